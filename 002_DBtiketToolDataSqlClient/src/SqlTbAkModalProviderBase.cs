#region NameSpaces

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TbAkModalProviderBase"/> implementation.
	/// It exposes methods that can be overridden and/or replaced in order to change the behavior of
	/// this DataProvider.
	/// </summary>
	public abstract class SqlTbAkModalProviderBase : TbAkModalProviderBase
	{
		#region Private Members
		
		/// <summary>
		/// A private string containing the connection string for the database.
		/// </summary>
		private string _connectionString;

		/// <summary>
		/// If set to true, the stored procedures will be used, otherwise their text equivalents will be
		/// used instead.
		/// </summary>
		/// <remarks>
		/// If no stored Procedures are available in the underlying database, this property can be set
		/// to false.
		/// Note that if a given Stored Procedure is not found, it will automatically fall back to its
		/// text equivalent - this property only controls the "default" behavior.
		/// </remarks>
		private bool _useStoredProcedure;

		private string _providerInvariantName;

		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbAkModalProviderBase"/> class.
		/// </summary>
		public SqlTbAkModalProviderBase() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbAkModalProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">Connection string.</param>
		/// <param name="useStoredProcedure">If set to true, the Stored Procedures are called by default.</param>
		/// <param name="providerInvariantName">The invariant name of your DataProvider.</param>
		public SqlTbAkModalProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		
		#endregion

		#region Properties
		
		/// <summary>
		/// Gets or sets the ConnectionString for this object.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// If set to true, the stored procedures will be used, otherwise their text equivalents will be
		/// used instead.
		/// </summary>
		/// <remarks>
		/// If no stored Procedures are available in the underlying database, this property can be set
		/// to false.
		/// Note that if a given Stored Procedure is not found, it will automatically fall back to its
		/// text equivalent - this property only controls the "default" behavior.
		/// </remarks>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the provider invariant name which will be used.
		/// (Ex.: DBtiketTool.Data.SqlClient, DBtiketTool.Data.OracleClient, DBtiketTool.Data.OleDb, etc.)
		/// </summary>
		/// <value>The provider invariant name.</value>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		
		#endregion

		#region other methods
		
		/// <summary>
		/// Deletes a row from the DataStore.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_noAkun">Using underlying database default value. Primary Key.</param>
		/// <param name="_tanggal">. Primary Key.</param>
		/// <param name="_keterangan">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _noBukti, string _noAkun, DateTime _tanggal, string _keterangan)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Whether the stored procedure or its text form is used follows UseStoredProcedure. A
			// missing procedure falls back to the text form.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Modal_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, _noBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, _tanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, _keterangan);
			
			// Listeners see the command before it runs and can inspect or change its parameters.
			// The Requested event fires only after success, so a failed call raises no second
			// event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int rowsAffected = 0;
			if (transactionManager != null)
			{
				// A non-null transaction manager runs the command inside its transaction.
				// Otherwise the command runs on its own connection.
				rowsAffected = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				rowsAffected = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The tracking key is built from the same four key values, in the same order, as
				// the entity's own key. Tracking stops whether or not a row was deleted.
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbAkModal), _noBukti, _noAkun, _tanggal, _keterangan);
				EntityManager.StopTracking(entityKey);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Success means at least one row was affected. Deleting a key that does not exist
			// returns false without throwing.
			return rowsAffected.Equals(0) ? false : true;
		}

		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// Returns rows meeting the whereclause condition from the TB_AK_Modal table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Ex. 'NoBukti = 'X01'').</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Integer value that sets the number of records to return.</param>
		/// <param name="count">Number of total records (when SQL paging is enabled).</param>
		/// <returns>Returns a typed collection of TbAkModal objects.</returns>
		/// <remarks>Operators must be capitalized (Ex. 'OR', 'AND')</remarks>
		public override TList<TbAkModal> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A clause containing a semicolon is never run: the method returns an empty list and
			// count stays -1.
			if (whereClause.IndexOf(";") > -1)
				return new TList<TbAkModal>();
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Modal_Find", _useStoredProcedure);
			
			bool searchUsingOR = false;
			// The clause is searched as all-AND or all-OR, never mixed. Any " OR " after the first
			// character switches the whole search to OR, so "A = 1 AND B = 2 OR C = 3" is treated
			// as three OR terms. The check is case-sensitive, so a lowercase " or " does not
			// count. That matches the remark that operators must be capitalized.
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			// Every filter parameter starts as DBNull, so a field not named in the clause is left
			// out of the search. A field named twice keeps only its last value.
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, DBNull.Value);
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bulan", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, DBNull.Value);
			
			// the AND/OR mode is already known, so both operators become separators
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// The clause is lowercased before splitting, so the values passed to the procedure are
			// lowercased as well. For example, 'X01' is sent as 'x01'.
			string[] clauses = whereClause.ToLower().Split('|');
			
			// each value is found by dropping the field name, the '=' sign and any outer single quotes
			char[] equalSign = {'='};
			char[] singleQuote = {'\''};
			// Each part must start with a known column name followed by a space or '='. Any other
			// part, including an empty one from a blank clause, throws ArgumentException before
			// the database is reached.
			foreach (string clause in clauses)
			{
				string part = clause.Trim();
				if (part.StartsWith("nobukti ") || part.StartsWith("nobukti="))
				{
					// The Remove length is the length of the column name, 7 for "nobukti". For
					// example, "nobukti = 'x01'" becomes "= 'x01'", then "'x01'" once the '=' is
					// dropped, then x01 once the quotes are trimmed. Only '=' is understood, so
					// "nobukti like 'x%'" would pass "like 'x%'" as the value.
					database.SetParameterValue(commandWrapper, "@NoBukti", part.Remove(0, 7).Trim().TrimStart(equalSign).Trim().Trim(singleQuote));
				}
				else if (part.StartsWith("noakun ") || part.StartsWith("noakun="))
				{
					database.SetParameterValue(commandWrapper, "@NoAkun", part.Remove(0, 6).Trim().TrimStart(equalSign).Trim().Trim(singleQuote));
				}
				else if (part.StartsWith("tanggal ") || part.StartsWith("tanggal="))
				{
					// The date, money and integer values are passed as the trimmed text.
					// Converting that text to the parameter's DbType happens when the command
					// runs, so a value that cannot be converted fails at execution.
					database.SetParameterValue(commandWrapper, "@Tanggal", part.Remove(0, 7).Trim().TrimStart(equalSign).Trim().Trim(singleQuote));
				}
				else if (part.StartsWith("keterangan ") || part.StartsWith("keterangan="))
				{
					database.SetParameterValue(commandWrapper, "@Keterangan", part.Remove(0, 10).Trim().TrimStart(equalSign).Trim().Trim(singleQuote));
				}
				else if (part.StartsWith("debet ") || part.StartsWith("debet="))
				{
					database.SetParameterValue(commandWrapper, "@Debet", part.Remove(0, 5).Trim().TrimStart(equalSign).Trim().Trim(singleQuote));
				}
				else if (part.StartsWith("kredit ") || part.StartsWith("kredit="))
				{
					database.SetParameterValue(commandWrapper, "@Kredit", part.Remove(0, 6).Trim().TrimStart(equalSign).Trim().Trim(singleQuote));
				}
				else if (part.StartsWith("entrynum ") || part.StartsWith("entrynum="))
				{
					database.SetParameterValue(commandWrapper, "@EntryNum", part.Remove(0, 8).Trim().TrimStart(equalSign).Trim().Trim(singleQuote));
				}
				else if (part.StartsWith("bulan ") || part.StartsWith("bulan="))
				{
					database.SetParameterValue(commandWrapper, "@Bulan", part.Remove(0, 5).Trim().TrimStart(equalSign).Trim().Trim(singleQuote));
				}
				else if (part.StartsWith("tahun ") || part.StartsWith("tahun="))
				{
					database.SetParameterValue(commandWrapper, "@Tahun", part.Remove(0, 5).Trim().TrimStart(equalSign).Trim().Trim(singleQuote));
				}
				else
				{
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + clause);
				}
			}
			
			// The reader is closed in finally, so the connection is released on both success and
			// failure.
			IDataReader reader = null;
			TList<TbAkModal> rows = new TList<TbAkModal>();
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
				
				// The procedure's first result set holds the rows, and start and pageLength are
				// applied on the client by Fill. An optional second result set carries the total
				// row count. When it is absent, count stays -1.
				Fill(reader, rows, start, pageLength);
				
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
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///	Fill a TList&lt;TbAkModal&gt; From a SQL WHERE Clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Parameters for the WHERE statement.</param>
		/// <param name="orderBy">SQL ORDER BY Clause (e.g. "FirstName ASC, LastName DESC")</param>
		/// <param name="start">Indicates the row number to start reading from.</param>
		/// <param name="pageLength">Indicates how many rows to include in the query.</param>
		/// <param name="count">OUT: If not -1 after executing, delivers how many rows the query result has (w/o the paging clausel).</param>
		/// <returns>Typed List of TbAkModal</returns>
		public override TList<TbAkModal> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// A null parameter collection becomes an empty one, which runs the dynamic query with
			// no filter.
			SqlFilterParameterCollection sqlParams = null;
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filter values are added as parameters afterwards, in collection order. They must
			// carry the same names the builder used in the command text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Modal_Find_Dynamic", typeof(TbAkModalColumn), sqlParams, orderBy, start, pageLength);
			
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter parameter = sqlParams[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<TbAkModal> rows = new TList<TbAkModal>();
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
				// Paging, filters and ordering are built into the command by the dynamic command
				// builder, so all returned rows are read. count falls back to the page's row count
				// when no total is returned.
				Fill(reader, rows, 0, int.MaxValue);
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
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;			
		}		
		
		#endregion
		
		#region GetAll Methods

		/// <summary>
		/// Gets All rows from the DataStore.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total records (when SQL paging is enabled).</param>
		/// <returns>Returns a typed collection of TbAkModal objects.</returns>
		public override TList<TbAkModal> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Modal_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TbAkModal> rows = new TList<TbAkModal>();
			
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
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}			
			
			return rows;
		}

		#endregion

		#region GetPaged Methods

		/// <summary>
		/// Gets a page of rows from the DataStore.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Ex. "BarCode = @BarCode").</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set (Ex. "BarCode ASC, BarCode DESC").</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total records (when SQL paging is enabled).</param>
		/// <returns>Returns a typed collection of TbAkModal objects.</returns>
		public override TList<TbAkModal> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Modal_GetPaged", _useStoredProcedure);
			
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// This applies only when the text form of the command is used. Each call replaces
				// the page-index token with the token plus 8 hex characters from a new GUID, so
				// the name that token stands for differs per call. The stored-procedure form is
				// left untouched.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is sent as the page index, not as a row offset. For example, start 2 with
			// pageLength 10 asks the server for its third page of 10 rows, if the procedure counts
			// pages from 0.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbAkModal> rows = new TList<TbAkModal>();
			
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
				// Paging is done by the server here, so every returned row is kept. count defaults
				// to the number of rows on the page, and the optional second result set replaces
				// it with the total.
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
				// The exception is rethrown unchanged. This only ensures the finally block runs
				// before it propagates.
				throw;
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion

		#region GetByNoBuktiNoAkunTanggalKeterangan

		/// <summary>
		/// Gets rows from the datasource based on the PrimaryKey values: NoBukti, NoAkun, Tanggal, Keterangan index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_noAkun">Using underlying database default value. Primary Key.</param>
		/// <param name="_tanggal">. Primary Key.</param>
		/// <param name="_keterangan">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total records (when SQL paging is enabled).</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override TbAkModal GetByNoBuktiNoAkunTanggalKeterangan(TransactionManager transactionManager, string _noBukti, string _noAkun, DateTime _tanggal, string _keterangan, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Modal_GetByNoBuktiNoAkunTanggalKeterangan", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, _noBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, _tanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, _keterangan);
			
			IDataReader reader = null;
			TList<TbAkModal> rows = new TList<TbAkModal>();
			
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
				
				Fill(reader, rows, start, pageLength);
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
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			
			// The four key values identify at most one row. No row returns null, and more than one
			// row is treated as an error, not a choice.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			
			if (rows.Count == 0)
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}  
		#endregion
		
		#region Bulk
		/// <summary>
		/// This method can be accessed through the <see cref="DataRepository.TbAkModalProvider"/>.
		/// <br/>Bulk Insert is possible using the underlying <see cref="TransactionManager"/>.
		/// <para>This method bulk insert multiple rows in a single batch.</para>
		/// </summary>
		/// <param name="transactionManager">The transaction to use to join the transaction scope.</param>
		/// <param name="entities">The <see cref="TList&lt;TbAkModal&gt;"/> containing the records to be inserted.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbAkModal> entities)
		{
			#region SQL Bulk Import
			SqlBulkCopy bulk;
			
			// A bulk copy joins the caller's transaction only when it is open. It uses that
			// transaction's own connection and transaction object, so the copy commits or rolls
			// back with it. Otherwise a separate connection from the connection string is used,
			// outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The as-casts give null when the transaction is not a SQL Server one. SqlBulkCopy
				// then receives a null connection.
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which it would otherwise skip.
				bulk= new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulk = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// This is the timeout in seconds, six minutes for the whole copy.
			bulk.BulkCopyTimeout = 360;
			bulk.DestinationTableName = "TB_AK_Modal";
			DataTable dataTable = new DataTable();
			
			// The DataTable mirrors the table's columns. The four key columns reject nulls, and
			// the rest take DBNull when the entity's value is unset.
			DataColumn NoBukti = dataTable.Columns.Add("NoBukti", typeof(System.String));
			NoBukti.AllowDBNull = false;
							
			DataColumn NoAkun = dataTable.Columns.Add("NoAkun", typeof(System.String));
			NoAkun.AllowDBNull = false;
							
			DataColumn Tanggal = dataTable.Columns.Add("Tanggal", typeof(System.DateTime));
			Tanggal.AllowDBNull = false;
							
			DataColumn Keterangan = dataTable.Columns.Add("Keterangan", typeof(System.String));
			Keterangan.AllowDBNull = false;
							
			DataColumn Debet = dataTable.Columns.Add("Debet", typeof(System.Decimal));
			Debet.AllowDBNull = true;
							
			DataColumn Kredit = dataTable.Columns.Add("Kredit", typeof(System.Decimal));
			Kredit.AllowDBNull = true;
							
			DataColumn EntryNum = dataTable.Columns.Add("EntryNum", typeof(System.Int32));
			EntryNum.AllowDBNull = true;
							
			DataColumn Bulan = dataTable.Columns.Add("Bulan", typeof(System.Int32));
			Bulan.AllowDBNull = true;
							
			DataColumn Tahun = dataTable.Columns.Add("Tahun", typeof(System.Int32));
			Tahun.AllowDBNull = true;
										
			// Columns are mapped by name, so the order of the destination columns does not matter.
			// A rename on either side must change both names here.
			bulk.ColumnMappings.Add("NoBukti", "NoBukti");
			bulk.ColumnMappings.Add("NoAkun", "NoAkun");
			bulk.ColumnMappings.Add("Tanggal", "Tanggal");
			bulk.ColumnMappings.Add("Keterangan", "Keterangan");
			bulk.ColumnMappings.Add("Debet", "Debet");
			bulk.ColumnMappings.Add("Kredit", "Kredit");
			bulk.ColumnMappings.Add("EntryNum", "EntryNum");
			bulk.ColumnMappings.Add("Bulan", "Bulan");
			bulk.ColumnMappings.Add("Tahun", "Tahun");
						
			foreach (TbAkModal entity in entities)
			{
				// Only entities in the Added state are copied. Others in the list are ignored, and
				// an empty or all-unchanged list still issues an empty write.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row["NoBukti"] = entity.NoBukti;
					row["NoAkun"] = entity.NoAkun;
					row["Tanggal"] = entity.Tanggal;
					row["Keterangan"] = entity.Keterangan;
					// A nullable value without a value goes in as DBNull. The cast to object keeps
					// the boxed decimal from being compared against DBNull as a different type.
					row["Debet"] = entity.Debet.HasValue ? (object) entity.Debet : System.DBNull.Value;
					row["Kredit"] = entity.Kredit.HasValue ? (object) entity.Kredit : System.DBNull.Value;
					row["EntryNum"] = entity.EntryNum.HasValue ? (object) entity.EntryNum : System.DBNull.Value;
					row["Bulan"] = entity.Bulan.HasValue ? (object) entity.Bulan : System.DBNull.Value;
					row["Tahun"] = entity.Tahun.HasValue ? (object) entity.Tahun : System.DBNull.Value;
										
					dataTable.Rows.Add(row);
				}
			}
			
			try
			{
				bulk.WriteToServer(dataTable);
			}
			finally
			{
				bulk.Close();
			}
			
			// Entity states are reset only after the copy returns. If WriteToServer throws, every
			// entity stays Added and can be retried.
			foreach (TbAkModal entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
			#endregion						
		}
		#endregion
		
		#region InsertMethods

		/// <summary>
		/// Inserts a row into the DataStore using a SQL Insert Statement calling a stored procedure.
		/// Table-spanning values must be set manually !
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TbAkModal object.</param>
		/// <remarks>After inserting into the datasource, the original key values of the <see cref="TbAkModal"/> object
		/// are updated and its AcceptChanges method is issued to reset its internal "dirty bit" array.</remarks>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, TbAkModal entity)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Modal_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, entity.NoBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, entity.Debet.HasValue ? (object) entity.Debet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, entity.Kredit.HasValue ? (object) entity.Kredit : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, entity.EntryNum.HasValue ? (object) entity.EntryNum : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bulan", DbType.Int32, entity.Bulan.HasValue ? (object) entity.Bulan : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, entity.Tahun.HasValue ? (object) entity.Tahun : System.DBNull.Value);
			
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
			
			// The current key becomes the original key. A later Update then finds this row by the
			// values just written.
			entity.OriginalNoBukti = entity.NoBukti;
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalTanggal = entity.Tanggal;
			entity.OriginalKeterangan = entity.Keterangan;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The result is false when no rows are reported, but the entity has already been
			// marked unchanged by then.
			return results.Equals(0) ? false : true;
		}
		#endregion
		
		#region UpdateMethods
		
		/// <summary>
		/// Updates an existing row in the DataStore.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TbAkModal"/> instance to update.</param>
		/// <remarks>After updating, the original key values of the <see cref="TbAkModal"/> object are updated
		/// and its AcceptChanges method is issued to reset its internal "dirty bit" array.</remarks>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, TbAkModal entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Modal_Update", _useStoredProcedure);
			// Both the new and the original key values are sent. The row is located by the
			// original key, so an update may change any of the four key fields.
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, entity.NoBukti);
			database.AddInParameter(commandWrapper, "@OriginalNoBukti", DbType.AnsiString, entity.OriginalNoBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@OriginalNoAkun", DbType.AnsiString, entity.OriginalNoAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal);
			database.AddInParameter(commandWrapper, "@OriginalTanggal", DbType.DateTime, entity.OriginalTanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@OriginalKeterangan", DbType.AnsiString, entity.OriginalKeterangan);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, entity.Debet.HasValue ? (object) entity.Debet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, entity.Kredit.HasValue ? (object) entity.Kredit : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, entity.EntryNum.HasValue ? (object) entity.EntryNum : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bulan", DbType.Int32, entity.Bulan.HasValue ? (object) entity.Bulan : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, entity.Tahun.HasValue ? (object) entity.Tahun : System.DBNull.Value);
			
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
			
			// The entity is dropped from tracking before its key is reset. Its tracking key may
			// have been built from the old key values.
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			
			entity.OriginalNoBukti = entity.NoBukti;
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalTanggal = entity.Tanggal;
			entity.OriginalKeterangan = entity.Keterangan;
			// AcceptChanges runs even when no row matched, so a false return leaves the entity
			// looking saved.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
					
			return results.Equals(0) ? false : true;
		}
		
		#endregion
	}
}
