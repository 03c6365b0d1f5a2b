using System;
using System.Data;
using System.ComponentModel;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.Security;
using CustomExceptionPolicy = Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.ExceptionPolicy;

namespace DBtiketTool.Servise
{
	/// <summary>
	/// This class is the base class for any <see cref="LogService"/> implementation.
	/// It exposes methods to get/set entities.
	/// </summary>
	/// <remarks>
	/// You must not modify this class but only inherit from it.
	/// The non abstract methods are mapped to the stored procedures generated with NetTiers.
	/// </remarks>
	/// <example>
	/// class LogMock : LogServiceBase
	/// {
	///		//stub or mock implementation to override here
	/// }
	/// </example>
	[DataObject]
	[CLSCompliant(true)]
	public class LogServiceBase : ServiceBase<Log, LogKey>
	{
		#region Variables
		/// <summary>
		/// Shared by every instance and every thread, since it is static; all authorization checks
		/// in this class go through this one object.
		/// </summary>
		private static SecurityContext<Log> securityContext = new SecurityContext<Log>();
		/// <summary>
		/// Policy name handed to DomainUtil.HandleException in every catch block; its return value
		/// decides whether the exception is rethrown or swallowed.
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";

		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most methods in this class; false means the
		/// call should run inside a transaction.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		/// <summary>
		/// Row cap used by every overload that takes no start or page length; results past 10000
		/// rows are cut off rather than paged.
		/// </summary>
		private static readonly int defaultMaxRecords = 10000;
		#endregion
		
				
		#region Factory Methods

		#region Log Creation Methods
		
		/// <summary>
		/// Creates a new <see cref="Log"/> instance.
		/// </summary>
		/// <param name="_userName"></param>
		/// <param name="_tanggalLogin"></param>
		/// <param name="_tanggalLogout"></param>
		/// <returns>A new <see cref="DBtiketTool.Entities.Log"/> instance.</returns>		
		public static Log CreateLog(System.String _userName, System.DateTime? _tanggalLogin, System.DateTime? _tanggalLogout)
		{
			// Only the three given fields are set; No is left at its default, so the entity counts
			// as new until an insert assigns a key.
			Log entity = new Log();
			entity.UserName = _userName;
			entity.TanggalLogin = _tanggalLogin;
			entity.TanggalLogout = _tanggalLogout;
			return entity;
		}
		
		#endregion

		#endregion

		#region Security Context
		/// <summary>
		/// Gets the <see cref="SecurityContext`1"/> for this instance.
		/// </summary>
		/// <value>The SecurityContext instance.</value>	
		public static SecurityContext<Log> SecurityContext { get { return securityContext; } }
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		///		Gets Log by Key
		/// </summary>		
		/// <param name="key"></param> 
		/// <returns>A <see cref="DBtiketTool.Entities.Log"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override Log Get(LogKey key)
		{
			// Only the No part of the key is used; the key itself must not be null or this throws
			// before any authorization check.
			return GetByNo(key.No);
		}
		
		/// <summary>
		///		Gets Log by Key
		/// </summary>		
		/// <param name="_no"></param>
		/// <returns>A <see cref="DBtiketTool.Entities.Log"/> instance</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual Log GetByNo(System.Int32 _no)
		{
			int count = -1;
			// The wrapper has no page arguments, so it asks for rows 0 to 10000 and discards the
			// count.
			return GetByNo(_no, 0, defaultMaxRecords, out count);
		}
		
