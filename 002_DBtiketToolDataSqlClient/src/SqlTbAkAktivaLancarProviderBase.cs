#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

#endregion

namespace DBtiketTool.Data.SqlClient
{
	#region SqlTbAkAktivaLancarProviderBase

	/// <summary>
	/// This class is the base class for any <see cref="TbAkAktivaLancarProviderBase"/> implementation.
	/// It exposes overridable data access server methods.
	/// </summary>
	public abstract class SqlTbAkAktivaLancarProviderBase : TbAkAktivaLancarProviderBase
	{
		#region Declarations

		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;

		#endregion
		
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="SqlTbAkAktivaLancarProviderBase"/> instance.
		/// </summary>
		public SqlTbAkAktivaLancarProviderBase()
		{
		}
		/// <summary>
		/// The three values are stored as given, with no checks. Each method creates its own
		/// SqlDatabase from the connection string when it is called.
		/// </summary>
		public SqlTbAkAktivaLancarProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion

		#region Properties
		
		/// <summary>
		/// Gets or sets the connectionString associated with the <see cref="SqlTbAkAktivaLancarProviderBase"/>.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		
		/// <summary>
		/// Indicates wheter this provider will use stored procedures or plain text sql statements 
		/// </summary>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;}
			set {_useStoredProcedure = value;}
		}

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
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti">Key field of the TB_AK_AktivaLancar table.</param>
		/// <param name="_noAkun">Key field of the TB_AK_AktivaLancar table.</param>
		/// <param name="_tanggal">Key field of the TB_AK_AktivaLancar table.</param>
		/// <param name="_keterangan">Key field of the TB_AK_AktivaLancar table.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _noBukti, string _noAkun, DateTime _tanggal, string _keterangan)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// _useStoredProcedure decides whether the procedure name is run as a stored procedure
			// or as text. The same call is used by every method in this class except the dynamic
			// Find.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_AktivaLancar_Delete", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, _noBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, _tanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, _keterangan);
			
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

			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The tracking key is built from the same four key values the delete used.
				// Stopping tracking drops any cached instance of this row, even when no row was
				// deleted.
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbAkAktivaLancar), _noBukti, _noAkun, _tanggal, _keterangan);
				EntityManager.StopTracking(entityKey);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// A delete that touched no rows returns false. Any other non-zero row count returns
			// true.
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
		/// Gets a collection of TbAkAktivaLancar objects that matches a where clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the where clause to use when enumerating.</param>
		/// <param name="start">Gets or sets the row number to start reading.</param>
		/// <param name="pageLength">Gets or sets the number of rows to return.</param>
		/// <param name="count">Provides the total row count when enumeration ends. Use <c>TList&lt;T&gt;.GetRawCollection</c> to get the all rows in the requested range.</param>
		/// <remarks>
		/// <para>A value of 0 for <c>start</c> and <c>pageLength</c> properties indicates that the whole collection should be returned.</para>
		/// </remarks>
		/// <returns>Returns a typed collection of TbAkAktivaLancar objects</returns>
		public override TList<TbAkAktivaLancar> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			
			// A where clause containing a semicolon yields an empty list with count left at -1
			// instead of an exception. A null whereClause throws here, before any database work
			// starts.
			if(whereClause.IndexOf(";") > -1)
				return new TList<TbAkAktivaLancar>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_AktivaLancar_Find", _useStoredProcedure);
			
			bool searchUsingOR = false;
			
			// Only a space-padded " OR " found after position 0 switches the procedure to OR
			// matching. A clause that mixes AND and OR is treated entirely as OR, because the
			// split below drops the connectives.
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
				
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			
			// Every filter parameter is declared as DBNull first. Parameters never named in the
			// where clause stay null, and SetParameterValue below can only change parameters that
			// already exist.
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Bulan", DbType.Int32, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, System.DBNull.Value);
			
			
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// The clause is lower-cased before splitting, so every value bound below reaches the
			// procedure in lower case. Both separators become one '|' split, so "a = 1 AND b = 2"
			// gives two items whatever the connective.
			string[] items = whereClause.ToLower().Split('|');
			char[] split = new char[] {'='};
			char[] trim = new char[] {'\''};
			
			foreach(string item in items)
			{
			
			// Each test requires a space or '=' right after the column name, so "nobukti" does not
			// also match a longer name that shares its prefix. The Remove count equals the name's
			// length: "nobukti" is 7 characters, so "nobukti = 'x'" becomes "= 'x'" before '=' and
			// quotes are trimmed.
			if(item.Trim().StartsWith("nobukti ") || item.Trim().StartsWith("nobukti="))
			{
				database.SetParameterValue(commandWrapper, "@NoBukti", item.Trim().Remove(0, 7).Trim().TrimStart(split).Trim().Trim(trim));
			}
			else if(item.Trim().StartsWith("noakun ") || item.Trim().StartsWith("noakun="))
			{
				database.SetParameterValue(commandWrapper, "@NoAkun", item.Trim().Remove(0, 6).Trim().TrimStart(split).Trim().Trim(trim));
			}
			else if(item.Trim().StartsWith("tanggal ") || item.Trim().StartsWith("tanggal="))
			{
				// The date, money and integer values are bound as text. Turning them into the
				// declared DbType is left to ADO.NET at execution, so a malformed value fails
				// there and not here.
				database.SetParameterValue(commandWrapper, "@Tanggal", item.Trim().Remove(0, 7).Trim().TrimStart(split).Trim().Trim(trim));
			}
			else if(item.Trim().StartsWith("keterangan ") || item.Trim().StartsWith("keterangan="))
			{
				database.SetParameterValue(commandWrapper, "@Keterangan", item.Trim().Remove(0, 10).Trim().TrimStart(split).Trim().Trim(trim));
			}
			else if(item.Trim().StartsWith("debet ") || item.Trim().StartsWith("debet="))
			{
				database.SetParameterValue(commandWrapper, "@Debet", item.Trim().Remove(0, 5).Trim().TrimStart(split).Trim().Trim(trim));
			}
			else if(item.Trim().StartsWith("kredit ") || item.Trim().StartsWith("kredit="))
			{
				database.SetParameterValue(commandWrapper, "@Kredit", item.Trim().Remove(0, 6).Trim().TrimStart(split).Trim().Trim(trim));
			}
			else if(item.Trim().StartsWith("entrynum ") || item.Trim().StartsWith("entrynum="))
			{
				database.SetParameterValue(commandWrapper, "@EntryNum", item.Trim().Remove(0, 8).Trim().TrimStart(split).Trim().Trim(trim));
			}
			else if(item.Trim().StartsWith("bulan ") || item.Trim().StartsWith("bulan="))
			{
				database.SetParameterValue(commandWrapper, "@Bulan", item.Trim().Remove(0, 5).Trim().TrimStart(split).Trim().Trim(trim));
			}
			else if(item.Trim().StartsWith("tahun ") || item.Trim().StartsWith("tahun="))
			{
				database.SetParameterValue(commandWrapper, "@Tahun", item.Trim().Remove(0, 5).Trim().TrimStart(split).Trim().Trim(trim));
			}
			else
				throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + item);
			}
				
			IDataReader reader = null;
			
			TList<TbAkAktivaLancar> rows = new TList<TbAkAktivaLancar>();
			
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
				
				// Here start and pageLength are applied on the client by Fill. count becomes the
				// total from the second result set when there is one, and stays -1 otherwise.
				Fill(reader, rows, start, pageLength);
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
				commandWrapper = null;
			}
			
			return rows;
		}

		/// <summary>
		/// Gets a collection of TbAkAktivaLancar objects that matches a where clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Specifies the where clause to use when enumerating.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the collection. Pass an empty string or null if you don't need to sort the collection.</param>
		/// <param name="start">Gets or sets the row number to start reading.</param>
		/// <param name="pageLength">Gets or sets the number of rows to return.</param>
		/// <param name="count">Provides the total row count when enumeration ends. Use <c>TList&lt;T&gt;.GetRawCollection</c> to get the rows in the requested range.</param>
		/// <remarks>
		/// <para>A value of 0 for <c>start</c> and <c>pageLength</c> properties indicates that the whole collection should be returned.</para>
		/// <para>Using named parameters is supported only when the provider uses stored procedures.</para>
		/// </remarks>
		/// <returns>Returns a typed collection of TbAkAktivaLancar objects.</returns>
		public override TList<TbAkAktivaLancar> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection filterCollection = null;
			
			// A null filter collection stands for "no filters": an empty collection is used, so
			// the loop below adds no parameters.
			if(parameters == null)
				filterCollection = new SqlFilterParameterCollection();
			else
				filterCollection = parameters.GetParameters();
							
			SqlDatabase database = new SqlDatabase(_connectionString);			
			// The command text is built from the column enum, the filters, orderBy and the paging
			// values. Each filter's Name must therefore match a placeholder in that text, because
			// the values are bound by name in the loop below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_AktivaLancar_Find_Dynamic", typeof(TbAkAktivaLancarColumn), filterCollection, orderBy, start, pageLength);
			
			for(int i = 0; i < filterCollection.Count; i++)
			{
				SqlFilterParameter param = filterCollection[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
				
			TList<TbAkAktivaLancar> rows = new TList<TbAkAktivaLancar>();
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
				// Paging for this overload is built into the command with start and pageLength, so
				// all returned rows are kept. count falls back to the returned row count when no
				// total result set follows.
				Fill(reader, rows, 0, int.MaxValue);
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
				commandWrapper = null;
			}
			
			return rows;			
		}
		#endregion
		
		#region Get By Foreign Key Functions

		#region GetPaged

		/// <summary>
		/// Gets a page of <see cref="DBtiketTool.Entities.TbAkAktivaLancar&gt;"/> objects according to the specified parameters.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="string"/> specifying the where clause.</param>
		/// <param name="orderBy">A <see cref="string"/> specifying the order by criteria.</param>
		/// <param name="start">The offset of the first row to get, starting from zero.</param>
		/// <param name="pageLength">Number of rows to get.</param>
		/// <param name="count">Number of total rows that corresponds to the specified parameters.</param>
		/// <returns>A typed collection of <see cref="DBtiketTool.Entities.TbAkAktivaLancar&gt;"/> instances.</returns>
		public override TList<TbAkAktivaLancar> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_AktivaLancar_GetPaged", _useStoredProcedure);

			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// In text mode a random 8-hex-digit suffix is appended to the page-index token in
				// the SQL text. An example would be the token followed by "3f9a0c12". The token
				// name then differs between calls, so SQL run together in one batch does not reuse
				// the same name.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}

			// whereClause and orderBy are passed to the procedure as text. Any paging the server
			// does is decided by @PageIndex and @PageSize, which is why Fill below reads every
			// returned row.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;

			TList<TbAkAktivaLancar> rows = new TList<TbAkAktivaLancar>();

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
				// Fill is given start 0 and int.MaxValue here so it keeps every row the server
				// returned. count starts as that row count and is replaced by the total from a
				// second result set when one is returned.
				Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;

				// retrieve the total count of records
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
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
			return rows;
		}

		#endregion



		#endregion
		
		#region Insert Methods

		/// <summary>
		///		Inserts a DBtiketTool.Entities.TbAkAktivaLancar object using a SqlCommand object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that indicates the database and transaction to execute the command in.</param>
		/// <param name="entity">A <see cref="DBtiketTool.Entities.TbAkAktivaLancar"/> Entity object.</param>
		/// <returns>Returns a flag indicating if the transaction succeeded or not.</returns>
		public override bool Insert(TransactionManager transactionManager, TbAkAktivaLancar entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_AktivaLancar_Insert", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, entity.NoBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			// A nullable value without a value is sent as DBNull. The same rule holds for every
			// nullable column in Insert, Update and BulkInsert.
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, entity.Debet.HasValue ? entity.Debet : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, entity.Kredit.HasValue ? entity.Kredit : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, entity.EntryNum.HasValue ? entity.EntryNum : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bulan", DbType.Int32, entity.Bulan.HasValue ? entity.Bulan : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, entity.Tahun.HasValue ? entity.Tahun : (object)System.DBNull.Value);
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
			
			// The current key values become the "Original" key values. A later Update then sends
			// them as @Original* and can still find the row after its key fields are edited. This
			// runs even when no row was inserted.
			entity.OriginalNoBukti = entity.NoBukti;
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalTanggal = entity.Tanggal;
			entity.OriginalKeterangan = entity.Keterangan;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		} 
		#endregion

		#region Update Methods

		/// <summary>
		///		Update an existing DBtiketTool.Entities.TbAkAktivaLancar record using a SqlCommand object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that indicates the database and transaction to execute the command in.</param>
		/// <param name="entity">A <see cref="DBtiketTool.Entities.TbAkAktivaLancar"/> Entity object.</param>
		public override bool Update(TransactionManager transactionManager, TbAkAktivaLancar entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_AktivaLancar_Update", _useStoredProcedure);
			
			// The new key values and the Original* key values are sent side by side, so the
			// procedure can find the row by its old key while writing a changed key.
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, entity.NoBukti);
			database.AddInParameter(commandWrapper, "@OriginalNoBukti", DbType.AnsiString, entity.OriginalNoBukti);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@OriginalNoAkun", DbType.AnsiString, entity.OriginalNoAkun);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal);
			database.AddInParameter(commandWrapper, "@OriginalTanggal", DbType.DateTime, entity.OriginalTanggal);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@OriginalKeterangan", DbType.AnsiString, entity.OriginalKeterangan);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, entity.Debet.HasValue ? entity.Debet : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, entity.Kredit.HasValue ? entity.Kredit : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EntryNum", DbType.Int32, entity.EntryNum.HasValue ? entity.EntryNum : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bulan", DbType.Int32, entity.Bulan.HasValue ? entity.Bulan : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tahun", DbType.Int32, entity.Tahun.HasValue ? entity.Tahun : (object)System.DBNull.Value);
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
			
			// The entry is removed under the key the entity held before the update. The Original*
			// fields are moved to the new key only after this call.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				EntityManager.StopTracking(entity.EntityTrackingKey);
			}
			entity.OriginalNoBukti = entity.NoBukti;
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalTanggal = entity.Tanggal;
			entity.OriginalKeterangan = entity.Keterangan;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			return Convert.ToBoolean(results);
		} 
		#endregion
		
		#region BulkInsert Methods
		
		///<summary>
		/// Bulk save a collection of DBtiketTool.Entities.TbAkAktivaLancar objects to the datasource.
		/// </summary>
		/// <remarks>
		/// Datasource have to exist before you call this method.
		/// <br/> This Bulk Insert method uses the SqlBulkCopy class of ADO.NET.
		/// <br/> Only entities in the added state are written.
		/// </remarks>
		/// <param name="transactionManager">The transaction manager used to get the target transaction and connection objects.</param>
		/// <param name="entities">List of DBtiketTool.Entities.TbAkAktivaLancar objects to save to the datasource.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbAkAktivaLancar> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// When a transaction is open, the bulk copy shares its connection and SqlTransaction,
			// so the rows commit or roll back with it. Without one, the copy opens its own
			// connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				// Without it, bulk copy does not check them.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
				
			// 360 seconds, which is six minutes, is allowed for the whole copy before it times
			// out.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TB_AK_AktivaLancar";

			DataTable dataTable = new DataTable();
			
			DataColumn c;
			
			// The four key columns reject null when a row is added to the table. A missing key
			// value therefore fails on the client, before anything is sent to the server.
			c = dataTable.Columns.Add("NoBukti", typeof(string));
					c.AllowDBNull = false;
						
					c = dataTable.Columns.Add("NoAkun", typeof(string));
					c.AllowDBNull = false;
						
					c = dataTable.Columns.Add("Tanggal", typeof(System.DateTime));
					c.AllowDBNull = false;
						
					c = dataTable.Columns.Add("Keterangan", typeof(string));
					c.AllowDBNull = false;
						
					c = dataTable.Columns.Add("Debet", typeof(System.Decimal));
					c.AllowDBNull = true;
						
					c = dataTable.Columns.Add("Kredit", typeof(System.Decimal));
					c.AllowDBNull = true;
						
					c = dataTable.Columns.Add("EntryNum", typeof(System.Int32));
					c.AllowDBNull = true;
						
					c = dataTable.Columns.Add("Bulan", typeof(System.Int32));
					c.AllowDBNull = true;
						
					c = dataTable.Columns.Add("Tahun", typeof(System.Int32));
					c.AllowDBNull = true;
						


			// Source and destination columns are mapped by name, so the copy does not depend on
			// the column order of the server table.
			bulkCopy.ColumnMappings.Add("NoBukti", "NoBukti");
				bulkCopy.ColumnMappings.Add("NoAkun", "NoAkun");
				bulkCopy.ColumnMappings.Add("Tanggal", "Tanggal");
				bulkCopy.ColumnMappings.Add("Keterangan", "Keterangan");
				bulkCopy.ColumnMappings.Add("Debet", "Debet");
				bulkCopy.ColumnMappings.Add("Kredit", "Kredit");
				bulkCopy.ColumnMappings.Add("EntryNum", "EntryNum");
				bulkCopy.ColumnMappings.Add("Bulan", "Bulan");
				bulkCopy.ColumnMappings.Add("Tahun", "Tahun");
			
			foreach (TbAkAktivaLancar entity in entities)
			{
				// Only entities in the Added state are copied. Rows that are unchanged, modified
				// or deleted are skipped, and BulkInsert never writes them.
				if (entity.EntityState != EntityState.Added)
				continue;

				DataRow row = dataTable.NewRow();
				
				row["NoBukti"] = entity.NoBukti;
				row["NoAkun"] = entity.NoAkun;
				row["Tanggal"] = entity.Tanggal;
				row["Keterangan"] = entity.Keterangan;
				row["Debet"] = entity.Debet.HasValue ? (object)entity.Debet : System.DBNull.Value;
				row["Kredit"] = entity.Kredit.HasValue ? (object)entity.Kredit : System.DBNull.Value;
				row["EntryNum"] = entity.EntryNum.HasValue ? (object)entity.EntryNum : System.DBNull.Value;
				row["Bulan"] = entity.Bulan.HasValue ? (object)entity.Bulan : System.DBNull.Value;
				row["Tahun"] = entity.Tahun.HasValue ? (object)entity.Tahun : System.DBNull.Value;
				
				dataTable.Rows.Add(row);
			}
			
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Changes are accepted only after WriteToServer returns, and only for entities that
			// were Added. If the copy throws, every entity stays in the Added state and can be
			// written again.
			foreach (TbAkAktivaLancar entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				continue;

				entity.AcceptChanges();
			}
		}
		#endregion

		#region GetByPrimaryKey Methods

		/// <summary>
		/// Returns an DBtiketTool.Entities.TbAkAktivaLancar object using a SqlCommand object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that indicates the database and transaction to execute the command in.</param>
		/// <param name="_noBukti">A <see cref="System.String"/> instance. This argument is used to filter an object from the datasource to be populated.</param>
		/// <param name="_noAkun">A <see cref="System.String"/> instance. This argument is used to filter an object from the datasource to be populated.</param>
		/// <param name="_tanggal">A <see cref="System.DateTime"/> instance. This argument is used to filter an object from the datasource to be populated.</param>
		/// <param name="_keterangan">A <see cref="System.String"/> instance. This argument is used to filter an object from the datasource to be populated.</param>
		/// <param name="start">The first row to read.</param>
		/// <param name="pageLength">The number of rows to read.</param>
		/// <param name="count">The total row count of the query.</param>
		/// <remarks>
		///		Returns an instance of the DBtiketTool.Entities.TbAkAktivaLancar class.
		/// </remarks>
		public override TbAkAktivaLancar GetByNoBuktiNoAkunTanggalKeterangan(TransactionManager transactionManager, string _noBukti, string _noAkun, System.DateTime _tanggal, string _keterangan, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_AktivaLancar_GetByNoBuktiNoAkunTanggalKeterangan", _useStoredProcedure);
			
			
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, _noBukti);
			
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, _tanggal);
			
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, _keterangan);
			
			IDataReader reader = null;
			
			TList<TbAkAktivaLancar> rows = new TList<TbAkAktivaLancar>();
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
				// Fill applies start and pageLength before the uniqueness check below. A page that
				// skips the only matching row therefore returns null.
				Fill(reader, rows, start, pageLength);
				count = -1;
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNoBuktiNoAkunTanggalKeterangan", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// The four values form a composite key, so one row means a match and none means null.
			// More than one row breaks the key's uniqueness and raises DataException.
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
		
		#region GetAll Methods

		/// <summary>
		/// Retrieves all rows as a collection from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Optional. The first row to read. Default: 0</param>
		/// <param name="pageLength">Optional. The number of rows to read starting at <c>start</c>. Default: 0.</param>
		/// <param name="count">Optional.  The total row count of the query. Default: 0 (Enumeration breaks as soon as the requested range is enumerated)</param>
		/// <remarks>Operates on the current <see cref="ConnectionString"/>.</remarks>
		/// <returns><see cref="TList&lt;TbAkAktivaLancar&gt;"/> class.</returns>
		public override TList<TbAkAktivaLancar> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_AktivaLancar_Get_List", _useStoredProcedure);
			IDataReader reader = null;

			TList<TbAkAktivaLancar> rows = new TList<TbAkAktivaLancar>();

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
				// count stays -1 unless the procedure returns a second result set holding the
				// total.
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
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		} 
		#endregion
	
	} // end class
	#endregion
} // end namespace
