/*
 * Runs NUnit tests of the TbJualTiketPesawat data provider against whatever provider
 * DataRepository is set up with. Each step builds a sample entity with CreateMockInstance, takes
 * its KodePesawat from an existing TbHargaTiketPesawat row, and works inside a transaction from
 * CreateTransaction. It covers insert, paging, deep loading, update, delete and lookups by
 * KodePesawat and NoBooking. The serialization steps pass data between tests through fixed files
 * in the temp folder, so steps 07 and 09 need steps 06 and 08 to have run first; the Step_NN names
 * sort in that order.
 */
namespace DBtiketTool.UnitTests
{
	#region Using Directives

	using System;
	using System.Data;						
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.Configuration.Provider;
    using System.IO;
	using NUnit.Framework;
	using DBtiketTool.Data;
	using DBtiketTool.Entities;
	using DBtiketTool.Data.Bases;
	#endregion		
	
	///<summary>
	/// Tests the TbJualTiketPesawat class
	///</summary>
	[TestFixture]
	public class TbJualTiketPesawatTest
	{
		/// <summary>
		/// Holds the entity of the current step. Every step that reads it assigns it first, so no
		/// step depends on another through this field.
		/// </summary>
		private TbJualTiketPesawat mock;
		/// <summary>
		/// Holds the page of rows from the current step's query, or the list that gets deep loaded;
		/// each step that reads it assigns it first.
		/// </summary>
		private TList<TbJualTiketPesawat> mockCollection;
		
		#region NUnit framework methods

		/// <summary>
		/// Returns a manager whose transaction is already begun at ReadUncommitted. It returns null
		/// when the provider reports no transaction support; a using block accepts a null resource
		/// and then disposes nothing.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager transactionManager = null;
			if ( DataRepository.Provider.IsTransactionSupported )
			{
				transactionManager = DataRepository.Provider.CreateTransaction();
				// No Commit call appears in this class, so the steps never commit the work they do
				// in this transaction.
				transactionManager.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return transactionManager;
		}
		

		/// <summary>
		/// Runs once before any test in the fixture and prints a banner that names the active
		/// provider.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
	
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-',75));
			Console.WriteLine("-- Testing the TbJualTiketPesawat Entity with the {0} --", DataRepository.Provider.Name);
            Console.WriteLine(new string('-',75));
		}
		
		/// <summary>
		/// Runs once after all tests in the fixture.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
	
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		#endregion
		
	    [Test]
		public void Step_01_Insert()
		{			
			Step_01_Insert_Generated();
		}

