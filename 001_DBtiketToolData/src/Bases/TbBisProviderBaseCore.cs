using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DBtiketTool.Data;
using DBtiketTool.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Data.Bases;
namespace DBtiketTool.Data.Bases
{    
///<summary>
/// This class is the base class for any <see cref="TbBisProviderBase"/> implementation.
/// It exposes methods for dealing with <see cref="TbBis"/> objects.
/// </summary>
public abstract class TbBisProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbBis, DBtiketTool.Entities.TbBisKey>
{
	#region Delete Methods
	
	/// <summary>
	/// Deletes a row from the DataSource.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_idBis">. Primary Key.</param>
	/// <returns>Returns true if operation suceeded.</returns>
	public abstract bool Delete(TransactionManager transactionManager, string _idBis);
	
	/// <summary>
	/// Deletes a row from the DataSource.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="key">The unique identifier of the row to delete.</param>
	/// <returns>Returns true if operation suceeded.</returns>
	public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbBisKey key)
	{
		// Only the IdBis part of the key is used, so a null key throws here rather than reaching
		// the abstract Delete.
		return Delete(transactionManager, key.IdBis);
	}
	
	/// <summary>
	/// 	Deletes a row from the DataSource.
	/// </summary>
	/// <param name="_idBis">. Primary Key.</param>
	/// <remarks>
	/// Deletes based on primary key(s).
    /// </remarks>
	/// <returns>Returns true if operation suceeded.</returns>
	public bool Delete(string _idBis)
	{
		// A null transaction manager is passed, so the delete runs outside any caller's
		// transaction.
		return Delete(null, _idBis);
	}
	#endregion
	
	#region Get By Foreign Key Functions
	
	///<summary>
	/// Select a record from the DataSource based on its primary key.
	///</summary>
	public override DBtiketTool.Entities.TbBis Get(TransactionManager transactionManager, DBtiketTool.Entities.TbBisKey key, int start, int pageLength)
	{
		// The key lookup reuses the IdBis index query, so paging arguments apply to the same query
		// that GetByIdBis runs.
		return GetByIdBis(transactionManager, key.IdBis, start, pageLength);
	}
	
	#endregion
	#region Get By Index Functions
	
	/// <summary>
	/// 	Gets rows from the datasource based on the IdBis key.
	/// </summary>
	/// <param name="_idBis"></param>
	/// <remarks></remarks>
	/// <returns>A <see cref="DBtiketTool.Entities.TbBis"/> object.</returns>
	public DBtiketTool.Entities.TbBis GetByIdBis(string _idBis)
	{
		// The count result is thrown away; start 0 and int.MaxValue as page length ask for every
		// matching row.
		int count = -1;
		return GetByIdBis(null,_idBis, 0, int.MaxValue, out count);
	}
	
	/// <summary>
	/// 	Gets rows from the datasource based on the IdBis key.
	///		
	///		Fill items.
	/// </summary>
	/// <param name="_idBis"></param>
	/// <param name="start">Row number at which to start reading</param>
	/// <remarks></remarks>
	/// <returns>A <see cref="DBtiketTool.Entities.TbBis"/> object.</returns>
	public DBtiketTool.Entities.TbBis GetByIdBis(string _idBis, int start, int pageLength)
	{
		// The total count is dropped here; callers that need it must use the overload with the out
		// parameter.
		int count = -1;
		return GetByIdBis(null, _idBis, start, pageLength, out count);
	}
		
	/// <summary>
	/// 	Gets rows from the datasource based on the IdBis key.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_idBis"></param>
	/// <remarks></remarks>
	/// <returns>A <see cref="DBtiketTool.Entities.TbBis"/> object.</returns>
	public DBtiketTool.Entities.TbBis GetByIdBis(TransactionManager transactionManager, string _idBis)
	{
		int count = -1;
		// Same as the overload without a transaction, but the read runs on the given transaction
		// manager.
		return GetByIdBis(transactionManager, _idBis, 0, int.MaxValue, out count);
	}
	
