#region using directives

using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using NUnit.Framework;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

#endregion using directives

namespace DBtiketTool.UnitTests
{
	/// <summary>
	/// Test database persistence for TB_AK_PENDAPATAN.
	/// </summary>
	[TestFixture]
	public class TbAkPendapatanTest	
	{
		private TbAkPendapatan mock = null;
		private TList<TbAkPendapatan> mockCollection = null;

		/// <summary>
		/// Returns null when the provider has no transaction support. The using blocks accept a
		/// null, and the provider calls then receive a null tm.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tran = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tran = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets Find and GetPaged see rows that other open transactions
				// have not committed yet. Nothing in these steps commits tm, so each step's writes
				// stay inside its own transaction.
				tran.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}
			return tran;
		}

		public static void Init_Generated()
		{
			Console.WriteLine(new String('-', 75));
			Console.WriteLine("-- Testing the TbAkPendapatan Entity with the {0} --",
				DataRepository.Provider.Name);
			Console.WriteLine(new String('-', 75));
		}

		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}


		private void Step_01_Insert_Generated()
		{
			// Create a Transaction
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create a mock Instance
				mock = CreateMockInstance(tm);

				// Insert into the database
				Assert.IsTrue( DataRepository.TbAkPendapatanProvider.Insert(tm, mock), "Insert failed");

				Console.WriteLine("DataRepository.TbAkPendapatanProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}

		private void Step_02_SelectAll_Generated()
		{
			// Create a Transaction
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Get Records
				int totalCount = -1;
				// With a null filter and empty order, this asks for page 0 with at most 10 rows;
				// totalCount reports the full number of matching rows.
				mockCollection = DataRepository.TbAkPendapatanProvider.Find(tm, null, "", 0, 10, out totalCount);

				// Fails if Query could not be issued.
				Assert.IsTrue(totalCount >= 0 && mockCollection != null, "Query Failed to issue Find Command." );

				Console.WriteLine("DataRepository.TbAkPendapatanProvider.Find():");
				Console.WriteLine(mockCollection);

				// Get Records again
				totalCount = -1;
				// Uses the same page 0 and size 10 as Find, so both calls ask for the same range.
				mockCollection = DataRepository.TbAkPendapatanProvider.GetPaged(tm, 0, 10, out totalCount);

				// Fails if Query could not be issued.
				Assert.IsTrue(totalCount >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command." );

				Console.WriteLine("#get paged count: " + totalCount.ToString());
			}
		}

		private void Step_03_DeepLoad_Generated()
		{
			// Create a Transaction
			using (TransactionManager tm = CreateTransaction())
			{
				int totalCount = -1;

				mock = CreateMockInstance(tm);

				mockCollection = DataRepository.TbAkPendapatanProvider.GetPaged(tm, 0, 10, out totalCount);

	            // Cancels any deep load whose session holds more than 3 entries, which keeps the
	            // load shallow. The handler stays attached to the provider after this method
	            // returns.
	            DataRepository.TbAkPendapatanProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e) {
					if (e.DeepSession.Count > 3) e.Cancel = true;
				};

				if (mockCollection.Count > 0)
				{
					DataRepository.TbAkPendapatanProvider.DeepLoad(tm,  mockCollection[0] );
					Console.WriteLine("TbAkPendapatan instance correctly deep loaded at 1 level.");

					// now try adding a new entity to the populated collection instance
					mockCollection.Add(mock);
				}
			}
		}

		private void Step_04_Update_Generated()
		{
			// Create a Transaction
			using (TransactionManager tm = CreateTransaction())
			{
				// Create new mock Instance Entity
				mock = CreateMockInstance(tm);

				// Insert into the database
				Assert.IsTrue(DataRepository.TbAkPendapatanProvider.Insert(tm, mock) , "Insert failed");

				// The mock is changed after the insert, so the Update below writes values that
				// differ from those just inserted.
				UpdateMockInstance(tm,mock);

				// Update
				Assert.IsTrue(DataRepository.TbAkPendapatanProvider.Update(tm, mock) , "Update failed.");
				Console.WriteLine("DataRepository.TbAkPendapatanProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}

		private void Step_05_Delete_Generated()
		{
			// Create a Transaction
			using (TransactionManager tm = CreateTransaction())
			{
				// Create a mock Instance
				mock = CreateMockInstance(tm);

				// The insert result is not asserted here; the Delete assertion is the only check
				// in this step.
				DataRepository.TbAkPendapatanProvider.Insert(tm, mock);

				// Delete it from the database
				Assert.IsTrue(DataRepository.TbAkPendapatanProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbAkPendapatanProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}

		private void Step_06_SerializeEntity_Generated()
		{
			// Create a Transaction
			using (TransactionManager tm = CreateTransaction())
			{
				// Create a mock Instance
				mock = CreateMockInstance(tm);

				// A fixed name in the temp folder, so each run overwrites the file from the last
				// run.
				string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbAkPendapatan.xml");

				// Serialize instance to an XML file
				EntityHelper.SerializeXml(mock, tempFile);

				// Now try to open the file, should exist
				Assert.IsTrue(File.Exists(tempFile), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		private void Step_07_DeserializeEntity_Generated()
		{
			// Must match the path written in Step_06. This step only passes if that file already
			// exists, and it deletes the file afterwards.
			string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbAkPendapatan.xml");

			//  Deserializing mock from an XML file
			Assert.IsTrue(File.Exists(tempFile), "Serialized mock file not found to deserialize");
			using (StreamReader reader = File.OpenText(tempFile))
			{
				// The deserialized entity is not checked further; the step passes as long as
				// parsing does not throw.
				TbAkPendapatan deserializedMock = EntityHelper.DeserializeEntityXml<TbAkPendapatan>(reader.ReadToEnd());

				reader.Close();
			}

			// delete the temp file now
			File.Delete(tempFile);

			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		private void Step_08_SerializeCollection_Generated()
		{
			// Create a Transaction
			using (TransactionManager tm = CreateTransaction())
			{
				// Create a mock Instance
				string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbAkPendapatanCollection.xml");

				mock = CreateMockInstance(tm);

				TList<TbAkPendapatan> list = new TList<TbAkPendapatan>();
				list.Add(mock);

				// Serialize instance to an XML file
				EntityHelper.SerializeXml<TbAkPendapatan>(list, tempFile);

				// Now try to open the file, should exist
				Assert.IsTrue(File.Exists(tempFile), "Serialized mock collection not found");
				Console.WriteLine("TList<TbAkPendapatan> correctly serialized to a temporary file.");
			}
		}

		private void Step_09_DeserializeCollection_Generated()
		{
			// Must match the path written in Step_08. The file must already exist here, and it is
			// deleted after reading.
			string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbAkPendapatanCollection.xml");

			//  Deserializing mock from an XML file
			Assert.IsTrue(File.Exists(tempFile), "Serialized mock file not found to deserialize");

			// Deserialize to an XmlSerializer object
			XmlSerializer ser = new XmlSerializer(typeof(TList<TbAkPendapatan>));

			// Read the XML data and deserialize on filestream
			using (FileStream stream = new FileStream(tempFile, FileMode.Open))
			{
				// As with the single entity, the step passes as long as deserialization does not
				// throw.
				TList<TbAkPendapatan> mockCollectionCopy = (TList<TbAkPendapatan>) ser.Deserialize(stream);

				stream.Close();
			}

			// delete the temp file now
			File.Delete(tempFile);

			Console.WriteLine("TList<TbAkPendapatan> correctly deserialized from a temporary file.");
		}

		//Fk_TbAkPendapatanKode
		private void Step_10_FK_Generated()
		{
			// Create a Transaction
			using (TransactionManager tm = CreateTransaction())
			{
				TbAkPendapatan mock = CreateMockInstance(tm);

				// Only the insert is checked; no related row is loaded here.
				bool success = DataRepository.TbAkPendapatanProvider.Insert(tm,mock);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
			}
		}

		//IX_TB_AK_PENDAPATAN
		private void Step_11_IX_Generated()
		{
			// Create a Transaction
			using (TransactionManager tm = CreateTransaction())
			{
				TbAkPendapatan mock = CreateMockInstance(tm);

				bool success = DataRepository.TbAkPendapatanProvider.Insert(tm,mock);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
				// The four arguments are the columns of the unique index, taken from the row just
				// inserted.
				TbAkPendapatan tmpEntity = DataRepository.TbAkPendapatanProvider.GetByNoBuktiNoAkunTanggalKeterangan(tm, mock.NoBukti, mock.NoAkun, mock.Tanggal, mock.Keterangan);
			}
		}

		private void Step_20_TestEntityHelper_Generated()
		{
			// Create a Transaction
			using (TransactionManager tm = CreateTransaction())
			{
				// Create a mock Instance
				mock = CreateMockInstance(tm);

				// Only the Clone result is compared with ValueEquals; the Copy result is not
				// asserted.
				TbAkPendapatan copy = mock.Copy();
				TbAkPendapatan clone = (TbAkPendapatan) mock.Clone();

				Assert.IsTrue(TbAkPendapatan.ValueEquals(clone, mock), "Clone is not working" );
			}
		}

		/// <summary>
		/// 	Creates a new <see cref="TbAkPendapatan"/> instance which can be used for testing.
		/// </summary>
		public static TbAkPendapatan CreateMockInstance_Generated(TransactionManager tm)
		{
			// tm is not used here. The values are fixed, so repeated calls give the same unique
			// index key.
			TbAkPendapatan mock = new TbAkPendapatan();
			mock.NoBukti = "HWOSBORNZDZFDZUAZXIQATBL0c";
			mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL06";
			mock.Tanggal = new DateTime(2011, 9, 29, 16, 22, 57, 573);
			mock.Keterangan = "IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGYb3";
			mock.Debet = 83;
			mock.Kredit = 83;
			mock.EntryNum = 83;
			mock.Bulan = 83;
			mock.Tahun = 83;

			// The entity is added and removed at once, so the list operations run on it; the
			// returned mock belongs to no list.
			TList<TbAkPendapatan> tmp = new TList<TbAkPendapatan>();
			tmp.Add(mock);
			tmp.Remove(mock);

			return mock;
		}

		/// <summary>
		/// 	Updates a <see cref="TbAkPendapatan"/> instance for testing purposes.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbAkPendapatan mock)
		{
				// The four index columns differ from the values in CreateMockInstance_Generated;
				// for example, Tanggal is 574 ms instead of 573 ms. This keeps the updated row
				// apart from one inserted with the create values.
				mock.NoBukti = "HWOSBORNZDZFDZUAZXIQATBL152";
				mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBLb12";
				mock.Tanggal = new DateTime(2011, 9, 29, 16, 22, 57, 574);
				mock.Keterangan = "IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGY102";
				mock.Debet = 83;
				mock.Kredit = 83;
				mock.EntryNum = 83;
				mock.Bulan = 83;
				mock.Tahun = 83;
		}

		/// <summary>
		/// 	Prepares the tests for the <see cref="TbAkPendapatan"/> entity.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// Runs once before all tests in the fixture.
			Init_Generated();
		}

		/// <summary>
		/// 	This is executed when all tests have completed.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			// Runs once after all tests in the fixture have finished.
			CleanUp_Generated();
		}

		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

		/// <summary>
		/// 	Creates a new <see cref="TbAkPendapatan"/> instance which can be used for testing.
		/// </summary>
		/// <returns>A new <see cref="TbAkPendapatan"/> instance.</returns>
		public static TbAkPendapatan CreateMockInstance(DBtiketTool.Data.TransactionManager tm)
		{
			// A hook around the fixed values, so callers need not change if the values change.
			return CreateMockInstance_Generated(tm);
		}

		/// <summary>
		/// 	Updates a <see cref="TbAkPendapatan"/> instance for testing purposes.
		/// </summary>
		public static void UpdateMockInstance(DBtiketTool.Data.TransactionManager tm, TbAkPendapatan mock)
		{
			// Applies the fixed update values to the given instance in place.
			UpdateMockInstance_Generated(tm, mock);
		}

 }
}
