#region using directives

using System;
using System.Data;
using System.IO;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using System.Collections.Generic;
using DBtiketTool.Data.Bases;
using System.Xml.XPath;
using System.Xml.Serialization;

using NUnit.Framework;

#endregion

namespace DBtiketTool.UnitTests
{
	///<summary>
	/// Test class for the TbHargaTiketPesawat class.
	///</summary>
	[TestFixture]
	public class TbHargaTiketPesawatTest
	{
		#region Private variters

		TbHargaTiketPesawat mock;
		TList<TbHargaTiketPesawat> mockCollection;

		/// <summary>
		/// Deep-load guard shared by every instance of this fixture. Once the deep-load session
		/// holds more than three entries, the load is cancelled, so cyclic or long relation chains
		/// cannot make a deep load run away.
		/// </summary>
		private static TbHargaTiketPesawatProviderBaseCore.DeepLoadingEventHandler deepLoadingHandler = delegate(object sender, DeepSessionEventArgs e)
		{
			// The limit is a strict greater-than. A session of three entries still loads, and the
			// fourth entry cancels the load.
			if (e.DeepSession.Count > 3) e.Cancel = true;
		};

		#endregion

		/// <summary>
		/// Returns null when the provider does not support transactions. Callers wrap the result in
		/// a using block, and C# skips Dispose on a null resource, so that case still runs. Every
		/// provider call then receives a null transaction.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;

			// When a transaction is created, nothing in this fixture commits it. Rows written by a
			// test live only inside its own transaction and end when that transaction is disposed.
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets the queries inside the transaction see rows that the same
				// transaction has inserted but not committed.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}

			return tm;
		}

		#region Setup / Teardown

		///<summary>
		/// Called once at initialization for the entire test fixture.
		///</summary>
		public static void Init_Generated()
		{
			// A 75-character dash rule frames the provider name in the console output for this
			// fixture.
			Console.WriteLine("".PadRight(75, '-'));
			Console.WriteLine(String.Format("-- Testing the TbHargaTiketPesawat Entity with the {0} --", DataRepository.Provider.Name));
			Console.WriteLine("".PadRight(75, '-'));			 
		}

		///<summary>
		/// Called when the test fixture is cleaning up (called once after all tests have been run).
		///</summary>
		public static void CleanUp_Generated()
		{						
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		///<summary>
		/// Called once at initialization for the entire test fixture.
		///</summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		///<summary>
		/// Called when the test fixture is cleaning up (called once after all tests have been run).
		///</summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		#endregion

		#region Test Methods

		#region Step01_Insert

		///<summary>
		/// Test Insert
		///</summary>
		private void Step_01_Insert_Generated()
		{
			// The mock is stored in the shared field as well as inserted. Later steps build their
			// own mock again, so none of them relies on this row.
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create a test mock
				mock = CreateMockInstance(tm);

				// Insert Test
				Assert.IsTrue(DataRepository.TbHargaTiketPesawatProvider.Insert(tm, mock), "Insert failed");

				// Write to console
				Console.WriteLine("DataRepository.TbHargaTiketPesawatProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}

		#endregion

		#region Step02_SelectAll

		///<summary>
		/// Test SelectAll
		///</summary>
		private void Step_02_SelectAll_Generated()
		{	
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Get the total rows of the mock table
				int count = -1; 

				// Test Query
				mockCollection = DataRepository.TbHargaTiketPesawatProvider.Find(tm, null, String.Empty, 0, 10, out count);
				// count starts at -1, so a Find call that never assigns the total fails this
				// check. An empty table passes with a count of 0.
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
		
				// Write to console
				Console.WriteLine("DataRepository.TbHargaTiketPesawatProvider.Find():");
				Console.WriteLine(mockCollection);

				// Test Query
				count = -1;
				// count is reset to -1 before the second query, so a stale value from Find cannot
				// satisfy this assertion.
				mockCollection = DataRepository.TbHargaTiketPesawatProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
		
				// Write to console
				Console.WriteLine("#get paged count: " + count);
			}
		}

		#endregion

		#region Step03_DeepLoad

		///<summary>
		/// Test Deep Load
		///</summary>
		private void Step_03_DeepLoad_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Get the total rows of the mock table
				int count = -1;

				// Create a test mock
				mock = CreateMockInstance(tm);

				// Test Query
				mockCollection = DataRepository.TbHargaTiketPesawatProvider.GetPaged(tm, 0, 10, out count);

				// Add event handler to cancel a deep load
				DataRepository.TbHargaTiketPesawatProvider.DeepLoading += deepLoadingHandler;
			
				// Deep Load
				if ( mockCollection.Count > 0 )
				{
					// The DeepLoading handler is attached before this call, which bounds how far
					// the load follows related records. The handler is added again on every run of
					// this step.
					DataRepository.TbHargaTiketPesawatProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbHargaTiketPesawat instance correctly deep loaded at 1 level.");

					// The new mock is only added to the in-memory list and is never inserted. This
					// happens only when the page returned at least one row.
					mockCollection.Add(mock);
				}
			}
		}

