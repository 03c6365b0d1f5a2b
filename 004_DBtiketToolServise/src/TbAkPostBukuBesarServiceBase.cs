using System;
using System.Data;
using System.ComponentModel;
using DBtiketTool;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Servise
{	
	/// <summary>
	///	The base service implementation of the <see cref="TbAkPostBukuBesar"/> entity.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class TbAkPostBukuBesarServiceBase : ServiceBase<TbAkPostBukuBesar, TbAkPostBukuBesarKey>
	{
		#region Private Members

		/// <summary>
		/// One security context is shared by every instance of this service, so authorization state
		/// set through SecurityContext applies to all callers in the process.
		/// </summary>
		private static SecurityContext<TbAkPostBukuBesar> securityContext = new SecurityContext<TbAkPostBukuBesar>();
		
		/// <summary>
		/// The layer exception policy
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		
		/// <summary>
		/// The default no transaction by default setting
		/// </summary>
		private static readonly bool noTranByDefault = false;

		/// <summary>
		/// The default maximum records to return.
		/// </summary>
		private static readonly int defaultMaxRecords = 10000;

		#endregion Private Members
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPostBukuBesarServiceBase"/> class.
		/// </summary>
		public TbAkPostBukuBesarServiceBase()
		{
		}

		#endregion Constructors
		
		#region Factory Methods

		/// <summary>
		/// Factory method to create an instance of type TbAkPostBukuBesar using the constructor
		/// that takes in all fields except for Identity, or auto-increment fields.
		/// </summary>
		/// <remarks>
		/// You must still call the <see cref="Insert(TbAkPostBukuBesar)"/> method in order to insert.
		/// </remarks>
		public static TbAkPostBukuBesar CreateTbAkPostBukuBesar
			(
				System.String _noAkun,
				System.String _nama,
				DateTime? _tanggal,
				System.String _noBukti,
				System.String _keterangan,
				decimal _debet,
				decimal _kredit,
				System.String _subKategori,
				System.String _saldoNormal,
				int? _journalNum,
				System.String _info,
				decimal? _saldo
			)
		{
			TbAkPostBukuBesar entity = new TbAkPostBukuBesar();
			entity.NoAkun = _noAkun;
			entity.Nama = _nama;
			entity.Tanggal = _tanggal;
			entity.NoBukti = _noBukti;
			entity.Keterangan = _keterangan;
			entity.Debet = _debet;
			entity.Kredit = _kredit;
			entity.SubKategori = _subKategori;
			entity.SaldoNormal = _saldoNormal;
			entity.JournalNum = _journalNum;
			entity.Info = _info;
			entity.Saldo = _saldo;
			return entity;
		}

		#endregion Factory Methods
		
		#region Security Members

		/// <summary>
		/// Gets the security context for this service object.
		/// </summary>
		/// <value>
		/// The security context.
		/// </value>
		public static SecurityContext<TbAkPostBukuBesar> SecurityContext
		{
			get { return securityContext; }
		}
		
		#endregion Security

		#region Get By Index Functions
		
		/// <summary>
		///		Gets a <see cref="TbAkPostBukuBesar"/> instance from the persistence store.
		/// </summary>
		/// <param name="key">The unique identifier.</param>
		/// <returns>An instance of the <see cref="TbAkPostBukuBesar"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override TbAkPostBukuBesar Get(TbAkPostBukuBesarKey key)
		{
			// The key is made of five fields, including both amounts, so a lookup matches a row
			// only when the account, voucher, description, debit and credit all match exactly. For
			// example, a key with Debet 100.00 does not find a row holding 100.50.
			return GetByNoAkunNoBuktiKeteranganDebetKredit(key.NoAkun, key.NoBukti, key.Keterangan, key.Debet, key.Kredit);
		}
		
		/// <summary>
		///		Gets a <see cref="TbAkPostBukuBesar"/> instance from the persistence store.
		/// </summary>
		/// <param name="_noAkun">The _no akun.</param>
		/// <param name="_noBukti">The _no bukti.</param>
		/// <param name="_keterangan">The _keterangan.</param>
		/// <param name="_debet">The _debet.</param>
		/// <param name="_kredit">The _kredit.</param>
		/// <returns>An instance of the <see cref="TbAkPostBukuBesar"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TbAkPostBukuBesar GetByNoAkunNoBuktiKeteranganDebetKredit(System.String _noAkun, System.String _noBukti, System.String _keterangan, decimal _debet, decimal _kredit)
		{
			// The count is only needed to satisfy the paged overload and is discarded here.
			int count = -1;
			// The key lookup goes through the paged overload starting at row 0 with up to
			// defaultMaxRecords rows, and the single entity the provider returns is handed back as
			// is.
			return GetByNoAkunNoBuktiKeteranganDebetKredit(_noAkun, _noBukti, _keterangan, _debet, _kredit, 0, defaultMaxRecords, out count);			
		}
		
		/// <summary>
		///	Gets a <see cref="TbAkPostBukuBesar"/> instance from the persistence store.
		/// </summary>
		/// <param name="_noAkun">The _no akun.</param>
		/// <param name="_noBukti">The _no bukti.</param>
		/// <param name="_keterangan">The _keterangan.</param>
		/// <param name="_debet">The _debet.</param>
		/// <param name="_kredit">The _kredit.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of totalCount rows that exist.</param>
		/// <returns>An instance of the <see cref="TbAkPostBukuBesar"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TbAkPostBukuBesar GetByNoAkunNoBuktiKeteranganDebetKredit(System.String _noAkun, System.String _noBukti, System.String _keterangan, decimal _debet, decimal _kredit, int start, int pageLength, out int totalCount)
		{
			// Authorization is checked before any connection or transaction is touched, so a call
			// that is not allowed never reaches the data provider.
			SecurityContext.IsAuthorized("GetByNoAkunNoBuktiKeteranganDebetKredit");

			// totalCount stays -1 when the provider call fails and the exception policy swallows
			// the error. Callers can tell that case apart from a real count of 0.
			totalCount = -1;
			TbAkPostBukuBesar _tbAkPostBukuBesar = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				// noTranByDefault is false, so the call joins the ambient transaction if one is
				// open, or else works under the transaction this returns.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// Read methods never commit. An ambient transaction opened by the caller is left
				// for the caller to commit.
				_tbAkPostBukuBesar = currentProvider.TbAkPostBukuBesarProvider.GetByNoAkunNoBuktiKeteranganDebetKredit(transactionManager, _noAkun, _noBukti, _keterangan, _debet, _kredit, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				// rollback transaction, handle error and rethrow if required
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				// HandleException decides whether to rethrow. When it returns false the error is
				// swallowed and the method returns null with totalCount -1, so callers must treat
				// null as possibly meaning failure.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// This returns null when the row is missing or when a handled error occurred.
			return _tbAkPostBukuBesar;
		}
		#endregion
		
		#region GetAll
		
		/// <summary>
		///		Gets all <see cref="TbAkPostBukuBesar"/> instances from the persistence store.
		/// </summary>		
		/// <returns>TList&lt;TbAkPostBukuBesar&gt;</returns>		
		public override TList<TbAkPostBukuBesar> GetAll()
		{
			int count = -1;
			// GetAll returns at most defaultMaxRecords (10000) rows. A table with 10500 rows
			// yields the first 10000, and the out count is discarded here, so the truncation is
			// not visible to the caller.
			return GetAll(0, defaultMaxRecords, out count);			
		}
	
		/// <summary>
		///	Gets all <see cref="TbAkPostBukuBesar"/> instances from the persistence store.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">The total count.</param>
		/// <returns>TList&lt;TbAkPostBukuBesar&gt;</returns>
		public virtual TList<TbAkPostBukuBesar> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");

			totalCount = -1;
			TList<TbAkPostBukuBesar> _tbAkPostBukuBesarCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_tbAkPostBukuBesarCollection = currentProvider.TbAkPostBukuBesarProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				// rollback transaction, handle error and rethrow if required
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				// If the policy swallows the error, the method returns null rather than an empty
				// list.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return _tbAkPostBukuBesarCollection;
		}
		
		#endregion
		
		#region Paged Methods
		
		/// <summary>
		///    Gets a page of <see cref="TbAkPostBukuBesar"/> instances from the persistence store.
		/// </summary>
		/// <param name="totalCount">Number of totalCount rows that exist.</param>
		/// <returns>A <see cref="TList&lt;TbAkPostBukuBesar&gt;"/> containing <see cref="TbAkPostBukuBesar"/> instances.</returns>		
		public virtual TList<TbAkPostBukuBesar> GetPaged(out int totalCount)
		{
			// A null where clause and a null order-by leave filtering and ordering to the
			// provider. The page is capped at defaultMaxRecords.
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);
		}

		/// <summary>
		///    Gets a page of <see cref="TbAkPostBukuBesar"/> instances from the persistence store.
		/// </summary>
		///<param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of totalCount rows that exist.</param>
		/// <returns>A <see cref="TList&lt;TbAkPostBukuBesar&gt;"/> containing <see cref="TbAkPostBukuBesar"/> instances.</returns>
		public virtual TList<TbAkPostBukuBesar> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		///	Gets a page of <see cref="TbAkPostBukuBesar"/> instances from the persistence store.
		/// </summary>
		/// <param name="whereClause">The WHERE clause of the SQL statement to execute.</param>
		/// <param name="orderBy">The ORDER BY clause of the SQL statement to execute.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of totalCount rows that exist.</param>
		/// <returns>A <see cref="TList&lt;TbAkPostBukuBesar&gt;"/> containing <see cref="TbAkPostBukuBesar"/> instances.</returns>
		public override TList<TbAkPostBukuBesar> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");

			totalCount = -1;
			TList<TbAkPostBukuBesar> _tbAkPostBukuBesarCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy are passed through to the provider unchanged, without
				// any checking in this layer.
				_tbAkPostBukuBesarCollection =  currentProvider.TbAkPostBukuBesarProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				// rollback transaction, handle error and rethrow if required
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return _tbAkPostBukuBesarCollection;
		}
		
		/// <summary>
		/// Gets all items from the data source.
		/// </summary>
		/// <param name="whereClause">The where clause.</param>
		/// <param name="totalCount">The total count.</param>
		/// <returns>The number of items.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// This fetches up to defaultMaxRecords rows only to read the total count, and the rows
			// themselves are thrown away. The count comes from the provider, so it can exceed
			// 10000 even though the page is capped.
			GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);				
			// This is -1 if the query failed and the exception policy swallowed the error.
			return totalCount;
		}
		#endregion
		
		#region Find Methods
				
		/// <summary>
		///		Returns an <see cref="TList&lt;TbAkPostBukuBesar&gt;"/> instance that matches the specified criteria.
		/// </summary>
		/// <param name="whereClause">The WHERE clause of the SQL statement to execute.</param>
		/// <returns>A <see cref="TList&lt;TbAkPostBukuBesar&gt;"/> instance that matches the specified criteria.</returns>		
		public virtual TList<TbAkPostBukuBesar> Find(string whereClause)
		{
			int count = -1;
			// The match count is discarded, and results beyond defaultMaxRecords are dropped
			// without notice.
			return Find(whereClause, 0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		///		Returns an <see cref="TList&lt;TbAkPostBukuBesar&gt;"/> instance that matches the specified criteria.
		/// </summary>
		/// <param name="whereClause">The WHERE clause of the SQL statement to execute.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of records that match the criteria in the data source.</param>
		/// <returns>A <see cref="TList&lt;TbAkPostBukuBesar&gt;"/> instance that matches the specified criteria.</returns>		
		public override TList<TbAkPostBukuBesar> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");

			totalCount = -1;
			TList<TbAkPostBukuBesar> _tbAkPostBukuBesarCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// The where clause text reaches the provider unchanged.
				_tbAkPostBukuBesarCollection = currentProvider.TbAkPostBukuBesarProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				// rollback transaction, handle error and rethrow if required
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return _tbAkPostBukuBesarCollection;
		}
		
		/// <summary>
		///		Returns an <see cref="TList&lt;TbAkPostBukuBesar&gt;"/> instance that matches the specified filter parameters.
		/// </summary>
		/// <param name="parameters">The Query parameters to filter on.</param>
		/// <returns>A <see cref="TList&lt;TbAkPostBukuBesar&gt;"/> instance that matches the specified filter parameters.</returns>
		public virtual TList<TbAkPostBukuBesar> Find(IFilterParameterCollection parameters)
		{
			// The cast to string selects the string overload. A bare null would match both the
			// string and the ISortColumnCollection overloads and would not compile.
			return Find(parameters, (string)null);
		}

		/// <summary>
		///		Returns an <see cref="TList&lt;TbAkPostBukuBesar&gt;"/> instance that matches the specified filter parameters.
		/// </summary>
		/// <param name="parameters">The Query parameters to filter on.</param>
		/// <param name="sortColumns">The Sorting fields and direction.</param>
		/// <returns>A <see cref="TList&lt;TbAkPostBukuBesar&gt;"/> instance that matches the specified filter parameters.</returns>
		public virtual TList<TbAkPostBukuBesar> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// A null sortColumns throws NullReferenceException here, before authorization runs and
			// before any transaction exists.
			return Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		///		Returns an <see cref="TList&lt;TbAkPostBukuBesar&gt;"/> instance that matches the specified filter parameters.
		/// </summary>
		/// <param name="parameters">The Query parameters to filter on.</param>
		/// <param name="orderBy">The Sorting fields and direction.</param>
		/// <returns>A <see cref="TList&lt;TbAkPostBukuBesar&gt;"/> instance that matches the specified filter parameters.</returns>		
		public virtual TList<TbAkPostBukuBesar> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// Unlike the other wrappers, this starts the count at 0, but the callee resets it to
			// -1 first, so the starting value has no effect.
			int count = 0;
			return Find(parameters, orderBy, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		///		Returns an <see cref="TList&lt;TbAkPostBukuBesar&gt;"/> instance that matches the specified criteria.
		/// </summary>
		/// <param name="parameters">The Query parameters to filter on.</param>
		/// <param name="sortColumns">The Sorting fields and direction.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of records that match the criteria in the data source.</param>
		/// <returns>A <see cref="TList&lt;TbAkPostBukuBesar&gt;"/> instance that matches the specified criteria.</returns>		
		public virtual TList<TbAkPostBukuBesar> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// As with the two-argument form, sortColumns must not be null.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}

		/// <summary>
		///		Returns an <see cref="TList&lt;TbAkPostBukuBesar&gt;"/> instance that matches the specified criteria.
		/// </summary>
		/// <param name="parameters">The Query parameters to filter on.</param>
		/// <param name="orderBy">The Sorting fields and direction.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of records that match the criteria in the data source.</param>
		/// <returns>A <see cref="TList&lt;TbAkPostBukuBesar&gt;"/> instance that matches the specified criteria.</returns>	
		public virtual TList<TbAkPostBukuBesar> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");

			// The count is -1 until the provider fills it. It stays -1 after a swallowed error.
			count = -1;
			TransactionManager transactionManager = null;
			TList<TbAkPostBukuBesar> _tbAkPostBukuBesarCollection = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_tbAkPostBukuBesarCollection = currentProvider.TbAkPostBukuBesarProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch (Exception ex)
			{
				// rollback transaction, handle error and rethrow if required
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return _tbAkPostBukuBesarCollection;
		}
		
		#endregion
		
		#region Insert Methods


		/// <summary>
		///		Inserts a <see cref="TbAkPostBukuBesar"/> instance into the persistence store, setting the primary key.
		/// </summary>
		/// <remarks>
		/// 	This method always executes an INSERT statement, regardless of the <see cref="TValueObject.ChangeType">ChangeType</see>
		/// 	property. Used by ORM or Data binding tools in an Auto-Save/Save-All scenario.
		/// </remarks>
		/// <param name="entity">The <see cref="TbAkPostBukuBesar"/> instance to insert into the data source.</param>
		/// <returns>A value of true if the operation succeeds; otherwise false.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(TbAkPostBukuBesar entity)
		{
			SecurityContext.IsAuthorized("Insert");

			// Validation runs before any transaction is opened. An invalid entity throws
			// EntityNotValidException straight to the caller, and the exception policy does not
			// handle it.
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}

			bool result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				// Whether a transaction already existed must be read before
				// ValidateOrCreateTransaction runs, because after that call there always is one.
				// This flag is what decides who commits.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				
				// Create a new transaction or Join the current one
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// Get the Current Connection Scope Provider
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				// insert the entity
				result = currentProvider.TbAkPostBukuBesarProvider.Insert(transactionManager, entity);
			
				// The service commits only a transaction it opened itself. When the caller already
				// had one open, the insert stays uncommitted inside the caller's unit of work
				// until the caller commits.
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
				{
					// commit the transaction
					transactionManager.Commit();
				}
			}
			catch (Exception ex)
			{
				// rollback transaction, handle error and rethrow if required
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				// A rollback here also rolls back an ambient transaction the caller opened,
				// undoing the caller's earlier work in that transaction.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// This is false both when the provider reports failure and when an error was swallowed
			// by the exception policy.
			return result;
		}
		
		/// <summary>
		///		Inserts the specified <see cref="TList&lt;TbAkPostBukuBesar&gt;"/> into the persistence store.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TbAkPostBukuBesar"/> instances to insert into the data source.</param>
		/// <returns>The inserted entity collection.</returns>		
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<TbAkPostBukuBesar> Insert(TList<TbAkPostBukuBesar> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");

			// The whole collection is validated up front, so one invalid item rejects the batch
			// before any row is written. The error text is gathered from every item.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Create a new transaction or Join the current one
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// Get the Current Connection Scope Provider
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// insert the entity collection
				currentProvider.TbAkPostBukuBesarProvider.Insert(transactionManager, entityCollection);

				if (!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
				{
					// commit the transaction
					transactionManager.Commit();
				}
			}
			catch (Exception ex)
			{
				// rollback transaction, handle error and rethrow if required
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The same collection instance is returned, including after a swallowed error, so the
			// return value alone does not show whether the rows were stored.
			return entityCollection;
		}
		#endregion
		#region Update Methods
		
		/// <summary>
		///		Updates an existing <see cref="TbAkPostBukuBesar"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="TbAkPostBukuBesar"/> instance to update in the data source.</param>
		/// <returns>A value of true if the operation succeeds; otherwise false.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(TbAkPostBukuBesar entity)
		{
			SecurityContext.IsAuthorized("Update");

			// An update with an invalid entity is refused before any connection work.
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}

			bool result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				
				// Create a new transaction or Join the current one
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// Get the Current Connection Scope Provider
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				// update the entity
				result = currentProvider.TbAkPostBukuBesarProvider.Update(transactionManager, entity);

				// The same ownership rule applies as for Insert: commit only when this call
				// created the transaction.
				if (!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
				{
					// commit the transaction
					transactionManager.Commit();
				}
			}
			catch (Exception ex)
			{
				// rollback transaction, handle error and rethrow if required
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// This is false if the provider reported failure or the error was swallowed.
			return result;
		}

		
		/// <summary>
		///		Updates a collection of existing <see cref="TbAkPostBukuBesar"/> instances.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TbAkPostBukuBesar"/> instances to update in the data source.</param>
		/// <returns>The updated entity collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<TbAkPostBukuBesar> Update(TList<TbAkPostBukuBesar> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");

			// One invalid item blocks the update of the whole collection.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Create a new transaction or Join the current one
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// Get the Current Connection Scope Provider
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// update the entity collection
				currentProvider.TbAkPostBukuBesarProvider.Update(transactionManager, entityCollection);

				if (!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
				{
					// commit the transaction
					transactionManager.Commit();
				}
			}
			catch (Exception ex)
			{
				// rollback transaction, handle error and rethrow if required
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The input instance is returned whether or not the update succeeded.
			return entityCollection;
		}
		#endregion
		#region Save Methods

		/// <summary>
		///		Saves the specified <see cref="TbAkPostBukuBesar"/> instance into the persistence store.
		/// </summary>
		/// <remarks>
		/// 	This method is commonly used with auto-generated code by ORM or
		/// 	data binding tools where you want to Insert/Update/Save.
		///	    This method will save based on if the data is new/dirty or not. 
		///	    If you only want to update the data and not save, call Update or UpdateAll.
		/// </remarks>
		/// <param name="entity">The <see cref="TbAkPostBukuBesar"/> instance to save into the data source.</param>
		/// <returns>The saved entity.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override TbAkPostBukuBesar Save(TbAkPostBukuBesar entity)
		{
			SecurityContext.IsAuthorized("Save");
			// Save chooses between insert and update in the provider, based on the entity's new or
			// dirty state. Validation still happens here first.
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}

			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Create a new transaction or Join the current one
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// Get the Current Connection Scope Provider
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				// save the entity
				currentProvider.TbAkPostBukuBesarProvider.Save(transactionManager, entity);

				if (!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
				{
					// commit the transaction
					transactionManager.Commit();
				}
			}
			catch (Exception ex)
			{
				// rollback transaction, handle error and rethrow if required
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The passed entity is returned even when the save failed and the exception policy
			// swallowed the error.
			return entity;
		}

		
		/// <summary>
		///		Saves the specified <see cref="TList&lt;TbAkPostBukuBesar&gt;"/> into the persistence store.
		/// </summary>
		/// <remarks>
		/// 	This method is commonly used with auto-generated code by ORM or
		/// 	data binding tools where you want to Insert/Update/Save.
		///	    This method will save based on if the data is new/dirty or not. 
		///	    If you only want to update the data and not save, call Update or UpdateAll.
		/// </remarks>
		/// <param name="entityCollection">The <see cref="TbAkPostBukuBesar"/> instances to save into the data source.</param>
		/// <returns>The saved entity collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<TbAkPostBukuBesar> Save(TList<TbAkPostBukuBesar> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");

			// One invalid item rejects saving the whole collection.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Create a new transaction or Join the current one
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// Get the Current Connection Scope Provider
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// save the entity collection
				currentProvider.TbAkPostBukuBesarProvider.Save(transactionManager, entityCollection);

				if (!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
				{
					// commit the transaction
					transactionManager.Commit();
				}
			}
			catch (Exception ex)
			{
				// rollback transaction, handle error and rethrow if required
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The collection is returned unchanged in identity, whatever the outcome.
			return entityCollection;
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		///		Deletes an existing <see cref="TbAkPostBukuBesar"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="TbAkPostBukuBesar"/> instance to Delete from the data source.</param>
		/// <returns>A value of true if the operation succeeds; otherwise false.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(TbAkPostBukuBesar entity)
		{
			SecurityContext.IsAuthorized("Delete");

			// Deleting by entity requires the entity to pass validation, so a row whose in-memory
			// values are invalid cannot be deleted through this overload. The key-based overloads
			// skip this check.
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}

			bool result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Create a new transaction or Join the current one
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// Get the Current Connection Scope Provider
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				// delete the entity
				result = currentProvider.TbAkPostBukuBesarProvider.Delete(transactionManager, entity);

				if (!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
				{
					// commit the transaction
					transactionManager.Commit();
				}
			}
			catch (Exception ex)
			{
				// rollback transaction, handle error and rethrow if required
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// This is false when nothing was deleted or the error was swallowed.
			return result;
		}

		
		/// <summary>
		///		Deletes a collection of existing <see cref="TbAkPostBukuBesar"/> instances.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TbAkPostBukuBesar"/> instances to Delete from the data source.</param>
		/// <returns>The deleted entity collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<TbAkPostBukuBesar> Delete(TList<TbAkPostBukuBesar> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");

			// One invalid item prevents deleting any item of the collection.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Create a new transaction or Join the current one
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// Get the Current Connection Scope Provider
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// deletes the entity list from the persistence
				currentProvider.TbAkPostBukuBesarProvider.Delete(transactionManager, entityCollection);

				if (!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
				{
					// commit the transaction
					transactionManager.Commit();
				}
			}
			catch (Exception ex)
			{
				// rollback transaction, handle error and rethrow if required
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The input collection is returned, whether or not the rows were removed.
			return entityCollection;
		}
		
		/// <summary>
		///		Deletes an existing <see cref="TbAkPostBukuBesar"/> instance.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>A value of true if the operation succeeds; otherwise false.</returns>
		public bool Delete(TbAkPostBukuBesarKey key)
		{
			// The key fields are passed in the same order the five-part primary key uses.
			return Delete(key.NoAkun, key.NoBukti, key.Keterangan, key.Debet, key.Kredit);
		}

		/// <summary>
		///		Deletes an existing <see cref="TbAkPostBukuBesar"/> instance.
		/// </summary>
		/// <param name="_noAkun">The _no akun.</param>
		/// <param name="_noBukti">The _no bukti.</param>
		/// <param name="_keterangan">The _keterangan.</param>
		/// <param name="_debet">The _debet.</param>
		/// <param name="_kredit">The _kredit.</param>
		/// <returns>
		///		A value of true if the operation succeeds; otherwise false.
		/// </returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.String _noAkun, System.String _noBukti, System.String _keterangan, decimal _debet, decimal _kredit)
		{
			// Unlike the entity overloads, no validation is done, because only the key values are
			// supplied.
			SecurityContext.IsAuthorized("Delete");
			
			bool result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// This uses the parameterless overload of ValidateOrCreateTransaction rather than
				// passing noTranByDefault.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.TbAkPostBukuBesarProvider.Delete(transactionManager, _noAkun, _noBukti, _keterangan, _debet, _kredit);

				// This commits only when this call opened the transaction itself.
				if (!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
				{
					// commit the transaction
					transactionManager.Commit();
				}
			}
			catch (Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		#endregion
         
		#region Deep Methods
       
		/// <summary>
		///		Gets a <see cref="TbAkPostBukuBesar"/> instance from the persistence store.
		/// </summary>
		/// <param name="_noAkun">The _no akun.</param>
		/// <param name="_noBukti">The _no bukti.</param>
		/// <param name="_keterangan">The _keterangan.</param>
		/// <param name="_debet">The _debet.</param>
		/// <param name="_kredit">The _kredit.</param>
		/// <param name="deep"><c>true</c> if deep loading is a required; otherwise <c>false</c> to lazy load.</param>
		/// <param name="deepLoadType">The type of deep load method to use <seealso cref="DeepLoadType"/>.</param>
		/// <param name="childTypes">Type of the child.</param>
		/// <returns>An instance of the <see cref="TbAkPostBukuBesar"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TbAkPostBukuBesar DeepLoadByNoAkunNoBuktiKeteranganDebetKredit(System.String _noAkun, System.String _noBukti, System.String _keterangan, decimal _debet, decimal _kredit, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Authorization is checked under this method's name here, and again as
			// "GetByNoAkunNoBuktiKeteranganDebetKredit" and "DeepLoad" in the calls below. The
			// caller needs all three permissions.
			SecurityContext.IsAuthorized("DeepLoadByNoAkunNoBuktiKeteranganDebetKredit");

			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			TbAkPostBukuBesar entity = GetByNoAkunNoBuktiKeteranganDebetKredit(_noAkun, _noBukti, _keterangan, _debet, _kredit);
			// When no row matches, or the lookup error was swallowed, no deep load is attempted
			// and null is returned.
			if(entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbAkPostBukuBesar entity)
		{
			// deep false with no child types and IncludeChildren are passed on to the provider
			// unchanged.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbAkPostBukuBesar entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">The child types.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbAkPostBukuBesar entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// The entity is filled in place. Nothing is returned, so a swallowed error leaves
				// the entity partly or wholly unloaded, with no signal to the caller.
				currentProvider.TbAkPostBukuBesarProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				// Loading never commits, but a failure rolls back the transaction, including one
				// opened by the caller.
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the specified entity collection.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<TbAkPostBukuBesar> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the specified entity collection.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<TbAkPostBukuBesar> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the specified entity collection.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">The child types.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<TbAkPostBukuBesar> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// The collection items are filled in place under one transaction.
				currentProvider.TbAkPostBukuBesarProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion
		
		#region DeepSave

		/// <summary>
		/// Deep Save the <see cref="TbAkPostBukuBesar"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="TbAkPostBukuBesar"/> instance to save from the data source.</param>
		/// <returns>A value of true if the operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TbAkPostBukuBesar entity)
		{
			// IncludeChildren with an empty type list is passed to the provider, which decides
			// which children that covers.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the <see cref="TbAkPostBukuBesar"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="TbAkPostBukuBesar"/> instance to save from the data source.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">The child types.</param>
		/// <returns>
		///		<c>true</c> if the operation is successful; otherwise <c>false</c>.
		/// </returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TbAkPostBukuBesar entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			if(!entity.IsValid)
			{
				// Unlike the other validation failures, this exception is built without the
				// entity's error text.
				throw new EntityNotValidException(entity, "DeepSave");
			}

			bool result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// This uses the parameterless overload, as the key-based Delete does.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.TbAkPostBukuBesarProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// The provider's deep save, children included, is committed only if this call
				// opened the transaction. Otherwise the caller commits.
				if (!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// This is false if the provider reported failure or the error was swallowed.
			return result;
		}
		
		/// <summary>
		/// Deep Saves the specified entity collection.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <returns><c>true</c> if successful; otherwise <c>false</c>.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<TbAkPostBukuBesar> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Saves the specified entity collection.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">The child types.</param>
		/// <returns>
		/// 	<c>true</c> if successful; otherwise <c>false</c>.
		/// </returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<TbAkPostBukuBesar> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			if(!entityCollection.IsValid)
			{
				// One invalid item blocks the whole deep save, and no error details are attached.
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
				// The whole collection and its children are saved in one transaction, so a failure
				// on any part rolls back all of it.
				result = currentProvider.TbAkPostBukuBesarProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				if (!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		#endregion
		#endregion
	}
	
} // end namespace
