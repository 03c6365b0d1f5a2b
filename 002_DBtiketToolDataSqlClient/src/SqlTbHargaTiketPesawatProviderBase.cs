#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
#endregion

namespace DBtiketTool.Data.SqlClient
{
	///<summary>
	/// An sql implementation of the <see cref="DBtiketTool.Data.Bases.TbHargaTiketPesawatProviderBase"/> class.
	///</summary>
	public abstract class SqlTbHargaTiketPesawatProviderBase : TbHargaTiketPesawatProviderBase
	{
		#region Private Variables
		
		private string _connectionString = null;
		private bool _useStoredProcedure = false;
		private string _providerInvariantName = null;
		
		#endregion
		
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="SqlTbHargaTiketPesawatProviderBase"/> class.
		///</summary>		
		public SqlTbHargaTiketPesawatProviderBase() { }
		
		
		///<summary>
		/// Initializes a new instance of the <see cref="SqlTbHargaTiketPesawatProviderBase"/> class.
		///</summary>
		public SqlTbHargaTiketPesawatProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Properties
		
		///<summary>
		/// Gets or sets the SqlClient connection string.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		///<summary>
		/// Gets or sets the UseStoredProcedure property. 
		/// If true, the methods will execute against stored procedures.
		/// If false, methods will execute against embedded (hardcoded) sql queries.
		///</summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		///<summary>
		/// Gets or sets the name of the ADO.NET data provider to use (e.g. System.Data.SqlClient).
		/// The property only exists for informational purposes.  The connection string
		/// needs to be configured for the proper data provider or an InvalidOperationException will be thrown.
		///</summary>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		
		#endregion
		
		#region Delete Methods

		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kode">The <c>Kode</c> key to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _kode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketPesawat_Delete", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, _kode);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// The tracking entry is removed whether or not a row was deleted, so a cached copy of
			// this key is dropped even when results is zero.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// Remove entity from tracking manager
				string key;
				key = EntityLocator.ConstructKeyFromPkItems(typeof(TbHargaTiketPesawat), new object[] { _kode });
				DBtiketTool.Entities.EntityManager.StopTracking(key);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// A zero row count means the key was not found and the method returns false.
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
        /// 	Returns rows meeting the whereclause condition from the TbHargaTiketPesawat table.
        /// </summary>
        /// <param name="transactionManager">A <see cref="DBtiketTool.Data.TransactionManager"/> object.</param>
        /// <param name="whereClause">Specifies the condition for the rows returned by a query.</param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Number of rows in the DataSource.</param>
        /// <returns>Returns a typed collection of TbHargaTiketPesawat objects.</returns>
		/// <remarks>The <c>SearchUsingOR</c> property defines the behavior for the records to be included in the resulting recordset.
		/// That is, if True, all of the where clause conditions are treated through a logical or and will return records meeting <u>any</u> one condition;
		/// if False, the where clause conditions are treated through a logical and and will return records meeting <u>all</u> of the conditions.<br><br>
		/// Arithmetic and logical operations can be performed on the columns of the <see cref="Entities.TbHargaTiketPesawat"/> object
		/// as part of the where clause.<br><br>
		/// Supported subsets include the following keywords: <c>AND</c>, <c>(</c>, <c>)</c>, <c>OR</c>, <c>ORDER BY</c>, <c>(</c>, <c>)</c>, 
		/// <c>NOT</c>, <c>IN</c>, <c>LIKE</c>, <c>&gt;</c>, <c>&lt;</c>, <c>=</c>, <c>&gt;=</c>, <c>&lt;=</c>, <c>&lt;&gt;</c>, <c>!=</c>, <c>!&lt;</c>, <c>!&gt;</c>, <c>IS</c>.<br><br>
		/// Examples of valid arguments for the <c>whereClause</c> parameter include the following:
		/// <code>
		/// JobTitle = 'Html Specialist' AND Salary &lt; 80000
		/// Birthday = '2/2/1980' ORDER BY UserId ASC, HireDate DESC
		/// </code>
		///</remarks>
		/// <exception cref="System.ArgumentException"> The whereClause/orderBy syntax was invalid.</exception>
		/// <exception cref="System.ArgumentException"> The columnExpression/sql format was invalid.</exception>
		/// <exception cref="DBtiketTool.DataAccessException">An exception occurred when acessing the DataSource.</exception>
		public override TList<TbHargaTiketPesawat> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
            // A where clause containing a semicolon yields an empty list instead of an exception,
            // and count stays -1.
            if (whereClause.IndexOf(";") > -1)
                return new TList<TbHargaTiketPesawat>();
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketPesawat_Find", _useStoredProcedure);			
			bool searchUsingOR = false;
			// OR mode is chosen for the whole clause as soon as one " OR " appears; a mix of AND
			// and OR is sent as all-OR, and a clause that starts with " OR " at index 0 is not
			// counted.
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
				
