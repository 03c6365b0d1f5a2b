using System;
using System.Data;
using System.Xml.Serialization;
using System.IO;
using System.Collections.Generic;

using NUnit.Framework;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

namespace DBtiketTool.UnitTests
{
	/// <summary>
	/// This class is test unit for TbAkHutang class.
	/// </summary>
	[TestFixture]
	public class TbAkHutangTest
	{
	/// <summary>
	/// Mock instance of the TbAkHutang class.
	/// </summary>		
		private TbAkHutang mock;

	/// <summary>
	/// Mock collection instance of the TbAkHutang class.
	/// </summary>
		private TList<TbAkHutang> mockCollection;
	
		#region Constructors
		/// <summary>
		/// Constructor of the TestFixture
		/// </summary>
		public TbAkHutangTest()
		{		            
		}
			#endregion

		#region SetUp and TearDown
		/// <summary>
		/// This function is called before all tests start to displays a header.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
		Init_Generated();
		}
		
		/// <summary>
		/// This function is called after all test finished to displays a footer.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
		CleanUp_Generated();
		}
		#endregion

		
		#region Insert Methods							
		/// <summary>
		/// Tests the TbAkHutangProvider.Insert(TbAkHutang entity) method.
		/// </summary>
		[Test()]
		public void Step_01_Insert()
		{
		Step_01_Insert_Generated();
		}

		#endregion
		
		#region Select Methods
		/// <summary>
		/// Tests the TbAkHutangProvider.GetPaged(int start, int pageLength) method.
		/// </summary>
		[Test()]
		public void Step_02_SelectAll()
		{
		Step_02_SelectAll_Generated();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Tests the TbAkHutangProvider.DeepLoad(TransactionManager transactionManager, TbAkHutang entity, DeepLoadType deepLoadType, Type[] childTypes) method.
		/// </summary>
		[Test()]
		public void Step_03_DeepLoad()
		{
		Step_03_DeepLoad_Generated();
		}
		#endregion
		
		#region Update Methods
		/// <summary>
		/// Tests the TbAkHutangProvider.Update(TbAkHutang entity) method.
		/// </summary>
		[Test()]
		public void Step_04_Update()
		{
		Step_04_Update_Generated();
		}
		#endregion

		#region Delete Methods						
		/// <summary>
		/// Tests the TbAkHutangProvider.Delete(TbAkHutang entity) method.
		/// </summary>
		[Test()]
		public void Step_05_Delete()
		{
		Step_05_Delete_Generated();
		}

		#endregion
		
		#region Business Serialization Methods
		/// <summary>
		/// Tests the DBtiketTool.Entities.TbAkHutang.SerializeXml(string fileName) method.
		/// </summary>
		[Test()]
		public void Step_06_SerializeEntity()
		{
		Step_06_SerializeEntity_Generated();
		}
		
		/// <summary>
		/// Tests the EntityHelper.DeserializeEntityXml(TbAkHutang[] mockCollection, string fileName) method.
		/// </summary>
		[Test()]
		public void Step_07_DeserializeEntity()
		{
		Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		/// Tests the EntityHelper.SerializeXml(TList{TbAkHutang} mockCollection, string fileName) method.
		/// </summary>
		[Test()]
		public void Step_08_SerializeCollection()
		{
		Step_08_SerializeCollection_Generated();
		}
		
		/// <summary>
		/// Tests the EntityHelper.DeserializeCollectionXml(TList<TbAkHutang>[] mockCollection, string fileName) method.
		/// </summary>
		[Test()]
		public void Step_09_DeserializeCollection()
		{
		Step_09_DeserializeCollection_Generated();
		}
		#endregion

		#region Foreign Key Test
		/// <summary>
		/// Tests the foreign keys for the table.
		/// </summary>
		[Test()]
		public void Step_10_FK()
		{
		    Step_10_FK_Generated();
		}
		#endregion
		
		#region Index Test
		/// <summary>
		/// Tests the index for the table.
		/// </summary>
		[Test()]
		public void Step_11_IX()
		{
		    Step_11_IX_Generated();
		}
		#endregion

		#region EntityHelper Test
		/// <summary>
		/// Tests the ICloneable and IEquatable methods.
		/// </summary>
		[Test()]
		public void Step_20_TestEntityHelper()
		{
		Step_20_TestEntityHelper_Generated();
		}
		#endregion

		#region CreateMockInstance

		/// <summary>
		/// Create object instance with some property set with random values.
		/// </summary>
		/// <param name="tm"></param>		
		/// <returns>TbAkHutang instance.</returns>
		public static TbAkHutang CreateMockInstance(TransactionManager tm)
		{
			return CreateMockInstance_Generated(tm);
		}

		/// <summary>
		/// Update an unsaved TbAkHutang instance.
		/// </summary>
		/// <param name="tm"></param>
		/// <param name="mock">TbAkHutang instance</param>
		public static void UpdateMockInstance(TransactionManager tm, TbAkHutang mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		#endregion CreateMockInstance
		
		/// <summary>
		/// Creates the DataRepository transaction.
		/// </summary>
		/// <returns>The DataRepository transaction.</returns>
		private static TransactionManager CreateTransaction()
		{
		TransactionManager tm = null;
        // Only begin a transaction when the provider reports support; calling CreateTransaction
        // otherwise is not attempted.
        if (DataRepository.Provider.IsTransactionSupported)
	    {
            tm = DataRepository.Provider.CreateTransaction();
			// Each test runs its provider calls inside one transaction opened at read-uncommitted
			// isolation; when the provider does not support transactions this method returns null,
			// and every caller passes that null straight into the provider calls.
			tm.BeginTransaction(IsolationLevel.ReadUncommitted);
        }
		return tm;
		}
		
		#region Generated Unit Test Setup and Teardown
		/// <summary>
		/// This function is called by all tests to displays a header.
		/// </summary>
		/// 
		public static void Init_Generated()
		{				        
			Console.WriteLine(new String('-', 75));
			// The header names the active provider, so console output shows which data store the
			// run used.
			Console.WriteLine("-- Testing the TbAkHutang Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new String('-', 75));
		}
		
		/// <summary>
		/// This function is called after all test finished to displays a footer.
		/// </summary>		
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();			
		}
		#endregion
				
		#region Generated Test Methods						        			
		void Step_01_Insert_Generated()
		{
		
		using ( TransactionManager tm = CreateTransaction())
		{
			mock = CreateMockInstance(tm);
					
			// Insert mock inside the data store.
			Assert.IsTrue(DataRepository.TbAkHutangProvider.Insert(tm, mock), "Insert failed");			
			Console.WriteLine("DataRepository.TbAkHutangProvider.Insert(mock):");
			Console.WriteLine(mock);
		}
		}		
		    		
		void Step_02_SelectAll_Generated()
		{
		
		using ( TransactionManager tranManager = CreateTransaction())
		{
		    // Starting at -1 makes the assertion below prove that Find actually set the out count,
		    // since any real count is zero or more.
		    int totalCount = -1;
			// A null filter and an empty sort ask for all rows, limited to the first page of 10
			// starting at row 0.
			mockCollection = DataRepository.TbAkHutangProvider.Find(tranManager, null, "", 0, 10, out totalCount);
			
			// Test the Count parameter.
			Assert.IsTrue((totalCount >= 0 && mockCollection != null), "Query Failed to issue Find Command.");
			Console.WriteLine("DataRepository.TbAkHutangProvider.Find():");
            Console.WriteLine(mockCollection);
			
		    // Reset again so the GetPaged assertion cannot pass on the count left over from Find.
		    totalCount = -1;

			// Call the default select all method.
			mockCollection = DataRepository.TbAkHutangProvider.GetPaged(tranManager, 0, 10, out totalCount);
			
			// Test the Count parameter.
			Assert.IsTrue((totalCount >= 0 && mockCollection != null), "Query Failed to issue GetPaged Command.");
			Console.WriteLine("#get paged count: " + totalCount.ToString());
		}
		}
		
		void Step_03_DeepLoad_Generated()
		{
		using ( TransactionManager tm = CreateTransaction())
		{
			int totalCount = -1;
			mock = CreateMockInstance(tm);
			mockCollection = DataRepository.TbAkHutangProvider.GetPaged(tm, 0, 10, out totalCount);
			
			// A new handler is attached each time this test runs and is never removed.
			DataRepository.TbAkHutangProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e) 
			{
				// We perform a shallow dance here just so we don't wind up performing a deep dance that would end up loading the entire database.
				if (e.DeepSession.Count > 3)
				{ 
				    // Cancelling once the session holds more than 3 entries keeps the deep load
				    // shallow.
				    e.Cancel = true; 
				}
			};
			
			// Deep loading is only tried when the table already holds at least one row; on an
			// empty table the test only checks that paging returned.
			if (mockCollection.Count > 0)
			{
				DataRepository.TbAkHutangProvider.DeepLoad(tm, mockCollection[0]);
				Console.WriteLine("TbAkHutang instance correctly deep loaded at 1 level.");
				// Add our item back into the collection
				mockCollection.Add(mock);
			}
		}
		}		
		    		
		void Step_04_Update_Generated()
		{
		
		using ( TransactionManager tm = CreateTransaction())
		{
			mock = CreateMockInstance(tm);
			// Insert mock inside the data store.
			Assert.IsTrue(DataRepository.TbAkHutangProvider.Insert(tm, mock), "Insert failed");

			// The mock is changed after it is inserted, so the Update below writes values that
			// differ from those the Insert just stored.
			UpdateMockInstance(tm, mock);
			
			// Update the mock in the data store.			
			Assert.IsTrue(DataRepository.TbAkHutangProvider.Update(tm, mock), "Update failed.");
			
			Console.WriteLine("DataRepository.TbAkHutangProvider.Update(mock):");
			Console.WriteLine(mock);
		}
		}		
		    		
		void Step_05_Delete_Generated()
		{
		
		using ( TransactionManager tm = CreateTransaction())
		{
			mock = CreateMockInstance(tm);
			// The insert result is not asserted here; only the delete outcome decides this test.
			DataRepository.TbAkHutangProvider.Insert(tm, mock);
						
			Assert.IsTrue(DataRepository.TbAkHutangProvider.Delete(tm, mock), "Delete failed.");
			
			Console.WriteLine("DataRepository.TbAkHutangProvider.Delete(mock):");
			Console.WriteLine(mock);
		}
		}		
		    		
		void Step_06_SerializeEntity_Generated()
		{
			using ( TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// The file name is fixed in the system temp folder, so Step_07 can find it and a
				// later run overwrites it.
				string tempFile = Path.Combine(System.IO.Path.GetTempPath(), "temp_TbAkHutang.xml");
				EntityHelper.SerializeXml(mock, tempFile);
				
				Assert.IsTrue(File.Exists(tempFile), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		void Step_07_DeserializeEntity_Generated()
		{
			// STEP 1 : Go get our file for us to deserialize
			string tempFile = Path.Combine(System.IO.Path.GetTempPath(), "temp_TbAkHutang.xml");
			
			// This step reads the file written by Step_06, so it depends on the steps running in
			// name order, and it fails if run alone.
			Assert.IsTrue(File.Exists(tempFile), "Serialized mock file not found to deserialize");
			
			using (StreamReader reader = File.OpenText(tempFile))
			{
				// The deserialized object is not inspected; the test passes as long as the XML
				// parses back into a TbAkHutang.
				object instance = EntityHelper.DeserializeEntityXml<TbAkHutang>(reader.ReadToEnd());
				reader.Close();
			}
			
			// cleanup
			File.Delete(tempFile);

			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// STEP 1 : Create the file and serialize the mock collection
				string tempFile = Path.Combine(System.IO.Path.GetTempPath(), "temp_TbAkHutangCollection.xml");
				
				// Create and add a new mock instance to the collection
				mock = CreateMockInstance(tm);
				// This local list hides the field of the same name, so the serialized collection
				// holds only the new mock.
				TList<TbAkHutang> mockCollection = new TList<TbAkHutang>();
				mockCollection.Add(mock);
				
				// serialize the collection
				EntityHelper.SerializeXml<TbAkHutang>(mockCollection, tempFile);

				Assert.IsTrue(File.Exists(tempFile), "Serialized mock collection not found");
				Console.WriteLine("TList<TbAkHutang> correctly serialized to a temporary file.");
			}
		}
		    		
		void Step_09_DeserializeCollection_Generated()
		{		
			// STEP 1 : Go get our file for us to deserialize
			string tempFile = Path.Combine(System.IO.Path.GetTempPath(), "temp_TbAkHutangCollection.xml");
			
			// This step reads the file written by Step_08, so running it alone or before Step_08
			// fails this assertion.
			Assert.IsTrue(File.Exists(tempFile), "Serialized mock file not found to deserialize");
			
			XmlSerializer xmlS = new XmlSerializer(typeof(TList<TbAkHutang>));
			using (FileStream inStream = new FileStream(tempFile, FileMode.Open))
			{
				// The collection is read back with a plain XmlSerializer for TList<TbAkHutang>, so
				// the file from Step_08 must stay compatible with standard XML serialization.
				TList<TbAkHutang> deserializedCollection = (TList<TbAkHutang>) xmlS.Deserialize(inStream);
				inStream.Close();
			}

			// cleanup
			File.Delete(tempFile);

			Console.WriteLine("TList<TbAkHutang> correctly deserialized from a temporary file.");
		}
		
		void Step_10_FK_Generated()
		{
		    using
		    ( 
				TransactionManager transactionManager = CreateTransaction()
			)
			{
			    #region TbAkHutang - fk_tb_ak_hutang_tb_mkonsumen_entry
				TbAkHutang f_fk_tb_ak_hutang_tb_mkonsumen_entry = CreateMockInstance(transactionManager);
				bool r_fk_tb_ak_hutang_tb_mkonsumen_entry = DataRepository.TbAkHutangProvider.Insert(transactionManager, f_fk_tb_ak_hutang_tb_mkonsumen_entry);
				// The insert must succeed before any foreign key check; the test reports a failed
				// insert rather than a key problem.
				Assert.IsTrue(r_fk_tb_ak_hutang_tb_mkonsumen_entry, "Could Not Test FK, Insert Failed");
				#endregion

			}
		}
		
		void Step_11_IX_Generated()
		{
			using
			(
				TransactionManager tm = CreateTransaction()
			)
			{
			    #region TbAkHutang - TbAkHutangIndex_NoBuktiNoAkunTanggalKeterangan
				TbAkHutang f_TbAkHutangIndex_NoBuktiNoAkunTanggalKeterangan = CreateMockInstance(tm);
				bool r_TbAkHutangIndex_NoBuktiNoAkunTanggalKeterangan = DataRepository.TbAkHutangProvider.Insert(tm, f_TbAkHutangIndex_NoBuktiNoAkunTanggalKeterangan);
				// Without a successful insert there is no row for the index lookup to find.
				Assert.IsTrue(r_TbAkHutangIndex_NoBuktiNoAkunTanggalKeterangan, "Could Not Test IX, Insert Failed");
				// The lookup keys are copied from the entity just inserted, so the four-column
				// index search targets that same row inside the open transaction.
				TbAkHutang ix_TbAkHutangIndex_NoBuktiNoAkunTanggalKeterangan = DataRepository.TbAkHutangProvider.GetByNoBuktiNoAkunTanggalKeterangan(tm, f_TbAkHutangIndex_NoBuktiNoAkunTanggalKeterangan.NoBukti, f_TbAkHutangIndex_NoBuktiNoAkunTanggalKeterangan.NoAkun, f_TbAkHutangIndex_NoBuktiNoAkunTanggalKeterangan.Tanggal, f_TbAkHutangIndex_NoBuktiNoAkunTanggalKeterangan.Keterangan);
				#endregion

			}
		}
		
		void Step_20_TestEntityHelper_Generated()
		{
		using ( TransactionManager tm = CreateTransaction())
		{
			mock = CreateMockInstance(tm);

			// Copy is called but its result is replaced by Clone on the next line; only the Clone
			// result is compared.
			TbAkHutang clone = mock.Copy();

			clone = (TbAkHutang) mock.Clone();
			
			// ValueEquals compares field values, not references, so a clone that is a separate
			// object still passes.
			Assert.IsTrue(TbAkHutang.ValueEquals(clone, mock), "Clone is not working");
			}
		}		
		#endregion 		

		#region Generated Mock Instance Methods
		/// <summary>
		/// Create object instance with some property set with random values.
		/// </summary>
		/// <param name="tm"></param>
		/// <returns>TbAkHutang instance.</returns>
		public static TbAkHutang CreateMockInstance_Generated(TransactionManager tm)
		{
			TbAkHutang entity = new TbAkHutang();
		    
			entity.NoBukti = "HWOSBORNZDZFDZUAZXIQATBL19";
			entity.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL43";
			entity.Tanggal = new System.DateTime(2011, 9, 29, 16, 23, 0, 929);
			entity.Keterangan = "IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGY35";
			// Every numeric field gets the same value 137, so these values do not tell the fields
			// apart when a row is inspected.
			entity.Debet = 137;
			entity.Kredit = 137;
			entity.EntryNum = 137;
			entity.Bulan = 137;
			entity.Tahun = 137;
			        
		    
			// Adding and then removing the entity runs the collection's add and remove paths; the
			// entity is returned without belonging to any collection.
			TList<TbAkHutang> mockCollection = new TList<TbAkHutang>();
			mockCollection.Add(entity);
			mockCollection.Remove(entity);			
			return entity;
		}

		/// <summary>
		/// Update an unsaved TbAkHutang instance.
		/// </summary>
		/// <param name="tm"></param>
		/// <param name="mock">TbAkHutang instance</param>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbAkHutang mock)
		{
			// Each key string gets a different suffix and the timestamp moves by 1 millisecond, so
			// the updated entity's four index columns differ from the created one.
			mock.NoBukti = "HWOSBORNZDZFDZUAZXIQATBLe02";
			mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBLd82";
			mock.Tanggal = new System.DateTime(2011, 9, 29, 16, 23, 0, 930);
			mock.Keterangan = "IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGY822";
			mock.Debet = 137;
			mock.Kredit = 137;
			mock.EntryNum = 137;
			mock.Bulan = 137;
			mock.Tahun = 137;
		}
		#endregion
	}
}
