using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;


using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TbtransaksilainProviderBase"/> implementation.
	/// It exposes a few Sql-specific properties that can be used to change its runtime behavior.
	/// </summary>
	public abstract partial class SqlTbtransaksilainProviderBase : TbtransaksilainProviderBase
	{
		/// <summary>
		/// Creates a new <see cref="SqlTbtransaksilainProviderBase"/> instance.
		/// </summary>
		public SqlTbtransaksilainProviderBase() : base()
		{			
		}

		/// <summary>
		/// Creates a new <see cref="SqlTbtransaksilainProviderBase"/> instance.
		/// </summary>
		/// <param name="connectionString">Connection string</param>
		/// <param name="useStoredProcedure">Use stored procedure</param>
		/// <param name="providerInvariantName">Invariant provider name</param>
		public SqlTbtransaksilainProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName) : base()
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}

		private string _connectionString;
		/// <summary>
		/// The connection sring specified in the web.config file.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		private bool _useStoredProcedure;
		/// <summary>
		/// Indicates if stored procedures are used.
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}

		private string _providerInvariantName;
		/// <summary>
		/// The name of the .NET Framework Data Provider.
		/// </summary>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}

		
		/// <summary>
		/// Method to delete from data store.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idtransaksi"> A <c>string</c> instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, System.String _idtransaksi)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tbtransaksilain_Delete", _useStoredProcedure);
			
			
			database.AddInParameter(commandWrapper, "@Idtransaksi", DbType.AnsiString, _idtransaksi);
			

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			if ( transactionManager != null )
			{			
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The deleted key is removed from the entity cache so later lookups do not return the
			// removed object.
			if(DataRepository.Provider.EnableEntityTracking)
			{
				Type entityType = typeof(Tbtransaksilain);
				string entityKey = EntityLocator.ConstructKeyFromPkItems(entityType, _idtransaksi);
				EntityManager.StopTracking(entityKey);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// The return value reflects the affected row count: zero rows gives false, any nonzero
			// count gives true.
			return (results == 0)? false : Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// Access the data store and returns a filled DataSet object.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <c>string</c> instance that contains the WHERE clause.</param>
		/// <param name="start">A <c>int</c> instance that represents the starting row index.</param>
		/// <param name="pageLength">A <c>int</c> instance that represents the page length.</param>
		/// <param name="count">A <c>int</c> instance that represents the total number of rows.</param>
		/// <returns><see cref="TList&lt;Tbtransaksilain&gt;"/></returns>
		public override TList<Tbtransaksilain> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;			
			// A semicolon anywhere in the filter returns an empty list with count left at -1
			// instead of running the query.
			if (whereClause.IndexOf(";") > -1) return new TList<Tbtransaksilain>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tbtransaksilain_Find", _useStoredProcedure);
			
			bool searchUsingOR = false;
			// Only a spaced, upper-case " OR " after the first character switches the procedure to
			// OR matching; the flag then applies to every supplied column, so mixed AND/OR clauses
			// are not kept as written.
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			// Every column filter starts as DBNull so that columns absent from the clause are
			// passed as null to the procedure.
			database.AddInParameter(commandWrapper, "@Idtransaksi", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nominal", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Ket", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, System.DBNull.Value);

			// replace the @Parameter place holder with the EntitySqlFilters value.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Lower-casing happens after splitting on " AND " and " OR ", so only upper-case
			// connectors split the clause, but filter values reach the database in lower case.
			string[] parameters = whereClause.ToLower().Split('|');
			char[] equalSign = new char[] { '=' };
			char[] apostrophe = new char[]{'\''};

			foreach (string parameter in parameters)
			{
				if (parameter.Trim().StartsWith("idtransaksi ") || parameter.Trim().StartsWith("idtransaksi="))
				{
					// Remove(0, 11) cuts the 11 characters of "idtransaksi"; each branch removes
					// exactly the length of its own column name, so a renamed column must change
					// both the prefix test and this count. Example: "idtransaksi = 'T01'" becomes
					// "t01".
					database.SetParameterValue(commandWrapper, "@Idtransaksi", parameter.Trim().Remove(0,11).Trim().TrimStart(equalSign).Trim().Trim(apostrophe));
				}
				else if (parameter.Trim().StartsWith("jenis ") || parameter.Trim().StartsWith("jenis="))
				{
					database.SetParameterValue(commandWrapper, "@Jenis", parameter.Trim().Remove(0,5).Trim().TrimStart(equalSign).Trim().Trim(apostrophe));
				}
				else if (parameter.Trim().StartsWith("nominal ") || parameter.Trim().StartsWith("nominal="))
				{
					// The value is passed as text into a Decimal parameter and is converted when
					// the command runs, so a non-numeric value fails there rather than here.
					database.SetParameterValue(commandWrapper, "@Nominal", parameter.Trim().Remove(0,7).Trim().TrimStart(equalSign).Trim().Trim(apostrophe));
				}
				else if (parameter.Trim().StartsWith("ket ") || parameter.Trim().StartsWith("ket="))
				{
					database.SetParameterValue(commandWrapper, "@Ket", parameter.Trim().Remove(0,3).Trim().TrimStart(equalSign).Trim().Trim(apostrophe));
				}
				else if (parameter.Trim().StartsWith("tanggal ") || parameter.Trim().StartsWith("tanggal="))
				{
					database.SetParameterValue(commandWrapper, "@Tanggal", parameter.Trim().Remove(0,7).Trim().TrimStart(equalSign).Trim().Trim(apostrophe));
				}
				
				else
				{
					// Any fragment that does not start with a known column name followed by a
					// space or "=" aborts the whole search before the database is called.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + parameter);
				}
			}

			IDataReader reader = null; 
			TList<Tbtransaksilain> tmp = new TList<Tbtransaksilain>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));

				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging is applied while reading: rows before start are skipped and at most
				// pageLength rows are kept from the full result.
				Fill(reader, tmp, start, pageLength);
				
				// A second result set, when present, holds the total row count; otherwise count
				// stays -1.
				if (reader.NextResult())
				{
					if (reader.Read()) 
					{ 
						count = reader.GetInt32(0); 
					} 
				} 

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				// Closing the reader in finally releases the connection even when Fill or an event
				// handler throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return tmp;
		}
		
		/// <summary>
		/// Access and returns a filled DataSet object using a key, sortExpression and filter specified as parameters.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters"><see cref="FilterParameterCollection"/> object.</param>
		/// <param name="orderBy">A <c>string</c> containing the column name and order instruction that will be apply when filling the Dataset.</param>
		/// <param name="start">A <c>int</c> instance that represents the starting row index.</param>
		/// <param name="pageLength">A <c>int</c> instance that represents the page length.</param>
		/// <param name="count">A <c>int</c> instance that represents the total number of rows.</param>
		/// <returns><see cref="TList&lt;Tbtransaksilain&gt;"/></returns>
		public override TList<Tbtransaksilain> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlFilterParameters = null;
			if ( parameters == null )
				sqlFilterParameters = new SqlFilterParameterCollection();
			else
				sqlFilterParameters = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// This overload builds its command from the filter collection, sort and paging values,
			// so it does not consult _useStoredProcedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tbtransaksilain_Find_Dynamic", typeof(TbtransaksilainColumn), sqlFilterParameters, orderBy, start , pageLength);

			for (int i = 0; i < sqlFilterParameters.Count; i++)
			{
				SqlFilterParameter parameter = sqlFilterParameters[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			} 

			TList<Tbtransaksilain> tmp = new TList<Tbtransaksilain>();
			IDataReader reader = null;
 
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// All returned rows are kept because the command already applies start and
				// pageLength.
				Fill(reader, tmp, 0, int.MaxValue);
				
				// count falls back to the number of rows read when no second result set supplies a
				// total.
				count = tmp.Count;
					
				
				if (reader.NextResult())
				{
					if (reader.Read()) 
					{ 
						count = reader.GetInt32(0); 
					} 
				} 			        

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return tmp; 
		}
		
		/// <summary>
		/// Gets all rows from the data store.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of Tbtransaksilain objects.</returns>
		public override TList<Tbtransaksilain> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tbtransaksilain_Get_List", _useStoredProcedure);
			
 
			IDataReader reader = null; 
			TList<Tbtransaksilain> tmp = new TList<Tbtransaksilain>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));

				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmp, start, pageLength);

			
				// -1 means the total is unknown because no count result set was returned.
				count = -1;
				
				if (reader.NextResult())
				{
					if (reader.Read()) 
					{ 
						count = reader.GetInt32(0); 
					} 
				} 			
				

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return tmp;
		}

		/// <summary>
		/// Gets all rows in the database as a paged result.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Filter clause. The WHERE keyword is not included.</param>
		/// <param name="orderBy">Sort expression. The ORDER BY keywords are not included.</param>
		/// <param name="start">Start returning records from this row number.</param>
		/// <param name="pageLength">Return this number of rows.</param>
		/// <param name="count">Reference to the row count. Gets the total number of records available from this resultset.</param>
		/// <returns>A collection of Tbtransaksilain objects.</returns>
		public override TList<Tbtransaksilain> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tbtransaksilain_GetPaged", _useStoredProcedure);

			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// Suffixing the page-index token with eight characters of a new GUID gives each
				// text command its own name, so commands run on the same connection cannot
				// collide.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}

			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is passed as a page index, not a row offset, and the database does the paging.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null; 
			TList<Tbtransaksilain> tmp = new TList<Tbtransaksilain>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmp));

				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// The database has already paged the rows, so every returned row is kept.
				Fill(reader, tmp, 0, int.MaxValue);

				count = tmp.Count;

				if (reader.NextResult())
				{
					if (reader.Read()) 
					{ 
						count = reader.GetInt32(0); 
					} 
				} 

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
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
			return tmp; 		
		}

		/// <summary>
		/// Returns an <see cref="Tbtransaksilain"/> object using a <see cref="TransactionManager"/> object and _idtransaksi.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idtransaksi"> A <c>string</c> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of <see cref="TList&lt;Tbtransaksilain&gt;"/> class.</returns>
		public override Tbtransaksilain GetByIdtransaksi(TransactionManager transactionManager, System.String _idtransaksi, int start, int pageLength, out int count)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tbtransaksilain_GetByIdtransaksi", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idtransaksi", DbType.AnsiString, _idtransaksi);
			
			IDataReader reader = null; 
			TList<Tbtransaksilain> tmp = new TList<Tbtransaksilain>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdtransaksi", tmp));

				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, tmp, start, pageLength);

			
				count = -1;
				
				if (reader.NextResult())
				{
					if (reader.Read()) 
					{ 
						count = reader.GetInt32(0); 
					} 
				} 			
				

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdtransaksi", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Sanity Check.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				// A missing ID returns null, not an exception.
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#region BulkInsert Method

		/// <summary>
		/// Bulk inserts all <see cref="Tbtransaksilain"/> records from the collection into the database.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entities"><see cref="TList&lt;Tbtransaksilain&gt;"/> collection to bulk insert. </param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Tbtransaksilain> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// A bulk copy inside an open transaction must reuse that transaction's connection and
			// transaction, or it would commit on its own and could block on locks held by the
			// transaction.
			if ( transactionManager != null && transactionManager.IsOpen )
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;	
				
				// CheckConstraints makes the server check table constraints during the copy, which
				// SqlBulkCopy skips by default.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout in seconds, 360 = 6 minutes, to allow large batches.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "tbtransaksilain";
					
			DataTable dataTable = new DataTable();
			DataColumn dataColumn;
			
			//Create Columns
			
			// Column [idtransaksi]
			dataColumn = dataTable.Columns.Add("idtransaksi", typeof(System.String));
			dataColumn.AllowDBNull = false;
			
			// Column [jenis]
			dataColumn = dataTable.Columns.Add("jenis", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			// Column [nominal]
			dataColumn = dataTable.Columns.Add("nominal", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			// Column [ket]
			dataColumn = dataTable.Columns.Add("ket", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			// Column [tanggal]
			dataColumn = dataTable.Columns.Add("tanggal", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;
			
			
			
			// Column names must match the destination table; mappings are by name, so the
			// DataTable column order does not matter.
			bulkCopy.ColumnMappings.Add("idtransaksi", "idtransaksi" );
			bulkCopy.ColumnMappings.Add("jenis", "jenis" );
			bulkCopy.ColumnMappings.Add("nominal", "nominal" );
			bulkCopy.ColumnMappings.Add("ket", "ket" );
			bulkCopy.ColumnMappings.Add("tanggal", "tanggal" );
			
			foreach (Tbtransaksilain entity in entities)
			{
				// Only new entities are copied; modified, deleted or unchanged ones in the list
				// are ignored.
				if (entity.EntityState != EntityState.Added) 
				{
					continue;
				}
				
				DataRow row = dataTable.NewRow();
				
				row["idtransaksi"] = entity.Idtransaksi;
				row["jenis"] = entity.Jenis;
				// Nullable values are unwrapped to DBNull because a DataRow cannot hold a null
				// Nullable directly.
				row["nominal"] = entity.Nominal.HasValue ? (object)entity.Nominal : System.DBNull.Value;
				row["ket"] = entity.Ket;
				row["tanggal"] = entity.Tanggal.HasValue ? (object)entity.Tanggal : System.DBNull.Value;
				
				dataTable.Rows.Add(row);
			}
			
			// If the copy fails, the exception leaves every entity in the Added state, so a retry
			// copies the same rows again.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// States are accepted only after the copy succeeds, and in a second pass so that no
			// entity is marked saved before the server has the data.
			foreach (Tbtransaksilain entity in entities)
			{
				if (entity.EntityState != EntityState.Added) 
				{
					continue;
				}
				entity.AcceptChanges();
			}
		}
		
		#endregion
	
		#region DeepSave Methods
		#endregion
	}
}
