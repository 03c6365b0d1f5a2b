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

namespace DBtiketTool.Data.SqlClient
{
	///  <summary>
	/// This class is the Sql implementation of the DataProvider.
	/// You can override the class to change the default implementation of any of the methods.
	/// </summary>
	public abstract class SqlTbHutangProviderBase : TbHutangProviderBase
	{	
		#region Connection
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbHutangProviderBase"/> class.
		/// </summary>		
		public SqlTbHutangProviderBase() { }	
		/// <summary>
		/// Intializes a new instance of the <see cref="SqlTbHutangProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure"><c>true</c> to use stored procedures, <c>false</c> otherwise.</param>
		/// <param name="providerInvariantName">The name of the Microsoft Data provider to use.</param>
		public SqlTbHutangProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}
		
		/// <summary>
		/// Gets or sets the database connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether or not this object should use stored procedures.
		/// </summary>
		/// <value><c>true</c> to use stored procedures, <c>false</c> otherwise.</value>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		/// <summary>
		/// Gets or sets the name of the Microsoft Data provider to use.
		/// </summary>
		/// <value>
		/// This should be one of the following strings:
		/// <list type="">
		///		<item><c>System.Data.SqlClient</c></item>
		///		<item><c>System.Data.OleDb</c></item>
		///		<item><c>System.Data.OracleClient</c></item>
		///		<item><c>System.Data.Odbc</c></item>
		///	</list>			
		/// </value>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		#endregion	
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="_kodeDetailHutang">. Primary Key.</param>
		/// <param name="_tglTransaksi">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>	
		/// 	Deletes a row from the DataSource.
		/// </remarks>			
		public override bool Delete(TransactionManager transactionManager, string _noBukti, string _noAkun, string _kodeDetailHutang, DateTime _tglTransaksi)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_Hutang_Delete", this._useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, _noBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			database.AddInParameter(commandWrapper, "@KodeDetailHutang", DbType.AnsiString, _kodeDetailHutang);
			database.AddInParameter(commandWrapper, "@TglTransaksi", DbType.DateTime, _tglTransaksi);
			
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
			
