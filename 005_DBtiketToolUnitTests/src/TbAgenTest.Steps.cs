#region Using Directives

using System.Xml.Serialization;
using System.Configuration.Provider;

using DBtiketTool.Data;
using NUnit.Framework;
using DBtiketTool.Entities;

#endregion Using Directives

namespace DBtiketTool.UnitTests
{
	/// <summary>
	/// Defines unit tests for TbAgen.
	/// </summary>	
	public partial class TbAgenTest
	{

		#region Test Lifecycle Methods

		/// <summary>
		/// Called once before all tests are ran.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// Runs once per fixture before any test and only writes the provider name to the
			// console.
			Init_Generated();
		}

		/// <summary>
		/// Called once after all tests are ran.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		#endregion Test Lifecycle Methods

		#region Tests

		/// <summary>
		/// Inserts a mock TbAgen entity.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			// The steps share fixture fields and temp files, so they rely on NUnit running them in
			// name order; Step_07 and Step_09 need earlier steps.
			Step_01_Insert_Generated();
		}

		/// <summary>
		/// Selects all TbAgen entities.
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		/// <summary>
		/// Deep loads a TbAgen entity.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		/// Updates a mock TbAgen entity.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		/// <summary>
		/// Deletes a mock TbAgen entity.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		/// <summary>
		/// Serializes a mock TbAgen entity to a temporary file.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// Deserializes a mock TbAgen entity from a temporary file.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			// Passes only after Step_06 has run in the same session.
			Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		/// Serializes a collection of TbAgen entities to a temporary file.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		/// Deserializes a collection of TbAgen entities from a temporary file.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			// Passes only after Step_08 has run in the same session.
			Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		/// Tests the foreign key functions.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		/// Tests the index functions.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		/// <summary>
		/// Tests the Entity Helper methods.
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

		#endregion Tests

		#region Mock Factory Methods

		/// <summary>
		/// Create a new instance of the  TbAgen object and populate with property values.
		/// </summary>
		/// <param name="tm">transactionManager.</param>		
		public static TbAgen CreateMockInstance(TransactionManager tm)
		{
			// Route mock creation through here so custom values can change without editing the
			// generated factory.
			return CreateMockInstance_Generated(tm);			
		}
		
		/// <summary>
		/// Update a new instance of the  TbAgen object and populate with property values.
		/// </summary>
		/// <param name="tm">DBtiketTool.Data.TransactionManager object.</param>
		/// <param name="mock">TbAgen object.</param>		
		public static void UpdateMockInstance(TransactionManager tm, TbAgen mock)
		{
			// Applied after insert in Step_04, so any values set here must also be a valid
			// change to the stored row.
			UpdateMockInstance_Generated(tm, mock);
		}

		#endregion Mock Factory Methods
	}
}
