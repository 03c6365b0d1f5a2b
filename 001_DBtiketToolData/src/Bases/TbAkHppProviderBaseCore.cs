#region Using directives

using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data.SqlClient;
using DBtiketTool.Entities;
using DBtiketTool.Data;

#endregion

namespace DBtiketTool.Data.Bases
{		
	///<summary>
	/// This class is to the base C# implementation for the <see cref="TbAkHpp"/> entity.
	///</summary>
	/// <remarks>
	/// Follows the same rules as the associated <see cref="TbAkHpp"/>'s class.
	/// Abstracted so that developers can easily customize the provider in the derived class.	/// </remarks>
	public abstract class TbAkHppProviderBaseCore : EntityProviderBase<TbAkHpp, TbAkHppKey>
	{
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the data source by its key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TbAkHppKey key)
		{
			// Forwards the four composite key parts in the order the abstract overload declares
			// them.
			return Delete(transactionManager, key.NoBukti, key.NoAkun, key.Tanggal, key.Keterangan);
		}

		/// <summary>
		/// Deletes a row from the data source.
		/// </summary>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="_tanggal">. Primary Key.</param>
		/// <param name="_keterangan">. Primary Key.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public bool Delete(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan)
		{
			return Delete(null, _noBukti, _noAkun, _tanggal, _keterangan);
		}

		/// <summary>
		/// Deletes a row from the data source.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="_tanggal">. Primary Key.</param>
		/// <param name="_keterangan">. Primary Key.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan);

		#endregion Delete Methods

		#region Get By Primary Key Methods

		/// <summary>
		/// Gets a row from the data source by its key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading, the first row is 0.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override TbAkHpp Get(TransactionManager transactionManager, TbAkHppKey key, int start, int pageLength)
		{
			return GetByNoBuktiNoAkunTanggalKeterangan(transactionManager, key.NoBukti, key.NoAkun, key.Tanggal, key.Keterangan, start, pageLength);
		}

