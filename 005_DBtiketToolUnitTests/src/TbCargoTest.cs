#region Using Directives

using System;
using System.IO;
using System.Data;
using System.Collections.Generic;
using System.Configuration.Provider;
using System.Xml.Serialization;

using NUnit.Framework;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#endregion


namespace DBtiketTool.UnitTests
{
	/// <summary>
	///This is a test class for TbCargoTest and is intended
	///to contain all TbCargoTest Unit Tests
	///</summary>
	[TestFixture]
	public class TbCargoTest
	{
		/// <summary>
		/// Shared between steps within one fixture instance; each step that uses it assigns a fresh
		/// record first, so no step depends on a value left by another.
		/// </summary>
		private TbCargo mock;
		private TList<TbCargo> mockCollection;

		#region Constructor
		
		/// <summary>
		/// Default constructor
		/// </summary>
		public TbCargoTest()
		{
		}
		#endregion

		/// <summary>
		/// A test for Setup Test
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// Runs once before all steps and only writes a banner naming the current data
			// provider.
			Init_Generated();
		}
		
		/// <summary>
		/// A test for CleanUp Test
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		/// <summary>
		/// A test for Insert Test which validates Insert method creates a new instance of <see cref="DBtiketTool.Entities.TbCargo"/> and saves it to the database.
		///</summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		
		/// <summary>
		/// A test for SelectAll Test
		///</summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		
		/// <summary>
		/// A test for DeepLoad Test
		///</summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		
		/// <summary>
		/// A test for Update Test
		///</summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		/// <summary>
		/// A test for Delete Test
		///</summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
 		
		/// <summary>
		/// A test for SerializeEntity Test
		///</summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
		
		/// <summary>
		/// A test for DeserializeEntity Test
		///</summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		
		/// <summary>
		/// A test for SerializeCollection Test
		///</summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		
		/// <summary>
		/// A test for DeserializeCollection Test
		///</summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		/// An example test for Insert that exercises one foreign key's method calls (if it exists).
		/// Use this as an example to write tests for multiple foreign key method calls.
		///</summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		/// A test for selecting by an Index.
		/// Use this as an example to write tests for multiple unique index method calls.
		///</summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		
		/// <summary>
		/// A test for any extra entity helper method like Clone,ValueEquals etc
		///</summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		
		#region Mock Create and Update Instance Methods

		/// <summary>
		/// Creates a new mock instance of <see cref="DBtiketTool.Entities.TbCargo"/> type by
		/// populating all the properties of the instance and links with appropriate types, and returns
		/// the mock instance instantiated.
		/// </summary>
		public static TbCargo CreateMockInstance(TransactionManager tm)
		{
			// Extra property settings belong between creation and return so every step that builds
			// a record picks them up.
			TbCargo mock = CreateMockInstance_Generated(tm);
			// Set your custom properties or override existing mock values here...

			return mock;
		}
		
		/// <summary>
		/// Updates an existing mock instance of <see cref="DBtiketTool.Entities.TbCargo"/> type by
		/// updating all the properties of the instance and links with appropriate types.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbCargo mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}		
		
