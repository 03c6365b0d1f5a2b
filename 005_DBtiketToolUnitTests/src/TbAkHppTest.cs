#region using directives

using System;
using System.IO;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

using NUnit.Framework;

#endregion

namespace DBtiketTool.UnitTests
{
	/// <summary>
	/// NUnit Tests for the TbAkHpp_Test
	/// </summary>
	[TestFixture]
	public class TbAkHppTest
    {
		#region Declarations

		/// <summary>
		/// Shared between steps, so each step that assigns it replaces what the previous one
		/// stored.
		/// </summary>
		private TbAkHpp mock; // This is the entity instance we are testing
		private TList<TbAkHpp> mockCollection; // This is the entity collection instance we are testing
		#endregion

		#region Setup/Teardown

		/// <summary>
		/// This method is used to initialize any objects prior to running the tests
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// Runs once before all tests in the fixture, not before each test.
			Init_Generated();
		}
				
		/// <summary>
		/// This method is used to disable/remove any object after tests are ran
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		
		#endregion

		#region Test Methods
	
		/// <summary>
		/// Insert Test
		/// </summary>
		/// <remarks>
		/// In this test, an instance of TbAkHppProvider is created and a new record is inserted into the database.
		/// </remarks>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		/// <summary>
		/// SelectAll Test
		/// </summary>
		/// <remarks>
		/// In this test, an instance of TbAkHppProvider is created and all records are selected.
		/// </remarks>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		/// <summary>
		/// DeepLoad Test
		/// </summary>
		/// <remarks>
		/// In this test, an instance of TbAkHppProvider is created, DeepLoad is tested.
		/// </remarks>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
	
		
		/// <summary>
		/// Update Test
		/// </summary>
		/// <remarks>
		/// In this test, an instance of TbAkHppProvider is created to update a row in the database.
		/// </remarks>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		/// <summary>
		/// Delete Test
		/// </summary>
		/// <remarks>
		/// In this test, an instance of TbAkHppProvider is created to delete a record in the database.
		/// </remarks>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		
		/// <summary>
		/// SerializeEntity Test
		/// </summary>
		/// <remarks>
		/// In this test, an instance of TbAkHppProvider is created to test the serialization and deserialization of entity.
		/// </remarks>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
		
		/// <summary>
		/// DeserializeEntity Test
		/// </summary>
		/// <remarks>
		/// In this test, an instance of TbAkHppProvider is created to test the serialization and deserialization of entity.
		/// </remarks>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		
		/// <summary>
		/// SerializeCollection Test
		/// </summary>
		/// <remarks>
		/// In this test, an instance of TbAkHppProvider is created to test the serialization and deserialization of a collection of TbAkHpp object.
		/// </remarks>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		
		/// <summary>
		/// DeserializeCollection Test
		/// </summary>
		/// <remarks>
		/// In this test, an instance of TbAkHppProvider is created to test the serialization and deserialization of a collection of TbAkHpp object.
		/// </remarks>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
		
		/// <summary>
		/// FK Test
		/// </summary>
		/// <remarks>
		/// In this test, an instance of TbAkHppProvider is created to test the FK of the TbAkHpp object.
		/// </remarks>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		
		/// <summary>
		/// IX Test
		/// </summary>
		/// <remarks>
		/// In this test, an instance of TbAkHppProvider is created to test the IX of the TbAkHpp object.
		/// </remarks>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		
		/// <summary>
		/// TestEntityHelper Test
		/// </summary>
		/// <remarks>
		/// In this test, an instance of TbAkHppProvider is created to test the copy/deepcopy of the TbAkHpp object.
		/// </remarks>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		
		#endregion

		#region Helper Methods

