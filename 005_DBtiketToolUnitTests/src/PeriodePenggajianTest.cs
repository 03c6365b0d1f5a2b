#pragma warning disable 1591

namespace DBtiketTool.UnitTests
{
	using System;
	using System.Data;
	using System.Configuration.Provider;
	using System.IO;
	using System.Xml;
	using System.Xml.Serialization;
	
	using NUnit.Framework;
	
	using DBtiketTool.Data;
	using DBtiketTool.Data.Bases;
	using DBtiketTool.Entities;

	/// <summary> 
	///		This class is used to test the PeriodePenggajian Entity and repository methods.
	/// </summary>
	[TestFixture]
	public class PeriodePenggajianTest
	{
		#region Declarations
		private PeriodePenggajian mock;
		private TList<PeriodePenggajian> mockCollection;
		
		#endregion End of Declarations

		/// <summary>
		///		Creates a new <see cref="TransactionManager"/> object.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager transactionManager = null;

			// Providers that do not support transactions yield null here; every caller wraps the
			// result in a using block, which accepts null, but then inserts and deletes run
			// without a transaction to roll them back.
			if (DataRepository.Provider.IsTransactionSupported)
			{
				transactionManager = DataRepository.Provider.CreateTransaction();
				// The transaction is never committed, so disposing it at the end of each using
				// block is what leaves the database unchanged after a test, assuming disposal
				// rolls back an open transaction.
				transactionManager.BeginTransaction(IsolationLevel.ReadUncommitted); // transaction scope
			}

			return transactionManager;
		}

		/// <summary>
		///		This method is used to initialize data that is used within all test methods.
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the PeriodePenggajian Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		/// <summary>
		///		This method is used to terminate data that was initialized within the Init() method.
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		/// <summary>
		///		Test the Insert functionality.
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// Create instance
				mock = CreateMockInstance(transactionManager);

				Assert.IsTrue(DataRepository.PeriodePenggajianProvider.Insert(transactionManager, mock), "Insert failed");
				
