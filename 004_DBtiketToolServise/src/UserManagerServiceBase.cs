#region using directives

using System;
using System.ComponentModel;
using System.Data;

using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.Logging;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#endregion

namespace DBtiketTool.Servise
{				
	#region UserManagerServiceBase

	/// <summary>
	///	The base service implementation of the <see cref="UserManager"/> entity.
	///	This type supports the 
	///	<see cref="UserManagerService"/> class. 
	///	<br/>
	/// </summary>
	[System.CLSCompliant(true)]
	[DataObject]	
	public class UserManagerServiceBase : ServiceBase<UserManager, UserManagerKey>
	{	
	
		///<summary>
		/// Creates a new <see cref="UserManagerServiceBase"/> instance.
		///</summary>	
		public UserManagerServiceBase()
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="UserManager"/> instance.
		/// </summary>				
		public static UserManager CreateUserManager(System.String _adminType , System.String _safeName1 , System.String _safeName2 , System.String _safeName3 , System.String _safeName4 , System.String _safeName5 , System.String _safeName6 , System.String _safeName7 , System.String _safeName8 , System.String _safeName9 , System.String _safeName10 , System.String _safeName11 , System.String _safeName12 , System.String _safeName13 , System.String _safeName14 , System.String _safeName15 , System.String _safeName16 , System.String _safeName17 , System.String _safeName18 , System.String _safeName19 , System.String _safeName20 , System.String _safeName21 , System.String _safeName22 , System.String _safeName23 , System.String _safeName24 , System.String _safeName25 , System.String _safeName26 , System.String _safeName27 , System.String _safeName28 , System.String _safeName29 , System.String _safeName30 , System.String _safeName31 , System.String _safeName32 , System.String _safeName33 , System.String _safeName34 , System.String _safeName35 , System.String _safeName36 , System.String _safeName37 , System.String _safeName38 , System.String _safeName39 , System.String _safeName40 , System.String _safeName41 , System.String _safeName42 , System.String _safeName43 , System.String _safeName44 , System.String _safeName45 , System.String _safeName46 , System.String _safeName47 , System.String _safeName48 , System.String _safeName49 , System.String _safeName50 , System.String _safeName51)
		{
			// Builds the entity in memory only; nothing is persisted until Insert, Save or
			// DeepSave is called with it.
			UserManager newUserManager = new UserManager();
			newUserManager.AdminType = _adminType;
			newUserManager.SafeName1 = _safeName1;
			newUserManager.SafeName2 = _safeName2;
			newUserManager.SafeName3 = _safeName3;
			newUserManager.SafeName4 = _safeName4;
			newUserManager.SafeName5 = _safeName5;
			newUserManager.SafeName6 = _safeName6;
			newUserManager.SafeName7 = _safeName7;
			newUserManager.SafeName8 = _safeName8;
			newUserManager.SafeName9 = _safeName9;
			newUserManager.SafeName10 = _safeName10;
			newUserManager.SafeName11 = _safeName11;
			newUserManager.SafeName12 = _safeName12;
			newUserManager.SafeName13 = _safeName13;
			newUserManager.SafeName14 = _safeName14;
			newUserManager.SafeName15 = _safeName15;
			newUserManager.SafeName16 = _safeName16;
			newUserManager.SafeName17 = _safeName17;
			newUserManager.SafeName18 = _safeName18;
			newUserManager.SafeName19 = _safeName19;
			newUserManager.SafeName20 = _safeName20;
			newUserManager.SafeName21 = _safeName21;
			newUserManager.SafeName22 = _safeName22;
			newUserManager.SafeName23 = _safeName23;
			newUserManager.SafeName24 = _safeName24;
			newUserManager.SafeName25 = _safeName25;
			newUserManager.SafeName26 = _safeName26;
			newUserManager.SafeName27 = _safeName27;
			newUserManager.SafeName28 = _safeName28;
			newUserManager.SafeName29 = _safeName29;
			newUserManager.SafeName30 = _safeName30;
			newUserManager.SafeName31 = _safeName31;
			newUserManager.SafeName32 = _safeName32;
			newUserManager.SafeName33 = _safeName33;
			newUserManager.SafeName34 = _safeName34;
			newUserManager.SafeName35 = _safeName35;
			newUserManager.SafeName36 = _safeName36;
			newUserManager.SafeName37 = _safeName37;
			newUserManager.SafeName38 = _safeName38;
			newUserManager.SafeName39 = _safeName39;
			newUserManager.SafeName40 = _safeName40;
			newUserManager.SafeName41 = _safeName41;
			newUserManager.SafeName42 = _safeName42;
			newUserManager.SafeName43 = _safeName43;
			newUserManager.SafeName44 = _safeName44;
			newUserManager.SafeName45 = _safeName45;
			newUserManager.SafeName46 = _safeName46;
			newUserManager.SafeName47 = _safeName47;
			newUserManager.SafeName48 = _safeName48;
			newUserManager.SafeName49 = _safeName49;
			newUserManager.SafeName50 = _safeName50;
			newUserManager.SafeName51 = _safeName51;
			return newUserManager;
		}

