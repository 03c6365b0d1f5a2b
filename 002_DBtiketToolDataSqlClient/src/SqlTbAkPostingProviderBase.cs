#region Using Directives

using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
using DBtiketTool.Data;

using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

//*****************************
// Internal Using added for this class
//*****************************
using System.Data.SqlClient;

#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the sql implementation base of <see cref="TbAkPostingProviderBase"/>.
	/// It exposes a BulkInsert(TransactionManager, TList{TbAkPosting} entities) method that enables inserting a list of entities using 
	/// a bulk insert on the list of entities in the sql provider - this method is not in the Provider base class
	/// because it would not be possible to allow this in other providers.
	/// </summary>
	public abstract class SqlTbAkPostingProviderBase : TbAkPostingProviderBase
	{
		#region Private members
		
		private string _connectionString; 
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion
		
		#region Constructors
		/// <summary>
		/// The parameterless constructor leaves the connection string null. It must be set through
		/// ConnectionString before any data method is called.
		/// </summary>
		public SqlTbAkPostingProviderBase()
		{}
		
		/// <summary>
		/// useStoredProcedure chooses between named procedures and inline text for every command
		/// built by this class.
		/// </summary>
		public SqlTbAkPostingProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets the database connection string.
		/// </summary>
		/// <value>
		/// The database connection string.
		/// </value>
		public string ConnectionString
		{
			get{ return _connectionString; }
			set{ _connectionString = value; }
		}
		
		
		/// <summary>
		/// Indicates wheather to use Stored Procedure are inline queries.
		/// </summary>
		public bool UseStoredProcedure
		{
			get{ return _useStoredProcedure; }
			set{ _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// The Database provider used to determine how to communicate with Database
		/// </summary>
		/// <value>
		/// The fully qualified name for the database provider type.
		/// </value>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName;}
			set {_providerInvariantName = value;}
		}
		#endregion
		
		#region Methods		
			
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="_tanggal">. Primary Key.</param>
		/// <param name="_keterangan">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _noAkun, DateTime _tanggal, string _keterangan)
		{
			// A new SqlDatabase is built per call from the current ConnectionString, so changing
			// the property affects later calls only.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Posting_Delete", _useStoredProcedure);
			
			// All three key parts must match for a row to be deleted.
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, _tanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, _keterangan);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			// A non-null transactionManager runs the command on its connection and transaction.
			// Otherwise the database object opens its own connection for this one call.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Tracking is stopped for this key even when no row was deleted.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				EntityManager.StopTracking(EntityLocator.ConstructKeyFromPkItems(typeof(TbAkPosting), _noAkun, _tanggal, _keterangan));
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// When no row was affected, the method returns false without raising an error.
			if (results == 0)
				return false;
			
			commandWrapper = null;
		
		    return Convert.ToBoolean(results);
		}			
		
		#endregion
		
		#region Find Methods
	
		/// <summary>
		/// Find rows in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The search criteria.</param>
		/// <param name="start">A <c>Int32</c> instance that specifies the offset for filtering the record set.</param>
		/// <param name="pageLength">An optional value to retrieve only a subset of results based on the page's length.</param>
		/// <param name="count">Returns the number of rows matching the filter or −1 if the EntityProviderBase implementation doesn't support this feature.</param>
		/// <remarks>Returns all TbAkPostingKey objects.</remarks>
		/// <returns>Returns a typed collection of TbAkPosting objects.</returns>
		public override DBtiketTool.Entities.TList<TbAkPosting> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A where clause containing a semicolon is never parsed or sent. The method returns an
			// empty list and count stays -1.
			if (whereClause.IndexOf(";") > -1) return new TList<TbAkPosting>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Posting_Find", _useStoredProcedure);
			
			bool searchUsingOR = false;
			// A single " OR " anywhere in the clause makes the procedure combine every supplied
			// filter with OR. Mixed AND/OR clauses cannot be expressed. The check is "> 0", so "
			// OR " at position 0 does not count.
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true; 
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			
			// All eight parameters start as DBNull, and the procedure is expected to ignore
			// filters left null. Only columns named in the clause receive values.
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, DBNull.Value);
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bulan", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, DBNull.Value);
			
			#region SNIP: SPECIAL CODE MAGIC
			// parse the difference between a filter clause and a where clause
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// The whole clause is lower-cased before splitting, so the filter values reach the
			// procedure lower-cased too. For example, "NoAkun = 'AB1' AND Bulan = 3" becomes the
			// parts "noakun = 'ab1'" and "bulan = 3".
			string[] parameters = whereClause.ToLower().Split('|');
			// These characters are stripped from both ends of each value, so "= 'x'" and "='x'"
			// both yield x. Any quote or '=' that belongs inside the value at its edges is lost as
			// well.
			char[] charsToTrim = {'=', '\'' };
			foreach(string parameter in parameters)
			{
				// Each prefix is matched with a trailing space or '=' so that one column name
				// cannot match a longer name that starts with it. The Remove length in each branch
				// must equal the length of the column name. Here 6 is "noakun", so "noakun =
				// '1101'" becomes "1101".
				if (parameter.Trim().StartsWith("noakun ") || parameter.Trim().StartsWith("noakun=")) 
				{
					database.SetParameterValue(commandWrapper, "@NoAkun", parameter.Trim().Remove(0,6).Trim().TrimStart(charsToTrim).Trim().Trim(charsToTrim));
				}
				else if (parameter.Trim().StartsWith("tanggal ") || parameter.Trim().StartsWith("tanggal=")) 
				{
					// The value is passed as text. Conversion to DateTime happens when the command
					// executes, so an unparseable date fails there rather than here.
					database.SetParameterValue(commandWrapper, "@Tanggal", parameter.Trim().Remove(0,7).Trim().TrimStart(charsToTrim).Trim().Trim(charsToTrim));
				}
				else if (parameter.Trim().StartsWith("keterangan ") || parameter.Trim().StartsWith("keterangan=")) 
				{
					database.SetParameterValue(commandWrapper, "@Keterangan", parameter.Trim().Remove(0,10).Trim().TrimStart(charsToTrim).Trim().Trim(charsToTrim));
				}
				else if (parameter.Trim().StartsWith("debet ") || parameter.Trim().StartsWith("debet=")) 
				{
					database.SetParameterValue(commandWrapper, "@Debet", parameter.Trim().Remove(0,5).Trim().TrimStart(charsToTrim).Trim().Trim(charsToTrim));
				}
				else if (parameter.Trim().StartsWith("kredit ") || parameter.Trim().StartsWith("kredit=")) 
				{
					database.SetParameterValue(commandWrapper, "@Kredit", parameter.Trim().Remove(0,6).Trim().TrimStart(charsToTrim).Trim().Trim(charsToTrim));
				}
				else if (parameter.Trim().StartsWith("entrynum ") || parameter.Trim().StartsWith("entrynum=")) 
				{
					database.SetParameterValue(commandWrapper, "@EntryNum", parameter.Trim().Remove(0,8).Trim().TrimStart(charsToTrim).Trim().Trim(charsToTrim));
				}
				else if (parameter.Trim().StartsWith("bulan ") || parameter.Trim().StartsWith("bulan=")) 
				{
					database.SetParameterValue(commandWrapper, "@Bulan", parameter.Trim().Remove(0,5).Trim().TrimStart(charsToTrim).Trim().Trim(charsToTrim));
				}
				else if (parameter.Trim().StartsWith("tahun ") || parameter.Trim().StartsWith("tahun=")) 
				{
					database.SetParameterValue(commandWrapper, "@Tahun", parameter.Trim().Remove(0,5).Trim().TrimStart(charsToTrim).Trim().Trim(charsToTrim));
				}
				else
				{
					// Any part that names no known column, or uses an operator other than a
					// leading '=', aborts the whole search before the database is contacted.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + parameter);
				}
			}
			#endregion
		
			// The reader is closed in the finally block even when Fill or an event handler throws.
			IDataReader reader = null;
			
			TList<TbAkPosting> rows = new TList<TbAkPosting>();
			try
			{
				// The empty list is passed to listeners before execution and filled in place
				// afterwards.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging is applied client-side by Fill. Rows before start are skipped and at most
				// pageLength rows are kept.
				Fill(reader, rows, start, pageLength);
				// The total count comes from a second result set if the procedure returns one.
				// Otherwise count keeps the -1 set at the top.
				if (reader.NextResult() && reader.Read()) count = reader.GetInt32(0);
				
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
		/// Find rows in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The search criteria.</param>
		/// <param name="orderBy">The order in which to sort the rows.</param>
		/// <param name="start">A <c>Int32</c> instance that specifies the offset for filtering the record set.</param>
		/// <param name="pageLength">An optional value to retrieve only a subset of results based on the page's length.</param>
		/// <param name="count">Returns the number of rows matching the filter or −1 if the provider doesn't support this feature.</param>
		/// <returns>Returns a typed collection of TbAkPosting objects.</returns>
		public override TList<TbAkPosting> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{			
			// A null collection is treated as "no filters", so the loop below adds no parameters.
			SqlFilterParameterCollection filters = null;
			if (parameters == null)
				filters = new SqlFilterParameterCollection();
			else
				filters = parameters.GetParameters();
						
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Filters, sort order and paging are built into this command, so every filter must
			// also be added as a parameter below under the same name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Posting_Find_Dynamic", typeof(TbAkPostingColumn), filters, orderBy, start , pageLength);
			
			for (int filterIndex = 0; filterIndex < filters.Count; filterIndex++)
				database.AddInParameter(commandWrapper, filters[filterIndex].Name, filters[filterIndex].DbType, filters[filterIndex].GetValue());

			IDataReader reader = null;
			TList<TbAkPosting> rows = new TList<TbAkPosting>();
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
				// Paging was already applied by the command, so every returned row is kept here.
				Fill(reader, rows, 0, int.MaxValue);
				// If no count result set follows, the count falls back to the number of rows on
				// this page, not the total.
				count = rows.Count;
				// If the dynamic query returns a total count, it replaces the page-row count.
				if (reader.NextResult() && reader.Read()) count = reader.GetInt32(0);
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
		
		#region Get Methods
		

		/// <summary>
		/// 	Gets rows from the datasource based on the current EntityProvider
		///  specifications and the 'index' values provided.
		/// </summary>
		/// <remarks>Returns all rows between the specified ranges of the current 
		/// <see cref="DataRepository.Provider"/> (EntityProvider).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of (total) rows in the DataSource.</param>
		/// <returns>Returns a typed collection of TbAkPosting objects.</returns>
		public override TList<TbAkPosting> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// count is -1 unless the procedure also returns a total-count result set.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Posting_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbAkPosting> rows = new TList<TbAkPosting>();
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
				if (reader.NextResult() && reader.Read()) count = reader.GetInt32(0);
				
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
		/// Gets a page of rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of TbAkPosting objects.</returns>
		public override TList<TbAkPosting> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Posting_GetPaged", _useStoredProcedure);
			
			// The placeholder is rewritten only when the command is inline text, not a stored
			// procedure.
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// The page-index token is suffixed with 8 random hex characters, so each call's
				// text uses a distinct name. For example, the placeholder becomes the placeholder
				// followed by something like 3f9a1c0b.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is passed as a page index, not a row offset; the procedure interprets it.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbAkPosting> rows = new TList<TbAkPosting>();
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
				
				// The procedure returns only the requested page, so Fill must not skip or cap rows
				// again.
				Fill(reader, rows, 0, int.MaxValue);
				// This falls back to the page size only if the procedure emits no total-count
				// result set.
				count = rows.Count;
				// When the second result set is present, the total count overrides rows.Count.
				if (reader.NextResult() && reader.Read()) count = reader.GetInt32(0);
				
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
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
		/// Returns null when no row matches the three-part key, and throws when more than one row
		/// is returned.
		/// </summary>
		public override TbAkPosting GetByNoAkunTanggalKeterangan(TransactionManager transactionManager, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Posting_GetByNoAkunTanggalKeterangan", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoAkun", System.Data.DbType.AnsiString, _noAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", System.Data.DbType.DateTime, _tanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", System.Data.DbType.AnsiString, _keterangan);
			IDataReader reader = null;
			TList<TbAkPosting> rows = new TList<TbAkPosting>();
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
				
				// start and pageLength still apply here. A start beyond 0 can therefore hide the
				// only match and return null.
				Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult() && reader.Read()) count = reader.GetInt32(0);
				
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNoAkunTanggalKeterangan", rows));
			}			
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The key should identify at most one row. Two or more rows after paging raise a
			// DataException rather than returning an arbitrary one.
			if(rows.Count == 1)
				return rows[0];//only 1 row returned

			if(rows.Count == 0)//no rows
				return null;
			
			// More than one row means the key is not unique in the data, so the method refuses to
			// choose between them.
			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
 

		#region BulkInsert
		
		/// <summary>
		///   Method for performing a bulk insert using the SqlBulkCopy class
		/// that wraps the equivalent functionality in the Microsoft SQL Server
		/// ADO.NET managed provider, available in .NET Framework 2.0 and above.
		///  It copies all newly added rows in the supplied TbAkPosting collection
		/// to the TB_AK_Posting table.
		/// </summary>
		/// <uml>
		///		<dependency>TbAkPostingProviderBaseCore</dependency>
		/// </uml>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbAkPosting> entities) 
		{
			
			SqlBulkCopy bulkCopy = null;
		    // Inside an open transaction, the copy reuses that transaction's connection and
		    // transaction so it commits or rolls back with the other work. Otherwise it opens its
		    // own connection, and its work is not part of any caller transaction.
		    if (transactionManager != null && transactionManager.IsOpen) 
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign-key constraints
				// during the copy.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
		
			} 
			else 
			{
		        // The connection-string constructor opens and closes its own connection for the
		        // copy.
		        bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
		    }
			
			// The timeout is in seconds: 360 means six minutes for the entire copy.
			bulkCopy.BulkCopyTimeout = 360;
			// The table name is unqualified, so it resolves against the connection's default
			// schema.
			bulkCopy.DestinationTableName = "TB_AK_Posting";
			
			// Setup the Data Table
			DataTable dataTable = new DataTable();
			
			//define the table columns for our data table
			DataColumn NoAkunColumn = dataTable.Columns.Add("NoAkun", typeof(System.String));
			// The three key columns reject nulls locally, so a missing key fails when the row is
			// added rather than on the server.
			NoAkunColumn.AllowDBNull = false;
			
			DataColumn TanggalColumn = dataTable.Columns.Add("Tanggal", typeof(System.DateTime));
			TanggalColumn.AllowDBNull = false;
			
			DataColumn KeteranganColumn = dataTable.Columns.Add("Keterangan", typeof(System.String));
			KeteranganColumn.AllowDBNull = false;
			
			DataColumn DebetColumn = dataTable.Columns.Add("Debet", typeof(System.Decimal));
			// The non-key columns accept DBNull so that null entity values pass through.
			DebetColumn.AllowDBNull = true;
			
			DataColumn KreditColumn = dataTable.Columns.Add("Kredit", typeof(System.Decimal));
			KreditColumn.AllowDBNull = true;
			
			DataColumn EntryNumColumn = dataTable.Columns.Add("EntryNum", typeof(System.Int32));
			EntryNumColumn.AllowDBNull = true;
			
			DataColumn BulanColumn = dataTable.Columns.Add("Bulan", typeof(System.Int32));
			BulanColumn.AllowDBNull = true;
			
			DataColumn TahunColumn = dataTable.Columns.Add("Tahun", typeof(System.Int32));
			TahunColumn.AllowDBNull = true;
			
				
			// Setup the column mappings.  By defining the column mapping for the SqlBulkCopy
			// instance, this eliminates the need to have the same schema as the 
            // datasource destination table.
			bulkCopy.ColumnMappings.Add("NoAkun", "NoAkun");
			// The mappings are by name, so the DataTable column order need not match the table.
			bulkCopy.ColumnMappings.Add("Tanggal", "Tanggal");
			bulkCopy.ColumnMappings.Add("Keterangan", "Keterangan");
			bulkCopy.ColumnMappings.Add("Debet", "Debet");
			bulkCopy.ColumnMappings.Add("Kredit", "Kredit");
			bulkCopy.ColumnMappings.Add("EntryNum", "EntryNum");
			bulkCopy.ColumnMappings.Add("Bulan", "Bulan");
			bulkCopy.ColumnMappings.Add("Tahun", "Tahun");
			foreach (TbAkPosting entity in entities)
			{
				// Only entities in the Added state are copied. Modified, deleted or unchanged
				// entities in the same list are ignored, not written.
				if(entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				// Create a new row
				DataRow row = dataTable.NewRow();
								
				// Set values in the row
				row["NoAkun"] = entity.NoAkun;
				row["Tanggal"] = entity.Tanggal;
				row["Keterangan"] = entity.Keterangan;
				// The cast to object lets a null nullable value become DBNull. A non-null value is
				// stored boxed as its underlying type.
				row["Debet"] = (object)entity.Debet ?? System.DBNull.Value;
				row["Kredit"] = (object)entity.Kredit ?? System.DBNull.Value;
				row["EntryNum"] = (object)entity.EntryNum ?? System.DBNull.Value;
				row["Bulan"] = (object)entity.Bulan ?? System.DBNull.Value;
				row["Tahun"] = (object)entity.Tahun ?? System.DBNull.Value;
				dataTable.Rows.Add(row);
			}
			//Commit to the datasource
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// States are accepted only after WriteToServer returns. If the copy throws, every
			// entity stays Added and can be retried.
			foreach (TbAkPosting entity in entities)
			{
				if(entity.EntityState != EntityState.Added)
				{
					// Entities that were not inserted keep their state untouched.
					continue;
				}				
				// Accepts the changes made to this entity
				entity.AcceptChanges();
			}
		}
		#endregion
		
		
		#region Insert Methods

		/// <summary>
		/// Inserts a TbAkPosting object into the database.
		/// </summary>
        /// <remarks>The primary key values passed in will be used if the primary key column(s) are not database managed columns. An object is created and populated with primary key 
        ///values passed in. 
        ///
        ///</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entity">TbAkPosting object to insert to the database.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TbAkPosting entity)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Posting_Insert", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			// Tanggal is part of the key, so its DateTime value must match exactly for later
			// lookups, updates and deletes.
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal);
			
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			
			// A null value is sent as DBNull, which stores NULL rather than zero.
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, entity.Debet ?? System.Convert.DBNull);
			
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, entity.Kredit ?? System.Convert.DBNull);
			
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, entity.EntryNum ?? System.Convert.DBNull);
			
			database.AddInParameter(commandWrapper, "@Bulan", DbType.Int32, entity.Bulan ?? System.Convert.DBNull);
			
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, entity.Tahun ?? System.Convert.DBNull);
			
			
			// The result is the affected-row count. Zero converts to false, and any positive count
			// to true.
			int results = 0;
			// Listeners see the command before execution and again after the entity's state has
			// been reset.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			if (transactionManager != null)
			{	
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
				
			}
			else
			{	
				results = Utility.ExecuteNonQuery(database, commandWrapper);
				
			}
			
			//
			// Set the PK values created by this insert to the current object using the passed 
			// in values.  The PK values must not be identity or database generated columns.
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalTanggal = entity.Tanggal;
			entity.OriginalKeterangan = entity.Keterangan;
			// AcceptChanges runs even when zero rows were affected, so the entity can look
			// persisted after an insert that changed nothing.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
		    // Insert reports false when nothing was inserted, but only after the entity has
		    // already been accepted.
		    return Convert.ToBoolean(results);
		}
		#endregion
		

		#region Update Methods
	
		/// <summary>
		/// Updates a TbAkPosting object into the database.
		/// </summary>
        /// <remarks>The primary key values passed in will be used for the WHERE SQL clause.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entity">TbAkPosting object to Update to the database.</param>
		/// <returns>Returns true if operation is successful.</returns>		
		public override bool Update(TransactionManager transactionManager, TbAkPosting entity)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Posting_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			// The Original* parameters identify the row to change, which lets an update also
			// change the key columns themselves.
			database.AddInParameter(commandWrapper, "@OriginalNoAkun", DbType.AnsiString, entity.OriginalNoAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal);
			database.AddInParameter(commandWrapper, "@OriginalTanggal", DbType.DateTime, entity.OriginalTanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@OriginalKeterangan", DbType.AnsiString, entity.OriginalKeterangan);
			
			// Non-key columns are always overwritten, and null values become NULL in the row.
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, entity.Debet ?? System.Convert.DBNull);
			
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, entity.Kredit ?? System.Convert.DBNull);
			
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, entity.EntryNum ?? System.Convert.DBNull);
			
			database.AddInParameter(commandWrapper, "@Bulan", DbType.Int32, entity.Bulan ?? System.Convert.DBNull);
			
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, entity.Tahun ?? System.Convert.DBNull);
			
			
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
			
			// The old tracking key is released before the originals are overwritten below.
			// Afterwards the key derived from the new values no longer matches the released one.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The entity is removed from the tracking cache so that later reads load a fresh
				// instance.
				EntityManager.StopTracking(entity.EntityTrackingKey);
			}
			
			//
			// Set the PK values to the current object from the values passed in.
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalTanggal = entity.Tanggal;
			entity.OriginalKeterangan = entity.Keterangan;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
		    // False means no row matched the original key. The entity has still been marked
		    // unchanged.
		    return Convert.ToBoolean(results);
		}
		#endregion
		
		#endregion
	}
}
