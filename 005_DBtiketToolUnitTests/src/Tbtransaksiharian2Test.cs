/*
 * Runs NUnit checks against the Tbtransaksiharian2 data provider and its entity helpers. Each
 * Step_NN test forwards to a private _Generated method, which opens an optional transaction and
 * builds a populated entity with CreateMockInstance. The steps then exercise insert, find, paging,
 * deep load, update, delete, lookup by Uraian, serialization, copy and clone. Two pairs of steps
 * share temporary XML files: Step_06 writes the file that Step_07 reads and deletes, and Step_08
 * does the same for Step_09, so those pairs depend on running in numbered order. The mock and
 * mockCollection fields carry the latest entity and query result between steps, while fixture
 * setup and teardown only print console lines.
 */
#region Using Directives

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

using NUnit.Framework;
using System;
using System.IO;
using System.Data;

#endregion Using Directives

namespace DBtiketTool.UnitTests
{
    /// <summary>
    /// Test names carry a two-digit step number so they sort in step order, which the serialize and
    /// deserialize pairs rely on; each test only forwards to its _Generated counterpart.
    /// </summary>
    [TestFixture]
    public class Tbtransaksiharian2Test
    {
        #region Private variables
        /// <summary>
        /// Reassigned by most steps to the entity they just built, and Step_03 appends it to
        /// mockCollection, so its value depends on which step ran last.
        /// </summary>
        private Tbtransaksiharian2 mock = null;

        // mock object collection
        private TList<Tbtransaksiharian2> mockCollection = null;

        #endregion

        #region Tests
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

        /// <summary>
        /// Reads the file left behind by Step_06, so run on its own it fails at its first assert.
        /// </summary>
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

        /// <summary>
        /// Reads the file left behind by Step_08, so run on its own it fails at its first assert.
        /// </summary>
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

        #region Utility Method
        /// <summary>
        /// Create a new transaction
        /// </summary>
        /// <returns></returns>
        private static TransactionManager CreateTransaction()
        {
            // Stays null when the provider reports no transaction support; callers then pass null
            // as tm, and their using blocks skip disposal because a C# using statement does
            // nothing for a null resource.
            TransactionManager transaction = null;

            if (DataRepository.Provider.IsTransactionSupported)
            {
                transaction = DataRepository.Provider.CreateTransaction();
                // ReadUncommitted lets reads inside this transaction see rows that have not been
                // committed yet.
                transaction.BeginTransaction(IsolationLevel.ReadUncommitted);
            }

            return transaction;
        }

        /// <summary>
        /// Print out the name of the provider being tested
        /// </summary>
        public static void Init_Generated()
        {
            // Frames the provider name between two rules of 75 dashes each.
            System.Console.WriteLine(new string('-', 75));
            System.Console.WriteLine("-- Testing the Tbtransaksiharian2 Entity with the {0} --",
                DataRepository.Provider.Name);
            System.Console.WriteLine(new string('-', 75));
        }

        /// <summary>
        /// CleanUp for all test
        /// </summary>
        public static void CleanUp_Generated()
        {
            System.Console.WriteLine("All Tests Completed");
            System.Console.WriteLine();
        }

        /// <summary>
        /// Insert
        /// </summary>
        private void Step_01_Insert_Generated()
        {
            // The insert happens inside the step's own transaction, and the mock field keeps the
            // inserted entity after the block ends.
            using(TransactionManager tm = CreateTransaction())
            {
                // Create a dummy instance
                mock = CreateMockInstance(tm);

                // insert mock
                Assert.IsTrue(DataRepository.Tbtransaksiharian2Provider.Insert(tm, mock), "Insert failed");

                // Console output
                System.Console.WriteLine("DataRepository.Tbtransaksiharian2Provider.Insert(mock):");
                System.Console.WriteLine(mock);
            }
        }

        /// <summary>
        /// Select
        /// </summary>
        private void Step_02_SelectAll_Generated()
        {
            using(TransactionManager tm = CreateTransaction())
            {
                // Seeded with -1 so the assert below only passes if Find reports a count of zero
                // or more.
                int count = -1;
                mockCollection = DataRepository.Tbtransaksiharian2Provider.Find(tm, null, "", 0, 10, out count);

                // make sure it issue the query
                Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");

                // Console output
                System.Console.WriteLine("DataRepository.Tbtransaksiharian2Provider.Find():");
                System.Console.WriteLine(mockCollection);

                // Reset to -1 so the second assert checks the count from GetPaged and not the one
                // Find left behind.
                count = -1;
                mockCollection = DataRepository.Tbtransaksiharian2Provider.GetPaged(tm, 0, 10, out count);

                // make sure it issue the query
                Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");

                System.Console.WriteLine("#get paged count: " + count);
            }
        }

