#region Using Directives
using System;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
#endregion

namespace DBtiketTool.Servise
{
	/// <summary>
	/// The ambient connection scope of the service layer: one per thread. It hands the services
	/// the configured data provider and holds the transaction that service calls on this thread
	/// share while it is open.
	/// </summary>
	[CLSCompliant(true)]
	public sealed class ConnectionScope
	{
		#region Fields

		/// <summary>
		/// The scope of the current thread, created on first use.
		/// </summary>
		[ThreadStatic]
		private static ConnectionScope current;

		/// <summary>
		/// The transaction of this scope; null until a service call creates one.
		/// </summary>
		private TransactionManager transactionManager;

		#endregion Fields

		#region Constructors

		/// <summary>
		/// Creates a new <see cref="ConnectionScope"/> instance.
		/// </summary>
		private ConnectionScope()
		{
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// Gets the connection scope of the current thread.
		/// </summary>
		public static ConnectionScope Current
		{
			get
			{
				if (current == null)
					current = new ConnectionScope();
				return current;
			}
		}

		/// <summary>
		/// Gets the data provider the services of this scope work with: the default provider of
		/// <see cref="DataRepository"/>, as configured in the netTiersService section.
		/// </summary>
		public NetTiersProvider DataProvider
		{
			get { return DataRepository.Provider; }
		}

		/// <summary>
		/// Gets whether this scope holds an open transaction.
		/// </summary>
		public bool HasTransaction
		{
			get { return transactionManager != null && transactionManager.IsOpen; }
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Returns the open transaction of the current scope, or begins a new one on the current
		/// data provider when there is none.
		/// </summary>
		/// <returns>The open <see cref="TransactionManager"/> of the current scope.</returns>
		public static TransactionManager ValidateOrCreateTransaction()
		{
			return ValidateOrCreateTransaction(true);
		}

		/// <summary>
		/// Returns the open transaction of the current scope. When there is none, a new one is begun
		/// if <paramref name="isTransactional"/> is true; otherwise null is returned and the provider
		/// runs the call on a connection of its own, committed as it runs.
		/// </summary>
		/// <param name="isTransactional">If True opens a transaction when the scope has none.</param>
		/// <returns>The open <see cref="TransactionManager"/>, or null.</returns>
		public static TransactionManager ValidateOrCreateTransaction(bool isTransactional)
		{
			ConnectionScope scope = Current;
			if (scope.HasTransaction)
				return scope.transactionManager;

			if (scope.transactionManager != null)
			{
				// the previous transaction was committed or rolled back: release it
				scope.transactionManager.Dispose();
				scope.transactionManager = null;
			}

			if (!isTransactional)
				return null;

			TransactionManager transactionManager = scope.DataProvider.CreateTransaction();
			transactionManager.BeginTransaction();
			scope.transactionManager = transactionManager;
			return transactionManager;
		}

		#endregion Methods
	}
}
