using System;
using System.IO;
using System.Data;
using NUnit.Framework;
using System.Collections.Generic;
using System.Xml.Serialization;

using DBtiketTool.Data;
using DBtiketTool.Entities;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.UnitTests
{
    /// <summary>
    /// This class will test all of the CRUD methods for the
    /// Provider layer.
    ///
    /// This class was automatically generated and should
    /// be added to a nunit test suite to be executed.
    ///
    /// http://www.nunit.org
    /// </summary>
    [TestFixture]
	public class TbidGeneratorTest
	{
						
		private TbidGenerator mock;
		private TList<TbidGenerator> mockCollection;

#region Private Methods
		
		/// <summary>
		/// Returns null when the provider reports no transaction support, so callers must tolerate
		/// a null manager; the using blocks accept null and skip disposal. ReadUncommitted lets
		/// each test read rows its own open transaction has written without waiting on locks.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			if ( DataRepository.Provider.IsTransactionSupported )
			{
				tm = DataRepository.Provider.CreateTransaction();
				tm.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}
			return tm;
		}

#endregion
		
		
		
#region Init and Clean up

		/// <summary>
		/// Runs once before the tests of this fixture.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		/// <summary>
		/// Runs once after the tests of this fixture.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		/// <summary>
		/// Init_Generated
		/// </summary>
		public static void Init_Generated()
		{
            System.Console.WriteLine(new String('-', 75));
			System.Console.WriteLine("-- Testing the TbidGenerator Entity with the {0} --", DataRepository.Provider.Name);
            System.Console.WriteLine(new String('-', 75));
        }
        
		
		/// <summary>
		/// CleanUp_Generated
		/// </summary>
		public static void CleanUp_Generated()
		{
            System.Console.WriteLine("All Tests Completed");
            System.Console.WriteLine();
        }

#endregion

#region Tests

		/// <summary>
		/// Step 1: Inserts a mock instance.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		/// <summary>
		/// Step 2: Selects all the records.
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		/// <summary>
		/// Step 3: Deep loads an entity.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		/// Step 4: Updates a record.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		/// <summary>
		/// Step 5: Deletes a record.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		/// <summary>
		/// Step 6: Serializes an entity to a file.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// Step 7: Deserializes a file to an entity.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		/// Step 8: Serializes a collection to a file.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		/// Step 9: Deserializes a file to a collection.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		/// Step 10: Foreign key test.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		/// Step 11: Index test.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		/// <summary>
		/// Step 20: Tests the EntityHelper Copy and Clone.
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

#endregion
		
		
		
#region Insert Test

		/// <summary>
		/// Step 1: Inserts a mock instance.
		/// </summary>
		/// <remarks>
		/// Setup:  Creates the mock instance.
		///   Call: DataRepository.TbidGeneratorProvider.Insert(mock).
		///  Check: Insert returns True.
		///  After: Mock will be saved.
		/// </remarks>
		private void Step_01_Insert_Generated()
		{
			// The transaction is never committed, so disposing it at the end of the block is what
			// keeps the inserted row out of the table; with no transaction support the row stays.
			using ( TransactionManager tm = CreateTransaction() )
			{
				// The mock is stored in the fixture field, so later steps that read the field see
				// whatever the most recent step assigned.
				mock = CreateMockInstance(tm);
				
				Assert.IsTrue( DataRepository.TbidGeneratorProvider.Insert(tm, mock), "Insert failed" );
				System.Console.WriteLine("DataRepository.TbidGeneratorProvider.Insert(mock):");
				System.Console.WriteLine(mock);	 
			}
        }
		
#endregion

#region Select Test
		
		/// <summary>
		/// Step 2: Selects all the records in the TbidGenerator Table.
		/// </summary>
		/// <remarks>
		///   Call: DataRepository.TbidGeneratorProvider.Find().
		///        DataRepository.TbidGeneratorProvider.GetPaged().
		///  Check: Each method returns a TbidGenerator collection (not null and count >= 0).
		///  After: Nothing has changed.
		/// </remarks>
		private void Step_02_SelectAll_Generated()
		{			
			using ( TransactionManager tm = CreateTransaction() )
	        {           
	           int count = -1;
                // count starts at -1 so the assertion fails if the out value is never set; a total
                // of zero still passes, since an empty table is allowed.
                mockCollection = DataRepository.TbidGeneratorProvider.Find(tm, null, String.Empty, 0, 10, out count);
			    Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				
				System.Console.WriteLine("DataRepository.TbidGeneratorProvider.Find():");
				System.Console.WriteLine(mockCollection);

	            count = -1;
				// Asks for page 0 with a page size of 10, so at most ten rows come back while
				// count carries the total row count.
				mockCollection = DataRepository.TbidGeneratorProvider.GetPaged(tm, 0, 10, out count);
			    Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
	            System.Console.WriteLine("#get paged count: " + count);

			}
		}
#endregion

#region Deep Load Test
		
		/// <summary>
		/// Step 3: Deep loads an entity.
		/// </summary>
		/// <remarks>
		/// Setup:  Loads a page of records with DataRepository.TbidGeneratorProvider.GetPaged.
		///   Call: DataRepository.TbidGeneratorProvider.DeepLoad(tm, entity).
		///  Check: Deep Load completes.
		///  After: Nothing has changed.
		/// </remarks>
		private void Step_03_DeepLoad_Generated()
		{	
			using ( TransactionManager tm = CreateTransaction() )
	        {           
				int count = -1;
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbidGeneratorProvider.GetPaged(tm, 0, 10, out count);
				// Set the Deep Loading Event Handler
				DataRepository.TbidGeneratorProvider.DeepLoading += new EntityProviderBaseCore<TbidGenerator, TbidGeneratorKey>.DeepLoadingEventHandler((sender, e) => { if (e.DeepSession.Count > 3) e.Cancel = true; });
				
				// An empty table is not a failure here; the deep load is simply skipped.
				if (mockCollection.Count > 0) 
				{
					DataRepository.TbidGeneratorProvider.DeepLoad(tm, mockCollection[0]);
					System.Console.WriteLine("TbidGenerator instance correctly deep loaded at 1 level.");
					mockCollection.Add(mock);
				}
			}
		}

#endregion
			
#region Update Test

		/// <summary>
		/// Step 4: Updates an existing TbidGenerator record.
		/// </summary>
		/// <remarks>
		/// Setup:  Inserts a mock instance.
		///   Call: DataRepository.TbidGeneratorProvider.Update(mock).
		///  Check: UpdateMockInstance called.
		///         Update returns true.
		///  After: Item is updated.
		/// </remarks>
		private void Step_04_Update_Generated()
		{	
			using ( TransactionManager tm = CreateTransaction() )
	        {
				// Both the new and the updated values use NextNo 23, and only TableNama differs,
				// so the mock goes in with the create values and Update changes only TableNama.
				mock = CreateMockInstance(tm);

				// The row is inserted first so that Update has an existing record to change within
				// the same transaction.
				Assert.IsTrue(DataRepository.TbidGeneratorProvider.Insert(tm, mock), "Insert failed");
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbidGeneratorProvider.Update(tm, mock), "Update failed.");
				
				System.Console.WriteLine("DataRepository.TbidGeneratorProvider.Update(mock):");
				System.Console.WriteLine(mock);
			}	
		}

