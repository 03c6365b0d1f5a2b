#pragma warning disable 1591

namespace DBtiketTool.UnitTests
{
	using System;
	using System.IO;
	using System.Xml.Serialization;
	using System.Data;
	using System.Configuration.Provider;
	
	using DBtiketTool.Entities;
	using DBtiketTool.Data;
	using DBtiketTool.Data.Bases;
	using DBtiketTool.Entities.Validation;
	
	using NUnit.Framework;
	
	/// <summary>
	/// Test fixture for the TbjualPaket entity.
	/// </summary>
	[TestFixture]
	public class TbjualPaketTest
	{
		/// <summary>
		/// Mock test instance
		/// </summary>
		private TbjualPaket mock;
		
		/// <summary>
		/// Mock entity collection.
		/// </summary>
		private DBtiketTool.Entities.TList<TbjualPaket> mockCollection;

		/// <summary>
		/// Pro-code initialization.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
		
		/// <summary>
		/// Post-test cleanup.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		
		/// <summary>
		/// Test inserting of a instance of the TbjualPaket class.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		/// <summary>
		/// Test selecting from the TbjualPaket class
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		
		/// <summary>
		/// Test Deep Loading the TbjualPaket entity using a subset of possible options.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		/// Test Updating of a TbjualPaket instance.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		/// <summary>
		/// Test deleting of a instance of the TbjualPaket class.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		
		/// <summary>
		/// Serialize an instance of TbjualPaket entity.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
		
		/// <summary>
		/// Deserialize an instance of TbjualPaket entity.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		
		/// <summary>
		/// Serialize a collection of TbjualPaket entity.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		
		/// <summary>
		/// Deserialize a collection of TbjualPaket entity.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		/// Test an FK method to insert into PK parent entity and then test the FK method. This will test insert into, and the FK method.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		/// Test an Index method to insert into PK parent entity and then test the FK method. This will test insert into, and the FK method.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		
		/// <summary>
		/// Tests the generated entity helper methods.
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		
		
		/// <summary>
		/// Creates a new TbjualPaket instance.
		/// </summary> 
		public static TbjualPaket CreateMockInstance(TransactionManager tm)
		{ 	
			return CreateMockInstance_Generated(tm); 
		}
		
		/// <summary>
		/// Updates the instance.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbjualPaket mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		
		/// <summary>
		/// Returns null when the provider has no transaction support, so every caller's using block
		/// and every provider call must accept a null manager. When a transaction is begun it is
		/// never committed here, so disposing the manager at the end of each using block leaves the
		/// inserted rows out of the database.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			// if supported, then start a new transaction for use here
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets reads inside the test see rows written earlier in the same
				// transaction.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tm;
		}
		
