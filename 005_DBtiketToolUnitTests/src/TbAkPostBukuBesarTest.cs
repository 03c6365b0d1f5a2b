#region Using directives

using System;
using System.Data;

using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

using NUnit.Framework;

#endregion

namespace DBtiketTool.UnitTests 
{
	/// <summary>
	/// This class is test suite for the TbAkPostBukuBesar entity.
	///</summary>	
	[TestFixture] 
	public class TbAkPostBukuBesarTest
	{	
		/// <summary>
		/// Mock TbAkPostBukuBesar instance
		///</summary> 	
		private TbAkPostBukuBesar mock;
		private TList<TbAkPostBukuBesar> mockCollection;

		/// <summary>
		/// Initializes TestSuite Class
		///</summary>
		[TestFixtureSetUp] 
		public void Init()
		{
			Init_Generated();
		}

		/// <summary>
		/// Clean up the Test Suite
		///</summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		/// <summary>
		/// This test case invokes `Insert` method of the provider.
		/// Status: Done
		///</summary>
		[Test] 
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		
		/// <summary>
		/// This test case invokes `Find` method of the provider
		/// Status: Done
		///</summary>
		[Test] 
		public void Step_02_SelectAll()
		{		
			Step_02_SelectAll_Generated();
		}		

		/// <summary>
		/// This test case invokes `DeepLoad` method of the provider.
		///</summary>
		[Test] 
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		/// This test case invokes `Update` method of the provider.
		/// Status: Done
		///</summary>
		[Test] 
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		/// <summary>
		/// This test case invokes `Delete` method of the provider - deletes the specified row.
		/// Status: Done
		///</summary>
		[Test] 
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		/// <summary>
		/// This test case carries out Xml Serialization of the entity.
		/// Status: Done
		///</summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// This test case carries out Xml deserialization of the entity.
		/// Status: Done
		///</summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		/// This test case carries out Xml Serialization of the entity.
		/// Status: Done
		///</summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		/// This test case carries out Xml deserialization of the entity.
		/// Status: Done
		///</summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		/// This test case inserts an entity as a prerequisite for the Foreign Keys of the entity.
		///</summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();		
		}
		
