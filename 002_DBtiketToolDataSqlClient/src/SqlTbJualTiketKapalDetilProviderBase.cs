#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using System.Data.SqlClient;

#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is used to provide data access methods for working with the database table TbJualTiketKapalDetil.
	/// </summary>
	public abstract class SqlTbJualTiketKapalDetilProviderBase : TbJualTiketKapalDetilProviderBase
	{
		#region Private Declarations
		
		private string _connectionString;
		
		/// <summary>
		/// This is false unless the three-argument constructor or the property sets it. It is
		/// passed to every command wrapper to choose between stored procedures and text commands.
		/// </summary>
		private bool _useStoredProcedure = false;
		
		private string _providerInvariantName;
		
		#endregion
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbJualTiketKapalDetilProviderBase"/> class.
		/// </summary>
		public SqlTbJualTiketKapalDetilProviderBase()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbJualTiketKapalDetilProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">use stored procedures to access the database.</param>
		/// <param name="providerInvariantName">The database provider invariant name.</param>
		public SqlTbJualTiketKapalDetilProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}

		#endregion
		
		#region Properties
	
		/// <summary>
		/// Gets or sets the database connection string.
		/// </summary>
		/// <value>The database connection string string.</value>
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
		/// if true then use stored procedures to access the database.
		/// </summary>
		/// <value><c>true</c> if [use stored procedure]; otherwise, <c>false</c>.</value>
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
		/// Gets or sets the database provider invariant name.
		/// </summary>
		/// <value>The provider invariant name.</value>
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

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idDetil">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idDetil)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketKapalDetil_Delete", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, _idDetil);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;
			// withoutTransaction is true when there is no transaction. In that case the command runs on its
			// own connection through the database object.
			bool withoutTransaction = (transactionManager == null);

			
			if (!withoutTransaction)
			{
								
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper);
			}
			
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// EntityTracking
				string pkUniqueIdentifier;
				// The tracking key is built from the same key value that was deleted, so the
				// cached entity is dropped even when no row was affected.
				pkUniqueIdentifier = EntityLocator.ConstructKeyFromPkItems(typeof(TbJualTiketKapalDetil), _idDetil);
				EntityManager.StopTracking(pkUniqueIdentifier);
			}
			
			
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			
			// A count of 0 means no row matched the key. Any non-zero count, including -1 when the
			// procedure turns row counting off, converts to true below.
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
		/// Gets rows from the DataSource.
		/// </summary>
		/// <param name="whereClause">A <see cref="DBtiketTool.Data.WhereClause"/> that specifies the where clause.</param>
		///<param name="start">The items start index.</param>
		///<param name="pageLength">Maximum number of items to retrieve.</param>
		///<param name="count">Number of items matched the given criteria.</param>
		/// <returns>A <see cref="TList{TbJualTiketKapalDetil}"/> instance that contains all the requested records.</returns>
		public override TList<TbJualTiketKapalDetil> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A clause that contains a semicolon returns an empty list without touching the
			// database, and count stays -1.
			if (whereClause.IndexOf(";") > -1) return new TList<TbJualTiketKapalDetil>();
			SqlDatabase database = new SqlDatabase(_connectionString);

			bool searchUsingOR = false;
			// A single " OR " anywhere after the first character switches the whole search to OR
			// matching, so a mix of AND and OR cannot be expressed. An " OR " at index 0 does not
			// count.
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketKapalDetil_Find", _useStoredProcedure);

			// Every filter parameter starts as DBNull, so a column that does not appear in the
			// clause is passed as null to the procedure.
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);			
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoBooking", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@JenisKelamin", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Umur", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kelas", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaTiket", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Rombongan", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@D", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@A", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@B", DbType.Decimal, DBNull.Value);

			// Only upper-case " AND " and " OR " act as separators, and the whole clause is
			// lower-cased after the split, so the values passed to the procedure are lower-case
			// too. For example, "Nama = 'Budi' AND Umur = 20" becomes the parts "nama = 'budi'"
			// and "umur = 20".
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			string[] whereParameters = whereClause.ToLower().Split('|');
			char[] trimChars = new char[] {'='};
			char[] trimChars1 = new char[] {'\''};
			
			foreach (string whereParameter in whereParameters)
			{
				// Each column test needs a trailing space or '=' after the name, so a name is not
				// matched just because another name starts with the same letters. This matters for
				// the one-letter columns d, a and b. The number given to Remove is the length of
				// the lower-case column name, here 7 for "iddetil". Rename a column and this count
				// must change with it.
				if (whereParameter.Trim().StartsWith("iddetil ") || whereParameter.Trim().StartsWith("iddetil="))
				{
					// The value is cut out in steps. For "nama = 'budi'", removing the name leaves
					// " = 'budi'". Trimming gives "= 'budi'", TrimStart('=') gives " 'budi'",
					// another trim gives "'budi'", and removing the quotes gives "budi". Only '='
					// is stripped, so any other operator stays in the value.
					database.SetParameterValue(commandWrapper, "@IdDetil", whereParameter.Trim().Remove(0, 7).Trim().TrimStart(trimChars).Trim().Trim(trimChars1));
				}
				else
				if (whereParameter.Trim().StartsWith("nobooking ") || whereParameter.Trim().StartsWith("nobooking="))
				{
					database.SetParameterValue(commandWrapper, "@NoBooking", whereParameter.Trim().Remove(0, 9).Trim().TrimStart(trimChars).Trim().Trim(trimChars1));
				}
				else
				if (whereParameter.Trim().StartsWith("nama ") || whereParameter.Trim().StartsWith("nama="))
				{
					database.SetParameterValue(commandWrapper, "@Nama", whereParameter.Trim().Remove(0, 4).Trim().TrimStart(trimChars).Trim().Trim(trimChars1));
				}
				else
				if (whereParameter.Trim().StartsWith("jeniskelamin ") || whereParameter.Trim().StartsWith("jeniskelamin="))
				{
					database.SetParameterValue(commandWrapper, "@JenisKelamin", whereParameter.Trim().Remove(0, 12).Trim().TrimStart(trimChars).Trim().Trim(trimChars1));
				}
				else
				if (whereParameter.Trim().StartsWith("umur ") || whereParameter.Trim().StartsWith("umur="))
				{
					// The value goes in as a string, while the parameter is declared as Int32.
					// Umur, HargaTiket, D, A and B all rely on a later conversion of that string.
					database.SetParameterValue(commandWrapper, "@Umur", whereParameter.Trim().Remove(0, 4).Trim().TrimStart(trimChars).Trim().Trim(trimChars1));
				}
				else
				if (whereParameter.Trim().StartsWith("kelas ") || whereParameter.Trim().StartsWith("kelas="))
				{
					database.SetParameterValue(commandWrapper, "@Kelas", whereParameter.Trim().Remove(0, 5).Trim().TrimStart(trimChars).Trim().Trim(trimChars1));
				}
				else
				if (whereParameter.Trim().StartsWith("hargatiket ") || whereParameter.Trim().StartsWith("hargatiket="))
				{
					database.SetParameterValue(commandWrapper, "@HargaTiket", whereParameter.Trim().Remove(0, 10).Trim().TrimStart(trimChars).Trim().Trim(trimChars1));
				}
				else
				if (whereParameter.Trim().StartsWith("rombongan ") || whereParameter.Trim().StartsWith("rombongan="))
				{
					database.SetParameterValue(commandWrapper, "@Rombongan", whereParameter.Trim().Remove(0, 9).Trim().TrimStart(trimChars).Trim().Trim(trimChars1));
				}
				else
				if (whereParameter.Trim().StartsWith("d ") || whereParameter.Trim().StartsWith("d="))
				{
					database.SetParameterValue(commandWrapper, "@D", whereParameter.Trim().Remove(0, 1).Trim().TrimStart(trimChars).Trim().Trim(trimChars1));
				}
				else
				if (whereParameter.Trim().StartsWith("a ") || whereParameter.Trim().StartsWith("a="))
				{
					database.SetParameterValue(commandWrapper, "@A", whereParameter.Trim().Remove(0, 1).Trim().TrimStart(trimChars).Trim().Trim(trimChars1));
				}
				else
				if (whereParameter.Trim().StartsWith("b ") || whereParameter.Trim().StartsWith("b="))
				{
					database.SetParameterValue(commandWrapper, "@B", whereParameter.Trim().Remove(0, 1).Trim().TrimStart(trimChars).Trim().Trim(trimChars1));
				}
				else
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + whereParameter);
			}
					
			IDataReader reader = null;
			TList<TbJualTiketKapalDetil> rows = new TList<TbJualTiketKapalDetil>();
			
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
				
				// Paging happens on the client side. Fill is given start and pageLength, so every
				// row the procedure returns is still read past.
				TbJualTiketKapalDetilProviderBaseCore.Fill(reader, rows, start, pageLength);
				// The total count comes from a second result set if the procedure returns one.
				// Without it, count stays -1.
				if (reader.NextResult())
				{
					// Get Row Count value from Second Resultset
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}	
				}
			
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// Closing the reader in finally releases it even when Fill or an event handler
				// throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the Filter.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameter"/> object.</param>
		/// <param name="orderBy">A string that specifies the sort expression.</param>
		/// <param name="count">A out parameter that gets the total records matching the filter.</param>
		/// <param name="start">A <c>int</c> that specifies the starting index of rows to return.</param>
		/// <param name="pageLength">An <c>int</c> that specifies the number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="T:TList"/> class.</returns>
		public override TList<TbJualTiketKapalDetil> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams = null;
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
	
			// Here the command builder gets start and pageLength, so paging is done in the query
			// itself. Fill below therefore takes every returned row from index 0.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketKapalDetil_Find_Dynamic", typeof(TbJualTiketKapalDetilColumn), sqlParams, orderBy, start, pageLength);
			
			TList<TbJualTiketKapalDetil> rows = new TList<TbJualTiketKapalDetil>();
			
			// Set the parameters values
			for (int i=0; i<sqlParams.Count; i++)
			{
				SqlFilterParameter param = sqlParams[i];
				// Parameters are added in collection order, after the command text is built from
				// the same collection, so names and values must stay in step.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				// check if the transaction object is supplied
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
					
				}
				
				TbJualTiketKapalDetilProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				// When no second result set arrives, count falls back to the number of rows on
				// this page, not to the total.
				count = rows.Count;
				 
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						// Get Row Count value from Second Resultset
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
		/// Gets All rows from the DataSource.
		/// </summary>
		/// <param name="start">The items start index.</param>
		/// <param name="pageLength">Maximum number of items to retrieve.</param>
		/// <param name="count">Number of items matched the given criteria.</param>
		/// <returns>A <see cref="TList{TbJualTiketKapalDetil}"/> instance that contains all the requested records.</returns>
		public override TList<TbJualTiketKapalDetil> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketKapalDetil_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbJualTiketKapalDetil> rows = new TList<TbJualTiketKapalDetil>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// check if the transaction object is supplied
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
					
				}
			
				TbJualTiketKapalDetilProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				 
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						// Get Row Count value from Second Resultset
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
		/// Gets a page of rows from the DataSource.
		/// </summary>
		/// <param name="whereClause">A <see cref="DBtiketTool.Data.WhereClause"/> that specifies the where clause.</param>
		/// <param name="orderBy">A <see cref="DBtiketTool.Data.OrderBy"/> that specifies the sort expression.</param>
		/// <param name="start">A <c>int</c> that specifies the starting index of rows to return.</param>
		/// <param name="pageLength">An <c>int</c> that specifies the number of rows to return.</param>
		/// <param name="count">An <c>int</c> that specifies the number of rows to return.</param>
		/// <returns>A <see cref="TList{TbJualTiketKapalDetil}"/> instance that contains all the requested records.</returns>
		public override TList<TbJualTiketKapalDetil> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketKapalDetil_GetPaged", _useStoredProcedure);
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// For a text command, every occurrence of the page-index token gets eight hex
				// characters from a new Guid, so each call uses a distinct name for it.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is passed as the page index, not as a row offset, so callers of GetPaged must
			// give a page number.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			IDataReader reader = null;
			
			TList<TbJualTiketKapalDetil> rows = new TList<TbJualTiketKapalDetil>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				
				// check if the transaction object is supplied
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
					
				}
				
				TbJualTiketKapalDetilProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				// When the procedure returns no count result set, count equals the rows on this
				// page.
				count = rows.Count;
				 
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						// Get Row Count value from Second Resultset
						count = reader.GetInt32(0);
					}	
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));

			}
			catch(Exception) 
			{
				// The exception is rethrown unchanged, and the finally block below still closes
				// the reader.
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
	
		#region Get By Index Methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_TBJualTiketKapalDetil_1 key.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <param name="start">A <c>int</c> that specifies the starting index of rows to return.</param>
		/// <param name="pageLength">An <c>int</c> that specifies the number of rows to return.</param>
		/// <param name="count">Number of items matched the given criteria.</param>
		/// <returns>Returns an instance of the <see cref="TbJualTiketKapalDetil"/> class.</returns>
		public override TbJualTiketKapalDetil GetByIdDetil(TransactionManager transactionManager, string _idDetil, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketKapalDetil_GetByIdDetil", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, _idDetil);
			IDataReader reader = null;
			TList<TbJualTiketKapalDetil> rows = new TList<TbJualTiketKapalDetil>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDetil", rows));
				
				// check if the transaction object is supplied
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
					
				}
				// start and pageLength are applied by Fill to the rows of a key lookup, so a start
				// above 0 can skip the only match and make the method return null.
				TbJualTiketKapalDetilProviderBaseCore.Fill(reader, rows, start, pageLength);
				
				count = -1;
				
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						// Get Row Count value from Second Resultset
						count = reader.GetInt32(0);
					}	
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDetil", rows));

			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// must have 1 item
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

		#endregion GetBy Index Methods

		#region Bulk Insert

		/// <summary>
		/// Performs a BulkInsert of an entire DataTable into a table in a SQL Server database. Will Bulk insert the TbJualTiketKapalDetil records in the passed TList
		/// </summary>
		/// <param name="transactionManager">A TransactionManager instance to enlist this command into.  This can be null to not run bulk insert in a transaction.</param>
		/// <param name="entities">TList of <see cref="TbJualTiketKapalDetil"/> containing the records to insert.</param> 
		public override void BulkInsert(TransactionManager transactionManager, TList<TbJualTiketKapalDetil> entities)		
		{
			//Note: We are using straight ADO.NET SqlBulkCopy for this due to better performance and lighter weight resources
			SqlBulkCopy bulkCopy = null;

			// See if a Transaction is being used
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// Pull the SQL Connection and Transaction that the TransactionManager is using
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
	
				// CheckConstraints makes the server check table constraints during the copy.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// Without an open transaction, the copy uses its own connection.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// 360 second timeout
			bulkCopy.BulkCopyTimeout = 360;

			// Set the destination table
			bulkCopy.DestinationTableName = "TBJualTiketKapalDetil";

			// Setup the internal data table
			DataTable dt = new DataTable();
			
			// Add columns to the DataTable
			DataColumn IdDetil = dt.Columns.Add("IDDetil", typeof(System.String));
			// IDDetil is the key and must never be null. Every other column accepts null.
			IdDetil.AllowDBNull = false;
			DataColumn NoBooking = dt.Columns.Add("NoBooking", typeof(System.String));
			NoBooking.AllowDBNull = true;
			DataColumn Nama = dt.Columns.Add("Nama", typeof(System.String));
			Nama.AllowDBNull = true;
			DataColumn JenisKelamin = dt.Columns.Add("JenisKelamin", typeof(System.String));
			JenisKelamin.AllowDBNull = true;
			DataColumn Umur = dt.Columns.Add("Umur", typeof(System.Int32));
			Umur.AllowDBNull = true;
			DataColumn Kelas = dt.Columns.Add("Kelas", typeof(System.String));
			Kelas.AllowDBNull = true;
			DataColumn HargaTiket = dt.Columns.Add("HargaTiket", typeof(System.Decimal));
			HargaTiket.AllowDBNull = true;
			DataColumn Rombongan = dt.Columns.Add("Rombongan", typeof(System.String));
			Rombongan.AllowDBNull = true;
			DataColumn D = dt.Columns.Add("D", typeof(System.Decimal));
			D.AllowDBNull = true;
			DataColumn A = dt.Columns.Add("A", typeof(System.Decimal));
			A.AllowDBNull = true;
			DataColumn B = dt.Columns.Add("B", typeof(System.Decimal));
			B.AllowDBNull = true;

			// Add column mappings for bulk inserting. DataColumn names and SqlColumn names need not match.
			bulkCopy.ColumnMappings.Add("IDDetil", "IDDetil");
			bulkCopy.ColumnMappings.Add("NoBooking", "NoBooking");
			bulkCopy.ColumnMappings.Add("Nama", "Nama");
			bulkCopy.ColumnMappings.Add("JenisKelamin", "JenisKelamin");
			bulkCopy.ColumnMappings.Add("Umur", "Umur");
			bulkCopy.ColumnMappings.Add("Kelas", "Kelas");
			bulkCopy.ColumnMappings.Add("HargaTiket", "HargaTiket");
			bulkCopy.ColumnMappings.Add("Rombongan", "Rombongan");
			bulkCopy.ColumnMappings.Add("D", "D");
			bulkCopy.ColumnMappings.Add("A", "A");
			bulkCopy.ColumnMappings.Add("B", "B");

			// Create datarows and add to DataTable for insert
			foreach(TbJualTiketKapalDetil entity in entities)
			{
				// Only entities in the Added state are copied. Changed, deleted or unchanged
				// entities in the list are ignored.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				DataRow row = dt.NewRow();
				row["IDDetil"] = entity.IdDetil;
				row["NoBooking"] = entity.NoBooking;
				row["Nama"] = entity.Nama;
				row["JenisKelamin"] = entity.JenisKelamin;
				// A null nullable value is written as DBNull.Value, because a typed Int32 or
				// Decimal DataColumn does not accept a plain null.
				row["Umur"] = (entity.Umur == null) ? DBNull.Value : (object)entity.Umur;
				row["Kelas"] = entity.Kelas;
				row["HargaTiket"] = (entity.HargaTiket == null) ? DBNull.Value : (object)entity.HargaTiket;
				row["Rombongan"] = entity.Rombongan;
				row["D"] = (entity.D == null) ? DBNull.Value : (object)entity.D;
				row["A"] = (entity.A == null) ? DBNull.Value : (object)entity.A;
				row["B"] = (entity.B == null) ? DBNull.Value : (object)entity.B;
				dt.Rows.Add(row);
			}

			// Perform the Insert using the BulkCopy object
			try
			{
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}


			// Now sync the entities to complete the operation
			foreach(TbJualTiketKapalDetil entity in entities)
			{
				// This filter must match the first loop, so only the rows that were actually sent
				// are marked as accepted.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				entity.AcceptChanges();
			}
		}
		#endregion 
		
		#region Custom Methods

		/// <summary>
		/// Inserts a TbJualTiketKapalDetil record.
		/// </summary>
		/// <remarks>
		///  Note: For some datasources such as MS Access and SQL Server 2000 you need to be very carefull when inserting record to tables with auto-generated primary key as they require retrieving scope identity as two separate statements and therefore need a transaction.
		/// 
		/// 
		/// 
		/// </remarks>
		/// <param name="entity">TbJualTiketKapalDetil</param>
		public override bool Insert(TransactionManager transactionManager, TbJualTiketKapalDetil entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketKapalDetil_Insert", _useStoredProcedure); 
			
			// Nullable numbers become DBNull.Value. Strings are passed as they are, as AnsiString.
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, entity.IdDetil);
			database.AddInParameter(commandWrapper, "@NoBooking", DbType.AnsiString, entity.NoBooking);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@JenisKelamin", DbType.AnsiString, entity.JenisKelamin);
			database.AddInParameter(commandWrapper, "@Umur", DbType.Int32, (entity.Umur == null) ? DBNull.Value : (object)entity.Umur);
			database.AddInParameter(commandWrapper, "@Kelas", DbType.AnsiString, entity.Kelas);
			database.AddInParameter(commandWrapper, "@HargaTiket", DbType.Decimal, (entity.HargaTiket == null) ? DBNull.Value : (object)entity.HargaTiket);
			database.AddInParameter(commandWrapper, "@Rombongan", DbType.AnsiString, entity.Rombongan);
			database.AddInParameter(commandWrapper, "@D", DbType.Decimal, (entity.D == null) ? DBNull.Value : (object)entity.D);
			database.AddInParameter(commandWrapper, "@A", DbType.Decimal, (entity.A == null) ? DBNull.Value : (object)entity.A);
			database.AddInParameter(commandWrapper, "@B", DbType.Decimal, (entity.B == null) ? DBNull.Value : (object)entity.B);
			int results = 0;
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// check if the transaction object is supplied
			if (transactionManager != null)
			{
					results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
					results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Keep old 
			entity.OriginalIdDetil = entity.IdDetil;
			
			// AcceptChanges runs whatever the affected-row count was, so the entity is marked
			// clean even when no row was written.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return (Convert.ToBoolean(results));
		}	
	
		/// <summary>
		/// Updates the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public override bool Update(TransactionManager transactionManager, TbJualTiketKapalDetil entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketKapalDetil_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, entity.IdDetil);
			// The row is located by OriginalIdDetil, which lets Update change the key itself from
			// the old value to IdDetil.
			database.AddInParameter(commandWrapper, "@OriginalIdDetil", DbType.AnsiString, entity.OriginalIdDetil);
			database.AddInParameter(commandWrapper, "@NoBooking", DbType.AnsiString, entity.NoBooking);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@JenisKelamin", DbType.AnsiString, entity.JenisKelamin);
			database.AddInParameter(commandWrapper, "@Umur", DbType.Int32, (entity.Umur == null) ? DBNull.Value : (object)entity.Umur);
			database.AddInParameter(commandWrapper, "@Kelas", DbType.AnsiString, entity.Kelas);
			database.AddInParameter(commandWrapper, "@HargaTiket", DbType.Decimal, (entity.HargaTiket == null) ? DBNull.Value : (object)entity.HargaTiket);
			database.AddInParameter(commandWrapper, "@Rombongan", DbType.AnsiString, entity.Rombongan);
			database.AddInParameter(commandWrapper, "@D", DbType.Decimal, (entity.D == null) ? DBNull.Value : (object)entity.D);
			database.AddInParameter(commandWrapper, "@A", DbType.Decimal, (entity.A == null) ? DBNull.Value : (object)entity.A);
			database.AddInParameter(commandWrapper, "@B", DbType.Decimal, (entity.B == null) ? DBNull.Value : (object)entity.B);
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
			
			// Tracking stops under the entity's current key before the original key is reset
			// below.
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			// Keep old 
			entity.OriginalIdDetil = entity.IdDetil;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Zero affected rows returns false, but the entity has already been marked clean
			// above.
			return (Convert.ToBoolean(results));
		}


		#endregion		
	} // End Class
} // End namespace
