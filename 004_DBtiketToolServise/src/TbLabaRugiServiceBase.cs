#region Using Directives



#region CodeSmith / Developer Notes
// This Service Base class provides Data Manipulation Methods for TbLabaRugi
// It is recommended the the TbLabaRugiService class is recreated at any point of change to
// a domain model. An example usage rule is: If any service object for any Entity methods are changed, then we believe it is best
// to delete the service object and recreate it by deleting the TbLabaRugiService.cs file 
// and recompiling the project to regenerate the Service file. It is important to note that business logic 
// should exist in the TbLabaRugiService and not in the TbLabaRugiServiceBase class. Additionally, this 
// service represents a Transactional Service in that the transaction itself is handled at the block method
// level. If you have business logic that needs to do multiple updates, then this is the wrong service class. 
#endregion

using System;
using System.ComponentModel;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

using DBtiketTool.Entities;

// For DomainUtil.HandleException
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;


#endregion

namespace DBtiketTool.Servise
{	
	#region TbLabaRugiServiceBase
	///<summary>
	/// This class is the Base Service class for Service that accesses the TbLabaRugi object.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class TbLabaRugiServiceBase : ServiceBase<TbLabaRugi, TbLabaRugiKey>
	{
		#region Constructors
		///<summary>
		/// Creates new <see cref="TbLabaRugiServiceBase"/> class.
		///</summary>
		public TbLabaRugiServiceBase(): base()
		{
		}
		#endregion Constructors


		#region Utility Methods

		/// <summary>
		///	This method creates a new object of type TbLabaRugi and initializes it with the default values.
		/// The EntryNum property of the object will be initialized with the provided value.
		/// The NoAkun property of the object will be initialized with the provided value.
		/// The Keterangan property of the object will be initialized with the provided value.
		/// The Debet property of the object will be initialized with the provided value.
		/// The Kredit property of the object will be initialized with the provided value.
		/// The Tanggal property of the object will be initialized with the provided value.
		/// The Bulan property of the object will be initialized with the provided value.
		/// The Tahun property of the object will be initialized with the provided value.
		/// </summary>		
		/// <returns>An instance of the TbLabaRugi class.</returns>
		public static TbLabaRugi CreateTbLabaRugi(int _entryNum, string _noAkun, string _keterangan, decimal? _debet, decimal? _kredit, DateTime? _tanggal, string _bulan, int? _tahun)
		{
			// No validation happens here. The values are copied as given, and any rule violation
			// surfaces only when the entity is passed to Insert, Update, Save or Delete, which
			// check IsValid.
			TbLabaRugi item = new TbLabaRugi();
			item.EntryNum = _entryNum;
			item.NoAkun = _noAkun;
			item.Keterangan = _keterangan;
			item.Debet = _debet;
			item.Kredit = _kredit;
			item.Tanggal = _tanggal;
			item.Bulan = _bulan;
			item.Tahun = _tahun;
			return item;
		}
		#endregion Utility Methods

		#region	Source Control
		/// <summary>
		/// This is a reference to the Security Class object.
		/// </summary>
		public static SecurityContext<TbLabaRugi> SecurityContext
		{
			get
			{
				// A single static instance is shared by every service instance and thread, so
				// every method checks permissions against the same context.
				return securityContext;
			}
		}
		#endregion Source Control

		#region Methods

		#region Select Methods
		
		#region GetByNoAkun

		/// <summary> 
		/// Gets the TbLabaRugi object from the datasource given its generated primary key.
		/// </summary>
		/// <param name="key">The primary key object.</param>
		/// <returns>An instance of the TbLabaRugi class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
        public override DBtiketTool.Entities.TbLabaRugi Get(DBtiketTool.Entities.TbLabaRugiKey key)
		{
			// The key is dereferenced directly, so a null key throws NullReferenceException before
			// any authorization check.
			return GetByEntryNumNoAkun(key.EntryNum ,key.NoAkun );
		}
		
		/// <summary> 
		/// Gets the TbLabaRugi object from the datasource through the following parameters.
		///</summary>		
		/// <param name="_entryNum">Specifies the <see cref="ENTRY_NUM"/> property of the TbLabaRugi instance.
		///     <br/> The items of this parameter also correspond to multiple rows that match this parameter if the parameter <c>totalCount</c> is not -1.</param>
		/// <param name="_noAkun">Specifies the <see cref="NO_AKUN"/> property of the TbLabaRugi instance.
		///     <br/> The items of this parameter also correspond to multiple rows that match this parameter if the parameter <c>totalCount</c> is not -1.</param>
		/// <returns>An instance of <see cref="TbLabaRugi"/> if a data row that matches <c>no_akun</c> is found in the database; otherwise, a <see langword="null"/> value.</returns>		
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]		
		public virtual TbLabaRugi GetByEntryNumNoAkun(int _entryNum, System.String _noAkun)
		{
			// The out count is required by the paged overload but discarded here. The lookup is by
			// the full composite key, so at most one entity is returned.
			int count = -1;
			return GetByEntryNumNoAkun(_entryNum, _noAkun, 0, defaultMaxRecords, out count);
		}

