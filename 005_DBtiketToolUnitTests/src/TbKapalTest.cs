using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
using System;
using NUnit.Framework;
using System.IO;
using System.Xml.Serialization;
namespace DBtiketTool.UnitTests
{
	/// <summary>
	/// Test Entity <see cref="DBtiketTool.Entities.TbKapal"/>
	/// </summary>
	[TestFixture]
	public class TbKapalTest
	{
        #region Variable Declarations
        private TbKapal mock = null;
		private TList<DBtiketTool.Entities.TbKapal> mockCollection = null;
		#endregion Variable Declarations

		#region Helper Methods
		private static TransactionManager CreateTransaction()
		{
			TransactionManager transaction = null;
			// Callers must accept null here: when the provider has no transaction support, no
			// transaction is begun and null is returned. The provider calls then get null, and
			// "using" on a null reference disposes nothing.
			if(DataRepository.Provider.IsTransactionSupported)
			{
			transaction = DataRepository.Provider.CreateTransaction();
			// ReadUncommitted lets reads in the later steps see rows written earlier in the same
			// transaction scope without waiting on locks.
			transaction.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}
			
			return transaction;
		}
		#endregion HelperMethods

		#region	Init and CleanUp
		
		/// <summary>
		/// Initializes Test with the provider <see cref="DBtiketTool.Data.DataRepository.Provider.Name"/>
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
		
		/// <summary>
        /// Release resources after all tests have run.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		#endregion

		#region Tests

		/// <summary>
		/// Inserts a mock TbKapal entity into the database.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		/// <summary>
		/// Selects all TbKapal objects of the database.
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		/// <summary>
		/// Deep load all TbKapal children.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		/// Updates a mock TbKapal entity into the database.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		/// <summary>
		/// Delete the mock TbKapal entity from the database.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		/// <summary>
		/// Serialize the mock TbKapal entity into a temporary file.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// Deserialize the mock TbKapal entity from a temporary file.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		/// Serialize a TbKapal collection into a temporary file.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		/// Deserialize a TbKapal collection from a temporary file.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		/// Check the foreign key dal methods.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		/// Check the index dal methods.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		/// <summary>
		/// Test methods exposed by the EntityHelper class.
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

		#endregion
		
		#region Generated Tests
		
		#region Init and CleanUp Generated
		/// <summary>
		/// Initializes Test with the provider 'netTiersProvider'
		/// </summary>
		public static void Init_Generated()
		{
			System.Console.WriteLine(new string('-', 75));
			System.Console.WriteLine("-- Testing the TbKapal Entity with the {0} --", DataRepository.Provider.Name);
			System.Console.WriteLine(new string('-', 75));
		}
		
		/// <summary>
        /// Release resources after all tests have run.
		/// </summary>
		public static void CleanUp_Generated()
		{
			System.Console.WriteLine("All Tests Completed");
			System.Console.WriteLine();
		}
		#endregion
		#region Step Tests
		
			/// <summary>
			///  Insert test logic for the method 'Insert'.
			///  This method tests the successful insertion 
			///  of a Entity into the database using the TbKapalProvider.
			/// </summary>
			private void Step_01_Insert_Generated()
			{
				using(TransactionManager transaction = TbKapalTest.CreateTransaction())
				{	
					mock = CreateMockInstance(transaction);

					Assert.IsTrue(DataRepository.TbKapalProvider.Insert(transaction, mock), "Insert failed");
					System.Console.WriteLine("DataRepository.TbKapalProvider.Insert(mock):");
					System.Console.WriteLine(mock);					
				}
			}
			
			/// <summary>
			///  Select All Test logic for the method 'SelectAll'.
			///  Issues a Query that selects all rows in the Database.
			/// </summary>
			private void Step_02_SelectAll_Generated()
			{
				using(TransactionManager transaction = TbKapalTest.CreateTransaction())
				{	
					int count = -1;
					// A null filter and an empty sort string with start 0 and page length 10 ask
					// for the first 10 rows unfiltered. The out count is preset to -1 so the
					// assert can tell a real count of zero from no answer.
					mockCollection = DataRepository.TbKapalProvider.Find(transaction, null, String.Empty, 0, 10, out count);
					Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
					System.Console.WriteLine("DataRepository.TbKapalProvider.Find():");
					System.Console.WriteLine(mockCollection);
					
					count = -1;
					// count is reset to -1 so this assert checks GetPaged's own count, not the
					// value left by Find.
					mockCollection = DataRepository.TbKapalProvider.GetPaged(transaction, 0, 10, out count);
					Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
					System.Console.WriteLine("#get paged count: " + count);					
				}
			}
		
