#region using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#endregion


namespace DBtiketTool.Data.Bases
{ 
	/// <summary>
	/// This class is the base class for any <see cref="TbAkSaldoNormalProviderBase"/> implementation.
	/// It exposes methods which allows you to query, insert, update and delete data
	/// in the 'dbo.TB_AK_SaldoNormal' table.
	/// </summary>

	public abstract class TbAkSaldoNormalProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbAkSaldoNormal, DBtiketTool.Entities.TbAkSaldoNormalKey>
	{
		#region Delete methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbAkSaldoNormalKey key)
		{
			// The key parts are passed as NoId, NoAkun, NamaAkun, Tgl, Keterangan, which must
			// match the parameter order of the abstract overload.
			return Delete(transactionManager, key.NoId, key.NoAkun, key.NamaAkun, key.Tgl, key.Keterangan);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_noId">Primary Key.</param>
		/// <param name="_noAkun">Primary Key.</param>
		/// <param name="_namaAkun">Primary Key.</param>
		/// <param name="_tgl">Primary Key.</param>
		/// <param name="_keterangan">Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _noId, System.String _noAkun, System.String _namaAkun, System.DateTime _tgl, System.String _keterangan)
		{
			// A null transaction manager means the delete runs outside any caller transaction.
			return Delete(null, _noId, _noAkun, _namaAkun, _tgl, _keterangan);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noId">Primary Key.</param>
		/// <param name="_noAkun">Primary Key.</param>
		/// <param name="_namaAkun">Primary Key.</param>
		/// <param name="_tgl">Primary Key.</param>
		/// <param name="_keterangan">Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _noId, System.String _noAkun, System.String _namaAkun, System.DateTime _tgl, System.String _keterangan);
		
		#endregion Delete methods
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_tb_ak_saldo_normal_tb_ak_coa key.
		/// </summary>
		/// <param name="_noAkun"></param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbAkSaldoNormal objects.</returns>
		public DBtiketTool.Entities.TList<TbAkSaldoNormal> GetByNoAkun(System.String _noAkun)
		{
			// This placeholder is overwritten by the out argument; the total count is discarded.
			int count = -1;
			// Start 0 with int.MaxValue as page length reads every matching row.
			return GetByNoAkun(_noAkun, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_tb_ak_saldo_normal_tb_ak_coa key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun"></param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbAkSaldoNormal objects.</returns>
		public DBtiketTool.Entities.TList<TbAkSaldoNormal> GetByNoAkun(TransactionManager transactionManager, System.String _noAkun)
		{
			int count = -1;
			// Reads all rows for the account inside the given transaction.
			return GetByNoAkun(transactionManager, _noAkun, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_tb_ak_saldo_normal_tb_ak_coa key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbAkSaldoNormal objects.</returns>
		public DBtiketTool.Entities.TList<TbAkSaldoNormal> GetByNoAkun(TransactionManager transactionManager, System.String _noAkun, int start, int pageLength)
		{
			int count = -1;
			// Pages through the rows but drops the total row count.
			return GetByNoAkun(transactionManager, _noAkun, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_tb_ak_saldo_normal_tb_ak_coa key.
		/// </summary>
		/// <param name="_noAkun"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbAkSaldoNormal objects.</returns>
		public DBtiketTool.Entities.TList<TbAkSaldoNormal> GetByNoAkun(System.String _noAkun, int start, int pageLength)
		{
			int count = -1;
			// Paged read with no transaction manager; the count is discarded.
			return GetByNoAkun(null, _noAkun, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_tb_ak_saldo_normal_tb_ak_coa key.
		/// </summary>
		/// <param name="_noAkun"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbAkSaldoNormal objects.</returns>
		public DBtiketTool.Entities.TList<TbAkSaldoNormal> GetByNoAkun(System.String _noAkun, int start, int pageLength, out int count)
		{
			return GetByNoAkun(null, _noAkun, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_tb_ak_saldo_normal_tb_ak_coa key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbAkSaldoNormal objects.</returns>
		public abstract DBtiketTool.Entities.TList<TbAkSaldoNormal> GetByNoAkun(TransactionManager transactionManager, System.String _noAkun, int start, int pageLength, out int count);

		#endregion

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The primary key of the record.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of Entity Class.</returns>
		public override DBtiketTool.Entities.TbAkSaldoNormal Get(TransactionManager transactionManager, DBtiketTool.Entities.TbAkSaldoNormalKey key, int start, int pageLength)
		{
			// The paged read can still return only one entity, because the five key parts name a
			// single row.
			return GetByNoIdNoAkunNamaAkunTglKeterangan(transactionManager, key.NoId, key.NoAkun, key.NamaAkun, key.Tgl, key.Keterangan, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_noId">Primary Key.</param>
		/// <param name="_noAkun">Primary Key.</param>
		/// <param name="_namaAkun">Primary Key.</param>
		/// <param name="_tgl">Primary Key.</param>
		/// <param name="_keterangan">Primary Key.</param>
		/// <returns>Returns an instance of Entity Class.</returns>
		public DBtiketTool.Entities.TbAkSaldoNormal GetByNoIdNoAkunNamaAkunTglKeterangan(System.String _noId, System.String _noAkun, System.String _namaAkun, System.DateTime _tgl, System.String _keterangan)
		{
			int count = -1;
			// Start 0 and length int.MaxValue, so no row is skipped before the key match.
			return GetByNoIdNoAkunNamaAkunTglKeterangan(null, _noId, _noAkun, _namaAkun, _tgl, _keterangan, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_noId">Primary Key.</param>
		/// <param name="_noAkun">Primary Key.</param>
		/// <param name="_namaAkun">Primary Key.</param>
		/// <param name="_tgl">Primary Key.</param>
		/// <param name="_keterangan">Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of Entity Class.</returns>
		public DBtiketTool.Entities.TbAkSaldoNormal GetByNoIdNoAkunNamaAkunTglKeterangan(System.String _noId, System.String _noAkun, System.String _namaAkun, System.DateTime _tgl, System.String _keterangan, int start, int pageLength)
		{
			int count = -1;
			return GetByNoIdNoAkunNamaAkunTglKeterangan(null, _noId, _noAkun, _namaAkun, _tgl, _keterangan, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noId">Primary Key.</param>
		/// <param name="_noAkun">Primary Key.</param>
		/// <param name="_namaAkun">Primary Key.</param>
		/// <param name="_tgl">Primary Key.</param>
		/// <param name="_keterangan">Primary Key.</param>
		/// <returns>Returns an instance of Entity Class.</returns>
		public DBtiketTool.Entities.TbAkSaldoNormal GetByNoIdNoAkunNamaAkunTglKeterangan(TransactionManager transactionManager, System.String _noId, System.String _noAkun, System.String _namaAkun, System.DateTime _tgl, System.String _keterangan)
		{
			int count = -1;
			return GetByNoIdNoAkunNamaAkunTglKeterangan(transactionManager, _noId, _noAkun, _namaAkun, _tgl, _keterangan, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noId">Primary Key.</param>
		/// <param name="_noAkun">Primary Key.</param>
		/// <param name="_namaAkun">Primary Key.</param>
		/// <param name="_tgl">Primary Key.</param>
		/// <param name="_keterangan">Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of Entity Class.</returns>
		public DBtiketTool.Entities.TbAkSaldoNormal GetByNoIdNoAkunNamaAkunTglKeterangan(TransactionManager transactionManager, System.String _noId, System.String _noAkun, System.String _namaAkun, System.DateTime _tgl, System.String _keterangan, int start, int pageLength)
		{
			int count = -1;
			return GetByNoIdNoAkunNamaAkunTglKeterangan(transactionManager, _noId, _noAkun, _namaAkun, _tgl, _keterangan, start, pageLength, out count);
		}
				
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_noId">Primary Key.</param>
		/// <param name="_noAkun">Primary Key.</param>
		/// <param name="_namaAkun">Primary Key.</param>
		/// <param name="_tgl">Primary Key.</param>
		/// <param name="_keterangan">Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of Entity Class.</returns>
		public DBtiketTool.Entities.TbAkSaldoNormal GetByNoIdNoAkunNamaAkunTglKeterangan(System.String _noId, System.String _noAkun, System.String _namaAkun, System.DateTime _tgl, System.String _keterangan, int start, int pageLength, out int count)
		{
			return GetByNoIdNoAkunNamaAkunTglKeterangan(null, _noId, _noAkun, _namaAkun, _tgl, _keterangan, start, pageLength, out count);
		}
				
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noId">Primary Key.</param>
		/// <param name="_noAkun">Primary Key.</param>
		/// <param name="_namaAkun">Primary Key.</param>
		/// <param name="_tgl">Primary Key.</param>
		/// <param name="_keterangan">Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of Entity Class.</returns>
		public abstract DBtiketTool.Entities.TbAkSaldoNormal GetByNoIdNoAkunNamaAkunTglKeterangan(TransactionManager transactionManager, System.String _noId, System.String _noAkun, System.String _namaAkun, System.DateTime _tgl, System.String _keterangan, int start, int pageLength, out int count);

		#endregion

		#region Fill DataReader Function
		
		/// <summary>
		/// Fill a TList&lt;TbAkSaldoNormal&gt; From a DataReader.
		/// </summary>
		/// <remarks>The entity EntityTrackingKey will be build from the primaryKeys defined in your DBtiketTool.Entities.TbAkSaldoNormal object.</remarks>
		/// <param name="reader">An reader that is at the right record (this method do not call .Read())</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>The filled collection of <see cref="DBtiketTool.Entities.TbAkSaldoNormal"/> objects.</returns>
		public static TList<TbAkSaldoNormal> Fill(IDataReader reader, TList<TbAkSaldoNormal> rows, int start, int pageLength)
		{
			// Provider settings are read once so every row in this page is built under the same
			// policy.
			NetTiersProvider currentProvider = DataRepository.Provider;            
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// The reader is read and discarded up to start, so paging happens client-side; too
				// few rows returns the list unchanged.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// At most pageLength rows are added, and fewer if the reader runs out first.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				// The key stays null when the entity factory is off, so those entities get a null
				// EntityTrackingKey.
				string key = null;
				
					
				DBtiketTool.Entities.TbAkSaldoNormal c = null;
				if (useEntityFactory)
				{
					// The key begins with reader[0], the date, then columns 1 to 4. Null columns
					// become DateTime.MinValue or an empty string here only. For example, a date
					// with NoID "A" and NoAkun "B" gives "TbAkSaldoNormal|<date>|A|B|..." in that
					// order.
					key = new System.Text.StringBuilder("TbAkSaldoNormal")
					.Append("|").Append((reader.IsDBNull(0) ? System.DateTime.MinValue : (System.DateTime)(reader[0]))).Append("|").Append((reader.IsDBNull(1) ? string.Empty : (System.String)(reader[1]))).Append("|").Append((reader.IsDBNull(2) ? string.Empty : (System.String)(reader[2]))).Append("|").Append((reader.IsDBNull(3) ? string.Empty : (System.String)(reader[3]))).Append("|").Append((reader.IsDBNull(4) ? string.Empty : (System.String)(reader[4]))).ToString();
					// Returns the tracked instance for this key if one exists, so the same row
					// read twice can yield the same object.
					c = DBtiketTool.Entities.EntityManager.LocateOrCreate<TbAkSaldoNormal>(
					key.ToString(), // EntityTrackingKey
					"TbAkSaldoNormal",	//Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					currentProvider.EnableEntityTracking // Track this entity?
					);
				}
				else
				{
					c = new DBtiketTool.Entities.TbAkSaldoNormal();
				}
				
				// Values are copied only if tracking is off, the entity is new, or the load policy
				// allows it. PreserveChanges overwrites only Unchanged entities, and
				// DiscardChanges also overwrites Changed ones. Otherwise the tracked object keeps
				// its local edits but is still added to the list.
				if(!enableEntityTracking ||
				   c.EntityState == EntityState.Added ||
				   (enableEntityTracking && 
					(
						(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)  ||
					    (currentLoadPolicy == LoadPolicy.DiscardChanges &&
						 (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)
						)
					)))
				{                    
					// This keeps the property setters below from raising change events while the
					// entity is populated.
					c.SuppressEntityEvents = true;
					// Columns are read by ordinal, so the select must return tgl, NoID, NoAkun,
					// NamaAkun, Keterangan, D, K, S in this order.
					c.Tgl = (System.DateTime)reader[0];
					// The Original values record the key as loaded, which is what later updates
					// and deletes match on even after the key fields change.
					c.OriginalTgl = c.Tgl;
					c.NoId = (System.String)reader[1];
					c.OriginalNoId = c.NoId;
					c.NoAkun = (System.String)reader[2];
					c.OriginalNoAkun = c.NoAkun;
					c.NamaAkun = (System.String)reader[3];
					c.OriginalNamaAkun = c.NamaAkun;
					c.Keterangan = (System.String)reader[4];
					c.OriginalKeterangan = c.Keterangan;
					// D, K and S are nullable; DBNull maps to null.
					c.D = (reader.IsDBNull((5)))?(System.Decimal?) null:(System.Decimal?)reader[5];
					c.K = (reader.IsDBNull((6)))?(System.Decimal?) null:(System.Decimal?)reader[6];
					c.S = (reader.IsDBNull((7)))?(System.Decimal?) null:(System.Decimal?)reader[7];
					// This is null unless the entity factory built the key above.
					c.EntityTrackingKey = key;
					// This marks the freshly loaded entity as Unchanged before events resume.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				
				// The entity is added whether or not it was overwritten, so the list length
				// depends only on the rows read.
				rows.Add(c);
			}
			// The same list that was passed in is returned, with new rows appended after any
			// existing ones.
			return rows;
		}
		#endregion
		
        #region RefreshEntity
		
        /// <summary>
        /// Refreshes the <see cref="DBtiketTool.Entities.TbAkSaldoNormal"/> object from the <see cref="IDataReader"/>.
        /// </summary>
        /// <param name="reader">An <see cref="IDataReader"/> that is not yet read. (this method calls .Read())</param>
        /// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkSaldoNormal"/> object to refresh.</param>
        public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbAkSaldoNormal entity)
		{
			// With no row left, the entity is left untouched and AcceptChanges is not called.
			if (!reader.Read()) return;
			
			// Current values are read by ordinal and Original values by column name, so ordinal
			// order and names must agree.
			entity.Tgl = (System.DateTime)reader[0];
			entity.OriginalTgl = (System.DateTime)reader[@"tgl"];
			entity.NoId = (System.String)reader[1];
			entity.OriginalNoId = (System.String)reader[@"NoID"];
			entity.NoAkun = (System.String)reader[2];
			entity.OriginalNoAkun = (System.String)reader[@"NoAkun"];
			entity.NamaAkun = (System.String)reader[3];
			entity.OriginalNamaAkun = (System.String)reader[@"NamaAkun"];
			entity.Keterangan = (System.String)reader[4];
			entity.OriginalKeterangan = (System.String)reader[@"Keterangan"];
			entity.D = (reader.IsDBNull((5)))?(System.Decimal?) null:(System.Decimal?)reader[5];
			entity.K = (reader.IsDBNull((6)))?(System.Decimal?) null:(System.Decimal?)reader[6];
			entity.S = (reader.IsDBNull((7)))?(System.Decimal?) null:(System.Decimal?)reader[7];
			// This resets the state to Unchanged, discarding any pending edits on the entity.
			entity.AcceptChanges();
		}		
		#endregion
		#region RefreshEntity
		
        /// <summary>
        /// Refreshes the <see cref="DBtiketTool.Entities.TbAkSaldoNormal"/> object from the <see cref="DataSet"/>.
        /// </summary>
        /// <param name="dataSet">The <see cref="DataSet"/> instance to get the values from.</param>
        /// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkSaldoNormal"/> object to refresh.</param>
        public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbAkSaldoNormal entity)
		{
			// Only the first row of the first table is used; an empty result throws on indexing.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns here are looked up by name, so the column order in the DataSet does not
			// matter.
			entity.Tgl = (System.DateTime)dataRow["tgl"];
			entity.OriginalTgl = (System.DateTime)dataRow["tgl"];
			entity.NoId = (System.String)dataRow["NoID"];
			entity.OriginalNoId = (System.String)dataRow["NoID"];
			entity.NoAkun = (System.String)dataRow["NoAkun"];
			entity.OriginalNoAkun = (System.String)dataRow["NoAkun"];
			entity.NamaAkun = (System.String)dataRow["NamaAkun"];
			entity.OriginalNamaAkun = (System.String)dataRow["NamaAkun"];
			entity.Keterangan = (System.String)dataRow["Keterangan"];
			entity.OriginalKeterangan = (System.String)dataRow["Keterangan"];
			// DBNull maps to null for the nullable amount columns D, K and S.
			entity.D = Convert.IsDBNull(dataRow["D"]) ? null : (System.Decimal?)dataRow["D"];
			entity.K = Convert.IsDBNull(dataRow["K"]) ? null : (System.Decimal?)dataRow["K"];
			entity.S = Convert.IsDBNull(dataRow["S"]) ? null : (System.Decimal?)dataRow["S"];
			// The refreshed entity ends in the Unchanged state.
			entity.AcceptChanges();
		}		
		#endregion
			
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load all or some of the child items in a hierarchy when you do not
		/// know what you will need ahead of time. Using the <see cref="DeepLoadType"/> Enumeration,
		/// you can specify to Include or Exclude Types from the Load Graph.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkSaldoNormal"/> object to load.</param>
		/// <param name="deep">Boolean. True = Loads relationships N Levels Deep. False = Only the immediate relationships are loaded.</param>
		/// <param name="deepLoadType">DeepLoadType.IncludeChildren = Exclude Types specified, include all others | DeepLoadType.ExcludeChildren = Include Only the Types specified, exclude all others.</param>
		/// <param name="childTypes">DBtiketTool.Entities.TbAkSaldoNormal Property Collections type Array To Include or Exclude from Load</param>
		/// <param name="innerList">A Hashtable of child types and child instances to prevent round trips for child objects that may be circular in nature. This is leveraged from one-to-many or many-to-many relationships</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbAkSaldoNormal entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than rejected.
			if (entity == null)
			{
				return;
			}
			
			#region NoAkunSource
			// The account entry is loaded only when the deep-load rules allow it and NoAkunSource
			// has not already been set; an existing value is never replaced.
			if (CanDeepLoad(entity, "TbAkCoa|NoAkunSource", deepLoadType, innerList) 
				&& entity.NoAkunSource == null)
			{
				// The chart-of-accounts entity has a single-part key, taken from this row's
				// NoAkun.
				object[] pkItems = new object[1];
				pkItems[0] = entity.NoAkun;
				// An already tracked account entry is reused first, to avoid a database call.
				DBtiketTool.Entities.TbAkCoa tmpEntity = DBtiketTool.Entities.EntityManager.LocateEntity<TbAkCoa>(EntityLocator.ConstructKeyFromPkItems(typeof(TbAkCoa), pkItems), DataRepository.Provider.EnableEntityTracking);
				if (tmpEntity != null)
					entity.NoAkunSource = tmpEntity;
				else
					entity.NoAkunSource = DataRepository.TbAkCoaProvider.GetByNoAkun(transactionManager, entity.NoAkun);
				
				// Recursion happens only for a deep load and only when an account entry was found;
				// a lookup miss leaves NoAkunSource null.
				if (deep && entity.NoAkunSource != null)
				{
					// SkipChildren is set while the nested load runs and then cleared, so it
					// affects only the account entry's load.
					innerList.SkipChildren = true;
					DataRepository.TbAkCoaProvider.DeepLoad(transactionManager, entity.NoAkunSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion NoAkunSource
			
			// Load default dictionary with child properties to load
			// This loading technique fills an internal dictionary of loaded objects to prevent round trips calls 
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>();
			
			// Execute all the deep load delegates
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
				
			deepHandles = null;
		}
		#endregion
		
		#region DeepSave Methods

		
		/// <summary>
		/// Deep Save the entire object graph of the DBtiketTool.Entities.TbAkSaldoNormal object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save all or some of the child items in a hierarchy when you do not
		/// know what you will need ahead of time. Using the <see cref="DeepSaveType"/> Enumeration,
		/// you can specify to Include or Exclude Types from the Load Graph.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The entity to Save.</param>
		/// <param name="deepSaveType">DeepSaveType.IncludeChildren = Exclude Types specified, include all others | DeepLoadType.ExcludeChildren = Include Only the Types specified, exclude all others.</param>
		/// <param name="childTypes">TbAkSaldoNormal Property Collections type Array To Include or Exclude from Save</param>
		/// <param name="innerList">A Hashtable of child types and child instances to prevent round trips for child objects that may be circular in nature. This is leveraged from one-to-many or many-to-many relationships</param>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbAkSaldoNormal entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity reports failure without touching the database.
			if (entity == null)
			{
				return false;
			}
			
			#region NoAkunSource
			// Deep Save SourceID field 'NoAkunSource'
			if (CanDeepSave(entity, "TbAkCoa|NoAkunSource", deepSaveType, innerList) 
				&& entity.NoAkunSource != null)
			{
				// The parent account entry is saved before this row, and its NoAkun is copied back
				// so this row references the saved key.
				DataRepository.TbAkCoaProvider.Save(transactionManager, entity.NoAkunSource);
				entity.NoAkun = entity.NoAkunSource.NoAkun;
			}
			#endregion
			
			// Entities that are not deleted are saved here, before any child handling.
			if (!entity.IsDeleted)
			Save(transactionManager, entity);
			
			// Load default dictionary with child properties to load
			// This loading technique fills an internal dictionary of loaded objects to prevent round trips calls 
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>();
			
			// Execute all the deep load delegates
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
				
			// Deleted entities are saved after their children have been handled
			if (entity.IsDeleted) Save(transactionManager, entity);

			deepHandles = null;
			
		// True is returned even when no save ran, because no save result is checked.
		return true;
		}
		#endregion	
	} // end class
} // end namespace
