#region				Using Directives

using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Configuration.Provider;
using System.Data;

using NUnit.Framework;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#endregion

namespace DBtiketTool.UnitTests
{
	/// <summary>
	/// Test class for the <see cref="Log"/> Entity.
	/// </summary>
	[TestFixture]
	public class LogTest
	{
		#region members

		/// <summary>
		/// Each step replaces this shared instance, so no step should count on the value a previous
		/// step left here.
		/// </summary>
		Log mock;									// Instance variable for the Log class

		private TList<Log> mockCollection;	// Instance variable for the Log Collection class

		// event handler
		private static EntityProviderBaseCore<Log, LogKey>.DeepLoadingEventHandler deepLoadingHandler;

		#endregion

		#region constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="LogTest"/> class.
		/// </summary>
		public LogTest()
		{
		}

		#endregion

		#region Test Fixture global methods

		/// <summary>
		/// Prepares the whole test fixture.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		/// <summary>
		/// Tears down the whole test fixture.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		#endregion

		#region Tests

		/// <summary>
		/// InsertTest fixture
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		/// <summary>
		/// SelectAllTest fixture
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		/// <summary>
		/// DeepLoadTest fixture
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		/// UpdateTest fixture
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		/// <summary>
		/// DeleteTest fixture
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		/// <summary>
		/// SerializeEntityTest fixture
		/// </summary>
        /// <remarks>
        /// Serialization uses the Serializable Attribute, which still continues to work 100% on DB types. See http://nettiers.com/InformationDetail.aspx?id=48.
        /// </remarks>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// DeserializeEntityTest fixture
		/// </summary>
		/// <remarks>
        /// Serialization uses the Serializable Attribute, which still continues to work 100% on DB types. See http://nettiers.com/InformationDetail.aspx?id=48.
		/// </remarks>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		/// SerializeCollectionTest fixture
		/// </summary>
        /// <remarks>
        /// Serialization uses the Serializable Attribute, which still continues to work 100% on DB types. See http://nettiers.com/InformationDetail.aspx?id=48.
        /// </remarks>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		/// DeserializeCollectionTest fixture
		/// </summary>
        /// <remarks>
        /// Serialization uses the Serializable Attribute, which still continues to work 100% on DB types. See http://nettiers.com/InformationDetail.aspx?id=48.
		/// </remarks>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		/// FKTest fixture
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		/// IXTest fixture
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		/// <summary>
		/// TestEntityHelperTest fixture
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

		#endregion

		#region private methods

		///<summary>
		/// Creates a new <see cref="Log"/> instance.
		/// </summary>
		/// <param name="tm">TransactionManager object is necessary when entity contains PKs defined by Sql Sequence.</param>
		public static Log CreateMockInstance(TransactionManager tm)
		{
			// The transaction manager is passed along only for keys generated from a sequence. It
			// may be null when the provider has no transactions.
			return CreateMockInstance_Generated(tm);
		}

		/// <summary>
		/// Updates a new <see cref="Log"/> instance.
		/// </summary>
		/// <param name="tm">TransactionManager object, not null only when want to test transactions.</param>
		/// <param name="mock">Log instance to update.</param>
		public static void UpdateMockInstance(TransactionManager tm, Log mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		
		/// <summary>
		/// Create a transaction object, then begin a new transaction for test independency.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			// This stays null when the provider has no transactions. A using block accepts a null
			// resource, so every step still runs, just without a transaction.
			TransactionManager tran = null;

			// transactions not supported on ACCESS data
			if ( DataRepository.Provider.IsTransactionSupported )
			{
				tran = DataRepository.Provider.CreateTransaction();
				// No step calls Commit, so whatever a step writes is left to what disposing the
				// transaction does.
				tran.BeginTransaction( IsolationLevel.ReadUncommitted );
			}
			
			return tran;
		}

		/// <summary>
		/// Cancels deep loading of embedded properties when the deep session is too large.
		/// </summary>
		private static void OnDeepLoading(object sender, DeepSessionEventArgs e)
		{
			// This stops deep loading once more than three sessions are nested, so a cycle between
			// related entities cannot recurse without limit.
			if ( e.DeepSession.Count > 3 )
				e.Cancel = true;
		}

		#endregion
		
		#region Generated Test Fixtures

