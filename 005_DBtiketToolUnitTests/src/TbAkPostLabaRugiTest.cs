#region using

using System;
using System.Data;
using System.IO;
using System.Collections.Generic;
using System.Xml.Serialization;

using NUnit.Framework;

using DBtiketTool.Entities;
using DBtiketTool;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#endregion

namespace DBtiketTool.UnitTests
{
	/// <summary>
	/// This class is used to Test all methods in the TbAkPostLabaRugi Entity.
	/// </summary>
	[TestFixture]
	public class TbAkPostLabaRugiTest
	{
		#region Global Variables

		// Mock object used for testing
		TbAkPostLabaRugi mock = null;
		
		// Mock collections used for testing
		TList<TbAkPostLabaRugi> mockCollection = null;

		#endregion

		#region TestFixtureSetup & TestFixtureTearDown
		
		/// <summary>
		/// This method is called before the test begins.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{ 
			Init_Generated();
		}

		/// <summary>
		/// This method is called after the test has completed.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		#endregion

		#region Test Methods

		#region Step_01_Insert

		// To run the test you can select the method "Step_01_Insert"
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		#endregion

		#region Step_02_SelectAll

		//To run the test you can select the method "Step_02_SelectAll"
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		#endregion

		#region Step_03_DeepLoad

		//To run the test you can select the method "Step_03_DeepLoad"
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		#endregion

		#region Step_04_Update

		//To run the test you can select the method "Step_04_Update"
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		#endregion

		#region Step_05_Delete

		//To run the test you can select the method "Step_05_Delete"
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		#endregion

		#region Step_06_SerializeEntity

		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		#endregion

		#region Step_07_DeserializeEntity

		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		#endregion

		#region Step_08_SerializeCollection

		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		#endregion

		#region Step_09_DeserializeCollection

		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		#endregion

		#region Step_10_FK

		//To run the test you can select the method "Step_10_FK"
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		#endregion

		#region Step_11_IX

		//To run the test you can select the method "Step_11_IX"
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		#endregion

		#region Step_20_TestEntityHelper

		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

		#endregion

		#endregion

		#region Helper Methods

