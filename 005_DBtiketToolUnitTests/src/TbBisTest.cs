/*
 * NUnit fixture that runs the TbBis data provider and entity helpers through numbered steps:
 * insert, paged reads, deep load, update, delete, XML serialization of one entity and of a TList,
 * lookup by IdBis, and cloning. Each public test method only delegates to a private _Generated
 * counterpart that does the work. Database steps open their own transaction through
 * CreateTransaction and build a fresh entity with CreateMockInstance. The mock and mockCollection
 * fields are overwritten by each step that uses them. Steps 07 and 09 read temp files that steps
 * 06 and 08 write, so they rely on running after them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Xml.Serialization;

using NUnit.Framework;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;



namespace DBtiketTool.UnitTests
{
	[TestFixture]
	public class TbBisTest
	{
		/// <summary>
		/// Shared by the steps of one fixture instance. Every step that uses it assigns a new mock
		/// first, so no step reads another step's value.
		/// </summary>
		private TbBis mock;
		private TList<TbBis> mockCollection;

		/// <summary>
		/// Returns null when the provider reports no transaction support. Callers still wrap the
		/// result in using, which C# allows because a null resource is simply not disposed. When
		/// transactions are supported, one is begun at ReadUncommitted, and no step in this fixture
		/// commits it.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tm;
		}
		
 		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();   //Calling Generated Method.

			//Mannual code can be added here.
		}

 		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();   //Calling Generated Method.

			//Mannual code can be added here.
		}
 		
 		/// <summary>
 		/// The zero-padded step numbers keep the test names sorting in step order. Step_07 and
 		/// Step_09 depend on that order because they read files written by Step_06 and Step_08.
 		/// </summary>
 		[Test]
 		public void Step_01_Insert()
 		{
 			Step_01_Insert_Generated();   //Calling Generated Method.
 
 			//Mannual code can be added here.
 		}
 		
 		[Test]
 		public void Step_02_SelectAll()
 		{
 			Step_02_SelectAll_Generated();   //Calling Generated Method.
 
 			//Mannual code can be added here.
 		}

 		[Test]
 		public void Step_03_DeepLoad()
 		{
 			Step_03_DeepLoad_Generated();   //Calling Generated Method.
 
 			//Mannual code can be added here.
 		}

 		[Test]
 		public void Step_04_Update()
 		{
 			Step_04_Update_Generated();   //Calling Generated Method.
 
 			//Mannual code can be added here.
 		}
 		
 		[Test]
 		public void Step_05_Delete()
 		{
 			Step_05_Delete_Generated();   //Calling Generated Method.
 
 			//Mannual code can be added here.
 		}

 		[Test]
 		public void Step_06_SerializeEntity()
 		{
 			Step_06_SerializeEntity_Generated();   //Calling Generated Method.
 
 			//Mannual code can be added here.
 		}
 		
 		[Test]
 		public void Step_07_DeserializeEntity()
 		{
 			Step_07_DeserializeEntity_Generated();   //Calling Generated Method.
 
 			//Mannual code can be added here.
 		}
 		
 		[Test]
 		public void Step_08_SerializeCollection()
 		{
 			Step_08_SerializeCollection_Generated();   //Calling Generated Method.
 
 			//Mannual code can be added here.
 		}
 		
 		[Test]
 		public void Step_09_DeserializeCollection()
 		{
 			Step_09_DeserializeCollection_Generated();   //Calling Generated Method.
 
 			//Mannual code can be added here.
 		}

 		[Test]
 		public void Step_10_FK()
 		{
 			Step_10_FK_Generated();   //Calling Generated Method.
 
 			//Mannual code can be added here.
 		}

 		[Test]
 		public void Step_11_IX()
 		{
 			Step_11_IX_Generated();   //Calling Generated Method.
 
 			//Mannual code can be added here.
 		}

 		[Test]
 		public void Step_20_TestEntityHelper()
 		{
 			Step_20_TestEntityHelper_Generated();   //Calling Generated Method.
 
 			//Mannual code can be added here.
 		}

	    /// <summary>
	    /// Prints a 75-dash banner around the provider's name. It is called once, from Init, before
	    /// the steps run.
	    /// </summary>
	    public static void Init_Generated()
	    { 
 			Console.WriteLine(new string('-', 75));
            Console.WriteLine("-- Testing the TbBis Entity with the {0} --", DataRepository.Provider.Name);
            Console.WriteLine(new string('-', 75));
		}

        public static void CleanUp_Generated()
        {
            Console.WriteLine("All Tests Completed");
            Console.WriteLine();
        }

        private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				
				this.mock = CreateMockInstance(tm);
				Assert.IsTrue( DataRepository.TbBisProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbBisProvider.Insert(mock):");
				Console.WriteLine(mock);
 	      	}
		}

		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
 	      		//Select All Records.
 				int totalCount = -1;
 				// Both queries must return a non-null collection and a non-negative total. The
 				// printed total comes from GetPaged, and mockCollection keeps that second result.
 				this.mockCollection = DataRepository.TbBisProvider.Find(tm, null, "", 0, 10, out totalCount);
 				Assert.IsTrue(totalCount >= 0 && this.mockCollection != null, "Query Failed to issue Find Command.");
 				
 				Console.WriteLine("DataRepository.TbBisProvider.Find():");
				Console.WriteLine(this.mockCollection);
				
				//Select By paging.
 				totalCount = -1;
				this.mockCollection = DataRepository.TbBisProvider.GetPaged(tm, 0, 10, out totalCount);
				Assert.IsTrue(totalCount >= 0 && this.mockCollection != null, "Query Failed to issue GetPaged Command.");
 				Console.WriteLine("#get paged count: " + totalCount);
			}
		}

		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int totalCount = -1;
				this.mock = CreateMockInstance(tm);
				this.mockCollection = DataRepository.TbBisProvider.GetPaged(tm, 0, 10, out totalCount);
				// The handler is attached before DeepLoad so that OnDeepLoading can stop the
				// recursion. It is added on every run of this step and never removed here.
				DataRepository.TbBisProvider.DeepLoading += new EntityProviderBaseCore<TbBis, TbBisKey>.DeepLoadingEventHandler(OnDeepLoading);

				// Deep load runs only when the page returned rows, so an empty table skips it
				// without failing. The unsaved mock is then appended to the in-memory collection
				// only.
				if (this.mockCollection.Count > 0)
				{
					DataRepository.TbBisProvider.DeepLoad(tm, this.mockCollection[0]);
					Console.WriteLine ("TbBis instance correctly deep loaded at 1 level.");
					this.mockCollection.Add(this.mock); 
				}
	      	}
		}
		
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				this.mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbBisProvider.Insert(tm, mock), "Insert failed");
				// The mock is changed after insertion, so the row is inserted under the created
				// IdBis. Update then writes the updated values, IdBis included, to that row.
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbBisProvider.Update(tm, mock), "Update failed.");
				Console.WriteLine("DataRepository.TbBisProvider.Update(mock):");
				Console.WriteLine(mock);
	      	}
		}

		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{	
				this.mock = CreateMockInstance(tm);
				// The Insert result is not asserted here; only Delete must return true.
				DataRepository.TbBisProvider.Insert(tm, mock);
				Assert.IsTrue(DataRepository.TbBisProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbBisProvider.Delete(mock):");
				Console.WriteLine(mock);
	      	}
		}
		
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{	
				this.mock = CreateMockInstance(tm);
				// A fixed file name in the temp folder lets Step_07 find the same file. Repeated
				// runs overwrite it.
				string path = Path.Combine(Path.GetTempPath(), "temp_TbBis.xml");
				EntityHelper.SerializeXml(mock, path);
				
				Assert.IsTrue( File.Exists(path), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
	      	}
		}
		
		private void Step_07_DeserializeEntity_Generated()
		{			
			string path = Path.Combine(Path.GetTempPath(), "temp_TbBis.xml");
			// Fails when Step_06 has not run first. It also fails on a second run of this step,
			// since the file is deleted below.
			Assert.IsTrue( File.Exists(path), "Serialized mock file not found to deserialize");

			using (StreamReader sr = File.OpenText(path))
			{
				// Passes as long as the XML parses back into a TbBis. The object's values are not
				// compared with the mock.
				object deserialized = EntityHelper.DeserializeEntityXml<TbBis>(sr.ReadToEnd());
				sr.Close();
			}
			File.Delete(path);
			
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{	
				string path = Path.Combine(Path.GetTempPath(), "temp_TbBisCollection.xml");
				this.mock = CreateMockInstance(tm);
				TList<TbBis> items = new TList<TbBis>();
				items.Add(mock);
				EntityHelper.SerializeXml<TbBis>(items, path);

				Assert.IsTrue( File.Exists(path), "Serialized mock collection not found");
				Console.WriteLine("TList<TbBis> correctly serialized to a temporary file.");
	      	}
		}
		
		private void Step_09_DeserializeCollection_Generated()
		{
			string path = Path.Combine(Path.GetTempPath(), "temp_TbBisCollection.xml");
			Assert.IsTrue( File.Exists(path), "Serialized mock file not found to deserialize");
			
		    // Reads the list with a plain XmlSerializer over TList<TbBis> rather than through
		    // EntityHelper. This checks that the file written by EntityHelper.SerializeXml can be
		    // read by the standard serializer.
		    XmlSerializer s = new XmlSerializer(typeof(TList<TbBis>));
			using (FileStream fs = new FileStream(path, FileMode.Open))
			{
				TList<TbBis> deserializedCollection = (TList<TbBis>)s.Deserialize(fs);
				fs.Close();
			}
			File.Delete(path);
			Console.WriteLine("TList<TbBis> correctly deserialized from a temporary file.");
		}

		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbBis entity = CreateMockInstance(tm);
				bool success = DataRepository.TbBisProvider.Insert(tm, entity);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
			}
		}

		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbBis entity = CreateMockInstance(tm);
				bool success = DataRepository.TbBisProvider.Insert(tm, entity);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
				
				// Looks the row up by the IdBis set in CreateMockInstance_Generated. The returned
				// entity is not asserted.
				TbBis tmpEntity = DataRepository.TbBisProvider.GetByIdBis(tm, entity.IdBis);
				
			}
		}

		private static void OnDeepLoading(object sender, DeepSessionEventArgs e)
		{ 
			// Cancels once the session count exceeds 3. A count of 4 stops the deep load, while a
			// count of 3 lets it continue.
			if (e.DeepSession.Count > 3) e.Cancel = true;
		}
		
		public static TbBis CreateMockInstance_Generated(TransactionManager tm)
		{
			TbBis target = new TbBis();

			// IdBis differs from Kode and Nama only by its suffix. UpdateMockInstance_Generated
			// sets all three to different strings, so an update changes each column.
			target.IdBis = "HWOSBORNZDZFDZUAZXIQATBLca";
			target.Kode = "HWOSBORNZDZFDZUAZXIQATBL";
			target.Nama = "HWOSBORNZDZFDZUAZXIQATBL";
			
	    	
			TList<TbBis> targetCollection = new TList<TbBis>();

			targetCollection.Add(target);
			targetCollection.Remove(target);

			
			return target;
		}
		
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbBis mock)
		{

 			mock.IdBis = "HWOSBORNZDZFDZUAZXIQATBLe22";
 			mock.Kode = "HWOSBORNZDZFDZUAZXIQATBL2";
 			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL2";
			
		}

		private void Step_20_TestEntityHelper_Generated()
		{
 		
			using (TransactionManager tm = CreateTransaction())
			{
		
				this.mock = CreateMockInstance(tm);
				
		        // Both Copy and Clone are called, but only the Clone result reaches the
		        // ValueEquals check.
		        TbBis copy = mock.Copy();
    		    copy = (TbBis)mock.Clone();
			    
				Assert.IsTrue(TbBisBase.ValueEquals(copy, mock), "Clone is not working");
			}
		}

		/// <summary>
		/// Test steps create and change mocks only through these wrappers around the _Generated
		/// versions.
		/// </summary>
		public static TbBis CreateMockInstance(TransactionManager tm)
		{
			return CreateMockInstance_Generated(tm);
		}
		
		public static void UpdateMockInstance(TransactionManager tm, TbBis mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		
	}
}
