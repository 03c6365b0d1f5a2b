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
	/// This class is the base class for any <see cref="PeriodePenggajianProviderBase"/> implementation.
	/// It exposes methods in typed classes (TList, TEntity).
	/// </summary>
	public abstract class SqlPeriodePenggajianProviderBase : PeriodePenggajianProviderBase
	{
		#region Private Variables
		private string _connectionString = null;
		private bool _useStoredProcedure = false;
		private string _providerInvariantName = null;
		#endregion
	
		#region Contructors
		/// <summary>
		///  Initializes a new instance of the SqlPeriodePenggajianProviderBase class.
		/// </summary>
		public SqlPeriodePenggajianProviderBase()
		{
		}
		#endregion

		/// <summary>
		/// Initializes a new instance of the SqlPeriodePenggajianProviderBase class.
		/// </summary>
		/// <param name="connectionString">Connection Sting</param>
		/// <param name="useStoredProcedure">Use Stored Procedures</param>
		public SqlPeriodePenggajianProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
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
		/// <param name="_periodePenggajian">. Primary Key.</param>
		public override bool Delete(TransactionManager transactionManager, System.String _periodePenggajian)
		{		
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tblPeriodePenggajian_Delete", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@PeriodePenggajian", DbType.AnsiString, _periodePenggajian);
			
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
				string keyValue = DBtiketTool.Entities.EntityLocator.ConstructKeyFromPkItems(typeof(PeriodePenggajian), _periodePenggajian);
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
		///	Gets a TList of PeriodePenggajian objects from the datasource by dynamic sql.
		/// </summary>
		/// <remarks>
		/// It is important to note that <see cref="TList{PeriodePenggajian}"/> will be returned. This object is highly optimized for databinding to GUI components.
		/// This method will provides you Custom Paging and Sorting features.
		/// that makes this method suitable for returning large amounts of data.
		/// Use the <see cref="TransactionManager"/> class to execute multiple queries that will not be committed until the <see cref="TransactionManager.Commit"/> is called.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="whereClause">A string specifying the conditions that must be satisfied by , e.g Where Title='Sir'.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList{PeriodePenggajian}"/> containing the results.</returns>
		/// <remarks>
		/// The result set includes the totalRecords column with the count of all records matching the dynamic where clause.
		/// </remarks>
		public override TList<PeriodePenggajian> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
				count = -1;
				if (whereClause.IndexOf(";") > -1)
					return new TList<PeriodePenggajian>();
				
				Database database = new SqlDatabase(_connectionString);
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tblPeriodePenggajian_Find", _useStoredProcedure);
				
				bool SearchUsingOR = false;
				
				if (whereClause.IndexOf(" OR ") > 0)
					SearchUsingOR = true;
				
				database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, SearchUsingOR);
				
				database.AddInParameter(commandWrapper, "@PeriodePenggajian", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@DateStart", DbType.DateTime, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@DateEnd", DbType.DateTime, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@TahunFiskal", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@DimasukanOleh", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@TanggalDimasukan", DbType.DateTime, System.DBNull.Value);
				
				whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
				
				string []conditionPairs = whereClause.ToLower().Split('|');
				char[] SplitChar = "=".ToCharArray();
				char[] ChopChar = "'".ToCharArray();
				foreach (string conditionPair in conditionPairs) 
				{
					if (conditionPair.Trim().StartsWith("periode penggajian ") || conditionPair.Trim().StartsWith("periode penggajian="))
					{
						database.SetParameterValue(commandWrapper, "@PeriodePenggajian", (conditionPair.Trim().Remove(0,18).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("datestart ") || conditionPair.Trim().StartsWith("datestart="))
					{
						database.SetParameterValue(commandWrapper, "@DateStart", (conditionPair.Trim().Remove(0,9).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("dateend ") || conditionPair.Trim().StartsWith("dateend="))
					{
						database.SetParameterValue(commandWrapper, "@DateEnd", (conditionPair.Trim().Remove(0,7).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("tahun fiskal ") || conditionPair.Trim().StartsWith("tahun fiskal="))
					{
						database.SetParameterValue(commandWrapper, "@TahunFiskal", (conditionPair.Trim().Remove(0,12).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("keterangan ") || conditionPair.Trim().StartsWith("keterangan="))
					{
						database.SetParameterValue(commandWrapper, "@Keterangan", (conditionPair.Trim().Remove(0,10).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("dimasukan oleh ") || conditionPair.Trim().StartsWith("dimasukan oleh="))
					{
						database.SetParameterValue(commandWrapper, "@DimasukanOleh", (conditionPair.Trim().Remove(0,14).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("tanggal dimasukan ") || conditionPair.Trim().StartsWith("tanggal dimasukan="))
					{
						database.SetParameterValue(commandWrapper, "@TanggalDimasukan", (conditionPair.Trim().Remove(0,17).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}

					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + conditionPair);
				}
				
				IDataReader reader = null;
				TList<PeriodePenggajian> rows = new TList<PeriodePenggajian>();
				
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
		///	Gets a TList of PeriodePenggajian objects from the datasource by dynamic sql.
		/// </summary>
		/// <remarks>
		/// It is important to note that <see cref="TList{PeriodePenggajian}"/> will be returned. This object is highly optimized for databinding to GUI components.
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
		/// <returns>A <see cref="TList{PeriodePenggajian}"/> containing the results.</returns>
		public override TList<PeriodePenggajian> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams = (parameters == null)
			? new SqlFilterParameterCollection()
														: parameters.GetParameters();
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tblPeriodePenggajian_Find_Dynamic", typeof(PeriodePenggajianColumn), sqlParams, orderBy, start , pageLength);

			for (int i=0; i<sqlParams.Count; i++)
			{
				SqlFilterParameter parameter = sqlParams[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<PeriodePenggajian> rows = new TList<PeriodePenggajian>();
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
		///	Gets a TList of PeriodePenggajian objects from the datasource by paging.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList{PeriodePenggajian}"/> containing the results.</returns>
		/// <remarks>The paged dataset returned contains a totalRecords column containing the total number of accessible records.</remarks>
		/// <remarks>
		/// It is important to note that <see cref="TList{PeriodePenggajian}"/> will be returned. This object is highly optimized for databinding to GUI components.
		/// Use the <see cref="TransactionManager"/> class to execute multiple queries that will not be committed until the <see cref="TransactionManager.Commit"/> is called.
		/// </remarks>
		public override TList<PeriodePenggajian> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tblPeriodePenggajian_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<PeriodePenggajian> rows = new TList<PeriodePenggajian>();
			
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
		///	Gets a TList of PeriodePenggajian objects from the datasource using Custom paging.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <param name="whereClause">A string containing a SQL filter/where-clause (including the <c>WHERE</c> keyword, if used),
		/// or <c>null</c> to get all records in the table. If using parameters, the brackets ('[]') around the parameter names must be omitted.</param>
		/// <param name="orderBy">A string containing an SQL ORDER BY Clause (without the <c>ORDER BY</c> keywords),
		/// or <c>null</c> if not used.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList{PeriodePenggajian}"/> containing the results.</returns>
		/// <remarks>The paged dataset returned contains a totalRecords column containing the total number of accessible records.</remarks>
		/// <remarks>
		/// It is important to note that <see cref="TList{PeriodePenggajian}"/> will be returned. This object is highly optimized for databinding to GUI components.
		/// Use the <see cref="TransactionManager"/> class to execute multiple queries that will not be committed until the <see cref="TransactionManager.Commit"/> is called.
		/// </remarks>
		public override TList<PeriodePenggajian> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tblPeriodePenggajian_GetPaged", _useStoredProcedure);
		
			if ((commandWrapper.CommandType == System.Data.CommandType.Text) && (commandWrapper.CommandText != null))
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<PeriodePenggajian> rows = new TList<PeriodePenggajian>();
			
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
		
		#region GetByPeriodePenggajian
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="_periodePenggajian">PrimaryKey.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>When using Transactions the <see cref="TransactionManager"/> object should always be called within a <c>using</c> statement to ensure that connections are properly closed.</remarks>
		public override DBtiketTool.Entities.PeriodePenggajian GetByPeriodePenggajian(TransactionManager transactionManager, System.String _periodePenggajian, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tblPeriodePenggajian_GetByPeriodePenggajian", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@PeriodePenggajian", DbType.AnsiString, _periodePenggajian);
			
			IDataReader reader = null;
			TList<PeriodePenggajian> rows = new TList<PeriodePenggajian>();
			
			try
			{
				OnDataRequesting(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "GetByPeriodePenggajian", rows));					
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
					OnDataRequested(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "GetByPeriodePenggajian", rows));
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
		///	<param name="entities">A <see cref="TList{PeriodePenggajian}"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<PeriodePenggajian> entities)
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
			bulkCopy.DestinationTableName = "tblPeriodePenggajian";
			DataTable dataTable = new DataTable();
			
			DataColumn dataColumn;

			// Create Column Mappings
			dataColumn = dataTable.Columns.Add(@"Periode Penggajian", typeof(System.String));
				dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(@"DateStart", typeof(System.DateTime));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"DateEnd", typeof(System.DateTime));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"Tahun Fiskal", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"Keterangan", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"Dimasukan Oleh", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"Tanggal Dimasukan", typeof(System.DateTime));
				dataColumn.AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("Periode Penggajian","Periode Penggajian");
			bulkCopy.ColumnMappings.Add("DateStart","DateStart");
			bulkCopy.ColumnMappings.Add("DateEnd","DateEnd");
			bulkCopy.ColumnMappings.Add("Tahun Fiskal","Tahun Fiskal");
			bulkCopy.ColumnMappings.Add("Keterangan","Keterangan");
			bulkCopy.ColumnMappings.Add("Dimasukan Oleh","Dimasukan Oleh");
			bulkCopy.ColumnMappings.Add("Tanggal Dimasukan","Tanggal Dimasukan");
			foreach(PeriodePenggajian entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
			
				DataRow row = dataTable.NewRow();
					
				row["Periode Penggajian"] = entity.PeriodePenggajian;
				row["DateStart"] = entity.DateStart.HasValue ? (object)entity.DateStart : System.DBNull.Value;
				row["DateEnd"] = entity.DateEnd.HasValue ? (object)entity.DateEnd : System.DBNull.Value;
				row["Tahun Fiskal"] = entity.TahunFiskal;
				row["Keterangan"] = entity.Keterangan;
				row["Dimasukan Oleh"] = entity.DimasukanOleh;
				row["Tanggal Dimasukan"] = entity.TanggalDimasukan.HasValue ? (object)entity.TanggalDimasukan : System.DBNull.Value;
				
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
			foreach(PeriodePenggajian entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				entity.AcceptChanges();
			}
		}

		#region Insert Methods
		
		/// <summary>
		///	Inserts a DBtiketTool.Entities.PeriodePenggajian object using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="entity">DBtiketTool.Entities.PeriodePenggajian object to be inserted.</param>
		public override bool Insert(TransactionManager transactionManager, DBtiketTool.Entities.PeriodePenggajian entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tblPeriodePenggajian_Insert", _useStoredProcedure);
			

			database.AddInParameter(commandWrapper, "@PeriodePenggajian", DbType.AnsiString, entity.PeriodePenggajian);
			
			database.AddInParameter(commandWrapper, "@DateStart", DbType.DateTime, entity.DateStart.HasValue ? (object)entity.DateStart : System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@DateEnd", DbType.DateTime, entity.DateEnd.HasValue ? (object)entity.DateEnd : System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@TahunFiskal", DbType.AnsiString, entity.TahunFiskal);
			
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			
			database.AddInParameter(commandWrapper, "@DimasukanOleh", DbType.AnsiString, entity.DimasukanOleh);
			
			database.AddInParameter(commandWrapper, "@TanggalDimasukan", DbType.DateTime, entity.TanggalDimasukan.HasValue ? (object)entity.TanggalDimasukan : System.DBNull.Value);
			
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

			entity.OriginalPeriodePenggajian = entity.PeriodePenggajian;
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
		/// <param name="entity">DBtiketTool.Entities.PeriodePenggajian object to be updated.</param>
		/// <remarks>
		/// After updating the Database, this method will call the <see cref="EntityManager.StopTracking(System.String)"/> method to force the <c>EntityManager</c>
		/// to reload the item next time it is accessed.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, DBtiketTool.Entities.PeriodePenggajian entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tblPeriodePenggajian_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@PeriodePenggajian", DbType.AnsiString, entity.PeriodePenggajian);
			database.AddInParameter(commandWrapper, "@OriginalPeriodePenggajian", DbType.AnsiString, entity.OriginalPeriodePenggajian);
			database.AddInParameter(commandWrapper, "@DateStart", DbType.DateTime, entity.DateStart.HasValue ? (object)entity.DateStart : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@DateEnd", DbType.DateTime, entity.DateEnd.HasValue ? (object)entity.DateEnd : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TahunFiskal", DbType.AnsiString, entity.TahunFiskal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@DimasukanOleh", DbType.AnsiString, entity.DimasukanOleh);
			database.AddInParameter(commandWrapper, "@TanggalDimasukan", DbType.DateTime, entity.TanggalDimasukan.HasValue ? (object)entity.TanggalDimasukan : System.DBNull.Value);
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
			
			entity.OriginalPeriodePenggajian = entity.PeriodePenggajian;
						
			entity.AcceptChanges();
			OnDataRequested(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "Update", entity));

			return System.Convert.ToBoolean(results);
		}		
		#endregion
	}
}
