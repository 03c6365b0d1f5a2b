#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using Microsoft.Practices.EnterpriseLibrary.Common;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the datasource for TbAkPostNrcLajur.
	/// </summary>
	[CLSCompliant(true)]
	public abstract class SqlTbAkPostNrcLajurProviderBase : TbAkPostNrcLajurProviderBase
	{
		#region Private variables
		private string _connectionString; 
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="SqlTbAkPostNrcLajurProviderBase"/> instance.
		/// </summary>
		public SqlTbAkPostNrcLajurProviderBase()
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="SqlTbAkPostNrcLajurProviderBase"/> instance.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		/// <param name="useStoredProcedure">A boolean value that indicates if we should use stored procedures or embedded queries.</param>
		/// <param name="providerInvariantName">Name of the invariant provider use by the DbProviderFactory.</param>
		public SqlTbAkPostNrcLajurProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}
		
		#endregion
		
		#region Properties
		///<summary>
		/// Gets or sets the database connection string used to access the database.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		
		///<summary>
		/// Gets or sets a boolean value which indicates whether to use stored procedures. 
		/// Set by the value of the 'useStoredProcedure' attribute in the DAL configuration section.
		///</summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		///<summary>
		/// Gets or sets a string value which indicates the data provider used to access the database. 
		/// Set by the value of the 'providerInvariantName' attribute in the DAL configuration section.
		///</summary>
		public string ProviderInvariantName
		{ 
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		#endregion
		
		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _noAkun)
		{
			// Each call builds its own SqlDatabase from the stored connection string, so changing
			// ConnectionString affects only later calls.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostNRCLajur_Delete", _useStoredProcedure);

			// create the Stored Procedure parameters in a type and database safe way.
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			
			// fire event
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			
			int results = 0;
			if ( transactionManager != null )
			{
				// With a transaction manager the command runs on its connection and transaction;
				// otherwise it gets its own connection.
				results = Convert.ToInt32(Utility.ExecuteNonQuery( transactionManager, commandWrapper ));
			}
			else
			{	
				results = Convert.ToInt32(Utility.ExecuteNonQuery( database, commandWrapper ));
			}
			
			// Tracking stops even when no row was deleted, so a cached entity for this key is
			// always discarded.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The tracking key is built from the type and primary key, the same pair the
				// entity cache uses to store it.
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbAkPostNrcLajur), _noAkun);
				EntityManager.StopTracking(entityKey);
			}

			// fire event
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Zero affected rows means the key was not found; any other count yields true.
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
		/// Returns rows from the DataSource that meet the conditions of the simple WHERE clause provided.
		/// </summary>
		public override TList<TbAkPostNrcLajur> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A semicolon anywhere in the clause yields an empty list, with count left at -1,
			// rather than an error or a query.
			if (whereClause.IndexOf(";") > -1) return new TList<TbAkPostNrcLajur>();

			// Build Command
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostNRCLajur_Find", _useStoredProcedure);
			bool searchUsingOR = false;
			// The test is "> 0", so a clause that begins with " OR " at position zero does not
			// switch to OR mode; the surrounding spaces are required, and a lowercase " or " is
			// never seen.
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);

			// Declare parmeter for @NoAkun
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, DBNull.Value);
			
			// Declare parmeter for @Nama
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, DBNull.Value);
			
			// Declare parmeter for @SaldoNormal
			database.AddInParameter(commandWrapper, "@SaldoNormal", DbType.AnsiString, DBNull.Value);
			
			// Declare parmeter for @Keterangan
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, DBNull.Value);
			
			// Declare parmeter for @DbNrcAwal
			database.AddInParameter(commandWrapper, "@DbNrcAwal", DbType.Currency, DBNull.Value);
			
			// Declare parmeter for @KrNrcAwal
			database.AddInParameter(commandWrapper, "@KrNrcAwal", DbType.Currency, DBNull.Value);
			
			// Declare parmeter for @DbBukuBesar
			database.AddInParameter(commandWrapper, "@DbBukuBesar", DbType.Currency, DBNull.Value);
			
			// Declare parmeter for @KrBukuBesar
			database.AddInParameter(commandWrapper, "@KrBukuBesar", DbType.Currency, DBNull.Value);
			
			// Declare parmeter for @DbNrcSaldo
			database.AddInParameter(commandWrapper, "@DbNrcSaldo", DbType.Currency, DBNull.Value);
			
			// Declare parmeter for @KrNrcSaldo
			database.AddInParameter(commandWrapper, "@KrNrcSaldo", DbType.Currency, DBNull.Value);
			
			// Declare parmeter for @Dblr
			database.AddInParameter(commandWrapper, "@Dblr", DbType.Currency, DBNull.Value);
			
			// Declare parmeter for @KrLr
			database.AddInParameter(commandWrapper, "@KrLr", DbType.Currency, DBNull.Value);
			
			// Declare parmeter for @Dbnrc
			database.AddInParameter(commandWrapper, "@Dbnrc", DbType.Currency, DBNull.Value);
			
			// Declare parmeter for @KrNrc
			database.AddInParameter(commandWrapper, "@KrNrc", DbType.Currency, DBNull.Value);
			
			// Declare parmeter for @Info
			database.AddInParameter(commandWrapper, "@Info", DbType.AnsiString, DBNull.Value);
			
			// Declare parmeter for @Kategori
			database.AddInParameter(commandWrapper, "@Kategori", DbType.AnsiString, DBNull.Value);
			
			// Declare parmeter for @SubKategori
			database.AddInParameter(commandWrapper, "@SubKategori", DbType.AnsiString, DBNull.Value);
			
			// Only AND and OR joins are understood, and both become the same separator, so each
			// piece must be one "column op value" term. OR is detected once, before this split,
			// and applies to every term through @SearchUsingOR; mixed AND/OR clauses are searched
			// entirely with OR semantics.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Lowering happens after the split, so AND and OR must be upper case, but column names
			// and values match in any case. Values are lowered too, so a search for 'ABC' sends
			// 'abc'.
			foreach (string tmp in whereClause.ToLower().Split(new char[] {'|'}))
			{
				if (tmp.Trim().StartsWith("noakun ") || tmp.Trim().StartsWith("noakun="))
				{
					// The number removed equals the length of the column name: "noakun = '101'"
					// becomes "101". Only "=" and quotes are trimmed, so an operator like LIKE or
					// < stays inside the value sent to the parameter.
					database.SetParameterValue(commandWrapper, "@NoAkun", tmp.Trim().Remove(0, 6).Trim().TrimStart(new char[] {'=' } ).Trim().Trim(new char[] {'\'' } ));
				}
				else if (tmp.Trim().StartsWith("nama ") || tmp.Trim().StartsWith("nama="))
				{
					database.SetParameterValue(commandWrapper, "@Nama", tmp.Trim().Remove(0, 4).Trim().TrimStart(new char[] {'=' } ).Trim().Trim(new char[] {'\'' } ));
				}
				else if (tmp.Trim().StartsWith("saldonormal ") || tmp.Trim().StartsWith("saldonormal="))
				{
					database.SetParameterValue(commandWrapper, "@SaldoNormal", tmp.Trim().Remove(0, 11).Trim().TrimStart(new char[] {'=' } ).Trim().Trim(new char[] {'\'' } ));
				}
				else if (tmp.Trim().StartsWith("keterangan ") || tmp.Trim().StartsWith("keterangan="))
				{
					database.SetParameterValue(commandWrapper, "@Keterangan", tmp.Trim().Remove(0, 10).Trim().TrimStart(new char[] {'=' } ).Trim().Trim(new char[] {'\'' } ));
				}
				else if (tmp.Trim().StartsWith("dbnrcawal ") || tmp.Trim().StartsWith("dbnrcawal="))
				{
					database.SetParameterValue(commandWrapper, "@DbNrcAwal", tmp.Trim().Remove(0, 9).Trim().TrimStart(new char[] {'=' } ).Trim().Trim(new char[] {'\'' } ));
				}
				else if (tmp.Trim().StartsWith("krnrcawal ") || tmp.Trim().StartsWith("krnrcawal="))
				{
					database.SetParameterValue(commandWrapper, "@KrNrcAwal", tmp.Trim().Remove(0, 9).Trim().TrimStart(new char[] {'=' } ).Trim().Trim(new char[] {'\'' } ));
				}
				else if (tmp.Trim().StartsWith("dbbukubesar ") || tmp.Trim().StartsWith("dbbukubesar="))
				{
					database.SetParameterValue(commandWrapper, "@DbBukuBesar", tmp.Trim().Remove(0, 11).Trim().TrimStart(new char[] {'=' } ).Trim().Trim(new char[] {'\'' } ));
				}
				else if (tmp.Trim().StartsWith("krbukubesar ") || tmp.Trim().StartsWith("krbukubesar="))
				{
					database.SetParameterValue(commandWrapper, "@KrBukuBesar", tmp.Trim().Remove(0, 11).Trim().TrimStart(new char[] {'=' } ).Trim().Trim(new char[] {'\'' } ));
				}
				else if (tmp.Trim().StartsWith("dbnrcsaldo ") || tmp.Trim().StartsWith("dbnrcsaldo="))
				{
					database.SetParameterValue(commandWrapper, "@DbNrcSaldo", tmp.Trim().Remove(0, 10).Trim().TrimStart(new char[] {'=' } ).Trim().Trim(new char[] {'\'' } ));
				}
				else if (tmp.Trim().StartsWith("krnrcsaldo ") || tmp.Trim().StartsWith("krnrcsaldo="))
				{
					database.SetParameterValue(commandWrapper, "@KrNrcSaldo", tmp.Trim().Remove(0, 10).Trim().TrimStart(new char[] {'=' } ).Trim().Trim(new char[] {'\'' } ));
				}
				else if (tmp.Trim().StartsWith("dblr ") || tmp.Trim().StartsWith("dblr="))
				{
					database.SetParameterValue(commandWrapper, "@Dblr", tmp.Trim().Remove(0, 4).Trim().TrimStart(new char[] {'=' } ).Trim().Trim(new char[] {'\'' } ));
				}
				else if (tmp.Trim().StartsWith("krlr ") || tmp.Trim().StartsWith("krlr="))
				{
					database.SetParameterValue(commandWrapper, "@KrLr", tmp.Trim().Remove(0, 4).Trim().TrimStart(new char[] {'=' } ).Trim().Trim(new char[] {'\'' } ));
				}
				else if (tmp.Trim().StartsWith("dbnrc ") || tmp.Trim().StartsWith("dbnrc="))
				{
					database.SetParameterValue(commandWrapper, "@Dbnrc", tmp.Trim().Remove(0, 5).Trim().TrimStart(new char[] {'=' } ).Trim().Trim(new char[] {'\'' } ));
				}
				else if (tmp.Trim().StartsWith("krnrc ") || tmp.Trim().StartsWith("krnrc="))
				{
					database.SetParameterValue(commandWrapper, "@KrNrc", tmp.Trim().Remove(0, 5).Trim().TrimStart(new char[] {'=' } ).Trim().Trim(new char[] {'\'' } ));
				}
				else if (tmp.Trim().StartsWith("info ") || tmp.Trim().StartsWith("info="))
				{
					database.SetParameterValue(commandWrapper, "@Info", tmp.Trim().Remove(0, 4).Trim().TrimStart(new char[] {'=' } ).Trim().Trim(new char[] {'\'' } ));
				}
				else if (tmp.Trim().StartsWith("kategori ") || tmp.Trim().StartsWith("kategori="))
				{
					database.SetParameterValue(commandWrapper, "@Kategori", tmp.Trim().Remove(0, 8).Trim().TrimStart(new char[] {'=' } ).Trim().Trim(new char[] {'\'' } ));
				}
				else if (tmp.Trim().StartsWith("subkategori ") || tmp.Trim().StartsWith("subkategori="))
				{
					database.SetParameterValue(commandWrapper, "@SubKategori", tmp.Trim().Remove(0, 11).Trim().TrimStart(new char[] {'=' } ).Trim().Trim(new char[] {'\'' } ));
				}
				else
				 throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + tmp);
			}

			IDataReader reader = null;

			TList<TbAkPostNrcLajur> rows = new TList<TbAkPostNrcLajur>();

			try
			{
				// fire event
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				// execute command
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Paging happens client-side: Fill skips rows before start and stops after
				// pageLength, while the server still returns every match.
				Fill(reader, rows, start, pageLength);

				// The second result set, when present, carries the total row count; without it
				// count stays -1.
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}

				// fire event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));			    
			}
			finally
			{
				// The reader is closed even when Fill or the count read throws, which frees the
				// connection used without a transaction.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		
		/// <summary>
		/// Encapsulates the logic needed to create a searchable filter for the Find() method
		/// by creating a SQL-style WHERE clause out of the FilterParameterCollection provided.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects used to build the filter's WHERE clause.</param>
		/// <param name="orderBy">A string containing the ORDER BY SQL clause to sort results.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Total number of rows</param>
		/// <returns>A <see cref="TList"/> of <see cref="TbAkPostNrcLajur"/> objects.</returns>
		public override TList<TbAkPostNrcLajur> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{	
 			SqlFilterParameterCollection advancedParams;
			// A null collection means no filter; an empty collection is used so the loop below
			// adds no parameters.
			if (parameters == null)
			  advancedParams = new SqlFilterParameterCollection();
			else
			  advancedParams = parameters.GetParameters();

			// Build Command
			SqlDatabase database = new SqlDatabase(_connectionString);
			// This overload builds its command from the filter collection, orderBy and paging
			// values, so _useStoredProcedure is not consulted here.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostNRCLajur_Find_Dynamic", typeof(TbAkPostNrcLajurColumn), advancedParams, orderBy, start, pageLength);

			for (int i = 0; i < advancedParams.Count; i++)
			{
				SqlFilterParameter parameter = advancedParams[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}

			TList<TbAkPostNrcLajur> rows = new TList<TbAkPostNrcLajur>();
			IDataReader reader = null;

			try
			{
				// fire event
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				// execute command
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// The server already applied paging, so every returned row is kept and count
				// defaults to the page size until a second result set supplies the total.
				Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;

				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}

				// fire event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));			    
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}		

		#endregion
		
		#region GetAll Methods
		
		/// <summary>
		/// Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of TbAkPostNrcLajur objects.</returns>
		public override TList<TbAkPostNrcLajur> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostNRCLajur_Get_List", _useStoredProcedure);

			IDataReader reader = null;

			TList<TbAkPostNrcLajur> rows = new TList<TbAkPostNrcLajur>();

			try
			{
				// fire event
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// execute command
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
	
				Fill(reader, rows, start, pageLength);

				// -1 marks that no total was returned, as distinct from an empty result whose
				// total is zero.
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}

				// fire event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));			    
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}

		/// <summary>
		/// Gets a page of rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Qualifies which rows to retrieve.</param>
		/// <param name="orderBy">Sorts the rows.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a TList of TbAkPostNrcLajur objects.</returns>
		public override TList<TbAkPostNrcLajur> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostNRCLajur_GetPaged", _useStoredProcedure);

			if((commandWrapper.CommandType == CommandType.Text) && (commandWrapper.CommandText != null))
			{
				// In text mode the page-index token is renamed with eight random hex characters,
				// so each call uses its own name for it; a stored procedure is left untouched.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// @PageIndex receives start directly, so callers pass a page number rather than a row
			// offset, matching the name of the parameter.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
	
			IDataReader reader = null;

			TList<TbAkPostNrcLajur> rows = new TList<TbAkPostNrcLajur>();

			try
			{
				// fire event
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				
				// execute command
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Rows come back already paged, so none are skipped here; count falls back to rows
				// on this page when no total follows.
				Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;

				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}

				// fire event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));			    
			}
			catch (Exception)
			{
				// The rethrow keeps the original stack trace; finally still closes the reader.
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
		
		#region GetByNoAkun

		/// <summary>
		/// Gets rows from the datasource based on the index _noAkun key.
		/// It might return null or an instance of a <see cref="TbAkPostNrcLajur"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TbAkPostNrcLajur"/> class.</returns>
		public override TbAkPostNrcLajur GetByNoAkun(TransactionManager transactionManager, string _noAkun, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostNRCLajur_GetByNoAkun", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			
			IDataReader reader = null;

			TList<TbAkPostNrcLajur> rows = new TList<TbAkPostNrcLajur>();

			try
			{
				// fire event
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNoAkun", rows));
				
				// execute command
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

			
				// With NoAkun as primary key at most one row is expected; start and pageLength
				// only narrow what Fill keeps.
				Fill(reader, rows, start, pageLength);

				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}

				// fire event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNoAkun", rows));			    
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Zero rows gives null and exactly one gives the entity; more than one means the key
			// is not unique and raises DataException.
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
		
		#region Custom Methods
		
		/// <summary>
		/// 	Inserts multiple records (in full) into the datasource.
		/// 	
		/// </summary>
		/// <param name="transactionManager">
		/// 	<see cref="TransactionManager"/> object.
		/// </param>
		/// <param name="entities">List of <c>TbAkPostNrcLajur</c> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbAkPostNrcLajur> entities)
		{
			// can we use SqlBulkCopy?
			System.Data.SqlClient.SqlBulkCopy sqlBulkCopy = null;
			System.Data.SqlClient.SqlConnection sqlConnection = null;
			System.Data.SqlClient.SqlTransaction sqlTransaction = null;
			// When an open transaction exists the bulk copy joins its connection and transaction,
			// so the rows commit or roll back with it; otherwise it opens its own connection and
			// commits on its own.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				sqlConnection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				sqlTransaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;

				sqlBulkCopy = new System.Data.SqlClient.SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which by default it would skip.
				sqlBulkCopy = new System.Data.SqlClient.SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Timeout is in seconds: 360 is six minutes for the whole copy.
			sqlBulkCopy.BulkCopyTimeout = 360;
			sqlBulkCopy.DestinationTableName = "TB_AK_PostNRCLajur";

			// create the DataTable
			DataTable dataTable = new DataTable();
			
			DataColumn dataColumn;

			
			// Create NoAkun Column
			dataColumn = dataTable.Columns.Add("NoAkun", typeof(System.String));
			dataColumn.AllowDBNull = false; 
			
			// Create Nama Column
			dataColumn = dataTable.Columns.Add("Nama", typeof(System.String));
			dataColumn.AllowDBNull = true; 
			
			// Create SaldoNormal Column
			dataColumn = dataTable.Columns.Add("SaldoNormal", typeof(System.String));
			dataColumn.AllowDBNull = true; 
			
			// Create Keterangan Column
			dataColumn = dataTable.Columns.Add("Keterangan", typeof(System.String));
			dataColumn.AllowDBNull = true; 
			
			// Create DBNrcAwal Column
			dataColumn = dataTable.Columns.Add("DBNrcAwal", typeof(System.Decimal));
			dataColumn.AllowDBNull = true; 
			
			// Create KrNrcAwal Column
			dataColumn = dataTable.Columns.Add("KrNrcAwal", typeof(System.Decimal));
			dataColumn.AllowDBNull = true; 
			
			// Create DBBukuBesar Column
			dataColumn = dataTable.Columns.Add("DBBukuBesar", typeof(System.Decimal));
			dataColumn.AllowDBNull = true; 
			
			// Create KrBukuBesar Column
			dataColumn = dataTable.Columns.Add("KrBukuBesar", typeof(System.Decimal));
			dataColumn.AllowDBNull = true; 
			
			// Create DBNrcSaldo Column
			dataColumn = dataTable.Columns.Add("DBNrcSaldo", typeof(System.Decimal));
			dataColumn.AllowDBNull = true; 
			
			// Create KrNrcSaldo Column
			dataColumn = dataTable.Columns.Add("KrNrcSaldo", typeof(System.Decimal));
			dataColumn.AllowDBNull = true; 
			
			// Create DBLR Column
			dataColumn = dataTable.Columns.Add("DBLR", typeof(System.Decimal));
			dataColumn.AllowDBNull = true; 
			
			// Create KrLR Column
			dataColumn = dataTable.Columns.Add("KrLR", typeof(System.Decimal));
			dataColumn.AllowDBNull = true; 
			
			// Create DBNRC Column
			dataColumn = dataTable.Columns.Add("DBNRC", typeof(System.Decimal));
			dataColumn.AllowDBNull = true; 
			
			// Create KrNRC Column
			dataColumn = dataTable.Columns.Add("KrNRC", typeof(System.Decimal));
			dataColumn.AllowDBNull = true; 
			
			// Create Info Column
			dataColumn = dataTable.Columns.Add("Info", typeof(System.String));
			dataColumn.AllowDBNull = true; 
			
			// Create Kategori Column
			dataColumn = dataTable.Columns.Add("Kategori", typeof(System.String));
			dataColumn.AllowDBNull = true; 
			
			// Create SubKategori Column
			dataColumn = dataTable.Columns.Add("SubKategori", typeof(System.String));
			dataColumn.AllowDBNull = true; 
			
			// Mappings are by name, so these strings must match both the DataTable columns above
			// and the table's column names, including their capitalisation such as DBNrcAwal.
			sqlBulkCopy.ColumnMappings.Add("NoAkun", "NoAkun");
			sqlBulkCopy.ColumnMappings.Add("Nama", "Nama");
			sqlBulkCopy.ColumnMappings.Add("SaldoNormal", "SaldoNormal");
			sqlBulkCopy.ColumnMappings.Add("Keterangan", "Keterangan");
			sqlBulkCopy.ColumnMappings.Add("DBNrcAwal", "DBNrcAwal");
			sqlBulkCopy.ColumnMappings.Add("KrNrcAwal", "KrNrcAwal");
			sqlBulkCopy.ColumnMappings.Add("DBBukuBesar", "DBBukuBesar");
			sqlBulkCopy.ColumnMappings.Add("KrBukuBesar", "KrBukuBesar");
			sqlBulkCopy.ColumnMappings.Add("DBNrcSaldo", "DBNrcSaldo");
			sqlBulkCopy.ColumnMappings.Add("KrNrcSaldo", "KrNrcSaldo");
			sqlBulkCopy.ColumnMappings.Add("DBLR", "DBLR");
			sqlBulkCopy.ColumnMappings.Add("KrLR", "KrLR");
			sqlBulkCopy.ColumnMappings.Add("DBNRC", "DBNRC");
			sqlBulkCopy.ColumnMappings.Add("KrNRC", "KrNRC");
			sqlBulkCopy.ColumnMappings.Add("Info", "Info");
			sqlBulkCopy.ColumnMappings.Add("Kategori", "Kategori");
			sqlBulkCopy.ColumnMappings.Add("SubKategori", "SubKategori");
			

			foreach (TbAkPostNrcLajur entity in entities)
			{
				// Only entities in the Added state are copied; modified or deleted entities in the
				// list are ignored here and left unchanged.
				if (entity.EntityState != EntityState.Added) continue;

				DataRow row = dataTable.NewRow();
				
				// String properties go in as they are; a null NoAkun fails at once since that
				// column disallows nulls, while other nulls are accepted by the DataTable.
				row["NoAkun"] = entity.NoAkun;
				row["Nama"] = entity.Nama;
				row["SaldoNormal"] = entity.SaldoNormal;
				row["Keterangan"] = entity.Keterangan;
				// Nullable decimals without a value must become DBNull, because a DataRow does not
				// accept a bare null for a typed column.
				row["DBNrcAwal"] = entity.DbNrcAwal.HasValue ? (object) entity.DbNrcAwal : DBNull.Value;
				row["KrNrcAwal"] = entity.KrNrcAwal.HasValue ? (object) entity.KrNrcAwal : DBNull.Value;
				row["DBBukuBesar"] = entity.DbBukuBesar.HasValue ? (object) entity.DbBukuBesar : DBNull.Value;
				row["KrBukuBesar"] = entity.KrBukuBesar.HasValue ? (object) entity.KrBukuBesar : DBNull.Value;
				row["DBNrcSaldo"] = entity.DbNrcSaldo.HasValue ? (object) entity.DbNrcSaldo : DBNull.Value;
				row["KrNrcSaldo"] = entity.KrNrcSaldo.HasValue ? (object) entity.KrNrcSaldo : DBNull.Value;
				row["DBLR"] = entity.Dblr.HasValue ? (object) entity.Dblr : DBNull.Value;
				row["KrLR"] = entity.KrLr.HasValue ? (object) entity.KrLr : DBNull.Value;
				row["DBNRC"] = entity.Dbnrc.HasValue ? (object) entity.Dbnrc : DBNull.Value;
				row["KrNRC"] = entity.KrNrc.HasValue ? (object) entity.KrNrc : DBNull.Value;
				row["Info"] = entity.Info;
				row["Kategori"] = entity.Kategori;
				row["SubKategori"] = entity.SubKategori;
				
				dataTable.Rows.Add(row);
			}

			// Everything is sent in one call; if it throws, no entity below has AcceptChanges
			// called, so all remain Added and can be retried.
			try
			{
				sqlBulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				sqlBulkCopy.Close();
			}
			
			// The same Added filter as above picks exactly the entities that were copied before
			// their state is reset.
			foreach (TbAkPostNrcLajur entity in entities)
			{
				if (entity.EntityState != EntityState.Added) continue;
				entity.AcceptChanges();
			}
		}	
		
		public override bool Insert(TransactionManager transactionManager, TbAkPostNrcLajur entity)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostNRCLajur_Insert", _useStoredProcedure);

		
			// create the Stored Procedure parameters in a type and database safe way.
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@SaldoNormal", DbType.AnsiString, entity.SaldoNormal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@DbNrcAwal", DbType.Currency, (entity.DbNrcAwal.HasValue ? (object)entity.DbNrcAwal : DBNull.Value ));
			database.AddInParameter(commandWrapper, "@KrNrcAwal", DbType.Currency, (entity.KrNrcAwal.HasValue ? (object)entity.KrNrcAwal : DBNull.Value ));
			database.AddInParameter(commandWrapper, "@DbBukuBesar", DbType.Currency, (entity.DbBukuBesar.HasValue ? (object)entity.DbBukuBesar : DBNull.Value ));
			database.AddInParameter(commandWrapper, "@KrBukuBesar", DbType.Currency, (entity.KrBukuBesar.HasValue ? (object)entity.KrBukuBesar : DBNull.Value ));
			database.AddInParameter(commandWrapper, "@DbNrcSaldo", DbType.Currency, (entity.DbNrcSaldo.HasValue ? (object)entity.DbNrcSaldo : DBNull.Value ));
			database.AddInParameter(commandWrapper, "@KrNrcSaldo", DbType.Currency, (entity.KrNrcSaldo.HasValue ? (object)entity.KrNrcSaldo : DBNull.Value ));
			database.AddInParameter(commandWrapper, "@Dblr", DbType.Currency, (entity.Dblr.HasValue ? (object)entity.Dblr : DBNull.Value ));
			database.AddInParameter(commandWrapper, "@KrLr", DbType.Currency, (entity.KrLr.HasValue ? (object)entity.KrLr : DBNull.Value ));
			database.AddInParameter(commandWrapper, "@Dbnrc", DbType.Currency, (entity.Dbnrc.HasValue ? (object)entity.Dbnrc : DBNull.Value ));
			database.AddInParameter(commandWrapper, "@KrNrc", DbType.Currency, (entity.KrNrc.HasValue ? (object)entity.KrNrc : DBNull.Value ));
			database.AddInParameter(commandWrapper, "@Info", DbType.AnsiString, entity.Info);
			database.AddInParameter(commandWrapper, "@Kategori", DbType.AnsiString, entity.Kategori);
			database.AddInParameter(commandWrapper, "@SubKategori", DbType.AnsiString, entity.SubKategori);

		
			
			// results holds the affected row count; Convert.ToBoolean turns any nonzero count into
			// true and zero into false.
			int results = 0;
			// fire event
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			if (transactionManager != null)
			{ 
				results = Convert.ToInt32(Utility.ExecuteNonQuery(transactionManager, commandWrapper));
			}
			else
			{
 				results = Convert.ToInt32(Utility.ExecuteNonQuery(database, commandWrapper));	
			}

			// OriginalNoAkun records the stored key so a later Update can find the row even if
			// NoAkun is changed in between.
			entity.OriginalNoAkun = entity.NoAkun;

			// This runs even when no row was inserted, so the entity is marked unchanged
			// regardless of the result.
			entity.AcceptChanges();

			// fire event
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

		
			return Convert.ToBoolean(results);
		}  // Insert
		
		public override bool Update(TransactionManager transactionManager, TbAkPostNrcLajur entity)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostNRCLajur_Update", _useStoredProcedure);
						

			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			// The WHERE side uses OriginalNoAkun and the SET side NoAkun, which is how the primary
			// key itself can be changed.
			database.AddInParameter(commandWrapper, "@OriginalNoAkun", DbType.AnsiString, entity.OriginalNoAkun);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@SaldoNormal", DbType.AnsiString, entity.SaldoNormal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@DbNrcAwal", DbType.Currency, (entity.DbNrcAwal.HasValue ? (object)entity.DbNrcAwal : DBNull.Value ));
			database.AddInParameter(commandWrapper, "@KrNrcAwal", DbType.Currency, (entity.KrNrcAwal.HasValue ? (object)entity.KrNrcAwal : DBNull.Value ));
			database.AddInParameter(commandWrapper, "@DbBukuBesar", DbType.Currency, (entity.DbBukuBesar.HasValue ? (object)entity.DbBukuBesar : DBNull.Value ));
			database.AddInParameter(commandWrapper, "@KrBukuBesar", DbType.Currency, (entity.KrBukuBesar.HasValue ? (object)entity.KrBukuBesar : DBNull.Value ));
			database.AddInParameter(commandWrapper, "@DbNrcSaldo", DbType.Currency, (entity.DbNrcSaldo.HasValue ? (object)entity.DbNrcSaldo : DBNull.Value ));
			database.AddInParameter(commandWrapper, "@KrNrcSaldo", DbType.Currency, (entity.KrNrcSaldo.HasValue ? (object)entity.KrNrcSaldo : DBNull.Value ));
			database.AddInParameter(commandWrapper, "@Dblr", DbType.Currency, (entity.Dblr.HasValue ? (object)entity.Dblr : DBNull.Value ));
			database.AddInParameter(commandWrapper, "@KrLr", DbType.Currency, (entity.KrLr.HasValue ? (object)entity.KrLr : DBNull.Value ));
			database.AddInParameter(commandWrapper, "@Dbnrc", DbType.Currency, (entity.Dbnrc.HasValue ? (object)entity.Dbnrc : DBNull.Value ));
			database.AddInParameter(commandWrapper, "@KrNrc", DbType.Currency, (entity.KrNrc.HasValue ? (object)entity.KrNrc : DBNull.Value ));
			database.AddInParameter(commandWrapper, "@Info", DbType.AnsiString, entity.Info);
			database.AddInParameter(commandWrapper, "@Kategori", DbType.AnsiString, entity.Kategori);
			database.AddInParameter(commandWrapper, "@SubKategori", DbType.AnsiString, entity.SubKategori);
			
			int results = 0;
			// fire event
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			if ( transactionManager != null )
			{
				results = Convert.ToInt32(Utility.ExecuteNonQuery(transactionManager, commandWrapper));
			}
			else
			{
 				results = Convert.ToInt32(Utility.ExecuteNonQuery(database, commandWrapper));	
			}

			// The cached copy is dropped because its tracking key may rest on the old primary key
			// value.
			if (DataRepository.Provider.EnableEntityTracking == true) EntityManager.StopTracking(entity.EntityTrackingKey); 
			
			// After the update the current key becomes the original, so the next update targets
			// the row as it now stands.
			entity.OriginalNoAkun = entity.NoAkun;
			entity.AcceptChanges();

			// fire event
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			return Convert.ToBoolean(results);
		}	
		#endregion		
	} // end class
} // end namespace
