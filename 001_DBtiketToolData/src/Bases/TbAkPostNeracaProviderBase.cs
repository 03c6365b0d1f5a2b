#region Using Directives
using System;
using System.Data;
using System.Collections.Generic;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbAkPostNeracaProviderBase"/> implementation.
	/// It exposes methods to query and persist <see cref="DBtiketTool.Entities.TbAkPostNeraca"/> objects to and from the datasource.
	///</summary>
	public abstract class TbAkPostNeracaProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbAkPostNeraca, DBtiketTool.Entities.TbAkPostNeracaKey>
	{	
	
		#region Custom Methods

		///<summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _noAkun);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the 'PK_TbAkPostNeraca' unique index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public abstract DBtiketTool.Entities.TbAkPostNeraca GetByNoAkun(TransactionManager transactionManager, string _noAkun, int start, int pageLength, out int count);
		
		///<summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPostNeracaKey key)
		{
			// All key-based deletes end in the abstract Delete(TransactionManager, string) that
			// the concrete provider supplies.
			return Delete(transactionManager, key.NoAkun);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(string _noAkun)
		{
			// A null transaction manager is passed when no transaction is given.
			return Delete(null, _noAkun);
		}
		
		///<summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override DBtiketTool.Entities.TbAkPostNeraca Get(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPostNeracaKey key, int start, int pageLength)
		{
			// The four-argument GetByNoAkun overload discards the total count.
			return GetByNoAkun(transactionManager, key.NoAkun, start, pageLength);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the 'PK_TbAkPostNeraca' unique index.
		/// </summary>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbAkPostNeraca GetByNoAkun(string _noAkun)
		{
			// count only receives the out value, which these overloads ignore; -1 is never
			// returned.
			int count = -1;
			return GetByNoAkun(null,_noAkun, 0, int.MaxValue, out count);
			
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the 'PK_TbAkPostNeraca' unique index.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbAkPostNeraca GetByNoAkun(string _noAkun, int start, int pageLength)
		{
			int count = -1;
			return GetByNoAkun(null, _noAkun, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the 'PK_TbAkPostNeraca' unique index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbAkPostNeraca GetByNoAkun(TransactionManager transactionManager, string _noAkun)
		{
			int count = -1;
			return GetByNoAkun(transactionManager, _noAkun, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the 'PK_TbAkPostNeraca' unique index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbAkPostNeraca GetByNoAkun(TransactionManager transactionManager, string _noAkun, int start, int pageLength)
		{
			int count = -1;
			return GetByNoAkun(transactionManager, _noAkun, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the 'PK_TbAkPostNeraca' unique index.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbAkPostNeraca GetByNoAkun(string _noAkun, int start, int pageLength, out int count)
		{
			return GetByNoAkun(null, _noAkun, start, pageLength, out count);
		}
				
		/// <summary>
		/// Fill a TList&lt;TbAkPostNeraca&gt; From a Datareader.
		/// </summary>
		/// <param name="reader">Datareader to fill from.</param>
		/// <param name="rows">TList&lt;TbAkPostNeraca&gt; to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a filled TList&lt;TbAkPostNeraca&gt;.</returns>
		public static TList<TbAkPostNeraca> Fill(IDataReader reader, TList<TbAkPostNeraca> rows, int start, int pageLength)
		{
            // get the provider
	        NetTiersProvider provider = DataRepository.Provider;
	        // The provider settings are read once so the whole page is filled under the same
	        // factory, tracking and load-policy rules.
	        bool useEntityFactory = provider.UseEntityFactory;
            bool enableEntityTracking = provider.EnableEntityTracking;
            LoadPolicy currentLoadPolicy = provider.CurrentLoadPolicy;
	        
			// advance to the starting row 
			for (int i = 0; i < start; i++)
			{
				// Skipping rows reads them and throws them away, so start = 1000 costs 1000 reads
				// before the first row is kept. If the reader runs out first, rows comes back
				// unchanged.
				if (!reader.Read())
					return rows;	// not enough rows, just return
			}
			// pageLength = int.MaxValue, as the short GetByNoAkun overloads pass, means the loop
			// runs until the reader is exhausted.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read()) 
					break;	// we are done
				
				// key stays null when the entity factory is off, so EntityTrackingKey is later set
				// to null for those entities.
				string key = null;
				
				DBtiketTool.Entities.TbAkPostNeraca c = null;
				if (useEntityFactory)
				{
					// The tracking key is "TbAkPostNeraca|" plus the account number, e.g.
					// "TbAkPostNeraca|1101", so every read of the same row locates the same
					// tracked instance. A null account number gives "TbAkPostNeraca|", which all
					// such rows would share.
					key = new System.Text.StringBuilder("TbAkPostNeraca")
					.Append("|").Append((reader.IsDBNull(((int)TbAkPostNeracaColumn.NoAkun - 1)))?string.Empty:(System.String)reader[((int)TbAkPostNeracaColumn.NoAkun - 1)]).ToString();
					c = EntityManager.LocateOrCreate<TbAkPostNeraca>(
					key.ToString(), // EntityTrackingKey
					"TbAkPostNeraca",	// Creational Type
					provider.EntityCreationalFactoryType, // Factory used to create entity
					provider.EnableEntityTracking); // Should track entities
				}
				else
				{
					c = new DBtiketTool.Entities.TbAkPostNeraca();
				}
				
				// Fields are only overwritten when tracking is off, the entity is new, or the load
				// policy allows it: PreserveChanges leaves an entity with unsaved edits (Changed)
				// as it is, while DiscardChanges overwrites it. An entity skipped here is still
				// added to rows with its current values.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking && (
						(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
						(currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
						))
				)
				{
					// Events are suppressed while the fields are filled so the load is not
					// reported as edits; AcceptChanges then marks the entity Unchanged, and events
					// are turned back on only after that.
					c.SuppressEntityEvents = true;
					// Unlike the other columns this one has no IsDBNull check, so a null account
					// number in the reader throws an InvalidCastException here.
					c.NoAkun = (System.String)reader[((int)TbAkPostNeracaColumn.NoAkun - 1)];
					// The original key is set to the loaded value so a later change to NoAkun can
					// still address the stored row.
					c.OriginalNoAkun = c.NoAkun;
					c.Nama = (reader.IsDBNull(((int)TbAkPostNeracaColumn.Nama - 1)))?null:(System.String)reader[((int)TbAkPostNeracaColumn.Nama - 1)];
					c.DebetKmrn = (reader.IsDBNull(((int)TbAkPostNeracaColumn.DebetKmrn - 1)))?null:(System.Nullable<decimal>)reader[((int)TbAkPostNeracaColumn.DebetKmrn - 1)];
					c.KreditKmrn = (reader.IsDBNull(((int)TbAkPostNeracaColumn.KreditKmrn - 1)))?null:(System.Nullable<decimal>)reader[((int)TbAkPostNeracaColumn.KreditKmrn - 1)];
					c.DebetSkrng = (reader.IsDBNull(((int)TbAkPostNeracaColumn.DebetSkrng - 1)))?null:(System.Nullable<decimal>)reader[((int)TbAkPostNeracaColumn.DebetSkrng - 1)];
					c.KreditSkrrng = (reader.IsDBNull(((int)TbAkPostNeracaColumn.KreditSkrrng - 1)))?null:(System.Nullable<decimal>)reader[((int)TbAkPostNeracaColumn.KreditSkrrng - 1)];
					c.SaldoNorma = (reader.IsDBNull(((int)TbAkPostNeracaColumn.SaldoNorma - 1)))?null:(System.String)reader[((int)TbAkPostNeracaColumn.SaldoNorma - 1)];
					c.Kategori = (reader.IsDBNull(((int)TbAkPostNeracaColumn.Kategori - 1)))?null:(System.String)reader[((int)TbAkPostNeracaColumn.Kategori - 1)];
					c.SubKategori = (reader.IsDBNull(((int)TbAkPostNeracaColumn.SubKategori - 1)))?null:(System.String)reader[((int)TbAkPostNeracaColumn.SubKategori - 1)];
					c.Info = (reader.IsDBNull(((int)TbAkPostNeracaColumn.Info - 1)))?null:(System.String)reader[((int)TbAkPostNeracaColumn.Info - 1)];
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAkPostNeraca"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load from.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkPostNeraca"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbAkPostNeraca entity)
		{
			// Only the first row of the reader is used; an empty reader leaves the entity
			// untouched and does not call AcceptChanges.
			if (!reader.Read()) return;
			
			entity.NoAkun = (System.String)reader[((int)TbAkPostNeracaColumn.NoAkun - 1)];
			// The original key is read by column name while NoAkun is read by ordinal; both must
			// name the same column.
			entity.OriginalNoAkun = (System.String)reader["NoAkun"];
			entity.Nama = (reader.IsDBNull(((int)TbAkPostNeracaColumn.Nama - 1)))?null:(System.String)reader[((int)TbAkPostNeracaColumn.Nama - 1)];
			entity.DebetKmrn = (reader.IsDBNull(((int)TbAkPostNeracaColumn.DebetKmrn - 1)))?null:(System.Nullable<decimal>)reader[((int)TbAkPostNeracaColumn.DebetKmrn - 1)];
			entity.KreditKmrn = (reader.IsDBNull(((int)TbAkPostNeracaColumn.KreditKmrn - 1)))?null:(System.Nullable<decimal>)reader[((int)TbAkPostNeracaColumn.KreditKmrn - 1)];
			entity.DebetSkrng = (reader.IsDBNull(((int)TbAkPostNeracaColumn.DebetSkrng - 1)))?null:(System.Nullable<decimal>)reader[((int)TbAkPostNeracaColumn.DebetSkrng - 1)];
			entity.KreditSkrrng = (reader.IsDBNull(((int)TbAkPostNeracaColumn.KreditSkrrng - 1)))?null:(System.Nullable<decimal>)reader[((int)TbAkPostNeracaColumn.KreditSkrrng - 1)];
			entity.SaldoNorma = (reader.IsDBNull(((int)TbAkPostNeracaColumn.SaldoNorma - 1)))?null:(System.String)reader[((int)TbAkPostNeracaColumn.SaldoNorma - 1)];
			entity.Kategori = (reader.IsDBNull(((int)TbAkPostNeracaColumn.Kategori - 1)))?null:(System.String)reader[((int)TbAkPostNeracaColumn.Kategori - 1)];
			entity.SubKategori = (reader.IsDBNull(((int)TbAkPostNeracaColumn.SubKategori - 1)))?null:(System.String)reader[((int)TbAkPostNeracaColumn.SubKategori - 1)];
			entity.Info = (reader.IsDBNull(((int)TbAkPostNeracaColumn.Info - 1)))?null:(System.String)reader[((int)TbAkPostNeracaColumn.Info - 1)];
			// AcceptChanges marks the refreshed values as the saved state, so the entity no longer
			// counts as changed.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAkPostNeraca"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load from.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkPostNeraca"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbAkPostNeraca entity)
		{
			// Only the first row of the first table is read; an empty table makes Rows[0] throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.NoAkun = (System.String)dataRow["NoAkun"];
			entity.OriginalNoAkun = (System.String)dataRow["NoAkun"];
			entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
			entity.DebetKmrn = Convert.IsDBNull(dataRow["DebetKmrn"]) ? null : (System.Nullable<decimal>)dataRow["DebetKmrn"];
			entity.KreditKmrn = Convert.IsDBNull(dataRow["KreditKmrn"]) ? null : (System.Nullable<decimal>)dataRow["KreditKmrn"];
			entity.DebetSkrng = Convert.IsDBNull(dataRow["DebetSkrng"]) ? null : (System.Nullable<decimal>)dataRow["DebetSkrng"];
			entity.KreditSkrrng = Convert.IsDBNull(dataRow["KreditSkrrng"]) ? null : (System.Nullable<decimal>)dataRow["KreditSkrrng"];
			entity.SaldoNorma = Convert.IsDBNull(dataRow["SaldoNorma"]) ? null : (System.String)dataRow["SaldoNorma"];
			entity.Kategori = Convert.IsDBNull(dataRow["Kategori"]) ? null : (System.String)dataRow["Kategori"];
			entity.SubKategori = Convert.IsDBNull(dataRow["SubKategori"]) ? null : (System.String)dataRow["SubKategori"];
			// This column is looked up as "info" while the property is Info; DataRow name lookup
			// falls back to a case-insensitive match.
			entity.Info = Convert.IsDBNull(dataRow["info"]) ? null : (System.String)dataRow["info"];
			entity.AcceptChanges();
		}
			
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on DeepLoadType.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child properties in this <see cref="DBtiketTool.Entities.TbAkPostNeraca"/> object, for
		/// only those child properties marked with a &quot;Deep&quot; or &quot;DeepLoad&quot; value
		/// in the NetTiers templated code generator.
		/// <br/>
		/// The DeepLoad method will take into account any of the properties on this object marked
		/// with a &quot;Exclude&quot; or &quot;ExcludeProvider&quot; value, and not attempt to deep load them either.
		/// </remarks>
		/// <param name="transactionManager">Transaction Manager</param>
		/// <param name="entity">DBtiketTool.Entities.TbAkPostNeraca object.</param>
		/// <param name="deep">Boolean value indicating if this is a full depth deep loading. If false, a property DeepLoadType must be provided.</param>
		/// <param name="deepLoadType">Type of deep load method to use DeepLoadType enum.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPostNeraca entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored instead of throwing.
			if (entity == null)
				return;

			// No handles are added to the dictionary, so the loop has nothing to run and this
			// entity loads no child properties.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object.
		/// </summary>
		/// <remarks>
		/// Use this method to save properties and any child properties
		/// in the <see cref="DBtiketTool.Entities.TbAkPostNeraca"/> object, not just this property alone.
		/// <br/>
		/// The DeepSave method will take into account any of the properties on this object marked
		/// with a &quot;Exclude&quot; or &quot;ExcludeProvider&quot; value, and not attempt to deep save them either.
		/// <br/>
		/// You should NOT mix usage of methods - that is between DeepSave vs. DeepLoad.
		/// <br/>
		/// Example usage: Use DeepSave(TransactionManager transactionManager) when you had used DeepLoad(TransactionManager transactionManager).
		/// </remarks>
		/// <param name="transactionManager"></param>
		/// <param name="entity">DBtiketTool.Entities.TbAkPostNeraca</param>
		/// <param name="deepSaveType"></param>
		/// <param name="childTypes"></param>
		/// <param name="innerList"></param>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPostNeraca entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the datasource.
			if (entity == null)
				return false;

			// A live entity is saved before its children and a deleted one after them, so a parent
			// row exists before children need it and outlives them when removed.
			if (!entity.IsDeleted)
				base.Save(transactionManager, entity);

			// No handles are registered, so no children are saved; the order around this loop
			// still decides when the entity itself is written.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
		
			if (entity.IsDeleted)
				base.Save(transactionManager, entity);
			
			deepHandles = null;
			// true is returned whenever the entity is not null; the result of base.Save is not
			// checked.
			return true;
		}
		#endregion
	}
	
	///<summary>
	/// This class is the base class for any <see cref="TbAkPostNeracaProviderBase"/> implementation.
	/// It exposes methods to query and persist <see cref="DBtiketTool.Entities.TbAkPostNeraca"/> objects to and from the datasource.
	///</summary>
	public abstract class TbAkPostNeracaProviderBase : TbAkPostNeracaProviderBaseCore
	{
		#region Constructor

		/// <summary>
		///  Initializes a new instance of the <see cref="TbAkPostNeracaProviderBase"/> class.
		/// </summary>
		protected TbAkPostNeracaProviderBase() : base()
		{
		}

		#endregion
	} // end class
} // end namespace
