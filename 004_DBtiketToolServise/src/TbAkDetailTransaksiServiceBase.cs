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
	/// This class is the base class for any <see cref="TbAkDetailTransaksiService"/> implementation.
	/// It exposes methods to retrieve and persist <see cref="DBtiketTool.Entities.TbAkDetailTransaksi"/> instances to/from a datasource.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class TbAkDetailTransaksiServiceBase : ServiceBase<TbAkDetailTransaksi, TbAkDetailTransaksiKey>
	{
		#region Contructors

        /// <summary>
		/// Creates a new <see cref="TbAkDetailTransaksiServiceBase"/> instance.
		/// </summary>
        public TbAkDetailTransaksiServiceBase()
        {
        }

		#endregion Contructors
		
		#region Default instances
		
		/// <summary>
		/// Create a new <see cref="TbAkDetailTransaksi"/> instance.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_keterangan"></param>
		/// <param name="_debet"></param>
		/// <param name="_kredit"></param>
		/// <param name="_no"></param>
		/// <returns>A new <see cref="TbAkDetailTransaksi"/> instance.</returns>
		public static TbAkDetailTransaksi CreateTbAkDetailTransaksi(System.String _noBukti, System.String _noAkun, System.String _keterangan, System.Decimal _debet, System.Decimal _kredit, System.Int32 _no)
		{
			TbAkDetailTransaksi item = new TbAkDetailTransaksi();
			item.NoBukti = _noBukti;
			item.NoAkun = _noAkun;
			item.Keterangan = _keterangan;
			item.Debet = _debet;
			item.Kredit = _kredit;
			item.No = _no;
			return item;
		}
				
		private static SecurityContext<TbAkDetailTransaksi> securityContext = new SecurityContext<TbAkDetailTransaksi>();
		
		/// <summary>
        /// Gets the security context.
        /// </summary>
		public static SecurityContext<TbAkDetailTransaksi> SecurityContext
		{
			get {return securityContext;}
		}
		
		#endregion Default instances

		#region Get By Index Methods
		
		/// <summary>
		///	Gets a <see cref="TbAkDetailTransaksi"/> instance from the persistence store.
		///	The data is retrieved based on the pre-existing values of the 
		///	supplied key's properties.
		///	An explanation of each parameter follows.
		/// </summary>
		/// <param name="key">An instance of <see cref="TbAkDetailTransaksiKey"/> that must be used to get the <see cref="TbAkDetailTransaksi"/>.</param>
		/// <returns>An instance of <see cref="TbAkDetailTransaksi"/> for access to TbAkDetailTransaksi properties.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
        public override TbAkDetailTransaksi Get(TbAkDetailTransaksiKey key)
		{
			return GetByNoBuktiNoAkunKeteranganDebetKreditNo(key.NoBukti, key.NoAkun, key.Keterangan, key.Debet, key.Kredit, key.No);		
		}				

		/// <summary>
		///	Gets a <see cref="TbAkDetailTransaksi"/> instance from the persistence store.
		///	The data is retrieved based on the pre-existing values of the 
		///	supplied parameters.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_keterangan"></param>
		/// <param name="_debet"></param>
		/// <param name="_kredit"></param>
		/// <param name="_no"></param>
		/// <returns>An instance of <see cref="TbAkDetailTransaksi"/> for access to TbAkDetailTransaksi properties.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TbAkDetailTransaksi GetByNoBuktiNoAkunKeteranganDebetKreditNo(string _noBukti, string _noAkun, string _keterangan, decimal _debet, decimal _kredit, int _no)
		{
			int count = -1;
			return GetByNoBuktiNoAkunKeteranganDebetKreditNo(_noBukti, _noAkun, _keterangan, _debet, _kredit, _no, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Gets a <see cref="TbAkDetailTransaksi"/> instance from the persistence store.
		///	The data is retrieved based on the pre-existing values of the 
		///	supplied parameters.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_keterangan"></param>
		/// <param name="_debet"></param>
		/// <param name="_kredit"></param>
		/// <param name="_no"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">The number of rows that the query retrieved in total (regardless of the parameter values passed in for start and pageLength).</param>
		/// <returns> An instance of <see cref="TbAkDetailTransaksi"/> for access to TbAkDetailTransaksi properties.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TbAkDetailTransaksi GetByNoBuktiNoAkunKeteranganDebetKreditNo(string _noBukti, string _noAkun, string _keterangan, decimal _debet, decimal _kredit, int _no, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByNoBuktiNoAkunKeteranganDebetKreditNo");
			
			totalCount = -1;
            
			// get a configured DataProvider
			TbAkDetailTransaksi _tbakdetailtransaksi = null;
			TransactionManager _transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_tbakdetailtransaksi = _dataProvider.TbAkDetailTransaksiProvider.GetByNoBuktiNoAkunKeteranganDebetKreditNo(_transactionManager, _noBukti, _noAkun, _keterangan, _debet, _kredit, _no, start, pageLength,out totalCount);
			}
			catch(Exception exp)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return _tbakdetailtransaksi;				
		}
		
		/// <summary>
		///	Gets the <see cref="TbAkDetailTransaksi"/> instances from the persistence store that match the
		///	supplied parameters.
		/// </summary>
		/// <param name="_noAkun"></param>
		/// <returns>A strong typed <see cref="TList&lt;TbAkDetailTransaksi&gt;"/> of <see cref="TbAkDetailTransaksi"/> instances.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<TbAkDetailTransaksi> GetByNoAkun(string _noAkun)
		{
			int count = -1;
			return GetByNoAkun(_noAkun, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Gets the <see cref="TbAkDetailTransaksi"/> instances from the persistence store that match the
		///	supplied parameters.
		/// </summary>
		/// <param name="_noAkun"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">The number of rows that the query retrieved in total (regardless of the parameter values passed in for start and pageLength).</param>
		/// <returns>A strong typed <see cref="TList&lt;TbAkDetailTransaksi&gt;"/> of <see cref="TbAkDetailTransaksi"/> instances.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<TbAkDetailTransaksi> GetByNoAkun(string _noAkun, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByNoAkun");
			
			totalCount = -1;
            
			// get a configured DataProvider
			TList<TbAkDetailTransaksi> _tbakdetailtransaksiCollection = null;
			TransactionManager _transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_tbakdetailtransaksiCollection = _dataProvider.TbAkDetailTransaksiProvider.GetByNoAkun(_transactionManager, _noAkun, start, pageLength, out totalCount);
			}
			catch(Exception exp)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return _tbakdetailtransaksiCollection;
		}
		
		/// <summary>
		///	Gets the <see cref="TbAkDetailTransaksi"/> instances from the persistence store that match the
		///	supplied parameters.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <returns>A strong typed <see cref="TList&lt;TbAkDetailTransaksi&gt;"/> of <see cref="TbAkDetailTransaksi"/> instances.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<TbAkDetailTransaksi> GetByNoBukti(string _noBukti)
		{
			int count = -1;
			return GetByNoBukti(_noBukti, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Gets the <see cref="TbAkDetailTransaksi"/> instances from the persistence store that match the
		///	supplied parameters.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">The number of rows that the query retrieved in total (regardless of the parameter values passed in for start and pageLength).</param>
		/// <returns>A strong typed <see cref="TList&lt;TbAkDetailTransaksi&gt;"/> of <see cref="TbAkDetailTransaksi"/> instances.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<TbAkDetailTransaksi> GetByNoBukti(string _noBukti, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByNoBukti");
			
			totalCount = -1;
            
			// get a configured DataProvider
			TList<TbAkDetailTransaksi> _tbakdetailtransaksiCollection = null;
			TransactionManager _transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_tbakdetailtransaksiCollection = _dataProvider.TbAkDetailTransaksiProvider.GetByNoBukti(_transactionManager, _noBukti, start, pageLength, out totalCount);
			}
			catch(Exception exp)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return _tbakdetailtransaksiCollection;
		}
		
		#endregion
		
		#region Generic Get Methods
		
		/// <summary>
		///	Gets All <see cref="TbAkDetailTransaksi"/> instances from the persistence store.
		/// </summary>        
		public override TList<TbAkDetailTransaksi> GetAll()
		{
			int count = -1;
			return GetAll(0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Gets All <see cref="TbAkDetailTransaksi"/> instances from the persistence store.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A strong typed <see cref="TList&lt;TbAkDetailTransaksi&gt;"/> of <see cref="TbAkDetailTransaksi"/> instances</returns>
		public virtual TList<TbAkDetailTransaksi> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			
			totalCount = -1;
			
			// Get configured DataProvider
			TList<TbAkDetailTransaksi> _tbakdetailtransaksiCollection = null;			
			TransactionManager _transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_tbakdetailtransaksiCollection = _dataProvider.TbAkDetailTransaksiProvider.GetAll(_transactionManager, start, pageLength, out totalCount);	
			}
			catch(Exception exp)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return _tbakdetailtransaksiCollection;
		}
	
		/// <summary>
		///	Gets all <see cref="TbAkDetailTransaksi"/> instances from the datasource.
		/// </summary>		
		/// <returns>A strong typed <see cref="TList&lt;TbAkDetailTransaksi&gt;"/> of <see cref="TbAkDetailTransaksi"/> instances.</returns>
		public virtual TList<TbAkDetailTransaksi> GetPaged(out int totalCount)
		{
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);	
		}
		
		/// <summary>
		///	Gets all <see cref="TbAkDetailTransaksi"/> instances from the datasource.
		/// </summary>		
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A strong typed <see cref="TList&lt;TbAkDetailTransaksi&gt;"/> of <see cref="TbAkDetailTransaksi"/> instances.</returns>
		public virtual TList<TbAkDetailTransaksi> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);		
		}
		
		/// <summary>
		///	Gets All <see cref="TbAkDetailTransaksi"/> instances from the persistence store.
		/// </summary>
		/// <param name="whereClause">Contains the text for the where clause.</param>
		/// <param name="orderBy">Contains the text for the order by clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A strong typed <see cref="TList&lt;TbAkDetailTransaksi&gt;"/> of <see cref="TbAkDetailTransaksi"/> instances</returns>
		public override TList<TbAkDetailTransaksi> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			
			totalCount = -1;
			
			// Get configured DataProvider
			TList<TbAkDetailTransaksi> _tbakdetailtransaksiCollection = null;			
			TransactionManager _transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_tbakdetailtransaksiCollection = _dataProvider.TbAkDetailTransaksiProvider.GetPaged(_transactionManager, whereClause, orderBy, start, pageLength, out totalCount);	
			}
			catch(Exception exp)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return _tbakdetailtransaksiCollection;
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
		public virtual TList<TbAkDetailTransaksi> Find(string whereClause)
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
		/// <para>Defines a window of data (TbAkDetailTransaksi objects) to work from.</para>
		/// </remarks>	
		public override TList<TbAkDetailTransaksi> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			
			totalCount = -1;
			
			// Get configured DataProvider
			TList<TbAkDetailTransaksi> _tbakdetailtransaksiCollection = null;
			TransactionManager _transactionManager = null;
		    NetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_tbakdetailtransaksiCollection = _dataProvider.TbAkDetailTransaksiProvider.Find(_transactionManager, whereClause, start, pageLength, out totalCount);							
			}
			catch(Exception exp)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return _tbakdetailtransaksiCollection;
		}					

		/// <summary>
		///	Returns all rows from the table that match the search criteria provided.
		/// </summary>
		public virtual TList<TbAkDetailTransaksi> Find(IFilterParameterCollection parameters)
		{   
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		///	Returns all rows from the table that match the search criteria provided.
		/// </summary>
		public virtual TList<TbAkDetailTransaksi> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		///	Returns all rows from the table that match the search criteria provided.
		/// </summary>
		public virtual TList<TbAkDetailTransaksi> Find(IFilterParameterCollection parameters, string orderBy)
		{
			int count = 0;
			return Find(parameters, orderBy, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Returns all rows from the table that match the search criteria provided.
		/// </summary>
		public virtual TList<TbAkDetailTransaksi> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		///	Returns all rows from the table that match the search criteria provided.
		/// </summary>
		public virtual TList<TbAkDetailTransaksi> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			
			count = -1;
			
			// Get configured DataProvider
			TList<TbAkDetailTransaksi> _tbakdetailtransaksiCollection = null;
			TransactionManager _transactionManager = null;
		    NetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_tbakdetailtransaksiCollection = _dataProvider.TbAkDetailTransaksiProvider.Find(_transactionManager, parameters, orderBy, start, pageLength, out count );							
			}
			catch(Exception exp)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return _tbakdetailtransaksiCollection;
		}

		#endregion Find Methods
		
		#region Save methods

		/// <summary>
		///	Creates a new <see cref="TbAkDetailTransaksi"/> instance and persist the <paramref name="entity"/> instance.
		/// </summary>
		/// <param name="entity">The <c>TbAkDetailTransaksi</c> instance that must be persisted.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
        public override bool Insert(TbAkDetailTransaksi entity)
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
				success = dataProvider.TbAkDetailTransaksiProvider.Insert(transactionManager, entity);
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
		///	Creates new <see cref="TbAkDetailTransaksi"/> instances and persists the <paramref name="entityCollection"/> instances.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAkDetailTransaksi</c> instances that must be persisted.</param>
		/// <returns>Returns the saved collection</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<TbAkDetailTransaksi> Insert(TList<TbAkDetailTransaksi> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			if (!entityCollection.IsValid) // Validate all entities
			{
				throw new EntityNotValidException(entityCollection as IList, "Insert", DomainUtil.GetErrorsFromList<TbAkDetailTransaksi>(entityCollection)); 
			}
		
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction; 
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.TbAkDetailTransaksiProvider.Insert(transactionManager, entityCollection);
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
		///	Updates an existing <see cref="TbAkDetailTransaksi"/> instance and persist the <paramref name="entity"/> instance.
		/// </summary>
		/// <param name="entity">The <c>TbAkDetailTransaksi</c> instance that must be persisted.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(TbAkDetailTransaksi entity)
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
				success = dataProvider.TbAkDetailTransaksiProvider.Update(transactionManager, entity);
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
		///	Updates an existing <see cref="TbAkDetailTransaksi"/> instance and persist the <paramref name="entityCollection"/> instances.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAkDetailTransaksi</c> instances that must be persisted.</param>
		/// <returns>Returns the updated collection</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<TbAkDetailTransaksi> Update(TList<TbAkDetailTransaksi> entityCollection)
		{				
			SecurityContext.IsAuthorized("Update");
			
			if (!entityCollection.IsValid) // Validate all entities
			{
				throw new EntityNotValidException(entityCollection as IList, "Update", DomainUtil.GetErrorsFromList<TbAkDetailTransaksi>(entityCollection)); 
			}
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.TbAkDetailTransaksiProvider.Update(transactionManager, entityCollection);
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
		///	Inserts or Updates a <see cref="TbAkDetailTransaksi"/> instance and persist the <paramref name="entity"/> instance.
		/// </summary>
		/// <param name="entity">The <c>TbAkDetailTransaksi</c> instance that must be persisted.</param>
		/// <returns>Returns the saved entity.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public override TbAkDetailTransaksi Save(TbAkDetailTransaksi entity)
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
				dataProvider.TbAkDetailTransaksiProvider.Save(transactionManager, entity);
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
		///	Inserts or Updates new <see cref="TbAkDetailTransaksi"/> instances and persists the <paramref name="entityCollection"/> instances.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAkDetailTransaksi</c> instances that must be persisted.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<TbAkDetailTransaksi> Save(TList<TbAkDetailTransaksi> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entityCollection.IsValid) // Validate all entities
			{
				throw new EntityNotValidException(entityCollection as IList, "Save", DomainUtil.GetErrorsFromList<TbAkDetailTransaksi>(entityCollection)); 
			}
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction; 
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.TbAkDetailTransaksiProvider.Save(transactionManager, entityCollection);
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
        /// Deletes a <see cref="TbAkDetailTransaksi"/> instance from the persistence store.
		/// </summary>
		/// <param name="entity">An instance of <see cref="TbAkDetailTransaksi"/> for deletion in the persistence store.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
        public override bool Delete(TbAkDetailTransaksi entity)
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
				success = dataProvider.TbAkDetailTransaksiProvider.Delete(transactionManager, entity);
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
        /// Deletes a <see cref="TbAkDetailTransaksi"/> instance from the persistence store.
		/// </summary>
		/// <param name="entityCollection">An instance of <see cref="TbAkDetailTransaksi"/> for deletion in the persistence store.</param>
		/// <returns>Returns the deleted collection</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<TbAkDetailTransaksi> Delete(TList<TbAkDetailTransaksi> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");

			if (!entityCollection.IsValid) // Validate all entities
			{
				throw new EntityNotValidException(entityCollection as IList, "Delete", DomainUtil.GetErrorsFromList<TbAkDetailTransaksi>(entityCollection)); 
			}
		
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.TbAkDetailTransaksiProvider.Delete(transactionManager, entityCollection);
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
		///	Deletes a <see cref="TbAkDetailTransaksi"/> instance from the persistence store.
		/// </summary>
        /// <param name="key">The key of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TbAkDetailTransaksiKey key)
		{
			return Delete(key.NoBukti, key.NoAkun, key.Keterangan, key.Debet, key.Kredit, key.No);
		}

		/// <summary>
		///	Deletes a <see cref="TbAkDetailTransaksi"/> instance from the persistence store.
		/// </summary>
        /// <param name="_noBukti"></param>
        /// <param name="_noAkun"></param>
        /// <param name="_keterangan"></param>
        /// <param name="_debet"></param>
        /// <param name="_kredit"></param>
        /// <param name="_no"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(string _noBukti, string _noAkun, string _keterangan, decimal _debet, decimal _kredit, int _no)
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
				success = dataProvider.TbAkDetailTransaksiProvider.Delete(transactionManager, _noBukti, _noAkun, _keterangan, _debet, _kredit, _no);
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
		/// Deep Loads the specified <c>TbAkDetailTransaksi</c> object.
		/// </summary>
		/// <param name="_noBukti">Part of the key of the entity to load.</param>
		/// <param name="_noAkun">Part of the key of the entity to load.</param>
		/// <param name="_keterangan">Part of the key of the entity to load.</param>
		/// <param name="_debet">Part of the key of the entity to load.</param>
		/// <param name="_kredit">Part of the key of the entity to load.</param>
		/// <param name="_no">Part of the key of the entity to load.</param>
		/// <returns>The selected <see cref="TbAkDetailTransaksi"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual DBtiketTool.Entities.TbAkDetailTransaksi DeepLoadByNoBuktiNoAkunKeteranganDebetKreditNo(string _noBukti, string _noAkun, string _keterangan, decimal _debet, decimal _kredit, int _no, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByNoBuktiNoAkunKeteranganDebetKreditNo");

			// Internal call
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// retrieve and deep load instance object
			TbAkDetailTransaksi instance = GetByNoBuktiNoAkunKeteranganDebetKreditNo(_noBukti, _noAkun, _keterangan, _debet, _kredit, _no);
							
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
		/// Deep Loads the <see cref="TbAkDetailTransaksi"/> object.
		/// </summary>
		/// <param name="entity">The <c>TbAkDetailTransaksi</c> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbAkDetailTransaksi entity)
		{
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);	
		}

		/// <summary>
		/// Deep Loads the <see cref="TbAkDetailTransaksi "/> object.
		/// </summary>
		/// <param name="entity">The <c>TbAkDetailTransaksi</c> instance.</param>
		/// <param name="deep">If True this method recursively deep load its child objects; otherwise this property has no effect.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbAkDetailTransaksi entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the specified <see cref="TbAkDetailTransaksi "/> object.
		/// </summary>
		/// <param name="entity">The <c>TbAkDetailTransaksi</c> instance.</param>
		/// <param name="deep">If True recursively deep load its child objects; otherwise this property has no effect.</param>
		/// <param name="deepLoadType">Type of deep load method.</param>
		/// <param name="childTypes">TbAkDetailTransaksi Property Collection Type Array To Include or Exclude from Load</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbAkDetailTransaksi entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.TbAkDetailTransaksiProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;TbAkDetailTransaksi&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAkDetailTransaksi</c> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<TbAkDetailTransaksi> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);	
		}

		/// <summary>
		/// Deep Loads the <see cref="TList&lt;TbAkDetailTransaksi&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAkDetailTransaksi</c> instance.</param>
		/// <param name="deep">If True this method recursively deep load its child objects; otherwise this property has no effect.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<TbAkDetailTransaksi> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the specified <see cref="TList&lt;TbAkDetailTransaksi&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAkDetailTransaksi</c> instance.</param>
		/// <param name="deep">If True recursively deep load its child objects; otherwise this property has no effect.</param>
		/// <param name="deepLoadType">Type of deep load method.</param>
		/// <param name="childTypes">TbAkDetailTransaksi Property Collection Type Array To Include or Exclude from Load</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<TbAkDetailTransaksi> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.TbAkDetailTransaksiProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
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
		///	Deep Save the <see cref="TbAkDetailTransaksi"/> object.
		/// </summary>
		/// <param name="entity">The <c>TbAkDetailTransaksi</c> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public override bool DeepSave(TbAkDetailTransaksi entity)
		{		
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Save the specified <see cref="TbAkDetailTransaksi"/> object.
		/// </summary>
		/// <param name="entity">The <c>TbAkDetailTransaksi</c> instance.</param>
		/// <param name="deepSaveType">Type of deep save method.</param>
		/// <param name="childTypes">TbAkDetailTransaksi Property Collection Type Array To Include or Exclude from Save</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public override bool DeepSave(TbAkDetailTransaksi entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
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
				success = dataProvider.TbAkDetailTransaksiProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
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
		///	Deep Save the <see cref="TList&lt;TbAkDetailTransaksi&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAkDetailTransaksi</c> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public virtual bool DeepSave(TList<TbAkDetailTransaksi> entityCollection)
		{		
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Save the specified <see cref="TList&lt;TbAkDetailTransaksi&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">The <c>TbAkDetailTransaksi</c> instance.</param>
		/// <param name="deepSaveType">Type of deep save method.</param>
		/// <param name="childTypes">TbAkDetailTransaksi Property Collection Type Array To Include or Exclude from Save</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public override bool DeepSave(TList<TbAkDetailTransaksi> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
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
				success = dataProvider.TbAkDetailTransaksiProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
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
