#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
#endregion

namespace DBtiketTool.Data.SqlClient
{
	///<summary>
	/// An sql client provider for <see cref="DBtiketTool.Entities.TbjualPaket"/> objects.
	///</summary>
	public abstract class  SqlTbjualPaketProviderBase : TbjualPaketProviderBase
	{
		#region Private members and Constructors
		/// <summary>
		/// Every call builds a new SqlDatabase from this string, so changing ConnectionString
		/// affects only later calls.
		/// </summary>
		string _connectionString = null;
		/// <summary>
		/// This flag is passed to GetCommandWrapper by every operation except the filter-collection
		/// Find and BulkInsert.
		/// </summary>
		bool _useStoredProcedure = false;
		string _providerInvariantName;

		///<summary>
		/// Constructs an instance of the SqlTbjualPaketProviderBase class.
		///</summary>
		public SqlTbjualPaketProviderBase()
		{
		}
		
		///<summary>
		/// Constructs an instance of the SqlTbjualPaketProviderBase class using the specified connectionstring.
		///</summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">Specifies whether stored procedures should be used.</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlTbjualPaketProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region String Properties
		
		///<summary>
		/// Gets or sets the _connectionString
		///</summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			set {_connectionString = value; }
		}
		
		/// <summary>
		///  Gets or sets a value that specifies whether stored procedures should be used when performing database interaction.
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the name of the provider invariant.
		/// </summary>
		public string ProviderInvariantName
		{
			get{ return _providerInvariantName;}
			set{ _providerInvariantName = value;}
		}
		#endregion
		
		#region Custom Methods
		
		/// <summary>
		///  Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idtran">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idtran)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBjualPaket_Delete", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idtran", DbType.AnsiString, _idtran);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			// A non-null transaction manager runs the command inside its transaction. Otherwise
			// the command runs against the database object directly.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// stop tracking the entity if it exists in the repos
			if(DataRepository.Provider.EnableEntityTracking)
			{
				// Tracking is dropped whether or not a row was deleted, and before OnDataRequested
				// fires.
				string _strKey = DBtiketTool.Entities.EntityLocator.ConstructKeyFromPkItems(typeof(TbjualPaket),  _idtran );
				DBtiketTool.Entities.EntityManager.StopTracking(_strKey);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows returns false. A -1 from ExecuteNonQuery when row counts are off
			// passes this test and converts to true below.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			return System.Convert.ToBoolean(results);
		}

