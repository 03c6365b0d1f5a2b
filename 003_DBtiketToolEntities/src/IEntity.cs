#region using

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Security.Cryptography;

using DBtiketTool.Entities;

#region

#endregion

#endregion

namespace DBtiketTool.Entities
{
	#region EntityState
	/// <summary>
	/// Specifies the current state of the entity.
	/// </summary>
	public enum EntityState
	{
		/// <summary>
		/// The entity is in an unchanged state.
		/// </summary>
		Unchanged,
		/// <summary>
		/// A new entity has been added and changes have not yet been accepted.
		/// </summary>
		Added,
		/// <summary>
		/// An existing entity has been changed but changes have not yet been accepted.
		/// </summary>
		Changed,
		/// <summary>
		/// The entity has been marked as deleted.
		/// </summary>
		Deleted,
	}
	#endregion

	#region ICloneableEx
	/// <summary>
	/// Defines a clone operation that keeps track of copies already made.
	/// </summary>
	public interface ICloneableEx
	{
		/// <summary>
		/// Creates a copy of the instance, reusing the copies in the given dictionary.
		/// </summary>
		/// <param name="existingCopies">The copies made so far.</param>
		/// <returns>The copy.</returns>
		object Clone(IDictionary existingCopies);
	}
	#endregion

	#region IEntity
	/// <summary>
	/// Provides an interface implemented by all Entity objects so operations
	/// can be performed on the entity without prior knowledge of its type.
	/// </summary>
	public interface IEntity
	{
		#region Properties
		/// <summary>
		/// Gets the name of the table the entity is associated with.
		/// </summary>
		/// <value>The name of the table.</value>
		string TableName{ get; }

		/// <summary>
		/// Determines if the entity is dirty (ie any of its properties have changed since the last update().
		/// </summary>
		/// <value>Returns True if the item is dirty.</value>
		bool IsDirty{ get; }

		/// <summary>
		/// Determines if the entity is new (ie hasn't been persisted yet).
		/// </summary>
		/// <value>Returns True if the item is new.</value>
		bool IsNew{ get; }

		/// <summary>
		/// Determines if the entity has been marked for deletion.
		/// </summary>
		/// <value>Returns True if the item is deleted.</value>
		bool IsDeleted{ get; }

		/// <summary>
		/// Determines if the entity is valid for saving. Used to ensure
		/// that any condition use to determine validity for saving a record
		/// can be checked before a save is attempted.
		/// </summary>
		/// <value>Returns True if item is valid for saving.</value>
		bool IsValid{ get; }
		
		/// <summary>
		/// Determines the current State of the entity; new, changed, deleted or unchanged.
		/// </summary>
		/// <value>Returns the entity's State.</value>
		EntityState EntityState { get; }
		#endregion

		#region Methods
		/// <summary>
		/// Accepts the changes made to the entity.
		/// </summary>
		void AcceptChanges();

		/// <summary>
		/// Marks the entity instance to be deleted when AcceptChanges is called.
		/// </summary>
		void MarkToDelete();
		
		/// <summary>
		/// Access to the object which stores a reference to the current instance.
		/// </summary>
		object ParentCollection { get; set; }
		
		/// <summary>
		/// Access the table columns of the entity
		/// </summary>
		string[] TableColumns{ get; }
		
		/// <summary>
		/// Access to the tag property of the instance
		/// </summary>
		object Tag{ get; set; }

		#endregion
		
		/// <summary>
		/// Raised with the changed property's name, so bound views can refresh without polling the
		/// entity.
		/// </summary>
		event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Marks whether the entity has been registered with a tracker; EntityTrackingKey is only
		/// meaningful while this is true.
		/// </summary>
		bool IsEntityTracked { get; set; }
		/// <summary>
		/// The key under which a tracker stores this instance, so two loads of the same row can
		/// resolve to one object.
		/// </summary>
		string EntityTrackingKey { get; set; }
		
	}//End IEntity Interface
	#endregion
	
	#region IEntityId
	/// <summary>
	/// Defines the contract needed to collect and set the unique identifier (key) for an Entity object.
	/// </summary>
	/// <typeparam name="EntityKey">Specifies a type of EntityKeyBase object to use.</typeparam>
	public interface IEntityId<EntityKey>: IEntity where EntityKey : IEntityKey, new()
	{
		/// <summary>
		/// Gets or sets the EntityKey for the Entity object.
		/// </summary>
		EntityKey EntityId{ get; set; }
	}
	#endregion

	#region IEntityKey
	/// <summary>
	/// Encapsulates the unique identifier (key) for a Data object.
	/// </summary>
	public interface IEntityKey
	{
		/// <summary>
		/// Loads the specified key values from an IDictionary.
		/// </summary>
		/// <param name="values">The IDictionary containing the primary key values.</param>
		void Load(IDictionary values);
		
		/// <summary>
		/// Creates a hashtable of the IEntityKey Property and their values.
		/// </summary>
		/// <returns>Hashtable</returns>
		IDictionary ToDictionary();
	}
	#endregion

	#region IEntityFactory
	/// <summary>
	/// Defines the contract for creating EntityTypes
	/// </summary>
	public interface IEntityFactory
	{
		/// <summary>
		/// Creates the entity by from the specified string type name.
		/// </summary>
		IEntity CreateEntity(string typeString, Type defaultType);
		
		/// <summary>
		/// Creates the entity from the specified type name.
		/// </summary>
		/// <param name="typeString">The string name of the type.</param>
		/// <param name="defaultType">The type to use if a type cannot be loaded.</param>
		/// <returns>An IEntity instance.</returns>
		object CreateViewEntity(string typeString, Type defaultType);
		
		/// <summary>
		/// Gets or sets the type of the entieis contained in the assembly being used.
		/// </summary>
		/// <value>The type of the entity.</value>
		System.Reflection.Assembly CurrentEntityAssembly { get; set; }
	}
	#endregion

	#region IEntityCacheItem
	/// <summary>
	/// Internal so the Enterprise Library caching types do not appear in the public entity
	/// contract.
	/// </summary>
	internal interface IEntityCacheItem
	{
		/// <summary>
		/// How long a cached entity stays valid before it is dropped or refreshed.
		/// </summary>
		TimeSpan EntityCacheDuration { get; set; }
		/// <summary>
		/// Priority decides which items the Enterprise Library cache removes first when it
		/// scavenges under memory pressure.
		/// </summary>
		Microsoft.Practices.EnterpriseLibrary.Caching.CacheItemPriority EntityCacheItemPriority { get; set; }
		/// <summary>
		/// An expiration policy set here controls when the cached item is dropped.
		/// </summary>
		Microsoft.Practices.EnterpriseLibrary.Caching.ICacheItemExpiration EntityCacheItemExpiration { get; set; }
		/// <summary>
		/// Called by the cache when the item expires, so it can reload or log; null means no
		/// action.
		/// </summary>
		Microsoft.Practices.EnterpriseLibrary.Caching.ICacheItemRefreshAction EntityCacheItemRefreshAction { get; set; }
	}
	#endregion
}//End Namespace