		/// <summary>
		/// Good practice here is to make sure that this property does not conflict with any 
		/// of the specific DataAccess implementations across the DataProviders layer.
		/// We do not want to hide and/or inadvertently replace the SecurityContext instance 
		/// of the services in these classes using the "new" keyword.
		/// </summary>
		public static SecurityContext<DBtiketTool.Entities.UserManager> SecurityContext
		{
			// Returns the single static context created in the private members, never null.
			get { return securityContext; }
		}
		
		
		/// <summary>
		///     Gets an instance of the <see cref="DBtiketTool.Entities.UserManager"/> class 
		///     using a <see cref="DBtiketTool.Entities.UserManagerKey"/> as criteria.
		/// </summary>
		/// <param name="key">A unique <see cref="DBtiketTool.Entities.UserManagerKey"/> instance used to select the current entity instance.</param>
		/// <returns>
		/// A unique instance of the <see cref="DBtiketTool.Entities.UserManager"/> class that matches the specified primary key.
		/// </returns>
		/// <remarks>
		/// Only one record must match the filters since a <see cref="DBtiketTool.Entities.UserManagerKey"/> represents a unique key.
		/// </remarks>
		/// <exception cref="DBtiketTool.Entities.EntityNotFoundException"> </exception>
		/// <exception cref="DBtiketTool.Entities.EntityException"> </exception>
		/// <exception cref="DBtiketTool.Entities.EntityChangedException"> </exception>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override UserManager Get(UserManagerKey key)
		{
			// Only AdminType is taken from the key; the key must not be null or a
			// NullReferenceException is raised before any permission check.
			return GetByAdminType(key.AdminType);
		}	
		/// <summary>
		///	Gets a <see cref="DBtiketTool.Entities.UserManager"/> instance from the persistence store using the specified unique identifier.
		/// </summary>
		/// <param name="_adminType">Property of primary key AdminType.</param>
		/// <returns>
		/// A unique instance of the <see cref="DBtiketTool.Entities.UserManager"/> class that matches the specified primary key.
		/// </returns>
		/// <remarks>
		/// Only one record must match the filters since a primary key for a <see cref="DBtiketTool.Entities.UserManagerKey"/> represents a unique key.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual UserManager GetByAdminType(System.String _adminType)
		{
			int count = -1;
			// Paging from row 0 with defaultMaxRecords; since AdminType is the key, at most one
			// row is expected and the count is discarded.
			return GetByAdminType(_adminType, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Gets an instance of the <see cref="DBtiketTool.Entities.UserManager"/> class from the persistence store using the specified unique identifier.
		///  This function is useful for paged results.
		/// </summary>
		/// <param name="_adminType">Property of primary key AdminType.</param>
		/// <param name="start">Represents the first row in the range of data to fetch. Zero index integer.</param>
		/// <param name="pageLength">An <see cref="System.Int32"/> representing the number of rows of data to fetch.</param>
		/// <param name="totalCount">The total number of records available.</param>
		/// <returns>
		/// A unique instance of the <see cref="DBtiketTool.Entities.UserManager"/> class that matches the specified primary key.
		/// </returns>
		/// <remarks>
		/// Only one record must match the filters since a primary key for a <see cref="DBtiketTool.Entities.UserManagerKey"/> represents a unique key.
		/// </remarks>
		/// <exception cref="System.Data.SqlClient.SqlException"> </exception>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual UserManager GetByAdminType(System.String _adminType, int start, int pageLength, out int totalCount)
		{
			// The permission check runs before any connection or transaction is touched, so an
			// unauthorized caller never reaches the data provider.
			SecurityContext.IsAuthorized("GetByAdminType");
			// -1 marks that no count was obtained; the out parameter must be assigned before any
			// exception can leave the method.
			totalCount = -1;
			UserManager entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider= ConnectionScope.Current.DataProvider;
				entity = dataProvider.UserManagerProvider.GetByAdminType(transactionManager, _adminType, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				// Rolls back on failure even for a read, because the transaction may have been
				// created here or shared with the caller; a rolled-back shared transaction is no
				// longer open for the caller.
				if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				
				// When the policy swallows the exception, entity stays null and totalCount keeps
				// -1 or whatever the provider had set before failing.
				if( DomainUtil.HandleException(ex, layerExceptionPolicy) ) throw;
			}
			return entity;
		} 

		
		/// <summary>	
		///	Gets all rows from the data store.  This function is useful for populating lookup 
		///  controls like combo box and lookup web server controls.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="DBtiketTool.Entities.UserManager"/> instances.</returns>
		/// <remarks>
		///	<para>
		/// Operators are used to specify a filter comparison pattern. Only the following operators are supported:
		/// </para>
		/// <list type="ordered">
		///		<item>=</item>
		///		<item>LIKE</item>
		///	</list>
		///	<para>
		/// If a filter value contains any comma characters, clients must surround the value in double quotation marks. 
		/// Backslash characters may be used to escape special characters, such as a single apostrophe. 
		/// </para>
		///	<para>
		/// Filter value comparisons have minimal support for matching text against specifc datatypes. 
		/// Only DateTime, GUID and Strings are supported. Filtering against all other datatypes relies 
		/// on a database provider's implementation of type conversion.
		/// </para>
		///	<para>
		/// Sample filter statements based on provided criteria:
		/// </para>
		/// <list type="bullet">
		///	    <item>
		///	        <term>FirstName=Bob</term>
		///	        <description>Retrieves all <c>DBtiketTool.Entities.UserManager</c> entity instances with a     ///	        <c>FirstName</c> property strictly equal to 'Bob'.<br/></description>
		///	    </item>
		///	    <item>
		///	        <term>LastName=Smith OR UserName=SmithJ</term>
		///	        <description>Retrieves all <c>DBtiketTool.Entities.UserManager</c> entity  instances with     ///	        a <c>LastName</c> property strictly equal to 'Smith'. <c>DBtiketTool.Entities.UserManager</c> entity instances with a         ///	        <c>UserName</c> property strictly equal to 'SmithJ' are also included in the returned collection.<br/></description>
		///	    </item>
		///	    <item>
		///	        <term>UserName LIKE jon*</term>
		///	        <description>Semi-colon characters are to delineate between individual records.  This 
		///	        filter retrieves all <c>DBtiketTool.Entities.UserManager</c>   ///	        entity instances with a <c>UserName</c> property starting with 
		///	        'jon'.<br/></description>
		///	    </item>
		///	    <item>
		///	        <term>FirstName=\"my comma,\"</term>
		///	        <description>Retrieves all <c>DBtiketTool.Entities.UserManager</c> entity instances with a ///	        <c>FirstName</c> property strictly equal to <c>\"my comma,\"</c>.<br/></description>
		///	    </item>
		///	</list>
		/// </remarks> 
		/// <exception cref="SqlFilterException"> 
		///		Filter parameters contains parsing errors.
		/// </exception> 
		/// <exception cref="System.Data.SqlClient.SqlException"> 
		///		Database <see cref="System.Data.SqlClient.SqlException"/> mapped to a NetTiers specific exception.
		/// </exception> 
		public override TList<UserManager> GetAll()
		{
 			int count = -1;
			return GetAll(0, defaultMaxRecords, out count);
		}

		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out parameter to gets total	of rows in query.</param>
		/// <returns>Returns a typed collection of UserManager objects.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"> 
		///		Database <see cref="System.Data.SqlClient.SqlException"/> mapped to a NetTiers specific exception.
		/// </exception> 
		public virtual TList<UserManager> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			TList<UserManager> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				list = dataProvider.UserManagerProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				
				if( DomainUtil.HandleException(ex, layerExceptionPolicy) ) throw;
			}
			return list;
		}
		
