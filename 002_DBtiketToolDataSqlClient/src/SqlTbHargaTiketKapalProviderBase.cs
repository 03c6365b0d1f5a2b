/*
 * Reads and writes TbHargaTiketKapal rows in SQL Server. Every method except BulkInsert builds a
 * SqlDatabase from the stored connection string and gets a command for a dbo.TBHargaTiketKapal_*
 * routine from StoredProcedureProvider. It binds parameters and runs the command on the
 * TransactionManager's transaction when one is passed, or directly on the database when it is not.
 * Reads fill a TList through TbHargaTiketKapalProviderBaseCore.Fill and then look for a second
 * result set that carries a total row count. OnDataRequesting and OnDataRequested wrap each
 * command-based call. Writes reset the entities' change state with AcceptChanges, and Delete and
 * Update also drop tracked entities when entity tracking is enabled, while BulkInsert skips
 * commands entirely and streams rows through SqlBulkCopy.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using Microsoft.Practices.EnterpriseLibrary.Common;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
#endregion


namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TbHargaTiketKapalProviderBase"/> implementation.
	/// It exposes methods and functions that are capable of performing all persistence operation that can be achieved using 
	///	Microsoft Patterns &amp; Practices Enterprise Library : Data Access Application Block 2.0.
	/// </summary>
	public abstract class SqlTbHargaTiketKapalProviderBase : TbHargaTiketKapalProviderBase
	{		
		#region Private Properties
		
		/// <summary>
		/// Read at the start of each call to build a new SqlDatabase, and used directly by
		/// BulkInsert when no open transaction is supplied, so no connection object is kept between
		/// calls.
		/// </summary>
		private string _connectionString;
		/// <summary>
		/// Passed to StoredProcedureProvider.GetCommandWrapper by every method except the
		/// filter-parameter Find and BulkInsert, and decides between a stored procedure and a
		/// dynamic SQL command.
		/// </summary>
		private bool _useStoredProcedure;
		/// <summary>
		/// Holds the .NET data provider name given to the constructor or set through
		/// ProviderInvariantName.
		/// </summary>
		private string _providerInvariantName;
		
		#endregion
		
		// constructor
		public SqlTbHargaTiketKapalProviderBase()
		{
		}
		
		///<summary>
		/// Creates a new <see cref="SqlTbHargaTiketKapalProviderBase"></see> instance.
		///</summary>
		///<param name="connectionString">The database connection string.</param>
		///<param name="useStoredProcedure">
		///  Indicate whether this instance is to use Stored Procedure or Dynamic Sql when accessing underlying data store.
		///</param>
		///<param name="providerInvariantName">The database .NET Data Provider name.</param>
		public SqlTbHargaTiketKapalProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			// Values are stored exactly as given, with no checks, and are first used when a data
			// method runs.
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}


		#region Properties
			
		///<summary>
		/// Gets or sets the database connection string used in this instance.
		///</summary>
		public string ConnectionString
		{
			// Because each method reads the field when it is called, a new value takes effect on
			// the next call, with nothing to reset.
			get { return _connectionString; }
			set { _connectionString = value; }
		}
	
		/// <summary>
	 	/// Indicates whether to use Stored Procedures or -dynamic SQL statements when accessing data. 
	 	/// If <c>true</c> then Stored Procedures will be used, otherwise dynamic SQL statements will be used instead.
		/// </summary>
		public bool UseStoredProcedure
		{
			// Read on every call, so switching it changes how the next command is built, not any
			// command already returned.
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// The name of the underlying data provider.
		/// </summary>
		public string ProviderInvariantName
		{
			get
			{
				return this._providerInvariantName;
			}
			set
			{
				this._providerInvariantName = value;
			}
		}
		
		#endregion Properties
		
		#region Delete Methods
		
			
		/// <summary>
		///  Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_kode">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _kode)
		{
			
			// A fresh SqlDatabase is built per call from the current connection string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The routine name is fixed, and the flag decides whether it is called as a stored
			// procedure or as dynamic SQL text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"dbo.TBHargaTiketKapal_Delete", _useStoredProcedure);
			
			// The key is bound as AnsiString, the non-Unicode string type, matching how Kode is
			// bound everywhere else in this class.
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, _kode);
			
			// Raised after all parameters are bound, so handlers receive the complete command
			// before it runs.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			
			// With a transaction manager the delete joins its transaction; without one it runs on
			// its own through the database object.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Runs whether or not a row was removed, so the tracked entity for this key is
			// released even when results is 0.
			if (DataRepository.Provider.EnableEntityTracking == true)
			{
				// The tracking key is built from the entity type and the primary key value passed
				// in, not from an entity instance.
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbHargaTiketKapal), _kode);
				EntityManager.StopTracking(entityKey);
			} // if

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
		
			// results holds the affected-row count from ExecuteNonQuery: 0 gives false, and any
			// nonzero value such as 1 converts to true.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
			return System.Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods
		
		#region Find Methods

		/// <summary>
		/// Gets all rows from the datasource based on the specified WHERE clause.
		/// </summary>
		/// <remarks>Operators must be capitalized</remarks>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query</param>
		/// <returns>Returns a typed collection of TbHargaTiketKapal objects.</returns>
		public override DBtiketTool.Entities.TList<TbHargaTiketKapal> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// Stays -1 unless the command returns a second result set with a count. It is also
			// what the caller gets when the clause contains a semicolon, which returns an empty
			// list without touching the database. A null whereClause throws at the first IndexOf.
			count = -1;
			// Checking whereClause parameter
			if ( whereClause.IndexOf(";") > -1) return new TList<TbHargaTiketKapal>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The routine takes one parameter per column and is fed values parsed out of the text
			// clause, not the clause itself.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"dbo.TBHargaTiketKapal_Find", _useStoredProcedure);

			bool searchUsingOR = false;
			// The test is case-sensitive and needs spaces on both sides, so only an uppercase " OR
			// " counts, and one OR anywhere switches the whole search to OR. For example "Asal =
			// 'A' OR Kelas = 'B'" gives true.
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			// The flag is bound before the filters so the routine knows how to combine whichever
			// of them end up non-null.
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);

			
			// All fifteen column parameters start as DBNull, and only the columns named in the
			// clause are given values in the loop below.
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Asal", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaDewasa", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaAnak", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaBayi", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kelas", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Asuransi", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Komisi", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@KomisiAgen", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Transport", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jual", DbType.Currency, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@KodeKapal", DbType.AnsiString, System.DBNull.Value);
			
				// replace the @ seperator
				whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
	
				// Uppercase " AND " and " OR " have already become '|', so lowercasing and
				// splitting give one "column = value" item per condition. Values are lowercased
				// too: "Asal = 'Jakarta' AND Kelas = 'VIP'" yields "asal = 'jakarta'" and "kelas =
				// 'vip'".
				string[] items = whereClause.ToLower().Split('|');
				// Stripped after the column name, so both "kode = 'x'" and "kode='x'" reduce to
				// the same value.
				char[] paramSeperator = new char[]{'='};
				// Removes surrounding single quotes so quoted literals are bound without them.
				char[] trimChars = new char[] { '\'' };
	   
				// Every item must start with a known column name, or the loop throws before
				// anything is executed.
				foreach (string s in items)
				{
				
					// Each test needs a space or '=' right after the name, which keeps a short
					// name from matching a longer one with the same start, such as kode against
					// kodekapal or komisi against komisiagen.
					if (s.Trim().StartsWith("kode ") || s.Trim().StartsWith("kode="))
					{
						// The count removed is the length of the column name. For "kode = 'k01'",
						// Remove gives " = 'k01'", the trims and TrimStart give "'k01'", and the
						// quote trim leaves k01.
						database.SetParameterValue(commandWrapper, "@Kode", s.Trim().Remove(0, 4).Trim().TrimStart(paramSeperator).Trim().Trim(trimChars));
					}
					else if (s.Trim().StartsWith("asal ") || s.Trim().StartsWith("asal="))
					{
						// Same steps as Kode, with 4 being the length of "asal".
						database.SetParameterValue(commandWrapper, "@Asal", s.Trim().Remove(0, 4).Trim().TrimStart(paramSeperator).Trim().Trim(trimChars));
					}
					else if (s.Trim().StartsWith("tujuan ") || s.Trim().StartsWith("tujuan="))
					{
						// 6 is the length of "tujuan"; every branch removes exactly its own name
						// length, so a changed name needs a changed count.
						database.SetParameterValue(commandWrapper, "@Tujuan", s.Trim().Remove(0, 6).Trim().TrimStart(paramSeperator).Trim().Trim(trimChars));
					}
					else if (s.Trim().StartsWith("nama ") || s.Trim().StartsWith("nama="))
					{
						database.SetParameterValue(commandWrapper, "@Nama", s.Trim().Remove(0, 4).Trim().TrimStart(paramSeperator).Trim().Trim(trimChars));
					}
					else if (s.Trim().StartsWith("hargadewasa ") || s.Trim().StartsWith("hargadewasa="))
					{
						// The value stays a string here, and it is converted to the parameter's
						// Decimal type only when the command runs, so non-numeric text fails at
						// execution.
						database.SetParameterValue(commandWrapper, "@HargaDewasa", s.Trim().Remove(0, 11).Trim().TrimStart(paramSeperator).Trim().Trim(trimChars));
					}
					else if (s.Trim().StartsWith("hargaanak ") || s.Trim().StartsWith("hargaanak="))
					{
						database.SetParameterValue(commandWrapper, "@HargaAnak", s.Trim().Remove(0, 9).Trim().TrimStart(paramSeperator).Trim().Trim(trimChars));
					}
					else if (s.Trim().StartsWith("hargabayi ") || s.Trim().StartsWith("hargabayi="))
					{
						database.SetParameterValue(commandWrapper, "@HargaBayi", s.Trim().Remove(0, 9).Trim().TrimStart(paramSeperator).Trim().Trim(trimChars));
					}
					else if (s.Trim().StartsWith("kelas ") || s.Trim().StartsWith("kelas="))
					{
						// 5 is the length of "kelas".
						database.SetParameterValue(commandWrapper, "@Kelas", s.Trim().Remove(0, 5).Trim().TrimStart(paramSeperator).Trim().Trim(trimChars));
					}
					else if (s.Trim().StartsWith("asuransi ") || s.Trim().StartsWith("asuransi="))
					{
						database.SetParameterValue(commandWrapper, "@Asuransi", s.Trim().Remove(0, 8).Trim().TrimStart(paramSeperator).Trim().Trim(trimChars));
					}
					else if (s.Trim().StartsWith("komisi ") || s.Trim().StartsWith("komisi="))
					{
						// This check comes before the komisiagen check, but the trailing space or
						// '=' prevents "komisiagen = 1" from landing here.
						database.SetParameterValue(commandWrapper, "@Komisi", s.Trim().Remove(0, 6).Trim().TrimStart(paramSeperator).Trim().Trim(trimChars));
					}
					else if (s.Trim().StartsWith("komisiagen ") || s.Trim().StartsWith("komisiagen="))
					{
						// 10 is the length of "komisiagen".
						database.SetParameterValue(commandWrapper, "@KomisiAgen", s.Trim().Remove(0, 10).Trim().TrimStart(paramSeperator).Trim().Trim(trimChars));
					}
					else if (s.Trim().StartsWith("transport ") || s.Trim().StartsWith("transport="))
					{
						database.SetParameterValue(commandWrapper, "@Transport", s.Trim().Remove(0, 9).Trim().TrimStart(paramSeperator).Trim().Trim(trimChars));
					}
					else if (s.Trim().StartsWith("jual ") || s.Trim().StartsWith("jual="))
					{
						// Jual is declared as Currency, not Decimal, in this method and in Insert
						// and Update.
						database.SetParameterValue(commandWrapper, "@Jual", s.Trim().Remove(0, 4).Trim().TrimStart(paramSeperator).Trim().Trim(trimChars));
					}
					else if (s.Trim().StartsWith("perusahaan ") || s.Trim().StartsWith("perusahaan="))
					{
						database.SetParameterValue(commandWrapper, "@Perusahaan", s.Trim().Remove(0, 10).Trim().TrimStart(paramSeperator).Trim().Trim(trimChars));
					}
					else if (s.Trim().StartsWith("kodekapal ") || s.Trim().StartsWith("kodekapal="))
					{
						// 9 is the length of "kodekapal", and this branch is reached because the
						// earlier kode test needs a space or '=' after the name.
						database.SetParameterValue(commandWrapper, "@KodeKapal", s.Trim().Remove(0, 9).Trim().TrimStart(paramSeperator).Trim().Trim(trimChars));
					}
					else
					{
						// Any condition on an unknown column, or any text the split leaves over,
						// aborts the whole Find with the offending fragment in the message.
						throw new System.ArgumentException("Unable to use this part of the where clause in this version of Find: " + s);
					}
				}
				IDataReader reader = null;
				// Created before the command runs so the same collection can be handed to both
				// events and then filled.
				TList<TbHargaTiketKapal> tmpTbHargaTiketKapalCollection = new TList<TbHargaTiketKapal>();
				
				try
				{
					// Handlers receive the still-empty collection together with the fully bound
					// command.
					OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpTbHargaTiketKapalCollection));
					if (transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}

					// Which rows from the reader are kept is left to Fill, with start and
					// pageLength passed straight through.
					TbHargaTiketKapalProviderBaseCore.Fill(reader, tmpTbHargaTiketKapalCollection, start, pageLength);
					
					// get out number of rows if resultset contains them
					if ( reader.NextResult() )
					{
						// The total, when present, is the first column of the first row of the
						// second result set, read as Int32.
						if ( reader.Read() )
						{
							count = reader.GetInt32(0);
						}
					}

					OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpTbHargaTiketKapalCollection));
						
					
				} // try
				finally
				{
					// Runs even when execution, Fill or a handler throws, so the reader is always
					// closed before the exception leaves.
					if (reader != null) reader.Close();
					commandWrapper = null;
				} // finally
				
				return tmpTbHargaTiketKapalCollection;
		}
		
		/// <summary>
		/// Gets all rows from the datasource based on the specified WHERE clause.
		/// </summary>
		/// <param name="parameters"></param>
		/// <param name="orderBy">Property name. E.g "FirstName ASC, LastName DESC".</param>
		/// <returns>Returns a typed collection of TbHargaTiketKapal objects.</returns>
		public override DBtiketTool.Entities.TList<TbHargaTiketKapal> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlFilterParams;
			// A null argument becomes an empty filter set, so the command is built and run with no
			// filters.
			if (parameters == null) sqlFilterParams = new SqlFilterParameterCollection();
			else sqlFilterParams = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// This overload gets the column enum type, filters, order, start and pageLength, and
			// takes no stored-procedure flag, so paging and filtering go into command
			// construction.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"dbo.TBHargaTiketKapal_Find_Dynamic", typeof(TbHargaTiketKapalColumn), sqlFilterParams, orderBy, start, pageLength);
			
			// Each filter is bound under its own name and DbType with the value from GetValue, in
			// collection order.
			for (int i = 0; i < sqlFilterParams.Count; i++)
			{
				SqlFilterParameter filter = sqlFilterParams[i];
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			TList<TbHargaTiketKapal> tmpTbHargaTiketKapalCollection = new TList<TbHargaTiketKapal>();
			
			IDataReader reader = null;
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpTbHargaTiketKapalCollection));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Start 0 and int.MaxValue keep every row the command returns, because paging was
				// already handed to the command builder.
				TbHargaTiketKapalProviderBaseCore.Fill(reader, tmpTbHargaTiketKapalCollection, 0, int.MaxValue);
				
				// Defaults to the rows actually read. If 10 rows come back and a second result set
				// holds 57, count ends as 57; without that set it stays 10.
				count = tmpTbHargaTiketKapalCollection.Count;
				
				// get out number of rows if resultset contains them
				if ( reader.NextResult() )
				{
					if ( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}


				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpTbHargaTiketKapalCollection));
					
				
			} // try
			finally
			{
				if (reader != null) reader.Close();
				// Clearing the local reference happens after the reader is closed and has no
				// effect on the returned collection.
				commandWrapper = null; // detach the command object
			} // finally
			
			return tmpTbHargaTiketKapalCollection;
		} 
		
		#endregion Find Methods
		
		#region Get Methods
		
		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of TbHargaTiketKapal objects.</returns>			
		public override DBtiketTool.Entities.TList<TbHargaTiketKapal> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The list routine receives no parameters, so any paging happens only in Fill through
			// start and pageLength.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"dbo.TBHargaTiketKapal_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbHargaTiketKapal> tmpTbHargaTiketKapalCollection = new TList<TbHargaTiketKapal>();
			
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpTbHargaTiketKapalCollection));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// start and pageLength are passed to Fill, not to the command.
				TbHargaTiketKapalProviderBaseCore.Fill(reader, tmpTbHargaTiketKapalCollection, start, pageLength);
				
				// Set only after Fill returns; -1 means the command returned no count result set.
				count = -1;
				// get out number of rows if resultset contains them
				if ( reader.NextResult() )
				{
					if ( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpTbHargaTiketKapalCollection));
					
				
			} // try
			finally
			{
				// Reader is closed whether or not Fill or a handler threw.
				if (reader != null) reader.Close();				
				commandWrapper = null;
			} // finally
			return tmpTbHargaTiketKapalCollection;
		}
		
		/// <summary>
		/// 	Gets page of rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of TbHargaTiketKapal objects.</returns>
		public override DBtiketTool.Entities.TList<TbHargaTiketKapal> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Same routine for both modes; the text-mode adjustment below only applies when a
			// dynamic SQL command comes back.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaTiketKapal_GetPaged", _useStoredProcedure);

			// Only text commands are changed: every SqlUtil.PAGE_INDEX in the text gets the same
			// suffix of the first 8 hex digits of a new GUID, such as "3f2a9c1d", so each call's
			// text carries a distinct name. Stored procedure commands are left as they are.
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			// Where and order clauses are sent as Unicode strings to the command unparsed, unlike
			// the text Find, which splits the clause itself.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// The caller's start is bound as @PageIndex and pageLength as @PageSize, so their
			// meaning is set by the paged routine.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbHargaTiketKapal> tmpTbHargaTiketKapalCollection = new TList<TbHargaTiketKapal>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmpTbHargaTiketKapalCollection));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// All returned rows are kept, since the page was selected by the command.
				TbHargaTiketKapalProviderBaseCore.Fill(reader, tmpTbHargaTiketKapalCollection, 0, int.MaxValue);
				
				// Falls back to the page size actually read when no total is returned.
				count = tmpTbHargaTiketKapalCollection.Count;
				
				// get out number of rows if resultset contains them
				if ( reader.NextResult() )
				{
					if ( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmpTbHargaTiketKapalCollection));
				
			} // try
			catch(Exception)
			{
				// Rethrows the same exception with its stack intact; the finally block still
				// closes the reader first.
				throw;
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			} // finally
			
			return tmpTbHargaTiketKapalCollection;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_TBHargaTiketKapal_TbKapal key.
		/// </summary>
		/// <param name="_kodeKapal"></param>
		/// <returns>Returns a typed collection of TbHargaTiketKapal objects.</returns>
		public override DBtiketTool.Entities.TList<TbHargaTiketKapal> GetByKodeKapal(TransactionManager transactionManager,  string _kodeKapal, int start, int pageLength, out int count)
		{
				SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"dbo.TBHargaTiketKapal_GetByKodeKapal", _useStoredProcedure);

			
			// Foreign key value bound as AnsiString; a null value is passed on as given.
			database.AddInParameter(commandWrapper, "@KodeKapal", DbType.AnsiString, _kodeKapal);
			
			IDataReader reader = null;
			TList<TbHargaTiketKapal> tmpTbHargaTiketKapalCollection = new TList<TbHargaTiketKapal>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByKodeKapal", tmpTbHargaTiketKapalCollection));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Paging is applied by Fill, as in GetAll.
				TbHargaTiketKapalProviderBaseCore.Fill(reader, tmpTbHargaTiketKapalCollection, start, pageLength);
				
				// -1 unless the routine returns a count result set.
				count = -1;
				// get out number of rows if resultset contains them
				if ( reader.NextResult() )
				{
					if ( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByKodeKapal", tmpTbHargaTiketKapalCollection));
			} // try
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			} // finally
			return tmpTbHargaTiketKapalCollection;
		}
	
		/// <summary>
		/// 	Gets rows from the datasource based on the UQ_TBHargaTiketKapal index.
		/// </summary>
		/// <param name="_kode"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override TbHargaTiketKapal GetByKode(TransactionManager transactionManager, string _kode, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Looks up rows by the Kode value; the result is then checked for uniqueness below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"dbo.TBHargaTiketKapal_GetByKode", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, _kode);
			
			IDataReader reader = null;
			TList<TbHargaTiketKapal> tmpTbHargaTiketKapalCollection = new TList<TbHargaTiketKapal>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByKode", tmpTbHargaTiketKapalCollection));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// start and pageLength still go to Fill, so they affect which matching rows reach
				// the uniqueness check.
				TbHargaTiketKapalProviderBaseCore.Fill(reader, tmpTbHargaTiketKapalCollection, start, pageLength);
				
				// The out count comes only from the optional second result set and is not the
				// number of matches checked below.
				count = -1;
				// get out number of rows if resultset contains them
				if ( reader.NextResult() )
				{
					if ( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByKode", tmpTbHargaTiketKapalCollection));
			} // try
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			} // finally
		
			// One row returns that entity, none returns null, and two or more throw DataException
			// after the reader is already closed.
			if (tmpTbHargaTiketKapalCollection.Count == 1)
			{
				return tmpTbHargaTiketKapalCollection[0];
			}
			else if (tmpTbHargaTiketKapalCollection.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
			
		}
		
		#endregion Get Methods

		#region BulkInsert Generate By PKGEN
		/// <summary>
		/// Inserts the added TbHargaTiketKapal objects into the DataSource using the bulk insert method.
		/// </summary>
		/// <remarks>
		/// When bulk-inserting many records it is often advantageous to disable other computations
		/// on the SQL Server (such as index maintenance) until all records have been inserted, 
		/// as most of these computations are unnecessary and take a lot of processing power.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbHargaTiketKapal> entities) 
		{
			// Created on one of two paths depending on whether an open transaction is available.
			SqlBulkCopy bulkCopy = null;
			
						
			// Open a connection
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce table constraints during the copy.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				// This path uses the connection string, so rows are committed by the copy itself,
				// outside any transaction manager.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout in seconds, so a copy may run up to six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			
			// construct the table name
			bulkCopy.DestinationTableName = "TBHargaTiketKapal";
			
			// construct the data table
			DataTable dataTable = new DataTable();
			
			// The in-memory table mirrors the destination columns, and Kode is the only one
			// declared non-nullable, so a row without Kode is rejected when it is added.
			DataColumn KodeColumn = dataTable.Columns.Add("Kode", typeof(string));
			KodeColumn.AllowDBNull = false;
						
			DataColumn AsalColumn = dataTable.Columns.Add("Asal", typeof(string));
			AsalColumn.AllowDBNull = true;
						
			DataColumn TujuanColumn = dataTable.Columns.Add("Tujuan", typeof(string));
			TujuanColumn.AllowDBNull = true;
						
			DataColumn NamaColumn = dataTable.Columns.Add("Nama", typeof(string));
			NamaColumn.AllowDBNull = true;
						
			DataColumn HargaDewasaColumn = dataTable.Columns.Add("HargaDewasa", typeof(decimal));
			HargaDewasaColumn.AllowDBNull = true;
						
			DataColumn HargaAnakColumn = dataTable.Columns.Add("HargaAnak", typeof(decimal));
			HargaAnakColumn.AllowDBNull = true;
						
			DataColumn HargaBayiColumn = dataTable.Columns.Add("HargaBayi", typeof(decimal));
			HargaBayiColumn.AllowDBNull = true;
						
			DataColumn KelasColumn = dataTable.Columns.Add("Kelas", typeof(string));
			KelasColumn.AllowDBNull = true;
						
			DataColumn AsuransiColumn = dataTable.Columns.Add("Asuransi", typeof(decimal));
			AsuransiColumn.AllowDBNull = true;
						
			DataColumn KomisiColumn = dataTable.Columns.Add("Komisi", typeof(decimal));
			KomisiColumn.AllowDBNull = true;
						
			DataColumn KomisiAgenColumn = dataTable.Columns.Add("KomisiAgen", typeof(decimal));
			KomisiAgenColumn.AllowDBNull = true;
						
			DataColumn TransportColumn = dataTable.Columns.Add("Transport", typeof(decimal));
			TransportColumn.AllowDBNull = true;
						
			// Declared decimal here, while Insert, Update and the text Find bind Jual as Currency.
			DataColumn JualColumn = dataTable.Columns.Add("Jual", typeof(decimal));
			JualColumn.AllowDBNull = true;
						
			DataColumn PerusahaanColumn = dataTable.Columns.Add("Perusahaan", typeof(string));
			PerusahaanColumn.AllowDBNull = true;
						
			DataColumn KodeKapalColumn = dataTable.Columns.Add("KodeKapal", typeof(string));
			KodeKapalColumn.AllowDBNull = true;
			
			// specify the name of the corresponding table column regardless of source
			bulkCopy.ColumnMappings.Add("Kode", "Kode");
			// Mappings go from source to destination by name, with identical names on both sides,
			// so renaming a DataTable column needs a matching mapping change.
			bulkCopy.ColumnMappings.Add("Asal", "Asal");
			bulkCopy.ColumnMappings.Add("Tujuan", "Tujuan");
			bulkCopy.ColumnMappings.Add("Nama", "Nama");
			bulkCopy.ColumnMappings.Add("HargaDewasa", "HargaDewasa");
			bulkCopy.ColumnMappings.Add("HargaAnak", "HargaAnak");
			bulkCopy.ColumnMappings.Add("HargaBayi", "HargaBayi");
			bulkCopy.ColumnMappings.Add("Kelas", "Kelas");
			bulkCopy.ColumnMappings.Add("Asuransi", "Asuransi");
			bulkCopy.ColumnMappings.Add("Komisi", "Komisi");
			bulkCopy.ColumnMappings.Add("KomisiAgen", "KomisiAgen");
			bulkCopy.ColumnMappings.Add("Transport", "Transport");
			bulkCopy.ColumnMappings.Add("Jual", "Jual");
			bulkCopy.ColumnMappings.Add("Perusahaan", "Perusahaan");
			bulkCopy.ColumnMappings.Add("KodeKapal", "KodeKapal");
			
			// finally write all our data to the database
			foreach (TbHargaTiketKapal entity in entities)
			{
				// Only entities in the Added state are copied; modified, deleted and unchanged
				// ones are skipped silently.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				DataRow row = dataTable.NewRow();
					
				// String properties are assigned directly; the nullable numeric columns below are
				// turned into DBNull explicitly instead.
				row["Kode"] = entity.Kode;
				row["Asal"] = entity.Asal;
				row["Tujuan"] = entity.Tujuan;
				row["Nama"] = entity.Nama;
					
				// A null HargaDewasa becomes DBNull so the nullable column receives SQL NULL.
				if (entity.HargaDewasa == null)
					row["HargaDewasa"] = System.DBNull.Value;
				else
					row["HargaDewasa"] = entity.HargaDewasa;
					
				if (entity.HargaAnak == null)
					row["HargaAnak"] = System.DBNull.Value;
				else
					row["HargaAnak"] = entity.HargaAnak;
					
				if (entity.HargaBayi == null)
					row["HargaBayi"] = System.DBNull.Value;
				else
					row["HargaBayi"] = entity.HargaBayi;
					
				row["Kelas"] = entity.Kelas;
					
				if (entity.Asuransi == null)
					row["Asuransi"] = System.DBNull.Value;
				else
					row["Asuransi"] = entity.Asuransi;
					
				if (entity.Komisi == null)
					row["Komisi"] = System.DBNull.Value;
				else
					row["Komisi"] = entity.Komisi;
					
				if (entity.KomisiAgen == null)
					row["KomisiAgen"] = System.DBNull.Value;
				else
					row["KomisiAgen"] = entity.KomisiAgen;
					
				if (entity.Transport == null)
					row["Transport"] = System.DBNull.Value;
				else
					row["Transport"] = entity.Transport;
					
				if (entity.Jual == null)
					row["Jual"] = System.DBNull.Value;
				else
					row["Jual"] = entity.Jual;
					
				row["Perusahaan"] = entity.Perusahaan;
					
				row["KodeKapal"] = entity.KodeKapal;
				
				// Rows are collected in memory first, and all of them are sent in one
				// WriteToServer call.
				dataTable.Rows.Add(row);
			}
			
			try
			{
				// All rows go in one write; if it throws, the finally block closes the copy and
				// the exception skips the state reset below.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Closing releases the copy and, on the connection-string path, its own
				// connection.
				bulkCopy.Close();
			}
			
			// Reached only after a successful write, so failed copies leave entities in Added
			// state for a retry.
			foreach (TbHargaTiketKapal entity in entities)
			{
				// Turn on EntityState Tracking
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				// Marks each copied entity as unchanged; unlike Insert, OriginalKode is not set
				// here and no events are raised.
				entity.AcceptChanges();
			}
		}
		#endregion	
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a TbHargaTiketKapal object into the datasource.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TbHargaTiketKapal entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"dbo.TBHargaTiketKapal_Insert", _useStoredProcedure);
			
			// Strings are bound as they are, while each nullable numeric property below becomes
			// DBNull when null.
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			database.AddInParameter(commandWrapper, "@Asal", DbType.AnsiString, entity.Asal);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@HargaDewasa", DbType.Decimal, (entity.HargaDewasa == null) ? System.DBNull.Value : (object)entity.HargaDewasa);
			database.AddInParameter(commandWrapper, "@HargaAnak", DbType.Decimal, (entity.HargaAnak == null) ? System.DBNull.Value : (object)entity.HargaAnak);
			database.AddInParameter(commandWrapper, "@HargaBayi", DbType.Decimal, (entity.HargaBayi == null) ? System.DBNull.Value : (object)entity.HargaBayi);
			database.AddInParameter(commandWrapper, "@Kelas", DbType.AnsiString, entity.Kelas);
			database.AddInParameter(commandWrapper, "@Asuransi", DbType.Decimal, (entity.Asuransi == null) ? System.DBNull.Value : (object)entity.Asuransi);
			database.AddInParameter(commandWrapper, "@Komisi", DbType.Decimal, (entity.Komisi == null) ? System.DBNull.Value : (object)entity.Komisi);
			database.AddInParameter(commandWrapper, "@KomisiAgen", DbType.Decimal, (entity.KomisiAgen == null) ? System.DBNull.Value : (object)entity.KomisiAgen);
			database.AddInParameter(commandWrapper, "@Transport", DbType.Decimal, (entity.Transport == null) ? System.DBNull.Value : (object)entity.Transport);
			// Bound as Currency, the same as in Update.
			database.AddInParameter(commandWrapper, "@Jual", DbType.Currency, (entity.Jual == null) ? System.DBNull.Value : (object)entity.Jual);
			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, entity.Perusahaan);
			database.AddInParameter(commandWrapper, "@KodeKapal", DbType.AnsiString, entity.KodeKapal);
			
			int results = 0;
			// Raised with the entity so handlers can see the values being inserted.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Same split as the other writes: the transaction when supplied, otherwise a
			// standalone execution.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
				// Runs whatever results holds, recording the just-written key as the one Update
				// will send as @OriginalKode.
				entity.OriginalKode = entity.Kode;
			// Turn on EntityState Tracking
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any nonzero affected-row count returns true; 0 returns false, but the entity has
			// already been accepted.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
		
		/// <summary>
		/// Updates the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, TbHargaTiketKapal entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"dbo.TBHargaTiketKapal_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			// Both the current key and the key from the last save are sent. If Kode went from K01
			// to K02, @Kode is K02, @OriginalKode is K01, and afterwards OriginalKode becomes K02.
			database.AddInParameter(commandWrapper, "@OriginalKode", DbType.AnsiString, entity.OriginalKode);
			database.AddInParameter(commandWrapper, "@Asal", DbType.AnsiString, entity.Asal);
			database.AddInParameter(commandWrapper, "@Tujuan", DbType.AnsiString, entity.Tujuan);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@HargaDewasa", DbType.Decimal, (entity.HargaDewasa == null) ? System.DBNull.Value : (object)entity.HargaDewasa);
			database.AddInParameter(commandWrapper, "@HargaAnak", DbType.Decimal, (entity.HargaAnak == null) ? System.DBNull.Value : (object)entity.HargaAnak);
			database.AddInParameter(commandWrapper, "@HargaBayi", DbType.Decimal, (entity.HargaBayi == null) ? System.DBNull.Value : (object)entity.HargaBayi);
			database.AddInParameter(commandWrapper, "@Kelas", DbType.AnsiString, entity.Kelas);
			database.AddInParameter(commandWrapper, "@Asuransi", DbType.Decimal, (entity.Asuransi == null) ? System.DBNull.Value : (object)entity.Asuransi);
			database.AddInParameter(commandWrapper, "@Komisi", DbType.Decimal, (entity.Komisi == null) ? System.DBNull.Value : (object)entity.Komisi);
			database.AddInParameter(commandWrapper, "@KomisiAgen", DbType.Decimal, (entity.KomisiAgen == null) ? System.DBNull.Value : (object)entity.KomisiAgen);
			database.AddInParameter(commandWrapper, "@Transport", DbType.Decimal, (entity.Transport == null) ? System.DBNull.Value : (object)entity.Transport);
			// Currency, matching Insert and the text Find.
			database.AddInParameter(commandWrapper, "@Jual", DbType.Currency, (entity.Jual == null) ? System.DBNull.Value : (object)entity.Jual);
			database.AddInParameter(commandWrapper, "@Perusahaan", DbType.AnsiString, entity.Perusahaan);
			database.AddInParameter(commandWrapper, "@KodeKapal", DbType.AnsiString, entity.KodeKapal);
			
			int results = 0;
			// Handlers see the command with both the new and original keys bound.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}


			// Uses the entity's own tracking key, taken before OriginalKode is reset, and runs
			// whether or not a row was updated.
			if (DataRepository.Provider.EnableEntityTracking == true)
			{
				EntityManager.StopTracking(entity.EntityTrackingKey);
			} // if
			// From here on the current key counts as the stored one for the next Update.
			entity.OriginalKode = entity.Kode;
		
			// Turn on Entity Tracking
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// True for any nonzero affected-row count; the entity is accepted even when the count
			// is 0.
			return Convert.ToBoolean(results);
		}
		
		#endregion	
	} // end class
} // end namespace
