using System;
using System.Data;
using System.Configuration.Provider;
using System.IO;
using System.Xml.Serialization;
using NUnit.Framework;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.UnitTests
{
	/// <summary>
	/// Test Class For TbRelasiBisnis.
	/// </summary>
	public partial class TbRelasiBisnisTest
	{

		#region Generated Test Case

		/// <summary>
		/// Creates a transaction when the provider supports transactions, otherwise returns null.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager transactionManager = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				transactionManager = DataRepository.Provider.CreateTransaction();
				// No step ever calls Commit, so rows inserted by a test stay inside its own
				// transaction. ReadUncommitted lets queries in the same test see rows it has not
				// committed.
				transactionManager.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return transactionManager;
		}

		public static void Init_Generated()
		{
			System.Console.WriteLine(new string('-', 75));
			System.Console.WriteLine("-- Testing the TbRelasiBisnis Entity with the {0} --", DataRepository.Provider.Name);	
			System.Console.WriteLine(new string('-', 75));
		}
	
		public static void CleanUp_Generated()
		{
			System.Console.WriteLine("All Tests Completed");
			System.Console.WriteLine();
		}	
		
		/// <summary>
		/// <b>Step 1:</b>
		/// Insert the single entity into the database.
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				mock = CreateMockInstance(transaction);
				Assert.IsTrue(DataRepository.TbRelasiBisnisProvider.Insert(transaction, mock), "Insert failed");
												
				System.Console.WriteLine("DataRepository.TbRelasiBisnisProvider.Insert(mock):");
				System.Console.WriteLine(mock);

			}
		}
		
		/// <summary>
		/// <b>Step 2:</b>
		/// Do a SELECT ALL resulting a collection of entities..
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				int totalRows = -1;
				// The call uses a null filter, an empty order, start index 0 and page size 10.
				// totalRows starts at -1, so the assert needs a real count of zero or more and a
				// non-null list.
				mockCollection = DataRepository.TbRelasiBisnisProvider.Find(transaction, null, "", 0, 10, out totalRows);
				Assert.IsTrue((totalRows >= 0 && mockCollection != null), "Query Failed to issue Find Command.");
				System.Console.WriteLine("DataRepository.TbRelasiBisnisProvider.Find():");
				System.Console.WriteLine(mockCollection);
				
				totalRows = -1;
				mockCollection = DataRepository.TbRelasiBisnisProvider.GetPaged(transaction, 0, 10, out totalRows);
				Assert.IsTrue((totalRows >= 0 && mockCollection != null),"Query Failed to issue GetPaged Command.");	
				System.Console.WriteLine("#get paged count: " + totalRows);

			}
		}
		
		/// <summary>
		/// <b>Step 3:</b>
		/// Testing the deep loader for the single entity and a collection of entities.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				int totalRows = -1;
				mock = CreateMockInstance(transaction);
				mockCollection = DataRepository.TbRelasiBisnisProvider.GetPaged(transaction, 0, 10, out totalRows);
				// This handler cancels deep loading once the session holds more than 3 entries. It
				// is never removed, so each run of this step adds another handler to the provider.
				DataRepository.TbRelasiBisnisProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e) { if (e.DeepSession.Count > 3) e.Cancel = true; };
				
				// On an empty table no deep load happens and the step passes without asserting
				// anything.
				if(mockCollection.Count > 0)
				{
					// Testing Load First one deep loaded
					DataRepository.TbRelasiBisnisProvider.DeepLoad(transaction, mockCollection[0]); // test object
					System.Console.WriteLine(@"TbRelasiBisnis instance correctly deep loaded at 1 level.");
					// The mock is only added to the in-memory list; it is never inserted here.
					mockCollection.Add(mock); // So we can use it as good until we can save
				}
			}
		}
		
		/// <summary>
		/// <b>Step 4:</b>
		/// Update the entity with new property values.
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				mock = CreateMockInstance(transaction);
				// The mock is inserted first so that Update has a stored row to change
				// within this transaction.
				Assert.IsTrue(DataRepository.TbRelasiBisnisProvider.Insert(transaction, mock), "Insert failed");
				UpdateMockInstance(transaction, mock);
				Assert.IsTrue(DataRepository.TbRelasiBisnisProvider.Update(transaction, mock), "Update failed.");
				System.Console.WriteLine("DataRepository.TbRelasiBisnisProvider.Update(mock):");

				System.Console.WriteLine(mock);
				
			}
		}

		/// <summary>
		/// <b>Step 5:</b>
		/// Delete the entity from the database.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				mock = CreateMockInstance(transaction);				
				// The result of this insert is not checked, so a failed insert shows up as a
				// failed Delete.
				DataRepository.TbRelasiBisnisProvider.Insert(transaction, mock); // WARNING ASSUMES insert works
				Assert.IsTrue(DataRepository.TbRelasiBisnisProvider.Delete(transaction, mock), "Delete failed.");
				System.Console.WriteLine("DataRepository.TbRelasiBisnisProvider.Delete(mock):");
				System.Console.WriteLine(mock);
			}
		}	

		/// <summary>
		/// <b>Step 6:</b>
		/// Serialize the entity to a test directory.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				mock = CreateMockInstance(transaction);
				// Step 7 reads this same temp file, so the two file names must stay identical.
				string fullPath = Path.Combine(Path.GetTempPath(), "temp_TbRelasiBisnis.xml");
				DBtiketTool.Entities.EntityHelper.SerializeXml(mock, fullPath);
                Assert.IsTrue(File.Exists(fullPath), "Serialized mock not found");
                System.Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// <b>Step 7:</b>
		/// Deserialize from a file the serialized entity object.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{		
			// This step does no database work and depends only on the file that step 6 left
			// behind.
			string fullPath = Path.Combine(Path.GetTempPath(), "temp_TbRelasiBisnis.xml");
			Assert.IsTrue(File.Exists(fullPath), "Serialized mock file not found to deserialize");
			using(StreamReader reader = File.OpenText(fullPath))
			{																	
				// The result is discarded. The step passes if parsing the XML does not throw.
				object obj = DBtiketTool.Entities.EntityHelper.DeserializeEntityXml<DBtiketTool.Entities.TbRelasiBisnis>(reader.ReadToEnd());
				reader.Close();
			}
			// Deleting the file means step 7 fails on a rerun unless step 6 runs again first.
			File.Delete(fullPath);
            System.Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// <b>Step 8:</b>
		/// Serializing a collection of entities.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{			
			using (TransactionManager transaction = CreateTransaction())
			{				
				// Step 9 reads this file, so the two paths must match.
				string fullPath = Path.Combine(Path.GetTempPath(), "temp_TbRelasiBisnisCollection.xml");		
				mock = CreateMockInstance(transaction);
				TList<TbRelasiBisnis> tmp = new TList<TbRelasiBisnis>();
				tmp.Add(mock);
				DBtiketTool.Entities.EntityHelper.SerializeXml<DBtiketTool.Entities.TbRelasiBisnis>(tmp, fullPath);
                Assert.IsTrue(File.Exists(fullPath), "Serialized mock collection not found");
                System.Console.WriteLine("TList<TbRelasiBisnis> correctly serialized to a temporary file.");				
			}
		}

		/// <summary>
		/// <b>Step 9:</b>
		/// Deserializing a collection of entities.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{			
			string fullPath = Path.Combine(Path.GetTempPath(), "temp_TbRelasiBisnisCollection.xml");
			Assert.IsTrue(File.Exists(fullPath), "Serialized mock file not found to deserialize");

			// The serializer is built for TList of TbRelasiBisnis, the same type that step 8
			// writes.
			System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(DBtiketTool.Entities.TList<DBtiketTool.Entities.TbRelasiBisnis>));
			using (System.IO.FileStream fs = new System.IO.FileStream(fullPath, System.IO.FileMode.Open))
			{																	
				DBtiketTool.Entities.TList<DBtiketTool.Entities.TbRelasiBisnis> tmp = (DBtiketTool.Entities.TList<DBtiketTool.Entities.TbRelasiBisnis>)xs.Deserialize(fs);
				fs.Close();
			}
			// The file is removed, so step 9 needs step 8 to run first every time.
			File.Delete(fullPath);

            System.Console.WriteLine("TList<TbRelasiBisnis> correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// <b>Step 10:</b>
		/// Test custom queries of Foreign Key methods for complex lookup commands.
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				TbRelasiBisnis tmp = CreateMockInstance(transaction);
				bool retVal = DataRepository.TbRelasiBisnisProvider.Insert(transaction, tmp);
				Assert.IsTrue(retVal, "Could Not Test FK, Insert Failed");
			
			}
		}

		/// <summary>
		/// <b>Step 11:</b>
		/// Test custom queries of Index methods for complex lookup commands.
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				TbRelasiBisnis tmp = CreateMockInstance(transaction);
				bool retVal = DataRepository.TbRelasiBisnisProvider.Insert(transaction, tmp);
				Assert.IsTrue(retVal, "Could Not Test IX, Insert Failed");
				
				// The lookup key is the four mock fields together; the returned entity is not
				// asserted.
				TbRelasiBisnis entity
							 = DataRepository.TbRelasiBisnisProvider.GetByIdBankNamaBankKantorCabangNoRekening(transaction, 
									tmp.IdBank, tmp.NamaBank, tmp.KantorCabang, tmp.NoRekening);
			
			}
		}

		/// <summary>
		/// <b>Step 20:</b>
		/// Test copying and cloning gentity object. Only applied to some entities.
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				mock = CreateMockInstance(transaction);
				
				// Test Copy
				TbRelasiBisnis tmp = mock.Copy();
				
				// Test Clone
				tmp = mock.Clone() as TbRelasiBisnis;
				// Only the clone is compared by value. The result of Copy is overwritten without
				// any check.
				Assert.IsTrue(DBtiketTool.Entities.TbRelasiBisnisBase.ValueEquals(tmp, mock), @"Clone is not working");						
			}			
		}
		
		#endregion Generated Test Case
		
		#region Generated Mock Instances

		/// <summary>
		/// Generated method to create a mock instance for the <see cref="TbRelasiBisnis"/> instance class.
		/// </summary>
		public static TbRelasiBisnis CreateMockInstance_Generated(TransactionManager tm)
		{
			TbRelasiBisnis entity = new TbRelasiBisnis();
			
			// Fill IdBank property.
			entity.IdBank = "HWOSBORNZDZFDZUAZXIQATBLfa";

			// Fill NamaBank property.
			entity.NamaBank = "HWOSBORNZDZFDZUAZXIQATBL32";

			// Fill KantorCabang property.
			entity.KantorCabang = "HWOSBORNZDZFDZUAZXIQATBL0d";

			// Fill NoRekening property.
			entity.NoRekening = "HWOSBORNZDZFDZUAZXIQATBLbf";
		
			// The entity goes into a list and straight back out, so the list is left empty and the
			// entity is returned unchanged.
			TList<TbRelasiBisnis> tempList = new TList<TbRelasiBisnis>();
			tempList.Add(entity);
			tempList.Remove(entity);
			
			// Return newly built mock.
			return entity;
		}

		/// <summary>
		/// Generated method to modify an existing mock instance for the <see cref="TbRelasiBisnis"/> instance class.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbRelasiBisnis mock)
		{
			// Fill IdBank property.
			mock.IdBank = "HWOSBORNZDZFDZUAZXIQATBL4a2";

			// Fill NamaBank property.
			mock.NamaBank = "HWOSBORNZDZFDZUAZXIQATBL3b2";

			// Fill KantorCabang property.
			mock.KantorCabang = "HWOSBORNZDZFDZUAZXIQATBL292";

			// Fill NoRekening property.
			mock.NoRekening = "HWOSBORNZDZFDZUAZXIQATBLe82";
		}

		#endregion Generated Mock Instances
	}	
}
