using System;
using System.IO;
using System.Xml.Serialization;
using NUnit.Framework;
using System.Collections.Generic;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

namespace DBtiketTool.UnitTests
{
	///<summary>
	/// This class is used to test all methods associated with the TbTravel entity.
	///</summary>
	[TestFixture]
	public class TbTravelTest
	{
		/// <summary>
		/// Provides an instance of <see cref="DBtiketTool.Entities.TbTravel"/> to perform the tests.
		/// </summary>
		private TbTravel mock;

		/// <summary>
		/// Provides a collection of <see cref="DBtiketTool.Entities.TbTravel"/> instances to perform the tests.
		/// </summary>
		private TList<TbTravel> mockCollection;
		

		#region Setup/Teardown

		/// <summary>
		/// Tests Initialization.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		/// <summary>
		/// Tests CleanUp.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{	
			CleanUp_Generated();
		}
		
		#endregion
		
		
		#region Basic Method Tests
		/*---------- BASIC METHOD TESTS ----------*/

		/// <summary>
		/// Inserts a new <see cref="DBtiketTool.Entities.TbTravel"/> instance.
		///</summary>	
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		
		/// <summary>
		/// Get records of <see cref="DBtiketTool.Entities.TbTravel"/>.
		///</summary>
		///<remarks>
		///	Basic test for <see cref="DBtiketTool.Entities.TbTravel"/> Select All or Find Query Method.
		///</remarks>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		/// <summary>
		/// Tests Deep Loading <see cref="DBtiketTool.Entities.TbTravel"/>.
		///</summary>		
    [Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		
		/// <summary>
		/// Updates an existing <see cref="DBtiketTool.Entities.TbTravel"/> instance.
		///</summary>
    [Test]
		public void Step_04_Update()
		{	
			Step_04_Update_Generated();
		}

		/// <summary>
		/// Deletes an existing <see cref="DBtiketTool.Entities.TbTravel"/> instance.
		///</summary>
    [Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		#endregion
		
		#region Serialization Tests
		/*---------- SERIALIZATION TESTS ----------*/
	
		/// <summary>
		/// Tests the ability to serialize an <see cref="DBtiketTool.Entities.TbTravel"/> instance. 
		///</summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
		
		/// <summary>
		/// Tests the ability to (re)create a <see cref="DBtiketTool.Entities.TbTravel"/> instance
		/// from a serialized file.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{	
			Step_07_DeserializeEntity_Generated();
		}
		
		/// <summary>
		/// Tests the ability to serialize a collection of 
		/// <see cref="DBtiketTool.Entities.TbTravel"/> instance. 
		///</summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		/// Tests the ability to (re)create a collection of <see cref="DBtiketTool.Entities.TbTravel"/>
		/// from a serialized file.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{		
			Step_09_DeserializeCollection_Generated();
		}
		#endregion


    /// <summary>
    /// Tests inserting a record for the Foreign Keys test of this table.
    /// </summary>
    [Test]
    public void Step_10_FK()
    {
      Step_10_FK_Generated();
    }


    /// <summary>
    /// Tests Indexes for this table.
    /// </summary>
    [Test]
    public void Step_11_IX()
    {
      Step_11_IX_Generated();
    }

			
		#region Entity Helper Tests
		/*---------- Entity Helper TESTS ----------*/
		
		/// <summary>
		/// Tests the Copy, Clone and Value Equals <see cref="DBtiketTool.Entities.TbTravel"/> instance.
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		#endregion
			
		#region CreateMockInstance
		/// <summary>
		/// Creates a new <see cref="DBtiketTool.Entities.TbTravel"/> instance, sets the properties (except identity and 
		/// navigational properties) and returns  the initialized <see cref="DBtiketTool.Entities.TbTravel"/> 
		/// instance.
		/// </summary>
		public static TbTravel CreateMockInstance(DBtiketTool.Data.TransactionManager tm)
		{
			return CreateMockInstance_Generated(tm);
		}
		#endregion CreateMockInstance

		#region UpdateMockInstance
		/// <summary>
		/// Updates a <see cref="DBtiketTool.Entities.TbTravel"/> mock instance and set new non-key, 
		/// non-navigational properties.
		/// </summary>
		public static void UpdateMockInstance(DBtiketTool.Data.TransactionManager tm, TbTravel mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}

		#endregion UpdateMockInstance

		// gets a configured instance of transaction manager
    
    private static TransactionManager CreateTransaction()
    {
      TransactionManager transactionManager = null;
      // When the provider does not support transactions this returns null, and every test then
      // passes a null manager to the provider calls; a using block over null is allowed and simply
      // skips Dispose.
      if(DataRepository.Provider.IsTransactionSupported)
      {
        transactionManager = DataRepository.Provider.CreateTransaction();
        // ReadUncommitted lets queries within a test see rows the same test has inserted but not
        // committed.
        transactionManager.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
      }
      return transactionManager;
    }