		/// <summary>	
		///	Gets a page of data from the data store.
		/// </summary>
		/// <param name="totalCount">Out parameter that gets total number of records in the Data Store.</param>
		/// <returns>Returns a typed collection of <see cref="DBtiketTool.Entities.UserManager"/> instances.</returns>
		/// <remarks>
		///	<para>
		/// Operators are used to specify a filter comparison pattern. Only the following operators are supported:
		/// </para>
		/// <list type="ordered">
		///		<item>=</item>
		///		<item>LIKE</item>
		///	</list>
		///	<para>
		/// If a filter value contains any comma characters, clients must surround the value in double quotation marks. 
		/// Backslash characters may be used to escape special characters, such as a single apostrophe. 
		/// </para>
		///	<para>
		/// Filter value comparisons have minimal support for matching text against specifc datatypes. 
		/// Only DateTime, GUID and Strings are supported. Filtering against all other datatypes relies 
		/// on a database provider's implementation of type conversion.
		/// </para>
		///	<para>
		/// Sample filter statements based on provided criteria:
		/// </para>
		/// <list type="bullet">
		///	    <item>
		///	        <term>FirstName=Bob</term>
		///	        <description>Retrieves all <c>DBtiketTool.Entities.UserManager</c> entity instances with a     ///	        <c>FirstName</c> property strictly equal to 'Bob'.<br/></description>
		///	    </item>
		///	    <item>
		///	        <term>LastName=Smith OR UserName=SmithJ</term>
		///	        <description>Retrieves all <c>DBtiketTool.Entities.UserManager</c> entity  instances with     ///	        a <c>LastName</c> property strictly equal to 'Smith'. <c>DBtiketTool.Entities.UserManager</c> entity instances with a         ///	        <c>UserName</c> property strictly equal to 'SmithJ' are also included in the returned collection.<br/></description>
		///	    </item>
		///	    <item>
		///	        <term>UserName LIKE jon*</term>
		///	        <description>Semi-colon characters are to delineate between individual records.  This 
		///	        filter retrieves all <c>DBtiketTool.Entities.UserManager</c>   ///	        entity instances with a <c>UserName</c> property starting with 
		///	        'jon'.<br/></description>
		///	    </item>
		///	    <item>
		///	        <term>FirstName=\"my comma,\"</term>
		///	        <description>Retrieves all <c>DBtiketTool.Entities.UserManager</c> entity instances with a ///	        <c>FirstName</c> property strictly equal to <c>\"my comma,\"</c>.<br/></description>
		///	    </item>
		///	</list>
		/// </remarks> 
		/// <exception cref="SqlFilterException"> 
		///		Filter parameters contains parsing errors.
		/// </exception> 
		/// <exception cref="System.Data.SqlClient.SqlException"> 
		///		Database <see cref="System.Data.SqlClient.SqlException"/> mapped to a NetTiers specific exception.
		/// </exception> 
		public virtual TList<UserManager> GetPaged(out int totalCount)
		{
			// Null filter and null order mean all rows in provider order, capped at
			// defaultMaxRecords.
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);
		}
		
