#region Using Directives
using System;
using System.IO;
using System.Configuration.Provider;
using System.Xml.Serialization;
using NUnit.Framework;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
#endregion Using Directives

namespace DBtiketTool.UnitTests
{
	/// <summary>
	/// This class is used to test all methods in the TbAkSaldoNormalProvider
	/// that are not inherited
	/// </summary>
	[TestFixture]
	public class TbAkSaldoNormalTest
	{
		#region Declarations
		/// <summary>
		/// Shared across tests. Most steps replace it with a fresh instance, so no test relies on
		/// the state left by another.
		/// </summary>
		private TbAkSaldoNormal mock = null;
		private TList<TbAkSaldoNormal> mockCollection = null;
		#endregion
		
		/// <summary>
		/// Sets Up any resources needed before the tests run
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// TestFixtureSetUp runs once for the whole fixture, not before each test.
			Init_Generated();
		}

		/// <summary>
		/// Cleans up any resources after the test have been run
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		
		/// <summary>
		/// Tries to perform an insert
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		
		/// <summary>
		/// Tries to perform a Select All
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		/// <summary>
		/// Tries to perform a Deep Load
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		/// Tries to perform an update
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
  
	  
		/// <summary>
		/// Tries to perform an delete
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		/// <summary>
		/// tries to perform a Serialize to XML for a TbAkSaldoNormal instance
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// tries to perform a Deserialize from XML for a TbAkSaldoNormal instance
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		
		// Need to serialize and deserialize a collection
		/// <summary>
		/// tries to perform a Serialize to XML for a TList‹TbAkSaldoNormal› instance
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		/// tries to perform a deserialize from XML for a TList‹TbAkSaldoNormal› instance
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
	
		// Check for foreign keys
		/// <summary>
		/// Tries to test FK
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		/// Tries to test IX
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

		public static TbAkSaldoNormal CreateMockInstance(TransactionManager tm)
		{
			return CreateMockInstance_Generated(tm);
		}
		
