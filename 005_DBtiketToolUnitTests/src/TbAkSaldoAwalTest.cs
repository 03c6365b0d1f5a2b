#region Using Directives

using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;

using DBtiketTool;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;


using NUnit.Framework;


#endregion

namespace DBtiketTool.UnitTests
{
	/// <summary>
	///	This class is used to test the TbAkSaldoAwal object and all method overloads 
	///	that exists in the Data Repository.
	/// </summary>
	
	[TestFixture]
	public class TbAkSaldoAwalTest
	{
		#region Declarations
		
		private TbAkSaldoAwal mock = null;
		private TList<TbAkSaldoAwal> mockCollection = null;
		#endregion

		#region Initialize and Dispose
		/// <summary>
		///		The InitSuite Environment.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		/// <summary>
		///		The CleanUp Test Suite Environment.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		#endregion
		
		#region Insert Test
		/// <summary>
		///	A Test Case For Inserting A TbAkSaldoAwal Record.
		/// </summary>
		[Test] 
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		#endregion

		#region Find Tests
		/// <summary>
		///	A Test Case For Running TbAkSaldoAwalProvider.Find Method.
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		#endregion
				
		#region DeepLoad Tests
		/// <summary>
		///	A Test Case For Testing DeepLoad.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		#endregion

		#region Edit Tests
		/// <summary>
		///	A Test Case For Updating A TbAkSaldoAwal Record.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		#endregion

		#region Delete Test
		/// <summary>
		///	A Test Case Deleting a TbAkSaldoAwal Record. 
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		#endregion
		
		#region Serialize Entity Test
		/// <summary>
		///	A Serialize Test for a TbAkSaldoAwal Record. 
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		///	A Deserialize Test for a TbAkSaldoAwal Record. 
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		
		/// <summary>
		///	A Serialize Test for a TbAkSaldoAwal Record. 
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		
		/// <summary>
		///	A Deserialize Test for a TbAkSaldoAwal Record. 
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
		#endregion
		
		#region Helper Functions
		/// <summary>
		///	A Method For Testing Provider Foreign Keys.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		/// Test Indexes
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		
		/// <summary>
		///	A Test Method For Testing Properties and ToString Overload.
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		#endregion

		#region Helper Methods
		
		/// <summary>
		///	Helper method to create a mock instance for testing.
		/// </summary>
		public static TbAkSaldoAwal CreateMockInstance(TransactionManager tm)
		{
			return CreateMockInstance_Generated(tm);		
		}
		
		/// <summary>
		/// Helper method to update a mock instance for testing.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbAkSaldoAwal mock)
		{	
			UpdateMockInstance_Generated(tm, mock);
		}

