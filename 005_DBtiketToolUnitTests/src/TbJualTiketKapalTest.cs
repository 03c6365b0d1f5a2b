using System;
using System.IO;
using System.Xml.Serialization;
using System.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using NUnit.Framework;

namespace DBtiketTool.UnitTests
{
	/// <summary>
	/// This class is used to test the business and data access logic for 
	/// the TbJualTiketKapal object.
	/// </summary>
	[TestFixture]
	public class TbJualTiketKapalTest
	{
		TbJualTiketKapal mock = null;
		TList<TbJualTiketKapal> mockCollection = null;
		
		/// <summary>
		/// Returns null when the provider has no transaction support. Every caller wraps it in a
		/// using block, which skips Dispose on null, and each provider call is then given a null
		/// manager.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager transactionManager = null;
						
			// this particular provider supports transactions.
			if ( DataRepository.Provider.IsTransactionSupported )
			{
				transactionManager = DataRepository.Provider.CreateTransaction();
				// No step calls Commit. Everything a step writes through this manager stays inside
				// an open transaction until the manager is disposed at the end of that step's
				// using block.
				transactionManager.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}
			
			return transactionManager;
		}
		
		// <summary>
		// Init.
		// </summary>
		public static void Init_Generated()
		{
			System.Console.WriteLine( new string('-',75) );
			System.Console.WriteLine("-- Testing the {0} Entity with the {1} --", "TbJualTiketKapal", DataRepository.Provider.Name );
			System.Console.WriteLine( new string('-',75) );
		}
		
		// <summary>
		// CleanUp.
		// </summary>
		public static void CleanUp_Generated()
		{
			System.Console.WriteLine("All Tests Completed");
			System.Console.WriteLine();
		}

		#region Unit Tests
		private void Step_01_Insert_Generated()
		{
			using( TransactionManager transactionManager = CreateTransaction() )
			{

				// We'll pass a transaction to our mock and confirm that the insert also
				// works with the TransactionManager in play.
				this.mock = CreateMockInstance( transactionManager );

				Assert.IsTrue(DataRepository.TbJualTiketKapalProvider.Insert(transactionManager, this.mock), "Insert failed" );

				System.Console.WriteLine("DataRepository.TbJualTiketKapalProvider.Insert(mock):");
				System.Console.WriteLine(this.mock);
			}
		}
		
		private void Step_02_SelectAll_Generated()
		{
			using( TransactionManager transactionManager = CreateTransaction() )
			{
				// The -1 sentinel lets the assert prove that Find actually set the out count. Any
				// value of 0 or more passes.
				int count = -1;
				// Null and String.Empty mean no filter and no explicit sort. Arguments 0 and 10
				// ask for the first page of up to 10 rows.
				this.mockCollection = DataRepository.TbJualTiketKapalProvider.Find(transactionManager, null, String.Empty, 0, 10, out count);
				Assert.IsTrue(count >= 0  &&  this.mockCollection != null, "Query Failed to issue Find Command.");

				System.Console.WriteLine("DataRepository.TbJualTiketKapalProvider.Find():");
				System.Console.WriteLine(this.mockCollection);
		
				
				// testing "Deep Paging" with a transaction in play.
				count = -1;
				this.mockCollection = DataRepository.TbJualTiketKapalProvider.GetPaged(transactionManager, 0, 10, out count);
				Assert.IsTrue(count >= 0  &&  this.mockCollection != null, "Query Failed to issue GetPaged Command.");

				System.Console.WriteLine("#get paged count: " + count);
			}
			
		}
		
