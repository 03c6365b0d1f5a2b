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
	/// This class is the base class for any <see cref="TbAkKatCoaProviderBase"/> implementation.
	/// It exposes methods to retrieve items using the out-of-the-box providers
	/// as well as the custom finders that are included in the data source at runtime.
	///</summary>
	public abstract class TbAkKatCoaProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbAkKatCoa, DBtiketTool.Entities.TbAkKatCoaKey>
	{
		#region 'Strongly Typed' functions 
		#region DeleteByIdKategori

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idKategori">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _idKategori);
		#endregion DeleteByIdKategori

		#region GetByIdKategori
		
		/// <summary>
		///	Gets rows from the datasource based on the primary key PK_TB_AK_KatCoa index.
		/// </summary>
		/// <param name="_idKategori">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>Gets rows based on primary key(s). fill a page to create a single page. Get values from each rows and fill Entity properties. return entity.</remarks>
		public abstract DBtiketTool.Entities.TbAkKatCoa GetByIdKategori(TransactionManager transactionManager, string _idKategori, int start, int pageLength, out int count);

		#endregion GetByIdKategori
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbAkKatCoaKey key)
		{
			// IdKategori alone is the key, so this is the only value passed on.
			return Delete(transactionManager, key.IdKategori);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idKategori">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public  bool Delete(string _idKategori)
		{
			// A null transaction manager leaves connection and transaction handling to the
			// concrete provider.
			return Delete(null, _idKategori);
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
		public override DBtiketTool.Entities.TbAkKatCoa Get(TransactionManager transactionManager, DBtiketTool.Entities.TbAkKatCoaKey key, int start, int pageLength)
		{
			// Forwards paging unchanged; the count from the full overload is discarded inside the
			// called overload.
			return GetByIdKategori(transactionManager, key.IdKategori, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_AK_KatCoa index.
		/// </summary>
		/// <param name="_idKategori">. Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>The results are ordered by the Primary Key.</remarks>
		public DBtiketTool.Entities.TbAkKatCoa GetByIdKategori(System.String _idKategori)
		{
			int count = -1;
			// Start 0 and int.MaxValue as page length read every matching row. The count of -1 is
			// overwritten and then ignored.
			return GetByIdKategori(null,_idKategori, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_AK_KatCoa index.
		/// </summary>
		/// <param name="_idKategori">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>The results are ordered by the Primary Key.</remarks>
		public DBtiketTool.Entities.TbAkKatCoa GetByIdKategori(System.String _idKategori, int start, int pageLength)
		{
			int count = -1;
			// Runs without a caller transaction and ignores the returned count.
			return GetByIdKategori(null, _idKategori, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_AK_KatCoa index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idKategori">. Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>The results are ordered by the Primary Key.</remarks>
		public DBtiketTool.Entities.TbAkKatCoa GetByIdKategori(TransactionManager transactionManager, System.String _idKategori)
		{
			int count = -1;
			// Full unpaged read inside the caller's transaction.
			return GetByIdKategori(transactionManager, _idKategori, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_AK_KatCoa index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idKategori">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>The results are ordered by the Primary Key.</remarks>
		public DBtiketTool.Entities.TbAkKatCoa GetByIdKategori(TransactionManager transactionManager, System.String _idKategori, int start, int pageLength)
		{
			int count = -1;
			// Paged read inside the caller's transaction; the count is discarded.
			return GetByIdKategori(transactionManager, _idKategori, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_AK_KatCoa index.
		/// </summary>
		/// <param name="_idKategori">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbAkKatCoa GetByIdKategori(System.String _idKategori, int start, int pageLength, out int count)
		{
			// The only convenience overload that hands the total count back to the caller.
			return GetByIdKategori(null, _idKategori, start, pageLength, out count);
		}
		
		#endregion Get By Index Functions
		
		#region Helper Functions
		/// <summary>
		/// 	Fill a TList&lt;TbAkKatCoa&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">The datareader to load from.</param>
		/// <remarks>
		///		Internal use only. Loads from current datareader position. Does not call read. fill the fields based on their ordinal value. return the loaded generated typed TList.
		/// </remarks>
		public static TList<TbAkKatCoa> Fill(IDataReader reader, TList<TbAkKatCoa> rows, int start, int pageLength)
		{
			// Provider settings are read once so that all rows of one call follow the same
			// factory, tracking and load policy.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skips start rows and returns the list unchanged if the reader ends first.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// Adds at most pageLength rows, for example rows 6 to 10 for start 5 and pageLength 5.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				string key = null;
				
				DBtiketTool.Entities.TbAkKatCoa c = null;
				if (useEntityFactory)
				{
					// Tracking key is "TbAkKatCoa|" followed by column 0, which assumes IdKategori
					// is the first column. A null id gives "TbAkKatCoa|".
					key = new System.Text.StringBuilder("TbAkKatCoa")
					.Append("|").Append((reader.IsDBNull(0) ? string.Empty : (System.String)reader[0]).ToString()).ToString();		
					// Reuses a tracked instance with the same key, so a repeated id returns the
					// same object.
					c = EntityManager.LocateOrCreate<TbAkKatCoa>(
					key.ToString(), // EntityTrackingKey
					"TbAkKatCoa",    //Procedure Name
					currentProvider.EntityCreationalFactoryType, // Creational Type
					currentProvider.EnableEntityTracking);			// Tracking Enabled
				}
				else				
					c = new DBtiketTool.Entities.TbAkKatCoa();
				
				// Overwrites fields only when tracking is off, the entity is Added, or the load
				// policy allows it: PreserveChanges for Unchanged entities, DiscardChanges for
				// Unchanged or Changed ones. A skipped entity is still added to the list with its
				// current values.
				if (!enableEntityTracking || c.EntityState == EntityState.Added || (enableEntityTracking && ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)
					|| (currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))))
				{
					c.SuppressEntityEvents = true;
					// The enum is one-based and the reader ordinal is zero-based. IdKategori is
					// cast without a null check, so DBNull throws.
					c.IdKategori = (System.String)reader[((int)TbAkKatCoaColumn.IdKategori - 1)];
					// Keeps the loaded id as the original, so a renamed id can still find its
					// stored row.
					c.OriginalIdKategori = c.IdKategori;
					// NamaKategori is nullable, so DBNull becomes null.
					c.NamaKategori = (reader.IsDBNull(((int)TbAkKatCoaColumn.NamaKategori - 1)))?null:(System.String)reader[((int)TbAkKatCoaColumn.NamaKategori - 1)];
					c.EntityTrackingKey = key;	
					// Sets the loaded values as the clean baseline, so the entity is not written
					// back unchanged on the next save.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);			
			}
			return rows;
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="DBtiketTool.Entities.TbAkKatCoa"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load from.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkKatCoa"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbAkKatCoa entity)
		{
			// Reads only the next row; with none left, the entity stays as it was.
			if (!reader.Read()) return;
			
			entity.IdKategori = (System.String)reader[((int)TbAkKatCoaColumn.IdKategori - 1)];
			// The original id is read by name, the current one by ordinal. Both must name the same
			// column, or the entity will appear to have a key change.
			entity.OriginalIdKategori = (System.String)reader["IdKategori"];
			entity.NamaKategori = (reader.IsDBNull(((int)TbAkKatCoaColumn.NamaKategori - 1)))?null:(System.String)reader[((int)TbAkKatCoaColumn.NamaKategori - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="DBtiketTool.Entities.TbAkKatCoa"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load from.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkKatCoa"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbAkKatCoa entity)
		{
			// Always uses the first row of the first table; an empty table throws
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdKategori = (System.String)dataRow["IdKategori"];
			entity.OriginalIdKategori = (System.String)dataRow["IdKategori"];
			entity.NamaKategori = Convert.IsDBNull(dataRow["NamaKategori"]) ? null : (System.String)dataRow["NamaKategori"];
			// Clears the change state so the refreshed entity counts as unchanged.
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
		/// <param name="entity">DBtiketTool.Entities.TbAkKatCoa object.</param>
		/// <param name="deep">Boolean. True for deep loading, false for shallow loading</param>
		/// <param name="deepLoadType">DeepLoadType enumeration</param>
		/// <param name="childTypes">Type array. The types to include in the deep load. Only valid for <see cref="DeepLoadType.IncludeChildren"/>.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbAkKatCoa entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored.
			if (entity == null)
				return;

			//Fire all DeepLoad Items
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// No child relations are registered, so the dictionary is empty and nothing is
			// invoked.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		#endregion

		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="TbAkKatCoa"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		///		Use this method to override the functionality of the default Save. override 
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">DBtiketTool.Entities.TbAkKatCoa object.</param>
		/// <param name="deepSaveType">DeepSaveType enumeration</param>
		/// <param name="childTypes">Type array. The types to include in the deep save.. Only valid for <see cref="DeepSaveType.IncludeChildren"/>.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbAkKatCoa entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			// A live entity is saved before its children so that they can refer to it.
			if (!entity.IsDeleted) 
			Save(transactionManager, entity);

			//Fire all DeepSave Items
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// A deleted entity is saved only after the children, so dependent rows go first.
			if (entity.IsDeleted) 
			Save(transactionManager, entity);
			
			deepHandles = null;
			// The result of Save is not checked, so true only means the entity was not null.
			return true;
		}		
		#endregion

	} // end class
	#endregion
	
	#region TbAkKatCoaProviderBase
	/// <summary>
	/// Empty concrete base layered on the Core class. Members added here take part in the inherited
	/// behaviour without changing the Core class.
	/// </summary>
	public abstract class TbAkKatCoaProviderBase : TbAkKatCoaProviderBaseCore
	{
	} // end class
}
	#endregion