#endregion

#region Delete Test
		/// <summary>
		/// Step 5: Deletes an existing TbidGenerator record.
		/// </summary>
		/// <remarks>
		///   Call: DataRepository.TbidGeneratorProvider.Delete(mock).
		///  Check: Delete returns true.
		///  After: Item is deleted.
		/// </remarks>
		private void Step_05_Delete_Generated()
		{	
			using ( TransactionManager tm = CreateTransaction() )
	        {
				mock = CreateMockInstance(tm);
				
				// The insert result is not asserted, so a failed insert shows up as a failed
				// delete.
				DataRepository.TbidGeneratorProvider.Insert(tm, mock);
				Assert.IsTrue(DataRepository.TbidGeneratorProvider.Delete(tm, mock), "Delete failed.");

				System.Console.WriteLine("DataRepository.TbidGeneratorProvider.Delete(mock):");
				System.Console.WriteLine(mock);
			}
		}

#endregion
		
#region Serialization test

		/// <summary>
		/// Step 6: Serializes an entity to a file.
		/// </summary>
		/// <remarks>
		/// Setup:  Creates the mock instance.
		///   Call: EntityHelper.SerializeXml(mock, path).
		///  Check: Path to serialized object is valid.
		///  After: The temporary file exists.
		/// </remarks>
		private void Step_06_SerializeEntity_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
	        {
				mock = CreateMockInstance(tm);
				
				// Write to XML
				string path = Path.Combine(Path.GetTempPath(), "temp_TbidGenerator.xml");
				EntityHelper.SerializeXml(mock, path);
				
				Assert.IsTrue(File.Exists(path), "Serialized mock not found");
                System.Console.WriteLine("mock correctly serialized to a temporary file.");
			}
        }
        	       
		/// <summary>
		/// Step 7: Deserializes a file to an entity.
		/// </summary>
		/// <remarks>
		/// Setup:  Uses the file written in step 6.
		///   Call: EntityHelper.DeserializeEntityXml(xml).
		///  Check: Path to serialized object is valid.
		///  After: The temporary file is deleted.
		/// </remarks>
		private void Step_07_DeserializeEntity_Generated()
		{
			string path = Path.Combine(Path.GetTempPath(), "temp_TbidGenerator.xml");
			// Depends on step 6 having run first and left the file behind; NUnit runs the Step_NN
			// tests in name order, which is why the numbers are zero-padded.
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");
			
			using ( StreamReader reader = File.OpenText(path) )
			{			
				// The deserialized entity is not compared with the mock; the test passes as long
				// as parsing does not throw.
				object obj = EntityHelper.DeserializeEntityXml<TbidGenerator>(reader.ReadToEnd());
				reader.Close();
			}
			// Deleting the file here means step 7 cannot be rerun on its own without running step
			// 6 again.
			File.Delete(path); // Delete Temp File
            System.Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
       
		/// <summary>
		/// Step 8: Serializes a collection to a file.
		/// </summary>
		/// <remarks>
		/// Setup:  Creates a collection holding the mock instance.
		///   Call: EntityHelper.SerializeXml(collection, path).
		///  Check: Path to serialized object is valid.
		///  After: The temporary file exists.
		/// </remarks>
		private void Step_08_SerializeCollection_Generated()
		{			
			using ( TransactionManager tm = CreateTransaction() )
	        {
				// Must match the file name read in step 9.
				string path = Path.Combine(Path.GetTempPath(), "temp_TbidGeneratorCollection.xml");
                mock = CreateMockInstance(tm);
                // This local collection hides the mockCollection field, so the field keeps the
                // value set by earlier steps.
                TList<TbidGenerator> mockCollection = new TList<TbidGenerator>();
                mockCollection.Add(mock);

				EntityHelper.SerializeXml(mockCollection, path);
				
				Assert.IsTrue(File.Exists(path), "Serialized mock collection not found");
                System.Console.WriteLine("TList<TbidGenerator> correctly serialized to a temporary file.");
			}
        }
        	       
		/// <summary>
		/// Step 9: Deserializes a file to a collection.
		/// </summary>
		/// <remarks>
		/// Setup:  Uses the file written in step 8.
		///   Call: XmlSerializer.Deserialize(stream).
		///  Check: Path to serialized object is valid.
		///  After: The temporary file is deleted.
		/// </remarks>
		private void Step_09_DeserializeCollection_Generated()
		{
			string path = Path.Combine(Path.GetTempPath(), "temp_TbidGeneratorCollection.xml");
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");
			
			// Uses XmlSerializer directly, unlike step 7, so TList<TbidGenerator> must itself be
			// serializable by XmlSerializer for this step to pass.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbidGenerator>));
			using ( FileStream fileStream = new FileStream(path, FileMode.Open) )
			{			
				TList<TbidGenerator> deserializedCollection = (TList<TbidGenerator>)serializer.Deserialize(fileStream);
				fileStream.Close();
			}
			File.Delete(path); // Delete Temp File
            System.Console.WriteLine("TList<TbidGenerator> correctly deserialized from a temporary file.");			
		}
#endregion



#region Foreign Key Tests

		/// <summary>
		/// Step 10: Inserts a mock instance for the foreign key test.
		/// </summary>
		/// <remarks>
		/// Setup:  Creates the mock instance.
		///   Call: DataRepository.TbidGeneratorProvider.Insert(mock).
		///  Check: Insert returns true.
		///  After: Nothing has changed.
		/// </remarks>
		private void Step_10_FK_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
	        {			
				
				TbidGenerator tbidGenerator = CreateMockInstance(tm);
				bool res = DataRepository.TbidGeneratorProvider.Insert(tm, tbidGenerator);
				Assert.IsTrue(res, "Could Not Test FK, Insert Failed");
			}
		}

