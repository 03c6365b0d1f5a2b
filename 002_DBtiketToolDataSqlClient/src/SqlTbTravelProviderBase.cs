#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;	
#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="SqlTbTravelProviderBase"/> implementation.
	/// It exposes overloaded methods for all the methods available in the underlying stored procedures/queries.
	/// </summary>
	public abstract class SqlTbTravelProviderBase : TbTravelProviderBase
	{		
		/// <summary>
		///	The connection string that is being used.
		/// </summary>
		private string _connectionString;

		/// <summary>
		/// 	Determines if we'll be using a stored procedure or a query to get the data.
		/// </summary>
		private bool _useStoredProcedure;

		/// <summary>
		/// Specify the provider invariant name required to specify the right database provider.
		/// </summary>
		private string _providerInvariantName;
		
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="SqlTbTravelProviderBase"/> instance.
		/// </summary>
		public SqlTbTravelProviderBase()
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="SqlTbTravelProviderBase"/> instance.
		/// </summary>
		/// <param name="connectionString">The connection string that is being used.</param>
		/// <param name="useStoredProcedure">Determines if we'll be using a stored procedure or a query to get the data.</param>
		/// <param name="providerInvariantName">The Provider Invariant Name.</param>
		public SqlTbTravelProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			// The connection string is used as given; every method builds a new SqlDatabase from
			// it per call, so changing ConnectionString affects only later calls.
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		
		#endregion

		#region Properties
		
		/// <summary>
		/// The connection string that is being used.
		/// </summary>
		public string ConnectionString		
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}		
		
		/// <summary>
		/// Determines if we'll be using a stored procedure or a query to get the data.
		/// </summary>
		public bool UseStoredProcedure		
		{
			get {return _useStoredProcedure;}
			set {_useStoredProcedure = value;}
		}

		/// <summary>
		/// The Provider Invariant Name.
		/// </summary>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName;}
			set {_providerInvariantName = value;}
		}
		
		#endregion
 
		#region Delete Methods

		/// <summary>
		///		Deletes a row from the <see cref="TbTravel"/> class through the TbTravel_Delete procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTravel">Primary Key.</param>
		/// <returns>Returns true if successful; false otherwise.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idTravel)
		{
			
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database, "dbo.TbTravel_Delete", this.UseStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTravel", DbType.AnsiString, _idTravel);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;
			
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery( transactionManager , commandWrapper );
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);			
			}
			
			// Tracking is dropped by a key rebuilt from the id, so the cache no longer hands out
			// the deleted instance.
			if ( DataRepository.Provider.EnableEntityTracking )
			{
				string entKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbTravel), _idTravel);
				DBtiketTool.Entities.EntityManager.StopTracking(entKey);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows returns false; any other count is true. The tracked entity is
			// dropped from the cache and the after-request event is raised even when nothing was
			// deleted.
			if ( results == 0 ) return false;
			
			commandWrapper = null;
			return Convert.ToBoolean( results );
		}
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// 	Find rows in the database using passed filter parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A valid SQL filter (like a where clause but without the 'where')</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total rows that could have been returned.</param>
		/// <returns></returns>
		/// <exception cref="ArgumentException">Thrown if you use an invalid where clause part.</exception>
		public override TList<TbTravel> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			
			// A where clause containing a semicolon is rejected silently with an empty list, and
			// count stays -1; no database request is made and no events are raised.
			if (whereClause.IndexOf(";") > -1) return new TList<TbTravel>();
			
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TbTravel_Find", this.UseStoredProcedure);
			bool searchUsingOR = false;
			
			// if the use of a union is detected, then we search using the OR operator
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			
			// All four filters start as DBNull so the procedure sees unset columns as not
			// filtered; only the conditions found below overwrite them.
			database.AddInParameter(commandWrapper, "@IdTravel", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, DBNull.Value);

			// " AND " and " OR " are matched case-sensitively and with surrounding spaces, so
			// lowercase "and"/"or" stays inside one condition and the whole condition then fails
			// the column-name match below. Each recognized column may appear once; a repeated
			// column overwrites the earlier value.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Lowercasing happens before values are extracted, so every value passed to the
			// procedure is lowercase, e.g. "Nama = 'Budi'" sends "budi" as @Nama.
			string[] whereConditions = whereClause.ToLower().Split('|');
			char[] splitter = {'='};
			char[] splitter2 = {'\''};
			foreach (string wc in whereConditions)
			{
				// The Remove counts equal the column-name lengths (idtravel 8, kode 4, nama 4,
				// perusahaan 10); renaming a column means changing both the prefix and its count.
				// Example: "kode = 'ab'" becomes "= 'ab'", then "'ab'", then "ab". Any condition
				// that matches no column throws ArgumentException, including an empty where
				// clause, which splits into one empty condition.
				if (wc.Trim().StartsWith("idtravel ") || wc.Trim().StartsWith("idtravel="))
					database.SetParameterValue(commandWrapper, "@IdTravel", wc.Trim().Remove(0, 8).Trim().TrimStart(splitter).Trim().Trim(splitter2));
				else if (wc.Trim().StartsWith("kode ") || wc.Trim().StartsWith("kode="))
					database.SetParameterValue(commandWrapper, "@Kode", wc.Trim().Remove(0, 4).Trim().TrimStart(splitter).Trim().Trim(splitter2));
				else if (wc.Trim().StartsWith("nama ") || wc.Trim().StartsWith("nama="))
					database.SetParameterValue(commandWrapper, "@Nama", wc.Trim().Remove(0, 4).Trim().TrimStart(splitter).Trim().Trim(splitter2));
				else if (wc.Trim().StartsWith("perusahaan ") || wc.Trim().StartsWith("perusahaan="))
					database.SetParameterValue(commandWrapper, "@Perusahaan", wc.Trim().Remove(0, 10).Trim().TrimStart(splitter).Trim().Trim(splitter2));
				else
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + wc);
			}

			IDataReader reader = null;
			TList<TbTravel> result = new TList<TbTravel>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", result));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper );
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Paging is applied client-side by Fill over the full result set, while the total
				// row count comes from an optional second result set; without one, count stays -1.
				TbTravelProviderBaseCore.Fill(reader, result, start, pageLength);

				if ( reader.NextResult() ) // move past any paged results or move to the TOTALROWCOUNT result set
				{
					if ( reader.Read() ) // move to the row with the record count
					{
						count = reader.GetInt32(0); // Get the TOTALROWCOUNT
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", result));
			}
			finally
			{
				// The reader is closed in finally so the connection is released even when Fill or
				// the events throw; the after-request event is skipped on failure.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return result;
		}

		/// <summary>
		/// 	Gets rows from the datasource using the WHERE clause as a filter.
		/// </summary>
		/// <remarks>
		/// 	This version of Find applies the appropriate security changes to the requested WHERE clause.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A SqlFilterParameter collection.</param>
		/// <param name="orderBy">A SqlParamterCollection containing OrderBy parameters.</param>
		/// <param name="start">Row to start from.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total rows that could have been returned.</param>
		/// <returns>A <see cref="TList&lt;TbTravel&gt;"/> class.</returns>
		public override TList<TbTravel> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection filterParams = null;
			
			if (parameters == null) filterParams = new SqlFilterParameterCollection();
			else filterParams = parameters.GetParameters();
			
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database, "dbo.TbTravel_Find_Dynamic", typeof(TbTravelColumn), filterParams, orderBy, start , pageLength );

			for (int i = 0; i < filterParams.Count; i++)
			{
				SqlFilterParameter filterParam = filterParams[i];
				database.AddInParameter(commandWrapper, filterParam.Name, filterParam.DbType, filterParam.GetValue());
			}

			IDataReader reader = null;
			TList<TbTravel> result = new TList<TbTravel>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", result));
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// The dynamic command already receives start and pageLength, so every returned row
				// is kept here; count defaults to the rows read and is replaced by the second
				// result set's total when present.
				TbTravelProviderBaseCore.Fill(reader, result, 0, int.MaxValue);
				count = result.Count;
				
				if ( reader.NextResult() ) // move past any paged results or move to the TOTALROWCOUNT result set
				{
					if ( reader.Read() ) // move to the row with the record count
					{
						count = reader.GetInt32(0); // Get the TOTALROWCOUNT
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", result));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return result;
		}
		#endregion
		
		#region Get By Index Methods
		
		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row to start from.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total rows that could have been returned.</param>
		/// <returns>A <see cref="TList&lt;TbTravel&gt;"/> class.</returns>		
		public override TList<TbTravel> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database, "dbo.TbTravel_Get_List", this.UseStoredProcedure);
			IDataReader reader = null;
			TList<TbTravel> result = new TList<TbTravel>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", result));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper );
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				TbTravelProviderBaseCore.Fill(reader, result, start, pageLength);
				count = -1;
				if ( reader.NextResult() ) // move past any paged results or move to the TOTALROWCOUNT result set
				{
					if ( reader.Read() ) // move to the row with the record count
					{
						count = reader.GetInt32(0); // Get the TOTALROWCOUNT
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", result));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return result;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Filter parameter (i.e. WHERE ColumnName = "fishedvalue"
		/// 	IMPORTANT: Do NOT pass in the WHERE clause - just what comes after it.</param>
		/// <param name="orderBy">Order By parameter (i.e. ORDER BY &lt;fieldname&gt; DESC/ASC
		/// 	IMPORTANT: Do NOT pass in the ORDER BY clause - just what comes after it.</param>
		/// <param name="start">Row at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total rows that could have been returned.</param>
		/// <returns>A <see cref="TList&lt;TbTravel&gt;"/> class.</returns>
		public override TList<TbTravel> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database, "dbo.TbTravel_GetPaged", this.UseStoredProcedure);

			// We have to generate a GUID here because when we generate commands to filter on indexed columns with different parameters (FK column for instance)
			// the SQL is exactly the same but the CommandBuilder only sees a parameter named @PageIndex1 and the value of it (Parameter name should be different as the SQL is the same) and caching wrongly the command for all filters
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));

			// whereClause and orderBy go to the procedure as raw strings, so callers must pass
			// only what follows WHERE and ORDER BY.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<TbTravel> result = new TList<TbTravel>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", result));
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Paging is done by the procedure through @PageIndex and @PageSize, so all rows it
				// returns are kept. count falls back to the number of rows read when no
				// total-count result set follows.
				TbTravelProviderBaseCore.Fill(reader, result, 0, int.MaxValue);
				count = result.Count;
				
				if ( reader.NextResult() ) // move past any paged results or move to the TOTALROWCOUNT result set
				{
					if ( reader.Read() ) // move to the row with the record count
					{
						count = reader.GetInt32(0); // Get the TOTALROWCOUNT
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", result));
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
			
			return result;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_TbTravel_IdTravel index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTravel"></param>
		/// <param name="start">Row to start from.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total rows that could have been returned.</param>
		/// <returns>A <see cref="TbTravel"/> class.</returns>
		public override TbTravel GetByIdTravel(TransactionManager transactionManager, string _idTravel, int start, int pageLength, out int count)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database, "dbo.TbTravel_GetByIdTravel", this.UseStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTravel", DbType.AnsiString, _idTravel);

			IDataReader reader = null;
			TList<TbTravel> result = new TList<TbTravel>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTravel", result));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper );
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				TbTravelProviderBaseCore.Fill(reader, result, start, pageLength);
				count = -1;
				if ( reader.NextResult() ) // move past any paged results or move to the TOTALROWCOUNT result set
				{
					if ( reader.Read() ) // move to the row with the record count
					{
						count = reader.GetInt32(0); // Get the TOTALROWCOUNT
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTravel", result));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			TbTravel returnEntity = null;
			// One row returns the entity, none returns null, and more than one throws
			// DataException because the id is expected to be unique.
			if (result.Count == 1)
			{
				returnEntity = result[0];
			}
			else
			{
				if (result.Count == 0)
				{
					return null;
				}
				else
				{
					throw new DataException("Cannot find the unique instance of the class.");
				}
			}
			return returnEntity;
		}
		
		#endregion
		
		#region BulkInsert
		
		/// <summary>
		///		Inserts a collection of TbTravel objects in a fast and efficient way.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="TList&lt;TbTravel&gt;"/> to insert.</param>				
		public override void BulkInsert(TransactionManager transactionManager, TList<TbTravel> entities)
		{
			// Define bulk copy (maps source DataTable columns with database columns, if needed)
			SqlBulkCopy sqlBulkCopy = null;
			
			// SqlBulkCopy can only join the caller's work if it gets the same open SqlConnection
			// and SqlTransaction; a manager that is not open falls back to a separate connection
			// outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// Need the underlying connection for the SqlBulkCopy object
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				
				// Need the underlying transaction for the SqlBulkCopy object
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				// Set the type to CheckConstraints to enable Foreign keys
				sqlBulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints , transaction);
			}
			else
			{
				// No transaction: Set the type to CheckConstraints to enable Foreign keys
				sqlBulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// SqlBulkCopy timeout is set to 6 minutes
			sqlBulkCopy.BulkCopyTimeout = 360;
			
			// Set the destination table name
			sqlBulkCopy.DestinationTableName = "TbTravel";

			// Column names and nullability mirror the table; IDTravel is the only non-nullable
			// column, so an Added entity with a null id fails when its row is added.
			DataTable dt = new DataTable();
			
			DataColumn dataColumn;
			
			
			dataColumn = dt.Columns.Add("IDTravel", typeof(System.String));
			dataColumn.AllowDBNull = false;
			
			
			dataColumn = dt.Columns.Add("Kode", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			
			dataColumn = dt.Columns.Add("Nama", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			
			dataColumn = dt.Columns.Add("Perusahaan", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			// Mapping
			
			sqlBulkCopy.ColumnMappings.Add("IDTravel", "IDTravel");
			
			sqlBulkCopy.ColumnMappings.Add("Kode", "Kode");
			
			sqlBulkCopy.ColumnMappings.Add("Nama", "Nama");
			
			sqlBulkCopy.ColumnMappings.Add("Perusahaan", "Perusahaan");
						
			// Fill DataTable
			foreach( TbTravel entity in entities )
			{
				// Add only new records
				if ( entity.EntityState != EntityState.Added )
				{
					// Only entities in the Added state are copied; unchanged, modified or deleted
					// ones are left for Insert, Update or Delete. An empty list or one with no
					// Added entities still writes an empty table.
					continue;
				}

				DataRow row = dt.NewRow();

				row["IDTravel"] = entity.IdTravel;
				row["Kode"] = entity.Kode;
				row["Nama"] = entity.Nama;
				row["Perusahaan"] = entity.Perusahaan;

				dt.Rows.Add(row);
			}

			// Write to server
			try
			{
				sqlBulkCopy.WriteToServer( dt );
			}
			finally
			{
				sqlBulkCopy.Close();
			}

			// When BulkInsert succeeds, we need to update the modified status of the entities in the collection
			foreach( TbTravel entity in entities )
			{
				// Only new records were written
				if ( entity.EntityState != EntityState.Added )
				{
					// AcceptChanges runs only after WriteToServer returns, so if the bulk copy
					// throws, every entity keeps its Added state and can be retried.
					continue;
				}

				// Commit all the changes made to the object
				entity.AcceptChanges();
				
			}
		}	
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a <see cref="TbTravel"/> object using the stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="TbTravel"/> object to insert.</param>
		/// <remarks>After insert, the Entity object is updated.
		/// <para>Autogenerate column values: None</para></remarks>
		/// <returns>True if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TbTravel entity)
		{

			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database, "dbo.TbTravel_Insert", this.UseStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTravel", DbType.AnsiString, entity.IdTravel);
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, entity.Perusahaan);
			// Convert.ToBoolean returns true for any nonzero affected-row count, so a procedure
			// that suppresses its row count can report false while the row was written.
			int results = 0;
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper );
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);			
			}
			
			// retrieve new identity values and store internally here
			entity.OriginalIdTravel = entity.IdTravel;
			
			
			// Commit all the changes made to the object
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean( results );
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates a <see cref="TbTravel"/> object using the stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="TbTravel"/> object to update.</param>
		/// <remarks>After updating the Entity object is updated.
		/// <para>Update Primary Keys: IdTravel</para>
		/// <para>Autogenerate column values: None</para></remarks>
		/// <returns>True if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, TbTravel entity)
		{

			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database, "dbo.TbTravel_Update", this.UseStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTravel", DbType.AnsiString, entity.IdTravel);
			// @OriginalIdTravel locates the row while @IdTravel holds the new value, allowing the
			// primary key itself to change.
			database.AddInParameter(commandWrapper, "@OriginalIdTravel", DbType.AnsiString, entity.OriginalIdTravel);
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, entity.Perusahaan);
			int results = 0;
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper );
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);			
			}
			
			// The entity is untracked under its old key before OriginalIdTravel and AcceptChanges
			// reset it, so a changed id does not leave a stale cache entry.
			if ( DataRepository.Provider.EnableEntityTracking )
				DBtiketTool.Entities.EntityManager.StopTracking(entity.EntityTrackingKey);
				
			// retrieve new identity values and store internally here
			entity.OriginalIdTravel = entity.IdTravel;
			

			// Commit all the changes made to the object
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean( results );
		}
		#endregion		
	}
}
