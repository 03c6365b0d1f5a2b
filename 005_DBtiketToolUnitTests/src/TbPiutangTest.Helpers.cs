using System;
using System.IO;
using System.Collections.Generic;
using System.Xml.Serialization;

using NUnit.Framework;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

namespace DBtiketTool.UnitTests
{
	public partial class TbPiutangTest
	{
		#region Generated Set Up & Tear Down Methods

		/// <summary>
		///		Called before any tests have been run.
		/// <summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbPiutang Entity with the " + DataRepository.Provider.Name + " --");
			Console.WriteLine(new string('-', 75));
		}
		
		/// <summary>
		///		Called after all tests have run.
		/// <summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		#endregion Generated Set Up & Tear Down Methods

		#region Test Methods Generated

		/// <summary>
		///	Executes the generated test case for Insert.
		/// </summary>		
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbPiutangProvider.Insert(tm, mock), "Insert failed");
				
				Console.WriteLine("DataRepository.TbPiutangProvider.Insert(mock):");
				Console.WriteLine(mock);
			} // using
		}
		
		/// <summary>
		///	Executes the generated test case for Select.
		/// </summary>		
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;

				// A null filter with an empty sort, start 0 and page length 10 asks for the first
				// page of all rows; a count of -1 after the call means it was never set.
				mockCollection = DataRepository.TbPiutangProvider.Find(tm, null, "", 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");

				Console.WriteLine("DataRepository.TbPiutangProvider.Find():");
				Console.WriteLine(mockCollection);
				
				count = -1;
				mockCollection = DataRepository.TbPiutangProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				
				Console.WriteLine("#get paged count: " + count.ToString());
			} // using
		}

		/// <summary>
		///	Executes the generated test case for DeepLoad.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbPiutangProvider.GetPaged(tm, 0, 10, out count);
				
				// Stops the deep load once the session holds more than 3 entries, so related
				// objects do not load without limit.
				DataRepository.TbPiutangProvider.DeepLoading +=
					new EntityProviderBaseCore<TbPiutang, TbPiutangKey>.DeepLoadingEventHandler(delegate(object sender, DeepSessionEventArgs e)
					{
						if (e.DeepSession.Count > 3)
							e.Cancel = true;
					});

				// Deep load using generated default behavier
				if (mockCollection.Count > 0)
				{
					DataRepository.TbPiutangProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbPiutang instance correctly deep loaded at 1 level.");
					mockCollection.Add(mock);
				}
			} // using
		}
		
		/// <summary>
		///	Executes the generated test case for Update.
		/// </summary>		
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// The mock is inserted before its fields are changed, so Update writes changed
				// values; the assertion only checks that Update reports success.
				Assert.IsTrue(DataRepository.TbPiutangProvider.Insert(tm, mock), "Insert failed");
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbPiutangProvider.Update(tm, mock), "Update failed.");
				
				Console.WriteLine("DataRepository.TbPiutangProvider.Update(mock):");
				Console.WriteLine(mock);
			} // using
		}
		
		/// <summary>
		///	Executes the generated test case for Delete.
		/// </summary>		
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// Insert is not asserted here, so a failed Insert surfaces only as a failed
				// Delete.
				DataRepository.TbPiutangProvider.Insert(tm, mock);
				Assert.IsTrue(DataRepository.TbPiutangProvider.Delete(tm, mock), "Delete failed.");
				
				Console.WriteLine("DataRepository.TbPiutangProvider.Delete(mock):");
				Console.WriteLine(mock);
			} // using
		}
				
		/// <summary>
		///	Executes the generated test case for SerializeEntity.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// Fixed path in the temp folder, shared with step 7; parallel runs of this fixture
				// would overwrite each other's file.
				string serializationFilePath = Path.Combine(Path.GetTempPath(), "temp_TbPiutang.xml");
				
				EntityHelper.SerializeXml(mock, serializationFilePath);
				Assert.IsTrue(File.Exists(serializationFilePath), "Serialized mock not found");
				
				Console.WriteLine("mock correctly serialized to a temporary file.");
			} // using
		}
		
		/// <summary>
		///	Executes the generated test case for DeserializeEntity.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			string serializationFilePath = Path.Combine(Path.GetTempPath(), "temp_TbPiutang.xml");
			Assert.IsTrue(File.Exists(serializationFilePath), "Serialized mock file not found to deserialize");

			using (StreamReader rdr = File.OpenText(serializationFilePath))
			{
				// Only checks that parsing does not throw; the result is not compared with the
				// mock.
				object deserialized = EntityHelper.DeserializeEntityXml<TbPiutang>(rdr.ReadToEnd());
				rdr.Close();
			}
			// Deleted so that a later run of step 7 fails unless step 6 writes the file again.
			File.Delete(serializationFilePath);
			
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		///	Executes the generated test case for SerializeCollection.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				string serializationFilePath = Path.Combine(Path.GetTempPath(), "temp_TbPiutangCollection.xml");
				mock = CreateMockInstance(tm);
				// This local hides the field of the same name, so the shared collection is left
				// unchanged.
				TList<TbPiutang> mockCollection = new TList<TbPiutang>();
				mockCollection.Add(mock);
				
				EntityHelper.SerializeXml<TbPiutang>(mockCollection, serializationFilePath);
				Assert.IsTrue(File.Exists(serializationFilePath), "Serialized mock collection not found");
				
				Console.WriteLine("TList<TbPiutang> correctly serialized to a temporary file.");
			} // using
		}
		
		/// <summary>
		///	Executes the generated test case for DeserializeCollection.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			string serializationFilePath = Path.Combine(Path.GetTempPath(), "temp_TbPiutangCollection.xml");
			Assert.IsTrue(File.Exists(serializationFilePath), "Serialized mock file not found to deserialize");
			
			// Deserializes with XmlSerializer directly instead of EntityHelper, which also checks
			// that the generic list type round-trips.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbPiutang>));
			using (FileStream stream = new FileStream(serializationFilePath, FileMode.Open))
			{
				TList<TbPiutang> deserializedMockCollection = (TList<TbPiutang>)serializer.Deserialize(stream);
				stream.Close();
			}

			// Deleted so that a later run of step 9 fails unless step 8 writes the file again.
			File.Delete(serializationFilePath);
			Console.WriteLine("TList<TbPiutang> correctly deserialized from a temporary file.");
		}
		
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbPiutang item = CreateMockInstance(tm);
				// Even though we can explicitly set the primary key in this test
				// we should still follow the pattern of using Insert to generate
				// the PK.
				bool iSaved = DataRepository.TbPiutangProvider.Insert(tm, item);
				Assert.IsTrue(iSaved, "Could Not Test FK, Insert Failed");
			}
		}

		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbPiutang item = CreateMockInstance(tm);

				// Even though we can explicitly set the primary key in this test
				// we should still follow the pattern of using Insert to generate
				// the PK.
				bool iSaved = DataRepository.TbPiutangProvider.Insert(tm, item);
				Assert.IsTrue(iSaved, "Could Not Test IX, Insert Failed");

				// Retrieve a temp item using the Unique column(s)
				TbPiutang _tmpItem = DataRepository.TbPiutangProvider.GetByNoBukti(tm, item.NoBukti);
			}
		}
		
		/// <summary>
		///	Executes the generated test case for EntityHelper
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				// Copy
				TbPiutang cloned = mock.Copy();
				// Clone
				cloned = (TbPiutang)mock.Clone();
				// Only the clone is checked; the Copy result above is overwritten before any
				// assertion.
				Assert.IsTrue(TbPiutangBase.ValueEquals(cloned, mock), "Clone is not working");
			}
		}
		#endregion Test Methods Generated

		#region Mock Methods Generated

		/// <summary>
		///	Create Mock Instance
		/// </summary>
		public static TbPiutang CreateMockInstance_Generated(TransactionManager tm)
		{
			TbPiutang entity = new TbPiutang();
			
			// NoBukti differs from the other text fields, so it can serve as the unique lookup key
			// in step 11.
			entity.NoBukti = "HWOSBORNZDZFDZUAZXIQATBLa7";			
			entity.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL";			
			entity.IdTransaksi = "HWOSBORNZDZFDZUAZXIQATBL";			
			entity.Agen = "HWOSBORNZDZFDZUAZXIQATBL";			
			// Millisecond part 942 here and 945 in the update, so the two mock instances hold
			// different timestamps.
			entity.TglTransaksi = new DateTime(2011, 9, 29, 16, 23, 11, 942);			
			entity.TglPelunasan = new DateTime(2011, 9, 29, 16, 23, 11, 942);			
			entity.Nominal = 135m;			
			entity.TotBayar = 135m;			
			entity.KurangBayar = 135m;			
			entity.PotPiut = 135m;			
			entity.Pembayaran = "HWOSBORNZDZFDZUAZXIQATBL";			
			// Keterangan starts empty; the update sets it to "2", so the change is visible after
			// update.
			entity.Keterangan = String.Empty;			
			entity.BuktiPelunasan = "HWOSBORNZDZFDZUAZXIQATBL";			
			entity.Status = "HWOSBORNZDZFDZUAZXIQATBL";			
						
			
			// Adds then removes the entity, which leaves the list empty and the entity unchanged.
			TList<TbPiutang> childTbPiutangCollection = new TList<TbPiutang>();
			childTbPiutangCollection.Add(entity);
			childTbPiutangCollection.Remove(entity);
			
			return entity;
		}
		
		/// <summary>
		///	Creates a new Mock TbPiutang instance and updates it.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbPiutang mock)
		{
			// Every text field gets a new value that differs from the insert mock.
			mock.NoBukti = "HWOSBORNZDZFDZUAZXIQATBL6b2";
			mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.IdTransaksi = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Agen = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.TglTransaksi = new DateTime(2011, 9, 29, 16, 23, 11, 945);
			mock.TglPelunasan = new DateTime(2011, 9, 29, 16, 23, 11, 945);
			// The decimals stay at 135 in both mocks, so an update leaves these columns the same.
			mock.Nominal = 135m;
			mock.TotBayar = 135m;
			mock.KurangBayar = 135m;
			mock.PotPiut = 135m;
			mock.Pembayaran = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Keterangan = "2";
			mock.BuktiPelunasan = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Status = "HWOSBORNZDZFDZUAZXIQATBL2";
		}
		#endregion Mock Methods Generated
	}
}
