#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Data.Configuration;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TbPelunasanPiutProviderBase"/> implementation.
	/// It exposes the methods to manage the SQL-based database.
	/// </summary>
	public abstract class SqlTbPelunasanPiutProviderBase : DBtiketTool.Data.Bases.TbPelunasanPiutProviderBase
	{
		#region Private Members
			
		private string _connectionString = null;
		private bool _useStoredProcedure = false;
		private string _providerInvariantName;
		
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbPelunasanPiutProviderBase"/> class.
		/// </summary>
		public SqlTbPelunasanPiutProviderBase()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbPelunasanPiutProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlTbPelunasanPiutProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}
		#endregion
		

		#region General Properties and Methods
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
		/// Gets or sets a value indicating whether [use stored procedure].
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
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="_noTransaksi">. Primary Key.</param>
		/// <param name="_noConosment">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _noBukti, string _noAkun, string _noTransaksi, string _noConosment)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPelunasanPiut_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, _noBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			database.AddInParameter(commandWrapper, "@NoTransaksi", DbType.AnsiString, _noTransaksi);
			database.AddInParameter(commandWrapper, "@NoConosment", DbType.AnsiString, _noConosment);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Affected-row count; zero means no row matched the four-part key.
			int results = 0;
			
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}	
			
			// The tracked entity is dropped even when no row was deleted, so a cached copy never
			// outlives a delete attempt.
			if(DataRepository.Provider.EnableEntityTracking)
			{
				// The key parts must be given in the same order the entity uses to build its
				// tracking key, or the wrong entry (or none) is removed.
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbPelunasanPiut),_noBukti, _noAkun, _noTransaksi, _noConosment);
				EntityManager.StopTracking(entityKey);
			}
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// A delete that affects more than one row still returns true via the conversion below.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Find Methods

		#region Find - TEXT
		
		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the conditions that columns must meet in order to be included in the results.
		/// To specify more than one condition append with an "AND" or an "OR", eg "{ColumnName} = {Argument} AND {ColumnName} = {Argument}". For String values the argument must be enclosed between single quotes.</param>
		/// <param name="start">Row number, relative to zero, at which to start fetching data.</param>
		/// <param name="pageLength">Specifies the number of rows to return after the start has been reached.</param>
		/// <param name="count">Count total row number within this query, don't affect returned TList.</param>
		/// <returns>Returns a typed collection of TbPelunasanPiut objects.</returns>
		public override DBtiketTool.Entities.TList<TbPelunasanPiut> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// -1 signals that no total count was returned, which also holds when the injection
			// check below returns early.
			count = -1;
			
			// a simple countermeasure against possible injection
			if (whereClause.IndexOf(";") > -1)
				return new DBtiketTool.Entities.TList<TbPelunasanPiut>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPelunasanPiut_Find", _useStoredProcedure);
			
			bool searchUsingOR = false;
			// OR mode is chosen for the whole clause if " OR " appears once; mixed AND/OR clauses
			// are sent as a single flag, so grouping and precedence are lost. The test is
			// case-sensitive and needs the surrounding spaces, so a lowercase "or" is not seen as
			// a separator.
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoTransaksi", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoConosment", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Potongan", DbType.Currency, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Pembayaran", DbType.AnsiString, System.DBNull.Value);
			// Splitting happens before lowercasing, so only uppercase " AND " and " OR " separate
			// conditions. For example "NoAkun = 'A1' AND Tanggal = '2020-01-01'" yields two
			// conditions.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Lowercasing applies to the values too, so a quoted argument such as 'AbC' is sent as
			// "abc"; matching then depends on the database collation.
			string[] conditions = whereClause.ToLower().Split('|');
			
			char[] equalDelimiter = new char[] {'='};
			char[] quotes = new char[] {'\''};

			foreach(string condition in conditions)
			{
				// A trailing space or "=" is required after the column name so that a longer name
				// sharing the prefix does not match the wrong branch.
				if ( condition.Trim().StartsWith("nobukti ") || condition.Trim().StartsWith("nobukti="))
				{
					// Remove(0, 7) strips exactly the seven characters of "nobukti"; each branch's
					// count must equal its column name's length. For example "nobukti = 'x1'"
					// becomes "= 'x1'", then "'x1'", then "x1".
					database.SetParameterValue(commandWrapper, "@NoBukti", condition.Trim().Remove(0, 7).Trim().TrimStart(equalDelimiter).Trim().Trim(quotes));
				}			
				else if ( condition.Trim().StartsWith("noakun ") || condition.Trim().StartsWith("noakun="))
				{
					database.SetParameterValue(commandWrapper, "@NoAkun", condition.Trim().Remove(0, 6).Trim().TrimStart(equalDelimiter).Trim().Trim(quotes));
				}			
				else if ( condition.Trim().StartsWith("notransaksi ") || condition.Trim().StartsWith("notransaksi="))
				{
					database.SetParameterValue(commandWrapper, "@NoTransaksi", condition.Trim().Remove(0, 11).Trim().TrimStart(equalDelimiter).Trim().Trim(quotes));
				}			
				else if ( condition.Trim().StartsWith("noconosment ") || condition.Trim().StartsWith("noconosment="))
				{
					database.SetParameterValue(commandWrapper, "@NoConosment", condition.Trim().Remove(0, 11).Trim().TrimStart(equalDelimiter).Trim().Trim(quotes));
				}			
				else if ( condition.Trim().StartsWith("potongan ") || condition.Trim().StartsWith("potongan="))
				{
					// The text is passed as is to a Currency parameter; conversion happens when
					// the command runs, so a non-numeric value fails there rather than here.
					database.SetParameterValue(commandWrapper, "@Potongan", condition.Trim().Remove(0, 8).Trim().TrimStart(equalDelimiter).Trim().Trim(quotes));
				}			
				else if ( condition.Trim().StartsWith("keterangan ") || condition.Trim().StartsWith("keterangan="))
				{
					database.SetParameterValue(commandWrapper, "@Keterangan", condition.Trim().Remove(0, 10).Trim().TrimStart(equalDelimiter).Trim().Trim(quotes));
				}			
				else if ( condition.Trim().StartsWith("tanggal ") || condition.Trim().StartsWith("tanggal="))
				{
					// The date text is passed unparsed to a DateTime parameter and converted at
					// execution time, so its format must be one the provider accepts.
					database.SetParameterValue(commandWrapper, "@Tanggal", condition.Trim().Remove(0, 7).Trim().TrimStart(equalDelimiter).Trim().Trim(quotes));
				}			
				else if ( condition.Trim().StartsWith("pembayaran ") || condition.Trim().StartsWith("pembayaran="))
				{
					database.SetParameterValue(commandWrapper, "@Pembayaran", condition.Trim().Remove(0, 10).Trim().TrimStart(equalDelimiter).Trim().Trim(quotes));
				}			
				else
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + condition);
			}
			
			IDataReader reader = null;
			
			DBtiketTool.Entities.TList<TbPelunasanPiut> rows = new DBtiketTool.Entities.TList<TbPelunasanPiut>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
	
				//execute and fill collection
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging is applied on the client while reading, so the procedure sends every
				// matching row and start/pageLength only limit what is kept.
				DBtiketTool.Data.Bases.TbPelunasanPiutProviderBaseCore.Fill(reader, rows, start, pageLength);
				// The total count is read only if the procedure returns a second result set with
				// at least one row; otherwise count keeps its earlier value.
				if (reader.NextResult())
					if (reader.Read())
						count = reader.GetInt32(0);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region Find - PARAMETERS

		/// <summary>
		/// Never incremented in the code shown, so it stays 0.
		/// </summary>
		private int _countTotalFind = 0;
		/// <summary>
		/// Count how many time Find with parameters been called.
		/// </summary>
		public int CountTotalFind {
			get { return _countTotalFind; }
		}

		/// <summary>
		/// Returns a typesafe collection of <c>TbPelunasanPiut</c> class.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="parameters">Filter parameters</param>
		/// <param name="orderBy">Sort expression</param>
		/// <param name="start">Start index</param>
		/// <param name="pageLength">Page size</param>
		/// <param name="count">Total number of records in result set</param>
		/// <returns>A <c>TList&lt;TbPelunasanPiut&gt;</c> class.</returns>
		public override DBtiketTool.Entities.TList<TbPelunasanPiut> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection filterCollection = null;
			// A null collection means no filters; the cast below requires the collection to yield
			// a SqlFilterParameterCollection or an InvalidCastException is thrown.
			if (parameters == null)
				filterCollection = new SqlFilterParameterCollection();
			else
				filterCollection = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPelunasanPiut_Find_Dynamic", typeof(DBtiketTool.Entities.TbPelunasanPiutColumn), filterCollection, orderBy, start, pageLength );
			
			// Each filter must become a named parameter matching the placeholders the command
			// builder put into the dynamic SQL; names and count must stay in step with that
			// builder.
			for (int i = 0; i < filterCollection.Count; i++)
			{
				SqlFilterParameter param = filterCollection[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			DBtiketTool.Entities.TList<TbPelunasanPiut> rows = new DBtiketTool.Entities.TList<TbPelunasanPiut>();
			IDataReader reader = null;
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// The command already carries start and pageLength, so all rows returned are kept
				// here with no client-side paging.
				DBtiketTool.Data.Bases.TbPelunasanPiutProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				// If no count result set follows, the number of rows in the page is used as the
				// total.
				count = rows.Count;
				if (reader.NextResult())
					if (reader.Read())
						count = reader.GetInt32(0);	
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#endregion
		
		#region Get By Index Methods
		
		#region GetAll
		/// <summary>
		///	Gets All rows from the DataSource.
		/// </summary>
		/// <param name="start">Row number within the resultset that the query should return as the first row.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total records in the database.</param>
		/// <returns>Returns a typed collection of TbPelunasanPiut objects.</returns>
		public override DBtiketTool.Entities.TList<TbPelunasanPiut> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPelunasanPiut_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			
			DBtiketTool.Entities.TList<TbPelunasanPiut> rows = new DBtiketTool.Entities.TList<TbPelunasanPiut>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				DBtiketTool.Data.Bases.TbPelunasanPiutProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
					if (reader.Read())
						count = reader.GetInt32(0);	
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region GetPaged
		
		/// <summary>
		/// Gets a page of rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the conditions that columns must meet in order to be included in the results.
		/// To specify more than one condition append with an "AND" or an "OR", eg "{ColumnName} = {Argument} AND {ColumnName} = {Argument}". For String values the argument must be enclosed between single quotes.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the remaining rowset
		/// i.e. the ORDER BY clause. Specify ASC for ascending sort order and DESC for descending
		/// sort order, eg. "\{ColumnName\} DESC".</param>
		/// <param name="start">Row number, relative to zero, at which to start fetching data.</param>
		/// <param name="pageLength">Specifies the number of rows to return after the start has been reached.</param>
		/// <param name="count">Count total row number within this query, don't affect returned TList.</param>
		/// <returns>Returns a <c>TList&lt;TbPelunasanPiut&gt;</c> class.</returns>
		public override DBtiketTool.Entities.TList<TbPelunasanPiut> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPelunasanPiut_GetPaged", _useStoredProcedure);
			
			// For text commands the page-index placeholder gets a random 8-character suffix so
			// concurrent paged queries do not clash on the same temporary name; stored procedure
			// calls are left unchanged.
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			// The where and order clauses are passed through as raw text for the procedure to use,
			// so they are not parsed or checked here.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// Passed as a page index, while the doc describes a zero-based row number; callers
			// must match what the procedure expects.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			DBtiketTool.Entities.TList<TbPelunasanPiut> rows = new DBtiketTool.Entities.TList<TbPelunasanPiut>();
			
			try
			{	
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// The server applies paging, so every returned row is kept.
				DBtiketTool.Data.Bases.TbPelunasanPiutProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				if (reader.NextResult())
					if (reader.Read())
						count = reader.GetInt32(0);	
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			catch (Exception)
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
		
		#region GetByNoBuktiNoAkunNoTransaksiNoConosment
		
		/// <summary>
		/// Gets rows from the datasource based on the PK_TBPelunasanPiut index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="_noTransaksi">. Primary Key.</param>
		/// <param name="_noConosment">. Primary Key.</param>
		/// <param name="start">Row number, relative to zero, at which to start fetching data.</param>
		/// <param name="pageLength">Specifies the number of rows to return after the start has been reached.</param>
		/// <param name="count">Count total row number within this query, doesn't affect returned TList.</param>
		/// <returns>Returns an instance of a <see cref="TbPelunasanPiut"/> class.</returns>
		public override TbPelunasanPiut GetByNoBuktiNoAkunNoTransaksiNoConosment(TransactionManager transactionManager, string _noBukti, string _noAkun, string _noTransaksi, string _noConosment, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPelunasanPiut_GetByNoBuktiNoAkunNoTransaksiNoConosment", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, _noBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			database.AddInParameter(commandWrapper, "@NoTransaksi", DbType.AnsiString, _noTransaksi);
			database.AddInParameter(commandWrapper, "@NoConosment", DbType.AnsiString, _noConosment);
			
			IDataReader reader = null;
			DBtiketTool.Entities.TList<TbPelunasanPiut> rows = new DBtiketTool.Entities.TList<TbPelunasanPiut>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNoBuktiNoAkunNoTransaksiNoConosment", rows));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// start and pageLength page over a result that should hold at most one row for a
				// full primary key.
				DBtiketTool.Data.Bases.TbPelunasanPiutProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
					if (reader.Read())
						count = reader.GetInt32(0);	
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNoBuktiNoAkunNoTransaksiNoConosment", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The four key parts form the primary key, so more than one row means the data or
			// procedure violates uniqueness and is reported as an error, not silently picking one.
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
		
		#endregion

		
				
		#region BulkInsert
		/// <summary>
		/// Creates a new <see cref="TbPelunasanPiut"/> instance.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TbPelunasanPiut Bulk Insert entity.</param>
		public override void BulkInsert(TransactionManager transactionManager, DBtiketTool.Entities.TList<TbPelunasanPiut> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// An open transaction manager makes the bulk copy join its connection and transaction,
			// so the rows commit or roll back with the other work; otherwise a separate connection
			// is opened from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which it skips by default.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout in seconds, six minutes, for the whole write.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBPelunasanPiut";
			
			DataTable table = new DataTable();
			
			
			// The four key columns reject nulls, so an Added entity with a null key part fails
			// when its row is added to the table, before anything is sent.
			DataColumn dataColumnNoBukti = new DataColumn("NoBukti", typeof(System.String));
			dataColumnNoBukti.AllowDBNull = false;
			table.Columns.Add(dataColumnNoBukti);
			
			
			DataColumn dataColumnNoAkun = new DataColumn("NoAkun", typeof(System.String));
			dataColumnNoAkun.AllowDBNull = false;
			table.Columns.Add(dataColumnNoAkun);
			
			
			DataColumn dataColumnNoTransaksi = new DataColumn("NoTransaksi", typeof(System.String));
			dataColumnNoTransaksi.AllowDBNull = false;
			table.Columns.Add(dataColumnNoTransaksi);
			
			
			DataColumn dataColumnNoConosment = new DataColumn("NoConosment", typeof(System.String));
			dataColumnNoConosment.AllowDBNull = false;
			table.Columns.Add(dataColumnNoConosment);
			
			
			DataColumn dataColumnPotongan = new DataColumn("Potongan", typeof(System.Decimal));
			dataColumnPotongan.AllowDBNull = true;
			table.Columns.Add(dataColumnPotongan);
			
			
			DataColumn dataColumnKeterangan = new DataColumn("Keterangan", typeof(System.String));
			dataColumnKeterangan.AllowDBNull = true;
			table.Columns.Add(dataColumnKeterangan);
			
			
			DataColumn dataColumnTanggal = new DataColumn("Tanggal", typeof(System.DateTime));
			dataColumnTanggal.AllowDBNull = true;
			table.Columns.Add(dataColumnTanggal);
			
			
			DataColumn dataColumnPembayaran = new DataColumn("Pembayaran", typeof(System.String));
			dataColumnPembayaran.AllowDBNull = true;
			table.Columns.Add(dataColumnPembayaran);
			
			
			// Add Column Mappings
			bulkCopy.ColumnMappings.Add("NoBukti", "NoBukti");
			bulkCopy.ColumnMappings.Add("NoAkun", "NoAkun");
			bulkCopy.ColumnMappings.Add("NoTransaksi", "NoTransaksi");
			bulkCopy.ColumnMappings.Add("NoConosment", "NoConosment");
			bulkCopy.ColumnMappings.Add("Potongan", "Potongan");
			bulkCopy.ColumnMappings.Add("Keterangan", "Keterangan");
			bulkCopy.ColumnMappings.Add("Tanggal", "Tanggal");
			bulkCopy.ColumnMappings.Add("Pembayaran", "Pembayaran");
			
			foreach (TbPelunasanPiut entity in entities)
			{
				// Only entities in the Added state are copied; others in the list are ignored here
				// and need Update or Delete.
				if (entity.EntityState != EntityState.Added)
					continue;
					
				DataRow row = table.NewRow();
				
				row["NoBukti"] = entity.NoBukti;
				row["NoAkun"] = entity.NoAkun;
				row["NoTransaksi"] = entity.NoTransaksi;
				row["NoConosment"] = entity.NoConosment;
				row["Potongan"] = entity.Potongan.HasValue ? entity.Potongan : (object)System.DBNull.Value;
				row["Keterangan"] = entity.Keterangan;
				row["Tanggal"] = entity.Tanggal.HasValue ? entity.Tanggal : (object)System.DBNull.Value;
				row["Pembayaran"] = entity.Pembayaran;
				
				table.Rows.Add(row);
			}
			
			// All rows go in one call; if it throws, no entity has its changes accepted.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Changes are accepted only after the write succeeded, so on failure the entities stay
			// Added and can be retried.
			foreach (TbPelunasanPiut entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
					
				entity.AcceptChanges();
			}
			
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="TbPelunasanPiut"/> object using a stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TbPelunasanPiut Bulk Insert entity.</param>      
		public override bool Insert(TransactionManager transactionManager, DBtiketTool.Entities.TbPelunasanPiut entity)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPelunasanPiut_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, entity.NoBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@NoTransaksi", DbType.AnsiString, entity.NoTransaksi);
			database.AddInParameter(commandWrapper, "@NoConosment", DbType.AnsiString, entity.NoConosment);
			database.AddInParameter(commandWrapper, "@Potongan", DbType.Currency, entity.Potongan.HasValue ? entity.Potongan : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal.HasValue ? entity.Tanggal : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Pembayaran", DbType.AnsiString, entity.Pembayaran);
			// Affected-row count; converted to true for any nonzero value.
			int results = 0;	
				
					this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
				
			// Original key values are reset to the stored ones so a later Update locates this row
			// by its new key.
			entity.OriginalNoBukti = entity.NoBukti;
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalNoTransaksi = entity.NoTransaksi;
			entity.OriginalNoConosment = entity.NoConosment;
			// Accepted even when no row was inserted, because the result is not checked before
			// this.
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
				return System.Convert.ToBoolean(results);
		}
		#endregion
		
		
				
		#region Update Methods
		
		/// <summary>
		/// Updates an existing <see cref="TbPelunasanPiut"/> object with the original values.
		/// </summary>
		/// <remarks>
		/// The following has occurred to allow this method to function properly
		/// 1.) A new instance of a <see cref="TbPelunasanPiut"/> class is created with the original values.
		/// 2.) Update is called with the entity being updated and the original object, see <see cref="OriginalProperty"/> for resetting of original values.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TbPelunasanPiut entity to update.</param>
		public override bool Update(TransactionManager transactionManager, DBtiketTool.Entities.TbPelunasanPiut entity)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPelunasanPiut_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, entity.NoBukti);
			// Each key part is sent with both its new and original value so the row can be found
			// by its old key while the key itself changes.
			database.AddInParameter(commandWrapper, "@OriginalNoBukti", DbType.AnsiString, entity.OriginalNoBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@OriginalNoAkun", DbType.AnsiString, entity.OriginalNoAkun);
			database.AddInParameter(commandWrapper, "@NoTransaksi", DbType.AnsiString, entity.NoTransaksi);
			database.AddInParameter(commandWrapper, "@OriginalNoTransaksi", DbType.AnsiString, entity.OriginalNoTransaksi);
			database.AddInParameter(commandWrapper, "@NoConosment", DbType.AnsiString, entity.NoConosment);
			database.AddInParameter(commandWrapper, "@OriginalNoConosment", DbType.AnsiString, entity.OriginalNoConosment);
			database.AddInParameter(commandWrapper, "@Potongan", DbType.Currency, entity.Potongan.HasValue ? entity.Potongan : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal.HasValue ? entity.Tanggal : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Pembayaran", DbType.AnsiString, entity.Pembayaran);
			int results = 0;
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The tracking entry is dropped because its key may have changed with this update.
			if(DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			
			// After the update the stored key equals the current key, so the originals are moved
			// forward for the next update.
			entity.OriginalNoBukti = entity.NoBukti;
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalNoTransaksi = entity.NoTransaksi;
			entity.OriginalNoConosment = entity.NoConosment;
			// Changes are accepted whether or not any row matched; the return value is the only
			// sign of a zero-row update.
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
				return System.Convert.ToBoolean(results);
		}
		#endregion
	}
}
