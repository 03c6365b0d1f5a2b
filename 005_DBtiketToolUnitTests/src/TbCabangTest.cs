using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using NUnit.Framework;
using System.Data;
using System.Data.SqlClient;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

namespace DBtiketTool.UnitTests
{
	/// <summary>
	///This is a test class for TbCabangTest and is intended
	///to contain all TbCabangTest Unit Tests
	///</summary>
	[TestFixture]
	public class TbCabangTest
	{
		/// <summary>
		/// Shared between steps and overwritten by each one that calls CreateMockInstance, so no
		/// step can rely on the value another step left here.
		/// </summary>
		TbCabang mock;
		TList<TbCabang> mockCollection;
		
		
		private static TransactionManager CreateTransaction()
		{
			// Stays null when the provider has no transaction support; every caller passes the
			// result to a using block, which skips Dispose on null, and passes it as tm to
			// provider calls.
			TransactionManager tm = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets queries inside the test see rows inserted earlier in the
				// same run that were never committed. Nothing here commits, so disposing the
				// helper is expected to discard every insert, update and delete a step makes.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tm;
		}
		
		/// <summary>
		///Test Setup
		///</summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
		

		/// <summary>
		///Performs test initialization
		///</summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbCabang Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		

		/// <summary>
		///Test TearDown
		///</summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		/// <summary>
		///Performs test cleanup
		///</summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		
		/// <summary>
		///Step 1: Insert a Record
		///</summary>
		[Test] public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				Assert.IsTrue(DataRepository.TbCabangProvider.Insert(tm, mock), "Insert failed");
				
