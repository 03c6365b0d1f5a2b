#region Using Directives

using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the base generic implementation of the <see cref="TbAgen"/> class.
	/// </summary>
	/// <remarks>
	/// This Data Access class can accessed by calling <see cref="DataRepository"/> class.
	/// </remarks>
	/// <see cref="DataRepository"/>
	/// <see cref="TbAgen"/>
	public abstract class SqlTbAgenProviderBase : DBtiketTool.Data.Bases.TbAgenProviderBase
	{
		#region General members
		
		// Private members		
		string _connectionString;
		bool _useStoredProcedure;
		string _providerInvariantName;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbAgenProviderBase"/> class.
		/// </summary>
		public SqlTbAgenProviderBase()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbAgenProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">Specifies if the Provider should use stored procedures (SPROCS) or inline SQL statements.</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlTbAgenProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			// These values are read on every call, so changing them through the properties affects
			// later calls only.
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}

		///<summary>
		/// Gets or sets the name of the database connection string that is specified in the configuration file. 
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets the value indicating whether to use stored procedure or not.
		/// </summary>
		/// <value>
		///		<c>true</c> if use stored procedure; otherwise, <c>false</c>.
		/// </value>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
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
		
		#endregion
		
		#region Methods
		
		#region Delete
		///<summary>
		///	Deletes a row from the DataSource.
        ///  Use this Overload to utilize transaction
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idAgen">. Primary Key.</param>
		///<returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idAgen)
		{
			// A new SqlDatabase is made per call from the stored connection string; with a
			// transaction manager the command runs on that instead.
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbAgen_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdAgen", DbType.AnsiString, _idAgen);
			int results = 0;
			
			// Listeners see the command before it runs and, below, after it ran, so both events
			// share this command object.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			if(DataRepository.Provider.EnableEntityTracking)
			{
				// The key must be built the same way tracked entities are keyed, or StopTracking
				// would miss the cached instance.
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbAgen),_idAgen);
				EntityManager.StopTracking(entityKey);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means nothing was deleted, so false is returned; tracking was
			// already stopped for the key either way.
			if (results == 0) 
				return false;

			commandWrapper = null;
			// Any nonzero count converts to true.
			return Convert.ToBoolean(results);
		}
		#endregion
		
        #region Find Functions
		/// <summary>
		///	Returns rows meeting the whereClause condition from the DataSource.
		/// </summary>
		public override DBtiketTool.Entities.TList<TbAgen> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// make some quick validations
			count = -1;
            // A where clause holding any semicolon returns an empty list with count left at -1, so
            // no query is run for it at all.
            if (whereClause.IndexOf(";") > -1) return new TList<TbAgen>();
			
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
            

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbAgen_Find", _useStoredProcedure);
			bool searchUsingOR = false;
			// The test uses > 0 rather than > -1, so " OR " at the very start of the clause does
			// not set the flag.
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean,  searchUsingOR);
			database.AddInParameter(commandWrapper, "@IdAgen", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, DBNull.Value);
            // Both AND and OR become one separator here, so the clause is read as a flat list of
            // column=value pairs; the OR case only survives as the @SearchUsingOR flag set above.
            whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
            // The whole clause is lowercased before splitting, so the values passed to @IdAgen,
            // @Kode and @Nama are lowercased too.
            String[] whereClauseArray = whereClause.ToLower().Split('|');
            foreach (String s in whereClauseArray)
            {
            	 
				// Each part must start with a known column name followed by a space or '=';
				// anything else throws, so only IdAgen, Kode and Nama can be filtered here.
				// Example: "IdAgen = 'A01'" gives "a01" after removing the 6-character name, the
				// '=', spaces and quotes.
				if (s.Trim().StartsWith("idagen ") || s.Trim().StartsWith("idagen="))
					database.SetParameterValue(commandWrapper, "@IdAgen", s.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
			
				else if (s.Trim().StartsWith("kode ") || s.Trim().StartsWith("kode="))
					database.SetParameterValue(commandWrapper, "@Kode", s.Trim().Remove(0, 4).Trim().TrimStart('=').Trim().Trim('\''));
			
				else if (s.Trim().StartsWith("nama ") || s.Trim().StartsWith("nama="))
					database.SetParameterValue(commandWrapper, "@Nama", s.Trim().Remove(0, 4).Trim().TrimStart('=').Trim().Trim('\''));
			
				else throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + s);
			
            }

			IDataReader reader = null;
			
			TList<TbAgen> tmpList = new TList<TbAgen>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpList));
				
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging is applied while filling: start and pageLength pick which rows of the
				// first result set are kept.
				TbAgenProviderBaseCore.Fill(reader, tmpList, start, pageLength);				
				
					// A second result set, when present, holds the total row count in its first
					// column; without it count stays -1.
					if(reader.NextResult())
					{
					if ( reader.Read() )
						{
							count = reader.GetInt32(0);
					}
				}

                
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpList));
			}
			finally
			{
				// Closing the reader also ends the command's use of the connection when it was
				// opened for this call.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpList;
		}
		
        /// <summary>
		///	Returns rows from the DataSource that meet the parameter conditions.
		/// </summary>
		public override DBtiketTool.Entities.TList<TbAgen> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// A null filter collection becomes an empty one, so the dynamic query runs with no
			// conditions.
			SqlFilterParameterCollection sqlParams = null;
			
			if (parameters != null)
				sqlParams = parameters.GetParameters();
			else
				sqlParams = new SqlFilterParameterCollection();
			
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			
			// Order, start and page length are built into this command, which is why paging is not
			// repeated when filling.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbAgen_Find_Dynamic", typeof(TbAgenColumn), sqlParams, orderBy, start, pageLength);
						
			for (int index = 0; index < sqlParams.Count; index++)
			{
				SqlFilterParameter parameter = sqlParams[index];
				// Filter values are added as parameters rather than placed in the SQL text.
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType,parameter.GetValue());	
			}
			
			TList<TbAgen> tmpList = new TList<TbAgen>();
			IDataReader reader = null;
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpList));
				
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging was already handed to the dynamic command, so every returned row is kept
				// here.
				TbAgenProviderBaseCore.Fill(reader, tmpList, 0, int.MaxValue);
				// Count falls back to the number of rows read when no second result set gives a
				// total.
				count = tmpList.Count;
				
					
    				if(reader.NextResult())
    				{
					if ( reader.Read() )
						{
							count = reader.GetInt32(0);
					}
                        
				}

                
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpList;
		}
		#endregion

		#region GetAll

		/// <summary>
		///   	Gets All rows from the DataSource.
		/// </summary>
		public override DBtiketTool.Entities.TList<TbAgen> GetAll(TransactionManager transactionManager, int start, int pageLength,out int count)
		{
			
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbAgen_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TbAgen> tmpList = new TList<TbAgen>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpList));
				
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				TbAgenProviderBaseCore.Fill(reader, tmpList, start, pageLength);
				


				// Count is -1 unless the command returns a total in a second result set.
				count = -1;
                
					
    				if(reader.NextResult())
    				{
					if ( reader.Read() )
						{
							count = reader.GetInt32(0);
					}
                        
				}

                
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpList));
			}
			finally
			{
				if (reader != null)
					reader.Close(); 
				commandWrapper = null;
			}
			return tmpList;
		}
		
		#endregion
		
		#region GetPaged

		/// <summary>
		///	Gets a page of rows from the DataSource.
		/// </summary>
		/// <returns>Returns a <see cref="TList&lt;TbAgen&gt;"/> class.</returns>
		public override DBtiketTool.Entities.TList<TbAgen> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbAgen_GetPaged", _useStoredProcedure);
			if(commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// With inline SQL the page-index name gets an 8-character random suffix, so two
				// paged commands built from the same text do not share that name.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0,8));
			}
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// Start is passed as a page index, not a row offset.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbAgen> tmpList = new TList<TbAgen>();
		
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmpList));
				
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// The stored procedure returns only the requested page, so all its rows are kept
				// and start is not applied again.
				TbAgenProviderBaseCore.Fill(reader, tmpList, 0, int.MaxValue);
				count = tmpList.Count;
				
					
    				if(reader.NextResult())
    				{
					if ( reader.Read() )
						{
							count = reader.GetInt32(0);
					}
                        
				}

                
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmpList));
			}
			catch(Exception)
			{
			    // The exception is rethrown unchanged; the finally block still closes the reader.
			    throw;
			}
			
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpList;
		}
	
		#endregion
		
		#region GetByIdAgen

		/// <summary>
		/// 	Gets rows from the datasource based on the PK_TbAgen index.
		/// </summary>
		/// <param name="_idAgen">. Primary Key.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="TbAgen"/> class.</returns>
		public override TbAgen GetByIdAgen(TransactionManager transactionManager, string _idAgen, int start, int pageLength, out int count)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbAgen_GetByIdAgen", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@IdAgen", DbType.AnsiString, _idAgen);
			
			IDataReader reader = null;
			TList<TbAgen> tmpList = new TList<TbAgen>();
		
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdAgen", tmpList));
				
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Start and pageLength still apply to this single-row lookup; a start past zero
				// can leave the list empty and return null.
				TbAgenProviderBaseCore.Fill(reader, tmpList, start, pageLength);

				count = -1;
                
					
    				if(reader.NextResult())
    				{
					if ( reader.Read() )
						{
							count = reader.GetInt32(0);
					}
                        
				}

                
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdAgen", tmpList));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}

			// The key is unique, so one row is the normal result, none gives null, and more than
			// one is treated as a data fault.
			if ( tmpList.Count == 1 )
			{
				return tmpList[0];
			}
			else if ( tmpList.Count == 0 )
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
		///<summary>
		///  Bulk inserts all records in a TList&lt;TbAgen&gt; class to the database table.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object representing the database context.</param>
		///<param name="entities"><see cref="TList&lt;TbAgen&gt;"/> instance that will be bulk inserted to database.</param>
		///<remarks>
		/// After the operation, all new entities in the <c>TList</c> are set to non dirty.
		///</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbAgen> entities)
		{
							///Create an object instance of SqlBulkCopy class
            ///Use the overload that takes a connection
            SqlBulkCopy bulkCopy = null;
            // Inside an open transaction the copy must use the transaction's own connection and
            // transaction, or it would run outside it and could block on its locks.
            if
            (transactionManager != null && transactionManager.IsOpen)
            {
                SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction sqlTx = transactionManager.TransactionObject as SqlTransaction;
                // CheckConstraints makes the server check table constraints during the copy.
                bulkCopy = new SqlBulkCopy(connection,SqlBulkCopyOptions.CheckConstraints,sqlTx);
            }
    
            else
            {
                // Without an open transaction the copy opens its own connection from the
                // connection string and commits by itself.
                bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
            }

			// Timeout in seconds, so a large load may run up to 6 minutes.
			bulkCopy.BulkCopyTimeout = 360;

			///Set the database table name
            ///NOTE: The name should be qualified with '[ ]', if the table name contains special characters.
            ///e.g. "[Shipping Method]"
            bulkCopy.DestinationTableName = "TbAgen";
			
		    ///Create an instance of DataTable class with the same temporary columns
			DataTable dataTable = new DataTable();
			DataColumn dataCol;             
			
				dataCol = dataTable.Columns.Add("IDAgen", typeof(System.String));
				// IDAgen is the key and may not be null; Kode and Nama may be.
				dataCol.AllowDBNull = false;
				dataCol = dataTable.Columns.Add("Kode", typeof(System.String));
				dataCol.AllowDBNull = true;
				dataCol = dataTable.Columns.Add("Nama", typeof(System.String));
				dataCol.AllowDBNull = true;
				
		
			///Loop through all the items in the collection
			///Add a DataRow for each item in the collection with values         	
			///Add the DataRow to the DataTable
			///Please ensure the order of DataColumns added to the DataTable is same as the 
			///order of the database table columns.
			foreach(TbAgen entity in entities)
			{
				///Check the state of the entity
                ///Insert only if the entity is new
				if(entity.EntityState != EntityState.Added) continue;
				
				// Only entities in the Added state reach this point, so changed or deleted items
				// in the list are never copied.
				DataRow row = dataTable.NewRow();
				
						row["IDAgen"] = entity.IdAgen;
						row["Kode"] = entity.Kode;
						row["Nama"] = entity.Nama;
								
				dataTable.Rows.Add(row);
			}
			
			///Set Bulkcopy explicit column mapping
			bulkCopy.ColumnMappings.Add("IDAgen","IDAgen");
			bulkCopy.ColumnMappings.Add("Kode","Kode");
			bulkCopy.ColumnMappings.Add("Nama","Nama");
		
        
			///Call WriteToServer method of the BulkCopy object
			///This should copy the DataTable to the database table in the database
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// This runs only after WriteToServer returned without throwing, so on a failed copy no
			// entity is marked unchanged.
			foreach(TbAgen entity in entities)
			{
				 //Check the state of the entity
                 //Accept changes only for the entities that were inserted
				if(entity.EntityState != EntityState.Added) continue;
				// After this the entity is no longer Added, so a second BulkInsert of the same
				// list will skip it.
				entity.AcceptChanges();
				
			}
		}
		#endregion
		#region Insert Methods
		
		/// <summary>
		///	Inserts a DBtiketTool.Entities.TbAgen object into the datasource using a transaction.
		/// </summary>
		/// <remarks>
		///		After Inserting into the datasource, the original key of the DBtiketTool.Entities.TbAgen object
		///		is set to its current key and the object is marked as Unchanged.
		/// </remarks>
		///'<param name="transactionManager">A <see cref="TransactionManager"/> object representing the database context.</param>
		///<param name="DBtiketTool.Entities.TbAgen"> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TbAgen entity)
		{
				Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbAgen_Insert", _useStoredProcedure);
			
				// All three values go as AnsiString, so they are sent as non-Unicode text.
				database.AddInParameter(commandWrapper, "@IdAgen", DbType.AnsiString, entity.IdAgen);
				database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
				database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			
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
			
			///After Inserting into the datasource, the original key of the
			///DBtiketTool.Entities.TbAgen object is set to its current key.
			entity.OriginalIdAgen = entity.IdAgen;

			// The entity is marked unchanged whatever the affected-row count was; the return value
			// is the only sign of failure.
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		///<summary>
		///	Updates an existing row in the datasource for SqlClient with the supplied DBtiketTool.Entities.TbAgen object.
        ///  Use this Overload to utilize transaction
		///</summary>
		///<returns>Returns a flag indicating success.</returns>
		public override bool Update(TransactionManager transactionManager, TbAgen entity)
		{
				Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbAgen_Update", _useStoredProcedure);
			
				database.AddInParameter(commandWrapper, "@IdAgen", DbType.AnsiString, entity.IdAgen);
				// The original key lets the row be found even when IdAgen itself was changed on
				// the entity.
				database.AddInParameter(commandWrapper, "@OriginalIdAgen", DbType.AnsiString, entity.OriginalIdAgen);
				database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
				database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			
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
			
			// The old tracking key is dropped, since the key may have changed with this update.
			if(DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			
			///After updating the datasource, the original key of the
			///object is set to its current key.
			entity.OriginalIdAgen = entity.IdAgen;
			
			// As with Insert, the entity becomes unchanged even when no row was updated.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// False means no row matched the original key.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#endregion
	}
}
