#region Using Directives

using DBtiketTool.Entities;

#endregion

namespace DBtiketTool.Data.Bases
{
	///<summary>
	/// The class every XProviderBaseCore derives from; all of its behaviour stands in
	/// <see cref="EntityProviderBaseCore{Entity, EntityKey}"/>.
	///</summary>
	///<typeparam name="Entity">The entity type of the table.</typeparam>
	///<typeparam name="EntityKey">The primary key type of the entity.</typeparam>
	public abstract class EntityProviderBase<Entity, EntityKey> : EntityProviderBaseCore<Entity, EntityKey>
		where Entity : IEntityId<EntityKey>, new()
		where EntityKey : IEntityKey, new()
	{
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="EntityProviderBase{Entity, EntityKey}"/> class.
		/// </summary>
		protected EntityProviderBase() : base()
		{
		}
		#endregion Constructors
	} // End Class
} // End namespace
