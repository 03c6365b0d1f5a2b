#region Using directives

using System;
using System.Configuration.Provider;
using System.IO;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.XPath;

using NUnit.Framework;

#endregion

namespace DBtiketTool.UnitTests
{
	/// <summary>
	///This is a test class for TbPesawatTest and is intended
	///to contain all TbPesawat Unit Tests
	///</summary>
	[TestFixture]
	public class TbPesawatTest
	{
		#region Private Data
		
		private TbPesawat mock = null;
		private TList<TbPesawat> mockCollection = null;
		/// <summary>
		/// Same cancel rule as the handler attached in Step_03: stop once the deep session holds
		/// more than 3 entries.
		/// </summary>
		static TbPesawatProviderBase.DeepLoadingEventHandler dw = delegate(object sender, DeepSessionEventArgs e) 
		{ if ( e.DeepSession.Count > 3 ) e.Cancel = true; };
		#endregion
		
		#region Constructors
		///<summary>
		///Constructor
		///</summary>
		public TbPesawatTest() {}
		#endregion

		#region Test Fixture Setup
		/// <summary>
		///Setup method for tests.
		///</summary>
		[TestFixtureSetUp]
		#endregion
		public void Init()
		{
			Init_Generated();
		}

		#region Test Fixture TearDown
		/// <summary>
		///Dispose method for tests.
		///</summary>
		[TestFixtureTearDown]
		#endregion
		public void Dispose()
		{
			CleanUp_Generated();
		}
		
		
		#region Test Methods

		#region "Step_01_Insert"
		/// <summary>
		///A test for Insert Methods
		///</summary>
		[Test] 
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		#endregion
		#region "Step_02_SelectAll"
		/// <summary>
		///A test for SelectAll Methods
		///</summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		#endregion
		
		#region "Step_03_DeepLoad"
		/// <summary>
		///A test for DeepLoad Method
		///</summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		#endregion
		
		#region "Step_04_Update"
		/// <summary>
		///A test for Update Methods
		///</summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		#endregion
		#region "Step_05_Delete"
		/// <summary>
		///A test for Delete Methods
		///</summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		#endregion
		#region "Step_06_SerializeEntity"
		/// <summary>
		///A test for SerializeEntity Method
		///</summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
		#endregion

		#region "Step_07_DeserializeEntity"
		/// <summary>
		///A test for DeserializeEntity Method
		///</summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		#endregion

		#region "Step_08_SerializeCollection"
		/// <summary>
		///A test for SerializeCollection Method
		///</summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		#endregion

		#region "Step_09_DeserializeCollection"
		/// <summary>
		///A test for DeserializeCollection Method
		///</summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
		#endregion

		#region  "Step_10_FK"
		/// <summary>
		/// Inserts a mock row inside a transaction and asserts only that the insert succeeded.
		/// </summary>
		[Test]
	    public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		#endregion

		#region "Step_11_IX"
		/// <summary>
		/// Inserts a mock row, then looks it up by its IdPesawat within the same transaction.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		#endregion	

		#region "Step_20_TestEntityHelper"
		/// <summary>
		///A test for Copy and Clone Methods
		///</summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		#endregion

		#endregion	

		#region Helper Functions
		
		/// <summary>
		/// Creates a new TbPesawat instance
		/// </summary>
		/// <returns>Returns a new TbPesawat Instance</returns>
		public static  TbPesawat CreateMockInstance(TransactionManager tm)
		{
			// Every Step method gets its entity through here, so values set in the generated
			// method apply to all steps.
			return CreateMockInstance_Generated(tm);
		}
		
		/// <summary>
		/// Update an existing TbPesawat instance
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbPesawat mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}

		/// <summary>
		/// Creates a new transaction object if the provider supports transactions
		/// </summary>
		/// <returns>Returns a new TransactionManager Instance if the current provider supports transactions, 
		///    otherwise NULL is returned.</returns>
		private static TransactionManager CreateTransaction()
		{
			// Stays null when the provider has no transaction support. A using block accepts null
			// and skips Dispose, and the provider calls then receive a null manager.
			TransactionManager transactionManager = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				transactionManager = DataRepository.Provider.CreateTransaction();
				// No step calls Commit. Leaving each using block disposes the manager with the
				// transaction still open, so rows inserted by a step are not kept.
				transactionManager.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return transactionManager;
		}
		
		#endregion	

		#region Generated Code Region 
		#region  Init_Generated
		/// <summary>
		/// Generated SetUp Method
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-',75));
			// The banner names the active provider, so the console output shows which data source
			// the fixture ran against.
			Console.WriteLine("-- Testing the TbPesawat Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-',75));
		}	
		#endregion
		