		#endregion

		#region Step04_Update

		///<summary>
		/// Test Update
		///</summary>
		private void Step_04_Update_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create a test mock
				mock = CreateMockInstance(tm);

				// Insert Test
				Assert.IsTrue(DataRepository.TbHargaTiketPesawatProvider.Insert(tm, mock), "Insert failed");

				// Update the mock's properties
				UpdateMockInstance(tm, mock);

				// Update Test
				Assert.IsTrue(DataRepository.TbHargaTiketPesawatProvider.Update(tm, mock), "Update failed.");

				// Write to console
				Console.WriteLine("DataRepository.TbHargaTiketPesawatProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion

		#region Step05_Delete

		///<summary>
		/// Test Delete
		///</summary>
		private void Step_05_Delete_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create a test mock
				mock = CreateMockInstance(tm);

				// Insert Test
				DataRepository.TbHargaTiketPesawatProvider.Insert(tm, mock);

				// Delete Test
				Assert.IsTrue(DataRepository.TbHargaTiketPesawatProvider.Delete(tm, mock), "Delete failed.");

				// Write to console
				Console.WriteLine("DataRepository.TbHargaTiketPesawatProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}


		#endregion

		#region Serialization XML - MATC

		///<summary>
		/// Test Serialization an entity a file.
		///</summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create a test mock
				mock = CreateMockInstance(tm);

				// The file we will serialize to
				string filepath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbHargaTiketPesawat.xml");

				// Serialize the mock
				EntityHelper.SerializeXml(mock, filepath);
			
				// Assert the file exists on the disk
				Assert.IsTrue(File.Exists(filepath), "Serialized mock not found");

				// Write out the xml to the Console
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		///<summary>
		/// Test Deserialization an entity a file.
		/// We are deserializing to a valid object (not a clone).
		///</summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// The file we will serialize to
			string filepath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbHargaTiketPesawat.xml");
			// This step reads the file that Step_06 writes and fails early if that file is absent.
			// Running it on its own, or before Step_06, fails here.
			Assert.IsTrue(File.Exists(filepath), "Serialized mock file not found to deserialize");
			
			// Deserialize the mock instance 
			using( StreamReader sr = File.OpenText(filepath) )
			{
				// Create our object that we want to test
				TbHargaTiketPesawat mock = EntityHelper.DeserializeEntityXml<DBtiketTool.Entities.TbHargaTiketPesawat>(sr.ReadToEnd());				

				// Close the streamreader
				sr.Close();
			}
			
			// Remove temp file.
			File.Delete(filepath);

			// Write out the xml to the Console
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		#endregion

		#region Serialization CSV - NOT MATC
		#endregion

		#region Serialization Collection XML - MATC

		///<summary>
		/// Test Serialization a TList<TbHargaTiketPesawat> collection to a file.
		///</summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// The file we will serialize to
				string filepath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbHargaTiketPesawatCollection.xml");
				
				// Create a test mock
				mock = CreateMockInstance(tm);

				// Create our object that we want to test
				TList<TbHargaTiketPesawat> collection = new TList<TbHargaTiketPesawat>();
				// The collection holds exactly one entity, so the XML file describes a list of
				// length one.
				collection.Add(mock);

				// Serialize the mock collection
				EntityHelper.SerializeXml<TbHargaTiketPesawat>(collection, filepath);
			
				// Assert the file exists on the disk
				Assert.IsTrue(File.Exists(filepath), "Serialized mock collection not found");

				// Write out the xml to the Console
				Console.WriteLine("TList<TbHargaTiketPesawat> correctly serialized to a temporary file.");
			}
		}

