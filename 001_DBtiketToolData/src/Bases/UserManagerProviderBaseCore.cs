#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using System.Xml.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Data;

using DBtiketTool.Entities;
using DBtiketTool.Data.Bases;
#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="UserManagerProviderBase"/> implementation.
	/// It exposes methods that manipulate domains of <c>UserManager</c>'s.
	///</summary>
	[CLSCompliant(true)]
	public abstract class UserManagerProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.UserManager, DBtiketTool.Entities.UserManagerKey>
	{		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_adminType">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _adminType);
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.UserManagerKey key)
		{
			// Only the admin type part of the key is used, since it is the whole primary key.
			return Delete(transactionManager, key.AdminType);
		}
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_adminType">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _adminType)
		{
			// A null transaction manager runs the delete outside any caller-supplied transaction.
			return Delete(null, _adminType);
		}
		#endregion Delete Methods

		#region Get By Index Functions
		
		/// <summary>
		///   Returns a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override DBtiketTool.Entities.UserManager Get(TransactionManager transactionManager, DBtiketTool.Entities.UserManagerKey key, int start, int pageLength)
		{
			// Key lookups go through the admin type index with the caller's paging values.
			return GetByAdminType(transactionManager, key.AdminType, start, pageLength);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the ups_UserManager_GetByAdminType Stored Procedure key
		///  delegate functions.
		/// </summary>
		/// <param name="_adminType"></param>
		/// <returns>Returns a typed collection of UserManager objects.</returns>
		public DBtiketTool.Entities.UserManager GetByAdminType(System.String _adminType)
		{
			// The -1 only satisfies definite assignment. The out argument always overwrites it.
			int count = -1;
			// Start 0 and int.MaxValue request every matching row, so paging places no limit.
			return GetByAdminType(null, _adminType, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the ups_UserManager_GetByAdminType Stored Procedure key
		///  delegate functions.
		/// </summary>
		/// <param name="_adminType"></param>
		/// <param name="start">Row to start from.</param>
		/// <param name="pageLength">Number of rows per page</param>
		/// <returns>Returns a typed collection of UserManager objects.</returns>
		public DBtiketTool.Entities.UserManager GetByAdminType(System.String _adminType, int start, int pageLength)
		{
			// The total count is discarded. Callers that need it use the overload with out count.
			int count = -1;
			return GetByAdminType(null, _adminType, start, pageLength, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the ups_UserManager_GetByAdminType Stored Procedure key
		///  delegate functions.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_adminType"></param>
		/// <returns>Returns a typed collection of UserManager objects.</returns>
		public DBtiketTool.Entities.UserManager GetByAdminType(TransactionManager transactionManager, System.String _adminType)
		{
			// Same as the all-rows lookup, but inside the supplied transaction.
			int count = -1;
			return GetByAdminType(transactionManager, _adminType, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the ups_UserManager_GetByAdminType Stored Procedure key
		///  delegate functions.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_adminType"></param>
		/// <param name="start">Row to start from.</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <returns>Returns a typed collection of UserManager objects.</returns>
		public DBtiketTool.Entities.UserManager GetByAdminType(TransactionManager transactionManager, System.String _adminType, int start, int pageLength)
		{
			// The count placeholder is overwritten by the call and not returned.
			int count = -1;
			return GetByAdminType(transactionManager, _adminType, start, pageLength, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the ups_UserManager_GetByAdminType Stored Procedure key
		///  delegate functions.
		/// </summary>
		/// <param name="_adminType"></param>
		/// <param name="start">Row to start from.</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name="count">Total number of rows</param>
		/// <returns>Returns a typed collection of UserManager objects.</returns>
		public DBtiketTool.Entities.UserManager GetByAdminType(System.String _adminType, int start, int pageLength, out int count)
		{
			// A null transaction manager means the lookup runs without a caller transaction.
			return GetByAdminType(null, _adminType, start, pageLength, out count);
		}
			
		/// <summary>
		/// Gets rows from the datasource based on the ups_UserManager_GetByAdminType Stored Procedure key
		///  delegate functions.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_adminType"></param>
		/// <param name="start">Row to start from.</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name="count">Total number of rows</param>
		/// <returns>Returns a typed collection of UserManager objects.</returns>
		public abstract DBtiketTool.Entities.UserManager GetByAdminType(TransactionManager transactionManager, System.String _adminType, int start, int pageLength, out int count);						
		
		#endregion Get By Index Functions
		
		#region Helper Functions
		
		/// <summary>
		///		Fill a TList&lt;UserManager&gt; From a SqlDataReader.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A collection of <see cref="DBtiketTool.Entities.UserManager"/> objects.</returns>
		public static DBtiketTool.Entities.TList<DBtiketTool.Entities.UserManager> Fill(IDataReader reader, TList<DBtiketTool.Entities.UserManager> rows, int start, int pageLength)
		{
			// Provider settings are read once, before any row is read, so the whole page is filled
			// under the same factory, tracking and load-policy rules.
			NetTiersProvider Provider = DataRepository.Provider;
			bool useEntityFactory = Provider.UseEntityFactory;
			bool enableEntityTracking = Provider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = Provider.CurrentLoadPolicy;
			
			#region Move to page
			// Skips the first start rows without building entities. If the reader runs out first,
			// rows comes back unchanged. For example, start = 20 on a 15-row result adds nothing.
			int i=0;
			while (i < start)
			{
				if (!reader.Read())
					return rows; // not enough rows, just return
				i++;
			}
			#endregion
			
			// At most pageLength rows are added after the skipped ones. For example, start = 20
			// and pageLength = 10 adds result rows 21 to 30, or fewer if the reader ends sooner. A
			// pageLength of zero or less adds nothing but still consumes the skipped rows.
			for (int pageCount=0; pageCount < pageLength; pageCount++)
			{
				if (!reader.Read())
				{
					break;
				}
				
				string key = null;
				DBtiketTool.Entities.UserManager c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a pipe, and the admin type. For example,
					// admin type "A1" gives "UserManager|A1". A DBNull admin type gives
					// "UserManager|", so every such row shares one key.
					key = new System.Text.StringBuilder("UserManager")
					.Append("|").Append((reader.IsDBNull(((int)UserManagerColumn.AdminType - 1))?string.Empty:(System.String)reader[((int)UserManagerColumn.AdminType - 1)])).ToString();
					// With tracking on, a row whose key is already tracked yields that same
					// instance instead of a new one. Two rows with the same key therefore add the
					// same object to rows twice.
					c = EntityManager.LocateOrCreate<DBtiketTool.Entities.UserManager>(
					key.ToString(), // EntityTrackingKey
					"UserManager",  //Creational Type
					Provider.EntityCreationalFactoryType, // Factory used to create entity
					Provider.EnableEntityTracking); // Track this entity?
				}
				else
				{
					// Without the entity factory, key stays null, so the entity gets a null
					// EntityTrackingKey below.
					c = new DBtiketTool.Entities.UserManager();
				}
				
				// Column values are copied only when one of these holds: tracking is off; the
				// entity is newly Added; the policy is PreserveChanges and the entity is
				// Unchanged; or the policy is DiscardChanges and the entity is Unchanged or
				// Changed. In any other case, such as a Changed entity under PreserveChanges, the
				// in-memory values are kept, and the entity is still added to rows.
				if (!enableEntityTracking ||
					(c.EntityState == EntityState.Added) ||
					(enableEntityTracking &&
						((currentLoadPolicy == LoadPolicy.PreserveChanges &&
							c.EntityState == EntityState.Unchanged) ||
							(currentLoadPolicy == LoadPolicy.DiscardChanges &&
								(c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))))
				{
					// Events stay suppressed while the fifty-two properties are set, so listeners
					// do not see the entity in a half-filled state.
					c.SuppressEntityEvents = true;
					// The admin type cast has no DBNull check, so this column must hold a value. A
					// DBNull here makes the cast throw and stops the fill part way through the
					// page.
					c.AdminType = (System.String)reader[((int)UserManagerColumn.AdminType - 1)];
					// The loaded key is recorded as the original, so a later change to AdminType
					// can still locate the stored row by its old key.
					c.OriginalAdminType = c.AdminType;
					// Each nullable column becomes null on DBNull and a string otherwise. Values
					// are read by the ordinal in UserManagerColumn, so the reader's column order
					// must match that enum.
					c.SafeName1 = (reader.IsDBNull(((int)UserManagerColumn.SafeName1 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName1 - 1)];
					c.SafeName2 = (reader.IsDBNull(((int)UserManagerColumn.SafeName2 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName2 - 1)];
					c.SafeName3 = (reader.IsDBNull(((int)UserManagerColumn.SafeName3 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName3 - 1)];
					c.SafeName4 = (reader.IsDBNull(((int)UserManagerColumn.SafeName4 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName4 - 1)];
					c.SafeName5 = (reader.IsDBNull(((int)UserManagerColumn.SafeName5 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName5 - 1)];
					c.SafeName6 = (reader.IsDBNull(((int)UserManagerColumn.SafeName6 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName6 - 1)];
					c.SafeName7 = (reader.IsDBNull(((int)UserManagerColumn.SafeName7 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName7 - 1)];
					c.SafeName8 = (reader.IsDBNull(((int)UserManagerColumn.SafeName8 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName8 - 1)];
					c.SafeName9 = (reader.IsDBNull(((int)UserManagerColumn.SafeName9 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName9 - 1)];
					c.SafeName10 = (reader.IsDBNull(((int)UserManagerColumn.SafeName10 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName10 - 1)];
					c.SafeName11 = (reader.IsDBNull(((int)UserManagerColumn.SafeName11 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName11 - 1)];
					c.SafeName12 = (reader.IsDBNull(((int)UserManagerColumn.SafeName12 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName12 - 1)];
					c.SafeName13 = (reader.IsDBNull(((int)UserManagerColumn.SafeName13 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName13 - 1)];
					c.SafeName14 = (reader.IsDBNull(((int)UserManagerColumn.SafeName14 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName14 - 1)];
					c.SafeName15 = (reader.IsDBNull(((int)UserManagerColumn.SafeName15 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName15 - 1)];
					c.SafeName16 = (reader.IsDBNull(((int)UserManagerColumn.SafeName16 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName16 - 1)];
					c.SafeName17 = (reader.IsDBNull(((int)UserManagerColumn.SafeName17 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName17 - 1)];
					c.SafeName18 = (reader.IsDBNull(((int)UserManagerColumn.SafeName18 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName18 - 1)];
					c.SafeName19 = (reader.IsDBNull(((int)UserManagerColumn.SafeName19 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName19 - 1)];
					c.SafeName20 = (reader.IsDBNull(((int)UserManagerColumn.SafeName20 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName20 - 1)];
					c.SafeName21 = (reader.IsDBNull(((int)UserManagerColumn.SafeName21 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName21 - 1)];
					c.SafeName22 = (reader.IsDBNull(((int)UserManagerColumn.SafeName22 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName22 - 1)];
					c.SafeName23 = (reader.IsDBNull(((int)UserManagerColumn.SafeName23 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName23 - 1)];
					c.SafeName24 = (reader.IsDBNull(((int)UserManagerColumn.SafeName24 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName24 - 1)];
					c.SafeName25 = (reader.IsDBNull(((int)UserManagerColumn.SafeName25 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName25 - 1)];
					c.SafeName26 = (reader.IsDBNull(((int)UserManagerColumn.SafeName26 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName26 - 1)];
					c.SafeName27 = (reader.IsDBNull(((int)UserManagerColumn.SafeName27 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName27 - 1)];
					c.SafeName28 = (reader.IsDBNull(((int)UserManagerColumn.SafeName28 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName28 - 1)];
					c.SafeName29 = (reader.IsDBNull(((int)UserManagerColumn.SafeName29 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName29 - 1)];
					c.SafeName30 = (reader.IsDBNull(((int)UserManagerColumn.SafeName30 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName30 - 1)];
					c.SafeName31 = (reader.IsDBNull(((int)UserManagerColumn.SafeName31 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName31 - 1)];
					c.SafeName32 = (reader.IsDBNull(((int)UserManagerColumn.SafeName32 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName32 - 1)];
					c.SafeName33 = (reader.IsDBNull(((int)UserManagerColumn.SafeName33 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName33 - 1)];
					c.SafeName34 = (reader.IsDBNull(((int)UserManagerColumn.SafeName34 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName34 - 1)];
					c.SafeName35 = (reader.IsDBNull(((int)UserManagerColumn.SafeName35 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName35 - 1)];
					c.SafeName36 = (reader.IsDBNull(((int)UserManagerColumn.SafeName36 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName36 - 1)];
					c.SafeName37 = (reader.IsDBNull(((int)UserManagerColumn.SafeName37 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName37 - 1)];
					c.SafeName38 = (reader.IsDBNull(((int)UserManagerColumn.SafeName38 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName38 - 1)];
					c.SafeName39 = (reader.IsDBNull(((int)UserManagerColumn.SafeName39 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName39 - 1)];
					c.SafeName40 = (reader.IsDBNull(((int)UserManagerColumn.SafeName40 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName40 - 1)];
					c.SafeName41 = (reader.IsDBNull(((int)UserManagerColumn.SafeName41 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName41 - 1)];
					c.SafeName42 = (reader.IsDBNull(((int)UserManagerColumn.SafeName42 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName42 - 1)];
					c.SafeName43 = (reader.IsDBNull(((int)UserManagerColumn.SafeName43 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName43 - 1)];
					c.SafeName44 = (reader.IsDBNull(((int)UserManagerColumn.SafeName44 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName44 - 1)];
					c.SafeName45 = (reader.IsDBNull(((int)UserManagerColumn.SafeName45 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName45 - 1)];
					c.SafeName46 = (reader.IsDBNull(((int)UserManagerColumn.SafeName46 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName46 - 1)];
					c.SafeName47 = (reader.IsDBNull(((int)UserManagerColumn.SafeName47 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName47 - 1)];
					c.SafeName48 = (reader.IsDBNull(((int)UserManagerColumn.SafeName48 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName48 - 1)];
					c.SafeName49 = (reader.IsDBNull(((int)UserManagerColumn.SafeName49 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName49 - 1)];
					c.SafeName50 = (reader.IsDBNull(((int)UserManagerColumn.SafeName50 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName50 - 1)];
					c.SafeName51 = (reader.IsDBNull(((int)UserManagerColumn.SafeName51 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName51 - 1)];
					// On the factory path, the key stored here is the same one used by
					// LocateOrCreate above, so a later lookup finds this instance.
					c.EntityTrackingKey = key;
					// AcceptChanges runs before events are switched back on. The values just
					// loaded become the unchanged baseline, and the property sets above do not
					// leave the entity marked Changed.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// Added even when the guard above skipped the copy. rows holds every row read for
				// the page, whether or not its values were refreshed.
				rows.Add(c);
			} // while reader.Read
				
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.UserManager"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.UserManager"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.UserManager entity)
		{
			// Only the first remaining row is read. With no row, the entity is returned untouched
			// and keeps its change state.
			if (!reader.Read()) return;
			
			// The key is taken by ordinal while OriginalAdminType is taken by the column name
			// "Admin Type", so both the enum ordinal and that name must resolve in the reader.
			// Neither read checks for DBNull.
			entity.AdminType = (System.String)reader[((int)UserManagerColumn.AdminType - 1)];
			entity.OriginalAdminType = (System.String)reader["Admin Type"];
			// This refresh does not suppress entity events, so each property set here can raise
			// them before AcceptChanges runs.
			entity.SafeName1 = (reader.IsDBNull(((int)UserManagerColumn.SafeName1 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName1 - 1)];
			entity.SafeName2 = (reader.IsDBNull(((int)UserManagerColumn.SafeName2 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName2 - 1)];
			entity.SafeName3 = (reader.IsDBNull(((int)UserManagerColumn.SafeName3 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName3 - 1)];
			entity.SafeName4 = (reader.IsDBNull(((int)UserManagerColumn.SafeName4 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName4 - 1)];
			entity.SafeName5 = (reader.IsDBNull(((int)UserManagerColumn.SafeName5 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName5 - 1)];
			entity.SafeName6 = (reader.IsDBNull(((int)UserManagerColumn.SafeName6 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName6 - 1)];
			entity.SafeName7 = (reader.IsDBNull(((int)UserManagerColumn.SafeName7 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName7 - 1)];
			entity.SafeName8 = (reader.IsDBNull(((int)UserManagerColumn.SafeName8 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName8 - 1)];
			entity.SafeName9 = (reader.IsDBNull(((int)UserManagerColumn.SafeName9 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName9 - 1)];
			entity.SafeName10 = (reader.IsDBNull(((int)UserManagerColumn.SafeName10 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName10 - 1)];
			entity.SafeName11 = (reader.IsDBNull(((int)UserManagerColumn.SafeName11 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName11 - 1)];
			entity.SafeName12 = (reader.IsDBNull(((int)UserManagerColumn.SafeName12 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName12 - 1)];
			entity.SafeName13 = (reader.IsDBNull(((int)UserManagerColumn.SafeName13 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName13 - 1)];
			entity.SafeName14 = (reader.IsDBNull(((int)UserManagerColumn.SafeName14 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName14 - 1)];
			entity.SafeName15 = (reader.IsDBNull(((int)UserManagerColumn.SafeName15 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName15 - 1)];
			entity.SafeName16 = (reader.IsDBNull(((int)UserManagerColumn.SafeName16 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName16 - 1)];
			entity.SafeName17 = (reader.IsDBNull(((int)UserManagerColumn.SafeName17 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName17 - 1)];
			entity.SafeName18 = (reader.IsDBNull(((int)UserManagerColumn.SafeName18 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName18 - 1)];
			entity.SafeName19 = (reader.IsDBNull(((int)UserManagerColumn.SafeName19 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName19 - 1)];
			entity.SafeName20 = (reader.IsDBNull(((int)UserManagerColumn.SafeName20 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName20 - 1)];
			entity.SafeName21 = (reader.IsDBNull(((int)UserManagerColumn.SafeName21 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName21 - 1)];
			entity.SafeName22 = (reader.IsDBNull(((int)UserManagerColumn.SafeName22 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName22 - 1)];
			entity.SafeName23 = (reader.IsDBNull(((int)UserManagerColumn.SafeName23 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName23 - 1)];
			entity.SafeName24 = (reader.IsDBNull(((int)UserManagerColumn.SafeName24 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName24 - 1)];
			entity.SafeName25 = (reader.IsDBNull(((int)UserManagerColumn.SafeName25 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName25 - 1)];
			entity.SafeName26 = (reader.IsDBNull(((int)UserManagerColumn.SafeName26 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName26 - 1)];
			entity.SafeName27 = (reader.IsDBNull(((int)UserManagerColumn.SafeName27 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName27 - 1)];
			entity.SafeName28 = (reader.IsDBNull(((int)UserManagerColumn.SafeName28 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName28 - 1)];
			entity.SafeName29 = (reader.IsDBNull(((int)UserManagerColumn.SafeName29 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName29 - 1)];
			entity.SafeName30 = (reader.IsDBNull(((int)UserManagerColumn.SafeName30 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName30 - 1)];
			entity.SafeName31 = (reader.IsDBNull(((int)UserManagerColumn.SafeName31 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName31 - 1)];
			entity.SafeName32 = (reader.IsDBNull(((int)UserManagerColumn.SafeName32 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName32 - 1)];
			entity.SafeName33 = (reader.IsDBNull(((int)UserManagerColumn.SafeName33 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName33 - 1)];
			entity.SafeName34 = (reader.IsDBNull(((int)UserManagerColumn.SafeName34 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName34 - 1)];
			entity.SafeName35 = (reader.IsDBNull(((int)UserManagerColumn.SafeName35 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName35 - 1)];
			entity.SafeName36 = (reader.IsDBNull(((int)UserManagerColumn.SafeName36 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName36 - 1)];
			entity.SafeName37 = (reader.IsDBNull(((int)UserManagerColumn.SafeName37 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName37 - 1)];
			entity.SafeName38 = (reader.IsDBNull(((int)UserManagerColumn.SafeName38 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName38 - 1)];
			entity.SafeName39 = (reader.IsDBNull(((int)UserManagerColumn.SafeName39 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName39 - 1)];
			entity.SafeName40 = (reader.IsDBNull(((int)UserManagerColumn.SafeName40 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName40 - 1)];
			entity.SafeName41 = (reader.IsDBNull(((int)UserManagerColumn.SafeName41 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName41 - 1)];
			entity.SafeName42 = (reader.IsDBNull(((int)UserManagerColumn.SafeName42 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName42 - 1)];
			entity.SafeName43 = (reader.IsDBNull(((int)UserManagerColumn.SafeName43 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName43 - 1)];
			entity.SafeName44 = (reader.IsDBNull(((int)UserManagerColumn.SafeName44 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName44 - 1)];
			entity.SafeName45 = (reader.IsDBNull(((int)UserManagerColumn.SafeName45 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName45 - 1)];
			entity.SafeName46 = (reader.IsDBNull(((int)UserManagerColumn.SafeName46 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName46 - 1)];
			entity.SafeName47 = (reader.IsDBNull(((int)UserManagerColumn.SafeName47 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName47 - 1)];
			entity.SafeName48 = (reader.IsDBNull(((int)UserManagerColumn.SafeName48 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName48 - 1)];
			entity.SafeName49 = (reader.IsDBNull(((int)UserManagerColumn.SafeName49 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName49 - 1)];
			entity.SafeName50 = (reader.IsDBNull(((int)UserManagerColumn.SafeName50 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName50 - 1)];
			entity.SafeName51 = (reader.IsDBNull(((int)UserManagerColumn.SafeName51 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName51 - 1)];
			// AcceptChanges makes the refreshed values the new unchanged baseline.
			entity.AcceptChanges();
		}
		
			/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.UserManager"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.UserManager"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.UserManager entity)
		{
			// Only the first row of the first table is used. An empty data set or table throws
			// here before the entity is touched.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are looked up by name here, not by ordinal. The key and the original key
			// both come from "Admin Type", and that column must not be DBNull.
			entity.AdminType = (System.String)dataRow["Admin Type"];
			entity.OriginalAdminType = (System.String)dataRow["Admin Type"];
			// Columns "1" to "51" feed SafeName1 to SafeName51 in order. A missing column name
			// throws, and DBNull becomes null.
			entity.SafeName1 = (System.Convert.IsDBNull(dataRow["1"]))?null:(System.String)dataRow["1"];
			entity.SafeName2 = (System.Convert.IsDBNull(dataRow["2"]))?null:(System.String)dataRow["2"];
			entity.SafeName3 = (System.Convert.IsDBNull(dataRow["3"]))?null:(System.String)dataRow["3"];
			entity.SafeName4 = (System.Convert.IsDBNull(dataRow["4"]))?null:(System.String)dataRow["4"];
			entity.SafeName5 = (System.Convert.IsDBNull(dataRow["5"]))?null:(System.String)dataRow["5"];
			entity.SafeName6 = (System.Convert.IsDBNull(dataRow["6"]))?null:(System.String)dataRow["6"];
			entity.SafeName7 = (System.Convert.IsDBNull(dataRow["7"]))?null:(System.String)dataRow["7"];
			entity.SafeName8 = (System.Convert.IsDBNull(dataRow["8"]))?null:(System.String)dataRow["8"];
			entity.SafeName9 = (System.Convert.IsDBNull(dataRow["9"]))?null:(System.String)dataRow["9"];
			entity.SafeName10 = (System.Convert.IsDBNull(dataRow["10"]))?null:(System.String)dataRow["10"];
			entity.SafeName11 = (System.Convert.IsDBNull(dataRow["11"]))?null:(System.String)dataRow["11"];
			entity.SafeName12 = (System.Convert.IsDBNull(dataRow["12"]))?null:(System.String)dataRow["12"];
			entity.SafeName13 = (System.Convert.IsDBNull(dataRow["13"]))?null:(System.String)dataRow["13"];
			entity.SafeName14 = (System.Convert.IsDBNull(dataRow["14"]))?null:(System.String)dataRow["14"];
			entity.SafeName15 = (System.Convert.IsDBNull(dataRow["15"]))?null:(System.String)dataRow["15"];
			entity.SafeName16 = (System.Convert.IsDBNull(dataRow["16"]))?null:(System.String)dataRow["16"];
			entity.SafeName17 = (System.Convert.IsDBNull(dataRow["17"]))?null:(System.String)dataRow["17"];
			entity.SafeName18 = (System.Convert.IsDBNull(dataRow["18"]))?null:(System.String)dataRow["18"];
			entity.SafeName19 = (System.Convert.IsDBNull(dataRow["19"]))?null:(System.String)dataRow["19"];
			entity.SafeName20 = (System.Convert.IsDBNull(dataRow["20"]))?null:(System.String)dataRow["20"];
			entity.SafeName21 = (System.Convert.IsDBNull(dataRow["21"]))?null:(System.String)dataRow["21"];
			entity.SafeName22 = (System.Convert.IsDBNull(dataRow["22"]))?null:(System.String)dataRow["22"];
			entity.SafeName23 = (System.Convert.IsDBNull(dataRow["23"]))?null:(System.String)dataRow["23"];
			entity.SafeName24 = (System.Convert.IsDBNull(dataRow["24"]))?null:(System.String)dataRow["24"];
			entity.SafeName25 = (System.Convert.IsDBNull(dataRow["25"]))?null:(System.String)dataRow["25"];
			entity.SafeName26 = (System.Convert.IsDBNull(dataRow["26"]))?null:(System.String)dataRow["26"];
			entity.SafeName27 = (System.Convert.IsDBNull(dataRow["27"]))?null:(System.String)dataRow["27"];
			entity.SafeName28 = (System.Convert.IsDBNull(dataRow["28"]))?null:(System.String)dataRow["28"];
			entity.SafeName29 = (System.Convert.IsDBNull(dataRow["29"]))?null:(System.String)dataRow["29"];
			entity.SafeName30 = (System.Convert.IsDBNull(dataRow["30"]))?null:(System.String)dataRow["30"];
			entity.SafeName31 = (System.Convert.IsDBNull(dataRow["31"]))?null:(System.String)dataRow["31"];
			entity.SafeName32 = (System.Convert.IsDBNull(dataRow["32"]))?null:(System.String)dataRow["32"];
			entity.SafeName33 = (System.Convert.IsDBNull(dataRow["33"]))?null:(System.String)dataRow["33"];
			entity.SafeName34 = (System.Convert.IsDBNull(dataRow["34"]))?null:(System.String)dataRow["34"];
			entity.SafeName35 = (System.Convert.IsDBNull(dataRow["35"]))?null:(System.String)dataRow["35"];
			entity.SafeName36 = (System.Convert.IsDBNull(dataRow["36"]))?null:(System.String)dataRow["36"];
			entity.SafeName37 = (System.Convert.IsDBNull(dataRow["37"]))?null:(System.String)dataRow["37"];
			entity.SafeName38 = (System.Convert.IsDBNull(dataRow["38"]))?null:(System.String)dataRow["38"];
			entity.SafeName39 = (System.Convert.IsDBNull(dataRow["39"]))?null:(System.String)dataRow["39"];
			entity.SafeName40 = (System.Convert.IsDBNull(dataRow["40"]))?null:(System.String)dataRow["40"];
			entity.SafeName41 = (System.Convert.IsDBNull(dataRow["41"]))?null:(System.String)dataRow["41"];
			entity.SafeName42 = (System.Convert.IsDBNull(dataRow["42"]))?null:(System.String)dataRow["42"];
			entity.SafeName43 = (System.Convert.IsDBNull(dataRow["43"]))?null:(System.String)dataRow["43"];
			entity.SafeName44 = (System.Convert.IsDBNull(dataRow["44"]))?null:(System.String)dataRow["44"];
			entity.SafeName45 = (System.Convert.IsDBNull(dataRow["45"]))?null:(System.String)dataRow["45"];
			entity.SafeName46 = (System.Convert.IsDBNull(dataRow["46"]))?null:(System.String)dataRow["46"];
			entity.SafeName47 = (System.Convert.IsDBNull(dataRow["47"]))?null:(System.String)dataRow["47"];
			entity.SafeName48 = (System.Convert.IsDBNull(dataRow["48"]))?null:(System.String)dataRow["48"];
			entity.SafeName49 = (System.Convert.IsDBNull(dataRow["49"]))?null:(System.String)dataRow["49"];
			entity.SafeName50 = (System.Convert.IsDBNull(dataRow["50"]))?null:(System.String)dataRow["50"];
			entity.SafeName51 = (System.Convert.IsDBNull(dataRow["51"]))?null:(System.String)dataRow["51"];
			// Marks the refreshed entity Unchanged so it is not treated as modified afterwards.
			entity.AcceptChanges();
		}
		#endregion Helper Functions
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the <see cref="IEntity"/> object and it's underlying child objects in a single 
		/// database trip depending on the defined LoadType and the propertyCollection parameter.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.UserManager"/> object to load.</param>
		/// <param name="deep">Boolean flag used to determine if we will deep load in a hierarchical manner</param>
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">Type array of child objects to load. Used only in the "Include"
		/// DeepLoad scenario and ignored for other scenarios.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance of type "List of T" that is used to hold all the child properties found in the 
		/// PropertyCollection parameter. All types found in the <see cref="DeepSession"/> instance will be
		/// loaded for each specified type.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.UserManager entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList) 
		{
			// A null entity is ignored and nothing is loaded.
			if (entity == null)
				return;
				
			// The handle table starts empty and nothing is added to it, so the loop below invokes
			// no delegates and this entity loads no child collections.
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(System.Collections.Generic.KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each stored value must be an object[] of delegate arguments. Any other type
				// passes null through the cast to DynamicInvoke.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
			
			return;
		}
		#endregion 
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the UserManager object with criteria based of the child 
		/// property collections only N Levels Deep based on the DeepSaveType.
		/// 
		/// Use this method to Save the UserManager object and it's underlying child objects in a single 
		/// database trip dpendent on the defined DeepSaveType and the PropertyTypes parameter.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="DBtiketTool.Entities.UserManager"/> instance.</param>
		/// <param name="deepSaveType">A DeepSaveType that can be /// <see cref="DeepSaveType.IncludeChildren"/> or 
		/// <see cref="DeepSaveType.Excluding"/> which allows fine grained control over how saving occurs.</param>
		/// <param name="childTypes">Type array of child objects to save. Used only in the "Include"
		/// DeepSave scenario and ignored for other scenarios.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance of type "List of T" that is used to hold all the child properties found in the 
		/// PropertyCollection parameter. All types found in the <see cref="DeepSession"/> instance will be
		/// saved for each specified type.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.UserManager entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList) 
		{
			// A null entity returns false without touching the database.
			if ((entity == null) )
				return false;
			
			// A live entity is saved before any child handles run, so children that depend on it
			// find the parent row already written.
			if(!entity.IsDeleted) Save(transactionManager, entity);
		
			// Deep Save happens in dependent order
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(System.Collections.Generic.KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Handles would run in dictionary enumeration order, and each value must be an
				// object[] of call arguments.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			// A deleted entity is saved only after the children, so dependent rows are handled
			// before the parent row is removed.
			if(entity.IsDeleted) Save(transactionManager, entity); 
			deepHandles = null;
			// Returns true whenever the entity is not null. This result does not depend on what
			// Save did.
			return true;
		}
		#endregion 
	}
}
