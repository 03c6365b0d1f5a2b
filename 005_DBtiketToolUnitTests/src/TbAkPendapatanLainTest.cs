#region Using Directives
using System.Xml.Serialization;
using System.Data;
using System.Configuration.Provider;

using NUnit.Framework;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.UnitTests
{
	/// <summary>
	///  Summary description for TbAkPendapatanLainTest
	/// </summary>
	[TestFixture]
	public partial class TbAkPendapatanLainTest
	{
		/// <summary>
		/// Shared across tests and overwritten by most of them, so no test may rely on a value
		/// another test left here.
		/// </summary>
		TbAkPendapatanLain mock = null;
		TList<TbAkPendapatanLain> mockCollection = null;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public TbAkPendapatanLainTest()
        {
        }
       
        /// <summary>
        /// Initialize the test fixture.
        /// </summary>
         [TestFixtureSetUp()]
        public void Init()
		{
            // Only writes a banner naming the active provider; no data is set up here.
            Init_Generated();
        }
       
         
        /// <summary>
        /// Clean up the test fixture.
        /// </summary>
		[TestFixtureTearDown()]
	    public void Dispose()
	    {
            CleanUp_Generated();
		}

        /// <summary>
		/// Insert Method Test
		/// </summary>       
		[Test()]
        public void Step_01_Insert()
		{
           Step_01_Insert_Generated();
		}
		
		/// <summary>
		/// Select All Method Test
		/// </summary>
		[Test()]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		
		/// <summary>
		/// Deep Load Aggregate Method Test
		/// </summary>
		[Test()]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		/// Update Method Test
		/// </summary>        
		[Test()]
		public void Step_04_Update()
		{	
            Step_04_Update_Generated();	
		}

		/// <summary>
		/// Delete Method Test
		/// </summary>       
		[Test()]
		public void Step_05_Delete()
		{
            Step_05_Delete_Generated();
		}
		

		/// <summary>
		/// Test Serialization for Entity
		/// </summary>
		[Test()]
		public void Step_06_SerializeEntity()
		{
			// Writes the temp file that Step_07 reads and then deletes, so Step_07 fails if it
			// runs without this step first.
			Step_06_SerializeEntity_Generated();
		}

		
		/// <summary>
		/// Test Deserialization for Entity
		/// </summary>
		[Test()]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		
		
		/// <summary>
		/// Test Serialization for Collection
		/// </summary>
		[Test()]
		public void Step_08_SerializeCollection()
		{
			// Step_09 depends on the file written here in the same way.
			Step_08_SerializeCollection_Generated();
		}
		
		
		/// <summary>
		/// Test Deserialization for Collection
		/// </summary>
		[Test()]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();				
		}

		/// <summary>
		/// FK Test
		/// </summary>
		[Test()]
		public void Step_10_FK()
		{	
			Step_10_FK_Generated();
		}
		
		/// <summary>
		/// IX test
		/// </summary>
		[Test()]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		/// <summary>
		/// TestEntityHelper
		/// </summary>
		[Test()]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}                        
        
        #region "Helper Functions"
        
		/// <summary>
		/// CreateMockInstance
		/// </summary>
        public static TbAkPendapatanLain CreateMockInstance(TransactionManager tm)
        {
            // Builds the entity in memory only; the caller has to insert it inside its own
            // transaction.
            return CreateMockInstance_Generated(tm);
        } 
        
        /// <summary>
        /// Update Mock Instance
        /// </summary>
        public static void UpdateMockInstance(TransactionManager tm, TbAkPendapatanLain mock)
        {
            // Overwrites the key fields (NoBukti, NoAkun, Tanggal, Keterangan) with different
            // values from the ones CreateMockInstance sets.
            UpdateMockInstance_Generated(tm, mock);
        }
        
        /// <summary>
        /// Create a new transaction
        /// </summary>
        /// <returns>the transaction object</returns>
        private static TransactionManager CreateTransaction()
        {
            // Null when the provider has no transaction support; callers put the result in a using
            // block, which skips disposing a null, so tests then run without a transaction.
            TransactionManager tm=null;
            if (DataRepository.Provider.IsTransactionSupported)
            {
                tm = DataRepository.Provider.CreateTransaction();
                // Nothing ever commits, so disposing the manager rolls back every insert a test
                // makes. ReadUncommitted lets lookups in the same test see rows still pending.
                tm.BeginTransaction(IsolationLevel.ReadUncommitted);
            }
            return tm;
        }
		

		#endregion
	}
}
