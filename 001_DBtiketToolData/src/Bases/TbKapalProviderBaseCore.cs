using System;
using System.Collections.Generic;
using System.Data;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbKapalProviderBase"/> implementation.
	/// It exposes methods using the non-generated entity object, e.g. methods that
	/// accept parameters of type <c>TbKapal</c>.
	///</summary>
	public abstract class TbKapalProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbKapal, DBtiketTool.Entities.TbKapalKey>
	{
		// delete method for catalog IX_TbKapal
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idKapal"> A <c>System.String</c> instance.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _idKapal);
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation successful.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbKapalKey key)
		{
			// The key carries only IdKapal, so deleting by key and deleting by IdKapal are the
			// same operation.
			return Delete(transactionManager, key.IdKapal);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idKapal"> A <c>System.String</c> instance.</param>
		/// <remarks>This version does not use a transaction. For transactional support, see Overload 1.</remarks>
		/// <returns>Returns true if operation successful.</returns>
		public bool Delete(System.String _idKapal)
		{
			// A null TransactionManager runs the delete outside any transaction.
			return Delete(null, _idKapal);
		}
			
		#region Get By Index Functions
		
		// get by index method for catalog IX_TbKapal
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values supplied in the Entity.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param> 
		/// <remarks>Gets rows using a key composed of PrimaryKeys.</remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override DBtiketTool.Entities.TbKapal Get(TransactionManager transactionManager, DBtiketTool.Entities.TbKapalKey key, int start, int pageLength)
		{
			// A lookup by key delegates to the IdKapal lookup and passes the paging arguments
			// through unchanged.
			return GetByIdKapal(transactionManager, key.IdKapal, start, pageLength);
		}
		
		/// <summary> 	
		///	Gets rows from the datasource based on the supplied parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idKapal"> A <c>System.String</c> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public abstract DBtiketTool.Entities.TbKapal GetByIdKapal(TransactionManager transactionManager, System.String _idKapal, int start, int pageLength, out int count);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the supplied parameters.
		/// </summary>
		/// <param name="_idKapal"> A <c>System.String</c> instance.</param>
		/// <remarks>This version does not use a transaction. For transactional support, see Overload 1.</remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbKapal GetByIdKapal(System.String _idKapal)
		{
			int count = -1;
			// Start 0 with a page length of int.MaxValue means no paging. The total count from the
			// abstract overload is discarded.
			return GetByIdKapal(null, _idKapal, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the supplied parameters.
		/// </summary>
		/// <param name="_idKapal"> A <c>System.String</c> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>This version does not use a transaction. For transactional support, see Overload 1.</remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbKapal GetByIdKapal(System.String _idKapal, int start, int pageLength)
		{
			int count = -1;
			return GetByIdKapal(null, _idKapal, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the supplied parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idKapal"> A <c>System.String</c> instance.</param>
		/// <remarks>This version uses a transaction. For non-transactional support, see Overload 2.</remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbKapal GetByIdKapal(TransactionManager transactionManager, System.String _idKapal)
		{
			int count = -1;
			// Same unpaged read as above, but inside the caller's transaction.
			return GetByIdKapal(transactionManager, _idKapal, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the supplied parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idKapal"> A <c>System.String</c> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>This version uses a transaction. For non-transactional support, see Overload 2.</remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbKapal GetByIdKapal(TransactionManager transactionManager, System.String _idKapal, int start, int pageLength)
		{
			int count = -1;
			return GetByIdKapal(transactionManager, _idKapal, start, pageLength, out count);
		}
			
		/// <summary>
		/// 	Gets rows from the datasource based on the supplied parameters.
		/// </summary>
		/// <param name="_idKapal"> A <c>System.String</c> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks>This version does not use a transaction. For transactional support, see Overload 1.</remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbKapal GetByIdKapal(System.String _idKapal, int start, int pageLength, out int count)
		{
			// A null TransactionManager reads outside any transaction; the caller still receives
			// the total count.
			return GetByIdKapal(null, _idKapal, start, pageLength, out count);
		}
					
		#endregion
		
		#region Fill Methods
		/// <summary>
		/// Fill a TList&lt;TbKapal&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">DataReader</param>
		/// <param name="rows">TList&lt;TbKapal&gt; to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A Filled TList&lt;TbKapal&gt;</returns>
		public static DBtiketTool.Entities.TList<DBtiketTool.Entities.TbKapal> Fill(IDataReader reader, DBtiketTool.Entities.TList<DBtiketTool.Entities.TbKapal> rows, int start, int pageLength)
		{
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;

            // advance to the starting row
            for (int i = 0; i < start; i++)
            {
                // Rows before the page are skipped by reading and discarding them, so start=20
                // costs 20 reads. If the reader runs out first, rows is returned exactly as it was
                // passed in, including anything the caller had already put in it.
                if (!reader.Read())
                    return rows; // not enough rows, just return
            }
			
			// At most pageLength rows are read after the skipped ones. With start=20 and
			// pageLength=10 over a 25-row result, rows 21 to 25 are added, five entities. A
			// pageLength of int.MaxValue reads to the end.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
					
				string key = null;
				
				DBtiketTool.Entities.TbKapal c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name and the IdKapal value joined by a pipe,
					// for example "TbKapal|K01". Repeated reads of the same ship therefore resolve
					// to one shared instance. Without the entity factory, key stays null.
					key = new System.Text.StringBuilder("TbKapal")
					.Append("|").Append((reader.IsDBNull(((int)TbKapalColumn.IdKapal - 1)))?string.Empty:(System.String)reader[((int)TbKapalColumn.IdKapal - 1)]).ToString();
					c = EntityManager.LocateOrCreate<DBtiketTool.Entities.TbKapal>(
					key.ToString(), // EntityTrackingKey
					"TbKapal",  //Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					currentProvider.EnableEntityTracking // Should track returned entity
					);
				}
				else
				{
					c = new DBtiketTool.Entities.TbKapal();
				}
				
				// Column values are copied only in these cases: tracking is off, the entity is
				// still in Added state, or the load policy allows overwriting. PreserveChanges
				// overwrites only Unchanged entities. DiscardChanges overwrites Unchanged and
				// Changed ones. Under PreserveChanges, a tracked ship with pending edits keeps
				// those edits.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added || 
					(enableEntityTracking && 
						(
							(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)
							|| (
								currentLoadPolicy == LoadPolicy.DiscardChanges
								&& (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)
							)
						)
					)
				)
				{
					// Events are suppressed during assignment so loading is not reported as edits.
					// AcceptChanges sets the loaded values as the baseline before events are
					// re-enabled.
					c.SuppressEntityEvents = true;
					// The key column is taken as required and cast without a DBNull check.
					c.IdKapal = (System.String)reader[((int)TbKapalColumn.IdKapal - 1)]; 
					// The original key is kept so the row can still be found by its loaded IdKapal
					// after the key is edited.
					c.OriginalIdKapal = c.IdKapal; 
					// Column enum values are one above the reader ordinals, so enum value 2 is
					// read from ordinal 1. DBNull becomes null.
					c.Kode = (reader.IsDBNull(((int)TbKapalColumn.Kode - 1)))?null:(System.String)reader[((int)TbKapalColumn.Kode - 1)]; 
					c.Nama = (reader.IsDBNull(((int)TbKapalColumn.Nama - 1)))?null:(System.String)reader[((int)TbKapalColumn.Nama - 1)]; 
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// The entity is added whether or not it was refreshed above, so every row read
				// yields one list entry.
				rows.Add(c);
			}
			return rows;
		}
		#endregion
		
		#region Refresh Methods
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbKapal"/> object from the <see cref="DbDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="DbDataReader"/> to load from. Must be positioned on the correct record.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbKapal"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbKapal entity)
		{
			// This overload advances the reader itself. When no row is left, the entity keeps its
			// values and AcceptChanges is not called.
			if (!reader.Read())
				return;
			
			entity.IdKapal = (System.String)reader[((int)TbKapalColumn.IdKapal - 1)];
			entity.OriginalIdKapal = (System.String)reader["IDKapal"];
			entity.Kode = (reader.IsDBNull(((int)TbKapalColumn.Kode - 1)))?null:(System.String)reader[((int)TbKapalColumn.Kode - 1)];
			entity.Nama = (reader.IsDBNull(((int)TbKapalColumn.Nama - 1)))?null:(System.String)reader[((int)TbKapalColumn.Nama - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbKapal"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to load from. Must contain a <see cref="DataTable"/> in position 0, with the data row in position 0.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbKapal"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbKapal entity)
		{
			// Only the first row of the first table is used. An empty table, or a DataSet with no
			// tables, throws here before the entity is touched.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdKapal = (System.String)dataRow["IDKapal"];
			entity.OriginalIdKapal = (System.String)dataRow["IDKapal"];
			entity.Kode = Convert.IsDBNull(dataRow["Kode"]) ? null : (System.String)dataRow["Kode"];
			entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.<br/>
		/// The <see cref="DeepLoadType"/> property named "INCLUDE" will ALWAYS get loaded no matter the <see cref="DeepLoadType"/> 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="DBtiketTool.Entities.TbKapal"/> object</param>
		/// <param name="deep">Boolean. False will not attempt to load the child property objects.</param>
		/// <param name="deepLoadType">Type of DeepLoad</param>
		/// <param name="childTypes">System.Type array of properties to include</param>
		/// <param name="innerList">Internal List used for tracking Deep Loaded child objects</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbKapal entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than rejected.
			if (entity == null)
				return;
			
			// Load Child Properties
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region List<TbHargaTiketKapal>
			// The price list is loaded only when CanDeepLoad accepts it for this deepLoadType and
			// session. The string names both the collection type and the property.
			if (CanDeepLoad(entity, "List<TbHargaTiketKapal>|TbHargaTiketKapalCollection", deepLoadType, innerList))
			{
				// Prices are fetched where KodeKapal equals this ship's IdKapal. The result is
				// assigned even when it is empty.
				entity.TbHargaTiketKapalCollection = DataRepository.TbHargaTiketKapalProvider.GetByKodeKapal(transactionManager, entity.IdKapal);

				// Recursion into the prices is queued only when deep is true and at least one
				// price row came back.
				if (deep && entity.TbHargaTiketKapalCollection.Count > 0)
				{
					// The array elements must follow the parameter order of DeepLoadHandle,
					// because DynamicInvoke binds them by position.
					deepHandles.Add("TbHargaTiketKapalCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<DBtiketTool.Entities.TbHargaTiketKapal>) DataRepository.TbHargaTiketKapalProvider.DeepLoad,
						new object[] { transactionManager, entity.TbHargaTiketKapalCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			// Queued child loads run only after every collection on this entity has been assigned.
			foreach (KeyValuePair <Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}
			deepHandles = null;
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the DBtiketTool.Entities.TbKapal object with criteria based of a DeepSaveType
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="DBtiketTool.Entities.TbKapal"/></param>
		/// <param name="deepSaveType">Type of DeepSave</param>
		/// <param name="childTypes">System.Type array of properties to include</param>
		/// <param name="innerList">Internal List used for tracking Deep Loaded child objects</param>
		/// <returns>Success</returns>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbKapal entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// DeepSave returns false only for a null entity; every other call returns true.
			if (entity == null)
				return false;

			// A live ship is saved before its prices so that their KodeKapal refers to an existing
			// row. A deleted ship is saved only after the children, so its price rows are handled
			// first.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity); // save the parent

			#region Child/Recursive Saves
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Save Root Child Property List<TbHargaTiketKapal>
			if (CanDeepSave(entity.TbHargaTiketKapalCollection, "List<TbHargaTiketKapal>|TbHargaTiketKapalCollection", deepSaveType, innerList))
			{
				
				// Each price row's foreign key is set before any child is saved. It comes from
				// KodeKapalSource when that is set, otherwise from this ship's IdKapal, so new
				// rows link to the parent just saved.
				foreach(DBtiketTool.Entities.TbHargaTiketKapal child in entity.TbHargaTiketKapalCollection)
				{
					if(child.KodeKapalSource != null)
					{
						child.KodeKapal = child.KodeKapalSource.IdKapal;
					}
					else
					{
						child.KodeKapal = entity.IdKapal;
					}

				}	
				// DeletedItems is counted as well, so removing every price from the list still
				// sends those deletions to the database.
				if (entity.TbHargaTiketKapalCollection.Count > 0 || entity.TbHargaTiketKapalCollection.DeletedItems.Count > 0)
				{	
					// The array elements must follow the parameter order of DeepSaveHandle,
					// because DynamicInvoke binds them by position.
					deepHandles.Add("TbHargaTiketKapalCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<DBtiketTool.Entities.TbHargaTiketKapal>) DataRepository.TbHargaTiketKapalProvider.DeepSave,
						new object[] { transactionManager, entity.TbHargaTiketKapalCollection, deepSaveType, childTypes, innerList }
					));
				}

			}

			foreach (KeyValuePair <Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}
			
			if (entity.IsDeleted)
				this.Save(transactionManager, entity); // save the parent

			deepHandles = null;
			#endregion
			
			return true;
		}
		#endregion
	} // end class
	
	#region TbKapalSortBuilder
	
	/// <summary>
	/// Class that is used for Sorting and allows strong typing in building a sort expression.
	/// </summary>
	[CLSCompliant(true)]
    public class TbKapalSortBuilder : SqlSortBuilder<TbKapalColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbKapalSortBuilder"/> class.
		/// </summary>
		public TbKapalSortBuilder() : base() { }
		#endregion Constructors
	}

	#endregion TbKapalSortBuilder

	#region PiutangSortBuilder
	
	/// <summary>
	/// Class that is used for Sorting and allows strong typing in building a sort expression.
	/// </summary>
	[CLSCompliant(true)]
    public class PiutangSortBuilder : SqlSortBuilder<PiutangColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="PiutangSortBuilder"/> class.
		/// </summary>
		public PiutangSortBuilder() : base() { }
		#endregion Constructors
	}

	#endregion PiutangSortBuilder

}
