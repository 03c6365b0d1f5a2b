#region using

using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;

using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.Logging;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;

#endregion

namespace DBtiketTool.Servise
{
	///<summary>
	/// An component type implementation of the 'Transaksiagen' table.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class TransaksiagenServiceBase : ServiceBase<Transaksiagen, TransaksiagenKey>
	{
		#region Contructors
		///<summary>
		/// A component type implementation of the 'Transaksiagen' table.
		///</summary>
		public TransaksiagenServiceBase() : base() {}
	
		#endregion
		
		#region General data manipulation methods 

		#region Create* methods
		/// <summary>
		/// Creates a new <see cref="Transaksiagen"/> instance.
		/// </summary>
		/// <param name="_noTrans"></param>
		/// <param name="_kodeAgen"></param>
		/// <param name="_namaAgen"></param>
		/// <param name="_tgltrans"></param>
		/// <returns></returns>
		public static Transaksiagen CreateTransaksiagen(System.String _noTrans, System.String _kodeAgen, System.String _namaAgen, System.DateTime? _tgltrans)
		{
			// Only the four column values are set; the entity is not saved until Insert or Save is
			// called.
			Transaksiagen item = new Transaksiagen();
			item.NoTrans = _noTrans;
			item.KodeAgen = _kodeAgen;
			item.NamaAgen = _namaAgen;
			item.Tgltrans = _tgltrans;
			return item;
		}
		
		#endregion

		#region Security Context
		/// <summary>
		/// A single static instance is shared by every service instance and thread. Each operation
		/// below passes its own name to it.
		/// </summary>
		private static SecurityContext<Transaksiagen> securityContext = new SecurityContext<Transaksiagen>();
		
		///<summary>
		/// SecurityContext which can be used from ASP.NET 2.0 with a SqlMembershipProvider to check if the principal (user) is authnenticated for the specified role in order to make modification to the underlying data store.
		///</summary>
		public static SecurityContext<Transaksiagen> SecurityContext
		{
			get { return securityContext; }
		}
		
		#endregion	
	
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets an instance of <see cref="Transaksiagen"/> instance based on its primary key properties.
		/// </summary>		
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override Transaksiagen Get(TransaksiagenKey key)
		{
			// A null key throws NullReferenceException here, before any authorization check runs.
			return GetByNoTrans(key.NoTrans);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_Transaksiagen index.
		/// </summary>
		/// <param name="_noTrans"></param>
		/// <returns>Returns an instance of <see cref="Transaksiagen"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual Transaksiagen GetByNoTrans(System.String _noTrans)
		{
			int count = -1;
			// The count is discarded. The primary key identifies at most one row, so paging only
			// matters for the signature.
			return GetByNoTrans(_noTrans, 0, defaultMaxRecords, out count);
		}
	
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_Transaksiagen index.
		/// </summary>
		/// <param name="_noTrans"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of rows</param> 
		/// <returns>Returns an instance of <see cref="Transaksiagen"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual Transaksiagen GetByNoTrans(System.String _noTrans, int start, int pageLength, out int totalCount)
		{
			// The result of the check is not used here, so any refusal has to take the form of an
			// exception for the call to stop.
			SecurityContext.IsAuthorized("GetByNoTrans");
			
			// Set before the try so that the out parameter holds -1 if the exception policy
			// swallows an error. Callers can read -1 as "no count obtained".
			totalCount = -1;
			Transaksiagen item = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				item = currentProvider.TransaksiagenProvider.GetByNoTrans(transactionManager, _noTrans, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				// roll back transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				// If the policy does not request a rethrow, execution falls through and the method
				// returns null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw; // must use "throw", and not "throw ex", in order to preserve the orginal callstack
			}
			return item;
		}


		#endregion
		
		#region Get All Paged Functions
		
		/// <summary>
		///		Returns a collection of <see cref="Transaksiagen"/> class instances.
		/// </summary>
		public override TList<Transaksiagen> GetAll()
		{
			int count = -1;
			return GetAll(0, defaultMaxRecords, out count);
		}

		///<summary>
		///Gets all rows from the datasource.
		///</summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of rows</param> 
		/// <returns>Returns a collection of <see cref="Transaksiagen"/></returns>
		public virtual TList<Transaksiagen> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			
			// Stays -1 when an error is swallowed, because the provider never assigned the count.
			totalCount = -1;
			TList<Transaksiagen> item = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				item = currentProvider.TransaksiagenProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				// roll back transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw; // must use "throw", and not "throw ex", in order to preserve the orginal callstack
			}
			return item;
		}

