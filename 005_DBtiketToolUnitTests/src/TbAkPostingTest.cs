#region using directives
using System;
using System.IO;
using System.Xml.Serialization;
using System.Data;
using NUnit.Framework;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#endregion

namespace DBtiketTool.UnitTests
{
	///<summary>
	///This class is used to test the layered and standalone /// data classes for TbAkPosting.
	///</summary>
	[TestFixture]
	public class TbAkPostingTest
	{
		#region constructor
		/// <summary>
		/// NUnit runs this once before any test in the fixture, not before each test.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
            #region Generated Init Generated TestFixtureSetup
            Init_Generated();
            #endregion
		}

		/// <summary>
		/// This runs once after all tests in the fixture.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
            #region Generated CleanUp Generated TestFixtureSetup; Do not remove
            CleanUp_Generated();
            #endregion
		}

		// Mock object used for testing
		#region private fields
		private TbAkPosting mock;
		/// <summary>
		/// This is shared between steps. Step_02 and Step_03 each replace it with a fresh page from
		/// the provider.
		/// </summary>
		private TList<TbAkPosting> mockCollection;

		public TbAkPostingTest()
		{ }
		#endregion
		#endregion constructor

		#region Test Methods
		///<summary>
		///	Insert Test Method
		///</summary>
		[Test]
		public void Step_01_Insert()
		{
            #region Generated Step_01_Insert TestCase
                Step_01_Insert_Generated();
            #endregion
		}

		///<summary>
		///	Select Test Method
		///</summary>
		[Test]
		public void Step_02_SelectAll()
		{
            #region Generated Step_02_SelectAll TestCase
            Step_02_SelectAll_Generated();
            #endregion
		}

		///<summary>
		///	DeepLoad Method Test
		///</summary>
		[Test]
		public void Step_03_DeepLoad()
		{
            #region Generated Step_03_DeepLoad TestCase
            Step_03_DeepLoad_Generated();
            #endregion
		}

		///<summary>
		///	Update Test Method
		///</summary>
		[Test]
		public void Step_04_Update()
		{
            #region Generated Step_04_Update TestCase
            Step_04_Update_Generated();
            #endregion
		}

		///<summary>
		///	Delete Test Method
		///</summary>
		[Test]
		public void Step_05_Delete()
		{
            #region Generated Step_05_Delete TestCase
            Step_05_Delete_Generated();
            #endregion
		}

		///<summary>
		///	Serialize TbAkPosting Type to XML file and back again Test Method
		///</summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
            #region Generated Step_06_SerializeEntity TestCase
            Step_06_SerializeEntity_Generated();
            #endregion
		}

		///<summary>
		///	Deserialize TbAkPosting Type from an XML file
		///</summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
            #region Generated Step_07_DeserializeEntity TestCase
            // This reads the file Step_06 left in the temp folder, so it must run after Step_06.
            // The numbered step names give that order when tests run alphabetically.
            Step_07_DeserializeEntity_Generated();
            #endregion
		}

		///<summary>
		///	Serialize TbAkPosting Type to XML file and back again Test Method
		///</summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
            #region Generated Step_08_SerializeCollection TestCase
            Step_08_SerializeCollection_Generated();
            #endregion
		}

		///<summary>
		///	DeSerialize TbAkPosting Type Collection from XML file
		///</summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
            #region Generated Step_09_DeserializeCollection TestCase
            // This needs the file written by Step_08 and deletes it afterwards, so running it
            // twice fails the File.Exists check.
            Step_09_DeserializeCollection_Generated();
            #endregion
		}

		///<summary>
		///	Test FK Operations
		///</summary>
		[Test]
		public void Step_10_FK()
		{
            #region Generated Step_10_FK TestCase
            Step_10_FK_Generated();
            #endregion
		}

		///<summary>
		///	Test IX Operations
		///</summary>
		[Test]
		public void Step_11_IX()
		{
            #region Generated Step_11_IX TestCase
            Step_11_IX_Generated();
            #endregion
		}

	    [Test]
	    public void Step_20_TestEntityHelper()
        {
            #region Generated Step_20_TestEntityHelper TestCase
            Step_20_TestEntityHelper_Generated();
            #endregion
        }

		#endregion Test Methods

		// Helpers Methhods
		#region Mock Object

		///<summary>
		/// Create instance of a mock TbAkPosting class
		///</summary>
		public static TbAkPosting CreateMockInstance(TransactionManager tm)
		{
			#region Generated CreateMockInstance; Do not remove

            // Each call builds a new, unsaved entity. Callers insert it themselves within their
            // own transaction.
            TbAkPosting entity = CreateMockInstance_Generated(tm);

            #endregion

			return entity;
		}

		///<summary>
		/// Update instance of a mock TbAkPosting class
		///</summary>
		public static void UpdateMockInstance(TransactionManager tm, TbAkPosting mock)
		{
			#region Generated UpdateMockInstance; Do not remove

            // This mutates the passed entity in place and does not touch the database.
            UpdateMockInstance_Generated(tm, mock);

            #endregion
		}

		#endregion Mock Object

		#region Generated Tests

        ///<summary>
        /// Create Transaction
        ///</summary>
        private static TransactionManager CreateTransaction()
        {
            #region CreateTransaction
            
            // This stays null when the provider has no transaction support. A using block accepts
            // a null resource, and the provider calls then get a null transaction.
            TransactionManager transaction = null;

            if ( DataRepository.Provider.IsTransactionSupported )
            {
                transaction = DataRepository.Provider.CreateTransaction();
                // No Commit is called anywhere in this fixture, so each test's rows live only
                // inside its own transaction. ReadUncommitted lets reads in that transaction run
                // with the fewest locks.
                transaction.BeginTransaction(IsolationLevel.ReadUncommitted);
            }

			return transaction;		
			#endregion CreateTransaction
        }

        ///<summary>
        /// Generated Init
        ///</summary>
        public static void Init_Generated()
        {
            #region Generated Init
            System.Console.WriteLine(new string('-',75));
            // The header names the active provider, so console output shows which data store the
            // run used.
            System.Console.WriteLine(string.Format("-- Testing the TbAkPosting Entity with the {0} --", DataRepository.Provider.Name));
            System.Console.WriteLine(new string('-',75));
            #endregion Generated Init
        }

		///<summary>
		/// CleanUp
		///</summary>
		public static void CleanUp_Generated()
		{
			#region CleanUp; Do not remove
			System.Console.WriteLine("All Tests Completed");
			System.Console.WriteLine();

			#endregion CleanUp; Do not remove
		}

        ///<summary>
        ///	Insert Test Method
        ///</summary>
        private void Step_01_Insert_Generated()
        {
            #region Generated Step_01_Insert
			using (TransactionManager transaction = CreateTransaction())
            {
                // Create Mock Object
                mock = CreateMockInstance(transaction);

                // Execute Method
                Assert.IsTrue(DataRepository.TbAkPostingProvider.Insert(transaction, mock), "Insert failed");
    
                // Test Output Value
                System.Console.WriteLine("DataRepository.TbAkPostingProvider.Insert(mock):");
                System.Console.WriteLine(mock);
			}

            #endregion Generated Step_01_Insert
        }

        ///<summary>
        /// Select Test Method
        ///</summary>
        private void Step_02_SelectAll_Generated()
        {
            #region Generated Step_02_SelectAll
			using (TransactionManager transaction = CreateTransaction())
            {
                // The value starts at -1, so the assert only passes if the provider writes a
                // non-negative total through the out parameter.
                int count = -1;
                // Execute Method
                mockCollection = DataRepository.TbAkPostingProvider.Find(transaction, null, "", 0, 10, out count);
                Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
                
                // Output Collection To Console
                System.Console.WriteLine("DataRepository.TbAkPostingProvider.Find():");
                System.Console.WriteLine(mockCollection);
    
                // Execute GetPaged Method
                count = -1;
                // This uses the same page window as Find. Only the reported count is printed, not
                // the rows.
                mockCollection = DataRepository.TbAkPostingProvider.GetPaged(transaction, 0, 10, out count);
                Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
                
                // Output Collection To Console
                System.Console.WriteLine("#get paged count: " + count.ToString());
			}

            #endregion Generated Step_02_SelectAll
        }

        ///<summary>
        /// DeepLoad Method Test
        ///</summary>
        private void Step_03_DeepLoad_Generated()
        {
            #region Generated Step_03_DeepLoad

			using (TransactionManager transaction = CreateTransaction())
            {

                int count = -1;
                // Create Mock Object
                mock = CreateMockInstance(transaction);

                // Create Select Method Test Data
                mockCollection = DataRepository.TbAkPostingProvider.GetPaged(transaction, 0, 10, out count);

				// The handler cancels deep loading once the session holds more than 3 entries,
				// keeping related-entity loading shallow. A new handler is added on the shared
				// provider every time this test runs.
				DataRepository.TbAkPostingProvider.DeepLoading += delegate
				( object sender, DeepSessionEventArgs e )
				{ if ( e.DeepSession.Count > 3 ) e.Cancel = true; };

                // On an empty table GetPaged returns no rows, and the step skips DeepLoad instead
                // of indexing into an empty list.
                if (mockCollection.Count > 0)
                {
                    // Execute DeepLoad
                    DataRepository.TbAkPostingProvider.DeepLoad(transaction, mockCollection[0]);

                    // Test Outputs
                    System.Console.WriteLine("TbAkPosting instance correctly deep loaded at 1 level.");
                    
                    // ADDED FOR BATCH TESTS
                    mockCollection.Add(mock);
                }
            }

            #endregion Generated Step_03_DeepLoad
        }

		///<summary>
		///	Update Test Method
		///</summary>
		private void Step_04_Update_Generated()
		{
            #region Generated Step_04_Update

			using (TransactionManager transaction = CreateTransaction())
            {
                // Create Mock
                mock = CreateMockInstance(transaction);

                // Insert - need to insert objects before changing them
                Assert.IsTrue(DataRepository.TbAkPostingProvider.Insert(transaction, mock), "Insert failed");

                UpdateMockInstance(transaction, mock);
                // Execute Method
                Assert.IsTrue(DataRepository.TbAkPostingProvider.Update(transaction, mock), "Update failed.");

                // Test Output
                System.Console.WriteLine("DataRepository.TbAkPostingProvider.Update(mock):");
                System.Console.WriteLine(mock);
			}

            #endregion Generated Step_04_Update
		}

		///<summary>
		///	Delete Test Method
		///</summary>
		private void Step_05_Delete_Generated()
		{
            #region Generated Step_05_Delete

			using (TransactionManager transaction = CreateTransaction())
            {
                // Create Mock Object
                mock = CreateMockInstance(transaction);

                // Create Delete Data
                DataRepository.TbAkPostingProvider.Insert(transaction, mock);

                // Execute Method
                Assert.IsTrue(DataRepository.TbAkPostingProvider.Delete(transaction, mock), "Delete failed.");

                // Test Output
                System.Console.WriteLine("DataRepository.TbAkPostingProvider.Delete(mock):");
                System.Console.WriteLine(mock);
			}

            #endregion Generated Step_05_Delete
		}

        ///<summary>
        ///	Serialize TbAkPosting Type to XML file and back again Test Method
        ///</summary>
        private void Step_06_SerializeEntity_Generated()
        {
            #region Generated Step_06_Serialize
			using (TransactionManager transaction = CreateTransaction())
            {
                // Create Mock Object
                mock = CreateMockInstance(transaction);
    
                // Setup a temporary path
                string path = Path.Combine(Path.GetTempPath(), "temp_TbAkPosting.xml");
                
                // Serialize Type To Xml        
                EntityHelper.SerializeXml(mock, path);
    
                // Check if file was successfully created
                Assert.IsTrue( File.Exists(path), "Serialized mock not found");
    
                // Test Output
                System.Console.WriteLine("mock correctly serialized to a temporary file."); 
			}
            #endregion
        }

        ///<summary>
        ///	Deserialize TbAkPosting Type from an XML file
        ///</summary>
        private void Step_07_DeserializeEntity_Generated()
        {
            #region Generated Step_07_Deserialize
            // Setup a temporary path
            string path = Path.Combine(Path.GetTempPath(), "temp_TbAkPosting.xml");
            
			// Check if serialized file exists
            Assert.IsTrue( File.Exists(path), "Serialized mock file not found to deserialize");
			
            // Deserialize XML File to Type
            using (StreamReader reader = File.OpenText(path))
            {
                // The result is not compared with the mock. The step passes as long as the XML
                // parses into a TbAkPosting without throwing.
                object deserialized = EntityHelper.DeserializeEntityXml<TbAkPosting>(reader.ReadToEnd());
                reader.Close();
            }
            
            // Delete temporary file
            File.Delete(path);

            // Test Output / Done.
            System.Console.WriteLine("mock correctly deserialized from a temporary file.");
            #endregion
        }

        ///<summary>
        ///	Serialize TbAkPosting Type to XML file and back again Test Method
        ///</summary>
        private void Step_08_SerializeCollection_Generated()
        {
            #region Generated Step_08_SerializeCollection
			using (TransactionManager transaction = CreateTransaction())
            {
                // Setup a temporary path
                string path = Path.Combine(Path.GetTempPath(), "temp_TbAkPostingCollection.xml");
                
    			// Create a Mock Collection
                this.mock = CreateMockInstance(transaction);
                // A new one-item list is built here rather than reusing mockCollection. That way
                // the XML content does not depend on earlier steps.
                TList<TbAkPosting> defaultMockCollection = new TList<TbAkPosting>();
                defaultMockCollection.Add(mock);
    
                // Serialize Collection
                EntityHelper.SerializeXml(defaultMockCollection, path);
    
                // Test file was serialized
                Assert.IsTrue( File.Exists(path), "Serialized mock collection not found");
    
                // Test Output / Done.
                System.Console.WriteLine("TList<TbAkPosting> correctly serialized to a temporary file."); 
            }

            #endregion
        }

        ///<summary>
        ///	DeSerialize TbAkPosting Type Collection from XML file
        ///</summary>
        private void Step_09_DeserializeCollection_Generated()
        {
            #region Generated Step_09_DeserializeCollection
            // Setup a temporary path
            string path = Path.Combine(Path.GetTempPath(), "temp_TbAkPostingCollection.xml");
            
			// The write used EntityHelper.SerializeXml, but the read uses a plain XmlSerializer
			// for TList<TbAkPosting>. The test therefore only passes if both produce the same XML
			// shape.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbAkPosting>));

            // Check if serialized file exists
            Assert.IsTrue( File.Exists(path), "Serialized mock file not found to deserialize");
			
            // Deserialize XML File to Type
            using (FileStream fs = new FileStream(path, FileMode.Open))
            {
                TList<TbAkPosting> defaultMockCollection = (TList<TbAkPosting>) serializer.Deserialize(fs);
                fs.Close();
            }
            
            // Delete temporary file
            File.Delete(path);

            // Test Output / Done.
            System.Console.WriteLine("TList<TbAkPosting> correctly deserialized from a temporary file.");
                        
            #endregion
        }

		///<summary>
		///	Test FK Operations
		///</summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
            {
				// This local shadows the fixture field, so this step leaves the shared mock
				// unchanged.
				TbAkPosting mock = CreateMockInstance(transaction);
				bool succeed = DataRepository.TbAkPostingProvider.Insert(transaction, mock);
				
				Assert.IsTrue(succeed, "Could Not Test FK, Insert Failed");
			}
		}

		///<summary>
		///	Test IX Operations
		///</summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
            {
				TbAkPosting mock = CreateMockInstance(transaction);
				bool succeed = DataRepository.TbAkPostingProvider.Insert(transaction, mock);
				
				Assert.IsTrue(succeed, "Could Not Test IX, Insert Failed");
				// The lookup key is NoAkun, Tanggal and Keterangan together, all taken from the
				// row just inserted in the same transaction.
				TbAkPosting tmp = DataRepository.TbAkPostingProvider.GetByNoAkunTanggalKeterangan(transaction, mock.NoAkun , mock.Tanggal , mock.Keterangan );
			}
		}

		///<summary>
		/// Copy Test
		///</summary>
		private void Step_20_TestEntityHelper_Generated()
		{
            #region Generated Step_20_TestEntityHelper
			using (TransactionManager transaction = CreateTransaction())
            {
                mock = CreateMockInstance(transaction);
                // Only the Clone result reaches the assertion, because this variable is reassigned
                // on the next line.
                TbAkPosting CloneTarget = mock.Copy();
				CloneTarget = mock.Clone() as TbAkPosting;

				// ValueEquals compares field values, so the clone must match the mock's data
				// without being the same instance.
				Assert.IsTrue(TbAkPosting.ValueEquals(CloneTarget, mock) , "Clone is not working");
			}

            #endregion
		}

		#endregion
		
		#region Mock Class Generated Methods

		#region CreateMockInstance
		///<summary>
		/// Create instance of a mock TbAkPosting class
		///</summary>
		public static TbAkPosting CreateMockInstance_Generated(TransactionManager tm)
		{
            #region Generated CreateMockInstance; Do not remove
			
			TbAkPosting mock = new TbAkPosting();
            // These three fields form the key used by GetByNoAkunTanggalKeterangan. Every call
            // returns identical values, so repeated inserts in one transaction repeat that key.
            mock.NoAkun = @"HWOSBORNZDZFDZUAZXIQATBLda";
            mock.Tanggal = new DateTime(2011, 9, 29, 16, 22, 59, 348);
            mock.Keterangan = @"IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGYe9";
            // Debet and Kredit are set equal (182 each). Bulan and Tahun are written with 182 like
            // every other numeric field, not a real month or year.
            mock.Debet = 182m;
            mock.Kredit = 182m;
            mock.EntryNum = 182;
            mock.Bulan = 182;
            mock.Tahun = 182;
			     
                // This local list shadows the fixture field. The Add then Remove leaves it empty,
                // and the mock belongs to no collection when returned.
                TList<TbAkPosting> mockCollection = new TList<TbAkPosting>();
                mockCollection.Add(mock);
                mockCollection.Remove(mock);
            #endregion
			
			return mock;
		}
		#endregion CreateMockInstance
		
		#region UpdateMockInstance
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbAkPosting mock)
		{
            #region Generated UpdateMockInstance; Do not remove
			
            // NoAkun, Tanggal (one millisecond later) and Keterangan all differ from
            // CreateMockInstance_Generated. The pair therefore never shares the
            // NoAkun/Tanggal/Keterangan key that GetByNoAkunTanggalKeterangan looks up. Debet,
            // Kredit and the ints stay 182.
            mock.NoAkun = @"HWOSBORNZDZFDZUAZXIQATBL142";
            mock.Tanggal = new DateTime(2011, 9, 29, 16, 22, 59, 349);
            mock.Keterangan = @"IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGY692";
            mock.Debet = 182m;
            mock.Kredit = 182m;
            mock.EntryNum = 182;
            mock.Bulan = 182;
            mock.Tahun = 182;
 			    
            #endregion
		}

		#endregion UpdateMockInstance
						
		#endregion Mock Class Generated Methods
		
		#region Mock Class Custom Methods

		#endregion Mock Class Custom Methods
	}
}
