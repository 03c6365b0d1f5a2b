#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbKotaProviderBase"/> implementation.
	/// It exposes predefined SQL methods.
	///</summary>
	public abstract class TbKotaProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbKota, DBtiketTool.Entities.TbKotaKey>
	{		
	
	
		#region Get By Index Functions
		
		/// <summary>
		/// 	Deletes a row from the datasource using the <c>PK_TbKota</c> key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idkota"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _idkota);
		
		/// <summary>
		/// 	Gets rows from the datasource using the UNIQUE constraint <c>PK_TbKota</c> index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idkota"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of records in the datasource, without using paging rules.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbKota"/> class.</returns>
		public abstract DBtiketTool.Entities.TbKota GetByIdkota(TransactionManager transactionManager, System.String _idkota, int start, int pageLength, out int count);
		
		
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">Entity primary key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbKotaKey key)
		{
			// The key is reduced to its single Idkota column, so both delete overloads remove the
			// same row.
			return Delete(transactionManager, key.Idkota);
		}

		/// <summary>
		/// 	Deletes a row from the datasource through the specified PRIMARY KEY, using Transaction Management.
		/// </summary>
		/// <remarks>
		///	Deletes based on primary key(s).
		/// </remarks>
		/// <param name="_idkota"></param>
		/// <returns>Returns true if operation suceeded.</returns>		
		public bool Delete(System.String _idkota)
		{
			// A null transaction manager is passed on to the abstract overload.
			return Delete(null, _idkota);
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">Entity primary key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override DBtiketTool.Entities.TbKota Get(TransactionManager transactionManager, DBtiketTool.Entities.TbKotaKey key, int start, int pageLength)
		{
			return GetByIdkota(transactionManager, key.Idkota, start, pageLength);
		}

		/// <summary>
		/// 	Gets a row from the datasource using the unique index reference <c>PK_TbKota</c>.
		/// </summary>
		/// <param name="_idkota"></param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbKota"/> class.</returns>
		public DBtiketTool.Entities.TbKota GetByIdkota(System.String _idkota)
		{
			int count = -1;
			// Start 0 and int.MaxValue mean no paging; the -1 count is overwritten by the callee.
			return GetByIdkota(null,_idkota, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource using the unique index reference <c>PK_TbKota</c>.
		/// </summary>
		/// <param name="_idkota"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbKota"/> class.</returns>
		public DBtiketTool.Entities.TbKota GetByIdkota(System.String _idkota, int start, int pageLength)
		{
			int count = -1;
			return GetByIdkota(null, _idkota, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource using the unique index reference <c>PK_TbKota</c>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idkota"></param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbKota"/> class.</returns>
		public DBtiketTool.Entities.TbKota GetByIdkota(TransactionManager transactionManager, System.String _idkota)
		{
			int count = -1;
			return GetByIdkota(transactionManager, _idkota, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource using the unique index reference <c>PK_TbKota</c>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idkota"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbKota"/> class.</returns>
		public DBtiketTool.Entities.TbKota GetByIdkota(TransactionManager transactionManager, System.String _idkota, int start, int pageLength)
		{
			int count = -1;
			return GetByIdkota(transactionManager, _idkota, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets a row from the datasource using the unique index reference <c>PK_TbKota</c>.
		/// </summary>
		/// <param name="_idkota"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of records in the datasource, without using paging rules.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbKota"/> class.</returns>
		public DBtiketTool.Entities.TbKota GetByIdkota(System.String _idkota, int start, int pageLength, out int count)
		{
			return GetByIdkota(null, _idkota, start, pageLength, out count);
		}
		
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill the List&lt;Entity&gt; with values from the DataReader.
		/// </summary>  
		/// <param name="reader">An open DataReader</param>
		/// <param name="rows">A collection of Entity reference.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		public static DBtiketTool.Entities.TList<DBtiketTool.Entities.TbKota> Fill(IDataReader reader, DBtiketTool.Entities.TList<DBtiketTool.Entities.TbKota> rows, int start, int pageLength)
		{
			// Provider settings are read once and stay fixed for the fill.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;

			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// With fewer rows than start, the list is returned unchanged.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				string key = null;
				
				DBtiketTool.Entities.TbKota c = null;
				if (useEntityFactory)
				{
					// The tracking key is "TbKota|" plus the id, a null id giving an empty string;
					// id "K1" gives "TbKota|K1", and equal ids share one instance.
					key = new System.Text.StringBuilder("TbKota")
					.Append("|").Append((reader.IsDBNull(0))?string.Empty:(System.String)reader[(0)]).ToString();
					c = EntityManager.LocateOrCreate<DBtiketTool.Entities.TbKota>(key.ToString(), "TbKota", currentProvider.EntityCreationalFactoryType, currentProvider.EnableEntityTracking); 
				}
				else
				{
					c = new DBtiketTool.Entities.TbKota();
				}
								
				// A cached instance is overwritten only when tracking is off, it is new, or the
				// load policy allows; PreserveChanges keeps edits on a Changed entity.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					enableEntityTracking && 
					(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged ||
					 currentLoadPolicy == LoadPolicy.DiscardChanges && 
					 (c.EntityState == EntityState.Unchanged ||
					  c.EntityState == EntityState.Changed))
					)
				{
					c.SuppressEntityEvents = true;
					// The id is cast without a null check, so a database null throws
					// InvalidCastException.
					c.Idkota = (System.String)reader[0];
					c.OriginalIdkota = c.Idkota;
					c.Kode = (reader.IsDBNull(1))?null:(System.String)reader[1];
					c.Nama = (reader.IsDBNull(2))?null:(System.String)reader[2];
					c.EntityTrackingKey = key;
					// AcceptChanges marks loaded values as unchanged so a later save skips them.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// Every row read is added, including cached instances that were not overwritten.
				rows.Add(c);
			}
			
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbKota"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An open DataReader</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbKota"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbKota entity)
		{
			// An empty reader leaves the entity unchanged.
			if (!reader.Read())
				return;
			
			entity.Idkota = (System.String)reader[0];
			// The original id is read by name and the id by position; both must be the same
			// column.
			entity.OriginalIdkota = (System.String)reader["IDkota"];
			entity.Kode = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.Nama = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbKota"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbKota"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbKota entity)
		{
			// Only the first row of the first table is read; an empty data set throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.Idkota = (System.String)dataRow["IDkota"];
			entity.OriginalIdkota = (System.String)dataRow["IDkota"];
			entity.Kode = Convert.IsDBNull(dataRow["Kode"]) ? null : (System.String)dataRow["Kode"];
			entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
			entity.AcceptChanges();
		}
		
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbKota"/> object to load.</param>
		/// <param name="deep">Boolean. Passed to itself or other DeepLoad methods. Limited use.</param>
		/// <param name="deepLoadType">Type of the deep load method to use.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">The <see cref="DeepSession"/> that tracks the deep operation.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbKota entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if(entity == null)
				return;
			// This entity has no child collections, so nothing is queued and the loop runs zero
			// times.
			Dictionary<string, KeyValuePair<System.Delegate, System.Object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, System.Object>>();
	
			// execute all delegates
			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, System.Object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			deepHandles = null;
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbKota"/> object to save.</param>
		/// <param name="deepSaveType">Type of the deep save method to use.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">The <see cref="DeepSession"/> that tracks the deep operation.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbKota entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			// A live entity is saved first; a deleted one is saved only at the end.
			if(!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<System.Delegate, System.Object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, System.Object>>();
	
			// execute all delegates
			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, System.Object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			#region Save Current Entity
			if(entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion
			
			deepHandles = null;

			// True is returned for any non-null entity; failures surface as exceptions.
			return true;
		}
		#endregion
	} // end class
} // end namespace
