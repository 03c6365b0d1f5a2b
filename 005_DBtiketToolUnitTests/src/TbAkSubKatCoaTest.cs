/*
 * NUnit fixture that drives the TbAkSubKatCoa data provider through insert, paged select, deep
 * load, update, delete, XML round-trips of one entity and of a list, and copy/clone equality. Each
 * public [Test] method only calls its private Step_NN_Generated twin, which does the work. Most
 * steps open their own transaction through CreateTransaction and build a fresh entity through
 * CreateMockInstance. The steps share the mock and mockCollection fields and two fixed temp files.
 * Step_07 and Step_09 read the files that Step_06 and Step_08 write, so those pairs must run in
 * that order.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Configuration.Provider;
using System.Data;

using NUnit.Framework;

using DBtiketTool.Entities;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.UnitTests
{
   
	[TestFixture]
	public class TbAkSubKatCoaTest
	{
		#region BaseMethods
		
		/// <summary>
		/// Shared across steps and overwritten by most of them. No step reads a value left here by
		/// an earlier step.
		/// </summary>
		private DBtiketTool.Entities.TbAkSubKatCoa mock;
		private TList<TbAkSubKatCoa> mockCollection;
		
		/// <summary>
		/// Returns null when the provider does not support transactions. The callers' using blocks
		/// accept null, since C# skips Dispose on a null resource, and the provider calls then get
		/// a null tm.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			if(DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets reads inside the transaction see rows the same transaction
				// has not yet committed.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);		
			}
			return tm;		
		}
		
        /// <summary>
        /// Runs once per fixture from Init. It prints a banner naming the active provider, so the
        /// output shows which data store the results came from.
        /// </summary>
        public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbAkSubKatCoa Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
				
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");  
			Console.WriteLine();
		}
		#endregion

		#region STEP METHODS
					
		private void Step_01_Insert_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
								
				mock = CreateMockInstance(tm);
				// Insert returns a bool; false fails the test with the given message rather than
				// throwing.
				Assert.IsTrue(DataRepository.TbAkSubKatCoaProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbAkSubKatCoaProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		
		private void Step_02_SelectAll_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// The -1 start value means a count of 0 or more can only come from the query
				// itself.
				int count = -1;
				
				// Asks Find for the first page, starting at 0 with up to 10 rows. The assertion
				// checks only that a count came back and the list is non-null, so an empty table
				// still passes.
				mockCollection = DataRepository.TbAkSubKatCoaProvider.Find(tm, null, "", 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbAkSubKatCoaProvider.Find():");
				Console.WriteLine(mockCollection);
				
				count = -1;
				// Both count and the field are reset, so the second assertion judges GetPaged
				// alone and not the earlier Find result.
				mockCollection = DataRepository.TbAkSubKatCoaProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count.ToString());
			}				
		}
		
		private void Step_03_DeepLoad_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbAkSubKatCoaProvider.GetPaged(tm, 0, 10, out count);
				
				// Define Loading differences
				DataRepository.TbAkSubKatCoaProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)  { if (e.DeepSession.Count > 3)	e.Cancel = true; };
				
				// An empty table skips the deep load entirely, so this step passes without loading
				// anything.
				if (mockCollection.Count > 0)
				{
					DataRepository.TbAkSubKatCoaProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbAkSubKatCoa instance correctly deep loaded at 1 level.");
					
					// Incorporate back into our collection
					mockCollection.Add(mock);
				}
			}
		}
		
		private void Step_04_Update_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				bool result;
				result = DataRepository.TbAkSubKatCoaProvider.Insert(tm, mock);
				Assert.IsTrue(result, "Insert failed");
				// The values are changed after the insert, so the row is inserted with the
				// created key and Update then writes the updated values to it.
				UpdateMockInstance(tm, mock);
				result = DataRepository.TbAkSubKatCoaProvider.Update(tm, mock);
				Assert.IsTrue(result, "Update failed.");	
				Console.WriteLine("DataRepository.TbAkSubKatCoaProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
		
		private void Step_05_Delete_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				bool result;	
				mock = CreateMockInstance(tm);
				result = DataRepository.TbAkSubKatCoaProvider.Insert(tm, mock);
				result = DataRepository.TbAkSubKatCoaProvider.Delete(tm, mock);
				Assert.IsTrue(result, "Delete failed.");
				Console.WriteLine("DataRepository.TbAkSubKatCoaProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		
		private void Step_06_SerializeEntity_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
			
				// The same temp-folder path is rebuilt in Step_07, which reads and then deletes
				// this file.
				string mockFile = System.IO.Path.Combine(System.IO.Path. GetTempPath(),
					"temp_TbAkSubKatCoa.xml");
				EntityHelper.SerializeXml(mock, mockFile);
				Assert.IsTrue(File.Exists(mockFile), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
				
		private void Step_07_DeserializeEntity_Generated()
		{
			string mockFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(),
				"temp_TbAkSubKatCoa.xml");
			// Fails unless Step_06 has already written the file.
			Assert.IsTrue(File.Exists(mockFile), "Serialized mock file not found to deserialize");
			
			using (System.IO.StreamReader reader = System.IO.File.OpenText(mockFile))  
			{  
				string fileContents = reader.ReadToEnd();
				object mockDeserialized = EntityHelper.DeserializeEntityXml<DBtiketTool.Entities.TbAkSubKatCoa>(fileContents);
				reader.Close();  
			}  
			// Deleting the file means a later Step_07 passes only after Step_06 has written it
			// again.
			File.Delete(mockFile);  	
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		private void Step_08_SerializeCollection_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				string mockCollectionFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(),
					"temp_TbAkSubKatCoaCollection.xml");
				mock = CreateMockInstance(tm);
				// This local list hides the mockCollection field, so the field keeps whatever an
				// earlier step stored in it.
				TList<DBtiketTool.Entities.TbAkSubKatCoa> mockCollection = new  TList<DBtiketTool.Entities.TbAkSubKatCoa>();
				mockCollection.Add(mock);
				
				EntityHelper.SerializeXml<DBtiketTool.Entities.TbAkSubKatCoa>(mockCollection, mockCollectionFile);
				Assert.IsTrue(File.Exists(mockCollectionFile), "Serialized mock collection not found");
				Console.WriteLine("TList<TbAkSubKatCoa> correctly serialized to a temporary file.");
			}
		}
				
		private void Step_09_DeserializeCollection_Generated()
		{
			string mockCollectionFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(),
				"temp_TbAkSubKatCoaCollection.xml");
			Assert.IsTrue(File.Exists(mockCollectionFile), "Serialized mock file not found to deserialize");
			
			// Reads the list back with a plain XmlSerializer for TList<TbAkSubKatCoa>, whereas
			// Step_07 goes through EntityHelper.
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(TList<DBtiketTool.Entities.TbAkSubKatCoa>));
			
			TList<DBtiketTool.Entities.TbAkSubKatCoa> mockCollectionDeserialized;
			
			using (FileStream fs = new FileStream(mockCollectionFile, FileMode.Open))
			{
				mockCollectionDeserialized = (TList<DBtiketTool.Entities.TbAkSubKatCoa>) xmlSerializer.Deserialize(fs);
				fs.Close();
			}
			
			// Removes the file so Step_09 cannot pass on a file left by an earlier Step_08.
			File.Delete(mockCollectionFile);
			
			Console.WriteLine("TList<TbAkSubKatCoa> correctly deserialized from a temporary file.");
		}
		
		private void Step_10_FK_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// Passes as long as the fresh mock inserts; the asserted result is only the Insert
				// return value.
				Assert.IsTrue(DataRepository.TbAkSubKatCoaProvider.Insert(tm, CreateMockInstance(tm)), "Could Not Test FK, Insert Failed");
			}		
		}
		
		private void Step_11_IX_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// Insert the mock
				TbAkSubKatCoa entity = CreateMockInstance(tm);
				// The entity is retrieved below by the same IdSubKategori that CreateMockInstance
				// set, inside the same transaction.
				Assert.IsTrue(DataRepository.TbAkSubKatCoaProvider.Insert(tm, entity), "Could Not Test IX, Insert Failed");
				
				// Retrieve it back
				TbAkSubKatCoa byIdSubKategori = DataRepository.TbAkSubKatCoaProvider.GetByIdSubKategori(tm, entity.IdSubKategori);
			}		
		}
		
		
		private void Step_20_TestEntityHelper_Generated() 
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// Copy and Clone both start from this fresh mock. Only the Clone result is checked
				// with ValueEquals, which compares the two entities' values.
				mock = CreateMockInstance(tm);
				
				// Test Copy()
				TbAkSubKatCoa copy = mock.Copy();
				
				// Test Clone()
				copy = (TbAkSubKatCoa)mock.Clone();
				
				// Test ValueEquals
				Assert.IsTrue(TbAkSubKatCoaBase.ValueEquals(copy, mock), "Clone is not working");
			}
		}
		#endregion
		
		#region Test Methods
		
		/// <summary>
		/// NUnit runs this once before any test in the fixture, and the matching TearDown runs once
		/// after all of them.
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
		
		/// <summary>
		/// Each [Test] wrapper holds no logic of its own; the behaviour lives in the matching
		/// private Step method.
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
		
		#endregion
		
		#region Factory Methods

		/// <summary>
		/// Callers go through this wrapper, which simply returns CreateMockInstance_Generated's
		/// result.
		/// </summary>
		public static DBtiketTool.Entities.TbAkSubKatCoa CreateMockInstance(DBtiketTool.Data.TransactionManager tm)
		{
			return CreateMockInstance_Generated(tm);
		}
		
		public static DBtiketTool.Entities.TbAkSubKatCoa CreateMockInstance_Generated(DBtiketTool.Data.TransactionManager tm)
		{
			// Every call sets the same fixed strings, so each mock has an identical IdSubKategori,
			// IdKategori and NamaSubKategori.
			DBtiketTool.Entities.TbAkSubKatCoa mock = new DBtiketTool.Entities.TbAkSubKatCoa();
			mock.IdSubKategori = "HWOSBORNZDZFDZUAZXIQATBL3b"; // RqString
			mock.IdKategori = "HWOSBORNZDZFDZUAZXIQATBL"; // RqString
			mock.NamaSubKategori = "HWOSBORNZDZFDZUAZXIQATBL"; // RqString
			
			// The mock is added to a local list and removed again, so the returned entity is the
			// one built above.
			TList<TbAkSubKatCoa> mockCollection = new  TList<TbAkSubKatCoa>();
			mockCollection.Add(mock);
			mockCollection.Remove(mock);
				
			return mock;
		}

		public static void UpdateMockInstance(DBtiketTool.Data.TransactionManager tm, DBtiketTool.Entities.TbAkSubKatCoa mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}

		/// <summary>
		/// Sets all three string properties, including IdSubKategori, to fixed values that differ
		/// from those set in CreateMockInstance_Generated.
		/// </summary>
		public static void UpdateMockInstance_Generated(DBtiketTool.Data.TransactionManager tm, DBtiketTool.Entities.TbAkSubKatCoa mock)
		{
			mock.IdSubKategori = "HWOSBORNZDZFDZUAZXIQATBL8e2"; // RqString
			mock.IdKategori = "HWOSBORNZDZFDZUAZXIQATBL2"; // RqString
			mock.NamaSubKategori = "HWOSBORNZDZFDZUAZXIQATBL2"; // RqString
		}
		
		#endregion

	}
}
