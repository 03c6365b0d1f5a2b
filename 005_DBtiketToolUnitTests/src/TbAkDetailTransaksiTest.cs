#region Using Statements
using System.Data;
using NUnit.Framework;
using System.Xml.Serialization;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
#endregion

namespace DBtiketTool.UnitTests
{
	/// <summary>
	///  This class is used to test some basic behaviours of
	///   the TbAkDetailTransaksi component.
	/// </summary>
	[TestFixture]
	public partial class TbAkDetailTransaksiTest
	{
		#region Declarations
		
		/// <summary>
		/// This field is shared across the test steps, and each step reassigns it before use.
		/// </summary>
		TbAkDetailTransaksi mock;
		TList<TbAkDetailTransaksi> mockCollection;

		#endregion

		#region Setup/Teardown

		/// <summary>
		/// These run once for the whole fixture, not once per test.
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

		#endregion

		#region Insert Test
		/// <summary>
		///A test for Insert of TbAkDetailTransaksi Entity 
		///</summary>
		[Test]
		public void Step_01_Insert()
		{
			this.Step_01_Insert_Generated();
		}
		
		#endregion
		#region Get Test

		/// <summary>
		///A test for the 'Find' method of TbAkDetailTransaksi Entity 
		///</summary>
		[Test]
		public void Step_02_SelectAll()
		{
			this.Step_02_SelectAll_Generated();
		}

		#endregion

		#region Expanded Entity Tests

		/// <summary>
		///A test for the 'DeepLoad' method of TbAkDetailTransaksi Entity 
		///</summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			this.Step_03_DeepLoad_Generated();
		}

		#endregion

		#region Update Test
		
		/// <summary>
		///A test for the 'Update' method of TbAkDetailTransaksi Entity 
		///</summary>
		[Test]
		public void Step_04_Update()
		{
			this.Step_04_Update_Generated();
		}
		
		#endregion
		#region Delete Test
		
		/// <summary>
		///A test for 'Delete' of TbAkDetailTransaksi Entity 
		///</summary>
		[Test]
		public void Step_05_Delete()
		{
			this.Step_05_Delete_Generated();
		}
		
		#endregion

		#region Serialization Test

		[Test]
		public void Step_06_SerializeEntity()
		{
			this.Step_06_SerializeEntity_Generated();
		}
		
		[Test]
		public void Step_07_DeserializeEntity()
		{
			this.Step_07_DeserializeEntity_Generated();
		}
		
		[Test]
		public void Step_08_SerializeCollection()
		{
			this.Step_08_SerializeCollection_Generated();
		}

		[Test]
		public void Step_09_DeserializeCollection()
		{
			this.Step_09_DeserializeCollection_Generated();
		}
		
		#endregion

		#region Query Test
		
		#region Foreign Keys
		
		/// <summary>
		///A test for all Foreign Keys of TbAkDetailTransaksi
		///</summary>
		[Test]
		public void Step_10_FK()
		{
			this.Step_10_FK_Generated();		
		}
		
		#endregion


		#region Indexes

		/// <summary>
		///A test for all Indexes of TbAkDetailTransaksi
		///</summary>
		[Test]
		public void Step_11_IX()
		{
			this.Step_11_IX_Generated();
		}
		
		#endregion

        #endregion Query Test
        #region Helper Test
        /// <summary>
        ///A test for the Copy Method of the TbAkDetailTransaksi Entity.
        ///</summary>
        [Test]
        public void Step_20_TestEntityHelper()
        {
            this.Step_20_TestEntityHelper_Generated();
        }
        #endregion Helper Test
        #region Private Methods

        /// <summary>
        ///  This method creates a dummy instance of the TbAkDetailTransaksi
        /// </summary>
        /// <returns>An instance of the TbAkDetailTransaksi class.</returns>
        /// <remarks>
        /// Careful, it DOESN'T insert the entity in database
        /// </remarks>
        public static TbAkDetailTransaksi CreateMockInstance(TransactionManager tm)
        {
            return CreateMockInstance_Generated(tm);
        }
        
        /// <summary>
        ///  This method checks updatability a instance of the TbAkDetailTransaksi
        /// </summary>
        public static void UpdateMockInstance(TransactionManager tm, TbAkDetailTransaksi mock)
        {
            UpdateMockInstance_Generated(tm, mock);
        }
        
        static TransactionManager CreateTransaction()
        {		
            // Stays null unless the provider supports transactions. Callers must therefore accept
            // a null manager.
            TransactionManager tm = null;
            
            if (DataRepository.Provider.IsTransactionSupported)
            {
                tm = DataRepository.Provider.CreateTransaction();
                // ReadUncommitted lets later queries on this same manager see the rows it has just
                // inserted but not committed.
                tm.BeginTransaction(IsolationLevel.ReadUncommitted);
            }
            
            return tm;			
        }
        
        #endregion
    }
}
