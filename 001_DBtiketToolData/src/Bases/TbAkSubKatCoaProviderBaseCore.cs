#region Using Directives

using System;
using System.Data;
using System.Collections.Generic;

using DBtiketTool.Entities;
using DBtiketTool.Data;

#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbAkSubKatCoaProviderBase"/> implementation.
	///</summary>
	public abstract class TbAkSubKatCoaProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbAkSubKatCoa, DBtiketTool.Entities.TbAkSubKatCoaKey>
	{	
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSubKategori">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _idSubKategori);
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on the specified key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">TbAkSubKatCoaKey Key.</param>
		/// <returns>Returns true if operation is successful.</returns>	
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbAkSubKatCoaKey key)
		{
			// The key must not be null; only its IdSubKategori is passed on.
			return Delete(transactionManager, key.IdSubKategori);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idSubKategori">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>	
		public bool Delete(string _idSubKategori)
		{
			// Passes a null transaction manager, so no caller-supplied transaction is used.
			return Delete(null, _idSubKategori);
		}

		#endregion Delete Methods

		#region Get Methods

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override DBtiketTool.Entities.TbAkSubKatCoa Get(TransactionManager transactionManager, DBtiketTool.Entities.TbAkSubKatCoaKey key, int start, int pageLength)
		{
			// Paging arguments are passed through unchanged to the primary key lookup.
			return GetByIdSubKategori(transactionManager, key.IdSubKategori, start, pageLength);
		}

		#endregion Get Methods

		#region Get By Index Methods
		
		#region GetByIdSubKategori

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idSubKategori"></param>
		/// <returns>An <see cref="DBtiketTool.Entities.TbAkSubKatCoa"/> instance.</returns>
		public DBtiketTool.Entities.TbAkSubKatCoa GetByIdSubKategori(string _idSubKategori)
		{
			// The -1 is never read, because the out parameter is always assigned by the callee. A
			// start of 0 and a page length of int.MaxValue mean no paging.
			int count = -1;
			return GetByIdSubKategori(null, _idSubKategori, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idSubKategori"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An <see cref="DBtiketTool.Entities.TbAkSubKatCoa"/> instance.</returns>
		public DBtiketTool.Entities.TbAkSubKatCoa GetByIdSubKategori(string _idSubKategori, int start, int pageLength)
		{
			int count = -1;
			return GetByIdSubKategori(null, _idSubKategori, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSubKategori"></param>
		/// <returns>An <see cref="DBtiketTool.Entities.TbAkSubKatCoa"/> instance.</returns>
		public DBtiketTool.Entities.TbAkSubKatCoa GetByIdSubKategori(TransactionManager transactionManager, string _idSubKategori)
		{
			int count = -1;
			return GetByIdSubKategori(transactionManager, _idSubKategori, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSubKategori"> A <c>System.String</c> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An <see cref="DBtiketTool.Entities.TbAkSubKatCoa"/> instance.</returns>
		public DBtiketTool.Entities.TbAkSubKatCoa GetByIdSubKategori(TransactionManager transactionManager, string _idSubKategori, int start, int pageLength)
		{
			int count = -1;
			return GetByIdSubKategori(transactionManager, _idSubKategori, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idSubKategori"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>An <see cref="DBtiketTool.Entities.TbAkSubKatCoa"/> instance.</returns>
		public DBtiketTool.Entities.TbAkSubKatCoa GetByIdSubKategori(string _idSubKategori, int start, int pageLength, out int count)
		{
			return GetByIdSubKategori(null, _idSubKategori, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSubKategori"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>An <see cref="DBtiketTool.Entities.TbAkSubKatCoa"/> instance.</returns>
		public abstract DBtiketTool.Entities.TbAkSubKatCoa GetByIdSubKategori(TransactionManager transactionManager, string _idSubKategori, int start, int pageLength, out int count);
		#endregion
	
		#endregion Get By Index Methods
		
		#region Find By DynamicParameters Methods
		
		#endregion Find By DynamicParameters Methods
		
		#region Helper Functions
		
		/// <summary>
		/// Fill a TList&lt;TbAkSubKatCoa&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="System.Data.IDataReader"/> instance.</param>
		/// <param name="rows">A <see cref="DBtiketTool.Entities.TList&lt;TbAkSubKatCoa&gt;"/> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="DBtiketTool.Entities.TList&lt;TbAkSubKatCoa&gt;"/> instance.</returns>
		public static TList<TbAkSubKatCoa> Fill(IDataReader reader, TList<TbAkSubKatCoa> rows, int start, int pageLength)
		{
			// Provider settings are read once per call, so every row in this page is built under
			// the same factory, tracking and load policy.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// If the reader has fewer than start rows, the list is returned as passed in. Rows
				// are only appended and the list is never cleared.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// A page length of zero or less reads no rows.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				
				// The key stays null when the entity factory is off, so EntityTrackingKey is then
				// set to null.
				string key = null;
				
				TbAkSubKatCoa c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a pipe and the id. For id "A01" it is
					// "TbAkSubKatCoa|A01", and a null id gives "TbAkSubKatCoa|". Column enum
					// values are one more than the reader ordinals, hence the - 1.
					key = new System.Text.StringBuilder("TbAkSubKatCoa")
					.Append("|").Append((reader.IsDBNull(((int)TbAkSubKatCoaColumn.IdSubKategori - 1)))?string.Empty:(string)reader[((int)TbAkSubKatCoaColumn.IdSubKategori - 1)]).ToString();
					// This can return an instance already tracked under the same key. That
					// instance's state decides below whether it is overwritten.
					c = EntityManager.LocateOrCreate<TbAkSubKatCoa>(
					key.ToString(), // EntityTrackingKey
					"TbAkSubKatCoa",	//Creational Type
					currentProvider.EntityCreationalFactoryType,
				                        currentProvider.EnableEntityTracking);
				
				}
				else
				{
					c = new TbAkSubKatCoa();
				}
				
				// Reader values are copied only when tracking is off, the instance is new (Added),
				// or the load policy allows it. PreserveChanges overwrites only Unchanged
				// instances, which keeps local edits. DiscardChanges also overwrites Changed ones.
				// Any other state, such as Deleted, is left as it is.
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
					// Entity events are suppressed while the fields are filled so that setting
					// them raises no change events. They are turned back on after AcceptChanges.
					c.SuppressEntityEvents = true;
					// The primary key column is read without a DBNull check, so it must be
					// non-null in every row.
					c.IdSubKategori = (string)reader[((int)TbAkSubKatCoaColumn.IdSubKategori - 1)];
					// Keeps the key as loaded next to the editable key.
					c.OriginalIdSubKategori = c.IdSubKategori;
					c.IdKategori = (reader.IsDBNull(((int)TbAkSubKatCoaColumn.IdKategori - 1)))?null:(string)reader[((int)TbAkSubKatCoaColumn.IdKategori - 1)];
					c.NamaSubKategori = (reader.IsDBNull(((int)TbAkSubKatCoaColumn.NamaSubKategori - 1)))?null:(string)reader[((int)TbAkSubKatCoaColumn.NamaSubKategori - 1)];
					c.EntityTrackingKey = key;
					// Marks the freshly loaded values as the accepted state, so they do not count
					// as pending changes.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				
				// The instance is added even when it was not overwritten, so the page always has
				// one entry per row read.
				rows.Add(c);
			}
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAkSubKatCoa"/> object from a <see cref="IDataReader"/>. This overload is provided only for entity type safety.
		/// </summary>
		/// <remarks>
		/// Refreshes the <paramref name="entity"/> object's non Primary Key properties.
		/// </remarks>
		/// <param name="reader"> A DataReader object. </param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkSubKatCoa"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbAkSubKatCoa entity)
		{
			// Only the first row is used. With no row, the entity is left untouched.
			if (!reader.Read())
				return;

			// This overwrites the key and the original key as well as the other columns.
			entity.IdSubKategori = (string)reader[((int)TbAkSubKatCoaColumn.IdSubKategori - 1)];
			// This reads by the column name "IDSubKategori", not by ordinal, so the result set
			// must use that name.
			entity.OriginalIdSubKategori = (string)reader["IDSubKategori"];
			entity.IdKategori = (reader.IsDBNull(((int)TbAkSubKatCoaColumn.IdKategori - 1)))?null:(string)reader[((int)TbAkSubKatCoaColumn.IdKategori - 1)];
			entity.NamaSubKategori = (reader.IsDBNull(((int)TbAkSubKatCoaColumn.NamaSubKategori - 1)))?null:(string)reader[((int)TbAkSubKatCoaColumn.NamaSubKategori - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAkSubKatCoa"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"> A <see cref="DataSet"/> object.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkSubKatCoa"/> object.</param>
		public static void RefreshEntity(System.Data.DataSet dataSet, DBtiketTool.Entities.TbAkSubKatCoa entity)
		{
			// The first table must hold at least one row; only that row is used.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSubKategori = (string)dataRow["IDSubKategori"];
			entity.OriginalIdSubKategori = (string)dataRow["IDSubKategori"];
			entity.IdKategori = Convert.IsDBNull(dataRow["IdKategori"]) ? null : (System.String)dataRow["IdKategori"];
			entity.NamaSubKategori = Convert.IsDBNull(dataRow["NamaSubKategori"]) ? null : (System.String)dataRow["NamaSubKategori"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkSubKatCoa"/> object to load.</param>
		/// <param name="deep">Boolean. If TRUE all Children are Deep Loaded by the specified <see cref="DeepLoadType"/>, else Only First Level Children Are Shallow Loaded.</param>
		/// <param name="deepLoadType">Value from the DeepLoadType enumeration specifying how to deep load child objects.</param>
		/// <param name="childTypes">A list of child types to apply the deep load type to.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <seealso cref="DBtiketTool.Entities.TbAkSubKatCoa"/>
		/// <seealso cref="DBtiketTool.Entities.TbAkSubKatCoaKey"/>
		/// <seealso cref="DBtiketTool.Data.Bases.TbAkSubKatCoaProviderBase"/>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbAkSubKatCoa entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored.
			if (entity == null)
				return;
			// Deep load with delegate method (if not null)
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
		/// Deep Save the entire object graph of the <see cref="DBtiketTool.Entities.TbAkSubKatCoa"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkSubKatCoa"/> instance.</param>
		/// <param name="deepSaveType">Value from the <see cref="DeepSaveType"/> enumeration specifying how to deep save child objects.</param>
		/// <param name="childTypes">A list of child types to apply the deep load type to.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Success</returns>
		/// <seealso cref="DBtiketTool.Data.Bases.TbAkSubKatCoaProviderBase.Save"/>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbAkSubKatCoa entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false.
			if ( entity == null )
				return false;
			
			// A live entity is saved before the child handlers run and a deleted one only after
			// them. This order lets dependent rows be written after the parent exists and removed
			// before the parent goes.
			if ( !entity.IsDeleted )
				Save(transactionManager, entity);
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// Deep save with delegate method (if not null)
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			if ( entity.IsDeleted )
				Save(transactionManager, entity);
			deepHandles = null;
			return true;
		}
		#endregion
		
		#region Custom Deep Save Methods
		
		#endregion
		
	}
	
	#region TbAkSubKatCoaSortBuilder
	
	/// <summary>
	/// Class that is used to sort result sets created by this type's associated ProviderBase Class.
	/// </summary>
	[CLSCompliant(true)]
	public class TbAkSubKatCoaSortBuilder : SqlSortBuilder<TbAkSubKatCoaColumn>
	{
	}
	
	#endregion
	
} // end namespace
