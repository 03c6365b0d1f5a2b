#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Security;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;

using DBtiketTool.Data;
using DBtiketTool.Entities;
using DBtiketTool.Data.Bases;

#endregion

namespace DBtiketTool.Servise
{		
	/// <summary>
	///	The base service implementation of the <see cref="TbPelunasanHutangService"/> class.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class TbPelunasanHutangServiceBase : ServiceBase<TbPelunasanHutang, TbPelunasanHutangKey>
	{		
		#region Constants
	
		/// <summary>
		/// Every catch block passes failures to the Enterprise Library exception handling policy
		/// with this name. Whether an error is rethrown or swallowed depends on that policy's
		/// configuration.
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		/// <summary>
		/// This is passed to ConnectionScope.ValidateOrCreateTransaction by almost every method
		/// here. Changing it changes the transaction behaviour of the whole service at once.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		/// <summary>
		/// This is the row cap for every convenience overload that takes no paging arguments.
		/// GetAll(), Find(whereClause), GetPaged(out) and the single-row Get all read rows 0 to
		/// 10000 at most.
		/// </summary>
		private static readonly int defaultMaxRecords = 10000;
		#endregion


	    /// <summary>
		/// Creates a new <see cref="TbPelunasanHutang"/> instance.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="_noInvoice"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_noTransaksi"></param>
		/// <param name="_pelunasan"></param>
		/// <param name="_keterangan"></param>
		/// <param name="_tanggal"></param>
		/// <param name="_pembayaran"></param>
		public static TbPelunasanHutang CreateTbPelunasanHutang(string _noBukti, string _noInvoice, string _noAkun, string _noTransaksi, System.Decimal? _pelunasan, string _keterangan, System.DateTime? _tanggal, string _pembayaran)
		{
			TbPelunasanHutang entity = new TbPelunasanHutang();
			entity.NoBukti = _noBukti;
			entity.NoInvoice = _noInvoice;
			entity.NoAkun = _noAkun;
			entity.NoTransaksi = _noTransaksi;
			entity.Pelunasan = _pelunasan;
			entity.Keterangan = _keterangan;
			entity.Tanggal = _tanggal;
			entity.Pembayaran = _pembayaran;
			return entity;
		}





		#region SecurityContext
		/// <summary>
		/// This is static, so one security context is shared by every instance of this service and
		/// its subclasses. A rule changed on it applies to all of them.
		/// </summary>
		private static SecurityContext<TbPelunasanHutang> securityContext = new SecurityContext<TbPelunasanHutang>();
		public static SecurityContext<TbPelunasanHutang> SecurityContext
		{			
			get { return TbPelunasanHutangServiceBase.securityContext; }
		}
		#endregion

		#region Get methods

		/// <summary>
		///	Gets an instance of <see cref="TbPelunasanHutang"/> from the persistence store.
		/// </summary>
		/// <returns>An instance of <see cref="TbPelunasanHutang"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override TbPelunasanHutang Get(TbPelunasanHutangKey key)
		{		
			#region  Implementation methods

			// The composite key is split into its four parts, so lookups by key and by parts share
			// one code path and one authorization name.
			return GetByNoBuktiNoInvoiceNoAkunNoTransaksi(key.NoBukti, key.NoInvoice, key.NoAkun, key.NoTransaksi);
	
			#endregion
		}

		/// <summary>
		///	Gets an instance of <see cref="TbPelunasanHutang"/> from the persistence store.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="_noInvoice"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_noTransaksi"></param>
		/// <returns>An instance of <see cref="TbPelunasanHutang"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TbPelunasanHutang GetByNoBuktiNoInvoiceNoAkunNoTransaksi(string _noBukti, string _noInvoice, string _noAkun, string _noTransaksi)
		{		
			#region  Implementation methods

			// The total count from the paged overload is discarded. Only the single entity matters
			// here.
			int count = -1;
			// A single-row lookup is routed through the paged overload with start 0 and the
			// default cap, so it passes the same security check and transaction handling.
			return GetByNoBuktiNoInvoiceNoAkunNoTransaksi(_noBukti, _noInvoice, _noAkun, _noTransaksi, 0, defaultMaxRecords, out count);

			#endregion
		}
		
		
		/// <summary>
		///	Gets an instance of <see cref="TbPelunasanHutang"/> from the persistence store.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="_noInvoice"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_noTransaksi"></param>
		/// <returns>An instance of <see cref="TbPelunasanHutang"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TbPelunasanHutang GetByNoBuktiNoInvoiceNoAkunNoTransaksi(string _noBukti, string _noInvoice, string _noAkun, string _noTransaksi, int start, int pageLength, out int totalCount)
		{		
			#region  Implementation methods

			// Authorization is checked before any connection or transaction is touched. A refusal
			// therefore never reaches the rollback path in the catch block.
			SecurityContext.IsAuthorized("GetByNoBuktiNoInvoiceNoAkunNoTransaksi");
			// The out parameter must be assigned on every path. It stays -1 if the provider call
			// fails and the exception policy swallows the error, so callers can tell that no count
			// was produced.
			totalCount = -1;
			// Null is returned when no matching row exists, or when an error is swallowed by the
			// exception policy.
			TbPelunasanHutang _tbPelunasanHutang = null;
			TransactionManager _transactionManager = null;
			NetTiersProvider _currentCP = null;
			try
			{				
				// Read methods open or join a transaction but never commit it. Any transaction
				// this creates is left to the connection scope.
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_currentCP = ConnectionScope.Current.DataProvider;
				_tbPelunasanHutang = _currentCP.TbPelunasanHutangProvider.GetByNoBuktiNoInvoiceNoAkunNoTransaksi(_transactionManager, _noBukti, _noInvoice, _noAkun, _noTransaksi, start, pageLength, out totalCount);
        
			}
			catch (Exception _ex)
			{
				// A rollback is only attempted on an open transaction. It can be null if
				// ConnectionScope itself threw, or already closed by the provider.
				if (_transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Rollback();
				}
				
                // HandleException returning true means the policy asks for a rethrow. The bare
                // throw keeps the original stack trace. Otherwise execution falls through and the
                // method returns its default value.
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) { throw; }
			}
			
         
			return _tbPelunasanHutang;
			#endregion
		}
		
