using System;
using DBtiketTool.Data;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.Bases
{
	///<summary>
	///	Represents the method that will handle deep save on entity instances.
	///</summary>
	public delegate bool DeepSaveHandle<Entity>(TransactionManager transactionManager, DBtiketTool.Entities.TList<Entity> entityList, DeepSaveType saveType, System.Type[] childTypes, DeepSession list) where Entity: IEntity, new();	
	///<summary>
	///	Represents the method that will handle deep save on entity instances.
	/// </summary>
	public delegate bool DeepSaveSingleHandle<Entity>(TransactionManager transactionManager, Entity entity, DeepSaveType saveType, System.Type[] childTypes, DeepSession list) where Entity: IEntity, new();
}
