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
	/// This class is the base providers for data providers dealing with the transaction or process methods for the <see cref="DBtiketTool.Entities.TbPiutang"/> objects.
	///</summary>
	public abstract class TbPiutangProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbPiutang, DBtiketTool.Entities.TbPiutangKey>
	{
		#region Delete Methods

		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// This method is generated from the CommandDeleteByPK stored procedure. 
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _noBukti);	
		
		#endregion
		
		#region key methods
		
		/// <summary>
		/// Delete Methods for keys with Delete Procs
		/// </summary>
		
		#region DeleteByNoBukti
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// This method is generated from the custom stored procedure named CommandDeleteByPK_TbPiutang_NoBukti
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbPiutangKey key)
		{
			// Delete by key only unpacks NoBukti and forwards it to the abstract Delete overload
			// that the concrete provider implements.
			return Delete(transactionManager, key.NoBukti);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// This method is generated from the custom stored procedure named CommandDeleteByPK_TbPiutang_NoBukti
		/// </remarks>
		/// <param name="_noBukti"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _noBukti)
		{
			// A null transaction manager is passed through, which leaves it to the concrete
			// provider to run outside an explicit transaction.
			return Delete(null, _noBukti);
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
		public override DBtiketTool.Entities.TbPiutang Get(TransactionManager transactionManager, DBtiketTool.Entities.TbPiutangKey key, int start, int pageLength)
		{
			// Get by key forwards to GetByNoBukti with the same paging, so start and pageLength
			// apply to the primary-key lookup as well.
			return GetByNoBukti(transactionManager, key.NoBukti, start, pageLength);
		}
		
		#endregion
		
		#region Get Methods
		#region GetByPrimaryKey
		
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <remarks>
		///		The following index(es) are available for filtering:
		///			- IX_TbPiutang - NONCLUSTERED located on PRIMARY
		///	</remarks>
		/// <returns>A <see cref="DBtiketTool.Entities.TbPiutang"/> class object.</returns>
		public DBtiketTool.Entities.TbPiutang GetByNoBukti(string _noBukti)
		{
			// The count is discarded. start 0 with pageLength int.MaxValue places no paging limit.
			int count = -1;
			return GetByNoBukti(null, _noBukti, 0, int.MaxValue, out count);			
		}

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>
		///		The following index(es) are available for filtering:
		///			- IX_TbPiutang - NONCLUSTERED located on PRIMARY
		///	</remarks>
		/// <returns>A <see cref="DBtiketTool.Entities.TbPiutang"/> class object.</returns>
		public DBtiketTool.Entities.TbPiutang GetByNoBukti(string _noBukti, int start, int pageLength)
		{
			int count =  -1;
			return GetByNoBukti(null, _noBukti, start, pageLength, out count);		
		}

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <remarks>
		///		The following index(es) are available for filtering:
		///			- IX_TbPiutang - NONCLUSTERED located on PRIMARY
		///	</remarks>
		/// <returns>A <see cref="DBtiketTool.Entities.TbPiutang"/> class object.</returns>
		public DBtiketTool.Entities.TbPiutang GetByNoBukti(TransactionManager transactionManager, string _noBukti)
		{
			int count = -1;
			return GetByNoBukti(transactionManager, _noBukti, 0, int.MaxValue, out count);
		}
		


		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>
		///		The following index(es) are available for filtering:
		///			- IX_TbPiutang - NONCLUSTERED located on PRIMARY
		///	</remarks>
		/// <returns>A <see cref="DBtiketTool.Entities.TbPiutang"/> class object.</returns>
		public DBtiketTool.Entities.TbPiutang GetByNoBukti(TransactionManager transactionManager, string _noBukti, int start, int pageLength)
		{
			int count = -1;
			return GetByNoBukti(transactionManager, _noBukti, start, pageLength, out count);
		}

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks>
		///		The following index(es) are available for filtering:
		///			- IX_TbPiutang - NONCLUSTERED located on PRIMARY
		///	</remarks>
		/// <returns>A <see cref="DBtiketTool.Entities.TbPiutang"/> class object.</returns>
		public DBtiketTool.Entities.TbPiutang GetByNoBukti(string _noBukti, int start, int pageLength, out int count)
		{
			return GetByNoBukti(null, _noBukti, start, pageLength, out count);
		}
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="DBtiketTool.Entities.TbPiutang"/> class object.</returns>
		public abstract DBtiketTool.Entities.TbPiutang GetByNoBukti(TransactionManager transactionManager, System.String _noBukti, int start, int pageLength, out int count);
				
		/// <summary>
		/// Gets rows from the datasource based on the current load policy.
		/// </summary>
		/// <param name="reader">A <see cref="System.Data.IDataReader"/> object that will be mapped against the DataSource.</param>
		/// <param name="rows">The <see cref="TList{DBtiketTool.Entities.TbPiutang}"/> collection of rows to which rows from the reader will be added.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns the filled collection.</returns>
		public static TList<DBtiketTool.Entities.TbPiutang> Fill(IDataReader reader, TList<DBtiketTool.Entities.TbPiutang> rows, int start, int pageLength)
		{
			// The provider settings are read once before the loop, so every row in this call uses
			// the same factory, tracking and load-policy choice.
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
			// At most pageLength rows are added after the skipped ones. The overloads that pass
			// int.MaxValue read until the reader runs out, so start 0 with pageLength 10 adds rows
			// 1 through 10 at most.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())break; // we are done
		
				string key = null;
				
				DBtiketTool.Entities.TbPiutang c = null;
				if (useEntityFactory)
				{	
					// The tracking key is the type name, a pipe, then the key column, e.g.
					// "TbPiutang|" followed by the NoBukti value. A null NoBukti gives just
					// "TbPiutang|", so all such rows would resolve to the same tracked instance.
					key = new System.Text.StringBuilder("TbPiutang")
					.Append("|").Append((reader.IsDBNull(((int)TbPiutangColumn.NoBukti - 1)))?string.Empty:(System.String)reader[((int)TbPiutangColumn.NoBukti - 1)]).ToString();
					// LocateOrCreate may hand back an instance already held by the EntityManager.
					// Two rows with the same NoBukti therefore put the same object into rows
					// twice, and the state check below decides whether the second row overwrites
					// it.
					c = DBtiketTool.Entities.EntityManager.LocateOrCreate<DBtiketTool.Entities.TbPiutang>(
					key.ToString(), // EntityTrackingKey
					"TbPiutang",	//Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					currentProvider.EnableEntityTracking // Track this entity?
					);
				}
				else
				{
					c = new DBtiketTool.Entities.TbPiutang();
				}	
				
    		// Fields are overwritten only when tracking is off, the entity is newly added, or the
    		// load policy allows it. Under PreserveChanges a tracked entity in the Changed state
    		// keeps its in-memory edits, and under either policy a Deleted one is left alone.
    		// Either way the entity is still added to rows below.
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
					// Events are suppressed while the columns are copied so that each setter does
					// not raise change notifications. AcceptChanges then marks the entity
					// Unchanged before events are turned back on. Moving AcceptChanges above the
					// assignments would leave the entity looking modified.
					c.SuppressEntityEvents = true;
					// NoBukti, NoAkun, IdTransaksi and Agen are cast without a DBNull check, so a
					// NULL in any of these columns throws InvalidCastException here. The remaining
					// columns map NULL to a null property.
					c.NoBukti = (System.String)reader[((int)TbPiutangColumn.NoBukti - 1)];
					// OriginalNoBukti records the key as loaded, which lets a later save find the
					// row even if NoBukti is edited in memory.
					c.OriginalNoBukti = c.NoBukti;
					c.NoAkun = (System.String)reader[((int)TbPiutangColumn.NoAkun - 1)];
					c.IdTransaksi = (System.String)reader[((int)TbPiutangColumn.IdTransaksi - 1)];
					c.Agen = (System.String)reader[((int)TbPiutangColumn.Agen - 1)];
					c.TglTransaksi = (reader.IsDBNull(((int)TbPiutangColumn.TglTransaksi - 1)))?null:(System.DateTime?)reader[((int)TbPiutangColumn.TglTransaksi - 1)];
					c.TglPelunasan = (reader.IsDBNull(((int)TbPiutangColumn.TglPelunasan - 1)))?null:(System.DateTime?)reader[((int)TbPiutangColumn.TglPelunasan - 1)];
					c.Nominal = (reader.IsDBNull(((int)TbPiutangColumn.Nominal - 1)))?null:(System.Decimal?)reader[((int)TbPiutangColumn.Nominal - 1)];
					c.TotBayar = (reader.IsDBNull(((int)TbPiutangColumn.TotBayar - 1)))?null:(System.Decimal?)reader[((int)TbPiutangColumn.TotBayar - 1)];
					c.KurangBayar = (reader.IsDBNull(((int)TbPiutangColumn.KurangBayar - 1)))?null:(System.Decimal?)reader[((int)TbPiutangColumn.KurangBayar - 1)];
					c.PotPiut = (reader.IsDBNull(((int)TbPiutangColumn.PotPiut - 1)))?null:(System.Decimal?)reader[((int)TbPiutangColumn.PotPiut - 1)];
					c.Pembayaran = (reader.IsDBNull(((int)TbPiutangColumn.Pembayaran - 1)))?null:(System.String)reader[((int)TbPiutangColumn.Pembayaran - 1)];
					c.Keterangan = (reader.IsDBNull(((int)TbPiutangColumn.Keterangan - 1)))?null:(System.String)reader[((int)TbPiutangColumn.Keterangan - 1)];
					c.BuktiPelunasan = (reader.IsDBNull(((int)TbPiutangColumn.BuktiPelunasan - 1)))?null:(System.String)reader[((int)TbPiutangColumn.BuktiPelunasan - 1)];
					c.Status = (reader.IsDBNull(((int)TbPiutangColumn.Status - 1)))?null:(System.String)reader[((int)TbPiutangColumn.Status - 1)];
					// When the entity factory is off, key is still null at this point, so the
					// entity gets a null EntityTrackingKey.
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			}
			return rows;
		}	
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbPiutang"/> object from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">An open <see cref="System.Data.IDataReader"/> between calls to its <see cref="System.Data.IDataReader.Read"/> method.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbPiutang"/> object to be refreshed.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbPiutang entity)
		{
			// Only the next row is read, and if there is none the entity is left as it was. Unlike
			// Fill, this path does not suppress events and does not set EntityTrackingKey.
			if (!reader.Read())return;
			entity.NoBukti = (System.String)reader[((int)TbPiutangColumn.NoBukti - 1)];
			// The original key is read by column name here but by ordinal everywhere else, so both
			// must refer to the same column.
			entity.OriginalNoBukti = (System.String)reader["NoBukti"];
			entity.NoAkun = (System.String)reader[((int)TbPiutangColumn.NoAkun - 1)];
			entity.IdTransaksi = (System.String)reader[((int)TbPiutangColumn.IdTransaksi - 1)];
			entity.Agen = (System.String)reader[((int)TbPiutangColumn.Agen - 1)];
			entity.TglTransaksi = (reader.IsDBNull(((int)TbPiutangColumn.TglTransaksi - 1)))?null:(System.DateTime?)reader[((int)TbPiutangColumn.TglTransaksi - 1)];
			entity.TglPelunasan = (reader.IsDBNull(((int)TbPiutangColumn.TglPelunasan - 1)))?null:(System.DateTime?)reader[((int)TbPiutangColumn.TglPelunasan - 1)];
			entity.Nominal = (reader.IsDBNull(((int)TbPiutangColumn.Nominal - 1)))?null:(System.Decimal?)reader[((int)TbPiutangColumn.Nominal - 1)];
			entity.TotBayar = (reader.IsDBNull(((int)TbPiutangColumn.TotBayar - 1)))?null:(System.Decimal?)reader[((int)TbPiutangColumn.TotBayar - 1)];
			entity.KurangBayar = (reader.IsDBNull(((int)TbPiutangColumn.KurangBayar - 1)))?null:(System.Decimal?)reader[((int)TbPiutangColumn.KurangBayar - 1)];
			entity.PotPiut = (reader.IsDBNull(((int)TbPiutangColumn.PotPiut - 1)))?null:(System.Decimal?)reader[((int)TbPiutangColumn.PotPiut - 1)];
			entity.Pembayaran = (reader.IsDBNull(((int)TbPiutangColumn.Pembayaran - 1)))?null:(System.String)reader[((int)TbPiutangColumn.Pembayaran - 1)];
			entity.Keterangan = (reader.IsDBNull(((int)TbPiutangColumn.Keterangan - 1)))?null:(System.String)reader[((int)TbPiutangColumn.Keterangan - 1)];
			entity.BuktiPelunasan = (reader.IsDBNull(((int)TbPiutangColumn.BuktiPelunasan - 1)))?null:(System.String)reader[((int)TbPiutangColumn.BuktiPelunasan - 1)];
			entity.Status = (reader.IsDBNull(((int)TbPiutangColumn.Status - 1)))?null:(System.String)reader[((int)TbPiutangColumn.Status - 1)];
			entity.AcceptChanges();
		}
			
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbPiutang"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance to use to refresh the <see cref="DBtiketTool.Entities.TbPiutang"/>.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbPiutang"/> object to be refreshed.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbPiutang entity)
		{
			// Only the first row of the first table is used, and an empty table throws rather than
			// returning. Columns are looked up by name, so IDTransaksi must match the result set's
			// column name.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.NoBukti = (System.String)dataRow["NoBukti"];
			entity.OriginalNoBukti = (System.String)dataRow["NoBukti"];
			entity.NoAkun = (System.String)dataRow["NoAkun"];
			entity.IdTransaksi = (System.String)dataRow["IDTransaksi"];
			entity.Agen = (System.String)dataRow["Agen"];
			entity.TglTransaksi = Convert.IsDBNull(dataRow["TglTransaksi"]) ? null : (System.DateTime?)dataRow["TglTransaksi"];
			entity.TglPelunasan = Convert.IsDBNull(dataRow["TglPelunasan"]) ? null : (System.DateTime?)dataRow["TglPelunasan"];
			entity.Nominal = Convert.IsDBNull(dataRow["Nominal"]) ? null : (System.Decimal?)dataRow["Nominal"];
			entity.TotBayar = Convert.IsDBNull(dataRow["TotBayar"]) ? null : (System.Decimal?)dataRow["TotBayar"];
			entity.KurangBayar = Convert.IsDBNull(dataRow["KurangBayar"]) ? null : (System.Decimal?)dataRow["KurangBayar"];
			entity.PotPiut = Convert.IsDBNull(dataRow["PotPiut"]) ? null : (System.Decimal?)dataRow["PotPiut"];
			entity.Pembayaran = Convert.IsDBNull(dataRow["Pembayaran"]) ? null : (System.String)dataRow["Pembayaran"];
			entity.Keterangan = Convert.IsDBNull(dataRow["Keterangan"]) ? null : (System.String)dataRow["Keterangan"];
			entity.BuktiPelunasan = Convert.IsDBNull(dataRow["BuktiPelunasan"]) ? null : (System.String)dataRow["BuktiPelunasan"];
			entity.Status = Convert.IsDBNull(dataRow["Status"]) ? null : (System.String)dataRow["Status"];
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
		/// <param name="entity"><see cref="DBtiketTool.Entities.TbPiutang"/> object for which any collections should be deep loaded.</param>
		/// <param name="deep">Boolean. True - to deep load the child collections..</param>
		/// <param name="deepLoadType">Type of recursion/child collections to Load (Includes or Excludes the childTypes array)</param>
		/// <param name="childTypes"><see cref="Type"/> array of property collections to deep load or exclude</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbPiutang entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
		
			// No handles are registered for this entity, so the loop below never runs and DeepLoad
			// does nothing for a non-null entity.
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
		/// <param name="entity"><see cref="DBtiketTool.Entities.TbPiutang"/> object for which any child Types should be deep saved.</param>
		/// <param name="deepSaveType">Type of recursion/child collections to Save (Includes or Excludes the childTypes array)</param>
		/// <param name="childTypes"><see cref="Type"/> array of Types/ child types to deep save or exclude</param>
		/// <param name="innerList">A Hashtable of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbPiutang entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			#region DeepSave Properties
			#endregion
			
			// A row that is not deleted is saved before any child handles run, so children can
			// rely on the parent row existing. A deleted row is saved after them instead, so
			// children go first.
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
			// True is returned whenever the entity is not null; the results of Save are not
			// checked.
			return true;
		}
		#endregion
	}
}
