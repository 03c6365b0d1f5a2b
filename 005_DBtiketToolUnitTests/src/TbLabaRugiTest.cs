using System;
using System.IO;
using System.Xml.Serialization;
using System.Data;
using System.Collections.Generic;
using NUnit.Framework;
using DBtiketTool;
using DBtiketTool.Data;
using DBtiketTool.Entities;

namespace DBtiketTool.UnitTests
{
	/// <summary>
	///This is a test class for TbLabaRugiTest and is intended
	///to contain all TbLabaRugiTest Unit Tests
	///</summary>
	[TestFixture]
	public class TbLabaRugiTest
	{
		#region Variable Declarations

		private DBtiketTool.Entities.TbLabaRugi mock;
		private DBtiketTool.Entities.TList<DBtiketTool.Entities.TbLabaRugi> mockCollection;

		#endregion

		#region PreTest Logic

        /// <summary>
        /// Fires after the test fixture is constructed and before any tests,
        /// provides any generic initialization logic.
        /// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		/// <summary>
		/// Called after the last test have completed,
		/// provides any cleanup logic.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

        /// <summary>
        /// Will create a transaction workspace for a unit test to use
        /// </summary>
        /// <returns>A TransactionManager with an open connection and transaction</returns>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
            // When the provider reports no transaction support this returns null; every caller
            // then passes a null manager into the provider calls and the using blocks, which
            // accept a null resource.
            if (DataRepository.Provider.IsTransactionSupported)
			{
                
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets queries inside the same test see rows this transaction
				// wrote before commit. Nothing here commits, so disposing the manager at the end
				// of each using block is what undoes the test's inserts.
				tm.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}
            return tm;
		}

		#endregion

        #region TestMethods

