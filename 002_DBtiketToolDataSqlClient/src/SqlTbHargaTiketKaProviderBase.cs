/*
 * Maps rows of the TBHargaTiketKA table to TbHargaTiketKa entities and back over SQL Server,
 * through the Enterprise Library Database and SqlDatabase classes. Most operations build a command
 * for a named procedure via StoredProcedureProvider.GetCommandWrapper, add parameters, raise
 * OnDataRequesting, and run the command either inside the caller's TransactionManager or on a
 * fresh SqlDatabase, then raise OnDataRequested. Read methods pass the reader to the inherited
 * Fill and may take a total row count from a second result set. Insert and Update keep
 * OriginalKode and the entity's change state in step with the row. BulkInsert skips commands and
 * streams added entities through SqlBulkCopy.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using DBtiketTool;
#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TbHargaTiketKaProviderBase"/> implementation.
	/// It exposes properties that all derived classes can use (such as the ConnectionStringKey property).
	/// </summary>
	public abstract class SqlTbHargaTiketKaProviderBase : TbHargaTiketKaProviderBase
	{
		/// <summary>
		/// Connection string used for a new SqlDatabase in every method, and read through the
		/// ConnectionString property by BulkInsert when no open transaction is supplied; the
		/// default constructor leaves it null until the property is set.
		/// </summary>
		private string _connectionString;
		/// <summary>
		/// Passed to GetCommandWrapper by every method except the filter-collection Find, which
		/// builds its command from the filters, and BulkInsert, which uses no command at all.
		/// </summary>
		private bool _useStoredProcedure;
		/// <summary>
		/// Held only for the ProviderInvariantName property; none of the methods in this class read
		/// it.
		/// </summary>
		private string _providerInvariantName;
		

		/// <summary>
		/// Default Initializing Constructor
		/// </summary>
		public SqlTbHargaTiketKaProviderBase()
		{
		}

		/// <summary>
		/// Initialize connection string
		/// </summary>
		/// <param name="connectionString"></param>
		/// <param name="useStoredProcedure"></param>
		/// <param name="providerInvariantName"></param>
		public SqlTbHargaTiketKaProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			// Stores the three settings exactly as given, with no validation; nothing connects to
			// the database until one of the methods below runs.
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;

		}
		
		/// <summary>
		/// Gets or sets the ConnectionString for the provider.
		/// </summary>
		/// <value></value>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Changing this affects only later calls, because each method reads the field at the
			// moment it creates its SqlDatabase.
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets the UseStoredProcedure property.
		/// </summary>
		/// <value></value>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the ProviderInvariantName property.
		/// </summary>
		/// <value></value>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		
		#region Helper Methods
			
		#region Delete Methods
			
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kode">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, System.String _kode)
		{
		    // A new SqlDatabase object is created on each call from the current connection string,
		    // so a changed ConnectionString takes effect on the next call.
		    Database database = new SqlDatabase(_connectionString);
			
			// The flag tells GetCommandWrapper how to build the command for this procedure name;
			// the same pattern is used by the other command-based methods.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketKA_Delete", _useStoredProcedure);
			// The primary key goes as an AnsiString parameter, the same type Kode has in every
			// other command built here.
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, _kode);
						
			// Listeners see the fully parameterised command before it runs; no try block surrounds
			// the execution, so an exception from the database skips both the tracking step and
			// OnDataRequested.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			// With a TransactionManager the statement joins the caller's transaction; without one
			// it runs on its own against the database object created above.
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// When entity tracking is enabled on the default provider, the cached entity for this
			// key is dropped from tracking whatever the affected-row count turned out to be.
			if( DataRepository.Provider.EnableEntityTracking )
			{
				// The tracking key is built from the entity type plus the Kode value that was just
				// deleted.
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(DBtiketTool.Entities.TbHargaTiketKa), _kode);
				EntityManager.StopTracking(entityKey);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows, meaning no row had that Kode, yields false; any other count,
			// including a negative one, converts to true below.
			if(results == 0)
			{
			    return false;
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion Delete Methods

		#region Find Methods
			
		/// <summary>
		/// Find rows in the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Filter criteria. An SQL WHERE clause (not including the WHERE keyword).</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <see cref="TbHargaTiketKa"/> objects.</returns>
		public override TList<TbHargaTiketKa> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// count stays -1 unless the procedure returns a second result set holding a row, so
			// callers must treat -1 as an unknown total.
			count = -1;
			// A clause containing any semicolon returns an empty list without touching the
			// database, leaving count at -1; a null clause throws at this call instead.
			if (whereClause.IndexOf(";") > -1) return new TList<TbHargaTiketKa>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketKA_Find", _useStoredProcedure);
			
			bool CallByOR = false;
			// OR mode is chosen when ' OR ' appears anywhere after the first character. The test
			// is case-sensitive and runs before lower-casing, so ' or ' leaves it false. One flag
			// covers the whole clause, so a clause mixing AND and OR is sent in OR mode.
			if(whereClause.IndexOf(" OR ")>0) CallByOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, CallByOR);
			
			// Every filter parameter starts as DBNull; only the columns named in the where clause
			// receive a value in the loop below, and the rest stay null.
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Asal", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaDewasa", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaAnak", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kelas", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Asuransi", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Komisi", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@KomisiAgen", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Transport", DbType.Decimal, DBNull.Value);
			// Jual is typed Currency here and in Insert and Update, while the other amount columns
			// use Decimal.
			database.AddInParameter(commandWrapper, "@Jual", DbType.Currency, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@KodeKa", DbType.AnsiString, DBNull.Value);
						
			// Splits the clause into single comparisons by turning the upper-case ' AND ' and ' OR
			// ' separators into '|'. Lower-case separators are not recognised, and a term that
			// begins with a parenthesis or other leading text reaches the ArgumentException below.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Lower-casing happens after the separators are replaced but before matching, so
			// column names match in any case, and the values passed on are lower-cased as well.
			string[] criteria = whereClause.ToLower().Split('|');
			// Example: "Kode = 'K1' AND Asal = 'JKT'" becomes "kode = 'k1'|asal = 'jkt'", giving
			// two criteria; the first sets @Kode to k1 and the second sets @Asal to jkt.
			foreach(string s in criteria)
			{
				// Each test requires the column name to be followed by a space or '='. This stops
				// 'kode' from catching 'kodeka' and 'komisi' from catching 'komisiagen', so the
				// order of these branches does not matter for those pairs.
				if(s.Trim().StartsWith("kode ") || s.Trim().StartsWith("kode="))
				{
					// Drops as many characters as the name is long (4 for kode), then trims,
					// strips a leading '=', trims and strips single quotes. "kode = 'k1'" becomes
					// " = 'k1'", then "= 'k1'", " 'k1'", "'k1'" and finally k1. Operators such as
					// LIKE or >= are not removed and stay in the value.
					database.SetParameterValue(commandWrapper, "@Kode", s.Trim().Remove(0, 4).Trim().TrimStart('=').Trim().Trim(new char[] { '\'' }));
				}
				else
				if(s.Trim().StartsWith("asal ") || s.Trim().StartsWith("asal="))
				{
					database.SetParameterValue(commandWrapper, "@Asal", s.Trim().Remove(0, 4).Trim().TrimStart('=').Trim().Trim(new char[] { '\'' }));
				}
				else
				if(s.Trim().StartsWith("tujuan ") || s.Trim().StartsWith("tujuan="))
				{
					database.SetParameterValue(commandWrapper, "@Tujuan", s.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim(new char[] { '\'' }));
				}
				else
				if(s.Trim().StartsWith("nama ") || s.Trim().StartsWith("nama="))
				{
					database.SetParameterValue(commandWrapper, "@Nama", s.Trim().Remove(0, 4).Trim().TrimStart('=').Trim().Trim(new char[] { '\'' }));
				}
				else
				if(s.Trim().StartsWith("hargadewasa ") || s.Trim().StartsWith("hargadewasa="))
				{
					// The number of characters removed must equal the column name's length, here
					// 11 for 'hargadewasa'; renaming a column means changing both the prefix tests
					// and this number.
					database.SetParameterValue(commandWrapper, "@HargaDewasa", s.Trim().Remove(0, 11).Trim().TrimStart('=').Trim().Trim(new char[] { '\'' }));
				}
				else
				if(s.Trim().StartsWith("hargaanak ") || s.Trim().StartsWith("hargaanak="))
				{
					database.SetParameterValue(commandWrapper, "@HargaAnak", s.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim(new char[] { '\'' }));
				}
				else
				if(s.Trim().StartsWith("kelas ") || s.Trim().StartsWith("kelas="))
				{
					database.SetParameterValue(commandWrapper, "@Kelas", s.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim(new char[] { '\'' }));
				}
				else
				if(s.Trim().StartsWith("asuransi ") || s.Trim().StartsWith("asuransi="))
				{
					database.SetParameterValue(commandWrapper, "@Asuransi", s.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim(new char[] { '\'' }));
				}
				else
				if(s.Trim().StartsWith("komisi ") || s.Trim().StartsWith("komisi="))
				{
					database.SetParameterValue(commandWrapper, "@Komisi", s.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim(new char[] { '\'' }));
				}
				else
				if(s.Trim().StartsWith("komisiagen ") || s.Trim().StartsWith("komisiagen="))
				{
					database.SetParameterValue(commandWrapper, "@KomisiAgen", s.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim(new char[] { '\'' }));
				}
				else
				if(s.Trim().StartsWith("transport ") || s.Trim().StartsWith("transport="))
				{
					database.SetParameterValue(commandWrapper, "@Transport", s.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim(new char[] { '\'' }));
				}
				else
				if(s.Trim().StartsWith("jual ") || s.Trim().StartsWith("jual="))
				{
					database.SetParameterValue(commandWrapper, "@Jual", s.Trim().Remove(0, 4).Trim().TrimStart('=').Trim().Trim(new char[] { '\'' }));
				}
				else
				if(s.Trim().StartsWith("perusahaan ") || s.Trim().StartsWith("perusahaan="))
				{
					database.SetParameterValue(commandWrapper, "@Perusahaan", s.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim(new char[] { '\'' }));
				}
				else
				if(s.Trim().StartsWith("kodeka ") || s.Trim().StartsWith("kodeka="))
				{
					database.SetParameterValue(commandWrapper, "@KodeKa", s.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim(new char[] { '\'' }));
				}
				else
				{
					// Any term that matches no column aborts the whole call with an
					// ArgumentException before the database is contacted. This includes an empty
					// clause, whose single empty term matches nothing, and a clause ending in a
					// separator.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + s);
				}
			}
			
			IDataReader reader = null;
			
			TList<TbHargaTiketKa> tmp = new TList<TbHargaTiketKa>();
			
			try
			{
				// The result list is handed to listeners while still empty and again after
				// filling, so only OnDataRequested can see the rows.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
                // The Find procedure receives no paging parameters, so any windowing by start and
                // pageLength comes from Fill as it reads the first result set.
                Fill(reader, tmp, start, pageLength);
                
                // A second result set, if present, carries the total in the first column of its
                // first row; GetInt32 expects that column to be an int.
                if(reader.NextResult())
                {
                	if (reader.Read())
                	{
                		count = reader.GetInt32(0);
                	}
                }
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				// The reader is closed even when execution or filling throws; in that case
				// OnDataRequested is not raised and the exception reaches the caller.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the filter parameter collection.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The over-ridden widecard (%) characters is '$'.</param>
		/// <param name="orderBy">Order by clauses.</param>
		/// <param name="start">The beginning index.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The authoritative row count that meet the specified filter criteria.</param>
		/// <returns>A TList of TbHargaTiketKa objects.</returns>
		public override DBtiketTool.Entities.TList<TbHargaTiketKa> Find(TransactionManager transactionManager, DBtiketTool.Data.IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
		    // A null collection is replaced by an empty one, so the command builder and the
		    // parameter loop below always receive a collection.
		    SqlFilterParameterCollection sqlFilterParameterCollection = null;
			
			if (parameters == null) 
				sqlFilterParameterCollection = new SqlFilterParameterCollection();
			else
				sqlFilterParameterCollection = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Here the column enum type, filters, ordering, start and pageLength all go to the
			// command builder. Paging is therefore part of the command, and the flag field is not
			// consulted.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketKA_Find_Dynamic", typeof(DBtiketTool.Entities.TbHargaTiketKaColumn), sqlFilterParameterCollection, orderBy, start, pageLength);
			
			// Each filter becomes an input parameter with its own name, type and value; these
			// names are expected to match the placeholders the builder put into the command text.
			for(int parameterIndex = 0; parameterIndex < sqlFilterParameterCollection.Count; ++parameterIndex)
			{
				SqlFilterParameter parameter = sqlFilterParameterCollection[parameterIndex];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<TbHargaTiketKa> tmp = new TList<TbHargaTiketKa>();
			IDataReader dataReader = null;
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				
				if ( transactionManager != null )
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Start 0 and int.MaxValue make Fill keep every returned row, since the page was
				// already chosen when the command was built.
				Fill(dataReader, tmp, 0, int.MaxValue);
                // Until a second result set says otherwise, count is the number of rows on this
                // page rather than the total.
                count = tmp.Count;
                
                if(dataReader.NextResult())
                {
                	if (dataReader.Read())
                	{
                		count = dataReader.GetInt32(0);
                	}
                }

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		#endregion
		
		#region Get By Index Methods
		
		#region GetAll
		/// <summary>
		/// Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of TbHargaTiketKa objects.</returns>
		public override DBtiketTool.Entities.TList<TbHargaTiketKa> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			// The list procedure takes no parameters, so which rows come back depends only on it,
			// and start and pageLength act only through Fill.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketKA_Get_List", _useStoredProcedure);

			IDataReader reader = null;
			TList<TbHargaTiketKa> tmp = new TList<TbHargaTiketKa>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmp, start, pageLength);
				// count is set to -1 only after Fill succeeds; a second result set with a row
				// replaces it with a total.
				count = -1;
                
                if(reader.NextResult())
                {
                	if (reader.Read())
                	{
                		count = reader.GetInt32(0);
                	}
                }

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		#endregion

		#region GetPaged
		/// <summary>
		/// Gets a page of rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Filter criteria. An SQL WHERE clause (not including the WHERE keyword).</param>
		/// <param name="orderBy">Order by clauses.</param>
		/// <param name="start">The page index.</param>
		/// <param name="pageLength">The page size.</param>
		/// <param name="count">The overall row count of resultset.</param>
		/// <returns>Returns a typed collection of TbHargaTiketKa objects.</returns>
		public override DBtiketTool.Entities.TList<TbHargaTiketKa> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketKA_GetPaged", _useStoredProcedure);
			
			// When GetCommandWrapper yields plain SQL text rather than a procedure call, every
			// occurrence of SqlUtil.PAGE_INDEX in that text gets the first eight hex characters of
			// a new GUID appended, so the name differs on each call.
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			// The where and order-by strings go as Unicode parameters; unlike the string-based
			// Find, nothing here checks or parses them.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is sent as the page index and pageLength as the page size, so the server picks
			// the page and Fill below keeps all rows it returns.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbHargaTiketKa> tmp = new TList<TbHargaTiketKa>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmp, 0, int.MaxValue);
				// Example: a page of 10 rows with no count result set leaves count at 10, even if
				// the table holds many more matching rows.
				count = tmp.Count;
                
                if(reader.NextResult())
                {
                	if (reader.Read())
                	{
                		count = reader.GetInt32(0);
                	}
                }

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		#endregion

		#region GetByKodeKa
		
		/// <summary>
		/// 	Gets rows from the datasource based on the SqlDbType param.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">The beginning row number.</param>
		/// <param name="pageLength">The number of rows to return. For Ex. if start is set to '10' and pagelength is set to '20', then only row 10 to 20 is returned as shown below: <br>
		///    Row
		///    --------------
		///    9 -> Not included
		///    10 -> Returned
		///    11 -> Returned
		///    .. -> Returned
		///    29 -> Returned
		///    30 -> Not Returned</br></param>
		/// <param name="count">The overall row count of resultset.</param>
		/// <param name="_kodeKa"> A <c>System.String</c> instance.</param>
		/// <returns>Returns a typed collection of <see cref="TbHargaTiketKa"/> class.</returns>
		public override DBtiketTool.Entities.TList<TbHargaTiketKa> GetByKodeKa(TransactionManager transactionManager, System.String _kodeKa, int start, int pageLength, out int count)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			// Rows are selected by KodeKa in the command; start and pageLength are not sent to the
			// database and act only through Fill.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketKA_GetByKodeKa", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@KodeKa", DbType.AnsiString, _kodeKa);

			IDataReader reader = null;
			TList<TbHargaTiketKa> tmp = new TList<TbHargaTiketKa>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByKodeKa", tmp));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmp, start, pageLength);
				// count stays -1 unless a second result set supplies a total.
				count = -1;
                
                if(reader.NextResult())
                {
                	if (reader.Read())
                	{
                		count = reader.GetInt32(0);
                	}
                }

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByKodeKa", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		#endregion

		#region GetByKode
		
		/// <summary>
		/// 	Gets rows from the datasource based on the SqlDbType param.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">The beginning row number.</param>
		/// <param name="pageLength">The number of rows to return. For Ex. if start is set to '10' and pagelength is set to '20', then only row 10 to 20 is returned as shown below: <br>
		///    Row
		///    --------------
		///    9 -> Not included
		///    10 -> Returned
		///    11 -> Returned
		///    .. -> Returned
		///    29 -> Returned
		///    30 -> Not Returned</br></param>
		/// <param name="count">The overall row count of resultset.</param>
		/// <param name="_kode"> A <c>System.String</c> instance.</param>
		/// <returns>Returns a typed collection of <see cref="TbHargaTiketKa"/> class.</returns>
		public override DBtiketTool.Entities.TbHargaTiketKa GetByKode(TransactionManager transactionManager, System.String _kode, int start, int pageLength, out int count)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketKA_GetByKode", _useStoredProcedure);
			
			// Only the primary key is sent; the method expects at most one row back.
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, _kode);

			IDataReader reader = null;
			TList<TbHargaTiketKa> tmp = new TList<TbHargaTiketKa>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByKode", tmp));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmp, start, pageLength);
				// count is -1 unless a second result set supplies a value; the result of interest
				// is the single entity returned below.
				count = -1;
                
                if(reader.NextResult())
                {
                	if (reader.Read())
                	{
                		count = reader.GetInt32(0);
                	}
                }

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByKode", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The uniqueness test counts only the rows Fill kept within start and pageLength:
			// exactly one yields that entity, none yields null, and more than one throws a
			// DataException after the reader has already been closed.
			if (tmp.Count == 1)
			{
				return tmp [0];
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
		#endregion
		

		#endregion
		
		#region Custom Methods

		#region BulkInsert
		/// <summary>
		/// Performs a BulkInsert of all added entities in data source.
		///
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="TList{TbHargaTiketKa}"/> of <c>TbHargaTiketKa</c> entities.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbHargaTiketKa> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// With an open TransactionManager the copy reuses that connection and transaction, so
			// its rows commit or roll back with the rest of the work; otherwise SqlBulkCopy opens
			// its own connection from ConnectionString.
			if( transactionManager != null && transactionManager.IsOpen )
			{
				// The 'as' casts yield null when the transaction manager's objects are not SQL
				// Server types.
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check constraints during the copy,
				// which SqlBulkCopy otherwise skips.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction );
			}
			else
			{
				bulkCopy = new SqlBulkCopy(ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so the whole write may run for up to six minutes before
			// it is abandoned.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBHargaTiketKA";
			// The in-memory table mirrors the destination table's columns by name and type; only
			// Kode is marked as not allowing nulls.
			DataTable dataTable = new DataTable();
			DataColumn dataColumn;
			
			dataColumn = dataTable.Columns.Add("Kode", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("Asal", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Tujuan", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Nama", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("HargaDewasa", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("HargaAnak", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Kelas", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Asuransi", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Komisi", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("KomisiAgen", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Transport", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			// Jual is Decimal in this table, while the commands elsewhere in this class send it as
			// Currency.
			dataColumn = dataTable.Columns.Add("Jual", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Perusahaan", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("KodeKA", typeof(System.String));
			dataColumn.AllowDBNull = true;

			// Each mapping pairs a DataTable column with the same-named destination column, so
			// renaming a database column means changing both the column list above and these
			// mappings.
			bulkCopy.ColumnMappings.Add("Kode", "Kode");
			bulkCopy.ColumnMappings.Add("Asal", "Asal");
			bulkCopy.ColumnMappings.Add("Tujuan", "Tujuan");
			bulkCopy.ColumnMappings.Add("Nama", "Nama");
			bulkCopy.ColumnMappings.Add("HargaDewasa", "HargaDewasa");
			bulkCopy.ColumnMappings.Add("HargaAnak", "HargaAnak");
			bulkCopy.ColumnMappings.Add("Kelas", "Kelas");
			bulkCopy.ColumnMappings.Add("Asuransi", "Asuransi");
			bulkCopy.ColumnMappings.Add("Komisi", "Komisi");
			bulkCopy.ColumnMappings.Add("KomisiAgen", "KomisiAgen");
			bulkCopy.ColumnMappings.Add("Transport", "Transport");
			bulkCopy.ColumnMappings.Add("Jual", "Jual");
			bulkCopy.ColumnMappings.Add("Perusahaan", "Perusahaan");
			bulkCopy.ColumnMappings.Add("KodeKA", "KodeKA");

			// Only entities in the Added state are copied; all others are passed over without
			// error, and an empty list sends an empty table.
			foreach (TbHargaTiketKa entity in entities)
			{
				if (entity.EntityState != EntityState.Added) continue;

				DataRow row = dataTable.NewRow();

				row["Kode"] = entity.Kode;
				row["Asal"] = entity.Asal;
				row["Tujuan"] = entity.Tujuan;
				row["Nama"] = entity.Nama;
				// Nullable amounts without a value are written as DBNull.Value; a value that is
				// present is boxed into the row.
				row["HargaDewasa"] = entity.HargaDewasa.HasValue ? (object)entity.HargaDewasa : System.DBNull.Value;
				row["HargaAnak"] = entity.HargaAnak.HasValue ? (object)entity.HargaAnak : System.DBNull.Value;
				row["Kelas"] = entity.Kelas;
				row["Asuransi"] = entity.Asuransi.HasValue ? (object)entity.Asuransi : System.DBNull.Value;
				row["Komisi"] = entity.Komisi.HasValue ? (object)entity.Komisi : System.DBNull.Value;
				row["KomisiAgen"] = entity.KomisiAgen.HasValue ? (object)entity.KomisiAgen : System.DBNull.Value;
				row["Transport"] = entity.Transport.HasValue ? (object)entity.Transport : System.DBNull.Value;
				row["Jual"] = entity.Jual.HasValue ? (object)entity.Jual : System.DBNull.Value;
				row["Perusahaan"] = entity.Perusahaan;
				row["KodeKA"] = entity.KodeKa;

				dataTable.Rows.Add(row);
			}

			try
			{
				// All collected rows go to the server in one WriteToServer call, and the finally
				// block closes the copier whether the write succeeds or throws.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// State is accepted only after a successful write, so if WriteToServer throws, each
			// entity is still Added and the call can be repeated.
			foreach (TbHargaTiketKa entity in entities)
			{
				if (entity.EntityState != EntityState.Added) continue;

				entity.AcceptChanges();
			}
		}
		#endregion

		#region Insert Methods

		/// <summary>
		/// Inserts a DBtiketTool.Entities.TbHargaTiketKa object into the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Entity object.</param>
		/// <returns>Will return false if insert failed.</returns> 
		/// <remarks>Insert method does not support DeepSave. Use DeepInsert instead.</remarks>
		public override bool Insert(TransactionManager transactionManager, DBtiketTool.Entities.TbHargaTiketKa entity)
		{
		    Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketKA_Insert", _useStoredProcedure);
			// Every column is sent as a parameter, with nullable amounts lacking a value sent as
			// DBNull and Jual typed as Currency.
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			database.AddInParameter(commandWrapper, "@Asal", DbType.AnsiString, entity.Asal);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@HargaDewasa", DbType.Decimal, entity.HargaDewasa.HasValue ? (object)entity.HargaDewasa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaAnak", DbType.Decimal, entity.HargaAnak.HasValue ? (object)entity.HargaAnak : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kelas", DbType.AnsiString, entity.Kelas);
			database.AddInParameter(commandWrapper, "@Asuransi", DbType.Decimal, entity.Asuransi.HasValue ? (object)entity.Asuransi : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Komisi", DbType.Decimal, entity.Komisi.HasValue ? (object)entity.Komisi : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@KomisiAgen", DbType.Decimal, entity.KomisiAgen.HasValue ? (object)entity.KomisiAgen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Transport", DbType.Decimal, entity.Transport.HasValue ? (object)entity.Transport : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jual", DbType.Currency, entity.Jual.HasValue ? (object)entity.Jual : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, entity.Perusahaan);
			database.AddInParameter(commandWrapper, "@KodeKa", DbType.AnsiString, entity.KodeKa);

			int results = 0;
			// Unlike Update and Delete, Insert does not touch entity tracking.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
		    	results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// OriginalKode is set to the Kode just written so a later Update addresses the row by
			// this key, and AcceptChanges then marks the entity's changes as accepted; both happen
			// whatever count came back.
			entity.OriginalKode = entity.Kode;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Zero affected rows gives false; any nonzero count gives true.
			return Convert.ToBoolean(results);
		}
		
		#endregion Insert Methods
	
		#region Update Methods

		/// <summary>
		/// Updates an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <c>TbHargaTiketKa</c> object to be persisted.</param>
		/// <remarks>Update method does not support DeepSave. Use DeepSave instead.</remarks>
		public override bool Update(TransactionManager transactionManager, DBtiketTool.Entities.TbHargaTiketKa entity)
		{
		    Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketKA_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			// Both the current Kode and OriginalKode are sent, so the procedure can locate the row
			// by its previous key even when Kode itself was changed on the entity.
			database.AddInParameter(commandWrapper, "@OriginalKode", DbType.AnsiString, entity.OriginalKode);
			database.AddInParameter(commandWrapper, "@Asal", DbType.AnsiString, entity.Asal);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@HargaDewasa", DbType.Decimal, entity.HargaDewasa.HasValue ? (object)entity.HargaDewasa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaAnak", DbType.Decimal, entity.HargaAnak.HasValue ? (object)entity.HargaAnak : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kelas", DbType.AnsiString, entity.Kelas);
			database.AddInParameter(commandWrapper, "@Asuransi", DbType.Decimal, entity.Asuransi.HasValue ? (object)entity.Asuransi : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Komisi", DbType.Decimal, entity.Komisi.HasValue ? (object)entity.Komisi : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@KomisiAgen", DbType.Decimal, entity.KomisiAgen.HasValue ? (object)entity.KomisiAgen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Transport", DbType.Decimal, entity.Transport.HasValue ? (object)entity.Transport : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jual", DbType.Currency, entity.Jual.HasValue ? (object)entity.Jual : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, entity.Perusahaan);
			database.AddInParameter(commandWrapper, "@KodeKa", DbType.AnsiString, entity.KodeKa);
			int results = 0;
			// No try block surrounds execution, so a database error skips the tracking, key and
			// state steps below and leaves the entity unchanged.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
		
			// With tracking enabled, the entity is dropped from tracking under its current
			// tracking key, before OriginalKode moves and whatever the result count was.
			if( DataRepository.Provider.EnableEntityTracking )
				EntityManager.StopTracking(entity.EntityTrackingKey);
				
			// Moving OriginalKode to the new Kode makes the next Update address the row by its new
			// key; the returned bool is the only sign of whether a row was matched.
			entity.OriginalKode = entity.Kode;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean(results);
		}
		#endregion Update Methods
		#endregion
		#endregion
	}
}
