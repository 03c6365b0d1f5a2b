using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.Bases
{		
	///<summary>
	/// This class is the base providers for data providers dealing with the transaction or process methods for the <see cref="DBtiketTool.Entities.TbAkPostLabaRugi"/> objects.
	///</summary>
	public abstract class TbAkPostLabaRugiProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbAkPostLabaRugi, DBtiketTool.Entities.TbAkPostLabaRugiKey>
	{
		#region Delete Methods

		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// This method is generated from the CommandDeleteByPK stored procedure. 
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _noAkun);	
		
		#endregion
		
		#region key methods
		
		/// <summary>
		/// Delete Methods for keys with Delete Procs
		/// </summary>
		
		#region DeleteByNoAkun
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// This method is generated from the custom stored procedure named CommandDeleteByPK_TbAkPostLabaRugi_NoAkun
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPostLabaRugiKey key)
		{
			// Unpacks NoAkun and defers to the abstract Delete overload.
			return Delete(transactionManager, key.NoAkun);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// This method is generated from the custom stored procedure named CommandDeleteByPK_TbAkPostLabaRugi_NoAkun
		/// </remarks>
		/// <param name="_noAkun"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _noAkun)
		{
			return Delete(null, _noAkun);
		}
		#endregion
	
		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override DBtiketTool.Entities.TbAkPostLabaRugi Get(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPostLabaRugiKey key, int start, int pageLength)
		{
			// Forwards the key lookup with paging to GetByNoAkun.
			return GetByNoAkun(transactionManager, key.NoAkun, start, pageLength);
		}
		
		#endregion
		
		#region Get Methods
		#region GetByPrimaryKey
		
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <remarks>
		///		The following index(es) are available for filtering:
		///			- PK_TbAkPostLabaRugi - CLUSTERED located on PRIMARY
		///	</remarks>
		/// <returns>A <see cref="DBtiketTool.Entities.TbAkPostLabaRugi"/> class object.</returns>
		public DBtiketTool.Entities.TbAkPostLabaRugi GetByNoAkun(string _noAkun)
		{
			// The count is discarded and paging is unbounded, from 0 through int.MaxValue.
			int count = -1;
			return GetByNoAkun(null, _noAkun, 0, int.MaxValue, out count);			
		}

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>
		///		The following index(es) are available for filtering:
		///			- PK_TbAkPostLabaRugi - CLUSTERED located on PRIMARY
		///	</remarks>
		/// <returns>A <see cref="DBtiketTool.Entities.TbAkPostLabaRugi"/> class object.</returns>
		public DBtiketTool.Entities.TbAkPostLabaRugi GetByNoAkun(string _noAkun, int start, int pageLength)
		{
			int count =  -1;
			return GetByNoAkun(null, _noAkun, start, pageLength, out count);		
		}

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <remarks>
		///		The following index(es) are available for filtering:
		///			- PK_TbAkPostLabaRugi - CLUSTERED located on PRIMARY
		///	</remarks>
		/// <returns>A <see cref="DBtiketTool.Entities.TbAkPostLabaRugi"/> class object.</returns>
		public DBtiketTool.Entities.TbAkPostLabaRugi GetByNoAkun(TransactionManager transactionManager, string _noAkun)
		{
			int count = -1;
			return GetByNoAkun(transactionManager, _noAkun, 0, int.MaxValue, out count);
		}
		


		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>
		///		The following index(es) are available for filtering:
		///			- PK_TbAkPostLabaRugi - CLUSTERED located on PRIMARY
		///	</remarks>
		/// <returns>A <see cref="DBtiketTool.Entities.TbAkPostLabaRugi"/> class object.</returns>
		public DBtiketTool.Entities.TbAkPostLabaRugi GetByNoAkun(TransactionManager transactionManager, string _noAkun, int start, int pageLength)
		{
			int count = -1;
			return GetByNoAkun(transactionManager, _noAkun, start, pageLength, out count);
		}

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks>
		///		The following index(es) are available for filtering:
		///			- PK_TbAkPostLabaRugi - CLUSTERED located on PRIMARY
		///	</remarks>
		/// <returns>A <see cref="DBtiketTool.Entities.TbAkPostLabaRugi"/> class object.</returns>
		public DBtiketTool.Entities.TbAkPostLabaRugi GetByNoAkun(string _noAkun, int start, int pageLength, out int count)
		{
			return GetByNoAkun(null, _noAkun, start, pageLength, out count);
		}
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="DBtiketTool.Entities.TbAkPostLabaRugi"/> class object.</returns>
		public abstract DBtiketTool.Entities.TbAkPostLabaRugi GetByNoAkun(TransactionManager transactionManager, System.String _noAkun, int start, int pageLength, out int count);
				
		/// <summary>
		/// Gets rows from the datasource based on the current load policy.
		/// </summary>
		/// <param name="reader">A <see cref="System.Data.IDataReader"/> object that will be mapped against the DataSource.</param>
		/// <param name="rows">The <see cref="TList{DBtiketTool.Entities.TbAkPostLabaRugi}"/> collection of rows to which rows from the reader will be added.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns the filled collection.</returns>
		public static TList<DBtiketTool.Entities.TbAkPostLabaRugi> Fill(IDataReader reader, TList<DBtiketTool.Entities.TbAkPostLabaRugi> rows, int start, int pageLength)
		{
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
			// The page holds up to pageLength rows. int.MaxValue from the short overloads means
			// reading to the end.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())break; // we are done
		
				string key = null;
				
				DBtiketTool.Entities.TbAkPostLabaRugi c = null;
				if (useEntityFactory)
				{	
					// The tracking key is "TbAkPostLabaRugi|" plus the NoAkun value. A null NoAkun
					// collapses to "TbAkPostLabaRugi|" and is shared by every such row.
					key = new System.Text.StringBuilder("TbAkPostLabaRugi")
					.Append("|").Append((reader.IsDBNull(((int)TbAkPostLabaRugiColumn.NoAkun - 1)))?string.Empty:(System.String)reader[((int)TbAkPostLabaRugiColumn.NoAkun - 1)]).ToString();
					// The EntityManager may return an instance it already tracks, so duplicate
					// NoAkun rows yield the same object and the overwrite test decides whether a
					// later row changes it.
					c = DBtiketTool.Entities.EntityManager.LocateOrCreate<DBtiketTool.Entities.TbAkPostLabaRugi>(
					key.ToString(), // EntityTrackingKey
					"TbAkPostLabaRugi",	//Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					currentProvider.EnableEntityTracking // Track this entity?
					);
				}
				else
				{
					c = new DBtiketTool.Entities.TbAkPostLabaRugi();
				}	
				
    		// Same overwrite rule as the other providers: tracked entities in the Changed state
    		// survive PreserveChanges, Deleted ones are never refilled, and the entity is added to
    		// rows either way.
    		if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking &&
						(
							(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
							(currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
						)
					)
				)
				{
					// Events stay suppressed until AcceptChanges has reset the state to Unchanged.
					// Assignments placed after AcceptChanges would mark the loaded entity as
					// changed.
					c.SuppressEntityEvents = true;
					// NoAkun is the only column cast without a NULL check, so a NULL key throws
					// InvalidCastException. All other columns become null properties.
					c.NoAkun = (System.String)reader[((int)TbAkPostLabaRugiColumn.NoAkun - 1)];
					// The loaded key is kept as OriginalNoAkun so that an edited NoAkun can still
					// locate the stored row.
					c.OriginalNoAkun = c.NoAkun;
					c.Nama = (reader.IsDBNull(((int)TbAkPostLabaRugiColumn.Nama - 1)))?null:(System.String)reader[((int)TbAkPostLabaRugiColumn.Nama - 1)];
					c.NamaKategori = (reader.IsDBNull(((int)TbAkPostLabaRugiColumn.NamaKategori - 1)))?null:(System.String)reader[((int)TbAkPostLabaRugiColumn.NamaKategori - 1)];
					c.Debet = (reader.IsDBNull(((int)TbAkPostLabaRugiColumn.Debet - 1)))?null:(System.Decimal?)reader[((int)TbAkPostLabaRugiColumn.Debet - 1)];
					c.Kredit = (reader.IsDBNull(((int)TbAkPostLabaRugiColumn.Kredit - 1)))?null:(System.Decimal?)reader[((int)TbAkPostLabaRugiColumn.Kredit - 1)];
					c.SaldoNormal = (reader.IsDBNull(((int)TbAkPostLabaRugiColumn.SaldoNormal - 1)))?null:(System.String)reader[((int)TbAkPostLabaRugiColumn.SaldoNormal - 1)];
					c.Info = (reader.IsDBNull(((int)TbAkPostLabaRugiColumn.Info - 1)))?null:(System.String)reader[((int)TbAkPostLabaRugiColumn.Info - 1)];
					c.Kategori = (reader.IsDBNull(((int)TbAkPostLabaRugiColumn.Kategori - 1)))?null:(System.String)reader[((int)TbAkPostLabaRugiColumn.Kategori - 1)];
					// Without the entity factory, key is null and the entity carries no tracking
					// key.
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			}
			return rows;
		}	
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAkPostLabaRugi"/> object from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">An open <see cref="System.Data.IDataReader"/> between calls to its <see cref="System.Data.IDataReader.Read"/> method.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkPostLabaRugi"/> object to be refreshed.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbAkPostLabaRugi entity)
		{
			// Only a single row is read, and if none exists the entity is left unchanged. No event
			// suppression or tracking key is applied here.
			if (!reader.Read())return;
			entity.NoAkun = (System.String)reader[((int)TbAkPostLabaRugiColumn.NoAkun - 1)];
			// Ordinal access and the name "NoAkun" must both resolve to the same key column.
			entity.OriginalNoAkun = (System.String)reader["NoAkun"];
			entity.Nama = (reader.IsDBNull(((int)TbAkPostLabaRugiColumn.Nama - 1)))?null:(System.String)reader[((int)TbAkPostLabaRugiColumn.Nama - 1)];
			entity.NamaKategori = (reader.IsDBNull(((int)TbAkPostLabaRugiColumn.NamaKategori - 1)))?null:(System.String)reader[((int)TbAkPostLabaRugiColumn.NamaKategori - 1)];
			entity.Debet = (reader.IsDBNull(((int)TbAkPostLabaRugiColumn.Debet - 1)))?null:(System.Decimal?)reader[((int)TbAkPostLabaRugiColumn.Debet - 1)];
			entity.Kredit = (reader.IsDBNull(((int)TbAkPostLabaRugiColumn.Kredit - 1)))?null:(System.Decimal?)reader[((int)TbAkPostLabaRugiColumn.Kredit - 1)];
			entity.SaldoNormal = (reader.IsDBNull(((int)TbAkPostLabaRugiColumn.SaldoNormal - 1)))?null:(System.String)reader[((int)TbAkPostLabaRugiColumn.SaldoNormal - 1)];
			entity.Info = (reader.IsDBNull(((int)TbAkPostLabaRugiColumn.Info - 1)))?null:(System.String)reader[((int)TbAkPostLabaRugiColumn.Info - 1)];
			entity.Kategori = (reader.IsDBNull(((int)TbAkPostLabaRugiColumn.Kategori - 1)))?null:(System.String)reader[((int)TbAkPostLabaRugiColumn.Kategori - 1)];
			entity.AcceptChanges();
		}
			
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAkPostLabaRugi"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance to use to refresh the <see cref="DBtiketTool.Entities.TbAkPostLabaRugi"/>.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkPostLabaRugi"/> object to be refreshed.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbAkPostLabaRugi entity)
		{
			// This uses the first row of the first table only and throws if it is empty. The Info
			// value is read from a column named "info", which relies on the DataRow name lookup
			// matching it.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.NoAkun = (System.String)dataRow["NoAkun"];
			entity.OriginalNoAkun = (System.String)dataRow["NoAkun"];
			entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
			entity.NamaKategori = Convert.IsDBNull(dataRow["NamaKategori"]) ? null : (System.String)dataRow["NamaKategori"];
			entity.Debet = Convert.IsDBNull(dataRow["Debet"]) ? null : (System.Decimal?)dataRow["Debet"];
			entity.Kredit = Convert.IsDBNull(dataRow["Kredit"]) ? null : (System.Decimal?)dataRow["Kredit"];
			entity.SaldoNormal = Convert.IsDBNull(dataRow["SaldoNormal"]) ? null : (System.String)dataRow["SaldoNormal"];
			entity.Info = Convert.IsDBNull(dataRow["info"]) ? null : (System.String)dataRow["info"];
			entity.Kategori = Convert.IsDBNull(dataRow["Kategori"]) ? null : (System.String)dataRow["Kategori"];
			entity.AcceptChanges();
		}
		#endregion "Get By Index Functions"

		#endregion
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="DBtiketTool.Entities.TbAkPostLabaRugi"/> object for which any collections should be deep loaded.</param>
		/// <param name="deep">Boolean. True - to deep load the child collections..</param>
		/// <param name="deepLoadType">Type of recursion/child collections to Load (Includes or Excludes the childTypes array)</param>
		/// <param name="childTypes"><see cref="Type"/> array of property collections to deep load or exclude</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPostLabaRugi entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			// Nothing is registered here, so DeepLoad has no effect beyond the null check.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region DeepLoad Property/Collections
			#endregion
			
			//Fire all DeepLoad Items
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		#endregion
		
		#region DeepSave

		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="DBtiketTool.Entities.TbAkPostLabaRugi"/> object for which any child Types should be deep saved.</param>
		/// <param name="deepSaveType">Type of recursion/child collections to Save (Includes or Excludes the childTypes array)</param>
		/// <param name="childTypes"><see cref="Type"/> array of Types/ child types to deep save or exclude</param>
		/// <param name="innerList">A Hashtable of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPostLabaRugi entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			// Order matters: a live row is saved before the child handles and a deleted row after
			// them, so a parent row outlives its children's saves and is removed last.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region DeepSave Collections
			#endregion
			
			//Fire all DeepSave Items
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			//Save Back Property ones
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepHandles = null;
			// The method returns true for any non-null entity regardless of what Save did.
			return true;
		}
		#endregion
	}
}
