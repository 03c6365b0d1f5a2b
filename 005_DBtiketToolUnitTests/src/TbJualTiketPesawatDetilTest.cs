/*
 * An NUnit fixture that runs the data provider for TbJualTiketPesawatDetil against whatever
 * DataRepository.Provider is configured, covering insert, find and paging, deep load, update,
 * delete, XML round trips and key lookups. Each step opens a TransactionManager from
 * CreateTransaction and builds an entity through CreateMockInstance. That call first inserts a
 * parent TbJualTiketPesawat row in the same transaction so that NoBooking points at a stored
 * parent. The fields mock and mockCollection are shared, but each step reassigns them before use.
 * Steps 06/07 and 08/09 share fixed temp files: the serialize step writes the file and the
 * deserialize step reads and deletes it, so the second step of each pair needs the first to have
 * run before it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Configuration.Provider;
using System.Xml.Serialization;
using System.IO;
using NUnit.Framework;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.UnitTests
{
	/// <summary>
	/// Test Fixture for TbJualTiketPesawatDetil.
	/// </summary>
	[TestFixture]
	public class TbJualTiketPesawatDetilTest
	{
		#region Declarations

		/// <summary>
		/// Holds the entity built by the most recent step; each step that uses it assigns it again,
		/// so no step depends on what an earlier step left here.
		/// </summary>
		private TbJualTiketPesawatDetil mock;
		/// <summary>
		/// Filled by Step_02 and Step_03 from the provider's first page of up to 10 rows.
		/// </summary>
		private TList<TbJualTiketPesawatDetil> mockCollection;

		#endregion

		#region CreateTransaction

		/// <summary>
		/// Creates a new DataTransaction Object.
		/// </summary>
		/// <remarks>
		/// This Method depends on the underlying DataStore implementing the IProviderWithTransactions
		/// interface.  It also depends on the Provider's ability to get a valid database connection.
		/// </remarks>
		static TransactionManager CreateTransaction()
		{
			// Stays null when the provider does not support transactions. A using block over null
			// is legal and disposes nothing, and the provider calls then receive a null tm.
			TransactionManager transactionManager = null;
			if( DataRepository.Provider.IsTransactionSupported )
			{
				transactionManager = DataRepository.Provider.CreateTransaction();
				// The transaction is begun here, so every provider call that is given tm runs
				// inside it at ReadUncommitted isolation.
				transactionManager.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return transactionManager;
		}

		#endregion

		#region MockObjects

		#region Init_Generated

		/// <summary>
		/// Initialization method for the tests in the TbJualTiketPesawatDetilTest class.
		/// </summary>
		public static void Init_Generated()
		{
			// Prints a 75-character dash line above and below the provider name so this fixture's
			// output is easy to find in the run log.
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbJualTiketPesawatDetil Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		#endregion Init_Generated

		#region CleanUp_Generated

		/// <summary>
		/// Cleanup that should run after all the unit tests have been called.
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		#endregion CleanUp_Generated

		#region CreateMockInstance_Generated

		/// <summary>
		/// Creates a new instance of the TbJualTiketPesawatDetil class and populated it will data.
		/// </summary>
		/// <param name="tm">The transaction manager to use or null if no transaction is required.</param>
		/// <returns>A new instance of the TbJualTiketPesawatDetil class and populated it will data.</returns>
		public static TbJualTiketPesawatDetil CreateMockInstance_Generated(TransactionManager tm)
		{ 
			TbJualTiketPesawatDetil mock = new TbJualTiketPesawatDetil();
			// The fixed values make every mock identical except for NoBooking; Step_11 looks the
			// row up again by this IdDetil.
			mock.IdDetil = @"HWOSBORNZDZFDZUAZXIQATBL90";
			mock.Nama = @"HWOSBORNZDZFDZUAZXIQATBL";
			mock.JenisKelamin = @"HWOSBORNZDZFDZUAZXIQATBL";
			mock.Umur = 246;
			mock.Kelas = @"HWOSBORNZDZFDZUAZXIQATBL";
			mock.HargaTiket = 246;
			mock.Rombongan = @"HWOSBORNZDZFDZUAZXIQATBL";
			mock.D = 246;
			mock.A = 246;
			mock.B = 246;
			// The parent is built and inserted with the same tm before the child is returned, so
			// the child's NoBooking refers to a row that exists inside the caller's transaction.
			TbJualTiketPesawat parenttbJualTiketP_NoBookingSource = TbJualTiketPesawatTest.CreateMockInstance(tm);
			DataRepository.TbJualTiketPesawatProvider.Insert(tm, parenttbJualTiketP_NoBookingSource);
			// Read only after the parent insert, so the child gets whatever NoBooking the parent
			// holds once stored.
			mock.NoBooking = parenttbJualTiketP_NoBookingSource.NoBooking;
			
			TList<TbJualTiketPesawatDetil> tlist = new TList<TbJualTiketPesawatDetil>();
			tlist.Add(mock);
			tlist.Remove(mock);
			return mock;
		}

		#endregion CreateMockInstance_Generated

		#region UpdateMockInstance_Generated

		/// <summary>
		/// Updates an instance of the TbJualTiketPesawatDetil class with new data.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbJualTiketPesawatDetil mock)
		{
			// Each value differs from its CreateMockInstance_Generated counterpart, for example
			// Umur 246 becomes 205, so the Update in Step_04 writes values that really differ from
			// the inserted ones.
			mock.IdDetil = @"HWOSBORNZDZFDZUAZXIQATBL9c2";
			mock.Nama = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.JenisKelamin = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Umur = 205;
			mock.Kelas = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.HargaTiket = 205;
			mock.Rombongan = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.D = 205;
			mock.A = 205;
			mock.B = 205;
			// A new parent is created, changed, and then inserted, so after this call the mock
			// points at a different parent row than the one it was created with.
			TbJualTiketPesawat parenttbJualTiketP_NoBookingSource = TbJualTiketPesawatTest.CreateMockInstance(tm);
			TbJualTiketPesawatTest.UpdateMockInstance(tm, parenttbJualTiketP_NoBookingSource);
			DataRepository.TbJualTiketPesawatProvider.Insert(tm, parenttbJualTiketP_NoBookingSource);
			mock.NoBooking = parenttbJualTiketP_NoBookingSource.NoBooking;
		}
		#endregion UpdateMockInstance_Generated

		#region Step_01_Insert_Generated

		private void Step_01_Insert_Generated()
		{
			using(TransactionManager tm = CreateTransaction())	
			{
				// The parent row is already inserted by this call; the next line inserts only the
				// detail row.
				mock = CreateMockInstance(tm);
		
				Assert.IsTrue(DataRepository.TbJualTiketPesawatDetilProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbJualTiketPesawatDetilProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion
		#region Step_02_SelectAll_Generated

		

		private void Step_02_SelectAll_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				int count = -1;

				// A null filter with an empty order and a page starting at 0 with size 10 returns
				// the first page; count receives the provider's total. The assert checks only that
				// count is not negative and the list is not null, so an empty table passes.
				mockCollection = DataRepository.TbJualTiketPesawatDetilProvider.Find(tm, null, "", 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbJualTiketPesawatDetilProvider.Find():");
				Console.WriteLine(mockCollection);

				count = -1;
				// Same first page of 10 read through GetPaged; count is reset beforehand so a
				// stale value from Find cannot satisfy the assert.
				mockCollection = DataRepository.TbJualTiketPesawatDetilProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count);
			}//using
			
		}// end method

		#endregion		
		#region Step_03_DeepLoad_Generated

		
		private void Step_03_DeepLoad_Generated()
		{			
			using(TransactionManager tm = CreateTransaction())
			{
				int count = -1;				
				// The parent is inserted, but this detail mock is never inserted; it is only added
				// to the list in memory further down.
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbJualTiketPesawatDetilProvider.GetPaged(tm, 0, 10, out count);
				// The handler sets Cancel once the deep session holds more than 3 entries, which
				// stops DeepLoad from following relations without bound. It is attached to the
				// shared provider, so it remains attached after this step ends.
				DataRepository.TbJualTiketPesawatDetilProvider.DeepLoading += new DBtiketTool.Data.Bases.EntityProviderBaseCore<TbJualTiketPesawatDetil, DBtiketTool.Entities.TbJualTiketPesawatDetilKey>.DeepLoadingEventHandler(delegate(object sender, DeepSessionEventArgs e) { if (e.DeepSession.Count > 3) e.Cancel = true; } ); 
				// On an empty page no deep load happens and the step finishes without any
				// assertion.
				if (mockCollection.Count > 0)
				{
					DataRepository.TbJualTiketPesawatDetilProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbJualTiketPesawatDetil instance correctly deep loaded at 1 level.");
					// This adds the mock to the list in memory only; nothing is written to the
					// database here.
					mockCollection.Add(mock);//make sure the Inserted one will be in
				}			
			}//using			
		}// end deep load method
		#endregion Step_03_DeepLoad_Generated
		#region Step_04_Update_Generated

		private void Step_04_Update_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				Assert.IsTrue(DataRepository.TbJualTiketPesawatDetilProvider.Insert(tm, mock), "Insert failed");
				// The mock is changed after its first insert, so the insert writes the created
				// values and the update then writes the changed ones to that row.
				UpdateMockInstance(tm, mock);
				// Update targets the row that the insert above just wrote, now carrying the values
				// and NoBooking set by UpdateMockInstance.
				Assert.IsTrue(DataRepository.TbJualTiketPesawatDetilProvider.Update(tm, mock), "Update failed.");
				Console.WriteLine("DataRepository.TbJualTiketPesawatDetilProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion Step_04_Update_Generated
		
		#region StepDelete_Generated

		private void Step_05_Delete_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The insert result is not asserted; only the Delete of that row must return true.
				DataRepository.TbJualTiketPesawatDetilProvider.Insert(tm, mock);
		
				Assert.IsTrue(DataRepository.TbJualTiketPesawatDetilProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbJualTiketPesawatDetilProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion StepDelete_Generated

		#region StepSerializeEntity_Generated

		public TbJualTiketPesawatDetilTest() {}
		
		private void Step_06_SerializeEntity_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				// Fixed file name in the temp directory; Step_07 reads this exact path.
				string xmlPath = Path.Combine(Path.GetTempPath(), "temp_TbJualTiketPesawatDetil.xml");
				EntityHelper.SerializeXml(mock, xmlPath);
				Assert.IsTrue( File.Exists(xmlPath), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		#endregion
		#region Step_07_DeserializeEntity_Generated
		
		private void Step_07_DeserializeEntity_Generated()
		{
			// The assert fails unless Step_06 wrote this file earlier and nothing deleted it
			// since.
			string xmlPath = Path.Combine(Path.GetTempPath(), "temp_TbJualTiketPesawatDetil.xml");
			Assert.IsTrue( File.Exists(xmlPath), "Serialized mock file not found to deserialize");
			using( StreamReader reader = File.OpenText(xmlPath) )
			{
				// The step passes as long as deserialization does not throw; the result is not
				// compared with the mock.
				object mockFromXmlFile = EntityHelper.DeserializeEntityXml<TbJualTiketPesawatDetil>(reader.ReadToEnd());
				reader.Close();// finished using file
			}
			// Deleting the file means that running Step_07 again needs a new run of Step_06 first.
			File.Delete(xmlPath);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		#endregion
		#region Step_08_SerializeCollection_Generated
		
		private void Step_08_SerializeCollection_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// A different file name from the single-entity file, so the two
				// serialize/deserialize pairs do not overwrite each other.
				string filePath = Path.Combine(Path.GetTempPath(), "temp_TbJualTiketPesawatDetilCollection.xml");

				mock = CreateMockInstance(tm);
				TList<TbJualTiketPesawatDetil> tbJualTiketPesawatDetilToSerialize = new TList<TbJualTiketPesawatDetil>();
				tbJualTiketPesawatDetilToSerialize.Add(mock);
				EntityHelper.SerializeXml<TbJualTiketPesawatDetil>(tbJualTiketPesawatDetilToSerialize, filePath);
				Assert.IsTrue( File.Exists(filePath), "Serialized mock collection not found");
				Console.WriteLine("TList<TbJualTiketPesawatDetil> correctly serialized to a temporary file.");
			}
		}
		#endregion
		#region Step_09_DeserializeCollection_Generated
		
		private void Step_09_DeserializeCollection_Generated()
		{
			string filePath = Path.Combine(Path.GetTempPath(), "temp_TbJualTiketPesawatDetilCollection.xml");
			Assert.IsTrue( File.Exists(filePath), "Serialized mock file not found to deserialize");
			// The file written by EntityHelper.SerializeXml is read back with a plain
			// XmlSerializer for TList, so the format EntityHelper writes must stay readable by it.
			XmlSerializer deserializer = new XmlSerializer(typeof(TList<TbJualTiketPesawatDetil>));
			using (FileStream reader = new FileStream(filePath, FileMode.Open))
			{
				TList<TbJualTiketPesawatDetil> tbJualTiketPesawatDetilFromXmlFile = 
					(TList<TbJualTiketPesawatDetil>)deserializer.Deserialize(reader);
				reader.Close();// finished using file
			}
			// Removes the collection file, so Step_09 again needs Step_08 to run before it.
			File.Delete(filePath);
			Console.WriteLine("TList<TbJualTiketPesawatDetil> correctly deserialized from a temporary file.");
		}
		#endregion

		#region Step_10_FK_Generated
		
		private void Step_10_FK_Generated()
		{
			using(TransactionManager tm = CreateTransaction()) 
			{
				TbJualTiketPesawatDetil instance_tbJualTiketPesawatDetil = CreateMockInstance(tm);
				bool ok = DataRepository.TbJualTiketPesawatDetilProvider.Insert(tm, instance_tbJualTiketPesawatDetil);
				Assert.IsTrue(ok, "Could Not Test FK, Insert Failed");
				// Queries the children of the parent created above, first page of 10; the step
				// passes unless the insert fails or a call throws.
				TList<TbJualTiketPesawatDetil> results_tbJualTiketPesawatDetil = DataRepository.TbJualTiketPesawatDetilProvider.GetByNoBooking(tm, instance_tbJualTiketPesawatDetil.NoBooking, 0, 10);
			}//using
		}
		#endregion
		
		#region Step_11_IX_Generated
		
		private void Step_11_IX_Generated()
		{
			using(TransactionManager tm = CreateTransaction()) 
			{
				TbJualTiketPesawatDetil instance_tbJualTiketPesawatDetil = CreateMockInstance(tm);
				bool ok = DataRepository.TbJualTiketPesawatDetilProvider.Insert(tm, instance_tbJualTiketPesawatDetil);
				Assert.IsTrue(ok, "Could Not Test IX, Insert Failed");
				// Looks the inserted row up by its IdDetil; as with the FK step, only the insert
				// is asserted.
				TbJualTiketPesawatDetil foundInstance = DataRepository.TbJualTiketPesawatDetilProvider.GetByIdDetil(tm, instance_tbJualTiketPesawatDetil.IdDetil);
			}//using
		}
		#endregion
		#region Step_20_TestEntityHelper_Generated
		
		private void Step_20_TestEntityHelper_Generated()
		{
			// This method is used to test EntityHelper added methods

			using(TransactionManager tm = CreateTransaction())
			{
				// Test instance copy 
				mock = CreateMockInstance(tm);
				// Both Copy and Clone run, and the Clone result replaces the Copy; ValueEquals
				// then compares the clone's field values with the original.
				TbJualTiketPesawatDetil mockCopy = mock.Copy();
				mockCopy = ( TbJualTiketPesawatDetil )mock.Clone();

				Assert.IsTrue(
					TbJualTiketPesawatDetil.ValueEquals(mockCopy, mock),
					"Clone is not working");
			}
		}
		#endregion
		
		#endregion		

		#region Init

		/// <summary>
		/// Initialization method run once before the tests of this fixture.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// Runs once before any test in the fixture and prints the banner naming the provider.
			Init_Generated();
		}

		/// <summary>
		/// Cleanup method run once after the tests of this fixture.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			// Runs once after all tests in the fixture; it only prints a closing line.
			CleanUp_Generated();
		}

		#endregion

		#region Tests

		/// <summary>
		/// Each public test only delegates to its _Generated method, and every one of those opens
		/// its own transaction.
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

		#endregion

		#region Mock Instances

		/// <summary>
		/// Creates a new instance of the TbJualTiketPesawatDetil class and populates it with data.
		/// </summary>
		public static TbJualTiketPesawatDetil CreateMockInstance(TransactionManager tm)
		{
			// The steps call this wrapper rather than the _Generated method directly, so changes
			// to mock creation go through this one place for every step.
			return CreateMockInstance_Generated(tm);
		}

		/// <summary>
		/// Updates an instance of the TbJualTiketPesawatDetil class with new data.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbJualTiketPesawatDetil mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}

		#endregion
	}
}