		#region GetAll

		/// <summary>
		/// Gets All TbPelunasanHutang objects.
		/// </summary>
		/// <returns>A <see cref="List{TbPelunasanHutang}"/> instance.</returns>
		public override TList<TbPelunasanHutang> GetAll()
		{
			#region  Implementation methods

			int count = -1;
			// GetAll without paging is limited to the first 10000 rows. The total count is
			// dropped.
			return GetAll(0, defaultMaxRecords, out count);

			#endregion
		}
		
		
		/// <summary>
		/// Gets All TbPelunasanHutang objects.
		/// </summary>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <param name="totalCount"></param>
		/// <returns>A <see cref="List{TbPelunasanHutang}"/> instance.</returns>
		public virtual TList<TbPelunasanHutang> GetAll(int start, int pageLength, out int totalCount)
		{
			#region  Implementation methods

			SecurityContext.IsAuthorized("GetAll");
			// This stays -1 if the provider fails and the error is swallowed.
			totalCount = -1;
			TList<TbPelunasanHutang> _tbPelunasanHutangCollection = null;
			TransactionManager _transactionManager = null;
			NetTiersProvider _currentCP = null;

			try
			{				
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_currentCP = ConnectionScope.Current.DataProvider;
				_tbPelunasanHutangCollection = _currentCP.TbPelunasanHutangProvider.GetAll(_transactionManager, start, pageLength, out totalCount);
			}
			catch (Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			
         
			// This is null if the read failed and the exception policy did not rethrow.
			return _tbPelunasanHutangCollection;
			#endregion
		}
		
		#endregion

		#region GetPaged

		/// <summary>
		/// Gets a page of TbPelunasanHutang objects.
		/// </summary>
		/// <param name="totalCount">total number of items in the result if the page was set 0,0</param>
		/// <returns>A <see cref="List{TbPelunasanHutang}"/> instance.</returns>
		public virtual TList<TbPelunasanHutang> GetPaged(out int totalCount)
		{
			#region  Implementation methods

			// Null where and order clauses mean an unfiltered, unordered page of up to 10000 rows.
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);

			#endregion
		}
		
		/// <summary>
		/// Gets a page of TbPelunasanHutang objects.
		/// </summary>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <param name="totalCount">total number of items in the result if the page was set 0,0</param>
		/// <returns>A <see cref="List{TbPelunasanHutang}"/> instance.</returns>
		public virtual TList<TbPelunasanHutang> GetPaged(int start, int pageLength, out int totalCount)
		{
			#region  Implementation methods

			return GetPaged(null, null, start, pageLength, out totalCount);

			#endregion
		}
		
		/// <summary>
		///	Gets a page of TbPelunasanHutang objects.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the TbPelunasanHutang objects to return.</param>
		/// <param name="orderBy">Specifies the order of the TbPelunasanHutang objects to return.</param>
		/// <param name="start">Specifies the row there paging starts.</param>
		/// <param name="pageLength">Specifies the size of the page.</param>
		/// <param name="totalCount">total number of items in the result if the page was set 0,0</param>		
		/// <returns>A <see cref="List{TbPelunasanHutang}"/> instance.</returns>
		public override TList<TbPelunasanHutang> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			#region  Implementation methods

