#region using directives

using System;
using System.IO;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Configuration.Provider;
using NUnit.Framework;


using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#endregion

namespace DBtiketTool.UnitTests
{	
	#region PiutangdetilTest
	
	/// <summary>
	/// This class is used to test the 'Piutangdetil' 
	/// table and it's related methods. <br/>
	/// 
	/// </summary>
	[TestFixture]
	public class PiutangdetilTest
	{
		#region Member Variables
		
		Piutangdetil mock;	
		TList<Piutangdetil> mockCollection;
		
		#endregion
		
		#region Helper Methods
	
		/// <summary>
		/// Open and initiate a transaction to be used
		/// in the rest of the test. There may be instances where
		/// the provider choosen does not support transactions.
		/// </summary>
		/// <returns>TransactionManager if successful; otherwise null if transactions are not supported.</returns>
		static TransactionManager CreateTransaction()
		{
			// Stays null when the provider lacks transactions, and every caller passes that null
			// straight on. A using block over a null resource skips disposal without error.
			TransactionManager transaction = null;
			if(DataRepository.Provider.IsTransactionSupported)
			{
				transaction = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets queries in a step see rows the same transaction has
				// inserted but not yet committed.
				transaction.BeginTransaction(IsolationLevel.ReadUncommitted);
			}

			return transaction;
		}

		#endregion

		#region Test Fixture Setup
		
