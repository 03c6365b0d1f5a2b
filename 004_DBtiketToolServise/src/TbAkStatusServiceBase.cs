using System;
using System.ComponentModel;
using System.Data;
using System.Collections;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using System.Security.Principal;
using Microsoft.Practices.EnterpriseLibrary.Security;

namespace DBtiketTool.Servise
{
	/// <summary>
	/// This class is the base class for any <see cref="TbAkStatusService"/> implementation.
	/// It exposes methods to retrieve and persist <see cref="DBtiketTool.Entities.TbAkStatus"/> instances to/from a datasource.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class TbAkStatusServiceBase : ServiceBase<TbAkStatus, TbAkStatusKey>
	{
		#region Contructors

        /// <summary>
		/// Creates a new <see cref="TbAkStatusServiceBase"/> instance.
		/// </summary>
        public TbAkStatusServiceBase()
        {
        }

		#endregion Contructors
		
		#region Default instances
		
		/// <summary>
		/// Create a new <see cref="TbAkStatus"/> instance.
		/// </summary>
		/// <param name="_entryNum"></param>
		/// <param name="_bulan"></param>
		/// <param name="_tahun"></param>
		/// <param name="_status"></param>
		/// <returns>A new <see cref="TbAkStatus"/> instance.</returns>
		public static TbAkStatus CreateTbAkStatus(int _entryNum, string _bulan, System.Int32? _tahun, System.Int32? _status)
		{
			// Only sets fields; nothing is validated or saved until Insert or Save is called with
			// the entity.
			TbAkStatus item = new TbAkStatus();
			item.EntryNum = _entryNum;
			item.Bulan = _bulan;
			item.Tahun = _tahun;
			item.Status = _status;
			return item;
		}
				
		// Get the Security Context
		private static SecurityContext<TbAkStatus> securityContext = new SecurityContext<TbAkStatus>();
		
		/// <summary>
        /// Gets the security context.
        /// </summary>
		public static SecurityContext<TbAkStatus> SecurityContext
		{
			// One context is shared by every instance and thread because the field is static.
			get {return securityContext;}
		}
		
		#endregion Default instances

		#region Get By Index Methods
		
		/// <summary>
		///	Gets a <see cref="TbAkStatus"/> instance from the persistence store.
		///	The data is retrieved based on the pre-existing values of the 
		///	supplied key's properties.
		///	An explanation of each parameter follows.
		/// </summary>
		/// <param name="key">An instance of <see cref="TbAkStatusKey"/> that must be used to get the <see cref="TbAkStatus"/>.</param>
		/// <returns>An instance of <see cref="TbAkStatus"/> for access to TbAkStatus properties.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
        public override TbAkStatus Get(TbAkStatusKey key)
		{
			// The key's EntryNum is the only identifying field used, so the lookup by key and by
			// number behave the same.
			return GetByEntryNum(key.EntryNum);		
		}				

		/// <summary>
		///	Gets a  <see cref="TbAkStatus"/> instance from the persistence store.
		///	The data is retrieved based on the pre-existing values of the 
		///	supplied parameters.
		///	An explanation of each parameter follows.
		/// </summary>
        /// <param name="_entryNum"></param>
		/// <returns>An instance of <see cref="TbAkStatus"/> for access to TbAkStatus properties.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TbAkStatus GetByEntryNum(int _entryNum)
		{
			int count = -1;
			// The single-record lookup passes a 10000-row page, and the total count is computed
			// but thrown away.
			return GetByEntryNum(_entryNum, 0, defaultMaxRecords, out count);
		}

		/// <summary>
        ///	Gets a <see cref="TbAkStatus"/> instance from the persistence store.
		///	The data is retrieved based on the pre-existing values of the 
		///	supplied parameters.
		///	An explanation of each parameter follows.
		/// </summary>
        /// <param name="_entryNum"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">The number of rows that the query retrieved in total (regardless of the parameter values passed in for start and pageLength).</param>
		/// <returns> An instance of <see cref="TbAkStatus"/> for access to TbAkStatus properties.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TbAkStatus GetByEntryNum(int _entryNum, int start, int pageLength, out int totalCount)
		{
			// The authorization check runs before anything else and outside the try block, so a
			// denial is not routed through the exception policy and no transaction is opened.
			SecurityContext.IsAuthorized("GetByEntryNum");
			
			// Stays -1 when the query throws and the policy swallows the error, which tells the
			// caller apart from a real count of zero.
			totalCount = -1;
            
			// get a configured DataProvider
			TbAkStatus _tbak_status = null;
			TransactionManager _transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				// Joins the ambient transaction if one is active or creates one; reads never
				// commit, so a created transaction is left to the connection scope to finish.
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				// Returns null when no row has this entry number.
				_tbak_status = _dataProvider.TbAkStatusProvider.GetByEntryNum(_transactionManager, _entryNum, start, pageLength,out totalCount);
			}
			catch(Exception exp)
			{
				// Rollback runs on any open transaction, including one the caller opened in an
				// outer ConnectionScope, so a failed read here also rolls back the caller's
				// pending writes.
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				// Rethrows only when the exception policy asks for it; otherwise the exception is
				// swallowed and the method returns null, so callers must treat null as either "not
				// found" or "failed".
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return _tbak_status;				
		}
		
		#endregion
		
		#region Generic Get Methods
		
		/// <summary>
		///	Gets All <see cref="TbAkStatus"/> instances from the persistence store.
		/// </summary>        
		public override TList<TbAkStatus> GetAll()
		{
			int count = -1;
			return GetAll(0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Gets All <see cref="TbAkStatus"/> instances from the persistence store.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A strong typed <see cref="TList&lt;TbAkStatus&gt;"/> of <see cref="TbAkStatus"/> instances</returns>
		public virtual TList<TbAkStatus> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			
			totalCount = -1;
			
			// Get configured DataProvider
			TList<TbAkStatus> _tbak_statusCollection = null;			
			TransactionManager _transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				// Returns at most pageLength rows starting at start, while totalCount reports all
				// rows in the table regardless of the page.
				_tbak_statusCollection = _dataProvider.TbAkStatusProvider.GetAll(_transactionManager, start, pageLength, out totalCount);	
			}
			catch(Exception exp)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return _tbak_statusCollection;
		}
	
		/// <summary>
		///	Gets all <see cref="TbAkStatus"/> instances from the datasource.
		/// </summary>		
		/// <returns>A strong typed <see cref="TList&lt;TbAkStatus&gt;"/> of <see cref="TbAkStatus"/> instances.</returns>
		public virtual TList<TbAkStatus> GetPaged(out int totalCount)
		{
			// Null where and order clauses mean every row in the provider's default order, capped
			// at the 10000-row default page.
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);	
		}
		
