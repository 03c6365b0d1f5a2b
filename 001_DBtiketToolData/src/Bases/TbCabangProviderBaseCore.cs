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
	/// This class is the base class for any <see cref="TbCabangProviderBase"/> implementation.
	/// It exposes methods that can be used to access and manipulate data associated with the underlying database.
	///</summary>
	public abstract class TbCabangProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbCabang, DBtiketTool.Entities.TbCabangKey>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the TbCabangProviderBaseCore class.
		/// </summary>
		protected TbCabangProviderBaseCore()
		{
		}
		#endregion

		#region Get By Index Functions

		/// <summary>
		///	Gets rows from the datasource based on the primary key PK_cb_Cabang key.
		///	PK_cb_Cabang Key consists of: IdCabang
		/// </summary>
		/// <param name="_idCabang"></param>
		/// <param name="start">In rows are skipped before starting to return rows.</param>
		/// <param name="pageLength">Number of rows to return in rowset. The rest of the rows are truncated.</param>
		/// <param name="count">The total count of rows.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbCabang"/> class.</returns>
		public abstract DBtiketTool.Entities.TbCabang GetByIdCabang(TransactionManager transactionManager, System.String _idCabang, int start, int pageLength, out int count);
		
		/// <summary>
		/// Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique, primary key of the requested row.</param>
		/// <param name="start">In rows are skipped before starting to return rows.</param>
		/// <param name="pageLength">Number of rows to return in rowset. The rest of the rows are truncated.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbCabang"/> class.</returns>
		public override DBtiketTool.Entities.TbCabang Get(TransactionManager transactionManager, DBtiketTool.Entities.TbCabangKey key, int start, int pageLength)
		{
			// Discards the total count; only the IdCabang part of the key is used.
			return GetByIdCabang(transactionManager, key.IdCabang, start, pageLength);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the primary key PK_cb_Cabang key.
		///	PK_cb_Cabang Key consists of: IdCabang
		/// </summary>
		/// <param name="_idCabang"></param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbCabang"/> class.</returns>
		public DBtiketTool.Entities.TbCabang GetByIdCabang(System.String _idCabang)
		{
			int count = -1;
			// Start 0 and int.MaxValue as page length mean every matching row is read.
			return GetByIdCabang((TransactionManager) null, _idCabang, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the primary key PK_cb_Cabang key.
		///	PK_cb_Cabang Key consists of: IdCabang
		/// </summary>
		/// <param name="_idCabang"></param>
		/// <param name="start">In rows are skipped before starting to return rows.</param>
		/// <param name="pageLength">Number of rows to return in rowset. The rest of the rows are truncated.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbCabang"/> class.</returns>
		public DBtiketTool.Entities.TbCabang GetByIdCabang(System.String _idCabang, int start, int pageLength)
		{
			int count = -1;
			return GetByIdCabang((TransactionManager) null, _idCabang, start, pageLength, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the primary key PK_cb_Cabang key.
		///	PK_cb_Cabang Key consists of: IdCabang
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idCabang"></param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbCabang"/> class.</returns>
		public DBtiketTool.Entities.TbCabang GetByIdCabang(TransactionManager transactionManager, System.String _idCabang)
		{
			int count = -1;
			return GetByIdCabang(transactionManager, _idCabang, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the primary key PK_cb_Cabang key.
		///	PK_cb_Cabang Key consists of: IdCabang
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idCabang"></param>
		/// <param name="start">In rows are skipped before starting to return rows.</param>
		/// <param name="pageLength">Number of rows to return in rowset. The rest of the rows are truncated.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbCabang"/> class.</returns>
		public DBtiketTool.Entities.TbCabang GetByIdCabang(TransactionManager transactionManager, System.String _idCabang, int start, int pageLength)
		{
			int count = -1;
			return GetByIdCabang(transactionManager, _idCabang, start, pageLength, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the primary key PK_cb_Cabang key.
		///	PK_cb_Cabang Key consists of: IdCabang
		/// </summary>
		/// <param name="_idCabang"></param>
		/// <param name="start">In rows are skipped before starting to return rows.</param>
		/// <param name="pageLength">Number of rows to return in rowset. The rest of the rows are truncated.</param>
		/// <param name="count">The total count of rows.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbCabang"/> class.</returns>
		public DBtiketTool.Entities.TbCabang GetByIdCabang(System.String _idCabang, int start, int pageLength, out int count)
		{
			// A null TransactionManager runs the call outside any caller transaction.
			return GetByIdCabang(null, _idCabang, start, pageLength, out count);
		}
		
	
		#endregion
		
		#region Delete Methods

		#region Key attribute functions
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique, primary key of the requested row.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		 public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbCabangKey key)
		{	
			// Relies on the abstract single-key overload that subclasses implement.
			return Delete(transactionManager, key.IdCabang);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idCabang"></param>. 
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _idCabang)
		{
			return Delete(null, _idCabang);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idCabang"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _idCabang);
		#endregion Key attribute functions
		#endregion
		
		#region Fill Methods
		/// <summary>
		/// Fill a TList&lt;TbCabang&gt; with the given <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The IDataReader to use.</param>
		/// <param name="rows">A <see cref="TList{TbCabang}"/> instance.</param>
		/// <param name="start">In rows are skipped before starting to return rows.</param>
		/// <param name="pageLength">Number of rows to return in rowset. The rest of the rows are truncated.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TList&lt;TbCabang&gt;"/></returns>		
		public static TList<DBtiketTool.Entities.TbCabang> Fill(IDataReader reader, TList<DBtiketTool.Entities.TbCabang> rows, int start, int pageLength)
		{	
			// Provider settings are read once for the whole fill.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// skip the rows before start
			for (int i = 0; i < start; i++)
			{
				// Skipping past the end returns the rows unchanged.
				if (!reader.Read()) return rows;
			}
			
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read()) break;
								
				string key = null;
				DBtiketTool.Entities.TbCabang c = null;
				if (useEntityFactory)
				{
					// The cache key is "TbCabang|" plus IdCabang, e.g. "TbCabang|JKT"; a NULL id
					// becomes "TbCabang|". The enum is one-based, hence the minus 1.
					key = new System.Text.StringBuilder("TbCabang")
						.Append("|").Append((reader.IsDBNull(((int)TbCabangColumn.IdCabang - 1)) ? string.Empty : (System.String)reader[((int)TbCabangColumn.IdCabang - 1)]).ToString()).ToString();
					// With tracking on, the same id gives back the same cached instance.
					c = EntityManager.LocateOrCreate<DBtiketTool.Entities.TbCabang>(
						key.ToString(), 
						"TbCabang",
						currentProvider.EntityCreationalFactoryType, 
						currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new DBtiketTool.Entities.TbCabang();
				}
				
				// Same overwrite rule as the other providers: an entity with kept local edits is
				// not reloaded, but is still returned.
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
					// IdCabang is cast with no NULL check, so a NULL id throws
					// InvalidCastException.
					c.IdCabang = (System.String)reader[((int)TbCabangColumn.IdCabang - 1)];
					c.OriginalIdCabang = c.IdCabang;
					c.Kode = (reader.IsDBNull(((int)TbCabangColumn.Kode - 1)))?null:(System.String)reader[((int)TbCabangColumn.Kode - 1)];
					c.Nama = (reader.IsDBNull(((int)TbCabangColumn.Nama - 1)))?null:(System.String)reader[((int)TbCabangColumn.Nama - 1)];
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			}
			
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbCabang"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to use.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbCabang"/> object to refresh.</param>
		/// <remarks>After fetching the datasource using a stored procedure or a direct sql statement,
		/// call this method refresh an instance of <see cref="DBtiketTool.Entities.TbCabang"/> class.</remarks>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbCabang entity)
		{
			if (!reader.Read())
				return;
			
			entity.IdCabang = (System.String)reader[((int)TbCabangColumn.IdCabang - 1)];
			// The original id is read by the name "IDCabang" while the current id uses the
			// ordinal; both must name the same column.
			entity.OriginalIdCabang = (System.String)reader["IDCabang"];
			entity.Kode = (reader.IsDBNull(((int)TbCabangColumn.Kode - 1)))?null:(System.String)reader[((int)TbCabangColumn.Kode - 1)];
			entity.Nama = (reader.IsDBNull(((int)TbCabangColumn.Nama - 1)))?null:(System.String)reader[((int)TbCabangColumn.Nama - 1)];
			entity.AcceptChanges();
		}
			
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbCabang"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to use.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbCabang"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbCabang entity)
		{
			// Only the first row of the first table is read; an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdCabang = (System.String)dataRow["IDCabang"];
			entity.OriginalIdCabang = (System.String)dataRow["IDCabang"];
			entity.Kode = Convert.IsDBNull(dataRow["Kode"]) ? null : (System.String)dataRow["Kode"];
			entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on DeepLoadType.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbCabang"/> object to load.</param>
		/// <param name="deep">Get child object or not.</param>
		/// <param name="deepLoadType">
		/// <see cref="DBtiketTool.Data.DeepLoadType"/> Enumeration to Exclude or Include Types. 
		/// </param>
		/// <param name="childTypes"><see cref="System.Type"/> Array to Exclude or Include.</param>
		/// <param name="innerList"><see cref="DBtiketTool.Data.DeepSession"/> for underlying levels.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbCabang entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			// No child relations are registered, so this loop never runs.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// fire all deep load items
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the TbCabang object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="DBtiketTool.Entities.TbCabang"/> instance.</param>
		/// <param name="deepSaveType">
		/// <see cref="DBtiketTool.Data.DeepSaveType"/> Enumeration to Exclude or Include Types. 
		/// </param>	 
		/// <param name="childTypes"><see cref="System.Type"/> Array to Exclude or Include.</param>
		/// <param name="innerList"><see cref="DBtiketTool.Data.DeepSession"/> for underlying levels.</param>
		/// <returns>Success or failure</returns>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbCabang entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			// No child handles are registered; only the root entity is saved.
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
