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
	/// This class is the base class for any <see cref="TbAgenService"/> implementation.
	/// It exposes methods to retrieve and persist <see cref="DBtiketTool.Entities.TbAgen"/> instances to/from a datasource.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class TbAgenServiceBase : ServiceBase<TbAgen, TbAgenKey>
	{
		#region Contructors

        /// <summary>
		/// Creates a new <see cref="TbAgenServiceBase"/> instance.
		/// </summary>
        public TbAgenServiceBase()
        {
        }

		#endregion Contructors
		
		#region Default instances
		
		/// <summary>
		/// Create a new <see cref="TbAgen"/> instance.
		/// </summary>
		/// <param name="_idAgen"></param>
		/// <param name="_kode"></param>
		/// <param name="_nama"></param>
		/// <returns>A new <see cref="TbAgen"/> instance.</returns>
		public static TbAgen CreateTbAgen(System.String _idAgen, System.String _kode, System.String _nama)
		{
			TbAgen item = new TbAgen();
			item.IdAgen = _idAgen;
			item.Kode = _kode;
			item.Nama = _nama;
			return item;
		}
				
		private static SecurityContext<TbAgen> securityContext = new SecurityContext<TbAgen>();
		
		/// <summary>
        /// Gets the security context.
        /// </summary>
		public static SecurityContext<TbAgen> SecurityContext
		{
			get {return securityContext;}
		}
		
		#endregion Default instances

		#region Get By Index Methods
		
		/// <summary>
		///	Gets a <see cref="TbAgen"/> instance from the persistence store.
		///	The data is retrieved based on the pre-existing values of the 
		///	supplied key's properties.
		///	An explanation of each parameter follows.
		/// </summary>
		/// <param name="key">An instance of <see cref="TbAgenKey"/> that must be used to get the <see cref="TbAgen"/>.</param>
		/// <returns>An instance of <see cref="TbAgen"/> for access to TbAgen properties.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
        public override TbAgen Get(TbAgenKey key)
		{
			return GetByIdAgen(key.IdAgen);		
		}				

		/// <summary>
		///	Gets a <see cref="TbAgen"/> instance from the persistence store.
		///	The data is retrieved based on the pre-existing values of the 
		///	supplied parameters.
		/// </summary>
		/// <param name="_idAgen"></param>
		/// <returns>An instance of <see cref="TbAgen"/> for access to TbAgen properties.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TbAgen GetByIdAgen(System.String _idAgen)
		{
			int count = -1;
			return GetByIdAgen(_idAgen, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Gets a <see cref="TbAgen"/> instance from the persistence store.
		///	The data is retrieved based on the pre-existing values of the 
		///	supplied parameters.
		/// </summary>
		/// <param name="_idAgen"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">The number of rows that the query retrieved in total (regardless of the parameter values passed in for start and pageLength).</param>
		/// <returns> An instance of <see cref="TbAgen"/> for access to TbAgen properties.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TbAgen GetByIdAgen(System.String _idAgen, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByIdAgen");
			
			totalCount = -1;
            
			// get a configured DataProvider
			TbAgen _tbagen = null;
			TransactionManager _transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_tbagen = _dataProvider.TbAgenProvider.GetByIdAgen(_transactionManager, _idAgen, start, pageLength,out totalCount);
			}
			catch(Exception exp)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return _tbagen;				
		}
		
		#endregion
		
		#region Generic Get Methods
		
		/// <summary>
		///	Gets All <see cref="TbAgen"/> instances from the persistence store.
		/// </summary>        
		public override TList<TbAgen> GetAll()
		{
			int count = -1;
			return GetAll(0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Gets All <see cref="TbAgen"/> instances from the persistence store.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A strong typed <see cref="TList&lt;TbAgen&gt;"/> of <see cref="TbAgen"/> instances</returns>
		public virtual TList<TbAgen> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			
			totalCount = -1;
			
			// Get configured DataProvider
			TList<TbAgen> _tbagenCollection = null;			
			TransactionManager _transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_tbagenCollection = _dataProvider.TbAgenProvider.GetAll(_transactionManager, start, pageLength, out totalCount);	
			}
			catch(Exception exp)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return _tbagenCollection;
		}
	
		/// <summary>
		///	Gets all <see cref="TbAgen"/> instances from the datasource.
		/// </summary>		
		/// <returns>A strong typed <see cref="TList&lt;TbAgen&gt;"/> of <see cref="TbAgen"/> instances.</returns>
		public virtual TList<TbAgen> GetPaged(out int totalCount)
		{
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);	
		}
		
		/// <summary>
		///	Gets all <see cref="TbAgen"/> instances from the datasource.
		/// </summary>		
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A strong typed <see cref="TList&lt;TbAgen&gt;"/> of <see cref="TbAgen"/> instances.</returns>
		public virtual TList<TbAgen> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);		
		}
		
		/// <summary>
		///	Gets All <see cref="TbAgen"/> instances from the persistence store.
		/// </summary>
		/// <param name="whereClause">Contains the text for the where clause.</param>
		/// <param name="orderBy">Contains the text for the order by clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A strong typed <see cref="TList&lt;TbAgen&gt;"/> of <see cref="TbAgen"/> instances</returns>
		public override TList<TbAgen> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			
			totalCount = -1;
			
			// Get configured DataProvider
			TList<TbAgen> _tbagenCollection = null;			
			TransactionManager _transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_tbagenCollection = _dataProvider.TbAgenProvider.GetPaged(_transactionManager, whereClause, orderBy, start, pageLength, out totalCount);	
			}
			catch(Exception exp)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return _tbagenCollection;
		}
		
		/// <summary>
		/// Gets the total number of items in the persistence store.
		/// </summary>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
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
		public virtual TList<TbAgen> Find(string whereClause)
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
		/// <para>Defines a window of data (TbAgen objects) to work from.</para>
		/// </remarks>	
		public override TList<TbAgen> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			
			totalCount = -1;
			
			// Get configured DataProvider
			TList<TbAgen> _tbagenCollection = null;
			TransactionManager _transactionManager = null;
		    NetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_tbagenCollection = _dataProvider.TbAgenProvider.Find(_transactionManager, whereClause, start, pageLength, out totalCount);							
			}
			catch(Exception exp)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return _tbagenCollection;
		}					

		/// <summary>
		///	Returns all rows from the table that match the search criteria provided.
		/// </summary>
		public virtual TList<TbAgen> Find(IFilterParameterCollection parameters)
		{   
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		///	Returns all rows from the table that match the search criteria provided.
		/// </summary>
		public virtual TList<TbAgen> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		///	Returns all rows from the table that match the search criteria provided.
		/// </summary>
		public virtual TList<TbAgen> Find(IFilterParameterCollection parameters, string orderBy)
		{
			int count = 0;
			return Find(parameters, orderBy, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Returns all rows from the table that match the search criteria provided.
		/// </summary>
		public virtual TList<TbAgen> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		///	Returns all rows from the table that match the search criteria provided.
		/// </summary>
		public virtual TList<TbAgen> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			
			count = -1;
			
			// Get configured DataProvider
			TList<TbAgen> _tbagenCollection = null;
			TransactionManager _transactionManager = null;
		    NetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_tbagenCollection = _dataProvider.TbAgenProvider.Find(_transactionManager, parameters, orderBy, start, pageLength, out count );							
			}
			catch(Exception exp)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return _tbagenCollection;
		}

		#endregion Find Methods
		
		#region Save methods

		/// <summary>
		///	Creates a new <see cref="TbAgen"/> instance and persist the <paramref name="entity"/> instance.
		/// </summary>
		/// <param name="entity">The <c>TbAgen</c> instance that must be persisted.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
        public override bool Insert(TbAgen entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);

			bool success = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				success = dataProvider.TbAgenProvider.Insert(transactionManager, entity);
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
		///	Creates new <see cref="TbAgen"/> instances and persists the <paramref name="entityCollection"/> instances.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAgen</c> instances that must be persisted.</param>
		/// <returns>Returns the saved collection</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<TbAgen> Insert(TList<TbAgen> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			if (!entityCollection.IsValid) // Validate all entities
			{
				throw new EntityNotValidException(entityCollection as IList, "Insert", DomainUtil.GetErrorsFromList<TbAgen>(entityCollection)); 
			}
		
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction; 
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.TbAgenProvider.Insert(transactionManager, entityCollection);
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
		
		#region Update methods
		
		/// <summary>
		///	Updates an existing <see cref="TbAgen"/> instance and persist the <paramref name="entity"/> instance.
		/// </summary>
		/// <param name="entity">The <c>TbAgen</c> instance that must be persisted.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(TbAgen entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);
			
			bool success = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;			
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				success = dataProvider.TbAgenProvider.Update(transactionManager, entity);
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
		///	Updates an existing <see cref="TbAgen"/> instance and persist the <paramref name="entityCollection"/> instances.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAgen</c> instances that must be persisted.</param>
		/// <returns>Returns the updated collection</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<TbAgen> Update(TList<TbAgen> entityCollection)
		{				
			SecurityContext.IsAuthorized("Update");
			
			if (!entityCollection.IsValid) // Validate all entities
			{
				throw new EntityNotValidException(entityCollection as IList, "Update", DomainUtil.GetErrorsFromList<TbAgen>(entityCollection)); 
			}
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.TbAgenProvider.Update(transactionManager, entityCollection);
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
		///	Inserts or Updates a <see cref="TbAgen"/> instance and persist the <paramref name="entity"/> instance.
		/// </summary>
		/// <param name="entity">The <c>TbAgen</c> instance that must be persisted.</param>
		/// <returns>Returns the saved entity.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public override TbAgen Save(TbAgen entity)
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
				dataProvider.TbAgenProvider.Save(transactionManager, entity);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();					
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		
		/// <summary>
		///	Inserts or Updates new <see cref="TbAgen"/> instances and persists the <paramref name="entityCollection"/> instances.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAgen</c> instances that must be persisted.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<TbAgen> Save(TList<TbAgen> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entityCollection.IsValid) // Validate all entities
			{
				throw new EntityNotValidException(entityCollection as IList, "Save", DomainUtil.GetErrorsFromList<TbAgen>(entityCollection)); 
			}
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction; 
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.TbAgenProvider.Save(transactionManager, entityCollection);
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
        /// Deletes a <see cref="TbAgen"/> instance from the persistence store.
		/// </summary>
		/// <param name="entity">An instance of <see cref="TbAgen"/> for deletion in the persistence store.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
        public override bool Delete(TbAgen entity)
		{
			SecurityContext.IsAuthorized("Delete");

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
				success = dataProvider.TbAgenProvider.Delete(transactionManager, entity);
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
        /// Deletes a <see cref="TbAgen"/> instance from the persistence store.
		/// </summary>
		/// <param name="entityCollection">An instance of <see cref="TbAgen"/> for deletion in the persistence store.</param>
		/// <returns>Returns the deleted collection</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<TbAgen> Delete(TList<TbAgen> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");

			if (!entityCollection.IsValid) // Validate all entities
			{
				throw new EntityNotValidException(entityCollection as IList, "Delete", DomainUtil.GetErrorsFromList<TbAgen>(entityCollection)); 
			}
		
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.TbAgenProvider.Delete(transactionManager, entityCollection);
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
		///	Deletes a <see cref="TbAgen"/> instance from the persistence store.
		/// </summary>
        /// <param name="key">The key of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TbAgenKey key)
		{
			return Delete(key.IdAgen);
		}

		/// <summary>
		///	Deletes a <see cref="TbAgen"/> instance from the persistence store.
		/// </summary>
        /// <param name="_idAgen"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.String _idAgen)
		{
			SecurityContext.IsAuthorized("Delete");

			bool success = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				success = dataProvider.TbAgenProvider.Delete(transactionManager, _idAgen);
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
		/// Deep Loads the specified <c>TbAgen</c> object.
		/// </summary>
		/// <param name="_idAgen">Part of the key of the entity to load.</param>
		/// <returns>The selected <see cref="TbAgen"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual DBtiketTool.Entities.TbAgen DeepLoadByIdAgen(System.String _idAgen, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByIdAgen");

			// Internal call
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// retrieve and deep load instance object
			TbAgen instance = GetByIdAgen(_idAgen);
							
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
		/// Deep Loads the <see cref="TbAgen"/> object.
		/// </summary>
		/// <param name="entity">The <c>TbAgen</c> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbAgen entity)
		{
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);	
		}

		/// <summary>
		/// Deep Loads the <see cref="TbAgen "/> object.
		/// </summary>
		/// <param name="entity">The <c>TbAgen</c> instance.</param>
		/// <param name="deep">If True this method recursively deep load its child objects; otherwise this property has no effect.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbAgen entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the specified <see cref="TbAgen "/> object.
		/// </summary>
		/// <param name="entity">The <c>TbAgen</c> instance.</param>
		/// <param name="deep">If True recursively deep load its child objects; otherwise this property has no effect.</param>
		/// <param name="deepLoadType">Type of deep load method.</param>
		/// <param name="childTypes">TbAgen Property Collection Type Array To Include or Exclude from Load</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbAgen entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.TbAgenProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;TbAgen&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAgen</c> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<TbAgen> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);	
		}

		/// <summary>
		/// Deep Loads the <see cref="TList&lt;TbAgen&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAgen</c> instance.</param>
		/// <param name="deep">If True this method recursively deep load its child objects; otherwise this property has no effect.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<TbAgen> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the specified <see cref="TList&lt;TbAgen&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAgen</c> instance.</param>
		/// <param name="deep">If True recursively deep load its child objects; otherwise this property has no effect.</param>
		/// <param name="deepLoadType">Type of deep load method.</param>
		/// <param name="childTypes">TbAgen Property Collection Type Array To Include or Exclude from Load</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<TbAgen> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.TbAgenProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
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
		///	Deep Save the <see cref="TbAgen"/> object.
		/// </summary>
		/// <param name="entity">The <c>TbAgen</c> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public override bool DeepSave(TbAgen entity)
		{		
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Save the specified <see cref="TbAgen"/> object.
		/// </summary>
		/// <param name="entity">The <c>TbAgen</c> instance.</param>
		/// <param name="deepSaveType">Type of deep save method.</param>
		/// <param name="childTypes">TbAgen Property Collection Type Array To Include or Exclude from Save</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public override bool DeepSave(TbAgen entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "DeepSave");	
			}
			
			bool success = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				success = dataProvider.TbAgenProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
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
		///	Deep Save the <see cref="TList&lt;TbAgen&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAgen</c> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public virtual bool DeepSave(TList<TbAgen> entityCollection)
		{		
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Save the specified <see cref="TList&lt;TbAgen&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAgen</c> instance.</param>
		/// <param name="deepSaveType">Type of deep save method.</param>
		/// <param name="childTypes">TbAgen Property Collection Type Array To Include or Exclude from Save</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public override bool DeepSave(TList<TbAgen> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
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
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				success = dataProvider.TbAgenProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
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
		/// The exception policy used to handle exceptions raised by the operations of this layer.
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		/// <summary>
		/// If True will open transactional connection by default for all operations done via this instance
		/// </summary>
		private static readonly bool noTranByDefault = false;
		/// <summary>
		/// The default number of records to return for queries.
		/// </summary>
		private static readonly int defaultMaxRecords = 10000;

		#endregion Settings
	}
}
