using System;
using System.Data;
using System.Collections.Generic;
using System.Transactions;
using System.Data.Common;
using System.Data.SqlClient;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TbCargoProviderBase"/> implementation.
	/// </summary>
	public abstract class SqlTbCargoProviderBase : TbCargoProviderBase
	{
		#region Private Members
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion
		
		#region Contructors
		/// <summary>
		/// Initializes a new instance of the SqlTbCargoProviderBase class.
		/// </summary>
		public SqlTbCargoProviderBase() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the SqlTbCargoProviderBase class.
		/// </summary>
		public SqlTbCargoProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName) : base()  
        {
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Gets or sets the connection string used to access the data source
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// Determines whether or not to use Enterprise Library 'Data Access Block' Stored Procedures
		/// or execute inline SQL satements.
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the provider invariant name which is used by the DbProviderFactories class.
		/// </summary>
		/// <value>The provider invariant name.</value>
		public string ProviderInvariantName
		{
			get {  return _providerInvariantName; }
			set {  _providerInvariantName = value; }
		}
		#endregion

		#region Delete Methods
		/// <summary>
		/// This method wrap the '_TbCargo_Delete' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idcargo">Idcargo : Primary Key.</param>
		/// <remarks>Deletes a record from the 'TbCargo' table through the 'Delete' stored procedure</remarks>
		/// <returns>True if operation is successful else false.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idcargo)
		{
			Database database = new SqlDatabase(_connectionString);
			
			// With UseStoredProcedure false the provider supplies equivalent inline SQL under the
			// same name.
			DbCommand commandWrapper = 	StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbCargo_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Idcargo", DbType.AnsiString, _idcargo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (null != transactionManager)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Tracking stops for this key even when no row was deleted.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string keyName = EntityLocator.ConstructKeyFromPkItems(typeof(TbCargo), _idcargo);
				EntityManager.StopTracking(keyName);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero rows means no record had this key.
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
		/// Finds <see cref="TbCargo"/> instances matching the given where clause.
		/// </summary>
		/// <param name="whereClause">A simple where clause of column comparisons joined by AND or OR.</param>
		/// <returns>A <see cref="TList&lt;TbCargo&gt;"/> instance.</returns>
		public override TList<TbCargo> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count) 
		{
			count = -1;
			// A semicolon anywhere in the clause yields an empty list instead of running the
			// query; count stays -1 in that case.
			if (whereClause.IndexOf(";") > -1) return new TList<TbCargo>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbCargo_Find", _useStoredProcedure);

			bool _searchUsingOR = false;
			// Index must be greater than zero, so a clause that begins with " OR " does not switch
			// the procedure into OR mode.
			if (whereClause.IndexOf(" OR ") > 0) _searchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, _searchUsingOR);
			// Every searchable column starts out as NULL; the predicates below fill in the values supplied.
			database.AddInParameter(commandWrapper, "@Idcargo", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, System.DBNull.Value);
		
			// After this split, mixed AND/OR clauses lose their grouping; the whole clause is
			// treated as all-AND or all-OR depending on whether " OR " appeared anywhere.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|"); // we can no longer support AND/OR together
			// Lower-casing happens before matching and before values are extracted, so the values
			// passed as parameters are lower-case too; "Kode = 'ABC'" searches for "abc".
			string[] walkThroughs = whereClause.ToLower().Split('|');
			char[] tokenChars = new char[]{'='};
			char[] trimChars = new char[]{'\''};
			foreach(string searchPredicate in walkThroughs)
			{
				// Each column is matched by name followed by a space or '='; a column named twice
				// keeps the value of its last predicate.
				if (searchPredicate.Trim().StartsWith("idcargo ") || searchPredicate.Trim().StartsWith("idcargo="))
				{
					// Remove(0,7) strips the seven letters of "idcargo"; then the '=' and
					// surrounding single quotes are trimmed. Example: "idcargo = 'x1'" becomes
					// "x1". Only '=' is understood as an operator.
					database.SetParameterValue(commandWrapper, "@Idcargo", searchPredicate.Trim().Remove(0,7).Trim().TrimStart(tokenChars).Trim().Trim(trimChars));
				}
				else if (searchPredicate.Trim().StartsWith("kode ") || searchPredicate.Trim().StartsWith("kode="))
				{
					// Remove(0,4) strips "kode"; the same length rule applies to "nama" below, and
					// 10 to "perusahaan".
					database.SetParameterValue(commandWrapper, "@Kode", searchPredicate.Trim().Remove(0,4).Trim().TrimStart(tokenChars).Trim().Trim(trimChars));
				}
				else if (searchPredicate.Trim().StartsWith("nama ") || searchPredicate.Trim().StartsWith("nama="))
				{
					database.SetParameterValue(commandWrapper, "@Nama", searchPredicate.Trim().Remove(0,4).Trim().TrimStart(tokenChars).Trim().Trim(trimChars));
				}
				else if (searchPredicate.Trim().StartsWith("perusahaan ") || searchPredicate.Trim().StartsWith("perusahaan="))
				{
					database.SetParameterValue(commandWrapper, "@Perusahaan", searchPredicate.Trim().Remove(0,10).Trim().TrimStart(tokenChars).Trim().Trim(trimChars));
				}
				else
				{
					// Any predicate not naming one of the four columns aborts the whole search,
					// including an empty clause, which splits into one empty predicate.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + searchPredicate);
				}
			}

			IDataReader reader = null;
			TList<TbCargo> rows = new TList<TbCargo>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (null != transactionManager)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Paging here happens client side: Fill skips to start and takes pageLength rows
				// from the full result.
				TbCargoProviderBaseCore.Fill(reader, rows, start, pageLength);

				// The procedure may return a second result set holding the total row count;
				// without it, count stays -1.
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				} 
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader!=null)  reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// Finds <see cref="TbCargo"/> instances by a <see cref="SqlFilterParameter"/> collection
		/// </summary>
		/// <param name="parameters"> A collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <returns>A <see cref="TList&lt;TbCargo&gt;"/> instance.</returns>
		public override TList<TbCargo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count) 
		{
			#region Handle Boolean Operators in the Parameters
			SqlFilterParameterCollection sqlParameters = null;
			if( parameters == null )
				sqlParameters =  new SqlFilterParameterCollection();
			else
				sqlParameters = parameters.GetParameters();
			#endregion

			SqlDatabase database = new SqlDatabase(_connectionString);
			// This overload builds its command from the filter collection, order and paging,
			// ignoring UseStoredProcedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbCargo_Find_Dynamic", typeof(TbCargoColumn), sqlParameters, orderBy, start, pageLength);

			
			#region Add Parameters to Command Object
			for (int i = 0; i < sqlParameters.Count; i++)
			{
				database.AddInParameter(commandWrapper, sqlParameters[i].Name, sqlParameters[i].DbType, sqlParameters[i].GetValue());
			}
			#endregion

			#region Map to Strongly Typed Collection
			TList<TbCargo> rows = new TList<TbCargo>();
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (null != transactionManager)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				TbCargoProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				// Defaults to the number of rows read, replaced by the server's total when a
				// second result set is returned.
				count = rows.Count;

				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				} 
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader!=null)  reader.Close();
				commandWrapper = null;
			}
			#endregion
			
			return rows;
		}

		#endregion
		
		#region Get By Foreign Key Functions
		#endregion

        #region Get Paged/All Methods

		/// <summary>
		/// Gets All rows from the database.
		/// </summary>
		/// <returns>A <see cref="TList&lt;TbCargo&gt;"/> class.</returns>
        public override TList<TbCargo> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbCargo_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			
			TList<TbCargo> tmp = new TList<TbCargo>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if (null != transactionManager)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				TbCargoProviderBaseCore.Fill(reader, tmp, start, pageLength);
				
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				} 
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				if (reader!=null)  reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}

		#endregion

		#region GetPaged

        /// <summary>
        /// Gets a page of data from the all rows in the database.
        /// </summary>
        /// <param name="whereClause">A SQL <c>WHERE</c> clause.</param>
		/// <param name="orderBy">An SQL <c>ORDER BY</c> clause.</param>
		/// <param name="start">The index of the page to get. Contains a count from 0 for the first row containing the paged entity.</param>
		/// <param name="pageLength">Number of rows to fetch per page.</param> 
		/// <returns>A <see cref="TList&lt;TbCargo&gt;"/> class.</returns>	
        public override TList<TbCargo> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbCargo_GetPaged", _useStoredProcedure);

			// For Some reason, the MS Patterns dynamic sql needs this "Unique" name replace for commands
			// that will create temp tables.  We have to chop off the GUID again before returning rows to 
			// the client
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// Appending eight hex characters of a new GUID gives each inline execution its own
				// page-index name, so concurrent paged queries creating temp tables do not clash.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
		
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// Start is passed as a page index, not a row offset; paging is done by the server, so
			// Fill below reads every row returned.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbCargo> tmp = new TList<TbCargo>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
				if (null != transactionManager)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// since we are not using paging or count make sure we use a reader and not a dataset.
					// if we need them we can potentially optimize by getting the dataset and the reader and checking the table length,
					// but then we could not stream the response by server side paging.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				TbCargoProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
				
				// Falls back to the page's row count when no total is returned.
				count = tmp.Count;
				
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				} 
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (reader!=null)  reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		#endregion	
		
		#region GetByIdcargo

		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="TbCargoKey"/> key.
		/// </summary>
		/// <remarks>
		///		The <see cref="TransactionManager"/> enlists the operation in a transaction if it is not null.
		///		The <see cref="TbCargo"/> class is an object filled from a single row.
		/// </remarks>
		/// <returns>Returns an instance of the <see cref="TbCargo"/> class.</returns>
		public override TbCargo GetByIdcargo(TransactionManager transactionManager, string _idcargo, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbCargo_GetByIdcargo", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Idcargo", DbType.AnsiString, _idcargo);
			
			IDataReader reader = null;
			TList<TbCargo> tmp = new TList<TbCargo>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdcargo", tmp));
				if (null != transactionManager)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// since we are not using paging or count make sure we use a reader and not a dataset.
					// if we need them we can potentially optimize by getting the dataset and the reader and checking the table length,
					// but then we could not stream the response by server side paging.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// The key lookup still honours start and pageLength, so a page that skips the row
				// makes this return null.
				TbCargoProviderBaseCore.Fill(reader, tmp, start, pageLength);
				
				count = -1; 
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				} 
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdcargo", tmp));
			}
			finally
			{
				if (reader!=null)  reader.Close();
				commandWrapper = null;
			}

			// One row is the normal hit, none means no record for the key, and more than one
			// breaks the key's uniqueness and throws.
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

		#region Custom
		/// <summary>
		///	Lets you efficiently bulk insert many entities at once.
		/// This is a Microsoft SqlServer only function.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The entities to insert; only newly added ones are written.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbCargo> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// Inside an open transaction the bulk copy must reuse its connection and transaction
			// so the rows commit or roll back with it; otherwise it opens its own connection.
			if(transactionManager != null && transactionManager.IsOpen)
            {
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints that a bulk copy
				// would otherwise skip.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tran);
            }
			else
            {		
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
            }
		    
			// Timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TbCargo"; 
			  
			DataTable dt = new DataTable();
			DataColumn column = null; 
			
			// IDcargo is the only column that may not be null; a row without it fails when added
			// to the table.
			column = dt.Columns.Add("IDcargo", typeof(System.String));
			column.AllowDBNull = false;
			column = dt.Columns.Add("Kode", typeof(System.String));
			column.AllowDBNull = true;
			column = dt.Columns.Add("Nama", typeof(System.String));
			column.AllowDBNull = true;
			column = dt.Columns.Add("Perusahaan", typeof(System.String));
			column.AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("IDcargo", "IDcargo");
			bulkCopy.ColumnMappings.Add("Kode", "Kode");
			bulkCopy.ColumnMappings.Add("Nama", "Nama");
			bulkCopy.ColumnMappings.Add("Perusahaan", "Perusahaan");

			
            foreach(TbCargo entity in entities)
            {
				// Only entities in the Added state are copied; modified, deleted or unchanged ones
				// are skipped without error.
				if (entity.EntityState != EntityState.Added)
                {
					continue;
                }
				
				DataRow row = dt.NewRow();
				row["IDcargo"] = entity.Idcargo;
				row["Kode"] = entity.Kode;
				row["Nama"] = entity.Nama;
				row["Perusahaan"] = entity.Perusahaan;

				dt.Rows.Add(row);
            }

			// If WriteToServer throws, no entity has its changes accepted, so the batch can be
			// retried.
			try
			{
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}

            // Acceptance runs only after the write succeeds, and re-checks the state so that the
            // same Added set written is the set accepted.
            foreach (TbCargo entity in entities)
            {
                if (entity.EntityState != EntityState.Added)
                {
                    continue;
                }
                entity.AcceptChanges();
            }

		}
		#endregion	
       
		#region Insert Methods

		/// <summary>
		/// Inserts a <see cref="TbCargo"/> object into the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Instance of TbCargo to insert.</param>
		/// <seealso cref="TList&lt;T&gt;"/> 
		/// <seealso cref="DBtiketTool.Entities.TbCargo"/>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TbCargo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbCargo_Insert", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@Idcargo", DbType.AnsiString, entity.Idcargo);
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, entity.Perusahaan);
		
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			if (null != transactionManager)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			//Accept Entity Changes
			entity.OriginalIdcargo = entity.Idcargo;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any nonzero row count converts to true; zero rows affected returns false but the
			// entity's changes have already been accepted.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates a record in the TbCargo table, based on an instance of the <see cref="TbCargo"/> class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Instance of TbCargo to update.</param>
		/// <seealso cref="TList&lt;T&gt;"/>
		/// <seealso cref="TbCargo"/>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, TbCargo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);	
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbCargo_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Idcargo", DbType.AnsiString, entity.Idcargo);
			// The original key lets the procedure find the row even when Idcargo itself is being
			// changed.
			database.AddInParameter(commandWrapper, "@OriginalIdcargo", DbType.AnsiString, entity.OriginalIdcargo);
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, entity.Perusahaan);
			
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			if (null != transactionManager)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Tracking stops under the old tracking key before the original key is reset below.
			if (DataRepository.Provider.EnableEntityTracking) EntityManager.StopTracking(entity.EntityTrackingKey);
			
			// The entity's changes are accepted even when no row was updated; callers should check
			// the return value.
			entity.OriginalIdcargo = entity.Idcargo;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean(results);
		}	
		#endregion
		
		#region DeepLoad Methods

		#endregion		
		
		#region DeepSave
		#endregion
	}
}
