#region Using Directives
using System;
using System.Collections.Generic;
using System.Configuration.Provider;
using System.Data;
using System.Data.Common;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql implementation of the generated Data Access class used
	/// to access and manipulate records in the datasource.
	/// </summary>
	public abstract class SqlTbJualTiketKaDetilProviderBase : TbJualTiketKaDetilProviderBase
	{
		#region Private Fields
		/// <summary>
		/// Each call builds a new SqlDatabase from this connection string, and _useStoredProcedure
		/// is passed to every GetCommandWrapper call except the dynamic Find, which builds its
		/// command from the filter parameters instead.
		/// </summary>
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion Private Fields
		
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="SqlTbJualTiketKaDetilProviderBase"/> instance.
		/// </summary>
		public SqlTbJualTiketKaDetilProviderBase()
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="SqlTbJualTiketKaDetilProviderBase"/> instance.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">Whether to use stored procedures.</param>
		/// <param name="providerInvariantName">The name of the ADO.NET data provider.</param>
		public SqlTbJualTiketKaDetilProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		
		#endregion Constructors
		
		#region Configuration

		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get {return _connectionString; }
			set {_connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets the value that indicates whether to use stored procedure or not.
		/// </summary>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure; }
			set {_useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the name of the ADO.NET data provider.
		/// </summary>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName; }
			set {_providerInvariantName = value; }
		}
		
		#endregion Configuration
		
		#region Fill Methods
		
		#endregion
		
		#region Get By Methods
				
		/// <summary>
		/// Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <param name="whereClause">The WHERE clause.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbJualTiketKaDetil objects.</returns>
		public override DBtiketTool.Entities.TList<TbJualTiketKaDetil> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// -1 means the total is unknown. It stays -1 when the clause is rejected or when no
			// second result set carries a total.
			count = -1;
			// A clause containing a semicolon is never run. The method returns an empty list
			// without touching the database.
			if (whereClause.IndexOf(";") > -1)
				return new DBtiketTool.Entities.TList<TbJualTiketKaDetil>();

			// create a Database object from the connection string
			Database database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketKADetil_Find", _useStoredProcedure);

			bool searchUsingOR = false;
			// Only the uppercase " OR " is seen, and a single flag is sent for the whole clause.
			// If any part is joined by OR, every part is combined that way, so mixed AND/OR
			// grouping is not passed on.
			if (whereClause.IndexOf(" OR ") > 0) 
				searchUsingOR = true;

			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			// Every filter starts as DBNull, so columns not named in the clause reach the
			// procedure as null.
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoBooking", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@JenisKelamin", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Umur", DbType.Int32, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kelas", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaTiket", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Rombongan", DbType.AnsiString, System.DBNull.Value);
			
			// The split happens before lowercasing, so only uppercase AND/OR separate parts. A
			// lowercase "and" stays inside a part and ends up in that part's value.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// The whole clause is lowercased, values included, so "Nama = 'Budi'" sends "budi".
			string[] columns = whereClause.ToLower().Split('|');
			
			char[] operands = new char[] { '=' };
			char[] apostrophe = new char[] { '\'' };
			for (int i = 0; i < columns.Length; i++)
			{
				if (columns[i].Trim().StartsWith("iddetil ") || columns[i].Trim().StartsWith("iddetil="))
				{
					// Remove drops the column name by its length, here 7 for "iddetil". Example:
					// "iddetil = 'a1'" -> " = 'a1'" -> "= 'a1'" -> " 'a1'" -> "'a1'" -> "a1". Each
					// branch below uses its own name length.
					database.SetParameterValue(commandWrapper, "@IdDetil", columns[i].Trim().Remove(0, 7).Trim().TrimStart(operands).Trim().Trim(apostrophe));
				}
				else if (columns[i].Trim().StartsWith("nobooking ") || columns[i].Trim().StartsWith("nobooking="))
				{
					database.SetParameterValue(commandWrapper, "@NoBooking", columns[i].Trim().Remove(0, 9).Trim().TrimStart(operands).Trim().Trim(apostrophe));
				}
				else if (columns[i].Trim().StartsWith("nama ") || columns[i].Trim().StartsWith("nama="))
				{
					database.SetParameterValue(commandWrapper, "@Nama", columns[i].Trim().Remove(0, 4).Trim().TrimStart(operands).Trim().Trim(apostrophe));
				}
				else if (columns[i].Trim().StartsWith("jeniskelamin ") || columns[i].Trim().StartsWith("jeniskelamin="))
				{
					database.SetParameterValue(commandWrapper, "@JenisKelamin", columns[i].Trim().Remove(0, 12).Trim().TrimStart(operands).Trim().Trim(apostrophe));
				}
				else if (columns[i].Trim().StartsWith("umur ") || columns[i].Trim().StartsWith("umur="))
				{
					// The value is set as text on an Int32 parameter. Converting it to a number is
					// left to the data provider.
					database.SetParameterValue(commandWrapper, "@Umur", columns[i].Trim().Remove(0, 4).Trim().TrimStart(operands).Trim().Trim(apostrophe));
				}
				else if (columns[i].Trim().StartsWith("kelas ") || columns[i].Trim().StartsWith("kelas="))
				{
					database.SetParameterValue(commandWrapper, "@Kelas", columns[i].Trim().Remove(0, 5).Trim().TrimStart(operands).Trim().Trim(apostrophe));
				}
				else if (columns[i].Trim().StartsWith("hargatiket ") || columns[i].Trim().StartsWith("hargatiket="))
				{
					database.SetParameterValue(commandWrapper, "@HargaTiket", columns[i].Trim().Remove(0, 10).Trim().TrimStart(operands).Trim().Trim(apostrophe));
				}
				else if (columns[i].Trim().StartsWith("rombongan ") || columns[i].Trim().StartsWith("rombongan="))
				{
					database.SetParameterValue(commandWrapper, "@Rombongan", columns[i].Trim().Remove(0, 9).Trim().TrimStart(operands).Trim().Trim(apostrophe));
				}
				else
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + columns[i]);
			}

			IDataReader reader = null;
			TList<TbJualTiketKaDetil> rows = new TList<TbJualTiketKaDetil>();
			try
			{
				// create the DataReader
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Here start and pageLength go to Fill, not to the command. The query returns its
				// full result and the page is taken while reading.
				TbJualTiketKaDetilProviderBaseCore.Fill(reader, rows, start, pageLength);
				// An optional second result set holds the total row count in its first column.
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0); // total row count. 
					}
				}

				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// The reader is closed in finally, so a failure in Fill or the event handlers does
				// not leave it open.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}

				
		/// <summary>
		/// Gets rows from the datasource based on the filter parameters.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="orderBy">The ORDER BY clause.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbJualTiketKaDetil objects.</returns>
		public override TList<TbJualTiketKaDetil> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlFilterParamCollection = null;
			if (parameters == null) 
				sqlFilterParamCollection = new SqlFilterParameterCollection();
			else
				sqlFilterParamCollection = parameters.GetParameters();

			// create a Database object from the connection string
			Database database = new SqlDatabase(_connectionString);

			// Paging, ordering and filtering are handed to the command builder. For that reason
			// Fill below reads every row returned.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketKADetil_Find_Dynamic", typeof(TbJualTiketKaDetilColumn), sqlFilterParamCollection, orderBy, start , pageLength);

			for (int index = 0 ; index < sqlFilterParamCollection.Count ; index++)
			{
				SqlFilterParameter parameter = sqlFilterParamCollection[index];
				// Filter values become parameters one by one, in collection order, under the names
				// the collection supplies.
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}

			TList<TbJualTiketKaDetil> TbJualTiketKaDetils = new TList<TbJualTiketKaDetil>();
			IDataReader reader = null;

			try
			{
				// create the DataReader
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", TbJualTiketKaDetils));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				TbJualTiketKaDetilProviderBaseCore.Fill(reader, TbJualTiketKaDetils, 0, int.MaxValue);
				// This is the fallback total when no second result set arrives: the number of rows
				// actually returned.
				count = TbJualTiketKaDetils.Count;
				
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}

				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", TbJualTiketKaDetils));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return TbJualTiketKaDetils;

		}
		
		/// <summary>
		/// Gets all rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbJualTiketKaDetil objects.</returns>
		public override TList<TbJualTiketKaDetil> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			// create a Database object from the connection string
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketKADetil_Get_List", _useStoredProcedure);

			IDataReader reader = null;
			TList<TbJualTiketKaDetil> rows = new TList<TbJualTiketKaDetil>();
			
			try
			{
				// create the DataReader
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// A second result set is optional. Without one, count remains -1.
				TbJualTiketKaDetilProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0); // total row count. 
					}
				}

				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll",rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
			
		/// <summary>
		/// Gets a page of data as specified by the start and pageLength parameters.
		/// </summary>
		/// <param name="whereClause">The filter criteria.</param>
		/// <param name="orderBy">Specifies the column to be sorted.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The total number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbJualTiketKaDetil objects.</returns>
		public override TList<TbJualTiketKaDetil> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			// create a Database object from the connection string
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketKADetil_GetPaged", _useStoredProcedure);

			// The paging token is renamed only for inline SQL text, never for a stored procedure
			// call.
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null) 
			{
				// The token gets the first 8 of the 32 hex digits of a new Guid, for example
				// PAGE_INDEX + "3f2a9c1e", so each call uses its own name for it.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is sent unchanged as @PageIndex. The command itself decides how it maps to
			// rows.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<TbJualTiketKaDetil> rows = new TList<TbJualTiketKaDetil>();
			
			try
			{		
				// create the DataReader
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// The command already returns one page, so every row it returns is kept.
				TbJualTiketKaDetilProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				// This is the fallback total when no count result set follows: the size of the
				// returned page.
				count = rows.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0); // total row count. 
					}
				}

				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			catch(Exception )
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
		/// Gets rows from the datasource based on the foreign key attribute NoBooking in TBJualTiketKADetil table.
		/// </summary>
		/// <param name="_noBooking"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The total number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbJualTiketKaDetil objects.</returns>
		public override TList<TbJualTiketKaDetil> GetByNoBooking(TransactionManager transactionManager, string _noBooking, int start, int pageLength, out int count)
		{
			// create a Database object from the connection string
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketKADetil_GetByNoBooking", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@NoBooking", DbType.AnsiString, _noBooking);
			
			IDataReader reader = null;
			TList<TbJualTiketKaDetil> rows = new TList<TbJualTiketKaDetil>();
			
			try
			{
				// create the DataReader
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNoBooking", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Paging is applied while reading, as in GetAll. Without a second result set,
				// count is -1.
				TbJualTiketKaDetilProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0); // total row count. 
					}
				}

				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNoBooking",rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
			
		/// <summary>
		/// Gets rows from the datasource based on the primary key attribute IdDetil in TBJualTiketKADetil table.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The total number of rows in the DataSource.</param>
		/// <returns>Returns a DBtiketTool.Entities.TbJualTiketKaDetil object.</returns>
		public override TbJualTiketKaDetil GetByIdDetil(TransactionManager transactionManager, string _idDetil, int start, int pageLength, out int count)
		{
			// create a Database object from the connection string
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketKADetil_GetByIdDetil", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, _idDetil);
			
			IDataReader reader = null;
			TList<TbJualTiketKaDetil> rows = new TList<TbJualTiketKaDetil>();
			
			try
			{
				// create the DataReader
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDetil", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				TbJualTiketKaDetilProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0); // total row count. 
					}
				}

				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDetil",rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// One row is the entity and zero rows gives null. More than one row for the key throws
			// rather than picking one.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
						
		#endregion
		
		
		#region Custom Methods
		/// <summary>
		/// Inserts DBtiketTool.Entities.TbJualTiketKaDetil objects using the SqlBulkCopy class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">DBtiketTool.Entities.TbJualTiketKaDetil objects to insert.</param>
		/// <remarks>After inserting, the added entities are marked as unchanged.</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbJualTiketKaDetil> entities)
		{
		        SqlBulkCopy bulkCopy = null;
		        // With an open transaction, the copy reuses that transaction's connection so it
		        // commits or rolls back with the rest of the work. Otherwise SqlBulkCopy opens its
		        // own connection from the connection string.
		        if (transactionManager != null && transactionManager.IsOpen)
		        {
		                SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
		                SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
		                // CheckConstraints makes the server enforce check and foreign key
		                // constraints, which SqlBulkCopy skips by default.
		                bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, transaction);
		        }
		        else
		        {
		                bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
		        }

		        // The timeout is in seconds.
		        bulkCopy.BulkCopyTimeout = 360; // 6 minutes
		       bulkCopy.DestinationTableName = "TBJualTiketKADetil";

			DataTable dataTable = new DataTable();
			DataColumn dataColumn;
			
			// Only IDDetil is non-nullable, as the key. Column types must match what the loop
			// below assigns.
			dataColumn = dataTable.Columns.Add("IDDetil", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("NoBooking", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Nama", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("JenisKelamin", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Umur", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Kelas", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("HargaTiket", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Rombongan", typeof(System.String));
			dataColumn.AllowDBNull = true;

			// Mapping by name means the DataTable column order need not match the table's column
			// order.
			bulkCopy.ColumnMappings.Add("IDDetil", "IDDetil");
			bulkCopy.ColumnMappings.Add("NoBooking", "NoBooking");
			bulkCopy.ColumnMappings.Add("Nama", "Nama");
			bulkCopy.ColumnMappings.Add("JenisKelamin", "JenisKelamin");
			bulkCopy.ColumnMappings.Add("Umur", "Umur");
			bulkCopy.ColumnMappings.Add("Kelas", "Kelas");
			bulkCopy.ColumnMappings.Add("HargaTiket", "HargaTiket");
			bulkCopy.ColumnMappings.Add("Rombongan", "Rombongan");

			foreach (TbJualTiketKaDetil entity in entities)
			{
				// Only entities still in the Added state are copied. Changed, deleted or unchanged
				// ones are left alone.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				DataRow row = dataTable.NewRow();
				row["IDDetil"] = entity.IdDetil;
				row["NoBooking"] = entity.NoBooking;
				row["Nama"] = entity.Nama;
				row["JenisKelamin"] = entity.JenisKelamin;
				// An empty nullable value is written as DBNull so the server column gets NULL.
				row["Umur"] = entity.Umur.HasValue ? (object)entity.Umur : System.DBNull.Value;
				row["Kelas"] = entity.Kelas;
				row["HargaTiket"] = entity.HargaTiket.HasValue ? (object)entity.HargaTiket : System.DBNull.Value;
				row["Rombongan"] = entity.Rombongan;
				dataTable.Rows.Add(row);
			}
			
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Close runs even if the write fails, releasing the connection the copy opened
				// itself.
				bulkCopy.Close();
			}
			
			// States are accepted in a separate pass after WriteToServer succeeds. If the copy
			// throws, every entity stays Added and can be sent again.
			foreach (TbJualTiketKaDetil entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				entity.AcceptChanges();
			}
		}

				
		/// <summary>
		/// Inserts a DBtiketTool.Entities.TbJualTiketKaDetil object using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">DBtiketTool.Entities.TbJualTiketKaDetil object to insert.</param>
		/// <remarks>After inserting, <c>entity</c> will contain the updated properties.</remarks>
		public override bool Insert(TransactionManager transactionManager, TbJualTiketKaDetil entity)
		{
			// create a Database object from the connection string
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketKADetil_Insert", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, entity.IdDetil);
			database.AddInParameter(commandWrapper, "@NoBooking", DbType.AnsiString, entity.NoBooking);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@JenisKelamin", DbType.AnsiString, entity.JenisKelamin);
			database.AddInParameter(commandWrapper, "@Umur", DbType.Int32, entity.Umur.HasValue ? (object)entity.Umur : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kelas", DbType.AnsiString, entity.Kelas);
			database.AddInParameter(commandWrapper, "@HargaTiket", DbType.Decimal, entity.HargaTiket.HasValue ? (object)entity.HargaTiket : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Rombongan", DbType.AnsiString, entity.Rombongan);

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
			// The inserted key becomes the original key, which a later Update sends as
			// @OriginalIdDetil to find this row.
			entity.OriginalIdDetil = entity.IdDetil;
			// Changes are accepted whatever the affected row count is. The return value is the
			// only sign that nothing was written.
			entity.AcceptChanges();

			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// A nonzero affected row count gives true, and zero gives false.
			return Convert.ToBoolean(results);
		}	
		
		/// <summary>
		/// Updates an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">DBtiketTool.Entities.TbJualTiketKaDetil object to update.</param>
		/// <remarks>After updating, <c>entity</c> will contain the updated properties.</remarks>
		public override bool Update(TransactionManager transactionManager, TbJualTiketKaDetil entity)
		{			
			// create a Database object from the connection string
			Database database = new SqlDatabase(_connectionString);
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketKADetil_Update", _useStoredProcedure);
				
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, entity.IdDetil);
			// The row is located by its original key, so IdDetil itself can be changed by an
			// update.
			database.AddInParameter(commandWrapper, "@OriginalIdDetil", DbType.AnsiString, entity.OriginalIdDetil);
			database.AddInParameter(commandWrapper, "@NoBooking", DbType.AnsiString, entity.NoBooking);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@JenisKelamin", DbType.AnsiString, entity.JenisKelamin);
			database.AddInParameter(commandWrapper, "@Umur", DbType.Int32, entity.Umur.HasValue ? (object)entity.Umur : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kelas", DbType.AnsiString, entity.Kelas);
			database.AddInParameter(commandWrapper, "@HargaTiket", DbType.Decimal, entity.HargaTiket.HasValue ? (object)entity.HargaTiket : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Rombongan", DbType.AnsiString, entity.Rombongan);
			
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
	
			// The updated entity is dropped from the tracking cache so a later lookup does not
			// return a stale cached copy.
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			
			// After a successful call the new key is the original key for the next update.
			entity.OriginalIdDetil = entity.IdDetil;

			entity.AcceptChanges();
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
						
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idDetil)
		{
			// create a Database object from the connection string
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualTiketKADetil_Delete", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, _idDetil);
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
			
			//tracking changes manually
			if (DataRepository.Provider.EnableEntityTracking)
			{				
				// No entity object exists here, so the tracking key is built from the key value
				// the same way tracked entities are keyed.
				string keyEnsureUniqueness = EntityLocator.ConstructKeyFromPkItems(typeof(TbJualTiketKaDetil), new object[] { _idDetil });
				EntityManager.StopTracking(keyEnsureUniqueness);			
			}
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means no row had that key, and the result is false.
			if (results == 0)
			{
				return false;
			}
			else
			{
				commandWrapper = null;
				return Convert.ToBoolean(results);
			}
		}
		
		#endregion Custom Methods
		
	} // end class
} // end namespace
