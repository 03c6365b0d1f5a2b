#region Using Directives
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;


using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.SqlClient;
using DBtiketTool.Data.Bases;
#endregion

namespace DBtiketTool.Data.SqlClient
{	
	///<summary>
	/// This class is the base class for any <see cref="TbPaketProviderBase"/> implementation.
	/// It exposes convenient strong typed insert/update/save methods that are database specific.
	///</summary>
	public abstract partial class SqlTbPaketProviderBase : TbPaketProviderBase
	{
		#region Variable Declarations
		private string _connectionString = null;
		private bool _useStoredProcedure = false;
		private string _providerInvariantName;
		#endregion 
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbPaketProviderBase"/> class.
		/// </summary>
		public SqlTbPaketProviderBase() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbPaketProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">if set to true [use stored procedure].</param>
		/// <param name="providerInvariantName">Name of the db provider.</param>
		public SqlTbPaketProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure  = useStoredProcedure;
			_providerInvariantName  = providerInvariantName;
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the connection string to use when persisting and retrieving data for <c>TbPaket</c> objects.
		/// </summary>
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
		/// Gets or sets a value indicating whether should use stored procedures or dynamic SQL when persisting and retrieving data for <c>TbPaket</c> objects.
		/// </summary>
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
		/// Gets or sets the name of the database provider to use when persisting and retrieving data for <c>TbPaket</c> objects.
		/// </summary>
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
		
		#endregion Properties
		
		#region Methods
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idPaket">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, string _idPaket)
		{
			string spName = "dbo.TbPaket_Delete";
			
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, spName, _useStoredProcedure);
			_database.AddInParameter(commandWrapper, "@IdPaket", DbType.AnsiString, _idPaket);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int retResult = 0;
			if (transactionManager != null)
			{
				retResult = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				retResult = Utility.ExecuteNonQuery(_database, commandWrapper);
			}
			
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The deleted key is removed from the tracking cache so later lookups do not
				// return a stale entity. This happens whether or not a row was deleted.
				EntityManager.StopTracking(EntityLocator.ConstructKeyFromPkItems(typeof(TbPaket), _idPaket));
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means no row had that key.
			if(retResult == 0)
			{
				return false;
			}

			commandWrapper = null;
			return Convert.ToBoolean(retResult);
		}
		
		
		/// <summary>
		///	Fill a TList&lt;TbPaket&gt; From a TList&lt;TbPaket&gt; From a DataSet.
		/// </summary>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbPaket objects.</returns>
		public override TList<TbPaket> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A semicolon anywhere in the clause returns an empty list with count still -1 rather
			// than throwing, so callers cannot tell a rejected clause from a search with no
			// matches.
			if (whereClause.IndexOf(";")>-1) return new TList<TbPaket>();
			
