#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using System.Data.Common;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
#endregion

namespace DBtiketTool.Data.SqlClient
{
	///<summary>
	/// SqlClient implementation of <see cref="DBtiketTool.Data.Bases.TbAkHppProviderBase"/>.
	///</summary>
	public abstract class SqlTbAkHppProviderBase : TbAkHppProviderBase
	{
		#region Private Properties
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion
		
		#region Constructor
		
		///<summary>
		///	Initializes a new instance of the SqlTbAkHppProviderBase class.
		///</summary>
		public SqlTbAkHppProviderBase()
		{
		}

		///<summary>
		///	Initializes a new instance of the SqlTbAkHppProviderBase class.
		///</summary>
		///<param name="connectionString">The connection string.</param>
		///<param name="useStoredProcedure">Specifies whether to use stored procedures or inline SQL.</param>
		///<param name="providerInvariantName">The provider invariant name to use.</param>
		public SqlTbAkHppProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			// Every command builds a new database object from this string, so a change affects
			// only later calls.
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Public Properties
		
		///<summary>
		///	The ConnectionString for this Data Access Object.
		///</summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		
		///<summary>
		///	Specifies whether provide uses stored procedures or SQL queries inline.
		///</summary>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;}
			set {_useStoredProcedure = value;}
		}
		
		///<summary>
		/// Specifies the data provider name for the connection.
		/// It will be the invariant name of the underlying database library. Examples: System.Data.SqlClient, Oracle.DataAccess.Client and System.Data.OleDB
		/// </summary>
		public string ProviderInvariantName
		{
		  get {return _providerInvariantName;}
		  set {_providerInvariantName = value;}
		}
		#endregion
		
		#region Get Methods
		#region Delete Methods

		///	<summary>
		///	Deletes a row from the DataSource.
		///	</summary>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///	<param name="_noBukti">. Primary Key.</param>
		///	<param name="_noAkun">. Primary Key.</param>
		///	<param name="_tanggal">. Primary Key.</param>
		///	<param name="_keterangan">. Primary Key.</param>
		///	<returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _noBukti, string _noAkun, System.DateTime _tanggal, string _keterangan)
		{
			// Create instance of the stored procedure command
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The four key parameters together identify a single row.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_HPP_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, _noBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, _tanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, _keterangan);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
						#region EntityTracking
			// The tracking key is built from the same four key values used for the delete, so it
			// matches the cached entity.
			if ( DataRepository.Provider.EnableEntityTracking )
			{
				string key = EntityLocator.ConstructKeyFromPkItems(typeof(TbAkHpp), new object[] {
					_noBukti,
					_noAkun,
					_tanggal,
					_keterangan});
				EntityManager.StopTracking(key);
			}			
			#endregion

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// False when no row matched the key; the tracking entry is removed even then.
			if (results == 0)
			{
				return  false;
			}
			commandWrapper = null; 	
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Find Methods
		///	<summary>
		///	Returns an <see cref="TList&lt;TbAkHpp&gt;"/> class.
		///	</summary>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///	<param name="whereClause">Specifies the condition to apply on the select statement.</param>
		///	<param name="count">Output Parameter.</param>
		///	<param name="start">Item number (zero-based index) to start.</param>
		///	<param name="pageLength">Maximum number of items to return.</param>
		/// <returns>A <see cref="TList&lt;TbAkHpp&gt;"/></returns>
		public override TList<TbAkHpp> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
		    // Stays -1 unless the reader returns a second result set holding the total row count.
		    count = -1;
			
