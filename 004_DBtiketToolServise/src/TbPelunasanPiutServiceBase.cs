#region

using System;
using System.Collections;
using System.Web;
using System.ComponentModel;
using System.Linq.Expressions;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using Microsoft.Practices.EnterpriseLibrary.Security;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using DBtiketTool.Servise;

#endregion

namespace DBtiketTool.Servise
{
///<summary>
/// The ServiceBase class that this TbPelunasanPiutServiceBase class inherits from is defined in the ServiceBase file.
/// This ServiceBase class is where you want to put all your custom Service code since that class
/// will not be overwritten upon schema changes.
///</summary>
/// <remarks>
/// The StoredProcedure base class can be extended as well.
/// </remarks>
[CLSCompliantAttribute(true)]
[DataObject]
public class TbPelunasanPiutServiceBase : ServiceBase<TbPelunasanPiut, TbPelunasanPiutKey>
{		
	/// <summary>
	/// 	Creates a new <see cref="TbPelunasanPiutServiceBase"/> instance.
	/// </summary>
	public TbPelunasanPiutServiceBase()
	{
	}
	
	/// <summary>
	/// 		Creates a new <see cref="DBtiketTool.Entities.TbPelunasanPiut"/> instance.
	/// </summary>
	/// <param name="_noBukti"></param>
	/// <param name="_noAkun"></param>
	/// <param name="_noTransaksi"></param>
	/// <param name="_noConosment"></param>
	/// <param name="_potongan"></param>
	/// <param name="_keterangan"></param>
	/// <param name="_tanggal"></param>
	/// <param name="_pembayaran"></param>
	public static TbPelunasanPiut CreateTbPelunasanPiut(string _noBukti, string _noAkun, string _noTransaksi, string _noConosment, Nullable<decimal> _potongan, string _keterangan, Nullable<DateTime> _tanggal, string _pembayaran)
	{	
		// Only copies the arguments onto a new entity. Nothing is validated or persisted here;
		// IsValid is checked later, when the entity reaches Insert, Update, Save, Delete or
		// DeepSave.
		TbPelunasanPiut newTbPelunasanPiut = new TbPelunasanPiut();
		newTbPelunasanPiut.NoBukti = _noBukti;
		newTbPelunasanPiut.NoAkun = _noAkun;
		newTbPelunasanPiut.NoTransaksi = _noTransaksi;
		newTbPelunasanPiut.NoConosment = _noConosment;
		newTbPelunasanPiut.Potongan = _potongan;
		newTbPelunasanPiut.Keterangan = _keterangan;
		newTbPelunasanPiut.Tanggal = _tanggal;
		newTbPelunasanPiut.Pembayaran = _pembayaran;		
		return newTbPelunasanPiut;
	}

	// Define SecurityContext here
	private static SecurityContext<TbPelunasanPiut> securityContext = new SecurityContext<TbPelunasanPiut>();
	/// <summary>
	/// Name of the exception-handling policy given to DomainUtil.HandleException in every catch
	/// block. When HandleException returns false the exception is swallowed, and the method returns
	/// whatever its result variable held at that point: false, null, or the collection it was
	/// given.
	/// </summary>
	private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
	/// <summary>
	/// Passed to ConnectionScope.ValidateOrCreateTransaction by most methods here. Changing it
	/// changes how every read and single-entity write in this class gets its transaction.
	/// </summary>
	private static readonly bool noTranByDefault = false;
	/// <summary>
	/// Row cap used by every overload that takes no paging arguments. Such calls always ask for
	/// rows starting at index 0 with a page length of 10000. So with 12000 matching rows, GetAll()
	/// or Find(whereClause) returns at most the first 10000.
	/// </summary>
	private static readonly int defaultMaxRecords = 10000;
	
	/// <summary>
	///	Gets a type-safe SecurityContext for the TbPelunasanPiut Entity.
	/// </summary>
	public static SecurityContext<TbPelunasanPiut> SecurityContext
	{
		get { return securityContext; }
	}

	#region Get By Index 
	
	///	<summary>
	///		Gets a TbPelunasanPiut object from the DataSource based on its primary key.
	///	</summary>
	///	<returns>An instance of TbPelunasanPiut class.</returns>
	/// <remarks>
	///		If a TbPelunasanPiut object cannot be found in the database, a null reference will be returned.
	/// </remarks>
	[DataObjectMethod(DataObjectMethodType.Select)]	
	public override TbPelunasanPiut Get(TbPelunasanPiutKey key)
	{
		// The key's four parts are passed in the same order as the composite key columns.
		// Reordering them would silently look up a different key.
		return GetByNoBuktiNoAkunNoTransaksiNoConosment(key.NoBukti, key.NoAkun, key.NoTransaksi, key.NoConosment);
	}

	/// <summary>
	///		Gets a TbPelunasanPiut object from the DataSource based on its primary key.
	/// </summary>
	/// <returns>An instance of TbPelunasanPiut class.</returns>
	/// <remarks>
	///		If a TbPelunasanPiut object cannot be found in the database, a null reference will be returned.
	/// </remarks>
	[DataObjectMethod(DataObjectMethodType.Select)]	
	public virtual TbPelunasanPiut GetByNoBuktiNoAkunNoTransaksiNoConosment(string _noBukti, string _noAkun, string _noTransaksi, string _noConosment)
	{
		// Placeholder for the out parameter of the paged overload. The count it receives is
		// discarded.
		int count = -1;
		// A key lookup still goes through the paged provider call. Start 0 and the 10000 cap are
		// passed only to satisfy that signature.
		return GetByNoBuktiNoAkunNoTransaksiNoConosment(_noBukti, _noAkun, _noTransaksi, _noConosment, 0, defaultMaxRecords, out count);
	}
	