			SecurityContext.IsAuthorized("GetPaged");
			// This is the total number of matching rows, reported by the provider independently of
			// the page size. It stays -1 after a swallowed error.
			totalCount = -1;
			TList<TbPelunasanHutang> _tbPelunasanHutangCollection = null;
			TransactionManager _transactionManager = null;
			NetTiersProvider _currentCP = null;

			try
			{				
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_currentCP = ConnectionScope.Current.DataProvider;
				_tbPelunasanHutangCollection = _currentCP.TbPelunasanHutangProvider.GetPaged(_transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			
         
			return _tbPelunasanHutangCollection;
			#endregion
		}


        /// <summary>
        /// Count all TbPelunasanHutang objects matching a given <paramref name="whereClause"/>.
        /// </summary>
        /// <param name="whereClause">The <see cref="SqlFilter{TbPelunasanHutang}"/> instance to count.</param>
        /// <param name="totalCount"> total number of items in the result</param>
        /// <returns>A <see cref="int"/> instance.</returns>
        public int GetTotalItems(string whereClause, out int totalCount)
        {
            #region  Implementation methods

            // A full page is fetched only to get the out count. The returned rows are thrown away,
            // so this costs a real query of up to 10000 rows.
            this.GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);

            // The count is also returned as the method result. The return value and the out
            // parameter always match.
            return totalCount;
            #endregion
        }
		
		#endregion
		
		#region Find

		/// <summary>
		/// Gets a page of TbPelunasanHutang objects from the persistence store based on the supplied whereClause.
		/// </summary>
		/// <param name="whereClause">The search criteria.</param>
		/// <returns>A <see cref="TList{TbPelunasanHutang}"/> instance.</returns>
		public virtual TList<TbPelunasanHutang>Find(string whereClause)
		{
			#region  Implementation methods

			int count = -1;
			// The count from the paged Find is discarded. The result holds at most 10000 rows.
			return this.Find(whereClause, 0, defaultMaxRecords, out count);

			#endregion
		}
		
		/// <summary>
		/// Gets a page of TbPelunasanHutang objects from the persistence store based on the supplied whereClause.
		/// </summary>
		/// <param name="whereClause">The search criteria.</param>
		/// <param name="start">The page start index</param>
		/// <param name="pageLength">The number of rows to return</param>
		/// <param name="totalCount">total number of items in the result if the page was set 0,0</param>
		/// <returns>A <see cref="TList{TbPelunasanHutang}"/> instance.</returns>
		public override TList<TbPelunasanHutang> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			#region  Implementation methods

			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			TList<TbPelunasanHutang> _tbPelunasanHutangCollection = null;
			TransactionManager _transactionManager = null;
			NetTiersProvider _currentCP = null;

			try
			{				
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_currentCP = ConnectionScope.Current.DataProvider;
				_tbPelunasanHutangCollection = _currentCP.TbPelunasanHutangProvider.Find(_transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			
         
			return _tbPelunasanHutangCollection;
			#endregion
		}

        /// <summary>
		/// Gets a page of TbPelunasanHutang objects from the persistence store based on the supplied <paramref name="parameters"/>.
		/// </summary>
		/// <param name="parameters">the collection of <see cref="IParameterCollection"/> instance.</param>
		/// <returns>A <see cref="TList{TbPelunasanHutang}"/> instance.</returns>
		public virtual TList<TbPelunasanHutang>Find(IFilterParameterCollection parameters)
        {
            // The cast to string picks the orderBy overload. A bare null would be ambiguous
            // between the string and ISortColumnCollection overloads.
            return Find(parameters, (string)null);
        }

        /// <summary>
		/// Gets a page of TbPelunasanHutang objects from the persistence store based on the supplied <paramref name="parameters"/>.
		/// </summary>
		/// <param name="parameters">the collection of <see cref="IParameterCollection"/> instance.</param>
		/// <param name="sortColumns">the collection of <see cref="ISortColumnCollection"/>.</param>
		/// <returns>A <see cref="TList{TbPelunasanHutang}"/> instance.</returns>
		public virtual TList<TbPelunasanHutang>Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
        {
            // The sort columns are turned into an order-by string. A null sortColumns throws here,
            // before the authorization check runs.
            return Find(parameters, sortColumns.ToString());
        }

		/// <summary>
		/// Gets a page of TbPelunasanHutang objects from the persistence store based on the supplied <paramref name="parameters"/>.
		/// </summary>
		/// <param name="parameters">the collection of <see cref="IParameterCollection"/> instance.</param>
		/// <param name="orderBy">the string containing characterizing order.</param>
		/// <returns>A <see cref="TList{TbPelunasanHutang}"/> instance.</returns>
		public virtual TList<TbPelunasanHutang> Find(IFilterParameterCollection parameters, string orderBy)
        {
            // The count is thrown away. The call is capped at the default 10000 rows starting at
            // 0.
            int count = 0;
            return Find(parameters, orderBy, 0, defaultMaxRecords, out count);            
        }
        
        
        /// <summary>
		/// Gets a page of TbPelunasanHutang objects from the persistence store based on the supplied <paramref name="parameters"/>.
		/// </summary>
		/// <param name="parameters">the collection of <see cref="IParameterCollection"/> instance.</param>
		/// <param name="sortColumns">the collection of <see cref="ISortColumnCollection"/> instance.</param>
		/// <param name="start">the start index to be used.</param>
		/// <param name="pageLength">the number of record to be retrived.</param>
		/// <param name="count">number of records that match the search total number of items</param>
		/// <returns>A <see cref="TList{TbPelunasanHutang}"/> instance.</returns>
		public virtual TList<TbPelunasanHutang> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
            // A null sortColumns throws here, before any authorization check or transaction.
            return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		} 
		
