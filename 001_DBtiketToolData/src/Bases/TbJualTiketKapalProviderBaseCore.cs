using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbJualTiketKapalProviderBase"/> implementation.
	/// It exposes methods that manipulate instances of the <see cref="DBtiketTool.Entities.TbJualTiketKapal"/> class.
	/// 
	/// Lets users to manipulate <see cref="DBtiketTool.Entities.TbJualTiketKapal"/> instance object (see the Entity Layer).
	///</summary>
	public abstract class TbJualTiketKapalProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbJualTiketKapal, DBtiketTool.Entities.TbJualTiketKapalKey>
	{	
		#region Custom Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Use the <see cref="T:TList`%lt;TbJualTiketKapal&gt;">TList</see> class overload for better performance when deleting multiple rows</remarks> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBooking"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _noBooking);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the 'Fk_TbJualTiketKapal_TbHargaTiketKapal' foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodeKapal"></param>
		/// <param name="start">Gets the start of the next retrieval.</param>
		/// <param name="pageLength">Gets the number of rows that will be returned.</param>
		/// <param name="count">Gets the total number of records that could be retrieved.</param>
		/// <returns>Returns a typed collection of <see cref="TbJualTiketKapal"/> instances.</returns>
		public abstract TList<TbJualTiketKapal> GetByKodeKapal(TransactionManager transactionManager, System.String _kodeKapal, int start, int pageLength, out int count);		
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBooking"></param>
		/// <param name="start">Record number within the data source at which to start (zero based).</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <param name="count">Gets the total number of records that could be retrieved.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public abstract TbJualTiketKapal GetByNoBooking(TransactionManager transactionManager, System.String _noBooking, int start, int pageLength, out int count);
		
		#endregion Custom Methods
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Use the <see cref="T:TList`%lt;TbJualTiketKapal&gt;">TList`&lt;TbJualTiketKapal&gt;</see> class overload for better performance when deleting multiple rows</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketKapalKey key)
		{
			// Only the NoBooking part of the key is used, so the key object must carry it; a null
			// key throws before any database call.
			return Delete(transactionManager, key.NoBooking);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_noBooking"></param>
		/// <remarks>Use the <see cref="T:TList`%lt;TbJualTiketKapal&gt;">TList</see> class overload for better performance when deleting multiple rows</remarks> 
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(System.String _noBooking)
		{
			// A null transaction manager lets the abstract Delete run outside any caller
			// transaction.
			return Delete(null, _noBooking);
		}
		#endregion
		
		#region Get By Foreign Key Functions
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the 'Fk_TbJualTiketKapal_TbHargaTiketKapal' foreign key. 
		/// </summary>
		/// <param name="_kodeKapal"></param>
		/// <returns>A <see cref="TList`1"/> instance that contains the matching entities.</returns>
		public DBtiketTool.Entities.TList<TbJualTiketKapal> GetByKodeKapal(System.String _kodeKapal)
		{
			// The count is discarded here; -1 only satisfies definite assignment before the out
			// call fills it.
			int count = -1;
			// Start 0 with int.MaxValue as page length reads every matching row, since Fill stops
			// at the first failed Read.
			return GetByKodeKapal(_kodeKapal, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the 'Fk_TbJualTiketKapal_TbHargaTiketKapal' foreign key. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodeKapal"></param>
		/// <returns>A <see cref="TList`1"/> instance that contains the matching entities.</returns>
		public DBtiketTool.Entities.TList<TbJualTiketKapal> GetByKodeKapal(TransactionManager transactionManager, System.String _kodeKapal)
		{
			int count = -1;
			// Same full-range read as the overload above, but inside the caller's transaction.
			return GetByKodeKapal(transactionManager, _kodeKapal, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the 'Fk_TbJualTiketKapal_TbHargaTiketKapal' foreign key. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodeKapal"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList`1"/> instance that contains the matching entities.</returns>
		public DBtiketTool.Entities.TList<TbJualTiketKapal> GetByKodeKapal(TransactionManager transactionManager, System.String _kodeKapal, int start, int pageLength)
		{
			int count = -1;
			return GetByKodeKapal(transactionManager, _kodeKapal, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the 'Fk_TbJualTiketKapal_TbHargaTiketKapal' foreign key. 
		/// </summary>
		/// <param name="_kodeKapal"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList`1"/> instance that contains the matching entities.</returns>
		public DBtiketTool.Entities.TList<TbJualTiketKapal> GetByKodeKapal(System.String _kodeKapal, int start, int pageLength)
		{
			int count = -1;
			// The total count is thrown away; use the overload with an out parameter when paging
			// needs it.
			return GetByKodeKapal(null, _kodeKapal, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the 'Fk_TbJualTiketKapal_TbHargaTiketKapal' foreign key. 
		/// </summary>
		/// <param name="_kodeKapal"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList`1"/> instance that contains the matching entities.</returns>
		public DBtiketTool.Entities.TList<TbJualTiketKapal> GetByKodeKapal(System.String _kodeKapal, int start, int pageLength, out int count)
		{
			// Passing null for the transaction manager runs the query without a caller
			// transaction.
			return GetByKodeKapal(null, _kodeKapal, start, pageLength, out count);
		}
		
					
		#endregion Get By Foreign Key Functions
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Gets the start of the next retrieval.</param>
		/// <param name="pageLength">Gets the number of rows that will be returned.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override TbJualTiketKapal Get(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketKapalKey key, int start, int pageLength)
		{
			// Paging arguments pass through to the primary-key lookup, which returns a single
			// entity, not a list.
			return GetByNoBooking(transactionManager, key.NoBooking, start, pageLength);
		}

		/// <summary>
		/// 	Gets a row from the datasource based on the 'PK_TbJualTiketKapal' primary key. 
		/// </summary>
		/// <param name="_noBooking"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbJualTiketKapal GetByNoBooking(System.String _noBooking)
		{
			int count = -1;
			// The cast to TransactionManager picks the overload taking a transaction manager
			// rather than the one with only a string and ints.
			return GetByNoBooking((TransactionManager)null, _noBooking, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on the 'PK_TbJualTiketKapal' primary key. 
		/// </summary>
		/// <param name="_noBooking"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbJualTiketKapal GetByNoBooking(System.String _noBooking, int start, int pageLength)
		{
			int count = -1;
			// The cast to TransactionManager is needed so null does not make the overload call
			// ambiguous.
			return GetByNoBooking((TransactionManager)null, _noBooking, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on the 'PK_TbJualTiketKapal' primary key. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBooking"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbJualTiketKapal GetByNoBooking(TransactionManager transactionManager, System.String _noBooking)
		{
			int count = -1;
			return GetByNoBooking(transactionManager, _noBooking, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on the 'PK_TbJualTiketKapal' primary key. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBooking"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbJualTiketKapal GetByNoBooking(TransactionManager transactionManager, System.String _noBooking, int start, int pageLength)
		{
			int count = -1;
			return GetByNoBooking(transactionManager, _noBooking, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on the 'PK_TbJualTiketKapal' primary key. 
		/// </summary>
		/// <param name="_noBooking"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbJualTiketKapal GetByNoBooking(System.String _noBooking, int start, int pageLength, out int count)
		{
			return GetByNoBooking(null, _noBooking, start, pageLength, out count);
		}
						
		#endregion
		
		#region Helper Functions
	
        /// <summary>
		/// Fill a TList&lt;TbJualTiketKapal&gt; from a DataReader.
		/// </summary>
		/// <param name="reader">An <see cref="System.Data.IDataReader"/> instance which contains the data.</param>
		/// <param name="rows">A collection of TbJualTiketKapal instances.</param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>After fetching the data from the database, copy the result to a TList of TbJualTiketKapal objects.</remarks>
		/// <returns>A <see cref="TList&lt;TbJualTiketKapal&gt;"/> instance.</returns>
        public static TList<TbJualTiketKapal> Fill(IDataReader reader, TList<TbJualTiketKapal> rows, int start, int pageLength)
        {
            // Provider settings are read once so every row in this page is built under the same
            // factory, tracking and load-policy rules.
            NetTiersProvider currentProvider = DataRepository.Provider;
            bool useEntityFactory = currentProvider.UseEntityFactory;
            bool enableEntityTracking = currentProvider.EnableEntityTracking;
            LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
    
            // advance to the starting row
            for (int i = 0; i < start; i++)
            {
                // Skipped rows are read and dropped; if the reader runs out before start, the list
                // comes back unchanged, not empty.
                if (!reader.Read())
                {
                    // Rows already in the list stay there, because the method appends to the list
                    // the caller passes in.
                    return rows; // not enough rows, just return
                }
            }
            // A pageLength of zero or less adds no rows. int.MaxValue reads to the end, as the
            // loop stops at the first failed Read.
            for (int i = 0; i < pageLength; i++)
            {
                if (!reader.Read())
                {
                    break; // we are done
                }
                string key = null;
            DBtiketTool.Entities.TbJualTiketKapal c = null;
            if (useEntityFactory)
            {
                // The tracking key is "TbJualTiketKapal|" followed by NoBooking, for example
                // "TbJualTiketKapal|B001". A null NoBooking gives the key "TbJualTiketKapal|".
                key = new System.Text.StringBuilder("TbJualTiketKapal")
                    .Append("|").Append((reader.IsDBNull(0))?string.Empty:(System.String)reader[0]).ToString();
                    // With tracking on, an instance already in the cache for this key can come
                    // back, so the same booking number yields the same object.
                    c = DBtiketTool.Entities.EntityManager.LocateOrCreate<TbJualTiketKapal>(
                    key.ToString(), // EntityTrackingKey
                    "TbJualTiketKapal",  //Creational Type
                    currentProvider.EntityCreationalFactoryType, // Factory used to create entity
                    currentProvider.EnableEntityTracking // Should track entity?
                );
            }
            else
                c = new DBtiketTool.Entities.TbJualTiketKapal();
            
			// Fields are overwritten only when tracking is off, the entity is new, or the load
			// policy allows it. PreserveChanges keeps a changed cached entity as the caller left
			// it. DiscardChanges overwrites both unchanged and changed entities.
			if (!enableEntityTracking ||
				c.EntityState == EntityState.Added ||
				(enableEntityTracking && (
					(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)
					||
					(currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged ||
					c.EntityState == EntityState.Changed))
				)))
			{
				// Events are turned off so the bulk field assignments do not raise change
				// notifications or mark the entity as changed.
				c.SuppressEntityEvents = true;
				// Column order here is positional: NoBooking at 0 through Kodeagen at 19. The
				// SELECT must return columns in this order. Column 0 has no DBNull check, so
				// NoBooking is treated as non-null.
				c.NoBooking = (System.String)reader[0];
				// OriginalNoBooking records the key as loaded, so a later update can still find
				// the row after NoBooking is edited.
				c.OriginalNoBooking = c.NoBooking;
				c.Rt = (reader.IsDBNull(1))?null:(System.String)reader[1];
				c.Rw = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.Dusun = (reader.IsDBNull(3))?null:(System.String)reader[3];
				c.Desa = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.KodeKapal = (reader.IsDBNull(5))?null:(System.String)reader[5];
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
				// When the entity factory is off, the key stays null, so the entity has no
				// tracking key.
				c.EntityTrackingKey = key;
				// AcceptChanges marks the loaded values as the unchanged baseline.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
			}
			// The entity is added even when its fields were not refreshed, so a cached entity with
			// pending edits still appears in the page.
			rows.Add(c);
		}
		return rows;
	}
	
	/// <summary>
	/// Refreshes the <see cref="DBtiketTool.Entities.TbJualTiketKapal"/> object from a <see cref="System.Data.IDataReader"/>.
	/// </summary>
	/// <param name="reader">An <see cref="System.Data.IDataReader"/> instance which contains the data.</param>
	/// <param name="entity">TbJualTiketKapal entity.</param>
	/// <remarks>Copies the first row of the reader into the entity.</remarks>		
	public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbJualTiketKapal entity)
	{
		// An empty reader leaves the entity exactly as it was, with no AcceptChanges.
		if (!reader.Read()) return;
		
		entity.NoBooking = (System.String)reader[0];
		// The original key is read by column name while the other fields use ordinals, so the
		// column must be named NoBooking.
		entity.OriginalNoBooking = (System.String)reader["NoBooking"];
		entity.Rt = (reader.IsDBNull(1))?null:(System.String)reader[1];
		entity.Rw = (reader.IsDBNull(2))?null:(System.String)reader[2];
		entity.Dusun = (reader.IsDBNull(3))?null:(System.String)reader[3];
		entity.Desa = (reader.IsDBNull(4))?null:(System.String)reader[4];
		entity.KodeKapal = (reader.IsDBNull(5))?null:(System.String)reader[5];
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
		// AcceptChanges discards any pending edits, so the entity matches the database row
		// afterwards.
		entity.AcceptChanges();
	}
	
	/// <summary>
	/// Refreshes the <see cref="DBtiketTool.Entities.TbJualTiketKapal"/> object from a <see cref="DataSet"/>.
	/// </summary>
	/// <param name="dataSet">A <see cref="DataSet"/> whose first table's first row holds the data.</param>
	/// <param name="entity">TbJualTiketKapal entity.</param>
	public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbJualTiketKapal entity)
	{
		// Only the first row of the first table is used. An empty DataSet throws instead of
		// returning.
		DataRow dataRow = dataSet.Tables[0].Rows[0];
		
		// Columns are read by name here, so this overload does not depend on column order.
		entity.NoBooking = (System.String)dataRow["NoBooking"];
		entity.OriginalNoBooking = (System.String)dataRow["NoBooking"];
		entity.Rt = (Convert.IsDBNull(dataRow["RT"]))?null:(System.String)dataRow["RT"];
		entity.Rw = (Convert.IsDBNull(dataRow["RW"]))?null:(System.String)dataRow["RW"];
		entity.Dusun = (Convert.IsDBNull(dataRow["Dusun"]))?null:(System.String)dataRow["Dusun"];
		entity.Desa = (Convert.IsDBNull(dataRow["Desa"]))?null:(System.String)dataRow["Desa"];
		entity.KodeKapal = (Convert.IsDBNull(dataRow["KodeKapal"]))?null:(System.String)dataRow["KodeKapal"];
		entity.Perusahaan = (Convert.IsDBNull(dataRow["Perusahaan"]))?null:(System.String)dataRow["Perusahaan"];
		entity.TglBerangkat = (Convert.IsDBNull(dataRow["Tgl_Berangkat"]))?null:(System.DateTime?)dataRow["Tgl_Berangkat"];
		entity.Jam = (Convert.IsDBNull(dataRow["Jam"]))?null:(System.DateTime?)dataRow["Jam"];
		entity.BerangkatDari = (Convert.IsDBNull(dataRow["Berangkat_dari"]))?null:(System.String)dataRow["Berangkat_dari"];
		entity.Tanggal = (Convert.IsDBNull(dataRow["Tanggal"]))?null:(System.DateTime?)dataRow["Tanggal"];
		entity.JamDari = (Convert.IsDBNull(dataRow["Jam_dari"]))?null:(System.DateTime?)dataRow["Jam_dari"];
		entity.Rombongan = (Convert.IsDBNull(dataRow["Rombongan"]))?null:(System.String)dataRow["Rombongan"];
		entity.GrandTotal = (Convert.IsDBNull(dataRow["Grand_Total"]))?null:(System.Decimal?)dataRow["Grand_Total"];
		entity.Diskon = (Convert.IsDBNull(dataRow["Diskon"]))?null:(System.Decimal?)dataRow["Diskon"];
		entity.Jumlah = (Convert.IsDBNull(dataRow["Jumlah"]))?null:(System.Decimal?)dataRow["Jumlah"];
		entity.Bayar = (Convert.IsDBNull(dataRow["Bayar"]))?null:(System.Decimal?)dataRow["Bayar"];
		entity.Sisa = (Convert.IsDBNull(dataRow["Sisa"]))?null:(System.Decimal?)dataRow["Sisa"];
		// The column names must match the database exactly as written, including "tgltrans" and
		// "Tgl_Berangkat".
		entity.Tgltrans = (Convert.IsDBNull(dataRow["tgltrans"]))?null:(System.DateTime?)dataRow["tgltrans"];
		entity.Kodeagen = (Convert.IsDBNull(dataRow["Kodeagen"]))?null:(System.String)dataRow["Kodeagen"];
		entity.AcceptChanges();
	}
	#endregion 
	
	#region DeepLoad Methods
	
	/// <summary>
	/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
	/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
	/// </summary>
	/// <remarks>
	/// Loads the related <see cref="DBtiketTool.Entities.TbHargaTiketKapal"/> parent into KodeKapalSource,
	/// taking it from the entity cache when it is already tracked.
	/// </remarks>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="entity">A <see cref="DBtiketTool.Entities.TbJualTiketKapal"/> instance.</param>
	/// <param name="deep">Boolean. True to deep load the related entities as well.</param>
	/// <param name="deepLoadType">DeepLoadType Enumeration to Include/Exclude object graphs when loading.</param>
	/// <param name="childTypes">Each type of child property that should be loaded. Base this on the Generic Type of the TList(Of T) type.</param>
	/// <param name="innerList">A strongly typed <see cref="DeepSession"/> object that is the InnerList of a specific <see cref="TList{T}"/> object in the DataRepository.</param>
	public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketKapal entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
	{
		// A null entity is ignored and nothing is loaded.
		if (entity == null)
		{
			return;
		}
		
		#region KodeKapalSource	
		// The parent is fetched only when it is not already attached, so an existing
		// KodeKapalSource is never replaced.
		if (CanDeepLoad(entity, "TbHargaTiketKapal|KodeKapalSource", deepLoadType, innerList) 
				&& entity.KodeKapalSource == null)
		{
			object[] pkItems = new object[1];
			// A null KodeKapal is looked up as an empty string, both in the cache key and in the
			// database query.
			pkItems[0] = entity.KodeKapal ?? string.Empty;
			
			// The cache is checked first so an already tracked parent instance is reused rather
			// than loaded again.
			DBtiketTool.Entities.TbHargaTiketKapal cached = DBtiketTool.Entities.EntityManager.LocateEntity<DBtiketTool.Entities.TbHargaTiketKapal>(DBtiketTool.Entities.EntityLocator.ConstructKeyFromPkItems(typeof(DBtiketTool.Entities.TbHargaTiketKapal), pkItems), DataRepository.Provider.EnableEntityTracking);
			if(cached!=null)
				entity.KodeKapalSource = cached;
			else
				entity.KodeKapalSource = DataRepository.TbHargaTiketKapalProvider.GetByKode(transactionManager, (entity.KodeKapal == null) ? string.Empty : entity.KodeKapal);
				
			// Deep load the parent entity
			if (deep && entity.KodeKapalSource != null)
			{
				// Children are skipped while the parent is deep loaded, so it does not load its
				// own child collections and recurse back into this sale. The flag is reset
				// afterwards.
				innerList.SkipChildren = true;
				// If this call throws, SkipChildren stays true on the shared session.
				DataRepository.TbHargaTiketKapalProvider.DeepLoad(transactionManager, entity.KodeKapalSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
			
		}
		#endregion
		
		// Load Dynamic Property Parents
		System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> props = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			
		// The dictionary is always empty, so this loop never runs.
		foreach (System.Collections.Generic.KeyValuePair<System.Delegate, object> prop in props.Values)
		{
			prop.Key.DynamicInvoke((object[])prop.Value);
		}
			
		props = null;
	}
		
	#endregion
	
	#region DeepSave Methods
	
	/// <summary>
	/// Deep Save the entire object graph of the TbJualTiketKapal object with criteria based of the child 
	/// property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
	/// </summary>
	/// <remarks>
	/// Saves the related KodeKapalSource parent first, then the entity itself.
	/// A deleted entity is saved last.
	/// </remarks>	
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="entity">A <see cref="DBtiketTool.Entities.TbJualTiketKapal"/> instance.</param>
	/// <param name="deepSaveType">DeepSaveType Enumeration to Include/Exclude object graphs when Saveing.</param>
	/// <param name="childTypes">Each type of child property that should be Saved. Base this on the Generic Type of the TList(Of T) type.</param>
	/// <param name="innerList">A strongly typed <see cref="DeepSession"/> object that is the InnerList of a specific <see cref="TList{T}"/> object in the DataRepository.</param>
	public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketKapal entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
	{
		// A null entity is reported as a failed save.
		if (entity == null)
		{
			return false;
		}
		
		#region KodeKapalSource
		// The parent is saved first, so its Kode exists before this sale is written with it as a
		// foreign key.
		if (CanDeepSave(entity, "TbHargaTiketKapal|KodeKapalSource", deepSaveType, innerList) 
				&& entity.KodeKapalSource != null)
		{
			DataRepository.TbHargaTiketKapalProvider.Save(transactionManager, entity.KodeKapalSource);
			// The foreign key is copied back from the saved parent, so any key change made during
			// the parent save reaches this row.
			entity.KodeKapal = entity.KodeKapalSource.Kode;
			
		}
		#endregion
		
		
		
		
		// Live entities are saved before their children. Deleted ones wait until after the
		// children so dependent rows go first.
		if (!entity.IsDeleted)
			Save(transactionManager, entity);	//save the primary key or composite key entity item
			
		// Load Dynamic Property Children
		System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> props = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			
		// The dictionary is always empty, so no child save runs here.
		foreach (System.Collections.Generic.KeyValuePair<System.Delegate, object> prop in props.Values)
		{
			prop.Key.DynamicInvoke((object[])prop.Value);
		}
		
		// A deleted entity is saved only at this point, so the delete runs last.
		if (entity.IsDeleted)
			Save(transactionManager, entity);	//save the primary key or composite key entity item
			
		props = null;

		// True is returned whenever the entity is not null. The results of the individual Save
		// calls are not checked.
		return true;	
	}	
	
    #endregion	

	}
}