		/// <summary>
		/// Helper methd to create Transaction
		/// </summary>
		/// <returns></returns>
		static TransactionManager CreateTransaction()
		{
			// Stays null when the provider has no transaction support; callers wrap it in using,
			// which accepts null, and providers receive a null manager.
			TransactionManager tm = null;
			if ( DataRepository.Provider.IsTransactionSupported )
			{
				tm = DataRepository.Provider.CreateTransaction();
				// The transaction is never committed, so disposing it at the end of each using
				// block rolls back every insert, update and delete the tests make.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tm;
		}
		
		#endregion

		#region Generated Region For Unit Test

		/// <summary>
		///		The InitSuite Environment for this generated test case.
		/// </summary>
		public static void Init_Generated()
		{
			System.Console.WriteLine(new string('-', 75));
			System.Console.WriteLine("-- Testing the TbAkSaldoAwal Entity with the {0} --", DataRepository.Provider.Name);
			System.Console.WriteLine(new string('-', 75));
		}

		/// <summary>
		///		The CleanUp Test Suite Environment for this generated test case.
		/// </summary>
		public static void CleanUp_Generated()
		{
			System.Console.WriteLine("All Tests Completed");
			System.Console.WriteLine();
		}
	
		#region Insert Test
		
		/// <summary>
		/// A test case for testing the Insert Method.
		/// </summary>
		///
		/// <remarks>
		/// In a real world method this should probabaly be done across more coarse methods and parameters 
		/// However, this does prove the point that the method is working by itself. You would then create 
		/// mulitple suites for each method to prove similar methods that access the table that may produce different
		/// results or test alternate indexes.
		/// </remarks>
		private void Step_01_Insert_Generated()
		{
			using ( TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
			
				Assert.IsTrue(DataRepository.TbAkSaldoAwalProvider.Insert(tm, mock), "Insert failed");

				System.Console.WriteLine("DataRepository.TbAkSaldoAwalProvider.Insert(mock):");
				System.Console.WriteLine(mock);	
			}
		}
		#endregion
		
		#region Find Tests
		
		/// <summary>
		///  A test case for testing the SelectAll Method.
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{	
			using ( TransactionManager tm = CreateTransaction())
			{
				// Starting at -1 lets the assertion below tell "no value written" apart from a
				// valid count of zero.
				int count = -1;
				// A null filter with an empty sort asks for all rows; start index 0 and page
				// length 10 take the first page, and count receives the total.
				mockCollection = DataRepository.TbAkSaldoAwalProvider.Find(tm, null, string.Empty, 0, 10, out count);
	
				//Assert to ensure the query works and the results return correct the correct type.
				Assert.IsTrue(count >=0 && mockCollection != null, "Query Failed to issue Find Command.");
		
				System.Console.WriteLine("DataRepository.TbAkSaldoAwalProvider.Find():");
				System.Console.WriteLine(mockCollection);
				
				// Reset so the next assertion checks the count from GetPaged and not the value
				// left by Find.
				count = -1;
				mockCollection = DataRepository.TbAkSaldoAwalProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >=0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				System.Console.WriteLine("#get paged count: " + count);			
			}			    
		}
		
		#endregion		

		#region DeepLoad Tests
		
		/// <summary>
		/// A test case for testing the DeepLoad Method with deep parameter.
		/// </summary>
		///<remarks>
		/// Attempts to load full object graph
		/// </remarks>
		private void Step_03_DeepLoad_Generated()
		{
			using ( TransactionManager tm = CreateTransaction())
			{
				int count = -1;	
				mock = CreateMockInstance(tm); 
			
				// Call Find Method leveraging the DeepLoad
				mockCollection = DataRepository.TbAkSaldoAwalProvider.GetPaged(tm, 0, 10, out count);
				
				// This handler is attached on every run and never removed, so each run of this
				// step adds another copy to the provider's DeepLoading event.
				DataRepository.TbAkSaldoAwalProvider.DeepLoading += new EntityProviderBaseCore<TbAkSaldoAwal, TbAkSaldoAwalKey>.DeepLoadingEventHandler(delegate(object sender, DeepSessionEventArgs e)
				{
    				// Cancels deep loading once the session holds more than three entries, which
    				// keeps cyclic relations from recursing without end.
    				if (e.DeepSession.Count > 3)
    					e.Cancel = true;
				});

		        // Get First Entity and Load Children
		        if (mockCollection.Count > 0)
		        {
					// Deep Load this object to 1 level.
					DataRepository.TbAkSaldoAwalProvider.DeepLoad(tm, mockCollection[0]);

					System.Console.WriteLine("TbAkSaldoAwal instance correctly deep loaded at 1 level.");
					// The mock is only added to the in-memory list; it is never inserted, so the
					// database is not touched by this line.
					mockCollection.Add(mock);
		        }			
			}	
		}
		#endregion
		
		#region Update Tests
		
		/// <summary>
		///  A test case for testing the Update Method.
		/// </summary>
		private void Step_04_Update_Generated()
		{			
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				Assert.IsTrue(DataRepository.TbAkSaldoAwalProvider.Insert(tm, mock), "Insert failed");
				// Updated values are applied after the insert, so the row written is the created
				// one and Update then writes the changed values to it.
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbAkSaldoAwalProvider.Update(tm, mock), "Update failed.");		
	
				System.Console.WriteLine("DataRepository.TbAkSaldoAwalProvider.Update(mock):");			
				System.Console.WriteLine(mock);
			}
		}
		#endregion
		
		#region Delete Tests
		/// <summary>
		/// A test case for testing the Delete Method.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				//Instantiate test object and insert
				mock = CreateMockInstance(tm);
				// The insert result is not asserted here; if it fails, the Delete assertion below
				// is the one that reports it.
				DataRepository.TbAkSaldoAwalProvider.Insert(tm, mock);

				// Test Delete
				Assert.IsTrue(DataRepository.TbAkSaldoAwalProvider.Delete(tm, mock), "Delete failed.");

