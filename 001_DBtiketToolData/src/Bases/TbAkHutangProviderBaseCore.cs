#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;


#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbAkHutangProviderBase"/> implementation.
	/// It exposes methods to retrieve items based on foreign keys contained within the Entity.
	/// The functionality offered by this class is available for Transactions.
	///</summary>
	public abstract class TbAkHutangProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbAkHutang, DBtiketTool.Entities.TbAkHutangKey>
	{	
		#region Get By TbAkAkun_TbAkAkun3 Methods
			
		#endregion

		#region Get By TbAkAkun_TbAkAkun2 Methods
			
		#endregion

		#region Get By TbAkAkun_TbAkAkun1 Methods
			
		#endregion

		#region Get By TbAkAkun_TbAkAkun_TbAkHutang_NoAkun Methods
			
		#endregion

	#region GetByNoBuktiNoAkunTanggalKeterangan

	/// <summary>
	/// 	This method wrap the '_TbAkHutang_GetByNoBuktiNoAkunTanggalKeterangan' stored procedure. 
	/// </summary>
	/// <param name="noBukti"> A <c>System.String</c> instance.</param>
	/// <param name="noAkun"> A <c>System.String</c> instance.</param>
	/// <param name="tanggal"> A <c>System.DateTime</c> instance.</param>
	/// <param name="keterangan"> A <c>System.String</c> instance.</param>
	/// <remarks>This method is generated from a stored procedure.</remarks>
	public DBtiketTool.Entities.TbAkHutang GetByNoBuktiNoAkunTanggalKeterangan(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan)
	{
		int count = -1;
		// Passing a null transaction manager runs the call outside any caller-managed transaction.
		// Start 0 with int.MaxValue asks for every row, and the count is discarded.
		return GetByNoBuktiNoAkunTanggalKeterangan(null,_noBukti, _noAkun, _tanggal, _keterangan, 0, int.MaxValue, out count);
	}

	/// <summary>
	/// 	This method wrap the '_TbAkHutang_GetByNoBuktiNoAkunTanggalKeterangan' stored procedure. 
	/// </summary>
	/// <param name="noBukti"> A <c>System.String</c> instance.</param>
	/// <param name="noAkun"> A <c>System.String</c> instance.</param>
	/// <param name="tanggal"> A <c>System.DateTime</c> instance.</param>
	/// <param name="keterangan"> A <c>System.String</c> instance.</param>
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">Number of rows to read.</param>
	/// <remarks>This method is generated from a stored procedure.</remarks>
	public DBtiketTool.Entities.TbAkHutang GetByNoBuktiNoAkunTanggalKeterangan(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, int start, int pageLength)
	{
		int count = -1;
		return GetByNoBuktiNoAkunTanggalKeterangan(null, _noBukti, _noAkun, _tanggal, _keterangan, start, pageLength, out count);
	}

	/// <summary>
	/// 	This method wrap the '_TbAkHutang_GetByNoBuktiNoAkunTanggalKeterangan' stored procedure. 
	/// </summary>
	/// <param name="transactionManager"> A <see cref="TransactionManager"/> instance, may be null.</param>
	/// <param name="noBukti"> A <c>System.String</c> instance.</param>
	/// <param name="noAkun"> A <c>System.String</c> instance.</param>
	/// <param name="tanggal"> A <c>System.DateTime</c> instance.</param>
	/// <param name="keterangan"> A <c>System.String</c> instance.</param>
	/// <remarks>This method is generated from a stored procedure.</remarks>
	public DBtiketTool.Entities.TbAkHutang GetByNoBuktiNoAkunTanggalKeterangan(TransactionManager transactionManager, System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan)
	{
		int count = -1;
		return GetByNoBuktiNoAkunTanggalKeterangan(transactionManager,_noBukti, _noAkun, _tanggal, _keterangan, 0, int.MaxValue, out count);
	}
	
	/// <summary>
	/// 	This method wrap the '_TbAkHutang_GetByNoBuktiNoAkunTanggalKeterangan' stored procedure. 
	/// </summary>
	/// <param name="transactionManager"> A <see cref="TransactionManager"/> instance, may be null.</param>
	/// <param name="noBukti"> A <c>System.String</c> instance.</param>
	/// <param name="noAkun"> A <c>System.String</c> instance.</param>
	/// <param name="tanggal"> A <c>System.DateTime</c> instance.</param>
	/// <param name="keterangan"> A <c>System.String</c> instance.</param>
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">Number of rows to read.</param>
	/// <remarks>This method is generated from a stored procedure.</remarks>
	public DBtiketTool.Entities.TbAkHutang GetByNoBuktiNoAkunTanggalKeterangan(TransactionManager transactionManager, System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, int start, int pageLength)
	{
		int count = -1;
		return GetByNoBuktiNoAkunTanggalKeterangan(transactionManager, _noBukti, _noAkun, _tanggal, _keterangan, start, pageLength, out count);
	}

	/// <summary>
	/// 	This method wrap the '_TbAkHutang_GetByNoBuktiNoAkunTanggalKeterangan' stored procedure. 
	/// </summary>
	/// <param name="noBukti"> A <c>System.String</c> instance.</param>
	/// <param name="noAkun"> A <c>System.String</c> instance.</param>
	/// <param name="tanggal"> A <c>System.DateTime</c> instance.</param>
	/// <param name="keterangan"> A <c>System.String</c> instance.</param>
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">Number of rows to read.</param>
	/// <param name="count">out parameter to get total records for query</param>
	/// <remarks>This method is generated from a stored procedure.</remarks>
	public DBtiketTool.Entities.TbAkHutang GetByNoBuktiNoAkunTanggalKeterangan(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, int start, int pageLength, out int count)
	{
		return GetByNoBuktiNoAkunTanggalKeterangan(null, _noBukti, _noAkun, _tanggal, _keterangan, start, pageLength, out count);
	}
	
	/// <summary>
	/// 	This method wrap the '_TbAkHutang_GetByNoBuktiNoAkunTanggalKeterangan' stored procedure. 
	/// </summary>
	/// <param name="transactionManager"> A <see cref="TransactionManager"/> instance, may be null.</param>
	/// <param name="noBukti"> A <c>System.String</c> instance.</param>
	/// <param name="noAkun"> A <c>System.String</c> instance.</param>
	/// <param name="tanggal"> A <c>System.DateTime</c> instance.</param>
	/// <param name="keterangan"> A <c>System.String</c> instance.</param>
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">Number of rows to read.</param>
	/// <param name="count">out parameter to get total records for query</param>
	/// <remarks>This method is generated from a stored procedure.</remarks>
	public abstract DBtiketTool.Entities.TbAkHutang GetByNoBuktiNoAkunTanggalKeterangan(TransactionManager transactionManager, System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, int start, int pageLength, out int count);
						
	#endregion
	
		
	#region Get By Index Functions

	/// <summary>
	/// 	Gets a row from the DataSource based on its primary key.
	/// </summary>
	/// <param name="transactionManager"> A <see cref="TransactionManager"/> instance, may be null.</param>
	/// <param name="key">The unique identifier of the row to retrieve.</param>
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">Number of rows to read.</param>
	public override DBtiketTool.Entities.TbAkHutang Get(TransactionManager transactionManager, DBtiketTool.Entities.TbAkHutangKey key, int start, int pageLength)
	{
		// The composite key is split into its four parts and passed on together with the paging
		// window.
		return GetByNoBuktiNoAkunTanggalKeterangan(transactionManager, key.NoBukti, key.NoAkun, key.Tanggal, key.Keterangan, start, pageLength);
	}
				
	#endregion
					
	#region Delete Methods

	#region TbAkHutangKey
	public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbAkHutangKey key)
	{
		// The delete goes through the four-part overload, so every component of the key has to
		// match.
		return Delete(transactionManager, key.NoBukti, key.NoAkun, key.Tanggal, key.Keterangan);
	}

	/// <summary>
	/// 	This method wrap the '_TbAkHutang_Delete' stored procedure. 
	/// </summary>
	/// <param name="noBukti"> A <c>System.String</c> instance.</param>
	/// <param name="noAkun"> A <c>System.String</c> instance.</param>
	/// <param name="tanggal"> A <c>System.DateTime</c> instance.</param>
	/// <param name="keterangan"> A <c>System.String</c> instance.</param>
	/// <remarks>This method is generated from a stored procedure.</remarks>
	public bool Delete(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan)
	{
		return Delete(null, _noBukti, _noAkun, _tanggal, _keterangan);
	}
	
	/// <summary>
	/// 	This method wrap the '_TbAkHutang_Delete' stored procedure. 
	/// </summary>
	/// <param name="transactionManager"> A <see cref="TransactionManager"/> instance, may be null.</param>
	/// <param name="noBukti"> A <c>System.String</c> instance.</param>
	/// <param name="noAkun"> A <c>System.String</c> instance.</param>
	/// <param name="tanggal"> A <c>System.DateTime</c> instance.</param>
	/// <param name="keterangan"> A <c>System.String</c> instance.</param>
	/// <remarks>This method is generated from a stored procedure.</remarks>
	public abstract bool Delete(TransactionManager transactionManager, System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan);
	#endregion
	#endregion
	
	#region Custom Methods
	#region Fill
	
	/// <summary>
	/// Fills a TList&lt;TbAkHutang&gt; From a DataReader, using the Default Load Policy
	/// </summary>
	/// <param name="reader"> <see cref="System.Data.IDataReader"/>Object that is open and ready to use (MUST HAVE Read() called)</param>
	/// <param name="rows"><see cref="TList&lt;TbAkHutang&gt;"/> that should be filled.</param>
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">Number of rows to read.</param>
	public static TList<TbAkHutang> Fill(IDataReader reader, TList<TbAkHutang> rows, int start, int pageLength)
	{
		// Provider settings are read once, so the whole page is filled under a single policy.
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

		// A pageLength of int.MaxValue, as the overloads above pass, reads until the reader is
		// exhausted. With a pageLength of 0 or less the list is returned unchanged.
		for (int i = 0; i < pageLength; i++)
		{
			if (!reader.Read())
				break; // we are done

			string key = null;
			TbAkHutang entity = null;
			if (useEntityFactory)
			{
				// The tracking key joins the type name and the four key columns with '|', so two
				// rows with equal key values resolve to the same tracked instance. A null column
				// contributes an empty string, or DateTime.MinValue for the date, so a null key
				// part and an empty one produce the same key. The date part uses
				// DateTime.ToString(), so the key text depends on the current culture.
				key = new System.Text.StringBuilder("TbAkHutang")
					.Append('|').Append((reader.IsDBNull(0) ? string.Empty : (System.String)reader[0]).ToString())
					.Append('|').Append((reader.IsDBNull(1) ? string.Empty : (System.String)reader[1]).ToString())
					.Append('|').Append((reader.IsDBNull(2) ? DateTime.MinValue : (System.DateTime)reader[2]).ToString())
					.Append('|').Append((reader.IsDBNull(3) ? string.Empty : (System.String)reader[3]).ToString()).ToString();
				// LocateOrCreate may return an instance that is already tracked and not a new one.
				// That is why the state check below decides whether the row values are applied at
				// all.
				entity = EntityManager.LocateOrCreate<TbAkHutang>(
					key.ToString(), // EntityTrackingKey
					"TbAkHutang",	//Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					currentProvider.EnableEntityTracking);	// Should use Tracking?
			}
			else
			{
				entity = new TbAkHutang();
			}
		
			// An entity is overwritten from the row only when tracking is off, when it is still
			// Added, under PreserveChanges when it is Unchanged, or under DiscardChanges when it
			// is Unchanged or Changed. Otherwise the tracked instance keeps its in-memory values,
			// yet it is still added to the result list below.
			if (!enableEntityTracking ||
				entity.EntityState == EntityState.Added ||
				(enableEntityTracking &&
					((currentLoadPolicy == LoadPolicy.PreserveChanges && entity.EntityState == EntityState.Unchanged) ||
					(currentLoadPolicy == LoadPolicy.DiscardChanges && (entity.EntityState == EntityState.Unchanged || entity.EntityState == EntityState.Changed)))
				))
			{
				// Events are suppressed while the fields are copied so that setting each property
				// does not raise change notifications. AcceptChanges then marks the loaded values
				// as the unchanged baseline before events are turned back on.
				entity.SuppressEntityEvents = true;
				// Unlike the tracking key above, these casts do not check for DBNull. A null in
				// any of the first four key columns throws InvalidCastException here.
				entity.NoBukti = (System.String)reader[0];
				// Each Original* value is set to the value just read. Later updates and deletes
				// can then address the row by the key it had when it was loaded, even if the key
				// properties change in memory.
				entity.OriginalNoBukti = entity.NoBukti;
				entity.NoAkun = (System.String)reader[1];
				entity.OriginalNoAkun = entity.NoAkun;
				entity.Tanggal = (System.DateTime)reader[2];
				entity.OriginalTanggal = entity.Tanggal;
				entity.Keterangan = (System.String)reader[3];
				entity.OriginalKeterangan = entity.Keterangan;
				entity.Debet = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
				entity.Kredit = (reader.IsDBNull(5))?null:(System.Decimal?)reader[5];
				entity.EntryNum = (reader.IsDBNull(6))?null:(System.Int32?)reader[6];
				entity.Bulan = (reader.IsDBNull(7))?null:(System.Int32?)reader[7];
				entity.Tahun = (reader.IsDBNull(8))?null:(System.Int32?)reader[8];
				// When the entity factory is off, key is still null here, so the entity gets no
				// tracking key.
				entity.EntityTrackingKey = key;
				entity.AcceptChanges();
				entity.SuppressEntityEvents = false;
			}
			// Every row read in the page window is added, whether or not its values were applied.
			rows.Add(entity);
		}
		return rows;
	}
	
	/// <summary>
	/// Refreshes the <see cref="DBtiketTool.Entities.TbAkHutang"/> object from the <see cref="System.Data.IDataReader"/>.
	/// </summary>
	/// <param name="reader"> <see cref="System.Data.IDataReader"/>Object that is open and ready to use (MUST HAVE Read() called)</param>
	/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkHutang"/> object to refresh.</param>
	public static void RefreshEntity(IDataReader reader, TbAkHutang entity)
	{
		// This method advances the reader itself. If there is no row, the entity is left untouched
		// and no error is raised.
		if (!reader.Read())
			return;

		entity.NoBukti = (System.String)reader[0];
		// The current values are read by ordinal and the original values by column name. Both
		// expect the result set to return NoBukti, NoAkun, Tanggal and Keterangan as columns 0 to
		// 3, in that order.
		entity.OriginalNoBukti = (System.String)reader["NoBukti"];
		entity.NoAkun = (System.String)reader[1];
		entity.OriginalNoAkun = (System.String)reader["NoAkun"];
		entity.Tanggal = (System.DateTime)reader[2];
		entity.OriginalTanggal = (System.DateTime)reader["Tanggal"];
		entity.Keterangan = (System.String)reader[3];
		entity.OriginalKeterangan = (System.String)reader["Keterangan"];
		entity.Debet = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
		entity.Kredit = (reader.IsDBNull(5))?null:(System.Decimal?)reader[5];
		entity.EntryNum = (reader.IsDBNull(6))?null:(System.Int32?)reader[6];
		entity.Bulan = (reader.IsDBNull(7))?null:(System.Int32?)reader[7];
		entity.Tahun = (reader.IsDBNull(8))?null:(System.Int32?)reader[8];
		entity.AcceptChanges();
	}
	
	/// <summary>
	/// Refreshes the <see cref="DBtiketTool.Entities.TbAkHutang"/> object from the <see cref="System.Data.IDataReader"/>.
	/// </summary>
	/// <param name="dataSet">The <see cref="System.Data.DataSet"/> instance to use to refresh the entity.</param>
	/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkHutang"/> object to refresh.</param>
	public static void RefreshEntity(DataSet dataSet, TbAkHutang entity)
	{
		// Only the first row of the first table is used. An empty result throws
		// IndexOutOfRangeException instead of leaving the entity unchanged.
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
	#endregion
	

	#region DeepLoad

	/// <summary>
	/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
	/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
	/// </summary>
	/// <remarks>
	/// Use this method to load a property collection named "Customers" if it exists then set to true, otherwise set the item to false
	/// The Deep Load method will load a specified property collection one level deep for all sub properties.  e.g. if you load the
	/// "Customers" Property Collection it will also load each "Customers" "OrdersCollection".  You can continue to walk the tree
	/// using deep load calls in the generated policy classes. e.g. CustomerPropertyCollection c = new CustomerService().DeepLoadByPeopleID(people.PeopleID, DeepLoadType.IncludeChildren, typeof(CustomerPropertyCollection));
	/// </remarks>
	/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
	/// <param name="entity">The <see cref="IEntity"/> object to load.</param>
	/// <param name="deep">Boolean. If true will recursively walk and deep load all objects of the specified type to their max depth. If false it will only walk and deep load the first level.</param>
	/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
	/// <param name="childTypes">
	/// <see cref="Type"/> Array. Simple array of Types ex: new Type[]{typeof(NorthwindTraders.Entities.CustomersPropertyCollection)}
	/// </param>
	/// <param name="innerList">A strongly typed collection of <c>TbAkHutang</c> instances</param>
	public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbAkHutang entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
	{
		// A null entity is ignored, so callers may pass a lookup result that found nothing.
		if(entity == null)
			return;

	// Load Children from EntityTree
	System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> propertyNameDelegates = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
		// loop through the child delegates, 
		foreach(System.Collections.Generic.KeyValuePair<System.Delegate, object> pair in propertyNameDelegates.Values)
		{	
			pair.Key.DynamicInvoke((object[])pair.Value);
		}
		propertyNameDelegates = null;

	}
	
	/// <summary>
	/// Deep Save the <see cref="DBtiketTool.Entities.TbAkHutang"/> object based on the <see cref="DeepSaveType"/> specified.
	/// </summary>
	/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
	/// <param name="deepSaveType">One of the <see cref="DeepSaveType"/> enumeration.</param>
	/// <param name="childTypes">
	/// <see cref="Type"/> Array. Simple array of Types ex: new Type[]{typeof(NorthwindTraders.Entities.CustomersPropertyCollection)}
	/// </param>
	/// <param name="entity"><c>TbAkHutang</c> instance</param>
	/// <param name="innerList">A <c>DeepSession</c> instance</param>			
	public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbAkHutang entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
	{		
		// A null entity returns false without touching the database.
		if(entity == null)
			return false;
				
		// A live entity is saved before its children and a deleted one after them. This lets a
		// parent row exist before child inserts and outlive child deletes.
		if(entity.IsDeleted == false)
			this.Save(transactionManager, entity);

			// Save Children from EntityTree
		System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> propertyNameDelegates = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();

			// loop through the child delegates, 
			foreach(System.Collections.Generic.KeyValuePair<System.Delegate, object> pair in propertyNameDelegates.Values)
			{	
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

		// The deleted entity is saved last, so the children handled above are removed before the
		// parent row goes.
		if(entity.IsDeleted == true)
			this.Save(transactionManager, entity);
			
		propertyNameDelegates = null;
		
		// The method returns true whenever the entity is non-null. The result of Save is not part
		// of the return value.
		return true;
	}
	#endregion

	#endregion
	} // end class
}  // end namespace
