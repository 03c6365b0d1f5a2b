using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using Microsoft.Practices.EnterpriseLibrary.Data;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.Bases
{
	/// <summary>
	///This class is the base class for any <see cref="TbJualCargoProviderBase"/> implementation.
	///</summary>
	public abstract class TbJualCargoProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbJualCargo, DBtiketTool.Entities.TbJualCargoKey>
	{		
		#region Get By Primary Key Functions
		
		/// <summary>
		///  Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="DBtiketTool.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of Entity Class.</returns>
		public override DBtiketTool.Entities.TbJualCargo Get(TransactionManager transactionManager, DBtiketTool.Entities.TbJualCargoKey key, int start, int pageLength)
		{
			// The composite key carries only Idtran, so lookup by key is the same as lookup by
			// transaction id, with paging passed through unchanged.
			return GetByIdtran(transactionManager, key.Idtran, start, pageLength);
		}
		
		#region GetByIdtran
		
		/// <summary>
		///  Gets a row from the DataSource based on its primary key.
		///  If a row pointed by the primary key is not found, it returns null.
		/// </summary>
		/// <param name="_idtran"></param>
		/// <returns>Returns an instance of Entity Class.</returns>
		public DBtiketTool.Entities.TbJualCargo GetByIdtran(string _idtran)
		{
			// Start 0 with a page length of int.MaxValue reads the whole result set; the returned
			// total count is ignored here.
			int start = -1;
			// Passing a null transaction manager runs the query outside any caller-managed
			// transaction.
			return GetByIdtran(null,_idtran, 0, int.MaxValue, out start);
		}
		
		/// <summary>
		///  Gets a row from the DataSource based on its primary key.
		///  If a row pointed by the primary key is not found, it returns null.
		/// </summary>
		/// <param name="_idtran"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of Entity Class.</returns>
		public DBtiketTool.Entities.TbJualCargo GetByIdtran(string _idtran, int start, int pageLength)
		{
			// Caller paging is kept, but the total record count is discarded.
			int count = -1;
			return GetByIdtran(null, _idtran, start, pageLength, out count);
		}
						
		/// <summary>
		///  Gets a row from the DataSource based on its primary key.
		///  If a row pointed by the primary key is not found, it returns null.
		/// </summary>
		/// <param name="transactionManager">A <see cref="DBtiketTool.Data.TransactionManager"/> object.</param>
		/// <param name="_idtran"></param>
		/// <returns>Returns an instance of Entity Class.</returns>
		public DBtiketTool.Entities.TbJualCargo GetByIdtran(TransactionManager transactionManager, string _idtran)
		{
			// Same full-range read as the overload without a transaction, but it joins the
			// caller's transaction.
			int start = -1;
			return GetByIdtran(transactionManager, _idtran, 0, int.MaxValue, out start);
		}
		
		/// <summary>
		///  Gets a row from the DataSource based on its primary key.
		///  If a row pointed by the primary key is not found, it returns null.
		/// </summary>
		/// <param name="transactionManager">A <see cref="DBtiketTool.Data.TransactionManager"/> object.</param>
		/// <param name="_idtran"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of Entity Class.</returns>
		public DBtiketTool.Entities.TbJualCargo GetByIdtran(TransactionManager transactionManager, string _idtran, int start, int pageLength)
		{
			// The total record count is not needed by this overload, so it is thrown away.
			int count = -1;
			return GetByIdtran(transactionManager, _idtran, start, pageLength, out count);
		}
		
		/// <summary>
		///  Gets a row from the DataSource based on its primary key.
		///  If a row pointed by the primary key is not found, it returns null.
		/// </summary>
		/// <param name="_idtran"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of Entity Class.</returns>
		public DBtiketTool.Entities.TbJualCargo GetByIdtran(string _idtran, int start, int pageLength, out int count)
		{
			// A null transaction manager runs the query outside any transaction while still
			// reporting the total count.
			return GetByIdtran(null, _idtran, start, pageLength, out count);
		}

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// If a row pointed by the primary key is not found, it returns null.
		/// </summary>
		/// <param name="transactionManager">A <see cref="DBtiketTool.Data.TransactionManager"/> object.</param>
		/// <param name="_idtran"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of Entity Class.</returns>
		public abstract DBtiketTool.Entities.TbJualCargo GetByIdtran(TransactionManager transactionManager, string _idtran, int start, int pageLength, out int count);
		
		#endregion 

		
		#endregion

		#region Delete Methods

		#region Deep Delete Methods
		#region DeepDelete	
			
		///<summary>
		///  Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="DBtiketTool.Data.TransactionManager"/> object.</param>
		///<param name="key">The unique identifier of the row to delete.</param>
		///<returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbJualCargoKey key)
		{
			// Deleting by key comes down to deleting by Idtran, the only key column.
			return Delete(transactionManager, key.Idtran);
		}
			
		///<summary>
		///  Deletes a row from the DataSource.
		///</summary>
		///<param name="_idtran"></param>
		///<returns>Returns true if operation is successful.</returns>
		public bool Delete(string _idtran)
		{
			// The delete runs with a null transaction manager, so it is not part of any
			// caller-managed transaction.
			return Delete(null, _idtran);
		}
		
		#endregion
		
		#endregion
		
		#region Custom Delete Functions
		
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="DBtiketTool.Data.TransactionManager"/> object</param>
		///<param name="_idtran"></param>
		///<returns>Returns true if operation is successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _idtran);
		#endregion
		#endregion
				
		#region Fill Methods
			
		///<summary>
		/// Fill a TList&lt;TbJualCargo&gt; From a DataReader.
		///</summary>
		///<param name="reader">DataReader to read data from.</param>
		///<param name="rows">Collection type to fill.</param>
		///<param name="start">Row number at which to start reading</param>
		///<param name="pageLength">Number of rows to read</param>
		///<returns>A <see cref="DBtiketTool.Entities.TList{TbJualCargo}"/></returns>
		public static DBtiketTool.Entities.TList<TbJualCargo> Fill(IDataReader reader, DBtiketTool.Entities.TList<TbJualCargo> rows, int start, int pageLength)
		{
			// Provider settings are read once before the loop, so every row in this call follows
			// the same factory, tracking and load-policy rules.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;

			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skipping happens on the reader itself; if the result has fewer than start rows,
				// the list comes back with nothing added.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// At most pageLength rows are added after the skipped ones; reading stops early when
			// the reader runs out.
			for(int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
					
				// The key stays null when the entity factory is off, and that null is what gets
				// stored as the tracking key.
				string key = null;
								
				DBtiketTool.Entities.TbJualCargo c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a bar, then the Idtran, e.g.
					// "TbJualCargo|T001"; a null Idtran gives "TbJualCargo|".
					key = new System.Text.StringBuilder("TbJualCargo")
					.Append("|").Append((reader.IsDBNull(0))?string.Empty:(System.String)reader[0]).ToString();
					// With tracking on, a row whose key is already tracked returns that existing
					// instance instead of a new one.
					c = EntityManager.LocateOrCreate<TbJualCargo>(
					key.ToString(),
					"TbJualCargo",
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new DBtiketTool.Entities.TbJualCargo();
				}
				
				// Column values are copied only when tracking is off, the instance is newly Added,
				// the policy is PreserveChanges and the instance is Unchanged, or the policy is
				// DiscardChanges and the instance is Unchanged or Changed. Any other tracked
				// instance keeps its current values.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking && currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
					(enableEntityTracking && currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
					)
				{
					// Events are suppressed while the properties are filled so that loading does
					// not raise per-property change notifications.
					c.SuppressEntityEvents = true;
					// Column positions 0 to 15 must match the column order of the query that
					// produced the reader, because values are read by ordinal.
					c.Idtran = (System.String)reader[0];
					// The original key is set to the loaded key so that a later update can find
					// the row even if Idtran is edited.
					c.OriginalIdtran = c.Idtran;
					c.Tgltran = (reader.IsDBNull(1))?null:(System.DateTime?)reader[1];
					c.Nama = (reader.IsDBNull(2))?null:(System.String)reader[2];
					c.Nohp = (reader.IsDBNull(3))?null:(System.String)reader[3];
					c.Kodeagen = (reader.IsDBNull(4))?null:(System.String)reader[4];
					c.Kodecargo = (reader.IsDBNull(5))?null:(System.String)reader[5];
					c.Tujuan = (reader.IsDBNull(6))?null:(System.String)reader[6];
					c.Tglkirim = (reader.IsDBNull(7))?null:(System.DateTime?)reader[7];
					c.Jam = (reader.IsDBNull(8))?null:(System.DateTime?)reader[8];
					c.Ket = (reader.IsDBNull(9))?null:(System.String)reader[9];
					c.Harga = (reader.IsDBNull(10))?null:(System.Decimal?)reader[10];
					c.Jml = (reader.IsDBNull(11))?null:(System.Int32?)reader[11];
					c.Total = (reader.IsDBNull(12))?null:(System.Decimal?)reader[12];
					c.Diskon = (reader.IsDBNull(13))?null:(System.Decimal?)reader[13];
					c.Bayar = (reader.IsDBNull(14))?null:(System.Decimal?)reader[14];
					c.Bon = (reader.IsDBNull(15))?null:(System.Decimal?)reader[15];
					c.EntityTrackingKey = key;
					// Accepting changes marks the loaded values as the unchanged baseline, so they
					// do not count as user edits.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// The instance is added whether or not its values were overwritten, so the list
				// can hold tracked instances carrying unsaved edits.
				rows.Add(c);
			}
			return rows;
		}
		#endregion	
		
		#region Refresh Methods
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbJualCargo"/> object using the supplied <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="System.Data.IDataReader"/> to read data from.</param>
		/// <param name="entity">The <see cref="System.Type"/> whose properties to load.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbJualCargo entity)
		{
			// Only the first row is read; with no row the entity is left exactly as it was.
			if (!reader.Read()) return;
			
			// Values are read by ordinal, so the reader's column order must match the order used
			// by Fill.
			entity.Idtran = (System.String)reader[0];
			entity.OriginalIdtran = (System.String)reader["IDtran"];
			entity.Tgltran = (reader.IsDBNull(1))?null:(System.DateTime?)reader[1];
			entity.Nama = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.Nohp = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.Kodeagen = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.Kodecargo = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.Tujuan = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.Tglkirim = (reader.IsDBNull(7))?null:(System.DateTime?)reader[7];
			entity.Jam = (reader.IsDBNull(8))?null:(System.DateTime?)reader[8];
			entity.Ket = (reader.IsDBNull(9))?null:(System.String)reader[9];
			entity.Harga = (reader.IsDBNull(10))?null:(System.Decimal?)reader[10];
			entity.Jml = (reader.IsDBNull(11))?null:(System.Int32?)reader[11];
			entity.Total = (reader.IsDBNull(12))?null:(System.Decimal?)reader[12];
			entity.Diskon = (reader.IsDBNull(13))?null:(System.Decimal?)reader[13];
			entity.Bayar = (reader.IsDBNull(14))?null:(System.Decimal?)reader[14];
			entity.Bon = (reader.IsDBNull(15))?null:(System.Decimal?)reader[15];
			// Accepting changes leaves the entity Unchanged with the refreshed values as its
			// baseline.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbJualCargo"/> object using the supplied <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read data from.</param>
		/// <param name="entity">The <see cref="System.Type"/> whose properties to load.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbJualCargo entity)
		{
			// Only the first row of the first table is used; an empty table makes the indexer
			// throw before the entity is touched.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Unlike the reader overload, this one looks up columns by name, so column order in
			// the DataSet does not matter but the names must match.
			entity.Idtran = (System.String)dataRow["IDtran"];
			entity.OriginalIdtran = (System.String)dataRow["IDtran"];
			entity.Tgltran = Convert.IsDBNull(dataRow["tgltran"]) ? null : (System.DateTime?)dataRow["tgltran"];
			entity.Nama = Convert.IsDBNull(dataRow["nama"]) ? null : (System.String)dataRow["nama"];
			entity.Nohp = Convert.IsDBNull(dataRow["nohp"]) ? null : (System.String)dataRow["nohp"];
			entity.Kodeagen = Convert.IsDBNull(dataRow["kodeagen"]) ? null : (System.String)dataRow["kodeagen"];
			entity.Kodecargo = Convert.IsDBNull(dataRow["kodecargo"]) ? null : (System.String)dataRow["kodecargo"];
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
			// The refreshed values become the unchanged baseline.
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		///<summary>
		///  Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///  property collections only N Levels Deep based on <see cref="DeepLoadType"/>.
		/// </summary>
		///<param name="transactionManager"><see cref="DBtiketTool.Data.TransactionManager"/> object used to manage database transactions.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbJualCargo"/> object to load.</param>
		/// <param name="deep">Boolean Flag used to indicate how to deep load. True to signal that we are doing a recursive deep load, false otherwise.</param>
		/// <param name="deepLoadType">Type used to indicate how to load properties.</param>		
		/// <param name="childTypes">
		/// By passing in this argument, you can specify what child objects that you would like to load according to their type. 
		/// </param>
		/// <param name="innerList">
		/// A strongly typed <see cref="DeepSession"/> object that keeps track of what types have already been input into the current collection.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbJualCargo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op rather than an error.
			if (entity == null) return;
			
			// Dictionary for Many-To-Many associations that need to be loaded after this method is done.
			Dictionary<string, KeyValuePair<Delegate, object>> TPostDeepLoad = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Call this once all deep loads are complete
			foreach ( KeyValuePair<Delegate, object> kvp in TPostDeepLoad.Values )
			{
				// Deferred loads run only after the entity's own loading is done; each stored
				// value is passed as the argument array.
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			
			TPostDeepLoad = null;
		}	
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="DBtiketTool.Entities.TbJualCargo"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on <see cref="DeepSaveType"/>.</summary>
		/// <remarks>
		///	Use this method to Deep Save all child levels. This behavior is good
		///  when working with a ORM tool in a disconnected scenario. The only 
		///  operations that gets done on child collections is to Update or Insert child records. There are
		///  no deletes from this operation. This operation only works on child collections that are not null.
		///  If the child collection is null, it is treated as an empty collection and will not 
		///  populate that collection from the database. To deep save a collection, that has not yet
		///  been populated, into a larger object graph, just call that collection's Load() method, then
		///  call the parent object's Save method.
		/// </remarks>
		///<param name="transactionManager"><see cref="DBtiketTool.Data.TransactionManager"/> object used to manage database transactions.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbJualCargo"/> object to save.</param>
		/// <param name="deepSaveType">Type used to indicate how to save properties. There is currently one value:</param>		
		/// <param name="childTypes">
		/// By passing in this argument, you can specify what child objects that you would like to update according to their type. 
		/// Examples include passing in typeof(Employee) to Save the Employee property of the current object being saved. 
		/// </param>
		/// <param name="innerList">
		/// A strongly typed <see cref="DeepSession"/> object that keeps track of what types have already been saved (inserted or updated) into the current collection.
		/// </param>
		/// <remarks>
		/// To specify which properties to load for a deep type, use the <see cref="DeepSaveType"/> enumeration.
		/// </remarks>
		/// <seealso cref="DeepSaveType"/>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbJualCargo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)	
		{
			// A null entity reports false and nothing is saved.
			if (entity == null) return false;
			
			// A live entity is saved before the deferred child work, so the parent row exists
			// before children that refer to it.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			// Dictionary for Many-To-Many associations that need to be loaded after this method is done.
			Dictionary<string, KeyValuePair<Delegate, object>> TPostDeepSave = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach ( KeyValuePair<Delegate, object> kvp in TPostDeepSave.Values )
			{
				// Deferred many-to-many work runs between the two save points; each stored value
				// is passed as the argument array.
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			
			// A deleted entity is saved last, after the child work, so its row goes away only once
			// dependent work has run.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			
			TPostDeepSave = null;

			// True is returned whenever the entity was not null.
			return true;
		}
		#endregion	
		
		#region Constructors
		
		///<summary>
		///	Creates a new <see cref="TbJualCargoProviderBaseCore"/> instance.
		///</summary>
		protected TbJualCargoProviderBaseCore() {}
		
		#endregion
	} // end class
	
	#region TbJualCargoProviderBase
	
	/// <summary>
	/// This class is the base class for any <see cref="TbJualCargoProviderBase"/> implementation.
	/// It exposes the common methods used for inserting, updating, and selecting data from a 
	/// System.Data.IDataReader or System.Data.DataSet parameter.
	/// </summary>
	public abstract class TbJualCargoProviderBase : TbJualCargoProviderBaseCore
	{
		#region Constructors
	
		///<summary>
		///	Creates a new <see cref="TbJualCargoProviderBase"/> instance.
		///</summary>
		protected TbJualCargoProviderBase() : base() {}

		#endregion	
	} // end class
	#endregion
} // end namespace	