        /// <summary>
        /// DeepLoad
        /// </summary>
        private void Step_03_DeepLoad_Generated()
        {
            using(TransactionManager tm = CreateTransaction())
            {
                int count = -1;

                // create an instance
                mock = CreateMockInstance(tm);

                // Replaces whatever Step_02 stored in mockCollection with this page.
                mockCollection = DataRepository.Tbtransaksiharian2Provider.GetPaged(tm, 0, 10, out count);

                // The handler is attached to the provider each time this step runs and is checked
                // on each DeepLoading event.
                DataRepository.Tbtransaksiharian2Provider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
                {
                    // stop the deepload once the session holds more than three entries
                    if(e.DeepSession.Count > 3)
                    {
                        // A session count of 3 still loads; 4 is the first count that cancels.
                        e.Cancel = true;
                    }
                };

                // Guards the index below: with an empty page nothing is deep loaded and mock is
                // not appended.
                if(mockCollection.Count > 0)
                {
                    // deep load to first level only
                    DataRepository.Tbtransaksiharian2Provider.DeepLoad(tm, mockCollection[0]);
                    System.Console.WriteLine("Tbtransaksiharian2 instance correctly deep loaded at 1 level.");

                    // add mock as the last object in the collection
                    mockCollection.Add(mock);
                }
            }
        }

        /// <summary>
        /// Update
        /// </summary>
        private void Step_04_Update_Generated()
        {
            using(TransactionManager tm = CreateTransaction())
            {
                // A fresh entity is inserted so the update has a row of its own to change.
                mock = CreateMockInstance(tm);
                // insert
                Assert.IsTrue(DataRepository.Tbtransaksiharian2Provider.Insert(tm, mock), "Insert failed");

                // The mock gets its update values after the first insert, so the update below
                // writes changed values and only checks that the call succeeds.
                UpdateMockInstance(tm, mock);

                // update
                Assert.IsTrue(DataRepository.Tbtransaksiharian2Provider.Update(tm, mock), "Update failed.");

                // Console output
                System.Console.WriteLine("DataRepository.Tbtransaksiharian2Provider.Update(mock):");
                System.Console.WriteLine(mock);
            }
        }

        /// <summary>
        /// Delete
        /// </summary>
        private void Step_05_Delete_Generated()
        {
            using(TransactionManager tm = CreateTransaction())
            {
                // Builds its own row so the delete does not depend on rows left by other steps.
                mock = CreateMockInstance(tm);

                // insert a row to delete first
                DataRepository.Tbtransaksiharian2Provider.Insert(tm, mock);

                // delete
                Assert.IsTrue(DataRepository.Tbtransaksiharian2Provider.Delete(tm, mock), "Delete failed.");

                // Console output
                System.Console.WriteLine("DataRepository.Tbtransaksiharian2Provider.Delete(mock):");
                System.Console.WriteLine(mock);
            }
        }

        /// <summary>
        /// Serialize the Tbtransaksiharian2 to a temporary file, to be
        /// deserialized back into an object later on.
        /// </summary>
        private void Step_06_SerializeEntity_Generated()
        {
            using(TransactionManager tm = CreateTransaction())
            {
                mock = CreateMockInstance(tm);

                // Fixed file name in the temp folder; Step_07 rebuilds this same path to find the
                // file.
                string filePath = Path.Combine(Path.GetTempPath(), "temp_Tbtransaksiharian2.xml");
                EntityHelper.SerializeXml(mock, filePath);
                Assert.IsTrue(File.Exists(filePath), "Serialized mock not found");

                System.Console.WriteLine("mock correctly serialized to a temporary file.");
            }
        }

        /// <summary>
        /// Deserializes a Tbtransaksiharian2 from a serialized XML String.
        /// </summary>
        private void Step_07_DeserializeEntity_Generated()
        {
            // Must match the path used by Step_06.
            string filepath = Path.Combine(Path.GetTempPath(), "temp_Tbtransaksiharian2.xml");

            Assert.IsTrue(File.Exists(filepath), "Serialized mock file not found to deserialize");

            // The reader is closed when this block ends, before File.Delete runs below, since
            // deleting a file that is still open can fail on Windows.
            using (StreamReader reader = File.OpenText(filepath))
            {
                // The whole file is read into one string, and EntityHelper parses it as a single
                // Tbtransaksiharian2.
                object deserialized = EntityHelper.DeserializeEntityXml<Tbtransaksiharian2>(reader.ReadToEnd());

                reader.Close();
            }

            // Delete the serialized file
            File.Delete(filepath);

            System.Console.WriteLine("mock correctly deserialized from a temporary file.");
        }