		private static TransactionManager CreateTransaction()
		{
			// Create a new transaction, not usually used for read-only operations
			TransactionManager txManager = null; 
			
			// Attempt to Create a Transaction only if the provider supports it
			if ( DataRepository.Provider.IsTransactionSupported )
			{
				// When the provider cannot do transactions, tm stays null and every step below
				// runs against the database directly, so inserted rows are kept. With a
				// transaction, nothing is committed here, and disposing the manager at the end of
				// each using block is meant to discard the step's changes.
				txManager = DataRepository.Provider.CreateTransaction();
				// Read-uncommitted lets queries inside the transaction see rows that are not yet
				// committed.
				txManager.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			
			return txManager;
		}

		/// <summary>
		/// This method is used to generate a new mock instance.
		/// </summary>
		/// <param name="tm">The transaction manager object is used for specifying in which transaction you would like to insert the records. You can also specify Nothing to insert in a non-transactional way.</param>
		/// <returns>TbAkPostLabaRugi - Newly created mock instance</returns>
		public static TbAkPostLabaRugi CreateMockInstance(TransactionManager tm)
		{
			return CreateMockInstance_Generated(tm);
		}
		
		/// <summary>
		/// This method is used to update the mock instance.
		/// </summary>
		/// <param name="tm">The transaction manager object is used for specifying in which transaction you would like to insert the records. You can also specify Nothing to insert in a non-transactional way.</param>
		/// <param name="mock">The instance of the entity to update before persisting it in the database.</param>
		public static void UpdateMockInstance(TransactionManager tm, TbAkPostLabaRugi mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		
		#endregion
		
		#region Generated Methods
		#region Init_Generated
		
		public static void Init_Generated()
		{
			//-------------------------------------------------
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbAkPostLabaRugi Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		#endregion
		
		#region CleanUp_Generated
		
		public static void CleanUp_Generated()
		{
			//-------------------------------------------------
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();

		}
		#endregion

		#region Step_01_Insert_Generated

		private void Step_01_Insert_Generated()
		{
			//--------------------------------------------------
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create a new mock instance
				mock = CreateMockInstance(tm);	
				
				// insert record into the database
				Assert.IsTrue( DataRepository.TbAkPostLabaRugiProvider.Insert(tm, mock), "Insert failed");
				
				// Display the results
				Console.WriteLine("DataRepository.TbAkPostLabaRugiProvider.Insert(mock):");
				Console.WriteLine(mock);
				
				// Finished with the mock instance
			}
		}
		#endregion

		#region Step_02_SelectAll_Generated

		private void Step_02_SelectAll_Generated()
		{
			//---------------------------------
			using ( TransactionManager tm = CreateTransaction() )
			{
				//---------------------------------------------------
				int pageSize = -1;
				// The total count starts at -1 so the assertion can tell whether the provider set
				// it. A null where-clause and an empty sort string ask for every row, and paging
				// takes row 0 onward with a page size of 10.
				mockCollection = DataRepository.TbAkPostLabaRugiProvider.Find( tm, null, "", 0, 10, out pageSize);
				Assert.IsTrue( pageSize >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				//---------------------------------------------------
				Console.WriteLine("DataRepository.TbAkPostLabaRugiProvider.Find():");
				Console.WriteLine(mockCollection);
				
				//---------------------------------------------------
				// get a list of TbAkPostLabaRugi by its paged method
				pageSize = -1;
				// The count is reset to -1 so this check does not pass on the value left from
				// Find.
				mockCollection = DataRepository.TbAkPostLabaRugiProvider.GetPaged( tm, 0, 10, out pageSize);
				Assert.IsTrue( pageSize >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				//---------------------------------------------------
				Console.WriteLine("#get paged count: " + pageSize.ToString());
				
				//--------------------
				// Finished with query results
			}
		}
		#endregion

		#region Step_03_DeepLoad_Generated

		private void Step_03_DeepLoad_Generated()
		{
			//---------------------------------
			using ( TransactionManager tm = CreateTransaction() )
			{
				int pageSize = -1;

				// Create a new mock instance
				mock = CreateMockInstance(tm);
				
				// Get a list of mock instances
				mockCollection = DataRepository.TbAkPostLabaRugiProvider.GetPaged( tm, 0, 10, out pageSize);
				
				// deep load that entity with the specified filter method
				DataRepository.TbAkPostLabaRugiProvider.DeepLoading += new EntityProviderBaseCore<TbAkPostLabaRugi, TbAkPostLabaRugiKey>.DeepLoadingEventHandler(
					delegate(object sender, DeepSessionEventArgs e)
					{
						if ( e.DeepSession.Count > 3 )
							e.Cancel = true;
					});
				// On an empty table the deep load is skipped and the step still passes.
				if ( mockCollection.Count > 0 )
				{
					//---------------
					DataRepository.TbAkPostLabaRugiProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbAkPostLabaRugi instance correctly deep loaded at 1 level.");
					// The unsaved mock is only added to the in-memory list; it is never written to
					// the database.
					mockCollection.Add(mock);
				}
			}
		}
		#endregion

		#region Step_04_Update_Generated

		private void Step_04_Update_Generated()
		{
			//--------------------------------------------------
			using ( TransactionManager tm = CreateTransaction() )
			{
				// create and add a new entity that we will persist on update call
				mock = CreateMockInstance(tm);
				
				// persist the entity -it's just for the update
				Assert.IsTrue( DataRepository.TbAkPostLabaRugiProvider.Insert(tm, mock), "Insert failed" );
				
				// update mock data
				UpdateMockInstance(tm, mock);
				
				// persist the entity and save the changes
				Assert.IsTrue( DataRepository.TbAkPostLabaRugiProvider.Update(tm, mock), "Update failed.");

				// Display the results
				Console.WriteLine("DataRepository.TbAkPostLabaRugiProvider.Update(mock):");
				Console.WriteLine(mock);
				
				// Finished with the mock instance
			}

		}
		#endregion

		#region Step_05_Delete_Generated

		private void Step_05_Delete_Generated()
		{
			//--------------------------------------------------
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create a new mock instance
				mock = CreateMockInstance(tm);	
				
				// Insert a record into the database first
				DataRepository.TbAkPostLabaRugiProvider.Insert(tm, mock);

				// delete record from the database
				Assert.IsTrue( DataRepository.TbAkPostLabaRugiProvider.Delete(tm, mock), "Delete failed.");
				
				// Display the results
				Console.WriteLine("DataRepository.TbAkPostLabaRugiProvider.Delete(mock):");
				Console.WriteLine(mock);
				
				// Finished with the mock instance
			}
		}
		#endregion

		#region Step_06_SerializeEntity_Generated

		private void Step_06_SerializeEntity_Generated()
		{
			//--------------------------------------------------
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create a new mock instance
				mock = CreateMockInstance(tm);
				
				// Step 07 reads this exact path and deletes the file, so it only passes after Step
				// 06 has written it. Both steps depend on NUnit running tests in name order, and
				// the two names must stay in step.
				string filename = Path.Combine(Path.GetTempPath(),"temp_TbAkPostLabaRugi.xml");	

				// save the content of the entity in the mock file
				EntityHelper.SerializeXml(mock, filename);
				
				Assert.IsTrue(File.Exists(filename), "Serialized mock not found"); 
				Console.WriteLine("mock correctly serialized to a temporary file.");
				
				// Finished with the mock instance
			}
		}
		#endregion

		#region Step_07_DeserializeEntity_Generated

		private void Step_07_DeserializeEntity_Generated()
		{
			string filename = Path.Combine(Path.GetTempPath(),"temp_TbAkPostLabaRugi.xml");
			
			Assert.IsTrue(File.Exists(filename), "Serialized mock file not found to deserialize"); 
			
			using ( StreamReader sr = File.OpenText(filename) )
			{
				// The entity is only deserialized, never compared with the mock; the step fails
				// only if parsing throws.
				object deserialized = EntityHelper.DeserializeEntityXml<TbAkPostLabaRugi>( sr.ReadToEnd() );
				sr.Close();
			}
			
			// remove mock file
			File.Delete(filename);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		#endregion
		
		#region Step_08_SerializeCollection_Generated
		
		/// <summary>
		/// This method is used for testing
		/// </summary>
		void Step_08_SerializeCollection_Generated()
		{
			//--------------------------------------------------

			using ( TransactionManager tm = CreateTransaction() )
			{
				// Step 09 reads and deletes this file, so the name must match there and Step 08
				// must run first.
				string filename = Path.Combine(Path.GetTempPath(),"temp_TbAkPostLabaRugiCollection.xml");	
	
				// Create a new mock instance
				mock = CreateMockInstance(tm);
	
				// save the content of the entity in the mock file
				
				TList<TbAkPostLabaRugi> entityList = new TList<TbAkPostLabaRugi>();
				entityList.Add(mock);

				EntityHelper.SerializeXml<TbAkPostLabaRugi>(entityList, filename);
							
				Assert.IsTrue(File.Exists(filename), "Serialized mock collection not found"); 
				Console.WriteLine("TList<TbAkPostLabaRugi> correctly serialized to a temporary file.");
				
				// Finished with the collection of mock instances
			}
			
		}
		#endregion
		
		#region Step_09_DeserializeCollection_Generated
		
		void Step_09_DeserializeCollection_Generated()
		{
			string filename = Path.Combine(Path.GetTempPath(),"temp_TbAkPostLabaRugiCollection.xml");
			
			Assert.IsTrue(File.Exists(filename), "Serialized mock file not found to deserialize"); 
			
			// This reads the file with a plain XmlSerializer instead of EntityHelper, so the
			// collection written in Step 08 must round-trip through the standard .NET XML format.
			XmlSerializer xs = new XmlSerializer(typeof( TList<TbAkPostLabaRugi> ));
			using ( FileStream fs = new FileStream(filename, FileMode.Open) )
			{
				TList<TbAkPostLabaRugi> deserializedCollection = (TList<TbAkPostLabaRugi>) xs.Deserialize(fs);
				fs.Close();
			}
			
			// remove mock file
			File.Delete(filename);
			Console.WriteLine("TList<TbAkPostLabaRugi> correctly deserialized from a temporary file.");
		}
		#endregion

		#region Step_10_FK_Generated

		private void Step_10_FK_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				TbAkPostLabaRugi entity = CreateMockInstance(tm);

				bool result = DataRepository.TbAkPostLabaRugiProvider.Insert(tm, entity);
				Assert.IsTrue(result, "Could Not Test FK, Insert Failed");
			}
		}
		#endregion
		
		#region Step_11_IX_Generated

		private void Step_11_IX_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				TbAkPostLabaRugi entity = CreateMockInstance(tm);
			
				bool result = DataRepository.TbAkPostLabaRugiProvider.Insert(tm, entity);
				Assert.IsTrue(result, "Could Not Test IX, Insert Failed");
			
				// The lookup result is not asserted; the step only fails if the insert fails or
				// the lookup throws.
				TbAkPostLabaRugi entityByIX = DataRepository.TbAkPostLabaRugiProvider.GetByNoAkun(tm,  entity.NoAkun );
				
			}
		}
		#endregion

		#region Step_20_TestEntityHelper_Generated
		
		private void Step_20_TestEntityHelper_Generated()
		{
			//--------------------------------------------------
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create a new mock instance
				mock = CreateMockInstance(tm);	
				
				// Make a copy of the mock instance
				TbAkPostLabaRugi copyMock = mock.Copy();
				// Make a deep copy of the mock instance
				copyMock = mock.Clone() as TbAkPostLabaRugi;

				// check deep equality
				Assert.IsTrue( TbAkPostLabaRugiBase.ValueEquals(copyMock, mock), "Clone is not working" );
				
				// Finished with the mock instance
			}
		}
		#endregion
		
		#region CreateMockInstance_Generated
		
		/// <summary>
		/// This method is used to generate a new mock instance.
		/// </summary>
		public static TbAkPostLabaRugi CreateMockInstance_Generated(TransactionManager tm)
		{
			TbAkPostLabaRugi mockInstance = new TbAkPostLabaRugi();				
			// NoAkun is the value GetByNoAkun looks up in Step 11. Because each step inserts this
			// same fixed value, a second insert can collide with a row left behind when no
			// transaction is in use.
			mockInstance.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL59"; // varchar(50)
			mockInstance.Nama = "HWOSBORNZDZFDZUAZXIQATBL"; // varchar(50)
			mockInstance.NamaKategori = "HWOSBORNZDZFDZUAZXIQATBL"; // varchar(50)
			mockInstance.Debet = 21; // decimal
			mockInstance.Kredit = 21; // decimal
			mockInstance.SaldoNormal = "HWOSBORNZDZFDZUAZXIQATBL"; // varchar(50)
			mockInstance.Info = "HWOSBORNZDZFDZUAZXIQATBL"; // varchar(50)
			mockInstance.Kategori = "HWOSBORNZDZFDZUAZXIQATBL"; // varchar(50)

			// The list is filled and emptied again at once, so nothing is deep saved and tm goes
			// unused here. With no related records to create, the mock is returned unsaved.
			TList<TbAkPostLabaRugi> tempList = new TList<TbAkPostLabaRugi>();
 			tempList.Add(mockInstance);
			tempList.Remove(mockInstance);
			
			// We are not saving any FK objects here, so we just return the mockInstance
			return mockInstance;
		}
		#endregion

		#region UpdateMockInstance_Generated

		/// <summary>
		/// This method is used to update the mock instance.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbAkPostLabaRugi mock)
		{
			// The key field changes too, so in Step 04 the entity is inserted with the originals
			// and Update then moves it to these new values.
			mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL632"; // varchar(50)
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL2"; // varchar(50)
			mock.NamaKategori = "HWOSBORNZDZFDZUAZXIQATBL2"; // varchar(50)
			mock.Debet = 21; // decimal
			mock.Kredit = 21; // decimal
			mock.SaldoNormal = "HWOSBORNZDZFDZUAZXIQATBL2"; // varchar(50)
			mock.Info = "HWOSBORNZDZFDZUAZXIQATBL2"; // varchar(50)
			mock.Kategori = "HWOSBORNZDZFDZUAZXIQATBL2"; // varchar(50)
		}
		#endregion
		
		#endregion Generated Methods
	}
}