			// The entity is removed from the tracking cache by its composite key whether or not a
			// row was actually deleted.
			if (DBtiketTool.Data.DataRepository.Provider.EnableEntityTracking)
			{		
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbHutang), _noBukti, _noAkun, _kodeDetailHutang, _tglTransaksi);
				
				EntityManager.StopTracking(entityKey);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means no row had that key; the method returns false and raises no
			// error.
			if (results == 0) return false;
			
			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}

		#endregion Delete Methods
		
		#region Find Methods

		/// <summary>
		/// 	Returns rows from the DataSource that match the specified where clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The criteria to select the rows on.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource that match the specified where clause.</param>
		/// <returns>Returns a typed collection of TbHutang objects.</returns>
		public override TList<TbHutang> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{	
			count = -1;
			
			// A semicolon anywhere in the clause makes the method return an empty list without
			// touching the database, and count stays -1. A null clause throws here before any
			// parameter is built.
			if (whereClause.IndexOf(";") > -1) return new TList<TbHutang>();
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_Hutang_Find", this._useStoredProcedure);
			
			bool _searchUsingOR = false; 
			// The OR flag is set for the whole search: mixing AND and OR in one clause is not
			// supported, since a single " OR " switches every condition to OR. The check uses > 0,
			// so a clause that begins with " OR " does not set it.
			if (whereClause.IndexOf(" OR ") > 0) _searchUsingOR = true;
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, _searchUsingOR);
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@KodeDetailHutang", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@TglTransaksi", DbType.DateTime, (System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@TglPelunasan", DbType.DateTime, (System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Nominal", DbType.Currency, (System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Pelunasan", DbType.Currency, (System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Pembayaran", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, (System.DBNull.Value));
			
			// replace all " AND " and " OR " occurences with "|"
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			// The clause is lowercased before matching, so column names match in any case, but the
			// values passed to the procedure are lowercased too. A value that itself contains "
			// AND " or " OR " is split apart and usually ends in the ArgumentException below.
			string[] whereSpearator = whereClause.ToLower().Split('|');
			
			char[] TrimChars = new char[1] {'='};
			char[] whereSepearator2 = new char[1] {'\''};
			foreach (string w in whereSpearator)
			{		
				if (w.Trim().StartsWith("nobukti ") || w.Trim().StartsWith("nobukti="))
				{
					// The Remove count must equal the column name length (7 for "nobukti"); after
					// it, any spaces, a leading '=' and the surrounding single quotes are
					// stripped. For example "nobukti = 'ab1'" yields ab1. Only equality is
					// understood: "nobukti like 'a%'" passes "like 'a%" on as the value.
					database.SetParameterValue(commandWrapper, "@NoBukti", w.Trim().Remove(0, 7).Trim().TrimStart(TrimChars).Trim().Trim(whereSepearator2));
				}
				else
				if (w.Trim().StartsWith("noakun ") || w.Trim().StartsWith("noakun="))
				{
					database.SetParameterValue(commandWrapper, "@NoAkun", w.Trim().Remove(0, 6).Trim().TrimStart(TrimChars).Trim().Trim(whereSepearator2));
				}
				else
				if (w.Trim().StartsWith("kodedetailhutang ") || w.Trim().StartsWith("kodedetailhutang="))
				{
					database.SetParameterValue(commandWrapper, "@KodeDetailHutang", w.Trim().Remove(0, 16).Trim().TrimStart(TrimChars).Trim().Trim(whereSepearator2));
				}
				else
				if (w.Trim().StartsWith("tgltransaksi ") || w.Trim().StartsWith("tgltransaksi="))
				{
					// Date and money values are passed as the trimmed text and rely on conversion
					// to DateTime or Currency when the command runs; text that does not convert
					// fails at execution, not here.
					database.SetParameterValue(commandWrapper, "@TglTransaksi", w.Trim().Remove(0, 12).Trim().TrimStart(TrimChars).Trim().Trim(whereSepearator2));
				}
				else
				if (w.Trim().StartsWith("tglpelunasan ") || w.Trim().StartsWith("tglpelunasan="))
				{
					database.SetParameterValue(commandWrapper, "@TglPelunasan", w.Trim().Remove(0, 12).Trim().TrimStart(TrimChars).Trim().Trim(whereSepearator2));
				}
				else
				if (w.Trim().StartsWith("nominal ") || w.Trim().StartsWith("nominal="))
				{
					database.SetParameterValue(commandWrapper, "@Nominal", w.Trim().Remove(0, 7).Trim().TrimStart(TrimChars).Trim().Trim(whereSepearator2));
				}
				else
				if (w.Trim().StartsWith("pelunasan ") || w.Trim().StartsWith("pelunasan="))
				{
					database.SetParameterValue(commandWrapper, "@Pelunasan", w.Trim().Remove(0, 9).Trim().TrimStart(TrimChars).Trim().Trim(whereSepearator2));
				}
				else
				if (w.Trim().StartsWith("pembayaran ") || w.Trim().StartsWith("pembayaran="))
				{
					database.SetParameterValue(commandWrapper, "@Pembayaran", w.Trim().Remove(0, 10).Trim().TrimStart(TrimChars).Trim().Trim(whereSepearator2));
				}
				else
				if (w.Trim().StartsWith("keterangan ") || w.Trim().StartsWith("keterangan="))
				{
					database.SetParameterValue(commandWrapper, "@Keterangan", w.Trim().Remove(0, 10).Trim().TrimStart(TrimChars).Trim().Trim(whereSepearator2));
				}
				else
				if (w.Trim().StartsWith("perusahaan ") || w.Trim().StartsWith("perusahaan="))
				{
					database.SetParameterValue(commandWrapper, "@Perusahaan", w.Trim().Remove(0, 10).Trim().TrimStart(TrimChars).Trim().Trim(whereSepearator2));
				}
				else
				{
					// Any condition on a column not listed above, including an empty part from a
					// clause such as "" or a trailing " AND", is rejected rather than ignored.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + w);
				}
			}
			
			IDataReader reader = null;
				
			TList<TbHutang> tmp = new TList<TbHutang>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Paging is applied on the client by Fill, which skips rows before start and keeps
				// at most pageLength. The total comes from a second result set if the procedure
				// returns one; otherwise count stays -1.
				DBtiketTool.Data.Bases.TbHutangProviderBaseCore.Fill(reader, tmp, start, pageLength);
				if (reader.NextResult())
				{
					if (reader.Read())
						count = reader.GetInt32(0);
				}				

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();	
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Returns rows from the DataSource that match the specified filter parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The filter parameters to select the rows on.</param>
		/// <param name="orderBy">The sql order by clause to sort results by.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource that match the specified filter parameters.</param>
		/// <returns>Returns a typed collection of TbHutang objects.</returns>
		public override TList<TbHutang> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{	
			// Create collection
			SqlFilterParameterCollection sqlParams = null;
			
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
			
			Database database = new SqlDatabase(_connectionString);
			// Here the command is built from the filter parameters, order and page values, so the
			// procedure is expected to return only the requested page; Fill therefore reads every
			// row it gets.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_Hutang_Find_Dynamic", typeof(TbHutangColumn), sqlParams, orderBy, start , pageLength);
				
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter param = sqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<TbHutang> tmp = new TList<TbHutang>();
			IDataReader reader = null;
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				DBtiketTool.Data.Bases.TbHutangProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
				
				// count defaults to the number of rows read and is replaced by the total from a
				// second result set when one is present.
				count = tmp.Count; // hack
				
				if (reader.NextResult())
				{
					if (reader.Read())
						count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();	
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion Find Methods
		
		#region Get By Foreign Key Functions

		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Returns all rows from the DataSource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <remarks>	
		/// 	Returns all rows from the DataSource.
		/// </remarks>
		/// <returns>Typed collection with all the records from the DataSource.</returns>		
		public override TList<TbHutang> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{		
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_Hutang_Get_List", this._useStoredProcedure);
			IDataReader reader = null;
			
			TList<TbHutang> tmp = new TList<TbHutang>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				DBtiketTool.Data.Bases.TbHutangProviderBaseCore.Fill(reader, tmp, start, pageLength);
				
				count = -1;
				
				if (reader.NextResult())
				{
					if (reader.Read())
						count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		
		/// <summary>
		/// 	Returns rows meeting the whereclause condition from the TB_Hutang_GetPaged stored procedure. 
		/// </summary>
		/// <param name="whereClause">The whereClause to meet in order to satisfy the operation.</param>
		/// <param name="start">Row to start on reading rows from.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Typed collection with the rows requested.</returns>
		public override TList<TbHutang> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{			
			// Each call opens its own database object from the connection string; with a
			// transaction manager the command runs on that manager's connection and transaction
			// instead.
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_Hutang_GetPaged", this._useStoredProcedure);
			
			// For text commands the page-index token is given a random eight-character suffix so
			// each generated batch uses its own name and repeated or concurrent calls do not
			// collide on it.
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0,8));
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is passed as the page index, not a row offset, and pageLength as the page
			// size; the procedure does the paging, so Fill below keeps every row returned.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbHutang> tmp = new TList<TbHutang>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				DBtiketTool.Data.Bases.TbHutangProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
				
				// Without a second result set the count is only the rows on this page, not the
				// total matching rows.
				count = tmp.Count; // hack
				
				if (reader.NextResult())
				{
					if (reader.Read())
						count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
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
			return tmp;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="_kodeDetailHutang">. Primary Key.</param>
		/// <param name="_tglTransaksi">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override TbHutang GetByNoBuktiNoAkunKodeDetailHutangTglTransaksi(TransactionManager transactionManager, string _noBukti, string _noAkun, string _kodeDetailHutang, DateTime _tglTransaksi, int start, int pageLength, out int count)
		{		
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_Hutang_GetByNoBuktiNoAkunKodeDetailHutangTglTransaksi", this._useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, _noBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			database.AddInParameter(commandWrapper, "@KodeDetailHutang", DbType.AnsiString, _kodeDetailHutang);
			database.AddInParameter(commandWrapper, "@TglTransaksi", DbType.DateTime, _tglTransaksi);
			
			
			IDataReader reader = null;
			TList<TbHutang> tmp = new TList<TbHutang>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNoBuktiNoAkunKodeDetailHutangTglTransaksi", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// start and pageLength page over the rows matched by the full key, which should be
				// at most one row.
				DBtiketTool.Data.Bases.TbHutangProviderBaseCore.Fill(reader, tmp, start, pageLength);
				
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
						count = reader.GetInt32(0);
				}				
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNoBuktiNoAkunKodeDetailHutangTglTransaksi", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The four key fields identify one row: none found returns null, and more than one
			// throws DataException instead of picking one.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion

		#region BulkInsert
		public override void BulkInsert(TransactionManager transactionManager, TList<TbHutang> entities)
		{
			SqlBulkCopy bulkCopy = null;
		
			// A manager that exists but is not open is treated like no manager, and the copy runs
			// on its own connection outside any transaction.
			if ((transactionManager != null) && transactionManager.IsOpen)
			{
				SqlConnection sqlConn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
			
				bulkCopy = new SqlBulkCopy(sqlConn, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
		
			// The timeout is in seconds, so a copy may run up to six minutes before it fails.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TB_Hutang";
		
			// The DataTable column names must match the mappings below; a wrong name fails at
			// WriteToServer, not here. Key columns reject null, so a null key throws while the row
			// is added.
			DataTable table = new DataTable();
			DataColumn c;
	
			c = table.Columns.Add("NoBukti", typeof(System.String));
			c.AllowDBNull = false;
			c = table.Columns.Add("NoAkun", typeof(System.String));
			c.AllowDBNull = false;
			c = table.Columns.Add("KodeDetailHutang", typeof(System.String));
			c.AllowDBNull = false;
			c = table.Columns.Add("TglTransaksi", typeof(System.DateTime));
			c.AllowDBNull = false;
			c = table.Columns.Add("TglPelunasan", typeof(System.DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("Nominal", typeof(System.Decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("Pelunasan", typeof(System.Decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("Pembayaran", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("Keterangan", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("Perusahaan", typeof(System.String));
			c.AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("NoBukti", "NoBukti");
			bulkCopy.ColumnMappings.Add("NoAkun", "NoAkun");
			bulkCopy.ColumnMappings.Add("KodeDetailHutang", "KodeDetailHutang");
			bulkCopy.ColumnMappings.Add("TglTransaksi", "TglTransaksi");
			bulkCopy.ColumnMappings.Add("TglPelunasan", "TglPelunasan");
			bulkCopy.ColumnMappings.Add("Nominal", "Nominal");
			bulkCopy.ColumnMappings.Add("Pelunasan", "Pelunasan");
			bulkCopy.ColumnMappings.Add("Pembayaran", "Pembayaran");
			bulkCopy.ColumnMappings.Add("Keterangan", "Keterangan");
			bulkCopy.ColumnMappings.Add("Perusahaan", "Perusahaan");

			foreach (TbHutang entity in entities)
			{
			   // Only entities in the Added state are copied; unchanged, changed and deleted
			   // entities in the list are skipped and left as they are.
			   if (entity.EntityState != EntityState.Added) continue;
	
			   DataRow row = table.NewRow();
	
				row["NoBukti"] = entity.NoBukti;
				row["NoAkun"] = entity.NoAkun;
				row["KodeDetailHutang"] = entity.KodeDetailHutang;
				row["TglTransaksi"] = entity.TglTransaksi;
				row["TglPelunasan"] = entity.TglPelunasan.HasValue ? (object)entity.TglPelunasan : System.DBNull.Value;
				row["Nominal"] = entity.Nominal.HasValue ? (object)entity.Nominal : System.DBNull.Value;
				row["Pelunasan"] = entity.Pelunasan.HasValue ? (object)entity.Pelunasan : System.DBNull.Value;
				// Null strings go into the row as null and are written as database nulls.
				row["Pembayaran"] = entity.Pembayaran;
				row["Keterangan"] = entity.Keterangan;
				row["Perusahaan"] = entity.Perusahaan;
				table.Rows.Add(row);
			}
	
			// The whole table goes in one copy with constraint checks on; if it fails no entity is
			// marked accepted, and without a transaction the rows already sent in earlier batches
			// may remain.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
	
			// The same Added filter must run again after the copy so exactly the rows that were
			// written are accepted.
			foreach (TbHutang entity in entities)
			{
			   if (entity.EntityState != EntityState.Added) continue;
			   entity.AcceptChanges();
			}
		}
		#endregion
		
		#region DeepLoad Methods
		#endregion
		
		#region Helper Functions

		#endregion
		
		#region Insert Methods

		/// <summary>
		///  Inserts a TbHutang object using a stored procedure.
		/// </summary>
		/// <param name="entity"></param>
		/// <remarks>After inserting the row, the record's identity is copied to it's Properties</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, TbHutang entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_Hutang_Insert", this._useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, entity.NoBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@KodeDetailHutang", DbType.AnsiString, entity.KodeDetailHutang);
			database.AddInParameter(commandWrapper, "@TglTransaksi", DbType.DateTime, entity.TglTransaksi);
			database.AddInParameter(commandWrapper, "@TglPelunasan", DbType.DateTime, (entity.TglPelunasan.HasValue ? (object)entity.TglPelunasan : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Nominal", DbType.Currency, (entity.Nominal.HasValue ? (object)entity.Nominal : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Pelunasan", DbType.Currency, (entity.Pelunasan.HasValue ? (object)entity.Pelunasan : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Pembayaran", DbType.AnsiString, entity.Pembayaran);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, entity.Perusahaan);
			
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
			
			//copy it's identity to it's PrimaryKeys
			entity.OriginalNoBukti = entity.NoBukti;
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalKodeDetailHutang = entity.KodeDetailHutang;
			entity.OriginalTglTransaksi = entity.TglTransaksi;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods

		/// <summary>
		///  Update an existing row in the DataSource with the attributes in the current object using a stored procedure.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>Returns true if operation suceeded.</returns>			
		public override bool Update(TransactionManager transactionManager, TbHutang entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_Hutang_Update", this._useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, entity.NoBukti);
			// Each key is sent with its original value so the row can be found and its key changed
			// in the same update; the Original values must still hold the key as it was loaded.
			database.AddInParameter(commandWrapper, "@OriginalNoBukti", DbType.AnsiString, entity.OriginalNoBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@OriginalNoAkun", DbType.AnsiString, entity.OriginalNoAkun);
			database.AddInParameter(commandWrapper, "@KodeDetailHutang", DbType.AnsiString, entity.KodeDetailHutang);
			database.AddInParameter(commandWrapper, "@OriginalKodeDetailHutang", DbType.AnsiString, entity.OriginalKodeDetailHutang);
			database.AddInParameter(commandWrapper, "@TglTransaksi", DbType.DateTime, entity.TglTransaksi);
			database.AddInParameter(commandWrapper, "@OriginalTglTransaksi", DbType.DateTime, entity.OriginalTglTransaksi);
			database.AddInParameter(commandWrapper, "@TglPelunasan", DbType.DateTime, (entity.TglPelunasan.HasValue ? (object)entity.TglPelunasan : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Nominal", DbType.Currency, (entity.Nominal.HasValue ? (object)entity.Nominal : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Pelunasan", DbType.Currency, (entity.Pelunasan.HasValue ? (object)entity.Pelunasan : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Pembayaran", DbType.AnsiString, entity.Pembayaran);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, entity.Perusahaan);
			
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
			
			// The old tracking key is dropped because the key may have changed; the entity is not
			// tracked again here.
			if (DBtiketTool.Data.DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
				
			// After the update the new key becomes the original, so a following update targets the
			// row under its new key. This runs even when zero rows were affected, and then the
			// method returns false.
			entity.OriginalNoBukti = entity.NoBukti;
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalKodeDetailHutang = entity.KodeDetailHutang;
			entity.OriginalTglTransaksi = entity.TglTransaksi;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean(results);
		}
		#endregion UpdateMethods
	}
}
