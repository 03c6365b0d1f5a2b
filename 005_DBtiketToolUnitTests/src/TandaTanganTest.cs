/*
 * An NUnit fixture that runs create, read, update, delete, deep-load, XML serialization and clone
 * checks on the TandaTangan entity through DataRepository.TandaTanganProvider and EntityHelper.
 * Each public [Test] method forwards to a private *_Generated method. Most of those get a
 * TransactionManager from CreateTransaction, build a new entity with CreateMockInstance and pass
 * both to the provider. The fields mock and mockCollection are shared and hold whatever the last
 * step put there. Steps 07 and 09 read and delete temp XML files that Steps 06 and 08 write, so
 * each pair depends on running in number order.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.IO;

using NUnit.Framework;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;


namespace DBtiketTool.UnitTests
{
	/// <summary>
	/// This class is used to test the TandaTangan type.
	/// It contains also a lots of examples to illustrate how to programmatically use the Business Entities.
	/// </summary>
	[TestFixture]
	public class TandaTanganTest
	{
		#region Private members

		/// <summary>
		/// Every step that uses this field assigns it first, so no test reads a value left by an
		/// earlier one.
		/// </summary>
		TandaTangan mock;
		/// <summary>
		/// Filled by Step_02 and Step_03 from the provider's paged results; Step_03 also appends
		/// its new, unsaved mock to it.
		/// </summary>
		TList<TandaTangan> mockCollection;

		#endregion

	
		#region Utility methods

		#region CreateTransaction
		
		/// <summary>
		/// Returns null when the provider reports no transaction support; otherwise returns a
		/// manager whose transaction has already begun. Callers wrap the result in a using block,
		/// which accepts null. ReadUncommitted lets this transaction read rows that other
		/// transactions have not yet committed.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager transactionManager = null;

			if (DataRepository.Provider.IsTransactionSupported)
			{
				transactionManager = DataRepository.Provider.CreateTransaction();
				transactionManager.BeginTransaction(IsolationLevel.ReadUncommitted);
			}

			return transactionManager;
		}
		#endregion
		
		#endregion

		#region Test methods
	
		#region Init
	
		/// <summary>
		/// This will be called once before the first test in this test fixture gets run.
		/// </summary>
		public static void Init_Generated()
		{
			// write an information log.
			System.Console.WriteLine(new string('-', 75));
			// Prints DataRepository.Provider.Name, so the log shows which provider the fixture ran
			// against.
			Console.WriteLine("-- Testing the TandaTangan Entity with the {0} --", DataRepository.Provider.Name);
			System.Console.WriteLine(new string('-', 75));
		}
	
		#endregion
		
		#region CleanUp
		
		/// <summary>
		/// This will be called once after the last test in this test fixture is run.
		/// Use it to free memory or release resources...
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
	
		#endregion
		
		#region Step_01_Insert
		/// <summary>
		/// Insert test.
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			// The inserted entity stays in mock and is printed only after the assert confirms
			// Insert returned true.
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// Create a new mock instance.
				mock = CreateMockInstance(transactionManager);
		
				// Insert
				Assert.IsTrue(DataRepository.TandaTanganProvider.Insert(transactionManager, mock), "Insert failed");
		
				// Write mock instance information
				Console.WriteLine("DataRepository.TandaTanganProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion
		
		#region Step_02_SelectAll
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// The provider assigns totalCount through the out parameter. The assert below
				// accepts any value of zero or more, so an empty table still passes as long as a
				// collection is returned.
				int totalCount = -1;
		
				// query all records
				mockCollection = DataRepository.TandaTanganProvider.Find(transactionManager, null, "", 0, 10, out totalCount);
		
				// Total record count should be higher than 0
				Assert.IsTrue(totalCount >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
		
				// Write collection content
				Console.WriteLine("DataRepository.TandaTanganProvider.Find():");
				Console.WriteLine(mockCollection);
						
				totalCount = -1;
		
				// test GetPaged
				mockCollection = DataRepository.TandaTanganProvider.GetPaged(transactionManager, 0, 10, out totalCount);
				Assert.IsTrue(totalCount >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
		
				Console.WriteLine("#get paged count: " + totalCount.ToString());
			}
		}
		#endregion
		
		#region Step_03_DeepLoad
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				int totalCount = -1;
		
				// create a mock instance
				mock = CreateMockInstance(transactionManager);
		
				// query records
				mockCollection = DataRepository.TandaTanganProvider.GetPaged(transactionManager, 0, 10, out totalCount);
		
				// Start a custom recursive deep load operation, for the depth of the current collection item.
				DataRepository.TandaTanganProvider.DeepLoading += new EntityProviderBaseCore<TandaTangan, TandaTanganKey>.DeepLoadingEventHandler(
				delegate(object sender, DeepSessionEventArgs e) {						
				// force the DeepLoad method to stop at 3 composite types in depth.
				if (e.DeepSession.Count > 3)
				e.Cancel = true; });
				
				// The handler above cancels once the session count goes over 3. For example,
				// counts 1 to 3 continue and a count of 4 stops. DeepLoad and the Add run only
				// when GetPaged returned at least one row, so with an empty table the new mock
				// never joins mockCollection.
				if (mockCollection.Count > 0)
				{
				// Recursive deep loading!
				DataRepository.TandaTanganProvider.DeepLoad(transactionManager, mockCollection[0]);
				Console.WriteLine("TandaTangan instance correctly deep loaded at 1 level.");
				
				// Add mock
				mockCollection.Add(mock);
			}
			}
		}
		#endregion
		
		#region Step_04_Update
		/// <summary>
		/// Insert has to succeed before Update, because Update works on the row just written.
		/// UpdateMockInstance changes the entity between the two calls.
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// Create a new mock instance.
				mock = CreateMockInstance(transactionManager);
		
				// Insert
				Assert.IsTrue(DataRepository.TandaTanganProvider.Insert(transactionManager, mock), "Insert failed");
		
				// Update
				UpdateMockInstance(transactionManager, mock);
		
				// Update
				Assert.IsTrue(DataRepository.TandaTanganProvider.Update(transactionManager, mock), "Update failed.");
		
				// Write information
				Console.WriteLine("DataRepository.TandaTanganProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion
		
		#region Step_05_Delete
		/// <summary>
		/// The Insert result is not asserted here, so the test checks only that Delete returns
		/// true.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// create an instance
				mock = CreateMockInstance(transactionManager);
		
				// Insert a new record first
				DataRepository.TandaTanganProvider.Insert(transactionManager, mock);
		
				// Delete
				Assert.IsTrue(DataRepository.TandaTanganProvider.Delete(transactionManager, mock), "Delete failed.");
		
				// Write information
				Console.WriteLine("DataRepository.TandaTanganProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion
		
		#region Step_06_SerializeEntity
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);
				// A fixed name in the system temp folder, overwritten on each run. Step_07 looks
				// for this same path.
				string xmlFileName = Path.Combine(Path.GetTempPath(), "temp_TandaTangan.xml");
		
				EntityHelper.SerializeXml(mock, xmlFileName);
		
				Assert.IsTrue(File.Exists(xmlFileName), "Serialized mock not found");
		
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		#endregion
		
		#region Step_07_DeserializeEntity
		/// <summary>
		/// Passes only if Step_06 has already written the file. The whole text is read into a
		/// string and handed to DeserializeEntityXml.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			string xmlFileName = Path.Combine(Path.GetTempPath(), "temp_TandaTangan.xml");
			Assert.IsTrue(File.Exists(xmlFileName), "Serialized mock file not found to deserialize");
			string xml;
		
			using (StreamReader sr = File.OpenText(xmlFileName))
			{
				xml = sr.ReadToEnd();			
				object deserialized = EntityHelper.DeserializeEntityXml<TandaTangan>(xml);
				sr.Close();
			}
		
			// The delete comes after the using block, so the reader has released the file first.
			// Because the file is removed, a later run of this step needs Step_06 to write it
			// again.
			File.Delete(xmlFileName);
		
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		#endregion
		
		#region Step_08_SerializeCollection
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// Step_09 reads this exact path and deletes it afterwards.
				string xmlFileName = Path.Combine(Path.GetTempPath(), "temp_TandaTanganCollection.xml");
				mock = CreateMockInstance(transactionManager);
		
				TList<TandaTangan> list = new TList<TandaTangan>();
				list.Add(mock);
				
				EntityHelper.SerializeXml<TandaTangan>(list, xmlFileName);
			
				Assert.IsTrue(File.Exists(xmlFileName), "Serialized mock collection not found");
			
				Console.WriteLine("TList<TandaTangan> correctly serialized to a temporary file.");
			}
		}
		#endregion
		
		#region Step_09_DeserializeCollection
		private void Step_09_DeserializeCollection_Generated()
		{
			string xmlFileName = Path.Combine(Path.GetTempPath(), "temp_TandaTanganCollection.xml");
			Assert.IsTrue(File.Exists(xmlFileName), "Serialized mock file not found to deserialize");
			
			// Reads the file with a plain XmlSerializer for TList<TandaTangan> instead of
			// EntityHelper. This checks that what EntityHelper.SerializeXml<TandaTangan> wrote in
			// Step_08 loads as that type.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TandaTangan>));
			
			using (FileStream stream = new FileStream(xmlFileName, FileMode.Open))
			{				
				TList<TandaTangan> list = (TList<TandaTangan>)serializer.Deserialize(stream);
				
				stream.Close();
			}
		
			// Removed so that a later run of this step fails unless Step_08 writes the file again.
			File.Delete(xmlFileName);
		
			Console.WriteLine("TList<TandaTangan> correctly deserialized from a temporary file.");
		}
		#endregion
		
		#region FK
		/// <summary>
		/// Only inserts a new entity and asserts success; no related entity is loaded or checked.
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				TandaTangan _entity = CreateMockInstance(transactionManager);
				bool success = DataRepository.TandaTanganProvider.Insert(transactionManager, _entity);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
			}
		}
		
		#endregion
		
		#region Index
		private void Step_11_IX_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				TandaTangan _entity = CreateMockInstance(transactionManager);
				bool success = DataRepository.TandaTanganProvider.Insert(transactionManager, _entity);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
				// Reads the row back by the Kode value just inserted, inside the same transaction
				// as the insert.
				TandaTangan _entityFromIndex = DataRepository.TandaTanganProvider.GetByKode(transactionManager, _entity.Kode);
			}
		}
		#endregion

		#region TestEntityHelper
		private void Step_20_TestEntityHelper_Generated()
		{
			
using (TransactionManager transactionManager = CreateTransaction())
{
	mock = CreateMockInstance(transactionManager); // create a mock instance
	
	
	// copy is replaced by the Clone result on the next line, so the assert compares only the clone
	// with mock, by value.
	TandaTangan copy = mock.Copy();
	copy = (TandaTangan)mock.Clone();
	
	Assert.IsTrue(TandaTanganBase.ValueEquals(copy, mock), "Clone is not working");
}
		}
		#endregion
		
		#region CreateMockInstance method
		
		/// <summary>
		/// Creates a new TandaTangan instance to be used by the test.
		/// </summary>
		public static TandaTangan CreateMockInstance_Generated(TransactionManager tm)
		{
		    // Kode and the one-byte TandaTangan array are fixed, so every call returns an entity
		    // with the same values.
		    TandaTangan entity = new TandaTangan();
			entity.Kode = "HWOSBORNZDZFDZUAZXIQATBLdb";
			entity.TandaTangan = new byte[] {168};
			
			// The entity is added to a temporary list and removed again, so the returned object
			// belongs to no list.
			TList<TandaTangan> tmp = new TList<TandaTangan>();
			tmp.Add(entity);
			
			tmp.Remove(entity);
			
			return entity;
		}
		
		/// <summary>
		/// Update the TandaTangan mock instance to be used by the test.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TandaTangan mock)
		{
			// Update the mock instance here.
			mock.Kode = "HWOSBORNZDZFDZUAZXIQATBLb72";
			// The new array holds the same single byte as at creation, so of the two fields only
			// Kode changes in value.
			mock.TandaTangan = new byte[] {168};
		}
		
		#endregion

		#endregion

		#region test setup methods

		/// <summary>
		/// Setup and teardown only write log lines and create no data, so each test builds its own
		/// entity.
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

		#region Insert test
		/// <summary>
		/// Each [Test] method only forwards to its private *_Generated counterpart above.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{				
			Step_01_Insert_Generated();						
		} 
		#endregion
		
		#region SelectAll test
		[Test]
		public void Step_02_SelectAll()
		{			
			Step_02_SelectAll_Generated();													
		} 
		#endregion

		#region Test DeepLoad
		[Test]
		public void Step_03_DeepLoad()
		{							
			Step_03_DeepLoad_Generated();
		}
		#endregion

		#region Update test
		[Test]
		public void Step_04_Update()
		{			
			
			Step_04_Update_Generated();															
		} 
		#endregion
		
		#region Delete test
		[Test]
		public void Step_05_Delete()
		{				
			Step_05_Delete_Generated();						
		} 
		#endregion

		#region test Serialize entity
		[Test]
		public void Step_06_SerializeEntity()
		{			
			Step_06_SerializeEntity_Generated();		
		}
		#endregion

		#region test Deserialize entity
		[Test]
		public void Step_07_DeserializeEntity()
		{			
			Step_07_DeserializeEntity_Generated();
		}
		#endregion

		#region test Serialize collection
		[Test]
		public void Step_08_SerializeCollection()
		{			
			Step_08_SerializeCollection_Generated();		
		}
		#endregion
		
		#region test Deserialize collection
		[Test]
		public void Step_09_DeserializeCollection()
		{					
			Step_09_DeserializeCollection_Generated();
		}
		#endregion

		#region FK Test
		[Test]
		public void Step_10_FK()
		{	
			Step_10_FK_Generated();									
		}
		#endregion

		#region IX Test
		[Test]
		public void Step_11_IX()
		{	
			Step_11_IX_Generated();									
		}
		#endregion
		
		#region Test EntityHelper
		[Test]
		public void Step_20_TestEntityHelper()
		{	
			Step_20_TestEntityHelper_Generated();									
		}
		#endregion			
		#endregion
		
		#region Helper methods
		
		/// <summary>
		/// Forwards to CreateMockInstance_Generated. Every step that needs a new entity gets it
		/// through this method.
		/// </summary>
		public static TandaTangan CreateMockInstance(TransactionManager tm)
		{
			return CreateMockInstance_Generated(tm);
		}
		
		/// <summary>
		/// Step_04 calls this after it inserts, so any value set here is written by the update.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TandaTangan mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		#endregion
	}
}
