#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.XPath;

using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TbCargoProviderBase"/> implementation.
	/// It exposes methods to get/manipulate entites of type <see cref="TList{TbCargo}"/> that are mapped to the database table <c>tbCargo</c>.
	/// </summary>
	///	<seealso cref="TList&lt;TbCargo&gt;, DBtiketTool.Entities.TbCargo, System.Data.SqlClient.SqlConnection, System.Data.SqlClient.SqlTransaction"/>
	#region TbCargoProviderBaseCore Class
	
	public abstract class TbCargoProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbCargo, DBtiketTool.Entities.TbCargoKey>
	{		
		#region Delete methods 

        ///<summary>
        /// Deletes a row from the DataSource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idcargo">. Primary Key.</param>
        /// <remarks>Deletes based on primary key(s).</remarks>
        /// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _idcargo);
		
		/// <summary>
		///  Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbCargoKey key)
		{
			// Delete by key hands over only Idcargo, the single key column of the cargo table.
			return Delete(transactionManager, key.Idcargo);
		}
		
		/// <summary>
		///  Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _idcargo)
		{
			// A null transaction manager lets the implementing provider decide which connection to
			// use.
			return Delete(null, _idcargo);
		}
		
		#endregion "Delete Methods"

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of Entity class.</returns>
		public override DBtiketTool.Entities.TbCargo Get(TransactionManager transactionManager, DBtiketTool.Entities.TbCargoKey key, int start, int pageLength)
		{
			// The paging arguments pass straight through, so with start above 0 a lookup by the
			// unique key finds nothing.
			return GetByIdcargo(transactionManager, key.Idcargo, start, pageLength);
		} 
						
		/// <summary>
		/// 	Gets rows from the datasource based on the primary keys.
		/// </summary>
		/// <param name="_idcargo">Key field of the TbCargo table.</param>
		/// <returns>Returns an instance of Entity class.</returns>
		public DBtiketTool.Entities.TbCargo GetByIdcargo(System.String _idcargo)
		{
			int count = -1;
			// Start 0 and int.MaxValue as the page length read every row the key query returns;
			// the count output is not used here.
			return GetByIdcargo(null,_idcargo, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary keys.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="_idcargo">Key field of the TbCargo table.</param>
		/// <returns>Returns an instance of Entity class.</returns>
		public DBtiketTool.Entities.TbCargo GetByIdcargo(System.String _idcargo, int start, int pageLength)
		{
			int count = -1;
			return GetByIdcargo(null, _idcargo, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the primary keys.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idcargo">Key field of the TbCargo table.</param>
		/// <returns>Returns an instance of Entity class.</returns>
		public DBtiketTool.Entities.TbCargo GetByIdcargo(TransactionManager transactionManager, System.String _idcargo)
		{
			int count = -1;
			return GetByIdcargo(transactionManager, _idcargo, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary keys.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="_idcargo">Key field of the TbCargo table.</param>
		/// <returns>Returns an instance of Entity class.</returns>
		public DBtiketTool.Entities.TbCargo GetByIdcargo(TransactionManager transactionManager, System.String _idcargo, int start, int pageLength)
		{
			int count = -1;
			return GetByIdcargo(transactionManager, _idcargo, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the primary keys.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="_idcargo">Key field of the TbCargo table.</param>
		/// <param name="count">Out. Returns the number of rows in the DataSource.</param>
		/// <returns>Returns an instance of Entity class.</returns>
		public DBtiketTool.Entities.TbCargo GetByIdcargo(System.String _idcargo, int start, int pageLength, out int count)
		{
			return GetByIdcargo(null, _idcargo, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the primary keys.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="_idcargo">Key field of the TbCargo table.</param>
		/// <param name="count">Out. Returns the number of rows in the DataSource.</param>
		/// <returns>Returns an instance of Entity class.</returns>
		public abstract DBtiketTool.Entities.TbCargo GetByIdcargo(TransactionManager transactionManager, System.String _idcargo, int start, int pageLength, out int count);
		
		#endregion "Get By Index Functions"
	
		#region Fill Collection

		/// <summary>
		/// Fill the IDataReader Object with values from a sql table.
		/// </summary>
		/// <param name="reader">An <b>IDataReader</b> object.</param>
		/// <param name="rows">The collection of rows to Fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to Fill.</param>
		/// <returns>A <B>TList&lt;TbCargo&gt;</B> Collection.</returns>
		public static TList<TbCargo> Fill(IDataReader reader, TList<TbCargo> rows, int start, int pageLength)
		{
			// Factory, tracking and load policy are read once, so one Fill call applies the same
			// settings to every row.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
						
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Rows before start are read and thrown away, because the reader can only move
				// forward. If the result runs out first, nothing is added to the list.
				if (!reader.Read()) 
				{
					return rows; // not enough rows, just return
				}
			}
			// A negative or zero pageLength adds no rows. Otherwise at most pageLength rows are
			// mapped, starting from the row at index start.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read()) 
					break; // reached end of data
					
				string key = null;
				
				DBtiketTool.Entities.TbCargo c = null;
				if (useEntityFactory)
				{
					// The tracking key is "TbCargo|" followed by the value of the first reader
					// column, so IDcargo must be selected first. A null ID gives "TbCargo|" and
					// would share one tracked instance across such rows.
					key = new System.Text.StringBuilder("TbCargo")
					.Append("|").Append(((reader.IsDBNull(0))?string.Empty:(System.String)reader[0]).ToString())
					.ToString();
					// When tracking is enabled, the same key returns the instance that is already
					// cached instead of a new object.
					c = EntityManager.LocateOrCreate<TbCargo>(
					key.ToString(), // EntityTrackingKey
					"TbCargo",  //Creational Type
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new DBtiketTool.Entities.TbCargo();
				}
				
				// Unsaved new or untracked entities are always filled from the row. Under
				// PreserveChanges a Changed entity is left untouched, but it is still added to the
				// list below.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking && 
					 (
					   (currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) 
					  ||(currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed ))
					 ))
					)
				{
					c.SuppressEntityEvents = true;
					// Idcargo is cast without a null check, so a null ID in the database throws
					// here. Positions are the TbCargoColumn value minus one, so the enum starts at
					// 1 and follows the select order.
					c.Idcargo = (System.String)reader[((int)TbCargoColumn.Idcargo - 1)];
					// The original ID is kept so that an update can still locate the row after
					// Idcargo is edited.
					c.OriginalIdcargo = c.Idcargo;
					c.Kode = (reader.IsDBNull(((int)TbCargoColumn.Kode - 1)))?null:(System.String)reader[((int)TbCargoColumn.Kode - 1)];
					c.Nama = (reader.IsDBNull(((int)TbCargoColumn.Nama - 1)))?null:(System.String)reader[((int)TbCargoColumn.Nama - 1)];
					c.Perusahaan = (reader.IsDBNull(((int)TbCargoColumn.Perusahaan - 1)))?null:(System.String)reader[((int)TbCargoColumn.Perusahaan - 1)];
					// With the entity factory disabled this key is null, so such entities carry no
					// tracking key.
					c.EntityTrackingKey = key;
					// Marking the entity accepted right after loading keeps it in the Unchanged
					// state; event suppression ends only after this call.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				
				rows.Add(c);
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbCargo"/> object with the <see cref="IDataReader"/> object.
		/// </summary>
		/// <param name="reader">An <b>IDataReader</b> object.</param>
		/// <param name="entity">A unique instance <see cref="DBtiketTool.Entities.TbCargo"/> object.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbCargo entity)
		{
			// Only the first row refreshes the entity; an empty reader leaves it as it was.
			if (!reader.Read()) return;
			
			entity.Idcargo = (System.String)reader[((int)TbCargoColumn.Idcargo - 1)];
			// The original ID is read by the column name "IDcargo", while the current ID is read
			// by position; both must refer to the same column.
			entity.OriginalIdcargo = (System.String)reader["IDcargo"];
			entity.Kode = (reader.IsDBNull(((int)TbCargoColumn.Kode - 1)))?null:(System.String)reader[((int)TbCargoColumn.Kode - 1)];
			entity.Nama = (reader.IsDBNull(((int)TbCargoColumn.Nama - 1)))?null:(System.String)reader[((int)TbCargoColumn.Nama - 1)];
			entity.Perusahaan = (reader.IsDBNull(((int)TbCargoColumn.Perusahaan - 1)))?null:(System.String)reader[((int)TbCargoColumn.Perusahaan - 1)];
			entity.AcceptChanges();
			
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbCargo"/> object with the <see cref="DataSet"/> object.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> object</param>
		/// <param name="entity">A unique instance <see cref="DBtiketTool.Entities.TbCargo"/> object</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbCargo entity)
		{
			// This expects at least one row in the first table; otherwise indexing throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Idcargo = (System.String)dataRow["IDcargo"];
			entity.OriginalIdcargo = (System.String)dataRow["IDcargo"];
			entity.Kode = Convert.IsDBNull(dataRow["Kode"]) ? null : (System.String)dataRow["Kode"];
			entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
			entity.Perusahaan = Convert.IsDBNull(dataRow["Perusahaan"]) ? null : (System.String)dataRow["Perusahaan"];
			entity.AcceptChanges();
			
		}
		#endregion 
		
		
		#region DeepLoad Methods
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// 	property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="IEntity"/> object to load.</param>
		/// <param name="deep">A Boolean Value wich Indicates whether or not to DeepLoad managed instance object within the structure.</param>
		/// <param name="deepLoadType">Deep Load Type. 
		/// <see cref="DeepLoadType"/></param>
		/// <param name="childTypes">Type Array of Child Types to Load. 
		/// This is used for DeepLoadType.IncludeChildren and DeepLoadType.ExcludeChildren</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbCargo entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if(entity == null) 
				return;
				
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		
		/// <summary>
		/// 	Deep Save the DBtiketTool.Entities.TbCargo object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="IEntity"/> object to save.</param>
		/// <param name="deepSaveType">Involves cascading an operation through the child objects.</param>
		/// <param name="childTypes">DeepSave Type Array of Child Types to Save. 
		/// This is used for <c>DeepSaveType.IncludeChildren</c> and <c>DeepSaveType.ExcludeChildren</c></param>
		/// <param name="innerList">A Hashtable of child types for easy access.</param>
		public override bool DeepSave(
			TransactionManager transactionManager,
			DBtiketTool.Entities.TbCargo entity,
			DeepSaveType deepSaveType,
			Type[] childTypes, 
			DeepSession innerList
			)
		{
		
			if(entity == null) return false;
			
			if(!entity.IsDeleted)
				Save(transactionManager, entity);

			// No handlers are ever registered, so this loop does nothing; cargo has no child
			// collections to save.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// The ordering matches the posting provider: a non-deleted entity is saved before any
			// children, and a deleted entity is saved after them.
			if(entity.IsDeleted)
				Save(transactionManager, entity);

			deepHandles = null;
			return true;
		}
		#endregion
	} // end class
	#endregion

	#region TbCargoSortBuilder Class
	///<summary>
	/// Sort builder for the columns of the TbCargo table.
	///</summary>	
	[CLSCompliant(true)]
	public class TbCargoSortBuilder : SqlSortBuilder<TbCargoColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbCargoSortBuilder"/> class.
		/// </summary>
		public TbCargoSortBuilder() : base() { }

		#endregion Constructors
	}
	#endregion

} // end namespace