	///	<summary>
	///		Gets a TbPelunasanPiut object from the DataSource based on its primary key.
	///	</summary>
	///	<returns>An instance of TbPelunasanPiut class.</returns>
	/// <remarks>
	///		If a TbPelunasanPiut object cannot be found in the database, a null reference will be returned.
	/// </remarks>
	[DataObjectMethod(DataObjectMethodType.Select)]
	public virtual TbPelunasanPiut GetByNoBuktiNoAkunNoTransaksiNoConosment(string _noBukti, string _noAkun, string _noTransaksi, string _noConosment, int start, int pageLength, out int totalCount)
	{
		// The permission check runs before any transaction or connection is obtained. A refused
		// caller therefore never touches the data source.
		SecurityContext.IsAuthorized("GetByNoBuktiNoAkunNoTransaksiNoConosment");

		// Set before the try block. If the provider throws and the policy swallows the exception,
		// the caller sees -1 rather than an unassigned or partial count.
		totalCount = -1;
		
        TbPelunasanPiut _tbPelunasanPiut = null;
        TransactionManager transactionManager = null;
        NetTiersProvider dataRepository = null;
        // Validate the Transaction Objects Exists
        try
        {
			// Read methods obtain a transaction but never commit it. They only roll it back on
			// failure, so an ambient transaction opened by a caller stays under that caller's
			// control.
			transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			dataRepository = ConnectionScope.Current.DataProvider;
            _tbPelunasanPiut = dataRepository.TbPelunasanPiutProvider.GetByNoBuktiNoAkunNoTransaksiNoConosment(transactionManager, _noBukti, _noAkun, _noTransaksi, _noConosment, start, pageLength, out totalCount);
		}
        #region catch
        catch (Exception ex)
        {
            // Rollback transaction
            if (transactionManager != null && transactionManager.IsOpen)
                transactionManager.Rollback();
                
            // True means the policy wants the exception propagated. The bare throw keeps the
            // original stack trace.
            if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                throw;
        }

        #endregion
	
        // Null when no row matches the key, or when an exception was swallowed by the policy.
        return _tbPelunasanPiut;
	}
	
	#endregion

	#region Get All Methods
	
	/// <summary>
	///	Gets All TbPelunasanPiut objects.
	/// </summary>
	/// <returns>A TList&lt; TbPelunasanPiut &gt; class.</returns>
	/// <remarks>If no TbPelunasanPiut objects are found in the DataSource, this method returns null.</remarks>
	public override TList<TbPelunasanPiut> GetAll()
	{
		int count = -1;
		// Equivalent to GetAll(0, 10000, out count). Callers needing more than 10000 rows must
		// page explicitly.
		return GetAll(0, defaultMaxRecords, out count);
	}
	/// <summary>
	///	Gets All TbPelunasanPiut objects.
	/// </summary>
	/// <returns>A TList&lt; TbPelunasanPiut &gt; class.</returns>
	/// <remarks>If no TbPelunasanPiut objects are found in the DataSource, this method returns null.</remarks>
	public virtual TList<TbPelunasanPiut> GetAll(int start, int pageLength, out int totalCount)
	{
		SecurityContext.IsAuthorized("GetAll");

		// Reset so a swallowed failure reports -1 instead of a stale value.
		totalCount = -1;
		
        TList<TbPelunasanPiut> _tbPelunasanPiutCollection = null;
        TransactionManager transactionManager = null;
        NetTiersProvider dataRepository = null;
        // Validate the Transaction Objects Exists
        try
        {
			transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			dataRepository = ConnectionScope.Current.DataProvider;
            _tbPelunasanPiutCollection = dataRepository.TbPelunasanPiutProvider.GetAll(transactionManager, start, pageLength, out totalCount);
		}
        #region catch
        catch (Exception ex)
        {
            // Rollback transaction
            if (transactionManager != null && transactionManager.IsOpen)
                transactionManager.Rollback();
                
            if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                throw;
        }

        #endregion
	
        return _tbPelunasanPiutCollection;
	}

	#endregion

	#region Paging Methods

	/// <summary>
	///	Gets a page of TbPelunasanPiut objects
	/// </summary>
	/// <param name="totalCount">Total number of records in query.</param>
	public virtual TList<TbPelunasanPiut> GetPaged(out int totalCount)
	{
		// Null where and order-by clauses mean the page is taken from the whole table, in whatever
		// order the provider defaults to.
		return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);
	}

	/// <summary>
	///	Gets a page of TbPelunasanPiut objects
	/// </summary>
	/// <param name="totalCount">Total number of records in query.</param>
	public virtual TList<TbPelunasanPiut> GetPaged(int start, int pageLength, out int totalCount)
	{
		// Same as the full overload with no filter and no ordering.
		return GetPaged(null, null, start, pageLength, out totalCount);
	}

