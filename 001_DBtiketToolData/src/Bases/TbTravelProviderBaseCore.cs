#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;


using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using Microsoft.Practices.EnterpriseLibrary.Data;


#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbTravelProviderBase"/> implementation. It exposes predefined SQL methods.
	///</summary>
	public abstract class TbTravelProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbTravel, DBtiketTool.Entities.TbTravelKey>
	{		
		#region Get By Foreign Key Functions
		
		#endregion

		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbTravelKey key)
		{
			// A composite key is reduced to its single IdTravel value.
			return Delete(transactionManager, key.IdTravel);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTravel"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _idTravel)
		{
			// A null transaction manager means the delete runs outside any caller transaction.
			return Delete(null, _idTravel);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTravel"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _idTravel);
		#endregion Delete Methods
		
		#region Get By Index Functions
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idTravel"></param>
		/// <returns>Returns an instance of the <see cref="TbTravel"/> class.</returns>
		public DBtiketTool.Entities.TbTravel GetByIdTravel(System.String _idTravel)
		{
			int count = -1;
			// A page from 0 to int.MaxValue means the query is not limited. The total count is
			// discarded.
			return GetByIdTravel(null, _idTravel, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idTravel"></param>
		/// <param name="start">Row number within the resultset to start returning rows from.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TbTravel"/> class.</returns>
		public DBtiketTool.Entities.TbTravel GetByIdTravel(System.String _idTravel, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTravel(null, _idTravel, start, pageLength, out count);
		}
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTravel"></param>
		/// <returns>Returns an instance of the <see cref="TbTravel"/> class.</returns>
		public DBtiketTool.Entities.TbTravel GetByIdTravel(TransactionManager transactionManager, System.String _idTravel)
		{
			int count = -1;
			return GetByIdTravel(transactionManager, _idTravel, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTravel"></param>
		/// <param name="start">Row number within the resultset to start returning rows from.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TbTravel"/> class.</returns>
		public DBtiketTool.Entities.TbTravel GetByIdTravel(TransactionManager transactionManager, System.String _idTravel, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTravel(transactionManager, _idTravel, start, pageLength, out count);
		}
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idTravel"></param>
		/// <param name="start">Row number within the resultset to start returning rows from.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TbTravel"/> class.</returns>
		public DBtiketTool.Entities.TbTravel GetByIdTravel(System.String _idTravel, int start, int pageLength, out int count)
		{
			return GetByIdTravel(null, _idTravel, start, pageLength, out count);
		}
		
		///<summary>
		/// Gets a row from the DataSource based on its primary key.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idTravel"></param>
		///<param name="start">Row number within the resultset to start returning rows from.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total row count.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="TbTravel"/> class.</returns>
		public abstract DBtiketTool.Entities.TbTravel GetByIdTravel(TransactionManager transactionManager, System.String _idTravel, int start, int pageLength, out int count);
		#endregion Get By Index Functions
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number within the resultset to start returning rows from.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		///<remarks>
		///</remarks>
		public override DBtiketTool.Entities.TbTravel Get(TransactionManager transactionManager, DBtiketTool.Entities.TbTravelKey key, int start, int pageLength)
		{
			return GetByIdTravel(transactionManager, key.IdTravel, start, pageLength);
		}
		
		#region Helper Functions
		///<summary>
		///	Fill a TList&lt;TbTravel&gt; From a TransactionManager using a System.Data.IDataReader
		///</summary>
		/// <param name="reader">System.Data.IDataReader</param>
		/// <param name="rows">The results are returned as a typed list.</param>
		/// <param name="start">Row number within the resultset to start returning rows from.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		public static TList<TbTravel> Fill(IDataReader reader, TList<TbTravel> rows, int start, int pageLength)
		{
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// If the reader runs out while skipping, the list is returned unchanged, with
				// nothing added.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				string key = null;
				TbTravel c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a pipe and the ID, so a row with ID "A1"
					// maps to "TbTravel|A1". A null ID becomes an empty segment, giving
					// "TbTravel|", which all null-ID rows would share.
					key = new System.Text.StringBuilder("TbTravel")
					.Append("|").Append((reader.IsDBNull(((int)TbTravelColumn.IdTravel - 1)))?string.Empty:(string)reader[((int)TbTravelColumn.IdTravel - 1)]).ToString();
					// With tracking enabled, an ID already loaded returns the same instance, so
					// repeated reads of one operator share one object.
					c = EntityManager.LocateOrCreate<TbTravel>(
					key.ToString(), // EntityTrackingKey
					"TbTravel",  //Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					enableEntityTracking); // Track this entity?
				}
				else
				{
					c = new TbTravel();
				}
				
				// Rows are overwritten only when tracking is off, the entity is new, or the load
				// policy allows it: PreserveChanges refreshes only Unchanged entities,
				// DiscardChanges also overwrites Changed ones. A tracked entity in any other state
				// keeps its in-memory values but is still added to the result list.
				if (!enableEntityTracking || 
				c.EntityState == EntityState.Added ||
				(enableEntityTracking &&
					(
						(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
						(currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
					)
				)
				)
				{
					// Events are suppressed while the fields are assigned, so loading from the
					// database does not raise change notifications or mark the entity as Changed.
					c.SuppressEntityEvents = true;
					// IdTravel is cast without a null check, so a DBNull ID throws here even
					// though the tracking key above tolerates it.
					c.IdTravel = (System.String)reader[((int)TbTravelColumn.IdTravel - 1)];
					// OriginalIdTravel records the key as loaded, so a later change to IdTravel
					// can still find the stored row.
					c.OriginalIdTravel = c.IdTravel;
					c.Kode = (reader.IsDBNull(((int)TbTravelColumn.Kode - 1)))?null:(System.String)reader[((int)TbTravelColumn.Kode - 1)];
					c.Nama = (reader.IsDBNull(((int)TbTravelColumn.Nama - 1)))?null:(System.String)reader[((int)TbTravelColumn.Nama - 1)];
					c.Perusahaan = (reader.IsDBNull(((int)TbTravelColumn.Perusahaan - 1)))?null:(System.String)reader[((int)TbTravelColumn.Perusahaan - 1)];
					// The key is null when the entity factory is off, so such entities carry no
					// tracking key.
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly loaded values as the unchanged baseline.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// Every row read is added, including tracked entities that were left untouched
				// above.
				rows.Add(c);
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="TbTravel"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <param name="entity">The <see cref="TbTravel"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, TbTravel entity)
		{
			// Only the first row of the reader is used. If there is none, the entity is left as it
			// was.
			if (!reader.Read())
				return;
			
			entity.IdTravel = (System.String)reader[((int)TbTravelColumn.IdTravel - 1)];
			// This reads the ID by column name, while the line above uses the ordinal. Both must
			// refer to the same column.
			entity.OriginalIdTravel = (System.String)reader["IDTravel"];
			entity.Kode = (reader.IsDBNull(((int)TbTravelColumn.Kode - 1)))?null:(System.String)reader[((int)TbTravelColumn.Kode - 1)];
			entity.Nama = (reader.IsDBNull(((int)TbTravelColumn.Nama - 1)))?null:(System.String)reader[((int)TbTravelColumn.Nama - 1)];
			entity.Perusahaan = (reader.IsDBNull(((int)TbTravelColumn.Perusahaan - 1)))?null:(System.String)reader[((int)TbTravelColumn.Perusahaan - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TbTravel"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The dataSet.</param>
		/// <param name="entity">The <see cref="TbTravel"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, TbTravel entity)
		{
			// This assumes the data set holds at least one table with at least one row; an empty
			// result throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdTravel = (System.String)dataRow["IDTravel"];
			entity.OriginalIdTravel = (System.String)dataRow["IDTravel"];
			entity.Kode = Convert.IsDBNull(dataRow["Kode"]) ? null : (System.String)dataRow["Kode"];
			entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
			entity.Perusahaan = Convert.IsDBNull(dataRow["Perusahaan"]) ? null : (System.String)dataRow["Perusahaan"];
			entity.AcceptChanges();
		}
		#endregion Helper Functions
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Property collections in this object.
		/// These properties are all generated properties of type TList that
		/// correspond to a foreign key relationship in the database.
		/// 
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TbTravel"/> object to load.</param>
		/// <param name="deep">Boolean. Whether or no to recusively deep load all child nodes.</param>
		/// <param name="deepLoadType">Type of deep load. IncludeChildren, ExcludeChildren.</param>
		/// <param name="childTypes">A list of types to use instead of the default types.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbTravel entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			// Dictionary to hold list of keys to lazy load. Lazy ("Child1Collection|Child1Name", new KeyValuePair<child1Type,child1Value>) 
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			#region TbJualTiketTravelCollection

				// Make sure stateChange is enabled
				if (CanDeepLoad(entity, "List<TbJualTiketTravel>|TbJualTiketTravelCollection", deepLoadType, innerList))
				{
					// Sales are fetched by matching their Kodetravel to this operator's IdTravel,
					// and the result replaces any collection already on the entity.
					entity.TbJualTiketTravelCollection = DataRepository.TbJualTiketTravelProvider.GetByKodetravel(transactionManager, entity.IdTravel);

					// Recursion into children is queued only for a deep load with a non-empty
					// collection; a shallow load stops at the sales themselves.
					if (deep && entity.TbJualTiketTravelCollection != null && entity.TbJualTiketTravelCollection.Count > 0)
						deepHandles.Add("TbJualTiketTravelCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< TbJualTiketTravel >) DataRepository.TbJualTiketTravelProvider.DeepLoad, new object[] { transactionManager, entity.TbJualTiketTravelCollection, deep, deepLoadType, childTypes, innerList }));
				}
			
			#endregion

			// Queued child loads run only after every collection on this entity has been assigned.
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as Object[]);	
			deepHandles.Clear();	
			deepHandles = null;

		}
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// This method will recursively deep save all composite child property 
		/// collections of type TList, that are containers for child objects. 
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TbTravel"/> object to save.</param>
		/// <param name="deepSaveType">Type of deep load. IncludeChildren, ExcludeChildren.</param>
		/// <param name="childTypes">A list of types to use instead of the default types.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbTravel entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
		
			// A live entity is saved before its children so that its ID exists when the children's
			// Kodetravel values are written.
			if(!entity.IsDeleted) 
				Save(transactionManager, entity);
			
			// Dictionary to hold list of keys to lazy load. Lazy ("Child1Collection|Child1Name", new KeyValuePair<child1Type,child1Value>) 
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			#region List<TbJualTiketTravel>
				// The children are re-linked before saving. A sale holding a KodetravelSource
				// object takes that object's ID, and any other sale takes this operator's ID.
				if (CanDeepSave(entity.TbJualTiketTravelCollection, "List<TbJualTiketTravel>|TbJualTiketTravelCollection", deepSaveType, innerList))
				{
					// update each child parent id with the real parent id (mostly used on insert)
					foreach(TbJualTiketTravel child in entity.TbJualTiketTravelCollection)
					{
						if(child.KodetravelSource != null)
						{
							child.Kodetravel = child.KodetravelSource.IdTravel;
						}
						else
						{
							child.Kodetravel = entity.IdTravel;
						}
					}

					// The child save is also queued when only deletions remain, so that removed
					// sales are still deleted from the database.
					if(entity.TbJualTiketTravelCollection.Count > 0 || entity.TbJualTiketTravelCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("TbJualTiketTravelCollection",
						new KeyValuePair<System.Delegate, System.Object>((DeepSaveHandle< TbJualTiketTravel >) DataRepository.TbJualTiketTravelProvider.DeepSave,
						new object[] { transactionManager, entity.TbJualTiketTravelCollection, deepSaveType, childTypes, innerList }
						));
					}
				}
			#endregion 
			
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as Object[]);	
			
			// A deleted entity is removed only after its children are saved, so that dependent
			// sales are handled before the parent row goes.
			if(entity.IsDeleted) 
				Save(transactionManager, entity);
			
			deepHandles.Clear();	
			deepHandles = null;

			// This returns true whenever the entity is not null. It does not reflect whether the
			// Save calls succeeded.
			return true;
		}
		#endregion		
	}
	
	#region TbTravelFilterBuilder

	/// <summary>
	/// Represents a type used to build Filters for <see cref="TbTravelColumn"/> class.
	/// </summary>
	[CLSCompliant(true)]
	public class TbTravelFilterBuilder : SqlFilterBuilder<TbTravelColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbTravelFilterBuilder"/> class.
		/// </summary>
		public TbTravelFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbTravelFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public TbTravelFilterBuilder(bool ignoreCase) : base(ignoreCase){}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbTravelFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public TbTravelFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
		#endregion
	}
	
	#endregion TbTravelFilterBuilder
	
	#region TbTravelParameterBuilder
	
	/// <summary>
	/// Represents the builder object used to create SQL parameterized filters for <see cref="TbTravelColumn"/> class.
	/// </summary>
	[CLSCompliant(true)]
	public class TbTravelParameterBuilder : ParameterizedSqlFilterBuilder<TbTravelColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbTravelParameterBuilder"/> class.
		/// </summary>
		public TbTravelParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbTravelParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public TbTravelParameterBuilder(bool ignoreCase) : base(ignoreCase){}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbTravelParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public TbTravelParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
		#endregion
	}
	
	#endregion TbTravelParameterBuilder
	
	#region TbTravelSortBuilder
	
	/// <summary>
	/// Represents the builder object used to create SQL sorting for <see cref="TbTravelColumn"/> class.
	/// </summary>
	[CLSCompliant(true)]
	public class TbTravelSortBuilder : SqlSortBuilder<TbTravelColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbTravelSortBuilder"/> class.
		/// </summary>
		public TbTravelSortBuilder() : base() { }
		#endregion Constructors
	}

	#endregion TbTravelSortBuilder
} // end namespace