		/// <summary> 
		///		Gets Log by Key 
		/// </summary>	
		/// <remarks>
		/// The total number of rows found corresponding to that criteria is given by the out int totalCount.
		/// If -1 is returned, the row count was not calculated: this is the case for calls that are not 
		/// wrapped in transaction. To get the total count for the given query, call this method in a transaction.
		/// The Data Access Layer constructs a query based on GetRowCount.
		/// The actual query may differ from the builded one based on the --Live--, tag.
		/// Row counts are calculated in this method. But it could be useful to
		/// calculate outside, after having applied filters (i.e. a LINQ Where statement).
		/// To do this, apply the necessary changes to the following select statement: 
		/// SELECT COUNT(1) AS TotalRecords FROM dbo.Log 
		/// </remarks>			
		/// <param name="_no"></param>
		/// <returns>A <see cref="DBtiketTool.Entities.Log"/> instance</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual Log GetByNo(System.Int32 _no, int start, int pageLength, out int totalCount)
		{
			// Authorization is checked before any connection or transaction is opened, so a
			// refused caller never touches the database.
			SecurityContext.IsAuthorized("GetByNo");
			// Set before the try so the out parameter is assigned even if the provider call throws
			// and the exception is swallowed; -1 means no count was computed.
			totalCount = -1;
						
			Log entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{
				// Read methods never commit: a transaction opened here is left for the connection
				// scope to finish, and only a failure rolls it back.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				entity = currentProvider.LogProvider.GetByNo(transactionManager, _no, start, pageLength, out totalCount);
			}

			catch (Exception ex)
			{
                if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				// When the exception policy swallows the error, the method returns null, so
				// callers cannot tell a failed lookup from a missing row.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			
			return entity;
		}		
					
		#endregion Get By Index Functions
			
		#region Get Methods

		/// <summary>
		///		Gets All Log objects.
		/// </summary>
		/// <returns>A list of <see cref="DBtiketTool.Entities.Log"/> instance.</returns>
		public override TList<Log> GetAll()
		{
			int totalCount = -1;
			return GetAll(0, defaultMaxRecords, out totalCount);
		}
		
		/// <summary>
		///		Gets All Log objects.
		///		The total number of rows found corresponding to that criteria is given by the out int totalCount.
		///		If -1 is returned, the row count was not calculated: this is the case for calls that are not 
		///		wrapped in transaction. To get the total count for the given query, call this method in a transaction.
		///		The Data Access Layer constructs a query based on GetRowCount.
		///		The actual query may differ from the builded one based on the --Live--, tag.
		///		Row counts are calculated in this method. But it could be useful to
		///		calculate outside, after having applied filters (i.e. a LINQ Where statement).
		///		To do this, apply the necessary changes to the following select statement: 
		///			SELECT COUNT(1) AS TotalRecords FROM dbo.Log
		/// </summary>
		/// <returns>A list of <see cref="DBtiketTool.Entities.Log"/> instance.</returns>
		public virtual TList<Log> GetAll(int start, int pageLength, out int totalCount)
		{			
			SecurityContext.IsAuthorized("GetAll");
			
			totalCount = -1;
			TList<Log> entities = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{
				// A failed read rolls back even a transaction that the caller opened, ending the
				// caller's pending writes as well.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// totalCount stays -1 when no count is computed, so callers must treat a negative
				// value as unknown rather than as zero rows.
				entities = currentProvider.LogProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}

			catch (Exception ex)
			{
                if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			
			return entities;
		}
		
		#endregion Get Methods
        #region GetPaged Methods
		/// <summary>
		/// Gets a page of Log objects.
		///		The total number of rows found corresponding to that criteria is given by the out int totalCount.
		///		If -1 is returned, the row count was not calculated: this is the case for calls that are not 
		///		wrapped in transaction. To get the total count for the given query, call this method in a transaction.
		///		The Data Access Layer constructs a query based on GetRowCount.
		///		The actual query may differ from the builded one based on the --Live--, tag.
		///		Row counts are calculated in this method. But it could be useful to
		///		calculate outside, after having applied filters (i.e. a LINQ Where statement).
		///		To do this, apply the necessary changes to the following select statement: 
		///			SELECT COUNT(1) AS TotalRecords FROM dbo.Log
		/// </summary>
		/// <returns>A list of <see cref="DBtiketTool.Entities.Log"/> instance.</returns>
		/// <param name="totalCount">Total number of records.</param>
		public virtual TList<Log> GetPaged(out int totalCount)
		{
			// Null where and order clauses ask for the whole table in provider order, up to the
			// 10000-row cap.
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);
		}

		/// <summary>
		/// Gets a page of Log objects.
		///		The total number of rows found corresponding to that criteria is given by the out int totalCount.
		///		If -1 is returned, the row count was not calculated: this is the case for calls that are not 
		///		wrapped in transaction. To get the total count for the given query, call this method in a transaction.
		///		The Data Access Layer constructs a query based on GetRowCount.
		///		The actual query may differ from the builded one based on the --Live--, tag.
		///		Row counts are calculated in this method. But it could be useful to
		///		calculate outside, after having applied filters (i.e. a LINQ Where statement).
		///		To do this, apply the necessary changes to the following select statement: 
		///			SELECT COUNT(1) AS TotalRecords FROM dbo.Log
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of records.</param>
		/// <returns>A list of <see cref="DBtiketTool.Entities.Log"/> instance.</returns>
		public virtual TList<Log> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		/// Gets a page of Log objects.
		///		The total number of rows found corresponding to that criteria is given by the out int totalCount.
		///		If -1 is returned, the row count was not calculated: this is the case for calls that are not 
		///		wrapped in transaction. To get the total count for the given query, call this method in a transaction.
		///		The Data Access Layer constructs a query based on GetRowCount.
		///		The actual query may differ from the builded one based on the --Live--, tag.
		///		Row counts are calculated in this method. But it could be useful to
		///		calculate outside, after having applied filters (i.e. a LINQ Where statement).
		///		To do this, apply the necessary changes to the following select statement: 
		///			SELECT COUNT(1) AS TotalRecords FROM dbo.Log
		/// </summary>
		/// <param name="whereClause">A string indicating where the filter is to be applied.</param>
		/// <param name="orderBy">A string indicating what the order by is.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of records.</param>
		/// <returns>A list of <see cref="DBtiketTool.Entities.Log"/> instance</returns>
		public override TList<Log> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{	
			SecurityContext.IsAuthorized("GetPaged");
			
			totalCount = -1;
			TList<Log> entities = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy are passed through as raw strings with no checking here,
				// so they must hold only column expressions that the application itself builds.
				entities = currentProvider.LogProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}

			catch (Exception ex)
			{
                if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			return entities;
			
		}

		/// <summary>
		/// Gets a page of Log objects. 
        /// The total number of rows found corresponding to that criteria is given by the out int totalCount.
		/// </summary>
		/// <param name="whereClause">A string indicating where the filter is to be applied.</param>
		/// <param name="totalCount">Total number of records.</param>
		/// <returns>The total number of rows found corresponding to that criteria.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Loads up to 10000 rows just to get the count and throws them away; the value
			// returned is the same one written to totalCount, and -1 when no count was computed.
			GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);
			return totalCount;
		}
		#endregion GetPaged Methods
		