		/// <summary>	
		/// 	Gets a page of rows from the persistence store.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out parameter that gets total number of records in the Data Store.</param>
		/// <returns>Returns a typed collection of UserManager objects.</returns>
		public virtual TList<UserManager> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>	
		///	Gets a page of data from the data store.
		/// </summary>
		/// <param name="whereClause">The filter user to select a subset of records from all available records.</param>
		/// <param name="orderBy">The user to control how the records are ordered. 
		/// No Sql Injection please, this filter is subject to future Where###() methods.</param>
		/// <param name="totalCount">The total number of records available.</param>
		/// <param name="start">Represents the first row in the range of data to fetch. Zero index integer.</param>
		/// <param name="pageLength">An <see cref="System.Int32"/> representing the number of rows of data to fetch.</param>
		/// <returns>Returns a typed collection of <see cref="DBtiketTool.Entities.UserManager"/> instances.</returns>
		public override TList<UserManager> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
			TList<UserManager> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider= ConnectionScope.Current.DataProvider;
				list = dataProvider.UserManagerProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				
				if( DomainUtil.HandleException(ex, layerExceptionPolicy) ) throw;
			}
			return list;
		}

		/// <summary>
		///	Gets a total number of items in the collection.
		/// </summary>		
		/// <param name="whereClause">The filter user to select a subset of records from all available records.</param>
		/// <param name="totalCount">Out parameter that gets total number of records in the Data Store.</param>
		/// <returns>The total record count.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Fetches a full page of up to defaultMaxRecords rows only to read the count; the rows
			// themselves are discarded.
			GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);
			return totalCount;
		}
		
		/// <summary>	
		///	Gets a page of data from the data store.
		/// </summary>
		/// <param name="whereClause">The filter user to select a subset of records from all available records.</param>
		/// <returns>Returns a typed collection of <see cref="DBtiketTool.Entities.UserManager"/> instances.</returns>
		/// <remarks>
		///	<para>
		/// Operators are used to specify a filter comparison pattern. Only the following operators are supported:
		/// </para>
		/// <list type="ordered">
		///		<item>=</item>
		///		<item>LIKE</item>
		///	</list>
		///	<para>
		/// If a filter value contains any comma characters, clients must surround the value in double quotation marks. 
		/// Backslash characters may be used to escape special characters, such as a single apostrophe. 
		/// </para>
		///	<para>
		/// Filter value comparisons have minimal support for matching text against specifc datatypes. 
		/// Only DateTime, GUID and Strings are supported. Filtering against all other datatypes relies 
		/// on a database provider's implementation of type conversion.
		/// </para>
		///	<para>
		/// Sample filter statements based on provided criteria:
		/// </para>
		/// <list type="bullet">
		///	    <item>
		///	        <term>FirstName=Bob</term>
		///	        <description>Retrieves all <c>DBtiketTool.Entities.UserManager</c> entity instances with a     ///	        <c>FirstName</c> property strictly equal to 'Bob'.<br/></description>
		///	    </item>
		///	    <item>
		///	        <term>LastName=Smith OR UserName=SmithJ</term>
		///	        <description>Retrieves all <c>DBtiketTool.Entities.UserManager</c> entity  instances with     ///	        a <c>LastName</c> property strictly equal to 'Smith'. <c>DBtiketTool.Entities.UserManager</c> entity instances with a         ///	        <c>UserName</c> property strictly equal to 'SmithJ' are also included in the returned collection.<br/></description>
		///	    </item>
		///	    <item>
		///	        <term>UserName LIKE jon*</term>
		///	        <description>Semi-colon characters are to delineate between individual records.  This 
		///	        filter retrieves all <c>DBtiketTool.Entities.UserManager</c>   ///	        entity instances with a <c>UserName</c> property starting with 
		///	        'jon'.<br/></description>
		///	    </item>
		///	    <item>
		///	        <term>FirstName=\"my comma,\"</term>
		///	        <description>Retrieves all <c>DBtiketTool.Entities.UserManager</c> entity instances with a ///	        <c>FirstName</c> property strictly equal to <c>\"my comma,\"</c>.<br/></description>
		///	    </item>
		///	</list>
		/// </remarks> 
		/// <exception cref="SqlFilterException"> 
		///		Filter parameters contains parsing errors.
		/// </exception> 
		/// <exception cref="System.Data.SqlClient.SqlException"> 
		///		Database <see cref="System.Data.SqlClient.SqlException"/> mapped to a NetTiers specific exception.
		/// </exception> 
		public virtual TList<UserManager> Find(string whereClause)
		{
 			int count = -1;
			return Find(whereClause, 0, defaultMaxRecords, out count);
		}

		/// <summary>	
		/// 	Gets a page of rows from the persistence store that meets the filter rule(s).
		/// </summary>
		/// <param name="whereClause">The filter user to select a subset of records from all available records.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out parameter to gets total	of rows that would returned, disregarding pagination.</param>
		/// <returns>Returns a typed collection of UserManager objects.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"> 
		///		Database <see cref="System.Data.SqlClient.SqlException"/> mapped to a NetTiers specific exception.
		/// </exception> 
		public override TList<UserManager> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			TList<UserManager> list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider= ConnectionScope.Current.DataProvider;
				list = dataProvider.UserManagerProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				
				if( DomainUtil.HandleException(ex, layerExceptionPolicy) ) throw;
			}
			return list;
		}

				
		/// <summary>	
		/// 	Gets rows from the datasource based on the parameter filter. 
		/// </summary>
		/// <param name="parameters">The parameters used to filter the results. Please use the <see cref="DBtiketTool.Entities.UserManagerColumn"/> enumeration to specify the columns names. NEVER specify the actual name of the database column since the <see cref="DBtiketTool.Entities.UserManagerColumn"/> enumeration is generated from the database.</param>
		/// <returns>Returns a typed collection of UserManager objects.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"> 
		///		Database <see cref="System.Data.SqlClient.SqlException"/> mapped to a NetTiers specific exception.
		/// </exception> 
		public virtual TList<UserManager> Find(IFilterParameterCollection parameters)
		{
			// The cast to string chooses the orderBy overload over the ISortColumnCollection
			// overload, which would fail on null.
			return Find(parameters, (string)null);
		}
		
		/// <summary>	
		/// 	Gets rows from the datasource based on the parameter filter.
		/// </summary>
		/// <param name="parameters">The parameters used to filter the results.</param>
		/// <param name="sortColumns">A collection of Strings that specifies the name of the columns to sort on and the direction ('ASC' || 'DESC').</param>
		/// <returns>Returns a typed collection of UserManager objects.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"> 
		///		Database <see cref="System.Data.SqlClient.SqlException"/> mapped to a NetTiers specific exception.
		/// </exception> 
		public virtual TList<UserManager> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null; its ToString output is used as the order-by text.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>	
		/// 	Gets rows from the datasource based on the parameter filter.
		/// </summary>
		/// <param name="parameters">The parameters used to filter the results.</param>
		/// <param name="orderBy">The sql order by format string applied for the ordering of returned rows.</param>
		/// <returns>Returns a typed collection of UserManager objects.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"> 
		///		Database <see cref="System.Data.SqlClient.SqlException"/> mapped to a NetTiers specific exception.
		/// </exception> 
		public virtual TList<UserManager> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// Starts at 0 but is overwritten by the called overload, which sets it to -1 before
			// querying.
			int retCount = 0;
			return Find(parameters, orderBy, 0, defaultMaxRecords, out retCount);
		}
		
		/// <summary>	
		/// 	Gets a page of rows from the datasource based on the parameter filter.
		/// </summary>
		/// <param name="parameters">The parameters used to filter the results.</param>
		/// <param name="sortColumns">A collection of Strings that specifies the name of the columns to sort on and the direction ('ASC' || 'DESC').</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter to gets total of results.</param>
		/// <returns>Returns a typed collection of <see cref="UserManager"/> objects.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"> 
		///		Database <see cref="System.Data.SqlClient.SqlException"/> mapped to a NetTiers specific exception.
		/// </exception> 
		public virtual TList<UserManager> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>	
		/// 	Gets a page of rows from the datasource based on the parameter filter.
		/// </summary>
		/// <param name="parameters">The parameters used to filter the results.</param>
		/// <param name="orderBy">The sql order by format string applied for the ordering of returned rows.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter to gets total of results.</param>
		/// <returns>Returns a typed collection of UserManager objects.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"> 
		///		Database <see cref="System.Data.SqlClient.SqlException"/> mapped to a NetTiers specific exception.
		/// </exception> 
		public virtual TList<UserManager> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			count = -1;
			TransactionManager transactionManager = null;
			TList<UserManager> list = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				list = dataProvider.UserManagerProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception ex)
			{
				if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				
				if( DomainUtil.HandleException(ex, layerExceptionPolicy) ) throw;
			}
			return list;
		}
		
		#region Insert Methods

		/// <summary>
		///		Inserts a <see cref="DBtiketTool.Entities.UserManager"/> instance into the persistence store.
		/// </summary>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.UserManager"/> instance to be persisted.</param>
		/// <returns>Returns true if operation suceeded.</returns>		
		/// <exception cref="System.Data.SqlClient.SqlException"> 
		///		Database <see cref="System.Data.SqlClient.SqlException"/> mapped to a NetTiers specific exception.
		/// </exception> 
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(UserManager entity)
		{	
			SecurityContext.IsAuthorized("Insert");
			// Validation runs before any transaction is opened, so an invalid entity throws
			// EntityNotValidException without touching the database; that throw is outside the try
			// and is not routed through the exception policy.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);
				
			bool OriginalTransactionStatus = false;
			bool returnResult = false;	
			TransactionManager transactionManager = null;
			
			try
			{	
				// Must be read before ValidateOrCreateTransaction, which may open a transaction
				// and would otherwise make it look as if the caller owned one.
				OriginalTransactionStatus = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				returnResult = dataProvider.UserManagerProvider.Insert(transactionManager, entity);
				
				// Commits only when this call started the transaction; if the caller already had
				// one open, committing is left to the caller so the insert joins its unit of work.
				if(!OriginalTransactionStatus && (transactionManager != null && transactionManager.IsOpen)) 
				    transactionManager.Commit();
			
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen) 
				    transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, this.layerExceptionPolicy)) throw;
			}
			// False both when the provider reports failure and when an exception was swallowed by
			// the policy.
			return returnResult;
		}

		/// <summary>
		///		Inserts a collection of <see cref="DBtiketTool.Entities.UserManager"/> instances into the persistence store.
		///		The entire insert operation will be performed within the current database
		/// transaction context.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="DBtiketTool.Entities.UserManager"/> instances to insert.</param>
		/// <exception cref="System.Data.SqlClient.SqlException"> 
		///		Database <see cref="System.Data.SqlClient.SqlException"/> mapped to a NetTiers specific exception.
		/// </exception> 
		[DataObjectMethod(DataObjectMethodType.Insert, false)]
		public virtual TList<UserManager> Insert(TList<UserManager> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			// A single invalid item rejects the whole collection; the message gathers the errors
			// of every item.
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool OriginalTransactionStatus = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
			    // determine whether NetTiersProvider instance managed tx or not.
			    OriginalTransactionStatus = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.UserManagerProvider.Insert(transactionManager, entityCollection);
				
				// The whole collection is written in one transaction, so if this call created it,
				// a failure on any item rolls back all of them.
				if(!OriginalTransactionStatus && (transactionManager != null && transactionManager.IsOpen)) 
				    transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen) 
				    transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, this.layerExceptionPolicy)) throw;
			}
			// Returns the same collection instance that was passed in, whether or not the insert
			// succeeded when the exception was swallowed.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods

		/// <summary>
		///		Saves all changes made to this entity instance of type <see cref="DBtiketTool.Entities.UserManager"/>.
		/// </summary>
		/// <param name="entity">A <see cref="DBtiketTool.Entities.UserManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(UserManager entity)
		{
			SecurityContext.IsAuthorized("Update");
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);
			bool OriginalTransactionStatus = false;
			bool returnResult = false;
			TransactionManager transactionManager = null;;
			
			try
			{
				// determine whether NetTiersProvider instance managed tx or not.
				OriginalTransactionStatus = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				returnResult = dataProvider.UserManagerProvider.Update(transactionManager, entity);
				
				// Same ownership rule as Insert: only the transaction opened by this call is
				// committed here.
				if(!OriginalTransactionStatus && (transactionManager != null && transactionManager.IsOpen)) 
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, this.layerExceptionPolicy)) throw;
			}
			return returnResult;
		}
		
		/// <summary>
		///		Saves a collection of <see cref="DBtiketTool.Entities.UserManager"/> objects.
		///		The entire update operation will be performed within the current database
		/// transaction context.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="DBtiketTool.Entities.UserManager"/> objects.</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual TList<UserManager> Update(TList<UserManager> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			if (!entityCollection.IsValid)
			{
			    throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool OriginalTransactionStatus = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
			    // determine whether NetTiersProvider instance managed tx or not.
			    OriginalTransactionStatus = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.UserManagerProvider.Update(transactionManager, entityCollection);
				
				if(!OriginalTransactionStatus && (transactionManager != null && transactionManager.IsOpen)) 
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, this.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion
		
		#region Save Methods

		/// <summary>
		///		Saves all changes made to this entity instance of type <see cref="DBtiketTool.Entities.UserManager"/>.
		/// </summary>
		/// <param name="entity">A <see cref="DBtiketTool.Entities.UserManager"/> object.</param>
		/// <returns>Returns the saved entity.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override UserManager Save(UserManager entity)
		{
			SecurityContext.IsAuthorized("Save");
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);
			bool OriginalTransactionStatus = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// determine whether NetTiersProvider instance managed tx or not.
				OriginalTransactionStatus = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// The provider decides per entity whether to insert, update or delete; the boolean
				// result, if any, is ignored and the entity is returned.
				dataProvider.UserManagerProvider.Save(transactionManager, entity);
				
				if(!OriginalTransactionStatus && (transactionManager != null && transactionManager.IsOpen)) 
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, this.layerExceptionPolicy)) throw;
			}
			// Returned even when the save failed and the policy swallowed the exception, so a
			// non-null result does not prove it was stored.
			return entity;
		}
		
		/// <summary>
		///		Saves a collection of <see cref="DBtiketTool.Entities.UserManager"/> objects.
		///		The entire update operation will be performed within the current database
		/// transaction context.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="DBtiketTool.Entities.UserManager"/> objects.</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual TList<UserManager> Save(TList<UserManager> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			if (!entityCollection.IsValid)
			{
			    throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool OriginalTransactionStatus = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
			    // determine whether NetTiersProvider instance managed tx or not.
			    OriginalTransactionStatus = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.UserManagerProvider.Save(transactionManager, entityCollection);
				
				if(!OriginalTransactionStatus && (transactionManager != null && transactionManager.IsOpen)) 
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, this.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		///		Deletes a <see cref="DBtiketTool.Entities.UserManager"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="DBtiketTool.Entities.UserManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>		
		/// <exception cref="System.Data.SqlClient.SqlException"> 
		///		Database <see cref="System.Data.SqlClient.SqlException"/> mapped to a NetTiers specific exception.
		/// </exception> 
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(UserManager entity)
		{
			SecurityContext.IsAuthorized("Delete");
			// The entity must pass validation even to be deleted.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);
					
			bool OriginalTransactionStatus = false;
			TransactionManager transactionManager = null;
			bool returnResult = false;
			
			try
			{
				OriginalTransactionStatus = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				returnResult = dataProvider.UserManagerProvider.Delete(transactionManager, entity);
				
				if(!OriginalTransactionStatus && (transactionManager != null && transactionManager.IsOpen)) 
				    transactionManager.Commit();	
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen) 
				    transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, this.layerExceptionPolicy)) throw;
			}
			return returnResult;
		}

		/// <summary>
		///		Deletes a <see cref="DBtiketTool.Entities.UserManager"/> instance.
		/// </summary>
		/// <param name="entityCollection">TList of <see cref="DBtiketTool.Entities.UserManager"/> to delete.</param>
		/// <exception cref="System.Data.SqlClient.SqlException"> 
		///		Database <see cref="System.Data.SqlClient.SqlException"/> mapped to a NetTiers specific exception.
		/// </exception> 
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual TList<UserManager> Delete(TList<UserManager> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool OriginalTransactionStatus = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
			    // determine whether NetTiersProvider instance managed tx or not.
			    OriginalTransactionStatus = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.UserManagerProvider.Delete(transactionManager, entityCollection);
				
				if(!OriginalTransactionStatus && (transactionManager != null && transactionManager.IsOpen)) 
				    transactionManager.Commit();	
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen) 
				    transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, this.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		/// <summary>
		///		Deletes a <see cref="DBtiketTool.Entities.UserManager"/> instance by AdminType.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <exception cref="DBtiketTool.Entities.EntityNotFoundException"> </exception>
		/// <exception cref="DBtiketTool.Entities.EntityChangedException"> </exception>
		public bool Delete(UserManagerKey key)
		{
			// Key must not be null; only AdminType identifies the row.
			return Delete(key.AdminType);
		}
			
		/// <summary>
		///		Deletes rows from the datasource using the supplied primary key.
		/// </summary>
		/// <param name="_adminType">Primary key Property.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual bool Delete(System.String _adminType)
		{
			SecurityContext.IsAuthorized("Delete");
			bool OriginalTransactionStatus = false;
			bool returnResult = false;
			TransactionManager transactionManager = null;
			
			try
			{
				OriginalTransactionStatus = ConnectionScope.Current.HasTransaction;
				// Uses the overload without noTranByDefault, unlike the other data calls in this
				// class.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				returnResult = dataProvider.UserManagerProvider.Delete(transactionManager, _adminType);
				
				if(!OriginalTransactionStatus && (transactionManager != null && transactionManager.IsOpen)) 
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(ex, this.layerExceptionPolicy)) throw;
			}
			return returnResult;
		}
		#endregion
		
		
		#region DeepLoad Methods
		/// <summary>
		/// Returns an instance of the <see cref="DBtiketTool.Entities.UserManager"/> class with all nested entities deeply loaded.
		/// </summary>
		/// <param name="_adminType">Primary Key.</param>
		/// <param name="deep">
		///		A <see langword="Boolean"/> which indicates whether or not to recurse through the entire object graph.
		///		</param>
		/// <param name="deepLoadType">
		///		A <see cref="DeepLoadType"/> which indicates the DeepLoadType. 
		///	</param>
		/// <param name="childTypes">
		///		A list of types which specifies which child types to include or exclude.
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual UserManager DeepLoadByAdminType(System.String _adminType, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByAdminType");
			// This value is never used afterwards; the method itself opens no transaction of its
			// own.
			bool OriginalTransactionStatus = ConnectionScope.Current.HasTransaction;
			
			// Reads through GetByAdminType, which performs its own permission check for
			// GetByAdminType besides the DeepLoadByAdminType check above.
			UserManager entity = GetByAdminType(_adminType);
			// A missing row returns null without attempting a deep load.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		} 


		/// <summary>
		/// Deep Loads the <see cref="UserManager"/> object without a restriction on the nested types.
		/// </summary>
		/// <param name="entity"><see cref="UserManager"/> object to deep load.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(UserManager entity)
		{		
			// An empty type list with IncludeChildren and deep set to false loads only the direct
			// children.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
			return;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="UserManager"/> object without a restriction on the nested types.
		/// </summary>
		/// <param name="entity"><see cref="UserManager"/> object to deep load.</param>
		/// <param name="deep">A <see langword="Boolean"/> which indicates whether or not to load embedded entities.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(UserManager entity, bool deep)
		{		
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
			return;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="UserManager"/> object using a collection of <see cref="System.Type"/>
		/// that allows you to specify which properties to include when Loading is Strict mode.
		/// </summary>
		/// <param name="entity"><see cref="UserManager"/> object to deep load.</param>
		/// <param name="deep">A <see langword="Boolean"/> which indicates whether or not to load embedded entities.</param>
		/// <param name="deepLoadType">
		///		A <see cref="DeepLoadType"/> which indicates the DeepLoadType. 
		///	</param>
		/// <param name="childTypes">
		///		A list of types which specifies which child types to include when Loading is Strict mode.
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(UserManager entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{		
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// No commit follows the load; a transaction created here for reading is left to
				// the connection scope.
				dataProvider.UserManagerProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, this.layerExceptionPolicy)) throw;
			}
			return;
		}
		
		
		/// <summary>
		/// Deep Loads a collection of <see cref="DBtiketTool.Entities.UserManager"/> objects without a restriction on the nested types.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="DBtiketTool.Entities.UserManager"/> objects to deep load.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<UserManager> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
			return;
		}
		
		/// <summary>
		/// Deep Loads a collection of <see cref="DBtiketTool.Entities.UserManager"/> objects without a restriction on the nested types.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="DBtiketTool.Entities.UserManager"/> objects to deep load.</param>
		/// <param name="deep">A <see langword="Boolean"/> which indicates whether or not to load embedded entities.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<UserManager> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
			return;
		}
		
		/// <summary>
		/// Deep Loads a collection of <see cref="DBtiketTool.Entities.UserManager"/> objects using a 
		/// collection of <see cref="System.Type"/> that allows you to specify which nested properties to include.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="DBtiketTool.Entities.UserManager"/> objects to deep load.</param>
		/// <param name="deep">A <see langword="Boolean"/> which indicates whether or not to load embedded entities.</param>
		/// <param name="deepLoadType">
		///		A <see cref="DeepLoadType"/> which indicates the DeepLoadType. 
		///	</param>
		/// <param name="childTypes">
		///		A list of types which specifies which child types to include when Loading is Strict mode.
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Select, false)] 
		public override void DeepLoad(TList<UserManager> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{	
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.UserManagerProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, this.layerExceptionPolicy)) throw;
			}
			return;	
		}
		
		
		
		/// <remarks>
		/// Deep Saves the <see cref="UserManager"/> object without a restriction on the nested types.
		/// </remarks>
		/// <param name="entity"><see cref="UserManager"/> object to deep save.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(UserManager entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <remarks>
		/// Deep Saves the <see cref="UserManager"/> object using a collection of <see cref="System.Type"/>
		/// that allows you to specify which properties to include when saving.
		/// </remarks>
		/// <param name="entity"><see cref="UserManager"/> object to deep save.</param>
		/// <param name="deepSaveType">
		///		A <see cref="DBtiketTool.Data.DeepSaveType"/> which indicates the DeepSaveType. 
		///	</param>
		/// <param name="childTypes">
		///		A list of types which specifies which properties to include when 
		///		Loading is Strict mode.
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(UserManager entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entity.IsValid)
			{
				// Unlike Insert and Save, this exception carries no error text from the entity.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			bool OriginalTransactionStatus = false;
			bool returnResult = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				// determine whether NetTiersProvider instance managed tx or not.
				OriginalTransactionStatus = ConnectionScope.Current.HasTransaction;
				// Uses the overload without noTranByDefault, so the whole object graph is saved
				// through one transaction manager.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				dataProvider = ConnectionScope.Current.DataProvider;
				returnResult = dataProvider.UserManagerProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// Commits the entity together with all child entities saved by the provider, only
				// when this call owns the transaction.
				if(!OriginalTransactionStatus && (transactionManager != null && transactionManager.IsOpen)) 
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, this.layerExceptionPolicy)) throw;
			}
			return returnResult; 
		}

		/// <remarks>
		/// Deep Saves a collection of <see cref="UserManager"/> objects without a restriction on the nested types.
		/// </remarks>
		/// <param name="entityCollection">Collection of <see cref="UserManager"/> objects to deep save.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<UserManager> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
				
		/// <remarks>
		/// Deep Saves a collection of <see cref="UserManager"/> objects using a collection of <see cref="System.Type"/>
		/// that allows you to specify which properties to include when saving.
		/// </remarks>
		/// <param name="entityCollection">Collection of <see cref="UserManager"/> objects to deep save.</param>
		/// <param name="deepSaveType">
		///		A <see cref="DBtiketTool.Data.DeepSaveType"/> which indicates the DeepSaveType. 
		///	</param>
		/// <param name="childTypes">
		///		A list of types which specifies which properties to include when 
		///		Loading is Strict mode.
		/// </param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<UserManager> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entityCollection.IsValid)
			{
				// Validation of the collection covers the top-level items only as far as IsValid
				// of the list reports.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			bool returnResult = false;
			bool OriginalTransactionStatus = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				// determine whether NetTiersProvider instance managed tx or not.
				OriginalTransactionStatus = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				dataProvider = ConnectionScope.Current.DataProvider;
				// Returns the provider's result for the whole collection; any failure rolls back
				// all items and their children when this call owns the transaction.
				returnResult = dataProvider.UserManagerProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				if(!OriginalTransactionStatus && (transactionManager != null && transactionManager.IsOpen)) 
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(ex, this.layerExceptionPolicy)) throw;
			}
			return returnResult;
		}
		#endregion
		

		#region Private Members
		
		/// <summary>
		/// Shared by every instance of this service, so permission checks for UserManager
		/// operations go through one static context.
		/// </summary>
		private static SecurityContext<DBtiketTool.Entities.UserManager> securityContext = new SecurityContext<DBtiketTool.Entities.UserManager>();
		/// <summary>
		/// Every catch block passes exceptions to the Enterprise Library Exception Handling block
		/// under this policy name; only when the handler returns true is the original exception
		/// rethrown, otherwise the method returns its default result (null, false or the input) to
		/// the caller.
		/// </summary>
		private readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most methods; Delete by AdminType and both
		/// DeepSave methods call the overload without it instead.
		/// </summary>
		private readonly bool noTranByDefault = false;
		/// <summary>
		/// Caps the overloads that take no paging arguments, so GetAll, GetPaged, Find and
		/// GetByAdminType without start and pageLength read at most rows 0 to 9999; totalCount
		/// still reports the full number of matching rows.
		/// </summary>
		private readonly int defaultMaxRecords = 10000;
		#endregion
	} // end class
	#endregion
} // end namespace
