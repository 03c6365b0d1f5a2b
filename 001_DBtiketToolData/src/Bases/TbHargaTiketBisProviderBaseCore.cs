using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;


using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbHargaTiketBisProviderBase"/> implementation.
	/// It exposes methods to retrieve items.
	/// </summary>
	public abstract class TbHargaTiketBisProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbHargaTiketBis, DBtiketTool.Entities.TbHargaTiketBisKey>
	{		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kode"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _kode);
		
		/// <summary>
		/// 	Gets rows from the datasource using the index IDX_TbHargaTiketBis_IdBis index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idBis"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks>Gets all rows satisfying the where condition using the specified transaction.</remarks>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TList&lt;TbHargaTiketBis&gt;"/> class.</returns>
		public abstract DBtiketTool.Entities.TList<DBtiketTool.Entities.TbHargaTiketBis> GetByIdBis(TransactionManager transactionManager, string _idBis, int start, int pageLength, out int count);
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kode"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks>Gets all rows satisfying the where condition.</remarks>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbHargaTiketBis"/> class.</returns>
		public abstract DBtiketTool.Entities.TbHargaTiketBis GetByKode(TransactionManager transactionManager, string _kode, int start, int pageLength, out int count);
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">TbHargaTiketBisKey Key.</param>
		/// <remarks> Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbHargaTiketBisKey key)
		{
			// The composite key is reduced to its single Kode part.
			return Delete(transactionManager, key.Kode);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_kode"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _kode)
		{
			return Delete(null, _kode);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource using the index IDX_TbHargaTiketBis_IdBis index.
		/// </summary>
		/// <param name="_idBis"></param>
		/// <remarks>Gets all rows satisfying the where condition.</remarks>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TList&lt;TbHargaTiketBis&gt;"/> class.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbHargaTiketBis> GetByIdBis(string _idBis)
		{
			int count = -1;
			// This asks for all rows matching the bus id. The total count is produced but
			// discarded.
			return GetByIdBis(_idBis, 0, int.MaxValue ,out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource using the index IDX_TbHargaTiketBis_IdBis index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idBis"></param>
		/// <remarks>Gets all rows satisfying the where condition, using the specified transaction.</remarks>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TList&lt;TbHargaTiketBis&gt;"/> class.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbHargaTiketBis> GetByIdBis(TransactionManager transactionManager, string _idBis)
		{
			int count = -1;
			return GetByIdBis(transactionManager, _idBis, 0, int.MaxValue ,out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource using the index IDX_TbHargaTiketBis_IdBis index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idBis"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>Gets all rows satisfying the where condition using the specified transaction.</remarks>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TList&lt;TbHargaTiketBis&gt;"/> class.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbHargaTiketBis> GetByIdBis(TransactionManager transactionManager, string _idBis, int start, int pageLength)
		{
			int count = -1;
			// Only the page is returned. The total row count written to count is dropped.
			return GetByIdBis(transactionManager, _idBis, start, pageLength, out count);		
		}

		/// <summary>
		/// 	Gets rows from the datasource using the index IDX_TbHargaTiketBis_IdBis index.
		/// </summary>
		/// <param name="_idBis"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>Gets all rows satisfying the where condition.</remarks>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TList&lt;TbHargaTiketBis&gt;"/> class.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbHargaTiketBis> GetByIdBis(string _idBis, int start, int pageLength)
		{
			int count = -1;
			return GetByIdBis(null, _idBis, start, pageLength, out count);		
		}

		/// <summary>
		/// 	Gets rows from the datasource using the index IDX_TbHargaTiketBis_IdBis index.
		/// </summary>
		/// <param name="_idBis"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks>Gets all rows satisfying the where condition.</remarks>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TList&lt;TbHargaTiketBis&gt;"/> class.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbHargaTiketBis> GetByIdBis(string _idBis, int start, int pageLength, out int count)
		{
			return GetByIdBis(null, _idBis, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">TbHargaTiketBisKey Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>Gets a row from the DataSource based on its primary key.</remarks>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbHargaTiketBis"/> class.</returns>
		public override DBtiketTool.Entities.TbHargaTiketBis Get(TransactionManager transactionManager, DBtiketTool.Entities.TbHargaTiketBisKey key, int start, int pageLength)
		{
			// The start and pageLength values pass through unchanged. The count from GetByKode is
			// discarded by that overload.
			return GetByKode(transactionManager, key.Kode, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its index.
		/// </summary>
		/// <param name="_kode"></param>
		/// <remarks>Gets all rows satisfying the where condition.</remarks>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbHargaTiketBis"/> class.</returns>
		public DBtiketTool.Entities.TbHargaTiketBis GetByKode(string _kode)
		{
			int count = -1;
			// Starting at row 0 with int.MaxValue as page length asks for every row matching Kode,
			// while the result is still a single entity.
			return GetByKode(null,_kode, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its index.
		/// </summary>
		/// <param name="_kode"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>Gets all rows satisfying the where condition.</remarks>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbHargaTiketBis"/> class.</returns>
		public DBtiketTool.Entities.TbHargaTiketBis GetByKode(string _kode, int start, int pageLength)
		{
			int count = -1;
			return GetByKode(null, _kode, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets a row from the DataSource based on its index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kode"></param>
		/// <remarks>Gets all rows satisfying the where condition.</remarks>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbHargaTiketBis"/> class.</returns>
		public DBtiketTool.Entities.TbHargaTiketBis GetByKode(TransactionManager transactionManager, string _kode)
		{
			int count = -1;
			return GetByKode(transactionManager, _kode, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kode"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>Gets all rows satisfying the where condition.</remarks>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbHargaTiketBis"/> class.</returns>
		public DBtiketTool.Entities.TbHargaTiketBis GetByKode(TransactionManager transactionManager, string _kode, int start, int pageLength)
		{
			int count = -1;
			return GetByKode(transactionManager, _kode, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets a row from the DataSource based on its index.
		/// </summary>
		/// <param name="_kode"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>Gets all rows satisfying the where condition.</remarks>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbHargaTiketBis"/> class.</returns>
		public DBtiketTool.Entities.TbHargaTiketBis GetByKode(string _kode, int start, int pageLength, out int count)
		{
			return GetByKode(null, _kode, start, pageLength, out count);
		}
						
		#endregion "Get By Index Functions"
	
		#region Fill Collection
		
		/// <summary>
		/// Fill a TList&lt;TbHargaTiketBis&gt; From a DataReader.
		/// </summary>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbHargaTiketBis objects.</returns>
		public static TList<TbHargaTiketBis> Fill(IDataReader reader, TList<TbHargaTiketBis> rows, int start, int pageLength)
		{
			
			// Provider settings are read once, so every row in one Fill call follows the same
			// factory, tracking and load-policy choice.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;

			
			
			// advance to the starting row
			for ( int i = 0; i < start; i++ )
				if ( !reader.Read() )
					return rows;	// not enough rows, just return
			// Rows before start were already read and discarded on the client, which costs one
			// Read per skipped row. A pageLength of int.MaxValue reads to the end of the reader.
			for ( int i = 0; i < pageLength; i++ )
			{
				if ( !reader.Read() )
					break;	// we are done
				
				string key = null;
				
				// create the object
				TbHargaTiketBis entity = null;
				if (useEntityFactory) 
				{	
					// The tracking key is the type name plus the Kode value. For Kode "A01" it is
					// "TbHargaTiketBis|A01". A DBNull Kode gives "TbHargaTiketBis|", so every such
					// row shares one key.
					key = new System.Text.StringBuilder("TbHargaTiketBis")
					.Append("|").Append((reader.IsDBNull(((int)TbHargaTiketBisColumn.Kode - 1))?string.Empty:(System.String)reader[((int)TbHargaTiketBisColumn.Kode - 1)]).ToString()).ToString();
					// Rows with the same key resolve to the same tracked instance, so the entity
					// may already hold state from an earlier load.
					entity = EntityManager.LocateOrCreate<TbHargaTiketBis>(
					key.ToString(),
					"TbHargaTiketBis",
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
				} 
				else
				{
				// Without the factory every row gets a fresh instance, so rows are never shared
				// between loads.
				entity = new DBtiketTool.Entities.TbHargaTiketBis();
				}
				
				// Field values are copied into the entity only in these cases: tracking is off,
				// the entity is new, the policy is PreserveChanges and the entity is Unchanged, or
				// the policy is DiscardChanges and the entity is Unchanged or Changed. Any other
				// tracked instance, such as a Changed one under PreserveChanges, keeps its
				// in-memory values and is still added to the result.
				if (!enableEntityTracking ||
					entity.EntityState == EntityState.Added ||
					(enableEntityTracking &&
						(
							currentLoadPolicy == LoadPolicy.PreserveChanges && 
							entity.EntityState == EntityState.Unchanged
							|| 
							currentLoadPolicy == LoadPolicy.DiscardChanges && 
							(
								entity.EntityState == EntityState.Unchanged ||
								entity.EntityState == EntityState.Changed
							)
						)
					)
				)
				{
					//  Suppress Entity events.
					entity.SuppressEntityEvents = true;

					// The column enum is 1-based, so each ordinal is its value minus 1, and the
					// reader's columns must come in enum order. Kode is cast without a DBNull
					// check, so the key column must never be null here.
					entity.Kode = (System.String)reader[((int)TbHargaTiketBisColumn.Kode - 1)];
					// OriginalKode records the key as loaded. It is held apart from Kode, which
					// can be edited afterwards.
					entity.OriginalKode = entity.Kode;
					entity.Asal = (reader.IsDBNull(((int)TbHargaTiketBisColumn.Asal - 1))) ? null : (System.String)reader[((int)TbHargaTiketBisColumn.Asal - 1)];
					entity.Tujuan = (reader.IsDBNull(((int)TbHargaTiketBisColumn.Tujuan - 1))) ? null : (System.String)reader[((int)TbHargaTiketBisColumn.Tujuan - 1)];
					entity.IdBis = (reader.IsDBNull(((int)TbHargaTiketBisColumn.IdBis - 1))) ? null : (System.String)reader[((int)TbHargaTiketBisColumn.IdBis - 1)];
					entity.NamaBis = (reader.IsDBNull(((int)TbHargaTiketBisColumn.NamaBis - 1))) ? null : (System.String)reader[((int)TbHargaTiketBisColumn.NamaBis - 1)];
					entity.Harga = (reader.IsDBNull(((int)TbHargaTiketBisColumn.Harga - 1))) ? null : (System.Decimal?)reader[((int)TbHargaTiketBisColumn.Harga - 1)];
					entity.Komisi = (reader.IsDBNull(((int)TbHargaTiketBisColumn.Komisi - 1))) ? null : (System.Decimal?)reader[((int)TbHargaTiketBisColumn.Komisi - 1)];
					entity.Transport = (reader.IsDBNull(((int)TbHargaTiketBisColumn.Transport - 1))) ? null : (System.Decimal?)reader[((int)TbHargaTiketBisColumn.Transport - 1)];
					entity.Jual = (reader.IsDBNull(((int)TbHargaTiketBisColumn.Jual - 1))) ? null : (System.Decimal?)reader[((int)TbHargaTiketBisColumn.Jual - 1)];
					entity.Perusahaan = (reader.IsDBNull(((int)TbHargaTiketBisColumn.Perusahaan - 1))) ? null : (System.String)reader[((int)TbHargaTiketBisColumn.Perusahaan - 1)];
					// This stays null when the entity factory is off, because key is only built in
					// that branch.
					entity.EntityTrackingKey = key;
					// AcceptChanges marks the freshly loaded values as the baseline, so they are
					// not reported as pending edits.
					entity.AcceptChanges();

					//  Turn on Entity events.
					entity.SuppressEntityEvents = false;
				}
				// The entity is added even when the load policy left its fields untouched.
				rows.Add(entity);
				
			}
			return rows;
		}
		
		#endregion
		
		#region Refresh
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbHargaTiketBis"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object to read values from.</param>
		/// <param name="entity">The entity object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbHargaTiketBis entity)
		{
			// Only the first row is consumed. When the reader is empty, the entity is left exactly
			// as it was and AcceptChanges is not called.
			if(!reader.Read()) return;
			
			entity.Kode = (System.String)reader[((int)TbHargaTiketBisColumn.Kode - 1)];
			// Kode is read by ordinal and OriginalKode by the column name "Kode". Both must refer
			// to the same column, or the two values can differ.
			entity.OriginalKode = (System.String)reader["Kode"];
			entity.Asal = (reader.IsDBNull(((int)TbHargaTiketBisColumn.Asal - 1))) ? null : (System.String)reader[((int)TbHargaTiketBisColumn.Asal - 1)];
			entity.Tujuan = (reader.IsDBNull(((int)TbHargaTiketBisColumn.Tujuan - 1))) ? null : (System.String)reader[((int)TbHargaTiketBisColumn.Tujuan - 1)];
			entity.IdBis = (reader.IsDBNull(((int)TbHargaTiketBisColumn.IdBis - 1))) ? null : (System.String)reader[((int)TbHargaTiketBisColumn.IdBis - 1)];
			entity.NamaBis = (reader.IsDBNull(((int)TbHargaTiketBisColumn.NamaBis - 1))) ? null : (System.String)reader[((int)TbHargaTiketBisColumn.NamaBis - 1)];
			entity.Harga = (reader.IsDBNull(((int)TbHargaTiketBisColumn.Harga - 1))) ? null : (System.Decimal?)reader[((int)TbHargaTiketBisColumn.Harga - 1)];
			entity.Komisi = (reader.IsDBNull(((int)TbHargaTiketBisColumn.Komisi - 1))) ? null : (System.Decimal?)reader[((int)TbHargaTiketBisColumn.Komisi - 1)];
			entity.Transport = (reader.IsDBNull(((int)TbHargaTiketBisColumn.Transport - 1))) ? null : (System.Decimal?)reader[((int)TbHargaTiketBisColumn.Transport - 1)];
			entity.Jual = (reader.IsDBNull(((int)TbHargaTiketBisColumn.Jual - 1))) ? null : (System.Decimal?)reader[((int)TbHargaTiketBisColumn.Jual - 1)];
			entity.Perusahaan = (reader.IsDBNull(((int)TbHargaTiketBisColumn.Perusahaan - 1))) ? null : (System.String)reader[((int)TbHargaTiketBisColumn.Perusahaan - 1)];
			// Refreshing resets the change baseline, so any unsaved edits on the entity are
			// treated as saved values.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbHargaTiketBis"/> object from the DataSet.
		/// </summary>
		/// <param name="dataSet">The DataSet containing values.</param>
		/// <param name="entity">The entity object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbHargaTiketBis entity)
		{
			// Only the first row of the first table is used. An empty table makes this indexer
			// throw rather than return.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Kode = (System.String)dataRow["Kode"];
			entity.OriginalKode = (System.String)dataRow["Kode"];
			entity.Asal = Convert.IsDBNull(dataRow["Asal"]) ? null : (System.String)dataRow["Asal"];
			entity.Tujuan = Convert.IsDBNull(dataRow["Tujuan"]) ? null : (System.String)dataRow["Tujuan"];
			// This lookup uses the column name "IDBis", not the property name IdBis.
			entity.IdBis = Convert.IsDBNull(dataRow["IDBis"]) ? null : (System.String)dataRow["IDBis"];
			entity.NamaBis = Convert.IsDBNull(dataRow["NamaBis"]) ? null : (System.String)dataRow["NamaBis"];
			entity.Harga = Convert.IsDBNull(dataRow["Harga"]) ? null : (System.Decimal?)dataRow["Harga"];
			entity.Komisi = Convert.IsDBNull(dataRow["Komisi"]) ? null : (System.Decimal?)dataRow["Komisi"];
			entity.Transport = Convert.IsDBNull(dataRow["Transport"]) ? null : (System.Decimal?)dataRow["Transport"];
			entity.Jual = Convert.IsDBNull(dataRow["Jual"]) ? null : (System.Decimal?)dataRow["Jual"];
			entity.Perusahaan = Convert.IsDBNull(dataRow["Perusahaan"]) ? null : (System.String)dataRow["Perusahaan"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections located on this entity. this will execute a <see cref="DeepLoad(TransactionManager,IEntity,DeepLoadType,Type[],DeepSession)"/>.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">DBtiketTool.Entities.TbHargaTiketBis object.</param>
		/// <param name="deep">Boolean. A flag to indicate whether to do a Deep or Shallow load. If false, meaning it it shallow, then it loads only the property collections (and the entities contained in those collections) that are immediately on this entity.</param>
		/// <param name="deepLoadType">DeepLoadTypes Enumeration.</param>
		/// <param name="childTypes">System.Type Array. Array of Types to include or exclude from load. See remarks.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object.</param>
		/// <remarks>
		/// This methods has four overloads. <br/><br/>
		/// Overload 1:
		/// Use this method to load all the child property collections one level depth. This will further load any immediate child collection entites one level deep.<br/><br/>
		/// 
		/// Overload 2:
		/// Use this method to load all the child property collections that are of Type TList specified in the system.type paramater. childTypes represents the list of TList type you want  to load.<br/><br/>
		/// 
		/// Overload 3:
		/// Use this method to loads all the child property collections N levels deep based on the DeepLoadType parameter. 
		/// For a description of the DeepLoad Exclude and Include behavior, please see <see cref="DeepLoadType"/> enumeration.<br/><br/>
		/// 
		/// Overload 4:
		/// Use this method to loads all the child property collections N levels deep based on the DeepLoadType parameter. The childTypes
		/// The <see cref="DeepLoadType"/> paramater is used to specify whether to exclude or include the child type when loading.
		/// For a description of the DeepLoad Exclude and Include behavior, please see <see cref="DeepLoadType"/> enumeration.
		/// </remarks>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbHargaTiketBis entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if(entity == null)
				return;

			#region Composite Parent Properties
			
			// The parent bus is loaded only when IdBisSource is still null. An already attached
			// parent is kept, not reloaded.
			if ( CanDeepLoad(entity, "TbBis|IdBisSource", deepLoadType, innerList) 
				&& entity.IdBisSource == null
				)
			{	
				object[] pkItems = new object[1];
				// A null IdBis is replaced by the empty string for both the cache lookup and the
				// database fetch.
				pkItems[0] = entity.IdBis ?? string.Empty;
				// The tracked-entity cache is checked first. A database query happens only when no
				// cached TbBis matches the key.
				DBtiketTool.Entities.TbBis tmpEntity = EntityManager.LocateEntity<DBtiketTool.Entities.TbBis>(EntityLocator.ConstructKeyFromPkItems(typeof(DBtiketTool.Entities.TbBis), pkItems), DataRepository.Provider.EnableEntityTracking);
				if (tmpEntity != null)
					entity.IdBisSource = tmpEntity;
				else
					entity.IdBisSource = DataRepository.TbBisProvider.GetByIdBis(transactionManager, entity.IdBis ?? string.Empty);
				if (deep && entity.IdBisSource != null)
				{
					// SkipChildren is set while the parent is deep loaded, so its child
					// collections are not loaded from here. It is reset straight after the call.
					innerList.SkipChildren = true;
					DataRepository.TbBisProvider.DeepLoad(transactionManager, entity.IdBisSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			#endregion 
			
			// Load Children
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			
			#region TbJualTiketBisCollection
			if (CanDeepLoad(entity, "List<TbJualTiketBis>|TbJualTiketBisCollection", deepLoadType, innerList))
			{
				// Unlike the parent, the child collection is fetched on every permitted call and
				// replaces whatever collection was there.
				entity.TbJualTiketBisCollection = DataRepository.TbJualTiketBisProvider.GetByKodetiket(transactionManager, entity.Kode);

				// A deep-load handle is queued only when there are children to descend into.
				if (deep && entity.TbJualTiketBisCollection.Count > 0)
				{
					deepHandles.Add("TbJualTiketBisCollection",  new KeyValuePair<Delegate, object>((DeepLoadHandle< DBtiketTool.Entities.TbJualTiketBis >) DataRepository.TbJualTiketBisProvider.DeepLoad,											new object[] { transactionManager, entity.TbJualTiketBisCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Child deep loads run only after every collection on this entity has been fetched.
			// Each argument array must match the DeepLoadHandle signature, because DynamicInvoke
			// binds the arguments only at run time.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			} // end foreach
			deepHandles = null;
		}
		
		#endregion "DeepLoad Methods"
		
		#region "DeepSave Methods"

		/// <summary>
		/// Deep Save the entire object graph of the DBtiketTool.Entities.TbHargaTiketBis object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to save the child property collections located on this entity. This will execute a <see cref="DeepSave(TransactionManager,IEntity,DeepSaveType,Type[],DeepSession)"/>.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">DBtiketTool.Entities.TbHargaTiketBis object.</param>
		/// <param name="deepSaveType">DeepSaveTypes Enumeration.</param>
		/// <param name="childTypes">System.Type Array. Array of Types to include or exclude from save.</param>
		/// <remarks>
		/// This methods has two overloads. <br/><br/>
		/// Overload 1:
		/// Use this method to save ALL the child property collections N levels deep which will 
		/// recursively save all property collections of each child entity as well (i.e. full: entities 
		/// that have a direct FK relationship to them). This method used the DeepSaveType.IncludeChildren enumeration by default.<br/><br/>
		/// 
		/// Overload 2:
		/// Use this method to save all the child property collections of Type TList that you specify in the Type[] array and DeepSaveType
		/// parameter to be included or excluded to the load. For a description of the DeepSave Exclude and Include behavior, please see <see cref="DeepSaveType"/> enumeration.
		/// </remarks>
		/// <returns>Returns true or false depending on success of operation.</returns>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbHargaTiketBis entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and reports false.
			if (entity == null) return false;
			
			#region Composite Parent Properties
			// The parent bus is saved first so that its IdBis, which may be assigned by that save,
			// can be copied into this row's foreign key before this row is written.
			if (CanDeepSave(entity, "TbBis|IdBisSource", deepSaveType, innerList) 
				&& entity.IdBisSource != null)
			{
				DataRepository.TbBisProvider.Save(transactionManager, entity.IdBisSource);
				entity.IdBis = entity.IdBisSource.IdBis;
			}
			#endregion 
			
			// A live row is saved before its children, so the children can reference a Kode that
			// already exists. A deleted row is saved only after the children (see below).
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			// Deep Save ONE-TO-MANY Collections (Except Type List Type) where isDiscriminated = False 
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region TbJualTiketBisCollection
			if (CanDeepSave(entity.TbJualTiketBisCollection, "List<TbJualTiketBis>|TbJualTiketBisCollection", deepSaveType, innerList))
			{
				foreach(TbJualTiketBis tmpEntity in entity.TbJualTiketBisCollection)
				{
					// A child that has its own KodetiketSource keeps that price record's Kode.
					// Only children without one are pointed at this entity's Kode.
					if(tmpEntity.KodetiketSource != null)
					{
						tmpEntity.Kodetiket = tmpEntity.KodetiketSource.Kode;
					}
					else
					{
						tmpEntity.Kodetiket = entity.Kode;
					}
				}
				
				// A handle is queued even when the collection is empty but has removed items, so
				// those deletions still reach the child provider.
				if (entity.TbJualTiketBisCollection.Count > 0 || entity.TbJualTiketBisCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TbJualTiketBisCollection",  
					new KeyValuePair<Delegate, object>((DeepSaveHandle< DBtiketTool.Entities.TbJualTiketBis >) DataRepository.TbJualTiketBisProvider.DeepSave,										new object[] { transactionManager, entity.TbJualTiketBisCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
	
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			} // end foreach
			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			
			deepHandles = null;
			
			// Once the null check has passed, true is always returned. The results of the
			// individual saves are not inspected here.
			return true;
		}
		#endregion 
	} // End Class
	
	#region TbHargaTiketBisSortBuilder
	
	/// <summary>
	/// Builds sort expressions over the TbHargaTiketBis columns.
	/// </summary>
	[CLSCompliant(true)]
	public class TbHargaTiketBisSortBuilder : SqlSortBuilder<TbHargaTiketBisColumn>
	{
	}
	#endregion

} // end namespace
