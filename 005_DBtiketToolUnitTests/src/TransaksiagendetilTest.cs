using System.Data;
using System.Configuration.Provider;

using NUnit.Framework;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

namespace DBtiketTool.UnitTests
{
	/// <summary>	
	/// This class is test suit for Transaksiagendetil.
	/// </summary>
	[TestFixture]
	public partial class TransaksiagendetilTest
	{ 
		#region Declarations
		
		/// <summary>
		/// Holds the entity most recently built by a step; each step that uses it reassigns it
		/// first, so no step depends on another's value.
		/// </summary>
		private Transaksiagendetil mock;
		/// <summary>
		/// Filled by the select and deep-load steps; later steps never read it.
		/// </summary>
		private TList<Transaksiagendetil> mockCollection;
		
		#endregion


		#region Constuctor
		
		/// <summary>
		/// Public Constructor for TransaksiagendetilTest.
		/// </summary>
		public TransaksiagendetilTest()
		{
		}
		
		#endregion
		
		
		/// <summary>
		/// Method will be called by NUnit before running any of the tests in the TestFixture.  
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// Writes only a console banner naming the active data provider; it creates no data or
			// connection.
			Init_Generated();
		}
		
		/// <summary>
		/// Method will be called by NUnit when all the tests in the TestFixture have been run.
		/// </summary>
		[TestFixtureTearDown]	
		public void Dispose()
		{
			// Only writes a completion line; every step works inside its own transaction, so there
			// are no rows here to remove.
			CleanUp_Generated();
		}
		
		#region TestCases
		
		/// <summary>
		/// Test case to test Insert method.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			// NUnit runs these steps in name order, hence the two-digit numbers; Step_07 and
			// Step_09 read files written by Step_06 and Step_08.
			Step_01_Insert_Generated();
		}
		
		/// <summary>
		/// Test case to test SelectAll method.
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		
		/// <summary>
		/// Test case to test DeepLoad method.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		/// Test case to test Update method.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
			
		/// <summary>
		/// Test case to test Delete method.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		/// <summary>
		/// Test case to test Serialize Entity.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// Test case to test Deserialize Entity.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			// Fails on its own if Step_06 has not run first, because the temporary file would be
			// missing.
			Step_07_DeserializeEntity_Generated();
		}
		
		/// <summary>
		/// Test case to test Serialize Collection.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		/// Test case to test Deserialize Collection.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			// Fails on its own if Step_08 has not run first, because the temporary file would be
			// missing.
			Step_09_DeserializeCollection_Generated();
		}
		
		/// <summary>
		/// Test case to test Foreign Key constraint.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		
		/// <summary>
		/// Test case to test Indexed Columns.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		/// <summary>
		/// Test case to test EntityHelper Functionality.
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

		#endregion

		/// <summary>
		/// Method to populate the mock instance with test data. 
		/// </summary>
		/// <param name="tm">TransactionManager, can be null.</param>
		/// <returns>A test Transaksiagendetil instance.</returns>
		public static Transaksiagendetil CreateMockInstance(TransactionManager tm)
		{
			// tm is passed through but not used when the entity is built, so null is accepted.
			return CreateMockInstance_Generated(tm);
		}
		
		/// <summary>
		/// Method to update the mock instance with modified test data.
		/// </summary>
		/// <param name="tm">TransactionManager, can be null.</param>
		/// <param name="mock">The Transaksiagendetil instance to update.</param>
		public static void UpdateMockInstance(TransactionManager tm, Transaksiagendetil mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		
		///<summary>
		/// Creates a new transaction for test isolation.
		///</summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager transaction = null;
			// When the provider has no transaction support this returns null; callers still wrap
			// it in using, which skips Dispose on null.
			if (DataRepository.Provider.IsTransactionSupported)
			{
				transaction = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets queries in the same test see rows inserted earlier in the
				// same transaction.
				transaction.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			// Nothing here commits, so whatever a step writes is expected to be rolled back when
			// the manager is disposed.
			return transaction;
		}
	}
}
