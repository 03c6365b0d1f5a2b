#region Using Directives
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Configuration.Provider;
using System.Xml.Serialization;
using System.Collections.Generic;

using NUnit.Framework;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.UnitTests
{
	/// <summary>
	/// This class is test for the Tbtransaksilain class.
	/// </summary>
	[TestFixture]
	public class TbtransaksilainTest
	{
		#region Variable Declarations
		/// <summary>
		/// Shared between steps, but each step that uses it assigns a fresh instance first, so no
		/// step depends on another's value.
		/// </summary>
		private Tbtransaksilain mock = null;
		/// <summary>
		/// The collection of records returned by the queries.
		/// </summary>
		private TList<Tbtransaksilain> mockCollection = null;
       	/// <summary>
       	/// This is static and is assigned in Step_03. It is attached to the provider's DeepLoading
       	/// event, which lives for the rest of the run.
       	/// </summary>
       	static EntityProviderBaseCore<Tbtransaksilain, TbtransaksilainKey>.DeepLoadingEventHandler deepLoadingHandler = null;
		
		/// <summary>
		/// Returns null when the provider has no transaction support; each caller's using block
		/// accepts a null, and the steps then run outside any transaction.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tran = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tran = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets a step read its own uncommitted rows. No step ever calls
				// Commit, so disposing the manager at the end of a using block leaves every
				// insert, update and delete uncommitted.
				tran.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tran;
		}
	
		#endregion


		#region Constructors

		
		[TestFixtureSetUp]
		public void Init()
		{
		    // Only prints a banner naming the active provider; nothing in the database is prepared
		    // here.
		    Init_Generated();
		}
		
		[TestFixtureTearDown]
		public void Dispose() 
		{
		    CleanUp_Generated();
		}
	
		#endregion Constructors
	
		#region Run before/after all tests
		/// <summary>
		/// Run before the Test Fixture.
		/// </summary>
		public static void Init_Generated()
		{
			// Write Output Version
			Console.WriteLine(new string('-', 75));
			// DataRepository.Provider must already be configured; it is read here before any test
			// runs.
			Console.WriteLine("-- Testing the Tbtransaksilain Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		
		/// <summary>
		/// Run after the test fixture has finished.
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		#endregion

		#region Tests - Basic Tests
		
		/// <summary>
		///	This method will INSERT a new record
		/// </summary>
		///		
		///<remarks>
		///	The table has only PKs and/or DFs so it is safe to do a real
		///	INSERT.  No clean up is necessary since we are rolling back
		///	the transaction.
		///</remarks>		
		[Test]
		public void Step_01_Insert()
		{
		    Step_01_Insert_Generated();
		}
		
		/// <summary>
		/// Grab all the records to look at them.
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
		    Step_02_SelectAll_Generated();
		}
		
		
		/// <summary>
		/// Test the DeepLoad method.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
		    Step_03_DeepLoad_Generated();
		}
		

		
        /// <summary>
        /// This method will Update a record (either directly through the
        /// Provider as used here or through a custon method in the
        /// TbtransaksilainProvider
        /// </summary>
        [Test]
        public void Step_04_Update()
        {
            Step_04_Update_Generated();
		}
		
		/// <summary>
		/// This method will test the Delete methods.
		/// We will Delete the record we just inserted/updated.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
		    Step_05_Delete_Generated();
		}
		
		#endregion
		
		#region XML and Back

		/// <summary>
		/// This method will test serialization and deserialization of an entity 
		/// and some of the utility methods provided in EntityHelper.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
		    Step_06_SerializeEntity_Generated();
		}
		
		/// <summary>
		/// This method will test serialization and deserialization of an EntityCollection 
		/// and some of the utility methods provided in EntityHelper.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
		    Step_07_DeserializeEntity_Generated();
		}
		
		/// <summary>
		/// This method will test serialization and deserialization of an EntityCollection 
		/// and some of the utility methods provided in EntityHelper.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
		    Step_08_SerializeCollection_Generated();
		}
		
		/// <summary>
		/// This method will test serialization and deserialization of an EntityCollection 
		/// and some of the utility methods provided in EntityHelper.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
		    Step_09_DeserializeCollection_Generated();
		}
		
		#endregion

        #region Foreign Key Tests
		/// <summary>
		/// This method will select a record by the FK_tbtransaksilain_tbadmin index
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
		    Step_10_FK_Generated();
		}
		#endregion
		
		#region Index Tests
		
		#region IX_Tbtransaksi_last_insert Tests
		/// <summary>
        /// This method will Select a record by the IX_Tbtransaksi_last_insert
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
		    Step_11_IX_Generated();
		}
		
		#endregion
		
		#endregion
		
		#region EntityHelper Tests
		/// <summary>
		/// This method will test the EntityHelper.Clone, EntityHelper.Copy, and EntityHelper.ValueEquals methods.
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
		    Step_20_TestEntityHelper_Generated();
		}
		#endregion

		#region Private Methods - Mock Helpers
		
		/// <summary>
		/// Gets a test instance.
		/// </summary>
		public static Tbtransaksilain CreateMockInstance(TransactionManager tm)
		{
			return CreateMockInstance_Generated(tm);
		}

		/// <summary>
		/// Updates a test instance.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, Tbtransaksilain mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}

		/// <summary>
		/// Cancels deep loading beyond three levels.
		/// </summary>
		private static void OnDeepLoading(object sender, DeepSessionEventArgs e)
		{
			// A DeepSession count above 3 cancels the load, so at most three levels are followed.
			// This stops cyclic relations from recursing without end.
			if (e.DeepSession.Count > 3)
				e.Cancel = true;
		}
		
		#endregion

        #region Private Methods - Data Level

		public static Tbtransaksilain CreateMockInstance_Generated(TransactionManager tm)
		{
			Tbtransaksilain newInst = new Tbtransaksilain();
			// This is the key that Step_11 looks records up by. UpdateMockInstance_Generated sets
			// a different key, so an updated instance never collides with a fresh one inside the
			// same transaction.
			newInst.Idtransaksi = "HWOSBORNZDZFDZUAZXIQATBLe4";
			newInst.Jenis = "HWOSBORNZDZFDZUAZXIQATBL";
			newInst.Nominal = new decimal(215);
			newInst.Ket = "HWOSBORNZDZFDZUAZXIQATBL";
			// Each field is a fixed literal, so every call yields entities that are equal by
			// value. Step_20's ValueEquals check relies on this.
			newInst.Tanggal = new DateTime(2011, 9, 29, 16, 22, 41, 678);
			TList<Tbtransaksilain> tmpColl = new TList<Tbtransaksilain>();
			tmpColl.Add(newInst);
			tmpColl.Remove(newInst);
            return newInst;
		}

		public static void UpdateMockInstance_Generated(TransactionManager tm, Tbtransaksilain mock)
		{
			// The key changes here as well as the other fields. Any caller that updates an
			// instance already in the store is therefore writing under a new key.
			mock.Idtransaksi = "HWOSBORNZDZFDZUAZXIQATBLf12";
			mock.Jenis = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Nominal = new decimal(215);
			mock.Ket = "HWOSBORNZDZFDZUAZXIQATBL2";
			// This is one millisecond later than the created instance, so Tanggal differs between
			// the two even though Nominal stays at 215.
			mock.Tanggal = new DateTime(2011, 9, 29, 16, 22, 41, 679);
		}
		
		
		#endregion
		
		#region Private Methods - Each Method's Data Access Code
	    #region Step_01_Insert
	    /// <summary>
		///	This method will INSERT a new record
		/// </summary>
		///		
		///<remarks>
		///	The table has only PKs and/or DFs so it is safe to do a real
		///	INSERT.  No clean up is necessary since we are rolling back
		///	the transaction.
		///</remarks>
		#region Step_01 Generated dataAccess methods
		private void Step_01_Insert_Generated()
		{
			// START TRANSACTION in ADONET Patterns ************
			using (TransactionManager tm = CreateTransaction())
			{
				// create a mock class to use throughout the test class
				mock = CreateMockInstance(tm);

				// Everything written here is discarded when tm is disposed. The mock field keeps
				// the entity, but later steps replace it with a fresh instance.
				bool ret = DataRepository.TbtransaksilainProvider.Insert( tm, mock );
				Assert.IsTrue(ret, "Insert failed");
				
				// Display the results
				Console.WriteLine("DataRepository.TbtransaksilainProvider.Insert(mock):");
				Console.WriteLine (mock);
			}
			// END TRANSACTION in ADONET Patterns ************
		}
		#endregion
		#endregion

		#region Step_02_SelectAll
		/// <summary>
		/// Grab all the records to look at them.
		/// </summary>
		#region Step_02 Generated dataAccess methods
		private void Step_02_SelectAll_Generated()
		{
			// START TRANSACTION in ADONET Patterns ************
			using (TransactionManager tm = CreateTransaction())
			{
				// -1 is a sentinel: the assertion below fails unless Find overwrites it with a
				// count of zero or more.
				int totalRowCount=-1;
					
				// A null filter, an empty order and a page of int.MaxValue rows starting at row 0
				// request every row in the table. An empty table still passes, because it gives a
				// count of 0 and an empty collection.
				mockCollection = DataRepository.TbtransaksilainProvider.Find(tm, null, "", 0, int.MaxValue, out totalRowCount);

				Assert.IsTrue(totalRowCount >= 0 && mockCollection != null, "Query Failed to issue Find Command.");

				// Display the results
					
				Console.WriteLine("DataRepository.TbtransaksilainProvider.Find():");
				Console.WriteLine (mockCollection);
				
				// Grab all the records
				totalRowCount = -1;
				// totalRowCount is reset first so that this assertion checks GetPaged's own count,
				// not the one left by Find.
				mockCollection = DataRepository.TbtransaksilainProvider.GetPaged(tm, 0, int.MaxValue, out totalRowCount);
				
				Assert.IsTrue(totalRowCount >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");

				Console.WriteLine("#get paged count: " + totalRowCount);

			}
			// END TRANSACTION in ADONET Patterns ************
		}
		#endregion

		#endregion

		#region Step_03_DeepLoad
		/// <summary>
		/// Test the DeepLoad method.
		/// </summary>
		#region Step_03 Generated dataAccess methods
		private void Step_03_DeepLoad_Generated()
		{
			// START TRANSACTION in ADONET Patterns ************
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				
				// create a mock class to use throughout the test class
				mock = CreateMockInstance(tm);

				// Create a collection of mock object
				mockCollection = DataRepository.TbtransaksilainProvider.GetPaged(tm, 0, int.MaxValue, out count);

				// register delegate for the DeepLoading event
		deepLoadingHandler = new EntityProviderBaseCore<Tbtransaksilain, TbtransaksilainKey>.DeepLoadingEventHandler( OnDeepLoading );
				// The handler is attached before DeepLoad so that the three-level limit applies to
				// it.
				DataRepository.TbtransaksilainProvider.DeepLoading += deepLoadingHandler;

				// If Collection has atleast one value
				if (mockCollection.Count > 0)
				{
					//testing collection 
					DataRepository.TbtransaksilainProvider.DeepLoad(tm, mockCollection[0]);
					// This only runs when the table has at least one row; with an empty table,
					// DeepLoad is never exercised.
					Console.WriteLine("Tbtransaksilain instance correctly deep loaded at 1 level.");

					// Add newInst to mock collection and test
					mockCollection.Add(mock);
				}
			}
			// END TRANSACTION in ADONET Patterns ************
		}
		#endregion

		#endregion

		#region Step_04_Update
        /// <summary>
        /// This method will Update a record (either directly through the
        /// Provider as used here or through a custon method in the
        /// TbtransaksilainProvider
        /// </summary>
        #region Step_04 Generated dataAccess methods
        private void Step_04_Update_Generated()
		{
			// START TRANSACTION in ADONET Patterns ************
			using (TransactionManager tm = CreateTransaction())
			{
				// create an mock record to work with
				mock = CreateMockInstance(tm);

				// <=========== PERFORM THE ACUTAL TEST	
				// INSERT a record since it has to exist in order to test the UPDATE
				bool ret = DataRepository.TbtransaksilainProvider.Insert(tm, mock);
				// Update needs an existing row, so a failed insert stops the test here.
				Assert.IsTrue (ret, "Insert failed");

				// The instance is updated after it is inserted. The row stored is the created
				// one, and the Update call below writes the changed values to it.
				UpdateMockInstance(tm, mock);
					 
				// UPDATE the updated entity instance in the datastore.
				ret = DataRepository.TbtransaksilainProvider.Update(tm, mock);
				// END PERFORM THE ACUTAL TEST ************>
		
				Assert.IsTrue (ret, "Update failed.");
				
				// display the results	
				Console.WriteLine("DataRepository.TbtransaksilainProvider.Update(mock):");
	            Console.WriteLine (mock);
		
			}
			// END TRANSACTION in ADONET Patterns ************
		}
		#endregion

		#endregion

		#region Step_05_Delete
		#region Step_05 Generated dataAccess methods
		/// <summary>
		/// The insert result is not checked, so a failed insert shows up only as a failed Delete.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			// START TRANSACTION in ADONET Patterns ************
			using (TransactionManager tm = CreateTransaction())
			{
				// create a mock record to work with
				mock = CreateMockInstance(tm);

				// INSERT a record since it has to exist in order to test the DELETE
				DataRepository.TbtransaksilainProvider.Insert(tm, mock);
				
				// <=========== PERFORM THE ACUTAL TEST
				bool ret = DataRepository.TbtransaksilainProvider.Delete(tm, mock);
				// END PERFORM THE ACUTAL TEST ************>
		
				Assert.IsTrue (ret, "Delete failed.");
				
				// display the result			
				Console.WriteLine("DataRepository.TbtransaksilainProvider.Delete(mock):");
	            Console.WriteLine (mock);
				
			}
			// END TRANSACTION in ADONET Patterns ************
		}
		#endregion

		#endregion

		#region Step_06_SerializeEntity
		#region Step_06 Generated dataAccess methods
		/// <summary>
		/// The XML file written here is read back and then deleted by Step_07. NUnit runs tests in
		/// name order, so Step_06 runs first.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			// START TRANSACTION in ADONET Patterns ************
			using (TransactionManager tm = CreateTransaction())
			{
				// create a mock object
				mock = CreateMockInstance(tm);

				// temporary file path where the serialized object is stored.             
				string temp_file_path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_Tbtransaksilain.xml");

				// Serialize newInst and save it in a temp file.
				EntityHelper.SerializeXml(mock, temp_file_path);

				// Throw exception if serialized object not found
				Assert.IsTrue(File.Exists(temp_file_path), "Serialized mock not found");

				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
			// END TRANSACTION in ADONET Patterns ************
		}
		#endregion

		#endregion
		
		#region Step_07_DeserializeEntity
		#region Step_07 Generated dataAccess methods
		/// <summary>
		/// This test depends on the file left by Step_06. If it runs alone, it fails at the
		/// File.Exists assertion.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// temporary file path where the serialized object is stored.             
			string temp_file_path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_Tbtransaksilain.xml");

			// Throw exception if serialized object not found
			Assert.IsTrue(File.Exists(temp_file_path), "Serialized mock file not found to deserialize");

			// Get a Stream on the serialized object file
			using (StreamReader s = File.OpenText(temp_file_path))
			{
                //Create an instance of class to hold in deserialized data.
				object deserialized_obj = EntityHelper.DeserializeEntityXml<Tbtransaksilain>(s.ReadToEnd());

				// Close the stream
				s.Close();
			}
			// delete the temp file
			File.Delete(temp_file_path);

			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		#endregion

		#endregion

		#region Step_08_SerializeCollection
		#region Step_08 Generated dataAccess methods
		/// <summary>
		/// This writes temp_TbtransaksilainCollection.xml, which Step_09 reads and then deletes.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			// START TRANSACTION in ADONET Patterns ************
			using (TransactionManager tm = CreateTransaction())
			{	
				// temporary file path where the serialized object is stored.             
				string temp_file_path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbtransaksilainCollection.xml");

				// create an mock record to work with
				mock = CreateMockInstance(tm);
				
				// Create a collection of mock object
                TList<Tbtransaksilain> mocks = new TList<Tbtransaksilain>();
                mocks.Add(mock);

				// Serialize mocks and save it in a file.
				EntityHelper.SerializeXml<Tbtransaksilain>(mocks, temp_file_path);

				// Throw exception if serialized object not found
				Assert.IsTrue(File.Exists(temp_file_path), "Serialized mock collection not found");

				Console.WriteLine("TList<Tbtransaksilain> correctly serialized to a temporary file.");
			}
			// END TRANSACTION in ADONET Patterns ************
		}
		#endregion

		#endregion
		
		#region Step_09_DeserializeCollection
		#region Step_09 Generated dataAccess methods
		/// <summary>
		/// This test depends on Step_08's file. It uses XmlSerializer directly rather than
		/// EntityHelper, so the collection must stay deserializable as
		/// TList&lt;Tbtransaksilain&gt;.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// temporary file path where the serialized object is stored.             
			string temp_file_path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbtransaksilainCollection.xml");

			// Throw exception if serialized object not found
			Assert.IsTrue(File.Exists(temp_file_path), "Serialized mock file not found to deserialize");

			// Create an instance of class where deserialized data would be stored.
			XmlSerializer serial = new XmlSerializer(typeof(TList<Tbtransaksilain>));

			// Get a Stream on the serialized object file
			using (FileStream fs = new FileStream(temp_file_path, FileMode.Open))
			{
				//Create an instance of class to hold in deserialized data.
				TList<Tbtransaksilain> deserializedMocks = (TList<Tbtransaksilain>) serial.Deserialize(fs);

				// Close the stream
				fs.Close();
			}
			// delete the temp file
			File.Delete(temp_file_path);

			Console.WriteLine("TList<Tbtransaksilain> correctly deserialized from a temporary file.");
		}
		#endregion

		#endregion

		#region Step_10_FK
		/// <summary>
		/// This method will select a record by the FK_tbtransaksilain_tbadmin index
		/// </summary>
		#region Step_10 Generated dataAccess methods
		private void Step_10_FK_Generated()
		{
			// START TRANSACTION in ADONET Patterns ************
			using (TransactionManager tm = CreateTransaction())
			{
				// This step only confirms that a row can be inserted; no query through the
				// FK_tbtransaksilain_tbadmin index is made.
				Tbtransaksilain newInst = CreateMockInstance(tm);
				bool ret;
				// Insert a record
				ret = DataRepository.TbtransaksilainProvider.Insert(tm, newInst);
				
				Assert.IsTrue(ret, "Could Not Test FK, Insert Failed");


			}
			// END TRANSACTION in ADONET Patterns ************
		}
		#endregion

		#endregion

		#region Step_11 dataAccess methods for Index IX_Tbtransaksi_last_insert
        /// <summary>
        /// This method will Select a record by the IX_Tbtransaksi_last_insert
		/// </summary>
		#region Step_11 Generated dataAccess methods
		private void Step_11_IX_Generated()
		{
			// START TRANSACTION in ADONET Patterns ************
			using (TransactionManager tm = CreateTransaction())
			{
				Tbtransaksilain newInst = CreateMockInstance(tm);
				bool ret;

				// Insert a record
				ret = DataRepository.TbtransaksilainProvider.Insert(tm, newInst);
				
				// GetByIdtransaksi below looks up the key of the row just inserted. That row is
				// visible because the lookup runs in the same transaction.
				Assert.IsTrue(ret, "Could Not Test IX, Insert Failed");

                // Select a record based on the index - IX_Tbtransaksi_last_insert
                Tbtransaksilain testInst = DataRepository.TbtransaksilainProvider.GetByIdtransaksi(tm, newInst.Idtransaksi);

			}
			// END TRANSACTION in ADONET Patterns ************
		}
		#endregion

		#endregion

		#region Step_20_TestEntityHelper
		#region Step_20 Generated dataAccess methods
		private void Step_20_TestEntityHelper_Generated()
		{
			// START TRANSACTION in ADONET Patterns ************
			using (TransactionManager tm = CreateTransaction())
			{	
				// Copy's result is replaced by Clone's, so the ValueEquals assertion below
				// compares only the clone with the original.
				mock = CreateMockInstance(tm);
			
			    // These methods can common be found in the EntityHelper class.

				// Test for Copying Data From One Entity to Another
				Tbtransaksilain mockCopy = mock.Copy();

				// Test for Cloning an Entity
				mockCopy = (Tbtransaksilain) mock.Clone();

				// Test for comparing two (2) Entities by Value
				Assert.IsTrue (Tbtransaksilain.ValueEquals(mockCopy, mock), "Clone is not working");

			}
			// END TRANSACTION in ADONET Patterns ************
		}
		#endregion

		#endregion
		#endregion
	}
}
