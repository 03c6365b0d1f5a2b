#region Using Directives

using System;

using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;


using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

using System.Xml.Serialization;

using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;

#endregion

namespace DBtiketTool.Data.Bases
{
	#region TbPelunasanPiutProviderBaseCore Class

	/// <summary>
	/// This class is the base class for any <see cref="TbPelunasanPiutProviderBase"/> implementation.
	/// It exposes Save, Delete, Get and DeepLoad/DeepSave methods.
	/// </summary>
	[CLSCompliant(true)]
	public abstract partial class TbPelunasanPiutProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbPelunasanPiut, DBtiketTool.Entities.TbPelunasanPiutKey>
	{
		#region Delete Methods

		/// <summary>
			/// Deletes a row from the DataSource.
			/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="_noTransaksi">. Primary Key.</param>
		/// <param name="_noConosment">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _noBukti, string _noAkun, string _noTransaksi, string _noConosment);

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbPelunasanPiutKey key)
		{
			// The composite key is split into its four parts in the order NoBukti, NoAkun,
			// NoTransaksi, NoConosment, which must match the abstract overload.
			return Delete(transactionManager, key.NoBukti, key.NoAkun, key.NoTransaksi, key.NoConosment);
		}


		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="_noTransaksi">. Primary Key.</param>
		/// <param name="_noConosment">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _noBukti, string _noAkun, string _noTransaksi, string _noConosment)
		{
			// A null transaction manager runs the delete outside any caller transaction.
			return Delete(null, _noBukti, _noAkun, _noTransaksi, _noConosment);
		}
		#endregion

