/*
 * Reads and writes TbJualTiketPesawat rows in SQL Server through the Enterprise Library
 * SqlDatabase wrapper. Each public method builds a new SqlDatabase from the stored connection
 * string and asks StoredProcedureProvider for a command named after a dbo.TBJualTiketPesawat_*
 * procedure. It then binds parameters and runs the command either through the caller's
 * TransactionManager or directly on the database when none is given. Reads follow one pattern:
 * raise OnDataRequesting, open a reader, Fill a TList, take a total from an optional second result
 * set, raise OnDataRequested, and close the reader in a finally block. Writes copy entity values
 * into parameters or a DataTable, then call AcceptChanges on the entity. The parameterless
 * constructor leaves the connection string and stored-procedure flag unset, so both must be
 * assigned before any data call.
 */
#region using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.SqlClient;
using DBtiketTool.Data.Bases;
#endregion

namespace DBtiketTool.Data.SqlClient
{	
	///<summary>
	/// This class is the SQL Server implementation of the data access logic for the <see cref="TbJualTiketPesawat"/> entity.
	/// </summary>
	public abstract class SqlTbJualTiketPesawatProviderBase : TbJualTiketPesawatProviderBase
	{		
		#region Private Members
		/// <summary>
		/// Passed to a new SqlDatabase by every method, and handed to SqlBulkCopy by BulkInsert
		/// when no open transaction is supplied. It stays null until it is set through the
		/// constructor or the ConnectionString property.
		/// </summary>
		private string _connectionString;
		/// <summary>
		/// Passed to StoredProcedureProvider.GetCommandWrapper by every method except the
		/// filter-collection Find, choosing between calling the named stored procedure and using
		/// SQL text. GetPaged checks the resulting CommandType to decide whether to rename the page
		/// index.
		/// </summary>
		private bool _useStoredProcedure;
		/// <summary>
		/// Only stored and returned through ProviderInvariantName; no data method in this class
		/// reads it.
		/// </summary>
		private string _providerInvariantName;
		#endregion
		
		#region Constructors
		/// <summary>
		///		Constructs the object.
		/// </summary>
		public SqlTbJualTiketPesawatProviderBase()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlDatabase"/> class with a connection string.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">Flag indicates whether to use Stored Procedure or Dynamic SQL. </param>
		/// <param name="providerInvariantName"></param>
		public SqlTbJualTiketPesawatProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			// All three values are kept as given, without any checks.
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion Constructors
		
		#region Properties
		/// <summary>
		/// Gets or sets the ConnectionString
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Read afresh on every call, so a new value applies to the next operation without
			// rebuilding the provider.
			set { _connectionString = value; }
		}

