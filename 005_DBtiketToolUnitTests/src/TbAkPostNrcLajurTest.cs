/*
 * Exercises the TbAkPostNrcLajur data provider and entity helpers through an NUnit fixture whose
 * numbered steps insert, query, deep-load, update, delete, serialize and clone a fixed sample
 * entity. Most steps open a transaction through CreateTransaction, build the sample with
 * CreateMockInstance and call DataRepository.TbAkPostNrcLajurProvider inside it. The fields mock
 * and mockCollection are shared across steps and reassigned by each step that uses them. Steps 06
 * and 08 write XML files to the temp folder that steps 07 and 09 read back and delete, so each
 * pair depends on running in that order.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Configuration.Provider;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using NUnit.Framework;

namespace DBtiketTool.UnitTests
{
	/// <summary>
	/// This class is to test IDataProvider specific methods on SqlTbAkPostNrcLajurProviderTest
	///</summary>
	[TestFixture]
	public class TbAkPostNrcLajurTest
	{
		#region Declarations

		/// <summary>
		/// Holds the most recent sample entity. Each step that uses it overwrites it, so no step
		/// can rely on a value left by another.
		/// </summary>
		private TbAkPostNrcLajur mock;

		/// <summary>
		/// Holds the last list read from the provider. Step_02 and Step_03 replace it, and Step_03
		/// appends the fresh mock when the fetched page is not empty.
		/// </summary>
		TList<TbAkPostNrcLajur> mockCollection;

		/// <summary>
		/// Sets Cancel once the event's DeepSession holds more than 3 entries, so a count of 4
		/// stops further loading while 3 lets it go on. Step_03 attaches its own delegate with the
		/// same rule rather than this field.
		/// </summary>
		static DBtiketTool.Data.Bases.EntityProviderBaseCore<TbAkPostNrcLajur, TbAkPostNrcLajurKey>.DeepLoadingEventHandler deepLoadingHandler = delegate(object sender, DBtiketTool.Data.Bases.DeepSessionEventArgs e)
			{
				if(e.DeepSession.Count > 3)
					e.Cancel = true;
			};

		#endregion Declarations

		#region Transaction Helpers

		/// <summary>
		/// Returns a transaction already begun at ReadUncommitted when the provider supports
		/// transactions, otherwise null. Callers wrap the result in using, which C# permits with
		/// null, and pass it to the provider either way. None of the steps commit it.
		/// </summary>
		static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			if(DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				tm.BeginTransaction( System.Data.IsolationLevel.ReadUncommitted );
			}
			return tm;
		}

		#endregion

		#region Init & Cleanup

		/// <summary>
		/// Initializes the test suite.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// Runs once before any test in the fixture and writes a banner naming the active
			// provider from DataRepository.
			Init_Generated();
		}

		/// <summary>
		/// Initializes the test suite.
		/// </summary>
		public static void Init_Generated()
		{
	        Console.WriteLine(new string('-', 75));
	        Console.WriteLine("-- Testing the TbAkPostNrcLajur Entity with the {0} --", DataRepository.Provider.Name);
	        Console.WriteLine(new string('-', 75));
		}

		/// <summary>
		/// Finalize test.
		/// </summary>
		[TestFixtureTearDown()]
		public void Dispose()
		{
			// Runs once after all tests in the fixture and only writes a closing message to the
			// console.
			CleanUp_Generated();
		}

		/// <summary>
		/// Finalize test.
		/// </summary>
		public static void CleanUp_Generated()
		{
            Console.WriteLine("All Tests Completed");
            Console.WriteLine();
		}

		#endregion

		#region Step Tests

		///<summary>
		///	This method tests the precondition, action, and postcondition of \
		///		the Insert method.
		///</summary>
		[Test]
		public void Step_01_Insert()
        {
			Step_01_Insert_Generated();
		}

		private void Step_01_Insert_Generated()
        {
			// Inserts one sample and asserts the provider's boolean result. The console output
			// shows the entity as it stands after the insert.
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbAkPostNrcLajurProvider.Insert(tm, mock), "Insert failed");
		        Console.WriteLine("DataRepository.TbAkPostNrcLajurProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}

        ///<summary>
        ///	This method tests the precondition, action, and postcondition of the Find method.
        ///</summary>
        [Test]
		public void Step_02_SelectAll()
        {
			Step_02_SelectAll_Generated();
		}

		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
                
				// Calls Find with a null and an empty filter argument and 0 and 10 as paging
				// arguments. The -1 in count is always replaced through the out argument, so the
				// assertion checks that the reported total is non-negative and that a list came
				// back.
				mockCollection = DataRepository.TbAkPostNrcLajurProvider.Find(tm, null, String.Empty, 0, 10, out count);
				Assert.IsTrue(count >=0 && mockCollection != null, "Query Failed to issue Find Command.");
			    Console.WriteLine("DataRepository.TbAkPostNrcLajurProvider.Find():");
				Console.WriteLine(mockCollection);

				count = -1;
				// GetPaged is checked the same way with the same paging arguments, and only its
				// count is printed.
				mockCollection = DataRepository.TbAkPostNrcLajurProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >=0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
			    Console.WriteLine("#get paged count: " + count);
			}
		}

		///<summary>
		///	This method tests the precondition, action, and postcondition of \
		///		the DeepLoad method which takes 4 parameters.
		///</summary>
		[Test]
		public void Step_03_DeepLoad()
        {
			Step_03_DeepLoad_Generated();
		}

		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;

				// The new mock is built but not inserted. It is only added to the collection after
				// the first fetched row has been deep loaded.
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbAkPostNrcLajurProvider.GetPaged(tm, 0, 10, out count);

				// Every run adds one more handler to the provider's DeepLoading event, and each
				// handler cancels once the session count exceeds 3.
				DataRepository.TbAkPostNrcLajurProvider.DeepLoading += delegate(object sender, DBtiketTool.Data.Bases.DeepSessionEventArgs e)
				{
					if(e.DeepSession.Count > 3)
						e.Cancel = true;
				};

				// When the page is empty, nothing is deep loaded and the step still passes,
				// because it asserts nothing.
				if(mockCollection.Count > 0)
				{
					DataRepository.TbAkPostNrcLajurProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbAkPostNrcLajur instance correctly deep loaded at 1 level.");
					mockCollection.Add(mock);
				}
			}
		}

		///<summary>
		///	This method tests the precondition, action, and postcondition of the Update method.
		///</summary>
		[Test]
		public void Step_04_Update()
        {
			Step_04_Update_Generated();
		}

		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbAkPostNrcLajurProvider.Insert(tm, mock), "Insert failed");
				// The mock is altered after the insert, so the update writes changed values. It
				// checks only that Update reports success, not that any column changed.
				UpdateMockInstance(tm, mock);
				// UpdateMockInstance keeps every numeric field at 219 and changes only the string
				// fields, NoAkun included.
				Assert.IsTrue(DataRepository.TbAkPostNrcLajurProvider.Update(tm, mock), "Update failed.");
		        Console.WriteLine("DataRepository.TbAkPostNrcLajurProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}

		///<summary>
		///	This method tests the precondition, action, and postcondition of the Delete method.
		///</summary>
		[Test]
		public void Step_05_Delete()
        {
			Step_05_Delete_Generated();
		}

		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The insert result is not asserted. Only Delete's boolean result decides the
				// test.
				DataRepository.TbAkPostNrcLajurProvider.Insert(tm, mock);
				Assert.IsTrue(DataRepository.TbAkPostNrcLajurProvider.Delete(tm, mock), "Delete failed.");
		        Console.WriteLine("DataRepository.TbAkPostNrcLajurProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// SerializeEntity
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
        {
			Step_06_SerializeEntity_Generated();
		}

		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// Uses a fixed file name in the temp folder. Step_07 reads this same path, so the
				// file is left in place here.
				string filePath = Path.Combine(Path.GetTempPath(), "temp_TbAkPostNrcLajur.xml");
				EntityHelper.SerializeXml(mock, filePath);
				Assert.IsTrue(File.Exists(filePath), "Serialized mock not found");
		        Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// DeserializeEntity
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
        {
			Step_07_DeserializeEntity_Generated();
		}

		private void Step_07_DeserializeEntity_Generated()
		{
			string filePath = Path.Combine(Path.GetTempPath(), "temp_TbAkPostNrcLajur.xml");
			// Fails unless Step_06 has already written the file. Because the file is deleted
			// below, running this step twice in a row fails the second time.
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");
			using (StreamReader reader = File.OpenText(filePath))
			{
				// The deserialized entity is not compared with anything, so the step passes
				// whenever reading and parsing raise no exception.
				TbAkPostNrcLajur obj = EntityHelper.DeserializeEntityXml<TbAkPostNrcLajur>(reader.ReadToEnd());
				reader.Close();
			}
			File.Delete(filePath);
		    Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// SerializeCollection
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
        {
			Step_08_SerializeCollection_Generated();
		}

		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				string filePath = Path.Combine(Path.GetTempPath(), "temp_TbAkPostNrcLajurCollection.xml");
				mock = CreateMockInstance(tm);
				// Wraps the single mock in a one-item list so that the collection overload of
				// SerializeXml is used.
				TList<TbAkPostNrcLajur> list = new TList<TbAkPostNrcLajur>();
				list.Add(mock);
				EntityHelper.SerializeXml<TbAkPostNrcLajur>(list, filePath);
				Assert.IsTrue(File.Exists(filePath), "Serialized mock collection not found");
		        Console.WriteLine("TList<TbAkPostNrcLajur> correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// DeserializeCollection
		///</summary>
		[Test]
		public void Step_09_DeserializeCollection()
        {
			Step_09_DeserializeCollection_Generated();
		}

		private void Step_09_DeserializeCollection_Generated()
		{
			string filePath = Path.Combine(Path.GetTempPath(), "temp_TbAkPostNrcLajurCollection.xml");
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");
			// Reads the file with a plain XmlSerializer for TList, so what
			// EntityHelper.SerializeXml wrote in Step_08 must be parseable by XmlSerializer. As in
			// Step_07, the only check on the result is that no exception is raised.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbAkPostNrcLajur>));
			using (FileStream reader = new FileStream(filePath, FileMode.Open))
			{
				TList<TbAkPostNrcLajur> list = (TList<TbAkPostNrcLajur>) serializer.Deserialize(reader);
				reader.Close();
			}
			File.Delete(filePath);
		    Console.WriteLine("TList<TbAkPostNrcLajur> correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// FK tests
		/// </summary>
		[Test]
		public void Step_10_FK()
        {
			Step_10_FK_Generated();
		}

		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Save data to test method
				TbAkPostNrcLajur item1 = CreateMockInstance(tm);
				// Only the insert is asserted here.
				bool result = DataRepository.TbAkPostNrcLajurProvider.Insert(tm, item1);

				Assert.IsTrue(result, "Could Not Test FK, Insert Failed");
			}
		}

		/// <summary>
		/// IX tests
		/// </summary>
		[Test]
		public void Step_11_IX()
        {
			Step_11_IX_Generated();
		}

		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Save data to test method
				TbAkPostNrcLajur item1 = CreateMockInstance(tm);
				// Inserts a sample and then looks it up by its NoAkun. The lookup result in item2
				// is not asserted, so only the insert and an exception-free lookup are checked.
				bool result = DataRepository.TbAkPostNrcLajurProvider.Insert(tm, item1);

				Assert.IsTrue(result, "Could Not Test IX, Insert Failed");

				// Call method to Test
				TbAkPostNrcLajur item2 = DataRepository.TbAkPostNrcLajurProvider.GetByNoAkun(tm, item1.NoAkun);
			}
		}

		/// Test EntityHelper methods
		[Test]
		public void Step_20_TestEntityHelper()
        {
			Step_20_TestEntityHelper_Generated();
		}

		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);				
				// Copy's result is replaced by Clone's, so ValueEquals compares the clone with the
				// mock.
				TbAkPostNrcLajur val = mock.Copy();
				val = (TbAkPostNrcLajur) mock.Clone();
				Assert.IsTrue(TbAkPostNrcLajurBase.ValueEquals(val, mock), "Clone is not working");
			}
		}

		#endregion Step Tests

		#region Mocks
		public static TbAkPostNrcLajur CreateMockInstance(TransactionManager tm)
		{
			return CreateMockInstance_Generated(tm);
		}

        public static TbAkPostNrcLajur CreateMockInstance_Generated(TransactionManager tm)
        {
			// Builds an unsaved entity with fixed values: the same strings and 219 in every
			// numeric field on each call, so every sample carries the same NoAkun. The tm argument
			// is not read.
			TbAkPostNrcLajur mock = new TbAkPostNrcLajur();
			mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL1b";
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.SaldoNormal = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Keterangan = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.DbNrcAwal = 219;
			mock.KrNrcAwal = 219;
			mock.DbBukuBesar = 219;
			mock.KrBukuBesar = 219;
			mock.DbNrcSaldo = 219;
			mock.KrNrcSaldo = 219;
			mock.Dblr = 219;
			mock.KrLr = 219;
			mock.Dbnrc = 219;
			mock.KrNrc = 219;
			mock.Info = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Kategori = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.SubKategori = "HWOSBORNZDZFDZUAZXIQATBL";

            // The entity goes into a temporary list and is removed again. The list is then dropped
            // and the mock is returned as built.
            TList<TbAkPostNrcLajur> addList = new TList<TbAkPostNrcLajur>();
			addList.Add(mock);
			addList.Remove(mock);
			return mock;
		}

		public static void UpdateMockInstance(TransactionManager tm, TbAkPostNrcLajur mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}

		public static void UpdateMockInstance_Generated(TransactionManager tm, TbAkPostNrcLajur mock)
		{
			// Gives NoAkun and the other string fields new values ending in 2. Every numeric field
			// is set to 219 again, the value CreateMockInstance already used, so an update changes
			// only strings.
			mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL2d2";
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.SaldoNormal = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Keterangan = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.DbNrcAwal = 219;
			mock.KrNrcAwal = 219;
			mock.DbBukuBesar = 219;
			mock.KrBukuBesar = 219;
			mock.DbNrcSaldo = 219;
			mock.KrNrcSaldo = 219;
			mock.Dblr = 219;
			mock.KrLr = 219;
			mock.Dbnrc = 219;
			mock.KrNrc = 219;
			mock.Info = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Kategori = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.SubKategori = "HWOSBORNZDZFDZUAZXIQATBL2";
		}		

		#endregion Mocks
	} // End Class
} // End Namespace
