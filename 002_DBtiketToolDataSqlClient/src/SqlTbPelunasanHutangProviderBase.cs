#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

#endregion

namespace DBtiketTool.Data.SqlClient
{
	///<summary>
	/// Provides NetTiers SqlClient (Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase) implementation for DAL components.
	///</summary>
	public abstract class SqlTbPelunasanHutangProviderBase : TbPelunasanHutangProviderBase
	{
		#region Private Variables

		private string _connectionString = null;
		private bool _useStoredProcedure;
		private string _providerInvariantName;

		#endregion
		
		#region Constructors

		/// <summary>
		///		Initializes a new instance. 
		/// </summary>
		public SqlTbPelunasanHutangProviderBase(){}

		/// <summary>
		///		Initializes a new instance with a connection string, and a bool that specifies wether to use a stored procedure, and the invariant name for the data provider.
		/// </summary>
		/// <param name="connectionString">The connection string for the current data source.</param>
		/// <param name="useStoredProcedure">
		///		Specifies wether the data component should use a stored procedure (callable statement) or the database's native SQL syntax in the method implementations.
		///	</param>
		/// <param name="providerInvariantName">The data provider invariant name for the database connection.</param>
		/// <remarks>
		///		Note that the ProviderInvariantName property sets the database product variant used.
		///		Values of ProviderInvariantName could be "System.Data.SqlClient", "System.Data.OleDb", "System.Data.Odbc", or "System.Data.OracleClient".
		///	</remarks>
		public SqlTbPelunasanHutangProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion

		#region Properties
	
		/// <summary>
		///Gets or sets the connection string.
		///</summary>
		public string ConnectionString
		{
			get
			{
				return _connectionString;
			}
			set
			{
				_connectionString = value;
			}
		}

		/// <summary>
		///Gets or sets whether the data component should use a stored procedure (callable statement) or the database's native SQL syntax in the method implementations
		///</summary>
		public bool UseStoredProcedure
		{
			get
			{
				return _useStoredProcedure;
			}
			set
			{
				_useStoredProcedure = value;
			}
		}

		/// <summary>
		///Gets or sets the ProviderInvariantName property, that sets the database product variant used. 
		///</summary>
		///<value>
		///		Values of ProviderInvariantName could be "System.Data.SqlClient", "System.Data.OleDb", "System.Data.Odbc", or "System.Data.OracleClient".
		///	</value>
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
		#endregion	
		
		#region Delete Methods

		///<summary>
		///	Deletes a row from the <c>TBPelunasanHutang</c> table.
		///</summary>
		///<remarks>
		///	This methods is generated from the StoredProceduresDataMethods.cst code template
		///</remarks>
		/// <param name="_noBukti"></param>
		/// <param name="_noInvoice"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_noTransaksi"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _noBukti, string _noInvoice, string _noAkun, string _noTransaksi)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPelunasanHutang_Delete", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, _noBukti);
			
