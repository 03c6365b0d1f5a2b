#region Using Directives

using System;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;

using NUnit.Framework;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

#endregion

namespace DBtiketTool.UnitTests
{
	///<summary>
	/// This class is a Unit Test class for the DBtiketTool.TbPelunasanPiutBase class.
	///</summary>		
	[TestFixture]
	public class TbPelunasanPiutTest
	{
		TbPelunasanPiut mock;
		TList<TbPelunasanPiut> mockCollection;
		
		///<summary>
		/// Do Generic Setup work for each test in this class.
		///</summary>
		[TestFixtureSetUp]
		public void Init()
		{
			TbPelunasanPiutTest.Init_Generated();
		}

		///<summary>
		/// Teardown operations
		///</summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			TbPelunasanPiutTest.CleanUp_Generated();
		}
		
		/// <summary>
		/// This function tests the Insert function of the DataRepository.TbPelunasanPiutProvider class.
		///</summary>
		[Test]			
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		
		/// <summary>
		/// This function tests the SelectAll functions of the DataRepository.TbPelunasanPiutProvider class.
		///</summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		
		/// <summary>
		/// This function tests the DeepLoad functions of the DataRepository.TbPelunasanPiutProvider class.
		///</summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		
		/// <summary>
		/// This function tests the Update function of the DataRepository.TbPelunasanPiutProvider class.
		///</summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		
		/// <summary>
		/// This function tests the Delete function of the DataRepository.TbPelunasanPiutProvider class.
		///</summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		
		/// <summary>
		/// This function tests the Serialization of an TbPelunasanPiut type.
		///</summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
		
		/// <summary>
		/// This function tests the Deserialization of an TbPelunasanPiut type.
		///</summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		
		/// <summary>
		/// This function tests the Serialization of TList&lt;TbPelunasanPiut&gt;.
		///</summary>
		[Test]
		public void Step_08_SerializeCollection()
		{			
			Step_08_SerializeCollection_Generated();
		}
		