			/// <summary>
			///  DeepLoad test logic for the method 'DeepLoad' with depth
			///	 on multiple risk of running a stack overflow. Limits the depth of the load to 3 or less.
			/// </summary>
			private void Step_03_DeepLoad_Generated()
			{	
				using(TransactionManager transaction = TbKapalTest.CreateTransaction())
				{	
					int count = -1;
					mock = CreateMockInstance(transaction);
					mockCollection = DataRepository.TbKapalProvider.GetPaged(transaction, 0, 10, out count);
					// The provider's DeepLoading event cancels any deep load whose session holds
					// more than 3 entries, which keeps the recursion through child collections
					// shallow.
					DataRepository.TbKapalProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
					{
						if(e.DeepSession.Count > 3) { e.Cancel = true; }
					};
	
					// An empty table yields an empty page, so the deep load is skipped and the
					// step still passes.
					if(mockCollection.Count > 0)
					{
						DataRepository.TbKapalProvider.DeepLoad(transaction, mockCollection[0]);
                        System.Console.WriteLine("TbKapal instance correctly deep loaded at 1 level.");
					    // The unsaved mock joins the collection only after the deep load, so it is
					    // never itself deep loaded.
					    mockCollection.Add(mock);
					}
				}
			}
					
			/// <summary>
			///  Update test logic for the method 'Update'.
			///  This method tests the successful updating 
			///  of a Entity into the database using the TbKapalProvider.
			/// </summary>
			private void Step_04_Update_Generated()
			{
				using(TransactionManager transaction = TbKapalTest.CreateTransaction())
				{
					mock = CreateMockInstance(transaction);

					Assert.IsTrue(DataRepository.TbKapalProvider.Insert(transaction, mock), "Insert failed");
					// The mock is changed after it is inserted. The row is inserted with the
					// created values, and Update then writes the changed values.
					UpdateMockInstance(transaction, mock);
					Assert.IsTrue(DataRepository.TbKapalProvider.Update(transaction, mock), "Update failed.");
					System.Console.WriteLine("DataRepository.TbKapalProvider.Update(mock):");
					System.Console.WriteLine(mock);					
				}
			}
			
			/// <summary>
			///  Delete test logic for the method 'Delete'.
			///  This method tests the successful Deletion 
			///  of Entity in the database using the TbKapalProvider.
			/// </summary>
			private void Step_05_Delete_Generated()
			{
				using(TransactionManager transaction = TbKapalTest.CreateTransaction())
				{	
					mock = CreateMockInstance(transaction);
					// The insert result is not asserted here, so only Delete decides whether this
					// step passes.
					DataRepository.TbKapalProvider.Insert(transaction, mock);
					Assert.IsTrue(DataRepository.TbKapalProvider.Delete(transaction, mock), "Delete failed.");
					System.Console.WriteLine("DataRepository.TbKapalProvider.Delete(mock):");
					System.Console.WriteLine(mock);					
				}
			}
	
			/// <summary>
			///  SerializeEntity test logic for serializing/deserializing Entity
			///  by manipulating a serialized file.
			/// </summary>
			private void Step_06_SerializeEntity_Generated()
			{
				using(TransactionManager transaction = TbKapalTest.CreateTransaction())
				{	
					mock = CreateMockInstance(transaction);
					// Step_07 reads this same fixed file name, so the two steps must keep matching
					// paths.
					string fileName = Path.Combine(Path.GetTempPath(), "temp_TbKapal.xml");
					EntityHelper.SerializeXml(mock, fileName);
					Assert.IsTrue(File.Exists(fileName), "Serialized mock not found");
					System.Console.WriteLine("mock correctly serialized to a temporary file.");
				}
			}
	
			/// <summary>
			///  SerializeEntity test logic for serializing/deserializing Entity
			///  by manipulating a serialized file.
			/// </summary>
			private void Step_07_DeserializeEntity_Generated()
			{
				string fileName = Path.Combine(Path.GetTempPath(), "temp_TbKapal.xml");
				// This step relies on the file that Step_06 wrote. The Step_NN prefixes keep that
				// order when tests run by name, and running this step alone fails here.
				Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");
	
				using(StreamReader reader = File.OpenText(fileName))
				{
					object obj = EntityHelper.DeserializeEntityXml<TbKapal>(reader.ReadToEnd());
					reader.Close();
				}

				// The file is removed after reading, so a second run of this step without Step_06
				// fails the File.Exists assert.
				File.Delete(fileName);
				System.Console.WriteLine("mock correctly deserialized from a temporary file.");
			}
	
			/// <summary>
			///  SerializeCollection test logic for serializing/deserializing Entity
			///  by manipulating a serialized file.
			/// </summary>
			private void Step_08_SerializeCollection_Generated()
			{
				using(TransactionManager transaction = TbKapalTest.CreateTransaction())
				{	
					// Step_09 reads this fixed name back, so both steps must use the same path.
					string fileName = Path.Combine(Path.GetTempPath(), "temp_TbKapalCollection.xml");
					mock = CreateMockInstance(transaction);
					TList<TbKapal> list = new TList<TbKapal>();
					list.Add(mock);
					EntityHelper.SerializeXml<TbKapal>(list, fileName);
					Assert.IsTrue(File.Exists(fileName), "Serialized mock collection not found");
					System.Console.WriteLine("TList<TbKapal> correctly serialized to a temporary file.");
				}
			}
	
