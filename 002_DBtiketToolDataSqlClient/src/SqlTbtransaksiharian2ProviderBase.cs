/*
 * Maps rows of the tbtransaksiharian2 table to Tbtransaksiharian2 entities on SQL Server. It
 * deletes, inserts and updates by the uraian key, reads single rows, paged lists and filtered
 * lists, and bulk-copies new entities. Every operation except BulkInsert builds a fresh
 * SqlDatabase from the stored connection string and gets a command for a named
 * dbo.tbtransaksiharian2_* procedure. It adds parameters, raises OnDataRequesting, runs the
 * command through the caller's TransactionManager or straight against the database, and raises
 * OnDataRequested once the command has run. Read methods load the first result set into a TList
 * with Fill and take a total count from a second result set when one comes back. Insert and Update
 * keep the entity's OriginalUraian in step with Uraian and call AcceptChanges, and Delete and
 * Update stop entity tracking for the row when tracking is enabled.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="Tbtransaksiharian2ProviderBase"/> implementation.
	/// It exposes methods to Insert, Update, Delete, Get or Find entities in the database.
	/// </summary>
	public abstract class SqlTbtransaksiharian2ProviderBase : DBtiketTool.Data.Bases.Tbtransaksiharian2ProviderBase
	{
		#region Declarations

		/// <summary>
		/// Read by every method when it builds its SqlDatabase, and by BulkInsert when it opens its
		/// own SqlBulkCopy connection; it must be set before any data method is called.
		/// </summary>
		private string _connectionString;
		/// <summary>
		/// Passed to StoredProcedureProvider.GetCommandWrapper by every method except the
		/// filter-collection Find, which builds its command from the filters instead.
		/// </summary>
		private bool _useStoredProcedure;
		/// <summary>
		/// Stored and exposed through ProviderInvariantName; no method in this class reads it.
		/// </summary>
		private string _providerInvariantName;

		#endregion
		
		#region Constructors

		/// <summary>
		/// Leaves the connection string and provider name null and the stored-procedure flag false,
		/// so the properties must be assigned before any data method runs.
		/// </summary>
		public SqlTbtransaksiharian2ProviderBase()
		{
		}

		/// <summary>
		/// Stores the three settings exactly as given, with no checks on any of them.
		/// </summary>
		public SqlTbtransaksiharian2ProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName= providerInvariantName;
		}

		#endregion

		#region Properties
		
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			// Each method reads the field when it starts, so a new value affects only calls made
			// after the change.
			get {return _connectionString; }
			set { _connectionString = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether to use stored procedure or inline sql.
		/// </summary>
		/// <value><c>true</c> if using stored procedure; otherwise, <c>false</c>.</value>
		public bool UseStoredProcedure
		{
			// Changing the flag alters only commands built afterwards, since each method passes
			// the current value when it asks for its command.
			get {return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		
		/// <summary>
		/// Gets or sets the name of the ProviderInvariant
		/// </summary>
		/// <value>The name of the provider invariant.</value>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_uraian">. Primary Key.</param>
		/// <returns>Returns a boolean value that indicate if the delete succeed or failed.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, string _uraian)
		{
			// A new SqlDatabase is built on every call, so no database object is shared between
			// calls or threads through this class.
			Database database = new SqlDatabase(_connectionString);
			
			// The stored-procedure flag decides what kind of command the wrapper holds for this
			// procedure name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tbtransaksiharian2_Delete", _useStoredProcedure);
			
			// The key goes in as AnsiString, the same type used for uraian in Find, GetByUraian,
			// Insert and Update.
			database.AddInParameter(commandWrapper, "@Uraian", DbType.AnsiString, _uraian);
			// Listeners see the fully built command, parameters included, before it runs.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;
			// A non-null TransactionManager routes execution through the caller's manager;
			// otherwise the command runs directly against the database built above.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// The tracking entry is removed whatever the affected row count, so a delete that
			// matched no row still evicts any tracked entity with this key.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The key is built from the entity type and the uraian value passed in.
				string _dbKey = EntityLocator.ConstructKeyFromPkItems(typeof(Tbtransaksiharian2), _uraian);
				EntityManager.StopTracking(_dbKey);
			}

			// OnDataRequested fires before the result check, so it is raised for a miss as well as
			// for a hit.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Zero affected rows returns false.
			if (results == 0)
				return false;
			
			commandWrapper = null;
			// Any nonzero count converts to true, so 1 or 3 affected rows both return true.
			return Convert.ToBoolean(results);
		}		
		#endregion
		
		#region Find Methods

		/// <summary>
		/// Finds rows in the DataSource that match the specified where clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The where clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The number of rows in the DataSource which match the where clause.</param>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <returns>Returns a typed collection of Tbtransaksiharian2 objects.</returns>
		public override DBtiketTool.Entities.TList<Tbtransaksiharian2> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// count stays -1 unless a second result set with a row comes back, and the semicolon
			// check below returns an empty list with count -1 without touching the database or
			// raising events; a null whereClause throws at that check.
			count = -1;
			// check for query injection
			if (whereClause.IndexOf(";") > -1)
				return new DBtiketTool.Entities.TList<Tbtransaksiharian2>();
			
			Database database = new SqlDatabase(_connectionString);
			// The command is built only after the semicolon check has passed.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tbtransaksiharian2_Find", _useStoredProcedure);
			
			// The flag is computed on the text as passed, and only the upper-case " OR " counts;
			// one OR anywhere sets it for the whole clause, so "uraian = 'a' AND tgl = 'b' OR ka =
			// 1" is sent with the flag true.
			bool searchUsingOR = false;
			if(whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
			// The flag is sent as its own parameter, ahead of the column parameters.
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			
			// Every column parameter starts as DBNull, so any column the clause does not name is
			// passed to the procedure as null.
			database.AddInParameter(commandWrapper, "@Uraian", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tgl", DbType.DateTime, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PD", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PA", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PB", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@KpD", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@KpA", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@KpB", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Ka", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bsm", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bsp", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bsl", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tbs", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tbm", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tbg", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tgm", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tjs", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tjm", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tms", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tmj", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tmb", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tsb", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tsm", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tsj", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tss", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, System.DBNull.Value);

			// Only upper-case " AND " and " OR " with a space on both sides become separators;
			// lower-case operators are not split on and stay inside a term.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Lower-casing happens before the terms are matched, so column names match in any
			// case, and the values are lower-cased along with them before they reach the
			// parameters.
			string[] words = whereClause.ToLower().Split('|');

			// Used to strip leading '=' characters after the column name and the single quotes
			// around the value.
			char[] eqSeparator = new char[] {'='};
			char[] quoteSeparator = new char[] {'\''};

			foreach(string word in words)
			{
				// A term must start with the column name followed by a space or '=', so a name
				// matches only as a whole word. For example, "uraian = 'abc'" is trimmed,
				// Remove(0, 6) leaves " = 'abc'", Trim gives "= 'abc'", TrimStart of '=' and Trim
				// give "'abc'", and trimming the quote gives abc.
				if(word.Trim().StartsWith("uraian ") || word.Trim().StartsWith("uraian="))
				{
					// The Remove count equals the length of the column name, 6 for uraian. A later
					// term naming the same column overwrites this value, because SetParameterValue
					// replaces it.
					database.SetParameterValue(commandWrapper, "@Uraian", word.Trim().Remove(0, 6).Trim().TrimStart(eqSeparator).Trim().Trim(quoteSeparator));
				}
				else if(word.Trim().StartsWith("tgl ") || word.Trim().StartsWith("tgl="))
				{
					// The value is set as text, so "tgl = '2020-01-31'" puts the string 2020-01-31
					// into @Tgl; three characters are removed for the three-letter name.
					database.SetParameterValue(commandWrapper, "@Tgl", word.Trim().Remove(0, 3).Trim().TrimStart(eqSeparator).Trim().Trim(quoteSeparator));
				}
				else if(word.Trim().StartsWith("p_d ") || word.Trim().StartsWith("p_d="))
				{
					// Decimal columns also receive text, so "p_d = 1500" sets @PD to the string
					// 1500.
					database.SetParameterValue(commandWrapper, "@PD", word.Trim().Remove(0, 3).Trim().TrimStart(eqSeparator).Trim().Trim(quoteSeparator));
				}
				else if(word.Trim().StartsWith("p_a ") || word.Trim().StartsWith("p_a="))
				{
					database.SetParameterValue(commandWrapper, "@PA", word.Trim().Remove(0, 3).Trim().TrimStart(eqSeparator).Trim().Trim(quoteSeparator));
				}
				else if(word.Trim().StartsWith("p_b ") || word.Trim().StartsWith("p_b="))
				{
					database.SetParameterValue(commandWrapper, "@PB", word.Trim().Remove(0, 3).Trim().TrimStart(eqSeparator).Trim().Trim(quoteSeparator));
				}
				else if(word.Trim().StartsWith("kp_d ") || word.Trim().StartsWith("kp_d="))
				{
					// The four-character names kp_d, kp_a and kp_b remove 4 characters; p_d and
					// the other three-letter names remove 3.
					database.SetParameterValue(commandWrapper, "@KpD", word.Trim().Remove(0, 4).Trim().TrimStart(eqSeparator).Trim().Trim(quoteSeparator));
				}
				else if(word.Trim().StartsWith("kp_a ") || word.Trim().StartsWith("kp_a="))
				{
					database.SetParameterValue(commandWrapper, "@KpA", word.Trim().Remove(0, 4).Trim().TrimStart(eqSeparator).Trim().Trim(quoteSeparator));
				}
				else if(word.Trim().StartsWith("kp_b ") || word.Trim().StartsWith("kp_b="))
				{
					database.SetParameterValue(commandWrapper, "@KpB", word.Trim().Remove(0, 4).Trim().TrimStart(eqSeparator).Trim().Trim(quoteSeparator));
				}
				else if(word.Trim().StartsWith("ka ") || word.Trim().StartsWith("ka="))
				{
					// ka is the only two-character name, so it removes 2.
					database.SetParameterValue(commandWrapper, "@Ka", word.Trim().Remove(0, 2).Trim().TrimStart(eqSeparator).Trim().Trim(quoteSeparator));
				}
				else if(word.Trim().StartsWith("bsm ") || word.Trim().StartsWith("bsm="))
				{
					database.SetParameterValue(commandWrapper, "@Bsm", word.Trim().Remove(0, 3).Trim().TrimStart(eqSeparator).Trim().Trim(quoteSeparator));
				}
				else if(word.Trim().StartsWith("bsp ") || word.Trim().StartsWith("bsp="))
				{
					database.SetParameterValue(commandWrapper, "@Bsp", word.Trim().Remove(0, 3).Trim().TrimStart(eqSeparator).Trim().Trim(quoteSeparator));
				}
				else if(word.Trim().StartsWith("bsl ") || word.Trim().StartsWith("bsl="))
				{
					database.SetParameterValue(commandWrapper, "@Bsl", word.Trim().Remove(0, 3).Trim().TrimStart(eqSeparator).Trim().Trim(quoteSeparator));
				}
				else if(word.Trim().StartsWith("tbs ") || word.Trim().StartsWith("tbs="))
				{
					database.SetParameterValue(commandWrapper, "@Tbs", word.Trim().Remove(0, 3).Trim().TrimStart(eqSeparator).Trim().Trim(quoteSeparator));
				}
				else if(word.Trim().StartsWith("tbm ") || word.Trim().StartsWith("tbm="))
				{
					database.SetParameterValue(commandWrapper, "@Tbm", word.Trim().Remove(0, 3).Trim().TrimStart(eqSeparator).Trim().Trim(quoteSeparator));
				}
				else if(word.Trim().StartsWith("tbg ") || word.Trim().StartsWith("tbg="))
				{
					database.SetParameterValue(commandWrapper, "@Tbg", word.Trim().Remove(0, 3).Trim().TrimStart(eqSeparator).Trim().Trim(quoteSeparator));
				}
				else if(word.Trim().StartsWith("tgm ") || word.Trim().StartsWith("tgm="))
				{
					database.SetParameterValue(commandWrapper, "@Tgm", word.Trim().Remove(0, 3).Trim().TrimStart(eqSeparator).Trim().Trim(quoteSeparator));
				}
				else if(word.Trim().StartsWith("tjs ") || word.Trim().StartsWith("tjs="))
				{
					database.SetParameterValue(commandWrapper, "@Tjs", word.Trim().Remove(0, 3).Trim().TrimStart(eqSeparator).Trim().Trim(quoteSeparator));
				}
				else if(word.Trim().StartsWith("tjm ") || word.Trim().StartsWith("tjm="))
				{
					database.SetParameterValue(commandWrapper, "@Tjm", word.Trim().Remove(0, 3).Trim().TrimStart(eqSeparator).Trim().Trim(quoteSeparator));
				}
				else if(word.Trim().StartsWith("tms ") || word.Trim().StartsWith("tms="))
				{
					database.SetParameterValue(commandWrapper, "@Tms", word.Trim().Remove(0, 3).Trim().TrimStart(eqSeparator).Trim().Trim(quoteSeparator));
				}
				else if(word.Trim().StartsWith("tmj ") || word.Trim().StartsWith("tmj="))
				{
					database.SetParameterValue(commandWrapper, "@Tmj", word.Trim().Remove(0, 3).Trim().TrimStart(eqSeparator).Trim().Trim(quoteSeparator));
				}
				else if(word.Trim().StartsWith("tmb ") || word.Trim().StartsWith("tmb="))
				{
					database.SetParameterValue(commandWrapper, "@Tmb", word.Trim().Remove(0, 3).Trim().TrimStart(eqSeparator).Trim().Trim(quoteSeparator));
				}
				else if(word.Trim().StartsWith("tsb ") || word.Trim().StartsWith("tsb="))
				{
					database.SetParameterValue(commandWrapper, "@Tsb", word.Trim().Remove(0, 3).Trim().TrimStart(eqSeparator).Trim().Trim(quoteSeparator));
				}
				else if(word.Trim().StartsWith("tsm ") || word.Trim().StartsWith("tsm="))
				{
					database.SetParameterValue(commandWrapper, "@Tsm", word.Trim().Remove(0, 3).Trim().TrimStart(eqSeparator).Trim().Trim(quoteSeparator));
				}
				else if(word.Trim().StartsWith("tsj ") || word.Trim().StartsWith("tsj="))
				{
					database.SetParameterValue(commandWrapper, "@Tsj", word.Trim().Remove(0, 3).Trim().TrimStart(eqSeparator).Trim().Trim(quoteSeparator));
				}
				else if(word.Trim().StartsWith("tss ") || word.Trim().StartsWith("tss="))
				{
					database.SetParameterValue(commandWrapper, "@Tss", word.Trim().Remove(0, 3).Trim().TrimStart(eqSeparator).Trim().Trim(quoteSeparator));
				}
				else if(word.Trim().StartsWith("jumlah ") || word.Trim().StartsWith("jumlah="))
				{
					// jumlah removes 6 characters, like uraian.
					database.SetParameterValue(commandWrapper, "@Jumlah", word.Trim().Remove(0, 6).Trim().TrimStart(eqSeparator).Trim().Trim(quoteSeparator));
				}
				else
				{
					// Any term naming another column throws, and so does an empty term. A trailing
					// " AND " or an empty whereClause yields such a term, so the command never
					// runs in those cases.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + word);
				}
			}
			
			// reader stays null until execution returns one, so the finally block closes only a
			// reader that was actually opened.
			IDataReader reader = null;
			
			// The same list instance is handed to both events and then returned.
			TList<Tbtransaksiharian2> tmp = new TList<Tbtransaksiharian2>();
			try
			{
				// Raising the event inside the try means the finally block still runs if a
				// listener throws.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill loads the first result set into tmp and receives the caller's start and
				// pageLength.
				Fill(reader, tmp, start, pageLength);
				
				// The total is read from the first column of the first row of a second result set;
				// if that set is absent or empty, count keeps -1.
				if (reader.NextResult() && reader.Read())
				{
				    count = reader.GetInt32(0);
				}
				
				// Raised only when execution and Fill both succeed; an exception skips it and goes
				// to the caller after finally.
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				// Closing in finally releases the reader on success and on failure alike.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return tmp;
		}
        
		/// <summary>
		/// Finds rows in the DataSource that match the specified where clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects which contains the parameters.</param>
		/// <param name="orderBy">An expression formatted in T-SQL using the field names of the table for sorting the rows. or string.Empty.</param>		
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The number of rows in the DataSource which match the where clause.</param>		
		/// <returns>Returns a typed collection of Tbtransaksiharian2 objects.</returns>
		public override DBtiketTool.Entities.TList<Tbtransaksiharian2> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
		
			// A null collection becomes an empty SqlFilterParameterCollection, so the call then
			// runs with no filters at all.
			SqlFilterParameterCollection filters = (parameters == null)? new SqlFilterParameterCollection() : parameters.GetParameters();
			Database database = new SqlDatabase(_connectionString);
			// The filters, orderBy, start and pageLength all go to the command builder here, in
			// place of the stored-procedure flag the other methods pass.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tbtransaksiharian2_Find_Dynamic", typeof(Tbtransaksiharian2Column), filters, orderBy, start , pageLength );
			
			// Each filter's value is added under the filter's own name and DbType, in the
			// collection's order.
			for (int i = 0; i < filters.Count; i++)
			{
				SqlFilterParameter item = filters[i];
				database.AddInParameter(commandWrapper, item.Name, item.DbType, item.GetValue());
			}
			// tmp is created before the try so both events and the return share it.
			TList<Tbtransaksiharian2> tmp = new  TList<Tbtransaksiharian2>();
			IDataReader reader = null;

			// count is set before the try, so it has a value on every path out of the method.
			count= -1;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill gets 0 and int.MaxValue here, because start and pageLength were already
				// handed to the command builder.
				Fill(reader, tmp, 0, int.MaxValue); 
				// count falls back to the loaded row count. For example, 25 rows loaded and no
				// second result set gives 25, while a second result set holding 140 replaces it
				// with 140.
				count = tmp.Count;
				
				if (reader.NextResult() && reader.Read())
				{
				    count = reader.GetInt32(0);
				}
				// Raised only after rows and count have both been read.
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion
		
		#region Get By Index Methods
		
		/// <summary>
		/// Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="count">The number of rows returned</param>
		/// <returns>Returns a typed collection of Tbtransaksiharian2 objects.</returns>
		public override DBtiketTool.Entities.TList<Tbtransaksiharian2> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
            // The list procedure takes no parameters, so every row it returns reaches Fill, which
            // receives start and pageLength.
            Database database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tbtransaksiharian2_Get_List", _useStoredProcedure);
            IDataReader reader = null;
			
			TList<Tbtransaksiharian2> tmp = new TList<Tbtransaksiharian2>();
			// count stays -1 unless the procedure returns a second result set with a row.
			count= -1;
			try
			{
				// The event carries the still-empty list; Fill populates that same list
				// afterwards.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// The caller's start and pageLength are passed through to Fill unchanged.
				Fill(reader, tmp, start, pageLength);
				
				// The first column of the second result set's first row becomes the total.
				if (reader.NextResult() && reader.Read())
				{
				    count = reader.GetInt32(0);
				}
				// Raised after the count is known, with the filled list.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return tmp;
		}

		/// <summary>
		/// Gets a page of rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The where clause.</param>
		/// <param name="orderBy">An expression formatted in T-SQL using the field names of the table for sorting the rows. or string.Empty.</param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="count">The number of rows returned</param>
		/// <returns>Returns a typed collection of Tbtransaksiharian2 objects.</returns>
		public override DBtiketTool.Entities.TList<Tbtransaksiharian2> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{		
			// The clause and order are not parsed here, unlike the string Find; they go to the
			// command as parameters.
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tbtransaksiharian2_GetPaged", _useStoredProcedure);
			
			// When the wrapper holds inline text, the PAGE_INDEX token in that text gets a suffix
			// of 8 hex digits from a new GUID, so each call's text carries its own name; the null
			// check keeps Replace off a missing command text.
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
			    // Guid.ToString("N") gives 32 hex digits with no dashes, and Substring(0, 8) keeps
			    // the first 8, so the token gains a suffix such as "3f2a9c1b".
			    commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			// Both strings are sent as Unicode String parameters.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is sent as the page index and pageLength as the page size, so paging is done
			// by the command and Fill below keeps every row it returns.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			// tmp exists before the try, so both events receive it.
			TList<Tbtransaksiharian2> tmp = new TList<Tbtransaksiharian2>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
				// As elsewhere, the caller's TransactionManager is used when given.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp, 0, int.MaxValue);
				// count defaults to the rows on this page and is replaced by the second result
				// set's value when present; for example, a page of 10 rows out of 95 matches gives
				// 95 when the total comes back, otherwise 10.
				count = tmp.Count;
				if (reader.NextResult() && reader.Read())
				{
				    count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
			}
			catch (Exception)
			{
				// Rethrows the exception unchanged with its original stack; finally then closes
				// the reader.
				throw;
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return tmp;
		}
				
		/// <summary>
		/// Gets rows from the datasource based on the primary key values.
		///<remarks>
		///	An index exists that contains the key columns; therefore, 
		///	a table scan is not required to return data. The table, however, may not have a clustered index and key lookups might exist. 
		///	</remarks>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_uraian">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The number of rows returned</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Tbtransaksiharian2 GetByUraian(TransactionManager transactionManager, string _uraian, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			// Built with the stored-procedure flag, like the other key-based commands.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tbtransaksiharian2_GetByUraian", _useStoredProcedure);
			// The key is the only parameter.
			database.AddInParameter(commandWrapper, "@Uraian", DbType.AnsiString, _uraian);
			IDataReader reader = null;
			TList<Tbtransaksiharian2> tmp = new TList<Tbtransaksiharian2>(); 
			try
			{
				// Listeners get the empty list before execution, as in the list methods.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByUraian", tmp));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// The caller's start and pageLength pass through to Fill here as in GetAll.
				Fill(reader, tmp, start , pageLength); 
				
				// count is set only after Fill, so it is written only when execution and Fill
				// succeed.
				count = -1;
				if (reader.NextResult() && reader.Read())
				{
				    count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByUraian", tmp));
			}
			finally
			{
				// The reader is closed before the row count is checked below.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// One row returns that entity, no row returns null, and two or more rows throw
			// DataException.
			if ( tmp.Count == 1 )
			{
				return tmp[0];
			}
			else if ( tmp.Count == 0 )
			{
				return null;
			}
			else
			{
					throw new DataException("Cannot find the unique instance of the class.");
			}
		}

		#endregion
		#region BulkInsert

		/// <summary>
		/// Bulk Inserts many entities using SqlBulkCopy
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List&lt;Tbtransaksiharian2&gt;</param>
		public override void BulkInsert(TransactionManager transactionManager, DBtiketTool.Entities.TList<Tbtransaksiharian2> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// The caller's connection and transaction are reused only when the manager exists and
			// is open; otherwise SqlBulkCopy opens its own connection from the connection string,
			// and the copy runs outside any caller transaction.
			if (transactionManager != null && transactionManager.IsOpen) 
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check table constraints during the copy.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// This path uses the same options as the transactional one, only with its own
				// connection.
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints) ;
			}
			// The timeout is in seconds, so one WriteToServer call may run up to 360 seconds
			// before it fails.
			bulkCopy.BulkCopyTimeout = 360;
			// The destination table name is fixed here and is not taken from the entity.
			bulkCopy.DestinationTableName = "tbtransaksiharian2";
			// The in-memory table's columns mirror the destination's names and types; only uraian
			// is declared non-nullable.
			DataTable dataTable = new DataTable();
			DataColumn dataColumn;
			
			dataColumn = dataTable.Columns.Add("uraian", typeof(System.String));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("tgl", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("P_D", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("P_A", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("P_B", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("KP_D", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("KP_A", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("KP_B", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("ka", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("BSM", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("BSP", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("BSL", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("TBS", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("TBM", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("TBG", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("TGM", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("TJS", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("TJM", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("TMS", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("TMJ", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("TMB", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("TSB", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("TSM", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("TSJ", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("TSS", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("jumlah", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			// Each mapping pairs a source column with the destination column of the same name, so
			// the copy matches columns by name rather than by position.
			bulkCopy.ColumnMappings.Add("uraian", "uraian");
			bulkCopy.ColumnMappings.Add("tgl", "tgl");
			bulkCopy.ColumnMappings.Add("P_D", "P_D");
			bulkCopy.ColumnMappings.Add("P_A", "P_A");
			bulkCopy.ColumnMappings.Add("P_B", "P_B");
			bulkCopy.ColumnMappings.Add("KP_D", "KP_D");
			bulkCopy.ColumnMappings.Add("KP_A", "KP_A");
			bulkCopy.ColumnMappings.Add("KP_B", "KP_B");
			bulkCopy.ColumnMappings.Add("ka", "ka");
			bulkCopy.ColumnMappings.Add("BSM", "BSM");
			bulkCopy.ColumnMappings.Add("BSP", "BSP");
			bulkCopy.ColumnMappings.Add("BSL", "BSL");
			bulkCopy.ColumnMappings.Add("TBS", "TBS");
			bulkCopy.ColumnMappings.Add("TBM", "TBM");
			bulkCopy.ColumnMappings.Add("TBG", "TBG");
			bulkCopy.ColumnMappings.Add("TGM", "TGM");
			bulkCopy.ColumnMappings.Add("TJS", "TJS");
			bulkCopy.ColumnMappings.Add("TJM", "TJM");
			bulkCopy.ColumnMappings.Add("TMS", "TMS");
			bulkCopy.ColumnMappings.Add("TMJ", "TMJ");
			bulkCopy.ColumnMappings.Add("TMB", "TMB");
			bulkCopy.ColumnMappings.Add("TSB", "TSB");
			bulkCopy.ColumnMappings.Add("TSM", "TSM");
			bulkCopy.ColumnMappings.Add("TSJ", "TSJ");
			bulkCopy.ColumnMappings.Add("TSS", "TSS");
			bulkCopy.ColumnMappings.Add("jumlah", "jumlah");
						
			// Only entities in the Added state are copied, and entities in any other state are
			// skipped. An empty list, or one with no Added entities, still calls WriteToServer
			// with an empty table.
			foreach (Tbtransaksiharian2 entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					DataRow dataRow = dataTable.NewRow();
					
					dataRow["uraian"] = entity.Uraian;
					// HasValue chooses between the boxed value and DBNull for each nullable field,
					// so a missing value arrives as NULL.
					dataRow["tgl"] = entity.Tgl.HasValue ? (object)entity.Tgl : System.DBNull.Value;
					dataRow["P_D"] = entity.PD.HasValue ? (object)entity.PD : System.DBNull.Value;
					dataRow["P_A"] = entity.PA.HasValue ? (object)entity.PA : System.DBNull.Value;
					dataRow["P_B"] = entity.PB.HasValue ? (object)entity.PB : System.DBNull.Value;
					dataRow["KP_D"] = entity.KpD.HasValue ? (object)entity.KpD : System.DBNull.Value;
					dataRow["KP_A"] = entity.KpA.HasValue ? (object)entity.KpA : System.DBNull.Value;
					dataRow["KP_B"] = entity.KpB.HasValue ? (object)entity.KpB : System.DBNull.Value;
					dataRow["ka"] = entity.Ka.HasValue ? (object)entity.Ka : System.DBNull.Value;
					dataRow["BSM"] = entity.Bsm.HasValue ? (object)entity.Bsm : System.DBNull.Value;
					dataRow["BSP"] = entity.Bsp.HasValue ? (object)entity.Bsp : System.DBNull.Value;
					dataRow["BSL"] = entity.Bsl.HasValue ? (object)entity.Bsl : System.DBNull.Value;
					dataRow["TBS"] = entity.Tbs.HasValue ? (object)entity.Tbs : System.DBNull.Value;
					dataRow["TBM"] = entity.Tbm.HasValue ? (object)entity.Tbm : System.DBNull.Value;
					dataRow["TBG"] = entity.Tbg.HasValue ? (object)entity.Tbg : System.DBNull.Value;
					dataRow["TGM"] = entity.Tgm.HasValue ? (object)entity.Tgm : System.DBNull.Value;
					dataRow["TJS"] = entity.Tjs.HasValue ? (object)entity.Tjs : System.DBNull.Value;
					dataRow["TJM"] = entity.Tjm.HasValue ? (object)entity.Tjm : System.DBNull.Value;
					dataRow["TMS"] = entity.Tms.HasValue ? (object)entity.Tms : System.DBNull.Value;
					dataRow["TMJ"] = entity.Tmj.HasValue ? (object)entity.Tmj : System.DBNull.Value;
					dataRow["TMB"] = entity.Tmb.HasValue ? (object)entity.Tmb : System.DBNull.Value;
					dataRow["TSB"] = entity.Tsb.HasValue ? (object)entity.Tsb : System.DBNull.Value;
					dataRow["TSM"] = entity.Tsm.HasValue ? (object)entity.Tsm : System.DBNull.Value;
					dataRow["TSJ"] = entity.Tsj.HasValue ? (object)entity.Tsj : System.DBNull.Value;
					dataRow["TSS"] = entity.Tss.HasValue ? (object)entity.Tss : System.DBNull.Value;
					dataRow["jumlah"] = entity.Jumlah.HasValue ? (object)entity.Jumlah : System.DBNull.Value;
					// The row joins the table only after every column is set.
					dataTable.Rows.Add(dataRow);
				}
			}

			try
			{
				// If WriteToServer throws, bulkCopy is still closed and the exception propagates
				// before the loop below, so no entity has its changes accepted.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// The Added check is repeated over the same list, so exactly the entities that were
			// copied are accepted after a successful write.
			foreach (Tbtransaksiharian2 entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}

		#endregion Bulk Insert
		#region Custom Insert Methods
		
		/// <summary>
		/// Inserts a DBtiketTool entity into the datasource using stored procedures.
		/// </summary>		
		/// <remarks>
		/// After inserting into the datasource, the <see cref="Tbtransaksiharian2"/> object having the newly inserted primary key is returned.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Tbtransaksiharian2 entity object which to insert in the datasource</param>
		/// <returns>A boolean indicating if transaction succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Tbtransaksiharian2 entity)
		{

			Database database = new SqlDatabase(_connectionString);
			// Built with the stored-procedure flag like Delete and Update.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tbtransaksiharian2_Insert", _useStoredProcedure);
			
			// Uraian is sent as the key value, and every nullable column sends DBNull when its
			// property has no value.
			database.AddInParameter(commandWrapper, "@Uraian", DbType.AnsiString, entity.Uraian);
			database.AddInParameter(commandWrapper, "@Tgl", DbType.DateTime, entity.Tgl.HasValue ? (object)entity.Tgl : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PD", DbType.Decimal, entity.PD.HasValue ? (object)entity.PD : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PA", DbType.Decimal, entity.PA.HasValue ? (object)entity.PA : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PB", DbType.Decimal, entity.PB.HasValue ? (object)entity.PB : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@KpD", DbType.Decimal, entity.KpD.HasValue ? (object)entity.KpD : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@KpA", DbType.Decimal, entity.KpA.HasValue ? (object)entity.KpA : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@KpB", DbType.Decimal, entity.KpB.HasValue ? (object)entity.KpB : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Ka", DbType.Decimal, entity.Ka.HasValue ? (object)entity.Ka : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bsm", DbType.Decimal, entity.Bsm.HasValue ? (object)entity.Bsm : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bsp", DbType.Decimal, entity.Bsp.HasValue ? (object)entity.Bsp : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bsl", DbType.Decimal, entity.Bsl.HasValue ? (object)entity.Bsl : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tbs", DbType.Decimal, entity.Tbs.HasValue ? (object)entity.Tbs : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tbm", DbType.Decimal, entity.Tbm.HasValue ? (object)entity.Tbm : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tbg", DbType.Decimal, entity.Tbg.HasValue ? (object)entity.Tbg : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tgm", DbType.Decimal, entity.Tgm.HasValue ? (object)entity.Tgm : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tjs", DbType.Decimal, entity.Tjs.HasValue ? (object)entity.Tjs : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tjm", DbType.Decimal, entity.Tjm.HasValue ? (object)entity.Tjm : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tms", DbType.Decimal, entity.Tms.HasValue ? (object)entity.Tms : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tmj", DbType.Decimal, entity.Tmj.HasValue ? (object)entity.Tmj : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tmb", DbType.Decimal, entity.Tmb.HasValue ? (object)entity.Tmb : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tsb", DbType.Decimal, entity.Tsb.HasValue ? (object)entity.Tsb : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tsm", DbType.Decimal, entity.Tsm.HasValue ? (object)entity.Tsm : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tsj", DbType.Decimal, entity.Tsj.HasValue ? (object)entity.Tsj : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tss", DbType.Decimal, entity.Tss.HasValue ? (object)entity.Tss : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, entity.Jumlah.HasValue ? (object)entity.Jumlah : System.DBNull.Value);
			
			int results = 0; 
			// Listeners get the entity along with the command before it runs.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// OriginalUraian is set to the key just written, so a later Update sends it as
			// @OriginalUraian.
			entity.OriginalUraian = entity.Uraian;
			
			// AcceptChanges runs whatever the affected row count, and before OnDataRequested, so
			// listeners see an entity that is already accepted.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// True when one or more rows were affected and false for 0; Insert does not touch
			// entity tracking.
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// Updates an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">DBtiketTool.Entities.Tbtransaksiharian2 entity object to update in the datasource.</param>
		/// <returns>
		/// Returns a boolean value indicating if one row or more are affected.
		/// </returns>
		/// <remarks>Update based on the primary key(s).</remarks>
		public override bool Update(TransactionManager transactionManager, Tbtransaksiharian2 entity)
		{
		
			Database database = new SqlDatabase(_connectionString);
			// Built the same way as the Insert command, with one extra key parameter.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tbtransaksiharian2_Update", _useStoredProcedure);
			
			// Both the current key and OriginalUraian are sent, and the nullable columns send
			// DBNull when empty.
			database.AddInParameter(commandWrapper, "@Uraian", DbType.AnsiString, entity.Uraian);
			database.AddInParameter(commandWrapper, "@OriginalUraian", DbType.AnsiString, entity.OriginalUraian);
			database.AddInParameter(commandWrapper, "@Tgl", DbType.DateTime, entity.Tgl.HasValue ? (object)entity.Tgl : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PD", DbType.Decimal, entity.PD.HasValue ? (object)entity.PD : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PA", DbType.Decimal, entity.PA.HasValue ? (object)entity.PA : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PB", DbType.Decimal, entity.PB.HasValue ? (object)entity.PB : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@KpD", DbType.Decimal, entity.KpD.HasValue ? (object)entity.KpD : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@KpA", DbType.Decimal, entity.KpA.HasValue ? (object)entity.KpA : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@KpB", DbType.Decimal, entity.KpB.HasValue ? (object)entity.KpB : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Ka", DbType.Decimal, entity.Ka.HasValue ? (object)entity.Ka : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bsm", DbType.Decimal, entity.Bsm.HasValue ? (object)entity.Bsm : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bsp", DbType.Decimal, entity.Bsp.HasValue ? (object)entity.Bsp : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bsl", DbType.Decimal, entity.Bsl.HasValue ? (object)entity.Bsl : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tbs", DbType.Decimal, entity.Tbs.HasValue ? (object)entity.Tbs : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tbm", DbType.Decimal, entity.Tbm.HasValue ? (object)entity.Tbm : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tbg", DbType.Decimal, entity.Tbg.HasValue ? (object)entity.Tbg : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tgm", DbType.Decimal, entity.Tgm.HasValue ? (object)entity.Tgm : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tjs", DbType.Decimal, entity.Tjs.HasValue ? (object)entity.Tjs : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tjm", DbType.Decimal, entity.Tjm.HasValue ? (object)entity.Tjm : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tms", DbType.Decimal, entity.Tms.HasValue ? (object)entity.Tms : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tmj", DbType.Decimal, entity.Tmj.HasValue ? (object)entity.Tmj : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tmb", DbType.Decimal, entity.Tmb.HasValue ? (object)entity.Tmb : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tsb", DbType.Decimal, entity.Tsb.HasValue ? (object)entity.Tsb : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tsm", DbType.Decimal, entity.Tsm.HasValue ? (object)entity.Tsm : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tsj", DbType.Decimal, entity.Tsj.HasValue ? (object)entity.Tsj : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tss", DbType.Decimal, entity.Tss.HasValue ? (object)entity.Tss : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, entity.Jumlah.HasValue ? (object)entity.Jumlah : System.DBNull.Value);
						
			int results = 0;
			// The event fires before execution with the entity still holding its unaccepted
			// changes.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// If we are tracking entities, we need to stop it since it has changed in the datasouce.
			if (DataRepository.Provider.EnableEntityTracking) EntityManager.StopTracking(entity.EntityTrackingKey);
			

			// After the command runs, OriginalUraian takes the current key so the next Update
			// sends that key. This and AcceptChanges happen even when no row was affected.
			entity.OriginalUraian = entity.Uraian;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity)); 
			// True for any nonzero count, and false when no row matched.
			return Convert.ToBoolean(results);
		}
		#endregion
	} // end class
} // end namespace