		private void Step_03_DeepLoad_Generated()
		{
			using( TransactionManager transactionManager = CreateTransaction() )
			{
				int total = -1;
				this.mock = CreateMockInstance( transactionManager );
				
				this.mockCollection = DataRepository.TbJualTiketKapalProvider.GetPaged(transactionManager, 0, 10, out total);
				
				// Wire event/delegate that will limit how deep we want to drill into object graph
				// to a depth of 3. We're capping ourselves at 3 levels deep. If we dip into any objects
				// where the stack is greater than 3 we'll cancel the load. Normally we wouldn't do this kind of
				// loading into a collection, this is simply a test fixture trying to be thorough :)
				DataRepository.TbJualTiketKapalProvider.DeepLoading += delegate(object sender, DBtiketTool.Data.Bases.DeepSessionEventArgs e)
				{
					// DeepSession.Count is the current nesting depth. Loads at depth 4 and deeper
					// are cancelled, which caps the graph at 3 levels.
					if (e.DeepSession.Count > 3)
						e.Cancel = true;
				};
				
				// An empty first page skips the deep load, so the test also passes against an
				// empty table.
				if (this.mockCollection.Count > 0)
				{
					DataRepository.TbJualTiketKapalProvider.DeepLoad( transactionManager, this.mockCollection[0] );					
					System.Console.WriteLine("{0} instance correctly deep loaded at 1 level.", "TbJualTiketKapal");

					// Insert the item we added...
					this.mockCollection.Add(this.mock);
				}
			}
		}

		private void Step_04_Update_Generated()
		{
			using( TransactionManager transactionManager = CreateTransaction() )
			{
				this.mock = CreateMockInstance( transactionManager );
				Assert.IsTrue(DataRepository.TbJualTiketKapalProvider.Insert(transactionManager, this.mock), "Insert failed");

				// The mock is changed after its first Insert, so the row is saved with the
				// created values. The Update that follows writes the updated values.
				UpdateMockInstance( transactionManager, mock);
				
				// Update runs on the same mock after Insert, so the original key Insert set on the
				// entity is still in place for this call.
				Assert.IsTrue(DataRepository.TbJualTiketKapalProvider.Update(transactionManager, this.mock), "Update failed.");
				
				System.Console.WriteLine("DataRepository.TbJualTiketKapalProvider.Update(mock):");
				System.Console.WriteLine(this.mock);	
			}
		}
		
		private void Step_05_Delete_Generated()
		{
			using( TransactionManager transactionManager = CreateTransaction() )
			{
				this.mock = CreateMockInstance( transactionManager );

				// The result of this Insert is not asserted. Only Delete's result decides the
				// test.
				DataRepository.TbJualTiketKapalProvider.Insert(transactionManager, this.mock);
				
				Assert.IsTrue(DataRepository.TbJualTiketKapalProvider.Delete(transactionManager, this.mock), "Delete failed.");

				System.Console.WriteLine("DataRepository.TbJualTiketKapalProvider.Delete(mock):");
				System.Console.WriteLine(this.mock);
			}
		}
		
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				this.mock = CreateMockInstance	(transactionManager);
				
				// This file name is fixed and shared with Step_07. Any file left over at this path
				// is overwritten.
				string file = Path.Combine(Path.GetTempPath(), "temp_TbJualTiketKapal.xml");

				// Store the object to a temporary file
				DBtiketTool.Entities.EntityHelper.SerializeXml(mock, file);

				// Make sure the file was created
				Assert.IsTrue(File.Exists(file), "Serialized mock not found");