		#region Init_Generated
		/// <summary>Prepares the whole test fixture.</summary>
		public static void Init_Generated()
		{
			System.Console.WriteLine(new string('-', 75));
			System.Console.WriteLine("-- Testing the Log Entity with the {0} --", DataRepository.Provider.Name);
			System.Console.WriteLine(new string('-', 75));
		}
		#endregion Init_Generated

		#region CleanUp_Generated
		/// <summary>Tears down the whole test fixture.</summary>
		public static void CleanUp_Generated()
		{
			System.Console.WriteLine("All Tests Completed");
			System.Console.WriteLine();
		}
		#endregion CleanUp_Generated

		#region Step_01_Insert_Generated
		/// <summary>
		/// InsertTest
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tran = CreateTransaction())
			{
				// Create a new Log object.
				mock = CreateMockInstance(tran);
				
				// Insert the object in the database.
				Assert.IsTrue( DataRepository.LogProvider.Insert(tran, mock), "Insert failed");
				
				System.Console.WriteLine("DataRepository.LogProvider.Insert(mock):");
				System.Console.WriteLine(mock);
			}
		}
		#endregion Step_01_Insert_Generated

		#region Step_02_SelectAll_Generated
		/// <summary>
		/// SelectAllTest
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tran = CreateTransaction())
			{
				// Test Find
				int count = -1;
				// The count starts at -1 so that count >= 0 proves the out value was written. The
				// arguments are a null where clause, an empty order, start index 0 and page length
				// 10.
				mockCollection = DataRepository.LogProvider.Find(tran, null, "", 0, 10, out count);
				Assert.IsTrue( count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				System.Console.WriteLine("DataRepository.LogProvider.Find():");
				System.Console.WriteLine(mockCollection);
				
				// get data paged
				count = -1;
				// The count is reset to -1 for the same reason, so a value left over from Find
				// cannot satisfy the assertion.
				mockCollection = DataRepository.LogProvider.GetPaged(tran, 0, 10, out count);
				Assert.IsTrue( count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				System.Console.WriteLine("#get paged count: " + count.ToString());
			}
		}
		#endregion Step_02_SelectAll_Generated

		#region Step_03_DeepLoad_Generated
		/// <summary>
		/// DeepLoadTest
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tran = CreateTransaction())
			{
                int count = -1;
				// The mock is created before the handler is attached, so it is not deep loaded
				// until it is added to the collection.
				mock = CreateMockInstance(tran);
				
				// get data paged
				mockCollection = DataRepository.LogProvider.GetPaged(tran, 0, 10, out count);
				
				// temp method to hook up event
				// method is not available in other language wrappers
				DataRepository.LogProvider.DeepLoading += 
						new EntityProviderBaseCore<Log, LogKey>.DeepLoadingEventHandler(
						delegate(object sender, DeepSessionEventArgs e)
				{
					// any condition when we want to cancel deep loading on embedded properties
					if ( e.DeepSession.Count > 3 )
						e.Cancel = true;
				});

				// With an empty table there is nothing to deep load, so both deep loads are
				// skipped and the step passes without exercising them.
				if ( mockCollection.Count > 0 )
				{
					DataRepository.LogProvider.DeepLoad(tran, mockCollection[0]);
					System.Console.WriteLine("Log instance correctly deep loaded at 1 level.");
					
					// The added mock was never inserted, so the collection deep load also covers
					// an entity that has no database row.
					mockCollection.Add(mock);
					// The true flag and IncludeChildren ask for child types to be loaded. Limiting
					// the types to TList<Log> keeps the load to this entity's collections.
					DataRepository.LogProvider.DeepLoad(tran, mockCollection, true, DeepLoadType.IncludeChildren, typeof(TList<Log>));
					System.Console.WriteLine("Log collection correctly deep loaded at 1 level.");
				}
			}
		}
		#endregion Step_03_DeepLoad_Generated

		#region Step_04_Update_Generated
		/// <summary>
		/// UpdateTest
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tran = CreateTransaction())
			{
				// Create a new Log instance.
				mock = CreateMockInstance(tran);
				
				// Insert the new object in the database.
				Assert.IsTrue( DataRepository.LogProvider.Insert(tran, mock), "Insert failed");
				
				// Update the entity with new informations.
				UpdateMockInstance(tran, mock);
				
				// Update the object in the database.
				Assert.IsTrue( DataRepository.LogProvider.Update(tran, mock), "Update failed.");
				
				System.Console.WriteLine("DataRepository.LogProvider.Update(mock):");				
				System.Console.WriteLine(mock);
			}
		}
		#endregion Step_04_Update_Generated

		#region Step_05_Delete_Generated
		/// <summary>
		/// DeleteTest
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tran = CreateTransaction())
			{
				// Create a new Log instance.
				mock = CreateMockInstance(tran);
				
				// Insert the new object in the database.
				DataRepository.LogProvider.Insert(tran, mock);
								
				// Delete the object from the database.
				Assert.IsTrue( DataRepository.LogProvider.Delete(tran, mock), "Delete failed.");
				
				System.Console.WriteLine("DataRepository.LogProvider.Delete(mock):");
				System.Console.WriteLine(mock);
			}
		}
		#endregion Step_05_Delete_Generated

		#region Step_06_SerializeEntity_Generated
		/// <summary>
		/// SerializeEntityTest
		/// </summary>
		/// <remarks>
        /// Serialization uses the Serializable Attribute, which still continues to work 100% on DB types. See http://nettiers.com/InformationDetail.aspx?id=48.
		/// </remarks>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tran = CreateTransaction())
			{
				// Create a new Log instance
				mock = CreateMockInstance(tran);

				// Serialize the mock to the file system
				string tempFile = Path.Combine(Path.GetTempPath(), "temp_Log.xml");
				// The file sits at a fixed name in the temp folder, so fixtures running at the
				// same time would overwrite each other's output.
				EntityHelper.SerializeXml(mock, tempFile);

				// Ensure the mock is serialized.
				Assert.IsTrue(File.Exists(tempFile), "Serialized mock not found");

				System.Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		#endregion Step_06_SerializeEntity_Generated

		#region Step_07_DeserializeEntity_Generated
		/// <summary>
		/// DeserializeEntityTest
		/// </summary>
		/// <remarks>
        /// Serialization uses the Serializable Attribute, which still continues to work 100% on DB types. See http://nettiers.com/InformationDetail.aspx?id=48.
		/// </remarks>
		private void Step_07_DeserializeEntity_Generated()
		{
			// This reads the file Step_06 wrote, so it passes only when Step_06 ran first in the
			// same temp folder. NUnit runs the steps in name order, which is why the names carry
			// two-digit numbers.
			string tempFile = Path.Combine(Path.GetTempPath(), "temp_Log.xml");

			// Ensure the mock is serialized.
			Assert.IsTrue(File.Exists(tempFile), "Serialized mock file not found to deserialize");

			using(StreamReader reader = File.OpenText( tempFile ))
			{
				Log target = EntityHelper.DeserializeEntityXml<Log>(reader.ReadToEnd());
				reader.Close();
			}

			// The file is removed only after the reader is closed, so a second run needs Step_06
			// to write it again.
			File.Delete(tempFile);

			System.Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		#endregion Step_07_DeserializeEntity_Generated
		
		#region Step_08_SerializeCollection_Generated
		/// <summary>
		/// SerializeCollectionTest
		/// </summary>
		/// <remarks>
        /// Serialization uses the Serializable Attribute, which still continues to work 100% on DB types. See http://nettiers.com/InformationDetail.aspx?id=48.
		/// </remarks>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tran = CreateTransaction())
			{
				// Serialize the mock Collection to the file system
				string tempFile = Path.Combine(Path.GetTempPath(), "temp_LogCollection.xml");
				
				// Create a new Log instance
				mock = CreateMockInstance(tran);
				
				// This local hides the field of the same name, so the collection serialized here
				// never reaches other steps.
				TList<Log> mockCollection = new TList<Log>();
				mockCollection.Add(mock);
				
				EntityHelper.SerializeXml<Log>(mockCollection, tempFile);
	
				// Ensure the mock is serialized.
				Assert.IsTrue(File.Exists(tempFile), "Serialized mock collection not found" );
	
				System.Console.WriteLine("TList<Log> correctly serialized to a temporary file.");
			}
		}
		#endregion Step_08_SerializeCollection_Generated

		#region Step_09_DeserializeCollection_Generated
		/// <summary>
		/// DeserializeCollectionTest
		/// </summary>
		/// <remarks>
        /// Serialization uses the Serializable Attribute, which still continues to work 100% on DB types. See http://nettiers.com/InformationDetail.aspx?id=48.
		/// </remarks>
		private void Step_09_DeserializeCollection_Generated()
		{
			// This reads the file Step_08 wrote, so Step_08 must run first. Renaming either step
			// so that it sorts after this one makes the File.Exists assertion fail.
			string tempFile = Path.Combine(Path.GetTempPath(), "temp_LogCollection.xml");

			// Ensure the mock is serialized.
			Assert.IsTrue(File.Exists(tempFile), "Serialized mock file not found to deserialize" );

			XmlSerializer serializer = new XmlSerializer(typeof(TList<Log>));

			using(FileStream stream = new FileStream(tempFile, FileMode.Open))
			{
				TList<Log> target = (TList<Log>) serializer.Deserialize(stream);
				stream.Close();
			}

			// The file is deleted after the stream is disposed, which leaves no collection file
			// behind for the next run.
			File.Delete(tempFile);

			System.Console.WriteLine("TList<Log> correctly deserialized from a temporary file.");
		}
		#endregion Step_09_DeserializeCollection_Generated

		#region Step_10_FK_Generated
		/// <summary>
		/// FKTest
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tran = CreateTransaction())
			{
				Log entity = CreateMockInstance(tran);
	
				bool success = DataRepository.LogProvider.Insert(tran, entity);
				Assert.IsTrue( success, "Could Not Test FK, Insert Failed");
			}
		}
		#endregion Step_10_FK_Generated

		#region Step_11_IX_Generated
		/// <summary>
		/// IXTest
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tran = CreateTransaction())
			{
				Log entity = CreateMockInstance(tran);
	
				bool success = DataRepository.LogProvider.Insert(tran, entity);
				Assert.IsTrue( success, "Could Not Test IX, Insert Failed");
				
				
				#region GetByNo
				// No is read after Insert and not before, so the lookup uses whatever value the
				// entity holds once it is saved.
				Log indexEntity = DataRepository.LogProvider.GetByNo(tran, entity.No);
				#endregion GetByNo
			}
		}
		#endregion Step_11_IX_Generated

		#region Step_20_TestEntityHelper_Generated
		/// <summary>
		/// TestEntityHelperTest
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tran = CreateTransaction())
			{
				// Create a new Log instance.
				mock = CreateMockInstance(tran);
				
				// The first result is replaced on the next line, so only Clone's output is
				// compared with ValueEquals.
				Log copy = mock.Copy();
				copy = (Log) mock.Clone();
	
				// ValueEquals compares property values, so this passes only if Clone copies every
				// value that Log compares.
				Assert.IsTrue(
					Log.ValueEquals(copy, mock)
				, "Clone is not working");
			}
		}
		#endregion Step_20_TestEntityHelper_Generated

		#region CreateMockInstance_Generated
	public static Log CreateMockInstance_Generated(TransactionManager tm)
	{
		Log entity = new Log();
		
		// The same fixed values are used on every run, so repeated inserts create rows that only
		// the database key tells apart.
		entity.UserName /* String */ = @"LMCMHLYZC";
		entity.TanggalLogin /* DateTime */ = new DateTime(2011, 9, 29, 16, 22, 50, 515);
		entity.TanggalLogout /* DateTime */ = new DateTime(2011, 9, 29, 16, 22, 50, 515);
		
		// The entity is added and then removed, so the temporary list ends empty and the returned
		// entity belongs to no collection.
		TList<Log> tempList = new TList<Log>();
		tempList.Add(entity);
		tempList.Remove(entity);
		

		return entity;
	}
		#endregion CreateMockInstance_Generated
		
		#region UpdateMockInstance_Generated
	public static void UpdateMockInstance_Generated(TransactionManager tm, Log mock)
	{
		// Only UserName differs from the value CreateMockInstance_Generated sets. The two dates
		// are the same as at creation, so Update really changes just this one column.
		mock.UserName /* String */ = @"LMCMHLYZC2";
		mock.TanggalLogin /* DateTime */ = new DateTime(2011, 9, 29, 16, 22, 50, 515);
		mock.TanggalLogout /* DateTime */ = new DateTime(2011, 9, 29, 16, 22, 50, 515);
	}
		#endregion UpdateMockInstance_Generated
		
		#endregion Generated Test Fixtures
	}
}