				System.Console.WriteLine("DataRepository.TbAkSaldoAwalProvider.Delete(mock):");
				System.Console.WriteLine(mock);
			}
		}		
		#endregion
		
		#region Serialize Entity Test		
		/// <summary>
		///  A test case for testing the Serializeable Method.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				//Instantiate test object
				mock = CreateMockInstance(tm);			
				// The name is fixed under the temp folder and shared with Step_07; changing it
				// here without changing it there breaks the deserialize step.
				string FileName = Path.Combine(Path.GetTempPath(), "temp_TbAkSaldoAwal.xml");

				// Test Serialization
				EntityHelper.SerializeXml(mock, FileName);
				Assert.IsTrue(File.Exists(FileName), "Serialized mock not found");
				
				System.Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		///  A test case for testing the Deserializeable Method.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// Step_06 writes this path and this step deletes it, so the fixture relies on NUnit
			// running steps in name order: a missing file means Step_06 did not run first or
			// failed.
			string FileName = Path.Combine(Path.GetTempPath(), "temp_TbAkSaldoAwal.xml");		
			// Test Deserialization
			Assert.IsTrue(File.Exists(FileName), "Serialized mock file not found to deserialize");
			using (StreamReader sr = File.OpenText(FileName) )
			{
				string xmlString = sr.ReadToEnd();
				// Only checks that deserializing throws no exception; the result is not compared
				// with the written entity.
				object obj = EntityHelper.DeserializeEntityXml<TbAkSaldoAwal>( xmlString);
				// Closing inside the using block is redundant with the dispose but harmless.
				sr.Close();
			}			
			File.Delete(FileName);
			System.Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		///  A test case for testing the Serializeable Method.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				string FileName = Path.Combine(Path.GetTempPath(), "temp_TbAkSaldoAwalCollection.xml");
				mock = CreateMockInstance(tm);			
							
				TList<TbAkSaldoAwal> col = new TList<TbAkSaldoAwal>();
				col.Add(mock);			
			
				// Test Serialization				
				EntityHelper.SerializeXml(col, FileName);
				Assert.IsTrue(File.Exists(FileName), "Serialized mock collection not found");
				
				System.Console.WriteLine("TList<TbAkSaldoAwal> correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		///  A test case for testing the Deserializeable Method.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// The file comes from Step_08 and is deleted here, so running this step twice, or
			// without Step_08 first, fails the existence assertion.
			string FileName = Path.Combine(Path.GetTempPath(), "temp_TbAkSaldoAwalCollection.xml");		
			Assert.IsTrue(File.Exists(FileName), "Serialized mock file not found to deserialize");			
			// Test Deserialization						
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbAkSaldoAwal>));  
			using (FileStream stream = new FileStream(FileName, FileMode.Open))  
			{  
				// Read through XmlSerializer directly, not EntityHelper, so this step also checks
				// that the collection type can be handled by the plain serializer.
				TList<TbAkSaldoAwal> col = (TList<TbAkSaldoAwal>)serializer.Deserialize(stream);  
				stream.Close();  			
			} 			
			File.Delete(FileName);						
			System.Console.WriteLine("TList<TbAkSaldoAwal> correctly deserialized from a temporary file.");
		}
		#endregion
		
		#region Helper Functions
		/// <summary>
		/// A test case for testing the restendforeignkey schema
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// A local that hides the mock field, so this test leaves the shared field as
				// earlier steps set it.
				TbAkSaldoAwal mock = CreateMockInstance(tm);
				bool success = DataRepository.TbAkSaldoAwalProvider.Insert(tm, mock);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");						
			}
		}
		
		/// <summary>
		/// A test case for testing the restendindexes schema
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbAkSaldoAwal mock = CreateMockInstance(tm);
				bool success = DataRepository.TbAkSaldoAwalProvider.Insert(tm, mock);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
			
				// Test by index.
					TbAkSaldoAwal fetched = DataRepository.TbAkSaldoAwalProvider.GetByNoAkunTanggalKeterangan(tm, mock.NoAkun, mock.Tanggal, mock.Keterangan);
			}
		}

		#endregion

		#region EntityHelper Helper Methods			
		/// <summary>
		///		A test case for the EntityHelper methods
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Instantiate a new instance
				mock = CreateMockInstance(tm);

				// Clone
				TbAkSaldoAwal clone = mock.Copy();
				clone = (TbAkSaldoAwal)mock.Clone();

				// ValueEquals compares field values, so this checks the clone holds the same data
				// rather than being the same reference.
				Assert.IsTrue(TbAkSaldoAwal.ValueEquals(clone, mock), "Clone is not working");				
			}
		}
		#endregion
		
		#region Helper Methods
		/// <summary>
		///	A Helper Method to create a mock instance for testing.
		/// </summary>
		public static TbAkSaldoAwal CreateMockInstance_Generated(TransactionManager tm)
		{
			TbAkSaldoAwal mock = new TbAkSaldoAwal();		
			mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBLfb";
			// The seven-argument DateTime constructor sets milliseconds too; a column that stores
			// coarser time could make an index lookup on this value miss.
			mock.Tanggal = new DateTime(2011, 9, 29, 16, 23, 21, 296);
			mock.Keterangan = "IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGY31";
			mock.Debet = 110;
			mock.Kredit = 110;
			// The same 110 is used for every numeric column; Bulan and Tahun are not kept to
			// calendar ranges here.
			mock.EntryNum = 110;
			mock.Bulan = 110;
			mock.Tahun = 110;
		
			//Test For Find Collection
			TList<TbAkSaldoAwal> mockCol = new TList<TbAkSaldoAwal>();
			// Adding and then removing leaves the list empty; this only exercises TList Add and
			// Remove on the entity.
			mockCol.Add(mock);
			mockCol.Remove(mock);
		
			return mock;
		}
		
		/// <summary>
		/// A Helper Method to modify a mock instance for testing.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbAkSaldoAwal mock)
		{
			// The three key columns differ from CreateMockInstance_Generated, so a changed record
			// does not share NoAkun, Tanggal and Keterangan with a freshly created one.
			mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBLe22";
			// One millisecond later than the created instance, which keeps the index columns
			// distinct from the original values.
			mock.Tanggal = new DateTime(2011, 9, 29, 16, 23, 21, 297);
			mock.Keterangan = "IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGY7b2";
			mock.Debet = 110;
			mock.Kredit = 110;
			mock.EntryNum = 110;
			mock.Bulan = 110;
			mock.Tahun = 110;
		}

		#endregion
				
		#endregion
	}
}
