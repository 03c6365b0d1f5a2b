/*
 * Exercises the TbHargaTiketKapal data provider and entity helpers through NUnit tests, each of
 * which forwards to a private _Generated method. Most steps open a transaction with
 * CreateTransaction, build a populated entity with CreateMockInstance, and call the provider's
 * Insert, Find, GetPaged, DeepLoad, Update, Delete or lookup methods against it. The fields mock
 * and mockCollection are overwritten by whichever step runs, and the static cr handler limits deep
 * loading. The serialization steps pair up through two files in the temp directory: Step_07 and
 * Step_09 read and delete the files that Step_06 and Step_08 write, so each writer must run before
 * its reader.
 */
using System;
using System.Data;
using System.IO;
using System.Collections.Generic;
using System.Xml.Serialization;
using NUnit.Framework;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

namespace DBtiketTool.UnitTests
{
	/// <summary>
	/// This class is a NUnit TestFixture for the <see cref="TbHargaTiketKapal"/> entity.
	/// </summary>
	[TestFixture]
	public class TbHargaTiketKapalTest
	{
		#region Declarations

		/// <summary>
		/// Entity built by the most recent step; every step that reads it assigns it first, so no
		/// value carries from one test to another through it.
		/// </summary>
		TbHargaTiketKapal mock;
		/// <summary>
		/// Holds the latest Find or GetPaged result; Step_03 appends its freshly built mock to it
		/// after the deep load.
		/// </summary>
		TList<TbHargaTiketKapal> mockCollection;
		/// <summary>
		/// Deep-load handler that Step_03 subscribes; it sets Cancel once the deep session holds
		/// more than three entries, so a count of 4 cancels while 3 lets loading continue, which
		/// bounds how far related objects are followed.
		/// </summary>
		static EntityProviderBaseCore<TbHargaTiketKapal, TbHargaTiketKapalKey>.DeepLoadingEventHandler cr = new EntityProviderBaseCore<TbHargaTiketKapal, TbHargaTiketKapalKey>.DeepLoadingEventHandler(delegate(Object sender, DeepSessionEventArgs e){if ( e.DeepSession.Count > 3 ) e.Cancel = true; });

		#endregion


	    /// <summary>
		/// Tests the generated code immediately after code regeneration
	    /// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			#region Init_Generated
			// Runs once before any test in the fixture and only prints a banner naming the active
			// provider.
			Init_Generated();
			#endregion
		}

