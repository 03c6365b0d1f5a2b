#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;

using DBtiketTool.Data.Bases;

using DBtiketTool.Entities;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TbAkPostLabarugiNeracaProviderBase"/> implementation.
	/// It exposes methods to access a SqlServer database and retrieve <see cref="TbAkPostLabarugiNeraca"/> objects
	/// </summary>
	public abstract class SqlTbAkPostLabarugiNeracaProviderBase : TbAkPostLabarugiNeracaProviderBase
	{
		#region Private Members
		
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion
		
		#region Constructors
		public SqlTbAkPostLabarugiNeracaProviderBase()
		{
		}
		
		/// <summary>
		/// Create a new instance of the SqlTbAkPostLabarugiNeracaProviderBase class using a connectionString, useStoredProcedure and providerInvariantName.
		/// </summary>
		public SqlTbAkPostLabarugiNeracaProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
			
		}
		#endregion
		
		#region Properties 

		/// <summary>
		/// Gets or sets the connectionString.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			
			set { _connectionString = value; }
		}
	
		/// <summary>
		/// Gets or sets the useStoredProcedure.
		/// </summary>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure; }
			
			set { _useStoredProcedure = value; }
		}
	
		/// <summary>
		/// Gets or sets the providerInvariantName.
		/// </summary>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName; }
			
			set { _providerInvariantName = value; }
		}

		#endregion

		#region Methods
		
		///<summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _noAkun)
		{
		
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostLabarugiNeraca_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			OnDataRequesting(new CommandEventArgs( commandWrapper, "Delete"));

			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database,  commandWrapper);
			}
			// The tracked entity is released even when no row was deleted.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string key = EntityLocator.ConstructKeyFromPkItems(typeof(TbAkPostLabarugiNeraca), _noAkun);
				EntityManager.StopTracking(key);
			}
			OnDataRequested(new CommandEventArgs( commandWrapper, "Delete"));
			// commandWrapper is left set on this early return; nulling it has no effect beyond the
			// method anyway.
			if (results == 0) { return false; }
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name='John Doe', Name='Fred' AND Id=1, Name='Fred' OR Id=2).</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">OUT parameter for number of total rows. For paging.</param>
		/// <returns>A <see cref="TList&lt;TbAkPostLabarugiNeraca&gt;"/>  class.</returns>		
		public override TList<TbAkPostLabarugiNeraca> Find(TransactionManager transactionManager, string whereClause,  int start, int pageLength, out int count)
		{
			count = -1;
			// A semicolon anywhere in the clause yields an empty list instead of running the
			// command; count stays -1 in that case.
			if (whereClause.IndexOf(";") > -1) return new TList<TbAkPostLabarugiNeraca>();
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostLabarugiNeraca_Find", _useStoredProcedure);
			
			// Search Using ORs?
			bool searchUsingOR	= false;
			
			// Uses "> 0" rather than "> -1", so a clause that begins with " OR " does not switch
			// to OR mode; the match is case-sensitive, so lowercase " or " is not detected either.
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
			

			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@NamaKategori", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, DBNull.Value);
			database.AddInParameter(commandWrapper, "@SaldoNormal", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Info", DbType.AnsiString, DBNull.Value);
			
			// Only the upper-case " AND " and " OR " separators split the clause; lowercase
			// "and"/"or" stay inside one piece, which then matches no column and throws. For
			// example, "NoAkun='1' AND Nama='x'" becomes two pieces, "noakun='1'" and "nama='x'".
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Lowercasing happens after splitting, so the values passed to the parameters are
			// lowercased as well, e.g. Nama='ABC' is sent as "abc".
			string[] words = whereClause.ToLower().Split('|');
			char[] trimmer = {'='};

			// Each piece must start with a known column name followed by a space or "="; any other
			// piece throws ArgumentException, so a single unknown column aborts the whole search.
			foreach(string word in words)
			{
				// The "noakun " / "noakun=" check must come before shorter prefixes that could
				// overlap; "nama" is tested before "namakategori", which is safe only because
				// "nama" must be followed by a space or "=".
				if ((word.Trim().StartsWith("noakun ")) || word.Trim().StartsWith("noakun="))
				{
					// Remove(0, 6) strips the column name by length, so the count must equal the
					// name's length: "noakun" is 6, "nama" 4, "namakategori" 12, "debet" 5,
					// "kredit" 6, "saldonormal" 11, "info" 4. Then only a leading "=" and
					// surrounding quotes are trimmed, so operators such as "<" or "LIKE" end up in
					// the value.
					database.SetParameterValue(commandWrapper, "@NoAkun", word.Trim().Remove(0, 6).Trim().TrimStart(trimmer).Trim().Trim('\''));
				}
				else if ((word.Trim().StartsWith("nama ")) || word.Trim().StartsWith("nama="))
				{
					database.SetParameterValue(commandWrapper, "@Nama", word.Trim().Remove(0, 4).Trim().TrimStart(trimmer).Trim().Trim('\''));
				}
				else if ((word.Trim().StartsWith("namakategori ")) || word.Trim().StartsWith("namakategori="))
				{
					database.SetParameterValue(commandWrapper, "@NamaKategori", word.Trim().Remove(0, 12).Trim().TrimStart(trimmer).Trim().Trim('\''));
				}
				else if ((word.Trim().StartsWith("debet ")) || word.Trim().StartsWith("debet="))
				{
					// The value is passed as a string into a Currency parameter, so conversion
					// happens when the command executes; a non-numeric text fails there, not here.
					database.SetParameterValue(commandWrapper, "@Debet", word.Trim().Remove(0, 5).Trim().TrimStart(trimmer).Trim().Trim('\''));
				}
				else if ((word.Trim().StartsWith("kredit ")) || word.Trim().StartsWith("kredit="))
				{
					database.SetParameterValue(commandWrapper, "@Kredit", word.Trim().Remove(0, 6).Trim().TrimStart(trimmer).Trim().Trim('\''));
				}
				else if ((word.Trim().StartsWith("saldonormal ")) || word.Trim().StartsWith("saldonormal="))
				{
					database.SetParameterValue(commandWrapper, "@SaldoNormal", word.Trim().Remove(0, 11).Trim().TrimStart(trimmer).Trim().Trim('\''));
				}
				else if ((word.Trim().StartsWith("info ")) || word.Trim().StartsWith("info="))
				{
					database.SetParameterValue(commandWrapper, "@Info", word.Trim().Remove(0, 4).Trim().TrimStart(trimmer).Trim().Trim('\''));
				}
				else
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + word);
			}
			
			IDataReader reader = null;
			TList<TbAkPostLabarugiNeraca> tmp = new TList<TbAkPostLabarugiNeraca>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs( commandWrapper, "Find", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper );
				}
				// Paging in this overload happens client-side: Fill skips to start and keeps
				// pageLength rows from the full result.
				TbAkPostLabarugiNeracaProviderBaseCore.Fill(reader, tmp, start, pageLength);
				// The total count is read from an optional second result set; without one, count
				// keeps its previous value (-1 here).
				if (reader.NextResult())
				{
					if (reader.Read())	
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs( commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="parameters">A <see cref="TbAkPostLabarugiNeracaParameterBuilder"/> instance.</param>
		/// <param name="orderBy">SQL Order By clause which specifies the SQL order by string.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">OUT parameter for number of total rows. For paging.</param>
		/// <returns>A <see cref="TList&lt;TbAkPostLabarugiNeraca&gt;"/>  class.</returns>		
		public override TList<TbAkPostLabarugiNeraca> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
		    SqlFilterParameterCollection sqlFilterCollection = null;
            if(parameters == null)
                sqlFilterCollection = new SqlFilterParameterCollection();
            else
			    sqlFilterCollection = parameters.GetParameters();
		
			Database database = new SqlDatabase(_connectionString);
			
			// Filters, ordering and paging are passed to the command builder, so the server
			// returns just the page; the full result is therefore filled from row 0.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostLabarugiNeraca_Find_Dynamic", typeof(TbAkPostLabarugiNeracaColumn), sqlFilterCollection, orderBy, start, pageLength );
			
			for(int i = 0 ; i < sqlFilterCollection.Count; i++)
			{
				SqlFilterParameter parameter = sqlFilterCollection[i];
				// Parameter names and types come from the filter collection, so they must match
				// the placeholders the builder put in the command text.
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());	
			}
			TList<TbAkPostLabarugiNeraca> tmp = new TList<TbAkPostLabarugiNeraca>();
		
			IDataReader reader = null;
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper );
				}
				
				TbAkPostLabarugiNeracaProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
				// The page size is used as a fallback count when no second result set supplies the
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
		/// Gets All rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">OUT parameter for number of total rows. For paging.</param>
		/// <returns>Returns a typed collection of TbAkPostLabarugiNeraca objects.</returns>
		public override TList<TbAkPostLabarugiNeraca> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostLabarugiNeraca_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbAkPostLabarugiNeraca> tmp = new TList<TbAkPostLabarugiNeraca>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				 
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper );
				}
				
				TbAkPostLabarugiNeracaProviderBaseCore.Fill(reader, tmp, start, pageLength);
				
				// -1 signals that the total is unknown when the procedure returns no count result
				// set.
				count = -1;
				
				if (reader.NextResult())
				{
					if (reader.Read())	
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll",  tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name='John Doe', Name='Fred' AND Id=1, Name='Fred' OR Id=2).</param>
		/// <param name="orderBy">SQL Order By clause which specifies the SQL order by string.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">OUT parameter for number of total rows. For paging.</param>
		/// <returns>Returns a typed collection of TbAkPostLabarugiNeraca objects.</returns>
		public override TList<TbAkPostLabarugiNeraca> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostLabarugiNeraca_GetPaged", _useStoredProcedure);
			
			// For inline text commands, the @PageIndex token is renamed with a random 8-hex suffix
			// wherever it occurs in the SQL; the parameter added below keeps the plain name.
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				//check if has reference to @PageIndex
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			// The where and order strings are handed to the procedure as text, so whatever it does
			// with them is decided on the server.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is passed as a page index, not a row offset, unlike GetAll and Find where Fill
			// treats it as a row offset.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbAkPostLabarugiNeraca> tmp = new TList<TbAkPostLabarugiNeraca>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
				 
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				TbAkPostLabarugiNeracaProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
				count = tmp.Count;
				
				if (reader.NextResult())
				{
					if (reader.Read())	
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged",  tmp));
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
			return tmp;
		}
		
		///<summary>
		/// Gets a row from the DataSource based on its primary key.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">OUT parameter for number of total rows. For paging.</param>
		/// <returns>A <see cref="TbAkPostLabarugiNeraca"/> class.</returns>
		public override TbAkPostLabarugiNeraca GetByNoAkun(TransactionManager transactionManager, string _noAkun, int start, int pageLength, out int count)
		{
		
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostLabarugiNeraca_GetByNoAkun", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			IDataReader reader = null;
			TList<TbAkPostLabarugiNeraca> tmp = new TList<TbAkPostLabarugiNeraca>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNoAkun", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper );
				}
				
				TbAkPostLabarugiNeracaProviderBaseCore.Fill(reader, tmp, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())	
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNoAkun", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// More than one row for a primary key is treated as a data error, and zero rows
			// returns null rather than throwing.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		/// <summary>
		/// Enables you to bulk insert TList of type TbAkPostLabarugiNeraca into table
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="TList"/> to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbAkPostLabarugiNeraca> entities)
		{				
			SqlBulkCopy bulkWrapper = null;
					
			// A manager that exists but is not open is ignored, and the copy then runs on its own
			// connection outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints, which bulk copy
				// skips by default.
				bulkWrapper = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkWrapper = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds: 360 means six minutes for the whole copy.
			bulkWrapper.BulkCopyTimeout = 360;
			
			bulkWrapper.DestinationTableName = "TB_AK_PostLabarugiNeraca";

			DataTable dataTable = new DataTable();
	
			DataColumn NoAkunColumn = dataTable.Columns.Add("NoAkun", typeof(string));
			NoAkunColumn.AllowDBNull = false;
			
			DataColumn NamaColumn = dataTable.Columns.Add("Nama", typeof(string));
			NamaColumn.AllowDBNull = true;
			
			DataColumn NamaKategoriColumn = dataTable.Columns.Add("NamaKategori", typeof(string));
			NamaKategoriColumn.AllowDBNull = true;
			
			DataColumn DebetColumn = dataTable.Columns.Add("Debet", typeof(decimal));
			DebetColumn.AllowDBNull = true;
			
			DataColumn KreditColumn = dataTable.Columns.Add("Kredit", typeof(decimal));
			KreditColumn.AllowDBNull = true;
			
			DataColumn SaldoNormalColumn = dataTable.Columns.Add("SaldoNormal", typeof(string));
			SaldoNormalColumn.AllowDBNull = true;
			
			// Column and mapping names must match the destination table; "info" is lower-case here
			// while the parameters elsewhere use @Info.
			DataColumn InfoColumn = dataTable.Columns.Add("info", typeof(string));
			InfoColumn.AllowDBNull = true;
			
			bulkWrapper.ColumnMappings.Add("NoAkun", "NoAkun");
			bulkWrapper.ColumnMappings.Add("Nama", "Nama");
			bulkWrapper.ColumnMappings.Add("NamaKategori", "NamaKategori");
			bulkWrapper.ColumnMappings.Add("Debet", "Debet");
			bulkWrapper.ColumnMappings.Add("Kredit", "Kredit");
			bulkWrapper.ColumnMappings.Add("SaldoNormal", "SaldoNormal");
			bulkWrapper.ColumnMappings.Add("info", "info");
			
			using (IEnumerator<TbAkPostLabarugiNeraca> en = entities.GetEnumerator())
			{
				while (en.MoveNext())
				{
					TbAkPostLabarugiNeraca entity = en.Current;
					
					// Only entities in the Added state are copied; modified or deleted ones are
					// silently skipped.
					if (entity.EntityState != EntityState.Added)
					{
						continue;
					}
					DataRow dataRow = dataTable.NewRow();
					
					dataRow["NoAkun"] = entity.NoAkun;
					dataRow["Nama"] = entity.Nama;
					dataRow["NamaKategori"] = entity.NamaKategori;
					// Nullable decimals must be turned into DBNull explicitly, since a DataRow
					// does not accept a null for a value-type column.
					dataRow["Debet"] = entity.Debet.HasValue ? (object)entity.Debet : System.DBNull.Value;
					dataRow["Kredit"] = entity.Kredit.HasValue ? (object)entity.Kredit : System.DBNull.Value;
					dataRow["SaldoNormal"] = entity.SaldoNormal;
					dataRow["info"] = entity.Info;
					dataTable.Rows.Add(dataRow);
				}
			}
			try
			{
				bulkWrapper.WriteToServer(dataTable);
			}
			finally
			{
				bulkWrapper.Close();
			}
			// The second pass accepts changes only after WriteToServer succeeds; if the copy
			// throws, no entity state is changed. It re-checks Added because AcceptChanges changes
			// the state.
			using (IEnumerator<TbAkPostLabarugiNeraca> en = entities.GetEnumerator())
			{
				while (en.MoveNext())
				{
					TbAkPostLabarugiNeraca entity = en.Current;
					
					if (entity.EntityState != EntityState.Added)
					{
						continue;
					}
					entity.AcceptChanges();
				}
			}
		}
		
		///<summary>
		/// Inserts a DBtiketTool.Entities.TbAkPostLabarugiNeraca object into the datasource and associates it with the transactionManager.
		/// </summary>
		public override bool Insert(TransactionManager transactionManager, TbAkPostLabarugiNeraca entity)
		{
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostLabarugiNeraca_Insert", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@NamaKategori", DbType.AnsiString, entity.NamaKategori);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, entity.Debet.HasValue ? (object)entity.Debet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, entity.Kredit.HasValue ? (object)entity.Kredit : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@SaldoNormal", DbType.AnsiString, entity.SaldoNormal);
			database.AddInParameter(commandWrapper, "@Info", DbType.AnsiString, entity.Info);
			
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
			// OriginalNoAkun is reset so later Updates locate the row by the key just written.
			entity.OriginalNoAkun = entity.NoAkun;
			// Changes are accepted even when results is 0, so a failed insert that does not throw
			// still marks the entity as unchanged.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}

		///<summary>
		/// Updates an existing row in the datasource with the primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">An instance of TbAkPostLabarugiNeraca class.</param>
		public override bool Update(TransactionManager transactionManager, TbAkPostLabarugiNeraca entity)
		{
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_AK_PostLabarugiNeraca_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			// The old key lets the update find the row when NoAkun itself has been changed.
			database.AddInParameter(commandWrapper, "@OriginalNoAkun", DbType.AnsiString, entity.OriginalNoAkun);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@NamaKategori", DbType.AnsiString, entity.NamaKategori);
			database.AddInParameter(commandWrapper, "@Debet", DbType.Currency, entity.Debet.HasValue ? (object)entity.Debet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Currency, entity.Kredit.HasValue ? (object)entity.Kredit : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@SaldoNormal", DbType.AnsiString, entity.SaldoNormal);
			database.AddInParameter(commandWrapper, "@Info", DbType.AnsiString, entity.Info);
			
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
			
			// Tracking is stopped under the entity's current key before the key is reset, so a
			// changed NoAkun does not leave a stale cache entry.
			if (DataRepository.Provider.EnableEntityTracking) EntityManager.StopTracking(entity.EntityTrackingKey);
			
			entity.OriginalNoAkun = entity.NoAkun;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean(results);
		}
		#endregion
	}
}