		///<summary>
		/// Test Deserialization a TList<TbHargaTiketPesawat> collection from a file.
		/// We are deserializing to a valid object (not a clone).
		///</summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// The file we will serialize to
			string filepath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbHargaTiketPesawatCollection.xml");
			// This step depends on the file written by Step_08 in the same way that Step_07
			// depends on Step_06. The file is deleted after reading, so a second run needs Step_08
			// again.
			Assert.IsTrue(File.Exists(filepath), "Serialized mock file not found to deserialize");
			
			// Deserialize the mock instance 
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbHargaTiketPesawat>));
			// FileMode.Open throws if the file vanished after the existence check. The using block
			// releases the file handle before File.Delete runs.
			using (FileStream fs = new FileStream(filepath, FileMode.Open))
			{
				// generic type
				TList<TbHargaTiketPesawat> deserializedCollection = (TList<TbHargaTiketPesawat>)serializer.Deserialize(fs);

				// Close the streamreader
				fs.Close();
			}

			// Remove temp file.
			File.Delete(filepath);

			Console.WriteLine("TList<TbHargaTiketPesawat> correctly deserialized from a temporary file.");
		}

		#endregion

		#region Association FK Test

		///<summary>
		/// Test FK_USERBRANCH_TB_HARGA_TIKET_PESAWAT association.
		///</summary>
		private void Step_10_FK_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create a test mock
				TbHargaTiketPesawat mock = CreateMockInstance(tm);

				// Insert the mock instance
				bool result = DataRepository.TbHargaTiketPesawatProvider.Insert(tm, mock);
				// The lookup below runs only after a successful insert, so the transaction holds a
				// row whose KodePesawat is the value being searched. No assertion is made on what
				// the lookup returns.
				Assert.IsTrue(result, "Could Not Test FK, Insert Failed");

				// Test FK Methods
				TList<TbHargaTiketPesawat> fkTbHargaTiketPesawatCollection = DataRepository.TbHargaTiketPesawatProvider.GetByKodePesawat(tm, mock.KodePesawat, 0, 10);

				
			}
		}
		#endregion

		#region IX test

		///<summary>
		/// Test IX_TB_HARGA_TIKET_PESAWAT index.
		///</summary>
		private void Step_11_IX_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create a test mock
				TbHargaTiketPesawat mock = CreateMockInstance(tm);

				// Insert the mock instance
				bool result = DataRepository.TbHargaTiketPesawatProvider.Insert(tm, mock);
				// GetByKode looks up the Kode just inserted in this transaction. If the index on
				// Kode is unique, an existing row with the same Kode would make this insert fail
				// instead.
				Assert.IsTrue(result, "Could Not Test IX, Insert Failed");

				// Test ix methods
				TbHargaTiketPesawat tmpMock = DataRepository.TbHargaTiketPesawatProvider.GetByKode(tm, mock.Kode);
				
			}
		}
		#endregion

		#region EntityHelper Clone Test

		///<summary>
		/// Test entity reflection static utility class
		///</summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create a test mock
				mock = CreateMockInstance(tm);

				// Copy Mock Test
				TbHargaTiketPesawat tmpMock = mock.Copy();

				// Clone Mock Test
				tmpMock = mock.Clone() as TbHargaTiketPesawat;

				// Assert the clone is equal to its original
				Assert.IsTrue(DBtiketTool.Entities.TbHargaTiketPesawatBase.ValueEquals(tmpMock, mock), "Clone is not working");
			}
		}

		#endregion

		#region Tests

		///<summary>
		/// Inserts a mock TbHargaTiketPesawat entity into the database.
		///</summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		///<summary>
		/// Selects all TbHargaTiketPesawat objects of the database.
		///</summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		///<summary>
		/// Deep load all TbHargaTiketPesawat children.
		///</summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		///<summary>
		/// Updates a mock TbHargaTiketPesawat entity into the database.
		///</summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		///<summary>
		/// Delete the mock TbHargaTiketPesawat entity from the database.
		///</summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		///<summary>
		/// Serialize the mock TbHargaTiketPesawat entity into a temporary file.
		///</summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		///<summary>
		/// Deserialize the mock TbHargaTiketPesawat entity from a temporary file.
		///</summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		///<summary>
		/// Serialize a TbHargaTiketPesawat collection into a temporary file.
		///</summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		///<summary>
		/// Deserialize a TbHargaTiketPesawat collection from a temporary file.
		///</summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		///<summary>
		/// Check the foreign key dal methods.
		///</summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		///<summary>
		/// Check the indexes dal methods.
		///</summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		///<summary>
		/// Test methods exposed by the EntityHelper class.
		///</summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

		#endregion

		#endregion

		#region Helper methods

		///<summary>
		/// Create a test instance of a TbHargaTiketPesawat object.
		///</summary>
		public static TbHargaTiketPesawat CreateMockInstance_Generated(TransactionManager tm)
		{
			// Create the source object
			TbHargaTiketPesawat mock = new TbHargaTiketPesawat();

			// Initialize the fields (we need to initialize all not null fields that do not have defaults)

			// MOCK PROP: System.String Kode
			mock.Kode = @"HWOSBORNZDZFDZUAZXIQATBLc";

			// MOCK PROP: System.String Asal
			mock.Asal = @"HWOSBORNZDZFDZUAZXIQATBL";

			// MOCK PROP: System.String Tujuan
			mock.Tujuan = @"HWOSBORNZDZFDZUAZXIQATBL";

			// MOCK PROP: System.String Nama
			mock.Nama = @"HWOSBORNZDZFDZUAZXIQATBL";

			// MOCK PROP: System.Decimal? HargaDewasa
			mock.HargaDewasa = 151;

			// MOCK PROP: System.String Kelas
			mock.Kelas = @"HWOSBORNZDZFDZUAZXIQATBL";

			// MOCK PROP: System.Decimal? HargaAnak
			mock.HargaAnak = 151;

			// MOCK PROP: System.Decimal? HargaBayi
			mock.HargaBayi = 151;

			// MOCK PROP: System.Decimal? Asuransi
			mock.Asuransi = 151;

			// MOCK PROP: System.Decimal? Komisi
			mock.Komisi = 151;

			// MOCK PROP: System.Decimal? KomisiAgen
			mock.KomisiAgen = 151;

			// MOCK PROP: System.Decimal? Transport
			mock.Transport = 151;

			// MOCK PROP: System.Decimal? Jual
			mock.Jual = 151;

			// MOCK PROP: System.String Perusahaan
			mock.Perusahaan = @"HWOSBORNZDZFDZUAZXIQATBL";

			// connection to a collection
			int myTotal = 0;
			
			
			
			// Connection to a different collection
			TList<TbPesawat> entTbPesawatCollection = DataRepository.TbPesawatProvider.GetPaged(tm, 0, 10, out myTotal);
			
			// KodePesawat is set only when at least one TbPesawat row exists in the first page. On
			// an empty TbPesawat table the mock keeps its default KodePesawat, and inserts that
			// need a valid reference can fail.
			if ( entTbPesawatCollection.Count > 0 )
			{
				// The first row of page 0 (up to 10 rows) is taken, so the chosen aircraft follows
				// the provider's default ordering.
				mock.KodePesawat = entTbPesawatCollection[0].IdPesawat;
			}
			

			// Creates a collection of type TList<TbHargaTiketPesawat>
			TList<TbHargaTiketPesawat> tbHargaTiketPesawatCollection = new TList<TbHargaTiketPesawat>();
			// The entity is added and then removed, so the list ends empty and the returned mock
			// belongs to no collection.
			tbHargaTiketPesawatCollection.Add(mock);
			tbHargaTiketPesawatCollection.Remove(mock);

			// Return the class
			return mock;			
		}

		///<summary>
		/// Update the mock instance properties with new data.
		///</summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, DBtiketTool.Entities.TbHargaTiketPesawat mock)
		{
			// MOCK PROP: System.String Kode
			mock.Kode = @"HWOSBORNZDZFDZUAZXIQATBLd2";

			// MOCK PROP: System.String Asal
			mock.Asal = @"HWOSBORNZDZFDZUAZXIQATBL2";

			// MOCK PROP: System.String Tujuan
			mock.Tujuan = @"HWOSBORNZDZFDZUAZXIQATBL2";

			// MOCK PROP: System.String Nama
			mock.Nama = @"HWOSBORNZDZFDZUAZXIQATBL2";

			// MOCK PROP: System.Decimal? HargaDewasa
			mock.HargaDewasa = 151;

			// MOCK PROP: System.String Kelas
			mock.Kelas = @"HWOSBORNZDZFDZUAZXIQATBL2";

			// MOCK PROP: System.Decimal? HargaAnak
			mock.HargaAnak = 151;

			// MOCK PROP: System.Decimal? HargaBayi
			mock.HargaBayi = 151;

			// MOCK PROP: System.Decimal? Asuransi
			mock.Asuransi = 151;

			// MOCK PROP: System.Decimal? Komisi
			mock.Komisi = 151;

			// MOCK PROP: System.Decimal? KomisiAgen
			mock.KomisiAgen = 151;

			// MOCK PROP: System.Decimal? Transport
			mock.Transport = 151;

			// MOCK PROP: System.Decimal? Jual
			mock.Jual = 151;

			// MOCK PROP: System.String Perusahaan
			mock.Perusahaan = @"HWOSBORNZDZFDZUAZXIQATBL2";

			// connection to a collection
			int myTotal;
			
			
			
			// Connection to a different collection
			TList<TbPesawat> entTbPesawatCollection = DataRepository.TbPesawatProvider.GetPaged(tm, 0, 10, out myTotal);
			
			// The same rule applies as on creation: KodePesawat changes only if a TbPesawat row
			// exists. The update re-points the mock at the first aircraft on page 0, which is
			// usually the same one.
			if ( entTbPesawatCollection.Count > 0 )
			{
				mock.KodePesawat = entTbPesawatCollection[0].IdPesawat;
			}
			
		}
		
		///<summary>
		/// Create a test instance of a TbHargaTiketPesawat object.
		///</summary>
		public static TbHargaTiketPesawat CreateMockInstance(
			TransactionManager tm
			)
		{
			// Wrapper that keeps the call point apart from the generated body. Custom defaults can
			// be applied here before it is returned.
			return CreateMockInstance_Generated(tm);
		}

		// Update an edited instance ...
		///<summary>
		/// Update the mock instance properties with new data.
		///</summary>
		public static void UpdateMockInstance(
			TransactionManager tm, 
			DBtiketTool.Entities.TbHargaTiketPesawat mock
			)
		{
			// Wrapper around the generated update. It mutates the mock in place and returns
			// nothing, so callers keep using the same reference.
			UpdateMockInstance_Generated(tm, mock);
		}
		#endregion
		
		#region Custom Methods

		#endregion
	}
}
