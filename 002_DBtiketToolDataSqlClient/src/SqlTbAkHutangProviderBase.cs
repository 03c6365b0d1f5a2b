#region Using directives

using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

#endregion

namespace DBtiketTool.Data.SqlClient
{
	///<summary>
	/// This class is the base class for any <see cref="TbAkHutangProviderBase"/> implementation.
	/// It exposes methods to Select, Update, Delete and Insert provided and aggregate entity objects. Paging, Joins, and Custom queries
	/// can be performed with this implementation.
	/// </summary>
	/// <remarks>
	/// 	<para>The <c>TbAkHutang</c> uses the assigned <see cref="TransactionManager"/> and is provider independent.</para>
	/// </remarks>
	public abstract class SqlTbAkHutangProviderBase : TbAkHutangProviderBase
	{
		#region Init Connection and Properties

		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbAkHutangProviderBase"/> class.
		/// </summary>
		public SqlTbAkHutangProviderBase() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbAkHutangProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlTbAkHutangProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}

        /// <summary>
        /// Gets or sets the connection string.
        /// </summary>
        /// <value>The connection string.</value>
        public string ConnectionString
        {
            get {return _connectionString; }
            set {_connectionString = value; }
        }
        
		/// <summary>
		/// Gets or sets a value indicating whether to use stored procedures or not.
		/// </summary>
		/// <value><c>true</c> if [use stored procedure]; otherwise, <c>false</c>.</value>
        public bool UseStoredProcedure
        {
			get {return _useStoredProcedure; }
			set {_useStoredProcedure = value; }
        }
        
        /// <summary>
		/// Gets or sets the name of the provider invariant.
        /// </summary>
        /// <value>The name of the provider invariant.</value>
        public string ProviderInvariantName
        {
            get {return _providerInvariantName; }
            set {_providerInvariantName = value; }
        }
		
