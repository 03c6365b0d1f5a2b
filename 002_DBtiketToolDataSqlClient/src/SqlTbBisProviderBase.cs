using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TbBisProviderBase"/> implementation.
	/// It exposes methods to apply queries to the underlying data source.
	/// </summary>
	public abstract class SqlTbBisProviderBase : TbBisProviderBase
	{
		#region Variable Declarations

		/// <summary>
		/// Every method creates a fresh SqlDatabase from this string, so a change through the
		/// ConnectionString property applies to the next call.
		/// </summary>
		string _connectionString;
		bool _useStoredProcedure;
		string _providerInvariantName;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the SqlTbBisProviderBase class.
		/// </summary>
		public SqlTbBisProviderBase() : base() {}

		/// <summary>
		/// Initializes a new instance of the SqlTbBisProviderBase class.
		/// </summary>
		public SqlTbBisProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName) : base()
		{
			// No value is checked here; a null connection string fails only when a method first
			// builds a SqlDatabase.
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}

		#endregion
		
		#region Properties
		
		/// <summary>
		/// Specifies the database connection string to use when connecting
		/// to the database.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		
		/// <summary>
		/// Specifies whether to use stored procedures or straight queries for
		/// database operations.
		/// </summary>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;}
			set {_useStoredProcedure = value;}
		}
		
		/// <summary>
		/// The ADO.NET invariant name of the provider to use when connecting
		/// to a DataSource with a DataProvider.
		/// </summary>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName;}
			set {_providerInvariantName = value;}
		}

		#endregion
		
		#region Delete Methods

		#region DeleteByIdBis
		
		/// <summary>
		///		Deletes a row from the 'TbBis' table.
		/// </summary>
		/// <remarks>
		///		This version deletes/updates any changes made to the entity.
		///		This method is generated from the following stored procedure: [dbo].[TbBis_Delete]
		/// </remarks>
		/// <param name="_idBis">. May be set to null.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idBis)
		{
			// Create instance of the database object to communicate with data source.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command object with stored procedure name and type.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbBis_Delete", UseStoredProcedure);
			
			// Set all Parameters for command.
			database.AddInParameter(commandWrapper, "@IdBis", DbType.AnsiString, _idBis);
			
			// Hook up appropriate event handler.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Delete data in database and take any appropriate actions
			int results = 0;
			// Assigned only when entity tracking is enabled, because the key is needed only to
			// drop the cached entity.
			string curEntityKey;
			
			// With a transaction manager the delete joins its open transaction; otherwise it runs
			// in its own connection.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The tracking entry is dropped even when no row was deleted, so a later lookup cannot
			// return the removed entity from the cache.
			if (DataRepository.Provider.EnableEntityTracking == true)
			{
				curEntityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbBis), _idBis);
				
				EntityManager.StopTracking(curEntityKey);
			}
			// Hook up appropriate event handler.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Zero affected rows means no row matched the key; any positive count converts to true
			// below.
			if (results == 0)
				return false;

			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#endregion
		
		#region Find Methods
		
		/// <summary>
		///	Returns rows from the DataSource that meet the parameter conditions.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="System.String"/> instance that contains the e.g. WHERE clause of the SQL query that is to be run.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <returns>A <see cref="DBtiketTool.Entities.TList"/> instance.</returns>
		public override TList<TbBis> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// Stays -1 when the procedure returns no second result set with a total.
			count = -1;
				
			// Any semicolon makes the call return an empty list without querying, so a clause
			// cannot carry a second statement.
			if (whereClause.IndexOf(";") > -1) return new TList<TbBis>();

			#region Source-SQL
			// Create a new instance of the SqlDatabase class
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create a SqlCommand that calls sp_ExecuteSql and type of QueryType.ExecuteReader
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbBis_Find", _useStoredProcedure);
			
			bool SearchUsingOR = false;
			
			// The test uses > 0, so an " OR " at position 0 does not switch the search to OR mode.
			// The mode then applies to every condition at once, so mixing AND and OR in one clause
			// is not honoured.
			if (whereClause.IndexOf(" OR ") > 0)
				SearchUsingOR = true;
				
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, SearchUsingOR);
			
			// All three filters start as DBNull so that columns not named in the clause are left
			// unset for the procedure.
			database.AddInParameter(commandWrapper, "@IdBis", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, System.DBNull.Value);
			
			// Both joiners become one separator, so each part must be a single "column = value"
			// condition. Only upper-case AND and OR are split; lower-case joiners stay inside one
			// part and make it unmatched.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Lower-casing happens before matching, so column names match in any case, but the
			// values passed on are lower-cased too.
			string[] CompareString = whereClause.ToLower().Split('|');
			char[] divider = new char[]{'='};
			char[] divider2 = new char[]{'\''};

			foreach(string Text in CompareString)
			{
				// The prefix is followed by a space or '=', so a column whose name merely starts
				// with "idbis" does not match.
				if (Text.Trim().StartsWith("idbis ") || Text.Trim().StartsWith("idbis="))
				{
					// Removes the 5-character name, then the '=' and the single quotes: "idbis =
					// 'b01'" becomes "b01".
					database.SetParameterValue(commandWrapper, "@IdBis", Text.Trim().Remove(0,5).Trim().TrimStart(divider).Trim().Trim(divider2));
					continue;
				}		
				if (Text.Trim().StartsWith("kode ") || Text.Trim().StartsWith("kode="))
				{
					// "kode" is 4 characters long: "kode='x1'" becomes "x1".
					database.SetParameterValue(commandWrapper, "@Kode", Text.Trim().Remove(0,4).Trim().TrimStart(divider).Trim().Trim(divider2));
					continue;
				}		
				if (Text.Trim().StartsWith("nama ") || Text.Trim().StartsWith("nama="))
				{
					database.SetParameterValue(commandWrapper, "@Nama", Text.Trim().Remove(0,4).Trim().TrimStart(divider).Trim().Trim(divider2));
					continue;
				}		
				// Any part that names no known column rejects the whole clause, including an empty
				// clause, whose single empty part matches nothing.
				throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + Text);
			}
			#endregion

			// Create Instance of the Entity Collection object that will contain
			IDataReader reader = null;
			TList<TbBis> tmpCollection = new TList<TbBis>();
			
			try
			{			
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
			
			if (transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			
			// Paging is done client-side here: the reader is moved past the first start rows and
			// at most pageLength rows are kept.
			TbBisProviderBaseCore.Fill(reader, tmpCollection, start, pageLength);

			// Get results from the Reader
			// Get Count of all Rows								
			if (reader.NextResult())
			{
				if (reader.Read())
				{
					count = reader.GetInt32(0);
				}
			}
	
			// hook up any OnDataRequested event handler to the command object.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
			}
			
			finally
			{
				// Closed in finally so the connection is released even when Fill or the event
				// handlers throw.
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return tmpCollection;
		}
		
		/// <summary>
		///	Returns rows from the DataSource that meet the parameter conditions.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance that contains parameters meant for creating the WHERE clause for the SQL query that is to be run.</param>
		/// <param name="orderBy">A <see cref="SqlFilterParameterCollection"/> instance that contains the parameters meant for creating the ORDER BY clause for the SQL query that is to be run. Format: "ColumnName ASC|DESC"</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <returns>A <see cref="DBtiketTool.Entities.TList"/> instance.</returns>
		public override TList<TbBis> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// A null parameter collection becomes an empty one, which gives an unfiltered query.
			SqlFilterParameterCollection sqlParams = null;
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
			
			#region Source-SQL
			// Create a new instance of the SqlDatabase class
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create a SqlCommand that calls sp_ExecuteSql and type of QueryType.ExecuteReader
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbBis_Find_Dynamic", typeof(TbBisColumn), sqlParams, orderBy, start, pageLength);

			// Parameter names must match the placeholders that GetCommandWrapper wrote into the
			// dynamic SQL from the same collection.
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter param = sqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());			
			}
			#endregion

			// Create Instance of the Entity Collection object that will contain
			TList<TbBis> tmpCollection = new TList<TbBis>();
			IDataReader reader = null;
			
			try
			{			
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
			
			if (transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			
			// EntityCollection fill.
			TbBisProviderBaseCore.Fill(reader, tmpCollection, 0, int.MaxValue);
			
			// The fallback total is this page's row count; it is replaced when the second result
			// set supplies the full count.
			count = tmpCollection.Count;

			// Get results from the Reader
			// Get Count of all Rows								
			if (reader.NextResult())
			{
				if (reader.Read())
				{
					count = reader.GetInt32(0);
				}
			}	
			
			// hook up any OnDataRequested event handler to the command object.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
			}
			
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}

			return tmpCollection;
			
		} // Find_Dynamic
		
		#endregion

		#region Get By Index Functions
		
		#region GetAll
		
		/// <summary>
		/// Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <returns>A <see cref="DBtiketTool.Entities.TList"/> instance.</returns>
		public override TList<TbBis> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			// Create instance of the database object to communicate with data source.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command object with stored procedure name and type.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbBis_Get_List", _useStoredProcedure);

			IDataReader reader = null;
			
			// Create instance of Entity Collection that will receive the results of the stored procedure.
			TList<TbBis> tmpCollection = new TList<TbBis>();
			
			try
			{	
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpCollection));			
			
				// Fetch all data from database and store in IDataReader
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Fill Collection of TbBis and get Paging info.
				TbBisProviderBaseCore.Fill(reader, tmpCollection, start, pageLength);
				
				// Get results from the Reader
				// Get Count of all Rows
				count = -1;								
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				// hook up any OnDataRequested event handler to the command object.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpCollection));
			}			
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}

			return tmpCollection;
			
		} // GetAll
		
		#endregion
		
		#region GetPaged

		/// <summary>
		/// Returns a page of rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="System.String"/> instance that contains the e.g. WHERE clause of the SQL query that is to be run.</param>
		/// <param name="orderBy">A <see cref="System.String"/> instance that contains the e.g. ORDER BY clause of the SQL query that is to be run.</param>
		/// <param name="start">Page index at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <returns>A <see cref="DBtiketTool.Entities.TList"/> instance.</returns>
		public override TList<TbBis> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			// Create instance of the database object to communicate with data source.
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create command object with stored procedire name and type.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbBis_GetPaged", _useStoredProcedure);
			// replace {1} with a unique string (using guid)
			// this is needed to make repeated call return a different cached result as the sproc caches the plan after first call
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// The GUID fragment makes each text command unique, so a repeated call does not
				// reuse an earlier cached result. The eight hex characters come from the GUID's
				// "N" form, which has no dashes.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0,8));
			}

			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// Here start is a page index, not a row number, and the procedure applies the paging
			// itself.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			
			// Create instance of Entity Collection that will receive the results of the stored procedure.
			TList<TbBis> tmpCollection = new TList<TbBis>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmpCollection));
				
				// Fetch all data from database and store in IDataReader
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Fill Collection of TbBis and get Paging info.
				TbBisProviderBaseCore.Fill(reader, tmpCollection, 0, int.MaxValue);

				// Get results from the Reader
				// Get Count of all Rows
				count = tmpCollection.Count;				
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				// hook up any OnDataRequested event handler to the command object.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmpCollection));
			}
			catch (Exception)
			{
				// Rethrowing with a bare throw keeps the original stack trace.
				throw;
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmpCollection;
		} // GetPaged
		
		#endregion

		
		#region GetByIdBis
		
		/// <summary>
		/// <para>This method wrap the 'TbBis_GetByIdBis' stored procedure.</para>
		/// </summary>
		/// <param name="_idBis"> A <see cref="System.String"/> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <returns>A <see cref="DBtiketTool.Entities.TbBis"/> instance.</returns>
		public override TbBis GetByIdBis(TransactionManager transactionManager, string _idBis, int start, int pageLength, out int count)
		{
			// Create instance of the database object to communicate with data source.
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create command object with stored procedure name and type.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbBis_GetByIdBis", _useStoredProcedure);

			// Add parameters that are to be passed to the stored procedure.
			database.AddInParameter(commandWrapper, "@IdBis", DbType.AnsiString, _idBis);
			
			IDataReader reader = null;
			
			// Create instance of Entity Collection that will receive the results of the stored procedure.
			TList<TbBis> tmpCollection = new TList<TbBis>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdBis", tmpCollection));
				
				// Fetch all data from database and store in IDataReader
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Fill Collection of TbBis and get Paging info.
				TbBisProviderBaseCore.Fill(reader, tmpCollection, start, pageLength);
				// Get results from the Reader
				// Get Count of all Rows
				count = -1;								
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				// hook up any OnDataRequested event handler to the command object.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdBis", tmpCollection));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			// A key lookup gives one row or none; more than one means the key is not unique in the
			// data, and that is raised as an error.
			if (tmpCollection.Count == 1)
			{
				return tmpCollection[0];
			}
			else if (tmpCollection.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion
		
		#endregion
	
		
		#region Custom Bulk Insert Methods
	
		/// <summary>
		///	Bulk insert entities <see cref="DBtiketTool.Entities.TbBis"/>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="DBtiketTool.Entities.TList{T}"/> object.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbBis> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// A closed transaction manager is treated like none, so the copy opens its own
			// connection and does not join a transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
			    var conn = (transactionManager.TransactionObject.Connection as SqlConnection);
			    var tran = (transactionManager.TransactionObject as SqlTransaction);
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which it otherwise skips.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tran);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so six minutes is allowed before the copy is abandoned.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TbBis";
			
			#region Create Bulk Udt

			DataTable dataTable = new DataTable();
			
			// Column names here must match the mapping names below and the columns of the TbBis
			// table.
			DataColumn IdBis = dataTable.Columns.Add("IDBis", typeof(System.String));
			IdBis.AllowDBNull = false;
			DataColumn Kode = dataTable.Columns.Add("Kode", typeof(System.String));
			Kode.AllowDBNull = true;
			DataColumn Nama = dataTable.Columns.Add("Nama", typeof(System.String));
			Nama.AllowDBNull = true;
			
			#endregion
			
			bulkCopy.ColumnMappings.Add("IDBis", "IDBis");
			bulkCopy.ColumnMappings.Add("Kode", "Kode");
			bulkCopy.ColumnMappings.Add("Nama", "Nama");
			
			foreach (TbBis entity in entities)
			{
				// Only new entities are copied; modified or deleted ones are skipped and need
				// Update or Delete.
				if (entity.EntityState != EntityState.Added) continue;	
				DataRow row = dataTable.NewRow();
				row["IDBis"] = entity.IdBis;
				row["Kode"] = entity.Kode;
				row["Nama"] = entity.Nama;
				dataTable.Rows.Add(row);
			}
			
			// The whole table is sent in one call; if it fails, no entity is marked as saved.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			foreach (TbBis entity in entities)
			{
				// The state is checked again here, because AcceptChanges is applied only to the
				// rows that were copied.
				if (entity.EntityState != EntityState.Added) continue;	
				entity.AcceptChanges();
			}
		}
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a <see cref="DBtiketTool.Entities.TbBis"/> object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="TbBis"/> object.</param>
		/// <remarks>
		///		This method is generated from the following stored procedure: [dbo].[TbBis_Insert]
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, TbBis entity)
		{
			// Create instance of the database object to communicate with data source.
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create command object with stored procedure name and type.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbBis_Insert", UseStoredProcedure);
						
			// Set all Parameters for command.
			database.AddInParameter(commandWrapper, "@IdBis", DbType.AnsiString, entity.IdBis);
			// Null Kode and Nama are passed through to match the nullable columns.
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
	
			// Hook up appropriate event handler.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
	
			// The new key becomes the original key, so a later Update can find the row by it.
			entity.OriginalIdBis = entity.IdBis;
			// The entity is marked unchanged whatever the affected-row count, so a failed insert
			// is visible only in the returned false.
			entity.AcceptChanges();
			
			// Hook up appropriate event handler.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		} // Insert
		#endregion
	
		#region Update Methods

		/// <summary>
		///	Updates the <see cref="DBtiketTool.Entities.TbBis"/> object in the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="TbBis"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>
		///		This method is generated from the following stored procedure: [dbo].[TbBis_Update]
		/// </remarks>
		public override bool Update(TransactionManager transactionManager,  TbBis entity)
		{
			// Create instance of the database object to communicate with data source.
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create command object with stored procedure name and type.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbBis_Update", UseStoredProcedure);
			
			// Set all Parameters for command.
			database.AddInParameter(commandWrapper, "@IdBis", DbType.AnsiString, entity.IdBis);
			// The original key locates the row, so the primary key itself can be changed by this
			// update.
			database.AddInParameter(commandWrapper, "@OriginalIdBis", DbType.AnsiString, entity.OriginalIdBis);
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);

			// Hook up appropriate event handler.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			int results = 0;
			
			// Execute command with no resulting records.
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// The cached copy is dropped because the key may have changed and the tracking key
			// would then be stale.
			if (DataRepository.Provider.EnableEntityTracking == true)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			
			// Once saved, the current key becomes the original key for the next update.
			entity.OriginalIdBis = entity.IdBis;
			
			entity.AcceptChanges();
			
			// Hook up appropriate event handler.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			return System.Convert.ToBoolean(results);
		} // Update
		#endregion

	} // End Class
} // End Namespace
