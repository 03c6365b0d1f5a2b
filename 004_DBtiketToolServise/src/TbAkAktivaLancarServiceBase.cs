using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Security;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.Logging;

using System.Web;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities.Validation;
#pragma warning disable 1591

namespace DBtiketTool.Servise
{
	///<summary>
	/// An component proxy for the TbAkAktivaLancar Entity which by default utilize the ConnectionScope class and domain service architecture.
	///</summary>
	#region Database - DbDBtiket
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class TbAkAktivaLancarServiceBase : ServiceBase<TbAkAktivaLancar, TbAkAktivaLancarKey>
	{	
		/// <summary>
		/// Creates a new <see cref="TbAkAktivaLancarServiceBase"/> instance.
		/// </summary>
		public TbAkAktivaLancarServiceBase()
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="TbAkAktivaLancar"/> instance.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_tanggal"></param>
		/// <param name="_keterangan"></param>
		/// <param name="_debet"></param>
		/// <param name="_kredit"></param>
		/// <param name="_entryNum"></param>
		/// <param name="_bulan"></param>
		/// <param name="_tahun"></param>
		/// <returns>An instance of <see cref="TbAkAktivaLancar"/> class.</returns>
		public static TbAkAktivaLancar CreateTbAkAktivaLancar(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, System.Decimal? _debet, System.Decimal? _kredit, System.Int32? _entryNum, System.Int32? _bulan, System.Int32? _tahun)
		{
			TbAkAktivaLancar entity = new TbAkAktivaLancar();
			entity.NoBukti = _noBukti;
			entity.NoAkun = _noAkun;
			entity.Tanggal = _tanggal;
			entity.Keterangan = _keterangan;
			entity.Debet = _debet;
			entity.Kredit = _kredit;
			entity.EntryNum = _entryNum;
			entity.Bulan = _bulan;
			entity.Tahun = _tahun;
			return entity;
		}		

		#region Security Context
		
		/// <summary>
		/// The <see cref="SecurityContext"/> type to use for authorizing access to the service methods.
		/// </summary>
		private static SecurityContext<TbAkAktivaLancar> securityContext = new SecurityContext<TbAkAktivaLancar>();
		
		/// <summary>
		/// Provides authorization management functionality for the current context.
		/// </summary>
		public static SecurityContext<TbAkAktivaLancar> SecurityContext 
		{
			// A single static context is shared by every instance and thread using this service
			// type.
			get { return securityContext; }
		}
		
		#endregion
	
		#region Exception Policy
	
		/// <summary>
		/// The exception policy used to handle exceptions raised by the operations of this layer.
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		
		#endregion Exception Policy

		#region Transactions Configuration
		
		/// <summary>
		/// If True will open transactional connection by default for all operations done via this instance
		/// </summary>
		private static readonly bool noTranByDefault = false;
		
		#endregion Transactions Configuration
		#region Default Records
		
		/// <summary>
		/// The default number of records to return for queries.
		/// </summary>
		private static readonly int defaultMaxRecords = 10000;
		
		#endregion Default Records

		#region Get By Index Methods

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public override TbAkAktivaLancar Get(TbAkAktivaLancarKey key)
		{
			// Delegates to the index lookup, so authorization is checked under that method's name.
			return GetByNoBuktiNoAkunTanggalKeterangan(key.NoBukti, key.NoAkun, key.Tanggal, key.Keterangan);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index_TbAkAktivaLancar_PK index.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_tanggal"></param>
		/// <param name="_keterangan"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TbAkAktivaLancar GetByNoBuktiNoAkunTanggalKeterangan(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan)
		{
			// The out count from the paged overload is discarded; only the entity is returned.
			int count = -1;
			// A primary-key lookup matches at most one row, so the page is requested from row 0
			// with the default cap of 10000 rows.
			return GetByNoBuktiNoAkunTanggalKeterangan(_noBukti, _noAkun, _tanggal, _keterangan, 0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index_TbAkAktivaLancar_PK index.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_tanggal"></param>
		/// <param name="_keterangan"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]		
		public virtual TbAkAktivaLancar GetByNoBuktiNoAkunTanggalKeterangan(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByNoBuktiNoAkunTanggalKeterangan");
		
			// totalCount must be assigned before the try block because the out parameter has to be
			// definitely assigned even when the provider call throws and the exception is
			// swallowed; -1 then marks "no count obtained".
			totalCount = -1;
			TbAkAktivaLancar _TbAkAktivaLancar = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				// A transaction opened here joins the ambient ConnectionScope, so a later write in
				// the same scope reuses it.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataRepository = ConnectionScope.Current.DataProvider;
				// Read operations pass the transaction to the provider but never commit it; a
				// transaction this call opened stays open in the shared connection scope.
				_TbAkAktivaLancar = dataRepository.TbAkAktivaLancarProvider.GetByNoBuktiNoAkunTanggalKeterangan(transactionManager, _noBukti, _noAkun, _tanggal, _keterangan, start, pageLength, out totalCount);
			}
			catch (Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				// When the policy swallows the exception, the method returns null, so a null
				// result can mean either "no row for this key" or "a handled failure".
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return _TbAkAktivaLancar;
		}
		
		
				
		#endregion Get By Index Methods

		#region DataSource Methods

		/// <summary>
		/// Gets All rows from the DataSource.
		/// </summary>
		/// <returns>Returns a typed collection of Entity class.</returns>
		public override TList<TbAkAktivaLancar> GetAll()
		{
			int count = -1;
			// Returns at most 10000 rows; the true total goes to the discarded count.
			return GetAll(0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		/// Gets All rows from the DataSource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <param name="totalCount">out param for getting total count</param>
		/// <returns>Returns a typed collection of Entity class.</returns>
		public virtual TList<TbAkAktivaLancar> GetAll(int start, int pageLength, out int totalCount)
		{
			// Authorization is checked before any connection work starts.
			SecurityContext.IsAuthorized("GetAll");
				
			totalCount = -1;
			TList<TbAkAktivaLancar> _TbAkAktivaLancarCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataRepository = ConnectionScope.Current.DataProvider;
				// The provider sets totalCount to the full matching count, which may exceed
				// pageLength.
				_TbAkAktivaLancarCollection = dataRepository.TbAkAktivaLancarProvider.GetAll(transactionManager, start, pageLength, out totalCount);
				
				return _TbAkAktivaLancarCollection;
			}
			catch (Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			// Reached only when the exception policy swallowed a failure; a successful read
			// returns from inside the try block.
			return null;
		}
		
		/// <summary>
		/// Gets a page of data from the DataSource.
		/// </summary>
		/// <param name="totalCount">out parameter - Total records in the source.</param>
		/// <returns>Returns a typed collection of Entity class.</returns>
		public virtual TList<TbAkAktivaLancar> GetPaged(out int totalCount)
		{
			// Passing null for both the filter and the order leaves filtering and sorting to the
			// provider.
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);
		}
		
		/// <summary>
		/// Gets a page of data from the DataSource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <param name="totalCount">out parameter - Total records in the source.</param>
		/// <returns>Returns a typed collection of Entity class.</returns>
		public virtual TList<TbAkAktivaLancar> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		/// Gets a page of data from the DataSource.
		/// </summary>
		/// <param name="whereClause">The filter</param>
		/// <param name="orderBy">The Order By</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <param name="totalCount">out param for get total count</param>
		/// <returns>A collection of Entity.</returns>
		public override TList<TbAkAktivaLancar> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			// Every paged overload ends here, so this is the single authorization check for
			// "GetPaged".
			SecurityContext.IsAuthorized("GetPaged");
			
			totalCount = -1;
			TList<TbAkAktivaLancar> _TbAkAktivaLancarCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataRepository = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy are handed to the provider unchanged.
				_TbAkAktivaLancarCollection = dataRepository.TbAkAktivaLancarProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
				
				return _TbAkAktivaLancarCollection;
			}
			catch (Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			// Reached only when the exception policy swallowed a failure; callers receive null and
			// totalCount stays -1.
			return null;
		}
		

		/// <summary>
		/// Gets row from the datasource using a parameterized where clause.
		/// </summary>
		/// <param name="totalCount">out param - total records in table.</param>
		/// <returns>The number of items in TList </returns>
        public int GetTotalItems(string whereClause, out int totalCount)
		{
            // The page itself is discarded; only the total count reported by GetPaged is used.
            // With no order clause and the default cap of 10000 rows, totalCount still reflects
            // every row matching whereClause, since it is the total for the query rather than the
            // page size.
            GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);
			// Returns -1 if the read failed and the exception policy swallowed it.
			return totalCount;
		}	
        
		
		/// <summary>
		/// Gets rows from the datasource using a parameterized where clause.
		/// </summary>
		/// <param name="whereClause">The filter</param>
		/// <returns>A collection of Entity.</returns>
		public virtual TList<TbAkAktivaLancar> Find(string whereClause)
		{
			int count = -1;
			// Results are capped at 10000 rows; count holds the full match total.
			return Find(whereClause, 0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource using a parameterized where clause.
		/// </summary>
		/// <param name="whereClause">The filter</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <param name="totalCount">out param for total count</param>
		/// <returns>A collection of Entity.</returns>
        public override TList<TbAkAktivaLancar> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			
			totalCount = -1;
			TList<TbAkAktivaLancar> _TbAkAktivaLancarCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// whereClause is handed to the provider unchanged.
				_TbAkAktivaLancarCollection = dataRepository.TbAkAktivaLancarProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
				
				return _TbAkAktivaLancarCollection;
			}
			catch (Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			// Reached only when the exception policy swallowed a failure; callers receive null and
			// totalCount stays -1.
			return null;
		}
		
		/// <summary>
		/// Gets rows from the datasource using a parameterized where clause.
		/// </summary>
		/// <param name="parameters">Parameters of the query.</param>
		/// <returns>A collection of Entity.</returns>
		public virtual TList<TbAkAktivaLancar> Find(DBtiketTool.Data.IFilterParameterCollection parameters)
		{
			// The cast to string picks the string overload of Find, because a bare null would be
			// ambiguous between the string and ISortColumnCollection overloads.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// Gets rows from the datasource using a parameterized where clause and sort expression.
		/// </summary>
		/// <param name="parameters">Parameters of the query.</param>
		/// <param name="sortColumns">The sort expression.</param>
		/// <returns>A collection of Entity.</returns>
		public virtual TList<TbAkAktivaLancar> Find(DBtiketTool.Data.IFilterParameterCollection parameters, DBtiketTool.Data.ISortColumnCollection sortColumns)
		{
			// sortColumns is turned into an order-by string here, so it must not be null.
			return Find(parameters, sortColumns.ToString());
		}

    	
		/// <summary>
		/// Gets rows from the datasource using a parameterized where clause and sort expression.
		/// </summary>
		/// <param name="parameters">Parameters of the query.</param>
		/// <param name="orderBy">Sort expression.</param>
		/// <returns>A collection of Entity.</returns>
		public virtual TList<TbAkAktivaLancar> Find(DBtiketTool.Data.IFilterParameterCollection parameters, string orderBy)
		{
			// This count starts at 0, unlike the other overloads, but the called method overwrites
			// it with -1 before doing any work.
			int count = 0;
			return Find(parameters, orderBy, 0, defaultMaxRecords, out count);
		}
    	
    	
		/// <summary>
		/// Gets rows from the datasource using a IFilterParameterCollection.
		/// </summary>
		/// <param name="parameters">The IFilterParameterCollection collection to Find with.</param>
		/// <param name="sortColumns">The sort columns to find with.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <param name="count">The out param for count.</param>
		/// <returns>A collection of Entity.</returns>
		public virtual TList<TbAkAktivaLancar> Find(DBtiketTool.Data.IFilterParameterCollection parameters, DBtiketTool.Data.ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// sortColumns is turned into an order-by string here, so it must not be null.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource using a parameterized where clause, sort expression and IFilterParameterCollection.
		/// </summary>
		/// <param name="parameters">The IFilterParameterCollection collection to Find with.</param>
		/// <param name="orderBy">The orderBy clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <param name="count">The out param for count.</param>
		/// <returns>A collection of Entity.</returns>
		public virtual TList<TbAkAktivaLancar> Find(DBtiketTool.Data.IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
		
			// count is set before the try block so the out parameter stays -1 when a failure is
			// swallowed by the exception policy.
			count = -1;
			TransactionManager transactionManager = null;
			TList<TbAkAktivaLancar> _TbAkAktivaLancarCollection = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataRepository = ConnectionScope.Current.DataProvider;
				
				_TbAkAktivaLancarCollection = dataRepository.TbAkAktivaLancarProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
				
				return _TbAkAktivaLancarCollection;
			}
			catch (Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			// Reached only when the exception policy swallowed a failure; callers receive null and
			// count stays -1.
			return null;
		}
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts an TbAkAktivaLancar object.
		/// </summary>
		/// <remarks>
		///		After the object has been saved, the object is re-read from the database.
		///		If it has been modified, the Original_* properties represent the Primary Key values in the database.
		///		The Primary Key properties represent the Primary Key values as entered into the object object.
		/// </remarks>
		/// <param name="entity">the TbAkAktivaLancar instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(TbAkAktivaLancar entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// The entity must pass its own validation before any connection or transaction is
			// touched; an invalid entity throws EntityNotValidException carrying entity.Error, so
			// nothing reaches the provider and no rollback is needed.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Insert", entity.Error);

			
			bool retResult = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// HasTransaction is read before ValidateOrCreateTransaction so that it records
				// whether a caller had already opened a transaction. Reading it afterwards would
				// always see the transaction just created, and this method would then never commit
				// its own work.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				
				retResult = dataRepository.TbAkAktivaLancarProvider.Insert(transactionManager, entity);
				
				// Commit only when this call started the transaction. When the caller owns the
				// transaction (hasTransaction is true), committing is left to the caller, so
				// several service calls can share one unit of work.
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exc)
			{
				// Any failure rolls back the open transaction, including one the caller owns, so
				// the caller's earlier work in the same scope is undone as well.
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				// HandleException decides by the configured policy whether the exception is
				// rethrown. When it returns false the exception is swallowed and the method falls
				// through to its normal return, which here is false because retResult was never
				// set.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return retResult;
		}

		/// <summary>
		/// Inserts a InsertTbAkAktivaLancar collection.
		/// </summary>
		/// <param name="entityCollection">TbAkAktivaLancar collection to insert.</param>
		/// <returns>Returns inserted TbAkAktivaLancar collection object.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<TbAkAktivaLancar> Insert(TList<TbAkAktivaLancar> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// The whole collection is checked before anything is written, so a single invalid item
			// rejects the batch. The exception carries the errors gathered from every item in the
			// list.
			if (!entityCollection.IsValid) 
			{
			    throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<TbAkAktivaLancar>(entityCollection));
			}
		
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{				
				// HasTransaction is captured before the transaction is created, so that the commit
				// below happens only for a transaction this call opened.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// The provider's result is not kept. The same collection instance is returned,
				// with whatever changes the provider made to its items.
				dataRepository.TbAkAktivaLancarProvider.Insert(transactionManager, entityCollection);
				
				// All items are committed together, so a failure partway through rolls back every
				// item inserted by this call.
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			// Also returned when a failure was swallowed by the exception policy, so a returned
			// collection does not prove the insert succeeded.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing TbAkAktivaLancar object.
		/// </summary>
		/// <remarks>
		///		After the object has been saved, the object is re-read from the database.
		///		If it has been modified, the Original_* properties represent the Primary Key values in the database.
		///		The Primary Key properties represent the Primary Key values as entered into the object object.
		/// </remarks>
		/// <param name="entity">the TbAkAktivaLancar instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(TbAkAktivaLancar entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			// Validation happens before any transaction is opened; an invalid entity throws
			// without touching the database.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Update", entity.Error);

			
			bool retResult = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// HasTransaction is captured before the transaction is created, so that the commit
				// below happens only for a transaction this call opened.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				
				retResult = dataRepository.TbAkAktivaLancarProvider.Update(transactionManager, entity);
				
				// Commit only when this call started the transaction; otherwise the caller commits
				// or rolls back.
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				// When the policy swallows the exception, false is returned.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return retResult;
		}

		/// <summary>
		/// Updates a UpdateTbAkAktivaLancar collection.
		/// </summary>
		/// <param name="entityCollection">TbAkAktivaLancar collection to update.</param>
		/// <returns>Returns updated TbAkAktivaLancar collection object.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<TbAkAktivaLancar> Update(TList<TbAkAktivaLancar> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			// One invalid item rejects the whole batch before any row is updated.
			if (!entityCollection.IsValid) 
			{
			    throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<TbAkAktivaLancar>(entityCollection));
			}
        
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{				
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataRepository = ConnectionScope.Current.DataProvider;
				
				dataRepository.TbAkAktivaLancarProvider.Update(transactionManager, entityCollection);
				
				// All items are committed together, so a failure partway through rolls back every
				// item updated by this call.
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			// Also returned when a failure was swallowed by the exception policy, so a returned
			// collection does not prove the update succeeded.
			return entityCollection;
		}
		

		#endregion
		
		#region Save Methods
		
		/// <summary>
		/// 	Saves the TbAkAktivaLancar object.
		/// </summary>
		/// <param name="entity">The TbAkAktivaLancar instance to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override TbAkAktivaLancar Save(TbAkAktivaLancar entity)
		{						
			SecurityContext.IsAuthorized("Save");
			
			// Save checks validity like Insert and Update, before any connection work starts.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Save", entity.Error);

				
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;

				// The provider's return value is not used; the same entity instance is returned to
				// the caller.
				dataRepository.TbAkAktivaLancarProvider.Save(transactionManager, entity);
				
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			// Returned whether or not the save succeeded when the exception policy swallowed a
			// failure.
			return entity;
		}
		
		/// <summary>
		/// Save a TbAkAktivaLancar collection.
		/// </summary>
		/// <param name="entityCollection">TbAkAktivaLancar collection to save.</param>
		/// <returns>Returns saved TbAkAktivaLancar collection object.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<TbAkAktivaLancar> Save(TList<TbAkAktivaLancar> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			// One invalid item rejects the whole batch before anything is saved.
			if(!entityCollection.IsValid) 
			{
			    throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<TbAkAktivaLancar>(entityCollection));
			}
		        			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataRepository = ConnectionScope.Current.DataProvider;
				
				dataRepository.TbAkAktivaLancarProvider.Save(transactionManager, entityCollection);
				
				// All items are committed together, so a failure partway through rolls back every
				// item saved by this call.
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		#endregion

        #region Delete Methods

        /// <summary>
		/// 	Deletes a TbAkAktivaLancar object.
		/// </summary>
		/// <remarks>
		/// 	This version of the Delete operation finds the object in the data source
		/// 	and then removes it.
		/// </remarks>
		/// <param name="entity">the TbAkAktivaLancar instance.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(TbAkAktivaLancar entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Even a delete requires the entity to pass validation, so an entity with invalid
			// field values cannot be deleted through this overload. The key-based Delete overloads
			// skip this check.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Delete", entity.Error);

			bool retResult = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				
				retResult = dataRepository.TbAkAktivaLancarProvider.Delete(transactionManager, entity);
				
				// Commit only when this call started the transaction; otherwise the caller commits
				// or rolls back.
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return retResult;
		}

		/// <summary>
		/// Deletes a TbAkAktivaLancar collection.
		/// </summary>
		/// <param name="entityCollection">TbAkAktivaLancar collection to delete.</param>
		/// <returns>Returns the deleted TbAkAktivaLancar collection object.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<TbAkAktivaLancar> Delete(TList<TbAkAktivaLancar> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// One invalid item blocks the deletion of the whole batch.
			if (!entityCollection.IsValid) 
			{
			    throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<TbAkAktivaLancar>(entityCollection));
			}
		
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataRepository = ConnectionScope.Current.DataProvider;
				