				System.Console.WriteLine("{0} correctly serialized to a temporary file.", "mock");
			}
		}
		
		private void Step_07_DeserializeEntity_Generated()
		{
			// Try to load the file and deserialize it back into an object instance
			string file = Path.Combine(Path.GetTempPath(), "temp_TbJualTiketKapal.xml");
			// This needs the file written by Step_06. NUnit runs the tests of a fixture in name
			// order, so the Step_NN prefixes keep the writer ahead of the reader. Renaming a step
			// can break that order.
			Assert.IsTrue(File.Exists(file), "Serialized mock file not found to deserialize");

			// Read the file that we wrote
			using (StreamReader reader = File.OpenText(file))
			{
				// The result is not checked. The step passes if reading the XML back into an
				// entity does not throw.
				object newObj = DBtiketTool.Entities.EntityHelper.DeserializeEntityXml<TbJualTiketKapal>(reader.ReadToEnd());

				// Close the reader
				reader.Close();
			}

			// Remove the temporary file from disk... all done :)
			File.Delete(file);

			System.Console.WriteLine("{0} correctly deserialized from a temporary file.", "mock");
		}
		
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// We'll use the Xml Collection Serializer here
				string file = Path.Combine(Path.GetTempPath(), "temp_TbJualTiketKapalCollection.xml");

				mock = CreateMockInstance(transactionManager); 
				TList<TbJualTiketKapal> coll = new TList<TbJualTiketKapal>();
				coll.Add(mock);
					    
				EntityHelper.SerializeXml<TbJualTiketKapal>(coll, file);

				// Make sure the file was created
				Assert.IsTrue(File.Exists(file), "Serialized mock collection not found");

				System.Console.WriteLine("{0} correctly serialized to a temporary file.", "TList<TbJualTiketKapal>");
			}
		}
		
		private void Step_09_DeserializeCollection_Generated()
		{
			// Try to load the file and deserialize it back into an object collection instance
			string file = Path.Combine(Path.GetTempPath(), "temp_TbJualTiketKapalCollection.xml");
			// This needs the file written by Step_08, and the Step_NN name order keeps Step_08
			// first.
			Assert.IsTrue(File.Exists(file), "Serialized mock file not found to deserialize");

			// Create a serializer for the collection
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbJualTiketKapal>));
			
			// Read the file that we wrote
			using (FileStream stream = new FileStream(file, FileMode.Open))
			{
				TList<TbJualTiketKapal> coll = (TList<TbJualTiketKapal>)serializer.Deserialize( stream );
				
				// Close the stream
				stream.Close();
			}
			
			// Remove the temporary file from disk... all done :)
			File.Delete(file);
			
			System.Console.WriteLine("{0} correctly deserialized from a temporary file.", "TList<TbJualTiketKapal>");
		}
				
		private void Step_10_FK_Generated()
		{			
			using( TransactionManager transactionManager = CreateTransaction() )
			{
				TbJualTiketKapal entity = CreateMockInstance( transactionManager ); 
					

				bool inserted = DataRepository.TbJualTiketKapalProvider.Insert( transactionManager, entity );
				Assert.IsTrue(inserted, "Could Not Test FK, Insert Failed");

								// Page 0 with size 10. The list is not checked, so this only shows
								// that the FK lookup runs after a successful insert.
								TList <TbJualTiketKapal> list = DataRepository.TbJualTiketKapalProvider.GetByKodeKapal(transactionManager, entity.KodeKapal, 0, 10 );
			
				
			}
		}
		
		private void Step_11_IX_Generated()
		{			
			using( TransactionManager transactionManager = CreateTransaction() )
			{
				TbJualTiketKapal entity = CreateMockInstance( transactionManager ); 
					

				bool inserted = DataRepository.TbJualTiketKapalProvider.Insert( transactionManager, entity );
				Assert.IsTrue(inserted, "Could Not Test IX, Insert Failed");

			 	// The result is not checked. This only shows that the lookup by booking number
			 	// runs.
			 	TbJualTiketKapal entity2 = DataRepository.TbJualTiketKapalProvider.GetByNoBooking(transactionManager, entity.NoBooking);
			    
			}
		}
						
		private void Step_20_TestEntityHelper_Generated()
		{
			using( TransactionManager transactionManager = CreateTransaction() )
			{
				mock = CreateMockInstance( transactionManager );
				
				// Copy's result is replaced on the next line, so only Clone is compared below.
				TbJualTiketKapal copy = mock.Copy();
				copy = (TbJualTiketKapal) mock.Clone();
				
				// ValueEquals compares field values, not references, so a separate clone with the
				// same data passes.
				bool result = TbJualTiketKapal.ValueEquals(copy, mock);
				Assert.IsTrue(result, "Clone is not working");
			}
		}
		#endregion Unit Tests
		#region HelperFunctions

		/// <summary>
		/// Creates an non-persistent test instance of <see cref="TbJualTiketKapal"/>"/>
		/// </summary>
		/// <returns>A new <see cref="TbJualTiketKapal" /> instance.</returns>
		public static TbJualTiketKapal CreateMockInstance_Generated(TransactionManager tm)
		{
			TbJualTiketKapal newInstance = new TbJualTiketKapal();										

			// Initialize members with a unique value (where possible).
			newInstance.NoBooking = "HWOSBORNZDZFDZUAZXIQATBL7f";			
			newInstance.Rt = "HWOSBORNZDZFDZUAZXIQATBL";			
			newInstance.Rw = "HWOSBORNZDZFDZUAZXIQATBL";			
			newInstance.Dusun = "HWOSBORNZDZFDZUAZXIQATBL";			
			newInstance.Desa = "HWOSBORNZDZFDZUAZXIQATBL";			
			newInstance.Perusahaan = "HWOSBORNZDZFDZUAZXIQATBL";			
			// Dates share one timestamp. Tgltrans is 1 ms later (565 vs 566).
			newInstance.TglBerangkat = new DateTime(2011, 9, 29, 16, 22, 51, 565);
			newInstance.Jam = new DateTime(2011, 9, 29, 16, 22, 51, 565);
			newInstance.BerangkatDari = "HWOSBORNZDZFDZUAZXIQATBL";			
			newInstance.Tanggal = new DateTime(2011, 9, 29, 16, 22, 51, 565);
			newInstance.JamDari = new DateTime(2011, 9, 29, 16, 22, 51, 565);
			newInstance.Rombongan = "HWOSBORNZDZFDZUAZXIQATBL";			
			newInstance.GrandTotal = 161m;			
			newInstance.Diskon = 161m;			
			newInstance.Jumlah = 161m;			
			newInstance.Bayar = 161m;			
			newInstance.Sisa = 161m;			
			newInstance.Tgltrans = new DateTime(2011, 9, 29, 16, 22, 51, 566);
			newInstance.Kodeagen = "HWOSBORNZDZFDZUAZXIQATBL";			
								// A TbHargaTiketKapal parent is inserted first, through the same
								// transaction manager, so KodeKapal points at a row that exists
								// where the sale row will be inserted. Every call adds one more
								// parent row.
								TbHargaTiketKapal fk_KodeKapal = TbHargaTiketKapalTest.CreateMockInstance(tm);
			DataRepository.TbHargaTiketKapalProvider.Insert(tm, fk_KodeKapal);
			// Kode is read only after Insert, because the parent's key value may be filled in by
			// the insert.
			newInstance.KodeKapal = fk_KodeKapal.Kode;
						
			// Add our unsaved mock to an unsaved collection.
			TList<TbJualTiketKapal> unsavedCollection = new TList<TbJualTiketKapal>();
			
			// Add some composite data.
			unsavedCollection.Add(newInstance);
			unsavedCollection.Remove(newInstance);

			return newInstance;
		}
		
		/// <summary>
		/// Updates the <see cref="TbJualTiketKapal"/> debug instance w/ diff values
		/// </summary>
		/// <param name="mock">A <see cref="TbJualTiketKapal" /> instance.</param>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbJualTiketKapal mock)
		{
			// Initialize members with a new unique values (where possible).
			mock.NoBooking = "HWOSBORNZDZFDZUAZXIQATBLc42";			
			mock.Rt = "HWOSBORNZDZFDZUAZXIQATBL2";			
			mock.Rw = "HWOSBORNZDZFDZUAZXIQATBL2";			
			mock.Dusun = "HWOSBORNZDZFDZUAZXIQATBL2";			
			mock.Desa = "HWOSBORNZDZFDZUAZXIQATBL2";			
			mock.Perusahaan = "HWOSBORNZDZFDZUAZXIQATBL2";			
			mock.TglBerangkat = new DateTime(2011, 9, 29, 16, 22, 51, 567);
			mock.Jam = new DateTime(2011, 9, 29, 16, 22, 51, 567);
			mock.BerangkatDari = "HWOSBORNZDZFDZUAZXIQATBL2";			
			mock.Tanggal = new DateTime(2011, 9, 29, 16, 22, 51, 567);
			mock.JamDari = new DateTime(2011, 9, 29, 16, 22, 51, 567);
			mock.Rombongan = "HWOSBORNZDZFDZUAZXIQATBL2";			
			mock.GrandTotal = 161m;			
			mock.Diskon = 161m;			
			mock.Jumlah = 161m;			
			mock.Bayar = 161m;			
			mock.Sisa = 161m;			
			mock.Tgltrans = new DateTime(2011, 9, 29, 16, 22, 51, 568);
			mock.Kodeagen = "HWOSBORNZDZFDZUAZXIQATBL2";			
								// Update also inserts a fresh parent and repoints KodeKapal, so
								// the Update in Step_04 changes the foreign key as well as the
								// plain columns.
								TbHargaTiketKapal fk_KodeKapal = TbHargaTiketKapalTest.CreateMockInstance(tm);
								TbHargaTiketKapalTest.UpdateMockInstance(tm, fk_KodeKapal);
			DataRepository.TbHargaTiketKapalProvider.Insert(tm, fk_KodeKapal);
			mock.KodeKapal = fk_KodeKapal.Kode;
		}
		#endregion helper functions
		#region Setup and Teardown

		/// <summary>
		/// Initialize
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// TestFixtureSetUp runs once before all the steps in this fixture, not before each
			// one.
			Init_Generated();
		}

		/// <summary>
		/// CleanUp
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			// TestFixtureTearDown runs once after all the steps in this fixture.
			CleanUp_Generated();
		}

		#endregion Setup and Teardown
		#region UnitTest Step Methods
		/// <summary>
		/// Unit Test method that takes an existing business object of type TbJualTiketKapal, attempts to insert it using the current provider, and then performs validations.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		/// <summary>
		/// Unit Test method that uses the current provider to selects all TbJualTiketKapal objects, and then performs validations.
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		
		/// <summary>
		/// Unit Test method that utilizes the "Deep Loading" methods to eagerly loads 'TbJualTiketKapal' (up to 3 levels deep)
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		
		/// <summary>
		/// Unit Test method that attempts to update a new TbJualTiketKapal object using the current provider, and then performs validations.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		
		/// <summary>
		/// Unit Test method that attempts to delete a new TbJualTiketKapal object using the current provider, and then performs validations.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		
		/// <summary>
		/// Unit Test method that attempts to serialize an <see cref="TbJualTiketKapal"/> Entity object.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
		
		/// <summary>
		/// Unit Test method that attempts to deserialize a file into an <see cref="TbJualTiketKapal"/> Entity object
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		
		/// <summary>
		/// Unit Test method that attempts to serialize a <see cref="TList{TbJualTiketKapal}"/> Entity collection.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		/// Unit Test method that attempts to deserialize a file into an <see cref="TList{TbJualTiketKapal}"/> Entity collection.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
		
		/// <summary>
		/// Unit Test method that inserts a TbJualTiketKapal object inserts an FK dependency, and then verifies that the inserted
		/// object can be checked out again properly.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		
		/// <summary>
		/// Unit Test method that inserts a TbJualTiketKapal object inserts an IX dependency, and then verifies that the inserted
		/// object can be checked out again properly.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		
		/// <summary>
		/// Unit test to test the EntityHelper <see cref="IClonable"/> operation
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		#endregion UnitTest Step Methods
		#region Helper Method

		/// <summary>
		/// Creates an non-persistent test instance of <see cref="TbJualTiketKapal"/>"/>
		/// </summary>
		/// <returns>A new <see cref="TbJualTiketKapal" /> instance.</returns>
		
		public static TbJualTiketKapal CreateMockInstance(TransactionManager tm)
		{
			// Public and static, so other fixtures can use it to build a sale row. It inserts a
			// parent price row through tm.
			return CreateMockInstance_Generated(tm);
		}

		/// <summary>
		/// Updates the <see cref="TbJualTiketKapal"/> instance
		/// </summary>
		/// <param name="mock">A <see cref="TbJualTiketKapal" /> instance.</param>
		public static void UpdateMockInstance(TransactionManager tm, TbJualTiketKapal mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		
		#endregion Helper Methods
	} // end class
} // end namespace