		/// <summary> 
		/// Gets the TbLabaRugi object from the datasource through the following parameters.
		/// <br/> This method also provides the total count of the items that match this query.		
		///</summary>
		/// <param name="_entryNum">Specifies the <see cref="ENTRY_NUM"/> property of the TbLabaRugi instance.
		///     <br/> The items of this parameter also correspond to multiple rows that match this parameter if the parameter <c>totalCount</c> is not -1.</param>
		/// <param name="_noAkun">Specifies the <see cref="NO_AKUN"/> property of the TbLabaRugi instance.
		///     <br/> The items of this parameter also correspond to multiple rows that match this parameter if the parameter <c>totalCount</c> is not -1.</param>
		/// <param name="start">A row number of a record in the DataSource, which needs to be matched and included in the result returned. All other records that precede it are skipped.</param>
		/// <param name="pageLength">An index number of the starting record, which needs to be matched and included in the result returned. All other records that precede it are skipped.</param>
		/// <param name="totalCount">This OUT parameter gives the total records that match this query, in all the matched pages records.
		/// <br/>If you gave input parameters to match against 10 rows, then  {<c>totalCount</c> == -1} reflects that there were only 10 rows that matched the specified input parameter(s).</param>
		/// <returns>
		/// An instance of <see cref="TbLabaRugi"/> if a data row that matches <c>no_akun</c> is found in the database; otherwise, a <see langword="null"/> value.
		/// </returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]	
        public virtual DBtiketTool.Entities.TbLabaRugi GetByEntryNumNoAkun(int _entryNum, System.String _noAkun, int start, int pageLength, out int totalCount)
		{
			// Authorization runs before any transaction or connection is created, so a rejected
			// caller causes no database work.
			SecurityContext.IsAuthorized("GetByEntryNumNoAkun");
			// This is preset so that the out parameter is definitely assigned even when the
			// provider call throws and the policy swallows the exception.
			totalCount = -1;
            DBtiketTool.Entities.TbLabaRugi entity = null;
			TransactionManager transactionManager = null;
        	
			NetTiersProvider dataRepository = null;
			try
			{
				// Reads never commit. When this call created the transaction, it is left open for
				// ConnectionScope to handle, and it is only rolled back on error.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataRepository = ConnectionScope.Current.DataProvider;
				entity = dataRepository.TbLabaRugiProvider.GetByEntryNumNoAkun(transactionManager, _entryNum, _noAkun, start, pageLength, out totalCount);
			}
			catch (System.Exception ex)
			{
				// The rollback runs before the exception policy, so the transaction is already
				// closed whether the exception is rethrown or swallowed.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
    		
				// When HandleException returns false under the policy, the exception is swallowed.
				// The method then returns null, and totalCount keeps the -1 set above, so callers
				// must treat null as "failed or not found".
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entity;
		}


		#endregion
			

		#region Get by Index Methods

		#endregion

		#region GetAll

        /// <summary>
		///	Gets All TbLabaRugi objects.
		///</summary>
		public override TList<TbLabaRugi> GetAll()
		{
			int count = -1;
			// The out count is dropped, so callers of GetAll() cannot tell whether the 10000-row
			// cap cut the result short.
			return GetAll(0, defaultMaxRecords, out count);
		}

		/// <summary>
		/// Gets TbLabaRugi objects from the datasource.
		/// <br/> This method also provides the total count of the items that match this query.		
		///</summary>
		public virtual TList<TbLabaRugi> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			TList<TbLabaRugi> tmpList = null;
			TransactionManager transactionManager = null;
        	
			NetTiersProvider dataRepository = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataRepository = ConnectionScope.Current.DataProvider;
				tmpList = dataRepository.TbLabaRugiProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
    		
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				// DomainUtil.HandleException re-throws exception only if it returns true;
					throw;
			}

