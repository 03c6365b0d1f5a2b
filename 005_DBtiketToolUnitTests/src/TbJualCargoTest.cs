using System;
using System.Data;
using System.Configuration.Provider;
using NUnit.Framework;
using DBtiketTool.Entities;
using DBtiketTool.Data;

namespace DBtiketTool.UnitTests
{
	/// <summary>
	/// Test class for <see cref="DBtiketTool.Entities.TbJualCargo"/>.
	/// </summary>
	/// <remarks>
	/// <para>
	/// The default constructor and any method bearing a 
	/// <see cref="T:NUnit.Framework.TestAttribute"/>, 
	/// <see cref="T:NUnit.Framework.TestCaseAttribute"/>, or
	/// <see cref="T:NUnit.Framework.TestCaseSourceAttribute"/>
	/// will be replaced during code generation.
	/// </para>
	/// <para>
	/// Code placed in the default constructor or within the setup and teardown methods
	/// will also be replaced during code generation.
	/// </para>
	/// </remarks>
	[TestFixture]
	public class TbJualCargoTest
	{
		DBtiketTool.Entities.TbJualCargo mock;
		DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualCargo> mockCollection;

		#region Entity: TbJualCargo
		/// <summary>
		/// Cancels deep loading once the session holds more than three entries, which keeps
		/// recursive loads over related records bounded.
		/// </summary>
		private static DBtiketTool.Data.Bases.EntityProviderBaseCore
        <DBtiketTool.Entities.TbJualCargo, DBtiketTool.Entities.TbJualCargoKey>.DeepLoadingEventHandler cb = 
        delegate(object sender, DBtiketTool.Data.Bases.DeepSessionEventArgs e){ if (e.DeepSession.Count > 3) e.Cancel = true;};
		#endregion

		public TbJualCargoTest()
		{
		}

		#region Setup and TearDown

		/// <summary>
		/// Runs once before all tests of the fixture.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		/// <summary>
		/// Runs once after all tests of the fixture.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		#endregion

		#region Test Cases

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

		#region Mock Instances

		public static DBtiketTool.Entities.TbJualCargo CreateMockInstance(DBtiketTool.Data.TransactionManager tm)
		{
			return CreateMockInstance_Generated(tm);
		}

		public static void UpdateMockInstance(DBtiketTool.Data.TransactionManager tm, 
            DBtiketTool.Entities.TbJualCargo mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}

		#endregion

		#region Transaction

		private static DBtiketTool.Data.TransactionManager CreateTransaction()
		{
			DBtiketTool.Data.TransactionManager tm = null;
			// When the provider has no transaction support this returns null, and every "using"
			// block then disposes nothing, so inserts in the tests are not rolled back.
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets the finds in later steps see rows inserted but not
				// committed within this transaction.
				tm.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}
			return tm;
		}

		#endregion

		#region Setup and TearDown Generated

		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbJualCargo Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		#endregion
		
		#region CRUD Test Cases

		/// <summary>
		/// Test the Insert method 
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			// Disposing the transaction manager without a commit is what is relied on to discard
			// the inserted row.
			using (TransactionManager tm = CreateTransaction())
			{
				// create a new instance for performing inserts
				mock = CreateMockInstance(tm);
		
				// insert
				Assert.IsTrue(DataRepository.TbJualCargoProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbJualCargoProvider.Insert(mock):");
				Console.WriteLine(mock.ToString());
			}
		}
		
		/// <summary>
		/// Test the SelectAll/SelectPaged methods 
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// call method on Interface (which calls on Proxy/Factory)
				int count = -1;
				// An empty where clause and order by, with start 0 and page length 10, ask for the
				// first ten rows unfiltered; count gets the total, which is why -1 is kept as a
				// sentinel.
				mockCollection = DataRepository.TbJualCargoProvider.Find(tm, null, "", 0, 10, out count);
				// The cast to object keeps the null check off any == operator the entity list type
				// may define.
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbJualCargoProvider.Find():");
				Console.WriteLine(mockCollection.ToString());
				
