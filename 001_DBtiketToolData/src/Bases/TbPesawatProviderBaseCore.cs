#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbPesawatProviderBase"/> implementation.
	/// It exposes predefined SQL methods.
	///</summary>
	public abstract class TbPesawatProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbPesawat, DBtiketTool.Entities.TbPesawatKey>
	{		
	
	
		#region Get By Index Functions
		
		/// <summary>
		/// 	Deletes a row from the datasource using the <c>PK_TbPesawat</c> key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idPesawat"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _idPesawat);
		
		/// <summary>
		/// 	Gets rows from the datasource using the UNIQUE constraint <c>PK_TbPesawat</c> index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idPesawat"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of records in the datasource, without using paging rules.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbPesawat"/> class.</returns>
		public abstract DBtiketTool.Entities.TbPesawat GetByIdPesawat(TransactionManager transactionManager, System.String _idPesawat, int start, int pageLength, out int count);
		
		
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">Entity primary key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbPesawatKey key)
		{
			// The composite key is reduced to its single IdPesawat column, so this overload and
			// the string overload always delete the same row.
			return Delete(transactionManager, key.IdPesawat);
		}

		/// <summary>
		/// 	Deletes a row from the datasource through the specified PRIMARY KEY, using Transaction Management.
		/// </summary>
		/// <remarks>
		///	Deletes based on primary key(s).
		/// </remarks>
		/// <param name="_idPesawat"></param>
		/// <returns>Returns true if operation suceeded.</returns>		
		public bool Delete(System.String _idPesawat)
		{
			// A null transaction manager is passed through; the abstract overload decides what
			// running without a transaction means.
			return Delete(null, _idPesawat);
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">Entity primary key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override DBtiketTool.Entities.TbPesawat Get(TransactionManager transactionManager, DBtiketTool.Entities.TbPesawatKey key, int start, int pageLength)
		{
			// The three-argument overload discards the total count; callers that need it must use
			// the overload with the out parameter.
			return GetByIdPesawat(transactionManager, key.IdPesawat, start, pageLength);
		}

		/// <summary>
		/// 	Gets a row from the datasource using the unique index reference <c>PK_TbPesawat</c>.
		/// </summary>
		/// <param name="_idPesawat"></param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbPesawat"/> class.</returns>
		public DBtiketTool.Entities.TbPesawat GetByIdPesawat(System.String _idPesawat)
		{
			int count = -1;
			// Start 0 and a page length of int.MaxValue mean no paging: every matching row is
			// considered. The count starts at -1 and is overwritten by the callee.
			return GetByIdPesawat(null,_idPesawat, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource using the unique index reference <c>PK_TbPesawat</c>.
		/// </summary>
		/// <param name="_idPesawat"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbPesawat"/> class.</returns>
		public DBtiketTool.Entities.TbPesawat GetByIdPesawat(System.String _idPesawat, int start, int pageLength)
		{
			int count = -1;
			return GetByIdPesawat(null, _idPesawat, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource using the unique index reference <c>PK_TbPesawat</c>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idPesawat"></param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbPesawat"/> class.</returns>
		public DBtiketTool.Entities.TbPesawat GetByIdPesawat(TransactionManager transactionManager, System.String _idPesawat)
		{
			int count = -1;
			return GetByIdPesawat(transactionManager, _idPesawat, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource using the unique index reference <c>PK_TbPesawat</c>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idPesawat"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbPesawat"/> class.</returns>
		public DBtiketTool.Entities.TbPesawat GetByIdPesawat(TransactionManager transactionManager, System.String _idPesawat, int start, int pageLength)
		{
			int count = -1;
			return GetByIdPesawat(transactionManager, _idPesawat, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets a row from the datasource using the unique index reference <c>PK_TbPesawat</c>.
		/// </summary>
		/// <param name="_idPesawat"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of records in the datasource, without using paging rules.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbPesawat"/> class.</returns>
		public DBtiketTool.Entities.TbPesawat GetByIdPesawat(System.String _idPesawat, int start, int pageLength, out int count)
		{
			return GetByIdPesawat(null, _idPesawat, start, pageLength, out count);
		}
		
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill the List&lt;Entity&gt; with values from the DataReader.
		/// </summary>  
		/// <param name="reader">An open DataReader</param>
		/// <param name="rows">A collection of Entity reference.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		public static DBtiketTool.Entities.TList<DBtiketTool.Entities.TbPesawat> Fill(IDataReader reader, DBtiketTool.Entities.TList<DBtiketTool.Entities.TbPesawat> rows, int start, int pageLength)
		{
			// Provider settings are read once before the loop, so a change to them during the fill
			// does not affect rows already being read.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;

			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skipping rows consumes the reader; if the result has fewer rows than start, the
				// list comes back unchanged rather than empty-filled.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// A pageLength of zero adds no rows; a reader that runs out first simply ends the page
			// early.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				string key = null;
				
				DBtiketTool.Entities.TbPesawat c = null;
				if (useEntityFactory)
				{
					// The tracking key is "TbPesawat|" plus the id, with a database null turned
					// into an empty string, so a row with id "A1" gets "TbPesawat|A1". Two rows
					// with the same id share one tracked instance.
					key = new System.Text.StringBuilder("TbPesawat")
					.Append("|").Append((reader.IsDBNull(0))?string.Empty:(System.String)reader[(0)]).ToString();
					c = EntityManager.LocateOrCreate<DBtiketTool.Entities.TbPesawat>(key.ToString(), "TbPesawat", currentProvider.EntityCreationalFactoryType, currentProvider.EnableEntityTracking); 
				}
				else
				{
					c = new DBtiketTool.Entities.TbPesawat();
				}
								
				// A located instance is overwritten only when tracking is off, it is newly added,
				// or the load policy allows it: PreserveChanges keeps a Changed entity's edits,
				// DiscardChanges replaces them. Otherwise the cached instance is added as it is.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					enableEntityTracking && 
					(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged ||
					 currentLoadPolicy == LoadPolicy.DiscardChanges && 
					 (c.EntityState == EntityState.Unchanged ||
					  c.EntityState == EntityState.Changed))
					)
				{
					// Events are suppressed so that setting each column does not raise change
					// notifications while the entity is half loaded.
					c.SuppressEntityEvents = true;
					// IdPesawat is cast without a null check, so a database null here throws
					// InvalidCastException.
					c.IdPesawat = (System.String)reader[0];
					// The original id is set to the loaded id so that a later update can find the
					// row even if IdPesawat is edited.
					c.OriginalIdPesawat = c.IdPesawat;
					c.Kode = (reader.IsDBNull(1))?null:(System.String)reader[1];
					c.Nama = (reader.IsDBNull(2))?null:(System.String)reader[2];
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly loaded values as unchanged, so a following
					// save does not write them back.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// The entity is added even when it was skipped above, so the list always holds one
				// item per row read.
				rows.Add(c);
			}
			
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbPesawat"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An open DataReader</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbPesawat"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbPesawat entity)
		{
			// An empty reader leaves the entity as it was instead of clearing it.
			if (!reader.Read())
				return;
			
			entity.IdPesawat = (System.String)reader[0];
			// The original id is read by column name while the id is read by position; both must
			// refer to the same column for the refresh to be consistent.
			entity.OriginalIdPesawat = (System.String)reader["IDPesawat"];
			entity.Kode = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.Nama = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbPesawat"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbPesawat"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbPesawat entity)
		{
			// Only the first row of the first table is used; an empty data set throws when
			// indexing the row.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdPesawat = (System.String)dataRow["IDPesawat"];
			entity.OriginalIdPesawat = (System.String)dataRow["IDPesawat"];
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
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbPesawat"/> object to load.</param>
		/// <param name="deep">Boolean. Passed to itself or other DeepLoad methods. Limited use.</param>
		/// <param name="deepLoadType">Type of the deep load method to use.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">The <see cref="DeepSession"/> that tracks the deep operation.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbPesawat entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if(entity == null)
				return;
			Dictionary<string, KeyValuePair<System.Delegate, System.Object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, System.Object>>();
			// The price records are loaded only when the deep load type and session allow this
			// child collection, which also guards against loading the same collection twice in one
			// session.
			if (CanDeepLoad(entity, "List<TbHargaTiketPesawat>|TbHargaTiketPesawatCollection", deepLoadType, innerList))
			{
				// Price records are matched on their KodePesawat against this aircraft's
				// IdPesawat.
				entity.TbHargaTiketPesawatCollection = DataRepository.TbHargaTiketPesawatProvider.GetByKodePesawat(transactionManager, entity.IdPesawat);
				
				// Deeper loading is queued only when deep is true and at least one price record
				// exists, so an empty collection ends the recursion.
				if (deep && entity.TbHargaTiketPesawatCollection.Count > 0)
				{
					deepHandles.Add("TbHargaTiketPesawatCollection",	new KeyValuePair<Delegate, object>((DeepLoadHandle< DBtiketTool.Entities.TbHargaTiketPesawat >) DataRepository.TbHargaTiketPesawatProvider.DeepLoad,	new object[] { transactionManager, entity.TbHargaTiketPesawatCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
	
			// execute all delegates
			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, System.Object> pair in deepHandles.Values)
			{
				// Queued child loads run after all collections of this entity are set, each with
				// the same transaction and session.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			deepHandles = null;
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbPesawat"/> object to save.</param>
		/// <param name="deepSaveType">Type of the deep save method to use.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">The <see cref="DeepSession"/> that tracks the deep operation.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbPesawat entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			// A live entity is saved before its children so that the child rows can refer to an
			// aircraft row that already exists.
			if(!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<System.Delegate, System.Object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, System.Object>>();
			if (CanDeepSave(entity.TbHargaTiketPesawatCollection, "List<TbHargaTiketPesawat>|TbHargaTiketPesawatCollection", deepSaveType, innerList))
			{
				// update each item
				foreach (DBtiketTool.Entities.TbHargaTiketPesawat item in entity.TbHargaTiketPesawatCollection)
				{
					// A price record linked to a source aircraft takes that aircraft's id;
					// otherwise it takes this aircraft's id, so every child carries a valid
					// aircraft code before saving.
					if(item.KodePesawatSource != null){
						item.KodePesawat = item.KodePesawatSource.IdPesawat;
					}
					else{
						item.KodePesawat = entity.IdPesawat;
					}
				}
				// The child save is queued also when the collection is empty but has deleted
				// items, so removals still reach the database.
				if (entity.TbHargaTiketPesawatCollection.Count > 0 || entity.TbHargaTiketPesawatCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TbHargaTiketPesawatCollection",	new KeyValuePair<Delegate, object>((DeepSaveHandle< DBtiketTool.Entities.TbHargaTiketPesawat >) DataRepository.TbHargaTiketPesawatProvider.DeepSave,	new object[] { transactionManager, entity.TbHargaTiketPesawatCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
	
			// execute all delegates
			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, System.Object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			#region Save Current Entity
			// A deleted aircraft is saved only after its children, so the price rows that refer to
			// it are handled before the aircraft row itself is removed.
			if(entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion
			
			deepHandles = null;

			// True is returned whenever the entity is not null; failures in Save or the child
			// saves surface as exceptions, not as false.
			return true;
		}
		#endregion
	} // end class
} // end namespace
