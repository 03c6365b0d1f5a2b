using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#region DBtiketTool.Data - TbJualTiketTravelProviderBaseCore
namespace DBtiketTool.Data.SqlClient
{	
	///<summary>
	/// This class is the base class for any <see cref="TbJualTiketTravelProviderBase"/> implementation.
	/// It exposes properties to set and get the connection and stored procedure usage. 
	///</summary> 
	public abstract class SqlTbJualTiketTravelProviderBase : TbJualTiketTravelProviderBase
	{
		/// <summary>
		/// The connection string
		/// </summary>
		private string _connectionString;
		
		///<summary>
		/// Indicates if the stored procedure is usable or not.
		///</summary>
		private bool _useStoredProcedure;

		/// <summary>
		/// Gets the name of the provider.
		/// </summary>
		private string _providerInvariantName;

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbJualTiketTravelProviderBase"/> class.
		/// </summary>
		public SqlTbJualTiketTravelProviderBase()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbJualTiketTravelProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">Indicates whether stored procedures are used.</param>
		/// <param name="providerInvariantName">The name of the provider.</param>
		public SqlTbJualTiketTravelProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}
		
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		/// <summary>
		/// Gets a value indicating whether this instance is using a stored procedure.
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}

		/// <summary>
		/// Gets or sets the name of the provider.
		/// </summary>
		/// <value>The name of the provider.</value>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
	
	    /// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_nobooking">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// 	Deletes based on primary key(s).
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, System.String _nobooking)
		{
	        // Create instance of the database class and call AddInParameter to specify input parameter.
            SqlDatabase database = new SqlDatabase(_connectionString);
            // The Delete, GetByKodetravel, GetByNobooking and GetAll methods each make a new
            // SqlDatabase from the connection string on every call. A transaction manager, when
            // one is given, decides the connection that is used instead.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketTravel_Delete", _useStoredProcedure);            
            database.AddInParameter(commandWrapper, "@Nobooking", DbType.AnsiString, _nobooking);
            
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
            int results = 0;
            
            string key = null;
            
    		if (transactionManager != null)
                results =  Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            else
                results =  Utility.ExecuteNonQuery(database, commandWrapper);
    		
            // Tracking is cleared whether or not a row was deleted, under a key built from the
            // booking number that was passed in.
            if (DataRepository.Provider.EnableEntityTracking)
            {
            	key = EntityLocator.ConstructKeyFromPkItems(typeof(TbJualTiketTravel), _nobooking);
				EntityManager.StopTracking(key);
            }
            
    			
		    OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
            
            // If no row was affected, false is returned, after the Requested event has already
            // been raised.
            if (results == 0)
                return false;
                
            commandWrapper = null;
            
            return Convert.ToBoolean(results);										
		}	
		
		#region Find Methods
		
		/// <summary>
		/// Gets rows from the datasource based on the specified WHERE clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object representing the transaction requests are executed under. If null, no transactions are in place.</param>
		/// <param name="whereClause">Specifies the condition to apply to filter rows returned.<br/>
		/// For example, "CustomerID = 'ALFKI'" or "CustomerID = @CustomerID". 
		/// </param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return. Specify 0 to return all rows.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="TList"/> enumeration of <see cref="TbJualTiketTravel"/> class.</returns>
		/// <remarks>
		///		Operators must be capitalized (OR, AND). Throws ArgumentException if a part of the whereclause does not start with a known column name.
		///		A whereclause containing a semicolon returns an empty list.
		/// </remarks>
		public override TList<TbJualTiketTravel> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{	
			// The count stays -1 unless the procedure returns a second result set with a row, and
			// on the early semicolon return.
			count = -1;
			// A whereClause with a semicolon anywhere returns an empty list without touching the
			// database, and count stays -1.
			if (whereClause.IndexOf(";") > -1)
				return new TList<TbJualTiketTravel>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketTravel_Find", _useStoredProcedure);

            // if (and, or) is used in the where then SearchUsingOR = 1 else it is 0
            
            bool searchUsingOR = false;
            
            // The test needs " OR " with spaces on both sides at an index above 0, so it must be
            // upper case. One OR anywhere makes the whole search OR-based, even when AND also
            // appears. For example, "nama = 'x' AND kodeagen = 'y' OR tujuan = 'z'" sets the flag
            // to true.
            if (whereClause.IndexOf(" OR ")> 0)
                searchUsingOR = true;
    
            // create the parameter for the sproc
            database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);

			// Set Default Values to DBNull to find all values
			database.AddInParameter(commandWrapper, "@Tgltrans", DbType.DateTime, System.DBNull.Value); 
			database.AddInParameter(commandWrapper, "@Nobooking", DbType.AnsiString, System.DBNull.Value); 
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, System.DBNull.Value); 
			database.AddInParameter(commandWrapper, "@Kodeagen", DbType.AnsiString, System.DBNull.Value); 
			database.AddInParameter(commandWrapper, "@Kodetravel", DbType.AnsiString, System.DBNull.Value); 
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, System.DBNull.Value); 
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, System.DBNull.Value); 
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, System.DBNull.Value); 
			database.AddInParameter(commandWrapper, "@Ket", DbType.AnsiString, System.DBNull.Value); 
			database.AddInParameter(commandWrapper, "@Tglberangkat", DbType.DateTime, System.DBNull.Value); 
			database.AddInParameter(commandWrapper, "@Jam", DbType.DateTime, System.DBNull.Value); 
			database.AddInParameter(commandWrapper, "@Total", DbType.Decimal, System.DBNull.Value); 
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, System.DBNull.Value); 
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, System.DBNull.Value); 
			database.AddInParameter(commandWrapper, "@Sisa", DbType.Decimal, System.DBNull.Value); 
			database.AddInParameter(commandWrapper, "@Komisi", DbType.Decimal, System.DBNull.Value); 
		
			// build the query
			whereClause = whereClause.Replace(" AND ", "|");
            // Both upper-case connectors become '|' before the text is lowered and split.
            // Lower-case "and" or "or" stays inside a subclause, so it either ends up in a
            // parameter value or makes the subclause fail to match any column.
            whereClause = whereClause.Replace(" OR ", "|");
            // The text is lowered before the split, so every value passed to the procedure is
            // lower case too. "Nama = 'ABC'" sends "abc".
            string[] whereParameters = whereClause.ToLower().Split('|');
            char[] constraintSplit = new char[]{'='};  
            char[] splitTrim = new char[]{'\''};  
            
            foreach(string subclause in whereParameters)
            {
				// Each check takes the column name followed by a space or '='. This stops a prefix
				// match, so "tgltransx = 1" does not match "tgltrans" and falls through to the
				// exception. The order of the checks matters only where one column name is a
				// prefix of another and the next character is a space or '='.
				if (subclause.Trim().StartsWith("tgltrans ") || subclause.Trim().StartsWith("tgltrans="))
				{
				    // The Remove count is the length of the column name, which is 8 for
				    // "tgltrans". Then the leading '=' is trimmed, the spaces are trimmed, and the
				    // single quotes around the value are trimmed. For example, " tgltrans =
				    // '2020-01-01'" gives "2020-01-01". Only '=' is stripped, so an operator such
				    // as '>' or "LIKE" stays in front of the value.
				    database.SetParameterValue(commandWrapper, "@Tgltrans", subclause.Trim().Remove(0, 8).Trim().TrimStart(constraintSplit).Trim().Trim(splitTrim));
				}
				else if (subclause.Trim().StartsWith("nobooking ") || subclause.Trim().StartsWith("nobooking="))
				{
				    // Each Remove count must equal the length of its column name. If a name
				    // changes, its count must change with it, or the value loses characters or
				    // keeps part of the name.
				    database.SetParameterValue(commandWrapper, "@Nobooking", subclause.Trim().Remove(0, 9).Trim().TrimStart(constraintSplit).Trim().Trim(splitTrim));
				}
				else if (subclause.Trim().StartsWith("nama ") || subclause.Trim().StartsWith("nama="))
				{
				    database.SetParameterValue(commandWrapper, "@Nama", subclause.Trim().Remove(0, 4).Trim().TrimStart(constraintSplit).Trim().Trim(splitTrim));
				}
				else if (subclause.Trim().StartsWith("kodeagen ") || subclause.Trim().StartsWith("kodeagen="))
				{
				    database.SetParameterValue(commandWrapper, "@Kodeagen", subclause.Trim().Remove(0, 8).Trim().TrimStart(constraintSplit).Trim().Trim(splitTrim));
				}
				else if (subclause.Trim().StartsWith("kodetravel ") || subclause.Trim().StartsWith("kodetravel="))
				{
				    database.SetParameterValue(commandWrapper, "@Kodetravel", subclause.Trim().Remove(0, 10).Trim().TrimStart(constraintSplit).Trim().Trim(splitTrim));
				}
				else if (subclause.Trim().StartsWith("tujuan ") || subclause.Trim().StartsWith("tujuan="))
				{
				    database.SetParameterValue(commandWrapper, "@Tujuan", subclause.Trim().Remove(0, 6).Trim().TrimStart(constraintSplit).Trim().Trim(splitTrim));
				}
				else if (subclause.Trim().StartsWith("harga ") || subclause.Trim().StartsWith("harga="))
				{
				    database.SetParameterValue(commandWrapper, "@Harga", subclause.Trim().Remove(0, 5).Trim().TrimStart(constraintSplit).Trim().Trim(splitTrim));
				}
				else if (subclause.Trim().StartsWith("jumlah ") || subclause.Trim().StartsWith("jumlah="))
				{
				    database.SetParameterValue(commandWrapper, "@Jumlah", subclause.Trim().Remove(0, 6).Trim().TrimStart(constraintSplit).Trim().Trim(splitTrim));
				}
				else if (subclause.Trim().StartsWith("ket ") || subclause.Trim().StartsWith("ket="))
				{
				    database.SetParameterValue(commandWrapper, "@Ket", subclause.Trim().Remove(0, 3).Trim().TrimStart(constraintSplit).Trim().Trim(splitTrim));
				}
				else if (subclause.Trim().StartsWith("tglberangkat ") || subclause.Trim().StartsWith("tglberangkat="))
				{
				    database.SetParameterValue(commandWrapper, "@Tglberangkat", subclause.Trim().Remove(0, 12).Trim().TrimStart(constraintSplit).Trim().Trim(splitTrim));
				}
				else if (subclause.Trim().StartsWith("jam ") || subclause.Trim().StartsWith("jam="))
				{
				    database.SetParameterValue(commandWrapper, "@Jam", subclause.Trim().Remove(0, 3).Trim().TrimStart(constraintSplit).Trim().Trim(splitTrim));
				}
				else if (subclause.Trim().StartsWith("total ") || subclause.Trim().StartsWith("total="))
				{
				    database.SetParameterValue(commandWrapper, "@Total", subclause.Trim().Remove(0, 5).Trim().TrimStart(constraintSplit).Trim().Trim(splitTrim));
				}
				else if (subclause.Trim().StartsWith("diskon ") || subclause.Trim().StartsWith("diskon="))
				{
				    database.SetParameterValue(commandWrapper, "@Diskon", subclause.Trim().Remove(0, 6).Trim().TrimStart(constraintSplit).Trim().Trim(splitTrim));
				}
				else if (subclause.Trim().StartsWith("bayar ") || subclause.Trim().StartsWith("bayar="))
				{
				    database.SetParameterValue(commandWrapper, "@Bayar", subclause.Trim().Remove(0, 5).Trim().TrimStart(constraintSplit).Trim().Trim(splitTrim));
				}
				else if (subclause.Trim().StartsWith("sisa ") || subclause.Trim().StartsWith("sisa="))
				{
				    database.SetParameterValue(commandWrapper, "@Sisa", subclause.Trim().Remove(0, 4).Trim().TrimStart(constraintSplit).Trim().Trim(splitTrim));
				}
				else if (subclause.Trim().StartsWith("komisi ") || subclause.Trim().StartsWith("komisi="))
				{
				    database.SetParameterValue(commandWrapper, "@Komisi", subclause.Trim().Remove(0, 6).Trim().TrimStart(constraintSplit).Trim().Trim(splitTrim));
				}
				else
                {
                   // Any subclause that is not recognised throws, including an empty one. So a
                   // whereClause that is empty or only whitespace throws here instead of returning
                   // all rows.
                   throw new System.ArgumentException("Unable to use this part of the where clause in this version of Find: " + subclause);
                }				

			}
		
			IDataReader reader = null;
			
			TList<TbJualTiketTravel> rows = new TList<TbJualTiketTravel>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				if (transactionManager != null)
					reader =  Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader =  Utility.ExecuteReader(database, commandWrapper);
					
				// Paging here is done on the client by Fill over the full result set that the
				// procedure returns.
				Fill(reader, rows, start, pageLength);
				
				// The row count comes from an optional second result set. The first column of its
				// first row is read as an Int32.
				if(reader.NextResult())
				{
					if(reader.Read())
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
		/// Gets a page of rows from the datasource based on dynamic filters which can be applied to the query.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object representing the transaction requests are executed under. If null, no transactions are in place.</param>
		/// <param name="parameters">Collection of DynamicParameter objects which is built on columns to be filtered on.</param>
		/// <param name="orderBy">The query OrderBy statement which determines the sort order of the returned results. Specify null/empty-string if sort order does not matter.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return. Specify 0 to return all rows.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="TList"/> enumeration of <see cref="TbJualTiketTravel"/> class.</returns>
		public override TList<TbJualTiketTravel> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// A null parameters collection becomes an empty one, so the query runs with no filter.
			SqlFilterParameterCollection sqlParams = null;
			if (parameters == null)
			    sqlParams = new SqlFilterParameterCollection();
			else
                sqlParams = parameters.GetParameters();
            
			SqlDatabase database = new SqlDatabase(_connectionString);
            // The filter parameters, the orderBy, start and pageLength all go into building the
            // command. So paging is done by the query, and Fill below reads every row it returns.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketTravel_Find_Dynamic", typeof(TbJualTiketTravelColumn), sqlParams, orderBy, start, pageLength);
			
			// The parameters are added after the command is built so that their names match the
			// placeholders that GetCommandWrapper wrote from the same collection.
			for(int i = 0; i < sqlParams.Count; i++)
            {
                SqlFilterParameter param = sqlParams[i];
                database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
            }
            
            TList<TbJualTiketTravel> rows = new TList<TbJualTiketTravel>();
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				if (transactionManager != null)
					reader =  Utility.ExecuteReader(transactionManager, commandWrapper);
			    else
					reader =  Utility.ExecuteReader(database, commandWrapper);
			
				Fill(reader, rows, 0, int.MaxValue);
				
				// When no second result set gives a total, the count falls back to the number of
				// rows on this page, not the number in the table.
				count = rows.Count;
				if(reader.NextResult())
				{
					if(reader.Read())
						count = reader.GetInt32(0);
				}

                OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
			    if (reader!= null) reader.Close();
				commandWrapper = null;
			} 
			
			return rows;
		}

		#endregion

		#region Get By Foreign Key Functions
		
		#region GetByKodetravel
		/// <summary>
		/// Gets rows from the DataSource based on the Named Foreign Key TBJualTic_FK00 constructor
		/// </summary>
		/// <param name="_kodetravel"></param>
		/// <returns>Returns the instance of <see cref="TList"/> class</returns>
		public override TList<TbJualTiketTravel> GetByKodetravel(TransactionManager transactionManager, System.String _kodetravel, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketTravel_GetByKodetravel", _useStoredProcedure);
							// A null _kodetravel is passed as it is, and its effect depends on the
							// procedure.
							database.AddInParameter(commandWrapper, "@Kodetravel", DbType.AnsiString, _kodetravel);
				
						
			IDataReader reader = null;
			
			TList<TbJualTiketTravel> rows = new TList<TbJualTiketTravel>();
				
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByKodetravel", rows));
				
				if (transactionManager != null)
					reader =  Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader =  Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, rows, start, pageLength);
				
				// The count is set only after the reader has opened. If execution throws, the out
				// value is never assigned because the exception propagates.
				count = -1;
				if(reader.NextResult())
				{
					if(reader.Read())
						count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByKodetravel", rows));
			}
			finally
			{
			    if (reader!= null) reader.Close();
				commandWrapper = null;
			} 			
			
			return rows;
		}
		
		#endregion
		
		#endregion
		
		#region Get By Index Functions
		
		#region GetByNobooking
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index IX_TBJualTiketTraveNobookinged constructor.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object representing the transaction requests are executed under. If null, no transactions are in place.</param>
		/// <param name="_nobooking"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return. Specify 0 to return all rows.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the <see cref="TbJualTiketTravel"/> class.</returns>
		/// <exception cref="DataException">Thrown if more than one row is found.</exception> 
		public override TbJualTiketTravel GetByNobooking(TransactionManager transactionManager, System.String _nobooking, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketTravel_GetByNobooking", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Nobooking", DbType.AnsiString, _nobooking);

			IDataReader reader = null;
			
			TList<TbJualTiketTravel> rows = new TList<TbJualTiketTravel>();
				
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNobooking", rows));
				
				if (transactionManager != null)
					reader =  Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader =  Utility.ExecuteReader(database, commandWrapper);
				
				// Fill applies start and pageLength even though at most one row is expected. With
				// start above 0 or a small pageLength, a matching row can be skipped and null
				// returned.
				Fill(reader, rows, start, pageLength);
				
				count = -1;
				if(reader.NextResult())
				{
					if(reader.Read())
						count = reader.GetInt32(0);
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNobooking", rows));
			}
			finally
			{
			    if (reader!= null) reader.Close();
                commandWrapper = null;
			}
			
			
			// If data is not found then return null
			if(rows.Count==1)
			{  
                // Exactly one row gives the entity, none gives null, and two or more throw a
                // DataException.
                return rows[0];
    		}
            else if (rows.Count==0)
            {
                //data is not found
                return null;
            }
            else
            {
                // more than one record found thowing exception
				throw new DataException("Cannot find the unique instance of the class.");
            }
		}
		#endregion

		#endregion
		
		#region GetAll Methods
		
        /// <summary>
		/// 	Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object representing the transaction requests are executed under. If null, no transactions are in place.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return. Specify 0 to return all rows.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <c>TbJualTiketTravel</c> class.</returns>
		public override TList<TbJualTiketTravel> GetAll(TransactionManager transactionManager, int start, int pageLength , out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketTravel_Get_List", _useStoredProcedure);

			IDataReader reader = null;
			
			TList<TbJualTiketTravel> rows = new TList<TbJualTiketTravel>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				if (transactionManager != null)
					reader =  Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader =  Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, rows, start, pageLength);
			
            	count = -1;
				if(reader.NextResult())
				{
					if(reader.Read())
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
		
		
		#endregion
		
		#region GetPaged Methods
		
	    /// <summary>
		/// 	Gets a page of rows from the datasource based on the Where Clause.
		/// </summary>
		public override TList<TbJualTiketTravel> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketTravel_GetPaged", _useStoredProcedure);

			// modify the SP to deal with the new random part of index, but only when commandType=Text
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
			    // A random 8-hex-character suffix is added after every PAGE_INDEX token. This
			    // happens only when the command is plain text, not a stored procedure call. It
			    // gives each paged query its own name for that object.
			    commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}

			// The whereClause and orderBy are passed as Unicode strings and used by the procedure
			// as they are. Unlike the first Find, no semicolon check or column check is made here.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// The start value is sent as @PageIndex, and paging happens on the server. That is why
			// Fill below reads from row 0 with no limit.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
		
			IDataReader reader = null;
			TList<TbJualTiketTravel> rows = new TList<TbJualTiketTravel>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				
				if (transactionManager != null)
					reader =  Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader =  Utility.ExecuteReader(database, commandWrapper);

			    Fill(reader, rows, 0, int.MaxValue);
				
				// The count falls back to the size of this page when there is no second result
				// set.
				count = rows.Count;
				if(reader.NextResult())
				{
					if(reader.Read())
						count = reader.GetInt32(0);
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
		
		#region BulkInsert (using SqlBulkCopy) Methods

		/// <summary>
		///	Bulk Inserts a collection of <see cref="TbJualTiketTravel"/> class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object representing the transaction requests are executed under. If null, no transactions are in place.</param>
		/// <param name="entities">TList&lt;TbJualTiketTravel&gt; collection of entities to insert.</param>
		public override  void BulkInsert(TransactionManager transactionManager, TList<TbJualTiketTravel> entities)		
		{
			SqlBulkCopy bulkCopy = null;
			
			// The bulk copy joins the caller's connection and transaction only when the manager is
			// open. A closed manager makes the copy run on its own connection, outside that
			// transaction.
			if (transactionManager != null && transactionManager.IsOpen )
			{
                SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
                // CheckConstraints makes the server enforce table constraints during the copy,
                // which it does not do by default.
                bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
			    bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
						
			// The timeout is in seconds, so 360 means six minutes for the whole WriteToServer
			// call.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBJualTiketTravel";
			
			DataTable dataTable = new DataTable();

		    DataColumn tgltransColumn = dataTable.Columns.Add("tgltrans", typeof(System.DateTime));
    		tgltransColumn.AllowDBNull = true;

            DataColumn nobookingColumn = dataTable.Columns.Add("nobooking", typeof(System.String));
    		// This is the only column that rejects null. A null Nobooking throws when the row is
    		// added to the table, before anything is sent to the server.
    		nobookingColumn.AllowDBNull = false;

            DataColumn namaColumn = dataTable.Columns.Add("nama", typeof(System.String));
    		namaColumn.AllowDBNull = true;

            DataColumn kodeagenColumn = dataTable.Columns.Add("kodeagen", typeof(System.String));
    		kodeagenColumn.AllowDBNull = true;

            DataColumn kodetravelColumn = dataTable.Columns.Add("kodetravel", typeof(System.String));
    		kodetravelColumn.AllowDBNull = true;

            DataColumn tujuanColumn = dataTable.Columns.Add("tujuan", typeof(System.String));
    		tujuanColumn.AllowDBNull = true;

            DataColumn hargaColumn = dataTable.Columns.Add("harga", typeof(System.Decimal));
    		hargaColumn.AllowDBNull = true;

            DataColumn jumlahColumn = dataTable.Columns.Add("jumlah", typeof(System.Decimal));
    		jumlahColumn.AllowDBNull = true;

            DataColumn ketColumn = dataTable.Columns.Add("ket", typeof(System.String));
    		ketColumn.AllowDBNull = true;

            DataColumn tglberangkatColumn = dataTable.Columns.Add("tglberangkat", typeof(System.DateTime));
    		tglberangkatColumn.AllowDBNull = true;

            DataColumn jamColumn = dataTable.Columns.Add("jam", typeof(System.DateTime));
    		jamColumn.AllowDBNull = true;

            DataColumn totalColumn = dataTable.Columns.Add("total", typeof(System.Decimal));
    		totalColumn.AllowDBNull = true;

            DataColumn diskonColumn = dataTable.Columns.Add("diskon", typeof(System.Decimal));
    		diskonColumn.AllowDBNull = true;

            DataColumn bayarColumn = dataTable.Columns.Add("bayar", typeof(System.Decimal));
    		bayarColumn.AllowDBNull = true;

            DataColumn sisaColumn = dataTable.Columns.Add("sisa", typeof(System.Decimal));
    		sisaColumn.AllowDBNull = true;

            DataColumn komisiColumn = dataTable.Columns.Add("komisi", typeof(System.Decimal));
    		komisiColumn.AllowDBNull = true;

			
			// The mappings are by name, so the DataTable column names must match the destination
			// column names exactly.
			bulkCopy.ColumnMappings.Add("tgltrans", "tgltrans");
			bulkCopy.ColumnMappings.Add("nobooking", "nobooking");
			bulkCopy.ColumnMappings.Add("nama", "nama");
			bulkCopy.ColumnMappings.Add("kodeagen", "kodeagen");
			bulkCopy.ColumnMappings.Add("kodetravel", "kodetravel");
			bulkCopy.ColumnMappings.Add("tujuan", "tujuan");
			bulkCopy.ColumnMappings.Add("harga", "harga");
			bulkCopy.ColumnMappings.Add("jumlah", "jumlah");
			bulkCopy.ColumnMappings.Add("ket", "ket");
			bulkCopy.ColumnMappings.Add("tglberangkat", "tglberangkat");
			bulkCopy.ColumnMappings.Add("jam", "jam");
			bulkCopy.ColumnMappings.Add("total", "total");
			bulkCopy.ColumnMappings.Add("diskon", "diskon");
			bulkCopy.ColumnMappings.Add("bayar", "bayar");
			bulkCopy.ColumnMappings.Add("sisa", "sisa");
			bulkCopy.ColumnMappings.Add("komisi", "komisi");

			
			foreach (TbJualTiketTravel entity in entities)
			{
				// Only entities in the Added state are copied. Changed, deleted or unchanged
				// entities in the list are silently skipped.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
	
					// A nullable value that has no value is stored as DBNull, because the
					// DataTable does not accept a null for a typed column.
					row["tgltrans"] = (entity.Tgltrans == null) ? System.DBNull.Value : (object) entity.Tgltrans;
					row["nobooking"] = entity.Nobooking;
					row["nama"] = entity.Nama;
					row["kodeagen"] = entity.Kodeagen;
					row["kodetravel"] = entity.Kodetravel;
					row["tujuan"] = entity.Tujuan;
					row["harga"] = (entity.Harga == null) ? System.DBNull.Value : (object) entity.Harga;
					row["jumlah"] = (entity.Jumlah == null) ? System.DBNull.Value : (object) entity.Jumlah;
					row["ket"] = entity.Ket;
					row["tglberangkat"] = (entity.Tglberangkat == null) ? System.DBNull.Value : (object) entity.Tglberangkat;
					row["jam"] = (entity.Jam == null) ? System.DBNull.Value : (object) entity.Jam;
					row["total"] = (entity.Total == null) ? System.DBNull.Value : (object) entity.Total;
					row["diskon"] = (entity.Diskon == null) ? System.DBNull.Value : (object) entity.Diskon;
					row["bayar"] = (entity.Bayar == null) ? System.DBNull.Value : (object) entity.Bayar;
					row["sisa"] = (entity.Sisa == null) ? System.DBNull.Value : (object) entity.Sisa;
					row["komisi"] = (entity.Komisi == null) ? System.DBNull.Value : (object) entity.Komisi;
					
					
					dataTable.Rows.Add(row);
				}
			}
			
			// If the copy throws, the loop below never runs, and every entity keeps its Added
			// state.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// This second pass runs only after a successful write. It must check the state again
			// because AcceptChanges changes it.
			foreach (TbJualTiketTravel entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// AcceptChanges does not set OriginalNobooking here, unlike Insert, so a later
					// Update on these entities uses whatever that property already holds.
					entity.AcceptChanges();
				}
			}

		}

        #endregion
		
        #region Insert Methods
        /// <summary>
		/// 	Inserts a <c>TbJualTiketTravel</c> object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object representing the transaction requests are executed under. If null, no transactions are in place.</param>
		/// <param name="entity">A unique instance of <c>TbJualTiketTravel</c> object to insert.</param>
        /// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, TbJualTiketTravel entity)
		{
        SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketTravel_Insert", _useStoredProcedure);
		
			database.AddInParameter(commandWrapper, "@Tgltrans", DbType.DateTime, (entity.Tgltrans == null) ? System.DBNull.Value : (object) entity.Tgltrans);
			database.AddInParameter(commandWrapper, "@Nobooking", DbType.AnsiString, entity.Nobooking);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@Kodeagen", DbType.AnsiString, entity.Kodeagen);
			database.AddInParameter(commandWrapper, "@Kodetravel", DbType.AnsiString, entity.Kodetravel);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, (entity.Harga == null) ? System.DBNull.Value : (object) entity.Harga);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, (entity.Jumlah == null) ? System.DBNull.Value : (object) entity.Jumlah);
			database.AddInParameter(commandWrapper, "@Ket", DbType.AnsiString, entity.Ket);
			database.AddInParameter(commandWrapper, "@Tglberangkat", DbType.DateTime, (entity.Tglberangkat == null) ? System.DBNull.Value : (object) entity.Tglberangkat);
			database.AddInParameter(commandWrapper, "@Jam", DbType.DateTime, (entity.Jam == null) ? System.DBNull.Value : (object) entity.Jam);
			database.AddInParameter(commandWrapper, "@Total", DbType.Decimal, (entity.Total == null) ? System.DBNull.Value : (object) entity.Total);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, (entity.Diskon == null) ? System.DBNull.Value : (object) entity.Diskon);
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, (entity.Bayar == null) ? System.DBNull.Value : (object) entity.Bayar);
			database.AddInParameter(commandWrapper, "@Sisa", DbType.Decimal, (entity.Sisa == null) ? System.DBNull.Value : (object) entity.Sisa);
			database.AddInParameter(commandWrapper, "@Komisi", DbType.Decimal, (entity.Komisi == null) ? System.DBNull.Value : (object) entity.Komisi);

            int results = 0;
            
    		OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
    		
    		if (transactionManager != null)
                results =  Utility.ExecuteNonQuery(transactionManager, commandWrapper);
    		else
                results =  Utility.ExecuteNonQuery(database, commandWrapper);

    		// OriginalNobooking is copied after the insert so that a later Update can find the row
    		// by the key it was saved with.
    		entity.OriginalNobooking = entity.Nobooking;
    		
    		// The entity is marked as saved whatever the row count is, and is not rolled back if
    		// the transaction later fails.
    		entity.AcceptChanges();
    		
    		OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
    		
        	// Zero rows affected gives false. A negative count, as returned when NOCOUNT is on,
        	// gives true.
        	return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		/// <summary>
		/// 	Updates the <c>TbJualTiketTravel</c> object using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object representing the transaction requests are executed under. If null, no transactions are in place.</param>
		/// <param name="entity">An instance of <c>TbJualTiketTravel</c> object to Update.</param>
        /// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, TbJualTiketTravel entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketTravel_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Tgltrans", DbType.DateTime, (entity.Tgltrans == null) ? System.DBNull.Value : (object) entity.Tgltrans);
			database.AddInParameter(commandWrapper, "@Nobooking", DbType.AnsiString, entity.Nobooking);
			// @OriginalNobooking finds the row while @Nobooking holds the new value, which is what
			// lets the primary key itself change.
			database.AddInParameter(commandWrapper, "@OriginalNobooking", DbType.AnsiString, entity.OriginalNobooking);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@Kodeagen", DbType.AnsiString, entity.Kodeagen);
			database.AddInParameter(commandWrapper, "@Kodetravel", DbType.AnsiString, entity.Kodetravel);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, (entity.Harga == null) ? System.DBNull.Value : (object) entity.Harga);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, (entity.Jumlah == null) ? System.DBNull.Value : (object) entity.Jumlah);
			database.AddInParameter(commandWrapper, "@Ket", DbType.AnsiString, entity.Ket);
			database.AddInParameter(commandWrapper, "@Tglberangkat", DbType.DateTime, (entity.Tglberangkat == null) ? System.DBNull.Value : (object) entity.Tglberangkat);
			database.AddInParameter(commandWrapper, "@Jam", DbType.DateTime, (entity.Jam == null) ? System.DBNull.Value : (object) entity.Jam);
			database.AddInParameter(commandWrapper, "@Total", DbType.Decimal, (entity.Total == null) ? System.DBNull.Value : (object) entity.Total);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, (entity.Diskon == null) ? System.DBNull.Value : (object) entity.Diskon);
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, (entity.Bayar == null) ? System.DBNull.Value : (object) entity.Bayar);
			database.AddInParameter(commandWrapper, "@Sisa", DbType.Decimal, (entity.Sisa == null) ? System.DBNull.Value : (object) entity.Sisa);
			database.AddInParameter(commandWrapper, "@Komisi", DbType.Decimal, (entity.Komisi == null) ? System.DBNull.Value : (object) entity.Komisi);

            int results = 0;

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
    		if (transactionManager != null)
                results =  Utility.ExecuteNonQuery(transactionManager, commandWrapper);
    		else
                results =  Utility.ExecuteNonQuery(database, commandWrapper);
					
            // Tracking stops under the key the entity holds before the update. This matters when
            // Nobooking changed, because the old key is the one in the tracker.
            if (DataRepository.Provider.EnableEntityTracking)
            {
				EntityManager.StopTracking(entity.EntityTrackingKey);
            }
			    		
    		// This step must follow the tracking step, so that the key captured above is still the
    		// old one when it is used.
    		entity.OriginalNobooking = entity.Nobooking;
    		
    		entity.AcceptChanges();
    		
            OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

        	return Convert.ToBoolean(results);
		}
		#endregion
	}
}
#endregion