		/// <summary>
		/// This test case invokes the indexes of the entity.
		///</summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();		
		}		
		
		/// <summary>
		/// This test case invokes the method defined in the `EntityHelper` class.
		///</summary>
		[Test] 
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
				
		/// <summary>
		/// Creates a new `TbAkPostBukuBesar` instance.
		///</summary>
		public static TbAkPostBukuBesar CreateMockInstance(TransactionManager tm)
		{
			return CreateMockInstance_Generated(tm);
		}
		
		/// <summary>
		/// Updates the `TbAkPostBukuBesar` instance.
		///</summary>
		public static void UpdateMockInstance(TransactionManager tm, TbAkPostBukuBesar mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		
		/// <summary>
		/// This returns null when the provider does not support transactions. Callers pass the
		/// result straight to the provider and to a using block, and a using block accepts null.
		/// </summary>
		static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			// Without transaction support this returns null, and every using block then runs with
			// a null transaction manager. The provider calls then act outside any transaction, so
			// inserted rows are not rolled back.
			if( DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets the test read rows that this transaction has written but
				// not committed. The transaction is never committed here, so disposing it at the
				// end of each using block discards the test rows.
				tm.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}
			return tm;
		}
	
		#region "Generated Test Case Methods - Created by CodeSmith"
	
		#region "Init Methods"

		///<summary>
		/// Intialize the Test Suite. 
		///</summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbAkPostBukuBesar Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		#endregion
		
		#region "CleanUp Methods"
		
		/// <summary>
		/// CleanUp the Test Suite.
		/// You may conduct any clean up actions such as removal of temporary files etc here.
		///</summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		#endregion	
			
		#region "Step Methods"
		
		/// <summary>
		/// Test case that creates a new <see cref="TbAkPostBukuBesar"/> instance and persists it.
		///</summary>
	    private void Step_01_Insert_Generated()
	    {
	    
   		    // The transaction is disposed without a commit. The inserted mock is therefore not
   		    // expected to remain in the database after this step.
   		    using (TransactionManager transaction = CreateTransaction())
   		    {
			
				// **********************************************
				// *** Part 1 ***
				// **********************************************
				// create a new instance	
				mock = CreateMockInstance(transaction);
				
				// try to insert the created instance
				Assert.IsTrue(DataRepository.TbAkPostBukuBesarProvider.Insert(transaction, mock), "Insert failed");

				Console.WriteLine("DataRepository.TbAkPostBukuBesarProvider.Insert(mock):");
				Console.WriteLine(mock);
   		    }
   		
	    }

		/// <summary>
		/// This test case test the `Find` method of the Provider.
		///</summary>
	    private void Step_02_SelectAll_Generated()
	    {
	    
   		    using (TransactionManager transaction = CreateTransaction())
   		    {
   		    
				// call the Find method
				int count = -1;
				// A null transaction-free filter with an empty where clause, start 0 and page
				// length 10 returns up to 10 rows. The step only checks that the query ran and
				// that count is not negative, so an empty table passes.
				mockCollection = DataRepository.TbAkPostBukuBesarProvider.Find(transaction, null, String.Empty, 0, 10, out count);
				
				// check the result
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				
				Console.WriteLine("DataRepository.TbAkPostBukuBesarProvider.Find():");
				Console.WriteLine(mockCollection);


				// get paged 
				count = -1;			
				mockCollection = DataRepository.TbAkPostBukuBesarProvider.GetPaged(transaction, 0, 10, out count);
				
				// check the result
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count);


			}

	    }

		/// <summary>
		/// This test case test the `DeepLoad` method of the Provider on the first fetched row.
		///</summary>
	    private void Step_03_DeepLoad_Generated()
	    {
  		    using (TransactionManager transaction = CreateTransaction())
   		    {
			
				// create the index parameters
				int count = -1;
				mock = CreateMockInstance(transaction);
				// This fetches at most 10 rows starting at index 0. When the table is empty, the
				// deep load below is skipped and the step still passes.
				mockCollection = DataRepository.TbAkPostBukuBesarProvider.GetPaged(transaction, 0, 10, out count);

				// add event handler to deal with deep loading exceptions.
				DataRepository.TbAkPostBukuBesarProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
				{
					// This cancels deep loading once the session holds more than three entries. It
					// keeps related-entity graphs from being followed without limit.
					if (e.DeepSession.Count > 3) e.Cancel = true;
				};
				
				// try to deep load rows the fetched rows
				if (mockCollection.Count > 0)
				{
					DataRepository.TbAkPostBukuBesarProvider.DeepLoad(transaction, mockCollection[0]);
					Console.WriteLine("TbAkPostBukuBesar instance correctly deep loaded at 1 level.");
					// The mock is added only to the in-memory collection. It is never inserted
					// into the database by this step.
					mockCollection.Add(mock);
				}
		
		}	
   		    
	    }	

		/// <summary>
		/// This test case test the `Update()` method of the Provider.
		///</summary>
	    private void Step_04_Update_Generated()
	    {
   		    using (TransactionManager transaction = CreateTransaction())
   		    {
				// create a new instance
				mock = CreateMockInstance(transaction);
				
				// insert the new instance
				Assert.IsTrue(DataRepository.TbAkPostBukuBesarProvider.Insert(transaction, mock), "Insert failed");
				
				// update the instance with new values
				UpdateMockInstance(transaction, mock);

				// try to update the mock instance.
				Assert.IsTrue(DataRepository.TbAkPostBukuBesarProvider.Update(transaction, mock), "Update failed.");

				Console.WriteLine("DataRepository.TbAkPostBukuBesarProvider.Update(mock):");
				Console.WriteLine(mock);
   		    }   			
	    }
	    
		/// <summary>
		/// This test case test the `Delete()` method of the Provider.
		///</summary>
	    private void Step_05_Delete_Generated()
	    {
        
   		    using (TransactionManager transaction = CreateTransaction())
   		    {
   		        			
				// create a new instance
				mock = CreateMockInstance(transaction);
				
				// insert a pre-requisite row
				DataRepository.TbAkPostBukuBesarProvider.Insert(transaction, mock);

				// try to delete the row
				Assert.IsTrue(DataRepository.TbAkPostBukuBesarProvider.Delete(transaction, mock), "Delete failed.");
							
				Console.WriteLine("DataRepository.TbAkPostBukuBesarProvider.Delete(mock):");
				Console.WriteLine(mock);
   		    }   		    
	    }

		/// <summary>
		/// Test case that serializes a single entity.
		///</summary>
	    private void Step_06_SerializeEntity_Generated()
	    {
   		    using (TransactionManager transaction = CreateTransaction())
   		    {

				// the name of the temporary file
				string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbAkPostBukuBesar.xml");

				// create a new instance
				mock = CreateMockInstance(transaction);

				// serialize the entity.
				EntityHelper.SerializeXml(mock, file);

				// check if the entity file exists
				Assert.IsTrue(File.Exists(file), "Serialized mock not found");

				Console.WriteLine("mock correctly serialized to a temporary file.");

			}

	    }

		/// <summary>
		/// Test case that de-serializes a single entity.
		///</summary>
	    private void Step_07_DeserializeEntity_Generated()
	    {
			// the name of the temporary file
			string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbAkPostBukuBesar.xml");

			// This fails when Step 06 has not run or has not written the file, for example when
			// Step 07 is run on its own.
			Assert.IsTrue(File.Exists(file), "Serialized mock file not found to deserialize");

			// get the xml string from a file and de-serialize it
			using(StreamReader reader = File.OpenText(file))
			{
				 TbAkPostBukuBesar entity = EntityHelper.DeserializeEntityXml<TbAkPostBukuBesar>(reader.ReadToEnd());
				 
				// close the StreamReader
				reader.Close();
			} 	
			
			// (Optional) Cleaning the temporary files that were generated.
			File.Delete(file);  		                     
			Console.WriteLine("mock correctly deserialized from a temporary file.");
	    }
	    	    
		/// <summary>
		/// Test case that serializes an entity collection to Xml.
		///</summary>
	    private void Step_08_SerializeCollection_Generated()
	    {
   		    using (TransactionManager transaction = CreateTransaction())
   		    {
				// the name of the temporary file
				string file = Path.Combine(Path.GetTempPath(), "temp_TbAkPostBukuBesarCollection.xml");

				// create a new instance
				mock = CreateMockInstance(transaction);
				
				// create a new collection and add the instance to it
				TList<TbAkPostBukuBesar> col = new TList<TbAkPostBukuBesar>();
				col.Add(mock);			
				
				// serialize the collection
				EntityHelper.SerializeXml<TbAkPostBukuBesar>(col, file);

				// check if the entity file exists
				Assert.IsTrue(File.Exists(file), "Serialized mock collection not found");
				
				Console.WriteLine("TList<TbAkPostBukuBesar> correctly serialized to a temporary file.");
	    	}
	    }

		/// <summary>
		/// Test case that de-serializes an entity collection from Xml.
		///</summary>
	    private void Step_09_DeserializeCollection_Generated()
	    {
			// the name of the temporary file
			string file = Path.Combine(Path.GetTempPath(), "temp_TbAkPostBukuBesarCollection.xml");

			Assert.IsTrue(File.Exists(file), "Serialized mock file not found to deserialize");

			// get the xml string from a file and de-serialize it
			
			XmlSerializer deserializer = new XmlSerializer(typeof(TList<TbAkPostBukuBesar>));
			
			using(FileStream fs = new FileStream(file, FileMode.Open))
			{
				TList<TbAkPostBukuBesar> deserializedCollection = (TList<TbAkPostBukuBesar>) deserializer.Deserialize(fs);
				
				// close the stream
				fs.Close();
			}
			
			// (Optional) Cleaning the temporary files that were generated.
			File.Delete(file);
			
			Console.WriteLine("TList<TbAkPostBukuBesar> correctly deserialized from a temporary file.");		

	    }		

		/// <summary>
		/// This test case inserts an entity as a prerequisite for the Foreign Keys of the entity.
		///</summary>
		private void Step_10_FK_Generated()
		{
   		    using (TransactionManager transaction = CreateTransaction())
   		    {
   		    
				// create the instances
				TbAkPostBukuBesar _mock = CreateMockInstance(transaction);
				bool Inserted  =  DataRepository.TbAkPostBukuBesarProvider.Insert(transaction, _mock);
				Assert.IsTrue(Inserted, "Could Not Test FK, Insert Failed");
			}
		}
		
		/// <summary>
		/// This test case gets one row using the key of a unique index of the entity.
		///</summary>
		private void Step_11_IX_Generated()
		{
   		    using (TransactionManager transaction = CreateTransaction())
   		    {
   		    
				// create the instances
				TbAkPostBukuBesar _mock = CreateMockInstance(transaction);
				bool Inserted  =  DataRepository.TbAkPostBukuBesarProvider.Insert(transaction, _mock);
				Assert.IsTrue(Inserted, "Could Not Test IX, Insert Failed");

				// The lookup uses the values of the unique index. The result is not asserted, so
				// this step fails only if the insert fails or the call throws.
				TbAkPostBukuBesar tmp = DataRepository.TbAkPostBukuBesarProvider.GetByNoAkunNoBuktiKeteranganDebetKredit(transaction, _mock.NoAkun, _mock.NoBukti, _mock.Keterangan, _mock.Debet, _mock.Kredit);

   		    }
   		    		
		}

		/// <summary>
		/// This test case test the methods defined in the <see cref="EntityHelper"/> class.
		/// </summary>
	    private void Step_20_TestEntityHelper_Generated()
	    {        
   		    using (TransactionManager transaction = CreateTransaction())
   		    {	        			
				mock = CreateMockInstance(transaction);

				// clone the entity 
				TbAkPostBukuBesar copy = mock.Copy();
				TbAkPostBukuBesar clone = (TbAkPostBukuBesar) mock.Clone();
				
				// check if the copied values are equal 
				Assert.IsTrue(TbAkPostBukuBesarBase.ValueEquals(clone, mock), "Clone is not working");

			}
	    }
		#endregion

		#region "Creator Methods"

		/// <summary>
		/// Creates a new <see cref="TbAkPostBukuBesar"/> instance.
		///</summary>			
		public static TbAkPostBukuBesar CreateMockInstance_Generated(TransactionManager tm)
		{
		
			TbAkPostBukuBesar entity = new TbAkPostBukuBesar();
			// Several string values carry suffixes such as "84", "29" and "2d". These keep the
			// values distinct from the base text used for the other fields.
			entity.NoAkun = @"HWOSBORNZDZFDZUAZXIQATBL84";
			entity.Nama = @"HWOSBORNZDZFDZUAZXIQATBL";
			entity.Tanggal = new System.DateTime(2011, 9, 29, 16, 23, 1, 868);
			entity.NoBukti = @"HWOSBORNZDZFDZUAZXIQATBL29";
			entity.Keterangan = @"IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGY2d";
			// Debet and Kredit both hold 134. Together with NoAkun, NoBukti and Keterangan, they
			// form the unique index key looked up in Step 11.
			entity.Debet = 134M;
			entity.Kredit = 134M;
			entity.SubKategori = @"HWOSBORNZDZFDZUAZXIQATBL";
			entity.SaldoNormal = @"HWOSBORNZDZFDZUAZXIQATBL";
			entity.JournalNum = 134;
			entity.Info = @"HWOSBORNZDZFDZUAZXIQATBL";
			entity.Saldo = 134M;
			// The entity is added to a throwaway list and removed again. The list is discarded, so
			// the returned entity is not left in any collection.
			TList<TbAkPostBukuBesar> list = new TList<TbAkPostBukuBesar>();
			list.Add(entity);
			list.Remove(entity);
			return entity;
		}			
		#endregion

		#region "Update Methods"
		
		/// <summary>
		/// Updates an entity with non-primary-key data
		///</summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbAkPostBukuBesar mock)
		{
			
			// Every field gets a value that differs from the value set at creation, except the
			// decimal fields and JournalNum, which stay at 134. Because of this, the unique key
			// changes only through its string parts.
			mock.NoAkun = @"HWOSBORNZDZFDZUAZXIQATBLd82";
			mock.Nama = @"HWOSBORNZDZFDZUAZXIQATBL2";
			// The time is one millisecond later than the creation value, 868 becoming 869, so
			// Tanggal still differs from the value set at creation.
			mock.Tanggal = new System.DateTime(2011, 9, 29, 16, 23, 1, 869);
			mock.NoBukti = @"HWOSBORNZDZFDZUAZXIQATBL922";
			mock.Keterangan = @"IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGYab2";
			mock.Debet = 134M;
			mock.Kredit = 134M;
			mock.SubKategori = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.SaldoNormal = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.JournalNum = 134;
			mock.Info = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Saldo = 134M;
		}		
		#endregion	
	
		#endregion "Generated Test Case Methods"
	}
}
