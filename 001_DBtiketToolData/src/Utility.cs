#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
#endregion

namespace DBtiketTool.Data
{
	///<summary>
	///	Runs the commands the providers build, either on their own connection or on the
	///	transaction of a <see cref="TransactionManager"/>.
	///</summary>
	public static class Utility
	{
		#region ExecuteReader
		///<summary>
		///	Executes the command on a connection of its own and returns a reader over the results.
		///	The connection is closed when the reader is closed.
		///</summary>
		///<param name="database">The database to run the command on.</param>
		///<param name="command">The command to execute.</param>
		///<returns>An <see cref="IDataReader"/> over the results.</returns>
		public static IDataReader ExecuteReader(Database database, DbCommand command)
		{
			return database.ExecuteReader(command);
		}
		
		///<summary>
		///	Executes the command on the manager's transaction and returns a reader over the results.
		///	The reader must be closed before the next command runs on that transaction.
		///</summary>
		///<param name="transactionManager">The manager whose transaction the command joins.</param>
		///<param name="command">The command to execute.</param>
		///<returns>An <see cref="IDataReader"/> over the results.</returns>
		public static IDataReader ExecuteReader(TransactionManager transactionManager, DbCommand command)
		{
			// A manager whose transaction was never begun (or has ended) runs the command on its
			// database without a transaction.
			if (!transactionManager.IsOpen)
				return transactionManager.Database.ExecuteReader(command);
			
			return transactionManager.Database.ExecuteReader(command, transactionManager.TransactionObject);
		}
		#endregion
		
		#region ExecuteNonQuery
		///<summary>
		///	Executes the command on a connection of its own.
		///</summary>
		///<param name="database">The database to run the command on.</param>
		///<param name="command">The command to execute.</param>
		///<returns>The number of rows affected.</returns>
		public static int ExecuteNonQuery(Database database, DbCommand command)
		{
			return database.ExecuteNonQuery(command);
		}
		
		///<summary>
		///	Executes the command on the manager's transaction.
		///</summary>
		///<param name="transactionManager">The manager whose transaction the command joins.</param>
		///<param name="command">The command to execute.</param>
		///<returns>The number of rows affected.</returns>
		public static int ExecuteNonQuery(TransactionManager transactionManager, DbCommand command)
		{
			if (!transactionManager.IsOpen)
				return transactionManager.Database.ExecuteNonQuery(command);
			
			return transactionManager.Database.ExecuteNonQuery(command, transactionManager.TransactionObject);
		}
		#endregion
	}
}
