/*
 * Runs an NUnit fixture over the TbJualTiketKapalDetil data provider: insert, paged selects, deep
 * load, update, delete, XML round trips of one entity and of a TList, and cloning. Each public
 * [Test] method forwards to a private _Generated step. Every database step opens its own
 * transaction through CreateTransaction and builds a fresh entity with CreateMockInstance. Steps
 * 07 and 09 assert that temporary files written by steps 06 and 08 exist, so they fail when run
 * without them.
 */
using System.IO;
using System;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using NUnit.Framework;
using System.Collections.Generic;
using System.Configuration.Provider;
using System.Data;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

namespace DBtiketTool.UnitTests
{
	#region TbJualTiketKapalDetilTest
	[TestFixture]	
	public class TbJualTiketKapalDetilTest
	{ 
		/// <summary>
		/// Shared by all steps, but each step assigns mock and mockCollection before reading them,
		/// so no value passes from one test to another through these fields.
		/// </summary>
		private TbJualTiketKapalDetil mock = null;
		private TList<TbJualTiketKapalDetil> mockCollection = null;
		
		/// <summary>
		/// Returns null when the provider does not support transactions, and the steps then pass
		/// that null tm to every provider call; a using block on null simply skips Dispose.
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
		
		/// <summary>
		/// Only prints a banner naming the active provider; it is called once by Init before any
		/// test runs.
		/// </summary>
		public static void Init_Generated()
		{
			System.Console.WriteLine(new string('-', 75));
			System.Console.WriteLine("-- Testing the TbJualTiketKapalDetil Entity with the {0} --", DataRepository.Provider.Name);
			System.Console.WriteLine(new string('-', 75));
		}
		
		public static void CleanUp_Generated()
		{
			System.Console.WriteLine("All Tests Completed");
			System.Console.WriteLine();
		}
		    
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

		private void Step_01_Insert_Generated()
		{	
			// No step calls Commit on tm, so what Dispose does with the open transaction decides
			// whether the inserted rows stay in the table.
			using (TransactionManager tm = CreateTransaction())
			{				
				mock = CreateMockInstance(tm);
				
				Assert.IsTrue(DataRepository.TbJualTiketKapalDetilProvider.Insert(tm,mock), "Insert failed");
				
				System.Console.WriteLine("DataRepository.TbJualTiketKapalDetilProvider.Insert(mock):");
				System.Console.WriteLine(mock);
			}
		}
		
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				#region Find All
				int count = -1;
				// The null filter and empty order string request the first page of 10 rows
				// unfiltered; count starts at -1 so the assert proves Find actually wrote a total.
				mockCollection = DataRepository.TbJualTiketKapalDetilProvider.Find(tm, null, "", 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null,"Query Failed to issue Find Command.");				
				System.Console.WriteLine("DataRepository.TbJualTiketKapalDetilProvider.Find():");
				System.Console.WriteLine(mockCollection);
				#endregion
				
				// Reset so the next assert cannot pass on the value Find left behind.
				count = -1;
								