		public static void Init_Generated()
		{
			// Prints a banner 75 characters wide that names the provider under test.
			Console.WriteLine(new string('-', 75));
			Console.WriteLine(@"-- Testing the Piutangdetil Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		/// <summary>
		/// Runs once before all tests of the fixture.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
	
		#endregion
	
		#region Test Fixture TearDown	
		
		/// <summary>
		/// Performes the required cleanup.
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		/// <summary>
		/// Runs once after all tests of the fixture.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		
		#endregion
		
		#region Test Methods/Functions
	
		
		/// <summary>
		/// Step 01 : Test Insert
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			// Disposing the transaction at the end of the using block without a commit leaves the
			// inserted row out of the database, so steps do not see each other's rows.
			using ( TransactionManager transaction = CreateTransaction() )
			{
				mock = CreateMockInstance(transaction);
				Assert.IsTrue( DataRepository.PiutangdetilProvider.Insert( transaction , mock ), "Insert failed");
				
				Console.WriteLine(@"DataRepository.PiutangdetilProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		/// Step 02 : Test Select All/GetAll/GetPaged
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{
				int count = -1;
				// The null filter with an empty order string asks for the first page of 10
				// unfiltered rows. Presetting count to -1 lets the assert detect that no count was
				// written back.
				mockCollection = DataRepository.PiutangdetilProvider.Find( transaction , null, "", 0, 10, out count );
				Assert.IsTrue( count >= 0 && mockCollection != null, "Query Failed to issue Find Command." );
				Console.WriteLine(@"DataRepository.PiutangdetilProvider.Find():");
				Console.WriteLine(mockCollection);
	
				count = -1;
				mockCollection = DataRepository.PiutangdetilProvider.GetPaged( transaction , 0, 10, out count );
				Assert.IsTrue( count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command." );
				Console.WriteLine("#get paged count: " + count.ToString() );
			}
		}
				
		/// <summary>
		/// Step 03 : Test DeepLoad
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{
				int count = -1;
				mock = CreateMockInstance(transaction);
				mockCollection = DataRepository.PiutangdetilProvider.GetPaged( transaction, 0, 10, out count );
				
				//your can see the virtual message and depp loading in action with the below code. 
				DataRepository.PiutangdetilProvider.DeepLoading +=
					delegate( object sender, DeepSessionEventArgs e)
					{
						// Cancels deep loading once more than three entries are in the deep
						// session, which bounds how far related data is loaded.
						if( e.DeepSession.Count > 3)
							e.Cancel = true;
					};
				// An empty table yields an empty page, and then the deep load is skipped rather
				// than failing.
				if(mockCollection.Count > 0)
				{
					DataRepository.PiutangdetilProvider.DeepLoad(transaction, mockCollection[0]);
					Console.WriteLine( "Piutangdetil instance correctly deep loaded at 1 level." );
					mockCollection.Add(mock);
				}
			}
		}
		
		/// <summary>
		/// Step 04 : Test Update
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{
				mock = CreateMockInstance(transaction);		
				Assert.IsTrue( DataRepository.PiutangdetilProvider.Insert( transaction, mock ), "Insert failed");
				// The mock is updated after the first insert, so the Update call writes values the
				// row does not hold yet.
				UpdateMockInstance(transaction, mock);
				// Inserting and then updating in the same transaction means Update always has a
				// row to match.
				Assert.IsTrue( DataRepository.PiutangdetilProvider.Update(transaction , mock ), "Update failed.");
				
				Console.WriteLine("DataRepository.PiutangdetilProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		/// Step 05 : Test Delete
		/// </summary>
		private void Step_05_Delete_Generated()
		{	
			using ( TransactionManager transaction = CreateTransaction() )
			{
				mock = CreateMockInstance(transaction);
				// The insert result is not checked here. Only the delete is asserted.
				DataRepository.PiutangdetilProvider.Insert( transaction, mock );
				Assert.IsTrue( DataRepository.PiutangdetilProvider.Delete( transaction, mock ), "Delete failed.");
				Console.WriteLine("DataRepository.PiutangdetilProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
			
		
		/// <summary>
		/// Step 06 : Test Entity XML Serialization
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{
				mock = CreateMockInstance(transaction);
				string fileMock = Path.Combine(Path.GetTempPath(), "temp_Piutangdetil.xml");
							
				EntityHelper.SerializeXml(mock, fileMock);
				Assert.IsTrue(File.Exists(fileMock), "Serialized mock not found");
				Console.WriteLine(@"mock correctly serialized to a temporary file.");
			}
		}


		/// <summary>
		/// Step 07 : Test Entity XML DeSerialization
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// Reads the same temp path that Step 06 writes, so this step fails its first assert
			// unless Step 06 has already run and left the file in place.
			string fileMock = Path.Combine(Path.GetTempPath(), "temp_Piutangdetil.xml");
			Assert.IsTrue(File.Exists(fileMock), "Serialized mock file not found to deserialize");
			
			using (StreamReader sr = File.OpenText(fileMock))
			{
				// The result is discarded; the step passes as long as the XML deserializes without
				// throwing.
				object obj = EntityHelper.DeserializeEntityXml<Piutangdetil>( sr.ReadToEnd() );
				sr.Close();
			}
			File.Delete(fileMock);

			Console.WriteLine(@"mock correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// Step 08 : Test Collection XML Serialization
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{
				string fileMock = Path.Combine(Path.GetTempPath(), "temp_PiutangdetilCollection.xml");
				
				mock = CreateMockInstance(transaction);
				
				TList<Piutangdetil> Piutangdetils = new TList<Piutangdetil>();
				Piutangdetils.Add(mock);
				
				EntityHelper.SerializeXml<Piutangdetil>(Piutangdetils, fileMock);
				Assert.IsTrue(File.Exists(fileMock), "Serialized mock collection not found");
				Console.WriteLine(@"TList<Piutangdetil> correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// Step 09 : Test Collection XML DeSerialization
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// Reads the same temp path that Step 08 writes, so Step 08 has to run first. The file
			// is deleted afterwards, so running this step a second time fails.
			string fileMock = Path.Combine(Path.GetTempPath(), "temp_PiutangdetilCollection.xml");
			
			Assert.IsTrue(File.Exists(fileMock), "Serialized mock file not found to deserialize");
			
			XmlSerializer serializer = new XmlSerializer(typeof(TList<Piutangdetil>));
			using (FileStream fs = new FileStream(fileMock, FileMode.Open))
			{
				// The returned list is discarded; the step passes as long as the file deserializes
				// as a TList<Piutangdetil> without throwing.
				TList<Piutangdetil> col = (TList<Piutangdetil>) serializer.Deserialize(fs);
				fs.Close();
			}
			File.Delete(fileMock);
			Console.WriteLine(@"TList<Piutangdetil> correctly deserialized from a temporary file.");
		}
		
		
		private void Step_10_FK_Generated()
		{
		    using (TransactionManager mgr = CreateTransaction())
            {
				Piutangdetil tmp = CreateMockInstance(mgr);
		        bool ok = DataRepository.PiutangdetilProvider.Insert(mgr, tmp);
				Assert.IsTrue(ok, "Could Not Test FK, Insert Failed");
            }
		}

		
		private void Step_11_IX_Generated()
		{      
            using (TransactionManager mgr = CreateTransaction())
            {
                Piutangdetil tmp = CreateMockInstance(mgr);
		        bool ok = DataRepository.PiutangdetilProvider.Insert(mgr, tmp);
				Assert.IsTrue(ok, "Could Not Test IX, Insert Failed");
				// The lookup uses the key the insert was just given. The fetched entity is not
				// asserted on.
				Piutangdetil fetched = DataRepository.PiutangdetilProvider.GetByIdDetil(mgr, tmp.IdDetil);
				
            }
		}

		/// <summary>
		/// Step 20 : Test Entity Copy and Clone
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{
				mock = CreateMockInstance(transaction);
				
				Piutangdetil entity = mock.Copy();
				// Overwrites the result of Copy, so only Clone is compared by value below.
				entity = (Piutangdetil)mock.Clone();
				Assert.IsTrue(Piutangdetil.ValueEquals(entity, mock), "Clone is not working");
			}
		}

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
		
		#region Utility Mock Methods

		// This utility method should contain all of the 
		//  mocking needed to create a sample entity.
		
		/// <summary>
		/// Creates an instance containing mock test data to unit test with.
		/// </summary>
		/// <param name="tm">The existing transaction manager. Pass null (Nothing in VB.Net) if transactions aren't supported.</param>
		/// <returns></returns>
		public static Piutangdetil CreateMockInstance_Generated(TransactionManager tm)
		{
			Piutangdetil mock = new Piutangdetil();
				
				// IdDetil gets a suffix on top of the shared string so that it stays distinct from
				// the other string fields. The update helper assigns a different suffix to it.
				mock.IdDetil = @"HWOSBORNZDZFDZUAZXIQATBL86";
				
				mock.Idtrans = @"HWOSBORNZDZFDZUAZXIQATBL";
				
				mock.Nama = @"HWOSBORNZDZFDZUAZXIQATBL";
				
				mock.JenisKelamin = @"HWOSBORNZDZFDZUAZXIQATBL";
				
				mock.Umur = 104;
				
				mock.HargaTiket = 104;
				
				mock.Tujuan = @"HWOSBORNZDZFDZUAZXIQATBL";
				
				mock.Ka = 104;
				
				mock.Bis = 104;
				
				mock.Paket = 104;
				
				mock.Travel = 104;
				
				mock.Lain = 104;
				
				mock.PD = 104;
				
				mock.PA = 104;
				
				mock.PB = 104;
				
				mock.KpD = 104;
				
				mock.KpA = 104;
				
				mock.KpB = 104;
				
				mock.Status = @"HWOSBORNZDZFDZUAZXIQATBL";
				
				// The update helper sets a time two milliseconds later, so an update always
				// changes this column.
				mock.Tglbayar = new DateTime(2011, 9, 29, 16, 23, 5, 362);
				
				mock.Bayar = 104;
				

			// Create a collection of the entity
			//
			TList<Piutangdetil> col = new TList<Piutangdetil>();
			// Adding and then removing the mock exercises the collection, and the returned entity
			// is left unattached to any list.
			col.Add(mock);
			col.Remove(mock);

			return mock;
		}
		
		/// <summary>
		/// Update mock instance containing data to unit test with.
		/// </summary>
		/// <param name="tm">The existing transaction manager. Pass null (Nothing in VB.Net) if transactions aren't supported.</param>
		/// <param name="Piutangdetil">The mock instance to update.</param>
		public static void UpdateMockInstance_Generated(TransactionManager tm, Piutangdetil mock)
		{
				mock.IdDetil = @"HWOSBORNZDZFDZUAZXIQATBL982";
				
				mock.Idtrans = @"HWOSBORNZDZFDZUAZXIQATBL2";
				
				mock.Nama = @"HWOSBORNZDZFDZUAZXIQATBL2";
				
				mock.JenisKelamin = @"HWOSBORNZDZFDZUAZXIQATBL2";
				
				// Numeric fields keep the same value of 104 in the update helper, so only the
				// strings and the timestamp differ between insert and update.
				mock.Umur = 104;
				
				mock.HargaTiket = 104;
				
				mock.Tujuan = @"HWOSBORNZDZFDZUAZXIQATBL2";
				
				mock.Ka = 104;
				
				mock.Bis = 104;
				
				mock.Paket = 104;
				
				mock.Travel = 104;
				
				mock.Lain = 104;
				
				mock.PD = 104;
				
				mock.PA = 104;
				
				mock.PB = 104;
				
				mock.KpD = 104;
				
				mock.KpA = 104;
				
				mock.KpB = 104;
				
				mock.Status = @"HWOSBORNZDZFDZUAZXIQATBL2";
				
				mock.Tglbayar = new DateTime(2011, 9, 29, 16, 23, 5, 364);
				
				mock.Bayar = 104;
				

		}

		/// <summary>
		/// Creates an instance containing mock test data to unit test with.
		/// </summary>
		/// <param name="tm">The existing transaction manager. Pass null (Nothing in VB.Net) if transactions aren't supported.</param>
		public static Piutangdetil CreateMockInstance(TransactionManager tm)
		{
			// This wrapper and UpdateMockInstance are where hand-written adjustments to the
			// generated values belong, and every step builds its entities through them.
			return CreateMockInstance_Generated(tm);
		}

		/// <summary>
		/// Update mock instance containing data to unit test with.
		/// </summary>
		/// <param name="tm">The existing transaction manager. Pass null (Nothing in VB.Net) if transactions aren't supported.</param>
		/// <param name="mock">The mock instance to update.</param>
		public static void UpdateMockInstance(TransactionManager tm, Piutangdetil mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		
		#endregion
	}
	
	#endregion
}
