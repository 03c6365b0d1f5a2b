#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using Microsoft.Practices.EnterpriseLibrary.Data.Configuration;

using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.Data.SqlClient
{	
	///<summary>
	/// This class is the base class for any <see cref="TbJualTiketPesawatDetilProviderBase"/> implementation.
	///<br/><br/>
	/// It exposes the methods to query/insert/update/delete and search the 'TBJualTiketPesawatDetil' table.
	///</summary>
	public abstract class SqlTbJualTiketPesawatDetilProviderBase : TbJualTiketPesawatDetilProviderBase
	{
	
	
		#region Private variables

		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;

		#endregion
	
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="SqlTbJualTiketPesawatDetilProviderBase"/> instance.
		/// </summary>
		public SqlTbJualTiketPesawatDetilProviderBase()
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="SqlTbJualTiketPesawatDetilProviderBase"/> instance.
		/// </summary>
		/// <param name="connectionString"></param>
		/// <param name="useStoredProcedure"></param>
		/// <param name="providerInvariantName"></param>
		public SqlTbJualTiketPesawatDetilProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Gets the ConnectionString for the provider.
		/// </summary>
		public string ConnectionString
		{
			get{ return _connectionString; }
			set{ _connectionString = value; }
		}
		
		/// <summary>
		/// Gets a value indicating if the provider should be using Stored Procedures or not.
		/// </summary>
		public bool UseStoredProcedure
		{
			get{ return this._useStoredProcedure; }
			set{ this._useStoredProcedure = value; }
		}
		
		/// <summary>
		/// The Database's Invariant Name is type of the underlying ADO.NET Data Provider currently built against.
		/// </summary>
		public string ProviderInvariantName
		{
			get{ return _providerInvariantName; }
			set{ _providerInvariantName = value; }
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		///		Deletes a row from the 'TBJualTiketPesawatDetil' table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idDetil)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketPesawatDetil_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdDetil", System.Data.DbType.AnsiString, _idDetil);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if(transactionManager != null) 
			{	
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else 
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// The tracked entity is removed whether or not a row was deleted, so the cache never
			// keeps an entry for a key just sent to delete.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The cache key is built from the primary key alone, the same way EntityLocator
				// builds it for the tracked entity.
				string entityCacheKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbJualTiketPesawatDetil), new object[] { _idDetil });
				EntityManager.StopTracking(entityCacheKey);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Zero affected rows means no row had this IdDetil, or the procedure suppressed the
			// count.
			if(results == 0)
			{
				return false;
			}

			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}		
		#endregion
		
		#region Find Methods

		/// <summary>
		///	Finds rows in the database using a set of search parametes, passed in using a string.<br/>
		///	All the entities that satisify the search parameters are returned as a <see cref="TList&lt; TbJualTiketPesawatDetil &gt;"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Contains the WHERE clause to apply to this query.</param>
		/// <param name="start">Specifies the starting row to return.  For the first row, specify start=1</param>
		/// <param name="pageLength">Specifies the number of rows to return starting at start.</param>
		/// <param name="count">Specifies the total number of rows for this query.</param>
		/// <returns>An <c>TList&lt;TbJualTiketPesawatDetil&gt;</c> class as a strongly typed collection.</returns>
		/// <exception cref="ArgumentException">When a part of the WHERE clause names an unknown column.</exception>
		public override TList<TbJualTiketPesawatDetil> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A semicolon anywhere in the clause makes this return an empty list at once, with
			// count left at -1 and no database call made.
			if (whereClause.IndexOf(";") > -1)
				return new TList<TbJualTiketPesawatDetil>();

			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketPesawatDetil_Find", _useStoredProcedure);
			
			// create a bit value to determine how to create the query (using an OR clause instead of an AND).
			bool ForceOrOperator = false;
			// The check needs index > 0, so an " OR " at the very start of the clause does not
			// switch the search to OR; one OR anywhere else switches every filter to OR, since the
			// procedure takes a single flag for the whole search.
			if (whereClause.IndexOf(" OR ") > 0)
				ForceOrOperator = true;
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", System.Data.DbType.Boolean, ForceOrOperator);
			
			// Set up a parameter for each column in TbJualTiketPesawatDetilColumn

			database.AddInParameter(commandWrapper, "@IdDetil", System.Data.DbType.AnsiString, System.DBNull.Value);

			database.AddInParameter(commandWrapper, "@NoBooking", System.Data.DbType.AnsiString, System.DBNull.Value);

			database.AddInParameter(commandWrapper, "@Nama", System.Data.DbType.AnsiString, System.DBNull.Value);

			database.AddInParameter(commandWrapper, "@JenisKelamin", System.Data.DbType.AnsiString, System.DBNull.Value);

			database.AddInParameter(commandWrapper, "@Umur", System.Data.DbType.Int32, System.DBNull.Value);

			database.AddInParameter(commandWrapper, "@Kelas", System.Data.DbType.AnsiString, System.DBNull.Value);

			database.AddInParameter(commandWrapper, "@HargaTiket", System.Data.DbType.Decimal, System.DBNull.Value);

			database.AddInParameter(commandWrapper, "@Rombongan", System.Data.DbType.AnsiString, System.DBNull.Value);

			database.AddInParameter(commandWrapper, "@D", System.Data.DbType.Decimal, System.DBNull.Value);

			database.AddInParameter(commandWrapper, "@A", System.Data.DbType.Decimal, System.DBNull.Value);

			database.AddInParameter(commandWrapper, "@B", System.Data.DbType.Decimal, System.DBNull.Value);


			// parse the where clause - since no Parameters collection is availalble, we will need to extract
			// the search parameters and create them manually
            whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Splitting on " AND " and " OR " happens before lowercasing, so only upper-case
			// connectors separate filters; a lower-case "and" stays inside one fragment and that
			// fragment is then parsed as a single value.
			string[] filters = whereClause.ToLower().Split(new char[] { '|' });
			
			foreach (string s in filters)
			{

				// The trailing space or "=" after each column name keeps prefixes apart, so "d "
				// cannot match a fragment that starts with another column name such as "nama ".
				if (s.Trim().StartsWith("iddetil ") || s.Trim().StartsWith("iddetil="))
				{
                    // Remove(0,7) drops the seven characters of "iddetil"; then the "=", the
                    // spaces and the single quotes are stripped. For example "iddetil = 'X1'"
                    // leaves X1. Each count below must equal the length of its column name.
                    database.SetParameterValue(commandWrapper, "@IdDetil", s.Trim().Remove(0,7).Trim().TrimStart(new char[] { '=' }).Trim().Trim(new char[] { '\'' }));
				} 
				else if (s.Trim().StartsWith("nobooking ") || s.Trim().StartsWith("nobooking="))
				{
                    database.SetParameterValue(commandWrapper, "@NoBooking", s.Trim().Remove(0,9).Trim().TrimStart(new char[] { '=' }).Trim().Trim(new char[] { '\'' }));
				} 
				else if (s.Trim().StartsWith("nama ") || s.Trim().StartsWith("nama="))
				{
                    database.SetParameterValue(commandWrapper, "@Nama", s.Trim().Remove(0,4).Trim().TrimStart(new char[] { '=' }).Trim().Trim(new char[] { '\'' }));
				} 
				else if (s.Trim().StartsWith("jeniskelamin ") || s.Trim().StartsWith("jeniskelamin="))
				{
                    database.SetParameterValue(commandWrapper, "@JenisKelamin", s.Trim().Remove(0,12).Trim().TrimStart(new char[] { '=' }).Trim().Trim(new char[] { '\'' }));
				} 
				else if (s.Trim().StartsWith("umur ") || s.Trim().StartsWith("umur="))
				{
                    // The value stays a string here even though the parameter is Int32, so the
                    // conversion is left to ADO.NET when the command runs and fails there if the
                    // text is not a number.
                    database.SetParameterValue(commandWrapper, "@Umur", s.Trim().Remove(0,4).Trim().TrimStart(new char[] { '=' }).Trim().Trim(new char[] { '\'' }));
				} 
				else if (s.Trim().StartsWith("kelas ") || s.Trim().StartsWith("kelas="))
				{
                    database.SetParameterValue(commandWrapper, "@Kelas", s.Trim().Remove(0,5).Trim().TrimStart(new char[] { '=' }).Trim().Trim(new char[] { '\'' }));
				} 
				else if (s.Trim().StartsWith("hargatiket ") || s.Trim().StartsWith("hargatiket="))
				{
                    database.SetParameterValue(commandWrapper, "@HargaTiket", s.Trim().Remove(0,10).Trim().TrimStart(new char[] { '=' }).Trim().Trim(new char[] { '\'' }));
				} 
				else if (s.Trim().StartsWith("rombongan ") || s.Trim().StartsWith("rombongan="))
				{
                    database.SetParameterValue(commandWrapper, "@Rombongan", s.Trim().Remove(0,9).Trim().TrimStart(new char[] { '=' }).Trim().Trim(new char[] { '\'' }));
				} 
				else if (s.Trim().StartsWith("d ") || s.Trim().StartsWith("d="))
				{
                    // The one-letter columns D, A and B remove one character. Quotes are trimmed,
                    // but the comparison operator is not read: "d > 5" leaves "> 5" as the value.
                    database.SetParameterValue(commandWrapper, "@D", s.Trim().Remove(0,1).Trim().TrimStart(new char[] { '=' }).Trim().Trim(new char[] { '\'' }));
				} 
				else if (s.Trim().StartsWith("a ") || s.Trim().StartsWith("a="))
				{
                    database.SetParameterValue(commandWrapper, "@A", s.Trim().Remove(0,1).Trim().TrimStart(new char[] { '=' }).Trim().Trim(new char[] { '\'' }));
				} 
				else if (s.Trim().StartsWith("b ") || s.Trim().StartsWith("b="))
				{
                    database.SetParameterValue(commandWrapper, "@B", s.Trim().Remove(0,1).Trim().TrimStart(new char[] { '=' }).Trim().Trim(new char[] { '\'' }));
				} 
				else
				{
					
					// Unknown filter - can't handle it
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + s);
				}
			}
			
			IDataReader reader = null;

			TList<TbJualTiketPesawatDetil> rows = new TList<TbJualTiketPesawatDetil>();

			try 
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

				if(transactionManager != null) 
				{	
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else 
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// In this overload start and pageLength are applied on the client by Fill, so the
				// procedure sends every matching row and paging happens afterwards.
				Fill(reader, rows, start, pageLength);
				// The procedure may return a second result set with the total row count; if it
				// does not, count stays at -1.
				if(reader.NextResult() && reader.Read())
				{
					// now get the total number of rows possible without the start and pagelength filters
					count = reader.GetInt32(0);
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}	
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Find rows in the database using a set of search parametes, passed in using a collection. 
		/// All the entities that satisify the search parameters are returned as a <see cref="TList&lt; TbJualTiketPesawatDetil &gt;"/>.
		/// </summary>
		/// <remarks>Use this method of searching to create complex ORs (or combinations of AND and OR) search clauses.
		/// If you only wish to create an AND search, simply pass in a null or empty string for the <code>orderBy</code>  string.</remarks>
		/// <param name="parameters">Filter Collection containing a collection of <see cref="SqlFilterParameter"/> objects used to build filter.</param>
		/// <param name="orderBy">The <see cref="BaseCommand.OrderBy property"/> to apply to this search.
		/// Pass in a null or empty string if you don't need an ordering on your search. If an AND (or OR) filter is not required either, use the other version of Find.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">The result set index of the first row to return. Specify 0 to start at the beginning. (0 is also the default if you don't pass a value corresponding to this parameter.</param>
		/// <param name="pageLength">The maximum number of rows to return in this query. Passing 0 in the PageLength parameter will get all possible records (=<code>int.MaxValue</code>).
		/// If you don't pass a value corresponding to this parameter the value used is PageLength=<code>int.MaxValue</code></param>
		/// <param name="count">Number of records in the complete recordset that satisfy the parameters passed into this method. This number can be greater than that the number of rows that are returned, when start / pageLength are used.</param>
		/// <returns>An <c>TList&lt;TbJualTiketPesawatDetil&gt;</c> class as a strongly typed collection.</returns>		
		public override TList<TbJualTiketPesawatDetil> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlFilterParameters = null;
			if(parameters == null) 
				sqlFilterParameters =  new SqlFilterParameterCollection(); 
			else 
				sqlFilterParameters = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper
			(
				database,
				"dbo.TBJualTiketPesawatDetil_Find_Dynamic",
				typeof(TbJualTiketPesawatDetilColumn),
				sqlFilterParameters,
				orderBy,
				start , 
				pageLength
			);
			
			// Each filter parameter is added after the command is built, so the names the dynamic
			// command text uses must match the names in the collection.
			for (int i = 0; i < sqlFilterParameters.Count; i++)
			{
				SqlFilterParameter parameter = sqlFilterParameters[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<TbJualTiketPesawatDetil> rows = new TList<TbJualTiketPesawatDetil>();

			IDataReader reader = null;
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

				if(transactionManager != null)
				{	
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Paging is already built into the dynamic command from start and pageLength, so
				// Fill takes every row it is handed.
				Fill(reader, rows, 0, int.MaxValue);
				// This count is only the rows on this page; the second result set, when present,
				// replaces it with the full total.
				count = rows.Count;
				if(reader.NextResult() && reader.Read())
				{
					// now get the total number of rows possible without the start and pagelength filters
					count = reader.GetInt32(0);
				}	
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));

			}
			finally
			{
				if(reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region GetAll Methods
		
		/// <summary>
		///		Gets All rows from the 'TBJualTiketPesawatDetil' table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Specifies the starting row (0-based) of the result set.</param>
		/// <param name="pageLength">Specifies the number of rows to return.</param>
		/// <param name="count">Number of records in the complete recordset.</param>
		/// <returns>Returns a typed collection of TbJualTiketPesawatDetil objects.</returns>
		public override TList<TbJualTiketPesawatDetil> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketPesawatDetil_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			
			TList<TbJualTiketPesawatDetil> rows = new TList<TbJualTiketPesawatDetil>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				if(transactionManager != null)
				{	
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
	
				Fill(reader, rows, start, pageLength);
				// Without a second result set holding the total, callers get -1 and not the number
				// of rows read.
				count = -1;
				if(reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region Get By Index Methods
		
		/// <summary>
		///		Gets a row from the 'TBJualTiketPesawatDetil' table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil"></param>
		/// <param name="start">Specifies the starting row (0-based) of the result set. Specify 0 to start at the beginning. (0 is also the default if you don't pass a value corresponding to this parameter.</param>
		/// <param name="pageLength">Specifies the number of rows to return. 0 will return all rows. (0 is also the default if you don't pass a value corresponding to this parameter.</param>
		/// <param name="count">Number of records in the complete recordset that satisfy the parameters passed into this method. This number can be greater than that the number of rows that are returned, when start / pageLength are used.</param>
		/// <returns>Returns a <see cref="TbJualTiketPesawatDetil"/> class.</returns>
		public override TbJualTiketPesawatDetil GetByIdDetil(TransactionManager transactionManager, string _idDetil, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketPesawatDetil_GetByIdDetil", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdDetil", System.Data.DbType.AnsiString, _idDetil);
			
			IDataReader reader = null;
			
			TList<TbJualTiketPesawatDetil> rows = new TList<TbJualTiketPesawatDetil>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDetil", rows));

				if(transactionManager != null)
				{	
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
	
				// Fill applies start and pageLength, so a start past the one matching row yields
				// no row and a null return, even when the row exists.
				Fill(reader, rows, start, pageLength);
				count = -1;
				if(reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDetil", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			// IdDetil is treated as unique: more than one row means the data breaks that rule and
			// the call throws instead of choosing one.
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
                throw new System.Data.DataException("Cannot find the unique instance of the class.");
			}
		} 
		#endregion
		
		#region Get Paged Methods
		
		
		/// <summary>
		///		Gets a page of data from the 'TBJualTiketPesawatDetil' table.
		/// </summary>
		/// 	
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a <see cref="TList&lt; TbJualTiketPesawatDetil &gt;"/> class.</returns>
		public override TList<TbJualTiketPesawatDetil> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketPesawatDetil_GetPaged", _useStoredProcedure);
			// When the command runs as text and not as a stored procedure, the page index name
			// gets a random eight-character suffix, so that two paged batches on the same
			// connection do not clash over that name.
			if (commandWrapper.CommandType == System.Data.CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText =  commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0,8));
			}
			
			// The where and order text go to the procedure whole, with no parsing here, so their
			// syntax is whatever the procedure accepts.
			database.AddInParameter(commandWrapper, "@WhereClause", System.Data.DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", System.Data.DbType.String, orderBy);
			
			// The start argument is sent as the page index, not as a row offset.
			database.AddInParameter(commandWrapper, "@PageIndex", System.Data.DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", System.Data.DbType.Int32, pageLength);

			IDataReader reader = null;
			
			TList<TbJualTiketPesawatDetil> rows = new TList<TbJualTiketPesawatDetil>();
			
			try 
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));

				if(transactionManager != null)
				{	
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// The server already returned just one page, so every row it sent is kept.
				Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				if(reader.NextResult() && reader.Read())
				{
					// now get the total number of rows
					count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			
			return rows;
		} 
		#endregion

		#region GetByNoBooking

		/// <summary>
		/// 	Gets rows from the datasource based on the NoBooking column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBooking"></param>
		/// <param name="start">Specifies the starting row (0-based) of the result set. Specify 0 to start at the beginning. (0 is also the default if you don't pass a value corresponding to this parameter.</param>
		/// <param name="pageLength">Specifies the number of rows to return. 0 will return all rows. (0 is also the default if you don't pass a value corresponding to this parameter.</param>
		/// <param name="count">Returns the number of rows found without taking into consideration the start and pageLength parameters.</param>
		/// <returns>Returns a typed collection of TbJualTiketPesawatDetil objects.</returns>
		public override TList<TbJualTiketPesawatDetil> GetByNoBooking(TransactionManager transactionManager, string _noBooking, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketPesawatDetil_GetByNoBooking", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@NoBooking", System.Data.DbType.AnsiString, _noBooking);			

			IDataReader reader = null;

			TList<TbJualTiketPesawatDetil> rows = new TList<TbJualTiketPesawatDetil>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNoBooking", rows));

				if(transactionManager != null)
				{	
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Client-side paging, as in GetAll, with count -1 unless the procedure returns a
				// total.
				Fill(reader, rows, start, pageLength);
				count = -1;
				if(reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNoBooking", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
	
			return rows;
		}
		
		#endregion
		
		#region BulkInsert
		
		/// <summary>
		///		Bulk Insert all added entities in the <see cref="TList&lt; TbJualTiketPesawatDetil &gt; "/> into the table.
		/// </summary>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="TList&lt; TbJualTiketPesawatDetil &gt; "/>.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbJualTiketPesawatDetil> entities)
		{	
			
			SqlBulkCopy bulkCopy = null;
			// A manager that is null or not open makes the copy use its own connection and commit
			// apart from any transaction; an open manager makes the copy join that manager's
			// connection and transaction.
			if( transactionManager == null || transactionManager.IsOpen == false )
			{
				// CheckConstraints makes the server enforce the table's check constraints during
				// the copy, which a bulk copy would otherwise skip.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			else
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTran = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, sqlTran);
			}
			
			// Timeout in seconds; 360 is six minutes for the whole write.
			bulkCopy.BulkCopyTimeout = 360;
			
			// set the destination table name
			bulkCopy.DestinationTableName = "TBJualTiketPesawatDetil";
			
			// Setup Column Mappings. This is required as by default, the BulkCopy utility 
			// expects the number and order of source columns to match the number and order 
			// of destination columns. 
			DataTable _dataTable = new DataTable();
			DataColumn dc;

			// Source column names must match the mapping names below; a typo in either fails at
			// WriteToServer.
			dc = _dataTable.Columns.Add("IDDetil", typeof(string));
			dc.AllowDBNull = false;

			dc = _dataTable.Columns.Add("NoBooking", typeof(string));
			dc.AllowDBNull = true;

			dc = _dataTable.Columns.Add("Nama", typeof(string));
			dc.AllowDBNull = true;

			dc = _dataTable.Columns.Add("JenisKelamin", typeof(string));
			dc.AllowDBNull = true;

			dc = _dataTable.Columns.Add("Umur", typeof(int));
			dc.AllowDBNull = true;

			dc = _dataTable.Columns.Add("Kelas", typeof(string));
			dc.AllowDBNull = true;

			dc = _dataTable.Columns.Add("HargaTiket", typeof(decimal));
			dc.AllowDBNull = true;

			dc = _dataTable.Columns.Add("Rombongan", typeof(string));
			dc.AllowDBNull = true;

			dc = _dataTable.Columns.Add("D", typeof(decimal));
			dc.AllowDBNull = true;

			dc = _dataTable.Columns.Add("A", typeof(decimal));
			dc.AllowDBNull = true;

			dc = _dataTable.Columns.Add("B", typeof(decimal));
			dc.AllowDBNull = true;



			// Add Mappings
			bulkCopy.ColumnMappings.Add("IDDetil", "IDDetil");
			bulkCopy.ColumnMappings.Add("NoBooking", "NoBooking");
			bulkCopy.ColumnMappings.Add("Nama", "Nama");
			bulkCopy.ColumnMappings.Add("JenisKelamin", "JenisKelamin");
			bulkCopy.ColumnMappings.Add("Umur", "Umur");
			bulkCopy.ColumnMappings.Add("Kelas", "Kelas");
			bulkCopy.ColumnMappings.Add("HargaTiket", "HargaTiket");
			bulkCopy.ColumnMappings.Add("Rombongan", "Rombongan");
			bulkCopy.ColumnMappings.Add("D", "D");
			bulkCopy.ColumnMappings.Add("A", "A");
			bulkCopy.ColumnMappings.Add("B", "B");

			// foreach entity in the collection, add it to the DataTable and mark for BulkInsert submittal
			foreach (TbJualTiketPesawatDetil entity in entities)
			{
				// Only rows marked Added are copied, so unchanged or modified entities in the same
				// list are not written or updated.
				if (entity.EntityState != EntityState.Added)
					continue;

				DataRow dr = _dataTable.NewRow();
		
                // Null strings go into the DataTable as they are; only the nullable value types
                // need an explicit DBNull.
                dr["IDDetil"] = entity.IdDetil;
                dr["NoBooking"] = entity.NoBooking;
                dr["Nama"] = entity.Nama;
                dr["JenisKelamin"] = entity.JenisKelamin;
                dr["Umur"] = entity.Umur.HasValue ? (object) entity.Umur : System.DBNull.Value;
                dr["Kelas"] = entity.Kelas;
                dr["HargaTiket"] = entity.HargaTiket.HasValue ? (object) entity.HargaTiket : System.DBNull.Value;
                dr["Rombongan"] = entity.Rombongan;
                dr["D"] = entity.D.HasValue ? (object) entity.D : System.DBNull.Value;
                dr["A"] = entity.A.HasValue ? (object) entity.A : System.DBNull.Value;
                dr["B"] = entity.B.HasValue ? (object) entity.B : System.DBNull.Value;

				_dataTable.Rows.Add(dr);
			}

			// Bulk Insert those records into the target table
			try
			{
				bulkCopy.WriteToServer(_dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// mark the inserted entities as unchanged
			foreach (TbJualTiketPesawatDetil entity in entities)
			{
				// The second pass picks the same Added entities as the first, so each state is
				// reset only after the write has succeeded.
				if (entity.EntityState != EntityState.Added)
					continue;

				entity.AcceptChanges();
			}
		} 
		#endregion
		#region Insert Methods
		
		/// <summary>
		///		Inserts a <see cref="TbJualTiketPesawatDetil"/> object into the TBJualTiketPesawatDetil table using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">DBtiketTool.Entities.TbJualTiketPesawatDetil object to insert.</param>
		/// <returns>Returns true if operation succeeded, otherwise false.</returns>
		public override bool Insert(TransactionManager transactionManager, TbJualTiketPesawatDetil entity)
		{

			SqlDatabase database = new SqlDatabase(_connectionString);
			
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketPesawatDetil_Insert", _useStoredProcedure);
			
		
			 
			database.AddInParameter(commandWrapper, "@IdDetil", System.Data.DbType.AnsiString, entity.IdDetil);
			 
			database.AddInParameter(commandWrapper, "@NoBooking", System.Data.DbType.AnsiString, entity.NoBooking);
			 
			database.AddInParameter(commandWrapper, "@Nama", System.Data.DbType.AnsiString, entity.Nama);
			 
			database.AddInParameter(commandWrapper, "@JenisKelamin", System.Data.DbType.AnsiString, entity.JenisKelamin);
			 
			database.AddInParameter(commandWrapper, "@Umur", System.Data.DbType.Int32, entity.Umur.HasValue ? (object) entity.Umur : System.DBNull.Value);
			 
			database.AddInParameter(commandWrapper, "@Kelas", System.Data.DbType.AnsiString, entity.Kelas);
			 
			database.AddInParameter(commandWrapper, "@HargaTiket", System.Data.DbType.Decimal, entity.HargaTiket.HasValue ? (object) entity.HargaTiket : System.DBNull.Value);
			 
			database.AddInParameter(commandWrapper, "@Rombongan", System.Data.DbType.AnsiString, entity.Rombongan);
			 
			database.AddInParameter(commandWrapper, "@D", System.Data.DbType.Decimal, entity.D.HasValue ? (object) entity.D : System.DBNull.Value);
			 
			database.AddInParameter(commandWrapper, "@A", System.Data.DbType.Decimal, entity.A.HasValue ? (object) entity.A : System.DBNull.Value);
			 
			database.AddInParameter(commandWrapper, "@B", System.Data.DbType.Decimal, entity.B.HasValue ? (object) entity.B : System.DBNull.Value);

			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			if(transactionManager != null) 
			{	
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else 
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			

			// Once inserted, the current key becomes the original key, so a later Update finds the
			// row by this key.
			entity.OriginalIdDetil = entity.IdDetil;
			// AcceptChanges runs whatever results holds, so the entity is marked unchanged even
			// when no row was affected.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// A count of zero gives false and any other count gives true.
			return Convert.ToBoolean(results);
		}
		#endregion
	
		#region Update Methods
		
		/// <summary>
		/// Updates an existing <see cref="TbJualTiketPesawatDetil"/> object in the TBJualTiketPesawatDetil table using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">DBtiketTool.Entities.TbJualTiketPesawatDetil object to update.</param>
		/// <returns>Returns true if operation succeeded, otherwise false.</returns>
		public override bool Update(TransactionManager transactionManager, TbJualTiketPesawatDetil entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketPesawatDetil_Update", _useStoredProcedure);
			
		
			 
			database.AddInParameter(commandWrapper, "@IdDetil", System.Data.DbType.AnsiString, entity.IdDetil);
			 
			// The row is found by its original key, which lets an update change IdDetil itself.
			database.AddInParameter(commandWrapper, "@OriginalIdDetil", System.Data.DbType.AnsiString, entity.OriginalIdDetil);
			 
			database.AddInParameter(commandWrapper, "@NoBooking", System.Data.DbType.AnsiString, entity.NoBooking);
			 
			database.AddInParameter(commandWrapper, "@Nama", System.Data.DbType.AnsiString, entity.Nama);
			 
			database.AddInParameter(commandWrapper, "@JenisKelamin", System.Data.DbType.AnsiString, entity.JenisKelamin);
			 
			database.AddInParameter(commandWrapper, "@Umur", System.Data.DbType.Int32, entity.Umur.HasValue ? (object) entity.Umur : System.DBNull.Value);
			 
			database.AddInParameter(commandWrapper, "@Kelas", System.Data.DbType.AnsiString, entity.Kelas);
			 
			database.AddInParameter(commandWrapper, "@HargaTiket", System.Data.DbType.Decimal, entity.HargaTiket.HasValue ? (object) entity.HargaTiket : System.DBNull.Value);
			 
			database.AddInParameter(commandWrapper, "@Rombongan", System.Data.DbType.AnsiString, entity.Rombongan);
			 
			database.AddInParameter(commandWrapper, "@D", System.Data.DbType.Decimal, entity.D.HasValue ? (object) entity.D : System.DBNull.Value);
			 
			database.AddInParameter(commandWrapper, "@A", System.Data.DbType.Decimal, entity.A.HasValue ? (object) entity.A : System.DBNull.Value);
			 
			database.AddInParameter(commandWrapper, "@B", System.Data.DbType.Decimal, entity.B.HasValue ? (object) entity.B : System.DBNull.Value);

			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			if(transactionManager != null) 
			{	
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else 
			{	
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Tracking stops before OriginalIdDetil is reset, so the key it removes is the one in
			// effect when the update ran.
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			
			
			entity.OriginalIdDetil = entity.IdDetil;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			return Convert.ToBoolean(results);
		}		
		#endregion
	}
}