			string spName = "dbo.TbPaket_Find";
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, spName, _useStoredProcedure);
			bool useOperator=false;
			// OR mode is all or nothing: one " OR " anywhere sets @SearchUsingOR for every
			// condition, so mixed AND/OR clauses cannot be expressed. A clause that starts with "
			// OR " at index 0 does not count.
			if (whereClause.IndexOf(" OR ") > 0) useOperator = true;
			_database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, useOperator);
			// Every filter starts as DBNull, so a column the clause does not mention is passed as
			// null to the procedure.
			_database.AddInParameter(commandWrapper, "@IdPaket", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, DBNull.Value);
			_database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, DBNull.Value);
			// Each condition becomes its own "|"-separated piece, so a value containing " AND " or
			// " OR " is split and the pieces then fail the column match below. Matching on these
			// words is case-sensitive, so " and " or " or " written in lower case are not split.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// The clause is lower-cased before the values are pulled out, so every search value
			// reaches the procedure in lower case; the column-name checks below rely on this.
			string[] arrWhere = whereClause.ToLower().Split(new char[]{'|'});
			char[] charsToTrim = new char[]{'=', '\''};
			foreach(string str in arrWhere)
			{
				if(str.Trim().StartsWith("idpaket ") || str.Trim().StartsWith("idpaket="))
				{
					// Drops the 7-character column name, then the spaces, "=" and quotes around
					// the value. For "idpaket = 'p01'" this leaves "p01".
					_database.SetParameterValue(commandWrapper, "@IdPaket", str.Trim().Remove(0,7).Trim().TrimStart(charsToTrim).Trim().Trim(new char[]{'\''}));
					continue;
				}
			
				if(str.Trim().StartsWith("kode ") || str.Trim().StartsWith("kode="))
				{
					_database.SetParameterValue(commandWrapper, "@Kode", str.Trim().Remove(0,4).Trim().TrimStart(charsToTrim).Trim().Trim(new char[]{'\''}));
					continue;
				}
			
				if(str.Trim().StartsWith("nama ") || str.Trim().StartsWith("nama="))
				{
					_database.SetParameterValue(commandWrapper, "@Nama", str.Trim().Remove(0,4).Trim().TrimStart(charsToTrim).Trim().Trim(new char[]{'\''}));
					continue;
				}
			
				if(str.Trim().StartsWith("perusahaan ") || str.Trim().StartsWith("perusahaan="))
				{
					_database.SetParameterValue(commandWrapper, "@Perusahaan", str.Trim().Remove(0,10).Trim().TrimStart(charsToTrim).Trim().Trim(new char[]{'\''}));
					continue;
				}
			
				// Any piece that names no known column aborts the whole search. This includes
				// operators other than "=", such as LIKE, and empty pieces.
				throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + str);	
			}
			
			IDataReader reader = null;
			TList<TbPaket> rows = new TList<TbPaket>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					 reader = Utility.ExecuteReader(_database, commandWrapper);
				}
				
				// Paging in this overload is done client-side by the Fill over the full result
				// from start and pageLength.
				TbPaketProviderBaseCore.Fill(reader, rows, start, pageLength);
				// The procedure may return a second result set whose first column holds the total
				// row count; without it count stays -1.
				if (reader.NextResult() && reader.Read())
				{
					// This is the total number of rows 
					count = reader.GetInt32(0);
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
		///	Fill a TList&lt;TbPaket&gt; From a TList&lt;TbPaket&gt; From a DataSet.
		/// </summary>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbPaket objects.</returns>
		public override TList<TbPaket> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection filters = null;
			
			if (parameters == null)
				filters = new SqlFilterParameterCollection();
			else
				filters = parameters.GetParameters();

			SqlDatabase _database = new SqlDatabase(_connectionString);			
			// Filter parameters are added after the command is built, and each name must match a
			// placeholder that the builder placed in the generated text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.TbPaket_Find_Dynamic", typeof(TbPaketColumn), filters, orderBy, start, pageLength);
			for (int i_filters = 0; i_filters < filters.Count; i_filters++)
			{
				SqlFilterParameter currentFilter = filters[i_filters];
				_database.AddInParameter(commandWrapper, currentFilter.Name, currentFilter.DbType, currentFilter.GetValue());
			}

			TList<TbPaket> rows = new TList<TbPaket>();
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
					 reader = Utility.ExecuteReader(_database, commandWrapper);
				}
				
				
				// The dynamic command already pages in SQL using start and pageLength, so every
				// returned row is kept here. count falls back to the page size when no total-count
				// result set follows.
				Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				
				if (reader.NextResult() && reader.Read())
				{
					// This is the total number of rows 
					count = reader.GetInt32(0);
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
		///	Gets all rows from the TbPaket table.
		/// </summary>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbPaket objects.</returns>
		public override TList<TbPaket> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			string spName = "dbo.TbPaket_Get_List";
			
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, spName, _useStoredProcedure);
			IDataReader reader = null;
			TList<TbPaket> rows = new TList<TbPaket>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(_database, commandWrapper);
				}
				
				Fill(reader, rows, start, pageLength);

				count = -1;
				if ( reader.NextResult() && reader.Read() )
				{
					// This is the total number of rows 
					count = reader.GetInt32(0);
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
		///	Fill a TList&lt;TbPaket&gt; From a TList&lt;TbPaket&gt; From a DataSet.
		/// </summary>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbPaket objects.</returns>
		public override TList<TbPaket> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			string spName = "dbo.TbPaket_GetPaged";
			
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, spName, _useStoredProcedure);
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// replacing because of idx_ can be different each times
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			// whereClause and orderBy are passed through unchanged, with none of the checks that
			// Find applies.
			_database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			_database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			_database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			_database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			IDataReader reader = null;
			TList<TbPaket> rows = new TList<TbPaket>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(_database, commandWrapper);
				}
				
				// Paging happens on the server through @PageIndex and @PageSize, so every returned
				// row is kept.
				Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				
				if (reader.NextResult() && reader.Read())
				{
					// This is the total number of rows 
					count = reader.GetInt32(0);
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
		
		/// <summary>
		///	Returns a DBtiketTool.Entities.TbPaket object from the data source by a unique identifier or
		///	primary key, defined by parameters that are passed to the method.
		/// </summary>
		/// <returns>Returns a DBtiketTool.Entities.TbPaket object.</returns>
		public override TbPaket GetByIdPaket(TransactionManager transactionManager, string _idPaket, int start, int pageLength, out int count)
		{
			string spName = "dbo.TbPaket_GetByIdPaket";
			
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, spName, _useStoredProcedure);
			_database.AddInParameter(commandWrapper, "@IdPaket", DbType.AnsiString, _idPaket);
			IDataReader reader = null;
			TList<TbPaket> rows = new TList<TbPaket>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPaket", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(_database, commandWrapper);
				}
				
				// Fill also applies start and pageLength here, so a page that does not include the
				// matching row gives null even if the row exists.
				Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult() && reader.Read())
				{
					// This is the total number of rows 
					count = reader.GetInt32(0);
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPaket", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			// One row is the match and zero rows gives null; more than one breaks the key's
			// uniqueness and throws.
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
		
		
		/// <summary>
		///	This method Bulk Inserts data to the data source, based on the default behavior
		/// specified by the class you are working with.
		/// </summary>
		/// <param name="entities">A <see cref="TList&lt;TbPaket&gt;"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbPaket> entities)
		{
			SqlBulkCopy copy = null;
			
			// An open transaction's connection and transaction are reused so the copy commits or
			// rolls back with it; otherwise the copy runs on its own connection and commits by
			// itself.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction txn = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which a bulk copy would skip by default.
				copy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, txn);
			}
			else
			{			
				copy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout is in seconds, here six minutes, compared with the 30-second default.
			copy.BulkCopyTimeout = 360;
			copy.DestinationTableName = "TbPaket";
			DataTable table = new DataTable();
			DataColumn c1 = table.Columns.Add("IDPaket", typeof(System.String));
			// IDPaket is the key and must not be null; a null IdPaket fails when the row is added,
			// before anything reaches the server.
			c1.AllowDBNull = false;
			DataColumn c2 = table.Columns.Add("Kode", typeof(System.String));
			c2.AllowDBNull = true;
			DataColumn c3 = table.Columns.Add("Nama", typeof(System.String));
			c3.AllowDBNull = true;
			DataColumn c4 = table.Columns.Add("Perusahaan", typeof(System.String));
			c4.AllowDBNull = true;
			
			copy.ColumnMappings.Add("IDPaket", "IDPaket");
			copy.ColumnMappings.Add("Kode", "Kode");
			copy.ColumnMappings.Add("Nama", "Nama");
			copy.ColumnMappings.Add("Perusahaan", "Perusahaan");
			foreach (TbPaket entity in entities)
			{
				// only new entities are copied
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				DataRow row = table.NewRow();
				
				row["IDPaket"] = entity.IdPaket;
				row["Kode"] = entity.Kode;
				row["Nama"] = entity.Nama;
				row["Perusahaan"] = entity.Perusahaan;
				table.Rows.Add(row);
			}
			
			try
			{
				copy.WriteToServer(table);
			}
			finally
			{
				copy.Close();
			}
			
			// Changes are accepted only after WriteToServer returns. If the copy throws, every
			// entity stays Added and can be retried.
			foreach (TbPaket entity in entities)
			{
				// only new entities are copied
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				entity.AcceptChanges();
			}
		}
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a DBtiketTool.Entities.TbPaket object.
		/// </summary>
		/// <param name="entity">DBtiketTool.Entities.TbPaket object to insert.</param>
		/// <remarks>
		/// If the insert does not successfully update any row(s), the method will return <see langword="false"/>,
		/// If the method completes normally, it will return <see langword="true"/>.
		/// <para><see langword="false"/> doesn't necessarily mean failure; the data source
		/// could have a trigger defined that updates null fields with a specific value,
		/// and the value in the database would no longer be the same as in the DBtiketTool.Entities.TbPaket object.</para>
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, TbPaket entity)
		{
			string spName = "dbo.TbPaket_Insert";
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, spName, _useStoredProcedure);
			_database.AddInParameter(commandWrapper, "@IdPaket", DbType.AnsiString, entity.IdPaket);
			_database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			_database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			_database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, entity.Perusahaan);
			
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(_database, commandWrapper);
			}

			// The new key becomes the original key, so a later Update locates this row by it.
			entity.OriginalIdPaket = entity.IdPaket;			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any nonzero row count gives true and zero gives false; entity state is accepted in
			// both cases.
			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	Updates an existing row in the DataSource.
		/// </summary>
		/// <param name="entity">DBtiketTool.Entities.TbPaket object to update.</param>
		/// <remarks>
		/// If this method is not overridden (customized) by 'TbPaketProvider'
		/// class, which extends the current class 'SqlTbPaketProviderBase', the SQL Server
		/// 'TbPaket_Update' stored procedure is executed. 
		/// </remarks>
		/// <remarks>
		/// If the update does not successfully update any row(s), the method will return <see langword="false"/>.
		/// If the method completes normally, it will return <see langword="true"/>.
		/// <para><see langword="false"/> doesn't necessarily mean failure; the data source
		/// could have a trigger defined that updates null fields with a specific value,
		/// and the value in the database would no longer be the same as in the DBtiketTool.Entities.TbPaket object.</para>
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, TbPaket entity)
		{
			string spName = "dbo.TbPaket_Update";
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, spName, _useStoredProcedure);
			_database.AddInParameter(commandWrapper, "@IdPaket", DbType.AnsiString, entity.IdPaket);
			// The row is matched on its old key, which lets Update change IdPaket itself.
			_database.AddInParameter(commandWrapper, "@OriginalIdPaket", DbType.AnsiString, entity.OriginalIdPaket);
			_database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			_database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			_database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, entity.Perusahaan);
			
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(_database, commandWrapper);
			}

			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);

			// After a key change the new key becomes the lookup key for the next update.
			entity.OriginalIdPaket = entity.IdPaket;			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean(results);
		}

		#endregion
		#endregion
		
	}
}
