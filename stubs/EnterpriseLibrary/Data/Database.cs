// Stand-in for Enterprise Library's Data Access Block Database: builds commands and parameters
// and runs them over an ADO.NET provider (MySqlConnector for SqlDatabase), opening a connection
// from the connection string when the command has none, or using the connection of the
// DbTransaction it is given. Only the members DBtiketTool calls.
#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text;
#endregion

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
	/// <summary>
	/// A database reached through one connection string and one ADO.NET provider factory.
	/// </summary>
	public abstract class Database
	{
		#region Fields
		private readonly string connectionString;
		private readonly DbProviderFactory factory;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates a database over the given connection string and provider factory.
		/// </summary>
		/// <param name="connectionString">The connection string used for every new connection.</param>
		/// <param name="dbProviderFactory">The provider that makes connections, commands and adapters.</param>
		protected Database(string connectionString, DbProviderFactory dbProviderFactory)
		{
			if (string.IsNullOrEmpty(connectionString))
				throw new ArgumentNullException("connectionString");
			if (dbProviderFactory == null)
				throw new ArgumentNullException("dbProviderFactory");

			this.connectionString = connectionString;
			this.factory = dbProviderFactory;
		}
		#endregion

		#region Connections and commands
		/// <summary>
		/// Creates a new connection (not yet opened) from the connection string.
		/// </summary>
		public DbConnection CreateConnection()
		{
			DbConnection connection = factory.CreateConnection();
			connection.ConnectionString = connectionString;
			return connection;
		}

		/// <summary>
		/// Creates a command that runs <paramref name="query"/> as SQL text.
		/// </summary>
		public DbCommand GetSqlStringCommand(string query)
		{
			if (string.IsNullOrEmpty(query))
				throw new ArgumentNullException("query");
			return CreateCommand(CommandType.Text, query);
		}

		/// <summary>
		/// Creates a command that calls the stored procedure <paramref name="storedProcedureName"/>.
		/// </summary>
		public DbCommand GetStoredProcCommand(string storedProcedureName)
		{
			if (string.IsNullOrEmpty(storedProcedureName))
				throw new ArgumentNullException("storedProcedureName");
			return CreateCommand(CommandType.StoredProcedure, storedProcedureName);
		}

		private DbCommand CreateCommand(CommandType commandType, string commandText)
		{
			DbCommand command = factory.CreateCommand();
			command.CommandType = commandType;
			command.CommandText = commandText;
			return command;
		}

		/// <summary>
		/// A text command that calls the procedure with the values in order, as @p0, @p1, ...
		/// </summary>
		private DbCommand CreateProcedureCall(string storedProcedureName, object[] parameterValues)
		{
			if (string.IsNullOrEmpty(storedProcedureName))
				throw new ArgumentNullException("storedProcedureName");

			StringBuilder text = new StringBuilder("CALL ").Append(storedProcedureName).Append("(");
			DbCommand command = CreateCommand(CommandType.Text, string.Empty);
			for (int i = 0; parameterValues != null && i < parameterValues.Length; i++)
			{
				string name = "@p" + i.ToString(CultureInfo.InvariantCulture);
				text.Append(i == 0 ? "" : ", ").Append(name);
				DbParameter parameter = command.CreateParameter();
				parameter.ParameterName = name;
				parameter.Value = parameterValues[i] ?? DBNull.Value;
				command.Parameters.Add(parameter);
			}
			command.CommandText = text.Append(")").ToString();
			return command;
		}
		#endregion

		#region Parameters
		/// <summary>
		/// Adds an input parameter; a null value is sent as SQL NULL.
		/// </summary>
		public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
		{
			AddParameter(command, name, dbType, ParameterDirection.Input, string.Empty, DataRowVersion.Default, value);
		}

		/// <summary>
		/// Adds a parameter with the given direction, source column and value.
		/// </summary>
		public DbParameter AddParameter(DbCommand command, string name, DbType dbType, ParameterDirection direction, string sourceColumn, DataRowVersion sourceVersion, object value)
		{
			if (command == null)
				throw new ArgumentNullException("command");

			DbParameter parameter = command.CreateParameter();
			parameter.ParameterName = name;
			parameter.DbType = dbType;
			parameter.Direction = direction;
			parameter.SourceColumn = sourceColumn;
			parameter.SourceVersion = sourceVersion;
			parameter.Value = value ?? DBNull.Value;
			command.Parameters.Add(parameter);
			return parameter;
		}

		/// <summary>
		/// Sets the value of a parameter added before; a null value is sent as SQL NULL.
		/// </summary>
		public void SetParameterValue(DbCommand command, string parameterName, object value)
		{
			FindParameter(command, parameterName).Value = value ?? DBNull.Value;
		}

		/// <summary>
		/// Finds a parameter by name, with or without its @ prefix, ignoring case.
		/// </summary>
		private static DbParameter FindParameter(DbCommand command, string name)
		{
			if (command == null)
				throw new ArgumentNullException("command");

			string wanted = name == null ? string.Empty : name.TrimStart('@', '?');
			foreach (DbParameter parameter in command.Parameters)
			{
				if (string.Equals(parameter.ParameterName.TrimStart('@', '?'), wanted, StringComparison.OrdinalIgnoreCase))
					return parameter;
			}
			throw new ArgumentException("The command has no parameter named " + name + ".", "name");
		}
		#endregion

		#region Connection handling
		/// <summary>
		/// Gives the command an open connection: its own when that is open, else a new one.
		/// Returns the connection that this call opened (and must close), or null.
		/// </summary>
		private DbConnection OpenConnectionFor(DbCommand command)
		{
			if (command == null)
				throw new ArgumentNullException("command");
			if (command.Connection != null && command.Connection.State == ConnectionState.Open)
				return null;

			DbConnection connection = CreateConnection();
			connection.Open();
			command.Connection = connection;
			return connection;
		}

		/// <summary>
		/// Puts the command on the transaction's connection and into the transaction.
		/// </summary>
		private static void PrepareCommand(DbCommand command, DbTransaction transaction)
		{
			if (command == null)
				throw new ArgumentNullException("command");
			if (transaction == null)
				throw new ArgumentNullException("transaction");

			command.Connection = transaction.Connection;
			command.Transaction = transaction;
		}
		#endregion

		#region ExecuteNonQuery
		/// <summary>
		/// Runs the command and returns the number of rows affected.
		/// </summary>
		public int ExecuteNonQuery(DbCommand command)
		{
			DbConnection opened = OpenConnectionFor(command);
			try
			{
				return command.ExecuteNonQuery();
			}
			finally
			{
				if (opened != null)
					opened.Close();
			}
		}

		/// <summary>
		/// Runs the command inside the transaction and returns the number of rows affected.
		/// </summary>
		public int ExecuteNonQuery(DbCommand command, DbTransaction transaction)
		{
			PrepareCommand(command, transaction);
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// Calls the stored procedure with the values in the order of its parameters.
		/// </summary>
		public int ExecuteNonQuery(string storedProcedureName, params object[] parameterValues)
		{
			using (DbCommand command = CreateProcedureCall(storedProcedureName, parameterValues))
				return ExecuteNonQuery(command);
		}

		/// <summary>
		/// Calls the stored procedure inside the transaction with the values in order.
		/// </summary>
		public int ExecuteNonQuery(DbTransaction transaction, string storedProcedureName, params object[] parameterValues)
		{
			using (DbCommand command = CreateProcedureCall(storedProcedureName, parameterValues))
				return ExecuteNonQuery(command, transaction);
		}

		/// <summary>
		/// Runs the SQL text or stored procedure named by <paramref name="commandText"/>.
		/// </summary>
		public int ExecuteNonQuery(CommandType commandType, string commandText)
		{
			using (DbCommand command = CreateCommand(commandType, commandText))
				return ExecuteNonQuery(command);
		}

		/// <summary>
		/// Runs the SQL text or stored procedure inside the transaction.
		/// </summary>
		public int ExecuteNonQuery(DbTransaction transaction, CommandType commandType, string commandText)
		{
			using (DbCommand command = CreateCommand(commandType, commandText))
				return ExecuteNonQuery(command, transaction);
		}
		#endregion

		#region ExecuteReader
		/// <summary>
		/// Runs the command and returns a reader; a connection opened for it is closed with the reader.
		/// </summary>
		public IDataReader ExecuteReader(DbCommand command)
		{
			DbConnection opened = OpenConnectionFor(command);
			if (opened == null)
				return command.ExecuteReader();
			try
			{
				return command.ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch
			{
				opened.Close();
				throw;
			}
		}

		/// <summary>
		/// Runs the command inside the transaction; the connection stays open after the reader closes.
		/// </summary>
		public IDataReader ExecuteReader(DbCommand command, DbTransaction transaction)
		{
			PrepareCommand(command, transaction);
			return command.ExecuteReader();
		}

		/// <summary>
		/// Calls the stored procedure with the values in order and returns a reader.
		/// </summary>
		public IDataReader ExecuteReader(string storedProcedureName, params object[] parameterValues)
		{
			return ExecuteReader(CreateProcedureCall(storedProcedureName, parameterValues));
		}

		/// <summary>
		/// Calls the stored procedure inside the transaction and returns a reader.
		/// </summary>
		public IDataReader ExecuteReader(DbTransaction transaction, string storedProcedureName, params object[] parameterValues)
		{
			return ExecuteReader(CreateProcedureCall(storedProcedureName, parameterValues), transaction);
		}

		/// <summary>
		/// Runs the SQL text or stored procedure and returns a reader.
		/// </summary>
		public IDataReader ExecuteReader(CommandType commandType, string commandText)
		{
			return ExecuteReader(CreateCommand(commandType, commandText));
		}

		/// <summary>
		/// Runs the SQL text or stored procedure inside the transaction and returns a reader.
		/// </summary>
		public IDataReader ExecuteReader(DbTransaction transaction, CommandType commandType, string commandText)
		{
			return ExecuteReader(CreateCommand(commandType, commandText), transaction);
		}
		#endregion

		#region ExecuteScalar
		/// <summary>
		/// Runs the command and returns the first column of the first row (null when there is no row).
		/// </summary>
		public object ExecuteScalar(DbCommand command)
		{
			DbConnection opened = OpenConnectionFor(command);
			try
			{
				return command.ExecuteScalar();
			}
			finally
			{
				if (opened != null)
					opened.Close();
			}
		}

		/// <summary>
		/// Runs the command inside the transaction and returns the first column of the first row.
		/// </summary>
		public object ExecuteScalar(DbCommand command, DbTransaction transaction)
		{
			PrepareCommand(command, transaction);
			return command.ExecuteScalar();
		}

		/// <summary>
		/// Calls the stored procedure with the values in order and returns the first cell.
		/// </summary>
		public object ExecuteScalar(string storedProcedureName, params object[] parameterValues)
		{
			using (DbCommand command = CreateProcedureCall(storedProcedureName, parameterValues))
				return ExecuteScalar(command);
		}

		/// <summary>
		/// Calls the stored procedure inside the transaction and returns the first cell.
		/// </summary>
		public object ExecuteScalar(DbTransaction transaction, string storedProcedureName, params object[] parameterValues)
		{
			using (DbCommand command = CreateProcedureCall(storedProcedureName, parameterValues))
				return ExecuteScalar(command, transaction);
		}

		/// <summary>
		/// Runs the SQL text or stored procedure and returns the first cell.
		/// </summary>
		public object ExecuteScalar(CommandType commandType, string commandText)
		{
			using (DbCommand command = CreateCommand(commandType, commandText))
				return ExecuteScalar(command);
		}

		/// <summary>
		/// Runs the SQL text or stored procedure inside the transaction and returns the first cell.
		/// </summary>
		public object ExecuteScalar(DbTransaction transaction, CommandType commandType, string commandText)
		{
			using (DbCommand command = CreateCommand(commandType, commandText))
				return ExecuteScalar(command, transaction);
		}
		#endregion

		#region ExecuteDataSet
		/// <summary>
		/// Runs the command and loads every result set into a new DataSet (tables Table, Table1, ...).
		/// </summary>
		public DataSet ExecuteDataSet(DbCommand command)
		{
			DbConnection opened = OpenConnectionFor(command);
			try
			{
				return Fill(command);
			}
			finally
			{
				if (opened != null)
					opened.Close();
			}
		}

		/// <summary>
		/// Runs the command inside the transaction and loads every result set into a new DataSet.
		/// </summary>
		public DataSet ExecuteDataSet(DbCommand command, DbTransaction transaction)
		{
			PrepareCommand(command, transaction);
			return Fill(command);
		}

		/// <summary>
		/// Calls the stored procedure with the values in order and loads its results.
		/// </summary>
		public DataSet ExecuteDataSet(string storedProcedureName, params object[] parameterValues)
		{
			using (DbCommand command = CreateProcedureCall(storedProcedureName, parameterValues))
				return ExecuteDataSet(command);
		}

		/// <summary>
		/// Calls the stored procedure inside the transaction and loads its results.
		/// </summary>
		public DataSet ExecuteDataSet(DbTransaction transaction, string storedProcedureName, params object[] parameterValues)
		{
			using (DbCommand command = CreateProcedureCall(storedProcedureName, parameterValues))
				return ExecuteDataSet(command, transaction);
		}

		/// <summary>
		/// Runs the SQL text or stored procedure and loads its results.
		/// </summary>
		public DataSet ExecuteDataSet(CommandType commandType, string commandText)
		{
			using (DbCommand command = CreateCommand(commandType, commandText))
				return ExecuteDataSet(command);
		}

		/// <summary>
		/// Runs the SQL text or stored procedure inside the transaction and loads its results.
		/// </summary>
		public DataSet ExecuteDataSet(DbTransaction transaction, CommandType commandType, string commandText)
		{
			using (DbCommand command = CreateCommand(commandType, commandText))
				return ExecuteDataSet(command, transaction);
		}

		private DataSet Fill(DbCommand command)
		{
			DataSet dataSet = new DataSet();
			dataSet.Locale = CultureInfo.InvariantCulture;
			using (DbDataAdapter adapter = factory.CreateDataAdapter())
			{
				adapter.SelectCommand = command;
				adapter.Fill(dataSet);
			}
			return dataSet;
		}
		#endregion
	}
}