	/// <summary>
	/// 	Gets rows from the datasource based on the IdBis key.
	///		
	///		Fill items.
	/// </summary>
	/// <param name="_idBis"></param>
	/// <param name="start">Row number at which to start reading</param>
	/// <remarks></remarks>
	/// <returns>A <see cref="DBtiketTool.Entities.TbBis"/> object.</returns>
	public DBtiketTool.Entities.TbBis GetByIdBis(TransactionManager transactionManager, string _idBis, int start, int pageLength)
	{
		int count = -1;
		return GetByIdBis(transactionManager, _idBis, start, pageLength, out count);
	}
	
	/// <summary>
	/// 	Gets rows from the datasource based on the IdBis key.
	///		
	///		Fill items.
	/// </summary>
	/// <param name="start">Row number at which to start reading</param>
	/// <param name="count">out parameter to get total records for query</param>
	/// <remarks></remarks>
	/// <returns>A <see cref="DBtiketTool.Entities.TbBis"/> object.</returns>
	public DBtiketTool.Entities.TbBis GetByIdBis(string _idBis, int start, int pageLength, out int count)
	{
		// Passes a null transaction manager so the abstract overload reads outside any
		// transaction.
		return GetByIdBis(null, _idBis, start, pageLength, out count);
	}

	/// <summary>
	/// 	Gets rows from the datasource based on the IdBis key.
	/// </summary>
	/// <param name="_idBis"></param>
	/// <remarks></remarks>
	/// <returns>A <see cref="DBtiketTool.Entities.TbBis"/> object.</returns>
	public abstract DBtiketTool.Entities.TbBis GetByIdBis(TransactionManager transactionManager, string _idBis, int start, int pageLength, out int count);
	#endregion
	
	#region Fill Methods
	
	/// <summary>
	/// 	Fill a TList&lt;TbBis&gt; From a Datareader.
	/// </summary>
	/// <param name="reader">DataReader to fill from.</param>
	/// <param name="rows">TList&lt;TbBis&gt; to fill.</param>
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">Number of rows to return.</param>
	/// <returns>TList&lt;TbBis&gt; fille.</returns>
	public static TList<TbBis> Fill(IDataReader reader, TList<TbBis> rows, int start, int pageLength)
	{
		// Provider settings are read once before the loop, so every row in one call uses the same
		// factory, tracking and load policy.
		NetTiersProvider currentProvider = DataRepository.Provider;
		bool useEntityFactory = currentProvider.UseEntityFactory;
		bool enableEntityTracking = currentProvider.EnableEntityTracking;
		LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
		
		// advance to the starting row
		for (int i = 0; i < start; i++)
		{
			// Skipping is done by reading and discarding rows; if the reader has start rows or
			// fewer, the list comes back unchanged.
			if (!reader.Read()) 
				return rows; // not enough rows, just return
		}
		// The page stops at pageLength rows or at the end of the reader, whichever comes first, so
		// fewer rows than pageLength is normal.
		for (int i = 0; i < pageLength; i++)
		{
			if (!reader.Read()) 
				break; // we are done
			
			// Stays null when the entity factory is off, so EntityTrackingKey is set to null for
			// plain new entities.
			string key = null;
			
			DBtiketTool.Entities.TbBis c = null;
			if (useEntityFactory)
			{
				// The tracking key is the type name, a pipe and the IdBis column; for an id of B01
				// it is "TbBis|B01". A null id gives "TbBis|", so all rows with a null id share
				// one key.
				key = new System.Text.StringBuilder("TbBis")
					.Append("|").Append((reader.IsDBNull(0))?string.Empty:(System.String)reader[0]).ToString();
				// With tracking on, a row whose key is already tracked returns that same instance,
				// so the list can hold an object other code also references.
				c = EntityManager.LocateOrCreate<TbBis>(
				key.ToString(), // EntityTrackingKey
				"TbBis",  //Creational Type
				currentProvider.EntityCreationalFactoryType, // Factory used to create entity instance
				currentProvider.EnableEntityTracking); // tracking enabled
			}
			else
				c = new DBtiketTool.Entities.TbBis();
			
			
			// Fields are overwritten only for new instances or when the load policy allows it.
			// Under PreserveChanges a Changed or Deleted entity keeps its edits. Under
			// DiscardChanges a Changed entity is overwritten, but a Deleted one is still skipped.
			if (!enableEntityTracking ||
				c.EntityState == EntityState.Added ||
				enableEntityTracking &&
				(
					currentLoadPolicy == LoadPolicy.PreserveChanges &&
					c.EntityState == EntityState.Unchanged
				 ||
					currentLoadPolicy == LoadPolicy.DiscardChanges &&
					(c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)
				))
			{
				// Events are suppressed while the fields are set, so handlers see no partial
				// update from the load.
				c.SuppressEntityEvents = true;
				// The key column is cast without a DBNull check; a null IdBis in the data throws
				// InvalidCastException here, unlike the nullable columns below.
				c.IdBis = (System.String)reader[0];
				// The original key is kept so a later update can find the row even if IdBis is
				// edited.
				c.OriginalIdBis = c.IdBis;
				c.Kode = (reader.IsDBNull(1))?null:(System.String)reader[1];
				c.Nama = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.EntityTrackingKey = key;
				// AcceptChanges marks the freshly loaded values as unchanged, so saving right
				// after a load writes nothing.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
			}
			// Rows that were skipped by the load policy are still added, carrying their in-memory
			// values.
			rows.Add(c);
		} // while
		return rows;
	}
	
