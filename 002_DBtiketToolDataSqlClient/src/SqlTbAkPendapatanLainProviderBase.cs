#region Using Directives
using System;
using System.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
using System.Collections.Generic;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
#endregion

namespace DBtiketTool.Data.SqlClient
{
	///<summary>
	/// This class is the base class for any <see cref="TbAkPendapatanLainProviderBase"/> implementation. It exposes methods to Insert/Update/Delete records
	/// into the TB_AK_PendapatanLain table using Microsoft Data Access Application Block (see http://msdn2.microsoft.com/en-us/library/cc309504.aspx).
	///</summary>
	public abstract class SqlTbAkPendapatanLainProviderBase : TbAkPendapatanLainProviderBase
	{
		#region Private variables
		
		/// <summary>
		/// These fields are set by the constructor or the properties and are read on every call.
		/// Each method builds its own SqlDatabase from the connection string.
		/// </summary>
		string _connectionString;
		/// <summary>
		/// When false, commands use SQL text instead of stored procedures.
		/// </summary>
		bool _useStoredProcedure;
		string _providerInvariantName;
		
		#endregion Private variables
		
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="SqlTbAkPendapatanLainProviderBase"/> instance.
		/// </summary>
		public SqlTbAkPendapatanLainProviderBase()
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="SqlTbAkPendapatanLainProviderBase"/> instance.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		/// <param name="useStoredProcedure">A boolean value that indicates if we should use stored procedures or embedded queries.</param>
		/// <param name="providerInvariantName">Name of the invariant provider use by the DbProviderFactory.</param>
		public SqlTbAkPendapatanLainProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		
		#endregion Constructors
				
		#region Properties
		
		
		/// <summary>
		/// Specifies the database connection string.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		
		
