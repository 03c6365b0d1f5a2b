/*
 * Exercises the Transaksiagendetil data provider and entity helpers against the configured
 * DataRepository; each Step method opens its own transaction from CreateTransaction, builds a
 * fresh entity with CreateMockInstance and checks one operation. The mock and mockCollection
 * fields are overwritten by most steps, so no step reads another's data through them. Two pairs of
 * steps share state through fixed file names in the temp folder: Step_06 and Step_08 write XML
 * files that Step_07 and Step_09 read and then delete.
 */
using System;
using System.IO;
using System.Xml;
using System.Configuration.Provider;

using NUnit.Framework;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

namespace DBtiketTool.UnitTests
{	
	public partial class TransaksiagendetilTest
	{
		#region SetUp/CleanUp

		/// <summary>
		/// Prints a banner naming the active provider, so DataRepository.Provider must already be
		/// set up when the fixture starts.
		/// </summary>
		public static void Init_Generated() 
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the Transaksiagendetil Entity with the {0} --" , DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		
		#endregion

		#region TestCases
		
		private void Step_01_Insert_Generated()
		{
			// CreateTransaction returns null when the provider has no transaction support; a using
			// block on null skips disposal, and the provider calls then receive a null tm.
			using (TransactionManager tm = CreateTransaction())
			{ 
				mock = CreateMockInstance(tm);
				
				Assert.IsTrue(DataRepository.TransaksiagendetilProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.TransaksiagendetilProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}

		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{ 
				int totalCount = -1;
				// totalCount starts at -1 so the assertion can tell whether Find wrote a count;
				// null and an empty string give no filter, and 0, 10 ask for the first page of at
				// most 10 rows.
				mockCollection = DataRepository.TransaksiagendetilProvider.Find(tm, null, string.Empty, 0, 10, out totalCount);
	
				Assert.IsTrue(totalCount >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
	
				Console.WriteLine ("DataRepository.TransaksiagendetilProvider.Find():");
				Console.WriteLine (mockCollection);
				
				//Get Paged
				totalCount = -1;
				mockCollection = DataRepository.TransaksiagendetilProvider.GetPaged(tm, 0, 10, out totalCount);
	
				Assert.IsTrue(totalCount >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
	
				Console.WriteLine("#get paged count: " + totalCount); 
			}
		}

		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{ 
				int totalCount = -1;
				mock = CreateMockInstance(tm);	
				mockCollection = DataRepository.TransaksiagendetilProvider.GetPaged(tm, 0, 10, out totalCount);
				// The handler cancels deep loading once DeepSession holds more than 3 entries,
				// which bounds how far related entities are followed.
				DataRepository.TransaksiagendetilProvider.DeepLoading += new EntityProviderBaseCore<Transaksiagendetil, TransaksiagendetilKey>.DeepLoadingEventHandler(
					delegate(object sender, DeepSessionEventArgs e)
					{
						if (e.DeepSession.Count > 3)
							e.Cancel = true;
					}
				);
				
				// An empty table gives nothing to deep load, so the step then makes no call and
				// asserts nothing.
				if(mockCollection.Count > 0)
				{
					DataRepository.TransaksiagendetilProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("Transaksiagendetil instance correctly deep loaded at 1 level.");
					// The new mock is never inserted; it is only added to the in-memory
					// collection.
					mockCollection.Add(mock);
				}
			}
		}

		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{ 
				mock = CreateMockInstance(tm);
				
				// The row must exist before Update can affect it, so insert comes first, using the
				// created values, before UpdateMockInstance changes them.
				Assert.IsTrue(DataRepository.TransaksiagendetilProvider.Insert(tm, mock), "Insert failed");	
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TransaksiagendetilProvider.Update(tm, mock), "Update failed.");
	
				Console.WriteLine("DataRepository.TransaksiagendetilProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
		
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{ 
				mock = CreateMockInstance(tm);
				
				// The insert result is not asserted here, so a failed insert shows up as a failed
				// Delete.
				DataRepository.TransaksiagendetilProvider.Insert(tm, mock);
				Assert.IsTrue(DataRepository.TransaksiagendetilProvider.Delete(tm, mock), "Delete failed.");
	
				Console.WriteLine("DataRepository.TransaksiagendetilProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}

		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{ 
				mock = CreateMockInstance(tm);
				
				// The name is fixed, so each run overwrites the same temp file, and Step_07
				// expects to find it there.
				string filepath = Path.Combine(Path.GetTempPath(), "temp_Transaksiagendetil.xml");
				EntityHelper.SerializeXml((IEntity)mock, filepath);
				
				Assert.IsTrue(File.Exists(filepath), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		private void Step_07_DeserializeEntity_Generated()
		{
			string filepath = Path.Combine(Path.GetTempPath(), "temp_Transaksiagendetil.xml");
			// Needs the file written by Step_06; since it deletes that file at the end, running
			// this step twice without Step_06 in between fails here.
			Assert.IsTrue(File.Exists(filepath), "Serialized mock file not found to deserialize");

			using (StreamReader reader = File.OpenText(filepath))
			{
				// The result is not inspected; the step passes as long as deserialization does not
				// throw.
				object deserialized = EntityHelper.DeserializeEntityXml<Transaksiagendetil>(reader.ReadToEnd());
				reader.Close();
			}
			
			File.Delete(filepath);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{ 
				string filepath = Path.Combine(Path.GetTempPath(), "temp_TransaksiagendetilCollection.xml");
				
				mock = CreateMockInstance(tm);
				
				TList<Transaksiagendetil> collection = new TList<Transaksiagendetil>();
				collection.Add(mock);
				
				EntityHelper.SerializeXml(collection, filepath);
				Assert.IsTrue(File.Exists(filepath), "Serialized mock collection not found");
				Console.WriteLine("TList<Transaksiagendetil> correctly serialized to a temporary file.");
			}
		}
		
		private void Step_09_DeserializeCollection_Generated()
		{
			string filepath = Path.Combine(Path.GetTempPath(), "temp_TransaksiagendetilCollection.xml");
			Assert.IsTrue(File.Exists(filepath), "Serialized mock file not found to deserialize");
			
			// Reads back the file from Step_08 with a plain XmlSerializer rather than
			// EntityHelper, so it checks that TList<Transaksiagendetil> serialized by EntityHelper
			// is readable by the standard serializer.
			System.Xml.Serialization.XmlSerializer myXmlSerializer = 
				new System.Xml.Serialization.XmlSerializer(typeof(TList<Transaksiagendetil>));
          
			using (FileStream myFileStream = new FileStream(filepath, FileMode.Open))
			{
				TList<Transaksiagendetil> deserializedCollection = (TList<Transaksiagendetil>) myXmlSerializer.Deserialize(myFileStream);
				myFileStream.Close();
			}
			
			File.Delete(filepath);
			Console.WriteLine("TList<Transaksiagendetil> correctly deserialized from a temporary file.");
		}

		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{ 	
				// This local hides the mock field, so the fixture's shared state is left
				// untouched.
				Transaksiagendetil mock = CreateMockInstance(tm);
				
				bool inserted = DataRepository.TransaksiagendetilProvider.Insert(tm, mock);             
				Assert.IsTrue(inserted, "Could Not Test FK, Insert Failed");
			}
		}

		
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{ 	
				Transaksiagendetil mock = CreateMockInstance(tm);
				bool inserted = DataRepository.TransaksiagendetilProvider.Insert(tm, mock);             
				Assert.IsTrue(inserted, "Could Not Test IX, Insert Failed");

				// Looks the row up by the key just inserted, inside the same transaction that made
				// the insert; the returned entity is not compared.
				Transaksiagendetil entity = DataRepository.TransaksiagendetilProvider.GetByIddetil(tm, mock.Iddetil);						  
			}
		}

		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{ 
				mock = CreateMockInstance(tm);
				
				// shallow copy
				Transaksiagendetil copy = mock.Copy();

				// deep copy
				copy = (Transaksiagendetil) mock.Clone();

				// Only the Clone result is compared; the Copy result is replaced before the
				// assertion.
				Assert.IsTrue(TransaksiagendetilBase.ValueEquals(copy, mock), "Clone is not working");
			}
		}
		
		#endregion
		
		/// <summary>
		/// tm is accepted but not used. Every call returns the same values, including Iddetil, so
		/// two inserts of these entities would share that value.
		/// </summary>
		public static Transaksiagendetil CreateMockInstance_Generated(TransactionManager tm)
		{
			Transaksiagendetil entity = new Transaksiagendetil();
			entity.Notrans = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Iddetil = "HWOSBORNZDZFDZUAZXIQATBL36";
			entity.Kapal = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Tujuan = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Nama = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Umur = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Jk = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Nobooking = "HWOSBORNZDZFDZUAZXIQATBL";
			// The numeric fields all get 246 here and again in UpdateMockInstance_Generated, so an
			// update changes only the string fields and Tglbayar.
			entity.Harga = 246m;
			entity.Status = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Bayar = 246m;
			entity.Tglbayar = new DateTime(2011, 9, 29, 16, 23, 22, 288);
			entity.Ka = 246;
			entity.Bis = 246;
			entity.Paket = 246;
			entity.Travel = 246;
			entity.Lain = 246m;
			entity.PD = 246m;
			entity.PA = 246m;
			entity.PB = 246m;
			entity.KpD = 246m;
			entity.KpA = 246m;
			entity.KpB = 246m;
			
			// Adding to and removing from a throwaway TList leaves the entity belonging to no
			// collection when it is returned.
			TList<Transaksiagendetil> tempCol = new TList<Transaksiagendetil>();
			tempCol.Add(entity);
			tempCol.Remove(entity);
			
			return entity;
		}
		
		public static void UpdateMockInstance_Generated(TransactionManager tm, Transaksiagendetil mock)
		{
			// Every string field gets a value distinct from its CreateMockInstance_Generated
			// value, so Update has real changes to write.
			mock.Notrans = "HWOSBORNZDZFDZUAZXIQATBL2";
			// The key changes too, so Step_04 updates the row inserted under the key set on
			// creation to this new key.
			mock.Iddetil = "HWOSBORNZDZFDZUAZXIQATBL022";
			mock.Kapal = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Tujuan = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Umur = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Jk = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Nobooking = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Harga = 246m;
			mock.Status = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Bayar = 246m;
			// Differs from the created value only by 3 milliseconds (288 to 291).
			mock.Tglbayar = new DateTime(2011, 9, 29, 16, 23, 22, 291);
			mock.Ka = 246;
			mock.Bis = 246;
			mock.Paket = 246;
			mock.Travel = 246;
			mock.Lain = 246m;
			mock.PD = 246m;
			mock.PA = 246m;
			mock.PB = 246m;
			mock.KpD = 246m;
			mock.KpA = 246m;
			mock.KpB = 246m;
		}
	}
}