        /// <summary>
        /// Serializes a Tbtransaksiharian2 Collection to a temporary file, to be
        /// deserialized back into an object later on.
        /// </summary>
        private void Step_08_SerializeCollection_Generated()
        {
            using(TransactionManager tm = CreateTransaction())
            {
                // Fixed file name in the temp folder, rebuilt by Step_09 to find the file.
                string filepath = Path.Combine(Path.GetTempPath(), "temp_Tbtransaksiharian2Collection.xml");

                mock = CreateMockInstance(tm);

                // A one-item list, so the collection serializer is given exactly the fresh mock.
                TList<Tbtransaksiharian2> tempList = new TList<Tbtransaksiharian2>();
                tempList.Add(mock);

                EntityHelper.SerializeXml<Tbtransaksiharian2>(tempList, filepath);
                Assert.IsTrue(File.Exists(filepath), "Serialized mock collection not found");

                System.Console.WriteLine("TList<Tbtransaksiharian2> correctly serialized to a temporary file.");
            }
        }

        /// <summary>
        /// Deserializes a TList from a serialized XML String.
        /// </summary>
        private void Step_09_DeserializeCollection_Generated()
        {
            string filepath = Path.Combine(Path.GetTempPath(), "temp_Tbtransaksiharian2Collection.xml");

            Assert.IsTrue(File.Exists(filepath), "Serialized mock file not found to deserialize");

            // Uses a plain XmlSerializer for TList<Tbtransaksiharian2> instead of EntityHelper, so
            // the file written by Step_08 must be in the layout this serializer reads.
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(
				typeof(TList<Tbtransaksiharian2>) );
            // The stream is disposed at the end of the block, before the file is deleted below.
            using(System.IO.FileStream stream = new System.IO.FileStream(filepath, System.IO.FileMode.Open))
            {
                TList<Tbtransaksiharian2> deserialized = (TList<Tbtransaksiharian2>)serializer.Deserialize(stream);

                stream.Close();
            }

            // Delete the serialized file
            File.Delete(filepath);

            System.Console.WriteLine("TList<Tbtransaksiharian2> correctly deserialized from a temporary file.");
        }

        /// <summary>
        /// Test for FK
        /// </summary>
        private void Step_10_FK_Generated()
        {
            // Passes once the insert of a fresh entity succeeds inside the transaction.
            using(TransactionManager tm = CreateTransaction())
            {
                // create a new instance
                Tbtransaksiharian2 mockTbtransaksiharian2 = CreateMockInstance(tm);

                // insert
                bool success = DataRepository.Tbtransaksiharian2Provider.Insert(tm, mockTbtransaksiharian2);
                Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
            }
        }

        /// <summary>
        /// Test for IX 
        /// </summary>
        private void Step_11_IX_Generated()
        {
            // The insert and the lookup share one transaction, tm.
            using(TransactionManager tm = CreateTransaction())
            {
                // create a new instance
                Tbtransaksiharian2 mockTbtransaksiharian2 = CreateMockInstance(tm);

                // insert
                bool success = DataRepository.Tbtransaksiharian2Provider.Insert(tm, mockTbtransaksiharian2);
                Assert.IsTrue(success, "Could Not Test IX, Insert Failed");

                // test GetBy IX method
                Tbtransaksiharian2 mockTbtransaksiharian2Check = 
                DataRepository.Tbtransaksiharian2Provider.GetByUraian(tm, mockTbtransaksiharian2.Uraian);
            }
        }

        /// <summary>
        /// Test EntityHelper 
        /// </summary>
        private void Step_20_TestEntityHelper_Generated()
        {
            using(TransactionManager tm = CreateTransaction())
            {
                // create the object
                mock = CreateMockInstance(tm);

                // use Copy()
                Tbtransaksiharian2 mockCopy = mock.Copy();
                mockCopy = (Tbtransaksiharian2)mock.Clone();
                // ValueEquals compares the field values of the cloned entity with the original.
                Assert.IsTrue(Tbtransaksiharian2.ValueEquals(mockCopy, mock), "Clone is not working");
            }
        }

        #endregion

        #region Init/CleanUp
        /// <summary>
        /// Runs once before any test in the fixture.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            Init_Generated();
        }

        /// <summary>
        /// Runs once after all tests; it only prints a closing line.
        /// </summary>
        [TestFixtureTearDown]
        public void Dispose()
        {
            CleanUp_Generated();
        }
        #endregion