				dataRepository.TbAkAktivaLancarProvider.Delete(transactionManager, entityCollection);
				
				// All items are committed together, so a failure partway through rolls back every
				// delete made by this call.
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

        /// <summary>
		/// 	Deletes a TbAkAktivaLancar object.
		/// </summary>
		/// <remarks>
		/// 	This version of the Delete operation finds the object in the data source
		/// 	and then removes it.
		/// </remarks>
		/// <param name="key">the TbAkAktivaLancar instance.</param>
        public bool Delete(TbAkAktivaLancarKey key)
		{
			// Deletes by the four-part primary key alone, with no entity validation.
			return Delete(key.NoBukti, key.NoAkun, key.Tanggal, key.Keterangan);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_tanggal"></param>
		/// <param name="_keterangan"></param>
		/// <remarks>
		/// 	This version of the Delete operation finds the object in the data source
		/// 	and then removes it.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan)
		{
			SecurityContext.IsAuthorized("Delete");
			
			bool retResult = false;
			bool hasTransaction  = false;
			TransactionManager transactionManager = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// This call uses the parameterless ValidateOrCreateTransaction overload, unlike
				// the other writes, which pass noTranByDefault.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				
				retResult = dataRepository.TbAkAktivaLancarProvider.Delete(transactionManager, _noBukti, _noAkun, _tanggal, _keterangan);
				
				// Commit only when this call started the transaction; otherwise the caller commits
				// or rolls back.
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return retResult;
		}

			

        #endregion

		#region Deep Loads
		
		/// <summary>
		///		Deep Load By One Key
		/// </summary>
		/// <remarks>
		///		Deep Loads the <see cref="TbAkAktivaLancar"/> object with criteria based of its Primary Key
		///		using the existing transaction if any.
		/// </remarks>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_tanggal"></param>
		/// <param name="_keterangan"></param>
		/// <param name="deep">
		///		Boolean - if true, all the one-to-many and many-to-many related entities will be retrieved recursively
		/// </param>
		/// <param name="deepLoadType">Type of Deep Load</param>
		/// <param name="childTypes">Array of child Types to load. the item types not in this array will not be loaded, so we can control loading to one-to-many, many-to-many, and many-to-one relationship or property types</param>
		/// <returns>Returns an instance of TbAkAktivaLancar.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TbAkAktivaLancar DeepLoadByNoBuktiNoAkunTanggalKeterangan(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByNoBuktiNoAkunTanggalKeterangan");
		
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
		
			// The lookup goes through the public Get method, so it is authorized and handled
			// separately from the deep load that follows.
			TbAkAktivaLancar entity = GetByNoBuktiNoAkunTanggalKeterangan(_noBukti, _noAkun, _tanggal, _keterangan);
			
			// A missing row returns null without attempting the deep load; the same happens when a
			// lookup failure was swallowed by the exception policy.
			if (entity != null)
			    DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

        /// <summary>
		/// Deep Loads the <see cref="TbAkAktivaLancar"/> object.
		/// </summary>
		/// <remarks>
		/// Deep Loads the <see cref="TbAkAktivaLancar"/> object
		/// using the existing transaction if any.
		/// This version will load only 1 level.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbAkAktivaLancar entity)
		{
			// deep is false, and the empty type array means no child types are listed.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		/// <summary>
		/// Deep Loads the <see cref="TbAkAktivaLancar"/> object.
		/// </summary>
		/// <remarks>
		/// Deep Loads the <see cref="TbAkAktivaLancar"/> object
		/// using the existing transaction if any. If this is a 
		/// transactionless start, we defer the commit until the end
		/// of the data access operation.
		/// </remarks>
		/// <param name="entity">The <see cref="TbAkAktivaLancar"/> instance to load.</param>
		/// <param name="deep">
		///		Boolean - if true, all the one-to-many and many-to-many related entities will be retrieved recursively
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbAkAktivaLancar entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TbAkAktivaLancar"/> object.
		/// </summary>
		/// <remarks>
		/// Deep Loads the <see cref="TbAkAktivaLancar"/> object
		/// using the existing transaction if any. If this is a 
		/// transactionless start, we defer the commit until the end
		/// of the data access operation.
		/// </remarks>
		/// <param name="entity">The <see cref="TbAkAktivaLancar"/> instance to load.</param>
		/// <param name="deep">
		///		Boolean - if true, all the one-to-many and many-to-many related entities will be retrieved recursively
		/// </param>
		/// <param name="deepLoadType">Type of Deep Load</param>
		/// <param name="childTypes">Array of child Types to load. the item types not in this array will not be loaded, so we can control loading to one-to-many, many-to-many, and many-to-one relationship or property types</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbAkAktivaLancar entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				// The deep load joins an existing transaction if one is open and never commits, so
				// it reads within the caller's unit of work.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.TbAkAktivaLancarProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				// A failing load rolls back the shared transaction, which also undoes any earlier
				// writes the caller made in the same scope.
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;TbAkAktivaLancar&gt;"/> object.
		/// </summary>
		/// <remarks>
		/// Deep Loads the <see cref="TList&lt;TbAkAktivaLancar&gt;"/> object
		/// using the existing transaction if any. If this is a 
		/// transactionless start, we defer the commit until the end
		/// of the data access operation.
		/// </remarks>
		/// <param name="entityCollection">The <see cref="TList&lt;TbAkAktivaLancar&gt;"/> instance to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<TbAkAktivaLancar> entityCollection)
		{
			// deep is false, and the empty type array means no child types are listed.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;TbAkAktivaLancar&gt;"/> object.
		/// </summary>
		/// <remarks>
		/// Deep Loads the <see cref="TList&lt;TbAkAktivaLancar&gt;"/> object
		/// using the existing transaction if any. If this is a 
		/// transactionless start, we defer the commit until the end
		/// of the data access operation.
		/// </remarks>
		/// <param name="entityCollection">The <see cref="TList&lt;TbAkAktivaLancar&gt;"/> instance to load.</param>
		/// <param name="deep">
		///		Boolean - if true, all the one-to-many and many-to-many related entities will be retrieved recursively
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<TbAkAktivaLancar> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;TbAkAktivaLancar&gt;"/> object.
		/// </summary>
		/// <remarks>
		/// Deep Loads the <see cref="TList&lt;TbAkAktivaLancar&gt;"/> object
		/// using the existing transaction if any. If this is a 
		/// transactionless start, we defer the commit until the end
		/// of the data access operation.
		/// </remarks>
		/// <param name="entityCollection">The <see cref="TList&lt;TbAkAktivaLancar&gt;"/> instance to load.</param>
		/// <param name="deep">
		///		Boolean - if true, all the one-to-many and many-to-many related entities will be retrieved recursively
		/// </param>
		/// <param name="deepLoadType">Type of Deep Load</param>
		/// <param name="childTypes">Array of child Types to load. the item types not in this array will not be loaded, so we can control loading to one-to-many, many-to-many, and many-to-one relationship or property types</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<TbAkAktivaLancar> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				// The deep load joins an existing transaction if one is open and never commits, so
				// it reads within the caller's unit of work.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.TbAkAktivaLancarProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		}

		#endregion
		
		#region DeepSave Methods

	    /// <summary>
        /// Deep Save the entire object graph of the TbAkAktivaLancar object with criteria based of its PK.
        /// </summary>
        /// <remarks>
        /// 	Please note that the all child object collection properties will be re-queried from the database
        /// </remarks>
		/// <param name="entity">A <see cref="TbAkAktivaLancar"/> instance</param>
		/// <returns>Returns true if operation is successful</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TbAkAktivaLancar entity)
		{
			// Saves with IncludeChildren and an empty child-type list.
			return DeepSave(
				entity, 
				DeepSaveType.IncludeChildren, 
				System.Type.EmptyTypes);
		}
		
		/// <summary>
        /// Deep Save
        /// </summary>
        /// <remarks>
        /// 	Please note that the all child object collection properties will be re-queried from the database
        /// </remarks>
		/// <param name="entity">A <see cref="TbAkAktivaLancar"/> instance</param>
		/// <param name="deepSaveType">Type of Deep Save</param>
		/// <param name="childTypes">Array of child Types to save. the item types not in this array will not be saved, so we can control saving to one-to-many, many-to-many, and many-to-one relationship or property types</param>
		/// <returns>Returns true if operation is successful</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TbAkAktivaLancar entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// Unlike Save, this exception is built without the entity's error text.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "DeepSave");
			
			bool retResult = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				// HasTransaction is captured before the transaction is created, so that the commit
				// below happens only for a transaction this call opened.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// This call uses the parameterless ValidateOrCreateTransaction overload, unlike
				// the simple writes, which pass noTranByDefault.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				dataRepository = ConnectionScope.Current.DataProvider;
				
				retResult = dataRepository.TbAkAktivaLancarProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// The whole object graph is committed at once, so a failure in any child rolls
				// back the parent as well.
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return retResult;
		}
		
		/// <summary>
        /// Deep Saves a <see cref="TList&lt;TbAkAktivaLancar&gt;"/> collection
        /// </summary>
	    /// <remarks>
        /// Deep Saves the object graph of the <see cref="TList&lt;TbAkAktivaLancar&gt;"/>
        /// using the existing transaction if any. If this is a transactionless start, we defer the 
        /// commit until the end of the data access operation. Please note that the all child object 
        /// collection properties will be re-queried from the database.
        /// </remarks>
		/// <param name="entityCollection">Collection of <see cref="TbAkAktivaLancar"/> instances.</param>
		/// <returns>Returns true if operation is successful</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<TbAkAktivaLancar> entityCollection)
		{
			return DeepSave(
				entityCollection,
				DeepSaveType.IncludeChildren,
				System.Type.EmptyTypes);
		}
		
		/// <summary>
        /// Deep Saves a <see cref="TList&lt;TbAkAktivaLancar&gt;"/> collection
        /// </summary>
	    /// <remarks>
        /// Deep Saves the object graph of the <see cref="TList&lt;TbAkAktivaLancar&gt;"/>
        /// using the existing transaction if any. If this is a transactionless start, we defer the 
        /// commit until the end of the data access operation. Please note that the all child object 
        /// collection properties will be re-queried from the database.
        /// </remarks>
		/// <param name="entityCollection">Collection of <see cref="TbAkAktivaLancar"/> instances.</param>
		/// <param name="deepSaveType">Type of Deep Save</param>
		/// <param name="childTypes">Array of child Types to save. the item types not in this array will not be saved, so we can control saving to one-to-many, many-to-many, and many-to-one relationship or property types</param>
		/// <returns>Returns true if operation is successful</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<TbAkAktivaLancar> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entityCollection.IsValid) 
			{
				// Unlike the other collection operations, this exception carries no per-item error
				// list.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool retResult = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				// HasTransaction is captured before the transaction is created, so that the commit
				// below happens only for a transaction this call opened.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				dataRepository = ConnectionScope.Current.DataProvider;
				retResult = dataRepository.TbAkAktivaLancarProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				// Every entity graph in the collection is committed together, or rolled back
				// together when any part fails.
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return retResult;
		}

		#endregion DeepSave Methods
	}
	#endregion
}
#pragma warning restore 1591
