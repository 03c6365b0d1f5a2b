#region Using Directives
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
#endregion

namespace DBtiketTool.Data
{
	///<summary>
	///	Reperesent an object responsible for managing transactions.
	///</summary>
	public interface ITransactionManager
	{
		#region Methods
		///<summary>
		///	Begins a database transaction.
		///</summary>
		void BeginTransaction();
		
		///<summary>
		///	Begins a database transaction with the specified isolation level.
		///</summary>
		///<param name="isolationLevel">One of the <see cref="IsolationLevel"/> values.</param>
		void BeginTransaction( IsolationLevel isolationLevel );
		
		///<summary>
		///	Commits the database transaction.
		///</summary>
		void Commit();
		
		///<summary>
		///	Rolls back a transaction from a pending state.
		///</summary>
		void Rollback();
		
		///<summary>
		///	Releases the resources held by this transaction manager.
		///</summary>
		void Dispose();
		#endregion
		
		#region Properties
		
		///<summary>
		///	Returns underlying <see cref="Microsoft.Practices.EnterpriseLibrary.Data.Database"/> object.
		///</summary>
		Database Database{ get; }
		
		///<summary>
		///	Returns underlying transaction.
		///</summary>
		DbTransaction TransactionObject{ get; }
		
		///<summary>
		/// True if this ITransactionManager is opened.
		///</summary>
		bool IsOpen{ get; }
		
		///<summary>
		///	Connection string used for this transaction manager.
		///</summary>
		string ConnectionString{ get; set; }
		
		///<summary>
		/// Provider invariant name.
		///</summary>
		string InvariantProviderName{ get; set; }
		#endregion		
	}
}
