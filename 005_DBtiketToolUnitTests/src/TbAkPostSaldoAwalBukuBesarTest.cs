using System;
using System.Data;
using System.Configuration.Provider;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using NUnit.Framework;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

namespace DBtiketTool.UnitTests
{
	/// <summary>
	///	A unit test class template.
	/// </summary>
	[TestFixture]
	public class TbAkPostSaldoAwalBukuBesarTest
	{
		#region Private Members

		private TbAkPostSaldoAwalBukuBesar mock;
		private TList<TbAkPostSaldoAwalBukuBesar> mockCollection;

		#endregion Private Members

		#region Private Methods

		private static TransactionManager CreateTransaction()
		{
			// Stays null when the provider has no transaction support, so every caller's using
			// block must accept a null manager; disposing null in a using statement is a no-op.
			TransactionManager tran = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tran = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets the queries in a step see rows that the same or other open
				// transactions inserted but never committed.
				tran.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tran;
		}

		#endregion Private Methods

		#region Setup and Clean Up

		/// <summary>
		/// Set up work to do before test fixture starts.
		/// Typically use for one time setup.
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine( "-- Testing the TbAkPostSaldoAwalBukuBesar Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		/// <summary>
		/// Clean up all resources at the end of a test body code.
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		#endregion Setup and Clean Up

		#region Methods

		/// <summary>
		///		A test stepwise method to insert the <see cref="TbAkPostSaldoAwalBukuBesar"/>.
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			// No Commit is called, so disposing the manager at the end of the block is what leaves
			// the inserted row out of the database.
			using ( TransactionManager tran = CreateTransaction() )
			{
				mock = CreateMockInstance(tran);
				Assert.IsTrue( DataRepository.TbAkPostSaldoAwalBukuBesarProvider.Insert( tran, mock ) , "Insert failed");
				Console.WriteLine("DataRepository.TbAkPostSaldoAwalBukuBesarProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		///		A test stepwise method to select <see cref="TbAkPostSaldoAwalBukuBesar"/>.
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using ( TransactionManager tran = CreateTransaction() )
			{
				int count = -1;

				// Start index 0 and page length 10 bound the result to at most ten rows; count
				// receives the total row count, and the -1 start value only shows whether the
				// provider set it.
				mockCollection = DataRepository.TbAkPostSaldoAwalBukuBesarProvider.GetAll(tran, 0, 10, out count);
				Assert.IsTrue( count >= 0 && mockCollection != null , "Query Failed to issue GetAll Command.");
				Console.WriteLine("DataRepository.TbAkPostSaldoAwalBukuBesarProvider.GetAll():");
				Console.WriteLine(mockCollection);
				
				// Reset so the assert below checks that GetPaged set the count itself rather than
				// keeping GetAll's value.
				count = -1;
				mockCollection = DataRepository.TbAkPostSaldoAwalBukuBesarProvider.GetPaged(tran, 0, 10, out count);
				Assert.IsTrue( count >= 0 && mockCollection != null , "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: "+count);
			}
		}

		/// <summary>
		///		A test stepwise method to select deep load <see cref="TbAkPostSaldoAwalBukuBesar"/>.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using ( TransactionManager tran = CreateTransaction() )
			{
				int totalCount = -1;

				mock = CreateMockInstance(tran);
				mockCollection = DataRepository.TbAkPostSaldoAwalBukuBesarProvider.GetPaged(tran, 0, 10, out totalCount);

				// The handler cancels once the deep-load session holds more than 3 entries, which
				// keeps the recursion through related tables bounded. It is added on the shared
				// provider and never removed, so each run of this step stacks one more handler for
				// the rest of the fixture.
				DataRepository.TbAkPostSaldoAwalBukuBesarProvider.DeepLoading += delegate( object sender, DeepSessionEventArgs e )
				{ if ( e.DeepSession.Count > 3 ) e.Cancel = true; };

				// Deep loading is attempted only when the table already has rows; on an empty
				// table the step passes without loading anything.
				if ( mockCollection.Count > 0 )
				{
					DataRepository.TbAkPostSaldoAwalBukuBesarProvider.DeepLoad( tran, mockCollection[ 0 ] );
					Console.WriteLine("TbAkPostSaldoAwalBukuBesar instance correctly deep loaded at 1 level.");
					
					// Adds the unsaved mock to the in-memory list only; nothing is written to the
					// database here.
					mockCollection.Add(mock);
				}
			}
		}

		/// <summary>
		///		A test stepwise method to update <see cref="TbAkPostSaldoAwalBukuBesar"/>.
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using ( TransactionManager tran = CreateTransaction() )
			{
				mock = CreateMockInstance(tran);
				// The row must exist before Update can match it, so the mock is inserted first and
				// then changed and updated in the same transaction.
				Assert.IsTrue( DataRepository.TbAkPostSaldoAwalBukuBesarProvider.Insert( tran, mock ) , "Insert failed");
				UpdateMockInstance(tran, mock);
				Assert.IsTrue( DataRepository.TbAkPostSaldoAwalBukuBesarProvider.Update( tran, mock ) , "Update failed.");
				Console.WriteLine("DataRepository.TbAkPostSaldoAwalBukuBesarProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		///		A test stepwise method to delete <see cref="TbAkPostSaldoAwalBukuBesar"/>.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using ( TransactionManager tran = CreateTransaction() )
			{
				mock = CreateMockInstance(tran);
				// The insert result is not asserted, so a failed insert shows up as "Delete
				// failed" below.
				DataRepository.TbAkPostSaldoAwalBukuBesarProvider.Insert(tran, mock);
				Assert.IsTrue( DataRepository.TbAkPostSaldoAwalBukuBesarProvider.Delete( tran, mock ) , "Delete failed.");
				Console.WriteLine("DataRepository.TbAkPostSaldoAwalBukuBesarProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		///		A test stepwise method to Serialize an <see cref="TbAkPostSaldoAwalBukuBesar"/> instance.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using ( TransactionManager tran = CreateTransaction() )
			{
				mock = CreateMockInstance(tran);
				// A fixed name in the shared temp folder means parallel or repeated runs overwrite
				// one another's file.
				string tempFileName = Path.Combine( Path.GetTempPath() , "temp_TbAkPostSaldoAwalBukuBesar.xml" );
				EntityHelper.SerializeXml( mock , tempFileName);

				Assert.IsTrue(File.Exists(tempFileName), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		/// <summary>
		///		A test stepwise method to Deserialize an <see cref="TbAkPostSaldoAwalBukuBesar"/> instance.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			string tempFileName = Path.Combine( Path.GetTempPath() , "temp_TbAkPostSaldoAwalBukuBesar.xml" );
			// Reads the file written by Step_06 under the same temp name; if Step_06 has not run
			// first in this process, this assert fails rather than the test skipping.
			Assert.IsTrue(File.Exists(tempFileName), "Serialized mock file not found to deserialize");
			using (StreamReader reader = File.OpenText(tempFileName))
			{
				// Only checks that parsing does not throw; the result is not compared with the
				// mock.
				object obj = EntityHelper.DeserializeEntityXml<TbAkPostSaldoAwalBukuBesar>(reader.ReadToEnd());
				reader.Close();
			}
			// Deleting here means Step_07 passes only once per Step_06 run; a second run without
			// re-serializing fails the File.Exists check.
			File.Delete(tempFileName);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		/// <summary>
		///		A test stepwise method to Serialize an <see cref="TbAkPostSaldoAwalBukuBesar"/> instance collection.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using ( TransactionManager tran = CreateTransaction() )
			{
				string tempFileName = Path.Combine( Path.GetTempPath() , "temp_TbAkPostSaldoAwalBukuBesarCollection.xml" );
				mock = CreateMockInstance(tran);
				TList<TbAkPostSaldoAwalBukuBesar> theCol = new TList<TbAkPostSaldoAwalBukuBesar>();
				theCol.Add(mock);
				// Serializes a list holding exactly one mock; Step_09 reads it back as the same
				// TList type.
				EntityHelper.SerializeXml<TbAkPostSaldoAwalBukuBesar>( theCol , tempFileName );
				Assert.IsTrue(File.Exists(tempFileName), "Serialized mock collection not found");
				Console.WriteLine("TList<TbAkPostSaldoAwalBukuBesar> correctly serialized to a temporary file.");
			}
		}
		/// <summary>
		///		A test stepwise method to Deserialize an <see cref="TbAkPostSaldoAwalBukuBesar"/> instance collection.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			string tempFileName = Path.Combine( Path.GetTempPath() , "temp_TbAkPostSaldoAwalBukuBesarCollection.xml" );
			// Depends on Step_08 having written this file first, because NUnit runs each Step
			// method as a separate test and shares no state but the temp path.
			Assert.IsTrue(File.Exists(tempFileName), "Serialized mock file not found to deserialize");
			// The serializer type must match the TList type written in Step_08, or Deserialize
			// throws.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbAkPostSaldoAwalBukuBesar>));
			using (FileStream reader = new FileStream(tempFileName, FileMode.Open) )
			{
				TList<TbAkPostSaldoAwalBukuBesar> theCol = ( TList<TbAkPostSaldoAwalBukuBesar> )serializer.Deserialize(reader);
				reader.Close();
			}
			// Removing the file ties each Step_09 pass to one preceding Step_08 run.
			File.Delete(tempFileName);
			Console.WriteLine("TList<TbAkPostSaldoAwalBukuBesar> correctly deserialized from a temporary file.");
		}

		/// <summary>
		///		A test stepwise method to test the by FK methods of <see cref="TbAkPostSaldoAwalBukuBesar"/> instance collection.
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using ( TransactionManager tran = CreateTransaction() )
			{
				TbAkPostSaldoAwalBukuBesar entity = CreateMockInstance(tran);
                bool success = DataRepository.TbAkPostSaldoAwalBukuBesarProvider.Insert(tran, entity);

				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
			}
		}

		/// <summary>
		///		A test stepwise method to test the by IX methods of <see cref="TbAkPostSaldoAwalBukuBesar"/> instance collection.
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using ( TransactionManager tran = CreateTransaction() )
			{
				TbAkPostSaldoAwalBukuBesar entity = CreateMockInstance(tran);
                bool success = DataRepository.TbAkPostSaldoAwalBukuBesarProvider.Insert(tran, entity);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
                // The lookup key is the account, category and balance just inserted, so a match is
                // expected inside this transaction; the returned entity is not asserted.
                TbAkPostSaldoAwalBukuBesar testEntity = DataRepository.TbAkPostSaldoAwalBukuBesarProvider.GetByNoAkunKategoriSaldo(tran, entity.NoAkun, entity.Kategori, entity.Saldo);
			}
		}

		/// <summary>
		///		A test stepwise method to test the operation of TbAkPostSaldoAwalBukuBesarEntityHelper.
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using ( TransactionManager tran = CreateTransaction() )
			{
				mock = CreateMockInstance(tran);
				// The Copy result is replaced at once by the Clone below, so only Clone is
				// compared by ValueEquals.
				TbAkPostSaldoAwalBukuBesar entity = mock.Copy();
				entity = ( TbAkPostSaldoAwalBukuBesar ) mock.Clone();
				Assert.IsTrue(TbAkPostSaldoAwalBukuBesar.ValueEquals( entity , mock ) , "Clone is not working");
			}
		}

		#endregion Methods

		#region Mock Methods

		/// <summary>
		/// Create a mock <see cref="TbAkPostSaldoAwalBukuBesar"/> instance.
		/// </summary>
		/// <param name="tm"><see cref="TransactionManager"/> to use.</param>
		/// <returns>A mock created instance.</returns>
		public static TbAkPostSaldoAwalBukuBesar CreateMockInstance_Generated(TransactionManager tm)
		{	
			TbAkPostSaldoAwalBukuBesar mock = new TbAkPostSaldoAwalBukuBesar();
			// The three string fields differ only in their suffixes, giving distinct account and
			// category values; Update sets different suffixes so the changed values differ from
			// these.
			mock.NoAkun = @"HWOSBORNZDZFDZUAZXIQATBL8a";
			mock.Nama = @"HWOSBORNZDZFDZUAZXIQATBL";
			mock.Kategori = @"HWOSBORNZDZFDZUAZXIQATBL26";
			// Saldo and JournalNum stay 55 in UpdateMockInstance as well, so Update changes only
			// the string fields.
			mock.Saldo = 55;
			mock.JournalNum = 55;

			// for fun, let's add it to a TList so we can check for ListChanged event
			TList<TbAkPostSaldoAwalBukuBesar> custCol = new TList<TbAkPostSaldoAwalBukuBesar>();
			// Adding and removing raises the list's change events on the entity and returns it
			// with no list attached.
			custCol.Add(mock);
			custCol.Remove(mock);

			return mock;
		}
		/// <summary>
		/// Update a mock <see cref="TbAkPostSaldoAwalBukuBesar"/> instance with mock data.
		/// </summary>
		/// <param name="tm"><see cref="TransactionManager"/> to use.</param>
		/// <param name="mock">Mock instance to update.</param>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbAkPostSaldoAwalBukuBesar mock)
		{
			mock.NoAkun = @"HWOSBORNZDZFDZUAZXIQATBL092";
			mock.Nama = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Kategori = @"HWOSBORNZDZFDZUAZXIQATBLa12";
			mock.Saldo = 55;
			mock.JournalNum = 55;
		}

		#endregion Mock Methods
		#region Partial Methods
		
		/// <summary>
		///		A test stepwise method to insert the <see cref="TbAkPostSaldoAwalBukuBesar"/>.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		
		/// <summary>
		///		A test stepwise method to select <see cref="TbAkPostSaldoAwalBukuBesar"/>.
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		/// <summary>
		///		A test stepwise method to select deep load <see cref="TbAkPostSaldoAwalBukuBesar"/>.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		///		A test stepwise method to update <see cref="TbAkPostSaldoAwalBukuBesar"/>.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		
		/// <summary>
		///		A test stepwise method to delete <see cref="TbAkPostSaldoAwalBukuBesar"/>.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		/// <summary>
		///		A test stepwise method to Serialize an <see cref="TbAkPostSaldoAwalBukuBesar"/> instance.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
		/// <summary>
		///		A test stepwise method to Deserialize an <see cref="TbAkPostSaldoAwalBukuBesar"/> instance.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		/// <summary>
		///		A test stepwise method to Serialize an <see cref="TbAkPostSaldoAwalBukuBesar"/> instance collection.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		/// <summary>
		///		A test stepwise method to Deserialize an <see cref="TbAkPostSaldoAwalBukuBesar"/> instance collection.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		///		A test stepwise method to test the by FK methods of <see cref="TbAkPostSaldoAwalBukuBesar"/> instance collection.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		///		A test stepwise method to test the by IX methods of <see cref="TbAkPostSaldoAwalBukuBesar"/> instance collection.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		/// <summary>
		///		A test stepwise method to test the operation of TbAkPostSaldoAwalBukuBesarEntityHelper.
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}


		/// <summary>
		/// Create a mock <see cref="TbAkPostSaldoAwalBukuBesar"/> instance.
		/// </summary>
		/// <param name="tm"><see cref="TransactionManager"/> to use.</param>
		/// <returns>A mock created instance.</returns>
		public static TbAkPostSaldoAwalBukuBesar CreateMockInstance(TransactionManager tm)
		{	
			// Wrapper so the mock data can be changed here without touching the _Generated method.
			return CreateMockInstance_Generated(tm);
		}
		/// <summary>
		/// Update a mock <see cref="TbAkPostSaldoAwalBukuBesar"/> instance with mock data.
		/// </summary>
		/// <param name="tm"><see cref="TransactionManager"/> to use.</param>
		/// <param name="mock">Mock instance to update.</param>
		public static void UpdateMockInstance(TransactionManager tm, TbAkPostSaldoAwalBukuBesar mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}

		#endregion Partial Methods

		#region Static Initialization

		/// <summary>
		/// Runs once before any test in the fixture, so the provider name is printed a single time
		/// per run.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		/// <summary>
		/// Runs once after all tests in the fixture, whether or not they passed.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		#endregion Static Initialization
	}
} // end namespace