        #region Tbtransaksiharian2 Mock Helper Methods
        /// <summary>
        /// Create a new populated object for testing
        /// </summary>
        public static Tbtransaksiharian2 CreateMockInstance( TransactionManager tm)
        {
            // Any change to the generated values below flows into every step that builds an
            // entity.
            return CreateMockInstance_Generated(tm);
        }

        /// <summary>
        /// Update a populated object for testing
        /// </summary>
        public static void UpdateMockInstance( TransactionManager tm, Tbtransaksiharian2 mock)
        {
            // Called by Step_04 after the first insert and before Update.
            UpdateMockInstance_Generated(tm, mock);
        }

        /// <summary>
        /// Create a new populated object for testing
        /// </summary>
        public static Tbtransaksiharian2 CreateMockInstance_Generated( TransactionManager tm)
        {
            // Every field gets a fixed value: PD through Ka are 34, Bsm through Jumlah are 242,
            // and Tgl carries 424 milliseconds. Each of these differs from the value
            // UpdateMockInstance_Generated sets.
            Tbtransaksiharian2 entity = new Tbtransaksiharian2();
            // Step_11 passes this value to GetByUraian to find the inserted row again.
            entity.Uraian = "HWOSBORNZDZFDZUAZXIQATBL44";
            entity.Tgl = new DateTime(2011, 9, 29, 16, 22, 39, 424);
            entity.PD = new Decimal(34);
            entity.PA = new Decimal(34);
            entity.PB = new Decimal(34);
            entity.KpD = new Decimal(34);
            entity.KpA = new Decimal(34);
            entity.KpB = new Decimal(34);
            entity.Ka = new Decimal(34);
            entity.Bsm = new Decimal(242);
            entity.Bsp = new Decimal(242);
            entity.Bsl = new Decimal(242);
            entity.Tbs = new Decimal(242);
            entity.Tbm = new Decimal(242);
            entity.Tbg = new Decimal(242);
            entity.Tgm = new Decimal(242);
            entity.Tjs = new Decimal(242);
            entity.Tjm = new Decimal(242);
            entity.Tms = new Decimal(242);
            entity.Tmj = new Decimal(242);
            entity.Tmb = new Decimal(242);
            entity.Tsb = new Decimal(242);
            entity.Tsm = new Decimal(242);
            entity.Tsj = new Decimal(242);
            entity.Tss = new Decimal(242);
            entity.Jumlah = new Decimal(242);

            // The entity is added to a throwaway list and removed again, so it is returned outside
            // any collection; tm is not used.
            TList<Tbtransaksiharian2> targetTbtransaksiharian2 = new TList<Tbtransaksiharian2>();
            targetTbtransaksiharian2.Add(entity);
            targetTbtransaksiharian2.Remove(entity);
            return entity;
        }
        
        /// <summary>
        /// Update a populated object for testing
        /// </summary>
        public static void UpdateMockInstance_Generated( TransactionManager tm, Tbtransaksiharian2 mock)
        {
            // Each assignment replaces the value set at creation: Uraian gets a different string,
            // Tgl moves from 424 to 428 milliseconds, and every decimal becomes 82, so both the 34
            // group and the 242 group change.
            mock.Uraian = "HWOSBORNZDZFDZUAZXIQATBLb42";
            mock.Tgl = new DateTime(2011, 9, 29, 16, 22, 39, 428);
            mock.PD = new Decimal(82);
            mock.PA = new Decimal(82);
            mock.PB = new Decimal(82);
            mock.KpD = new Decimal(82);
            mock.KpA = new Decimal(82);
            mock.KpB = new Decimal(82);
            mock.Ka = new Decimal(82);
            mock.Bsm = new Decimal(82);
            mock.Bsp = new Decimal(82);
            mock.Bsl = new Decimal(82);
            mock.Tbs = new Decimal(82);
            mock.Tbm = new Decimal(82);
            mock.Tbg = new Decimal(82);
            mock.Tgm = new Decimal(82);
            mock.Tjs = new Decimal(82);
            mock.Tjm = new Decimal(82);
            mock.Tms = new Decimal(82);
            mock.Tmj = new Decimal(82);
            mock.Tmb = new Decimal(82);
            mock.Tsb = new Decimal(82);
            mock.Tsm = new Decimal(82);
            mock.Tsj = new Decimal(82);
            mock.Tss = new Decimal(82);
            mock.Jumlah = new Decimal(82);
        }

        #endregion
    } // End Class	
} // end namespace
