using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using NUnit.Framework;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.UnitTests
{
	/// <summary>
	///  Test class for <see cref="TbAkKatCoa"/>
	/// </summary>
	/// <remarks>
	/// <list type="bullet">		
	///		<item>
	///			<term>Init_Generated</term>
	///			<description>Called once at the beginning of tests.
	///						 This method setup your tests by outputting a helpful config message header.</description>
	///		</item>
	///
	///		<item>
	///			<term>CleanUp_Generated</term>
	///			<description>Called once at the end of tests.
	///						 This method outputs all tests completed message footer.</description>
	///		</item>
	///
	///		<item>
	///			<term>Step_01_Insert_Generated</term>
	///			<description>Inserts a new instance of <see cref="TbAkKatCoa"/> methods</description>
	///		</item>
	///
	///		<item>
	///			<term>Step_02_SelectAll_Generated</term>
	///			<description>Selects all records and outputs the count of records.</description>
	///		</item>
	///		
	///		<item>
	///			<term>Step_03_DeepLoad_Generated</term>
	///			<description>Deep load an instance of <see cref="TbAkKatCoa"/> methods</description>
	///		</item>
	///
    ///		<item>
    ///			<term>Step_04_Update_Generated</term>
    ///			<description>Updates an existing Inserted instance of <see cref="TbAkKatCoa"/> methods</description>
    ///		</item>
    ///		
    ///		<item>
    ///			<term>Step_05_Delete_Generated</term>
    ///			<description>Inserts then Deletes a new instance of <see cref="TbAkKatCoa"/> methods</description>
    ///		</item>
    ///		
    ///		<item>
    ///			<term>Step_06_SerializeEntity_Generated</term>
    ///			<description>Serializes a <see cref="TbAkKatCoa"/> instance and saves it to file system as XML.</description>
    ///		</item>
    ///		
    ///		<item>
    ///			<term>Step_07_DeserializeEntity_Generated</term>
    ///			<description>Given an XML file containing a serialized <see cref="TbAkKatCoa"/> instance, deserailizes it as an instance of a <see cref="TbAkKatCoa"/> class</description>
    ///		</item>
    ///		
    ///		<item>
    ///			<term>Step_08_SerializeCollection_Generated</term>
    ///			<description>Serializes a <see cref="TList&lt;TbAkKatCoa&gt;"/> instance and saves it to file system as XML.</description>
    ///		</item>
    ///		
    ///		<item>
    ///			<term>Step_09_DeserializeCollection_Generated</term>
    ///			<description>Given an XML file containing a serialized <see cref="TList&lt;TbAkKatCoa&gt;"/> instance, deserailizes it as an instance of a <see cref="TList&lt;TbAkKatCoa&gt;"/> class</description>
    ///		</item>
    ///		
    ///		<item>
    ///			<term>Step_10_FK_Generated</term>
    ///			<description>Select By FK (if Typed DataSet) methods</description>
    ///		</item>
    ///		
    ///		<item>
    ///			<term>Step_11_IX_Generated</term>
    ///			<description>Select By IX methods</description>
    ///		</item>
    ///		
    ///		<item>
    ///			<term>Step_20_TestEntityHelper_Generated</term>
    ///			<description>Test every utilitary method that is found in the <see cref="TbAkKatCoa"/> class</description>
    ///		</item>
    ///		
    ///	</list>
	/// </remarks>
	[TestFixture]
	public class TbAkKatCoaTest
	{
		/// <summary>
		/// A "mock" of a user entity object
		/// </summary>
		TbAkKatCoa mock;
		
		/// <summary>
		/// A "mock" collection of user entity objects
		/// </summary>
		/// <remarks>
		/// <para>In this case a collection of <see cref="TbAkKatCoa"/> objects.</para>
		/// </remarks>
		TList<TbAkKatCoa> mockCollection;

			
		/// <summary>
		/// Called once at the beginning of tests. 
		/// This method setup your tests by outputting a helpful config message header.
		/// </summary>		
		[TestFixtureSetUp]
		public void Init()
		{	
			// This runs once before any test and only writes a header naming the active provider.
			Init_Generated();
		}

		
		/// <summary>
		/// Called once at the end of tests
		/// This method outputs all tests completed message footer.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			// This runs once after all tests and only writes a footer.
			CleanUp_Generated();
		}


		#region Test Methods

		/// <summary>
		/// Inserts a new instance of <see cref="TbAkKatCoa"/> methods
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			// Each step runs inside its own transaction and creates its own mock, so steps share
			// no database rows with each other.
			Step_01_Insert_Generated();
		}
		
		
		/// <summary>
		/// Selects all records and outputs the count of records.
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		
		
		/// <summary>
		/// Deep load an instance of <see cref="TbAkKatCoa"/> methods
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		
		
		/// <summary>
		/// Updates an existing Inserted instance of <see cref="TbAkKatCoa"/> methods
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		
		
		/// <summary>
		/// Inserts then Deletes a new instance of <see cref="TbAkKatCoa"/> methods
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		
		
		/// <summary>
		/// Serializes a <see cref="TbAkKatCoa"/> instance and saves it to file system as XML.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
			
		
		/// <summary>
		/// Given an XML file containing a serialized <see cref="TbAkKatCoa"/> instance, deserailizes it as an instance of a <see cref="TbAkKatCoa"/> class
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
			
		
		/// <summary>
		/// Serializes a <see cref="TList&lt;TbAkKatCoa&gt;"/> instance and saves it to file system as XML.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
			
		
		/// <summary>
		/// Given an XML file containing a serialized <see cref="TList&lt;TbAkKatCoa&gt;"/> instance, deserailizes it as an instance of a <see cref="TList&lt;TbAkKatCoa&gt;"/> class
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
			
		
		/// <summary>
		/// Select By FK (if Typed DataSet) methods
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
			
		
		/// <summary>
		/// Select By IX methods
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
			
		
		/// <summary>
		/// Test every utilitary method that is found in the <see cref="TbAkKatCoa"/> class
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		
		#endregion

		/// <summary>
		///  Creates and begins a transaction if it is supported by the underlying provider used.
		/// </summary>
		/// <returns></returns>
		private static TransactionManager CreateTransaction()
		{
			// When the provider does not support transactions this stays null. Callers pass it
			// straight into using blocks, which C# permits because a null resource is simply not
			// disposed.
			TransactionManager transaction = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				transaction = DataRepository.Provider.CreateTransaction();
				// Read-uncommitted lets queries inside this transaction see rows the same tests
				// have inserted but not committed.
				transaction.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}
			return transaction;
		}

		#region Generated Test Methods
				
		
		/// <summary>
		/// Called once at the beginning of tests. 
		/// This method setup your tests by outputting a helpful config message header.
		/// </summary>		
		public static void Init_Generated()
		{
			Console.WriteLine(new String('-',75));
			// The provider name shows which configured data provider the run used.
			Console.WriteLine("-- Testing the TbAkKatCoa Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new String('-',75));
		}
		
		
		/// <summary>
		/// Called once at the end of tests
		/// This method outputs all tests completed message footer.
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		
		
		/// <summary>
		/// Inserts a new instance of <see cref="TbAkKatCoa"/> methods
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			// The insert happens inside a transaction that is disposed without an explicit commit
			// in this method.
			using (TransactionManager transaction = CreateTransaction())
			{
				// create a "mock" of a TbAkKatCoa
				mock = CreateMockInstance(transaction);

				// Insert, passing MyTest transaction
				Assert.IsTrue(DataRepository.TbAkKatCoaProvider.Insert(transaction, mock), "Insert failed");

				Console.WriteLine("DataRepository.TbAkKatCoaProvider.Insert(mock):");
				// The written text comes from the entity's own ToString.
				Console.WriteLine(mock);
			}
		}
		
		
		/// <summary>
		/// Selects all records and outputs the count of records.
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				// Query the entity data source (using typical generated method)
				int count = -1;
				// A null filter and empty order return unfiltered rows; start 0 and page length 10
				// limit the page. The count starts at -1, so the assertion shows the provider
				// actually wrote a total.
				mockCollection = DataRepository.TbAkKatCoaProvider.Find(transaction, null, String.Empty, 0, 10, out count);
				Assert.IsTrue( count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");

				Console.WriteLine("DataRepository.TbAkKatCoaProvider.Find():");
				Console.WriteLine(mockCollection);

				// Query the entity data source
				count = -1;
				// GetPaged reuses the same count variable, which is reset to -1 first, so a stale
				// value from Find cannot satisfy the assertion.
				mockCollection = DataRepository.TbAkKatCoaProvider.GetPaged(transaction, 0, 10, out count);
				Assert.IsTrue( count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");

				Console.WriteLine("#get paged count: " + count.ToString());
			}
		}
		
		
		/// <summary>
		/// Deep load an instance of <see cref="TbAkKatCoa"/> methods
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				int count = -1;
				
				// create a "mock" of a TbAkKatCoa
				mock = TbAkKatCoaTest.CreateMockInstance(transaction);

				// deep load mock
				mockCollection = DataRepository.TbAkKatCoaProvider.GetPaged(transaction, 0, 10, out count);

				// The handler cancels loading once the session holds more than three entries,
				// which bounds recursion through related records. It is attached to the shared
				// provider and stays attached after this method returns.
				DataRepository.TbAkKatCoaProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
				{
					// If the depth is greater than 3rd level
					if (e.DeepSession.Count > 3)
					{
						// cancel deep loading
						e.Cancel = true;
					}
				};

				// test deep load
				if (mockCollection.Count > 0)
				{
					// deep load using existing transaction
					DataRepository.TbAkKatCoaProvider.DeepLoad(transaction, mockCollection[0]);
					// Deep loading is only attempted when the first page returned a row; an empty
					// table skips it silently.
					Console.WriteLine("TbAkKatCoa instance correctly deep loaded at 1 level.");
					
					// add the mock that has already been saved
					mockCollection.Add(mock);
				}
			}
		}
		
		
		/// <summary>
		/// Updates an existing Inserted instance of <see cref="TbAkKatCoa"/> methods
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				// create a "mock" of a TbAkKatCoa
				mock = TbAkKatCoaTest.CreateMockInstance(transaction);
				
				// save it
				Assert.IsTrue(DataRepository.TbAkKatCoaProvider.Insert(transaction, mock), "Insert failed");
				
				// update it
				TbAkKatCoaTest.UpdateMockInstance(transaction, mock);
				// Insert must succeed before Update, because Update needs an existing row; the
				// mock is changed by UpdateMockInstance only after the insert, so only Update
				// carries the updated values.
				Assert.IsTrue(DataRepository.TbAkKatCoaProvider.Update(transaction, mock), "Update failed.");
				
				Console.WriteLine("DataRepository.TbAkKatCoaProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
		
		
		/// <summary>
		/// Inserts then Deletes a new instance of <see cref="TbAkKatCoa"/> methods
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			// The return value of Insert is not checked here, so a failed insert surfaces as a
			// failed delete.
			using (TransactionManager transaction = CreateTransaction())
			{
				// create a "mock" of a TbAkKatCoa
				mock = TbAkKatCoaTest.CreateMockInstance(transaction);
				
				// save it
				DataRepository.TbAkKatCoaProvider.Insert(transaction, mock);
				
				// delete it
				Assert.IsTrue(DataRepository.TbAkKatCoaProvider.Delete(transaction, mock), "Delete failed.");
				
				Console.WriteLine("DataRepository.TbAkKatCoaProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		
		
		/// <summary>
		/// Serializes a <see cref="TbAkKatCoa"/> instance and saves it to file system as XML.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				// create a "mock" of a TbAkKatCoa
				mock = CreateMockInstance(transaction);
				// The fixed name in the temp folder is shared with Step_07; changing it in one
				// place breaks the pair.
				string fileName = Path.Combine(Path.GetTempPath(), "temp_TbAkKatCoa.xml");

				// serialize the object				
				EntityHelper.SerializeXml(mock, fileName);

				// output results
				Assert.IsTrue(File.Exists(fileName), "Serialized mock not found");
				Console.WriteLine ("mock correctly serialized to a temporary file.");
			}
		}
		
		
		/// <summary>
		/// Given an XML file containing a serialized <see cref="TbAkKatCoa"/> instance, deserailizes it as an instance of a <see cref="TbAkKatCoa"/> class
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// temp file used
			string fileName = Path.Combine(Path.GetTempPath(), "temp_TbAkKatCoa.xml");
				
			// This step reads the file Step_06 writes, so it depends on Step_06 running first in
			// the same temp folder; run alone it fails this assertion.
			Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");
				
			// get your serialized mock object
	    	using (StreamReader file = File.OpenText(fileName))
		    {
		       // The result is only required not to throw; its fields are not compared with the
		       // serialized mock.
		       object entity = EntityHelper.DeserializeEntityXml<TbAkKatCoa>(file.ReadToEnd());
		       // Close is redundant with the using block but harmless, since disposing a closed
		       // reader does nothing more.
		       file.Close();
		    }

		    // cleanup
  			File.Delete(fileName);

			// output results
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		
		/// <summary>
		/// Serializes a <see cref="TList&lt;TbAkKatCoa&gt;"/> instance and saves it to file system as XML.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				// temp file used
				string fileName = Path.Combine(Path.GetTempPath(), "temp_TbAkKatCoaCollection.xml");
				
				// create a "mock" of a TbAkKatCoa
				mock = CreateMockInstance(transaction);

				// save it in a generic list
				TList<TbAkKatCoa> tmp = new TList<TbAkKatCoa>();
				// The list holds exactly one entity, so the file written below has a single
				// element.
				tmp.Add(mock);

				// serialize the object				
				EntityHelper.SerializeXml<TbAkKatCoa>(tmp, fileName);
				
				// output results
				Assert.IsTrue(File.Exists(fileName), "Serialized mock collection not found");
				Console.WriteLine("TList<TbAkKatCoa> correctly serialized to a temporary file.");
			}
		}
		
		
		/// <summary>
		/// Given an XML file containing a serialized <see cref="TList&lt;TbAkKatCoa&gt;"/> instance, deserailizes it as an instance of a <see cref="TList&lt;TbAkKatCoa&gt;"/> class
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// temp file used
			string fileName = Path.Combine(Path.GetTempPath(), "temp_TbAkKatCoaCollection.xml");
				
			// This step reads the file Step_08 writes, so Step_08 must run first; the file name
			// must match the one used there.
			Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");
				
			// get your serialized mock collection
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbAkKatCoa>));				
   			TList<TbAkKatCoa> deserializedCollection;
   			
   			using (FileStream stream = new FileStream(fileName, FileMode.Open)) 
   			{
   			    // The cast requires the XML root to describe a TList of this entity, which holds
   			    // when Step_08 wrote it.
   			    deserializedCollection = (TList<TbAkKatCoa>) serializer.Deserialize(stream);
   			    stream.Close();
   			}
    			
    		// Cleanup
    		File.Delete(fileName);
    		
    		// output results
			Console.WriteLine("TList<TbAkKatCoa> correctly deserialized from a temporary file.");
		}
		
		
		/// <summary>
		/// Select By FK (if Typed DataSet) methods
		/// </summary>
		private void Step_10_FK_Generated()
		{
			// The local mock shadows the field, so this step leaves the shared mock untouched.
			using (TransactionManager transaction = CreateTransaction())
			{
				// create a "mock" of a TbAkKatCoa
				TbAkKatCoa mock = TbAkKatCoaTest.CreateMockInstance(transaction);

				// save it
				bool success = DataRepository.TbAkKatCoaProvider.Insert(transaction, mock);
				// Only the insert is checked; no foreign key lookup follows.
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
			}
		}
		
		
		/// <summary>
		/// Select By IX methods
		/// </summary>
		private void Step_11_IX_Generated()
		{
			// The local mock shadows the field, as in Step_10.
			using (TransactionManager transaction = CreateTransaction())
			{
				// create a "mock" of a TbAkKatCoa
				TbAkKatCoa mock = TbAkKatCoaTest.CreateMockInstance(transaction);

				// save it
				bool success = DataRepository.TbAkKatCoaProvider.Insert(transaction, mock);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
			
				// The lookup result is not asserted; the step passes as long as the call does not
				// throw.
				TbAkKatCoa entity;
				
				// Query the entity data source where IdKategori = Unary
				entity = DataRepository.TbAkKatCoaProvider.GetByIdKategori(transaction, mock.IdKategori);
			}
		}
		#endregion			
		
		/// <summary>
		/// Test every utilitary method that is found in the <see cref="TbAkKatCoa"/> class
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				// create a "mock" of a TbAkKatCoa
				mock = CreateMockInstance(transaction);
			
				// test copy
				TbAkKatCoa copy = mock.Copy();
				// The Copy result is overwritten here, so only Clone is checked by the assertion
				// below.
				copy = ( TbAkKatCoa ) mock.Clone();
				// ValueEquals compares field values, so this passes even though the clone is a
				// distinct object.
				Assert.IsTrue(TbAkKatCoa.ValueEquals(copy, mock), "Clone is not working");	
			}
		}							
		
		#region CreateMockInstance / UpdateMockInstance
	    /// <summary>
        /// Creates a new instance of the TbAkKatCoa class and populates it with test values.
        /// You may insert, update or delete this instance as Mock instance for testing.
        /// </summary>
        /// <returns>A new <see cref="TbAkKatCoa"/> instance.</returns>		
		public static TbAkKatCoa CreateMockInstance_Generated(TransactionManager tm)
		{
			// Every call returns a fresh entity with the same fixed values, so two inserts in one
			// transaction would reuse the same key.
			TbAkKatCoa mock = new TbAkKatCoa();
			// The key value here differs from the one UpdateMockInstance_Generated sets, so a mock
			// updated before insert is stored under the updated key.
			mock.IdKategori = "HWOSBORNZDZFDZUAZXIQATBLa3";
			mock.NamaKategori = @"HWOSBORNZDZFDZUAZXIQATBL";
			
			TList<TbAkKatCoa> tmpList = new TList<TbAkKatCoa>();
			tmpList.Add(mock);
			// Adding and then removing leaves the list empty, so the returned mock belongs to no
			// collection.
			tmpList.Remove(mock);
									
    		return mock;
		}

		/// <summary>
        /// Updates the <see cref="TbAkKatCoa"/> instance with test values.
        /// </summary>
        /// <param name="tm">The transaction manager object.</param>		
        /// <param name="mock">The <see cref="TbAkKatCoa"/> instance.</param>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbAkKatCoa mock)
		{
			// Both fields get new values, including the key used by GetByIdKategori.
			mock.IdKategori = "HWOSBORNZDZFDZUAZXIQATBLfb2";
			mock.NamaKategori = @"HWOSBORNZDZFDZUAZXIQATBL2";
		}

	    /// <summary>
        /// Creates a new instance of the TbAkKatCoa class populated with test values.
        /// </summary>
        /// <param name="tm">The transaction manager object.</param>
        /// <returns>A new <see cref="TbAkKatCoa"/> instance.</returns>
		public static TbAkKatCoa CreateMockInstance(TransactionManager tm)
		{
			// This wrapper is the place to adjust generated mock values without editing the
			// generated method.
			return CreateMockInstance_Generated(tm);
		}

		/// <summary>
        /// Updates the <see cref="TbAkKatCoa"/> instance.
        /// </summary>
        /// <param name="tm">The transaction manager object.</param>		
        /// <param name="mock">The <see cref="TbAkKatCoa"/> instance.</param>
		public static void UpdateMockInstance(TransactionManager tm, TbAkKatCoa mock)
		{
			// This wrapper is the place to adjust generated update values without editing the
			// generated method.
			UpdateMockInstance_Generated(tm, mock);
		}
        #endregion
	}
}
