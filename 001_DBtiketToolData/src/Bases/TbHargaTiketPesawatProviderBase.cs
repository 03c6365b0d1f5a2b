using System;
using System.Collections.Generic;
using System.Data;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbHargaTiketPesawatProviderBase"/> implementation.
	/// </summary>
	public abstract class TbHargaTiketPesawatProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbHargaTiketPesawat, DBtiketTool.Entities.TbHargaTiketPesawatKey>
	{
		#region Column Index

		/// <summary>
		/// These ordinals must match the column order of the result set, because Fill and the
		/// IDataReader RefreshEntity read by position. Reordering the query columns without
		/// updating this enum puts values into the wrong properties or fails the casts.
		/// </summary>
		private enum Index
		{
			Kode = 0,
			Asal = 1,
			Tujuan = 2,
			Nama = 3,
			HargaDewasa = 4,
			Kelas = 5,
			HargaAnak = 6,
			HargaBayi = 7,
			Asuransi = 8,
			Komisi = 9,
			KomisiAgen = 10,
			Transport = 11,
			Jual = 12,
			Perusahaan = 13,
			KodePesawat = 14
		}

		#endregion

		#region Abstract Methods
		
		public abstract bool Delete(TransactionManager transactionManager, string _kode);

		/// <summary>
		///	Gets <see cref="DBtiketTool.Entities.TbHargaTiketPesawat"/> objects by its foreign KeyName:<c>FK_TbHargaTiketPesawat_TbPesawat key.</c>.
		/// </summary>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbHargaTiketPesawat objects.</returns>
		public abstract DBtiketTool.Entities.TList<DBtiketTool.Entities.TbHargaTiketPesawat> GetByKodePesawat(TransactionManager transactionManager, string _kodePesawat, int start, int pageLength, out int count);

		/// <summary>
		///	This method wrap the '_TbHargaTiketPesawat_Select' stored procedure. 
		/// </summary>
		/// <returns>Returns a DBtiketTool.Entities.TbHargaTiketPesawat object.</returns>
		public abstract DBtiketTool.Entities.TbHargaTiketPesawat GetByKode(TransactionManager transactionManager, string _kode, int start, int pageLength, out int count);
		#endregion
				
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbHargaTiketPesawatKey key)
		{
			// Only the Kode part of the key is used to choose the row to delete.
			return Delete(transactionManager, key.Kode);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_kode"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(string _kode)
		{
			// Passes a null transaction manager to the abstract Delete.
			return Delete(null, _kode);
		}
				
		#endregion
		
		#region Get By Foreign Key Functions
				
		#region GetByKodePesawat
		
		/// <summary>
		///	Gets <see cref="DBtiketTool.Entities.TbHargaTiketPesawat"/> objects by its foreign KeyName:<c>FK_TbHargaTiketPesawat_TbPesawat key.</c>.
		/// FK_TbHargaTiketPesawat_TbPesawat Description: 
		/// </summary>
		/// <remarks>Based on the FK_TbHargaTiketPesawat_TbPesawat key.</remarks>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbHargaTiketPesawat objects.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbHargaTiketPesawat> GetByKodePesawat(string _kodePesawat)
		{
			// The count is discarded. Start 0 and pageLength int.MaxValue request every matching
			// row.
			int count = -1;
			return GetByKodePesawat(_kodePesawat, 0, int.MaxValue,out count);
		}
		
		/// <summary>
		///	Gets <see cref="DBtiketTool.Entities.TbHargaTiketPesawat"/> objects by its foreign KeyName:<c>FK_TbHargaTiketPesawat_TbPesawat key.</c>.
		/// FK_TbHargaTiketPesawat_TbPesawat Description: 
		/// </summary>
		/// <remarks>Based on the FK_TbHargaTiketPesawat_TbPesawat key.</remarks>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbHargaTiketPesawat objects.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbHargaTiketPesawat> GetByKodePesawat(TransactionManager transactionManager, string _kodePesawat)
		{
			int count = -1;
			return GetByKodePesawat(transactionManager, _kodePesawat, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///	Gets <see cref="DBtiketTool.Entities.TbHargaTiketPesawat"/> objects by its foreign KeyName:<c>FK_TbHargaTiketPesawat_TbPesawat key.</c>.
		/// FK_TbHargaTiketPesawat_TbPesawat Description: 
		/// </summary>
		/// <remarks>Based on the FK_TbHargaTiketPesawat_TbPesawat key.</remarks>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbHargaTiketPesawat objects.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbHargaTiketPesawat> GetByKodePesawat(TransactionManager transactionManager, string _kodePesawat, int start, int pageLength)
		{
			int count = -1;
			return GetByKodePesawat(transactionManager, _kodePesawat, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets <see cref="DBtiketTool.Entities.TbHargaTiketPesawat"/> objects by its foreign KeyName:<c>FK_TbHargaTiketPesawat_TbPesawat key.</c>.
		/// FK_TbHargaTiketPesawat_TbPesawat Description: 
		/// </summary>
		/// <remarks>Based on the FK_TbHargaTiketPesawat_TbPesawat key.</remarks>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbHargaTiketPesawat objects.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbHargaTiketPesawat> GetByKodePesawat(string _kodePesawat, int start, int pageLength)
		{
			int count = -1;
			// The count from the full overload is discarded. A null transaction manager is passed.
			return GetByKodePesawat(null, _kodePesawat, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets <see cref="DBtiketTool.Entities.TbHargaTiketPesawat"/> objects by its foreign KeyName:<c>FK_TbHargaTiketPesawat_TbPesawat key.</c>.
		/// FK_TbHargaTiketPesawat_TbPesawat Description: 
		/// </summary>
		/// <remarks>Based on the FK_TbHargaTiketPesawat_TbPesawat key.</remarks>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbHargaTiketPesawat objects.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbHargaTiketPesawat> GetByKodePesawat(string _kodePesawat, int start, int pageLength, out int count)
		{
			// Passes a null transaction manager to the abstract overload.
			return GetByKodePesawat(null, _kodePesawat, start, pageLength, out count);
		}
				
		#endregion
		#endregion
	
		#region Get By Index Functions
		
		#region GetByKode
		/// <summary>
		///	This method wrap the '_TbHargaTiketPesawat_Select' stored procedure. 
		/// </summary>
		/// <remarks></remarks>
		/// <returns>Returns a DBtiketTool.Entities.TbHargaTiketPesawat object.</returns>		
		public override DBtiketTool.Entities.TbHargaTiketPesawat Get(TransactionManager transactionManager, DBtiketTool.Entities.TbHargaTiketPesawatKey key, int start, int pageLength)
		{
			// Only Kode from the key is used. start and pageLength are passed through even though
			// one object is returned.
			return GetByKode(transactionManager, key.Kode, start, pageLength);
		}
		
		/// <summary>
		///	This method wrap the '_TbHargaTiketPesawat_Select' stored procedure. 
		/// </summary>
		/// <remarks></remarks>
		/// <returns>Returns a DBtiketTool.Entities.TbHargaTiketPesawat object.</returns>
		public DBtiketTool.Entities.TbHargaTiketPesawat GetByKode(string _kode)
		{
			// Start 0 and pageLength int.MaxValue place no paging limit on the lookup. The count
			// is discarded.
			int count = -1;
			return GetByKode(null, _kode, 0, int.MaxValue, out count);
		}

		/// <summary>
		///	This method wrap the '_TbHargaTiketPesawat_Select' stored procedure. 
		/// </summary>
		/// <remarks></remarks>
		/// <returns>Returns a DBtiketTool.Entities.TbHargaTiketPesawat object.</returns>
		public DBtiketTool.Entities.TbHargaTiketPesawat GetByKode(string _kode, int start, int pageLength)
		{
			int count = -1;
			return GetByKode(null, _kode, start, pageLength, out count);
		}

		/// <summary>
		///	This method wrap the '_TbHargaTiketPesawat_Select' stored procedure. 
		/// </summary>
		/// <remarks></remarks>
		/// <returns>Returns a DBtiketTool.Entities.TbHargaTiketPesawat object.</returns>
		public DBtiketTool.Entities.TbHargaTiketPesawat GetByKode(TransactionManager transactionManager, string _kode)
		{
			int count = -1;
			return GetByKode(transactionManager, _kode, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///	This method wrap the '_TbHargaTiketPesawat_Select' stored procedure. 
		/// </summary>
		/// <remarks></remarks>
		/// <returns>Returns a DBtiketTool.Entities.TbHargaTiketPesawat object.</returns>
		public DBtiketTool.Entities.TbHargaTiketPesawat GetByKode(TransactionManager transactionManager, string _kode, int start, int pageLength)
		{
			int count = -1;
			return GetByKode(transactionManager, _kode, start, pageLength, out count);
		}
		
		/// <summary>
		///	This method wrap the '_TbHargaTiketPesawat_Select' stored procedure. 
		/// </summary>
		/// <remarks></remarks>
		/// <returns>Returns a DBtiketTool.Entities.TbHargaTiketPesawat object.</returns>
		public DBtiketTool.Entities.TbHargaTiketPesawat GetByKode(string _kode, int start, int pageLength, out int count)
		{
			// Passes a null transaction manager to the abstract GetByKode.
			return GetByKode(null, _kode, start, pageLength, out count);
		}

		#endregion
		
		#endregion
		
		#region Helper Functions
				
		#region Fill
		/// <summary>
		/// Fill a TList&lt;TbHargaTiketPesawat&gt; From a DataReader
		/// </summary>
		/// <param name="reader">SqlDataReader.</param>
		/// <param name="rows">TList&lt;TbHargaTiketPesawat&gt;.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A TList&lt;TbHargaTiketPesawat&gt;</returns>
		public static DBtiketTool.Entities.TList<DBtiketTool.Entities.TbHargaTiketPesawat> Fill(IDataReader reader, DBtiketTool.Entities.TList<DBtiketTool.Entities.TbHargaTiketPesawat> rows, int start, int pageLength)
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
			// With pageLength int.MaxValue, as the one-argument overloads pass, every remaining
			// row is read. A shorter result ends the page early.
			for (int i = 0; i < pageLength; i++) 
			{
				if (!reader.Read())
					break; // we are done

		string uniqueKey = null;
		DBtiketTool.Entities.TbHargaTiketPesawat entity = null;
				
		if (useEntityFactory)
		{
			// The tracking key is the type name, a pipe and Kode, e.g. Kode "A1" gives
			// "TbHargaTiketPesawat|A1". A DBNull Kode gives "TbHargaTiketPesawat|", so all such
			// rows share one key. When the entity factory is off the key stays null, and
			// EntityTrackingKey is set to null below.
			uniqueKey = new System.Text.StringBuilder()
				.Append("TbHargaTiketPesawat")
				.Append("|").Append((reader.IsDBNull(((int)Index.Kode)))?string.Empty:(System.String)reader[((int)Index.Kode)])
				.ToString();

			// Rows with the same key resolve to the same located instance, so two rows with one
			// Kode can put one object into the list twice.
			entity = EntityManager.LocateOrCreate<DBtiketTool.Entities.TbHargaTiketPesawat>(
			uniqueKey,
			"TbHargaTiketPesawat",
			currentProvider.EntityCreationalFactoryType,
			enableEntityTracking);
		}
		else
		{
			entity = new DBtiketTool.Entities.TbHargaTiketPesawat();
		}
				
		// Fields are overwritten only when tracking is off, the entity was just created (Added),
		// or its state allows replacement under the current load policy: Unchanged under
		// PreserveChanges, and Unchanged or Changed under DiscardChanges. Otherwise the tracked
		// instance keeps its pending edits, but it is still added to the page.
		if (!enableEntityTracking || 
			(enableEntityTracking && EntityState.Added == entity.EntityState) ||
			(enableEntityTracking && currentLoadPolicy == LoadPolicy.PreserveChanges && entity.EntityState == EntityState.Unchanged) ||
			(enableEntityTracking && currentLoadPolicy == LoadPolicy.DiscardChanges && (entity.EntityState == EntityState.Unchanged || entity.EntityState == EntityState.Changed))
			)
		{
			// Begin - Suppress EntityBase events
			entity.SuppressEntityEvents = true;
			// Kode is cast without a DBNull check, so this column must never be null in the result
			// set, or the cast throws.
			entity.Kode = (System.String)reader[((int)Index.Kode)];
			// OriginalKode keeps the key value as loaded, separate from any later change to Kode.
			entity.OriginalKode = entity.Kode;
			entity.Asal = (reader.IsDBNull(((int)Index.Asal)))?null:(System.String)reader[((int)Index.Asal)];
			entity.Tujuan = (reader.IsDBNull(((int)Index.Tujuan)))?null:(System.String)reader[((int)Index.Tujuan)];
			entity.Nama = (reader.IsDBNull(((int)Index.Nama)))?null:(System.String)reader[((int)Index.Nama)];
			entity.HargaDewasa = (reader.IsDBNull(((int)Index.HargaDewasa)))?null:(System.Decimal?)reader[((int)Index.HargaDewasa)];
			entity.Kelas = (reader.IsDBNull(((int)Index.Kelas)))?null:(System.String)reader[((int)Index.Kelas)];
			entity.HargaAnak = (reader.IsDBNull(((int)Index.HargaAnak)))?null:(System.Decimal?)reader[((int)Index.HargaAnak)];
			entity.HargaBayi = (reader.IsDBNull(((int)Index.HargaBayi)))?null:(System.Decimal?)reader[((int)Index.HargaBayi)];
			entity.Asuransi = (reader.IsDBNull(((int)Index.Asuransi)))?null:(System.Decimal?)reader[((int)Index.Asuransi)];
			entity.Komisi = (reader.IsDBNull(((int)Index.Komisi)))?null:(System.Decimal?)reader[((int)Index.Komisi)];
			entity.KomisiAgen = (reader.IsDBNull(((int)Index.KomisiAgen)))?null:(System.Decimal?)reader[((int)Index.KomisiAgen)];
			entity.Transport = (reader.IsDBNull(((int)Index.Transport)))?null:(System.Decimal?)reader[((int)Index.Transport)];
			entity.Jual = (reader.IsDBNull(((int)Index.Jual)))?null:(System.Decimal?)reader[((int)Index.Jual)];
			entity.Perusahaan = (reader.IsDBNull(((int)Index.Perusahaan)))?null:(System.String)reader[((int)Index.Perusahaan)];
			entity.KodePesawat = (reader.IsDBNull(((int)Index.KodePesawat)))?null:(System.String)reader[((int)Index.KodePesawat)];
			entity.EntityTrackingKey = uniqueKey;
			// AcceptChanges runs while events are still suppressed, so freshly loaded values are
			// not seen as edits.
			entity.AcceptChanges();
			entity.SuppressEntityEvents = false;
			// End - Suppress EntityBase events
		} //if (!enableEntityTracking...
		// Add to the list
		rows.Add(entity);
		} // for
		// return the page
		return rows;
		}

		#endregion
		
		#region RefreshEntity

		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbHargaTiketPesawat"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">Structure <see cref="IDataReader"/> from which we fill the entity.</param>
		/// <param name="entity"><see cref="DBtiketTool.Entities.TbHargaTiketPesawat"/> entity</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbHargaTiketPesawat entity)
		{
			// Only the first row is read. If there is no row, the entity is left untouched and no
			// changes are accepted.
			if (!reader.Read()) 
				return;
			
			entity.Kode = (System.String)reader[((int)Index.Kode)];
			// Kode is read by ordinal, but OriginalKode is read by the column name "Kode". Both
			// must refer to the same column.
			entity.OriginalKode = (System.String)reader["Kode"];
			entity.Asal = (reader.IsDBNull(((int)Index.Asal)))?null:(System.String)reader[((int)Index.Asal)];
			entity.Tujuan = (reader.IsDBNull(((int)Index.Tujuan)))?null:(System.String)reader[((int)Index.Tujuan)];
			entity.Nama = (reader.IsDBNull(((int)Index.Nama)))?null:(System.String)reader[((int)Index.Nama)];
			entity.HargaDewasa = (reader.IsDBNull(((int)Index.HargaDewasa)))?null:(System.Decimal?)reader[((int)Index.HargaDewasa)];
			entity.Kelas = (reader.IsDBNull(((int)Index.Kelas)))?null:(System.String)reader[((int)Index.Kelas)];
			entity.HargaAnak = (reader.IsDBNull(((int)Index.HargaAnak)))?null:(System.Decimal?)reader[((int)Index.HargaAnak)];
			entity.HargaBayi = (reader.IsDBNull(((int)Index.HargaBayi)))?null:(System.Decimal?)reader[((int)Index.HargaBayi)];
			entity.Asuransi = (reader.IsDBNull(((int)Index.Asuransi)))?null:(System.Decimal?)reader[((int)Index.Asuransi)];
			entity.Komisi = (reader.IsDBNull(((int)Index.Komisi)))?null:(System.Decimal?)reader[((int)Index.Komisi)];
			entity.KomisiAgen = (reader.IsDBNull(((int)Index.KomisiAgen)))?null:(System.Decimal?)reader[((int)Index.KomisiAgen)];
			entity.Transport = (reader.IsDBNull(((int)Index.Transport)))?null:(System.Decimal?)reader[((int)Index.Transport)];
			entity.Jual = (reader.IsDBNull(((int)Index.Jual)))?null:(System.Decimal?)reader[((int)Index.Jual)];
			entity.Perusahaan = (reader.IsDBNull(((int)Index.Perusahaan)))?null:(System.String)reader[((int)Index.Perusahaan)];
			entity.KodePesawat = (reader.IsDBNull(((int)Index.KodePesawat)))?null:(System.String)reader[((int)Index.KodePesawat)];
			entity.AcceptChanges();
		}
		#endregion	
		
		#region RefreshEntity

		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbHargaTiketPesawat"/> object from the DataSet.
		/// </summary>
		/// <param name="dataSet">DataSet from which to enlist the the properties.</param>
		/// <param name="entity"><see cref="DBtiketTool.Entities.TbHargaTiketPesawat"/> Entity</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbHargaTiketPesawat entity)
		{
			// This assumes at least one table with at least one row, or indexing throws. Columns
			// are read by name here, so their order does not matter.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
		
			// Kode is cast without a DBNull check, so the row must carry a non-null Kode.
			entity.Kode = (System.String)dataRow["Kode"];
			entity.OriginalKode = (System.String)dataRow["Kode"];
			entity.Asal = Convert.IsDBNull(dataRow["Asal"]) ? null : (System.String)dataRow["Asal"];
			entity.Tujuan = Convert.IsDBNull(dataRow["Tujuan"]) ? null : (System.String)dataRow["Tujuan"];
			entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
			entity.HargaDewasa = Convert.IsDBNull(dataRow["HargaDewasa"]) ? null : (System.Decimal?)dataRow["HargaDewasa"];
			entity.Kelas = Convert.IsDBNull(dataRow["Kelas"]) ? null : (System.String)dataRow["Kelas"];
			entity.HargaAnak = Convert.IsDBNull(dataRow["HargaAnak"]) ? null : (System.Decimal?)dataRow["HargaAnak"];
			entity.HargaBayi = Convert.IsDBNull(dataRow["HargaBayi"]) ? null : (System.Decimal?)dataRow["HargaBayi"];
			entity.Asuransi = Convert.IsDBNull(dataRow["Asuransi"]) ? null : (System.Decimal?)dataRow["Asuransi"];
			entity.Komisi = Convert.IsDBNull(dataRow["Komisi"]) ? null : (System.Decimal?)dataRow["Komisi"];
			entity.KomisiAgen = Convert.IsDBNull(dataRow["KomisiAgen"]) ? null : (System.Decimal?)dataRow["KomisiAgen"];
			entity.Transport = Convert.IsDBNull(dataRow["Transport"]) ? null : (System.Decimal?)dataRow["Transport"];
			entity.Jual = Convert.IsDBNull(dataRow["Jual"]) ? null : (System.Decimal?)dataRow["Jual"];
			entity.Perusahaan = Convert.IsDBNull(dataRow["Perusahaan"]) ? null : (System.String)dataRow["Perusahaan"];
			entity.KodePesawat = Convert.IsDBNull(dataRow["KodePesawat"]) ? null : (System.String)dataRow["KodePesawat"];
			entity.AcceptChanges();
		}
		#endregion

		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this <see cref="IEntity"/>.
		/// <para> 
		/// Deep loading with <see cref="DeepLoadType.IncludeChildren"/> allows you to specify Type[] to include 
		/// only those child property collections specified in the Type[] param.
		/// This method will automatically set the depth to 1 and load only those properties.
		/// </para> 
		/// <para> 
		/// Deep loading with <see cref="DeepLoadType.ExcludeChildren"/> allows you to specify Types[] to exclude 
		/// only those child property collections specified in the Type[] param..
		/// This method will automatically set the depth to 1 and load all but those properties.
		/// </para> 
		/// </remarks>	
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="DBtiketTool.Entities.TbHargaTiketPesawat"/> object.</param>
		/// <param name="deep">Boolean. True to deep load matching child object properties found in the type[], false to ignore matching child object properties found in the type[]</param>
		/// <param name="deepLoadType">Type <see cref="DeepLoadType"/> Enumeração to determine how we load the collection values.</param>
		/// <param name="childTypes">System.Type[] Array of Types to exclude/include during a DeepLoad()</param>
		/// <param name="innerList">A Collection (<see cref="DeepSession.InnerList"/>) of objects that has already been deep loaded
		/// during the current deep loading operation. It is used to prevent infinite loops when DeepLoading an object graph
		/// with circular references.</param>
		/// <seealso cref="DBtiketTool.Entities.TbHargaTiketPesawat"/>
		/// <seealso cref="DeepLoadType"/>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbHargaTiketPesawat entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, and nothing is loaded.
			if(entity==null)
				return;
			
		#region KodePesawatSource	
			// This is loaded only when KodePesawatSource is still null, so an already attached
			// instance is never replaced. A null KodePesawat is looked up as an empty string.
			if (CanDeepLoad(entity, "TbPesawat|KodePesawatSource", deepLoadType, innerList) 
				&& entity.KodePesawatSource == null)
			{
				// The key is built from a single primary-key item, KodePesawat, to match the
				// TbPesawat key.
				object[] pkItems = new object[1];
				pkItems[0] = entity.KodePesawat ?? string.Empty;
				// The entity tracker is checked before the provider is queried, so an instance
				// already in memory is reused rather than fetched again.
				DBtiketTool.Entities.TbPesawat tmpEntity = EntityManager.LocateEntity<DBtiketTool.Entities.TbPesawat>(EntityLocator.ConstructKeyFromPkItems(typeof(DBtiketTool.Entities.TbPesawat), pkItems), DataRepository.Provider.EnableEntityTracking);
				if(tmpEntity != null)
					entity.KodePesawatSource = tmpEntity;
				else
					entity.KodePesawatSource = DataRepository.TbPesawatProvider.GetByIdPesawat(transactionManager, (entity.KodePesawat ?? string.Empty));
				
				if (deep && entity.KodePesawatSource != null)
				{
					// SkipChildren is true only for the nested deep load of the referenced
					// TbPesawat and is reset right after that call.
					innerList.SkipChildren = true;
					DataRepository.TbPesawatProvider.DeepLoad(transactionManager, entity.KodePesawatSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
		#endregion 

			//used to hold the dynamic delegate and its parameters
			Dictionary < string, KeyValuePair <Delegate, object>> deepHandles = new Dictionary < string, KeyValuePair <Delegate, object >> ();
			if (CanDeepLoad(entity, "List<TbJualTiketPesawat>|TbJualTiketPesawatCollection", deepLoadType, innerList)) 
			{
				// Child sale records are fetched by passing this entity's Kode to the sale
				// provider's GetByKodePesawat.
				entity.TbJualTiketPesawatCollection = DataRepository.TbJualTiketPesawatProvider.GetByKodePesawat(transactionManager, entity.Kode);

				// Deep loading of the children is queued only when deep is true and at least one
				// child was found. It runs after this level's collections are assigned.
				if (deep && entity.TbJualTiketPesawatCollection.Count > 0)
				{
					deepHandles.Add("TbJualTiketPesawatCollection",
					new KeyValuePair <Delegate, object>((DeepLoadHandle< DBtiketTool.Entities.TbJualTiketPesawat>) DataRepository.TbJualTiketPesawatProvider.DeepLoad,
					new object[] { transactionManager, entity.TbJualTiketPesawatCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			
			// The queued handlers run here, after this level is filled. Each object[] must match
			// the parameter order of its DeepLoadHandle, or DynamicInvoke throws.
			foreach (KeyValuePair <Delegate, object> pair in deepHandles.Values)
			{
		pair.Key.DynamicInvoke(pair.Value as object[]);
			} // foreach
			deepHandles = null;
		}

		#endregion
	
		#region DeepSave

		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child property collections in this <see cref="IEntity"/>.
		/// <para> 
		/// Deep Saving with <see cref="DeepSaveType.IncludeChildren"/> allows you to specify Type[] to include 
		/// only those child property collections specified in the Type[] param.
		/// This method will automatically set the depth to 1 and Save only those properties.
		/// </para> 
		/// <para> 
		/// Deep Saving with <see cref="DeepSaveType.ExcludeChildren"/> allows you to specify Types[] to exclude 
		/// only those child property collections specified in the Type[] param..
		/// This method will automatically set the depth to 1 and Save all but those properties.
		/// </para> 
		/// </remarks>	
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="DBtiketTool.Entities.TbHargaTiketPesawat"/> object.</param>
		/// <param name="deepSaveType">Type <see cref="DeepSaveType"/> Enumeração to determine how we Save the collection values.</param>
		/// <param name="childTypes">System.Type[] Array of Types to exclude/include during a DeepSave()</param>
		/// <param name="innerList">A Collection (<see cref="DeepSession.InnerList"/>) of objects that has already been deep Saved
		/// during the current deep Saveing operation. It is used to prevent infinite loops when DeepSaveing an object graph
		/// with circular references.</param>
		/// <seealso cref="DBtiketTool.Entities.TbHargaTiketPesawat"/>
		/// <seealso cref="DeepSaveType"/>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbHargaTiketPesawat entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// False is returned only for a null entity. Every other path returns true.
			if(entity == null){
				return false;
				}

			#region KodePesawatSource
			// The referenced TbPesawat is saved first so that its IdPesawat can be copied into
			// KodePesawat before this entity is saved.
			if (CanDeepSave(entity, "TbPesawat|KodePesawatSource", deepSaveType, innerList) 
				&& entity.KodePesawatSource != null)
			{
				DataRepository.TbPesawatProvider.Save(transactionManager, entity.KodePesawatSource);
				// After the save, the id of the saved TbPesawat becomes this entity's KodePesawat.
				entity.KodePesawat = entity.KodePesawatSource.IdPesawat;
			}
			#endregion 
			
			// Deleted entities are skipped here and saved at the end, after their children.
			if(!entity.IsDeleted)
				Save(transactionManager, entity);
			
			//used to hold the dynamic delegate and its parameters
			Dictionary < string, KeyValuePair <Delegate, object>> deepHandles = new Dictionary < string, KeyValuePair <Delegate, object >> ();			
			// Each child's KodePesawat is set before the child deep save runs. If the child has a
			// KodePesawatSource, its Kode is used; otherwise this entity's Kode is used.
			if (CanDeepSave(entity.TbJualTiketPesawatCollection, "List<TbJualTiketPesawat>|TbJualTiketPesawatCollection", deepSaveType, innerList)) 
			{	
				foreach(DBtiketTool.Entities.TbJualTiketPesawat child in entity.TbJualTiketPesawatCollection)
				{
					if(child.KodePesawatSource != null)
					{
						child.KodePesawat = child.KodePesawatSource.Kode;
					}
					else
					{
						child.KodePesawat = entity.Kode;
					}
				}

				// A child save is also queued when only DeletedItems is non-empty, so removals
				// from an emptied collection still reach the data source.
				if (entity.TbJualTiketPesawatCollection.Count > 0 || entity.TbJualTiketPesawatCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TbJualTiketPesawatCollection",
					new KeyValuePair <Delegate, object>((DeepSaveHandle< DBtiketTool.Entities.TbJualTiketPesawat>) DataRepository.TbJualTiketPesawatProvider.DeepSave,
					new object[] { transactionManager, entity.TbJualTiketPesawatCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
	
			// The queued child saves run here, after this entity's own Save when it is not
			// deleted. The argument array must match the DeepSaveHandle signature.
			foreach (KeyValuePair <Delegate, object> pair in deepHandles.Values)
			{
		pair.Key.DynamicInvoke( pair.Value as object[] );
			} // foreach
			    
		// A deleted entity is saved only after its children have been processed. A non-deleted one
		// is saved before them, at the earlier Save call.
		if(entity.IsDeleted)
				Save(transactionManager, entity);

			deepHandles = null;
			
			return true;
		}
		#endregion
		#endregion
		
	} // End Class
	
	#region TbHargaTiketPesawatProviderBase

	
	///<summary>
	/// This class is the base class for any <see cref="TbHargaTiketPesawatProviderBase"/> implementation.
	/// </summary>
	public abstract class TbHargaTiketPesawatProviderBase : TbHargaTiketPesawatProviderBaseCore
	{
	}
	#endregion
	
} // End Namespace