			return tmpList;
		}

		/// <summary> 
		/// Gets All TbLabaRugi objects.
		///</summary>
		///<param name="totalCount">This OUT parameter gives the total records that match this query, in all the matched pages records.</param>
		public virtual TList<TbLabaRugi> GetPaged(out int totalCount)
		{ 
			// The null where and order-by clauses ask the provider for every row, capped at
			// defaultMaxRecords from index 0.
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);
		}
		
		/// <summary> 
		/// Gets All TbLabaRugi objects.
		///</summary>
		///<param name="totalCount">Gets the total records that match this query, in all the matched pages records.</param>
		/// <param name="start">A row number of a record in the DataSource, which needs to be matched and included in the result returned. All other records that precede it are skipped.</param>
		/// <param name="pageLength">An index number of the starting record, which needs to be matched and included in the result returned. All other records that precede it are skipped.</param>
		public virtual TList<TbLabaRugi> GetPaged(int start, int pageLength, out int totalCount)
		{ 
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary> 
		/// Gets TbLabaRugi objects from the datasource by paging. 
		/// <br/> This method also provides the total count of the items that match this query.		
		///</summary>
		///<param name="whereClause">A 'where' clause of SQL statement.</param>
		///<param name="orderBy">An 'order-by' clause name for sorting purpose.</param>
		///<param name="startIndex">A row number of a record in the DataSource, which needs to be matched and included in the result returned. All other records that precede it are skipped.</param>
		///<param name="pageLength">An index number of the starting record, which needs to be matched and included in the result returned. All other records that precede it are skipped.</param>
		///<param name="totalCount">This OUT parameter gives the total records that match this query, in all the matched pages records.</param>
		///<returns>A <see cref="TList"/>TList of <c>TbLabaRugi</c> objects.</returns>
		public override TList<TbLabaRugi> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
			TList<TbLabaRugi> tmpList = null;
			TransactionManager transactionManager = null;
        	
			NetTiersProvider dataRepository = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataRepository = ConnectionScope.Current.DataProvider;
				tmpList = dataRepository.TbLabaRugiProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
    		
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return tmpList;
		}
		/// <summary> 
		/// Gets TbLabaRugi objects from the datasource by paging. 
		/// <br/> This method also provides the total count of the items that match this query.		
		///</summary>
		///<param name="whereClause">A 'where' clause of SQL statement.</param>
		///<param name="totalCount">Gets the total records that match this query, in all the matched pages records.</param>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The count comes from a full GetPaged call, so up to defaultMaxRecords entities are
			// materialised just to read totalCount. The list itself is discarded.
			GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);
			// This returns the same value as the out parameter. If the exception policy swallows
			// an error, both are -1.
			return totalCount;
		}
		#endregion

		#region Find

		///<summary> 
		/// Gets the <see cref="TbLabaRugi"/> objects from the datasource that matches the filtering 'where' clause.
		///</summary>
		///<param name="whereClause">A 'where' clause of SQL statement.</param>
		///<returns>A <see cref="TList"/> of <c>TbLabaRugi</c> class.</returns>
		public virtual TList<TbLabaRugi> Find(string whereClause)
		{ 
			int count = -1;
			// Only the first defaultMaxRecords matches are returned, and the total is discarded.
			return Find(whereClause, 0, defaultMaxRecords, out count);
		}
		
		/// <summary> 
		/// Gets the <see cref="TbLabaRugi"/> objects from the datasource that matches the filtering 'where' clause. 
		/// Paging is also supported in this method, as well as returning the total count of matching entities.
		///</summary>
		///<param name="whereClause">A 'where' clause of SQL statement.</param>
		///<param name="start">A row number of a record in the DataSource, which needs to be matched and included in the result returned. All other records that precede it are skipped.</param>
		///<param name="pageLength">An index number of the starting record, which needs to be matched and included in the result returned. All other records that precede it are skipped.</param>
		///<param name="totalCount">Returns the total count of the items that match the whereClause</param>
        ///<returns>A <see cref="TList"/> of <see cref="TbLabaRugi"/>  class.</returns>
		public override TList<TbLabaRugi> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			TList<TbLabaRugi> entityList = null;
			TransactionManager transactionManager = null;
			
			NetTiersProvider dataRepository = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataRepository = ConnectionScope.Current.DataProvider;
				entityList = dataRepository.TbLabaRugiProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
    		
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityList;
		}
		

		/// <summary> 
		/// Gets the TbLabaRugi objects from the datasource that matches the filtering parameter collection.
		///</summary>
		///<param name="parameters">A <see cref="IFilterParameterCollection"/> containing Filtering parameters.</param>
		///<returns>A <see cref="TList"/> of <c>TbLabaRugi</c> class.</returns>
		public virtual TList<TbLabaRugi> Find(DBtiketTool.Data.IFilterParameterCollection parameters)
		{
			// The cast picks the string orderBy overload. Without it, a bare null would be
			// ambiguous between the string and ISortColumnCollection overloads.
			return Find(parameters, (string)null);
		}
		

		/// <summary> 
		/// Gets the TbLabaRugi objects from the datasource that matches the filtering parameter collection with sorting.
		///</summary>
		///<param name="parameters">A <see cref="IFilterParameterCollection"/> containing Filtering parameters.</param>
		///<param name="sortColumns">A <see cref="ISortColumnCollection"/> containing Sorting parameters.</param>
		///<returns>A <see cref="TList"/> of <c>TbLabaRugi</c> class.</returns>
		public virtual TList<TbLabaRugi> Find(DBtiketTool.Data.IFilterParameterCollection parameters, DBtiketTool.Data.ISortColumnCollection sortColumns)
		{
			// sortColumns is dereferenced before the authorization check runs, so passing null
			// throws NullReferenceException rather than returning an unsorted result.
			return Find(parameters, sortColumns.ToString());
		}
		
		
		/// <summary> 
		/// Gets the TbLabaRugi objects from the datasource that matches the filtering parameter collection with sorting.
		///</summary>
		///<param name="parameters">A <see cref="IFilterParameterCollection"/> containing Filtering parameters.</param>
		///<param name="orderBy">A <c>string</c> specifying SortEntitys a Entity.</param>
		///<returns>A <see cref="TList"/> of <c>TbLabaRugi</c> class.</returns>
		public virtual TList<TbLabaRugi> Find(DBtiketTool.Data.IFilterParameterCollection parameters, string orderBy)
		{
			// The count here is initialized to 0 rather than -1, but the callee always overwrites
			// it and the value is discarded.
			int count = 0;
			return Find(parameters, orderBy, 0, defaultMaxRecords, out count);
		}
		

		/// <summary> 
		/// Gets the <see cref="TbLabaRugi"/> objects from the datasource that matches the filtering
		/// <see cref="IFilterParameterCollection"/>. 
		/// Paging is also supported in this method, as well as returning the total count of matching entities.
		///</summary>
		///<param name="parameters">A <see cref="IFilterParameterCollection"/> containing Filtering parameters.</param>
		///<param name="sortColumns">A <see cref="ISortColumnCollection"/> containing Sorting parameters.</param>
		///<param name="start">A row number of a record in the DataSource, which needs to be matched and included in the result returned. All other records that precede it are skipped.</param>
		///<param name="pageLength">An index number of the starting record, which needs to be matched and included in the result returned. All other records that precede it are skipped.</param>
		///<param name="count">Returns the total count of the items that match the whereClause</param>
		///<returns>A <see cref="TList"/> of <c>TbLabaRugi</c> class.</returns>
		public virtual TList<TbLabaRugi> Find(DBtiketTool.Data.IFilterParameterCollection parameters, DBtiketTool.Data.ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// As above, a null sortColumns throws here before any authorization or database work.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}		
		
		/// <summary> 
		/// Gets the <see cref="TbLabaRugi"/> objects from the datasource that matches the filtering
		/// <see cref="IFilterParameterCollection"/>. 
		/// Paging is also supported in this method, as well as returning the total count of matching entities.
		///</summary>
		///<param name="parameters">A <see cref="IFilterParameterCollection"/> containing Filtering parameters.</param>
		///<param name="orderBy">A <c>string</c> specifying SortEntitys a Entity.</param>
		///<param name="start">A row number of a record in the DataSource, which needs to be matched and included in the result returned. All other records that precede it are skipped.</param>
		///<param name="pageLength">An index number of the starting record, which needs to be matched and included in the result returned. All other records that precede it are skipped.</param>
		///<param name="count">Returns the total count of the items that match the whereClause</param>
        ///<returns>A <see cref="TList"/> of <see cref="TbLabaRugi"/>  class.</returns>
		public virtual TList<TbLabaRugi> Find(DBtiketTool.Data.IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			count = -1;
			TransactionManager transactionManager = null;
		    TList<TbLabaRugi> entityList = null;

			NetTiersProvider dataRepository = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataRepository = ConnectionScope.Current.DataProvider;
				entityList = dataRepository.TbLabaRugiProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
    		
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityList;
		}
		#endregion
		#endregion Select Methods
		#region ModifierRegion
		#region Insert Methods

		/// <summary>
		/// Inserts a TbLabaRugi object.
		///</summary>
		/// <param name="entity">TbLabaRugi object to insert.</param>
		/// <returns>
		///		<c>true</c> if the Insert succeeded.
		///</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert)]
		public override bool Insert(TbLabaRugi entity)
		{
			SecurityContext.IsAuthorized("Insert");
			// Validation runs after authorization and before any transaction is opened. An invalid
			// entity therefore throws EntityNotValidException without reaching the database, and
			// that exception is not routed through the exception policy.
			if (!entity.IsValid)
			{
				// if this entity is invalid then throw validation exception as well.
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
			bool retval = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			NetTiersProvider dataRepository = null;
			try
			{
				// This must be read before ValidateOrCreateTransaction. Read afterwards, it would
				// always see the transaction just created, and the commit below would never run.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataRepository = ConnectionScope.Current.DataProvider;
					retval = dataRepository.TbLabaRugiProvider.Insert( transactionManager, entity );

				// hasTransaction was read before ValidateOrCreateTransaction, so it is true only
				// when a caller already had a transaction open. This call commits only a
				// transaction it started itself. A transaction the caller opened is left for the
				// caller to commit, so several service calls can share one unit of work.
				if (!hasTransaction && transactionManager != null  && transactionManager.IsOpen )
				{
					transactionManager.Commit();
				}
			}
			catch (Exception ex)
			{
				// Automatic Rollback if Available and Supported 
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
    		
				// If the policy swallows the exception, the method returns false. The rollback
				// above has already undone the insert, so a false result can mean a failed insert
				// as well as a rejected one.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}

		/// <summary>
		/// Inserts a TList{TbLabaRugi} object.
		///</summary>
		/// <param name="entityCollection">TList&lt;TbLabaRugi&gt; object to insert.</param>
		/// <returns>
		///		A collection of TbLabaRugi objects that were succesfully inserted in the database,
		///		or <c>null</c> if none was inserted; the primary key properties are updated in the returned collection, the order preserved
		///</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert)]
		public virtual TList<TbLabaRugi> Insert(TList<TbLabaRugi> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			// IsValid covers the whole collection. A single invalid item rejects the entire batch,
			// and GetErrorsFromList gathers the messages of every item into one exception.
			if (!entityCollection.IsValid)
			{
				// if this entity is invalid then throw validation exception as well.
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			NetTiersProvider dataRepository = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.TbLabaRugiProvider.Insert( transactionManager, entityCollection );

				// The commit happens only after the whole collection has been inserted, so either
				// the whole batch is stored or, on error, none of it.
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen )
				{
					transactionManager.Commit();
				}
			}
			catch (Exception ex)
			{
				// Automatic Rollback if Available and Supported 
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
    		
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The same collection instance that was passed in is always returned, even when the
			// insert failed and the exception was swallowed. Success cannot be judged from the
			// return value.
			return entityCollection;
		}
        #endregion

		#region Update Methods
		
		/// <summary>
		///	Updates the specified TbLabaRugi object.
		/// </summary>
		/// <param name="entity">The TbLabaRugi object to update.</param>
		/// <returns>
		///		<c>true</c> if the Update operation succeeded.
		///</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool Update(TbLabaRugi entity)
		{
			SecurityContext.IsAuthorized("Update");
			if (!entity.IsValid)
			{
				// if this entity is invalid then throw validation exception as well.
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}
			bool retval = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			NetTiersProvider dataRepository = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataRepository = ConnectionScope.Current.DataProvider;					
					retval = dataRepository.TbLabaRugiProvider.Update( transactionManager, entity );

				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen )
				{
					transactionManager.Commit();
				}
			}
			catch (Exception ex)
			{
				// Automatic Rollback if Available and Supported 
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
    		
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}

		/// <summary>
		///	Updates a list of TbLabaRugi objects.
		/// </summary>
		/// <param name="entityCollection">The TList&lt;TbLabaRugi&gt; object to update.</param>
		/// <returns>
		///		A collection of TbLabaRugi objects that were succesfully updated,
		///		or <c>null</c> if none was updated; the order of each TbLabaRugi is preserved
		///</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<TbLabaRugi> Update(TList<TbLabaRugi> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			if (!entityCollection.IsValid)
			{
				// if this entity is invalid then throw validation exception as well.
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			NetTiersProvider dataRepository = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.TbLabaRugiProvider.Update( transactionManager, entityCollection );

				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen )
				{
					// The whole batch commits or rolls back together when this call owns the
					// transaction.
					transactionManager.Commit();
				}
			}
			catch (Exception ex)
			{
				// Automatic Rollback if Available and Supported 
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
    		
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// As with Insert, the caller's collection is returned unchanged in identity whether or
			// not the update reached the database.
			return entityCollection;
		} 

		/// <summary>
		/// Saves a TbLabaRugi object.
		///</summary>
		/// <param name="entity">TbLabaRugi object being saved.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override TbLabaRugi Save(TbLabaRugi entity)
		{
			SecurityContext.IsAuthorized("Save");
			if (!entity.IsValid)
			{
				// if this entity is invalid then throw validation exception as well.
				throw new EntityNotValidException(entity, "Save", entity.Error);   		
			}
		
			bool hasTransaction = false;
			TransactionManager transactionManager = null;			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
    			transactionManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault  );
    			NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.TbLabaRugiProvider.Save( transactionManager, entity );

				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen )
				{
					transactionManager.Commit();
				}
			}
			catch (Exception ex)
			{
				// Automatic Rollback if Available and Supported 
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
    		
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The same entity instance is returned. Any values the provider writes onto it during
			// the save are visible to the caller through the argument too.
			return entity;
		} 

		/// <summary>
		/// Saves the specified TbLabaRugi collection.
		///</summary>
		/// <param name="entityCollection">TbLabaRugi collection being saved.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<TbLabaRugi> Save(TList<TbLabaRugi> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			if (!entityCollection.IsValid)
			{
				// if this entity is invalid then throw validation exception as well.
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));   		
			}
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			NetTiersProvider dataRepository = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault  );
				dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.TbLabaRugiProvider.Save( transactionManager, entityCollection );

				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen )
				{
					transactionManager.Commit();
				}
			}
			catch (Exception ex)
			{
				// Automatic Rollback if Available and Supported 
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
    		
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The caller's collection is returned whether or not the save succeeded. Any changes
			// the provider makes to its items are seen through this same reference.
			return entityCollection;
		} 
		#endregion

		#region Delete Methods
	
		/// <summary>
		/// Deletes a TbLabaRugi object.
		///</summary>
		/// <param name="entity">TbLabaRugi object to delete.</param>
		/// <returns><c>true</c> if operation suceeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public override bool Delete(TbLabaRugi entity)
		{
			SecurityContext.IsAuthorized("Delete");
			// An entity must pass validation even to be deleted. A row whose loaded values fail
			// the entity's rules cannot be removed through this overload; Delete(int, string)
			// avoids that check.
			if (!entity.IsValid)
			{
				// if this entity is invalid then throw validation exception as well.
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}
			bool retval = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			NetTiersProvider dataRepository = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataRepository = ConnectionScope.Current.DataProvider;					
					retval = dataRepository.TbLabaRugiProvider.Delete( transactionManager, entity );

				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch (Exception ex)
			{
				// Automatic Rollback if Available and Supported 
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
    		
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}

		/// <summary>
		/// Deletes a TList{TbLabaRugi} object.
		///</summary>
		/// <param name="entityCollection">TList&lt;TbLabaRugi&gt; object being deleted.</param>
		/// <returns>The TList&lt;TbLabaRugi&gt; object that was passed in.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual TList<TbLabaRugi> Delete(TList<TbLabaRugi> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			if (!entityCollection.IsValid)
			{
				// if this entity is invalid then throw validation exception as well.
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			NetTiersProvider dataRepository = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.TbLabaRugiProvider.Delete( transactionManager, entityCollection );

				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch (Exception ex)
			{
				// Automatic Rollback if Available and Supported 
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
    		
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The input collection is returned in every case, so it is no signal that the rows
			// were deleted.
			return entityCollection;
		}
		
		/// <summary> 
		/// Deletes a <see cref="TbLabaRugi"/> object from the datasource based on its primary key.
		///</summary>
		/// <param name="key">TbLabaRugiKey key.</param>
		/// <returns>Returns true or false depending on whether or not the delete was 
		/// successfull.</returns>
		public bool Delete(DBtiketTool.Entities.TbLabaRugiKey key)
		{
			// The key is dereferenced directly, so a null key throws. Unlike Delete(TbLabaRugi),
			// this path does no IsValid check, because no entity exists to validate.
			return Delete(key.EntryNum, key.NoAkun);
		}


		/// <summary> 
		/// Deletes a <see cref="TbLabaRugi"/> object from the datasource based on a list of <see cref="_entryNum"/> values.
		///</summary>
		/// <param name="_entryNum">Specifies the <see cref="ENTRY_NUM"/> property of the TbLabaRugi instance.
		///     <br/> A TgLabaRugi can be deleted based on multiple rows that match this parameter.</param>
		/// <param name="_noAkun">Specifies the <see cref="NO_AKUN"/> property of the TbLabaRugi instance.
		///     <br/> A TgLabaRugi can be deleted based on multiple rows that match this parameter.</param>
		///<returns>Returns true if operation suceeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual bool Delete(int _entryNum, System.String _noAkun)
		{
			// This path has no entity, so there is no validation step. Authorization is the only
			// precondition before the row is deleted by its composite key.
			SecurityContext.IsAuthorized("Delete");
			bool retval = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			NetTiersProvider dataRepository = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// The parameterless overload is used here rather than passing noTranByDefault as
				// the other delete methods do.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = ConnectionScope.Current.DataProvider;					
					retval = dataRepository.TbLabaRugiProvider.Delete( transactionManager, _entryNum, _noAkun );

				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen )
				{
					transactionManager.Commit();
				}
			}
			catch (Exception ex)
			{
				// Automatic Rollback if Available and Supported 
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
    		
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}		
		#endregion
		#endregion ModifierRegion
		
		#region DeepLoad Methods
		
		#region DeepLoadByNoAkun

		/// <summary>
		/// Deep loads the <see cref="TbLabaRugi"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <remarks>
		/// Use this method to minimize the number of database roundtrips when all you need is a TbLabaRugi object 
		/// with one or more it's properties deep loaded.
		/// </remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]	
		public virtual TbLabaRugi DeepLoadByEntryNumNoAkun(int _entryNum, string _noAkun, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByEntryNumNoAkun");
			bool hasTransaction = ConnectionScope.Current.HasTransaction; // no transaction by default for Select Methods.  
			// The lookup and the deep load run as two separate service calls, each with its own
			// authorization check and transaction handling, so the caller needs both the
			// GetByEntryNumNoAkun and the DeepLoad permission.
			TbLabaRugi retValue = GetByEntryNumNoAkun(_entryNum,_noAkun);  	
			// DeepLoad is skipped when no row matches the key, so a missing entry returns null
			// rather than throwing.
			if (retValue != null) DeepLoad(retValue, deep, deepLoadType, childTypes);
			return retValue;
		}		
		
		#endregion 
		#region DeepLoad
		
		/// <summary>
		/// Deep Loads the <see cref="TbLabaRugi"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <param name="entity">TbLabaRugi object.</param>
		/// <remarks>Use this method to DeepLoad sub-collections when you 
		/// use a stored procedure to retrieve data from the database.</remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]	
		public virtual void DeepLoad(TbLabaRugi entity)
		{
			// The defaults are no recursion, the ExcludeChildren load type and an empty child type
			// list. Only the entity's own level is processed.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="TbLabaRugi"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <param name="entity">TbLabaRugi object.</param>
		/// <param name="deep">Boolean. If set to false, only one level is loaded by default. <c>True</c> to deep load multiple levels.</param>
		/// <remarks>Use this method to DeepLoad sub-collections when you 
		/// use a stored procedure to retrieve data from the database.</remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]	
		public virtual void DeepLoad(TbLabaRugi entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}


		/// <summary>
		/// Deep Loads the <see cref="TbLabaRugi"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <param name="entity">TbLabaRugi object.</param>
		/// <param name="deep">Boolean. If set to false, only one level is loaded by default. <c>True</c> to deep load multiple levels.</param>
		/// <param name="deepLoadType">Type of deepload</param>
        /// <param name="childTypes">System.Type Array. Type of objects that will be deep loaded.</param>
		/// <remarks>Use this method to DeepLoad sub-collections when you 
		/// use a stored procedure to retrieve data from the database.</remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]	
		public virtual void DeepLoad(TbLabaRugi entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				// The entity is filled in place, and nothing is returned. If an error is
				// swallowed, the entity may be left partly loaded.
				dataRepository.TbLabaRugiProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
    		
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		

		/// <summary>
		/// Deep Loads the <see cref="TList&lt;TbLabaRugi&gt;"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <param name="entityCollection">TList&lt;TbLabaRugi&gt; object.</param>
		/// <remarks>Use this method to DeepLoad sub-collections when you 
		/// use a stored procedure to retrieve data from the database.</remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]	
		public virtual void DeepLoad(TList<TbLabaRugi> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}	
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;TbLabaRugi&gt;"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <param name="entityCollection">TList&lt;TbLabaRugi&gt; object.</param>
		/// <param name="deep">Boolean. If set to false, only one level is loaded by default. <c>True</c> to deep load multiple levels.</param>
		/// <remarks>Use this method to DeepLoad sub-collections when you 
		/// use a stored procedure to retrieve data from the database.</remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]	
		public virtual void DeepLoad(TList<TbLabaRugi> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="TList&lt;TbLabaRugi&gt;"/>object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <param name="entityCollection">TList&lt;TbLabaRugi&gt; object.</param>
		/// <param name="deep">Boolean. If set to false, only one level is loaded by default. <c>True</c> to deep load multiple levels.</param>
		/// <param name="deepLoadType">Type of deepload</param>
        /// <param name="childTypes">System.Type Array. Type of objects that will be deep loaded.</param>
		/// <remarks>Use this method to DeepLoad sub-collections when you 
		/// use a stored procedure to retrieve data from the database.</remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]	
		public override void DeepLoad(TList<TbLabaRugi> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				// Collection items are filled in place. After a swallowed error, some items may be
				// loaded and others not.
				dataRepository.TbLabaRugiProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
    		
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion 

		#region DeepSave
		/// <summary>
		/// Deep Saves the <see cref="TbLabaRugi"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		///</summary>
		/// <remarks>
		/// Use this method to minimize the number of database roundtrips when all you need is a TbLabaRugi object 
		/// which it's properties deep saved.
		/// </remarks>
		/// <param name="entity">TbLabaRugi Instance</param>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]	
		public override bool DeepSave(TbLabaRugi entity)
		{
		   // ExcludeChildren with an empty type list limits the save to the entity's own level.
		   return DeepSave(entity, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}			
		/// <summary>
		/// Deep Saves the <see cref="TbLabaRugi"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		///</summary>
		/// <remarks>
		/// Use this method to minimize the number of database roundtrips when all you need is a TbLabaRugi object 
		/// which it's properties deep saved.
		/// </remarks>
		/// <param name="entity">TbLabaRugi Instance</param>
        /// <param name="deepSaveType">DeepSaveType Enumeration to include full hierarchy or not</param>
        /// <param name="childTypes">Array of System.Type objects to include in the deep save</param>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]				
		public override bool DeepSave(TbLabaRugi entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			// Unlike the other writers, this check passes no error text to the exception, so the
			// caller has to read entity.Error for the reason.
			if (!entity.IsValid)
			{
				// if this entity is invalid then throw validation exception as well.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			bool retval = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// This overload takes no noTranByDefault argument, so the choice of whether to
				// open a transaction is left to ValidateOrCreateTransaction's own default.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = ConnectionScope.Current.DataProvider;
				// The whole graph is saved inside one transaction, so a failure at any depth rolls
				// back every level saved so far.
				retval = dataRepository.TbLabaRugiProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen )
				{
					transactionManager.Commit();
				}
			}
			catch (Exception ex)
			{
				// Automatic Rollback if Available and Supported 
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
    		
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// This is false both when the provider reports failure and when an exception was
			// swallowed by the policy.
			return retval;
		}			

		/// <summary>
		/// Deep Save the entire object graph of the provided <see cref="TList&lt;TbLabaRugi&gt;"/> instance
		/// child property collections and all items are automically managed by specifying a SaveAction for each item
		/// based on the specified <see cref="DeepSaveType"/>.
		///</summary>
		/// <param name="entityCollection">TbLabaRugi Collection</param>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]		
		public virtual bool DeepSave(TList<TbLabaRugi> entityCollection)
		{
			// This uses the same defaults as the single-entity DeepSave: only the collection items
			// themselves are saved, not their children.
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}		

		/// <summary>
		/// Deep Save the entire object graph of the provided <see cref="TList&lt;TbLabaRugi&gt;"/> instance
		/// child property collections only N Levels Deep based on the specified <see cref="DeepSaveType"/>.
		///</summary>
		/// <param name="entityCollection">TbLabaRugi Collection</param>
        /// <param name="deepSaveType">DeepSaveType Enumeration to include full hierarchy or not</param>
        /// <param name="childTypes">Array of System.Type objects to include in the deep save</param>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]		
		public override bool DeepSave(TList<TbLabaRugi> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			// No error list is attached here. Per-item messages must be read from the collection
			// itself.
			if (!entityCollection.IsValid)
			{
				// if this entity is invalid then throw validation exception as well.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			bool retval = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = ConnectionScope.Current.DataProvider;
				retval = dataRepository.TbLabaRugiProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen )
				{
					transactionManager.Commit();
				}
			}
			catch (Exception ex)
			{
				// Automatic Rollback if Available and Supported 
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
    		
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retval;
		}
		#endregion
		#endregion
		#region Custom Methods
		
		#endregion Custom Methods
		#endregion Methods
		#region Private static Members
		
		/// <summary>
		/// Shared Security Context Instance using static initialization.
		/// </summary>
		private static SecurityContext<TbLabaRugi> securityContext = new SecurityContext<TbLabaRugi>();
		
		#endregion Private static Members

		#region PolicyInjection Exception Handling Members
		/// <summary>
		/// This name selects the Enterprise Library exception handling policy. Whether errors are
		/// rethrown or swallowed depends on how that policy is configured, not on this class.
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		#endregion
		#region Transaction Members
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by every read and by most writes. Delete(int,
		/// string), DeepSave(TbLabaRugi, ...) and DeepSave(TList, ...) call the parameterless
		/// overload instead, so changing this value does not affect them.
		/// </summary>
		private static readonly bool noTranByDefault = false;  // No Transaction by default.
		#endregion Transaction Members
		#region MaxRecords Members
		/// <summary>
		/// This is the page size used by every overload that takes no start or pageLength. Those
		/// calls return at most 10000 rows, although the out count can be larger. For example, with
		/// 12000 matching rows the list holds 10000 and the count reports 12000.
		/// </summary>
		private static readonly int defaultMaxRecords = 10000;
		#endregion MaxRecords Members

	} // end class
	#endregion TbLabaRugiServiceBase
} // end namespace
