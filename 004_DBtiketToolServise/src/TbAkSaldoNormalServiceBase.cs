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
	/// This class is the base class for any <see cref="TbAkSaldoNormalService"/> implementation.
	/// It exposes methods to retrieve and persist <see cref="DBtiketTool.Entities.TbAkSaldoNormal"/> instances to/from a datasource.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class TbAkSaldoNormalServiceBase : ServiceBase<TbAkSaldoNormal, TbAkSaldoNormalKey>
	{
		#region Contructors

        /// <summary>
		/// Creates a new <see cref="TbAkSaldoNormalServiceBase"/> instance.
		/// </summary>
        public TbAkSaldoNormalServiceBase()
        {
        }

		#endregion Contructors
		
		#region Default instances
		
		/// <summary>
		/// Create a new <see cref="TbAkSaldoNormal"/> instance.
		/// </summary>
		/// <param name="_tgl"></param>
		/// <param name="_noId"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_namaAkun"></param>
		/// <param name="_keterangan"></param>
		/// <param name="_d"></param>
		/// <param name="_k"></param>
		/// <param name="_s"></param>
		/// <returns>A new <see cref="TbAkSaldoNormal"/> instance.</returns>
		public static TbAkSaldoNormal CreateTbAkSaldoNormal(System.DateTime _tgl, System.String _noId, System.String _noAkun, System.String _namaAkun, System.String _keterangan, System.Decimal? _d, System.Decimal? _k, System.Decimal? _s)
		{
			TbAkSaldoNormal item = new TbAkSaldoNormal();
			item.Tgl = _tgl;
			item.NoId = _noId;
			item.NoAkun = _noAkun;
			item.NamaAkun = _namaAkun;
			item.Keterangan = _keterangan;
			item.D = _d;
			item.K = _k;
			item.S = _s;
			return item;
		}
				
		private static SecurityContext<TbAkSaldoNormal> securityContext = new SecurityContext<TbAkSaldoNormal>();
		
		/// <summary>
        /// Gets the security context.
        /// </summary>
		public static SecurityContext<TbAkSaldoNormal> SecurityContext
		{
			get {return securityContext;}
		}
		
		#endregion Default instances

		#region Get By Index Methods
		
		/// <summary>
		///	Gets a <see cref="TbAkSaldoNormal"/> instance from the persistence store.
		///	The data is retrieved based on the pre-existing values of the 
		///	supplied key's properties.
		///	An explanation of each parameter follows.
		/// </summary>
		/// <param name="key">An instance of <see cref="TbAkSaldoNormalKey"/> that must be used to get the <see cref="TbAkSaldoNormal"/>.</param>
		/// <returns>An instance of <see cref="TbAkSaldoNormal"/> for access to TbAkSaldoNormal properties.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
        public override TbAkSaldoNormal Get(TbAkSaldoNormalKey key)
		{
			return GetByNoIdNoAkunNamaAkunTglKeterangan(key.NoId, key.NoAkun, key.NamaAkun, key.Tgl, key.Keterangan);		
		}				

		/// <summary>
		///	Gets a <see cref="TbAkSaldoNormal"/> instance from the persistence store.
		///	The data is retrieved based on the pre-existing values of the 
		///	supplied parameters.
		/// </summary>
		/// <param name="_noId"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_namaAkun"></param>
		/// <param name="_tgl"></param>
		/// <param name="_keterangan"></param>
		/// <returns>An instance of <see cref="TbAkSaldoNormal"/> for access to TbAkSaldoNormal properties.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TbAkSaldoNormal GetByNoIdNoAkunNamaAkunTglKeterangan(System.String _noId, System.String _noAkun, System.String _namaAkun, System.DateTime _tgl, System.String _keterangan)
		{
			int count = -1;
			return GetByNoIdNoAkunNamaAkunTglKeterangan(_noId, _noAkun, _namaAkun, _tgl, _keterangan, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Gets a <see cref="TbAkSaldoNormal"/> instance from the persistence store.
		///	The data is retrieved based on the pre-existing values of the 
		///	supplied parameters.
		/// </summary>
		/// <param name="_noId"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_namaAkun"></param>
		/// <param name="_tgl"></param>
		/// <param name="_keterangan"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">The number of rows that the query retrieved in total (regardless of the parameter values passed in for start and pageLength).</param>
		/// <returns> An instance of <see cref="TbAkSaldoNormal"/> for access to TbAkSaldoNormal properties.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TbAkSaldoNormal GetByNoIdNoAkunNamaAkunTglKeterangan(System.String _noId, System.String _noAkun, System.String _namaAkun, System.DateTime _tgl, System.String _keterangan, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByNoIdNoAkunNamaAkunTglKeterangan");
			
			totalCount = -1;
            
			// get a configured DataProvider
			TbAkSaldoNormal _tbaksaldonormal = null;
			TransactionManager _transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_tbaksaldonormal = _dataProvider.TbAkSaldoNormalProvider.GetByNoIdNoAkunNamaAkunTglKeterangan(_transactionManager, _noId, _noAkun, _namaAkun, _tgl, _keterangan, start, pageLength,out totalCount);
			}
			catch(Exception exp)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return _tbaksaldonormal;				
		}
		
		/// <summary>
		///	Gets the <see cref="TbAkSaldoNormal"/> instances from the persistence store that match the
		///	supplied parameters.
		/// </summary>
		/// <param name="_noAkun"></param>
		/// <returns>A strong typed <see cref="TList&lt;TbAkSaldoNormal&gt;"/> of <see cref="TbAkSaldoNormal"/> instances.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<TbAkSaldoNormal> GetByNoAkun(System.String _noAkun)
		{
			int count = -1;
			return GetByNoAkun(_noAkun, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Gets the <see cref="TbAkSaldoNormal"/> instances from the persistence store that match the
		///	supplied parameters.
		/// </summary>
		/// <param name="_noAkun"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">The number of rows that the query retrieved in total (regardless of the parameter values passed in for start and pageLength).</param>
		/// <returns>A strong typed <see cref="TList&lt;TbAkSaldoNormal&gt;"/> of <see cref="TbAkSaldoNormal"/> instances.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<TbAkSaldoNormal> GetByNoAkun(System.String _noAkun, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByNoAkun");
			
			totalCount = -1;
            
			// get a configured DataProvider
			TList<TbAkSaldoNormal> _tbaksaldonormalCollection = null;
			TransactionManager _transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_tbaksaldonormalCollection = _dataProvider.TbAkSaldoNormalProvider.GetByNoAkun(_transactionManager, _noAkun, start, pageLength, out totalCount);
			}
			catch(Exception exp)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return _tbaksaldonormalCollection;
		}
		
		#endregion
		
		#region Generic Get Methods
		
		/// <summary>
		///	Gets All <see cref="TbAkSaldoNormal"/> instances from the persistence store.
		/// </summary>        
		public override TList<TbAkSaldoNormal> GetAll()
		{
			int count = -1;
			return GetAll(0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Gets All <see cref="TbAkSaldoNormal"/> instances from the persistence store.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A strong typed <see cref="TList&lt;TbAkSaldoNormal&gt;"/> of <see cref="TbAkSaldoNormal"/> instances</returns>
		public virtual TList<TbAkSaldoNormal> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			
			totalCount = -1;
			
			// Get configured DataProvider
			TList<TbAkSaldoNormal> _tbaksaldonormalCollection = null;			
			TransactionManager _transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_tbaksaldonormalCollection = _dataProvider.TbAkSaldoNormalProvider.GetAll(_transactionManager, start, pageLength, out totalCount);	
			}
			catch(Exception exp)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return _tbaksaldonormalCollection;
		}
	
		/// <summary>
		///	Gets all <see cref="TbAkSaldoNormal"/> instances from the datasource.
		/// </summary>		
		/// <returns>A strong typed <see cref="TList&lt;TbAkSaldoNormal&gt;"/> of <see cref="TbAkSaldoNormal"/> instances.</returns>
		public virtual TList<TbAkSaldoNormal> GetPaged(out int totalCount)
		{
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);	
		}
		
		/// <summary>
		///	Gets all <see cref="TbAkSaldoNormal"/> instances from the datasource.
		/// </summary>		
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A strong typed <see cref="TList&lt;TbAkSaldoNormal&gt;"/> of <see cref="TbAkSaldoNormal"/> instances.</returns>
		public virtual TList<TbAkSaldoNormal> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);		
		}
		
		/// <summary>
		///	Gets All <see cref="TbAkSaldoNormal"/> instances from the persistence store.
		/// </summary>
		/// <param name="whereClause">Contains the text for the where clause.</param>
		/// <param name="orderBy">Contains the text for the order by clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A strong typed <see cref="TList&lt;TbAkSaldoNormal&gt;"/> of <see cref="TbAkSaldoNormal"/> instances</returns>
		public override TList<TbAkSaldoNormal> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			
			totalCount = -1;
			
			// Get configured DataProvider
			TList<TbAkSaldoNormal> _tbaksaldonormalCollection = null;			
			TransactionManager _transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_tbaksaldonormalCollection = _dataProvider.TbAkSaldoNormalProvider.GetPaged(_transactionManager, whereClause, orderBy, start, pageLength, out totalCount);	
			}
			catch(Exception exp)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return _tbaksaldonormalCollection;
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
		public virtual TList<TbAkSaldoNormal> Find(string whereClause)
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
		/// <para>Defines a window of data (TbAkSaldoNormal objects) to work from.</para>
		/// </remarks>	
		public override TList<TbAkSaldoNormal> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			
			totalCount = -1;
			
			// Get configured DataProvider
			TList<TbAkSaldoNormal> _tbaksaldonormalCollection = null;
			TransactionManager _transactionManager = null;
		    NetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_tbaksaldonormalCollection = _dataProvider.TbAkSaldoNormalProvider.Find(_transactionManager, whereClause, start, pageLength, out totalCount);							
			}
			catch(Exception exp)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return _tbaksaldonormalCollection;
		}					

		/// <summary>
		///	Returns all rows from the table that match the search criteria provided.
		/// </summary>
		public virtual TList<TbAkSaldoNormal> Find(IFilterParameterCollection parameters)
		{   
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		///	Returns all rows from the table that match the search criteria provided.
		/// </summary>
		public virtual TList<TbAkSaldoNormal> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		///	Returns all rows from the table that match the search criteria provided.
		/// </summary>
		public virtual TList<TbAkSaldoNormal> Find(IFilterParameterCollection parameters, string orderBy)
		{
			int count = 0;
			return Find(parameters, orderBy, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Returns all rows from the table that match the search criteria provided.
		/// </summary>
		public virtual TList<TbAkSaldoNormal> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		///	Returns all rows from the table that match the search criteria provided.
		/// </summary>
		public virtual TList<TbAkSaldoNormal> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			
			count = -1;
			
			// Get configured DataProvider
			TList<TbAkSaldoNormal> _tbaksaldonormalCollection = null;
			TransactionManager _transactionManager = null;
		    NetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_tbaksaldonormalCollection = _dataProvider.TbAkSaldoNormalProvider.Find(_transactionManager, parameters, orderBy, start, pageLength, out count );							
			}
			catch(Exception exp)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return _tbaksaldonormalCollection;
		}

		#endregion Find Methods
		
		#region Save methods

		/// <summary>
		///	Creates a new <see cref="TbAkSaldoNormal"/> instance and persist the <paramref name="entity"/> instance.
		/// </summary>
		/// <param name="entity">The <c>TbAkSaldoNormal</c> instance that must be persisted.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
        public override bool Insert(TbAkSaldoNormal entity)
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
				success = dataProvider.TbAkSaldoNormalProvider.Insert(transactionManager, entity);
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
		///	Creates new <see cref="TbAkSaldoNormal"/> instances and persists the <paramref name="entityCollection"/> instances.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAkSaldoNormal</c> instances that must be persisted.</param>
		/// <returns>Returns the saved collection</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<TbAkSaldoNormal> Insert(TList<TbAkSaldoNormal> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			if (!entityCollection.IsValid) // Validate all entities
			{
				throw new EntityNotValidException(entityCollection as IList, "Insert", DomainUtil.GetErrorsFromList<TbAkSaldoNormal>(entityCollection)); 
			}
		
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction; 
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.TbAkSaldoNormalProvider.Insert(transactionManager, entityCollection);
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
		///	Updates an existing <see cref="TbAkSaldoNormal"/> instance and persist the <paramref name="entity"/> instance.
		/// </summary>
		/// <param name="entity">The <c>TbAkSaldoNormal</c> instance that must be persisted.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(TbAkSaldoNormal entity)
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
				success = dataProvider.TbAkSaldoNormalProvider.Update(transactionManager, entity);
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
		///	Updates an existing <see cref="TbAkSaldoNormal"/> instance and persist the <paramref name="entityCollection"/> instances.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAkSaldoNormal</c> instances that must be persisted.</param>
		/// <returns>Returns the updated collection</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<TbAkSaldoNormal> Update(TList<TbAkSaldoNormal> entityCollection)
		{				
			SecurityContext.IsAuthorized("Update");
			
			if (!entityCollection.IsValid) // Validate all entities
			{
				throw new EntityNotValidException(entityCollection as IList, "Update", DomainUtil.GetErrorsFromList<TbAkSaldoNormal>(entityCollection)); 
			}
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.TbAkSaldoNormalProvider.Update(transactionManager, entityCollection);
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
		///	Inserts or Updates a <see cref="TbAkSaldoNormal"/> instance and persist the <paramref name="entity"/> instance.
		/// </summary>
		/// <param name="entity">The <c>TbAkSaldoNormal</c> instance that must be persisted.</param>
		/// <returns>Returns the saved entity.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public override TbAkSaldoNormal Save(TbAkSaldoNormal entity)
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
				dataProvider.TbAkSaldoNormalProvider.Save(transactionManager, entity);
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
		///	Inserts or Updates new <see cref="TbAkSaldoNormal"/> instances and persists the <paramref name="entityCollection"/> instances.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAkSaldoNormal</c> instances that must be persisted.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<TbAkSaldoNormal> Save(TList<TbAkSaldoNormal> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entityCollection.IsValid) // Validate all entities
			{
				throw new EntityNotValidException(entityCollection as IList, "Save", DomainUtil.GetErrorsFromList<TbAkSaldoNormal>(entityCollection)); 
			}
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction; 
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.TbAkSaldoNormalProvider.Save(transactionManager, entityCollection);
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
        /// Deletes a <see cref="TbAkSaldoNormal"/> instance from the persistence store.
		/// </summary>
		/// <param name="entity">An instance of <see cref="TbAkSaldoNormal"/> for deletion in the persistence store.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
        public override bool Delete(TbAkSaldoNormal entity)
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
				success = dataProvider.TbAkSaldoNormalProvider.Delete(transactionManager, entity);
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
        /// Deletes a <see cref="TbAkSaldoNormal"/> instance from the persistence store.
		/// </summary>
		/// <param name="entityCollection">An instance of <see cref="TbAkSaldoNormal"/> for deletion in the persistence store.</param>
		/// <returns>Returns the deleted collection</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<TbAkSaldoNormal> Delete(TList<TbAkSaldoNormal> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");

			if (!entityCollection.IsValid) // Validate all entities
			{
				throw new EntityNotValidException(entityCollection as IList, "Delete", DomainUtil.GetErrorsFromList<TbAkSaldoNormal>(entityCollection)); 
			}
		
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.TbAkSaldoNormalProvider.Delete(transactionManager, entityCollection);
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
		///	Deletes a <see cref="TbAkSaldoNormal"/> instance from the persistence store.
		/// </summary>
        /// <param name="key">The key of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TbAkSaldoNormalKey key)
		{
			return Delete(key.NoId, key.NoAkun, key.NamaAkun, key.Tgl, key.Keterangan);
		}

		/// <summary>
		///	Deletes a <see cref="TbAkSaldoNormal"/> instance from the persistence store.
		/// </summary>
        /// <param name="_noId"></param>
        /// <param name="_noAkun"></param>
        /// <param name="_namaAkun"></param>
        /// <param name="_tgl"></param>
        /// <param name="_keterangan"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.String _noId, System.String _noAkun, System.String _namaAkun, System.DateTime _tgl, System.String _keterangan)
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
				success = dataProvider.TbAkSaldoNormalProvider.Delete(transactionManager, _noId, _noAkun, _namaAkun, _tgl, _keterangan);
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
		/// Deep Loads the specified <c>TbAkSaldoNormal</c> object.
		/// </summary>
		/// <param name="_noId">Part of the key of the entity to load.</param>
		/// <param name="_noAkun">Part of the key of the entity to load.</param>
		/// <param name="_namaAkun">Part of the key of the entity to load.</param>
		/// <param name="_tgl">Part of the key of the entity to load.</param>
		/// <param name="_keterangan">Part of the key of the entity to load.</param>
		/// <returns>The selected <see cref="TbAkSaldoNormal"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual DBtiketTool.Entities.TbAkSaldoNormal DeepLoadByNoIdNoAkunNamaAkunTglKeterangan(System.String _noId, System.String _noAkun, System.String _namaAkun, System.DateTime _tgl, System.String _keterangan, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByNoIdNoAkunNamaAkunTglKeterangan");

			// Internal call
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// retrieve and deep load instance object
			TbAkSaldoNormal instance = GetByNoIdNoAkunNamaAkunTglKeterangan(_noId, _noAkun, _namaAkun, _tgl, _keterangan);
							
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
		/// Deep Loads the <see cref="TbAkSaldoNormal"/> object.
		/// </summary>
		/// <param name="entity">The <c>TbAkSaldoNormal</c> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbAkSaldoNormal entity)
		{
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);	
		}

		/// <summary>
		/// Deep Loads the <see cref="TbAkSaldoNormal "/> object.
		/// </summary>
		/// <param name="entity">The <c>TbAkSaldoNormal</c> instance.</param>
		/// <param name="deep">If True this method recursively deep load its child objects; otherwise this property has no effect.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbAkSaldoNormal entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the specified <see cref="TbAkSaldoNormal "/> object.
		/// </summary>
		/// <param name="entity">The <c>TbAkSaldoNormal</c> instance.</param>
		/// <param name="deep">If True recursively deep load its child objects; otherwise this property has no effect.</param>
		/// <param name="deepLoadType">Type of deep load method.</param>
		/// <param name="childTypes">TbAkSaldoNormal Property Collection Type Array To Include or Exclude from Load</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbAkSaldoNormal entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.TbAkSaldoNormalProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;TbAkSaldoNormal&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAkSaldoNormal</c> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<TbAkSaldoNormal> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);	
		}

		/// <summary>
		/// Deep Loads the <see cref="TList&lt;TbAkSaldoNormal&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAkSaldoNormal</c> instance.</param>
		/// <param name="deep">If True this method recursively deep load its child objects; otherwise this property has no effect.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<TbAkSaldoNormal> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the specified <see cref="TList&lt;TbAkSaldoNormal&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAkSaldoNormal</c> instance.</param>
		/// <param name="deep">If True recursively deep load its child objects; otherwise this property has no effect.</param>
		/// <param name="deepLoadType">Type of deep load method.</param>
		/// <param name="childTypes">TbAkSaldoNormal Property Collection Type Array To Include or Exclude from Load</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<TbAkSaldoNormal> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.TbAkSaldoNormalProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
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
		///	Deep Save the <see cref="TbAkSaldoNormal"/> object.
		/// </summary>
		/// <param name="entity">The <c>TbAkSaldoNormal</c> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public override bool DeepSave(TbAkSaldoNormal entity)
		{		
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Save the specified <see cref="TbAkSaldoNormal"/> object.
		/// </summary>
		/// <param name="entity">The <c>TbAkSaldoNormal</c> instance.</param>
		/// <param name="deepSaveType">Type of deep save method.</param>
		/// <param name="childTypes">TbAkSaldoNormal Property Collection Type Array To Include or Exclude from Save</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public override bool DeepSave(TbAkSaldoNormal entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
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
				success = dataProvider.TbAkSaldoNormalProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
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
		///	Deep Save the <see cref="TList&lt;TbAkSaldoNormal&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAkSaldoNormal</c> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public virtual bool DeepSave(TList<TbAkSaldoNormal> entityCollection)
		{		
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Save the specified <see cref="TList&lt;TbAkSaldoNormal&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAkSaldoNormal</c> instance.</param>
		/// <param name="deepSaveType">Type of deep save method.</param>
		/// <param name="childTypes">TbAkSaldoNormal Property Collection Type Array To Include or Exclude from Save</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public override bool DeepSave(TList<TbAkSaldoNormal> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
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
				success = dataProvider.TbAkSaldoNormalProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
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