			// A where clause containing a semicolon yields an empty list without touching the
			// database, and count stays -1.
			if (whereClause.IndexOf(";") > -1) return new TList<TbAkHpp>();
						// Create instance of the stored procedure command
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_HPP_Find", _useStoredProcedure);
			// compat mode
			bool searchUsingOR = false;
			// Any " OR " after the first character makes the whole search use OR; mixed AND/OR
			// clauses are not combined as written.
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			// Every filter parameter starts as DBNull so columns absent from the clause do not
			// constrain the search.
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, DBNull.Value);
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bulan", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, DBNull.Value);
			
			// The clause is split on " AND " and " OR " into single column conditions; each piece
			// is matched by its column name prefix, so a value that itself contains " AND " or "
			// OR " is split too.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Column names are matched case-insensitively because the clause is lower-cased here.
			foreach (string clause in whereClause.ToLower().Split("|".ToCharArray()))
			{
				if (clause.Trim().StartsWith("nobukti ") || clause.Trim().StartsWith("nobukti="))
				{
					// Removes the 7-character column name, then the "=" and quotes. Example:
					// "nobukti = 'a1'" becomes "a1". The whole clause was lower-cased first, so
					// values reach the procedure in lower case.
					database.SetParameterValue(commandWrapper, "@NoBukti", clause.Trim().Remove(0, 7).Trim().TrimStart("=".ToCharArray()).Trim().Trim("'".ToCharArray()));
				}
				else if (clause.Trim().StartsWith("noakun ") || clause.Trim().StartsWith("noakun="))
				{
					database.SetParameterValue(commandWrapper, "@NoAkun", clause.Trim().Remove(0, 6).Trim().TrimStart("=".ToCharArray()).Trim().Trim("'".ToCharArray()));
				}
				else if (clause.Trim().StartsWith("tanggal ") || clause.Trim().StartsWith("tanggal="))
				{
					database.SetParameterValue(commandWrapper, "@Tanggal", clause.Trim().Remove(0, 7).Trim().TrimStart("=".ToCharArray()).Trim().Trim("'".ToCharArray()));
				}
				else if (clause.Trim().StartsWith("keterangan ") || clause.Trim().StartsWith("keterangan="))
				{
					database.SetParameterValue(commandWrapper, "@Keterangan", clause.Trim().Remove(0, 10).Trim().TrimStart("=".ToCharArray()).Trim().Trim("'".ToCharArray()));
				}
				else if (clause.Trim().StartsWith("debet ") || clause.Trim().StartsWith("debet="))
				{
					database.SetParameterValue(commandWrapper, "@Debet", clause.Trim().Remove(0, 5).Trim().TrimStart("=".ToCharArray()).Trim().Trim("'".ToCharArray()));
				}
				else if (clause.Trim().StartsWith("kredit ") || clause.Trim().StartsWith("kredit="))
				{
					database.SetParameterValue(commandWrapper, "@Kredit", clause.Trim().Remove(0, 6).Trim().TrimStart("=".ToCharArray()).Trim().Trim("'".ToCharArray()));
				}
				else if (clause.Trim().StartsWith("entrynum ") || clause.Trim().StartsWith("entrynum="))
				{
					database.SetParameterValue(commandWrapper, "@EntryNum", clause.Trim().Remove(0, 8).Trim().TrimStart("=".ToCharArray()).Trim().Trim("'".ToCharArray()));
				}
				else if (clause.Trim().StartsWith("bulan ") || clause.Trim().StartsWith("bulan="))
				{
					database.SetParameterValue(commandWrapper, "@Bulan", clause.Trim().Remove(0, 5).Trim().TrimStart("=".ToCharArray()).Trim().Trim("'".ToCharArray()));
				}
				else if (clause.Trim().StartsWith("tahun ") || clause.Trim().StartsWith("tahun="))
				{
					database.SetParameterValue(commandWrapper, "@Tahun", clause.Trim().Remove(0, 5).Trim().TrimStart("=".ToCharArray()).Trim().Trim("'".ToCharArray()));
				}
				else
				{
					// Any condition not naming one of the nine known columns aborts the search
					// with an exception, before the command runs.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + clause);
				}
			}		
			IDataReader reader = null;		
			TList<TbAkHpp> tbAkHppList = new TList<TbAkHpp>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tbAkHppList));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Paging is applied client-side while filling: rows before start are skipped and
				// at most pageLength are kept.
				TbAkHppProviderBaseCore.Fill(reader, tbAkHppList, start, pageLength);

				// get row count
				if (reader.NextResult() && reader.Read()) count = reader.GetInt32(0);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tbAkHppList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tbAkHppList;
		}

		/// <summary>
		///	Returns a <see cref="TList&lt;TbAkHpp&gt;"/> class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameter"/> object.</param>
		/// <param name="orderBy">An IFilterParameterCollection object.</param>
		/// <param name="count">Output Parameter.</param>
		/// <param name="start">Item number (zero-based index) to start.</param>
		/// <param name="pageLength">Maximum number of items to return.</param>
		/// <returns>A <see cref="TList&lt;TbAkHpp&gt;"/></returns>
		public override TList<TbAkHpp> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection whereParameters = null;
			// A null collection is treated as no filter at all.
			if(null == parameters) whereParameters = new SqlFilterParameterCollection(); else whereParameters = parameters.GetParameters();
			
			// Create instance of the stored procedure command
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Paging and ordering are passed into the generated command, so the full result is
			// filled below with start 0 and no limit.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_HPP_Find_Dynamic", typeof(TbAkHppColumn), whereParameters, orderBy, start , pageLength);
			
			for (int i = 0; i < whereParameters.Count; i++)
			{			
				SqlFilterParameter filter = whereParameters[i];
				
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			TList<TbAkHpp> tbAkHppList = new TList<TbAkHpp>();
			IDataReader reader = null;
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tbAkHppList));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				TbAkHppProviderBaseCore.Fill(reader, tbAkHppList, 0, int.MaxValue);
				// Falls back to the rows read when no total-count result set follows.
				count = tbAkHppList.Count;
				// get row count
				if (reader.NextResult() && reader.Read()) count = reader.GetInt32(0);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tbAkHppList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tbAkHppList;
		}

		#endregion
		
		#region GetAll Methods

		/// <summary>
		///	Gets All TbAkHpp objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Starting index in the query results (used in Firehose and Stream modes).</param>
		/// <param name="pageLength">Maximum number of items to return.</param>		
		/// <param name="count">Number of items that match the criteria. When set to -1, count was not calculated (e.g. when no paging was applied).</param>
		/// <returns>An><see cref="TList&lt;TbAkHpp&gt;"/> class.</returns>
		public override TList<TbAkHpp> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// All rows are read and paging is done while filling.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_HPP_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TbAkHpp> tbAkHppList = new TList<TbAkHpp>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tbAkHppList));
			
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				TbAkHppProviderBaseCore.Fill(reader, tbAkHppList, start, pageLength);
				// get row count
				count = -1;
				
				if (reader.NextResult() && reader.Read()) count = reader.GetInt32(0);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tbAkHppList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}			
			return tbAkHppList;
		}
		#endregion
		
		#region GetPaged Methods

		///<summary>
		///	Gets a page of TbAkHpp objects using the supplied paging and filtering information.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="whereClause">Specifies the condition to apply on the select statement. An empty where clause will return all rows.</param>
		///<param name="orderBy">Specifies the sort criteria for the rows in the result set. An empty order by clause will use the default sort order.</param>
		///<param name="start">Item number (zero-based index) to start.</param>
		///<param name="pageLength">Maximum number of items to return.</param>
		/// <param name="count">Number of items that match the criteria. When set to -1, count was not calculated (e.g. when no paging was applied).</param>
		///<returns>An<see cref="TList&lt;TbAkHpp&gt;"/> class.</returns>
		public override TList<TbAkHpp> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_HPP_GetPaged", _useStoredProcedure);
			if (commandWrapper.CommandType == System.Data.CommandType.Text && commandWrapper.CommandText != null)
			{
				// replace sorting clause
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0,8));
			}
			// whereClause and orderBy go to the procedure unparsed, as Unicode strings.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// Passed as the page index, not an item offset.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;		
			TList<TbAkHpp> tbAkHppList = new TList<TbAkHpp>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tbAkHppList));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging already happened in the procedure, so every returned row is kept.
				TbAkHppProviderBaseCore.Fill(reader, tbAkHppList, 0, int.MaxValue);
				count = tbAkHppList.Count;
				
				// get row count
				if (reader.NextResult() && reader.Read()) count = reader.GetInt32(0);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tbAkHppList));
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
			
			return tbAkHppList;
		}
		
		#endregion

		#region Custom Methods
		
		///<summary>
		///	Gets a row from the DataSource based on its primary key.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_noBukti">. Primary Key.</param>
		///<param name="_noAkun">. Primary Key.</param>
		///<param name="_tanggal">. Primary Key.</param>
		///<param name="_keterangan">. Primary Key.</param>
		///<param name="start">Item number (zero-based index) to start.</param>
		///<param name="pageLength">Maximum number of items to return.</param>
		/// <param name="count">Number of items that match the criteria. When set to -1, count was not calculated (e.g. when no paging was applied).</param>
		///<returns>An <see cref="TbAkHpp"/> class.</returns>
		public override TbAkHpp GetByNoBuktiNoAkunTanggalKeterangan(TransactionManager transactionManager, string _noBukti, string _noAkun, System.DateTime _tanggal, string _keterangan, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_HPP_GetByNoBuktiNoAkunTanggalKeterangan", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, _noBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, _tanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, _keterangan);
			IDataReader reader = null;
			
			TList<TbAkHpp> tbAkHppList = new TList<TbAkHpp>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNoBuktiNoAkunTanggalKeterangan", tbAkHppList));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				TbAkHppProviderBaseCore.Fill(reader, tbAkHppList, start, pageLength);
				
				// get row count
				count = -1;
				if (reader.NextResult() && reader.Read()) count = reader.GetInt32(0);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNoBuktiNoAkunTanggalKeterangan", tbAkHppList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// A key lookup must give at most one row: zero returns null, more than one throws.
			if (tbAkHppList.Count == 1)
			{
				return tbAkHppList[0];
			}
			else if (tbAkHppList.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}

		/// <summary>
		///	Bulk Inserts many <see cref="TbAkHpp"/> objects.
		///	All objects must be in the same state or else they will be ignored.
		/// </summary>
		/// <param name="transactionManager">If supplied, specifies the <see cref="TransactionManager"/> object the data source command will participate in.</param>
		/// <param name="entities">A List of <see cref="TbAkHpp"/> objects.</param>
		/// <remarks>
		/// The SqlClient implementation uses the <see cref="System.Data.SqlClient.SqlBulkCopy"/> object that lets you efficiently load a SQL Server table with data from another source.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbAkHpp> entities)
		{
			SqlBulkCopy copy = null;
			// use the transaction's SqlConnection and SqlTransaction if given
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				copy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				copy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// Timeout is in seconds, 360 being six minutes.
			copy.BulkCopyTimeout = 360;
			copy.DestinationTableName = "TB_AK_HPP";
			// create schema for table
			DataTable dt = new DataTable();
			dt.Columns.Add("NoBukti", typeof(System.String));
			dt.Columns["NoBukti"].AllowDBNull = false;
			
			dt.Columns.Add("NoAkun", typeof(System.String));
			dt.Columns["NoAkun"].AllowDBNull = false;
			
			dt.Columns.Add("Tanggal", typeof(System.DateTime));
			dt.Columns["Tanggal"].AllowDBNull = false;
			
			dt.Columns.Add("Keterangan", typeof(System.String));
			dt.Columns["Keterangan"].AllowDBNull = false;
			
			dt.Columns.Add("Debet", typeof(System.Decimal));
			dt.Columns["Debet"].AllowDBNull = true;
			
			dt.Columns.Add("Kredit", typeof(System.Decimal));
			dt.Columns["Kredit"].AllowDBNull = true;
			
			dt.Columns.Add("EntryNum", typeof(System.Int32));
			dt.Columns["EntryNum"].AllowDBNull = true;
			
			dt.Columns.Add("Bulan", typeof(System.Int32));
			dt.Columns["Bulan"].AllowDBNull = true;
			
			dt.Columns.Add("Tahun", typeof(System.Int32));
			dt.Columns["Tahun"].AllowDBNull = true;
			
			copy.ColumnMappings.Add("NoBukti", "NoBukti");
			copy.ColumnMappings.Add("NoAkun", "NoAkun");
			copy.ColumnMappings.Add("Tanggal", "Tanggal");
			copy.ColumnMappings.Add("Keterangan", "Keterangan");
			copy.ColumnMappings.Add("Debet", "Debet");
			copy.ColumnMappings.Add("Kredit", "Kredit");
			copy.ColumnMappings.Add("EntryNum", "EntryNum");
			copy.ColumnMappings.Add("Bulan", "Bulan");
			copy.ColumnMappings.Add("Tahun", "Tahun");
			
			foreach (TbAkHpp entity in entities)
			{
				// Only entities in the Added state are copied; others are skipped silently.
				if (entity.EntityState != EntityState.Added) continue;
				
				DataRow row = dt.NewRow();
				row["NoBukti"] = entity.NoBukti;
				row["NoAkun"] = entity.NoAkun;
				row["Tanggal"] = entity.Tanggal;
				row["Keterangan"] = entity.Keterangan;
				// Nullable values are written as DBNull so the column stays NULL rather than
				// failing type conversion.
				row["Debet"] = entity.Debet.HasValue ? (object) entity.Debet : DBNull.Value;
				row["Kredit"] = entity.Kredit.HasValue ? (object) entity.Kredit : DBNull.Value;
				row["EntryNum"] = entity.EntryNum.HasValue ? (object) entity.EntryNum : DBNull.Value;
				row["Bulan"] = entity.Bulan.HasValue ? (object) entity.Bulan : DBNull.Value;
				row["Tahun"] = entity.Tahun.HasValue ? (object) entity.Tahun : DBNull.Value;
				dt.Rows.Add(row);
			}
			// All rows go in one call; if it throws, no entity has its changes accepted.
			try
			{
				copy.WriteToServer(dt);
			}
			finally
			{
				copy.Close();
			}
			
			// Changes are accepted only after the server write, and again only for Added entities.
			foreach (TbAkHpp entity in entities)
			{
				if (entity.EntityState != EntityState.Added) continue;
				// accept the changes
				entity.AcceptChanges();
			}
		}
		#endregion

		#region Insert Methods
		///	<summary>
		///	Inserts a <see cref="TbAkHpp"/> object into the database using a transaction.
		///	</summary>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="TbAkHpp"/> object.</param>
		/// <returns>True if insert operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TbAkHpp entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_HPP_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, entity.NoBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, entity.Debet.HasValue ? (object)entity.Debet : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, entity.Kredit.HasValue ? (object)entity.Kredit : DBNull.Value);
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, entity.EntryNum.HasValue ? (object)entity.EntryNum : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bulan", DbType.Int32, entity.Bulan.HasValue ? (object)entity.Bulan : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, entity.Tahun.HasValue ? (object)entity.Tahun : DBNull.Value);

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
			
			// The current key becomes the original key so a later Update locates this row by it.
			entity.OriginalNoBukti = entity.NoBukti;
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalTanggal = entity.Tanggal;
			entity.OriginalKeterangan = entity.Keterangan;

			// accept the changes
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// True when at least one row was affected.
			return (results == 0)?false:true;
		}
		#endregion
		
		#region Update Methods
		///<summary>
		///	Updates an existing <see cref="TbAkHpp"/> object into the database using a transaction.
		///</summary>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entity">A <see cref="TbAkHpp"/> object.</param>
        /// <returns>True if operation is successful; False otherwise.</returns>
		public override bool Update(TransactionManager transactionManager, TbAkHpp entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_HPP_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, entity.NoBukti);
			// Both new and original key values are sent, so the key columns themselves can be
			// changed; the row is found by the original values.
			database.AddInParameter(commandWrapper, "@OriginalNoBukti", DbType.AnsiString, entity.OriginalNoBukti);
				database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
						database.AddInParameter(commandWrapper, "@OriginalNoAkun", DbType.AnsiString, entity.OriginalNoAkun);
				database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal);
						database.AddInParameter(commandWrapper, "@OriginalTanggal", DbType.DateTime, entity.OriginalTanggal);
				database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
						database.AddInParameter(commandWrapper, "@OriginalKeterangan", DbType.AnsiString, entity.OriginalKeterangan);
				database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, entity.Debet.HasValue ? (object)entity.Debet : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, entity.Kredit.HasValue ? (object)entity.Kredit : DBNull.Value);
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, entity.EntryNum.HasValue ? (object)entity.EntryNum : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bulan", DbType.Int32, entity.Bulan.HasValue ? (object)entity.Bulan : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, entity.Tahun.HasValue ? (object)entity.Tahun : DBNull.Value);
			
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
						#region EntityTracking
			// The cached entity is dropped after the write so later reads do not return stale data
			// under the old key.
			if ( DataRepository.Provider.EnableEntityTracking )
				EntityManager.StopTracking(entity.EntityTrackingKey);
			#endregion
			
			// Must follow the command: the originals were needed as the lookup key until the
			// update ran.
			entity.OriginalNoBukti = entity.NoBukti;
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalTanggal = entity.Tanggal;
			entity.OriginalKeterangan = entity.Keterangan;

            // accept the changes
		    entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity ));
			// False when no row matched the original key, yet the entity's changes have been
			// accepted anyway.
			return (results == 0)?false:true;
		}
		#endregion
		#endregion
	}
}
