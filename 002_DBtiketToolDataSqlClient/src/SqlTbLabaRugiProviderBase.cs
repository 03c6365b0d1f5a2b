#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using System.Collections.Generic;
using System.Collections.ObjectModel;
using DBtiketTool.Data;
using DBtiketTool.Data.SqlClient;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
#endregion



namespace DBtiketTool.Data.SqlClient
{
	///<summary>
	/// This class is the base class for any <see cref="TbLabaRugiProviderBase"/> implementation.
	/// It exposes properties to set the ConnectionString and how the Provider should handle Stored Procedures,
	/// whether they should be used or whether SQL should be generated dynamically.
	///</summary>
	public abstract class SqlTbLabaRugiProviderBase : TbLabaRugiProviderBase
	{		
		#region Private variables
		#region ConnectionString
		/// <summary>
		/// This is read on every call, so changing ConnectionString affects subsequent operations
		/// but not commands already built.
		/// </summary>
		private string _connectionString;
		#endregion
		
		/// <summary>
		/// This is passed to the command factory by most methods. The dynamic Find and BulkInsert
		/// do not use it.
		/// </summary>
		private bool _useStoredProcedure = false;		
		private string _providerInvariantName;		
		#endregion
	    
		#region Constructor		
		///<summary>
		/// Initializes a new instance of the <see cref="SqlTbLabaRugiProviderBase"/> class.
		///</summary>
		public SqlTbLabaRugiProviderBase()
		{
		}

  		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbLabaRugiProviderBase"/> class
		///	with the specified values.
		/// </summary>
		/// <param name="connectionString">Specify the ConnectionString to use when connecting to the datasource.</param>
		/// <param name="useStoredProcedure">Specifies whether Stored Procedures should be used when accessing the datasource.</param>
		/// <param name="providerInvariantName">Specifies the InvariantName to use when connecting to the datasource.</param>
		public SqlTbLabaRugiProviderBase(string connectionString,
			bool useStoredProcedure,
			string providerInvariantName)
		{
			// The values are stored as given; none of them are validated here.
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Properties
		///<summary>
		/// Gets the current connection string.
		///</summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		
		/// <summary>
		/// Gets or sets whether Stored Procedures should be used.
		/// </summary>
		/// <value>A boolean value that is True if the Provider should build Stored Procedures
		/// rather than construct dynamic SQL statements and execute them.</value>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;}
			set {_useStoredProcedure = value;}
		}		
		
		/// <summary>
		/// Gets or sets the InvariantName to use when connecting to the datasource.
		/// </summary>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName;}
			set {_providerInvariantName = value;}
		}
		#endregion
		
		#region Methods		
		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_entryNum">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, int _entryNum, string _noAkun)
		{
			// Each call opens its own SqlDatabase unless a transaction manager is supplied, in
			// which case its connection and transaction are used.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_LabaRugi_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, _entryNum);			
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);			
			// Handlers may inspect or alter the command before it runs.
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
			
			// The tracking key is built from both key parts in the same order as the primary key,
			// so the cached entity for exactly this row is dropped.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbLabaRugi), _entryNum, _noAkun);
				EntityManager.StopTracking(entityKey);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means no row had this key, and the method returns false.
			if ( results == 0 )
			{
				return false;
			}
			commandWrapper = null;
			
