using System;
using DBtiketTool.Data;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.Bases
{
	///<summary>
	///	Represents the method that will handle deep load on entity instances.
	///</summary>
	public delegate void DeepLoadHandle<Entity>(TransactionManager transactionManager, DBtiketTool.Entities.TList<Entity> entityList, bool goDeep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession list) where Entity : IEntity, new();	
	/// <summary>
	///	Represents the method that will handle deep load on entity instances.
	/// </summary>
	public delegate void DeepLoadSingleHandle<Entity>(TransactionManager transactionManager, Entity entity, bool goDeep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession list) where Entity: IEntity, new();
}
