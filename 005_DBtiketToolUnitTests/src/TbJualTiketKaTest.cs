using System;
using System.Data;
using System.Configuration.Provider;
using NUnit.Framework;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

namespace DBtiketTool.UnitTests
{ 
	[TestFixture]
	public class TbJualTiketKaTest
	{
		private TbJualTiketKa mock;
		private TList<TbJualTiketKa> mockCollection;
		private static EntityProviderBaseCore<TbJualTiketKa, TbJualTiketKaKey>.DeepLoadingEventHandler deepLoadingHandler;

		public TbJualTiketKaTest()
		{
		}

		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
		
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		
		#region InsertTests
		
		[Test]
		public void Step_01_Insert()
		{			
			Step_01_Insert_Generated();
		}

		#endregion

		#region SelectAllTests
	
		[Test]
		public void Step_02_SelectAll()
		{			
			Step_02_SelectAll_Generated();
		}
		#endregion

		#region DeepLoadTests

		[Test]
		public void Step_03_DeepLoad()
		{			
			Step_03_DeepLoad_Generated();
		}
		
		#endregion

		#region UpdateTests
		
		[Test]
		public void Step_04_Update()
		{			
			Step_04_Update_Generated();
		}
		#endregion

		#region DeleteTests		
		
		[Test]
		public void Step_05_Delete()
		{			
			Step_05_Delete_Generated();
		}
		#endregion
		
 		#region SerializeEntityTests
 		
 		[Test]
 		public void Step_06_SerializeEntity()
 		{			
 			Step_06_SerializeEntity_Generated();
		}

		#endregion
		
		#region DeserializeEntityTests

		[Test]
 		public void Step_07_DeserializeEntity()
 		{			
 			Step_07_DeserializeEntity_Generated();
		}
	 	#endregion

	 	#region SerializeCollectionTests
 		
 		[Test]
 		public void Step_08_SerializeCollection()
 		{			
 			Step_08_SerializeCollection_Generated();
		}
		#endregion

		#region DeserializeCollectionTests

		[Test]
 		public void Step_09_DeserializeCollection()
 		{			
 			Step_09_DeserializeCollection_Generated();
		}
	 	#endregion

	 	
	 	#region Foreign Key Navigation Properties Test
		[Test]
		public void Step_10_FK()
		{			
			Step_10_FK_Generated();
		}
		#endregion
		
		#region Unique Index Methods Test
		[Test]
		public void Step_11_IX()
		{			
			Step_11_IX_Generated();
		}
		#endregion
		
		#region TestEntityHelperMethods

		[Test]
		public void Step_20_TestEntityHelper()
		{			
			Step_20_TestEntityHelper_Generated();
		}
				
		#endregion

		#region Mock Object Create/Update
		/// <summary>
		/// This method will Create a valid TbJualTiketKa entity
		/// </summary>
		/// <param name="tm">TransactionManager Object</param>
		/// <returns>An TbJualTiketKa Entity Object</returns>
		public static TbJualTiketKa CreateMockInstance(TransactionManager tm)
		{
			return CreateMockInstance_Generated(tm);
		}	
		
		/// <summary>
		/// This method will Update the TbJualTiketKa mock object
		/// </summary>
		/// <param name="tm">TransactionManager Object</param>
		/// <param name="mock">A Valid TbJualTiketKa Entity Object</param>
		public static void UpdateMockInstance(TransactionManager tm, TbJualTiketKa mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}		
		#endregion

		#region Transaction Helper Methods

		/// <summary>
		/// Creates a Transaction on demand
		/// </summary>
		/// <returns>A Transaction Object</returns>
		static TransactionManager CreateTransaction()
		{
			// Stays null when the provider reports no transaction support, so every caller's using
			// block and every provider call may receive a null manager.
			TransactionManager tm = null;
		
			// if Provider is capable of transactions create a transaction object
			if (DataRepository.Provider.IsTransactionSupported)
			{
				// create a transaction
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets later reads in the same session see rows that were never
				// committed. Nothing here calls Commit, so disposing the manager is what ends each
				// transaction.
				tm.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}
			
			return tm;
		}
				
		#endregion
		#region Generated Test Methods

		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbJualTiketKa Entity with the " + DataRepository.Provider.Name + " --");
			Console.WriteLine(new string('-', 75));
			
		}
		
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		
		#region InsertTests	
		
