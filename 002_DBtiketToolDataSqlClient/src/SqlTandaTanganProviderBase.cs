using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;


namespace DBtiketTool.Data.SqlClient
{	
	///<summary>
	/// This class is the data access class for the <see cref="TandaTangan"/> table.
	///</summary>
	public abstract class SqlTandaTanganProviderBase : TandaTanganProviderBase
	{
		#region Private Members
		
		/// <summary>
		/// The connection string specified in the app.config/web.config.
		/// </summary>
		private string _connectionString;
		
		/// <summary>
		/// Specifies whether to use the stored procedures or to build DbCommands on the fly.
		/// </summary>
		private bool _useStoredProcedure;
		
		/// <summary>
		/// Specifies the Enterprise Library &lsquo;Database&rsquo; instance name to use.
		/// </summary>
		private string _providerInvariantName;
		#endregion Private Members
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTandaTanganProviderBase"/> class.
		/// </summary>
		public SqlTandaTanganProviderBase()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTandaTanganProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlTandaTanganProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			// Create instance
			_connectionString = connectionString;
			// true runs the named stored procedures. false builds the equivalent command text on
			// the fly.
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion Constructors
		
		#region Properties
			
		/// <summary>
		/// Gets or sets the connection string to be used for connecting to the datasource. Not CLSCompliant.
		/// </summary>
		/// <value>The connection string.</value> 
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}		

		/// <summary>
		/// Gets or sets the name of the Enterprise Library &lsquo;Database Instance&rsquo; to be used.
		/// </summary>		
 		/// <value>The name of the provider invariant.</value>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether to use Stored Procedures or not.
		/// </summary>
		/// <value><c>true</c> if using stored procedure; otherwise, <c>false</c>.</value>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		#endregion Properties
		
		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_kode">. Primary Key.</param>
		///<remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, string _kode)
		{		
			// Creates a Enterprise Library 'Database' instance
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create a SqlCommand that calls the stored procedure.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TandaTangan_Delete", _useStoredProcedure);

            database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, _kode);
			// Handlers receive the command after its parameters are set and before it runs, so
			// they can inspect or change it.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			// Execute command            
            int results = 0;
            if( transactionManager != null )
            {
                // With a transaction manager, the command runs on that manager's connection and
                // transaction. Otherwise it uses a connection of its own from the connection
                // string.
                results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            }
            else
            {
                results = Utility.ExecuteNonQuery(database, commandWrapper);
            }