		/// <summary>
		/// Creates a transaction when the provider supports transactions.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			// Returns null when the provider has no transaction support; the using blocks accept a
			// null resource, and the provider calls then receive a null manager.
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets reads in the same test see rows inserted but not yet
				// committed.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tm;
		}

        /// <summary>
        /// Create a TbAkHpp instance for testing.
		/// </summary>
		/// <remarks>
        /// If the DataSource is not generating SQL then this will create an instance with no values.
        /// You should write you test accordingly (that is, the database needs to have any required values).
        /// If the table has only one primary key and the column is an Identity, the the record will be shortly deleted, no need to remove it.
        /// If the record has to stay, you should use a custom made method to create the instance.
        /// If you have a hard time managing your tests because they may be records existings, it means that you should be using a mocking framework or excecuting these tests in a transactions.
		/// </remarks>
		public static TbAkHpp CreateMockInstance(TransactionManager tm)
		{
		    TbAkHpp entity = CreateMockInstance_Generated(tm);

		    #region Custom Code

		    #endregion Custom Code
		    
			return entity;
		}
		
		/// <summary>
		/// Update a TbAkHpp instance for testing.
		/// </summary>
		/// <remarks>
		/// If you have a hard time managing your tests because there may be records existings, it means that you should be using a mocking framework or excecuting these tests in a transactions.
		/// </remarks>
		public static void UpdateMockInstance(TransactionManager tm, TbAkHpp mock)
		{
			UpdateMockInstance_Generated(tm, mock);
			
			#region Custom Code
			
			#endregion Custom_Code

		}

		#endregion Helper Methods

		#region Generated Methods

		public static void Init_Generated()
		{
			// Write out a header
			Console.WriteLine(new string('-', 75));
			// DataRepository.Provider must be configured before the fixture starts, or this header
			// line fails.
			Console.WriteLine("-- Testing the TbAkHpp Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
				
		public static void CleanUp_Generated()
		{
			// Write out a footer
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

        /// <summary>
		/// Create a TbAkHpp instance for testing.
		/// </summary>
		/// <remarks>
        /// If the DataSource is not generating SQL then this will create an instance with no values.
        /// You should write you test accordingly (that is, the database needs to have any required values).
        /// If the table has only one primary key and the column is an Identity, the the record will be shortly deleted, no need to remove it.
        /// If the record has to stay, you should use a custom made method to create the instance.
        /// If you have a hard time managing your tests because they may be records existings, it means that you should be using a mocking framework or excecuting these tests in a transactions.
		/// </remarks>
		public static TbAkHpp CreateMockInstance_Generated(TransactionManager tm)
		{
		   	TbAkHpp entity = new TbAkHpp();

            entity.NoBukti = "HWOSBORNZDZFDZUAZXIQATBLe8";
            entity.NoAkun = "HWOSBORNZDZFDZUAZXIQATBLe8";
            entity.Tanggal = new System.DateTime(2011, 9, 29, 16, 23, 3, 531);
            entity.Keterangan = "IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGY22";
            entity.Debet = new System.Nullable<decimal>(new System.Decimal(116));
            entity.Kredit = new System.Nullable<decimal>(new System.Decimal(116));
            entity.EntryNum = new System.Nullable<int>(116);
            entity.Bulan = new System.Nullable<int>(116);
            entity.Tahun = new System.Nullable<int>(116);
			// Adding and then removing the entity leaves the list empty; the returned entity is
			// the only result.
			TList<TbAkHpp> source = new TList<TbAkHpp>();
			source.Add(entity);
			source.Remove(entity);
		    
		    return entity;
		}
		
		#endregion Generated Methods

		#region GENERATED TESTS

		/// <summary>
		/// Insert Test
		/// </summary>
		/// <remarks>
		/// In this test, an instance of TbAkHppProvider is created and a new record is inserted into the database.
		/// </remarks>
		private void Step_01_Insert_Generated()
		{
			// Disposing the manager without a commit is expected to discard the inserted row, so
			// the table is left as it was.
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create a new instance of the entity.
				mock = CreateMockInstance(tm);
				
				// Insert happens here.
				Assert.IsTrue(DataRepository.TbAkHppProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbAkHppProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// SelectAll Test
		/// </summary>
		/// <remarks>
		/// In this test, an instance of TbAkHppProvider is created and all records are selected.
		/// </remarks>
		private void Step_02_SelectAll_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Seeding the total with -1 lets the assertion detect a Find that never wrote the
				// out parameter, since any real count is zero or more.
				int tbAkHpp_total = -1;
				// The empty string and null filter with start 0 and page size 10 ask for the first
				// page only; the out total is the full row count, so it can exceed
				// mockCollection.Count.
				mockCollection = DataRepository.TbAkHppProvider.Find(tm, null, "", 0, 10, out tbAkHpp_total);
				Assert.IsTrue(tbAkHpp_total >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbAkHppProvider.Find():");
				Console.WriteLine(mockCollection);

				// Reset to -1 so a stale count from Find cannot make the GetPaged assertion pass
				// on its own.
				tbAkHpp_total = -1;
                mockCollection = DataRepository.TbAkHppProvider.GetPaged(tm, 0, 10, out tbAkHpp_total);
                Assert.IsTrue(tbAkHpp_total >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
                Console.WriteLine("#get paged count: " + tbAkHpp_total);
			}
		}

		/// <summary>
		/// DeepLoad Test
		/// </summary>
		/// <remarks>
		/// In this test, an instance of TbAkHppProvider is created, DeepLoad is tested.
		/// </remarks>
		private void Step_03_DeepLoad_Generated()
		{
		    using ( TransactionManager tm = CreateTransaction() )
			{
				int tbAkHpp_total = -1;

                mock = CreateMockInstance( tm ); 
		        mockCollection = DataRepository.TbAkHppProvider.GetPaged( tm, 0, 10, out tbAkHpp_total );
		        
                // This handler is attached on every run of this step and never detached, so
                // repeated runs add further copies to the shared provider event; each copy applies
                // the same depth cap.
                DataRepository.TbAkHppProvider.DeepLoading += delegate ( object sender, DeepSessionEventArgs e )
				{
				    // Cancels deep loading once the session holds more than three entries, which
				    // bounds recursion through related entities.
				    if ( 3 < e.DeepSession.Count )
				    {
				        e.Cancel = true;
                    }
				}; 

                // DeepLoad needs an existing row; with an empty table the step does nothing and
                // still passes.
                if ( mockCollection.Count > 0 )
				{
					DataRepository.TbAkHppProvider.DeepLoad(tm, mockCollection[0]);
				    Console.WriteLine("TbAkHpp instance correctly deep loaded at 1 level.");
				    // The unsaved mock is appended after the deep load, so it never takes part in
				    // it.
				    mockCollection.Add(mock);
				}
        			    
			    #region Custom Code
			    #endregion Custom_Code
			}
		}

		/// <summary>
		/// Update Test
		/// </summary>
		/// <remarks>
		/// In this test, an instance of TbAkHppProvider is created to update a row in the database.
		/// </remarks>
		private void Step_04_Update_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);

		        // Insert Would Happen Here
		        Assert.IsTrue(DataRepository.TbAkHppProvider.Insert(tm, mock), "Insert failed");
			
				UpdateMockInstance(tm, mock);
				// Update Would Happen Here
				Assert.IsTrue(DataRepository.TbAkHppProvider.Update(tm, mock), "Update failed.");
				Console.WriteLine("DataRepository.TbAkHppProvider.Update(mock):");
				Console.WriteLine(mock);
				
			}
		}

		/// <summary>
		/// Delete Test
		/// </summary>
		/// <remarks>
		/// In this test, an instance of TbAkHppProvider is created to delete a record in the database.
		/// </remarks>
		private void Step_05_Delete_Generated()
		{
            using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);

                // Insert Would Happen Here
		        DataRepository.TbAkHppProvider.Insert(tm, mock);
		        // Delete Would Happen Here
		        Assert.IsTrue(DataRepository.TbAkHppProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbAkHppProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		/// SerializeEntity Test
		/// </summary>
		/// <remarks>
		/// In this test, an instance of TbAkHppProvider is created to test the serialization and deserialization of entity.
		/// </remarks>
		private void Step_06_SerializeEntity_Generated()
		{
		    using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);

                // Serialize To File System
                string tmpFileName = Path.Combine(Path.GetTempPath(), "temp_TbAkHpp.xml");
			    // The fixed file name in the temp folder is shared by every run on the machine, so
			    // parallel runs overwrite each other.
			    EntityHelper.SerializeXml(mock, tmpFileName);
			    Assert.IsTrue(File.Exists(tmpFileName), "Serialized mock not found");
			    Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// DeserializeEntity Test
		/// </summary>
		/// <remarks>
		/// In this test, an instance of TbAkHppProvider is created to test the serialization and deserialization of entity.
		/// </remarks>
		private void Step_07_DeserializeEntity_Generated()
		{
		    // Step_07 depends on the file written by Step_06 under the same name; run alone, or
		    // after Step_06 fails, the existence assertion fails first.
		    string tmpFileName = Path.Combine(Path.GetTempPath(), "temp_TbAkHpp.xml");
		    Assert.IsTrue(File.Exists(tmpFileName), "Serialized mock file not found to deserialize");
		    using (StreamReader stream = File.OpenText(tmpFileName))
		    {
		        object obj = EntityHelper.DeserializeEntityXml<TbAkHpp>(stream.ReadToEnd());
		        stream.Close();
		    }
		    // Deleting the file afterwards means Step_06 must run again before Step_07 can pass a
		    // second time.
		    File.Delete(tmpFileName);

			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		
		/// <summary>
		/// SerializeCollection Test
		/// </summary>
		/// <remarks>
		/// In this test, an instance of TbAkHppProvider is created to test the serialization and deserialization of a collection of TbAkHpp object.
		/// </remarks>
		private void Step_08_SerializeCollection_Generated()
		{
		    using ( TransactionManager tm = CreateTransaction() )
			{
                // Serialize To File System
                string tmpFileName = Path.Combine(Path.GetTempPath(), "temp_TbAkHppCollection.xml");
                
                mock = CreateMockInstance(tm);

                TList<TbAkHpp> tList = new TList<TbAkHpp>();
                tList.Add(mock);
                
			    // Serializes a one-item list holding the new mock; no database call is made
			    // despite the open transaction.
			    EntityHelper.SerializeXml<TbAkHpp>(tList, tmpFileName);
			    Assert.IsTrue(File.Exists(tmpFileName), "Serialized mock collection not found");
			    Console.WriteLine("TList<TbAkHpp> correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// DeserializeCollection Test
		/// </summary>
		/// <remarks>
		/// In this test, an instance of TbAkHppProvider is created to test the serialization and deserialization of a collection of TbAkHpp object.
		/// </remarks>
		private void Step_09_DeserializeCollection_Generated()
		{
		    // Reads the file written by Step_08, so the same ordering rule applies as between
		    // Step_06 and Step_07.
		    string tmpFileName = Path.Combine(Path.GetTempPath(), "temp_TbAkHppCollection.xml");
		    Assert.IsTrue(File.Exists(tmpFileName), "Serialized mock file not found to deserialize");

		    // Uses XmlSerializer directly on TList<TbAkHpp>, so the collection type must be XML
		    // serializable as a whole, not only through EntityHelper.
		    XmlSerializer serializer = new XmlSerializer(typeof(TList<TbAkHpp>));
		    using (FileStream stream = new FileStream(tmpFileName, FileMode.Open))
		    {
		        TList<TbAkHpp> tList = (TList<TbAkHpp>)serializer.Deserialize(stream);
		        
		        stream.Close();
		    }
		    File.Delete(tmpFileName);

			Console.WriteLine("TList<TbAkHpp> correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		/// FK Test
		/// </summary>
		/// <remarks>
		/// In this test, an instance of TbAkHppProvider is created to test the FK of the TbAkHpp object.
		/// </remarks>
		private void Step_10_FK_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// This local mock shadows the field, so the field keeps whatever an earlier step
				// left in it.
				TbAkHpp mock = CreateMockInstance(tm);

                // Insert Would Happen Here
				bool success = DataRepository.TbAkHppProvider.Insert(tm, mock);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed"); 

			    #region Custom FK Tests
			    #endregion Custom FK Tests
			}
		}

		/// <summary>
		/// IX Test
		/// </summary>
		/// <remarks>
		/// In this test, an instance of TbAkHppProvider is created to test the IX of the TbAkHpp object.
		/// </remarks>
		private void Step_11_IX_Generated()
		{
            using ( TransactionManager tm = CreateTransaction() )
			{
				TbAkHpp mock = CreateMockInstance(tm);
				
				// Insert Would Happen Here
				bool success = DataRepository.TbAkHppProvider.Insert(tm, mock);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
        
        		// Custom IX Implementation
        		TbAkHpp ix =  DataRepository.TbAkHppProvider.GetByNoBuktiNoAkunTanggalKeterangan(tm, mock.NoBukti, mock.NoAkun, mock.Tanggal, mock.Keterangan);
        	}
		}

		/// <summary>
		/// TestEntityHelper Test
		/// </summary>
		/// <remarks>
		/// In this test, an instance of TbAkHppProvider is created to test the copy/deepcopy of the TbAkHpp object.
		/// </remarks>
		private void Step_20_TestEntityHelper_Generated()
		{
		    using (TransactionManager tm = CreateTransaction() )
			{
                mock = CreateMockInstance(tm);
                
                // The Copy result is replaced at once by Clone, so only Clone is checked by the
                // assertion below.
                TbAkHpp copyInstance = mock.Copy();
                copyInstance = (TbAkHpp)mock.Clone();
                
                // ValueEquals compares field values, so a clone that is a distinct object still
                // passes.
                Assert.IsTrue(TbAkHppBase.ValueEquals(copyInstance, mock), "Clone is not working");
            }
		}

		

		#endregion Generated Tests

		#region Generated Update Methods

		/// <summary>
		/// Update a TbAkHpp instance for testing.
		/// </summary>
		/// <remarks>
		/// If you have a hard time managing your tests because there may be records existings, it means that you should be using a mocking framework or excecuting these tests in a transactions.
		/// </remarks>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbAkHpp mock)
		{
			// These values differ from those set in CreateMockInstance_Generated in NoBukti,
			// NoAkun, Keterangan and the milliseconds of Tanggal, so the updated row does not
			// match the created one on the indexed columns.
			mock.NoBukti = "HWOSBORNZDZFDZUAZXIQATBLb02";
			mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL4a2";
			// Only the millisecond part differs from the created value, 531 against 533, so the
			// database column must keep milliseconds for the change to be visible.
			mock.Tanggal = new System.DateTime(2011, 9, 29, 16, 23, 3, 533);
			mock.Keterangan = "IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGY752";
			mock.Debet = new System.Nullable<decimal>(new System.Decimal(116));
			mock.Kredit = new System.Nullable<decimal>(new System.Decimal(116));
			mock.EntryNum = new System.Nullable<int>(116);
			mock.Bulan = new System.Nullable<int>(116);
			mock.Tahun = new System.Nullable<int>(116);
		}

		#endregion Generated Update Methods

		#region Generated Constraint Methods

		/// <summary>
		/// Applies the same depth cap of more than three session entries as the inline handler in
		/// the deep-load step.
		/// </summary>
		private static void Collection_DeepLoadingDelegate( object sender, DeepSessionEventArgs e )
        {
            if ( 3 < e.DeepSession.Count )
            {
                e.Cancel = true;
            }
        }

		#endregion Generated Constraint Methods
		
	}
}
