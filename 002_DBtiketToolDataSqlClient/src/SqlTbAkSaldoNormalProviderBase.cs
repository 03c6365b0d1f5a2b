using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql Server implementation of the SqlTbAkSaldoNormalProviderBase class.
	/// </summary>
	public abstract class SqlTbAkSaldoNormalProviderBase : TbAkSaldoNormalProviderBase
	{
		#region Custom Configuration Properties
		/// <summary>
		/// The parameterless constructor leaves these unset. The connection string must be assigned
		/// before any data method runs.
		/// </summary>
		private string _connectionString = null;
		private bool _useStoredProcedure = false;
		private string _providerInvariantName = null;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbAkSaldoNormalProviderBase"/> class.
		/// </summary>
		public SqlTbAkSaldoNormalProviderBase()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbAkSaldoNormalProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlTbAkSaldoNormalProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region CustomProperties
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString 
		{
			get { return _connectionString; }
			set { _connectionString = value; }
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

		/// <summary>
		/// Gets or sets a value indicating whether to use stored procedure.
		/// </summary>
		/// <value><c>true</c> if [use stored procedure]; otherwise, <c>false</c>.</value>
		public bool UseStoredProcedure 
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		#endregion 

		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noId"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_namaAkun"></param>
		/// <param name="_tgl"></param>
		/// <param name="_keterangan"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _noId, string _noAkun, string _namaAkun, System.DateTime _tgl, string _keterangan)
		{
			// A new database object is built from the current connection string on every call, so
			// changing ConnectionString affects later calls only.
			Database database = new SqlDatabase(_connectionString);
			
			// The last argument selects between calling the stored procedure and using a text
			// command.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_SaldoNormal_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoId", DbType.AnsiString, _noId);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			database.AddInParameter(commandWrapper, "@NamaAkun", DbType.AnsiString, _namaAkun);
			database.AddInParameter(commandWrapper, "@Tgl", DbType.DateTime, _tgl);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, _keterangan);
			// Handlers receive the command after all parameters are set and before it executes.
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
			
			// stop tracking the entity in the EntityManager.
			
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The tracking key is built from the same five key values in the same order the
				// entity is keyed by. Changing the order would leave the entity tracked. Tracking
				// stops even when no row was deleted.
				string _entityTrackingKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbAkSaldoNormal), _noId, _noAkun, _namaAkun, _tgl, _keterangan);			
				EntityManager.StopTracking(_entityTrackingKey);
			
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows returns false. OnDataRequested has already fired either way.
			if (results == 0) return false;
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		

		#endregion
		
		#region Find Methods

		/// <summary>
		/// Returns rows meeting the whereclause condition from the TB_AK_SaldoNormal table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The sql WHERE condition used to filter results (without the keyword "WHERE").</param>
		/// <param name="start">Optional. The index of the first record to return.</param>
		/// <param name="pageLength">Optional. The number of records to return.</param>
		/// <param name="out count">Optional. The out parameter <c>count</c> is set to the total number of rows that can be returned from this query.</param>
		/// <returns>A <see cref="TList&lt;TbAkSaldoNormal&gt;"/> class.</returns>
		public override TList<TbAkSaldoNormal> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A clause containing ";" returns an empty list without touching the database, and
			// count stays -1. A null clause throws NullReferenceException here.
			if(whereClause.IndexOf(";") > -1) return new TList<TbAkSaldoNormal>();
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_SaldoNormal_Find", _useStoredProcedure);
			bool searchUsingOR = false;
			// The clause is searched in either OR mode or AND mode, never a mix. Only an
			// upper-case " OR " found after index 0 switches the procedure to OR mode.
			if(whereClause.IndexOf(" OR ") >  0) searchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);	
			// hack - we need to pass a value for each parameter in the stored procedures		
			database.AddInParameter(commandWrapper, "@Tgl", DbType.DateTime, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoId", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NamaAkun", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@D", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@K", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@S", DbType.Decimal, System.DBNull.Value);
			// Only the upper-case separators " AND " and " OR " split the clause. A lower-case
			// "and" stays inside one segment, and that segment is then parsed as a single column
			// test.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");                                                
			// The whole clause is lower-cased before splitting, so values are lower-cased too. For
			// example, "NoId='AB12'" sends "ab12" as @NoId.
			foreach(String search in whereClause.ToLower().Split(new char[] {'|'}))
			{ 	
			  // A segment matches only when the column name is followed by a space or "=". Worked
			  // example: "NoAkun = '101'" becomes "noakun = '101'", then Remove(0,6) gives " =
			  // '101'". Trimming, stripping the leading "=" and then the quotes leaves "101". Only
			  // "=" is stripped, so any other operator stays in the value.
			  if(search.Trim().StartsWith("tgl ") || search.Trim().StartsWith("tgl="))
			  {
			     database.SetParameterValue(commandWrapper, "@Tgl", search.Trim().Remove(0, 3).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
			     continue; // go to next search string
			  }                                                 
			  if(search.Trim().StartsWith("noid ") || search.Trim().StartsWith("noid="))
			  {
			     database.SetParameterValue(commandWrapper, "@NoId", search.Trim().Remove(0, 4).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
			     continue; // go to next search string
			  }                                                 
			  if(search.Trim().StartsWith("noakun ") || search.Trim().StartsWith("noakun="))
			  {
			     database.SetParameterValue(commandWrapper, "@NoAkun", search.Trim().Remove(0, 6).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
			     continue; // go to next search string
			  }                                                 
			  if(search.Trim().StartsWith("namaakun ") || search.Trim().StartsWith("namaakun="))
			  {
			     database.SetParameterValue(commandWrapper, "@NamaAkun", search.Trim().Remove(0, 8).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
			     continue; // go to next search string
			  }                                                 
			  if(search.Trim().StartsWith("keterangan ") || search.Trim().StartsWith("keterangan="))
			  {
			     database.SetParameterValue(commandWrapper, "@Keterangan", search.Trim().Remove(0, 10).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
			     continue; // go to next search string
			  }                                                 
			  if(search.Trim().StartsWith("d ") || search.Trim().StartsWith("d="))
			  {
			     database.SetParameterValue(commandWrapper, "@D", search.Trim().Remove(0, 1).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
			     continue; // go to next search string
			  }                                                 
			  // The "k " / "k=" test cannot match "keterangan", so the order of these checks does
			  // not decide which column a segment goes to.
			  if(search.Trim().StartsWith("k ") || search.Trim().StartsWith("k="))
			  {
			     database.SetParameterValue(commandWrapper, "@K", search.Trim().Remove(0, 1).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
			     continue; // go to next search string
			  }                                                 
			  if(search.Trim().StartsWith("s ") || search.Trim().StartsWith("s="))
			  {
			     database.SetParameterValue(commandWrapper, "@S", search.Trim().Remove(0, 1).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
			     continue; // go to next search string
			  }                                                                                            
			  // Any segment that names no known column aborts the whole Find with
			  // ArgumentException before the command runs.
			  throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + search);
			}                        
			
			IDataReader reader = null;
			TList<TbAkSaldoNormal> rows = new TList<TbAkSaldoNormal>();
			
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
				
				Fill(reader, rows, start, pageLength);
				// The count is taken only from a second result set that has a row. Otherwise it
				// stays -1 rather than falling back to rows.Count.
				if (reader.NextResult())
				{
					// The second result set must hold an integer in its first column.
					if (reader.Read()) count = reader.GetInt32(0);
				}
	
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// The reader is closed even when execution or Fill fails. In that case
				// OnDataRequested is never raised.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}

		/// <summary>
		/// Returns rows meeting the whereclause condition from the TB_AK_SaldoNormal table.
		/// </summary>
		/// <param name="parameters">An IFilterParameterCollection object.</param>
		/// <param name="orderBy">An SQL ORDER BY statement.</param>
		/// <param name="start">Optional. The index of the first record to return.</param>
		/// <param name="pageLength">Optional. The number of records to return.</param>
		/// <param name="out count">Optional. The out parameter <c>count</c> is set to the total number of rows that can be returned from this query.</param>
		/// <returns>A <see cref="TList&lt;TbAkSaldoNormal&gt;"/> class.</returns>
		public override TList<TbAkSaldoNormal> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams = null; 
			// With no filter collection, an empty one is used, so the dynamic query runs
			// unfiltered.
			if(parameters == null) sqlParams = new SqlFilterParameterCollection();
			else sqlParams = parameters.GetParameters();
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_SaldoNormal_Find_Dynamic", typeof(TbAkSaldoNormalColumn), sqlParams, orderBy, start, pageLength);
			
			// set the parameters values
			 
			for(int i = 0; i < sqlParams.Count; i++)
			{
			   SqlFilterParameter param = sqlParams[i];
			   database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<TbAkSaldoNormal> rows = new TList<TbAkSaldoNormal>();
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
				// Start and pageLength were already handed to the command builder, so every
				// returned row is kept here.
				Fill(reader, rows, 0, int.MaxValue);
				// The count defaults to the rows read. A second result set overrides it with the
				// total.
				count = rows.Count;
				if (reader.NextResult())	if (reader.Read()) count = reader.GetInt32(0);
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

		/// <summary>
		/// 	Gets rows from the DataSource based on the TB_AK_SaldoNormal_GetByNoAkun index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun"></param>
		/// <param name="start">Paging start index.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The out number of rows returned.</param>
		/// <returns>An <see cref="TList&lt;TbAkSaldoNormal&gt;"/> class.</returns>
		public override TList<TbAkSaldoNormal> GetByNoAkun(TransactionManager transactionManager, string _noAkun, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_SaldoNormal_GetByNoAkun", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			IDataReader reader = null;
			TList<TbAkSaldoNormal> rows = new TList<TbAkSaldoNormal>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNoAkun", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows, start, pageLength);
				// Count is assigned only after Fill has finished reading the first result set.
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNoAkun", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the TB_AK_SaldoNormal_GetByNoIdNoAkunNamaAkunTglKeterangan index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noId"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_namaAkun"></param>
		/// <param name="_tgl"></param>
		/// <param name="_keterangan"></param>
		/// <param name="start">Paging start index.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The out number of rows returned.</param>
		/// <returns>An <see cref="TbAkSaldoNormal"/> object.</returns>
		public override TbAkSaldoNormal GetByNoIdNoAkunNamaAkunTglKeterangan(TransactionManager transactionManager, string _noId, string _noAkun, string _namaAkun, System.DateTime _tgl, string _keterangan, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_SaldoNormal_GetByNoIdNoAkunNamaAkunTglKeterangan", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoId", DbType.AnsiString, _noId);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			database.AddInParameter(commandWrapper, "@NamaAkun", DbType.AnsiString, _namaAkun);
			database.AddInParameter(commandWrapper, "@Tgl", DbType.DateTime, _tgl);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, _keterangan);
			IDataReader reader = null;
			TList<TbAkSaldoNormal> rows = new TList<TbAkSaldoNormal>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNoIdNoAkunNamaAkunTglKeterangan", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNoIdNoAkunNamaAkunTglKeterangan", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// Exactly one row returns that entity and no rows returns null. More than one row
			// throws DataException, after count has already been assigned.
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
		/// 	Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Paging start index.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The out number of rows returned.</param>
		/// <returns>An <see cref="TList&lt;TbAkSaldoNormal&gt;"/> class.</returns>
		public override TList<TbAkSaldoNormal> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_SaldoNormal_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TbAkSaldoNormal> rows = new TList<TbAkSaldoNormal>();
			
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
		/// 	Gets a page of rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The sql WHERE condition used to filter results (without the keyword "WHERE").</param>
		/// <param name="orderBy">The sql ORDER BY string used to sort results (without the keywords "ORDER" and "BY").</param>
		/// <param name="start">The index of the first record to return.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <param name="count">Out. The total number of rows that can be returned from this query.</param>
		/// <returns>An <see cref="TList&lt;TbAkSaldoNormal&gt;"/> class.</returns>
		public override TList<TbAkSaldoNormal> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_SaldoNormal_GetPaged", _useStoredProcedure);
		
			// Only for text commands, the PAGE_INDEX token gets an 8-hex-digit suffix taken from a
			// new Guid. This gives that name a different value on every call, for example
			// PAGE_INDEX followed by 8 digits such as "3f9c0a1b".
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0,8));
				
			// The where and order clauses go as Unicode strings, unlike the AnsiString key
			// parameters.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
            // Paging is passed to the server as @PageIndex and @PageSize. For that reason, Fill
            // below reads all returned rows from index 0.
            database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
            database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<TbAkSaldoNormal> rows = new TList<TbAkSaldoNormal>();
   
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
		#region BulkInsert methods

		/// <summary>
		/// 	Bulk insert multiple rows using .NET 2.0 SqlBulkCopy class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <c>TbAkSaldoNormal</c> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbAkSaldoNormal> entities)
		{
			SqlBulkCopy copy = null;
			// With an open transaction, the copy reuses its connection and transaction so the rows
			// commit or roll back with it. Otherwise a separate connection is used outside any
			// transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// Both casts yield null if the transaction is not a SQL Server one.
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
				copy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tran);
			}
			else
			{
				copy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			copy.BulkCopyTimeout = 360;
			copy.DestinationTableName = "TB_AK_SaldoNormal";
			DataTable table = new DataTable();
			DataColumn c;
			
			// Column names here must match the mapping names below, and the mapping names must
			// match the destination table. Key columns reject nulls before anything reaches the
			// server.
			c = table.Columns.Add("tgl", typeof(System.DateTime));
			c.AllowDBNull = false;
			c = table.Columns.Add("NoID", typeof(System.String));
			c.AllowDBNull = false;
			c = table.Columns.Add("NoAkun", typeof(System.String));
			c.AllowDBNull = false;
			c = table.Columns.Add("NamaAkun", typeof(System.String));
			c.AllowDBNull = false;
			c = table.Columns.Add("Keterangan", typeof(System.String));
			c.AllowDBNull = false;
			c = table.Columns.Add("D", typeof(System.Decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("K", typeof(System.Decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("S", typeof(System.Decimal));
			c.AllowDBNull = true;
			copy.ColumnMappings.Add("tgl", "tgl");
			copy.ColumnMappings.Add("NoID", "NoID");
			copy.ColumnMappings.Add("NoAkun", "NoAkun");
			copy.ColumnMappings.Add("NamaAkun", "NamaAkun");
			copy.ColumnMappings.Add("Keterangan", "Keterangan");
			copy.ColumnMappings.Add("D", "D");
			copy.ColumnMappings.Add("K", "K");
			copy.ColumnMappings.Add("S", "S");
			foreach (TbAkSaldoNormal entity in entities)
			{
				// Only entities in the Added state are copied. All others are left untouched here
				// and in the loop after the copy.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				DataRow row = table.NewRow();
				
				row["tgl"] = entity.Tgl;
				row["NoID"] = entity.NoId;
				row["NoAkun"] = entity.NoAkun;
				row["NamaAkun"] = entity.NamaAkun;
				row["Keterangan"] = entity.Keterangan;
				// Missing decimal values are written as DBNull so the nullable D, K and S columns
				// receive NULL.
				if (entity.D != null)
					row["D"] = entity.D;
				else
					row["D"] = System.DBNull.Value;
				if (entity.K != null)
					row["K"] = entity.K;
				else
					row["K"] = System.DBNull.Value;
				if (entity.S != null)
					row["S"] = entity.S;
				else
					row["S"] = System.DBNull.Value;
				table.Rows.Add(row);
			}
			try
			{
				// An empty list still calls WriteToServer, with a table of zero rows.
				copy.WriteToServer(table);
			}
			finally
			{
				// The copy is closed even when the write throws.
				copy.Close();
			}
			
			// Changes are accepted only after WriteToServer returned. A failed copy propagates its
			// exception and leaves the entities in the Added state.
			foreach (TbAkSaldoNormal entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				entity.AcceptChanges();
			}
		}
		#endregion

		#region Update Methods

		/// <summary>
		///	Updates an existing row in the TB_AK_SaldoNormal table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">DBtiketTool.Entities.TbAkSaldoNormal</param>
		/// <returns>Returns true if the update is successful.</returns>
		public override bool Update(TransactionManager transactionManager, DBtiketTool.Entities.TbAkSaldoNormal entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_SaldoNormal_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Tgl", DbType.DateTime, entity.Tgl);
			// Each Original value locates the existing row while the plain value is written. This
			// lets an update change the key columns themselves.
			database.AddInParameter(commandWrapper, "@OriginalTgl", DbType.DateTime, entity.OriginalTgl);
			database.AddInParameter(commandWrapper, "@NoId", DbType.AnsiString, entity.NoId);
			database.AddInParameter(commandWrapper, "@OriginalNoId", DbType.AnsiString, entity.OriginalNoId);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@OriginalNoAkun", DbType.AnsiString, entity.OriginalNoAkun);
			database.AddInParameter(commandWrapper, "@NamaAkun", DbType.AnsiString, entity.NamaAkun);
			database.AddInParameter(commandWrapper, "@OriginalNamaAkun", DbType.AnsiString, entity.OriginalNamaAkun);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@OriginalKeterangan", DbType.AnsiString, entity.OriginalKeterangan);
			// Nullable decimals are boxed when present and sent as DBNull when empty.
			database.AddInParameter(commandWrapper, "@D", DbType.Decimal, entity.D.HasValue ? (object)entity.D : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@K", DbType.Decimal, entity.K.HasValue ? (object)entity.K : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@S", DbType.Decimal, entity.S.HasValue ? (object)entity.S : System.DBNull.Value);
			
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
			
			// stop tracking the entity in the EntityManager.
			
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);				
			// The originals are moved to the new key values and changes are accepted even when no
			// row was affected. A later Update therefore targets the row by its new key.
			entity.OriginalTgl = entity.Tgl;
			entity.OriginalNoId = entity.NoId;
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalNamaAkun = entity.NamaAkun;
			entity.OriginalKeterangan = entity.Keterangan;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// A false result does not undo the accepted changes on the entity.
			return Convert.ToBoolean(results);
		}
		#endregion 
		
		#region Insert Methods

		///<summary>
		///	Inserts a DBtiketTool.Entities.TbAkSaldoNormal object into the database.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">DBtiketTool.Entities.TbAkSaldoNormal</param>
		///<returns>Returns true if the insert is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, DBtiketTool.Entities.TbAkSaldoNormal entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_SaldoNormal_Insert", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Tgl", DbType.DateTime, entity.Tgl);
			database.AddInParameter(commandWrapper, "@NoId", DbType.AnsiString, entity.NoId);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@NamaAkun", DbType.AnsiString, entity.NamaAkun);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@D", DbType.Decimal, entity.D.HasValue ? (object)entity.D : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@K", DbType.Decimal, entity.K.HasValue ? (object)entity.K : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@S", DbType.Decimal, entity.S.HasValue ? (object)entity.S : System.DBNull.Value);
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

			// After insert, the entity's originals equal its current key, so a following Update or
			// Delete finds this row. This happens regardless of the affected-row count.
			entity.OriginalNoId = entity.NoId;
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalNamaAkun = entity.NamaAkun;
			entity.OriginalTgl = entity.Tgl;
			entity.OriginalKeterangan = entity.Keterangan;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
		#endregion
	} // end class
}