		private void Step_01_Insert_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);
				// Insert returns a bool, and the step fails when it is false; the entity written
				// is the one printed below.
				Assert.IsTrue(DataRepository.TbJualTiketPesawatProvider.Insert(transactionManager, mock), "Insert failed");		
				Console.WriteLine("DataRepository.TbJualTiketPesawatProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		
		[Test]
		public void Step_02_SelectAll()
		{			
			Step_02_SelectAll_Generated();
		}

		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				int totalCount = -1;
				// Reads the first page of up to 10 rows (start 0, length 10). The null and empty
				// arguments apply no filter; totalCount returns the total row count.
				mockCollection = DataRepository.TbJualTiketPesawatProvider.Find(transactionManager, null, "", 0, 10, out totalCount);
				Assert.IsTrue((totalCount >= 0 && mockCollection != null), "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbJualTiketPesawatProvider.Find():");
 				Console.WriteLine(mockCollection);
				// Resetting to -1 keeps the GetPaged check below from passing on the value that
				// Find left behind.
				totalCount = -1;
			
				// This should return same results as TbJualTiketPesawatProvider.GetAll() since we are not filtering with TransactionManager.
				mockCollection = DataRepository.TbJualTiketPesawatProvider.GetPaged(transactionManager, 0, 10, out totalCount);
				Assert.IsTrue((totalCount >= 0 && mockCollection != null), "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + totalCount);
			}
		 }

		[Test]
		public void Step_03_DeepLoad()
		{			
			Step_03_DeepLoad_Generated();
		}

		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				int count = -1;
				// This entity is never inserted; it is only appended to the list after the deep
				// load.
				mock = CreateMockInstance(transactionManager);
				mockCollection = DataRepository.TbJualTiketPesawatProvider.GetPaged(transactionManager, 0, 10, out count);
				// The handler is added to the shared provider each time this step runs. It cancels
				// deeper loading once the session holds more than 3 entries: at a count of 4,
				// e.Cancel is set.
				DataRepository.TbJualTiketPesawatProvider.DeepLoading += new EntityProviderBaseCore<TbJualTiketPesawat, TbJualTiketPesawatKey>.DeepLoadingEventHandler(
					delegate(object sender, DeepSessionEventArgs e)
					{
						if (e.DeepSession.Count > 3)   //only loading one level deep so cancel
						{
							e.Cancel = true; //set to true to cancel any additional deep loading
						}
					});
				// On an empty table nothing is deep loaded, and the step passes without any check.
				if (mockCollection.Count > 0)
				{
					DataRepository.TbJualTiketPesawatProvider.DeepLoad(transactionManager, mockCollection[0]);
					Console.WriteLine("TbJualTiketPesawat instance correctly deep loaded at 1 level.");
					mockCollection.Add(mock);
					
				}
			}
		}
		
		[Test]
		public void Step_04_Update()
		{			
			Step_04_Update_Generated();
		}

		private void Step_04_Update_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);
				// The created values are inserted as a new row before Update, because the mock has
				// never been saved and Update needs an existing row.
				Assert.IsTrue(DataRepository.TbJualTiketPesawatProvider.Insert(transactionManager, mock), "Insert failed");
				UpdateMockInstance(transactionManager, mock);
				Assert.IsTrue(DataRepository.TbJualTiketPesawatProvider.Update(transactionManager, mock), "Update failed.");
				Console.WriteLine("DataRepository.TbJualTiketPesawatProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}

		[Test]
		public void Step_05_Delete()
		{			
			Step_05_Delete_Generated();
		}

		private void Step_05_Delete_Generated()
		{			
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);
				// The Insert result is not asserted here, so only the Delete result decides the
				// outcome.
				DataRepository.TbJualTiketPesawatProvider.Insert(transactionManager, mock);
				Assert.IsTrue(DataRepository.TbJualTiketPesawatProvider.Delete(transactionManager, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbJualTiketPesawatProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}

		[Test]
		public void Step_06_SerializeEntity()
		{			
			Step_06_SerializeEntity_Generated();
		}

		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);
				// Step_07 reads this same fixed path, so the file has to outlive this step.
				string filePath = Path.Combine(Path.GetTempPath(), "temp_TbJualTiketPesawat.xml");
				EntityHelper.SerializeXml(mock, filePath);
				Assert.IsTrue(File.Exists(filePath), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		[Test]
		public void Step_07_DeserializeEntity()
		{			
			Step_07_DeserializeEntity_Generated();
		}

		private void Step_07_DeserializeEntity_Generated()
		{
			string filePath = Path.Combine(Path.GetTempPath(), "temp_TbJualTiketPesawat.xml");
			// Fails when Step_06 has not run first, or when an earlier Step_07 already deleted the
			// file.
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");
			
			using (StreamReader sr = File.OpenText(filePath))
			{
				// The result is not inspected, so the step passes as long as deserialization
				// throws no exception.
				object obj = EntityHelper.DeserializeEntityXml<TbJualTiketPesawat>(sr.ReadToEnd());
				sr.Close();
			}
			File.Delete(filePath);   //delete the temp file
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		[Test]
		public void Step_08_SerializeCollection()
		{			
			Step_08_SerializeCollection_Generated();
		}

		private void Step_08_SerializeCollection_Generated()		
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				string filePath = Path.Combine(Path.GetTempPath(), "temp_TbJualTiketPesawatCollection.xml");
			
				mock = CreateMockInstance(transactionManager);
				TList<TbJualTiketPesawat> tmpList = new TList<TbJualTiketPesawat>();
				tmpList.Add(mock);
			
				// Writes the one-item list to the path that Step_09 reads.
				EntityHelper.SerializeXml<TbJualTiketPesawat>(tmpList, filePath);
				Assert.IsTrue(File.Exists(filePath), "Serialized mock collection not found");
				Console.WriteLine("TList<TbJualTiketPesawat> correctly serialized to a temporary file.");
			}
		}
		
		[Test]
		public void Step_09_DeserializeCollection()
		{			
			Step_09_DeserializeCollection_Generated();
		}

		private void Step_09_DeserializeCollection_Generated()
		{	
			string filePath = Path.Combine(Path.GetTempPath(), "temp_TbJualTiketPesawatCollection.xml");
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");
		
		    // Reads the file back through the framework XmlSerializer directly rather than through
		    // EntityHelper; the step passes if no exception is thrown.
		    XmlSerializer xs = new XmlSerializer(typeof(TList<TbJualTiketPesawat>));
		    using(var fs = new FileStream(filePath, FileMode.Open))
		    {
			    var tmpList = (TList<TbJualTiketPesawat>)xs.Deserialize(fs);
			    fs.Close();                                                                                 
		    }
			
			File.Delete(filePath);   //delete the temp file
			Console.WriteLine("TList<TbJualTiketPesawat> correctly deserialized from a temporary file.");
		}

		[Test]
		public void Step_10_FK()
		{			
			Step_10_FK_Generated();
		}

		private void Step_10_FK_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				TbJualTiketPesawat _mock = CreateMockInstance(transactionManager);
				bool res = DataRepository.TbJualTiketPesawatProvider.Insert(transactionManager, _mock);
				Assert.IsTrue(res, "Could Not Test FK, Insert Failed");
				// Looks up rows by the foreign key value just inserted (page 0, size 10). The
				// results are not asserted.
				TList<TbJualTiketPesawat> results = DataRepository.TbJualTiketPesawatProvider.GetByKodePesawat(transactionManager, _mock.KodePesawat, 0, 10);
			}
		}
		
		[Test]
		public void Step_11_IX()
		{			
			Step_11_IX_Generated();
		}

		private void Step_11_IX_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				TbJualTiketPesawat _mock = CreateMockInstance(transactionManager);
				bool res = DataRepository.TbJualTiketPesawatProvider.Insert(transactionManager, _mock);
				Assert.IsTrue(res, "Could Not Test IX, Insert Failed");
				// Looks up the single row by the NoBooking value that CreateMockInstance sets; the
				// returned entity is not checked.
				TbJualTiketPesawat target = DataRepository.TbJualTiketPesawatProvider.GetByNoBooking(transactionManager, _mock.NoBooking);
			}
		}
		
		[Test]
		public void Step_20_TestEntityHelper()
		{			
			Step_20_TestEntityHelper_Generated();
		}

		
		private void Step_20_TestEntityHelper_Generated()
		{	
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);
				// The Copy result is replaced on the next line, so only the Clone result is
				// compared by ValueEquals.
				TbJualTiketPesawat _tmp = mock.Copy();
				_tmp = (TbJualTiketPesawat) mock.Clone();
				Assert.IsTrue(TbJualTiketPesawat.ValueEquals(_tmp, mock), "Clone is not working");
			}
		}

		
		#region Helper Methods
		///<summary>
		/// Creates a new TbJualTiketPesawat instance
		///</summary>
		public static TbJualTiketPesawat CreateMockInstance(TransactionManager tm)
		{
			// The tm argument is only used to read TbHargaTiketPesawat rows for the foreign key
			// value.
			return CreateMockInstance_Generated(tm);
		}
		
		/// <summary>
		/// Method to update the passed instance with a variant of its values
		/// </summary>
		/// <param name="mock">The TbJualTiketPesawat instance to modify</param>
		public static void UpdateMockInstance(TransactionManager tm, TbJualTiketPesawat mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		
		public static TbJualTiketPesawat CreateMockInstance_Generated(TransactionManager tm)
		{
			
			// Create a new TbJualTiketPesawat instance and pass to object dataSource			
			TbJualTiketPesawat mock = new TbJualTiketPesawat();
			// Every created instance gets this same NoBooking, which Step_11 then looks up.
			mock.NoBooking = @"HWOSBORNZDZFDZUAZXIQATBL7";	
			mock.Rt = @"HWOSBORNZDZFDZUAZXIQATBL";	
			mock.Rw = @"HWOSBORNZDZFDZUAZXIQATBL";	
			mock.Dusun = @"HWOSBORNZDZFDZUAZXIQATBL";	
			mock.Desa = @"HWOSBORNZDZFDZUAZXIQATBL";	
			mock.Perusahaan = @"HWOSBORNZDZFDZUAZXIQATBL";	
			// All date fields take the current time at creation, so two instances created at
			// different moments differ in these fields.
			mock.TglBerangkat = DateTime.Now ;	
			mock.Jam = DateTime.Now ;	
			mock.BerangkatDari = @"HWOSBORNZDZFDZUAZXIQATBL";	
			mock.Tanggal = DateTime.Now ;	
			mock.JamDari = DateTime.Now ;	
			mock.Rombongan = @"HWOSBORNZDZFDZUAZXIQATBL";	
			// All five amount fields get the same value, so their contents don't relate to one
			// another (for example, GrandTotal is not Jumlah minus Diskon).
			mock.GrandTotal = 222M ;		
			mock.Diskon = 222M ;		
			mock.Jumlah = 222M ;		
			mock.Bayar = 222M ;		
			mock.Sisa = 222M ;		
			mock.Tgltrans = DateTime.Now ;	
			mock.Kodeagen = @"HWOSBORNZDZFDZUAZXIQATBL";	
			int totalCount = 0;
			// KodePesawat is copied from the first existing TbHargaTiketPesawat row so that the
			// inserted row points at a key that exists. When that table is empty, KodePesawat
			// keeps its default value.
			TList<TbHargaTiketPesawat> tbHargaTiketPesawatCollection = DataRepository.TbHargaTiketPesawatProvider.GetPaged(tm, 0, 10, out totalCount);
			if (tbHargaTiketPesawatCollection.Count > 0)
			{
				mock.KodePesawat = tbHargaTiketPesawatCollection[0].Kode;		
			}
			// The instance passes through a TList and is read back from index 0; the list is left
			// empty afterwards.
			TList<TbJualTiketPesawat> tmpList = new TList<TbJualTiketPesawat>();
			tmpList.Add(mock);
			mock = tmpList[0];
			tmpList.Remove(mock);

			return mock;
		}
		
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbJualTiketPesawat mock)
		{
			
			// The booking number differs from the one set at creation, so Step_04 changes the
			// NoBooking of the row it inserted.
			mock.NoBooking = @"HWOSBORNZDZFDZUAZXIQATBL8f2";	
			// Each text field is changed by a suffix "2", so Update writes values that differ from
			// the ones Insert wrote.
			mock.Rt = @"HWOSBORNZDZFDZUAZXIQATBL2";	
			mock.Rw = @"HWOSBORNZDZFDZUAZXIQATBL2";	
			mock.Dusun = @"HWOSBORNZDZFDZUAZXIQATBL2";	
			mock.Desa = @"HWOSBORNZDZFDZUAZXIQATBL2";	
			mock.Perusahaan = @"HWOSBORNZDZFDZUAZXIQATBL2";	
			mock.TglBerangkat = DateTime.Now ;	
			mock.Jam = DateTime.Now ;	
			mock.BerangkatDari = @"HWOSBORNZDZFDZUAZXIQATBL2";	
			mock.Tanggal = DateTime.Now ;	
			mock.JamDari = DateTime.Now ;	
			mock.Rombongan = @"HWOSBORNZDZFDZUAZXIQATBL2";	
			mock.GrandTotal = 222M ;		
			mock.Diskon = 222M ;		
			mock.Jumlah = 222M ;		
			mock.Bayar = 222M ;		
			mock.Sisa = 222M ;		
			mock.Tgltrans = DateTime.Now ;	
			mock.Kodeagen = @"HWOSBORNZDZFDZUAZXIQATBL2";	
			int totalCount = 0;
			// Picks the first row again, so on an unchanged table KodePesawat keeps the value it
			// got at creation.
			TList<TbHargaTiketPesawat> tbHargaTiketPesawatCollection = DataRepository.TbHargaTiketPesawatProvider.GetPaged(tm, 0, 10, out totalCount);
			if (tbHargaTiketPesawatCollection.Count > 0)
			{
				mock.KodePesawat = tbHargaTiketPesawatCollection[0].Kode;		
			}
		}
		#endregion
	}
}
