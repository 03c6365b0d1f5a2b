using System;
using System.Data;
using System.IO;
using NUnit.Framework;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using System.Xml.Serialization;
using Entity = DBtiketTool.Entities.TbJualTiketTravel;
using EntityKey = DBtiketTool.Entities.TbJualTiketTravelKey;
using DataRepository = DBtiketTool.Data.DataRepository;
using DeepLoadingEventHandler = DBtiketTool.Data.Bases.EntityProviderBaseCore<DBtiketTool.Entities.TbJualTiketTravel, DBtiketTool.Entities.TbJualTiketTravelKey>.DeepLoadingEventHandler;
using DeepSessionEventArgs = DBtiketTool.Data.Bases.DeepSessionEventArgs;

namespace DBtiketTool.UnitTests
{
	/// <summary>
	///This is a test class for TbJualTiketTravelTest and is intended
	///to contain all TbJualTiketTravelTest Unit Tests
	///</summary>
	public partial class TbJualTiketTravelTest
	{
		#region Init, CleanUp
		/// <summary>
		/// Initializes your test environement
		/// </summary> 
		/// <remarks>
		/// NUnit provides two ways to initialize your test fixture:
		///   * [TestFixtureSetUp] attribute /  to use a shared persistent test data
		///   * [SetUp] attribute / to use a new instance of mock
		/// </remarks>
		/// <code>[TestFixtureSetUp]</code>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbJualTiketTravel Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		/// <summary>
		/// Releases all resources used.  
		/// </summary>
		/// <remarks>
		/// Inserts a call to this method when the object is  
		/// no longer needed. The method then performs all  
		/// application-defined tasks associated with freeing,  
		/// releasing, or resetting unmanaged resources.
		///
		/// NUnit provides two ways to CleanUp your test fixture:
		///   * [TestFixtureTearDown] attribute /  to use a shared test data fixture
		///   * [TearDown] attribute / to use a new test data fixture
		/// </remarks>
		public static void CleanUp_Generated()
		{
			// Just give the user some feedback
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		#endregion

		#region Test Methods

		void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbJualTiketTravelProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbJualTiketTravelProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		
		void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int totalCount = -1;
				// A null filter, an empty order clause, start 0 and page length 10 request the
				// first ten rows unsorted; totalCount receives the row count reported by the
				// provider, which starts at -1 so the assertion can tell it was set.
				mockCollection = DataRepository.TbJualTiketTravelProvider.Find(tm, null, "", 0, 10, out totalCount);
				Assert.IsTrue(totalCount >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbJualTiketTravelProvider.Find():");
				Console.WriteLine(mockCollection);

				// Paging Variation
				totalCount = -1;
				// Same page window as the Find call above; the count is reset to -1 first so a
				// value left over from Find cannot satisfy the check.
				mockCollection = DataRepository.TbJualTiketTravelProvider.GetPaged(tm, 0, 10, out totalCount);
				Assert.IsTrue(totalCount >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + totalCount);
			}
		}
		
		void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int totalCount = -1;
				mock = CreateMockInstance(tm);
				
				mockCollection = DataRepository.TbJualTiketTravelProvider.GetPaged(tm, 0, 10, out totalCount);

				// limit the depth of the properties to 3 (default is 2)
				#pragma warning disable 0618
				DataRepository.TbJualTiketTravelProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e) {
					// A session depth greater than 3 cancels further loading, which keeps deep
					// loads from following related records without bound.
					if(e.DeepSession.Count > 3) e.Cancel = true;
				};
				#pragma warning restore 0618