		#region Generated Test Methods
		public static void Init_Generated()
		{
			Console.WriteLine(new String('-', 75));
			Console.WriteLine("-- Testing the TbLabaRugi Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new String('-', 75));
		}

		public static void CleanUp_Generated()
		{
            Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		/// <summary>
		///A test for Insert
		///</summary>
		[Test]
		public void Step_01_Insert()
		{
            Step_01_Insert_Generated();
		}
		#region Step_01_Insert_Generated
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbLabaRugiProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbLabaRugiProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion

		/// <summary>
		///A test for SelectAll
		///</summary>
		[Test]
		public void Step_02_SelectAll()
		{
            Step_02_SelectAll_Generated();
		}
		#region Step_02_SelectAll_Generated
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				// count starts at -1 so the assert below can tell whether the out parameter was
				// actually set. Null and an empty string mean no filter and no ordering; the
				// arguments 0 and 10 ask for the first page of 10 rows.
				mockCollection = DataRepository.TbLabaRugiProvider.Find(tm, null, String.Empty, 0, 10, out count);
				Assert.IsTrue((count >= 0) && (mockCollection != null), "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbLabaRugiProvider.Find():");
				Console.WriteLine(mockCollection);

				count = -1;   
				mockCollection = DataRepository.TbLabaRugiProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue((count >= 0) && (mockCollection != null), "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count.ToString());				
			}
		}
		#endregion

		/// <summary>
		///A test for DeepLoad
		///</summary>
		[Test]
		public void Step_03_DeepLoad()
		{
            Step_03_DeepLoad_Generated();
		}
		#region Step_03_DeepLoad_Generated
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;

				#region Get a TList of entities to deep load
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbLabaRugiProvider.GetPaged(tm, 0, 10, out count);
				// The handler is added to the shared provider on every run of this step and is
				// never removed, so handlers pile up across runs in one process. A session deeper
				// than 3 levels is cancelled rather than recursing further.
				DataRepository.TbLabaRugiProvider.DeepLoading += new DBtiketTool.Data.Bases.EntityProviderBaseCore<TbLabaRugi, DBtiketTool.Entities.TbLabaRugiKey>.DeepLoadingEventHandler(delegate(object sender, DBtiketTool.Data.Bases.DeepSessionEventArgs e) { 				
					if (e.DeepSession.Count > 3) // Maximum Deep Levels allowed before cancelling
						e.Cancel = true;
				});				
				#endregion

				#region DeepLoad Level 1
				// An empty table yields no rows, and then nothing is deep loaded. The step still
				// passes because nothing is asserted.
				if (mockCollection.Count > 0)
				{
					DataRepository.TbLabaRugiProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbLabaRugi instance correctly deep loaded at 1 level.");
					// Adds the unsaved mock to the in-memory list only; it is not written to the
					// database.
					mockCollection.Add(mock);
				}
				#endregion
			}
		}
		#endregion

		/// <summary>
		///A test for Update
		///</summary>
		[Test]
		public void Step_04_Update()
		{
            Step_04_Update_Generated();
		}
		#region Step_04_Update_Generated
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbLabaRugiProvider.Insert(tm, mock), "Insert failed");
				// The update runs after the insert, so the row is inserted with the created
				// values. Update then writes the changed values; it checks only that the
				// call succeeds, not that any value changed.
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbLabaRugiProvider.Update(tm, mock), "Update failed.");
				Console.WriteLine("DataRepository.TbLabaRugiProvider.Update(mock):");
				Console.WriteLine(mock);				
			}
		}
		#endregion

		/// <summary>
		///Deletes a Mock Instance
		///</summary>
		[Test]
		public void Step_05_Delete()
		{
            Step_05_Delete_Generated();
		}
		#region Step_05_Delete_Generated
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The insert result is not asserted, so a failed insert shows up only as a failed
				// Delete.
				DataRepository.TbLabaRugiProvider.Insert(tm, mock);
				Assert.IsTrue(DataRepository.TbLabaRugiProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbLabaRugiProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion

		/// <summary>
		///A test for Serialize
		///</summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
            Step_06_SerializeEntity_Generated();
		}
		#region Step_06_SerializeEntity_Generated
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				String fileName = Path.Combine(Path.GetTempPath(), "temp_TbLabaRugi.xml");
				mock = CreateMockInstance(tm);

				// Serializer
				EntityHelper.SerializeXml(mock, fileName);
				Assert.IsTrue(File.Exists(fileName), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		#endregion

		/// <summary>
		///A test for Deserialize
		///</summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
            Step_07_DeserializeEntity_Generated();
		}
		#region Step_07_DeserializeEntity_Generated
		private void Step_07_DeserializeEntity_Generated()
		{
			String fileName = Path.Combine(Path.GetTempPath(), "temp_TbLabaRugi.xml");
			// This step reads the file left by Step_06, so it depends on NUnit running the steps
			// in name order; the numeric prefixes give that order. Run alone, it fails on this
			// assert.
			Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");

			// Deserializer
			using (StreamReader reader = File.OpenText(fileName))
			{
				// The result is discarded; the step passes as long as the XML parses into a
				// TbLabaRugi without throwing.
				object obj = EntityHelper.DeserializeEntityXml<TbLabaRugi>(reader.ReadToEnd());
				reader.Close();
            }
			
			// Delete temporary files 
			File.Delete(fileName);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		#endregion

		/// <summary>
		///A test for Serialize Collection
		///</summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
            Step_08_SerializeCollection_Generated();
		}
		#region Step_08_SerializeCollection_Generated
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TList<TbLabaRugi> deep;
				String fileName = Path.Combine(Path.GetTempPath(), "temp_TbLabaRugiCollection.xml");
				
				mock = CreateMockInstance(tm);
				deep = new TList<TbLabaRugi>();
				deep.Add(mock);

				// Serializer
				EntityHelper.SerializeXml<TbLabaRugi>(deep, fileName);
				Assert.IsTrue(File.Exists(fileName), "Serialized mock collection not found");
				Console.WriteLine("TList<TbLabaRugi> correctly serialized to a temporary file.");
			}
		}
		#endregion

		/// <summary>
		///A test for Deserialize Collections
		///</summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
            Step_09_DeserializeCollection_Generated();
		}
		#region Step_09_DeserializeCollection_Generated
		private void Step_09_DeserializeCollection_Generated()
		{
			String fileName = Path.Combine(Path.GetTempPath(), "temp_TbLabaRugiCollection.xml");
			// Relies on the file written by Step_08 in the same way Step_07 relies on Step_06.
			Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");

			// Deserializer
			XmlSerializer ser = new XmlSerializer(typeof(TList<TbLabaRugi>));
			using (FileStream fs = new FileStream(fileName, FileMode.Open))
			{
				TList<TbLabaRugi> deep = (TList<TbLabaRugi>)ser.Deserialize(fs);
				fs.Close();
			}

			// Delete temporary files 
			File.Delete(fileName);
			Console.WriteLine("TList<TbLabaRugi> correctly deserialized from a temporary file.");
		}
		#endregion

		/// <summary>
		///A test for Foreign Keys
		///</summary>
		[Test]
		public void Step_10_FK()
		{
            Step_10_FK_Generated();
		}
		#region Step_10_FK_Generated
		private void Step_10_FK_Generated()
		{ 
            using (TransactionManager tm = CreateTransaction())
            {
                TbLabaRugi entity = CreateMockInstance(tm);
                // Only the insert is asserted; no related entity is created or loaded.
                bool insertResult = DataRepository.TbLabaRugiProvider.Insert(tm, entity);
                Assert.IsTrue(insertResult, "Could Not Test FK, Insert Failed");
            } 
			
		}
		#endregion

		/// <summary>
		///A test for Index Keys
		///</summary>
		[Test]
		public void Step_11_IX()
		{
            Step_11_IX_Generated();
		}
		#region Step_11_IX_Generated
		private void Step_11_IX_Generated()
		{ 
			using (TransactionManager tm = CreateTransaction())
            {
                TbLabaRugi entity = CreateMockInstance(tm);
                bool insertResult = DataRepository.TbLabaRugiProvider.Insert(tm, entity);
                Assert.IsTrue(insertResult, "Could Not Test IX, Insert Failed");
                // The lookup uses the same EntryNum and NoAkun pair as the row just inserted, so
                // the row should be found inside the same transaction; the result is not checked.
                TbLabaRugi byKey = DataRepository.TbLabaRugiProvider.GetByEntryNumNoAkun(tm, entity.EntryNum, entity.NoAkun);
            } 
			
		}
		#endregion

		/// <summary>
		///A test for the entity Copy() and Clone() methods
		///</summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{ 
            Step_20_TestEntityHelper_Generated();
		}
		#region Step_20_TestEntityHelper_Generated
		private void Step_20_TestEntityHelper_Generated()
		{ 
			using (TransactionManager tm = CreateTransaction())
            {
				mock = CreateMockInstance(tm);
				TbLabaRugi copy = mock.Copy();
				// The Copy result is overwritten straight away, so only Clone is compared by value
				// below.
				copy = (TbLabaRugi) mock.Clone();
				Assert.IsTrue(TbLabaRugi.ValueEquals(copy, mock), "Clone is not working");
			} 
		}
		#endregion
		#endregion
        #endregion

        #region Helper Methods

        #region Generated Helper Methods
        /// <summary>
        /// Creates a mock instance of TbLabaRugi
        /// </summary>
        /// <param name="tm">A valid TransactionManager object</param>
        /// <returns>A mock instance of TbLabaRugi</returns>
        public static TbLabaRugi CreateMockInstance_Generated(TransactionManager tm)
        {
            DBtiketTool.Entities.TbLabaRugi entity = new DBtiketTool.Entities.TbLabaRugi();

			// Debet, Kredit, EntryNum and Tahun all use the same value 237. NoAkun and Bulan are
			// fixed strings, so every mock has the same EntryNum/NoAkun pair. Repeated inserts in
			// one transaction could therefore collide if that pair must be unique.
			entity.EntryNum = 237;
			entity.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL55";
			// Keterangan is set to an empty string here and to "2" by the update helper.
			entity.Keterangan = "";
			entity.Debet = 237M;
			entity.Kredit = 237M;
			entity.Tanggal = new DateTime(2011, 9, 29, 16, 23, 10, 136);
			entity.Bulan = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Tahun = 237;
			TList<TbLabaRugi> list = new TList<TbLabaRugi>();
			
			// Adding and then removing leaves the list empty and the entity unchanged apart from
			// any side effects of TList membership.
			list.Add(entity);
			list.Remove(entity);

            return entity;
        }
        #endregion

        /// <summary>
        /// Create a mock instance of TbLabaRugi
        /// </summary>
        /// <param name="tm">A valid TransactionManager object</param>
        /// <returns>A mock instance of TbLabaRugi</returns>
        public static TbLabaRugi CreateMockInstance(TransactionManager tm)
        {
            return CreateMockInstance_Generated(tm);
        } 

		#region Generated Helper Methods
		/// <summary>
		/// Updates a mock instance of TbLabaRugi
		/// </summary>
        /// <param name="tm">A valid TransactionManager object</param>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbLabaRugi mock)
		{            
			// EntryNum, Debet, Kredit and Tahun keep 237. NoAkun, Keterangan, Bulan and Tanggal
			// get new values, with Tanggal moving by 1 millisecond.
			mock.EntryNum = 237;
			mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL882";
			mock.Keterangan = "2";
			mock.Debet = 237M;
			mock.Kredit = 237M;
			mock.Tanggal = new DateTime(2011, 9, 29, 16, 23, 10, 137);
			mock.Bulan = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Tahun = 237;
		}
		#endregion

        /// <summary>
		/// Updates a mock instance of TbLabaRugi
		/// </summary>
        /// <param name="tm">A valid TransactionManager object</param>
		public static void UpdateMockInstance(TransactionManager tm, TbLabaRugi mock)
		{
            UpdateMockInstance_Generated(tm, mock);
        }
		#endregion
	}
}
