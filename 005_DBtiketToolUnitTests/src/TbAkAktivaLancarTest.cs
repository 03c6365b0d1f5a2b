/*
 * Exercises the TbAkAktivaLancar data provider through DataRepository with NUnit. It covers
 * insert, find and paged reads, deep load, update, delete, XML serialization round trips through
 * temp files, lookup by the NoBukti/NoAkun/Tanggal/Keterangan combination, and copy/clone
 * equality. Each public test only forwards to a private _Generated method, and each database step
 * opens its own transaction from CreateTransaction and never commits it. Steps 07 and 09 read
 * files that steps 06 and 08 write, so each reader must run after its writer; the Step_NN prefixes
 * sort in that order. The mock and mockCollection fields are shared and overwritten from step to
 * step.
 */
using System;
using System.IO;
using System.Configuration.Provider;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using NUnit.Framework;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.UnitTests
{
	[TestFixture]
	public class TbAkAktivaLancarTest
	{
		#region Declarations

		/// <summary>
		/// Holds the most recent entity built by a step; most steps replace it, so no step can rely
		/// on what an earlier one left here.
		/// </summary>
		private TbAkAktivaLancar mock;
		/// <summary>
		/// Assigned by Step_02 and Step_03; Step_08 declares a local of the same name that hides
		/// this field.
		/// </summary>
		private TList<TbAkAktivaLancar> mockCollection;
		

		#endregion
		
		#region Constructor
		public TbAkAktivaLancarTest()
		{
		
		}
		#endregion

		#region TestFixtureSetUp and TestFixtureTearDown
    
		/// <summary>
		/// Runs once before any test in the fixture and only prints a banner naming the active
		/// provider.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
		    Init_Generated();
		}
        
		[TestFixtureTearDown]
		public void Dispose()
		{
		    CleanUp_Generated();
		}
		#endregion
		
		#region Individual Tests
				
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
		
		#region Test Helper Methods

		#region CreateMockInstance 
		/// <summary>
		/// 	Creates a new <see cref="TbAkAktivaLancar"/> instance for testing.
		/// </summary>
		/// <returns>
		/// 	A populated Mock instance.
		/// </returns>
		public static TbAkAktivaLancar CreateMockInstance(TransactionManager tm)
		{
			// Returns a new entity with fixed values that has not been inserted; the transaction
			// argument is passed along but the builder never reads it.
			return CreateMockInstance_Generated(tm);
		}
		#endregion CreateMockInstance 
		
		#region UpdateMockInstance
		/// <summary>
		/// 	Populates a <see cref="TbAkAktivaLancar"/> instance with new property values.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbAkAktivaLancar mock)
		{
			// Overwrites the values on the given instance in place rather than returning a new
			// one.
			UpdateMockInstance_Generated(tm, mock);		
		}
		#endregion UpdateMockInstance
		
		/// <summary>
		/// Creates a new transaction for a test.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager transaction = null;
			// When the provider lacks transaction support this returns null, and callers pass that
			// null straight to provider methods; a using block accepts a null resource.
			if ( DataRepository.Provider.IsTransactionSupported )
			{
				transaction = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets reads inside the step see rows written by other open
				// transactions.
				transaction.BeginTransaction( System.Data.IsolationLevel.ReadUncommitted );
			}

			return transaction;
		}
        #endregion
        
        #region Generated Unit Test Code

        public static void Init_Generated()
        {
		    System.Console.WriteLine(new string('-', 75));
		    System.Console.WriteLine("-- Testing the TbAkAktivaLancar Entity with the {0} --", DataRepository.Provider.Name);
		    System.Console.WriteLine(new string('-', 75));
        }
        
        
        public static void CleanUp_Generated()
        {
		    System.Console.WriteLine("All Tests Completed");
		    System.Console.WriteLine();
        }
		
		private void Step_01_Insert_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{
				// Create a new instance
				mock = CreateMockInstance(transaction);
				Assert.IsTrue( DataRepository.TbAkAktivaLancarProvider.Insert(transaction, mock), "Insert failed" );
					
				// output the results
				System.Console.WriteLine("DataRepository.TbAkAktivaLancarProvider.Insert(mock):");
				System.Console.WriteLine(mock);
			}
		}
		
		private void Step_02_SelectAll_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{
				// Starting at -1 means the assertion fails if the out value comes back negative.
				int count = -1;

				// The literal arguments 0 and 10 bound the query; count receives the provider's
				// count through the out parameter.
				mockCollection = DataRepository.TbAkAktivaLancarProvider.Find(transaction, null, "", 0, 10, out count);
					
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
                    
				// output the results
				System.Console.WriteLine("DataRepository.TbAkAktivaLancarProvider.Find():");
				System.Console.WriteLine(mockCollection);
				
				// Get paged count.
				count = -1;
				mockCollection = DataRepository.TbAkAktivaLancarProvider.GetPaged(transaction, 0, 10, out count);
					
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
                    
				System.Console.WriteLine( "#get paged count: " + count.ToString() );
			}
		}

		private void Step_03_DeepLoad_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{	
				int filteredCount = -1;
				// This entity is never inserted; it is only appended to the collection after a
				// deep load.
				mock = CreateMockInstance(transaction);
				mockCollection = DataRepository.TbAkAktivaLancarProvider.GetPaged(transaction, 0, 10, out filteredCount );
				
				// eventhandling
				DataRepository.TbAkAktivaLancarProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
				{
				    if (e.DeepSession.Count > 3 )
						e.Cancel = true;
				};				
				
				// With an empty table the deep load is skipped and the step passes without any
				// assertion.
				if ( mockCollection.Count > 0 )
				{
					// Deep Load the first object.
					DataRepository.TbAkAktivaLancarProvider.DeepLoad(transaction, mockCollection[0]);
					Console.WriteLine("TbAkAktivaLancar instance correctly deep loaded at 1 level.");
					mockCollection.Add(mock);
				}
				
			}
		}

		private void Step_04_Update_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{
				// Create a new instance
				mock = CreateMockInstance(transaction);
				
				// Update needs an existing row, so the entity is inserted first in the same
				// transaction.
				Assert.IsTrue(DataRepository.TbAkAktivaLancarProvider.Insert(transaction, mock), "Insert failed");
				
				// update some values
				UpdateMockInstance(transaction, mock);
				
				// perform update
				Assert.IsTrue(DataRepository.TbAkAktivaLancarProvider.Update(transaction, mock),  "Update failed.");
				
				// output the results
				System.Console.WriteLine("DataRepository.TbAkAktivaLancarProvider.Update(mock):");
				System.Console.WriteLine(mock);
			}
		}
		
		private void Step_05_Delete_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{
				// Create a new instance
				mock = CreateMockInstance(transaction);
				
				// persist the items in the db
				DataRepository.TbAkAktivaLancarProvider.Insert(transaction, mock);

				// perform delete operation
				Assert.IsTrue(DataRepository.TbAkAktivaLancarProvider.Delete(transaction, mock), "Delete failed.");
				
				// output the results
				System.Console.WriteLine("DataRepository.TbAkAktivaLancarProvider.Delete(mock):");
				System.Console.WriteLine(mock);
			}
		}

		private void Step_06_SerializeEntity_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{
				// create a new instance
				mock = CreateMockInstance(transaction);
				
				// Serialize the entity to XML
				string tempFile = Path.Combine(Path.GetTempPath(),"temp_" + "TbAkAktivaLancar" + ".xml");
				EntityHelper.SerializeXml(mock, tempFile);
				
				Assert.IsTrue(File.Exists(tempFile), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
				
			}
		}
		
		private void Step_07_DeserializeEntity_Generated()
		{			
			// Load and Deserialize an Entity from serialized file.
			string tempFile = Path.Combine(Path.GetTempPath(),"temp_" + "TbAkAktivaLancar" + ".xml");
			
			// Fails unless Step_06 has run and left its file behind.
			Assert.IsTrue(File.Exists(tempFile), "Serialized mock file not found to deserialize");
			
			using ( StreamReader streamReader = File.OpenText(tempFile) )
			{
				// Succeeds as long as the XML parses back into an entity; the result is not
				// compared with the mock.
				TbAkAktivaLancar deserialized = EntityHelper.DeserializeEntityXml<TbAkAktivaLancar>(streamReader.ReadToEnd());
				streamReader.Close();
			}

			// Removing the file means a later run of this step fails unless Step_06 runs again
			// first.
			File.Delete(tempFile);
			
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		private void Step_08_SerializeCollection_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{		
				// Serialize the collection to XML
				string tempFile = Path.Combine(Path.GetTempPath(),"temp_" + "TbAkAktivaLancarCollection" + ".xml");

				mock = CreateMockInstance(transaction);
				// A one-item list so the collection overload of SerializeXml is exercised.
				TList<TbAkAktivaLancar> mockCollection = new TList<TbAkAktivaLancar>();
				mockCollection.Add(mock);
				
				EntityHelper.SerializeXml<TbAkAktivaLancar>(mockCollection, tempFile);
				
				Assert.IsTrue(File.Exists(tempFile), "Serialized mock collection not found");
				Console.WriteLine("TList<TbAkAktivaLancar> correctly serialized to a temporary file.");
				
			}
		}
		
		private void Step_09_DeserializeCollection_Generated()
		{			
			// Load and Deserialize an Entity from serialized file.
			string tempFile = Path.Combine(Path.GetTempPath(),"temp_" + "TbAkAktivaLancarCollection" + ".xml");
			
			Assert.IsTrue(File.Exists(tempFile), "Serialized mock file not found to deserialize");
			
			// Reads the Step_08 file with a plain XmlSerializer for the list type instead of going
			// through EntityHelper.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbAkAktivaLancar>));
			using (FileStream fs = new FileStream(tempFile, FileMode.Open))
			{
				TList<TbAkAktivaLancar> deserializedCollection = (TList<TbAkAktivaLancar>)serializer.Deserialize(fs);
				fs.Close();
			}
			
			File.Delete(tempFile);
			
			Console.WriteLine("TList<TbAkAktivaLancar> correctly deserialized from a temporary file.");
		}
		
		private void Step_10_FK_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{
				// A local mock hides the shared field, so this step leaves the field untouched.
				TbAkAktivaLancar mock = CreateMockInstance(transaction);
				bool ok = DataRepository.TbAkAktivaLancarProvider.Insert(transaction, mock);	
				Assert.IsTrue(ok, "Could Not Test FK, Insert Failed");				
			}
		}
		
		private void Step_11_IX_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{
				TbAkAktivaLancar mock = CreateMockInstance(transaction);
				bool ok = DataRepository.TbAkAktivaLancarProvider.Insert(transaction, mock);	
				Assert.IsTrue(ok, "Could Not Test IX, Insert Failed");				
				// Looks up the row by the same four values the inserted mock was given, inside the
				// transaction that holds the insert.
				TbAkAktivaLancar fromDb = DataRepository.TbAkAktivaLancarProvider.GetByNoBuktiNoAkunTanggalKeterangan(transaction, mock.NoBukti, mock.NoAkun, mock.Tanggal, mock.Keterangan);
			}
		}

		private void Step_20_TestEntityHelper_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{
				mock = CreateMockInstance(transaction);
				// Both Copy and Clone are called; only the Clone result is compared against the
				// original.
				TbAkAktivaLancar target = mock.Copy();
				target = (TbAkAktivaLancar)mock.Clone();
				// ValueEquals compares property values, so a clone with the same values passes
				// even though it is a separate object.
				Assert.IsTrue( TbAkAktivaLancarBase.ValueEquals(target, mock), "Clone is not working" );
			}
		}

	    public static TbAkAktivaLancar CreateMockInstance_Generated(TransactionManager tm)
	    {
		    // Debet and Kredit both get 109, and EntryNum, Bulan and Tahun get 109 as well.
		    TbAkAktivaLancar target = new TbAkAktivaLancar();
		    target.NoBukti = "HWOSBORNZDZFDZUAZXIQATBLda";
		    target.NoAkun = "HWOSBORNZDZFDZUAZXIQATBLd5";
		    target.Tanggal = new DateTime(2011, 9, 29, 16, 23, 6, 344);
		    target.Keterangan = "IFAAJKWBBJKTIZHQMKAHJXHENBCBCOH" +
		        "JAGUXQUTUDJEVTZAGYec";
		    target.Debet = 109m;
		    target.Kredit = 109m;
		    target.EntryNum = 109;
		    target.Bulan = 109;
		    target.Tahun = 109;
		    TList<TbAkAktivaLancar> tempList = new TList<TbAkAktivaLancar>();
		    tempList.Add(target);
		    tempList.Remove(target);
		    return target;
	    }
	    public static void UpdateMockInstance_Generated(TransactionManager tm, TbAkAktivaLancar mock)
	    {
		    // The four lookup values all change, so the row written by Update differs from the
		    // inserted one in exactly these columns.
		    mock.NoBukti = "HWOSBORNZDZFDZUAZXIQATBL4d2";
		    mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL182";
		    mock.Tanggal = new DateTime(2011, 9, 29, 16, 23, 6, 345);
		    mock.Keterangan = "IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUX" +
		        "QUTUDJEVTZAGY3e2";
		    // The numeric fields keep the same values CreateMockInstance_Generated assigns, so
		    // Update changes only the text and date columns.
		    mock.Debet = 109m;
		    mock.Kredit = 109m;
		    mock.EntryNum = 109;
		    mock.Bulan = 109;
		    mock.Tahun = 109;
	    }
        #endregion     
	}
}