		/// <summary>
		/// Gets a page of TbPelunasanHutang objects from the persistence store based on the supplied <paramref name="parameters"/>.
		/// </summary>
		/// <param name="parameters">the collection of <see cref="IParameterCollection"/> instance.</param>
		/// <param name="orderBy">the string containing characterizing order.</param>
		/// <param name="start">the start index to be used.</param>
		/// <param name="pageLength">the number of record to be retrived.</param>
		/// <param name="count">number of records that match the search total number of items</param>
		/// <returns>A <see cref="TList{TbPelunasanHutang}"/> instance.</returns>
		public virtual TList<TbPelunasanHutang> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			#region  Implementation methods

			SecurityContext.IsAuthorized("Find");
			// This stays -1 if the search fails and the policy swallows the error.
			count = -1;
			TransactionManager _transactionManager = null;
			TList<TbPelunasanHutang> _tbPelunasanHutangCollection = null;
			NetTiersProvider _currentCP = null;

			try
			{				
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_currentCP = ConnectionScope.Current.DataProvider;
				_tbPelunasanHutangCollection = _currentCP.TbPelunasanHutangProvider.Find(_transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch (Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Rollback();
				}

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			return _tbPelunasanHutangCollection;
			#endregion
		}
		#endregion		
		#endregion
		#region Insert methods
        
        #region Insert
        
        /// <summary>
        /// Inserts an instance of <see cref="TbPelunasanHutang"/> class into the persistence store.
        /// </summary>
        /// <param name="entity">An instance of <see cref="TbPelunasanHutang"/> class to insert.</param>
        /// <returns>true if the entity was inserted into the database, otherwise false.</returns>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public override bool Insert(TbPelunasanHutang entity)
        {
         
			#region  Implementation methods

			// Write methods check permission first, then validity, and only then open a
			// transaction. An invalid entity throws EntityNotValidException directly and never
			// goes through the exception policy.
			SecurityContext.IsAuthorized("Insert");
			if (!entity.IsValid) { throw new EntityNotValidException(entity, "Insert", entity.Error); }
			bool success = false;
			bool hasTransaction = false;
			TransactionManager _transactionManager = null;

			try
			{
				// This must be read before ValidateOrCreateTransaction. Afterwards a transaction
				// always exists, and the method could no longer tell whether it started one
				// itself.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentCP = ConnectionScope.Current.DataProvider;
				success = _currentCP.TbPelunasanHutangProvider.Insert(_transactionManager, entity);
				// The method commits only if it created the transaction. Inside a caller's
				// transaction, the commit is left to that caller so several calls can be committed
				// together.
				if (!hasTransaction && _transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Commit();
				}
				
			}
			catch (Exception _ex)
			{
				// A failure rolls back the transaction even when the caller opened it. Any earlier
				// work in the caller's transaction is discarded too.
				if (_transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Rollback();
				}
				
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			
			// This is false when the provider reported no insert, or when an error was swallowed
			// by the exception policy.
			return success;
			#endregion
		}

        /// <summary>
        /// Inserts a collection of TbPelunasanHutang objects into the datasource.
        /// </summary>        
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public virtual TList<TbPelunasanHutang> Insert(TList<TbPelunasanHutang> entityCollection)
        {
			SecurityContext.IsAuthorized("Insert");

			// The whole collection is validated before anything is written. One invalid entity
			// rejects the batch, and the error text lists the errors gathered from the list.
			if (!entityCollection.IsValid) { throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<TbPelunasanHutang>(entityCollection)); }
			bool hasTransaction = false;
			TransactionManager _transactionManager = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentCP = ConnectionScope.Current.DataProvider;
				// All entities are inserted in one transaction. A failure on any of them rolls
				// back the whole batch if this method owns the transaction.
				_currentCP.TbPelunasanHutangProvider.Insert(_transactionManager, entityCollection);
				if (!hasTransaction && _transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Commit();
				}
				
			}
			catch (Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			
			// The same collection instance that was passed in is returned, including after a
			// swallowed failure. Its return does not show that the rows were written.
			return entityCollection;
        }
		#endregion
		#endregion
        
		#region Update methods
		
		#region Update

        /// <summary>
        /// Updates an instance of <see cref="TbPelunasanHutang"/> class into the persistence store.
        /// </summary>
        /// <param name="entity">An instance of <see cref="TbPelunasanHutang"/> class to update.</param>
        /// <returns>true if the entity was updated into the database, otherwise false.</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public override bool Update(TbPelunasanHutang entity)
        {
			#region  Implementation methods

			SecurityContext.IsAuthorized("Update");
			// Validation happens before the transaction is opened, so a rejected update leaves no
			// transaction behind.
			if (!entity.IsValid) { throw new EntityNotValidException(entity, "Update", entity.Error); }
			bool success = false;
			bool hasTransaction = false;
			TransactionManager _transactionManager = null;

			try
			{
			    hasTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);				
				NetTiersProvider _currentCP = ConnectionScope.Current.DataProvider;
				success = _currentCP.TbPelunasanHutangProvider.Update(_transactionManager, entity);
				
				// The commit runs only when no transaction existed before this call. See the
				// matching check in Insert.
				if (!hasTransaction && _transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Commit();
				}
				
			}
			catch (Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Rollback();
				}
				
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			
			// This is false if the provider updated nothing or the error was swallowed.
			return success;
			#endregion
		}