				Console.WriteLine("DataRepository.TbCabangProvider.Insert(mock):");
				Console.WriteLine(mock);
				
			}
		}
		/// <summary>
		///Step 2: Fetch Multiple Record
		///</summary>
		[Test] public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Starts at -1 so the count >= 0 check fails if the provider never writes the out
				// value. It is reset before the second query for the same reason.
				int count = -1;

				// Find all 
				mockCollection = DataRepository.TbCabangProvider.Find(tm, null, "", 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbCabangProvider.Find():");
				Console.WriteLine(mockCollection);
						
				// Query with paging.
				count = -1;
				mockCollection = DataRepository.TbCabangProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count);
			}
		}
		/// <summary>
		///Step 3: Deep Load a result set
		///</summary>
		[Test] public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		private void Step_03_DeepLoad_Generated()
		{ // Deep Load within a transaction        
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				
				// add an item so that we have at least 1 item in the collection
				mock = CreateMockInstance(tm);
				
				mockCollection = DataRepository.TbCabangProvider.GetPaged(tm, 0, 10, out count);
				
				// only interested in 1 level. (Not the fastest performance)
				DataRepository.TbCabangProvider.DeepLoading += 
				new EntityProviderBaseCore<TbCabang, TbCabangKey>.DeepLoadingEventHandler(delegate (object sender, DeepSessionEventArgs e)
				{if (e.DeepSession.Count > 3) e.Cancel = true;});
				
				// Deep Load with Load all DeepLoadType enumeration
				if (mockCollection.Count > 0)
				{
					DataRepository.TbCabangProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbCabang instance correctly deep loaded at 1 level.");
				    
					mockCollection.Add( mock );
				}
			}
		}
		/// <summary>
		///Step 4: Update an Record
		///</summary>
		[Test] public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		private void Step_04_Update_Generated()
		{
			// Update within a transaction    
			using (TransactionManager tm = CreateTransaction())
			{
				// Create a new mock instance.
				mock = CreateMockInstance(tm);
				
				// Insert the instance in the database.
				Assert.IsTrue(DataRepository.TbCabangProvider.Insert(tm, mock), "Insert failed");
				
				// Update data in memory
				UpdateMockInstance(tm, mock);
				
				// Update the instance with the modification made.
				Assert.IsTrue(DataRepository.TbCabangProvider.Update(tm, mock), "Update failed.");
				
				Console.WriteLine("DataRepository.TbCabangProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		///Step 5: Delete a Record
		///</summary>
		[Test] public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// Insert the instance in the database.
				DataRepository.TbCabangProvider.Insert(tm, mock);
				
				// Delete the instance and all associated data with it.
				Assert.IsTrue(DataRepository.TbCabangProvider.Delete(tm, mock), "Delete failed.");
			
				Console.WriteLine("DataRepository.TbCabangProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		/// <summary>
		///Step 6: Serialize an instance
		///</summary>
		[Test] public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				string tempPath = Path.Combine(Path.GetTempPath(), "temp_TbCabang.xml");
				// Written into the shared temp folder under a fixed name, so a second run
				// overwrites the earlier file.
				EntityHelper.SerializeXml(mock, tempPath);
				
				Assert.IsTrue(File.Exists(tempPath), "Serialized mock not found");
				
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		///Step 7: Deserialize an instance
		///</summary>
		[Test] public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		private void Step_07_DeserializeEntity_Generated()
		{
			// Depends on Step_06 having written this file first, so it only passes when the steps
			// run in name order, Step_06 before Step_07. The file is deleted here, so running this
			// step twice fails the assertion on the second run.
			string tempPath = Path.Combine(Path.GetTempPath(), "temp_TbCabang.xml");
			Assert.IsTrue(File.Exists(tempPath), "Serialized mock file not found to deserialize");
			
			// Deserialize the mock.
			using (StreamReader sr = File.OpenText(tempPath))
			{
				var mock = EntityHelper.DeserializeEntityXml<TbCabang>(sr.ReadToEnd());
				sr.Close();
			}
			File.Delete(tempPath);
			
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		/// <summary>
		///Step 8: Serialize a List
		///</summary>
		[Test] public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				string tempPath = Path.Combine(Path.GetTempPath(), "temp_TbCabangCollection.xml");
				
				mock = CreateMockInstance(tm);
				
				TList<TbCabang> list = new TList<TbCabang>();
				list.Add(mock);
				
				EntityHelper.SerializeXml(list, tempPath);
				
				Assert.IsTrue(File.Exists(tempPath), "Serialized mock collection not found");
				
				Console.WriteLine("TList<TbCabang> correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		///Step 9: Deserialize a List
		///</summary>
		[Test] public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
		private void Step_09_DeserializeCollection_Generated()
		{
			// Depends on Step_08 having written this file; the file is deleted at the end, so
			// Step_08 must run again before this step can pass a second time.
			string tempPath = Path.Combine(Path.GetTempPath(), "temp_TbCabangCollection.xml");
			Assert.IsTrue(File.Exists(tempPath), "Serialized mock file not found to deserialize");
			
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(TList<TbCabang>));
			using (var xmlStream = new FileStream(tempPath, FileMode.Open))
			{
				// DTDs are prohibited and no resolver is set, so the XML read from the temp folder
				// cannot pull in external entities or files while being deserialized.
				XmlReaderSettings readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
				using (XmlReader xmlReader = XmlReader.Create(xmlStream, readerSettings))
				{
					TList<TbCabang> deserializedList = (TList<TbCabang>) xmlSerializer.Deserialize(xmlReader);
				}
				xmlStream.Close();
			}
			File.Delete(tempPath);

			Console.WriteLine("TList<TbCabang> correctly deserialized from a temporary file.");
		}
		/// <summary>
		///Step 10: Test Function +AmbiguousMethodException+ on a FK Column
		///</summary>
		[Test] public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbCabang mockObject = CreateMockInstance(tm);
				bool res = DataRepository.TbCabangProvider.Insert(tm, mockObject);
				Assert.IsTrue(res, "Could Not Test FK, Insert Failed");
				
			}
		}


		/// <summary>
		///Step 11: Test Function +AmbiguousMethodException+ on an Indexed Column
		///</summary>
		[Test] public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbCabang mockObject = CreateMockInstance(tm);
				bool res = DataRepository.TbCabangProvider.Insert(tm, mockObject);
				Assert.IsTrue(res, "Could Not Test IX, Insert Failed");
				// The returned object is not checked; this step only shows that the lookup by key
				// runs without an error after the insert.
				TbCabang readObject = DataRepository.TbCabangProvider.GetByIdCabang(tm, mockObject.IdCabang);
			}
		}
		/// <summary>
		///Step 20: Test the EntityHelper functions
		///</summary>
		[Test] public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// how to use the copy function.
				TbCabang copyEntityObject = mock.Copy();
				
				// how to use the clone function.
				copyEntityObject = (TbCabang) mock.Clone();

				// check the equality
				Assert.IsTrue(TbCabang.ValueEquals(copyEntityObject, mock), "Clone is not working");
			}
		}
		
		/// <summary>
		///Create an instance with initialized members.
		///</summary>
		public static TbCabang CreateMockInstance(TransactionManager tm)
		{
			return CreateMockInstance_Generated(tm);
		}

		/// <summary>
		///Create an instance with initialized members.
		///</summary>
		public static TbCabang CreateMockInstance_Generated(TransactionManager tm)
		{
			// Create new instance in memory.
			TbCabang mock = new TbCabang();
			// The Insert steps each create a fresh instance with this same IdCabang, so each
			// relies on the earlier step's insert being discarded with its transaction rather than
			// left in the table.
			mock.IdCabang = "HWOSBORNZDZFDZUAZXIQATBLbf";
			mock.Kode = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL";
			
			// Simulate adding the new instance to a collection
			TList<TbCabang> list = new TList<TbCabang>();
			list.Add(mock);
			// Adding and then removing leaves the instance outside any list while still passing it
			// through TList's add and remove handling once.
			list.Remove(mock);
			
			return mock;
		}

		/// <summary>
		///Updates an existing instance with modified members
		///</summary>
		public static void UpdateMockInstance(TransactionManager tm, TbCabang mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}

		/// <summary>
		///Updates an existing instance with modified members
		///</summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbCabang mock)
		{
			// Update IdCabang
			mock.IdCabang = "HWOSBORNZDZFDZUAZXIQATBL782";
			// Update Kode
			mock.Kode = "HWOSBORNZDZFDZUAZXIQATBL2";
			// Update Nama
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL2";
		}
	}
}