				// An empty table yields an empty page, in which case the deep load is skipped
				// rather than failing.
				if(mockCollection.Count > 0)
				{
					DataRepository.TbJualTiketTravelProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbJualTiketTravel instance correctly deep loaded at 1 level.");
					
					mockCollection.Add(mock);
				}
			}
		}
		
		/// <remarks>
		/// A test for Update Method
		/// 
		/// The primary key (PK) is updated as well; the row is found by its original value
		/// </remarks>
		void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				Assert.IsTrue(DataRepository.TbJualTiketTravelProvider.Insert(tm, mock), "Insert failed");
				// The update values are applied after the insert, so the row is first stored with
				// the created values and the update then writes the changed ones.
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbJualTiketTravelProvider.Update(tm, mock), "Update failed.");
				
				Console.WriteLine("DataRepository.TbJualTiketTravelProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}

		void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Insert a mock instance
				mock = CreateMockInstance(tm);			
				// Insert result is not asserted here; a failed insert shows up as a failed delete
				// instead.
				DataRepository.TbJualTiketTravelProvider.Insert(tm, mock);

				// Delete the mock instance
				Assert.IsTrue(DataRepository.TbJualTiketTravelProvider.Delete(tm, mock), "Delete failed.");
				
				Console.WriteLine("DataRepository.TbJualTiketTravelProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}

		void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// Fixed name in the temp folder; the deserialize step reads this exact path, so
				// both names must change together.
				string FileName = Path.Combine(Path.GetTempPath(), "temp_TbJualTiketTravel.xml");
				EntityHelper.SerializeXml(mock, FileName);
				
				Assert.IsTrue(File.Exists(FileName), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		void Step_07_DeserializeEntity_Generated()
		{
			String FileName = Path.Combine(Path.GetTempPath(), "temp_TbJualTiketTravel.xml");
			Assert.IsTrue(File.Exists(FileName), "Serialized mock file not found to deserialize");
			
			using (StreamReader sr = File.OpenText(FileName))
			{
				object DeSerialized_TbJualTiketTravel;
				DeSerialized_TbJualTiketTravel = EntityHelper.DeserializeEntityXml<Entity>(sr.ReadToEnd());
				// Closing inside the using block is redundant with disposal but harmless; the file
				// must be released before the delete below.
				sr.Close();
			}

			// Removes the temp file so a later run cannot pass on a stale file.
			File.Delete(FileName);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				String FileName = Path.Combine(Path.GetTempPath(), "temp_TbJualTiketTravelCollection.xml");
				mock = CreateMockInstance(tm);
			
				TList<TbJualTiketTravel> collection = new TList<TbJualTiketTravel>();
				collection.Add(mock);
				
				// Writes the collection under a name distinct from the single entity file so the
				// two serialization steps do not overwrite each other.
				EntityHelper.SerializeXml<Entity>(collection, FileName);
				
				Assert.IsTrue(File.Exists(FileName), "Serialized mock collection not found");
				Console.WriteLine("TList<TbJualTiketTravel> correctly serialized to a temporary file.");
			}
		}
		
		void Step_09_DeserializeCollection_Generated()
		{
			String FileName = Path.Combine(Path.GetTempPath(), "temp_TbJualTiketTravelCollection.xml");
			Assert.IsTrue(File.Exists(FileName), "Serialized mock file not found to deserialize");

			// Deserializes with XmlSerializer directly on the generic list type, so the list and
			// entity types must remain XML-serializable.
			XmlSerializer ser = new XmlSerializer(typeof(TList<TbJualTiketTravel>));

			using (FileStream fs = new FileStream(FileName, FileMode.Open))
			{
				TList<TbJualTiketTravel> DeSerialized_TbJualTiketTravelCollection = (TList<TbJualTiketTravel>)ser.Deserialize(fs);
				fs.Close();
			}

			// Deleted after the stream is closed; deleting an open file would fail.
			File.Delete(FileName);
			Console.WriteLine("TList<TbJualTiketTravel> correctly deserialized from a temporary file.");
		}
		
		void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Declares a local mock that hides the shared field, so this step leaves the field
				// untouched.
				Entity mock = CreateMockInstance(tm);
				bool success = DataRepository.TbJualTiketTravelProvider.Insert(tm, mock);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");

				// select all by FK
				TList<TbJualTiketTravel> fkCollectionFk_fk_tbjualti_tbtravel = DataRepository.TbJualTiketTravelProvider.GetByKodetravel(tm, mock.Kodetravel, 0, 10);
			}
		}
		
		void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbJualTiketTravel mock = CreateMockInstance(tm);
				bool success = DataRepository.TbJualTiketTravelProvider.Insert(tm, mock);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");

				// test a unique index
				TbJualTiketTravel ixSingle_UIX_tbJualTiketTravel_1 = DataRepository.TbJualTiketTravelProvider.GetByNobooking(tm, mock.Nobooking);			
				
			}
		}
		
				
		#region EntityHelper

		void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
			
				// Test Copy Method
				Entity copy = mock.Copy();
				
				// Test Clone Method
				copy = (Entity)mock.Clone();
				
				// test ValueEquals
				Assert.IsTrue(TbJualTiketTravelBase.ValueEquals(copy, mock), "Clone is not working");
			}
		}
		
		#endregion
		
		#endregion Test Methods
		#region Mock Instance Methods

		/// <summary>
		/// Creates a new mock instance
		/// </summary> 
		public static Entity CreateMockInstance_Generated(TransactionManager tm)
		{
			Entity mock = new Entity();
			// Fixed timestamps keep every mock identical between runs.
			mock.Tgltrans = new System.DateTime(2011, 9, 29, 16, 22, 25, 698);
			// The booking number is unique-indexed, so two inserts from this factory in the same
			// uncommitted transaction would collide; each step creates its own transaction.
			mock.Nobooking = "HWOSBORNZDZFDZUAZXIQATBL45";
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Kodeagen = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Tujuan = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Harga = 29;
			mock.Jumlah = 29;
			mock.Ket = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Tglberangkat = new System.DateTime(2011, 9, 29, 16, 22, 25, 699);
			mock.Jam = new System.DateTime(2011, 9, 29, 16, 22, 25, 699);
			mock.Total = 29;
			mock.Diskon = 29;
			mock.Bayar = 29;
			mock.Sisa = 29;
			mock.Komisi = 29;
			// The record needs an existing travel company; one is created and inserted in the same
			// transaction so the foreign key holds and is rolled back with it.
			TbTravel tbTravel = TbTravelTest.CreateMockInstance(tm);
			DataRepository.TbTravelProvider.Insert(tm, tbTravel);
			mock.Kodetravel = tbTravel.IdTravel;
			
			TList<TbJualTiketTravel> tbJualTiketTravelCollection = new TList<TbJualTiketTravel>();
			// Adding and then removing leaves the local list empty; it is discarded and has no
			// effect on the returned mock.
			tbJualTiketTravelCollection.Add(mock);
			tbJualTiketTravelCollection.Remove(mock);
			
			return mock;
		}
		
		/// <summary>
		/// Updates a mock instance
		/// </summary> 
		public static void UpdateMockInstance_Generated(TransactionManager tm, Entity mock)
		{
			mock.Tgltrans = new System.DateTime(2011, 9, 29, 16, 22, 25, 701);
			// Differs from the insert value, so updating keeps the unique booking number distinct
			// from any mock made by the factory.
			mock.Nobooking = "HWOSBORNZDZFDZUAZXIQATBLac2";
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Kodeagen = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Tujuan = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Harga = 29;
			mock.Jumlah = 29;
			mock.Ket = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Tglberangkat = new System.DateTime(2011, 9, 29, 16, 22, 25, 707);
			mock.Jam = new System.DateTime(2011, 9, 29, 16, 22, 25, 707);
			mock.Total = 29;
			mock.Diskon = 29;
			mock.Bayar = 29;
			mock.Sisa = 29;
			mock.Komisi = 29;
			TbTravel tbTravel = TbTravelTest.CreateMockInstance(tm);
			TbTravelTest.UpdateMockInstance(tm, tbTravel);
			DataRepository.TbTravelProvider.Insert(tm, tbTravel);
			mock.Kodetravel = tbTravel.IdTravel;
		}
		#endregion
	}
}
