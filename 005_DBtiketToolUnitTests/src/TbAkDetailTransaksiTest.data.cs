/*
 * Generated bodies behind the TbAkDetailTransaksi test fixture, run against whatever provider
 * DataRepository exposes. Most steps open their own transaction through CreateTransaction and
 * build a mock detail row whose NoAkun and NoBukti come from freshly inserted TbAkCoa and
 * TbAkTransaksi rows. The steps then exercise insert, find and paging, deep loading, update,
 * delete, foreign-key and index lookups, XML round trips and copying. The mock and mockCollection
 * fields are overwritten by each step, and no step calls Commit. Step_07 and Step_09 read the
 * files that Step_06 and Step_08 leave in the temp folder.
 */
#region Using Directives

using System;
using System.IO;
using System.Xml.Serialization;
using NUnit.Framework;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#endregion

namespace DBtiketTool.UnitTests
{
	public partial class TbAkDetailTransaksiTest
	{
        /// <summary>
        ///   This method initializes tests.
        /// </summary>
		public static void Init_Generated()
		{
			// The separator line is 75 dashes, and the provider name shows which database backend
			// produced the output that follows.
			Console.WriteLine(new String('-', 75));
			Console.WriteLine("-- Testing the TbAkDetailTransaksi Entity with the " + DataRepository.Provider.Name + " --");
			Console.WriteLine(new String('-', 75));
		}

        /// <summary>
        /// This method performs clean up after tests.
        /// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
			
		}

        /// <summary>
        ///  This method creates a dummy instance of the TbAkDetailTransaksi
        /// </summary>
        /// <returns>An instance of the TbAkDetailTransaksi class.</returns>
        /// <remarks>
        /// Careful, it DOESN'T insert the entity in database
        /// </remarks>
		public static TbAkDetailTransaksi CreateMockInstance_Generated(TransactionManager tm)
		{		
			TbAkDetailTransaksi entity = new TbAkDetailTransaksi();
			
			// Keterangan differs from the value set in UpdateMockInstance_Generated only in its
			// last three characters, so an update writes a different text.
			entity.Keterangan = "IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGY4d";	
			entity.Debet = 142;	
			entity.Kredit = 142;	
			// Debet, Kredit and No are all 142 here and in the update method, so only Keterangan
			// and the two keys change on update.
			entity.No = 142;	
            // Create mock dependant entity 
            TbAkCoa tempNoAkunSource = TbAkCoaTest.CreateMockInstance(tm);
            // The account row is inserted in the same transaction before its NoAkun is read, so
            // the key copied into the detail entity refers to a row that already exists when the
            // detail is inserted.
            DataRepository.TbAkCoaProvider.Insert(tm, tempNoAkunSource);
            entity.NoAkun = tempNoAkunSource.NoAkun;
            // Create mock dependant entity 
            TbAkTransaksi tempNoBuktiSource = TbAkTransaksiTest.CreateMockInstance(tm);
            // Same pattern for the transaction header: insert first, then copy its NoBukti into
            // the detail entity.
            DataRepository.TbAkTransaksiProvider.Insert(tm, tempNoBuktiSource);
            entity.NoBukti = tempNoBuktiSource.NoBukti;
    		TList<TbAkDetailTransaksi> tempList = new TList<TbAkDetailTransaksi>();
			tempList.Add(entity);
			tempList.Remove(entity);

			return entity;
		}
		
		/// <summary>
        ///  This method checks updatability a instance of the TbAkDetailTransaksi
        /// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbAkDetailTransaksi mock)
		{		
			// Only Keterangan changes among the plain fields; the numeric fields are reassigned
			// the same 142.
			mock.Keterangan = "IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGYff2";	
			mock.Debet = 142;	
			mock.Kredit = 142;	
			mock.No = 142;	
            // Create mock dependant entity
            TbAkCoa tempNoAkunSource = TbAkCoaTest.CreateMockInstance(tm);
            // Each dependent gets its own update values before being inserted, so the mock's
            // NoAkun and NoBukti switch to keys of brand-new rows rather than the ones set at
            // creation.
            TbAkCoaTest.UpdateMockInstance(tm, tempNoAkunSource);
            DataRepository.TbAkCoaProvider.Insert(tm, tempNoAkunSource);
            mock.NoAkun = tempNoAkunSource.NoAkun;
            // Create mock dependant entity
            TbAkTransaksi tempNoBuktiSource = TbAkTransaksiTest.CreateMockInstance(tm);
            TbAkTransaksiTest.UpdateMockInstance(tm, tempNoBuktiSource);
            DataRepository.TbAkTransaksiProvider.Insert(tm, tempNoBuktiSource);
            mock.NoBukti = tempNoBuktiSource.NoBukti;
		}

