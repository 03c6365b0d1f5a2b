using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;

using DBtiketTool.Entities;

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbJualTiketPesawatProviderBase"/> implementation.
	/// It exposes predefined data access methods (Select, Update, Insert, Delete).
	/// </summary>
	public abstract class TbJualTiketPesawatProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbJualTiketPesawat, DBtiketTool.Entities.TbJualTiketPesawatKey>
	{		
		#region Delete Methods
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<remarks>
		/// Deletes based on the primary key(s) in the indexed column(s).<br/>
		/// FK Primary key deletion.
		///</remarks>
		///<param name="_noBooking"></param>
		///<returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _noBooking)
		{
			// A null TransactionManager makes the delete run outside any caller-supplied
			// transaction.
			return Delete(null, _noBooking);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key(s) in the indexed column(s).<br/>
		/// FK Primary key deletion.
		/// </remarks>
		/// <param name="transactionManager">An open <see cref="TransactionManager"/> instance.</param>
		/// <param name="_noBooking"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _noBooking);
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key(s) in the indexed column(s).<br/>
		/// FK Primary key deletion.
		/// </remarks>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketPesawatKey key)
		{
			// The key must not be null. Only NoBooking is used from it.
			return Delete(transactionManager, key.NoBooking);
		}

		#endregion Delete Methods
		
		#region Get By Foreign Key Function
		
		/// <summary>
		/// 	Gets rows from the datasource based on the KODE_PESAWAT index.
		/// </summary>
		/// <param name="_kodePesawat"></param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbJualTiketPesawat objects.</returns>
		public DBtiketTool.Entities.TList<TbJualTiketPesawat> GetByKodePesawat(string _kodePesawat)
		{
			// The count is a placeholder for the out parameter, and its value is discarded.
			int count = -1;
			// Start 0 with pageLength int.MaxValue returns every matching row.
			return GetByKodePesawat(_kodePesawat, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the KODE_PESAWAT index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="DBtiketTool.Data.TransactionManager"/> object.</param>
		/// <param name="_kodePesawat"></param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbJualTiketPesawat objects.</returns>
		public DBtiketTool.Entities.TList<TbJualTiketPesawat> GetByKodePesawat(TransactionManager transactionManager, string _kodePesawat)
		{
			int count = -1;
			return GetByKodePesawat(transactionManager, _kodePesawat, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the KODE_PESAWAT index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="DBtiketTool.Data.TransactionManager"/> object.</param>
		/// <param name="_kodePesawat"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbJualTiketPesawat objects.</returns>
		public DBtiketTool.Entities.TList<TbJualTiketPesawat> GetByKodePesawat(TransactionManager transactionManager, string _kodePesawat, int start, int pageLength)
		{
			int count = -1;
			return GetByKodePesawat(transactionManager, _kodePesawat, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the KODE_PESAWAT index.
		/// </summary>
		/// <param name="_kodePesawat"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbJualTiketPesawat objects.</returns>
		public DBtiketTool.Entities.TList<TbJualTiketPesawat> GetByKodePesawat(string _kodePesawat, int start, int pageLength)
		{
			int count = -1;
			// The cast selects the overload that takes a TransactionManager, and the null means no
			// transaction.
			return GetByKodePesawat((TransactionManager)null, _kodePesawat, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the KODE_PESAWAT index.
		/// </summary>
		/// <param name="_kodePesawat"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbJualTiketPesawat objects.</returns>
		public DBtiketTool.Entities.TList<TbJualTiketPesawat> GetByKodePesawat(string _kodePesawat, int start, int pageLength, out int count)
		{
			return GetByKodePesawat(null, _kodePesawat, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the KODE_PESAWAT index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="DBtiketTool.Data.TransactionManager"/> object.</param>
		/// <param name="_kodePesawat"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbJualTiketPesawat objects.</returns>
		public abstract DBtiketTool.Entities.TList<TbJualTiketPesawat> GetByKodePesawat(TransactionManager transactionManager, string _kodePesawat, int start, int pageLength, out int count);
		
		#endregion Get By Foreign Key Functions
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the NoBooking property of the parameter 'key'.
		/// </summary>
		/// <param name="transactionManager">A <see cref="DBtiketTool.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class that's filled with DataSource's values, or null if not found.</returns>
		///<remarks>
		///		Succes on returning an object does not mean the object contains data.
		///		To verify that, revise the <see cref="IsNew"/> property or the IsSaved 
		///		property on the instance returned.
		///</remarks>
		public override DBtiketTool.Entities.TbJualTiketPesawat Get(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketPesawatKey key, int start, int pageLength)
		{
			// The start and pageLength values are passed through, even though the lookup is by
			// primary key.
			return GetByNoBooking(transactionManager, key.NoBooking, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_noBooking"></param>
		/// <returns></returns>
		public DBtiketTool.Entities.TbJualTiketPesawat GetByNoBooking(string _noBooking)
		{
			int count = -1;
			// Returns every matching row from the start, with no transaction. The count is
			// discarded.
			return GetByNoBooking(null,_noBooking, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_noBooking"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns></returns>
		public DBtiketTool.Entities.TbJualTiketPesawat GetByNoBooking(string _noBooking, int start, int pageLength)
		{
			int count =  -1;
			return GetByNoBooking(null, _noBooking, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the NoBooking index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="DBtiketTool.Data.TransactionManager"/> object.</param>
		/// <param name="_noBooking"></param>
		/// <returns>Returns an instance of the Entity class that's filled with DataSource's values.</returns>
		public DBtiketTool.Entities.TbJualTiketPesawat GetByNoBooking(TransactionManager transactionManager, string _noBooking)
		{
			int count = -1;
			return GetByNoBooking(transactionManager, _noBooking, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="DBtiketTool.Data.TransactionManager"/> object.</param>
		/// <param name="_noBooking"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns></returns>
		public DBtiketTool.Entities.TbJualTiketPesawat GetByNoBooking(TransactionManager transactionManager, string _noBooking, int start, int pageLength)
		{
			int count =  -1;
			return GetByNoBooking(transactionManager, _noBooking, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the NoBooking index.
		/// </summary>
		/// <param name="_noBooking"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the Entity class that's filled with DataSource's values.</returns>
		public DBtiketTool.Entities.TbJualTiketPesawat GetByNoBooking(string _noBooking, int start, int pageLength, out int count)
		{
			return GetByNoBooking(null, _noBooking, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the NoBooking index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="DBtiketTool.Data.TransactionManager"/> object.</param>
		/// <param name="_noBooking"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the Entity class that's filled with DataSource's values.</returns>
		public abstract DBtiketTool.Entities.TbJualTiketPesawat GetByNoBooking(TransactionManager transactionManager, string _noBooking, int start, int pageLength, out int count);
		
		
		#endregion Get By Index Functions
		
		#region Helper Functions
		
		/// <summary>
		/// Fill a TList&lt;TbJualTiketPesawat&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">DataReader to fill from.</param>
		/// <param name="rows">TList&lt;TbJualTiketPesawat&gt; to fill.</param>
		/// <param name="start">Record number to start at.</param>
		/// <param name="pageLength">How many records to map to the TList.</param>
		public static TList<TbJualTiketPesawat> Fill(IDataReader reader, TList<TbJualTiketPesawat> rows, int start, int pageLength)
		{
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skipping is done by reading and discarding rows, so a start past the end returns
				// the list unchanged and still open. Example: start 10 with pageLength 5 maps rows
				// 10 to 14, zero-based.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// Stops early when the reader runs out, so fewer than pageLength rows may be added.
			// int.MaxValue means every remaining row.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				string key = null;
				TbJualTiketPesawat c = null;
				if (useEntityFactory)
				{
					// The tracking key is "TbJualTiketPesawat|" plus the NoBooking value. This is
					// the same key used for lookup, so one booking number always maps to one
					// tracked instance.
					key = new System.Text.StringBuilder("TbJualTiketPesawat")
					.Append("|").Append((reader.IsDBNull(0) ? string.Empty : (System.String)reader[0])).ToString();
					c = EntityManager.LocateOrCreate<TbJualTiketPesawat>(
					key.ToString(), // EntityTrackingKey
					"TbJualTiketPesawat",	//Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					enableEntityTracking); // Track this entity?
				}
				else
				{
					c = new TbJualTiketPesawat();
				}
				
				// A tracked instance that already exists is overwritten only when the load policy
				// allows it. Under PreserveChanges an instance with local edits keeps them. Under
				// DiscardChanges, Changed instances are reloaded. Instances in other states are
				// left as they are but are still added to the list.
				if (!enableEntityTracking ||
				c.EntityState == EntityState.Added || 
				(enableEntityTracking &&
				((
				currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
				(
				currentLoadPolicy == LoadPolicy.DiscardChanges &&
				(
				c.EntityState == EntityState.Unchanged ||
				c.EntityState == EntityState.Changed)))))
				{
					// Events are suppressed while the fields are set, so that loading does not
					// raise change notifications. AcceptChanges then marks the instance Unchanged
					// before events are switched back on.
					c.SuppressEntityEvents = true;
					// Columns are read by ordinal, so the select list must keep this exact order,
					// 0 through 19. NoBooking is cast without a DBNull check, so a null key column
					// throws an InvalidCastException here.
					c.NoBooking = (System.String)reader[0];
					// OriginalNoBooking records the key as loaded, so a later update can find the
					// row even if NoBooking is edited.
					c.OriginalNoBooking = c.NoBooking;
					c.Rt = (reader.IsDBNull(1))?null:(System.String)reader[1];
					c.Rw = (reader.IsDBNull(2))?null:(System.String)reader[2];
					c.Dusun = (reader.IsDBNull(3))?null:(System.String)reader[3];
					c.Desa = (reader.IsDBNull(4))?null:(System.String)reader[4];
					c.KodePesawat = (reader.IsDBNull(5))?null:(System.String)reader[5];
					c.Perusahaan = (reader.IsDBNull(6))?null:(System.String)reader[6];
					c.TglBerangkat = (reader.IsDBNull(7))?null:(System.DateTime?)reader[7];
					c.Jam = (reader.IsDBNull(8))?null:(System.DateTime?)reader[8];
					c.BerangkatDari = (reader.IsDBNull(9))?null:(System.String)reader[9];
					c.Tanggal = (reader.IsDBNull(10))?null:(System.DateTime?)reader[10];
					c.JamDari = (reader.IsDBNull(11))?null:(System.DateTime?)reader[11];
					c.Rombongan = (reader.IsDBNull(12))?null:(System.String)reader[12];
					c.GrandTotal = (reader.IsDBNull(13))?null:(System.Decimal?)reader[13];
					c.Diskon = (reader.IsDBNull(14))?null:(System.Decimal?)reader[14];
					c.Jumlah = (reader.IsDBNull(15))?null:(System.Decimal?)reader[15];
					c.Bayar = (reader.IsDBNull(16))?null:(System.Decimal?)reader[16];
					c.Sisa = (reader.IsDBNull(17))?null:(System.Decimal?)reader[17];
					c.Tgltrans = (reader.IsDBNull(18))?null:(System.DateTime?)reader[18];
					c.Kodeagen = (reader.IsDBNull(19))?null:(System.String)reader[19];
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// The instance is added whether or not it was refreshed, so tracked instances with
				// preserved edits still appear in the result.
				rows.Add(c);
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbJualTiketPesawat"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load the data from.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbJualTiketPesawat"/> object.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbJualTiketPesawat entity)
		{
			// Only the first row is used. An empty reader leaves the entity untouched, with no
			// error.
			if (!reader.Read())
				return;
			
			entity.NoBooking = (System.String)reader[0];
			// The original key is read by the column name "NoBooking", while the other fields use
			// ordinals. Both must refer to the same column.
			entity.OriginalNoBooking = (System.String)reader["NoBooking"];
			entity.Rt = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.Rw = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.Dusun = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.Desa = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.KodePesawat = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.Perusahaan = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.TglBerangkat = (reader.IsDBNull(7))?null:(System.DateTime?)reader[7];
			entity.Jam = (reader.IsDBNull(8))?null:(System.DateTime?)reader[8];
			entity.BerangkatDari = (reader.IsDBNull(9))?null:(System.String)reader[9];
			entity.Tanggal = (reader.IsDBNull(10))?null:(System.DateTime?)reader[10];
			entity.JamDari = (reader.IsDBNull(11))?null:(System.DateTime?)reader[11];
			entity.Rombongan = (reader.IsDBNull(12))?null:(System.String)reader[12];
			entity.GrandTotal = (reader.IsDBNull(13))?null:(System.Decimal?)reader[13];
			entity.Diskon = (reader.IsDBNull(14))?null:(System.Decimal?)reader[14];
			entity.Jumlah = (reader.IsDBNull(15))?null:(System.Decimal?)reader[15];
			entity.Bayar = (reader.IsDBNull(16))?null:(System.Decimal?)reader[16];
			entity.Sisa = (reader.IsDBNull(17))?null:(System.Decimal?)reader[17];
			entity.Tgltrans = (reader.IsDBNull(18))?null:(System.DateTime?)reader[18];
			entity.Kodeagen = (reader.IsDBNull(19))?null:(System.String)reader[19];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbJualTiketPesawat"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load the data from.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbJualTiketPesawat"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbJualTiketPesawat entity)
		{
			// Only the first row of the first table is used. An empty table throws here, because
			// Rows[0] does not exist.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name, so these names must match the result set exactly,
			// including "Tgl_Berangkat" and "tgltrans".
			entity.NoBooking = (System.String)dataRow["NoBooking"];
			entity.OriginalNoBooking = (System.String)dataRow["NoBooking"];
			entity.Rt = Convert.IsDBNull(dataRow["RT"]) ? null : (System.String)dataRow["RT"];
			entity.Rw = Convert.IsDBNull(dataRow["RW"]) ? null : (System.String)dataRow["RW"];
			entity.Dusun = Convert.IsDBNull(dataRow["Dusun"]) ? null : (System.String)dataRow["Dusun"];
			entity.Desa = Convert.IsDBNull(dataRow["Desa"]) ? null : (System.String)dataRow["Desa"];
			entity.KodePesawat = Convert.IsDBNull(dataRow["KodePesawat"]) ? null : (System.String)dataRow["KodePesawat"];
			entity.Perusahaan = Convert.IsDBNull(dataRow["Perusahaan"]) ? null : (System.String)dataRow["Perusahaan"];
			entity.TglBerangkat = Convert.IsDBNull(dataRow["Tgl_Berangkat"]) ? null : (System.DateTime?)dataRow["Tgl_Berangkat"];
			entity.Jam = Convert.IsDBNull(dataRow["Jam"]) ? null : (System.DateTime?)dataRow["Jam"];
			entity.BerangkatDari = Convert.IsDBNull(dataRow["Berangkat_dari"]) ? null : (System.String)dataRow["Berangkat_dari"];
			entity.Tanggal = Convert.IsDBNull(dataRow["Tanggal"]) ? null : (System.DateTime?)dataRow["Tanggal"];
			entity.JamDari = Convert.IsDBNull(dataRow["Jam_dari"]) ? null : (System.DateTime?)dataRow["Jam_dari"];
			entity.Rombongan = Convert.IsDBNull(dataRow["Rombongan"]) ? null : (System.String)dataRow["Rombongan"];
			entity.GrandTotal = Convert.IsDBNull(dataRow["Grand_Total"]) ? null : (System.Decimal?)dataRow["Grand_Total"];
			entity.Diskon = Convert.IsDBNull(dataRow["Diskon"]) ? null : (System.Decimal?)dataRow["Diskon"];
			entity.Jumlah = Convert.IsDBNull(dataRow["Jumlah"]) ? null : (System.Decimal?)dataRow["Jumlah"];
			entity.Bayar = Convert.IsDBNull(dataRow["Bayar"]) ? null : (System.Decimal?)dataRow["Bayar"];
			entity.Sisa = Convert.IsDBNull(dataRow["Sisa"]) ? null : (System.Decimal?)dataRow["Sisa"];
			entity.Tgltrans = Convert.IsDBNull(dataRow["tgltrans"]) ? null : (System.DateTime?)dataRow["tgltrans"];
			entity.Kodeagen = Convert.IsDBNull(dataRow["Kodeagen"]) ? null : (System.String)dataRow["Kodeagen"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketPesawat entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, and nothing is loaded.
			if (entity == null)
			return;
			
			#region KodePesawatSource	
			// The fare record is loaded only when the session allows it and it is not already set,
			// so an assigned KodePesawatSource is never replaced here.
			if (CanDeepLoad(entity, "TbHargaTiketPesawat|KodePesawatSource", deepLoadType, innerList) 
				&& entity.KodePesawatSource == null)
			{
				object[] pkItems = new object[1];
				// A null KodePesawat is replaced with string.Empty, so both the key construction
				// and GetByKode receive a non-null argument.
				pkItems[0] = entity.KodePesawat??string.Empty;
				
				// An instance already tracked by the EntityManager is reused before the database
				// is queried.
				DBtiketTool.Entities.TbHargaTiketPesawat tmpEntity = EntityManager.LocateEntity<DBtiketTool.Entities.TbHargaTiketPesawat>(EntityLocator.ConstructKeyFromPkItems(typeof(DBtiketTool.Entities.TbHargaTiketPesawat), pkItems), DataRepository.Provider.EnableEntityTracking);
				
				if (tmpEntity != null)
					entity.KodePesawatSource = tmpEntity;
				else
					entity.KodePesawatSource = DataRepository.TbHargaTiketPesawatProvider.GetByKode(transactionManager, entity.KodePesawat??string.Empty);
					
				// SkipChildren stops the fare record's deep load from descending into its own
				// child collections. It is reset right after, so that later loads in the same
				// session are not affected.
				if (deep && entity.KodePesawatSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TbHargaTiketPesawatProvider.DeepLoad(transactionManager, entity.KodePesawatSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			
			// Deep load child collections  - Call GetByNoBooking methods taking: transactionManager, key, deep, deepLoadType, childTypes, innerList
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<TbJualTiketPesawatDetil>
			if (CanDeepLoad(entity, "List<TbJualTiketPesawatDetil>|TbJualTiketPesawatDetilCollection", deepLoadType, innerList))
			{
				// The detail collection is always replaced with freshly loaded rows, even when it
				// is already populated.
				entity.TbJualTiketPesawatDetilCollection = DataRepository.TbJualTiketPesawatDetilProvider.GetByNoBooking(transactionManager, entity.NoBooking);

				// Only the deep load of the details is deferred. The calls are collected first and
				// run after every collection has been assigned.
				if (deep && entity.TbJualTiketPesawatDetilCollection.Count > 0)
				{
					deepHandles.Add("TbJualTiketPesawatDetilCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< TbJualTiketPesawatDetil >) DataRepository.TbJualTiketPesawatDetilProvider.DeepLoad,
					new object[] { transactionManager, entity.TbJualTiketPesawatDetilCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			
			
			// Execute all DeepLoad requests.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke passes the object array as positional arguments, so the order in
				// the array must match the DeepLoadHandle signature.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		
		}
		#endregion 
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the DBtiketTool.Entities.TbJualTiketPesawat object with criteria based of the child 
		/// property collections only N Level Deep using TransactionManager instance.
		/// </summary>
		/// <remarks>This method will overwrite changes made to child object that has been previously saved to the database.</remarks>
		/// <returns>Returns true if successful otherwise, false.</returns>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketPesawat entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false, and nothing is saved.
			if (entity == null)
				return false;
			
			#region KodePesawatSource
			if (CanDeepSave(entity, "TbHargaTiketPesawat|KodePesawatSource", deepSaveType, innerList) && entity.KodePesawatSource != null)
			{
				// The fare record is saved before the booking, and its Kode is copied into
				// KodePesawat, so the booking row is written with the key the fare record actually
				// has.
				DataRepository.TbHargaTiketPesawatProvider.Save(transactionManager, entity.KodePesawatSource);
				entity.KodePesawat = entity.KodePesawatSource.Kode;
			}
			#endregion
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Deep Save child collections
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<TbJualTiketPesawatDetil>
			if (CanDeepSave(entity.TbJualTiketPesawatDetilCollection, "List<TbJualTiketPesawatDetil>|TbJualTiketPesawatDetilCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach(TbJualTiketPesawatDetil child in entity.TbJualTiketPesawatDetilCollection)
				{
					// Every detail line's NoBooking is overwritten. A detail with its own
					// NoBookingSource takes that key, and all others take this booking's key,
					// which may have just been assigned by the save.
					if(child.NoBookingSource != null)
					{
						child.NoBooking = child.NoBookingSource.NoBooking;
					}
					else
					{
						child.NoBooking = entity.NoBooking;
					}
				}

				// DeletedItems is checked as well, so removals are still persisted when the
				// collection is empty.
				if (entity.TbJualTiketPesawatDetilCollection.Count > 0 || entity.TbJualTiketPesawatDetilCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TbJualTiketPesawatDetilCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< TbJualTiketPesawatDetil >) DataRepository.TbJualTiketPesawatDetilProvider.DeepSave,
						new object[] { transactionManager, entity.TbJualTiketPesawatDetilCollection, deepSaveType, childTypes, innerList }
					));
				}

			}
			#endregion 

			
			// Deep Save ChildEntity Objects
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// The child saves run inside the same transactionManager as the root.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;
			// True is returned whenever entity is not null. The results of the individual saves
			// are not checked here.
			return true;
		}
		#endregion	
	} // End Class

} // end namespace
