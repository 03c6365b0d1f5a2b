#region using directives

using System;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using NUnit.Framework;
using DBtiketTool.Data.Bases;
using DBtiketTool.Data;
using DBtiketTool.Entities;

#endregion

namespace DBtiketTool.UnitTests
{
	/// <summary>
	/// Summary description for UserTest
	/// </summary>
	[TestFixture]
	public class UserTest
	{
		private User mock;
		private TList<User> mockCollection;

		#region Test Methods
		// <summary>
		/// This method is called by the test generator framework and used to set up any resources
		/// needed to run the tests.		
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// Write opening message
			Init_Generated();
		}
		
		/// <summary>
		/// This method is called after all the tests have run so that any resources used can be
		/// freed up.  It prints out critical messages that were not written to the output
		/// during the tests.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			//Write closing message.			
			CleanUp_Generated();
		}

		// <summary>
		/// This method creates an instance of an entity and insert it into the datasource using the provider
		/// implementation.  An assertion is then made stating whether the insert worked or not.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		
		// <summary>
		/// This method performs a selectAll on the User table.  An assertion 
		/// is made to determine if the select all was successful or not.
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		/// <summary>
		/// This method tests the DeepLoad method by loading a page of the collection
		/// and deep loading its first item.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}		
		
		/// <summary>
		/// This method tests the update method of the provider implementation.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		/// <summary>
		/// This method tests the delete method of the provider implementation.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		
		/// <summary>
		/// This method tests the serialization of an entity.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
		
		/// <summary>
		/// This method tests the deserialization of an entity.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		
		/// <summary>
		/// This method tests the serialization of a collection.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		
		/// <summary>
		/// This method tests the deserialization of a collection.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		/// This method tests the methods which use foreign key fields.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		
		/// <summary>
		/// This method tests the methods which use index fields.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}	
				
		/// <summary>
		/// This method tests copying and cloning of an entity.
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}	
		

		#endregion

		#region CreateInstance Methods
		/// <summary>
		/// This method creates a populated instance of the User class.
		/// </summary>
		/// /// <param name="tm">TransactionManager, if using transactions, otherwise pass in null</param>
		/// <returns>User instance</returns>
		public static User CreateMockInstance(TransactionManager tm)
		{
			// Wraps the shared setup so that values specific to one test can be set here after the
			// generic ones.
			return CreateMockInstance_Generated(tm); // do generic setting
		}
		
		
		/// <summary>
		/// This method updates the User class.
		/// </summary>
		/// /// <param name="tm">TransactionManager, if using transactions, otherwise pass in null</param>
		/// <param name="mock">Instance to update</param>
		public static void UpdateMockInstance(TransactionManager tm, User mock)
		{
			// Sets every field to a value that differs from the one CreateMockInstance_Generated
			// gives, each with a suffix added.
			UpdateMockInstance_Generated(tm, mock); // do generic updating
		}

		#endregion

		#region Generated Methods

		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			// Returns null when the provider has no transaction support; every provider call below
			// must then accept a null TransactionManager and work without a transaction.
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// Read-uncommitted lets queries in a test see rows written earlier in the same
				// run. The using blocks dispose the manager without a commit, so the inserts are
				// not meant to persist.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tm;
		}

		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the User Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// The instance is kept in the field so later steps can reuse it, though each step
				// makes its own.
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.UserProvider.Insert(tm, mock), "Insert failed");

				Console.WriteLine("DataRepository.UserProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}

		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				// Empty where clause and null order: first page, at most 10 rows, starting at row
				// 0. Count is preset to -1 so the assertion fails if the provider never writes the
				// total back through the out argument.
				mockCollection = DataRepository.UserProvider.Find(tm, null, "", 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");

				Console.WriteLine("DataRepository.UserProvider.Find():");
				Console.WriteLine(mockCollection);

				count = -1;
				mockCollection = DataRepository.UserProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count.ToString());
			}
		}

		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.UserProvider.GetPaged(tm, 0, 10, out count);

				DataRepository.UserProvider.DeepLoading += new EntityProviderBaseCore<User, UserKey>.DeepLoadingEventHandler(
					delegate(object sender, DeepSessionEventArgs e)
					{
						// Cancels deep loading once the session has gone past 3 levels, so
						// circular relations between entities cannot recurse without end. The
						// handler is added on every run and never removed.
						if (e.DeepSession.Count > 3)
							e.Cancel = true;
					}
				);

				// An empty table yields no first item, so the deep load is skipped rather than
				// indexing past the end.
				if (mockCollection.Count > 0)
				{
					DataRepository.UserProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("User instance correctly deep loaded at 1 level.");

					mockCollection.Add(mock);
				}
			}
		}

		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The values are changed after the first insert, so the update writes changed
				// values; it checks that Update succeeds, not that changes are stored.
				Assert.IsTrue(DataRepository.UserProvider.Insert(tm, mock), "Insert failed");
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.UserProvider.Update(tm, mock), "Update failed.");

				Console.WriteLine("DataRepository.UserProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}

		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The insert result is not asserted here; only the delete is.
				DataRepository.UserProvider.Insert(tm, mock);

				Assert.IsTrue(DataRepository.UserProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.UserProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}

		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				string fileName = Path.Combine(Path.GetTempPath(), "temp_User.xml");

				EntityHelper.SerializeXml(mock, fileName);
				Assert.IsTrue(File.Exists(fileName), "Serialized mock not found");

				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		private void Step_07_DeserializeEntity_Generated()
		{
			// Reads the file written by Step_06 and deletes it afterwards, so this test depends on
			// Step_06 having run first in the same temp folder; NUnit runs the steps in name
			// order, which the Step_NN prefixes keep.
			string fileName = Path.Combine(Path.GetTempPath(), "temp_User.xml");
			Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");

			using (StreamReader reader = File.OpenText(fileName))
			{
				object item = EntityHelper.DeserializeEntityXml<User>(reader.ReadToEnd());
				reader.Close();
			}

			// Deleting the file leaves the temp folder clean for the next run.
			File.Delete(fileName);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				string fileName = Path.Combine(Path.GetTempPath(), "temp_UserCollection.xml");

				mock = CreateMockInstance(tm);
				TList<User> mockCollection = new TList<User>();
				mockCollection.Add(mock);

				EntityHelper.SerializeXml<User>(mockCollection, fileName);

				Assert.IsTrue(File.Exists(fileName), "Serialized mock collection not found");
				Console.WriteLine("TList<User> correctly serialized to a temporary file.");
			}
		}

		private void Step_09_DeserializeCollection_Generated()
		{
			// Likewise needs the file left by Step_08 and removes it, so running this test alone
			// fails on the File.Exists assertion.
			string fileName = Path.Combine(Path.GetTempPath(), "temp_UserCollection.xml");
			Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");

			XmlSerializer serializer = new XmlSerializer(typeof(TList<User>));
			using (FileStream stream = new FileStream(fileName, FileMode.Open))
			{
				TList<User> items = (TList<User>)serializer.Deserialize(stream);
				stream.Close();
			}

			File.Delete(fileName);
			Console.WriteLine("TList<User> correctly deserialized from a temporary file.");
		}

		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				User entity = CreateMockInstance(tm);
				bool result = DataRepository.UserProvider.Insert(tm, entity);

				Assert.IsTrue(result, "Could Not Test FK, Insert Failed");
			}
		}

		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				User entity = CreateMockInstance(tm);
				bool result = DataRepository.UserProvider.Insert(tm, entity);

				Assert.IsTrue(result, "Could Not Test IX, Insert Failed");

				// Username is looked up through its index; the result is fetched but not checked.
				User fetched = DataRepository.UserProvider.GetByUsername(tm, entity.Username);
			}
		}

		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				// Copy and Clone are both called; only the clone is compared field by field with
				// the original.
				User entity = mock.Copy();
				entity = (User)mock.Clone();
				Assert.IsTrue(UserBase.ValueEquals(entity, mock), "Clone is not working");
			}
		}

		public static User CreateMockInstance_Generated(TransactionManager tm)
		{
			User mock = new User();

			// Username differs from the updated value in UpdateMockInstance_Generated, so a row
			// inserted under one name does not clash with one under the other if the column is
			// unique.
			mock.Username = "MBMYEEWZJJK30";
			mock.AdminType = "V[PL";
			mock.Password = "MBMYEEWZJJK";
			mock.NamaLengkap = "MBMYEEWZJJK";
			mock.AlamatUser = "BYOOOVFMSLQKHU";
			mock.NoTelpon = "WPZWYV";
			mock.NoHp = "WPZWYV";
			mock.Email = "MBMYEEWZJJK";
			mock.Photo = new byte[] { 15 };
			mock.Agen = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.NamaAgen = "HWOSBORNZDZFDZUAZXIQATBL";

			// Adding to and removing from a list leaves the mock unchanged and returns it outside
			// any collection.
			TList<User> list = new TList<User>();
			list.Add(mock);
			list.Remove(mock);

			return mock;
		}

		public static void UpdateMockInstance_Generated(TransactionManager tm, User mock)
		{
			mock.Username = "MBMYEEWZJJKb92";
			mock.AdminType = "V[PL2";
			mock.Password = "MBMYEEWZJJK2";
			mock.NamaLengkap = "MBMYEEWZJJK2";
			mock.AlamatUser = "BYOOOVFMSLQKHU2";
			mock.NoTelpon = "WPZWYV2";
			mock.NoHp = "WPZWYV2";
			mock.Email = "MBMYEEWZJJK2";
			mock.Photo = new byte[] { 15 };
			mock.Agen = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.NamaAgen = "HWOSBORNZDZFDZUAZXIQATBL2";
		}

		#endregion
	}
}
