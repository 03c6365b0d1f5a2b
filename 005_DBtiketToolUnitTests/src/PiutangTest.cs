/*
 * Exercises the Piutang data provider and its entity helpers against whatever provider
 * DataRepository is configured with. Each public Step_NN test calls a private *_Generated method.
 * That method builds a fixed mock entity, opens a transaction when the provider supports one, and
 * runs one operation: insert, paged find, deep load, update, delete, an XML round trip, an index
 * lookup or cloning. The steps share the mock and mockCollection fields, but each step assigns
 * them before using them. The two deserialize steps read temp files written by the serialize step
 * just before them, so they depend on that order.
 */
using System;
using System.IO;
using System.Data;
using System.Xml.Serialization;
using NUnit.Framework;
using System.Collections.Generic;
using System.Configuration.Provider;
using System.Data.Common;
using System.Data.SqlClient;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#region DBtiketTool.UnitTests Namespace
namespace DBtiketTool.UnitTests
{
	[TestFixture]
	public class PiutangTest
	{
		/// <summary>
		/// Holds the entity from the latest step that built one. Every step that uses it assigns it
		/// first, so no step relies on a value left by another step.
		/// </summary>
		private DBtiketTool.Entities.Piutang mock = null;
		/// <summary>
		/// Holds the result of the latest Find or GetPaged call. Step_03 appends the unsaved mock
		/// to it after a deep load.
		/// </summary>
		private DBtiketTool.Entities.TList<DBtiketTool.Entities.Piutang> mockCollection = null;
		
		#region Test Driver
		
		/// <summary>
		/// Runs once before the first test and only prints a banner naming the active provider.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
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
		
		/// <summary>
		/// Builds a Piutang with fixed field values. The tm argument is passed through, but the
		/// builder never reads it.
		/// </summary>
		public static Piutang CreateMockInstance(DBtiketTool.Data.TransactionManager tm)
		{
			return CreateMockInstance_Generated(tm);
		}
		
		public static void UpdateMockInstance(DBtiketTool.Data.TransactionManager tm, Piutang mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		
		#endregion Test Driver
		
		#region Methods Test Helpers
		
		/// <summary>
		/// Tries to create a transaction object if transaction is supported by provider.
		/// </summary>
		/// <returns></returns>
		static TransactionManager CreateTransaction()
		{
			// Stays null when the provider lacks transaction support. A using block accepts null
			// and skips disposal, so the provider calls in each step then receive a null
			// transaction.
			TransactionManager tm = null;
			
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// Uses ReadUncommitted isolation. No step commits, so whether its inserts persist
				// rests on what disposing the TransactionManager does.
				tm.BeginTransaction( IsolationLevel.ReadUncommitted );
			}
			
			return tm;
		}			

		#endregion Methods Test Helpers
		
		#region Init, CleanUp

		public static void Init_Generated()
		{
			Console.WriteLine(new String('-', 75));
			Console.WriteLine("-- Testing the Piutang Entity with the " + DataRepository.Provider.Name + " --");
			Console.WriteLine(new String('-', 75));
		}
		
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		#endregion Init, CleanUp
		