		/// <summary>
		/// Updates the field values for the entity mock
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbAkSaldoNormal mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}

		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;

			// If the provider has no transaction support this returns null, and every test then
			// passes a null manager to the provider calls.
			if (DataRepository.Provider.IsTransactionSupported	)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// Each test runs in its own transaction that is never committed, so when the using
				// block disposes the manager the inserted rows are not kept. ReadUncommitted lets
				// the later reads in the same test see those rows.
				tm.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}

			return tm;
		}
		
		#region Generated Test Code

		/// <summary>
		/// Sets Up any resources needed before the tests run
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new String('-', 75));
			Console.WriteLine("-- Testing the TbAkSaldoNormal Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new String('-', 75));
		}  
   
   
		/// <summary>
		/// Cleans up any resources after the test have been run
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}  
		
		/// <summary>
		/// Tries to perform an insert
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{  
				mock = CreateMockInstance(tm);

				bool inserted = DataRepository.TbAkSaldoNormalProvider.Insert(tm, mock);

				Assert.IsTrue(inserted, "Insert failed");

				Console.WriteLine("DataRepository.TbAkSaldoNormalProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		/// Tries to perform a Select All
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				// The count starts at -1 so the assertion fails if the call never sets it. Paging
				// starts at index 0 with a page size of 10.
				mockCollection = DataRepository.TbAkSaldoNormalProvider.GetAll(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null  , "Query Failed to issue Find Command.");  
				Console.WriteLine("DataRepository.TbAkSaldoNormalProvider.Find():");
				Console.WriteLine(mockCollection);

				count = -1;
				mockCollection = DataRepository.TbAkSaldoNormalProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count.ToString());
			}
		}
		
		/// <summary>
		/// Tries to perform a Deep Load
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
						
				// Test Deep Load by root and/or lazyloading properties
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbAkSaldoNormalProvider.GetAll(tm, 0, 10, out count);
				// The handler cancels deep loading once the session holds more than 3 entries,
				// which bounds how far related data is followed. It is added again on every run
				// and never removed.
				DataRepository.TbAkSaldoNormalProvider.DeepLoading += new EntityProviderBaseCore<TbAkSaldoNormal, TbAkSaldoNormalKey>.DeepLoadingEventHandler(delegate(object sender, DeepSessionEventArgs e) {if (e.DeepSession.Count > 3) e.Cancel = true;});
									
				// An empty table skips the deep load, so this test can pass without loading
				// anything.
				if (mockCollection.Count > 0)
				{
					DataRepository.TbAkSaldoNormalProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbAkSaldoNormal instance correctly deep loaded at 1 level.");

					// The mock is added only to the in-memory list and is never inserted.
					mockCollection.Add(mock);
				}
			}
		}
		
		/// <summary>
		/// Tries to perform an update
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The row is inserted and then updated within the same transaction, so the update
				// targets a row known to exist.
				Assert.IsTrue(DataRepository.TbAkSaldoNormalProvider.Insert(tm, mock), "Insert failed");
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbAkSaldoNormalProvider.Update(tm, mock), "Update failed.");

				Console.WriteLine("DataRepository.TbAkSaldoNormalProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		/// Tries to perform an delete
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The insert result is not checked, so a failed insert shows up only as a failed
				// delete.
				DataRepository.TbAkSaldoNormalProvider.Insert(tm, mock);

				bool deleted = DataRepository.TbAkSaldoNormalProvider.Delete(tm, mock);
				Assert.IsTrue(deleted, "Delete failed.");
				
				Console.WriteLine("DataRepository.TbAkSaldoNormalProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		/// tries to perform a Serialize to XML for a TbAkSaldoNormal instance
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				// serialize mock and store the contents in a temporary file
				string filePath = Path.Combine(Path.GetTempPath(), "temp_TbAkSaldoNormal.xml");
				EntityHelper.SerializeXml((IEntity) mock, filePath);
				Assert.IsTrue(File.Exists(filePath), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// tries to perform a Deserialize from XML for a TbAkSaldoNormal instance
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// This test reads the file written by Step_06 and deletes it afterwards. NUnit runs
			// tests in name order, so the Step_NN prefixes decide that Step_06 runs first;
			// renaming either test breaks the dependency.
			string filePath = Path.Combine(Path.GetTempPath(), "temp_TbAkSaldoNormal.xml");
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");
			using (StreamReader reader = File.OpenText(filePath))
			{
				object deserialized = EntityHelper.DeserializeEntityXml<TbAkSaldoNormal>(reader.ReadToEnd());
				reader.Close();
			}

			File.Delete(filePath);	
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		// Need to serialize and deserialize a collection
		/// <summary>
		/// tries to perform a Serialize to XML for a TList‹TbAkSaldoNormal› instance
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				string filePath = Path.Combine(Path.GetTempPath(), "temp_TbAkSaldoNormalCollection.xml");

				mock = CreateMockInstance(tm);
				// This local list hides the field of the same name, so the fixture's
				// mockCollection is not changed here.
				TList<TbAkSaldoNormal> mockCollection = new TList<TbAkSaldoNormal>();
				mockCollection.Add(mock);

				EntityHelper.SerializeXml<TbAkSaldoNormal>(mockCollection, filePath);
				Assert.IsTrue(File.Exists(filePath), "Serialized mock collection not found");
				Console.WriteLine("TList<TbAkSaldoNormal> correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// tries to perform a deserialize from XML for a TList‹TbAkSaldoNormal› instance
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// This test depends on Step_08 having written the collection file first, and deletes
			// the file once it has been read.
			string filePath = Path.Combine(Path.GetTempPath(), "temp_TbAkSaldoNormalCollection.xml");
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");

			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbAkSaldoNormal>));
			using (FileStream reader = new FileStream(filePath, FileMode.Open))
			{
				TList<TbAkSaldoNormal> deserialized = (TList<TbAkSaldoNormal>) serializer.Deserialize(reader);
				reader.Close();
			}

			File.Delete(filePath);		
			Console.WriteLine("TList<TbAkSaldoNormal> correctly deserialized from a temporary file.");
		}
		
		// Check for foreign keys
		/// <summary>
		/// Tries to test FK
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{ 
				// Add a row to the TbAkSaldoNormal table for testing  
				TbAkSaldoNormal tmpTbAkSaldoNormal = CreateMockInstance(tm);
				bool addedTbAkSaldoNormal = DataRepository.TbAkSaldoNormalProvider.Insert(tm, tmpTbAkSaldoNormal);
				Assert.IsTrue(addedTbAkSaldoNormal, "Could Not Test FK, Insert Failed");
				
				// Now try to get a collection, filtered by NoAkun
				// Search for the NoAkun that we just added
				TList<TbAkSaldoNormal> byNoAkunCollection = DataRepository.TbAkSaldoNormalProvider.GetByNoAkun(tm, tmpTbAkSaldoNormal.NoAkun, 0, 10);
			}
		}
		
		/// <summary>
		/// Tries to test IX
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{ 
				// Add a row to the TbAkSaldoNormal table for testing  
				TbAkSaldoNormal tmpTbAkSaldoNormal = CreateMockInstance(tm);
				bool addedTbAkSaldoNormal = DataRepository.TbAkSaldoNormalProvider.Insert(tm, tmpTbAkSaldoNormal);
				Assert.IsTrue(addedTbAkSaldoNormal, "Could Not Test IX, Insert Failed");
				
				// Now try to get a row using the primary key
				TbAkSaldoNormal byNoIdNoAkunNamaAkunTglKeteranganKey = DataRepository.TbAkSaldoNormalProvider.GetByNoIdNoAkunNamaAkunTglKeterangan(tm, tmpTbAkSaldoNormal.NoId, tmpTbAkSaldoNormal.NoAkun, tmpTbAkSaldoNormal.NamaAkun, tmpTbAkSaldoNormal.Tgl, tmpTbAkSaldoNormal.Keterangan);
			}
		}
		
		#endregion
		
		#region Entity Helper / Equal Implementation Test
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// create
				mock = CreateMockInstance(tm);

				// Copy entity
				TbAkSaldoNormal copy = mock.Copy();

				// copy using Clone
				copy = (TbAkSaldoNormal)mock.Clone();

				// Test Equali
				Assert.IsTrue(TbAkSaldoNormal.ValueEquals(copy, mock), "Clone is not working");
			}
		}
        #endregion

		#region Mock Instances
		/// <summary>
		/// Creates a new TbAkSaldoNormal instance for testing
		/// </summary>
		public static TbAkSaldoNormal CreateMockInstance_Generated(TransactionManager tm)
		{
			TbAkSaldoNormal entity = new TbAkSaldoNormal();
			#region Initial Code
			// Initialize members with suitable default values
			
			entity.Tgl = new System.DateTime(2011, 9, 29, 16, 23, 23, 219);
			entity.NoId = "HWOSBORNZDZFDZUAZXIQATBLd6";
			entity.NamaAkun = "HWOSBORNZDZFDZUAZXIQATBL5d";
			entity.Keterangan = "HWOSBORNZDZFDZUAZXIQATBL43";
			entity.D = new Decimal(243);
			entity.K = new Decimal(243);
			entity.S = new Decimal(243);
            			#endregion Initial Code
            
			#region Fk Initialization
				// TbAkCoa entity to set in NoAkun
			TbAkCoa tmpTbAkCoa;
			// NoAkun must refer to an existing TbAkCoa row, so one is created and inserted in the
			// same transaction before its key is copied onto the entity.
			tmpTbAkCoa = TbAkCoaTest.CreateMockInstance(tm);
			// save the entity and assign it the key
			DataRepository.TbAkCoaProvider.Insert(tm, tmpTbAkCoa);
			// The key is read after the insert, so any value the insert assigns to NoAkun is
			// picked up here.
			entity.NoAkun = tmpTbAkCoa.NoAkun;
			#endregion Fk Initialization
            
            #region Deep Load
			// TbAkSaldoNormalCollection to set in TbAkSaldoNormal
     
			TList<TbAkSaldoNormal> TbAkSaldoNormal_items = new TList<TbAkSaldoNormal>();
			// The item is added and removed straight away, so the list ends up empty and the
			// entity is returned unchanged.
			TbAkSaldoNormal_items.Add(entity);
			TbAkSaldoNormal_items.Remove(entity);
    
            #endregion Deep Load

			return entity;
		}
		
		/// <summary>
		/// Updates the field values for the entity mock
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbAkSaldoNormal mock)
		{

			// initialize with a new values
			mock.Tgl = new System.DateTime(2011, 9, 29, 16, 23, 23, 220);
			// These values differ from the ones set at creation, and NoId and the other key fields
			// change too, so an update afterwards writes a row with different key values.
			mock.NoId = "HWOSBORNZDZFDZUAZXIQATBL0e2";
			mock.NamaAkun = "HWOSBORNZDZFDZUAZXIQATBL0e2";
			mock.Keterangan = "HWOSBORNZDZFDZUAZXIQATBL8b2";
			mock.D = new Decimal(243);
			mock.K = new Decimal(243);
			mock.S = new Decimal(243);
			#region Update Fk Items
					// TbAkCoa entity to set in NoAkun
			TbAkCoa tmpTbAkCoa;
			// A second TbAkCoa row is created so that NoAkun also points to a different account
			// after the update.
			tmpTbAkCoa = TbAkCoaTest.CreateMockInstance(tm);
			TbAkCoaTest.UpdateMockInstance(tm, tmpTbAkCoa);
			// save the entity and assign it the key
			DataRepository.TbAkCoaProvider.Insert(tm, tmpTbAkCoa);
			mock.NoAkun = tmpTbAkCoa.NoAkun;
			#endregion Update Fk Items
		}
		#endregion
	} // End class
} // end namespace
