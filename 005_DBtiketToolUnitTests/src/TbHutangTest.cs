using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Xml.Serialization;

using NUnit.Framework;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.UnitTests
{
    /// <summary>
    ///This is a test class for TbHutangTest and is intended
    ///to contain all TbHutangTest Unit Tests
    ///</summary>
	[TestFixture]
	public class TbHutangTest
	{
		#region Variable Declarations
		/// <summary>
		/// Shared by every step and replaced whenever a step creates a new instance. No test relies
		/// on a value left here by another test.
		/// </summary>
		private DBtiketTool.Entities.TbHutang mock;
		private DBtiketTool.Entities.TList<DBtiketTool.Entities.TbHutang> mockCollection;
		#endregion Variable Declarations
		
		#region Init and Dispose
		/// <summary>
		/// Initialize some required input before testing.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		#endregion Init and Dispose
		
		#region Insert Test Cases
		
		/// <summary>
		///Step_01_Insert All unit for TbHutang Entity Class and its DataRepository Provider
		///</summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		#endregion Insert Test Cases
		
		#region Select Test Cases

		
		/// <summary>
		///Step_02_SelectAll All unit for Find() method of your DataRepository Provider
		///</summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		

		/// <summary>
		///Step_03_DeepLoad  unit test for TbHutang Find DeepLoad method.
		///</summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		#endregion Select Test Cases
		
		#region Update Test Cases
		/// <summary>
		///Step_04_Update All unit for TbHutang Entity Class and its DataRepository Provider
		///</summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		#endregion Update Test Cases

		#region Delete Test Cases
		/// <summary>
		///Step_05_Delete All unit for TbHutang Entity Class and its DataRepository Provider
		///</summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		#endregion Delete Test Cases

		#region Serialization Test Cases		
		/// <summary>
		///Step_06_SerializeEntity Unit Test
		///</summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		///Step_07_DeserializeEntity Unit Test
		///</summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		
		/// <summary>
		///Step_08_SerializeCollection Unit Test
		///</summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		
		/// <summary>
		///Step_09_DeserializeCollection Unit Test
		///</summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}		
		#endregion Serialization Test Cases
		
		#region Helper Functions
		/// <summary>
		/// You can test the functions of TbHutang class that are mapped to a Stored Procedure here
		///</summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		
		/// <summary>
		/// You can test the functions of TbHutang class that are mapped to a Stored Procedure here
		///</summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		
		/// <summary>
		///Step_20_TestEntityHelper Unit Test
		///</summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		
		/// <summary>
		/// Creates TbHutang mock instance
		/// </summary>
		public static DBtiketTool.Entities.TbHutang CreateMockInstance(DBtiketTool.Data.TransactionManager tm)
		{
			// Thin wrapper around the generated builder, so the values can be adjusted without
			// touching the generated code.
			return CreateMockInstance_Generated(tm);
		}
		
		/// <summary>
		///  Update TbHutang mock instance
		/// </summary>
		public static void UpdateMockInstance(DBtiketTool.Data.TransactionManager tm, DBtiketTool.Entities.TbHutang mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		/// <summary>
		/// Returns null when the provider does not support transactions, so every caller must
		/// accept a null manager. A using block over a null reference is legal in C#, and the
		/// provider calls then receive null as their transaction argument.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets queries in this transaction see rows that other open
				// transactions have written but not committed.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tm;
		}
		#endregion


		#region Generated Unit Test Code
		#region Init
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			// Prints the provider's name so that the test output shows which data provider ran the
			// tests.
			Console.WriteLine("-- Testing the TbHutang Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		#endregion Init
		
		#region CleanUp
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		#endregion CleanUp(NUnit)
		
		#region Insert Unit Test
		/// <summary>
		///Step_01_Insert All unit for TbHutang Entity Class and its DataRepository Provider
		///</summary>
		private void Step_01_Insert_Generated()
		{
			// Every step builds its own transaction, so rows written in one step are not looked up
			// by any other step.
			using(TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbHutangProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbHutangProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion Insert Unit Test

		#region Select Unit Test

		/// <summary>
		///Step_02_SelectAll All unit for Find() method of your DataRepository Provider
		///</summary>
		private void Step_02_SelectAll_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// Before running this test case, ensure that the CRUD stored procedures are present in your database.
				int rowCnt = -1;
				// A null where-clause and an empty order-by select every row, returning at most 10
				// starting from index 0. rowCnt starts at -1 so the assertion fails if the out
				// value is never set to a count of zero or more.
				mockCollection = DataRepository.TbHutangProvider.Find(tm, null, "", 0, 10, out rowCnt);
				Assert.IsTrue(rowCnt >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbHutangProvider.Find():");
				Console.WriteLine(mockCollection);
				
				rowCnt = -1;
				// The same page window as Find. Here rowCnt reports the total count, not the size
				// of the page.
				mockCollection = DataRepository.TbHutangProvider.GetPaged(tm, 0, 10, out rowCnt);
				Assert.IsTrue(rowCnt >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + rowCnt.ToString());
			}
		}
		
		/// <summary>
		///Step_03_DeepLoad  unit test for TbHutang Find DeepLoad method.
		///</summary>
		private void Step_03_DeepLoad_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				int rowCnt = -1;
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbHutangProvider.GetPaged(tm, 0, 10, out rowCnt);
				
				
				// A new handler is attached every time this test runs, and it is never detached,
				// so handlers build up on the shared provider. Deep loading is cancelled once the
				// session holds more than three entries, which bounds how far the object tree is
				// followed.
				DataRepository.TbHutangProvider.DeepLoading += delegate( object sender, DeepSessionEventArgs e )
				{
					// You can cancel the loading of a particular tree and its child object tree.
					if (e.DeepSession.Count > 3)
						e.Cancel = true;
				};
				
				// When the table is empty, no deep load happens and the test passes without
				// asserting anything.
				if (mockCollection.Count > 0)
				{
					DataRepository.TbHutangProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbHutang instance correctly deep loaded at 1 level.");
					
					// The mock here is the one built at the start of this test and never inserted;
					// it is only appended to the in-memory list.
					mockCollection.Add(mock);
				}
			}
		}
		#endregion Select Unit Test

		#region Update Unit Test
		/// <summary>
		///Step_04_Update All unit for TbHutang Entity Class and its DataRepository Provider
		///</summary>
		private void Step_04_Update_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// The record is built and inserted, and then given the update values.
				// Update is then applied to that same inserted row within one transaction.
				mock = CreateMockInstance(tm);
				// The return value of Insert is asserted here, unlike in Step_05, where only
				// Delete's result is checked.
				Assert.IsTrue(DataRepository.TbHutangProvider.Insert(tm, mock), "Insert failed");

				// Update the mocked instance
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbHutangProvider.Update(tm, mock), "Update failed.");

				Console.WriteLine("DataRepository.TbHutangProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion Update Unit Test

		#region Delete Unit Test
		/// <summary>
		///Step_05_Delete All unit for TbHutang Entity Class and its DataRepository Provider
		///</summary>
		private void Step_05_Delete_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
	            mock = CreateMockInstance(tm);
	            // Insert Master
				DataRepository.TbHutangProvider.Insert(tm, mock);
				Assert.IsTrue(DataRepository.TbHutangProvider.Delete(tm, mock), "Delete failed.");

				Console.WriteLine("DataRepository.TbHutangProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion Delete Unit Test

		#region Serialization Test Cases
		/// <summary>
		///Step_06_SerializeEntity Unit Test for TbHutang Class
		///</summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// Serialize the Entity
                string file = Path.Combine(Path.GetTempPath(), "temp_TbHutang.xml");
				// Writes to a fixed name in the temp folder, so each run overwrites the previous
				// file. Only the file's existence is asserted.
				EntityHelper.SerializeXml(mock, file);
				Assert.IsTrue(File.Exists(file), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		///Step_07_DeserializeEntity Unit Test for TbHutang Class
		///</summary>
		private void Step_07_DeserializeEntity_Generated()
		{
            // This test reads the file that Step_06 writes and then deletes it. It passes only
            // after Step_06 has run in the same session, which the step-number prefixes arrange
            // under NUnit's alphabetical ordering. Running it alone, or twice in a row, fails the
            // existence assertion.
            string file = Path.Combine(Path.GetTempPath(), "temp_TbHutang.xml");
			Assert.IsTrue(File.Exists(file), "Serialized mock file not found to deserialize");

            using (StreamReader serializedFileReader = File.OpenText(file))
            {
                // The result is not compared with the mock; the test passes as long as reading and
                // deserializing do not throw.
                object deserializedEntity = EntityHelper.DeserializeEntityXml<TbHutang>(serializedFileReader.ReadToEnd());

                serializedFileReader.Close();
            }

			File.Delete(file);

            Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		///Step_08_SerializeCollection Unit Test for TList<TbHutang> Class
		///</summary>
		private void Step_08_SerializeCollection_Generated()
		{
            using (TransactionManager tm = CreateTransaction())
			{
				// Serialize the collection.
                string file = Path.Combine(Path.GetTempPath(), "temp_TbHutangCollection.xml");
                mock = CreateMockInstance(tm);
				// This local list hides the mockCollection field, so the field keeps whatever an
				// earlier step stored in it.
				TList<TbHutang> mockCollection = new TList<TbHutang>();
				mockCollection.Add(mock);

				EntityHelper.SerializeXml(mockCollection, file);
				Assert.IsTrue(File.Exists(file), "Serialized mock collection not found");
				Console.WriteLine("TList<TbHutang> correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		///Step_09_DeserializeCollection Unit Test for TList<TbHutang> Class
		///</summary>
		private void Step_09_DeserializeCollection_Generated()
		{
            // This depends on the file from Step_08 in the same way that Step_07 depends on
            // Step_06, and it deletes the file afterwards.
            string file = Path.Combine(Path.GetTempPath(), "temp_TbHutangCollection.xml");
			Assert.IsTrue(File.Exists(file), "Serialized mock file not found to deserialize");
			// This reads the file with XmlSerializer directly instead of EntityHelper, so
			// TList<TbHutang> must be serializable by the standard XML serializer.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbHutang>));
			using (FileStream stream = new FileStream(file, FileMode.Open))
			{
				TList<TbHutang> deserializedCollection = (TList<TbHutang>)serializer.Deserialize(stream);
				stream.Close();
			}
			File.Delete(file);
			Console.WriteLine("TList<TbHutang> correctly deserialized from a temporary file.");
		}
		#endregion Serialization Test Cases

		#region Composite Test Cases
		
		/// <summary>
		/// Step_10_FK functional unit test of TbHutang
		///</summary>
		private void Step_10_FK_Generated()
		{
			// To test this method, the corresponding data must exist in the database.
			using (TransactionManager tm = CreateTransaction())
			{
				TbHutang _entity = CreateMockInstance(tm);
				// The insert and the assertion are the whole check: the row must be accepted under
				// whatever foreign keys the table has.
				bool success = DataRepository.TbHutangProvider.Insert(tm, _entity);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
			}
		}
		
		/// <summary>
		/// Step_11_IX functional unit test of TbHutang
		///</summary>
		private void Step_11_IX_Generated()
		{
			// To test this method, the corresponding data must exist in the database.
			using (TransactionManager tm = CreateTransaction())
			{
				TbHutang _entity = CreateMockInstance(tm);
				bool success = DataRepository.TbHutangProvider.Insert(tm, _entity);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
				// Looks the record up by its composite index of NoBukti, NoAkun, KodeDetailHutang
				// and TglTransaksi, using the values just inserted in the same transaction.
				TbHutang fetched = DataRepository.TbHutangProvider.GetByNoBuktiNoAkunKodeDetailHutangTglTransaksi(tm, _entity.NoBukti, _entity.NoAkun, _entity.KodeDetailHutang, _entity.TglTransaksi);
				
			}
		}
		#endregion Composite Methods

		#region Entity Helper Function Test Cases
		/// <summary>
		///Step_20_TestEntityHelper Unit Test for TbHutang Class
		///</summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				// Copy the Entity
				TbHutang copiedEntity = mock.Copy();
				// ValueEquals below compares the clone against the original, field by field as
				// defined by the base class.
				copiedEntity = mock.Clone() as TbHutang;
								
				Assert.IsTrue(TbHutangBase.ValueEquals(copiedEntity, mock), "Clone is not working");
			}
		}
		#endregion Entity Helper Function Test Cases
		#endregion Generated Unit Test Code
		
		#region Generated CreateMockInstance Code

		/// <summary>
		///Used for testing TbHutang
		///</summary>
		public static TbHutang CreateMockInstance_Generated(TransactionManager tm)
		{
			// The mock is created only in memory; CreateMockInstance never writes it to the
			// database, and the tm argument is not used.
			TbHutang mock = new TbHutang();
			mock.NoBukti = "HWOSBORNZDZFDZUAZXIQATBLb7";
			mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBLf5";
			mock.KodeDetailHutang = "HWOSBORNZDZFDZUAZXIQATBL6b";
			mock.TglTransaksi = new DateTime(2011, 9, 29, 16, 23, 12, 824);
			mock.TglPelunasan = new DateTime(2011, 9, 29, 16, 23, 12, 824);
			mock.Nominal = 243;
			mock.Pelunasan = 243;
			mock.Pembayaran = "HWOSBORNZDZFDZUAZXIQATBL";
			// Keterangan is set to an empty string here, and the update sets it to a non-empty
			// value, so the update step changes this column from empty to non-empty.
			mock.Keterangan = "";
			mock.Perusahaan = "HWOSBORNZDZFDZUAZXIQATBL";
			
			// Test Entity Collection Remove Index
			TList<TbHutang> mockCollection = new TList<TbHutang>() ;
			mockCollection.Add(mock);
			// Adding the entity to a list and then removing it runs the list's remove path on a
			// fresh entity before the entity is returned.
			mockCollection.Remove(mock);// test remove to get back the delete-ref stuff
			
			return mock;
		}
		
		/// <summary>
		///Used for testing TbHutang
		///</summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbHutang mock)
		{
			// Each of the four fields used together by the index lookup in Step_11 changes here.
			// Nominal and Pelunasan keep the same numbers as in creation.
			mock.NoBukti = "HWOSBORNZDZFDZUAZXIQATBL712";
			mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBLc52";
			mock.KodeDetailHutang = "HWOSBORNZDZFDZUAZXIQATBLf12";
			mock.TglTransaksi = new DateTime(2011, 9, 29, 16, 23, 12, 826);
			mock.TglPelunasan = new DateTime(2011, 9, 29, 16, 23, 12, 826);
			mock.Nominal = 243;
			mock.Pelunasan = 243;
			mock.Pembayaran = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Keterangan = "2";
			mock.Perusahaan = "HWOSBORNZDZFDZUAZXIQATBL2";
			
		}
		#endregion Generated CreateMockInstance Code

	}
}
