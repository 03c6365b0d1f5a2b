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
	/// This class is the base class for any <see cref="TbAkPostSaldoAwalBukuBesarProviderBase"/> implementation.
	/// It exposes methods in typed classes (TList, TEntity).
	/// </summary>
	public abstract class SqlTbAkPostSaldoAwalBukuBesarProviderBase : TbAkPostSaldoAwalBukuBesarProviderBase
	{
		#region Private Variables
		private string _connectionString = null;
		private bool _useStoredProcedure = false;
		private string _providerInvariantName = null;
		#endregion
	
		#region Contructors
		/// <summary>
		///  Initializes a new instance of the SqlTbAkPostSaldoAwalBukuBesarProviderBase class.
		/// </summary>
		public SqlTbAkPostSaldoAwalBukuBesarProviderBase()
		{
		}
		#endregion

		/// <summary>
		/// Initializes a new instance of the SqlTbAkPostSaldoAwalBukuBesarProviderBase class.
		/// </summary>
		/// <param name="connectionString">Connection Sting</param>
		/// <param name="useStoredProcedure">Use Stored Procedures</param>
		public SqlTbAkPostSaldoAwalBukuBesarProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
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
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="_kategori">. Primary Key.</param>
		/// <param name="_saldo">. Primary Key.</param>
		public override bool Delete(TransactionManager transactionManager, System.String _noAkun, System.String _kategori, System.Decimal _saldo)
		{		
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostSaldoAwalBukuBesar_Delete", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			database.AddInParameter(commandWrapper, "@Kategori", DbType.AnsiString, _kategori);
			database.AddInParameter(commandWrapper, "@Saldo", DbType.Currency, _saldo);
			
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
				string keyValue = DBtiketTool.Entities.EntityLocator.ConstructKeyFromPkItems(typeof(TbAkPostSaldoAwalBukuBesar), _noAkun, _kategori, _saldo);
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
		///	Gets a TList of TbAkPostSaldoAwalBukuBesar objects from the datasource by dynamic sql.
		/// </summary>
		/// <remarks>
		/// It is important to note that <see cref="TList{TbAkPostSaldoAwalBukuBesar}"/> will be returned. This object is highly optimized for databinding to GUI components.
		/// This method will provides you Custom Paging and Sorting features.
		/// that makes this method suitable for returning large amounts of data.
		/// Use the <see cref="TransactionManager"/> class to execute multiple queries that will not be committed until the <see cref="TransactionManager.Commit"/> is called.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="whereClause">A string specifying the conditions that must be satisfied by , e.g Where Title='Sir'.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList{TbAkPostSaldoAwalBukuBesar}"/> containing the results.</returns>
		/// <remarks>
		/// The result set includes the totalRecords column with the count of all records matching the dynamic where clause.
		/// </remarks>
		public override TList<TbAkPostSaldoAwalBukuBesar> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
				count = -1;
				if (whereClause.IndexOf(";") > -1)
					return new TList<TbAkPostSaldoAwalBukuBesar>();
				
				Database database = new SqlDatabase(_connectionString);
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostSaldoAwalBukuBesar_Find", _useStoredProcedure);
				
				bool SearchUsingOR = false;
				
				if (whereClause.IndexOf(" OR ") > 0)
					SearchUsingOR = true;
				
				database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, SearchUsingOR);
				
				database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@Kategori", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@Saldo", DbType.Currency, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@JournalNum", DbType.Int32, System.DBNull.Value);
				
				whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
				
				string []conditionPairs = whereClause.ToLower().Split('|');
				char[] SplitChar = "=".ToCharArray();
				char[] ChopChar = "'".ToCharArray();
				foreach (string conditionPair in conditionPairs) 
				{
					if (conditionPair.Trim().StartsWith("noakun ") || conditionPair.Trim().StartsWith("noakun="))
					{
						database.SetParameterValue(commandWrapper, "@NoAkun", (conditionPair.Trim().Remove(0,6).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("nama ") || conditionPair.Trim().StartsWith("nama="))
					{
						database.SetParameterValue(commandWrapper, "@Nama", (conditionPair.Trim().Remove(0,4).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("kategori ") || conditionPair.Trim().StartsWith("kategori="))
					{
						database.SetParameterValue(commandWrapper, "@Kategori", (conditionPair.Trim().Remove(0,8).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("saldo ") || conditionPair.Trim().StartsWith("saldo="))
					{
						database.SetParameterValue(commandWrapper, "@Saldo", (conditionPair.Trim().Remove(0,5).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("journalnum ") || conditionPair.Trim().StartsWith("journalnum="))
					{
						database.SetParameterValue(commandWrapper, "@JournalNum", (conditionPair.Trim().Remove(0,10).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}

					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + conditionPair);
				}
				
				IDataReader reader = null;
				TList<TbAkPostSaldoAwalBukuBesar> rows = new TList<TbAkPostSaldoAwalBukuBesar>();
				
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
		///	Gets a TList of TbAkPostSaldoAwalBukuBesar objects from the datasource by dynamic sql.
		/// </summary>
		/// <remarks>
		/// It is important to note that <see cref="TList{TbAkPostSaldoAwalBukuBesar}"/> will be returned. This object is highly optimized for databinding to GUI components.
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
		/// <returns>A <see cref="TList{TbAkPostSaldoAwalBukuBesar}"/> containing the results.</returns>
		public override TList<TbAkPostSaldoAwalBukuBesar> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams = (parameters == null)
			? new SqlFilterParameterCollection()
														: parameters.GetParameters();
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostSaldoAwalBukuBesar_Find_Dynamic", typeof(TbAkPostSaldoAwalBukuBesarColumn), sqlParams, orderBy, start , pageLength);

			for (int i=0; i<sqlParams.Count; i++)
			{
				SqlFilterParameter parameter = sqlParams[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<TbAkPostSaldoAwalBukuBesar> rows = new TList<TbAkPostSaldoAwalBukuBesar>();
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
		///	Gets a TList of TbAkPostSaldoAwalBukuBesar objects from the datasource by paging.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList{TbAkPostSaldoAwalBukuBesar}"/> containing the results.</returns>
		/// <remarks>The paged dataset returned contains a totalRecords column containing the total number of accessible records.</remarks>
		/// <remarks>
		/// It is important to note that <see cref="TList{TbAkPostSaldoAwalBukuBesar}"/> will be returned. This object is highly optimized for databinding to GUI components.
		/// Use the <see cref="TransactionManager"/> class to execute multiple queries that will not be committed until the <see cref="TransactionManager.Commit"/> is called.
		/// </remarks>
		public override TList<TbAkPostSaldoAwalBukuBesar> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostSaldoAwalBukuBesar_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbAkPostSaldoAwalBukuBesar> rows = new TList<TbAkPostSaldoAwalBukuBesar>();
			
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
		///	Gets a TList of TbAkPostSaldoAwalBukuBesar objects from the datasource using Custom paging.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <param name="whereClause">A string containing a SQL filter/where-clause (including the <c>WHERE</c> keyword, if used),
		/// or <c>null</c> to get all records in the table. If using parameters, the brackets ('[]') around the parameter names must be omitted.</param>
		/// <param name="orderBy">A string containing an SQL ORDER BY Clause (without the <c>ORDER BY</c> keywords),
		/// or <c>null</c> if not used.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList{TbAkPostSaldoAwalBukuBesar}"/> containing the results.</returns>
		/// <remarks>The paged dataset returned contains a totalRecords column containing the total number of accessible records.</remarks>
		/// <remarks>
		/// It is important to note that <see cref="TList{TbAkPostSaldoAwalBukuBesar}"/> will be returned. This object is highly optimized for databinding to GUI components.
		/// Use the <see cref="TransactionManager"/> class to execute multiple queries that will not be committed until the <see cref="TransactionManager.Commit"/> is called.
		/// </remarks>
		public override TList<TbAkPostSaldoAwalBukuBesar> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostSaldoAwalBukuBesar_GetPaged", _useStoredProcedure);
		
			if ((commandWrapper.CommandType == System.Data.CommandType.Text) && (commandWrapper.CommandText != null))
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbAkPostSaldoAwalBukuBesar> rows = new TList<TbAkPostSaldoAwalBukuBesar>();
			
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
		
		#region GetByNoAkunKategoriSaldo
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="_noAkun">PrimaryKey.</param>
		/// <param name="_kategori">PrimaryKey.</param>
		/// <param name="_saldo">PrimaryKey.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>When using Transactions the <see cref="TransactionManager"/> object should always be called within a <c>using</c> statement to ensure that connections are properly closed.</remarks>
		public override DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar GetByNoAkunKategoriSaldo(TransactionManager transactionManager, System.String _noAkun, System.String _kategori, System.Decimal _saldo, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostSaldoAwalBukuBesar_GetByNoAkunKategoriSaldo", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			database.AddInParameter(commandWrapper, "@Kategori", DbType.AnsiString, _kategori);
			database.AddInParameter(commandWrapper, "@Saldo", DbType.Currency, _saldo);
			
			IDataReader reader = null;
			TList<TbAkPostSaldoAwalBukuBesar> rows = new TList<TbAkPostSaldoAwalBukuBesar>();
			
			try
			{
				OnDataRequesting(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "GetByNoAkunKategoriSaldo", rows));					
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
					OnDataRequested(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "GetByNoAkunKategoriSaldo", rows));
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
		///	<param name="entities">A <see cref="TList{TbAkPostSaldoAwalBukuBesar}"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbAkPostSaldoAwalBukuBesar> entities)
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
			bulkCopy.DestinationTableName = "TB_AK_PostSaldoAwalBukuBesar";
			DataTable dataTable = new DataTable();
			
			DataColumn dataColumn;

			// Create Column Mappings
			dataColumn = dataTable.Columns.Add(@"NoAkun", typeof(System.String));
				dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(@"Nama", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"Kategori", typeof(System.String));
				dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(@"Saldo", typeof(System.Decimal));
				dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(@"JournalNum", typeof(System.Int32));
				dataColumn.AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("NoAkun","NoAkun");
			bulkCopy.ColumnMappings.Add("Nama","Nama");
			bulkCopy.ColumnMappings.Add("Kategori","Kategori");
			bulkCopy.ColumnMappings.Add("Saldo","Saldo");
			bulkCopy.ColumnMappings.Add("JournalNum","JournalNum");
			foreach(TbAkPostSaldoAwalBukuBesar entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
			
				DataRow row = dataTable.NewRow();
					
				row["NoAkun"] = entity.NoAkun;
				row["Nama"] = entity.Nama;
				row["Kategori"] = entity.Kategori;
				row["Saldo"] = entity.Saldo;
				row["JournalNum"] = entity.JournalNum.HasValue ? (object)entity.JournalNum : System.DBNull.Value;
				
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
			foreach(TbAkPostSaldoAwalBukuBesar entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				entity.AcceptChanges();
			}
		}

		#region Insert Methods
		
		/// <summary>
		///	Inserts a DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar object using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="entity">DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar object to be inserted.</param>
		public override bool Insert(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostSaldoAwalBukuBesar_Insert", _useStoredProcedure);
			

			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			
			database.AddInParameter(commandWrapper, "@Kategori", DbType.AnsiString, entity.Kategori);
			
			database.AddInParameter(commandWrapper, "@Saldo", DbType.Currency, entity.Saldo);
			
			database.AddInParameter(commandWrapper, "@JournalNum", DbType.Int32, entity.JournalNum.HasValue ? (object)entity.JournalNum : System.DBNull.Value);
			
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

			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalKategori = entity.Kategori;
			entity.OriginalSaldo = entity.Saldo;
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
		/// <param name="entity">DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar object to be updated.</param>
		/// <remarks>
		/// After updating the Database, this method will call the <see cref="EntityManager.StopTracking(System.String)"/> method to force the <c>EntityManager</c>
		/// to reload the item next time it is accessed.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostSaldoAwalBukuBesar_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@OriginalNoAkun", DbType.AnsiString, entity.OriginalNoAkun);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@Kategori", DbType.AnsiString, entity.Kategori);
			database.AddInParameter(commandWrapper, "@OriginalKategori", DbType.AnsiString, entity.OriginalKategori);
			database.AddInParameter(commandWrapper, "@Saldo", DbType.Currency, entity.Saldo);
			database.AddInParameter(commandWrapper, "@OriginalSaldo", DbType.Currency, entity.OriginalSaldo);
			database.AddInParameter(commandWrapper, "@JournalNum", DbType.Int32, entity.JournalNum.HasValue ? (object)entity.JournalNum : System.DBNull.Value);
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
			
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalKategori = entity.Kategori;
			entity.OriginalSaldo = entity.Saldo;
						
			entity.AcceptChanges();
			OnDataRequested(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "Update", entity));

			return System.Convert.ToBoolean(results);
		}		
		#endregion
	}
}
