#region Using directives

using System;
using System.Collections.Generic;

#endregion

namespace DBtiketTool.Entities
{
	#region EntityManager
	/// <summary>
	/// Tracks loaded entities by their tracking key (for example "TbKota|A1"), so that two
	/// loads of the same row give one object, and creates entities through a factory.
	/// </summary>
	public static class EntityManager
	{
		#region Fields
		private static readonly EntityLocator entityLocator = new EntityLocator();
		private static readonly Dictionary<Type, IEntityFactory> factories = new Dictionary<Type, IEntityFactory>();
		private static readonly object syncRoot = new object();
		private static bool trackChangedEntities = false;
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets whether an entity stays tracked when it is changed. When false (the
		/// default), changing a tracked entity that is not new stops its tracking, so later
		/// loads of the row do not hand out the changed object.
		/// </summary>
		public static bool TrackChangedEntities
		{
			get { return trackChangedEntities; }
			set { trackChangedEntities = value; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Returns the tracked entity of the key, or creates one through the factory; a new
		/// entity is tracked under the key when <paramref name="isTracking"/> is true.
		/// </summary>
		/// <typeparam name="T">The entity type.</typeparam>
		/// <param name="key">The tracking key.</param>
		/// <param name="typeString">The type name handed to the factory.</param>
		/// <param name="entityFactoryType">The <see cref="IEntityFactory"/> type; null creates a plain T.</param>
		/// <param name="isTracking">Whether tracking is on.</param>
		/// <returns>The tracked or new entity.</returns>
		public static T LocateOrCreate<T>(string key, string typeString, Type entityFactoryType, bool isTracking) where T : class, IEntity, new()
		{
			if (!isTracking || key == null)
				return Create<T>(typeString, entityFactoryType);

			lock (syncRoot)
			{
				T entity = entityLocator.Get(key) as T;
				if (entity != null)
					return entity;

				// A different object under the key is replaced.
				if (entityLocator.Contains(key))
					entityLocator.Remove(key);

				entity = Create<T>(typeString, entityFactoryType);
				entity.EntityTrackingKey = key;
				entity.IsEntityTracked = true;
				entityLocator.Add(key, entity);
				return entity;
			}
		}

		/// <summary>
		/// Returns the tracked entity of the key, or null when tracking is off or no entity is
		/// tracked under the key.
		/// </summary>
		/// <typeparam name="T">The entity type.</typeparam>
		/// <param name="key">The tracking key.</param>
		/// <param name="isTracking">Whether tracking is on.</param>
		/// <returns>The tracked entity, or null.</returns>
		public static T LocateEntity<T>(string key, bool isTracking) where T : class, IEntity, new()
		{
			if (!isTracking || key == null)
				return null;

			lock (syncRoot)
			{
				return entityLocator.Get(key) as T;
			}
		}

		/// <summary>
		/// Stops tracking the entity of the key; a null or unknown key does nothing.
		/// </summary>
		/// <param name="key">The tracking key.</param>
		public static void StopTracking(string key)
		{
			if (key == null)
				return;

			lock (syncRoot)
			{
				IEntity entity = entityLocator.Get(key) as IEntity;
				if (entity != null)
					entity.IsEntityTracked = false;
				if (entityLocator.Contains(key))
					entityLocator.Remove(key);
			}
		}

		/// <summary>
		/// Creates the entity through one shared instance of the factory type.
		/// </summary>
		private static T Create<T>(string typeString, Type entityFactoryType) where T : class, IEntity, new()
		{
			if (entityFactoryType == null)
				return new T();

			IEntityFactory factory;
			lock (syncRoot)
			{
				if (!factories.TryGetValue(entityFactoryType, out factory))
				{
					factory = (IEntityFactory)Activator.CreateInstance(entityFactoryType);
					factories.Add(entityFactoryType, factory);
				}
			}
			return (factory.CreateEntity(typeString, typeof(T)) as T) ?? new T();
		}
		#endregion
	}
	#endregion
}
