#region Using Directives

using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.Data.SqlClient
{	
	///<summary>
	/// This class is the Sql data access implementation Base class
	/// for data access that uses the Microsoft Data Access Application Block (avaiable from msdn.microsoft.com). 
	///</summary>
	public abstract class SqlTbAkPostLabaRugiProviderBase : TbAkPostLabaRugiProviderBase
	{
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbAkPostLabaRugiProviderBase"/> class.
		/// </summary>
		public SqlTbAkPostLabaRugiProviderBase()
		{
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbAkPostLabaRugiProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The database connection string.</param>
		/// <param name="useStoredProcedure">Whether to use stored procedure or text command.</param>
		/// <param name="providerInvariantName">The database provider invariant name.</param>
		public SqlTbAkPostLabaRugiProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
	

		/// <summary>
		/// Gets the database connection string.
		/// </summary>
		/// <remarks>Connection string is in the form "Server=localhost;Database=Northwind;Uid=myUsername;Pwd=myPassword"</remarks>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets whether to use stored procedure or text command.
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
        /// Gets or sets the database provider invariant name (this implementation assumes System.Data.SqlClient).
		/// </summary>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
			
		#region Standard SqlTbAkPostLabaRugiProviderBase Helper Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _noAkun)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostLabaRugi_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0; 
			string cacheKey;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else 
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Only a deleted entity's cache entry is dropped, keyed by the type and NoAkun, and
			// this is done even when no row was deleted.
			if(DataRepository.Provider.EnableEntityTracking)
			{
				cacheKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbAkPostLabaRugi), _noAkun);
				EntityManager.StopTracking(cacheKey);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			commandWrapper = null;
			// Zero affected rows, for instance an unknown NoAkun, returns false; any other count
			// returns true.
			if(results == 0)
			{
				return false;
			}
			
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// Finds rows in the DataSource that match the specified where clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The criteria for the select operation. Cannot contains statement separator ';'.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. The total number of rows in the database that match the filter.</param>
		/// <remarks>
		/// Operators must be capitalized (OR, AND)
		/// String values must be surrounded by single quotes: 'string_value'
		/// Columns/Values are separated by spaces
		/// Available Columns: NoAkun, Nama, NamaKategori, Debet, Kredit, SaldoNormal, Info, Kategori
		/// </remarks>
		/// <returns>Returns a typed collection of TbAkPostLabaRugi objects.</returns>
		public override TList<TbAkPostLabaRugi> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A semicolon anywhere in the clause returns an empty list before any database call,
			// leaving count at -1; an empty list here does not mean no rows matched.
			if (whereClause.IndexOf(";") > -1) return new TList<TbAkPostLabaRugi>(); //NO SQL INJECTION ALLOWED
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostLabaRugi_Find", _useStoredProcedure);
			bool bSearchOperator = false;
			// Only a space-delimited, uppercase " OR " switches the procedure to OR matching, and
			// the check is for the whole clause, so mixing AND and OR still gives a single OR
			// search. The test is > 0 rather than > -1, so an OR at index 0 is not counted.
			if (whereClause.IndexOf(" OR ") > 0)
			{
				bSearchOperator = true;
			}
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean,  bSearchOperator);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@NamaKategori", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, DBNull.Value);
			database.AddInParameter(commandWrapper, "@SaldoNormal", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Info", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kategori", DbType.AnsiString, DBNull.Value);
			
			// Both connectors become one separator before lowercasing, so "AND" and "OR" must be
			// uppercase to split; a lowercase "and" stays inside a clause and ends up in the
			// parameter value.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
	
			// Lowercasing applies to the values too, so 'ABC' is sent as "abc"; any case
			// sensitivity in the matching is up to the procedure.
			foreach (string clause in whereClause.ToLower().Split('|'))
			{
				// The column name must be followed by a space or '=', so "noakun LIKE 'x'" passes
				// as a prefix match but the operator text is kept in the value.
				if (clause.Trim().StartsWith("noakun ") || clause.Trim().StartsWith("noakun="))
				{
					// Remove(0,6) drops the column name, then the '=' and the quotes are trimmed:
					// "noakun = '4100'" becomes "4100". Each branch's count must equal its column
					// name's length.
					database.SetParameterValue(commandWrapper, "@NoAkun", clause.Trim().Remove(0,6).Trim().TrimStart('=').Trim().Trim('\''));
				}
				
				else if (clause.Trim().StartsWith("nama ") || clause.Trim().StartsWith("nama="))
				{
					database.SetParameterValue(commandWrapper, "@Nama", clause.Trim().Remove(0,4).Trim().TrimStart('=').Trim().Trim('\''));
				}
				
				else if (clause.Trim().StartsWith("namakategori ") || clause.Trim().StartsWith("namakategori="))
				{
					database.SetParameterValue(commandWrapper, "@NamaKategori", clause.Trim().Remove(0,12).Trim().TrimStart('=').Trim().Trim('\''));
				}
				
				else if (clause.Trim().StartsWith("debet ") || clause.Trim().StartsWith("debet="))
				{
					// The text is passed unconverted into a Currency parameter, so a value that
					// cannot be read as a number fails when the command runs, not here.
					database.SetParameterValue(commandWrapper, "@Debet", clause.Trim().Remove(0,5).Trim().TrimStart('=').Trim().Trim('\''));
				}
				
				else if (clause.Trim().StartsWith("kredit ") || clause.Trim().StartsWith("kredit="))
				{
					database.SetParameterValue(commandWrapper, "@Kredit", clause.Trim().Remove(0,6).Trim().TrimStart('=').Trim().Trim('\''));
				}
				
				else if (clause.Trim().StartsWith("saldonormal ") || clause.Trim().StartsWith("saldonormal="))
				{
					database.SetParameterValue(commandWrapper, "@SaldoNormal", clause.Trim().Remove(0,11).Trim().TrimStart('=').Trim().Trim('\''));
				}
				
				else if (clause.Trim().StartsWith("info ") || clause.Trim().StartsWith("info="))
				{
					database.SetParameterValue(commandWrapper, "@Info", clause.Trim().Remove(0,4).Trim().TrimStart('=').Trim().Trim('\''));
				}
				
				else if (clause.Trim().StartsWith("kategori ") || clause.Trim().StartsWith("kategori="))
				{
					database.SetParameterValue(commandWrapper, "@Kategori", clause.Trim().Remove(0,8).Trim().TrimStart('=').Trim().Trim('\''));
				}
				
				else
				{
					// Any clause that names no known column throws, so the where clause may use
					// only the listed columns joined by AND/OR, with no parentheses or other
					// operators.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + clause);
				}
			}

			IDataReader reader = null;
			TList<TbAkPostLabaRugi> rows = new TList<TbAkPostLabaRugi>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if(transactionManager != null)
				{
				   reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				   reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging for this overload happens on the client: all rows are read and Fill keeps
				// only the window from start for pageLength rows.
				TbAkPostLabaRugiProviderBaseCore.Fill(reader, rows, start, pageLength);
				
				 // get the count	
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
				if(reader != null)
                {
                    reader.Close();
                }
				commandWrapper = null;
			}
				
			return rows;
		}		
		
        /// <summary>
        /// Finds rows in the DataSource that match the specified parameters.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="parameters">The collection of parameters that makes up the where clause.</param>		
        /// <param name="orderBy">The sort criteria for the results, e.g. "name ASC, id DESC".</param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Out. The total number of rows in the database that match the filter.</param>
        /// <returns>Returns a typed collection of TbAkPostLabaRugi objects.</returns>
		public override TList<TbAkPostLabaRugi> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection myParams = null;
            if (parameters == null)
				myParams = new SqlFilterParameterCollection(); 
			else
				myParams = parameters.GetParameters(); 
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostLabaRugi_Find_Dynamic", typeof(TbAkPostLabaRugiColumn), myParams, orderBy, start, pageLength);
			for (int i = 0; i < myParams.Count; i++)
			{
				SqlFilterParameter param = myParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
				
			TList<TbAkPostLabaRugi> rows = new TList<TbAkPostLabaRugi>();
			IDataReader reader = null; 
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if(transactionManager != null)
				{
				   reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				   reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// The dynamic command already applies start and pageLength, so every returned row
				// is kept here.
				TbAkPostLabaRugiProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				
                // get the count	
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
				if(reader != null)
                {
                    reader.Close();
                }
				commandWrapper = null;
			}
				
			return rows;	
		}
		
		#endregion
		
		#region Standard SqlTbAkPostLabaRugiProviderBase GetAll Methods
		
		
		
		/// <summary>
		/// 	Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. The total number of rows in the database that match the filter.</param>
		/// <returns>Returns a typed collection of TbAkPostLabaRugi objects.</returns>
		public override TList<TbAkPostLabaRugi> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostLabaRugi_Get_List", _useStoredProcedure);			
			
            IDataReader reader = null;
            TList<TbAkPostLabaRugi> rows = new TList<TbAkPostLabaRugi>();
            
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
                if(transactionManager != null)
                {
				   reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
				   reader = Utility.ExecuteReader(database, commandWrapper);
                }
                TbAkPostLabaRugiProviderBaseCore.Fill(reader, rows, start, pageLength);

                count = -1;
				if (reader.NextResult())
				{
					//Dataset has 2 tables being returned, 1st one is the items,
					//the 2nd is the totalcount...
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
                if(reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		} 

        #endregion
        
        #region Custom SqlTbAkPostLabaRugiProviderBase Methods

		
		/// <summary>
		/// 	Gets rows from the datasource based on the WhereClause condition.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The condition text to search by.</param>
		/// <param name="orderBy">The order by condition text to sort by.</param>
        /// <param name="start">The row number to start paging by.</param>
        /// <param name="pageLength">The number of rows to return in paging by.</param>
		/// <param name="count">Out. The total number of rows in the DataSource that match the where clause.</param>
        /// <returns>A <see cref="TList"/> of <see cref="TbAkPostLabaRugi"/> instances.</returns>
		public override TList<TbAkPostLabaRugi> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostLabaRugi_GetPaged", _useStoredProcedure);
            // With text commands the page-index token gets an 8-character random suffix, so each
            // call uses its own name for it.
            if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
            {
                commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
            }
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// Unlike GetAll and the string Find, paging is sent to the server here as @PageIndex
			// and @PageSize, so start is passed as a page index.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			        
            IDataReader reader = null;
			TList<TbAkPostLabaRugi> rows = new TList<TbAkPostLabaRugi>();
		
			try
			{
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
                if(transactionManager != null)
                {
				   reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
				   reader = Utility.ExecuteReader(database, commandWrapper);
                }
                // The server has already paged the rows, so Fill keeps all of them.
                TbAkPostLabaRugiProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
                count = rows.Count; 
				if (reader.NextResult())
				{
					//Dataset has 2 tables being returned, 1st one is the items,
					//the 2nd is the totalcount...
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
                if(reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. The total number of rows in the database that match the filter.</param>
		/// <remarks>
		/// Use this method in catch the Unique instance of the class TbAkPostLabaRugi class.
		/// </remarks>
		/// <returns>A unique instance of TbAkPostLabaRugi class.</returns>
		public override TbAkPostLabaRugi GetByNoAkun(TransactionManager transactionManager, string _noAkun, int start, int pageLength, out int count)
		{		     
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostLabaRugi_GetByNoAkun", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			
            IDataReader reader = null;
			TList<TbAkPostLabaRugi> rows = new TList<TbAkPostLabaRugi>();
			
			try
			{
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNoAkun", rows));
				if(transactionManager != null)
                {
				   reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
				   reader = Utility.ExecuteReader(database, commandWrapper);
                }
                // start and pageLength still apply to the rows of the primary-key lookup, so a
                // window that skips the first row makes the method return null even when the row
                // exists.
                TbAkPostLabaRugiProviderBaseCore.Fill(reader, rows, start, pageLength);
                count = -1;
				if (reader.NextResult())
				{
					//Dataset has 2 tables being returned, 1st one is the items,
					//the 2nd is the totalcount...
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNoAkun", rows));
			}
			finally
			{
                if(reader != null) reader.Close();
				commandWrapper = null;
			}
	
			// Two or more rows for one NoAkun throws DataException; zero rows returns null rather
			// than throwing.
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
			
		#region Bulk Insert Methods
		
		/// <summary>
		/// Save all TbAkPostLabaRugi records to the SQL DataSource, using the specified Transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A list of TbAkPostLabaRugi object.</param>
		/// <remarks> This method can be used to save large amount of data much faster than regular row by row insert. It is recommended the TransactionManager be included in the call so the bulk insert is done in one transaction. </remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbAkPostLabaRugi> entities)
		{
		    // BCP doesn't return identity value, so loop through and save it doesn't make sense
			// we're better off having a procedure save the data without selecting it back for each one.
			// Doing it in a transaction in this case will save tons of resource.	
			SqlBulkCopy bulkCopy = null;
			
			// Only an open transaction manager makes the bulk copy join its connection and
			// transaction; otherwise it opens its own connection and the rows commit apart from
			// any caller transaction.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TB_AK_PostLabaRugi";
		
			DataTable table = new DataTable();
			
			DataColumn dataColumnNoAkun = table.Columns.Add("NoAkun", typeof(string));
			dataColumnNoAkun.AllowDBNull = false;
			DataColumn dataColumnNama = table.Columns.Add("Nama", typeof(string));
			dataColumnNama.AllowDBNull = true;
			DataColumn dataColumnNamaKategori = table.Columns.Add("NamaKategori", typeof(string));
			dataColumnNamaKategori.AllowDBNull = true;
			DataColumn dataColumnDebet = table.Columns.Add("Debet", typeof(decimal));
			dataColumnDebet.AllowDBNull = true;
			DataColumn dataColumnKredit = table.Columns.Add("Kredit", typeof(decimal));
			dataColumnKredit.AllowDBNull = true;
			DataColumn dataColumnSaldoNormal = table.Columns.Add("SaldoNormal", typeof(string));
			dataColumnSaldoNormal.AllowDBNull = true;
			// The column is named "info" in lowercase both here and in the mapping, while the
			// other columns are capitalized; the mapping and table column must stay the same name.
			DataColumn dataColumnInfo = table.Columns.Add("info", typeof(string));
			dataColumnInfo.AllowDBNull = true;
			DataColumn dataColumnKategori = table.Columns.Add("Kategori", typeof(string));
			dataColumnKategori.AllowDBNull = true;
			
			// Mappings are by name, so the DataTable column order need not match the table.
			bulkCopy.ColumnMappings.Add("NoAkun", "NoAkun");
			bulkCopy.ColumnMappings.Add("Nama", "Nama");
			bulkCopy.ColumnMappings.Add("NamaKategori", "NamaKategori");
			bulkCopy.ColumnMappings.Add("Debet", "Debet");
			bulkCopy.ColumnMappings.Add("Kredit", "Kredit");
			bulkCopy.ColumnMappings.Add("SaldoNormal", "SaldoNormal");
			bulkCopy.ColumnMappings.Add("info", "info");
			bulkCopy.ColumnMappings.Add("Kategori", "Kategori");
			
				
			// Only entities in the Added state are copied; modified or deleted ones in the list
			// are ignored.
			foreach(TbAkPostLabaRugi entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
					row["NoAkun"] = entity.NoAkun;
					row["Nama"] = entity.Nama;
					row["NamaKategori"] = entity.NamaKategori;
					// Nullable amounts are written as DBNull when they have no value, since a
					// DataRow cannot take a null Nullable directly.
					row["Debet"] = (entity.Debet.HasValue) ? (object) entity.Debet : System.DBNull.Value;
					row["Kredit"] = (entity.Kredit.HasValue) ? (object) entity.Kredit : System.DBNull.Value;
					row["SaldoNormal"] = entity.SaldoNormal;
					row["info"] = entity.Info;
					row["Kategori"] = entity.Kategori;
					
					table.Rows.Add(row);
				}
				
			}
			
			// If WriteToServer throws, the loop below does not run, so the entities stay in the
			// Added state and can be sent again.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			//bulk copy doesn't return generated identity value so no use
			//doing one-by-one assignment because it's a non-starter so just accept changes
			foreach(TbAkPostLabaRugi entity in entities)
			{
				if(entity.EntityState == EntityState.Added) entity.AcceptChanges();
			}		
		}
		#endregion
		
		#region GetDataSet Methods
		
		#endregion
        
        #region PropertyCollection Methods
         #endregion
        
        #region Insert Methods
        
		/// <summary>
		/// Inserts a TbAkPostLabaRugi object into the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TbAkPostLabaRugi object to insert. The Primary Key properties will be set after successful Insert.</param>
		/// <remarks>After Inserting into the datasource, the TbAkPostLabaRugi object will be updated from the datasource.
		/// The current TbAkPostLabaRugi object must be different than an empty TbAkPostLabaRugi object; At least one property different than its initial value.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, TbAkPostLabaRugi entity)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostLabaRugi_Insert", _useStoredProcedure);
			 
			// Debet and Kredit go as Currency while the other fields go as AnsiString, so non-ANSI
			// characters in text fields depend on the database code page.
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@NamaKategori", DbType.AnsiString, entity.NamaKategori);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, (entity.Debet.HasValue) ? (object) entity.Debet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, (entity.Kredit.HasValue) ? (object) entity.Kredit : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@SaldoNormal", DbType.AnsiString, entity.SaldoNormal);
			database.AddInParameter(commandWrapper, "@Info", DbType.AnsiString, entity.Info);
			database.AddInParameter(commandWrapper, "@Kategori", DbType.AnsiString, entity.Kategori);
			int results = 0;
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Records the key just written so a later Update can find the row by @OriginalNoAkun
			// even if NoAkun changes.
			entity.OriginalNoAkun = entity.NoAkun;
			
			
			
			// The entity is marked unchanged whatever the result count, so a zero-row insert still
			// clears its pending changes.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Convert.ToBoolean turns any non-zero count into true, and zero into false.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Update an existing row in the given table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TbAkPostLabaRugi object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, TbAkPostLabaRugi entity)
		{		
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostLabaRugi_Update", _useStoredProcedure);
			 
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			// The row is located by the key it had when loaded, which lets Update change NoAkun
			// itself.
			database.AddInParameter(commandWrapper, "@OriginalNoAkun", DbType.AnsiString, entity.OriginalNoAkun);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@NamaKategori", DbType.AnsiString, entity.NamaKategori);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, (entity.Debet.HasValue) ? (object) entity.Debet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, (entity.Kredit.HasValue) ? (object) entity.Kredit : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@SaldoNormal", DbType.AnsiString, entity.SaldoNormal);
			database.AddInParameter(commandWrapper, "@Info", DbType.AnsiString, entity.Info);
			database.AddInParameter(commandWrapper, "@Kategori", DbType.AnsiString, entity.Kategori);
			int results = 0;
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The old tracking entry is dropped so a cached copy cannot outlive the update.
			if(DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			
			// After the update the new key becomes the original one, so a second Update finds the
			// row under its new NoAkun.
			entity.OriginalNoAkun = entity.NoAkun;
			
			
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean(results);
		}
				
		#endregion
		
		#region Helper Functions
		#endregion
        
		#region Verify Table
		#endregion

    }
}
