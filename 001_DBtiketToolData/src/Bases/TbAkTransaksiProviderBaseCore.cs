using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbAkTransaksiProviderBase"/> implementation.
	/// It exposes methods that map to Store Procedures and can return <see cref="TbAkTransaksi"/> objects.
	///</summary>
	public abstract class TbAkTransaksiProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbAkTransaksi, DBtiketTool.Entities.TbAkTransaksiKey>
	{		
		#region Delete Functions

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbAkTransaksiKey key)
		{
			// Only the key's NoBukti is used, so deletion goes by that single column.
			return Delete(transactionManager, key.NoBukti);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _noBukti)
		{
			// A null transaction manager lets the implementing provider run the delete outside any
			// caller transaction.
			return Delete(null, _noBukti);
		}

		///	<summary>
		///	Deletes a row from the DataSource.
		///	</summary>
		///	<remarks>
		/// The `Delete` method is generated from a Stored Procedure or SqlText of a specified<br/>
		/// SqlCommand object and wrapped by this class. <br/><br/>
		/// 
		/// <code>
		/// CREATE PROCEDURE <i>schemaName</i>.<i>SPName</i><br/>
		///		@NoBukti VARCHAR(20)<br/>
		///	<br/>
		///	AS				<br/>
		///	DELETE <i>[YourDBName]</i>.<i>[tbAkTransaksi]</i>
		///		WHERE <br/> 
		///		<i>[NoBukti]</i> = @NoBukti
		///	SELECT @@ROWCOUNT				<br/>
		///	</code>
		///	</remarks>					
		/// <param name="_noBukti"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		///	<returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _noBukti);
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		///		Gets rows from the datasource based on the FK_tbAkTransaksi_tbAkStatus key.
		/// </summary>
		/// <param name="_entryNum"></param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbAkTransaksi objects.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbAkTransaksi> GetByEntryNum(System.Nullable<System.Int32> _entryNum)
		{
			int count = -1;
			// Passing start 0 and int.MaxValue returns every row for the status. The total count
			// is discarded.
			return GetByEntryNum(_entryNum, 0,int.MaxValue, out count);
		}
				
		/// <summary>
		///		Gets rows from the datasource based on the FK_tbAkTransaksi_tbAkStatus key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="_entryNum"></param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbAkTransaksi objects.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbAkTransaksi> GetByEntryNum(TransactionManager transactionManager, System.Nullable<System.Int32> _entryNum)
		{
			int count = -1;
			return GetByEntryNum(transactionManager, _entryNum, 0,int.MaxValue, out count);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the FK_tbAkTransaksi_tbAkStatus key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="_entryNum"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbAkTransaksi objects.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbAkTransaksi> GetByEntryNum(TransactionManager transactionManager, System.Nullable<System.Int32> _entryNum, int start, int pageLength)
		{
			int count = -1;
			return GetByEntryNum(transactionManager, _entryNum, start, pageLength, out count);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the FK_tbAkTransaksi_tbAkStatus key.
		/// </summary>
		/// <param name="_entryNum"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbAkTransaksi objects.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbAkTransaksi> GetByEntryNum(System.Nullable<System.Int32> _entryNum, int start, int pageLength)
		{
			int count =  -1;
			return GetByEntryNum((TransactionManager)null, _entryNum, start, pageLength, out count);
		}

		/// <summary>
		///		Gets rows from the datasource based on the FK_tbAkTransaksi_tbAkStatus key.
		/// </summary>
		/// <param name="_entryNum"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbAkTransaksi objects.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbAkTransaksi> GetByEntryNum(System.Nullable<System.Int32> _entryNum, int start, int pageLength, out int count)
		{
			return GetByEntryNum(null, _entryNum, start, pageLength, out count);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the FK_tbAkTransaksi_tbAkStatus key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="_entryNum"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbAkTransaksi objects.</returns>
		public abstract DBtiketTool.Entities.TList<DBtiketTool.Entities.TbAkTransaksi> GetByEntryNum(TransactionManager transactionManager, System.Nullable<System.Int32> _entryNum, int start, int pageLength, out int count);

		#endregion
		

		#region Get By Foreign Key Functions
		
		#endregion Get By Foreign Key Functions
		
		#region Get By Index Functions
		
		///	<summary>
		///	Gets a row from the DataSource based on its primary key.
		///	</summary>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///	<param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		///	<returns>Returns an instance of the Entity class.</returns>
		public override DBtiketTool.Entities.TbAkTransaksi Get(TransactionManager transactionManager, DBtiketTool.Entities.TbAkTransaksiKey key, int start, int pageLength)
		{
			// Get by primary key forwards to the NoBukti lookup, keeping start and pageLength as
			// given.
			return GetByNoBukti(transactionManager, key.NoBukti, start, pageLength );
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK__tbAkTran__347E6EAD38996AB5 index.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbAkTransaksi"/> class that corresponds to the <c>DBtiketTool.Entities.TbAkTransaksiKey</c> class.</returns>
		public DBtiketTool.Entities.TbAkTransaksi GetByNoBukti(System.String _noBukti)
		{
			int count = -1;
			// Without a transaction manager and with the full range, the lookup returns the single
			// row that matches NoBukti.
			return GetByNoBukti(null,_noBukti, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK__tbAkTran__347E6EAD38996AB5 index.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbAkTransaksi"/> class that corresponds to the <c>DBtiketTool.Entities.TbAkTransaksiKey</c> class.</returns>
		public DBtiketTool.Entities.TbAkTransaksi GetByNoBukti(System.String _noBukti, int start, int pageLength)
		{
			int count = -1;
			return GetByNoBukti(null, _noBukti, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK__tbAkTran__347E6EAD38996AB5 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti"></param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbAkTransaksi"/> class that corresponds to the <c>DBtiketTool.Entities.TbAkTransaksiKey</c> class.</returns>
		public DBtiketTool.Entities.TbAkTransaksi GetByNoBukti(TransactionManager transactionManager, System.String _noBukti)
		{
			int count = -1;
			return GetByNoBukti(transactionManager, _noBukti, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK__tbAkTran__347E6EAD38996AB5 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbAkTransaksi"/> class that corresponds to the <c>DBtiketTool.Entities.TbAkTransaksiKey</c> class.</returns>
		public DBtiketTool.Entities.TbAkTransaksi GetByNoBukti(TransactionManager transactionManager, System.String _noBukti, int start, int pageLength)
		{
			int count = -1;
			return GetByNoBukti(transactionManager, _noBukti, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK__tbAkTran__347E6EAD38996AB5 index.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbAkTransaksi"/> class that corresponds to the <c>DBtiketTool.Entities.TbAkTransaksiKey</c> class.</returns>
		public DBtiketTool.Entities.TbAkTransaksi GetByNoBukti(System.String _noBukti, int start, int pageLength, out int count)
		{
			return GetByNoBukti(null, _noBukti, start, pageLength, out count);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK__tbAkTran__347E6EAD38996AB5 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbAkTransaksi"/> class that corresponds to the <c>DBtiketTool.Entities.TbAkTransaksiKey</c> class.</returns>
		public abstract DBtiketTool.Entities.TbAkTransaksi GetByNoBukti(TransactionManager transactionManager, System.String _noBukti, int start, int pageLength, out int count);
		
		#endregion Get By Index Functions
		
		#region Fill
		
		/// <summary>
		/// Fill a TList&lt;TbAkTransaksi&gt; From a DataReader
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="rows"></param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <returns></returns>
		public static TList<TbAkTransaksi> Fill(IDataReader reader, TList<TbAkTransaksi> rows, int 
			start, int pageLength)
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
			// Reads at most pageLength rows after the skipped ones. With start 20 and pageLength
			// 10, rows 21 to 30 are returned; the overloads that pass int.MaxValue read to the
			// end.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read()) 
					break; // we are done
				
				string key = null;
				TbAkTransaksi c = null;
				
				if (useEntityFactory)
				{
				    // The tracking key is the type name, a pipe and the NoBukti value, for example
				    // "TbAkTransaksi|JU-001"; a null NoBukti gives "TbAkTransaksi|". The same key
				    // must be built wherever this entity is looked up, or tracked instances will
				    // not be shared.
				    key = new System.Text.StringBuilder("TbAkTransaksi")
					.Append("|").Append((reader.IsDBNull(0))?string.Empty:(System.String)reader[0]).ToString();
					c = EntityManager.LocateOrCreate<TbAkTransaksi>(key.ToString(), "TbAkTransaksi", currentProvider.EntityCreationalFactoryType, currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new TbAkTransaksi();
				}
				
				// Rows are overwritten only when tracking is off, the entity is new (Added), or
				// the load policy allows it: PreserveChanges overwrites only Unchanged entities,
				// DiscardChanges overwrites Unchanged and Changed ones. A tracked entity with
				// pending edits under PreserveChanges keeps its values but is still added to the
				// result.
				if (!enableEntityTracking || c.EntityState == EntityState.Added || (enableEntityTracking && ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)
					|| (currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged
					|| c.EntityState == EntityState.Changed)))))
				{
					// suppress entity events for the current entity
					c.SuppressEntityEvents = true;
					
					// Column ordinals come from the column enum minus one, so the enum is
					// one-based and its order must match the reader's column order. The IsDBNull
					// checks use literal ordinals 1 to 5, which must stay in step with the same
					// enum values.
					c.NoBukti = (System.String)reader[((int)TbAkTransaksiColumn.NoBukti - 1)];
					// Setting OriginalNoBukti to the loaded key lets a later update find the row
					// even if NoBukti is edited before saving.
					c.OriginalNoBukti = c.NoBukti;
					c.EntryNum = (reader.IsDBNull(1)) ? null : (System.Int32?)reader[((int)TbAkTransaksiColumn.EntryNum - 1)];
					c.Tanggal = (reader.IsDBNull(2)) ? null : (System.DateTime?)reader[((int)TbAkTransaksiColumn.Tanggal - 1)];
					c.JournalNum = (reader.IsDBNull(3)) ? null : (System.Int32?)reader[((int)TbAkTransaksiColumn.JournalNum - 1)];
					c.Kepada = (reader.IsDBNull(4)) ? null : (System.String)reader[((int)TbAkTransaksiColumn.Kepada - 1)];
					c.Keterangan = (reader.IsDBNull(5)) ? null : (System.String)reader[((int)TbAkTransaksiColumn.Keterangan - 1)];
				    // The key stays null when the entity factory is not used.
				    c.EntityTrackingKey = key;
				    
					// AcceptChanges runs after every field is set, so the freshly loaded entity is
					// Unchanged and not saved back as modified.
					c.AcceptChanges();
				    
				    c.SuppressEntityEvents = false;
				}
				
				rows.Add(c);
			}
			
			return rows;
		}
		
		#endregion
		
		#region RefreshEntity
		// update all rows in the DataSource with the Entity data
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAkTransaksi"/> object using the values in the current datareader.
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="entity"></param>
		public static void RefreshEntity(IDataReader reader, TbAkTransaksi entity)
		{
			// Reads only the first row. An empty reader leaves the entity untouched and does not
			// call AcceptChanges.
			if (!reader.Read())
				return;
			
			entity.NoBukti = (System.String)reader[((int)TbAkTransaksiColumn.NoBukti - 1)];
			// This line reads the key by column name, not by ordinal, so it depends on the reader
			// exposing a column named NoBukti.
			entity.OriginalNoBukti = (System.String)reader["NoBukti"];
			entity.EntryNum = (reader.IsDBNull(1)) ? null : (System.Int32?)reader[((int)TbAkTransaksiColumn.EntryNum - 1)];
			entity.Tanggal = (reader.IsDBNull(2)) ? null : (System.DateTime?)reader[((int)TbAkTransaksiColumn.Tanggal - 1)];
			entity.JournalNum = (reader.IsDBNull(3)) ? null : (System.Int32?)reader[((int)TbAkTransaksiColumn.JournalNum - 1)];
			entity.Kepada = (reader.IsDBNull(4)) ? null : (System.String)reader[((int)TbAkTransaksiColumn.Kepada - 1)];
			entity.Keterangan = (reader.IsDBNull(5)) ? null : (System.String)reader[((int)TbAkTransaksiColumn.Keterangan - 1)];
			
			entity.AcceptChanges();
		}
		#endregion
		
		#region RefreshEntity
		// refresh the Entity from the DataSource
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAkTransaksi"/> object from the source DataSet.
		/// </summary>
		/// <param name="dataSet"></param>
		/// <param name="entity"></param>
		public static void RefreshEntity(DataSet dataSet, TbAkTransaksi entity)
		{
			// Only the first row of the first table is used. An empty table throws rather than
			// returning.
			DataRow row = dataSet.Tables[0].Rows[0];
			
			entity.NoBukti = (System.String)row["NoBukti"];
			entity.OriginalNoBukti = (System.String)row["NoBukti"];
			entity.EntryNum = Convert.IsDBNull(row["EntryNum"]) ? null : (System.Int32?)row["EntryNum"];
			entity.Tanggal = Convert.IsDBNull(row["Tanggal"]) ? null : (System.DateTime?)row["Tanggal"];
			entity.JournalNum = Convert.IsDBNull(row["JournalNum"]) ? null : (System.Int32?)row["JournalNum"];
			entity.Kepada = Convert.IsDBNull(row["Kepada"]) ? null : (System.String)row["Kepada"];
			entity.Keterangan = Convert.IsDBNull(row["Keterangan"]) ? null : (System.String)row["Keterangan"];
			
			entity.AcceptChanges();
		}
		#endregion

		#region DeepLoad
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load a particular <see cref="IEntity"/> and its child type objects, 
		/// in a single call, without having to call each Provider individually.  A <see cref="DeepSession"/>
		/// object is created for query smart navigation during the deep load operation.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkTransaksi"/> object to load.</param>
		/// <param name="deep">
		/// Boolean. True if we want to load the first level of children of the current object. Default is false.
		/// </param>
		/// <param name="deepLoadType">
		/// Includes all, shallow or one-level down related items to be loaded.
		/// </param>
		/// <param name="childTypes">
		///  <see cref="System.Type"/> array of type objects to be loaded for each level. Send empty or null for all possible levels of child types.
		/// </param>
		/// <param name="innerList">
		/// A <see cref="DeepSession"/> for child collection loading. 
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbAkTransaksi entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList) 
		{
    		if(entity == null)
    			return;
			#region tbAkStatus
			
			// Deep load child property <see cref="DBtiketTool.Entities.TbAkStatus"/> which is of type <c>DBtiketTool.Entities.TbAkStatus</c>.
			// Only load if the property value is null.
			// Only load if we are not performing a shallow deep load operation.
			// Only load if the child type has not been marked to be deep loaded
			if (CanDeepLoad(entity, "TbAkStatus|EntryNumSource", deepLoadType, innerList) 
				&& entity.EntryNumSource == null)
			{
				// A null EntryNum becomes 0 through GetValueOrDefault, so the status lookup then
				// searches for key 0 instead of skipping the load.
				object[] pkItems = new object[1];
				pkItems[0] = entity.EntryNum.GetValueOrDefault();
			
				// An instance already tracked by the EntityManager is reused, so every transaction
				// that points to one status shares the same object and no extra query is made.
				DBtiketTool.Entities.TbAkStatus tmpEntity = EntityManager.LocateEntity<DBtiketTool.Entities.TbAkStatus>(EntityLocator.ConstructKeyFromPkItems(typeof(DBtiketTool.Entities.TbAkStatus), pkItems), DataRepository.Provider.EnableEntityTracking);
				
				// load it if not found in the EntityManager
				if (tmpEntity == null)
				{			
					entity.EntryNumSource = DataRepository.TbAkStatusProvider.GetByEntryNum(transactionManager, entity.EntryNum.GetValueOrDefault());
				}
				else
				{
					//Assign property to local PK reference
					entity.EntryNumSource = tmpEntity;
				}
				
				if (deep && entity.EntryNumSource != null)
				{
					// SkipChildren is set only for the nested status load and cleared right after.
					// If that call throws, the flag stays true on the shared session.
					innerList.SkipChildren = true;
					DataRepository.TbAkStatusProvider.DeepLoad(transactionManager, entity.EntryNumSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region List<TbAkDetailTransaksi>
			// RelationshipType.OneToMany

			#region TbAkDetailTransaksiCollection
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<Delegate, object>>();
			
			// The detail lines are always replaced with a fresh query by NoBukti when allowed,
			// even if the collection is already filled. The status above, by contrast, is loaded
			// only when its property is null.
			if (CanDeepLoad(entity, "List<TbAkDetailTransaksi>|TbAkDetailTransaksiCollection", deepLoadType, innerList)) 
			{
				entity.TbAkDetailTransaksiCollection = DataRepository.TbAkDetailTransaksiProvider.GetByNoBukti(transactionManager, entity.NoBukti);

				if (deep && entity.TbAkDetailTransaksiCollection.Count > 0)
				{
					// Child deep loads are queued and run after this entity's own relations are
					// set. Each key can be added only once, so a second Add with the same key
					// would throw.
					deepHandles.Add("TbAkDetailTransaksiCollection",
						new System.Collections.Generic.KeyValuePair<Delegate, object>(new DeepLoadHandle<DBtiketTool.Entities.TbAkDetailTransaksi>(DataRepository.TbAkDetailTransaksiProvider.DeepLoad),
						new object[] { transactionManager, entity.TbAkDetailTransaksiCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// The queued handlers run through DynamicInvoke. Exceptions arrive wrapped in
			// TargetInvocationException, and the argument arrays must match the delegate
			// signatures exactly.
			foreach (System.Collections.Generic.KeyValuePair<Delegate, object> handleItem in deepHandles.Values)
				handleItem.Key.DynamicInvoke((object[])handleItem.Value);
			deepHandles = null;
			#endregion 			
			
		}
		#endregion
		
		#region DeepSave
		
		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save a particular <see cref="IEntity"/> and its child type objects, 
		/// in a single call, without having to call each Provider individually.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkTransaksi"/> object to save.</param>
		/// <param name="deepSaveType">
		/// Includes all, shallow or one-level down related items to be saved.
		/// </param>
		/// <param name="childTypes">
		///  <see cref="System.Type"/> array of type objects to be saved for each level. Send empty or null for all possible levels of child types.
		/// </param>
		/// <param name="innerList">
		/// A <see cref="DeepSession"/> for child collection saving. 
		/// </param>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbAkTransaksi entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false. Otherwise the method returns true,
			// and save failures surface as exceptions.
			if (entity == null)
			{
				return false;
			}

			#region TbAkStatus
			// The parent status is saved first, and its EntryNum is copied back, so the
			// transaction row is written with the status key that is actually stored.
			if (CanDeepSave(entity, "TbAkStatus|EntryNumSource", deepSaveType, innerList) 
				&& entity.EntryNumSource != null)
			{
				DataRepository.TbAkStatusProvider.Save(transactionManager, entity.EntryNumSource);
				entity.EntryNum = entity.EntryNumSource.EntryNum;
			}
			#endregion 
			
			// Save primary key if autogenerated
			if (!entity.IsDeleted) Save(transactionManager, entity);

			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<Delegate, object>>();

			#region List<TbAkDetailTransaksi>
			// RelationshipType.OneToMany
			if (CanDeepSave(entity.TbAkDetailTransaksiCollection, "List<TbAkDetailTransaksi>|TbAkDetailTransaksiCollection", deepSaveType, innerList))
			{
				#region Fk_TbAkDetailTransaksi_tbAkTransaksi
				// Each detail line takes its NoBukti from its own NoBuktiSource when set,
				// otherwise from this transaction. This keeps the foreign key in step after the
				// parent key changes.
				foreach(DBtiketTool.Entities.TbAkDetailTransaksi child in entity.TbAkDetailTransaksiCollection)
				{
					if(child.NoBuktiSource != null)
					{
						child.NoBukti = child.NoBuktiSource.NoBukti;
					}
					else
					{
						child.NoBukti = entity.NoBukti;
					}

				}
				#endregion Fk_TbAkDetailTransaksi_tbAkTransaksi

				// If the collection has something or has things deleted save it
				if (entity.TbAkDetailTransaksiCollection.Count > 0
					 || entity.TbAkDetailTransaksiCollection.DeletedItems.Count > 0)
				{	
					deepHandles.Add("TbAkDetailTransaksiCollection",
						new System.Collections.Generic.KeyValuePair<Delegate, object>(new DeepSaveHandle<DBtiketTool.Entities.TbAkDetailTransaksi>(DataRepository.TbAkDetailTransaksiProvider.DeepSave),
						new object[] { transactionManager, entity.TbAkDetailTransaksiCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 			
	
		
			// handle deep saves
			foreach (System.Collections.Generic.KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke( (object[]) pair.Value );	
				
			// Delete the entity after its children have been handled
			if (entity.IsDeleted) Save(transactionManager, entity);

			deepHandles = null;
			
			return true;
		}
		#endregion
	} // end class
	
	#region TbAkTransaksiSortBuilder
	
	/// <summary>
	/// Strongly Typed SqlSortBuilder class
	/// </summary>
	[System.CLSCompliant(true)] 
	public class TbAkTransaksiSortBuilder : SqlSortBuilder<TbAkTransaksiColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkTransaksiSortBuilder"/> class.
		/// </summary>
		public TbAkTransaksiSortBuilder() : base()
		{
		
		}
		#endregion Constructors
    }
	
	#endregion TbAkTransaksiSortBuilder
} // end namespace