#endregion

#region Index Tests
		
		/// <summary>
		/// Step 11: Test to see if we can find a tbidGenerator entity using IX_tbidGenerator
		/// </summary>
		/// <remarks>
		/// Setup:  Creates the mock instance.
		///   Call: DataRepository.TbidGeneratorProvider.Insert(tbidGenerator).  Insert new TbidGenerator
		///		  DataRepository.TbidGeneratorProvider.GetByNextNoTableNama(NextNo, TableNama).
		///  After: Nothing has changed.
		/// </remarks>
		private void Step_11_IX_Generated()
		{
		using ( TransactionManager tm = CreateTransaction() )
	        {			
				TbidGenerator tbidGenerator = CreateMockInstance(tm);
				bool res = DataRepository.TbidGeneratorProvider.Insert(tm, tbidGenerator);
				Assert.IsTrue(res, "Could Not Test IX, Insert Failed"); 

				//Find
				TbidGenerator resFind = DataRepository.TbidGeneratorProvider.GetByNextNoTableNama(tm, tbidGenerator.@NextNo, tbidGenerator.@TableNama);
			}
		}
#endregion
		
		
		
		
#region EntityHelper
		/// <summary>
		/// Step 20: Tests the EntityHelper Copy, Clone
		/// </summary>
		/// <remarks>
		/// Setup:  Creates the mock instance.
		///  After: Nothing has changed.
		/// </remarks>
		private void Step_20_TestEntityHelper_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
	        {
					mock = CreateMockInstance(tm);

				   	// Clone
					TbidGenerator clonedEntity = mock.Copy();
					clonedEntity = (TbidGenerator)mock.Clone();
					Assert.IsTrue( TbidGenerator.ValueEquals(clonedEntity, mock), "Clone is not working");
			}
		}