    public static void Init_Generated()
    {
      Console.WriteLine(new string('-', 75));
      Console.WriteLine("-- Testing the TbTravel Entity with the {0} --", DataRepository.Provider.Name);
      Console.WriteLine(new string('-', 75));
    }

    public static void CleanUp_Generated()
    {
      Console.WriteLine("All Tests Completed");
      Console.WriteLine();
    }

    private void Step_01_Insert_Generated()
    {
      using(TransactionManager tm = CreateTransaction())
      {
        mock = CreateMockInstance(tm);
        // The inserted mock stays in the field, so later steps can see the last entity this step
        // created.
        Assert.IsTrue(DataRepository.TbTravelProvider.Insert(tm, mock), "Insert failed");
        Console.WriteLine("DataRepository.TbTravelProvider.Insert(mock):");
        Console.WriteLine(mock);	
      }
    }
    private void Step_02_SelectAll_Generated()
    {
      using(TransactionManager tm = CreateTransaction())
      {
        // The count starts at -1 so the assert can tell that the provider wrote the out parameter.
        int count = -1;

        // A null where clause and an empty order by ask for the first page, index 0, of at most 10
        // rows.
        mockCollection = DataRepository.TbTravelProvider.Find(tm, null, "", 0, 10, out count);
        Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
        Console.WriteLine("DataRepository.TbTravelProvider.Find():");
        Console.WriteLine(mockCollection);
    
        // The count is reset so a value left over from Find cannot satisfy the GetPaged check.
        count = -1;
        mockCollection = DataRepository.TbTravelProvider.GetPaged(tm, 0, 10, out count);
        Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
        Console.WriteLine("#get paged count: " + count);
      }
    }
    private void Step_03_DeepLoad_Generated()
    {
      using(TransactionManager tm = CreateTransaction())
      {
        int count = -1;

        mock = CreateMockInstance(tm);
        mockCollection = DataRepository.TbTravelProvider.GetPaged(tm, 0, 10, out count);

        // add handler for deep loading all
        DataRepository.TbTravelProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
        {
          // Deep loading is cancelled once the session holds more than three entries, which bounds
          // how far related objects are followed.
          if(e.DeepSession.Count> 3) e.Cancel = true;
        };

        // An empty first page leaves nothing to deep load, so the test then passes without loading
        // anything.
        if(mockCollection.Count > 0)
        {
          DataRepository.TbTravelProvider.DeepLoad(tm, mockCollection[0]);
          Console.WriteLine("TbTravel instance correctly deep loaded at 1 level.");
          mockCollection.Add(mock);
        }
      }
    }
    private void Step_04_Update_Generated()
    {
      using(TransactionManager tm = CreateTransaction())
      {
        mock = CreateMockInstance(tm);
        Assert.IsTrue(DataRepository.TbTravelProvider.Insert(tm, mock), "Insert failed");
        // Updated values are applied after the insert, so the inserted row holds the created ones,
        // and the Update call writes the updated values, moving the row to the updated key.
        UpdateMockInstance(tm, mock);
        Assert.IsTrue(DataRepository.TbTravelProvider.Update(tm, mock), "Update failed.");
        Console.WriteLine("DataRepository.TbTravelProvider.Update(mock):");
        Console.WriteLine(mock);
      }
    }
    private void Step_05_Delete_Generated()
    {
      using(TransactionManager tm = CreateTransaction())
      {
        mock = CreateMockInstance(tm);
        // ensure that this record has been saved
        DataRepository.TbTravelProvider.Insert(tm, mock);
    
        Assert.IsTrue(DataRepository.TbTravelProvider.Delete(tm, mock), "Delete failed.");
        Console.WriteLine("DataRepository.TbTravelProvider.Delete(mock):");
        Console.WriteLine(mock);
      }
    }
    private void Step_06_SerializeEntity_Generated()
    {
      using (TransactionManager tm = CreateTransaction())
      {
        mock = CreateMockInstance(tm);

        // create temporary file name
        string fileName = Path.Combine(System.IO.Path.GetTempPath(), "temp_TbTravel.xml");
        // Only the presence of the file is checked here; its contents are read back in Step_07.
        EntityHelper.SerializeXml(mock, fileName);

        Assert.IsTrue(File.Exists(fileName), "Serialized mock not found");
        Console.WriteLine("mock correctly serialized to a temporary file.");
      }
    }
    private void Step_07_DeserializeEntity_Generated()
    {
      // create temporary file name
      string fileName = Path.Combine(System.IO.Path.GetTempPath(), "temp_TbTravel.xml");
  
      // This needs the file written by Step_06, and the file is deleted afterwards, so Step_06
      // must run again before this test can pass a second time.
      Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");
      using(StreamReader sr = File.OpenText(fileName))
      {
        string xmlFile = sr.ReadToEnd();
        // The deserialized entity is not compared with the mock; the test passes as long as the
        // XML parses into a TbTravel.
        TbTravel entity = EntityHelper.DeserializeEntityXml<TbTravel>(xmlFile);
  
        sr.Close();
      }
      File.Delete(fileName);

      Console.WriteLine("mock correctly deserialized from a temporary file.");
    }
    private void Step_08_SerializeCollection_Generated()
    {
      using (TransactionManager tm = CreateTransaction())
      {
        string fileName = Path.Combine(System.IO.Path.GetTempPath(), "temp_TbTravelCollection.xml");
    
        mock  = CreateMockInstance(tm);
        // This local list hides the field of the same name, so the field keeps whatever an earlier
        // step left in it.
        TList<TbTravel> mockCollection  = new TList<TbTravel>();
        mockCollection.Add(mock);

        EntityHelper.SerializeXml(mockCollection, fileName);

        Assert.IsTrue(File.Exists(fileName), "Serialized mock collection not found");
        Console.WriteLine("TList<TbTravel> correctly serialized to a temporary file.");
      }
    }
    private void Step_09_DeserializeCollection_Generated()
    {
      // create temporary file name
      string fileName = Path.Combine(System.IO.Path.GetTempPath(), "temp_TbTravelCollection.xml");
  
      // This needs the file written by Step_08 and deletes it afterwards, so Step_08 must run
      // before each run of this test.
      Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");
      XmlSerializer serializer = new XmlSerializer(typeof(TList<TbTravel>));
  
      using (FileStream fs = new FileStream(fileName, FileMode.Open))
      {
        // The list is read with a plain XmlSerializer for TList<TbTravel>, so the file must match
        // that type's XML layout.
        TList<TbTravel> mockCollection = (TList<TbTravel>)serializer.Deserialize(fs);
        fs.Close();
      }
      File.Delete(fileName);
  
      Console.WriteLine("TList<TbTravel> correctly deserialized from a temporary file.");
    }