			// All fifteen column parameters start as DBNull so the procedure receives every one;
			// only those named in the clause are set below.
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);				
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Asal", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaDewasa", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kelas", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaAnak", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaBayi", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Asuransi", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Komisi", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@KomisiAgen", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Transport", DbType.Decimal, System.DBNull.Value);
			// Jual is sent as Currency here, Insert and Update while the bulk table column uses
			// Decimal; keep these types in step with the table.
			database.AddInParameter(commandWrapper, "@Jual", DbType.Currency, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@KodePesawat", DbType.AnsiString, System.DBNull.Value);
			
			// The clause is split on " AND " and " OR " before lowercasing, so only upper-case
			// connectors split it; a lower-case "and" stays inside one token and that token is
			// rejected below. For "Asal = 'CGK' AND Kelas = 'Y'" the tokens are "asal = 'cgk'" and
			// "kelas = 'y'".
			whereClause = whereClause.Replace(" AND ","|").Replace(" OR ","|");
			// Lowercasing also lowercases the values, so "Asal = 'CGK'" sends "cgk" as @Asal.
			string[] tokens = whereClause.ToLower().Split('|');
			char[] equalChars = { '=' };
			char[] quoteChars = { '\'' };
			
			foreach (string token in tokens)
			{
				// Each test needs the column name followed by a space or "=", so "kode" does not
				// match the token "kodepesawat=...", which falls through to its own branch further
				// down.
				if (token.Trim().StartsWith("kode ") || token.Trim().StartsWith("kode="))
				{
				    // The number passed to Remove is the column name length (4 for "kode"); a new
				    // branch must use its own name's length or the value keeps stray letters. For
				    // "kode = 'ab1'" the value becomes "ab1".
				    database.SetParameterValue(commandWrapper, "@Kode", token.Trim().Remove(0,4).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
					continue;
				}
				
				if (token.Trim().StartsWith("asal ") || token.Trim().StartsWith("asal="))
				{
				    database.SetParameterValue(commandWrapper, "@Asal", token.Trim().Remove(0,4).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
					continue;
				}
				
				if (token.Trim().StartsWith("tujuan ") || token.Trim().StartsWith("tujuan="))
				{
				    database.SetParameterValue(commandWrapper, "@Tujuan", token.Trim().Remove(0,6).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
					continue;
				}
				
				if (token.Trim().StartsWith("nama ") || token.Trim().StartsWith("nama="))
				{
				    database.SetParameterValue(commandWrapper, "@Nama", token.Trim().Remove(0,4).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
					continue;
				}
				
				if (token.Trim().StartsWith("hargadewasa ") || token.Trim().StartsWith("hargadewasa="))
				{
				    // The value is passed as text to a decimal parameter, and only the leading "="
				    // is stripped, so an operator such as ">" or "<=" stays in the value and is
				    // not used as a comparison.
				    database.SetParameterValue(commandWrapper, "@HargaDewasa", token.Trim().Remove(0,11).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
					continue;
				}
				
				if (token.Trim().StartsWith("kelas ") || token.Trim().StartsWith("kelas="))
				{
				    database.SetParameterValue(commandWrapper, "@Kelas", token.Trim().Remove(0,5).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
					continue;
				}
				
				if (token.Trim().StartsWith("hargaanak ") || token.Trim().StartsWith("hargaanak="))
				{
				    database.SetParameterValue(commandWrapper, "@HargaAnak", token.Trim().Remove(0,9).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
					continue;
				}
				
				if (token.Trim().StartsWith("hargabayi ") || token.Trim().StartsWith("hargabayi="))
				{
				    database.SetParameterValue(commandWrapper, "@HargaBayi", token.Trim().Remove(0,9).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
					continue;
				}
				
				if (token.Trim().StartsWith("asuransi ") || token.Trim().StartsWith("asuransi="))
				{
				    database.SetParameterValue(commandWrapper, "@Asuransi", token.Trim().Remove(0,8).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
					continue;
				}
				
				if (token.Trim().StartsWith("komisi ") || token.Trim().StartsWith("komisi="))
				{
				    database.SetParameterValue(commandWrapper, "@Komisi", token.Trim().Remove(0,6).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
					continue;
				}
				
				if (token.Trim().StartsWith("komisiagen ") || token.Trim().StartsWith("komisiagen="))
				{
				    database.SetParameterValue(commandWrapper, "@KomisiAgen", token.Trim().Remove(0,10).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
					continue;
				}
				
				if (token.Trim().StartsWith("transport ") || token.Trim().StartsWith("transport="))
				{
				    database.SetParameterValue(commandWrapper, "@Transport", token.Trim().Remove(0,9).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
					continue;
				}
				
				if (token.Trim().StartsWith("jual ") || token.Trim().StartsWith("jual="))
				{
				    database.SetParameterValue(commandWrapper, "@Jual", token.Trim().Remove(0,4).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
					continue;
				}
				
				if (token.Trim().StartsWith("perusahaan ") || token.Trim().StartsWith("perusahaan="))
				{
				    database.SetParameterValue(commandWrapper, "@Perusahaan", token.Trim().Remove(0,10).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
					continue;
				}
				
				if (token.Trim().StartsWith("kodepesawat ") || token.Trim().StartsWith("kodepesawat="))
				{
				    database.SetParameterValue(commandWrapper, "@KodePesawat", token.Trim().Remove(0,11).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
					continue;
				}
				
                // Any token that names no known column, including one written with LIKE, IN or
                // parentheses, throws here, so only plain column = value conditions work in this
                // overload.
                throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + token);
			}
					
			
			IDataReader reader = null;
			TList<TbHargaTiketPesawat> tmpList = new TList<TbHargaTiketPesawat>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpList));
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Paging happens on the client: Fill skips to start and takes pageLength rows from
				// whatever the procedure returns.
				DBtiketTool.Data.Bases.TbHargaTiketPesawatProviderBaseCore.Fill(reader, tmpList, start, pageLength);
				// The total count is read from a second result set when the procedure returns one;
				// otherwise count stays -1.
				if (reader.NextResult() && reader.Read())
                    count = reader.GetInt32(0);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpList));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws, which releases
				// the connection opened for it.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmpList;
		}
		
		/// <summary>
        /// 	Returns rows meeting the whereclause condition from the TbHargaTiketPesawat table.
        /// </summary>
        /// <param name="transactionManager">A <see cref="DBtiketTool.Data.TransactionManager"/> object.</param>
        /// <param name="parameters">Collection of <see cref="DBtiketTool.Data.SqlFilterParameter"/> objects for use in filtering the results.</param>
        /// <param name="orderBy">A string containing the ORDER BY SQL clause, or null for no ordering.</param>
        /// <param name="count">Number of rows in the DataSource.</param>
        /// <returns>Returns a typed collection of TbHargaTiketPesawat objects.</returns>
		/// <remarks>The <c>SearchUsingOR</c> property defines the behavior for the records to be included in the resulting recordset. 
		/// That is, if True, all of the search parameters are treated through a toplevel logical or and will return records meeting any one condition; 
		/// if False, the search parameters are treated through toplevel logical and and will return records meeting all of the conditions.
		///</remarks>
		/// <exception cref="DBtiketTool.DataAccessException">An exception occurred when acessing the DataSource.</exception>
		public override TList<TbHargaTiketPesawat> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// A null parameter collection is treated as no filter and returns all rows through the
			// dynamic procedure.
			SqlFilterParameterCollection sqlParams = (parameters == null) ? new SqlFilterParameterCollection() : parameters.GetParameters();
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			// This overload always builds dynamic SQL from the column enum, filters, order, start
			// and page length, ignoring UseStoredProcedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketPesawat_Find_Dynamic", typeof(TbHargaTiketPesawatColumn),sqlParams, orderBy, start , pageLength);
			for (int i=0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter sqlParam = sqlParams[i];
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}			
			
			TList<TbHargaTiketPesawat> tmpList = new TList<TbHargaTiketPesawat>();
			
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpList));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Paging was already applied by the command, so every returned row is kept.
				DBtiketTool.Data.Bases.TbHargaTiketPesawatProviderBaseCore.Fill(reader, tmpList, 0, int.MaxValue);
                if (reader.NextResult() && reader.Read())
                {
                    count = reader.GetInt32(0);
                }
                else
                {
				    // Without a count result set the count falls back to the rows of this page
				    // only, not the full total.
				    count = tmpList.Count;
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
		
		#endregion  Find Methods
		
		#region Get By Index Methods
		/// <summary>
        /// 	Retrieves a row from the TbHargaTiketPesawat table in the DataSource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="DBtiketTool.Data.TransactionManager"/> object.</param>
        /// <returns> A <see cref="TList"/> of <see cref="TbHargaTiketPesawat"/> class.</returns>
		/// <exception cref="DBtiketTool.DataAccessException">An exception occurred when accessing the DataSource.</exception>
		public override TList<TbHargaTiketPesawat> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The same Get_List command reads every row; start and pageLength only select which
			// ones are kept in the list.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketPesawat_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TbHargaTiketPesawat> tmpList = new TList<TbHargaTiketPesawat>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpList));
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				DBtiketTool.Data.Bases.TbHargaTiketPesawatProviderBaseCore.Fill(reader, tmpList, start, pageLength);
				// get the count
				count = -1;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpList));
			}			
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpList;
		
		}
		
		#region GetPaged
		
		/// <summary>
		/// 	Retrieves a page of rows from the TbHargaTiketPesawat table based on the whereClause and orderBy parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="DBtiketTool.Data.TransactionManager"/> object.</param>
		/// <param name="whereClause">A String containing the where clause.</param>
		/// <param name="orderBy">A String containing the order by clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Number of rows in the DataSource.</param>
		/// <returns></returns>
		/// <exception cref="DBtiketTool.DataAccessException">An exception occurred when accessing the DataSource.</exception>
		public override TList<TbHargaTiketPesawat> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketPesawat_GetPaged", _useStoredProcedure);
			
			// In text mode the page index name in the SQL gets eight random hex characters
			// appended, so several GetPaged batches on one connection do not collide on the same
			// name.
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			// The where and order clauses go to the server as text and are applied there, unlike
			// the parsed Find overload.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is passed to the server as a page index, not a row offset, and all returned
			// rows are kept.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbHargaTiketPesawat> tmpList = new TList<TbHargaTiketPesawat>();
			try
			{			
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmpList));
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				DBtiketTool.Data.Bases.TbHargaTiketPesawatProviderBaseCore.Fill(reader, tmpList, 0, int.MaxValue);
				// get the count
                if (reader.NextResult() && reader.Read())
                {
                    count = reader.GetInt32(0);
                }
                else
                {
                    count = tmpList.Count;
                }
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmpList));
			}
			catch (Exception)
			{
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
		
		#region GetByKodePesawat

		/// <summary>
		/// 	Gets rows from the DataSource based on the Fk_TBHargaTiketPesawat_TBPesawatMobil_KodePesawat index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="DBtiketTool.Data.TransactionManager"/> object.</param>
		/// <param name="_kodePesawat"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of TbHargaTiketPesawat objects.</returns>
		/// <exception cref="DBtiketTool.DataAccessException">An exception occurred when accessing the DataSource.</exception>
		public override TList<TbHargaTiketPesawat> GetByKodePesawat(TransactionManager transactionManager, System.String _kodePesawat, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketPesawat_GetByKodePesawat", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@KodePesawat", DbType.AnsiString, _kodePesawat);
			
			IDataReader reader = null;
			TList<TbHargaTiketPesawat> tmpList = new TList<TbHargaTiketPesawat>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByKodePesawat", tmpList));
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				DBtiketTool.Data.Bases.TbHargaTiketPesawatProviderBaseCore.Fill(reader, tmpList, start, pageLength);
				// get the count
				count = -1;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByKodePesawat", tmpList));
			}			
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpList;
		}
		
		#endregion
		
		#region GetByKode

		/// <summary>
        /// 	Gets rows from the DataSource based on the PK_TBHargaTiketPesawat index.
        /// </summary>
		/// <param name="transactionManager">A <see cref="DBtiketTool.Data.TransactionManager"/> object.</param>
		/// <param name="_kode"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbHargaTiketPesawat"/> class.</returns>
		/// <exception cref="DBtiketTool.DataAccessException">An exception occurred when acessing the DataSource.</exception>
        /// <exception cref="System.Data.DataException">Cannot find the unique instance of the class.</exception>
		public override TbHargaTiketPesawat GetByKode(TransactionManager transactionManager,System.String _kode,  int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketPesawat_GetByKode", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, _kode);
			
			IDataReader reader = null;
			TList<TbHargaTiketPesawat> tmpList = new TList<TbHargaTiketPesawat>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByKode", tmpList));
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// start and pageLength still page the result, so a start past zero can hide the
				// only matching row and return null.
				DBtiketTool.Data.Bases.TbHargaTiketPesawatProviderBaseCore.Fill(reader, tmpList, start, pageLength);
				// get the count
				count = -1;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByKode", tmpList));
			}			
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// A key lookup gives one entity, null when nothing matches, and throws when the key
			// returns more than one row.
			if (tmpList.Count == 1)
			{
				return tmpList[0];
			}
			else if (tmpList.Count == 0)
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
	
		#region BulkInsert
		
        ///<summary>
        /// Bulk inserts a collection of TbHargaTiketPesawat into the DataSource using Sql Server BulkCopy functionality.
        ///</summary>
        /// <remarks>
        /// For this to work, it requires that you add the "Enlist=false;" string to your SqlClient connection string.
        /// This only works for Xp or Win2003 and later.
        /// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="TList<TbHargaTiketPesawat>"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbHargaTiketPesawat> entities)
		{
			SqlBulkCopy sqlBulkCopy = null;
			// Within an open transaction the copy uses that transaction's connection so the rows
			// commit or roll back with it; otherwise it opens its own connection.
			if ( transactionManager != null && transactionManager.IsOpen )
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check table constraints during the copy, which
				// bulk copy skips by default.
				sqlBulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				sqlBulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, 360 giving six minutes for the whole write.
			sqlBulkCopy.BulkCopyTimeout = 360;
			
			sqlBulkCopy.DestinationTableName = "TBHargaTiketPesawat";
			DataTable dataTable = new DataTable();
			
			// Create Column 0
			DataColumn Kode = dataTable.Columns.Add("Kode", typeof(System.String));
			Kode.AllowDBNull = false;
			
			// Create Column 1
			DataColumn Asal = dataTable.Columns.Add("Asal", typeof(System.String));
			Asal.AllowDBNull = true;
			
			// Create Column 2
			DataColumn Tujuan = dataTable.Columns.Add("Tujuan", typeof(System.String));
			Tujuan.AllowDBNull = true;
			
			// Create Column 3
			DataColumn Nama = dataTable.Columns.Add("Nama", typeof(System.String));
			Nama.AllowDBNull = true;
			
			// Create Column 4
			DataColumn HargaDewasa = dataTable.Columns.Add("HargaDewasa", typeof(System.Decimal));
			HargaDewasa.AllowDBNull = true;
			
			// Create Column 5
			DataColumn Kelas = dataTable.Columns.Add("Kelas", typeof(System.String));
			Kelas.AllowDBNull = true;
			
			// Create Column 6
			DataColumn HargaAnak = dataTable.Columns.Add("HargaAnak", typeof(System.Decimal));
			HargaAnak.AllowDBNull = true;
			
			// Create Column 7
			DataColumn HargaBayi = dataTable.Columns.Add("HargaBayi", typeof(System.Decimal));
			HargaBayi.AllowDBNull = true;
			
			// Create Column 8
			DataColumn Asuransi = dataTable.Columns.Add("Asuransi", typeof(System.Decimal));
			Asuransi.AllowDBNull = true;
			
			// Create Column 9
			DataColumn Komisi = dataTable.Columns.Add("Komisi", typeof(System.Decimal));
			Komisi.AllowDBNull = true;
			
			// Create Column 10
			DataColumn KomisiAgen = dataTable.Columns.Add("KomisiAgen", typeof(System.Decimal));
			KomisiAgen.AllowDBNull = true;
			
			// Create Column 11
			DataColumn Transport = dataTable.Columns.Add("Transport", typeof(System.Decimal));
			Transport.AllowDBNull = true;
			
			// Create Column 12
			DataColumn Jual = dataTable.Columns.Add("Jual", typeof(System.Decimal));
			Jual.AllowDBNull = true;
			
			// Create Column 13
			DataColumn Perusahaan = dataTable.Columns.Add("Perusahaan", typeof(System.String));
			Perusahaan.AllowDBNull = true;
			
			// Create Column 14
			DataColumn KodePesawat = dataTable.Columns.Add("KodePesawat", typeof(System.String));
			KodePesawat.AllowDBNull = true;
			
			// Set the column mappings
			sqlBulkCopy.ColumnMappings.Add("Kode", "Kode");
			sqlBulkCopy.ColumnMappings.Add("Asal", "Asal");
			sqlBulkCopy.ColumnMappings.Add("Tujuan", "Tujuan");
			sqlBulkCopy.ColumnMappings.Add("Nama", "Nama");
			sqlBulkCopy.ColumnMappings.Add("HargaDewasa", "HargaDewasa");
			sqlBulkCopy.ColumnMappings.Add("Kelas", "Kelas");
			sqlBulkCopy.ColumnMappings.Add("HargaAnak", "HargaAnak");
			sqlBulkCopy.ColumnMappings.Add("HargaBayi", "HargaBayi");
			sqlBulkCopy.ColumnMappings.Add("Asuransi", "Asuransi");
			sqlBulkCopy.ColumnMappings.Add("Komisi", "Komisi");
			sqlBulkCopy.ColumnMappings.Add("KomisiAgen", "KomisiAgen");
			sqlBulkCopy.ColumnMappings.Add("Transport", "Transport");
			sqlBulkCopy.ColumnMappings.Add("Jual", "Jual");
			sqlBulkCopy.ColumnMappings.Add("Perusahaan", "Perusahaan");
			sqlBulkCopy.ColumnMappings.Add("KodePesawat", "KodePesawat");
			
			foreach (TbHargaTiketPesawat entity in entities)
			{
				// Only entities in the Added state are copied; changed or deleted ones are skipped
				// and keep their state.
				if (entity.EntityState != EntityState.Added)
				{
				    continue;
				}
				
				DataRow row = dataTable.NewRow();
				
				row["Kode"] = entity.Kode;
				row["Asal"] = entity.Asal;
				row["Tujuan"] = entity.Tujuan;
				row["Nama"] = entity.Nama;
				row["HargaDewasa"] = entity.HargaDewasa.HasValue ? (object) entity.HargaDewasa : System.DBNull.Value;
				row["Kelas"] = entity.Kelas;
				row["HargaAnak"] = entity.HargaAnak.HasValue ? (object) entity.HargaAnak : System.DBNull.Value;
				row["HargaBayi"] = entity.HargaBayi.HasValue ? (object) entity.HargaBayi : System.DBNull.Value;
				row["Asuransi"] = entity.Asuransi.HasValue ? (object) entity.Asuransi : System.DBNull.Value;
				row["Komisi"] = entity.Komisi.HasValue ? (object) entity.Komisi : System.DBNull.Value;
				row["KomisiAgen"] = entity.KomisiAgen.HasValue ? (object) entity.KomisiAgen : System.DBNull.Value;
				row["Transport"] = entity.Transport.HasValue ? (object) entity.Transport : System.DBNull.Value;
				row["Jual"] = entity.Jual.HasValue ? (object) entity.Jual : System.DBNull.Value;
				row["Perusahaan"] = entity.Perusahaan;
				row["KodePesawat"] = entity.KodePesawat;
				dataTable.Rows.Add(row);
			}

			// All rows are written in one call; if it throws, no entity below is marked accepted.
			try
			{
				sqlBulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				sqlBulkCopy.Close();
			}
			
			// This second pass runs only after the write succeeded, so only written entities lose
			// their Added state.
			foreach (TbHargaTiketPesawat entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
				    continue;
				}
				
				// accept changes
            	entity.AcceptChanges();
			}
		}		
		#endregion
		
		#region Insert Methods
		
		///<summary>
		///	Inserts a <see cref="DBtiketTool.Entities.TbHargaTiketPesawat"/> object into the DataSource using a stored procedure.
		///</summary>
		/// <param name="transactionManager">A <see cref="DBtiketTool.Data.TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="DBtiketTool.Entities.TbHargaTiketPesawat"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TbHargaTiketPesawat entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketPesawat_Insert", _useStoredProcedure);
			
			
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			database.AddInParameter(commandWrapper, "@Asal", DbType.AnsiString, entity.Asal);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@HargaDewasa", DbType.Decimal, entity.HargaDewasa.HasValue ? (object) entity.HargaDewasa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kelas", DbType.AnsiString, entity.Kelas);
			database.AddInParameter(commandWrapper, "@HargaAnak", DbType.Decimal, entity.HargaAnak.HasValue ? (object) entity.HargaAnak : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaBayi", DbType.Decimal, entity.HargaBayi.HasValue ? (object) entity.HargaBayi : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Asuransi", DbType.Decimal, entity.Asuransi.HasValue ? (object) entity.Asuransi : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Komisi", DbType.Decimal, entity.Komisi.HasValue ? (object) entity.Komisi : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@KomisiAgen", DbType.Decimal, entity.KomisiAgen.HasValue ? (object) entity.KomisiAgen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Transport", DbType.Decimal, entity.Transport.HasValue ? (object) entity.Transport : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jual", DbType.Currency, entity.Jual.HasValue ? (object) entity.Jual : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, entity.Perusahaan);
			database.AddInParameter(commandWrapper, "@KodePesawat", DbType.AnsiString, entity.KodePesawat);
			
			int results = 0;
			// The requesting event fires after all parameters are added, so a handler sees the
			// full command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Refresh the entity.
			entity.OriginalKode = entity.Kode;
			// AcceptChanges runs even when results is zero, so the entity is marked saved while
			// the method returns false.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		///<summary>
		///	Updates a <see cref="DBtiketTool.Entities.TbHargaTiketPesawat"/> object in the DataSource using a stored procedure.
		///</summary>
		///<remarks>Updates the existing row based on primary key(s)</remarks>
		/// <param name="transactionManager">A <see cref="DBtiketTool.Data.TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="DBtiketTool.Entities.TbHargaTiketPesawat"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, TbHargaTiketPesawat entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketPesawat_Update", _useStoredProcedure);
			
			
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			// OriginalKode identifies the stored row, so Kode itself can be changed by this
			// update.
			database.AddInParameter(commandWrapper, "@OriginalKode", DbType.AnsiString, entity.OriginalKode);
			database.AddInParameter(commandWrapper, "@Asal", DbType.AnsiString, entity.Asal);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@HargaDewasa", DbType.Decimal, entity.HargaDewasa.HasValue ? (object) entity.HargaDewasa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kelas", DbType.AnsiString, entity.Kelas);
			database.AddInParameter(commandWrapper, "@HargaAnak", DbType.Decimal, entity.HargaAnak.HasValue ? (object) entity.HargaAnak : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaBayi", DbType.Decimal, entity.HargaBayi.HasValue ? (object) entity.HargaBayi : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Asuransi", DbType.Decimal, entity.Asuransi.HasValue ? (object) entity.Asuransi : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Komisi", DbType.Decimal, entity.Komisi.HasValue ? (object) entity.Komisi : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@KomisiAgen", DbType.Decimal, entity.KomisiAgen.HasValue ? (object) entity.KomisiAgen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Transport", DbType.Decimal, entity.Transport.HasValue ? (object) entity.Transport : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jual", DbType.Currency, entity.Jual.HasValue ? (object) entity.Jual : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, entity.Perusahaan);
			database.AddInParameter(commandWrapper, "@KodePesawat", DbType.AnsiString, entity.KodePesawat);
			
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Tracking stops under the entity's old tracking key before the new key is accepted
			// below.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// Remove entity from tracking manager
				DBtiketTool.Entities.EntityManager.StopTracking(entity.EntityTrackingKey);
			}

			// Refresh the entity.
			entity.OriginalKode = entity.Kode;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
						
			// Any nonzero row count gives true, zero gives false.
			return Convert.ToBoolean(results);
		}
		#endregion		
	}
}