		/// <summary>
		/// Select a row by the primary key.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_tanggal"></param>
		/// <param name="_keterangan"></param>
		/// <returns>Returns an instance of the <see cref="TbAkHpp"/> class.</returns>
		public TbAkHpp GetByNoBuktiNoAkunTanggalKeterangan(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan)
		{
			int count = -1;
			// A pageLength of int.MaxValue with start 0 means no paging limit. The total count
			// from the out parameter is discarded.
			return GetByNoBuktiNoAkunTanggalKeterangan(null, _noBukti, _noAkun, _tanggal, _keterangan, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// Select a row by the primary key.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_tanggal"></param>
		/// <param name="_keterangan"></param>
		/// <param name="start">Row number at which to start reading, the first row is 0.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TbAkHpp"/> class.</returns>
		public TbAkHpp GetByNoBuktiNoAkunTanggalKeterangan(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, int start, int pageLength)
		{
			int count = -1;
			return GetByNoBuktiNoAkunTanggalKeterangan(null, _noBukti, _noAkun, _tanggal, _keterangan, start, pageLength, out count);
		}

		/// <summary>
		/// Select a row by the primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_tanggal"></param>
		/// <param name="_keterangan"></param>
		/// <returns>Returns an instance of the <see cref="TbAkHpp"/> class.</returns>
		public TbAkHpp GetByNoBuktiNoAkunTanggalKeterangan(TransactionManager transactionManager, System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan)
		{
			int count = -1;
			return GetByNoBuktiNoAkunTanggalKeterangan(transactionManager, _noBukti, _noAkun, _tanggal, _keterangan, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// Select a row by the primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_tanggal"></param>
		/// <param name="_keterangan"></param>
		/// <param name="start">Row number at which to start reading, the first row is 0.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TbAkHpp"/> class.</returns>
		public TbAkHpp GetByNoBuktiNoAkunTanggalKeterangan(TransactionManager transactionManager, System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, int start, int pageLength)
		{
			int count = -1;
			return GetByNoBuktiNoAkunTanggalKeterangan(transactionManager, _noBukti, _noAkun, _tanggal, _keterangan, start, pageLength, out count);
		}

		/// <summary>
		/// Select a row by the primary key.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_tanggal"></param>
		/// <param name="_keterangan"></param>
		/// <param name="start">Row number at which to start reading, the first row is 0.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TbAkHpp"/> class.</returns>
		public TbAkHpp GetByNoBuktiNoAkunTanggalKeterangan(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, int start, int pageLength, out int count)
		{
			return GetByNoBuktiNoAkunTanggalKeterangan(null, _noBukti, _noAkun, _tanggal, _keterangan, start, pageLength, out count);
		}

		/// <summary>
		/// Select a row by the primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_tanggal"></param>
		/// <param name="_keterangan"></param>
		/// <param name="start">Row number at which to start reading, the first row is 0.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TbAkHpp"/> class.</returns>
		public abstract TbAkHpp GetByNoBuktiNoAkunTanggalKeterangan(TransactionManager transactionManager, System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, int start, int pageLength, out int count);

		#endregion Get By Primary Key Methods

		#region Helper Functions

		/// <summary>
		/// Fills a <see cref="TList{TbAkHpp}"/> from a data reader.
		/// </summary>
		/// <param name="reader">The data reader positioned before the first row.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">Row number at which to start reading, the first row is 0.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>The filled collection.</returns>
		public static TList<TbAkHpp> Fill(IDataReader reader, TList<TbAkHpp> rows, int start, int pageLength)
		{
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;

			// skip the rows before the requested page
			for (int i = 0; i < start; i++)
			{
				// If the reader runs out while skipping, the list is returned unchanged. For
				// example, start 20 on a 15-row result adds nothing.
				if (!reader.Read())
					return rows;
			}

			// At most pageLength rows are added after the skipped ones. With start 10 and
			// pageLength 5, rows 10 to 14 (zero-based) are read.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break;

				string key = null;
				TbAkHpp entity = null;
				if (useEntityFactory)
				{
					// The tracking key joins the type name and all four key columns with "|", so
					// every part of the composite key must match for a cached instance to be
					// reused. A DBNull part becomes an empty string, or DateTime.MinValue for the
					// date. The date text comes from DateTime.ToString(), so it follows the
					// current culture. The same row read under two different cultures yields two
					// different keys.
					key = new System.Text.StringBuilder("TbAkHpp")
						.Append("|").Append((reader.IsDBNull(0) ? string.Empty : (System.String)reader[0]).ToString())
						.Append("|").Append((reader.IsDBNull(1) ? string.Empty : (System.String)reader[1]).ToString())
						.Append("|").Append((reader.IsDBNull(2) ? DateTime.MinValue : (System.DateTime)reader[2]).ToString())
						.Append("|").Append((reader.IsDBNull(3) ? string.Empty : (System.String)reader[3]).ToString())
						.ToString();
					// When tracking is enabled, LocateOrCreate can return an instance already held
					// by EntityManager. That shared instance, not a fresh copy, is what the state
					// check below looks at and what ends up in the list.
					entity = EntityManager.LocateOrCreate<TbAkHpp>(key.ToString(), "TbAkHpp", currentProvider.EntityCreationalFactoryType, currentProvider.EnableEntityTracking);
				}
				else
				{
					entity = new TbAkHpp();
				}

				// Overwrite the entity only when tracking is off, the entity is newly Added, or
				// the load policy allows it: PreserveChanges refreshes only Unchanged entities,
				// DiscardChanges also overwrites Changed ones. Any other state keeps its in-memory
				// values, but the entity is still added to the page.
				if (!enableEntityTracking ||
					entity.EntityState == EntityState.Added ||
					(enableEntityTracking &&
						((currentLoadPolicy == LoadPolicy.PreserveChanges && entity.EntityState == EntityState.Unchanged) ||
						 (currentLoadPolicy == LoadPolicy.DiscardChanges && (entity.EntityState == EntityState.Unchanged || entity.EntityState == EntityState.Changed)))))
				{
					// Events are suppressed while the columns are copied so that per-property
					// change notifications do not fire mid-load. AcceptChanges then marks the
					// entity Unchanged before events are turned back on. Keep this order, or the
					// entity may be left looking Changed.
					entity.SuppressEntityEvents = true;
					// The four key columns are cast with no DBNull check, so a null in any of them
					// throws InvalidCastException. Each Original* value is copied from the current
					// value so that a later update can find the row even if the key is edited.
					entity.NoBukti = (System.String)reader[0];
					entity.OriginalNoBukti = entity.NoBukti;
					entity.NoAkun = (System.String)reader[1];
					entity.OriginalNoAkun = entity.NoAkun;
					entity.Tanggal = (System.DateTime)reader[2];
					entity.OriginalTanggal = entity.Tanggal;
					entity.Keterangan = (System.String)reader[3];
					entity.OriginalKeterangan = entity.Keterangan;
					entity.Debet = reader.IsDBNull(4) ? null : (System.Decimal?)reader[4];
					entity.Kredit = reader.IsDBNull(5) ? null : (System.Decimal?)reader[5];
					// Columns are read by ordinal, so the query must return them in exactly this
					// order: the four key columns, then Debet, Kredit, EntryNum, Bulan, Tahun.
					entity.EntryNum = reader.IsDBNull(6) ? null : (System.Int32?)reader[6];
					entity.Bulan = reader.IsDBNull(7) ? null : (System.Int32?)reader[7];
					entity.Tahun = reader.IsDBNull(8) ? null : (System.Int32?)reader[8];
					// When the entity factory is off, key stays null and the entity carries no
					// tracking key.
					entity.EntityTrackingKey = key;
					entity.AcceptChanges();
					entity.SuppressEntityEvents = false;
				}
				rows.Add(entity);
			}
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="TbAkHpp"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="TbAkHpp"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, TbAkHpp entity)
		{
			// If there is no row, the entity is left as it was and nothing is accepted.
			if (!reader.Read()) return;

			entity.NoBukti = (System.String)reader[0];
			// The Original* values are read by column name while the current values are read by
			// ordinal. Both must refer to the same column for the two to stay equal.
			entity.OriginalNoBukti = (System.String)reader["NoBukti"];
			entity.NoAkun = (System.String)reader[1];
			entity.OriginalNoAkun = (System.String)reader["NoAkun"];
			entity.Tanggal = (System.DateTime)reader[2];
			entity.OriginalTanggal = (System.DateTime)reader["Tanggal"];
			entity.Keterangan = (System.String)reader[3];
			entity.OriginalKeterangan = (System.String)reader["Keterangan"];
			entity.Debet = reader.IsDBNull(4) ? null : (System.Decimal?)reader[4];
			entity.Kredit = reader.IsDBNull(5) ? null : (System.Decimal?)reader[5];
			entity.EntryNum = reader.IsDBNull(6) ? null : (System.Int32?)reader[6];
			entity.Bulan = reader.IsDBNull(7) ? null : (System.Int32?)reader[7];
			entity.Tahun = reader.IsDBNull(8) ? null : (System.Int32?)reader[8];
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="TbAkHpp"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="TbAkHpp"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, TbAkHpp entity)
		{
			// Only the first row of the first table is used. An empty table throws
			// IndexOutOfRangeException.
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

		#endregion Helper Functions

		#region DeepLoad Methods

		/// <summary>
		/// Deep loads the child objects of the <see cref="TbAkHpp"/> entity.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="TbAkHpp"/> object to load.</param>
		/// <param name="deep">Boolean. A flag that indicates whether to recursively load child objects.</param>
		/// <param name="deepLoadType">DeepLoadType Enumeration to Include/Exclude object property collections from Load.</param>
		/// <param name="childTypes">TbAkHpp Property Collection Type Array To Include or Exclude from Load</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, TbAkHpp entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without error.
			if (entity == null)
				return;

			// delegates queued to run once the direct children are loaded
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}

		#endregion DeepLoad Methods

		#region DeepSave Methods

		/// <summary>
		/// Deep saves the entity and its related child objects.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">TbAkHpp instance</param>
		/// <param name="deepSaveType">DeepSaveType Enumeration to Include/Exclude object property collections from Save.</param>
		/// <param name="childTypes">TbAkHpp Property Collection Type Array To Include or Exclude from Save</param>
		/// <param name="innerList">A Hashtable of child types for easy access.</param>
		/// <returns>true if the save succeeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, TbAkHpp entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity reports false and saves nothing.
			if (entity == null)
				return false;

			// save the root first unless it is being deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// a deleted root goes after its children
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepHandles = null;

			return true;
		}

		#endregion DeepSave Methods

		#region Constructors

		///<summary>
		/// Creates a new <see cref="TbAkHppProviderBaseCore"/> instance.
		///</summary>
		protected TbAkHppProviderBaseCore()
		{
		}

		#endregion Constructors
	}
}