		#region CleanUp_Generated
		/// <summary>
		/// Generated TearDown Method
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		#endregion

		#region Step_01_Insert_Generated
		/// <summary>
		/// Generated Insert Test
		///</summary>
		private void Step_01_Insert_Generated()
		{
			// The insert ends with this block, so later steps cannot rely on this row and create
			// their own.
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);

				Assert.IsTrue(DataRepository.TbPesawatProvider.Insert(transactionManager, mock), "Insert failed");
			
				Console.WriteLine("DataRepository.TbPesawatProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion
		
		#region Step_02_SelectAll_Generated
		/// <summary>
		/// Generated SelectAll Tests
		///</summary>		
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				int count = -1;
				#region Find
				// Null and empty filter arguments, start index 0 and page length 10. count
				// receives a total that can be larger than the 10 rows returned.
				mockCollection =  DataRepository.TbPesawatProvider.Find(transactionManager, null, string.Empty, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
		    
				Console.WriteLine("DataRepository.TbPesawatProvider.Find():");
				Console.WriteLine(mockCollection);

				#endregion
				
				#region GetPaged
				// Reset so the value left by Find cannot satisfy the next assert on its own.
				count = -1 ;
				mockCollection =  DataRepository.TbPesawatProvider.GetPaged(transactionManager, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count.ToString());
				#endregion

			}
		}
		#endregion
		
