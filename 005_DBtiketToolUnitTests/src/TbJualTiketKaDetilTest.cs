/*
 * Exercises the TbJualTiketKaDetil entity and its DataRepository provider under NUnit: insert,
 * paged select, deep load, update, delete, XML round trips of one entity and of a collection,
 * lookups by NoBooking and IdDetil, and copy/clone equality. Each database step opens its own
 * TransactionManager through CreateTransaction and builds a fresh mock through CreateMockInstance.
 * CreateMockInstance first inserts a parent TbJualTiketKa row in that same transaction and copies
 * its NoBooking. The fields mock and mockCollection are shared, and the steps overwrite them one
 * after another. The serialize steps write XML files into the temp folder, and the matching
 * deserialize steps read those files back and delete them, so each pair must run in order.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

using NUnit.Framework;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#endregion

namespace DBtiketTool.UnitTests
{
	/// <summary>
	///This is a test class for the TbJualTiketKaDetil entity.
	///</summary>
	[TestFixture]
	public class TbJualTiketKaDetilTest
	{
		#region Variable Declarations
		/// <summary>
		/// Most recent mock built by a step; each database step replaces it before use, so no step
		/// reads a value left by another.
		/// </summary>
		private TbJualTiketKaDetil mock;
		/// <summary>
		/// Result of the latest Find or GetPaged query; Step_03 may also append the unsaved mock to
		/// it after deep loading.
		/// </summary>
		private TList<TbJualTiketKaDetil> mockCollection;
		#endregion
	
		#region Setup and Teardown
		/// <summary>
		///Initialize the testing class.
		///</summary>
		/// <remarks>
		/// Setups the test by creating a mock object.
		/// </remarks> 
		[TestFixtureSetUp]
		public void Init()
		{
			// Runs once before the fixture's tests and only writes a banner naming the configured
			// provider.
			Init_Generated();
		}
		
		/// <summary>
		///Clean up after testing
		///</summary>
		/// <remarks>
		/// Tears down the test by disposing the mock object.
		/// </remarks> 
		[TestFixtureTearDown]
		public void Dispose()
		{
			// Runs once after the fixture's tests and only prints a closing line.
			CleanUp_Generated();
		}
		#endregion

		#region Tests
		
		/// <summary>
		/// Each test is a thin wrapper over a generated method; the zero-padded step numbers keep
		/// the names in step order, matching the dependency of Step_07 on Step_06 and of Step_09 on
		/// Step_08.
		/// </summary>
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
		
		#region Mock Methods

		/// <summary>
		/// Public and static so other fixtures can build a TbJualTiketKaDetil together with its
		/// parent row, the same way this class calls TbJualTiketKaTest.CreateMockInstance.
		/// </summary>
		public static TbJualTiketKaDetil CreateMockInstance(TransactionManager tm)
		{	
			return CreateMockInstance_Generated(tm);
		}
		
		public static void UpdateMockInstance(TransactionManager tm, TbJualTiketKaDetil mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		#endregion	
		
		#region Helper Methods
		/// <summary>
		/// Returns null when the provider reports no transaction support; the using blocks that
		/// call this accept null, because C# skips Dispose for a null resource, and the provider
		/// calls then receive a null tm.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// Callers receive the transaction already begun, at ReadUncommitted.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			
			return tm;
		}
		#endregion
			
		#region Generated Unit Test Methods
		
		/// <summary>
		///The Init Test
		///</summary>
		///<remarks>
		/// Initializes the test using the configured data provider
		///</remarks>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbJualTiketKaDetil Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		
		/// <summary>
		///The Cleanup Test
		///</summary>
		///<remarks>
		/// CleansUp after the test completes
		///</remarks>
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
				
				// Fails the step when the provider reports the insert as unsuccessful.
				Assert.IsTrue(DataRepository.TbJualTiketKaDetilProvider.Insert(tm, mock), "Insert failed");
				
				Console.WriteLine("DataRepository.TbJualTiketKaDetilProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}

		private void Step_02_SelectAll_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// Starts at -1 so the assertion can tell whether Find wrote a non-negative count
				// through the out parameter.
				int total = -1;

				mockCollection = DataRepository.TbJualTiketKaDetilProvider.Find(tm, null, string.Empty, 0, 10, out total);
				Assert.IsTrue(total >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
			
				Console.WriteLine("DataRepository.TbJualTiketKaDetilProvider.Find():");
				Console.WriteLine(mockCollection);
				
				// Reset to -1 so the count left by Find cannot satisfy the GetPaged assertion.
				total = -1;
				mockCollection = DataRepository.TbJualTiketKaDetilProvider.GetPaged(tm, 0, 10, out total);
				Assert.IsTrue(total >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
			
				Console.WriteLine("#get paged count: " + total.ToString());
			}
		}
		
		private void Step_03_DeepLoad_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				int totalCount = -1;
				
				mock = CreateMockInstance(tm);
				// Uses the same 0 and 10 arguments as Step_02; the deep load below runs only when
				// this returns at least one row.
				mockCollection = DataRepository.TbJualTiketKaDetilProvider.GetPaged(tm, 0, 10, out totalCount);
				
				// Cancels deep loading once the session holds more than three entries; for
				// example, a count of 4 sets e.Cancel, while 3 lets loading continue.
				DataRepository.TbJualTiketKaDetilProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e) 
				{
		   			if (e.DeepSession.Count > 3) // limit the depth of the object graph
		   			{
		   				e.Cancel = true;
		   			}
				};
				
				if (mockCollection.Count > 0)
				{
					DataRepository.TbJualTiketKaDetilProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbJualTiketKaDetil instance correctly deep loaded at 1 level.");
				
					// The mock is never inserted in this step, so it is appended only to the
					// in-memory list.
					mockCollection.Add(mock);
				}	
			}
		}
		
		private void Step_04_Update_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// The mock is inserted first so that the Update below has a stored row to
				// act on.
				Assert.IsTrue(DataRepository.TbJualTiketKaDetilProvider.Insert(tm, mock), "Insert failed");
			
				// Gives every column new values, including IdDetil, and points NoBooking at a
				// newly inserted parent before Update is called.
				UpdateMockInstance(tm, mock);
				// Update Method
				Assert.IsTrue(DataRepository.TbJualTiketKaDetilProvider.Update(tm, mock), "Update failed.");
				
				Console.WriteLine("DataRepository.TbJualTiketKaDetilProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
		
		private void Step_05_Delete_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The insert result is not asserted; only the result of Delete decides this step.
				DataRepository.TbJualTiketKaDetilProvider.Insert(tm, mock);
			
				Assert.IsTrue(DataRepository.TbJualTiketKaDetilProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbJualTiketKaDetilProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		
		private void Step_06_SerializeEntity_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				// Step_07 reads and deletes a file at this same fixed path, and running this step
				// again overwrites it.
				string path = Path.Combine(Path.GetTempPath(), "temp_TbJualTiketKaDetil.xml");

				EntityHelper.SerializeXml(mock, path);
				Assert.IsTrue(File.Exists(path), "Serialized mock not found");

				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		private void Step_07_DeserializeEntity_Generated()
		{
			string path = Path.Combine(Path.GetTempPath(), "temp_TbJualTiketKaDetil.xml");
			// Fails when Step_06 has not left the file behind.
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");

			using (StreamReader reader = File.OpenText(path))
			{
				// The deserialized object is not compared with the mock; the step passes as long
				// as reading and deserializing do not throw.
				object obj = EntityHelper.DeserializeEntityXml<TbJualTiketKaDetil>(reader.ReadToEnd());
				reader.Close();
			}

			// delete the file we just loaded.
			File.Delete(path);

			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		private void Step_08_SerializeCollection_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				string path = Path.Combine(Path.GetTempPath(), "temp_TbJualTiketKaDetilCollection.xml");

				mock = CreateMockInstance(tm);
				TList<TbJualTiketKaDetil> savedTbJualTiketKaDetilCollection = new TList<TbJualTiketKaDetil>();
				savedTbJualTiketKaDetilCollection.Add(mock);
				// Only the single mock is added, so the file holds a one-item collection.
				EntityHelper.SerializeXml<TbJualTiketKaDetil>(savedTbJualTiketKaDetilCollection, path);
				Assert.IsTrue(File.Exists(path), "Serialized mock collection not found");

				Console.WriteLine("TList<TbJualTiketKaDetil> correctly serialized to a temporary file.");
			}
		}
		
		private void Step_09_DeserializeCollection_Generated()
		{
			string path = Path.Combine(Path.GetTempPath(), "temp_TbJualTiketKaDetilCollection.xml");
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");
			
			// Reads the file with a plain XmlSerializer for TList<TbJualTiketKaDetil> instead of
			// EntityHelper, so the step checks that output from EntityHelper.SerializeXml can be
			// read back as that type.
			System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(TList<TbJualTiketKaDetil>));
			using (FileStream stream = new FileStream(path, FileMode.Open))
			{
				TList<TbJualTiketKaDetil> deserializedTbJualTiketKaDetilCollection = (TList<TbJualTiketKaDetil>)xmlSerializer.Deserialize(stream);
				stream.Close();
			}

			// delete the file we just loaded.
			File.Delete(path);

			Console.WriteLine("TList<TbJualTiketKaDetil> correctly deserialized from a temporary file.");
		}

		
		private void Step_10_FK_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				TbJualTiketKaDetil entity = CreateMockInstance(tm);
				
				// The detail row is stored first so the NoBooking lookup below has this row to
				// find; the lookup result itself is not asserted.
				bool result = DataRepository.TbJualTiketKaDetilProvider.Insert(tm, entity);
				Assert.IsTrue(result, "Could Not Test FK, Insert Failed");
				
				// Get using the FK Column
				TList<TbJualTiketKaDetil> _TbJualTiketKaDetil = DataRepository.TbJualTiketKaDetilProvider.GetByNoBooking(tm, entity.NoBooking, 0, 10);
			}
		}
		
		private void Step_11_IX_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				TbJualTiketKaDetil entity = CreateMockInstance(tm);
				
				// The detail row is stored first so the IdDetil lookup below has this row to find;
				// the returned entity is not asserted.
				bool result = DataRepository.TbJualTiketKaDetilProvider.Insert(tm, entity);
				Assert.IsTrue(result, "Could Not Test IX, Insert Failed");
				
				// Get using the IX Column
				TbJualTiketKaDetil _TbJualTiketKaDetil = DataRepository.TbJualTiketKaDetilProvider.GetByIdDetil(tm, entity.IdDetil);
			}
		}
			
		private void Step_20_TestEntityHelper_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// Copy and Clone are both exercised, but ValueEquals checks only the clone against
				// the mock.
				mock = CreateMockInstance(tm);

				//Test Copy
				TbJualTiketKaDetil _tempTbJualTiketKaDetil = mock.Copy();

				//Test Clone
				_tempTbJualTiketKaDetil = (TbJualTiketKaDetil) mock.Clone();
				
				//Test ValueEquals
				Assert.IsTrue(TbJualTiketKaDetil.ValueEquals(_tempTbJualTiketKaDetil, mock), "Clone is not working");

			}
		}
		#endregion
		
		#region Generated Mock Methods
		
		public static TbJualTiketKaDetil CreateMockInstance_Generated(TransactionManager tm)
		{	
			TbJualTiketKaDetil entity = new TbJualTiketKaDetil();
			// Column values are fixed, so every call builds the same detail values apart from
			// NoBooking, which is taken from the parent row.
			entity.IdDetil = "HWOSBORNZDZFDZUAZXIQATBL4b";
			entity.Nama = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.JenisKelamin = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Umur = 65;
			entity.Kelas = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.HargaTiket = 65;
			entity.Rombongan = "HWOSBORNZDZFDZUAZXIQATBL";
			// The parent TbJualTiketKa is built and inserted in the same transaction before its
			// NoBooking is copied, so the detail refers to a row stored within tm; the parent
			// insert result is not checked.
			TbJualTiketKa entityTbJualTiketKaFkNoBooking = TbJualTiketKaTest.CreateMockInstance(tm);
			DataRepository.TbJualTiketKaProvider.Insert(tm, entityTbJualTiketKaFkNoBooking);
			entity.NoBooking = entityTbJualTiketKaFkNoBooking.NoBooking;
			// The entity is added to and then removed from a local list that is discarded, so the
			// returned entity is in no list.
			TList<TbJualTiketKaDetil> source = new TList<TbJualTiketKaDetil>();
			source.Add(entity);
			source.Remove(entity);
			
			return entity;
		}
		
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbJualTiketKaDetil mock)
		{
			// IdDetil and the text columns get new fixed values, and both numbers change from 65
			// to 154, so Update writes values that differ from the inserted ones.
			mock.IdDetil = "HWOSBORNZDZFDZUAZXIQATBLf02";
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.JenisKelamin = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Umur = 154;
			mock.Kelas = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.HargaTiket = 154;
			mock.Rombongan = "HWOSBORNZDZFDZUAZXIQATBL2";
			// A second parent is created, updated through TbJualTiketKaTest.UpdateMockInstance and
			// then inserted, so after this the mock refers to the newly stored parent instead of
			// the one from creation.
			TbJualTiketKa entityTbJualTiketKaFkNoBooking = TbJualTiketKaTest.CreateMockInstance(tm);
			TbJualTiketKaTest.UpdateMockInstance(tm, entityTbJualTiketKaFkNoBooking);
			DataRepository.TbJualTiketKaProvider.Insert(tm, entityTbJualTiketKaFkNoBooking);
			mock.NoBooking = entityTbJualTiketKaFkNoBooking.NoBooking;
		}
		#endregion
	}
}