	/// <summary>
	///	Gets a page of TbPelunasanPiut objects
	/// </summary>
	/// <param name="whereClause">Supplies an sql query criteria to get a page of records for. This translates to the WHERE statement of the query.</param>
	/// <param name="orderBy">Supplies an sql order by criteria. This translates to the ORDER BY statement of the query.</param>
	/// <param name="totalCount">Total number of records in query.</param>
	public override TList<TbPelunasanPiut> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
	{
		SecurityContext.IsAuthorized("GetPaged");

		// Reset to -1 so a failed call is distinguishable from a query with zero matches.
		totalCount = -1;
		
        TList<TbPelunasanPiut> _tbPelunasanPiutCollection = null;
        TransactionManager transactionManager = null;
        NetTiersProvider dataRepository = null;
        // Validate the Transaction Objects Exists
        try
        {
			transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			dataRepository = ConnectionScope.Current.DataProvider;
            // whereClause and orderBy are handed to the provider as given, to become the WHERE and
            // ORDER BY parts of the query.
            _tbPelunasanPiutCollection = dataRepository.TbPelunasanPiutProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
		}
        #region catch
        catch (Exception ex)
        {
            // Rollback transaction
            if (transactionManager != null && transactionManager.IsOpen)
                transactionManager.Rollback();
                
            if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                throw;
        }

        #endregion
	
        return _tbPelunasanPiutCollection;
	}

