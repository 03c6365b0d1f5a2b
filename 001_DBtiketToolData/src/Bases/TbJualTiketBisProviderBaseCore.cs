#region Using Directives
using System;
using System.Data;
using System.Collections.Generic;

using DBtiketTool.Data;
using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbJualTiketBisProviderBase"/> implementation. It exposes predefined virtual methods
	/// in addition to all the methods defined in the inherited <see cref="EntityProviderBase{TbJualTiketBis, TbJualTiketBisKey}"/>
	/// class.
	///</summary>
	public abstract class TbJualTiketBisProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbJualTiketBis, DBtiketTool.Entities.TbJualTiketBisKey>
	{		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s) fields. </remarks>
        /// <param name="key">Primary Key Key</param>
		/// <remarks>Deleting this record may put your data into an inconsistent state.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketBisKey key)
		{
            // The key's only field is Nobooking, so deleting by key is the same as deleting by
            // booking number.
            return Delete(transactionManager, key.Nobooking);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_nobooking"></param>
		/// <remarks>Deletes based on primary key(s) fields. </remarks>
		/// <remarks>Deleting this record may put your data into an inconsistent state.</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(string _nobooking)
		{
			// A null transaction manager means the delete runs outside any caller's transaction.
			return Delete(null, _nobooking);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_nobooking"></param>
		/// <remarks>Deletes based on primary key(s) fields. </remarks>
		/// <remarks>Deleting this record may put your data into an inconsistent state.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _nobooking);
		
		#endregion Delete Methods
		
		#region GetBy Methods
		
		/// <summary>
		///	Gets rows from the datasource based on the Kodetiket index.
		/// </summary>
		/// <param name="_kodetiket"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbJualTiketBis objects.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketBis> GetByKodetiket(string _kodetiket, int start, int pageLength, out int count)
		{
			// A null transaction manager means the read runs outside any caller's transaction; the
			// total row count still comes back through count.
			return GetByKodetiket(null, _kodetiket, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Kodetiket index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodetiket"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Number of rows in the DataSource.</param>
        /// <remarks>The current <see cref="LoadPolicy"/> determines how the data will be retrieved from the database.</remarks>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbJualTiketBis objects.</returns>
		public abstract DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketBis> GetByKodetiket(TransactionManager transactionManager, string _kodetiket, int start, int pageLength, out int count);
		
		/// <summary>
		///		Gets rows from the datasource based on the Kodetiket index.
		/// </summary>
		/// <param name="_kodetiket"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbJualTiketBis objects.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketBis> GetByKodetiket(string _kodetiket, int start, int pageLength)
		{
			// The total row count is thrown away; callers who need it use the overload with out
			// count.
			int count = -1;
			return GetByKodetiket(null, _kodetiket, start, pageLength, out count);
		}
		
		
		/// <summary>
		///		Gets rows from the datasource based on the Kodetiket index.
		/// </summary>
		/// <param name="_kodetiket"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbJualTiketBis objects.</returns>
		/// <remarks>The current <see cref="LoadPolicy"/> determines how the data will be retrieved from the database.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketBis> GetByKodetiket(TransactionManager transactionManager, string _kodetiket, int start, int pageLength)
		{
			int count = -1;
			return GetByKodetiket(transactionManager, _kodetiket, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the Kodetiket index.
		/// </summary>
		/// <param name="_kodetiket"></param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbJualTiketBis objects.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketBis> GetByKodetiket(string _kodetiket)
		{
			int count = -1;
			// A start of 0 with a page length of int.MaxValue returns every matching row, because
			// Fill stops as soon as the reader runs out.
			return GetByKodetiket(null,_kodetiket, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the Kodetiket index.
		/// </summary>
		/// <param name="_kodetiket"></param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbJualTiketBis objects.</returns>
		/// <remarks>The current <see cref="LoadPolicy"/> determines how the data will be retrieved from the database.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketBis> GetByKodetiket(TransactionManager transactionManager, string _kodetiket)
		{
			int count = -1;
			return GetByKodetiket(transactionManager, _kodetiket, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TbJualTiketBis index.
		/// </summary>
        /// <param name="key"><see cref="DBtiketTool.Entities.TbJualTiketBisKey"/> key</param>
        /// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbJualTiketBis"/>.</returns>
        public override DBtiketTool.Entities.TbJualTiketBis Get(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketBisKey key, int start, int pageLength)
		{
            // The key lookup goes through GetByNobooking and forwards start and pageLength; the
            // row count is thrown away.
            return GetByNobooking(transactionManager, key.Nobooking, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TbJualTiketBis index.
		/// </summary>
		/// <param name="_nobooking"></param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbJualTiketBis"/>.</returns>
		public DBtiketTool.Entities.TbJualTiketBis GetByNobooking(string _nobooking)
		{
			int count = -1;
			// A start of 0 with int.MaxValue reads the whole result, and the entity for the
			// booking number comes back.
			return GetByNobooking(null, _nobooking, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TbJualTiketBis index.
		/// </summary>
		/// <param name="_nobooking"></param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbJualTiketBis"/>.</returns>
		/// <remarks>The current <see cref="LoadPolicy"/> determines how the data will be retrieved from the database.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public DBtiketTool.Entities.TbJualTiketBis GetByNobooking(TransactionManager transactionManager, string _nobooking)
		{
			int count = -1;
			return GetByNobooking(transactionManager, _nobooking, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TbJualTiketBis index.
		/// </summary>
		/// <param name="_nobooking"></param>
        /// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbJualTiketBis"/>.</returns>
		public DBtiketTool.Entities.TbJualTiketBis GetByNobooking(string _nobooking, int start, int pageLength)
		{
			int count = -1;
			return GetByNobooking(null, _nobooking, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TbJualTiketBis index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_nobooking"></param>
        /// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbJualTiketBis"/>.</returns>
		/// <remarks>The current <see cref="LoadPolicy"/> determines how the data will be retrieved from the database.</remarks>
		public DBtiketTool.Entities.TbJualTiketBis GetByNobooking(TransactionManager transactionManager, string _nobooking, int start, int pageLength)
		{
			int count = -1;
			return GetByNobooking(transactionManager, _nobooking, start, pageLength, out count);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TbJualTiketBis index.
		/// </summary>
        /// <param name="_nobooking"></param>
        /// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbJualTiketBis"/>.</returns>
		public DBtiketTool.Entities.TbJualTiketBis GetByNobooking(string _nobooking, int start, int pageLength, out int count)
		{
			return GetByNobooking(null, _nobooking, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TbJualTiketBis index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_nobooking"></param>
        /// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Number of rows in the DataSource.</param>
        /// <remarks>The current <see cref="LoadPolicy"/> determines how the data will be retrieved from the database.</remarks>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbJualTiketBis"/>.</returns>
		public abstract DBtiketTool.Entities.TbJualTiketBis GetByNobooking(TransactionManager transactionManager, string _nobooking, int start, int pageLength, out int count);
		
		#endregion
		
		#region Fill Methods
		
		///<summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbJualTiketBis"/> object from the <see cref="IDataReader"/> provided in the arguments.
		///</summary> 
		///<param name="reader">an <see cref="IDataReader"/> object</param>
		///<param name="rows">a list of rows</param>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Number of rows to read.</param>
		///<returns>An <see cref="DBtiketTool.Entities.TList&lt;TbJualTiketBis&gt;"/> object</returns> 
		public static DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketBis> Fill(IDataReader reader, DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketBis> rows, int start, int pageLength)
		{
		    #region Load Policy
            // get current provider
		    NetTiersProvider currentProvider = DataRepository.Provider;

            // perform various tasks based on current load policy.  if lazy load is disabled, load all
            // entities without tracking them in the entity tracker.  (load entire object graph)
            // if deep load is selected.  else if lazy load is enabled, load each entity as requested
            // and track all instances in the entity tracker.
            // else no lazy loading or deep loading,	
		    bool useEntityFactory = currentProvider.UseEntityFactory;
		    bool enableEntityTracking = currentProvider.EnableEntityTracking;
            LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
		    #endregion
            
			// Paging happens on the client by reading past the first start rows. If the reader
			// ends first, rows is returned unchanged. Example: start 20 with pageLength 10
			// discards rows 0 to 19 and keeps rows 20 to 29.
			for(int i = 0; i < start; i++)
			{
				if(!reader.Read())
					return rows;
			}

			// At most pageLength rows are read, and a shorter tail simply ends the loop. A
			// pageLength of zero or less adds nothing.
			for(int i = 0; i < pageLength; i++)
			{
				if(!reader.Read())
				{
					break;
				}
				
				// The key stays null when the entity factory is off, so plain instances get a null
				// EntityTrackingKey.
				string key = null;
				
				// use the factory to get the appropriate instance
		        DBtiketTool.Entities.TbJualTiketBis c = null;
        		if(useEntityFactory)
				{
		            // The tracking key is the type name, a pipe and the nobooking column (ordinal
		            // 1). A booking "B001" gives "TbJualTiketBis|B001". A DBNull booking number
		            // becomes an empty string, so all such rows would share one key.
		            key = new System.Text.StringBuilder("TbJualTiketBis")
					.Append("|").Append((reader.IsDBNull(1)) ? string.Empty : (System.String)reader[1]).ToString();
		            // This call may hand back an instance already tracked under the same key. The
		            // state check below then decides whether its values get overwritten.
		            c = EntityManager.LocateOrCreate<DBtiketTool.Entities.TbJualTiketBis>(
					key.ToString(), 
					"TbJualTiketBis", 
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
        		}
        		else
        		{
		            c = new DBtiketTool.Entities.TbJualTiketBis();
        		}
                // if the entity is a 'new - not persisted' instance or entity tracking is disabled or it is not found in the tracking
                // or no load policy (i.e lazy loading is NOT enabled, etc) is enabled, load entity with values
                // else this is an 'existing' entity then apply the append policy that has been selected 
                if (!enableEntityTracking || 
                    c.EntityState == EntityState.Added || 
                    ((enableEntityTracking) 	
                    && ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)
                    || (currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))))
                {
                    // Only new instances, untracked instances and instances the load policy allows
                    // are refilled. A tracked entity with pending edits under PreserveChanges
                    // keeps its edits. Events are suppressed so filling fields raises no change
                    // notifications.
                    c.SuppressEntityEvents = true;
					// Ordinals 0 to 14 must match the column order of the select. Reordering the
					// query's columns breaks these casts.
					c.Tgltrans = (reader.IsDBNull(0)) ? null : (System.DateTime?)reader[0];
					// The key column is read without a DBNull check; a DBNull here throws
					// InvalidCastException.
					c.Nobooking = (System.String)reader[1];
					// Holds the booking number as read, separate from Nobooking, which may be
					// edited later.
					c.OriginalNobooking = c.Nobooking;
					c.Nama = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
					c.Kodeagen = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
					c.Kodetiket = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
					c.Tujuan = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
					c.Harga = (reader.IsDBNull(6)) ? null : (System.Decimal?)reader[6];
					c.Jumlah = (reader.IsDBNull(7)) ? null : (System.Decimal?)reader[7];
					c.Ket = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
					c.Tglberangkat = (reader.IsDBNull(9)) ? null : (System.DateTime?)reader[9];
					c.Jam = (reader.IsDBNull(10)) ? null : (System.DateTime?)reader[10];
					c.Total = (reader.IsDBNull(11)) ? null : (System.Decimal?)reader[11];
					c.Diskon = (reader.IsDBNull(12)) ? null : (System.Decimal?)reader[12];
					c.Bayar = (reader.IsDBNull(13)) ? null : (System.Decimal?)reader[13];
					c.Sisa = (reader.IsDBNull(14)) ? null : (System.Decimal?)reader[14];
					// When the factory is on, this stores the key built above so the instance can
					// be found again.
					c.EntityTrackingKey = key;
					// Marks the loaded values as the unchanged baseline. It runs before events are
					// turned back on, so the load itself never looks like an edit.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
                }
				// The entity is added even when the state check skipped refilling it, so the list
				// holds one entry per row read.
				rows.Add(c);
			}
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbJualTiketBis"/> object from the <see cref="IDataReader"/> provided in the arguments.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object. </param>
		/// <param name="entity">A <see cref="DBtiketTool.Entities.TbJualTiketBis"/> object.</param>
        public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbJualTiketBis entity)
		{
			
			// An empty reader leaves the entity untouched and raises no error.
			if (!reader.Read())
				return;

			entity.Tgltrans = (reader.IsDBNull(0)) ? null : (System.DateTime?)reader[0];
			entity.Nobooking = (System.String)reader[1];
			// The original key is read by the column name "nobooking" while Nobooking uses ordinal
			// 1; both must point at the same column.
			entity.OriginalNobooking = (System.String)reader["nobooking"];
			entity.Nama = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.Kodeagen = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.Kodetiket = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			entity.Tujuan = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
			entity.Harga = (reader.IsDBNull(6)) ? null : (System.Decimal?)reader[6];
			entity.Jumlah = (reader.IsDBNull(7)) ? null : (System.Decimal?)reader[7];
			entity.Ket = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
			entity.Tglberangkat = (reader.IsDBNull(9)) ? null : (System.DateTime?)reader[9];
			entity.Jam = (reader.IsDBNull(10)) ? null : (System.DateTime?)reader[10];
			entity.Total = (reader.IsDBNull(11)) ? null : (System.Decimal?)reader[11];
			entity.Diskon = (reader.IsDBNull(12)) ? null : (System.Decimal?)reader[12];
			entity.Bayar = (reader.IsDBNull(13)) ? null : (System.Decimal?)reader[13];
			entity.Sisa = (reader.IsDBNull(14)) ? null : (System.Decimal?)reader[14];
			// Resets change state so the refreshed values count as persisted.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbJualTiketBis"/> object from the <see cref="DataSet"/> provided in the arguments.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> object. </param>
		/// <param name="entity">A <see cref="DBtiketTool.Entities.TbJualTiketBis"/> object.</param>
        public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbJualTiketBis entity)
		{
            // Only the first row of the first table is used. An empty table throws instead of
            // returning.
            DataRow dataRow = dataSet.Tables[0].Rows[0];

			// Columns are read by name, so their order in the DataSet does not matter, but the
			// names must match exactly.
			entity.Tgltrans = Convert.IsDBNull(dataRow["tgltrans"]) ? null : (System.DateTime?)dataRow["tgltrans"];
			entity.Nobooking = (System.String)dataRow["nobooking"];
			entity.OriginalNobooking = (System.String)dataRow["nobooking"];
			entity.Nama = Convert.IsDBNull(dataRow["nama"]) ? null : (System.String)dataRow["nama"];
			entity.Kodeagen = Convert.IsDBNull(dataRow["kodeagen"]) ? null : (System.String)dataRow["kodeagen"];
			entity.Kodetiket = Convert.IsDBNull(dataRow["kodetiket"]) ? null : (System.String)dataRow["kodetiket"];
			entity.Tujuan = Convert.IsDBNull(dataRow["tujuan"]) ? null : (System.String)dataRow["tujuan"];
			entity.Harga = Convert.IsDBNull(dataRow["harga"]) ? null : (System.Decimal?)dataRow["harga"];
			entity.Jumlah = Convert.IsDBNull(dataRow["jumlah"]) ? null : (System.Decimal?)dataRow["jumlah"];
			entity.Ket = Convert.IsDBNull(dataRow["ket"]) ? null : (System.String)dataRow["ket"];
			entity.Tglberangkat = Convert.IsDBNull(dataRow["tglberangkat"]) ? null : (System.DateTime?)dataRow["tglberangkat"];
			entity.Jam = Convert.IsDBNull(dataRow["jam"]) ? null : (System.DateTime?)dataRow["jam"];
			entity.Total = Convert.IsDBNull(dataRow["total"]) ? null : (System.Decimal?)dataRow["total"];
			entity.Diskon = Convert.IsDBNull(dataRow["diskon"]) ? null : (System.Decimal?)dataRow["diskon"];
			entity.Bayar = Convert.IsDBNull(dataRow["bayar"]) ? null : (System.Decimal?)dataRow["bayar"];
			entity.Sisa = Convert.IsDBNull(dataRow["sisa"]) ? null : (System.Decimal?)dataRow["sisa"];
			// Resets change state so the refreshed values count as persisted.
			entity.AcceptChanges();
		}
		
		#endregion Fill Methods

        #region DeepLoad Methods

        /// <summary>
        /// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
        /// property collection enumerations defined in DBtiketTool.Entities.TbJualTiketBisColumn.
        /// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entity">DBtiketTool.Entities.TbJualTiketBis instance</param>
        public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketBis entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
        {
            // A null entity is a no-op rather than an error.
            if (entity == null)
				return;
			
			// Load property via foreign key (if not already loaded)
			// tbHargaTiketBis_kodetiket
			if (CanDeepLoad(entity, "TbHargaTiketBis|KodetiketSource", deepLoadType, innerList) && entity.KodetiketSource == null)
			{
				// The price record's key is a single value taken from Kodetiket.
				object[] pkItems = new object[1];
				// A null Kodetiket is looked up as an empty string.
				pkItems[0] = entity.Kodetiket??string.Empty;
				// An already tracked price instance is reused first, which avoids a database call.
				DBtiketTool.Entities.TbHargaTiketBis tmpEntity = EntityManager.LocateEntity<DBtiketTool.Entities.TbHargaTiketBis>(EntityLocator.ConstructKeyFromPkItems(typeof(DBtiketTool.Entities.TbHargaTiketBis), pkItems), DataRepository.Provider.EnableEntityTracking);
				if (tmpEntity != null)
					entity.KodetiketSource = tmpEntity;
				else
					entity.KodetiketSource = DataRepository.TbHargaTiketBisProvider.GetByKode(transactionManager, entity.Kodetiket??string.Empty);
				
				// Recursion happens only when deep is set and a price record was actually found.
				if (deep && entity.KodetiketSource != null)
				{
					// SkipChildren is set only for the nested price load and cleared afterwards,
					// so the rest of this entity's load is unaffected.
					innerList.SkipChildren = true;
					DataRepository.TbHargaTiketBisProvider.DeepLoad(transactionManager, entity.KodetiketSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			// used to hold DeepLoad method delegates and fire them after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			// fire all DeepLoad items
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
        }
        #endregion


        #region DeepSave Methods

        /// <summary>
        /// Deep Save the entire object graph of the DBtiketTool.Entities.TbJualTiketBis object with criteria based of the child 
        /// property collection enumerations defined in DBtiketTool.Entities.TbJualTiketBisColumn.
        /// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entity">DBtiketTool.Entities.TbJualTiketBis instance</param>
        public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketBis entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
        {
            // A null entity returns false instead of throwing.
            if (entity == null)
                return false;

			// Save Source(s)
			if (CanDeepSave(entity, "TbHargaTiketBis|KodetiketSource", deepSaveType, innerList) && entity.KodetiketSource != null)
			{
				// The price record is saved before the sale so the sale can take up its Kode
				// value. Kodetiket is then overwritten with that Kode.
				DataRepository.TbHargaTiketBisProvider.Save(transactionManager, entity.KodetiketSource);
				entity.Kodetiket = entity.KodetiketSource.Kode;
			}
	
			// Save root entity through provider
            if(!entity.IsDeleted)
				this.Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			// fire all DeepSave items
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// Save root entity through provider
			if(entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepHandles = null;

            // Returns true whenever entity was non-null; the results of the Save calls are not
            // checked.
            return true;
        }
        #endregion
	} // end class
} // end namespace
