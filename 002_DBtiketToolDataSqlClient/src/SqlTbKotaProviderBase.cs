#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using DBtiketTool.Entities;

using DBtiketTool.Data.Bases;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TbKotaProviderBase"/> implementation.
	/// It exposes methods in typed classes (TList, TEntity).
	/// </summary>
	public abstract class SqlTbKotaProviderBase : TbKotaProviderBase
	{
		#region Private Variables
		private string _connectionString = null;
		private bool _useStoredProcedure = false;
		private string _providerInvariantName = null;
		#endregion
	
		#region Contructors
		/// <summary>
		///  Initializes a new instance of the SqlTbKotaProviderBase class.
		/// </summary>
		public SqlTbKotaProviderBase()
		{
		}
		#endregion

		/// <summary>
		/// Initializes a new instance of the SqlTbKotaProviderBase class.
		/// </summary>
		/// <param name="connectionString">Connection Sting</param>
		/// <param name="useStoredProcedure">Use Stored Procedures</param>
		public SqlTbKotaProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}

		#region Properties
		/// <summary>
		/// Specifies the database User-defined connection string to connect to the Data Source.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		
		/// <summary>
		/// Boolean value indicating if we must use stored procedures for all queries.
		/// </summary>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;}
			set {_useStoredProcedure = value;}
		}
		
		/// <summary>
		/// Specifies the name of the database provider (SqlClient, OleDb,...).
		/// </summary>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName;}
			set {_providerInvariantName = value;}
		}
		#endregion
	
	
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Use the <see cref="TransactionManager"/> class to execute multiple queries that will not be committed until the <see cref="TransactionManager.Commit"/> is called.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idkota">. Primary Key.</param>
		public override bool Delete(TransactionManager transactionManager, string _idkota)
		{		
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbKota_Delete", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idkota", DbType.AnsiString, _idkota);
			
			OnDataRequesting(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper ,"Delete"));					
			
			int results = 0; 

			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}	

			// The deleted key is removed from the entity tracker so a cached copy is not handed
			// out afterwards; this runs even when no row was deleted.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string keyValue = DBtiketTool.Entities.EntityLocator.ConstructKeyFromPkItems(typeof(TbKota), _idkota);
				DBtiketTool.Entities.EntityManager.StopTracking(keyValue);
			}			
			OnDataRequested(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper , "Delete"));
			// Zero affected rows means the key was not found; the method returns false rather than
			// throwing.
			if(results==0)
			{
				return false;
			}
			commandWrapper = null;
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Find Methods

		/// <summary>
		///	Gets a TList of TbKota objects from the datasource by dynamic sql.
		/// </summary>
		/// <remarks>
		/// It is important to note that <see cref="TList{TbKota}"/> will be returned. This object is highly optimized for databinding to GUI components.
		/// This method will provides you Custom Paging and Sorting features.
		/// that makes this method suitable for returning large amounts of data.
		/// Use the <see cref="TransactionManager"/> class to execute multiple queries that will not be committed until the <see cref="TransactionManager.Commit"/> is called.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="whereClause">A string specifying the conditions that must be satisfied by , e.g Where Title='Sir'.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList{TbKota}"/> containing the results.</returns>
		/// <remarks>
		/// The result set includes the totalRecords column with the count of all records matching the dynamic where clause.
		/// </remarks>
		public override TList<TbKota> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
				count = -1;
				// A where clause containing a semicolon is refused without querying and yields an
				// empty list, with count left at -1.
				if (whereClause.IndexOf(";") > -1)
					return new TList<TbKota>();
				
				Database database = new SqlDatabase(_connectionString);
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbKota_Find", _useStoredProcedure);
				
				bool SearchUsingOR = false;
				
				// IndexOf(...) > 0 means an " OR " at the very start of the clause does not switch
				// on OR searching.
				if (whereClause.IndexOf(" OR ") > 0)
					SearchUsingOR = true;
				
				database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, SearchUsingOR);
				
				// All three filters start as DBNull so that columns not named in the where clause
				// are passed as null to the procedure.
				database.AddInParameter(commandWrapper, "@Idkota", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, System.DBNull.Value);
				
				// AND and OR are both turned into one separator, so only the single @SearchUsingOR
				// flag tells the procedure how to join conditions; a clause mixing AND and OR is
				// searched entirely with OR.
				whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
				
				// The clause is lower-cased before values are taken out, so the values bound to
				// the parameters are lower-case too.
				string []conditionPairs = whereClause.ToLower().Split('|');
				char[] SplitChar = "=".ToCharArray();
				char[] ChopChar = "'".ToCharArray();
				foreach (string conditionPair in conditionPairs) 
				{
					if (conditionPair.Trim().StartsWith("idkota ") || conditionPair.Trim().StartsWith("idkota="))
					{
						// Remove(0,6) strips the six letters of "idkota", then the leading '=' and
						// surrounding quotes. Example: "idkota = 'a1'" gives "a1". Only equality
						// is supported; an operator such as LIKE or < stays in the value.
						database.SetParameterValue(commandWrapper, "@Idkota", (conditionPair.Trim().Remove(0,6).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("kode ") || conditionPair.Trim().StartsWith("kode="))
					{
						database.SetParameterValue(commandWrapper, "@Kode", (conditionPair.Trim().Remove(0,4).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("nama ") || conditionPair.Trim().StartsWith("nama="))
					{
						database.SetParameterValue(commandWrapper, "@Nama", (conditionPair.Trim().Remove(0,4).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}

					// Any condition that does not start with one of the three known columns aborts
					// the whole search rather than being ignored.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + conditionPair);
				}
				
				IDataReader reader = null;
				TList<TbKota> rows = new TList<TbKota>();
				
				try
				{
					OnDataRequesting(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "Find", rows));					
					if(transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}	
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
						// Paging is done on the client: Fill skips rows before start and stops
						// after pageLength, so the full result set is still read from the server.
						Fill(reader, rows, start, pageLength);
					
						// The second result set, when present, holds the total number of matching
						// rows; without it count stays at -1.
						if (reader.NextResult())
						{
							if (reader.Read())
							{
								count = reader.GetInt32(0);
							}
						}
							OnDataRequested(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "Find", rows));					
				}
				finally
				{
					if (reader !=null) 
						reader.Close();
					commandWrapper = null;
				}
				
				return rows;
		}

		/// <summary>
		///	Gets a TList of TbKota objects from the datasource by dynamic sql.
		/// </summary>
		/// <remarks>
		/// It is important to note that <see cref="TList{TbKota}"/> will be returned. This object is highly optimized for databinding to GUI components.
		/// This method will provides you Custom Paging and Sorting features.
		/// that makes this method suitable for returning large amounts of data.
		/// Use the <see cref="TransactionManager"/> class to execute multiple queries that will not be committed until the <see cref="TransactionManager.Commit"/> is called.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> object containing the parameters.</param>
		/// <param name="orderBy">A string specifying the conditions that must be sorted by , e.g Title ASC, LasttName DESC.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList{TbKota}"/> containing the results.</returns>
		public override TList<TbKota> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams = (parameters == null)
			? new SqlFilterParameterCollection()
														: parameters.GetParameters();
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbKota_Find_Dynamic", typeof(TbKotaColumn), sqlParams, orderBy, start , pageLength);

			for (int i=0; i<sqlParams.Count; i++)
			{
				SqlFilterParameter parameter = sqlParams[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<TbKota> rows = new TList<TbKota>();
			IDataReader reader = null;
			
			try
			{
				OnDataRequesting(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
					// The command builder already applied start and pageLength, so every returned
					// row is kept here.
					Fill(reader, rows, 0, int.MaxValue);
					// Count falls back to the number of rows read when the procedure returns no
					// total result set.
					count = rows.Count;

					if (reader.NextResult())
					{
						if (reader.Read())
						{
							count = reader.GetInt32(0);
						}
					}
						OnDataRequested(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader !=null) 
					reader.Close();
				commandWrapper = null;
			}
				
			return rows;
		}		
		
		#endregion
		
		#region Get - Paging Methods
		/// <summary>
		///	Gets a TList of TbKota objects from the datasource by paging.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList{TbKota}"/> containing the results.</returns>
		/// <remarks>The paged dataset returned contains a totalRecords column containing the total number of accessible records.</remarks>
		/// <remarks>
		/// It is important to note that <see cref="TList{TbKota}"/> will be returned. This object is highly optimized for databinding to GUI components.
		/// Use the <see cref="TransactionManager"/> class to execute multiple queries that will not be committed until the <see cref="TransactionManager.Commit"/> is called.
		/// </remarks>
		public override TList<TbKota> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbKota_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbKota> rows = new TList<TbKota>();
			
			try
			{
				OnDataRequesting(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "GetAll", rows));					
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
					OnDataRequested(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader !=null) 
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///	Gets a TList of TbKota objects from the datasource using Custom paging.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <param name="whereClause">A string containing a SQL filter/where-clause (including the <c>WHERE</c> keyword, if used),
		/// or <c>null</c> to get all records in the table. If using parameters, the brackets ('[]') around the parameter names must be omitted.</param>
		/// <param name="orderBy">A string containing an SQL ORDER BY Clause (without the <c>ORDER BY</c> keywords),
		/// or <c>null</c> if not used.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList{TbKota}"/> containing the results.</returns>
		/// <remarks>The paged dataset returned contains a totalRecords column containing the total number of accessible records.</remarks>
		/// <remarks>
		/// It is important to note that <see cref="TList{TbKota}"/> will be returned. This object is highly optimized for databinding to GUI components.
		/// Use the <see cref="TransactionManager"/> class to execute multiple queries that will not be committed until the <see cref="TransactionManager.Commit"/> is called.
		/// </remarks>
		public override TList<TbKota> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbKota_GetPaged", _useStoredProcedure);
		
			if ((commandWrapper.CommandType == System.Data.CommandType.Text) && (commandWrapper.CommandText != null))
			{
				// In text mode a random eight-character suffix is appended to the page-index name
				// in the SQL, so each call gets a distinct name.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is passed as a page index, not a row offset, unlike the client-side paging in
			// Find and GetAll.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbKota> rows = new TList<TbKota>();
			
			try
			{
				try
				{
					OnDataRequesting(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "GetPaged", rows));					
					if (transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
						Fill(reader, rows, 0, int.MaxValue);
						count = rows.Count;
						
						if (reader.NextResult())
						{
							if (reader.Read())
							{
								count = reader.GetInt32(0);
							}
						}
						OnDataRequested(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "GetPaged", rows));
				}
				catch(Exception)
				{
					// Rethrowing keeps the original stack trace; the finally block still closes
					// the reader.
					throw;
				}
			}
			finally
			{
				if (reader !=null) 
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region GetByIdkota
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="_idkota">PrimaryKey.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>When using Transactions the <see cref="TransactionManager"/> object should always be called within a <c>using</c> statement to ensure that connections are properly closed.</remarks>
		public override DBtiketTool.Entities.TbKota GetByIdkota(TransactionManager transactionManager, string _idkota, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbKota_GetByIdkota", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idkota", DbType.AnsiString, _idkota);
			
			IDataReader reader = null;
			TList<TbKota> rows = new TList<TbKota>();
			
			try
			{
				OnDataRequesting(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "GetByIdkota", rows));					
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
					OnDataRequested(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "GetByIdkota", rows));
			}
			finally
			{
				if (reader !=null) 
					reader.Close();
				commandWrapper = null;
			}

			// A primary-key lookup must give at most one row: none returns null, more than one
			// throws.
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

		/// <summary>
		///	Inserts multiple rows into the DataSource using <see cref="SqlBulkCopy"/>.
		/// </summary>
		/// <remarks>Use the <see cref="TransactionManager"/> class to execute multiple queries that will not be committed until the <see cref="TransactionManager.Commit"/> is called.</remarks>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///	<param name="entities">A <see cref="TList{TbKota}"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbKota> entities)
		{
		
			SqlBulkCopy bulkCopy = null;

			// An open transaction manager makes the bulk copy share its connection and
			// transaction, so the rows commit or roll back with the rest of the work; otherwise it
			// opens its own connection and commits on its own.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce table constraints that a bulk copy
				// skips by default.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
				
			// Timeout is in seconds, so a load may run up to six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TbKota";
			DataTable dataTable = new DataTable();
			
			DataColumn dataColumn;

			// Create Column Mappings
			dataColumn = dataTable.Columns.Add(@"IDkota", typeof(System.String));
				dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(@"Kode", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"Nama", typeof(System.String));
				dataColumn.AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("IDkota","IDkota");
			bulkCopy.ColumnMappings.Add("Kode","Kode");
			bulkCopy.ColumnMappings.Add("Nama","Nama");
			foreach(TbKota entity in entities)
			{
				// Only entities in the Added state are sent; changed or deleted entities in the
				// list are silently skipped.
				if (entity.EntityState != EntityState.Added)
					continue;
			
				DataRow row = dataTable.NewRow();
					
				row["IDkota"] = entity.Idkota;
				row["Kode"] = entity.Kode;
				row["Nama"] = entity.Nama;
				
				dataTable.Rows.Add( row );
			}
			
			// WriteToServer throws on failure, so the cleanup loop below is reached only when
			// every row has been written.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Cleanup
			foreach(TbKota entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				// Accepting changes moves each written entity out of the Added state, so a second
				// BulkInsert with the same list sends nothing again.
				entity.AcceptChanges();
			}
		}

		#region Insert Methods
		
		/// <summary>
		///	Inserts a DBtiketTool.Entities.TbKota object using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="entity">DBtiketTool.Entities.TbKota object to be inserted.</param>
		public override bool Insert(TransactionManager transactionManager, DBtiketTool.Entities.TbKota entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbKota_Insert", _useStoredProcedure);
			

			database.AddInParameter(commandWrapper, "@Idkota", DbType.AnsiString, entity.Idkota);
			
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			
			int results = 0;
			OnDataRequesting(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper ,"Insert", entity));

			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// OriginalIdkota is brought in line with the key so a later Update finds the row under
			// that key; this and AcceptChanges run whatever the affected row count is.
			entity.OriginalIdkota = entity.Idkota;
			entity.AcceptChanges();
			OnDataRequested(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "Insert", entity));

			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	Updates a row in the DataSource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="entity">DBtiketTool.Entities.TbKota object to be updated.</param>
		/// <remarks>
		/// After updating the Database, this method will call the <see cref="EntityManager.StopTracking(System.String)"/> method to force the <c>EntityManager</c>
		/// to reload the item next time it is accessed.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, DBtiketTool.Entities.TbKota entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbKota_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idkota", DbType.AnsiString, entity.Idkota);		
			// The old key is passed next to the new one so the primary key itself can be changed
			// by Update.
			database.AddInParameter(commandWrapper, "@OriginalIdkota", DbType.AnsiString, entity.OriginalIdkota);
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			int results = 0;
			
			OnDataRequesting(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper ,"Update", entity));

			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The tracked copy is dropped so the next access reloads the updated row instead of a
			// stale cached entity.
			if (DataRepository.Provider.EnableEntityTracking)
				DBtiketTool.Entities.EntityManager.StopTracking(entity.EntityTrackingKey);
			
			// Once saved, the current key becomes the original key for the next Update.
			entity.OriginalIdkota = entity.Idkota;
						
			entity.AcceptChanges();
			OnDataRequested(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "Update", entity));

			return System.Convert.ToBoolean(results);
		}		
		#endregion
	}
}
