using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Web;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
using NUnit.Framework;

namespace DBtiketTool.UnitTests
{
	/// <summary>
	/// This class is used to the test the TbAkPostLabarugiNeraca Entity.
	/// </summary>
	[TestFixture]
	public class TbAkPostLabarugiNeracaTest
	{
		#region Variable Declarations
		/// <summary>
		/// These fields are static-free instance state shared by all tests in the fixture. Each
		/// test reassigns mock before using it.
		/// </summary>
		private TbAkPostLabarugiNeraca mock = null;
		private TList<TbAkPostLabarugiNeraca> mockCollection = null;
		#endregion
		
		#region Init and Dispose
		/// <summary>
		/// Common variables for the entire fixture. 
        /// This method is called once for this fixture before any tests are run.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// This runs once before any test in the fixture.
			Init_Generated();
		}
		
		/// <summary>
		/// This method is called once at the end of this fixture.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			// This runs once after all tests in the fixture.
			CleanUp_Generated();
		}
		
		#region Init_Generated
		/// <summary>
		/// Writes the fixture header to the console.
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new String('-', 75));
			// The provider name is written to the output so the results show which data provider
			// the tests ran against.
			Console.WriteLine("-- Testing the TbAkPostLabarugiNeraca Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new String('-', 75));
		}
		#endregion
		
		#region CleanUp_Generated
		/// <summary>
		/// Writes the fixture footer to the console.
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		#endregion CleanUp_Generated
		#endregion
		
		#region Actual Tests
		
		/// <summary>
		///		This test method calls <see cref="TbAkPostLabarugiNeracaTest.CreateMockInstance"/>
		///		followed by <see cref="ITbAkPostLabarugiNeracaProvider.Insert(TbAkPostLabarugiNeraca)"/>.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			#region Step_01_Insert_Generated

			using (TransactionManager tm = CreateTransaction())
			{

				mock = CreateMockInstance(tm);
				// The tm passed to the provider may be null when the provider has no transaction
				// support.
				Assert.IsTrue(DataRepository.TbAkPostLabarugiNeracaProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbAkPostLabarugiNeracaProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
			#endregion Step_01_Insert_Generated
		}
		
		/// <summary>
		///		This test method calls <see cref="ITbAkPostLabarugiNeracaProvider.Find(TransactionManager, String, Int32, Int32, Int32)"/> and <see cref="ITbAkPostLabarugiNeracaProvider.GetPaged(TransactionManager, System.String, System.String, System.Int32, System.Int32, System.Int32)"/>
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			#region Step_02_SelectAll_Generated

			using (TransactionManager tm = CreateTransaction())
			{
				// Starting at -1 means the assertion only passes once the provider has written a
				// count of zero or more.
				int count = -1;				
				mockCollection = DataRepository.TbAkPostLabarugiNeracaProvider.Find(tm, null, @"", 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbAkPostLabarugiNeracaProvider.Find():");
				Console.WriteLine(mockCollection);
			
				// This is reset so the GetPaged count is checked on its own and is not satisfied
				// by the Find result.
				count = -1;				
				mockCollection = DataRepository.TbAkPostLabarugiNeracaProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count);
			}
			#endregion Step_02_SelectAll_Generated
		}
		
		/// <summary>
		///		This test method calls <see cref="TbAkPostLabarugiNeracaTest.CreateMockInstance"/>
		///		followed by <see cref="ITbAkPostLabarugiNeracaProvider.GetPaged(TransactionManager, System.Int32, System.Int32, System.Int32)"/> 
		///		by loading it into a <see cref="TList{TbAkPostLabarugiNeraca}"/> and then 
		///		<see cref="ITbAkPostLabarugiNeracaProvider.DeepLoad(TbAkPostLabarugiNeraca)"/>
		///		on the <see cref="TList{TbAkPostLabarugiNeraca}"/> instance.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			#region Step_03_DeepLoad_Generated

			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				mock = CreateMockInstance(tm);				
				
				mockCollection = DataRepository.TbAkPostLabarugiNeracaProvider.GetPaged(tm, 0, 10, out count);
				// The handler is attached after GetPaged, so only the DeepLoad below is limited by
				// it.
				DataRepository.TbAkPostLabarugiNeracaProvider.DeepLoading += new TbAkPostLabarugiNeracaProviderBaseCore.DeepLoadingEventHandler(OnTbAkPostLabarugiNeracaDeepLoading);
				// On an empty table nothing is deep loaded and the mock is never added, yet the
				// test still passes.
				if (mockCollection.Count > 0)
				{
                    // DeepLoad the first instance in the collection 
                    DataRepository.TbAkPostLabarugiNeracaProvider.DeepLoad(tm, mockCollection[0]);
                    Console.WriteLine("TbAkPostLabarugiNeraca instance correctly deep loaded at 1 level.");
                	
                    // Add the mock item to the collection
                    mockCollection.Add(mock);
				} // end:if mockCollection
			}
			#endregion Step_03_DeepLoad_Generated
		}
		
		/// <summary>
		///		This test method calls <see cref="TbAkPostLabarugiNeracaTest.CreateMockInstance"/>
		///		followed by <see cref="ITbAkPostLabarugiNeracaProvider.Insert(TbAkPostLabarugiNeraca)"/> 
		///		followed by <see cref="TbAkPostLabarugiNeracaTest.UpdateMockInstance"/> 
		///		followed by <see cref="ITbAkPostLabarugiNeracaProvider.Update(TbAkPostLabarugiNeraca)"/>
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			#region Step_04_Update_Generated

			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				Assert.IsTrue(DataRepository.TbAkPostLabarugiNeracaProvider.Insert(tm, mock), "Insert failed");
				// The update runs after the insert, so the row is written with the created values
				// and Update then changes it, including NoAkun.
				UpdateMockInstance(tm, mock);			
				Assert.IsTrue(DataRepository.TbAkPostLabarugiNeracaProvider.Update(tm, mock), "Update failed.");
				Console.WriteLine("DataRepository.TbAkPostLabarugiNeracaProvider.Update(mock):");
				Console.WriteLine(mock);
			}
			#endregion Step_04_Update_Generated
		}
		
		/// <summary>
		///		This test method calls <see cref="TbAkPostLabarugiNeracaTest.CreateMockInstance"/>
		///		followed by <see cref="ITbAkPostLabarugiNeracaProvider.Insert(TbAkPostLabarugiNeraca)"/> 
		///		followed by  <see cref="ITbAkPostLabarugiNeracaProvider.Delete(TbAkPostLabarugiNeraca)"/>
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			#region Step_05_Delete_Generated

			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// Only the delete result is asserted here. An insert failure shows up as a failed
				// delete.
				DataRepository.TbAkPostLabarugiNeracaProvider.Insert(tm, mock);
				Assert.IsTrue(DataRepository.TbAkPostLabarugiNeracaProvider.Delete(tm, mock), "Delete failed.");		
				Console.WriteLine("DataRepository.TbAkPostLabarugiNeracaProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
			#endregion Step_05_Delete_Generated
		}

		/// <summary>
		///		This test method calls <see cref="TbAkPostLabarugiNeracaTest.CreateMockInstance"/>.
		///		followed by the <see cref="EntityHelper.SerializeXml(IEntity, String)"/> method.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			#region Step_06_SerializeEntity_Generated

			using (TransactionManager tm = CreateTransaction())
			{				
				mock = CreateMockInstance(tm);
				// The fixed temp path is shared with Step_07_DeserializeEntity, so both must build
				// the name the same way.
				string tempFile = Path.Combine(Path.GetTempPath(), @"temp_TbAkPostLabarugiNeraca.xml");
				EntityHelper.SerializeXml(mock, tempFile);			
				Assert.IsTrue(File.Exists(tempFile), "Serialized mock not found");		
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}

			#endregion	Step_06_SerializeEntity_Generated
		}

		/// <summary>
		/// This test method loads the temporary file created by <see cref="Step_06_SerializeEntity"/>.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			#region Step_07_DeserializeEntity_Generated

			// This test depends on the file written by Step_06_SerializeEntity under the same temp
			// name, and fails its first assertion when run alone or after that file has been
			// deleted.
			string filePath = Path.Combine(Path.GetTempPath(), @"temp_TbAkPostLabarugiNeraca.xml");
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");
						
			using (StreamReader stream = File.OpenText(filePath))
			{	
				TbAkPostLabarugiNeraca record = EntityHelper.DeserializeEntityXml<TbAkPostLabarugiNeraca>(stream.ReadToEnd());
				stream.Close();
			} // end:using

			// Deleting the file means a second run of this test needs Step_06_SerializeEntity to
			// run again first.
			File.Delete(filePath);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
			#endregion Step_07_DeserializeEntity_Generated
		}

		/// <summary>
		///		This test method calls <see cref="TbAkPostLabarugiNeracaTest.CreateMockInstance"/>
		///		followed by the serialization method on the <see cref="TList{TbAkPostLabarugiNeraca}"/>.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			#region Step_08_SerializeCollection_Generated

			using (TransactionManager tm = CreateTransaction())
			{
				// The fixed temp path is shared with Step_09_DeserializeCollection, so both must
				// build the name the same way.
				string tempFile = Path.Combine(Path.GetTempPath(), @"temp_TbAkPostLabarugiNeracaCollection.xml");				
				mock = CreateMockInstance(tm);
				TList<TbAkPostLabarugiNeraca> deeptList = new TList<TbAkPostLabarugiNeraca>();
				deeptList.Add(mock);
				EntityHelper.SerializeXml<TbAkPostLabarugiNeraca>(deeptList, tempFile);
				Assert.IsTrue(File.Exists(tempFile), "Serialized mock collection not found");					
				Console.WriteLine("TList<TbAkPostLabarugiNeraca> correctly serialized to a temporary file.");
			}
			#endregion Step_08_SerializeCollection_Generated
		}
		
		/// <summary>
		/// This test method loads the temporary file created by <see cref="Step_08_SerializeCollection"/>.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			#region Step_09_DeserializeCollection_Generated

			// This test depends on the file written by Step_08_SerializeCollection, with the same
			// name built the same way.
			string filePath = Path.Combine(Path.GetTempPath(), @"temp_TbAkPostLabarugiNeracaCollection.xml");
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");					
			// The serializer is built for the collection type, so the file must hold a serialized
			// list, not a single entity.
			XmlSerializer xs = new XmlSerializer(typeof(TList<TbAkPostLabarugiNeraca>));			
			using (FileStream strm = new FileStream(filePath, FileMode.Open))
    		{			
       			TList<TbAkPostLabarugiNeraca> record = (TList<TbAkPostLabarugiNeraca>) xs.Deserialize(strm);	
				strm.Close();
			} // end:using

			// Removing the file keeps the next run from passing on a collection left over from an
			// earlier run.
			File.Delete(filePath);
			Console.WriteLine("TList<TbAkPostLabarugiNeraca> correctly deserialized from a temporary file.");
			#endregion Step_09_DeserializeCollection_Generated
		}
		
		/// <summary>
		/// This test method calls <see cref="TbAkPostLabarugiNeracaTest.CreateMockInstance"/>
		/// followed by <see cref="ITbAkPostLabarugiNeracaProvider.Insert(TbAkPostLabarugiNeraca)"/> 
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			#region Step_10_FK_Generated

			using (TransactionManager tm = CreateTransaction())
			{
				TbAkPostLabarugiNeraca entity = CreateMockInstance(tm);
				bool result = DataRepository.TbAkPostLabarugiNeracaProvider.Insert(tm, entity );
				// Only the insert is asserted here; no foreign-key lookup is made.
				Assert.IsTrue(result, "Could Not Test FK, Insert Failed");
				
			}
			#endregion Step_10_FK_Generated
		}

		/// <summary>
		/// This test method calls <see cref="TbAkPostLabarugiNeracaTest.CreateMockInstance"/>
		/// followed by <see cref="ITbAkPostLabarugiNeracaProvider.Insert(TbAkPostLabarugiNeraca)"/> and then 
		/// <see cref="ITbAkPostLabarugiNeracaProvider.GetByNoAkun(System.String)"/>
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			#region Step_11_IX_Generated

			using (TransactionManager tm = CreateTransaction())
			{
				TbAkPostLabarugiNeraca entity = CreateMockInstance(tm);
				bool result = DataRepository.TbAkPostLabarugiNeracaProvider.Insert(tm, entity );	
				Assert.IsTrue(result, "Could Not Test IX, Insert Failed");
	
				// This lookup uses the same transaction as the insert, so it can see the row that
				// was just inserted.
				TbAkPostLabarugiNeraca entityTest = DataRepository.TbAkPostLabarugiNeracaProvider.GetByNoAkun(tm, entity.NoAkun);
		
			}
			#endregion Step_11_IX_Generated
		}
		/// <summary>
		/// Test some generated utility methods
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			#region Step_20_TestEntityHelper_Generated

			using (TransactionManager tm = CreateTransaction())
			{
				
				mock = CreateMockInstance(tm);
				// The Copy result is replaced straight away by Clone, so only Clone is checked by
				// the assertion below.
				TbAkPostLabarugiNeraca copy = mock.Copy();
				copy = (TbAkPostLabarugiNeraca)mock.Clone();

				// ValueEquals compares field values, not references, so a clone is expected to
				// pass.
				Assert.IsTrue(TbAkPostLabarugiNeraca.ValueEquals(copy, mock), "Clone is not working");
			}
			#endregion Step_20_TestEntityHelper_Generated
		}
		#endregion
		
		#region Create Transaction
		/// <summary>
		/// Utility method that demonstrate how create a <see cref="TransactionManager"/>
		/// if supported. This transaction manager is to be used in other methods according
		/// to your needs.
		/// </summary>
		/// <returns></returns>
		private static TransactionManager CreateTransaction()
		{		
			// Stays null when the provider has no transaction support, so every test may receive a
			// null manager and must tolerate it; a using block over a null reference simply skips
			// Dispose. When supported, ReadUncommitted lets reads in the same test see rows
			// inserted earlier in that test.
			TransactionManager tm = null;
			
			// Some providers might not support transactions.
			if( DataRepository.Provider.IsTransactionSupported )
			{

				// if supported, create a new transaction
				tm = DataRepository.Provider.CreateTransaction(); 
				
				// and start the transaction
				tm.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}
			return tm;
		}
		#endregion Create Transaction

		#region Utility methods

		/// <summary>
		/// Utility method that creates an <see cref="TbAkPostLabarugiNeraca"/> instance dummy data.
		/// </summary>
        /// <param name="tm">Pass in null if not transaction managements is needed.</param>
		/// <returns>An <see cref="TbAkPostLabarugiNeraca"/>instance.</returns>
		public static TbAkPostLabarugiNeraca CreateMockInstance(DBtiketTool.Data.TransactionManager tm)
		{
			// CreateMockInstance and UpdateMockInstance are kept as wrappers over the generated
			// methods so custom test data can be set here.
			return CreateMockInstance_Generated(tm);
		}
		
		/// <summary>
		/// Updates the <see cref="TbAkPostLabarugiNeraca"/> instance.
		/// </summary>
        /// <param name="tm">Pass in null if not transaction managements is needed.</param>
		/// <param name="mock">The entity to be updated.</param>
		public static void UpdateMockInstance(DBtiketTool.Data.TransactionManager tm, TbAkPostLabarugiNeraca mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		
		#region CreateMockInstance_Generated
		/// <summary>
		/// Creates an <see cref="TbAkPostLabarugiNeraca"/> instance filled with dummy data.
		/// </summary>
        /// <param name="tm">Pass in null if not transaction managements is needed.</param>
		/// <returns>An <see cref="TbAkPostLabarugiNeraca"/>instance.</returns>
		public static TbAkPostLabarugiNeraca CreateMockInstance_Generated(DBtiketTool.Data.TransactionManager tm)
		{
			TbAkPostLabarugiNeraca entity = new TbAkPostLabarugiNeraca();
			// NoAkun carries a suffix that the other text fields lack. It is used as the lookup
			// key in Step_11_IX, and the update gives it a different suffix.
			entity.NoAkun = @"HWOSBORNZDZFDZUAZXIQATBL7c";
			entity.Nama = @"HWOSBORNZDZFDZUAZXIQATBL";
			entity.NamaKategori = @"HWOSBORNZDZFDZUAZXIQATBL";
			// Debet and Kredit are both 137, here and after the update, so an update test cannot
			// tell whether the amounts were written.
			entity.Debet = 137;
			entity.Kredit = 137;
			entity.SaldoNormal = @"HWOSBORNZDZFDZUAZXIQATBL";
			entity.Info = @"HWOSBORNZDZFDZUAZXIQATBL";
			
			// The entity is added to a list and removed again, so the returned entity is not left
			// in any collection.
			TList<TbAkPostLabarugiNeraca> addTemp = new TList<TbAkPostLabarugiNeraca>();
            addTemp.Add(entity);
			addTemp.Remove(entity);
			
			return entity;
		}
		#endregion
		
		#region UpdateMockInstance_Generated
		/// <summary>
		/// Fills the <see cref="TbAkPostLabarugiNeraca"/> instance with updated dummy data.
		/// </summary>
        /// <param name="tm">Pass in null if not transaction managements is needed.</param>
		/// <param name="mock">The entity to be updated.</param>
		public static void UpdateMockInstance_Generated(DBtiketTool.Data.TransactionManager tm, TbAkPostLabarugiNeraca mock)
		{
		    // Every text value gets a different suffix from the one in
		    // CreateMockInstance_Generated, so an update changes each text column.
		    mock.NoAkun = @"HWOSBORNZDZFDZUAZXIQATBL342";
			mock.Nama = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.NamaKategori = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Debet = 137;
			mock.Kredit = 137;
			mock.SaldoNormal = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Info = @"HWOSBORNZDZFDZUAZXIQATBL2";
		}
		#endregion
		
		#endregion Utility methods

		#region DeepLoading Events Methods
		/// <summary>
        /// DeepLoad Event Handler for debugging purpose.
		/// </summary>
		private static void OnTbAkPostLabarugiNeracaDeepLoading(object sender, DeepSessionEventArgs e)
		{
			// This stops deep loading once the session holds more than 3 entries, which keeps
			// related-entity recursion bounded.
			if (e.DeepSession.Count > 3)
				e.Cancel = true;
		}
		#endregion		
	} // End Class
} // End namespace
