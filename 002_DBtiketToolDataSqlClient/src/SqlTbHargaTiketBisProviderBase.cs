#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using DBtiketTool.Entities;
using DBtiketTool.Data.Bases;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql implementation of the <see cref="TbHargaTiketBisProviderBase"/> class 
	/// that is used to navigate and manage <see cref="TbHargaTiketBis"/> entities.
	/// This class manages any paging, sorting and filtering done in the application.
	/// </summary>
	public abstract class SqlTbHargaTiketBisProviderBase : TbHargaTiketBisProviderBase
	{
	
		#region Variable Declarations
		
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbHargaTiketBisProviderBase"/> class.
		/// </summary>
		public SqlTbHargaTiketBisProviderBase() : base()
		{
			
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbHargaTiketBisProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString"></param>
		/// <param name="useStoredProcedure"></param>
		/// <param name="providerInvariantName"></param>
		public SqlTbHargaTiketBisProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// The ConnectionString related to the Stored Procedure used to connect to the data source.
		/// </summary>
		public string ConnectionString
		{
			get{ return this._connectionString; }
			set{ this._connectionString = value; }
		}
		
		/// <summary>
		/// Specifies whether to use stored procedures to talk to the database.
		/// </summary>
		public bool UseStoredProcedure
		{
			get{ return this._useStoredProcedure; }
			set{ this._useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Specifies the invariant name, used to identify the provider.
		/// </summary>
		public string ProviderInvariantName
		{
			get{ return this._providerInvariantName; }
			set{ this._providerInvariantName = value; }
		}
		#endregion
		
	
		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kode">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _kode)
		{
			Database database = new SqlDatabase(_connectionString);			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketBis_Delete", this.UseStoredProcedure);
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, _kode);
			
			// OnDataRequesting Event
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));	
			
			int results = 0;
			// A null TransactionManager makes the statement run on its own connection from the
			// Database object, outside any transaction.
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			
			// The entity is dropped from tracking even when no row was deleted, so a later load
			// fetches it again and does not reuse a stale instance.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbHargaTiketBis), _kode);
				EntityManager.StopTracking(entityKey);
			}

			// OnDataRequested Event
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Zero rows affected, meaning the key was not found, returns false.
			if ( results == 0 )
				return false;
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Find Methods
		
		/// <summary>
		///	Fill a TList&lt;TbHargaTiketBis&gt; From the DataSource by using a filter and an orderByClause... or an exception.
		/// </summary>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <remarks>Columns names can not be quoted.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">To know what fields can be filtered on, view the TbHargaTiketBis Props property in the .cs file.</param>
		/// <param name="start">Records to retrieve</param>
		/// <param name="pageLength">Number of rows.</param>
		/// <param name="count">Number of records in the database.</param>
		/// <returns>A TList&lt;TbHargaTiketBis&gt; class object filled by the Query.</returns>
		public override DBtiketTool.Entities.TList<TbHargaTiketBis> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// Stays -1 when the stored procedure returns no second result set, so callers can tell
			// "total unknown" from a real total of zero.
			count = -1;			
			#region Preprocess SqlParameter

			// Any semicolon makes the method return an empty list rather than run the query, so a
			// clause holding a literal ";" inside a quoted value finds nothing.
			if (whereClause.IndexOf(";") > - 1)
				return new TList<TbHargaTiketBis>();

			Database database = new SqlDatabase(_connectionString);			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketBis_Find", this.UseStoredProcedure);
			
			// if the where clause contains OR, then we need to set the params to be nullable
			bool usingOR = false;
			// Position 0 is not counted, so only an " OR " with text before it switches the search
			// mode; one OR anywhere makes every condition optional in the procedure.
			if (whereClause.IndexOf(" OR ") > 0)
			{
				usingOR = true;
			}
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, usingOR);
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Asal", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdBis", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NamaBis", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Harga", DbType.Currency, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Komisi", DbType.Currency, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Transport", DbType.Currency, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jual", DbType.Currency, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, System.DBNull.Value);

			// split the conditions on AND|OR
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");

			// Lower-casing happens after the AND/OR split, so lower-case "and"/"or" are not
			// separators and end up inside a single condition. Quoted values are lower-cased too,
			// for example "Asal='JKT'" sends "jkt".
			string[] conditions = whereClause.ToLower().Split('|');
			System.Char[] charArray = { '=' };
			System.Char[] quoteChar = { '\'' };

			foreach (string condition in conditions)
			{
				// Each branch checks "name " or "name=", so a column whose name starts with
				// another's, such as "kodex", is not taken as "kode".
				if (condition.Trim().StartsWith("kode ") || condition.Trim().StartsWith("kode="))
				{
					// The value is whatever follows the column name and '=', minus spaces and
					// single quotes. "kode = 'A1'" gives "A1". Other operators are not removed, so
					// "kode > 5" sends "> 5".
					database.SetParameterValue(commandWrapper, "@Kode", condition.Trim().Remove(0, 4).Trim().TrimStart(charArray).Trim().Trim(quoteChar));
					continue;
				}

				if (condition.Trim().StartsWith("asal ") || condition.Trim().StartsWith("asal="))
				{
					database.SetParameterValue(commandWrapper, "@Asal", condition.Trim().Remove(0, 4).Trim().TrimStart(charArray).Trim().Trim(quoteChar));
					continue;
				}

				if (condition.Trim().StartsWith("tujuan ") || condition.Trim().StartsWith("tujuan="))
				{
					database.SetParameterValue(commandWrapper, "@Tujuan", condition.Trim().Remove(0, 6).Trim().TrimStart(charArray).Trim().Trim(quoteChar));
					continue;
				}

				if (condition.Trim().StartsWith("idbis ") || condition.Trim().StartsWith("idbis="))
				{
					database.SetParameterValue(commandWrapper, "@IdBis", condition.Trim().Remove(0, 5).Trim().TrimStart(charArray).Trim().Trim(quoteChar));
					continue;
				}

				if (condition.Trim().StartsWith("namabis ") || condition.Trim().StartsWith("namabis="))
				{
					database.SetParameterValue(commandWrapper, "@NamaBis", condition.Trim().Remove(0, 7).Trim().TrimStart(charArray).Trim().Trim(quoteChar));
					continue;
				}

				if (condition.Trim().StartsWith("harga ") || condition.Trim().StartsWith("harga="))
				{
					// The money columns get the trimmed text, and it is converted to Currency when
					// the command runs, so text that is not a number fails there and not here.
					database.SetParameterValue(commandWrapper, "@Harga", condition.Trim().Remove(0, 5).Trim().TrimStart(charArray).Trim().Trim(quoteChar));
					continue;
				}

				if (condition.Trim().StartsWith("komisi ") || condition.Trim().StartsWith("komisi="))
				{
					database.SetParameterValue(commandWrapper, "@Komisi", condition.Trim().Remove(0, 6).Trim().TrimStart(charArray).Trim().Trim(quoteChar));
					continue;
				}

				if (condition.Trim().StartsWith("transport ") || condition.Trim().StartsWith("transport="))
				{
					database.SetParameterValue(commandWrapper, "@Transport", condition.Trim().Remove(0, 9).Trim().TrimStart(charArray).Trim().Trim(quoteChar));
					continue;
				}

				if (condition.Trim().StartsWith("jual ") || condition.Trim().StartsWith("jual="))
				{
					database.SetParameterValue(commandWrapper, "@Jual", condition.Trim().Remove(0, 4).Trim().TrimStart(charArray).Trim().Trim(quoteChar));
					continue;
				}

				if (condition.Trim().StartsWith("perusahaan ") || condition.Trim().StartsWith("perusahaan="))
				{
					database.SetParameterValue(commandWrapper, "@Perusahaan", condition.Trim().Remove(0, 10).Trim().TrimStart(charArray).Trim().Trim(quoteChar));
					continue;
				}

				// Any condition that names none of the known columns aborts the whole Find; it is
				// never silently ignored.
				throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + condition);
			}

			#endregion

			IDataReader reader = null;			
			TList<TbHargaTiketBis> rows = new TList<TbHargaTiketBis>();
			
			try
			{
				// OnDataRequesting Event
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));	
				
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				// The start/pageLength window is applied by Fill on the client side, so every
				// matching row still comes back from the server.
				Fill(reader, rows, start, pageLength);
				// The total row count arrives as a second result set holding one Int32 in its
				// first column. Read it only after Fill has used up the first set.
				if (reader.NextResult()) // this is required for the count because of Multiple Active Result Set (MARS)
				{
					// pull the count
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				// OnDataRequested Event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///	Fill a TList&lt;TbHargaTiketBis&gt; From the DataSource by using the IFilterParameterCollection and an OrderBy or an exception.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of parameters for filtering.</param>
		/// <param name="orderBy">A string containing an Order By clause.</param>
		/// <param name="start">Records to retrieve</param>
		/// <param name="pageLength">Number of rows.</param>
		/// <param name="count">Number of records in the database.</param>
		/// <returns>A TList&lt;TbHargaTiketBis&gt; class object filled by the Query.</returns>
		public override DBtiketTool.Entities.TList<TbHargaTiketBis> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParameters = null;
			// Without a filter collection an empty one is used, so the dynamic find returns every
			// row.
			if (parameters == null)
				sqlParameters = new SqlFilterParameterCollection();
			else
				sqlParameters = parameters.GetParameters();

			Database database = new SqlDatabase(_connectionString);			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketBis_Find_Dynamic", typeof(TbHargaTiketBisColumn), sqlParameters, orderBy, start , pageLength);
			
			// Each filter value is sent as a parameter named to match the placeholders the dynamic
			// command put into its text.
			for (int i = 0; i < sqlParameters.Count; i++)
			{
				database.AddInParameter(commandWrapper, sqlParameters[ i ].Name, sqlParameters[ i ].DbType, sqlParameters[ i ].GetValue());
			}
			
			TList<TbHargaTiketBis> rows = new TList<TbHargaTiketBis>();
			IDataReader reader = null;
			
			try
			{
				// OnDataRequesting Event
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));	
				
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				// The dynamic command is built with start and pageLength already in it, so the
				// reader holds just the requested page and every row is kept.
				Fill(reader, rows, 0, int.MaxValue);
				// Falls back to the page size when no count result set follows; a count in the
				// second set replaces it.
				count = rows.Count;
				if (reader.NextResult()) // this is required for the count because of Multiple Active Result Set (MARS)
				{
					// pull the count
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				// OnDataRequested Event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}		
		#endregion

		#region Get By Index Methods
		
		#region GetAll
		
		/// <summary>
		///	Gets All rows from the DataSource
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row to start from.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter to get total records for query</param>
		/// <returns>A TList&lt;TbHargaTiketBis&gt; class</returns>		
		public override DBtiketTool.Entities.TList<TbHargaTiketBis> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketBis_Get_List", this.UseStoredProcedure);
			
			IDataReader reader = null;
			TList<TbHargaTiketBis> rows = new TList<TbHargaTiketBis>();			
					
			try
			{					
				// OnDataRequesting Event
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));	
				
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, rows, start, pageLength);
				
				count = -1;
				if (reader.NextResult()) // this is required for the count because of Multiple Active Result Set (MARS)
				{
					// pull the count
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				// OnDataRequested Event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}	
		#endregion
		
	
		#region GetPaged
		
		/// <summary>
		///	Gets a page of rows from the DataSource
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the condition for rows returned by a query ( Name='John Smith', Name='John Smith' AND Id > 5, Id > 5 ).</param>
		/// <param name="orderBy">Specifies the sort expression for rows returned by a query ( Name ASC, Name DESC, Name ASC, Id DESC ).</param>
		/// <param name="start">Specifies the page index to get.</param>
		/// <param name="pageLength">Specifies how much row to return.</param>
		/// <param name="count">Out parameter to get total records for query</param>
		/// <returns>A TList&lt;TbHargaTiketBis&gt; class</returns>		
		public override DBtiketTool.Entities.TList<TbHargaTiketBis> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
						
			Database database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketBis_GetPaged", this.UseStoredProcedure);
			// When the command is inline text and not a stored procedure, PAGE_INDEX is given a
			// random 8-character suffix, so the name is unique on each call.
			if ( commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// Inline text that reuses the same PAGE_INDEX name on every call could clash in
				// one connection or batch; the suffix avoids that.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0,8));
			}
			#region Generate Command
		
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
				database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
				// start is a page index here, not a row offset, and paging happens in the
				// database; that is why Fill below takes every row.
				database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
				database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
						#endregion
						
			IDataReader reader = null;
			TList<TbHargaTiketBis> rows = new TList<TbHargaTiketBis>();			
					
			try
			{
				// OnDataRequesting Event
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));	
				
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
					
				
				
				Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				if (reader.NextResult()) // this is required for the count because of Multiple Active Result Set (MARS)
				{
					// pull the count
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				// OnDataRequested Event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			catch( Exception )
			{
				throw;
			}
			finally
			{
				
				if (reader != null) 
					reader.Close();
					
				commandWrapper = null;
			}
			return rows;
		}
		#endregion
		
				
		
		#region GetByIdBis
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_TBHargaTiketBis_IdBis index.
		/// </summary>
		/// <param name="_idBis"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row to start from.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of TbHargaTiketBis objects.</returns>
		public override DBtiketTool.Entities.TList<TbHargaTiketBis> GetByIdBis(TransactionManager transactionManager, string _idBis, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketBis_GetByIdBis", this.UseStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdBis", DbType.AnsiString, _idBis);
			
			IDataReader reader = null;
			TList<TbHargaTiketBis> rows = new TList<TbHargaTiketBis>();			
					
			try
			{					
				// OnDataRequesting Event
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdBis", rows));	
				
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, rows, start, pageLength);
				
				count = -1;
				if (reader.NextResult()) // this is required for the count because of Multiple Active Result Set (MARS)
				{
					// pull the count
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				// OnDataRequested Event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdBis", rows));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		#endregion
		
		#region GetByKode
		
		/// <summary>
		///	Gets rows from the datasource based on the PK_TBHargaTiketBis index.
		/// </summary>
		/// <param name="_kode"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row to start from.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TbHargaTiketBis"/> class.</returns>
		public override DBtiketTool.Entities.TbHargaTiketBis GetByKode(TransactionManager transactionManager, string _kode, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketBis_GetByKode", this.UseStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, _kode);
			
			IDataReader reader = null;
			TList<TbHargaTiketBis> rows = new TList<TbHargaTiketBis>();			
					
			try
			{					
				// OnDataRequesting Event
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByKode", rows));	
				
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				// With a start past 0 or a pageLength of 0, Fill may skip the only matching row,
				// and the method then returns null as if the key were missing.
				Fill(reader, rows, start, pageLength);
				
				count = -1;
				if (reader.NextResult()) // this is required for the count because of Multiple Active Result Set (MARS)
				{
					// pull the count
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				// OnDataRequested Event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByKode", rows));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
				commandWrapper = null;
			}
			
			// The key lookup must give at most one row. No row returns null, and more than one
			// throws, so duplicates under one Kode come up as an error.
			if (rows.Count == 1)
			{
				return rows[ 0 ];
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
		
		#endregion
		
		#region BulkInsert
		
		/// <summary>
		/// Bulk inserts the data into the database using an ADO.Net 2.0 feature.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.  If null or not open, a new connection is used.</param>
		/// <param name="entities">The entities to be inserted</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbHargaTiketBis> entities)
		{							
			#region Init Locals
			
			SqlBulkCopy sqlBulkCopy = null;
			// A TransactionManager that is present but not open is ignored, and the copy runs on
			// its own connection outside that transaction.
			if ( transactionManager != null && transactionManager.IsOpen)
			{					
				SqlConnection connection = (transactionManager.TransactionObject.Connection as SqlConnection);
				SqlTransaction transaction = (transactionManager.TransactionObject as SqlTransaction);
						
				// CheckConstraints makes the server enforce table constraints during the copy;
				// without it, SqlBulkCopy skips them.
				sqlBulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				sqlBulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// 360 seconds, six minutes, for the whole WriteToServer call.
			sqlBulkCopy.BulkCopyTimeout = 360;
			sqlBulkCopy.DestinationTableName = "TBHargaTiketBis";
			// The DataTable column names must equal the mapping source names below, and the
			// mapping targets must equal the real table columns, IDBis included.
			DataTable dataTable = new DataTable();
			
			// Kode
			DataColumn colKode = dataTable.Columns.Add("Kode", typeof(System.String));
			// Kode is the primary key, so a row with a null Kode fails when it is added to the
			// DataTable, before anything is sent.
			colKode.AllowDBNull = false;
			
			// Asal
			DataColumn colAsal = dataTable.Columns.Add("Asal", typeof(System.String));
			colAsal.AllowDBNull = true;
			
			// Tujuan
			DataColumn colTujuan = dataTable.Columns.Add("Tujuan", typeof(System.String));
			colTujuan.AllowDBNull = true;
			
			// IDBis
			DataColumn colIdBis = dataTable.Columns.Add("IDBis", typeof(System.String));
			colIdBis.AllowDBNull = true;
			
			// NamaBis
			DataColumn colNamaBis = dataTable.Columns.Add("NamaBis", typeof(System.String));
			colNamaBis.AllowDBNull = true;
			
			// Harga
			DataColumn colHarga = dataTable.Columns.Add("Harga", typeof(System.Decimal));
			colHarga.AllowDBNull = true;
			
			// Komisi
			DataColumn colKomisi = dataTable.Columns.Add("Komisi", typeof(System.Decimal));
			colKomisi.AllowDBNull = true;
			
			// Transport
			DataColumn colTransport = dataTable.Columns.Add("Transport", typeof(System.Decimal));
			colTransport.AllowDBNull = true;
			
			// Jual
			DataColumn colJual = dataTable.Columns.Add("Jual", typeof(System.Decimal));
			colJual.AllowDBNull = true;
			
			// Perusahaan
			DataColumn colPerusahaan = dataTable.Columns.Add("Perusahaan", typeof(System.String));
			colPerusahaan.AllowDBNull = true;
			sqlBulkCopy.ColumnMappings.Add("Kode", "Kode");
			sqlBulkCopy.ColumnMappings.Add("Asal", "Asal");
			sqlBulkCopy.ColumnMappings.Add("Tujuan", "Tujuan");
			sqlBulkCopy.ColumnMappings.Add("IDBis", "IDBis");
			sqlBulkCopy.ColumnMappings.Add("NamaBis", "NamaBis");
			sqlBulkCopy.ColumnMappings.Add("Harga", "Harga");
			sqlBulkCopy.ColumnMappings.Add("Komisi", "Komisi");
			sqlBulkCopy.ColumnMappings.Add("Transport", "Transport");
			sqlBulkCopy.ColumnMappings.Add("Jual", "Jual");
			sqlBulkCopy.ColumnMappings.Add("Perusahaan", "Perusahaan");			
			#endregion

			#region Build DataTable
			
			foreach(TbHargaTiketBis entity in entities)
			{
				// Entities in any state other than Added are left out, so a list of already saved
				// or changed entities loads nothing.
				if (entity.EntityState != EntityState.Added)
				{
					// Only new entities are sent to the DB
					continue;
				}
				
				DataRow row = dataTable.NewRow();				
				row["Kode"] = entity.Kode;
				row["Asal"] = entity.Asal;
				row["Tujuan"] = entity.Tujuan;
				row["IDBis"] = entity.IdBis;
				row["NamaBis"] = entity.NamaBis;
				// Empty nullable decimals are written as DBNull; the DataTable cannot take a boxed
				// null.
				row["Harga"] = entity.Harga.HasValue ? (object) entity.Harga : DBNull.Value;
				row["Komisi"] = entity.Komisi.HasValue ? (object) entity.Komisi : DBNull.Value;
				row["Transport"] = entity.Transport.HasValue ? (object) entity.Transport : DBNull.Value;
				row["Jual"] = entity.Jual.HasValue ? (object) entity.Jual : DBNull.Value;
				row["Perusahaan"] = entity.Perusahaan;
				
				dataTable.Rows.Add(row);
			}
			
			#endregion
					
			#region Bulk Insert
		
			// If this throws, the accept loop below never runs, and every entity stays Added and
			// can be sent again.
			try
			{
				sqlBulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				sqlBulkCopy.Close();
			}
			#endregion
			
			#region Accept Changes
			
			// Only after a successful copy are the Added entities marked as saved. The same state
			// test as above keeps both loops in step.
			foreach(TbHargaTiketBis entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					// skip rows that were not inserted
					continue;
				}
				entity.AcceptChanges();
			}
			#endregion
		}
		#endregion	
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a DBtiketTool.Entities.TbHargaTiketBis object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">DBtiketTool.Entities.TbHargaTiketBis object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, DBtiketTool.Entities.TbHargaTiketBis entity)
		{
			Database database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketBis_Insert", this.UseStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			database.AddInParameter(commandWrapper, "@Asal", DbType.AnsiString, entity.Asal);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@IdBis", DbType.AnsiString, entity.IdBis);
			database.AddInParameter(commandWrapper, "@NamaBis", DbType.AnsiString, entity.NamaBis);
			database.AddInParameter(commandWrapper, "@Harga", DbType.Currency, (entity.Harga.HasValue ? (object) entity.Harga : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Komisi", DbType.Currency, (entity.Komisi.HasValue ? (object) entity.Komisi : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Transport", DbType.Currency, (entity.Transport.HasValue ? (object) entity.Transport : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Jual", DbType.Currency, (entity.Jual.HasValue ? (object) entity.Jual : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, entity.Perusahaan);
			
			int results = 0;
			
			// OnDataRequesting Event
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			
			// OriginalKode has to follow the new key, so a later Update finds this row by the key
			// it was stored under.
			entity.OriginalKode = entity.Kode;
			
			entity.AcceptChanges();
			
			// OnDataRequested Event
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// results is the affected row count, so any non-zero count gives true; a count of
			// zero, as when the procedure turns off row counting, gives false even when the insert
			// worked.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">DBtiketTool.Entities.TbHargaTiketBis object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, DBtiketTool.Entities.TbHargaTiketBis entity)
		{
			Database database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketBis_Update", this.UseStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			// OriginalKode finds the row to change while Kode holds the new value, so the primary
			// key can be renamed in one update.
			database.AddInParameter(commandWrapper, "@OriginalKode", DbType.AnsiString, entity.OriginalKode);
			database.AddInParameter(commandWrapper, "@Asal", DbType.AnsiString, entity.Asal);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@IdBis", DbType.AnsiString, entity.IdBis);
			database.AddInParameter(commandWrapper, "@NamaBis", DbType.AnsiString, entity.NamaBis);
			database.AddInParameter(commandWrapper, "@Harga", DbType.Currency, (entity.Harga.HasValue ? (object) entity.Harga : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Komisi", DbType.Currency, (entity.Komisi.HasValue ? (object) entity.Komisi : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Transport", DbType.Currency, (entity.Transport.HasValue ? (object) entity.Transport : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Jual", DbType.Currency, (entity.Jual.HasValue ? (object) entity.Jual : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, entity.Perusahaan);
			
			int results = 0;
			
			// OnDataRequesting Event
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			
			// Stop Tracking Now that it has been updated and persisted.
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			
			// After the update the stored key is Kode, so OriginalKode is set to it to keep the
			// next Update aimed at this row.
			entity.OriginalKode = entity.Kode;
			
			// The entity is marked unchanged even when no row was updated; only the returned false
			// shows that.
			entity.AcceptChanges();
			
			// OnDataRequested Event
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
	} // End Provider Class
	
} // End Namespace
