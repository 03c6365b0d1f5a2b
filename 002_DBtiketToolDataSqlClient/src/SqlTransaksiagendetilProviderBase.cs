using System;
using System.Data;
using System.Data.Common;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using System.Data.SqlClient;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.SqlClient
{
	///<summary>
	/// The base class for <see cref="SqlTransaksiagendetilProvider"/> that
	/// access the database directly via stored procedures.
	///</summary>
	public abstract partial class SqlTransaksiagendetilProviderBase : TransaksiagendetilProviderBase
	{
		#region Private members
		
		/// <summary>
		///  Private member variable for the ConnectionString property
		/// </summary>
		private string _connectionString;
		
		/// <summary>
		///  Private member variable for the SP property
		/// </summary>
		private bool _useStoredProcedure;
		
		/// <summary>
		///  Private member variable for the ProviderInvariantName property
		/// </summary>
		private string _providerInvariantName;
		#endregion
		
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the SqlTransaksiagendetilProviderBase class.
		/// </summary>
		public SqlTransaksiagendetilProviderBase()
		{
		}

		/// <summary>
		///		Initializes a new instance of the SqlTransaksiagendetilProviderBase class.
		/// </summary>
		/// <param name="connectionString">Connection String</param>
		/// <param name="useStoredProcedure">Sp flag</param>
		/// <param name="providerInvariantName">ProviderInvariantName</param>
		public SqlTransaksiagendetilProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			// The values are stored as given and not checked. Each operation creates its own
			// SqlDatabase from the connection string when it is called, so a change to
			// ConnectionString takes effect on the next call.
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion

		#region Properties
		
		///<summary>
		/// Gets or sets the ConnectionString property
		///</summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			set {_connectionString = value; }
		}

		///<summary>
		/// Gets or sets the UseStoredProcedure property
		///</summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}

		///<summary>
		/// Gets or sets the ProviderInvariantName property
		///</summary>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}

		#endregion
		
		#region Get, GetByIddetil, GetAll, GetPaged, Find, Delete and Save Methods
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_iddetil">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _iddetil)
		{
			// Create instance of the Database class.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.transaksiagendetil_Delete", _useStoredProcedure);		

			database.AddInParameter(commandWrapper, "@Iddetil", DbType.AnsiString, _iddetil);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;	
			
			// If Transactions are enabled, use them
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// This runs after the delete, whatever the row count. Stopping tracking under the key
			// built from the primary key means a cached entity for a deleted row is not handed out
			// again.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string cacheKey = EntityLocator.ConstructKeyFromPkItems(typeof(Transaksiagendetil), _iddetil);
				EntityManager.StopTracking(cacheKey);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means nothing matched the key. The count can also be zero when
			// the procedure suppresses row counts.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Any non-zero count, including a negative one, converts to true.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Get Methods

		#region Find
		
		/// <summary>
		///	Returns a <see cref="TList"/> of <c>Transaksiagendetil</c> class objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="System.String"/> instance that contains the <b>WHERE</b> clause for the SELECT T-SQL statement.</param>		
		/// <param name="start">A <see cref="System.Int32"/> instance that contains the number of rows in the <see cref="IDataReader"/> to skip before loading rows into the collection.
		/// Code example:  <code>AbcPageList&lt;Abc&gt; _abcCollection = _abcProvider.Find(null, "WHERE CategoryName >= &apos;a&apos; AND CategoryName &lt; &apos;d&apos;", 10, 10, out _count);</code></param>
		/// <param name="pageLength">A <see cref="System.Int32"/> instance that contains the maximum number of rows to be fetched into the <see cref="IDataReader"/> .</param>
		/// <param name="count">A <see cref="System.Int32"/> instance that gets the total number of records within the database without any paging.</param>
		/// <returns>A <see cref="TList"/> of <c>Transaksiagendetil"/> class instances.</returns>
		public override TList<Transaksiagendetil> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{		
			// Find reports -1 for count unless the procedure returns a second result set with a
			// total. The same -1 is returned when the where clause is rejected for containing a
			// semicolon.
			count = -1;
			
			//do not allow ";" in whereClause
			if(whereClause.IndexOf(";") > -1) return new TList<Transaksiagendetil>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.transaksiagendetil_Find", _useStoredProcedure);

			bool SearchUsingOR = false;
			// The match is case-sensitive, and a leading " OR " at index 0 does not count. When
			// any clause is joined by OR, the procedure is told to combine every supplied filter
			// with OR. AND and OR cannot be mixed; the procedure applies one of them to all
			// filters.
			if(whereClause.IndexOf(" OR ") > 0)
               SearchUsingOR  = true;

			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, SearchUsingOR);
			
			// Every filter parameter starts as DBNull. Only the columns named in the where clause
			// are overwritten below, so the procedure can treat a null parameter as a column that
			// was not filtered.
			database.AddInParameter(commandWrapper, "@Notrans", DbType.AnsiString, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Iddetil", DbType.AnsiString, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Kapal", DbType.AnsiString, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Umur", DbType.AnsiString, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Jk", DbType.AnsiString, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Nobooking", DbType.AnsiString, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Status", DbType.AnsiString, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Tglbayar", DbType.DateTime, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Ka", DbType.Int32, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Bis", DbType.Int32, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Paket", DbType.Int32, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Travel", DbType.Int32, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Lain", DbType.Decimal, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@PD", DbType.Decimal, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@PA", DbType.Decimal, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@PB", DbType.Decimal, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@KpD", DbType.Decimal, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@KpA", DbType.Decimal, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@KpB", DbType.Decimal, System.DBNull.Value);
			
			
			// replace some chars so that we can execute the passed query string
			string[] rules = whereClause.Replace(" AND ", "|").Replace(" OR ", "|")
										.ToLower().Split('|');
										
			char[] split = new char[]{'='};
			
			char[] split1 = new char[]{'\''};
			
			foreach (string rule in rules)
			{
				// Each column prefix must be followed by a space or '='. That keeps "notrans"
				// apart from a longer name and keeps "ka" apart from "kapal". The Remove length
				// must equal the length of the prefix. Only '=' is recognised as an operator; a
				// "<" or "LIKE" rule is left with the operator still inside the value.
				if (rule.Trim().StartsWith("notrans ")||rule.Trim().StartsWith("notrans="))
				{
					// Taking "notrans = 'abc'" as an example, the steps are: drop 7 characters,
					// trim, strip the '=', trim, then strip the quotes, which leaves "abc".
					database.SetParameterValue(commandWrapper, "@Notrans", rule.Trim().Remove(0, 7).Trim().TrimStart(split).Trim().Trim(split1));
				}
				else if (rule.Trim().StartsWith("iddetil ")||rule.Trim().StartsWith("iddetil="))
				{
					database.SetParameterValue(commandWrapper, "@Iddetil", rule.Trim().Remove(0, 7).Trim().TrimStart(split).Trim().Trim(split1));
				}
				else if (rule.Trim().StartsWith("kapal ")||rule.Trim().StartsWith("kapal="))
				{
					database.SetParameterValue(commandWrapper, "@Kapal", rule.Trim().Remove(0, 5).Trim().TrimStart(split).Trim().Trim(split1));
				}
				else if (rule.Trim().StartsWith("tujuan ")||rule.Trim().StartsWith("tujuan="))
				{
					database.SetParameterValue(commandWrapper, "@Tujuan", rule.Trim().Remove(0, 6).Trim().TrimStart(split).Trim().Trim(split1));
				}
				else if (rule.Trim().StartsWith("nama ")||rule.Trim().StartsWith("nama="))
				{
					database.SetParameterValue(commandWrapper, "@Nama", rule.Trim().Remove(0, 4).Trim().TrimStart(split).Trim().Trim(split1));
				}
				else if (rule.Trim().StartsWith("umur ")||rule.Trim().StartsWith("umur="))
				{
					database.SetParameterValue(commandWrapper, "@Umur", rule.Trim().Remove(0, 4).Trim().TrimStart(split).Trim().Trim(split1));
				}
				else if (rule.Trim().StartsWith("jk ")||rule.Trim().StartsWith("jk="))
				{
					database.SetParameterValue(commandWrapper, "@Jk", rule.Trim().Remove(0, 2).Trim().TrimStart(split).Trim().Trim(split1));
				}
				else if (rule.Trim().StartsWith("nobooking ")||rule.Trim().StartsWith("nobooking="))
				{
					database.SetParameterValue(commandWrapper, "@Nobooking", rule.Trim().Remove(0, 9).Trim().TrimStart(split).Trim().Trim(split1));
				}
				else if (rule.Trim().StartsWith("harga ")||rule.Trim().StartsWith("harga="))
				{
					// The value stays a string here. The provider converts it to the parameter's
					// Decimal, Int32 or DateTime type when the command runs, so a value that
					// cannot be converted fails at execution rather than at this point.
					database.SetParameterValue(commandWrapper, "@Harga", rule.Trim().Remove(0, 5).Trim().TrimStart(split).Trim().Trim(split1));
				}
				else if (rule.Trim().StartsWith("status ")||rule.Trim().StartsWith("status="))
				{
					database.SetParameterValue(commandWrapper, "@Status", rule.Trim().Remove(0, 6).Trim().TrimStart(split).Trim().Trim(split1));
				}
				else if (rule.Trim().StartsWith("bayar ")||rule.Trim().StartsWith("bayar="))
				{
					database.SetParameterValue(commandWrapper, "@Bayar", rule.Trim().Remove(0, 5).Trim().TrimStart(split).Trim().Trim(split1));
				}
				else if (rule.Trim().StartsWith("tglbayar ")||rule.Trim().StartsWith("tglbayar="))
				{
					database.SetParameterValue(commandWrapper, "@Tglbayar", rule.Trim().Remove(0, 8).Trim().TrimStart(split).Trim().Trim(split1));
				}
				else if (rule.Trim().StartsWith("ka ")||rule.Trim().StartsWith("ka="))
				{
					database.SetParameterValue(commandWrapper, "@Ka", rule.Trim().Remove(0, 2).Trim().TrimStart(split).Trim().Trim(split1));
				}
				else if (rule.Trim().StartsWith("bis ")||rule.Trim().StartsWith("bis="))
				{
					database.SetParameterValue(commandWrapper, "@Bis", rule.Trim().Remove(0, 3).Trim().TrimStart(split).Trim().Trim(split1));
				}
				else if (rule.Trim().StartsWith("paket ")||rule.Trim().StartsWith("paket="))
				{
					database.SetParameterValue(commandWrapper, "@Paket", rule.Trim().Remove(0, 5).Trim().TrimStart(split).Trim().Trim(split1));
				}
				else if (rule.Trim().StartsWith("travel ")||rule.Trim().StartsWith("travel="))
				{
					database.SetParameterValue(commandWrapper, "@Travel", rule.Trim().Remove(0, 6).Trim().TrimStart(split).Trim().Trim(split1));
				}
				else if (rule.Trim().StartsWith("lain ")||rule.Trim().StartsWith("lain="))
				{
					database.SetParameterValue(commandWrapper, "@Lain", rule.Trim().Remove(0, 4).Trim().TrimStart(split).Trim().Trim(split1));
				}
				else if (rule.Trim().StartsWith("p_d ")||rule.Trim().StartsWith("p_d="))
				{
					database.SetParameterValue(commandWrapper, "@PD", rule.Trim().Remove(0, 3).Trim().TrimStart(split).Trim().Trim(split1));
				}
				else if (rule.Trim().StartsWith("p_a ")||rule.Trim().StartsWith("p_a="))
				{
					database.SetParameterValue(commandWrapper, "@PA", rule.Trim().Remove(0, 3).Trim().TrimStart(split).Trim().Trim(split1));
				}
				else if (rule.Trim().StartsWith("p_b ")||rule.Trim().StartsWith("p_b="))
				{
					database.SetParameterValue(commandWrapper, "@PB", rule.Trim().Remove(0, 3).Trim().TrimStart(split).Trim().Trim(split1));
				}
				else if (rule.Trim().StartsWith("kp_d ")||rule.Trim().StartsWith("kp_d="))
				{
					database.SetParameterValue(commandWrapper, "@KpD", rule.Trim().Remove(0, 4).Trim().TrimStart(split).Trim().Trim(split1));
				}
				else if (rule.Trim().StartsWith("kp_a ")||rule.Trim().StartsWith("kp_a="))
				{
					database.SetParameterValue(commandWrapper, "@KpA", rule.Trim().Remove(0, 4).Trim().TrimStart(split).Trim().Trim(split1));
				}
				else if (rule.Trim().StartsWith("kp_b ")||rule.Trim().StartsWith("kp_b="))
				{
					database.SetParameterValue(commandWrapper, "@KpB", rule.Trim().Remove(0, 4).Trim().TrimStart(split).Trim().Trim(split1));
				}
				else
				{
					// An unrecognised column or operator form throws instead of being ignored.
					// That keeps a filter from being silently dropped, which would otherwise widen
					// the result.
					throw new System.ArgumentException("Unable to use this part of the where clause in this version of Find: " + rule);
				}
			}
			
			IDataReader reader = null;	
			TList<Transaksiagendetil> rows = new TList<Transaksiagendetil>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				// If Transactions are enabled, use them
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// The paging is done on the client. Fill skips the first start rows and keeps at
				// most pageLength rows of the full result.
				TransaksiagendetilProviderBaseCore.Fill(reader, rows, start, pageLength);
				// The optional second result set carries the total row count. It can only be read
				// after the row set has been consumed.
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// The reader is closed in every case, including when Fill or the events throw, so
				// the connection is released.
				if (!(reader == null))
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///	Returns a <see cref="TList"/> of <c>Transaksiagendetil</c> class objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of filter parameters for the SELECT T-SQL statement.</param>
		/// <param name="orderBy">A <see cref="System.String"/> instance that contains the <b>ORDER BY</b> clause for the SELECT T-SQL statement.</param>
		/// <param name="start">A <see cref="System.Int32"/> instance that contains the number of rows in the <see cref="IDataReader"/> to skip before loading rows into the collection.
		/// Code example:  <code>AbcPageList&lt;Abc&gt; _abcCollection = _abcProvider.Find(null, "WHERE CategoryName >= &apos;a&apos; AND CategoryName &lt; &apos;d&apos;", 10, 10, out _count);</code></param>
		/// <param name="pageLength">A <see cref="System.Int32"/> instance that contains the maximum number of rows to be fetched into the <see cref="IDataReader"/> .</param>
		/// <param name="count">A <see cref="System.Int32"/> instance that gets the total number of records within the database without any paging.</param>
		/// <returns>A <see cref="TList"/> of <c>Transaksiagendetil"/> class instances.</returns>
		public override TList<Transaksiagendetil> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection filter = null;
			// A null parameter collection is replaced by an empty one, so the loop below and the
			// dynamic command run without any filters.
			if(parameters == null)
				filter = new SqlFilterParameterCollection();
			else
				filter = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filter, order and paging values are handed to the command builder. Each filter
			// parameter's value is still bound separately below, so the values are not placed
			// inside the SQL text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.transaksiagendetil_Find_Dynamic", typeof(TransaksiagendetilColumn), filter, orderBy, start , pageLength);
			
			// create filters
			for (int i = 0; i < filter.Count; i++)
			{
				SqlFilterParameter param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<Transaksiagendetil> rows = new TList<Transaksiagendetil>();
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				// If Transactions are enabled, use them
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Unlike the string Find, this overload loads every returned row. The paging has
				// already been applied in the dynamic command, so skipping rows here would skip
				// them twice.
				TransaksiagendetilProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				// The count falls back to the number of loaded rows when no total is returned.
				count = rows.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion Find
		
		#region Get - GetAll

		/// <summary>
		/// 	Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">
		/// 	A <see cref="System.Int32"/> instance that contains the number of rows in the <see cref="IDataReader"/> to skip 
		///		before loading rows into the collection
		///		Code example:  <code>AbcPageList&lt;Abc&gt; _abcCollection = _abcProvider.Find(null, "WHERE CategoryName >= &apos;a&apos; AND CategoryName &lt; &apos;d&apos;", 10, 10, out _count);</code>
		/// </param>
		/// <param name="pageLength">A <see cref="System.Int32"/> instance that contains the maximum number of rows to be fetched into the <see cref="IDataReader"/> object.</param>
		/// <param name="count">A <see cref="System.Int32"/> instance that gets the total number of records within the database without any paging.</param>
		/// <returns>A <see cref="TList"/> of <c>"Transaksiagendetil"</c> class instances.</returns>
		public override TList<Transaksiagendetil> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.transaksiagendetil_Get_List", _useStoredProcedure);

			IDataReader reader = null;
			TList<Transaksiagendetil> rows = new TList<Transaksiagendetil>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// If Transactions are enabled, use them
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				TransaksiagendetilProviderBaseCore.Fill(reader, rows, start, pageLength);
				// -1 means the procedure gave no total.
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion Get All

		#region Paged

		/// <summary>
		///  Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">CategoryName &gt;= &apos;a&apos; AND CategoryName &lt; 'd'</param>
		/// <param name="orderBy">CategoryName Desc</param>
		/// <param name="start">
		/// 	A <see cref="System.Int32"/> instance that contains the number of rows in the <see cref="IDataReader"/> to skip 
		///		before loading rows into the collection
		///		Code example:  <code>AbcPageList&lt;Abc&gt; _abcCollection = _abcProvider.Find(null, "WHERE CategoryName >= &apos;a&apos; AND CategoryName &lt; &apos;d&apos;", 10, 10, out _count);</code>
		/// </param>
		/// <param name="pageLength">A <see cref="System.Int32"/> instance that contains the maximum number of rows to be fetched into the <see cref="IDataReader"/> object.</param>
		/// <param name="count">A <see cref="System.Int32"/> instance that gets the total number of records within the database.</param>
		/// <returns>A <see cref="TList"/> of <c>Transaksiagendetil"/> class instances.</returns>
		public override TList<Transaksiagendetil> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.transaksiagendetil_GetPaged", _useStoredProcedure);

			// This only applies when the command is plain text rather than a stored procedure.
			// Giving the page-index token a random 8-hex-character suffix keeps its name unique
			// for each call.
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}

			// The where and order strings are passed to the procedure as they are, with no
			// semicolon check or parsing as in Find.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
				
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
				
			// start is passed as a page index, not as a number of rows to skip.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
				
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<Transaksiagendetil> rows = new TList<Transaksiagendetil>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
	
				// If Transactions are enabled, use them
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// The procedure returns just the requested page, so every row it returns is
				// loaded.
				TransaksiagendetilProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion Paged
		
		#region GetByIddetil
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the <c><see cref="TransaksiagendetilColumn.Iddetil"/> </c> in the parameter. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_iddetil"> Primary Key. </param>
		/// <param name="start">
		/// 	A <see cref="System.Int32"/> instance that contains the number of rows in the <see cref="IDataReader"/> to skip 
		///		before loading rows into the collection
		///		Code example:  <code>AbcPageList&lt;Abc&gt; _abcCollection = _abcProvider.Find(null, "WHERE CategoryName >= &apos;a&apos; AND CategoryName &lt; &apos;d&apos;", 10, 10, out _count);</code>
		/// </param>
		/// <param name="pageLength">A <see cref="System.Int32"/> instance that contains the maximum number of rows to be fetched into the <see cref="IDataReader"/> object.</param>
		/// <param name="count">A <see cref="System.Int32"/> instance that gets the total number of records within the database without any paging.</param>
		/// <returns>Returns an instance of the <see cref="Transaksiagendetil"/> class.</returns>
		public override Transaksiagendetil GetByIddetil(TransactionManager transactionManager, string _iddetil, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.transaksiagendetil_GetByIddetil", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@Iddetil", DbType.AnsiString, _iddetil);
			
			IDataReader reader = null;
			TList<Transaksiagendetil> rows = new TList<Transaksiagendetil>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIddetil", rows));
				
				// If Transactions are enabled, use them
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				TransaksiagendetilProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIddetil", rows));
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
				commandWrapper = null;
			}
			
			
			// Iddetil is the primary key, so only zero or one row is expected. Zero rows gives
			// null. More than one row throws, because it means the key was not unique or the start
			// and pageLength values returned extra rows.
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
		
		#endregion
		
		#endregion
		
		#region BulkInsert

		/// <summary>
		/// 	Sets up a Bulk Insert operation to insert a large number of records into the database 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">Collection of '<see cref="Transaksiagendetil"/>'.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Transaksiagendetil> entities)
		{
			SqlBulkCopy bulkCopy = null;

			// If Transactions are enabled, use them
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce the table's check constraints during
				// the copy. Bulk copy skips them by default.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			//Set the database table name
			bulkCopy.BulkCopyTimeout = 360;
			// The table name has no schema, so it resolves against the default schema of the
			// login.
			bulkCopy.DestinationTableName = "transaksiagendetil";
			
			DataTable dataTable = new DataTable();
            
			dataTable.Columns.Add("Notrans", typeof(System.String));
			
			dataTable.Columns["Notrans"].AllowDBNull = true;
			
			dataTable.Columns.Add("Iddetil", typeof(System.String));
			
			// Iddetil is the key. An Added entity with a null Iddetil makes the DataRow assignment
			// throw before anything is sent to the server.
			dataTable.Columns["Iddetil"].AllowDBNull = false;
			
			dataTable.Columns.Add("kapal", typeof(System.String));
			
			dataTable.Columns["kapal"].AllowDBNull = true;
			
			dataTable.Columns.Add("tujuan", typeof(System.String));
			
			dataTable.Columns["tujuan"].AllowDBNull = true;
			
			dataTable.Columns.Add("Nama", typeof(System.String));
			
			dataTable.Columns["Nama"].AllowDBNull = true;
			
			dataTable.Columns.Add("Umur", typeof(System.String));
			
			dataTable.Columns["Umur"].AllowDBNull = true;
			
			dataTable.Columns.Add("Jk", typeof(System.String));
			
			dataTable.Columns["Jk"].AllowDBNull = true;
			
			dataTable.Columns.Add("Nobooking", typeof(System.String));
			
			dataTable.Columns["Nobooking"].AllowDBNull = true;
			
			dataTable.Columns.Add("Harga", typeof(System.Decimal));
			
			dataTable.Columns["Harga"].AllowDBNull = true;
			
			dataTable.Columns.Add("status", typeof(System.String));
			
			dataTable.Columns["status"].AllowDBNull = true;
			
			dataTable.Columns.Add("bayar", typeof(System.Decimal));
			
			dataTable.Columns["bayar"].AllowDBNull = true;
			
			dataTable.Columns.Add("tglbayar", typeof(System.DateTime));
			
			dataTable.Columns["tglbayar"].AllowDBNull = true;
			
			dataTable.Columns.Add("ka", typeof(System.Int32));
			
			dataTable.Columns["ka"].AllowDBNull = true;
			
			dataTable.Columns.Add("bis", typeof(System.Int32));
			
			dataTable.Columns["bis"].AllowDBNull = true;
			
			dataTable.Columns.Add("paket", typeof(System.Int32));
			
			dataTable.Columns["paket"].AllowDBNull = true;
			
			dataTable.Columns.Add("travel", typeof(System.Int32));
			
			dataTable.Columns["travel"].AllowDBNull = true;
			
			dataTable.Columns.Add("lain", typeof(System.Decimal));
			
			dataTable.Columns["lain"].AllowDBNull = true;
			
			dataTable.Columns.Add("P_D", typeof(System.Decimal));
			
			dataTable.Columns["P_D"].AllowDBNull = true;
			
			dataTable.Columns.Add("P_A", typeof(System.Decimal));
			
			dataTable.Columns["P_A"].AllowDBNull = true;
			
			dataTable.Columns.Add("P_B", typeof(System.Decimal));
			
			dataTable.Columns["P_B"].AllowDBNull = true;
			
			dataTable.Columns.Add("KP_D", typeof(System.Decimal));
			
			dataTable.Columns["KP_D"].AllowDBNull = true;
			
			dataTable.Columns.Add("KP_A", typeof(System.Decimal));
			
			dataTable.Columns["KP_A"].AllowDBNull = true;
			
			dataTable.Columns.Add("KP_B", typeof(System.Decimal));
			
			dataTable.Columns["KP_B"].AllowDBNull = true;
			
			
            
			//Create a column mapping
			
			bulkCopy.ColumnMappings.Add("Notrans", @"Notrans");
			
			// The mappings are by name. Every DataTable column name here must match a column of
			// the destination table; the case differs from the entity property names.
			bulkCopy.ColumnMappings.Add("Iddetil", @"Iddetil");
			
			bulkCopy.ColumnMappings.Add("kapal", @"kapal");
			
			bulkCopy.ColumnMappings.Add("tujuan", @"tujuan");
			
			bulkCopy.ColumnMappings.Add("Nama", @"Nama");
			
			bulkCopy.ColumnMappings.Add("Umur", @"Umur");
			
			bulkCopy.ColumnMappings.Add("Jk", @"Jk");
			
			bulkCopy.ColumnMappings.Add("Nobooking", @"Nobooking");
			
			bulkCopy.ColumnMappings.Add("Harga", @"Harga");
			
			bulkCopy.ColumnMappings.Add("status", @"status");
			
			bulkCopy.ColumnMappings.Add("bayar", @"bayar");
			
			bulkCopy.ColumnMappings.Add("tglbayar", @"tglbayar");
			
			bulkCopy.ColumnMappings.Add("ka", @"ka");
			
			bulkCopy.ColumnMappings.Add("bis", @"bis");
			
			bulkCopy.ColumnMappings.Add("paket", @"paket");
			
			bulkCopy.ColumnMappings.Add("travel", @"travel");
			
			bulkCopy.ColumnMappings.Add("lain", @"lain");
			
			bulkCopy.ColumnMappings.Add("P_D", @"P_D");
			
			bulkCopy.ColumnMappings.Add("P_A", @"P_A");
			
			bulkCopy.ColumnMappings.Add("P_B", @"P_B");
			
			bulkCopy.ColumnMappings.Add("KP_D", @"KP_D");
			
			bulkCopy.ColumnMappings.Add("KP_A", @"KP_A");
			
			bulkCopy.ColumnMappings.Add("KP_B", @"KP_B");
			
			
			foreach (Transaksiagendetil entity in entities)
			{
				// Only entities in the Added state are copied. Modified or unchanged entities in
				// the same list are skipped, not updated.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow dataRow = dataTable.NewRow();
					
					dataRow["Notrans"] = entity.Notrans;
					dataRow["Iddetil"] = entity.Iddetil;
					dataRow["kapal"] = entity.Kapal;
					dataRow["tujuan"] = entity.Tujuan;
					dataRow["Nama"] = entity.Nama;
					dataRow["Umur"] = entity.Umur;
					dataRow["Jk"] = entity.Jk;
					dataRow["Nobooking"] = entity.Nobooking;
					// Nullable values go in as DBNull rather than null, because a DataRow does not
					// accept a null reference.
					dataRow["Harga"] = entity.Harga.HasValue ? (object) entity.Harga : System.DBNull.Value;
					dataRow["status"] = entity.Status;
					dataRow["bayar"] = entity.Bayar.HasValue ? (object) entity.Bayar : System.DBNull.Value;
					dataRow["tglbayar"] = entity.Tglbayar.HasValue ? (object) entity.Tglbayar : System.DBNull.Value;
					dataRow["ka"] = entity.Ka.HasValue ? (object) entity.Ka : System.DBNull.Value;
					dataRow["bis"] = entity.Bis.HasValue ? (object) entity.Bis : System.DBNull.Value;
					dataRow["paket"] = entity.Paket.HasValue ? (object) entity.Paket : System.DBNull.Value;
					dataRow["travel"] = entity.Travel.HasValue ? (object) entity.Travel : System.DBNull.Value;
					dataRow["lain"] = entity.Lain.HasValue ? (object) entity.Lain : System.DBNull.Value;
					dataRow["P_D"] = entity.PD.HasValue ? (object) entity.PD : System.DBNull.Value;
					dataRow["P_A"] = entity.PA.HasValue ? (object) entity.PA : System.DBNull.Value;
					dataRow["P_B"] = entity.PB.HasValue ? (object) entity.PB : System.DBNull.Value;
					dataRow["KP_D"] = entity.KpD.HasValue ? (object) entity.KpD : System.DBNull.Value;
					dataRow["KP_A"] = entity.KpA.HasValue ? (object) entity.KpA : System.DBNull.Value;
					dataRow["KP_B"] = entity.KpB.HasValue ? (object) entity.KpB : System.DBNull.Value;
					
					
					dataTable.Rows.Add(dataRow);
				}
			}

			// Write entire dataTable content to server
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// accept all changes after and insert
			foreach (Transaksiagendetil entity in entities)
			{
				// State is only accepted after the write succeeds, so the same entity set can be
				// retried after a failure.
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}

        #endregion

		#region Insert Methods
	
		/// <summary>
		///	Inserts a <c>Transaksiagendetil</c> object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <c>Transaksiagendetil</c> object. This value must not be a <c>null</c> reference.</param>
		/// <returns>Returns <see langword="true"/>  if successful; <see langword="false"/> otherwise.</returns>
		public override bool Insert(TransactionManager transactionManager, Transaksiagendetil entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.transaksiagendetil_Insert", _useStoredProcedure);

					// Null reference values are sent as DBNull explicitly, because a parameter
					// value of null would be treated as a missing parameter.
					database.AddInParameter(commandWrapper, "@Notrans", DbType.AnsiString, ((entity.Notrans == null)?System.DBNull.Value:(object)(entity.Notrans)));
					database.AddInParameter(commandWrapper, "@Iddetil", DbType.AnsiString, ((entity.Iddetil == null)?System.DBNull.Value:(object)(entity.Iddetil)));
					database.AddInParameter(commandWrapper, "@Kapal", DbType.AnsiString, ((entity.Kapal == null)?System.DBNull.Value:(object)(entity.Kapal)));
					database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, ((entity.Tujuan == null)?System.DBNull.Value:(object)(entity.Tujuan)));
					database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, ((entity.Nama == null)?System.DBNull.Value:(object)(entity.Nama)));
					database.AddInParameter(commandWrapper, "@Umur", DbType.AnsiString, ((entity.Umur == null)?System.DBNull.Value:(object)(entity.Umur)));
					database.AddInParameter(commandWrapper, "@Jk", DbType.AnsiString, ((entity.Jk == null)?System.DBNull.Value:(object)(entity.Jk)));
					database.AddInParameter(commandWrapper, "@Nobooking", DbType.AnsiString, ((entity.Nobooking == null)?System.DBNull.Value:(object)(entity.Nobooking)));
					database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, entity.Harga.HasValue ? (object) entity.Harga : System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@Status", DbType.AnsiString, ((entity.Status == null)?System.DBNull.Value:(object)(entity.Status)));
					database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, entity.Bayar.HasValue ? (object) entity.Bayar : System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@Tglbayar", DbType.DateTime, entity.Tglbayar.HasValue ? (object) entity.Tglbayar : System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@Ka", DbType.Int32, entity.Ka.HasValue ? (object) entity.Ka : System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@Bis", DbType.Int32, entity.Bis.HasValue ? (object) entity.Bis : System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@Paket", DbType.Int32, entity.Paket.HasValue ? (object) entity.Paket : System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@Travel", DbType.Int32, entity.Travel.HasValue ? (object) entity.Travel : System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@Lain", DbType.Decimal, entity.Lain.HasValue ? (object) entity.Lain : System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@PD", DbType.Decimal, entity.PD.HasValue ? (object) entity.PD : System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@PA", DbType.Decimal, entity.PA.HasValue ? (object) entity.PA : System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@PB", DbType.Decimal, entity.PB.HasValue ? (object) entity.PB : System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@KpD", DbType.Decimal, entity.KpD.HasValue ? (object) entity.KpD : System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@KpA", DbType.Decimal, entity.KpA.HasValue ? (object) entity.KpA : System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@KpB", DbType.Decimal, entity.KpB.HasValue ? (object) entity.KpB : System.DBNull.Value);
					int results = 0;
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// If Transactions are enabled, use them
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// OriginalIddetil records the key as stored now, and a later Update finds the row by
			// this value. This happens whether or not any rows were affected.
			entity.OriginalIddetil = entity.Iddetil;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			  
			// The result is true for any non-zero affected count. A count of -1, seen when the
			// procedure suppresses row counts, also gives true.
			return Convert.ToBoolean(results);
		}
		
		#endregion Insert Methods
		
		#region Update Methods
		
		/// <summary>
		///	Updates a record in the 'transaksiagendetil' table.
		/// </summary>
		/// <returns>Returns <see langword="true"/>  if successful; <see langword="false"/> otherwise.</returns>
		public override bool Update(TransactionManager transactionManager, Transaksiagendetil entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.transaksiagendetil_Update", _useStoredProcedure);

					database.AddInParameter(commandWrapper, "@Notrans", DbType.AnsiString, ((entity.Notrans == null)?System.DBNull.Value:(object)(entity.Notrans)));
					database.AddInParameter(commandWrapper, "@Iddetil", DbType.AnsiString, ((entity.Iddetil == null)?System.DBNull.Value:(object)(entity.Iddetil)));
					// The row is matched on OriginalIddetil while @Iddetil carries the new value.
					// This lets the primary key itself be changed by an update.
					database.AddInParameter(commandWrapper, "@OriginalIddetil", DbType.AnsiString, ((entity.OriginalIddetil == null)?System.DBNull.Value:(object)(entity.OriginalIddetil)));
					database.AddInParameter(commandWrapper, "@Kapal", DbType.AnsiString, ((entity.Kapal == null)?System.DBNull.Value:(object)(entity.Kapal)));
					database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, ((entity.Tujuan == null)?System.DBNull.Value:(object)(entity.Tujuan)));
					database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, ((entity.Nama == null)?System.DBNull.Value:(object)(entity.Nama)));
					database.AddInParameter(commandWrapper, "@Umur", DbType.AnsiString, ((entity.Umur == null)?System.DBNull.Value:(object)(entity.Umur)));
					database.AddInParameter(commandWrapper, "@Jk", DbType.AnsiString, ((entity.Jk == null)?System.DBNull.Value:(object)(entity.Jk)));
					database.AddInParameter(commandWrapper, "@Nobooking", DbType.AnsiString, ((entity.Nobooking == null)?System.DBNull.Value:(object)(entity.Nobooking)));
					database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, entity.Harga.HasValue ? (object) entity.Harga : System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@Status", DbType.AnsiString, ((entity.Status == null)?System.DBNull.Value:(object)(entity.Status)));
					database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, entity.Bayar.HasValue ? (object) entity.Bayar : System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@Tglbayar", DbType.DateTime, entity.Tglbayar.HasValue ? (object) entity.Tglbayar : System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@Ka", DbType.Int32, entity.Ka.HasValue ? (object) entity.Ka : System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@Bis", DbType.Int32, entity.Bis.HasValue ? (object) entity.Bis : System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@Paket", DbType.Int32, entity.Paket.HasValue ? (object) entity.Paket : System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@Travel", DbType.Int32, entity.Travel.HasValue ? (object) entity.Travel : System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@Lain", DbType.Decimal, entity.Lain.HasValue ? (object) entity.Lain : System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@PD", DbType.Decimal, entity.PD.HasValue ? (object) entity.PD : System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@PA", DbType.Decimal, entity.PA.HasValue ? (object) entity.PA : System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@PB", DbType.Decimal, entity.PB.HasValue ? (object) entity.PB : System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@KpD", DbType.Decimal, entity.KpD.HasValue ? (object) entity.KpD : System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@KpA", DbType.Decimal, entity.KpA.HasValue ? (object) entity.KpA : System.DBNull.Value);
					database.AddInParameter(commandWrapper, "@KpB", DbType.Decimal, entity.KpB.HasValue ? (object) entity.KpB : System.DBNull.Value);
					int results = 0;
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			// If Transactions are enabled, use them
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The cached instance is dropped under its old tracking key, so a later lookup does
			// not return an entry for the pre-update state or a changed key.
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			
			// The original key is moved forward only after the update has run, so the next Update
			// matches the key that is now stored.
			entity.OriginalIddetil = entity.Iddetil;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			return Convert.ToBoolean(results);

		}		
		
		#endregion Update Methods
		
		#endregion
	} // End Class
} // end namespace
