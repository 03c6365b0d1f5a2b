#region Using Directives
using System;
using System.Data;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
using NUnit.Framework;
using System.IO;
using System.Xml.Serialization;
#endregion

namespace DBtiketTool.UnitTests
{
	[TestFixture]
	public class TbAkModalTest
	{
		#region Private Members
		
		/// <summary>
		/// Shared by several test methods. Steps 10 and 11 declare their own local with the same
		/// name, so they leave this field untouched.
		/// </summary>
		private TbAkModal mock;
		private TList<TbAkModal> mockCollection;

		#endregion
		
		// Create a transaction if the provider supports it, if not, just return the transaction object
		private static TransactionManager CreateTransaction()
		{
			// Stays null when the provider has no transaction support. Every caller passes the
			// result to a using block and to the provider calls, and a using block on null simply
			// skips Dispose.
			TransactionManager transaction = null;
			
			if ( DataRepository.Provider.IsTransactionSupported )
			{
				transaction = DataRepository.Provider.CreateTransaction();
			
				// Tests assumes /Read UnCommited/ Isolation Level
				transaction.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			
			return transaction;
		}		
		
		#region Constructors
		
		// Test Fixture SetUp
		[TestFixtureSetUp] public void Init() { Init_Generated(); }
		
		// Test Fixture TearDown
		[TestFixtureTearDown] public void Dispose() { CleanUp_Generated(); }

		#endregion Constructors

		#region Test Methods

		/// <summary>
		/// Test Insert with default override
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{	
			Step_01_Insert_Generated();
		}
		
		/// <summary>
		/// Test SelectAll with default override
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		
		/// <summary>
		/// Test DeepLoad with default override
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		
		/// <summary>
		/// Test Update with default override
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		
		/// <summary>
		/// Test Delete with default override
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		
		/// <summary>
		/// Entity Serializer
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// Entity Deserializer
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		/// Collection Serializer
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		/// Collection Deserializer
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
		
		/// <summary>
		/// Test SelectByFK
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}	
		
		/// <summary>
		/// Test SelectByIX
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		
		/// <summary>
		/// Test Deep Copy
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		
		#region Create Mock Instance
		
		/// <summary>
		/// Create a Test TbAkModal instance
		/// </summary>
		public static TbAkModal CreateMockInstance(TransactionManager tm)
		{	
			// Other fixtures can call this to get an entity that has not been saved. The
			// transaction is passed along, but the generated body does not use it.
			return CreateMockInstance_Generated(tm);
		}

		/// <summary>
		/// Update the properties of the passed test TbAkModal instance
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbAkModal mock)
		{	
			UpdateMockInstance_Generated(tm, mock);
		}

		#endregion

		#endregion
		
		#region Generated Unit Test Code

		#region Constructors

