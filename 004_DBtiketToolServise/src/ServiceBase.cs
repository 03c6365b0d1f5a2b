#region Using Directives
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.Servise
{
	/// <summary>
	/// The base class of the XServiceBase classes: the operations every entity service offers.
	/// Each operation reaches the table's provider of the current <see cref="ConnectionScope"/>;
	/// the XServiceBase classes override them with the calls of their own provider.
	/// </summary>
	/// <typeparam name="Entity">The entity type of the service.</typeparam>
	/// <typeparam name="EntityKey">The primary key type of the entity.</typeparam>
	[DataObject]
	[CLSCompliant(true)]
	public abstract class ServiceBase<Entity, EntityKey>
		where Entity : EntityBase, IEntityId<EntityKey>, new()
		where EntityKey : IEntityKey, new()
	{
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="ServiceBase{Entity, EntityKey}"/> instance.
		/// </summary>
		protected ServiceBase()
		{
		}

		#endregion Constructors

		#region Get Methods

		/// <summary>
		///	Gets the <typeparamref name="Entity"/> with the given primary key from the persistence store.
		/// </summary>
		/// <param name="key">The primary key of the row.</param>
		/// <returns>The entity, or null when no row has that key.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual Entity Get(EntityKey key)
		{
			Entity entity = null;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				entity = GetEntityProvider().Get(transactionManager, key, 0, defaultMaxRecords);
			}
			catch (Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return entity;
		}

		/// <summary>
		///	Gets all <typeparamref name="Entity"/> instances from the persistence store.
		/// </summary>
		/// <returns>A strong typed list of the entities.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<Entity> GetAll()
		{
			TList<Entity> entityList = null;
			TransactionManager transactionManager = null;
			try
			{
				int count = -1;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				entityList = GetEntityProvider().GetAll(transactionManager, 0, defaultMaxRecords, out count);
			}
			catch (Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return entityList;
		}

		/// <summary>
		///	Gets a page of the <typeparamref name="Entity"/> instances from the persistence store.
		/// </summary>
		/// <param name="whereClause">Contains the text for the where clause.</param>
		/// <param name="orderBy">Contains the text for the order by clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">The number of rows that match, regardless of the page.</param>
		/// <returns>A strong typed list of the entities.</returns>
		public virtual TList<Entity> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			totalCount = -1;
			TList<Entity> entityList = null;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				entityList = GetEntityProvider().GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return entityList;
		}

		/// <summary>
		///	Returns the rows of the table that match the criteria 'WHERE <c>whereClause</c>'.
		/// </summary>
		/// <param name="whereClause">Contains the text for the where clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">The number of rows that match, regardless of the page.</param>
		/// <returns>A strong typed list of the entities.</returns>
		public virtual TList<Entity> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			totalCount = -1;
			TList<Entity> entityList = null;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				entityList = GetEntityProvider().Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return entityList;
		}

		#endregion Get Methods

		#region Insert, Update, Save and Delete Methods

		/// <summary>
		///	Inserts the <paramref name="entity"/> into the persistence store.
		/// </summary>
		/// <param name="entity">The entity to persist.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual bool Insert(Entity entity)
		{
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);

			bool success = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				success = GetEntityProvider().Insert(transactionManager, entity);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return success;
		}

		/// <summary>
		///	Updates the <paramref name="entity"/> in the persistence store.
		/// </summary>
		/// <param name="entity">The entity to persist.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool Update(Entity entity)
		{
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);

			bool success = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				success = GetEntityProvider().Update(transactionManager, entity);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return success;
		}

		/// <summary>
		///	Inserts or updates the <paramref name="entity"/> in the persistence store.
		/// </summary>
		/// <param name="entity">The entity to persist.</param>
		/// <returns>Returns the saved entity.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual Entity Save(Entity entity)
		{
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);

			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				GetEntityProvider().Save(transactionManager, entity);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return entity;
		}

		/// <summary>
		///	Deletes the <paramref name="entity"/> from the persistence store.
		/// </summary>
		/// <param name="entity">The entity to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(Entity entity)
		{
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);

			bool success = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				success = GetEntityProvider().Delete(transactionManager, entity);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return success;
		}

		#endregion Insert, Update, Save and Delete Methods

		#region DeepLoad and DeepSave Methods

		/// <summary>
		/// Deep Loads the entities of <paramref name="entityCollection"/>.
		/// </summary>
		/// <param name="entityCollection">The entities to load the related rows of.</param>
		/// <param name="deep">If True recursively deep load its child objects; otherwise this property has no effect.</param>
		/// <param name="deepLoadType">Type of deep load method.</param>
		/// <param name="childTypes">Property Collection Type Array To Include or Exclude from Load</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<Entity> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				GetEntityProvider().DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
		}

		/// <summary>
		///	Deep Saves the <paramref name="entity"/> with its children.
		/// </summary>
		/// <param name="entity">The entity to persist.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(Entity entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///	Deep Saves the <paramref name="entity"/>.
		/// </summary>
		/// <param name="entity">The entity to persist.</param>
		/// <param name="deepSaveType">Type of deep save method.</param>
		/// <param name="childTypes">Property Collection Type Array To Include or Exclude from Save</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(Entity entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "DeepSave", entity.Error);

			bool success = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				success = GetEntityProvider().DeepSave(transactionManager, entity, deepSaveType, childTypes);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return success;
		}

		/// <summary>
		///	Deep Saves the entities of <paramref name="entityCollection"/>.
		/// </summary>
		/// <param name="entityCollection">The entities to persist.</param>
		/// <param name="deepSaveType">Type of deep save method.</param>
		/// <param name="childTypes">Property Collection Type Array To Include or Exclude from Save</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<Entity> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection as IList, "DeepSave", DomainUtil.GetErrorsFromList<Entity>(entityCollection));

			bool success = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				success = GetEntityProvider().DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return success;
		}

		#endregion DeepLoad and DeepSave Methods

		#region Provider

		/// <summary>
		/// Gets the provider of <typeparamref name="Entity"/> from the data provider of the current
		/// <see cref="ConnectionScope"/>: the one of its table properties whose provider type
		/// handles <typeparamref name="Entity"/>.
		/// </summary>
		private static EntityProviderBase<Entity, EntityKey> GetEntityProvider()
		{
			NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
			foreach (PropertyInfo property in dataProvider.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (property.GetIndexParameters().Length == 0 && typeof(EntityProviderBase<Entity, EntityKey>).IsAssignableFrom(property.PropertyType))
					return (EntityProviderBase<Entity, EntityKey>)property.GetValue(dataProvider, null);
			}
			throw new NotSupportedException(string.Format("The data provider {0} has no provider for {1}.", dataProvider.GetType().Name, typeof(Entity).Name));
		}

		#endregion Provider

		#region Settings

		/// <summary>
		/// The exception policy used to handle exceptions raised by the operations of this layer.
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		/// <summary>
		/// If True will open transactional connection by default for all operations done via this instance
		/// </summary>
		private static readonly bool noTranByDefault = false;
		/// <summary>
		/// The default number of records to return for queries.
		/// </summary>
		private static readonly int defaultMaxRecords = 10000;

		#endregion Settings
	}
}
