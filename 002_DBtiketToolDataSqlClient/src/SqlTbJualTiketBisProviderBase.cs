using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;

using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql implementation of the <see cref="TbJualTiketBisProviderBase"/> base class.
	/// </summary>
	public abstract class SqlTbJualTiketBisProviderBase : TbJualTiketBisProviderBase
	{
		#region Fields
		
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;

		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbJualTiketBisProviderBase"/> class.
		/// </summary>
		public SqlTbJualTiketBisProviderBase() 
			: base() {}
			
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbJualTiketBisProviderBase"/> class.
		/// </summary>
		public SqlTbJualTiketBisProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName) : base ()
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		
		#endregion
		
		#region Properties Region

		///<summary>		
		/// Data Source Connection String.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		///<summary>
		/// Use stored procedure to persist data.
		///</summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set	{ _useStoredProcedure = value; }
		}
		
		///<summary>
		/// Provider Invariant Name.
		///</summary>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set
			{
				_providerInvariantName = value;
			}
		}

		#endregion	
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_nobooking">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>This methods encapsulate all the logic required to delete a row.</remarks>
		public override bool Delete(TransactionManager transactionManager, string _nobooking)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The flag picks between calling the stored procedure and running equivalent command
			// text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketBis_Delete", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Nobooking", DbType.AnsiString, _nobooking);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				// A transaction manager makes the delete run inside its transaction; with none,
				// the database runs it on its own connection.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			
			// With tracking on, the cached entity for this key is dropped even when no row was
			// deleted.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityCacheKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbJualTiketBis), _nobooking);
				EntityManager.StopTracking(entityCacheKey);
			}	
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// false means no row matched the booking number; any affected row count above zero
			// converts to true.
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
		/// Gets a collection of rows from the DataSource.
		/// </summary> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="WhereClause"/> containing the where clause definition fields.</param>
		/// <param name="start">The row number, that identifies the first row to return.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The number of all rows from query.</param>
		/// <returns>Returns a typed collection of <c cref="TbJualTiketBis"/> objects.</returns>
		public override TList<TbJualTiketBis> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A where clause containing a semicolon yields an empty list with count left at -1, so
			// no parameter is filled from text that could hold a second statement.
			if(whereClause.IndexOf(";") > -1)
				return new TList<TbJualTiketBis>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketBis_Find", _useStoredProcedure);
			
			bool searchUsingOR = false;
			// Only a space-padded " OR " counts, and the test is greater than zero, so an OR at
			// the very start of the string would not set the flag.
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;

			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			// Every filter parameter starts as DBNull, so a column not named in the where clause
			// is passed as null to the procedure.
			database.AddInParameter(commandWrapper, "@Tgltrans", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nobooking", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kodeagen", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kodetiket", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Ket", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tglberangkat", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jam", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Total", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Sisa", DbType.Decimal, DBNull.Value);
			
			// AND and OR are both turned into the same separator, so mixed clauses are split into
			// terms without grouping; the OR flag above decides alone how the procedure combines
			// them.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// The clause is lower-cased before matching, so column prefixes match in any case, but
			// the values passed on are lower-cased too.
			string[] keys = whereClause.ToLower().Split(new char[] {'|'});
			char[] split = new Char[] {'='};
			char[] trimChars = new Char[] {'\''};
			// parse through all the query clause to find details and place them in correct parameters

			foreach (string key in keys)
			{
				// Each prefix must be followed by a space or '=', so "nobooking" is not taken as a
				// match for a shorter name; the tests run in this order and the first match wins.
				if (key.Trim().StartsWith("tgltrans ") || key.Trim().StartsWith("tgltrans="))
				{
					// Remove(0,8) drops the column name, then any leading '=' and the surrounding
					// single quotes; for "tgltrans = '2020-01-01'" the parameter receives
					// "2020-01-01". Each branch uses the length of its own column name.
					database.SetParameterValue(commandWrapper, "@Tgltrans", key.Trim().Remove(0,8).Trim().TrimStart(split).Trim().Trim(trimChars));
					continue;
				}
				if (key.Trim().StartsWith("nobooking ") || key.Trim().StartsWith("nobooking="))
				{
					database.SetParameterValue(commandWrapper, "@Nobooking", key.Trim().Remove(0,9).Trim().TrimStart(split).Trim().Trim(trimChars));
					continue;
				}
				if (key.Trim().StartsWith("nama ") || key.Trim().StartsWith("nama="))
				{
					database.SetParameterValue(commandWrapper, "@Nama", key.Trim().Remove(0,4).Trim().TrimStart(split).Trim().Trim(trimChars));
					continue;
				}
				if (key.Trim().StartsWith("kodeagen ") || key.Trim().StartsWith("kodeagen="))
				{
					database.SetParameterValue(commandWrapper, "@Kodeagen", key.Trim().Remove(0,8).Trim().TrimStart(split).Trim().Trim(trimChars));
					continue;
				}
				if (key.Trim().StartsWith("kodetiket ") || key.Trim().StartsWith("kodetiket="))
				{
					database.SetParameterValue(commandWrapper, "@Kodetiket", key.Trim().Remove(0,9).Trim().TrimStart(split).Trim().Trim(trimChars));
					continue;
				}
				if (key.Trim().StartsWith("tujuan ") || key.Trim().StartsWith("tujuan="))
				{
					database.SetParameterValue(commandWrapper, "@Tujuan", key.Trim().Remove(0,6).Trim().TrimStart(split).Trim().Trim(trimChars));
					continue;
				}
				if (key.Trim().StartsWith("harga ") || key.Trim().StartsWith("harga="))
				{
					database.SetParameterValue(commandWrapper, "@Harga", key.Trim().Remove(0,5).Trim().TrimStart(split).Trim().Trim(trimChars));
					continue;
				}
				if (key.Trim().StartsWith("jumlah ") || key.Trim().StartsWith("jumlah="))
				{
					database.SetParameterValue(commandWrapper, "@Jumlah", key.Trim().Remove(0,6).Trim().TrimStart(split).Trim().Trim(trimChars));
					continue;
				}
				if (key.Trim().StartsWith("ket ") || key.Trim().StartsWith("ket="))
				{
					database.SetParameterValue(commandWrapper, "@Ket", key.Trim().Remove(0,3).Trim().TrimStart(split).Trim().Trim(trimChars));
					continue;
				}
				if (key.Trim().StartsWith("tglberangkat ") || key.Trim().StartsWith("tglberangkat="))
				{
					database.SetParameterValue(commandWrapper, "@Tglberangkat", key.Trim().Remove(0,12).Trim().TrimStart(split).Trim().Trim(trimChars));
					continue;
				}
				if (key.Trim().StartsWith("jam ") || key.Trim().StartsWith("jam="))
				{
					database.SetParameterValue(commandWrapper, "@Jam", key.Trim().Remove(0,3).Trim().TrimStart(split).Trim().Trim(trimChars));
					continue;
				}
				if (key.Trim().StartsWith("total ") || key.Trim().StartsWith("total="))
				{
					database.SetParameterValue(commandWrapper, "@Total", key.Trim().Remove(0,5).Trim().TrimStart(split).Trim().Trim(trimChars));
					continue;
				}
				if (key.Trim().StartsWith("diskon ") || key.Trim().StartsWith("diskon="))
				{
					database.SetParameterValue(commandWrapper, "@Diskon", key.Trim().Remove(0,6).Trim().TrimStart(split).Trim().Trim(trimChars));
					continue;
				}
				if (key.Trim().StartsWith("bayar ") || key.Trim().StartsWith("bayar="))
				{
					database.SetParameterValue(commandWrapper, "@Bayar", key.Trim().Remove(0,5).Trim().TrimStart(split).Trim().Trim(trimChars));
					continue;
				}
				if (key.Trim().StartsWith("sisa ") || key.Trim().StartsWith("sisa="))
				{
					database.SetParameterValue(commandWrapper, "@Sisa", key.Trim().Remove(0,4).Trim().TrimStart(split).Trim().Trim(trimChars));
					continue;
				}
				// Any term that names no known column aborts the whole search rather than being
				// ignored.
				throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + key);
			}
			 
			IDataReader reader = null;
			TList<TbJualTiketBis> rows = new TList<TbJualTiketBis>();

			try
			{         
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{					
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Paging is applied while reading, by skipping to start and taking pageLength
				// rows; the procedure itself receives no paging values here.
				Fill(reader, rows, start, pageLength);
				// The total row count is read from a second result set if the procedure returns
				// one; otherwise count stays -1.
				if (reader.NextResult())
				{
					if(reader.Read()) // get the count after the results
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper= null;
			}			
			return rows;
		}
		
		/// <summary>
		/// Gets a collection of rows from the DataSource.
		/// </summary>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> object.</param> 
		/// <param name="orderBy">A <see cref="string"/> object.</param>
		/// <param name="start">The row number, that identifies the first row to return.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The number of all rows from query.</param>
		/// <returns>Returns a typed collection of <c cref="TbJualTiketBis"/> class.</returns>
		public override TList<TbJualTiketBis> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection myFilterParameterCollection = null;
			// A null filter collection is replaced by an empty one, so the loop below adds no
			// parameters and the query runs unfiltered.
			if (parameters == null)
				myFilterParameterCollection = new SqlFilterParameterCollection();
			else
				myFilterParameterCollection = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketBis_Find_Dynamic", typeof(TbJualTiketBisColumn), myFilterParameterCollection, orderBy, start , pageLength);
            
			for (int i = 0; i < myFilterParameterCollection.Count; i++)
				database.AddInParameter(commandWrapper, myFilterParameterCollection[i].Name, myFilterParameterCollection[i].DbType, myFilterParameterCollection[i].GetValue());
            
			TList<TbJualTiketBis> rows = new TList<TbJualTiketBis>();
			IDataReader reader = null;
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// The dynamic command already carries start and pageLength, so every returned row
				// is taken and count falls back to the rows read when no count result set follows.
				Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				if (reader.NextResult())
				{
					if(reader.Read()) // get the count after the results
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper= null;
			}
			return rows;
		}
		
		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// Gets a collection of <see cref="TbJualTiketBis"/> objects from the DataSource by kodetiket key.
		/// </summary>		
		/// <remarks>The <see cref="DataRepository"/> Object should be used for accessing DataSource.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodetiket"></param>
		/// <param name="start">The row number, that identifies the first row to return.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The number of all rows from query.</param>
		/// <returns>Returns a typed collection of <c cref="TbJualTiketBis"/> class.</returns>
		public override TList<TbJualTiketBis> GetByKodetiket(TransactionManager transactionManager, string _kodetiket, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketBis_GetByKodetiket", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Kodetiket", DbType.AnsiString, _kodetiket);
			IDataReader reader = null;
			TList<TbJualTiketBis> rows = new TList<TbJualTiketBis>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByKodetiket", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows, start, pageLength);
				// count is -1 unless the procedure returns a second result set with the total.
				count = -1;
				if (reader.NextResult())
				{
					if(reader.Read()) // get the count after the results
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByKodetiket",  rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper= null;
			}	
			return rows;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the unique key PK_TBJualTiketBis index.
		/// </summary>		
		/// <remarks>The <see cref="DataRepository"/> Object should be used for accessing DataSource.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_nobooking"></param>
		/// <param name="start">The row number, that identifies the first row to return.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The number of all rows from query.</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbJualTiketBis"/> class.</returns>
		public override DBtiketTool.Entities.TbJualTiketBis GetByNobooking(TransactionManager transactionManager, string _nobooking, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketBis_GetByNobooking", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Nobooking", DbType.AnsiString, _nobooking);
			IDataReader reader = null;
			TList<TbJualTiketBis> rows = new TList<TbJualTiketBis>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNobooking", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// start and pageLength apply to this single-key lookup too; a page that skips the
				// one row makes the method return null.
				Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if(reader.Read()) // get the count after the results
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNobooking",  rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper= null;
			}	
			// The booking number is the primary key, so one row is the expected result, none gives
			// null, and more than one is treated as a data error.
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
		
		#region Get Methods	
				
		/// <summary>
		/// Gets All rows from the DataSource. This overloaded method takes pagingStart and pagingLength to return paged results.
		/// </summary> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">The row number, that identifies the first row to return.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The number of all rows from query.</param>
		/// <returns>Returns a typed collection of <c cref="TbJualTiketBis"/> class.</returns>		
		public override TList<TbJualTiketBis> GetAll(TransactionManager transactionManager, int start, int pageLength , out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketBis_Get_List", _useStoredProcedure);
			
           	IDataReader reader = null;
			TList<TbJualTiketBis> rows = new TList<TbJualTiketBis>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if (transactionManager != null)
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
					if(reader.Read()) // get the count after the results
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
		
		/// <summary>
		/// Gets a collection of rows from the DataSource after applying the where, order by and page fetching clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A string containing only the WHERE clause (without the WHERE keyword).</param>    
		/// <param name="orderBy">A string containing the ORDER BY clause (with or without the ORDER BY text).</param>
		/// <param name="start">The row number, that identifies the first row to return.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The number of all rows from query.</param>
		/// <returns>Returns a typed collection of <c cref="TbJualTiketBis"/> class.</returns>
		public override TList<TbJualTiketBis> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start , int pageLength , out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketBis_GetPaged", _useStoredProcedure);
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// When the command is plain text, the page-index placeholder gets a random
				// eight-character suffix so each call uses a distinct name for it.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is sent as the page index and pageLength as the page size; the procedure does
			// the paging, so all returned rows are kept below.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbJualTiketBis> rows = new TList<TbJualTiketBis>();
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
				// count falls back to the number of rows on this page when no count result set
				// follows.
				Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				if (reader.NextResult())
				{
					if(reader.Read()) // get the count after the results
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
		
		#region BulkInsert Method
		
		/// <summary>
		/// Performs a SqlBulkCopy for inserting entire TList of TbJualTiketBis records.
		/// </summary>
		/// <remarks>The <see cref="DataRepository"/> Object should be used for accessing DataSource.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">An Instance of <see cref="TbJualTiketBis"/> class.</param>
		public override void BulkInsert(TransactionManager transactionManager,  TList<TbJualTiketBis> entities)
		{
			SqlBulkCopy bulkCopy = null;		
			// An open transaction supplies both the connection and the transaction, so the bulk
			// copy commits or rolls back with the rest of the work; otherwise it opens its own
			// connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection conn = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction tran = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(conn, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, tran);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so a copy running longer than six minutes fails.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBJualTiketBis";

			DataTable myDataTable = new DataTable();
			
			//create the columns
			DataColumn colTgltrans = myDataTable.Columns.Add("tgltrans", typeof(System.DateTime));
			colTgltrans.AllowDBNull = true;
			
			DataColumn colNobooking = myDataTable.Columns.Add("nobooking", typeof(System.String));
			// nobooking is the primary key, so a row with a null booking number is rejected while
			// the table is being filled, before anything is sent.
			colNobooking.AllowDBNull = false;
			
			DataColumn colNama = myDataTable.Columns.Add("nama", typeof(System.String));
			colNama.AllowDBNull = true;
			
			DataColumn colKodeagen = myDataTable.Columns.Add("kodeagen", typeof(System.String));
			colKodeagen.AllowDBNull = true;
			
			DataColumn colKodetiket = myDataTable.Columns.Add("kodetiket", typeof(System.String));
			colKodetiket.AllowDBNull = true;
			
			DataColumn colTujuan = myDataTable.Columns.Add("tujuan", typeof(System.String));
			colTujuan.AllowDBNull = true;
			
			DataColumn colHarga = myDataTable.Columns.Add("harga", typeof(System.Decimal));
			colHarga.AllowDBNull = true;
			
			DataColumn colJumlah = myDataTable.Columns.Add("jumlah", typeof(System.Decimal));
			colJumlah.AllowDBNull = true;
			
			DataColumn colKet = myDataTable.Columns.Add("ket", typeof(System.String));
			colKet.AllowDBNull = true;
			
			DataColumn colTglberangkat = myDataTable.Columns.Add("tglberangkat", typeof(System.DateTime));
			colTglberangkat.AllowDBNull = true;
			
			DataColumn colJam = myDataTable.Columns.Add("jam", typeof(System.DateTime));
			colJam.AllowDBNull = true;
			
			DataColumn colTotal = myDataTable.Columns.Add("total", typeof(System.Decimal));
			colTotal.AllowDBNull = true;
			
			DataColumn colDiskon = myDataTable.Columns.Add("diskon", typeof(System.Decimal));
			colDiskon.AllowDBNull = true;
			
			DataColumn colBayar = myDataTable.Columns.Add("bayar", typeof(System.Decimal));
			colBayar.AllowDBNull = true;
			
			DataColumn colSisa = myDataTable.Columns.Add("sisa", typeof(System.Decimal));
			colSisa.AllowDBNull = true;
			
			// create the column mappings
			bulkCopy.ColumnMappings.Add(colTgltrans.ColumnName, "tgltrans");
			bulkCopy.ColumnMappings.Add(colNobooking.ColumnName, "nobooking");
			bulkCopy.ColumnMappings.Add(colNama.ColumnName, "nama");
			bulkCopy.ColumnMappings.Add(colKodeagen.ColumnName, "kodeagen");
			bulkCopy.ColumnMappings.Add(colKodetiket.ColumnName, "kodetiket");
			bulkCopy.ColumnMappings.Add(colTujuan.ColumnName, "tujuan");
			bulkCopy.ColumnMappings.Add(colHarga.ColumnName, "harga");
			bulkCopy.ColumnMappings.Add(colJumlah.ColumnName, "jumlah");
			bulkCopy.ColumnMappings.Add(colKet.ColumnName, "ket");
			bulkCopy.ColumnMappings.Add(colTglberangkat.ColumnName, "tglberangkat");
			bulkCopy.ColumnMappings.Add(colJam.ColumnName, "jam");
			bulkCopy.ColumnMappings.Add(colTotal.ColumnName, "total");
			bulkCopy.ColumnMappings.Add(colDiskon.ColumnName, "diskon");
			bulkCopy.ColumnMappings.Add(colBayar.ColumnName, "bayar");
			bulkCopy.ColumnMappings.Add(colSisa.ColumnName, "sisa");
			
			//fill the datatable with the added entities only
			foreach (TbJualTiketBis entity in entities)
			{	
				// Only entities in the Added state are copied; unchanged, modified or deleted ones
				// in the same list are skipped.
				if (entity.EntityState != EntityState.Added)
					continue;
					
				DataRow row = myDataTable.NewRow();
				
				// Nullable values without a value are written as DBNull because a DataRow cannot
				// hold a null Nullable.
				row["tgltrans"] = ((TbJualTiketBisBase)entity).Tgltrans.HasValue ? (object)((TbJualTiketBisBase)entity).Tgltrans : System.DBNull.Value;
				row["nobooking"] = ((TbJualTiketBisBase)entity).Nobooking;
				row["nama"] = ((TbJualTiketBisBase)entity).Nama;
				row["kodeagen"] = ((TbJualTiketBisBase)entity).Kodeagen;
				row["kodetiket"] = ((TbJualTiketBisBase)entity).Kodetiket;
				row["tujuan"] = ((TbJualTiketBisBase)entity).Tujuan;
				row["harga"] = ((TbJualTiketBisBase)entity).Harga.HasValue ? (object)((TbJualTiketBisBase)entity).Harga : System.DBNull.Value;
				row["jumlah"] = ((TbJualTiketBisBase)entity).Jumlah.HasValue ? (object)((TbJualTiketBisBase)entity).Jumlah : System.DBNull.Value;
				row["ket"] = ((TbJualTiketBisBase)entity).Ket;
				row["tglberangkat"] = ((TbJualTiketBisBase)entity).Tglberangkat.HasValue ? (object)((TbJualTiketBisBase)entity).Tglberangkat : System.DBNull.Value;
				row["jam"] = ((TbJualTiketBisBase)entity).Jam.HasValue ? (object)((TbJualTiketBisBase)entity).Jam : System.DBNull.Value;
				row["total"] = ((TbJualTiketBisBase)entity).Total.HasValue ? (object)((TbJualTiketBisBase)entity).Total : System.DBNull.Value;
				row["diskon"] = ((TbJualTiketBisBase)entity).Diskon.HasValue ? (object)((TbJualTiketBisBase)entity).Diskon : System.DBNull.Value;
				row["bayar"] = ((TbJualTiketBisBase)entity).Bayar.HasValue ? (object)((TbJualTiketBisBase)entity).Bayar : System.DBNull.Value;
				row["sisa"] = ((TbJualTiketBisBase)entity).Sisa.HasValue ? (object)((TbJualTiketBisBase)entity).Sisa : System.DBNull.Value;
				myDataTable.Rows.Add(row);				
			}

			// write the data in the "dataTable"
			try
			{
				bulkCopy.WriteToServer(myDataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			//accept all changes to the TList
			foreach (TbJualTiketBis entity in entities)
			{
				// only accept changes for added entities
				if (entity.EntityState != EntityState.Added)
				continue;
				
				// Added entities are marked unchanged only after WriteToServer returns, so a
				// failed copy leaves them still in the Added state.
				entity.AcceptChanges();
			}
		}
		
		#endregion

		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="DBtiketTool.Entities.TbJualTiketBis"/> object into the database.
		/// </summary>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///	<param name="entity">An instance of <see cref="DBtiketTool.Entities.TbJualTiketBis"/> class to be added. </param>
		public override bool Insert(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketBis entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketBis_Insert", _useStoredProcedure);
			
			
			// Empty nullable values are sent as DBNull; string fields are passed as they stand.
			database.AddInParameter(commandWrapper, "@Tgltrans", DbType.DateTime, entity.Tgltrans.HasValue ? (object)entity.Tgltrans : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nobooking", DbType.AnsiString, entity.Nobooking);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@Kodeagen", DbType.AnsiString, entity.Kodeagen);
			database.AddInParameter(commandWrapper, "@Kodetiket", DbType.AnsiString, entity.Kodetiket);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, entity.Harga.HasValue ? (object)entity.Harga : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, entity.Jumlah.HasValue ? (object)entity.Jumlah : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Ket", DbType.AnsiString, entity.Ket);
			database.AddInParameter(commandWrapper, "@Tglberangkat", DbType.DateTime, entity.Tglberangkat.HasValue ? (object)entity.Tglberangkat : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jam", DbType.DateTime, entity.Jam.HasValue ? (object)entity.Jam : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Total", DbType.Decimal, entity.Total.HasValue ? (object)entity.Total : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, entity.Diskon.HasValue ? (object)entity.Diskon : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, entity.Bayar.HasValue ? (object)entity.Bayar : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Sisa", DbType.Decimal, entity.Sisa.HasValue ? (object)entity.Sisa : System.DBNull.Value);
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

			entity.OriginalNobooking = entity.Nobooking;
				
			// The entity is marked unchanged whether or not a row was affected; the return value
			// is the only sign of that.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region Update Methods

		
		/// <summary>
		/// Updates an existing <see cref="DBtiketTool.Entities.TbJualTiketBis"/> object.
		/// </summary>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///	<param name="entity">An instance of <see cref="DBtiketTool.Entities.TbJualTiketBis"/> class to be updated.</param>
		public override bool Update(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketBis entity)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketBis_Update", _useStoredProcedure);
			
			
			database.AddInParameter(commandWrapper, "@Tgltrans", DbType.DateTime, entity.Tgltrans.HasValue ? (object)entity.Tgltrans : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nobooking", DbType.AnsiString, entity.Nobooking);
			// The original booking number locates the row, so the update can also change the key
			// itself.
			database.AddInParameter(commandWrapper, "@OriginalNobooking", DbType.AnsiString, entity.OriginalNobooking);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@Kodeagen", DbType.AnsiString, entity.Kodeagen);
			database.AddInParameter(commandWrapper, "@Kodetiket", DbType.AnsiString, entity.Kodetiket);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, entity.Harga.HasValue ? (object)entity.Harga : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, entity.Jumlah.HasValue ? (object)entity.Jumlah : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Ket", DbType.AnsiString, entity.Ket);
			database.AddInParameter(commandWrapper, "@Tglberangkat", DbType.DateTime, entity.Tglberangkat.HasValue ? (object)entity.Tglberangkat : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jam", DbType.DateTime, entity.Jam.HasValue ? (object)entity.Jam : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Total", DbType.Decimal, entity.Total.HasValue ? (object)entity.Total : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, entity.Diskon.HasValue ? (object)entity.Diskon : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, entity.Bayar.HasValue ? (object)entity.Bayar : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Sisa", DbType.Decimal, entity.Sisa.HasValue ? (object)entity.Sisa : System.DBNull.Value);
			
			int results=0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// With tracking on, the entity leaves the cache under its old key before that key is
			// replaced by the new booking number.
			if (DataRepository.Provider.EnableEntityTracking)
			EntityManager.StopTracking(entity.EntityTrackingKey);
			entity.OriginalNobooking = entity.Nobooking;
				
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// false means no row matched the original booking number, though the entity has
			// already been marked unchanged.
			return Convert.ToBoolean(results);

		}
		
		#endregion
	}
}