#endregion
		
		
		/// <summary>
		/// Create a mock instance of an entity that can be used for testing.
		/// </summary>
		/// <returns>The mock instance.</returns>
		public static TbidGenerator CreateMockInstance(TransactionManager tm)
		{
			return CreateMockInstance_Generated(tm);
		}

		/// <summary>
		/// Update an existing mock instance of an entity so that the 'update' can succeed.
		/// </summary>
		/// <param name="mock">The instance of the class used for testing</param>
		public static void UpdateMockInstance(TransactionManager tm, TbidGenerator mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}

		/// <summary>
		/// Create a mock instance of an entity that can be used for testing.
		/// </summary>
		/// <returns>The mock instance.</returns>
		/// <remarks>
		/// This method will attempt to create an instance that should be valid.
		/// </remarks>
		public static TbidGenerator CreateMockInstance_Generated(TransactionManager tm)
		{
			// Every call returns the same NextNo and TableNama, so inserts from different steps
			// repeat the same pair; each runs in its own rolled-back transaction, and the repeats
			// only collide if rows are kept when there is no transaction support.
			TbidGenerator tbidGenerator = new TbidGenerator();
			tbidGenerator.@NextNo = 23;
			tbidGenerator.@TableNama = "BYOOOVFMSLQKHU98";

                // The entity is added to a collection and removed again, so a mock is only
                // returned if both calls succeed on it.
                TList<TbidGenerator> testList = new TList<TbidGenerator>();
                testList.Add(tbidGenerator);
                testList.Remove(tbidGenerator);
			
			return tbidGenerator;
		}

		/// <summary>
		/// Update an existing mock instance of an entity so that the 'update' can succeed.
		/// </summary>
		/// <param name="mock">The instance of the class used for testing</param>
		/// <remarks>
		/// This method makes up new values for all the <i>writable</i> properties in the class.
		/// <i>readonly</i> properties will not be modified.
		/// </remarks>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbidGenerator mock)
		{
			// NextNo keeps the create value of 23; the update is still a change because TableNama
			// differs from the create value.
			mock.@NextNo = 23;
			mock.@TableNama = "BYOOOVFMSLQKHU422";
		}
	}
}