		/// <summary>
		/// 	Finds the <see cref="DBtiketTool.Entities.TbjualPaket"/> objects returned by the specified query.
		/// </summary>
		/// <param name="whereClause">Specifies the conditions that columns are required to meet in order for rows to be returned.</param> 
		/// <param name="start">Gets the row number at which to start reading.</param>
		/// <param name="pageLength">Gets number of rows to return.</param>
		/// <param name="count">Out parameter. Returns number of rows in the resultset (-1 if unavailable).</param>
		/// <returns>Returns a typed collection of <c>DBtiketTool.Entities.TbjualPaket</c> objects.</returns>
		public override DBtiketTool.Entities.TList<TbjualPaket> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A where clause containing a semicolon returns an empty list with count left at -1,
			// and no query is run. whereClause must not be null, since the IndexOf calls here
			// would throw.
			if (whereClause.IndexOf(";") > -1)
				return new TList<TbjualPaket>();

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBjualPaket_Find", _useStoredProcedure);
			bool searchUsingOR = false;
			// The OR test also runs on the original text and is case-sensitive. One flag covers
			// the whole clause, so a clause mixing AND and OR is searched entirely in OR mode.
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			// Every column parameter starts as DBNull, and only the columns named in the where
			// clause get a value below.
			database.AddInParameter(commandWrapper, "@Idtran", System.Data.DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tgltran", System.Data.DbType.DateTime, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nama", System.Data.DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nohp", System.Data.DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kodeagen", System.Data.DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kodetravel", System.Data.DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tujuan", System.Data.DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tglkirim", System.Data.DbType.DateTime, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jam", System.Data.DbType.DateTime, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Ket", System.Data.DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Harga", System.Data.DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jml", System.Data.DbType.Int32, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Total", System.Data.DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", System.Data.DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bayar", System.Data.DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bon", System.Data.DbType.Decimal, System.DBNull.Value);
			// Only upper-case " AND " and " OR " split conditions, because Replace is
			// case-sensitive and runs before ToLower. A lower-case "and" stays inside one
			// condition and ends up in its value.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Lowercasing also applies to the values, so every value reaches the procedure in
			// lower case. Example: "Kodeagen = 'A1' AND Jml = 3" gives the conditions "kodeagen =
			// 'a1'" and "jml = 3".
			string[] conditions = whereClause.ToLower().Split(new char[]{'|'});
			char[] equalSigns = new char[]{'='};
			char[] apostrophes = new char[]{'\''};
			foreach (string condition in conditions)
			{
				// Each test requires the column name followed by a space or '=', so a longer name
				// that shares the prefix does not match. The count passed to Remove is the length
				// of the column name and must change with it.
				if (condition.Trim().StartsWith("idtran ") || condition.Trim().StartsWith("idtran="))
				{
					// From "idtran = 'x1'", Remove(0,6) leaves " = 'x1'". Trimming and dropping
					// the '=' gives "'x1'", and stripping the outer quotes gives "x1". Only '=' is
					// removed, so another operator such as '>' stays in the value. The text is set
					// as-is, even on parameters typed DateTime, Decimal or Int32.
					database.SetParameterValue(commandWrapper, "@Idtran", condition.Trim().Remove(0,6).Trim().TrimStart(equalSigns).Trim().Trim(apostrophes));
					continue;
				}
				if (condition.Trim().StartsWith("tgltran ") || condition.Trim().StartsWith("tgltran="))
				{
					database.SetParameterValue(commandWrapper, "@Tgltran", condition.Trim().Remove(0,7).Trim().TrimStart(equalSigns).Trim().Trim(apostrophes));
					continue;
				}
				if (condition.Trim().StartsWith("nama ") || condition.Trim().StartsWith("nama="))
				{
					database.SetParameterValue(commandWrapper, "@Nama", condition.Trim().Remove(0,4).Trim().TrimStart(equalSigns).Trim().Trim(apostrophes));
					continue;
				}
				if (condition.Trim().StartsWith("nohp ") || condition.Trim().StartsWith("nohp="))
				{
					database.SetParameterValue(commandWrapper, "@Nohp", condition.Trim().Remove(0,4).Trim().TrimStart(equalSigns).Trim().Trim(apostrophes));
					continue;
				}
				if (condition.Trim().StartsWith("kodeagen ") || condition.Trim().StartsWith("kodeagen="))
				{
					database.SetParameterValue(commandWrapper, "@Kodeagen", condition.Trim().Remove(0,8).Trim().TrimStart(equalSigns).Trim().Trim(apostrophes));
					continue;
				}
				if (condition.Trim().StartsWith("kodetravel ") || condition.Trim().StartsWith("kodetravel="))
				{
					database.SetParameterValue(commandWrapper, "@Kodetravel", condition.Trim().Remove(0,10).Trim().TrimStart(equalSigns).Trim().Trim(apostrophes));
					continue;
				}
				if (condition.Trim().StartsWith("tujuan ") || condition.Trim().StartsWith("tujuan="))
				{
					database.SetParameterValue(commandWrapper, "@Tujuan", condition.Trim().Remove(0,6).Trim().TrimStart(equalSigns).Trim().Trim(apostrophes));
					continue;
				}
				if (condition.Trim().StartsWith("tglkirim ") || condition.Trim().StartsWith("tglkirim="))
				{
					database.SetParameterValue(commandWrapper, "@Tglkirim", condition.Trim().Remove(0,8).Trim().TrimStart(equalSigns).Trim().Trim(apostrophes));
					continue;
				}
				if (condition.Trim().StartsWith("jam ") || condition.Trim().StartsWith("jam="))
				{
					database.SetParameterValue(commandWrapper, "@Jam", condition.Trim().Remove(0,3).Trim().TrimStart(equalSigns).Trim().Trim(apostrophes));
					continue;
				}
				if (condition.Trim().StartsWith("ket ") || condition.Trim().StartsWith("ket="))
				{
					database.SetParameterValue(commandWrapper, "@Ket", condition.Trim().Remove(0,3).Trim().TrimStart(equalSigns).Trim().Trim(apostrophes));
					continue;
				}
				if (condition.Trim().StartsWith("harga ") || condition.Trim().StartsWith("harga="))
				{
					database.SetParameterValue(commandWrapper, "@Harga", condition.Trim().Remove(0,5).Trim().TrimStart(equalSigns).Trim().Trim(apostrophes));
					continue;
				}
				if (condition.Trim().StartsWith("jml ") || condition.Trim().StartsWith("jml="))
				{
					database.SetParameterValue(commandWrapper, "@Jml", condition.Trim().Remove(0,3).Trim().TrimStart(equalSigns).Trim().Trim(apostrophes));
					continue;
				}
				if (condition.Trim().StartsWith("total ") || condition.Trim().StartsWith("total="))
				{
					database.SetParameterValue(commandWrapper, "@Total", condition.Trim().Remove(0,5).Trim().TrimStart(equalSigns).Trim().Trim(apostrophes));
					continue;
				}
				if (condition.Trim().StartsWith("diskon ") || condition.Trim().StartsWith("diskon="))
				{
					database.SetParameterValue(commandWrapper, "@Diskon", condition.Trim().Remove(0,6).Trim().TrimStart(equalSigns).Trim().Trim(apostrophes));
					continue;
				}
				if (condition.Trim().StartsWith("bayar ") || condition.Trim().StartsWith("bayar="))
				{
					database.SetParameterValue(commandWrapper, "@Bayar", condition.Trim().Remove(0,5).Trim().TrimStart(equalSigns).Trim().Trim(apostrophes));
					continue;
				}
				if (condition.Trim().StartsWith("bon ") || condition.Trim().StartsWith("bon="))
				{
					database.SetParameterValue(commandWrapper, "@Bon", condition.Trim().Remove(0,3).Trim().TrimStart(equalSigns).Trim().Trim(apostrophes));
					continue;
				}
				// A condition whose column is not listed throws before any query runs. This
				// includes the single empty condition produced by an empty where clause.
				throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + condition);
			}
			