				#region GetPaged
				mockCollection = DataRepository.TbJualTiketKapalDetilProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null,"Query Failed to issue GetPaged Command.");
				System.Console.WriteLine("#get paged count: " + count);
				#endregion
			}
		}
		
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				// This mock is never inserted; it is only appended to the collection after the
				// deep load.
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbJualTiketKapalDetilProvider.GetPaged(tm, 0, 10, out count);

				// Cancels any deep load whose session already holds more than 3 entries, e.g. a
				// fourth nested load sees Count 4 and stops, which bounds how far related entities
				// are followed.
				DataRepository.TbJualTiketKapalDetilProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
				{ if (e.DeepSession.Count > 3) e.Cancel = true; };
				
				// An empty table yields an empty page, and the step then loads nothing and asserts
				// nothing.
				if (mockCollection.Count > 0)
				{
					DataRepository.TbJualTiketKapalDetilProvider.DeepLoad(tm, mockCollection[0]);
					System.Console.WriteLine("TbJualTiketKapalDetil instance correctly deep loaded at 1 level.");
					mockCollection.Add(mock);
				}				
			}
		}
				
		private void Step_04_Update_Generated()
		{	
			using (TransactionManager tm = CreateTransaction())
			{		
				mock = CreateMockInstance(tm);
				
				// The row must exist before Update can change it, so the mock is inserted
				// first and then changed and updated in the same transaction.
				Assert.IsTrue(DataRepository.TbJualTiketKapalDetilProvider.Insert(tm,mock), "Insert failed");
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbJualTiketKapalDetilProvider.Update(tm, mock), "Update failed.");
				System.Console.WriteLine("DataRepository.TbJualTiketKapalDetilProvider.Update(mock):");
				System.Console.WriteLine(mock);
			}
		}
		
		private void Step_05_Delete_Generated()
		{	
			using (TransactionManager tm = CreateTransaction())
			{				
				mock = CreateMockInstance(tm);
				
				// The insert result is not asserted here; Delete needs the row to exist, so a
				// failed insert shows up as "Delete failed."
				DataRepository.TbJualTiketKapalDetilProvider.Insert(tm,mock);
				Assert.IsTrue(DataRepository.TbJualTiketKapalDetilProvider.Delete(tm, mock), "Delete failed.");
				System.Console.WriteLine("DataRepository.TbJualTiketKapalDetilProvider.Delete(mock):");
				System.Console.WriteLine(mock);
			}
		}
		
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				// The fixed name in the temp folder is how Step 07 finds this file.
				string tempFileName = Path.Combine(Path.GetTempPath(), @"temp_TbJualTiketKapalDetil.xml");
				EntityHelper.SerializeXml(mock, tempFileName);

				Assert.IsTrue(File.Exists(tempFileName), "Serialized mock not found");
				System.Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		private void Step_07_DeserializeEntity_Generated()
		{
			string tempFileName = Path.Combine(Path.GetTempPath(), @"temp_TbJualTiketKapalDetil.xml");
			// Depends on Step 06 having left the file in place.
			Assert.IsTrue(File.Exists(tempFileName), "Serialized mock file not found to deserialize");
			using (StreamReader reader = File.OpenText(tempFileName))
			{
				// The deserialized entity is not compared with the mock; the step passes if
				// parsing does not throw.
				object deserialized = EntityHelper.DeserializeEntityXml<TbJualTiketKapalDetil>(reader.ReadToEnd());
				reader.Close();
			}

			// Removing the file here means a second run of Step 07 fails until Step 06 runs again.
			File.Delete(tempFileName);
			System.Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				string tempFileName = Path.Combine(Path.GetTempPath(), @"temp_TbJualTiketKapalDetilCollection.xml");
				mock = CreateMockInstance(tm);
				TList<TbJualTiketKapalDetil> collection = new TList<TbJualTiketKapalDetil>();
				collection.Add(mock);
				EntityHelper.SerializeXml(collection, tempFileName);

				Assert.IsTrue(File.Exists(tempFileName), "Serialized mock collection not found");
				System.Console.WriteLine("TList<TbJualTiketKapalDetil> correctly serialized to a temporary file.");
			}
		}

		private void Step_09_DeserializeCollection_Generated()
		{
			string tempFileName = Path.Combine(Path.GetTempPath(), @"temp_TbJualTiketKapalDetilCollection.xml");
			Assert.IsTrue(File.Exists(tempFileName), "Serialized mock file not found to deserialize");
			// Uses XmlSerializer directly instead of EntityHelper, so the TList type must itself
			// be XML serializable.
			System.Xml.Serialization.XmlSerializer xSer = new System.Xml.Serialization.XmlSerializer(typeof(TList<TbJualTiketKapalDetil>));
			// FileMode.Open throws if the file is missing, but the assert above already fails
			// first in that case.
			using (FileStream reader = new FileStream(tempFileName, FileMode.Open))
			{
				TList<TbJualTiketKapalDetil> deserializedCollection = (TList<TbJualTiketKapalDetil>)xSer.Deserialize(reader);
				reader.Close();
			}

			File.Delete(tempFileName);
			System.Console.WriteLine("TList<TbJualTiketKapalDetil> correctly deserialized from a temporary file.");
		}

		private void Step_10_FK_Generated()
		{
			
			using (TransactionManager tm = CreateTransaction())
			{
				// The step checks only that the insert succeeds; no related rows are created or
				// read.
				TbJualTiketKapalDetil entity = CreateMockInstance(tm);
				bool result = DataRepository.TbJualTiketKapalDetilProvider.Insert(tm, entity);
				Assert.IsTrue(result, "Could Not Test FK, Insert Failed");
				
			}
					
		}
		
		private void Step_11_IX_Generated()
		{
			
			using (TransactionManager tm = CreateTransaction())
			{
				
				TbJualTiketKapalDetil entity = CreateMockInstance(tm);
				bool result = DataRepository.TbJualTiketKapalDetilProvider.Insert(tm, entity);
				Assert.IsTrue(result, "Could Not Test IX, Insert Failed");
				// Looks the row up by its key inside the same transaction; only the insert is
				// asserted, so the lookup passes as long as it does not throw.
				TbJualTiketKapalDetil tbJualTiketKapalDetilIXOne = DataRepository.TbJualTiketKapalDetilProvider.GetByIdDetil(tm, entity.IdDetil);
											
			}
		}
		
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// The result of Copy is replaced by the Clone on the next line, so only the clone
				// is compared with the mock.
				TbJualTiketKapalDetil entity = mock.Copy();
				entity = (TbJualTiketKapalDetil)mock.Clone();
				Assert.IsTrue(TbJualTiketKapalDetil.ValueEquals(entity, mock), "Clone is not working");
			}
		}
		
		/// <summary>
		/// The tm argument is not used; every call returns an entity with the same values,
		/// including the key, so steps that insert rely on earlier inserts not persisting.
		/// </summary>
		public static TbJualTiketKapalDetil CreateMockInstance_Generated(TransactionManager tm)
		{		
			TbJualTiketKapalDetil mock = new TbJualTiketKapalDetil();
			mock.IdDetil = "HWOSBORNZDZFDZUAZXIQATBL07";
			mock.NoBooking = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.JenisKelamin = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Umur = 49;
			mock.Kelas = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.HargaTiket = 49;
			mock.Rombongan = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.D = 49;
			mock.A = 49;
			mock.B = 49;
			

			// The temporary list gets the mock and loses it again; it is not returned or used
			// afterwards.
			TList<TbJualTiketKapalDetil> tmpMockCollection = new TList<TbJualTiketKapalDetil>();
			tmpMockCollection.Add(mock);
			tmpMockCollection.Remove(mock);

			return mock;
		}
			
		/// <summary>
		/// Expects a mock built by CreateMockInstance_Generated and changes it in place, keeping
		/// the same object.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbJualTiketKapalDetil mock)
		{
			// The key changes as well as the other fields, so Step 04 updates the row
			// inserted with the original key to the updated key.
			mock.IdDetil = "HWOSBORNZDZFDZUAZXIQATBL3e2";
			mock.NoBooking = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.JenisKelamin = "HWOSBORNZDZFDZUAZXIQATBL2";
			// Umur, HargaTiket, D, A and B get 49 again, the same as at creation, so the update
			// changes only the key and the string fields.
			mock.Umur = 49;
			mock.Kelas = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.HargaTiket = 49;
			mock.Rombongan = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.D = 49;
			mock.A = 49;
			mock.B = 49;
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

		[Test]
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
		 
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

		
		/// <summary>
		/// The entry point every step uses to build an entity; it forwards tm to the generated
		/// builder unchanged.
		/// </summary>
		public static TbJualTiketKapalDetil CreateMockInstance(TransactionManager tm)
		{
			return CreateMockInstance_Generated(tm);
		}
		
		/// <summary>
		/// Step 04 calls this after Insert, so the row already exists under the original key when
		/// the new values are applied.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbJualTiketKapalDetil mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}		

	} // End Class		
	#endregion	

} // End Namespace
