using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Security.Principal;
using Microsoft.Practices.EnterpriseLibrary.Security;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Servise
{	
	///<summary>
	/// The base service implementation for the User service class.
	/// This is the base class that provides the default generic CRUD (Create (Insert), Read (GetByID), Update, Delete, Find) that is used by your application. 
	/// This service is accessible through the Model. Exemple : this.FormController.MyService.Save(myCustomerObject); Model.Order.OrdersService.GetByID(50);
	/// Do not insert any additionnal code in this class, it may be automatically replaced in the future.
	/// </summary>
	[System.CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class UserServiceBase : ServiceBase<User, UserKey>
	{
		
		public UserServiceBase()
		{
		}		
		#region Finders methods		

		/// <summary>
		/// Builds a User in memory only. Nothing is written to the database, no authorization check
		/// runs and no validation happens here, so the caller must pass the result to Insert or
		/// Save to persist it.
		/// </summary>
		public static User CreateUser(string _username, string _adminType, string _password, string _namaLengkap, string _alamatUser, string _noTelpon, string _noHp, string _email, byte[] _photo, string _agen, string _namaAgen)
		{
		User entity = new User();
		entity.Username = _username;
		entity.AdminType = _adminType;
		entity.Password = _password;
		entity.NamaLengkap = _namaLengkap;
		entity.AlamatUser = _alamatUser;
		entity.NoTelpon = _noTelpon;
		entity.NoHp = _noHp;
		entity.Email = _email;
		entity.Photo = _photo;
		entity.Agen = _agen;
		entity.NamaAgen = _namaAgen;
		return entity;
		}
		#endregion	
		
		#region SecurityContext to Service layer
		public static SecurityContext<User> SecurityContext
		{
			get
			{ 
				return securityContext; 
			}
		}
		/// <summary>
		/// A single static instance is shared by every UserServiceBase and subclass, so the
		/// authorization rules apply to all services of this type at once.
		/// </summary>
		static SecurityContext<User> securityContext = new SecurityContext<User>(); 

		/// <summary>
		/// Every catch block passes its exception to this policy. The exception is rethrown only
		/// when DomainUtil.HandleException returns true.
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		/// <summary>
		/// Passed to ConnectionScope.ValidateOrCreateTransaction by almost every method below.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		/// <summary>
		/// Caps every overload that takes no paging arguments. For example, GetAll() returns at
		/// most the first 10000 rows even if the table holds more.
		/// </summary>
		private static readonly int defaultMaxRecords = 10000;

		#endregion
		
		#region Bases methods

			///<summary>
			/// Gets a row from the DataSource based on its primary key.
			/// </summary>
			/// <param name="key">The unique identifier of the row to retrieve.</param>
			/// <returns>
			/// <see cref="User"/>
			/// </returns>
			
			[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]			
			public override User Get(UserKey key)
			{
				// Username is the whole primary key, so a key lookup is the same as a username
				// lookup and goes through the same authorization check.
				return GetByUsername(key.Username); 
	
			}
			
			///<summary>
			/// Returns a typed collection of <c>User</c> objects, based on the specified parameters.
			/// </summary>
			/// <param name="_username">Specifying the <B>Username</B> property.</param>
			/// <param name="totalCount">Out. The total number of records in the original datasource.</param>
			/// <returns>
			/// <see cref="DBtiketTool.Entities.User"/>
			/// </returns>
			/// <remarks>
			///  It is recommended that you use the sufficient parameters as defined in the method, and use the methods from the FilterBuilder class to generate the filters.
			/// </remarks>
			[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
			public virtual User GetByUsername(string _username)
			{
				// The count is discarded; only the entity is returned.
				int count = -1;
				return GetByUsername(_username, 0, defaultMaxRecords, out count);
				
			}
			
			///<summary>
			/// Returns a typed collection of <c>User</c> objects, based on the specified parameters.
			/// </summary>
			/// <param name="_username">Specifying the <B>Username</B> property.</param>
			/// <param name="start">Records to skip</param>
			/// <param name="pageLength">Number of records per page</param>
			/// <param name="totalCount">Out. The total number of records in the original datasource.</param>
			/// <returns>
			/// <see cref="DBtiketTool.Entities.User"/>
			/// </returns>
			/// <remarks>
			///  It is recommended that you use the sufficient parameters as defined in the method, and use the methods from the FilterBuilder class to generate the filters.
			/// </remarks>
			[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
			public virtual User GetByUsername(string _username, int start, int pageLength, out int totalCount)
			{
				// Authorization runs before any connection or transaction is touched.
				SecurityContext.IsAuthorized("GetByUsername");
				// If the provider call throws and the exception is swallowed, totalCount stays -1
				// and the method returns null. A caller can use -1 to tell that failure apart from
				// a real count.
				totalCount = -1;
				 User entity = null; 
				TransactionManager transactionManager = null;
				NetTiersProvider dataRepository = null;
				try
				{
					// Read methods never commit. A transaction opened here is either the caller's
					// or is left for ConnectionScope to manage.
					transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
					dataRepository = ConnectionScope.Current.DataProvider;
					entity = dataRepository.UserProvider.GetByUsername(transactionManager, _username, start, pageLength, out totalCount);
				}
				catch(Exception exception)
				{
					// The rollback also runs when the transaction belongs to an enclosing caller,
					// so a failed read undoes that caller's pending work too.
					if ( transactionManager != null && transactionManager.IsOpen )
						transactionManager.Rollback();
						
					// When the policy does not ask for a rethrow, execution falls through and the
					// default values set before the try are returned.
					if ( DomainUtil.HandleException(exception, layerExceptionPolicy))
					   throw;
				}
				return entity;
			}
			
			///<summary>
			/// Returns the complete underlying datasource indirectly mapped as type of TList.
			/// Get all records matching the current filter.
			/// </summary>
			/// <returns>
			/// <see cref="DBtiketTool.Entities.TList<User>"/>
			/// </returns>
			public override TList<User> GetAll()
			{	
				int count = -1;
				return GetAll(0, defaultMaxRecords, out count);
			}
			
			///<summary>
			/// Returns the complete underlying datasource indirectly mapped as type of TList.
			/// Get all records matching the current filter.
			/// </summary>
			/// <param name="start">Records to skip.</param>
			/// <param name="pageLength">Number of records per page.</param>
			/// <param name="totalCount">The total number of records in the original datasource.</param>
			public virtual TList<User> GetAll(int start, int pageLength, out int totalCount)
			{	
				// Same pattern as GetByUsername: authorize, open or join a transaction, read, and
				// on failure roll back and consult the policy.
				SecurityContext.IsAuthorized("GetAll");
				totalCount = -1;
				TList<User> entityList = null;
				TransactionManager transactionManager = null;
				NetTiersProvider dataRepository = null;
				try
				{
					transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
					dataRepository = ConnectionScope.Current.DataProvider;
					entityList = dataRepository.UserProvider.GetAll(transactionManager, start, pageLength, out totalCount);
				}
				catch(Exception exception)
				{
					if ( transactionManager != null && transactionManager.IsOpen )
						transactionManager.Rollback();
						
					if ( DomainUtil.HandleException(exception, layerExceptionPolicy))
					   throw;
				}
				return entityList;
			}
			
				/// <summary>
				///	Gets all rows from the datasource paged and store temporarily in cache.
				/// </summary>
				/// <param name="totalCount">The total number of records in the original datasource matching the parameters defines the datasource current instance.</param>
				/// <returns>TList<User> if successful, throws an exception otherwise.</returns>		
				public virtual TList<User> GetPaged(out int totalCount)
				{
					// A null where clause and a null order by mean no filter and no ordering,
					// limited to defaultMaxRecords rows.
					return GetPaged(null, null, 0, defaultMaxRecords, out totalCount); 
				}
				
				///<summary>
				/// Gets an TList(PageSize) page at the StartIndex specified.
				/// </summary>
				/// <param name="start">Records to skip.</param>
				/// <param name="pageLength">Maximum number of records to return from the index position.</param>
				/// <param name="totalCount">The total number of records in the original datasource matching the parameters defines the datasource current instance.</param>
				/// <returns>TList<User> if successful, throws an exception otherwise.</returns>		
				public virtual TList<User> GetPaged(int start, int pageLength, out int totalCount)
				{
					return GetPaged(null, null, start, pageLength, out totalCount);
				}
							
				/// <summary>
				///	Gets all rows from the datasource paged and store temporarily in cache.
				/// </summary>		
				/// <param name="whereClause">The condition that would be put in the WHERE part of the query.</param>
				/// <param name="orderBy">The condition that would be put in the ORDER BY part of the query.</param>
				/// <param name="start">Records to skip.</param>
				/// <param name="pageLength">Maximum number of records per page returned.</param>
				/// <param name="totalCount">The total number of records in the original datasource matching the parameters defines the datasource current instance.</param>
				/// <returns>TList<User> if successful, throws an exception otherwise.</returns>		
				public override TList<User> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
				{
					SecurityContext.IsAuthorized("GetPaged");
					// Stays -1 if the provider throws and the policy swallows the exception.
					totalCount = -1;
					TList<User> entityList = null;
					TransactionManager transactionManager = null;
					NetTiersProvider dataRepository = null;
					try
					{
						transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
						dataRepository = ConnectionScope.Current.DataProvider;
						// whereClause and orderBy are handed to the provider exactly as given.
						entityList = dataRepository.UserProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
					}
					catch(Exception exception)
					{
						if ( transactionManager != null && transactionManager.IsOpen )
							transactionManager.Rollback();
							
						if ( DomainUtil.HandleException(exception, layerExceptionPolicy))
						   throw;
					}
					return entityList;
				}
				
				///<summary>
				/// Gets a count of page at the StartIndex specified.
				/// </summary>
				/// <remarks>
				/// The total number of records in the original datasource matching the parameters defines the datasource current instance.
				/// </remarks>
				/// <returns>The total number of matching records.</returns>		
				public int GetTotalItems(string whereClause, out int totalCount)
				{
				   // The page itself is discarded. The call is made only to fill totalCount, which
				   // counts all matching rows, not just the returned page.
				   GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);
				   // The same value is both returned and given through the out parameter. It is -1
				   // when the read failed and the exception was swallowed.
				   return totalCount;
				}
				
			///<summary>
			/// Finds rows in the DataSource that satisfy the specified name value pair.
			/// </summary>
			/// <param name="whereClause">The criteria to satisfy.</param>
			/// <returns>
			/// <see cref="TList<User>"/> class.
			/// </returns>
			/// <remarks>
			/// You must not use the "WHERE" clause in your sql statement. Since this column name value pair can be appended with other
			///  column name value pair, then it is highly recommanded to specify the column name followed by its value.
			/// </remarks>
			public virtual TList<User> Find(string whereClause)
			{
				int count = -1;
				// Only the first defaultMaxRecords matches are returned.
				return Find(whereClause, 0, defaultMaxRecords, out count);
								
			}
			
			
			public override TList<User> Find(string whereClause, int start, int pageLength, out int totalCount)
			{
				// This overload and the filter-parameter overload share the "Find" authorization
				// name.
				SecurityContext.IsAuthorized("Find");
				totalCount = -1;
				TList<User> entityList = null;
				TransactionManager transactionManager = null;
				NetTiersProvider dataRepository = null;
				try
				{
					transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
					dataRepository = ConnectionScope.Current.DataProvider;
					entityList = dataRepository.UserProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
				}
				catch(Exception exception)
				{
					if ( transactionManager != null && transactionManager.IsOpen )
						transactionManager.Rollback();
						
					if ( DomainUtil.HandleException(exception, layerExceptionPolicy))
					   throw;
				}
				return entityList;
			}
			
			
						
			public virtual TList<User> Find(IFilterParameterCollection parameters)
			{
				// The cast picks the string overload. A plain null would be ambiguous with the
				// ISortColumnCollection overload.
				return Find(parameters, (string) null);
			}
			
			public virtual TList<User> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
			{
				// The sort columns become an order by string through ToString. A null sortColumns
				// throws NullReferenceException here, before authorization runs.
				return Find(parameters, sortColumns.ToString());
			}
			
			public virtual TList<User> Find(IFilterParameterCollection parameters, string orderBy)
			{
				// This count starts at 0, unlike the -1 used elsewhere. The called overload resets
				// it to -1 in any case.
				int count = 0;
				
				return Find(parameters, orderBy, 0, defaultMaxRecords, out count);				
			}
			
			///<summary>
			/// Returns a typed collection of <c>User</c> objects, based on the specified parameters.
			///  Search the results with sorting, current page and items per page.
			/// </summary>
			/// <remarks>
			///  It is recommended that you use the sufficient parameters as defined in the method, and use the methods from the FilterBuilder class to generate the filters.
			/// </remarks>
			/// <param name="parameters">Columns Key and Value parameters separated by commas (',').</param>
			/// <returns>
			/// <see cref="DBtiketTool.Entities.User"/>
			/// </returns>
			///<param name="totalCount">Total records</param>
			///<param name="start">Start records</param>
			///<param name="pageLength">Number of records per page</param>
			///<param name="orderBy">Sort results by the specified columns</param>		
			public virtual TList<User> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
			{
				// As above, a null sortColumns throws NullReferenceException before the search
				// starts.
				return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
			}
			
			public virtual TList<User> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
			{				
				SecurityContext.IsAuthorized("Find");
				// Stays -1 if the provider throws and the exception is swallowed.
				count = -1;
				TransactionManager transactionManager = null;
				TList<User> entityList = null;
				NetTiersProvider dataRepository = null;
				try
				{
					transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
					dataRepository = ConnectionScope.Current.DataProvider;
					entityList = dataRepository.UserProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
				}
				catch(Exception exception)
				{
					if ( transactionManager != null && transactionManager.IsOpen )
						transactionManager.Rollback();
						
					if ( DomainUtil.HandleException(exception, layerExceptionPolicy))
						throw;
				}
					
				return entityList;
				
			}
			
		#endregion
				
		#region Insert methods	
								///<summary>
			/// Insert a new record into the datasource using a <see cref="DBtiketTool.Entities.User"/> instance.
			/// </summary>
			/// <param name="entity">The <c>User</c> instance.</param>			
			/// <returns>The inserted record count.</returns>
			[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert)]
			public override bool Insert(User entity)
			{
				// An unauthorized caller is stopped before the entity is even validated.
				SecurityContext.IsAuthorized("Insert");
				
				// Validation runs before any transaction is opened, so an invalid entity never
				// touches the database. entity.Error carries the reason.
				if ( !entity.IsValid )
				{
					throw new EntityNotValidException(entity, "Insert", entity.Error);
				}
				bool result = false;
				bool isTransactionExists  = false;						
				TransactionManager transactionManager = null;
				try
				{
					// This is read before ValidateOrCreateTransaction, which may create a
					// transaction. That order is what lets the method tell its own transaction
					// from an enclosing caller's.
					isTransactionExists = ConnectionScope.Current.HasTransaction;
					transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
					NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
					
					result = dataRepository.UserProvider.Insert(transactionManager, entity);					
					// Commits only a transaction this call created. When the caller already had
					// one, the caller owns the commit and this insert stays pending inside it.
					if ( !isTransactionExists && transactionManager != null && transactionManager.IsOpen )
						transactionManager.Commit();
				}
				catch(Exception exception)
				{	
					// Failure rolls back even a caller's transaction, so earlier work in the same
					// scope is lost too.
					if ( transactionManager != null && transactionManager.IsOpen )
						transactionManager.Rollback();
						
					if ( DomainUtil.HandleException(exception, layerExceptionPolicy))							
					   throw;
				}
				// Stays false if the insert threw and the policy swallowed the exception.
				return result; 
			}
			
			///<summary>
			/// Insert a collection of <see cref=" DBtiketTool.Entities.User"/> objects in a transaction
			/// using the same connection.
			/// </summary>
			/// <returns>A count of the number of records create in the datasource.</returns>
			[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert)]
			public virtual TList<User> Insert(TList<User> entityCollection)
			{
				SecurityContext.IsAuthorized("Insert");
				
				// One invalid entity rejects the whole collection. DomainUtil.GetErrorsFromList
				// gathers the errors for the exception.
				if ( !entityCollection.IsValid )
				{
					throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<User>(entityCollection));
				}
				bool isTransactionExists = false;
				TransactionManager transactionManager = null;
				NetTiersProvider dataRepository = null;
			
				try
				{
					isTransactionExists = ConnectionScope.Current.HasTransaction;
					transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
					dataRepository = ConnectionScope.Current.DataProvider;
				
				
					// The provider's result is not used. The method always returns the same
					// collection instance it was given.
					dataRepository.UserProvider.Insert(transactionManager, entityCollection);
					// As with single inserts, only a transaction opened by this call is committed,
					// so all rows commit together or not at all.
					if ( !isTransactionExists && transactionManager != null && transactionManager.IsOpen )
						transactionManager.Commit();
				}
				catch(Exception exception)
				{
					if ( transactionManager != null && transactionManager.IsOpen )
						transactionManager.Rollback();
						
					if ( DomainUtil.HandleException(exception, layerExceptionPolicy))
					   throw;
				}
				return entityCollection;;
			}
			
			#endregion
			
			#region Update Methods

			///<summary>
			///  Update the record in the database using a <see cref="DBtiketTool.Entities.User"/> instance.
			/// </summary>
			/// <param name="entity">A unique identifier to specify the records that needs to be updated</param>
			/// <returns></returns>
			[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
			public override bool Update(User entity)
			{
				SecurityContext.IsAuthorized("Update");
				// An invalid entity is rejected before any transaction starts.
				if ( !entity.IsValid )
				{
					throw new EntityNotValidException(entity, "Update", entity.Error);
				}
						
				bool result = false;
				bool isTransactionExists = false;
				TransactionManager transactionManager = null;
				try
				{
					// Must be read before ValidateOrCreateTransaction so that a transaction
					// created here can be told apart from the caller's.
					isTransactionExists = ConnectionScope.Current.HasTransaction;
					transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
					NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				
					result = dataRepository.UserProvider.Update(transactionManager, entity);					
					// Commit happens only when this call created the transaction.
					if ( !isTransactionExists && transactionManager != null && transactionManager.IsOpen )
						transactionManager.Commit();
				}
				catch(Exception exception)
				{
					if ( transactionManager != null && transactionManager.IsOpen )
						transactionManager.Rollback();
						
					if ( DomainUtil.HandleException(exception, layerExceptionPolicy))
					   throw;
				}
				// Stays false if the update threw and the exception was swallowed.
				return result;
			}
			
			
			///<summary>
			/// Update an existing row in the datasource with the one <see cref="DBtiketTool.Entities.User"/> objectin a transaction
			/// using the same connection.
			/// </summary> 
			/// <param name="entityCollection">List of <see cref=" DBtiketTool.Entities.User"/> objects to update</param>
			/// <returns>A boolean true or false to whether or not the update operation was successful.</returns>
			[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]			
			public virtual TList<User> Update(TList<User> entityCollection)
			{
				SecurityContext.IsAuthorized("Update");
				if ( !entityCollection.IsValid )
				{
					throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<User>(entityCollection));
				}
				bool isTransactionExists = false;
				TransactionManager  transactionManager = null;
				NetTiersProvider dataRepository = null;
				try
				{
					isTransactionExists = ConnectionScope.Current.HasTransaction;
					transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
					dataRepository = ConnectionScope.Current.DataProvider;
					
					// The provider's result is ignored. The return value is the same collection
					// that was passed in.
					dataRepository.UserProvider.Update(transactionManager, entityCollection);
					if ( !isTransactionExists && transactionManager != null && transactionManager.IsOpen )
						transactionManager.Commit();
				}
				catch(Exception exception)
				{
					if ( transactionManager != null && transactionManager.IsOpen )
						transactionManager.Rollback();
						
					if ( DomainUtil.HandleException(exception, layerExceptionPolicy))
					   throw;
				}
				return entityCollection;
			}
			
			#endregion
			
			#region Save Methods
			///<summary>
			///  Saves a row in the database using a <see cref="DBtiketTool.Entities.User"/> instance.
			///  In this Save implementation, if the instance is Valid we will call the Update overload
			///  otherwise the Save method will call the Insert overload.
			/// </summary>
			/// <param name="entity">A <see cref="DBtiketTool.Entities.User"/> object</param>
			/// <returns>A boolean true or false to whether or not the save operation was successful.</returns>
			[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
			public override User Save(User entity)
			{
				SecurityContext.IsAuthorized("Save");
				// The entity must be valid before either an insert or an update path is taken.
				if ( !entity.IsValid )
				{
					throw new EntityNotValidException(entity, "Save", entity.Error);
				}
				bool isTransactionExists = false;
				TransactionManager  transactionManager = null;
				try
				{
					isTransactionExists = ConnectionScope.Current.HasTransaction;
					transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
					NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
					
					// The provider decides whether this becomes an insert or an update. This layer
					// only wraps the call in the transaction.
					dataRepository.UserProvider.Save(transactionManager, entity);
					if ( !isTransactionExists && transactionManager != null && transactionManager.IsOpen )
						transactionManager.Commit();
					}
				catch(Exception exception)
				{
					if ( transactionManager != null && transactionManager.IsOpen )
						transactionManager.Rollback();
						
					if ( DomainUtil.HandleException(exception, layerExceptionPolicy))
					   throw;
				}
				// The same instance passed in is returned, after any changes the provider made to
				// it.
				return entity;
			}
			
			
			///<summary>
			///  Save an existing row in the datasource with the one <see cref="DBtiketTool.Entities.User"/> objectin a transaction
			///  using the same connection.
			/// </summary> 
			/// <remarks>
			///  In this Save implementation, if the instance is Valid we will call the Update overload otherwise 
			///  the Save method will call the Insert overload.
			/// </remarks>			
			/// <param name="entityCollection">List of <see cref=" DBtiketTool.Entities.User"/> objects to save</param>
			/// <returns>A boolean true or false to whether or not the save operation was successful.</returns>
			[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]			
			public virtual TList<User> Save(TList<User> entityCollection)
			{
				SecurityContext.IsAuthorized("Save");
				if ( !entityCollection.IsValid )
				{
					throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<User>(entityCollection));
				}
				bool isTransactionExists = false;
				TransactionManager transactionManager = null;
				NetTiersProvider dataRepository = null;
			
				try
				{
					isTransactionExists = ConnectionScope.Current.HasTransaction;
					transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
					dataRepository = ConnectionScope.Current.DataProvider;
				
					// The whole collection is saved in one transaction. If any row fails, all are
					// rolled back when this call owns the transaction.
					dataRepository.UserProvider.Save(transactionManager, entityCollection);
					if ( !isTransactionExists && transactionManager != null && transactionManager.IsOpen )
						transactionManager.Commit();
				}
				catch(Exception exception)
				{
					if ( transactionManager != null && transactionManager.IsOpen )
						transactionManager.Rollback();
						
					if ( DomainUtil.HandleException(exception, layerExceptionPolicy))
					   throw;
				}
				// The same collection instance passed in is returned.
				return entityCollection;;
			}
			#endregion
			
			#region Delete methods
			
			
				///<summary>
				/// Deletes a row from the DataSource.
				/// </summary>
				/// <param name="entity">A <see cref="DBtiketTool.Entities.User"/> object.</param>
				/// <returns>Returns true if operation suceeded.</returns>
				/// <remarks>
				/// Deletes based on primary key(s).
				/// </remarks>
				[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]				
				public override bool Delete(User entity)
				{	
					SecurityContext.IsAuthorized("Delete");
					// Even a delete needs a valid entity. An invalid one throws before any
					// database work.
					if ( !entity.IsValid )
					{
						throw new EntityNotValidException(entity, "Delete", entity.Error);
					}
					
					bool result = false;
					bool isTransactionExists = false;
					TransactionManager transactionManager = null;
					try
					{
						isTransactionExists = ConnectionScope.Current.HasTransaction;
						transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
						NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
					// The row is matched by primary key, so only Username matters for which row
					// goes.
					result = dataRepository.UserProvider.Delete(transactionManager, entity);					
					if ( !isTransactionExists && transactionManager != null && transactionManager.IsOpen )
						transactionManager.Commit();
					}
					catch(Exception exception)
					{
						if ( transactionManager != null && transactionManager.IsOpen )
							transactionManager.Rollback();
							
						if ( DomainUtil.HandleException(exception, layerExceptionPolicy))
							throw;
					}
					// False means either that no row was deleted or that an exception was
					// swallowed.
					return result; 
				}
				
				
				///<summary>
				/// Deletes a list of <see cref=" DBtiketTool.Entities.User"/> objects from the the datasource
				/// in a transaction using the same connection.
				/// </summary>
				/// <param name="entityCollection">List of <see cref=" DBtiketTool.Entities.User"/> objects to delete.</param>
				/// <returns>A boolean true or false to whether or not the delete operation was successful.</returns>
				[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
				public virtual TList<User> Delete(TList<User> entityCollection)
				{
					SecurityContext.IsAuthorized("Delete");
					// Every entity must be valid before any of them is deleted.
					if ( !entityCollection.IsValid )
					{
						throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<User>(entityCollection));
					}
					bool isTransactionExists = false;
					TransactionManager transactionManager = null;
					NetTiersProvider dataRepository = null;
					try
					{
						isTransactionExists = ConnectionScope.Current.HasTransaction;
						transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
						dataRepository = ConnectionScope.Current.DataProvider;
					
						// All deletions share one transaction, so a single failure rolls back the
						// rest when this call owns the transaction.
						dataRepository.UserProvider.Delete(transactionManager, entityCollection);
						if ( !isTransactionExists && transactionManager != null && transactionManager.IsOpen )
						transactionManager.Commit();
					}
					catch(Exception exception)
					{
						if ( transactionManager != null && transactionManager.IsOpen )
							transactionManager.Rollback();
						
						if ( DomainUtil.HandleException(exception, layerExceptionPolicy))
						   throw;
					}
					return entityCollection;
				}
				
				/// <summary>
				/// Delete records from the datasource by a UserKey key.
				/// </summary>
				/// <param name="key">UserKey to fetch object to delete from database</param>
				public bool Delete(UserKey key)
				{
					// A null key throws NullReferenceException here, before authorization.
					return Delete(key.Username);
				}
				
				
				///<summary>
				/// Deletes a row from the DataSource.
				/// </summary>
				/// <param name="_username">. Primary Key.</param>
				/// <returns>Returns true if operation suceeded.</returns>
				/// <remarks>
				/// Deletes based on primary key(s).
				/// </remarks>
				[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
				public virtual bool Delete(string _username)
				{
					// Deletes by key alone, so there is no entity to validate.
					SecurityContext.IsAuthorized("Delete");
			
					bool result = false;
					bool isTransactionExists = false;
					TransactionManager transactionManager = null;
					try
					{
						isTransactionExists = ConnectionScope.Current.HasTransaction;
						// This call uses the parameterless overload, unlike most methods here,
						// which pass noTranByDefault.
						transactionManager = ConnectionScope.ValidateOrCreateTransaction();
						NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;

					// Returns the provider's result, which is false if no row matched.
					result = dataRepository.UserProvider.Delete(transactionManager, _username);					
					if ( !isTransactionExists && transactionManager != null && transactionManager.IsOpen )
						transactionManager.Commit();
					}
					catch(Exception exception)
					{
						if ( transactionManager != null && transactionManager.IsOpen )
							transactionManager.Rollback();
							
						if ( DomainUtil.HandleException(exception, layerExceptionPolicy))
							throw;	
					}
					// Stays false if the exception was swallowed.
					return result; 
				}
				
				

			#endregion
			
		#region DeepLoad methods

		/// <summary>
		/// Deep Loads by Unique Constraint.
		/// </summary>
		/// <param name="_username"></param>
		/// <param name="deep">it used to load the children data object embedded as property in the entity instance.</param>
		/// <param name="deepLoadType">Type of deepload method can be used (INCLUDE|EXCLUDE).</param>
		/// <param name="childTypes">Type Array values of child types to load.</param>
		/// <returns><see cref="DBtiketTool.Entities.User"/>  instance</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]			
		public virtual User DeepLoadByUsername(string _username, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Authorization is checked again by GetByUsername and DeepLoad, under their own names.
			// A caller needs all three permissions.
			SecurityContext.IsAuthorized("DeepLoadByUsername");
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The lookup reads at most defaultMaxRecords rows, and the first match decides the
			// entity.
			User entity = GetByUsername(_username);
			// An unknown username returns null without attempting a deep load.
			if( entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		} 

		/// <summary>
		/// Deep Loads the <see cref="DBtiketTool.Entities.User"/> object.
		/// </summary>
		/// <param name="entity">The entity instance.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(User entity)
		{                       
			// With deep set to false and no child types listed, only directly related objects are
			// loaded, including children.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="DBtiketTool.Entities.User"/> object.
		/// </summary> 
		/// <param name="deep">it used to load the children data object embedded as property in the entity instance.</param>
		/// <param name="entity">The entity.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(User entity, bool deep)
		{                       
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="DBtiketTool.Entities.User"/> object.
		/// </summary>
		/// <param name="deep">it used to load the children data object embedded as property in the entity instance.</param>
		/// <param name="deepLoadType">Type of deepload method can be used (INCLUDE|EXCLUDE).</param>
		/// <param name="childTypes">Type Array values of child types to load.</param>		
		/// <param name="entity">The entity.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(User entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The entity is filled in place. Nothing is returned, and on a swallowed failure it
			// may be only partly loaded.
			SecurityContext.IsAuthorized("DeepLoad");				
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			try
			{
				// Loading never commits, because it only reads.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.UserProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exception)
			{
				if ( transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();
					
				if ( DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		/// Deep Loads the <see cref="DBtiketTool.Entities.TList<User>"/> collection.
		/// </summary>
		/// <param name="entityCollection">The entity instance.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<User> entityCollection)
		{
			// Same defaults as the single-entity overload, applied to every item.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="DBtiketTool.Entities.TList<User>"/> collection.
		/// </summary>
		/// <param name="entityCollection">The entity instance.</param>
		///<param name="deep">it used to load the children data object embedded as property in the entity instance.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<User> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="DBtiketTool.Entities.TList<User>"/> collection.
		/// </summary>
		/// <param name="entityCollection">The entity instance.</param>
		///<param name="deep">it used to load the children data object embedded as property in the entity instance.</param>
		///<param name="deepLoadType">Type of deepload method can be used (INCLUDE|EXCLUDE).</param>
		///<param name="childTypes">Type Array values of child types to load.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<User> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Each entity in the collection is filled in place inside one transaction.
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.UserProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exception)
			{
				if ( transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();
					
				if ( DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
		}

		#endregion
		
		#region DeepSave methods

		/// <summary>
		/// Deep Save the <see cref="DBtiketTool.Entities.User"/> object.
		/// </summary>
		/// <param name="entity">The entity instance.</param>
		/// <returns>Returns a typed User object.</returns>
		/// <remarks> This method will save the entity with its related properties. </remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(User entity)
		{
			// Includes children, with no child types listed.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the <see cref="DBtiketTool.Entities.User"/> object.
		/// </summary>
		/// <param name="entity">The entity instance.</param>
		///<param name="deepSaveType">Type of deepsave method can be used (INCLUDE|EXCLUDE).</param>
		///<param name="childTypes">Type Array values of child types to save.</param>
		/// <remarks> This method will save the entity with its related properties. </remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(User entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			// Unlike Save, this exception carries no error text from the entity.
			if ( !entity.IsValid )
			{
				throw new EntityNotValidException(entity, "DeepSave");
			}
			bool isTransactionExists = false;
			bool result = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			try
			{
				isTransactionExists = ConnectionScope.Current.HasTransaction;
				// The parameterless overload is used here as well.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = ConnectionScope.Current.DataProvider;
				result = dataRepository.UserProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Only a transaction this call created is committed, so the entity and its related
				// objects are committed together.
				if ( !isTransactionExists && transactionManager != null && transactionManager.IsOpen )
					transactionManager.Commit();
			}
			catch(Exception exception)
			{
				if ( transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();
					
				if ( DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			// False if the provider reported failure or an exception was swallowed.
			return result;
		}
		
		/// <summary>
		/// Deep Save the <see cref="DBtiketTool.Entities.TList<User>"/> collection.
		/// </summary>
		/// <param name="entityCollection">The entity instance.</param>
		/// <remarks> This method will save the entity with its related properties. </remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<User> entityCollection)
		{
			// Includes children, with no child types listed.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);;
		}

		/// <summary>
		/// Deep Save the <see cref="DBtiketTool.Entities.TList<User>"/> collection.
		/// </summary>
		/// <param name="entityCollection">The entity instance.</param>
		/// <param name="deepSaveType">Type of deepsave method can be used (INCLUDE|EXCLUDE).</param>
		/// <param name="childTypes">Type Array values of child types to save.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(TList<User> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			// One invalid entity rejects the whole collection before any save.
			if ( !entityCollection.IsValid )
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			bool isTransactionExists = false;
			bool result = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			try
			{
				isTransactionExists = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = ConnectionScope.Current.DataProvider;
				// The whole graph of every entity is saved in one transaction.
				result = dataRepository.UserProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				if ( !isTransactionExists && transactionManager != null && transactionManager.IsOpen )
				transactionManager.Commit();
			}
			catch(Exception exception)
			{
				if ( transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();
					
				if ( DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			// False if the provider reported failure or an exception was swallowed.
			return result;
		}
		
		#endregion

	} // End Class
} // End namespace
