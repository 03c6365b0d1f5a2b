using System;
using System.Collections.Generic;
using System.Data;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TransaksiagenProviderBase"/> implementation.
	/// It exposes methods using the non-generated entity object, e.g. methods that
	/// accept parameters of type <c>Transaksiagen</c>.
	///</summary>
	public abstract class TransaksiagenProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.Transaksiagen, DBtiketTool.Entities.TransaksiagenKey>
	{
		// delete method for catalog TransaksiagenIndex1
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noTrans"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _noTrans);
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation successful.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TransaksiagenKey key)
		{
			// The key carries only NoTrans, so deleting by key and deleting by NoTrans are the
			// same operation.
			return Delete(transactionManager, key.NoTrans);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_noTrans"></param>
		/// <remarks>This version does not use a transaction. For transactional support, see Overload 1.</remarks>
		/// <returns>Returns true if operation successful.</returns>
		public bool Delete(System.String _noTrans)
		{
			// A null TransactionManager runs the delete outside any transaction.
			return Delete(null, _noTrans);
		}
			
		#region Get By Index Functions
		
		// get by index method for catalog TransaksiagenIndex1
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values supplied in the Entity.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param> 
		/// <remarks>Gets rows using a key composed of PrimaryKeys.</remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override DBtiketTool.Entities.Transaksiagen Get(TransactionManager transactionManager, DBtiketTool.Entities.TransaksiagenKey key, int start, int pageLength)
		{
			// A lookup by key delegates to the NoTrans lookup and passes the paging arguments
			// through unchanged.
			return GetByNoTrans(transactionManager, key.NoTrans, start, pageLength);
		}
		
		/// <summary> 	
		///	Gets rows from the datasource based on the supplied parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noTrans"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public abstract DBtiketTool.Entities.Transaksiagen GetByNoTrans(TransactionManager transactionManager, System.String _noTrans, int start, int pageLength, out int count);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the supplied parameters.
		/// </summary>
		/// <param name="_noTrans"></param>
		/// <remarks>This version does not use a transaction. For transactional support, see Overload 1.</remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.Transaksiagen GetByNoTrans(System.String _noTrans)
		{
			int count = -1;
			// Start 0 with a page length of int.MaxValue means no paging. The total count from the
			// abstract overload is discarded.
			return GetByNoTrans(null, _noTrans, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the supplied parameters.
		/// </summary>
		/// <param name="_noTrans"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>This version does not use a transaction. For transactional support, see Overload 1.</remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.Transaksiagen GetByNoTrans(System.String _noTrans, int start, int pageLength)
		{
			int count = -1;
			return GetByNoTrans(null, _noTrans, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the supplied parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noTrans"></param>
		/// <remarks>This version uses a transaction. For non-transactional support, see Overload 2.</remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.Transaksiagen GetByNoTrans(TransactionManager transactionManager, System.String _noTrans)
		{
			int count = -1;
			// Same unpaged read as above, but inside the caller's transaction.
			return GetByNoTrans(transactionManager, _noTrans, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the supplied parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noTrans"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>This version uses a transaction. For non-transactional support, see Overload 2.</remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.Transaksiagen GetByNoTrans(TransactionManager transactionManager, System.String _noTrans, int start, int pageLength)
		{
			int count = -1;
			return GetByNoTrans(transactionManager, _noTrans, start, pageLength, out count);
		}
			
		/// <summary>
		/// 	Gets rows from the datasource based on the supplied parameters.
		/// </summary>
		/// <param name="_noTrans"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks>This version does not use a transaction. For transactional support, see Overload 1.</remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.Transaksiagen GetByNoTrans(System.String _noTrans, int start, int pageLength, out int count)
		{
			// A null TransactionManager reads outside any transaction; the caller still receives
			// the total count.
			return GetByNoTrans(null, _noTrans, start, pageLength, out count);
		}
					
		#endregion
		
		#region Fill Methods
		/// <summary>
		/// Fill a TList&lt;Transaksiagen&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">DataReader</param>
		/// <param name="rows">TList&lt;Transaksiagen&gt; to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A Filled TList&lt;Transaksiagen&gt;</returns>
		public static DBtiketTool.Entities.TList<DBtiketTool.Entities.Transaksiagen> Fill(IDataReader reader, DBtiketTool.Entities.TList<DBtiketTool.Entities.Transaksiagen> rows, int start, int pageLength)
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
			// pageLength of int.MaxValue reads to the end of the result.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
					
				string key = null;
				
				DBtiketTool.Entities.Transaksiagen c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name and the NoTrans value joined by a pipe,
					// for example "Transaksiagen|T001". Every read of the same row therefore
					// resolves to one shared instance. Without the entity factory, key stays null
					// and no instance is shared.
					key = new System.Text.StringBuilder("Transaksiagen")
					.Append("|").Append((reader.IsDBNull(((int)TransaksiagenColumn.NoTrans - 1)))?string.Empty:(System.String)reader[((int)TransaksiagenColumn.NoTrans - 1)]).ToString();
					c = EntityManager.LocateOrCreate<DBtiketTool.Entities.Transaksiagen>(
					key.ToString(), // EntityTrackingKey
					"Transaksiagen",  //Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					currentProvider.EnableEntityTracking // Should track returned entity
					);
				}
				else
				{
					c = new DBtiketTool.Entities.Transaksiagen();
				}
				
				// Column values are copied into the entity only in these cases: tracking is off,
				// the entity is still in Added state, or the load policy allows overwriting.
				// PreserveChanges overwrites only Unchanged entities. DiscardChanges overwrites
				// Unchanged and Changed ones. Under PreserveChanges, a tracked entity with pending
				// edits keeps those edits.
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
					// Events are suppressed while the columns are assigned, so loading is not
					// reported as edits. AcceptChanges then makes the loaded values the entity's
					// baseline before events are switched back on.
					c.SuppressEntityEvents = true;
					// The key column is taken as required and cast without a DBNull check.
					c.NoTrans = (System.String)reader[((int)TransaksiagenColumn.NoTrans - 1)]; 
					// The original key is kept alongside the current one, so the row can still be
					// located by the key it was loaded with after NoTrans is edited.
					c.OriginalNoTrans = c.NoTrans; 
					// Column enum values are one above the reader ordinals, so a column whose enum
					// value is 3 is read from ordinal 2. Nullable columns map DBNull to null.
					c.KodeAgen = (reader.IsDBNull(((int)TransaksiagenColumn.KodeAgen - 1)))?null:(System.String)reader[((int)TransaksiagenColumn.KodeAgen - 1)]; 
					c.NamaAgen = (reader.IsDBNull(((int)TransaksiagenColumn.NamaAgen - 1)))?null:(System.String)reader[((int)TransaksiagenColumn.NamaAgen - 1)]; 
					c.Tgltrans = (reader.IsDBNull(((int)TransaksiagenColumn.Tgltrans - 1)))?null:(System.DateTime?)reader[((int)TransaksiagenColumn.Tgltrans - 1)]; 
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// The entity is added whether or not it was refreshed above, so the list gets one
				// entity for every row read in the page.
				rows.Add(c);
			}
			return rows;
		}
		#endregion
		
		#region Refresh Methods
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.Transaksiagen"/> object from the <see cref="DbDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="DbDataReader"/> to load from. Must be positioned on the correct record.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.Transaksiagen"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.Transaksiagen entity)
		{
			// This overload advances the reader itself. When no row is left, the entity keeps its
			// values and AcceptChanges is not called.
			if (!reader.Read())
				return;
			
			entity.NoTrans = (System.String)reader[((int)TransaksiagenColumn.NoTrans - 1)];
			entity.OriginalNoTrans = (System.String)reader["NoTrans"];
			entity.KodeAgen = (reader.IsDBNull(((int)TransaksiagenColumn.KodeAgen - 1)))?null:(System.String)reader[((int)TransaksiagenColumn.KodeAgen - 1)];
			entity.NamaAgen = (reader.IsDBNull(((int)TransaksiagenColumn.NamaAgen - 1)))?null:(System.String)reader[((int)TransaksiagenColumn.NamaAgen - 1)];
			entity.Tgltrans = (reader.IsDBNull(((int)TransaksiagenColumn.Tgltrans - 1)))?null:(System.DateTime?)reader[((int)TransaksiagenColumn.Tgltrans - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.Transaksiagen"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to load from. Must contain a <see cref="DataTable"/> in position 0, with the data row in position 0.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.Transaksiagen"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.Transaksiagen entity)
		{
			// Only the first row of the first table is used. An empty table, or a DataSet with no
			// tables, throws here before the entity is touched.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.NoTrans = (System.String)dataRow["NoTrans"];
			entity.OriginalNoTrans = (System.String)dataRow["NoTrans"];
			entity.KodeAgen = Convert.IsDBNull(dataRow["KodeAgen"]) ? null : (System.String)dataRow["KodeAgen"];
			entity.NamaAgen = Convert.IsDBNull(dataRow["NamaAgen"]) ? null : (System.String)dataRow["NamaAgen"];
			entity.Tgltrans = Convert.IsDBNull(dataRow["tgltrans"]) ? null : (System.DateTime?)dataRow["tgltrans"];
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
		/// <param name="entity"><see cref="DBtiketTool.Entities.Transaksiagen"/> object</param>
		/// <param name="deep">Boolean. False will not attempt to load the child property objects.</param>
		/// <param name="deepLoadType">Type of DeepLoad</param>
		/// <param name="childTypes">System.Type array of properties to include</param>
		/// <param name="innerList">Internal List used for tracking Deep Loaded child objects</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.Transaksiagen entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than rejected.
			if (entity == null)
				return;
			
			// Load Child Properties
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair <Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}
			deepHandles = null;
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the DBtiketTool.Entities.Transaksiagen object with criteria based of a DeepSaveType
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="DBtiketTool.Entities.Transaksiagen"/></param>
		/// <param name="deepSaveType">Type of DeepSave</param>
		/// <param name="childTypes">System.Type array of properties to include</param>
		/// <param name="innerList">Internal List used for tracking Deep Loaded child objects</param>
		/// <returns>Success</returns>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.Transaksiagen entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// DeepSave returns false only for a null entity; every other call returns true.
			if (entity == null)
				return false;

			// A live parent is saved before its children so that their foreign keys refer to an
			// existing row. A deleted parent is saved only after the children, so dependent rows
			// are handled first.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity); // save the parent

			#region Child/Recursive Saves
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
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
	
	#region TransaksiagenSortBuilder
	
	/// <summary>
	/// Class that is used for Sorting and allows strong typing in building a sort expression.
	/// </summary>
	[CLSCompliant(true)]
    public class TransaksiagenSortBuilder : SqlSortBuilder<TransaksiagenColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TransaksiagenSortBuilder"/> class.
		/// </summary>
		public TransaksiagenSortBuilder() : base() { }
		#endregion Constructors
	}

	#endregion TransaksiagenSortBuilder

}
