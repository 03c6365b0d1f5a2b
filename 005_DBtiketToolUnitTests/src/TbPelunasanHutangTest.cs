#region Using Directives

using System;
using System.Collections.Generic;
using System.Configuration.Provider;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Xml.Serialization;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

using NUnit.Framework;

#endregion
namespace DBtiketTool.UnitTests
{	
	/// <summary>
	/// This class is test unit for TbPelunasanHutangTest
	/// </summary>
	[TestFixture]
	public class TbPelunasanHutangTest
	{		
		/// <summary>
		/// This field is shared across steps and reassigned by most of them, so no step can rely on
		/// the value from an earlier one.
		/// </summary>
		TbPelunasanHutang mock;		
		TList<TbPelunasanHutang> mockCollection;

		/// <summary>
		/// Constructor
		/// </summary>
		public TbPelunasanHutangTest()
		{
		}

		/// <summary>
		/// Init test
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		/// <summary>
		/// End test
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		/// <summary>
		/// Step #1 - Test Insert
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			// Steps 7 and 9 read files left by steps 6 and 8. The zero-padded step numbers keep
			// the test names sorting in the same order as the steps.
			Step_01_Insert_Generated();
		}

		/// <summary>
		/// Step #2 - Test GetPaged
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		/// <summary>
		/// Step #3 - Test Deep Load With one level
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		/// Step #4 - Test Update
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		/// <summary>
		/// Step #5 - Test Delete
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		/// <summary>
		/// Step #6 - Serialize an entity to an XML file and read it
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// Step #7 - Deserialize the entity
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		/// Step #8 - Serialize the collection to an XML file and read it.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		/// Step #9 - deserialize the collection from an XML file.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		/// Step #10 - Test FK Wrapper method.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		/// Step #11 - Test IX Wrapper method.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		/// <summary>
		/// Step #20 - Test Entity's helper method
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		
		#region Custom Methods		
		/// <summary>
		/// A mock object, currently this example test methods are assumed to be in a proper state.
		/// Hence no validation is performed
		/// After the full code generation, pelase do mock up a new one.
		/// </summary>
		public static TbPelunasanHutang CreateMockInstance(TransactionManager tm)
		{
			TbPelunasanHutang entity = CreateMockInstance_Generated(tm);			

			// Begin - Customize mock data here			
			
			// End - Customize mock data here
            		
			return entity; 
		}
		
