/*
 * Reads and writes UserManager entities as rows of tblUserManager, a table with an "Admin Type"
 * key column and fifty-one string columns named "1" to "51". Every method except BulkInsert builds
 * a new SqlDatabase from the stored connection string and gets a command from
 * StoredProcedureProvider.GetCommandWrapper. It then binds parameters, raises OnDataRequesting,
 * and runs the command through Utility, inside the caller's TransactionManager when one is given
 * or on its own otherwise, before raising OnDataRequested. Read methods pass the first result set
 * to Fill, take an optional total count from a second result set, and close the reader in a
 * finally block. Write methods update entity state with AcceptChanges and, when
 * DataRepository.Provider.EnableEntityTracking is set, drop the affected key from EntityManager.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using DBtiketTool.Entities;

using DBtiketTool.Data.Bases;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="UserManagerProviderBase"/> implementation.
	/// It exposes methods in typed classes (TList, TEntity).
	/// </summary>
	public abstract class SqlUserManagerProviderBase : UserManagerProviderBase
	{
		#region Private Variables
		/// <summary>
		/// Stays null until the three-argument constructor or the ConnectionString setter assigns
		/// it. It is read anew on every call, when each method builds its SqlDatabase or BulkInsert
		/// builds its SqlBulkCopy, so it must be set before the first data call.
		/// </summary>
		private string _connectionString = null;
		/// <summary>
		/// Passed to StoredProcedureProvider.GetCommandWrapper by Delete, the where-clause Find,
		/// GetAll, GetPaged, GetByAdminType, Insert and Update. The filter-collection Find and
		/// BulkInsert never read it.
		/// </summary>
		private bool _useStoredProcedure = false;
		/// <summary>
		/// Only stored here and returned through ProviderInvariantName. No method in this class
		/// reads it when building commands or connections.
		/// </summary>
		private string _providerInvariantName = null;
		#endregion
	
		#region Contructors
		/// <summary>
		///  Initializes a new instance of the SqlUserManagerProviderBase class.
		/// </summary>
		public SqlUserManagerProviderBase()
		{
		}
		#endregion

		/// <summary>
		/// Initializes a new instance of the SqlUserManagerProviderBase class.
		/// </summary>
		/// <param name="connectionString">Connection Sting</param>
		/// <param name="useStoredProcedure">Use Stored Procedures</param>
		public SqlUserManagerProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			// The constructor only stores the three values and does no checking. A null connection
			// string is accepted here and shows up only when a data method builds its SqlDatabase
			// from it.
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}

		#region Properties
		/// <summary>
		/// Specifies the database User-defined connection string to connect to the Data Source.
		/// </summary>
		public string ConnectionString
		{
			// The getter and setter work directly on the field each method reads at call time, so
			// an assignment here changes the connection used by the next call, not by any call
			// already running.
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		
		/// <summary>
		/// Boolean value indicating if we must use stored procedures for all queries.
		/// </summary>
		public bool UseStoredProcedure
		{
			// Changing this between calls changes how the next command is built, because the value
			// is passed to GetCommandWrapper on every call rather than fixed at construction.
			get {return _useStoredProcedure;}
			set {_useStoredProcedure = value;}
		}
		
		/// <summary>
		/// Specifies the name of the database provider (SqlClient, OleDb,...).
		/// </summary>
		public string ProviderInvariantName
		{
			// Exposes a value that nothing else in this class uses. Changing it has no effect on
			// the commands or the bulk copy built here.
			get {return _providerInvariantName;}
			set {_providerInvariantName = value;}
		}
		#endregion
	
	
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Use the <see cref="TransactionManager"/> class to execute multiple queries that will not be committed until the <see cref="TransactionManager.Commit"/> is called.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_adminType">. Primary Key.</param>
		public override bool Delete(TransactionManager transactionManager, System.String _adminType)
		{		
			// A fresh SqlDatabase is created for this single call, so no connection object is
			// shared between calls or kept on the instance.
			Database database = new SqlDatabase(_connectionString);
			// The command is named for dbo.tblUserManager_Delete, and _useStoredProcedure is
			// handed along with that name to decide the form of the command.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tblUserManager_Delete", _useStoredProcedure);
			
			// The key is bound as DbType.AnsiString, a non-Unicode string, the same type that
			// GetByAdminType, Insert and Update use for @AdminType.
			database.AddInParameter(commandWrapper, "@AdminType", DbType.AnsiString, _adminType);
			
			// Listeners receive the fully bound command before it runs. The same "Delete" name is
			// used again for the matching OnDataRequested call after execution.
			OnDataRequesting(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper ,"Delete"));					
			
			int results = 0; 

			// A non-null transactionManager sends the statement through the transaction overload
			// of Utility.ExecuteNonQuery. Null uses the standalone database created above.
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}	

			//Stop Tracking Now that it has been updated and persisted.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The tracking key is built from the UserManager type plus _adminType and then
				// removed from EntityManager. This runs whatever results holds, so tracking stops
				// even when no row was deleted.
				string keyValue = DBtiketTool.Entities.EntityLocator.ConstructKeyFromPkItems(typeof(UserManager), _adminType);
				DBtiketTool.Entities.EntityManager.StopTracking(keyValue);
			}			
			// OnDataRequested fires before results is examined, so listeners hear about zero-row
			// deletes as well as successful ones.
			OnDataRequested(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper , "Delete"));
			// Zero affected rows returns false at once, for example when _adminType matches no
			// row.
			if(results==0)
			{
				return false;
			}
			commandWrapper = null;
			// Any nonzero count becomes true through Convert.ToBoolean, for example 1 gives true.
			// Setting commandWrapper to null only drops the local reference.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Find Methods

		/// <summary>
		///	Gets a TList of UserManager objects from the datasource by dynamic sql.
		/// </summary>
		/// <remarks>
		/// It is important to note that <see cref="TList{UserManager}"/> will be returned. This object is highly optimized for databinding to GUI components.
		/// This method will provides you Custom Paging and Sorting features.
		/// that makes this method suitable for returning large amounts of data.
		/// Use the <see cref="TransactionManager"/> class to execute multiple queries that will not be committed until the <see cref="TransactionManager.Commit"/> is called.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="whereClause">A string specifying the conditions that must be satisfied by , e.g Where Title='Sir'.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList{UserManager}"/> containing the results.</returns>
		/// <remarks>
		/// The result set includes the totalRecords column with the count of all records matching the dynamic where clause.
		/// </remarks>
		public override TList<UserManager> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
				// The out value starts at -1. It stays there if the method returns early on a
				// semicolon or if the reader yields no second result set.
				count = -1;
				// Any semicolon anywhere in the clause ends the call at once with an empty list,
				// and no command is built or sent.
				if (whereClause.IndexOf(";") > -1)
					return new TList<UserManager>();
				
				Database database = new SqlDatabase(_connectionString);
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tblUserManager_Find", _useStoredProcedure);
				
				// SearchUsingOR is one flag for the whole clause. It becomes true when " OR " is
				// found at any index above 0, for example "Admin Type='a' OR 1='b'". A clause
				// mixing AND and OR still sends just this single value.
				bool SearchUsingOR = false;
				
				if (whereClause.IndexOf(" OR ") > 0)
					SearchUsingOR = true;
				
				// The flag is bound before the column parameters so the command carries it
				// whatever the loop below sets.
				database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, SearchUsingOR);
				
				// All 52 column parameters, @AdminType plus @SafeName1 to @SafeName51, are first
				// added as DBNull. The loop below overwrites only the ones named in the clause, so
				// any column not mentioned reaches the command as null.
				database.AddInParameter(commandWrapper, "@AdminType", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName1", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName2", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName3", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName4", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName5", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName6", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName7", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName8", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName9", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName10", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName11", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName12", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName13", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName14", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName15", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName16", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName17", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName18", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName19", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName20", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName21", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName22", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName23", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName24", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName25", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName26", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName27", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName28", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName29", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName30", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName31", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName32", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName33", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName34", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName35", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName36", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName37", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName38", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName39", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName40", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName41", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName42", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName43", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName44", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName45", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName46", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName47", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName48", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName49", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName50", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@SafeName51", DbType.AnsiString, System.DBNull.Value);
				
				// Only upper-case " AND " and " OR " with a space on each side become the '|'
				// separator, because this replacement runs before ToLower. A lower-case " and "
				// stays inside a single piece.
				whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
				
				// Lower-casing applies to the values as well as the names, so a condition such as
				// Admin Type='Boss' binds "boss".
				string []conditionPairs = whereClause.ToLower().Split('|');
				// SplitChar is used to strip a leading '=' from the remainder, and ChopChar to
				// strip single quotes from both ends of the value.
				char[] SplitChar = "=".ToCharArray();
				char[] ChopChar = "'".ToCharArray();
				foreach (string conditionPair in conditionPairs) 
				{
					// The column name must be followed by a space or an '=', so both "admin type =
					// 'x'" and "admin type='x'" match this test.
					if (conditionPair.Trim().StartsWith("admin type ") || conditionPair.Trim().StartsWith("admin type="))
					{
						// Remove(0,10) drops the ten characters of "admin type". Tracing "admin
						// type = 'boss'": the removal leaves " = 'boss'", Trim gives "= 'boss'",
						// TrimStart('=') gives " 'boss'", Trim gives "'boss'", and Trim('\'')
						// gives "boss".
						database.SetParameterValue(commandWrapper, "@AdminType", (conditionPair.Trim().Remove(0,10).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					// A single digit must be followed by a space or an '=', so "1='x'" matches
					// here but "10='x'" does not, since its second character is '0'. That piece
					// falls through to the "10" test further down instead.
					if (conditionPair.Trim().StartsWith("1 ") || conditionPair.Trim().StartsWith("1="))
					{
						// Remove(0,1) drops the one-digit name. For example "1 = 'abc'" becomes
						// "abc" after the same trim sequence used for Admin Type.
						database.SetParameterValue(commandWrapper, "@SafeName1", (conditionPair.Trim().Remove(0,1).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("2 ") || conditionPair.Trim().StartsWith("2="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName2", (conditionPair.Trim().Remove(0,1).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("3 ") || conditionPair.Trim().StartsWith("3="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName3", (conditionPair.Trim().Remove(0,1).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("4 ") || conditionPair.Trim().StartsWith("4="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName4", (conditionPair.Trim().Remove(0,1).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("5 ") || conditionPair.Trim().StartsWith("5="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName5", (conditionPair.Trim().Remove(0,1).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("6 ") || conditionPair.Trim().StartsWith("6="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName6", (conditionPair.Trim().Remove(0,1).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("7 ") || conditionPair.Trim().StartsWith("7="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName7", (conditionPair.Trim().Remove(0,1).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("8 ") || conditionPair.Trim().StartsWith("8="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName8", (conditionPair.Trim().Remove(0,1).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("9 ") || conditionPair.Trim().StartsWith("9="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName9", (conditionPair.Trim().Remove(0,1).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					// From 10 upward, the names have two digits and Remove(0,2) drops both. For
					// example "12 = 'abc'" passes through the "1" test (its second character is
					// '2'), matches the "12" test and binds "abc" to the matching parameter.
					if (conditionPair.Trim().StartsWith("10 ") || conditionPair.Trim().StartsWith("10="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName10", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("11 ") || conditionPair.Trim().StartsWith("11="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName11", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("12 ") || conditionPair.Trim().StartsWith("12="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName12", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("13 ") || conditionPair.Trim().StartsWith("13="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName13", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("14 ") || conditionPair.Trim().StartsWith("14="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName14", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("15 ") || conditionPair.Trim().StartsWith("15="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName15", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("16 ") || conditionPair.Trim().StartsWith("16="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName16", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("17 ") || conditionPair.Trim().StartsWith("17="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName17", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("18 ") || conditionPair.Trim().StartsWith("18="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName18", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("19 ") || conditionPair.Trim().StartsWith("19="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName19", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("20 ") || conditionPair.Trim().StartsWith("20="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName20", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("21 ") || conditionPair.Trim().StartsWith("21="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName21", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("22 ") || conditionPair.Trim().StartsWith("22="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName22", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("23 ") || conditionPair.Trim().StartsWith("23="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName23", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("24 ") || conditionPair.Trim().StartsWith("24="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName24", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("25 ") || conditionPair.Trim().StartsWith("25="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName25", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("26 ") || conditionPair.Trim().StartsWith("26="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName26", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("27 ") || conditionPair.Trim().StartsWith("27="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName27", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("28 ") || conditionPair.Trim().StartsWith("28="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName28", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("29 ") || conditionPair.Trim().StartsWith("29="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName29", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("30 ") || conditionPair.Trim().StartsWith("30="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName30", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("31 ") || conditionPair.Trim().StartsWith("31="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName31", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("32 ") || conditionPair.Trim().StartsWith("32="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName32", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("33 ") || conditionPair.Trim().StartsWith("33="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName33", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("34 ") || conditionPair.Trim().StartsWith("34="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName34", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("35 ") || conditionPair.Trim().StartsWith("35="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName35", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("36 ") || conditionPair.Trim().StartsWith("36="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName36", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("37 ") || conditionPair.Trim().StartsWith("37="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName37", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("38 ") || conditionPair.Trim().StartsWith("38="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName38", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("39 ") || conditionPair.Trim().StartsWith("39="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName39", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("40 ") || conditionPair.Trim().StartsWith("40="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName40", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("41 ") || conditionPair.Trim().StartsWith("41="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName41", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("42 ") || conditionPair.Trim().StartsWith("42="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName42", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("43 ") || conditionPair.Trim().StartsWith("43="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName43", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("44 ") || conditionPair.Trim().StartsWith("44="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName44", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("45 ") || conditionPair.Trim().StartsWith("45="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName45", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("46 ") || conditionPair.Trim().StartsWith("46="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName46", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("47 ") || conditionPair.Trim().StartsWith("47="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName47", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("48 ") || conditionPair.Trim().StartsWith("48="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName48", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("49 ") || conditionPair.Trim().StartsWith("49="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName49", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("50 ") || conditionPair.Trim().StartsWith("50="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName50", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}
					if (conditionPair.Trim().StartsWith("51 ") || conditionPair.Trim().StartsWith("51="))
					{
						database.SetParameterValue(commandWrapper, "@SafeName51", (conditionPair.Trim().Remove(0,2).Trim().TrimStart(SplitChar).Trim().Trim(ChopChar)));
						continue;
					}

					// A piece that matches none of the 52 prefixes aborts the whole call with
					// ArgumentException before any database work. The message includes the
					// lower-cased piece that failed.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + conditionPair);
				}
				
				IDataReader reader = null;
				// The list is created before the try so that the same instance can be passed to
				// both events and returned, even if empty.
				TList<UserManager> rows = new TList<UserManager>();
				
				try
				{
					// OnDataRequesting runs inside the try, so an exception thrown by a listener
					// still reaches the finally block. The reader is still null at that point, so
					// nothing needs closing.
					OnDataRequesting(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "Find", rows));					
					if(transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}	
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
						// start and pageLength are handed to Fill for the first result set. Unlike
						// GetPaged, no paging values are sent to the database by this overload.
						Fill(reader, rows, start, pageLength);
					
						// The total count is optional. If a second result set exists and has a
						// row, its first column is read as an Int32. Otherwise count keeps the -1
						// set at the top.
						if (reader.NextResult())
						{
							if (reader.Read())
							{
								count = reader.GetInt32(0);
							}
						}
							OnDataRequested(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "Find", rows));					
				}
				finally
				{
					// The reader is closed even when Fill, the count read or OnDataRequested
					// throws. The reader's null check covers a failure before ExecuteReader
					// returned.
					if (reader !=null) 
						reader.Close();
					commandWrapper = null;
				}
				
				return rows;
		}

		/// <summary>
		///	Gets a TList of UserManager objects from the datasource by dynamic sql.
		/// </summary>
		/// <remarks>
		/// It is important to note that <see cref="TList{UserManager}"/> will be returned. This object is highly optimized for databinding to GUI components.
		/// This method will provides you Custom Paging and Sorting features.
		/// that makes this method suitable for returning large amounts of data.
		/// Use the <see cref="TransactionManager"/> class to execute multiple queries that will not be committed until the <see cref="TransactionManager.Commit"/> is called.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> object containing the parameters.</param>
		/// <param name="orderBy">A string specifying the conditions that must be sorted by , e.g Title ASC, LasttName DESC.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList{UserManager}"/> containing the results.</returns>
		public override TList<UserManager> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// A null collection is replaced with an empty SqlFilterParameterCollection, so the
			// loop below simply binds nothing. Otherwise the concrete collection comes from
			// parameters.GetParameters().
			SqlFilterParameterCollection sqlParams = (parameters == null)
			? new SqlFilterParameterCollection()
														: parameters.GetParameters();
			
			Database database = new SqlDatabase(_connectionString);
			// This overload gives GetCommandWrapper the UserManagerColumn type, the filters,
			// orderBy, start and pageLength, and passes no _useStoredProcedure flag.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tblUserManager_Find_Dynamic", typeof(UserManagerColumn), sqlParams, orderBy, start , pageLength);

			// Each filter is bound under its own Name with its DbType and the value returned by
			// GetValue(), in collection order.
			for (int i=0; i<sqlParams.Count; i++)
			{
				SqlFilterParameter parameter = sqlParams[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<UserManager> rows = new TList<UserManager>();
			IDataReader reader = null;
			
			try
			{
				OnDataRequesting(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
					// Passing 0 and int.MaxValue makes Fill keep every row the reader returns.
					// start and pageLength were already handed to the command builder above
					// instead.
					Fill(reader, rows, 0, int.MaxValue);
					// count first takes the number of rows read, for example 25. It is replaced
					// only if a second result set supplies a value.
					count = rows.Count;

					// When present, the first column of the second result set's first row
					// overrides the row count, so callers can get a total larger than the page
					// returned.
					if (reader.NextResult())
					{
						if (reader.Read())
						{
							count = reader.GetInt32(0);
						}
					}
						OnDataRequested(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// Same cleanup as the other readers: the reader is closed in finally whether or
				// not an exception is thrown, and the command reference is dropped.
				if (reader !=null) 
					reader.Close();
				commandWrapper = null;
			}
				
			return rows;
		}		
		
		#endregion
		
		#region Get - Paging Methods
		/// <summary>
		///	Gets a TList of UserManager objects from the datasource by paging.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList{UserManager}"/> containing the results.</returns>
		/// <remarks>The paged dataset returned contains a totalRecords column containing the total number of accessible records.</remarks>
		/// <remarks>
		/// It is important to note that <see cref="TList{UserManager}"/> will be returned. This object is highly optimized for databinding to GUI components.
		/// Use the <see cref="TransactionManager"/> class to execute multiple queries that will not be committed until the <see cref="TransactionManager.Commit"/> is called.
		/// </remarks>
		public override TList<UserManager> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);

			// No parameters are bound, so whatever dbo.tblUserManager_Get_List returns is read in
			// full by the reader.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tblUserManager_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<UserManager> rows = new TList<UserManager>();
			
			try
			{
				OnDataRequesting(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "GetAll", rows));					
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
					// start and pageLength are applied only through Fill here. The command itself
					// receives no paging values.
					Fill(reader, rows, start, pageLength);
					// count is set after Fill, so if Fill throws, the exception propagates and the
					// caller never sees a count. Without a second result set the count stays at
					// -1.
					count = -1;
					
					// As in the other readers, the total comes from the first column of the second
					// result set's first row when that row exists.
					if (reader.NextResult())
					{
						if (reader.Read())
						{
							count = reader.GetInt32(0);
						}
					}				
					OnDataRequested(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader !=null) 
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///	Gets a TList of UserManager objects from the datasource using Custom paging.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <param name="whereClause">A string containing a SQL filter/where-clause (including the <c>WHERE</c> keyword, if used),
		/// or <c>null</c> to get all records in the table. If using parameters, the brackets ('[]') around the parameter names must be omitted.</param>
		/// <param name="orderBy">A string containing an SQL ORDER BY Clause (without the <c>ORDER BY</c> keywords),
		/// or <c>null</c> if not used.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList{UserManager}"/> containing the results.</returns>
		/// <remarks>The paged dataset returned contains a totalRecords column containing the total number of accessible records.</remarks>
		/// <remarks>
		/// It is important to note that <see cref="TList{UserManager}"/> will be returned. This object is highly optimized for databinding to GUI components.
		/// Use the <see cref="TransactionManager"/> class to execute multiple queries that will not be committed until the <see cref="TransactionManager.Commit"/> is called.
		/// </remarks>
		public override TList<UserManager> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{			
			Database database = new SqlDatabase(_connectionString);
			// Paging in this method is requested from the database through parameters, unlike
			// GetAll, which leaves it to Fill.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tblUserManager_GetPaged", _useStoredProcedure);
		
			// Only plain-text commands with non-null text are rewritten. A stored-procedure
			// command keeps its text unchanged.
			if ((commandWrapper.CommandType == System.Data.CommandType.Text) && (commandWrapper.CommandText != null))
			{
				// ToString("N") gives 32 hexadecimal digits with no hyphens, and Substring(0, 8)
				// keeps the first eight. Every occurrence of SqlUtil.PAGE_INDEX is then followed
				// by the same eight characters, for example the token plus "3f2a9c1b", so each
				// call gets different text.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			// The where clause and the order-by text are bound as Unicode strings and may be null.
			// Nothing in this method parses them.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is bound to @PageIndex unchanged, and pageLength to @PageSize.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<UserManager> rows = new TList<UserManager>();
			
			try
			{
				try
				{
					OnDataRequesting(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "GetPaged", rows));					
					if (transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
						// The database has already done the paging, so Fill keeps the whole first
						// result set, using 0 and int.MaxValue.
						Fill(reader, rows, 0, int.MaxValue);
						// As in the filter-collection Find, count defaults to the number of rows
						// read and is replaced only by a total from a second result set.
						count = rows.Count;
						
						if (reader.NextResult())
						{
							if (reader.Read())
							{
								count = reader.GetInt32(0);
							}
						}
						OnDataRequested(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "GetPaged", rows));
				}
				catch(Exception)
				{			
					// A bare throw rethrows the same exception with its stack trace, and the outer
					// finally still closes the reader.
					throw;
				}
			}
			finally
			{
				// This cleanup runs after the inner try, including after the rethrow, so the
				// reader is closed on every path.
				if (reader !=null) 
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region GetByAdminType
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="_adminType">PrimaryKey.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>When using Transactions the <see cref="TransactionManager"/> object should always be called within a <c>using</c> statement to ensure that connections are properly closed.</remarks>
		public override DBtiketTool.Entities.UserManager GetByAdminType(TransactionManager transactionManager, System.String _adminType, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tblUserManager_GetByAdminType", _useStoredProcedure);
			
			// The key is bound as non-Unicode text, matching Delete, Insert and Update.
			database.AddInParameter(commandWrapper, "@AdminType", DbType.AnsiString, _adminType);
			
			IDataReader reader = null;
			TList<UserManager> rows = new TList<UserManager>();
			
			try
			{
				OnDataRequesting(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "GetByAdminType", rows));					
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

					// start and pageLength still go to Fill here, so the number of rows that reach
					// the check below depends on them as well as on the key.
					Fill(reader, rows, start, pageLength);
					// count is -1 unless the command returns a second result set with a total.
					count = -1;
					
					if (reader.NextResult())
					{
						if (reader.Read())
						{
							count = reader.GetInt32(0);
						}
					}
					OnDataRequested(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "GetByAdminType", rows));
			}
			finally
			{
				if (reader !=null) 
					reader.Close();
				commandWrapper = null;
			}

			// The outcome is chosen after the reader is closed: exactly one row returns that
			// entity, no rows return null, and two or more throw a DataException.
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

		/// <summary>
		///	Inserts multiple rows into the DataSource using <see cref="SqlBulkCopy"/>.
		/// </summary>
		/// <remarks>Use the <see cref="TransactionManager"/> class to execute multiple queries that will not be committed until the <see cref="TransactionManager.Commit"/> is called.</remarks>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///	<param name="entities">A <see cref="TList{UserManager}"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<UserManager> entities)
		{
		
			// Declared without a value because the two branches below build it in different ways.
			SqlBulkCopy bulkCopy = null;

			// The caller's transaction is joined only when the manager is non-null and IsOpen is
			// true. A manager that is not open falls through to a separate connection with no
			// transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The 'as' casts give null when the connection or transaction objects are not of
				// the SqlClient types.
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				// Using the caller's connection and SqlTransaction makes the copy part of that
				// transaction. SqlBulkCopyOptions.CheckConstraints has the server enforce check
				// constraints during the copy.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// This constructor has SqlBulkCopy open its own connection from _connectionString,
				// with the same CheckConstraints option.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
				
			// BulkCopyTimeout is in seconds, so the copy may run for up to 360 seconds, six
			// minutes, before timing out.
			bulkCopy.BulkCopyTimeout = 360;
			// The table name here is written without the dbo. prefix that the procedure names in
			// this class use.
			bulkCopy.DestinationTableName = "tblUserManager";
			// This in-memory table only stages rows. Its columns are matched to the destination
			// through the ColumnMappings added below, not by position.
			DataTable dataTable = new DataTable();
			
			DataColumn dataColumn;

			// Create Column Mappings
			dataColumn = dataTable.Columns.Add(@"Admin Type", typeof(System.String));
				// Admin Type rejects nulls, so adding a row with no value in it throws when the
				// row is added and stops the method before any copy.
				dataColumn.AllowDBNull = false;
			// Columns "1" to "51" accept nulls and hold SafeName1 to SafeName51 in the same order.
			dataColumn = dataTable.Columns.Add(@"1", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"2", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"3", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"4", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"5", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"6", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"7", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"8", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"9", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"10", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"11", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"12", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"13", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"14", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"15", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"16", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"17", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"18", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"19", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"20", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"21", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"22", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"23", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"24", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"25", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"26", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"27", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"28", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"29", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"30", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"31", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"32", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"33", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"34", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"35", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"36", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"37", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"38", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"39", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"40", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"41", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"42", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"43", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"44", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"45", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"46", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"47", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"48", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"49", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"50", typeof(System.String));
				dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add(@"51", typeof(System.String));
				dataColumn.AllowDBNull = true;

			// Each mapping pairs a source column name in dataTable with a destination column of
			// the same name, so renaming a column means changing its Columns.Add, its mapping and
			// its row assignment together.
			bulkCopy.ColumnMappings.Add("Admin Type","Admin Type");
			bulkCopy.ColumnMappings.Add("1","1");
			bulkCopy.ColumnMappings.Add("2","2");
			bulkCopy.ColumnMappings.Add("3","3");
			bulkCopy.ColumnMappings.Add("4","4");
			bulkCopy.ColumnMappings.Add("5","5");
			bulkCopy.ColumnMappings.Add("6","6");
			bulkCopy.ColumnMappings.Add("7","7");
			bulkCopy.ColumnMappings.Add("8","8");
			bulkCopy.ColumnMappings.Add("9","9");
			bulkCopy.ColumnMappings.Add("10","10");
			bulkCopy.ColumnMappings.Add("11","11");
			bulkCopy.ColumnMappings.Add("12","12");
			bulkCopy.ColumnMappings.Add("13","13");
			bulkCopy.ColumnMappings.Add("14","14");
			bulkCopy.ColumnMappings.Add("15","15");
			bulkCopy.ColumnMappings.Add("16","16");
			bulkCopy.ColumnMappings.Add("17","17");
			bulkCopy.ColumnMappings.Add("18","18");
			bulkCopy.ColumnMappings.Add("19","19");
			bulkCopy.ColumnMappings.Add("20","20");
			bulkCopy.ColumnMappings.Add("21","21");
			bulkCopy.ColumnMappings.Add("22","22");
			bulkCopy.ColumnMappings.Add("23","23");
			bulkCopy.ColumnMappings.Add("24","24");
			bulkCopy.ColumnMappings.Add("25","25");
			bulkCopy.ColumnMappings.Add("26","26");
			bulkCopy.ColumnMappings.Add("27","27");
			bulkCopy.ColumnMappings.Add("28","28");
			bulkCopy.ColumnMappings.Add("29","29");
			bulkCopy.ColumnMappings.Add("30","30");
			bulkCopy.ColumnMappings.Add("31","31");
			bulkCopy.ColumnMappings.Add("32","32");
			bulkCopy.ColumnMappings.Add("33","33");
			bulkCopy.ColumnMappings.Add("34","34");
			bulkCopy.ColumnMappings.Add("35","35");
			bulkCopy.ColumnMappings.Add("36","36");
			bulkCopy.ColumnMappings.Add("37","37");
			bulkCopy.ColumnMappings.Add("38","38");
			bulkCopy.ColumnMappings.Add("39","39");
			bulkCopy.ColumnMappings.Add("40","40");
			bulkCopy.ColumnMappings.Add("41","41");
			bulkCopy.ColumnMappings.Add("42","42");
			bulkCopy.ColumnMappings.Add("43","43");
			bulkCopy.ColumnMappings.Add("44","44");
			bulkCopy.ColumnMappings.Add("45","45");
			bulkCopy.ColumnMappings.Add("46","46");
			bulkCopy.ColumnMappings.Add("47","47");
			bulkCopy.ColumnMappings.Add("48","48");
			bulkCopy.ColumnMappings.Add("49","49");
			bulkCopy.ColumnMappings.Add("50","50");
			bulkCopy.ColumnMappings.Add("51","51");
			foreach(UserManager entity in entities)
			{
				// Only entities in the Added state become rows. An entity in any other state is
				// skipped, so a list of three with one Added entity copies one row.
				if (entity.EntityState != EntityState.Added)
					continue;
			
				// NewRow returns a row with the table's columns, and it joins dataTable only when
				// Rows.Add is called below.
				DataRow row = dataTable.NewRow();
					
				// Each entity property is written to the column mapped for it: AdminType to "Admin
				// Type" and SafeNameN to column "N".
				row["Admin Type"] = entity.AdminType;
				row["1"] = entity.SafeName1;
				row["2"] = entity.SafeName2;
				row["3"] = entity.SafeName3;
				row["4"] = entity.SafeName4;
				row["5"] = entity.SafeName5;
				row["6"] = entity.SafeName6;
				row["7"] = entity.SafeName7;
				row["8"] = entity.SafeName8;
				row["9"] = entity.SafeName9;
				row["10"] = entity.SafeName10;
				row["11"] = entity.SafeName11;
				row["12"] = entity.SafeName12;
				row["13"] = entity.SafeName13;
				row["14"] = entity.SafeName14;
				row["15"] = entity.SafeName15;
				row["16"] = entity.SafeName16;
				row["17"] = entity.SafeName17;
				row["18"] = entity.SafeName18;
				row["19"] = entity.SafeName19;
				row["20"] = entity.SafeName20;
				row["21"] = entity.SafeName21;
				row["22"] = entity.SafeName22;
				row["23"] = entity.SafeName23;
				row["24"] = entity.SafeName24;
				row["25"] = entity.SafeName25;
				row["26"] = entity.SafeName26;
				row["27"] = entity.SafeName27;
				row["28"] = entity.SafeName28;
				row["29"] = entity.SafeName29;
				row["30"] = entity.SafeName30;
				row["31"] = entity.SafeName31;
				row["32"] = entity.SafeName32;
				row["33"] = entity.SafeName33;
				row["34"] = entity.SafeName34;
				row["35"] = entity.SafeName35;
				row["36"] = entity.SafeName36;
				row["37"] = entity.SafeName37;
				row["38"] = entity.SafeName38;
				row["39"] = entity.SafeName39;
				row["40"] = entity.SafeName40;
				row["41"] = entity.SafeName41;
				row["42"] = entity.SafeName42;
				row["43"] = entity.SafeName43;
				row["44"] = entity.SafeName44;
				row["45"] = entity.SafeName45;
				row["46"] = entity.SafeName46;
				row["47"] = entity.SafeName47;
				row["48"] = entity.SafeName48;
				row["49"] = entity.SafeName49;
				row["50"] = entity.SafeName50;
				row["51"] = entity.SafeName51;
				
				// Adding the row is where the non-null rule on Admin Type is checked.
				dataTable.Rows.Add( row );
			}
			
			try
			{
				// WriteToServer sends every staged row in one call. An empty table, when no entity
				// was Added, is still passed to it.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// The bulk copy is closed in finally, so it is released even when WriteToServer
				// throws.
				bulkCopy.Close();
			}
			
			// Cleanup
			foreach(UserManager entity in entities)
			{
				// This loop runs only after WriteToServer returned, so on failure every entity
				// keeps its Added state. The same filter as above means exactly the copied
				// entities are accepted.
				if (entity.EntityState != EntityState.Added)
					continue;
				// AcceptChanges moves each copied entity out of the Added state, so a second
				// BulkInsert of the same list skips it.
				entity.AcceptChanges();
			}
		}

		#region Insert Methods
		
		/// <summary>
		///	Inserts a DBtiketTool.Entities.UserManager object using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="entity">DBtiketTool.Entities.UserManager object to be inserted.</param>
		public override bool Insert(TransactionManager transactionManager, DBtiketTool.Entities.UserManager entity)
		{
			Database database = new SqlDatabase(_connectionString);
			// The insert command comes from dbo.tblUserManager_Insert, in the form chosen by
			// _useStoredProcedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tblUserManager_Insert", _useStoredProcedure);
			

			// The key and all fifty-one values are bound as non-Unicode strings in column order.
			// An insert has no @OriginalAdminType, unlike Update.
			database.AddInParameter(commandWrapper, "@AdminType", DbType.AnsiString, entity.AdminType);
			
			database.AddInParameter(commandWrapper, "@SafeName1", DbType.AnsiString, entity.SafeName1);
			
			database.AddInParameter(commandWrapper, "@SafeName2", DbType.AnsiString, entity.SafeName2);
			
			database.AddInParameter(commandWrapper, "@SafeName3", DbType.AnsiString, entity.SafeName3);
			
			database.AddInParameter(commandWrapper, "@SafeName4", DbType.AnsiString, entity.SafeName4);
			
			database.AddInParameter(commandWrapper, "@SafeName5", DbType.AnsiString, entity.SafeName5);
			
			database.AddInParameter(commandWrapper, "@SafeName6", DbType.AnsiString, entity.SafeName6);
			
			database.AddInParameter(commandWrapper, "@SafeName7", DbType.AnsiString, entity.SafeName7);
			
			database.AddInParameter(commandWrapper, "@SafeName8", DbType.AnsiString, entity.SafeName8);
			
			database.AddInParameter(commandWrapper, "@SafeName9", DbType.AnsiString, entity.SafeName9);
			
			database.AddInParameter(commandWrapper, "@SafeName10", DbType.AnsiString, entity.SafeName10);
			
			database.AddInParameter(commandWrapper, "@SafeName11", DbType.AnsiString, entity.SafeName11);
			
			database.AddInParameter(commandWrapper, "@SafeName12", DbType.AnsiString, entity.SafeName12);
			
			database.AddInParameter(commandWrapper, "@SafeName13", DbType.AnsiString, entity.SafeName13);
			
			database.AddInParameter(commandWrapper, "@SafeName14", DbType.AnsiString, entity.SafeName14);
			
			database.AddInParameter(commandWrapper, "@SafeName15", DbType.AnsiString, entity.SafeName15);
			
			database.AddInParameter(commandWrapper, "@SafeName16", DbType.AnsiString, entity.SafeName16);
			
			database.AddInParameter(commandWrapper, "@SafeName17", DbType.AnsiString, entity.SafeName17);
			
			database.AddInParameter(commandWrapper, "@SafeName18", DbType.AnsiString, entity.SafeName18);
			
			database.AddInParameter(commandWrapper, "@SafeName19", DbType.AnsiString, entity.SafeName19);
			
			database.AddInParameter(commandWrapper, "@SafeName20", DbType.AnsiString, entity.SafeName20);
			
			database.AddInParameter(commandWrapper, "@SafeName21", DbType.AnsiString, entity.SafeName21);
			
			database.AddInParameter(commandWrapper, "@SafeName22", DbType.AnsiString, entity.SafeName22);
			
			database.AddInParameter(commandWrapper, "@SafeName23", DbType.AnsiString, entity.SafeName23);
			
			database.AddInParameter(commandWrapper, "@SafeName24", DbType.AnsiString, entity.SafeName24);
			
			database.AddInParameter(commandWrapper, "@SafeName25", DbType.AnsiString, entity.SafeName25);
			
			database.AddInParameter(commandWrapper, "@SafeName26", DbType.AnsiString, entity.SafeName26);
			
			database.AddInParameter(commandWrapper, "@SafeName27", DbType.AnsiString, entity.SafeName27);
			
			database.AddInParameter(commandWrapper, "@SafeName28", DbType.AnsiString, entity.SafeName28);
			
			database.AddInParameter(commandWrapper, "@SafeName29", DbType.AnsiString, entity.SafeName29);
			
			database.AddInParameter(commandWrapper, "@SafeName30", DbType.AnsiString, entity.SafeName30);
			
			database.AddInParameter(commandWrapper, "@SafeName31", DbType.AnsiString, entity.SafeName31);
			
			database.AddInParameter(commandWrapper, "@SafeName32", DbType.AnsiString, entity.SafeName32);
			
			database.AddInParameter(commandWrapper, "@SafeName33", DbType.AnsiString, entity.SafeName33);
			
			database.AddInParameter(commandWrapper, "@SafeName34", DbType.AnsiString, entity.SafeName34);
			
			database.AddInParameter(commandWrapper, "@SafeName35", DbType.AnsiString, entity.SafeName35);
			
			database.AddInParameter(commandWrapper, "@SafeName36", DbType.AnsiString, entity.SafeName36);
			
			database.AddInParameter(commandWrapper, "@SafeName37", DbType.AnsiString, entity.SafeName37);
			
			database.AddInParameter(commandWrapper, "@SafeName38", DbType.AnsiString, entity.SafeName38);
			
			database.AddInParameter(commandWrapper, "@SafeName39", DbType.AnsiString, entity.SafeName39);
			
			database.AddInParameter(commandWrapper, "@SafeName40", DbType.AnsiString, entity.SafeName40);
			
			database.AddInParameter(commandWrapper, "@SafeName41", DbType.AnsiString, entity.SafeName41);
			
			database.AddInParameter(commandWrapper, "@SafeName42", DbType.AnsiString, entity.SafeName42);
			
			database.AddInParameter(commandWrapper, "@SafeName43", DbType.AnsiString, entity.SafeName43);
			
			database.AddInParameter(commandWrapper, "@SafeName44", DbType.AnsiString, entity.SafeName44);
			
			database.AddInParameter(commandWrapper, "@SafeName45", DbType.AnsiString, entity.SafeName45);
			
			database.AddInParameter(commandWrapper, "@SafeName46", DbType.AnsiString, entity.SafeName46);
			
			database.AddInParameter(commandWrapper, "@SafeName47", DbType.AnsiString, entity.SafeName47);
			
			database.AddInParameter(commandWrapper, "@SafeName48", DbType.AnsiString, entity.SafeName48);
			
			database.AddInParameter(commandWrapper, "@SafeName49", DbType.AnsiString, entity.SafeName49);
			
			database.AddInParameter(commandWrapper, "@SafeName50", DbType.AnsiString, entity.SafeName50);
			
			database.AddInParameter(commandWrapper, "@SafeName51", DbType.AnsiString, entity.SafeName51);
			
			// results holds the affected-row count from ExecuteNonQuery and decides the return
			// value below.
			int results = 0;
			// Listeners receive the entity along with the command, before execution.
			OnDataRequesting(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper ,"Insert", entity));

			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Recording the saved key as OriginalAdminType means a later Update sends this key as
			// @OriginalAdminType. This and AcceptChanges run whatever results holds, so a zero-row
			// insert still marks the entity as saved.
			entity.OriginalAdminType = entity.AdminType;
			// AcceptChanges runs before OnDataRequested, so listeners see the entity already
			// marked as saved.
			entity.AcceptChanges();
			OnDataRequested(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "Insert", entity));

			// Nonzero counts give true and zero gives false, for example 1 gives true.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	Updates a row in the DataSource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or <c>null</c>.</param>
		/// <param name="entity">DBtiketTool.Entities.UserManager object to be updated.</param>
		/// <remarks>
		/// After updating the Database, this method will call the <see cref="EntityManager.StopTracking(System.String)"/> method to force the <c>EntityManager</c>
		/// to reload the item next time it is accessed.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, DBtiketTool.Entities.UserManager entity)
		{
			Database database = new SqlDatabase(_connectionString);
			// The update command comes from dbo.tblUserManager_Update, built the same way as the
			// insert command.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tblUserManager_Update", _useStoredProcedure);
			
			// @AdminType carries the current key, which may differ from the key stored in the
			// table.
			database.AddInParameter(commandWrapper, "@AdminType", DbType.AnsiString, entity.AdminType);
			// Both keys are sent. Renaming 'a' to 'b' sends @AdminType 'b' and @OriginalAdminType
			// 'a', so the saved key travels next to the new one.
			database.AddInParameter(commandWrapper, "@OriginalAdminType", DbType.AnsiString, entity.OriginalAdminType);
			database.AddInParameter(commandWrapper, "@SafeName1", DbType.AnsiString, entity.SafeName1);
			database.AddInParameter(commandWrapper, "@SafeName2", DbType.AnsiString, entity.SafeName2);
			database.AddInParameter(commandWrapper, "@SafeName3", DbType.AnsiString, entity.SafeName3);
			database.AddInParameter(commandWrapper, "@SafeName4", DbType.AnsiString, entity.SafeName4);
			database.AddInParameter(commandWrapper, "@SafeName5", DbType.AnsiString, entity.SafeName5);
			database.AddInParameter(commandWrapper, "@SafeName6", DbType.AnsiString, entity.SafeName6);
			database.AddInParameter(commandWrapper, "@SafeName7", DbType.AnsiString, entity.SafeName7);
			database.AddInParameter(commandWrapper, "@SafeName8", DbType.AnsiString, entity.SafeName8);
			database.AddInParameter(commandWrapper, "@SafeName9", DbType.AnsiString, entity.SafeName9);
			database.AddInParameter(commandWrapper, "@SafeName10", DbType.AnsiString, entity.SafeName10);
			database.AddInParameter(commandWrapper, "@SafeName11", DbType.AnsiString, entity.SafeName11);
			database.AddInParameter(commandWrapper, "@SafeName12", DbType.AnsiString, entity.SafeName12);
			database.AddInParameter(commandWrapper, "@SafeName13", DbType.AnsiString, entity.SafeName13);
			database.AddInParameter(commandWrapper, "@SafeName14", DbType.AnsiString, entity.SafeName14);
			database.AddInParameter(commandWrapper, "@SafeName15", DbType.AnsiString, entity.SafeName15);
			database.AddInParameter(commandWrapper, "@SafeName16", DbType.AnsiString, entity.SafeName16);
			database.AddInParameter(commandWrapper, "@SafeName17", DbType.AnsiString, entity.SafeName17);
			database.AddInParameter(commandWrapper, "@SafeName18", DbType.AnsiString, entity.SafeName18);
			database.AddInParameter(commandWrapper, "@SafeName19", DbType.AnsiString, entity.SafeName19);
			database.AddInParameter(commandWrapper, "@SafeName20", DbType.AnsiString, entity.SafeName20);
			database.AddInParameter(commandWrapper, "@SafeName21", DbType.AnsiString, entity.SafeName21);
			database.AddInParameter(commandWrapper, "@SafeName22", DbType.AnsiString, entity.SafeName22);
			database.AddInParameter(commandWrapper, "@SafeName23", DbType.AnsiString, entity.SafeName23);
			database.AddInParameter(commandWrapper, "@SafeName24", DbType.AnsiString, entity.SafeName24);
			database.AddInParameter(commandWrapper, "@SafeName25", DbType.AnsiString, entity.SafeName25);
			database.AddInParameter(commandWrapper, "@SafeName26", DbType.AnsiString, entity.SafeName26);
			database.AddInParameter(commandWrapper, "@SafeName27", DbType.AnsiString, entity.SafeName27);
			database.AddInParameter(commandWrapper, "@SafeName28", DbType.AnsiString, entity.SafeName28);
			database.AddInParameter(commandWrapper, "@SafeName29", DbType.AnsiString, entity.SafeName29);
			database.AddInParameter(commandWrapper, "@SafeName30", DbType.AnsiString, entity.SafeName30);
			database.AddInParameter(commandWrapper, "@SafeName31", DbType.AnsiString, entity.SafeName31);
			database.AddInParameter(commandWrapper, "@SafeName32", DbType.AnsiString, entity.SafeName32);
			database.AddInParameter(commandWrapper, "@SafeName33", DbType.AnsiString, entity.SafeName33);
			database.AddInParameter(commandWrapper, "@SafeName34", DbType.AnsiString, entity.SafeName34);
			database.AddInParameter(commandWrapper, "@SafeName35", DbType.AnsiString, entity.SafeName35);
			database.AddInParameter(commandWrapper, "@SafeName36", DbType.AnsiString, entity.SafeName36);
			database.AddInParameter(commandWrapper, "@SafeName37", DbType.AnsiString, entity.SafeName37);
			database.AddInParameter(commandWrapper, "@SafeName38", DbType.AnsiString, entity.SafeName38);
			database.AddInParameter(commandWrapper, "@SafeName39", DbType.AnsiString, entity.SafeName39);
			database.AddInParameter(commandWrapper, "@SafeName40", DbType.AnsiString, entity.SafeName40);
			database.AddInParameter(commandWrapper, "@SafeName41", DbType.AnsiString, entity.SafeName41);
			database.AddInParameter(commandWrapper, "@SafeName42", DbType.AnsiString, entity.SafeName42);
			database.AddInParameter(commandWrapper, "@SafeName43", DbType.AnsiString, entity.SafeName43);
			database.AddInParameter(commandWrapper, "@SafeName44", DbType.AnsiString, entity.SafeName44);
			database.AddInParameter(commandWrapper, "@SafeName45", DbType.AnsiString, entity.SafeName45);
			database.AddInParameter(commandWrapper, "@SafeName46", DbType.AnsiString, entity.SafeName46);
			database.AddInParameter(commandWrapper, "@SafeName47", DbType.AnsiString, entity.SafeName47);
			database.AddInParameter(commandWrapper, "@SafeName48", DbType.AnsiString, entity.SafeName48);
			database.AddInParameter(commandWrapper, "@SafeName49", DbType.AnsiString, entity.SafeName49);
			database.AddInParameter(commandWrapper, "@SafeName50", DbType.AnsiString, entity.SafeName50);
			database.AddInParameter(commandWrapper, "@SafeName51", DbType.AnsiString, entity.SafeName51);
			int results = 0;
			
			// The event is raised after every parameter is bound and before execution, as in
			// Insert.
			OnDataRequesting(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper ,"Update", entity));

			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			//Stop Tracking Now that it has been updated and persisted.
			if (DataRepository.Provider.EnableEntityTracking)
				DBtiketTool.Entities.EntityManager.StopTracking(entity.EntityTrackingKey);
			
			// After saving, the original key is set to the current one, so a second Update after
			// the 'a' to 'b' rename sends 'b' for both parameters. Tracking above uses
			// entity.EntityTrackingKey, not a key rebuilt from AdminType as Delete does.
			entity.OriginalAdminType = entity.AdminType;
						
			// As in Insert, AcceptChanges runs whether or not any row was affected.
			entity.AcceptChanges();
			OnDataRequested(new DBtiketTool.Data.Bases.CommandEventArgs(commandWrapper, "Update", entity));

			// The return is true for any nonzero affected count and false for zero, with no early
			// return as in Delete.
			return System.Convert.ToBoolean(results);
		}		
		#endregion
	}
}
