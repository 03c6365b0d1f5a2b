#region Using directives

using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.Practices.EnterpriseLibrary.Data;

using DBtiketTool.Entities;

#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbjualPaketProviderBase"/> implementation.
	/// It provides abstract methods for dealing with <see cref="TbjualPaket"/> objects.
	/// </summary>	
	public abstract class TbjualPaketProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbjualPaket, DBtiketTool.Entities.TbjualPaketKey>
	{		
		#region Abstract methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtran">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _idtran);
		
		/// <summary>
		/// Gets rows from the datasource based on the foreign key constraint FK_TbjualPaket_Paket index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodetravel"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbjualPaket objects.</returns>
		public DBtiketTool.Entities.TList<TbjualPaket> GetByKodetravel(TransactionManager transactionManager, String _kodetravel)
		{
			int count = -1;
			// int.MaxValue as pageLength means no limit, so every matching row is read. The count
			// from the out parameter is thrown away.
			return GetByKodetravel(transactionManager, _kodetravel, 0, int.MaxValue, out count);			
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the foreign key constraint FK_TbjualPaket_Paket index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodetravel"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbjualPaket objects.</returns>
		public DBtiketTool.Entities.TList<TbjualPaket> GetByKodetravel(TransactionManager transactionManager, String _kodetravel, int start, int pageLength)
		{
			int count = -1;
			return GetByKodetravel(transactionManager, _kodetravel, start, pageLength, out count);
		}
				
		/// <summary>
		/// Gets rows from the datasource based on the foreign key constraint FK_TbjualPaket_Paket index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodetravel"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbjualPaket objects.</returns>
		public abstract DBtiketTool.Entities.TList<TbjualPaket> GetByKodetravel(TransactionManager transactionManager, String _kodetravel, int start, int pageLength, out int count);
				
		/// <summary>
		/// Gets rows from the datasource based on the primary key PK_TbjualPaket index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtran"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbjualPaket objects.</returns>
		public abstract DBtiketTool.Entities.TbjualPaket GetByIdtran(TransactionManager transactionManager, System.String _idtran, int start, int pageLength, out int count);
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>Deletes based on collection of primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbjualPaketKey key)
		{
			// The composite key carries a single column, so deleting by key is the same as
			// deleting by Idtran.
			return Delete(transactionManager, key.Idtran);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idtran">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _idtran)
		{
			// A null transaction manager runs the delete outside any caller transaction.
			return Delete(null, _idtran);
		}
		#endregion Delete Methods

		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key constraint FK_TbjualPaket_Paket index.
		/// </summary>	
		/// <param name="_kodetravel"></param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbjualPaket objects.</returns>
	public DBtiketTool.Entities.TList<TbjualPaket> GetByKodetravel(System.String _kodetravel)
		{
			int count = -1;
			return GetByKodetravel(null,_kodetravel, 0, int.MaxValue,out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key constraint FK_TbjualPaket_Paket index.
		/// </summary>
		/// <param name="_kodetravel"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbjualPaket objects.</returns>
		public DBtiketTool.Entities.TList<TbjualPaket> GetByKodetravel(System.String _kodetravel, int start, int pageLength)
		{
			int count = -1;
			return GetByKodetravel(null, _kodetravel, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key constraint FK_TbjualPaket_Paket index.
		/// </summary>
		/// <param name="_kodetravel"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbjualPaket objects.</returns>
		public DBtiketTool.Entities.TList<TbjualPaket> GetByKodetravel(System.String _kodetravel, int start, int pageLength, out int count)
		{
			return GetByKodetravel(null, _kodetravel, start, pageLength, out count);
		}
		#endregion Get By Foreign Key Functions
		
		#region Get By Index Functions
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbjualPaketKey"/> class.</returns>
		public override DBtiketTool.Entities.TbjualPaket Get(TransactionManager transactionManager, DBtiketTool.Entities.TbjualPaketKey key, int start, int pageLength)
		{
			// The paging arguments are passed through to the primary-key lookup, which returns a
			// single entity.
			return GetByIdtran(transactionManager, key.Idtran, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TbjualPaket index.
		/// </summary>		
		/// <param name="_idtran"></param>
		/// <remarks></remarks>
		///		
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbjualPaket"/> class.</returns>
		public DBtiketTool.Entities.TbjualPaket GetByIdtran(System.String _idtran)
		{
			int count = -1;
			// Starts at row 0 with no length limit. Because the lookup is by primary key, at most
			// one entity is expected.
			return GetByIdtran(null, _idtran, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TbjualPaket index.
		/// </summary>		
		/// <param name="_idtran"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		///		
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbjualPaket"/> class.</returns>
		public DBtiketTool.Entities.TbjualPaket GetByIdtran(System.String _idtran, int start, int pageLength)
		{
			int count =  -1;
			return GetByIdtran(null, _idtran, start, pageLength, out count);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TbjualPaket index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtran"></param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbjualPaket"/> class.</returns>
		public DBtiketTool.Entities.TbjualPaket GetByIdtran(TransactionManager transactionManager, System.String _idtran)
		{
			int count = -1;
			return GetByIdtran(transactionManager, _idtran, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TbjualPaket index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtran"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbjualPaket"/> class.</returns>
		public DBtiketTool.Entities.TbjualPaket GetByIdtran(TransactionManager transactionManager, System.String _idtran, int start, int pageLength)
		{
			int count =  -1;
			return GetByIdtran(transactionManager, _idtran, start, pageLength, out count);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TbjualPaket index.
		/// </summary>
		/// <param name="_idtran"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbjualPaket objects.</returns>
		public DBtiketTool.Entities.TbjualPaket GetByIdtran(System.String _idtran, int start, int pageLength, out int count)
		{
			return GetByIdtran(null, _idtran, start, pageLength, out count);
		}
		#endregion Get By Index Functions
		
		#region Fill Methods
		/// <summary>
		/// Fill a TList&lt;TbjualPaket&gt; From a SqlDataReader.
		/// </summary>
		/// <param name="reader">The SqlDatareader object containing the values to load into the object.</param>
		/// <param name="rows">The TList instance to load.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
        /// <returns>TList&lt;TbjualPaket&gt; with values in it.</returns>
		public static TList<TbjualPaket> Fill(IDataReader reader, TList<TbjualPaket> rows, int start, int pageLength)
		{
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory; // use the EntityFactory or not
			bool tracking = currentProvider.EnableEntityTracking; // track entities or not
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy; // current load policy

			// skip the rows we don't want
			for (int i = 0; i < start; i++)
			{
				// Returns the list unchanged, not null, when start is beyond the end of the result
				// set.
				if (!reader.Read()) return rows;
			}

			// read the rows we do want
			for (int i = 0; i < pageLength; i++)
			{
				// if this is the end of the result set
				// then just exit the forloop since we are done
				if (!reader.Read()) break; 
				
				string entityKey = null;
				TbjualPaket entity = null;
							
				// With UseEntityFactory on, entities come from the EntityManager keyed by Idtran,
				// so one row maps to one shared instance. Otherwise a fresh object is created for
				// every row.
				if (useEntityFactory)
				{				
					entityKey = new StringBuilder("TbjualPaket")
						.Append("|").Append((reader.IsDBNull(0) ? string.Empty : (System.String)reader[((int)TbjualPaketColumn.Idtran - 1)])).ToString();
					entity = EntityManager.LocateOrCreate<TbjualPaket>(
					entityKey.ToString(),
					"TbjualPaket",
					currentProvider.EntityCreationalFactoryType,
					tracking); // multiton, no need to reset
				}
				else
				{
					entity = new TbjualPaket();
				}
				// An existing tracked instance is overwritten only when tracking is off, or it is
				// still Added, or the load policy allows it. PreserveChanges refreshes only
				// Unchanged entities. DiscardChanges also overwrites Changed ones. In every other
				// case the instance keeps its current values but is still added to the result
				// list.
				if (!tracking ||
					(entity.EntityState == EntityState.Added) ||
					(tracking && ((currentLoadPolicy == LoadPolicy.PreserveChanges && entity.EntityState == EntityState.Unchanged)
					|| (currentLoadPolicy == LoadPolicy.DiscardChanges && (entity.EntityState == EntityState.Unchanged || entity.EntityState == EntityState.Changed)))))
				{
					// Events stay suppressed while the fields are assigned, so loading does not
					// raise change notifications. They are re-enabled only after AcceptChanges
					// marks the entity clean.
					entity.SuppressEntityEvents = true;

					// Columns are read by ordinal, (int)column - 1, so the enum values must start
					// at 1 and follow the select list's column order. Reordering either one
					// silently misassigns fields.
					entity.Idtran = (System.String)reader[((int)TbjualPaketColumn.Idtran - 1)];
					// OriginalIdtran is set from the same value so that a later update can still
					// find the row after Idtran is edited.
					entity.OriginalIdtran = (System.String)reader[((int)TbjualPaketColumn.Idtran - 1)];
					entity.Tgltran = (reader.IsDBNull(((int)TbjualPaketColumn.Tgltran - 1)))?null:(System.DateTime?)reader[((int)TbjualPaketColumn.Tgltran - 1)];
					entity.Nama = (reader.IsDBNull(((int)TbjualPaketColumn.Nama - 1)))?null:(System.String)reader[((int)TbjualPaketColumn.Nama - 1)];
					entity.Nohp = (reader.IsDBNull(((int)TbjualPaketColumn.Nohp - 1)))?null:(System.String)reader[((int)TbjualPaketColumn.Nohp - 1)];
					entity.Kodeagen = (reader.IsDBNull(((int)TbjualPaketColumn.Kodeagen - 1)))?null:(System.String)reader[((int)TbjualPaketColumn.Kodeagen - 1)];
					entity.Kodetravel = (reader.IsDBNull(((int)TbjualPaketColumn.Kodetravel - 1)))?null:(System.String)reader[((int)TbjualPaketColumn.Kodetravel - 1)];
					entity.Tujuan = (reader.IsDBNull(((int)TbjualPaketColumn.Tujuan - 1)))?null:(System.String)reader[((int)TbjualPaketColumn.Tujuan - 1)];
					entity.Tglkirim = (reader.IsDBNull(((int)TbjualPaketColumn.Tglkirim - 1)))?null:(System.DateTime?)reader[((int)TbjualPaketColumn.Tglkirim - 1)];
					entity.Jam = (reader.IsDBNull(((int)TbjualPaketColumn.Jam - 1)))?null:(System.DateTime?)reader[((int)TbjualPaketColumn.Jam - 1)];
					entity.Ket = (reader.IsDBNull(((int)TbjualPaketColumn.Ket - 1)))?null:(System.String)reader[((int)TbjualPaketColumn.Ket - 1)];
					entity.Harga = (reader.IsDBNull(((int)TbjualPaketColumn.Harga - 1)))?null:(System.Decimal?)reader[((int)TbjualPaketColumn.Harga - 1)];
					entity.Jml = (reader.IsDBNull(((int)TbjualPaketColumn.Jml - 1)))?null:(System.Int32?)reader[((int)TbjualPaketColumn.Jml - 1)];
					entity.Total = (reader.IsDBNull(((int)TbjualPaketColumn.Total - 1)))?null:(System.Decimal?)reader[((int)TbjualPaketColumn.Total - 1)];
					entity.Diskon = (reader.IsDBNull(((int)TbjualPaketColumn.Diskon - 1)))?null:(System.Decimal?)reader[((int)TbjualPaketColumn.Diskon - 1)];
					entity.Bayar = (reader.IsDBNull(((int)TbjualPaketColumn.Bayar - 1)))?null:(System.Decimal?)reader[((int)TbjualPaketColumn.Bayar - 1)];
					entity.Bon = (reader.IsDBNull(((int)TbjualPaketColumn.Bon - 1)))?null:(System.Decimal?)reader[((int)TbjualPaketColumn.Bon - 1)];
					entity.EntityTrackingKey = entityKey;
					// AcceptChanges marks the freshly loaded values as the baseline, so these
					// assignments do not count as edits.
					entity.AcceptChanges();
					entity.SuppressEntityEvents = false;
				}
				// Rows are appended to the caller's list, so passing a non-empty list accumulates
				// results.
				rows.Add(entity);
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="TbjualPaket"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to load from.</param>
		/// <param name="entity">The <see cref="TbjualPaket"/> object.</param>
		public static void RefreshEntity(IDataReader reader, TbjualPaket entity)
		{
			// Only the first row of the reader is used. An empty reader leaves the entity
			// untouched and still carries its pending changes.
			if (!reader.Read()) return;
			
			entity.Idtran = (System.String)reader[((int)TbjualPaketColumn.Idtran - 1)];
			// Unlike the other fields, this line reads by column name, so the result must expose a
			// column named IDtran.
			entity.OriginalIdtran = (System.String)reader["IDtran"];
			entity.Tgltran = (reader.IsDBNull(((int)TbjualPaketColumn.Tgltran - 1)))?null:(System.DateTime?)reader[((int)TbjualPaketColumn.Tgltran - 1)];
			entity.Nama = (reader.IsDBNull(((int)TbjualPaketColumn.Nama - 1)))?null:(System.String)reader[((int)TbjualPaketColumn.Nama - 1)];
			entity.Nohp = (reader.IsDBNull(((int)TbjualPaketColumn.Nohp - 1)))?null:(System.String)reader[((int)TbjualPaketColumn.Nohp - 1)];
			entity.Kodeagen = (reader.IsDBNull(((int)TbjualPaketColumn.Kodeagen - 1)))?null:(System.String)reader[((int)TbjualPaketColumn.Kodeagen - 1)];
			entity.Kodetravel = (reader.IsDBNull(((int)TbjualPaketColumn.Kodetravel - 1)))?null:(System.String)reader[((int)TbjualPaketColumn.Kodetravel - 1)];
			entity.Tujuan = (reader.IsDBNull(((int)TbjualPaketColumn.Tujuan - 1)))?null:(System.String)reader[((int)TbjualPaketColumn.Tujuan - 1)];
			entity.Tglkirim = (reader.IsDBNull(((int)TbjualPaketColumn.Tglkirim - 1)))?null:(System.DateTime?)reader[((int)TbjualPaketColumn.Tglkirim - 1)];
			entity.Jam = (reader.IsDBNull(((int)TbjualPaketColumn.Jam - 1)))?null:(System.DateTime?)reader[((int)TbjualPaketColumn.Jam - 1)];
			entity.Ket = (reader.IsDBNull(((int)TbjualPaketColumn.Ket - 1)))?null:(System.String)reader[((int)TbjualPaketColumn.Ket - 1)];
			entity.Harga = (reader.IsDBNull(((int)TbjualPaketColumn.Harga - 1)))?null:(System.Decimal?)reader[((int)TbjualPaketColumn.Harga - 1)];
			entity.Jml = (reader.IsDBNull(((int)TbjualPaketColumn.Jml - 1)))?null:(System.Int32?)reader[((int)TbjualPaketColumn.Jml - 1)];
			entity.Total = (reader.IsDBNull(((int)TbjualPaketColumn.Total - 1)))?null:(System.Decimal?)reader[((int)TbjualPaketColumn.Total - 1)];
			entity.Diskon = (reader.IsDBNull(((int)TbjualPaketColumn.Diskon - 1)))?null:(System.Decimal?)reader[((int)TbjualPaketColumn.Diskon - 1)];
			entity.Bayar = (reader.IsDBNull(((int)TbjualPaketColumn.Bayar - 1)))?null:(System.Decimal?)reader[((int)TbjualPaketColumn.Bayar - 1)];
			entity.Bon = (reader.IsDBNull(((int)TbjualPaketColumn.Bon - 1)))?null:(System.Decimal?)reader[((int)TbjualPaketColumn.Bon - 1)];
			entity.AcceptChanges();
		}
					
		/// <summary>
		/// Refreshes the <see cref="TbjualPaket"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to load from.</param>
		/// <param name="entity">The <see cref="TbjualPaket"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, TbjualPaket entity)
		{   
			// Assumes at least one table with at least one row. An empty DataSet throws here
			// instead of returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are looked up by name here, so this overload depends on column names rather
			// than ordinal order.
			entity.Idtran = (System.String)dataRow["IDtran"];
			entity.OriginalIdtran = (System.String)dataRow["IDtran"];
			entity.Tgltran = Convert.IsDBNull(dataRow["tgltran"]) ? null : (System.DateTime?)dataRow["tgltran"];
			entity.Nama = Convert.IsDBNull(dataRow["nama"]) ? null : (System.String)dataRow["nama"];
			entity.Nohp = Convert.IsDBNull(dataRow["nohp"]) ? null : (System.String)dataRow["nohp"];
			entity.Kodeagen = Convert.IsDBNull(dataRow["kodeagen"]) ? null : (System.String)dataRow["kodeagen"];
			entity.Kodetravel = Convert.IsDBNull(dataRow["kodetravel"]) ? null : (System.String)dataRow["kodetravel"];
			entity.Tujuan = Convert.IsDBNull(dataRow["tujuan"]) ? null : (System.String)dataRow["tujuan"];
			entity.Tglkirim = Convert.IsDBNull(dataRow["tglkirim"]) ? null : (System.DateTime?)dataRow["tglkirim"];
			entity.Jam = Convert.IsDBNull(dataRow["jam"]) ? null : (System.DateTime?)dataRow["jam"];
			entity.Ket = Convert.IsDBNull(dataRow["ket"]) ? null : (System.String)dataRow["ket"];
			entity.Harga = Convert.IsDBNull(dataRow["harga"]) ? null : (System.Decimal?)dataRow["harga"];
			entity.Jml = Convert.IsDBNull(dataRow["jml"]) ? null : (System.Int32?)dataRow["jml"];
			entity.Total = Convert.IsDBNull(dataRow["total"]) ? null : (System.Decimal?)dataRow["total"];
			entity.Diskon = Convert.IsDBNull(dataRow["diskon"]) ? null : (System.Decimal?)dataRow["diskon"];
			entity.Bayar = Convert.IsDBNull(dataRow["bayar"]) ? null : (System.Decimal?)dataRow["bayar"];
			entity.Bon = Convert.IsDBNull(dataRow["bon"]) ? null : (System.Decimal?)dataRow["bon"];
			entity.AcceptChanges();
		}
		#endregion 
			
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// 	<see cref="DeepLoad(TransactionManager, IEntity, bool, DeepLoadType, Type[])"/>
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="TbjualPaket"/> object.</param>
		/// <param name="deep">Retrieve All Children + Grand-Children?</param>
		/// <param name="deepLoadType">Deep Loads Type.</param>	
		/// <param name="childTypes">Child Types.</param>	
		/// <param name="innerList">Child types to exclude from loading.</param>	
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbjualPaket entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{	
			// A null entity is ignored with no error.
			if (entity == null)
				return;
				
			#region KodetravelSource
			// The parent TbPaket is loaded only if it is not already attached. An existing
			// KodetravelSource is kept as is.
			if (CanDeepLoad(entity, "TbPaket|KodetravelSource", deepLoadType, innerList) 
				&& entity.KodetravelSource == null)
			{
				object[] pkItems = new object[1];
				// A null Kodetravel is looked up as an empty string, in both the entity cache and
				// the database.
				pkItems[0] = entity.Kodetravel ?? string.Empty;
				// The tracked-entity cache is tried first, so an already loaded TbPaket instance
				// is reused instead of querying again.
				DBtiketTool.Entities.TbPaket tmpEntity = EntityManager.LocateEntity<DBtiketTool.Entities.TbPaket>(EntityLocator.ConstructKeyFromPkItems(typeof(DBtiketTool.Entities.TbPaket), pkItems), DataRepository.Provider.EnableEntityTracking);
				if (tmpEntity != null)
					entity.KodetravelSource = tmpEntity;
				else
					entity.KodetravelSource = DataRepository.TbPaketProvider.GetByIdPaket(transactionManager, entity.Kodetravel ?? string.Empty);
				
				#region If Deep Load
					
				if (deep && entity.KodetravelSource != null)
				{
					// SkipChildren is set only for the nested call and cleared straight after it,
					// so the parent's own children are not loaded through this path. If the nested
					// call throws, the flag stays set.
					innerList.SkipChildren = true;
					DataRepository.TbPaketProvider.DeepLoad(transactionManager, entity.KodetravelSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				#endregion
			}
			#endregion KodetravelSource
			
			#region List<TbjualPaket>			
			// No child-collection handlers are registered, so this dictionary is always empty and
			// the loop runs zero times.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>();			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
			#endregion 
		}
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the TbjualPaket object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> instance.</param>
		/// <param name="entity"><see cref="TbjualPaket"/> instance.</param>
		/// <param name="deepSaveType">Deep Loads Type.</param>
		/// <param name="childTypes">Child Types.</param>
		/// <param name="innerList">Type of child object to exclude from Deep Saving.</param>
		/// <returns>Success or Failure</returns>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbjualPaket entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{			
			// A null entity is reported as failure rather than thrown.
			if (entity == null)
				return false;

			#region KodetravelSource
			// The parent TbPaket is saved before this row so its IdPaket exists. That key is then
			// copied into Kodetravel to keep the foreign key in step with the attached parent.
			if (CanDeepSave(entity, "TbPaket|KodetravelSource", deepSaveType, innerList) 
				&& entity.KodetravelSource != null)
			{
				DataRepository.TbPaketProvider.Save(transactionManager, entity.KodetravelSource);
				entity.Kodetravel = entity.KodetravelSource.IdPaket;
			}
			#endregion 
			
			// A live entity is saved before its children and a deleted one after them, so
			// dependent rows can still reference it during the save and are handled before it is
			// removed.
			if(!entity.IsDeleted)
				Save(transactionManager, entity);	
			
			#region List<TbjualPaket>
			// As in DeepLoad, no handlers are registered, so nothing is invoked here.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>();		
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			#endregion 
			
			if(entity.IsDeleted)
				Save(transactionManager, entity);		
			deepHandles = null;	
			// Always returns true once the entity is non-null. Failures inside Save are not turned
			// into a false result here.
			return true;
		}
		#endregion
		#endregion		
	} // End Class
} // End Namespace
