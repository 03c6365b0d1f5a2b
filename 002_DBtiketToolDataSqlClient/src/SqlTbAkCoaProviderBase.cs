#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TbAkCoaProviderBase"/> implementation.
	/// It exposes overloaded version of all methods based on the unique keys of the entity.
	/// </summary>
	public abstract class SqlTbAkCoaProviderBase: TbAkCoaProviderBase
	{
		#region Variable Declarations
		/// <summary>
		/// A new SqlDatabase is built from these settings on every call, so changing them affects
		/// only later calls, never a command already under way.
		/// </summary>
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbAkCoaProviderBase"/> class.
		/// </summary>
		public SqlTbAkCoaProviderBase() : base(){}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbAkCoaProviderBase"/> class.
		/// </summary>
		public SqlTbAkCoaProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName) : base()
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion 
		
		#region Properties
		/// <summary>
		/// Gets or sets the connection string used to connect to the DataSource.
		/// </summary>
		public string ConnectionString
		{
			
			get {return _connectionString; }
			set { _connectionString = value; }	
		}
		
		/// <summary>
		/// Gets or sets the flag that determines if stored procedures will be used against the database.
		/// </summary>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure; }
			set { _useStoredProcedure = value; }	
		}
		
		/// <summary>
		/// Gets or sets the name of the invariant ADO.NET provider.
		/// </summary>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }	
		}
		#endregion
				
		#region Delete Functions
		
		///<summary>
		/// Deletes a record from the DataSource. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _noAkun)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_CoA_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			// Both events fire only around a successful execution; an exception from the call
			// skips OnDataRequested.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int intResult = 0;
			if (transactionManager!=null)
			{
				intResult = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				intResult = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Tracking stops whatever the row count, so a delete that matched nothing still drops
			// any cached entity with that key.
			if(DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbAkCoa), _noAkun);
				EntityManager.StopTracking(entityKey);
			}
	
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero rows affected reports false. Any nonzero result, including -1 from a command
			// that suppresses row counts, converts to true.
			if ( intResult == 0 )
				return false;
			
			commandWrapper = null;
			return Convert.ToBoolean(intResult);
		}
		
		#endregion
		
		#region Find Functions
		
		/// <summary>
		/// Returns a collection of <c>TbAkCoa</c> class.
		/// This implementation uses the simple format search based on equal to criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="SqlFilterParameterCollection"/> object that represents the parameters to use in the Filter.</param>
		/// <param name="pageSize">Number of rows to return.</param>
		/// <param name="pageIndex">Index of row at which to start.</param>
		/// <param name="count">out. The total number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <c>TbAkCoa</c> class.</returns>
		/// <remarks>
		///		This implementation builds a command object using a simple AND based WHERE clause. For example,
		///		the Find("EmployeeID=5", 0, 100) will return a TList&lt;Employee&gt; object with all rows
		///		where EmployeeId equals 5. This method is useful for simple Where clauses with no
		///		fancy operators (no LIKE or IN) in the WHERE clause.
		/// </remarks>
		public override DBtiketTool.Entities.TList<TbAkCoa> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A clause containing a semicolon is never sent; the caller gets an empty list and
			// count stays -1, with no events raised.
			if (whereClause.IndexOf(";") > -1)
				return new TList<TbAkCoa>();

			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_CoA_Find", _useStoredProcedure);
			// The OR flag covers the whole clause, so one " OR " anywhere makes every supplied
			// column combine with OR. "A AND B OR C" cannot be expressed.
			bool searchUsingOR = false;
			//set the SearchUsingOR parameter.
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;

			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			// Each column starts as DBNull, so a column absent from the clause is sent as null to
			// the procedure.
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@SaldoNormal", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kategori", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@SubKategori", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@No", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, DBNull.Value);

			// The split keys are case-sensitive and need single spaces around them, so "a and b"
			// stays one part. That part then fails the prefix checks below and throws.
			whereClause = whereClause.Replace(" AND ","|").Replace(" OR ","|");
			// Lower-casing applies to the values as well as the names. "NoAkun='A1' AND
			// Nama='Kas'" sends "a1" and "kas".
			string[] parts=whereClause.ToLower().Split('|');//need to trim since AND(OR)? might be followed by many spaces.
			char[] trimChars=new char[1];
			trimChars[0]='=';
			char[] trimChars2=new char[1];
			trimChars2[0]='\'';
			foreach(string wkstr in parts)
			{
				// Each prefix needs a trailing space or '=' so that one column name cannot match
				// another. The Remove count must equal the name's length, e.g. 6 for "noakun".
				if(wkstr.Trim().StartsWith("noakun ") || wkstr.Trim().StartsWith("noakun="))
				{
					// Worked trim: "noakun = '101'" loses 6 chars to give " = '101'". After Trim
					// and TrimStart('=') it becomes "'101'", and removing the quotes leaves "101".
					// A quote inside the value stays.
					database.SetParameterValue(commandWrapper, "@NoAkun", wkstr.Trim().Remove(0,6).Trim().TrimStart(trimChars).Trim().Trim(trimChars2));
					continue;
				}
				if(wkstr.Trim().StartsWith("nama ") || wkstr.Trim().StartsWith("nama="))
				{
					database.SetParameterValue(commandWrapper, "@Nama", wkstr.Trim().Remove(0,4).Trim().TrimStart(trimChars).Trim().Trim(trimChars2));
					continue;
				}
				if(wkstr.Trim().StartsWith("saldonormal ") || wkstr.Trim().StartsWith("saldonormal="))
				{
					database.SetParameterValue(commandWrapper, "@SaldoNormal", wkstr.Trim().Remove(0,11).Trim().TrimStart(trimChars).Trim().Trim(trimChars2));
					continue;
				}
				if(wkstr.Trim().StartsWith("keterangan ") || wkstr.Trim().StartsWith("keterangan="))
				{
					database.SetParameterValue(commandWrapper, "@Keterangan", wkstr.Trim().Remove(0,10).Trim().TrimStart(trimChars).Trim().Trim(trimChars2));
					continue;
				}
				if(wkstr.Trim().StartsWith("kategori ") || wkstr.Trim().StartsWith("kategori="))
				{
					database.SetParameterValue(commandWrapper, "@Kategori", wkstr.Trim().Remove(0,8).Trim().TrimStart(trimChars).Trim().Trim(trimChars2));
					continue;
				}
				if(wkstr.Trim().StartsWith("subkategori ") || wkstr.Trim().StartsWith("subkategori="))
				{
					database.SetParameterValue(commandWrapper, "@SubKategori", wkstr.Trim().Remove(0,11).Trim().TrimStart(trimChars).Trim().Trim(trimChars2));
					continue;
				}
				// "noakun=" does not start with "no " or "no=", so checking "no" after "noakun"
				// keeps the two apart.
				if(wkstr.Trim().StartsWith("no ") || wkstr.Trim().StartsWith("no="))
				{
					database.SetParameterValue(commandWrapper, "@No", wkstr.Trim().Remove(0,2).Trim().TrimStart(trimChars).Trim().Trim(trimChars2));
					continue;
				}
				if(wkstr.Trim().StartsWith("kode ") || wkstr.Trim().StartsWith("kode="))
				{
					database.SetParameterValue(commandWrapper, "@Kode", wkstr.Trim().Remove(0,4).Trim().TrimStart(trimChars).Trim().Trim(trimChars2));
					continue;
				}
				
				// An unknown column aborts the whole search before any database call and before
				// OnDataRequesting fires.
				throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + wkstr);
			}
			
			IDataReader reader = null;
			TList<TbAkCoa> tmp = new TList<TbAkCoa>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				if (transactionManager!=null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Paging happens here on the client. Every row is read, and only the window from
				// start of length pageLength is kept.
				TbAkCoaProviderBaseCore.Fill(reader, tmp, start, pageLength);
				// The total comes from an optional second result set. Without one, count stays -1.
				if (reader.NextResult())
				{
					if(reader.Read()){ count = reader.GetInt32(0); }
				}
	
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if ( reader != null )
					reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// Returns a collection of <c>TbAkCoa</c> class.
		/// This implementation uses a <see cref="SqlFilterParameterCollection"/> object for type safety.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> object that represents the parameters to use in the Filter.</param>
		/// <param name="orderBy">A <see langword="string"/> specifies the sort criteria for the rows in the DataSource.</param>
		/// <param name="pageSize">Number of rows to return.</param>
		/// <param name="pageIndex">Index of row at which to start.</param>
		/// <param name="count">out. The total number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <c>TbAkCoa</c> class.</returns>
		public override DBtiketTool.Entities.TList<TbAkCoa> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// A null collection is treated as no filter, giving an empty parameter collection.
			SqlFilterParameterCollection sqlFilterParams = null;
			if (parameters == null)
				sqlFilterParams = new SqlFilterParameterCollection();
			else
				sqlFilterParams = parameters.GetParameters();
			
			Database database = new SqlDatabase(_connectionString);
			// Paging and ordering go into the command built here, so Fill below keeps every
			// returned row.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_CoA_Find_Dynamic", typeof(TbAkCoaColumn), sqlFilterParams, orderBy, start, pageLength);
			for(int index = 0; index < sqlFilterParams.Count; ++index)
			{
				SqlFilterParameter parameter = sqlFilterParams[index];
				// Parameters are added in collection order, and their names must match those the
				// command builder placed in the text.
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			TList<TbAkCoa> tmp = new TList<TbAkCoa>();
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				if (transactionManager!=null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				TbAkCoaProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
				// The row count returned stands as the total unless a second result set supplies
				// one.
				count = tmp.Count;
				if (reader.NextResult())
				{
					if(reader.Read()){ count = reader.GetInt32(0); }
				}
	
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if ( reader != null )
					reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		#endregion

		#region Get Functions
	
		/// <summary>
		/// 	Gets All TbAkCoa objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="pageSize">Number of rows to return.</param>
		/// <param name="pageIndex">Index of row at which to start.</param>
		/// <param name="count">out. The total number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the <see cref="T"/> class.</returns>
		public override DBtiketTool.Entities.TList<TbAkCoa> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			// The list command takes no filter; start and pageLength are applied client-side in
			// Fill.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_CoA_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbAkCoa> tmp = new TList<TbAkCoa>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if (transactionManager!=null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				TbAkCoaProviderBaseCore.Fill(reader, tmp, start, pageLength);
				// -1 signals that the database returned no total.
				count = -1;
				if (reader.NextResult())
				{
					if(reader.Read()){ count = reader.GetInt32(0); }
				}
	
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				if ( reader != null )
					reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// 	Gets TbAkCoa objects using a Custom SQL WHERE Clause (not parameterized).
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="pageSize">Number of rows to return.</param>
		/// <param name="pageIndex">Index of row at which to start.</param>
		/// <param name="count">out. The total number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the <see cref="T"/> class.</returns>
		public override DBtiketTool.Entities.TList<TbAkCoa> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_CoA_GetPaged", _useStoredProcedure);
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// For text commands the page-index token gets an 8-character random suffix, so
				// each call uses a distinct name in place of the shared token.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// Here start is passed as the page index and pageLength as the page size. The server
			// does the paging, so Fill keeps every row.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbAkCoa> tmp = new TList<TbAkCoa>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
				if (transactionManager!=null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// The rows are already one page, so the full range 0..int.MaxValue is kept.
				TbAkCoaProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
				count = tmp.Count;
				if (reader.NextResult())
				{
					if(reader.Read()){ count = reader.GetInt32(0); }
				}
	
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
			}
			catch(Exception)
			{
				throw;
			}

			finally
			{
				if ( reader != null )
					reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		#endregion
		
		#region GetByNoAkun
		
		/// <summary>
		/// 	Gets a record from the DataSource by NoAkun.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun"></param>
		/// <remarks>Returns an instance of the <see cref="TbAkCoa"/> class.</remarks>
		public override TbAkCoa GetByNoAkun(TransactionManager transactionManager, string _noAkun, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_CoA_GetByNoAkun", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			
			IDataReader reader = null;
			TList<TbAkCoa> tmp = new TList<TbAkCoa>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNoAkun", tmp));
				if (transactionManager!=null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill uses the same window. A start past the first row yields an empty list and a
				// null result even when the account exists.
				TbAkCoaProviderBaseCore.Fill(reader, tmp, start, pageLength);
				// Only a second result set can change this.
				count = -1;
				if (reader.NextResult())
				{
					if(reader.Read()){ count = reader.GetInt32(0); }
				}
	
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNoAkun", tmp));
			}
			finally
			{
				if ( reader != null )
					reader.Close();
				commandWrapper = null;
			}
			
				// The key is meant to be unique: one row returns the entity, none returns null,
				// and more than one throws DataException.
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
		
		#endregion GetByNoAkun
		
		#region custom methods
		
		/// <summary>
		/// Bulk inserts a collection of entities using the SqlBulkCopy class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities"></param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbAkCoa> entities)
		{
			SqlBulkCopy sqlBulkCopy = null;
			// The open transaction's connection is reused so the copy commits or rolls back with
			// it. Otherwise the copy runs on its own connection outside any transaction.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which it does not do by default.
				sqlBulkCopy = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				sqlBulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout in seconds for the whole copy.
			sqlBulkCopy.BulkCopyTimeout = 360;
			// The columns added below must match the table's names, and each mapping must pair a
			// DataTable column with the same name in the table.
			sqlBulkCopy.DestinationTableName = "TB_AK_CoA";
			
			//Create a DataTable that matches the destination table.
			DataTable dt = new DataTable();

			DataColumn column;
			
			column = dt.Columns.Add("NoAkun", typeof(string));
			// The key column is the only one that rejects null, so an added entity without NoAkun
			// fails when the row is built, before anything is sent.
			column.AllowDBNull = false;
			
			column = dt.Columns.Add("Nama", typeof(string));
			column.AllowDBNull = true;
			
			column = dt.Columns.Add("SaldoNormal", typeof(string));
			column.AllowDBNull = true;
			
			column = dt.Columns.Add("Keterangan", typeof(string));
			column.AllowDBNull = true;
			
			column = dt.Columns.Add("Kategori", typeof(string));
			column.AllowDBNull = true;
			
			column = dt.Columns.Add("SubKategori", typeof(string));
			column.AllowDBNull = true;
			
			column = dt.Columns.Add("No", typeof(string));
			column.AllowDBNull = true;
			
			column = dt.Columns.Add("Kode", typeof(string));
			column.AllowDBNull = true;
			
			sqlBulkCopy.ColumnMappings.Add("NoAkun", "NoAkun");
			sqlBulkCopy.ColumnMappings.Add("Nama", "Nama");
			sqlBulkCopy.ColumnMappings.Add("SaldoNormal", "SaldoNormal");
			sqlBulkCopy.ColumnMappings.Add("Keterangan", "Keterangan");
			sqlBulkCopy.ColumnMappings.Add("Kategori", "Kategori");
			sqlBulkCopy.ColumnMappings.Add("SubKategori", "SubKategori");
			sqlBulkCopy.ColumnMappings.Add("No", "No");
			sqlBulkCopy.ColumnMappings.Add("Kode", "Kode");
			
			foreach(TbAkCoa entity in entities)
			{
				// Only entities in the Added state are copied; modified or deleted ones are
				// ignored here and need Update or Delete.
				if (entity.EntityState != EntityState.Added)
					continue;
				  
				DataRow row = dt.NewRow();
				
				row["NoAkun"] = entity.NoAkun;
				row["Nama"] = entity.Nama;
				row["SaldoNormal"] = entity.SaldoNormal;
				row["Keterangan"] = entity.Keterangan;
				row["Kategori"] = entity.Kategori;
				row["SubKategori"] = entity.SubKategori;
				row["No"] = entity.No;
				row["Kode"] = entity.Kode;
				
				dt.Rows.Add(row);
			}
			
			//Finally write the DatTable to the destination.
			try
			{
				sqlBulkCopy.WriteToServer(dt);
			}
			finally
			{
				sqlBulkCopy.Close();
			}
			
			// Accepting changes after inserts.
			foreach(TbAkCoa entity in entities)
			{
				// Changes are accepted only after WriteToServer returns. If the copy throws, every
				// entity keeps its Added state and can be retried.
				if (entity.EntityState != EntityState.Added)
					continue;
				    entity.AcceptChanges();
			}
		}
		#endregion
			
		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="TbAkCoaKey"/> object into the datasource using a <see cref="Database"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TbAkCoa"/> object to insert.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, TbAkCoa entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_CoA_Insert", _useStoredProcedure);
			// Every column is sent as AnsiString, matching the non-Unicode types used in Find and
			// Delete.
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@SaldoNormal", DbType.AnsiString, entity.SaldoNormal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@Kategori", DbType.AnsiString, entity.Kategori);
			database.AddInParameter(commandWrapper, "@SubKategori", DbType.AnsiString, entity.SubKategori);
			database.AddInParameter(commandWrapper, "@No", DbType.AnsiString, entity.No);
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			
			int intResult = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			if (transactionManager != null)
			{
				intResult = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				intResult = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Recording the inserted key as the original lets a later Update find this row even
			// after NoAkun is edited.
			entity.OriginalNoAkun = entity.NoAkun;
			// This runs even when no row was inserted, so the entity is marked unchanged whatever
			// intResult is.
			entity.AcceptChanges();
	
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(intResult);
		}		
		#endregion
		
		#region Update Methods
	
		/// <summary>
		/// Updates the <see cref="TbAkCoa"/> object into the datasource using a <see cref="Database"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TbAkCoa"/> object to update.</param>
		public override bool Update(TransactionManager transactionManager, TbAkCoa entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper;
			commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_CoA_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			
			// The row is located by its original key while @NoAkun carries the new value, which
			// lets an update change the primary key itself.
			database.AddInParameter(commandWrapper, "@OriginalNoAkun", DbType.AnsiString, entity.OriginalNoAkun);
			
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@SaldoNormal", DbType.AnsiString, entity.SaldoNormal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@Kategori", DbType.AnsiString, entity.Kategori);
			database.AddInParameter(commandWrapper, "@SubKategori", DbType.AnsiString, entity.SubKategori);
			database.AddInParameter(commandWrapper, "@No", DbType.AnsiString, entity.No);
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			int intResult = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			if (transactionManager != null)
			{
				intResult = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				intResult = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Tracking stops under the key the entity holds before the original key is reset, so
			// the old cache entry is the one dropped.
			if(DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			// After this the new key becomes the original, so the next Update locates the row by
			// it.
			entity.OriginalNoAkun = entity.NoAkun;
			entity.AcceptChanges();
	
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// The return only reflects whether a nonzero count came back. The entity has already
			// been accepted either way.
			return Convert.ToBoolean(intResult);
		}
		#endregion
	}
}