				// call paging method on Interface (which calls on Proxy/Factory)
				count = -1;
				mockCollection = DataRepository.TbJualCargoProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count);
			}
		}

		/// <summary>
		/// Test the Deep Load methods 
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// fetch unique data to perform DeepLoad method tests
				int count = -1;
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbJualCargoProvider.GetPaged(tm, 0, 10, out count);
		
				// Create a DeepLoadFilter delegate.
				DataRepository.TbJualCargoProvider.DeepLoading += 
				  delegate(object sender, DBtiketTool.Data.Bases.DeepSessionEventArgs e){ if (e.DeepSession.Count > 3) e.Cancel = true;};

				// With an empty table there is nothing to deep load, so the deep-load call is
				// skipped and the test passes without exercising it.
				if (mockCollection.Count > 0)
				{
					// test the DeepLoad method
					DataRepository.TbJualCargoProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbJualCargo instance correctly deep loaded at 1 level.");
					// add the test object back to the collection for Deep Save test
					mockCollection.Add(mock);
				}
			}
		}

		/// <summary>
		/// Test the Update method 
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
                // A fresh instance is inserted before Update because the record from Step_01 was
                // not kept once that transaction ended.
                mock = CreateMockInstance(tm);
		
				// call persistence method
                Assert.IsTrue(DataRepository.TbJualCargoProvider.Insert(tm, mock), "Insert failed");
			
				// modify some values
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbJualCargoProvider.Update(tm, mock), "Update failed.");
				Console.WriteLine("DataRepository.TbJualCargoProvider.Update(mock):");
				Console.WriteLine(mock.ToString());
			}
		}
		
		/// <summary>
		/// Test the Delete method 
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// create an object and ensure the Insert() works for use with Delete
                mock = CreateMockInstance(tm);
                DataRepository.TbJualCargoProvider.Insert(tm, mock);
			
				// call persistence method
				Assert.IsTrue(DataRepository.TbJualCargoProvider.Delete(tm, mock), "Delete failed.");

				Console.WriteLine("DataRepository.TbJualCargoProvider.Delete(mock):");
				Console.WriteLine(mock.ToString());
			}
		}

		#endregion
		
		#region Serialize Entity Test Cases

		/// <summary>
		/// Test the XML Serialization of the entity 
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The file name is fixed, so parallel runs of this fixture on one machine share
				// and overwrite the same file.
				string tempFileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(),
					"temp_" + "TbJualCargo" + ".xml");
				DBtiketTool.Entities.EntityHelper.SerializeXml(mock as
					 DBtiketTool.Entities.IEntity, tempFileName);
				Assert.IsTrue(System.IO.File.Exists(tempFileName), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// Test the XML Deserialization of the entity 
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// Reads the file written by Step_06 under the same temp path, so this test depends on
			// Step_06 having run first; NUnit's default ordering by name keeps the Step_NN
			// prefixes in sequence.
			string tempFileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(),
				"temp_" + "TbJualCargo" + ".xml");
			Assert.IsTrue(System.IO.File.Exists(tempFileName), 
			    "Serialized mock file not found to deserialize");
			// retreive the file
			using(System.IO.StreamReader sr = System.IO.File.OpenText(tempFileName))
			{
				DBtiketTool.Entities.TbJualCargo local_mock =
				   DBtiketTool.Entities.EntityHelper.DeserializeEntityXml<DBtiketTool.Entities.TbJualCargo>(sr.ReadToEnd());
				
				// close the reader
				sr.Close();
			}
			// remove the temp file
			System.IO.File.Delete(tempFileName);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		#endregion

		#region Serialize Collection Test Cases

		/// <summary>
		/// Test the XML Serialization of the entity 
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				string tempFileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(),
					"temp_" + "TbJualCargo" + "Collection.xml");
				mock = CreateMockInstance(tm);
				// create a collection instance
				DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualCargo> mocks =
				  new DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualCargo>();
				// add to the collection to test the serialization
				mocks.Add(mock);
				// serialize the collection to a file
				DBtiketTool.Entities.EntityHelper.SerializeXml(mocks, tempFileName);
				Assert.IsTrue(System.IO.File.Exists(tempFileName), 
				    "Serialized mock collection not found");
				Console.WriteLine("TList<TbJualCargo> correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// Test the XML Deserialization of the entity 
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// Reads the file written by Step_08 under the same path, so Step_08 must run first;
			// the file is deleted afterwards, so running this step a second time fails the
			// existence assert.
			string tempFileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(),
				"temp_" + "TbJualCargo" + "Collection.xml");
			Assert.IsTrue(System.IO.File.Exists(tempFileName), 
			   "Serialized mock file not found to deserialize");
			// retreive the file and deserialize
			System.Xml.Serialization.XmlSerializer xs = 
			   new System.Xml.Serialization.XmlSerializer(
			   typeof(DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualCargo>));
			using(System.IO.FileStream fs = new 
			   System.IO.FileStream(tempFileName, System.IO.FileMode.Open))
			{
				DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualCargo> tmpMocks = 
				  (DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualCargo>)
				  xs.Deserialize(fs);
				
				// close the filestream
				fs.Close();
			}
			// remove the temp file
			System.IO.File.Delete(tempFileName);
			Console.WriteLine("TList<TbJualCargo> correctly deserialized from a temporary file.");
		}
		#endregion
		
		#region FK Test Cases

		/// <summary>
		/// Test the FK relationships by inserting a new mock 
		/// and ensuring no Foreign Key Constraints fail 
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				DBtiketTool.Entities.TbJualCargo local_mock = CreateMockInstance(tm);
				// insert the new complex mock, test will fail on any errors
				bool success = DataRepository.TbJualCargoProvider.Insert(tm, local_mock);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
			}
		}
		#endregion
		
		#region IX Test Cases

		/// <summary>
		/// Test the 'IX' methods by calling it
		/// </summary>
		private void Step_11_IX_Generated()
		{
			
			using (TransactionManager tm = CreateTransaction())
			{
				// The row inserted here is the one looked up by Idtran below, so the lookup runs
				// on data known to exist inside this transaction.
				DBtiketTool.Entities.TbJualCargo local_mock = CreateMockInstance(tm);
	
			    // insert a new instance
				bool success = DataRepository.TbJualCargoProvider.Insert(tm, local_mock);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
				
				// retrieve the instance by index(es)
				DBtiketTool.Entities.TbJualCargo local_target = 
				    DataRepository.TbJualCargoProvider.GetByIdtran(tm, local_mock.Idtran);
			}
			// method success depends on found data for tested index.
		}	
		#endregion
		
		#region TestEntityMethods
		/// <summary>
		/// Test the Entity methods. 
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);	
                // The Copy result is overwritten at once; only the Clone result is compared with
                // ValueEquals.
                DBtiketTool.Entities.TbJualCargo clone = mock.Copy();
                clone = mock.Clone() as DBtiketTool.Entities.TbJualCargo;
                Assert.IsTrue(DBtiketTool.Entities.TbJualCargo.ValueEquals(clone, mock), "Clone is not working");
			}
		}
		#endregion

		#region Creation Test Method for TbJualCargo
		/// <summary>
		/// Builds an unsaved record with fixed values; Idtran is the key used by Step_11, so
		/// inserting two of these in one transaction would collide on it.
		/// </summary>
		public static DBtiketTool.Entities.TbJualCargo CreateMockInstance_Generated(DBtiketTool.Data.TransactionManager tm)
		{
			DBtiketTool.Entities.TbJualCargo source = new DBtiketTool.Entities.TbJualCargo();
			source.Idtran = @"HWOSBORNZDZFDZUAZXIQATBL23";
			// Tgltran, Tglkirim and Jam differ by milliseconds between create and update so the
			// two instances are not value-equal.
			source.Tgltran = new DateTime(2011, 9, 29, 16, 22, 34, 186);
			source.Nama = @"HWOSBORNZDZFDZUAZXIQATBL";
			source.Nohp = @"HWOSBORNZDZFDZUAZXIQATBL";
			source.Kodeagen = @"HWOSBORNZDZFDZUAZXIQATBL";
			source.Kodecargo = @"HWOSBORNZDZFDZUAZXIQATBL";
			source.Tujuan = @"HWOSBORNZDZFDZUAZXIQATBL";
			source.Tglkirim = new DateTime(2011, 9, 29, 16, 22, 34, 187);
			source.Jam = new DateTime(2011, 9, 29, 16, 22, 34, 187);
			source.Ket = @"HWOSBORNZDZFDZUAZXIQATBL";
			source.Harga = 234;
			source.Jml = 234;
			source.Total = 234;
			source.Diskon = 234;
			source.Bayar = 234;
			source.Bon = 234;
			
			// Create a collection of the entity to test the Delete method
			DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualCargo> tmpEntities =
			   new DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualCargo>();
			// Adding and then removing the entity leaves it detached from any list before it is
			// returned.
			tmpEntities.Add(source);
			tmpEntities.Remove(source);
			return source;
		}

		public static void UpdateMockInstance_Generated(DBtiketTool.Data.TransactionManager tm, 
            DBtiketTool.Entities.TbJualCargo mock)
		{
			// Idtran is changed here too, so Update is called after an Insert that used the
			// created key.
			mock.Idtran = @"HWOSBORNZDZFDZUAZXIQATBLc32";
			mock.Tgltran = new DateTime(2011, 9, 29, 16, 22, 34, 188);
			mock.Nama = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Nohp = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Kodeagen = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Kodecargo = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Tujuan = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Tglkirim = new DateTime(2011, 9, 29, 16, 22, 34, 189);
			mock.Jam = new DateTime(2011, 9, 29, 16, 22, 34, 189);
			mock.Ket = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Harga = 234;
			mock.Jml = 234;
			mock.Total = 234;
			mock.Diskon = 234;
			mock.Bayar = 234;
			mock.Bon = 234;
		}
		#endregion
	}
}