		/// <summary>
		/// This function tests the Deserialization of TList&lt;TbPelunasanPiut&gt;.
		///</summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{			
			Step_09_DeserializeCollection_Generated();
		}
		
		/// <summary>
		/// This function tests the FK operations for the tm.
		///</summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		
		/// <summary>
		/// This function tests the IX operations for the tm.
		///</summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		
		/// <summary>
		/// This function tests the Extended Methods of the entity.
		///</summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		
		///<summary>
		/// Create a TbPelunasanPiut Mock Object.
		///</summary>
		///<param name="tm"></param>
		///<returns></returns>
		public static TbPelunasanPiut CreateMockInstance(TransactionManager tm)
		{
			return TbPelunasanPiutTest.CreateMockInstance_Generated(tm);
		}
		
		///<summary>
		/// Updates a TbPelunasanPiut Mock Object.
		///</summary>
		///<param name="mock"></param>
		public static void UpdateMockInstance(TransactionManager tm, TbPelunasanPiut mock)
		{
			TbPelunasanPiutTest.UpdateMockInstance_Generated(tm, mock);
		}
        
        /// <summary>
		/// Load Deep Session event handler, for testing canceling event.
		///</summary>
		private static void OnDeepLoading(object sender, DeepSessionEventArgs e)
		{
			// Stops a deep load once the session has gone past three levels, so loading follows
			// related records only a few steps and cannot recurse without end through cyclic
			// relations.
			if (e.DeepSession.Count > 3)
			{
    			e.Cancel = true;
			}
		}
		
		/// <summary>
		/// Returns null when the provider has no transaction support; callers still wrap the result
		/// in using, which accepts a null and then disposes nothing.
		/// </summary>
		private static TransactionManager CreateTransaction() {
			TransactionManager trans = null;
						
			if (DataRepository.Provider.IsTransactionSupported)
			{
				trans = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets later reads inside the same test see rows this transaction
				// wrote before anything is committed.
				trans.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			
			return trans;
		}

        #region Generated Unit Test Code
		
		///<summary>
		/// Do generic setup work for each test in this class.
		///</summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbPelunasanPiut Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		/// <summary>
		/// Clean up work
		///</summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		/// <summary>
		/// This function tests the Insert function of the DataRepository.TbPelunasanPiutProvider class.
		///</summary>
		private void Step_01_Insert_Generated()
		{
			TransactionManager tm = CreateTransaction();
			
			// Each test disposes its transaction without committing it, so test rows are not meant
			// to outlive the test.
			using ( tm )
			{
				// Create a Mock instance of one record.
				mock = CreateMockInstance(tm);
			
				// Test the basic insert operation.
				Assert.IsTrue(DataRepository.TbPelunasanPiutProvider.Insert(tm, mock), "Insert failed");
				
				// Show record that was inserted.
				Console.WriteLine("DataRepository.TbPelunasanPiutProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		/// This function tests the SelectAll functions of the DataRepository.TbPelunasanPiutProvider class.
		///</summary>
		private void Step_02_SelectAll_Generated()
		{
			TransactionManager tm = CreateTransaction();
			
			using ( tm )
			{
				// Starting at -1 lets the assert tell a query that never set the count apart from
				// one that found zero rows.
				int totalCount = -1;
				
				// Use a find statement to select all the records.
				mockCollection = DataRepository.TbPelunasanPiutProvider.Find(tm, null, "", 0, 10, out totalCount);
			
				// If a query failed, it would have returned null, otherwise
				// it's just an empty, but valid collection object.
                Assert.IsTrue( (totalCount >= 0) && (mockCollection != null ), "Query Failed to issue Find Command.");
				
				// Show a page's worth of all the available records.
				Console.WriteLine("DataRepository.TbPelunasanPiutProvider.Find():");
				Console.WriteLine(mockCollection);

				// Reset so the GetPaged check below cannot pass on the value left by Find.
				totalCount = -1;
				
				// Use a find statement to select all the records.
				mockCollection = DataRepository.TbPelunasanPiutProvider.GetPaged(tm, 0, 10, out totalCount);
			
				// If a query failed, it would have returned null, otherwise
				// it's just an empty, but valid collection object.
                Assert.IsTrue( (totalCount >= 0) && (mockCollection != null ), "Query Failed to issue GetPaged Command.");
                
				// Show a page's worth of all the available records.
                Console.WriteLine("#get paged count: " + totalCount);
			}
			
		}
		
		/// <summary>
		/// This function tests the DeepLoad functions of the DataRepository.TbPelunasanPiutProvider class.
		///</summary>
		private void Step_03_DeepLoad_Generated()
		{
			TransactionManager tm = CreateTransaction();

			using ( tm )
			{
				int totalCount=-1;
				
				// create a backup our record.
				mock = CreateMockInstance(tm);
				
				// Use a find statement to select all the records.
				mockCollection = DataRepository.TbPelunasanPiutProvider.GetPaged(tm, 0, 10, out totalCount);
                
                // The handler is added on every run of this step and is never removed, so handlers
                // pile up on the shared provider if the step runs more than once.
                DataRepository.TbPelunasanPiutProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e) {
    			    if (e.DeepSession.Count > 3)
        			{
            			e.Cancel = true;
        			}
			    };
                // An empty table gives nothing to deep load, so the step passes without loading
                // anything.
                if ( mockCollection.Count > 0 )
                {
				    DataRepository.TbPelunasanPiutProvider.DeepLoad(tm, mockCollection[0]);
                    Console.WriteLine("TbPelunasanPiut instance correctly deep loaded at 1 level.");
        			// Only the list held in memory changes; the mock is not written to the
        			// database here.
        			mockCollection.Add(mock);
                }
			}

		}
		
        ///<summary>
        /// This method wil test the update capabilities of the DBtiketTool.TbPelunasanPiut class.
        ///</summary>
		private void Step_04_Update_Generated()
		{
			TransactionManager tm = CreateTransaction();
			
			using ( tm )
			{
				// Create a Mock object.
				mock = CreateMockInstance(tm);
				
				// Save data to the database
				Assert.IsTrue(DataRepository.TbPelunasanPiutProvider.Insert(tm, mock), "Insert failed");
				
				// Update Mock object
				UpdateMockInstance(tm, mock);
				
				// Update this record in the database.
				Assert.IsTrue(DataRepository.TbPelunasanPiutProvider.Update(tm, mock), "Update failed.");
				
				// Show updated record for debugging.
				Console.WriteLine("DataRepository.TbPelunasanPiutProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		/// This function tests the Delete function for the DataRepository.
		///</summary>
		private void Step_05_Delete_Generated()
		{
			TransactionManager tm = CreateTransaction();
			
			using ( tm )
			{
				// Create a Mock object.
				mock = CreateMockInstance(tm);
				
				// Save data to the database
				DataRepository.TbPelunasanPiutProvider.Insert(tm, mock);
				
				// Delete this record form the database.
				Assert.IsTrue(DataRepository.TbPelunasanPiutProvider.Delete(tm, mock), "Delete failed.");
				
				// Show the deleted record.
				Console.WriteLine("DataRepository.TbPelunasanPiutProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
        /// This method wil test the serialization capabilities of the DBtiketTool.TbPelunasanPiut class.
        ///</summary>
		private void Step_06_SerializeEntity_Generated()
		{
			TransactionManager tm = CreateTransaction();
			
			using ( tm )
			{
				// Create a Mock object.
				mock = CreateMockInstance(tm);
				
				// Serialize mock to a temporary file.
				string filePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPelunasanPiut.xml");
				// The file name is fixed, and Step_07 reads this same file back, so Step_06 has to
				// run first.
				EntityHelper.SerializeXml(mock, filePath);
				Assert.IsTrue(System.IO.File.Exists(filePath), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		/// <summary>
        /// This method wil test the deserialization capabilities of the DBtiketTool.TbPelunasanPiut class.
        ///</summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			string filePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPelunasanPiut.xml");
			// This step depends on the file Step_06 left in the temp folder; run alone, it fails
			// here.
			Assert.IsTrue(System.IO.File.Exists(filePath), "Serialized mock file not found to deserialize");
			
			using( System.IO.StreamReader s = System.IO.File.OpenText(filePath) )
			{
				TbPelunasanPiut deserialized =  EntityHelper.DeserializeEntityXml<TbPelunasanPiut>( s.ReadToEnd() );
				s.Close();
			}
			
			// The file is deleted only after the reader is closed, since an open reader would
			// block the delete.
			System.IO.File.Delete(filePath);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		/// <summary>
        /// This method wil test the serialization capabilities of the DBtiketTool.TbPelunasanPiutCollection class.
        ///</summary>
		private void Step_08_SerializeCollection_Generated()
		{
			TransactionManager tm = CreateTransaction();
			
			using ( tm )
			{
				// Serialize mockCollection to a temporary file.
				string filePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPelunasanPiutCollection.xml");
			
				// Create a mock instance.
				mock = CreateMockInstance(tm);
				
				// Create mockCollection object.
				TList<TbPelunasanPiut> mockCollection = new TList<TbPelunasanPiut>();
				mockCollection.Add(mock);

				// Step_09 reads this file back with a plain XmlSerializer for TList, so both steps
				// have to use the same format.
				EntityHelper.SerializeXml<TbPelunasanPiut>(mockCollection, filePath);
				Assert.IsTrue(System.IO.File.Exists(filePath), "Serialized mock collection not found");
				Console.WriteLine("TList<TbPelunasanPiut> correctly serialized to a temporary file.");
			}			
		}

		/// <summary>
        /// This method wil test the Deserialization capabilities of the DBtiketTool.TbPelunasanPiutCollection class.
        ///</summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			string filePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPelunasanPiutCollection.xml");
			Assert.IsTrue(System.IO.File.Exists(filePath), "Serialized mock file not found to deserialize");			
			
			// This reads with XmlSerializer directly instead of EntityHelper, which checks that
			// the file Step_08 wrote can be read back by the standard serializer.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbPelunasanPiut>));
			using (System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Open))
			{
				TList<TbPelunasanPiut> deserialized = (TList<TbPelunasanPiut>)serializer.Deserialize(fs);
				fs.Close();
			}

			System.IO.File.Delete(filePath);
			Console.WriteLine("TList<TbPelunasanPiut> correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		/// This function will test the FK methods from the tm
		///</summary>		
		private void Step_10_FK_Generated()
		{
			TransactionManager tm = CreateTransaction();

			using ( tm )
			{
                TbPelunasanPiut fkMock = CreateMockInstance(tm);
                
				// Test the basic insert operation.
				bool status = DataRepository.TbPelunasanPiutProvider.Insert(tm, fkMock);
				Assert.IsTrue(status, "Could Not Test FK, Insert Failed");
            }
		}

		/// <summary>
		/// This function will test the IX methods from the tm
		///</summary>		
		private void Step_11_IX_Generated()
		{
			TransactionManager tm = CreateTransaction();

			using ( tm ) {
                TbPelunasanPiut ixMock = CreateMockInstance(tm);
                
				// Test the basic insert operation.
				bool status = DataRepository.TbPelunasanPiutProvider.Insert(tm, ixMock);
				Assert.IsTrue(status, "Could Not Test IX, Insert Failed");
				
				// Look up the inserted record by its index.
				TbPelunasanPiut ixRetValue = DataRepository.TbPelunasanPiutProvider.GetByNoBuktiNoAkunNoTransaksiNoConosment(tm, ixMock.NoBukti, ixMock.NoAkun, ixMock.NoTransaksi, ixMock.NoConosment);
			}
		}

		/// <summary>
        /// This method wil test the Extended Methods of the DBtiketTool.TbPelunasanPiut class.
        ///</summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			TransactionManager tm = CreateTransaction();
			
			using ( tm )
			{
				// Create a Mock object.
				mock = CreateMockInstance(tm);
				
				// test Copy Method
				TbPelunasanPiut entityCopy = mock.Copy();
				
				#region Standard Clone Method Test
				TbPelunasanPiut entityTest = (TbPelunasanPiut)mock.Clone();
				
				// Compare
				Assert.IsTrue(TbPelunasanPiut.ValueEquals(entityTest, mock), "Clone is not working");
				#endregion
			}
		}
		
		///<summary>
		/// Creates a new TbPelunasanPiut instance filled with dummy data.
		///</summary>
		public static TbPelunasanPiut CreateMockInstance_Generated(TransactionManager tm)
		{
			TbPelunasanPiut instance = new TbPelunasanPiut();
			// All four key fields are fixed strings, so every mock has the same composite key; a
			// second insert of the same key in one transaction would collide.
			instance.NoBukti = "LMCMHLYZC4e";
			instance.NoAkun = "LMCMHLYZC51";
			instance.NoTransaksi = "LMCMHLYZC5d";
			instance.NoConosment = "LMCMHLYZC84";
			// The Convert.ToDecimal(201) value is the same as the one UpdateMockInstance sets, so
			// Potongan does not change between the two mocks.
			instance.Potongan = Convert.ToDecimal(201);
			instance.Keterangan = "HWOSBORNZDZFDZUAZXIQATBL";
			// The last argument is milliseconds; the update sets 981, so an update is visible even
			// in this field.
			instance.Tanggal = new DateTime(2011, 9, 29, 16, 22, 46, 980);
			instance.Pembayaran = "HWOSBORNZDZFDZUAZXIQATBL";
    
			// When Add is called, the method creates a Key factory
			// that's used to obtain a unique instance of a Key Class.
			TList<TbPelunasanPiut> tempList = new TList<TbPelunasanPiut>();
			// Adding and then removing the instance leaves the list empty; the only effect wanted
			// is the key setup that Add triggers.
			tempList.Add(instance);
			tempList.Remove(instance);
			
			return instance;
		}
		
		///<summary>
		/// Updates a TbPelunasanPiut instance filled with dummy data.
		///</summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbPelunasanPiut mock)
		{
			// Each new key value is the value CreateMockInstance set with a changed ending, so the
			// updated record has a different composite key from the original.
			mock.NoBukti = "LMCMHLYZC6e2";
			mock.NoAkun = "LMCMHLYZC472";
			mock.NoTransaksi = "LMCMHLYZCba2";
			mock.NoConosment = "LMCMHLYZC452";
			mock.Potongan = Convert.ToDecimal(201);
			mock.Keterangan = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Tanggal = new DateTime(2011, 9, 29, 16, 22, 46, 981);
			mock.Pembayaran = "HWOSBORNZDZFDZUAZXIQATBL2";
		}
		#endregion        
	}
}
