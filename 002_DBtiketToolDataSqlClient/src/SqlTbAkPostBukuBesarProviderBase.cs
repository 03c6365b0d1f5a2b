using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Collections.Generic;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.SqlClient
{		
	///<summary>
	/// This class is the base class for any <see cref="TbAkPostBukuBesarProviderBase"/> implementation.
	/// </summary>
	public abstract class SqlTbAkPostBukuBesarProviderBase : TbAkPostBukuBesarProviderBase
	{			
		#region Private fields
		/// <summary>
		/// Each operation creates its own SqlDatabase from this connection string, so changing the
		/// string affects the next call only.
		/// </summary>
		private string _connectionString;
		private bool _useStoredProcedure;
        private string _providerInvariantName;
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Specify the ConnectionString
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			set {_connectionString = value; }
		}	
		
		/// <summary>
		/// Specify if Stored Procedures will be used
		/// </summary>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure; }
			set {_useStoredProcedure = value; }
		}

        /// <summary>
        /// Specify the ProviderInvariantName
        /// </summary>
        public string ProviderInvariantName
        {
            get { return _providerInvariantName; }
            set { _providerInvariantName = value; }
        }

        #endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbAkPostBukuBesarProviderBase"/> class.
		/// </summary>
		public SqlTbAkPostBukuBesarProviderBase() : base(){}
        
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbAkPostBukuBesarProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlTbAkPostBukuBesarProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName) : base()
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			// The property setter only stores the value, so this matches assigning the field
			// directly.
			this.ProviderInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Delete
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_keterangan">. Primary Key.</param>
		/// <param name="_debet">. Primary Key.</param>
		/// <param name="_kredit">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _noAkun, string _noBukti, string _keterangan, decimal _debet, decimal _kredit)
		{
		// Create a new Database instance
		Database _database = new SqlDatabase(_connectionString);
		// The same command name is used whether or not stored procedures are enabled.
		// StoredProcedureProvider builds the command from the name and the flag.
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TB_AK_PostBukuBesar_Delete", _useStoredProcedure);
			_database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			_database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, _noBukti);
			_database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, _keterangan);
			// Debet and Kredit are part of the primary key, so they are sent as Currency to match
			// the key exactly.
			_database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, _debet);
			_database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, _kredit);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			// With a transaction manager the command runs on its connection and transaction.
			// Otherwise it runs on a connection made from the connection string.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(_database, commandWrapper);
			}
			
			// Stop tracking the entity
			if (DataRepository.Provider.EnableEntityTracking)
			{
				Type entityType = typeof(TbAkPostBukuBesar);
		
				// construct the ENTITY KEY way
				string entityKey = EntityLocator.ConstructKeyFromPkItems(entityType,_noAkun, _noBukti, _keterangan, _debet, _kredit);
			
				EntityManager.StopTracking(entityKey);
			}
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows returns false, and any other count returns true.
			if (results == 0)
				return false;
			
			// Close the command object
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion

		#region GetPaged

		#region Find

		/// <summary>
		/// Fill a TList&lt;TbAkPostBukuBesar&gt; From a filter.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">An Sql formated "where" clause (without the WHERE) key / value pair with: "where field=value [and other conditions...]". See Also PropertyNames class.</param>
		/// <param name="start">Start returning records at. From zero to ..</param>
		/// <param name="pageLength">Number of records to return per page</param>
		/// <param name="count">
		///		<para>Children TList count.</para>
		///		<para>If -1 then it has not estimated the row counts.</para>
		/// </param>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <returns>A <see cref="TList&lt;TbAkPostBukuBesar&gt;"/> class.</returns>
		public override TList<TbAkPostBukuBesar> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// Declare output variable first
			count = -1;
			
			//-- Validates the whereClause 'parameter' against SQL Injection
			if (whereClause.IndexOf(";") > -1)
				return new TList<TbAkPostBukuBesar>();
			
			// Create Instance of the Command Object
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase _database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TB_AK_PostBukuBesar_Find", _useStoredProcedure);
			
			// Declare the searchusingOR parameter
			bool _searchUsingOR = false;
			
			// Determine whether to search using OR
			if (whereClause.IndexOf(" OR ") > 0)
				_searchUsingOR = true;
				
			// Create parameter for the Stored Procedure
			_database.AddInParameter(commandWrapper, "@SearchUsingOR", System.Data.DbType.Boolean, _searchUsingOR);
			// Every filter parameter starts as DBNull. Columns not named in the where clause stay
			// DBNull when the command runs.
			_database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, DBNull.Value);
			_database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, DBNull.Value);
			_database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, DBNull.Value);
			_database.AddInParameter(commandWrapper, "@SubKategori", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter(commandWrapper, "@SaldoNormal", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter(commandWrapper, "@JournalNum", DbType.Int32, DBNull.Value);
			_database.AddInParameter(commandWrapper, "@Info", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter(commandWrapper, "@Saldo", DbType.Currency, DBNull.Value);
			
			// Only upper-case " AND " and " OR ", each with single spaces, are split into
			// fragments. For example, "NoAkun='1' OR Nama='x'" becomes "NoAkun='1'|Nama='x'",
			// giving two fragments.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			foreach (string whereParameter in whereClause.ToLower().Split('|'))
			{
				// Each fragment is lower-cased before matching, so column names match in any case,
				// and the values copied into the parameters are lower case as well. A name must be
				// followed by a space or "=", which keeps "saldo" from matching a "saldonormal"
				// fragment. Remove(0, n) drops exactly the column name, with n equal to its
				// length. For example, "noakun = '110'" becomes " = '110'" after Remove(0, 6), and
				// the Trim, TrimStart('=') and Trim('\'') steps then leave "110".
				if (whereParameter.Trim().StartsWith("noakun ") || whereParameter.Trim().StartsWith("noakun="))
					_database.SetParameterValue(commandWrapper, "@NoAkun", whereParameter.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
				else if (whereParameter.Trim().StartsWith("nama ") || whereParameter.Trim().StartsWith("nama="))
					_database.SetParameterValue(commandWrapper, "@Nama", whereParameter.Trim().Remove(0, 4).Trim().TrimStart('=').Trim().Trim('\''));
				else if (whereParameter.Trim().StartsWith("tanggal ") || whereParameter.Trim().StartsWith("tanggal="))
					_database.SetParameterValue(commandWrapper, "@Tanggal", whereParameter.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
				else if (whereParameter.Trim().StartsWith("nobukti ") || whereParameter.Trim().StartsWith("nobukti="))
					_database.SetParameterValue(commandWrapper, "@NoBukti", whereParameter.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
				else if (whereParameter.Trim().StartsWith("keterangan ") || whereParameter.Trim().StartsWith("keterangan="))
					_database.SetParameterValue(commandWrapper, "@Keterangan", whereParameter.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
				else if (whereParameter.Trim().StartsWith("debet ") || whereParameter.Trim().StartsWith("debet="))
					_database.SetParameterValue(commandWrapper, "@Debet", whereParameter.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
				else if (whereParameter.Trim().StartsWith("kredit ") || whereParameter.Trim().StartsWith("kredit="))
					_database.SetParameterValue(commandWrapper, "@Kredit", whereParameter.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
				else if (whereParameter.Trim().StartsWith("subkategori ") || whereParameter.Trim().StartsWith("subkategori="))
					_database.SetParameterValue(commandWrapper, "@SubKategori", whereParameter.Trim().Remove(0, 11).Trim().TrimStart('=').Trim().Trim('\''));
				else if (whereParameter.Trim().StartsWith("saldonormal ") || whereParameter.Trim().StartsWith("saldonormal="))
					_database.SetParameterValue(commandWrapper, "@SaldoNormal", whereParameter.Trim().Remove(0, 11).Trim().TrimStart('=').Trim().Trim('\''));
				else if (whereParameter.Trim().StartsWith("journalnum ") || whereParameter.Trim().StartsWith("journalnum="))
					_database.SetParameterValue(commandWrapper, "@JournalNum", whereParameter.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
				else if (whereParameter.Trim().StartsWith("info ") || whereParameter.Trim().StartsWith("info="))
					_database.SetParameterValue(commandWrapper, "@Info", whereParameter.Trim().Remove(0, 4).Trim().TrimStart('=').Trim().Trim('\''));
				else if (whereParameter.Trim().StartsWith("saldo ") || whereParameter.Trim().StartsWith("saldo="))
					_database.SetParameterValue(commandWrapper, "@Saldo", whereParameter.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
				else
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + whereParameter);
			}

			//get IDataReader from commandWrapper
			IDataReader reader = null;
			TList<TbAkPostBukuBesar> tmpCollection = new TList<TbAkPostBukuBesar>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(_database, commandWrapper);
				}
				
				// fill the TList from IDataReader, with paging
				TbAkPostBukuBesarProviderBaseCore.Fill(reader, tmpCollection, start, pageLength);
				
				//Move to second result set
				if (reader.NextResult())
				{
					if (reader.Read())
						count = reader.GetInt32(0);
				}
				// The requested event is raised only when reading succeeds. The reader is closed
				// in finally, whether or not reading succeeded.
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpCollection;
		}
		
		/// <summary>
		/// Fill a TList&lt;TbAkPostBukuBesar&gt; From a filter.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> instance, containing a collection of <see cref="SqlFilterParameter"/> instances.</param>
		/// <param name="orderBy">An SQL ORDER BY SqlClause.</param>
		/// <param name="start">The first row to get.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="count">The number of rows matching the SQL where SqlClause.</param>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <returns>A <see cref="TList"/> of <see cref="TbAkPostBukuBesar"/> class.</returns>
		public override TList<TbAkPostBukuBesar> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// A null parameter collection is replaced by an empty one, which runs the dynamic find
			// without filters.
			SqlFilterParameterCollection sqlParams = null;
			
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
			
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase _database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			// Filters, ordering and paging are passed into the command builder here. The reader is
			// therefore read in full below, with 0 and int.MaxValue.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TB_AK_PostBukuBesar_Find_Dynamic", typeof(TbAkPostBukuBesarColumn), sqlParams, orderBy, start, pageLength);

			for (int i = 0; i < sqlParams.Count; i++)
			{	
				SqlFilterParameter param = sqlParams[i];
				// Parameter names and types come from each filter entry, so they must match the
				// names the command builder put into the command text.
				_database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<TbAkPostBukuBesar> tmpCollection = new TList<TbAkPostBukuBesar>();
			IDataReader reader = null;
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(_database, commandWrapper);
				}

				TbAkPostBukuBesarProviderBaseCore.Fill(reader, tmpCollection, 0, int.MaxValue);
				// Count defaults to the number of rows read and is replaced by the total from a
				// second result set when one is returned.
				count = tmpCollection.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
						count = reader.GetInt32(0);
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpCollection;
		}
		
		#endregion
		
		#region GetAll

		/// <summary>
		/// Gets All TbAkPostBukuBesar objects from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading. From zero to ..</param>
		/// <param name="pageLength">Maximum number of rows to return for the page. Number of records to return per page.</param>
		/// <param name="count">The total number of rows in the DataSource.</param>
		/// <returns>A <see cref="TList&lt;TbAkPostBukuBesar&gt;"/> class.</returns>		
		public override TList<TbAkPostBukuBesar> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{	
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase _database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TB_AK_PostBukuBesar_Get_List", _useStoredProcedure);
		
			//get IDataReader from commandWrapper
			IDataReader reader = null;
			TList<TbAkPostBukuBesar> tmpCollection = new TList<TbAkPostBukuBesar>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpCollection));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{		
					reader = Utility.ExecuteReader(_database, commandWrapper);
				}
				TbAkPostBukuBesarProviderBaseCore.Fill(reader, tmpCollection, start, pageLength);
		
				//TotalCount
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
						count = reader.GetInt32(0);
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpCollection));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			return tmpCollection;
		}
		
		#endregion
		
		#region GetPaged

		/// <summary>
		/// Gets pageable set of <see cref="TbAkPostBukuBesar"/> objects from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="WhereClause">An IFilterParameterCollection object having zero or more parameters to filter data.</param>
		/// <param name="start">Row number at which to start reading. From zero to ...</param>
		/// <param name="pageLength">Maximum number of rows to return for the page. Number of records to return per page.</param>
		/// <param name="count">The total number of rows in the DataSource. If -1 then it has not estimated the row counts.</param>
		/// <returns>A <see cref="TList&lt;TbAkPostBukuBesar&gt;"/> class.</returns>
		public override TList<TbAkPostBukuBesar> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase _database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TB_AK_PostBukuBesar_GetPaged", _useStoredProcedure);
			if (commandWrapper.CommandType == System.Data.CommandType.Text && commandWrapper.CommandText != null)
			{	
				// For text commands, every PAGE_INDEX token gets the first 8 hex digits of a new
				// Guid appended, such as PAGE_INDEX followed by "3f2a9c1b". Each call therefore
				// uses a distinct name.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			_database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			_database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			_database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			_database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			//get IDataReader from commandWrapper
			IDataReader reader = null;
			TList<TbAkPostBukuBesar> tmpCollection = new TList<TbAkPostBukuBesar>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmpCollection));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{		
					reader = Utility.ExecuteReader(_database, commandWrapper);
				}
				
				TbAkPostBukuBesarProviderBaseCore.Fill(reader, tmpCollection, 0, int.MaxValue);
				count = tmpCollection.Count;
				//Move to second result set for get total count of rows in query
				if (reader.NextResult())
				{
					if (reader.Read())
						count = reader.GetInt32(0);
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmpCollection));
			}
			catch(System.Exception)
			{
				throw;
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpCollection;
		}
		#endregion
		
		#region GetByNoAkunNoBuktiKeteranganDebetKredit
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <remarks>
		///		GetByNoAkunNoBuktiKeteranganDebetKredit will be used to retrieve the first record found
		///		using column values and return a full entity.
		/// </remarks>
		/// <param name="_noAkun"> Primary Key.</param>
		/// <param name="_noBukti"> Primary Key.</param>
		/// <param name="_keterangan"> Primary Key.</param>
		/// <param name="_debet"> Primary Key.</param>
		/// <param name="_kredit"> Primary Key.</param>
		/// <param name="start">Row number at which to start reading. From zero to ...</param>
		/// <param name="pageLength">Maximum number of rows to return for the page. Number of records to return per page.</param>
		/// <param name="count">The total number of rows in the DataSource. If -1 then it has not estimated the row counts.</param>
		/// <returns>A <see cref="TbAkPostBukuBesar"/> class.</returns>
		public override TbAkPostBukuBesar GetByNoAkunNoBuktiKeteranganDebetKredit(TransactionManager transactionManager, string _noAkun, string _noBukti, string _keterangan, decimal _debet, decimal _kredit, int start, int pageLength, out int count)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase _database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TB_AK_PostBukuBesar_GetByNoAkunNoBuktiKeteranganDebetKredit", _useStoredProcedure);
			
			_database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			_database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, _noBukti);
			_database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, _keterangan);
			_database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, _debet);
			_database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, _kredit);
			
			//get IDataReader from commandWrapper
			IDataReader reader = null;
			TList<TbAkPostBukuBesar> tmpCollection = new TList<TbAkPostBukuBesar>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNoAkunNoBuktiKeteranganDebetKredit", tmpCollection));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{		
					reader = Utility.ExecuteReader(_database, commandWrapper);
				}
				
				TbAkPostBukuBesarProviderBaseCore.Fill(reader, tmpCollection, start , pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
						count = reader.GetInt32(0);
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNoAkunNoBuktiKeteranganDebetKredit", tmpCollection));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
				commandWrapper = null;
			}
			
			// The key lookup expects at most one row: none returns null and more than one throws
			// DataException. The start and pageLength values limit which rows Fill keeps, so they
			// also decide which case applies.
			if (tmpCollection.Count == 1)
			{
				return tmpCollection[0];
			}
			else if (tmpCollection.Count == 0)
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
		/// Inserts multiple rows into the DataSource using a bulkloader.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <c>TbAkPostBukuBesar</c> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbAkPostBukuBesar> entities)
		{	
			SqlBulkCopy sbc = null;
			
			// The bulk copy joins the caller's transaction only when the manager is open.
			// Otherwise it opens its own connection from the connection string and runs outside
			// any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = (transactionManager.TransactionObject.Connection as SqlConnection);
				SqlTransaction transaction = (transactionManager.TransactionObject as SqlTransaction);
				// CheckConstraints makes the server check table constraints during the copy.
				sbc = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				sbc = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so a copy taking longer than 360 seconds fails.
			sbc.BulkCopyTimeout = 360;
			sbc.DestinationTableName = "TB_AK_PostBukuBesar";
			DataTable dataTable = new DataTable();
			DataColumn dataColumn;
			DataRow row;
			
			// Create Column Schema
			dataColumn = dataTable.Columns.Add("NoAkun", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("Nama", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Tanggal", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("NoBukti", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("Keterangan", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("Debet", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("Kredit", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("SubKategori", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("SaldoNormal", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("JournalNum", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("info", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Saldo", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			sbc.ColumnMappings.Add("NoAkun", "NoAkun");
			sbc.ColumnMappings.Add("Nama", "Nama");
			sbc.ColumnMappings.Add("Tanggal", "Tanggal");
			sbc.ColumnMappings.Add("NoBukti", "NoBukti");
			sbc.ColumnMappings.Add("Keterangan", "Keterangan");
			sbc.ColumnMappings.Add("Debet", "Debet");
			sbc.ColumnMappings.Add("Kredit", "Kredit");
			sbc.ColumnMappings.Add("SubKategori", "SubKategori");
			sbc.ColumnMappings.Add("SaldoNormal", "SaldoNormal");
			sbc.ColumnMappings.Add("JournalNum", "JournalNum");
			sbc.ColumnMappings.Add("info", "info");
			sbc.ColumnMappings.Add("Saldo", "Saldo");
			
			foreach (TbAkPostBukuBesar entity in entities)
			{
				// Only entities in the Added state are copied, and all others are skipped. An
				// empty list writes an empty table.
				if (entity.EntityState == EntityState.Added)
				{
					row = dataTable.NewRow();
					row["NoAkun"] = entity.NoAkun;
					row["Nama"] = entity.Nama;
				// Nullable values without a value are written as DBNull, which the columns marked
				// AllowDBNull accept.
				if (entity.Tanggal.HasValue)
					row["Tanggal"] = entity.Tanggal;
				else
					row["Tanggal"] = DBNull.Value;
					row["NoBukti"] = entity.NoBukti;
					row["Keterangan"] = entity.Keterangan;
					row["Debet"] = entity.Debet;
					row["Kredit"] = entity.Kredit;
					row["SubKategori"] = entity.SubKategori;
					row["SaldoNormal"] = entity.SaldoNormal;
				if (entity.JournalNum.HasValue)
					row["JournalNum"] = entity.JournalNum;
				else
					row["JournalNum"] = DBNull.Value;
					row["info"] = entity.Info;
				if (entity.Saldo.HasValue)
					row["Saldo"] = entity.Saldo;
				else
					row["Saldo"] = DBNull.Value;
					dataTable.Rows.Add(row);
				}
			}
			
			// If WriteToServer throws, the bulk copy is still closed. The loop below is then
			// skipped, so the entities stay Added.
			try
			{
				sbc.WriteToServer(dataTable);
			}
			finally
			{
				sbc.Close();
			}
			// Only the rows that were copied have their changes accepted, matching the filter used
			// to build the table.
			foreach (TbAkPostBukuBesar entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
					entity.AcceptChanges();
			}
		}
		
		#endregion
		#region Insert
		
		/// <summary>
		/// 	Inserts a <see cref="TbAkPostBukuBesar"/> object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="TbAkPostBukuBesar"/> object.</param>
		/// <returns>An <see cref="System.Int32" /> instance.</returns>
		public override bool Insert(TransactionManager transactionManager, TbAkPostBukuBesar entity)
		{
			//Create Instance of the Command Object
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase _database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TB_AK_PostBukuBesar_Insert", _useStoredProcedure);
			
			_database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			_database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			// A null Tanggal is sent as DBNull, not as a missing parameter, so the parameter list
			// stays the same for every insert.
			_database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, (entity.Tanggal==null) ? System.DBNull.Value : (object)entity.Tanggal);
			_database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, entity.NoBukti);
			_database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			_database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, entity.Debet);
			_database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, entity.Kredit);
			_database.AddInParameter(commandWrapper, "@SubKategori", DbType.AnsiString, entity.SubKategori);
			_database.AddInParameter(commandWrapper, "@SaldoNormal", DbType.AnsiString, entity.SaldoNormal);
			_database.AddInParameter(commandWrapper, "@JournalNum", DbType.Int32, (entity.JournalNum==null) ? System.DBNull.Value : (object)entity.JournalNum);
			_database.AddInParameter(commandWrapper, "@Info", DbType.AnsiString, entity.Info);
			_database.AddInParameter(commandWrapper, "@Saldo", DbType.Currency, (entity.Saldo==null) ? System.DBNull.Value : (object)entity.Saldo);
			int results=0;
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(_database, commandWrapper);
			}
			
			// Recording the key values as the originals lets a later Update find this row by the
			// key it was stored under. This runs whatever the row count was.
			entity.OriginalNoAkun = entity.NoAkun; 
			
			entity.OriginalNoBukti = entity.NoBukti; 
			
			entity.OriginalKeterangan = entity.Keterangan; 
			
			entity.OriginalDebet = entity.Debet; 
			
			entity.OriginalKredit = entity.Kredit; 
			
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
		
			// The result is true when the command affected at least one row.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update
		
		/// <summary>
		/// 	Updates an existing row in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="TbAkPostBukuBesar"/> object.</param>
		/// <returns>An <see cref="System.Int32" /> instance.</returns>		
		public override bool Update(TransactionManager transactionManager, TbAkPostBukuBesar entity)
		{
			//Create Instance of the Command Object
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase _database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TB_AK_PostBukuBesar_Update", _useStoredProcedure);
			
			_database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			// Each key column is sent twice, current and original, so an update can change key
			// values and still find the row by its old key.
			_database.AddInParameter(commandWrapper, "@OriginalNoAkun", DbType.AnsiString, entity.OriginalNoAkun);
			_database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			_database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, (entity.Tanggal==null) ? System.DBNull.Value : (object)entity.Tanggal);
			_database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, entity.NoBukti);
			_database.AddInParameter(commandWrapper, "@OriginalNoBukti", DbType.AnsiString, entity.OriginalNoBukti);
			_database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			_database.AddInParameter(commandWrapper, "@OriginalKeterangan", DbType.AnsiString, entity.OriginalKeterangan);
			_database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, entity.Debet);
			_database.AddInParameter(commandWrapper, "@OriginalDebet", DbType.Currency, entity.OriginalDebet);
			_database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, entity.Kredit);
			_database.AddInParameter(commandWrapper, "@OriginalKredit", DbType.Currency, entity.OriginalKredit);
			_database.AddInParameter(commandWrapper, "@SubKategori", DbType.AnsiString, entity.SubKategori);
			_database.AddInParameter(commandWrapper, "@SaldoNormal", DbType.AnsiString, entity.SaldoNormal);
			_database.AddInParameter(commandWrapper, "@JournalNum", DbType.Int32, (entity.JournalNum==null) ? System.DBNull.Value : (object)entity.JournalNum);
			_database.AddInParameter(commandWrapper, "@Info", DbType.AnsiString, entity.Info);
			_database.AddInParameter(commandWrapper, "@Saldo", DbType.Currency, (entity.Saldo==null) ? System.DBNull.Value : (object)entity.Saldo);
			int results=0;
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(_database, commandWrapper);
			}
			
			// Stop tracking the entity
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// Tracking stops under the entity's key as it stood before the update. The
				// originals are reset only afterwards.
				EntityManager.StopTracking(entity.EntityTrackingKey);
			}
			// After the update the new key becomes the original, so the next Update looks up the
			// row by these values.
			entity.OriginalNoAkun = entity.NoAkun; 
			
			entity.OriginalNoBukti = entity.NoBukti; 
			
			entity.OriginalKeterangan = entity.Keterangan; 
			
			entity.OriginalDebet = entity.Debet; 
			
			entity.OriginalKredit = entity.Kredit; 
			
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#endregion

	} // end class
} // end namespace
