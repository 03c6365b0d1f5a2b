#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Security.Principal;
using System.Timers;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TbAkDetailTransaksiProviderBase"/> implementation.
	/// It exposes overridden data access methods for meta data functionality in the .netTiers Architecture.
	/// <remarks>
	/// The goal of a Data Access Layer is to abstract the logic being performed at the 'Repository Layer'.
	/// This allows us to leverage features specific to that particular data repository such as the ability to handle XML data, leverage built-in functions, extended properties,
	/// and other settings specific to the implementation of Catalog, Schema, Database, etc
	/// </remarks>
	/// </summary>
	public abstract class SqlTbAkDetailTransaksiProviderBase : TbAkDetailTransaksiProviderBase
	{
		#region Private Members
	
			private string _connectionString;
			private bool _useStoredProcedure=false;
			private string _providerInvariantName;
		#endregion
		
		#region Constructors
			/// <summary>
			/// Creates a new <see cref="SqlTbAkDetailTransaksiProviderBase"/> instance.
			/// </summary>
			public SqlTbAkDetailTransaksiProviderBase()
			{
			}
			
			/// <summary>
			/// Creates a new <see cref="SqlTbAkDetailTransaksiProviderBase"/> instance.
			/// </summary>
			public SqlTbAkDetailTransaksiProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
			{
				_connectionString = connectionString;
				_useStoredProcedure = useStoredProcedure;
				_providerInvariantName = providerInvariantName;
			}
		#endregion
		
		#region Properties	
			/// <summary>
			/// Gets or sets the ConnectionString.
			/// </summary>
			/// <value>The ConnectionString.</value>
			public string ConnectionString
			{
				get	{ return _connectionString; }
				set	{ _connectionString = value; }
			}
			
			/// <summary>
			/// Gets or sets the value that indicates whether to Use Stored Procedure or not.
			/// </summary>
			/// <value><c>true</c> if using Stored Procedure; otherwise, <c>false</c>.</value>
			public bool UseStoredProcedure
			{
				get	{ return _useStoredProcedure; }
				set	{ _useStoredProcedure = value; }
			}
			
			/// <summary>
			/// Gets or sets the provider invariant name which the EntityProvider will use.
			/// </summary>
			/// <value>The name of the provider invariant.</value>
			public string ProviderInvariantName
			{
				get {return _providerInvariantName;}
				set {_providerInvariantName = value;}
			}

		#endregion
		
		#region Delete Methods

		/// <summary>
		/// <para>Deletes a row from the 'TB_AK_DetailTransaksi' table.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti">The <c>NoBukti</c> key property of the entity to Delete.</param>
		/// <param name="_noAkun">The <c>NoAkun</c> key property of the entity to Delete.</param>
		/// <param name="_keterangan">The <c>Keterangan</c> key property of the entity to Delete.</param>
		/// <param name="_debet">The <c>Debet</c> key property of the entity to Delete.</param>
		/// <param name="_kredit">The <c>Kredit</c> key property of the entity to Delete.</param>
		/// <param name="_no">The <c>No</c> key property of the entity to Delete.</param>
		/// <returns>Returns true if operation suceeded</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, string _noBukti, string _noAkun, string _keterangan, decimal _debet, decimal _kredit, int _no)
		{

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_DetailTransaksi_Delete", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, _noBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, _keterangan);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, _debet);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, _kredit);
			database.AddInParameter(commandWrapper, "@No", DbType.Int32, _no);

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
			// Tracking stops even when nothing was deleted, so a cached entity with this key is
			// dropped either way.
			if(DataRepository.Provider.EnableEntityTracking)
			{
				// The key parts must be in this order (NoBukti, NoAkun, Keterangan, Debet, Kredit,
				// No) to build the same key the entity was tracked under.
				EntityManager.StopTracking(EntityLocator.ConstructKeyFromPkItems(typeof(TbAkDetailTransaksi), new object[]{ _noBukti, _noAkun, _keterangan, _debet, _kredit, _no}));
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));


			// Zero affected rows reports false; otherwise any non-zero count, including several
			// duplicate rows, reports true.
			if(results == 0) return false;
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The search criteria used to filter the results.</param>
		/// <param name="start">The first row to return with the first row being Zero.</param>
		/// <param name="pageLength">The maximum number of rows to return.</param>
		/// <param name="count">The total number of rows matching the filter.</param>
		/// <returns>A <see cref="TList"/> class containing all the selected rows.</returns>
		/// <exception cref="ArgumentException">Thrown when an unsupported operator is encountered.</exception>
		/// <exception cref="ArgumentNullException">Thrown when the WHERE clause contains invalid parameters.</exception>
		/// <remarks>
		///  The full column name must always be specifed in the WHERE clause filters, and only the EQUALS
		///  or LIKEcomparison operators are supported by this method. (ie. MyColumn = 'MyFilterString' and MyOtherColumn LIKE 'MyOtherFilterString%')
		/// </remarks>
		public override DBtiketTool.Entities.TList<TbAkDetailTransaksi> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count =  -1;
			
			// A semicolon anywhere in the filter returns an empty list instead of throwing, and
			// count stays -1, so callers cannot tell a rejected filter from an empty result.
			if (whereClause.IndexOf(";") > -1) 
                return new TList<TbAkDetailTransaksi>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_DetailTransaksi_Find", _useStoredProcedure);
			
			// Any " OR " after the first character sets the procedure to OR all supplied terms; a
			// clause mixing AND and OR is therefore searched entirely with OR.
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean , ((whereClause.IndexOf(" OR ")>0)?true:false));
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@No", DbType.Int32, System.DBNull.Value);
			
			// replace the " AND " & " OR " with pipe (|) instead
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			// parse the WHERE clause
			string[] _searchParams = whereClause.ToLower().Split('|');
			char[] trimChars = new char[] {'='};
			char[] trimChars2 = new char[] {'\''};
			
			foreach(string _searchParam in _searchParams)
			{
				if(_searchParam.Trim().StartsWith("nobukti ") || _searchParam.Trim().StartsWith("nobukti="))
				{
					// Removes the 7-character column name, then any '=' and surrounding single
					// quotes, so "NoBukti = 'A1'" becomes "a1". The whole clause was lower-cased
					// first, so string values reach the procedure in lower case.
					database.SetParameterValue(commandWrapper, "@NoBukti", _searchParam.Trim().Remove(0, 7).Trim().TrimStart(trimChars).Trim().Trim(trimChars2));
				}
				else if(_searchParam.Trim().StartsWith("noakun ") || _searchParam.Trim().StartsWith("noakun="))
				{
					database.SetParameterValue(commandWrapper, "@NoAkun", _searchParam.Trim().Remove(0, 6).Trim().TrimStart(trimChars).Trim().Trim(trimChars2));
				}
				else if(_searchParam.Trim().StartsWith("keterangan ") || _searchParam.Trim().StartsWith("keterangan="))
				{
					// A value containing " AND " or " OR " is split into two terms, and the second
					// part throws because it starts with no known column name.
					database.SetParameterValue(commandWrapper, "@Keterangan", _searchParam.Trim().Remove(0, 10).Trim().TrimStart(trimChars).Trim().Trim(trimChars2));
				}
				else if(_searchParam.Trim().StartsWith("debet ") || _searchParam.Trim().StartsWith("debet="))
				{
					// The value stays a string here, so "debet=1500.50" is passed as "1500.50" and
					// converted to Currency when the command runs; a non-numeric value fails only
					// at execution.
					database.SetParameterValue(commandWrapper, "@Debet", _searchParam.Trim().Remove(0, 5).Trim().TrimStart(trimChars).Trim().Trim(trimChars2));
				}
				else if(_searchParam.Trim().StartsWith("kredit ") || _searchParam.Trim().StartsWith("kredit="))
				{
					database.SetParameterValue(commandWrapper, "@Kredit", _searchParam.Trim().Remove(0, 6).Trim().TrimStart(trimChars).Trim().Trim(trimChars2));
				}
				else if(_searchParam.Trim().StartsWith("no ") || _searchParam.Trim().StartsWith("no="))
				{
					database.SetParameterValue(commandWrapper, "@No", _searchParam.Trim().Remove(0, 2).Trim().TrimStart(trimChars).Trim().Trim(trimChars2));
				}
				else
					throw new ArgumentException ("Unable to use this part of the where clause in this version of Find: " + _searchParam);
			}
			
			IDataReader reader = null;
			TList<TbAkDetailTransaksi> rows = new TList<TbAkDetailTransaksi>();
			
			try
			{	
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				//if transaction is not null then execute within the transaction
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					//Create a new instance of the DataReader by executing the command wrapper
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
		
				// Paging happens while filling, so start and pageLength skip and cap rows on the
				// client; the procedure still returns every match.
				Fill(reader, rows, start, pageLength); 
				
				// read the 2nd resultset
				if(reader.NextResult())
				{
					// Read the result
					if(reader.Read())
					{
						// get the total count of items in the DataSource
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if(!(reader == null))reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">An IFilterParameterCollection that contains parameters for the filter expression.</param>
		/// <param name="orderBy">A string that contains the ORDER BY SQL clause.</param>
		/// <param name="start">The first row to return with the first row being Zero.</param>
		/// <param name="pageLength">The maximum number of rows to return.</param>
		/// <param name="count">The total number of rows matching the filter.</param>
		/// <returns>A <see cref="TList"/> class containing all the selected rows.</returns>
		public override DBtiketTool.Entities.TList<TbAkDetailTransaksi> Find(TransactionManager transactionManager, IFilterParameterCollection  parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection whereParameters = null;
			if (parameters == null)
				whereParameters = new SqlFilterParameterCollection();
			else
				whereParameters = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_DetailTransaksi_Find_Dynamic", typeof(TbAkDetailTransaksiColumn), whereParameters, orderBy, start , pageLength);
			
			for (int i=0; i < whereParameters.Count; i++)
			{
				SqlFilterParameter parameter = whereParameters[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}

			TList<TbAkDetailTransaksi> rows = new TList<TbAkDetailTransaksi>();
			IDataReader reader = null;
			
			try
			{	
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				// Create a new instance of the DataReader by executing the commandWrapper
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// The dynamic command already applies start and pageLength, so every row it
				// returns is kept.
				Fill(reader, rows, 0, int.MaxValue); 
				
				// Falls back to the page size when no total count result set comes back.
				count = rows.Count;
				
				// read the 2nd resultset
				if(reader.NextResult())
				{
					// Read the result
					if(reader.Read())
					{
						// get the total count of items in the DataSource
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if(!(reader == null)) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Get Methods
 
		/// <summary>
		/// 	Gets All rows from the 'TB_AK_DetailTransaksi' table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">The first row to return with the first row being Zero.</param>
		/// <param name="pageLength">The maximum number of rows to return.</param>
		/// <param name="count">The total number of rows matching the filter.</param>
		/// <returns>Returns a typed collection of Entity objects.</returns>
		public override DBtiketTool.Entities.TList<TbAkDetailTransaksi> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_DetailTransaksi_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbAkDetailTransaksi> rows = new TList<TbAkDetailTransaksi>();
			try
			{	
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// Create a new instance of the DataReader by executing the commandWrapper
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows, start, pageLength); 
				
				// Starting at -1 tells callers that no total count was returned.
				count = -1;
				// read the 2nd resultset
				if(reader.NextResult())
				{
					// Read the result
					if(reader.Read())
					{
						// get the total count of items in the DataSource
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if(!(reader == null)) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Gets a page of rows from the 'TB_AK_DetailTransaksi' table, retrieved with the supplied <c>WhereClause</c>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="System.String"/> instance that is the query parameter.</param>
		/// <param name="orderBy">A <see cref="System.String"/> instance that is the order parameter.</param>
		/// <param name="start">The first row to return with the first row being Zero.</param>
		/// <param name="pageLength">The maximum number of rows to return.</param>
		/// <param name="count">The total number of rows matching the filter.</param>
		/// <returns>Returns a typed collection of Entity objects.</returns>
		public override DBtiketTool.Entities.TList<TbAkDetailTransaksi> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_DetailTransaksi_GetPaged", _useStoredProcedure);
			// For text commands the page-index placeholder gets a random 8-character suffix, so
			// each call uses its own name, as with several paged queries in one batch.
			if(commandWrapper.CommandType==CommandType.Text && commandWrapper.CommandText!=null)
				commandWrapper.CommandText=commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX+Guid.NewGuid().ToString("N").Substring(0, 8));
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<TbAkDetailTransaksi> rows = new TList<TbAkDetailTransaksi>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				
				//if transaction is not null then execute within the transaction
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					//Create a new instance of the DataReader by executing the command wrapper
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
		
				// Paging is done by @PageIndex and @PageSize in the procedure, so every returned
				// row is kept here.
				Fill(reader, rows, 0, int.MaxValue); 
				
				// Without a second result set, count is only the length of this page, not the
				// total.
				count = rows.Count;
				
				// read the 2nd resultset
				if(reader.NextResult())
				{
					// Read the result
					if(reader.Read())
					{
						// get the total count of items in the DataSource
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
				if(!(reader == null)) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}		
		
		/// <summary>
		/// 	Gets rows from the 'TB_AK_DetailTransaksi' table, retrieved with the supplied <c>NoAkun</c>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun">A <c>NoAkun</c> foreign key column of type <c>System.String</c>.</param>
		/// <param name="start">The first row to return with the first row being Zero.</param>
		/// <param name="pageLength">The maximum number of rows to return.</param>
		/// <param name="count">The total number of rows matching the filter.</param>
		/// <returns>Returns a typed collection of Entity objects.</returns>
		public override DBtiketTool.Entities.TList<TbAkDetailTransaksi> GetByNoAkun(TransactionManager transactionManager, string _noAkun, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_DetailTransaksi_GetByNoAkun", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			
			IDataReader reader = null;
			TList<TbAkDetailTransaksi> rows = new TList<TbAkDetailTransaksi>();
			try
			{	
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNoAkun", rows));
				
				// Create a new instance of the DataReader by executing the commandWrapper
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows, start, pageLength); 
				
				count = -1;
				// read the 2nd resultset
				if(reader.NextResult())
				{
					// Read the result
					if(reader.Read())
					{
						// get the total count of items in the DataSource
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNoAkun", rows));
			}
			finally
			{
				if(!(reader == null)) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		/// <summary>
		/// 	Gets rows from the 'TB_AK_DetailTransaksi' table, retrieved with the supplied <c>NoBukti</c>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti">A <c>NoBukti</c> column of type <c>System.String</c>.</param>
		/// <param name="start">The first row to return with the first row being Zero.</param>
		/// <param name="pageLength">The maximum number of rows to return.</param>
		/// <param name="count">The total number of rows matching the filter.</param>
		/// <returns>Returns a typed collection of Entity objects.</returns>
		public override DBtiketTool.Entities.TList<TbAkDetailTransaksi> GetByNoBukti(TransactionManager transactionManager, string _noBukti, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_DetailTransaksi_GetByNoBukti", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, _noBukti);
			
			IDataReader reader = null;
			TList<TbAkDetailTransaksi> rows = new TList<TbAkDetailTransaksi>();
			try
			{	
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNoBukti", rows));
				
				// Create a new instance of the DataReader by executing the commandWrapper
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows, start, pageLength); 
				
				count = -1;
				// read the 2nd resultset
				if(reader.NextResult())
				{
					// Read the result
					if(reader.Read())
					{
						// get the total count of items in the DataSource
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNoBukti", rows));
			}
			finally
			{
				if(!(reader == null)) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}


			
		/// <summary>
		/// 	Gets a row from the 'TB_AK_DetailTransaksi' table using the 'TB_AK_DetailTransaksi_GetByNoBuktiNoAkunKeteranganDebetKreditNo' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti">The <c>NoBukti</c> parameter is used when searching the source.</param>
		/// <param name="_noAkun">The <c>NoAkun</c> parameter is used when searching the source.</param>
		/// <param name="_keterangan">The <c>Keterangan</c> parameter is used when searching the source.</param>
		/// <param name="_debet">The <c>Debet</c> parameter is used when searching the source.</param>
		/// <param name="_kredit">The <c>Kredit</c> parameter is used when searching the source.</param>
		/// <param name="_no">The <c>No</c> parameter is used when searching the source.</param>
		/// <param name="start">The first row to return with the first row being Zero.</param>
		/// <param name="pageLength">The maximum number of rows to return.</param>
		/// <param name="count">The total number of rows matching the filter.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>Returns null if no matching row is found. An exception is thrown if more than one matching row exists.</remarks>
		public override DBtiketTool.Entities.TbAkDetailTransaksi GetByNoBuktiNoAkunKeteranganDebetKreditNo(TransactionManager transactionManager, string _noBukti, string _noAkun, string _keterangan, decimal _debet, decimal _kredit, int _no, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase (_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_DetailTransaksi_GetByNoBuktiNoAkunKeteranganDebetKreditNo", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, _noBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, _keterangan);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, _debet);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, _kredit);
			database.AddInParameter(commandWrapper, "@No", DbType.Int32, _no);

			IDataReader reader = null;
			TList<TbAkDetailTransaksi> rows = new TList<TbAkDetailTransaksi>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNoBuktiNoAkunKeteranganDebetKreditNo", rows));
				
				// Create a new instance of the DataReader by executing the commandWrapper
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows, start, pageLength); 
				
				count = -1;
				// read the 2nd resultset
				if(reader.NextResult())
				{
					// Read the result
					if(reader.Read())
					{
						// get the total count of items in the DataSource
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNoBuktiNoAkunKeteranganDebetKreditNo", rows));
				
			}
			finally
			{
				if(!(reader==null))reader.Close();
				
				commandWrapper = null;
			}
			
			// Exactly one row returns the entity, none returns null and more than one throws;
			// start and pageLength are applied first, so a page that skips the match also yields
			// null.
			if(rows.Count == 1)
			{
				return rows[0];
			}
			else if(rows.Count == 0)
			{
				return null;
			}
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion Get Methods
		
		#region BulkInsert

		/// <summary>
		/// 	Bulk Inserts a <see cref="TList{T}"/> instance into the <c>TB_AK_DetailTransaksi</c> table in the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The <see cref="TList{T}"/> instance that contains the data to Bulk insert.</param>
		/// <remarks>Ensure you have user permissions for bulk inserting.</remarks>
		/// <remarks>
		/// Only entities in the Added state are inserted; constraints are checked during the copy.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, DBtiketTool.Entities.TList<TbAkDetailTransaksi> entities) 
		{
			
			// Create the SqlBulkCopy instance
			SqlBulkCopy sqlBulkCopy = null;
			
			//Use transaction object if one exists
			if(transactionManager != null && transactionManager.IsOpen)
			{
				// Inside an open transaction the copy reuses its connection and transaction, so
				// the rows commit or roll back with the rest of the work.
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign key constraints
				// during the copy, which it would skip by default.
				sqlBulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// With no open transaction, the bulk copy opens its own connection and commits
				// independently of the caller.
				sqlBulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
				
			}
			 
			// Set the bulk timeout
			sqlBulkCopy.BulkCopyTimeout = 360;
			
			// Set the destination table name
			sqlBulkCopy.DestinationTableName = "TB_AK_DetailTransaksi";
			
			// Create a table with correct structure
			DataTable dataTable = new DataTable();
			DataColumn dataColumn;
			
			dataColumn = dataTable.Columns.Add("NoBukti", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("NoAkun", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("Keterangan", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("Debet", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("Kredit", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("No", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			
			// Map Datatable columns to SqlBulkCopy columns
			sqlBulkCopy.ColumnMappings.Add("NoBukti", "NoBukti");
			sqlBulkCopy.ColumnMappings.Add("NoAkun", "NoAkun");
			sqlBulkCopy.ColumnMappings.Add("Keterangan", "Keterangan");
			sqlBulkCopy.ColumnMappings.Add("Debet", "Debet");
			sqlBulkCopy.ColumnMappings.Add("Kredit", "Kredit");
			sqlBulkCopy.ColumnMappings.Add("No", "No");
			
			// Loop through input and add to datatable
			foreach(TbAkDetailTransaksi tbAkDetailTransaksi in entities)
			{
				// Only new entities are copied; modified or deleted ones in the same list are
				// ignored and need Update or Delete.
				if(tbAkDetailTransaksi.EntityState != EntityState.Added)
				{					continue;
				}
				else
				{
					DataRow dataRow = dataTable.NewRow();
					
					dataRow["NoBukti"] = tbAkDetailTransaksi.NoBukti;
					dataRow["NoAkun"] = tbAkDetailTransaksi.NoAkun;
					dataRow["Keterangan"] = tbAkDetailTransaksi.Keterangan;
					dataRow["Debet"] = tbAkDetailTransaksi.Debet;
					dataRow["Kredit"] = tbAkDetailTransaksi.Kredit;
					dataRow["No"] = tbAkDetailTransaksi.No;
					
					dataTable.Rows.Add(dataRow);
				}
			}
			
			// If this throws, no entity has had AcceptChanges called yet, so all of them stay in
			// the Added state and can be retried.
			try
			{
				sqlBulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				sqlBulkCopy.Close();
			}
			
			// Loop through collection and Accept Changes
			foreach(TbAkDetailTransaksi tbAkDetailTransaksi in entities)
			{
				// Runs only after a successful write, so the entities are marked unchanged only
				// once the server has the rows.
				if(tbAkDetailTransaksi.EntityState != EntityState.Added)
				{					continue;
				}
				else
				{
					tbAkDetailTransaksi.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
	
		/// <summary>
		/// 	Inserts a <see cref="TbAkDetailTransaksi"/> object into the database by calling
		/// the 'TB_AK_DetailTransaksi_Insert' stored procedure .
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <c>TbAkDetailTransaksi</c> object to insert.</param>
		/// <remarks>After inserting into the datasource, the <c>TbAkDetailTransaksi</c> object will be updated with the 
		/// default values from the database.</remarks>
		/// <remarks>Does not insert the value(s) for the column(s) that are mapped for Default values.</remarks>
		/// <returns>A boolean value indicating if operation was successful.</returns>
		public override bool Insert(TransactionManager transactionManager, DBtiketTool.Entities.TbAkDetailTransaksi entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_DetailTransaksi_Insert", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, entity.NoBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, entity.Debet);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, entity.Kredit);
			database.AddInParameter(commandWrapper, "@No", DbType.Int32, entity.No);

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
			// Create Original Copy of the entity
			entity.OriginalNoBukti = entity.NoBukti;
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalKeterangan = entity.Keterangan;
			entity.OriginalDebet = entity.Debet;
			entity.OriginalKredit = entity.Kredit;
			entity.OriginalNo = entity.No;
			// Runs whatever the affected-row count, so an insert that changed no rows still leaves
			// the entity marked unchanged.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results); 
		}
		
		#endregion
			
		#region Update Methods

		/// <summary>
		/// 	Updates an existing row in the 'TB_AK_DetailTransaksi' table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Instance of <c>TbAkDetailTransaksi</c> class to Update.</param>
		/// <returns>Returns true if operation suceeded</returns>
		/// <remarks>The records is updated in the datasource using compound key(s)</remarks>
		public override bool Update(TransactionManager transactionManager, DBtiketTool.Entities.TbAkDetailTransaksi entity)
		{
			SqlDatabase database = new SqlDatabase (_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_DetailTransaksi_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, entity.NoBukti);
			// Every column is part of the key, so the original values identify the row to change
			// and the new values replace them.
			database.AddInParameter(commandWrapper, "@OriginalNoBukti", DbType.AnsiString, entity.OriginalNoBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@OriginalNoAkun", DbType.AnsiString, entity.OriginalNoAkun);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@OriginalKeterangan", DbType.AnsiString, entity.OriginalKeterangan);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, entity.Debet);
			database.AddInParameter(commandWrapper, "@OriginalDebet", DbType.Currency, entity.OriginalDebet);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, entity.Kredit);
			database.AddInParameter(commandWrapper, "@OriginalKredit", DbType.Currency, entity.OriginalKredit);
			database.AddInParameter(commandWrapper, "@No", DbType.Int32, entity.No);
			database.AddInParameter(commandWrapper, "@OriginalNo", DbType.Int32, entity.OriginalNo);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Tracking stops before the originals change, because the tracking key is built from
			// the key values the entity held until now.
			if(DataRepository.Provider.EnableEntityTracking)EntityManager.StopTracking(entity.EntityTrackingKey);
			// From here the new values count as the key, so the next Update or Delete uses them.
			entity.OriginalNoBukti = entity.NoBukti;
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalKeterangan = entity.Keterangan;
			entity.OriginalDebet = entity.Debet;
			entity.OriginalKredit = entity.Kredit;
			entity.OriginalNo = entity.No;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));



			// False means no row matched the original values, yet the entity has already accepted
			// its changes above.
			return Convert.ToBoolean(results);			
		}		
		#endregion Update Methods
		
		#region GetDataSet methods

		#endregion
	}
}
