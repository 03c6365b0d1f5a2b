using System;
using System.Data;
using System.Xml.Serialization;

using NUnit.Framework;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

namespace DBtiketTool.UnitTests
{
	[TestFixture]
	public partial class TbPiutangTest
	{
		#region Declarations

		/// <summary>
		/// Shared between steps, so each test that needs an entity overwrites it with a fresh mock
		/// rather than relying on an earlier step.
		/// </summary>
		private TbPiutang mock;
		private TList<TbPiutang> mockCollection;

		#endregion Declarations

		#region Set Up & Tear Down	
		
		/// <summary>
		/// Runs once for the whole fixture, before the numbered steps.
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
		#endregion Set Up & Tear Down
		
		#region Test Methods

		#region CRUD Test Cases

		/// <summary>
		///	CRUD Test Case For Insert
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		
		/// <summary>
		///	CRUD Test Case For Select 
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		
		/// <summary>
		///	Deep Loading Test Case For DeepLoad
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		
		/// <summary>
		///	CRUD Test Case For Update
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		
		/// <summary>
		///	CRUD Test Case For Delete
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		#endregion

		#region Entity and Collection Serialization Test Cases

		/// <summary>
		///	Serialization Test Case to Serialize Entity To XML
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		///	Serialization Test Case to DeSerialize Entity From XML
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			// Reads the file written by step 6; it fails if run alone or before that step.
			Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		///	Serialization Test Case to Serialize Collection To XML
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		///	Serialization Test Case to DeSerialize Collection From XML
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			// Reads the file written by step 8; it fails if run alone or before that step.
			Step_09_DeserializeCollection_Generated();
		}

		#endregion

		#region Index Test Cases
		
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
		
		#endregion
		
		#region Miscellaneous Test Cases
		
		/// <summary>
		///	Miscellaneous Test Case to Entity Helper Methods
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		
		#endregion

		#endregion Test Methods
		
		#region Mock Methods

		/// <summary>
		/// Create Mock Instance For the Entity
		/// </summary>
		public static TbPiutang CreateMockInstance(TransactionManager tm)
		{
			// Gives tests in other fixtures one place to get a populated entity without calling
			// the generated method directly.
			return CreateMockInstance_Generated(tm);
		}

		/// <summary>
		/// Update Mock Instance For the Entity
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbPiutang mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}

		#endregion

		#region Transaction methods
		
		private static TransactionManager CreateTransaction()
		{
			// Stays null when the provider has no transaction support; callers still wrap it in
			// using, which accepts a null resource, and pass it on to the provider calls.
			TransactionManager tm = null;
			// is this Provider capable of doing transactions?
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// Dirty reads let each step see rows it wrote earlier in the same open
				// transaction; the transaction manager is disposed without a commit, so the test
				// data is not meant to persist.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tm;
		}

		#endregion
	}
}