			database.AddInParameter(commandWrapper, "@NoInvoice", DbType.AnsiString, _noInvoice);
			
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			
			database.AddInParameter(commandWrapper, "@NoTransaksi", DbType.AnsiString, _noTransaksi);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));


			int results = 0;
			
			
			// With a transaction manager the command runs on its connection and transaction;
			// otherwise it runs on its own connection.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper);
			}
						
			// Stop tracking the entity
			if (DataRepository.Provider.EnableEntityTracking)
			{
                string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbPelunasanHutang), _noBukti, _noInvoice, _noAkun, _noTransaksi);
                EntityManager.StopTracking(entityKey);
			}
			
   			// OnDataRequested fires whether or not a row was deleted.
   			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
   			
			// Zero affected rows means no row matched the key, reported as false rather than an
			// exception.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Reached only with a nonzero count, so this always returns true.
			return Convert.ToBoolean(results);
		}
		#endregion
		

		#region Find Methods

		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="String"/> instance that contains the WHERE clause code.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name="start">Start index to start getting the row to return.</param>
		/// <returns>A <see cref="TList&lt;TbPelunasanHutang&gt;"/> class that contains <c>TbPelunasanHutangCollection</c>.</returns>
		/// <remarks>
		///		This methods is generated from the StoredProceduresDataMethods.cst code template
		///</remarks>
		public override TList<TbPelunasanHutang> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A semicolon anywhere in the clause yields an empty list with count left at -1, so a
			// multi-statement clause never reaches the database.
			if (whereClause.IndexOf(";") > -1) return new TList<TbPelunasanHutang>();

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPelunasanHutang_Find", _useStoredProcedure);
			
			bool searchUsingOR = false;
			// The whole search switches to OR when " OR " appears anywhere, so a clause mixing AND
			// and OR is sent as all-OR; the check uses > 0, so " OR " at index 0 does not count.
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoInvoice", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoTransaksi", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Pelunasan", DbType.Currency, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Pembayaran", DbType.AnsiString, DBNull.Value);

			// Both connectors become '|' before splitting, so each piece holds exactly one column
			// condition; connectors without single spaces around them, or written in lower case,
			// are not split.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Lower-casing happens here, so every prefix test below is in lower case and values
			// reach the parameters lower-cased as well.
			string[] filterItems = whereClause.ToLower().Split('|');
			char[] equalMark = new char[] {'='};
			// Despite its name this array holds only the single quote, so the Trim(whitespace)
			// calls strip surrounding quotes from a value.
			char[] whitespace = new char[] {'\''};
			
			
			foreach (string filterItem in filterItems)
			{
				// Each prefix is tested with a trailing space or '=' so a column name that starts
				// with another's name is not taken for it.
				if (filterItem.Trim().StartsWith("nobukti ") || filterItem.Trim().StartsWith("nobukti="))
				{
					// Remove(0, 7) drops exactly the length of "nobukti"; each branch below
					// removes its own column name's length, which must change if a name changes.
					// For "nobukti = 'a1'" this leaves "a1".
					database.SetParameterValue(commandWrapper, "@NoBukti", filterItem.Trim().Remove(0, 7).Trim().TrimStart(equalMark).Trim().Trim(whitespace));
				}
				else if (filterItem.Trim().StartsWith("noinvoice ") || filterItem.Trim().StartsWith("noinvoice="))
				{
					database.SetParameterValue(commandWrapper, "@NoInvoice", filterItem.Trim().Remove(0, 9).Trim().TrimStart(equalMark).Trim().Trim(whitespace));
				}
				else if (filterItem.Trim().StartsWith("noakun ") || filterItem.Trim().StartsWith("noakun="))
				{
					database.SetParameterValue(commandWrapper, "@NoAkun", filterItem.Trim().Remove(0, 6).Trim().TrimStart(equalMark).Trim().Trim(whitespace));
				}
				else if (filterItem.Trim().StartsWith("notransaksi ") || filterItem.Trim().StartsWith("notransaksi="))
				{
					database.SetParameterValue(commandWrapper, "@NoTransaksi", filterItem.Trim().Remove(0, 11).Trim().TrimStart(equalMark).Trim().Trim(whitespace));
				}
				else if (filterItem.Trim().StartsWith("pelunasan ") || filterItem.Trim().StartsWith("pelunasan="))
				{
					// The value stays a string here although the parameter is Currency, so
					// conversion of the text is left to the provider.
					database.SetParameterValue(commandWrapper, "@Pelunasan", filterItem.Trim().Remove(0, 9).Trim().TrimStart(equalMark).Trim().Trim(whitespace));
				}
				else if (filterItem.Trim().StartsWith("keterangan ") || filterItem.Trim().StartsWith("keterangan="))
				{
					database.SetParameterValue(commandWrapper, "@Keterangan", filterItem.Trim().Remove(0, 10).Trim().TrimStart(equalMark).Trim().Trim(whitespace));
				}
				else if (filterItem.Trim().StartsWith("tanggal ") || filterItem.Trim().StartsWith("tanggal="))
				{
					database.SetParameterValue(commandWrapper, "@Tanggal", filterItem.Trim().Remove(0, 7).Trim().TrimStart(equalMark).Trim().Trim(whitespace));
				}
				else if (filterItem.Trim().StartsWith("pembayaran ") || filterItem.Trim().StartsWith("pembayaran="))
				{
					database.SetParameterValue(commandWrapper, "@Pembayaran", filterItem.Trim().Remove(0, 10).Trim().TrimStart(equalMark).Trim().Trim(whitespace));
				}
				else
				{
					// Any piece naming no known column aborts the whole search, including
					// operators other than '=' placed before a known name's space-or-equals test
					// fails.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + filterItem);
				}
			}

			IDataReader reader = null;
			TList<TbPelunasanHutang> tmpCol = new TList<TbPelunasanHutang>();
		
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpCol));
			
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Paging here happens on the client: Fill skips to start and takes pageLength rows
				// from the full result.
				TbPelunasanHutangProviderBaseCore.Fill(reader, tmpCol, start, pageLength);

				// A second result set, when present, carries the total row count; without it count
				// stays -1.
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
						
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpCol));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmpCol;
		}
	  
		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> containing the parameters.</param>
		/// <param name="orderBy">Format of data to return "nama column arah". Sample Post_Category DESC</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name="start">Start index to start getting the row to return.</param>
		/// <returns>A <see cref="TList&lt;TbPelunasanHutang&gt;"/> class that contains <c>TbPelunasanHutangCollection</c>.</returns>
		/// <remarks>
		///		This methods is generated from the StoredProceduresDataMethods.cst code template
		///</remarks>
		public override TList<TbPelunasanHutang> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection filters = null;
			// A null collection is replaced by an empty one so the loop below and the command
			// builder need no null checks.
			if (parameters == null) filters = new SqlFilterParameterCollection();
			else filters = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// This overload passes filters, ordering and paging to the command builder rather than
			// to parameters added here.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPelunasanHutang_Find_Dynamic", typeof(TbPelunasanHutangColumn), filters, orderBy, start, pageLength);
			
			for (int j = 0; j < filters.Count; j++)
			{
				SqlFilterParameter filter = filters[j];
				// Each filter's name must match a placeholder the builder wrote into the command
				// text.
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());   
			}
			
			TList<TbPelunasanHutang> tmpCol = new TList<TbPelunasanHutang>();
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpCol));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Every returned row is kept, because the paging has already been applied in the
				// command.
				TbPelunasanHutangProviderBaseCore.Fill(reader, tmpCol, 0, int.MaxValue);
				// This count is a fallback used only when no second result set with a total is
				// returned.
				count = tmpCol.Count;

				// Advance to the next reader
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
							
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpCol));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmpCol;
		}

		#endregion Find Methods
		
		#region Get By Index Functions
		
		#region GetAll

		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name="start">Start index to start getting the row to return.</param>
		/// <returns>A <see cref="TList&lt;TbPelunasanHutang&gt;"/> class.</returns>
		/// <remarks>
		///		This methods is generated from the StoredProceduresDataMethods.cst code template
		///</remarks>
		public override TList<TbPelunasanHutang> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPelunasanHutang_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TbPelunasanHutang> tmpCol = new TList<TbPelunasanHutang>();
		
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpCol));
			
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				TbPelunasanHutangProviderBaseCore.Fill(reader, tmpCol, start, pageLength);
 
				count = -1;
				if (reader.NextResult()) 
				{
					if (reader.Read()) 
					{
						count = reader.GetInt32(0);
					}
				}
						
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpCol));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpCol;
		}
		
		#endregion GetAll
	
		#region GetPaged

		/// <summary>
		/// 	Gets a page of rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the page.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="start">Start index to start getting the row to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList&lt;TbPelunasanHutang&gt;"/> class that contains <c>TbPelunasanHutangCollection</c>.</returns>
		/// <remarks>
		///		This methods is generated from the StoredProceduresDataMethods.cst code template
		///</remarks>
		public override TList<TbPelunasanHutang> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPelunasanHutang_GetPaged", _useStoredProcedure);
			if ( commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null )
			{
				// For text commands, the page-index token gets a random 8-hex suffix so each call
				// uses a distinct name for it in the SQL.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}

			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is sent as the page index, so the stored procedure treats it as a page number,
			// not a row offset.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<TbPelunasanHutang> tmpCol = new TList<TbPelunasanHutang>();
		
			try
			{	
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmpCol));
			
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// The procedure returns only the requested page, so no client-side skipping is
				// done here.
				TbPelunasanHutangProviderBaseCore.Fill(reader, tmpCol, 0, int.MaxValue);
				count = tmpCol.Count;

				// Advance to the next reader
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
							
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmpCol));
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
			return tmpCol;
		}
	
		#endregion GetPaged
		
		#endregion
		
		#region TbPelunasanHutangGetByNoBuktiNoInvoiceNoAkunNoTransaksi

		/// <summary>
		///	This method wrap the 'TBPelunasanHutang_GetByNoBuktiNoInvoiceNoAkunNoTransaksi' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti"> A <c>AnsiString</c> instance.</param>
		/// <param name="_noInvoice"> A <c>AnsiString</c> instance.</param>
		/// <param name="_noAkun"> A <c>AnsiString</c> instance.</param>
		/// <param name="_noTransaksi"> A <c>AnsiString</c> instance.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name="start">Start index to start getting the row to return.</param>
		/// <returns>A <see cref="TbPelunasanHutang"/> class.</returns>
		public override TbPelunasanHutang GetByNoBuktiNoInvoiceNoAkunNoTransaksi(TransactionManager transactionManager, string _noBukti, string _noInvoice, string _noAkun, string _noTransaksi, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPelunasanHutang_GetByNoBuktiNoInvoiceNoAkunNoTransaksi", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, _noBukti);
			database.AddInParameter(commandWrapper, "@NoInvoice", DbType.AnsiString, _noInvoice);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			database.AddInParameter(commandWrapper, "@NoTransaksi", DbType.AnsiString, _noTransaksi);

			IDataReader reader = null;
			TList<TbPelunasanHutang> tmpCol = new TList<TbPelunasanHutang>();
		
			try
			{	
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNoBuktiNoInvoiceNoAkunNoTransaksi", tmpCol));
			
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// The key identifies one row, yet start and pageLength still pass through Fill, so
				// a start past 0 can drop the match.
				TbPelunasanHutangProviderBaseCore.Fill(reader, tmpCol, start, pageLength);
 
				count = -1;
				if (reader.NextResult()) 
				{
					if (reader.Read()) 
					{
						count = reader.GetInt32(0);
					}
				}
						
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNoBuktiNoInvoiceNoAkunNoTransaksi", tmpCol));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Zero rows means not found and returns null; more than one row under the full key is
			// treated as a data error.
			if (tmpCol.Count == 1)
			{
			return tmpCol[0];
			}
			else if (tmpCol.Count == 0)
			{
			return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
			
		#endregion
		}
		#region SqlTbPelunasanHutangBulkInsert

		/// <summary>
		///	This method wrap the 'TBPelunasanHutang_BulkInsert' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="TList&lt;TbPelunasanHutang&gt;"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbPelunasanHutang> entities)
		{
			
			SqlBulkCopy bulkCopy;
			// An open transaction manager makes the bulk copy share its connection and
			// transaction, so the load commits or rolls back with the rest of that work.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection bulkConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction bulkTransaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which it otherwise skips.
				bulkCopy = new SqlBulkCopy(bulkConnection, SqlBulkCopyOptions.CheckConstraints, bulkTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so a load may run up to six minutes before failing.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBPelunasanHutang";
			DataTable tmp = new DataTable();
			DataColumn dataColumn0 = tmp.Columns.Add("NoBukti", typeof(string));
			// The four key columns reject nulls in the staging table, so an entity with a null key
			// fails at tmp.Rows.Add before anything is sent.
			dataColumn0.AllowDBNull = false;
			DataColumn dataColumn1 = tmp.Columns.Add("NoInvoice", typeof(string));
			dataColumn1.AllowDBNull = false;
			DataColumn dataColumn2 = tmp.Columns.Add("NoAkun", typeof(string));
			dataColumn2.AllowDBNull = false;
			DataColumn dataColumn3 = tmp.Columns.Add("NoTransaksi", typeof(string));
			dataColumn3.AllowDBNull = false;
			DataColumn dataColumn4 = tmp.Columns.Add("Pelunasan", typeof(decimal));
			dataColumn4.AllowDBNull = true;
			DataColumn dataColumn5 = tmp.Columns.Add("Keterangan", typeof(string));
			dataColumn5.AllowDBNull = true;
			DataColumn dataColumn6 = tmp.Columns.Add("Tanggal", typeof(DateTime));
			dataColumn6.AllowDBNull = true;
			DataColumn dataColumn7 = tmp.Columns.Add("Pembayaran", typeof(string));
			dataColumn7.AllowDBNull = true;
			// Column mappings are by name, so the staging column names must match the table's
			// column names exactly.
			bulkCopy.ColumnMappings.Add("NoBukti", "NoBukti");
			bulkCopy.ColumnMappings.Add("NoInvoice", "NoInvoice");
			bulkCopy.ColumnMappings.Add("NoAkun", "NoAkun");
			bulkCopy.ColumnMappings.Add("NoTransaksi", "NoTransaksi");
			bulkCopy.ColumnMappings.Add("Pelunasan", "Pelunasan");
			bulkCopy.ColumnMappings.Add("Keterangan", "Keterangan");
			bulkCopy.ColumnMappings.Add("Tanggal", "Tanggal");
			bulkCopy.ColumnMappings.Add("Pembayaran", "Pembayaran");

			foreach (TbPelunasanHutang entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified or deleted
				// entities in the list are ignored.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = tmp.NewRow();
					row["NoBukti"] = entity.NoBukti;
					row["NoInvoice"] = entity.NoInvoice;
					row["NoAkun"] = entity.NoAkun;
					row["NoTransaksi"] = entity.NoTransaksi;
					// A nullable with no value must be turned into DBNull, since a DataRow does
					// not accept a null Nullable as a missing value.
					row["Pelunasan"] = entity.Pelunasan.HasValue ? (object)entity.Pelunasan : System.DBNull.Value;
					row["Keterangan"] = entity.Keterangan;
					row["Tanggal"] = entity.Tanggal.HasValue ? (object)entity.Tanggal : System.DBNull.Value;
					row["Pembayaran"] = entity.Pembayaran;
					tmp.Rows.Add(row);
				}
			}
			// All rows go in one call; if it throws, no entity below has its changes accepted.
			try
			{
				bulkCopy.WriteToServer(tmp);
			}
			finally
			{
				bulkCopy.Close();
			}
 
			// Changes are accepted only after the write succeeds, so a failed load leaves entities
			// still marked Added for a retry.
			foreach (TbPelunasanHutang entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		
		}
		#endregion
		
		#region Custom Insert (From here custom code that won't be overwritten)

		/// <summary>
		///		Inserts a <see cref="TbPelunasanHutang"/> object and return a TList&lt;&gt;.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="TbPelunasanHutang"/> object to insert.</param>
		/// <returns>True if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TbPelunasanHutang entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPelunasanHutang_Insert", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, entity.NoBukti);
			database.AddInParameter(commandWrapper, "@NoInvoice", DbType.AnsiString, entity.NoInvoice);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@NoTransaksi", DbType.AnsiString, entity.NoTransaksi);
			database.AddInParameter(commandWrapper, "@Pelunasan", DbType.Currency, entity.Pelunasan.HasValue ? (object)entity.Pelunasan : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal.HasValue ? (object)entity.Tanggal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Pembayaran", DbType.AnsiString, entity.Pembayaran);
			
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper);
			}
			
			// The Original key values are copied only after the insert runs, so a later Update
			// finds this row by the key it was stored with.
			entity.OriginalNoBukti = entity.NoBukti;
			entity.OriginalNoInvoice = entity.NoInvoice;
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalNoTransaksi = entity.NoTransaksi;
						
			// AcceptChanges runs whatever the affected-row count was, so the entity is marked
			// unchanged even when the return value is false.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}

		/// <summary>
		///		Updates a <see cref="TbPelunasanHutang"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="TbPelunasanHutang"/> object to update.</param>
		/// <returns>True is operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, TbPelunasanHutang entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPelunasanHutang_Update", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@NoBukti", DbType.AnsiString, entity.NoBukti);
			// Both the new and the original key values are sent so the procedure can locate the
			// row by its old key and still change the key columns.
			database.AddInParameter(commandWrapper, "@OriginalNoBukti", DbType.AnsiString, entity.OriginalNoBukti);
			database.AddInParameter(commandWrapper, "@NoInvoice", DbType.AnsiString, entity.NoInvoice);
			database.AddInParameter(commandWrapper, "@OriginalNoInvoice", DbType.AnsiString, entity.OriginalNoInvoice);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@OriginalNoAkun", DbType.AnsiString, entity.OriginalNoAkun);
			database.AddInParameter(commandWrapper, "@NoTransaksi", DbType.AnsiString, entity.NoTransaksi);
			database.AddInParameter(commandWrapper, "@OriginalNoTransaksi", DbType.AnsiString, entity.OriginalNoTransaksi);
			database.AddInParameter(commandWrapper, "@Pelunasan", DbType.Currency, entity.Pelunasan.HasValue ? (object)entity.Pelunasan : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal.HasValue ? (object)entity.Tanggal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Pembayaran", DbType.AnsiString, entity.Pembayaran);

			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
		
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper);
			}
			
			
			// Tracking stops before the Original values are overwritten, so the cache entry under
			// the old key is the one removed.
			if (DataRepository.Provider.EnableEntityTracking ) EntityManager.StopTracking(entity.EntityTrackingKey);
			
			// After the update the current key becomes the original, so the next Update targets
			// the row as it is now stored.
			entity.OriginalNoBukti = entity.NoBukti;
			entity.OriginalNoInvoice = entity.NoInvoice;
			entity.OriginalNoAkun = entity.NoAkun;
			entity.OriginalNoTransaksi = entity.NoTransaksi;
					
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Any nonzero affected-row count gives true; zero means no row matched the original
			// key.
			return Convert.ToBoolean(results);
		}
		#endregion
		
	} // end class
	
} // end namespace
