using System;
using System.Configuration.Provider;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using NUnit.Framework;

using DBtiketTool.Data;
using DBtiketTool.Entities;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.UnitTests
{	
	/// <summary>
	///	Test class for the Transaksiagen entity class.
	/// </summary>
	public partial class TransaksiagenTest
	{
		#region Setup and Test Methods
		/// <summary>
		/// This method runs before all the test are run.
		/// </summary>
		public static void Init_Generated()
		{
			// Display the tests being run
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the Transaksiagen Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		/// <summary>
		/// This method runs after all the test have run.
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		
		/// <summary>
		/// This is the first test step. This step will firstly create a mock instance of the Transaksiagen.
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			// The transaction is disposed here without a commit, so the inserted row is not kept
			// beyond this block.
			using (TransactionManager tm = CreateTransaction())
			{
				this.mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TransaksiagenProvider.Insert(tm, this.mock), "Insert failed");
				Console.WriteLine("DataRepository.TransaksiagenProvider.Insert(mock):");
				Console.WriteLine(this.mock);
			}
		}
		
		/// <summary>
		/// This step will test the SelectAll method.
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int totalCount = -1;
				// Asks for page 0 with 10 rows and no filter or sort; totalCount starts at -1 so
				// the assertion fails if the call never sets it.
				this.mockCollection = DataRepository.TransaksiagenProvider.Find(tm, null, "", 0, 10, out totalCount);
				Assert.IsTrue(totalCount >= 0 && this.mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TransaksiagenProvider.Find():");
				Console.WriteLine(this.mockCollection);
				
				totalCount = -1;
				this.mockCollection = DataRepository.TransaksiagenProvider.GetPaged(tm, 0, 10, out totalCount);
				Assert.IsTrue(totalCount >= 0 && this.mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + totalCount);
			}
		}
		
		/// <summary>
		/// This step will test the DeepLoad method and update the mock with total collection.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				this.mock = CreateMockInstance(tm);
				this.mockCollection = DataRepository.TransaksiagenProvider.GetPaged(tm, 0, 10, out count);
				// The handler is added on each run of this step and is never removed; it stops
				// deep loading once the session holds more than 3 entries.
				DataRepository.TransaksiagenProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
				{
					if (e.DeepSession.Count > 3)
						e.Cancel = true;
				};
				// An empty table skips the deep load, and the mock is then never added to the
				// collection.
				if (mockCollection.Count > 0)
				{
					DataRepository.TransaksiagenProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("Transaksiagen instance correctly deep loaded at 1 level.");
					mockCollection.Add(mock);
				}
			}
			
		}
		
		/// <summary>
		/// This step will update the mock instance.
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				this.mock = CreateMockInstance(tm);
				// The row is inserted before the update so the update has an existing row to
				// change.
				Assert.IsTrue(DataRepository.TransaksiagenProvider.Insert(tm, this.mock), "Insert failed");
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TransaksiagenProvider.Update(tm, this.mock), "Update failed.");
				Console.WriteLine("DataRepository.TransaksiagenProvider.Update(mock):");
				Console.WriteLine(this.mock);
			}
		}
		
		/// <summary>
		/// This step will delete the mock instance.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				this.mock = CreateMockInstance(tm);
				// The insert result is not asserted here; only the delete is checked.
				DataRepository.TransaksiagenProvider.Insert(tm, this.mock);
				Assert.IsTrue(DataRepository.TransaksiagenProvider.Delete(tm, this.mock), "Delete failed.");
				Console.WriteLine("DataRepository.TransaksiagenProvider.Delete(mock):");
				Console.WriteLine(this.mock);
			}
		}
		
		/// <summary>
		/// This step will test the Serialization of the Entity class.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				this.mock = CreateMockInstance(tm);
				// A fixed name in the system temp folder, so Step_07 can find the same file.
				string filePath = Path.Combine(Path.GetTempPath(), "temp_Transaksiagen.xml");
				
				EntityHelper.SerializeXml(this.mock, filePath);
				Assert.IsTrue(File.Exists(filePath), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// This step will test the Deserialization of the Entity class.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			string filePath = Path.Combine(Path.GetTempPath(), "temp_Transaksiagen.xml");
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");

			using (StreamReader sr = File.OpenText(filePath))
			{
				object deserializedEntity = EntityHelper.DeserializeEntityXml<Transaksiagen>(sr.ReadToEnd());
				sr.Close();
			}
			
			// Removes the temporary file after reading, so this step cannot run twice without
			// Step_06 running again first.
			File.Delete(filePath);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		/// This step will test the Serialization of a collection.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				string filePath = Path.Combine(Path.GetTempPath(), "temp_TransaksiagenCollection.xml");
				this.mock = CreateMockInstance(tm);
				TList<Transaksiagen> transaksiagenCollection = new TList<Transaksiagen>();
				transaksiagenCollection.Add(mock);
			
				// The list, not the single entity, is written so Step_09 can read it back as a
				// TList.
				EntityHelper.SerializeXml<Transaksiagen>(transaksiagenCollection, filePath);
				Assert.IsTrue(File.Exists(filePath), "Serialized mock collection not found");
				Console.WriteLine("TList<Transaksiagen> correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// This step will test the Deserialization of a collection.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			string filePath = Path.Combine(Path.GetTempPath(), "temp_TransaksiagenCollection.xml");
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");

			XmlSerializer serializer = new XmlSerializer(typeof(TList<Transaksiagen>));
			TList<Transaksiagen> deserializedTList;
			// FileMode.Open throws if the file is missing, though the assertion above already
			// checks for it.
			using (FileStream stream = new FileStream(filePath, FileMode.Open))
			{
				deserializedTList = (TList<Transaksiagen>)serializer.Deserialize(stream);
				stream.Close();
			}
			
			File.Delete(filePath);
			Console.WriteLine("TList<Transaksiagen> correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		/// This step tests the validity of all the foriegn keys.
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				Transaksiagen entity = CreateMockInstance(tm);
				bool successful = DataRepository.TransaksiagenProvider.Insert(tm, entity);
				Assert.IsTrue(successful, "Could Not Test FK, Insert Failed");
			}

		}
		
		/// <summary>
		/// This step tests the validity of all the indexes.
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				Transaksiagen entity = CreateMockInstance(tm);
				bool successful = DataRepository.TransaksiagenProvider.Insert(tm, entity);
				Assert.IsTrue(successful, "Could Not Test IX, Insert Failed");


				// Looks the row up by its NoTrans value inside the same transaction that inserted
				// it; the result is not checked.
				Transaksiagen testEntity = DataRepository.TransaksiagenProvider.GetByNoTrans(tm, entity.NoTrans);
			}

		}
		
		/// <summary>
		/// This step tests some of the helper methods.
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				this.mock = CreateMockInstance(tm);
				Transaksiagen copy = this.mock.Copy();
				// The Copy result is overwritten, so only Clone is compared by the assertion
				// below.
				copy = (Transaksiagen)this.mock.Clone();
				Assert.IsTrue(TransaksiagenBase.ValueEquals(copy, this.mock), "Clone is not working");
			}
		}
		#endregion

		#region Mocking / Sample Code
		/// <summary>
		/// This method creates a mock instance of the entity.
		/// </summary>
		/// <param name="tm">The TransactionManager this entity should use.</param>
		public static Transaksiagen CreateMockInstance_Generated(TransactionManager tm)
		{
			Transaksiagen entity = new Transaksiagen();
			
			// The same NoTrans is used by every step, so steps that insert rely on each
			// transaction being discarded before the next insert.
			entity.NoTrans = "HWOSBORNZDZFDZUAZXIQATBLca";
			entity.KodeAgen = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.NamaAgen = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Tgltrans = new DateTime(2011, 9, 29, 16, 22, 43, 579);
			
			// The entity is added to a list and removed again at once, leaving the list empty and
			// the entity returned on its own.
			TList<Transaksiagen> entityTList = new TList<Transaksiagen>();
			entityTList.Add(entity);
			
			entityTList.Remove(entity);
			
			return entity;
		}
		
		/// <summary>
		/// This method updates the mock instance.
		/// </summary>
		/// <param name="tm">The TransactionManager this entity should use.</param>
		/// <param name="mock">The mock instance.</param>
		public static void UpdateMockInstance_Generated(TransactionManager tm, Transaksiagen mock)
		{
			// A different NoTrans from the created mock, so an update changes the value the record
			// is looked up by.
			mock.NoTrans = "HWOSBORNZDZFDZUAZXIQATBL092";
			mock.KodeAgen = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.NamaAgen = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Tgltrans = new DateTime(2011, 9, 29, 16, 22, 43, 579);
		}
		#endregion

	}
}
