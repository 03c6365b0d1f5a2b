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
	/// This class is the base class for any <see cref="TbtransaksilainProviderBase"/> implementation.
	/// It exposes predefined SQL methods.
	///</summary>
	public abstract class TbtransaksilainProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.Tbtransaksilain, DBtiketTool.Entities.TbtransaksilainKey>
	{		
	
	
		#region Get By Index Functions
		
		/// <summary>
		/// 	Deletes a row from the datasource using the <c>Pk_tbTransaksiLain</c> key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idtransaksi"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _idtransaksi);
		
		/// <summary>
		/// 	Gets rows from the datasource using the UNIQUE constraint <c>Pk_tbTransaksiLain</c> index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idtransaksi"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of records in the datasource, without using paging rules.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.Tbtransaksilain"/> class.</returns>
		public abstract DBtiketTool.Entities.Tbtransaksilain GetByIdtransaksi(TransactionManager transactionManager, System.String _idtransaksi, int start, int pageLength, out int count);
		
		
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">Entity primary key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbtransaksilainKey key)
		{
			// The key is reduced to its single Idtransaksi column, so both delete overloads remove
			// the same row.
			return Delete(transactionManager, key.Idtransaksi);
		}

		/// <summary>
		/// 	Deletes a row from the datasource through the specified PRIMARY KEY, using Transaction Management.
		/// </summary>
		/// <remarks>
		///	Deletes based on primary key(s).
		/// </remarks>
		/// <param name="_idtransaksi"></param>
		/// <returns>Returns true if operation suceeded.</returns>		
		public bool Delete(System.String _idtransaksi)
		{
			// A null transaction manager is passed on; the abstract overload decides how to run
			// without one.
			return Delete(null, _idtransaksi);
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
		public override DBtiketTool.Entities.Tbtransaksilain Get(TransactionManager transactionManager, DBtiketTool.Entities.TbtransaksilainKey key, int start, int pageLength)
		{
			// This overload drops the total count; use the overload with the out parameter when it
			// is needed.
			return GetByIdtransaksi(transactionManager, key.Idtransaksi, start, pageLength);
		}

		/// <summary>
		/// 	Gets a row from the datasource using the unique index reference <c>Pk_tbTransaksiLain</c>.
		/// </summary>
		/// <param name="_idtransaksi"></param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.Tbtransaksilain"/> class.</returns>
		public DBtiketTool.Entities.Tbtransaksilain GetByIdtransaksi(System.String _idtransaksi)
		{
			int count = -1;
			// Start 0 and int.MaxValue mean no paging. The count starts at -1 and is replaced by
			// the callee.
			return GetByIdtransaksi(null,_idtransaksi, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource using the unique index reference <c>Pk_tbTransaksiLain</c>.
		/// </summary>
		/// <param name="_idtransaksi"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.Tbtransaksilain"/> class.</returns>
		public DBtiketTool.Entities.Tbtransaksilain GetByIdtransaksi(System.String _idtransaksi, int start, int pageLength)
		{
			int count = -1;
			return GetByIdtransaksi(null, _idtransaksi, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource using the unique index reference <c>Pk_tbTransaksiLain</c>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idtransaksi"></param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.Tbtransaksilain"/> class.</returns>
		public DBtiketTool.Entities.Tbtransaksilain GetByIdtransaksi(TransactionManager transactionManager, System.String _idtransaksi)
		{
			int count = -1;
			return GetByIdtransaksi(transactionManager, _idtransaksi, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource using the unique index reference <c>Pk_tbTransaksiLain</c>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idtransaksi"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.Tbtransaksilain"/> class.</returns>
		public DBtiketTool.Entities.Tbtransaksilain GetByIdtransaksi(TransactionManager transactionManager, System.String _idtransaksi, int start, int pageLength)
		{
			int count = -1;
			return GetByIdtransaksi(transactionManager, _idtransaksi, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets a row from the datasource using the unique index reference <c>Pk_tbTransaksiLain</c>.
		/// </summary>
		/// <param name="_idtransaksi"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of records in the datasource, without using paging rules.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.Tbtransaksilain"/> class.</returns>
		public DBtiketTool.Entities.Tbtransaksilain GetByIdtransaksi(System.String _idtransaksi, int start, int pageLength, out int count)
		{
			return GetByIdtransaksi(null, _idtransaksi, start, pageLength, out count);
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
		public static DBtiketTool.Entities.TList<DBtiketTool.Entities.Tbtransaksilain> Fill(IDataReader reader, DBtiketTool.Entities.TList<DBtiketTool.Entities.Tbtransaksilain> rows, int start, int pageLength)
		{
			// Provider settings are read once, so they stay fixed for the whole fill.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;

			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// If there are fewer rows than start, the list is returned without new items.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				string key = null;
				
				DBtiketTool.Entities.Tbtransaksilain c = null;
				if (useEntityFactory)
				{
					// The tracking key is "Tbtransaksilain|" plus the id, with a null id becoming
					// an empty string; for id "T1" the key is "Tbtransaksilain|T1", and equal ids
					// share one tracked instance.
					key = new System.Text.StringBuilder("Tbtransaksilain")
					.Append("|").Append((reader.IsDBNull(0))?string.Empty:(System.String)reader[(0)]).ToString();
					c = EntityManager.LocateOrCreate<DBtiketTool.Entities.Tbtransaksilain>(key.ToString(), "Tbtransaksilain", currentProvider.EntityCreationalFactoryType, currentProvider.EnableEntityTracking); 
				}
				else
				{
					c = new DBtiketTool.Entities.Tbtransaksilain();
				}
								
				// A cached instance is overwritten only when tracking is off, it is newly added,
				// or the load policy permits; under PreserveChanges a Changed entity keeps its
				// edits.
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
					// The id is cast without a null check, so a database null here throws
					// InvalidCastException.
					c.Idtransaksi = (System.String)reader[0];
					c.OriginalIdtransaksi = c.Idtransaksi;
					c.Jenis = (reader.IsDBNull(1))?null:(System.String)reader[1];
					// Nominal and Tanggal are nullable, so a database null becomes null rather
					// than a default decimal or date.
					c.Nominal = (reader.IsDBNull(2))?null:(System.Decimal?)reader[2];
					c.Ket = (reader.IsDBNull(3))?null:(System.String)reader[3];
					c.Tanggal = (reader.IsDBNull(4))?null:(System.DateTime?)reader[4];
					c.EntityTrackingKey = key;
					// AcceptChanges marks the loaded values as unchanged so a later save does not
					// write them back.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// Every row read is added, including cached instances left untouched by the load
				// policy.
				rows.Add(c);
			}
			
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.Tbtransaksilain"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An open DataReader</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.Tbtransaksilain"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.Tbtransaksilain entity)
		{
			// An empty reader leaves the entity unchanged.
			if (!reader.Read())
				return;
			
			entity.Idtransaksi = (System.String)reader[0];
			// The original id is read by name and the id by position; both must point to the same
			// column.
			entity.OriginalIdtransaksi = (System.String)reader["idtransaksi"];
			entity.Jenis = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.Nominal = (reader.IsDBNull(2))?null:(System.Decimal?)reader[2];
			entity.Ket = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.Tanggal = (reader.IsDBNull(4))?null:(System.DateTime?)reader[4];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.Tbtransaksilain"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.Tbtransaksilain"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.Tbtransaksilain entity)
		{
			// Only the first row of the first table is used; an empty data set throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.Idtransaksi = (System.String)dataRow["idtransaksi"];
			entity.OriginalIdtransaksi = (System.String)dataRow["idtransaksi"];
			entity.Jenis = Convert.IsDBNull(dataRow["jenis"]) ? null : (System.String)dataRow["jenis"];
			entity.Nominal = Convert.IsDBNull(dataRow["nominal"]) ? null : (System.Decimal?)dataRow["nominal"];
			entity.Ket = Convert.IsDBNull(dataRow["ket"]) ? null : (System.String)dataRow["ket"];
			entity.Tanggal = Convert.IsDBNull(dataRow["tanggal"]) ? null : (System.DateTime?)dataRow["tanggal"];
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
		/// <param name="entity">The <see cref="DBtiketTool.Entities.Tbtransaksilain"/> object to load.</param>
		/// <param name="deep">Boolean. Passed to itself or other DeepLoad methods. Limited use.</param>
		/// <param name="deepLoadType">Type of the deep load method to use.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">The <see cref="DeepSession"/> that tracks the deep operation.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.Tbtransaksilain entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if(entity == null)
				return;
			// This entity has no child collections, so no deep loads are queued and the loop below
			// runs zero times.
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
		/// <param name="entity">The <see cref="DBtiketTool.Entities.Tbtransaksilain"/> object to save.</param>
		/// <param name="deepSaveType">Type of the deep save method to use.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">The <see cref="DeepSession"/> that tracks the deep operation.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.Tbtransaksilain entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			// A live entity is saved first; a deleted one is saved at the end, after any child
			// work.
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

			// True is returned for any non-null entity; save failures surface as exceptions.
			return true;
		}
		#endregion
	} // end class
} // end namespace