			/// <summary>
			///  SerializeCollection test logic for serializing/deserializing Entity
			///  by manipulating a serialized file.
			/// </summary>
			private void Step_09_DeserializeCollection_Generated()
			{
				string fileName = Path.Combine(Path.GetTempPath(), "temp_TbKapalCollection.xml");
				Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");
	
                // The collection is read back with XmlSerializer directly rather than through
                // EntityHelper. TList<TbKapal> therefore has to be serializable by XmlSerializer
                // on its own.
                XmlSerializer s = new XmlSerializer(typeof(TList<TbKapal>));
				using(FileStream stream = new FileStream(fileName, FileMode.Open))
				{
					TList<TbKapal> list = (TList<TbKapal>) s.Deserialize(stream);
					stream.Close();
				}

				// As in Step_07, the file is deleted after reading, so this step depends on
				// Step_08 running first each time.
				File.Delete(fileName);
				System.Console.WriteLine("TList<TbKapal> correctly deserialized from a temporary file.");
			}
			
			/// <summary>
			///  FK test logic for method'
			/// </summary>
			private void Step_10_FK_Generated()
			{
				using(TransactionManager transaction = TbKapalTest.CreateTransaction())
				{
					TbKapal item = CreateMockInstance(transaction);
					bool result = DataRepository.TbKapalProvider.Insert(transaction, item);
					Assert.IsTrue(result, "Could Not Test FK, Insert Failed");
				}
			}
	
			/// <summary>
			///  IX test logic for the lookup by 'IdKapal'.
			///	 The test is only successful when no exceptions occur.  
			/// </summary>
			private void Step_11_IX_Generated()
			{
				using(TransactionManager transaction = TbKapalTest.CreateTransaction())
				{
					TbKapal item = CreateMockInstance(transaction);
					bool result = DataRepository.TbKapalProvider.Insert(transaction, item);
					Assert.IsTrue(result, "Could Not Test IX, Insert Failed");
					// The fetched entity is not checked. The step passes as long as the insert
					// succeeds and the lookup by IdKapal throws nothing.
					TbKapal ret = DataRepository.TbKapalProvider.GetByIdKapal(transaction, item.IdKapal);
				}
			}
			
			/// <summary>
			///  EntityHelper tests the clone and ValueEquals method to test if they work correctly.
			/// </summary>
			private void Step_20_TestEntityHelper_Generated()
			{
				using(TransactionManager transaction = TbKapalTest.CreateTransaction())
				{
					mock = CreateMockInstance(transaction);
					TbKapal clone = mock.Copy();
					// Only the Clone result reaches the ValueEquals check, because it replaces the
					// value from Copy.
					clone = (TbKapal) mock.Clone();
				
					// ValueEquals compares field values, so a clone that is a different object
					// with the same values passes.
					Assert.IsTrue(TbKapal.ValueEquals(clone, mock), "Clone is not working");
				}
			}
			
		#endregion
		#region CreateMockInstance
		/// <summary>
		///  This method creates a populated instance of Entity TbKapal
		/// </summary>	
		public static TbKapal CreateMockInstance_Generated(TransactionManager tm)
		{
			TbKapal mock = new TbKapal();
			// IdKapal is set by the test rather than generated. Every step that inserts a fresh
			// mock writes this same key, so each insert must stay inside its own transaction
			// scope.
			mock.IdKapal = "HWOSBORNZDZFDZUAZXIQATBL68";
			mock.Kode = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL";
			
			// Test values returning null from Db
			TList<TbKapal> list = new TList<TbKapal>();
			// Adding and removing the mock leaves the list empty and the mock unchanged; it
			// returns with only the three fields set above.
			list.Add(mock);
			list.Remove(mock);
			
			return mock;
		}
		
		/// <summary>
		///  This method updates a populated instance of Entity TbKapal
		/// </summary>	
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbKapal mock)
		{
			// Update changes IdKapal as well as the other fields. Step_04 applies it after the
			// insert, so the key changes on a stored row.
			mock.IdKapal = "HWOSBORNZDZFDZUAZXIQATBL172";
			mock.Kode = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL2";
		}
		#endregion		
		#endregion
		
		#region CreateMockInstance
		/// <summary>
		///  This method creates a populated instance of Entity TbKapal.
		/// </summary>	
		public static TbKapal CreateMockInstance(TransactionManager tm)
		{
			// Each call builds a new instance, so steps that store the mock in the shared field
			// replace whatever an earlier step left there.
			return CreateMockInstance_Generated(tm);
		}
		#endregion

		#region UpdateMockInstance
		/// <summary>
		///  This method updates the populated instance of Entity TbKapal with
		///  changes that can be persisted to the datastore.
		/// </summary>	
		public static void UpdateMockInstance(TransactionManager tm, TbKapal mock)
		{
			
			// The updated values differ from the created ones in every field, so a test comparing
			// before and after would see a change in each column.
			UpdateMockInstance_Generated(tm, mock);
		}
		#endregion		
	}
}
