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
	/// This class is to the base C# implementation for the <see cref="TbAkPostLabarugiNeraca"/> entity.
	///</summary>
	/// <remarks>
	/// Follows the same rules as the associated <see cref="TbAkPostLabarugiNeraca"/>'s class.
	/// Abstracted so that developers can easily customize the provider in the derived class.	/// </remarks>
	public abstract class TbAkPostLabarugiNeracaProviderBaseCore : EntityProviderBase<TbAkPostLabarugiNeraca, TbAkPostLabarugiNeracaKey>
	{
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the data source by its key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TbAkPostLabarugiNeracaKey key)
		{
			return Delete(transactionManager, key.NoAkun);
		}

		/// <summary>
		/// Deletes a row from the data source.
		/// </summary>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public bool Delete(System.String _noAkun)
		{
			return Delete(null, _noAkun);
		}

		/// <summary>
		/// Deletes a row from the data source.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _noAkun);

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
		public override TbAkPostLabarugiNeraca Get(TransactionManager transactionManager, TbAkPostLabarugiNeracaKey key, int start, int pageLength)
		{
			return GetByNoAkun(transactionManager, key.NoAkun, start, pageLength);
		}

		/// <summary>
		/// Select a row by the primary key.
		/// </summary>
		/// <param name="_noAkun"></param>
		/// <returns>Returns an instance of the <see cref="TbAkPostLabarugiNeraca"/> class.</returns>
		public TbAkPostLabarugiNeraca GetByNoAkun(System.String _noAkun)
		{
			int count = -1;
			// Start 0 with int.MaxValue returns every matching row. The count from the out
			// parameter is discarded.
			return GetByNoAkun(null, _noAkun, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// Select a row by the primary key.
		/// </summary>
		/// <param name="_noAkun"></param>
		/// <param name="start">Row number at which to start reading, the first row is 0.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TbAkPostLabarugiNeraca"/> class.</returns>
		public TbAkPostLabarugiNeraca GetByNoAkun(System.String _noAkun, int start, int pageLength)
		{
			int count = -1;
			return GetByNoAkun(null, _noAkun, start, pageLength, out count);
		}

		/// <summary>
		/// Select a row by the primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_noAkun"></param>
		/// <returns>Returns an instance of the <see cref="TbAkPostLabarugiNeraca"/> class.</returns>
		public TbAkPostLabarugiNeraca GetByNoAkun(TransactionManager transactionManager, System.String _noAkun)
		{
			int count = -1;
			return GetByNoAkun(transactionManager, _noAkun, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// Select a row by the primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_noAkun"></param>
		/// <param name="start">Row number at which to start reading, the first row is 0.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TbAkPostLabarugiNeraca"/> class.</returns>
		public TbAkPostLabarugiNeraca GetByNoAkun(TransactionManager transactionManager, System.String _noAkun, int start, int pageLength)
		{
			int count = -1;
			return GetByNoAkun(transactionManager, _noAkun, start, pageLength, out count);
		}

		/// <summary>
		/// Select a row by the primary key.
		/// </summary>
		/// <param name="_noAkun"></param>
		/// <param name="start">Row number at which to start reading, the first row is 0.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TbAkPostLabarugiNeraca"/> class.</returns>
		public TbAkPostLabarugiNeraca GetByNoAkun(System.String _noAkun, int start, int pageLength, out int count)
		{
			return GetByNoAkun(null, _noAkun, start, pageLength, out count);
		}

		/// <summary>
		/// Select a row by the primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_noAkun"></param>
		/// <param name="start">Row number at which to start reading, the first row is 0.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TbAkPostLabarugiNeraca"/> class.</returns>
		public abstract TbAkPostLabarugiNeraca GetByNoAkun(TransactionManager transactionManager, System.String _noAkun, int start, int pageLength, out int count);

		#endregion Get By Primary Key Methods

		#region Helper Functions

		/// <summary>
		/// Fills a <see cref="TList{TbAkPostLabarugiNeraca}"/> from a data reader.
		/// </summary>
		/// <param name="reader">The data reader positioned before the first row.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">Row number at which to start reading, the first row is 0.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>The filled collection.</returns>
		public static TList<TbAkPostLabarugiNeraca> Fill(IDataReader reader, TList<TbAkPostLabarugiNeraca> rows, int start, int pageLength)
		{
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;

			// skip the rows before the requested page
			for (int i = 0; i < start; i++)
			{
				// Running out of rows while skipping returns the list unchanged.
				if (!reader.Read())
					return rows;
			}

			// Reads up to pageLength rows after the skipped ones. For example, start 0 with
			// pageLength 1 reads only the first row.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break;

				string key = null;
				TbAkPostLabarugiNeraca entity = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name plus NoAkun, joined by "|". A DBNull
					// NoAkun becomes an empty string in the key.
					key = new System.Text.StringBuilder("TbAkPostLabarugiNeraca")
						.Append("|").Append((reader.IsDBNull(0) ? string.Empty : (System.String)reader[0]).ToString())
						.ToString();
					// With tracking on, this may return an instance already held by EntityManager,
					// and that shared instance is what gets refreshed and listed.
					entity = EntityManager.LocateOrCreate<TbAkPostLabarugiNeraca>(key.ToString(), "TbAkPostLabarugiNeraca", currentProvider.EntityCreationalFactoryType, currentProvider.EnableEntityTracking);
				}
				else
				{
					entity = new TbAkPostLabarugiNeraca();
				}

				// Overwrite the entity only when tracking is off, the entity is Added, or the load
				// policy allows it: PreserveChanges refreshes only Unchanged entities,
				// DiscardChanges also overwrites Changed ones. The entity is added to the page
				// either way.
				if (!enableEntityTracking ||
					entity.EntityState == EntityState.Added ||
					(enableEntityTracking &&
						((currentLoadPolicy == LoadPolicy.PreserveChanges && entity.EntityState == EntityState.Unchanged) ||
						 (currentLoadPolicy == LoadPolicy.DiscardChanges && (entity.EntityState == EntityState.Unchanged || entity.EntityState == EntityState.Changed)))))
				{
					// Events stay suppressed until AcceptChanges has marked the loaded values as
					// Unchanged. Re-enabling them earlier would let the copy register as edits.
					entity.SuppressEntityEvents = true;
					// NoAkun is cast without a DBNull check, so a null key column throws
					// InvalidCastException. OriginalNoAkun keeps the loaded key so an update can
					// still find the row after NoAkun is edited.
					entity.NoAkun = (System.String)reader[0];
					entity.OriginalNoAkun = entity.NoAkun;
					// Columns are read by ordinal and must arrive in the order NoAkun, Nama,
					// NamaKategori, Debet, Kredit, SaldoNormal, Info.
					entity.Nama = reader.IsDBNull(1) ? null : (System.String)reader[1];
					entity.NamaKategori = reader.IsDBNull(2) ? null : (System.String)reader[2];
					entity.Debet = reader.IsDBNull(3) ? null : (System.Decimal?)reader[3];
					entity.Kredit = reader.IsDBNull(4) ? null : (System.Decimal?)reader[4];
					entity.SaldoNormal = reader.IsDBNull(5) ? null : (System.String)reader[5];
					entity.Info = reader.IsDBNull(6) ? null : (System.String)reader[6];
					// When the entity factory is off, this key is null.
					entity.EntityTrackingKey = key;
					entity.AcceptChanges();
					entity.SuppressEntityEvents = false;
				}
				rows.Add(entity);
			}
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="TbAkPostLabarugiNeraca"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="TbAkPostLabarugiNeraca"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, TbAkPostLabarugiNeraca entity)
		{
			// With no row, the entity keeps its current values and state.
			if (!reader.Read()) return;

			entity.NoAkun = (System.String)reader[0];
			// The original key is read by column name while NoAkun is read by ordinal, so ordinal
			// 0 must be the NoAkun column.
			entity.OriginalNoAkun = (System.String)reader["NoAkun"];
			entity.Nama = reader.IsDBNull(1) ? null : (System.String)reader[1];
			entity.NamaKategori = reader.IsDBNull(2) ? null : (System.String)reader[2];
			entity.Debet = reader.IsDBNull(3) ? null : (System.Decimal?)reader[3];
			entity.Kredit = reader.IsDBNull(4) ? null : (System.Decimal?)reader[4];
			entity.SaldoNormal = reader.IsDBNull(5) ? null : (System.String)reader[5];
			entity.Info = reader.IsDBNull(6) ? null : (System.String)reader[6];
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="TbAkPostLabarugiNeraca"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="TbAkPostLabarugiNeraca"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, TbAkPostLabarugiNeraca entity)
		{
			// Only the first row of the first table is used. An empty result throws
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.NoAkun = (System.String)dataRow["NoAkun"];
			entity.OriginalNoAkun = (System.String)dataRow["NoAkun"];
			entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
			entity.NamaKategori = Convert.IsDBNull(dataRow["NamaKategori"]) ? null : (System.String)dataRow["NamaKategori"];
			entity.Debet = Convert.IsDBNull(dataRow["Debet"]) ? null : (System.Decimal?)dataRow["Debet"];
			entity.Kredit = Convert.IsDBNull(dataRow["Kredit"]) ? null : (System.Decimal?)dataRow["Kredit"];
			entity.SaldoNormal = Convert.IsDBNull(dataRow["SaldoNormal"]) ? null : (System.String)dataRow["SaldoNormal"];
			// This column is looked up by the name "info". DataRow lookup by name ignores case
			// unless the table is case-sensitive.
			entity.Info = Convert.IsDBNull(dataRow["info"]) ? null : (System.String)dataRow["info"];
			entity.AcceptChanges();
		}

		#endregion Helper Functions

		#region DeepLoad Methods

		/// <summary>
		/// Deep loads the child objects of the <see cref="TbAkPostLabarugiNeraca"/> entity.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="TbAkPostLabarugiNeraca"/> object to load.</param>
		/// <param name="deep">Boolean. A flag that indicates whether to recursively load child objects.</param>
		/// <param name="deepLoadType">DeepLoadType Enumeration to Include/Exclude object property collections from Load.</param>
		/// <param name="childTypes">TbAkPostLabarugiNeraca Property Collection Type Array To Include or Exclude from Load</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, TbAkPostLabarugiNeraca entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored.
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
		/// <param name="entity">TbAkPostLabarugiNeraca instance</param>
		/// <param name="deepSaveType">DeepSaveType Enumeration to Include/Exclude object property collections from Save.</param>
		/// <param name="childTypes">TbAkPostLabarugiNeraca Property Collection Type Array To Include or Exclude from Save</param>
		/// <param name="innerList">A Hashtable of child types for easy access.</param>
		/// <returns>true if the save succeeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, TbAkPostLabarugiNeraca entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false and nothing is saved.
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
		/// Creates a new <see cref="TbAkPostLabarugiNeracaProviderBaseCore"/> instance.
		///</summary>
		protected TbAkPostLabarugiNeracaProviderBaseCore()
		{
		}

		#endregion Constructors
	}

	#region TbAkPostLabarugiNeracaSortBuilder

	/// <summary>
	/// A strongly-typed sort builder used with the <see cref="TbAkPostLabarugiNeraca"/> entity.
	/// </summary>
	[CLSCompliant(true)]
	public class TbAkPostLabarugiNeracaSortBuilder : SqlSortBuilder<TbAkPostLabarugiNeracaColumn>
	{
		/// <summary>
		/// Initializes a new instance of the TbAkPostLabarugiNeracaSortBuilder class.
		/// </summary>
		public TbAkPostLabarugiNeracaSortBuilder() : base() { }
	}

	#endregion TbAkPostLabarugiNeracaSortBuilder
}