				Console.WriteLine("DataRepository.PeriodePenggajianProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		///		Test the SelectAll / GetAll / Find(Filter) / Fill methods functionality.
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				int count = -1;
			
				// Find is called with no filter, an empty order clause, start index 0 and page
				// length 10; count is preset to -1 so the assert can tell that the provider set
				// it.
				mockCollection = DataRepository.PeriodePenggajianProvider.Find(transactionManager, null, string.Empty, 0, 10, out count);
				
				// The assert accepts a zero count, so this passes on an empty table.
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				
				Console.WriteLine("DataRepository.PeriodePenggajianProvider.Find():");
				Console.WriteLine(mockCollection);
				
				count = -1;
			
				// Paged selection
				mockCollection = DataRepository.PeriodePenggajianProvider.GetPaged(transactionManager, 0, 10, out count);
	
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
			
				Console.WriteLine("#get paged count: " + count);
			}
		}

		/// <summary>
		///		Test the DeepLoad functionality.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				int totalCount = -1;
				
				// Find the instance
				mock = CreateMockInstance(transactionManager);
				
				mockCollection = DataRepository.PeriodePenggajianProvider.GetPaged(transactionManager, 0, 10, out totalCount);
				
				// Deep Load With Filter.
				DataRepository.PeriodePenggajianProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
				{
					if (e.DeepSession.Count > 3) e.Cancel = true;
				};
				
				// With an empty table the deep load is skipped entirely and the test passes
				// without loading anything.
				if (mockCollection.Count > 0)
				{
					DataRepository.PeriodePenggajianProvider.DeepLoad(transactionManager, mockCollection[0]);
					Console.WriteLine("PeriodePenggajian instance correctly deep loaded at 1 level.");
					
					// The mock is added only to the in-memory list and is never inserted.
					mockCollection.Add(mock);
				}
			}
		}

		/// <summary>
		///		Test the Update functionality.
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);
				
				// The record must be inserted before Update can succeed, because each test runs in
				// its own transaction and nothing from Step_01 is visible here.
				Assert.IsTrue(DataRepository.PeriodePenggajianProvider.Insert(transactionManager, mock), "Insert failed");
				
				// Update values differ from the create values in every column, including the key,
				// so Update writes changed data to the inserted row.
				UpdateMockInstance(transactionManager, mock);
				Assert.IsTrue(DataRepository.PeriodePenggajianProvider.Update(transactionManager, mock), "Update failed.");
				Console.WriteLine("DataRepository.PeriodePenggajianProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		///		Test the Delete functionality
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);
				
				// The insert result is not asserted; a failing insert shows up as a failed Delete
				// instead.
				DataRepository.PeriodePenggajianProvider.Insert(transactionManager, mock);
				
				Assert.IsTrue(DataRepository.PeriodePenggajianProvider.Delete(transactionManager, mock), "Delete failed.");
				Console.WriteLine("DataRepository.PeriodePenggajianProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
			
		}
		
		/// <summary>
		///		Test the Serialization functionality
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);

				// Step_06 and Step_07 share this file name in the temp folder, so Step_07 passes
				// only if Step_06 has run first and left the file in place.
				string path = Path.Combine(Path.GetTempPath(), "temp_" + "PeriodePenggajian" + ".xml");
				
				EntityHelper.SerializeXml(mock, path);
				
				Assert.IsTrue(File.Exists(path), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		///		Test the Deserialization functionality
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			string path = Path.Combine(Path.GetTempPath(), "temp_" + "PeriodePenggajian" + ".xml");
			
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");
				
			using (StreamReader reader = File.OpenText(path))
			{
				object obj = EntityHelper.DeserializeEntityXml<PeriodePenggajian>(reader.ReadToEnd());
				reader.Close();
			}
			
			// The file is deleted only after a successful read; if deserialization throws, the
			// file stays for the next run.
			File.Delete(path);
			
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		/// <summary>
		///		Test the Serialization of a Collection functionality
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// Step_08 and Step_09 share this path in the same way, and Step_09 removes the
				// file once it has read it.
				string path = Path.Combine(Path.GetTempPath(), "temp_" + "PeriodePenggajianCollection" + ".xml");
				mock = CreateMockInstance(transactionManager);

				TList<PeriodePenggajian> list = new TList<PeriodePenggajian>();
				list.Add(mock);
				EntityHelper.SerializeXml<PeriodePenggajian>(list, path);
				
				Assert.IsTrue(File.Exists(path), "Serialized mock collection not found");
				Console.WriteLine("TList<PeriodePenggajian> correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		///		Test the Deserialization of a Collection functionality
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			string path = Path.Combine(Path.GetTempPath(), "temp_" + "PeriodePenggajianCollection" + ".xml");
			
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");
				
			XmlSerializer s = new XmlSerializer(typeof(TList<PeriodePenggajian>));
						
			using (FileStream stream = new FileStream(path, FileMode.Open))
			{
				XmlReaderSettings settings = new XmlReaderSettings();
				settings.DtdProcessing = DtdProcessing.Prohibit;
				settings.XmlResolver = null;
				using (XmlReader xmlReader = XmlReader.Create(stream, settings))
				{
					TList<PeriodePenggajian> list = (TList<PeriodePenggajian>) s.Deserialize(xmlReader);
				}
				stream.Close();
			}
			File.Delete(path);
			
			Console.WriteLine("TList<PeriodePenggajian> correctly deserialized from a temporary file.");
		}

		/// <summary>
		///		Test each and foreign key columns
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// Create a mock instance
				PeriodePenggajian mock = CreateMockInstance(transactionManager);
					
				bool success = DataRepository.PeriodePenggajianProvider.Insert(transactionManager, mock);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
			}
		}

		/// <summary>
		///		Test each Index columns
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// Create a mock instance
				PeriodePenggajian mock = CreateMockInstance(transactionManager);
					
				bool success = DataRepository.PeriodePenggajianProvider.Insert(transactionManager, mock);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
				
				// The key read back is the one just inserted inside the same transaction, so the
				// lookup sees the uncommitted row.
				PeriodePenggajian entity = DataRepository.PeriodePenggajianProvider.GetByPeriodePenggajian(transactionManager, mock.PeriodePenggajian);
			}
		}

		/// <summary>
		///		Test EntityHelper methods
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);
				
				// first test the Copy method
				PeriodePenggajian copy = mock.Copy();
				
				// then make sure the Clone method was used we need to do a manual Clone.
				copy = (PeriodePenggajian) mock.Clone();
				
				// the tests would normally throw an exception if it failed
				Assert.IsTrue(PeriodePenggajian.ValueEquals(copy, mock), "Clone is not working");
			}
		}

		/// <summary>
		///		<para>Creates a new instance of the <see cref="PeriodePenggajian"/> class and inserts sample data.</para>       
		/// </summary>
		/// <param name="tm">Specifies the current transaction using <see cref="TransactionManager"/></param>
		/// <remarks>
		///		Data Source="."; Integrated Security=SSPI; Initial Catalog=DBtiket3
		///		Schema: 'dbo'; Table Name: 'PeriodePenggajian'; Primary Key: 'PeriodePenggajian'; Identity: false; Timestamp column: none
		/// </remarks>
		public static PeriodePenggajian CreateMockInstance_Generated(TransactionManager tm)
		{
			PeriodePenggajian entity = new PeriodePenggajian();
			// The key is a fixed string and the table has no identity column, so concurrent runs
			// against the same database can collide on this primary key.
			entity.PeriodePenggajian = "LMCMHLYZCb7";
			// DateStart and DateEnd are equal, giving a period of zero length.
			entity.DateStart = new System.DateTime(2011, 9, 29, 16, 22, 47, 910);
			entity.DateEnd = new System.DateTime(2011, 9, 29, 16, 22, 47, 910);
			entity.TahunFiskal = "G";
			entity.Keterangan = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.DimasukanOleh = "WPZWYV";
			entity.TanggalDimasukan = new System.DateTime(2011, 9, 29, 16, 22, 47, 910);
			
			// Adding the entity to a list and removing it again leaves the entity unchanged and
			// the list empty; the list is not used afterwards.
			TList<PeriodePenggajian> tempList = new TList<PeriodePenggajian>();
			tempList.Add(entity);
			tempList.Remove(entity);
			
			return entity;
		}
		
		/// <summary>
		///		<para>Updates an instance of the <see cref="PeriodePenggajian"/> class and inserts sample data.</para>
		/// </summary>
		/// <param name="tm">Specifies the current transaction using <see cref="TransactionManager"/></param>
		/// <param name="mock">Implements <see cref="IPeriodePenggajian"/></param>
		/// <remarks>
		///		Data Source="."; Integrated Security=SSPI; Initial Catalog=DBtiket3
		///		Schema: 'dbo'; Table Name: 'PeriodePenggajian'; Primary Key: 'PeriodePenggajian'; Identity: false; Timestamp column: none
		/// </remarks>
		public static void UpdateMockInstance_Generated(TransactionManager tm, PeriodePenggajian mock)
		{
			// The key changes from "LMCMHLYZCb7" to "LMCMHLYZC522", so the updated mock never
			// matches a row created from CreateMockInstance.
			mock.PeriodePenggajian = "LMCMHLYZC522";
			mock.DateStart = new System.DateTime(2011, 9, 29, 16, 22, 47, 910);
			// DateEnd is set one millisecond after DateStart, so the updated period is no longer
			// of zero length.
			mock.DateEnd = new System.DateTime(2011, 9, 29, 16, 22, 47, 911);
			mock.TahunFiskal = "G2";
			mock.Keterangan = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.DimasukanOleh = "WPZWYV2";
			mock.TanggalDimasukan = new System.DateTime(2011, 9, 29, 16, 22, 47, 911);
		}

		#region Test Methods

		/// <summary>
		///		Initializes the test fixture.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		/// <summary>
		///		Cleans up after all tests have run.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		/// <summary>
		/// The step numbers set the intended order, but each test opens its own transaction and
		/// shares no database state with the others; only the file-based steps depend on order.
		/// </summary>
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

		#endregion End of Test Methods

		/// <summary>
		///		Creates a new instance of the <see cref="PeriodePenggajian"/> class with sample data.
		/// </summary>
		/// <param name="tm">Specifies the current transaction using <see cref="TransactionManager"/></param>
		public static PeriodePenggajian CreateMockInstance(TransactionManager tm)
		{
			return CreateMockInstance_Generated(tm);
		}

		/// <summary>
		///		Updates an instance of the <see cref="PeriodePenggajian"/> class with sample data.
		/// </summary>
		/// <param name="tm">Specifies the current transaction using <see cref="TransactionManager"/></param>
		/// <param name="mock">The instance to update.</param>
		public static void UpdateMockInstance(TransactionManager tm, PeriodePenggajian mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
	}
}
