#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
#endregion


namespace DBtiketTool.Data.SqlClient
{	
	///<summary>
	/// This class is the base class for any <see cref="TbAkSaldoAwalProviderBase"/> implementation.
	/// It exposes methods to manipulate the items in the TB_AK_SaldoAwal table.
	///</summary>
	public abstract partial class SqlTbAkSaldoAwalProviderBase : TbAkSaldoAwalProviderBase
	{
	
		#region Private Fields
		
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		
		#endregion
		
		#region Constructors
		public SqlTbAkSaldoAwalProviderBase()
		{
		}
		
		/// <summary>
		///		Initializes a new instance of the <see cref="SqlTbAkSaldoAwalProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlTbAkSaldoAwalProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}
		
		#endregion
		
		#region Properties
		
		/// <summary>
		///	 Gets or sets the database connection string that is used to connect to the data store.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		///	 Gets or sets a value that indicates if a stored procedure or a SQL text statement for commands.
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
				
		/// <summary>
		///	 Gets or sets the database provider invariant name that is used to connect to the data store.
		/// </summary>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the TB_AK_SaldoAwal table.
		/// </summary>
		/// <param name="_noAkun">Key field of the TB_AK_SaldoAwal table.</param>
		/// <param name="_tanggal">Key field of the TB_AK_SaldoAwal table.</param>
		/// <param name="_keterangan">Key field of the TB_AK_SaldoAwal table.</param>
		/// <returns>Returns true if operation suceeded otherwise, false.</returns>
		public override bool Delete(TransactionManager transactionManager, string _noAkun, DateTime _tanggal, string _keterangan)
		{
			// A new Database object is built from the connection string on every call.
			Database database	= new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_SaldoAwal_Delete", this._useStoredProcedure);
			
		
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, _tanggal);
			
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, _keterangan);
			
			
			
