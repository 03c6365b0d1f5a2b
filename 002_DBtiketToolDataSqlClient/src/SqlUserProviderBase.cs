#region Using Directives

using System;
using System.Collections.Generic;

using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using Microsoft.Practices.EnterpriseLibrary.Data;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
#endregion Using Directives

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// Provides the base implementation of the <see cref="UserProviderBase"/> class for SQL Server.
	/// </summary>
	public abstract class SqlUserProviderBase : UserProviderBase
	{
		#region Fields
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion Fields

        #region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlUserProviderBase"/> class.
		/// </summary>
        public SqlUserProviderBase() : base()
        {
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlUserProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The name or value for the connectionString.</param>
		/// <param name="useStoredProcedure">true to use a StoredProcedure; otherwise, false.</param>
		/// <param name="providerInvariantName">The provider invariant name.</param>
        public SqlUserProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName) : base()
        {
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}
        #endregion Constructors
        
		#region Methods
		
			#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_username">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _username)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBlUser_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, _username);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));	
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Remove this entity from the cache
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The cache key is built from the primary key alone, the same way the tracked
				// entity was keyed.
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(User), _username);
				EntityManager.StopTracking(entityKey);
			}

			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete")); 
			
			// Zero affected rows means no user had this username.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion Delete Methods

		#region Find Methods

		/// <summary>
		/// Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The WHERE clause to search by</param>		
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Total number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <see cref="User"/> objects.</returns>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		public override TList<User> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// count stays -1 unless the procedure returns a second result set holding the total; a
			// where clause containing a semicolon returns an empty list without touching the
			// database.
			count = -1;
			if (whereClause.IndexOf(";") > -1) return new TList<User>(); // this is for security reason to avoid sql injection
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBlUser_Find", _useStoredProcedure);			
			bool searchUsingOR = false;
			//based on user's feedback,whether to use OR or AND for SearchUsingOR parameter of CodeSmith's original store procedure is unpredictable; 
			//so we try to detect whether user uses [whereClause containing " or "] 
			if ( whereClause.IndexOf(" OR ") > 0 ) searchUsingOR = true;			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);			
			// Every filter parameter starts as DBNull; only the columns named in the where clause
			// are overwritten below, and the rest stay null for the procedure.
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, (System.DBNull.Value == null) ? System.DBNull.Value : (object)(System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@AdminType", DbType.AnsiString, (System.DBNull.Value == null) ? System.DBNull.Value : (object)(System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Password", DbType.AnsiString, (System.DBNull.Value == null) ? System.DBNull.Value : (object)(System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@NamaLengkap", DbType.AnsiString, (System.DBNull.Value == null) ? System.DBNull.Value : (object)(System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@AlamatUser", DbType.AnsiString, (System.DBNull.Value == null) ? System.DBNull.Value : (object)(System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@NoTelpon", DbType.AnsiString, (System.DBNull.Value == null) ? System.DBNull.Value : (object)(System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@NoHp", DbType.AnsiString, (System.DBNull.Value == null) ? System.DBNull.Value : (object)(System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Email", DbType.AnsiString, (System.DBNull.Value == null) ? System.DBNull.Value : (object)(System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Photo", DbType.Binary, (System.DBNull.Value == null) ? System.DBNull.Value : (object)(System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Agen", DbType.AnsiString, (System.DBNull.Value == null) ? System.DBNull.Value : (object)(System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@NamaAgen", DbType.AnsiString, (System.DBNull.Value == null) ? System.DBNull.Value : (object)(System.DBNull.Value));
			// Predicates are split on " AND " and " OR " only as written in upper case; lower-case
			// "and" or "or" stays inside a predicate, so that predicate matches no known column
			// prefix, or ends up inside the value of the one it starts with.
			whereClause=whereClause.Replace(" AND ","|").Replace(" OR ","|");
	        // Lower-casing happens after the split, so the column prefixes below must be lower
	        // case, and the values passed on are lower-cased too. For example "Username = 'Budi'"
	        // becomes the value "budi".
	        string [] predicates = whereClause.ToLower().Split('|'); 
	        char [] removableEqualsChar = "=".ToCharArray();
	        char [] removableQuoteChar = "'".ToCharArray();
	        
	        foreach(string s in predicates)
	        {
				// Remove(0, n) drops exactly the length of the column prefix, so each n must match
				// its prefix text. For example "username = 'x'" loses 8 characters, then the
				// equals sign and quotes are trimmed, leaving "x". Only the "=" operator is
				// stripped; any other operator stays in the value.
				if ( s.Trim().StartsWith("username ") || s.Trim().StartsWith("username=") )
				 {
				  database.SetParameterValue(commandWrapper, "@Username", s.Trim().Remove(0,8).Trim().TrimStart(removableEqualsChar).Trim().Trim(removableQuoteChar));
				 }				
				else if ( s.Trim().StartsWith("admin type ") || s.Trim().StartsWith("admin type=") )
				 {
				  database.SetParameterValue(commandWrapper, "@AdminType", s.Trim().Remove(0,10).Trim().TrimStart(removableEqualsChar).Trim().Trim(removableQuoteChar));
				 }				
				else if ( s.Trim().StartsWith("password ") || s.Trim().StartsWith("password=") )
				 {
				  database.SetParameterValue(commandWrapper, "@Password", s.Trim().Remove(0,8).Trim().TrimStart(removableEqualsChar).Trim().Trim(removableQuoteChar));
				 }				
				else if ( s.Trim().StartsWith("nama lengkap ") || s.Trim().StartsWith("nama lengkap=") )
				 {
				  database.SetParameterValue(commandWrapper, "@NamaLengkap", s.Trim().Remove(0,12).Trim().TrimStart(removableEqualsChar).Trim().Trim(removableQuoteChar));
				 }				
				else if ( s.Trim().StartsWith("alamat user ") || s.Trim().StartsWith("alamat user=") )
				 {
				  database.SetParameterValue(commandWrapper, "@AlamatUser", s.Trim().Remove(0,11).Trim().TrimStart(removableEqualsChar).Trim().Trim(removableQuoteChar));
				 }				
				else if ( s.Trim().StartsWith("no telpon ") || s.Trim().StartsWith("no telpon=") )
				 {
				  database.SetParameterValue(commandWrapper, "@NoTelpon", s.Trim().Remove(0,9).Trim().TrimStart(removableEqualsChar).Trim().Trim(removableQuoteChar));
				 }				
				else if ( s.Trim().StartsWith("no hp ") || s.Trim().StartsWith("no hp=") )
				 {
				  database.SetParameterValue(commandWrapper, "@NoHp", s.Trim().Remove(0,5).Trim().TrimStart(removableEqualsChar).Trim().Trim(removableQuoteChar));
				 }				
				else if ( s.Trim().StartsWith("email ") || s.Trim().StartsWith("email=") )
				 {
				  database.SetParameterValue(commandWrapper, "@Email", s.Trim().Remove(0,5).Trim().TrimStart(removableEqualsChar).Trim().Trim(removableQuoteChar));
				 }				
				else if ( s.Trim().StartsWith("photo ") || s.Trim().StartsWith("photo=") )
				 {
				  database.SetParameterValue(commandWrapper, "@Photo", s.Trim().Remove(0,5).Trim().TrimStart(removableEqualsChar).Trim().Trim(removableQuoteChar));
				 }				
				else if ( s.Trim().StartsWith("agen ") || s.Trim().StartsWith("agen=") )
				 {
				  database.SetParameterValue(commandWrapper, "@Agen", s.Trim().Remove(0,4).Trim().TrimStart(removableEqualsChar).Trim().Trim(removableQuoteChar));
				 }				
				else if ( s.Trim().StartsWith("nama agen ") || s.Trim().StartsWith("nama agen=") )
				 {
				  database.SetParameterValue(commandWrapper, "@NamaAgen", s.Trim().Remove(0,9).Trim().TrimStart(removableEqualsChar).Trim().Trim(removableQuoteChar));
				 }				
				else
				 {
				  // Any predicate that matches no known column stops the whole search with an
				  // exception, including an empty predicate produced by a leading or doubled
				  // AND/OR.
				  throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + s);
				 }
			}
			
			IDataReader reader = null;
			
			TList<User> rows = new TList<User>();
			
			try
			{				
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));	

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging is applied on the client by Fill, which skips the first start rows and
				// keeps at most pageLength; the procedure returns every matching row.
				Fill(reader, rows, start, pageLength);
				
				if (reader.NextResult() && reader.Read())
				{
				    count = reader.GetInt32(0);
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}

			return rows;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the Parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">FilterParameterCollection to search by</param>	
		/// <param name="orderBy">Order item by the specified stringExpression</param>				
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Total number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <see cref="User"/> objects.</returns>
		public override TList<User> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams = null;
			
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBlUser_Find_Dynamic", 
					typeof(UserColumn), sqlParams, orderBy, start, pageLength);

			// Each filter parameter is bound by its own name and DbType, so the names must match
			// the placeholders the command builder put into the dynamic SQL.
			for (int index=0; index < sqlParams.Count; index++)
			{
				SqlFilterParameter param = sqlParams[index];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<User> rows = new TList<User>();
			IDataReader reader = null;
			
			try
			{				
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));	
					
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// The dynamic command already carries start, pageLength and orderBy, so Fill reads
				// every returned row; count falls back to the returned row count when no total
				// result set follows.
				Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				
				if (reader.NextResult() && reader.Read())
				{
				    count = reader.GetInt32(0);
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}

			return rows;
		}
		#endregion Find Methods

		#region Get By Foreign Key Methods

		#endregion Get By Foreign Key Methods

		#region Get By Index Methods
		
		#endregion Get By Index Methods

		#region Get By Many To Many Methods
		#endregion Get By Many To Many Methods

		#region Get from Stored Procedures

		#endregion Get from Stored Procedures
		
		#region Get Methods
		
		/// <summary>
		/// Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">The current index.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. The total number of records in the datasource.</param>
		/// <returns>Returns a typed collection of User objects.</returns>
		public override TList<User> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBlUser_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<User> rows = new TList<User>();

			try
			{				
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));	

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
				
				if (reader.NextResult() && reader.Read())
				{
				    count = reader.GetInt32(0);
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Gets all rows from the datasource using a paging.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The search criteria to filter the results on.</param>
		/// /// <param name="orderBy">The sorting expression to sort the results on.
		/// Ex:
		///   "name ASC, id DESC"
		/// </param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows.</param>
		/// <returns>Returns a typed collection of User objects.</returns>
		/// <remarks>
		/// If you do not need the total number of records, then set the pageLength to an number above zero and optimize the custom SP to return the total
		/// records.  SET NOCOUNT ON and select @@rowcount as TotalRecords where you have the check for the filter, then since you do 
		/// not need to get a count, call the GetPaged method with query that returns a -1 for the TotalRecords.  Here is the The SQL Statement to Get @@rowcount
		/// <code>
		///  SELECT Count(*) OVER() As TotalRecords from  FROM INNER JOIN WHERE 
		///  SELECT @@ROWCOUNT as TotalRecords
		/// </code>
		/// 
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// </remarks>
		public override TList<User> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"dbo.TBlUser_GetPaged", _useStoredProcedure);			

			// For text commands, the page-index placeholder in the SQL gets an 8-character random
			// suffix so that each call uses its own name for it. Stored procedures are left
			// unchanged.
			if (commandWrapper.CommandType == System.Data.CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}		
			
			// The where and order-by strings are passed as parameters for the procedure to use;
			// unlike the string Find, there is no semicolon check here.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<User> rows = new TList<User>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));	

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging is done by the procedure through @PageIndex and @PageSize, so every row
				// returned is kept.
				Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;			
				
				if (reader.NextResult() && reader.Read())
				{
				    count = reader.GetInt32(0);
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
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

			#region GetByUsername
			/// <summary>
			/// Gets rows from the datasource based on the <c>PRIMARY KEY</c> index.
			/// </summary>
			/// <param name="_username"></param>
			/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
			/// <param name="start">Row number at which to start reading.</param>
			/// <param name="pageLength">Number of rows to return.</param>
			/// <param name="count">Total number of rows in the DataSource.</param>
			/// <returns>Returns an instance of the <see cref="User"/> class.</returns>
			public override User GetByUsername(TransactionManager transactionManager, string _username, int start, int pageLength, out int count)
			{
				SqlDatabase database = new SqlDatabase(_connectionString);
				DbCommand commandWrapper;
				commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBlUser_GetByUsername", _useStoredProcedure);
				database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, _username);
				IDataReader reader = null;
				TList<User> rows = new TList<User>();

				try
				{				
					this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByUsername", rows));	

					if (transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
					
					// Username is the primary key, so at most one row is expected; more than one
					// row throws a DataException and none returns null.
					Fill(reader, rows, start, pageLength);
					count = -1;
					
					if (reader.NextResult() && reader.Read())
					{
					    count = reader.GetInt32(0);
					}
					
					this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByUsername", rows));
				}
				finally
				{
					if (reader != null) reader.Close();
					
					commandWrapper = null;
				}
				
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
					throw new System.Data.DataException("Cannot find the unique instance of the class.");
				}
			}
		
			#endregion
		#endregion Get Methods
		
		#region BulkInsert

		/// <summary>
		/// Bulk Inserts rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The collection of entities to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<User> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// A bulk copy only joins the caller's transaction when the transaction manager is
			// open; otherwise it uses its own connection and its rows are not rolled back with the
			// caller's work.
			if ( transactionManager != null && transactionManager.IsOpen)
			{
				// create a SQL bulk copy type using an existing connection/transaction
			  SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				
				bulkCopy = new SqlBulkCopy(
					sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				// create a SQL bulk copy type 
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, 360 being six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			// set the destination table name
			bulkCopy.DestinationTableName = "TBlUser";
			
			// setup mapping
			DataTable bulkData = new DataTable();
			DataColumn c;
			// Column names must match the TBlUser columns exactly, including spaces, since the
			// mappings below use the same names on both sides.
			c = bulkData.Columns.Add("Username", typeof(string));
			c.AllowDBNull = false;
			c = bulkData.Columns.Add("Admin Type", typeof(string));
			c.AllowDBNull = true;
			c = bulkData.Columns.Add("Password", typeof(string));
			c.AllowDBNull = true;
			c = bulkData.Columns.Add("Nama Lengkap", typeof(string));
			c.AllowDBNull = true;
			c = bulkData.Columns.Add("Alamat User", typeof(string));
			c.AllowDBNull = true;
			c = bulkData.Columns.Add("No Telpon", typeof(string));
			c.AllowDBNull = true;
			c = bulkData.Columns.Add("No HP", typeof(string));
			c.AllowDBNull = true;
			c = bulkData.Columns.Add("Email", typeof(string));
			c.AllowDBNull = true;
			c = bulkData.Columns.Add("Photo", typeof(byte[]));
			c.AllowDBNull = true;
			c = bulkData.Columns.Add("Agen", typeof(string));
			c.AllowDBNull = true;
			c = bulkData.Columns.Add("Nama Agen", typeof(string));
			c.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("Username", "Username");
			bulkCopy.ColumnMappings.Add("Admin Type", "Admin Type");
			bulkCopy.ColumnMappings.Add("Password", "Password");
			bulkCopy.ColumnMappings.Add("Nama Lengkap", "Nama Lengkap");
			bulkCopy.ColumnMappings.Add("Alamat User", "Alamat User");
			bulkCopy.ColumnMappings.Add("No Telpon", "No Telpon");
			bulkCopy.ColumnMappings.Add("No HP", "No HP");
			bulkCopy.ColumnMappings.Add("Email", "Email");
			bulkCopy.ColumnMappings.Add("Photo", "Photo");
			bulkCopy.ColumnMappings.Add("Agen", "Agen");
			bulkCopy.ColumnMappings.Add("Nama Agen", "Nama Agen");

			// write from the source to the destination
			foreach(User entity in entities)
			{
				// Only entities in the Added state are copied; modified or deleted ones are
				// skipped silently.
				if (entity.EntityState != EntityState.Added)
					continue;
					
				DataRow row = bulkData.NewRow();
				
				// build the data row
				row["Username"] = entity.Username;
				// A null property value cannot be stored directly in a DataRow field; nullable
				// columns only accept DBNull.
				row["Admin Type"] = entity.AdminType;
				row["Password"] = entity.Password;
				row["Nama Lengkap"] = entity.NamaLengkap;
				row["Alamat User"] = entity.AlamatUser;
				row["No Telpon"] = entity.NoTelpon;
				row["No HP"] = entity.NoHp;
				row["Email"] = entity.Email;
				row["Photo"] = (object)entity.Photo ?? DBNull.Value;
				row["Agen"] = entity.Agen;
				row["Nama Agen"] = entity.NamaAgen;

				// add the row to the bulk data
				bulkData.Rows.Add(row);
			}
			
			// All rows go to the server in one call; if it throws, no entity below is marked as
			// accepted.
			try
			{
				bulkCopy.WriteToServer(bulkData);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// AcceptChanges runs after the write and for the same Added entities, so their state
			// no longer marks them as new.
			foreach(User entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				
				// mark all the rows in the table as committed
				entity.AcceptChanges();
			}
		}
		#endregion BulkInsert

		#region Insert Methods
		
		/// <summary>
		/// Inserts a DBtiketTool.Entities.User object using a stored procedure
		/// If a stored procedure is not found or the useStoredProcedure property is set to false then 
		/// a dynamic parameterized sql statement is constructed and executed.		
		/// </summary>
		/// <remarks>The <see cref="DBtiketTool.Entities.User"/> instance must be valid according to the business rules or the insert will not execute.
		/// For instance, if the property is required, you must set a value, or if the property has a maximum length, you cannot exceed that length.
		/// The related <see cref="IEntityBase.EntityState"/> must be <see cref="EntityState"/> to be inserted.</remarks>		
		/// <param name="entity">The <see cref="DBtiketTool.Entities.User"/> instance to be inserted in the database.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns <c>true</c> if the insert succeeded; otherwise, <c>false</c>.</returns>
		public override bool Insert(TransactionManager transactionManager, User entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBlUser_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, entity.Username);
			database.AddInParameter(commandWrapper, "@AdminType", DbType.AnsiString, entity.AdminType);
			database.AddInParameter(commandWrapper, "@Password", DbType.AnsiString, entity.Password);
			database.AddInParameter(commandWrapper, "@NamaLengkap", DbType.AnsiString, entity.NamaLengkap);
			database.AddInParameter(commandWrapper, "@AlamatUser", DbType.AnsiString, entity.AlamatUser);
			database.AddInParameter(commandWrapper, "@NoTelpon", DbType.AnsiString, entity.NoTelpon);
			database.AddInParameter(commandWrapper, "@NoHp", DbType.AnsiString, entity.NoHp);
			database.AddInParameter(commandWrapper, "@Email", DbType.AnsiString, entity.Email);
			database.AddInParameter(commandWrapper, "@Photo", DbType.Binary, entity.Photo);
			database.AddInParameter(commandWrapper, "@Agen", DbType.AnsiString, entity.Agen);
			database.AddInParameter(commandWrapper, "@NamaAgen", DbType.AnsiString, entity.NamaAgen);
			int results = 0;
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));	
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// OriginalUsername is kept so a later Update can find the row by its old key even if
			// Username is changed.
			entity.OriginalUsername = entity.Username;
			
			entity.AcceptChanges();
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));	
	
			return Convert.ToBoolean(results);

		}
		#endregion Insert Methods
		
		#region Update Methods	
		/// <summary>
		/// Update an existing row in the datasource. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.User"/> instance to be updated in the database. The primary key(s) will be used in the WHERE clause.</param>
		/// <returns>Returns <c>true</c> if the update succeeded; otherwise, <c>false</c>.</returns>
		public override bool Update(TransactionManager transactionManager, User entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBlUser_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, entity.Username);
			// The row is found by OriginalUsername, so Username can be changed by this update.
			database.AddInParameter(commandWrapper, "@OriginalUsername", DbType.AnsiString, entity.OriginalUsername);
			database.AddInParameter(commandWrapper, "@AdminType", DbType.AnsiString, entity.AdminType);
			database.AddInParameter(commandWrapper, "@Password", DbType.AnsiString, entity.Password);
			database.AddInParameter(commandWrapper, "@NamaLengkap", DbType.AnsiString, entity.NamaLengkap);
			database.AddInParameter(commandWrapper, "@AlamatUser", DbType.AnsiString, entity.AlamatUser);
			database.AddInParameter(commandWrapper, "@NoTelpon", DbType.AnsiString, entity.NoTelpon);
			database.AddInParameter(commandWrapper, "@NoHp", DbType.AnsiString, entity.NoHp);
			database.AddInParameter(commandWrapper, "@Email", DbType.AnsiString, entity.Email);
			database.AddInParameter(commandWrapper, "@Photo", DbType.Binary, entity.Photo);
			database.AddInParameter(commandWrapper, "@Agen", DbType.AnsiString, entity.Agen);
			database.AddInParameter(commandWrapper, "@NamaAgen", DbType.AnsiString, entity.NamaAgen);
			int results = 0;
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));	
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// if the entity is being tracked
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
				
			entity.OriginalUsername = entity.Username;
			
			entity.AcceptChanges();
		
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean(results);
		}
	
		#endregion Update Methods
		#region CUSTOM METHODS
		#endregion CUSTOM METHODS

		#region Helper Functions
		
		#endregion Helper Functions
		
		#region Private Methods
		
		#endregion Private Methods
		
		#region DeepLoad Property Setters
		#endregion DeepLoad Methods
		#endregion Methods

		#region Properties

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
		/// <value><c>true</c> if using stored procedure; otherwise, <c>false</c>.</value>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure; }
			set {_useStoredProcedure = value; }
		}
		/// <summary>
		/// Gets or sets the name of the ProviderInvariant to use with this Provider.
		/// </summary>
		public string ProviderInvariantName 
		{
			get {return _providerInvariantName; }
			set {_providerInvariantName = value; }
		}
		#endregion Properties

	}//End Class
	
}

// End Namespace