		#endregion

		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	<para>Deletes based on the primary key(s) in the <see cref="TbAkHutang"/> object.</para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti">. Primary Member key.</param>
		/// <param name="_noAkun">. Primary Member key.</param>
		/// <param name="_tanggal">. Primary Member key.</param>
		/// <param name="_keterangan">. Primary Member key.</param>
		/// <remarks>
		///		[ <c>true</c> if operation successful; otherwise <c>false</c> ]
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, string _noBukti, string _noAkun, DateTime _tanggal, string _keterangan)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Hutang_Delete", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, _noBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, _tanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, _keterangan);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int retval = 0;
			
			if (transactionManager != null)
			{
				retval = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{ 
				retval = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The entity is untracked whether or not a row was deleted, so a delete that matched
			// nothing still evicts any cached instance with this key.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The key is built from the four primary key values in this order; it has to match
				// the order used when the entity was first tracked.
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbAkHutang), new object[] { _noBukti, _noAkun, _tanggal, _keterangan });
				EntityManager.StopTracking(entityKey);
			}
		
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means false. Any other count, including more than one, gives
			// true.
			if (retval == 0) return false;
			
			commandWrapper = null;
		
			return Convert.ToBoolean(retval);
		}
		
		#endregion	
		
		#region Find Methods

		/// <summary>
		///	Finds Rows in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the condition to apply when getting records.</param>
		/// <returns>Returns a typed collection of <c>TbAkHutang</c> objects.</returns>
		public override TList<TbAkHutang> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{ 
			count = -1;
			// Any clause containing a semicolon returns an empty list with count left at -1 and
			// sends no command. Callers cannot tell this apart from a search that matched nothing.
			if (whereClause.IndexOf(";") > -1) return new TList<TbAkHutang>();
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Hutang_Find", _useStoredProcedure);
			
			bool searchUsingOR = false;
			// The test is "> 0", not "> -1", so a clause that starts with " OR " at position zero
			// is treated as an AND search.
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			// DBNull.Value is never null, so every filter starts as DBNull. Only columns named in
			// the where clause below get a real value.
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, (System.DBNull.Value != null) ? (object)System.DBNull.Value : null);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, (System.DBNull.Value != null) ? (object)System.DBNull.Value : null);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, (System.DBNull.Value != null) ? (object)System.DBNull.Value : null);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, (System.DBNull.Value != null) ? (object)System.DBNull.Value : null);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, (System.DBNull.Value != null) ? (object)System.DBNull.Value : null);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, (System.DBNull.Value != null) ? (object)System.DBNull.Value : null);
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, (System.DBNull.Value != null) ? (object)System.DBNull.Value : null);
			database.AddInParameter(commandWrapper, "@Bulan", DbType.Int32, (System.DBNull.Value != null) ? (object)System.DBNull.Value : null);
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, (System.DBNull.Value != null) ? (object)System.DBNull.Value : null);
			
			//replace "AND" and "OR" with "|"
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// The clause is lowercased before splitting, so every value bound below is lowercase
			// too, e.g. "NoBukti = 'B001'" binds "b001". Any matching in the procedure therefore
			// has to ignore case.
			string[] parameters = whereClause.ToLower().Split('|');
			char[] singleQuote = {'='};
			char[] doubleQuote = {'\''};
			foreach (string parameter in parameters)
			{
				if (parameter.Trim().StartsWith("nobukti ") || parameter.Trim().StartsWith("nobukti="))
				{
					// Remove(0, 7) drops the seven characters of "nobukti"; what is left, e.g. " =
					// 'b001'", is trimmed, loses its leading '=', then its quotes, giving "b001".
					// Each branch below strips its own column name's length the same way, so a new
					// column needs a matching count.
					database.SetParameterValue(commandWrapper, "@NoBukti", parameter.Trim().Remove(0, 7).Trim().TrimStart(singleQuote).Trim().Trim(doubleQuote));
				}
				else if (parameter.Trim().StartsWith("noakun ") || parameter.Trim().StartsWith("noakun="))
				{
					database.SetParameterValue(commandWrapper, "@NoAkun", parameter.Trim().Remove(0, 6).Trim().TrimStart(singleQuote).Trim().Trim(doubleQuote));
				}
				else if (parameter.Trim().StartsWith("tanggal ") || parameter.Trim().StartsWith("tanggal="))
				{
					database.SetParameterValue(commandWrapper, "@Tanggal", parameter.Trim().Remove(0, 7).Trim().TrimStart(singleQuote).Trim().Trim(doubleQuote));
				}
				else if (parameter.Trim().StartsWith("keterangan ") || parameter.Trim().StartsWith("keterangan="))
				{
					database.SetParameterValue(commandWrapper, "@Keterangan", parameter.Trim().Remove(0, 10).Trim().TrimStart(singleQuote).Trim().Trim(doubleQuote));
				}
				else if (parameter.Trim().StartsWith("debet ") || parameter.Trim().StartsWith("debet="))
				{
					database.SetParameterValue(commandWrapper, "@Debet", parameter.Trim().Remove(0, 5).Trim().TrimStart(singleQuote).Trim().Trim(doubleQuote));
				}
				else if (parameter.Trim().StartsWith("kredit ") || parameter.Trim().StartsWith("kredit="))
				{
					database.SetParameterValue(commandWrapper, "@Kredit", parameter.Trim().Remove(0, 6).Trim().TrimStart(singleQuote).Trim().Trim(doubleQuote));
				}
				else if (parameter.Trim().StartsWith("entrynum ") || parameter.Trim().StartsWith("entrynum="))
				{
					database.SetParameterValue(commandWrapper, "@EntryNum", parameter.Trim().Remove(0, 8).Trim().TrimStart(singleQuote).Trim().Trim(doubleQuote));
				}
				else if (parameter.Trim().StartsWith("bulan ") || parameter.Trim().StartsWith("bulan="))
				{
					database.SetParameterValue(commandWrapper, "@Bulan", parameter.Trim().Remove(0, 5).Trim().TrimStart(singleQuote).Trim().Trim(doubleQuote));
				}
				else if (parameter.Trim().StartsWith("tahun ") || parameter.Trim().StartsWith("tahun="))
				{
					database.SetParameterValue(commandWrapper, "@Tahun", parameter.Trim().Remove(0, 5).Trim().TrimStart(singleQuote).Trim().Trim(doubleQuote));
				}
				else
				{
					// A term that names no known column, or uses a name without a following space
					// or '=', throws before any command is sent. A whole Find call therefore fails
					// on one unrecognised part.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + parameter);
				}
			}
			
			IDataReader reader = null;
			TList<TbAkHutang> rows = new TList<TbAkHutang>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging happens while the reader is filled: Fill is given start and pageLength,
				// so the procedure returns every match. count comes from a second result set if
				// the procedure sends one, and otherwise stays -1.
				TbAkHutangProviderBaseCore.Fill(reader, rows, start, pageLength);
				
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
		
			return rows;
		}
		
		/// <summary>
		///	Finds Rows in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object.</param>
		/// <param name="orderBy">A string containing the OrderBy SQL clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <c>TbAkHutang</c> objects.</returns>
		/// <remarks>
		/// <para>
		/// Dynamic SQL generator based on parameters collection. Please be careful with parameters length. You may use LIKE patterns.</para>
		/// <para>
		/// Only parameters that are not null will be used in the WHERE SQL clause.
		/// When a string value is null or <c>String.Empty</c>, the IS NULL SQL clause will be used.
		/// </para>
		/// </remarks>
		public override TList<TbAkHutang> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams = null;
			// A null collection is replaced by an empty one, so the loop below is skipped and the
			// query runs with no filter.
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The parameter names in sqlParams must match the ones GetCommandWrapper writes into
			// the SQL. They are added in the same order right after, each with its own DbType and
			// value.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Hutang_Find_Dynamic", typeof(TbAkHutangColumn), sqlParams, orderBy, start, pageLength);
			
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter current = sqlParams[i];
				database.AddInParameter(commandWrapper, current.Name, current.DbType, current.GetValue());
			}
			
			TList<TbAkHutang> rows = new TList<TbAkHutang>();
			IDataReader reader = null;
				
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// The dynamic command is built with start and pageLength already applied, so Fill
				// reads everything returned. count defaults to the rows on this page, and is
				// replaced by a total from a second result set when one is present.
				TbAkHutangProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
		
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
		
			return rows;
		}
		
		#endregion	
	
		#region Get By Foreign Key Functions
		
		#endregion

		#region Custom Methods

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <remarks>
		/// 	<para>Gets based on the primary key(s) in the <see cref="TbAkHutang"/> object.</para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti"> Primary Member key.</param>
		/// <param name="_noAkun"> Primary Member key.</param>
		/// <param name="_tanggal"> Primary Member key.</param>
		/// <param name="_keterangan"> Primary Member key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <remarks>A <see cref="TbAkHutang"/> object.</remarks>
		public override TbAkHutang GetByNoBuktiNoAkunTanggalKeterangan(TransactionManager transactionManager, string _noBukti, string _noAkun, DateTime _tanggal, string _keterangan, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Hutang_GetByNoBuktiNoAkunTanggalKeterangan", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, _noBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, _tanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, _keterangan);
			
			IDataReader reader = null;
			TList<TbAkHutang> rows = new TList<TbAkHutang>();
				
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNoBuktiNoAkunTanggalKeterangan", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				TbAkHutangProviderBaseCore.Fill(reader, rows, start, pageLength);
				// count is -1 unless the procedure returns a second result set with a total in its
				// first column.
				count = -1;
				
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
		
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNoBuktiNoAkunTanggalKeterangan", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
		
			// The four key columns should identify at most one row. Zero rows gives null, and more
			// than one throws a DataException rather than picking one.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
			
		#endregion

		#region GetAll Methods

		/// <summary>
		/// Gets all rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows for the query.</param>
		/// <returns>Returns a typed collection of <see cref="TbAkHutang"/> objects.</returns>
		public override TList<TbAkHutang> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Hutang_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbAkHutang> rows = new TList<TbAkHutang>();
				
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				TbAkHutangProviderBaseCore.Fill(reader, rows, start, pageLength);
				// count is -1 unless the procedure's second result set supplies the total.
				count = -1;
				
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
		
			return rows;
		}
		
		#endregion
		
		#region GetPaged Methods
		
		/// <summary>
		/// Gets a page of records from the data source.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the condition to apply when getting records.</param>
		/// <param name="orderBy">Specifies sort expression.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <see cref="TbAkHutang"/> objects.</returns>
		public override TList<TbAkHutang> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Hutang_GetPaged", _useStoredProcedure);
	
			// generate a process-safe page index param name
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// The page index name gets eight hex characters from a new Guid, e.g. PAGE_INDEX +
				// "3f9a1c07". This only happens for text commands, so concurrent paged queries
				// don't reuse one name. Stored procedure calls are left as they are.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
	
			// The where and order-by strings are passed as Unicode parameters and used by the
			// procedure as they are. Unlike Find, nothing here checks them for semicolons.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
	
			IDataReader reader = null;
			TList<TbAkHutang> rows = new TList<TbAkHutang>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// GetPaged leaves paging to the procedure through @PageIndex and @PageSize, so
				// Fill takes everything returned. count is the page size unless a second result
				// set gives a total.
				TbAkHutangProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
		
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
		
			return rows;
		}
		
		#endregion

		#region Bulk Methods
		/// <summary>
		/// Performs BulkInsert of a collection of TbAkHutang table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="TList"/> object.</param>
		/// <remarks>This insert operation circumvents the DataRepository layers and thus does not call any custom business rules.
		/// This operation is also performed faster because it circumvents much of the typical processing, such as caching.
		/// Only entities in the added state are written.
		/// For more information on the underlying implementation of the mechanism for BulkInsert see <see cref="System.Data.SqlClient.SqlBulkCopy"/>.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbAkHutang> entities)
		{
			SqlBulkCopy sqlBulkCopy = null;
			
			// A transaction manager that exists but is not open falls through to a separate
			// connection, so those rows are written outside the caller's transaction.
			if ((transactionManager != null) && (transactionManager.IsOpen))
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce table check constraints during the
				// copy, which bulk copy skips by default.
				sqlBulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				sqlBulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			sqlBulkCopy.BulkCopyTimeout = 360;
			sqlBulkCopy.DestinationTableName = "TB_AK_Hutang";
			DataTable dataTable = new DataTable();
			
			// The four key columns reject nulls already in the DataTable, so an entity with a null
			// key fails at Rows.Add, before any data is sent.
			DataColumn colNoBukti = dataTable.Columns.Add("NoBukti", typeof(string));
			colNoBukti.AllowDBNull = false;
			DataColumn colNoAkun = dataTable.Columns.Add("NoAkun", typeof(string));
			colNoAkun.AllowDBNull = false;
			DataColumn colTanggal = dataTable.Columns.Add("Tanggal", typeof(DateTime));
			colTanggal.AllowDBNull = false;
			DataColumn colKeterangan = dataTable.Columns.Add("Keterangan", typeof(string));
			colKeterangan.AllowDBNull = false;
			DataColumn colDebet = dataTable.Columns.Add("Debet", typeof(decimal));
			colDebet.AllowDBNull = true;
			DataColumn colKredit = dataTable.Columns.Add("Kredit", typeof(decimal));
			colKredit.AllowDBNull = true;
			DataColumn colEntryNum = dataTable.Columns.Add("EntryNum", typeof(int));
			colEntryNum.AllowDBNull = true;
			DataColumn colBulan = dataTable.Columns.Add("Bulan", typeof(int));
			colBulan.AllowDBNull = true;
			DataColumn colTahun = dataTable.Columns.Add("Tahun", typeof(int));
			colTahun.AllowDBNull = true;

			// Mappings go by name, so each DataTable column name must match the destination column
			// name exactly.
			sqlBulkCopy.ColumnMappings.Add("NoBukti", "NoBukti");
			sqlBulkCopy.ColumnMappings.Add("NoAkun", "NoAkun");
			sqlBulkCopy.ColumnMappings.Add("Tanggal", "Tanggal");
			sqlBulkCopy.ColumnMappings.Add("Keterangan", "Keterangan");
			sqlBulkCopy.ColumnMappings.Add("Debet", "Debet");
			sqlBulkCopy.ColumnMappings.Add("Kredit", "Kredit");
			sqlBulkCopy.ColumnMappings.Add("EntryNum", "EntryNum");
			sqlBulkCopy.ColumnMappings.Add("Bulan", "Bulan");
			sqlBulkCopy.ColumnMappings.Add("Tahun", "Tahun");

			foreach (TbAkHutang entity in entities)
			{
				// Only entities in the Added state are copied; modified or deleted ones in the
				// same list are skipped silently.
				if (entity.EntityState != EntityState.Added) continue;
				DataRow row = dataTable.NewRow();
				
				row["NoBukti"] = entity.NoBukti;
				row["NoAkun"] = entity.NoAkun;
				row["Tanggal"] = entity.Tanggal;
				row["Keterangan"] = entity.Keterangan;
				row["Debet"] = (entity.Debet == null) ? DBNull.Value : (object)(entity.Debet);
				row["Kredit"] = (entity.Kredit == null) ? DBNull.Value : (object)(entity.Kredit);
				row["EntryNum"] = (entity.EntryNum == null) ? DBNull.Value : (object)(entity.EntryNum);
				row["Bulan"] = (entity.Bulan == null) ? DBNull.Value : (object)(entity.Bulan);
				row["Tahun"] = (entity.Tahun == null) ? DBNull.Value : (object)(entity.Tahun);

				dataTable.Rows.Add(row);
			}

			// The whole table is sent in one call. If it fails, the exception skips the loop
			// below, so no entity is marked accepted.
			try
			{
				sqlBulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				sqlBulkCopy.Close();
			}
			
			// This walks the same Added filter as the fill loop, so exactly the entities that were
			// written get accepted.
			foreach (TbAkHutang entity in entities)
			{
				if (entity.EntityState != EntityState.Added) continue;
				entity.AcceptChanges();
			}
		}
		#endregion

		#region Insert Methods with Transaction support
			
		/// <summary>
		/// Inserts a TbAkHutang object using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">An object that implements the <see cref="TbAkHutang"/> interface.</param>
		/// <returns>[ <c>true</c> if operation successful; otherwise <c>false</c> ]</returns>
		public override bool Insert(TransactionManager transactionManager, TbAkHutang entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Hutang_Insert", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, entity.NoBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			// Nullable money and number fields are sent as DBNull when they have no value, so the
			// columns get SQL NULL rather than zero.
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, entity.Debet.HasValue ? (object)(entity.Debet) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, entity.Kredit.HasValue ? (object)(entity.Kredit) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, entity.EntryNum.HasValue ? (object)(entity.EntryNum) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bulan", DbType.Int32, entity.Bulan.HasValue ? (object)(entity.Bulan) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, entity.Tahun.HasValue ? (object)(entity.Tahun) : System.DBNull.Value);
			
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Recording the keys just written as the originals lets a later Update find this row
			// by them, even if the key fields change in the meantime.
			entity.OriginalNoBukti = entity.NoBukti;
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalTanggal = entity.Tanggal;
			entity.OriginalKeterangan = entity.Keterangan;
			// AcceptChanges runs even when no row was affected, so the entity looks saved whatever
			// the result says. The return value is the only signal.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}							
		
		#endregion
		
		#region Update Methods with Transaction support
			
		/// <summary>
		/// Updates a TbAkHutang object using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">An object that implements the <see cref="TbAkHutang"/> interface.</param>
		/// <returns>[ <c>true</c> if operation successful; otherwise <c>false</c> ]</returns>
		public override bool Update(TransactionManager transactionManager, TbAkHutang entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Hutang_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, entity.NoBukti);
			// Each key is sent twice, new and original, so the procedure can find the row by its
			// old key while changing key columns.
			database.AddInParameter(commandWrapper, "@OriginalNoBukti", DbType.AnsiString, entity.OriginalNoBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@OriginalNoAkun", DbType.AnsiString, entity.OriginalNoAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal);
			database.AddInParameter(commandWrapper, "@OriginalTanggal", DbType.DateTime, entity.OriginalTanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@OriginalKeterangan", DbType.AnsiString, entity.OriginalKeterangan);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, entity.Debet.HasValue ? (object)(entity.Debet) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, entity.Kredit.HasValue ? (object)(entity.Kredit) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, entity.EntryNum.HasValue ? (object)(entity.EntryNum) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bulan", DbType.Int32, entity.Bulan.HasValue ? (object)(entity.Bulan) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, entity.Tahun.HasValue ? (object)(entity.Tahun) : System.DBNull.Value);
			
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Tracking stops under the old key before the originals are reset. Once they are
			// overwritten, the entity's key may no longer point to the cached entry.
			if (DataRepository.Provider.EnableEntityTracking) EntityManager.StopTracking(entity.EntityTrackingKey);
			// After the update the current key becomes the original, so the next Update targets
			// the row as it now stands.
			entity.OriginalNoBukti = entity.NoBukti;
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalTanggal = entity.Tanggal;
			entity.OriginalKeterangan = entity.Keterangan;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			return Convert.ToBoolean(results);
		}							
		#endregion
	}
}
