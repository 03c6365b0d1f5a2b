#region ""
using System.Data;
using NUnit.Framework;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using System.Xml.Serialization;
using Entity = DBtiketTool.Entities.TbJualTiketTravel;
using EntityKey = DBtiketTool.Entities.TbJualTiketTravelKey;
using DataRepository = DBtiketTool.Data.DataRepository;
using DeepLoadingEventHandler = DBtiketTool.Data.Bases.EntityProviderBaseCore<DBtiketTool.Entities.TbJualTiketTravel, DBtiketTool.Entities.TbJualTiketTravelKey>.DeepLoadingEventHandler;
using DeepSessionEventArgs = DBtiketTool.Data.Bases.DeepSessionEventArgs;
#endregion

namespace DBtiketTool.UnitTests
{
	/// <summary>
	///This is a test class for tbJualTiketTravelTest and is intended
	///to contain all tbJualTiketTravelTest Unit Tests
	///</summary>
	[TestFixture]
	public partial class TbJualTiketTravelTest
	{
		#region Test Initialize and Cleanup
			/// <summary>
			/// Shared across test steps: several steps assign it, so its value depends on which
			/// step ran last.
			/// </summary>
			private Entity mock;
			/// <summary>
			/// Holds the page loaded by the select-all step; the deep-load step overwrites it with
			/// its own page.
			/// </summary>
			private TList<Entity> mockCollection;

		/// <summary>
		/// Initializes your test environement
		/// </summary> 
		/// <remarks>
		/// NUnit provides two ways to initialize your test fixture:
		///   * [TestFixtureSetUp] attribute /  to use a shared persistent test data
		///   * [SetUp] attribute / to use a new instance of mock
		/// </remarks>
		/// <code>[TestFixtureSetUp]</code>
		[TestFixtureSetUp]
		public void Init()
		{
			// Runs once for the whole fixture, not before each test, so nothing here resets the
			// shared mock between steps.
			Init_Generated();
		}

		/// <summary>
		/// Releases all resources used.  
		/// </summary>
		/// <remarks>
		/// Inserts a call to this method when the object is  
		/// no longer needed. The method then performs all  
		/// application-defined tasks associated with freeing,  
		/// releasing, or resetting unmanaged resources.
		///
		/// NUnit provides two ways to CleanUp your test fixture:
		///   * [TestFixtureTearDown] attribute /  to use a shared test data fixture
		///   * [TearDown] attribute / to use a new test data fixture
		/// </remarks>
		[TestFixtureTearDown]
		public void Dispose()
		{
			// Runs once after all tests in the fixture.
			CleanUp_Generated();
		}

		#endregion

		#region Test Methods

		/// <summary>
		/// A test for Insert Method
		/// </summary>
		[Test]			
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		
		/// <summary>
		/// A test for SelectAll Method
		/// </summary>
		[Test]			
		public void Step_02_SelectAll()
		{	
			Step_02_SelectAll_Generated();
		}

		/// <summary>
		/// A test for DeepLoad Method
		/// </summary>
		[Test]	
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		/// A test for Update Method
		/// </summary>
		[Test]			
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		/// <summary>
		/// A test for Delete Method
		/// </summary>
		[Test]		
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
				
		/// <summary>
		/// A test for SerializeEntity Method
		/// </summary>
		[Test]		
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		
		/// <summary>
		/// A test for DeserializeEntity Method
		/// </summary>
		[Test]		
		public void Step_07_DeserializeEntity()
		{
			// Depends on the file written by the entity serialization step; NUnit runs tests
			// alphabetically by name, which is what keeps Step_06 before Step_07.
			Step_07_DeserializeEntity_Generated();
		}
		
		/// <summary>
		/// A test for SerializeCollection Method
		/// </summary>
		[Test]		
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		
		/// <summary>
		/// A test for DeserializeCollection Method
		/// </summary>
		[Test]		
		public void Step_09_DeserializeCollection()
		{
			// Depends on the file written by the collection serialization step, so it only passes
			// when Step_08 has run first.
			Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		/// A test for Foreign Key
		/// </summary>
		[Test]	
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		/// A test for IX
		/// </summary>
		[Test]	
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
				
		/// <summary>
		/// A test for EntityHelper (Clone, Copy & ValueEquals)
		/// </summary>
		[Test]	
		public void Step_20_TestEntityHelper()
		{
			// Numbered 20 so it sorts after the other steps when tests run in name order.
			Step_20_TestEntityHelper_Generated();
		}
		#endregion

		#region Mock Instance Methods
		
		/// <summary>
		/// Creates a new mock instance
		/// </summary> 
		public static Entity CreateMockInstance(TransactionManager tm)
		{
			// Each call also inserts a new travel company row through the same transaction, so
			// callers must pass the transaction they will dispose.
			return CreateMockInstance_Generated(tm);
		
		}
		
		/// <summary>
		/// Updates a mock instance
		/// </summary> 
		public static void UpdateMockInstance(TransactionManager tm, Entity mock)
		{
			// Also inserts a fresh travel company row and points the record at it, so the updated
			// record references a different company than before.
			UpdateMockInstance_Generated(tm, mock);
		}

		#endregion

		#region HELPER Methods
				
		/// <summary>
		/// Creates a server side transaction context
		/// </summary>
		/// <returns>A valid TransactionManager instance, or null if the provider does not support transactions</returns>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			// Transactions are only opened when the provider supports them; tests written against
			// this helper must tolerate a null manager.
			if (DataRepository.Provider.IsTransactionSupported)
			{
				// create a transaction context for the current thread ONLY
				// (can only have one transaction per thread)
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets reads see rows inserted earlier in the same uncommitted
				// transaction without waiting on locks; the transaction is never committed, so
				// disposing the manager discards every insert made through it.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			
			// Returns null when the provider reports no transaction support, so every test's using
			// block then runs its calls with a null manager and nothing is rolled back.
			return tm;			
		}
		
		#endregion Helper Methods
	}
}
