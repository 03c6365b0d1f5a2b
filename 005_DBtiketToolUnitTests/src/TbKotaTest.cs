/*
 * Runs a fixed sequence of NUnit tests against the TbKota data provider and against the entity's
 * XML and copy helpers. Each public Step_NN test only forwards to a private Step_NN_..._Generated
 * method. Most of those methods open a transaction with CreateTransaction, build an entity with
 * CreateMockInstance and call one provider method inside it. The fields mock and mockCollection
 * are shared across steps, but each step that uses them assigns them first. Steps 06 and 08 write
 * XML files to the temp folder that steps 07 and 09 read and delete, so those pairs must run in
 * name order.
 */
namespace DBtiketTool.UnitTests
{
	using System;
	using System.Configuration.Provider;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Common;
	using System.IO;
	using System.Drawing.Design;
	using System.Xml.Serialization;
	
	using NUnit.Framework;
	using DBtiketTool.Entities;
	using DBtiketTool.Data;
	using DBtiketTool.Data.Bases;
	using System.Data.SqlClient;

	/// <summary>
	/// Test Class For TbKotaTest
	/// </summary>
	[TestFixture]
	public class TbKotaTest
	{
		/// <summary>
		/// Most steps set this to the entity they create, and no step relies on a value left by an
		/// earlier one.
		/// </summary>
		TbKota mock;
		/// <summary>
		/// Step_02 and Step_03 fill this from paged queries that ask for at most ten rows.
		/// </summary>
		TList<TbKota> mockCollection;

		public TbKotaTest()
		{
			
		}
		
		/// <summary>
		/// Runs once before any test in the fixture, and only prints the provider banner.
		/// </summary>
		[TestFixtureSetUp()]
		public void Init() {
			TbKotaTest.Init_Generated();
			
		}

		/// <summary>
		/// Runs once after all tests in the fixture.
		/// </summary>
		[TestFixtureTearDown()]
        public void Dispose() 
		{
            TbKotaTest.CleanUp_Generated();		
		}
		
		[Test()]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		[Test()]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}


		[Test()]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		
		[Test()]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		
		[Test()]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		
		[Test()]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
		
		/// <summary>
		/// Needs the file written by Step_06. Run on its own, it fails its first assertion.
		/// </summary>
		[Test()]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		
        [Test()]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		
		/// <summary>
		/// Needs the file written by Step_08, in the same way Step_07 needs Step_06.
		/// </summary>
		[Test()]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
		
		[Test()]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();	
		}
	
		[Test()]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();	
		}
		
		[Test()]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		
		#region Helper Methods

		/// <summary>
		/// Other tests can call this to build a TbKota with the same values. The transaction
		/// argument is passed on, but CreateMockInstance_Generated never uses it.
		/// </summary>
		public static TbKota CreateMockInstance(TransactionManager tm)
		{
			TbKota entity = CreateMockInstance_Generated(tm);
			
			return(entity);
		}
				
		public static void UpdateMockInstance(TransactionManager tm, TbKota mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}

		/// <summary>
		/// Returns null when the provider has no transaction support. A using block over null skips
		/// Dispose, so the steps still run, but they then pass null to the provider calls.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			if(DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets reads in this transaction see rows that other connections
				// have not committed yet. No step in this class calls a commit.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			
			return tm;
		}
		#endregion	
