#region using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using Microsoft.Practices.EnterpriseLibrary.Data;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbHutangProviderBase"/> implementation.
	/// It exposes Enterprise Library Data Access
	///</summary>
	public abstract class TbHutangProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbHutang, DBtiketTool.Entities.TbHutangKey>
	{		
		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns a true value if the row identified by the passed in primary key values is successfully deleted, false otherwise.</returns>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_kodeDetailHutang"></param>
		/// <param name="_tglTransaksi"></param>
		/// <remarks>
		/// Deletes based on the primary key(s).
		/// </remarks>
		public bool Delete(string _noBukti, string _noAkun, string _kodeDetailHutang, System.DateTime _tglTransaksi)
		{
			 // A null transaction manager means the delete runs outside any caller-supplied
			 // transaction.
			 return Delete(null, _noBukti, _noAkun, _kodeDetailHutang, _tglTransaksi);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a true value if the row identified by the passed in primary key values is successfully deleted, false otherwise.</returns>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_kodeDetailHutang"></param>
		/// <param name="_tglTransaksi"></param>
		/// <remarks>
		/// Deletes based on the primary key(s).
		/// </remarks>
		public abstract bool Delete(TransactionManager transactionManager, string _noBukti, string _noAkun, string _kodeDetailHutang, System.DateTime _tglTransaksi);
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns a true value if the row identified by the passed in primary key values is successfully deleted, false otherwise.</returns>
		/// <remarks>
		/// Deletes based on the primary key(s).
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbHutangKey key)
		{
			// The composite key is unpacked in the same column order the abstract Delete expects.
			return Delete(transactionManager, key.NoBukti, key.NoAkun, key.KodeDetailHutang, key.TglTransaksi);
		}
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the Index Key IX_tbHutangDetail, PK_tbHutangDetail index.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_kodeDetailHutang"></param>
		/// <param name="_tglTransaksi"></param>
		/// <returns>Returns an instance of the DBtiketTool.Entities.TbHutang class.</returns>
		public DBtiketTool.Entities.TbHutang GetByNoBuktiNoAkunKodeDetailHutangTglTransaksi(System.String _noBukti, System.String _noAkun, System.String _kodeDetailHutang, System.DateTime _tglTransaksi)
		{
			int count = -1;
			// int.MaxValue as the page length means all matching rows are read starting from row
			// 0. The count output is discarded.
			return GetByNoBuktiNoAkunKodeDetailHutangTglTransaksi(_noBukti, _noAkun, _kodeDetailHutang, _tglTransaksi, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the Index Key IX_tbHutangDetail, PK_tbHutangDetail index.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_kodeDetailHutang"></param>
		/// <param name="_tglTransaksi"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <returns>Returns an instance of the DBtiketTool.Entities.TbHutang class.</returns>
		public DBtiketTool.Entities.TbHutang GetByNoBuktiNoAkunKodeDetailHutangTglTransaksi(System.String _noBukti, System.String _noAkun, System.String _kodeDetailHutang, System.DateTime _tglTransaksi, int start, int pageLength)
		{
			int count = -1;
			return GetByNoBuktiNoAkunKodeDetailHutangTglTransaksi(_noBukti, _noAkun, _kodeDetailHutang, _tglTransaksi, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index Key IX_tbHutangDetail, PK_tbHutangDetail index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_kodeDetailHutang"></param>
		/// <param name="_tglTransaksi"></param>
		/// <returns>Returns an instance of the DBtiketTool.Entities.TbHutang class.</returns>
		public DBtiketTool.Entities.TbHutang GetByNoBuktiNoAkunKodeDetailHutangTglTransaksi(TransactionManager transactionManager, System.String _noBukti, System.String _noAkun, System.String _kodeDetailHutang, System.DateTime _tglTransaksi)
		{
			int count = -1;
			return GetByNoBuktiNoAkunKodeDetailHutangTglTransaksi(transactionManager, _noBukti, _noAkun, _kodeDetailHutang, _tglTransaksi, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index Key IX_tbHutangDetail, PK_tbHutangDetail index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_kodeDetailHutang"></param>
		/// <param name="_tglTransaksi"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <returns>Returns an instance of the DBtiketTool.Entities.TbHutang class.</returns>
		public DBtiketTool.Entities.TbHutang GetByNoBuktiNoAkunKodeDetailHutangTglTransaksi(TransactionManager transactionManager, System.String _noBukti, System.String _noAkun, System.String _kodeDetailHutang, System.DateTime _tglTransaksi, int start, int pageLength)
		{
			int count = -1;
			return GetByNoBuktiNoAkunKodeDetailHutangTglTransaksi(transactionManager, _noBukti, _noAkun, _kodeDetailHutang, _tglTransaksi, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">primary key of the row to get</param>
		/// <param name="start">Row number at which to start getting rows.</param>
		/// <param name="pageLength">Number of rows to serach for.</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbHutang"/> class that corresponds to the <see cref="DBtiketTool.Entities.TbHutangKey"/> class.</returns>
		public override DBtiketTool.Entities.TbHutang Get(TransactionManager transactionManager, DBtiketTool.Entities.TbHutangKey key, int start, int pageLength)
		{
			// The key is split into its four primary-key columns. The order NoBukti, NoAkun,
			// KodeDetailHutang, TglTransaksi must match the abstract overload's parameters.
			return GetByNoBuktiNoAkunKodeDetailHutangTglTransaksi(transactionManager, key.NoBukti, key.NoAkun, key.KodeDetailHutang, key.TglTransaksi, start, pageLength );					
		}
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index Key IX_tbHutangDetail, PK_tbHutangDetail index.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_kodeDetailHutang"></param>
		/// <param name="_tglTransaksi"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the DBtiketTool.Entities.TbHutang class.</returns>
		public DBtiketTool.Entities.TbHutang GetByNoBuktiNoAkunKodeDetailHutangTglTransaksi(System.String _noBukti, System.String _noAkun, System.String _kodeDetailHutang, System.DateTime _tglTransaksi, int start, int pageLength, out int count)
		{
			return GetByNoBuktiNoAkunKodeDetailHutangTglTransaksi(null, _noBukti, _noAkun, _kodeDetailHutang, _tglTransaksi, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the Index Key IX_tbHutangDetail, PK_tbHutangDetail index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_kodeDetailHutang"></param>
		/// <param name="_tglTransaksi"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the DBtiketTool.Entities.TbHutang class.</returns>
		public abstract DBtiketTool.Entities.TbHutang GetByNoBuktiNoAkunKodeDetailHutangTglTransaksi(TransactionManager transactionManager, System.String _noBukti, System.String _noAkun, System.String _kodeDetailHutang, System.DateTime _tglTransaksi, int start, int pageLength, out int count);
						
		#endregion
		
				
		#region Fill Collection/DataReader
		
		/// <summary>
		/// Fills a TList&lt;TbHutang&gt; from a DataReader.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> containing the data.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <returns>The filled collection.</returns>
		public static DBtiketTool.Entities.TList<DBtiketTool.Entities.TbHutang> Fill(IDataReader reader, DBtiketTool.Entities.TList<DBtiketTool.Entities.TbHutang> rows, int start, int pageLength)
		{														
		
			//Get a reference to the provider that called us.
            NetTiersProvider currentProvider = DataRepository.Provider;

            // Determine if we should use the EntityFactory
            bool useEntityFactory = currentProvider.UseEntityFactory;

            bool enableEntityTracking = currentProvider.EnableEntityTracking;
            LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;


			// advance to the starting row
			for ( int i = 0; i < start; i++ )
			{
				// Skipping past the end of the reader returns the list unchanged. For example,
				// start = 5 with only 3 rows yields no additions.
				if ( !reader.Read() )
				{
					return rows; // not enough rows, just return
				}
			}

			// Callers passing pageLength = int.MaxValue read every remaining row, and the loop
			// stops at the first failed Read.
			for ( int i = 0; i < pageLength; i++ )
			{
				if( !reader.Read() )
				{
					break; // we are done
				}
				
				string key = null;
				
				// create the object
				DBtiketTool.Entities.TbHutang c = null;
				if (useEntityFactory)
				{
                    // With the entity factory on, rows are identified by a tracking key of the
                    // form "TbHutang|NoBukti|NoAkun|KodeDetailHutang|TglTransaksi", so two rows
                    // with the same four key columns map to the same tracked instance. A null
                    // string column contributes an empty segment and a null date contributes
                    // DateTime.MinValue formatted by the current culture, so a null key column and
                    // an empty one produce the same key.
                    key = new System.Text.StringBuilder("TbHutang")
					.Append("|").Append((reader.IsDBNull(0) ? string.Empty : (System.String)reader[0]).ToString())
					.Append("|").Append((reader.IsDBNull(1) ? string.Empty : (System.String)reader[1]).ToString())
					.Append("|").Append((reader.IsDBNull(2) ? string.Empty : (System.String)reader[2]).ToString())
					.Append("|").Append((reader.IsDBNull(3) ? System.DateTime.MinValue : (System.DateTime)reader[3]).ToString()).ToString();
					// LocateOrCreate may hand back an instance already held by the entity manager,
					// possibly carrying unsaved edits, so the state check below decides whether
					// the reader values may overwrite it.
					c = DBtiketTool.Entities.EntityManager.LocateOrCreate<DBtiketTool.Entities.TbHutang>(
					key.ToString(), // EntityTrackingKey
					"TbHutang",	//Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					currentProvider.EnableEntityTracking // Track this entity?
					);
				}
				else
				{
					c = new DBtiketTool.Entities.TbHutang();
				}
                

				// Reader values are copied only when tracking is off, when the entity is newly
				// added, or when the load policy allows it. PreserveChanges overwrites only
				// Unchanged entities, leaving local edits in place. DiscardChanges also overwrites
				// Changed ones. In every other case the existing instance is added to the list as
				// it stands.
				if (!enableEntityTracking ||			
					c.EntityState == EntityState.Added ||
					(enableEntityTracking && 
					(
						(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
						(currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
					)))
				{
                    // Events are suppressed while the columns are copied so that loading does not
                    // raise change notifications. AcceptChanges then marks the entity as Unchanged
                    // before events are turned back on.
                    c.SuppressEntityEvents = true;
					// The four key columns are cast without a null check, so a DBNull in columns 0
					// to 3 throws InvalidCastException here, even though the tracking key above
					// tolerates nulls.
					c.NoBukti = (System.String)reader[0];
					// Each Original value is set to the loaded key, so a later update can find the
					// row even after the key properties are changed.
					c.OriginalNoBukti = c.NoBukti;
					c.NoAkun = (System.String)reader[1];
					c.OriginalNoAkun = c.NoAkun;
					c.KodeDetailHutang = (System.String)reader[2];
					c.OriginalKodeDetailHutang = c.KodeDetailHutang;
					c.TglTransaksi = (System.DateTime)reader[3];
					c.OriginalTglTransaksi = c.TglTransaksi;
					c.TglPelunasan = reader.IsDBNull(4) ? (System.DateTime?)null : (System.DateTime?)reader[4];
					c.Nominal = reader.IsDBNull(5) ? (System.Decimal?)null : (System.Decimal?)reader[5];
					c.Pelunasan = reader.IsDBNull(6) ? (System.Decimal?)null : (System.Decimal?)reader[6];
					c.Pembayaran = reader.IsDBNull(7) ? null : (System.String)reader[7];
					c.Keterangan = reader.IsDBNull(8) ? null : (System.String)reader[8];
					c.Perusahaan = reader.IsDBNull(9) ? null : (System.String)reader[9];
					// When the entity factory is off, key is still null here, so the entity ends
					// up with no tracking key.
					c.EntityTrackingKey = key;
					c.AcceptChanges();
                    c.SuppressEntityEvents = false;
				}
				// The entity is added even when the state check skipped the copy, so the list
				// length always equals the number of rows read.
				rows.Add(c);
			}
			return rows;
		}		
		#endregion
		
		#region Fill By DataSet
			
		/// <summary>
		/// Refreshes the <see cref="TbHutang"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to load data from.</param>
		/// <param name="entity">The <see cref="TbHutang"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbHutang entity)
		{
			// Only the first row is used. An empty reader leaves the entity untouched and does not
			// call AcceptChanges.
			if (!reader.Read()) return;
			
			entity.NoBukti = (System.String)reader[0];
			// Original values are read by column name while the current ones use ordinals 0 to 3,
			// so the result set must both keep that column order and use these names.
			entity.OriginalNoBukti = (System.String)reader["NoBukti"];
			entity.NoAkun = (System.String)reader[1];
			entity.OriginalNoAkun = (System.String)reader["NoAkun"];
			entity.KodeDetailHutang = (System.String)reader[2];
			entity.OriginalKodeDetailHutang = (System.String)reader["KodeDetailHutang"];
			entity.TglTransaksi = (System.DateTime)reader[3];
			entity.OriginalTglTransaksi = (System.DateTime)reader["TglTransaksi"];
			entity.TglPelunasan = reader.IsDBNull(4) ? (System.DateTime?)null : (System.DateTime?)reader[4];
			entity.Nominal = reader.IsDBNull(5) ? (System.Decimal?)null : (System.Decimal?)reader[5];
			entity.Pelunasan = reader.IsDBNull(6) ? (System.Decimal?)null : (System.Decimal?)reader[6];
			entity.Pembayaran = reader.IsDBNull(7) ? null : (System.String)reader[7];
			entity.Keterangan = reader.IsDBNull(8) ? null : (System.String)reader[8];
			entity.Perusahaan = reader.IsDBNull(9) ? null : (System.String)reader[9];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TbHutang"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to load data from.</param>
		/// <param name="entity">The <see cref="TbHutang"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbHutang entity)
		{
			// Only the first row of the first table is read. An empty DataSet throws
			// IndexOutOfRangeException rather than returning quietly.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.NoBukti = (System.String)dataRow["NoBukti"];
			entity.OriginalNoBukti = (System.String)dataRow["NoBukti"];
			entity.NoAkun = (System.String)dataRow["NoAkun"];
			entity.OriginalNoAkun = (System.String)dataRow["NoAkun"];
			entity.KodeDetailHutang = (System.String)dataRow["KodeDetailHutang"];
			entity.OriginalKodeDetailHutang = (System.String)dataRow["KodeDetailHutang"];
			entity.TglTransaksi = (System.DateTime)dataRow["TglTransaksi"];
			entity.OriginalTglTransaksi = (System.DateTime)dataRow["TglTransaksi"];
			entity.TglPelunasan = Convert.IsDBNull(dataRow["TglPelunasan"]) ? (System.DateTime?)null : (System.DateTime?)dataRow["TglPelunasan"];
			entity.Nominal = Convert.IsDBNull(dataRow["Nominal"]) ? (System.Decimal?)null : (System.Decimal?)dataRow["Nominal"];
			entity.Pelunasan = Convert.IsDBNull(dataRow["Pelunasan"]) ? (System.Decimal?)null : (System.Decimal?)dataRow["Pelunasan"];
			entity.Pembayaran = Convert.IsDBNull(dataRow["Pembayaran"]) ? null : (System.String)dataRow["Pembayaran"];
			entity.Keterangan = Convert.IsDBNull(dataRow["Keterangan"]) ? null : (System.String)dataRow["Keterangan"];
			entity.Perusahaan = Convert.IsDBNull(dataRow["Perusahaan"]) ? null : (System.String)dataRow["Perusahaan"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbHutang entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{ 
			// There are no lazy-load properties, so deep loading a non-null entity does nothing.
			if (entity == null) return;

			// Load properties that are marked as 'Lazy Load'
			// No properties marked!
		}
		#endregion
		
		
		#region DeepSave Methods

		/// <summary>
        /// Deep Save the entire object graph of the <see cref="DBtiketTool.Entities.TbHutang"/> object with criteria based of the child 
        /// type property array and DeepSaveType.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="DBtiketTool.Entities.TbHutang"/> instance</param>
		/// <param name="deepSaveType">Type of child property to include when saving the <see cref="DBtiketTool.Entities.TbHutang"/> instance.</param>
		/// <param name="childTypes"><see cref="System.Array"/> of <see cref="System.Type"/> objects.</param>
		/// <param name="innerList"><see cref="DeepSession"/> instance. Keeps track of entities saved in the object graph. Prevents circular reference.</param>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbHutang entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{ 
			// A null entity is reported as not saved, and every non-null entity returns true
			// regardless of what Save did.
			if (entity == null) return false;
	
			// Non-deleted entities are saved before any dependents, while deleted ones are saved
			// last. This ordering would matter once children exist, with parents inserted first
			// and removed after their children.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
	
			// handle deep save dependencies
			// No dependents marked for deep save!
	
			// handle deep save collections					
			// No collections marked for deep save!
	
			if (entity.IsDeleted)
				Save(transactionManager, entity);
	
			return true; 
		}
		
		
		#endregion
	} // end class

	///<summary>
	/// This class is the base class for any <see cref="TbHutang"/> provider implementation.
	///</summary>
	public abstract class TbHutangProviderBase : TbHutangProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TbHutangProviderBase"/> class.
		/// </summary>
		protected TbHutangProviderBase()
		{
		}
	} // end class
} // end namespace
