/*
 * Exercises the TbAkTransaksi data provider and entity helpers as an NUnit fixture, where each
 * public Step_ test only forwards to a private _Generated method that does the work. Most steps
 * open a TransactionManager through CreateTransaction and build a fresh entity with
 * CreateMockInstance. They then call Insert, Find, GetPaged, DeepLoad, Update, Delete or an index
 * lookup on DataRepository.TbAkTransaksiProvider with that transaction. The mock and
 * mockCollection fields are shared, and each step that uses them overwrites them. Steps 07 and 09
 * read and then delete the temp XML files that steps 06 and 08 write, so each pair passes only
 * when run in that order.
 */
using System;
using System.Configuration.Provider;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Xml.Serialization;

using NUnit.Framework;

using DBtiketTool;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.UnitTests
{
	/// <summary>
	///This is a test class for TbAkTransaksiTest and is intended
	///to contain all TbAkTransaksiTest Unit Tests
	///</summary>
	[TestFixture]
	public class TbAkTransaksiTest
	{
		/// <summary>
		/// Every step that reads this field first assigns a new entity to it, so no step depends on
		/// a value left by an earlier one.
		/// </summary>
		private TbAkTransaksi mock;
		/// <summary>
		/// Filled by Step_02 and Step_03 from provider queries; Step_03 also appends its mock,
		/// which was never inserted.
		/// </summary>
		private TList<TbAkTransaksi> mockCollection;
		
		/// <summary>
		/// Initializes a new instance of the TbAkTransaksiTest class.
		/// </summary>
		public TbAkTransaksiTest()
		{
		}
		
		#region Test Methods

		/// <summary>
		/// Runs once before the fixture's tests and only prints a banner naming the active
		/// provider.
		/// </summary>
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
		
		/// <summary>
        /// TList is a strong-typed Collection instance of TbAkTransaksi objects.
		///</summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
            Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		///Get Foreign keys.
		///</summary>
		[Test]
		public void Step_10_FK()
		{
            Step_10_FK_Generated();
		}

		/// <summary>
		///Get by index.
		///</summary>
		[Test]
		public void Step_11_IX()
		{
            Step_11_IX_Generated();
		}
		
		
		/// <summary>
		/// TEST ENTITY HELPER
		///</summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
            Step_20_TestEntityHelper_Generated();
		}
		#endregion
		
		
		#region Helper Methods
        /// <summary>
        /// Create a Mock instance.
        /// </summary>
        public static TbAkTransaksi CreateMockInstance(TransactionManager tm)
        {
            // Static and public, so it can be called without a fixture instance; it reads
            // TbAkStatus rows through tm, so pass the transaction the entity will be inserted
            // with.
            return CreateMockInstance_Generated(tm);
        }
        
        /// <summary>
        /// Update a Mock instance.
        /// </summary>
        public static void UpdateMockInstance(TransactionManager tm, TbAkTransaksi mock)
        {
            UpdateMockInstance_Generated(tm, mock);
        }

        private static TransactionManager CreateTransaction()
        {
            // Stays null when the provider reports no transaction support; a using block accepts
            // null, and callers then pass null as tm to every provider call.
            TransactionManager tm = null;
            if (DataRepository.Provider.IsTransactionSupported)
            {
				// ReadUncommitted lets reads in this transaction see rows not yet committed; no
				// step calls a commit, so inserted rows are left to whatever TransactionManager
				// does on Dispose.
				tm = DataRepository.Provider.CreateTransaction();
				// test changing the isolation level
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tm;
        }

		public static void Init_Generated()
		{
			System.Console.WriteLine(new string('-',75));
			System.Console.WriteLine("-- Testing the TbAkTransaksi Entity with the {0} --", DataRepository.Provider.Name);
			System.Console.WriteLine(new string('-',75));
		}

		public static void CleanUp_Generated()
		{
			System.Console.WriteLine("All Tests Completed");
			System.Console.WriteLine();
		}
		
		private void Step_01_Insert_Generated()
		{
        	using (TransactionManager tm = CreateTransaction())
        	{
				mock = TbAkTransaksiTest.CreateMockInstance(tm);
				
				// Insert reports success as a bool, and the assert turns a false into a test
				// failure.
				Assert.IsTrue(DataRepository.TbAkTransaksiProvider.Insert(tm, mock), "Insert failed");
				System.Console.WriteLine("DataRepository.TbAkTransaksiProvider.Insert(mock):");
				System.Console.WriteLine(mock.ToString());
			}  // using
		}
		
		private void Step_02_SelectAll_Generated()
		{
        	using (TransactionManager tm = CreateTransaction())
        	{
				// run a select without parameter filter
				int count = -1;
				// The null and string.Empty arguments give no filter; count is an out argument, so
				// the provider always replaces the -1, and the assert needs a count of zero or
				// more plus a non-null list.
				mockCollection = DataRepository.TbAkTransaksiProvider.Find(tm, null, string.Empty, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				System.Console.WriteLine("DataRepository.TbAkTransaksiProvider.Find():");
				System.Console.WriteLine(mockCollection.ToString());

				count = -1;
				// Same check through GetPaged, using the same 0 and 10 arguments as Find above.
				mockCollection = DataRepository.TbAkTransaksiProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				System.Console.WriteLine("#get paged count: " + count.ToString());
			}  // using
		}

		private void Step_03_DeepLoad_Generated()
		{
        	using (TransactionManager tm = CreateTransaction())
        	{
				int count = -1;
				
				// Let's create an Instance of TbAkTransaksi
				mock = CreateMockInstance(tm);
				
				// Let's pull a collection, and deep load the first instance.
				mockCollection = DataRepository.TbAkTransaksiProvider.GetPaged(tm, 0, 10, out count);

				// Let's demo the event handler for handling deep load events.
				DataRepository.TbAkTransaksiProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
				{
					// Once a deep-load session's Count passes 3, for example at 4, the handler
					// sets Cancel; the handler is attached before DeepLoad so it applies to that
					// call.
					if (e.DeepSession.Count > 3)
						e.Cancel = true;
				};

                // An empty table skips the deep load, so the step still passes with no rows
                // present.
                if (mockCollection.Count > 0)
                {
					// Only the first row returned is deep loaded.
					DataRepository.TbAkTransaksiProvider.DeepLoad(tm, mockCollection[0]);
					System.Console.WriteLine("TbAkTransaksi instance correctly deep loaded at 1 level.");

					// add the mock TbAkTransaksi
					mockCollection.Add(mock);
				}
			}  // using
		}

		/// <summary>
		/// Update runs on the row just inserted, so it must succeed for a row that still holds
		/// the created values.
		/// </summary>
		private void Step_04_Update_Generated()
		{
        	using (TransactionManager tm = CreateTransaction())
        	{
				mock = TbAkTransaksiTest.CreateMockInstance(tm);
				
				// The entity is inserted before it is changed, so Update works on a row that
				// exists in this transaction.
				Assert.IsTrue(DataRepository.TbAkTransaksiProvider.Insert(tm, mock), "Insert failed");

				// Changes the inserted entity's fields in memory; Update then writes those changes
				// to the same row.
				TbAkTransaksiTest.UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbAkTransaksiProvider.Update(tm, mock), "Update failed.");
				System.Console.WriteLine("DataRepository.TbAkTransaksiProvider.Update(mock):");
				System.Console.WriteLine(mock.ToString());
			}  // using
		}
		
		private void Step_05_Delete_Generated()
		{
        	using (TransactionManager tm = CreateTransaction())
        	{
				mock = TbAkTransaksiTest.CreateMockInstance(tm);
				
				// The Insert result is not asserted here, so a failed insert shows up as a Delete
				// failure.
				DataRepository.TbAkTransaksiProvider.Insert(tm, mock);
				Assert.IsTrue(DataRepository.TbAkTransaksiProvider.Delete(tm, mock), "Delete failed.");
				System.Console.WriteLine("DataRepository.TbAkTransaksiProvider.Delete(mock):");
				System.Console.WriteLine(mock.ToString());
			}  // using
		}

		private void Step_06_SerializeEntity_Generated()
		{
        	using (TransactionManager tm = CreateTransaction())
        	{
				mock = TbAkTransaksiTest.CreateMockInstance(tm);
				
				// a file to test with.
				string tempFilePath = Path.Combine(Path.GetTempPath(), "temp_TbAkTransaksi.xml");
				
				// The fixed file name in the temp folder is overwritten on each run and is the
				// file Step_07 reads.
				EntityHelper.SerializeXml(mock, tempFilePath);
				Assert.IsTrue(File.Exists(tempFilePath), "Serialized mock not found");
				System.Console.WriteLine("mock correctly serialized to a temporary file.");
			}  // using
		}

		private void Step_07_DeserializeEntity_Generated()
		{
			// temp file to use
			string tempFilePath = Path.Combine(Path.GetTempPath(), "temp_TbAkTransaksi.xml");

			// work with the file create in previous test.
			Assert.IsTrue(File.Exists(tempFilePath), "Serialized mock file not found to deserialize");
			
            using (StreamReader objStreamReader = File.OpenText(tempFilePath))
		    {
			    // The step passes when this call returns without throwing; the returned object is
			    // not checked further.
			    object mockTest = EntityHelper.DeserializeEntityXml<TbAkTransaksi>(objStreamReader.ReadToEnd());
			    objStreamReader.Close();
			}
			
			// Once deleted, the file must be written again by Step_06 before Step_07 can pass.
			File.Delete(tempFilePath);
			System.Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		/// <summary>
        /// TList is a strong-typed Collection instance of TbAkTransaksi objects.
		///</summary>
		private void Step_08_SerializeCollection_Generated()
		{
        	using (TransactionManager tm = CreateTransaction())
        	{
				string tempFilePath = Path.Combine(Path.GetTempPath(), "temp_TbAkTransaksiCollection.xml");
				
				mock = TbAkTransaksiTest.CreateMockInstance(tm);
				TList<TbAkTransaksi> mockCollectionIn = new TList<TbAkTransaksi>();
				mockCollectionIn.Add(mock);
				
				// Step_09 reads this file back with a plain XmlSerializer for
				// TList<TbAkTransaksi>, so the two must agree on the XML format.
				EntityHelper.SerializeXml<TbAkTransaksi>(mockCollectionIn, tempFilePath);
				Assert.IsTrue(File.Exists(tempFilePath), "Serialized mock collection not found");
				System.Console.WriteLine("TList<TbAkTransaksi> correctly serialized to a temporary file.");
			}  // using
		}
		
		/// <summary>
        /// TList is a strong-typed Collection instance of TbAkTransaksi objects.
		///</summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// work with the file create in previous test.
			string tempFilePath = Path.Combine(Path.GetTempPath(), "temp_TbAkTransaksiCollection.xml");
			Assert.IsTrue(File.Exists(tempFilePath), "Serialized mock file not found to deserialize");
			// Deserializes directly with XmlSerializer instead of EntityHelper, and success again
			// means no exception.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbAkTransaksi>));
			using (FileStream objFileStream = new FileStream(tempFilePath, FileMode.Open))
			{
			    TList<TbAkTransaksi> mockCollectionTest = (TList<TbAkTransaksi>)serializer.Deserialize(objFileStream);
			    objFileStream.Close();
			}
			// cleanup
			File.Delete(tempFilePath);
			System.Console.WriteLine("TList<TbAkTransaksi> correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		///Get Foreign keys.
		///</summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
        	{
				// This local mock hides the field, so Step_10 leaves the shared field untouched.
				TbAkTransaksi mock = CreateMockInstance(tm);
				bool status = DataRepository.TbAkTransaksiProvider.Insert(tm, mock);
				Assert.IsTrue(status, "Could Not Test FK, Insert Failed");
				// EntryNum was taken from the first TbAkStatus row in CreateMockInstance, so the
				// lookup depends on that table having data.
				TList<TbAkTransaksi> hasManyList = DataRepository.TbAkTransaksiProvider.GetByEntryNum(tm, mock.EntryNum, 0, 10);
			}  // using
		}

		/// <summary>
		///Get by index.
		///</summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
        	{
				TbAkTransaksi mock = CreateMockInstance(tm);
				bool status = DataRepository.TbAkTransaksiProvider.Insert(tm, mock);
				Assert.IsTrue(status, "Could Not Test IX, Insert Failed");
				// Looks the row up by the NoBukti value just inserted; success means the call
				// completes without throwing.
				TbAkTransaksi mockIX = DataRepository.TbAkTransaksiProvider.GetByNoBukti(tm, mock.NoBukti);
			}  // using
		}

		private void Step_20_TestEntityHelper_Generated()
		{
        	using (TransactionManager tm = CreateTransaction())
        	{
				mock = TbAkTransaksiTest.CreateMockInstance(tm);
				// Copy and Clone are both called, and only the Clone result is compared with
				// ValueEquals.
				TbAkTransaksi entityCopy = mock.Copy();
				entityCopy = (TbAkTransaksi)mock.Clone();
				Assert.IsTrue(TbAkTransaksi.ValueEquals(entityCopy, mock), "Clone is not working");
			}  // using
		}
		
		#endregion
		
		#region CreateMockInstance Methods
        /// <summary>
        /// Create a Mock instance.
        /// </summary>
        public static TbAkTransaksi CreateMockInstance_Generated(TransactionManager tm)
        {
            // Fields get fixed literal values, so every call builds an entity with the same
            // NoBukti.
            TbAkTransaksi entity = new TbAkTransaksi();
			entity.NoBukti = "HWOSBORNZDZFDZUAZXIQATBLde";
			entity.Tanggal = new System.DateTime(2011, 9, 29, 16, 23, 15, 235);
			entity.JournalNum = 210;
			entity.Kepada = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Keterangan = "HWOSBORNZDZFDZUAZXIQATBL";
			int countTbAkStatus = 0;
			// The first TbAkStatus row from GetPaged supplies EntryNum; when the count is 0,
			// EntryNum keeps the value the constructor gave it.
			TList<TbAkStatus> TbAkStatusCollection = DataRepository.TbAkStatusProvider.GetPaged(tm, 0, 10, out countTbAkStatus);
			if (countTbAkStatus > 0)
			{
				entity.EntryNum = TbAkStatusCollection[0].EntryNum;
			}
			TList<TbAkTransaksi> tempCollection = new TList<TbAkTransaksi>();
			tempCollection.Add(entity);
			tempCollection.Remove(entity);
            
            return entity;
        }
        
        /// <summary>
        /// Update a Mock instance.
        /// </summary>
        public static void UpdateMockInstance_Generated(TransactionManager tm, TbAkTransaksi mock)
        {
			// NoBukti, Kepada and Keterangan get new values and Tanggal moves one millisecond
			// later. JournalNum stays 210 and EntryNum is read again from the first row of the
			// same query, so those two can end up unchanged.
			mock.NoBukti = "HWOSBORNZDZFDZUAZXIQATBL7a2";
			mock.Tanggal = new System.DateTime(2011, 9, 29, 16, 23, 15, 236);
			mock.JournalNum = 210;
			mock.Kepada = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Keterangan = "HWOSBORNZDZFDZUAZXIQATBL2";
			int countTbAkStatus = 0;
			TList<TbAkStatus> TbAkStatusCollection = DataRepository.TbAkStatusProvider.GetPaged(tm, 0, 10, out countTbAkStatus);
			if (countTbAkStatus > 0)
			{
				mock.EntryNum = TbAkStatusCollection[0].EntryNum;
			}
        }
		#endregion CreateMockInstance Methods
	}
}