		/// <summary>
		/// Specifies whether to use the stored procedures or SQL text command.
		/// </summary>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;}
			set {_useStoredProcedure = value;}
		}
		
		
		/// <summary>
		/// Specifies the database provider invariant name.
		/// </summary>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName;}
			set {_providerInvariantName = value;}
		}
		
		#endregion Properties
		
		#region Methods
				
		// Delete Methods
		
		/// <summary>
		/// Deletes a row from the TB_AK_PendapatanLain table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 	
		/// <param name="_noBukti">Primary Key.</param>
		/// <param name="_noAkun">Primary Key.</param>
		/// <param name="_tanggal">Primary Key.</param>
		/// <param name="_keterangan">Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _noBukti, string _noAkun, DateTime _tanggal, string _keterangan)
		{
			Database database = new SqlDatabase(_connectionString);
			
			// Parameter names must match those of the delete procedure or text command. All four
			// key columns are needed to pick out the row.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PendapatanLain_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, _noBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, _tanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, _keterangan);
			// Handlers see the finished command before it runs and again after it runs.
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
			// The entity is dropped from tracking even when no row was deleted, so a cached copy
			// cannot outlive the call.
			if(DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbAkPendapatanLain), _noBukti, _noAkun, _tanggal, _keterangan);
				EntityManager.StopTracking(entityKey);
				
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means nothing matched the key. Any other count converts to true.
			if(results==0)
			{
				return false;
			}
			
			commandWrapper = null;
			
			return System.Convert.ToBoolean(results);
		}

		
		/// <summary>
		/// Finds rows in the TB_AK_PendapatanLain table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 	
		/// <param name="whereClause">A string is formatted in such way where 'propertyName' is syntax name, not field name. Only logical operator AND and OR are supported.</param>
		/// <param name="start">Gets or sets the index at which to begin retrieving rows. 0 indicates from the beginning of the result set. -1 indicates not to use paging.</param>
		/// <param name="pageLength">Gets or sets the number of rows to retrieve.</param>
		/// <param name="count">out parameter to get total records for query.</param>
		/// <remarks>The string is formatted in such way where "propertyName" is actually syntax name, not field name. Only AND and OR logical operator are supported.</remarks>
		/// <returns>A <see cref="TbAkPendapatanLain"/> Collection.</returns>
		public override TList<TbAkPendapatanLain> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A where clause containing a semicolon is never run; an empty list comes back and
			// count stays -1. Only simple comparisons joined by AND or OR get past this point.
			if (whereClause.IndexOf(";") > -1) return new TList<TbAkPendapatanLain>();
			
            Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PendapatanLain_Find", _useStoredProcedure);
			
			bool searchUsingOR = false;
			
			// One " OR " anywhere switches the whole search to OR matching, so a mixed clause such
			// as "A AND B OR C" is sent as A OR B OR C. IndexOf must be greater than zero, so an "
			// OR " at the very start of the clause does not count.
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			
			
			// Every filter parameter starts as DBNull, so the procedure sees null for any column
			// the clause does not mention. The loop below then overwrites only the named columns.
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, DBNull.Value);
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bulan", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, DBNull.Value);
			
			string search = whereClause;
			
			// Both joiners become "|" so one Split yields each comparison. For example, "NoBukti =
			// 'A1' AND Bulan = 3" becomes "NoBukti = 'A1'|Bulan = 3". The joiners must be upper
			// case with single spaces around them, or they are not split.
			search = search.Replace(" AND ", "|").Replace(" OR ", "|");
			
			// Lower-casing makes the column names match the lower-case prefixes below. It also
			// lower-cases the values before they reach the parameters.
			foreach (string searchExpression in search.ToLower().Split("|".ToCharArray()))
			{
                // Each branch removes as many characters as its column name has ("nobukti" is 7),
                // then trims spaces, a leading "=" and single quotes. For example, "nobukti =
                // 'a1'" yields a1. The check for a trailing space or "=" keeps a longer name that
                // starts with the same letters from matching. Any part that matches no column
                // throws ArgumentException.
                if (searchExpression.Trim().StartsWith("nobukti ") || searchExpression.Trim().StartsWith("nobukti=")) {database.SetParameterValue(commandWrapper, "@NoBukti", searchExpression.Trim().Remove(0, 7).Trim().TrimStart("=".ToCharArray()).Trim().Trim('\''));}
				else if (searchExpression.Trim().StartsWith("noakun ") || searchExpression.Trim().StartsWith("noakun=")) {database.SetParameterValue(commandWrapper, "@NoAkun", searchExpression.Trim().Remove(0, 6).Trim().TrimStart("=".ToCharArray()).Trim().Trim('\''));}
				else if (searchExpression.Trim().StartsWith("tanggal ") || searchExpression.Trim().StartsWith("tanggal=")) {database.SetParameterValue(commandWrapper, "@Tanggal", searchExpression.Trim().Remove(0, 7).Trim().TrimStart("=".ToCharArray()).Trim().Trim('\''));}
				else if (searchExpression.Trim().StartsWith("keterangan ") || searchExpression.Trim().StartsWith("keterangan=")) {database.SetParameterValue(commandWrapper, "@Keterangan", searchExpression.Trim().Remove(0, 10).Trim().TrimStart("=".ToCharArray()).Trim().Trim('\''));}
				else if (searchExpression.Trim().StartsWith("debet ") || searchExpression.Trim().StartsWith("debet=")) {database.SetParameterValue(commandWrapper, "@Debet", searchExpression.Trim().Remove(0, 5).Trim().TrimStart("=".ToCharArray()).Trim().Trim('\''));}
				else if (searchExpression.Trim().StartsWith("kredit ") || searchExpression.Trim().StartsWith("kredit=")) {database.SetParameterValue(commandWrapper, "@Kredit", searchExpression.Trim().Remove(0, 6).Trim().TrimStart("=".ToCharArray()).Trim().Trim('\''));}
				else if (searchExpression.Trim().StartsWith("entrynum ") || searchExpression.Trim().StartsWith("entrynum=")) {database.SetParameterValue(commandWrapper, "@EntryNum", searchExpression.Trim().Remove(0, 8).Trim().TrimStart("=".ToCharArray()).Trim().Trim('\''));}
				else if (searchExpression.Trim().StartsWith("bulan ") || searchExpression.Trim().StartsWith("bulan=")) {database.SetParameterValue(commandWrapper, "@Bulan", searchExpression.Trim().Remove(0, 5).Trim().TrimStart("=".ToCharArray()).Trim().Trim('\''));}
				else if (searchExpression.Trim().StartsWith("tahun ") || searchExpression.Trim().StartsWith("tahun=")) {database.SetParameterValue(commandWrapper, "@Tahun", searchExpression.Trim().Remove(0, 5).Trim().TrimStart("=".ToCharArray()).Trim().Trim('\''));}
				else throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + searchExpression);
									
			}
			
			IDataReader reader = null;
			
			TList<TbAkPendapatanLain> rows = new TList<TbAkPendapatanLain>();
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
                
                // Paging here is applied on the client by Fill, using start and pageLength over
                // the rows the procedure returned.
                Fill(reader, rows, start, pageLength);
                // The second result set, when present, holds the total row count in its first
                // column. Without it, count keeps the -1 set above.
                if (reader.NextResult())
                {
                    if (reader.Read())
                    {
                        count = reader.GetInt32(0);
                    }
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
		/// Finds rows in the TB_AK_PendapatanLain table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 	
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/> instance containing the collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">Order string (e.g. 'lastname ASC, firstname DESC').</param>
		/// <param name="start">Gets or sets the index at which to begin retrieving rows. 0 indicates from the beginning of the result set. -1 indicates not to use paging.</param>
		/// <param name="pageLength">Gets or sets the number of rows to retrieve.</param>
		/// <remarks>The parameter collection will only accepts type <see cref="DBtiketTool.Entities.SqlFilterParameter"/> objects.</remarks>
		/// <returns>A <see cref="TbAkPendapatanLain"/> Collection.</returns>		
		public override TList<TbAkPendapatanLain> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParameters = null;
			
			if (parameters == null)
				sqlParameters = new SqlFilterParameterCollection();
			else
				sqlParameters = parameters.GetParameters();

			Database database = new SqlDatabase(_connectionString);
			
			// The dynamic command is built with the filters, order and page window already in it.
			// For that reason, Fill below reads every row returned.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PendapatanLain_Find_Dynamic", typeof(TbAkPendapatanLainColumn), sqlParameters, orderBy, start, pageLength);
			
			// Each filter's name, type and value are added as a real parameter, in collection
			// order, to match the placeholders the command builder wrote.
			for (int i = 0; i < sqlParameters.Count; i++)
			{
				SqlFilterParameter p = sqlParameters[i];
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
			}
			
			TList<TbAkPendapatanLain> rows = new TList<TbAkPendapatanLain>();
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
                // All returned rows are read because the command has already applied the page.
                Fill(reader, rows, 0, int.MaxValue);
                // The page size serves as a fallback count when the procedure sends no total.
                count = rows.Count;
                if (reader.NextResult())
                {
                    if (reader.Read())
                    {
                        count = reader.GetInt32(0);
                    }
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close(); commandWrapper = null;
			}
			
			return rows;
		}

		
		/// <summary>
		/// Gets all rows from the TB_AK_PendapatanLain table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 	
        /// <param name="start">Gets or sets the index at which to begin retrieving rows. 0 indicates from the beginning of the result set. -1 indicates not to use paging.</param>
		/// <param name="pageLength">Gets or sets the number of rows to retrieve.</param>
        /// <param name="count">out parameter to get total records for query.</param>
        /// <remarks>Operation will be performed in a transaction.</remarks>
		/// <returns>A <see cref="TbAkPendapatanLain"/> Collection.</returns>
		public override TList<TbAkPendapatanLain> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			
			// Paging is applied on the client by Fill. Count stays -1 unless the command returns a
			// second result set with the total.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PendapatanLain_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TbAkPendapatanLain> rows = new TList<TbAkPendapatanLain>();
			
			try
			{
    			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if( transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
                }
                Fill(reader, rows, start, pageLength);
                count = -1;
                if (reader.NextResult())
                {
                    if (reader.Read())
                    {
                        count = reader.GetInt32(0);
                    }
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close(); commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Gets a page full of rows from the TB_AK_PendapatanLain table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 	
		/// <param name="whereClause">The where clause for select.</param>
		/// <param name="orderBy">The order by clause for select.</param>
		/// <param name="start">Gets or sets the index of the row at which to start retrieving records.</param>
		/// <param name="pageLength">Gets or sets the number of rows to retrieve.</param>
		/// <param name="count">out parameter to get total records for query.</param>
        /// <remarks>The SP used in here is a "non custom" generated SP. Regenerate all stored procedures when you add a field.</remarks>
		/// <returns>A <see cref="TbAkPendapatanLain"/> Collection.</returns>
		public override TList<TbAkPendapatanLain> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PendapatanLain_GetPaged", _useStoredProcedure);
			
			// this replacement helps if the command is executed inside a transaction where the 
			// <code>Find()</code> is previously called in it.
			if ( commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			// The where and order strings go in as Unicode parameters. How they are used is up to
			// the procedure.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			IDataReader reader = null;
			
			TList<TbAkPendapatanLain> rows = new TList<TbAkPendapatanLain>();
			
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
                // GetPaged pages on the server through @PageIndex and @PageSize, so every row that
                // comes back is kept.
                Fill(reader, rows, 0, int.MaxValue);
                count = rows.Count;
                if (reader.NextResult())
                {
                    if (reader.Read())
                    {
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
				if (reader != null) reader.Close(); commandWrapper = null;
			}
			
			return rows;
		}

		/// <summary>
		/// Gets rows from the datasource based on the SqlTbAkPendapatanLainProviderBase.GetByNoBuktiNoAkunTanggalKeterangan key.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 	
        /// <param name="_noBukti"></param>			
        /// <param name="_noAkun"></param>			
        /// <param name="_tanggal"></param>			
        /// <param name="_keterangan"></param>
        /// <param name="start">Gets or sets the index at which to begin retrieving rows. 0 indicates from the beginning of the result set. -1 indicates not to use paging.</param>
        /// <param name="pageLength">Gets or sets the number of rows to retrieve.</param>
        /// <param name="count">out parameter to get total records for query.</param>
        /// <remarks>Operation will be performed in a transaction.</remarks>
		/// <returns>Returns an instance of the <see cref="TbAkPendapatanLain"/> class.</returns>
		public override TbAkPendapatanLain GetByNoBuktiNoAkunTanggalKeterangan(TransactionManager transactionManager, string _noBukti, string _noAkun, DateTime _tanggal, string _keterangan, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PendapatanLain_GetByNoBuktiNoAkunTanggalKeterangan", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, _noBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, _tanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, _keterangan);
			
			IDataReader reader = null;
			
			TList<TbAkPendapatanLain> rows = new TList<TbAkPendapatanLain>();

			try
			{
    			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNoBuktiNoAkunTanggalKeterangan", rows));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
                }
                // Paging arguments still apply to this key lookup. A start past zero can therefore
                // hide the single match and return null.
                Fill(reader, rows, start, pageLength);
                count = -1;
                if (reader.NextResult())
                {
                    if (reader.Read())
                    {
                        count = reader.GetInt32(0);
                    }
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNoBuktiNoAkunTanggalKeterangan", rows));
			}
			finally
			{
				if (reader != null) reader.Close(); commandWrapper = null;
			}
			
			// The four key columns together should identify one row. No row yields null, and more
			// than one row throws DataException instead of picking one.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}

        #region BulkCopy
        /// <summary>
        ///  Bulk insert entities in the TB_AK_PendapatanLain table.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>     
        /// <param name="entities">entities to insert into database.</param>
        /// <remarks>
        /// This method using SqlBulkCopy to perform bulk insert the entities provided to the method
        /// into the database, using the current connection string.
        /// </remarks>
        public override void BulkInsert(TransactionManager transactionManager, TList<TbAkPendapatanLain> entities)
        {
            SqlBulkCopy bulkCopy = null;
            
            // When a transaction is open, the copy runs on its connection and inside it, so the
            // rows commit or roll back with the rest of the work. Otherwise the copy opens its own
            // connection and commits on its own.
            if (transactionManager != null && transactionManager.IsOpen)
            {
                SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
                
                // CheckConstraints makes the server enforce table constraints during the copy,
                // which bulk copy would otherwise skip.
                bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, transaction);
            }
            else
            {
                bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
            }
            
            // The timeout is in seconds, so 360 allows six minutes for the whole write.
            bulkCopy.BulkCopyTimeout = 360;
            bulkCopy.DestinationTableName = "TB_AK_PendapatanLain";
            
            // The column names in this table and in the mappings must match the destination
            // columns exactly. A renamed table column would make the write fail.
            DataTable dataTable = new DataTable();
            
            // Create Column Schema
            DataColumn NoBuktiColumn = dataTable.Columns.Add("NoBukti", typeof(string));
			// The four key columns reject nulls. Adding a row with a null key throws before
			// anything is sent to the server.
			NoBuktiColumn.AllowDBNull = false;
            DataColumn NoAkunColumn = dataTable.Columns.Add("NoAkun", typeof(string));
			NoAkunColumn.AllowDBNull = false;
            DataColumn TanggalColumn = dataTable.Columns.Add("Tanggal", typeof(DateTime));
			TanggalColumn.AllowDBNull = false;
            DataColumn KeteranganColumn = dataTable.Columns.Add("Keterangan", typeof(string));
			KeteranganColumn.AllowDBNull = false;
            DataColumn DebetColumn = dataTable.Columns.Add("Debet", typeof(decimal));
			DebetColumn.AllowDBNull = true;
            DataColumn KreditColumn = dataTable.Columns.Add("Kredit", typeof(decimal));
			KreditColumn.AllowDBNull = true;
            DataColumn EntryNumColumn = dataTable.Columns.Add("EntryNum", typeof(int));
			EntryNumColumn.AllowDBNull = true;
            DataColumn BulanColumn = dataTable.Columns.Add("Bulan", typeof(int));
			BulanColumn.AllowDBNull = true;
            DataColumn TahunColumn = dataTable.Columns.Add("Tahun", typeof(int));
			TahunColumn.AllowDBNull = true;
            
            // Create Column Mapping
            bulkCopy.ColumnMappings.Add("NoBukti", @"NoBukti");
            bulkCopy.ColumnMappings.Add("NoAkun", @"NoAkun");
            bulkCopy.ColumnMappings.Add("Tanggal", @"Tanggal");
            bulkCopy.ColumnMappings.Add("Keterangan", @"Keterangan");
            bulkCopy.ColumnMappings.Add("Debet", @"Debet");
            bulkCopy.ColumnMappings.Add("Kredit", @"Kredit");
            bulkCopy.ColumnMappings.Add("EntryNum", @"EntryNum");
            bulkCopy.ColumnMappings.Add("Bulan", @"Bulan");
            bulkCopy.ColumnMappings.Add("Tahun", @"Tahun");
            
            // fill the datarows
            foreach (TbAkPendapatanLain entity in entities)
            {
                // Only entities in the Added state are copied. Unchanged, modified or deleted
                // entities in the list are skipped, not updated.
                if(entity.EntityState != EntityState.Added)
                {
                    continue;
                }
                
                DataRow row = dataTable.NewRow();
                row["NoBukti"] = entity.NoBukti;
                row["NoAkun"] = entity.NoAkun;
                row["Tanggal"] = entity.Tanggal;
                row["Keterangan"] = entity.Keterangan;
                // Null optional values become DBNull, because a DataRow cannot hold a plain null.
                row["Debet"] = ( entity.Debet == null ) ? DBNull.Value : (object)entity.Debet;
                row["Kredit"] = ( entity.Kredit == null ) ? DBNull.Value : (object)entity.Kredit;
                row["EntryNum"] = ( entity.EntryNum == null ) ? DBNull.Value : (object)entity.EntryNum;
                row["Bulan"] = ( entity.Bulan == null ) ? DBNull.Value : (object)entity.Bulan;
                row["Tahun"] = ( entity.Tahun == null ) ? DBNull.Value : (object)entity.Tahun;
                
                dataTable.Rows.Add(row);
            }
            
            // write the database
            try
            {
                bulkCopy.WriteToServer(dataTable);
            }
            finally
            {
                bulkCopy.Close();
            }
            
            // reset the state
            foreach (TbAkPendapatanLain entity in entities)
            {
                // The same Added check must be used here, so only the entities that were just
                // written have their state reset.
                if(entity.EntityState != EntityState.Added)
                {
                    continue;
                }
                entity.AcceptChanges();   // reset to OriginalEntity
            }
        }
        #endregion
        
		
		///<summary>
		/// Inserts a <see cref="TbAkPendapatanLain"/> object into the datasource using a stored procedure.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 	
		/// <param name="entity">DBtiketTool.Entities.TbAkPendapatanLain object to insert.</param>
		/// <remarks>After inserting into the datasource, the <see cref="TbAkPendapatanLain"/> object will be updated to reflect any changes related to the primary key.</remarks>
		/// <returns>Returns true if record is inserted successfuly. Otherwise, false.</returns>
		public override bool Insert(TransactionManager transactionManager, TbAkPendapatanLain entity)
		{
			Database database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PendapatanLain_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, entity.NoBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			// Optional amounts and numbers are sent as DBNull when the entity holds null, so the
			// column stores NULL rather than zero.
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, ((entity.Debet == null) ? System.DBNull.Value : (object)(entity.Debet)));
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, ((entity.Kredit == null) ? System.DBNull.Value : (object)(entity.Kredit)));
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, ((entity.EntryNum == null) ? System.DBNull.Value : (object)(entity.EntryNum)));
			database.AddInParameter(commandWrapper, "@Bulan", DbType.Int32, ((entity.Bulan == null) ? System.DBNull.Value : (object)(entity.Bulan)));
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, ((entity.Tahun == null) ? System.DBNull.Value : (object)(entity.Tahun)));
			
			int results = 0;
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

            if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			
			// Copying the key into the Original fields lets a later Update find this row by its
			// stored key.
			entity.OriginalNoBukti = entity.NoBukti;
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalTanggal = entity.Tanggal;
			entity.OriginalKeterangan = entity.Keterangan;
			
			// This marks the entity unchanged. It happens after the command runs, so an exception
			// leaves the entity's state as it was.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any nonzero affected-row count converts to true. Zero gives false.
			return System.Convert.ToBoolean(results);
		}

			
		/// <summary>
		/// Updates an existing row in the TB_AK_PendapatanLain table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 	
		/// <param name="entity">DBtiketTool.Entities.TbAkPendapatanLain object to update.</param>
		/// <returns>Returns true if success otherwise, false.</returns>			
		public override bool Update(TransactionManager transactionManager, TbAkPendapatanLain entity)
		{
			Database database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PendapatanLain_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, entity.NoBukti);
			// The Original values locate the row as it is stored, while the plain values hold the
			// new key. This lets the key columns themselves be changed.
			database.AddInParameter(commandWrapper, "@OriginalNoBukti", DbType.AnsiString, entity.OriginalNoBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@OriginalNoAkun", DbType.AnsiString, entity.OriginalNoAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal);
			database.AddInParameter(commandWrapper, "@OriginalTanggal", DbType.DateTime, entity.OriginalTanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@OriginalKeterangan", DbType.AnsiString, entity.OriginalKeterangan);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, ((entity.Debet == null) ? System.DBNull.Value : (object)(entity.Debet)));
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, ((entity.Kredit == null) ? System.DBNull.Value : (object)(entity.Kredit)));
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, ((entity.EntryNum == null) ? System.DBNull.Value : (object)(entity.EntryNum)));
			database.AddInParameter(commandWrapper, "@Bulan", DbType.Int32, ((entity.Bulan == null) ? System.DBNull.Value : (object)(entity.Bulan)));
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, ((entity.Tahun == null) ? System.DBNull.Value : (object)(entity.Tahun)));
			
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
			// The tracking entry is dropped because its key may no longer match the row's key
			// after the update.
			if(DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
				
			// After the update, the new key becomes the original, so the next update matches the
			// row as it is now stored.
			entity.OriginalNoBukti = entity.NoBukti;
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalTanggal = entity.Tanggal;
			entity.OriginalKeterangan = entity.Keterangan;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			return System.Convert.ToBoolean(results);
		}
				
		#endregion
		
		
	}
	
}
