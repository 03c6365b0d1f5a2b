#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;




using System.Text;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;


using DBtiketTool.Entities;

#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbJualTiketKaDetilProviderBase"/> implementation.
	/// It exposes methods to retrieve, insert, update, and delete records from the <c>TBJualTiketKADetil</c> table that maps to the <c>TbJualTiketKaDetil</c> Entity.
	/// </summary>
	public abstract class TbJualTiketKaDetilProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbJualTiketKaDetil, DBtiketTool.Entities.TbJualTiketKaDetilKey>
	{	
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketKaDetilKey key)
		{
			// The composite key holds only IdDetil, so deleting by key is the same as deleting by
			// that value.
			return Delete(transactionManager, key.IdDetil);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idDetil">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(string _idDetil)
		{
			// A null transaction manager makes the implementation run outside any caller
			// transaction.
			return Delete(null, _idDetil);
		}
		
		/// <summary>	
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _idDetil);
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>IX_TB_JualTiketKADetail</c> index.
		/// </summary>
		/// <param name="_noBooking"></param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbJualTiketKaDetil"/> class.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketKaDetil> GetByNoBooking(string _noBooking)
		{
			// count is only a placeholder for the out parameter and is thrown away.
			int count = -1;
			// Starting at 0 with int.MaxValue returns every detail row of the booking in one list.
			return GetByNoBooking(_noBooking, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>IX_TB_JualTiketKADetail</c> index.
		/// </summary>
		/// <param name="_noBooking"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbJualTiketKaDetil"/> class.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketKaDetil> GetByNoBooking(string _noBooking, int start, int pageLength)
		{
			int count = -1;
			return GetByNoBooking(null, _noBooking, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>IX_TB_JualTiketKADetail</c> index.
		/// </summary>
		/// <param name="_noBooking"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbJualTiketKaDetil"/> class.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketKaDetil> GetByNoBooking(string _noBooking, int start, int pageLength, out int count)
		{
			return GetByNoBooking(null, _noBooking, start, pageLength, out count);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>IX_TB_JualTiketKADetail</c> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="_noBooking"></param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbJualTiketKaDetil"/> class.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketKaDetil> GetByNoBooking(TransactionManager transactionManager, string _noBooking)
		{
			int count = -1;
			return GetByNoBooking(transactionManager, _noBooking, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>IX_TB_JualTiketKADetail</c> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="_noBooking"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbJualTiketKaDetil"/> class.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketKaDetil> GetByNoBooking(TransactionManager transactionManager, string _noBooking, int start, int pageLength)
		{
			int count = -1;
			return GetByNoBooking(transactionManager, _noBooking, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>IX_TB_JualTiketKADetail</c> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="_noBooking"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbJualTiketKaDetil"/> class.</returns>
		public abstract DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketKaDetil> GetByNoBooking(TransactionManager transactionManager, string _noBooking, int start, int pageLength, out int count);
		
		/// <summary>
		/// 	Gets a row from the datasource based on its key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="key">The unique identifier of the row.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbJualTiketKaDetil"/> class.</returns>
		public override DBtiketTool.Entities.TbJualTiketKaDetil Get(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketKaDetilKey key, int start, int pageLength)
		{
			// start and pageLength are passed on, though a primary key lookup gives at most one
			// row.
			return GetByIdDetil(transactionManager, key.IdDetil, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>IX_TB_JualTiketKADetail</c> index.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbJualTiketKaDetil"/> class.</returns>
		public DBtiketTool.Entities.TbJualTiketKaDetil GetByIdDetil(string _idDetil)
		{
			int count = -1;
			// A null transaction manager runs the lookup outside any caller transaction, reading
			// all rows from the start.
			return GetByIdDetil(null,_idDetil, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>IX_TB_JualTiketKADetail</c> index.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbJualTiketKaDetil"/> class.</returns>
		public DBtiketTool.Entities.TbJualTiketKaDetil GetByIdDetil(string _idDetil, int start, int pageLength)
		{
			int count = -1;
			return GetByIdDetil(null, _idDetil, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>IX_TB_JualTiketKADetail</c> index.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbJualTiketKaDetil"/> class.</returns>
		public DBtiketTool.Entities.TbJualTiketKaDetil GetByIdDetil(string _idDetil, int start, int pageLength, out int count)
		{
			return GetByIdDetil(null, _idDetil, start, pageLength, out count);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>IX_TB_JualTiketKADetail</c> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="_idDetil"></param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbJualTiketKaDetil"/> class.</returns>
		public DBtiketTool.Entities.TbJualTiketKaDetil GetByIdDetil(TransactionManager transactionManager, string _idDetil)
		{
			int count = -1;
			return GetByIdDetil(transactionManager, _idDetil, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>IX_TB_JualTiketKADetail</c> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="_idDetil"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbJualTiketKaDetil"/> class.</returns>
		public DBtiketTool.Entities.TbJualTiketKaDetil GetByIdDetil(TransactionManager transactionManager, string _idDetil, int start, int pageLength)
		{
			int count = -1;
			return GetByIdDetil(transactionManager, _idDetil, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>IX_TB_JualTiketKADetail</c> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="_idDetil"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbJualTiketKaDetil"/> class.</returns>
		public abstract DBtiketTool.Entities.TbJualTiketKaDetil GetByIdDetil(TransactionManager transactionManager, string _idDetil, int start, int pageLength, out int count);
		
		#endregion Get By Index Functions
		
		#region Helper Functions
		/// <summary>
		///		Fill a TList&lt;TbJualTiketKaDetil&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">Datasource for the fill.</param>
		/// <param name="rows">List of rows to Add or Refresh.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		public static TList<TbJualTiketKaDetil> Fill(IDataReader reader, TList<TbJualTiketKaDetil> rows, int start, int pageLength)
		{
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skipping rows is done client side by reading and discarding; if the reader ends
				// before start rows are passed, the list comes back unchanged rather than with a
				// partial page.
				if (!reader.Read())
				    return rows; // not enough rows, just return
			}
			// pageLength caps the rows taken after the skip; the count-free overloads pass
			// int.MaxValue so the whole result is read.
			for (int i = 0; i < pageLength; i++)
			{			
				if (!reader.Read())
				    break; // we are done
				
				string key = null;
				TbJualTiketKaDetil c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a pipe and the IdDetil column, so every
					// read of the same detail row maps to one shared instance. A NULL IdDetil
					// becomes an empty string here, while the assignment below casts column 0
					// without a null check.
					key = new System.Text.StringBuilder("TbJualTiketKaDetil")
					.Append("|").Append((reader.IsDBNull(0))?string.Empty:(System.String)reader[0]).ToString();
					c = EntityManager.LocateOrCreate<TbJualTiketKaDetil>(
					key.ToString(), // EntityTrackingKey
					"TbJualTiketKaDetil",    //Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					enableEntityTracking); // Track this entity?
				}
				else
				{
					c = new TbJualTiketKaDetil();
				}
				
	    		// A row is overwritten only when tracking is off, the entity is newly added, or
	    		// the load policy allows it: PreserveChanges refreshes only Unchanged entities,
	    		// DiscardChanges also overwrites Changed ones. Otherwise the tracked instance
	    		// keeps its pending edits but is still added to the result list.
	    		if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking &&
					(
					(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
					(currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
					)))
				{
					// Events are suppressed while columns are copied so the load does not raise
					// change notifications or mark the entity dirty; they are turned back on after
					// AcceptChanges.
					c.SuppressEntityEvents = true;
					// Columns are read by ordinal, so the select must return IDDetil, NoBooking,
					// Nama, JenisKelamin, Umur, Kelas, HargaTiket and Rombongan in exactly this
					// order.
					c.IdDetil = (System.String)reader[0];
					// The original key is set equal to the loaded key so a later update can locate
					// the row even if IdDetil is edited in between.
					c.OriginalIdDetil = c.IdDetil;
					c.NoBooking = (reader.IsDBNull(1))?null:(System.String)reader[1];
					c.Nama = (reader.IsDBNull(2))?null:(System.String)reader[2];
					c.JenisKelamin = (reader.IsDBNull(3))?null:(System.String)reader[3];
					c.Umur = (reader.IsDBNull(4))?null:(System.Int32?)reader[4];
					c.Kelas = (reader.IsDBNull(5))?null:(System.String)reader[5];
					c.HargaTiket = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
					c.Rombongan = (reader.IsDBNull(7))?null:(System.String)reader[7];
					// key stays null when the entity factory is off, so such entities carry no
					// tracking key.
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly loaded values as the baseline, leaving the
					// entity Unchanged.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// The entity is added whether or not it was refreshed, so callers may receive
				// tracked instances holding unsaved values.
				rows.Add(c);
			}
			return rows;
	    }
	    
	    /// <summary>
		///		Refreshes the <see cref="DBtiketTool.Entities.TbJualTiketKaDetil"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to load the values from.</param>
		/// <param name="entity"><see cref="DBtiketTool.Entities.TbJualTiketKaDetil"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbJualTiketKaDetil entity)
		{
			// Only the first row of the reader is used; with no rows the entity is left untouched.
			if (!reader.Read())
				return;
			
			entity.IdDetil = (System.String)reader[0];
			// The original key is read by column name here while the current key uses ordinal 0;
			// both must refer to the same column.
			entity.OriginalIdDetil = (System.String)reader["IDDetil"];
			entity.NoBooking = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.Nama = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.JenisKelamin = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.Umur = (reader.IsDBNull(4))?null:(System.Int32?)reader[4];
			entity.Kelas = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.HargaTiket = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
			entity.Rombongan = (reader.IsDBNull(7))?null:(System.String)reader[7];
			entity.AcceptChanges();
		}
	 
		/// <summary>
		///		Refreshes the <see cref="DBtiketTool.Entities.TbJualTiketKaDetil"/> object from the DataSet.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance to load the values from.</param>
		/// <param name="entity"><see cref="DBtiketTool.Entities.TbJualTiketKaDetil"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbJualTiketKaDetil entity)
		{
			// Only the first row of the first table is used; an empty DataSet throws here rather
			// than returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdDetil = (System.String)dataRow["IDDetil"];
			entity.OriginalIdDetil = (System.String)dataRow["IDDetil"];
			entity.NoBooking = Convert.IsDBNull(dataRow["NoBooking"]) ? null : (System.String)dataRow["NoBooking"];
			entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
			entity.JenisKelamin = Convert.IsDBNull(dataRow["JenisKelamin"]) ? null : (System.String)dataRow["JenisKelamin"];
			entity.Umur = Convert.IsDBNull(dataRow["Umur"]) ? null : (System.Int32?)dataRow["Umur"];
			entity.Kelas = Convert.IsDBNull(dataRow["Kelas"]) ? null : (System.String)dataRow["Kelas"];
			entity.HargaTiket = Convert.IsDBNull(dataRow["HargaTiket"]) ? null : (System.Decimal?)dataRow["HargaTiket"];
			entity.Rombongan = Convert.IsDBNull(dataRow["Rombongan"]) ? null : (System.String)dataRow["Rombongan"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load a particular association or the entire object graph with a given Depth using the DeepLoadType.
		/// Deep loading with <see cref="DeepLoadType.IncludeChildren"/> will load all the first level child properties.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="DBtiketTool.Entities.TbJualTiketKaDetil"/> instance.</param>
		/// <param name="deep">Boolean. True to Deep Load child, False otherwise.</param>
		/// <param name="deepLoadType">Type of DeepLoad to perform based on <see cref="DeepLoadType"/> enum.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <param name="childTypes">Type array of child propeties to load when using <see cref="DeepLoadType.IncludeChildren"/>.</param>
		/// <seealso cref="DeepLoadType"/>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketKaDetil entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than raising an error.
			if(entity == null)
				return;
				
			#region Parent Hierarchy Load
			// The parent booking is fetched only when deep loading allows this relation and it is
			// not already attached, so an existing parent object is never replaced.
			if (CanDeepLoad(entity, "TbJualTiketKa|NoBookingSource", deepLoadType, innerList) && entity.NoBookingSource == null)
			{
				object[] pkItems = new object[1];
				// A null NoBooking is looked up as an empty string, both in the entity cache and
				// in the database query.
				pkItems[0] = entity.NoBooking ?? String.Empty;
				// An instance already tracked by the entity manager is reused before querying,
				// keeping one object per booking.
				DBtiketTool.Entities.TbJualTiketKa tmpEntity = EntityManager.LocateEntity<DBtiketTool.Entities.TbJualTiketKa>(EntityLocator.ConstructKeyFromPkItems(typeof(DBtiketTool.Entities.TbJualTiketKa), pkItems), DataRepository.Provider.EnableEntityTracking);
				if (tmpEntity != null)
					entity.NoBookingSource = tmpEntity;
				else
					entity.NoBookingSource = DataRepository.TbJualTiketKaProvider.GetByNoBooking(transactionManager, entity.NoBooking ?? String.Empty);
					
				if (deep && entity.NoBookingSource != null)
				{
					// Children are skipped while loading the parent so the parent does not load
					// its detail collection back and recurse into this row.
					innerList.SkipChildren = true;
					DataRepository.TbJualTiketKaProvider.DeepLoad(transactionManager, entity.NoBookingSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}			
			#endregion
			
			// The handle dictionary is always empty here because this entity has no child
			// collections, so the loop never runs.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion
		
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="DBtiketTool.Entities.TbJualTiketKaDetil"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the entire object graph, with the ability to control
		/// how deep to recurse when saving, as well as to control which child 
		/// collections to not include when recursing the object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="DBtiketTool.Entities.TbJualTiketKaDetil"/> instance.</param>
		/// <param name="deepSaveType">Type of DeepSave to perform based on <see cref="DeepSaveType"/> enum.</param>
		/// <param name="childTypes">Type array of child propeties to load when using <see cref="DeepSaveType.IncludeChildren"/>.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if save successful.</returns>
		/// <seealso cref="DeepSaveType"/>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketKaDetil entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity yields false so callers can tell nothing was saved.
			if (entity == null)
				return false;
				
			#region NoBookingSource
			// The parent booking is saved first so it exists before this detail row that refers to
			// it is written.
			if (CanDeepSave(entity, "TbJualTiketKa|NoBookingSource", deepSaveType, innerList) && entity.NoBookingSource != null)
			{
				DataRepository.TbJualTiketKaProvider.Save(transactionManager, entity.NoBookingSource);
				// The foreign key is copied back from the saved parent, which keeps NoBooking
				// matching the parent after its save.
				entity.NoBooking = entity.NoBookingSource.NoBooking;
			}
			#endregion 
			
			// save data using the current transaction
			if (!entity.IsDeleted)this.Save(transactionManager, entity); 
			
			// As in DeepLoad, no child handles are registered, so this loop does nothing for this
			// entity.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			// A deleted entity is saved only after the child handles run, so children would be
			// processed before the row is removed; a live entity is saved before them.
			if (entity.IsDeleted)this.Save(transactionManager, entity);
			 
			deepHandles = null;
			return true;
			
		}
		#endregion
	} // end class
} // end namespace