	/// <summary>
	/// Refreshes the <see cref="DBtiketTool.Entities.TbBis"/> object from the <see cref="IDataReader"/>.
	/// </summary>
	/// <param name="reader"><see cref="IDataReader"/> to populate the entity with.</param>
	/// <param name="entity">The <see cref="DBtiketTool.Entities.TbBis"/> object to refresh.</param>
	public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbBis entity)
	{
		// If the reader has no row, the entity is left as it was and no AcceptChanges happens.
		if (!reader.Read())
			return;

		entity.IdBis = (System.String)reader[0];
		// Column 0 and the column named IDBis are assumed to be the same value; if the result set
		// order changes, the two can differ.
		entity.OriginalIdBis = (System.String)reader["IDBis"];
		entity.Kode = (reader.IsDBNull(1))?null:(System.String)reader[1];
		entity.Nama = (reader.IsDBNull(2))?null:(System.String)reader[2];
		entity.AcceptChanges();
	}
	
	/// <summary>
	/// Refreshes the <see cref="DBtiketTool.Entities.TbBis"/> object from the <see cref="DataSet"/>.
	/// </summary>
	/// <param name="dataSet"><see cref="DataSet"/> to populate the entity with.</param>
	/// <param name="entity">The <see cref="DBtiketTool.Entities.TbBis"/> object to refresh.</param>
	public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbBis entity)
	{
		// Only the first row of the first table is used; an empty result throws
		// IndexOutOfRangeException instead of returning quietly like the reader overload.
		DataRow dataRow = dataSet.Tables[0].Rows[0];
		
		entity.IdBis = (System.String)dataRow["IDBis"];
		entity.OriginalIdBis = (System.String)dataRow["IDBis"];
		entity.Kode = Convert.IsDBNull(dataRow["Kode"]) ? null : (System.String)dataRow["Kode"];
		entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
		entity.AcceptChanges();
	}
	#endregion
	
	#region DeepLoad Methods
	/// <summary>
	/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
	/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
	/// </summary>
	/// <remarks>
	/// Use this method to load the immediate Foreign Key child propertes in this entity as
	/// well as all deep levels down.
	///	The <see cref="DeepLoadType"/> enum list which properties to include
	///	or exclude from loading. <code>EntityLocator</code> allows you to control
	/// specific instances of entities you may want to include or exclude from the DeepLoad.
	/// </remarks>
	/// <param name="transactionManager"><see cref="TransactionManager"/> object to open Dataset within certain Transaction object.</param>
	/// <param name="entity"><see cref="DBtiketTool.Entities.TbBis"/> object to load.</param>
	/// <param name="deep">Boolean flag to load items only specified in the the Type[] array.</param>
	/// <param name="deepLoadType"><see cref="DeepLoadType"/> enum list which properties to include
	///	or exclude from loading..</param>
	/// <param name="childTypes">Type[] object to load.</param>
	/// <param name="innerList">List of collections already loaded in the deep graph<see cref="DeepSession"/> object to load.</param>
	public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbBis entity, 
		bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
	{			
		// A null entity is ignored silently rather than throwing.
		if(entity == null)
			return;
		
		// Child deep loads are queued and run after this entity's own collections are set, so
		// nested loads can see the whole first level.
		Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
		
		#region TbHargaTiketBisCollection
		{
			// The string names the collection as List<TbHargaTiketBis>|TbHargaTiketBisCollection;
			// CanDeepLoad checks it against deepLoadType and innerList, which guards against
			// loading the same collection twice.
			if (CanDeepLoad(entity, "List<TbHargaTiketBis>|TbHargaTiketBisCollection", deepLoadType, innerList))
			{
				// Replaces any existing collection with a fresh query, so unsaved edits to the old
				// collection are lost from this property.
				entity.TbHargaTiketBisCollection = DataRepository.TbHargaTiketBisProvider.GetByIdBis(transactionManager, entity.IdBis);

				// Recursion happens only when deep is true and prices were found; an empty
				// collection never goes deeper.
				if (deep && entity.TbHargaTiketBisCollection.Count > 0)
				{
					// The same childTypes and innerList are passed down, so the whole graph shares
					// one DeepSession.
					deepHandles.Add("TbHargaTiketBisCollection",
						new KeyValuePair<System.Delegate, object>((DeepLoadHandle<DBtiketTool.Entities.TbHargaTiketBis>) DataRepository.TbHargaTiketBisProvider.DeepLoad,
						new object[] { transactionManager, entity.TbHargaTiketBisCollection, deep, deepLoadType, childTypes, innerList }
					));
				}				
			}
		}
		#endregion		

		
		foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
		{
			// DynamicInvoke wraps any exception from the child load in TargetInvocationException.
			pair.Key.DynamicInvoke(pair.Value as object[]);
		}
		// Dropping the reference has no effect on behaviour; the dictionary is local.
		deepHandles = null;
	}
	
	#endregion
	
	
	#region DeepSave Methods
	/// <summary>
	/// Deep Save the entire object graph of the entity using the <see cref="DeepSaveType"/>,
	/// following specified <see cref="Type"/> list and <see cref="DeepSession"/> instance.
	//// </summary>
	/// <remarks>
	///	Any entities that are part of an EntityCollection exposed through the properties 
	///	for this instance will be included in this operation. 
	/// This method provides you more control on which items will be saved.	
	///	
	///	Use the <see cref="DeepSaveType"/> flags to control which items gets
	/// saved or use the include exclude list to specify a list of entities to include
	/// or exclude from the graph. This entity will only get saved once even if it the entity exist in the excluded list.
	/// You can also specify if already saved items should be saved again. </remarks>
	/// <param name="transactionManager"><see cref="TransactionManager"/> object to open Dataset within certain Transaction object.</param>
	/// <param name="entity"><see cref="DBtiketTool.Entities.TbBis"/> object to save.</param>
	/// <param name="deepSaveType"><see cref="DeepSaveType"/> which items should be saved, e.g. Save only items that are New.</param>
	/// <param name="childTypes">Type[] object to save.</param>
	/// <param name="innerList">List of collections already loaded in the deep graph<see cref="DeepSession"/> object to load.</param>
	/// <returns>Returns true if all items are successfully saved.</returns>
	public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbBis entity, 
		DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
	{
		// A null entity returns false and nothing is saved, which is the only false result this
		// method gives.
		if(entity == null)
			return false;

		// Save Root Entity through Provider, if it isn't already saved
		if(!entity.IsDeleted)
			this.Save(transactionManager, entity);
	
		Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
		//
		// Save 'Child' or 'Many To Many' associations 
		// Loop through each property and save according to the DeepSaveType passed in
		
		#region List<TbHargaTiketBis>
		// Save property TbHargaTiketBisCollection
		if (CanDeepSave(entity.TbHargaTiketBisCollection, "List<TbHargaTiketBis>|TbHargaTiketBisCollection", deepSaveType, innerList))
		{
			// Point each child at its parent bus
			foreach(DBtiketTool.Entities.TbHargaTiketBis child in entity.TbHargaTiketBisCollection)
			{
				// A loaded parent object on a child wins over this bus, so a child can point at
				// another bus.
				if(child.IdBisSource != null)
				{
					child.IdBis = child.IdBisSource.IdBis;
				}
				else
				{
					// This runs after the root save, so a bus id set during Save is what the
					// children get.
					child.IdBis = entity.IdBis;
				}
			}

			// Deleted children are still handed on when the collection is empty, so removed prices
			// get deleted.
			if(entity.TbHargaTiketBisCollection.Count > 0 || entity.TbHargaTiketBisCollection.DeletedItems.Count > 0)
			{
				// The child save runs after the foreign keys are set above; reversing this order
				// would save prices with stale IdBis values.
				deepHandles.Add("TbHargaTiketBisCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<DBtiketTool.Entities.TbHargaTiketBis>) DataRepository.TbHargaTiketBisProvider.DeepSave,
					new object[] { transactionManager, entity.TbHargaTiketBisCollection, deepSaveType, childTypes, innerList }
				));
			}
		}
		#endregion 
		
		
		//
		// Save 'Parent' associations 
		// Loop through each property and save according to the DeepSaveType passed in
				
		foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
		{
			// Any exception from a child save comes out wrapped in TargetInvocationException, and
			// children already saved stay saved unless the caller's transaction is rolled back.
			pair.Key.DynamicInvoke(pair.Value as object[]);
		}

			
		// Save Root Entity through Provider, if not already saved
		if(entity.IsDeleted)
			this.Save(transactionManager, entity);
	
		
		// The result is true whenever the entity is not null; failures surface only as exceptions.
		deepHandles = null;
		return true;
	}
	#endregion
	
	#region ~Constructors
		
	/// <summary>
	/// Creates a new <see cref="TbBisProviderBaseCore"/> instance.
	/// </summary>
	protected TbBisProviderBaseCore():base()
	{
	}
	#endregion
} // end class
	
	#region TbBisFilterBuilder : Base SqlFilterBuilder for a TList

