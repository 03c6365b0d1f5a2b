#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#endregion

namespace DBtiketTool.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="TbJualTiketKapalDetilProviderBase"/> implementation.
	/// </summary>
	/// <remarks>
	/// This class provides the base implementation of the <see cref="IEntityProvider"/> methods.
	/// CRUD methods are mapped to stored procedures.
	/// </remarks>
	[System.ComponentModel.DataObject]
	public abstract class TbJualTiketKapalDetilProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbJualTiketKapalDetil, DBtiketTool.Entities.TbJualTiketKapalDetilKey>
	{
		#region Custom Methods
		
		/// <summary>	
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil"></param>
		/// <remarks>
		/// 	Deletes based on primary key(s).
		/// 	<para>Delete Stored Procedure: [dbo].[spTbJualTiketKapalDetilDelete]</para>
		/// </remarks>
		/// <seealso cref="DBtiketTool.Entities.TbJualTiketKapalDetil"/>
		public abstract bool Delete(TransactionManager transactionManager, string _idDetil);
		
		#endregion Custom Methods

		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		///		<br>This version of the method does not take a <see cref="TransactionManager"/> object but uses the data connection set up in DataRepository automatically.</br>
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// 	Deletes based on primary key(s).
		/// 	<para>Delete Stored Procedure: [dbo].[spTbJualTiketKapalDetilDelete]</para>
		/// </remarks>
		/// <param name="_idDetil"></param>
		/// <seealso cref="DBtiketTool.Entities.TbJualTiketKapalDetil"/>
		public bool Delete(string _idDetil)
		{
			return Delete(null, _idDetil); 
		}
			
		///<summary>
		/// Deletes a row from the DataSource.
		///		<br>Uses the related <see cref="TransactionManager" /> instance in the <see cref="DataRepository.TbJualTiketKapalDetilProvider">DataRepository.TbJualTiketKapalDetilProvider</see> property to execute this method.</br>
		///</summary>
		///<param name="key">A <see cref="TbJualTiketKapalDetilKey"/> instance. </param>
		///<returns>Returns true if operation suceeded. Otherwise false.</returns>
		/// <remarks>
		/// 	Deletes based on primary key(s).
		/// 	<para>Delete Stored Procedure: [dbo].[spTbJualTiketKapalDetilDelete]</para>
		/// </remarks>
		/// <seealso cref="TbJualTiketKapalDetilKey"/>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketKapalDetilKey key)
		{
			// The key's IdDetil is the only key part, so a null key throws NullReferenceException
			// here.
			return Delete(transactionManager, key.IdDetil);
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Retrive a row from the DataSource.
		///		<br>The result is returned in an <see cref="TbJualTiketKapalDetil"/> object with default <see cref="LoadPolicy">LoadPolicy</see> for IsNew = false objects.</br>
		///		<br>In Entity tracking scenarios, the method reloads the record but doen't create an new instance of the object. Instead, it returns a reference to the tracked <see cref="TbJualTiketKapalDetil"/> object</br> 
		/// </summary>
		/// <remarks>
		///		This method is generated for those SQL command that returns the <see cref="TbJualTiketKapalDetil"/> structure. That is, singleton returns.
		/// </remarks>
		/// <seealso cref="TbJualTiketKapalDetil"/>
		/// <param name="_idDetil"></param>
		/// <returns>Returns an instance of TbJualTiketKapalDetil class.</returns>
		public DBtiketTool.Entities.TbJualTiketKapalDetil GetByIdDetil(string _idDetil)
		{
			// The initial value is overwritten through the out parameter; these overloads discard
			// the total count.
			int count = -1;
			// Start 0 with int.MaxValue asks for the whole result with no paging.
			return GetByIdDetil(null, _idDetil, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Retrive a row from the DataSource.
		///		<br>The result is returned in an <see cref="TbJualTiketKapalDetil"/> object with default <see cref="LoadPolicy">LoadPolicy</see> for IsNew = false objects.</br>
		///		<br>In Entity tracking scenarios, the method reloads the record but doen't create an new instance of the object. Instead, it returns a reference to the tracked <see cref="TbJualTiketKapalDetil"/> object</br> 
		/// </summary>
		/// <remarks>
		///		This method is generated for those SQL command that returns the <see cref="TbJualTiketKapalDetil"/> structure. That is, singleton returns.
		/// </remarks>
		/// <seealso cref="TbJualTiketKapalDetil"/>
		/// <param name="_idDetil"></param>
		/// <param name="start"><c>Int32 </c> - Row number at which to start reading.</param>
		/// <param name="pageLength"><c>Int32 </c> - Number of rows to return.</param>
		/// <returns>Returns an instance of TbJualTiketKapalDetil class.</returns>
		public DBtiketTool.Entities.TbJualTiketKapalDetil GetByIdDetil(string _idDetil, int start, int pageLength)
		{
			int count = -1;
			return GetByIdDetil(null, _idDetil, start, pageLength, out count);		
		}
		
		/// <summary>
		/// 	Retrive a row from the DataSource.
		///		<br>The result is returned in an <see cref="TbJualTiketKapalDetil"/> object with default <see cref="LoadPolicy">LoadPolicy</see> for IsNew = false objects.</br>
		///		<br>In Entity tracking scenarios, the method reloads the record but doen't create an new instance of the object. Instead, it returns a reference to the tracked <see cref="TbJualTiketKapalDetil"/> object</br> 
		/// </summary>
		/// <remarks>
		///		This method is generated for those SQL command that returns the <see cref="TbJualTiketKapalDetil"/> structure. That is, singleton returns.
		/// </remarks>
		/// <seealso cref="TbJualTiketKapalDetil"/>
		/// <param name="_idDetil"></param>
		/// <param name="start"><c>Int32 </c> - Row number at which to start reading.</param>
		/// <param name="pageLength"><c>Int32 </c> - Number of rows to return.</param>
		/// <param name="count">output parameter for total record count in a query that returns paged data.</param>
		/// <returns>Returns an instance of TbJualTiketKapalDetil class.</returns>
		public DBtiketTool.Entities.TbJualTiketKapalDetil GetByIdDetil(string _idDetil, int start, int pageLength, out int count)
		{
			return GetByIdDetil(null, _idDetil, start, pageLength, out count);
		}		
		
		/// <summary>
		/// 	Retrive a row from the DataSource.
		///		<br>The result is returned in an <see cref="TbJualTiketKapalDetil"/> object with default <see cref="LoadPolicy">LoadPolicy</see> for IsNew = false objects.</br>
		///		<br>In Entity tracking scenarios, the method reloads the record but doen't create an new instance of the object. Instead, it returns a reference to the tracked <see cref="TbJualTiketKapalDetil"/> object</br> 
		/// </summary>
		/// <remarks>
		///		This method is generated for those SQL command that returns the <see cref="TbJualTiketKapalDetil"/> structure. That is, singleton returns.
		/// </remarks>
		/// <seealso cref="TbJualTiketKapalDetil"/>
		/// <returns>Returns an instance of TbJualTiketKapalDetil class.</returns>
		public override DBtiketTool.Entities.TbJualTiketKapalDetil Get(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketKapalDetilKey key, int start, int pageLength)
		{
			// Paging arguments are passed through; the total count is discarded.
			return GetByIdDetil(transactionManager, key.IdDetil, start, pageLength);
		}
		/// <summary>
		/// 	Retrive a row from the DataSource.
		///		<br>The result is returned in an <see cref="TbJualTiketKapalDetil"/> object with default <see cref="LoadPolicy">LoadPolicy</see> for IsNew = false objects.</br>
		///		<br>In Entity tracking scenarios, the method reloads the record but doen't create an new instance of the object. Instead, it returns a reference to the tracked <see cref="TbJualTiketKapalDetil"/> object</br> 
		/// </summary>
		/// <remarks>
		///		This method is generated for those SQL command that returns the <see cref="TbJualTiketKapalDetil"/> structure. That is, singleton returns.
		/// </remarks>
		/// <seealso cref="TbJualTiketKapalDetil"/>
		/// <returns>Returns an instance of TbJualTiketKapalDetil class.</returns>
		public DBtiketTool.Entities.TbJualTiketKapalDetil GetByIdDetil(TransactionManager transactionManager, string _idDetil)
		{
			int count = -1;
			// Same unpaged read as above, but inside the caller's transaction.
			return GetByIdDetil(transactionManager, _idDetil, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Retrive a row from the DataSource.
		///		<br>The result is returned in an <see cref="TbJualTiketKapalDetil"/> object with default <see cref="LoadPolicy">LoadPolicy</see> for IsNew = false objects.</br>
		///		<br>In Entity tracking scenarios, the method reloads the record but doen't create an new instance of the object. Instead, it returns a reference to the tracked <see cref="TbJualTiketKapalDetil"/> object</br> 
		/// </summary>
		/// <remarks>
		///		This method is generated for those SQL command that returns the <see cref="TbJualTiketKapalDetil"/> structure. That is, singleton returns.
		/// </remarks>
		/// <seealso cref="TbJualTiketKapalDetil"/>
		/// <param name="_idDetil"></param>
		/// <param name="start"><c>Int32 </c> - Row number at which to start reading.</param>
		/// <param name="pageLength"><c>Int32 </c> - Number of rows to return.</param>
		/// <returns>Returns an instance of TbJualTiketKapalDetil class.</returns>
		public DBtiketTool.Entities.TbJualTiketKapalDetil GetByIdDetil(TransactionManager transactionManager, string _idDetil, int start, int pageLength)
		{
			int count = -1;
			return GetByIdDetil(transactionManager, _idDetil, start, pageLength, out count);						
		}
		
		/// <summary>
		/// 	Retrive a row from the DataSource.
		///		<br>The result is returned in an <see cref="TbJualTiketKapalDetil"/> object with default <see cref="LoadPolicy">LoadPolicy</see> for IsNew = false objects.</br>
		///		<br>In Entity tracking scenarios, the method reloads the record but doen't create an new instance of the object. Instead, it returns a reference to the tracked <see cref="TbJualTiketKapalDetil"/> object</br> 
		/// </summary>
		/// <remarks>
		///		This method is generated for those SQL command that returns the <see cref="TbJualTiketKapalDetil"/> structure. That is, singleton returns.
		/// </remarks>
		/// <seealso cref="TbJualTiketKapalDetil"/>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil"></param>
		/// <param name="start"><c>Int32 </c> - Row number at which to start reading.</param>
		/// <param name="pageLength"><c>Int32 </c> - Number of rows to return.</param>
		/// <param name="count">output parameter for total record count in a query that returns paged data.</param>
		/// <returns>Returns an instance of TbJualTiketKapalDetil class.</returns>
		public abstract DBtiketTool.Entities.TbJualTiketKapalDetil GetByIdDetil(TransactionManager transactionManager, string _idDetil, int start, int pageLength, out int count);						
		
		#endregion "Get By Index Functions"
		
		#region Helper Functions
				
		///<summary>
		/// Fill a TList&lt;TbJualTiketKapalDetil&gt; From a DataReader
		///</summary>
		/// <param name="reader">The DataSet with the values to load.</param>
		/// <param name="rows">A <c>TList&lt;TbJualTiketKapalDetil&gt;</c> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="TList&lt;TbJualTiketKapalDetil&gt;"/> class.</returns>
		public static TList<TbJualTiketKapalDetil> Fill(IDataReader reader, TList<TbJualTiketKapalDetil> rows, int start, int pageLength)
		{
			// Provider settings are read once, so every row of one call follows the same factory,
			// tracking and load policy.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
		
			//advance to the starting row
			for (int i = 0; i < start; i++)
			{
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// A pageLength of int.MaxValue reads to the end of the result; zero or a negative
			// value adds nothing.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				string key = null;
				
				TbJualTiketKapalDetil c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a bar and the value of column 0; for
					// example, id D001 gives "TbJualTiketKapalDetil|D001". A null id gives
					// "TbJualTiketKapalDetil|", so every row with a null id shares one key.
					key = new System.Text.StringBuilder("TbJualTiketKapalDetil")
					.Append("|").Append((reader.IsDBNull(0))?String.Empty:(string)reader[0]).ToString();
					// With tracking on, a row whose key is already tracked returns that same
					// instance instead of a new object, so callers holding it see the reload.
					c = EntityManager.LocateOrCreate<TbJualTiketKapalDetil>(
					key.ToString(), 
					"TbJualTiketKapalDetil", 
					currentProvider.EntityCreationalFactoryType, 
					currentProvider.EnableEntityTracking);
				}
				else
				{
					// Without the factory every row gets a fresh entity and the key stays null, so
					// EntityTrackingKey is set to null.
					c = new TbJualTiketKapalDetil();
				}
				
				// Decides whether this row's values overwrite the entity. They do when tracking is
				// off, or the entity is in the Added state. Under PreserveChanges they do only if
				// the entity is Unchanged, so pending edits survive. Under DiscardChanges they do
				// if it is Unchanged or Changed, so edits are lost but a Deleted entity is left
				// alone.
				if (!enableEntityTracking || 
					c.EntityState == EntityState.Added ||
					(enableEntityTracking && 
					(
						((currentLoadPolicy == LoadPolicy.PreserveChanges)  && (c.EntityState == EntityState.Unchanged))
					 || 
						(currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)) 
					)
				))
				{
					// Events stay off while the properties are set, so loading does not look like
					// user edits to listeners.
					c.SuppressEntityEvents = true;
					// Column 0 is unboxed without a null check, so the id must never be NULL in
					// the result; a DBNull throws InvalidCastException.
					c.IdDetil = (System.String)reader[0];
					// Keeps the key as loaded, so a later change to IdDetil can still find the
					// stored row.
					c.OriginalIdDetil = c.IdDetil;
					// Reading is by ordinal, so the procedure must return columns in exactly this
					// order, 0 to 10. Reordering them assigns values to the wrong properties or
					// fails the casts.
					c.NoBooking = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
					c.Nama = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
					c.JenisKelamin = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
					// Unboxing needs the exact type: Umur must come back as int and the amount
					// columns as decimal, or the cast throws.
					c.Umur = (reader.IsDBNull(4)) ? null : (System.Int32?)reader[4];
					c.Kelas = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
					c.HargaTiket = (reader.IsDBNull(6)) ? null : (System.Decimal?)reader[6];
					c.Rombongan = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
					c.D = (reader.IsDBNull(8)) ? null : (System.Decimal?)reader[8];
					c.A = (reader.IsDBNull(9)) ? null : (System.Decimal?)reader[9];
					c.B = (reader.IsDBNull(10)) ? null : (System.Decimal?)reader[10];
					c.EntityTrackingKey = key;
					// Marks the loaded values as the unchanged baseline; without it the entity
					// would count as modified right after loading.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// The entity is added to the page whether or not it was overwritten, so a tracked
				// entity with kept edits comes back with its in-memory values, not the database
				// ones.
				rows.Add(c);
			} //for
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="TbJualTiketKapalDetil"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load from.</param>
		/// <param name="entity">The <see cref="TbJualTiketKapalDetil"/> object to refresh.</param>
		/// <remarks>Refreshes an instance from the database.</remarks>
		public static void RefreshEntity(IDataReader reader, TbJualTiketKapalDetil entity)
		{
			// With no row the entity is left untouched and AcceptChanges is not called. Only the
			// first row is read; any further rows are ignored.
			if ( !reader.Read() ) return;
			
			entity.IdDetil = (System.String)reader[0];
			// The key is read by ordinal above and by the name IDDetil here. Both agree only while
			// the first column is named IDDetil.
			entity.OriginalIdDetil = (System.String)reader["IDDetil"];
			entity.NoBooking = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
			entity.Nama = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.JenisKelamin = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.Umur = (reader.IsDBNull(4)) ? null : (System.Int32?)reader[4];
			entity.Kelas = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
			entity.HargaTiket = (reader.IsDBNull(6)) ? null : (System.Decimal?)reader[6];
			entity.Rombongan = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
			entity.D = (reader.IsDBNull(8)) ? null : (System.Decimal?)reader[8];
			entity.A = (reader.IsDBNull(9)) ? null : (System.Decimal?)reader[9];
			entity.B = (reader.IsDBNull(10)) ? null : (System.Decimal?)reader[10];
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TbJualTiketKapalDetil"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load from.</param>
		/// <param name="entity">The <see cref="TbJualTiketKapalDetil"/> object to refresh.</param>
		/// <remarks>Refreshes an instance from the database.</remarks>
		public static void RefreshEntity(DataSet dataSet, TbJualTiketKapalDetil entity)
		{	
			// Only the first row of the first table is used. An empty table throws instead of
			// leaving the entity as it was.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name here, so their order in the DataSet does not matter, unlike
			// the reader versions.
			entity.IdDetil = (System.String)dataRow["IDDetil"];
			entity.OriginalIdDetil = (System.String)dataRow["IDDetil"];
			entity.NoBooking = Convert.IsDBNull(dataRow["NoBooking"]) ? null : (System.String)dataRow["NoBooking"];
			entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
			entity.JenisKelamin = Convert.IsDBNull(dataRow["JenisKelamin"]) ? null : (System.String)dataRow["JenisKelamin"];
			entity.Umur = Convert.IsDBNull(dataRow["Umur"]) ? null : (System.Int32?)dataRow["Umur"];
			entity.Kelas = Convert.IsDBNull(dataRow["Kelas"]) ? null : (System.String)dataRow["Kelas"];
			entity.HargaTiket = Convert.IsDBNull(dataRow["HargaTiket"]) ? null : (System.Decimal?)dataRow["HargaTiket"];
			entity.Rombongan = Convert.IsDBNull(dataRow["Rombongan"]) ? null : (System.String)dataRow["Rombongan"];
			entity.D = Convert.IsDBNull(dataRow["D"]) ? null : (System.Decimal?)dataRow["D"];
			entity.A = Convert.IsDBNull(dataRow["A"]) ? null : (System.Decimal?)dataRow["A"];
			entity.B = Convert.IsDBNull(dataRow["B"]) ? null : (System.Decimal?)dataRow["B"];
			
			entity.AcceptChanges();
		}
		#endregion 
			
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="IEntity"/> object to load.</param>
		/// <param name="deep">Boolean. True will load <see cref="IEntity"/> objects to whatever depth is specified in DeepLoadDepth property.</param>
		/// <param name="deepLoadType">Type of deep load.</param>
		/// <param name="childTypes"><see cref="System.Type"/> Array. Only these types will be loaded.</param>
		/// <param name="innerList">A Collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketKapalDetil entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
		}

		#endregion
		
		#region Save Methods
		
		/// <summary>
		/// Saves the <see cref="TbJualTiketKapalDetil"/> object and Deep Save the <see cref="TbJualTiketKapalDetil"/> object hierarchy (Child key, TableName='dbo.TbJualTiketKapalDetil')
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="TbJualTiketKapalDetil"/> object with the values to save.</param>
		/// <param name="deepSaveType">Type of deep Save..</param>
		/// <param name="childTypes"><see cref="System.Type"/> Array. Only these types will be loaded.</param>
		/// <param name="innerList">A Collection of child types for easy access.</param>
		/// <returns>True if succeeded, otherwise false.</returns>
		/// <seealso cref="DBtiketTool.Entities.TbJualTiketKapalDetil"/>			
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketKapalDetil entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is reported as a failed save and nothing is written.
			if (entity == null)
				return false;

			if(!entity.IsDeleted)
				Save(transactionManager, entity);

			if(entity.IsDeleted)
				Save(transactionManager, entity);
			
			return true;
		}		
		
		#endregion

	} // end class
} // end namespace
