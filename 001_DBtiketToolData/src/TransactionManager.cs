#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
#endregion

namespace DBtiketTool.Data
{
	///<summary>
	///	Runs the commands of several providers on one connection and one database transaction,
	///	which is committed or rolled back as a whole.
	///</summary>
	///<remarks>
	///	A manager that is disposed while its transaction is still open rolls the transaction back,
	///	so <c>using (TransactionManager tm = ...)</c> without a <see cref="Commit"/> leaves the data untouched.
	///</remarks>
	public class TransactionManager : ITransactionManager, IDisposable
	{
		#region Private Variables
		private string _connectionString;
		private string _invariantProviderName;
		private Database _database;
		/// <summary>
		/// The connection is opened by BeginTransaction and closed when the transaction ends.
		/// </summary>
		private DbConnection _connection;
		private DbTransaction _transaction;
		private bool _disposed;
		/// <summary>
		/// Guards the begin / commit / rollback steps, so two threads cannot end one transaction twice.
		/// </summary>
		private readonly object _syncRoot = new object();
		#endregion
		
		#region Constructors
		///<summary>
		///	Initializes a new instance of the <see cref="TransactionManager"/> class for the given connection string.
		///</summary>
		///<param name="connectionString">The connection string of the database the transaction runs on.</param>
		public TransactionManager(string connectionString)
		{
			if (string.IsNullOrEmpty(connectionString))
				throw new ArgumentNullException("connectionString");
			
			_connectionString = connectionString;
			_database = new SqlDatabase(connectionString);
		}
		#endregion
		
		#region Properties
		///<summary>
		///	Gets the <see cref="Microsoft.Practices.EnterpriseLibrary.Data.Database"/> the transaction runs on.
		///</summary>
		public Database Database
		{
			get { return _database; }
		}
		
		///<summary>
		///	Gets the open transaction, or null when none is open.
		///</summary>
		public DbTransaction TransactionObject
		{
			get { return _transaction; }
		}
		
		///<summary>
		///	Gets a value indicating whether a transaction has been begun and not yet committed or rolled back.
		///</summary>
		public bool IsOpen
		{
			get { return _transaction != null && _connection != null && _connection.State == ConnectionState.Open; }
		}
		
		///<summary>
		///	Gets or sets the connection string. A new value takes effect at the next <see cref="BeginTransaction()"/>.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set
			{
				if (IsOpen)
					throw new InvalidOperationException("The connection string cannot be changed while a transaction is open.");
				
				_connectionString = value;
				_database = new SqlDatabase(value);
			}
		}
		
		///<summary>
		///	Gets or sets the provider invariant name.
		///</summary>
		public string InvariantProviderName
		{
			get { return _invariantProviderName; }
			set { _invariantProviderName = value; }
		}
		#endregion
		
		#region Methods
		///<summary>
		///	Begins a transaction with the <see cref="IsolationLevel.ReadCommitted"/> isolation level.
		///</summary>
		public void BeginTransaction()
		{
			BeginTransaction(IsolationLevel.ReadCommitted);
		}
		
		///<summary>
		///	Opens a connection and begins a transaction on it with the specified isolation level.
		///</summary>
		///<param name="isolationLevel">One of the <see cref="IsolationLevel"/> values.</param>
		///<exception cref="InvalidOperationException">A transaction is already open.</exception>
		public void BeginTransaction(IsolationLevel isolationLevel)
		{
			lock (_syncRoot)
			{
				if (_disposed)
					throw new ObjectDisposedException("TransactionManager");
				if (IsOpen)
					throw new InvalidOperationException("A transaction is already open.");
				
				_connection = _database.CreateConnection();
				try
				{
					_connection.Open();
					_transaction = _connection.BeginTransaction(isolationLevel);
				}
				catch
				{
					// A failed begin leaves nothing open behind it.
					CloseConnection();
					throw;
				}
			}
		}
		
		///<summary>
		///	Commits the transaction and closes its connection.
		///</summary>
		///<exception cref="InvalidOperationException">No transaction is open.</exception>
		public void Commit()
		{
			lock (_syncRoot)
			{
				if (!IsOpen)
					throw new InvalidOperationException("No transaction is open to commit.");
				
				try
				{
					_transaction.Commit();
				}
				finally
				{
					CloseConnection();
				}
			}
		}
		
		///<summary>
		///	Rolls the transaction back and closes its connection.
		///</summary>
		///<exception cref="InvalidOperationException">No transaction is open.</exception>
		public void Rollback()
		{
			lock (_syncRoot)
			{
				if (!IsOpen)
					throw new InvalidOperationException("No transaction is open to roll back.");
				
				try
				{
					_transaction.Rollback();
				}
				finally
				{
					CloseConnection();
				}
			}
		}
		
		///<summary>
		///	Rolls back a transaction that is still open and releases the connection.
		///</summary>
		public void Dispose()
		{
			lock (_syncRoot)
			{
				if (_disposed)
					return;
				
				try
				{
					if (IsOpen)
						_transaction.Rollback();
				}
				finally
				{
					CloseConnection();
					_disposed = true;
				}
			}
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases the transaction and the connection.
		/// </summary>
		private void CloseConnection()
		{
			if (_transaction != null)
			{
				_transaction.Dispose();
				_transaction = null;
			}
			if (_connection != null)
			{
				_connection.Dispose();
				_connection = null;
			}
		}
		#endregion
	}
}
