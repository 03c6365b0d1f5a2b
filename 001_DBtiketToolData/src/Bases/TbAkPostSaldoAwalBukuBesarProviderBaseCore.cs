#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DBtiketTool.Data;
using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.Data.Bases
{  
	///<summary>
	/// This class is the base class for any <see cref="TbAkPostSaldoAwalBukuBesarProviderBase"/> implementation.
	/// It exposes methods that can be used to access and manipulate data associated with the underlying database.
	///</summary>
	public abstract class TbAkPostSaldoAwalBukuBesarProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar, DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesarKey>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the TbAkPostSaldoAwalBukuBesarProviderBaseCore class.
		/// </summary>
		protected TbAkPostSaldoAwalBukuBesarProviderBaseCore()
		{
		}
		#endregion

		#region Get By Index Functions

		/// <summary>
		///	Gets rows from the datasource based on the primary key PK_ak_Post_SaldoAwalBukuBesar key.
		///	PK_ak_Post_SaldoAwalBukuBesar Key consists of: NoAkun, Kategori, Saldo
		/// </summary>
		/// <param name="_noAkun"></param>
		/// <param name="_kategori"></param>
		/// <param name="_saldo"></param>
		/// <param name="start">In rows are skipped before starting to return rows.</param>
		/// <param name="pageLength">Number of rows to return in rowset. The rest of the rows are truncated.</param>
		/// <param name="count">The total count of rows.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar"/> class.</returns>
		public abstract DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar GetByNoAkunKategoriSaldo(TransactionManager transactionManager, System.String _noAkun, System.String _kategori, System.Decimal _saldo, int start, int pageLength, out int count);
		
		/// <summary>
		/// Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique, primary key of the requested row.</param>
		/// <param name="start">In rows are skipped before starting to return rows.</param>
		/// <param name="pageLength">Number of rows to return in rowset. The rest of the rows are truncated.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar"/> class.</returns>
		public override DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar Get(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesarKey key, int start, int pageLength)
		{
			// Calls the overload that discards the count; the key supplies all three parts of the
			// composite primary key.
			return GetByNoAkunKategoriSaldo(transactionManager, key.NoAkun, key.Kategori, key.Saldo, start, pageLength);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the primary key PK_ak_Post_SaldoAwalBukuBesar key.
		///	PK_ak_Post_SaldoAwalBukuBesar Key consists of: NoAkun, Kategori, Saldo
		/// </summary>
		/// <param name="_noAkun"></param>
		/// <param name="_kategori"></param>
		/// <param name="_saldo"></param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar"/> class.</returns>
		public DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar GetByNoAkunKategoriSaldo(System.String _noAkun, System.String _kategori, System.Decimal _saldo)
		{
			int count = -1;
			// Start 0 and int.MaxValue as page length mean no paging: every matching row is read.
			return GetByNoAkunKategoriSaldo((TransactionManager) null, _noAkun, _kategori, _saldo, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the primary key PK_ak_Post_SaldoAwalBukuBesar key.
		///	PK_ak_Post_SaldoAwalBukuBesar Key consists of: NoAkun, Kategori, Saldo
		/// </summary>
		/// <param name="_noAkun"></param>
		/// <param name="_kategori"></param>
		/// <param name="_saldo"></param>
		/// <param name="start">In rows are skipped before starting to return rows.</param>
		/// <param name="pageLength">Number of rows to return in rowset. The rest of the rows are truncated.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar"/> class.</returns>
		public DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar GetByNoAkunKategoriSaldo(System.String _noAkun, System.String _kategori, System.Decimal _saldo, int start, int pageLength)
		{
			int count = -1;
			return GetByNoAkunKategoriSaldo((TransactionManager) null, _noAkun, _kategori, _saldo, start, pageLength, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the primary key PK_ak_Post_SaldoAwalBukuBesar key.
		///	PK_ak_Post_SaldoAwalBukuBesar Key consists of: NoAkun, Kategori, Saldo
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun"></param>
		/// <param name="_kategori"></param>
		/// <param name="_saldo"></param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar"/> class.</returns>
		public DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar GetByNoAkunKategoriSaldo(TransactionManager transactionManager, System.String _noAkun, System.String _kategori, System.Decimal _saldo)
		{
			int count = -1;
			return GetByNoAkunKategoriSaldo(transactionManager, _noAkun, _kategori, _saldo, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the primary key PK_ak_Post_SaldoAwalBukuBesar key.
		///	PK_ak_Post_SaldoAwalBukuBesar Key consists of: NoAkun, Kategori, Saldo
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun"></param>
		/// <param name="_kategori"></param>
		/// <param name="_saldo"></param>
		/// <param name="start">In rows are skipped before starting to return rows.</param>
		/// <param name="pageLength">Number of rows to return in rowset. The rest of the rows are truncated.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar"/> class.</returns>
		public DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar GetByNoAkunKategoriSaldo(TransactionManager transactionManager, System.String _noAkun, System.String _kategori, System.Decimal _saldo, int start, int pageLength)
		{
			int count = -1;
			return GetByNoAkunKategoriSaldo(transactionManager, _noAkun, _kategori, _saldo, start, pageLength, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the primary key PK_ak_Post_SaldoAwalBukuBesar key.
		///	PK_ak_Post_SaldoAwalBukuBesar Key consists of: NoAkun, Kategori, Saldo
		/// </summary>
		/// <param name="_noAkun"></param>
		/// <param name="_kategori"></param>
		/// <param name="_saldo"></param>
		/// <param name="start">In rows are skipped before starting to return rows.</param>
		/// <param name="pageLength">Number of rows to return in rowset. The rest of the rows are truncated.</param>
		/// <param name="count">The total count of rows.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar"/> class.</returns>
		public DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar GetByNoAkunKategoriSaldo(System.String _noAkun, System.String _kategori, System.Decimal _saldo, int start, int pageLength, out int count)
		{
			// A null TransactionManager runs the call outside any caller transaction.
			return GetByNoAkunKategoriSaldo(null, _noAkun, _kategori, _saldo, start, pageLength, out count);
		}
		
	
		#endregion
		
		#region Delete Methods

		#region Key attribute functions
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique, primary key of the requested row.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		 public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesarKey key)
		{	
			// Delete by key depends on the abstract three-part overload that subclasses implement.
			return Delete(transactionManager, key.NoAkun, key.Kategori, key.Saldo);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_noAkun"></param>. 
		/// <param name="_kategori"></param>. 
		/// <param name="_saldo"></param>. 
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _noAkun, System.String _kategori, System.Decimal _saldo)
		{
			return Delete(null, _noAkun, _kategori, _saldo);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun"></param>
		/// <param name="_kategori"></param>
		/// <param name="_saldo"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _noAkun, System.String _kategori, System.Decimal _saldo);
		#endregion Key attribute functions
		#endregion
		
		#region Fill Methods
		/// <summary>
		/// Fill a TList&lt;TbAkPostSaldoAwalBukuBesar&gt; with the given <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The IDataReader to use.</param>
		/// <param name="rows">A <see cref="TList{TbAkPostSaldoAwalBukuBesar}"/> instance.</param>
		/// <param name="start">In rows are skipped before starting to return rows.</param>
		/// <param name="pageLength">Number of rows to return in rowset. The rest of the rows are truncated.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TList&lt;TbAkPostSaldoAwalBukuBesar&gt;"/></returns>		
		public static TList<DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar> Fill(IDataReader reader, TList<DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar> rows, int start, int pageLength)
		{	
			// Provider settings are read once, so a change during the loop does not affect this
			// fill.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// skip the rows before start
			for (int i = 0; i < start; i++)
			{
				// Skipping past the end returns the rows unchanged, with nothing added.
				if (!reader.Read()) return rows;
			}
			
			// A page length past the remaining rows ends the loop early at the reader's end.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read()) break;
								
				string key = null;
				DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar c = null;
				if (useEntityFactory)
				{
					// The cache key is the type name plus each key column joined by "|", e.g.
					// "TbAkPostSaldoAwalBukuBesar|1101|A|250.00"; NULL key parts become an empty
					// string or 0. The enum values are one-based, hence the minus 1 for the reader
					// ordinal.
					key = new System.Text.StringBuilder("TbAkPostSaldoAwalBukuBesar")
						.Append("|").Append((reader.IsDBNull(((int)TbAkPostSaldoAwalBukuBesarColumn.NoAkun - 1)) ? string.Empty : (System.String)reader[((int)TbAkPostSaldoAwalBukuBesarColumn.NoAkun - 1)]).ToString())
						.Append("|").Append((reader.IsDBNull(((int)TbAkPostSaldoAwalBukuBesarColumn.Kategori - 1)) ? string.Empty : (System.String)reader[((int)TbAkPostSaldoAwalBukuBesarColumn.Kategori - 1)]).ToString())
						.Append("|").Append((reader.IsDBNull(((int)TbAkPostSaldoAwalBukuBesarColumn.Saldo - 1)) ? (decimal)0 : (System.Decimal)reader[((int)TbAkPostSaldoAwalBukuBesarColumn.Saldo - 1)]).ToString()).ToString();
					// With tracking on, the same key gives back the same cached instance, so one
					// row read twice maps to one object.
					c = EntityManager.LocateOrCreate<DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar>(
						key.ToString(), 
						"TbAkPostSaldoAwalBukuBesar",
						currentProvider.EntityCreationalFactoryType, 
						currentProvider.EnableEntityTracking);
				}
				else
				{
					// Without the factory the key stays null, and a null EntityTrackingKey is
					// written below.
					c = new DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar();
				}
				
				// A tracked entity is overwritten only when it is new, or unchanged under
				// PreserveChanges, or unchanged or changed under DiscardChanges. Otherwise its
				// local edits are kept, but it is still added to rows.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking &&
					 (
						(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
						(currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
					 )
					)
				   )
				{
					// set the entity properties
					c.SuppressEntityEvents = true;
					// No NULL check here: the key columns are cast directly, so a NULL NoAkun,
					// Kategori or Saldo throws InvalidCastException.
					c.NoAkun = (System.String)reader[((int)TbAkPostSaldoAwalBukuBesarColumn.NoAkun - 1)];
					// The original key values are kept so that a later edit of the key can still
					// find the stored row.
					c.OriginalNoAkun = c.NoAkun;
					c.Nama = (reader.IsDBNull(((int)TbAkPostSaldoAwalBukuBesarColumn.Nama - 1)))?null:(System.String)reader[((int)TbAkPostSaldoAwalBukuBesarColumn.Nama - 1)];
					c.Kategori = (System.String)reader[((int)TbAkPostSaldoAwalBukuBesarColumn.Kategori - 1)];
					c.OriginalKategori = c.Kategori;
					c.Saldo = (System.Decimal)reader[((int)TbAkPostSaldoAwalBukuBesarColumn.Saldo - 1)];
					c.OriginalSaldo = c.Saldo;
					c.JournalNum = (reader.IsDBNull(((int)TbAkPostSaldoAwalBukuBesarColumn.JournalNum - 1)))?null:(System.Int32?)reader[((int)TbAkPostSaldoAwalBukuBesarColumn.JournalNum - 1)];
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly loaded values as unchanged; events were
					// suppressed during the copy.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			}
			
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to use.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar"/> object to refresh.</param>
		/// <remarks>After fetching the datasource using a stored procedure or a direct sql statement,
		/// call this method refresh an instance of <see cref="DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar"/> class.</remarks>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar entity)
		{
			// An empty reader leaves the entity as it was.
			if (!reader.Read())
				return;
			
			entity.NoAkun = (System.String)reader[((int)TbAkPostSaldoAwalBukuBesarColumn.NoAkun - 1)];
			// The original value is read by column name, while the current value uses the ordinal;
			// both must point to the same column.
			entity.OriginalNoAkun = (System.String)reader["NoAkun"];
			entity.Nama = (reader.IsDBNull(((int)TbAkPostSaldoAwalBukuBesarColumn.Nama - 1)))?null:(System.String)reader[((int)TbAkPostSaldoAwalBukuBesarColumn.Nama - 1)];
			entity.Kategori = (System.String)reader[((int)TbAkPostSaldoAwalBukuBesarColumn.Kategori - 1)];
			entity.OriginalKategori = (System.String)reader["Kategori"];
			entity.Saldo = (System.Decimal)reader[((int)TbAkPostSaldoAwalBukuBesarColumn.Saldo - 1)];
			entity.OriginalSaldo = (System.Decimal)reader["Saldo"];
			entity.JournalNum = (reader.IsDBNull(((int)TbAkPostSaldoAwalBukuBesarColumn.JournalNum - 1)))?null:(System.Int32?)reader[((int)TbAkPostSaldoAwalBukuBesarColumn.JournalNum - 1)];
			entity.AcceptChanges();
		}
			
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to use.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar entity)
		{
			// Only the first row of the first table is used; an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.NoAkun = (System.String)dataRow["NoAkun"];
			entity.OriginalNoAkun = (System.String)dataRow["NoAkun"];
			entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
			entity.Kategori = (System.String)dataRow["Kategori"];
			entity.OriginalKategori = (System.String)dataRow["Kategori"];
			entity.Saldo = (System.Decimal)dataRow["Saldo"];
			entity.OriginalSaldo = (System.Decimal)dataRow["Saldo"];
			entity.JournalNum = Convert.IsDBNull(dataRow["JournalNum"]) ? null : (System.Int32?)dataRow["JournalNum"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on DeepLoadType.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar"/> object to load.</param>
		/// <param name="deep">Get child object or not.</param>
		/// <param name="deepLoadType">
		/// <see cref="DBtiketTool.Data.DeepLoadType"/> Enumeration to Exclude or Include Types. 
		/// </param>
		/// <param name="childTypes"><see cref="System.Type"/> Array to Exclude or Include.</param>
		/// <param name="innerList"><see cref="DBtiketTool.Data.DeepSession"/> for underlying levels.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			// No child relations are registered, so the loop below never runs and DeepLoad does
			// nothing beyond the null check.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// fire all deep load items
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the TbAkPostSaldoAwalBukuBesar object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar"/> instance.</param>
		/// <param name="deepSaveType">
		/// <see cref="DBtiketTool.Data.DeepSaveType"/> Enumeration to Exclude or Include Types. 
		/// </param>	 
		/// <param name="childTypes"><see cref="System.Type"/> Array to Exclude or Include.</param>
		/// <param name="innerList"><see cref="DBtiketTool.Data.DeepSession"/> for underlying levels.</param>
		/// <returns>Success or failure</returns>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPostSaldoAwalBukuBesar entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without saving.
			if (entity == null)
			{
				return false;
			}
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			// No child handles are registered, so only the root is saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// fire all deep save items
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// Save Root Entity through Provider, if in delete mode
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepHandles = null;
			return true;
		}
		#endregion
	} // end class
} // end namespace
