#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using DBtiketTool.Entities;
using DBtiketTool.Data;

#endregion

namespace DBtiketTool.Data.Bases
{
	///<summary>
	/// The base of every table provider: it declares the data access methods each provider
	/// implements for its table (Get, GetAll, GetPaged, Find, Insert, Update, Delete, BulkInsert,
	/// DeepLoad, DeepSave) and builds on them the overloads, the collection methods, Save and
	/// the deep load / deep save session handling.
	///</summary>
	///<typeparam name="Entity">The entity type of the table.</typeparam>
	///<typeparam name="EntityKey">The primary key type of the entity.</typeparam>
	public abstract class EntityProviderBaseCore<Entity, EntityKey> : IEntityProvider<Entity, EntityKey>
		where Entity : IEntityId<EntityKey>, new()
		where EntityKey : IEntityKey, new()
	{
		#region Events
		
		/// <summary>
		/// Represents the method that handles the <see cref="DeepLoading"/> event.
		/// </summary>
		public delegate void DeepLoadingEventHandler(object sender, DeepSessionEventArgs e);
		
		/// <summary>
		/// Occurs before a related entity or collection is deep loaded. A handler can skip that
		/// property (<see cref="DeepSessionEventArgs.Skip"/>) or cancel the rest of the operation
		/// (<see cref="DeepSessionEventArgs.Cancel"/>).
		/// </summary>
		public event DeepLoadingEventHandler DeepLoading;
		
		/// <summary>
		/// Represents the method that handles the <see cref="DataRequesting"/> and <see cref="DataRequested"/> events.
		/// </summary>
		public delegate void DataRequestEventHandler(object sender, CommandEventArgs e);
		
		/// <summary>
		/// Occurs before the provider runs a command against the data source.
		/// </summary>
		public event DataRequestEventHandler DataRequesting;
		
		/// <summary>
		/// Occurs after the provider has run a command against the data source.
		/// </summary>
		public event DataRequestEventHandler DataRequested;
		
		/// <summary>
		/// Raises the <see cref="DeepLoading"/> event.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected virtual void OnDeepLoading(DeepSessionEventArgs e)
		{
			DeepLoadingEventHandler handler = DeepLoading;
			if (handler != null)
				handler(this, e);
		}
		
		/// <summary>
		/// Raises the <see cref="DataRequesting"/> event.
		/// </summary>
		/// <param name="e">The command about to run.</param>
		protected virtual void OnDataRequesting(CommandEventArgs e)
		{
			DataRequestEventHandler handler = DataRequesting;
			if (handler != null)
				handler(this, e);
		}
		
		/// <summary>
		/// Raises the <see cref="DataRequested"/> event.
		/// </summary>
		/// <param name="e">The command that has run.</param>
		protected virtual void OnDataRequested(CommandEventArgs e)
		{
			DataRequestEventHandler handler = DataRequested;
			if (handler != null)
				handler(this, e);
		}
		#endregion
		
		#region Get Methods
		
		/// <summary>
		/// Gets a row from the data source by its primary key.
		/// </summary>
		/// <param name="key">The primary key of the row.</param>
		/// <returns>The entity, or null when no row has that key.</returns>
		public Entity Get(EntityKey key)
		{
			return Get(null, key, 0, int.MaxValue);
		}
		
		/// <summary>
		/// Gets a row from the data source by its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object or null.</param>
		/// <param name="key">The primary key of the row.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>The entity, or null when no row has that key.</returns>
		public abstract Entity Get(TransactionManager transactionManager, EntityKey key, int start, int pageLength);
		
		#endregion
		
		#region GetAll Methods
		
		/// <summary>
		/// Gets all rows from the data source.
		/// </summary>
		/// <returns>A typed collection of entities.</returns>
		public TList<Entity> GetAll()
		{
			int count = -1;
			return GetAll(null, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// Gets a page of all rows from the data source.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object or null.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of rows.</param>
		/// <returns>A typed collection of entities.</returns>
		public abstract TList<Entity> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count);
		
		#endregion
		
		#region GetPaged Methods
		
		/// <summary>
		/// Gets a page of rows matching a where clause, sorted by an order-by clause.
		/// </summary>
		/// <param name="whereClause">The SQL filter, or null for all rows.</param>
		/// <param name="orderBy">The SQL sort (without ORDER BY), or null.</param>
		/// <param name="start">Page index at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of matching rows.</param>
		/// <returns>A typed collection of entities.</returns>
		public TList<Entity> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			return GetPaged(null, whereClause, orderBy, start, pageLength, out count);
		}
		
		/// <summary>
		/// Gets a page of all rows, unsorted.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object or null.</param>
		/// <param name="start">Page index at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of rows.</param>
		/// <returns>A typed collection of entities.</returns>
		public TList<Entity> GetPaged(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			// Null where and order-by clauses mean all rows in the data source's order.
			return GetPaged(transactionManager, null, null, start, pageLength, out count);
		}
		
		/// <summary>
		/// Gets a page of rows matching a where clause, sorted by an order-by clause.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object or null.</param>
		/// <param name="whereClause">The SQL filter, or null for all rows.</param>
		/// <param name="orderBy">The SQL sort (without ORDER BY), or null.</param>
		/// <param name="start">Page index at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of matching rows.</param>
		/// <returns>A typed collection of entities.</returns>
		public abstract TList<Entity> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count);
		
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// Gets the rows matching a simple where clause (column = 'value' terms joined by AND or OR).
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object or null.</param>
		/// <param name="whereClause">The filter, e.g. <c>Kode = 'x' AND Nama = 'y'</c>.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of matching rows.</param>
		/// <returns>A typed collection of entities.</returns>
		public abstract TList<Entity> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count);
		
		/// <summary>
		/// Gets the rows matching the filter built by a parameter builder (the XParameterBuilder
		/// or XQuery classes), whose values go to the data source as parameters.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object or null.</param>
		/// <param name="parameters">The filter and its parameters, or null for all rows.</param>
		/// <param name="orderBy">The SQL sort (without ORDER BY), or null.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of matching rows.</param>
		/// <returns>A typed collection of entities.</returns>
		public abstract TList<Entity> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count);
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts the entity into the data source.
		/// </summary>
		/// <param name="entity">The entity to insert.</param>
		/// <returns>True when a row was inserted.</returns>
		public bool Insert(Entity entity)
		{
			return Insert(null, entity);
		}
		
		/// <summary>
		/// Inserts the entity into the data source.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object or null.</param>
		/// <param name="entity">The entity to insert.</param>
		/// <returns>True when a row was inserted.</returns>
		public abstract bool Insert(TransactionManager transactionManager, Entity entity);
		
		/// <summary>
		/// Inserts every entity of the collection into the data source.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object or null.</param>
		/// <param name="entities">The entities to insert.</param>
		/// <returns>The number of entities inserted.</returns>
		public int Insert(TransactionManager transactionManager, TList<Entity> entities)
		{
			int inserted = 0;
			foreach (Entity entity in entities)
			{
				if (Insert(transactionManager, entity))
					inserted++;
			}
			return inserted;
		}
		
		/// <summary>
		/// Inserts the entities of the collection in one bulk operation.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object or null.</param>
		/// <param name="entities">The entities to insert.</param>
		public abstract void BulkInsert(TransactionManager transactionManager, TList<Entity> entities);
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates the row of the entity in the data source.
		/// </summary>
		/// <param name="entity">The entity to update.</param>
		/// <returns>True when a row was updated.</returns>
		public bool Update(Entity entity)
		{
			return Update(null, entity);
		}
		
		/// <summary>
		/// Updates the row of the entity in the data source.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object or null.</param>
		/// <param name="entity">The entity to update.</param>
		/// <returns>True when a row was updated.</returns>
		public abstract bool Update(TransactionManager transactionManager, Entity entity);
		
		/// <summary>
		/// Updates the row of every entity of the collection.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object or null.</param>
		/// <param name="entities">The entities to update.</param>
		/// <returns>The number of entities updated.</returns>
		public int Update(TransactionManager transactionManager, TList<Entity> entities)
		{
			int updated = 0;
			foreach (Entity entity in entities)
			{
				if (Update(transactionManager, entity))
					updated++;
			}
			return updated;
		}
		
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes the row of the entity from the data source.
		/// </summary>
		/// <param name="entity">The entity to delete.</param>
		/// <returns>True when a row was deleted.</returns>
		public bool Delete(Entity entity)
		{
			return Delete(null, entity);
		}
		
		/// <summary>
		/// Deletes the row of the entity (found by its primary key) from the data source.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object or null.</param>
		/// <param name="entity">The entity to delete.</param>
		/// <returns>True when a row was deleted.</returns>
		public bool Delete(TransactionManager transactionManager, Entity entity)
		{
			return Delete(transactionManager, entity.EntityId);
		}
		
		/// <summary>
		/// Deletes the row with the given primary key from the data source.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object or null.</param>
		/// <param name="key">The primary key of the row.</param>
		/// <returns>True when a row was deleted.</returns>
		public abstract bool Delete(TransactionManager transactionManager, EntityKey key);
		
		/// <summary>
		/// Deletes the row of every entity of the collection.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object or null.</param>
		/// <param name="entities">The entities to delete.</param>
		/// <returns>The number of rows deleted.</returns>
		public int Delete(TransactionManager transactionManager, TList<Entity> entities)
		{
			int deleted = 0;
			foreach (Entity entity in entities)
			{
				if (Delete(transactionManager, entity))
					deleted++;
			}
			return deleted;
		}
		
		/// <summary>
		/// Deletes the rows of the entities removed from the collection and forgets them.
		/// </summary>
		/// <returns>The number of rows deleted.</returns>
		private int DeleteRemovedItems(TransactionManager transactionManager, TList<Entity> entities)
		{
			int deleted = 0;
			foreach (Entity entity in entities.DeletedItems)
			{
				if (Delete(transactionManager, entity))
					deleted++;
			}
			entities.DeletedItems.Clear();
			return deleted;
		}
		
		#endregion
		
		#region Save Methods
		
		/// <summary>
		/// Saves the entity: inserts it when it is new, updates it when it has changed and
		/// deletes it when it is marked as deleted.
		/// </summary>
		/// <param name="entity">The entity to save.</param>
		/// <returns>The saved entity.</returns>
		public Entity Save(Entity entity)
		{
			return Save(null, entity);
		}
		
		/// <summary>
		/// Saves the entity: inserts it when it is new, updates it when it has changed and
		/// deletes it when it is marked as deleted. An unchanged entity is left alone.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object or null.</param>
		/// <param name="entity">The entity to save.</param>
		/// <returns>The saved entity.</returns>
		public virtual Entity Save(TransactionManager transactionManager, Entity entity)
		{
			if (entity == null)
				return entity;
			
			switch (entity.EntityState)
			{
				case EntityState.Added:
					Insert(transactionManager, entity);
					break;
				case EntityState.Changed:
					Update(transactionManager, entity);
					break;
				case EntityState.Deleted:
					Delete(transactionManager, entity);
					break;
			}
			return entity;
		}
		
		/// <summary>
		/// Saves every entity of the collection, then deletes the rows of the entities removed
		/// from it.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object or null.</param>
		/// <param name="entities">The entities to save.</param>
		/// <returns>The saved collection.</returns>
		public TList<Entity> Save(TransactionManager transactionManager, TList<Entity> entities)
		{
			foreach (Entity entity in entities)
				Save(transactionManager, entity);
			
			DeleteRemovedItems(transactionManager, entities);
			return entities;
		}
		
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep loads the entity's related entities and collections one level deep.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object or null.</param>
		/// <param name="entity">The entity to load the relations of.</param>
		public void DeepLoad(TransactionManager transactionManager, Entity entity)
		{
			DeepLoad(transactionManager, entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep loads the entity's related entities and collections.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object or null.</param>
		/// <param name="entity">The entity to load the relations of.</param>
		/// <param name="deep">True to load the relations of the loaded entities too.</param>
		/// <param name="deepLoadType">Whether <paramref name="childTypes"/> lists the types to load or the types to leave out.</param>
		/// <param name="childTypes">The related types; none listed means every related type.</param>
		public void DeepLoad(TransactionManager transactionManager, Entity entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			DeepSession innerList = new DeepSession();
			innerList.ChildTypes = childTypes;
			DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes, innerList);
		}
		
		/// <summary>
		/// Deep loads the related entities and collections of every entity of the collection.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object or null.</param>
		/// <param name="entities">The entities to load the relations of.</param>
		/// <param name="deep">True to load the relations of the loaded entities too.</param>
		/// <param name="deepLoadType">Whether <paramref name="childTypes"/> lists the types to load or the types to leave out.</param>
		/// <param name="childTypes">The related types; none listed means every related type.</param>
		public void DeepLoad(TransactionManager transactionManager, TList<Entity> entities, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			DeepSession innerList = new DeepSession();
			innerList.ChildTypes = childTypes;
			DeepLoad(transactionManager, entities, deep, deepLoadType, childTypes, innerList);
		}
		
		/// <summary>
		/// Deep loads the related entities and collections of every entity of the collection,
		/// within a running deep load session (see <see cref="DeepLoadHandle{Entity}"/>).
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object or null.</param>
		/// <param name="entities">The entities to load the relations of.</param>
		/// <param name="deep">True to load the relations of the loaded entities too.</param>
		/// <param name="deepLoadType">Whether <paramref name="childTypes"/> lists the types to load or the types to leave out.</param>
		/// <param name="childTypes">The related types; none listed means every related type.</param>
		/// <param name="innerList">The session of the running operation.</param>
		public void DeepLoad(TransactionManager transactionManager, TList<Entity> entities, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entities == null)
				return;
			
			if (innerList.ChildTypes == null)
				innerList.ChildTypes = childTypes;
			
			foreach (Entity entity in entities)
			{
				if (innerList.Cancelled)
					break;
				DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes, innerList);
			}
		}
		
		/// <summary>
		/// Deep loads the entity's related entities and collections within a running deep load session.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object or null.</param>
		/// <param name="entity">The entity to load the relations of.</param>
		/// <param name="deep">True to load the relations of the loaded entities too.</param>
		/// <param name="deepLoadType">Whether <paramref name="childTypes"/> lists the types to load or the types to leave out.</param>
		/// <param name="childTypes">The related types; none listed means every related type.</param>
		/// <param name="innerList">The session of the running operation.</param>
		public abstract void DeepLoad(TransactionManager transactionManager, Entity entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList);
		
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Saves the entity with its related entities and collections.
		/// </summary>
		/// <param name="entity">The entity to save.</param>
		/// <returns>True when the operation succeeded.</returns>
		public bool DeepSave(Entity entity)
		{
			return DeepSave(null, entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Saves the entity with its related entities and collections.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object or null.</param>
		/// <param name="entity">The entity to save.</param>
		/// <param name="deepSaveType">Whether <paramref name="childTypes"/> lists the types to save or the types to leave out.</param>
		/// <param name="childTypes">The related types; none listed means every related type.</param>
		/// <returns>True when the operation succeeded.</returns>
		public bool DeepSave(TransactionManager transactionManager, Entity entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			DeepSession innerList = new DeepSession();
			innerList.ChildTypes = childTypes;
			return DeepSave(transactionManager, entity, deepSaveType, childTypes, innerList);
		}
		
		/// <summary>
		/// Saves every entity of the collection with its related entities and collections, then
		/// deletes the rows of the entities removed from the collection.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object or null.</param>
		/// <param name="entities">The entities to save.</param>
		/// <param name="deepSaveType">Whether <paramref name="childTypes"/> lists the types to save or the types to leave out.</param>
		/// <param name="childTypes">The related types; none listed means every related type.</param>
		/// <returns>True when the operation succeeded.</returns>
		public bool DeepSave(TransactionManager transactionManager, TList<Entity> entities, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			DeepSession innerList = new DeepSession();
			innerList.ChildTypes = childTypes;
			return DeepSave(transactionManager, entities, deepSaveType, childTypes, innerList);
		}
		
		/// <summary>
		/// Saves every entity of the collection with its related entities and collections, then
		/// deletes the rows of the entities removed from the collection, within a running deep
		/// save session (see <see cref="DeepSaveHandle{Entity}"/>).
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object or null.</param>
		/// <param name="entities">The entities to save.</param>
		/// <param name="deepSaveType">Whether <paramref name="childTypes"/> lists the types to save or the types to leave out.</param>
		/// <param name="childTypes">The related types; none listed means every related type.</param>
		/// <param name="innerList">The session of the running operation.</param>
		/// <returns>True when the operation succeeded.</returns>
		public bool DeepSave(TransactionManager transactionManager, TList<Entity> entities, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entities == null)
				return false;
			
			if (innerList.ChildTypes == null)
				innerList.ChildTypes = childTypes;
			
			bool result = true;
			foreach (Entity entity in entities)
			{
				if (!DeepSave(transactionManager, entity, deepSaveType, childTypes, innerList))
					result = false;
			}
			
			DeleteRemovedItems(transactionManager, entities);
			return result;
		}
		
		/// <summary>
		/// Saves the entity with its related entities and collections within a running deep save session.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object or null.</param>
		/// <param name="entity">The entity to save.</param>
		/// <param name="deepSaveType">Whether <paramref name="childTypes"/> lists the types to save or the types to leave out.</param>
		/// <param name="childTypes">The related types; none listed means every related type.</param>
		/// <param name="innerList">The session of the running operation.</param>
		/// <returns>True when the operation succeeded.</returns>
		public abstract bool DeepSave(TransactionManager transactionManager, Entity entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList);
		
		#endregion
		
		#region Deep Session Checks
		
		/// <summary>
		/// Decides whether a related entity or collection of the entity is deep loaded now: it must
		/// be one of the types the operation loads, not yet loaded for this entity in the session,
		/// not a child collection while the session skips children, and not skipped or cancelled
		/// by a <see cref="DeepLoading"/> handler. A property that passes is recorded in the session.
		/// </summary>
		/// <param name="entity">The entity whose property is about to be loaded.</param>
		/// <param name="key">The property key, <c>Type|PropertyName</c> or <c>List&lt;Type&gt;|PropertyName</c>.</param>
		/// <param name="deepLoadType">The deep load type of the operation.</param>
		/// <param name="innerList">The session of the running operation.</param>
		/// <returns>True when the property is to be loaded.</returns>
		protected bool CanDeepLoad(IEntity entity, string key, DeepLoadType deepLoadType, DeepSession innerList)
		{
			if (innerList == null || innerList.Cancelled)
				return false;
			if (innerList.SkipChildren && DeepSession.IsCollectionKey(key))
				return false;
			if (!IsTypeHandled(key, deepLoadType == DeepLoadType.Ignore, deepLoadType == DeepLoadType.ExcludeChildren, innerList.ChildTypes))
				return false;
			
			string entry = DeepSession.CreateEntry(GetIdentity(entity), key);
			if (innerList.Contains(entry))
				return false;
			
			DeepSessionEventArgs e = new DeepSessionEventArgs(innerList, key, deepLoadType, entity);
			OnDeepLoading(e);
			if (e.Cancel)
			{
				innerList.Cancelled = true;
				return false;
			}
			if (e.Skip)
				return false;
			
			return innerList.Visit(entry);
		}
		
		/// <summary>
		/// Decides whether a related entity of the entity is deep saved now: it must be one of the
		/// types the operation saves and not yet saved for this entity in the session. A property
		/// that passes is recorded in the session.
		/// </summary>
		/// <param name="entity">The entity whose property is about to be saved.</param>
		/// <param name="key">The property key, <c>Type|PropertyName</c>.</param>
		/// <param name="deepSaveType">The deep save type of the operation.</param>
		/// <param name="innerList">The session of the running operation.</param>
		/// <returns>True when the property is to be saved.</returns>
		protected bool CanDeepSave(IEntity entity, string key, DeepSaveType deepSaveType, DeepSession innerList)
		{
			return CanDeepSaveItem(entity, key, deepSaveType, innerList);
		}
		
		/// <summary>
		/// Decides whether a child collection is deep saved now: it must be one of the types the
		/// operation saves and not yet saved in the session. A collection that passes is recorded
		/// in the session.
		/// </summary>
		/// <param name="list">The child collection about to be saved.</param>
		/// <param name="key">The property key, <c>List&lt;Type&gt;|PropertyName</c>.</param>
		/// <param name="deepSaveType">The deep save type of the operation.</param>
		/// <param name="innerList">The session of the running operation.</param>
		/// <returns>True when the collection is to be saved.</returns>
		protected bool CanDeepSave(IList list, string key, DeepSaveType deepSaveType, DeepSession innerList)
		{
			return CanDeepSaveItem(list, key, deepSaveType, innerList);
		}
		
		/// <summary>
		/// The check shared by both CanDeepSave overloads.
		/// </summary>
		private static bool CanDeepSaveItem(object item, string key, DeepSaveType deepSaveType, DeepSession innerList)
		{
			if (item == null || innerList == null || innerList.Cancelled)
				return false;
			if (!IsTypeHandled(key, deepSaveType == DeepSaveType.Ignore, deepSaveType == DeepSaveType.ExcludeChildren, innerList.ChildTypes))
				return false;
			
			return innerList.Visit(DeepSession.CreateEntry(GetIdentity(item), key));
		}
		
		/// <summary>
		/// Tells whether the type named by a property key is handled by an operation: none is when
		/// the operation ignores child types; with no child types listed, all are; otherwise the
		/// listed ones are (include) or all but the listed ones are (exclude).
		/// </summary>
		/// <param name="key">The property key, <c>Type|PropertyName</c> or <c>List&lt;Type&gt;|PropertyName</c>.</param>
		/// <param name="ignore">True when the operation ignores child types.</param>
		/// <param name="exclude">True when the listed types are left out rather than included.</param>
		/// <param name="childTypes">The listed types.</param>
		/// <returns>True when the type is handled.</returns>
		private static bool IsTypeHandled(string key, bool ignore, bool exclude, Type[] childTypes)
		{
			if (ignore)
				return false;
			if (childTypes == null || childTypes.Length == 0)
				return true;
			
			int separator = key.IndexOf('|');
			string typeName = (separator < 0) ? key : key.Substring(0, separator);
			
			bool listed = false;
			foreach (Type childType in childTypes)
			{
				if (childType != null && GetTypeKeyName(childType) == typeName)
				{
					listed = true;
					break;
				}
			}
			return exclude ? !listed : listed;
		}
		
		/// <summary>
		/// Gives the name a type has in property keys: <c>List&lt;TbAgen&gt;</c> for a collection
		/// of TbAgen entities, <c>TbAgen</c> for the entity itself.
		/// </summary>
		private static string GetTypeKeyName(Type type)
		{
			if (type.IsGenericType && type.GetGenericArguments().Length == 1)
				return "List<" + type.GetGenericArguments()[0].Name + ">";
			return type.Name;
		}
		
		/// <summary>
		/// Identifies an entity (or collection) in a session: an entity that has a row by its
		/// tracking key, which names the row; anything else, a new entity included (its key may
		/// still be unset), by its instance.
		/// </summary>
		private static string GetIdentity(object item)
		{
			IEntity entity = item as IEntity;
			if (entity != null && !entity.IsNew && !string.IsNullOrEmpty(entity.EntityTrackingKey))
				return entity.EntityTrackingKey;
			
			return item.GetType().Name + "#" + RuntimeHelpers.GetHashCode(item).ToString();
		}
		
		#endregion
	} // end class
} // end namespace
