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
	/// This class is the base class for any <see cref="TbidGeneratorProviderBase"/> implementation.
	/// It exposes predefined management methods such as (batch)insert, (batch)update, (batch)delete and (batch)select operations. 
	/// </summary>
	public abstract class TbidGeneratorProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbidGenerator, DBtiketTool.Entities.TbidGeneratorKey>
	{		
		#region Delete Methods
			
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_nextNo">. Primary Key.</param>
		/// <param name="_tableNama">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, int _nextNo, string _tableNama);
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbidGeneratorKey key)
		{
			// The key's two parts are passed in the order NextNo, TableNama, which is the order
			// the abstract Delete overload expects.
			return Delete(transactionManager, key.NextNo, key.TableNama);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_nextNo">. Primary Key.</param>
		/// <param name="_tableNama">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _nextNo, string _tableNama)
		{
			// Passes no TransactionManager. How a null manager is handled is left to the abstract
			// overload.
			return Delete(null, _nextNo, _tableNama);
		}
		#endregion Delete Methods

		#region Get By Index Functions
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_nextNo">. Primary Key.</param>
		/// <param name="_tableNama">. Primary Key.</param>
		/// <returns>An instance of the <see cref="TbidGenerator"/> class.</returns>
		public TbidGenerator GetByNextNoTableNama(int _nextNo, string _tableNama)
		{
			// The count is discarded. Start 0 with page length int.MaxValue asks for every
			// matching row from the first one.
			int count = -1;
			return GetByNextNoTableNama(null,_nextNo, _tableNama, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_nextNo">. Primary Key.</param>
		/// <param name="_tableNama">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An instance of the <see cref="TbidGenerator"/> class.</returns>
		public TbidGenerator GetByNextNoTableNama(int _nextNo, string _tableNama, int start, int pageLength)
		{
			int count = -1;
			return GetByNextNoTableNama(null, _nextNo, _tableNama, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_nextNo">. Primary Key.</param>
		/// <param name="_tableNama">. Primary Key.</param>
		/// <returns>An instance of the <see cref="TbidGenerator"/> class.</returns>
		public TbidGenerator GetByNextNoTableNama(TransactionManager transactionManager, int _nextNo, string _tableNama)
		{
			int count = -1;
			return GetByNextNoTableNama(transactionManager, _nextNo, _tableNama, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_nextNo">. Primary Key.</param>
		/// <param name="_tableNama">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An instance of the <see cref="TbidGenerator"/> class.</returns>
		public TbidGenerator GetByNextNoTableNama(TransactionManager transactionManager, int _nextNo, string _tableNama, int start, int pageLength)
		{
			int count = -1;
			return GetByNextNoTableNama(transactionManager, _nextNo, _tableNama, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_nextNo">. Primary Key.</param>
		/// <param name="_tableNama">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>An instance of the <see cref="TbidGenerator"/> class.</returns>
		public TbidGenerator GetByNextNoTableNama(int _nextNo, string _tableNama, int start, int pageLength, out int count)
		{
			return GetByNextNoTableNama(null, _nextNo, _tableNama, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_nextNo">. Primary Key.</param>
		/// <param name="_tableNama">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>An instance of the <see cref="TbidGenerator"/> class.</returns>
		public abstract TbidGenerator GetByNextNoTableNama(TransactionManager transactionManager, int _nextNo, string _tableNama, int start, int pageLength, out int count);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key provided.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An instance of the <see cref="DBtiketTool.Entities.TbidGenerator"/> class.</returns>
		public override DBtiketTool.Entities.TbidGenerator Get(TransactionManager transactionManager, DBtiketTool.Entities.TbidGeneratorKey key, int start, int pageLength)
		{
			// Forwards the caller's start and pageLength unchanged and discards the row count.
			return GetByNextNoTableNama(transactionManager, key.NextNo, key.TableNama, start, pageLength);
		}		
		
		#endregion Get By Index Functions
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;TbidGenerator&gt; From a Pre-established datareader
		/// </summary>
		/// <param name="reader">A dataSet <see cref="IDataReader"/> instance.</param>
		/// <param name="rows">A TList&lt;TbidGenerator&gt; instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an typed collection of TbidGenerator objects.</returns>
		public static TList<TbidGenerator> Fill(IDataReader reader, TList<TbidGenerator> rows, int start, int pageLength)
		{
			// The provider settings are read once, before any row is read, so every row of the
			// page is built under the same factory, tracking and load-policy settings.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
		
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skips the first start rows. If the reader runs out first, rows is returned with
				// nothing added. For example, start 10 against 4 rows leaves rows as it was.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// Reads at most pageLength rows after the skipped ones. For example, start 2 and
			// pageLength 3 against 10 rows yields the third, fourth and fifth rows.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				
				// Stays null when the entity factory is off, so EntityTrackingKey is then set to
				// null.
				string key = null;
				
				TbidGenerator c = null;
				if (useEntityFactory)
				{
					// The tracking key has the form "TbidGenerator|NextNo|TableNama". For example,
					// NextNo 5 and TableNama "A" give "TbidGenerator|5|A". A NULL NextNo builds
					// the same key as 0, and a NULL TableNama builds the same key as an empty
					// string.
					key = new System.Text.StringBuilder("TbidGenerator")					
					.Append("|").Append((reader.IsDBNull(0) ? 0 : (System.Int32)reader[0])).ToString();
					key += new System.Text.StringBuilder("|").Append((reader.IsDBNull(1) ? string.Empty : (System.String)reader[1])).ToString();
					// May hand back an instance already tracked under this key rather than a new
					// one. This is why its EntityState is checked before its values are
					// overwritten.
					c = EntityManager.LocateOrCreate<TbidGenerator>(
					key.ToString(), 
					"TbidGenerator", 
					currentProvider.EntityCreationalFactoryType, 
					currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new TbidGenerator();
				}
				
				// With tracking off, or for an Added entity, the row always overwrites the entity.
				// With tracking on, PreserveChanges overwrites only Unchanged entities, so local
				// edits survive. DiscardChanges overwrites Unchanged and Changed entities. In
				// every other case the existing values are kept.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking &&
					((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
					(currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))))
				)
				{
					// Entity events are suppressed while the fields are filled and turned back on
					// only after AcceptChanges.
					c.SuppressEntityEvents = true;
					// Both key columns must be non-NULL here. The direct casts throw
					// InvalidCastException on DBNull, even though the key built above tolerates
					// NULL.
					c.NextNo = (System.Int32)reader[0];
					// The Original values are set to the same values as the current ones. A later
					// edit of the key still leaves the loaded values in the Original fields.
					c.OriginalNextNo = c.NextNo;
					c.TableNama = (System.String)reader[1];
					c.OriginalTableNama = c.TableNama;
					c.EntityTrackingKey = key;
					// Marks the freshly loaded values as the accepted state, so loading does not
					// count as a change.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}

				// Added to the page even when the state check above left its values untouched, so
				// every row read produces one list entry.
				rows.Add(c);
			}
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbidGenerator"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> with a valid record.</param>
		/// <param name="entity">A <c>TbidGenerator</c> object to refresh.</param>		
		/// <remarks>
		///  Refreshes the current <c>TbidGenerator</c> object using the corresponding database row specified in the specified <see cref="IDataReader"/>.
		/// </remarks>		
        public static void RefreshEntity(IDataReader reader, TbidGenerator entity)
        {
            // With no row to read, the entity is left exactly as it was and no error is raised.
            if (!reader.Read())
                return;
			
            // Current values are read by ordinal and Original values by column name. Column 0 must
            // therefore be "NextNo" and column 1 must be "Table Nama", spelled with the space.
            entity.NextNo = (System.Int32)reader[0];
            entity.OriginalNextNo = (System.Int32)reader["NextNo"];
            entity.TableNama = (System.String)reader[1];
            entity.OriginalTableNama = (System.String)reader["Table Nama"];
            entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbidGenerator"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> instance with a valid table an record.</param>
		/// <param name="entity">A <c>TbidGenerator</c> object to refresh.</param>
		/// <remarks>
		///  Refreshes the current <c>TbidGenerator</c> object using the corresponding row specified in the specified <see cref="DataSet"/>.
		/// </remarks>
        public static void RefreshEntity(DataSet dataSet, TbidGenerator entity)
		{
			// Only the first row of the first table is used. An empty data set throws instead of
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
            // NextNo
            entity.NextNo = (System.Int32)dataRow["NextNo"];
            // There is no DBNull check, so a NULL in either key column throws
            // InvalidCastException.
            entity.OriginalNextNo = (System.Int32)dataRow["NextNo"];
            // Table Nama
            entity.TableNama = (System.String)dataRow["Table Nama"];
            entity.OriginalTableNama = (System.String)dataRow["Table Nama"];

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
		/// <param name="entity">The <see cref="TbidGenerator"/> object to load.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType.ExcludeChildren"/> or <see cref="DeepLoadType.IncludeChildren"/></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="childTypes">System.Type instaces identifying properties to explicitly include or exclude</param>
		/// <param name="deep">If true, override property will be deep loaded.</param>
		/// <param name="innerList">Internal use only. Cache list to handle recursion.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbidGenerator entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{	
			// A null entity is ignored rather than rejected.
			if (entity == null) return;

			#region  Dictionary of (property name, delegates)
			
			// No child collection is registered for this entity, so the dictionary stays empty and
			// the loop below runs zero times.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			# endregion
			
			// Execute all DeepLoad Method
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each stored value is the argument array for its delegate, in the delegate's
				// parameter order.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			} // foreach		
		} // DeepLoad
		#endregion
		
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="DBtiketTool.Entities.TbidGenerator"/> object with criteria based of the child 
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
		/// <param name="entity">The <c>TbidGenerator</c> object to Save.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType.ExcludeChildren"/> or <see cref="DeepSaveType.IncludeChildren"/></param>	
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="childTypes">System.Type instaces identifying properties to explicitly include or exclude</param>
		/// <param name="innerList">Internal use only. Cache list to handle recursion.</param>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbidGenerator entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// Returns false only for a null entity.
			if (entity == null) return false;
		
			// Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
	 			this.Save(transactionManager, entity);
			
			#region  Dictionary of (property name, delegates)
			
			// A non-deleted entity is saved before its children and a deleted one after them. Any
			// children registered here would therefore run between the two saves.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#endregion
			
			// Execute all DeepSave Methods
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			} // foreach		

			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
	 			this.Save(transactionManager, entity);

			// Returns true whenever the entity is non-null, whatever the outcome of the Save
			// calls.
			return true;
		}
		#endregion
	} // end class
	
	#region TbidGeneratorFilterBuilder

	/// <summary>
	/// Class TbidGeneratorFilterBuilder used to build filters
	/// </summary>
	[CLSCompliant(true)]
	public class TbidGeneratorFilterBuilder : SqlFilterBuilder<TbidGeneratorColumn>
	{
	#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the TbidGeneratorFilterBuilder class.
		/// </summary>
		public TbidGeneratorFilterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the TbidGeneratorFilterBuilder class.
		/// </summary>
		public TbidGeneratorFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the TbidGeneratorFilterBuilder class.
		/// </summary>
		public TbidGeneratorFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
	#endregion
	} // end class
	#endregion
	
	#region TbidGeneratorParameterBuilder
	
	/// <summary>
	/// Class TbidGeneratorParameterBuilder used to build parameterized filters
	/// </summary>
	[CLSCompliant(true)]
	public class TbidGeneratorParameterBuilder : ParameterizedSqlFilterBuilder<TbidGeneratorColumn>
	{
	#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the TbidGeneratorParameterBuilder class.
		/// </summary>
		public TbidGeneratorParameterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the TbidGeneratorParameterBuilder class.
		/// </summary>
		public TbidGeneratorParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the TbidGeneratorParameterBuilder class.
		/// </summary>
		public TbidGeneratorParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
	#endregion
	} // end class
	#endregion
	
	#region TbidGeneratorSortBuilder
	
	/// <summary>
	/// Class TbidGeneratorSortBuilder used to build sort expressions
	/// </summary>
	[CLSCompliant(true)]
	public class TbidGeneratorSortBuilder : SqlSortBuilder<TbidGeneratorColumn>
	{
	#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the TbidGeneratorSortBuilder class.
		/// </summary>
		public TbidGeneratorSortBuilder() : base()
		{
		}
	#endregion
	} // end class
	#endregion
} // end namespace
