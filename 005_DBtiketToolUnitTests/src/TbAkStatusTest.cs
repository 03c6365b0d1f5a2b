using System;
using System.Collections.Generic;
using System.Data;
using System.Configuration.Provider;
using System.IO;
using System.Xml.Serialization;
using NUnit.Framework;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.UnitTests
{
///<summary>
/// This class is the Test Fixture class for the TbAkStatus entity 
/// and the corresponding DTO and DataAccessObjects.
///</summary>
[TestFixture]
	public class TbAkStatusTest
	{ 
		private TbAkStatus mock;
		private TList<TbAkStatus> mockCollection;
		
		///<summary>
		/// This function handles and fixup Initialization work for this Test Fixture.
		///</summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
		
		///<summary>
		/// This function handles and fixup any cleanup work for this Test Fixture.
		///</summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		
		/// <summary>
		/// Tests inserting an entity of type TbAkStatus to the database.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		
		/// <summary>
		/// Tests selecting all the TbAkStatus records from the database and testing the correct query functionalities for the same.
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		/// <summary>
		/// Tests the DeepLoad method to the database.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		/// Tests updating an existing record of type TbAkStatus in the database.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		/// <summary>
		/// Tests deleting an entity of type TbAkStatus from the database.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		
		/// <summary>
		/// Tests the serialization of the TbAkStatus object to xml.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// Tests the deserialization of the TbAkStatus object from a temporary file.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		/// Tests the serialization of the TbAkStatus object to xml.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		/// Tests the deserialization of the TbAkStatus object from a temporary file.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

			/// <summary>
		/// Tests the foreign keys of the TbAkStatus object.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

			/// <summary>
		/// Tests the indexes of the TbAkStatus object.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		/// <summary>
		/// Tests the Entity Helper methods of the TbAkStatus object.
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		
		#region Helper Methods.

		/// <summary>
		/// This function creates a mock instance of the TbAkStatus for testing.
		/// You will have to write your own values into the instance being returned.
		/// </summary>
		/// <param name="tm">Transaction Manager for executing the command.</param>
		public static TbAkStatus CreateMockInstance(TransactionManager tm)
		{
			// Returns a new, unsaved entity on every call; tm is passed on but the shown code
			// never uses it.
			return CreateMockInstance_Generated(tm);
		}
		
		/// <summary>
		/// This function updates the mock instance of the TbAkStatus for testing.
		/// </summary>
		/// <param name="tm">Transaction Manager for executing the command.</param>
		/// <param name="mock">TbAkStatus instance to be updated</param>
		public static void UpdateMockInstance(TransactionManager tm, TbAkStatus mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		
			
		/// <summary>
		/// This method returns a valid transaction manager for the Test Fixture Testing.
		/// </summary>
		static TransactionManager CreateTransaction()
		{
			// Stays null when the provider has no transaction support; callers then pass null and
			// each call runs on its own, and the using blocks accept a null value.
			TransactionManager tm = null;

			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction(); 
				// ReadUncommitted lets reads inside the transaction see rows written earlier in
				// the same run before commit.
				tm.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}
			
			return tm;
		}
			
			
		#endregion Helper Methods.


		#region Generated Test Actions
		
		public static void Init_Generated()
		{
			System.Console.WriteLine(new String('-', 75));
			System.Console.WriteLine("-- Testing the TbAkStatus Entity with the {0} --", DataRepository.Provider.Name);
			System.Console.WriteLine(new String('-', 75));
		}
		
		public static void CleanUp_Generated()
		{
			System.Console.WriteLine("All Tests Completed");
			System.Console.WriteLine();
		}
		
		/// <summary>
		/// Tests inserting an entity of type TbAkStatus to the database.
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			// The transaction is disposed without a commit, so whether the inserted row remains
			// depends on how the TransactionManager handles disposal.
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbAkStatusProvider.Insert(tm, mock), "Insert failed");
				System.Console.WriteLine("DataRepository.TbAkStatusProvider.Insert(mock):");
				System.Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		/// Tests selecting all the TbAkStatus records from the database and testing the correct query functionalities for the same.
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Starting at -1 lets the assert tell an untouched out value from a real total,
				// since any real count is 0 or more.
				int count = -1;
				// Null filter and empty order clause request rows without a condition; start index
				// 0 and page length 10 return the first page, e.g. 25 rows give count 25 and 10
				// rows in mockCollection.
				mockCollection = DataRepository.TbAkStatusProvider.Find(tm, null, String.Empty, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				System.Console.WriteLine("DataRepository.TbAkStatusProvider.Find():");
				System.Console.WriteLine(mockCollection);
		
				// Reset to -1 so a GetPaged call that leaves count alone cannot pass on the value
				// left by Find.
				count = -1;
				mockCollection = DataRepository.TbAkStatusProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				System.Console.WriteLine("#get paged count: " + count);
			}
		}
		
		/// <summary>
		/// Tests the DeepLoad method to the database.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbAkStatusProvider.GetPaged(tm, 0, 10, out count);
				
				// The handler is attached each time this step runs and is never removed, so
				// repeated runs add more handlers to the same provider.
				DataRepository.TbAkStatusProvider.DeepLoading += new DBtiketTool.Data.Bases.EntityProviderBaseCore<DBtiketTool.Entities.TbAkStatus, DBtiketTool.Entities.TbAkStatusKey>.DeepLoadingEventHandler(
				delegate(object sender, DeepSessionEventArgs e)
				{
					// Cancels deep loading once the session list holds more than 3 entries, so
					// related data stops being followed at that depth, e.g. a fourth entry stops
					// the load.
					if ( e.DeepSession.Count > 3)
					e.Cancel = true;
				});
				
				// An empty table gives an empty page, so the deep load is skipped rather than
				// reading index 0.
				if (mockCollection.Count > 0)
				{
					DataRepository.TbAkStatusProvider.DeepLoad(tm, mockCollection[0]);
					System.Console.WriteLine("TbAkStatus instance correctly deep loaded at 1 level.");
					// Only adds the unsaved mock to the in-memory list; nothing is written to the
					// database here.
					mockCollection.Add(mock);
				}
				
				
			}
		}
		
		/// <summary>
		/// Tests updating an existing record of type TbAkStatus in the database.
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The record is inserted before the update so Update has an existing row keyed by
				// EntryNum to change.
				Assert.IsTrue(DataRepository.TbAkStatusProvider.Insert(tm, mock), "Insert failed");
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbAkStatusProvider.Update(tm, mock), "Update failed.");
				System.Console.WriteLine("DataRepository.TbAkStatusProvider.Update(mock):");
				System.Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		/// Tests deleting an entity of type TbAkStatus from the database.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The insert result is not checked here; Delete is asserted on its own.
				DataRepository.TbAkStatusProvider.Insert(tm, mock);
				Assert.IsTrue(DataRepository.TbAkStatusProvider.Delete(tm, mock), "Delete failed.");
				System.Console.WriteLine("DataRepository.TbAkStatusProvider.Delete(mock):");
				System.Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		/// Tests the serialization of the TbAkStatus object to xml.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// Step 07 reads this same fixed path, so Step 06 must run first; NUnit runs tests
				// in name order, which the Step_NN prefixes rely on.
				String filename = Path.Combine(Path.GetTempPath(), "temp_TbAkStatus.xml");
				EntityHelper.SerializeXml(mock, filename);
				Assert.IsTrue(File.Exists(filename), "Serialized mock not found");
				System.Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// Tests the deserialization of the TbAkStatus object from a temporary file.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// Depends on the file left by Step 06; the assert fails if that step did not run or
			// its file was removed.
			String filename = Path.Combine(Path.GetTempPath(), "temp_TbAkStatus.xml");
			Assert.IsTrue(File.Exists(filename), "Serialized mock file not found to deserialize");
			using (StreamReader reader = File.OpenText(filename))
			{
				TbAkStatus mockRead = EntityHelper.DeserializeEntityXml<TbAkStatus>(reader.ReadToEnd());
				reader.Close();
			}
			// Removed after reading so a later run cannot pass on a file from an earlier one.
			File.Delete(filename);
			System.Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		/// Tests the serialization of the TbAkStatus object to xml.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Must match the path read by Step 09, which depends on this step running first.
				String filename = Path.Combine(Path.GetTempPath(), "temp_TbAkStatusCollection.xml");
				mock = CreateMockInstance(tm);
				TList<TbAkStatus> coll = new TList<TbAkStatus>();
				coll.Add(mock);
				EntityHelper.SerializeXml(coll, filename);
				Assert.IsTrue(File.Exists(filename), "Serialized mock collection not found");
				System.Console.WriteLine("TList<TbAkStatus> correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// Tests the deserialization of the TbAkStatus object from a temporary file.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			String filename = Path.Combine(Path.GetTempPath(), "temp_TbAkStatusCollection.xml");
			Assert.IsTrue(File.Exists(filename), "Serialized mock file not found to deserialize");
			// Reads the collection with a plain XmlSerializer instead of EntityHelper, so the list
			// type itself must be XML-serializable.
			XmlSerializer ser = new XmlSerializer(typeof(TList<TbAkStatus>));
			TList<TbAkStatus> collRead;
			using (FileStream reader = new FileStream(filename, FileMode.Open))
			{
				collRead = (TList<TbAkStatus>)ser.Deserialize(reader);
				reader.Close();
			}
			// Removed after reading so a later run cannot read an old collection file.
			File.Delete(filename);
			System.Console.WriteLine("TList<TbAkStatus> correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// Tests the foreign keys of the TbAkStatus object.
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbAkStatus entity = CreateMockInstance(tm);
				bool results = DataRepository.TbAkStatusProvider.Insert(tm, entity);
				Assert.IsTrue(results, "Could Not Test FK, Insert Failed");
			}
		}


		/// <summary>
		/// Tests the indexes of the TbAkStatus object.
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbAkStatus entity = CreateMockInstance(tm);
				bool results = DataRepository.TbAkStatusProvider.Insert(tm, entity);
				Assert.IsTrue(results, "Could Not Test IX, Insert Failed");

				TbAkStatus IX_EntryNum;
				// Looks up the row just inserted by its EntryNum, which the mock always sets to
				// 72.
				IX_EntryNum = DataRepository.TbAkStatusProvider.GetByEntryNum(tm, entity.EntryNum);
			}
		}


		/// <summary>
		/// Tests the Entity Helper methods of the TbAkStatus object.
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// Copy and Clone are both run; only the Clone result is compared by value.
				TbAkStatus copy = mock.Copy();
				
				copy = (TbAkStatus)mock.Clone();
				// ValueEquals compares field values, so a clone passes as a separate object
				// holding the same values.
				Assert.IsTrue(TbAkStatusBase.ValueEquals(copy, mock), "Clone is not working");
			}
		}
		


		/// <summary>
		/// This function creates a mock instance of the TbAkStatus for testing.
		/// You will have to write your own values into the instance being returned.
		/// </summary>
		/// <param name="tm">Transaction Manager for executing the command.</param>
		public static TbAkStatus CreateMockInstance_Generated(TransactionManager tm)
		{
			TbAkStatus entity = new TbAkStatus();
			// Every mock uses EntryNum 72, so each insert in this fixture uses the same key value.
			entity.EntryNum = 72;
			entity.Bulan = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Tahun = 72;
			entity.Status = 72;
			
			// Adding to and removing from a list runs the entity through collection handling
			// without keeping it in any list.
			TList<TbAkStatus> tempList = new TList<TbAkStatus>(); 
			tempList.Add(entity);
			tempList.Remove(entity);
			
			return entity;
		}
		
		/// <summary>
		/// This function updates the mock instance of the TbAkStatus for testing.
		/// </summary>
		/// <param name="tm">Transaction Manager for executing the command.</param>
		/// <param name="mock">TbAkStatus instance to be updated</param>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbAkStatus mock)
		{
			// EntryNum stays 72 so Update after Insert still finds the row by the same key.
			mock.EntryNum = 72;
			// Only Bulan differs from the created mock, by the trailing "2", so an update changes
			// one field that can be seen.
			mock.Bulan = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Tahun = 72;
			mock.Status = 72;
		}
		
		
		#endregion Generated Test Actions

	} // End Class
} // End Namespace