			// Any nonzero affected-row count gives true.
			return Convert.ToBoolean(results);
				
		} // end Delete
		#endregion

		#region Find Methods

		/// <summary>
		///	Gets a collection of <see cref="TbLabaRugi"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object..</param>
		/// <param name="whereClause">Specifies the condition to apply.</param>
		/// <param name="start">First record number. Pass zero to start with the first record.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <param name="count">The number of rows matching the search. </param>
		/// <returns>A <see cref="TbLabaRugi"/> Collection with items between 
		/// <c>Start</c> and <c>start+pageLength</c></returns>	
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		public override TList<TbLabaRugi> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// no need to go further as no items can be returned
			count = -1;
			// A where clause containing a semicolon returns an empty list without touching the
			// database, and count stays at -1.
			if (whereClause.IndexOf(";") > -1)
				return new TList<TbLabaRugi>();
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_LabaRugi_Find", _useStoredProcedure);

			// verify if we're searching using OR
			bool searchUsingOR = false;
			// A single uppercase " OR " anywhere switches the whole search to OR; mixed AND/OR
			// clauses are not grouped. The test runs on the text before lowercasing, so only
			// capitalized operators count.
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			
			// Every filter parameter starts as DBNull, so columns the where clause does not name
			// are passed as null to dbo.TB_LabaRugi_Find.
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, System.DBNull.Value);			
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, System.DBNull.Value);			
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, System.DBNull.Value);			
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, System.DBNull.Value);			
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, System.DBNull.Value);			
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, System.DBNull.Value);			
			database.AddInParameter(commandWrapper, "@Bulan", DbType.AnsiString, System.DBNull.Value);			
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, System.DBNull.Value);			
			// parse the where clause
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Lowercasing lets column names match in any case, but it also lowercases the values,
			// so text searches on NoAkun, Keterangan or Bulan receive lowercase values.
			string[] items = whereClause.ToLower().Split(new char[]{'|'});

			char[] equalChars = new char[]{'='};
			char[] quoteChars = new char[]{'\''};
			foreach (string item in items)
			{
				if (item.Trim().StartsWith("entrynum ") || item.Trim().StartsWith("entrynum="))
				{
					// Remove(0, 8) drops the 8-letter column name, then the '=' and quotes are
					// trimmed. For example, "entrynum = '5'" becomes "5". Each Remove count below
					// equals the length of its column name.
					database.SetParameterValue(commandWrapper, "@EntryNum", item.Trim().Remove(0, 8).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
				}
				else if (item.Trim().StartsWith("noakun ") || item.Trim().StartsWith("noakun="))
				{
					database.SetParameterValue(commandWrapper, "@NoAkun", item.Trim().Remove(0, 6).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
				}
				else if (item.Trim().StartsWith("keterangan ") || item.Trim().StartsWith("keterangan="))
				{
					database.SetParameterValue(commandWrapper, "@Keterangan", item.Trim().Remove(0, 10).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
				}
				else if (item.Trim().StartsWith("debet ") || item.Trim().StartsWith("debet="))
				{
					database.SetParameterValue(commandWrapper, "@Debet", item.Trim().Remove(0, 5).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
				}
				else if (item.Trim().StartsWith("kredit ") || item.Trim().StartsWith("kredit="))
				{
					database.SetParameterValue(commandWrapper, "@Kredit", item.Trim().Remove(0, 6).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
				}
				else if (item.Trim().StartsWith("tanggal ") || item.Trim().StartsWith("tanggal="))
				{
					database.SetParameterValue(commandWrapper, "@Tanggal", item.Trim().Remove(0, 7).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
				}
				else if (item.Trim().StartsWith("bulan ") || item.Trim().StartsWith("bulan="))
				{
					database.SetParameterValue(commandWrapper, "@Bulan", item.Trim().Remove(0, 5).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
				}
				else if (item.Trim().StartsWith("tahun ") || item.Trim().StartsWith("tahun="))
				{
					database.SetParameterValue(commandWrapper, "@Tahun", item.Trim().Remove(0, 5).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
				}
				else
				{
					// Any condition naming an unknown column, or using an operator other than '=',
					// throws instead of being ignored.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + item);
				}
    		}
			// The reader is closed in the finally block so the connection is released even when
			// Fill or an event handler throws.
			IDataReader reader = null;
			TList<TbLabaRugi> entityList = new TList<TbLabaRugi>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
				if ( transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// The paging window is applied on the client from the full result set, so start
				// and pageLength select rows after they are read.
				Fill(reader, entityList, start, pageLength);
				// The total row count comes from a second result set if the procedure returns one;
				// otherwise count remains -1.
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				
	
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		///	Gets a collection of <see cref="TbLabaRugi"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object..</param>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> object, used in the WHERE clause. To be used for dynamic parameterized queries.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set.</param>
		/// <param name="start">First record number. Pass zero to start with the first record.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <param name="count">The number of rows matching the search.</param>
		/// <returns>Gets a collection of <see cref="TbLabaRugi"/> objects.</returns>
		/// <remarks>
		/// EXEC [TB_LabaRugi_Find_Dynamic] @WhereClause = 'CategoryID > 3',
		///     @Parameters = N'@CategoryID int',
		///     @CategoryID =4
		/// 
		/// Name or number of the parameters, along with the number of parameter values, must conform to the requirements of the parameters
		/// in the WHERE clause. Any parameter without a corresponding value provided in WhereClause will not be used in the query.
		/// 
		/// Parameters may be specified in any order, and parameters may be repeated.
		/// 
		/// </remarks>
		public override TList<TbLabaRugi> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// A null filter collection is treated as "no filters" so the loop below runs zero
			// times.
			SqlFilterParameterCollection filters = null;
			if (parameters == null)
				filters = new SqlFilterParameterCollection();
			else
				filters = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// This overload ignores UseStoredProcedure, and the command is built from the filters,
			// order and paging arguments.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_LabaRugi_Find_Dynamic", typeof(TbLabaRugiColumn), filters, orderBy, start , pageLength);
			
			for (int i = 0; i < filters.Count; i++)
			{
				SqlFilterParameter filter = filters[i];
				
				// Each filter becomes a named input parameter, so the names used in the where
				// clause must match the filter names.
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			TList<TbLabaRugi> entityList = new TList<TbLabaRugi>();
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
				if ( transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// All returned rows are kept because paging was already passed into the command.
				Fill(reader, entityList, 0, int.MaxValue);
				// The default count is the number of rows read; a second result set holding a
				// total overrides it.
				count = entityList.Count;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			
			return  entityList;
		}
		#endregion Find Methods
		
		#region GetAll Methods

		/// <summary>
		///	Retrieves all rows from the data source using a Stored Procedure. 
		/// </summary>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">First record number. Pass zero to start with the first record.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <param name="count">The number of rows in the DataSource.</param>		
		/// <returns>Returns a List of <see cref="TbLabaRugi"/> class.</returns>		
		public override TList<TbLabaRugi> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_LabaRugi_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbLabaRugi> entityList = new TList<TbLabaRugi>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList, start , pageLength);
				
				count = -1;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally 
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			return entityList;
		}
		
		/// <summary>
		///	Retrieves all rows from the data source using a Stored Procedure. 
		/// </summary>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the condition to apply.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set.</param>
		/// <param name="start">First record number. Pass zero to start with the first record.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <param name="count">The number of rows in the DataSource.</param>		
		/// <returns>Returns a List of <see cref="TbLabaRugi"/> class.</returns>		
		public override TList<TbLabaRugi> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_LabaRugi_GetPaged", _useStoredProcedure);

			// For dynamic SQL, the page index token gets a random 8-character suffix so that two
			// paged commands in one batch or session do not share a variable name.
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// The start argument is sent as the page index, not as a row offset, and the server
			// does the paging.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
						
			IDataReader reader = null;
			TList<TbLabaRugi> entityList = new TList<TbLabaRugi>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", entityList));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// The server already returned a single page, so every row is read.
				Fill(reader, entityList, 0, int.MaxValue);
				
				// Without a second result set, count is just the size of this page, not the total.
				count = entityList.Count;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", entityList));
			}
			catch (System.Exception)
			{
				throw;
			}
			finally 
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}	

		#endregion

		#region Get By Index Functions

		/// <summary>
		/// 	Gets rows from the datasource based on the SP_GetByEntryNumNoAkun index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_entryNum"></param>
		/// <param name="_noAkun"></param>
		/// <param name="start">First record number. Pass zero to start with the first record.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <param name="count">The number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the <see cref="TbLabaRugi"/> class.</returns>
		public override TbLabaRugi GetByEntryNumNoAkun(TransactionManager transactionManager, int _entryNum, string _noAkun, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_LabaRugi_GetByEntryNumNoAkun", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, _entryNum);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			
			IDataReader reader = null;
			TList<TbLabaRugi> entityList = new TList<TbLabaRugi>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByEntryNumNoAkun", entityList));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// start and pageLength trim the rows on the client, so a start above zero makes a
				// found row come back as null.
				Fill(reader, entityList, start, pageLength);
				
				count = -1;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByEntryNumNoAkun", entityList));
			}
			finally 
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// return the strong type
			if (entityList.Count == 1) 
			{
				return entityList[0];
			}
			else if (entityList.Count == 0) 
			{
				return null;
			}

			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#region BulkInsert 

		/// <summary>
		/// 	Bulk inserts <see cref="DBtiketTool.Entities.TbLabaRugi"/> object to datasource
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities"><see cref="DBtiketTool.Entities.TbLabaRugi"/> object</param>
		public override void BulkInsert(TransactionManager transactionManager, DBtiketTool.Entities.TList<DBtiketTool.Entities.TbLabaRugi> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// Inside an open transaction the bulk copy has to use that transaction's connection
			// and transaction, or SQL Server would block or reject it. Otherwise it opens its own
			// connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;				
				// CheckConstraints makes the server enforce table constraints during the copy, so
				// a key violation fails the whole WriteToServer call.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds; 360 gives six minutes for large loads.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TB_LabaRugi";
			
			DataTable dataTable = new DataTable();
			
			// The key columns are not nullable, so an entity with a null NoAkun fails when its row
			// is added, before anything is sent.
			DataColumn column1 = dataTable.Columns.Add("EntryNum", typeof(System.Int32)); 
			column1.AllowDBNull = false;			
			DataColumn column2 = dataTable.Columns.Add("NoAkun", typeof(System.String)); 
			column2.AllowDBNull = false;			
			DataColumn column3 = dataTable.Columns.Add("Keterangan", typeof(System.String)); 
			column3.AllowDBNull = true;			
			DataColumn column4 = dataTable.Columns.Add("Debet", typeof(System.Decimal)); 
			column4.AllowDBNull = true;			
			DataColumn column5 = dataTable.Columns.Add("Kredit", typeof(System.Decimal)); 
			column5.AllowDBNull = true;			
			DataColumn column6 = dataTable.Columns.Add("Tanggal", typeof(System.DateTime)); 
			column6.AllowDBNull = true;			
			DataColumn column7 = dataTable.Columns.Add("Bulan", typeof(System.String)); 
			column7.AllowDBNull = true;			
			DataColumn column8 = dataTable.Columns.Add("Tahun", typeof(System.Int32)); 
			column8.AllowDBNull = true;			
						
			bulkCopy.ColumnMappings.Add("EntryNum", "EntryNum");
			bulkCopy.ColumnMappings.Add("NoAkun", "NoAkun");
			bulkCopy.ColumnMappings.Add("Keterangan", "Keterangan");
			bulkCopy.ColumnMappings.Add("Debet", "Debet");
			bulkCopy.ColumnMappings.Add("Kredit", "Kredit");
			bulkCopy.ColumnMappings.Add("Tanggal", "Tanggal");
			bulkCopy.ColumnMappings.Add("Bulan", "Bulan");
			bulkCopy.ColumnMappings.Add("Tahun", "Tahun");
			
			
			// Only entities in the Added state are copied; modified, deleted or unchanged ones are
			// skipped.
			foreach (TbLabaRugi entity in entities)
			{
				if (entity.EntityState != EntityState.Added) 
					continue;

				DataRow row = dataTable.NewRow();			
				row["EntryNum"] = entity.EntryNum;
				row["NoAkun"] = entity.NoAkun;
				row["Keterangan"] = entity.Keterangan;
				// Nullable values are stored as DBNull because a DataRow cannot take a null
				// Nullable<T>.
				row["Debet"] = entity.Debet.HasValue ? (object)entity.Debet : System.DBNull.Value;
				row["Kredit"] = entity.Kredit.HasValue ? (object)entity.Kredit : System.DBNull.Value;
				row["Tanggal"] = entity.Tanggal.HasValue ? (object)entity.Tanggal : System.DBNull.Value;
				row["Bulan"] = entity.Bulan;
				row["Tahun"] = entity.Tahun.HasValue ? (object)entity.Tahun : System.DBNull.Value;
				dataTable.Rows.Add(row);
			}
			
			// Entities are marked clean only after the server accepts the whole batch; if the
			// write throws, all of them keep their Added state.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// The same Added filter is used again so that only the rows just written are accepted.
			foreach (TbLabaRugi entity in entities)
			{
				if (entity.EntityState != EntityState.Added) 
					continue;
				else
					entity.AcceptChanges();
				}
		}
		#endregion
		///<summary>
		///	Inserts a DBtiketTool.Entities.TbLabaRugi object into the datasource using a stored procedure.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbLabaRugi"/> object to insert.</param>
		public override bool Insert(TransactionManager transactionManager, TbLabaRugi entity)
		{
			// Nullable columns are sent as DBNull when empty. Keterangan and Bulan are passed as
			// they are.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_LabaRugi_Insert", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, entity.EntryNum);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, entity.Debet.HasValue ? (object)entity.Debet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, entity.Kredit.HasValue ? (object)entity.Kredit : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal.HasValue ? (object)entity.Tanggal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bulan", DbType.AnsiString, entity.Bulan);
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, entity.Tahun.HasValue ? (object)entity.Tahun : System.DBNull.Value);
			
			int results = 0;
			// The event fires before execution, so handlers can change parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The original key is recorded after the insert so that a later Update can find this
			// row even if EntryNum or NoAkun is edited in the meantime.
			entity.OriginalEntryNum = entity.EntryNum;
			entity.OriginalNoAkun = entity.NoAkun;

				// AcceptChanges runs whatever the affected-row count was, so a failed insert that
				// did not throw still leaves the entity marked clean.
				entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The return value is true when at least one row was inserted.
			return Convert.ToBoolean(results);
		}		
		
		///<summary>
		///	Updates an existing row in the DataSource with the primary key.
		///</summary>
		/// <remarks>
		/// Update an existing row in the DataSource with the primary key.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">DBtiketTool.Entities.TbLabaRugi object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, TbLabaRugi entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_LabaRugi_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, entity.EntryNum);
			// The row is located by the original key values, and the new key values are written.
			// This allows the primary key to be changed.
			database.AddInParameter(commandWrapper, "@OriginalEntryNum", DbType.Int32, entity.OriginalEntryNum);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@OriginalNoAkun", DbType.AnsiString, entity.OriginalNoAkun);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, entity.Debet.HasValue ? (object)entity.Debet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, entity.Kredit.HasValue ? (object)entity.Kredit : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal.HasValue ? (object)entity.Tanggal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bulan", DbType.AnsiString, entity.Bulan);
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, entity.Tahun.HasValue ? (object)entity.Tahun : System.DBNull.Value);
			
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
			
            // The old tracking key can change when the key columns change, so the entity is
            // removed from the cache and its next load is fresh.
            if (DataRepository.Provider.EnableEntityTracking)
            	EntityManager.StopTracking(entity.EntityTrackingKey);
			
			// After the update, the current key becomes the original key that the next Update will
			// match on.
			entity.OriginalEntryNum = entity.EntryNum;
			entity.OriginalNoAkun = entity.NoAkun;

				entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// The result is false when no row had the original key.
			return Convert.ToBoolean(results);
		}
		#endregion
	} // end class
} // end namespace
