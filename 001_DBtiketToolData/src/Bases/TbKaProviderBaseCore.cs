#region Using directives

using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Xml.XPath;
using Microsoft.Practices.EnterpriseLibrary.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

using DBtiketTool.Entities;
using DBtiketTool.Data;

#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbKaProviderBase"/> implementation.
	/// It exposes methods that works on top of the Entity (<see cref="DBtiketTool.Entities.TbKa"/>)
	///</summary>
	///<remarks></remarks>
	public abstract class TbKaProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbKa, DBtiketTool.Entities.TbKaKey>
	{		
		#region Abstract methods
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idka"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _idka);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TbKa index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idka"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="DBtiketTool.Entities.TbKa"/> class.</returns>
		public abstract DBtiketTool.Entities.TbKa GetByIdka(TransactionManager transactionManager, string _idka, int start, int pageLength, out int count);
		#endregion "Abstract methods"

		#region Delete Methods
		///<summary>
		///	Deletes a <see cref="DBtiketTool.Entities.TbKa"/> object.
		///	Deletes based on the <see cref="DBtiketTool.Entities.TbKaKey"/> key.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key">The unique identifier of the row to delete.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbKaKey key)
		{
			// Deleting by key only passes the key's Idka on, so the key carries no other column
			// that matters here.
			return Delete(transactionManager, key.Idka);
		}

		/// <summary>
		/// 	Deletes rows from the datasource based on the IX_TbKa_1 index.
		/// </summary>
		/// <param name="_idka"></param>
		/// <remarks>Deletes based on the IX_TbKa_1 index.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idka)
		{
			// A null transaction manager runs the delete outside any caller-managed transaction.
			return Delete(null, _idka);
		}
		#endregion

		#region Get By Index Functions
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TbKa index. 
		/// </summary>
		/// <param name="key"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="DBtiketTool.Entities.TbKa"/> class.</returns>
		public override DBtiketTool.Entities.TbKa Get(TransactionManager transactionManager, DBtiketTool.Entities.TbKaKey key, int start, int pageLength)
		{
			// The primary-key lookup forwards to GetByIdka, so paging applies to the rows that
			// match this id.
			return GetByIdka(transactionManager, key.Idka, start, pageLength);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TbKa index.
		/// </summary>
		/// <param name="_idka"></param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbKa"/> class.</returns>
		public DBtiketTool.Entities.TbKa GetByIdka(string _idka)
		{
			// The count filled in by this overload is thrown away; the -1 is only a placeholder
			// before the call.
			int count = -1;
			// Starting at 0 with int.MaxValue rows means no paging, and null means no transaction.
			return GetByIdka(null,_idka, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TbKa index.
		/// </summary>
		/// <param name="_idka"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbKa"/> class.</returns>
		public DBtiketTool.Entities.TbKa GetByIdka(string _idka, int start, int pageLength)
		{
			// The total count from this call is thrown away.
			int count = -1;
			return GetByIdka(null, _idka, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TbKa index.
		/// </summary>
		/// <param name="_idka"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbKa"/> class.</returns>
		public DBtiketTool.Entities.TbKa GetByIdka(TransactionManager transactionManager, string _idka)
		{
			// Unpaged read inside the given transaction; the total count is thrown away.
			int count = -1;
			return GetByIdka(transactionManager,_idka, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TbKa index.
		/// </summary>
		/// <param name="_idka"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbKa"/> class.</returns>
		public DBtiketTool.Entities.TbKa GetByIdka(TransactionManager transactionManager, string _idka, int start, int pageLength)
		{
			// Paged read inside the given transaction; the total count is thrown away.
			int count = -1;
			return GetByIdka(transactionManager, _idka, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TbKa index.
		/// </summary>
		/// <param name="_idka"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbKa"/> class.</returns>
		public DBtiketTool.Entities.TbKa GetByIdka(string _idka, int start, int pageLength, out int count)
		{
			// Same as the full overload but with no transaction.
			return GetByIdka(null, _idka, start, pageLength, out count);
		}
		#endregion
		
		#region Fill Methods
		/// <summary>
		/// Fill a TList&lt;TbKa&gt; From a dataSet.
		/// </summary>
		/// <param name="reader">The <see cref="System.Data.IDataReader"/> instance.</param>
		/// <param name="rows">The <see cref="TList&lt;TbKa&gt;"/> to fill data into.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="DBtiketTool.Entities.TList`TbKa`"/> object.</returns>
		public static DBtiketTool.Entities.TList<DBtiketTool.Entities.TbKa> Fill(IDataReader reader, DBtiketTool.Entities.TList<DBtiketTool.Entities.TbKa> rows, int start, int pageLength)
		{
			// get the underlying provider
			NetTiersProvider currentProvider = DataRepository.Provider;
			// Provider settings are read once before the loop, so every row in one call is built
			// under the same factory, tracking and load-policy settings.
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skipping rows consumes the reader. If it runs out before start, the list comes
				// back unchanged with no rows added.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
				
			// pageLength caps the rows added, but the loop also stops as soon as the reader is
			// exhausted, so int.MaxValue means "all remaining rows".
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done	
				
				// The key stays null when the entity factory is off, and that null is what gets
				// stored as EntityTrackingKey further down.
				string key = null;
				
				
				// create the object
				DBtiketTool.Entities.TbKa c = null;
				if (useEntityFactory)
				{
					// The tracking key is "TbKa|" plus the id column, so a row with id "K01" maps
					// to "TbKa|K01". A null id gives "TbKa|", which every null-id row would share.
					key = new System.Text.StringBuilder("TbKa")
					.Append("|").Append((reader.IsDBNull(0))?string.Empty:(System.String)reader[0]).ToString();
					
					c = DBtiketTool.Entities.EntityManager.LocateOrCreate<DBtiketTool.Entities.TbKa>(
					key.ToString(), // EntityTrackingKey
					"TbKa",	//Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					enableEntityTracking); // Track this entity?
				}
				else
				{
					c = new DBtiketTool.Entities.TbKa();
				}
								
				// A row is copied in only when tracking is off, the object is newly added, or the
				// load policy allows overwriting its state: PreserveChanges overwrites only
				// Unchanged objects, DiscardChanges also overwrites Changed ones. Otherwise the
				// tracked object keeps its in-memory edits but is still added to the result list.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking &&
						(
							(
								currentLoadPolicy == LoadPolicy.PreserveChanges &&
								c.EntityState == EntityState.Unchanged
							) ||
							(
								currentLoadPolicy == LoadPolicy.DiscardChanges &&
								(c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)
							)
						)
					)
				)
				{
					// suppress modified event
					c.SuppressEntityEvents = true;
					
					// The id column is cast without a null check, so a null id in column 0 throws
					// here even though the key built above tolerates it.
					c.Idka = (System.String)reader[0];
					// OriginalIdka records the id as loaded, so a later change to Idka can still
					// be matched against the stored row.
					c.OriginalIdka = c.Idka;
					c.Kode = (reader.IsDBNull(1))?null:(System.String)reader[1];
					c.Nama = (reader.IsDBNull(2))?null:(System.String)reader[2];
					c.Rute = (reader.IsDBNull(3))?null:(System.String)reader[3];
					
					c.EntityTrackingKey = key;
					
					// AcceptChanges marks the freshly loaded values as unchanged, so the object is
					// not treated as pending work on the next save.
					c.AcceptChanges();
					
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			} // while
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbKa"/> object from the <see cref="System.Data.DataSet"/>.  
		/// </summary>
		/// <param name="reader">The <see cref="System.Data.IDataReader"/> instance.</param> 
		/// <param name="entity">A <see cref="DBtiketTool.Entities.TbKa"/> object.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbKa entity)
		{
			// Only the first row is used; with no rows the entity is left untouched and not
			// accepted.
			if (!reader.Read())
				return;
	

			entity.Idka = (System.String)reader[0];
			// This reads the id by column name while the line before reads it by position, so both
			// assume column 0 is IDKA.
			entity.OriginalIdka = (System.String)reader["IDKA"];
			entity.Kode = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.Nama = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.Rute = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbKa"/> object from the <see cref="System.Data.DataSet"/>.  
		/// </summary>
		/// <param name="dataSet">The <see cref="System.Data.DataSet"/> instance.</param> 
		/// <param name="entity">A <see cref="DBtiketTool.Entities.TbKa"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbKa entity)
		{
			// Only the first row of the first table is used. An empty table throws instead of
			// returning.
			DataRow row = dataSet.Tables[0].Rows[0];

			entity.Idka = (System.String)row["IDKA"];
			entity.OriginalIdka = (System.String)row["IDKA"];
			entity.Kode = Convert.IsDBNull(row["Kode"]) ? null : (System.String)row["Kode"];
			entity.Nama = Convert.IsDBNull(row["Nama"]) ? null : (System.String)row["Nama"];
			entity.Rute = Convert.IsDBNull(row["Rute"]) ? null : (System.String)row["Rute"];
			entity.AcceptChanges();
		}
		
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child <see cref="IEntity"/> objects in one SQL statement.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">A <see cref="DBtiketTool.Entities.TbKa"/> object.</param>
		/// <param name="deep">Boolean. True to Deep Save, otherwise False. Default is true.</param>
		/// <param name="deepLoadType">Type that defines the way Entities are Loaded.</param>
		/// <param name="childTypes">Type [ ] that contains child types used for Deep Loading. Child Types include [ ].</param>
		/// <param name="innerList">A collection of objects that are already being loaded.</param>		
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbKa entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so callers can pass null without checking first.
			if(entity == null)
				return;
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region TbHargaTiketKaCollection
			// RelationshipType.OneToMany
			
			if (CanDeepLoad(entity, "List<TbHargaTiketKa>|TbHargaTiketKaCollection", deepLoadType, innerList))
			{
				// Price rows are fetched by matching their KodeKa to this train's Idka.
				entity.TbHargaTiketKaCollection = DataRepository.TbHargaTiketKaProvider.GetByKodeKa(transactionManager, entity.Idka);

				// Children are loaded further only when deep is true and at least one price row
				// was found.
				if (deep && entity.TbHargaTiketKaCollection.Count > 0)
				{
					deepHandles.Add("TbHargaTiketKaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< DBtiketTool.Entities.TbHargaTiketKa >) DataRepository.TbHargaTiketKaProvider.DeepLoad,
						new object[] { transactionManager, entity.TbHargaTiketKaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
		
			// Execute all the deep handles
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Queued child loads run only after every relation has been collected. Each one is
				// called through DynamicInvoke with the stored argument array, so that array must
				// match the handle's parameter order.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			deepHandles = null;
		}
		#endregion 
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the TbKa object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>Note : Use this method only if you want to deep save the object graph based on a supplied <see cref="DeepSaveType"/>.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">A <see cref="DBtiketTool.Entities.TbKa"/> instance.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> instance.</param>
		/// <param name="childTypes">Type [ ] that contains child types used for Deep Saving. Child Types include .</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance.</param>
 		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbKa entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without saving anything.
			if(entity == null)
				return false;
			
			#region Save Loop
			// Rows that are not deleted are saved before their children, so the parent row exists
			// by the time child prices reference it.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<TbHargaTiketKa>
			if (CanDeepSave(entity.TbHargaTiketKaCollection, "List<TbHargaTiketKa>|TbHargaTiketKaCollection", deepSaveType, innerList)) 
			{
				foreach(DBtiketTool.Entities.TbHargaTiketKa child in entity.TbHargaTiketKaCollection)
				{
					// Each price row takes its train code from its own KodeKaSource when that is
					// set, otherwise from this train's Idka, so new children point at the parent.
					if(child.KodeKaSource != null)
					{
						child.KodeKa = child.KodeKaSource.Idka;
					}
					else
					{
						child.KodeKa = entity.Idka;
					}

				}

				// The child save is also queued when the list is empty but has deleted items, so
				// those deletions still reach the database.
				if (entity.TbHargaTiketKaCollection.Count > 0 || entity.TbHargaTiketKaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TbHargaTiketKaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< DBtiketTool.Entities.TbHargaTiketKa >) DataRepository.TbHargaTiketKaProvider.DeepSave,
						new object[] { transactionManager, entity.TbHargaTiketKaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 

			// Execute all the deep handles
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// Save again
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepHandles = null;
			// True is returned whenever the entity was not null; the results of the saves
			// themselves are not checked here.
			return true;
		}
		#endregion
	}
	
	#region TbKaFilterBuilder
	
	///<summary>
	///Class to build filter for TbKaColumn Enumeration.
	///</summary>
	[CLSCompliant(true)]
	public class TbKaFilterBuilder : SqlFilterBuilder<TbKaColumn>
	{
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TbKaFilterBuilder"/> class.
		/// </summary>
		public TbKaFilterBuilder() : base () { }

		/// <summary>
		/// 	Initializes a new instance of the <see cref="TbKaFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">
		///		if set to <c>true</c> [ignore case].
		///	</param>
		public TbKaFilterBuilder (bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TbKaFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">
		/// 	if set to <c>true</c> [ignore case].
		/// </param>
		/// <param name="useAnd">
		/// 	if set to <c>true</c>[used AND Operator].
		/// </param>
		public TbKaFilterBuilder(bool ignoreCase, bool useAnd) : base (ignoreCase, useAnd) { }

	}
	
	#endregion
	
	#region TbKaParameterBuilder
	
	///<summary>
	///Class to build filter Parameters for TbKaColumn Enumeration.
	///</summary>
	[CLSCompliant(true)]
	public class TbKaParameterBuilder : ParameterizedSqlFilterBuilder<TbKaColumn>
	{
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TbKaParameterBuilder"/> class.
		/// </summary>
		public TbKaParameterBuilder() : base () { }
 
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TbKaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">		if set to <c>true</c> [ignore case].	</param>
		public TbKaParameterBuilder (bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TbKaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">
		/// 	if set to <c>true</c> [ignore case].
		/// </param>
		/// <param name="useAnd">
		/// 	if set to <c>true</c>[used AND Operator].
		/// </param>		
		public TbKaParameterBuilder(bool ignoreCase, bool useAnd) : base (ignoreCase, useAnd) { }
	}
	
	#endregion

	#region TbKaSortBuilder
	
	///<summary>
	///	Class to build sort expression for TbKaColumn Enumeration.
	///</summary>
	[CLSCompliant(true)]
	public class TbKaSortBuilder : SqlSortBuilder<TbKaColumn>
	{
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TbKaSortBuilder"/> class.
		/// </summary>
		public TbKaSortBuilder() : base() { }
	}

	#endregion

	#region TbKaProviderBase
	
	///<summary>
	///	This class is the base class for any <see cref="TbKaProviderBase"/> implementation.
	///	It exposes methods that works on top of the Entity (<see cref="DBtiketTool.Entities.TbKa"/>)
	///</summary>
	public abstract class TbKaProviderBase : TbKaProviderBaseCore
	{
	} // end class
	#endregion
} // end namespace
