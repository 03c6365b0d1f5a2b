#region Using Directives

using System;

using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql.Configuration;

using DBtiketTool.Data;

using DBtiketTool;
using DBtiketTool.Entities;
using DBtiketTool.Data.Bases;
#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the SQL Server implementation of the <see cref="PiutangdetilProviderBase"/> class.
	/// </summary>
	public abstract class SqlPiutangdetilProviderBase : PiutangdetilProviderBase
	{
		#region Declarations
		
		private string _connectionString = null;
		private bool _useStoredProcedure = false;
		private string _providerInvariantName = null;
		
		#endregion
        
		#region Constructors
		
		/// <summary>
		/// The class constructor.
		/// </summary>
		public SqlPiutangdetilProviderBase()
        : base()
		{
		}
		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlPiutangdetilProviderBase"/> class with the specified settings.
		/// </summary>
		/// <param name="connectionString">Specifies the connection string.</param>
		/// <param name="useStoredProcedure">Specifies whether to do data access using stored procedure or inline SQL statement.</param>
		/// <param name="providerInvariantName">Specifies the .NET Framework Data Provider's invariant name.</param>
		public SqlPiutangdetilProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
        : base()
		{
			// The values are only stored here. Each data call reads them when it runs, and none of
			// them is checked.
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}		

		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the database connection string that will be used to retrieve and persist data.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		
		/// <summary>
		/// Gets or sets a boolean value that specifies whether to do data access using stored procedure or inline SQL statement.
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return  _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		
		/// <summary>
		/// Gets or sets the underlying ADO.NET's Data Provider invariant name to be used.
		/// </summary>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		///	If the operation must be in the context of a transaction, 
		/// then use an internal TransactionManager object for the transaction.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>		
		public override bool Delete(TransactionManager transactionManager, string _idDetil)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.piutangdetil_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, _idDetil);
						
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			if (transactionManager != null) 
			{	
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			} 
			else 
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Tracking stops whether or not a row was actually deleted.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityId = EntityLocator.ConstructKeyFromPkItems(typeof(Piutangdetil), _idDetil);
				EntityManager.StopTracking(entityId);
			}
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means no row with that key existed, and the method reports false.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Any positive count gives true. A negative count, such as -1 when row counting is
			// off, also converts to true.
			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region Find allphiutangdetilens

		/// <summary>
		/// Gets a page of <see cref="Piutangdetil"/> rows from the DataSource.
		/// </summary>
		/// <remarks>
		/// The results are filtered by the parameters passed, and every field in a parameter which
		/// has been set is used in the filter - there is no need to set the <see cref="FindParameters.Operator"/> property.
		/// Set the <see cref="DatabaseEntity.WhereClause"/> property to a custom WHERE clause
		/// and it will be used instead of the <paramref name="parameters"/> argument.
		/// </remarks>
		/// <param name="whereClause">Specifies the WHERE clause for the DataSource operation. </param>
		/// <param name="start">Specifies the starting row offset.</param>
		/// <param name="pageLength">Specifies the number of rows to return in the page. An optimum value is 10.</param>
		/// <param name="count">Return paramter indicating total records in <see cref="TList"></see>.  Set to -1 to ignore.</param>
		/// <returns>Returns a typed collection of Piutangdetil objects.</returns>
		public override DBtiketTool.Entities.TList<Piutangdetil> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// Set total count to -1
			count = -1;
			
			//Prevent SQL injected where clause. Delimiter is used to split the where clauses.
			if(whereClause.IndexOf(";") > -1)
				return new TList<Piutangdetil>();
			
			// Every call builds a new database object from the stored connection string, so
			// changing ConnectionString takes effect on the next call.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.piutangdetil_Find", _useStoredProcedure);
			
			// Search using "OR"
			bool useOR = false;
			// The test is "> 0", not "> -1", so an " OR " at index 0 does not switch the search to
			// OR mode.
			if(whereClause.IndexOf(" OR ") > 0) useOR = true;
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, useOR);
			
			// Each column filter starts as null. Only the columns named in the where clause get a
			// value, which keeps the list of parameters the same on every call.
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, DBNull.Value);

			database.AddInParameter(commandWrapper, "@Idtrans", DbType.AnsiString, DBNull.Value);

			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, DBNull.Value);

			database.AddInParameter(commandWrapper, "@JenisKelamin", DbType.AnsiString, DBNull.Value);

			database.AddInParameter(commandWrapper, "@Umur", DbType.Int32, DBNull.Value);

			database.AddInParameter(commandWrapper, "@HargaTiket", DbType.Decimal, DBNull.Value);

			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, DBNull.Value);

			database.AddInParameter(commandWrapper, "@Ka", DbType.Int32, DBNull.Value);

			database.AddInParameter(commandWrapper, "@Bis", DbType.Int32, DBNull.Value);

			database.AddInParameter(commandWrapper, "@Paket", DbType.Int32, DBNull.Value);

			database.AddInParameter(commandWrapper, "@Travel", DbType.Int32, DBNull.Value);

			database.AddInParameter(commandWrapper, "@Lain", DbType.Decimal, DBNull.Value);

			database.AddInParameter(commandWrapper, "@PD", DbType.Decimal, DBNull.Value);

			database.AddInParameter(commandWrapper, "@PA", DbType.Decimal, DBNull.Value);

			database.AddInParameter(commandWrapper, "@PB", DbType.Decimal, DBNull.Value);

			database.AddInParameter(commandWrapper, "@KpD", DbType.Decimal, DBNull.Value);

			database.AddInParameter(commandWrapper, "@KpA", DbType.Decimal, DBNull.Value);

			database.AddInParameter(commandWrapper, "@KpB", DbType.Decimal, DBNull.Value);

			database.AddInParameter(commandWrapper, "@Status", DbType.AnsiString, DBNull.Value);

			database.AddInParameter(commandWrapper, "@Tglbayar", DbType.DateTime, DBNull.Value);

			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, DBNull.Value);

			// Both " AND " and " OR " are turned into one "|" separator, so one mixed clause loses
			// which joiner sat where. Only the @SearchUsingOR flag set above keeps any of that,
			// and it is true for the whole search if any " OR " appears. The match is
			// case-sensitive, so lower-case " and " or " or " is not split and ends up in the
			// unknown-fragment exception below.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			string[] whereClauses = whereClause.ToLower().Split('|');
			char[] delim = "=".ToCharArray();
			char[] delim2 = "'".ToCharArray();
			// Each fragment has to start with a known column name followed by a space or "=". Any
			// other fragment throws, so every fragment has to name one of the columns listed here.
			foreach (string s in whereClauses)
			{
				
				#region wherebuilder
				
				// A fragment may only begin with "iddetil " or "iddetil=". The prefix is matched
				// exactly, so a different spacing or an operator other than "=" falls through to a
				// later branch or the final throw.
				if (s.Trim().StartsWith("iddetil ")  || s.Trim().StartsWith("iddetil="))
				{
                    // Each where-clause fragment is lower-cased before matching, so the value
                    // bound here is lower-cased too. The Remove count (7) is the length of
                    // "iddetil"; after it the code trims spaces, one leading "=", more spaces,
                    // then surrounding single quotes. For example, "iddetil = 'ab1'" becomes
                    // "ab1".
                    database.SetParameterValue(commandWrapper, "@IdDetil", s.Trim().Remove(0,7).Trim().TrimStart(delim).Trim().Trim(delim2));
				}
				else if (s.Trim().StartsWith("idtrans ")  || s.Trim().StartsWith("idtrans="))
				{
                    database.SetParameterValue(commandWrapper, "@Idtrans", s.Trim().Remove(0,7).Trim().TrimStart(delim).Trim().Trim(delim2));
				}
				else if (s.Trim().StartsWith("nama ")  || s.Trim().StartsWith("nama="))
				{
                    database.SetParameterValue(commandWrapper, "@Nama", s.Trim().Remove(0,4).Trim().TrimStart(delim).Trim().Trim(delim2));
				}
				else if (s.Trim().StartsWith("jeniskelamin ")  || s.Trim().StartsWith("jeniskelamin="))
				{
                    database.SetParameterValue(commandWrapper, "@JenisKelamin", s.Trim().Remove(0,12).Trim().TrimStart(delim).Trim().Trim(delim2));
				}
				else if (s.Trim().StartsWith("umur ")  || s.Trim().StartsWith("umur="))
				{
                    // The value is bound as text to an Int32 parameter. Text that cannot convert
                    // to a number fails when the command runs, not here.
                    database.SetParameterValue(commandWrapper, "@Umur", s.Trim().Remove(0,4).Trim().TrimStart(delim).Trim().Trim(delim2));
				}
				else if (s.Trim().StartsWith("hargatiket ")  || s.Trim().StartsWith("hargatiket="))
				{
                    database.SetParameterValue(commandWrapper, "@HargaTiket", s.Trim().Remove(0,10).Trim().TrimStart(delim).Trim().Trim(delim2));
				}
				else if (s.Trim().StartsWith("tujuan ")  || s.Trim().StartsWith("tujuan="))
				{
                    database.SetParameterValue(commandWrapper, "@Tujuan", s.Trim().Remove(0,6).Trim().TrimStart(delim).Trim().Trim(delim2));
				}
				else if (s.Trim().StartsWith("ka ")  || s.Trim().StartsWith("ka="))
				{
                    database.SetParameterValue(commandWrapper, "@Ka", s.Trim().Remove(0,2).Trim().TrimStart(delim).Trim().Trim(delim2));
				}
				else if (s.Trim().StartsWith("bis ")  || s.Trim().StartsWith("bis="))
				{
                    database.SetParameterValue(commandWrapper, "@Bis", s.Trim().Remove(0,3).Trim().TrimStart(delim).Trim().Trim(delim2));
				}
				else if (s.Trim().StartsWith("paket ")  || s.Trim().StartsWith("paket="))
				{
                    database.SetParameterValue(commandWrapper, "@Paket", s.Trim().Remove(0,5).Trim().TrimStart(delim).Trim().Trim(delim2));
				}
				else if (s.Trim().StartsWith("travel ")  || s.Trim().StartsWith("travel="))
				{
                    database.SetParameterValue(commandWrapper, "@Travel", s.Trim().Remove(0,6).Trim().TrimStart(delim).Trim().Trim(delim2));
				}
				else if (s.Trim().StartsWith("lain ")  || s.Trim().StartsWith("lain="))
				{
                    database.SetParameterValue(commandWrapper, "@Lain", s.Trim().Remove(0,4).Trim().TrimStart(delim).Trim().Trim(delim2));
				}
				else if (s.Trim().StartsWith("p_d ")  || s.Trim().StartsWith("p_d="))
				{
                    // The prefixes here use underscores ("p_d", "kp_d") to match the column names,
                    // even though the parameter names drop them.
                    database.SetParameterValue(commandWrapper, "@PD", s.Trim().Remove(0,3).Trim().TrimStart(delim).Trim().Trim(delim2));
				}
				else if (s.Trim().StartsWith("p_a ")  || s.Trim().StartsWith("p_a="))
				{
                    database.SetParameterValue(commandWrapper, "@PA", s.Trim().Remove(0,3).Trim().TrimStart(delim).Trim().Trim(delim2));
				}
				else if (s.Trim().StartsWith("p_b ")  || s.Trim().StartsWith("p_b="))
				{
                    database.SetParameterValue(commandWrapper, "@PB", s.Trim().Remove(0,3).Trim().TrimStart(delim).Trim().Trim(delim2));
				}
				else if (s.Trim().StartsWith("kp_d ")  || s.Trim().StartsWith("kp_d="))
				{
                    database.SetParameterValue(commandWrapper, "@KpD", s.Trim().Remove(0,4).Trim().TrimStart(delim).Trim().Trim(delim2));
				}
				else if (s.Trim().StartsWith("kp_a ")  || s.Trim().StartsWith("kp_a="))
				{
                    database.SetParameterValue(commandWrapper, "@KpA", s.Trim().Remove(0,4).Trim().TrimStart(delim).Trim().Trim(delim2));
				}
				else if (s.Trim().StartsWith("kp_b ")  || s.Trim().StartsWith("kp_b="))
				{
                    database.SetParameterValue(commandWrapper, "@KpB", s.Trim().Remove(0,4).Trim().TrimStart(delim).Trim().Trim(delim2));
				}
				else if (s.Trim().StartsWith("status ")  || s.Trim().StartsWith("status="))
				{
                    database.SetParameterValue(commandWrapper, "@Status", s.Trim().Remove(0,6).Trim().TrimStart(delim).Trim().Trim(delim2));
				}
				else if (s.Trim().StartsWith("tglbayar ")  || s.Trim().StartsWith("tglbayar="))
				{
                    // The date text is bound unparsed to a DateTime parameter, so the format has
                    // to be one the provider can convert.
                    database.SetParameterValue(commandWrapper, "@Tglbayar", s.Trim().Remove(0,8).Trim().TrimStart(delim).Trim().Trim(delim2));
				}
				else if (s.Trim().StartsWith("bayar ")  || s.Trim().StartsWith("bayar="))
				{
                    // This branch has to come after "tglbayar". The prefix "bayar" cannot match a
                    // trimmed fragment that starts with "tglbayar", so the order stays safe as
                    // long as every test uses StartsWith.
                    database.SetParameterValue(commandWrapper, "@Bayar", s.Trim().Remove(0,5).Trim().TrimStart(delim).Trim().Trim(delim2));
				}
				else
				{
					// The first unrecognised fragment throws before the command runs, so the whole
					// search fails rather than skipping that fragment. An empty whereClause splits
					// into one empty fragment and lands here as well.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + s);
				}
				
				#endregion
			}
			IDataReader reader = null;
			
			TList<Piutangdetil> entityTList = new TList<Piutangdetil>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityTList));
				
				if (transactionManager != null) 
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				} 
				else 
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Paging is done on the client. Fill skips and takes rows from the full result set
				// using start and pageLength.
				PiutangdetilProviderBaseCore.Fill(reader, entityTList, start, pageLength);
				
				// Try to get the total count of records
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityTList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}			
			return entityTList;
		}
		
		/// <summary>
		/// Gets a page of records from the DataSource.
		/// </summary>
		/// <param name="parameters">The FilterParameterCollection.</param>
		/// <param name="orderBy">The columns to sort on.</param>
		/// <param name="start">The row to start retrieving.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The total records.</param>
		/// <returns></returns>
		public override DBtiketTool.Entities.TList<Piutangdetil> Find(TransactionManager transactionManager, DBtiketTool.Data.IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
            SqlFilterParameterCollection sqlFilterParameters = null;
			if (parameters == null)
			{
				sqlFilterParameters = new SqlFilterParameterCollection();
			}
			else
			{
				sqlFilterParameters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// This overload builds its command through a different GetCommandWrapper overload that
			// takes the column enum, filters, sort order and paging. It never reads
			// _useStoredProcedure, unlike the other methods here.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.piutangdetil_Find_Dynamic", typeof(PiutangdetilColumn), sqlFilterParameters, orderBy, start , pageLength);
			
			// Each filter becomes a parameter under its own name and DbType. The command text
			// built above has to reference the same names.
			for (int i=0; i<sqlFilterParameters.Count; i++)
			{
				SqlFilterParameter filter = sqlFilterParameters[i];
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			TList<Piutangdetil> entityTList = new TList<Piutangdetil>();
			
			IDataReader reader = null;
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityTList));
				
				if (transactionManager != null) 
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				} 
				else 
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// The command already pages the rows, so Fill takes every row it returns (0 to
				// int.MaxValue). Passing start and pageLength again would page twice.
				PiutangdetilProviderBaseCore.Fill(reader, entityTList, 0, int.MaxValue);
				// Try to get the total count of records
				count = entityTList.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityTList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}	
			
			return entityTList;
		}

		#endregion
		
		#region Get allphiutangdetilens

		/// <summary>
		/// Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.Piutangdetil objects.</returns>		
		public override DBtiketTool.Entities.TList<Piutangdetil> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count) 
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.piutangdetil_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			
			TList<Piutangdetil> entityTList = new TList<Piutangdetil>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityTList));
				
				if (transactionManager != null) 
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				} 
				else 
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// GetAll also pages on the client, skipping start rows of the full list and
				// keeping pageLength of them.
				PiutangdetilProviderBaseCore.Fill(reader, entityTList, start, pageLength);
				
				// Try to get the total count of records
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityTList));

			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityTList;
			
		}
		
		#endregion 
		
		#region GetPaged allphiutangdetilens

		/// <summary>
		/// Gets rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.Piutangdetil objects.</returns>		
		public override DBtiketTool.Entities.TList<Piutangdetil> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.piutangdetil_GetPaged", _useStoredProcedure);
			
			// create a unique refcursor name
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// Inline SQL gets an 8-character random suffix on the page-index token, so each
				// call uses its own name. Stored procedures are left as they are.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			// The where and order-by strings go in as parameters exactly as given, with none of
			// the ";" check that the string Find overload does.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is passed as @PageIndex. Whether that is a page number or a row offset depends
			// on the paging command, which receives it unchanged.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<Piutangdetil> entityTList = new TList<Piutangdetil>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", entityTList));
				
				if (transactionManager != null) 
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				} 
				else 
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Rows come back already paged by the command, so Fill takes all of them.
				PiutangdetilProviderBaseCore.Fill(reader, entityTList, 0, int.MaxValue);
				
				// Without a second result set, the count is only the size of this page.
				count = entityTList.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", entityTList));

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
			
			return entityTList;
			
		}
				
		#endregion 
		
		#region GetByIdDetil
		
		/// <summary>
		/// Gets record from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.Piutangdetil objects.</returns>		
		public override DBtiketTool.Entities.Piutangdetil GetByIdDetil(TransactionManager transactionManager, string _idDetil, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.piutangdetil_GetByIdDetil", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, _idDetil);
			
			IDataReader reader = null;
			
			TList<Piutangdetil> entityTList = new TList<Piutangdetil>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDetil", entityTList));
				
				if (transactionManager != null) 
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				} 
				else 
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// start and pageLength still apply to a key lookup. A start past zero can skip the
				// one match, and then the method returns null.
				PiutangdetilProviderBaseCore.Fill(reader, entityTList, start, pageLength);
				
				// Try to get the total count of records
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDetil", entityTList));

			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// A key lookup expects at most one row. Zero rows gives null, and more than one
			// throws, because the key would not be unique.
			if (entityTList.Count == 1)
			{
				return entityTList[0];
			}
			else if (entityTList.Count == 0)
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
		/// Uses the .NET SqlBulkCopy class to insert large amount of data quickly to the database.
		/// </summary>
		/// <param name="transactionManager">The TransactionManager object to use.</param>
		/// <param name="entities">The TList&lt;Piutangdetil&gt; instance to bulk copy to the Database.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Piutangdetil> entities)
		{
			// create the new instance of the .NET SqlClient's BulkCopy class
			SqlBulkCopy bulkCopy = null;
			
			// check if we are in the context of transaction
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// get the SqlConnection object and the SqlTransaction object from the TransactionManager
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				// Both the connection and the transaction come from the open transaction manager,
				// so the bulk copy commits or rolls back with the rest of the work.
				SqlTransaction sqlTx = transactionManager.TransactionObject as SqlTransaction;
				// create the new instance of the SqlBulkCopy object again, with the existing connection and transaction
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, sqlTx);
			}
            else
			{
                // Without an open transaction, SqlBulkCopy opens and closes its own connection,
                // and each write commits independently.
                bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
            }
 
			// set the bulk copy timeout
			bulkCopy.BulkCopyTimeout = 360;
			
			// set up destination
			bulkCopy.DestinationTableName = "piutangdetil";

			// create a datatable with exact format of the table
			DataTable table = new DataTable();
			DataColumn column;
			DataRow row;
			
			// [IDDetil] (string), not null


			column = table.Columns.Add("IDDetil", typeof(string));
			// IDDetil is the only column that rejects nulls. A null IdDetil fails when the row is
			// added to the table, before anything is sent to the server.
			column.AllowDBNull = false;
			


			// [IDtrans] (string), null


			column = table.Columns.Add("IDtrans", typeof(string));
			column.AllowDBNull = true;
			


			// [Nama] (string), null


			column = table.Columns.Add("Nama", typeof(string));
			column.AllowDBNull = true;
			


			// [JenisKelamin] (string), null


			column = table.Columns.Add("JenisKelamin", typeof(string));
			column.AllowDBNull = true;
			


			// [Umur] (int), null


			column = table.Columns.Add("Umur", typeof(int));
			column.AllowDBNull = true;
			


			// [HargaTiket] (decimal), null


			column = table.Columns.Add("HargaTiket", typeof(decimal));
			column.AllowDBNull = true;
			


			// [tujuan] (string), null


			column = table.Columns.Add("tujuan", typeof(string));
			column.AllowDBNull = true;
			


			// [ka] (int), null


			column = table.Columns.Add("ka", typeof(int));
			column.AllowDBNull = true;
			


			// [bis] (int), null


			column = table.Columns.Add("bis", typeof(int));
			column.AllowDBNull = true;
			


			// [paket] (int), null


			column = table.Columns.Add("paket", typeof(int));
			column.AllowDBNull = true;
			


			// [travel] (int), null


			column = table.Columns.Add("travel", typeof(int));
			column.AllowDBNull = true;
			


			// [lain] (decimal), null


			column = table.Columns.Add("lain", typeof(decimal));
			column.AllowDBNull = true;
			


			// [P_D] (decimal), null


			column = table.Columns.Add("P_D", typeof(decimal));
			column.AllowDBNull = true;
			


			// [P_A] (decimal), null


			column = table.Columns.Add("P_A", typeof(decimal));
			column.AllowDBNull = true;
			


			// [P_B] (decimal), null


			column = table.Columns.Add("P_B", typeof(decimal));
			column.AllowDBNull = true;
			


			// [KP_D] (decimal), null


			column = table.Columns.Add("KP_D", typeof(decimal));
			column.AllowDBNull = true;
			


			// [KP_A] (decimal), null


			column = table.Columns.Add("KP_A", typeof(decimal));
			column.AllowDBNull = true;
			


			// [KP_B] (decimal), null


			column = table.Columns.Add("KP_B", typeof(decimal));
			column.AllowDBNull = true;
			


			// [Status] (string), null


			column = table.Columns.Add("Status", typeof(string));
			column.AllowDBNull = true;
			


			// [tglbayar] (DateTime), null


			column = table.Columns.Add("tglbayar", typeof(DateTime));
			column.AllowDBNull = true;
			


			// [bayar] (decimal), null


			column = table.Columns.Add("bayar", typeof(decimal));
			column.AllowDBNull = true;
			

			// Add mappings
			
			// Add a mapping between property and database column
			bulkCopy.ColumnMappings.Add("IDDetil", "IDDetil");
			
			bulkCopy.ColumnMappings.Add("IDtrans", "IDtrans");
			
			bulkCopy.ColumnMappings.Add("Nama", "Nama");
			
			bulkCopy.ColumnMappings.Add("JenisKelamin", "JenisKelamin");
			
			bulkCopy.ColumnMappings.Add("Umur", "Umur");
			
			bulkCopy.ColumnMappings.Add("HargaTiket", "HargaTiket");
			
			bulkCopy.ColumnMappings.Add("tujuan", "tujuan");
			
			bulkCopy.ColumnMappings.Add("ka", "ka");
			
			bulkCopy.ColumnMappings.Add("bis", "bis");
			
			bulkCopy.ColumnMappings.Add("paket", "paket");
			
			bulkCopy.ColumnMappings.Add("travel", "travel");
			
			bulkCopy.ColumnMappings.Add("lain", "lain");
			
			bulkCopy.ColumnMappings.Add("P_D", "P_D");
			
			bulkCopy.ColumnMappings.Add("P_A", "P_A");
			
			bulkCopy.ColumnMappings.Add("P_B", "P_B");
			
			bulkCopy.ColumnMappings.Add("KP_D", "KP_D");
			
			bulkCopy.ColumnMappings.Add("KP_A", "KP_A");
			
			bulkCopy.ColumnMappings.Add("KP_B", "KP_B");
			
			bulkCopy.ColumnMappings.Add("Status", "Status");
			
			bulkCopy.ColumnMappings.Add("tglbayar", "tglbayar");
			
			bulkCopy.ColumnMappings.Add("bayar", "bayar");
			

			// fill the datatable
			foreach (Piutangdetil entity in entities)
			{
				// Only entities in the Added state are copied. Entities that are unchanged,
				// modified or deleted are skipped without notice.
				if(entity.EntityState == EntityState.Added)
				{
					row = table.NewRow();

					
					// IDDetil (string)
					row["IDDetil"] = (System.String)entity.IdDetil;
							
					// IDtrans (string)
					row["IDtrans"] = (System.String)entity.Idtrans;
							
					// Nama (string)
					row["Nama"] = (System.String)entity.Nama;
							
					// JenisKelamin (string)
					row["JenisKelamin"] = (System.String)entity.JenisKelamin;
							
					// Umur (int)
					if (entity.Umur == null)
						row["Umur"] = System.DBNull.Value;
					else
					row["Umur"] = (System.Int32)entity.Umur;
							
					// HargaTiket (decimal)
					if (entity.HargaTiket == null)
						row["HargaTiket"] = System.DBNull.Value;
					else
					row["HargaTiket"] = (System.Decimal)entity.HargaTiket;
							
					// tujuan (string)
					row["tujuan"] = (System.String)entity.Tujuan;
							
					// ka (int)
					if (entity.Ka == null)
						row["ka"] = System.DBNull.Value;
					else
					row["ka"] = (System.Int32)entity.Ka;
							
					// bis (int)
					if (entity.Bis == null)
						row["bis"] = System.DBNull.Value;
					else
					row["bis"] = (System.Int32)entity.Bis;
							
					// paket (int)
					if (entity.Paket == null)
						row["paket"] = System.DBNull.Value;
					else
					row["paket"] = (System.Int32)entity.Paket;
							
					// travel (int)
					if (entity.Travel == null)
						row["travel"] = System.DBNull.Value;
					else
					row["travel"] = (System.Int32)entity.Travel;
							
					// lain (decimal)
					if (entity.Lain == null)
						row["lain"] = System.DBNull.Value;
					else
					row["lain"] = (System.Decimal)entity.Lain;
							
					// P_D (decimal)
					if (entity.PD == null)
						row["P_D"] = System.DBNull.Value;
					else
					row["P_D"] = (System.Decimal)entity.PD;
							
					// P_A (decimal)
					if (entity.PA == null)
						row["P_A"] = System.DBNull.Value;
					else
					row["P_A"] = (System.Decimal)entity.PA;
							
					// P_B (decimal)
					if (entity.PB == null)
						row["P_B"] = System.DBNull.Value;
					else
					row["P_B"] = (System.Decimal)entity.PB;
							
					// KP_D (decimal)
					if (entity.KpD == null)
						row["KP_D"] = System.DBNull.Value;
					else
					row["KP_D"] = (System.Decimal)entity.KpD;
							
					// KP_A (decimal)
					if (entity.KpA == null)
						row["KP_A"] = System.DBNull.Value;
					else
					row["KP_A"] = (System.Decimal)entity.KpA;
							
					// KP_B (decimal)
					if (entity.KpB == null)
						row["KP_B"] = System.DBNull.Value;
					else
					row["KP_B"] = (System.Decimal)entity.KpB;
							
					// Status (string)
					row["Status"] = (System.String)entity.Status;
							
					// tglbayar (DateTime)
					if (entity.Tglbayar == null)
						row["tglbayar"] = System.DBNull.Value;
					else
					row["tglbayar"] = (System.DateTime)entity.Tglbayar;
							
					// bayar (decimal)
					if (entity.Bayar == null)
						row["bayar"] = System.DBNull.Value;
					else
					row["bayar"] = (System.Decimal)entity.Bayar;
							
					table.Rows.Add(row);	
				}
			}
			
			// The whole table goes to the server in one call. If the call fails, the loop below
			// never runs, so no entity gets marked unchanged.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach (Piutangdetil entity in entities)
			{
				// The state is checked again so that only the rows just copied are accepted. Every
				// other entity keeps its pending state.
				if (entity.EntityState == EntityState.Added)
					entity.AcceptChanges();
			}	
		}
				
		#endregion
		
		#region Insert Methods
		
	#region InsertDataTableRow

		/// <summary>
		/// Inserts a row into the datasource.
		/// </summary>
		/// <remarks>
		/// After inserting into the datasource, the <see cref="Piutangdetil"/> object.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">DBtiketTool.Entities.Piutangdetil object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, DBtiketTool.Entities.Piutangdetil entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.piutangdetil_Insert", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, entity.IdDetil);
			database.AddInParameter(commandWrapper, "@Idtrans", DbType.AnsiString, entity.Idtrans);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@JenisKelamin", DbType.AnsiString, entity.JenisKelamin);
			database.AddInParameter(commandWrapper, "@Umur", DbType.Int32, (entity.Umur.HasValue ? (object) entity.Umur  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@HargaTiket", DbType.Decimal, (entity.HargaTiket.HasValue ? (object) entity.HargaTiket  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@Ka", DbType.Int32, (entity.Ka.HasValue ? (object) entity.Ka  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Bis", DbType.Int32, (entity.Bis.HasValue ? (object) entity.Bis  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Paket", DbType.Int32, (entity.Paket.HasValue ? (object) entity.Paket  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Travel", DbType.Int32, (entity.Travel.HasValue ? (object) entity.Travel  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Lain", DbType.Decimal, (entity.Lain.HasValue ? (object) entity.Lain  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@PD", DbType.Decimal, (entity.PD.HasValue ? (object) entity.PD  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@PA", DbType.Decimal, (entity.PA.HasValue ? (object) entity.PA  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@PB", DbType.Decimal, (entity.PB.HasValue ? (object) entity.PB  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@KpD", DbType.Decimal, (entity.KpD.HasValue ? (object) entity.KpD  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@KpA", DbType.Decimal, (entity.KpA.HasValue ? (object) entity.KpA  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@KpB", DbType.Decimal, (entity.KpB.HasValue ? (object) entity.KpB  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Status", DbType.AnsiString, entity.Status);
			database.AddInParameter(commandWrapper, "@Tglbayar", DbType.DateTime, (entity.Tglbayar.HasValue ? (object) entity.Tglbayar  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, (entity.Bayar.HasValue ? (object) entity.Bayar  : System.DBNull.Value));

			int results = 0;
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			if (transactionManager != null) 
			{	
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			} 
			else 
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The current key is recorded as the original key, so a later Update can find this row
			// by OriginalIdDetil.
			entity.OriginalIdDetil = entity.IdDetil;
			
			// Changes are accepted whatever the row count. The entity counts as saved even when no
			// row was inserted, and only the return value shows that.
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// Any count above zero gives true. A count of zero, or -1 from a command that turns
			// row counting off, gives false and true respectively.
			return Convert.ToBoolean(results);
		}
				
		#endregion
		
		#endregion
		
		#region Update Methods

	#region UpdateDataTableRow
		/// <summary>
		/// Updates a row in the datasource.
		/// </summary>
		/// <remarks>
		/// After updating the datasource, the <see cref="Piutangdetil"/> object.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">DBtiketTool.Entities.Piutangdetil object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, DBtiketTool.Entities.Piutangdetil entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.piutangdetil_Update", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, entity.IdDetil);
			// The row is found by the key it had when it was loaded, so IdDetil itself can be
			// changed by an update.
			database.AddInParameter(commandWrapper, "@OriginalIdDetil", DbType.AnsiString, entity.OriginalIdDetil);
			database.AddInParameter(commandWrapper, "@Idtrans", DbType.AnsiString, entity.Idtrans);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@JenisKelamin", DbType.AnsiString, entity.JenisKelamin);
			database.AddInParameter(commandWrapper, "@Umur", DbType.Int32, (entity.Umur.HasValue ? (object) entity.Umur : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@HargaTiket", DbType.Decimal, (entity.HargaTiket.HasValue ? (object) entity.HargaTiket : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@Ka", DbType.Int32, (entity.Ka.HasValue ? (object) entity.Ka : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@Bis", DbType.Int32, (entity.Bis.HasValue ? (object) entity.Bis : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@Paket", DbType.Int32, (entity.Paket.HasValue ? (object) entity.Paket : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@Travel", DbType.Int32, (entity.Travel.HasValue ? (object) entity.Travel : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@Lain", DbType.Decimal, (entity.Lain.HasValue ? (object) entity.Lain : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@PD", DbType.Decimal, (entity.PD.HasValue ? (object) entity.PD : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@PA", DbType.Decimal, (entity.PA.HasValue ? (object) entity.PA : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@PB", DbType.Decimal, (entity.PB.HasValue ? (object) entity.PB : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@KpD", DbType.Decimal, (entity.KpD.HasValue ? (object) entity.KpD : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@KpA", DbType.Decimal, (entity.KpA.HasValue ? (object) entity.KpA : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@KpB", DbType.Decimal, (entity.KpB.HasValue ? (object) entity.KpB : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@Status", DbType.AnsiString, entity.Status);
			database.AddInParameter(commandWrapper, "@Tglbayar", DbType.DateTime, (entity.Tglbayar.HasValue ? (object) entity.Tglbayar : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, (entity.Bayar.HasValue ? (object) entity.Bayar : System.DBNull.Value) );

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

			// Tracking stops for the entity's key before the original key is reset, so a changed
			// key does not leave a stale tracking entry behind.
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			
			// Once the update is done, the new key becomes the original key that the next update
			// will look for.
			entity.OriginalIdDetil = entity.IdDetil;
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			return Convert.ToBoolean(results);
		}
		#endregion
		#endregion
	}
}