			// Tracking stops even when no row was deleted, so a cached entity for this key is
			// dropped whatever the result.
			if (DataRepository.Provider.EnableEntityTracking) 
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TandaTangan),  _kode);
				EntityManager.StopTracking(entityKey);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Zero affected rows means no row had this key. A value above zero converts to true
			// below.
			if ( results == 0 )
			{
				return false;
			}
            
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion Delete Methods

		#region Find Methods		
		/// <summary>
		/// 	Find rows in the datasource.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A search string.</param>
		/// <param name="start">Start returning rows from this row number. The first row is 0.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns><see cref="TList&lt;TandaTangan&gt;"/></returns>
		public override TList<TandaTangan> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A clause that contains ';' gets an empty list back and no command runs. In that case
			// count stays -1.
			if( whereClause.IndexOf(";") > -1 ) return new TList<TandaTangan>();

			// Creates a Enterprise Library 'Database' instance.
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create a SqlCommand that calls the stored procedure.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TandaTangan_Find", _useStoredProcedure);

			// Determine if we are using the OR operator.
			bool SearchUsingOR = false;
			// Set only when " OR " appears after position 0. The stored procedure then combines
			// all the given columns with OR instead of AND, so a clause that mixes the two
			// operators is treated as all-OR.
			if( whereClause.IndexOf(" OR ") > 0 ) SearchUsingOR = true;
            database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, SearchUsingOR);
            database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, System.DBNull.Value);
            database.AddInParameter(commandWrapper, "@TandaTangan", DbType.Binary, System.DBNull.Value);
	
			//Replace the 'AND' and 'OR' keywords and replace them with special characters !!
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			// Split all the columns and their key word, i.e. " Column1 He C dfd df < Column2|Column2 = 'a'" to 'Column1 He', "C dfd df" , '< Column2' and 'Column2 = 'a''
			string[] whereClauseKeys = whereClause.ToLower().Split('|');
			// TrimStart with this set removes every leading '=', not just one.
			char[] valueTrim = new char[] { '=' };
			char[] valueTrim2 = new char[] { '\'' };

			// Every piece must begin with a known column name followed by a space or '='. Any
			// other piece throws ArgumentException. An empty piece, such as one produced by a
			// trailing " AND ", throws as well.
			foreach (string column in whereClauseKeys)
			{
				//after splitting the columns we need to remove spaces, '=' signs and (') signs
				if( column.Trim().StartsWith("kode ") || column.Trim().StartsWith("kode=") )
				{
				// Strips the 4-character "kode" prefix, then any spaces, a leading '=' and
				// surrounding single quotes. For example, "kode = 'a1'" becomes "a1". Because the
				// clause was lower-cased before the split, the value sent as @Kode is lower-case
				// too.
				database.SetParameterValue(commandWrapper, "@Kode", column.Trim().Remove(0, 4).Trim().TrimStart(valueTrim).Trim().Trim(valueTrim2));
				}
				else if( column.Trim().StartsWith("tandatangan ") || column.Trim().StartsWith("tandatangan=") )
				{
				// Strips the 11-character "tandatangan" prefix in the same way. The result is a
				// string, and it is sent to a parameter that was declared as DbType.Binary.
				database.SetParameterValue(commandWrapper, "@TandaTangan", column.Trim().Remove(0, 11).Trim().TrimStart(valueTrim).Trim().Trim(valueTrim2));
				}
				else throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + column);
			}
			
			IDataReader reader = null;

			TList<TandaTangan> tmp = new TList<TandaTangan>();

			try
			{
				// `tmp` is passed in while still empty. Handlers see the same list object that
				// Fill populates afterwards.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
                if( transactionManager != null )
                {
				    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
				// Paging is done on the client. Fill skips the first `start` rows that come back
				// and keeps up to `pageLength` of them.
				TandaTanganProviderBaseCore.Fill(reader, tmp, start, pageLength);
				// The optional second result set holds a single total-row count. If it is missing,
				// count keeps its earlier value.
				if( reader.NextResult() )
				{
					// The count result is read as a 32-bit integer from the first column.
					if( reader.Read() ) count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{

				// Closing the reader in finally releases the connection even when Fill or the
				// event handlers throw.
				if( reader != null ) reader.Close();
				commandWrapper = null;
			}

			return tmp;
		}
		
		/// <summary>
		/// 	Find rows in the datasource.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> containing the parameters.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns><see cref="TList&lt;TandaTangan&gt;"/></returns>
		public override TList<TandaTangan> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// A null filter collection means no filters, so every row matches.
			SqlFilterParameterCollection sqlParams = null;
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();

			
			// Creates a Enterprise Library 'Database' instance.
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create a SqlCommand that calls the stored procedure.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TandaTangan_Find_Dynamic", typeof(TandaTanganColumn), sqlParams, orderBy, start, pageLength);

			// Add the parameters.
			for ( int i = 0; i < sqlParams.Count ; i++ )
			{
                 SqlFilterParameter filterParam = sqlParams[i];
				 // Each filter becomes a typed parameter. Filter values reach the server as
				 // parameter values rather than as SQL text.
				 database.AddInParameter(commandWrapper, filterParam.Name, filterParam.DbType, filterParam.GetValue());
			}
			
			// Make the call to the database.
			TList<TandaTangan> tmp = new TList<TandaTangan>();
			IDataReader reader = null;

			try
			{

				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
                if( transactionManager != null )
                {
				    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
				// The dynamic command built above already applies orderBy, start and pageLength.
				// Fill therefore keeps every row it receives, and skipping rows here again would
				// drop the first page.
				TandaTanganProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
				// This is the fallback when no count result set follows. It then equals the rows
				// on this page, not the total.
				count = tmp.Count;
				if( reader.NextResult() )
				{
					if( reader.Read() ) count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if( reader != null ) reader.Close();
				commandWrapper = null;
			}

			// Return results.
			return tmp;
		}

		#endregion Find Methods
		
		#region Get By Index Methods
		/// <summary>
		/// 	Returns rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Maximum number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns><see cref="TList&lt;TandaTangan&gt;"/> class.</returns>
		public override TList<TandaTangan> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			// Creates a Enterprise Library 'Database' instance.
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create a SqlCommand that calls the stored procedure.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TandaTangan_Get_List", _useStoredProcedure);

			IDataReader reader = null;
			TList<TandaTangan> tmp = new TList<TandaTangan>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
                if( transactionManager != null )
                {
				    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
				TandaTanganProviderBaseCore.Fill(reader, tmp, start, pageLength);
				// Without a count result set this stays -1, not the number of rows read.
				count = -1;
				if( reader.NextResult() )
				{
					if( reader.Read() ) count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{

				if( reader != null ) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		#endregion Get By Index Methods

		#region Paged Methods
		/// <summary>
		/// Gets a page of data from the DataSource.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause"></param>
		/// <param name="orderBy"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows in the DataSource.</param>
		/// <param name="count">Number of pages in the DataSource</param>
		/// <returns><see cref="TList&lt;TandaTangan&gt;"/></returns>
		public override TList<TandaTangan> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			// Creates a Enterprise Library 'Database' instance.
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create a SqlCommand that calls the stored procedure.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TandaTangan_GetPaged", _useStoredProcedure);
			
			// In text mode the command carries the PAGE_INDEX token. Appending 8 hex characters
			// from a new Guid gives each call its own name, so two paged queries on one connection
			// do not clash.
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0,8));
			// The where clause is passed as a parameter, and the procedure decides how to apply
			// it.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// Passes `start` as a page index, not a row number. How pages map to rows is up to
			// dbo.TandaTangan_GetPaged.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);			
			
			
			IDataReader reader = null;
			TList<TandaTangan> tmp = new TList<TandaTangan>();
			try
			{
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
                if( transactionManager != null )
                {
				    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
				// The server already returned only the requested page, so every row is kept.
				TandaTanganProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
				count = tmp.Count;
				if( reader.NextResult() )
				{
					if (reader.Read())
						count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
			}
			catch( Exception )
			{
				throw;
			}
			finally
			{
				if( reader != null ) reader.Close();
				commandWrapper = null;
			}	
			
			return tmp;
		}
		#endregion
			
		#region Get By Foreign Key Functions
		/// <summary>
		/// 	Gets rows from the datasource based on the Foreign Key parameter.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kode"> Kode description: </param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <see cref="TandaTangan"/> objects.</returns>
		public override TandaTangan GetByKode(TransactionManager transactionManager, string _kode,  int start, int pageLength, out int count)
		{
			// Creates a Enterprise Library 'Database' instance.
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create a SqlCommand that calls the stored procedure.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TandaTangan_GetByKode", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, _kode);

			IDataReader reader = null;
			TList<TandaTangan> tmp = new TList<TandaTangan>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByKode", tmp));
                if( transactionManager != null )
                {
				    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
				TandaTanganProviderBaseCore.Fill(reader, tmp, start, pageLength);

				// This is -1 unless the procedure returns a second result set with the count.
				count = -1;
				if( reader.NextResult() )
				{
					if( reader.Read() ) count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByKode", tmp));
			}
			finally
			{

				if( reader != null ) reader.Close();
				commandWrapper = null;
			}


			
			// The key should match at most one row. Zero rows returns null and more than one
			// throws DataException. start and pageLength can cut the rows read, so they can hide a
			// duplicate.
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

		#endregion Get By Foreign Key Functions
				
		#region Bulk Insert

		///<summary>
		///  Bulk Insert a collection of <see cref="TandaTangan"/> into the database
		///</summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">Collection of 	<see cref="TandaTangan"/> class, to be inserted.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TandaTangan> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// A transaction manager that exists but is not open is ignored, and the copy runs on
			// its own connection outside that transaction.
			if (transactionManager != null && transactionManager.IsOpen) 
            {
                SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction sqltran = transactionManager.TransactionObject as SqlTransaction;
                // CheckConstraints makes the server enforce table constraints during the copy,
                // which it skips by default.
                bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, sqltran);

            } 
            else 
            {
                bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
            }

			// The timeout is in seconds (360 s = 6 minutes) for the whole WriteToServer call.
			bulkCopy.BulkCopyTimeout = 360;
			// Columns are mapped by name, so their order in the DataTable does not matter.
			bulkCopy.DestinationTableName = "TandaTangan";
			DataTable dataTable = new DataTable();

			DataColumn dc;
				
			dc = dataTable.Columns.Add("Kode", typeof(System.String));
			// Kode is the key and must not be null. A null Kode fails when the row is added to the
			// table, before anything is sent.
			dc.AllowDBNull = false;
			dc = dataTable.Columns.Add("TandaTangan", typeof(System.Byte[]));
			dc.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("Kode", "Kode" );
			bulkCopy.ColumnMappings.Add("TandaTangan", "TandaTangan" );
			
			// Only entities in the Added state are copied. Modified or unchanged entities in the
			// list are skipped, not updated.
			foreach (TandaTangan entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				DataRow row = dataTable.NewRow();

				row["Kode"] = entity.Kode;
				// A null byte array assigned to a DataRow throws. Entities with no image need
				// DBNull here.
				row["TandaTangan"] = (object)entity.TandaTangan ?? DBNull.Value;
				
				dataTable.Rows.Add(row);
			}
			
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			// AcceptChanges runs only after WriteToServer succeeds. If the copy throws, every
			// entity keeps its Added state and can be retried.
			foreach (TandaTangan entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				entity.AcceptChanges();
			}
		}
		#endregion Bulk Insert	
		#region Inserts
		
		/// <summary>
		/// 	Inserts a <see cref="TandaTangan"/> object into the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">
		///<see cref="TandaTangan"/> object.
		/// </param>
		/// <remarks>
		/// After inserting into the datasource, the <see cref="TandaTangan"/> object will be updated
		/// with any Identity (AutoNumber) values.
		///</remarks> 
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TandaTangan entity)
		{
			// Creates a Enterprise Library 'Database' instance.
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create a SqlCommand that calls the stored procedure.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TandaTangan_Insert", _useStoredProcedure);
	
	
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			database.AddInParameter(commandWrapper, "@TandaTangan", DbType.Binary, entity.TandaTangan);
			
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Execute command			
			if( transactionManager != null )
            {
                results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            }
            else
            {
                results = Utility.ExecuteNonQuery(database, commandWrapper);
            }

			// OriginalKode is kept in step so that a later Update can find the row if Kode is
			// changed.
			entity.OriginalKode = entity.Kode;
            
			// The entity is marked unchanged even when `results` is 0, so a failed insert still
			// clears the Added state.
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}
		#endregion Inserts

		#region Updates
		
		///<summary>
		/// Updates an existing row in the datasource.
		///</summary>
		///<param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">
		///<see cref="TandaTangan"/> object. 
		/// </param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, TandaTangan entity)
		{
			// Creates a Enterprise Library 'Database' instance.
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create a SqlCommand that calls the stored procedure.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TandaTangan_Update", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			// The row is matched on OriginalKode, which lets Update change the key itself. For
			// example, Original "A1" with Kode "B2" renames the row.
			database.AddInParameter(commandWrapper, "@OriginalKode", DbType.AnsiString, entity.OriginalKode);
			database.AddInParameter(commandWrapper, "@TandaTangan", DbType.Binary, entity.TandaTangan);

			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Execute command			
			if( transactionManager != null )
            {
                results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            }
            else
            {
                results = Utility.ExecuteNonQuery(database, commandWrapper);
            }

			// This removes the entry under the old tracking key, which may have been built from
			// the previous Kode.
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			// After a key change, the new Kode becomes the match value for the next update.
			entity.OriginalKode = entity.Kode;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// False means no row matched OriginalKode. The entity has still been accepted at that
			// point.
			return Convert.ToBoolean(results);
		}
		#endregion Updates	

	}
}
