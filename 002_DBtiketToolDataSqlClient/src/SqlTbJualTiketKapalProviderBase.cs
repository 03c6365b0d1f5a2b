/*
 * Maps the TbJualTiketKapal entity to SQL Server rows. It provides delete, find, list, paged,
 * by-key, insert, update and bulk-insert operations, and concrete providers derive from it. Every
 * operation reads the shared connection string and stored-procedure flag, creates a fresh
 * SqlDatabase, and builds its command through StoredProcedureProvider.GetCommandWrapper. It runs
 * the command on the caller's TransactionManager when one is given, otherwise directly on the
 * database, and wraps execution in OnDataRequesting and OnDataRequested. Read operations fill a
 * TList through Fill and then look for a second result set holding the total row count; write
 * operations call AcceptChanges on the entities they saved.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using System.Xml.Serialization;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

#endregion

namespace DBtiketTool.Data.SqlClient
{
	///<summary>
	/// This class is the base class for any <see cref="TbJualTiketKapalProviderBase"/> implementation.
	///</summary>
	public abstract class SqlTbJualTiketKapalProviderBase : TbJualTiketKapalProviderBase
	{
		#region Private Members

		/// <summary>
		/// Read by every data method when it creates its SqlDatabase, and by BulkInsert when no
		/// open transaction is supplied; nothing here checks it for null or empty.
		/// </summary>
		private string _connectionString;
		/// <summary>
		/// Handed to GetCommandWrapper by Delete, the where-clause Find, GetAll, GetPaged, both
		/// GetBy methods, Insert and Update; the filter-collection Find and BulkInsert do not
		/// consult it.
		/// </summary>
		private bool _useStoredProcedure;
		/// <summary>
		/// Set only by the three-argument constructor or the ProviderInvariantName setter.
		/// </summary>
		private string _providerInvariantName;

		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the SqlTbJualTiketKapalProviderBase class.
		/// </summary>
		public SqlTbJualTiketKapalProviderBase() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the SqlTbJualTiketKapalProviderBase class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">True to use stored procedures, false to use parameterized SQL queries.</param>
		/// <param name="providerInvariantName">The provider invariant name of the underlying data source.</param>
		public SqlTbJualTiketKapalProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			// Values are stored as given, without checks; the parameterless constructor leaves
			// them null, false and null, so ConnectionString has to be assigned before any data
			// method is called.
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the connectionstring.
		/// </summary>
		/// <value>The connectionstring.</value>
		public string ConnectionString
		{
			// Each method reads the field when it starts, so a new value applies to later calls
			// only, never to a command that is already built.
			get {return _connectionString; }
			set {_connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets the value indicating whether to use stored procedures or parameterized inline SQL statements.
		/// <remarks>
		/// True to use stored procedures, false to use parameterized inline SQL.
		/// </remarks> 
		/// </summary>
		/// <value>The value indicating whether to use stored procedures or not.</value>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure; }
			set {_useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the name of the provider invariant for the underlying data source.
		/// </summary>
		/// <value>The name of the provider invariant for the underlying data source.</value>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName; }
			set {_providerInvariantName = value; }
		}
		#endregion
		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBooking">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _noBooking)
		{
		    // A new SqlDatabase is created per call from the current connection string; no
		    // database object is kept between calls.
		    Database database = new SqlDatabase(_connectionString);
			
			// GetCommandWrapper decides from _useStoredProcedure whether the command runs the
			// named procedure or parameterized inline SQL; the parameter names added below must
			// match either form.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "dbo.TBJualTiketKapal_Delete", _useStoredProcedure);
			
			
			// AnsiString sends the key as a non-Unicode (varchar) parameter, matching how every
			// text column is sent in this class.
			database.AddInParameter(commandWrapper, "@NoBooking", DbType.AnsiString, _noBooking);
			
			// Raised before execution so handlers see the finished command with its parameter
			// values; OnDataRequested further down is raised whether or not a row was deleted.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			// With a TransactionManager the delete joins the caller's transaction; without one it
			// runs on its own against the database built above.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Tracking for this key stops even when results is 0, because this check runs before
			// the row count is examined.
			if (DataRepository.Provider.EnableEntityTracking)
			{
                // The key is built from the entity type plus the NoBooking value, so it identifies
                // the same cached instance that the loaders registered for that booking.
                string _key = DBtiketTool.Entities.EntityLocator.ConstructKeyFromPkItems(typeof(DBtiketTool.Entities.TbJualTiketKapal), _noBooking);
				EntityManager.StopTracking(_key);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows gives false; any other count becomes true through
			// Convert.ToBoolean, e.g. 1 row deleted returns true.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
						
			return System.Convert.ToBoolean(results);
		}

		
		#endregion 

		#region Find Methods

		/// <summary>
		/// Gets rows from the datasource based on the supplied arguments
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A string containing the filtering that should be applied while querying.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows available given current parameters.</param>
		/// <returns>A <see cref="TList&lt;TbJualTiketKapal&gt;"/> class.</returns>
		public override TList<TbJualTiketKapal> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// count stays -1 when the method returns early or when the reader has no second result
			// set carrying a total.
			count = -1;
            // A clause containing a semicolon returns an empty list at once: no command is built,
            // no events are raised, and count stays -1.
            if (whereClause.IndexOf(";") > -1) return new TList<TbJualTiketKapal>();

			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "dbo.TBJualTiketKapal_Find", _useStoredProcedure);
			// OR mode is a single flag for the whole clause: any " OR " (upper case, spaces on
			// both sides, not at position 0) turns it on, so "a=1 AND b=2 OR c=3" is sent as an OR
			// search.
			bool _searchUsingOR = false;
			if(whereClause.IndexOf(" OR ") > 0) _searchUsingOR = true;
			
			// Every column parameter starts as DBNull and is replaced only if a clause segment
			// names that column, so a clause naming two columns sets exactly two parameters.
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, _searchUsingOR);
			database.AddInParameter(commandWrapper, "@NoBooking", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Rt", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Rw", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Dusun", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Desa", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@KodeKapal", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TglBerangkat", DbType.DateTime, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jam", DbType.DateTime, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@BerangkatDari", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@JamDari", DbType.DateTime, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Rombongan", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@GrandTotal", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Sisa", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tgltrans", DbType.DateTime, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kodeagen", DbType.AnsiString, System.DBNull.Value);

			// Only upper-case " AND " and " OR " with surrounding spaces are split; e.g.
			// "NoBooking='B1' AND Rt='02'" becomes "NoBooking='B1'|Rt='02'", while a lower-case "
			// and " stays inside one segment.
			string whereClauseNew = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Lower-casing is applied before splitting, so the extracted values are lower case
			// too; "NoBooking='B1'" yields the value "b1".
			string[] words = whereClauseNew.ToLower().Split('|');

			foreach (var s in words)
			{
				// Each test accepts the column name followed by a space or by "=". Trace
				// "nobooking = 'b1'": Remove(0, 9) drops the nine letters, leaving " = 'b1'";
				// Trim, TrimStart('=') and Trim leave "'b1'", and Trim('\'') gives "b1".
				if (s.Trim().StartsWith("nobooking ") || s.Trim().StartsWith("nobooking="))
				{
					// The count passed to Remove always equals the length of the column name
					// tested above; renaming a column means changing both the prefix strings and
					// this number.
					database.SetParameterValue(commandWrapper, "@NoBooking", s.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}

				if (s.Trim().StartsWith("rt ") || s.Trim().StartsWith("rt="))
				{
					database.SetParameterValue(commandWrapper, "@Rt", s.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}

				if (s.Trim().StartsWith("rw ") || s.Trim().StartsWith("rw="))
				{
					database.SetParameterValue(commandWrapper, "@Rw", s.Trim().Remove(0, 2).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}

				if (s.Trim().StartsWith("dusun ") || s.Trim().StartsWith("dusun="))
				{
					database.SetParameterValue(commandWrapper, "@Dusun", s.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}

				if (s.Trim().StartsWith("desa ") || s.Trim().StartsWith("desa="))
				{
					database.SetParameterValue(commandWrapper, "@Desa", s.Trim().Remove(0, 4).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}

				if (s.Trim().StartsWith("kodekapal ") || s.Trim().StartsWith("kodekapal="))
				{
					database.SetParameterValue(commandWrapper, "@KodeKapal", s.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}

				if (s.Trim().StartsWith("perusahaan ") || s.Trim().StartsWith("perusahaan="))
				{
					database.SetParameterValue(commandWrapper, "@Perusahaan", s.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}

				// The where-clause names use the table's underscore spelling (tgl_berangkat,
				// berangkat_dari, jam_dari, grand_total), while the parameters use the entity
				// spelling.
				if (s.Trim().StartsWith("tgl_berangkat ") || s.Trim().StartsWith("tgl_berangkat="))
				{
					database.SetParameterValue(commandWrapper, "@TglBerangkat", s.Trim().Remove(0, 13).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}

				// The jam test cannot capture jam_dari: "jam_dari=..." starts with neither "jam "
				// nor "jam=", so it falls through to the jam_dari test below.
				if (s.Trim().StartsWith("jam ") || s.Trim().StartsWith("jam="))
				{
					// The extracted text is stored as a string even for DateTime and Decimal
					// parameters, so any conversion happens only when the command executes.
					database.SetParameterValue(commandWrapper, "@Jam", s.Trim().Remove(0, 3).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}

				if (s.Trim().StartsWith("berangkat_dari ") || s.Trim().StartsWith("berangkat_dari="))
				{
					database.SetParameterValue(commandWrapper, "@BerangkatDari", s.Trim().Remove(0, 14).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}

				if (s.Trim().StartsWith("tanggal ") || s.Trim().StartsWith("tanggal="))
				{
					database.SetParameterValue(commandWrapper, "@Tanggal", s.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}

				if (s.Trim().StartsWith("jam_dari ") || s.Trim().StartsWith("jam_dari="))
				{
					database.SetParameterValue(commandWrapper, "@JamDari", s.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}

				if (s.Trim().StartsWith("rombongan ") || s.Trim().StartsWith("rombongan="))
				{
					database.SetParameterValue(commandWrapper, "@Rombongan", s.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}

				if (s.Trim().StartsWith("grand_total ") || s.Trim().StartsWith("grand_total="))
				{
					database.SetParameterValue(commandWrapper, "@GrandTotal", s.Trim().Remove(0, 11).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}

				if (s.Trim().StartsWith("diskon ") || s.Trim().StartsWith("diskon="))
				{
					database.SetParameterValue(commandWrapper, "@Diskon", s.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}

				if (s.Trim().StartsWith("jumlah ") || s.Trim().StartsWith("jumlah="))
				{
					database.SetParameterValue(commandWrapper, "@Jumlah", s.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}

				if (s.Trim().StartsWith("bayar ") || s.Trim().StartsWith("bayar="))
				{
					database.SetParameterValue(commandWrapper, "@Bayar", s.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}

				if (s.Trim().StartsWith("sisa ") || s.Trim().StartsWith("sisa="))
				{
					database.SetParameterValue(commandWrapper, "@Sisa", s.Trim().Remove(0, 4).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}

				if (s.Trim().StartsWith("tgltrans ") || s.Trim().StartsWith("tgltrans="))
				{
					database.SetParameterValue(commandWrapper, "@Tgltrans", s.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}

				if (s.Trim().StartsWith("kodeagen ") || s.Trim().StartsWith("kodeagen="))
				{
					database.SetParameterValue(commandWrapper, "@Kodeagen", s.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}

                // Any segment that matches no column stops the search with this exception. An
                // empty whereClause also lands here: it splits into one empty segment, which
                // matches no prefix.
                throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + s);
			}

			IDataReader reader = null;
			TList<TbJualTiketKapal> rows = new TList<TbJualTiketKapal>();
			try
			{
				// The rows list is passed to the event before it is filled, so handlers receive
				// the same instance the caller will get back.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Fill receives start and pageLength, so the rows are selected in memory from
				// whatever the command returned.
				Fill(reader, rows, start, pageLength);
				// A second result set, if present, supplies the total in its first column of its
				// first row; otherwise count keeps -1.
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// The reader is closed in finally, so an exception thrown from Fill or an event
				// handler still releases it.
				if (reader != null) reader.Close();
				database = null;commandWrapper = null;
			}			
			return rows;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the supplied parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> containing filtering that should be applied while querying.</param>
		/// <param name="orderBy">A strin containing the ORDER BY clause</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows available given current parameters.</param>
		/// <returns>A <see cref="TList&lt;TbJualTiketKapal&gt;"/> class.</returns>
		public override TList<TbJualTiketKapal> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// A null collection is replaced by an empty one, so the loop below adds no parameters
			// and the command runs without filters.
			SqlFilterParameterCollection sqlFilter = null;
			if (parameters == null) 
				sqlFilter = new SqlFilterParameterCollection(); 
			else 
				sqlFilter = parameters.GetParameters();
			
			Database database = new SqlDatabase(_connectionString);
			
			// This overload hands the entity's column enum, the filters, the order and the paging
			// window to GetCommandWrapper and does not use _useStoredProcedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketKapal_Find_Dynamic", typeof(TbJualTiketKapalColumn), sqlFilter, orderBy, start , pageLength);
			
			for (int i = 0; i < sqlFilter.Count; i++)
			{
				// Parameters are added in collection order, using each filter's own name, DbType
				// and value as produced by GetValue.
				database.AddInParameter(commandWrapper, sqlFilter[i].Name, sqlFilter[i].DbType, sqlFilter[i].GetValue());
			}
			
			TList<TbJualTiketKapal> rows = new TList<TbJualTiketKapal>();
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// start and pageLength already went to GetCommandWrapper, and Fill here keeps
				// every row the reader returns (0 to int.MaxValue).
				Fill(reader, rows, 0, int.MaxValue);
				// The number of rows read is the fallback total; a second result set, when
				// present, replaces it.
				count = rows.Count;
				
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				// Unlike the where-clause Find, database is not cleared here; it only goes out of
				// scope when the method returns.
				commandWrapper = null;
			}
			return rows;
		}

		#endregion 
		
		#region Get By Index Methods
		
		#region GetAll
		
		///<summary>
		///	Gets All rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows available given current parameters.</param>
		/// <returns>A <see cref="TList&lt;TbJualTiketKapal&gt;"/> class.</returns>		
		public override TList<TbJualTiketKapal> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			
			// No filter parameter is added, so the GetAll command returns all rows and Fill cuts
			// the start/pageLength window from them.
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "dbo.TBJualTiketKapal_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbJualTiketKapal> rows = new TList<TbJualTiketKapal>();
			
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
				
				// count is set inside the try, after Fill; if Fill throws, the exception leaves
				// the method before count is ever used.
				count = -1;
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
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
		#region GetPaged
				
		///<summary>
		/// Gets a page of rows from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A string containing the Where clause (not including the Where keyword).</param>
		/// <param name="orderBy">A string containing the Sort Expression (not including the Order By phrase).</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows available given current parameters.</param>
		/// <returns> A <see cref="TList&lt;TbJualTiketKapal&gt;"/> class.</returns>
		public override TList<TbJualTiketKapal> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			// Declared as SqlDatabase rather than Database, but used exactly like the other
			// methods' database objects.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketKapal_GetPaged", _useStoredProcedure);
			
			
			// create a unique placeholder for the PagingIndex
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// For inline SQL, eight hex characters from a new GUID are appended to every
				// occurrence of the SqlUtil.PAGE_INDEX text, so the name differs on each call;
				// stored-procedure commands are left unchanged.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + (Guid.NewGuid().ToString("N").Substring(0, 8)));
			}
			
			// whereClause and orderBy go to the command as Unicode string parameters, not into its
			// text; start is sent as @PageIndex and pageLength as @PageSize, e.g. start 2 and
			// pageLength 10 send 2 and 10.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<TbJualTiketKapal> rows = new TList<TbJualTiketKapal>();
			// Set before the try so the out parameter already has a value if execution fails.
			count = -1;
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
				
				// The command receives the paging values, so Fill keeps every returned row rather
				// than re-applying start and pageLength.
				Fill(reader, rows, 0, int.MaxValue);
				// Fallback total when the reader carries no second result set with a count.
				count = rows.Count;
				
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}	
			catch(Exception)
			{
				// Rethrows the exception unchanged, keeping its stack trace; the finally block
				// still closes the reader.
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
		
		#region GetByKodeKapal
	
		/// <summary>
		/// 	Gets rows from the datasource based on the Kode_Kapal index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodeKapal"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows that match the specified index.</param>
		/// <returns>Returns a typed collection of <see cref="TbJualTiketKapal"/> class.</returns>
		public override TList<TbJualTiketKapal> GetByKodeKapal(TransactionManager transactionManager, string _kodeKapal, int start, int pageLength, out int count)
		{
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "dbo.TBJualTiketKapal_GetByKodeKapal", _useStoredProcedure);
			// The supplied code is the only filter; a null value is passed through unchanged to
			// AddInParameter.
			database.AddInParameter(commandWrapper, "@KodeKapal", DbType.AnsiString, _kodeKapal);
			IDataReader reader = null;
			TList<TbJualTiketKapal> rows = new TList<TbJualTiketKapal>();
				
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByKodeKapal", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging is applied in memory by Fill over all rows matching the code.
				Fill(reader, rows, start, pageLength);
				// Stays -1 unless the reader has a second result set whose first row holds the
				// count.
				count = -1;
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByKodeKapal", rows));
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
		/// 	Gets rows from the datasource based on the NoBooking index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBooking"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows that match the specified index.</param>
		/// <returns>Returns an instance of the <see cref="TbJualTiketKapal"/> class.</returns>
		public override TbJualTiketKapal GetByNoBooking(TransactionManager transactionManager, string _noBooking, int start, int pageLength, out int count)
		{
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "dbo.TBJualTiketKapal_GetByNoBooking", _useStoredProcedure);
			// The booking number is the key, so the query is expected to match at most one row.
			database.AddInParameter(commandWrapper, "@NoBooking", DbType.AnsiString, _noBooking);
			IDataReader reader = null;
			TList<TbJualTiketKapal> rows = new TList<TbJualTiketKapal>();
				
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNoBooking", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// start and pageLength still go to Fill, so a window that skips the single match
				// makes the method return null.
				Fill(reader, rows, start, pageLength);
				count = -1;
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNoBooking", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}		
			// One row returns the entity, no rows return null, and two or more rows throw
			// DataException rather than picking one.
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
		#endregion
		#region BulkInsert Methods
		
		/// <summary>
		/// BulkInserts a List of rows into the DataSource.
		/// This uses the SqlBulkCopy object that is available in .NET Framework 2.0 or higher 
		/// Performing a BulkInsert is a very fast way of Inserting a large amount of rows into the DataSource 
		/// in just one operation.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List&lt;TbJualTiketKapal&gt;</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbJualTiketKapal> entities)
		{
			SqlBulkCopy sbc = null;
			
			// Only an open TransactionManager is used; a closed or null one makes the copy use its
			// own connection from _connectionString.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The copy reuses the caller's connection and transaction, so the inserted rows
				// commit or roll back with the rest of that transaction.
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				sbc = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				// Without a transaction the SqlBulkCopy opens and manages its own connection from
				// the connection string.
				sbc = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Set the destination table name
			sbc.BulkCopyTimeout = 360;
      		// The table name is fixed here; the timeout set just above is in seconds, six minutes
      		// in all.
      		sbc.DestinationTableName = "TBJualTiketKapal";

			// Only entities marked as EntityState.Added are inserted.
			
			#region Column Mappings
						
			using (DataTable dataTable = new DataTable())
			{
                DataColumn col;

				// The DataTable's column names and types mirror the destination table, because the
				// mappings below pair columns by identical names.
				col = dataTable.Columns.Add("NoBooking", typeof(string));
				// NoBooking is the only column that rejects nulls, so an Added entity with a null
				// NoBooking makes Rows.Add throw before anything is sent.
				col.AllowDBNull = false;
                col = dataTable.Columns.Add("RT", typeof(string));
				col.AllowDBNull = true;
                col = dataTable.Columns.Add("RW", typeof(string));
				col.AllowDBNull = true;
                col = dataTable.Columns.Add("Dusun", typeof(string));
				col.AllowDBNull = true;
                col = dataTable.Columns.Add("Desa", typeof(string));
				col.AllowDBNull = true;
                col = dataTable.Columns.Add("KodeKapal", typeof(string));
				col.AllowDBNull = true;
                col = dataTable.Columns.Add("Perusahaan", typeof(string));
				col.AllowDBNull = true;
                col = dataTable.Columns.Add("Tgl_Berangkat", typeof(DateTime));
				col.AllowDBNull = true;
                col = dataTable.Columns.Add("Jam", typeof(DateTime));
				col.AllowDBNull = true;
                col = dataTable.Columns.Add("Berangkat_dari", typeof(string));
				col.AllowDBNull = true;
                col = dataTable.Columns.Add("Tanggal", typeof(DateTime));
				col.AllowDBNull = true;
                col = dataTable.Columns.Add("Jam_dari", typeof(DateTime));
				col.AllowDBNull = true;
                col = dataTable.Columns.Add("Rombongan", typeof(string));
				col.AllowDBNull = true;
                col = dataTable.Columns.Add("Grand_Total", typeof(decimal));
				col.AllowDBNull = true;
                col = dataTable.Columns.Add("Diskon", typeof(decimal));
				col.AllowDBNull = true;
                col = dataTable.Columns.Add("Jumlah", typeof(decimal));
				col.AllowDBNull = true;
                col = dataTable.Columns.Add("Bayar", typeof(decimal));
				col.AllowDBNull = true;
                col = dataTable.Columns.Add("Sisa", typeof(decimal));
				col.AllowDBNull = true;
                col = dataTable.Columns.Add("tgltrans", typeof(DateTime));
				col.AllowDBNull = true;
                col = dataTable.Columns.Add("Kodeagen", typeof(string));
				col.AllowDBNull = true;
			
				// Each mapping pairs a DataTable column with the destination column of the same
				// name, so a renamed table column needs both the DataTable column and this mapping
				// changed.
				sbc.ColumnMappings.Add("NoBooking", "NoBooking");
				sbc.ColumnMappings.Add("RT", "RT");
				sbc.ColumnMappings.Add("RW", "RW");
				sbc.ColumnMappings.Add("Dusun", "Dusun");
				sbc.ColumnMappings.Add("Desa", "Desa");
				sbc.ColumnMappings.Add("KodeKapal", "KodeKapal");
				sbc.ColumnMappings.Add("Perusahaan", "Perusahaan");
				sbc.ColumnMappings.Add("Tgl_Berangkat", "Tgl_Berangkat");
				sbc.ColumnMappings.Add("Jam", "Jam");
				sbc.ColumnMappings.Add("Berangkat_dari", "Berangkat_dari");
				sbc.ColumnMappings.Add("Tanggal", "Tanggal");
				sbc.ColumnMappings.Add("Jam_dari", "Jam_dari");
				sbc.ColumnMappings.Add("Rombongan", "Rombongan");
				sbc.ColumnMappings.Add("Grand_Total", "Grand_Total");
				sbc.ColumnMappings.Add("Diskon", "Diskon");
				sbc.ColumnMappings.Add("Jumlah", "Jumlah");
				sbc.ColumnMappings.Add("Bayar", "Bayar");
				sbc.ColumnMappings.Add("Sisa", "Sisa");
				sbc.ColumnMappings.Add("tgltrans", "tgltrans");
				sbc.ColumnMappings.Add("Kodeagen", "Kodeagen");
				
				#endregion
			
				// create a datatable from the entities collection
				foreach (TbJualTiketKapal entity in entities)
				{
					// skip entities that aren't marked as new.
					if ( entity.EntityState != EntityState.Added ) continue;
			
					// Rows are built only for entities in the Added state; Unchanged, Modified and
					// Deleted entities are skipped and never sent.
					DataRow row = dataTable.NewRow();
					
					row["NoBooking"] = entity.NoBooking;
					row["RT"] = entity.Rt;
					row["RW"] = entity.Rw;
					row["Dusun"] = entity.Dusun;
					row["Desa"] = entity.Desa;
					row["KodeKapal"] = entity.KodeKapal;
					row["Perusahaan"] = entity.Perusahaan;
					// Empty nullable values are stored as DBNull.Value, the null marker a DataRow
					// column takes for dates and decimals.
					row["Tgl_Berangkat"] = entity.TglBerangkat.HasValue ? (object) entity.TglBerangkat : System.DBNull.Value;
					row["Jam"] = entity.Jam.HasValue ? (object) entity.Jam : System.DBNull.Value;
					row["Berangkat_dari"] = entity.BerangkatDari;
					row["Tanggal"] = entity.Tanggal.HasValue ? (object) entity.Tanggal : System.DBNull.Value;
					row["Jam_dari"] = entity.JamDari.HasValue ? (object) entity.JamDari : System.DBNull.Value;
					row["Rombongan"] = entity.Rombongan;
					row["Grand_Total"] = entity.GrandTotal.HasValue ? (object) entity.GrandTotal : System.DBNull.Value;
					row["Diskon"] = entity.Diskon.HasValue ? (object) entity.Diskon : System.DBNull.Value;
					row["Jumlah"] = entity.Jumlah.HasValue ? (object) entity.Jumlah : System.DBNull.Value;
					row["Bayar"] = entity.Bayar.HasValue ? (object) entity.Bayar : System.DBNull.Value;
					row["Sisa"] = entity.Sisa.HasValue ? (object) entity.Sisa : System.DBNull.Value;
					row["tgltrans"] = entity.Tgltrans.HasValue ? (object) entity.Tgltrans : System.DBNull.Value;
					row["Kodeagen"] = entity.Kodeagen;
					// Rows accumulate in memory and are sent in one WriteToServer call, so the
					// whole batch has to fit in this DataTable.
					dataTable.Rows.Add(row);
				}
				
				// Finaly write our results into the database table
				try
				{
					// A single bulk write sends every collected row; if it throws, the exception
					// leaves the method and the AcceptChanges loop below never runs.
					sbc.WriteToServer(dataTable);
				}
				finally
				{
					// Closed in finally, so the bulk-copy object is released even when the write
					// fails.
					sbc.Close();
				}
			}

			// Reset EntityState to UnChanged.
			foreach (TbJualTiketKapal entity in entities)
			{
				// Only entities that were Added, and therefore were sent, are reset; the others
				// keep their current state.
				if ( entity.EntityState != EntityState.Added ) continue;
				
				// AcceptChanges moves each inserted entity out of the Added state, so a second
				// BulkInsert with the same list skips it.
				entity.AcceptChanges();
			}
		}
		
		#endregion
	
		#region Insert Methods
		///<summary>
		/// Inserts a DBtiketTool.Entities.TbJualTiketKapal object into the datasource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">DBtiketTool.Entities.TbJualTiketKapal object.</param>
		public override bool Insert(TransactionManager transactionManager, TbJualTiketKapal entity)
		{
			// The insert goes through GetCommandWrapper like the other writes, so it honours
			// _useStoredProcedure.
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketKapal_Insert", _useStoredProcedure);
			// Every entity property is sent as its own parameter; the names here must match the
			// insert procedure or inline SQL exactly.
			database.AddInParameter(commandWrapper, "@NoBooking", DbType.AnsiString, entity.NoBooking);
			
			database.AddInParameter(commandWrapper, "@Rt", DbType.AnsiString, entity.Rt);

			database.AddInParameter(commandWrapper, "@Rw", DbType.AnsiString, entity.Rw);

			database.AddInParameter(commandWrapper, "@Dusun", DbType.AnsiString, entity.Dusun);

			database.AddInParameter(commandWrapper, "@Desa", DbType.AnsiString, entity.Desa);

			database.AddInParameter(commandWrapper, "@KodeKapal", DbType.AnsiString, entity.KodeKapal);

			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, entity.Perusahaan);

			// Nullable dates and amounts are sent as DBNull.Value when they have no value, e.g. a
			// null GrandTotal reaches the server as SQL NULL.
			database.AddInParameter(commandWrapper, "@TglBerangkat", DbType.DateTime, entity.TglBerangkat.HasValue ? (object) entity.TglBerangkat : System.DBNull.Value);

			database.AddInParameter(commandWrapper, "@Jam", DbType.DateTime, entity.Jam.HasValue ? (object) entity.Jam : System.DBNull.Value);

			database.AddInParameter(commandWrapper, "@BerangkatDari", DbType.AnsiString, entity.BerangkatDari);

			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal.HasValue ? (object) entity.Tanggal : System.DBNull.Value);

			database.AddInParameter(commandWrapper, "@JamDari", DbType.DateTime, entity.JamDari.HasValue ? (object) entity.JamDari : System.DBNull.Value);

			database.AddInParameter(commandWrapper, "@Rombongan", DbType.AnsiString, entity.Rombongan);

			database.AddInParameter(commandWrapper, "@GrandTotal", DbType.Decimal, entity.GrandTotal.HasValue ? (object) entity.GrandTotal : System.DBNull.Value);

			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, entity.Diskon.HasValue ? (object) entity.Diskon : System.DBNull.Value);

			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, entity.Jumlah.HasValue ? (object) entity.Jumlah : System.DBNull.Value);

			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, entity.Bayar.HasValue ? (object) entity.Bayar : System.DBNull.Value);

			database.AddInParameter(commandWrapper, "@Sisa", DbType.Decimal, entity.Sisa.HasValue ? (object) entity.Sisa : System.DBNull.Value);

			database.AddInParameter(commandWrapper, "@Tgltrans", DbType.DateTime, entity.Tgltrans.HasValue ? (object) entity.Tgltrans : System.DBNull.Value);

			database.AddInParameter(commandWrapper, "@Kodeagen", DbType.AnsiString, entity.Kodeagen);

			int results = 0;
			// The entity, not a list, is attached to the event arguments, so handlers can inspect
			// or change it before execution.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The current key becomes the original key, so a later Update sends this value as
			// @OriginalNoBooking.
			entity.OriginalNoBooking = entity.NoBooking;

			// Changes are accepted even when results is 0, so the entity no longer counts as new
			// after this call.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any nonzero affected-row count returns true; 0 returns false.
			return System.Convert.ToBoolean(results);
		}

		#endregion 
		#region Update Methods
		
		///<summary>
		/// Updates the specified entity.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">DBtiketTool.Entities.TbJualTiketKapal object.</param>
		/// <remarks>
		/// Update Method including Inner Transaction Management.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, TbJualTiketKapal entity)
		{
			Database database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "dbo.TBJualTiketKapal_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NoBooking", DbType.AnsiString, entity.NoBooking);
			// Both the current key and the key last saved or loaded are sent, so the row can be
			// located even after NoBooking has changed in memory.
			database.AddInParameter(commandWrapper, "@OriginalNoBooking", DbType.AnsiString, entity.OriginalNoBooking);
			database.AddInParameter(commandWrapper, "@Rt", DbType.AnsiString, entity.Rt);
			database.AddInParameter(commandWrapper, "@Rw", DbType.AnsiString, entity.Rw);
			database.AddInParameter(commandWrapper, "@Dusun", DbType.AnsiString, entity.Dusun);
			database.AddInParameter(commandWrapper, "@Desa", DbType.AnsiString, entity.Desa);
			database.AddInParameter(commandWrapper, "@KodeKapal", DbType.AnsiString, entity.KodeKapal);
			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, entity.Perusahaan);
			database.AddInParameter(commandWrapper, "@TglBerangkat", DbType.DateTime, entity.TglBerangkat.HasValue ? (object) entity.TglBerangkat : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jam", DbType.DateTime, entity.Jam.HasValue ? (object) entity.Jam : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@BerangkatDari", DbType.AnsiString, entity.BerangkatDari);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal.HasValue ? (object) entity.Tanggal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@JamDari", DbType.DateTime, entity.JamDari.HasValue ? (object) entity.JamDari : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Rombongan", DbType.AnsiString, entity.Rombongan);
			database.AddInParameter(commandWrapper, "@GrandTotal", DbType.Decimal, entity.GrandTotal.HasValue ? (object) entity.GrandTotal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, entity.Diskon.HasValue ? (object) entity.Diskon : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, entity.Jumlah.HasValue ? (object) entity.Jumlah : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, entity.Bayar.HasValue ? (object) entity.Bayar : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Sisa", DbType.Decimal, entity.Sisa.HasValue ? (object) entity.Sisa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tgltrans", DbType.DateTime, entity.Tgltrans.HasValue ? (object) entity.Tgltrans : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kodeagen", DbType.AnsiString, entity.Kodeagen);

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
			
			// Tracking is dropped under the entity's own key, so a later lookup does not return
			// the cached copy.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				EntityManager.StopTracking(entity.EntityTrackingKey);
			}
			// After the update the new key becomes the original, so the next Update locates the
			// row by this value.
			entity.OriginalNoBooking = entity.NoBooking;

			// AcceptChanges runs whatever the affected-row count was, so a 0-row update still
			// leaves the entity marked unchanged.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Returns true for any nonzero count and false when no row matched the original key.
			return System.Convert.ToBoolean(results);
		}
		
		#endregion	
	}
}