    private void Step_10_FK_Generated()
    {
      using (TransactionManager tm = CreateTransaction())
      {
        TbTravel entity;
        bool inserted;
        entity = CreateMockInstance(tm);
        // Only the insert is checked, since this test makes no foreign key lookups.
        inserted = DataRepository.TbTravelProvider.Insert(tm, entity);
        Assert.IsTrue(inserted, "Could Not Test FK, Insert Failed");
      }
    }

    private void Step_11_IX_Generated()
    {
      using (TransactionManager tm = CreateTransaction())
      {
        TbTravel entity;
        bool inserted;
        entity = CreateMockInstance(tm);
        inserted = DataRepository.TbTravelProvider.Insert(tm, entity);
        Assert.IsTrue(inserted, "Could Not Test IX, Insert Failed");
        // This looks the row up by its IdTravel key inside the same transaction that inserted it.
        TbTravel entityByIx = DataRepository.TbTravelProvider.GetByIdTravel(tm, entity.IdTravel);
      }
    }
    private void Step_20_TestEntityHelper_Generated()
    {
      using (TransactionManager tm = CreateTransaction())
      {
        TbTravel entity;
        mock = CreateMockInstance(tm);
        // The Copy result is replaced at once by Clone, so only the clone is compared below.
        entity = mock.Copy();
        entity = (TbTravel) mock.Clone();
        Assert.IsTrue(TbTravel.ValueEquals(entity, mock), "Clone is not working");
      }
    }
    public static TbTravel CreateMockInstance_Generated(DBtiketTool.Data.TransactionManager tm)
    {
      TbTravel entity = new TbTravel();
      // The key value differs from the other fields by its suffix, and the update method uses
      // another suffix, so a created mock and an updated mock never share key values.
      entity.IdTravel = @"HWOSBORNZDZFDZUAZXIQATBL90";
      entity.Kode = @"HWOSBORNZDZFDZUAZXIQATBL";
      entity.Nama = @"HWOSBORNZDZFDZUAZXIQATBL";
      entity.Perusahaan = @"HWOSBORNZDZFDZUAZXIQATBL";
      // The entity is added to a list and removed again, so it is returned outside any collection.
      TList<TbTravel> entityList = new TList<TbTravel>();
      entityList.Add(entity);
      entityList.Remove(entity);
      return entity;
    }

    public static void UpdateMockInstance_Generated(DBtiketTool.Data.TransactionManager tm, TbTravel mock)
    {
      // The key is changed along with the other fields, so an updated mock is stored as a separate
      // row from a freshly created one.
      mock.IdTravel = @"HWOSBORNZDZFDZUAZXIQATBL4f2";
      mock.Kode = @"HWOSBORNZDZFDZUAZXIQATBL2";
      mock.Nama = @"HWOSBORNZDZFDZUAZXIQATBL2";
      mock.Perusahaan = @"HWOSBORNZDZFDZUAZXIQATBL2";
    }
  }
}
