#region using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.Practices.EnterpriseLibrary.Data;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#endregion

namespace DBtiketTool.Data.Bases
{		
	
	///<summary>
	/// This class is the base class for any <see cref="TbPaketProviderBase"/> implementation.
	/// It exposes predefined management methods such as (batch)insert, (batch)update, (batch)delete and (batch)select operations. 
	/// </summary>
	public abstract class TbPaketProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbPaket, DBtiketTool.Entities.TbPaketKey>
	{		
		#region Delete Methods
			
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPaket">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _idPaket);
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbPaketKey key)
		{
			// Deletes by the single IdPaket key part.
			return Delete(transactionManager, key.IdPaket);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idPaket">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idPaket)
		{
			// Passes no TransactionManager. How a null manager is handled is left to the abstract
			// overload.
			return Delete(null, _idPaket);
		}
		#endregion Delete Methods

		#region Get By Index Functions
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idPaket">. Primary Key.</param>
		/// <returns>An instance of the <see cref="TbPaket"/> class.</returns>
		public TbPaket GetByIdPaket(string _idPaket)
		{
			// The count is discarded. Start 0 with page length int.MaxValue asks for every
			// matching row.
			int count = -1;
			return GetByIdPaket(null,_idPaket, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///	 Gets rows from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idPaket">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An instance of the <see cref="TbPaket"/> class.</returns>
		public TbPaket GetByIdPaket(string _idPaket, int start, int pageLength)
		{
			// The same lookup with the caller's paging window and no TransactionManager.
			int count = -1;
			return GetByIdPaket(null, _idPaket, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPaket">. Primary Key.</param>
		/// <returns>An instance of the <see cref="TbPaket"/> class.</returns>
		public TbPaket GetByIdPaket(TransactionManager transactionManager, string _idPaket)
		{
			int count = -1;
			return GetByIdPaket(transactionManager, _idPaket, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPaket">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An instance of the <see cref="TbPaket"/> class.</returns>
		public TbPaket GetByIdPaket(TransactionManager transactionManager, string _idPaket, int start, int pageLength)
		{
			// The row count from the full overload is not returned to the caller.
			int count = -1;
			return GetByIdPaket(transactionManager, _idPaket, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idPaket">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>An instance of the <see cref="TbPaket"/> class.</returns>
		public TbPaket GetByIdPaket(string _idPaket, int start, int pageLength, out int count)
		{
			// Keeps the count but passes no TransactionManager.
			return GetByIdPaket(null, _idPaket, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPaket">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>An instance of the <see cref="TbPaket"/> class.</returns>
		public abstract TbPaket GetByIdPaket(TransactionManager transactionManager, string _idPaket, int start, int pageLength, out int count);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key provided.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An instance of the <see cref="DBtiketTool.Entities.TbPaket"/> class.</returns>
		public override DBtiketTool.Entities.TbPaket Get(TransactionManager transactionManager, DBtiketTool.Entities.TbPaketKey key, int start, int pageLength)
		{
			// Forwards the caller's paging arguments unchanged.
			return GetByIdPaket(transactionManager, key.IdPaket, start, pageLength);
		}		
		
		#endregion Get By Index Functions
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;TbPaket&gt; From a Pre-established datareader
		/// </summary>
		/// <param name="reader">A dataSet <see cref="IDataReader"/> instance.</param>
		/// <param name="rows">A TList&lt;TbPaket&gt; instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an typed collection of TbPaket objects.</returns>
		public static TList<TbPaket> Fill(IDataReader reader, TList<TbPaket> rows, int start, int pageLength)
		{
			// The provider settings are read once, before any row is read, so every row of the
			// page follows the same factory, tracking and load-policy settings.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
		
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skips the first start rows. If the reader runs out first, rows comes back with
				// nothing added.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// Reads at most pageLength rows after the skipped ones. For example, start 4 and
			// pageLength 2 yield the fifth and sixth rows.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				
				string key = null;
				
				TbPaket c = null;
				if (useEntityFactory)
				{
					// The tracking key has the form "TbPaket|IdPaket". For example, IdPaket "P01"
					// gives "TbPaket|P01". A NULL IdPaket builds the same key as an empty one.
					key = new System.Text.StringBuilder("TbPaket")					
					.Append("|").Append((reader.IsDBNull(0) ? string.Empty : (System.String)reader[0])).ToString();
					c = EntityManager.LocateOrCreate<TbPaket>(
					key.ToString(), 
					"TbPaket", 
					currentProvider.EntityCreationalFactoryType, 
					currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new TbPaket();
				}
				
				// With tracking off, or for an Added entity, the row always overwrites the entity.
				// With tracking on, PreserveChanges overwrites only Unchanged entities and
				// DiscardChanges overwrites Unchanged and Changed ones. Otherwise the existing
				// values are kept.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking &&
					((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
					(currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))))
				)
				{
					c.SuppressEntityEvents = true;
					// IdPaket must be non-NULL because its cast throws on DBNull. Kode, Nama and
					// Perusahaan map DBNull to null.
					c.IdPaket = (System.String)reader[0];
					// The Original key holds the loaded IdPaket even after a later edit of the
					// key.
					c.OriginalIdPaket = c.IdPaket;
					c.Kode = (reader.IsDBNull(1))?null:(System.String)reader[1];
					c.Nama = (reader.IsDBNull(2))?null:(System.String)reader[2];
					c.Perusahaan = (reader.IsDBNull(3))?null:(System.String)reader[3];
					// Null when the entity factory is off, since no key was built.
					c.EntityTrackingKey = key;
					// Marks the loaded values as the accepted state, so loading does not count as
					// a change.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}

				// Added to the page even when its values were kept, so every row read produces one
				// list entry.
				rows.Add(c);
			}
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbPaket"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> with a valid record.</param>
		/// <param name="entity">A <c>TbPaket</c> object to refresh.</param>		
		/// <remarks>
		///  Refreshes the current <c>TbPaket</c> object using the corresponding database row specified in the specified <see cref="IDataReader"/>.
		/// </remarks>		
        public static void RefreshEntity(IDataReader reader, TbPaket entity)
        {
            // With no row to read, the entity is left unchanged and no error is raised.
            if (!reader.Read())
                return;
			
            entity.IdPaket = (System.String)reader[0];
            // The current value is read by ordinal and the Original value by the name "IDPaket",
            // so column 0 must be that column.
            entity.OriginalIdPaket = (System.String)reader["IDPaket"];
            // Columns 1 to 3 must be Kode, Nama and Perusahaan, in that order.
            entity.Kode = (reader.IsDBNull(1))?null:(System.String)reader[1];
            entity.Nama = (reader.IsDBNull(2))?null:(System.String)reader[2];
            entity.Perusahaan = (reader.IsDBNull(3))?null:(System.String)reader[3];
            entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbPaket"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> instance with a valid table an record.</param>
		/// <param name="entity">A <c>TbPaket</c> object to refresh.</param>
		/// <remarks>
		///  Refreshes the current <c>TbPaket</c> object using the corresponding row specified in the specified <see cref="DataSet"/>.
		/// </remarks>
        public static void RefreshEntity(DataSet dataSet, TbPaket entity)
		{
			// Only the first row of the first table is used. An empty data set throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
            // IDPaket
            entity.IdPaket = (System.String)dataRow["IDPaket"];
            // There is no DBNull check on the key, unlike the three columns below it.
            entity.OriginalIdPaket = (System.String)dataRow["IDPaket"];
            // Kode
            if (dataRow["Kode"] != System.DBNull.Value)
				entity.Kode = (System.String)dataRow["Kode"];
			else
				entity.Kode = null;
            // Nama
            if (dataRow["Nama"] != System.DBNull.Value)
				entity.Nama = (System.String)dataRow["Nama"];
			else
				entity.Nama = null;
            // Perusahaan
            if (dataRow["Perusahaan"] != System.DBNull.Value)
				entity.Perusahaan = (System.String)dataRow["Perusahaan"];
			else
				entity.Perusahaan = null;

            // Marks the refreshed values as the accepted state.
            entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.<br/>
		/// The <see cref="DeepLoadType"/> property indicates <b><i><u>which</u></i></b> properties 
		/// will be loaded, while <b><i><u>key</u></i></b> is a <b>collection of Type</b> objects
		/// that is passed in for override behavior.
		/// <para>
		/// When passing in the <see href="ArrayList"/> Type collection it overrides the <see cref="DeepLoadType"/>
		/// behavior where <see cref="DeepLoadType.IncludeChildren"/> includes named properties and 
		/// <see cref="DeepLoadType.ExcludeChildren"/> excludes the named properties.
		/// </para>
		/// </summary>
		/// <param name="entity">The <see cref="TbPaket"/> object to load.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType.ExcludeChildren"/> or <see cref="DeepLoadType.IncludeChildren"/></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="childTypes">System.Type instaces identifying properties to explicitly include or exclude</param>
		/// <param name="deep">If true, override property will be deep loaded.</param>
		/// <param name="innerList">Internal use only. Cache list to handle recursion.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbPaket entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{	
			// A null entity is ignored rather than rejected.
			if (entity == null) return;


			// Deep load child collections - Call GetByPrimaryTableName methods 
			
			#region  Dictionary of (property name, delegates)
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

            // TbjualPaketCollection
			if (CanDeepLoad(entity, "List<TbjualPaket>|TbjualPaketCollection", deepLoadType, innerList))
			{
				// Loads the TbjualPaket rows whose Kodetravel matches this package's IdPaket. The
				// result is assigned over whatever collection the entity held before.
				entity.TbjualPaketCollection = DataRepository.TbjualPaketProvider.GetByKodetravel(transactionManager, entity.IdPaket);

				// Child deep loads are queued only when deep is true and at least one child was
				// found.
				if (deep && entity.TbjualPaketCollection.Count > 0)
				{
					// Dictionary.Add throws on a duplicate key, so each collection may be
					// registered only once per call.
					deepHandles.Add("TbjualPaketCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<DBtiketTool.Entities.TbjualPaket>)DataRepository.TbjualPaketProvider.DeepLoad,
						new object[] { transactionManager, entity.TbjualPaketCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
				
			//we're done here, lets call the delegate methods
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Child deep loads run only after every direct collection is assigned. The same
				// innerList is passed on so recursion across the graph is tracked in one session.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			} // foreach		
		} // DeepLoad
		#endregion
		
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="DBtiketTool.Entities.TbPaket"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepSaveType"/>.<br/>
		/// The <see cref="DeepSaveType"/> property indicates <b><i><u>which</u></i></b> properties 
		/// will be saved, while <b><i><u>key</u></i></b> is a <b>collection of Type</b> objects
		/// that is passed in for override behavior.
		/// <para>
		/// When passing in the <see href="ArrayList"/> Type collection it overrides the <see cref="DeepSaveType"/>
		/// behavior where <see cref="DeepSaveType.IncludeChildren"/> includes named properties and 
		/// <see cref="DeepSaveType.ExcludeChildren"/> excludes the named properties.
		/// </para>
		/// </summary>
		/// <param name="entity">The <c>TbPaket</c> object to Save.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType.ExcludeChildren"/> or <see cref="DeepSaveType.IncludeChildren"/></param>	
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="childTypes">System.Type instaces identifying properties to explicitly include or exclude</param>
		/// <param name="innerList">Internal use only. Cache list to handle recursion.</param>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbPaket entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// Returns false only for a null entity.
			if (entity == null) return false;
		
			// Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
	 			this.Save(transactionManager, entity);
			

			// Deep Save ("Save down" **Save First** /SaveAll/DeleteAll) child collections
			#region  Dictionary of (property name, delegates)
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// List<TbjualPaket>

			if (CanDeepSave(entity.TbjualPaketCollection, "List<TbjualPaket>|TbjualPaketCollection", deepSaveType, innerList))			
			{
				// Sets each child's Kodetravel before the children are saved. A child with a
				// KodetravelSource takes that package's IdPaket, and any other child takes this
				// package's. For example, with a parent of "P01", a child without a source gets
				// "P01", while a child whose source is "P02" keeps "P02".
				foreach(TbjualPaket tmpItem in entity.TbjualPaketCollection)
				{
					if(tmpItem.KodetravelSource != null)
					{
						tmpItem.Kodetravel = tmpItem.KodetravelSource.IdPaket;
					}
					else
					{
						tmpItem.Kodetravel = entity.IdPaket;
					}
				}
				
				// Also queued when only deleted items remain, so removals from the collection
				// still reach the database.
				if (entity.TbjualPaketCollection.Count > 0 || entity.TbjualPaketCollection.DeletedItems.Count > 0)
				{	
					deepHandles.Add("TbjualPaketCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<DBtiketTool.Entities.TbjualPaket>)DataRepository.TbjualPaketProvider.DeepSave,
						new object[] { transactionManager, entity.TbjualPaketCollection, deepSaveType, childTypes, innerList }
					));
				}	
			}
	
			#endregion
			
			#region Execute all delegates
			// Children are saved after a non-deleted parent, so the parent row exists first. They
			// are saved before a deleted parent, so they are handled before the parent row goes.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			} // foreach				
			#endregion

			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
	 			this.Save(transactionManager, entity);

			// Returns true whenever the entity is non-null, whatever the outcome of the saves.
			return true;
		}
		#endregion
	} // end class
	
	#region TbPaketFilterBuilder

	/// <summary>
	/// Class TbPaketFilterBuilder used to build filters
	/// </summary>
	[CLSCompliant(true)]
	public class TbPaketFilterBuilder : SqlFilterBuilder<TbPaketColumn>
	{
	#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the TbPaketFilterBuilder class.
		/// </summary>
		public TbPaketFilterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the TbPaketFilterBuilder class.
		/// </summary>
		public TbPaketFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the TbPaketFilterBuilder class.
		/// </summary>
		public TbPaketFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
	#endregion
	} // end class
	#endregion
	
	#region TbPaketParameterBuilder
	
	/// <summary>
	/// Class TbPaketParameterBuilder used to build parameterized filters
	/// </summary>
	[CLSCompliant(true)]
	public class TbPaketParameterBuilder : ParameterizedSqlFilterBuilder<TbPaketColumn>
	{
	#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the TbPaketParameterBuilder class.
		/// </summary>
		public TbPaketParameterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the TbPaketParameterBuilder class.
		/// </summary>
		public TbPaketParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the TbPaketParameterBuilder class.
		/// </summary>
		public TbPaketParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
	#endregion
	} // end class
	#endregion
	
	#region TbPaketSortBuilder
	
	/// <summary>
	/// Class TbPaketSortBuilder used to build sort expressions
	/// </summary>
	[CLSCompliant(true)]
	public class TbPaketSortBuilder : SqlSortBuilder<TbPaketColumn>
	{
	#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the TbPaketSortBuilder class.
		/// </summary>
		public TbPaketSortBuilder() : base()
		{
		}
	#endregion
	} // end class
	#endregion
} // end namespace