		#region Get By Index Functions

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override DBtiketTool.Entities.TbPelunasanPiut Get(TransactionManager transactionManager, DBtiketTool.Entities.TbPelunasanPiutKey key, int start, int pageLength)
		{
			// start and pageLength are passed through unchanged. The count from the overload that
			// returns it is discarded.
			return GetByNoBuktiNoAkunNoTransaksiNoConosment(transactionManager, key.NoBukti, key.NoAkun, key.NoTransaksi, key.NoConosment, start, pageLength);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_PELUNASAN_PIUT index.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_noTransaksi"></param>
		/// <param name="_noConosment"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbPelunasanPiut GetByNoBuktiNoAkunNoTransaksiNoConosment(System.String _noBukti, System.String _noAkun, System.String _noTransaksi, System.String _noConosment)
		{
			int count = -1;
			// With start 0 and pageLength int.MaxValue, no paging limit is applied. The count is
			// not used.
			return GetByNoBuktiNoAkunNoTransaksiNoConosment(null,_noBukti, _noAkun, _noTransaksi, _noConosment, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_PELUNASAN_PIUT index.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_noTransaksi"></param>
		/// <param name="_noConosment"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbPelunasanPiut GetByNoBuktiNoAkunNoTransaksiNoConosment(System.String _noBukti, System.String _noAkun, System.String _noTransaksi, System.String _noConosment, int start, int pageLength)
		{
			int count = -1;
			return GetByNoBuktiNoAkunNoTransaksiNoConosment(null, _noBukti, _noAkun, _noTransaksi, _noConosment, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_PELUNASAN_PIUT index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_noTransaksi"></param>
		/// <param name="_noConosment"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbPelunasanPiut GetByNoBuktiNoAkunNoTransaksiNoConosment(TransactionManager transactionManager, System.String _noBukti, System.String _noAkun, System.String _noTransaksi, System.String _noConosment)
		{
			int count = -1;
			return GetByNoBuktiNoAkunNoTransaksiNoConosment(transactionManager,_noBukti, _noAkun, _noTransaksi, _noConosment, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_PELUNASAN_PIUT index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_noTransaksi"></param>
		/// <param name="_noConosment"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbPelunasanPiut GetByNoBuktiNoAkunNoTransaksiNoConosment(TransactionManager transactionManager, System.String _noBukti, System.String _noAkun, System.String _noTransaksi, System.String _noConosment, int start, int pageLength)
		{
			int count = -1;
			return GetByNoBuktiNoAkunNoTransaksiNoConosment(transactionManager, _noBukti, _noAkun, _noTransaksi, _noConosment, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_PELUNASAN_PIUT index.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_noTransaksi"></param>
		/// <param name="_noConosment"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbPelunasanPiut GetByNoBuktiNoAkunNoTransaksiNoConosment(System.String _noBukti, System.String _noAkun, System.String _noTransaksi, System.String _noConosment, int start, int pageLength, out int count)
		{
			return GetByNoBuktiNoAkunNoTransaksiNoConosment(null, _noBukti, _noAkun, _noTransaksi, _noConosment, start, pageLength, out count);
		}


		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_PELUNASAN_PIUT index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_noTransaksi"></param>
		/// <param name="_noConosment"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public abstract DBtiketTool.Entities.TbPelunasanPiut GetByNoBuktiNoAkunNoTransaksiNoConosment(TransactionManager transactionManager, System.String _noBukti, System.String _noAkun, System.String _noTransaksi, System.String _noConosment, int start, int pageLength, out int count);
		#endregion

		#region Helper Functions

		/// <summary>
		/// 	Fill a TList&lt;TbPelunasanPiut&gt; From a Datareader.
		/// </summary>
		/// <param name="reader">DataReader to fill from.</param>
		/// <returns>filled entity collection.</returns>
		public static TList<TbPelunasanPiut> Fill(IDataReader reader, TList<TbPelunasanPiut> rows, int start, int pageLength)
		{
			// Provider settings are read once per call, so a change made during a fill does not
			// affect it.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;


			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				if (!reader.Read())
					return rows;
				// EOF
			}

			// At most pageLength rows are appended, and the loop stops early at end of data. Rows
			// are added to the caller's list and do not replace it.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break;
				// EOF

				string key = null;
				TbPelunasanPiut c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name followed by the four key columns, each
					// preceded by "|", with a DB null written as an empty string. For example, key
					// parts A, B, C and D give "TbPelunasanPiut|A|B|C|D". Two rows whose keys
					// match this way resolve to the same tracked instance.
					key = new System.Text.StringBuilder("TbPelunasanPiut")
					.Append("|").Append((reader.IsDBNull(((int)TbPelunasanPiutColumn.NoBukti - 1))?string.Empty:(System.String)reader[((int)TbPelunasanPiutColumn.NoBukti - 1)]).ToString())
					.Append("|").Append((reader.IsDBNull(((int)TbPelunasanPiutColumn.NoAkun - 1))?string.Empty:(System.String)reader[((int)TbPelunasanPiutColumn.NoAkun - 1)]).ToString())
					.Append("|").Append((reader.IsDBNull(((int)TbPelunasanPiutColumn.NoTransaksi - 1))?string.Empty:(System.String)reader[((int)TbPelunasanPiutColumn.NoTransaksi - 1)]).ToString())
					.Append("|").Append((reader.IsDBNull(((int)TbPelunasanPiutColumn.NoConosment - 1))?string.Empty:(System.String)reader[((int)TbPelunasanPiutColumn.NoConosment - 1)]).ToString()).ToString();
					// With tracking enabled, this can return an instance already handed out
					// earlier, so a later Fill may update objects other code still holds.
					c = EntityManager.LocateOrCreate<TbPelunasanPiut>(
					key.ToString(), // EntityTrackingKey
					"TbPelunasanPiut",
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
				}
				else
					c = new TbPelunasanPiut();

				// A row's values are copied in only when tracking is off, the entity is newly
				// Added, or the load policy allows overwriting its state: PreserveChanges accepts
				// only Unchanged entities, DiscardChanges also accepts Changed ones. Any other
				// tracked entity keeps its in-memory values as they are, yet it is still appended
				// to the list below.
				if (!enableEntityTracking ||
                c.EntityState == EntityState.Added ||
				(enableEntityTracking &&
					(
						(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)
						|| (
							currentLoadPolicy == LoadPolicy.DiscardChanges &&
							(
								c.EntityState == EntityState.Unchanged
								|| c.EntityState == EntityState.Changed
							)
						)
					)
				)
				)
				{
					// Events are suppressed while the columns are copied, so the per-property
					// assignments raise no change notifications. AcceptChanges then marks the
					// entity Unchanged. Keep that call before events are turned back on.
					c.SuppressEntityEvents = true;
					// Key columns are cast without a DBNull check, so a null key column throws
					// here. Only the nullable non-key columns map DB null to null.
					c.NoBukti = (System.String)reader[((int)TbPelunasanPiutColumn.NoBukti - 1)];
					// The Original* key values must equal the loaded key, because later updates
					// and deletes locate the stored row by them.
					c.OriginalNoBukti = c.NoBukti;
					c.NoAkun = (System.String)reader[((int)TbPelunasanPiutColumn.NoAkun - 1)];
					c.OriginalNoAkun = c.NoAkun;
					c.NoTransaksi = (System.String)reader[((int)TbPelunasanPiutColumn.NoTransaksi - 1)];
					c.OriginalNoTransaksi = c.NoTransaksi;
					c.NoConosment = (System.String)reader[((int)TbPelunasanPiutColumn.NoConosment - 1)];
					c.OriginalNoConosment = c.NoConosment;
					c.Potongan = (reader.IsDBNull(((int)TbPelunasanPiutColumn.Potongan - 1)))?null:(System.Decimal?)reader[((int)TbPelunasanPiutColumn.Potongan - 1)];
					c.Keterangan = (reader.IsDBNull(((int)TbPelunasanPiutColumn.Keterangan - 1)))?null:(System.String)reader[((int)TbPelunasanPiutColumn.Keterangan - 1)];
					c.Tanggal = (reader.IsDBNull(((int)TbPelunasanPiutColumn.Tanggal - 1)))?null:(System.DateTime?)reader[((int)TbPelunasanPiutColumn.Tanggal - 1)];
					c.Pembayaran = (reader.IsDBNull(((int)TbPelunasanPiutColumn.Pembayaran - 1)))?null:(System.String)reader[((int)TbPelunasanPiutColumn.Pembayaran - 1)];
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// The row is added whether or not its values were copied, so the list always holds
				// one entry per row read.
				rows.Add(c);
			}
			return rows;

		}

		/// <summary>
		/// Refreshes the <see cref="TbPelunasanPiut"/> object from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, TbPelunasanPiut entity)
		{
			// If the reader has no row, the entity is left untouched and nothing signals it.
			if (!reader.Read())
				return;
			
			entity.NoBukti = (System.String)reader[((int)TbPelunasanPiutColumn.NoBukti - 1)];
			// The Original* key values are read by column name, while the current values are read
			// by ordinal. Both must name the same column.
			entity.OriginalNoBukti = (System.String)reader["NoBukti"];
			entity.NoAkun = (System.String)reader[((int)TbPelunasanPiutColumn.NoAkun - 1)];
			entity.OriginalNoAkun = (System.String)reader["NoAkun"];
			entity.NoTransaksi = (System.String)reader[((int)TbPelunasanPiutColumn.NoTransaksi - 1)];
			entity.OriginalNoTransaksi = (System.String)reader["NoTransaksi"];
			entity.NoConosment = (System.String)reader[((int)TbPelunasanPiutColumn.NoConosment - 1)];
			entity.OriginalNoConosment = (System.String)reader["NoConosment"];
			entity.Potongan = (reader.IsDBNull(((int)TbPelunasanPiutColumn.Potongan - 1)))?null:(System.Decimal?)reader[((int)TbPelunasanPiutColumn.Potongan - 1)];
			entity.Keterangan = (reader.IsDBNull(((int)TbPelunasanPiutColumn.Keterangan - 1)))?null:(System.String)reader[((int)TbPelunasanPiutColumn.Keterangan - 1)];
			entity.Tanggal = (reader.IsDBNull(((int)TbPelunasanPiutColumn.Tanggal - 1)))?null:(System.DateTime?)reader[((int)TbPelunasanPiutColumn.Tanggal - 1)];
			entity.Pembayaran = (reader.IsDBNull(((int)TbPelunasanPiutColumn.Pembayaran - 1)))?null:(System.String)reader[((int)TbPelunasanPiutColumn.Pembayaran - 1)];
			// The entity is marked Unchanged, so it counts as freshly loaded and any pending edits
			// are dropped.
			entity.AcceptChanges();
		}
			
		/// <summary>
		/// Refreshes the <see cref="TbPelunasanPiut"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, TbPelunasanPiut entity)
		{
			// Only the first row of the first table is used. An empty result throws here instead
			// of returning quietly.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.NoBukti = (System.String)dataRow["NoBukti"];
			entity.OriginalNoBukti = (System.String)dataRow["NoBukti"];
			entity.NoAkun = (System.String)dataRow["NoAkun"];
			entity.OriginalNoAkun = (System.String)dataRow["NoAkun"];
			entity.NoTransaksi = (System.String)dataRow["NoTransaksi"];
			entity.OriginalNoTransaksi = (System.String)dataRow["NoTransaksi"];
			entity.NoConosment = (System.String)dataRow["NoConosment"];
			entity.OriginalNoConosment = (System.String)dataRow["NoConosment"];
			entity.Potongan = Convert.IsDBNull(dataRow["Potongan"]) ? null : (System.Decimal?)dataRow["Potongan"];
			entity.Keterangan = Convert.IsDBNull(dataRow["Keterangan"]) ? null : (System.String)dataRow["Keterangan"];
			entity.Tanggal = Convert.IsDBNull(dataRow["Tanggal"]) ? null : (System.DateTime?)dataRow["Tanggal"];
			entity.Pembayaran = Convert.IsDBNull(dataRow["Pembayaran"]) ? null : (System.String)dataRow["Pembayaran"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see langword="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TbPelunasanPiut"/> object to load.</param>
		/// <param name="deep">Tells if we should recursively deep save the object graph.</param>
		/// <param name="deepLoadType">Type of deep load.</param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> Array of Entity Types to Include or Exclude from the load.
		/// </param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbPelunasanPiut entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			// No related collections are registered, so this dictionary stays empty and the loop
			// does nothing. Deep loading therefore leaves the entity as it is.
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();
	
			
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			deepHandles = null;
		}
		#endregion

		#region DeepSave Methods
		/// <summary>
		/// Deep Save the <see cref="TbPelunasanPiut"/> All immediate required (Parent) child property collections are Deep Saved
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TbPelunasanPiut"/> object to save.</param>
		/// <param name="deepSaveType">Type of deep load.</param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> Array of Entity Types to Include or Exclude from the Save.
		/// </param>
		/// <returns>Success.</returns>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbPelunasanPiut entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
		
			// Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);	
			
			// No child handlers are registered, so only the root entity is saved.
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			deepHandles = null;
			// True is returned whenever the entity is not null. A failing Save surfaces as an
			// exception, not as false.
			return true;
		}
	#endregion
	} // end class
	#endregion
	
	#region TbPelunasanPiutProviderBase Class
	/// <summary>
	/// This class is the base class for any <see cref="TbPelunasanPiutProviderBase"/> implementation.
	/// </summary>
	public abstract partial class TbPelunasanPiutProviderBase: TbPelunasanPiutProviderBaseCore
	{
	}
	#endregion
} // end namespace
