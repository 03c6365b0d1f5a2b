#if !NETTIERS_TABLES_DISABLED
#region Using Directives

using System;
using System.ComponentModel;
using System.Collections.Generic;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.Servise
{
	///<summary>
	///An component that represents the service layer for the TbAkPendapatanProvider object.
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class TbAkPendapatanServiceBase : ServiceBase<TbAkPendapatan, TbAkPendapatanKey>
	{
		#region Factory Methods

		/// <summary>
		///	Creates a new <see cref="TbAkPendapatan"/> bean instance and sets defaults.
		/// </summary>
		public static TbAkPendapatan CreateTbAkPendapatan(string _noBukti, string _noAkun, System.DateTime _tanggal, string _keterangan, System.Nullable<decimal> _debet, System.Nullable<decimal> _kredit, System.Nullable<int> _entryNum, System.Nullable<int> _bulan, System.Nullable<int> _tahun)
		{
			TbAkPendapatan entity = new TbAkPendapatan();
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


		#endregion Factory Methods

        #region Utility Methods
        private static SecurityContext<TbAkPendapatan> securityContext = new SecurityContext<TbAkPendapatan>();
        /// <summary>
        /// Provides access to the entity security
        /// </summary>
        public static SecurityContext<TbAkPendapatan> SecurityContext
        {
            get{return securityContext;}
        }

        private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";

        /// <summary>
		/// A bool specifying whether the current transaction is disabled; false by default.
		/// </summary>	 		
        private static readonly bool noTranByDefault = false;

        /// <summary>
        /// The default number of records read when no page length is given.
        /// </summary>
        private static readonly int defaultMaxRecords = 10000;
		#endregion

		#region Get By Index Functions

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override TbAkPendapatan Get(TbAkPendapatanKey key)
		{
			return GetByNoBuktiNoAkunTanggalKeterangan(key.NoBukti, key.NoAkun, key.Tanggal, key.Keterangan);
		}
		
		
		/// <summary>
		/// Gets rows from the datasource based on the NkL_TBAKPD index key.
		/// FK_NKL_TB_AK_PENDAPATAN_TB_AK_PERKIRAAN Description: 
		/// </summary>
		/// <returns>Returns an instance of the Entity class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TbAkPendapatan GetByNoBuktiNoAkunTanggalKeterangan(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan)
		{
			int count = -1;
			return GetByNoBuktiNoAkunTanggalKeterangan(_noBukti, _noAkun, _tanggal, _keterangan, 0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the NkL_TBAKPD index key.
		/// FK_NKL_TB_AK_PENDAPATAN_TB_AK_PERKIRAAN Description: 
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return in the DataSet.</param>
		/// <param name="totalCount">out. The total number of records in the data source.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TbAkPendapatan GetByNoBuktiNoAkunTanggalKeterangan(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByNoBuktiNoAkunTanggalKeterangan");
			TbAkPendapatan entity = null;
			totalCount = -1;	
		
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;	
				entity = currentProvider.TbAkPendapatanProvider.GetByNoBuktiNoAkunTanggalKeterangan(transactionManager, _noBukti, _noAkun, _tanggal, _keterangan, start, pageLength, out totalCount);
			}
			catch (Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				    transactionManager.Rollback();

				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				    throw;
			}
			
			return entity;
		}
		#endregion Get By Index Functions

		#region Get Paged Functions
		#region GetAll
		
		/// <summary>
		/// Gets all rows from the data source.
		/// </summary>
		/// <remarks>Operates the same as 'SELECT * FROM TbAkPendapatan'.</remarks>
		/// <returns>Returns a typed collection of Entity class objects.</returns>
		public override TList<TbAkPendapatan> GetAll()
		{
			int count = -1;
			return GetAll(0,defaultMaxRecords, out count);
		}
		
		/// <summary>
		/// Gets all rows from the data source.
		/// </summary>
		/// <remarks>Operates the same as 'SELECT * FROM TbAkPendapatan'.</remarks>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
        /// <param name="totalCount">out. The total number of records in the data source.</param>
		/// <returns>Returns a typed collection of Entity class objects.</returns>
		public virtual TList<TbAkPendapatan> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			TList<TbAkPendapatan> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				
				entityList = currentProvider.TbAkPendapatanProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch (Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();

				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				    throw;
			}			
			return entityList;
		}
		#endregion GetAll

		#region GetPaged

		/// <summary>
		/// Gets a page full of rows from the data source.
		/// </summary>
        /// <param name="totalCount">out. The total number of records in the data source.</param>
		/// <returns>Returns a typed collection of Entity class objects.</returns>		
		public virtual TList<TbAkPendapatan> GetPaged(out int totalCount)
		{
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);
		}
		
		/// <summary>
		/// Gets a page full of rows from the data source.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
        /// <param name="totalCount">out. The total number of records in the data source.</param>
		/// <returns>Returns a typed collection of Entity class objects.</returns>		
		public virtual TList<TbAkPendapatan> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		/// Gets a page full of rows from the data source.
		/// </summary>
		/// <param name="whereClause">Specifies the WHERE condition for the rows returned in the data source.</param>
		/// <param name="orderBy">Specifies the ORDER BY condition for the rows returned in the result set. Sample: "Region".. "Region DESC".. "Region, City".. "Region DESC, City DESC".</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
        /// <param name="totalCount">out. The total number of records in the data source.</param>
		/// <returns>Returns a typed collection of Entity class objects.</returns>
		public override TList<TbAkPendapatan> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
			TList<TbAkPendapatan> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				
				entityList = currentProvider.TbAkPendapatanProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();

				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				    throw;
			}			
			return entityList;
		}
		
		/// <summary>
		/// Gets the total rows from the data source.
		/// </summary>
		/// <param name="whereClause">Specifies the WHERE condition for the rows returned in the data source.</param>
		/// <param name="totalCount">out. Returns the total rows.</param>
		/// <returns>Returns the total records in the rowset.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
		    GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);
		    return totalCount;
		}
		
		#endregion GetPaged
		
		#region Find Paged

		#region Find

		/// <summary>
		/// Finds rows in the datasource.
		/// </summary>
		/// <param name="whereClause">Specifies the WHERE condition for the rows returned by the datasource.</param>
		/// <returns>Returns a typed collection of Entity class objects.</returns>
		public virtual TList<TbAkPendapatan> Find(string whereClause)
		{
			int count = -1;
			return Find(whereClause, 0,defaultMaxRecords, out count);
		}
    
		/// <summary>
		/// Finds rows in the datasource.
		/// </summary>
		/// <param name="whereClause">Specifies the WHERE condition for the rows returned by the datasource.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
        /// <param name="totalCount">out. The total number of records in the data source.</param>
		/// <returns>Returns a typed collection of Entity class objects.</returns>
		public override TList<TbAkPendapatan> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			TList<TbAkPendapatan> entityList = null;
		    TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				
				entityList = currentProvider.TbAkPendapatanProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				    transactionManager.Rollback();

				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				    throw;
			}
			return entityList;
		}

     
		/// <summary>
		/// Finds rows in the datasource.
		/// </summary>
        /// <param name="parameters">An <see cref="T:IFilterParameterCollection"/> containing the parameters for the query.</param>
		/// <returns>
		///	<c>TList&lt;TbAkPendapatan&gt;</c> class.</returns>
		public virtual TList<TbAkPendapatan> Find(IFilterParameterCollection parameters)
		{ 
		    return Find(parameters, (string)null);
		}
    
		/// <summary>
		/// Finds rows in the datasource.
		/// </summary>
        /// <param name="parameters">An <see cref="T:IFilterParameterCollection"/> containing the parameters for the query.</param>
		/// <param name="sortColumns">An <see cref="T:ISortColumnCollection"/> containing the sort columns.</param>
		/// <returns>
		///	<c>TList&lt;TbAkPendapatan&gt;</c> class.</returns>
		public virtual TList<TbAkPendapatan> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{ 
		    return Find(parameters, sortColumns.ToString());
		}
    
        /// <summary>
        /// Finds rows in the datasource.
        /// </summary>
        /// <param name="parameters">An <see cref="T:IFilterParameterCollection"/> containing the parameters for the query.</param>
		/// <param name="orderBy">Order by clause</param>
		/// <returns>
		///	<c>TList&lt;TbAkPendapatan&gt;</c> class.</returns>
        public virtual TList<TbAkPendapatan> Find(IFilterParameterCollection parameters, string orderBy)
        {
            int count = 0;
            return Find(parameters, orderBy, 0, defaultMaxRecords, out count);
        }

        
		/// <summary>
		/// Finds rows in the datasource.
		/// </summary>
        /// <param name="parameters">An <see cref="T:IFilterParameterCollection"/> containing the parameters for the query.</param>
		/// <param name="sortColumns">An <see cref="T:ISortColumnCollection"/> containing the sort columns.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">out. The total number of records in the data source.</param>
		/// <returns>Returns a typed collection of Entity class objects.</returns>
		public virtual TList<TbAkPendapatan> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}

        /// <summary>
		/// Finds rows in the datasource.
		/// </summary>
        /// <param name="parameters">An <see cref="T:IFilterParameterCollection"/> containing the parameters for the query.</param>
		/// <param name="orderBy">Order by clause</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">out. The total number of records in the data source.</param>
		/// <returns>Returns a typed collection of Entity class objects.</returns>
		public virtual TList<TbAkPendapatan> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			count = -1;
			TransactionManager transactionManager = null;
			TList<TbAkPendapatan> entityList = null;
			NetTiersProvider currentProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				entityList = currentProvider.TbAkPendapatanProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch (Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				    transactionManager.Rollback();

				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				    throw;
			}
			return entityList;
		}
		#endregion Find
		
		#endregion Find Paged
		#endregion Get Paged Functions
		
		#region Insert Methods
		/// <summary>
		/// Inserts a Entity object into the datasource using a transaction.
		/// </summary>
		/// <param name="entity">The Entity object to insert into the datasource.</param>
		/// <returns>Returns true if insert occurred, false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(TbAkPendapatan entity)
		{
			SecurityContext.IsAuthorized("Insert");
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			
			bool result = false;
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.TbAkPendapatanProvider.Insert(transactionManager, entity);		
				
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit(); 
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				    throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// Inserts Entity collection items into the data source. All operations are performed using a transaction. If one insert fails, the transaction is aborted.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{TbAkPendapatan}"/> collection object that contains the rows to insert into the database.</param>
		/// <returns>A collection of the inserted Entity objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]		
		public virtual TList<TbAkPendapatan> Insert(TList<TbAkPendapatan> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
						
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.TbAkPendapatanProvider.Insert(transactionManager, entityCollection);

				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				    throw;
			}
			
			return entityCollection;
		}
		#endregion Insert Methods
		
		#region Update Methods

		/// <summary>
		/// Updates an existing row in the datasource. 
		/// </summary>
		/// <param name="entity">The Entity object to update.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(TbAkPendapatan entity)
		{
			SecurityContext.IsAuthorized("Update");
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);
			
			bool result = false;
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.TbAkPendapatanProvider.Update(transactionManager, entity);		
				
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit(); 
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				    throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// Updates rows in a data source. If one update fails, the transaction is aborted. 
		/// </summary>
		/// <param name="entityCollection">A collection of TbAkPendapatan objects that contains the rows to update.</param>
		/// <returns>Returns the updated collection of <see cref="TList{TbAkPendapatan}"/> objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]	
		public virtual TList<TbAkPendapatan> Update(TList<TbAkPendapatan> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
						
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.TbAkPendapatanProvider.Update(transactionManager, entityCollection);

				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				    throw;
			}
			
			return entityCollection;
		}

		#endregion

		#region Save Methods
		
		/// <summary>
		/// Save an existing row object to the database by using a transaction.
		/// </summary>
		/// <param name="entity">The Entity object to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override TbAkPendapatan Save(TbAkPendapatan entity)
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
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.TbAkPendapatanProvider.Save(transactionManager, entity);
				
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				    throw;
			}
			
			return entity;	
		}

		/// <summary>
		/// Saves a collection of TbAkPendapatan objects to a data source using a transaction.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{TbAkPendapatan}"/> collection object to save.</param>
		/// <returns>A collection of the saved entity objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<TbAkPendapatan> Save(TList<TbAkPendapatan> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
						
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.TbAkPendapatanProvider.Save(transactionManager, entityCollection);

				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				    throw;
			}
			
			return entityCollection;
		}

		#endregion
		
		#region Delete Methods


		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">The <see cref="TbAkPendapatan"/> instance to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>This method will also cause deep recursive deletes based on any foreign key 
		/// relationships defined in the database that is set to CASCADE DELETE</remarks>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(TbAkPendapatan entity)
		{
			SecurityContext.IsAuthorized("Delete");
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			
			bool result = false;
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.TbAkPendapatanProvider.Delete(transactionManager, entity);		
				
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit(); 
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				    throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// Deletes a list of <see cref="TbAkPendapatan"/>&gt; objects.
		/// </summary>
		/// <param name="entityCollection">List of <c>TbAkPendapatan</c> instances to delete.</param>
		/// <remarks>
		/// This method will also cause deep recursive deletes based on any foreign key 
		/// relationships defined in the database that is set to CASCADE DELETE.
		/// </remarks>
		/// <returns>Returns the deleted collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]	
		public virtual TList<TbAkPendapatan> Delete(TList<TbAkPendapatan> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
						
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.TbAkPendapatanProvider.Delete(transactionManager, entityCollection);

				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				    throw;
			}
			
			return entityCollection;
		}

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>This method will also cause deep recursive deletes based on any foreign key 
		/// relationships defined in the database that is set to CASCADE DELETE</remarks>
		public bool Delete(TbAkPendapatanKey key)
		{
			return Delete(key.NoBukti, key.NoAkun, key.Tanggal, key.Keterangan);
		}
        	
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>This method will also cause deep recursive deletes based on any foreign key 
		/// relationships defined in the database that is set to CASCADE DELETE</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan)
		{
			SecurityContext.IsAuthorized("Delete");
			bool result = false;
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.TbAkPendapatanProvider.Delete(transactionManager, _noBukti, _noAkun, _tanggal, _keterangan);
				
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit(); 
			}
			catch (Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				    
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				    throw;
			}
           
			return result;
		}
				
		#endregion

		#region DeepLoad Methods
	 	/// <summary>
		/// Used by the TbAkPendapatan. You can use this method to load the entity and its child relationships in "batch" mode.
		/// An eXample of batch mode is where all the records retrieved are not loaded into the entity before the child relationships are loaded.
		/// </summary>
		///<param name="deep">Boolean. If true, the child collection is rebuilt and no new instance will be returned upon a new call.</param>
		///<param name="deepLoadType">Type of deep load operation indicating if the passed in child types should be excluded or included.</param>
		///<param name="childTypes">System.Type Array. The types array used for including or excluding child objects during the deep load operation based on the deep load type.</param>
		///<returns> Returns an <see cref="TbAkPendapatan"/> instance <c>DeepLoad</c> method tuned to your needs.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TbAkPendapatan DeepLoadByNoBuktiNoAkunTanggalKeterangan(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByNoBuktiNoAkunTanggalKeterangan");
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			TbAkPendapatan entity = GetByNoBuktiNoAkunTanggalKeterangan(_noBukti, _noAkun, _tanggal, _keterangan);
			
			if (entity != null) 
			    DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}

		#region DeepLoad By Single Entity

		/// <summary>
		/// Deep Loads the <see cref="TbAkPendapatan"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="TbAkPendapatan"/> object to re-load.</param>
 		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbAkPendapatan entity)
		{
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="TbAkPendapatan"/> object.
		/// </summary>
		/// <param name="entity">The entity object to load the relationships.</param>
		/// <param name="deep">Boolean. If true, the child collection is rebuilt and no new instance will be returned upon a new call.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbAkPendapatan entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

 		/// <summary>
		/// Deep Loads the <see cref="TbAkPendapatan"/> object.
		/// </summary>
		/// <param name="entity">The entity object to load the relationships.</param>
		/// <param name="deep">Boolean. If true, the child collection is rebuilt and no new instance will be returned upon a new call.</param>
		///<param name="deepLoadType">Type of deep load operation indicating if the passed in child types should be excluded or included.</param>
		///<param name="childTypes">System.Type Array. The types array used for including or excluding child objects during the deep load operation based on the deep load type.</param>
 		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbAkPendapatan entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				currentProvider.TbAkPendapatanProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
				
			}
			catch (Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				    transactionManager.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				    throw;
			}
		}
		#endregion DeepLoad By Single Entity

		#region DeepLoad By TList

		/// <summary>
		/// Deep Loads a the <see cref="TList{TbAkPendapatan}"/>.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{TbAkPendapatan}"/> object to load.</param>
		///<remarks>DeepLoad in batch mode</remarks>
 		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<TbAkPendapatan> entityCollection) 
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

  		/// <summary>
		/// Deep Loads a the <see cref="TList{TbAkPendapatan}"/>.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{TbAkPendapatan}"/> object to load.</param>
		/// <param name="deep">Boolean. If true, the child collection is rebuilt and no new instance will be returned upon a new call.</param>
		///<remarks>DeepLoad in batch mode</remarks>
 		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<TbAkPendapatan> entityCollection, bool deep) 
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
 		/// <summary>
		/// Deep Loads a the <see cref="TList{TbAkPendapatan}"/>.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{TbAkPendapatan}"/> object to load.</param>
		/// <param name="deep">Boolean. If true, the child collection is rebuilt and no new instance will be returned upon a new call.</param>
		///<param name="deepLoadType">Type of deep load operation indicating if the passed in child types should be excluded or included.</param>
		///<param name="childTypes">System.Type Array. The types array used for including or excluding child objects during the deep load operation based on the deep load type.</param>
		///<remarks>DeepLoad in batch mode</remarks>
 		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<TbAkPendapatan> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.TbAkPendapatanProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				    transactionManager.Rollback();
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				    throw;
			}			
		}
		#endregion DeepLoad By TList

		#endregion DeepLoad Methods

		#region DeepSave Methods
		/// <summary>
		/// Deep Saves the <see cref="TbAkPendapatan"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="TbAkPendapatan"/> instance to save.</param>
		/// <remarks>This method wil save all the child properties of the <see cref="TbAkPendapatan"/>.To only save specified child objects, use another overload.</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TbAkPendapatan entity)
		{
		    return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		/// <param name="entity">The entity to save.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type of the child.</param>
		/// <returns>Returns true if the save succeeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TbAkPendapatan entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
			bool result = false;
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.TbAkPendapatanProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					    transactionManager.Commit(); 
			}
			catch(Exception exc)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					    transactionManager.Rollback();
			    
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				    throw;
			}
			
			return result;
		}
		
				
		/// <summary>
		/// Deep Saves the <see cref="TList{TbAkPendapatan}"/> instance.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{TbAkPendapatan}"/> instance to save.</param>
		/// <remarks>This method wil save all the child properties of the <see cref="TbAkPendapatan"/>. To only save specified child objects, use another overload.</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<TbAkPendapatan> entityCollection)
		{
		    return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<TbAkPendapatan> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool result = false;
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				 
				currentProvider = ConnectionScope.Current.DataProvider;
				
				result = currentProvider.TbAkPendapatanProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);				
				
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit(); 
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
			    
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
				    throw;
			}
			
			return result;
		}
		
		#endregion DeepSave Methods
	}
}
#endif
