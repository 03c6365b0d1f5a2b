#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.Data.SqlClient
{	
	///	<summary>
	///	This class is the Enterprise Library (2.0) version of the SqlProvider class.
	///	This class uses the Microsoft Enterprise Library SQLHelper class to provide data to and from the database.
	///	</summary>
	public abstract class SqlTbAkPostNeracaProviderBase : TbAkPostNeracaProviderBase
	{
		#region Declarations
		
		private	string connectionString;
		private	bool useStoredProcedure;
		private string providerInvariantName;
		
		#endregion
		#region Contructors
		
		/// <summary>
		/// Leaves the connection string, stored-procedure flag and provider name null or false, so
		/// ConnectionString must be set before any data method is called; every method builds its
		/// SqlDatabase from it.
		/// </summary>
		public SqlTbAkPostNeracaProviderBase()
		{
		}
		
		/// <summary>
		/// Stores the three settings as given; nothing is validated here, so a bad connection
		/// string only fails when a method first opens a connection.
		/// </summary>
		public SqlTbAkPostNeracaProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			this.connectionString = connectionString;
			this.useStoredProcedure = useStoredProcedure;
			this.providerInvariantName = providerInvariantName;
		}
		
		#endregion
				
		#region Properties
	
		/// <summary>
		/// Gets or sets the Database connection string.
		/// </summary>
		/// <value>The Database connection string.</value>
		public string ConnectionString 
		{
			get {return connectionString; }
			set {connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to use stored procedures or inline parameterized sql strings.
		/// </summary>
		/// <value>
		///		<c>true</c> if we use stored procedures; otherwise, <c>false</c>.
		/// </value>
		public bool UseStoredProcedure
		{
			get { return this.useStoredProcedure; }
			set { this.useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the provider invariant name which helps determine the SQL syntax 
		/// to use when building SQL strings.
		/// </summary>
		/// <value>The provider invariant name.</value>
		public string ProviderInvariantName
		{
			get { return this.providerInvariantName; }
			set { this.providerInvariantName = value; }
		}
		
		#endregion
		
		
		/// <summary>
		/// Deletes by the primary key NoAkun. Returns false when no row was affected, and true for
		/// any non-zero count. With a transaction manager the statement runs on its transaction;
		/// otherwise it runs on its own connection.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, string _noAkun)
		{
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(this.connectionString);
			
			// Create command wrapper using the stored procedure name and connection string
	        DbCommand sqlCommand = DBtiketTool.Data.SqlClient.StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostNeraca_Delete", UseStoredProcedure);
	 	
	
			// Set command parameters accoring to filter query
			database.AddInParameter(sqlCommand, "@NoAkun", DbType.AnsiString, _noAkun);

			
			// Fire the OnDataRequesting event
			this.OnDataRequesting(new CommandEventArgs(sqlCommand, "Delete"));
			
            int results = 0;
            string entityKey;
            
			// Execute command wrapper
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, sqlCommand);				
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, sqlCommand);
			}
			
			
			// Remove the Cached Entity identified by key
			if (DataRepository.Provider.EnableEntityTracking)
			{			
			// The tracking key is built from the entity type plus the key value, so it matches the
			// key under which a loaded TbAkPostNeraca with this NoAkun was tracked. The entity
			// stops being tracked even when zero rows were deleted.
			entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbAkPostNeraca
			), _noAkun);
			EntityManager.StopTracking(entityKey);
			}
			
			
			// Fire the OnDataRequested event
			this.OnDataRequested(new CommandEventArgs(sqlCommand, "Delete"));
			
            // Zero affected rows means no row had this NoAkun, and the call returns before
            // OnDataRequested has any later work to affect. The event has already fired by this
            // point.
            if ((results == 0))
            {
                return false;
            }
            
            sqlCommand = null;

			// return true if no exception
			return Convert.ToBoolean(results);
		}
		
		
		/// <summary>
		/// Find all rows in the data source.
		/// </summary>
		/// <remarks>
		/// Returns all rows from the table that match the search criteria, using the where parameter.
		/// </remarks>
		/// <param name="transactionManager">To run inside a transaction, otherwise pass null</param>
		/// <param name="whereClause">
		///The <see cref="System.String"/> instance that contains the search criteria that will be used in the request. 
		///</param>
		/// <param name="start">The row number to start from. Used in conjunction with the pagelength to return a subset of records. Number is zero based - i.e. zero would be the first record</param>
		/// <param name="pageLength">The maximum number of records to return in the current query</param>
		/// <param name="count">The total number of records</param>
		/// <returns>A strong typed <see cref="TList"/> of the class succesfully found, otherwise null.</returns>
		/// <exception cref="ArgumentException">If an invalid where clause is passed</exception>
		public override TList<TbAkPostNeraca> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// -1 is the count returned when the procedure gives no second result set, and also
			// when the early semicolon exit below is taken.
			count = -1;
			
			// A where clause containing a semicolon is never sent to the database. The caller gets
			// an empty list and count stays -1, with no events fired.
			if(whereClause.IndexOf(";") > -1) return new TList<TbAkPostNeraca>();
			
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(this.connectionString);
			
			// Create command wrapper using the stored procedure name and connection string
	        DbCommand sqlCommand = DBtiketTool.Data.SqlClient.StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostNeraca_Find", UseStoredProcedure);
	        
	 		// Flag trying to use OR statement
			bool searchUsingOR = false;
			
	 		// Check for an OR statement
			if(whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			
            // Every column parameter below is first added as DBNull. The loop then overwrites only
            // the columns named in the clause, so unnamed columns reach the procedure as NULL.
            database.AddInParameter(sqlCommand, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
		
			
			
			// Set the default values using old style value tokens since we're using a dynamic SP with optional parameters
			database.AddInParameter(sqlCommand, "@NoAkun", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(sqlCommand, "@Nama", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(sqlCommand, "@DebetKmrn", DbType.Currency, DBNull.Value);
			database.AddInParameter(sqlCommand, "@KreditKmrn", DbType.Currency, DBNull.Value);
			database.AddInParameter(sqlCommand, "@DebetSkrng", DbType.Currency, DBNull.Value);
			database.AddInParameter(sqlCommand, "@KreditSkrrng", DbType.Currency, DBNull.Value);
			database.AddInParameter(sqlCommand, "@SaldoNorma", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(sqlCommand, "@Kategori", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(sqlCommand, "@SubKategori", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(sqlCommand, "@Info", DbType.AnsiString, DBNull.Value);

			
			// Format dynamic where clause
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			// Parse out dynamic parameters
			string[] args = whereClause.ToLower().Split('|');
			// TrimStart with "=" strips the equals sign after the column name. Trim with "'"
			// strips the quotes around the value. Example: "noakun = '1101'" becomes "1101".
			char[] equalsTrimChars = "=".ToCharArray();
			char[] apostTrimChars = "'".ToCharArray();

			
			// Each piece must start with a known lowercase column name followed by a space or "=".
			// Any other piece throws ArgumentException. An empty piece also throws, for example
			// one left by a trailing " AND ".
			foreach(string value in args)
			{
				// The whole clause was lowercased before splitting, so the values passed to the
				// parameters are lowercase too. Each Remove count equals the length of its column
				// name: 6 for "noakun", 4 for "nama", 10 for "kreditkmrn", 12 for "kreditskrrng".
				// Renaming a column means changing both the prefix and the count.
				if(value.Trim().StartsWith("noakun ") || value.Trim().StartsWith("noakun="))
				{
					// Remove possible leading spaces left from split (if surrounded by apost, spaces will not be caught by main string split)
					
					database.SetParameterValue(sqlCommand, "@NoAkun", value.Trim().Remove(0,6).Trim().TrimStart(equalsTrimChars).Trim().Trim(apostTrimChars));					
				}
				else
				if(value.Trim().StartsWith("nama ") || value.Trim().StartsWith("nama="))
				{
					// Remove possible leading spaces left from split (if surrounded by apost, spaces will not be caught by main string split)
					
					database.SetParameterValue(sqlCommand, "@Nama", value.Trim().Remove(0,4).Trim().TrimStart(equalsTrimChars).Trim().Trim(apostTrimChars));					
				}
				else
				if(value.Trim().StartsWith("debetkmrn ") || value.Trim().StartsWith("debetkmrn="))
				{
					// Remove possible leading spaces left from split (if surrounded by apost, spaces will not be caught by main string split)
					
					database.SetParameterValue(sqlCommand, "@DebetKmrn", value.Trim().Remove(0,9).Trim().TrimStart(equalsTrimChars).Trim().Trim(apostTrimChars));					
				}
				else
				if(value.Trim().StartsWith("kreditkmrn ") || value.Trim().StartsWith("kreditkmrn="))
				{
					// Remove possible leading spaces left from split (if surrounded by apost, spaces will not be caught by main string split)
					
					database.SetParameterValue(sqlCommand, "@KreditKmrn", value.Trim().Remove(0,10).Trim().TrimStart(equalsTrimChars).Trim().Trim(apostTrimChars));					
				}
				else
				if(value.Trim().StartsWith("debetskrng ") || value.Trim().StartsWith("debetskrng="))
				{
					// Remove possible leading spaces left from split (if surrounded by apost, spaces will not be caught by main string split)
					
					database.SetParameterValue(sqlCommand, "@DebetSkrng", value.Trim().Remove(0,10).Trim().TrimStart(equalsTrimChars).Trim().Trim(apostTrimChars));					
				}
				else
				if(value.Trim().StartsWith("kreditskrrng ") || value.Trim().StartsWith("kreditskrrng="))
				{
					// Remove possible leading spaces left from split (if surrounded by apost, spaces will not be caught by main string split)
					
					database.SetParameterValue(sqlCommand, "@KreditSkrrng", value.Trim().Remove(0,12).Trim().TrimStart(equalsTrimChars).Trim().Trim(apostTrimChars));					
				}
				else
				if(value.Trim().StartsWith("saldonorma ") || value.Trim().StartsWith("saldonorma="))
				{
					// Remove possible leading spaces left from split (if surrounded by apost, spaces will not be caught by main string split)
					
					database.SetParameterValue(sqlCommand, "@SaldoNorma", value.Trim().Remove(0,10).Trim().TrimStart(equalsTrimChars).Trim().Trim(apostTrimChars));					
				}
				else
				if(value.Trim().StartsWith("kategori ") || value.Trim().StartsWith("kategori="))
				{
					// Remove possible leading spaces left from split (if surrounded by apost, spaces will not be caught by main string split)
					
					database.SetParameterValue(sqlCommand, "@Kategori", value.Trim().Remove(0,8).Trim().TrimStart(equalsTrimChars).Trim().Trim(apostTrimChars));					
				}
				else
				if(value.Trim().StartsWith("subkategori ") || value.Trim().StartsWith("subkategori="))
				{
					// Remove possible leading spaces left from split (if surrounded by apost, spaces will not be caught by main string split)
					
					database.SetParameterValue(sqlCommand, "@SubKategori", value.Trim().Remove(0,11).Trim().TrimStart(equalsTrimChars).Trim().Trim(apostTrimChars));					
				}
				else
				if(value.Trim().StartsWith("info ") || value.Trim().StartsWith("info="))
				{
					// Remove possible leading spaces left from split (if surrounded by apost, spaces will not be caught by main string split)
					
					database.SetParameterValue(sqlCommand, "@Info", value.Trim().Remove(0,4).Trim().TrimStart(equalsTrimChars).Trim().Trim(apostTrimChars));					
				}
				else
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + value);
			}	
				
			// Declared outside try so the finally block can close a reader that was opened before
			// an exception.
			IDataReader reader = null;
			
			TList<TbAkPostNeraca> tmpList = new TList<TbAkPostNeraca>();
			
			try
			{
				// Fire the OnDataRequesting event
				this.OnDataRequesting(new CommandEventArgs(sqlCommand, "Find", tmpList));
				
				// Execute reader
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, sqlCommand);					
				}
				else
				{
					reader = Utility.ExecuteReader(database, sqlCommand);
				}

				// This procedure returns every match, so paging happens in Fill while reading.
				// Rows before start are skipped and at most pageLength rows are kept. For example,
				// start 20 and pageLength 10 keep matches 21 to 30.
				Fill(reader, tmpList, start, pageLength);
				
				// An optional second result set holds the total row count in its first column.
				// Without one, count stays -1.
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
			
				// Fire the OnDataRequesting event
				this.OnDataRequested(new CommandEventArgs(sqlCommand, "Find", tmpList));
			}
			finally
			{
				// Closing the reader in finally releases the connection even when Fill or an event
				// handler throws.
				if (reader!= null) reader.Close();
				sqlCommand = null;
			}
			
			return tmpList;

		}
		
		
		/// <summary>
		/// Finds rows in the datasource.
		/// </summary>
		/// <remarks>
		/// Returns all rows from the table that match the search criteria, using the where parameter.
		/// This overload is being used by the IntelliFilter API to extract where clauses.
		/// </remarks>
		/// <param name="transactionManager">To run inside a transaction, otherwise pass null.</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">
		///	A string containing the ORDER BY SQL clause, without the actual "ORDER BY" syntax. 
		///	If so desired, the right SQL syntax may also be included after the ORDER BY clause.
		///	Examples: <c>"FirstName ASC, LastName DESC"</c> or <c>"FirstName ASC, LastName DESC OPTION (loop join, force order)"</c>
		/// </param>
		/// <param name="start">The row number to start from. Used in conjunction with the pagelength to return a subset of records. Number is zero based - i.e. zero would be the first record</param>
		/// <param name="pageLength">The maximum number of records to return in the current query</param>
		/// <param name="count">The total number of records. Note that this value gets set by Find method.</param>
		/// <returns>A <see cref="TList"/> of the entity.</returns>
		public override TList<TbAkPostNeraca> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// A null collection is replaced by an empty one, so the dynamic procedure is called
			// with no filter parameters.
			SqlFilterParameterCollection myParams = null;
			
			if(parameters == null)
				myParams = new SqlFilterParameterCollection();
			else
				myParams = parameters.GetParameters();
				
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(this.connectionString);
			
			// Create command wrapper using the stored procedure name and connection string
	        DbCommand sqlCommand = DBtiketTool.Data.SqlClient.StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostNeraca_Find_Dynamic", typeof(TbAkPostNeracaColumn), myParams, orderBy, start , pageLength);
		
			// Add parameters in th collection
			 for (int j = 0; j < myParams.Count; j++)
			 {
				database.AddInParameter(sqlCommand, myParams[j].Name, myParams[j].DbType, myParams[j].GetValue());
			 }
			
            
			IDataReader reader = null;
			
			TList<TbAkPostNeraca> tmpList = new TList<TbAkPostNeraca>();
			
			try
			{
				// Fire the OnDataRequesting event
				this.OnDataRequesting(new CommandEventArgs(sqlCommand, "Find", tmpList));
				
				// Execute reader
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, sqlCommand);					
				}
				else
				{
					reader = Utility.ExecuteReader(database, sqlCommand);
				}
				
				// Paging was already passed to the command, so every row returned is kept. count
				// falls back to the number of rows read when no total is returned.
				Fill(reader, tmpList, 0, int.MaxValue);
				count = tmpList.Count;
												
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
			
				// Fire the OnDataRequested event
				this.OnDataRequested(new CommandEventArgs(sqlCommand, "Find", tmpList));
			}
			finally
			{
				if (reader!= null) reader.Close();
				sqlCommand = null;
			}		

			return tmpList;
		}
		
		
		/// <summary>
		/// Gets All rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <returns>A <see cref="TList"/> of <see cref="TbAkPostNeraca"/> class.</returns>
		public override TList<TbAkPostNeraca> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(this.connectionString);
			
			// Create command wrapper using the stored procedure name and connection string
	        DbCommand sqlCommand = DBtiketTool.Data.SqlClient.StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostNeraca_Get_List", UseStoredProcedure);
                                               
			// Declared outside try so the finally block can always close it.
			IDataReader reader = null;	
            
            TList<TbAkPostNeraca> tmpList = new TList<TbAkPostNeraca>();
                             
			try
			{
				// Fire the OnDataRequesting event
				this.OnDataRequesting(new CommandEventArgs(sqlCommand, "GetAll", tmpList));
    	
				// Execute reader
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, sqlCommand);					
				}
				else
				{
					reader = Utility.ExecuteReader(database, sqlCommand);
				}
				
				// Get_List takes no paging arguments, so start and pageLength are applied while
				// reading, as in Find.
				Fill(reader, tmpList, start, pageLength);
				// Set after Fill so that count is assigned even if no total follows. It stays -1
				// when there is no second result set.
				count = -1;
												
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
			
				// Fire the OnDataRequested evenet
				this.OnDataRequested(new CommandEventArgs(sqlCommand, "GetAll", tmpList));
			}
			finally
			{
				if (reader!= null) reader.Close();
				sqlCommand = null;
			}
			
			return tmpList;
		}
		
		
		/// <summary>
		/// Gets paged rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="TList"/> of <see cref="TbAkPostNeraca"/> class.</returns>
		public override TList<TbAkPostNeraca> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(this.connectionString);
			
			// Create command wrapper using the stored procedure name and connection string
	        DbCommand sqlCommand = DBtiketTool.Data.SqlClient.StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostNeraca_GetPaged", UseStoredProcedure);
			
			//*******************************************************************************************
			if(sqlCommand.CommandType == CommandType.Text && sqlCommand.CommandText != null)
			{
				// Only text commands are rewritten. Each call gets a PAGE_INDEX token with its own
				// suffix of the first 8 hex characters of a new Guid, for example PAGE_INDEX plus
				// "3f2a9c1d". Stored-procedure commands are left unchanged.
				sqlCommand.CommandText = sqlCommand.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			//*******************************************************************************************
			
			database.AddInParameter(sqlCommand, "@WhereClause", DbType.String, whereClause);
			
			database.AddInParameter(sqlCommand, "@OrderBy", DbType.String, orderBy);

			// start is passed as the procedure's page index and pageLength as its page size, so
			// the rows come back already paged. Their exact meaning is defined by the procedure.
			database.AddInParameter(sqlCommand, "@PageIndex", DbType.Int32, start);
			
			database.AddInParameter(sqlCommand, "@PageSize", DbType.Int32, pageLength);
					                        
			IDataReader reader = null;
			
			TList<TbAkPostNeraca> tmpList = new TList<TbAkPostNeraca>();
			
			try
			{
				// Fire the OnDataRequesting event
				this.OnDataRequesting(new CommandEventArgs(sqlCommand, "GetPaged", tmpList));
				
				// Execute reader
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, sqlCommand);					
				}
				else
				{
					reader = Utility.ExecuteReader(database, sqlCommand);
				}
				
				// The procedure has already paged the rows, so all returned rows are kept. Passing
				// start here as well would skip rows twice.
				Fill(reader, tmpList, 0, int.MaxValue);
				count = tmpList.Count;
												
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
			
				// Fire the OnDataRequested event
				this.OnDataRequested(new CommandEventArgs(sqlCommand, "GetPaged", tmpList));
			}
			catch(Exception)
			{
				// Rethrowing with throw; keeps the original stack trace. The finally block below
				// still closes the reader.
				throw;
			}
			finally
			{
				if (reader!= null) reader.Close();
				sqlCommand = null;
			}

			return tmpList;
		}

		

		/// <summary>
		/// 	Gets rows from the datasource based on the NoAkun index.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="_noAkun"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="TbAkPostNeraca"/> class.</returns>
		public override TbAkPostNeraca GetByNoAkun(TransactionManager transactionManager, System.String _noAkun, int start, int pageLength, out int count)
		{
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(this.connectionString);
			
			// Create command wrapper using the stored procedure name and connection string
	        DbCommand sqlCommand = DBtiketTool.Data.SqlClient.StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostNeraca_GetByNoAkun", UseStoredProcedure);
		
			// Set command parameters accoring to filter query
			database.AddInParameter(sqlCommand, "@NoAkun", DbType.AnsiString, _noAkun);

			
			IDataReader reader = null;
			
			TList<TbAkPostNeraca> tmpList = new TList<TbAkPostNeraca>();
			
			try
			{
				// Fire the OnDataRequesting event
				this.OnDataRequesting(new CommandEventArgs(sqlCommand, "GetByNoAkun", tmpList));
				
				// Execute reader
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, sqlCommand);					
				}
				else
				{
					reader = Utility.ExecuteReader(database, sqlCommand);
				}
				
				// NoAkun is unique, so with start 0 at most one row is expected. A start greater
				// than 0 would make Fill skip that row, and the method would return null.
				Fill(reader, tmpList, start, pageLength);
				count = -1;
												
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
			
				// Fire the OnDataRequested event
				this.OnDataRequested(new CommandEventArgs(sqlCommand, "GetByNoAkun", tmpList));
			}
			finally
			{
				if (reader!= null) reader.Close();
				sqlCommand = null;
			}	

			// Exactly one row returns the entity and no rows returns null. More than one row means
			// the data breaks the uniqueness of NoAkun, so the method throws instead of picking
			// one.
			if (tmpList.Count == 1)
			{
			   return tmpList[0];
			}
			else if (tmpList.Count == 0)
			{
			   return null;
			}
			else	// SHOULD NOT BE, SINCE THIS IS A UNIQUE INDEX
			{
			   throw new DataException("Cannot find the unique instance of the class.");
			}
			
			
		}
		
	
		
		

		#region Insert Methods
				
		#region Bulk Insert
		
		/// <summary>
		/// Writes only entities whose state is Added, in one SqlBulkCopy batch. CheckConstraints
		/// makes the server enforce check constraints during the copy. The stored-procedure insert
		/// path and the OnDataRequesting/OnDataRequested events are bypassed.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbAkPostNeraca> entities)
        {
            SqlBulkCopy bulkCopy = null;
            
            // The bulk copy joins the caller's transaction only when the manager is open. A closed
            // or null manager uses a separate connection built from the connection string, so
            // those rows commit independently.
            if (transactionManager != null && transactionManager.IsOpen) 
            {
                SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
                
                bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
            }
            else
            {
                bulkCopy = new SqlBulkCopy(this.connectionString, SqlBulkCopyOptions.CheckConstraints);
            }
            
            // Timeout in seconds, so a single WriteToServer call may run up to six minutes before
            // failing.
            bulkCopy.BulkCopyTimeout = 360;
            
            // The table name is written here directly, not through the stored procedures, so the
            // caller's database login needs insert rights on TB_AK_PostNeraca itself.
            bulkCopy.DestinationTableName = "TB_AK_PostNeraca";
            
            DataTable dataTable = new DataTable();
            
            // Must Map the SKey otherwise SqlBulkCopy will think they should be the same.
            DataColumn c = null;
            // NoAkun is the key and must not be null. A row without one fails when it is added to
            // the DataTable, before anything is sent.
            c = dataTable.Columns.Add("NoAkun", typeof(System.String));
		c.AllowDBNull = false;
		
		
		c = dataTable.Columns.Add("Nama", typeof(System.String));
		c.AllowDBNull = true;
		
		
		c = dataTable.Columns.Add("DebetKmrn", typeof(System.Decimal));
		c.AllowDBNull = true;
		
		
		c = dataTable.Columns.Add("KreditKmrn", typeof(System.Decimal));
		c.AllowDBNull = true;
		
		
		c = dataTable.Columns.Add("DebetSkrng", typeof(System.Decimal));
		c.AllowDBNull = true;
		
		
		c = dataTable.Columns.Add("KreditSkrrng", typeof(System.Decimal));
		c.AllowDBNull = true;
		
		
		c = dataTable.Columns.Add("SaldoNorma", typeof(System.String));
		c.AllowDBNull = true;
		
		
		c = dataTable.Columns.Add("Kategori", typeof(System.String));
		c.AllowDBNull = true;
		
		
		c = dataTable.Columns.Add("SubKategori", typeof(System.String));
		c.AllowDBNull = true;
		
		
		// The lowercase "info" must match both the mapping below and the destination column name.
		// The entity property is Info, but the table column is info.
		c = dataTable.Columns.Add("info", typeof(System.String));
		c.AllowDBNull = true;
		
		
            
            // Set the Column Mapping.
            bulkCopy.ColumnMappings.Add("NoAkun", "NoAkun");
			
				
			// Each mapping pairs a DataTable column with a destination column by name, so column
			// order in the table does not matter, but every name must exist on both sides.
			bulkCopy.ColumnMappings.Add("Nama", "Nama");
			
				
			bulkCopy.ColumnMappings.Add("DebetKmrn", "DebetKmrn");
			
				
			bulkCopy.ColumnMappings.Add("KreditKmrn", "KreditKmrn");
			
				
			bulkCopy.ColumnMappings.Add("DebetSkrng", "DebetSkrng");
			
				
			bulkCopy.ColumnMappings.Add("KreditSkrrng", "KreditSkrrng");
			
				
			bulkCopy.ColumnMappings.Add("SaldoNorma", "SaldoNorma");
			
				
			bulkCopy.ColumnMappings.Add("Kategori", "Kategori");
			
				
			bulkCopy.ColumnMappings.Add("SubKategori", "SubKategori");
			
				
			bulkCopy.ColumnMappings.Add("info", "info");
			
			
            
            // Entities in any other state are silently left out, so unchanged, modified and
            // deleted items in the list are not written.
            foreach(TbAkPostNeraca entity in entities)
            {
                // Only insert those items that need to be inserted, not the entire TList
                // that may potentially contain Entities that were not changed at all.
                if (entity.EntityState == EntityState.Added)
                {
                    DataRow row = dataTable.NewRow();
                    
                    row["NoAkun"] = entity.NoAkun;
                    row["Nama"] = entity.Nama;
                    
                    // Nullable decimals are converted to DBNull explicitly because the DataRow
                    // cannot store a C# null.
                    if (entity.DebetKmrn.HasValue)
                    row["DebetKmrn"] = entity.DebetKmrn;
                    else
                    row["DebetKmrn"] = System.DBNull.Value;
                    
                    
                    if (entity.KreditKmrn.HasValue)
                    row["KreditKmrn"] = entity.KreditKmrn;
                    else
                    row["KreditKmrn"] = System.DBNull.Value;
                    
                    
                    if (entity.DebetSkrng.HasValue)
                    row["DebetSkrng"] = entity.DebetSkrng;
                    else
                    row["DebetSkrng"] = System.DBNull.Value;
                    
                    
                    if (entity.KreditSkrrng.HasValue)
                    row["KreditSkrrng"] = entity.KreditSkrrng;
                    else
                    row["KreditSkrrng"] = System.DBNull.Value;
                    
                    row["SaldoNorma"] = entity.SaldoNorma;
                    row["Kategori"] = entity.Kategori;
                    row["SubKategori"] = entity.SubKategori;
                    row["info"] = entity.Info;
                    dataTable.Rows.Add(row);
                }
            }
            
            // All Added rows are sent in one call. If it throws, no entity has been accepted, so
            // all of them keep the Added state and can be retried.
            try
            {
                bulkCopy.WriteToServer(dataTable);
            }
            finally
            {
                bulkCopy.Close();
            }
            
            // Accept all changes made to the collection of TList itself
            // Note that this will not set any property on the items in the TList
            // meaning calling EndEdit will not happen on the item.
            
            // Basically loop though all the items an determine what changed and respectively
            // call AcceptChanges/EndEdit on the individual item itself.
            foreach(TbAkPostNeraca entity in entities)
            {
                // Only call AcceptChanges for those items that were added by the BulkCopy operation
                if (entity.EntityState == EntityState.Added)
                {
                    entity.AcceptChanges();
                }
            }
        }
        
        #endregion		
	
	
		/// <summary>
		/// Inserts a DBtiketTool.Entities.TbAkPostNeraca object
		/// </summary>
		/// <remarks>
		/// Inserts a DBtiketTool.Entities.TbAkPostNeraca object using a Sql Parameterized call.
		/// </remarks>
		/// <param name="entity">DBtiketTool.Entities.TbAkPostNeraca object to insert.</param>
		public override bool Insert(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPostNeraca entity)
		{
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(this.connectionString);
			
			// Create command wrapper using the stored procedure name and connection string
	        DbCommand sqlCommand = DBtiketTool.Data.SqlClient.StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostNeraca_Insert", UseStoredProcedure);
	
	
			// map the properties to the sql parameters
		
			database.AddInParameter(sqlCommand, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			
			
		
			database.AddInParameter(sqlCommand, "@Nama", DbType.AnsiString, entity.Nama);
			
			
		
			// Money columns use DbType.Currency. A missing value becomes DBNull because the
			// nullable is tested with HasValue.
			database.AddInParameter(sqlCommand, "@DebetKmrn", DbType.Currency, (entity.DebetKmrn.HasValue ? (object) entity.DebetKmrn : System.DBNull.Value));
			
			
		
			database.AddInParameter(sqlCommand, "@KreditKmrn", DbType.Currency, (entity.KreditKmrn.HasValue ? (object) entity.KreditKmrn : System.DBNull.Value));
			
			
		
			database.AddInParameter(sqlCommand, "@DebetSkrng", DbType.Currency, (entity.DebetSkrng.HasValue ? (object) entity.DebetSkrng : System.DBNull.Value));
			
			
		
			database.AddInParameter(sqlCommand, "@KreditSkrrng", DbType.Currency, (entity.KreditSkrrng.HasValue ? (object) entity.KreditSkrrng : System.DBNull.Value));
			
			
		
			database.AddInParameter(sqlCommand, "@SaldoNorma", DbType.AnsiString, entity.SaldoNorma);
			
			
		
			database.AddInParameter(sqlCommand, "@Kategori", DbType.AnsiString, entity.Kategori);
			
			
		
			database.AddInParameter(sqlCommand, "@SubKategori", DbType.AnsiString, entity.SubKategori);
			
			
		
			database.AddInParameter(sqlCommand, "@Info", DbType.AnsiString, entity.Info);
			
			
		    
		    
			int results = 0;
			
			// Fire the OnDataRequesting event
			this.OnDataRequesting(new CommandEventArgs(sqlCommand, "Insert", entity));
			
			// Execute the sql
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, sqlCommand);				
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, sqlCommand);
			}
			
			// Storing the new key as the original means a later Update finds this row by the
			// NoAkun it was inserted with.
			entity.OriginalNoAkun = entity.NoAkun;
			
			// Marks the entity unchanged after the command returns. If ExecuteNonQuery throws,
			// this is skipped and the entity keeps its pending state.
			entity.AcceptChanges();
			
			// FireOnDataRequested event		       
			this.OnDataRequested(new CommandEventArgs(sqlCommand, "Insert", entity));
			// Any non-zero row count gives true and zero gives false.
			return Convert.ToBoolean(results);
		}	
		#endregion
		#region Update Methods

		/// <summary>
		/// Updates an record into table 'TB_AK_PostNeraca'.
		/// </summary>
		/// <param name="entity">DBtiketTool.Entities.TbAkPostNeraca object to update.</param>
		/// <returns>A boolean <c>true</c> indicating success or failure.</returns>
		public override bool Update(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPostNeraca entity)
		{
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(this.connectionString);
			
			// Create command wrapper using the stored procedure name and connection string
	        DbCommand sqlCommand = DBtiketTool.Data.SqlClient.StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostNeraca_Update", UseStoredProcedure);
			
			// map the properties to the sql parameters
			
			database.AddInParameter(sqlCommand, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			
			// The row is located by OriginalNoAkun while NoAkun carries the new value, so this
			// lets the primary key itself be changed in one update.
			database.AddInParameter(sqlCommand, "@OriginalNoAkun", DbType.AnsiString, entity.OriginalNoAkun);
			
			database.AddInParameter(sqlCommand, "@Nama", DbType.AnsiString, entity.Nama);
			
			database.AddInParameter(sqlCommand, "@DebetKmrn", DbType.Currency, (entity.DebetKmrn.HasValue ? (object) entity.DebetKmrn : System.DBNull.Value));
			
			database.AddInParameter(sqlCommand, "@KreditKmrn", DbType.Currency, (entity.KreditKmrn.HasValue ? (object) entity.KreditKmrn : System.DBNull.Value));
			
			database.AddInParameter(sqlCommand, "@DebetSkrng", DbType.Currency, (entity.DebetSkrng.HasValue ? (object) entity.DebetSkrng : System.DBNull.Value));
			
			database.AddInParameter(sqlCommand, "@KreditSkrrng", DbType.Currency, (entity.KreditSkrrng.HasValue ? (object) entity.KreditSkrrng : System.DBNull.Value));
			
			database.AddInParameter(sqlCommand, "@SaldoNorma", DbType.AnsiString, entity.SaldoNorma);
			
			database.AddInParameter(sqlCommand, "@Kategori", DbType.AnsiString, entity.Kategori);
			
			database.AddInParameter(sqlCommand, "@SubKategori", DbType.AnsiString, entity.SubKategori);
			
			database.AddInParameter(sqlCommand, "@Info", DbType.AnsiString, entity.Info);
			
				
			// An exception from the command leaves OriginalNoAkun and the entity state unchanged,
			// so the same entity can be updated again.
			int results = 0;
			
            // Fire the OnDataRequesting event
            this.OnDataRequesting(new CommandEventArgs(sqlCommand, "Update", entity));

			
			
			if(transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, sqlCommand);								
			else
				results = Utility.ExecuteNonQuery(database, sqlCommand);
						
			// The updated entity is removed from tracking, so a later load of this key reads the
			// row again instead of returning the tracked instance.
			if (DataRepository.Provider.EnableEntityTracking)
			{			
				// Thow caching off at this point, but anything loaded here can be cached
				EntityManager.StopTracking(entity.EntityTrackingKey);
				
			}
			// prepare for a new Update, if ncessary
			entity.OriginalNoAkun = entity.NoAkun;
			
			entity.AcceptChanges();
            this.OnDataRequested(new CommandEventArgs(sqlCommand, "Update", entity));		
			// Zero affected rows, for example when no row had OriginalNoAkun, returns false even
			// though the entity has already been accepted.
			return Convert.ToBoolean(results);
		}
		
		
		#endregion
	}
}