		/// <summary>
		/// Each step opens its own transaction and ends it without a commit, so rows inserted here
		/// are not assumed to exist in later steps. The mock field is overwritten by every step
		/// that creates one.
		/// </summary>
		private void Step_01_Insert_Generated()
		{
            using (TransactionManager tm = CreateTransaction())
            {            
				// Create a new mock object
				mock = CreateMockInstance(tm);
				
				// Insert a Record
				Assert.IsTrue(DataRepository.TbJualTiketKaProvider.Insert(tm, mock), "Insert failed");
				
				Console.WriteLine("DataRepository.TbJualTiketKaProvider.Insert(mock):");
				Console.WriteLine(mock);
				
			} // using				
		}
		
		#endregion
		
		#region SelectAllTests
		
		/// <summary>
		/// A test for SelectAll 
		/// This method will test the GetPaged overload without parameters.
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{			
            using (TransactionManager tm = CreateTransaction())
            {           
				int total = -1;
				
				// Grab all the records that were just inserted
				mockCollection = DataRepository.TbJualTiketKaProvider.Find(tm, null, "", 0, 10, out total);				
				// Passes on an empty table too, since only a non-null result and a non-negative
				// total are required.
				Assert.IsTrue(total >= 0 && mockCollection != null, "Query Failed to issue Find Command.");			
				Console.WriteLine("DataRepository.TbJualTiketKaProvider.Find():");
				Console.WriteLine(mockCollection);
								
				// Call GetPaged to grab all the records that were just inserted
				total = -1;
				mockCollection = DataRepository.TbJualTiketKaProvider.GetPaged(tm, 0, 10, out total);				
				Assert.IsTrue(total >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + total.ToString());
				
			} // using

		}
		
		#endregion

		#region Deep Load Tests

		/// <summary>
		/// A method to test deep loading
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{			
            using (TransactionManager tm = CreateTransaction())
            {
				int total = -1;
				mock = TbJualTiketKaTest.CreateMockInstance(tm);
				
				// get count before
  				mockCollection = DataRepository.TbJualTiketKaProvider.GetPaged(tm, 0, 10, out total);
   				// The handler is added on every run and is never removed, so repeated runs stack
   				// identical handlers on the shared provider. Cancelling once the deep session
   				// holds more than three entries bounds recursive loading of related records.
   				DataRepository.TbJualTiketKaProvider.DeepLoading += new EntityProviderBaseCore<TbJualTiketKa, TbJualTiketKaKey>.DeepLoadingEventHandler(
						delegate(object sender, DeepSessionEventArgs e) { if(e.DeepSession.Count > 3) e.Cancel = true; } );

				// With an empty table there is nothing to deep load, and the step passes without
				// asserting anything.
				if (mockCollection.Count > 0)
				{
					// load
					DataRepository.TbJualTiketKaProvider.DeepLoad(tm,mockCollection[0]);

					// validated
					Console.WriteLine("TbJualTiketKa instance correctly deep loaded at 1 level.");
					// The unsaved mock is only added to the in-memory list; it is not written to
					// the database.
					mockCollection.Add(mock);
				}	
			} // using
		}
		
		#endregion
				
		#region UpdateTests
	
		/// <summary>
		/// A test for Update
		/// </summary>
		private void Step_04_Update_Generated()
		{			
            using (TransactionManager tm = CreateTransaction())
            {
				// Create a new mock object
				mock = CreateMockInstance(tm);
				
				// Insert a fresh Record
				Assert.IsTrue(DataRepository.TbJualTiketKaProvider.Insert(tm, mock), "Insert failed");
				
				// update our mock instance
				UpdateMockInstance(tm, mock);
				
				// Update
				Assert.IsTrue(DataRepository.TbJualTiketKaProvider.Update(tm, mock), "Update failed.");
                Console.WriteLine("DataRepository.TbJualTiketKaProvider.Update(mock):");
				Console.WriteLine(mock);
			} // using				
		}
		#endregion
		
		#region DeleteTests

		/// <summary>
		/// A test for Delete
		/// </summary>
		private void Step_05_Delete_Generated()
		{			
            using (TransactionManager tm = CreateTransaction())
            {
				// Create a new mock object
				mock = CreateMockInstance(tm);
				
				// Insert a Record
				DataRepository.TbJualTiketKaProvider.Insert(tm, mock);
								
				// Delete				
				Assert.IsTrue(DataRepository.TbJualTiketKaProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbJualTiketKaProvider.Delete(mock):");
				Console.WriteLine(mock);
			} // using
		}

		#endregion
		
		#region SerializeEntityTests

		/// <summary>
		/// A test for serializing an TbJualTiketKa object
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{			
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// Serialize so we can make sure we can serialize the entity
				string xmlPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbJualTiketKa.xml");
				EntityHelper.SerializeXml(mock, xmlPath);
				
				Assert.IsTrue(System.IO.File.Exists(xmlPath), "Serialized mock not found");
				
				Console.WriteLine("mock correctly serialized to a temporary file.");
			} // using
		}

