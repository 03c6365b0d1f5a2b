#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbAkPendapatanLainProviderBase"/> implementation.
	/// It exposes methods to retrieve items using the out-of-the-box providers
	/// as well as the custom finders that are included in the data source at runtime.
	///</summary>
	public abstract class TbAkPendapatanLainProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbAkPendapatanLain, DBtiketTool.Entities.TbAkPendapatanLainKey>
	{
		#region 'Strongly Typed' functions 
		#region DeleteByNoBuktiNoAkunTanggalKeterangan

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_tanggal">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _noBukti, string _noAkun, System.DateTime _tanggal, string _keterangan);
		#endregion DeleteByNoBuktiNoAkunTanggalKeterangan

		#region GetByNoBuktiNoAkunTanggalKeterangan
		
		/// <summary>
		///	Gets rows from the datasource based on the primary key PK_TB_AK_PendapatanLain index.
		/// </summary>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_tanggal">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>Gets rows based on primary key(s). fill a page to create a single page. Get values from each rows and fill Entity properties. return entity.</remarks>
		public abstract DBtiketTool.Entities.TbAkPendapatanLain GetByNoBuktiNoAkunTanggalKeterangan(TransactionManager transactionManager, string _noBukti, string _noAkun, System.DateTime _tanggal, string _keterangan, int start, int pageLength, out int count);

		#endregion GetByNoBuktiNoAkunTanggalKeterangan
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPendapatanLainKey key)
		{
			// Passes the key parts in the order the abstract Delete expects: NoBukti, NoAkun,
			// Tanggal, Keterangan. All four together identify the row, so none can be dropped or
			// reordered without targeting a different row.
			return Delete(transactionManager, key.NoBukti, key.NoAkun, key.Tanggal, key.Keterangan);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_tanggal">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public  bool Delete(string _noBukti, string _noAkun, System.DateTime _tanggal, string _keterangan)
		{
			// A null transaction manager leaves connection and transaction handling to the
			// concrete provider rather than enlisting in a caller's transaction.
			return Delete(null, _noBukti, _noAkun, _tanggal, _keterangan);
		}
		#endregion
		
		#region Get By Foreign Key Functions
		#endregion Get By Foreign Key Functions	
	
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override DBtiketTool.Entities.TbAkPendapatanLain Get(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPendapatanLainKey key, int start, int pageLength)
		{
			// Forwards the key's four parts in the same order as Delete, so a Get and a Delete
			// made from one key address the same row.
			return GetByNoBuktiNoAkunTanggalKeterangan(transactionManager, key.NoBukti, key.NoAkun, key.Tanggal, key.Keterangan, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_AK_PendapatanLain index.
		/// </summary>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_tanggal">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>The results are ordered by the Primary Key.</remarks>
		public DBtiketTool.Entities.TbAkPendapatanLain GetByNoBuktiNoAkunTanggalKeterangan(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan)
		{
			// The out count is only needed to satisfy the full overload and is thrown away; -1 is
			// overwritten by the callee.
			int count = -1;
			// Start 0 and int.MaxValue as page length mean no paging, so every matching row is
			// read.
			return GetByNoBuktiNoAkunTanggalKeterangan(null,_noBukti, _noAkun, _tanggal, _keterangan, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_AK_PendapatanLain index.
		/// </summary>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_tanggal">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>The results are ordered by the Primary Key.</remarks>
		public DBtiketTool.Entities.TbAkPendapatanLain GetByNoBuktiNoAkunTanggalKeterangan(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, int start, int pageLength)
		{
			int count = -1;
			// Passes no transaction manager, so the read runs outside any caller transaction.
			return GetByNoBuktiNoAkunTanggalKeterangan(null, _noBukti, _noAkun, _tanggal, _keterangan, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_AK_PendapatanLain index.
		/// </summary>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_tanggal">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>The results are ordered by the Primary Key.</remarks>
		public DBtiketTool.Entities.TbAkPendapatanLain GetByNoBuktiNoAkunTanggalKeterangan(TransactionManager transactionManager, System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan)
		{
			int count = -1;
			// Same full read as the parameterless overload, but inside the caller's transaction,
			// so rows it has written but not yet committed are visible.
			return GetByNoBuktiNoAkunTanggalKeterangan(transactionManager, _noBukti, _noAkun, _tanggal, _keterangan, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_AK_PendapatanLain index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_tanggal">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>The results are ordered by the Primary Key.</remarks>
		public DBtiketTool.Entities.TbAkPendapatanLain GetByNoBuktiNoAkunTanggalKeterangan(TransactionManager transactionManager, System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, int start, int pageLength)
		{
			int count = -1;
			return GetByNoBuktiNoAkunTanggalKeterangan(transactionManager, _noBukti, _noAkun, _tanggal, _keterangan, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_AK_PendapatanLain index.
		/// </summary>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_tanggal">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbAkPendapatanLain GetByNoBuktiNoAkunTanggalKeterangan(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, int start, int pageLength, out int count)
		{
			// Lets a caller get the total count without a transaction; it is the only convenience
			// overload that keeps count.
			return GetByNoBuktiNoAkunTanggalKeterangan(null, _noBukti, _noAkun, _tanggal, _keterangan, start, pageLength, out count);
		}
		
		#endregion Get By Index Functions
		
		#region Helper Functions
		/// <summary>
		/// 	Fill a TList&lt;TbAkPendapatanLain&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">The datareader to load from.</param>
		/// <remarks>
		///		Internal use only. Loads from current datareader position. Does not call read. fill the fields based on their ordinal value. return the loaded generated typed TList.
		/// </remarks>
		public static TList<TbAkPendapatanLain> Fill(IDataReader reader, TList<TbAkPendapatanLain> rows, int start, int pageLength)
		{
			// Provider settings are read once before the loop, so every row of one call is loaded
			// under the same factory, tracking and load policy.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skips the first start rows. If the reader runs out first, the list comes back
				// unchanged. For example, start 20 with 15 rows adds nothing.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// Reads at most pageLength rows after the skip. With start 10 and pageLength 5, rows
			// 11 to 15 are added, or fewer if the reader ends early.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				// Stays null when the entity factory is off, so those entities get a null tracking
				// key below.
				string key = null;
				
				DBtiketTool.Entities.TbAkPendapatanLain c = null;
				if (useEntityFactory)
				{
					// Tracking key is the type name followed by reader columns 0 to 3, separated
					// by "|". This assumes NoBukti, NoAkun, Tanggal and Keterangan are the first
					// four columns in that order. A null column becomes an empty string, or
					// DateTime.MinValue for the date. The date is written with DateTime.ToString,
					// which uses the current culture.
					key = new System.Text.StringBuilder("TbAkPendapatanLain")
					.Append("|").Append((reader.IsDBNull(0) ? string.Empty : (System.String)reader[0]).ToString())
					.Append("|").Append((reader.IsDBNull(1) ? string.Empty : (System.String)reader[1]).ToString())
					.Append("|").Append((reader.IsDBNull(2) ? DateTime.MinValue : (System.DateTime)reader[2]).ToString())
					.Append("|").Append((reader.IsDBNull(3) ? string.Empty : (System.String)reader[3]).ToString()).ToString();		
					// Returns the tracked instance for this key if one exists, otherwise a new
					// one. A row seen twice therefore yields the same object, and it is added to
					// the list twice.
					c = EntityManager.LocateOrCreate<TbAkPendapatanLain>(
					key.ToString(), // EntityTrackingKey
					"TbAkPendapatanLain",    //Procedure Name
					currentProvider.EntityCreationalFactoryType, // Creational Type
					currentProvider.EnableEntityTracking);			// Tracking Enabled
				}
				else				
					c = new DBtiketTool.Entities.TbAkPendapatanLain();
				
				// Columns are copied only when tracking is off, when the entity is new (Added), or
				// when the load policy allows it. PreserveChanges overwrites only Unchanged
				// entities. DiscardChanges also overwrites Changed ones. In every other case, such
				// as PreserveChanges with local edits, the tracked entity keeps its own values but
				// is still added to the list.
				if (!enableEntityTracking || c.EntityState == EntityState.Added || (enableEntityTracking && ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)
					|| (currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))))
				{
					// Suppresses change events while the fields are set in bulk, so listeners do
					// not see a half-loaded row.
					c.SuppressEntityEvents = true;
					// The column enum is one-based and the reader is zero-based, hence the minus
					// one. A column whose enum value is 1 is read at ordinal 0.
					c.NoBukti = (System.String)reader[((int)TbAkPendapatanLainColumn.NoBukti - 1)];
					// Stores the loaded key value as the original, so a later change of this key
					// part can still locate the stored row. The same applies to the other three
					// key parts.
					c.OriginalNoBukti = c.NoBukti;
					c.NoAkun = (System.String)reader[((int)TbAkPendapatanLainColumn.NoAkun - 1)];
					c.OriginalNoAkun = c.NoAkun;
					// Key columns are cast without a null check. A DBNull here throws
					// InvalidCastException, whereas the tracking key above tolerated nulls.
					c.Tanggal = (System.DateTime)reader[((int)TbAkPendapatanLainColumn.Tanggal - 1)];
					c.OriginalTanggal = c.Tanggal;
					c.Keterangan = (System.String)reader[((int)TbAkPendapatanLainColumn.Keterangan - 1)];
					c.OriginalKeterangan = c.Keterangan;
					// The non-key columns are nullable, so DBNull becomes null instead of
					// throwing.
					c.Debet = (reader.IsDBNull(((int)TbAkPendapatanLainColumn.Debet - 1)))?null:(System.Decimal?)reader[((int)TbAkPendapatanLainColumn.Debet - 1)];
					c.Kredit = (reader.IsDBNull(((int)TbAkPendapatanLainColumn.Kredit - 1)))?null:(System.Decimal?)reader[((int)TbAkPendapatanLainColumn.Kredit - 1)];
					c.EntryNum = (reader.IsDBNull(((int)TbAkPendapatanLainColumn.EntryNum - 1)))?null:(System.Int32?)reader[((int)TbAkPendapatanLainColumn.EntryNum - 1)];
					c.Bulan = (reader.IsDBNull(((int)TbAkPendapatanLainColumn.Bulan - 1)))?null:(System.Int32?)reader[((int)TbAkPendapatanLainColumn.Bulan - 1)];
					c.Tahun = (reader.IsDBNull(((int)TbAkPendapatanLainColumn.Tahun - 1)))?null:(System.Int32?)reader[((int)TbAkPendapatanLainColumn.Tahun - 1)];
					// Stays null when the entity factory is off.
					c.EntityTrackingKey = key;	
					// Marks the freshly loaded values as the unchanged baseline; without this, the
					// entity would count as modified and be written back on the next save.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// Added even when the load-policy check skipped the copy, so the list always holds
				// one entry per row read.
				rows.Add(c);			
			}
			return rows;
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="DBtiketTool.Entities.TbAkPendapatanLain"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load from.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkPendapatanLain"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbAkPendapatanLain entity)
		{
			// Uses only the next row. If none is left, the entity is returned untouched and no
			// exception is raised.
			if (!reader.Read()) return;
			
			entity.NoBukti = (System.String)reader[((int)TbAkPendapatanLainColumn.NoBukti - 1)];
			// Current values are read by ordinal and originals by column name, so both must refer
			// to the same column or the entity will start with a pending key change.
			entity.OriginalNoBukti = (System.String)reader["NoBukti"];
			entity.NoAkun = (System.String)reader[((int)TbAkPendapatanLainColumn.NoAkun - 1)];
			entity.OriginalNoAkun = (System.String)reader["NoAkun"];
			entity.Tanggal = (System.DateTime)reader[((int)TbAkPendapatanLainColumn.Tanggal - 1)];
			entity.OriginalTanggal = (System.DateTime)reader["Tanggal"];
			entity.Keterangan = (System.String)reader[((int)TbAkPendapatanLainColumn.Keterangan - 1)];
			entity.OriginalKeterangan = (System.String)reader["Keterangan"];
			entity.Debet = (reader.IsDBNull(((int)TbAkPendapatanLainColumn.Debet - 1)))?null:(System.Decimal?)reader[((int)TbAkPendapatanLainColumn.Debet - 1)];
			entity.Kredit = (reader.IsDBNull(((int)TbAkPendapatanLainColumn.Kredit - 1)))?null:(System.Decimal?)reader[((int)TbAkPendapatanLainColumn.Kredit - 1)];
			entity.EntryNum = (reader.IsDBNull(((int)TbAkPendapatanLainColumn.EntryNum - 1)))?null:(System.Int32?)reader[((int)TbAkPendapatanLainColumn.EntryNum - 1)];
			entity.Bulan = (reader.IsDBNull(((int)TbAkPendapatanLainColumn.Bulan - 1)))?null:(System.Int32?)reader[((int)TbAkPendapatanLainColumn.Bulan - 1)];
			entity.Tahun = (reader.IsDBNull(((int)TbAkPendapatanLainColumn.Tahun - 1)))?null:(System.Int32?)reader[((int)TbAkPendapatanLainColumn.Tahun - 1)];
			// Makes the refreshed values the clean baseline, so the entity is not treated as dirty
			// after a refresh.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="DBtiketTool.Entities.TbAkPendapatanLain"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load from.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkPendapatanLain"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbAkPendapatanLain entity)
		{
			// Always uses the first row of the first table. An empty result throws
			// IndexOutOfRangeException, unlike the reader overload, which returns quietly.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.NoBukti = (System.String)dataRow["NoBukti"];
			entity.OriginalNoBukti = (System.String)dataRow["NoBukti"];
			entity.NoAkun = (System.String)dataRow["NoAkun"];
			entity.OriginalNoAkun = (System.String)dataRow["NoAkun"];
			entity.Tanggal = (System.DateTime)dataRow["Tanggal"];
			entity.OriginalTanggal = (System.DateTime)dataRow["Tanggal"];
			entity.Keterangan = (System.String)dataRow["Keterangan"];
			entity.OriginalKeterangan = (System.String)dataRow["Keterangan"];
			// Non-key columns are checked with Convert.IsDBNull. The key columns above are cast
			// directly and throw on DBNull.
			entity.Debet = Convert.IsDBNull(dataRow["Debet"]) ? null : (System.Decimal?)dataRow["Debet"];
			entity.Kredit = Convert.IsDBNull(dataRow["Kredit"]) ? null : (System.Decimal?)dataRow["Kredit"];
			entity.EntryNum = Convert.IsDBNull(dataRow["EntryNum"]) ? null : (System.Int32?)dataRow["EntryNum"];
			entity.Bulan = Convert.IsDBNull(dataRow["Bulan"]) ? null : (System.Int32?)dataRow["Bulan"];
			entity.Tahun = Convert.IsDBNull(dataRow["Tahun"]) ? null : (System.Int32?)dataRow["Tahun"];
			// As in the reader overload, this clears the change state after loading.
			entity.AcceptChanges();
		}
		#endregion Helper Functions
	
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to override the functionality of the default DeepLoad
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object. Passing in a valid <see cref="TransactionManager"/> object
		///  will utilize an available connection from the Pool. Specifying a null value for this parameter 
		///  will result in creating a new connection and opening
		///	 a SqlTransaction which will be enlisted.</param>
		/// <param name="entity">DBtiketTool.Entities.TbAkPendapatanLain object.</param>
		/// <param name="deep">Boolean. True for deep loading, false for shallow loading</param>
		/// <param name="deepLoadType">DeepLoadType enumeration</param>
		/// <param name="childTypes">Type array. The types to include in the deep load. Only valid for <see cref="DeepLoadType.IncludeChildren"/>.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPendapatanLain entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op rather than an error.
			if (entity == null)
				return;

			//Fire all DeepLoad Items
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// No child handles are registered for this table, so the dictionary is empty and the
			// loop never runs. It is where child loads would be invoked.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each stored value must be an object[] matching the delegate's parameters,
				// because DynamicInvoke binds them positionally.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		#endregion

		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="TbAkPendapatanLain"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		///		Use this method to override the functionality of the default Save. override 
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">DBtiketTool.Entities.TbAkPendapatanLain object.</param>
		/// <param name="deepSaveType">DeepSaveType enumeration</param>
		/// <param name="childTypes">Type array. The types to include in the deep save.. Only valid for <see cref="DeepSaveType.IncludeChildren"/>.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPendapatanLain entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// Returns false for a null entity, which is the only false result this method
			// produces.
			if (entity == null)
				return false;

			// An entity that is not deleted is saved before any children, so a parent row exists
			// before dependent rows refer to it.
			if (!entity.IsDeleted) 
			Save(transactionManager, entity);

			//Fire all DeepSave Items
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// No child handles exist for this table, so nothing runs between the two saves.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// A deleted entity is saved last, after children are handled, so dependent rows are
			// gone before the row they point to is removed.
			if (entity.IsDeleted) 
			Save(transactionManager, entity);
			
			deepHandles = null;
			// The result of Save is not checked, so true only means the entity was not null.
			return true;
		}		
		#endregion

	} // end class
	#endregion
	
	#region TbAkPendapatanLainFilterBuilder
	
	/// <summary>
	/// Class to create where filters for the <see cref="TbAkPendapatanLainProviderBase"/> class.
	/// </summary>
	[CLSCompliant(true)]
	public class TbAkPendapatanLainFilterBuilder : SqlFilterBuilder<TbAkPendapatanLainColumn>
	{
		#region Constructors
		/// <summary>
		///  Initializes a new instance of the TbAkPendapatanLainFilterBuilder class.
		/// </summary>
		public TbAkPendapatanLainFilterBuilder() : base()
		{
		}
		/// <summary>
		///  Initializes a new instance of the TbAkPendapatanLainFilterBuilder class
		///  and ignore case for string values
		/// </summary>
		public TbAkPendapatanLainFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		/// <summary>
		///  Initializes a new instance of the TbAkPendapatanLainFilterBuilder class
		///  and ignore case for string values and without wildcard
		/// </summary>
		public TbAkPendapatanLainFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}
	#endregion
	
	#region TbAkPendapatanLainParameterBuilder
	
	/// <summary>
	/// Class to create where filters for the <see cref="TbAkPendapatanLainProviderBase"/> class.
	/// </summary>
	[CLSCompliant(true)]
	public class TbAkPendapatanLainParameterBuilder : ParameterizedSqlFilterBuilder<TbAkPendapatanLainColumn>
	{
		#region Constructors
		/// <summary>
		///  Initializes a new instance of the TbAkPendapatanLainParameterBuilder class.
		/// </summary>
		public TbAkPendapatanLainParameterBuilder() : base()
		{
		}
		/// <summary>
		///  Initializes a new instance of the TbAkPendapatanLainParameterBuilder class
		///  and ignore case for string values
		/// </summary>
		public TbAkPendapatanLainParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		/// <summary>
		///  Initializes a new instance of the TbAkPendapatanLainParameterBuilder class
		///  and ignore case for string values and without wildcard
		/// </summary>
		public TbAkPendapatanLainParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}
	#endregion
	
	#region TbAkPendapatanLainSortBuilder 
	/// <summary>
	/// Class used to describing sort statement for the <see cref="TbAkPendapatanLainProviderBase"/> class.
	/// </summary>
	[CLSCompliant(true)]
	public class TbAkPendapatanLainSortBuilder: SqlSortBuilder<TbAkPendapatanLainColumn>
	{		
	#region Constructors

		/// <summary>
		///  Initializes a new instance of the TbAkPendapatanLainSortBuilder class
		///  and ignore case for string values
		/// </summary>
		public TbAkPendapatanLainSortBuilder() : base()
		{
		}

	#endregion Constructors
	}
	#endregion
}