        /// <summary>
        ///A test for Insert of TbAkDetailTransaksi Entity 
        ///</summary>
        private void Step_01_Insert_Generated()
        {
			// CreateTransaction returns null when the provider reports no transaction support; the
			// using statement then skips Dispose, and the provider calls receive a null manager.
			using (TransactionManager transactionManager = CreateTransaction())
			{
                mock = CreateMockInstance(transactionManager);

                // Insert must report success; the message is only printed after the assertion
                // passes.
                Assert.IsTrue(DataRepository.TbAkDetailTransaksiProvider.Insert(transactionManager, mock), "Insert failed");
                Console.WriteLine("DataRepository.TbAkDetailTransaksiProvider.Insert(mock):");
                Console.WriteLine(mock.ToString());

            }
        }

        /// <summary>
        ///A test for the 'Find' method of TbAkDetailTransaksi Entity 
        ///</summary>
        private void Step_02_SelectAll_Generated()
        {
			using (TransactionManager transactionManager = CreateTransaction())
			{
            int count1 = -1;
            // count1 starts at -1, and the assertion requires a reported total of zero or more
            // plus a non-null collection.
            mockCollection = DataRepository.TbAkDetailTransaksiProvider.Find(transactionManager, null, "", 0, 10, out count1);
            Assert.IsTrue(count1 >= 0 && !(mockCollection == null), "Query Failed to issue Find Command.");

            Console.WriteLine("DataRepository.TbAkDetailTransaksiProvider.Find():");
            Console.WriteLine(mockCollection.ToString());
            
            count1 = -1;
            // GetPaged is checked the same way, with count1 reset to -1 first.
            mockCollection = DataRepository.TbAkDetailTransaksiProvider.GetPaged(transactionManager, 0, 10, out count1);
            Assert.IsTrue(count1 >= 0 && !(mockCollection == null), "Query Failed to issue GetPaged Command.");
            Console.WriteLine("#get paged count: " + count1);
            
			}
        }
        
        /// <summary>
        ///A test for the 'DeepLoad' method of TbAkDetailTransaksi Entity 
        ///</summary>
        private void Step_03_DeepLoad_Generated()
        {
			using (TransactionManager transactionManager = CreateTransaction())
			{
            int count1 = -1;
            // The mock is built but not inserted; only its dependent account and transaction rows
            // are written.
            mock = CreateMockInstance(transactionManager);
            mockCollection = DataRepository.TbAkDetailTransaksiProvider.GetPaged(transactionManager, 0, 10, out count1);

            // The handler cancels deep loading once the session holds more than three entries,
            // e.g. a count of 4 sets Cancel.
            DataRepository.TbAkDetailTransaksiProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
            {
                if (e.DeepSession.Count > 3) e.Cancel = true;
            };

            Assert.IsTrue(count1 >= 0 && !(mockCollection == null), "Query Failed to issue GetPaged Command.");
            // On an empty table nothing is deep loaded, and the step rests on the paging assertion
            // alone.
            if (mockCollection.Count > 0)
            {
                Console.WriteLine("#get paged count: " + count1);
            
                DataRepository.TbAkDetailTransaksiProvider.DeepLoad(transactionManager, mockCollection[0]);
                Console.WriteLine("TbAkDetailTransaksi instance correctly deep loaded at 1 level.");
                
                // The unsaved mock is added to the in-memory collection only; nothing is written
                // for it.
                mockCollection.Add(mock);


            }
			}
		}

        /// <summary>
        ///A test for the 'Update' method of TbAkDetailTransaksi Entity 
        ///</summary>
        private void Step_04_Update_Generated()
        {
			using (TransactionManager transactionManager = CreateTransaction())
			{
                mock = CreateMockInstance(transactionManager);

                // The row must exist before Update can match it. The update values are applied
                // after the insert, so the Update call writes changed values.
                Assert.IsTrue(DataRepository.TbAkDetailTransaksiProvider.Insert(transactionManager, mock), "Insert failed");
                // Besides setting new field values, this inserts new account and transaction rows,
                // so the Update call below also changes both keys.
                UpdateMockInstance(transactionManager, mock);
                Assert.IsTrue(DataRepository.TbAkDetailTransaksiProvider.Update(transactionManager, mock), "Update failed.");
                Console.WriteLine("DataRepository.TbAkDetailTransaksiProvider.Update(mock):");
                Console.WriteLine(mock.ToString());
			}
		}