			IDataReader reader = null;
			TList<TbjualPaket> rows = new TList<TbjualPaket>();
			
			try
			{				
			// OnDataRequesting fires before execution with the still-empty list. OnDataRequested
			// fires only after reading succeeds, so a failed query raises only the first event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			if (transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
				
			// Paging happens while reading, because start and pageLength are handed to Fill. count
			// stays -1 unless the command returns a second result set whose first column holds the
			// total.
			Fill(reader, rows, start, pageLength);
			if (reader.NextResult() && reader.Read())
			{
				count = reader.GetInt32(0);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// Closing the reader in finally releases it even when Fill or NextResult throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the parameters.
		/// </summary>
		/// <param name="parameters">The filter parameters used to select records.</param>
		/// <param name="orderBy">The order of the returned records. Specify without the 'ORDER By' keywords.</param> 
		/// <param name="start">Gets the row number at which to start reading.</param>
		/// <param name="pageLength">Gets number of rows to return.</param>
		/// <param name="count">Out parameter. Returns number of rows in the resultset (-1 if unavailable).</param>
		/// <returns>Returns a typed collection of <c>DBtiketTool.Entities.TbjualPaket</c> objects.</returns>
		public override DBtiketTool.Entities.TList<TbjualPaket> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// A null parameter set means no filter, and an empty collection is used.
			SqlFilterParameterCollection filterParameters = null;
			if (parameters == null)
				filterParameters = new SqlFilterParameterCollection();
			else
				filterParameters = parameters.GetParameters();
			//get sql db object
			SqlDatabase database = new SqlDatabase(_connectionString);
			//create query to returning
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBjualPaket_Find_Dynamic", typeof(TbjualPaketColumn), filterParameters, orderBy, start, pageLength);
			// Each filter value is added as a named parameter that the generated command text
			// refers to. UseStoredProcedure is not passed by this overload.
			for (int i=0; i < filterParameters.Count; i++)
			{
				SqlFilterParameter parameter = filterParameters[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			IDataReader reader = null;
			TList<TbjualPaket> rows = new TList<TbjualPaket>();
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
				
			// The generated command already receives start and pageLength, so every returned row
			// is kept here. count falls back to the number of rows read when no second result set
			// comes back.
			Fill(reader, rows, 0, int.MaxValue);
			count = rows.Count;
			if (reader.NextResult() && reader.Read())
			{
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
		
		#endregion
		
		#region Get Methods
		
		/// <summary>
		///	Gets All rows from the datasource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter. Returns total number of records in view without Top, Start and Page implementations</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbjualPaket objects.</returns>
		public override DBtiketTool.Entities.TList<TbjualPaket> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBjualPaket_Get_List", _useStoredProcedure);

			IDataReader reader = null;
			TList<TbjualPaket> rows = new TList<TbjualPaket>();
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
			// count stays -1 unless a second result set supplies the total in its first column.
			// Paging is done by Fill with start and pageLength.
			count = -1;
			if (reader.NextResult() && reader.Read())
			{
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
		/// 	Gets a page of rows from the DataSource
		/// </summary>
		/// <param name="whereClause">The criteria to select records. Specify without the 'WHERE' keyword.</param>
		/// <param name="orderBy">The order of the returned records. Specify without the 'ORDER By' keywords.</param> 
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter. Returns total number of records in view without Top, Start and Page implementations</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbjualPaket objects.</returns>
		public override DBtiketTool.Entities.TList<TbjualPaket> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBjualPaket_GetPaged", _useStoredProcedure);
			
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// For text commands, eight hex characters of a new Guid are appended to the
				// PAGE_INDEX token. This gives each call its own name for that token, for example
				// the token followed by "3f2a9c1b".
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start goes to @PageIndex unchanged and paging is left to the procedure, so Fill
			// below keeps all rows.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<TbjualPaket> rows = new TList<TbjualPaket>();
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
				
			Fill(reader, rows, 0, int.MaxValue);
			count = rows.Count;
			if (reader.NextResult() && reader.Read())
			{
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
		
				
		/// <summary>
		///	Gets rows from the datasource based on the key BBAC711F.
		/// </summary>
		/// <remarks>This query is based on a non-unique index.</remarks>
		/// <param name="_kodetravel"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter. Returns total number of records in view without Top, Start and Page implementations</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbjualPaket objects.</returns>
		public override DBtiketTool.Entities.TList<TbjualPaket> GetByKodetravel(TransactionManager transactionManager, string _kodetravel, int start, int pageLength, out int count)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"dbo.TBjualPaket_GetByKodetravel",_useStoredProcedure);
				// The key is non-unique, so any number of rows may come back, and start and
				// pageLength trim them while reading.
				database.AddInParameter(commandWrapper, "@Kodetravel", DbType.AnsiString, _kodetravel);

			IDataReader reader = null;
			TList<TbjualPaket> rows = new TList<TbjualPaket>();
			try
			{				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByKodetravel", rows));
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
			if (reader.NextResult() && reader.Read())
			{
				count = reader.GetInt32(0);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByKodetravel", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the key 7C857526.
		/// </summary>
		/// <remarks>This query is based on a unique index.</remarks>
		/// <param name="_idtran"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter. Returns total number of records in view without Top, Start and Page implementations</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbjualPaket objects.</returns>
		public override DBtiketTool.Entities.TbjualPaket GetByIdtran(TransactionManager transactionManager, string _idtran, int start, int pageLength, out int count)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"dbo.TBjualPaket_GetByIdtran",_useStoredProcedure);
				database.AddInParameter(commandWrapper, "@Idtran", DbType.AnsiString, _idtran);

			IDataReader reader = null;
			TList<TbjualPaket> rows = new TList<TbjualPaket>();
			try
			{				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdtran", rows));
			if (transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
				
			Fill(reader, rows, start, pageLength);
			// count stays -1 unless a second result set supplies a total in its first column.
			count = -1;
			if (reader.NextResult() && reader.Read())
			{
				count = reader.GetInt32(0);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdtran", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// One row returns the entity and no rows returns null. More than one row means the
			// unique index did not hold, and DataException is thrown.
			if (rows.Count == 1) 
			{ 
			return rows[0];
			}
			if (rows.Count == 0) 
			{
				return null;
			}
			else
			{
			throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion
				
		#region BulkInsert
		
  		///<summary>
		/// BulkInserts a set of records in a transaction.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction request.</param>
		/// <param name="entities">The collection containing the records we wish to BulkInsert.</param>
		public override void BulkInsert(TransactionManager transactionManager, DBtiketTool.Entities.TList<TbjualPaket> entities)
		{
			
			SqlBulkCopy bulkCopy = null;
			
			// NOTE: You must use the SqlTransaction class with the SqlBulkCopy class.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// With an open transaction manager, the copy uses that manager's connection and
				// transaction, so it commits or rolls back with the rest of that work. Otherwise
				// SqlBulkCopy works from the connection string, outside any caller transaction.
				bulkCopy = new SqlBulkCopy(conn,SqlBulkCopyOptions.CheckConstraints,trans);			
			}
			else
			bulkCopy = new SqlBulkCopy(_connectionString,SqlBulkCopyOptions.CheckConstraints);
			
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBjualPaket";
			
			DataTable dataTable = new DataTable();
			
			// Column names must equal the names used in ColumnMappings below. IDtran rejects null,
			// so an Added entity with a null Idtran throws when its row is added, before anything
			// is sent.
			DataColumn IdtranColumn = dataTable.Columns.Add("IDtran", typeof(String));
			IdtranColumn.AllowDBNull = false; // not null column
			
			DataColumn tgltranColumn = dataTable.Columns.Add("tgltran", typeof(System.DateTime));
			tgltranColumn.AllowDBNull = true; // null column
			
			DataColumn namaColumn = dataTable.Columns.Add("nama", typeof(String));
			namaColumn.AllowDBNull = true; // null column
			
			DataColumn nohpColumn = dataTable.Columns.Add("nohp", typeof(String));
			nohpColumn.AllowDBNull = true; // null column
			
			DataColumn kodeagenColumn = dataTable.Columns.Add("kodeagen", typeof(String));
			kodeagenColumn.AllowDBNull = true; // null column
			
			DataColumn kodetravelColumn = dataTable.Columns.Add("kodetravel", typeof(String));
			kodetravelColumn.AllowDBNull = true; // null column
			
			DataColumn tujuanColumn = dataTable.Columns.Add("tujuan", typeof(String));
			tujuanColumn.AllowDBNull = true; // null column
			
			DataColumn tglkirimColumn = dataTable.Columns.Add("tglkirim", typeof(System.DateTime));
			tglkirimColumn.AllowDBNull = true; // null column
			
			DataColumn jamColumn = dataTable.Columns.Add("jam", typeof(System.DateTime));
			jamColumn.AllowDBNull = true; // null column
			
			DataColumn ketColumn = dataTable.Columns.Add("ket", typeof(String));
			ketColumn.AllowDBNull = true; // null column
			
			DataColumn hargaColumn = dataTable.Columns.Add("harga", typeof(System.Decimal));
			hargaColumn.AllowDBNull = true; // null column
			
			DataColumn jmlColumn = dataTable.Columns.Add("jml", typeof(int));
			jmlColumn.AllowDBNull = true; // null column
			
			DataColumn totalColumn = dataTable.Columns.Add("total", typeof(System.Decimal));
			totalColumn.AllowDBNull = true; // null column
			
			DataColumn diskonColumn = dataTable.Columns.Add("diskon", typeof(System.Decimal));
			diskonColumn.AllowDBNull = true; // null column
			
			DataColumn bayarColumn = dataTable.Columns.Add("bayar", typeof(System.Decimal));
			bayarColumn.AllowDBNull = true; // null column
			
			DataColumn bonColumn = dataTable.Columns.Add("bon", typeof(System.Decimal));
			bonColumn.AllowDBNull = true; // null column
		

			
			//loop through the varCollection to load the values into the datatable.
			foreach (TbjualPaket entity in entities)
			{
				// Only entities in the Added state are copied, and others in the list are left
				// untouched. An empty or all-unchanged list sends an empty table.
				if (entity.EntityState != EntityState.Added) continue;
				DataRow row = dataTable.NewRow();
				
				row["IDtran"] = entity.Idtran;
				row["tgltran"] = entity.Tgltran.HasValue ? (object)entity.Tgltran : System.DBNull.Value;
				row["nama"] = entity.Nama;
				row["nohp"] = entity.Nohp;
				row["kodeagen"] = entity.Kodeagen;
				row["kodetravel"] = entity.Kodetravel;
				row["tujuan"] = entity.Tujuan;
				row["tglkirim"] = entity.Tglkirim.HasValue ? (object)entity.Tglkirim : System.DBNull.Value;
				row["jam"] = entity.Jam.HasValue ? (object)entity.Jam : System.DBNull.Value;
				row["ket"] = entity.Ket;
				row["harga"] = entity.Harga.HasValue ? (object)entity.Harga : System.DBNull.Value;
				row["jml"] = entity.Jml.HasValue ? (object)entity.Jml : System.DBNull.Value;
				row["total"] = entity.Total.HasValue ? (object)entity.Total : System.DBNull.Value;
				row["diskon"] = entity.Diskon.HasValue ? (object)entity.Diskon : System.DBNull.Value;
				row["bayar"] = entity.Bayar.HasValue ? (object)entity.Bayar : System.DBNull.Value;
				row["bon"] = entity.Bon.HasValue ? (object)entity.Bon : System.DBNull.Value;
				dataTable.Rows.Add(row);			
			}

			
			//do a bulk copy based on the mappings
			bulkCopy.ColumnMappings.Add("IDtran", "IDtran");
			// Mapping by name means the DataTable's column order does not have to follow the
			// destination table.
			bulkCopy.ColumnMappings.Add("tgltran", "tgltran");
			bulkCopy.ColumnMappings.Add("nama", "nama");
			bulkCopy.ColumnMappings.Add("nohp", "nohp");
			bulkCopy.ColumnMappings.Add("kodeagen", "kodeagen");
			bulkCopy.ColumnMappings.Add("kodetravel", "kodetravel");
			bulkCopy.ColumnMappings.Add("tujuan", "tujuan");
			bulkCopy.ColumnMappings.Add("tglkirim", "tglkirim");
			bulkCopy.ColumnMappings.Add("jam", "jam");
			bulkCopy.ColumnMappings.Add("ket", "ket");
			bulkCopy.ColumnMappings.Add("harga", "harga");
			bulkCopy.ColumnMappings.Add("jml", "jml");
			bulkCopy.ColumnMappings.Add("total", "total");
			bulkCopy.ColumnMappings.Add("diskon", "diskon");
			bulkCopy.ColumnMappings.Add("bayar", "bayar");
			bulkCopy.ColumnMappings.Add("bon", "bon");
			
			
			//insert all records in the datatable
			try
			{
				// If the write throws, the finally still closes the copier and the entities keep
				// their Added state, because AcceptChanges runs only after a successful write.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// The Added check is repeated so that exactly the entities that were copied are the
			// ones accepted.
			foreach (TbjualPaket entity in entities)
			{
				if (entity.EntityState != EntityState.Added) continue;
				entity.AcceptChanges();
			}
		}		
		
		#endregion
		
		#region Insert Methods
		///<summary>
		///	Inserts a DBtiketTool.Entities.TbjualPaket object to the datasource
		/// using a stored procedure.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction request.</param>
		/// <param name="entity">The row to insert into the datasource.</param>
		/// <returns>True if operation suceeded, False otherwise.</returns>
		public override bool Insert(TransactionManager transactionManager, DBtiketTool.Entities.TbjualPaket entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"dbo.TBjualPaket_Insert",_useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idtran", DbType.AnsiString, entity.Idtran);
			database.AddInParameter(commandWrapper, "@Tgltran", DbType.DateTime, entity.Tgltran.HasValue ? (object)entity.Tgltran : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@Nohp", DbType.AnsiString, entity.Nohp);
			database.AddInParameter(commandWrapper, "@Kodeagen", DbType.AnsiString, entity.Kodeagen);
			database.AddInParameter(commandWrapper, "@Kodetravel", DbType.AnsiString, entity.Kodetravel);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@Tglkirim", DbType.DateTime, entity.Tglkirim.HasValue ? (object)entity.Tglkirim : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jam", DbType.DateTime, entity.Jam.HasValue ? (object)entity.Jam : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Ket", DbType.AnsiString, entity.Ket);
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, entity.Harga.HasValue ? (object)entity.Harga : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jml", DbType.Int32, entity.Jml.HasValue ? (object)entity.Jml : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Total", DbType.Decimal, entity.Total.HasValue ? (object)entity.Total : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, entity.Diskon.HasValue ? (object)entity.Diskon : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, entity.Bayar.HasValue ? (object)entity.Bayar : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bon", DbType.Decimal, entity.Bon.HasValue ? (object)entity.Bon : System.DBNull.Value);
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
			// The inserted key becomes the original key, so a later Update locates the row by it.
			// The entity is accepted even when the row count is zero.
			entity.OriginalIdtran = entity.Idtran;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Convert.ToBoolean is true for any non-zero count. SQL Server's ExecuteNonQuery
			// returns -1 when row counts are turned off with SET NOCOUNT ON, and that also reads
			// as true.
			return System.Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		///<summary>
		///	Updates a DBtiketTool.Entities.TbjualPaket object in the datasource
		/// using a stored procedure.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction request.</param>
		/// <param name="entity">The row to update in the datasource.</param>
		/// <returns>True if operation suceeded, False otherwise.</returns>
		public override bool Update(TransactionManager transactionManager, DBtiketTool.Entities.TbjualPaket entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"dbo.TBjualPaket_Update",_useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idtran", DbType.AnsiString, entity.Idtran);
			// @OriginalIdtran carries the key the row was loaded or inserted with. The row can
			// therefore be found even after Idtran has been changed on the entity.
			database.AddInParameter(commandWrapper, "@OriginalIdtran", DbType.AnsiString, entity.OriginalIdtran);
			database.AddInParameter(commandWrapper, "@Tgltran", DbType.DateTime, entity.Tgltran.HasValue ? (object)entity.Tgltran : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@Nohp", DbType.AnsiString, entity.Nohp);
			database.AddInParameter(commandWrapper, "@Kodeagen", DbType.AnsiString, entity.Kodeagen);
			database.AddInParameter(commandWrapper, "@Kodetravel", DbType.AnsiString, entity.Kodetravel);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@Tglkirim", DbType.DateTime, entity.Tglkirim.HasValue ? (object)entity.Tglkirim : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jam", DbType.DateTime, entity.Jam.HasValue ? (object)entity.Jam : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Ket", DbType.AnsiString, entity.Ket);
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, entity.Harga.HasValue ? (object)entity.Harga : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jml", DbType.Int32, entity.Jml.HasValue ? (object)entity.Jml : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Total", DbType.Decimal, entity.Total.HasValue ? (object)entity.Total : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, entity.Diskon.HasValue ? (object)entity.Diskon : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, entity.Bayar.HasValue ? (object)entity.Bayar : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bon", DbType.Decimal, entity.Bon.HasValue ? (object)entity.Bon : System.DBNull.Value);
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper );
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// stop tracking the old entity in the entityTracker
			if(DataRepository.Provider.EnableEntityTracking) DBtiketTool.Entities.EntityManager.StopTracking(entity.EntityTrackingKey);
			
			// Resetting the original key after the write makes the next Update match on the new
			// Idtran.
			entity.OriginalIdtran = entity.Idtran;
			
			// The entity is marked unchanged whatever the row count. Only an exception from the
			// execute skips this.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return System.Convert.ToBoolean(results);
		}
		#endregion
	}
}