#region TbBisFilterBuilder

/// <summary>
/// Used to query the TbBis object.
/// </summary>
[CLSCompliant(true)]
public class TbBisFilterBuilder : SqlFilterBuilder<TbBisColumn>
{
	#region Constructors

	/// <summary>
	///Initializes a new instance of the TbBisFilterBuilder class.
	/// </summary>
	public TbBisFilterBuilder() : base() { }

	/// <summary>
	/// Initializes a new instance of the TbBisFilterBuilder class.
	/// </summary>
	/// <param name="ignoreCase"></param>
	public TbBisFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
	
	/// <summary>
	///Initializes a new instance of the TbBisFilterBuilder class.
	/// </summary>
	/// <param name="useAnd">If true, union with AND.</param>
	/// <param name="ignoreCase"></param>
	public TbBisFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	
		
	#endregion ("constructors")
} // end class
#endregion

#region TbBisParameterBuilder
	
/// <summary>
/// This class is used to represent a query where clause.
/// </summary>
[CLSCompliant(true)]
public class TbBisParameterBuilder : ParameterizedSqlFilterBuilder<TbBisColumn>
{
	#region Constructors

	/// <summary>
	///Initializes a new instance of the TbBisParameterBuilder class.
	/// </summary>
	public TbBisParameterBuilder() : base() { }
	
	/// <summary>
	/// Initializes a new instance of the TbBisParameterBuilder class.
	/// </summary>
	/// <param name="ignoreCase"></param>
	public TbBisParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
	
	/// <summary>
	///Initializes a new instance of the TbBisParameterBuilder class.
	/// </summary>
	/// <param name="useAnd">If true, union with AND.</param>
	/// <param name="ignoreCase"></param>
	public TbBisParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	#endregion ("constructors")
} // end class
#endregion

#region TbBisSortBuilder

/// <summary>
/// Used to query the TbBis object.
/// </summary>
[CLSCompliant(true)]
public class TbBisSortBuilder : SqlSortBuilder<TbBisColumn>
{
	#region Constructors

	/// <summary>
	///Initializes a new instance of the TbBisSortBuilder class.
	/// </summary>
	public TbBisSortBuilder() : base() { }

	#endregion ("constructors")
} // end class
#endregion
#endregion
} // end namespace