		/// <summary>
		/// Initialization of the testing environment
		/// </summary>
		public static void Init_Generated()
		{
			// Prints a 75-character dash rule around the provider name in the test output.
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbAkModal Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		
		/// <summary>
		/// Cleaning up the testing environment
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		#endregion Constructors

		#region Test Methods

		/// <summary>
		/// Test Insert with default override
		/// </summary>
		private void Step_01_Insert_Generated()
		{	
			using ( TransactionManager tm = TbAkModalTest.CreateTransaction() )
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue( DataRepository.TbAkModalProvider.Insert(tm, mock), "Insert failed");
			
				// Verify
				Console.WriteLine("DataRepository.TbAkModalProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		/// Test SelectAll with default override
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using ( TransactionManager tm = TbAkModalTest.CreateTransaction() )
			{
				// Starts at -1 so the assertion below fails unless the provider reports a count of
				// zero or more.
				int count = -1;
				// A null filter, an empty sort and start 0 with page length 10 return at most the
				// first 10 rows. The total row count comes back through count.
				mockCollection = DataRepository.TbAkModalProvider.Find(tm, null, "", 0, 10, out count);
				Assert.IsTrue( count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbAkModalProvider.Find():");
				Console.WriteLine(mockCollection);
				
				count = -1;
				mockCollection = DataRepository.TbAkModalProvider.GetPaged(tm, 0, 10, out count);
				
				Assert.IsTrue( count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: "+count);
			}
		}
		
		/// <summary>
		/// Test DeepLoad with default override
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using ( TransactionManager tm = TbAkModalTest.CreateTransaction() )
			{
				//Create Mock and Collection
				int count = -1;
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbAkModalProvider.GetPaged(tm, 0, 10, out count);
				
				// deep load with custom method
				DataRepository.TbAkModalProvider.DeepLoading += new EntityProviderBase<TbAkModal, TbAkModalKey>.DeepLoadingEventHandler(delegate(Object sender, DeepSessionEventArgs e) { if ( e.DeepSession.Count > 3 ) e.Cancel=true; } );
				// An empty table returns an empty page. In that case the deep load is skipped and
				// the test passes without loading anything.
				if ( mockCollection.Count > 0 )
				{
					DataRepository.TbAkModalProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbAkModal instance correctly deep loaded at 1 level.");
					//add our mock instance so that it can be cleaned up later
					mockCollection.Add(mock);
					
				}
			}
		}
		
		/// <summary>
		/// Test Update with default override
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using ( TransactionManager tm = TbAkModalTest.CreateTransaction() )
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue( DataRepository.TbAkModalProvider.Insert(tm, mock), "Insert failed");
				// Updates the mock after inserting it, so the stored row holds the created
				// values and Update writes the updated values.
				UpdateMockInstance(tm, mock);
				Assert.IsTrue( DataRepository.TbAkModalProvider.Update(tm, mock), "Update failed.");
			
				// Verify
				Console.WriteLine("DataRepository.TbAkModalProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		/// Test Delete with default override
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using ( TransactionManager tm = TbAkModalTest.CreateTransaction() )
			{
				mock = CreateMockInstance(tm);
				// The result of Insert is not asserted here, so a failed insert only shows up as a
				// failed Delete.
				DataRepository.TbAkModalProvider.Insert(tm, mock);
				Assert.IsTrue( DataRepository.TbAkModalProvider.Delete(tm, mock), "Delete failed.");
			
				// Verify
				Console.WriteLine("DataRepository.TbAkModalProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		/// Entity Serializer
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using ( TransactionManager tm = TbAkModalTest.CreateTransaction() )
			{
				mock = CreateMockInstance(tm);
				String FilePath = Path.Combine(Path.GetTempPath(), "temp_TbAkModal.xml");
				EntityHelper.SerializeXml(mock, FilePath);
				Assert.IsTrue( File.Exists(FilePath), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// Entity Deserializer
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			String FilePath = Path.Combine(Path.GetTempPath(), "temp_TbAkModal.xml");
			// Reads the file written by Step_06. The step names are numbered so that the order of
			// the steps stays clear. If this test runs alone, the assertion fails because the file
			// does not exist.
			Assert.IsTrue( File.Exists(FilePath), "Serialized mock file not found to deserialize");
			
			using ( StreamReader MockStream = File.OpenText(FilePath) )
			{
				// This local hides the mock field, so the shared field keeps its earlier value.
				TbAkModal mock = EntityHelper.DeserializeEntityXml<TbAkModal>(MockStream.ReadToEnd());
				MockStream.Close();
			}
			
			// Deleting the file means a second run of this step needs Step_06 to run again first.
			File.Delete(FilePath);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// Collection Serializer
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using ( TransactionManager tm = TbAkModalTest.CreateTransaction() )
			{
				String FilePath = Path.Combine(Path.GetTempPath(), "temp_TbAkModalCollection.xml");
				mock = CreateMockInstance(tm);
				TList<TbAkModal> mockCollection = new TList<TbAkModal>();
				mockCollection.Add(mock);
				
				EntityHelper.SerializeXml<TbAkModal>(mockCollection, FilePath);
				Assert.IsTrue( File.Exists(FilePath), "Serialized mock collection not found");
				Console.WriteLine("TList<TbAkModal> correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// Collection Deserializer
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			String FilePath = Path.Combine(Path.GetTempPath(), "temp_TbAkModalCollection.xml");
			// Depends on the file written by Step_08 and deletes it afterwards, just as Step_07
			// does.
			Assert.IsTrue( File.Exists(FilePath), "Serialized mock file not found to deserialize");
			
			// Reads with a plain XmlSerializer for TList<TbAkModal>. This only works while
			// EntityHelper.SerializeXml writes a format that this serializer can read.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbAkModal>));
		
			using (FileStream MockStream = new FileStream(FilePath, FileMode.Open))
			{
				TList<TbAkModal> mockCollection = (TList<TbAkModal>) serializer.Deserialize(MockStream);
				MockStream.Close();
			}

			File.Delete(FilePath);
			Console.WriteLine("TList<TbAkModal> correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// Test SelectByFK
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using ( TransactionManager tm = TbAkModalTest.CreateTransaction() )
			{
				TbAkModal mock = CreateMockInstance(tm);
				// Only the insert is checked here. No select by foreign key follows.
				bool Inserted = DataRepository.TbAkModalProvider.Insert(tm, mock);
				Assert.IsTrue( Inserted, "Could Not Test FK, Insert Failed");
			}
		}
		
		/// <summary>
		/// Test SelectByIX
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using ( TransactionManager tm = TbAkModalTest.CreateTransaction() )
			{
				TbAkModal mock = CreateMockInstance(tm);
				bool Inserted = DataRepository.TbAkModalProvider.Insert(tm, mock);
				Assert.IsTrue( Inserted, "Could Not Test IX, Insert Failed");
				// Verify
				TbAkModal tmp = DataRepository.TbAkModalProvider.GetByNoBuktiNoAkunTanggalKeterangan(tm, mock.NoBukti, mock.NoAkun, mock.Tanggal, mock.Keterangan);
			}
		}
		
		/// <summary>
		/// Test Deep Copy
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using ( TransactionManager tm = TbAkModalTest.CreateTransaction() )
			{
				mock = CreateMockInstance(tm);
				
				TbAkModal copy;
				// This Copy result is overwritten on the next line. Only the Clone result is
				// compared.
				copy = mock.Copy();
				copy = mock.Clone() as TbAkModal;
				// Compares by field values, not by reference, because a clone is a different
				// object.
				Assert.IsTrue( TbAkModalBase.ValueEquals(copy, mock), "Clone is not working" );
			}
		}

		/// <summary>
		/// Create a Test TbAkModal instance
		/// </summary>
		public static TbAkModal CreateMockInstance_Generated(TransactionManager tm)
		{
			TbAkModal instance = new TbAkModal();
			
			instance.NoBukti = @"HWOSBORNZDZFDZUAZXIQATBL3b";
			instance.NoAkun = @"HWOSBORNZDZFDZUAZXIQATBL51";
			instance.Tanggal = new DateTime(2011, 9, 29, 16, 22, 55, 810);
			instance.Keterangan = @"IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGY56";
			instance.Debet = 74;
			instance.Kredit = 74;
			// Convert.ToInt32(74) is just 74. The same value is used for the amounts, the entry
			// number and the period fields.
			instance.EntryNum = Convert.ToInt32(74);
			instance.Bulan = Convert.ToInt32(74);
			instance.Tahun = Convert.ToInt32(74);

			// Now add to known mock Collection for childs
			TList<TbAkModal> mockCollection = new TList<TbAkModal>();
			
			// Adding the instance and then removing it leaves the instance outside any collection
			// when it is returned.
			mockCollection.Add(instance);
			mockCollection.Remove(instance);
			return instance;
		}

		/// <summary>
		/// Update the properties of the passed test TbAkModal instance
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbAkModal mock)
		{
			// All four of NoBukti, NoAkun, Tanggal and Keterangan differ from the values set at
			// creation; even Tanggal is one millisecond later. These are the four columns that
			// GetByNoBuktiNoAkunTanggalKeterangan looks up by.
			mock.NoBukti = @"HWOSBORNZDZFDZUAZXIQATBLda2";
			mock.NoAkun = @"HWOSBORNZDZFDZUAZXIQATBLbb2";
			mock.Tanggal = new DateTime(2011, 9, 29, 16, 22, 55, 811);
			mock.Keterangan = @"IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGY022";
			mock.Debet = 74;
			mock.Kredit = 74;
			mock.EntryNum = Convert.ToInt32(74);
			mock.Bulan = Convert.ToInt32(74);
			mock.Tahun = Convert.ToInt32(74);
		}
		
		#endregion
		
		#endregion
	}
}