		/// <summary>
		/// Gets or sets the UseStoredProcedure.
		/// </summary>
		/// <value>The use stored procedure.</value>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			// Also read on every call; flipping it switches later commands between procedure calls
			// and text without other changes.
			set { _useStoredProcedure = value; }
		}

		/// <summary>
		/// The current providers invariant name, that is the provider is registered as in the DbProviderFactories.
		/// </summary>
		public string ProviderInvariantName
		{
			get
			{
				return _providerInvariantName;
			}
			set 
			{
				_providerInvariantName = value;
			}
		}
		#endregion Properties

		#region Methods

		#region Delete Methods
		/// <summary>
		///		Deletes a row from the DataSource. 
		/// </summary>
		/// <remarks>
		///		Deletes based on a primary key(s).  
		/// </remarks>
		/// <param name="_noBooking">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _noBooking)
		{
			// A new SqlDatabase per call means no connection or command object is shared between
			// calls. The instance builds and binds the command even when the statement later runs
			// through the transaction manager.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
		    DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketPesawat_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoBooking", DbType.AnsiString, _noBooking);
			// OnDataRequesting fires before the statement runs, so handlers see the fully bound
			// command. OnDataRequested fires only after execution and the tracking step both
			// complete without an exception.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));			
			int results = 0;
			string entityKey;

			// A non-null transaction manager routes execution through it; otherwise the command
			// runs directly on the SqlDatabase built above. Every read and write in this class
			// uses the same branch.
			if( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper );
			}
			else
			{ 		
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// stop tracking the TbJualTiketPesawatKey object
			if( DataRepository.Provider.EnableEntityTracking )
			{
				entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbJualTiketPesawat), _noBooking);
				EntityManager.StopTracking(entityKey);
			}//end if tracking enabled
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));			  
			
			// Zero affected rows returns false. Any other count, including a negative one,
			// converts to true; for example, 1 gives true.
			if (results == 0)
			{
				return false;
			}
			else
			{
				commandWrapper = null;
				return System.Convert.ToBoolean(results);
			}	
		}
		#endregion
		
		#region Find Methods
	
		#region Find
		/// <summary>
		///    Finds rows in the DataSource.
		/// </summary>
		/// <param name="whereClause">Query params that are part of the WHERE clause.</param>
		/// <param name="start">The sequence number of the first record to retrieve.</param>
		/// <param name="pageLength">Number of <see cref="TbJualTiketPesawat"/> to fetch.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>An <see cref="TList&lt;TbJualTiketPesawat&gt;"/> class.</returns>
		/// <remarks>
		/// <para>
		///     The <see cref="TList&lt;TbJualTiketPesawat&gt;"/> class is strongly typed collections interface
		///     that provide additional functionality for TbJualTiketPesawats beyond an interface like
		///     IEnumerable.
		/// </para> 
		/// </remarks>
		public override TList<TbJualTiketPesawat> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// count starts at -1, so callers get -1 whenever no total is read, including on the
			// early return below.
			count = -1;
			// A whereClause containing a semicolon yields an empty list without running anything.
			// A null whereClause throws NullReferenceException here.
			if (whereClause.IndexOf(";") > -1) return new TList<TbJualTiketPesawat>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketPesawat_Find", _useStoredProcedure);
			bool searchUsingOR = false;
			
			// Detection is case-sensitive and needs a space on each side. "a=1 OR b=2" sets the
			// flag, but "a=1 or b=2" does not, and a match at index 0 is not counted.
			if( whereClause.IndexOf(" OR ") > 0 )
				searchUsingOR = true;
	
			// The flag is the only way the command learns that operands were joined by OR, because
			// the loop below splits on AND and OR alike and discards the connectors.
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			// Every searchable column starts as DBNull, so columns the clause does not mention
			// stay null when the command runs. The loop below overwrites only the ones it names.
			database.AddInParameter(commandWrapper, "@NoBooking", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Rt", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Rw", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Dusun", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Desa", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@KodePesawat", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@TglBerangkat", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jam", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@BerangkatDari", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@JamDari", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Rombongan", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@GrandTotal", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Sisa", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tgltrans", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kodeagen", DbType.AnsiString, DBNull.Value);

			// replace all instances of AND to | so it doesn't conflict with 
			// the AND in the operands for BETWEEN
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");

			// remove the space between the operator and the value. We will explicitly
			// set the space when we add the parameter
			string[] operands = whereClause.ToLower().Split('|');
			// Stripped from the start of each value after the column name is removed, so
			// "nobooking=x" and "nobooking = x" both reduce to x.
			char[] splitter = {'='};
			// Trimmed from both ends of the value, which removes the single quotes around literals
			// such as 'x'.
			char[] splitter2 = {'\''};

			// Example: "NoBooking = 'AB12' AND Desa='Q7'" becomes the operands "nobooking =
			// 'ab12'" and "desa='q7'". Removing the 9-character name from the first leaves " =
			// 'ab12'", which trims to "= 'ab12'", loses the '=', and ends as ab12. Values come out
			// lowercased because the whole clause was lowered before splitting.
			foreach (string operand in operands)
			{			
				// Each test accepts the column name followed by a space or an equals sign. A
				// longer name sharing a prefix, such as jam_dari against jam, therefore falls
				// through to its own branch. The number passed to Remove is always the length of
				// the lowercase name being tested.
				if (operand.Trim().StartsWith("nobooking ") || operand.Trim().StartsWith("nobooking="))
				{
					// When a column appears twice in the clause, the later operand's value
					// replaces the earlier one.
					database.SetParameterValue(commandWrapper, "@NoBooking", operand.Trim().Remove(0,9).Trim().TrimStart(splitter).Trim().Trim(splitter2)); 
				}
					
				else if (operand.Trim().StartsWith("rt ") || operand.Trim().StartsWith("rt="))
				{
					database.SetParameterValue(commandWrapper, "@Rt", operand.Trim().Remove(0,2).Trim().TrimStart(splitter).Trim().Trim(splitter2)); 
				}
					
				else if (operand.Trim().StartsWith("rw ") || operand.Trim().StartsWith("rw="))
				{
					database.SetParameterValue(commandWrapper, "@Rw", operand.Trim().Remove(0,2).Trim().TrimStart(splitter).Trim().Trim(splitter2)); 
				}
					
				else if (operand.Trim().StartsWith("dusun ") || operand.Trim().StartsWith("dusun="))
				{
					database.SetParameterValue(commandWrapper, "@Dusun", operand.Trim().Remove(0,5).Trim().TrimStart(splitter).Trim().Trim(splitter2)); 
				}
					
				else if (operand.Trim().StartsWith("desa ") || operand.Trim().StartsWith("desa="))
				{
					database.SetParameterValue(commandWrapper, "@Desa", operand.Trim().Remove(0,4).Trim().TrimStart(splitter).Trim().Trim(splitter2)); 
				}
					
				else if (operand.Trim().StartsWith("kodepesawat ") || operand.Trim().StartsWith("kodepesawat="))
				{
					database.SetParameterValue(commandWrapper, "@KodePesawat", operand.Trim().Remove(0,11).Trim().TrimStart(splitter).Trim().Trim(splitter2)); 
				}
					
				else if (operand.Trim().StartsWith("perusahaan ") || operand.Trim().StartsWith("perusahaan="))
				{
					database.SetParameterValue(commandWrapper, "@Perusahaan", operand.Trim().Remove(0,10).Trim().TrimStart(splitter).Trim().Trim(splitter2)); 
				}
					
				else if (operand.Trim().StartsWith("tgl_berangkat ") || operand.Trim().StartsWith("tgl_berangkat="))
				{
					// Matching uses the underscored database column name tgl_berangkat, not the
					// parameter name. The text after it is handed to SetParameterValue as a string
					// even though the parameter is typed DateTime.
					database.SetParameterValue(commandWrapper, "@TglBerangkat", operand.Trim().Remove(0,13).Trim().TrimStart(splitter).Trim().Trim(splitter2)); 
				}
					
				else if (operand.Trim().StartsWith("jam ") || operand.Trim().StartsWith("jam="))
				{
					database.SetParameterValue(commandWrapper, "@Jam", operand.Trim().Remove(0,3).Trim().TrimStart(splitter).Trim().Trim(splitter2)); 
				}
					
				else if (operand.Trim().StartsWith("berangkat_dari ") || operand.Trim().StartsWith("berangkat_dari="))
				{
					database.SetParameterValue(commandWrapper, "@BerangkatDari", operand.Trim().Remove(0,14).Trim().TrimStart(splitter).Trim().Trim(splitter2)); 
				}
					
				else if (operand.Trim().StartsWith("tanggal ") || operand.Trim().StartsWith("tanggal="))
				{
					database.SetParameterValue(commandWrapper, "@Tanggal", operand.Trim().Remove(0,7).Trim().TrimStart(splitter).Trim().Trim(splitter2)); 
				}
					
				else if (operand.Trim().StartsWith("jam_dari ") || operand.Trim().StartsWith("jam_dari="))
				{
					database.SetParameterValue(commandWrapper, "@JamDari", operand.Trim().Remove(0,8).Trim().TrimStart(splitter).Trim().Trim(splitter2)); 
				}
					
				else if (operand.Trim().StartsWith("rombongan ") || operand.Trim().StartsWith("rombongan="))
				{
					database.SetParameterValue(commandWrapper, "@Rombongan", operand.Trim().Remove(0,9).Trim().TrimStart(splitter).Trim().Trim(splitter2)); 
				}
					
				else if (operand.Trim().StartsWith("grand_total ") || operand.Trim().StartsWith("grand_total="))
				{
					database.SetParameterValue(commandWrapper, "@GrandTotal", operand.Trim().Remove(0,11).Trim().TrimStart(splitter).Trim().Trim(splitter2)); 
				}
					
				else if (operand.Trim().StartsWith("diskon ") || operand.Trim().StartsWith("diskon="))
				{
					database.SetParameterValue(commandWrapper, "@Diskon", operand.Trim().Remove(0,6).Trim().TrimStart(splitter).Trim().Trim(splitter2)); 
				}
					
				else if (operand.Trim().StartsWith("jumlah ") || operand.Trim().StartsWith("jumlah="))
				{
					database.SetParameterValue(commandWrapper, "@Jumlah", operand.Trim().Remove(0,6).Trim().TrimStart(splitter).Trim().Trim(splitter2)); 
				}
					
				else if (operand.Trim().StartsWith("bayar ") || operand.Trim().StartsWith("bayar="))
				{
					database.SetParameterValue(commandWrapper, "@Bayar", operand.Trim().Remove(0,5).Trim().TrimStart(splitter).Trim().Trim(splitter2)); 
				}
					
				else if (operand.Trim().StartsWith("sisa ") || operand.Trim().StartsWith("sisa="))
				{
					database.SetParameterValue(commandWrapper, "@Sisa", operand.Trim().Remove(0,4).Trim().TrimStart(splitter).Trim().Trim(splitter2)); 
				}
					
				else if (operand.Trim().StartsWith("tgltrans ") || operand.Trim().StartsWith("tgltrans="))
				{
					database.SetParameterValue(commandWrapper, "@Tgltrans", operand.Trim().Remove(0,8).Trim().TrimStart(splitter).Trim().Trim(splitter2)); 
				}
					
				else if (operand.Trim().StartsWith("kodeagen ") || operand.Trim().StartsWith("kodeagen="))
				{
					database.SetParameterValue(commandWrapper, "@Kodeagen", operand.Trim().Remove(0,8).Trim().TrimStart(splitter).Trim().Trim(splitter2)); 
				}
					
				else throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + operand);		
			}

			IDataReader reader = null;
			TList<TbJualTiketPesawat> tmp = new TList<TbJualTiketPesawat>();
			
			try
			{				    
				// tmp goes into the event args before it is filled, so requesting handlers see an
				// empty list and requested handlers see the filled one.
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));	
				
				if( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// The Find command carries no paging parameters, so start and pageLength are
				// applied only here, by Fill, as the rows are read.
				Fill(reader, tmp, start, pageLength);
				
				// A second result set, when the command returns one, supplies the total in its
				// first column. Otherwise count stays -1.
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));				
			}					
			finally
			{				
				// Closing in finally releases the reader even when execution, Fill or a handler
				// throws. OnDataRequested is skipped in that case.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
	
			return tmp;
		}

		/// <summary>
		///		Finds rows in the DataSource using dynamic SQL.
		/// </summary>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> that encapsulates what to put in the "Where" clause.</param>
		/// <param name="orderBy">The sort expression.</param>
		/// <param name="start">The sequence number of the first record to retrieve.</param>
		/// <param name="pageLength">Number of <see cref="TbJualTiketPesawat"/> to fetch.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns></returns>
		public override TList<TbJualTiketPesawat> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength , out int count)
		{
			// A null filter collection becomes an empty one, so the command is built with no
			// filter parameters.
			SqlFilterParameterCollection parms = null;

			if (parameters == null) 
				parms = new SqlFilterParameterCollection();
			else 
				parms = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
            // Unlike the other methods, this passes the column enum type, the filters, the sort
            // order and the paging values to the command builder, and does not pass
            // _useStoredProcedure.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketPesawat_Find_Dynamic", typeof(TbJualTiketPesawatColumn), parms, orderBy, start, pageLength);

			// Each filter's name, type and value are bound after the command is built from the
			// same collection, so the two must stay in step.
			for (int i = 0; i < parms.Count; i++)
			{
				SqlFilterParameter parameter = parms[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<TbJualTiketPesawat> tmp = new TList<TbJualTiketPesawat>();
			IDataReader reader = null;
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));	
				
				if( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Every returned row is read here because the paging values already went to the
				// command builder. count falls back to the number read (7 rows gives 7) unless a
				// second result set supplies a total.
				Fill(reader, tmp, 0, Int32.MaxValue);
				count = tmp.Count;
				
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));		
			}					
			finally
			{				
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return tmp;
		}
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		///	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="start">The sequence number of the first record to retrieve.</param>
		/// <param name="pageLength">Number of <see cref="TbJualTiketPesawat"/> to fetch.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList&lt;TbJualTiketPesawat&gt;"/> class.</returns>
		public override TList<TbJualTiketPesawat> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            // The list command takes no parameters; start and pageLength reach only Fill.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketPesawat_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TbJualTiketPesawat> tmp = new TList<TbJualTiketPesawat>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				
				if( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmp, start, pageLength);
				// Assigned after Fill, so count is -1 unless the second result set has a row.
				count = -1;
				
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));		
			}					
			finally
			{				
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
	
			return tmp;
		}

		
		/// <summary>
		/// 	Gets a page of rows from the DataSource.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the selection.</param>
		/// <param name="orderBy">Specifies the sort order.</param>
		/// <param name="pageLength">Number of rows per page.</param>
		/// <param name="start">The sequence number of the first record to retrieve.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList&lt;TbJualTiketPesawat&gt;"/> class.</returns>
		public override TList<TbJualTiketPesawat> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketPesawat_GetPaged", _useStoredProcedure);

			// create a unique page index name in cases where dynamic SQL is used
			if ((commandWrapper.CommandType == CommandType.Text) && (commandWrapper.CommandText != null))
			{
				// The "N" format gives 32 hex digits without hyphens, and the first 8 are appended
				// to every occurrence of the page index name. Two calls therefore produce
				// different names. Only text commands are changed; a stored procedure call keeps
				// its name.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}

			// whereClause and orderBy are bound as Unicode strings and passed through unparsed,
			// unlike the string Find, which splits its clause into per-column parameters.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is sent as @PageIndex and pageLength as @PageSize, so paging is handed to the
			// command rather than to Fill.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<TbJualTiketPesawat> tmp = new TList<TbJualTiketPesawat>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmp));	
				
				if( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill takes every returned row because the paging values went to the command.
				// count defaults to the rows on this page until the second result set replaces it.
				Fill(reader, tmp, 0, int.MaxValue);
				count = tmp.Count;
				
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmp));						
			}					
			catch(Exception)
			{
				//  This would most likely be caused by a COUNT(*) column name conflict
				//  caused by a custom select stored procedure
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
		///	Gets rows from the datasource based on the KodePesawat index.
		/// </summary>
		/// <param name="start">The sequence number of the first record to retrieve.</param>
		/// <param name="pageLength">Number of <see cref="TbJualTiketPesawat"/> to fetch.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>An <see cref="TList&lt;TbJualTiketPesawat&gt;"/> instance.</returns>
		public override TList<TbJualTiketPesawat> GetByKodePesawat(TransactionManager transactionManager, string _kodePesawat, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketPesawat_GetByKodePesawat", _useStoredProcedure);
			// Only @KodePesawat is bound; start and pageLength are applied by Fill, not sent to
			// the command.
			database.AddInParameter(commandWrapper, "@KodePesawat", DbType.AnsiString, _kodePesawat);
			IDataReader reader = null;
			TList<TbJualTiketPesawat> tmp = new TList<TbJualTiketPesawat>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByKodePesawat", tmp));
				
				if( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmp, start, pageLength);
				count = -1;
				
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByKodePesawat", tmp));		
			}					
			finally
			{				
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
	
			return tmp;
		}
		
		#endregion Get By Index Functions
		
		#region GetByNoBooking
		/// <summary>
		/// 	Retrieves a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="start">The sequence number of the first record to retrieve.</param>
		/// <param name="pageLength">Number of <see cref="TbJualTiketPesawat"/> to fetch.</param>
		/// <param name="_noBooking">This A Primary Key parameter. </param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>An instance of the <see cref="TbJualTiketPesawat"/> class.</returns>
		public override TbJualTiketPesawat GetByNoBooking(TransactionManager transactionManager, string _noBooking, int start, int pageLength, out int count)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketPesawat_GetByNoBooking", _useStoredProcedure);
			// The booking number is the only parameter, and start and pageLength still go to Fill
			// below.
			database.AddInParameter(commandWrapper, "@NoBooking", DbType.AnsiString, _noBooking);
			IDataReader reader = null;
			TList<TbJualTiketPesawat> tmp = new TList<TbJualTiketPesawat>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNoBooking", tmp));
				
				if( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmp, start, pageLength);
				count = -1;
				
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNoBooking", tmp));		
			}					
			finally
			{				
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
	
			// One row returns the entity, none returns null, and more than one throws
			// DataException. The count is checked after the reader has been closed.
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
		#endregion GetByNoBooking
		
		#endregion
		
		#region BulkInsert
		/// <summary>
		/// Bulk Insert all entities.
		/// </summary>
		/// <param name="entities">The entities to insert.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbJualTiketPesawat> entities) 	
		{
			SqlBulkCopy bulkCopy = null;

			// An open transaction manager supplies both the connection and the transaction, so the
			// copy is part of that transaction. A missing or closed one makes SqlBulkCopy open its
			// own connection from the connection string.
			if( transactionManager != null && transactionManager.IsOpen )
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as	SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign key constraints
				// during the copy, which SqlBulkCopy otherwise skips.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else 
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
				
			// Set bulk copy timeout to 360 seconds (6 minutes) 
			bulkCopy.BulkCopyTimeout = 360 ; 
			// The mappings below pair each DataTable column with the same-named column of this
			// table.
			bulkCopy.DestinationTableName = "TBJualTiketPesawat";
			
			DataTable table = new DataTable();
				
			// NoBooking is the only column that rejects DBNull; it is the key that Delete and
			// GetByNoBooking look rows up by.
			DataColumn colNoBooking = table.Columns.Add("NoBooking", typeof(String));
			colNoBooking.AllowDBNull = false;
			DataColumn colRt = table.Columns.Add("RT", typeof(String));
			colRt.AllowDBNull = true;
			DataColumn colRw = table.Columns.Add("RW", typeof(String));
			colRw.AllowDBNull = true;
			DataColumn colDusun = table.Columns.Add("Dusun", typeof(String));
			colDusun.AllowDBNull = true;
			DataColumn colDesa = table.Columns.Add("Desa", typeof(String));
			colDesa.AllowDBNull = true;
			DataColumn colKodePesawat = table.Columns.Add("KodePesawat", typeof(String));
			colKodePesawat.AllowDBNull = true;
			DataColumn colPerusahaan = table.Columns.Add("Perusahaan", typeof(String));
			colPerusahaan.AllowDBNull = true;
			DataColumn colTglBerangkat = table.Columns.Add("Tgl_Berangkat", typeof(DateTime));
			colTglBerangkat.AllowDBNull = true;
			DataColumn colJam = table.Columns.Add("Jam", typeof(DateTime));
			colJam.AllowDBNull = true;
			DataColumn colBerangkatDari = table.Columns.Add("Berangkat_dari", typeof(String));
			colBerangkatDari.AllowDBNull = true;
			DataColumn colTanggal = table.Columns.Add("Tanggal", typeof(DateTime));
			colTanggal.AllowDBNull = true;
			DataColumn colJamDari = table.Columns.Add("Jam_dari", typeof(DateTime));
			colJamDari.AllowDBNull = true;
			DataColumn colRombongan = table.Columns.Add("Rombongan", typeof(String));
			colRombongan.AllowDBNull = true;
			DataColumn colGrandTotal = table.Columns.Add("Grand_Total", typeof(Decimal));
			colGrandTotal.AllowDBNull = true;
			DataColumn colDiskon = table.Columns.Add("Diskon", typeof(Decimal));
			colDiskon.AllowDBNull = true;
			DataColumn colJumlah = table.Columns.Add("Jumlah", typeof(Decimal));
			colJumlah.AllowDBNull = true;
			DataColumn colBayar = table.Columns.Add("Bayar", typeof(Decimal));
			colBayar.AllowDBNull = true;
			DataColumn colSisa = table.Columns.Add("Sisa", typeof(Decimal));
			colSisa.AllowDBNull = true;
			DataColumn colTgltrans = table.Columns.Add("tgltrans", typeof(DateTime));
			colTgltrans.AllowDBNull = true;
			DataColumn colKodeagen = table.Columns.Add("Kodeagen", typeof(String));
			colKodeagen.AllowDBNull = true;

			// Create Column Mapping
			bulkCopy.ColumnMappings.Add("NoBooking","NoBooking");
			bulkCopy.ColumnMappings.Add("RT","RT");
			bulkCopy.ColumnMappings.Add("RW","RW");
			bulkCopy.ColumnMappings.Add("Dusun","Dusun");
			bulkCopy.ColumnMappings.Add("Desa","Desa");
			bulkCopy.ColumnMappings.Add("KodePesawat","KodePesawat");
			bulkCopy.ColumnMappings.Add("Perusahaan","Perusahaan");
			bulkCopy.ColumnMappings.Add("Tgl_Berangkat","Tgl_Berangkat");
			bulkCopy.ColumnMappings.Add("Jam","Jam");
			bulkCopy.ColumnMappings.Add("Berangkat_dari","Berangkat_dari");
			bulkCopy.ColumnMappings.Add("Tanggal","Tanggal");
			bulkCopy.ColumnMappings.Add("Jam_dari","Jam_dari");
			bulkCopy.ColumnMappings.Add("Rombongan","Rombongan");
			bulkCopy.ColumnMappings.Add("Grand_Total","Grand_Total");
			bulkCopy.ColumnMappings.Add("Diskon","Diskon");
			bulkCopy.ColumnMappings.Add("Jumlah","Jumlah");
			bulkCopy.ColumnMappings.Add("Bayar","Bayar");
			bulkCopy.ColumnMappings.Add("Sisa","Sisa");
			bulkCopy.ColumnMappings.Add("tgltrans","tgltrans");
			bulkCopy.ColumnMappings.Add("Kodeagen","Kodeagen");

			// Fill Temp Table
			foreach(TbJualTiketPesawat entity in entities )
			{
				// Only entities in the Added state become rows. Entities in any other state are
				// skipped here and again when changes are accepted.
				if(entity.EntityState != EntityState.Added )
				{
					continue;
				}

				DataRow row = table.NewRow();

				row["NoBooking"] = entity.NoBooking;
				row["RT"] = entity.Rt;
				row["RW"] = entity.Rw;
				row["Dusun"] = entity.Dusun;
				row["Desa"] = entity.Desa;
				row["KodePesawat"] = entity.KodePesawat;
				row["Perusahaan"] = entity.Perusahaan;
				// Nullable values are boxed when present and replaced with DBNull when empty, the
				// form a DataRow uses for a missing value. String properties below are assigned as
				// they are.
				row["Tgl_Berangkat"] = entity.TglBerangkat.HasValue ? (object)entity.TglBerangkat : System.DBNull.Value;
 
				row["Jam"] = entity.Jam.HasValue ? (object)entity.Jam : System.DBNull.Value;
 
				row["Berangkat_dari"] = entity.BerangkatDari;
				row["Tanggal"] = entity.Tanggal.HasValue ? (object)entity.Tanggal : System.DBNull.Value;
 
				row["Jam_dari"] = entity.JamDari.HasValue ? (object)entity.JamDari : System.DBNull.Value;
 
				row["Rombongan"] = entity.Rombongan;
				row["Grand_Total"] = entity.GrandTotal.HasValue ? (object)entity.GrandTotal : System.DBNull.Value;
 
				row["Diskon"] = entity.Diskon.HasValue ? (object)entity.Diskon : System.DBNull.Value;
 
				row["Jumlah"] = entity.Jumlah.HasValue ? (object)entity.Jumlah : System.DBNull.Value;
 
				row["Bayar"] = entity.Bayar.HasValue ? (object)entity.Bayar : System.DBNull.Value;
 
				row["Sisa"] = entity.Sisa.HasValue ? (object)entity.Sisa : System.DBNull.Value;
 
				row["tgltrans"] = entity.Tgltrans.HasValue ? (object)entity.Tgltrans : System.DBNull.Value;
 
				row["Kodeagen"] = entity.Kodeagen;

				table.Rows.Add(row);
			}
			
			// Perform Bulk Import
			try
			{
				// All rows go in one WriteToServer call. If it throws, finally closes the copier
				// and the exception skips the AcceptChanges loop, leaving the entities in the
				// Added state.
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}

			// Commit all 'changes'
			foreach(TbJualTiketPesawat entity in entities )
			{
				if(entity.EntityState != EntityState.Added )
				{
					continue;
				}

				// Runs only after a successful copy, with the same Added filter, so exactly the
				// entities that became rows accept their changes.
				entity.AcceptChanges();
			}
		}   //end method
		#endregion
		
		#region Insert Methods
	
		/// <summary>
		///    Saves a row to the DataSource using a transaction. 
		/// </summary>
		/// <param name="entity">The <see cref="TbJualTiketPesawatBase"/> instance.</param>
		/// <remarks>After saving to the datasource, the PK values are configured with the values from the datasource.</remarks>
		/// <returns>A boolean indicating success or failure.</returns>
		public override bool Insert(TransactionManager transactionManager, TbJualTiketPesawat entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketPesawat_Insert", _useStoredProcedure);
			// Nullable dates and decimals below are sent as DBNull when empty; string properties
			// are passed as they are.
			database.AddInParameter(commandWrapper, "@NoBooking", DbType.AnsiString, entity.NoBooking);
			database.AddInParameter(commandWrapper, "@Rt", DbType.AnsiString, entity.Rt);
			database.AddInParameter(commandWrapper, "@Rw", DbType.AnsiString, entity.Rw);
			database.AddInParameter(commandWrapper, "@Dusun", DbType.AnsiString, entity.Dusun);
			database.AddInParameter(commandWrapper, "@Desa", DbType.AnsiString, entity.Desa);
			database.AddInParameter(commandWrapper, "@KodePesawat", DbType.AnsiString, entity.KodePesawat);
			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, entity.Perusahaan);
			database.AddInParameter(commandWrapper, "@TglBerangkat", DbType.DateTime, entity.TglBerangkat.HasValue ? (object)entity.TglBerangkat : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jam", DbType.DateTime, entity.Jam.HasValue ? (object)entity.Jam : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@BerangkatDari", DbType.AnsiString, entity.BerangkatDari);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal.HasValue ? (object)entity.Tanggal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@JamDari", DbType.DateTime, entity.JamDari.HasValue ? (object)entity.JamDari : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Rombongan", DbType.AnsiString, entity.Rombongan);
			database.AddInParameter(commandWrapper, "@GrandTotal", DbType.Decimal, entity.GrandTotal.HasValue ? (object)entity.GrandTotal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, entity.Diskon.HasValue ? (object)entity.Diskon : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, entity.Jumlah.HasValue ? (object)entity.Jumlah : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, entity.Bayar.HasValue ? (object)entity.Bayar : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Sisa", DbType.Decimal, entity.Sisa.HasValue ? (object)entity.Sisa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tgltrans", DbType.DateTime, entity.Tgltrans.HasValue ? (object)entity.Tgltrans : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kodeagen", DbType.AnsiString, entity.Kodeagen);
			int results = 0;
			
			// The entity itself goes into the event args, so handlers can inspect the values being
			// saved.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else 
			{	
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Recording the saved booking number as the original lets a later Update send it as
			// @OriginalNoBooking, even if NoBooking is changed afterwards.
			entity.OriginalNoBooking = entity.NoBooking;
			// Changes are accepted whatever the affected-row count, so an insert that touched 0
			// rows still calls AcceptChanges while returning false. An exception during execution
			// skips this line.
			entity.AcceptChanges();			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
	
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///    Updates an existing row in the DataSource using a transaction. 
		/// </summary>
		/// <param name="entity">The <see cref="TbJualTiketPesawatBase"/> instance.</param>
		/// <returns>A boolean indicating success or failure.</returns>
		public override bool Update(TransactionManager transactionManager, TbJualTiketPesawat entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketPesawat_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoBooking", DbType.AnsiString, entity.NoBooking);
			// Both the current and the original booking number are sent, so the command receives
			// the value the row was saved under alongside the new one.
			database.AddInParameter(commandWrapper, "@OriginalNoBooking", DbType.AnsiString, entity.OriginalNoBooking);
			database.AddInParameter(commandWrapper, "@Rt", DbType.AnsiString, entity.Rt);
			database.AddInParameter(commandWrapper, "@Rw", DbType.AnsiString, entity.Rw);
			database.AddInParameter(commandWrapper, "@Dusun", DbType.AnsiString, entity.Dusun);
			database.AddInParameter(commandWrapper, "@Desa", DbType.AnsiString, entity.Desa);
			database.AddInParameter(commandWrapper, "@KodePesawat", DbType.AnsiString, entity.KodePesawat);
			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, entity.Perusahaan);
			database.AddInParameter(commandWrapper, "@TglBerangkat", DbType.DateTime, entity.TglBerangkat.HasValue ? (object)entity.TglBerangkat : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jam", DbType.DateTime, entity.Jam.HasValue ? (object)entity.Jam : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@BerangkatDari", DbType.AnsiString, entity.BerangkatDari);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal.HasValue ? (object)entity.Tanggal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@JamDari", DbType.DateTime, entity.JamDari.HasValue ? (object)entity.JamDari : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Rombongan", DbType.AnsiString, entity.Rombongan);
			database.AddInParameter(commandWrapper, "@GrandTotal", DbType.Decimal, entity.GrandTotal.HasValue ? (object)entity.GrandTotal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, entity.Diskon.HasValue ? (object)entity.Diskon : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, entity.Jumlah.HasValue ? (object)entity.Jumlah : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, entity.Bayar.HasValue ? (object)entity.Bayar : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Sisa", DbType.Decimal, entity.Sisa.HasValue ? (object)entity.Sisa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tgltrans", DbType.DateTime, entity.Tgltrans.HasValue ? (object)entity.Tgltrans : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kodeagen", DbType.AnsiString, entity.Kodeagen);
			int results = 0;
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else 
			{				
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			//Removing the Entity if any of the changes made the the current composite key.
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			
			// After this, a further Update sends the new booking number as the original, matching
			// the row as just saved.
			entity.OriginalNoBooking = entity.NoBooking;
			
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));		

			// As with Insert, 0 affected rows returns false and any other count returns true, even
			// though the entity has already accepted its changes.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#endregion
		
	} // end class
} // end namespace
