#region Using Directives

using System;
using System.Configuration.Provider;
using NUnit.Framework;
using System.Xml.Serialization;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

#endregion

namespace DBtiketTool.UnitTests
{
	/// <summary>
	/// Test Class For TbRelasiBisnis.
	/// </summary>
	[TestFixture]
	public partial class TbRelasiBisnisTest
	{
		#region Test Init

		/// <summary>
		/// Each step assigns a fresh mock before using it, so no step relies on what a previous
		/// step left in this field.
		/// </summary>
		TbRelasiBisnis mock;
		TList<TbRelasiBisnis> mockCollection;

		/// <summary>
		/// This method is used to create a single instance of the entity to work and perform unit tests.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{	
			// NUnit runs fixture setup once, before the first test in this class.
			Init_Generated();
		}

		/// <summary>
		/// This method is used to clean up after the tests have been run.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			// This runs once, after the last test in this class has finished.
			CleanUp_Generated();
		}

		#endregion Test Init

		#region Test Cases
		
		/// <summary>
		/// <b>Step 1:</b>
		/// Insert the single entity into the database.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		/// <summary>
		/// <b>Step 2:</b>
		/// Do a SELECT ALL resulting a collection of entities..
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		/// <summary>
		/// <b>Step 3:</b>
		/// Testing the deep loader for the single entity and a collection of entities.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		/// <b>Step 4:</b>
		/// Update the entity with new property values.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		
		/// <summary>
		/// <b>Step 5:</b>
		/// Delete the entity from the database.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		
		/// <summary>
		/// <b>Step 6:</b>
		/// Serialize the entity to a test directory.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			// Step 7 reads the temp file written here; NUnit runs tests in name order, which is
			// why the step numbers are zero-padded.
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// <b>Step 7:</b>
		/// Deserialize from a file the serialized entity object.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		/// <b>Step 8:</b>
		/// Serializing a collection of entities.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			// Step 9 reads the collection file written here, so this step must run first.
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		/// <b>Step 9:</b>
		/// Deserializing a collection of entities.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		/// <b>Step 10:</b>
		/// Test custom queries of Foreign Key methods for complex lookup commands.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		/// <b>Step 11:</b>
		/// Test custom queries of Index methods for complex lookup commands.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			// The lookup in this step uses the same four fields that the mock methods fill.
			Step_11_IX_Generated();
		}

		/// <summary>
		/// <b>Step 20:</b>
		/// Test copying and cloning gentity object. Only applied to some entities.
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		
		#endregion Test Cases
		
		#region Mock Instances

		/// <summary>
		/// Creates a mock instance for this pattern.
		/// </summary>
		public static TbRelasiBisnis CreateMockInstance(TransactionManager tm)
		{
			// Every step builds its test entity through this method, so changes to the values it
			// sets affect all tests.
			return CreateMockInstance_Generated(tm);
		}
	
		/// <summary>
		/// Based on the Primary Key this method loads the mock instance with any modifications testing the update feature of the code generator.
		/// </summary>
		/// <param name="tm">Transaction when working with transactions, otherwise this value is null.</param>
		public static void UpdateMockInstance(TransactionManager tm, TbRelasiBisnis mock)
		{
			// This overwrites all four key fields, so the updated entity no longer matches a row
			// inserted from the original values.
			UpdateMockInstance_Generated(tm, mock);
		}
		
		#endregion Mock Instances
	}	
}