		#region Step_03_DeepLoad_Generated
		/// <summary>
		/// Generated Step_03_DeepLoad Test
		///</summary>
		private void Step_03_DeepLoad_Generated()
		{
			using(TransactionManager transactionManager = CreateTransaction())
			{
				int totalCount = -1;
				
				// setup the data on mock instance for testing
				mock = CreateMockInstance(transactionManager);
				// Deep loading is tried only on a row already in the table. The new mock is never
				// inserted here.
				mockCollection =  DataRepository.TbPesawatProvider.GetPaged(transactionManager, 0, 10, out totalCount);
				
				// attach our custom delegate to the event -- simply completes the test
				DataRepository.TbPesawatProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e) 
				{ if ( e.DeepSession.Count > 3 ) e.Cancel = true; };

				// test deep loading
				if ( mockCollection.Count > 0 )
				{
					DataRepository.TbPesawatProvider.DeepLoad(transactionManager, mockCollection[0]);
					Console.WriteLine("TbPesawat instance correctly deep loaded at 1 level.");
					// Adds only to the in-memory list. The database is not touched.
					mockCollection.Add(mock);
				}
			}
		}
		#endregion

		#region Step_04_Update_Generated
		/// <summary>
		/// Generated Update Test
		///</summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);

				Assert.IsTrue(DataRepository.TbPesawatProvider.Insert(transactionManager, mock), "Insert failed");
				// The changed values are applied after the insert, so the row is inserted with
				// the created values and Update then writes the changed ones.
				UpdateMockInstance(transactionManager, mock);
				Assert.IsTrue(DataRepository.TbPesawatProvider.Update(transactionManager, mock), "Update failed.");
			
				Console.WriteLine("DataRepository.TbPesawatProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion
		
		#region Step_05_Delete_Generated
		/// <summary>
		/// Generated Delete Test
		///</summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);
				// The insert result is not asserted. The Delete assert is the only check here.
				DataRepository.TbPesawatProvider.Insert(transactionManager, mock);
				Assert.IsTrue(DataRepository.TbPesawatProvider.Delete(transactionManager, mock), "Delete failed.");
			
				Console.WriteLine("DataRepository.TbPesawatProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion
		
		#region Step_06_SerializeEntity_Generated
		/// <summary>
		/// Generated SerializeEntity Test
		///</summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);
				// The fixed name is shared with Step_07. Each run overwrites the previous file.
				string fileName = Path.Combine(Path.GetTempPath(), "temp_TbPesawat.xml");
                EntityHelper.SerializeXml(mock, fileName);

				Assert.IsTrue(File.Exists(fileName), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		#endregion

		#region Step_07_DeserializeEntity_Generated
		/// <summary>
		/// Generated DeserializeEntity Test
		///</summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// Reads the file that Step_06 leaves behind, so this step passes only when Step_06 ran
			// earlier in the same session. The Step_NN names make NUnit's default alphabetical
			// order run them in sequence.
			string fileName = Path.Combine(Path.GetTempPath(), "temp_TbPesawat.xml");
			Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");

			using(StreamReader sr = File.OpenText(fileName))
			{
				TbPesawat entity = EntityHelper.DeserializeEntityXml<TbPesawat>(sr.ReadToEnd());
				sr.Close();
			}

			// Removing the file means a later run that skips Step_06 fails the existence assert
			// rather than reading an old file.
			File.Delete(fileName);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		#endregion

		#region Step_08_SerializeCollection_Generated
		/// <summary>
		/// Generated SerializeCollection Test
		///</summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				string fileName = Path.Combine(Path.GetTempPath(), "temp_TbPesawatCollection.xml");
				mock = CreateMockInstance(transactionManager);
				TList<TbPesawat> entityList = new TList<TbPesawat>();
				entityList.Add(mock);
				EntityHelper.SerializeXml<TbPesawat>(entityList, fileName);

				Assert.IsTrue(File.Exists(fileName), "Serialized mock collection not found");
				Console.WriteLine("TList<TbPesawat> correctly serialized to a temporary file.");
			}
		}
		#endregion
		
		#region Step_09_DeserializeCollection_Generated
		/// <summary>
		/// Generated DeserializeCollection Test
		///</summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// Depends on the file written by Step_08, the same way Step_07 depends on Step_06.
			string fileName = Path.Combine(Path.GetTempPath(), "temp_TbPesawatCollection.xml");
			Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");

			// The list file is read with a plain XmlSerializer for TList<TbPesawat>, not through
			// EntityHelper as the single entity is.
			XmlSerializer xSer = new XmlSerializer(typeof(TList<TbPesawat>));

			using(FileStream fs = new FileStream(fileName, FileMode.Open))
			{
				TList<TbPesawat> entityList =  (TList<TbPesawat>)xSer.Deserialize(fs);
				fs.Close();
			}
			// Removed after reading, for the same reason as the entity file.
			File.Delete(fileName);
			Console.WriteLine("TList<TbPesawat> correctly deserialized from a temporary file.");
		}
		#endregion
		
		#region Step_10_FK_Generated
		/// <summary>
		/// Generated Step_10_FK Test
		///</summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				TbPesawat entity = CreateMockInstance(transactionManager);
				bool success = DataRepository.TbPesawatProvider.Insert(transactionManager, entity);
				
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
	
			}
		}
		#endregion
		
		#region Step_11_IX_Generated
		/// <summary>
		/// Generated Step_11_IX Test
		///</summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				TbPesawat entity = CreateMockInstance(transactionManager);
				bool success = DataRepository.TbPesawatProvider.Insert(transactionManager, entity);
				
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
				// The lookup runs inside the same transaction, so it can see the uncommitted
				// insert by its IdPesawat.
				TbPesawat fetched = DataRepository.TbPesawatProvider.GetByIdPesawat(transactionManager, entity.IdPesawat);
			}
		}
		#endregion
		
		#region Step_20_TestEntityHelper_Generated
		/// <summary>
		/// Test Clone and Copy Functions
		///</summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);
				// Both Copy and Clone are called, but the Copy result is replaced straight away.
				// Only the Clone result is compared with ValueEquals.
				TbPesawat testEntity = mock.Copy();
				testEntity = (TbPesawat)mock.Clone();
				Assert.IsTrue(TbPesawatBase.ValueEquals(testEntity, mock), "Clone is not working");
			}
		}
		#endregion

		#region CreateMockInstance_Generated
		/// <summary>
		/// Generated CreateMockEntity Test
		///</summary>
		public static TbPesawat CreateMockInstance_Generated(TransactionManager tm)
		{	
			TbPesawat entity = new TbPesawat();
			// Every field gets a fixed value. Running Insert twice with this instance in one
			// transaction may collide on IdPesawat.
			entity.IdPesawat = "HWOSBORNZDZFDZUAZXIQATBL6a";
			entity.Kode = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Nama = "HWOSBORNZDZFDZUAZXIQATBL";
			
			// The entity is added to a throwaway list and removed again, so the returned instance
			// is not held by any list.
			TList<TbPesawat> testEntityList = new TList<TbPesawat>();
			testEntityList.Add(entity);
			testEntityList.Remove(entity);
		
			return entity;
		}
		#endregion

		#region UpdateMockInstance_Generated
		/// <summary>
		/// Update Equality Mock Instance
		///</summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbPesawat mock)
		{
			// Each field gets a value different from the one set in CreateMockInstance_Generated,
			// IdPesawat included.
			mock.IdPesawat = "HWOSBORNZDZFDZUAZXIQATBL142";
			mock.Kode = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL2";
		}
		#endregion		
		#endregion	
	}
}
