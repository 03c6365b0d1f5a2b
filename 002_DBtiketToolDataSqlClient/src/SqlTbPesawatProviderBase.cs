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
	/// This class is the base class for any <see cref="TbPesawatProviderBase"/> implementation.
	/// It exposes methods in typed classes (TList, TEntity).
	/// </summary>
	public abstract class SqlTbPesawatProviderBase : TbPesawatProviderBase
	{
		#region Private Variables
		private string _connectionString = null;
		private bool _useStoredProcedure = false;
		private string _providerInvariantName = null;
		#endregion
	
		#region Contructors
		/// <summary>
		///  Initializes a new instance of the SqlTbPesawatProviderBase class.
		/// </summary>
		public SqlTbPesawatProviderBase()
		{
		}
		#endregion

		/// <summary>
		/// Initializes a new instance of the SqlTbPesawatProviderBase class.
		/// </summary>
		/// <param name="connectionString">Connection Sting</param>
		/// <param name="useStoredProcedure">Use Stored Procedures</param>
		public SqlTbPesawatProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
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
		/// <param name="_idPesawat">. Primary Key.</param>
		public override bool Delete(TransactionManager transactionManager, System.String _idPesawat)
		{		
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbPesawat_Delete", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdPesawat", DbType.AnsiString, _idPesawat);
			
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
				string keyValue = DBtiketTool.Entities.EntityLocator.ConstructKeyFromPkItems(typeof(TbPesawat), _idPesawat);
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
		///	Gets a TList of TbPesawat objects from the datasource by dynamic sql.
		/// </summary>
		/// <remarks>
		/// It is important to note that <see cref="TList{TbPesawat}"/> will be returned. This object is highly optimized for databinding to GUI components.
		/// This method will provides you Custom Paging and Sorting features.
		/// that makes this method suitable for returning large amounts of data.
		/// Use the <see cref="TransactionManager"/> class to execute multiple queries that will not be committed until the <see cref="TransactionManager.Commit"/> is called.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="whereClause">A string specifying the conditions that must be satisfied by , e.g Where Title='Sir'.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList{TbPesawat}"/> containing the results.</returns>
		/// <remarks>
		/// The result set includes the totalRecords column with the count of all records matching the dynamic where clause.
		/// </remarks>
		public override TList<TbPesawat> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
				count = -1;
				if (whereClause.IndexOf(";") > -1)
					return new TList<TbPesawat>();
				
				Database database = new SqlDatabase(_connectionString);
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbPesawat_Find", _useStoredProcedure);
				
				bool SearchUsingOR = false;
				
				if (whereClause.IndexOf(" OR ") > 0)
					SearchUsingOR = true;
				
				database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, SearchUsingOR);
				
				database.AddInParameter(commandWrapper, "@IdPesawat", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, System.DBNull.Value);
				
				whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
				
				string []conditionPairs = whereClause.ToLower().Split('|');
				char[] SplitChar = "=".ToCharArray();
				char[] ChopChar = "'".ToCharArray();
				foreach (string conditionPair in conditionPairs) 
				{
					if (conditionPair.Trim().StartsWith("idpesawat ") || conditionPair.Trim().StartsWith("idpesawat="))
					{
						database.SetParameterValue(commandWrapper, "@IdPesawat", (conditionPair.Trim().Remove(0,9).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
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

					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + conditionPair);
				}
				
				IDataReader reader = null;
				TList<TbPesawat> rows = new TList<TbPesawat>();
				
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
		///	Gets a TList of TbPesawat objects from the datasource by dynamic sql.
		/// </summary>
		/// <remarks>
		/// It is important to note that <see cref="TList{TbPesawat}"/> will be returned. This object is highly optimized for databinding to GUI components.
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
		/// <returns>A <see cref="TList{TbPesawat}"/> containing the results.</returns>
		public override TList<TbPesawat> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams = (parameters == null)
			? new SqlFilterParameterCollection()
														: parameters.GetParameters();
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbPesawat_Find_Dynamic", typeof(TbPesawatColumn), sqlParams, orderBy, start , pageLength);

			for (int i=0; i<sqlParams.Count; i++)
			{
				SqlFilterParameter parameter = sqlParams[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<TbPesawat> rows = new TList<TbPesawat>();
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
		///	Gets a TList of TbPesawat objects from the datasource by paging.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList{TbPesawat}"/> containing the results.</returns>
		/// <remarks>The paged dataset returned contains a totalRecords column containing the total number of accessible records.</remarks>
		/// <remarks>
		/// It is important to note that <see cref="TList{TbPesawat}"/> will be returned. This object is highly optimized for databinding to GUI components.
		/// Use the <see cref="TransactionManager"/> class to execute multiple queries that will not be committed until the <see cref="TransactionManager.Commit"/> is called.
		/// </remarks>
		public override TList<TbPesawat> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbPesawat_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbPesawat> rows = new TList<TbPesawat>();
			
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
		///	Gets a TList of TbPesawat objects from the datasource using Custom paging.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <param name="whereClause">A string containing a SQL filter/where-clause (including the <c>WHERE</c> keyword, if used),
		/// or <c>null</c> to get all records in the table. If using parameters, the brackets ('[]') around the parameter names must be omitted.</param>
		/// <param name="orderBy">A string containing an SQL ORDER BY Clause (without the <c>ORDER BY</c> keywords),
		/// or <c>null</c> if not used.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList{TbPesawat}"/> containing the results.</returns>
		/// <remarks>The paged dataset returned contains a totalRecords column containing the total number of accessible records.</remarks>
		/// <remarks>
		/// It is important to note that <see cref="TList{TbPesawat}"/> will be returned. This object is highly optimized for databinding to GUI components.
		/// Use the <see cref="TransactionManager"/> class to execute multiple queries that will not be committed until the <see cref="TransactionManager.Commit"/> is called.
		/// </remarks>
		public override TList<TbPesawat> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbPesawat_GetPaged", _useStoredProcedure);
		
			if ((commandWrapper.CommandType == System.Data.CommandType.Text) && (commandWrapper.CommandText != null))
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbPesawat> rows = new TList<TbPesawat>();
			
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
		
		#region GetByIdPesawat
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="_idPesawat">PrimaryKey.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>When using Transactions the <see cref="TransactionManager"/> object should always be called within a <c>using</c> statement to ensure that connections are properly closed.</remarks>
		public override DBtiketTool.Entities.TbPesawat GetByIdPesawat(TransactionManager transactionManager, System.String _idPesawat, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbPesawat_GetByIdPesawat", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdPesawat", DbType.AnsiString, _idPesawat);
			
			IDataReader reader = null;
			TList<TbPesawat> rows = new TList<TbPesawat>();
			
			try
			{
				OnDataRequesting(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "GetByIdPesawat", rows));					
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
					OnDataRequested(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "GetByIdPesawat", rows));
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
		///	<param name="entities">A <see cref="TList{TbPesawat}"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbPesawat> entities)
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
			bulkCopy.DestinationTableName = "TbPesawat";
			DataTable dataTable = new DataTable();
			
			DataColumn dataColumn;

			// Create Column Mappings
			dataColumn = dataTable.Columns.Add(@"IDPesawat", typeof(System.String));
				dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(@"Kode", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"Nama", typeof(System.String));
				dataColumn.AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("IDPesawat","IDPesawat");
			bulkCopy.ColumnMappings.Add("Kode","Kode");
			bulkCopy.ColumnMappings.Add("Nama","Nama");
			foreach(TbPesawat entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
			
				DataRow row = dataTable.NewRow();
					
				row["IDPesawat"] = entity.IdPesawat;
				row["Kode"] = entity.Kode;
				row["Nama"] = entity.Nama;
				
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
			foreach(TbPesawat entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				entity.AcceptChanges();
			}
		}

		#region Insert Methods
		
		/// <summary>
		///	Inserts a DBtiketTool.Entities.TbPesawat object using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="entity">DBtiketTool.Entities.TbPesawat object to be inserted.</param>
		public override bool Insert(TransactionManager transactionManager, DBtiketTool.Entities.TbPesawat entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbPesawat_Insert", _useStoredProcedure);
			

			database.AddInParameter(commandWrapper, "@IdPesawat", DbType.AnsiString, entity.IdPesawat);
			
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

			entity.OriginalIdPesawat = entity.IdPesawat;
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
		/// <param name="entity">DBtiketTool.Entities.TbPesawat object to be updated.</param>
		/// <remarks>
		/// After updating the Database, this method will call the <see cref="EntityManager.StopTracking(System.String)"/> method to force the <c>EntityManager</c>
		/// to reload the item next time it is accessed.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, DBtiketTool.Entities.TbPesawat entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbPesawat_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdPesawat", DbType.AnsiString, entity.IdPesawat);
			database.AddInParameter(commandWrapper, "@OriginalIdPesawat", DbType.AnsiString, entity.OriginalIdPesawat);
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
			
			//Stop Tracking Now that it has been updated and persisted.
			if (DataRepository.Provider.EnableEntityTracking)
				DBtiketTool.Entities.EntityManager.StopTracking(entity.EntityTrackingKey);
			
			entity.OriginalIdPesawat = entity.IdPesawat;
						
			entity.AcceptChanges();
			OnDataRequested(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "Update", entity));

			return System.Convert.ToBoolean(results);
		}		
		#endregion
	}
}