	/// <summary>
	/// Gets the total number of items.
	/// </summary>
	/// <param name="whereClause">The where clause.</param>
	/// <returns>The total number of TbPelunasanPiut objects that exist in the DataSource</returns>
	public int GetTotalItems(string whereClause, out int totalCount)
	{
		// Only the out count is wanted, but a page of up to 10000 rows is still fetched from index
		// 0 and then discarded.
		GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);
		// The same value is both written to the out parameter and returned, so either may be used.
		return totalCount;
	}

	#endregion

	#region Find Methods

	/// <summary>
	/// Find By Where Clause.
	/// </summary>
	/// <returns>Returns a <see cref="TList&lt;TbPelunasanPiut&gt;"/> instance.</returns>
	public virtual TList<TbPelunasanPiut> Find(string whereClause)
	{
		int count = -1;
		// Caps the result at 10000 rows from index 0. The total count is discarded.
		return Find(whereClause, 0, defaultMaxRecords, out count);
	}

	/// <summary>
	/// Find By Where Clause.
	/// </summary>
	/// <returns>Returns a <see cref="TList&lt;TbPelunasanPiut&gt;"/> instance.</returns>
	public override TList<TbPelunasanPiut> Find(string whereClause, int start, int pageLength, out int totalCount)
	{
		SecurityContext.IsAuthorized("Find");
		// Reset to -1 so a swallowed exception leaves a recognisable count.
		totalCount = -1;
		
        // Declare variable to store entity
        TList<TbPelunasanPiut> _tbPelunasanPiutCollection = null;
        TransactionManager transactionManager = null;
        NetTiersProvider dataRepository = null;
        // Validate the Transaction Objects Exists
        try
        {
			transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			dataRepository = ConnectionScope.Current.DataProvider;
            _tbPelunasanPiutCollection = dataRepository.TbPelunasanPiutProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
		}
        #region catch
        catch (Exception ex)
        {
            // Rollback transaction
            if (transactionManager != null && transactionManager.IsOpen)
                transactionManager.Rollback();
                
            if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                throw;
        }

        #endregion
	
		return _tbPelunasanPiutCollection;
		
	}

	/// <summary>
	/// Returns the rows from the DataSource that match the filter expression, 
	/// ordered by the specified sort expression, up to the maximum number of rows specified, or until the last possible row.
	/// </summary>
	/// <returns>Returns an array of items that matched the filter.</returns>
	public virtual TList<TbPelunasanPiut> Find(IFilterParameterCollection parameters)
	{
		// The cast to string picks the string overload. A bare null would be ambiguous between the
		// ISortColumnCollection and string overloads.
		return Find(parameters, (string)null);
	}
	
	/// <summary>
	/// Returns the rows from the DataSource that match the filter expression, 
	/// ordered by the specified sort expression, up to the maximum number of rows specified, or until the last possible row.
	/// </summary>
	/// <returns>Returns an array of items that matched the filter.</returns>
	public virtual TList<TbPelunasanPiut> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
	{
		// The sort columns are turned into an order-by string with ToString, so their ToString
		// output must be valid order-by text.
		return Find(parameters, sortColumns.ToString());
	}
	
	/// <summary>
	/// Returns the rows from the DataSource that match the filter expression, 
	/// ordered by the specified sort expression, up to the maximum number of rows specified, or until the last possible row.
	/// </summary>
	/// <returns>Returns an array of items that matched the filter.</returns>
	public virtual TList<TbPelunasanPiut> Find(IFilterParameterCollection parameters, string orderBy)
	{
		// Initial value is irrelevant; the called overload resets the count to -1 before querying.
		int count = 0;
		return Find(parameters, orderBy, 0, defaultMaxRecords, out count);
	}
	
	/// <summary>
	/// Returns the rows from the DataSource that match the filter expression, 
	/// ordered by the specified sort expression, up to the maximum number of rows specified, or until the last possible row.
	/// </summary>
	/// <returns>Returns an array of items that matched the filter.</returns>
	public virtual TList<TbPelunasanPiut> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
	{
		// Converts the sort columns to text and defers to the string overload, so both paths share
		// one permission check and one transaction.
		return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
	}
	
	/// <summary>
	/// Returns the rows from the DataSource that match the filter expression, 
	/// ordered by the specified sort expression, up to the maximum number of rows specified, or until the last possible row.
	/// </summary>
	/// <returns>Returns an array of items that matched the filter.</returns>
	
	public virtual TList<TbPelunasanPiut> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
	{
		SecurityContext.IsAuthorized("Find");
		// Reset before the try so the out value is defined even if the provider call throws.
		count = -1;
		
		// Declare variable to store entity
		TransactionManager transactionManager = null;
        TList<TbPelunasanPiut> tmpList = null;
        NetTiersProvider dataRepository = null;
        // Validate the Transaction Objects Exists
        try
        {
			transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			dataRepository = ConnectionScope.Current.DataProvider;
            tmpList = dataRepository.TbPelunasanPiutProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
		}
        #region catch
        catch (Exception ex)
        {
            // Rollback transaction
            if (transactionManager != null && transactionManager.IsOpen)
                transactionManager.Rollback();
                
            if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                throw;
        }

        #endregion
	
		return tmpList;
	}
	
	#endregion	
	

	#region Insert Methods
	
	/// <summary>
	/// 	Inserts a TbPelunasanPiut object.
	/// </summary>
	/// <param name="entity">TbPelunasanPiut Object.</param>
	[DataObjectMethod(DataObjectMethodType.Insert)]	
	public override bool Insert(TbPelunasanPiut entity)
	{
		// Authorisation comes before validation, so an unauthorised caller learns nothing about
		// whether the entity is valid.
		SecurityContext.IsAuthorized("Insert");
	
		// Validate entity.
		if (!entity.IsValid)
			throw new EntityNotValidException(entity, "Insert", entity.Error);		
	
		bool result = false;
		bool hasTransaction = false;
		TransactionManager transactionManager = null;
		
		// Validate the Transaction Objects Exists
		try
        {
			// Must be read before ValidateOrCreateTransaction. Afterwards a transaction always
			// exists, and the method could no longer tell whether it created it.
			hasTransaction = ConnectionScope.Current.HasTransaction;
			// Either joins the caller's open transaction or starts a new one, according to
			// noTranByDefault.
			transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

			NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
			// Failure of this call is not committed. The exception skips the commit below and goes
			// to the rollback in the catch block.
			result = dataRepository.TbPelunasanPiutProvider.Insert(transactionManager, entity);

			// Commit transaction
            if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
                transactionManager.Commit();
			
		}
        #region catch
		catch (Exception ex)
        {
            // Rollback transaction
            if (transactionManager != null && transactionManager.IsOpen)
                transactionManager.Rollback();
                
			// Exception Logging
            if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                throw;
		}
		#endregion
		
		// Stays false if the provider threw and the policy swallowed the exception.
		return result;
	}
	
	///<summary>
	/// Inserts a <see cref="TList&lt;TbPelunasanPiut&gt;" /> object.
	/// <param name="entityCollection">The collection of <c>TbPelunasanPiut</c> instance to insert.</param>
	///</summary>
	[DataObjectMethod(DataObjectMethodType.Insert)]	
	public virtual TList<TbPelunasanPiut> Insert(TList<TbPelunasanPiut> entityCollection)
	{	
		SecurityContext.IsAuthorized("Insert");
	
		// Validate the entity.
		if (!entityCollection.IsValid)
		{
			// Collection validation gathers the errors of all invalid members into one exception,
			// so nothing is inserted when any member is invalid.
			throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<TbPelunasanPiut>(entityCollection));
		}

		bool hasTransaction = false;
		TransactionManager transactionManager = null;
		
		// Validate the Transaction Objects Exists
		try
        {
			// Captured first so that only a transaction started by this call is committed here.
			hasTransaction = ConnectionScope.Current.HasTransaction;
			transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

			NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider; 
			// The provider's return value is not used. The method reports success only by
			// returning the collection it was given.
			dataRepository.TbPelunasanPiutProvider.Insert(transactionManager, entityCollection);

			// Commit transaction
            if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
                transactionManager.Commit();
			
		}
        #region catch
		catch (Exception ex)
        {
            // Rollback transaction
            if (transactionManager != null && transactionManager.IsOpen)
                transactionManager.Rollback();
                
			// Exception Logging
            if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                throw;
		}
		#endregion
		
		// The same collection instance that was passed in, returned even when an exception was
		// swallowed.
		return entityCollection;
	}

	#endregion
	
	#region Update Methods
	
	/// <summary>
	/// 	Updates an existing TbPelunasanPiut object.
	/// </summary>
	/// <param name="entity">TbPelunasanPiut Object to Update</param>
	[DataObjectMethod(DataObjectMethodType.Update)]	
	public override bool Update(TbPelunasanPiut entity)
	{
		SecurityContext.IsAuthorized("Update");

		// Validate entity.
		if (!entity.IsValid)
			throw new EntityNotValidException(entity, "Update", entity.Error);		
	
		bool result = false;
		bool hasTransaction = false;
		TransactionManager transactionManager = null;
		
		// Validate the Transaction Objects Exists
		try
        {
			// Read before the transaction is created or joined. This decides whether this call
			// commits it or leaves it for its owner.
			hasTransaction = ConnectionScope.Current.HasTransaction;
			transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

			NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;			
			// The result is whatever the provider reports for this update. It stays false if a
			// swallowed exception occurs.
			result = dataRepository.TbPelunasanPiutProvider.Update(transactionManager, entity);
			
			// Commit transaction
			if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
                transactionManager.Commit();
		}
        #region catch
		catch (Exception ex)
        {
            // Rollback transaction
            if (transactionManager != null && transactionManager.IsOpen)
                transactionManager.Rollback();
                
			// Exception Logging
			if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                throw;
		}
		#endregion
		
		return result;
	}
	
	
	///<summary>
	/// Updates a <see cref="TList&lt;TbPelunasanPiut&gt;" /> object.
	/// <param name="entityCollection">The collection of <c>TbPelunasanPiut</c> instance to update.</param>
	///</summary>
	[DataObjectMethod(DataObjectMethodType.Update)]	
	public virtual TList<TbPelunasanPiut> Update(TList<TbPelunasanPiut> entityCollection)
	{
		SecurityContext.IsAuthorized("Update");
	
		// Validate the entity.
		if (!entityCollection.IsValid)
		{
			// A single invalid member blocks the whole batch update.
			throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<TbPelunasanPiut>(entityCollection));
		}

		bool hasTransaction = false;
		TransactionManager transactionManager = null;
		
		// Validate the Transaction Objects Exists
		try
        {
			// Snapshot of the ambient scope, taken before any transaction is created.
			hasTransaction = ConnectionScope.Current.HasTransaction;
			transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

			NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider; 
			dataRepository.TbPelunasanPiutProvider.Update(transactionManager, entityCollection);
			
			// Commit transaction
			if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
                transactionManager.Commit();
		}
        #region catch
		catch (Exception ex)
        {
            // Rollback transaction
            if (transactionManager != null && transactionManager.IsOpen)
                transactionManager.Rollback();
                
			// Exception Logging
			if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                throw;
		}
		#endregion
		
		// Returns the input collection. The return value does not signal whether the update
		// reached the database.
		return entityCollection;
	}
	
	#endregion

	#region Save Methods
	
	/// <summary>
	/// 	Saves a TbPelunasanPiut object.
	/// </summary>
	/// <param name="entity">TbPelunasanPiut Object</param>
	/// <remarks>
	/// This method wraps the <see cref="Insert(TbPelunasanPiut entity)"/> and <see cref="Update(TbPelunasanPiut entity)"/> methods.
	/// This method enables the SPs save data functionality to work.
	/// </remarks>
	[DataObjectMethod(DataObjectMethodType.Update)]	
	public override TbPelunasanPiut Save(TbPelunasanPiut entity)
	{
		SecurityContext.IsAuthorized("Save");
	
		// Validate entity.
		if (!entity.IsValid)
			throw new EntityNotValidException(entity, "Save", entity.Error);		
	
		bool hasTransaction = false;
		TransactionManager transactionManager = null;
		
		// Validate the Transaction Objects Exists
		try
        {
			// Read before ValidateOrCreateTransaction for the same commit-ownership reason as
			// Insert.
			hasTransaction = ConnectionScope.Current.HasTransaction;
			transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

			NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;			
			// The provider decides between insert and update for this entity. The method returns
			// the entity itself rather than a success flag.
			dataRepository.TbPelunasanPiutProvider.Save(transactionManager, entity);

			// Commit transaction
            if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
                transactionManager.Commit();
			
		}
        #region catch
		catch (Exception ex)
        {
            // Rollback transaction
            if (transactionManager != null && transactionManager.IsOpen)
                transactionManager.Rollback();
                
            if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                throw;
		}
		#endregion
		
		// The caller's own instance, returned whether or not the save succeeded when the policy
		// swallows the failure.
		return entity;
	}
	
	/// <summary>
	/// Saves a <see cref="TList&lt;TbPelunasanPiut&gt;" />.
	/// <param name="entityCollection">The collection of <c>TbPelunasanPiut</c> instance to save.</param>
	///</summary>		
	[DataObjectMethod(DataObjectMethodType.Update)]	
	public virtual TList<TbPelunasanPiut> Save(TList<TbPelunasanPiut> entityCollection)
	{	
		SecurityContext.IsAuthorized("Save");
	
		// Validate the entity.
		if (!entityCollection.IsValid)
		{
			// Errors from every invalid member are combined. The save is refused for the whole
			// collection.
			throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<TbPelunasanPiut>(entityCollection));
		}
	
		bool hasTransaction = false;
		TransactionManager transactionManager = null;
		
		// Validate the Transaction Objects Exists
		try
        {
			// Captured so that a transaction owned by an outer caller is never committed from
			// here.
			hasTransaction = ConnectionScope.Current.HasTransaction;
			transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

			NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;			
			dataRepository.TbPelunasanPiutProvider.Save(transactionManager, entityCollection);

			// Commit transaction
			if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
                transactionManager.Commit();
			
		}
        #region catch
		catch (Exception ex)
        {
            // Rollback transaction
            if (transactionManager != null && transactionManager.IsOpen)
                transactionManager.Rollback();
                
			// Exception Logging
            if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                throw;
		}
		#endregion
		
		// Same instance as the argument.
		return entityCollection;
	}

	#endregion
	
	#region Delete Methods
	
	/// <summary>
	/// 	Deletes a TbPelunasanPiut object.
	/// </summary>
	/// <param name="entity">TbPelunasanPiut Object</param>
	[DataObjectMethod(DataObjectMethodType.Delete)]	
	public override bool Delete(TbPelunasanPiut entity)
	{
		SecurityContext.IsAuthorized("Delete");
		
		// Validate entity.
		if (!entity.IsValid)
			throw new EntityNotValidException(entity, "Delete", entity.Error);		
	
		bool result = false;
		bool hasTransaction = false;
		TransactionManager transactionManager = null;

		// Validate the Transaction Objects Exists
		try
        {
			// Read before the transaction is created or joined. This call commits only a
			// transaction it started.
			hasTransaction = ConnectionScope.Current.HasTransaction;
			transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

			NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
			// False when the provider reports no deletion, or when an exception is swallowed.
			result = dataRepository.TbPelunasanPiutProvider.Delete(transactionManager, entity);
			
			// Commit transaction
			if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
                transactionManager.Commit();
		}
        #region catch
		catch (Exception ex)
        {
            // Rollback transaction
            if (transactionManager != null && transactionManager.IsOpen)
                transactionManager.Rollback();
                
			// Exception Logging
            if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                throw;
		}
		#endregion
		
		return result;
	}
	
	/// <summary>
	/// Deletes a <see cref="TList&lt;TbPelunasanPiut&gt;" />.
	/// <param name="entityCollection">The collection of <c>TbPelunasanPiut</c> instance to delete.</param>
	///</summary>	
	[DataObjectMethod(DataObjectMethodType.Delete)]	
	public virtual TList<TbPelunasanPiut> Delete(TList<TbPelunasanPiut> entityCollection)
	{
		SecurityContext.IsAuthorized("Delete");
	
		// Validate the entity.
		if (!entityCollection.IsValid)
		{
			// One invalid member blocks deletion of every member.
			throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<TbPelunasanPiut>(entityCollection));
		}
	
		bool hasTransaction = false;
		TransactionManager transactionManager = null;
		
		// Validate the Transaction Objects Exists
		try
        {
			// Snapshot taken before any transaction exists, to decide commit ownership.
			hasTransaction = ConnectionScope.Current.HasTransaction;
			transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

			NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
			dataRepository.TbPelunasanPiutProvider.Delete(transactionManager, entityCollection);
			
			// Commit transaction
			if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
                transactionManager.Commit();
		}
        #region catch
		catch (Exception ex)
        {
            // Rollback transaction
            if (transactionManager != null && transactionManager.IsOpen)
                transactionManager.Rollback();
                
			// Exception Logging
			if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                throw;
		}
		#endregion
		
		// Returns the input collection regardless of how many rows were actually deleted.
		return entityCollection;
	}

	/// <summary>
	/// 	Deletes a TbPelunasanPiut object.
	/// </summary>
	/// <param name="key"></param>
	public bool Delete(TbPelunasanPiutKey key)
	{
		// Unpacks the composite key in column order and defers to the four-part overload, which
		// performs no entity validation.
		return Delete(key.NoBukti, key.NoAkun, key.NoTransaksi, key.NoConosment);
	}
	
	/// <summary>
	/// 	Deletes a TbPelunasanPiut object.
	/// </summary>
	/// <param name="_noBukti"></param>
	/// <param name="_noAkun"></param>
	/// <param name="_noTransaksi"></param>
	/// <param name="_noConosment"></param>
	[DataObjectMethod(DataObjectMethodType.Delete)]	
	public virtual bool Delete(string _noBukti, string _noAkun, string _noTransaksi, string _noConosment)
	{
		// Only authorisation guards this delete. The key values are passed through unchecked.
		SecurityContext.IsAuthorized("Delete");

		bool result = false;
		bool hasTransaction = false;
		TransactionManager transactionManager = null;

		// Validate the Transaction Objects Exists
		try
        {
			// Get the Scope values
			hasTransaction = ConnectionScope.Current.HasTransaction;
			// This call uses the parameterless overload rather than passing noTranByDefault.
			transactionManager = ConnectionScope.ValidateOrCreateTransaction();

			NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
			// Deletes by the four key values. The result reports what the provider returned.
			result = dataRepository.TbPelunasanPiutProvider.Delete(transactionManager, _noBukti, _noAkun, _noTransaksi, _noConosment);
			
			// Commit transaction
			if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
                transactionManager.Commit();
                
		}
		#region catch
		catch (Exception ex)
        {
            // Rollback transaction
            if (transactionManager != null && transactionManager.IsOpen)
                transactionManager.Rollback();
                
			// Exception Logging
            if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                throw;
		}		
		#endregion
		
		return result;
	}	

	#endregion
	
	#region DeepLoad Methods
	
	///	<summary>
	///		Load an TbPelunasanPiut object from the DataSource.
	///	</summary>
	/// <remarks>
	///		This method is explicitly defined to force a deep load against the DataSource.
	///	</remarks>
	///	<returns>An instance of TbPelunasanPiut class.</returns>
	[DataObjectMethod(DataObjectMethodType.Select)]	
	public virtual TbPelunasanPiut DeepLoadByNoBuktiNoAkunNoTransaksiNoConosment(string _noBukti, string _noAkun, string _noTransaksi, string _noConosment, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
	{
		// Authorised under its own name. GetByNoBuktiNoAkunNoTransaksiNoConosment and DeepLoad
		// each run their own checks as well, so all three names must be granted.
		SecurityContext.IsAuthorized("DeepLoadByNoBuktiNoAkunNoTransaksiNoConosment");
		bool hasTransaction = ConnectionScope.Current.HasTransaction;

		// The lookup and the deep load run as two separate calls, each obtaining its own
		// transaction.
		TbPelunasanPiut tmp = GetByNoBuktiNoAkunNoTransaksiNoConosment(_noBukti, _noAkun, _noTransaksi, _noConosment);

        // When no row matches, the deep load is skipped and null is returned.
        if (tmp != null) 
            DeepLoad(tmp, deep, deepLoadType, childTypes);

		return tmp;		
	}	
	
	///<summary>
	/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
	/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
	///</summary>
	/// <param name="entity">The <see cref="IEntity"/> instance to load.</param>
	/// <remarks>See the base class definition for complete details.</remarks>
	/// <remarks>Deep along associations, but not back to beginning.</remarks>
	[DataObjectMethod(DataObjectMethodType.Select)]
	public virtual void DeepLoad(TbPelunasanPiut entity)
	{
		// Defaults are no recursion beyond direct children, IncludeChildren, and an empty type
		// list.
		DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[0]);
	}
	
	///<summary>
	/// Deep Loads the <see cref="IEntity"/> object with the criteria based of the child 
	/// property collections only N Levels Deep.
	///</summary>
	/// <param name="entity">The <see cref="IEntity"/> instance to load.</param>
	/// <remarks>See the base class definition for complete details.</remarks>
	/// <remarks>Deep along associations, but not back to beginning.</remarks>
	[DataObjectMethod(DataObjectMethodType.Select)]
	public virtual void DeepLoad(TbPelunasanPiut entity, bool deep)
	{
		// Same as above, but lets the caller choose whether loading recurses.
		DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[0]);
	}
	
	///	<summary>
	///		Load an TbPelunasanPiut object from the DataSource.
	///	</summary>
	/// <remarks>
	///		The current primary key values that are set on the instance determines the item that is retrieved.	
	///		<para>Deep Loads specific collection types that were marked.</para>
	///	</remarks>
	///	<returns>An instance of TbPelunasanPiut class.</returns>
	/// <param name='entity'>.</param>
	/// <param name='deep'>.</param>
	/// <param name='deepLoadType'>.</param>
	/// <param name='childTypes'>.</param>
	[DataObjectMethod(DataObjectMethodType.Select)]	
	public virtual void DeepLoad(TbPelunasanPiut entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
	{
		// Permission check before a transaction is obtained.
		SecurityContext.IsAuthorized("DeepLoad");
		
		TransactionManager transactionManager = null;
        NetTiersProvider dataRepository = null;

        // Validate the Transaction Objects Exists
        try
        {
			transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			dataRepository = ConnectionScope.Current.DataProvider;
            // Fills the child collections on the instance passed in. Nothing is returned, so the
            // caller reads the results from the entity.
            dataRepository.TbPelunasanPiutProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
		}
        #region catch
        catch (Exception ex)
        {
            // Rollback transaction
            if (transactionManager != null && transactionManager.IsOpen)
                transactionManager.Rollback();
                
            if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                throw;
        }
        #endregion

	}
	
	
	///<summary>
	/// Deep Loads the <see cref="IList"/>&lt;<see cref="TbPelunasanPiut"/>&gt; object.
	///</summary>
	/// <param name="entityCollection">A <see cref="IList"/>&lt;<see cref="TbPelunasanPiut"/>&gt; instance.</param>
	/// <remarks>See the base class definition for complete details.</remarks>
	[DataObjectMethod(DataObjectMethodType.Select)]
	public virtual void DeepLoad(TList<TbPelunasanPiut> entityCollection)
	{
		// Defaults mirror the single-entity overload: not deep, IncludeChildren, no specific child
		// types.
		this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[0]);
	}
	
	///<summary>
	/// Deep Loads the <see cref="IList"/>&lt;<see cref="TbPelunasanPiut"/>&gt; object.
	///</summary>
	/// <param name="entityCollection">A <see cref="IList"/>&lt;<see cref="TbPelunasanPiut"/>&gt; instance.</param>
	/// <remarks>See the base class definition for complete details.</remarks>
	[DataObjectMethod(DataObjectMethodType.Select)]
	public virtual void DeepLoad(TList<TbPelunasanPiut> entityCollection, bool deep)
	{
		// Forwards with the caller's deep flag and the same defaults for the rest.
		this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[0]);
	}
	
	///<summary>
	/// Deep Loads the <see cref="TList&lt;TbPelunasanPiut&gt;"/> object.
	///</summary>
	/// <param name="entityCollection">A <see cref="TList&lt;TbPelunasanPiut&gt;"/> instance.</param>
	/// <remarks>See the base class definition for complete details.</remarks>
	[DataObjectMethod(DataObjectMethodType.Select, false)]	
	public override void DeepLoad(TList<TbPelunasanPiut> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
	{
		SecurityContext.IsAuthorized("DeepLoad");
		
		TransactionManager transactionManager = null;
        NetTiersProvider dataRepository = null;
		// Validate the Transaction Objects Exists
        try
        {
			transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			dataRepository = ConnectionScope.Current.DataProvider;
            // Populates children on every entity in the given collection, in place.
            dataRepository.TbPelunasanPiutProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
		}
        #region catch
        catch (Exception ex)
        {
            // Rollback transaction
            if (transactionManager != null && transactionManager.IsOpen)
                transactionManager.Rollback();
                
            if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                throw;
        }

        #endregion
	}
	#endregion

	#region DeepSave Methods
	
	///	<summary>
	/// Deep Save the entire object graph of the TbPelunasanPiut object with criteria based of the child 
	///		property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
	/// </summary>
	/// <param name="entity">TbPelunasanPiut instance</param>
	/// <returns>Returns true if the save succeeded.</returns>
	[DataObjectMethod(DataObjectMethodType.Update)]
	public override bool DeepSave(TbPelunasanPiut entity)
	{
		// Defaults to IncludeChildren with an empty type list.
		return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[0]);
	}

	///	<summary>
	/// Deep Save the entire object graph of the TbPelunasanPiut object with criteria based of the child 
	///		property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
	/// </summary>
	/// <param name="entity">TbPelunasanPiut instance</param>
	/// <param name="deepSaveType">A <see cref="DeepSaveType"/> instance</param>
	/// <param name="childTypes">A list of child <see cref="IEntity"/> type.</param>
	/// <returns>Returns true if the save succeeded.</returns>
	[DataObjectMethod(DataObjectMethodType.Update)]
	public override bool DeepSave(TbPelunasanPiut entity, DeepSaveType deepSaveType, params Type[] childTypes)
	{
		SecurityContext.IsAuthorized("DeepSave");

		// Validate entity.
		if (!entity.IsValid)
		{
			// Unlike Insert and Update, no error text is passed, so the exception carries no
			// validation detail.
			throw new EntityNotValidException(entity, "DeepSave");
		}


		bool result = false;
		bool hasTransaction = false;
		TransactionManager transactionManager = null;
        NetTiersProvider dataRepository = null;

		// Validate the Transaction Objects Exists
		try
        {
			// Read before the transaction is obtained. Only a transaction created by this call is
			// committed, so a whole graph saved inside a caller's transaction stays undecided
			// until that caller commits.
			hasTransaction = ConnectionScope.Current.HasTransaction;
			// Uses the parameterless overload, like the key-based Delete.
			transactionManager = ConnectionScope.ValidateOrCreateTransaction();
			dataRepository = ConnectionScope.Current.DataProvider; 
			// The whole graph is saved inside one transaction. Any failure in a child rolls back
			// the parent too when this call owns the transaction.
			result = dataRepository.TbPelunasanPiutProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
			
			// Commit transaction
			if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
                transactionManager.Commit();
			
		}
		#region catch
		catch (Exception ex)
        {
            // Rollback transaction
            if (transactionManager != null && transactionManager.IsOpen)
                transactionManager.Rollback();
                
			// Exception Logging
            if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                throw;
		}
		#endregion
		
		// False if the provider reported failure or an exception was swallowed by the policy.
		return result;
	}	

	///	<summary>
	/// Deep Saves the <see cref="IList&lt;TbPelunasanPiut&gt;"/> object with criteria based of the child 
	///		property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
	/// </summary>
	/// <param name="entityCollection">A <see cref="IList&lt;TbPelunasanPiut&gt;"/> instance</param>
	/// <returns>Returns true if the save succeeded.</returns>
	[DataObjectMethod(DataObjectMethodType.Update)]
	public virtual bool DeepSave(TList<TbPelunasanPiut> entityCollection)
	{
		// Forwards with IncludeChildren and no explicit child types.
		return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[0]);
	}

	///	<summary>
	/// Deep Saves the <see cref="TList&lt;TbPelunasanPiut&gt;"/> object with criteria based of the child 
	///		property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
	/// </summary>
	/// <param name="entityCollection">A <see cref="TList&lt;TbPelunasanPiut&gt;"/> instance</param>
	/// <param name="deepSaveType">A <see cref="DeepSaveType"/> instance</param>
	/// <param name="childTypes">A list of child <see cref="IEntity"/> type.</param>
	/// <returns>Returns true if the save succeeded.</returns>
	[DataObjectMethod(DataObjectMethodType.Update)]
	public override bool DeepSave(TList<TbPelunasanPiut> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
	{
		SecurityContext.IsAuthorized("DeepSave");

		// Validate the entity.
		if (!entityCollection.IsValid)
		{
			// The whole collection is refused if any member is invalid. No per-member error detail
			// is included.
			throw new EntityNotValidException(entityCollection, "DeepSave");
		}
	
		bool result = false;
		bool hasTransaction = false;
		TransactionManager transactionManager = null;
        NetTiersProvider dataRepository = null;
		// Validate the Transaction Objects Exists
		try
        {
			// Captured before the transaction call so that commit ownership stays with whoever
			// opened the transaction.
			hasTransaction = ConnectionScope.Current.HasTransaction;
			transactionManager = ConnectionScope.ValidateOrCreateTransaction();
			dataRepository = ConnectionScope.Current.DataProvider; 
			// Every entity and its children are saved in the same transaction. The boolean
			// reflects the provider's result for the whole batch.
			result = dataRepository.TbPelunasanPiutProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
			
			// Commit transaction
			if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
                transactionManager.Commit();
			
		}
		#region catch
		catch (Exception ex)
        {
            // Rollback transaction
            if (transactionManager != null && transactionManager.IsOpen)
                transactionManager.Rollback();
                
			// Exception Logging
            if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                throw;
		}
		#endregion
		
		return result;
	}	
	#endregion
}
}
