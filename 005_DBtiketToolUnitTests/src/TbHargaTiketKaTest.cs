#region Using Directives

using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;

using NUnit.Framework;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

#endregion

namespace DBtiketTool.UnitTests
{
	/// <summary>
	///  This class is used to test the TbHargaTiketKa object.
	///</summary>
	[TestFixture]
	public class TbHargaTiketKaTest
	{
		/// <summary>
		/// Shared across steps because the fixture runs them on one instance; each step reassigns
		/// it rather than relying on a previous step's value.
		/// </summary>
		private TbHargaTiketKa mock = null;
		private TList<TbHargaTiketKa> mockCollection = null;
		public TbHargaTiketKaTest() { }

		/// <summary> 
		///  Test Initialization  
		///</summary>
		[TestFixtureSetUp] 
		public void Init() 
		{
			Init_Generated();
		}

		/// <summary> 
		///  test Dispose  
		///</summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		/// <summary>
		///	Step 1 will insert the record
		///</summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		
		/// <summary>
		///	Step 2 will find or select several record 
		///</summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		
		/// <summary>
		///	Step 3 will deep load 
		///</summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}		

		/// <summary>
		///	Step 4 will test the update method
		///</summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		
		/// <summary>
		///	Step 5 will delete the record test
		///</summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		
		/// <summary>
		///	Step 6 will serialize an entity to a file
		///</summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		///	Step 7 will Deserialize an entity from a file
		///</summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		/// Step 8 will test the serialization of a collection of entities
		///</summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		/// Step 9 will test the deserialization of a collection of entities
		///</summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		/// Step 10 will test the foreign keys
		///</summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
	
		/// <summary>
		/// Step 11 will test the unique indexes
		///</summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		/// <summary>
		/// Step 20 Test EntityHelper
		///</summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}		

		#region Helper Methods

		/// <summary>
		/// Creates a new Mock instance for TbHargaTiketKa
		///</summary>
		/// <param name="tm">transaction manager is necessary since other entities may be used</param>
		public static TbHargaTiketKa CreateMockInstance(TransactionManager tm)
		{
			return CreateMockInstance_Generated(tm);
		}

		/// <summary>
		/// Updates an existing mock instance with some new values
		///</summary>
		/// <param name="tm">transaction manager is necessary since other entities may be used</param>
		/// <param name="mock">The TbHargaTiketKa instance to update</param>
		public static void UpdateMockInstance(TransactionManager tm, TbHargaTiketKa mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}

		/// <summary>
		/// Create a TransactionManager with READ UNCOMMITTED isolation level
		///</summary>
		private static TransactionManager CreateTransaction()
		{
			// Stays null when the provider has no transaction support; callers then pass a null
			// manager to the providers and to the using block, which skips Dispose for null.
			TransactionManager tm = null;
			
			if (DataRepository.Provider.IsTransactionSupported)
			{
				// by default set to READ UNCOMMITTED
				tm = DataRepository.Provider.CreateTransaction();
				// Read uncommitted lets queries in this transaction see rows other open
				// transactions have not yet committed.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}

			return tm;
		}

		#endregion
		
		#region Nunit Methods

		/// <summary> 
		/// Writes the test header.
		///</summary>
		public static void Init_Generated() 
		{
			System.Console.WriteLine(new string('-', 75));
			System.Console.WriteLine("-- Testing the TbHargaTiketKa Entity with the {0} --", DataRepository.Provider.Name);
			System.Console.WriteLine(new string('-', 75));
		}

		/// <summary>
		/// Cleanup when it is finished.
		///</summary>
		public static void CleanUp_Generated() 
		{
			System.Console.WriteLine("All Tests Completed");
			System.Console.WriteLine(); // adds a space between tests
		}
		
		/// <summary>
		///	Step 1 will insert the record
		///</summary>
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// create a mock instance
				mock = CreateMockInstance(tm);
				// insert the mock
				Assert.IsTrue(DataRepository.TbHargaTiketKaProvider.Insert(tm, mock), "Insert failed");
				System.Console.WriteLine("DataRepository.TbHargaTiketKaProvider.Insert(mock):");
				System.Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		///	Step 2 will find or select several record.
		///</summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// find all and load the first record
				int recordCount = -1;
				// A null whereClause with an empty order-by string asks for every row unfiltered,
				// first page of ten.
				mockCollection = DataRepository.TbHargaTiketKaProvider.Find(tm, null, "", 0, 10, out recordCount);
				// recordCount starts at -1, so a count of zero or more shows the query ran even
				// when the table is empty.
				Assert.IsTrue(recordCount >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				System.Console.WriteLine("DataRepository.TbHargaTiketKaProvider.Find():");
				System.Console.WriteLine(mockCollection);
				
				// find paged
				recordCount = -1;
				mockCollection = DataRepository.TbHargaTiketKaProvider.GetPaged(tm, 0, 10, out recordCount);
				Assert.IsTrue(recordCount >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				System.Console.WriteLine("#get paged count: " + recordCount);
			}
		}

		/// <summary>
		///	Step 3 will deep load.
		///</summary>
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// find paged
				int recordCount = -1;

				mock = CreateMockInstance(tm);

                // Page index 0 with page size 10 returns at most ten rows; recordCount receives
                // the total row count, not the page size.
                mockCollection = DataRepository.TbHargaTiketKaProvider.GetPaged(tm, 0, 10, out recordCount);

				// The handler cancels deep loading once the session holds more than three entries,
				// which stops cyclic relations from recursing without end. It is attached on every
				// run of this step and never removed, so handlers pile up on the shared provider.
				DataRepository.TbHargaTiketKaProvider.DeepLoading += new EntityProviderBaseCore<TbHargaTiketKa, TbHargaTiketKaKey>.DeepLoadingEventHandler(
					delegate(System.Object sender, DeepSessionEventArgs e) { if (e.DeepSession.Count > 3) e.Cancel = true; });
				// Deep loading only happens when the table already holds at least one fare; on an
				// empty table the step asserts nothing and still passes.
				if ( mockCollection.Count > 0 ) 
				{				
					// loaded 1 level deep
					DataRepository.TbHargaTiketKaProvider.DeepLoad(tm, mockCollection[0]);
					System.Console.WriteLine("TbHargaTiketKa instance correctly deep loaded at 1 level.");
					// The fresh mock is added only to the in-memory page; it is never inserted.
					mockCollection.Add(mock);
				}
			}
		}

