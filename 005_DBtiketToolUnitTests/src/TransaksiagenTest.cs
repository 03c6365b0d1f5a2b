using System.Configuration.Provider;
using System.Data;
using System.Xml.Serialization;
using NUnit.Framework;

using DBtiketTool.Data;
using DBtiketTool.Entities;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.UnitTests
{	
	/// <summary>
	///	Test class for the Transaksiagen entity class.
	/// </summary>
	[TestFixture]
	public partial class TransaksiagenTest
	{
		/// <summary>
		/// Shared across steps, so a step that reads it depends on an earlier step having set it;
		/// most steps reassign it before use.
		/// </summary>
		Transaksiagen mock = null;
		/// <summary>
		/// Filled by the SelectAll and DeepLoad steps; holds at most the ten rows of the first page
		/// plus the added mock.
		/// </summary>
		TList<Transaksiagen> mockCollection = null;
		
		/// <summary>
		/// This method runs before all the test are run.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		/// <summary>
		/// This method runs after all the test have run.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		/// <summary>
		/// This is the first test step. This step will firstly create a mock instance of the Transaksiagen.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		
		/// <summary>
		/// This step will test the SelectAll method.
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		
		/// <summary>
		/// This step will test the DeepLoad method and update the mock with total collection.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		
		/// <summary>
		/// This step will update the mock instance.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		
		/// <summary>
		/// This step will delete the mock instance.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		
		/// <summary>
		/// This step will test the Serialization of the Entity class.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
		
		/// <summary>
		/// This step will test the Deserialization of the Entity class.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			// Reads the file written by Step_06 and fails if that step did not run first, so the
			// step numbering sets the order.
			Step_07_DeserializeEntity_Generated();
		}
		
		/// <summary>
		/// This step will test the Serialization of a collection.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		
		/// <summary>
		/// This step will test the Deserialization of a collection.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			// Needs the file written by Step_08, in the same way as Step_07 needs Step_06.
			Step_09_DeserializeCollection_Generated();
		}
		
		/// <summary>
		/// This step tests the validity of all the foriegn keys.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		
		/// <summary>
		/// This step tests the validity of all the indexes.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		
		/// <summary>
		/// This step tests some of the helper methods.
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		
		/// <summary>
		/// This method creates a mock instance of the entity.
		/// </summary>
		/// <param name="tm">The TransactionManager this entity should use.</param>
		public static Transaksiagen CreateMockInstance(TransactionManager tm)
		{
			return CreateMockInstance_Generated(tm);
		}
		
		/// <summary>
		/// This method updates the mock instance.
		/// </summary>
		/// <param name="tm">The TransactionManager this entity should use.</param>
		/// <param name="mock">The mock instance.</param>
		public static void UpdateMockInstance(TransactionManager tm, Transaksiagen mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		
		/// <summary>
		/// Returns null when the provider does not support transactions, so each step's using block
		/// then disposes nothing and the steps run without a transaction.
		/// </summary>
		static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets the queries inside this transaction see rows it has written
				// but not committed.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tm;
		}
	}
}
