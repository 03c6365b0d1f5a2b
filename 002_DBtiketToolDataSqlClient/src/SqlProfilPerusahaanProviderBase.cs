#region Using Directives

using System;
using System.Data;
using System.Collections.Generic;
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
	///<summary>
	/// This class is the base class for any <see cref="SqlProfilPerusahaanProviderBase"/> implementation.
	/// It provides some data initialization or lookup methods for the managed class, ProfilPerusahaan.
	/// </summary>
	public abstract class SqlProfilPerusahaanProviderBase : ProfilPerusahaanProviderBase
	{
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlProfilPerusahaanProviderBase"/> class.
		/// </summary>
		public SqlProfilPerusahaanProviderBase() : base() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlProfilPerusahaanProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">if set to <c>true</c> uses stored procedures otherwise uses SqlText commands.</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlProfilPerusahaanProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets whether to use stored procedures or SQL text commands.
		/// </summary>
		/// <value><c>true</c> if [use stored procedure]; otherwise, <c>false</c>.</value>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the name of the provider invariant.
		/// </summary>
		/// <value>The name of the provider invariant.</value>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
	#region Std Get Methods
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_namaPerusahaan">_namaPerusahaan ProfilPerusahaan_NamaPerusahaan (PK).</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _namaPerusahaan)
		{
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ProfilPerusahaan_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NamaPerusahaan", DbType.AnsiString, _namaPerusahaan);
			// The requesting event fires before execution, so handlers can still change the
			// command.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Tracking stops even when no row was deleted, so a cached entity under this key is
			// dropped regardless.
			if (DataRepository.Provider.EnableEntityTracking)
			{	
				string Key = EntityLocator.ConstructKeyFromPkItems(typeof(ProfilPerusahaan), _namaPerusahaan);
				EntityManager.StopTracking(Key);	
			}
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));	
			
			// Zero affected rows reports failure; any positive count reports success.
			if (results == 0) return false;
			
			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		///		Fill a TList&lt;ProfilPerusahaan&gt; From database using a filter.
		/// </summary>
		/// <remarks>
		///		<note type=caution> This function returns up to the maximum number of rows possible ie. int.MaxValue (2147483647 rows).
		///		Therefore, we recommend that you always provide a filter to limit the number of rows returned.</note>
		///	</remarks>
		/// <param name="whereClause">SQL WHERE clause (don't include the "WHERE" keyword).</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of ProfilPerusahaan objects.</returns>
		public override TList<ProfilPerusahaan> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A where clause containing a semicolon yields an empty list and leaves count at -1;
			// nothing is sent to the database.
			if (whereClause.IndexOf(";") > -1) return new TList<ProfilPerusahaan>();
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ProfilPerusahaan_Find", _useStoredProcedure);
			
			bool SearchUsingOR = false;
			// IndexOf(...) > 0 means an " OR " at the very start of the clause does not turn on OR
			// mode.
			if (whereClause.IndexOf(" OR ") > 0) SearchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, SearchUsingOR);
			database.AddInParameter(commandWrapper, "@NamaPerusahaan", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@AlamatPerusahaan", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoTelpon", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoFax", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Email", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Website", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Logo", DbType.Binary, DBNull.Value);
			// Every " AND " and " OR " becomes the same separator, so mixed conditions cannot be
			// told apart; the single @SearchUsingOR flag set above decides how all of them are
			// combined.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Lowercasing happens before the values are extracted, so every value sent to the
			// procedure is lowercase, whatever case the caller typed.
			string[] conditions = whereClause.ToLower().Split('|');
			char[] splitChar = new char[]{'='};
			char[] trimChar = new char[]{'\''};
			foreach (string condition in conditions)
			{
				// Each prefix is matched with a trailing space or "=", so "nama perusahaan = 'x'"
				// and "nama perusahaan='x'" both match, while a longer column name sharing the
				// prefix does not.
				if (condition.Trim().StartsWith("nama perusahaan ") || condition.Trim().StartsWith("nama perusahaan="))
				{
					// Remove(0, 15) drops the 15 characters of "nama perusahaan"; then the "=" and
					// the surrounding quotes are stripped. For example "nama perusahaan = 'abc'"
					// becomes "abc". Each count below equals the length of its own prefix.
					database.SetParameterValue(commandWrapper, "@NamaPerusahaan", condition.Trim().Remove(0, 15).Trim().TrimStart(splitChar).Trim().Trim(trimChar));
				}			
				else if (condition.Trim().StartsWith("alamat perusahaan ") || condition.Trim().StartsWith("alamat perusahaan="))
				{
					database.SetParameterValue(commandWrapper, "@AlamatPerusahaan", condition.Trim().Remove(0, 17).Trim().TrimStart(splitChar).Trim().Trim(trimChar));
				}			
				else if (condition.Trim().StartsWith("no telpon ") || condition.Trim().StartsWith("no telpon="))
				{
					database.SetParameterValue(commandWrapper, "@NoTelpon", condition.Trim().Remove(0, 9).Trim().TrimStart(splitChar).Trim().Trim(trimChar));
				}			
				else if (condition.Trim().StartsWith("no fax ") || condition.Trim().StartsWith("no fax="))
				{
					database.SetParameterValue(commandWrapper, "@NoFax", condition.Trim().Remove(0, 6).Trim().TrimStart(splitChar).Trim().Trim(trimChar));
				}			
				else if (condition.Trim().StartsWith("email ") || condition.Trim().StartsWith("email="))
				{
					database.SetParameterValue(commandWrapper, "@Email", condition.Trim().Remove(0, 5).Trim().TrimStart(splitChar).Trim().Trim(trimChar));
				}			
				else if (condition.Trim().StartsWith("website ") || condition.Trim().StartsWith("website="))
				{
					database.SetParameterValue(commandWrapper, "@Website", condition.Trim().Remove(0, 7).Trim().TrimStart(splitChar).Trim().Trim(trimChar));
				}			
				else if (condition.Trim().StartsWith("logo ") || condition.Trim().StartsWith("logo="))
				{
					// The logo value arrives here as text from the clause, even though the
					// parameter was declared as binary.
					database.SetParameterValue(commandWrapper, "@Logo", condition.Trim().Remove(0, 4).Trim().TrimStart(splitChar).Trim().Trim(trimChar));
				}			
				else
				{
					// Any condition that names none of the known columns stops the whole search
					// with an exception rather than being ignored.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + condition);
				}
			}
			
			IDataReader reader = null;
			TList<ProfilPerusahaan> rows = new TList<ProfilPerusahaan>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
	
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Paging by start and pageLength happens client-side while reading rows in this
				// method; the second result set, if present, supplies the total row count.
				ProfilPerusahaanProviderBaseCore.Fill(reader, rows, start, pageLength);
				// count stays -1 when the command returns no second result set with a row.
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		///		Fill a TList&lt;ProfilPerusahaan&gt; From database using a filter.
		/// </summary>
		/// <remarks>
		///		<note type=caution> This function returns up to the maximum number of rows possible ie. int.MaxValue (2147483647 rows).
		///		Therefore, we recommend that you always use the paged methods to limit the number of rows returned.</note>
		///	</remarks>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="count">Number of rows affected in the DataSource.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of ProfilPerusahaan objects.</returns>
		public override TList<ProfilPerusahaan> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams = null;
			if (parameters==null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ProfilPerusahaan_Find_Dynamic", typeof(ProfilPerusahaanColumn), sqlParams, orderBy, start , pageLength );

			for (int j=0; j<sqlParams.Count; j++)
			{
				SqlFilterParameter param = sqlParams[j];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			IDataReader reader = null;
			TList<ProfilPerusahaan> rows = new TList<ProfilPerusahaan>();

			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);

				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// The dynamic command applies start and pageLength itself, so every returned row
				// is kept here.
				ProfilPerusahaanProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				// Falls back to the number of rows read when no total-count result set follows.
				count = rows.Count;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		///	Fill a TList&lt;ProfilPerusahaan&gt; class From the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of ProfilPerusahaanEnumerator objects.</returns>
		public override TList<ProfilPerusahaan> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ProfilPerusahaan_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<ProfilPerusahaan> rows = new TList<ProfilPerusahaan>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);

				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}				
				ProfilPerusahaanProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
						
			return rows;
		}
		
		/// <summary>
		///	Fill a TList&lt;ProfilPerusahaan&gt; class From the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows returned.</param>
		/// <returns>Returns a typed collection of ProfilPerusahaanEnumerator objects.</returns>
		public override TList<ProfilPerusahaan> GetPaged(TransactionManager transactionManager, 
			string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ProfilPerusahaan_GetPaged", _useStoredProcedure);
	
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// In SQL text mode the page-index token is given a random 8-character suffix, so
				// the same name cannot clash when several paged commands run on one connection.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy );
			// start is passed as a page index to the command, not a row offset, unlike Find and
			// GetAll.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			IDataReader reader = null;
			TList<ProfilPerusahaan> rows = new TList<ProfilPerusahaan>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// The command returns only the requested page, so all rows are kept; count
				// defaults to the page's row count and is replaced by the total when a second
				// result set exists.
				ProfilPerusahaanProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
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
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Unique key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_namaPerusahaan">_namaPerusahaan ProfilPerusahaan_NamaPerusahaan(PK).</param>
		/// <param name="start">Start index.</param>
		///	<param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows returned.</param>
		/// <returns>An instance of the <see cref="ProfilPerusahaan"/> class.</returns>
		public override ProfilPerusahaan GetByNamaPerusahaan(TransactionManager transactionManager, string _namaPerusahaan, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ProfilPerusahaan_GetByNamaPerusahaan", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NamaPerusahaan", DbType.AnsiString, _namaPerusahaan);
			
			IDataReader reader = null;
			TList<ProfilPerusahaan> rows = new TList<ProfilPerusahaan>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNamaPerusahaan", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				ProfilPerusahaanProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNamaPerusahaan", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}


			// The name is the primary key, so more than one row means the data breaks that rule
			// and is reported as an error, while zero rows returns null.
			if (rows.Count==1)
			{
				return rows[0];
			}
			else if (rows.Count==0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		

	#endregion

		#region Bulk Insert

		public override void BulkInsert(TransactionManager transactionManager, TList<ProfilPerusahaan> entities)
		{
			SqlBulkCopy bulkCopy = null;
	
			// Perform Bulk Insert
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;	
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which a bulk copy otherwise skips.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);	
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);	
			}
			
			// The timeout is in seconds, 360 being six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "ProfilPerusahaan";
	
			// Create the DataTable
			DataTable dataTable = new DataTable();
			DataColumn column;
				// Name: NamaPerusahaan - PK, Not Null
			column = dataTable.Columns.Add("Nama Perusahaan", typeof(System.String));
			// The primary key column rejects null while the row is built, before anything reaches
			// the server.
			column.AllowDBNull = false;
			// Name: AlamatPerusahaan
			column = dataTable.Columns.Add("Alamat Perusahaan", typeof(System.String));
			column.AllowDBNull = true;
			// Name: NoTelpon
			column = dataTable.Columns.Add("No Telpon", typeof(System.String));
			column.AllowDBNull = true;
			// Name: NoFax
			column = dataTable.Columns.Add("No Fax", typeof(System.String));
			column.AllowDBNull = true;
			// Name: Email
			column = dataTable.Columns.Add("Email", typeof(System.String));
			column.AllowDBNull = true;
			// Name: Website
			column = dataTable.Columns.Add("Website", typeof(System.String));
			column.AllowDBNull = true;
			// Name: Logo
			column = dataTable.Columns.Add("Logo", typeof(System.Byte[]));
			column.AllowDBNull = true;
		
			// Add Column Mappings;
			bulkCopy.ColumnMappings.Add("Nama Perusahaan", "Nama Perusahaan");
			bulkCopy.ColumnMappings.Add("Alamat Perusahaan", "Alamat Perusahaan");
			bulkCopy.ColumnMappings.Add("No Telpon", "No Telpon");
			bulkCopy.ColumnMappings.Add("No Fax", "No Fax");
			bulkCopy.ColumnMappings.Add("Email", "Email");
			bulkCopy.ColumnMappings.Add("Website", "Website");
			bulkCopy.ColumnMappings.Add("Logo", "Logo");
			
			foreach (ProfilPerusahaan entity in entities)
			{
				// Only entities in the Added state are copied; modified, deleted or unchanged ones
				// are skipped in both loops.
				if (entity.EntityState != EntityState.Added) 
				{
					continue;
				}

				DataRow row = dataTable.NewRow();

				// NamaPerusahaan : NamaPerusahaan - PK, Not Null
				row["Nama Perusahaan"] = entity.NamaPerusahaan;
				// AlamatPerusahaan : AlamatPerusahaan
				row["Alamat Perusahaan"] = entity.AlamatPerusahaan;
				// NoTelpon : NoTelpon
				row["No Telpon"] = entity.NoTelpon;
				// NoFax : NoFax
				row["No Fax"] = entity.NoFax;
				// Email : Email
				row["Email"] = entity.Email;
				// Website : Website
				row["Website"] = entity.Website;
				// Logo : Logo
				row["Logo"] = (object)entity.Logo ?? DBNull.Value;
				
				dataTable.Rows.Add(row);
				
			}

			// Write the records to the server
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach (ProfilPerusahaan entity in entities)
			{
				// The same state test as the copy loop keeps acceptance limited to rows that were
				// actually written.
				if (entity.EntityState != EntityState.Added) 
				{
					continue;
				}

				// AcceptChanges moves the entity out of Added, so a second BulkInsert of the same
				// list copies nothing.
				entity.AcceptChanges();
			}			
		}		
		#endregion
		
		#region DeepLoad Methods
		#endregion
	
		#region DeepSave Methods
		#endregion
		
		#region Insert Methods
		
		///	<summary>
		///	Inserts a ProfilPerusahaan object.
		///	</summary>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///	<param name="entity">ProfilPerusahaan object.</param>
		public override bool Insert(TransactionManager transactionManager, ProfilPerusahaan entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ProfilPerusahaan_Insert", _useStoredProcedure);
			
			//inParamter
			database.AddInParameter(commandWrapper, "@NamaPerusahaan", DbType.AnsiString, entity.NamaPerusahaan);
			database.AddInParameter(commandWrapper, "@AlamatPerusahaan", DbType.AnsiString, entity.AlamatPerusahaan);
			database.AddInParameter(commandWrapper, "@NoTelpon", DbType.AnsiString, entity.NoTelpon);
			database.AddInParameter(commandWrapper, "@NoFax", DbType.AnsiString, entity.NoFax);
			database.AddInParameter(commandWrapper, "@Email", DbType.AnsiString, entity.Email);
			database.AddInParameter(commandWrapper, "@Website", DbType.AnsiString, entity.Website);
			database.AddInParameter(commandWrapper, "@Logo", DbType.Binary, entity.Logo);
			int results = 0;
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			//OriginalNamaPerusahaan
			entity.OriginalNamaPerusahaan = entity.NamaPerusahaan;
			// AcceptChanges runs whatever the affected-row count, so the entity looks saved even
			// when results is 0.
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));	
            return Convert.ToBoolean(results);
		}
		#endregion		
		
		#region Update Methods
		
		///	<summary>
		///	Update an existing row in the DataSource with the values of the ProfilPerusahaanBase object. 
		///	</summary>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///	<param name="entity">ProfilPerusahaanBase object.</param>
		///	<returns>Returns true if the row was successfully updated.</returns>
		public override bool Update(TransactionManager transactionManager, ProfilPerusahaan entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ProfilPerusahaan_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NamaPerusahaan", DbType.AnsiString, entity.NamaPerusahaan);
			// The original name locates the row, which lets Update change the primary key value
			// itself.
			database.AddInParameter(commandWrapper, "@OriginalNamaPerusahaan", DbType.AnsiString, entity.OriginalNamaPerusahaan);
			database.AddInParameter(commandWrapper, "@AlamatPerusahaan", DbType.AnsiString, entity.AlamatPerusahaan);
			database.AddInParameter(commandWrapper, "@NoTelpon", DbType.AnsiString, entity.NoTelpon);
			database.AddInParameter(commandWrapper, "@NoFax", DbType.AnsiString, entity.NoFax);
			database.AddInParameter(commandWrapper, "@Email", DbType.AnsiString, entity.Email);
			database.AddInParameter(commandWrapper, "@Website", DbType.AnsiString, entity.Website);
			database.AddInParameter(commandWrapper, "@Logo", DbType.Binary, entity.Logo);
			int results = 0;
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);	
			// After the update the new name becomes the key for any later update.
			entity.OriginalNamaPerusahaan = entity.NamaPerusahaan;
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));	
			// Returns false when no row matched the original name, yet the entity's changes are
			// accepted either way.
			return Convert.ToBoolean(results);
		}
		#endregion

		#region Helper Functions
		#endregion
	}
}
