/*
 * NUnit fixture that drives the TbPaket data provider through insert, paged select, deep load,
 * update, delete, XML serialization round trips, key lookup and copy/clone checks. Each public
 * Step method only forwards to a private *_Generated method. Each database step opens its own
 * transaction through CreateTransaction and builds a fresh entity with CreateMockInstance, so it
 * does not rely on rows left by another step. The instance fields mock and mockCollection are
 * shared and overwritten step by step. Step_07 and Step_09 read the temp files that Step_06 and
 * Step_08 write, so they fail their File.Exists assertion if run without those steps first.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Configuration.Provider;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Xml.XPath;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using NUnit.Framework;
#endregion

namespace DBtiketTool.UnitTests
{
    [TestFixture]
    public class TbPaketTest
    {
		#region Constructors

		public TbPaketTest()
		{
		}

		#endregion

		#region Fields declaration

		/// <summary>
		/// Entity most recently built by a step; nearly every step reassigns it before use, so its
		/// value does not carry meaning between steps.
		/// </summary>
		TbPaket mock;
		/// <summary>
		/// Filled from provider queries in Step_02 and Step_03; Step_03 also appends an unsaved
		/// mock to it in memory.
		/// </summary>
		TList<TbPaket> mockCollection;

		#endregion

		#region Setup and TearDown

		/// <summary>
		/// This method gets called by the runtime prior to executing any tests
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
		
		/// <summary>
		/// This method gets called by the runtime after all tests have executed
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		#endregion

        #region Step Methods

[Test]
public void	Step_01_Insert()
{
	Step_01_Insert_Generated();
}

[Test]
public void	Step_02_SelectAll()
{
	Step_02_SelectAll_Generated();
}

[Test]
public void	Step_03_DeepLoad()
{
	Step_03_DeepLoad_Generated();
}

[Test]
public void	Step_04_Update()
{
	Step_04_Update_Generated();
}

[Test]
public void	Step_05_Delete()
{
	Step_05_Delete_Generated();
}

[Test]
public void	Step_06_SerializeEntity()
{
	Step_06_SerializeEntity_Generated();
}

[Test]
public void	Step_07_DeserializeEntity()
{
	Step_07_DeserializeEntity_Generated();
}

[Test]
public void	Step_08_SerializeCollection()
{
	Step_08_SerializeCollection_Generated();
}

[Test]
public void	Step_09_DeserializeCollection()
{
	Step_09_DeserializeCollection_Generated();
}

[Test]
public void	Step_10_FK()
{
	Step_10_FK_Generated();
}

[Test]
public void	Step_11_IX()
{
	Step_11_IX_Generated();
}

[Test]public void	Step_20_TestEntityHelper()
{
	Step_20_TestEntityHelper_Generated();
}

        #endregion

        #region Helper Methods
		/// <summary>
		/// Returns null when the provider reports no transaction support, so every step must cope
		/// with a null manager. A using block accepts null and simply skips Dispose. No step
		/// commits the transaction it opens here.
		/// </summary>
		static TransactionManager CreateTransaction()
		{
			TransactionManager transaction = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				transaction = DataRepository.Provider.CreateTransaction();
				// The transaction is started with the ReadUncommitted isolation level.
				transaction.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return transaction;
		}

        #endregion

		#region "General Test Methods"

		#region "Init_Generated Method"

		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			// Prints the provider's Name, so the console log shows which data provider the run
			// used.
			Console.WriteLine("-- Testing the {0} Entity with the {1} --", "TbPaket", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		#endregion

		#region "Dispose_Generated Method"
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		#endregion
		#endregion

		#region "Entity Test Methods"

		#region "Step_01_Insert_Generated Method"

private void	Step_01_Insert_Generated()
{
	using(TransactionManager tm = CreateTransaction())
	{
		// create a new instance of the entity
		mock = CreateMockInstance(tm);
		// Insert reports success as a bool, and the assertion turns a false result into a test
		// failure with the given message.
		Assert.IsTrue(DataRepository.TbPaketProvider.Insert(tm, mock), "Insert failed");
		Console.WriteLine("DataRepository.TbPaketProvider.Insert(mock):");
		Console.WriteLine(mock);
	}
}

		#endregion

		#region "Step_02_SelectAll_Generated Method"

private void	Step_02_SelectAll_Generated()
{
	using(TransactionManager tm = CreateTransaction())
	{	
		int count = -1;
		// A null filter and an empty string are passed, with start index 0 and page length 10;
		// count receives a total through the out parameter. The assertion accepts zero, so an
		// empty table still passes.
		mockCollection = DataRepository.TbPaketProvider.Find(tm, null, "", 0, 10, out count);
		Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
		Console.WriteLine("DataRepository.TbPaketProvider.Find():");
		Console.WriteLine(mockCollection);
		count = -1;
		// Same check through GetPaged with the same first page of up to 10 rows, reusing count
		// after resetting it to -1.
		mockCollection = DataRepository.TbPaketProvider.GetPaged(tm, 0, 10, out count);
		Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
		Console.WriteLine("#get paged count: " + count);
	}
}

		#endregion

		#region "Step_03_DeepLoad_Generated Method"

private void	Step_03_DeepLoad_Generated()
{
	using(TransactionManager tm = CreateTransaction())
	{
		int count = -1;
		mock = CreateMockInstance(tm);
		
		// The first page of up to 10 stored rows supplies the entity to deep load.
		mockCollection = DataRepository.TbPaketProvider.GetPaged(tm, 0, 10, out count);
		// Handler cancels deep loading once the session's count goes above 3, which bounds how far
		// related entities are followed. It is attached to the shared provider every time this
		// step runs.
		DataRepository.TbPaketProvider.DeepLoading += new EntityProviderBaseCore<DBtiketTool.Entities.TbPaket, DBtiketTool.Entities.TbPaketKey>.DeepLoadingEventHandler((object sender, DeepSessionEventArgs e) => { if (e.DeepSession.Count > 3)e.Cancel = true; } );
		// On an empty table nothing is deep loaded and the step passes without loading anything.
		if(mockCollection.Count > 0)
		{
			DataRepository.TbPaketProvider.DeepLoad(tm, mockCollection[0]);
			Console.WriteLine("TbPaket instance correctly deep loaded at 1 level.");

			// Appended only to the in-memory list; mock is never inserted in this step.
			mockCollection.Add(mock);
		}
	}
}

		#endregion

		#region "Step_04_Update_Generated Method"

private void	Step_04_Update_Generated()
{
	using(TransactionManager tm = CreateTransaction())
	{
		// create an instance of entity
		mock = CreateMockInstance(tm);
		// insert a record
		Assert.IsTrue(DataRepository.TbPaketProvider.Insert(tm, mock), "Insert failed");
		// modify the instance
		UpdateMockInstance(tm, mock);
		// update the record 
		Assert.IsTrue(DataRepository.TbPaketProvider.Update(tm, mock), "Update failed.");
		Console.WriteLine("DataRepository.TbPaketProvider.Update(mock):");
		Console.WriteLine(mock);
	}
}

		#endregion

		#region "Step_05_Delete_Generated Method"

private void	Step_05_Delete_Generated()
{
	using(TransactionManager tm = CreateTransaction())
	{
		// create an instance of entity
		mock = CreateMockInstance(tm);
		// insert a record
		DataRepository.TbPaketProvider.Insert(tm, mock);
		// Delete the record
		Assert.IsTrue(DataRepository.TbPaketProvider.Delete(tm, mock), "Delete failed.");
		Console.WriteLine("DataRepository.TbPaketProvider.Delete(mock):");
		Console.WriteLine(mock);
	}
}

		#endregion


		#region "Step_06_SerializeEntity_Generated Method"
private void	Step_06_SerializeEntity_Generated()
{
	using(TransactionManager tm = CreateTransaction())
	{
		mock = CreateMockInstance(tm);
		// Fixed file name in the temp folder; Step_07 reads this exact path, and a later run
		// overwrites it.
		string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPaket.xml");
		// serialize this object to a temporary file
		EntityHelper.SerializeXml(mock, file);
		Assert.IsTrue(File.Exists(file), "Serialized mock not found");
		Console.WriteLine("mock correctly serialized to a temporary file.");
	}
}

		#endregion

		#region "Step_07_DeserializeEntity_Generated Method"
private void	Step_07_DeserializeEntity_Generated()
{
	// Must match the path written by Step_06.
	string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPaket.xml");

	// make sure we have a file to test
	Assert.IsTrue(File.Exists(file), "Serialized mock file not found to deserialize");

	// read the file
	using(StreamReader stream = File.OpenText(file))
	{
		// The whole file is read into a string and parsed back into a TbPaket; a parse error
		// throws and fails the test, and the result is not compared with the original.
		TbPaket deserialized = EntityHelper.DeserializeEntityXml<DBtiketTool.Entities.TbPaket>(stream.ReadToEnd());
		stream.Close();
	}
	
	// delete the file
	File.Delete(file);
	Console.WriteLine("mock correctly deserialized from a temporary file.");
}

		#endregion

		#region "Step_08_SerializeCollection_Generated Method"
private void	Step_08_SerializeCollection_Generated()
{
	using(TransactionManager tm = CreateTransaction())
	{
		// Fixed path that Step_09 reads back.
		string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPaketCollection.xml");
		mock = CreateMockInstance(tm);
		
		TList<TbPaket> collection = new TList<DBtiketTool.Entities.TbPaket>();
		collection.Add(mock);
		
		// The collection is serialized with its single mock item.
		EntityHelper.SerializeXml(collection, file);
		Assert.IsTrue(File.Exists(file), "Serialized mock collection not found");
		Console.WriteLine("TList<TbPaket> correctly serialized to a temporary file.");
	}
}

		#endregion

		#region "Step_09_DeserializeCollection_Generated Method"
private void	Step_09_DeserializeCollection_Generated()
{
	string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPaketCollection.xml");

	// make sure we have a file to test
	Assert.IsTrue(File.Exists(file), "Serialized mock file not found to deserialize");

	// read the file
	System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(TList<DBtiketTool.Entities.TbPaket>));
	using(System.IO.FileStream stream = new System.IO.FileStream(file, System.IO.FileMode.Open))
	{
		TList<TbPaket> deserialized = (TList<TbPaket>)ser.Deserialize(stream);
		stream.Close();
	}

	// Now delete the file
	File.Delete(file);
	Console.WriteLine("TList<TbPaket> correctly deserialized from a temporary file.");
}
		#endregion

		#region "Step_10_FK_Generated Method"

private void	Step_10_FK_Generated()
{
	using(TransactionManager tm = CreateTransaction())
	{
		// Only insertion is checked; the step passes as long as the insert succeeds.
		DBtiketTool.Entities.TbPaket _mock = CreateMockInstance(tm);
		bool _retVal = DataRepository.TbPaketProvider.Insert(tm, _mock);
		Assert.IsTrue(_retVal, "Could Not Test FK, Insert Failed");
	}
}

		#endregion

		#region "Step_11_IX_Generated Method"

private void	Step_11_IX_Generated()
{
	using(TransactionManager tm = CreateTransaction())
	{
		DBtiketTool.Entities.TbPaket _mock = CreateMockInstance(tm);
		bool _retVal = DataRepository.TbPaketProvider.Insert(tm, _mock);
		Assert.IsTrue(_retVal, "Could Not Test IX, Insert Failed");
		// Looks the row up by the IdPaket just inserted; the call must not throw, but the returned
		// entity is not asserted.
		DBtiketTool.Entities.TbPaket _ix = DataRepository.TbPaketProvider.GetByIdPaket(tm, _mock.IdPaket);
	}
}

		#endregion

		#region Step_20_TestEntityHelper_Generated Method
private void	Step_20_TestEntityHelper_Generated()
{
	using(TransactionManager tm = CreateTransaction())
	{
		// Copy and Clone each produce a new TbPaket from mock; the Clone result replaces the Copy
		// one, and ValueEquals then checks that the clone holds the same field values as mock.
		mock = CreateMockInstance(tm);

		// copy the 'entity' object into a new entity object
		DBtiketTool.Entities.TbPaket target = mock.Copy();
		// Create a clone of the 'entity' object
		target = (DBtiketTool.Entities.TbPaket)mock.Clone();
		// compare mock and target, the compared values must be identical
		Assert.IsTrue(TbPaketBase.ValueEquals(target, mock), "Clone is not working");
	}
}

		#endregion

		#endregion

		#region "Mock Data Methods"
		public static DBtiketTool.Entities.TbPaket CreateMockInstance(TransactionManager tm) 
		{
            // The transaction argument is passed through, but the generated builder does not use
            // it.
            return CreateMockInstance_Generated(tm);
        }
		
		public static void UpdateMockInstance(TransactionManager tm, DBtiketTool.Entities.TbPaket mock) 
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		#endregion

		#region "CreateMockInstance Generated"

		public static DBtiketTool.Entities.TbPaket CreateMockInstance_Generated(TransactionManager tm) 
		{
            // Create a new instance
			DBtiketTool.Entities.TbPaket mock =  new DBtiketTool.Entities.TbPaket();
			// Fixed values mean every call produces the same IdPaket, so entities from different
			// steps share one key.
			mock.IdPaket = "HWOSBORNZDZFDZUAZXIQATBL26";
			mock.Kode = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Perusahaan = "HWOSBORNZDZFDZUAZXIQATBL";
	       	// The entity is added to a temporary list and removed again, so the returned mock ends
	       	// up unchanged by the list.
	       	TList<DBtiketTool.Entities.TbPaket> mocks = new TList<DBtiketTool.Entities.TbPaket>();
			mocks.Add(mock);
			mocks.Remove(mock);
			return mock;
		}		
		#endregion
		
		#region "UpdateMockInstance Generated"

		public static void UpdateMockInstance_Generated(TransactionManager tm, DBtiketTool.Entities.TbPaket mock) 
		{
			// modify the instance
			mock.IdPaket = "HWOSBORNZDZFDZUAZXIQATBL932";
			mock.Kode = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Perusahaan = "HWOSBORNZDZFDZUAZXIQATBL2";
		}		
		#endregion
    }
}
