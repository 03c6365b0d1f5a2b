#region using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using Microsoft.Practices.EnterpriseLibrary.Data;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LogProviderBase"/> implementation.
	/// It exposes Enterprise Library Data Access
	///</summary>
	public abstract class LogProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.Log, DBtiketTool.Entities.LogKey>
	{		
		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns a true value if the row identified by the passed in primary key values is successfully deleted, false otherwise.</returns>
		/// <param name="_no"></param>
		/// <remarks>
		/// Deletes based on the primary key(s).
		/// </remarks>
		public bool Delete(System.Int32 _no)
		{
			 // Passing null runs the delete without a caller-supplied transaction.
			 return Delete(null, _no);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a true value if the row identified by the passed in primary key values is successfully deleted, false otherwise.</returns>
		/// <param name="_no"></param>
		/// <remarks>
		/// Deletes based on the primary key(s).
		/// </remarks>
		public abstract bool Delete(TransactionManager transactionManager, System.Int32 _no);
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns a true value if the row identified by the passed in primary key values is successfully deleted, false otherwise.</returns>
		/// <remarks>
		/// Deletes based on the primary key(s).
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.LogKey key)
		{
			return Delete(transactionManager, key.No);
		}
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the Index Key PK_Log index.
		/// </summary>
		/// <param name="_no"></param>
		/// <returns>Returns an instance of the DBtiketTool.Entities.Log class.</returns>
		public DBtiketTool.Entities.Log GetByNo(System.Int32 _no)
		{
			int count = -1;
			// Page length int.MaxValue from row 0 reads every match, and the count output is
			// ignored.
			return GetByNo(_no, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the Index Key PK_Log index.
		/// </summary>
		/// <param name="_no"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <returns>Returns an instance of the DBtiketTool.Entities.Log class.</returns>
		public DBtiketTool.Entities.Log GetByNo(System.Int32 _no, int start, int pageLength)
		{
			int count = -1;
			return GetByNo(_no, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index Key PK_Log index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_no"></param>
		/// <returns>Returns an instance of the DBtiketTool.Entities.Log class.</returns>
		public DBtiketTool.Entities.Log GetByNo(TransactionManager transactionManager, System.Int32 _no)
		{
			int count = -1;
			return GetByNo(transactionManager, _no, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index Key PK_Log index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_no"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <returns>Returns an instance of the DBtiketTool.Entities.Log class.</returns>
		public DBtiketTool.Entities.Log GetByNo(TransactionManager transactionManager, System.Int32 _no, int start, int pageLength)
		{
			int count = -1;
			return GetByNo(transactionManager, _no, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">primary key of the row to get</param>
		/// <param name="start">Row number at which to start getting rows.</param>
		/// <param name="pageLength">Number of rows to serach for.</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.Log"/> class that corresponds to the <see cref="DBtiketTool.Entities.LogKey"/> class.</returns>
		public override DBtiketTool.Entities.Log Get(TransactionManager transactionManager, DBtiketTool.Entities.LogKey key, int start, int pageLength)
		{
			return GetByNo(transactionManager, key.No, start, pageLength );					
		}
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index Key PK_Log index.
		/// </summary>
		/// <param name="_no"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the DBtiketTool.Entities.Log class.</returns>
		public DBtiketTool.Entities.Log GetByNo(System.Int32 _no, int start, int pageLength, out int count)
		{
			// A null transaction manager runs the lookup outside any caller transaction.
			return GetByNo(null, _no, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the Index Key PK_Log index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_no"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the DBtiketTool.Entities.Log class.</returns>
		public abstract DBtiketTool.Entities.Log GetByNo(TransactionManager transactionManager, System.Int32 _no, int start, int pageLength, out int count);
						
		#endregion
		
				
		#region Fill Collection/DataReader
		
		/// <summary>
		/// Fills a TList&lt;Log&gt; from a DataReader.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> containing the data.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <returns>The filled collection.</returns>
		public static DBtiketTool.Entities.TList<DBtiketTool.Entities.Log> Fill(IDataReader reader, DBtiketTool.Entities.TList<DBtiketTool.Entities.Log> rows, int start, int pageLength)
		{														
		
			//Get a reference to the provider that called us.
            NetTiersProvider currentProvider = DataRepository.Provider;

            // Determine if we should use the EntityFactory
            bool useEntityFactory = currentProvider.UseEntityFactory;

            bool enableEntityTracking = currentProvider.EnableEntityTracking;
            LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;


			// advance to the starting row
			for ( int i = 0; i < start; i++ )
			{
				// If fewer than start rows exist, the list comes back unchanged.
				if ( !reader.Read() )
				{
					return rows; // not enough rows, just return
				}
			}

			for ( int i = 0; i < pageLength; i++ )
			{
				if( !reader.Read() )
				{
					break; // we are done
				}
				
				string key = null;
				
				// create the object
				DBtiketTool.Entities.Log c = null;
				if (useEntityFactory)
				{
                    // With the entity factory on, the tracking key is "Log|" followed by No. For
                    // example, No = 42 gives "Log|42". A null No would map to "Log|0" and collide
                    // with a real row numbered 0.
                    key = new System.Text.StringBuilder("Log")
					.Append("|").Append((reader.IsDBNull(0) ? 0 : (System.Int32)reader[0]).ToString()).ToString();
					// An instance already tracked under this key may be returned with pending
					// edits, and the state test below decides whether it is overwritten.
					c = DBtiketTool.Entities.EntityManager.LocateOrCreate<DBtiketTool.Entities.Log>(
					key.ToString(), // EntityTrackingKey
					"Log",	//Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					currentProvider.EnableEntityTracking // Track this entity?
					);
				}
				else
				{
					c = new DBtiketTool.Entities.Log();
				}
                

				// Values are copied only when tracking is off, the entity is Added, or the load
				// policy permits it. PreserveChanges keeps Changed entities as they are, and
				// DiscardChanges overwrites them.
				if (!enableEntityTracking ||			
					c.EntityState == EntityState.Added ||
					(enableEntityTracking && 
					(
						(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
						(currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
					)))
				{
                    // Events stay suppressed while the columns are copied, and AcceptChanges marks
                    // the result Unchanged before they are restored.
                    c.SuppressEntityEvents = true;
					// No is cast directly, so a DBNull in column 0 throws here. The other columns
					// map nulls to null.
					c.No = (System.Int32)reader[0];
					c.UserName = reader.IsDBNull(1) ? null : (System.String)reader[1];
					c.TanggalLogin = reader.IsDBNull(2) ? (System.DateTime?)null : (System.DateTime?)reader[2];
					c.TanggalLogout = reader.IsDBNull(3) ? (System.DateTime?)null : (System.DateTime?)reader[3];
					// Without the entity factory, key is null and no tracking key is stored.
					c.EntityTrackingKey = key;
					c.AcceptChanges();
                    c.SuppressEntityEvents = false;
				}
				// Entities skipped by the state test are still added, so each row read produces
				// one list entry.
				rows.Add(c);
			}
			return rows;
		}		
		#endregion
		
		#region Fill By DataSet
			
		/// <summary>
		/// Refreshes the <see cref="Log"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to load data from.</param>
		/// <param name="entity">The <see cref="Log"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.Log entity)
		{
			// Only the first row is read. An empty reader leaves the entity as it was and does not
			// accept changes.
			if (!reader.Read()) return;
			
			entity.No = (System.Int32)reader[0];
			entity.UserName = reader.IsDBNull(1) ? null : (System.String)reader[1];
			entity.TanggalLogin = reader.IsDBNull(2) ? (System.DateTime?)null : (System.DateTime?)reader[2];
			entity.TanggalLogout = reader.IsDBNull(3) ? (System.DateTime?)null : (System.DateTime?)reader[3];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Log"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to load data from.</param>
		/// <param name="entity">The <see cref="Log"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.Log entity)
		{
			// Only the first row of the first table is used, so an empty DataSet throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.No = (System.Int32)dataRow["No"];
			// The DataSet column names contain spaces ("User Name", "Tanggal Login", "Tanggal
			// Logout") and must match the result set exactly, or the lookup throws
			// ArgumentException.
			entity.UserName = Convert.IsDBNull(dataRow["User Name"]) ? null : (System.String)dataRow["User Name"];
			entity.TanggalLogin = Convert.IsDBNull(dataRow["Tanggal Login"]) ? (System.DateTime?)null : (System.DateTime?)dataRow["Tanggal Login"];
			entity.TanggalLogout = Convert.IsDBNull(dataRow["Tanggal Logout"]) ? (System.DateTime?)null : (System.DateTime?)dataRow["Tanggal Logout"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.Log entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{ 
			if (entity == null) return;

			// Load properties that are marked as 'Lazy Load'
			// No properties marked!
		}
		#endregion
		
		
		#region DeepSave Methods

		/// <summary>
        /// Deep Save the entire object graph of the <see cref="DBtiketTool.Entities.Log"/> object with criteria based of the child 
        /// type property array and DeepSaveType.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="DBtiketTool.Entities.Log"/> instance</param>
		/// <param name="deepSaveType">Type of child property to include when saving the <see cref="DBtiketTool.Entities.Log"/> instance.</param>
		/// <param name="childTypes"><see cref="System.Array"/> of <see cref="System.Type"/> objects.</param>
		/// <param name="innerList"><see cref="DeepSession"/> instance. Keeps track of entities saved in the object graph. Prevents circular reference.</param>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.Log entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{ 
			// A null entity returns false, and any other entity returns true whatever Save did.
			if (entity == null) return false;
	
			// The save is placed before child handling for live entities and after it for deleted
			// ones, so parent and child writes would run in the right order.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
	
			// handle deep save dependencies
			// No dependents marked for deep save!
	
			// handle deep save collections					
			// No collections marked for deep save!
	
			if (entity.IsDeleted)
				Save(transactionManager, entity);
	
			return true; 
		}
		
		
		#endregion
	} // end class

	///<summary>
	/// This class is the base class for any <see cref="Log"/> provider implementation.
	///</summary>
	public abstract class LogProviderBase : LogProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LogProviderBase"/> class.
		/// </summary>
		protected LogProviderBase()
		{
		}
	} // end class
} // end namespace
