using System;
using System.IO;
using System.Security;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using NUnit.Framework;
using System.Configuration.Provider;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.UnitTests
{
    /// <summary>
    /// This class contains all methods to test the 'UserManager' Entity and its data persistence methods.
    /// </summary>
    [TestFixture]
    public class UserManagerTest
    {
        #region Constructor and variables declaration
		/// <summary>
		/// Shared across steps; each step that creates a mock replaces it, so no step depends on
		/// the previous step's instance.
		/// </summary>
		UserManager mock;
		TList<UserManager> mockCollection;

		/// <summary>
		/// Constructor
		/// </summary>
        public UserManagerTest()
        {
        }

		/// <summary>
		/// Transaction to use with test units handling transaction.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			// Stays null when the provider reports no transaction support; a using block over a
			// null reference skips Dispose, so every step still runs, just without a transaction.
			TransactionManager tm = null;
			if(DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets queries inside the same test see rows this transaction has
				// inserted but not committed. No step ever calls Commit, so inserted rows are only
				// kept if disposing the manager leaves them in place.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tm;
		}
		#endregion Constructor and variables declaration
        #region FixtureSetUp and FixtureTearDown
		/// <summary>
		/// Set Initializations.
		/// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            Init_Generated();
        }
	
		/// <summary>
		/// Set Initializations.
		/// </summary>
		public static void Init_Generated()
		{
			// Prints a 75-character divider around the provider name so the output of each fixture
			// is easy to find in the test log.
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the UserManager Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
	
		/// <summary>
		/// Ends the tests and clean up.
		/// </summary>
        [TestFixtureTearDown]
        public void Dispose()
        {
            CleanUp_Generated();
        }
		
		/// <summary>
		/// CleanUp Operations.
		/// </summary>
		public static void CleanUp_Generated()
		{
			// Runs once after all steps in the fixture, not after each test.
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		
		#endregion FixtureSetUp and FixtureTearDown
		#region Test Steps Region

		/// <summary>
		/// Step 1. Insert Test.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		/// <summary>
		/// Step 1. Insert Test.
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				Assert.IsTrue(DataRepository.UserManagerProvider.Insert(tm, mock), "Insert failed"); ;
				Console.WriteLine("DataRepository.UserManagerProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		/// Step 2a. SELECT ALL Test.
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		/// <summary>
		/// Step 2a. SELECT ALL Test.
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				// A null filter and empty order string ask for all rows; start 0 and page length
				// 10 return at most 10, while count receives the total number of matches, which
				// may exceed 10.
				mockCollection = DataRepository.UserManagerProvider.Find(tm, null, "", 0, 10, out count);
				// count starts at -1, so a value of 0 or more proves the provider wrote the out
				// parameter.
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.UserManagerProvider.Find():");
				Console.WriteLine(mockCollection);

				count = -1;
				mockCollection = DataRepository.UserManagerProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count.ToString() );
			}
		}
		
		/// <summary>
		/// Step 2b. Deep Load Test.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		/// Step 2b. Deep Load Test.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
			     int count = -1;
			
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.UserManagerProvider.GetPaged(tm, 0, 10, out count);
				        			        
				// Stops the deep load once the session has gone more than three levels, so
				// related-data loading cannot walk references indefinitely.
				DataRepository.UserManagerProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e) {
				    if (e.DeepSession.Count > 3) e.Cancel = true;
				};
				        					
				// An empty table gives an empty page, so the deep load is skipped rather than
				// indexing element 0.
				if (mockCollection.Count > 0)
				{
					DataRepository.UserManagerProvider.DeepLoad(tm, mockCollection[0]);
            				
					Console.WriteLine("UserManager instance correctly deep loaded at 1 level.");
            				// The fresh instance is only added to the in-memory collection; it is
            				// never inserted, so the database is unchanged by this line.
            				mockCollection.Add(mock);
            			}
			}
		}

		/// <summary>
		/// Step 3. Update Test.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		/// <summary>
		/// Step 3. Update Test.
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// Update needs an existing row, so the mock is inserted first within the same
				// transaction.
				Assert.IsTrue(DataRepository.UserManagerProvider.Insert(tm, mock), "Insert failed");;
				// The new values are applied after the first insert, so the Update call below
				// writes values the row does not yet hold; it checks that Update succeeds,
				// not that values change.
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.UserManagerProvider.Update(tm, mock), "Update failed.");;
				Console.WriteLine("DataRepository.UserManagerProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
			
		/// <summary>
		/// Step 4. Delete Test.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		/// <summary>
		/// Step 4. Delete Test.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The insert result is not asserted here; a failed insert shows up as a failed
				// Delete.
				DataRepository.UserManagerProvider.Insert(tm, mock);
				
				// Deletes the row inserted just above in the same transaction.
				Assert.IsTrue(DataRepository.UserManagerProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.UserManagerProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// Step 4. Serialize eSql generated entity to File.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// Step 4. Serialize eSql generated entity to File.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				string filePath = Path.Combine(Path.GetTempPath(), "temp_UserManager.xml");
				EntityHelper.SerializeXml(mock, filePath);
				// Only the file's existence is checked here; its contents are checked when step 07
				// reads it back.
				Assert.IsTrue(File.Exists(filePath), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// Step 5 DeSerialize Entity From Serialized File Test.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		/// Step 5 DeSerialize Entity From Serialized File Test.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// This path must match the one step 06 writes; the file is removed after reading, so a
			// second run of this step alone finds nothing.
			string filePath = Path.Combine(Path.GetTempPath(), "temp_UserManager.xml");
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");
			
			UserManager mockEntity;
			using (StreamReader reader = File.OpenText(filePath))
			{
				// The whole file is read into a string first because DeserializeEntityXml takes
				// XML text rather than a stream.
				mockEntity = EntityHelper.DeserializeEntityXml<UserManager>(reader.ReadToEnd());
				reader.Close();
			}
			File.Delete(filePath);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		/// Step 6 Serialize eSql generated collection entity to File.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		

		/// <summary>
		/// Step 6 Serialize eSql generated collection entity to File.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				string filePath = Path.Combine(Path.GetTempPath(), "temp_UserManagerCollection.xml");
				mock = CreateMockInstance(tm);
				
				TList<UserManager> mockCol = new TList<UserManager>();
				mockCol.Add(mock);
				EntityHelper.SerializeXml(mockCol, filePath);
				// As with the single entity, step 09 is what reads this file back and confirms it
				// deserializes.
				Assert.IsTrue(File.Exists(filePath), "Serialized mock collection not found");
				Console.WriteLine("TList<UserManager> correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// Step 7 Deserialize Collection Entity From Serialized File Test.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		/// Step 7 Deserialize Collection Entity From Serialized File Test.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// This path must match the one step 08 writes; the file is deleted once read back.
			string filePath = Path.Combine(Path.GetTempPath(), "temp_UserManagerCollection.xml");
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");
			
			// Deserializes directly with XmlSerializer for the collection type rather than through
			// EntityHelper, so the file must be in the layout XmlSerializer expects for TList.
			XmlSerializer xs = new XmlSerializer(typeof(TList<UserManager>));
			using(FileStream fs = new FileStream(filePath, FileMode.Open))
			{
				TList<UserManager> mockColtemp = (TList<UserManager>) xs.Deserialize(fs);
				fs.Close();
			}
			File.Delete(filePath);
			Console.WriteLine("TList<UserManager> correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// Step 8 FK test.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		/// Step 8 FK test.
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				UserManager mock = CreateMockInstance(tm);

				// The mock is created fresh in this transaction; the insert must succeed before
				// any foreign-key check can apply.
				bool ok = DataRepository.UserManagerProvider.Insert(tm, mock);
				Assert.IsTrue(ok, "Could Not Test FK, Insert Failed");
				
				
			}
		}

		/// <summary>
		/// Step 9 IX test.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		/// <summary>
		/// Step 9 IX test.
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				UserManager mock = CreateMockInstance(tm);

				// The insert must succeed first so that a row with this AdminType exists for the
				// lookup below.
				bool ok = DataRepository.UserManagerProvider.Insert(tm, mock);
				Assert.IsTrue(ok, "Could Not Test IX, Insert Failed");
				
				
				
				// The insert above stores the mock's AdminType, so this lookup targets that
				// freshly inserted row.
				UserManager retrievedItem = DataRepository.UserManagerProvider.GetByAdminType(tm, mock.AdminType);
			}
		}
		
		
		/// <summary>
		/// Step 20 Test EntityHelper Test.
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		
		/// <summary>
		/// Step 20 Test EntityHelper Test.
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
		    using (TransactionManager tm = CreateTransaction())
		    {
		        mock = CreateMockInstance(tm);
		        // The Copy result is overwritten by Clone on the next line, so only Clone is
		        // checked against the original.
		        UserManager mockCopy = mock.Copy();
		        mockCopy = (UserManager)mock.Clone();
		        // ValueEquals compares field values, so this passes for a distinct object holding
		        // the same data.
		        Assert.IsTrue(UserManager.ValueEquals(mockCopy, mock), "Clone is not working");
            }
		}
		
		#endregion Test Steps Region

		#region Data Methods Region

		/// <summary>
		/// Creates a new instance of the <see cref="UserManager"/> class.
		/// </summary>
		/// <returns>An instance of the <see cref="UserManager"/> class.</returns>
		public static UserManager CreateMockInstance(TransactionManager tm)
		{
			return CreateMockInstance_Generated(tm);
		}
		
		/// <summary>
		/// Creates a new instance of <see cref="UserManager"/> class.
		/// </summary>
		public static UserManager CreateMockInstance_Generated(TransactionManager tm)
		{
			UserManager _mockUserManager = new UserManager();        
				// Every call uses this same AdminType, so repeated inserts across steps carry the
				// same value; the lookup in step 11 uses it as its key.
				_mockUserManager.AdminType = "HWOSBORNZDZFDZUAZXIQATBL9b";
				// All SafeName fields get the one-character value "G" so that each column receives
				// a non-null value on insert.
				_mockUserManager.SafeName1 = "G";
				_mockUserManager.SafeName2 = "G";
				_mockUserManager.SafeName3 = "G";
				_mockUserManager.SafeName4 = "G";
				_mockUserManager.SafeName5 = "G";
				_mockUserManager.SafeName6 = "G";
				_mockUserManager.SafeName7 = "G";
				_mockUserManager.SafeName8 = "G";
				_mockUserManager.SafeName9 = "G";
				_mockUserManager.SafeName10 = "G";
				_mockUserManager.SafeName11 = "G";
				_mockUserManager.SafeName12 = "G";
				_mockUserManager.SafeName13 = "G";
				_mockUserManager.SafeName14 = "G";
				_mockUserManager.SafeName15 = "G";
				_mockUserManager.SafeName16 = "G";
				_mockUserManager.SafeName17 = "G";
				_mockUserManager.SafeName18 = "G";
				_mockUserManager.SafeName19 = "G";
				_mockUserManager.SafeName20 = "G";
				_mockUserManager.SafeName21 = "G";
				_mockUserManager.SafeName22 = "G";
				_mockUserManager.SafeName23 = "G";
				_mockUserManager.SafeName24 = "G";
				_mockUserManager.SafeName25 = "G";
				_mockUserManager.SafeName26 = "G";
				_mockUserManager.SafeName27 = "G";
				_mockUserManager.SafeName28 = "G";
				_mockUserManager.SafeName29 = "G";
				_mockUserManager.SafeName30 = "G";
				_mockUserManager.SafeName31 = "G";
				_mockUserManager.SafeName32 = "G";
				_mockUserManager.SafeName33 = "G";
				_mockUserManager.SafeName34 = "G";
				_mockUserManager.SafeName35 = "G";
				_mockUserManager.SafeName36 = "G";
				_mockUserManager.SafeName37 = "G";
				_mockUserManager.SafeName38 = "G";
				_mockUserManager.SafeName39 = "G";
				_mockUserManager.SafeName40 = "G";
				_mockUserManager.SafeName41 = "G";
				_mockUserManager.SafeName42 = "G";
				_mockUserManager.SafeName43 = "G";
				_mockUserManager.SafeName44 = "G";
				_mockUserManager.SafeName45 = "G";
				_mockUserManager.SafeName46 = "G";
				_mockUserManager.SafeName47 = "G";
				_mockUserManager.SafeName48 = "G";
				_mockUserManager.SafeName49 = "G";
				_mockUserManager.SafeName50 = "G";
				_mockUserManager.SafeName51 = "G";
			
			// Indirect Entity Associations
			TList<UserManager> tmpCollections = new TList<UserManager>();
			// Adding and then removing leaves the list empty; the mock is returned with no related
			// entities attached.
			tmpCollections.Add(_mockUserManager);
			tmpCollections.Remove(_mockUserManager);
			
			return _mockUserManager;
		}
		
		/// <summary>
		/// Updates data for an instance of the <see cref="UserManager"/> class.
		/// Mandatory fields are set to a new value.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, UserManager mock)
		{
            UpdateMockInstance_Generated(tm, mock);
		}

		/// <summary>
		/// Updates data for an instance of the <see cref="UserManager"/> class.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, UserManager mock)
		{
				// Each value differs from the one set at creation ("G" becomes "G2"), so every
				// mapped column is given a changed value.
				mock.AdminType = "HWOSBORNZDZFDZUAZXIQATBL782";
				mock.SafeName1 = "G2";
				mock.SafeName2 = "G2";
				mock.SafeName3 = "G2";
				mock.SafeName4 = "G2";
				mock.SafeName5 = "G2";
				mock.SafeName6 = "G2";
				mock.SafeName7 = "G2";
				mock.SafeName8 = "G2";
				mock.SafeName9 = "G2";
				mock.SafeName10 = "G2";
				mock.SafeName11 = "G2";
				mock.SafeName12 = "G2";
				mock.SafeName13 = "G2";
				mock.SafeName14 = "G2";
				mock.SafeName15 = "G2";
				mock.SafeName16 = "G2";
				mock.SafeName17 = "G2";
				mock.SafeName18 = "G2";
				mock.SafeName19 = "G2";
				mock.SafeName20 = "G2";
				mock.SafeName21 = "G2";
				mock.SafeName22 = "G2";
				mock.SafeName23 = "G2";
				mock.SafeName24 = "G2";
				mock.SafeName25 = "G2";
				mock.SafeName26 = "G2";
				mock.SafeName27 = "G2";
				mock.SafeName28 = "G2";
				mock.SafeName29 = "G2";
				mock.SafeName30 = "G2";
				mock.SafeName31 = "G2";
				mock.SafeName32 = "G2";
				mock.SafeName33 = "G2";
				mock.SafeName34 = "G2";
				mock.SafeName35 = "G2";
				mock.SafeName36 = "G2";
				mock.SafeName37 = "G2";
				mock.SafeName38 = "G2";
				mock.SafeName39 = "G2";
				mock.SafeName40 = "G2";
				mock.SafeName41 = "G2";
				mock.SafeName42 = "G2";
				mock.SafeName43 = "G2";
				mock.SafeName44 = "G2";
				mock.SafeName45 = "G2";
				mock.SafeName46 = "G2";
				mock.SafeName47 = "G2";
				mock.SafeName48 = "G2";
				mock.SafeName49 = "G2";
				mock.SafeName50 = "G2";
				mock.SafeName51 = "G2";
		}
		#endregion Data Methods Region
    }
}