	    /// <summary>
		/// Tests the generated code immediately after code regeneration
	    /// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			#region CleanUp_Generated	
			// Runs once after all tests in the fixture and only writes a completion line.
			CleanUp_Generated();
			#endregion
		}
		
		#region Test public methods
		
		[Test]
		public void Step_01_Insert()
		{
            #region Step_01_Insert_Generated
			Step_01_Insert_Generated();
            #endregion
        }

        [Test]
		public void Step_02_SelectAll()
		{
			#region Step_02_SelectAll_Generated
			Step_02_SelectAll_Generated();
			#endregion
        }

        [Test]
		public void Step_03_DeepLoad()
		{
			#region Step_03_DeepLoad_Generated
			Step_03_DeepLoad_Generated();
			#endregion
        }
				
		[Test]
		public void Step_04_Update()
		{
            #region Step_04_Update_Generated
			Step_04_Update_Generated();
            #endregion
        }

		[Test]
		public void Step_05_Delete()
		{
            #region Step_05_Delete_Generated
			Step_05_Delete_Generated();
            #endregion
        }
				
		[Test]
		public void Step_06_SerializeEntity()
		{
			#region Step_06_SerializeEntity_Generated
			Step_06_SerializeEntity_Generated();
			#endregion
        }
		
		[Test]
		public void Step_07_DeserializeEntity()
		{
			#region Step_07_DeserializeEntity_Generated
			// Reads the file that Step_06 writes; if Step_06 has not run first, the existence
			// assertion fails here.
			Step_07_DeserializeEntity_Generated();
			#endregion
        }
        
        [Test]
        public void Step_08_SerializeCollection()
        {
            #region Step_08_SerializeCollection_Generated
			Step_08_SerializeCollection_Generated();
            #endregion
        }
		
		[Test]
		public void Step_09_DeserializeCollection()
		{
			#region Step_09_DeserializeCollection_Generated
			// Depends in the same way on the collection file written by Step_08.
			Step_09_DeserializeCollection_Generated();
			#endregion
        }
        
        #endregion

		#region Individual Method test methods
        #region GetByKodeKapal_Generated
        /// <summary>
        /// This method wrap the test methods: 
        /// 
        /// - Test1GetByKodeKapal : Test the GetByKodeKapal method with all the arguments.       
        /// 
        /// </summary>
        [Test]
        public void Step_10_FK()
        {
            #region Step_10_FK_Generated
            Step_10_FK_Generated();
            #endregion
        }

        #endregion

        #region GetByKode _Generated
        /// <summary>
        /// This method wrap the test methods: 
        /// 
        /// - Test1GetByKode : Test the GetByKode method with all the arguments.       
        /// 
        /// </summary>
        [Test]
        public void Step_11_IX()
        {
            #region Step_11_IX_Generated
            Step_11_IX_Generated();
            #endregion
        }
        #endregion

		#region TestEntityHelper_Generated
		/// <summary>
		/// Tests the EntityHelper TestEntityHelper method
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			#region Step_20_TestEntityHelper_Generated
			Step_20_TestEntityHelper_Generated();
			#endregion
		}
		#endregion

		#endregion
		
		#region Private methods
		
		#region Insert
		private void Step_01_Insert_Generated()
		{
			// CreateTransaction may return null when the provider lacks transaction support; a
			// using block accepts null and then disposes nothing, and the provider calls receive
			// the null manager.
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				Assert.IsTrue(DataRepository.TbHargaTiketKapalProvider.Insert(tm, mock), "Insert failed");
				
				Console.WriteLine("DataRepository.TbHargaTiketKapalProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion
		
		#region SelectAll
		private void Step_02_SelectAll_Generated()
		{
            using (TransactionManager tm = CreateTransaction())
            {
                int count = -1;

				// Find is given null, an empty string, and 0 and 10 as its last inputs; the
				// assertion only needs a non-negative count and a non-null list, so an empty table
				// still passes.
				mockCollection = DataRepository.TbHargaTiketKapalProvider.Find(tm, null, String.Empty, 0, 10, out count);
		        Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");

				Console.WriteLine("DataRepository.TbHargaTiketKapalProvider.Find():");
				Console.WriteLine(mockCollection);
		        	        
		        count = -1;
				// Same check through GetPaged; the count printed afterwards is the total that
				// GetPaged reported.
				mockCollection = DataRepository.TbHargaTiketKapalProvider.GetPaged(tm, 0, 10, out count);
		        Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
		        Console.WriteLine("#get paged count: " + count);
            }
		}
		#endregion
		
		#region DeepLoad
		private void Step_03_DeepLoad_Generated()
		{
            using (TransactionManager tm = CreateTransaction())
            {
                int count = -1;
		        
		        // This mock is built but not inserted; it is only appended to mockCollection after
		        // a successful deep load.
		        mock = CreateMockInstance(tm);
		        
				mockCollection = DataRepository.TbHargaTiketKapalProvider.GetPaged(tm, 0, 10, out count);
				// The handler is attached before DeepLoad so that the depth limit in cr applies to
				// this call.
				DataRepository.TbHargaTiketKapalProvider.DeepLoading += cr;
		        
		        	        		        
				// An empty page skips deep loading entirely, and the test then passes without
				// loading anything.
				if ( mockCollection.Count > 0 )
				{
                    DataRepository.TbHargaTiketKapalProvider.DeepLoad(tm, mockCollection[0]);
                    Console.WriteLine("TbHargaTiketKapal instance correctly deep loaded at 1 level.");
		        	mockCollection.Add(mock);
				}
			}
		}
		#endregion

		#region Update

		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				// The created values are inserted first so that Update has a stored row to change,
				// inside the same transaction.
				Assert.IsTrue(DataRepository.TbHargaTiketKapalProvider.Insert(tm, mock), "Insert failed");

				// UpdateMockInstance changes Kode and most other columns of the row just inserted
				// before Update is called on it.
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbHargaTiketKapalProvider.Update(tm, mock), "Update failed.");

				Console.WriteLine("DataRepository.TbHargaTiketKapalProvider.Update(mock):");
				Console.WriteLine(mock);
				
			}
		}
		
		#endregion

		#region Delete

		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// Insert's return value is not asserted here; only Delete's result decides the
				// test.
				DataRepository.TbHargaTiketKapalProvider.Insert(tm, mock);
				
				Assert.IsTrue(DataRepository.TbHargaTiketKapalProvider.Delete(tm, mock), "Delete failed.");
				
				Console.WriteLine("DataRepository.TbHargaTiketKapalProvider.Delete(mock):");
				Console.WriteLine(mock);

			}
		}
		#endregion

		#region SerializeEntity
		
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// Fixed file name in the temp directory; Step_07 builds the same path to find it.
				String path = Path.Combine(Path.GetTempPath(), "temp_TbHargaTiketKapal.xml");
				EntityHelper.SerializeXml(mock, path);
				Assert.IsTrue(File.Exists(path), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
        
        #endregion

		#region DeserializeEntity
		
		private void Step_07_DeserializeEntity_Generated()
		{
			String path = Path.Combine(Path.GetTempPath(), "temp_TbHargaTiketKapal.xml");
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");
			
			using (StreamReader reader = File.OpenText(path))
		    {
				// The whole file text is read into memory and handed to DeserializeEntityXml; the
				// test passes as long as no exception is thrown.
				TbHargaTiketKapal tmp = EntityHelper.DeserializeEntityXml<TbHargaTiketKapal>(reader.ReadToEnd());
				reader.Close();
			}	
			
			// Clean up file
			File.Delete(path);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		#endregion
		
		#region SerializeCollection

		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				String path = Path.Combine(Path.GetTempPath(), "temp_TbHargaTiketKapalCollection.xml");
				mock = CreateMockInstance(tm);
				
				TList<TbHargaTiketKapal> collection = new TList<TbHargaTiketKapal>();
                collection.Add(mock);
				
				EntityHelper.SerializeXml(collection, path);
				Assert.IsTrue(File.Exists(path), "Serialized mock collection not found");
				Console.WriteLine("TList<TbHargaTiketKapal> correctly serialized to a temporary file.");
			}
		}
		
        
        #endregion
		
		#region DeserializeCollection
		
		private void Step_09_DeserializeCollection_Generated()
		{
			String path = Path.Combine(Path.GetTempPath(), "temp_TbHargaTiketKapalCollection.xml");
			
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");
			// Deserializes with a plain XmlSerializer for TList<TbHargaTiketKapal>, reading the
			// file Step_08 wrote; any exception here fails the test.
			XmlSerializer xmlSerial = new XmlSerializer(typeof(TList<TbHargaTiketKapal>));
			
			using (FileStream fs = new FileStream(path, FileMode.Open))
			{
				TList<TbHargaTiketKapal> tmpCol = (TList<TbHargaTiketKapal>) xmlSerial.Deserialize(fs);
				fs.Close();
			}

			// Clean up file
			File.Delete(path);
			Console.WriteLine("TList<TbHargaTiketKapal> correctly deserialized from a temporary file.");
		}
		
		#endregion

        #region GetByKodeKapal
		
		private void Step_10_FK_Generated()
		{
            using (TransactionManager tm = CreateTransaction())
            {
                // Create new item
                TbHargaTiketKapal _tbHargaTiketKapal = CreateMockInstance(tm);
				
				// Insert new Item
				bool retVal = DataRepository.TbHargaTiketKapalProvider.Insert(tm, _tbHargaTiketKapal);
		
				// The foreign-key test stops with this message when Insert returns false.
				Assert.IsTrue(retVal, "Could Not Test FK, Insert Failed");
                        
                // Queries by the KodeKapal value that CreateMockInstance copied from the first
                // TbKapal row, inside the same transaction as the insert.
                TList<TbHargaTiketKapal> _tbHargaTiketKapalCollection = DataRepository.TbHargaTiketKapalProvider.GetByKodeKapal(tm, _tbHargaTiketKapal.KodeKapal, 0, 10);
		    }
		}
		
        #endregion

        #region GetByKode
		
		private void Step_11_IX_Generated()
		{
            using (TransactionManager tm = CreateTransaction())
            {
                // Create new item
                TbHargaTiketKapal _tbHargaTiketKapal = CreateMockInstance(tm);
				
				// Insert new Item
				bool retVal = DataRepository.TbHargaTiketKapalProvider.Insert(tm, _tbHargaTiketKapal);
		
				Assert.IsTrue(retVal, "Could Not Test IX, Insert Failed");
                        
                // Looks up by the Kode value that CreateMockInstance assigned, again inside the
                // inserting transaction.
                TbHargaTiketKapal _TbHargaTiketKapal= DataRepository.TbHargaTiketKapalProvider.GetByKode(tm, _tbHargaTiketKapal.Kode);
            }
		}
		
        #endregion

		#region TestEntityHelper

		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				TbHargaTiketKapal tmp = mock.Copy();
				tmp = (TbHargaTiketKapal)mock.Clone();

				// ValueEquals compares the clone with the original field by field, and a mismatch
				// fails with "Clone is not working".
				Assert.IsTrue(TbHargaTiketKapalBase.ValueEquals(tmp, mock), "Clone is not working");
			}
		}
		#endregion

		#endregion

        #region Helpers

		#region CreateMockInstance

		public static TbHargaTiketKapal CreateMockInstance( TransactionManager tm )
		{
			// Public and static, so the builder can be used without a fixture instance; it only
			// forwards to the generated version.
			return CreateMockInstance_Generated(tm);
		}

		public static TbHargaTiketKapal CreateMockInstance_Generated( TransactionManager tm )
		{

			#region TbHargaTiketKapal _tbHargaTiketKapal
			TbHargaTiketKapal _tbHargaTiketKapal = new TbHargaTiketKapal();
			// Kode carries a suffix that the other text columns lack, and UpdateMockInstance later
			// assigns a different Kode.
			_tbHargaTiketKapal.Kode = "HWOSBORNZDZFDZUAZXIQATBL1c";
			_tbHargaTiketKapal.Asal = "HWOSBORNZDZFDZUAZXIQATBL";
			_tbHargaTiketKapal.Tujuan = "HWOSBORNZDZFDZUAZXIQATBL";
			_tbHargaTiketKapal.Nama = "HWOSBORNZDZFDZUAZXIQATBL";
			// All numeric columns start at 211.
			_tbHargaTiketKapal.HargaDewasa = 211;
			_tbHargaTiketKapal.HargaAnak = 211;
			_tbHargaTiketKapal.HargaBayi = 211;
			_tbHargaTiketKapal.Kelas = "HWOSBORNZDZFDZUAZXIQATBL";
			_tbHargaTiketKapal.Asuransi = 211;
			_tbHargaTiketKapal.Komisi = 211;
			_tbHargaTiketKapal.KomisiAgen = 211;
			_tbHargaTiketKapal.Transport = 211;
			_tbHargaTiketKapal.Jual = 211;
			_tbHargaTiketKapal.Perusahaan = "HWOSBORNZDZFDZUAZXIQATBL";
			#region TbKapal

			int innerCount = 0;
			// Reads a page of TbKapal rows through the same transaction so that KodeKapal can
			// point at an existing ship row.
			TList<TbKapal> tbKapalCollection = DataRepository.TbKapalProvider.GetPaged(tm, 0, 10, out innerCount);
			// With no TbKapal rows, KodeKapal keeps whatever value a new TbHargaTiketKapal starts
			// with.
			if( tbKapalCollection.Count > 0)
			{
				// Use the first object from the collection
				_tbHargaTiketKapal.KodeKapal = tbKapalCollection[0].IdKapal;
			}
			#endregion

			#endregion
			#region TList<TbHargaTiketKapal> 

			TList<TbHargaTiketKapal> _tbHargaTiketKapalCollection  = new TList<TbHargaTiketKapal>();
			_tbHargaTiketKapalCollection.Add(_tbHargaTiketKapal);
			_tbHargaTiketKapalCollection.Remove(_tbHargaTiketKapal);

			#endregion



			return _tbHargaTiketKapal;

		}
		#endregion

		#region UpdateMockInstance

		public static void UpdateMockInstance(TransactionManager tm, TbHargaTiketKapal mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}

		public static void UpdateMockInstance_Generated(TransactionManager tm, TbHargaTiketKapal mock)
		{
			#region TbHargaTiketKapal
			

			// The text columns gain a trailing 2 and Asuransi through Jual drop from 211 to 51,
			// while the three Harga prices stay at 211, so Update writes a changed row.
			mock.Kode = "HWOSBORNZDZFDZUAZXIQATBL8a2";
			mock.Asal = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Tujuan = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.HargaDewasa = 211;
			mock.HargaAnak = 211;
			mock.HargaBayi = 211;
			mock.Kelas = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Asuransi = 51;
			mock.Komisi = 51;
			mock.KomisiAgen = 51;
			mock.Transport = 51;
			mock.Jual = 51;
			mock.Perusahaan = "HWOSBORNZDZFDZUAZXIQATBL2";
			#region TbKapal

			int innerCount = 0;
			// Same first-row rule as CreateMockInstance; if the TbKapal table is unchanged,
			// KodeKapal receives the same IdKapal as before.
			TList<TbKapal> tbKapalCollection = DataRepository.TbKapalProvider.GetPaged(tm, 0, 10, out innerCount);
			if( tbKapalCollection.Count > 0)
			{
				// Use the first object from the collection
				mock.KodeKapal = tbKapalCollection[0].IdKapal;
			}
			#endregion

			#endregion
		}
		#endregion

		#region CreateTransaction

		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			// Without transaction support the method returns null and the tests run with no
			// transaction.
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets reads inside the tests see uncommitted changes from other
				// transactions.
				tm.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}
			return tm;
		}
		#endregion

		#region Init_Generated
		public static void Init_Generated()
		{
			// A 75-character dashed rule frames the banner above and below.
			Console.WriteLine(new string('-', 75));
            Console.WriteLine( "-- Testing the TbHargaTiketKapal Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		#endregion

		#region CleanUp
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		#endregion

        #endregion
	}
}
