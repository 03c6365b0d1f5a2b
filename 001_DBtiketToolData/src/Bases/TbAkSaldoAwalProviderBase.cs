using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using DBtiketTool.Data;
using DBtiketTool.Entities;

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Collections.Generic;

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbAkSaldoAwalProviderBase"/> implementation.
	/// It exposes predefined Data Access Methods (CRUD Opertions + Custom Finders) for the 'tbAkSaldoAwal' table.
	///</summary>
	public abstract class TbAkSaldoAwalProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbAkSaldoAwal, DBtiketTool.Entities.TbAkSaldoAwalKey>
	{
	
	#region Get By Index Functions
		/// <summary>
		///  This method is an overloaded version of the _data.TbAkSaldoAwal involved to compose index 'PK_tbAkSaldoAwal' method GetByNoAkunTanggalKeterangan for Unique Index PK_tbAkSaldoAwal. 
		/// </summary>
		/// <param name="_noAkun"></param>
		/// <param name="_tanggal"></param>
		/// <param name="_keterangan"></param>
		/// <returns>Returns an instance of Entity class.</returns>
		public DBtiketTool.Entities.TbAkSaldoAwal GetByNoAkunTanggalKeterangan(string _noAkun, System.DateTime _tanggal, string _keterangan)
		{
			// The count is discarded. Start 0 with int.MaxValue as the page length reads every
			// matching row.
			int count = -1;
			// Passes null in place of a transaction manager.
			return GetByNoAkunTanggalKeterangan(null,_noAkun, _tanggal, _keterangan, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///  This method is an overloaded version of the _data.TbAkSaldoAwal involved to compose index 'PK_tbAkSaldoAwal' method GetByNoAkunTanggalKeterangan for Unique Index PK_tbAkSaldoAwal. 
		/// </summary>
		/// <param name="_noAkun"></param>
		/// <param name="_tanggal"></param>
		/// <param name="_keterangan"></param>
		/// <returns>Returns an instance of Entity class.</returns>
		public DBtiketTool.Entities.TbAkSaldoAwal GetByNoAkunTanggalKeterangan(string _noAkun, System.DateTime _tanggal, string _keterangan, int start, int pageLength)
		{
			// Only the count is discarded here. The paging arguments are passed through unchanged.
			int count = -1;
			return GetByNoAkunTanggalKeterangan(null, _noAkun, _tanggal, _keterangan, start, pageLength, out count);
		}
		
		/// <summary>
		///  This method is an overloaded version of the _data.TbAkSaldoAwal involved to compose index 'PK_tbAkSaldoAwal' method GetByNoAkunTanggalKeterangan for Unique Index PK_tbAkSaldoAwal. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun"></param>
		/// <param name="_tanggal"></param>
		/// <param name="_keterangan"></param>
		/// <returns>Returns an instance of Entity class.</returns>
		public DBtiketTool.Entities.TbAkSaldoAwal GetByNoAkunTanggalKeterangan(TransactionManager transactionManager, string _noAkun, System.DateTime _tanggal, string _keterangan)
		{
			// Same as the parameterless-paging overload, but runs under the given transaction
			// manager.
			int count = -1;
			return GetByNoAkunTanggalKeterangan(transactionManager, _noAkun, _tanggal, _keterangan, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///  This method is an overloaded version of the _data.TbAkSaldoAwal involved to compose index 'PK_tbAkSaldoAwal' method GetByNoAkunTanggalKeterangan for Unique Index PK_tbAkSaldoAwal. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun"></param>
		/// <param name="_tanggal"></param>
		/// <param name="_keterangan"></param>
		/// <returns>Returns an instance of Entity class.</returns>
		public DBtiketTool.Entities.TbAkSaldoAwal GetByNoAkunTanggalKeterangan(TransactionManager transactionManager, string _noAkun, System.DateTime _tanggal, string _keterangan, int start, int pageLength)
		{
			int count = -1;
			return GetByNoAkunTanggalKeterangan(transactionManager, _noAkun, _tanggal, _keterangan, start, pageLength, out count);
		}
		
		/// <summary>
		///  This method is an overloaded version of the _data.TbAkSaldoAwal involved to compose index 'PK_tbAkSaldoAwal' method GetByNoAkunTanggalKeterangan for Unique Index PK_tbAkSaldoAwal. 
		/// </summary>
		/// <param name="_noAkun"></param>
		/// <param name="_tanggal"></param>
		/// <param name="_keterangan"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <returns>Returns an instance of Entity class.</returns>
		public DBtiketTool.Entities.TbAkSaldoAwal GetByNoAkunTanggalKeterangan(string _noAkun, System.DateTime _tanggal, string _keterangan, int start, int pageLength, out int count)
		{
			// The total count from the abstract overload is handed back to the caller.
			return GetByNoAkunTanggalKeterangan(null, _noAkun, _tanggal, _keterangan, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_tbAkSaldoAwal index.
		/// </summary>
		/// <param name="_noAkun">A <c>System.String</c>instance specifying the <c>NoAkun</c> column value to match.</param>
		/// <param name="_tanggal">A <c>System.DateTime</c>instance specifying the <c>Tanggal</c> column value to match.</param>
		/// <param name="_keterangan">A <c>System.String</c>instance specifying the <c>Keterangan</c> column value to match.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public abstract DBtiketTool.Entities.TbAkSaldoAwal GetByNoAkunTanggalKeterangan(TransactionManager transactionManager, string _noAkun, System.DateTime _tanggal, string _keterangan, int start, int pageLength, out int count);
	#endregion
	
	#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on the PK_tbAkSaldoAwal index.</remarks>
		/// <param name="_noAkun">A <c>System.String</c>instance specifying the <c>NoAkun</c> column value to match.</param>
		/// <param name="_tanggal">A <c>System.DateTime</c>instance specifying the <c>Tanggal</c> column value to match.</param>
		/// <param name="_keterangan">A <c>System.String</c>instance specifying the <c>Keterangan</c> column value to match.</param>
		public bool Delete(string _noAkun, System.DateTime _tanggal, string _keterangan)
		{
			// Passes null in place of a transaction manager.
			return Delete(null, _noAkun, _tanggal, _keterangan);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbAkSaldoAwalKey key)
		{
			// Unpacks the composite key. A null key throws before anything is deleted.
			return Delete(transactionManager, key.NoAkun, key.Tanggal, key.Keterangan);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on the PK_tbAkSaldoAwal index.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun">A <c>System.String</c>instance specifying the <c>NoAkun</c> column value to match.</param>
		/// <param name="_tanggal">A <c>System.DateTime</c>instance specifying the <c>Tanggal</c> column value to match.</param>
		/// <param name="_keterangan">A <c>System.String</c>instance specifying the <c>Keterangan</c> column value to match.</param>
		public abstract bool Delete(TransactionManager transactionManager, string _noAkun, System.DateTime _tanggal, string _keterangan);

		#endregion
		
	#region Custom Methods

		#region Get By Methods
		
		///<summary>
		///	Retrieves a row from the DataSource based on its primary key.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">A key.</param>
		/// <returns>An instance of <c>DBtiketTool.Entities.TbAkSaldoAwal</c> class.</returns>
		public override DBtiketTool.Entities.TbAkSaldoAwal Get(TransactionManager transactionManager, DBtiketTool.Entities.TbAkSaldoAwalKey key, int start, int pageLength)
		{
			// Routes through the overload that drops the total count, so callers of Get never see
			// it.
			return GetByNoAkunTanggalKeterangan(transactionManager, key.NoAkun, key.Tanggal, key.Keterangan, start, pageLength);
		}		

		#endregion
		
	#endregion
	
	#region Helper Functions
		///<summary>
		/// Fill a TList&lt;TbAkSaldoAwal&gt; From a DataReader.
		///</summary>
		///<param name="reader"><see cref="IDataReader"/> instance. The reader's cursor will be moved to the next result.</param>
		///<param name="rows">The TList&lt;TbAkSaldoAwal&gt; to fill.</param>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Number of rows to return.</param>
		/// <returns></returns>
		public static TList<TbAkSaldoAwal> Fill(IDataReader reader, TList<TbAkSaldoAwal> rows, int start, int pageLength)
		{
			// Provider settings are read once, so every row in this call follows the same policy.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;

			// Consumes the first start rows without mapping them, so start is a zero-based row
			// offset. With start 20 and pageLength 10, rows 21 to 30 are mapped. If the reader
			// runs out during the skip, the list comes back unchanged.
			for ( int i = 0; i < start; i++ )
			{
				if ( !reader.Read() )
					return rows;
			}
			
			for ( int i = 0; i < pageLength; i++ )
			{
				if ( !reader.Read() )
					break;

				// Stays null when the entity factory is off, so such entities get a null
				// EntityTrackingKey.
				string key = null;
				
				TbAkSaldoAwal c = null;
				
			if ( useEntityFactory )
                {
                    // The tracking key has the form "TbAkSaldoAwal|NoAkun|Tanggal|Keterangan". A
                    // null text column becomes an empty string, so null and empty values produce
                    // the same key. The date is formatted with the current culture's default
                    // format, so the same row can yield different keys under different cultures.
                    key = new System.Text.StringBuilder("TbAkSaldoAwal")
					.Append("|").Append((reader.IsDBNull(0)) ? string.Empty : (System.String)reader[0])
					.Append("|").Append((reader.IsDBNull(1)) ? DateTime.MinValue : (System.DateTime)reader[1])
					.Append("|").Append((reader.IsDBNull(2)) ? string.Empty : (System.String)reader[2]).ToString();
					// With tracking on, the same key returns the instance already held, which is
					// why that instance's state is checked before it is overwritten.
					c = EntityManager.LocateOrCreate<TbAkSaldoAwal>(
					key.ToString(), // EntityTrackingKey
					"TbAkSaldoAwal",	//Provider Name
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
                }
                else
                {
                    c = new TbAkSaldoAwal();
                }
                
				// A row's values are written into the entity only if tracking is off, or the
				// entity is still Added, or the load policy allows overwriting its current state.
				// PreserveChanges overwrites only Unchanged entities. DiscardChanges overwrites
				// Unchanged and Changed ones. A tracked entity in any other state keeps its
				// in-memory values but is still added to the list.
				if ( !enableEntityTracking || 
				(enableEntityTracking && (c.EntityState == EntityState.Added)) ||		//For cases where no call to AcceptChanges was made after an insert	
				(enableEntityTracking && 
						((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) || 
						  (currentLoadPolicy == LoadPolicy.DiscardChanges 
							&& (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
						)
					))
				{
					// Turns off entity events so the property assignments below do not raise
					// change notifications while the row is loaded.
					c.SuppressEntityEvents = true;
					
					// Columns are read by ordinal and must arrive in the order NoAkun, Tanggal,
					// Keterangan, Debet, Kredit, EntryNum, Bulan, Tahun. The three key columns are
					// cast without a null check, so a DBNull in any of them throws here.
					c.NoAkun = (System.String)reader[0];
					// Each Original value is set to the loaded value so that later key edits can
					// still locate the stored row.
					c.OriginalNoAkun = c.NoAkun;
					c.Tanggal = (System.DateTime)reader[1];
					c.OriginalTanggal = c.Tanggal;
					c.Keterangan = (System.String)reader[2];
					c.OriginalKeterangan = c.Keterangan;
					c.Debet = (reader.IsDBNull(3))?null:(System.Decimal?)reader[3];
					c.Kredit = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
					c.EntryNum = (reader.IsDBNull(5))?null:(System.Int32?)reader[5];
					c.Bulan = (reader.IsDBNull(6))?null:(System.Int32?)reader[6];
					c.Tahun = (reader.IsDBNull(7))?null:(System.Int32?)reader[7];
					c.EntityTrackingKey = key;
					// Marks the entity Unchanged so freshly loaded values do not count as edits.
					// Events are re-enabled only after this call.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
					// The entity is added whether or not it was overwritten above.
					rows.Add(c);
			}			
			return rows;
		}
	
		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAkSaldoAwal"/> object from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> instance.</param> 
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkSaldoAwal"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbAkSaldoAwal entity)
		{
			// Only the first row is read. With no row, the entity is left untouched and keeps its
			// current state.
			if ( !reader.Read() ) return;
			
			entity.NoAkun = (System.String)reader[0];
			// The key columns are read both by ordinal and by name, so the reader must satisfy
			// both the column order and the column names.
			entity.OriginalNoAkun = (System.String)reader["NoAkun"];
			entity.Tanggal = (System.DateTime)reader[1];
			entity.OriginalTanggal = (System.DateTime)reader["Tanggal"];
			entity.Keterangan = (System.String)reader[2];
			entity.OriginalKeterangan = (System.String)reader["Keterangan"];
			entity.Debet = (reader.IsDBNull(3))?null:(System.Decimal?)reader[3];
			entity.Kredit = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
			entity.EntryNum = (reader.IsDBNull(5))?null:(System.Int32?)reader[5];
			entity.Bulan = (reader.IsDBNull(6))?null:(System.Int32?)reader[6];
			entity.Tahun = (reader.IsDBNull(7))?null:(System.Int32?)reader[7];
			entity.AcceptChanges();
		}
		#endregion RefreshEntity
		
		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAkSaldoAwal"/> object from the <see cref="System.Data.DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance.</param> 
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkSaldoAwal"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbAkSaldoAwal entity)
		{
			// Uses only the first row of the first table. An empty table throws
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.NoAkun = (System.String)dataRow["NoAkun"];
			entity.OriginalNoAkun = (System.String)dataRow["NoAkun"];
			entity.Tanggal = (System.DateTime)dataRow["Tanggal"];
			entity.OriginalTanggal = (System.DateTime)dataRow["Tanggal"];
			entity.Keterangan = (System.String)dataRow["Keterangan"];
			entity.OriginalKeterangan = (System.String)dataRow["Keterangan"];
			// Unlike the reader overload, columns are matched by name, so column order does not
			// matter here.
			entity.Debet = Convert.IsDBNull(dataRow["Debet"]) ? null : (System.Decimal?)dataRow["Debet"];
			entity.Kredit = Convert.IsDBNull(dataRow["Kredit"]) ? null : (System.Decimal?)dataRow["Kredit"];
			entity.EntryNum = Convert.IsDBNull(dataRow["EntryNum"]) ? null : (System.Int32?)dataRow["EntryNum"];
			entity.Bulan = Convert.IsDBNull(dataRow["Bulan"]) ? null : (System.Int32?)dataRow["Bulan"];
			entity.Tahun = Convert.IsDBNull(dataRow["Tahun"]) ? null : (System.Int32?)dataRow["Tahun"];
			entity.AcceptChanges();
		}
		#endregion RefreshEntity
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="DBtiketTool.Entities.TbAkSaldoAwal"/> object and its child property if exists.
		/// </summary>
		/// <remarks>
		/// Useful when you need to free resources after a Deep Load.
		/// </remarks>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkSaldoAwal"/> object to load.</param>
		/// <param name="deep">A boolean value that determines wheter to load the composite properties of the <see cref="DBtiketTool.Entities.TbAkSaldoAwal"/> object. This parameter will be passed down to child objects.</param>
		/// <param name="deepLoadType">A <see cref="DeepLoadType"/> Enum value that determines how to load the <see cref="DBtiketTool.Entities.TbAkSaldoAwal"/> object.</param>
		/// <remarks>The current DataSource does not support this feature.</remarks>		
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbAkSaldoAwal entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op.
			if (entity == null)
				return;			

			// Load collections
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}			
			deepHandles = null;
		}
		#endregion
		
		#region DeepSave

		/// <summary>
		/// Deep Save the <see cref="DBtiketTool.Entities.TbAkSaldoAwal"/> object and its child property if exists.
		/// </summary>
		/// <remarks>
		/// Useful when you need to free resources after a Deep Save.
		/// </remarks>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkSaldoAwal"/> object to load.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> Enum value that determines how to save the <see cref="DBtiketTool.Entities.TbAkSaldoAwal"/> object.</param>
		/// <remarks>The current DataSource does not support this feature.</remarks>		
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbAkSaldoAwal entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and reports false. Every other path returns true.
			if (entity == null)
				return false;
				
			// A live entity is saved before its composite properties, while a deleted one is saved
			// after them, so dependants are handled before the row is removed.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			

			// Save Composite Properties if available
			Dictionary<string, KeyValuePair<Delegate, object>> deepSaveHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			// persist Objects from property deepsave handles
			foreach(KeyValuePair<Delegate, object> pair in deepSaveHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			
			deepSaveHandles = null;
			return true;
		}
		#endregion
		
	#endregion	
	} // end class
	
	#region TbAkSaldoAwalProviderBase
	
	/// <summary>
	/// This class is the base class for any <see cref="TbAkSaldoAwalProviderBase"/> implementation.
	/// It exposes predefined Data Access Methods (CRUD Opertions + Custom Finders) for the 'tbAkSaldoAwal' table.
	/// </summary>
	public abstract class TbAkSaldoAwalProviderBase : TbAkSaldoAwalProviderBaseCore
	{
		#region Constructors
			
		/// <summary>
		/// Creates a new <see cref="TbAkSaldoAwalProviderBase"/> instance.
		/// </summary>
		protected TbAkSaldoAwalProviderBase()
		{
		}

		#endregion
	} // end class
	
	#endregion TbAkSaldoAwalProviderBase
} // end namespace
