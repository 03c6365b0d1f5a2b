#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql implementation of the <see cref="TbJualCargoProviderBase"/> class.
	/// </summary>
	/// <remarks>
	/// The methods implemented in this class communicate with the database using the Microsoft Enterprise Library.
	/// <para>See http://www.microsoft.com/resources/practices/default.mspx</para>
	/// </remarks>
	public abstract class SqlTbJualCargoProviderBase : TbJualCargoProviderBase
	{
		#region Variable Declarations
	
		/// <summary>
		/// The constructor without arguments leaves these unset, so ConnectionString must be
		/// assigned before any data call.
		/// </summary>
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbJualCargoProviderBase"/> class.
		/// </summary>
		public SqlTbJualCargoProviderBase()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbJualCargoProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlTbJualCargoProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;	
			_providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
			
		/// <summary>
		/// Gets or sets a value stating whether to use stored procedures to communicate with the database.
		/// </summary>
		/// <value><c>true</c> if using stored procedures; otherwise, <c>false</c>.</value>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;}
			set {_useStoredProcedure = value;}
		}
		
		/// <summary>
		/// Gets or sets the name of the provider invariant.
		/// </summary>
		/// <value>The name of the provider invariant.</value>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName;}
			set {_providerInvariantName = value;}
		}

		#endregion
		

		#region Delete Methods

		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<remarks>
		/// 	Deletes based on the primary key(s) in the <c>_idtran</c> parameter.
		///</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtran">Key field of the TBJualCargo table.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idtran)
		{
			Database database = new SqlDatabase(_connectionString);
			// When _useStoredProcedure is true, the named procedure is called. When it is false,
			// the command comes from whatever StoredProcedureProvider builds for that name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualCargo_Delete", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idtran", DbType.AnsiString, _idtran);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			// With a transaction manager, the delete joins its transaction. Otherwise it runs on
			// its own connection.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
						
			// make sure that the entity manager isn't tracking a soon-to-be deleted entity
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string key;
				// The key is built the same way the entity locator builds it, so it matches the
				// tracked instance's key.
				key = DBtiketTool.Entities.EntityLocator.ConstructKeyFromPkItems(typeof(TbJualCargo), _idtran);
				DBtiketTool.Entities.EntityManager.StopTracking(key);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means no row had this key, so the method returns false.
			if (results == 0) return false;
			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}		

		#endregion
		
		#region Find By Functions

		#region Find

		/// <summary>
		///	Lets you find one or more rows from the <c>TBJualCargo</c> table using a valid 
		///	SQL WHERE clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">In this version you can provide any valid <code>WHERE Clause</code> as long as you don't include the WHERE Keyword.</param>
		/// <param name="start">Get the resulting rows beginning at this row. 0 = first row, 1 = second row, etc.</param>
		/// <param name="pageLength">An integer value that lets you specify how many rows should be returned in this <see cref="TList"/>.</param>
		/// <param name="count">Rows available (PLEASE NOTE: Without Paging, this would equal the rows returned)</param>
		/// <returns>Returns a typed collection of TbJualCargo objects.</returns>
		public override TList<TbJualCargo> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A semicolon anywhere in the clause rejects the whole call: an empty list comes back,
			// count stays -1, and no command is built.
			if (whereClause.IndexOf(";") > -1)
				return new TList<TbJualCargo>(); // if the WHERE clause contains ';' then reject
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualCargo_Find", _useStoredProcedure);
			bool searchUsingOR = false;
			
			// The OR check is case-sensitive and needs spaces on both sides, so "a or b" is not
			// seen as an OR search. The flag is also all-or-nothing: a clause mixing AND and OR is
			// sent as a pure OR search.
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
				
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			// Every filter starts as DBNull, so any column not named in the clause is left for the
			// procedure to treat as unset.
			database.AddInParameter(commandWrapper, "@Idtran", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tgltran", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nohp", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kodeagen", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kodecargo", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tglkirim", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jam", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Ket", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jml", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Total", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bon", DbType.Decimal, DBNull.Value);

			// The split runs before lowercasing, so only upper-case " AND " and " OR " separate
			// terms. A lower-case "and" stays inside one term, which then fails the column-name
			// tests below.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Values are lowercased along with the column names, so the procedure receives, for
			// example, "budi" for Nama = 'Budi'.
			string[] parameters = whereClause.ToLower().Split('|');

			foreach (string param in parameters) 
			{
				// Each term must start with the column name followed by a space or '=', so a
				// longer name that merely begins with "idtran" is not taken for it. Any comparison
				// operator other than '=' is not stripped and ends up inside the value.
				if (param.Trim().StartsWith("idtran ") || param.Trim().StartsWith("idtran="))
				{
					// Remove(0,6) cuts exactly the length of "idtran". Each branch below removes
					// its own name's length, so renaming a column means changing that number too.
					// Worked example: "idtran = 'x1'" becomes " = 'x1'", then "'x1'", then "x1".
					database.SetParameterValue(commandWrapper, "@Idtran", param.Trim().Remove(0,6).Trim().TrimStart('=').Trim().Trim('\''));					
				}
				else if (param.Trim().StartsWith("tgltran ") || param.Trim().StartsWith("tgltran="))
				{
					// The date arrives as text. Converting it to DateTime is left to the parameter
					// binding at execution time, and a value that cannot be converted fails there,
					// not here.
					database.SetParameterValue(commandWrapper, "@Tgltran", param.Trim().Remove(0,7).Trim().TrimStart('=').Trim().Trim('\''));					
				}
				else if (param.Trim().StartsWith("nama ") || param.Trim().StartsWith("nama="))
				{
					database.SetParameterValue(commandWrapper, "@Nama", param.Trim().Remove(0,4).Trim().TrimStart('=').Trim().Trim('\''));					
				}
				else if (param.Trim().StartsWith("nohp ") || param.Trim().StartsWith("nohp="))
				{
					database.SetParameterValue(commandWrapper, "@Nohp", param.Trim().Remove(0,4).Trim().TrimStart('=').Trim().Trim('\''));					
				}
				else if (param.Trim().StartsWith("kodeagen ") || param.Trim().StartsWith("kodeagen="))
				{
					database.SetParameterValue(commandWrapper, "@Kodeagen", param.Trim().Remove(0,8).Trim().TrimStart('=').Trim().Trim('\''));					
				}
				else if (param.Trim().StartsWith("kodecargo ") || param.Trim().StartsWith("kodecargo="))
				{
					database.SetParameterValue(commandWrapper, "@Kodecargo", param.Trim().Remove(0,9).Trim().TrimStart('=').Trim().Trim('\''));					
				}
				else if (param.Trim().StartsWith("tujuan ") || param.Trim().StartsWith("tujuan="))
				{
					database.SetParameterValue(commandWrapper, "@Tujuan", param.Trim().Remove(0,6).Trim().TrimStart('=').Trim().Trim('\''));					
				}
				else if (param.Trim().StartsWith("tglkirim ") || param.Trim().StartsWith("tglkirim="))
				{
					database.SetParameterValue(commandWrapper, "@Tglkirim", param.Trim().Remove(0,8).Trim().TrimStart('=').Trim().Trim('\''));					
				}
				else if (param.Trim().StartsWith("jam ") || param.Trim().StartsWith("jam="))
				{
					database.SetParameterValue(commandWrapper, "@Jam", param.Trim().Remove(0,3).Trim().TrimStart('=').Trim().Trim('\''));					
				}
				else if (param.Trim().StartsWith("ket ") || param.Trim().StartsWith("ket="))
				{
					database.SetParameterValue(commandWrapper, "@Ket", param.Trim().Remove(0,3).Trim().TrimStart('=').Trim().Trim('\''));					
				}
				else if (param.Trim().StartsWith("harga ") || param.Trim().StartsWith("harga="))
				{
					database.SetParameterValue(commandWrapper, "@Harga", param.Trim().Remove(0,5).Trim().TrimStart('=').Trim().Trim('\''));					
				}
				else if (param.Trim().StartsWith("jml ") || param.Trim().StartsWith("jml="))
				{
					database.SetParameterValue(commandWrapper, "@Jml", param.Trim().Remove(0,3).Trim().TrimStart('=').Trim().Trim('\''));					
				}
				else if (param.Trim().StartsWith("total ") || param.Trim().StartsWith("total="))
				{
					database.SetParameterValue(commandWrapper, "@Total", param.Trim().Remove(0,5).Trim().TrimStart('=').Trim().Trim('\''));					
				}
				else if (param.Trim().StartsWith("diskon ") || param.Trim().StartsWith("diskon="))
				{
					database.SetParameterValue(commandWrapper, "@Diskon", param.Trim().Remove(0,6).Trim().TrimStart('=').Trim().Trim('\''));					
				}
				else if (param.Trim().StartsWith("bayar ") || param.Trim().StartsWith("bayar="))
				{
					database.SetParameterValue(commandWrapper, "@Bayar", param.Trim().Remove(0,5).Trim().TrimStart('=').Trim().Trim('\''));					
				}
				else if (param.Trim().StartsWith("bon ") || param.Trim().StartsWith("bon="))
				{
					database.SetParameterValue(commandWrapper, "@Bon", param.Trim().Remove(0,3).Trim().TrimStart('=').Trim().Trim('\''));					
				}
				else
				{
					// Any term that matches no known column stops the whole search with an
					// exception, so no partial filter is ever sent.
					throw new ArgumentException ("Unable to use this part of the where clause in this version of Find: " + param);
				}
			}

			IDataReader reader = null;
			TList<TbJualCargo> rows = new TList<TbJualCargo>();
			
			try
			{
				// The event receives the rows list while it is still empty. The same list is then
				// filled and passed to OnDataRequested.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Paging here is done client-side: Fill skips to row start and keeps at most
				// pageLength rows from the full result.
				TbJualCargoProviderBaseCore.Fill(reader, rows, start, pageLength);
				
				// get the count
				if (reader.NextResult())
				{
					if (reader.Read())
						count = reader.GetInt32(0);
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// Closing the reader here releases it even when Fill or the count read throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion

		#region Find using IFilterParameterCollection

		/// <summary>
		///	Lets you find one or more rows from the <c>TBJualCargo</c> table using a collection of
		///	objects that implement the <see cref="IFilterParameter"/> interface.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="IFilterParameter"/> objects.</param>
		/// <param name="orderBy">In this version you can provide any valid <code>ORDER BY</code> clause, and you don't have to include the ORDER BY Keyword.</param>
		/// <param name="start">Get the resulting rows beginning at this row. 0 = first row, 1 = second row, etc.</param>
		/// <param name="pageLength">An integer value that lets you specify how many rows should be returned in this <see cref="TList"/>.</param>
		/// <param name="count">Number of rows in the DataSource.</param>		
		/// <returns>A typed collection of TbJualCargo objects.</returns>
		public override TList<TbJualCargo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// create an instance of SqlFilterParameterCollection in the event that the parameters param was passed in as null
			SqlFilterParameterCollection filterParameterCollection = null;
			// A null collection is treated as "no filters", not as an error.
			if (parameters == null)
				filterParameterCollection = new SqlFilterParameterCollection();
			else
				filterParameterCollection = parameters.GetParameters();
				
			Database database = new SqlDatabase(_connectionString);
			// Filters, ordering and paging are all handed to the command builder, so the SQL side
			// does the paging.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualCargo_Find_Dynamic", typeof(TbJualCargoColumn), filterParameterCollection, orderBy, start , pageLength);
			for (int i = 0; i < filterParameterCollection.Count; i++)
			{
				SqlFilterParameter parameter = filterParameterCollection[i];
				database.AddInParameter(cmd, parameter.Name, parameter.DbType, parameter.GetValue());
			}

			TList<TbJualCargo> rows = new TList<TbJualCargo>();
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(cmd, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				// The reader already holds only the requested page, so Fill takes every row, from
				// 0 up to int.MaxValue.
				TbJualCargoProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				
				// get the count
				count = rows.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
						count = reader.GetInt32(0);
				}				

				OnDataRequested(new CommandEventArgs(cmd, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			
			return rows;
		}
		#endregion
		#endregion
		
		#region Get By Functions

		#region GetAll

		/// <summary>
		/// 	Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Gets All rows from the DataSource.</param>
		/// <param name="pageLength">An integer value that lets you specify how many rows should be returned in this <see cref="TList"/>.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of TbJualCargo objects.</returns>
		public override TList<TbJualCargo> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualCargo_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbJualCargo> rows = new TList<TbJualCargo>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database,  commandWrapper);
				}
				// GetAll also pages client-side over the full list, and its count is -1 unless the
				// procedure sends a total.
				TbJualCargoProviderBaseCore.Fill(reader, rows, start, pageLength);

				// get the count
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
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

		#region GetPaged

		/// <summary>
		/// 	Gets GetPaged rows from the DataSource.
		/// </summary>
		/// <remarks>
		/// PLEASE NOTE: This method relies on the stored procedure and parameter that must be modified to your specification
		/// by you. Currently, this method calls a stored procedure called 'TBJualCargo_GetPaged'.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">In this version you can provide any valid <code>WHERE Clause</code> as long as you don't include the WHERE Keyword.</param>
		/// <param name="orderBy">In this version you can provide any valid <code>ORDER BY</code> clause, and you don't have to include the ORDER BY Keyword.</param>
		/// <param name="start">Gets All rows from the DataSource.</param>
		/// <param name="pageLength">An integer value that lets you specify how many rows should be returned in this <see cref="TList"/>.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of TbJualCargo objects.</returns>
		public override TList<TbJualCargo> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{

			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualCargo_GetPaged", _useStoredProcedure);

			// create a unique parameter for this procedure so it is not reported
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String,  orderBy);
			// The start value is passed through unchanged as @PageIndex, so its meaning (row or
			// page) is whatever the procedure gives it.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32,  start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32,  pageLength);

			IDataReader reader = null;
			TList<TbJualCargo> rows = new TList<TbJualCargo>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database,  commandWrapper);
				}
				// The procedure returns just one page, so every row read is kept.
				TbJualCargoProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				
				// get the count
				if (reader.NextResult())
				{
					if (reader.Read())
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
		#endregion

		#region GetByIdtran

		/// <summary>
		/// 	Gets a row from the database using its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtran">Key field of the TBJualCargo table.</param>
		/// <param name="start">Gets All rows from the DataSource.</param>
		/// <param name="pageLength">An integer value that lets you specify how many rows should be returned in this <see cref="TList"/>.</param>
		/// <param name="count">Number of rows returned</param>
		/// <returns>Returns a <see cref="TbJualCargo"/> class object.</returns>
		public override TbJualCargo GetByIdtran(TransactionManager transactionManager, string _idtran, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualCargo_GetByIdtran", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Idtran", DbType.AnsiString, _idtran);
			
			IDataReader reader = null;
			TList<TbJualCargo> rows = new TList<TbJualCargo>();
			
            try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdtran", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database,  commandWrapper);
				}
                // The key lookup still goes through Fill with start and pageLength, so a page that
                // skips the matching row yields null.
                TbJualCargoProviderBaseCore.Fill(reader, rows, start, pageLength);
                
                // get the count
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
						count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdtran", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// Zero rows returns null. More than one row for a key is treated as an error, not as a
			// first match.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion

		#endregion	
		
		#region BulkInsert

		/// <summary>
		/// Insert a collection of <see cref="TbJualCargo"/> objects 
		/// using <see cref="SqlBulkCopy"/> object.
		/// </summary>
		/// <remarks>
		/// <para>Only entities in the Added state are inserted; all others are skipped.</para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The list of records.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbJualCargo> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// A transaction manager that exists but is not open is ignored, and the copy runs on
			// its own connection, outside any transaction.
			if (transactionManager == null || !transactionManager.IsOpen)
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			else
			{
				SqlConnection _internalConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction _transaction = transactionManager.TransactionObject as SqlTransaction;
				// With an open transaction, the copy reuses that connection and transaction, so a
				// rollback also undoes the inserted rows.
				bulkCopy = new SqlBulkCopy(_internalConnection, SqlBulkCopyOptions.CheckConstraints, _transaction);
			}
			//Set the bulk copy timeout to 360 seconds
            bulkCopy.BulkCopyTimeout = 360;
			
			// Column mappings are by name, so every source column name below must also exist in
			// the target table.
			bulkCopy.DestinationTableName = "TBJualCargo";
			DataTable table = new DataTable();
			DataColumn dataColumn = null;
			
			// TBJualCargo.IDtran - PK - NVarChar - 40
			dataColumn = table.Columns.Add("IDtran", typeof(string));
			dataColumn.AllowDBNull = false;
						
			// TBJualCargo.Tgltran - Date - Date
			dataColumn = table.Columns.Add("tgltran", typeof(DateTime));
			dataColumn.AllowDBNull = true;
						
			// TBJualCargo.NAMA - NVarChar - 100
			dataColumn = table.Columns.Add("nama", typeof(string));
			dataColumn.AllowDBNull = true;
						
			// TBJualCargo.NoHP - NVarChar - 100
			dataColumn = table.Columns.Add("nohp", typeof(string));
			dataColumn.AllowDBNull = true;
						
			// TBJualCargo.Kodeagen - NVarChar - 40
			dataColumn = table.Columns.Add("kodeagen", typeof(string));
			dataColumn.AllowDBNull = true;
						
			// TBJualCargo.Kodecargo - NVarChar - 40
			dataColumn = table.Columns.Add("kodecargo", typeof(string));
			dataColumn.AllowDBNull = true;
						
			// TBJualCargo.Tujuan - NVarChar - 255
			dataColumn = table.Columns.Add("tujuan", typeof(string));
			dataColumn.AllowDBNull = true;
						
			// TBJualCargo.Tglkirim - Date - Date
			dataColumn = table.Columns.Add("tglkirim", typeof(DateTime));
			dataColumn.AllowDBNull = true;
						
			// TBJualCargo.Jam - Date - Date
			dataColumn = table.Columns.Add("jam", typeof(DateTime));
			dataColumn.AllowDBNull = true;
						
			// TBJualCargo.Ket - NVarChar - 500
			dataColumn = table.Columns.Add("ket", typeof(string));
			dataColumn.AllowDBNull = true;
						
			// TBJualCargo.Harga - Money - Cash
			dataColumn = table.Columns.Add("harga", typeof(decimal));
			dataColumn.AllowDBNull = true;
						
			// TBJualCargo.Jml - Int - 4
			dataColumn = table.Columns.Add("jml", typeof(int));
			dataColumn.AllowDBNull = true;
						
			// TBJualCargo.Total - Money - Cash
			dataColumn = table.Columns.Add("total", typeof(decimal));
			dataColumn.AllowDBNull = true;
						
			// TBJualCargo.Diskon - Money - Cash
			dataColumn = table.Columns.Add("diskon", typeof(decimal));
			dataColumn.AllowDBNull = true;
						
			// TBJualCargo.Bayar - Money - Cash
			dataColumn = table.Columns.Add("bayar", typeof(decimal));
			dataColumn.AllowDBNull = true;
						
			// TBJualCargo.BON - Money - Cash
			dataColumn = table.Columns.Add("bon", typeof(decimal));
			dataColumn.AllowDBNull = true;
						
			// Create Column Mapping
			bulkCopy.ColumnMappings.Add("IDtran", "IDtran");
			bulkCopy.ColumnMappings.Add("tgltran", "tgltran");
			bulkCopy.ColumnMappings.Add("nama", "nama");
			bulkCopy.ColumnMappings.Add("nohp", "nohp");
			bulkCopy.ColumnMappings.Add("kodeagen", "kodeagen");
			bulkCopy.ColumnMappings.Add("kodecargo", "kodecargo");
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
						
			foreach (TbJualCargo entity in entities)
			{
				// Only Added entities become rows. Modified or deleted entities in the same list
				// are left untouched.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				DataRow row = table.NewRow();
				
				row["IDtran"] = entity.Idtran;
				// Null nullable values are written as DBNull so that the nullable columns receive
				// NULL.
				row["tgltran"] = entity.Tgltran.HasValue ? (object)entity.Tgltran.Value : System.DBNull.Value;
				row["nama"] = entity.Nama;
				row["nohp"] = entity.Nohp;
				row["kodeagen"] = entity.Kodeagen;
				row["kodecargo"] = entity.Kodecargo;
				row["tujuan"] = entity.Tujuan;
				row["tglkirim"] = entity.Tglkirim.HasValue ? (object)entity.Tglkirim.Value : System.DBNull.Value;
				row["jam"] = entity.Jam.HasValue ? (object)entity.Jam.Value : System.DBNull.Value;
				row["ket"] = entity.Ket;
				row["harga"] = entity.Harga.HasValue ? (object)entity.Harga.Value : System.DBNull.Value;
				row["jml"] = entity.Jml.HasValue ? (object)entity.Jml.Value : System.DBNull.Value;
				row["total"] = entity.Total.HasValue ? (object)entity.Total.Value : System.DBNull.Value;
				row["diskon"] = entity.Diskon.HasValue ? (object)entity.Diskon.Value : System.DBNull.Value;
				row["bayar"] = entity.Bayar.HasValue ? (object)entity.Bayar.Value : System.DBNull.Value;
				row["bon"] = entity.Bon.HasValue ? (object)entity.Bon.Value : System.DBNull.Value;
				table.Rows.Add(row);
			}

			// If this throws, nothing below runs, and every entity keeps its Added state so it can
			// be retried.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// The same Added test is repeated here, so only entities that were actually copied get
			// accepted.
			foreach (TbJualCargo entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				// AcceptChanges moves each entity out of the Added state, so a second BulkInsert
				// call skips it.
				entity.AcceptChanges();
			}
		}
		#endregion
		
		#region Insert Methods
		/// <summary>
		///		Inserts a DBtiketTool.Entities.TbJualCargo object into the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">DBtiketTool.Entities.TbJualCargo object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TbJualCargo entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualCargo_Insert", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idtran", DbType.AnsiString, entity.Idtran);
			database.AddInParameter(commandWrapper, "@Tgltran", DbType.DateTime, entity.Tgltran.HasValue ? (object)entity.Tgltran.Value : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@Nohp", DbType.AnsiString, entity.Nohp);
			database.AddInParameter(commandWrapper, "@Kodeagen", DbType.AnsiString, entity.Kodeagen);
			database.AddInParameter(commandWrapper, "@Kodecargo", DbType.AnsiString, entity.Kodecargo);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@Tglkirim", DbType.DateTime, entity.Tglkirim.HasValue ? (object)entity.Tglkirim.Value : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jam", DbType.DateTime, entity.Jam.HasValue ? (object)entity.Jam.Value : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Ket", DbType.AnsiString, entity.Ket);
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, entity.Harga.HasValue ? (object)entity.Harga.Value : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jml", DbType.Int32, entity.Jml.HasValue ? (object)entity.Jml.Value : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Total", DbType.Decimal, entity.Total.HasValue ? (object)entity.Total.Value : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, entity.Diskon.HasValue ? (object)entity.Diskon.Value : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, entity.Bayar.HasValue ? (object)entity.Bayar.Value : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bon", DbType.Decimal, entity.Bon.HasValue ? (object)entity.Bon.Value : DBNull.Value);
			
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
			
			// Recording the key just inserted lets a later Update find this row even if Idtran is
			// changed afterwards.
			entity.OriginalIdtran = entity.Idtran;
			
			// Changes are accepted whatever the row count returned, so a zero result still leaves
			// the entity marked unchanged.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// A nonzero affected-row count becomes true. Zero becomes false, but the entity has
			// already been accepted.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///		Updates a DBtiketTool.Entities.TbJualCargo object in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">DBtiketTool.Entities.TbJualCargo object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, TbJualCargo entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBJualCargo_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idtran", DbType.AnsiString, entity.Idtran);
			// The procedure locates the row by OriginalIdtran, which is what allows Idtran itself,
			// the primary key, to change.
			database.AddInParameter(commandWrapper, "@OriginalIdtran", DbType.AnsiString, entity.OriginalIdtran);
			database.AddInParameter(commandWrapper, "@Tgltran", DbType.DateTime, entity.Tgltran.HasValue ? (object)entity.Tgltran.Value : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@Nohp", DbType.AnsiString, entity.Nohp);
			database.AddInParameter(commandWrapper, "@Kodeagen", DbType.AnsiString, entity.Kodeagen);
			database.AddInParameter(commandWrapper, "@Kodecargo", DbType.AnsiString, entity.Kodecargo);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@Tglkirim", DbType.DateTime, entity.Tglkirim.HasValue ? (object)entity.Tglkirim.Value : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jam", DbType.DateTime, entity.Jam.HasValue ? (object)entity.Jam.Value : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Ket", DbType.AnsiString, entity.Ket);
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, entity.Harga.HasValue ? (object)entity.Harga.Value : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jml", DbType.Int32, entity.Jml.HasValue ? (object)entity.Jml.Value : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Total", DbType.Decimal, entity.Total.HasValue ? (object)entity.Total.Value : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, entity.Diskon.HasValue ? (object)entity.Diskon.Value : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, entity.Bayar.HasValue ? (object)entity.Bayar.Value : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bon", DbType.Decimal, entity.Bon.HasValue ? (object)entity.Bon.Value : DBNull.Value);
			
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
			// Tracking is dropped even if no row was updated, so the next load builds a fresh
			// instance.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// turn off tracking so the entity will be reloaded
				EntityManager.StopTracking(entity.EntityTrackingKey);
			}
						
			// From here on, the new Idtran becomes the key that later updates will look for.
			entity.OriginalIdtran = entity.Idtran;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean(results);
			
		}
		#endregion

	}
}
