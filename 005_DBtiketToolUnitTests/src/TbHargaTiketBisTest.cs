#region Using Directives

using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;
using NUnit.Framework;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

	
#endregion

namespace DBtiketTool.UnitTests
{
	/// <summary>
	/// This class is test-fixture class for the TbHargaTiketBis entity.
	/// </summary>

	[TestFixture]
	public class TbHargaTiketBisTest
	{	
		#region Private Variables

		/// <summary>
		/// This variable holds the reference to the TbHargaTiketBis object
		/// </summary>
		private TbHargaTiketBis mock = null;
		
		/// <summary>
		/// This variable holds the reference to the TbHargaTiketBis Collection object
		/// </summary>
		private TList<TbHargaTiketBis> mockCollection = null;

		#endregion
						
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbHargaTiketBisTest"/> class.
		/// </summary>
		public TbHargaTiketBisTest()
		{	
		}

		#endregion Constructors

		#region Test Fixture Setup and Tear-down
		
		/// <summary>
		/// This method is called prior to executing any tests
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
		    // Runs once before all tests in the fixture, not before each one.
		    Init_Generated();
		} // end Init

		/// <summary>
		/// This method is called after all tests have been ran
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
		    // Runs once after all tests in the fixture. It only writes to the console and removes
		    // no data.
		    CleanUp_Generated();
		} // end Dispose

		#endregion  Test Fixture Setup and Tear-down
		
		#region Save Test Methods

		/// <summary>
		/// This method performs the testing for 'insert' operations.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{	
			// We should have an empty database after this operation.		
		    Step_01_Insert_Generated();
		}
		
		#endregion Save Test

		#region SelectAll Test
		
		/// <summary>
		/// This method performs the testing for a 'SelectAll' like operations.
		/// </summary>
		[Test]
		public void Step_02_SelectAll()	
		{	// We should have one entity in the database after this operation
		    Step_02_SelectAll_Generated();
		}
		
		#endregion SelectAll Test
		
		#region Load Deep Test methods
		
		/// <summary>
		/// This method performs the testing for 'DeepLoad' operations.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{	
			// We should have one entity in the database after this operation
		    Step_03_DeepLoad_Generated();
		}

		#endregion Load Methods

		#region Update Test Methods

		/// <summary>
		/// This method performs the testing for 'Update' operations.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{	
			// We should have an updated entity in the database after this operation
			Step_04_Update_Generated();
		}

		#endregion Update Test

		#region Delete Test Methods

		/// <summary>
		/// This method performs the testing for 'Delete' operations.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{	
			// If delete is successful, database should be empty
			Step_05_Delete_Generated();
		}

		#endregion Delete Test
		
		#region Serialization Tests

		/// <summary>
		/// This method performs the serialization and deserialization test of 'Entity'.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{	
			Step_06_SerializeEntity_Generated();							
		}

		/// <summary>
		/// This method performs the serialization and deserialization test of 'Entity'.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();			
		}
		
		/// <summary>
		/// This method performs the serialization and deserialization test of 'Collection'.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();						
		}

		/// <summary>
		/// This method performs the serialization and deserialization test of 'Collection'.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();						
		}

		#endregion Serialization Tests
		
		#region FK Tests

		/// <summary>
		/// This method performs the testing for 'FK' operations.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
		    Step_10_FK_Generated();
		} // end MethodFK
		#endregion FK Tests
		
		#region IX Tests

		/// <summary>
		/// This method performs the testing for 'IX' operations.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
		    Step_11_IX_Generated();
		} // end Method
		#endregion IX Tests
		
        #region Entity Helper Tests

		/// <summary>
		/// This method performs the testing for entity helper 'Clone' operations.
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()	
		{
		    Step_20_TestEntityHelper_Generated();
        }
        #endregion Entity Helper Tests

		#region Util Methods
		/// <summary>
		/// This method creates a new instance of the TbHargaTiketBis class.
		/// </summary>
		public static TbHargaTiketBis CreateMockInstance(DBtiketTool.Data.TransactionManager tm)
		{
			// Shared by other fixtures that need a TbHargaTiketBis. The instance is built but not
			// inserted.
			return CreateMockInstance_Generated(tm);
		} // end CreateInstance

		/// <summary>
		/// This method updates a new instance of the TbHargaTiketBis class.
		/// </summary>
		public static void UpdateMockInstance(DBtiketTool.Data.TransactionManager tm, DBtiketTool.Entities.TbHargaTiketBis mock)
		{
			// Changes the values in place and does not save them. The caller must call Update.
			UpdateMockInstance_Generated(tm, mock);
		} // end UpdateMockInstance

		/// <summary>
		/// This methods creates a new Transaction if the underlying provider supports transaction
		/// </summary>
		/// <returns>Returns a TransactionManager Instance</returns>
		private static TransactionManager CreateTransaction()
		{
			// Stays null unless the provider supports transactions, which is the signal callers
			// rely on.
			TransactionManager t = null;
			//Create a new trasaction for supported datastore
			if (DataRepository.Provider.IsTransactionSupported)
			{
				t = DataRepository.Provider.CreateTransaction();
			}//end if
			
			// Start the transaction
			if(t != null)
			{	
				// Started with ReadUncommitted, so reads inside the same test can see rows this
				// transaction inserted before any commit. Only providers that report
				// IsTransactionSupported get this far.
				t.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			// May return null when the provider has no transaction support. The using blocks that
			// call this still compile and run, because C# skips Dispose on a null resource, and
			// the provider calls then receive a null tm.
			return t;
		}
		
		#endregion Util Methods

        #region Generated Methods
		/// <summary>
		/// This method is called prior to executing any tests
		/// </summary>
		public static void Init_Generated()
		{
		    // write to the console
			Console.WriteLine(new string('-', 75));
			// Shows which provider the results below apply to, since the same tests can run
			// against different data stores.
			Console.WriteLine("-- Testing the TbHargaTiketBis Entity with the {0} --", DBtiketTool.Data.DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		} // end Init

		/// <summary>
		/// This method is called after all tests have been ran
		/// </summary>
		public static void CleanUp_Generated()
		{
		    // write to the console
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		} // end Dispose
		
		/// <summary>
		/// This method performs the testing for 'insert' operations.
		/// </summary>
		private void Step_01_Insert_Generated()
		{	
			// We should have an empty database after this operation.		
			using(TransactionManager tm = CreateTransaction())
			{
			    // This instance is kept in the mock field, but later steps replace it before use.
			    mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbHargaTiketBisProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbHargaTiketBisProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// This method performs the testing for a 'SelectAll' like operations.
		/// </summary>
		private void Step_02_SelectAll_Generated()	
		{	// We should have one entity in the database after this operation
			using(TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				// A null filter and an empty order string ask for unfiltered rows. The 0 and 10
				// arguments limit the result, and count receives the total the provider reports.
				// Starting count at -1 lets the assertion detect a call that never set it.
				mockCollection = DataRepository.TbHargaTiketBisProvider.Find(tm, null, "", 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbHargaTiketBisProvider.Find():");
				Console.WriteLine(mockCollection);
                // Test the GetPaged() method
			    count = -1;
				// Same paging arguments as Find. count is reset to -1 first so the check below
				// cannot pass on the value left by Find.
				mockCollection = DataRepository.TbHargaTiketBisProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count.ToString());
			}
		}

		/// <summary>
		/// This method performs the testing for 'DeepLoad' operations.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{	
			// We should have one entity in the database after this operation
			using(TransactionManager tm = CreateTransaction())
			{
			    int count = -1;

				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbHargaTiketBisProvider.GetPaged(tm, 0, 10, out count);

				// Limit the size of the DeepLoad call
				DataRepository.TbHargaTiketBisProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e) {
				                                                  // The handler is added each time this test runs and
				                                                  // is never removed, so it stays on the shared
				                                                  // provider. It cancels deep loading once the session
				                                                  // holds more than 3 entries, which keeps the graph
				                                                  // walk bounded.
				                                                  if (e.DeepSession.Count > 3)
				                                                      e.Cancel = true;
				};
				
				// An empty page skips the DeepLoad entirely, so this test passes without loading
				// anything when the table has no rows.
				if(mockCollection.Count > 0)
				{
				    DataRepository.TbHargaTiketBisProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbHargaTiketBis instance correctly deep loaded at 1 level.");
					
					// The mock was never inserted. Adding it only changes the in-memory field
					// collection that later steps may overwrite.
					mockCollection.Add(mock);
				}//end if
			}
		}

		/// <summary>
		/// This method performs the testing for 'Update' operations.
		/// </summary>
		private void Step_04_Update_Generated()
		{	
			// We should have an updated entity in the database after this operation
			using(TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The record must exist before Update can match it, so Insert has to run first
				// within the same transaction.
				Assert.IsTrue(DataRepository.TbHargaTiketBisProvider.Insert(tm, mock), "Insert failed");
			    UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbHargaTiketBisProvider.Update(tm,mock), "Update failed.");
				Console.WriteLine("DataRepository.TbHargaTiketBisProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// This method performs the testing for 'Delete' operations.
		/// </summary>
		private void Step_05_Delete_Generated()
		{	
			// We should have an empty database after this operation						
			using(TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The Insert result is not asserted here. Only the Delete result decides this
				// test.
				DataRepository.TbHargaTiketBisProvider.Insert(tm, mock);
				Assert.IsTrue(DataRepository.TbHargaTiketBisProvider.Delete(tm,mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbHargaTiketBisProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// This method performs the serialization and deserialization test of 'Entity'.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{	
			using(TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				// A fixed name in the shared temp folder. Every run overwrites the same file, and
				// Step_07 expects exactly this path.
				string serializedFile = Path.Combine(Path.GetTempPath(), "temp_TbHargaTiketBis.xml");
				
				//serialize the mock into a temporary file						
				EntityHelper.SerializeXml(mock, serializedFile);
				Assert.IsTrue(File.Exists(serializedFile), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}


		/// <summary>
		/// This method performs the serialization and deserialization test of 'Entity'.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// Step_07 reads the file Step_06 writes. The Step_NN prefixes keep the tests in name
			// order, so renaming either test can break this dependency. The file name must match
			// the one used in Step_06.
			string serializedFile = Path.Combine(Path.GetTempPath(), "temp_TbHargaTiketBis.xml");
			
			//verify if the serialized file exists
			Assert.IsTrue(File.Exists(serializedFile), "Serialized mock file not found to deserialize");

			//deserialize a string into a mock
			object entity;
			using(StreamReader reader = File.OpenText(serializedFile))
			{
				entity = EntityHelper.DeserializeEntityXml<TbHargaTiketBis>(reader.ReadToEnd());
				reader.Close();
			}//end reader
			// The file is removed so a later run cannot pass on a file left over from this one.
			File.Delete(serializedFile);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}


		/// <summary>
		/// This method performs the serialization and deserialization test of 'Collection'.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{			
				// A fixed path that Step_09 reads back and then deletes.
				string serializedCollection = Path.Combine(Path.GetTempPath(), "temp_TbHargaTiketBisCollection.xml");

				mock = CreateMockInstance(tm);
				// This local hides the mockCollection field. The field keeps whatever Step_02 or
				// Step_03 left in it.
				TList<TbHargaTiketBis> mockCollection = new TList<TbHargaTiketBis>();
				mockCollection.Add(mock);
				
				//serialize the mock into a temporary file
				EntityHelper.SerializeXml<TbHargaTiketBis>(mockCollection, serializedCollection);
				Assert.IsTrue(File.Exists(serializedCollection), "Serialized mock collection not found");
				Console.WriteLine("TList<TbHargaTiketBis> correctly serialized to a temporary file.");			
			}
		}


		/// <summary>
		/// This method performs the serialization and deserialization test of 'Collection'.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// Same fixed name as in Step_08. This test fails if Step_08 has not run first in the
			// same temp folder.
			string serializedCollection = Path.Combine(Path.GetTempPath(), "temp_TbHargaTiketBisCollection.xml");
			
			//verify if the serialized file exists
			Assert.IsTrue(File.Exists(serializedCollection), "Serialized mock file not found to deserialize");

			//deserialize a string into a mock collection
            XmlSerializer serializer = new XmlSerializer(typeof(TList<TbHargaTiketBis>));
			using(FileStream stream = new FileStream(serializedCollection, FileMode.Open))			
			{
				TList<TbHargaTiketBis> deserializedCollection = (TList<TbHargaTiketBis>)serializer.Deserialize(stream);
				stream.Close();
			}//end using
			// Deleted after reading so the existence check above reflects only the current run.
			File.Delete(serializedCollection);
			Console.WriteLine("TList<TbHargaTiketBis> correctly deserialized from a temporary file.");
		}


		/// <summary>
		/// Methods to test foreign key calls.
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// Call GetByFk method
                TbHargaTiketBis entityUnderTest = CreateMockInstance(tm);
				bool success = DataRepository.TbHargaTiketBisProvider.Insert(tm, entityUnderTest);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
				// The result is not asserted. The test only shows that GetByIdBis runs with the
				// inserted row's key, paged with 0 and 10.
				TList<TbHargaTiketBis> tbbisidbis = DataRepository.TbHargaTiketBisProvider.GetByIdBis(tm, entityUnderTest.IdBis, 0,10);

			}//end using
		} // end Method

		/// <summary>
		/// Methods to test index calls.
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
                // Search IUC
                // Call GetByIX methods
                TbHargaTiketBis entityUnderTest = CreateMockInstance(tm);
				bool success = DataRepository.TbHargaTiketBisProvider.Insert(tm, entityUnderTest);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
				// A lookup by the Kode just inserted. Only the absence of an exception is checked.
				TbHargaTiketBis tbhargatiketbisidx1 = DataRepository.TbHargaTiketBisProvider.GetByKode(tm, entityUnderTest.Kode);

			}//end using
		} // end Method

		/// <summary>
		/// This method performs the testing for entity helper 'Copy' and 'Clone' operations.
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()	
		{
			using(TransactionManager tm = CreateTransaction())
			{
	            // Test CloneUsingReflection		  
				mock = CreateMockInstance(tm);
                // This Copy result is replaced on the next line, so the assertion below checks
                // only Clone.
                TbHargaTiketBis copy = mock.Copy();
                copy = (TbHargaTiketBis)mock.Clone();
                // ValueEquals compares field values, not references, so a clone is expected to
                // pass this check.
                Assert.IsTrue(TbHargaTiketBisBase.ValueEquals(copy, mock), "Clone is not working");
			}						
        } // end Method

        /// <summary>
		/// This method creates a new instance of the <see cref="TbHargaTiketBis"/> class.
		/// </summary>
		/// <returns>A new instance of the <see cref="TbHargaTiketBis"/> class.</returns>
		public static TbHargaTiketBis CreateMockInstance_Generated(DBtiketTool.Data.TransactionManager tm)
		{
			TbHargaTiketBis mock = new TbHargaTiketBis();
			// Kode has its own value because GetByKode in Step_11 looks the record up by it.
			mock.Kode = "HWOSBORNZDZFDZUAZXIQATBL34";
			mock.Asal = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Tujuan = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.NamaBis = "HWOSBORNZDZFDZUAZXIQATBL";
			// Every numeric field gets the same value, so these tests do not check any relation
			// between price, commission, transport and sale amount.
			mock.Harga = 31;
			mock.Komisi = 31;
			mock.Transport = 31;
			mock.Jual = 31;
			mock.Perusahaan = "HWOSBORNZDZFDZUAZXIQATBL";
			int IdBisTotalRowCount = 0;
            // The foreign key is taken from the first TbBis row the provider returns. When that
            // table is empty, IdBis keeps whatever value the constructor gave it, and inserts then
            // depend on the database accepting that value.
            TList<TbBis> tbBisCol = DataRepository.TbBisProvider.GetPaged(tm, 0, 10, out IdBisTotalRowCount);
			// If there are no rows, IdBis is left unset here instead of an exception being thrown.
			if (tbBisCol.Count > 0)
			{
                // Get the first instance found in the datasource
                mock.IdBis = tbBisCol[0].IdBis;
			}
			TList<TbHargaTiketBis> tempList = new TList<TbHargaTiketBis>();
			tempList.Add(mock);
			tempList.Remove(mock);
			return mock;
		} // end CreateInstance

		/// <summary>
		/// This method updates a new instance of the <see cref="TbHargaTiketBis"/> class.
		/// </summary>
		public static void UpdateMockInstance_Generated(DBtiketTool.Data.TransactionManager tm, DBtiketTool.Entities.TbHargaTiketBis mock)
		{
			// Every text field gets a value different from CreateMockInstance_Generated, so the
			// Update call actually changes stored columns. The numeric fields stay 31 and are not
			// changed by the update.
			mock.Kode = "HWOSBORNZDZFDZUAZXIQATBL812";
			mock.Asal = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Tujuan = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.NamaBis = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Harga = 31;
			mock.Komisi = 31;
			mock.Transport = 31;
			mock.Jual = 31;
			mock.Perusahaan = "HWOSBORNZDZFDZUAZXIQATBL2";
			int IdBisTotalRowCount = 0;
            // IdBis is re-read with the same rule as on create, so it only changes if the first
            // TbBis row has changed.
            TList<TbBis> tbBisCol = DataRepository.TbBisProvider.GetPaged(tm, 0, 10, out IdBisTotalRowCount);
			if (tbBisCol.Count > 0)
			{
                // Get the first instance found in the datasource
                mock.IdBis = tbBisCol[0].IdBis;
			}
		} // end UpdateMockInstance
		#endregion Generated Methods
	} // end class
} // end namespace