		#endregion
		
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			// When the provider reports no transaction support this returns null, and every using
			// block then runs on a null manager; the provider calls receive null and work outside
			// any transaction.
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// The transaction is never committed by these tests, so disposing the manager at
				// the end of each using block leaves the inserted, updated and deleted rows out of
				// the database and the steps can rerun against the same data.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tm;
		}

		#region Generated Test Code
		/// <summary>
		/// A test for Setup Test
		///</summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-',75));
			Console.WriteLine("-- Testing the TbCargo Entity with the {0} --",DataRepository.Provider.Name);
			Console.WriteLine(new string('-',75));
		}
		
		/// <summary>
		/// A test for CleanUp Test
		///</summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		/// <summary>
		/// A test for Insert Test which validates Insert method creates a new instance of <see cref="DBtiketTool.Entities.TbCargo"/> and saves it to the database.
		///</summary>
		private void Step_01_Insert_Generated()
		{			
			// Insert success here depends only on the provider's return value; the row is
			// discarded when the transaction is disposed without commit.
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);

				Assert.IsTrue(DataRepository.TbCargoProvider.Insert(transactionManager, mock), "Insert failed");

				Console.WriteLine("DataRepository.TbCargoProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		/// A test for SelectAll Test
		///</summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// Get total count
				int count = -1;
				
				// A null where clause and an empty order by ask for every row; start 0 and page
				// length 10 return at most ten records, while count receives the total.
				mockCollection = DataRepository.TbCargoProvider.Find(transactionManager, null, "", 0, 10, out count);
				// Count starts at -1 so the assertion can tell whether the provider filled it in.
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				
				Console.WriteLine("DataRepository.TbCargoProvider.Find():");
				Console.WriteLine(mockCollection);

				// Get query count test
				count = -1;

				mockCollection = DataRepository.TbCargoProvider.GetPaged(transactionManager, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count);
			}
		}
		
		/// <summary>
		/// A test for DeepLoad Test
		///</summary>
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// Save specific count of types
				int total = -1;
				mock = CreateMockInstance(transactionManager);

				// Get the collection that we will deep load with
				mockCollection = DataRepository.TbCargoProvider.GetPaged(transactionManager, 0, 10, out total);

				// Set events handlers, instead overriding the OnBeforeDeepSave and OnBeforeDeepSave methods...
				DataRepository.TbCargoProvider.DeepLoading += delegate (object sender, DeepSessionEventArgs e)
				{
					// Stops deep loading once the session already tracks more than three entities,
					// which keeps related lookups from walking the whole object graph. The handler
					// is added on every run and never removed.
					if (e.DeepSession.Count > 3) e.Cancel = true;
				};

				// An empty table gives nothing to deep load, so the step passes without loading
				// anything.
				if (mockCollection.Count > 0)
				{
					// By casting it back, we can treat it like an array
					DataRepository.TbCargoProvider.DeepLoad(transactionManager, mockCollection[0]);
					Console.WriteLine("TbCargo instance correctly deep loaded at 1 level.");

					// now add your test entity instance and try deep loading
					mockCollection.Add(mock);
				}
			}
		}
		
		/// <summary>
		/// A test for Update Test
		///</summary>
		private void Step_04_Update_Generated()
		{			
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);
				// The record is inserted with the created values and then updated with the changed
				// values, so Update has to find the row by its original key.
				Assert.IsTrue(DataRepository.TbCargoProvider.Insert(transactionManager, mock), "Insert failed");
				UpdateMockInstance(transactionManager, mock);
				Assert.IsTrue(DataRepository.TbCargoProvider.Update(transactionManager, mock), "Update failed.");

				Console.WriteLine("DataRepository.TbCargoProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// A test for Delete Test
		///</summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);
				
				// This record must be persisted first
				DataRepository.TbCargoProvider.Insert(transactionManager, mock);
				
				Assert.IsTrue(DataRepository.TbCargoProvider.Delete(transactionManager, mock), "Delete failed.");

				Console.WriteLine("DataRepository.TbCargoProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
 		
		/// <summary>
		/// A test for SerializeEntity Test
		///</summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);
				// The file name is fixed rather than unique, so the deserialize step can find it
				// by rebuilding the same path; two runs at once on one machine would share and
				// overwrite this file.
				String uniqueTempFile = Path.Combine(Path.GetTempPath(),  "temp_TbCargo" + ".xml" );

				// Serialize the instance to an XML file
				EntityHelper.SerializeXml(mock,uniqueTempFile);

				// Check for existence of file
				Assert.IsTrue(File.Exists(uniqueTempFile), "Serialized mock not found");

				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// A test for DeserializeEntity Test
		///</summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			//Note: SerialzeEntity Test Must Have Been Run

			String uniqueTempFile = Path.Combine(Path.GetTempPath(), "temp_TbCargo" + ".xml" );

			// lets deserialize and see whats inside
			Assert.IsTrue(File.Exists(uniqueTempFile), "Serialized mock file not found to deserialize");

			// Create the object from the file
			using (StreamReader sr = File.OpenText(uniqueTempFile))
			{
				// Reading the whole file as text before deserializing lets the reader be released
				// before the file is deleted below; the result is only checked for not throwing.
				object obj = EntityHelper.DeserializeEntityXml<TbCargo>(sr.ReadToEnd());
				sr.Close();
			}

			// Remove the file after deserializing
			File.Delete(uniqueTempFile);

			// Let us read the object we grabbed from the file.
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
 	
		/// <summary>
		/// A test for SerializeCollection Test
		///</summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// Same fixed name rule as the single record file: the collection deserialize step
				// rebuilds this exact path and deletes the file afterwards.
				String uniqueTempFile = Path.Combine(Path.GetTempPath(), "temp_TbCargoCollection" + ".xml" );
				mock = CreateMockInstance(transactionManager);
				TList<TbCargo> collection = new TList<TbCargo>();
				collection.Add(mock);
				
				// Serialize the collection
				EntityHelper.SerializeXml<TbCargo>(collection, uniqueTempFile);

				// Check for existence of file
				Assert.IsTrue(File.Exists(uniqueTempFile), "Serialized mock collection not found");

				Console.WriteLine("TList<TbCargo> correctly serialized to a temporary file.");
			}
		}
		
        /// <summary>
		/// A test for DeserializeCollection Test
		///</summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			//Note: SerialzeCollection Test Must Have Been Run

			String uniqueTempFile = Path.Combine(Path.GetTempPath(), "temp_TbCargoCollection" + ".xml" );

			// lets deserialize and see whats inside
			Assert.IsTrue(File.Exists(uniqueTempFile), "Serialized mock file not found to deserialize");

			// Load it back
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbCargo>));
			// The stream must be closed before the delete that follows, or the file stays locked
			// and the delete fails on Windows.
			using (FileStream reader = new FileStream(uniqueTempFile, FileMode.Open))
			{
				TList<TbCargo> list = (TList<TbCargo>) serializer.Deserialize(reader);				
				reader.Close();
			}

			// Remove the file after deserializing
			File.Delete(uniqueTempFile);

			// Let us read the collection we grabbed from the file.
			Console.WriteLine("TList<TbCargo> correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// An example test for Insert that exercises one foreign key's method calls (if it exists).
		/// Use this as an example to write tests for multiple foreign key method calls.
		///</summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				TbCargo mock = CreateMockInstance(transactionManager);
				bool success = DataRepository.TbCargoProvider.Insert(transactionManager, mock);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
			}
		}

		/// <summary>
		/// A test for selecting by an Index.
		/// Use this as an example to write tests for multiple unique index method calls.
		///</summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				TbCargo mock = CreateMockInstance(transactionManager);
				bool success = DataRepository.TbCargoProvider.Insert(transactionManager, mock);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");

				// The lookup uses the key just inserted in the same transaction, so it can see the
				// uncommitted row; the result is not asserted.
				TbCargo find = DataRepository.TbCargoProvider.GetByIdcargo(transactionManager, mock.Idcargo);

			}
		}
				
		/// <summary>
		/// A test for any extra entity helper method like Clone,ValueEquals etc
		///</summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);
				// Copy is called only to check that it does not throw; its result is replaced at
				// once by Clone, which is the one compared.
				TbCargo target = mock.Copy();
				target = (TbCargo) mock.Clone();
				// ValueEquals compares field values, so this holds even though the clone is a
				// separate instance.
				Assert.IsTrue(TbCargo.ValueEquals(target, mock), "Clone is not working");
			}
		}
		
		/// <summary>
		/// Creates a new mock instance of <see cref="DBtiketTool.Entities.TbCargo"/> type by
		/// populating all the properties of the instance and links with appropriate types, and returns
		/// the mock instance instantiated.
		/// </summary>
		public static TbCargo CreateMockInstance_Generated(TransactionManager tm)
		{
			TbCargo mock = new TbCargo();
			// The key differs from the other fields only by its suffix; each call gives the same
			// key, so a second insert in one transaction would clash on it.
			mock.Idcargo = "HWOSBORNZDZFDZUAZXIQATBL58";
			mock.Kode = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Perusahaan = "HWOSBORNZDZFDZUAZXIQATBL";
			
			// Adding and removing the record leaves the list empty and the record unchanged in its
			// fields; nothing later uses this list.
			TList<TbCargo> tempList = new TList<TbCargo>();
			tempList.Add(mock);
			tempList.Remove(mock);
			
			// You can choose to override enum and default values, or override any properties in custom partial class		

			return mock;
		}
		
		/// <summary>
		/// Updates an existing mock instance of <see cref="DBtiketTool.Entities.TbCargo"/> type by
		/// updating all the properties of the instance and links with appropriate types.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbCargo mock)
		{
			// The key also changes here, so after UpdateMockInstance the record no longer matches
			// the one CreateMockInstance_Generated makes.
			mock.Idcargo = "HWOSBORNZDZFDZUAZXIQATBLec2";
			mock.Kode = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Perusahaan = "HWOSBORNZDZFDZUAZXIQATBL2";

			// You can choose to override enum and default values, or override any properties in custom partial class		
		}
		#endregion
	}
}