		#region Find Methods
		
		/// <summary>
		/// Returns a GeneratedDynamicFilteredBaseClassServiceImpl list of <c>Log</c> objects which correspond to the specified filter only.
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause to be applied on sql query.</param>
		/// <returns></returns>	
		public virtual TList<Log> Find(string whereClause)
		{
			int count = -1;
			// count is discarded, so callers of this overload cannot tell whether the 10000-row
			// cap truncated the result.
			return Find(whereClause, 0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		/// Returns a GeneratedDynamicFilteredBaseClassServiceImpl list of <c>Log</c> objects which correspond to the specified filter only.
		///		The total number of rows found corresponding to that criteria is given by the out int totalCount.
		///		If -1 is returned, the row count was not calculated: this is the case for calls that are not 
		///		wrapped in transaction. To get the total count for the given query, call this method in a transaction.
		///		The Data Access Layer constructs a query based on GetRowCount.
		///		The actual query may differ from the builded one based on the --Live--, tag.
		///		Row counts are calculated in this method. But it could be useful to
		///		calculate outside, after having applied filters (i.e. a LINQ Where statement).
		///		To do this, apply the necessary changes to the following select statement: 
		///			SELECT COUNT(1) AS TotalRecords FROM dbo.Log
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of records in query to select.</param>
		/// <param name="whereClause">SQL WHERE clause to be applied on sql query.</param>
		/// <returns>An array list instance for filtered <see cref="DBtiketTool.Entities.LogCollection"/> objects.</returns>	
		public override TList<Log> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			
			totalCount = -1;
			TList<Log> entities = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				entities = currentProvider.LogProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}

			catch (Exception ex)
			{
                if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			
			return entities;			
		}
		
		#endregion Find Methods
		
		#region Find With Filters Methods

		/// <summary> 
		/// Gets the list of filtered <see cref="DBtiketTool.Entities.Log"/> class.
		/// </summary>
		/// <param name="parameters"></param>
		/// <remarks>Can be used if lists in select containts all fields in table</remarks>
		/// <returns>Instance of the filtered <see cref="DBtiketTool.Entities.LogCollection"/> class.</returns>
		public virtual TList<Log> Find(IFilterParameterCollection parameters)
		{
			// The cast picks the string orderBy overload; without it, a bare null would match both
			// the string and ISortColumnCollection overloads and fail to compile.
			return Find(parameters, (string) null);
		}
				
		/// <summary>
		/// Gets the list of filtered <see cref="DBtiketTool.Entities.Log"/> class.
		/// </summary>
		/// <param name="parameters"></param>
		/// <param name="sortColumns"></param>
		/// <remarks>Can be used if lists in select containts all fields in table</remarks>
		/// <returns>Instance of the filtered <see cref="DBtiketTool.Entities.LogCollection"/> class.</returns>
		public virtual TList<Log> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null; ToString() is called on it before any authorization
			// check.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		/// Gets the list of filtered <see cref="DBtiketTool.Entities.Log"/> class.
		/// </summary>
		/// <param name="parameters"></param>
		/// <param name="orderBy"></param>
		/// <remarks>Can be used if lists in select containts all fields in table</remarks>
		/// <returns>Instance of the filtered <see cref="DBtiketTool.Entities.LogCollection"/> class.</returns>
		public virtual TList<Log> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// Starts at 0 rather than -1 like the other wrappers, but the value is overwritten by
			// the out call either way.
			int count = 0;
			return Find(parameters, orderBy, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		/// Gets the list of filtered <see cref="DBtiketTool.Entities.Log"/> class.
		///		The total number of rows found corresponding to that criteria is given by the out int totalCount.
		///		If -1 is returned, the row count was not calculated: this is the case for calls that are not 
		///		wrapped in transaction. To get the total count for the given query, call this method in a transaction.
		///		The Data Access Layer constructs a query based on GetRowCount.
		///		The actual query may differ from the builded one based on the --Live--, tag.
		///		Row counts are calculated in this method. But it could be useful to
		///		calculate outside, after having applied filters (i.e. a LINQ Where statement).
		///		To do this, apply the necessary changes to the following select statement: 
		///			SELECT COUNT(1) AS TotalRecords FROM dbo.Log
		/// </summary>
		/// <param name="parameters"></param>
		/// <param name="sortColumns"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Total number of records in query to select.</param>
		/// <remarks>Can be used if lists in select containts all fields in table</remarks>
		/// <returns>Instance of the filtered <see cref="DBtiketTool.Entities.LogCollection"/> class.</returns>		
		public virtual TList<Log> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{ 
			// ToString() on sortColumns is evaluated before the authorization check inside the
			// target overload, so a null argument fails first.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		} 		
		
		/// <summary>
		/// Gets the list of filtered <see cref="DBtiketTool.Entities.Log"/> class.
		///		The total number of rows found corresponding to that criteria is given by the out int totalCount.
		///		If -1 is returned, the row count was not calculated: this is the case for calls that are not 
		///		wrapped in transaction. To get the total count for the given query, call this method in a transaction.
		///		The Data Access Layer constructs a query based on GetRowCount.
		///		The actual query may differ from the builded one based on the --Live--, tag.
		///		Row counts are calculated in this method. But it could be useful to
		///		calculate outside, after having applied filters (i.e. a LINQ Where statement).
		///		To do this, apply the necessary changes to the following select statement: 
		///			SELECT COUNT(1) AS TotalRecords FROM dbo.Log
		/// </summary>
		/// <param name="parameters"></param>
		/// <param name="orderBy"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Total number of records in query to select.</param>
		/// <remarks>Can be used if lists in select containts some fields in table</remarks>
		/// <returns>Instance of the filtered <see cref="DBtiketTool.Entities.LogCollection"/> class.</returns>		
		public virtual TList<Log> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{ 
			SecurityContext.IsAuthorized("Find");
			
			// -1 signals that no count was calculated when the call fails and the exception is
			// swallowed.
			count = -1;
			TransactionManager transactionManager = null;
			TList<Log> entities = null;
			NetTiersProvider currentProvider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				entities = currentProvider.LogProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}

			catch (Exception ex)
			{
                if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			
			return entities;		
		} 		
		
		#endregion Find With Filters Methods

		#region Inserts

		/// <summary>
		/// Inserts a Log object.
		/// </summary>
		/// <remarks>After inserting the entity, the <see cref="EntityId"/> property 
		/// holds the ID of the newly inserted entity.
		/// It will also set any auto-generated primary keys on the entity.
		/// </remarks>	
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(Log entity)
		{
			SecurityContext.IsAuthorized("Insert");
				
			// Validation runs before any transaction exists, so an invalid entity throws without
			// touching the database and does not go through the exception policy.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);
				
			bool retVal = false;
			bool hadTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				// Read before ValidateOrCreateTransaction runs: once a transaction is created the
				// scope reports one, so reading afterwards would make every call look like it
				// joined an outer transaction and the commit below would never run.
				hadTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
                
				retVal = currentProvider.LogProvider.Insert(transactionManager, entity);
				// Commits only a transaction this call opened; when the caller already holds one,
				// committing stays the caller's job so its other work is saved or undone together
				// with this insert.
				if (!hadTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception ex)
			{
                // Rolls back whether this call opened the transaction or joined the caller's, so a
                // failure here also undoes earlier work in an outer transaction.
                if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				// The exception is rethrown only when the policy handler returns true; otherwise
				// it is swallowed and the method goes on to return false.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			
			return retVal;		
		}		
		
		/// <summary>
		/// Insert a TList of Log objects.
		///		The TList must have been allocated year to year: it will read every entities and 
		///		insert it one by one.
		///		This method is very useful with usage in parallel linq statements, because NetTiers must
		///		be thread safe and doesn't currently support it.
		/// </summary>	
		/// <remarks>After inserting the entity, the given primary keys properties 
		/// hold the new value of the newly inserted entities.
		/// </remarks>
		/// <returns>Returns the inserted entities.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<Log> Insert(TList<Log> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
				
			// One invalid item rejects the whole list, and the exception carries the errors of
			// every item.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<Log>(entityCollection));
			}
			
			bool hadTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				hadTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				currentProvider.LogProvider.Insert(transactionManager, entityCollection);
				// Commits only when no outer transaction existed, so all items in the list succeed
				// or fail together.
				if (!hadTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception ex)
			{
                if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			
			// The same list instance is returned, holding the keys assigned during insert; on a
			// swallowed failure it is still returned with no sign of the error.
			return entityCollection;		
		}	
		
		#endregion Inserts
		
		#region Updates
				
		/// <summary>
		/// Updates an existing Log object. 
        /// This method only save the properties of the entity, not child objects.
        /// To save aggregate properties, use the DeepSave() method.
		/// </summary>	
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// If the entity has changed, the underlying datasource is updated.
		/// If the entity hasn't changed, the method returns true by design.
		/// </remarks>		
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(Log entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			// Checked before opening a transaction, so a rejected entity leaves no transaction
			// open.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}
			
			bool retVal = false;
			bool hadTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				hadTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;

				// retVal stays false if the provider throws and the policy swallows the error.
				retVal = currentProvider.LogProvider.Update(transactionManager, entity);
                if (!hadTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}

			catch (Exception ex)
			{
                if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}
		
		/// <summary>
        /// Updates a TList of Log objects.
        /// This method only save the properties of the entities, not child objects.
        /// To save aggregate properties, use the DeepSave() method.
        /// The TList must have been allocated year to year: it will read every entities and 
        /// update it one by one.
        /// This method is very useful with usage in parallel linq statements, because NetTiers must
        /// be thread safe and doesn't currently support it.
		/// </summary>
        /// <returns>Returns the updated entities.</returns>
		/// <remarks>
		/// If the entity has changed, the underlying datasource is updated.
		/// </remarks>		
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<Log> Update(TList<Log> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<Log>(entityCollection));
			}
			
			bool hadTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				hadTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				// The provider result is ignored; callers get the input list back, whether the
				// update succeeded or not.
				currentProvider.LogProvider.Update(transactionManager, entityCollection);
                if (!hadTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}

			catch (Exception ex)
			{
                if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;			
		}

		#endregion Updates

		#region IUpdatable

		#region Save

		/// <summary>
		/// Saves the specified Log instance.
		///		Do not update child objects: use <see cref="DeepSave(Log)"/> instead.
		/// </summary>
		/// <param name="entity">The entity.</param>			
		/// <remarks>After saving the entity, if it has an IDENTITY primary key, the <see cref="EntityId"/> property can be checked to determine
		/// whether an insert occurred.</remarks>		
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override Log Save(Log entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			// An invalid entity is rejected here and never reaches the provider.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);
			
			bool hadTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				hadTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;

				// Whether the provider inserts or updates depends on the entity's state; the same
				// instance is returned with any new key set.
				currentProvider.LogProvider.Save(transactionManager, entity);
				if (!hadTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}

			catch (Exception ex)
			{
                if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// Returned even when saving failed and the error was swallowed, so the returned entity
			// alone does not prove it was saved.
			return entity;
		}

		/// <summary>
		/// Saves the specified TList of Log instances.
        ///		Do not update child objects: use <see cref="DeepSave(TList{Log})"/> instead.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <remarks>After saving the entity, if it has an IDENTITY primary key, the <see cref="EntityId"/> property can be checked to determine
		/// whether an insert occurred.</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<Log> Save(TList<Log> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<Log>(entityCollection));
			}
			
			bool hadTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				hadTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				// Saves every item in one transaction when this call owns it, so a failure partway
				// rolls back the earlier items too.
				currentProvider.LogProvider.Save(transactionManager, entityCollection);
				if (!hadTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}

			catch (Exception ex)
			{
                if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion Save
		
		#region Delete
		
		/// <summary>
		///	Deletes a Log object.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// This method only delete the parent entity: to process aggregates, use one of the alternatives
		/// that accept a SqlDeleteStrategyOptions instance. Or call DeepDelete method.
		/// </remarks> 
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(Log entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Delete also requires a valid entity, so a row whose loaded values fail validation
			// cannot be deleted through this overload; the key-based Delete skips this check.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);

			bool retVal = false;
			bool hadTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				hadTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				// Deletes by the entity's key; retVal reports the provider result and stays false
				// on a swallowed failure.
				retVal = currentProvider.LogProvider.Delete(transactionManager, entity);
				if (!hadTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception ex)
			{
                if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			
			return retVal;		
		}
		
		/// <summary>
		/// Deletes a TList of Log objects.
		///		The TList must have been allocated year to year: it will read every entities and 
		///		delete it one by one.
		///		This method is very useful with usage in parallel linq statements, because NetTiers must
		///		be thread safe and doesn't currently support it.
		/// </summary>
		/// <returns>Returns the deleted entities.</returns>
		/// <remarks>
		/// This method only delete the parent entity: to process aggregates, use one of the alternatives
		/// that accept a SqlDeleteStrategyOptions instance. Or call DeepDelete method.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<Log> Delete(TList<Log> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<Log>(entityCollection));
			}

			bool hadTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
	
			try
			{
				hadTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
	
				// The list is returned unchanged whether or not the rows were deleted.
				currentProvider.LogProvider.Delete(transactionManager, entityCollection);
				if (!hadTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
	
			catch (Exception ex)
			{
                if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
	
			return entityCollection;			
		}
		
		/// <summary>
		/// Deletes a Log object.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// This method only delete the parent entity: to process aggregates, use one of the alternatives
		/// that accept a NetTiersDeleteStrategyOptions instance. Or call DeepDelete method.
		/// </remarks> 
		public bool Delete(LogKey key)
		{
			// Goes through the key-based overload, which skips entity validation; the key must not
			// be null.
			return Delete(key.No);
		}

		/// <summary>
		/// Deletes a Log object.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// This method only delete the parent entity: to process aggregates, use one of the alternatives
		/// that accept a NetTiersDeleteStrategyOptions instance. Or call DeepDelete method.
		/// </remarks> 
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _no)
		{
			// No validation is possible here, as only the key value is given.
			SecurityContext.IsAuthorized("Delete");
			
			bool retVal = false;
			bool hadTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				hadTransaction = ConnectionScope.Current.HasTransaction;
				// Uses the parameterless ValidateOrCreateTransaction overload rather than passing
				// noTranByDefault like the entity-based Delete, so deleting by key follows that
				// overload's default transaction rule.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;

				retVal = currentProvider.LogProvider.Delete(transactionManager, _no);
				if (!hadTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}

			catch (Exception ex)
			{
                if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}	
		#endregion Delete

		#region DeepLoad methods

		/// <summary>
		/// Recursively loads a Log object and all it's Has-A related properties and collections that have foreign keys (Many-To-1 or 1-Many...), respecting the depth
		/// per object and keeping reference object fresh.
		/// If an object is already a "visited" object, load calls are "cascaded" recursively on it.
		/// </summary>
		/// <param name="_no">The key</param>
		/// <param name="deep">Not used.</param>
		/// <param name="deepLoadType">Deprecated.</param>
		/// <param name="childTypes">Deprecated.</param>
		/// <remarks>Since the return type is a Entity (not a TList of Entities), if an object has already been loaded and is freshened, the others reference to the object.</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual Log DeepLoadByNo(System.Int32 _no, bool deep, global::DBtiketTool.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByNo");
			
			// Read but never used below; GetByNo and DeepLoad each manage their own transaction.
			bool hadTransaction = ConnectionScope.Current.HasTransaction;

			// Runs its own authorization check and transaction, so the caller needs both the
			// GetByNo and DeepLoadByNo permissions.
			Log tmpEntity = GetByNo(_no);

			// retrieve deep the object
			if(tmpEntity != null)
				DeepLoad(tmpEntity, deep, deepLoadType, childTypes);

			// Null when no row has this key; DeepLoad is skipped in that case.
			return tmpEntity;
		}

		/// <summary>
		/// Recursively loads all <see cref="DBtiketTool.Entities.Log"/> objects and all their Has-A related properties and collections that have foreign keys (Many-To-1 or 1-Many...), respecting the depth
		/// per object and keeping reference object fresh.
		/// If an object is already a "visited" object, load calls are "cascaded" recursively on it.
		/// </summary>
		/// <param name="entity">The entity.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(Log entity)
		{
			// Loads with deep=false, IncludeChildren and no child type filter; the entity must not
			// be null.
			DeepLoad(entity, false, global::DBtiketTool.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// Recursively loads all <see cref="DBtiketTool.Entities.Log"/> objects and all their Has-A related properties and collections that have foreign keys (Many-To-1 or 1-Many...), respecting the depth
		/// per object and keeping reference object fresh.
		/// If an object is already a "visited" object, load calls are "cascaded" recursively on it.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">Not used.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(Log entity, bool deep)
		{
			DeepLoad(entity, deep, global::DBtiketTool.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// Recursively loads all <see cref="DBtiketTool.Entities.Log"/> objects and all their Has-A related properties and collections that have foreign keys (Many-To-1 or 1-Many...), respecting the depth
		/// per object and keeping reference object fresh.
		/// If an object is already a "visited" object, load calls are "cascaded" recursively on it.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">Not used.</param>
		/// <param name="deepLoadType">Deprecated.</param>
		/// <param name="childTypes">Deprecated.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(Log entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// DeepLoad never commits; a transaction created here is left to the connection scope,
			// and only errors roll it back.
			SecurityContext.IsAuthorized("DeepLoad");
			

			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				// ValidateOrCreateTransaction() manages transactions business rules
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// get a reference to the current data provider (DAL)
				currentProvider = ConnectionScope.Current.DataProvider;

				// load recursively the entity
				currentProvider.LogProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}

			catch (Exception ex)
			{
                if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Recursively loads all <see cref="DBtiketTool.Entities.Log"/> objects and all their Has-A related properties and collections that have foreign keys (Many-To-1 or 1-Many...), respecting the depth
		/// per object and keeping reference object fresh.
		/// If an object is already a "visited" object, load calls are "cascaded" recursively on it.
		/// </summary>
		/// <param name="entityCollection">The TList to load in batch.</param>		
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<Log> entityCollection)
		{
			DeepLoad(entityCollection, false, global::DBtiketTool.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Recursively loads all <see cref="DBtiketTool.Entities.Log"/> objects and all their Has-A related properties and collections that have foreign keys (Many-To-1 or 1-Many...), respecting the depth
		/// per object and keeping reference object fresh.
		/// If an object is already a "visited" object, load calls are "cascaded" recursively on it.
		/// </summary>
		/// <param name="entityCollection">The TList to load in batch.</param>
		/// <param name="deep">Not used.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<Log> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, global::DBtiketTool.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Recursively loads all <see cref="DBtiketTool.Entities.Log"/> objects and all their Has-A related properties and collections that have foreign keys (Many-To-1 or 1-Many...), respecting the depth
		/// per object and try to optimize the number of request, batching the request.
		/// If an object is already a "visited" object, load calls are "cascaded" recursively on it.
		/// </summary>
		/// <param name="entityCollection">The TList to load in batch.</param>
		/// <param name="deep">Not used.</param>
		/// <param name="deepLoadType">Deprecated.</param>
		/// <param name="childTypes">Deprecated.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<Log> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// A separate permission name from the per-entity loader is not used; both overloads
			// check "DeepLoad".
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{
				// ValidateOrCreateTransaction() manages transactions business rules
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// get a reference to the current data provider (DAL)
				currentProvider = ConnectionScope.Current.DataProvider;

				// load recursively the entity
				currentProvider.LogProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}

			catch (Exception ex)
			{
                if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		#endregion DeepLoad methods

		#region DeepSave methods

		/// <summary>
		/// Saves a Log and all it's Has-A properties and collections that have foreign keys (Many-To-1 or 1-Many...), respecting the depth
		/// per object.
		/// It's up to the caller to explicitly provide a transaction.
		/// If an object is already a "visited" object, save calls are "cascaded" recursively on all aggregates.
		/// </summary>
		/// <param name="entity">The instance to save.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(Log entity)
		{
			// Defaults to IncludeChildren with no type filter, so all related objects the provider
			// knows are saved.
			return DeepSave(entity, global::DBtiketTool.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Saves a Log and all it's Has-A properties and collections that have foreign keys (Many-To-1 or 1-Many...), respecting the depth
		/// per object.
		/// It's up to the caller to explicitly provide a transaction.
		/// If an object is already a "visited" object, save calls are "cascaded" recursively on all aggregates.
		/// </summary>
		/// <param name="entity">The instance to save.</param>
		/// <param name="deepSaveType">Use this one if you want to exclude some properties.</param>
		/// <param name="childTypes">Deprecated.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(Log entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// Unlike Insert and Update, no error text is passed to the exception, so the reason
			// for rejection must be read from the entity.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
			bool retVal = false;
			bool hadTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				hadTransaction = ConnectionScope.Current.HasTransaction;
				// Unlike the other write methods, this calls ValidateOrCreateTransaction with no
				// argument instead of passing noTranByDefault, so the transaction rule applied
				// here comes from that overload's own default.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				// retVal reflects the whole aggregate save; if any child fails, the catch below
				// rolls back the parent as well.
				retVal = currentProvider.LogProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				if (!hadTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception ex)
			{
                if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retVal;		
		}
		
		
		/// <summary>
		/// Saves all <see cref="DBtiketTool.Entities.Log"/> objects and all their Has-A related properties and collections that have foreign keys (Many-To-1 or 1-Many...), respecting the depth
		/// per object, batching the different operations (since 2.0.5).
		/// If an object is already a "visited" object, save calls are "cascaded" recursively on all aggregates.
		/// </summary>
		/// <param name="entityCollection">The TList to save in batch.</param>	
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<Log> entityCollection)
		{
			// Saves every item and its children with IncludeChildren; the list must not be null.
			return DeepSave(entityCollection, global::DBtiketTool.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Saves all <see cref="DBtiketTool.Entities.Log"/> objects and all their Has-A related properties and collections that have foreign keys (Many-To-1 or 1-Many...), respecting the depth
		/// per object, batching the different operations (since 2.0.5).
		/// If an object is already a "visited" object, save calls are "cascaded" recursively on all aggregates.
		/// </summary>
		/// <param name="entityCollection">The TList to save in batch.</param>
		/// <param name="deepSaveType">Use this one if you want to exclude some properties</param>
		/// <param name="childTypes">Deprecated.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<Log> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// The exception carries no per-item errors here, unlike the other collection methods.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}

			bool retVal = false;
			bool hadTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				hadTransaction = ConnectionScope.Current.HasTransaction;
				// Same parameterless overload as the single-entity DeepSave; the collection is
				// saved under whatever transaction that call validates or creates.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				retVal = currentProvider.LogProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				if (!hadTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception ex)
			{
                if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// false either when the provider reports failure or when an exception was swallowed by
			// the policy.
			return retVal;		
		}
		#endregion DeepSave methods
		#endregion IUpdatable
	}
}
