/*
 * Exercises the ProfilPerusahaan data provider through NUnit: insert, paged finds, deep loading,
 * update, delete, XML round trips through temp files, and clone equality. Each public test
 * delegates to a matching *_Generated method. Database steps open a TransactionManager from
 * CreateTransaction and build a fresh entity with CreateMockInstance. The fields mock and
 * mockCollection are reassigned by several tests rather than carrying data between them. The
 * deserialize steps read files written by the serialize steps just before them, so Step_07 needs
 * Step_06 and Step_09 needs Step_08 to have run first in the same run.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Xml.Serialization;

using System.Xml.XPath;
using System.Xml.Xsl;
using System.Collections.Generic;

using NUnit.Framework;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.UnitTests
{
	/// <summary>
	/// 	This class is test fixture for the ProfilPerusahaan Entity.
	/// </summary>
	[TestFixture]
	public partial class ProfilPerusahaanTest
	{
		/// <summary>
		/// Reassigned by most tests and holds the last entity built; no test reads a value left
		/// here by an earlier test.
		/// </summary>
		private ProfilPerusahaan mock = null;
		
		/// <summary>
		/// Set from paged queries in Step_02 and Step_03; Step_03 also appends its unsaved mock to
		/// it.
		/// </summary>
		private TList<ProfilPerusahaan> mockCollection = null;
		
		/// <summary>
		/// Runs once before any test in the fixture and only writes a banner naming the active
		/// provider.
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

		/// <summary>
		/// Returns null when the provider reports no transaction support; a using block accepts
		/// null, and the tests then pass a null tm to each provider call. Otherwise a transaction
		/// is begun at ReadUncommitted, and no test here calls Commit on it.
		/// </summary>
		private static TransactionManager CreateTransaction() 
		{
			TransactionManager tm = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tm;
		}
		
		//////////////////////////////////////////////////////////////////////
		
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the ProfilPerusahaan Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		
		/// <summary>
		/// Runs once after every test in the fixture has finished and only writes a closing line.
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// The entity is printed after Insert so the console shows it as the provider left
				// it.
				Assert.IsTrue(DataRepository.ProfilPerusahaanProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.ProfilPerusahaanProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}


		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// As an out argument, count is always overwritten, so the -1 never reaches the
				// assertion; the check needs a non-negative count and a non-null collection.
				int count = -1;
				mockCollection = DataRepository.ProfilPerusahaanProvider.Find(tm, null, "", 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.ProfilPerusahaanProvider.Find():");
				Console.WriteLine(mockCollection);
				
				// The same check is repeated for GetPaged with the same arguments.
				count = -1;
				mockCollection = DataRepository.ProfilPerusahaanProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count.ToString());
			}
		}


		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}


		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				// Built but never inserted; it is only appended to mockCollection below.
				mock = CreateMockInstance(tm);
				
				// get the collection.
				mockCollection = DataRepository.ProfilPerusahaanProvider.GetPaged(tm, 0, 10, out count);
						
				// assign our deep loading event
				DataRepository.ProfilPerusahaanProvider.DeepLoading += new EntityProviderBaseCore<ProfilPerusahaan, ProfilPerusahaanKey>.DeepLoadingEventHandler(delegate(object sender, DeepSessionEventArgs e)
				{
					// With Count at 3 loading goes on; at 4 or more it is cancelled, bounding how
					// far the deep load recurses.
					if (e.DeepSession.Count > 3)
						e.Cancel = true;
				});

				// On an empty table DeepLoad is never tried and the test passes without asserting
				// anything.
				if (mockCollection.Count > 0)
				{
					DataRepository.ProfilPerusahaanProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("ProfilPerusahaan instance correctly deep loaded at 1 level.");
					
					// save the mock
					mockCollection.Add(mock);
				}
			}
		}


		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// Inserting first gives Update a stored row; UpdateMockInstance then changes every
				// text column before Update runs.
				Assert.IsTrue(DataRepository.ProfilPerusahaanProvider.Insert(tm, mock), "Insert failed");
				
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.ProfilPerusahaanProvider.Update(tm, mock), "Update failed.");
				Console.WriteLine("DataRepository.ProfilPerusahaanProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}

		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The Insert result is not asserted; only the value Delete returns decides the
				// test.
				DataRepository.ProfilPerusahaanProvider.Insert(tm, mock);
				Assert.IsTrue(DataRepository.ProfilPerusahaanProvider.Delete(tm, mock), "Delete failed.");
				
				Console.WriteLine("DataRepository.ProfilPerusahaanProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
		
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// Fixed name under the system temp folder; Step_07 opens this exact path and
				// deletes it.
				string tempFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_ProfilPerusahaan.xml");
				EntityHelper.SerializeXml(mock, tempFile);
				// Only the file's existence is checked, not its content.
				Assert.IsTrue(File.Exists(tempFile), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		
		private void Step_07_DeserializeEntity_Generated()
		{
			string tempFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_ProfilPerusahaan.xml");
			// Fails at once if Step_06 has not left the file behind in this run.
			Assert.IsTrue(File.Exists(tempFile), "Serialized mock file not found to deserialize");
			using (System.IO.StreamReader reader = File.OpenText(tempFile))
			{
				// The whole file is read as one string; the test passes as long as deserializing
				// it throws no exception.
				object myEntity = EntityHelper.DeserializeEntityXml<ProfilPerusahaan>(reader.ReadToEnd());
				reader.Close();
			}
			// Deleting the file means running Step_07 again without Step_06 fails the existence
			// check above.
			File.Delete(tempFile);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		
		
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				string tempFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_ProfilPerusahaanCollection.xml");
				mock = CreateMockInstance(tm);
				// A new one-item list, separate from the mockCollection field.
				TList<ProfilPerusahaan> mockCol = new TList<ProfilPerusahaan>();
				mockCol.Add(mock);
				EntityHelper.SerializeXml<ProfilPerusahaan>(mockCol, tempFile);
				Assert.IsTrue(File.Exists(tempFile), "Serialized mock collection not found");
				Console.WriteLine("TList<ProfilPerusahaan> correctly serialized to a temporary file.");
			}
		}
		
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
		
		private void Step_09_DeserializeCollection_Generated()
		{
			string tempFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_ProfilPerusahaanCollection.xml");
			Assert.IsTrue(File.Exists(tempFile), "Serialized mock file not found to deserialize");
			
			// Reads the file back with a plain XmlSerializer for TList<ProfilPerusahaan> rather
			// than EntityHelper, so the test passes only if the file written in Step_08 matches
			// what XmlSerializer expects for that type.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<ProfilPerusahaan>));
			using (FileStream fs = new FileStream(tempFile, FileMode.Open))
			{
				TList<ProfilPerusahaan> mockCol = (TList<ProfilPerusahaan>)serializer.Deserialize(fs);
				fs.Close();
			}
			// As in Step_07, removing the file makes Step_09 depend on Step_08 in every run.
			File.Delete(tempFile);
			Console.WriteLine("TList<ProfilPerusahaan> correctly deserialized from a temporary file.");
		}

		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		
		
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Only the success of the insert is asserted.
				ProfilPerusahaan entity = CreateMockInstance(tm);
				bool result = DataRepository.ProfilPerusahaanProvider.Insert(tm, entity);
				Assert.IsTrue(result, "Could Not Test FK, Insert Failed");
			}
		}

		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}


		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				ProfilPerusahaan entity = CreateMockInstance(tm);
				bool result = DataRepository.ProfilPerusahaanProvider.Insert(tm, entity);
				Assert.IsTrue(result, "Could Not Test IX, Insert Failed");
				// Looks up by the name just inserted, inside the same transaction as the insert.
				ProfilPerusahaan fetched = DataRepository.ProfilPerusahaanProvider.GetByNamaPerusahaan(tm,entity.NamaPerusahaan);
				
						
			}
		}


		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				ProfilPerusahaan copy = mock.Copy();
				// copy holds the Clone result when compared below.
				copy = (ProfilPerusahaan)mock.Clone();
				
				Assert.IsTrue(ProfilPerusahaan.ValueEquals(copy, mock), "Clone is not working");
			}
		}
		
		//////////////////////////////////////////////////////////////////////
		// Generated instance Builders
		
		/// <summary>
		/// 	Creates a new instance of the <see cref="ProfilPerusahaan"/> class.
		/// </summary>
		public static ProfilPerusahaan CreateMockInstance(TransactionManager tm)
		{
			// Entry point every test uses to get an entity; tm is handed on only to the
			// pre-creation hook.
			return CreateMockInstance_Generated(tm);
		}

		/// <summary>
		/// Partial hooks: a call to a partial method that has no implementing body has no effect,
		/// so these cost nothing unless a body is written in the partial class.
		/// </summary>
		static partial void PreCreateMockInstance(TransactionManager tm);
		static partial void PostCreateMockInstance(TransactionManager tm, ProfilPerusahaan mock);

		/// <summary>
		/// 	Creates a new instance of the <see cref="ProfilPerusahaan"/> class.
		/// </summary>
		public static ProfilPerusahaan CreateMockInstance_Generated(TransactionManager tm)
		{
		    // Runs before the entity exists and receives only tm, so it cannot change the values
		    // set below.
		    PreCreateMockInstance(tm);
		    
			// create a mock instance
			ProfilPerusahaan mock = new ProfilPerusahaan();
			
			// Values are fixed, so every call yields an entity with the same NamaPerusahaan, which
			// Step_11 then looks up.
			mock.NamaPerusahaan = "MBMYEEWZJJKf5";
			mock.AlamatPerusahaan = "BYOOOVFMSLQKHU";
			mock.NoTelpon = "WPZWYV";
			mock.NoFax = "WPZWYV";
			mock.Email = "MBMYEEWZJJK";
			mock.Website = "BYOOOVFMSLQKHU";
			mock.Logo = new byte[] { 8 };
			
			// The mock is added to and removed from a throwaway list; mockCol is then dropped and
			// the mock is returned on its own.
			TList<ProfilPerusahaan> mockCol = new TList<ProfilPerusahaan>();
			mockCol.Add(mock);
			mockCol.Remove(mock);
			
		    return mock;
		}
		
		

		/// <summary>
		/// 	Updates an instance of the <see cref="ProfilPerusahaan"/> class.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, ProfilPerusahaan mock)
		{
		    // Order is pre hook, field changes, post hook, so a post hook sees the updated values.
		    PreUpdateMockInstance(tm, mock);
			UpdateMockInstance_Generated(tm, mock);
		    PostUpdateMockInstance(tm, mock);
		}
		
		/// <summary>
		/// 	Updates an instance of the <see cref="ProfilPerusahaan"/> class.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, ProfilPerusahaan mock)
		{
			// Each text value differs from the one set by CreateMockInstance, so Update writes
			// changed columns; Logo gets a new array holding the same single byte.
			mock.NamaPerusahaan = "MBMYEEWZJJK312";
			mock.AlamatPerusahaan = "BYOOOVFMSLQKHU2";
			mock.NoTelpon = "WPZWYV2";
			mock.NoFax = "WPZWYV2";
			mock.Email = "MBMYEEWZJJK2";
			mock.Website = "BYOOOVFMSLQKHU2";
			mock.Logo = new byte[] { 8 };
		}
		
		
		/// <summary>
		/// Same kind of hook as above; these calls do nothing unless a body is supplied.
		/// </summary>
		static partial void PreUpdateMockInstance(TransactionManager tm, ProfilPerusahaan mock);
		static partial void PostUpdateMockInstance(TransactionManager tm, ProfilPerusahaan mock);
	}
}
