using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
	
namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the cs class that implements the data access strategy for 
	/// the DBtiketTool.Entities.TbAkPendapatan object. It uses the
	/// SqlDatabase to accomplish its tasks. 
	/// 
	/// Encapsulates the data access strategy to be used for DBtiketTool.Entities.TbAkPendapatan objects.
	/// </summary>	
	public abstract class SqlTbAkPendapatanProviderBase: TbAkPendapatanProviderBase
	{
		#region Declarations
		
		/// <summary>
		/// 	The connectionString used by the provider.
		/// </summary>		
		private string _connectionString;
		
		/// <summary>
		/// 	Specifies whether to use a stored procedure or a text query to communicate with the database.
		/// </summary>
		private bool _useStoredProcedure = false;
		
		/// <summary>
		/// 	The Enterprise Library specific invariant name that indicates the data provider to use.
		/// </summary>
		private string _providerInvariantName;
		#endregion
		
		#region Constructors

		/// <summary>
		/// 	Initializes a new instance of the SqlTbAkPendapatanProviderBase class.
		/// </summary>
		public SqlTbAkPendapatanProviderBase()
		{		
		}
		
		/// <summary>
		/// 	Initializes a new instance of the DBtiketTool.Data.SqlClient.SqlTbAkPendapatanProviderBase class.
		/// </summary>
		/// <param name="connectionString">String that defines the database to connect with</param>
		/// <param name="useStoredProcedure">Specifies whether to use a stored procedure or a text query</param>
		/// <param name="providerInvariantName">
		/// 	The Enterprise Library specific invariant name that
		///		indicates the data provider to use.
		/// </param>
		public SqlTbAkPendapatanProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}	

		#endregion	
	
		#region Properties
		
		/// <summary>
		/// 	Get the connection string
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			set {_connectionString = value; }
		}
		
		/// <summary>
		/// 	Determines whether the provider should use StoredProdedures or a text query.
		/// </summary>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure; }
			set {_useStoredProcedure = value; }
		}
		
		/// <summary>	
        /// 	Gets the name of the provider invariant.
        /// </summary>
        /// <value>The name of the provider invariant.</value>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		
		#endregion

		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="DBtiketTool.Data.TransactionManager"/> object.</param>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="_tanggal">. Primary Key.</param>
		/// <param name="_keterangan">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _noBukti, string _noAkun, DateTime _tanggal, string _keterangan)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
			// The same procedure name is used in both modes; the flag decides whether a stored
			// procedure or a text query is built.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Pendapatan_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, _noBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, _tanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, _keterangan);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
            {
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);	
			}

			// The tracking key is built from the same four key values, so the cached entity is
			// dropped whether or not a row was deleted.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(DBtiketTool.Entities.TbAkPendapatan), _noBukti, _noAkun, _tanggal, _keterangan);
				EntityManager.StopTracking(entityKey);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Zero affected rows means no row matched the key.
			if ( results == 0 )
			{
				return false;
			}
			else 
			{
				commandWrapper = null;
				return Convert.ToBoolean(results);
			}
		}// Delete

		#endregion Delete Methods
		
		#region Find Methods
			
		/// <summary>
		///	<c>Find</c> overload using Where clause.
		/// </summary>
		/// <remarks>
		/// Find overload using Where clause.
		/// Found keywords are OR and AND, too
		/// Your own full where clause must begin with WHERE, spaces are ignored before field name
		/// English / Invariant culture speech is expected in the where clause. Use . as decimal separator, not , 
		/// <code>
		/// Usage sample:
		/// TList&lt;Company> myColl = DataRepository.CompanyProvider.GetPaged(transactionManager, "Name like 'Joh%' and CompanyOwner = 'Paula' OR Name like 'M%' order by Balance desc",0,100, out count);
		/// Find(null, "WHERE CompanyOwner = 'Paula' OR Balance &gt; 8500.25");
		/// </code>
		/// </remarks>
		/// <param name="transactionManager"></param>
 		/// <param name="whereClause"></param>	
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbAkPendapatan objects.</returns>		
		public override TList<TbAkPendapatan> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A clause containing a semicolon returns an empty list without querying, and count
			// stays -1.
			if(whereClause.IndexOf(";") > -1) return new TList<TbAkPendapatan>(); // attempt to break the rule of single statement by passing a semicolon (;) 
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Pendapatan_Find", _useStoredProcedure);
			
			bool searchUsingOR = false;
			// The " OR " test runs before the separators are replaced, and it is the only signal
			// the procedure gets about how to combine terms; a clause mixing AND and OR is treated
			// as all OR.
			if(whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bulan", DbType.Int32, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, System.DBNull.Value);
			
			// replace AND OR to | to reuse string
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Every column parameter starts as DBNull above, so columns not named in the clause
			// are passed as null to the procedure.
			string[] arr = whereClause.ToLower().Split('|');
			
			char[] trimChar = new char[1];
			trimChar[0] = '=';
			char[] sgl = new char[1];
			sgl[0] = '\'';//'''
			
			foreach(string s in arr)
			{
				if (s.Trim().StartsWith("nobukti ") || s.Trim().StartsWith("nobukti="))
				{
					// Remove(0,7) drops the seven letters of "nobukti", then the "=", surrounding
					// spaces and single quotes are trimmed, so "NoBukti = 'A1'" yields "a1". The
					// value is lowercased by the earlier ToLower call, and operators other than
					// "=" are not stripped.
					database.SetParameterValue(commandWrapper, "@NoBukti", s.Trim().Remove(0,7).Trim().TrimStart(trimChar).Trim().Trim(sgl));
					continue;
				}
				if (s.Trim().StartsWith("noakun ") || s.Trim().StartsWith("noakun="))
				{
					database.SetParameterValue(commandWrapper, "@NoAkun", s.Trim().Remove(0,6).Trim().TrimStart(trimChar).Trim().Trim(sgl));
					continue;
				}
				if (s.Trim().StartsWith("tanggal ") || s.Trim().StartsWith("tanggal="))
				{
					// The date is passed as the remaining text, so it must be in a form SQL Server
					// can convert to DateTime.
					database.SetParameterValue(commandWrapper, "@Tanggal", s.Trim().Remove(0,7).Trim().TrimStart(trimChar).Trim().Trim(sgl));
					continue;
				}
				if (s.Trim().StartsWith("keterangan ") || s.Trim().StartsWith("keterangan="))
				{
					database.SetParameterValue(commandWrapper, "@Keterangan", s.Trim().Remove(0,10).Trim().TrimStart(trimChar).Trim().Trim(sgl));
					continue;
				}
				if (s.Trim().StartsWith("debet ") || s.Trim().StartsWith("debet="))
				{
					database.SetParameterValue(commandWrapper, "@Debet", s.Trim().Remove(0,5).Trim().TrimStart(trimChar).Trim().Trim(sgl));
					continue;
				}
				if (s.Trim().StartsWith("kredit ") || s.Trim().StartsWith("kredit="))
				{
					database.SetParameterValue(commandWrapper, "@Kredit", s.Trim().Remove(0,6).Trim().TrimStart(trimChar).Trim().Trim(sgl));
					continue;
				}
				if (s.Trim().StartsWith("entrynum ") || s.Trim().StartsWith("entrynum="))
				{
					database.SetParameterValue(commandWrapper, "@EntryNum", s.Trim().Remove(0,8).Trim().TrimStart(trimChar).Trim().Trim(sgl));
					continue;
				}
				if (s.Trim().StartsWith("bulan ") || s.Trim().StartsWith("bulan="))
				{
					database.SetParameterValue(commandWrapper, "@Bulan", s.Trim().Remove(0,5).Trim().TrimStart(trimChar).Trim().Trim(sgl));
					continue;
				}
				if (s.Trim().StartsWith("tahun ") || s.Trim().StartsWith("tahun="))
				{
					database.SetParameterValue(commandWrapper, "@Tahun", s.Trim().Remove(0,5).Trim().TrimStart(trimChar).Trim().Trim(sgl));
					continue;
				}
				// Any term that does not start with a known column name followed by a space or "="
				// aborts the whole search, including an empty term left by a trailing " AND ".
				throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + s);	
			}
		
			IDataReader reader = null;				
			TList<TbAkPendapatan> rows = new TList<TbAkPendapatan>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				// Read all records into the return struct

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Paging happens on the client here: Fill skips the first start rows of the full
				// result and keeps at most pageLength.
				Fill(reader, rows, start, pageLength);
				if(reader.NextResult())
				{
					// read the row count
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>	
		///	Retrive from Database with Where parameters.
		/// </summary>
		/// <param name="parameters">FilterParameterCollections thats holds the Where parameters to use in the query.</param>
		/// <param name="orderBy">Order by clause. Don't include the words 'ORDER BY'.</param>
		/// <param name="start">The first record to be retrieved.</param>
		/// <param name="pageLength">Number of rows to retrieve.</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbAkPendapatan objects.</returns>
  		public override TList<TbAkPendapatan> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{			
			SqlFilterParameterCollection parms = null;	
			if(parameters == null) parms = new SqlFilterParameterCollection();
			else parms = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
				System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(
				database,
				"dbo.TB_AK_Pendapatan_Find_Dynamic",
				typeof(DBtiketTool.Entities.TbAkPendapatanColumn), 
				parms, 
				orderBy, 
				start,
				pageLength);

			for (int i=0; i<parms.Count;i++)
			{
				SqlFilterParameter p = parms[i];
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
			}
 		
			TList<TbAkPendapatan> rows = new TList<TbAkPendapatan>();	
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				// Read all records into the return struct

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// The dynamic command already applies start and pageLength, so every returned row
				// is kept.
				Fill(reader, rows, 0, Int32.MaxValue);		
				// The row count falls back to the rows read when the command returns no second
				// result set.
				count = rows.Count;		
				if(reader.NextResult())
				{
					// read the row count
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}

		#endregion Find Methods
		
		#region Get Methods
				
		/// <summary>
		///	Gets All rows from the DBtiketTool.Entities.TbAkPendapatan objects.
		/// </summary>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbAkPendapatan objects.</returns>
		public override TList<TbAkPendapatan> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Pendapatan_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			
			TList<TbAkPendapatan> rows = new TList<TbAkPendapatan>();
	
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows, start, pageLength);  		
				// Count stays -1 when no second result set with a total is returned.
				count = -1;
				if(reader.NextResult())
				{
					// read the row count
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));				
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}			
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="whereClause">The WHERE clause to filter the results. Specify NULL to get all available rows.</param>
		/// <param name="orderBy">The ORDER BY clause. Specify NULL to ignore sorting.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbAkPendapatan objects.</returns>
		public override TList<TbAkPendapatan> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Pendapatan_GetPaged", _useStoredProcedure);
			// In text mode the page index name in the query gets a random eight-character suffix,
			// so each run uses its own name.
			if((commandWrapper.CommandType == CommandType.Text) && (commandWrapper.CommandText != null)) {
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX,SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0,8));					
			}

			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<TbAkPendapatan> rows = new TList<TbAkPendapatan>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// GetPaged pages on the server through @PageIndex and @PageSize, so all returned
				// rows are kept; count prefers the total from the second result set.
				Fill(reader, rows, 0, int.MaxValue);		
				count = rows.Count;		
				if(reader.NextResult())
				{
					// read the row count
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));				
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			return rows;				
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.		
		/// 	If start or pageLength are not 0, then it will first call GetPaged
		/// 	then Fill the DBtiketTool.Entities.TbAkPendapatan object with the returned row.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>DBtiketTool.Entities.TbAkPendapatan object.</returns>
		public override TbAkPendapatan GetByNoBuktiNoAkunTanggalKeterangan(TransactionManager transactionManager, string _noBukti, string _noAkun, DateTime _tanggal, string _keterangan, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Pendapatan_GetByNoBuktiNoAkunTanggalKeterangan", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, _noBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, _tanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, _keterangan);
			IDataReader reader = null;
			TList<TbAkPendapatan> rows = new TList<TbAkPendapatan>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNoBuktiNoAkunTanggalKeterangan", rows));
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
				if(reader.NextResult())
				{
					// read the row count
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNoBuktiNoAkunTanggalKeterangan", rows));  				
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			// The four key columns should identify one row; none gives null and more than one
			// throws a DataException.
			if(rows.Count == 1)
			{
				return rows[0];
			}
			else if(rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion Get Methods

		#region BulkInsert

		/// <summary>
		/// 	Inserts a collection of DBtiketTool.Entities.TbAkPendapatan objects into a datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="DBtiketTool.Data.TransactionManager"/> object.</param>
		/// <param name="entities">Collection of <c>DBtiketTool.Entities.TbAkPendapatan</c> objects to insert. Only added objects are written.</param>
		public override void BulkInsert(DBtiketTool.Data.TransactionManager transactionManager, DBtiketTool.Entities.TList<DBtiketTool.Entities.TbAkPendapatan> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// A transaction manager that is not open is ignored and the copy runs on its own
			// connection without a transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTrans = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, sqlTrans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
				
			// The bulk copy may run for up to 360 seconds before timing out.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TB_AK_Pendapatan";
			
			DataTable dataTable = new DataTable();
			DataColumn tmpColumn;
			// Column names and types must match TB_AK_Pendapatan; the four key columns reject
			// nulls, so an entity with a null key string fails when its row is added.
			tmpColumn = dataTable.Columns.Add("NoBukti", System.Type.GetType("System.String"));
			tmpColumn.AllowDBNull = false;
			tmpColumn = dataTable.Columns.Add("NoAkun", System.Type.GetType("System.String"));
			tmpColumn.AllowDBNull = false;
			tmpColumn = dataTable.Columns.Add("Tanggal", System.Type.GetType("System.DateTime"));
			tmpColumn.AllowDBNull = false;
			tmpColumn = dataTable.Columns.Add("Keterangan", System.Type.GetType("System.String"));
			tmpColumn.AllowDBNull = false;
			tmpColumn = dataTable.Columns.Add("Debet", System.Type.GetType("System.Decimal"));
			tmpColumn.AllowDBNull = true;
			tmpColumn = dataTable.Columns.Add("Kredit", System.Type.GetType("System.Decimal"));
			tmpColumn.AllowDBNull = true;
			tmpColumn = dataTable.Columns.Add("EntryNum", System.Type.GetType("System.Int32"));
			tmpColumn.AllowDBNull = true;
			tmpColumn = dataTable.Columns.Add("Bulan", System.Type.GetType("System.Int32"));
			tmpColumn.AllowDBNull = true;
			tmpColumn = dataTable.Columns.Add("Tahun", System.Type.GetType("System.Int32"));
			tmpColumn.AllowDBNull = true;
			
			DataRow dataRow;
			bulkCopy.ColumnMappings.Add("NoBukti", "NoBukti");
			bulkCopy.ColumnMappings.Add("NoAkun", "NoAkun");
			bulkCopy.ColumnMappings.Add("Tanggal", "Tanggal");
			bulkCopy.ColumnMappings.Add("Keterangan", "Keterangan");
			bulkCopy.ColumnMappings.Add("Debet", "Debet");
			bulkCopy.ColumnMappings.Add("Kredit", "Kredit");
			bulkCopy.ColumnMappings.Add("EntryNum", "EntryNum");
			bulkCopy.ColumnMappings.Add("Bulan", "Bulan");
			bulkCopy.ColumnMappings.Add("Tahun", "Tahun");
			foreach (TbAkPendapatan tmp in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified and deleted
				// entities are skipped.
				if (tmp.EntityState != EntityState.Added) continue;
				dataRow = dataTable.NewRow();
                dataRow["NoBukti"] = tmp.NoBukti;
                dataRow["NoAkun"] = tmp.NoAkun;
                dataRow["Tanggal"] = tmp.Tanggal;
                dataRow["Keterangan"] = tmp.Keterangan;
                dataRow["Debet"] = tmp.Debet.HasValue ? (object)tmp.Debet : System.DBNull.Value;
                dataRow["Kredit"] = tmp.Kredit.HasValue ? (object)tmp.Kredit : System.DBNull.Value;
                dataRow["EntryNum"] = tmp.EntryNum.HasValue ? (object)tmp.EntryNum : System.DBNull.Value;
                dataRow["Bulan"] = tmp.Bulan.HasValue ? (object)tmp.Bulan : System.DBNull.Value;
                dataRow["Tahun"] = tmp.Tahun.HasValue ? (object)tmp.Tahun : System.DBNull.Value;
				dataTable.Rows.Add(dataRow);
			}

			// WriteToServer runs before any entity is marked accepted, so if it throws, all
			// entities keep their Added state.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
 			// The state is checked again here, so the same Added entities that were copied are the
 			// ones accepted.
 			foreach (TbAkPendapatan tmp in entities)
			{
				if (tmp.EntityState != EntityState.Added) continue;
				tmp.AcceptChanges();
			}
		}
		#endregion
		
		#region Custom Insert
	
		
		/// <summary>
		///	This method wrap the '<c>TB_AK_Pendapatan_Insert</c>' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="DBtiketTool.Data.TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="DBtiketTool.Entities.TbAkPendapatan"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPendapatan entity)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Pendapatan_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, entity.NoBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, entity.Debet.HasValue ? (object)entity.Debet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, entity.Kredit.HasValue ? (object)entity.Kredit : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, entity.EntryNum.HasValue ? (object)entity.EntryNum : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bulan", DbType.Int32, entity.Bulan.HasValue ? (object)entity.Bulan : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, entity.Tahun.HasValue ? (object)entity.Tahun : System.DBNull.Value);
									
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The Original key values are set to the values just written, so a later Update finds
			// the row by its current key.
			entity.OriginalNoBukti = entity.NoBukti;
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalTanggal = entity.Tanggal;
			entity.OriginalKeterangan = entity.Keterangan;
			// Entities are accepted even when no row was affected; the return value reports that
			// case.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);			
		}
		#endregion
		
		#region Custom Update
		
		/// <summary>
		///	This method wrap the '<c>TB_AK_Pendapatan_Update</c>' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="DBtiketTool.Data.TransactionManager"/> object.</param>
		/// <param name="entity">Object DBtiketTool.Entities.TbAkPendapatan as update source.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPendapatan entity)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_Pendapatan_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, entity.NoBukti);
			// Each key column is sent with its original value so the procedure can locate a row
			// whose key was changed on the entity.
			database.AddInParameter(commandWrapper, "@OriginalNoBukti", DbType.AnsiString, entity.OriginalNoBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@OriginalNoAkun", DbType.AnsiString, entity.OriginalNoAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal);
			database.AddInParameter(commandWrapper, "@OriginalTanggal", DbType.DateTime, entity.OriginalTanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@OriginalKeterangan", DbType.AnsiString, entity.OriginalKeterangan);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, entity.Debet.HasValue ? (object)entity.Debet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, entity.Kredit.HasValue ? (object)entity.Kredit : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, entity.EntryNum.HasValue ? (object)entity.EntryNum : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bulan", DbType.Int32, entity.Bulan.HasValue ? (object)entity.Bulan : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, entity.Tahun.HasValue ? (object)entity.Tahun : System.DBNull.Value);
									
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Stop Tracking the entity so that other databases can also load an entity with the same Entity Tracking Key
			if (DataRepository.Provider.EnableEntityTracking)
                EntityManager.StopTracking(entity.EntityTrackingKey);
                
			// set the original properties
			entity.OriginalNoBukti = entity.NoBukti;
			// The Original values are reset after the write so the next Update uses the new key.
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalTanggal = entity.Tanggal;
			entity.OriginalKeterangan = entity.Keterangan;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			return Convert.ToBoolean(results);	
		}
		#endregion
		
	} // end class
} // end namespace
