namespace DBtiketTool.Data
{
	///<summary>
	/// Interface provider that is the base interface for entity providers
	///</summary> 
	public interface IEntityProvider<Entity, EntityKey> where Entity : DBtiketTool.Entities.IEntityId<EntityKey>, new() where EntityKey : DBtiketTool.Entities.IEntityKey, new()
	{
		#region CRUD Methods
		
		/// <summary>
		/// Returns an instance of the <see cref="Entity"/> class.
		/// </summary>
		/// <returns>Returns an instance of the <see cref="Entity"/> class.</returns>
		Entity Get(EntityKey key);
		
		/// <summary>	
		/// Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of entities.</returns>
		DBtiketTool.Entities.TList<Entity> GetAll();
		
		/// <summary>
		/// Gets a page of rows from the datasource.
		/// </summary>
		/// <param name="whereClause">A string.</param>
		/// <param name="orderBy">Name of column to sort by.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of entities.</returns>
		DBtiketTool.Entities.TList<Entity> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int count);
		
		/// <summary>
		/// Inserts an instance of the <see cref="Entity"/> class
		/// into the datasource. 
		/// </summary>
		/// <returns>Returns true on success.</returns>
		/// <remarks>
		/// Call this method to initially persist the entity.
		/// </remarks>
		bool Insert(Entity entity);
		
		/// <summary>
		/// Updates an instance of the <see cref="Entity"/> class
		/// into the datasource. 
		/// </summary>
		/// <returns>Returns true on success.</returns>
		bool Update(Entity entity);
		
		/// <summary>
		/// Deletes an instance of the <see cref="Entity"/> class
		/// from the datasource.
		/// </summary>
		/// <param name="entity">Entity instance</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>Deleting this record may put your data into an inconsistent state.</remarks>
		bool Delete(Entity entity);
		
		/// <summary>
		/// Saves the <see cref="Entity"/> object.
		/// </summary>
		/// <param name="entity">Entity instance</param>
		/// <returns>The saved entity.</returns>
		Entity Save(Entity entity);
		
		/// <summary>
		/// Deep Saves the <see cref="Entity"/> object.
		/// </summary>
		/// <param name="entity">Entity instance</param>
		/// <returns>True if operation suceeded</returns>
		bool DeepSave(Entity entity);
		#endregion
	}
}
