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
	/// This class is the base class for any <see cref="TbKaProviderBase"/> implementation.
	/// It exposes methods in typed classes (TList, TEntity).
	/// </summary>
	public abstract class SqlTbKaProviderBase : TbKaProviderBase
	{
		#region Private Variables
		private string _connectionString = null;
		private bool _useStoredProcedure = false;
		private string _providerInvariantName = null;
		#endregion
	
		#region Contructors
		/// <summary>
		///  Initializes a new instance of the SqlTbKaProviderBase class.
		/// </summary>
		public SqlTbKaProviderBase()
		{
		}
		#endregion

		/// <summary>
		/// Initializes a new instance of the SqlTbKaProviderBase class.
		/// </summary>
		/// <param name="connectionString">Connection Sting</param>
		/// <param name="useStoredProcedure">Use Stored Procedures</param>
		public SqlTbKaProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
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
		/// <param name="_idka">. Primary Key.</param>
		public override bool Delete(TransactionManager transactionManager, System.String _idka)
		{		
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbKa_Delete", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idka", DbType.AnsiString, _idka);
			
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

			//Stop Tracking Now that it has been updated and persisted.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string keyValue = DBtiketTool.Entities.EntityLocator.ConstructKeyFromPkItems(typeof(TbKa), _idka);
				DBtiketTool.Entities.EntityManager.StopTracking(keyValue);
			}			
			OnDataRequested(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper , "Delete"));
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
		///	Gets a TList of TbKa objects from the datasource by dynamic sql.
		/// </summary>
		/// <remarks>
		/// It is important to note that <see cref="TList{TbKa}"/> will be returned. This object is highly optimized for databinding to GUI components.
		/// This method will provides you Custom Paging and Sorting features.
		/// that makes this method suitable for returning large amounts of data.
		/// Use the <see cref="TransactionManager"/> class to execute multiple queries that will not be committed until the <see cref="TransactionManager.Commit"/> is called.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="whereClause">A string specifying the conditions that must be satisfied by , e.g Where Title='Sir'.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList{TbKa}"/> containing the results.</returns>
		/// <remarks>
		/// The result set includes the totalRecords column with the count of all records matching the dynamic where clause.
		/// </remarks>
		public override TList<TbKa> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
				count = -1;
				if (whereClause.IndexOf(";") > -1)
					return new TList<TbKa>();
				
				Database database = new SqlDatabase(_connectionString);
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbKa_Find", _useStoredProcedure);
				
				bool SearchUsingOR = false;
				
				if (whereClause.IndexOf(" OR ") > 0)
					SearchUsingOR = true;
				
				database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, SearchUsingOR);
				
				database.AddInParameter(commandWrapper, "@Idka", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@Rute", DbType.AnsiString, System.DBNull.Value);
				
				whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
				
				string []conditionPairs = whereClause.ToLower().Split('|');
				char[] SplitChar = "=".ToCharArray();
				char[] ChopChar = "'".ToCharArray();
				foreach (string conditionPair in conditionPairs) 
				{
					if (conditionPair.Trim().StartsWith("idka ") || conditionPair.Trim().StartsWith("idka="))
					{
						database.SetParameterValue(commandWrapper, "@Idka", (conditionPair.Trim().Remove(0,4).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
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
					if (conditionPair.Trim().StartsWith("rute ") || conditionPair.Trim().StartsWith("rute="))
					{
						database.SetParameterValue(commandWrapper, "@Rute", (conditionPair.Trim().Remove(0,4).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}

					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + conditionPair);
				}
				
				IDataReader reader = null;
				TList<TbKa> rows = new TList<TbKa>();
				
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
						Fill(reader, rows, start, pageLength);
					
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
		///	Gets a TList of TbKa objects from the datasource by dynamic sql.
		/// </summary>
		/// <remarks>
		/// It is important to note that <see cref="TList{TbKa}"/> will be returned. This object is highly optimized for databinding to GUI components.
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
		/// <returns>A <see cref="TList{TbKa}"/> containing the results.</returns>
		public override TList<TbKa> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams = (parameters == null)
			? new SqlFilterParameterCollection()
														: parameters.GetParameters();
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbKa_Find_Dynamic", typeof(TbKaColumn), sqlParams, orderBy, start , pageLength);

			for (int i=0; i<sqlParams.Count; i++)
			{
				SqlFilterParameter parameter = sqlParams[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<TbKa> rows = new TList<TbKa>();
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
				
					Fill(reader, rows, 0, int.MaxValue);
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
		///	Gets a TList of TbKa objects from the datasource by paging.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList{TbKa}"/> containing the results.</returns>
		/// <remarks>The paged dataset returned contains a totalRecords column containing the total number of accessible records.</remarks>
		/// <remarks>
		/// It is important to note that <see cref="TList{TbKa}"/> will be returned. This object is highly optimized for databinding to GUI components.
		/// Use the <see cref="TransactionManager"/> class to execute multiple queries that will not be committed until the <see cref="TransactionManager.Commit"/> is called.
		/// </remarks>
		public override TList<TbKa> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbKa_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbKa> rows = new TList<TbKa>();
			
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
		///	Gets a TList of TbKa objects from the datasource using Custom paging.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <param name="whereClause">A string containing a SQL filter/where-clause (including the <c>WHERE</c> keyword, if used),
		/// or <c>null</c> to get all records in the table. If using parameters, the brackets ('[]') around the parameter names must be omitted.</param>
		/// <param name="orderBy">A string containing an SQL ORDER BY Clause (without the <c>ORDER BY</c> keywords),
		/// or <c>null</c> if not used.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList{TbKa}"/> containing the results.</returns>
		/// <remarks>The paged dataset returned contains a totalRecords column containing the total number of accessible records.</remarks>
		/// <remarks>
		/// It is important to note that <see cref="TList{TbKa}"/> will be returned. This object is highly optimized for databinding to GUI components.
		/// Use the <see cref="TransactionManager"/> class to execute multiple queries that will not be committed until the <see cref="TransactionManager.Commit"/> is called.
		/// </remarks>
		public override TList<TbKa> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbKa_GetPaged", _useStoredProcedure);
		
			if ((commandWrapper.CommandType == System.Data.CommandType.Text) && (commandWrapper.CommandText != null))
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbKa> rows = new TList<TbKa>();
			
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
		
		#region GetByIdka
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="_idka">PrimaryKey.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>When using Transactions the <see cref="TransactionManager"/> object should always be called within a <c>using</c> statement to ensure that connections are properly closed.</remarks>
		public override DBtiketTool.Entities.TbKa GetByIdka(TransactionManager transactionManager, System.String _idka, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbKa_GetByIdka", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idka", DbType.AnsiString, _idka);
			
			IDataReader reader = null;
			TList<TbKa> rows = new TList<TbKa>();
			
			try
			{
				OnDataRequesting(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "GetByIdka", rows));					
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
					OnDataRequested(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "GetByIdka", rows));
			}
			finally
			{
				if (reader !=null) 
					reader.Close();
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
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion

		/// <summary>
		///	Inserts multiple rows into the DataSource using <see cref="SqlBulkCopy"/>.
		/// </summary>
		/// <remarks>Use the <see cref="TransactionManager"/> class to execute multiple queries that will not be committed until the <see cref="TransactionManager.Commit"/> is called.</remarks>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///	<param name="entities">A <see cref="TList{TbKa}"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbKa> entities)
		{
		
			SqlBulkCopy bulkCopy = null;

			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
				
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TbKa";
			DataTable dataTable = new DataTable();
			
			DataColumn dataColumn;

			// Create Column Mappings
			dataColumn = dataTable.Columns.Add(@"IDKA", typeof(System.String));
				dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(@"Kode", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"Nama", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"Rute", typeof(System.String));
				dataColumn.AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("IDKA","IDKA");
			bulkCopy.ColumnMappings.Add("Kode","Kode");
			bulkCopy.ColumnMappings.Add("Nama","Nama");
			bulkCopy.ColumnMappings.Add("Rute","Rute");
			foreach(TbKa entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
			
				DataRow row = dataTable.NewRow();
					
				row["IDKA"] = entity.Idka;
				row["Kode"] = entity.Kode;
				row["Nama"] = entity.Nama;
				row["Rute"] = entity.Rute;
				
				dataTable.Rows.Add( row );
			}
			
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Cleanup
			foreach(TbKa entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				entity.AcceptChanges();
			}
		}

		#region Insert Methods
		
		/// <summary>
		///	Inserts a DBtiketTool.Entities.TbKa object using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="entity">DBtiketTool.Entities.TbKa object to be inserted.</param>
		public override bool Insert(TransactionManager transactionManager, DBtiketTool.Entities.TbKa entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbKa_Insert", _useStoredProcedure);
			

			database.AddInParameter(commandWrapper, "@Idka", DbType.AnsiString, entity.Idka);
			
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			
			database.AddInParameter(commandWrapper, "@Rute", DbType.AnsiString, entity.Rute);
			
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

			entity.OriginalIdka = entity.Idka;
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
		/// <param name="entity">DBtiketTool.Entities.TbKa object to be updated.</param>
		/// <remarks>
		/// After updating the Database, this method will call the <see cref="EntityManager.StopTracking(System.String)"/> method to force the <c>EntityManager</c>
		/// to reload the item next time it is accessed.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, DBtiketTool.Entities.TbKa entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbKa_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idka", DbType.AnsiString, entity.Idka);
			database.AddInParameter(commandWrapper, "@OriginalIdka", DbType.AnsiString, entity.OriginalIdka);
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@Rute", DbType.AnsiString, entity.Rute);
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
			
			//Stop Tracking Now that it has been updated and persisted.
			if (DataRepository.Provider.EnableEntityTracking)
				DBtiketTool.Entities.EntityManager.StopTracking(entity.EntityTrackingKey);
			
			entity.OriginalIdka = entity.Idka;
						
			entity.AcceptChanges();
			OnDataRequested(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "Update", entity));

			return System.Convert.ToBoolean(results);
		}		
		#endregion
	}
}
