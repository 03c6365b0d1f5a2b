#region Using Directives
using System;
using System.Data;
using System.Xml.Serialization;
using System.IO;
using System.Data.SqlTypes;
using System.Configuration.Provider;

using NUnit.Framework;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.UnitTests
{
	/// <summary>
	/// This class is used to test the TbKa Entity Class, TbKaProvider, DataRepository.TbKaProvider
	/// and TbKaService class.
	/// It tests all methods available in those class this included any overloaded versions
	/// it also tests properties and event handlers (where applicable).
	/// This class tests the 'Provider' that was specified in this wizard
	/// </summary>
	/// <remarks>
	/// All Unit Tests executed in random order, however test steps starting
	/// with "Step_xx" are guaranteed to execute in order.
	/// </remarks>
	[TestFixture]
	public class TbKaTest
	{
		#region Variable Declarations
		/// <summary>
		/// Shared across steps, but every step that uses it assigns a fresh instance first, so no
		/// step relies on a value left by an earlier one.
		/// </summary>
		private TbKa mock = null;
		/// <summary>
		/// Filled by Step_02 and Step_03. Neither the serialize steps nor the other steps read it.
		/// </summary>
		private TList<TbKa> mockCollection = null;
		#endregion
		#region Constructors/Destructors
		#endregion
		#region Init
		/// <summary>
		/// Called when this test fixture in loaded, runs once.
		/// Write test fixture initialization code in this method, if it applies.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
		#endregion // TestFixtureSetUp

		#region Dispose
		/// <summary>
		/// Called when this test fixture is unloaded, runs once.
		/// Write test fixture disposal code in this method, if it applies.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		#endregion // TestFixtureTearDown

		#region Step_01_Insert
		/// <summary>
		/// Test Inserting a new instance of the TbKa class,
		/// valid for all providers.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		#endregion // Insert Test

		#region Step_02_SelectAll
		/// <summary>
		/// Test Selecting a collection of TbKa records, 
		/// calls Find(tm, 0, 10)
		/// and GetPaged(tm, 0, 10).
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		#endregion // SelectAll Test

		#region Step_03_DeepLoad
		/// <summary>
		/// Test Deep Loading an instance of the TbKa class,
		/// valid for all providers
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		#endregion // DeepLoad Test

		#region Step_04_Update
		/// <summary>
		/// Test Updating the mock TbKa instance,
		/// valid for all providers.
		/// </summary>
		/// <remarks>
		/// This test requires a valid, existing mock instance.
		/// </remarks>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		#endregion // Update Test

		#region Step_05_Delete
		/// <summary>
		/// Test Deleting the mock TbKa instance,
		/// valid for all providers.
		/// </summary>
		/// <remarks>
		/// This test requires a valid, existing mock instance.
		/// </remarks>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		#endregion // Delete Test

		#region Step_06_SerializeEntity
		/// <summary>
		/// Serialize the mock instance of Entity TbKa, 
		/// valid for all providers.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
		#endregion // Serialize Test

		#region Step_07_DeserializeEntity
		/// <summary>
		/// Deserialize the mock instance of Entity TbKa, 
		/// valid for all providers.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		#endregion // Deserialize Test

		#region Step_08_SerializeCollection
		/// <summary>
		/// Serialize a TList`TbKa instance, 
		/// valid for all providers.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		#endregion // SerializeCollection Test

		#region Step_09_DeserializeCollection
		/// <summary>
		/// Deserialize a TList`TbKa instance, 
		/// valid for all providers.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
		#endregion // DeserializeCollection Test

		#region Step_10_FK
		/// <summary>
		/// Tests that insert works so we can test Foreign Key methods.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		#endregion // FK Save Test

		#region Step_11_IX
		/// <summary>
		/// Tests that insert works so we can test the Index methods.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		#endregion  // IX Save Test
		#region Step_20_TestEntityHelper
		/// <summary>
		/// Test the EntityHelper class.
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		#endregion
		#region Fonctionnalities method

		/// <summary>
		/// Create an return a valid instance of the Entity Class, TbKa, 
		/// valid for all providers.
		/// </summary>
		/// <remarks>
		/// Property values must be valid to the datatype and within the
		/// constraints of the database.
		/// </remarks>
		public static TbKa CreateMockInstance(TransactionManager tm)
		{
			return CreateMockInstance_Generated(tm);
		}

		/// <summary>
		/// Updates the mock TbKa instance to slightly different values,
		/// valid for all providers.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbKa mock)
		{
			UpdateMockInstance_Generated(tm, mock);

		}

		/// <summary>
		/// Create a Transaction object if the current provider supports transactions.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;

			// When the provider has no transaction support this returns null. The using blocks
			// accept null, and the provider calls then receive a null manager.
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets each step read rows it wrote earlier in the same
				// transaction.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tm;
		}

		/// <summary>
		/// Called when this test fixture in loaded, runs once.
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-',75));
			Console.WriteLine("-- Testing the TbKa Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-',75));
		}

		/// <summary>
		/// Called when this test fixture is unloaded, runs once.
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		#endregion Fixture Setup And Teardown Methods

		#region Test Methods		
		/// <summary>
		/// Tests Inserting a new instance of the TbKa class.
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			// The transaction is never committed in any step, so what a step writes is only meant
			// to exist inside its own using block.
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);

				// The result of this insert is only asserted. The row is not reused by later
				// steps, since each of them builds its own instance.
				Assert.IsTrue( DataRepository.TbKaProvider.Insert(tm, mock), "Insert failed");

				Console.WriteLine("DataRepository.TbKaProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// Tests selecting a collection of TbKa objects
		/// calls Find(tm, 0, 10)
		/// and GetPaged(tm, 0, 10)
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Starting at -1 lets the assertion below tell whether the out parameter was set,
				// because a successful query reports zero or more.
				int count = -1;
				// A null transaction-free filter and an empty order string ask for the first page
				// of up to ten rows, page index 0, size 10.
				mockCollection = DataRepository.TbKaProvider.Find(tm, null, string.Empty, 0, 10, out count);
				Assert.IsTrue( count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");

				Console.WriteLine("DataRepository.TbKaProvider.Find():");
				Console.WriteLine(mockCollection);

				// Re-query
				count = -1;
				// This is the same page, 0 with size 10, through the paging call. It is checked
				// the same way as Find.
				mockCollection = DataRepository.TbKaProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue( count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");

				Console.WriteLine("#get paged count: "+ count.ToString());
			}
		}
		/// <summary>
		/// Test deep loading a TbKa instance.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				int count = -1;

				// Create a mock instance
				mock = CreateMockInstance(tm);

				// Load collection and loop thru
				mockCollection = DataRepository.TbKaProvider.GetPaged(tm, 0, 10, out count);
				
				// limit the number of deep operations
				DataRepository.TbKaProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
				{
					// This cancels the deep load once the session holds more than three entries,
					// which bounds how far related records are followed. The handler is added
					// again each time this step runs and is never removed.
					if(e.DeepSession.Count > 3) e.Cancel = true;
				};
				// deep test
				if ( mockCollection.Count > 0 )
				{
					// Deep Load call
						DataRepository.TbKaProvider.DeepLoad(tm, mockCollection[0]);

						Console.WriteLine("TbKa instance correctly deep loaded at 1 level.");

						// The new mock is added only when the page was not empty. It is not saved
						// here.
						mockCollection.Add(mock);
				}
			}
		}

		/// <summary>
		/// Tests updating an existing TbKa instance.
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);

				// make sure all values have been set
				Assert.IsTrue( DataRepository.TbKaProvider.Insert(tm, mock), "Insert failed");

				// The values are changed after the insert, so the row is stored with the created
				// key. Update then writes the changed values, and the assertion checks that it
				// reports success.
				UpdateMockInstance(tm, mock);

				// update
				Assert.IsTrue( DataRepository.TbKaProvider.Update(tm, mock), "Update failed.");

				Console.WriteLine("DataRepository.TbKaProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// Tests deleting an existing TbKa instance.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{		
				mock = CreateMockInstance(tm);
				// The insert result is not asserted, so a failure here shows up as a failed
				// Delete.
				DataRepository.TbKaProvider.Insert(tm, mock);

				// delete
				Assert.IsTrue( DataRepository.TbKaProvider.Delete(tm, mock), "Delete failed.");

				Console.WriteLine("DataRepository.TbKaProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// Tests Serializing a TbKa instance.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);

				// Write To Temp File
				string path = Path.Combine(Path.GetTempPath(), "temp_TbKa.xml");
				// The file name is fixed, and Step_07 reads the same path. Step_06 must therefore
				// run first, which the Step_xx ordering guarantees.
				EntityHelper.SerializeXml(mock, path);
				Assert.IsTrue(File.Exists(path), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// Tests Deserializing a TbKa instance.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// Use Step_06 Serialized File
			string path = Path.Combine(Path.GetTempPath(), "temp_TbKa.xml");
			// This fails when Step_06 has not run or its file was already removed.
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");

			using (StreamReader sr = File.OpenText(path))
			{
				// Deserializing without throwing is the check. The result is not compared to the
				// mock.
				object deserialized = EntityHelper.DeserializeEntityXml<TbKa>(sr.ReadToEnd());
				sr.Close();
			}

			// Delete Temp File
			File.Delete(path);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// Tests Serializing a TbKa Collection instance.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// This path is shared with Step_09, which reads it and then deletes the file.
				string path = Path.Combine(Path.GetTempPath(), "temp_TbKaCollection.xml");
				mock = CreateMockInstance(tm);

				TList<TbKa> tmpMock = new TList<TbKa>();
				tmpMock.Add(mock);

				// Write To Temp File
				EntityHelper.SerializeXml(tmpMock, path);
				Assert.IsTrue(File.Exists(path), "Serialized mock collection not found");
				Console.WriteLine("TList<TbKa> correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// Tests Deserializing a TbKa Collection instance.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// Use Step_08 Serialized File
			string path = Path.Combine(Path.GetTempPath(), "temp_TbKaCollection.xml");
			// This depends on the file written by Step_08.
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");

			// This uses XmlSerializer directly, not EntityHelper, so the list type itself must be
			// XML-serializable.
			XmlSerializer s = new XmlSerializer(typeof(TList<TbKa>));
			using ( FileStream fs = new FileStream(path, FileMode.Open))
			{
				TList<TbKa> tmpMock = (TList<TbKa>)s.Deserialize(fs);
				fs.Close();
			}

			// Delete Temp File
			File.Delete(path);
			Console.WriteLine("TList<TbKa> correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// Test for FK to specs.
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				TbKa entity = CreateMockInstance(tm);
				bool bIsInserted = DataRepository.TbKaProvider.Insert(tm, entity);

				Assert.IsTrue( bIsInserted, "Could Not Test FK, Insert Failed");
			}
		}

		/// <summary>
		/// Test for IX to specs.
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				TbKa entity = CreateMockInstance(tm);
				bool bIsInserted = DataRepository.TbKaProvider.Insert(tm, entity);

				Assert.IsTrue( bIsInserted, "Could Not Test IX, Insert Failed");

				// Get By Primary Key
				TbKa recTest = DataRepository.TbKaProvider.GetByIdka(tm, entity.Idka);

			}
		}
		/// <summary>
		/// Test the EntityHelper class.
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// create and update an instance
				mock = CreateMockInstance(tm);

				// Make a copy
				TbKa copy = mock.Copy();

				// Clone a new instance from a clone
				copy = mock.Clone() as TbKa;
				// Values are compared, not references, so a separate instance with equal fields
				// passes.
				Assert.IsTrue( TbKa.ValueEquals(copy, this.mock), "Clone is not working");
			}
		}
		#endregion Test Methods

		#region Generated Test Helpers
		
		public static TbKa CreateMockInstance_Generated(TransactionManager tm)
		{
			TbKa mock = new TbKa();
			// The key is 26 characters: 24 letters plus "30". Property values must fit the column
			// sizes in the database.
			mock.Idka = @"HWOSBORNZDZFDZUAZXIQATBL30";
			mock.Kode = @"HWOSBORNZDZFDZUAZXIQATBL";
			mock.Nama = @"HWOSBORNZDZFDZUAZXIQATBL";
			mock.Rute = @"IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGY";			
			
			// Adding and then removing leaves the returned instance outside any list.
			TList<TbKa> list = new TList<TbKa>();
			list.Add(mock);
			list.Remove(mock);

			return mock;
		}

		public static void UpdateMockInstance_Generated(TransactionManager tm, TbKa mock)
		{		
			// The key changes as well, to 27 characters. An instance updated this way is a
			// different row from one made by CreateMockInstance.
			mock.Idka = @"HWOSBORNZDZFDZUAZXIQATBL6a2";
			mock.Kode = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Nama = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Rute = @"IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGY2";
		}
		#endregion Generated Test Helpers
	} // End Class
} // end namespace
