using System.Collections.Generic;
using DBtiketTool.Data;
using DBtiketTool.Entities;

namespace DBtiketTool.UnitTests
{
	/// <summary>
	/// Contains TbAgen mock instances.
	/// </summary>
	/// <remarks>
	/// Generated automatically from TestFixture.cs.t4.
	/// </remarks>
	public partial class TbAgenTest
	{
		#region Mock Factory Methods

		/// <summary>
		/// Define basic criteria for creating a valid TbAgen object.
		/// </summary>
		public static TbAgen CreateMockInstance_Generated(TransactionManager tm)
		{
			// Pass only required parameteres to the constructor.
			// Add optional parameters using the object initializer.
			TbAgen mock = new TbAgen() 
			{
				IdAgen = "HWOSBORNZDZFDZUAZXIQATBL12",					// nvarchar(32)
				Kode = "HWOSBORNZDZFDZUAZXIQATBL",					// nvarchar(32)
				Nama = "HWOSBORNZDZFDZUAZXIQATBL",					// nvarchar(300)
			};

			// Create a collection so that some methods can be tested.
			TList<TbAgen> mockCollection = new TList<TbAgen>();

			// Add mock to collection for Deep Save tests.
			mockCollection.Add(mock);
			
			// Removing the mock right away leaves the local collection empty, so it does not reach
			// the returned entity.
			mockCollection.Remove(mock);

			// Each call returns a new object with the same key, so two mocks inserted in one
			// transaction would clash on IdAgen.
			return mock;
		}

		/// <summary>
		/// Define 2nd set of criteria for creating a valid TbAgen object.
		/// </summary>
		/// <param name="tm">Tm.</param>
		/// <param name="mock">Mock.</param>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbAgen mock)
		{
			// Changing the key here means Update in Step_04 moves the row just inserted under
			// the first mock's key to this new key.
			mock.IdAgen = "HWOSBORNZDZFDZUAZXIQATBLfd2";					// nvarchar(32)
			mock.Kode = "HWOSBORNZDZFDZUAZXIQATBL2";					// nvarchar(32)
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL2";					// nvarchar(300)		
		}
		
		#endregion Mock Factory Methods
	}
}