			// Listeners see the command with its parameters already filled in.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Tracking is stopped for the given key even when no row was deleted.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The key is built from the same three values, in the same order, as the primary
				// key of TbAkSaldoAwal.
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbAkSaldoAwal), _noAkun, _tanggal, _keterangan);
				EntityManager.StopTracking(entityKey);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// No affected row means nothing matched the key, so the result is false. Any other
			// count gives true.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
						
		#endregion
		
		#region Find Methods

		/// <summary>
		///	Returns a collection of <see cref="TbAkSaldoAwal"/> objects.
		/// </summary>
		/// <remarks>
		///	Operators must be capitalized (OR, AND)
		///	String values must be wrapped in single quotes.
		/// </remarks>
		/// <param name="whereClause">SQL WHERE clause, do not include 'WHERE', i.e: "UserID=10 OR UserID=20". SQL Injection safe.</param>
		/// <param name="start">Paging Parameter. Sets the beginning of the page. Index are zero based.</param>
		/// <param name="pageLength">Paging Parameter. Sets the size of the page. set to int.MaxValue for all rows.</param>
		/// <param name="count">out. total row count of the query without paging.</param>
		/// <returns><see cref="TList&lt;TbAkSaldoAwal&gt;"/> class.</returns>
		public override TList<TbAkSaldoAwal> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// count is -1 until the server reports a total, and it stays -1 on every early return.
			count = -1;
			
			// A semicolon anywhere in the clause makes the method return an empty list without
			// querying, and count stays -1.
			if (whereClause.IndexOf(";") > -1)
				return new TList<TbAkSaldoAwal>();
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_SaldoAwal_Find", this._useStoredProcedure);
			
			bool _searchUsingOR = false;
			// One " OR " anywhere switches every condition to OR matching, so a clause that mixes
			// AND and OR is read as all OR. IndexOf must be greater than 0, so a clause that
			// starts with " OR " does not count.
			if (whereClause.IndexOf(" OR ") > 0)
				_searchUsingOR = true;
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, _searchUsingOR);
			// Every filter parameter starts as DBNull, and only columns named in the clause get a
			// value.
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, DBNull.Value);
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bulan", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, DBNull.Value);
			
			// Only upper-case " AND " and " OR " with spaces on both sides act as separators. This
			// is why the remarks ask for capitalized operators, since lower-case ones stay inside
			// a condition and make it unrecognised.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			// Each piece is lower-cased before matching, so the values passed on are lower-cased
			// too. For example, "NoAkun='A1' AND Bulan=3" becomes "noakun='a1'|bulan=3", which
			// sets @NoAkun to "a1" and @Bulan to "3".
			foreach (string keyValue in whereClause.ToLower().Split('|'))
			{
				if (keyValue.Trim().StartsWith("noakun ") || keyValue.Trim().StartsWith("noakun="))
				{
					// The number passed to Remove must equal the length of the column name, here 6
					// for "noakun". After that the leading '=', spaces and single quotes are
					// stripped, leaving the value only.
					database.SetParameterValue(commandWrapper, "@NoAkun", keyValue.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (keyValue.Trim().StartsWith("tanggal ") || keyValue.Trim().StartsWith("tanggal="))
				{
					database.SetParameterValue(commandWrapper, "@Tanggal", keyValue.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (keyValue.Trim().StartsWith("keterangan ") || keyValue.Trim().StartsWith("keterangan="))
				{
					database.SetParameterValue(commandWrapper, "@Keterangan", keyValue.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (keyValue.Trim().StartsWith("debet ") || keyValue.Trim().StartsWith("debet="))
				{
					// The value is set as text, and conversion to the parameter's DbType happens
					// when the command runs. A value that cannot convert fails there, not here.
					database.SetParameterValue(commandWrapper, "@Debet", keyValue.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (keyValue.Trim().StartsWith("kredit ") || keyValue.Trim().StartsWith("kredit="))
				{
					database.SetParameterValue(commandWrapper, "@Kredit", keyValue.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (keyValue.Trim().StartsWith("entrynum ") || keyValue.Trim().StartsWith("entrynum="))
				{
					database.SetParameterValue(commandWrapper, "@EntryNum", keyValue.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (keyValue.Trim().StartsWith("bulan ") || keyValue.Trim().StartsWith("bulan="))
				{
					database.SetParameterValue(commandWrapper, "@Bulan", keyValue.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (keyValue.Trim().StartsWith("tahun ") || keyValue.Trim().StartsWith("tahun="))
				{
					database.SetParameterValue(commandWrapper, "@Tahun", keyValue.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else
				{
					// Any piece that does not start with a known column name throws. An empty
					// clause splits into one empty piece, so it throws as well.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + keyValue);
				}
			}
			
			IDataReader reader	= null;	
			TList<TbAkSaldoAwal> rows = new TList<TbAkSaldoAwal>();
			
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
					
				
				// Paging is done while reading, by skipping rows before start and taking up to
				// pageLength. The stored procedure returns every match.
				Fill(reader, rows, start, pageLength);
				
				// A second result set, if present, carries the total row count in its first
				// column. Otherwise count stays -1.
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
		///	Returns a collection of <see cref="TbAkSaldoAwal"/> objects.
		/// </summary>
		/// <param name="parameters"><see cref="SqlFilterParameter"/> collection.</param>
		/// <param name="orderBy">Sort expression.</param>
		/// <param name="start">Paging Parameter. Sets the beginning of the page. Index are zero based.</param>
		/// <param name="pageLength">Paging Parameter. Sets the size of the page. set to int.MaxValue for all rows.</param>
		/// <param name="count">out. total row count of the query without paging.</param>
		/// <returns><see cref="TList&lt;TbAkSaldoAwal&gt;"/> class.</returns>
		public override TList<TbAkSaldoAwal> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection myCollection = null;
			
			// A null filter collection means no filters, so every row is a candidate.
			if (parameters == null) 
				myCollection = new SqlFilterParameterCollection(); 
			else 
				myCollection = parameters.GetParameters();
			
			Database database = new SqlDatabase(_connectionString);
			// Filters, sort order, start and pageLength go into building the command itself. The
			// rows that come back are therefore read in full.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_SaldoAwal_Find_Dynamic", typeof(TbAkSaldoAwalColumn), myCollection, orderBy, start, pageLength);
			for (int i = 0; i < myCollection.Count; i++)
			{
				SqlFilterParameter param = myCollection[i];
				// Parameters are added in collection order under their own names, and each name
				// must match a placeholder the built command uses.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
				
			}
			
			TList<TbAkSaldoAwal> rows = new TList<TbAkSaldoAwal>();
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
					
				
				Fill(reader, rows, 0, int.MaxValue);
				// count falls back to the number of rows read when no second result set reports a
				// total.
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
		
		#region Get By Index Functions
		
		#endregion
		
		#region GetAll Methods

		/// <summary>
		///	Retrieves all rows from the TB_AK_SaldoAwal table.
		/// </summary>
		/// <param name="start">Skip the first n rows. The <paramref name="start"/> parameter is zero based.</param>
		/// <param name="pageLength">Retrieve a total of n rows.</param>
		/// <param name="count">Number of rows in the TB_AK_SaldoAwal table.</param>
		/// <returns><see cref="DBtiketTool.Entities.TList&lt;TbAkSaldoAwal&gt;"/> class.</returns>
		public override TList<TbAkSaldoAwal> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
		
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_SaldoAwal_Get_List", this._useStoredProcedure);
			
			
			IDataReader reader = null;
			TList<TbAkSaldoAwal> rows = new TList<TbAkSaldoAwal>();
			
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
					
				
				Fill(reader, rows, start, pageLength);
				
				// count stays -1 unless a second result set reports the table total.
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

		#region DeepLoad Methods

		
		#region DeepLoad By Batch

        #endregion DeepLoad By Batch

		#endregion
		
		#region GetPaged Methods

		/// <summary>
		///	Retrieves a page of rows from the TB_AK_SaldoAwal table.
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause, do not include 'WHERE'.</param>
		/// <param name="orderBy">SQL ORDER BY, do not include 'ORDER BY'.</param>
		/// <param name="start">Skip the first n rows. The <paramref name="start"/> parameter is zero based.</param>
		/// <param name="pageLength">Number of rows in a page.</param>
		/// <param name="count">out. Total number of rows in the TB_AK_SaldoAwal table.</param>
		/// <returns><see cref="DBtiketTool.Entities.TList&lt;TbAkSaldoAwal&gt;"/> class.</returns>
		public override TList<TbAkSaldoAwal> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
		
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_SaldoAwal_GetPaged", this._useStoredProcedure);
			
			
			if((commandWrapper.CommandType == CommandType.Text) && (commandWrapper.CommandText != null))
			{
			    // For text commands, the page-index token gets an 8-character suffix taken from a
			    // new GUID. This gives each call its own name for it, and stored procedure calls
			    // are left unchanged.
			    commandWrapper.CommandText = commandWrapper.CommandText.Replace (SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			// The clause and sort text go to the server as plain parameters. Unlike Find, they are
			// not parsed here.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbAkSaldoAwal> rows = new TList<TbAkSaldoAwal>();
			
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
					
				
				// The server already returns only the requested page, so every row it sends is
				// kept.
				Fill(reader, rows, 0, int.MaxValue);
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
		
		#region GetByNoAkunTanggalKeterangan
		
		/// <summary>
		/// 	Retrieves a single row like.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun">Key field of the TB_AK_SaldoAwal table.</param>
		/// <param name="_tanggal">Key field of the TB_AK_SaldoAwal table.</param>
		/// <param name="_keterangan">Key field of the TB_AK_SaldoAwal table.</param>
		/// <param name="start">Skip the first n rows. The <paramref name="start"/> parameter is zero based.</param>
		///<param name="pageLength">Number of rows in a page.</param>
		/// <param name="count">out. Total number of rows.</param>
		/// <returns><see cref="TbAkSaldoAwal"/> class.</returns>
		public override TbAkSaldoAwal GetByNoAkunTanggalKeterangan(TransactionManager transactionManager, string _noAkun, DateTime _tanggal, string _keterangan, int start, int pageLength, out int count)
		{
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_SaldoAwal_GetByNoAkunTanggalKeterangan", this._useStoredProcedure);
			
			
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, _tanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, _keterangan);
			
			IDataReader reader = null;
			TList<TbAkSaldoAwal> rows = new TList<TbAkSaldoAwal>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNoAkunTanggalKeterangan", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}		
					
				
				// start and pageLength still apply while reading, so a start above 0 skips the
				// matching row and returns null.
				Fill(reader, rows, start, pageLength);
			
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNoAkunTanggalKeterangan", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The key is meant to identify at most one row. Zero rows gives null and more than one
			// throws.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			
			// if the row doesn't exist.
			if (rows.Count == 0)
			{
				return null;
			}
			
			// Should never happen
			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#region BulkInsert
		public override void BulkInsert(TransactionManager transactionManager, TList<TbAkSaldoAwal> entities)
		{
		
			SqlBulkCopy bulkCopy = null;
		
			// Inside an open transaction the bulk copy reuses that transaction's connection, so
			// the load commits or rolls back with it. Otherwise it opens its own connection and
			// commits alone.
			if ((transactionManager != null) && (transactionManager.IsOpen))
			{
				SqlConnection connection = (transactionManager.TransactionObject.Connection as SqlConnection);
				SqlTransaction transaction = (transactionManager.TransactionObject as SqlTransaction);
				
				// CheckConstraints makes the server enforce table constraints during the load,
				// which it would otherwise skip.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
			bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for the whole load.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TB_AK_SaldoAwal";
			
			DataTable dTable = new DataTable();
			DataColumn dColumn;
			DataRow dRow;
			
			// Column names and types here must match TB_AK_SaldoAwal. The three key columns refuse
			// nulls and the rest accept them.
			dColumn = dTable.Columns.Add("NoAkun", typeof(System.String));
			dColumn.AllowDBNull = false;
			dColumn = dTable.Columns.Add("Tanggal", typeof(System.DateTime));
			dColumn.AllowDBNull = false;
			dColumn = dTable.Columns.Add("Keterangan", typeof(System.String));
			dColumn.AllowDBNull = false;
			dColumn = dTable.Columns.Add("Debet", typeof(System.Decimal));
			dColumn.AllowDBNull = true;
			dColumn = dTable.Columns.Add("Kredit", typeof(System.Decimal));
			dColumn.AllowDBNull = true;
			dColumn = dTable.Columns.Add("EntryNum", typeof(System.Int32));
			dColumn.AllowDBNull = true;
			dColumn = dTable.Columns.Add("Bulan", typeof(System.Int32));
			dColumn.AllowDBNull = true;
			dColumn = dTable.Columns.Add("Tahun", typeof(System.Int32));
			dColumn.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("NoAkun", "NoAkun");
			bulkCopy.ColumnMappings.Add("Tanggal", "Tanggal");
			bulkCopy.ColumnMappings.Add("Keterangan", "Keterangan");
			bulkCopy.ColumnMappings.Add("Debet", "Debet");
			bulkCopy.ColumnMappings.Add("Kredit", "Kredit");
			bulkCopy.ColumnMappings.Add("EntryNum", "EntryNum");
			bulkCopy.ColumnMappings.Add("Bulan", "Bulan");
			bulkCopy.ColumnMappings.Add("Tahun", "Tahun");
			
			foreach (TbAkSaldoAwal entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified or deleted
				// entities in the list are ignored by the load.
				if(entity.EntityState != EntityState.Added)
					continue;
				
				dRow = dTable.NewRow();
				
				dRow["NoAkun"] = (object)entity.NoAkun;
				dRow["Tanggal"] = (object)entity.Tanggal;
				dRow["Keterangan"] = (object)entity.Keterangan;
				// Null optional values are written as DBNull, because a DataRow does not accept a
				// C# null.
				dRow["Debet"] = entity.Debet != null ? (object)entity.Debet : System.DBNull.Value;
				dRow["Kredit"] = entity.Kredit != null ? (object)entity.Kredit : System.DBNull.Value;
				dRow["EntryNum"] = entity.EntryNum != null ? (object)entity.EntryNum : System.DBNull.Value;
				dRow["Bulan"] = entity.Bulan != null ? (object)entity.Bulan : System.DBNull.Value;
				dRow["Tahun"] = entity.Tahun != null ? (object)entity.Tahun : System.DBNull.Value;
				
				dTable.Rows.Add(dRow);
			}
			// All selected rows go to the server in one call. An empty list still sends an empty
			// table.
			try
			{
				bulkCopy.WriteToServer(dTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// States are accepted only after WriteToServer returns. If the load throws, every
			// entity keeps its Added state and can be sent again.
			foreach (TbAkSaldoAwal entity in entities)
			{
				if(entity.EntityState != EntityState.Added)
					continue;
					
				entity.AcceptChanges();
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a TbAkSaldoAwal record.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="TbAkSaldoAwal"/> instance</param>
		/// <returns>Returns true if operation suceeded otherwise, false.</returns>
		public override bool Insert(TransactionManager transactionManager, TbAkSaldoAwal entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_SaldoAwal_Insert", this._useStoredProcedure);
			
			
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			// Null optional values are sent as DBNull so the column is stored as NULL.
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, entity.Debet != null ? (object) entity.Debet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, entity.Kredit != null ? (object) entity.Kredit : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, entity.EntryNum != null ? (object) entity.EntryNum : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bulan", DbType.Int32, entity.Bulan != null ? (object) entity.Bulan : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, entity.Tahun != null ? (object) entity.Tahun : System.DBNull.Value);
			
			int results = 0;
			
			// Listeners are notified before the command runs and can still inspect the command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
				
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper );
			}
			
			// The Original key values record the key as stored now. Update relies on them to find
			// this row even after the key fields are changed.
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalTanggal = entity.Tanggal;
			entity.OriginalKeterangan = entity.Keterangan;
			
			
			// The entity is marked unchanged even when no row was affected. Only the return value
			// shows that case.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any non-zero row count gives true, and 0 gives false.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing TbAkSaldoAwal record.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="TbAkSaldoAwal"/> instance</param>
		/// <returns>Returns true if operation suceeded otherwise, false.</returns>
		public override bool Update(TransactionManager transactionManager, TbAkSaldoAwal entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_SaldoAwal_Update", this._useStoredProcedure);
			
			
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			// Each key goes in twice: the new value to write, and the Original value that locates
			// the existing row. This allows the key itself to be changed.
			database.AddInParameter(commandWrapper, "@OriginalNoAkun", DbType.AnsiString, entity.OriginalNoAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal);
			database.AddInParameter(commandWrapper, "@OriginalTanggal", DbType.DateTime, entity.OriginalTanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@OriginalKeterangan", DbType.AnsiString, entity.OriginalKeterangan);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, entity.Debet != null ? (object) entity.Debet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, entity.Kredit != null ? (object) entity.Kredit : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, entity.EntryNum != null ? (object) entity.EntryNum : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bulan", DbType.Int32, entity.Bulan != null ? (object) entity.Bulan : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, entity.Tahun != null ? (object) entity.Tahun : System.DBNull.Value);
			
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
			
			// The tracking entry is dropped so the entity is not kept under a key it may no longer
			// have.
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			
			// The new key becomes the Original key, so the next Update finds the row by what was
			// just written.
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalTanggal = entity.Tanggal;
			entity.OriginalKeterangan = entity.Keterangan;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean(results);
		}
		
		#endregion
	} // end class
} // end namespace