        /// <summary>
        /// Updates a list of <see cref="TbPelunasanHutang"/> class into the persistence store.
        /// </summary>
        /// <param name="entityCollection"><see cref="TList{TbPelunasanHutang}"/> instance to update.</param>
        /// <returns>The updated <see cref="TList{TbPelunasanHutang}"/> instance.</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public virtual TList<TbPelunasanHutang> Update(TList<TbPelunasanHutang> entityCollection)
        {
			SecurityContext.IsAuthorized("Update");

			// Invalid items make the whole batch fail before any row is touched.
			if (!entityCollection.IsValid) { throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<TbPelunasanHutang>(entityCollection)); }
			bool hasTransaction = false;
			TransactionManager _transactionManager = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider _currentCP = ConnectionScope.Current.DataProvider;
				_currentCP.TbPelunasanHutangProvider.Update(_transactionManager, entityCollection);
				
				if (!hasTransaction && _transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Commit();
				}
				
			}
			catch (Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			
			// The caller's collection is returned as is, whether or not the update succeeded.
			return  entityCollection;
        }		

		#endregion

		#region Save
		
		/// <summary>
		/// Saves (insert or update) an instance of <see cref="TbPelunasanHutang"/> class into the persistence store.
		/// </summary>
		/// <param name="entity">An instance of <see cref="TbPelunasanHutang"/> class to save into the database.</param>
		/// <returns>The saved <see cref="TbPelunasanHutang"/> instance.</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public override TbPelunasanHutang Save(TbPelunasanHutang entity)
		{
			#region  Implementation methods

			SecurityContext.IsAuthorized("Save");
			// Save decides between insert and update in the provider. Validity is still required
			// before either path.
			if (!entity.IsValid) { throw new EntityNotValidException(entity, "Save", entity.Error); }
			bool hasTransaction = false;
			TransactionManager _transactionManager = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
                NetTiersProvider _currentCP = ConnectionScope.Current.DataProvider;
				_currentCP.TbPelunasanHutangProvider.Save(_transactionManager, entity);
				
				if (!hasTransaction && _transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Commit();
				}
				
			}
			catch (Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Rollback();
				}
				
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			
			// The same entity is returned. Any values the provider set on it during save are
			// visible here.
			return entity;
			#endregion
		}
		
		/// <summary>
		/// Saves (insert or update) a list of <see cref="TbPelunasanHutang"/> class into the persistence store.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{TbPelunasanHutang}"/> instance to save into the database.</param>
		/// <returns>The saved <see cref="TList{TbPelunasanHutang}"/> instance.</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public virtual TList<TbPelunasanHutang> Save(TList<TbPelunasanHutang> entityCollection)
		{
			#region  Implementation methods

			SecurityContext.IsAuthorized("Save");
			if (!entityCollection.IsValid) { throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<TbPelunasanHutang>(entityCollection)); }
			bool hasTransaction = false;
			TransactionManager _transactionManager = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider _currentCP = ConnectionScope.Current.DataProvider;
				_currentCP.TbPelunasanHutangProvider.Save(_transactionManager, entityCollection);
				
				if (!hasTransaction && _transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Commit();
				}
				
			}
			catch (Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Rollback();
				}
				
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			
			// The input collection is returned. A swallowed error cannot be told apart from
			// success through this value.
			return entityCollection;
			#endregion
		}
		
		#endregion
		#endregion	

		#region Delete methods

        /// <summary>
		/// Deletes an instance of <see cref="TbPelunasanHutang"/> class from the persistence store.
		/// </summary>
		/// <param name="entity">An instance of <see cref="TbPelunasanHutang"/> class to delete.</param>
		/// <returns>true if the entity was deleted from the database, otherwise false.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
        public override bool Delete(TbPelunasanHutang entity)
        {
			#region  Implementation methods

			SecurityContext.IsAuthorized("Delete");
			// Deleting by entity requires the entity to pass validation first. Deleting by key
			// values does not.
			if (!entity.IsValid) { throw new EntityNotValidException(entity, "Delete", entity.Error); }
			bool success = false;
			bool hasTransaction = false;
			TransactionManager _transactionManager = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider _currentCP = ConnectionScope.Current.DataProvider;
				success = _currentCP.TbPelunasanHutangProvider.Delete(_transactionManager, entity);
				
				if (!hasTransaction && _transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Commit();
				}
				
			}
			catch (Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Rollback();
				}
				
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			
			// This is false if no row was deleted or the error was swallowed.
			return success;
			#endregion
		}
		
		
		/// <summary>
		/// Deletes a list of <see cref="TbPelunasanHutang"/> class from the persistence store.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{TbPelunasanHutang}"/> instance to delete.</param>
		/// <returns>The deleted <see cref="TList{TbPelunasanHutang}"/> instance.</returns>
        [DataObjectMethod(DataObjectMethodType.Delete)]
        public virtual TList<TbPelunasanHutang> Delete(TList<TbPelunasanHutang> entityCollection)
		{
			#region  Implementation methods

			SecurityContext.IsAuthorized("Delete");
			// One invalid entity blocks deletion of the whole list.
			if (!entityCollection.IsValid) { throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<TbPelunasanHutang>(entityCollection)); }
			bool hasTransaction = false;
			TransactionManager _transactionManager = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider _currentCP = ConnectionScope.Current.DataProvider;
				_currentCP.TbPelunasanHutangProvider.Delete(_transactionManager, entityCollection);
				
				if (!hasTransaction && _transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Commit();
				}
				
			}
			catch (Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			
			return entityCollection;
			#endregion
		}
		
		/// <summary>
		/// Deletes based on primary key(s).
		/// </summary>
		/// <returns>Returns true if success.</returns>
 		public bool Delete(TbPelunasanHutangKey key)
		{
			// The key is split into its parts. Delete by key therefore skips entity validation, as
			// the overload below does.
			return Delete(key.NoBukti, key.NoInvoice, key.NoAkun, key.NoTransaksi);
		}
		
		/// <summary>
		/// Deletes based on primary key(s).
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="_noInvoice"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_noTransaksi"></param>
		/// <returns>Returns true if success.</returns>
        [DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(string _noBukti, string _noInvoice, string _noAkun, string _noTransaksi)
		{
			#region  Implementation methods

			// No validity check happens here. Only the four key values are sent to the provider.
			SecurityContext.IsAuthorized("Delete");
			bool success = false;
			bool hasTransaction = false;
			TransactionManager _transactionManager = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// This call uses the parameterless overload of ValidateOrCreateTransaction, unlike
				// the entity-based Delete methods, which pass noTranByDefault.
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider _currentCP = ConnectionScope.Current.DataProvider;
				// This is false when no row matches the four key values.
				success = _currentCP.TbPelunasanHutangProvider.Delete(_transactionManager, _noBukti, _noInvoice, _noAkun, _noTransaksi);
				if (!hasTransaction && _transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Commit();
				}
				
			}
			catch (Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Rollback();
				}
				
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			
			return success;
			#endregion
		}	
		#endregion

		#region Custom Methods
		
		#region DeepLoad 		
		
		/// <summary>
		///	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///	Property collections only N Level Deep based on <see cref="DeepLoadType"/>.
		/// </summary>
        /// <param name="_noBukti"></param>
        /// <param name="_noInvoice"></param>
        /// <param name="_noAkun"></param>
        /// <param name="_noTransaksi"></param>
        /// <param name="deep">Boolean. if TRUE I loads all nested properties</param>
        /// <param name="deepLoadType">Includes all or Excludes Includes all or Excludes what is specified in the type</param>
		/// <param name="childTypes">TbPelunasanHutang Type Array To Exclude or Include to Deep Load</param>
        /// <returns><see cref="TbPelunasanHutang"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TbPelunasanHutang DeepLoadByNoBuktiNoInvoiceNoAkunNoTransaksi(string _noBukti, string _noInvoice, string _noAkun, string _noTransaksi, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region  Implementation methods

			// The deep-load permission name is checked here, and the nested Get and DeepLoad calls
			// check their own names too. A caller needs all three permissions.
			SecurityContext.IsAuthorized("DeepLoadByNoBuktiNoInvoiceNoAkunNoTransaksi");
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The lookup runs through the single-row Get, so it carries that method's
			// authorization, transaction and error handling.
			TbPelunasanHutang ret = GetByNoBuktiNoInvoiceNoAkunNoTransaksi(_noBukti, _noInvoice, _noAkun, _noTransaksi);
			// Children are loaded only when a row was found. Null is returned unchanged when
			// nothing matches.
			if (ret != null) DeepLoad(ret, deep, deepLoadType, childTypes);
			return ret;
			#endregion
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object based on the <see cref="DeepLoadType"/> specified
		/// to Exclude or Include object types.
		/// <para>You also have the option to ambush performance if your application require it to include or exclude specific nested child property collections that could
		/// really help reduce the amount of data that is sent over from the database based on types.</para>
		/// </summary>
		/// <param name="entity"><see cref="IEntity"/> instance this method extends.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbPelunasanHutang entity)
		{
			#region  Implementation methods

			// This loads one level, because deep is false, with no type filter. An empty include
			// list is passed as Type.EmptyTypes.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);

			#endregion
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object based on the <see cref="DeepLoadType"/> specified
		/// to Exclude or Include object types.
		/// <para>You also have the option to ambush performance if your application require it to include or exclude specific nested child property collections that could
		/// really help reduce the amount of data that is sent over from the database based on types.</para>
		/// </summary>
		/// <param name="entity"><see cref="IEntity"/> instance this method extends.</param>
        /// <param name="deep">Boolean. if TRUE I loads all nested properties</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbPelunasanHutang entity, bool deep)
		{
			#region  Implementation methods

			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);

			#endregion
		}
		
        /// <summary>
        /// Deep Loads the <see cref="TbPelunasanHutang"/> object with criteria based of the child 
        /// Property collections only N Level Deep based on <see cref="DeepLoadType"/>.
        /// </summary>
        /// <param name="entity"><see cref="IEntity"/> instance this method extends.</param>
        /// <param name="deep">Boolean. if TRUE I loads all nested properties</param>
        /// <param name="deepLoadType">Includes all or Excludes Includes all or Excludes what is specified in the type</param>
		/// <param name="childTypes">TbPelunasanHutang Type Array To Exclude or Include to Deep Load</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbPelunasanHutang entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region  Implementation methods

			// Deep loading fills in child properties on the given entity in place and returns
			// nothing. Results are only visible on the passed object.
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager _transactionManager = null;
			NetTiersProvider _currentCP = null;

			try
			{				
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_currentCP = ConnectionScope.Current.DataProvider;
				// The entity is modified directly by the provider. After a swallowed error it may
				// be only partly loaded.
				_currentCP.TbPelunasanHutangProvider.DeepLoad(_transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			#endregion
		}
		
		/// <summary>
		/// Deep Loads the collection of <see cref="TbPelunasanHutang"/> object.
		/// </summary>		
		/// <param name="entityCollection"><see cref="TList{TbPelunasanHutang}"/> instance to deep load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<TbPelunasanHutang> entityCollection)
		{
			#region  Implementation methods

			// One level is loaded for every entity in the list, with no type filter.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);

			#endregion
		}
		
		/// <summary>
		/// Deep Loads the collection of <see cref="TbPelunasanHutang"/> object.
		/// </summary>		
		/// <param name="entityCollection"><see cref="TList{TbPelunasanHutang}"/> instance to deep load.</param>
        /// <param name="deep">Boolean. if TRUE I loads all nested properties</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<TbPelunasanHutang> entityCollection, bool deep)
		{
			#region  Implementation methods

			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);

			#endregion
		}
		
        /// <summary>
        /// Deep Loads the <see cref="TList&lt;TbPelunasanHutang&gt;"/> object with criteria based of the child 
        /// Property collections only N Level Deep based on <see cref="DeepLoadType"/>.
        /// </summary>
        /// <param name="entityCollection"><see cref="TList{T}"/> instance to deep load.</param>
        /// <param name="deep">Boolean. if TRUE I loads all nested properties</param>
        /// <param name="deepLoadType">Includes all or Excludes Includes all or Excludes what is specified in the type</param>
		/// <param name="childTypes">TbPelunasanHutang Type Array To Exclude or Include to Deep Load</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<TbPelunasanHutang> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region  Implementation methods

			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager _transactionManager = null;
			NetTiersProvider _currentCP = null;

			try
			{				
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_currentCP = ConnectionScope.Current.DataProvider;
				// All entities in the collection are loaded in place within the same transaction.
				_currentCP.TbPelunasanHutangProvider.DeepLoad(_transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			#endregion
		}
		#endregion

        #region DeepSave
		
        /// <summary>
        /// Deep Save the <see cref="TbPelunasanHutang"/> All Level.
        /// </summary>
		/// <param name="entity"><see cref="TbPelunasanHutang"/> instance to deep save.</param>
		/// <returns>Returns true if success.</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public override bool DeepSave(TbPelunasanHutang entity)
        {
			#region  Implementation methods

			// Saves the entity and its children with no type filter.
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);

			#endregion
        }
		
        /// <summary>
        /// Deep Save the <see cref="TbPelunasanHutang"/> based on <see cref="DeepSaveType"/>.
        /// </summary>
		/// <param name="entity"><see cref="TbPelunasanHutang"/> instance to deep save.</param>
		/// <param name="deepSaveType">Includes all or Excludes Includes all or Excludes what is specified in the type.</param>
		/// <param name="childTypes"><see cref="Type"/> Array To Exclude or Include to Deep Save.</param>
		/// <returns>Returns true if success.</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public override bool DeepSave(TbPelunasanHutang entity, DeepSaveType deepSaveType, params Type[] childTypes)
        {
			#region  Implementation methods

			SecurityContext.IsAuthorized("DeepSave");
			// Unlike Save, the exception thrown here carries no error text, only the entity and
			// the operation name.
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
    
			bool success = false;
			bool hasTransaction = false;
			TransactionManager _transactionManager = null;
			NetTiersProvider _currentCP = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// This uses the parameterless ValidateOrCreateTransaction, as key-based Delete
				// does, rather than passing noTranByDefault.
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				_currentCP = ConnectionScope.Current.DataProvider;
				// The entity and the child objects chosen by deepSaveType and childTypes are
				// written in one transaction. A failure rolls back all of them.
				success = _currentCP.TbPelunasanHutangProvider.DeepSave(_transactionManager, entity, deepSaveType, childTypes);
				
				// The commit runs only when this call started the transaction. Inside a caller's
				// transaction, the parent and child writes wait for the caller's commit.
				if (!hasTransaction && _transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Commit();
				}
			}
			catch (Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Rollback();
				}
				
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			
			// This is false if the provider reported failure or the error was swallowed by the
			// exception policy.
			return success;
			#endregion
        }
        
        /// <summary>
        /// Deep Save the <see cref="TList&lt;TbPelunasanHutang&gt;"/> All Level.
        /// </summary>
		/// <param name="entityCollection"><see cref="TList{TbPelunasanHutang}"/> instance to deep save.</param>
		/// <returns>Returns true if success.</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public virtual bool DeepSave(TList<TbPelunasanHutang> entityCollection)
        {
			#region  Implementation methods

			// Deep-saves every entity in the list and all of its children with no type filter.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);

			#endregion
        }

        /// <summary>
        /// Deep Save the <see cref="TList&lt;TbPelunasanHutang&gt;"/> based on <see cref="DeepSaveType"/>.
        /// </summary>
		/// <param name="entityCollection"><see cref="TList{TbPelunasanHutang}"/> instance to deep save.</param>
		/// <param name="deepSaveType">Includes all or Excludes Includes all or Excludes what is specified in the type.</param>
		/// <param name="childTypes"><see cref="Type"/> Array To Exclude or Include to Deep Save.</param>
		/// <returns>Returns true if success.</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public override bool DeepSave(TList<TbPelunasanHutang> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
        {
			#region  Implementation methods

			SecurityContext.IsAuthorized("DeepSave");
			// The whole list is checked before any write. One invalid entity prevents saving any
			// of them.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}		
		    
			bool success = false;
			bool hasTransaction = false;
			TransactionManager _transactionManager = null;
			NetTiersProvider _currentCP = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				_currentCP = ConnectionScope.Current.DataProvider;
				// The whole list and its selected children go through one transaction. A failure
				// on any item undoes all of them when this method owns the transaction.
				success = _currentCP.TbPelunasanHutangProvider.DeepSave(_transactionManager, entityCollection, deepSaveType, childTypes);
				
				if (!hasTransaction && _transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Commit();
				}
			}
			catch (Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)
				{
					_transactionManager.Rollback();
				}
				
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			
			// This is the provider's success flag. It is false after a swallowed error.
			return success;
			#endregion
        }
        
        #endregion
		
		#endregion Custom Methods
	}
}