		/// <summary>
		///	Step 4 will test save and update
		///</summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// create a mock instance
				mock = CreateMockInstance(tm);
				
	 			// insert the mock
				Assert.IsTrue(DataRepository.TbHargaTiketKaProvider.Insert(tm, mock), "Insert failed");
				
				// update mock values
				UpdateMockInstance(tm, mock);
				
				// update the mock
				Assert.IsTrue(DataRepository.TbHargaTiketKaProvider.Update(tm, mock), "Update failed.");
				System.Console.WriteLine("DataRepository.TbHargaTiketKaProvider.Update(mock):");
				System.Console.WriteLine(mock);
			}
		}

		/// <summary>
		///	Step 5 will delete the record.
		///</summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// create a mock instance
				mock = CreateMockInstance(tm); 
				
				// insert the mock
				DataRepository.TbHargaTiketKaProvider.Insert(tm, mock);
				
				// delete the mock
				Assert.IsTrue(DataRepository.TbHargaTiketKaProvider.Delete(tm, mock), "Delete failed.");
				System.Console.WriteLine("DataRepository.TbHargaTiketKaProvider.Delete(mock):");
				System.Console.WriteLine(mock);
			}
		}

		/// <summary>
		///	Step 6 will test the serialization of the entity.
		///</summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// create a mock instance
				mock = CreateMockInstance(tm);
			
				// Step 7 reads this exact path, so the name must stay in step with it; the file is
				// left on disk for that step.
				string fileName = Path.Combine(Path.GetTempPath(), "temp_TbHargaTiketKa.xml");
	
				// serialize the object to a file
				EntityHelper.SerializeXml(mock, fileName);
	
				Assert.IsTrue(File.Exists(fileName), "Serialized mock not found");
				System.Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		///	Step 7 will test the deserialization of the entity.
		///</summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// Depends on step 6 having run first and left this file behind; run alone, the
			// assertion below fails.
			string fileName = Path.Combine(Path.GetTempPath(), "temp_TbHargaTiketKa.xml");
			
			Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");
			
			// deserialize the file
			using (StreamReader reader = File.OpenText(fileName))
			{
				// Only checks that the text parses into an entity; no field is compared with the
				// original.
				TbHargaTiketKa mock = EntityHelper.DeserializeEntityXml<TbHargaTiketKa>(reader.ReadToEnd());
				reader.Close();
			}	

			// clean up
			File.Delete(fileName);
			System.Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		///	Step 8 will test the serialization of a collection of entities.
		///</summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Shared with step 9, which reads this file and deletes it afterward.
				string fileName = Path.Combine(Path.GetTempPath(), "temp_TbHargaTiketKaCollection.xml");
				
				// create a collection for test purpose
				mock = CreateMockInstance(tm);
				// This local list hides the mockCollection field, so the field filled by earlier
				// steps is left untouched.
				TList<TbHargaTiketKa> mockCollection = new TList<TbHargaTiketKa>();
				mockCollection.Add(mock);
				
				// serializes
				EntityHelper.SerializeXml<TbHargaTiketKa>(mockCollection, fileName);
				Assert.IsTrue(File.Exists(fileName), "Serialized mock collection not found");
				System.Console.WriteLine("TList<TbHargaTiketKa> correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		///	Step 9 will test the deserialization of a collection of entities.
		///</summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// Requires step 8 to have written the file first; running this step alone fails the
			// assertion.
			string fileName = Path.Combine(Path.GetTempPath(), "temp_TbHargaTiketKaCollection.xml");
			
			Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");

            // The collection is read back with XmlSerializer directly rather than through
            // EntityHelper, testing that the list type is XML-serializable on its own.
            XmlSerializer serializer = new XmlSerializer(typeof(TList<TbHargaTiketKa>));

            using (FileStream reader = new FileStream(fileName, FileMode.Open))
            {
                TList<TbHargaTiketKa> mock = (TList<TbHargaTiketKa>)serializer.Deserialize(reader);
                reader.Close();
            }

			// clean up
			File.Delete(fileName);
			System.Console.WriteLine("TList<TbHargaTiketKa> correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		/// Step 10 will test the foreign keys
		///</summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// creates a mock instance
				TbHargaTiketKa mockInstance = CreateMockInstance(tm);
				// Insert must succeed before the lookup, otherwise there is no row linked to the
				// train to find.
				bool success = DataRepository.TbHargaTiketKaProvider.Insert(tm, mockInstance);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");		
				
				// load using some values of mockValue
				TList<TbHargaTiketKa> list = DataRepository.TbHargaTiketKaProvider.GetByKodeKa(tm, mockInstance.KodeKa, 0, 10);					

			}
		}

		/// <summary>
		/// Step 11 will test the unique indexes 
		///</summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// creates a mock instance
				TbHargaTiketKa mockInstance = CreateMockInstance(tm);
				bool success = DataRepository.TbHargaTiketKaProvider.Insert(tm, mockInstance);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");		
				
				// load using some values of mockValue
				TbHargaTiketKa entity = DataRepository.TbHargaTiketKaProvider.GetByKode(tm, mockInstance.Kode);					

			}
		}		
		/// <summary>
		/// Step 20 Test EntityHelper 
		///</summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// create a mock instance
				mock = CreateMockInstance(tm);				
				// Copy and Clone are both exercised, but only the Clone result is compared; the
				// Copy result is overwritten.
				TbHargaTiketKa copy = mock.Copy();				
				
				// test overload Clone
				copy = (TbHargaTiketKa) mock.Clone();
				
				// test Entity.ValueEquals
				Assert.IsTrue(TbHargaTiketKa.ValueEquals(copy, mock), "Clone is not working");
			}
		}
		#endregion
		#region Static (Helper Methods) Methods Generated

		/// <summary>
		/// Creates a new Mock instance for TbHargaTiketKa
		///</summary>
		/// <param name="tm">transaction manager is necessary since other entities may be used</param>
		public static TbHargaTiketKa CreateMockInstance_Generated(TransactionManager tm)
		{
			TbHargaTiketKa mock = new TbHargaTiketKa();
			// Kode carries a unique index (looked up in step 11), so every step that inserts a
			// fresh mock with this same value within one run relies on its transaction never being
			// committed.
			mock.Kode = "HWOSBORNZDZFDZUAZXIQATBL19";
			mock.Asal = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Tujuan = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.HargaDewasa = 176;
			mock.HargaAnak = 176;
			mock.Kelas = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Asuransi = 176;
			mock.Komisi = 176;
			mock.KomisiAgen = 176;
			mock.Transport = 176;
			mock.Jual = 176;
			mock.Perusahaan = "HWOSBORNZDZFDZUAZXIQATBL";
			int TbKaRecordCount=0;
			// The fare must point at an existing train, so the first train from the first page is
			// borrowed.
			TList<TbKa> validTbKa = DataRepository.TbKaProvider.GetPaged(tm, 0, 10, out TbKaRecordCount);
			// With no trains in the table KodeKa keeps its default value, and later inserts may
			// then fail the foreign key.
			if (validTbKa.Count > 0) 
			{					
				mock.KodeKa = validTbKa[0].Idka;					
			}
			
			// Adding then removing exercises the collection's add and remove paths; the list is
			// discarded and the mock is returned unchanged.
			TList<TbHargaTiketKa> TestColl = new TList<TbHargaTiketKa>();
			TestColl.Add(mock);
			TestColl.Remove(mock);
			 
			return mock;
		}
		
		/// <summary>
		/// Updates an existing mock instance with some new values
		///</summary>
		/// <param name="tm">transaction manager is necessary since other entities may be used</param>
		/// <param name="mock">The TbHargaTiketKa instance to update</param>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbHargaTiketKa mock)
		{
			// Gives Kode a value different from the create method's so an updated row can sit
			// beside a freshly created one without clashing on the unique index.
			mock.Kode = "HWOSBORNZDZFDZUAZXIQATBL712";
			mock.Asal = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Tujuan = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL2";
			// The numeric fields keep 176, so after an update only the string fields and KodeKa
			// differ.
			mock.HargaDewasa = 176;
			mock.HargaAnak = 176;
			mock.Kelas = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Asuransi = 176;
			mock.Komisi = 176;
			mock.KomisiAgen = 176;
			mock.Transport = 176;
			mock.Jual = 176;
			mock.Perusahaan = "HWOSBORNZDZFDZUAZXIQATBL2";
			int TbKaRecordCount=0;
			// Re-reads the first train page so an updated mock still references an existing train.
			TList<TbKa> validTbKa = DataRepository.TbKaProvider.GetPaged(tm, 0, 10, out TbKaRecordCount);
			if (validTbKa.Count > 0) 
			{					
				mock.KodeKa = validTbKa[0].Idka;					
			}
			
		}
		#endregion
	}
}
