using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// Creates the  SqlClient data source instance for <see cref="DBtiketTool.Entities.TbCabang"/>
	/// </summary>
	/// <remarks>
	/// Data source is a relational database.
	/// </remarks>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class SqlTbCabangProvider : SqlTbCabangProviderBase
	{
		#region Contructor

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbCabangProvider"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlTbCabangProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
		:base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion Contructor
	}
	
	
	/// <summary>
	/// This class is the base class for any <see cref="SqlTbCabangProviderBase"/> implementation.
	/// It exposes methods which maps to  SqlClient stored procedures.
	/// </summary>
	public abstract class SqlTbCabangProviderBase : TbCabangProviderBase	{
				
		#region Private members
		
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;

		#endregion
		
		#region Contructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbCabangProviderBase"/> class.
		/// </summary>
		public SqlTbCabangProviderBase() {}
		
		/// <summary>
		/// Creates a new <see cref="SqlTbCabangProviderBase"/> instance.
		/// </summary>
		/// <param name="connectionString"></param>
		/// <param name="useStoredProcedure"></param>
		/// <param name="providerInvariantName"></param>
		public SqlTbCabangProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}
		#endregion
			
		#region Properties

		/// <summary>
		/// Gets the current connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		/// <summary>
		/// Gets or sets the flag indicating if we access data using stored procedures.
		/// </summary>
		/// <value><c>true</c> if [use stored procedure]; otherwise, <c>false</c>.</value>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}

		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}

		#endregion
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCabang">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idCabang)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbCabang_Delete", this._useStoredProcedure);

			database.AddInParameter(commandWrapper, "@IdCabang", DbType.AnsiString, _idCabang);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;

			// With a transaction manager the delete joins its transaction; otherwise it runs on
			// its own connection.
			results = (transactionManager != null) ? Utility.ExecuteNonQuery(transactionManager, commandWrapper) : Utility.ExecuteNonQuery(database, commandWrapper);
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The tracked copy is dropped even when no row was deleted.
				EntityManager.StopTracking(EntityLocator.ConstructKeyFromPkItems(typeof(TbCabang), _idCabang));
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means the key did not exist, reported as false rather than an
			// error.
			if (results == 0)
			{ 
				return false;
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion Delete Methods
		
		#region Find Methods
			
		/// <summary>
		///	Gets a list of rows from the DataSource based on a where clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="SqlFilterParameter"/> object.</param>
		/// <param name="start">Row number at which to start reading </param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name="count">Number of records that match the specifed criteria</param>
		/// <returns>Returns a typed collection of TbCabangEntity objects.</returns>
		public override TList<TbCabang> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			
			// A where clause holding a semicolon is refused outright: the caller gets an empty
			// list and count stays -1, and no database call is made.
			if (whereClause.IndexOf(";") > -1) return new TList<TbCabang>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbCabang_Find", this._useStoredProcedure);
			
			bool searchUsingOR = false;
			
			// declare parameters
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			
			// This is true if " OR " appears anywhere after the first character, so a clause
			// mixing AND and OR is sent as an all-OR search.
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			
			// All three filters start as DBNull; only those named in the clause are overwritten
			// below, and the procedure is expected to treat DBNull as no filter.
			database.AddInParameter(commandWrapper, "@IdCabang", DbType.AnsiString, (DBNull.Value));
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, (DBNull.Value));
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, (DBNull.Value));
		
			// format WHERE clause
			// simply change the 'and' strings to pipes
			// stored procedure will parse the clause based on the delimiter
			
			// WHERE date BETWEEN 1/1/2004 12:00:00 AM' and '1/30/2005 12:00:00 AM'"
			// string must not end or begin with pipe ||
			// WARNING: errors if one of the parameters is named "and"
		
			whereClause = whereClause.Replace(" AND ", "|");
			// AND and OR both become the same pipe delimiter, so the split parts carry no
			// operator; whether they combine by OR is signalled only through @SearchUsingOR, set
			// above from the presence of " OR ".
			whereClause = whereClause.Replace(" OR ", "|");
			
			// The clause is lower-cased before splitting, so the column prefixes below match
			// regardless of case, but the values passed to the procedure are lower-cased too.
			// Example: "Kode = 'AB1' AND Nama = 'Pusat'" yields @Kode "ab1" and @Nama "pusat".
			string[] parameters = whereClause.ToLower().Split(new char[] {'|'});
			foreach (string nvc in parameters)
			{
				if (nvc.Trim().StartsWith("idcabang ") || nvc.Trim().StartsWith("idcabang="))
				{
					// Remove(0,8) drops the "idcabang" prefix, then the equals sign and
					// surrounding single quotes are trimmed off. Any other operator such as "<>"
					// or "LIKE" stays inside the value.
					database.SetParameterValue(commandWrapper, "@IdCabang", nvc.Trim().Remove(0,8).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
				}
				else if (nvc.Trim().StartsWith("kode ") || nvc.Trim().StartsWith("kode="))
				{
					database.SetParameterValue(commandWrapper, "@Kode", nvc.Trim().Remove(0,4).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
				}
				else if (nvc.Trim().StartsWith("nama ") || nvc.Trim().StartsWith("nama="))
				{
					database.SetParameterValue(commandWrapper, "@Nama", nvc.Trim().Remove(0,4).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
				}
				else
				{
					// Any part that does not start with one of the three known column names aborts
					// the whole search before the database is called.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + nvc);
				}
			}

			IDataReader reader = null;
			TList<TbCabang> rows = new TList<TbCabang>();
			
			try
			{	
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				reader = (transactionManager != null) ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper);
			
				Fill(reader, rows, start, pageLength);
				
				// open the next result and get the total rows
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						// The procedure's second result set holds the total match count; if it is
						// absent the count stays -1.
						count = reader.GetInt32(0);
					}
				}				
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find",  rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}

		
		/// <summary>
		///	Gets a list of rows from the DataSource based on a where clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> object.</param>
		/// <param name="orderBy">A string representing the column name to Order By. </param>
		/// <param name="start">Row number at which to start reading</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name="count">Number of records that match the specifed criteria</param>
		/// <returns>Returns a typed collection of TbCabangEntity objects.</returns>
		public override TList<TbCabang> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection myParams = null;			
			if (parameters == null)
				myParams = new SqlFilterParameterCollection();
			else
				myParams = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbCabang_Find_Dynamic", typeof(TbCabangColumn), myParams, orderBy, start, pageLength);
			
			// create the parameters for our query
			for (int i=0;i<myParams.Count;i++)
			{
				SqlFilterParameter param = myParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
				
			// create the 'CompleteSet' container for the results
			TList<TbCabang> rows = new TList<TbCabang>();
			IDataReader reader = null;
			
				
			try
			{					
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
				reader = (transactionManager != null) ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper);

				// Paging is done by the dynamic command itself, so every returned row is kept
				// here.
				Fill(reader, rows, 0, int.MaxValue);
				// If no total-count result set follows, the count falls back to the number of rows
				// on this page.
				count = rows.Count;
				
				// open the next result and get the total rows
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
						
		#endregion Find Methods
		
		#region Get Paged Methods
		
		/// <summary>
		/// 	Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name="count">Number of records that match the specifed criteria</param>
		/// <returns>Returns a  collection of TbCabangEntity objects.</returns>
		public override TList<TbCabang> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbCabang_Get_List", this._useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbCabang> rows = new TList<TbCabang>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
			
				reader = (transactionManager != null) ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper);			
				Fill(reader, rows, start, pageLength);	
				
				count = -1;
				
				// open the next result and get the total rows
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

		/// <summary>
		/// 	Gets rows from the datasource based on the parameter <see cref="SqlFilterParameter"/> passed in.
		///		This Method overload take a string whereClause
		///		Please DO NOT include the WHERE clause in this variable
		///		Only put in the Parameters, AND, OR and Order By operators.
		///		Example : 
		///		 " ProductName = 'TestValue' AND ProductID > 123 ORDER BY ProductName" is valid.
		///		 "WHERE ProductName = 'TestValue' AND ProductID > 123 ORDER BY ProductName" is not valid.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="string"/> representing the WHERE clause.</param>
		/// <param name="orderBy">A string representing the column name to Order By. </param>
		/// <param name="start">Row number at which to start reading</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name="count">Number of records that match the specifed criteria</param>
		/// <returns>Returns a  collection of TbCabangEntity objects.</returns>
		public override TList<TbCabang> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbCabang_GetPaged", this._useStoredProcedure);
			
			// replace index with guid so that getPaged will always work for this instance
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// When running generated SQL, the page index name gets an eight-character random
				// suffix, so each call uses a distinct name within the text.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}

			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// The start value is passed through as the page index, not as a row offset.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbCabang> rows = new TList<TbCabang>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			
				reader = (transactionManager != null) ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper);	
						
				// The database already returned just the requested page, so all rows are read.
				Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				
				
				// open the next result and get the total rows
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
				if (reader != null) reader.Close();
				commandWrapper = null;	
			}
			
			return rows;
		}
		#endregion
	
		#region Custom Methods
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCabang"> Description: </param>
		/// <remarks>Note: This method return all rows that match the column criteria.</remarks>
		/// <returns>A <see cref="DBtiketTool.Entities.TbCabang"/> instance.</returns>
		public override TbCabang GetByIdCabang(TransactionManager transactionManager, string _idCabang, int start, int pageLength, out int count)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbCabang_GetByIdCabang", this._useStoredProcedure);
				
			database.AddInParameter(commandWrapper, "@IdCabang", DbType.AnsiString, _idCabang);
			
			IDataReader reader = null;
			TList<TbCabang> rows = new TList<TbCabang>();
				
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCabang", rows));

				reader = (transactionManager != null) ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper);		
				Fill(reader, rows, start, pageLength);
					// The count defaults to -1 when the procedure sends no total-count result set.
					count = -1;
				
				// open the next result and get the total rows
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCabang", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
			
				commandWrapper = null;
			}
			// An id should match at most one row; none returns null, and more than one throws a
			// DataException.
			if (rows.Count == 1)
			{
				
				return rows[0];
				
			}
			else if (rows.Count == 0)
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		
		#endregion Custom Methods

		// bulk insert
		public override void BulkInsert(TransactionManager transactionManager, TList<TbCabang> entities)
		{
			SqlBulkCopy sbc = null;
			// Only an open transaction manager is joined; a closed one falls back to a new
			// connection from the connection string, outside that transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table check constraints, which bulk
				// copy would otherwise skip.
				sbc = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				sbc = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// basic config
			sbc.BulkCopyTimeout = 360;
			// The destination table is named directly, so bulk insert bypasses the stored
			// procedures and the UseStoredProcedure setting.
			sbc.DestinationTableName = "TbCabang";
			
			DataTable dt = new DataTable();
			
			// define columns
			DataColumn column;
			column = dt.Columns.Add("IDCabang", typeof(string));
			column.AllowDBNull = false;
			column = dt.Columns.Add("Kode", typeof(string));
			column.AllowDBNull = true;
			column = dt.Columns.Add("Nama", typeof(string));
			column.AllowDBNull = true;
			
			// bulk mapping source and destination columns for insert
			sbc.ColumnMappings.Add("IDCabang", "IDCabang");
			sbc.ColumnMappings.Add("Kode", "Kode");
			sbc.ColumnMappings.Add("Nama", "Nama");
			
			foreach (TbCabang entity in entities)
			{
				// Only entities in the Added state are loaded; modified, deleted or unchanged ones
				// are skipped silently.
				if (entity.EntityState != EntityState.Added)
					continue;
					
				DataRow row = dt.NewRow();
				
				row["IDCabang"] = entity.IdCabang;
				row["Kode"] = entity.Kode;
				row["Nama"] = entity.Nama;
							
				dt.Rows.Add(row);
			}
			
			// If the write fails, the exception escapes before AcceptChanges below, so every
			// entity keeps its Added state.
			try
			{
				sbc.WriteToServer(dt);
			}
			finally
			{
				sbc.Close();
			}
			
			// call AcceptChanges
			foreach (TbCabang entity in entities)
			{
				
				// The same Added filter as the load loop, so exactly the rows written are
				// accepted.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				entity.AcceptChanges();
			}
		}
		
		#region Insert Methods
		
		/// <summary>
        /// Inserts a DBtiketTool.Entities.TbCabang object and updates it with a new primary key if it has an identity or a sequence.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The DBtiketTool.Entities.TbCabang object to insert.</param>
		/// <returns>true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, DBtiketTool.Entities.TbCabang entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbCabang_Insert", this._useStoredProcedure);

			database.AddInParameter(commandWrapper, "@IdCabang", DbType.AnsiString, entity.IdCabang);
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);

			int results = 0;

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
            results = (transactionManager != null) ? Utility.ExecuteNonQuery(transactionManager, commandWrapper) : Utility.ExecuteNonQuery(database, commandWrapper);
			
			// The new key becomes the original key, so a later update finds this row by the value
			// just inserted.
			entity.OriginalIdCabang = entity.IdCabang;
            entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
            // Any nonzero count of affected rows is returned as true.
            return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
        /// Updates a DBtiketTool.Entities.TbCabang object.
		/// </summary>
        /// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
        /// <param name="entity">The DBtiketTool.Entities.TbCabang object to update.</param>
		/// <returns>true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, DBtiketTool.Entities.TbCabang entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbCabang_Update", this._useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdCabang", DbType.AnsiString, entity.IdCabang);
			// The row is found by its original key, which lets an update change the primary key
			// itself.
			database.AddInParameter(commandWrapper, "@OriginalIdCabang", DbType.AnsiString, entity.OriginalIdCabang);
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			
			int results = 0;

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
            results = (transactionManager != null) ? Utility.ExecuteNonQuery(transactionManager, commandWrapper) : Utility.ExecuteNonQuery(database, commandWrapper);

			// Tracking under the old key is stopped before AcceptChanges, since the key may have
			// changed.
			if (DataRepository.Provider.EnableEntityTracking) EntityManager.StopTracking(entity.EntityTrackingKey);
			entity.OriginalIdCabang = entity.IdCabang;
            entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Zero affected rows returns false, for example when the original key no longer
			// exists; the entity is still marked as accepted.
			return Convert.ToBoolean(results);
		}
		#endregion
	}
}
