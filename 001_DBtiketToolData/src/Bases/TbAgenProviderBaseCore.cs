#region using directives

using System;
using System.Data;
using System.Collections.Generic;

using DBtiketTool.Entities;
using DBtiketTool.Data;
#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// The base class for implementing the Data Access Logic for TbAgen objects.
	///</summary>
	public abstract class TbAgenProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbAgen, DBtiketTool.Entities.TbAgenKey>
	{	
		#region Delete Methods

        /// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(DBtiketTool.Data.TransactionManager transactionManager, DBtiketTool.Entities.TbAgenKey key)
		{
			// The agent key has a single part, the agent id.
			return Delete(transactionManager, key.IdAgen);
		}
				
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on the primary key(s) of the record.
		/// </remarks>
		/// <param name="_idAgen"> The _idAgen.</param>
		/// <returns>Returns true if operation suceeded.</returns>	
		public bool Delete(System.String _idAgen)
		{
			// A null transaction manager lets the delete run without an enclosing transaction.
			return Delete(null, _idAgen);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idAgen"> The _idAgen.</param>
		/// <remarks>
		/// 	Deletes based on the primary key(s) of the record.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(DBtiketTool.Data.TransactionManager transactionManager, System.String _idAgen);

		#endregion Delete Methods
		
		#region Get By Foreign Key Functions
		#endregion

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values.
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Composite Primary Key</param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param> 
		/// <returns>Returns an instance of the Entity class.</returns>
		public override DBtiketTool.Entities.TbAgen Get(TransactionManager transactionManager, DBtiketTool.Entities.TbAgenKey key, int start, int pageLength)
		{
			// Forwards the paging arguments unchanged to the primary key lookup.
			return GetByIdAgen(transactionManager, key.IdAgen, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key index <c>PKTB_Agen</c> which fetches records by primary key(s). 
		/// </summary>
		/// <param name="_idAgen">Type: <c>System.String</c>.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbAgen"/> class.</returns>
		public DBtiketTool.Entities.TbAgen GetByIdAgen(System.String _idAgen)
		{
			int count = -1;
			// Starting at row 0 with int.MaxValue as page length means no paging limit; the count
			// is discarded.
			return GetByIdAgen(null,_idAgen, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key index <c>PKTB_Agen</c> which fetches records by primary key(s). 
		/// </summary>
		/// <param name="_idAgen">Type: <c>System.String</c>.</param>
		/// <remarks></remarks>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbAgen"/> class.</returns>
		public DBtiketTool.Entities.TbAgen GetByIdAgen(System.String _idAgen, int start, int pageLength)
		{
			int count = -1;
			// Runs outside any transaction with caller-chosen paging.
			return GetByIdAgen(null, _idAgen, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the key index <c>PKTB_Agen</c> which fetches records by primary key(s). 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idAgen">Type: <c>System.String</c>.</param>		
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbAgen"/> class.</returns>
		public DBtiketTool.Entities.TbAgen GetByIdAgen(TransactionManager transactionManager, System.String _idAgen)
		{
			int count = -1;
			// Runs in the caller's transaction without paging.
			return GetByIdAgen(transactionManager, _idAgen, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key index <c>PKTB_Agen</c> which fetches records by primary key(s). 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idAgen">Type: <c>System.String</c>.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbAgen"/> class.</returns>
		public DBtiketTool.Entities.TbAgen GetByIdAgen(TransactionManager transactionManager, System.String _idAgen, int start, int pageLength)
		{
			int count = -1;
			// The total count is discarded.
			return GetByIdAgen(transactionManager, _idAgen, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key index PKTB_Agen which fetches records by primary key. 
		/// </summary>
		/// <param name="_idAgen">Type: <c>System.String</c>.</param>
		/// <remarks></remarks>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbAgen"/> class.</returns>
		public DBtiketTool.Entities.TbAgen GetByIdAgen(System.String _idAgen, int start, int pageLength, out int count)
		{
			// Runs without a transaction while still returning the total count.
			return GetByIdAgen(null, _idAgen, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key index <c>PKTB_Agen</c> which fetches records by primary key(s). 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idAgen">Type: <c>System.String</c>.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbAgen"/> class.</returns>
		public abstract DBtiketTool.Entities.TbAgen GetByIdAgen(TransactionManager transactionManager, System.String _idAgen, int start, int pageLength, out int count);
		

		#endregion Get By Index Functions
		
		#region Fill Methods
		
		/// <summary>
		/// Fills a TList&lt;TbAgen&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">DataReader to fill from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
		/// <returns>TList&lt;TbAgen&gt;.</returns>
		public static TList<TbAgen> Fill(IDataReader reader, TList<TbAgen> rows, int start, int pageLength)
		{
		    // Settings are read once so the whole page uses one consistent policy.
		    NetTiersProvider currentProvider = DataRepository.Provider;
            bool useEntityFactory = currentProvider.UseEntityFactory;
		    bool useEntityTracking = currentProvider.EnableEntityTracking;
		    LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
		    
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// If the reader runs out before reaching start, the list is returned unchanged.
				if (!reader.Read())
				    return rows; // not enough rows, just return
			}
			// A shorter result ends the loop early.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
				    break; // we are done
				 
				string key = null;

				DBtiketTool.Entities.TbAgen c = null;
				if (useEntityFactory)
				{
					// The tracking key is "TbAgen|" followed by the agent id, with a DB null
					// written as an empty string; for example id 7 gives "TbAgen|7".
					key = new System.Text.StringBuilder("TbAgen")
					.Append("|").Append((reader.IsDBNull(((int)TbAgenColumn.IdAgen - 1)))?string.Empty:(System.String)reader[((int)TbAgenColumn.IdAgen - 1)]).ToString();
					// Reuses a tracked instance with the same key if one exists.
					c = DBtiketTool.Entities.EntityManager.LocateOrCreate<DBtiketTool.Entities.TbAgen>(
					key.ToString(), // EntityTrackingKey
					"TbAgen",	//Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					currentProvider.EnableEntityTracking // Should track entities
					);
				}
				else
				{
					c = new DBtiketTool.Entities.TbAgen();
				}
				
				// Fields are overwritten only for untracked or new entities, or as the load policy
				// allows; other entities keep their local edits but are still added to the list.
				if (!useEntityTracking || c.EntityState == EntityState.Added || (useEntityTracking && (currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged || currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))))
				{
					c.SuppressEntityEvents = true;
					// The id has no DB null check, while Kode and Nama map DB null to null.
					c.IdAgen = (System.String)reader[((int)TbAgenColumn.IdAgen - 1)];
					c.OriginalIdAgen = c.IdAgen;
					c.Kode = (reader.IsDBNull(((int)TbAgenColumn.Kode - 1)))?null:(System.String)reader[((int)TbAgenColumn.Kode - 1)];
					c.Nama = (reader.IsDBNull(((int)TbAgenColumn.Nama - 1)))?null:(System.String)reader[((int)TbAgenColumn.Nama - 1)];
					// Null when the factory is off.
					c.EntityTrackingKey = key;
					// Loaded values become the unchanged baseline.
					c.AcceptChanges();
					c.SuppressEntityEvents = false; 
				}
				rows.Add(c);
			}
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAgen"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAgen"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbAgen entity)
		{
			// An empty reader leaves the entity as it was.
			if (!reader.Read()) return;
			
			entity.IdAgen = (System.String)reader[((int)TbAgenColumn.IdAgen - 1)];
			entity.OriginalIdAgen = (System.String)reader["IDAgen"];
			entity.Kode = (reader.IsDBNull(((int)TbAgenColumn.Kode - 1)))?null:(System.String)reader[((int)TbAgenColumn.Kode - 1)];
			entity.Nama = (reader.IsDBNull(((int)TbAgenColumn.Nama - 1)))?null:(System.String)reader[((int)TbAgenColumn.Nama - 1)];
			
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAgen"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAgen"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbAgen entity)
		{
			// Takes the first row of the first table; an empty set throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdAgen = (System.String)dataRow["IDAgen"];
			entity.OriginalIdAgen = (System.String)dataRow["IDAgen"];
			entity.Kode = Convert.IsDBNull(dataRow["Kode"]) ? null : (System.String)dataRow["Kode"];
			entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
			entity.AcceptChanges();
		}
		#endregion Fill Methods
		
		#region Deep Load Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the immediate foreign keys only.
		/// </remarks>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAgen"/> object to load.</param>
		/// <param name="deep">Sets the load method to using <see cref="F:DeepLoadType.IncludeChildren"/> or <see cref="F:DeepLoadType.ExcludeChildren"/> . </param>
		/// <param name="deepLoadType">
		/// Deep Load Type to Load only collection properties included or excluded from this load. 
		/// With Includes, the deep load will load all Complex Types. On the other hand, with Excludes,
		/// the deep load will load <b>all</b> properties (Complex Types included), excluding the ones passed in.
		/// </param>
		/// <param name="childTypes">Type of child property to Load.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbAgen entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored.
			if (entity == null)
				return;
			
			// No child relations exist, so no handlers are registered and nothing is invoked.
			Dictionary<string, KeyValuePair<System.Delegate, System.Object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, System.Object>>();
			
			if (deepHandles.Count > 0)
			{
				foreach (KeyValuePair<System.Delegate, System.Object> pair in deepHandles.Values)
				{
					pair.Key.DynamicInvoke((object[])pair.Value);
				}
			}

			deepHandles = null;
		}
		
		#endregion Deep Load Methods

		#region Deep Save Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the DBtiketTool.Entities.TbAgen object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to save the immediate foreign keys only.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The DBtiketTool.Entities.TbAgen object to save.</param>
		/// <param name="deepSaveType">Type of child property to Save.</param>
		/// <param name="childTypes">Type of child property to Save.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>		
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbAgen entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// Returns false only for a null entity.
			if (entity == null)
				return false;
				
			// A live entity is saved before its children; a deleted one is saved after them.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
				
			Dictionary<string, KeyValuePair<System.Delegate, System.Object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, System.Object>>();
			
			if (deepHandles.Count > 0)
			{
				foreach (KeyValuePair<System.Delegate, System.Object> pair in deepHandles.Values)
				{
					pair.Key.DynamicInvoke((object[])pair.Value);
				}
			}

			if (entity.IsDeleted)
				Save(transactionManager, entity);

			deepHandles = null;
			return true;
		}
		#endregion Deep Save Methods
	} // end class
} // end namespace
