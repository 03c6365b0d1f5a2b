/*
 * NUnit fixture that runs the TbAkPostNeraca provider from DataRepository against its configured
 * database: insert, find and paged select, deep load, update, delete, XML serialization of one
 * entity and of a collection, an NoAkun lookup, and cloning. The Step_NN names put the tests in
 * order. Step_07 and Step_09 read the temp files written by Step_06 and Step_08, so each needs its
 * partner to have run first. Each step opens its own transaction through CreateTransaction and
 * builds a fresh entity with CreateMockInstance. Each step also overwrites the shared mock field.
 */
namespace DBtiketTool.UnitTests
{	
	using System;
	using System.IO;
	using System.Xml.Serialization;
	
	using NUnit.Framework;
	
	using DBtiketTool.Entities;
	using DBtiketTool.Data;
	using System.Collections.Generic;
	using System.Data;
		
	/// <summary>
	///  This class is a Unit Test for the TbAkPostNeracaProvider class.
	/// </summary>
	[TestFixture]
	public class TbAkPostNeracaTest
	{
		// mock for unit test
		private TbAkPostNeraca mock;
		/// <summary>
		/// Filled by the paged queries in Step_02 and Step_03; Step_03 also appends the in-memory
		/// mock to it.
		/// </summary>
		TList<TbAkPostNeraca> mockCollection;
		
		#region SetUp/TearDown
		/// <summary>
		/// Runs once before any test in the fixture, not once per test.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
	
		/// <summary>
		/// Runs once after every test in the fixture has finished.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		
		public static void Init_Generated() 
		{ 
			Console.WriteLine(new string('-', 75));
			// Reading DataRepository.Provider here means fixture setup already depends on the
			// configured provider being reachable.
			Console.WriteLine("-- Testing the TbAkPostNeraca Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		
		public static void CleanUp_Generated() 
		{
			Console.WriteLine("All Tests Completed"); 
			Console.WriteLine();
		}
		#endregion
		
		#region Create Transaction
		/// <summary>
		/// Returns null when the provider reports no transaction support; a using block over a null
		/// reference is legal in C# and simply skips Dispose.
		/// </summary>
		static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			if(DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets reads inside the transaction see rows that have not been
				// committed.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tm;
		}
		#endregion
		
		        
        #region Insert Test

		[Test]
		public void Step_01_Insert() 
		{
		    Step_01_Insert_Generated();
		}
		
		private void Step_01_Insert_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				
				// Create a mock instance and populate it.
				// Test will FAIL if this fails.
				mock = CreateMockInstance(tm);
				
				// Insert reports success as a bool, so the assertion only checks that flag; the
				// row itself is not read back.
				Assert.IsTrue(DataRepository.TbAkPostNeracaProvider.Insert(tm, mock), "Insert failed");
				
				
				// Print source and target object data.
				Console.WriteLine("DataRepository.TbAkPostNeracaProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}

        #endregion
        
        #region SelectAll Test

		[Test]
		public void Step_02_SelectAll()
		{
		    Step_02_SelectAll_Generated();	
		}
		
		private void Step_02_SelectAll_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				
				// The out parameter is always assigned by the callee, so the -1 start value is
				// overwritten. The check only needs a non-negative count and a non-null list, so
				// an empty table passes.
				mockCollection = DataRepository.TbAkPostNeracaProvider.Find(tm, null,"", 0, 10, out count);

				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");

				// Print results
				Console.WriteLine("DataRepository.TbAkPostNeracaProvider.Find():");
				Console.WriteLine(mockCollection);
									
				
				// test get paged collections
				count = -1;
				// Same acceptance rule as Find: zero rows still passes.
				mockCollection = DataRepository.TbAkPostNeracaProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count);
			}
		}
		
        #endregion
        
        #region DeepLoad Test
		
		[Test]
		public void Step_03_DeepLoad()
		{
		    Step_03_DeepLoad_Generated();
		}
		
		private void Step_03_DeepLoad_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				int tempCount = -1;



				// Create a mock instance and populate it.
				// Test will FAIL if this fails.
				mock = CreateMockInstance(tm);

				// Only rows already in the database can be deep loaded; the fresh mock is never
				// inserted in this step.
				mockCollection = DataRepository.TbAkPostNeracaProvider.GetPaged(tm, 0, 10, out tempCount);
				