		#endregion
		
		#region GetPaged

		/// <summary>
		///		Returns a collection of <see cref="Transaksiagen"/> class instances.
		/// </summary>
		public virtual TList<Transaksiagen> GetPaged(out int totalCount)
		{
			// Null filter and null ordering ask the provider for every row, capped at
			// defaultMaxRecords.
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);
		}

		/// <summary>
		///		Returns a collection of <see cref="Transaksiagen"/> class instances. Retrieves a page of rows from the database
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of rows</param>
		public virtual TList<Transaksiagen> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		/// 	Gets a page of rows from the datasource.
		/// </summary>
		/// <param name="whereClause">The filter.</param>
		/// <param name="orderBy">The order by expression.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">The total number of items.</param>
		public override TList<Transaksiagen> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			
			// Stays -1 when an error is swallowed, because the provider never assigned the count.
			totalCount = -1;
			TList<Transaksiagen> item = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				item = currentProvider.TransaksiagenProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				// roll back transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw; // must use "throw", and not "throw ex", in order to preserve the orginal callstack
			}
			return item;
		}
		
		/// <summary>
		///		Returns total number of items in this result (in case rows with whereClause is used in GetAll / GettAllPaged method).
		/// </summary>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The page that is fetched is discarded; only the total count is used. The rows up to
			// defaultMaxRecords are still loaded to obtain that count.
			this.GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);
			return totalCount;
		}
		#endregion
						
		#region Find By Dynamic functions

		/// <summary>
		///		Gets rows from the datasource based on the specified WHERE clause.
		/// </summary>
		/// <param name="whereClause">The Where Clause to search for.</param>
		public virtual TList<Transaksiagen> Find(string whereClause)
		{
			int count = -1;
			return Find(whereClause, 0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the specified WHERE clause.
		/// </summary>
		/// <param name="whereClause">The WHERE Clause to search for.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total items</param> 
		public override TList<Transaksiagen> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			
			// Stays -1 when an error is swallowed, because the provider never assigned the count.
			totalCount = -1;
			TList<Transaksiagen> item = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				item = currentProvider.TransaksiagenProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				// roll back transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw; // must use "throw", and not "throw ex", in order to preserve the orginal callstack
			}
			return item;
		}
		  
		#region Find By IFilterParameterCollection
		
		///<summary>
		///	Gets a row from the datasource based on the specified filter parameter.
		///</summary>
		/// <param name="parameters">The filter of <see cref="IFilterParameterCollection"/>to search for.</param>
		/// <remarks> 
		/// 	Use the <see cref="FilterParameter"/> class to set up the parameter collection, which inherits from <see cref="IFilterParameterCollection"/> interface;
		///		For exemple:
		///			For an equal criterea on the IdCompany field add the following FilterParameter to the parameter collection:
		///				Operator: FilterParameter.OperatorEqual,
		///				Value: 12,
		///				ColumnName: FilterParameter.ToColumnName(ColumnsNames.IdCompany)
		/// </remarks>
		public virtual TList<Transaksiagen> Find(IFilterParameterCollection parameters)
		{
			// The cast selects the string overload; a bare null would be ambiguous with the
			// ISortColumnCollection overload.
			return Find(parameters, (string) null);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the specified WHERE clause.
		///</summary>
		/// <returns>Returns a typed collection of Transaksiagen objects.</returns>
		/// <param name="parameters">The filter of <see cref="IFilterParameterCollection"/>to search for.</param>
		/// <param name="sortColumns">ISortColumnCollection containing collection of order by pair</param>
		/// <remarks>
		///     Use the <see cref="FilterParameter"/> class to set up the parameter collection, which inherits from <see cref="IFilterParameterCollection"/> interface.
		///		For exemple:
		///			For an equal criterea on the "IdCompany" field add the following FilterParameter to the parameter collection:
		///				Operator: FilterParameter.OperatorEqual,
		///				Value: 12,
		///				ColumnName: FilterParameter.ToColumnName(ColumnsNames.IdCompany)
		/// </remarks>
		public virtual TList<Transaksiagen> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null, because ToString is called on it before the
			// authorization check.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the specified WHERE clause.
		/// </summary>
		/// <remarks>
		///     Use the <see cref="FilterParameter"/> class to set up the parameter collection, which inherits from <see cref="IFilterParameterCollection"/> interface.
		///		For exemple:
		///			For an equal criterea on the IdCompany field add the following FilterParameter to the parameter collection:
		///				Operator: FilterParameter.OperatorEqual,
		///				Value: 12,
		///				ColumnName: FilterParameter.ToColumnName(ColumnsNames.IdCompany)
		/// </remarks>	
		public virtual TList<Transaksiagen> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// The starting value is overwritten by the out parameter of the call and never read.
			int count = 0;
			return Find(parameters, orderBy, 0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the specified WHERE clause.
		/// </summary>
		/// <returns>Returns a typed collection of Transaksiagen objects.</returns>
		/// <param name="parameters">The filter of <see cref="IFilterParameterCollection"/>to search for.</param>
		/// <param name="sortColumns">Sort columns</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Total items</param> 
		/// <remarks>
		///     Use the <see cref="FilterParameter"/> class to set up the parameter collection, which inherits from <see cref="IFilterParameterCollection"/> interface.
		///		For exemple:
		///			For an equal criterea on the IdCompany field add the following FilterParameter to the parameter collection:
		///				Operator: FilterParameter.OperatorEqual,
		///				Value: 12,
		///				ColumnName: FilterParameter.ToColumnName(ColumnsNames.IdCompany)
		/// </remarks>
		public virtual TList<Transaksiagen> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// sortColumns must not be null, because ToString is called on it before the
			// authorization check.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the specified WHERE clause.
		/// </summary>
		/// <param name="parameters">The filter of <see cref="IFilterParameterCollection"/>to search for.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Total items</param> 
		/// <remarks>  
		///     Use the <see cref="FilterParameter"/> class to set up the parameter collection, which inherits from <see cref="IFilterParameterCollection"/> interface.
		///		For exemple:
		///			For an equal criterea on the IdCompany field add the following FilterParameter to the parameter collection:
		///				Operator: FilterParameter.OperatorEqual,
		///				Value: 12,
		///				ColumnName: FilterParameter.ToColumnName(ColumnsNames.IdCompany)
		/// </remarks>
		public virtual TList<Transaksiagen> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			
			// Stays -1 when an error is swallowed, because the provider never assigned the count.
			count = -1;
			TransactionManager transactionManager = null;
			TList<Transaksiagen> item = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				item = currentProvider.TransaksiagenProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch (Exception ex)
			{
				// roll back transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw; // must use "throw", and not "throw ex", in order to preserve the orginal callstack
			}
			return item;
		}
		
		#endregion
		
		#endregion
	
		#region Insert Methods
        
		/// <summary>
		///	Inserts a Transaksiagen object instance into the datasource. 
		/// </summary>
		/// <remarks>
		/// In the case of database providers, the entity's items are decomposed and the data is then set against pocedure based parameters.
		/// </remarks>
		/// <param name="entity">
		///	Transaksiagen instance to insert into the datasource
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Insert, false)]
		public override bool Insert(Transaksiagen entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs before any transaction is opened. An invalid entity therefore throws
			// EntityNotValidException straight to the caller, without a rollback and without
			// passing through the exception policy.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);

			bool retVal = false; 
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				//------
				// Begin Transaction.
				//------
				isTransacted = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				//------
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
                // The return value is whatever the provider reports. It stays false if an error is
                // swallowed by the policy.
                retVal = currentProvider.TransaksiagenProvider.Insert(transactionManager, entity);

				//------
				// Commit Transaction.
				//------
				// commit transaction if we created it
				if (!isTransacted && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
				//------
			}
			catch (Exception ex)
			{
				// roll back transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw; // must use "throw", and not "throw ex", in order to preserve the orginal callstack
			}
			return retVal;
		}
						
		///<summary>
		/// Saves the collection into the datasource.
		///</summary>
		/// <remarks>
		/// In the case of database providers, the entity's items are decomposed and the data is then set against pocedure based parameters.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<Transaksiagen> Insert(TList<Transaksiagen> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// The collection is checked as a whole before anything is written. One invalid item
			// rejects the entire batch, and the errors are gathered from every item in the list.
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<Transaksiagen>(entityCollection));

			bool isTransacted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				//------
				// Begin Transaction.
				//------
				isTransacted = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				//------
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;                
				// The provider works on the same list instance that is returned below. Any values
				// it sets on the items are visible to the caller.
				currentProvider.TransaksiagenProvider.Insert(transactionManager, entityCollection);

				//------
				// Commit Transaction.
				//------
				// commit transaction if we created it
				if (!isTransacted && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
				//------
			}
			catch (Exception ex)
			{
				// roll back transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw; // must use "throw", and not "throw ex", in order to preserve the orginal callstack
			}
			// This is the instance that was passed in, returned even when an error was swallowed.
			// It is not proof that the insert succeeded.
			return entityCollection;
		}

		#endregion 
		
		#region Update Methods
		
		/// <summary>
		///	Saves changes to the current data source.
		/// </summary>
		/// <remarks>
		/// In the case of database providers, the entity's items are decomposed and the data is then set against procedure based parameters.
		/// </remarks>
		/// <param name="entity">The <see cref="Transaksiagen"/> object to update.</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool Update(Transaksiagen entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			// An invalid entity is rejected before any transaction exists, so this exception
			// bypasses the exception policy.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);

			bool retVal = false;
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				//------
				// Begin Transaction.
				//------
				isTransacted = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				//------
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
                retVal = currentProvider.TransaksiagenProvider.Update(transactionManager, entity);
				
				//------
				// Commit Transaction.
				//------
				// commit transaction if we created it
				if (!isTransacted && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
				//------
			}
			catch (Exception ex)
			{
				// roll back transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw; // must use "throw", and not "throw ex", in order to preserve the orginal callstack
			}
			return retVal;
		}
		
		/// <summary>
		///	Saves changes to the current data source.
		/// </summary>
		/// <remarks>
		/// In the case of database providers, the entity's items are decomposed and the data is then set against procedure based parameters.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<Transaksiagen> Update(TList<Transaksiagen> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<Transaksiagen>(entityCollection));

			bool isTransacted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				//------
				// Begin Transaction.
				//------
				isTransacted = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				//------
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;                
				currentProvider.TransaksiagenProvider.Update(transactionManager, entityCollection);
				
				//------
				// Commit Transaction.
				//------
				// commit transaction if we created it
				if (!isTransacted && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
				//------
			}
			catch (Exception ex)
			{
				// roll back transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw; // must use "throw", and not "throw ex", in order to preserve the orginal callstack
			}
			// This is the instance that was passed in, returned regardless of whether the update
			// succeeded.
			return entityCollection;
		}
		
		#endregion

		#region Save Methods

		/// <summary>
		///	Saves the current data source from the Transaksiagen Object.
		///	Insert / Update will determine by looking at primary key / hasIdentity field in the entity
		/// </summary>
		/// <remarks>
		/// In the case of database providers, the Transaksiagen's items are decomposed and the data is then set against pocedure based parameters.
		/// </remarks>
		/// <param name="entity">The <see cref="Transaksiagen"/> object to save.</param>		
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override Transaksiagen Save(Transaksiagen entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			// An invalid entity is rejected before any transaction exists, so this exception
			// bypasses the exception policy.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);

			bool isTransacted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				//------
				// Begin Transaction.
				//------
				isTransacted = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				//------
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				currentProvider.TransaksiagenProvider.Save(transactionManager, entity);
				
				//------
				// Commit Transaction.
				//------
				// commit transaction if we created it
				if (!isTransacted && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
				//------
			}
			catch (Exception ex)
			{
				// roll back transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw; // must use "throw", and not "throw ex", in order to preserve the orginal callstack
			}
			// This is the instance that was passed in. Whether an insert or an update happened is
			// decided by the provider.
			return entity;
		}
		
		/// <summary>
		///	Saves the current collection datasource from the Transaksiagen collection.
		///	Insert / Update will determine by looking at primary key / hasIdentity field in each entity
		/// </summary>
		/// <remarks>
		/// In the case of database providers, the Transaksiagen's items are decomposed and the data is then set against pocedure based parameters.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<Transaksiagen> Save(TList<Transaksiagen> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<Transaksiagen>(entityCollection));

			bool isTransacted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				//------
				// Begin Transaction.
				//------
				isTransacted = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				//------
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;                
				currentProvider.TransaksiagenProvider.Save(transactionManager, entityCollection);
				
				//------
				// Commit Transaction.
				//------
				// commit transaction if we created it
				if (!isTransacted && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
				//------
			}
			catch (Exception ex)
			{
				// roll back transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw; // must use "throw", and not "throw ex", in order to preserve the orginal callstack
			}
			// This is the instance that was passed in, returned regardless of whether the save
			// succeeded.
			return entityCollection;
		}
		
		#endregion
		
		
		#region Delete Methods
		
		/// <summary>
		///	Deletes a row from the Transaksiagen datasource.
		/// </summary>
		/// <remarks>
		/// In the case of database providers, the entity's items are decomposed and the data is then set against procedure based parameters.
		/// </remarks>
		/// <param name="entity">Transaksiagen instance to delete from the datasource</param>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public override bool Delete(Transaksiagen entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Even a delete requires the entity to pass validation. An invalid entity throws here,
			// before any transaction or policy handling.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);

			bool retVal = false;
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				//------
				// Begin Transaction.
				//------
				isTransacted = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				//------
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
                retVal = currentProvider.TransaksiagenProvider.Delete(transactionManager, entity);
				
				//------
				// Commit Transaction.
				//------
				// commit transaction if we created it
				if (!isTransacted && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
				//------
			}
			catch (Exception ex)
			{
				// roll back transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw; // must use "throw", and not "throw ex", in order to preserve the orginal callstack
			}
			return retVal;
		}
		
		/// <summary>
		///	Deletes a row from the Transaksiagen datasource.
		/// </summary>
		/// <remarks>
		/// In the case of database providers, the entity's items are decomposed and the data is then set against procedure based parameters.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<Transaksiagen> Delete(TList<Transaksiagen> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<Transaksiagen>(entityCollection));

			bool isTransacted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				//------
				// Begin Transaction.
				//------
				isTransacted = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				//------
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;                
				currentProvider.TransaksiagenProvider.Delete(transactionManager, entityCollection);
				
				//------
				// Commit Transaction.
				//------
				// commit transaction if we created it
				if (!isTransacted && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
				//------
			}
			catch (Exception ex)
			{
				// roll back transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw; // must use "throw", and not "throw ex", in order to preserve the orginal callstack
			}
			// This is the instance that was passed in, returned regardless of whether the delete
			// succeeded.
			return entityCollection;
		}
		
		/// <summary>
		///	Deletes a row from the Transaksiagen datasource.
		/// </summary>
		/// <remarks>
		/// In the case of database providers, the entity's items are decomposed and the data is then set against procedure based parameters.
		/// </remarks>
		/// <param name="key">TransaksiagenKey instance to delete</param>
		public bool Delete(TransaksiagenKey key)
		{
			// A null key throws NullReferenceException before authorization is checked.
			return Delete(key.NoTrans);
		}
		
		/// <summary>
		/// 	Deletes a row from the datasource based upon the primary key PK_Transaksiagen index.
		/// </summary>
		/// <remarks>
		/// In the case of database providers, the entity's items are decomposed and the data is then set against procedure based parameters.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.String _noTrans)
		{
			SecurityContext.IsAuthorized("Delete");
			
			bool retVal = false;
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				//------
				// Begin Transaction.
				//------
				isTransacted = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				//------
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;

				// The row is addressed by primary key alone, so no entity validation applies to
				// this overload.
				retVal = currentProvider.TransaksiagenProvider.Delete(transactionManager, _noTrans);
				
				//------
				// Commit Transaction.
				//------
				// commit transaction if we created it
				if (!isTransacted && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
				//------
			}
			catch (Exception ex)
			{
				// roll back transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw; // must use "throw", and not "throw ex", in order to preserve the orginal callstack
			}
			return retVal;
		}
		
		#endregion
		
		#region DeepLoad By Functions

		
		/// <summary>
		/// 	Deep Loads the property collections and dispath the event.
		/// </summary>		
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual Transaksiagen DeepLoadByNoTrans(System.String _noTrans, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByNoTrans");
			
			// Reading HasTransaction does not affect the flow; the result is never used
			// afterwards.
			bool isTransacted = ConnectionScope.Current.HasTransaction;
			
			// The fetch and the deep load below are two separate service calls. Each one checks
			// authorization and obtains its own transaction manager.
			Transaksiagen item = GetByNoTrans(_noTrans);

			#region Deep Load Property Collections

			// A transaction number with no matching row returns null without deep loading.
			if ( item != null)
				DeepLoad(item, deep, deepLoadType, childTypes);

			#endregion 
			return item;
		}

		#endregion
		
		#region DeepLoad Methods

		///<summary>
		/// Deep Loads the property collections defined for this entity and dispath the event.
		///</summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(Transaksiagen entity)
		{
			// With deep set to false and no child types, only the entity's direct relations are
			// loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}		

		///<summary>
		/// Deep Loads the property collections defined for this entity  and dispath the event.
		///</summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(Transaksiagen entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// 	Deep Loads the specified Entity.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(Transaksiagen entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			
			try
			{		
				//------
				// Begin Transaction.
				//------
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// Nothing is written here, so the try block has no commit step; only the error
				// path touches the transaction.
				currentProvider.TransaksiagenProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
				//------
			}
			catch (Exception ex)
			{
				// roll back transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw; // must use "throw", and not "throw ex", in order to preserve the orginal callstack
			}
		}
		
		/// <summary>
		///  Deep load the collection, and its property collections with the specified type.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<Transaksiagen> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}		
		
		/// <summary>
		///  Deep load the collection, and its property collections with the specified type.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<Transaksiagen> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep load Collection and all it's property collections.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<Transaksiagen> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			
			try
			{		
				//------
				// Begin Transaction.
				//------
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// Deep loads every entity in the list within the same transaction manager.
				currentProvider.TransaksiagenProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
				//------
			}
			catch (Exception ex)
			{
				// roll back transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw; // must use "throw", and not "throw ex", in order to preserve the orginal callstack
			}
		}		
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Transaksiagen object, including its children.
		/// </summary>
		/// <returns>Returns a value indicating whether the save succeeded or failed.</returns>
		/// <param name="entity">Transaksiagen instance</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(Transaksiagen entity)
		{
			// An empty type list together with IncludeChildren lets the provider decide which
			// children are saved.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the Transaksiagen object with criteria based of a DeepSaveType
		/// </summary>
		/// <returns>Returns a value indicating whether the save succeeded or failed.</returns>
		/// <param name="entity">Transaksiagen instance</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">List of System.Type objects which indicate which child properties to save</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(Transaksiagen entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// Thrown outside the try block, so it bypasses the exception policy. Unlike the other
			// checks, no error text is passed to the exception.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "DeepSave");
			}

			bool retVal = false;
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				//------
				// Begin Transaction.
				//------
				isTransacted = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				// The returned flag comes from the provider and stays false if the policy swallows
				// an error.
				retVal = currentProvider.TransaksiagenProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				//------
				
				//------
				// Commit Transaction.
				//------
				// commit transaction if we created it
				if (!isTransacted && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
				//------
			}
			catch (Exception ex)
			{
				// roll back transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw; // must use "throw", and not "throw ex", in order to preserve the orginal callstack
			}
			return retVal;
		}
				
		/// <summary>
		/// Deep Saves the Transaksiagen collection.
		/// </summary>
		/// <returns>Returns a value indicating whether the save succeeded or failed.</returns>
		/// <param name="entityCollection">List&lt;Transaksiagen&gt; instance</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<Transaksiagen> entityCollection)
		{
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}		
		
		/// <summary>
		/// Deep Saves the Transaksiagen collection.
		/// </summary>
		/// <param name="entityCollection">List&lt;Transaksiagen&gt; instance</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">List of System.Type objects which indicate which child properties to save</param>
		/// <returns>Returns a value indicating whether the save succeeded or failed.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<Transaksiagen> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// One invalid entity in the collection rejects the whole deep save before a
			// transaction is opened.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}

			bool retVal = false;
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				//------
				// Begin Transaction.
				//------
				isTransacted = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				// The returned flag comes from the provider for the whole collection and stays
				// false if an error is swallowed.
				retVal = currentProvider.TransaksiagenProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				//------
				
				
				//------
				// Commit Transaction.
				//------
				// commit transaction if we created it
				if (!isTransacted && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
				//------
			}
			catch (Exception ex)
			{
				// roll back transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw; // must use "throw", and not "throw ex", in order to preserve the orginal callstack
			}
			return retVal;
		}
		#endregion
		
		#endregion
		
		#region Fetched data for references properties
		
		/// <summary>
		/// Name of the exception policy that DomainUtil.HandleException applies in every catch
		/// block of this class. Whether a caught exception is rethrown or swallowed depends on what
		/// that policy decides. When it is swallowed, the method returns its default: null, false,
		/// or the collection passed in.
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		
		
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most methods in this class. Changing it changes
		/// how reads and single-entity writes get a transaction manager when the caller has not
		/// opened one.
		/// </summary>
		private static readonly bool noTranByDefault = false;
	
		/// <summary>
		/// Upper bound on rows for every overload that does not take a page length. With 10000, a
		/// table of 12000 rows returns only the first 10000 from GetAll(), although the total count
		/// reports 12000.
		/// </summary>
		private static readonly int defaultMaxRecords = 10000;
		
		#endregion
	}
} // end namespace