		/// <summary>
		/// Generated Entity Initialization.
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbjualPaket Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));	 
		}
		
		/// <summary>
		/// Generated Entity cleanup.
		/// </summary>
		public static void CleanUp_Generated()
		{
			//Cleanup of this test.
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		
		private void Step_01_Insert_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbjualPaketProvider.Insert(tm, mock), "Insert failed");
				
				Console.WriteLine("DataRepository.TbjualPaketProvider.Insert(mock):");
				Console.WriteLine(mock);			
			}
		}
		
		private void Step_02_SelectAll_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
			
		        int totalCount = -1;
		        
		        // Asks for the first page of ten rows with no filter. totalCount starts at -1 so
		        // that the assertion can tell whether the provider ever set it.
		        mockCollection = DataRepository.TbjualPaketProvider.Find(tm, null, "", 0, 10, out totalCount);
				
				Assert.IsTrue(totalCount >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				
				Console.WriteLine("DataRepository.TbjualPaketProvider.Find():");	
				Console.WriteLine(mockCollection);
		        
		        // Get paged
		        totalCount = -1;
		        
		        mockCollection = DataRepository.TbjualPaketProvider.GetPaged(tm, 0, 10, out totalCount);

				Assert.IsTrue(totalCount >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");

				Console.WriteLine("#get paged count: " + totalCount);
			}
		}

		private void Step_03_DeepLoad_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				int totalCount = -1;
				mock = CreateMockInstance(tm);
				
				// Get paged
				mockCollection = DataRepository.TbjualPaketProvider.GetPaged(tm, 0, 10, out totalCount);

				// The handler cancels deep loading once the session holds more than three entries,
				// which bounds how far related objects are followed. It is added on every run and
				// never removed.
				DataRepository.TbjualPaketProvider.DeepLoading +=new DBtiketTool.Data.Bases.EntityProviderBaseCore<TbjualPaket, DBtiketTool.Entities.TbjualPaketKey>.DeepLoadingEventHandler(delegate(object sender, DeepSessionEventArgs e)
				{
				    if (e.DeepSession.Count > 3)
				        e.Cancel = true;
				});

				// An empty table is allowed, and in that case nothing is deep loaded. The mock
				// added to the list is never inserted.
				if (mockCollection.Count > 0)
				{
				    DataRepository.TbjualPaketProvider.DeepLoad(tm, mockCollection[0]);
				    Console.WriteLine("TbjualPaket instance correctly deep loaded at 1 level.");
				    mockCollection.Add(mock);
				}
			}
		}
		
		private void Step_04_Update_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{			
				mock = CreateMockInstance(tm);
				
				// The instance has to be inserted before Update can find a row to change. Both
				// calls run in the same uncommitted transaction.
				Assert.IsTrue(DataRepository.TbjualPaketProvider.Insert(tm, mock), "Insert failed");
				 
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbjualPaketProvider.Update(tm, mock), "Update failed.");
				Console.WriteLine("DataRepository.TbjualPaketProvider.Update(mock):");
				Console.WriteLine(mock);
			
			}
		}

		private void Step_05_Delete_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{			
				mock = CreateMockInstance(tm);
				// The result of this insert is not checked, so a failure here shows up only as a
				// failed Delete.
				DataRepository.TbjualPaketProvider.Insert(tm, mock);
				
				Assert.IsTrue(DataRepository.TbjualPaketProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbjualPaketProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		
		private void Step_06_SerializeEntity_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);
				
		    	// Serialize the mock in a file.
		    	string path = Path.Combine(Path.GetTempPath(), "temp_TbjualPaket.xml");
		    	EntityHelper.SerializeXml(mock, path);
				Assert.IsTrue(File.Exists(path), "Serialized mock not found");   	
		    	Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		private void Step_07_DeserializeEntity_Generated()
		{
			// Deserialize the Entity file.
	    	string path = Path.Combine(Path.GetTempPath(), "temp_TbjualPaket.xml");
			// The test fails if Step_06 did not leave the file behind.
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");	    	
	    	using ( StreamReader reader = File.OpenText(path) )
	    	{
	    		string xml = reader.ReadToEnd();
	    		object instance = EntityHelper.DeserializeEntityXml<TbjualPaket>(xml);
	    		reader.Close();
	    	}

	    	// The file is removed after it is read, so running Step_07 a second time without
	    	// Step_06 fails.
	    	System.IO.File.Delete(path);
	    	
	    	Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		private void Step_08_SerializeCollection_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				string dir = System.IO.Path.GetTempPath();
		    	// Step_09 expects this exact file name in the temp directory.
		    	string file = System.IO.Path.Combine(dir, "temp_TbjualPaketCollection.xml");
				mock = CreateMockInstance(tm);
				TList<TbjualPaket> coll = new TList<TbjualPaket>();
				
				coll.Add(mock);
				EntityHelper.SerializeXml(coll, file);
				Assert.IsTrue(File.Exists(file), "Serialized mock collection not found");   	
		    	Console.WriteLine("TList<TbjualPaket> correctly serialized to a temporary file.");
			}
		}
		
		private void Step_09_DeserializeCollection_Generated()
		{
			string dir = System.IO.Path.GetTempPath();
	    	string file = System.IO.Path.Combine(dir, "temp_TbjualPaketCollection.xml");
			// The test depends on the file that Step_08 wrote.
			Assert.IsTrue(File.Exists(file), "Serialized mock file not found to deserialize");
	    	
	    	// This reads the list back with a plain XmlSerializer instead of EntityHelper, which
	    	// checks that TList round-trips through the standard serializer.
	    	XmlSerializer serializer = new XmlSerializer(typeof(TList<TbjualPaket>));
	    	using ( FileStream fs = new FileStream(file, FileMode.Open) )
	    	{
	    		TList<TbjualPaket> coll = (TList<TbjualPaket>)serializer.Deserialize(fs);
	    		fs.Close();
	    	}
	    	
	    	System.IO.File.Delete(file);
	    	
	    	Console.WriteLine("TList<TbjualPaket> correctly deserialized from a temporary file.");
		}
		
		private void Step_10_FK_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				TbjualPaket pr_Kodetravel;

				#region Item Preparation
				pr_Kodetravel = CreateMockInstance(tm);
				bool retPkSetupParentResult_Kodetravel = DataRepository.TbjualPaketProvider.Insert(tm, pr_Kodetravel);
				Assert.IsTrue(retPkSetupParentResult_Kodetravel, "Could Not Test FK, Insert Failed");
					
				#endregion
					
				#region GetByKodetravel
				// Looks up the sales by the parent package key that was inserted during mock
				// creation, returning page 0 with a page size of 10. The result is not checked.
				TList<TbjualPaket> entityList_Kodetravel = DataRepository.TbjualPaketProvider.GetByKodetravel(tm, pr_Kodetravel.Kodetravel, 0, 10);
					
				#endregion
				
			}
		}
		
		private void Step_11_IX_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				TbjualPaket pr_Idtran;
				
				#region Item Preparation
				pr_Idtran = CreateMockInstance(tm);
				bool retPkSetupParentResult_Idtran = DataRepository.TbjualPaketProvider.Insert(tm, pr_Idtran);
				Assert.IsTrue(retPkSetupParentResult_Idtran, "Could Not Test IX, Insert Failed");					
				#endregion
				
				#region GetByIdtran
				// Reads back the sale by its non-autoincrement key, which was inserted just above
				// in the same transaction.
				TbjualPaket entity_Idtran = DataRepository.TbjualPaketProvider.GetByIdtran(tm, pr_Idtran.Idtran);
					
				#endregion
				
			}
		}
		

		
		private void Step_20_TestEntityHelper_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Testing entity methods.
				mock = CreateMockInstance(tm);
		
				// CreateCopy Method
				TbjualPaket copy = mock.Copy();
				// The clone replaces the earlier copy, so only Clone is checked for value
				// equality.
				copy = (TbjualPaket)mock.Clone();
				
				Assert.IsTrue(TbjualPaket.ValueEquals(copy, mock), "Clone is not working");
			}
		}
		
		#region Generated Test Setup
		/// <summary>
		/// Builds an unsaved sale with fixed field values. As a side effect it inserts a TbPaket
		/// parent through the same transaction, because Kodetravel must refer to an existing
		/// package. Calling it twice without rolling back tries to insert the same Idtran twice.
		/// </summary>
		public static TbjualPaket CreateMockInstance_Generated(TransactionManager tm)
		{
			#region Test Data Init
			TbjualPaket newInstance = new TbjualPaket();
			// The key is not auto-incremented, so the test has to supply it. It differs from the
			// value set in UpdateMockInstance_Generated so that the two instances do not share a
			// key.
			newInstance.Idtran = "HWOSBORNZDZFDZUAZXIQATBL4f"; //Pk Non-Autoincrement
            newInstance.Tgltran = new DateTime(2011, 9, 29, 16, 22, 35, 594); 
            newInstance.Nama = "HWOSBORNZDZFDZUAZXIQATBL"; 
            newInstance.Nohp = "HWOSBORNZDZFDZUAZXIQATBL"; 
            newInstance.Kodeagen = "HWOSBORNZDZFDZUAZXIQATBL"; 
            newInstance.Tujuan = "HWOSBORNZDZFDZUAZXIQATBL"; 
            newInstance.Tglkirim = new DateTime(2011, 9, 29, 16, 22, 35, 595); //System.DateTime
            newInstance.Jam = new DateTime(2011, 9, 29, 16, 22, 35, 595); //System.DateTime
            newInstance.Ket = "HWOSBORNZDZFDZUAZXIQATBL"; 
            newInstance.Harga = 106; 
            newInstance.Jml = 106; //System.Int32
            newInstance.Total = 106; 
            newInstance.Diskon = 106; 
            newInstance.Bayar = 106; 
            newInstance.Bon = 106; 
			//TbPaket
            TbPaket tempTbPaket = TbPaketTest.CreateMockInstance(tm);
            DataRepository.TbPaketProvider.Insert(tm, tempTbPaket);
			
            // The parent must be inserted before its IdPaket is read, since that is the value the
            // sale's foreign key points at.
            newInstance.Kodetravel = tempTbPaket.IdPaket;			

			// Adding the instance to a list and removing it again leaves the list empty and the
			// instance unchanged; it only runs the TList add and remove code once.
			TList<TbjualPaket> tempList = new TList<TbjualPaket>();
			tempList.Add(newInstance);
			tempList.Remove(newInstance);
	
			#endregion
	
			return newInstance;
		}
		
		/// <summary>
		/// Replaces every field, including the primary key, and inserts a second TbPaket parent
		/// inside the same transaction so that the new Kodetravel is valid.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbjualPaket mock)
		{
			#region Test Data Init
	        // The key is changed after the first insert, so Step_04 inserts under the created
	        // key and then updates that same row to this key.
	        mock.Idtran = "HWOSBORNZDZFDZUAZXIQATBL0d2"; //System.String
            mock.Tgltran = new DateTime(2011, 9, 29, 16, 22, 35, 596); //System.DateTime
            mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL2"; //System.String
            mock.Nohp = "HWOSBORNZDZFDZUAZXIQATBL2"; //System.String
            mock.Kodeagen = "HWOSBORNZDZFDZUAZXIQATBL2"; //System.String
            mock.Tujuan = "HWOSBORNZDZFDZUAZXIQATBL2"; //System.String
            mock.Tglkirim = new DateTime(2011, 9, 29, 16, 22, 35, 597); //System.DateTime
            mock.Jam = new DateTime(2011, 9, 29, 16, 22, 35, 597); //System.DateTime
            mock.Ket = "HWOSBORNZDZFDZUAZXIQATBL2"; //System.String
            mock.Harga = 106; //System.Decimal
            mock.Jml = 106; //System.Int32
            mock.Total = 106; //System.Decimal
            mock.Diskon = 106; //System.Decimal
            mock.Bayar = 106; //System.Decimal
            mock.Bon = 106; //System.Decimal

	        TbPaket tempTbPaket2 = TbPaketTest.CreateMockInstance(tm);
	        TbPaketTest.UpdateMockInstance(tm, tempTbPaket2);
            DataRepository.TbPaketProvider.Insert(tm, tempTbPaket2);
            mock.Kodetravel = tempTbPaket2.IdPaket; //DBtiketTool.Entities.TbPaket

			#endregion
	
		}
		#endregion
	}
}
#pragma warning restore 1591
