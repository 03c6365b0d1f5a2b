using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbAkPendapatanProviderBase"/> implementation.
	/// </summary>
	public abstract class TbAkPendapatanProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbAkPendapatan, DBtiketTool.Entities.TbAkPendapatanKey>
	{		
		#region Abstract Methods

		/// <summary>
        /// 	Deletes a row from the DataSource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_noBukti"></param>
        /// <param name="_noAkun"></param>
        /// <param name="_tanggal"></param>
		/// <param name="_keterangan"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan);
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the WHERE criteria.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_noBukti"></param>
        /// <param name="_noAkun"></param>
        /// <param name="_tanggal"></param>
		/// <param name="_keterangan"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbAkPendapatan"/> class.</returns>
		public abstract DBtiketTool.Entities.TbAkPendapatan GetByNoBuktiNoAkunTanggalKeterangan(TransactionManager transactionManager, System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, int start, int pageLength, out int count);
		
		#endregion
		
		#region Static Methods

		#region DeepLoad from TbAkPendapatanKey

			/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPendapatanKey key)
		{
			// The composite key is split into its four parts in the order the abstract Delete
			// expects.
			return Delete(transactionManager, key.NoBukti, key.NoAkun, key.Tanggal, key.Keterangan);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
        /// <param name="_noBukti"></param>
        /// <param name="_noAkun"></param>
        /// <param name="_tanggal"></param>
		/// <param name="_keterangan"></param>
		/// <remarks>
		/// 	Deletes based on the primary key(s).
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan)
		{
			// No transaction manager is passed, so the delete runs outside any caller's
			// transaction.
			return Delete(null, _noBukti, _noAkun, _tanggal, _keterangan);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="key">The unique identifier of the row to retrieve.</param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override DBtiketTool.Entities.TbAkPendapatan Get(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPendapatanKey key, int start, int pageLength)
		{
			// The key is split into its four parts, and the count overload that discards the total
			// is used.
			return GetByNoBuktiNoAkunTanggalKeterangan(transactionManager, key.NoBukti, key.NoAkun, key.Tanggal, key.Keterangan, start, pageLength);
		}
						
	
		/// <summary>
		/// 	Gets rows from the DataSource based on the WHERE criteria.
		/// </summary>
        /// <param name="_noBukti"></param>
        /// <param name="_noAkun"></param>
        /// <param name="_tanggal"></param>
		/// <param name="_keterangan"></param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbAkPendapatan"/> class.</returns>
		public DBtiketTool.Entities.TbAkPendapatan GetByNoBuktiNoAkunTanggalKeterangan(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan)
		{
			// The count is thrown away. Passing int.MaxValue as the page length returns every row
			// from the start.
			int count = -1;
			return GetByNoBuktiNoAkunTanggalKeterangan(null,_noBukti, _noAkun, _tanggal, _keterangan, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the WHERE criteria.
		/// </summary>
        /// <param name="_noBukti"></param>
        /// <param name="_noAkun"></param>
        /// <param name="_tanggal"></param>
		/// <param name="_keterangan"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbAkPendapatan"/> class.</returns>
		public DBtiketTool.Entities.TbAkPendapatan GetByNoBuktiNoAkunTanggalKeterangan(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, int start, int pageLength)
		{
			// The count is thrown away. Only the requested page is returned.
			int count = -1;
			return GetByNoBuktiNoAkunTanggalKeterangan(null, _noBukti, _noAkun, _tanggal, _keterangan, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the WHERE criteria.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_noBukti"></param>
        /// <param name="_noAkun"></param>
        /// <param name="_tanggal"></param>
		/// <param name="_keterangan"></param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbAkPendapatan"/> class.</returns>
		public DBtiketTool.Entities.TbAkPendapatan GetByNoBuktiNoAkunTanggalKeterangan(TransactionManager transactionManager, System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan)
		{
			// The given transaction manager is used with every row from the start, and the count
			// is discarded.
			int count = -1;
			return GetByNoBuktiNoAkunTanggalKeterangan(transactionManager, _noBukti, _noAkun, _tanggal, _keterangan, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the WHERE criteria.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_noBukti"></param>
        /// <param name="_noAkun"></param>
        /// <param name="_tanggal"></param>
		/// <param name="_keterangan"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbAkPendapatan"/> class.</returns>
		public DBtiketTool.Entities.TbAkPendapatan GetByNoBuktiNoAkunTanggalKeterangan(TransactionManager transactionManager, System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, int start, int pageLength)
		{
			// The given transaction manager and page are used, and the count is discarded.
			int count = -1;
			return GetByNoBuktiNoAkunTanggalKeterangan(transactionManager, _noBukti, _noAkun, _tanggal, _keterangan, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the WHERE criteria.
		/// </summary>
        /// <param name="_noBukti"></param>
        /// <param name="_noAkun"></param>
        /// <param name="_tanggal"></param>
		/// <param name="_keterangan"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbAkPendapatan"/> class.</returns>
		public DBtiketTool.Entities.TbAkPendapatan GetByNoBuktiNoAkunTanggalKeterangan(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, int start, int pageLength, out int count)
		{
			// The call is forwarded with a null transaction manager, and the count is passed back
			// to the caller.
			return GetByNoBuktiNoAkunTanggalKeterangan(null, _noBukti, _noAkun, _tanggal, _keterangan, start, pageLength, out count);
		}
						
		#endregion
		
		#region Fill Collection
		/// <summary>
		/// Fills a <see cref="DBtiketTool.Entities.TList{TbAkPendapatan}"/> from a given instance of <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">The datareader to iterate throught to fill the list.</param>
		/// <param name="rows">TList of <c ref="TbAkPendapatan"/> instances.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbAkPendapatan objects.</returns>
		public static DBtiketTool.Entities.TList<DBtiketTool.Entities.TbAkPendapatan> Fill(IDataReader reader, DBtiketTool.Entities.TList<DBtiketTool.Entities.TbAkPendapatan> rows,int start, int pageLength)
		{
			NetTiersProvider currentProvider = DataRepository.Provider;
            bool useEntityFactory = currentProvider.UseEntityFactory;
            bool enableEntityTracking = currentProvider.EnableEntityTracking;
            LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;

			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				
				string key = null;
                DBtiketTool.Entities.TbAkPendapatan c = null;
				if (useEntityFactory)
				{
					key = new System.Text.StringBuilder("TbAkPendapatan")
					.Append("|").Append((reader.IsDBNull(((int)TbAkPendapatanColumn.NoBukti - 1))?string.Empty:(string)reader[((int)TbAkPendapatanColumn.NoBukti - 1)])).Append("|").Append((reader.IsDBNull(((int)TbAkPendapatanColumn.NoAkun - 1))?string.Empty:(string)reader[((int)TbAkPendapatanColumn.NoAkun - 1)])).Append("|").Append((reader.IsDBNull(((int)TbAkPendapatanColumn.Tanggal - 1))?DateTime.MinValue:(System.DateTime)reader[((int)TbAkPendapatanColumn.Tanggal - 1)])).Append("|").Append((reader.IsDBNull(((int)TbAkPendapatanColumn.Keterangan - 1))?string.Empty:(string)reader[((int)TbAkPendapatanColumn.Keterangan - 1)])).ToString();
					// When tracking is on, this can return an instance that is already held for
					// the same key. That is why its EntityState is checked before any values are
					// written.
					c = DBtiketTool.Entities.EntityManager.LocateOrCreate<DBtiketTool.Entities.TbAkPendapatan>(
					key.ToString(), // EntityTrackingKey
					"TbAkPendapatan",
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new DBtiketTool.Entities.TbAkPendapatan();
				}
				
                // Row values overwrite the entity only when tracking is off, or the entity is
                // newly Added, or the load policy allows it. PreserveChanges overwrites only
                // Unchanged entities. DiscardChanges overwrites Unchanged or Changed ones. In
                // every other case the instance keeps its pending edits, but it is still added to
                // the list.
                if (!enableEntityTracking ||
                    c.EntityState == EntityState.Added || 
                    enableEntityTracking && // if entity tracking is enabled, do additional checks
					((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
					 (currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))))
                {    
					// Entity events stay off while the fields are filled and are turned back on
					// only after AcceptChanges. If an exception is thrown in between, they stay
					// suppressed.
					c.SuppressEntityEvents = true;
					// Each column ordinal is the enum value minus one. This assumes the enum is
					// numbered from 1 in the same order as the result-set columns. The four key
					// columns are cast without a null check, so a DBNull there throws
					// InvalidCastException.
					c.NoBukti = (System.String)reader[((int)TbAkPendapatanColumn.NoBukti - 1)];
					// The Original values copy the loaded key, so a later update or delete can
					// find the row even if the key properties are then edited.
					c.OriginalNoBukti = c.NoBukti;
					c.NoAkun = (System.String)reader[((int)TbAkPendapatanColumn.NoAkun - 1)];
					c.OriginalNoAkun = c.NoAkun;
					c.Tanggal = (System.DateTime)reader[((int)TbAkPendapatanColumn.Tanggal - 1)];
					c.OriginalTanggal = c.Tanggal;
					c.Keterangan = (System.String)reader[((int)TbAkPendapatanColumn.Keterangan - 1)];
					c.OriginalKeterangan = c.Keterangan;
					c.Debet = (reader.IsDBNull(((int)TbAkPendapatanColumn.Debet - 1)))?null:(System.Decimal?)reader[((int)TbAkPendapatanColumn.Debet - 1)];
					c.Kredit = (reader.IsDBNull(((int)TbAkPendapatanColumn.Kredit - 1)))?null:(System.Decimal?)reader[((int)TbAkPendapatanColumn.Kredit - 1)];
					c.EntryNum = (reader.IsDBNull(((int)TbAkPendapatanColumn.EntryNum - 1)))?null:(System.Int32?)reader[((int)TbAkPendapatanColumn.EntryNum - 1)];
					c.Bulan = (reader.IsDBNull(((int)TbAkPendapatanColumn.Bulan - 1)))?null:(System.Int32?)reader[((int)TbAkPendapatanColumn.Bulan - 1)];
					c.Tahun = (reader.IsDBNull(((int)TbAkPendapatanColumn.Tahun - 1)))?null:(System.Int32?)reader[((int)TbAkPendapatanColumn.Tahun - 1)];
					// The key stays null when the entity factory is not used.
					c.EntityTrackingKey = key;
					// AcceptChanges leaves the freshly loaded values marked as unchanged, so
					// loading alone does not look like an edit.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
                }
				// Rows are appended to the caller's list, so entries already in it are kept.
				rows.Add(c);
			}
			return rows;
		}                        
		#endregion 
		
		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAkPendapatan"/> object from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">The DataReader to read values from.</param>
		/// <param name="entity">The <c>TbAkPendapatan</c> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbAkPendapatan entity)
		{
			// Only the first row is read. With no row, the entity is left as it was.
			if (!reader.Read())
				return; // not enough rows, just return
				
			entity.NoBukti = (System.String)reader[((int)TbAkPendapatanColumn.NoBukti - 1)];
			// Current values are read by ordinal and Original values by column name. Both must
			// point to the same column, or the key that is kept will not match the loaded one.
			entity.OriginalNoBukti = (System.String)reader["NoBukti"];
			entity.NoAkun = (System.String)reader[((int)TbAkPendapatanColumn.NoAkun - 1)];
			entity.OriginalNoAkun = (System.String)reader["NoAkun"];
			entity.Tanggal = (System.DateTime)reader[((int)TbAkPendapatanColumn.Tanggal - 1)];
			entity.OriginalTanggal = (System.DateTime)reader["Tanggal"];
			entity.Keterangan = (System.String)reader[((int)TbAkPendapatanColumn.Keterangan - 1)];
			entity.OriginalKeterangan = (System.String)reader["Keterangan"];
			entity.Debet = (reader.IsDBNull(((int)TbAkPendapatanColumn.Debet - 1)))?null:(System.Decimal?)reader[((int)TbAkPendapatanColumn.Debet - 1)];
			entity.Kredit = (reader.IsDBNull(((int)TbAkPendapatanColumn.Kredit - 1)))?null:(System.Decimal?)reader[((int)TbAkPendapatanColumn.Kredit - 1)];
			entity.EntryNum = (reader.IsDBNull(((int)TbAkPendapatanColumn.EntryNum - 1)))?null:(System.Int32?)reader[((int)TbAkPendapatanColumn.EntryNum - 1)];
			entity.Bulan = (reader.IsDBNull(((int)TbAkPendapatanColumn.Bulan - 1)))?null:(System.Int32?)reader[((int)TbAkPendapatanColumn.Bulan - 1)];
			entity.Tahun = (reader.IsDBNull(((int)TbAkPendapatanColumn.Tahun - 1)))?null:(System.Int32?)reader[((int)TbAkPendapatanColumn.Tahun - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAkPendapatan"/> object from the <see cref="System.Data.DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="System.Data.DataSet"/> instance to read values from.</param>
		/// <param name="entity">The <c>TbAkPendapatan</c> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbAkPendapatan entity)
		{
			// Only the first row of the first table is used. An empty DataSet or table throws
			// instead of returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.NoBukti = (System.String)dataRow["NoBukti"];
			entity.OriginalNoBukti = (System.String)dataRow["NoBukti"];
			entity.NoAkun = (System.String)dataRow["NoAkun"];
			entity.OriginalNoAkun = (System.String)dataRow["NoAkun"];
			entity.Tanggal = (System.DateTime)dataRow["Tanggal"];
			entity.OriginalTanggal = (System.DateTime)dataRow["Tanggal"];
			entity.Keterangan = (System.String)dataRow["Keterangan"];
			entity.OriginalKeterangan = (System.String)dataRow["Keterangan"];
			entity.Debet = Convert.IsDBNull(dataRow["Debet"]) ? null : (System.Decimal?)dataRow["Debet"];
			entity.Kredit = Convert.IsDBNull(dataRow["Kredit"]) ? null : (System.Decimal?)dataRow["Kredit"];
			entity.EntryNum = Convert.IsDBNull(dataRow["EntryNum"]) ? null : (System.Int32?)dataRow["EntryNum"];
			entity.Bulan = Convert.IsDBNull(dataRow["Bulan"]) ? null : (System.Int32?)dataRow["Bulan"];
			entity.Tahun = Convert.IsDBNull(dataRow["Tahun"]) ? null : (System.Int32?)dataRow["Tahun"];
			entity.AcceptChanges();
		}		
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="ILoadEntity{TbAkPendapatan}"/> object.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkPendapatan"/> object to load.</param>
		/// <param name="deep">Boolean. If true, any hierarchical property along the object graph, that is not already loaded, will be loaded.</param>
		/// <param name="deepLoadType">Type of deep load.</param>
		/// <param name="childTypes">Optional <see cref="System.Type"/> array of child types to load when the <c>DeepLoad</c> method is called.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
        public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPendapatan entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{			
			// A null entity is ignored rather than rejected.
			if (entity == null)
				return;
				
			// No child relations are registered, so the dictionary stays empty and the loop below
			// runs no loads.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate , object>>();			
			
				#region Fetch Dictionary Handles

				#endregion

			#region Execute Loads

			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);																							
			}

			#endregion Execute Loads
			
			deepHandles = null;
		}
		#endregion
				
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the <see cref="ILoadEntity{TbAkPendapatan}"/> object.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkPendapatan"/> object to save.</param>
		/// <param name="deepSaveType">Type of deep load.</param>
		/// <param name="childTypes">Optional. Type array of child types to save.</param>
		/// <param name="innerList">Collection of child objects type for easy access. (Optimization)</param>
        public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPendapatan entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false. Every other path returns true whatever the saves did.
			if (entity == null)
				return false;
				
			// handle the delete use case
			if(!entity.IsDeleted) Save(transactionManager, entity);
			
			#region Fetch Dictionary Handles

			// The dictionary is always empty here, so only the two Save calls have any effect.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate , object>>();			

			#endregion

			#region Execute Saves
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);																							
			}
			// handle the delete use case
			if(entity.IsDeleted) Save(transactionManager, entity);

			#endregion Execute Saves
			
			deepHandles = null;
			return true;
		}
		#endregion
		
		#endregion Static Methods
		#region Constructors
		///<summary>
		/// Creates a new <see cref="TbAkPendapatanProviderBaseCore"/> instance.
		///</summary>
		protected TbAkPendapatanProviderBaseCore()
		{}
		#endregion
	}
}