#region Generated Test Code
		
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
            // The provider's Name fills {0}, so a provider named X prints "-- Testing the TbKota
            // Entity with the X --".
            Console.WriteLine("-- Testing the TbKota Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));			
			
		}

		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();		
		}
		
		private void Step_01_Insert_Generated()
		{
			//Do Transactional Test
			using (TransactionManager tm = CreateTransaction()) 
			{

				mock = TbKotaTest.CreateMockInstance(tm);
				//Test the Insert Method
				Assert.IsTrue(DataRepository.TbKotaProvider.Insert(tm, mock), "Insert failed");
				
				Console.WriteLine("DataRepository.TbKotaProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
			
		}

		private void Step_02_SelectAll_Generated()
		{
			//Do Transactional Test
			using (TransactionManager tm = CreateTransaction()) 
			{

				// Starting at -1 and then checking count >= 0 makes a negative total from Find
				// fail the assertion.
				int count = -1;
				mockCollection = DataRepository.TbKotaProvider.Find(tm, null, "", 0, 10, out count);
				
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				
				Console.WriteLine("DataRepository.TbKotaProvider.Find():");
				Console.WriteLine(mockCollection);
				
				// Reset so the next check judges only the count that GetPaged returns.
				count = -1;
				mockCollection = DataRepository.TbKotaProvider.GetPaged(tm, 0, 10, out count);
				
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				
				Console.WriteLine("#get paged count: " + count.ToString());
			}
		}

		private void Step_03_DeepLoad_Generated()
		{
			//Do Transactional Test
			using (TransactionManager tm = CreateTransaction()) 
			{
				int totalCount = -1;
				mock = TbKotaTest.CreateMockInstance(tm);
				mockCollection = DataRepository.TbKotaProvider.GetPaged(tm, 0, 10, out totalCount);

				// The handler cancels deep loading once the session holds more than three entries,
				// which bounds how far related entities are followed.
				DataRepository.TbKotaProvider.DeepLoading += new EntityProviderBaseCore<TbKota, TbKotaKey>.DeepLoadingEventHandler(delegate(object sender, DeepSessionEventArgs e){if (e.DeepSession.Count > 3) e.Cancel = true;});
				// When the table is empty, the deep load is skipped and the step passes without
				// loading anything.
				if (mockCollection.Count > 0)
				{				
					DataRepository.TbKotaProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbKota instance correctly deep loaded at 1 level.");
					// mock was never inserted and is only added to the in-memory list.
					mockCollection.Add(mock);
				}
			}
		}
		
		private void Step_04_Update_Generated()
		{
			//Do Transactional Test
			using (TransactionManager tm = CreateTransaction()) 
			{
				mock = TbKotaTest.CreateMockInstance(tm);
					
				//Test the Update Method
				Assert.IsTrue(DataRepository.TbKotaProvider.Insert(tm, mock), "Insert failed");

				// The mock is changed after it is inserted, so the row is inserted with the
				// created values. Update then writes the changed values.
				TbKotaTest.UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbKotaProvider.Update(tm, mock), "Update failed.");
				
				Console.WriteLine("DataRepository.TbKotaProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
			
		private void Step_05_Delete_Generated()
		{
			//Do Transactional Test
			using (TransactionManager tm = CreateTransaction()) 
			{
				// Only Delete's result is asserted, and the Insert just below is not checked.
				mock = TbKotaTest.CreateMockInstance(tm);
				//Insert Prior To Delete
				DataRepository.TbKotaProvider.Insert(tm, mock);

				//Test the Delete Method
				Assert.IsTrue(DataRepository.TbKotaProvider.Delete(tm, mock), "Delete failed.");
				
				Console.WriteLine("DataRepository.TbKotaProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		
		private void Step_06_SerializeEntity_Generated()
		{
			//Do Transactional Test
			using (TransactionManager tm = CreateTransaction()) 
			{
				mock = TbKotaTest.CreateMockInstance(tm);
				
				// The file name is fixed, so each run overwrites the previous file, and Step_07
				// reads this same path.
				string filePath = Path.Combine(Path.GetTempPath(), "temp_TbKota.xml");
				EntityHelper.SerializeXml(mock, filePath);
				Assert.IsTrue(File.Exists(filePath), "Serialized mock not found");
				
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		private void Step_07_DeserializeEntity_Generated()
		{
			// Must match the path Step_06 writes.
			string filePath = Path.Combine(Path.GetTempPath(), "temp_TbKota.xml");
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");
			
			using (StreamReader reader = File.OpenText(filePath))
			{
				object obj = EntityHelper.DeserializeEntityXml<TbKota>(reader.ReadToEnd());
				reader.Close();
			}
			
			// Because the file is deleted here, a second run of Step_07 without Step_06 fails the
			// File.Exists assertion.
			File.Delete(filePath);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
        private void Step_08_SerializeCollection_Generated()
		{
			//Do Transactional Test
			using (TransactionManager tm = CreateTransaction()) 
			{
				// Step_09 reads this same fixed path.
				string filePath = Path.Combine(Path.GetTempPath(), "temp_TbKotaCollection.xml");
				
				mock = TbKotaTest.CreateMockInstance(tm);
				TList<TbKota> tmpColl = new TList<TbKota>();
				tmpColl.Add(mock);
				
				EntityHelper.SerializeXml(tmpColl, filePath);
				Assert.IsTrue(File.Exists(filePath), "Serialized mock collection not found");
			
				Console.WriteLine("TList<TbKota> correctly serialized to a temporary file.");
			}
		}
		
        private void Step_09_DeserializeCollection_Generated()
		{
			string filePath = Path.Combine(Path.GetTempPath(), "temp_TbKotaCollection.xml");
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");
			
			// The collection is read with XmlSerializer directly rather than EntityHelper, so the
			// file from Step_08 must be in XmlSerializer's format for TList<TbKota>.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbKota>));
			
            using (FileStream reader = new FileStream(filePath, FileMode.Open))
            {
                // This local hides the mockCollection field, so the field keeps its earlier value.
                TList<TbKota> mockCollection = (TList<TbKota>)serializer.Deserialize(reader);
                reader.Close();
            }
            
			File.Delete(filePath);
			Console.WriteLine("TList<TbKota> correctly deserialized from a temporary file.");
		}
		
		private void Step_10_FK_Generated()
		{
			//Do Transactional Test
			using (TransactionManager tm = CreateTransaction()) 
			{
				// This local mock leaves the shared field untouched.
				TbKota mock = CreateMockInstance(tm);
				bool success = DataRepository.TbKotaProvider.Insert(tm, mock);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
				
				
			}
		}
	
		private void Step_11_IX_Generated()
		{
			//Do Transactional Test
			using (TransactionManager tm = CreateTransaction()) 
			{
				TbKota mock = CreateMockInstance(tm);
				bool success = DataRepository.TbKotaProvider.Insert(tm, mock);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");

				// Looks up the row just inserted by its key, inside the same transaction.
				TbKota tmp =  DataRepository.TbKotaProvider.GetByIdkota(tm, mock.Idkota);
				
			}
		}
		
		private void Step_20_TestEntityHelper_Generated()
		{
			//Do Transactional Test
			using (TransactionManager tm = CreateTransaction()) 
			{
				mock = TbKotaTest.CreateMockInstance(tm);

				// Both Copy and Clone run, but tmp is replaced by the Clone result, so only Clone
				// is compared by value with the original.
				TbKota tmp = mock.Copy();
				tmp = (TbKota)mock.Clone();
				Assert.IsTrue(TbKotaBase.ValueEquals(tmp, mock), "Clone is not working");
			}
		}
		
		public static TbKota CreateMockInstance_Generated(TransactionManager tm)
		{
			TbKota entity = new TbKota();
			
			// Every call sets the same Idkota, so each step that inserts writes the same key
			// value.
			entity.Idkota = "HWOSBORNZDZFDZUAZXIQATBLc2";
			entity.Kode = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Nama = "HWOSBORNZDZFDZUAZXIQATBL";
			// The entity is added to and then removed from a throwaway list, so it ends up in no
			// collection.
			TList<TbKota> tmpcol = new TList<TbKota>();
			tmpcol.Add(entity);
			tmpcol.Remove(entity);

			return(entity);
		}
				
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbKota mock)
		{
			// Changes the key as well as the other fields. In Step_04 this happens after the
			// insert, so Update moves the record to this key.
			mock.Idkota = "HWOSBORNZDZFDZUAZXIQATBL062";
			mock.Kode = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL2";
		}
		#endregion
	}
}
