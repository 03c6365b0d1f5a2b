#region using directives

using System;
using System.Configuration.Provider;
using System.IO;
using System.Xml.Serialization;
using System.Data;
using System.Security;
using System.Net.Mail;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

using NUnit.Framework;

#endregion

namespace DBtiketTool.UnitTests
{
	/// <summary>
	/// Test fixture for [TbAgen] entity.
	/// </summary>
	/// <remarks>
	/// Generated automatically from TestFixture.cs.t4.
	/// </remarks>
	[TestFixture]
	public partial class TbAgenTest
	{
		#region Mock Objects

		private TbAgen mock;
		private TList<TbAgen> mockCollection;
		
		#endregion

		#region Support Methods

		/// <summary>
		/// Returns null when the provider has no transaction support, so every caller's using block
		/// must tolerate a null manager and the data calls then run outside any transaction.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
		    TransactionManager t = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				t = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets the paged reads in later steps see rows inserted by other
				// open test transactions.
				t.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return t;
		}

		#endregion

		#region Test Lifecycle Methods

		public static void Init_Generated()
		{
			Console.WriteLine(new String('-', 75));
			Console.WriteLine("-- Testing the TbAgen Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new String('-', 75));
		}

		/// <summary>
		/// Called once after all tests are ran.
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		#endregion

		#region Helper Methods

		#endregion
		
		#region Step Tests

		/// <summary>
		/// Test inserting a new instance of an object through the generated data access layer.
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			// Disposing the manager without a commit ends the transaction, so the inserted row is
			// not meant to outlive this step.
			using (TransactionManager t = CreateTransaction())
			{
				// Mock keys are fixed strings, so running this step twice against a committed
				// table would collide on IdAgen.
				mock = CreateMockInstance(t);
				Assert.IsTrue(DataRepository.TbAgenProvider.Insert(t, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbAgenProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// Test Selecting all.
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager t = CreateTransaction())
			{
				// Seeded with -1 so the assertion fails if the out parameter is never set; any
				// count of zero or more passes, including an empty table.
				int totalRowCount = -1;
				// A null filter with an empty order string asks for the first page of 10 rows,
				// starting at row 0.
				mockCollection = DataRepository.TbAgenProvider.Find(t, null, String.Empty, 0, 10, out totalRowCount);
				Assert.IsTrue(totalRowCount >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbAgenProvider.Find():");
				Console.WriteLine(mockCollection);

				// Collection Includes
				totalRowCount = -1;
				// GetPaged returns the same first page with no filter, and its count is the full
				// table total, not the page size.
				mockCollection = DataRepository.TbAgenProvider.GetPaged(t, 0, 10, out totalRowCount);
				Assert.IsTrue(totalRowCount >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + totalRowCount);
			}
		}

		/// <summary>
		/// Test deep loading the object with 1 level.
		/// </summary>
		/// <remarks>
		/// This test requires that the 3rd item in the mockCollection variable be a valid row.
		/// </remarks>
		private void Step_03_DeepLoad_Generated()
		{ 
			using (TransactionManager t = CreateTransaction())
			{
				int totalRowCount = -1;
				// The mock is created but not inserted; it is only appended to the collection
				// after the deep load.
				mock = CreateMockInstance(t);
				mockCollection = DataRepository.TbAgenProvider.GetPaged(t, 0, 10, out totalRowCount);

				// Test deep loading the object
				DataRepository.TbAgenProvider.DeepLoading += new EntityProviderBaseCore<TbAgen, TbAgenKey>.DeepLoadingEventHandler(
					delegate(object sender, DeepSessionEventArgs e)
					{
						// Cancels loading once the session holds more than 3 entries, which bounds
						// how far related objects are followed.
						if (e.DeepSession.Count > 3)
							e.Cancel = true;
					});
				
				// An empty table skips the deep load entirely, so this step passes without loading
				// anything.
				if (mockCollection.Count > 0)
				{
					DataRepository.TbAgenProvider.DeepLoad(t, mockCollection[0]);
					Console.WriteLine("TbAgen instance correctly deep loaded at 1 level.");
					mockCollection.Add(mock);
				}
			}
		}

		/// <summary>
		/// Test updating an existing instance of an object through the generated data access layer.
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager t = CreateTransaction())
			{
				mock = CreateMockInstance(t);
				Assert.IsTrue(DataRepository.TbAgenProvider.Insert(t, mock), "Insert failed");
				// The mock is changed after the insert, so the row is written with the first set
				// of values and Update then saves the second set.
				UpdateMockInstance(t, mock);
				Assert.IsTrue(DataRepository.TbAgenProvider.Update(t, mock), "Update failed.");				
				Console.WriteLine("DataRepository.TbAgenProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// Test deleting an existing object through the generated data access layer.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager t = CreateTransaction())
			{
				mock = CreateMockInstance(t);
				// The insert result is not asserted here; only the delete outcome fails the test.
				DataRepository.TbAgenProvider.Insert(t, mock);
				Assert.IsTrue(DataRepository.TbAgenProvider.Delete(t, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbAgenProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// Test serializing an entity.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager t = CreateTransaction())
			{
				mock = CreateMockInstance(t);
				// A fixed name in the shared temp folder means parallel runs overwrite each
				// other's file.
				String path = Path.Combine(Path.GetTempPath(), "temp_TbAgen.xml");
				
				EntityHelper.SerializeXml(mock, path);

				Assert.IsTrue(File.Exists(path), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");				
			}
		}

		/// <summary>
		/// Test Deserializing an entity.
		/// </summary>		
		private void Step_07_DeserializeEntity_Generated()
		{
			String path = Path.Combine(Path.GetTempPath(), "temp_TbAgen.xml");
			// Depends on Step_06 having written the file earlier in the same run; run alone, this
			// step fails at this assertion.
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");
			using (StreamReader reader = File.OpenText(path))
			{
				Object entity = EntityHelper.DeserializeEntityXml<TbAgen>(reader.ReadToEnd());
				reader.Close();
			}
			// Removing the file afterwards means Step_06 must run again before this step can pass
			// again.
			File.Delete(path);
			Console.WriteLine("mock correctly deserialized from a temporary file.");				
		}

		/// <summary>
		/// Test serializing an entity collection.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager t = CreateTransaction())
			{
				String path = Path.Combine(Path.GetTempPath(), "temp_TbAgenCollection.xml");
				
				mock = CreateMockInstance(t);
				TList<TbAgen> mockTemp = new TList<TbAgen>();
				mockTemp.Add(mock);
				
				EntityHelper.SerializeXml<TbAgen>(mockTemp, path);

				Assert.IsTrue(File.Exists(path), "Serialized mock collection not found");
				Console.WriteLine("TList<TbAgen> correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// Test Deserializing an entity collection.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			String path = Path.Combine(Path.GetTempPath(), "temp_TbAgenCollection.xml");
			
			// Needs the file from Step_08; it is deleted below, so the pair must run in order.
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");
			XmlSerializer xs = new XmlSerializer(typeof(TList<TbAgen>));
			
			using (FileStream fs = new FileStream(path, FileMode.Open))
			{
				// The cast fails with an exception if the file holds something other than a TList
				// of TbAgen.
				TList<TbAgen> items = (TList<TbAgen>) xs.Deserialize(fs);
				fs.Close();
			}
			
			File.Delete(path);
			Console.WriteLine("TList<TbAgen> correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// Test the generated foreign key exist function.
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager t = CreateTransaction())
			{
				// This local mock shadows the field, so the fixture's shared mock is left
				// unchanged.
				TbAgen mock = CreateMockInstance(t);
				Assert.IsTrue(DataRepository.TbAgenProvider.Insert(t,mock),"Could Not Test FK, Insert Failed");
			}
		}

		/// <summary>
		/// Test the generated Filtered Find with paging.
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager t = CreateTransaction())
			{
				TbAgen mock = CreateMockInstance(t);
				
				Assert.IsTrue(DataRepository.TbAgenProvider.Insert(t, mock),"Could Not Test IX, Insert Failed");
				
				// The result is not asserted; the step fails only if the insert or the call itself
				// throws.
				TbAgen retMock = DataRepository.TbAgenProvider.GetByIdAgen(t, mock.IdAgen);
			}
		}
		

		
    
		/// <summary>
		/// Test various methods of the Entity Helper for a given entity
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager t = CreateTransaction())
			{
				mock = CreateMockInstance(t);
				// Copy's result is overwritten by Clone on the next line; only Clone is compared.
				TbAgen clone = mock.Copy();
				clone = (TbAgen)mock.Clone();
				// ValueEquals compares field values, so this passes when Clone copies every value,
				// whatever the instance identity.
				Assert.IsTrue(TbAgenBase.ValueEquals(clone, mock), "Clone is not working");
			}
		}


    


        #endregion
	} // End Test Fixture
}