		#region Step Methods
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{	
				mock = CreateMockInstance(tm);
				Assert.IsTrue( DataRepository.PiutangProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.PiutangProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}//End of Insert Method
		
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{	
				// Seeded with -1 so the assertion can tell whether the provider set the out count.
				// A result of 0 still passes.
				int count = -1;
				mockCollection = DataRepository.PiutangProvider.Find(tm, null, "", 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.PiutangProvider.Find():");
				Console.WriteLine(mockCollection);

				count = -1;
				// Runs the same check through the paging call with the arguments 0 and 10. Its
				// collection replaces the Find result.
				mockCollection = DataRepository.PiutangProvider.GetPaged(tm,0,10,out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count.ToString());				
			}
		}//End of SelectAll Method

		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{		
				int count = -1;
				
				mock = CreateMockInstance(tm);
				
                // From DataRepository
                mockCollection = DataRepository.PiutangProvider.GetPaged(tm, 0, 10, out count);

                // Managing Object Graph Depth
                DataRepository.PiutangProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
                {
                    // Cancels the walk once the deep session already holds more than three
                    // entries. For example, a count of 4 stops it while a count of 3 lets it
                    // continue, which keeps the walk over related objects bounded.
                    if (e.DeepSession.Count > 3)
                        e.Cancel = true;
                };

                // Walk Object Graph related to Piutang (DeepLoad)
                if (mockCollection.Count > 0)
                {			
					// Only the first fetched row is deep loaded. With an empty table the whole
					// block is skipped, and the step passes without loading anything.
					DataRepository.PiutangProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("Piutang instance correctly deep loaded at 1 level.");
					
					// The mock was never inserted, so this only adds an unsaved entity to the
					// in-memory list.
					mockCollection.Add(mock);
				}
			}
		}//End of DeepLoad Method
	
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{					
				mock = CreateMockInstance(tm);
				Assert.IsTrue( DataRepository.PiutangProvider.Insert(tm, mock), "Insert failed");
				
				// This runs after the insert, so the update changes the stored row to the updated
				// key values.
				UpdateMockInstance(tm, mock);
				Assert.IsTrue( DataRepository.PiutangProvider.Update(tm, mock), "Update failed.");
				Console.WriteLine("DataRepository.PiutangProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}//End of Update Method

		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{		
				mock = CreateMockInstance(tm);
				// The insert result is not asserted, so only the outcome of Delete decides this
				// test.
				DataRepository.PiutangProvider.Insert(tm, mock);
				
				Assert.IsTrue( DataRepository.PiutangProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.PiutangProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}//End of Delete Method
		
		#region Serialization Tests
		
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{			
				mock = CreateMockInstance(tm);

				// Uses a fixed name in the temp folder, so each run overwrites the previous file.
				// Step_07 reads this same path.
				string xmlFileName = Path.Combine(Path.GetTempPath(), "temp_Piutang.xml");
				EntityHelper.SerializeXml(mock, xmlFileName);
				Assert.IsTrue( File.Exists(xmlFileName), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}//End of SerializeEntity() Method
		
		private void Step_07_DeserializeEntity_Generated()
		{
			string xmlFileName = Path.Combine(Path.GetTempPath(), "temp_Piutang.xml");
			// Fails when Step_06 has not run before this step, or when an earlier run of this step
			// already deleted the file.
			Assert.IsTrue(File.Exists(xmlFileName), "Serialized mock file not found to deserialize");

			using(StreamReader sr = File.OpenText(xmlFileName))
			{
				// Checked only by the lack of an exception; the fields are not compared with the
				// mock.
				object obj = EntityHelper.DeserializeEntityXml<Piutang>(sr.ReadToEnd());
				sr.Close();
			}
			// Deleting the file makes a repeat of this step fail its assertion until Step_06
			// writes the file again.
			File.Delete(xmlFileName);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}//End of DeserializeEntity() Method
		
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{	
				string xmlFileName = Path.Combine(Path.GetTempPath(), "temp_PiutangCollection.xml");		
				mock = CreateMockInstance(tm);
				TList<Piutang> coll = new TList<Piutang>();
				coll.Add(mock);
				
				// Writes a one-element list. Step_09 reads this file back.
				EntityHelper.SerializeXml<Piutang>(coll, xmlFileName);
				Assert.IsTrue( File.Exists(xmlFileName), "Serialized mock collection not found");
				Console.WriteLine("TList<Piutang> correctly serialized to a temporary file.");
			}
		}//End of SerializeCollection() Method
		
		private void Step_09_DeserializeCollection_Generated()
		{
			string xmlFileName = Path.Combine(Path.GetTempPath(), "temp_PiutangCollection.xml");
			Assert.IsTrue(File.Exists(xmlFileName), "Serialized mock file not found to deserialize");
			
			// Reads with a plain XmlSerializer for TList<Piutang>, so the file written by
			// EntityHelper.SerializeXml must be readable by that standard serializer.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<Piutang>));
			using (FileStream fs = new FileStream(xmlFileName, FileMode.Open))
			{
				TList<Piutang> deserializedObj = (TList<Piutang>) serializer.Deserialize(fs);
				fs.Close();
			}
			
			File.Delete(xmlFileName);
			Console.WriteLine("TList<Piutang> correctly deserialized from a temporary file.");
		}//End of DeserializeCollection() Method
		
		
		#endregion Serialization Tests
		
		#region Foreign Key Tests
		
		private void Step_10_FK_Generated()
		{
		    using (TransactionManager tm = CreateTransaction())
			{
			    Piutang entity = CreateMockInstance(tm);
				
				// Only the insert is asserted; no related entity is loaded in this step.
				bool success = DataRepository.PiutangProvider.Insert(tm, entity);
				
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
			}
		}//End of ForeignKeyTest() Method
		
		
		#endregion Foreign Key Tests
		
		#region Index methods
		private void Step_11_IX_Generated()
		{
		    using (TransactionManager tm = CreateTransaction())
			{
			    Piutang entity = CreateMockInstance(tm);
				
				bool success = DataRepository.PiutangProvider.Insert(tm, entity);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
			
			    // Looks the row up by the Idtrans just inserted, within the same transaction.
			    Piutang fetched = DataRepository.PiutangProvider.GetByIdtrans(tm, entity.Idtrans);
			}
		}//End of IndexTest() Method
		
		#endregion
		
		#region Cloning Methods (See Wiki for more Information: http://www.codesmithtools.com/Wiki/View.aspx?page=How-to-Use-Entity-Helpers)

		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				Piutang newEntity = mock.Copy();
				newEntity = mock.Clone() as Piutang;
        		// ValueEquals compares field values, so a clone that is a separate object with
        		// equal data passes.
        		Assert.IsTrue(PiutangBase.ValueEquals(newEntity, mock), "Clone is not working");
			}
		}
		#endregion Cloning Methods
		#region MockInstance Methods
		
		public static Piutang CreateMockInstance_Generated(DBtiketTool.Data.TransactionManager tm)
		{
			Piutang entity = new Piutang();
			// Every call yields identical values, including the Idtrans that Step_11 passes to
			// GetByIdtrans.
			entity.Idtrans = @"HWOSBORNZDZFDZUAZXIQATBLb4";
			entity.Tgltrans = (new DateTime(2011, 9, 29, 16, 22, 22, 58));
			entity.IdAgen = @"HWOSBORNZDZFDZUAZXIQATBL";
			entity.Nominal = (66);
			entity.Tglbayar = (new DateTime(2011, 9, 29, 16, 22, 22, 59));
			entity.Bayar = (66);
			
			// The entity is added to a throwaway list and removed again, so the returned entity is
			// not held by any list here.
			TList<Piutang> source = new TList<Piutang>();
			source.Add(entity);
			source.Remove(entity);

			return entity;
		}
		
		public static void UpdateMockInstance_Generated(DBtiketTool.Data.TransactionManager tm, Piutang mock)
		{
			// Changes Idtrans and IdAgen and moves Tgltrans from millisecond 58 to 59. Nominal,
			// Tglbayar and Bayar keep the values CreateMockInstance set, so the update leaves
			// those columns unchanged.
			mock.Idtrans = @"HWOSBORNZDZFDZUAZXIQATBLa72";
			mock.Tgltrans = (new DateTime(2011, 9, 29, 16, 22, 22, 59));
			mock.IdAgen = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Nominal = (66);
			mock.Tglbayar = (new DateTime(2011, 9, 29, 16, 22, 22, 59));
			mock.Bayar = (66);
		}

		#endregion MockInstance Methods
		#endregion Step Methods
	}//End PiutangTest Class
}//End DBtiketTool.UnitTests Namespace
#endregion