		#endregion
	
		#region DeserializeEntityTests

		/// <summary>
		/// A test for deserializing an TbJualTiketKa object
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{			
			string filePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbJualTiketKa.xml");
			// Fails whenever step 06 has not run first, for example when this test is run on its
			// own.
			Assert.IsTrue(System.IO.File.Exists(filePath), "Serialized mock file not found to deserialize");
			
			// Put file into an xml stream
			using(System.IO.StreamReader sr = System.IO.File.OpenText(filePath))
			{
				// grab all the contents
				object deserialized = EntityHelper.DeserializeEntityXml<TbJualTiketKa>(sr.ReadToEnd());
				sr.Close();
			}
			
			// delete the one we just loaded
 			System.IO.File.Delete(filePath);
			
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
	 	#endregion

	 	#region SerializeCollectionTests

		/// <summary>
		/// A test for serializing an TbJualTiketKa object
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{			
			using (TransactionManager tm = CreateTransaction())
			{
				// Step 09 reads this same file name and deletes it afterwards.
				string xmlPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbJualTiketKaCollection.xml");
                mock = CreateMockInstance(tm);
				
                TList<TbJualTiketKa> list = new TList<TbJualTiketKa>();
				
				list.Add(mock);
				
				// Serialize so we can make sure we can serialize a collection
				EntityHelper.SerializeXml<TbJualTiketKa>(list, xmlPath);
				
				// make sure it serialized
				Assert.IsTrue(System.IO.File.Exists(xmlPath), "Serialized mock collection not found");
				
				Console.WriteLine("TList<TbJualTiketKa> correctly serialized to a temporary file.");
			} // using
		}

		#endregion

		#region DeserializeCollectionTests

		/// <summary>
		/// A test for deserializing an TbJualTiketKa object collection
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{			
			string filePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbJualTiketKaCollection.xml");
			Assert.IsTrue(System.IO.File.Exists(filePath), "Serialized mock file not found to deserialize");

			// Reads the file with a plain XmlSerializer over the TList type rather than
			// EntityHelper. The TList type therefore has to support standard XML serialization.
			System.Xml.Serialization.XmlSerializer mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(TList<TbJualTiketKa>));
				
			using(System.IO.FileStream myFileStream = new System.IO.FileStream(filePath, System.IO.FileMode.Open)) 
			{
				TList<TbJualTiketKa> deserializedCollection = (TList<TbJualTiketKa>)mySerializer.Deserialize(myFileStream);
				myFileStream.Close();
			}	
			
			// delete the one we just loaded
			System.IO.File.Delete(filePath);
			
			Console.WriteLine("TList<TbJualTiketKa> correctly deserialized from a temporary file.");		
		}
	 	#endregion

		#region FK_Tests		 

		/// <summary>
		/// Method that tests some foreign keys
		/// </summary>
		private void Step_10_FK_Generated()
		{			
			// The insert is the only assertion; the lookups that follow just have to complete
			// without throwing.
			using (TransactionManager transactionManager = CreateTransaction())
			{
				TbJualTiketKa entity = CreateMockInstance(transactionManager);
				bool success = DataRepository.TbJualTiketKaProvider.Insert(transactionManager, entity);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
				
				// FK: FK_TbJualTiketKa_TbHargaTiketKa
				TList<TbJualTiketKa> list = DataRepository.TbJualTiketKaProvider.GetByKodePesawat(transactionManager, entity.KodePesawat, 0, 10);
				
			} // using
		}
		#endregion	

		#region IX_Tests		 
		/// <summary>
		/// Method that tests IX Queries
		/// </summary>
		private void Step_11_IX_Generated()
		{			
			using (TransactionManager transactionManager = CreateTransaction())
			{
				TbJualTiketKa entity = CreateMockInstance(transactionManager);
				bool success = DataRepository.TbJualTiketKaProvider.Insert(transactionManager, entity);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
				
				// IX: BkNoBooking
				TbJualTiketKa testEntity2 = DataRepository.TbJualTiketKaProvider.GetByNoBooking(transactionManager, entity.NoBooking);
				
			} // using
		}
		#endregion	
		
		#region TestEntityHelperMethods
		
		/// <summary>
		/// A test for Clone, CompareTo, Equals, GetHashCode and GetProperty methods.
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{			
            using (TransactionManager tm = CreateTransaction())
            {           
				// Create a new mock object
				mock = CreateMockInstance(tm);
				
				// test copy
				TbJualTiketKa copy = mock.Copy();
				copy = (TbJualTiketKa)(mock.Clone());
				
				Assert.IsTrue(TbJualTiketKa.ValueEquals(copy, mock), "Clone is not working");
			} // using
		}
		