        /// <summary>
        ///A test for 'Delete' of TbAkDetailTransaksi Entity 
        ///</summary>
        private void Step_05_Delete_Generated()
        {
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);
				// The insert result is not asserted here; the Delete assertion below is the check
				// that matters.
				DataRepository.TbAkDetailTransaksiProvider.Insert(transactionManager, mock);
				Assert.IsTrue(DataRepository.TbAkDetailTransaksiProvider.Delete(transactionManager, mock), "Delete failed.");
                Console.WriteLine("DataRepository.TbAkDetailTransaksiProvider.Delete(mock):");
                Console.WriteLine(mock.ToString());
			}
		}

        private void Step_06_SerializeEntity_Generated()
        {
            using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				// The fixed file name in the temp folder is how Step_07 finds this output.
				string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbAkDetailTransaksi.xml");
				
				EntityHelper.SerializeXml(mock, tempFile);
			
				Assert.IsTrue(File.Exists(tempFile), "Serialized mock not found");
				
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// Needs the file from Step_06; because the file is deleted at the end, running this step
		/// twice without Step_06 in between fails the existence assertion.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbAkDetailTransaksi.xml");
			
			Assert.IsTrue(File.Exists(tempFile), "Serialized mock file not found to deserialize");
				
			using (StreamReader reader = File.OpenText(tempFile))
			{
				// The step passes if the whole file text parses back into an entity without an
				// exception.
				TbAkDetailTransaksi testEntity = EntityHelper.DeserializeEntityXml<TbAkDetailTransaksi>(reader.ReadToEnd());
				reader.Close();
			}
			
			// Removing the file keeps the temp folder from holding a stale mock for the next run.
			File.Delete(tempFile);
			
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbAkDetailTransaksiCollection.xml");
			
				// The collection holds a single unsaved mock, so the written file describes one
				// entity.
				mock = CreateMockInstance(tm);
				TList<TbAkDetailTransaksi> tmpCol = new TList<TbAkDetailTransaksi>();
				tmpCol.Add(mock);
				
				EntityHelper.SerializeXml(tmpCol, tempFile);
			
				Assert.IsTrue(File.Exists(tempFile), "Serialized mock collection not found");
				
				Console.WriteLine("TList<TbAkDetailTransaksi> correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// Unlike Step_07, this reads the collection with an XmlSerializer for TList directly, from
		/// the file written by Step_08.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbAkDetailTransaksiCollection.xml");

			Assert.IsTrue(File.Exists(tempFile), "Serialized mock file not found to deserialize");
			
			XmlSerializer s = new XmlSerializer(typeof(TList<TbAkDetailTransaksi>));
			using (FileStream stream = new FileStream(tempFile, FileMode.Open))
			{
				TList<TbAkDetailTransaksi> deserializedCollection = (TList<TbAkDetailTransaksi>)s.Deserialize(stream);
				stream.Close();
			}

			// The collection file is removed after a successful read, as in Step_07.
			File.Delete(tempFile);
			
			Console.WriteLine("TList<TbAkDetailTransaksi> correctly deserialized from a temporary file.");
		}
		

		/// <summary>
		///A test for all "GetBySqls" of TbAkDetailTransaksi
		///</summary>
        private void Step_10_FK_Generated()
        {
			// The row is inserted first so each key lookup has a match; the step passes as long as
			// the insert succeeds and both lookups, each for rows 0 to 10, run without an
			// exception.
			using (TransactionManager transactionManager = CreateTransaction())
			{
				TbAkDetailTransaksi entity = CreateMockInstance(transactionManager);
				bool insertSuccess = DataRepository.TbAkDetailTransaksiProvider.Insert(transactionManager, entity);
				Assert.IsTrue(insertSuccess, "Could Not Test FK, Insert Failed");

								// Get by NoAkun index FK
				TList<TbAkDetailTransaksi> tbAkDetailTransaksiCollection = DataRepository.TbAkDetailTransaksiProvider.GetByNoAkun(transactionManager, entity.NoAkun, 0, 10);
							// Get by NoBukti index FK
				TList<TbAkDetailTransaksi> tbAkDetailTransaksiCollection1 = DataRepository.TbAkDetailTransaksiProvider.GetByNoBukti(transactionManager, entity.NoBukti, 0, 10);
			}
        }

		/// <summary>
		///A test for all <c>Get</c> methods of TbAkDetailTransaksi
		///</summary>
        private void Step_11_IX_Generated()
        {
			// The unnamed index covers all six columns, so the lookup passes every field of the
			// inserted entity back in.
			using (TransactionManager transactionManager = CreateTransaction())
			{
				TbAkDetailTransaksi entity = CreateMockInstance(transactionManager);
				bool insertSuccess = DataRepository.TbAkDetailTransaksiProvider.Insert(transactionManager, entity);
				Assert.IsTrue(insertSuccess, "Could Not Test IX, Insert Failed");

				// Get by Index On NoBukti NoAkun Keterangan Debet Kredit No
				TbAkDetailTransaksi tbAkDetailTransaksiFromIX_Unnamed = DataRepository.TbAkDetailTransaksiProvider.GetByNoBuktiNoAkunKeteranganDebetKreditNo(transactionManager, entity.NoBukti, entity.NoAkun, entity.Keterangan, entity.Debet, entity.Kredit, entity.No);
			}
        }

		/// <summary>
        ///A test for the Copy Method of the TbAkDetailTransaksi Entity.
        ///</summary>
        private void Step_20_TestEntityHelper_Generated()
        {
            using (TransactionManager tm = CreateTransaction())
            {
                mock = CreateMockInstance(tm);
                // Copy and Clone are both called, but only the Clone result is kept and compared.
                TbAkDetailTransaksi entityClone = mock.Copy();
                entityClone = (TbAkDetailTransaksi)mock.Clone();
                // ValueEquals compares the clone with the mock by value, so a clone that drops any
                // field fails here.
                Assert.IsTrue(TbAkDetailTransaksi.ValueEquals(entityClone, mock), "Clone is not working");
            }
        }
	}
}
