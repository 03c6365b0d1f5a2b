/*
 * Exercises the TbAkCoa data provider and the entity helpers through NUnit tests named Step_01 to
 * Step_20. Each public [Test] method only forwards to a private _Generated method, and
 * CreateMockInstance and UpdateMockInstance forward the same way to fixed-value builders. Database
 * steps open a TransactionManager through CreateTransaction and make their provider calls inside
 * it; no step here calls Commit. Steps 07 and 09 read temporary XML files that steps 06 and 08
 * write, so they depend on those steps running first in the same run.
 */
#region Using Directives

using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using NUnit.Framework;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.UnitTests
{
	/// <summary>
	///This is a test class for DBtiketTool.Entities.TbAkCoaTest and is intended
	///to contain all DBtiketTool.Entities.TbAkCoaTest Unit Tests
	///</summary>
	[TestFixture]
	public class TbAkCoaTest
	{
/// <summary>
/// Shared by several steps, and each of those steps assigns it before use, so no step relies on a
/// value another step left behind.
/// </summary>
private TbAkCoa mock = null;
private TList<TbAkCoa> mockCollection = null;


		/// <summary>
		///Helper function for the <see cref="TransactionManager"/>
		/// </summary>		
		/// <returns>A new instance of the <see cref="TransactionManager"/> class</returns>
		private static TransactionManager CreateTransaction()
		{
			// Stays null when the provider reports no transaction support; callers wrap the result
			// in using, which accepts null and then skips Dispose, and the provider calls then
			// receive null as tm.
			TransactionManager transaction = null;
			
			//Create a TransactionManager instance if supported
			if(DataRepository.Provider.IsTransactionSupported)
			{
				transaction = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets reads in this transaction see rows that other transactions
				// have not committed.
				transaction.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
		
			return transaction;
		}

		/// <summary>
		/// Prints a banner with the active provider's name; Init calls it once per fixture.
		/// </summary>
		public static void Init_Generated()
		{
			System.Console.WriteLine(new string('-', 75));
			System.Console.WriteLine("-- Testing the TbAkCoa Entity with the {0} --", DataRepository.Provider.Name);
			System.Console.WriteLine(new string('-', 75));
		}

		public static void CleanUp_Generated()
		{
			System.Console.WriteLine("All Tests Completed");
			System.Console.WriteLine();
		}

		
		private void Step_01_Insert_Generated()
		{
			//Simple Insert
			using ( TransactionManager tm = CreateTransaction() ) 
			{
			
			mock = CreateMockInstance(tm);
			
			// Insert must return true, and the mock is printed afterwards so the output shows its
			// state after the provider has handled it.
			Assert.IsTrue( DataRepository.TbAkCoaProvider.Insert( tm, mock), "Insert failed");
			
			System.Console.WriteLine( "DataRepository.TbAkCoaProvider.Insert(mock):" );
			System.Console.WriteLine( mock );
		
			}
		}

		
		private void Step_02_SelectAll_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				//Simple SELECT all command
				int count = -1;
				// count starts at -1, so the check below passes only if Find writes a non-negative
				// total through the out parameter.
				mockCollection = DataRepository.TbAkCoaProvider.Find(tm, null, string.Empty, 0, 10, out count);
				
				//The total number of rows and the the item count in the collection should be more or less the same
				Assert.IsTrue( count >= 0 && mockCollection!=null, "Query Failed to issue Find Command.");
				System.Console.WriteLine( "DataRepository.TbAkCoaProvider.Find():" );
				System.Console.WriteLine(mockCollection);
				
				//Creating a optimized paged collection
				count = -1;
				// count is reset to -1 for the same reason before GetPaged.
				mockCollection = DataRepository.TbAkCoaProvider.GetPaged(tm, 0, 10, out count);	
				Assert.IsTrue( count >= 0 && mockCollection!=null, "Query Failed to issue GetPaged Command.");
				System.Console.WriteLine("#get paged count: " + count);
			}
		}

		
		private void Step_03_DeepLoad_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				int count = -1;
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbAkCoaProvider.GetPaged(tm, 0, 10, out count);
				
				// The handler cancels deep loading once the session holds more than 3 entries,
				// that is at the 4th; it is added to the provider's event every time this step
				// runs and is never removed.
				DataRepository.TbAkCoaProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
				{
					if ( e.DeepSession.Count > 3 ) e.Cancel = true;
				};
				
				// With an empty table nothing is deep loaded and the step ends without any
				// assertion.
				if ( mockCollection.Count > 0 )
				{
					DataRepository.TbAkCoaProvider.DeepLoad(tm, mockCollection[0]);
					
					System.Console.WriteLine( "TbAkCoa instance correctly deep loaded at 1 level.");
					
					mockCollection.Add(mock);
				}
			}
		}
				
		
		private void Step_04_Update_Generated()
		{
			//Simple Update.
			using ( TransactionManager tm = CreateTransaction() ) 
			{			
			mock = CreateMockInstance(tm);
			
			// The mock is inserted first so that Update works on a row that exists within this
			// transaction.
			Assert.IsTrue( DataRepository.TbAkCoaProvider.Insert( tm, mock), "Insert failed");
						
			// UpdateMockInstance changes every column, NoAkun included.
			UpdateMockInstance(tm, mock);
			
			Assert.IsTrue( DataRepository.TbAkCoaProvider.Update( tm, mock ) , "Update failed.");
			
			System.Console.WriteLine( "DataRepository.TbAkCoaProvider.Update(mock):" );
			System.Console.WriteLine( mock );
			
			}
		}

		
		private void Step_05_Delete_Generated()
		{
			//Simple Delete.
			using ( TransactionManager tm = CreateTransaction() ) 
			{			
			mock = CreateMockInstance(tm);
			
			//Deleting an item with primary key required for delete operation.						
			DataRepository.TbAkCoaProvider.Insert( tm, mock);
			
			// The Insert result above is not asserted, so only the Delete result decides this
			// step.
			Assert.IsTrue( DataRepository.TbAkCoaProvider.Delete(tm, mock), "Delete failed.");
			
			System.Console.WriteLine( "DataRepository.TbAkCoaProvider.Delete(mock):" );
			System.Console.WriteLine( mock );
			
			}
		}

		
		private void Step_06_SerializeEntity_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() ) 
			{
		
			mock = CreateMockInstance(tm);
			
			//Serialize item
			string path = Path.Combine(Path.GetTempPath(), "temp_TbAkCoa.xml");
			// The file name in the temp folder is fixed; Step_07 reads and then deletes this same
			// file.
			EntityHelper.SerializeXml(mock, path);

			Assert.IsTrue( File.Exists(path), "Serialized mock not found");
			
			System.Console.WriteLine( "mock correctly serialized to a temporary file."); 
				
			}
		}

		
		private void Step_07_DeserializeEntity_Generated()
		{		
			//Deserialize item						
			string path = Path.Combine(Path.GetTempPath(), "temp_TbAkCoa.xml");
			// Fails if Step_06 has not left the file earlier in this run.
			Assert.IsTrue( File.Exists(path), "Serialized mock file not found to deserialize");		
			
			using (StreamReader sr = File.OpenText(path))
			{
				// The entity is deserialized only to show that the XML reads back; its values are
				// not compared with the mock.
				TbAkCoa entity = EntityHelper.DeserializeEntityXml<TbAkCoa>(sr.ReadToEnd());
				sr.Close();
			}
			
			// Once the file is deleted, running this step again without Step_06 fails the
			// assertion above.
			File.Delete(path);
			System.Console.WriteLine( "mock correctly deserialized from a temporary file."); 
		}

		
		private void Step_08_SerializeCollection_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() ) 
			{
		
			// Fixed path shared with Step_09, which reads and then deletes it.
			string filepath = Path.Combine(Path.GetTempPath(), "temp_TbAkCoaCollection.xml");
				
			//Create an example `TbAkCoa` object
			mock = CreateMockInstance(tm);
			
			//`TbAkCoa` instances are normally accessed via a TList<> query property
			//typically returned from the DataRepository...
			TList<TbAkCoa> mockCollection = new TList<TbAkCoa>();
			mockCollection.Add(mock); //Pretend that the ExampleDataProvider generated this...
			
			//Serialize the collection to XML. You can also call the generic Serialize classes
			EntityHelper.SerializeXml<TbAkCoa>(mockCollection, filepath);
			Assert.IsTrue( File.Exists(filepath), "Serialized mock collection not found");			
			System.Console.WriteLine( "TList<TbAkCoa> correctly serialized to a temporary file."); 
			
			}
		}

		
		private void Step_09_DeserializeCollection_Generated()
		{
			//Deserialize test
			string filepath = Path.Combine(Path.GetTempPath(), "temp_TbAkCoaCollection.xml");
			Assert.IsTrue( File.Exists(filepath), "Serialized mock file not found to deserialize");			
			
			// Reads the file with a plain XmlSerializer for TList<TbAkCoa>, not through
			// EntityHelper, so the output of EntityHelper.SerializeXml must be readable by the
			// standard serializer.
			XmlSerializer oXmlSerializer = new XmlSerializer(typeof(TList<TbAkCoa>));
			using (FileStream strReader = new FileStream(filepath, FileMode.Open))
			{
				TList<TbAkCoa> mockCollection = (TList<TbAkCoa>)oXmlSerializer.Deserialize(strReader);
				strReader.Close();
			}
			
			//Delete temporary file...
			File.Delete(filepath);
			
			System.Console.WriteLine( "TList<TbAkCoa> correctly deserialized from a temporary file."); 
		}


		private void Step_10_FK_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() ) 
			{
			
			// This local mock hides the field; the step only asserts that Insert succeeds.
			TbAkCoa mock = CreateMockInstance(tm);
			bool OperationResult = DataRepository.TbAkCoaProvider.Insert(tm, mock);
			Assert.IsTrue( OperationResult, "Could Not Test FK, Insert Failed");
		
			}
		}


		private void Step_11_IX_Generated()
		{
		using ( TransactionManager tm = CreateTransaction() ) 
		{						
		TbAkCoa mock = CreateMockInstance(tm);
		bool OperationResult = DataRepository.TbAkCoaProvider.Insert(tm, mock);
		Assert.IsTrue( OperationResult, "Could Not Test IX, Insert Failed");
		// Looks up the inserted row by NoAkun; the result is not asserted.
		TbAkCoa fetched = DataRepository.TbAkCoaProvider.GetByNoAkun(tm, mock.NoAkun);
		}
		}


		private void Step_20_TestEntityHelper_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() ) 
			{
			// The result of Copy is replaced by the result of Clone before the check, so
			// ValueEquals only asserts Clone.
			mock = CreateMockInstance(tm);
			
			// Clone the mock to a new instance using the EntityBase helper methods.
			TbAkCoa mockCopy = mock.Copy();
	
			// Clone the item.
			mockCopy = (TbAkCoa)mock.Clone();

			//Assert for both items.
			Assert.IsTrue(TbAkCoa.ValueEquals(mockCopy,mock), "Clone is not working");
					
			}
		}
		#region Customs Helper Methods

		///<summary>
		/// Creates a new <see cref="TbAkCoa"/> instance for testing
		///</summary>
		public static TbAkCoa CreateMockInstance_Generated(TransactionManager tm)
		{
			TbAkCoa mock = new TbAkCoa();
			// The values are constants, so every call builds an entity with the same NoAkun and
			// field values.
			mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL56";
			mock.Nama = "OUWMCRJRPTDWHBFTWDCDPUHBBPHUJOSRZERGKGYNGTFOJUFLMXBNFELVNVKOLQIABMXDKZIPFPXWOUSIJWIMNFMVTWTQWKCQLFNWXDBNOMIQIPGTCDEPIWNWBCKOGS";
			mock.SaldoNormal = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Keterangan = string.Empty;
			mock.Kategori = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.SubKategori = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.No = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Kode = "HWOSBORNZDZFDZUAZXIQATBL";

			TList<TbAkCoa> mockCollection = new TList<TbAkCoa>();
			mockCollection.Add(mock);
			// After Remove the collection is dropped, so the mock is returned outside any
			// collection.
			mockCollection.Remove(mock); //to clear all tracking..
			
			return mock;
		}		

		///<summary>
		/// Updates an existing <see cref="TbAkCoa"/> instance for testing
		///</summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbAkCoa mock)
		{
			// Each value gains a suffix, so the mock's values differ from those set by
			// CreateMockInstance_Generated.
			mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL1a2";
			mock.Nama = "OUWMCRJRPTDWHBFTWDCDPUHBBPHUJOSRZERGKGYNGTFOJUFLMXBNFELVNVKOLQIABMXDKZIPFPXWOUSIJWIMNFMVTWTQWKCQLFNWXDBNOMIQIPGTCDEPIWNWBCKOGS2";
			mock.SaldoNormal = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Keterangan = "2";
			mock.Kategori = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.SubKategori = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.No = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Kode = "HWOSBORNZDZFDZUAZXIQATBL2";
		}
		#endregion Customs Helper Methods

		public TbAkCoaTest()
		{
		}

		/// <summary>
		/// Runs once before all tests in the fixture.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		/// <summary>
		/// Runs once after all tests; despite its name it only prints a closing message.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		/// <summary>
		/// Every test below only forwards to its private _Generated step.
		/// </summary>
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

		///<summary>
		/// Creates a new <see cref="TbAkCoa"/> instance for testing
		///</summary>
		public static TbAkCoa CreateMockInstance(TransactionManager tm)
		{
			// Forwards to the _Generated builder, which receives tm but does not use it.
			return CreateMockInstance_Generated(tm);
		}

		///<summary>
		/// Updates an existing <see cref="TbAkCoa"/> instance for testing
		///</summary>
		public static void UpdateMockInstance(TransactionManager tm, TbAkCoa mock)
		{
			// Mutates the passed mock in place; the caller still has to call Update to store the
			// changes.
			UpdateMockInstance_Generated(tm, mock);
		}
	}
}