		#endregion

		#region Mock Object Create/Update
		/// <summary>
		/// This method will Create a valid TbJualTiketKa entity
		/// </summary>
		/// <param name="tm">TransactionManager Object</param>
		/// <returns>An TbJualTiketKa Entity Object</returns>
		public static TbJualTiketKa CreateMockInstance_Generated(TransactionManager tm)
		{
			TbJualTiketKa entity = new TbJualTiketKa();
			// The fixed booking number makes a second insert of a fresh mock within one
			// transaction collide on the unique NoBooking index.
			entity.NoBooking = "HWOSBORNZDZFDZUAZXIQATBL31";
			entity.Rt = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Rw = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Dusun = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Desa = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Perusahaan = "HWOSBORNZDZFDZUAZXIQATBL";
			// The fixed timestamps make every mock's date fields identical, so repeated runs
			// insert the same values.
			entity.TglBerangkat = new DateTime(2011, 09, 29, 16, 22, 29, 858);
			entity.Jam = new DateTime(2011, 09, 29, 16, 22, 29, 858);
			entity.BerangkatDari = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Tanggal = new DateTime(2011, 09, 29, 16, 22, 29, 858);
			entity.JamDari = new DateTime(2011, 09, 29, 16, 22, 29, 858);
			entity.Rombongan = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.GrandTotal = 45;
			entity.Diskon = 45;
			entity.Jumlah = 45;
			entity.Bayar = 45;
			entity.Sisa = 45;
			entity.Tgltrans = new DateTime(2011, 09, 29, 16, 22, 29, 859);
			entity.Kodeagen = "HWOSBORNZDZFDZUAZXIQATBL";
			int count = -1;
			// Only the first page of ten fare rows is read, and only the first row's Kode is used.
			TList<TbHargaTiketKa> TbHargaTiketKaCollection = DataRepository.TbHargaTiketKaProvider.GetPaged(tm, 0, 10, out count);
			// The foreign key is set only when a fare row exists. Inserts that reference
			// FK_TbJualTiketKa_TbHargaTiketKa can fail on an empty fare table.
			if (TbHargaTiketKaCollection.Count > 0) entity.KodePesawat = TbHargaTiketKaCollection[0].Kode;
		// Create list
			TList<TbJualTiketKa> list = new TList<TbJualTiketKa>();
			// The entity is added and removed again, so the list is empty afterwards. This checks
			// that the entity can go through TList add and remove.
			list.Add(entity);
			list.Remove(entity);
						
			return entity;
		}
				
		/// <summary>
		/// This method will Update the TbJualTiketKa mock object
		/// </summary>
		/// <param name="tm">TransactionManager Object</param>
		/// <param name="mock">A Valid TbJualTiketKa Entity Object</param>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbJualTiketKa mock)
		{ 
			// Every field gets a value different from CreateMockInstance_Generated, so an update
			// here changes each column. The new NoBooking must still fit the column and stay
			// unique.
			mock.NoBooking = "HWOSBORNZDZFDZUAZXIQATBL5e2";
			mock.Rt = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Rw = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Dusun = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Desa = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Perusahaan = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.TglBerangkat = new DateTime(2011, 09, 29, 16, 22, 29, 861);
			mock.Jam = new DateTime(2011, 09, 29, 16, 22, 29, 861);
			mock.BerangkatDari = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Tanggal = new DateTime(2011, 09, 29, 16, 22, 29, 861);
			mock.JamDari = new DateTime(2011, 09, 29, 16, 22, 29, 861);
			mock.Rombongan = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.GrandTotal = 5;
			mock.Diskon = 5;
			mock.Jumlah = 5;
			mock.Bayar = 5;
			mock.Sisa = 5;
			mock.Tgltrans = new DateTime(2011, 09, 29, 16, 22, 29, 863);
			mock.Kodeagen = "HWOSBORNZDZFDZUAZXIQATBL2";
			int count = -1;
			TList<TbHargaTiketKa> TbHargaTiketKaCollection = DataRepository.TbHargaTiketKaProvider.GetPaged(tm, 0, 10, out count);
			// Re-reads the first fare row. Against an unchanged fare table this gives the same
			// KodePesawat as at creation.
			if (TbHargaTiketKaCollection.Count > 0) mock.KodePesawat = TbHargaTiketKaCollection[0].Kode;
		}		
		#endregion
				
		#region Events for deep loading

		/// <summary>
		/// Cancels deep loading once the deep session holds more than three entries.
		/// </summary>
		private static void OnDeepLoading(object sender, DeepSessionEventArgs e)
		{
			if(e.DeepSession.Count > 3) e.Cancel = true;
		}
		#endregion
				
		#endregion
	}
}