		/// <summary>
		/// Update a mock instance
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbPelunasanHutang mock)
		{
			UpdateMockInstance_Generated(tm, mock);
			
			// Begin - Customize testing data here			
		
			// End - Customize testing data here
		}
		#endregion Custom Methods
		#region Private Helper methods

		private static TransactionManager CreateTransaction()
		{
			TransactionManager transaction = null;

			// When the provider has no transaction support this returns null. A using block
			// accepts null, and the provider calls then receive a null transaction manager.
			if( (DataRepository.Provider.IsTransactionSupported ))
			{
				transaction = DataRepository.Provider.CreateTransaction();				
				
				// Dirty reads are allowed here. Nothing in this class ever calls Commit, so rows
				// inserted inside a step are not committed by this code.
				transaction.BeginTransaction(IsolationLevel.ReadUncommitted);				
			}		
			return transaction;
		}
		#endregion Private Helper methods

		#region Generated Methods

		/// <summary>
		/// Testing init method
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new String('-', 75));
			Console.WriteLine("-- Testing the TbPelunasanHutang Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new String('-', 75));

		}

		/// <summary>
		/// Testing cleanup method
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		/// <summary>
		///  Testing the insert method
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			using(TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);
				
				//insert the new entity.
				Assert.IsTrue(DataRepository.TbPelunasanHutangProvider.Insert(transactionManager, mock), "Insert failed");
			
				// Print out
				Console.WriteLine("DataRepository.TbPelunasanHutangProvider.Insert(mock):" );
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		///  Testing GetPaged method
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using(TransactionManager transactionManager = CreateTransaction())
			{
				// The -1 start value lets the assertion tell whether the call set the count. A
				// result of 0 rows still passes.
				int count = -1;								
				
				// Null filter, empty sort, start index 0, page length 10, so at most the first 10
				// rows are returned.
				mockCollection = DataRepository.TbPelunasanHutangProvider.Find(transactionManager, null, "", 0, 10, out count);
				Assert.IsTrue( count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");

				// Print out
				Console.WriteLine("DataRepository.TbPelunasanHutangProvider.Find():");
				Console.WriteLine(mockCollection);
						
				count = -1;						
				mockCollection = DataRepository.TbPelunasanHutangProvider.GetPaged(transactionManager, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				// Print out
				Console.WriteLine("#get paged count: " + count);
			}
		}
		
		/// <summary>
		/// Testing deep loading in one level
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using(TransactionManager transactionManager = CreateTransaction())
			{
				//meant for filling temp collection.
				int count = -1;								
				mock = CreateMockInstance(transactionManager);				
				
				mockCollection = DataRepository.TbPelunasanHutangProvider.GetPaged(transactionManager, 0, 10, out count);				
				
				// Set deep loading
				DataRepository.TbPelunasanHutangProvider.DeepLoading += new EntityProviderBaseCore<TbPelunasanHutang, TbPelunasanHutangKey>.DeepLoadingEventHandler(delegate(Object sender, DeepSessionEventArgs e)
				{
						// Max is 3
					if (e.DeepSession.Count > 3)
						e.Cancel = true;
				});

				// If the table is empty, the deep load is skipped and the step still passes
				// without any assertion.
				if(mockCollection.Count > 0)
				{
					DataRepository.TbPelunasanHutangProvider.DeepLoad(transactionManager, mockCollection[0]);
					
					
						Console.WriteLine("TbPelunasanHutang instance correctly deep loaded at 1 level.");

					// The unsaved mock is added only after the deep load, so it is never itself
					// deep loaded.
					mockCollection.Add(mock);
				}
			}
		}
		
		/// <summary>
		/// Testing Update method
		/// </summary>	
		private void Step_04_Update_Generated()
		{
			using(TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);
				// The record is inserted with the created values, so those values must also be
				// valid for the table before Update can run.
				Assert.IsTrue(DataRepository.TbPelunasanHutangProvider.Insert(transactionManager, mock), "Insert failed");
				UpdateMockInstance(transactionManager, mock);
				Assert.IsTrue(DataRepository.TbPelunasanHutangProvider.Update(transactionManager, mock), "Update failed.");
				// Print out
				Console.WriteLine("DataRepository.TbPelunasanHutangProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		/// Testing Delete method
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using(TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);
				// The insert result is not asserted here. A failed insert shows up as a failed
				// Delete.
				DataRepository.TbPelunasanHutangProvider.Insert(transactionManager, mock);
				Assert.IsTrue(DataRepository.TbPelunasanHutangProvider.Delete(transactionManager, mock), "Delete failed.");

				// Print out
				Console.WriteLine("DataRepository.TbPelunasanHutangProvider.Delete(mock):"  );
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		/// Testing serializing the entity in an XML File and read it
		/// Note: You have to keep all the foreign keys table empty in order
		/// to avoid generating foreign keys values and save it in an XML file.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using(TransactionManager transactionManager = CreateTransaction())
			{					
				mock = CreateMockInstance(transactionManager);

				// Create temp file path
				string tempXmlFile = Path.Combine(Path.GetTempPath(), "temp_TbPelunasanHutang.xml");
				
				// Serialize the instance
				EntityHelper.SerializeXml(mock, tempXmlFile);
				// exist file?

				Assert.IsTrue(File.Exists(tempXmlFile), "Serialized mock not found");
				
				// Print out
				Console.WriteLine("mock correctly serialized to a temporary file.");
				}
		}
		
		/// <summary>
		/// Testing deserializing the entity from XML File
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// The file name must match the one written in step 6. This step fails if step 6 has
			// not run first or its file was deleted.
			string tempXmlFile = Path.Combine(Path.GetTempPath(),"temp_TbPelunasanHutang.xml");				
			Assert.IsTrue(File.Exists(tempXmlFile), "Serialized mock file not found to deserialize");

			// Deserialize the instance
			using (StreamReader reader = File.OpenText(tempXmlFile))
			{
				// The result is not checked. The step passes as long as deserializing does not
				// throw.
				object entityTest = EntityHelper.DeserializeEntityXml<TbPelunasanHutang>(reader.ReadToEnd()); 

				reader.Close();
			}	
				
			// Remove the file
			File.Delete(tempXmlFile);
					
			// Print out
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
				
		/// <summary>
		///  Testing serializing the Collection in an XML File and read it
		/// Note: You have to keep all the foreign keys table empty in order
		/// to avoid generating foreign keys values and save it in an XML file.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using(TransactionManager transactionManager = CreateTransaction())
			{	
				string tempXmlFile = Path.Combine(Path.GetTempPath(), "temp_TbPelunasanHutangCollection.xml");
					
				mock = CreateMockInstance(transactionManager);
				
				// This local list hides the field of the same name, so the field keeps its value
				// from earlier steps.
				TList<TbPelunasanHutang> mockCollection = new TList<TbPelunasanHutang>();
				mockCollection.Add(mock);
				
				// Serialize the instance
				EntityHelper.SerializeXml<TbPelunasanHutang>(mockCollection, tempXmlFile);					

				// exist file?
				Assert.IsTrue(File.Exists(tempXmlFile), "Serialized mock collection not found");
				
				// Print out
				Console.WriteLine("TList<TbPelunasanHutang> correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// Testing deserializing the Collection from XML File
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{								
			// The file name must match the one written in step 8, so this step depends on step 8
			// having run first.
			string tempXmlFile = Path.Combine(Path.GetTempPath(),"temp_TbPelunasanHutangCollection.xml");				
			Assert.IsTrue(File.Exists(tempXmlFile), "Serialized mock file not found to deserialize");
			
			XmlSerializer s = new XmlSerializer(typeof(TList<TbPelunasanHutang>));

			// Deserialize the instance
			using (FileStream reader = new FileStream(tempXmlFile, FileMode.Open))
			{
				// This local list also hides the field. The file is deleted after reading whether
				// or not the contents match.
				TList<TbPelunasanHutang> mockCollection = (TList<TbPelunasanHutang>)s.Deserialize(reader);
				reader.Close();
			}
				
			// Remove the file
			File.Delete(tempXmlFile);
					
			// Print out
			Console.WriteLine("TList<TbPelunasanHutang> correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// Testing FK wrapper method, 
		/// 	-it requires that the mock.TbPelunasanHutang fields have valid values in the table.
		/// </summary>
		private void Step_10_FK_Generated()
		{								
			using(TransactionManager transactionManager = CreateTransaction())
			{					
				// Make a mock
				TbPelunasanHutang mock = CreateMockInstance(transactionManager);

				// Save it
				bool inserted = DataRepository.TbPelunasanHutangProvider.Insert(transactionManager, mock);
				Assert.IsTrue(inserted, "Could Not Test FK, Insert Failed");
			}
		}	
		/// <summary>
		///  Testing IX wrapper method.
		/// 	-it requires that the mock.TbPelunasanHutang fields have valid values in the table
		/// </summary>
		private void Step_11_IX_Generated()
		{					
			using(TransactionManager transactionManager = CreateTransaction())
			{
				// Make a mock
				TbPelunasanHutang mock = CreateMockInstance(transactionManager);

				// Save it
				bool inserted = DataRepository.TbPelunasanHutangProvider.Insert(transactionManager, mock);
				Assert.IsTrue(inserted, "Could Not Test IX, Insert Failed");
				// The lookup uses the four key columns the mock was inserted with. The returned
				// record is not asserted.
				TbPelunasanHutang indexRetrievedMock = DataRepository.TbPelunasanHutangProvider.GetByNoBuktiNoInvoiceNoAkunNoTransaksi(transactionManager, mock.NoBukti, mock.NoInvoice, mock.NoAkun, mock.NoTransaksi);
			}
		}							
		
		/// <summary>
		/// Testing Helper methods
		/// </summary>
		void Step_20_TestEntityHelper_Generated()
		{
			using(TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);

				// Copy the mock
				TbPelunasanHutang mockcopy = mock.Copy();

				// Use the clone method for the same purpose
				mockcopy = (TbPelunasanHutang)mock.Clone();

				// This checks only the Clone result, because the Copy result is overwritten on the
				// line before.
				Assert.IsTrue(TbPelunasanHutangBase.ValueEquals(mockcopy, mock), "Clone is not working");
			}
		}

        #region Private static methods

		public static TbPelunasanHutang CreateMockInstance_Generated(TransactionManager tm)
        {
			TbPelunasanHutang entity = new TbPelunasanHutang();
			// NoBukti - nvarchar
			entity.NoBukti = "LMCMHLYZC8f";			
			// NoInvoice - nvarchar
			entity.NoInvoice = "LMCMHLYZC5a";			
			// NoAkun - nvarchar
			entity.NoAkun = "LMCMHLYZC17";			
			// NoTransaksi - nvarchar
			entity.NoTransaksi = "LMCMHLYZC4a";			
			// Pelunasan - numeric
			entity.Pelunasan = 58;			
			// Keterangan - nvarchar
			entity.Keterangan = "HWOSBORNZDZFDZUAZXIQATBL";			
			// Tanggal - datetime
			entity.Tanggal = new DateTime(2011, 9, 29, 16, 22, 48, 802);			
			// Pembayaran - nvarchar
			entity.Pembayaran = "HWOSBORNZDZFDZUAZXIQATBL";			
            // Start - Customize testing data here
            
            // End - Customize testing data here

			TList<TbPelunasanHutang> list = new TList<TbPelunasanHutang>();
			// The entity is added and then removed, so the list is empty again and the entity is
			// returned without belonging to it.
			list.Add(entity);
			list.Remove(entity);
		
			return entity;
        }
		
        public static void UpdateMockInstance_Generated(TransactionManager tm, TbPelunasanHutang mock)
        {
			// NoBukti - nvarchar
			mock.NoBukti = "LMCMHLYZCdc2";			
			// NoInvoice - nvarchar
			mock.NoInvoice = "LMCMHLYZC6b2";			
			// NoAkun - nvarchar
			mock.NoAkun = "LMCMHLYZC012";			
			// NoTransaksi - nvarchar
			mock.NoTransaksi = "LMCMHLYZC352";			
			// Pelunasan - numeric
			mock.Pelunasan = 58;			
			// Keterangan - nvarchar
			mock.Keterangan = "HWOSBORNZDZFDZUAZXIQATBL2";			
			// Tanggal - datetime
			mock.Tanggal = new DateTime(2011, 9, 29, 16, 22, 48, 802);			
			// Pembayaran - nvarchar
			mock.Pembayaran = "HWOSBORNZDZFDZUAZXIQATBL2";			
            // Start - Customize testing data here
            
            // End - Customize testing data here
					}
		
		/// <summary>
		/// This is to fix the deep loading limited to 3 levels by default
		/// in unit testing.
		/// </summary>
		static void GlobalDeepLoadingEventHandler(object sender, DeepSessionEventArgs e)
		{
			// Max is 3
			if (e.DeepSession.Count > 3)
				e.Cancel = true;
		}
        #endregion Private static methods

		#endregion Generated Methods
	}//end class
}//end namespace