				// Set the EventHandler below for DeepLoad testing, and set to cancel after reaching depth = 3
				DataRepository.TbAkPostNeracaProvider.DeepLoading += new DBtiketTool.Data.Bases.EntityProviderBaseCore<TbAkPostNeraca, TbAkPostNeracaKey>.DeepLoadingEventHandler(
					delegate(object sender, DBtiketTool.Data.Bases.DeepSessionEventArgs e)
					{
						// Once the deep-load session holds more than three entries, the handler
						// cancels further loading. A session of 4 is the first to stop.
						if (e.DeepSession.Count > 3) e.Cancel = true;
					} 
				);
				
				
				// deep load the first TbAkPostNeraca object in the collection.
				if (mockCollection.Count > 0)
				{
					// Skipped when the paged query returned no rows, in which case the test makes
					// no assertion and passes.
					DataRepository.TbAkPostNeracaProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbAkPostNeraca instance correctly deep loaded at 1 level.");
					
					// Adds the uninserted mock only to the in-memory list.
					mockCollection.Add(mock);			
				}											
			}		
		}
		#endregion
		
		#region Update Test
		
		[Test]
		public void Step_04_Update()
		{
            Step_04_Update_Generated();
		}
		
		private void Step_04_Update_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// Create a mock instance and populate it.
				// Test will FAIL if this fails.
				mock = CreateMockInstance(tm);
				
				Assert.IsTrue(DataRepository.TbAkPostNeracaProvider.Insert(tm, mock), "Insert failed");

				// The update values are applied after the insert, so the row is inserted with the
				// created NoAkun and Update then writes the updated values to it.
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbAkPostNeracaProvider.Update(tm, mock), "Update failed.");
				
				// Print source and target object data.
				Console.WriteLine("DataRepository.TbAkPostNeracaProvider.Update(mock):");			
				Console.WriteLine(mock);
			}
		}
		
		#endregion
		
		#region Delete Test
		
		[Test]
		public void Step_05_Delete()
		{
		    Step_05_Delete_Generated();	
		}
		
		private void Step_05_Delete_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// Create a mock instance and populate it.
				// Test will FAIL if this fails.
				mock = CreateMockInstance(tm);
				
				// The insert result is not asserted here; only Delete's returned flag decides the
				// test.
				DataRepository.TbAkPostNeracaProvider.Insert(tm, mock);
				Assert.IsTrue(DataRepository.TbAkPostNeracaProvider.Delete(tm, mock), "Delete failed.");
				
				// Print source and target object data.
				Console.WriteLine("DataRepository.TbAkPostNeracaProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		
        #endregion
        
        #region SerializeEntity Test

		[Test]
		public void Step_06_SerializeEntity() 
		{
		    Step_06_SerializeEntity_Generated();
		}
		
		private void Step_06_SerializeEntity_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// Serialize
				string path = Path.Combine(Path.GetTempPath(), "temp_TbAkPostNeraca.xml");
				// Writes to the same temp path that Step_07 reads and then deletes.
				EntityHelper.SerializeXml(mock, path);
				
				// the file for serialized mock instance must exist
				Assert.IsTrue(File.Exists(path), "Serialized mock not found");
				
				Console.WriteLine("mock correctly serialized to a temporary file.");
				
			}
		}
		#endregion
		
		#region DeserializeEntity Test
		
		[Test]
		public void Step_07_DeserializeEntity()
		{
		    Step_07_DeserializeEntity_Generated();
		}
		
		private void Step_07_DeserializeEntity_Generated()
		{
			string path = Path.Combine(Path.GetTempPath(), "temp_TbAkPostNeraca.xml");
			
			// the file for serialized mock instance must exist
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");
	
			using (StreamReader sr = File.OpenText(path))
			{
				// The deserialized entity is not compared with anything; the step passes if
				// parsing throws nothing.
				TbAkPostNeraca deserialized = EntityHelper.DeserializeEntityXml<TbAkPostNeraca>(sr.ReadToEnd());
				sr.Close();
			}
			
			// Removing the file means running Step_07 again without Step_06 fails the File.Exists
			// assertion.
			File.Delete(path);
			
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		#endregion
		
		#region SerializeCollection Test

		[Test]
		public void Step_08_SerializeCollection() 
		{
		    Step_08_SerializeCollection_Generated();
		}
		
		private void Step_08_SerializeCollection_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// Serialize
				string path = Path.Combine(Path.GetTempPath(), "temp_TbAkPostNeracaCollection.xml");
				
				mock = CreateMockInstance(tm);
				TList<TbAkPostNeraca> mockCollectionForSerialize = new TList<TbAkPostNeraca>();
				mockCollectionForSerialize.Add(mock);
				// The written collection holds exactly one entity, the fresh mock.
				EntityHelper.SerializeXml<TbAkPostNeraca>(mockCollectionForSerialize, path);
				
				// the file for serialized mock instance must exist
				Assert.IsTrue(File.Exists(path), "Serialized mock collection not found");
				
				Console.WriteLine("TList<TbAkPostNeraca> correctly serialized to a temporary file.");
			}
		}
		#endregion
		
		#region DeserializeCollection Test
		
		[Test]
		public void Step_09_DeserializeCollection()
		{
		    Step_09_DeserializeCollection_Generated();
		}
		
		private void Step_09_DeserializeCollection_Generated()
		{
			string path = Path.Combine(Path.GetTempPath(), "temp_TbAkPostNeracaCollection.xml");
			
			// the file for serialized mock collection instance must exist
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");
	
			// The file is read with a plain XmlSerializer for TList<TbAkPostNeraca>, so it must be
			// in the form that serializer expects.
			XmlSerializer xSer = new XmlSerializer(typeof(TList<TbAkPostNeraca>));
			using (FileStream fileStream = new FileStream(path, FileMode.Open))
			{
				TList<TbAkPostNeraca> deserializedCollection = (TList<TbAkPostNeraca>)xSer.Deserialize(fileStream);
				fileStream.Close();
			}
			
			File.Delete(path);
			
			Console.WriteLine("TList<TbAkPostNeraca> correctly deserialized from a temporary file.");
		}
		#endregion
		
		#region FK Test

		[Test]
		public void Step_10_FK()
		{
		    Step_10_FK_Generated();
		}
		
		private void Step_10_FK_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				TbAkPostNeraca p_TbAkPostNeraca;

				// This step only inserts the entity and asserts the insert flag; no related rows
				// are loaded.
				p_TbAkPostNeraca = CreateMockInstance(tm);

				bool success = DataRepository.TbAkPostNeracaProvider.Insert(tm, p_TbAkPostNeraca);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");

			}
		}
		#endregion
		
		#region IX Test

		[Test]
		public void Step_11_IX()
		{
		    Step_11_IX_Generated();
		}
		
		private void Step_11_IX_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				TbAkPostNeraca p_TbAkPostNeraca;

				p_TbAkPostNeraca = CreateMockInstance(tm);

				bool success = DataRepository.TbAkPostNeracaProvider.Insert(tm, p_TbAkPostNeraca);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");

				// The lookup uses the NoAkun just inserted; its result is fetched but not
				// asserted.
				TbAkPostNeraca entity2 = DataRepository.TbAkPostNeracaProvider.GetByNoAkun(tm, p_TbAkPostNeraca.NoAkun);
			}
		}
		#endregion		
		
		#region TestEntityHelper Test
		
		[Test]
		public void Step_20_TestEntityHelper()
		{
		    Step_20_TestEntityHelper_Generated();
		}
		
		private void Step_20_TestEntityHelper_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// Test CloneEntity method
				TbAkPostNeraca copy = mock.Copy();

				// Overwrites the Copy result, so only Clone is checked by ValueEquals.
				copy = (TbAkPostNeraca)mock.Clone();
				Assert.IsTrue(TbAkPostNeracaBase.ValueEquals(copy, mock), "Clone is not working");
			}
		}

        #endregion
        
        
        #region mock instance
        
        #region CreateMockInstance Methods

		/// <summary>
		/// Builds the entity purely in memory; the transaction argument is passed through but not
		/// used by the generated body.
		/// </summary>
		public static TbAkPostNeraca CreateMockInstance(TransactionManager tm) 
		{
		    return CreateMockInstance_Generated(tm);
		}
		
		public static TbAkPostNeraca CreateMockInstance_Generated(TransactionManager tm)
		{
			TbAkPostNeraca mock_TbAkPostNeraca = new TbAkPostNeraca();
			// Every call assigns this same NoAkun, so all mocks in a run share one key value.
			mock_TbAkPostNeraca.NoAkun = "HWOSBORNZDZFDZUAZXIQATBLa1";
			mock_TbAkPostNeraca.Nama = "HWOSBORNZDZFDZUAZXIQATBL";
			// All four amount fields start at 4, and the update keeps them at 4.
			mock_TbAkPostNeraca.DebetKmrn = 4;
			mock_TbAkPostNeraca.KreditKmrn = 4;
			mock_TbAkPostNeraca.DebetSkrng = 4;
			mock_TbAkPostNeraca.KreditSkrrng = 4;
			mock_TbAkPostNeraca.SaldoNorma = "HWOSBORNZDZFDZUAZXIQATBL";
			mock_TbAkPostNeraca.Kategori = "HWOSBORNZDZFDZUAZXIQATBL";
			mock_TbAkPostNeraca.SubKategori = "HWOSBORNZDZFDZUAZXIQATBL";
			mock_TbAkPostNeraca.Info = "HWOSBORNZDZFDZUAZXIQATBL";
			// The entity is added to and then removed from a local list that is discarded; the
			// same object is returned.
			TList<TbAkPostNeraca> tempList = new TList<TbAkPostNeraca>();
			tempList.Add(mock_TbAkPostNeraca);
			tempList.Remove(mock_TbAkPostNeraca);
			return mock_TbAkPostNeraca;
		}

		#endregion CreateMockInstance Methods

		#region Update Methods
		public static void UpdateMockInstance(TransactionManager tm, TbAkPostNeraca mock) 
		{
		    UpdateMockInstance_Generated(tm, mock);
		}
		
		/// <summary>
		/// Mutates the passed entity in place and returns nothing, so callers keep using their own
		/// reference.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbAkPostNeraca mock)
		{
			// NoAkun is changed too, so after Update the entity carries a different NoAkun than
			// the one it was inserted with.
			mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL9f2";
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL2";
			// The amounts are set to the same 4 they already held, so Update writes new text
			// values only.
			mock.DebetKmrn = 4;
			mock.KreditKmrn = 4;
			mock.DebetSkrng = 4;
			mock.KreditSkrrng = 4;
			mock.SaldoNorma = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Kategori = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.SubKategori = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Info = "HWOSBORNZDZFDZUAZXIQATBL2";
		}
		#endregion  
		#endregion		
	}
}