		/// <summary>
		///	Gets all <see cref="TbAkStatus"/> instances from the datasource.
		/// </summary>		
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A strong typed <see cref="TList&lt;TbAkStatus&gt;"/> of <see cref="TbAkStatus"/> instances.</returns>
		public virtual TList<TbAkStatus> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);		
		}
		
		/// <summary>
		///	Gets All <see cref="TbAkStatus"/> instances from the persistence store.
		/// </summary>
		/// <param name="whereClause">Contains the text for the where clause.</param>
		/// <param name="orderBy">Contains the text for the order by clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A strong typed <see cref="TList&lt;TbAkStatus&gt;"/> of <see cref="TbAkStatus"/> instances</returns>
		public override TList<TbAkStatus> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			
			totalCount = -1;
			
			// Get configured DataProvider
			TList<TbAkStatus> _tbak_statusCollection = null;			
			TransactionManager _transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				// The where and order strings are handed to the provider as text, so their syntax
				// must match what the underlying SELECT accepts.
				_tbak_statusCollection = _dataProvider.TbAkStatusProvider.GetPaged(_transactionManager, whereClause, orderBy, start, pageLength, out totalCount);	
			}
			catch(Exception exp)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return _tbak_statusCollection;
		}
		
		/// <summary>
		/// Gets the total number of items in the persistence store.
		/// </summary>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The row count comes from the out parameter of the paged query, not from the returned
			// list, so it reflects every matching row even when more than the 10000-row page limit
			// match; the fetched page itself is discarded.
			GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);
			return totalCount;
		}
	
		#endregion
				
		#region Find Methods
		/// <summary>
		///	Returns all rows from the table that match the criteria 'WHERE <c>whereClause</c>'.
		/// </summary>
		/// <param name="whereClause">Contains the text for the where clause.</param>
		/// <returns>An IDataReader object containing the results.</returns>
		/// <remarks>
		/// <para>The <c>Find</c> method in this class exposes the underlying <c>SELECT</c> functionality
		/// of the database and allows any valid expression to be passed in as a predicate.</para>
		/// </remarks>
		public virtual TList<TbAkStatus> Find(string whereClause)
		{
			int count = -1;
			return Find(whereClause, 0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		///	Returns all rows from the table that match the criteria 'WHERE wherePredicate'.
		/// </summary>
	    /// <param name="whereClause">Contains the text for the where clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">The number of rows that the query retrieved in total (regardless of the parameter values passed in for start and pageLength).</param>
		/// <returns>An IDataReader object containing the results for the page.</returns>
		/// <remarks>
		/// <para>Uses the underlying <c>SELECT</c> functionality of the database and allows any valid expression to be passed in as a predicate.</para>
		/// <para>Defines a window of data (TbAkStatus objects) to work from.</para>
		/// </remarks>	
		public override TList<TbAkStatus> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			
			totalCount = -1;
			
			// Get configured DataProvider
			TList<TbAkStatus> _tbak_statusCollection = null;
			TransactionManager _transactionManager = null;
		    NetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				// totalCount counts every row that matches the whole predicate, for example 25
				// when a 10-row page starting at 0 is requested and 25 rows match.
				_tbak_statusCollection = _dataProvider.TbAkStatusProvider.Find(_transactionManager, whereClause, start, pageLength, out totalCount);							
			}
			catch(Exception exp)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return _tbak_statusCollection;
		}					

		/// <summary>
		///	Returns all rows from the table that match the search criteria provided.
		/// </summary>
		public virtual TList<TbAkStatus> Find(IFilterParameterCollection parameters)
		{   
			// The cast picks the string orderBy overload, which null would otherwise make
			// ambiguous with the ISortColumnCollection overload.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		///	Returns all rows from the table that match the search criteria provided.
		/// </summary>
		public virtual TList<TbAkStatus> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null because ToString is called on it; for no ordering use
			// the string overload with null.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		///	Returns all rows from the table that match the search criteria provided.
		/// </summary>
		public virtual TList<TbAkStatus> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// Starts at 0 rather than -1 as in the other overloads, but the value is overwritten
			// by the call, so it makes no difference.
			int count = 0;
			return Find(parameters, orderBy, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Returns all rows from the table that match the search criteria provided.
		/// </summary>
		public virtual TList<TbAkStatus> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		///	Returns all rows from the table that match the search criteria provided.
		/// </summary>
		public virtual TList<TbAkStatus> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			
			// Stays -1 when the query throws and the exception policy swallows the error.
			count = -1;
			
			// Get configured DataProvider
			TList<TbAkStatus> _tbak_statusCollection = null;
			TransactionManager _transactionManager = null;
		    NetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				// Filters are built from typed parameters rather than a raw where clause; count
				// again covers all matching rows, not just the page.
				_tbak_statusCollection = _dataProvider.TbAkStatusProvider.Find(_transactionManager, parameters, orderBy, start, pageLength, out count );							
			}
			catch(Exception exp)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return _tbak_statusCollection;
		}

		#endregion Find Methods
		
		#region Save methods

		/// <summary>
		///	Creates a new <see cref="TbAkStatus"/> instance and persist the <paramref name="entity"/> instance.
		/// </summary>
		/// <param name="entity">The <c>TbAkStatus</c> instance that must be persisted.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
        public override bool Insert(TbAkStatus entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs before any transaction is opened, so an invalid entity throws
			// EntityNotValidException directly and never goes through the exception policy or a
			// rollback.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);

			bool success = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				// Captured before ValidateOrCreateTransaction, because afterwards HasTransaction
				// is always true once a transaction is created, and the commit decision needs to
				// know whether one existed on entry.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				success = dataProvider.TbAkStatusProvider.Insert(transactionManager, entity);
				// Commits only when this call opened the transaction; if a transaction was already
				// active on entry, the commit is left to whoever started it so several service
				// calls can share one unit of work.
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();					
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				// When the policy swallows the exception, success keeps its initial false, so a
				// failed insert reports false rather than throwing.
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return success;
		}
		
		/// <summary>
		///	Creates new <see cref="TbAkStatus"/> instances and persists the <paramref name="entityCollection"/> instances.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAkStatus</c> instances that must be persisted.</param>
		/// <returns>Returns the saved collection</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<TbAkStatus> Insert(TList<TbAkStatus> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// IsValid on the list is false when any single entity fails validation, and then
			// nothing in the collection is written.
			if (!entityCollection.IsValid) // Validate all entities
			{
				// Carries the per-entity validation errors gathered from the whole list so the
				// caller can see every failing item, not just the first.
				throw new EntityNotValidException(entityCollection as IList, "Insert", DomainUtil.GetErrorsFromList<TbAkStatus>(entityCollection)); 
			}
		
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction; 
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The provider's result is not checked; only an exception marks failure for the
				// collection overload.
				dataProvider.TbAkStatusProvider.Insert(transactionManager, entityCollection);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();					
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			// The same collection instance is returned whether the insert succeeded, failed, or
			// the error was swallowed, so the return value says nothing about success.
			return entityCollection;
		}
		
		#endregion
		
		#region Update methods
		
		/// <summary>
		///	Updates an existing <see cref="TbAkStatus"/> instance and persist the <paramref name="entity"/> instance.
		/// </summary>
		/// <param name="entity">The <c>TbAkStatus</c> instance that must be persisted.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(TbAkStatus entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);
			
			bool success = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				// Read before the transaction is validated or created, for the same commit
				// ownership reason as in Insert.
				hasTransaction = ConnectionScope.Current.HasTransaction;			
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// The result from the provider reflects whether the update succeeded; on a
				// swallowed exception this method returns false.
				success = dataProvider.TbAkStatusProvider.Update(transactionManager, entity);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();					
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return success;
		}
		
		/// <summary>
		///	Updates an existing <see cref="TbAkStatus"/> instance and persist the <paramref name="entityCollection"/> instances.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAkStatus</c> instances that must be persisted.</param>
		/// <returns>Returns the updated collection</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<TbAkStatus> Update(TList<TbAkStatus> entityCollection)
		{				
			SecurityContext.IsAuthorized("Update");
			
			if (!entityCollection.IsValid) // Validate all entities
			{
				// Validation errors of every entity are gathered so the whole batch is rejected
				// before any row is touched.
				throw new EntityNotValidException(entityCollection as IList, "Update", DomainUtil.GetErrorsFromList<TbAkStatus>(entityCollection)); 
			}
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.TbAkStatusProvider.Update(transactionManager, entityCollection);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();					
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		#endregion
		
		#region Save methods

		/// <summary>
		///	Inserts or Updates a <see cref="TbAkStatus"/> instance and persist the <paramref name="entity"/> instance.
		/// </summary>
		/// <param name="entity">The <c>TbAkStatus</c> instance that must be persisted.</param>
		/// <returns>Returns the saved entity.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public override TbAkStatus Save(TbAkStatus entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);

			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// The provider decides whether this inserts or updates; the same entity instance
				// is returned, holding whatever the provider changed on it.
				dataProvider.TbAkStatusProvider.Save(transactionManager, entity);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();					
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			// Returned even when saving failed and the policy swallowed the error, so this return
			// does not confirm the save.
			return entity;
		}
		
		/// <summary>
		///	Inserts or Updates new <see cref="TbAkStatus"/> instances and persists the <paramref name="entityCollection"/> instances.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAkStatus</c> instances that must be persisted.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<TbAkStatus> Save(TList<TbAkStatus> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entityCollection.IsValid) // Validate all entities
			{
				throw new EntityNotValidException(entityCollection as IList, "Save", DomainUtil.GetErrorsFromList<TbAkStatus>(entityCollection)); 
			}
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction; 
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Inserts and updates in one transaction when this call owns it, so a failure
				// partway rolls back the whole batch.
				dataProvider.TbAkStatusProvider.Save(transactionManager, entityCollection);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();					
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary>
        /// Deletes a <see cref="TbAkStatus"/> instance from the persistence store.
		/// </summary>
		/// <param name="entity">An instance of <see cref="TbAkStatus"/> for deletion in the persistence store.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
        public override bool Delete(TbAkStatus entity)
		{
			SecurityContext.IsAuthorized("Delete");

			// The entity must pass validation even to be deleted; an invalid entity cannot be
			// removed through this overload, only by its key.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);

			bool success = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Returns false both for a failed delete and, after a swallowed exception, for any
				// error.
				success = dataProvider.TbAkStatusProvider.Delete(transactionManager, entity);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();					
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return success;
		}
		
		/// <summary>
        /// Deletes a <see cref="TbAkStatus"/> instance from the persistence store.
		/// </summary>
		/// <param name="entityCollection">An instance of <see cref="TbAkStatus"/> for deletion in the persistence store.</param>
		/// <returns>Returns the deleted collection</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<TbAkStatus> Delete(TList<TbAkStatus> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");

			if (!entityCollection.IsValid) // Validate all entities
			{
				// One invalid entity blocks deleting the entire collection.
				throw new EntityNotValidException(entityCollection as IList, "Delete", DomainUtil.GetErrorsFromList<TbAkStatus>(entityCollection)); 
			}
		
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.TbAkStatusProvider.Delete(transactionManager, entityCollection);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();					
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		///	Deletes a <see cref="TbAkStatus"/> instance from the persistence store.
		/// </summary>
        /// <param name="key"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TbAkStatusKey key)
		{
			// Delegates to the id overload, so the key's other fields, if any, are ignored.
			return Delete(key.EntryNum);
		}

		/// <summary>
		///	Deletes a <see cref="TbAkStatus"/> instance from the persistence store.
		/// </summary>
        /// <param name="_entryNum"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _entryNum)
		{
			SecurityContext.IsAuthorized("Delete");

			bool success = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Unlike the other methods, this opens the transaction with the library's default
				// setting rather than noTranByDefault.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Deletes by primary key alone, so no validation of an entity is possible here,
				// unlike Delete(TbAkStatus).
				success = dataProvider.TbAkStatusProvider.Delete(transactionManager, _entryNum);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();					
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}			
			return success;
		}

		#endregion Delete Methods

		#region DeepLoad Core Overrides
		
		#region Custom Overrides

		/// <summary>
		/// Deep Loads the specified <c>TbAkStatus</c> object.
		/// </summary>
		/// <param name="_entryNum">The identifier of the entity to load.</param>
		/// <returns>The selected <see cref="TbAkStatus"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual DBtiketTool.Entities.TbAkStatus DeepLoadByEntryNum(System.Int32 _entryNum, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByEntryNum");

			// Internal call
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// retrieve and deep load instance object
			TbAkStatus instance = GetByEntryNum(_entryNum);
							
			// GetByEntryNum returns null both when no row matches and when the exception policy
			// swallowed an error, and in either case the deep load is skipped and null is
			// returned.
			if (instance != null)
			{
				// deep load object structure
				DeepLoad(instance, deep, deepLoadType, childTypes);
			}
			
			// return deep loaded instance
			return instance;
		}
		
        #region DeepLoad
		/// <summary>
		/// Deep Loads the <see cref="TbAkStatus"/> object.
		/// </summary>
		/// <param name="entity">The <c>TbAkStatus</c> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbAkStatus entity)
		{
			// The defaults load only direct children (deep is false) and an empty type list; with
			// IncludeChildren and no types, the filter decides which children load.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);	
		}

		/// <summary>
		/// Deep Loads the <see cref="TbAkStatus "/> object.
		/// </summary>
		/// <param name="entity">The <c>TbAkStatus</c> instance.</param>
		/// <param name="deep">If True this method recursively deep load its child objects; otherwise this property has no effect.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbAkStatus entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the specified <see cref="TbAkStatus "/> object.
		/// </summary>
		/// <param name="entity">The <c>TbAkStatus</c> instance.</param>
		/// <param name="deep">If True recursively deep load its child objects; otherwise this property has no effect.</param>
		/// <param name="deepLoadType">Type of deep load method.</param>
		/// <param name="childTypes">TbAkStatus Property Collection Type Array To Include or Exclude from Load</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbAkStatus entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Authorization is checked again here even when called from DeepLoadByEntryNum, which
			// has already checked its own operation name.
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// No commit follows, so a transaction created here for the load is never
				// committed; reads do not need it, but any change made inside the provider's deep
				// load would not persist through this path.
				dataProvider.TbAkStatusProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;TbAkStatus&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAkStatus</c> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<TbAkStatus> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);	
		}

		/// <summary>
		/// Deep Loads the <see cref="TList&lt;TbAkStatus&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAkStatus</c> instance.</param>
		/// <param name="deep">If True this method recursively deep load its child objects; otherwise this property has no effect.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<TbAkStatus> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the specified <see cref="TList&lt;TbAkStatus&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAkStatus</c> instance.</param>
		/// <param name="deep">If True recursively deep load its child objects; otherwise this property has no effect.</param>
		/// <param name="deepLoadType">Type of deep load method.</param>
		/// <param name="childTypes">TbAkStatus Property Collection Type Array To Include or Exclude from Load</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<TbAkStatus> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Loads children for every entity in the list inside one shared transaction scope.
				dataProvider.TbAkStatusProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
		}	
		#endregion

		#endregion Custom Overrides
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		///	Deep Save the <see cref="TbAkStatus"/> object.
		/// </summary>
		/// <param name="entity">The <c>TbAkStatus</c> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public override bool DeepSave(TbAkStatus entity)
		{		
			// IncludeChildren with an empty type list saves the entity together with its children
			// as the filter allows.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Save the specified <see cref="TbAkStatus"/> object.
		/// </summary>
		/// <param name="entity">The <c>TbAkStatus</c> instance.</param>
		/// <param name="deepSaveType">Type of deep save method.</param>
		/// <param name="childTypes">TbAkStatus Property Collection Type Array To Include or Exclude from Save</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public override bool DeepSave(TbAkStatus entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entity.IsValid)
			{
				// Unlike the other validity checks, no error text from the entity is passed along
				// here.
				throw new EntityNotValidException(entity, "DeepSave");	
			}
			
			bool success = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Uses the default transaction setting rather than noTranByDefault, so a deep save
				// of the entity and its children runs as one unit and is rolled back together on
				// failure.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				success = dataProvider.TbAkStatusProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return success;
		}

		/// <summary>
		///	Deep Save the <see cref="TList&lt;TbAkStatus&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAkStatus</c> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public virtual bool DeepSave(TList<TbAkStatus> entityCollection)
		{		
			// Same defaults as the single-entity overload, applied to every entity in the list.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Save the specified <see cref="TList&lt;TbAkStatus&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAkStatus</c> instance.</param>
		/// <param name="deepSaveType">Type of deep save method.</param>
		/// <param name="childTypes">TbAkStatus Property Collection Type Array To Include or Exclude from Save</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public override bool DeepSave(TList<TbAkStatus> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection as IList, "DeepSave");	
			}
			
			bool success = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// The whole collection and its children are saved in one transaction; one failure
				// rolls back every item saved so far when this call opened the transaction.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				success = dataProvider.TbAkStatusProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return success;
		}	
		
		#endregion

		#region Settings

		/// <summary>
		/// Names the exception-handling policy consulted on every failure; whether an error is
		/// rethrown or swallowed depends on that policy's configuration.
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		/// <summary>
		/// With false, calls join or create a transaction; the key-delete and deep-save paths use
		/// the library default instead of this setting.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		/// <summary>
		/// Caps every overload that takes no page size, so GetAll(), Find(whereClause),
		/// GetByEntryNum(id) and GetTotalItems read at most 10000 rows from row 0; larger tables
		/// are silently cut to the first 10000 rows unless a caller pages explicitly.
		/// </summary>
		private static readonly int defaultMaxRecords = 10000;

		#endregion Settings
	}
}
