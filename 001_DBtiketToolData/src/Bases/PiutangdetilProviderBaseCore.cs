#region using directives

using System;
using System.Data;
using System.Data.Common;
using System.Data.Sql;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PiutangdetilProviderBase"/> implementation.
	/// It exposes predefined (overloaded) versions of the standard CRUD DataAccess Methods.
	///</summary>
	public abstract class PiutangdetilProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.Piutangdetil, DBtiketTool.Entities.PiutangdetilKey>
	{		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_idDetil"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _idDetil);
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.PiutangdetilKey key)
		{
			// The composite key is reduced to its single IdDetil part for the abstract overload.
			return Delete(transactionManager, key.IdDetil);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <remarks>This version does not enlist in a transaction</remarks>
		public bool Delete(System.String _idDetil)
		{
			// Passing a null transaction manager makes the delete run outside any transaction.
			return Delete(null, _idDetil);
		}
		
		#endregion Delete Methods
		
		#region Get By Foreign Key Functions

		#endregion Get By Foreign Key Functions
		
		#region Get By Index Functions

		/// <summary>
		/// 	Gets rows from the datasource based on the PK_Piutangdetil index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="key">The unique identifier of the row.</param>
		/// <param name="start">Start index</param>
		/// <param name="pageLength">Size of the page</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.Piutangdetil"/> class.</returns>
		public override DBtiketTool.Entities.Piutangdetil Get(TransactionManager transactionManager, DBtiketTool.Entities.PiutangdetilKey key, int start, int pageLength)
		{
			// The key lookup goes through the paged IdDetil overload, so start and pageLength
			// apply even though at most one row should match the primary key.
			return GetByIdDetil(transactionManager, key.IdDetil, start, pageLength);
		} 

		/// <summary>
		/// 	Gets rows from the datasource based on the PK_Piutangdetil index.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.Piutangdetil"/> class.</returns>
		public DBtiketTool.Entities.Piutangdetil GetByIdDetil(System.String _idDetil)
		{
			// The count is a throwaway, needed only to satisfy the out parameter of the full
			// overload.
			int count = -1;
			// Start 0 and int.MaxValue mean the whole result with no paging.
			return GetByIdDetil(null,_idDetil, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_Piutangdetil index.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <param name="start">Start index</param>
		/// <param name="pageLength">Size of the page</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.Piutangdetil"/> class.</returns>
		public DBtiketTool.Entities.Piutangdetil GetByIdDetil(System.String _idDetil, int start, int pageLength)
		{
			int count = -1;
			return GetByIdDetil(null, _idDetil, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the PK_Piutangdetil index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_idDetil"></param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.Piutangdetil"/> class.</returns>
		public DBtiketTool.Entities.Piutangdetil GetByIdDetil(TransactionManager transactionManager, System.String _idDetil)
		{
			int count = -1;
			return GetByIdDetil(transactionManager, _idDetil, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_Piutangdetil index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_idDetil"></param>
		/// <param name="start">Start index</param>
		/// <param name="pageLength">Size of the page</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.Piutangdetil"/> class.</returns>
		public DBtiketTool.Entities.Piutangdetil GetByIdDetil(TransactionManager transactionManager, System.String _idDetil, int start, int pageLength)
		{
			int count = -1;
			return GetByIdDetil(transactionManager, _idDetil, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_Piutangdetil index.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <param name="start">Start index</param>
		/// <param name="pageLength">Size of the page</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.Piutangdetil"/> class.</returns>
		public DBtiketTool.Entities.Piutangdetil GetByIdDetil(System.String _idDetil, int start, int pageLength, out int count)
		{
			return GetByIdDetil(null, _idDetil, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_Piutangdetil index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_idDetil"></param>
		/// <param name="start">Start index</param>
		/// <param name="pageLength">Size of the page</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.Piutangdetil"/> class.</returns>
		public abstract DBtiketTool.Entities.Piutangdetil GetByIdDetil(TransactionManager transactionManager, System.String _idDetil, int start, int pageLength, out int count);
		
		#endregion Get By Index Functions
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;Piutangdetil&gt; From a DataReader And apply index clustered values.
		/// </summary>
		/// <remarks>
		/// This does not use on generic methods for performance reasons, and to properly apply special values, defaults, and discriminators.
		/// </remarks>
		/// <param name="reader">An <see cref="IDataReader"/> instance.</param>
		/// <param name="rows">A <see cref="TList&lt;Piutangdetil&gt;"/> instance</param>
		/// <param name="start">Start index</param>
		/// <param name="pageLength">Size of the page</param>
		/// <returns>Returns the <see cref="TList&lt;Piutangdetil&gt;"/></returns>
		public static TList<Piutangdetil> Fill(IDataReader reader, TList<Piutangdetil> rows, int start, int pageLength)
		{
			// Provider settings are read once before the loop, so every row on the page is handled
			// under the same factory, tracking and load policy.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;

			// advance to the starting row
			for ( int i = 0; i < start; i++ )
			{
				if ( !reader.Read() )
				{
					return rows; // not enough rows, just return
				}
			}
			// Reading stops at pageLength or at the end of the reader, whichever comes first, so a
			// short final page is normal. The other callers pass int.MaxValue for pageLength to
			// mean every remaining row.
			for ( int i = 0; i < pageLength; i++ )
			{
				if ( !reader.Read() )
				{
					break; // we are done
				}

				string key = null;
				Piutangdetil c = null;

if (useEntityFactory)
				{
					// The tracking key is the type name, a pipe and the IdDetil value, so two rows
					// with the same IdDetil resolve to the same cached instance. A null IdDetil
					// gives the key "Piutangdetil|" and a row read this way is shared by every
					// other null-id row.
					key = new System.Text.StringBuilder("Piutangdetil")
					.Append("|").Append((reader.IsDBNull(((int)PiutangdetilColumn.IdDetil - 1))?string.Empty:(System.String)reader[((int)PiutangdetilColumn.IdDetil - 1)]).ToString()).ToString();
					// LocateOrCreate may return an instance that already holds state, which is why
					// the EntityState check below decides whether the reader's values are copied
					// in.
					c = EntityManager.LocateOrCreate<Piutangdetil>(
					key.ToString(), // EntityTrackingKey
					"Piutangdetil",	//Creational Type
					currentProvider.EntityCreationalFactoryType,
					enableEntityTracking);
				}
				else
				{
					// Without the entity factory every row gets a fresh instance and key stays
					// null, so EntityTrackingKey is set to null below.
					c = new Piutangdetil();
				}

// Fields are overwritten only when tracking is off, the entity is new (Added), or the load policy
// allows it: PreserveChanges leaves Changed entities alone, while DiscardChanges overwrites both
// Unchanged and Changed ones. A tracked entity skipped here is still added to rows with its
// in-memory values, so the page can hold data that differs from the reader.
if (!enableEntityTracking ||
				c.EntityState == EntityState.Added ||
				(
				enableEntityTracking &&
				(
				(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
				(currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
				))
				)				
				{	
					// Events are suppressed while the fields are copied, so the bulk load does not
					// raise a change notification for each property; they are turned back on only
					// after AcceptChanges.
					c.SuppressEntityEvents = true;
					// IdDetil is cast with no DBNull check, unlike every other column, so a null
					// id throws InvalidCastException here even though the key built above
					// tolerates it.
					c.IdDetil = (System.String)reader[((int)PiutangdetilColumn.IdDetil - 1)];
					// OriginalIdDetil records the key as loaded, so a later change to IdDetil can
					// still address the stored row.
					c.OriginalIdDetil = c.IdDetil;
					c.Idtrans = (reader.IsDBNull(((int)PiutangdetilColumn.Idtrans - 1)))?null:(System.String)reader[((int)PiutangdetilColumn.Idtrans - 1)];
					c.Nama = (reader.IsDBNull(((int)PiutangdetilColumn.Nama - 1)))?null:(System.String)reader[((int)PiutangdetilColumn.Nama - 1)];
					c.JenisKelamin = (reader.IsDBNull(((int)PiutangdetilColumn.JenisKelamin - 1)))?null:(System.String)reader[((int)PiutangdetilColumn.JenisKelamin - 1)];
					// Column ordinals come from the PiutangdetilColumn enum minus one, because the
					// enum is one-based and IDataReader ordinals are zero-based; the select list
					// must keep the enum's column order.
					c.Umur = (reader.IsDBNull(((int)PiutangdetilColumn.Umur - 1)))?null:(System.Int32?)reader[((int)PiutangdetilColumn.Umur - 1)];
					c.HargaTiket = (reader.IsDBNull(((int)PiutangdetilColumn.HargaTiket - 1)))?null:(System.Decimal?)reader[((int)PiutangdetilColumn.HargaTiket - 1)];
					c.Tujuan = (reader.IsDBNull(((int)PiutangdetilColumn.Tujuan - 1)))?null:(System.String)reader[((int)PiutangdetilColumn.Tujuan - 1)];
					c.Ka = (reader.IsDBNull(((int)PiutangdetilColumn.Ka - 1)))?null:(System.Int32?)reader[((int)PiutangdetilColumn.Ka - 1)];
					c.Bis = (reader.IsDBNull(((int)PiutangdetilColumn.Bis - 1)))?null:(System.Int32?)reader[((int)PiutangdetilColumn.Bis - 1)];
					c.Paket = (reader.IsDBNull(((int)PiutangdetilColumn.Paket - 1)))?null:(System.Int32?)reader[((int)PiutangdetilColumn.Paket - 1)];
					c.Travel = (reader.IsDBNull(((int)PiutangdetilColumn.Travel - 1)))?null:(System.Int32?)reader[((int)PiutangdetilColumn.Travel - 1)];
					c.Lain = (reader.IsDBNull(((int)PiutangdetilColumn.Lain - 1)))?null:(System.Decimal?)reader[((int)PiutangdetilColumn.Lain - 1)];
					c.PD = (reader.IsDBNull(((int)PiutangdetilColumn.PD - 1)))?null:(System.Decimal?)reader[((int)PiutangdetilColumn.PD - 1)];
					c.PA = (reader.IsDBNull(((int)PiutangdetilColumn.PA - 1)))?null:(System.Decimal?)reader[((int)PiutangdetilColumn.PA - 1)];
					c.PB = (reader.IsDBNull(((int)PiutangdetilColumn.PB - 1)))?null:(System.Decimal?)reader[((int)PiutangdetilColumn.PB - 1)];
					c.KpD = (reader.IsDBNull(((int)PiutangdetilColumn.KpD - 1)))?null:(System.Decimal?)reader[((int)PiutangdetilColumn.KpD - 1)];
					c.KpA = (reader.IsDBNull(((int)PiutangdetilColumn.KpA - 1)))?null:(System.Decimal?)reader[((int)PiutangdetilColumn.KpA - 1)];
					c.KpB = (reader.IsDBNull(((int)PiutangdetilColumn.KpB - 1)))?null:(System.Decimal?)reader[((int)PiutangdetilColumn.KpB - 1)];
					c.Status = (reader.IsDBNull(((int)PiutangdetilColumn.Status - 1)))?null:(System.String)reader[((int)PiutangdetilColumn.Status - 1)];
					c.Tglbayar = (reader.IsDBNull(((int)PiutangdetilColumn.Tglbayar - 1)))?null:(System.DateTime?)reader[((int)PiutangdetilColumn.Tglbayar - 1)];
					c.Bayar = (reader.IsDBNull(((int)PiutangdetilColumn.Bayar - 1)))?null:(System.Decimal?)reader[((int)PiutangdetilColumn.Bayar - 1)];
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly loaded values as the unchanged baseline, so
					// the entity is not seen as modified merely because it was filled.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
					}
					// Rows are appended to the caller's list, so anything already in it is kept,
					// and the same list is returned.
					rows.Add(c);
				}
				return rows;
			}
		
		#endregion
		
		#region Refresh Methods

		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.Piutangdetil"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="System.Data.IDataReader"/> instance open on this entity's table</param>
		/// <param name="entity"><see cref="DBtiketTool.Entities.Piutangdetil"/> object to refresh</param>
		public static void RefreshEntity(IDataReader reader, Piutangdetil entity)
		{
			// Only the reader's current next row is used. If there is none, the entity is left
			// exactly as it was and no error is raised.
			if (!reader.Read()) return;

			entity.IdDetil = (System.String)reader[((int)PiutangdetilColumn.IdDetil - 1)];
			// The original key is read by column name while the current key uses the enum ordinal;
			// both must point at the same IDDetil column.
			entity.OriginalIdDetil = (System.String)reader["IDDetil"];
			entity.Idtrans = (reader.IsDBNull(((int)PiutangdetilColumn.Idtrans - 1)))?null:(System.String)reader[((int)PiutangdetilColumn.Idtrans - 1)];
			entity.Nama = (reader.IsDBNull(((int)PiutangdetilColumn.Nama - 1)))?null:(System.String)reader[((int)PiutangdetilColumn.Nama - 1)];
			entity.JenisKelamin = (reader.IsDBNull(((int)PiutangdetilColumn.JenisKelamin - 1)))?null:(System.String)reader[((int)PiutangdetilColumn.JenisKelamin - 1)];
			entity.Umur = (reader.IsDBNull(((int)PiutangdetilColumn.Umur - 1)))?null:(System.Int32?)reader[((int)PiutangdetilColumn.Umur - 1)];
			entity.HargaTiket = (reader.IsDBNull(((int)PiutangdetilColumn.HargaTiket - 1)))?null:(System.Decimal?)reader[((int)PiutangdetilColumn.HargaTiket - 1)];
			entity.Tujuan = (reader.IsDBNull(((int)PiutangdetilColumn.Tujuan - 1)))?null:(System.String)reader[((int)PiutangdetilColumn.Tujuan - 1)];
			entity.Ka = (reader.IsDBNull(((int)PiutangdetilColumn.Ka - 1)))?null:(System.Int32?)reader[((int)PiutangdetilColumn.Ka - 1)];
			entity.Bis = (reader.IsDBNull(((int)PiutangdetilColumn.Bis - 1)))?null:(System.Int32?)reader[((int)PiutangdetilColumn.Bis - 1)];
			entity.Paket = (reader.IsDBNull(((int)PiutangdetilColumn.Paket - 1)))?null:(System.Int32?)reader[((int)PiutangdetilColumn.Paket - 1)];
			entity.Travel = (reader.IsDBNull(((int)PiutangdetilColumn.Travel - 1)))?null:(System.Int32?)reader[((int)PiutangdetilColumn.Travel - 1)];
			entity.Lain = (reader.IsDBNull(((int)PiutangdetilColumn.Lain - 1)))?null:(System.Decimal?)reader[((int)PiutangdetilColumn.Lain - 1)];
			entity.PD = (reader.IsDBNull(((int)PiutangdetilColumn.PD - 1)))?null:(System.Decimal?)reader[((int)PiutangdetilColumn.PD - 1)];
			entity.PA = (reader.IsDBNull(((int)PiutangdetilColumn.PA - 1)))?null:(System.Decimal?)reader[((int)PiutangdetilColumn.PA - 1)];
			entity.PB = (reader.IsDBNull(((int)PiutangdetilColumn.PB - 1)))?null:(System.Decimal?)reader[((int)PiutangdetilColumn.PB - 1)];
			entity.KpD = (reader.IsDBNull(((int)PiutangdetilColumn.KpD - 1)))?null:(System.Decimal?)reader[((int)PiutangdetilColumn.KpD - 1)];
			entity.KpA = (reader.IsDBNull(((int)PiutangdetilColumn.KpA - 1)))?null:(System.Decimal?)reader[((int)PiutangdetilColumn.KpA - 1)];
			entity.KpB = (reader.IsDBNull(((int)PiutangdetilColumn.KpB - 1)))?null:(System.Decimal?)reader[((int)PiutangdetilColumn.KpB - 1)];
			entity.Status = (reader.IsDBNull(((int)PiutangdetilColumn.Status - 1)))?null:(System.String)reader[((int)PiutangdetilColumn.Status - 1)];
			entity.Tglbayar = (reader.IsDBNull(((int)PiutangdetilColumn.Tglbayar - 1)))?null:(System.DateTime?)reader[((int)PiutangdetilColumn.Tglbayar - 1)];
			entity.Bayar = (reader.IsDBNull(((int)PiutangdetilColumn.Bayar - 1)))?null:(System.Decimal?)reader[((int)PiutangdetilColumn.Bayar - 1)];
			// Unlike Fill, this neither suppresses entity events nor sets the tracking key, so
			// each assignment may raise change events before AcceptChanges clears the changed
			// state.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.Piutangdetil"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="System.Data.DataSet"/> instance  this entity's table</param>
		/// <param name="entity"><see cref="DBtiketTool.Entities.Piutangdetil"/> object to refresh</param>
		public static void RefreshEntity(DataSet dataSet, Piutangdetil entity)
		{
			// Only the first row of the first table is used. An empty data set throws
			// IndexOutOfRangeException instead of leaving the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name here, so the data set must keep these exact column names
			// even if their order differs from the reader-based methods.
			entity.IdDetil = (System.String)dataRow["IDDetil"];
			entity.OriginalIdDetil = (System.String)dataRow["IDDetil"];
			entity.Idtrans = Convert.IsDBNull(dataRow["IDtrans"]) ? null : (System.String)dataRow["IDtrans"];
			entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
			entity.JenisKelamin = Convert.IsDBNull(dataRow["JenisKelamin"]) ? null : (System.String)dataRow["JenisKelamin"];
			entity.Umur = Convert.IsDBNull(dataRow["Umur"]) ? null : (System.Int32?)dataRow["Umur"];
			entity.HargaTiket = Convert.IsDBNull(dataRow["HargaTiket"]) ? null : (System.Decimal?)dataRow["HargaTiket"];
			entity.Tujuan = Convert.IsDBNull(dataRow["tujuan"]) ? null : (System.String)dataRow["tujuan"];
			entity.Ka = Convert.IsDBNull(dataRow["ka"]) ? null : (System.Int32?)dataRow["ka"];
			entity.Bis = Convert.IsDBNull(dataRow["bis"]) ? null : (System.Int32?)dataRow["bis"];
			entity.Paket = Convert.IsDBNull(dataRow["paket"]) ? null : (System.Int32?)dataRow["paket"];
			entity.Travel = Convert.IsDBNull(dataRow["travel"]) ? null : (System.Int32?)dataRow["travel"];
			entity.Lain = Convert.IsDBNull(dataRow["lain"]) ? null : (System.Decimal?)dataRow["lain"];
			entity.PD = Convert.IsDBNull(dataRow["P_D"]) ? null : (System.Decimal?)dataRow["P_D"];
			entity.PA = Convert.IsDBNull(dataRow["P_A"]) ? null : (System.Decimal?)dataRow["P_A"];
			entity.PB = Convert.IsDBNull(dataRow["P_B"]) ? null : (System.Decimal?)dataRow["P_B"];
			entity.KpD = Convert.IsDBNull(dataRow["KP_D"]) ? null : (System.Decimal?)dataRow["KP_D"];
			entity.KpA = Convert.IsDBNull(dataRow["KP_A"]) ? null : (System.Decimal?)dataRow["KP_A"];
			entity.KpB = Convert.IsDBNull(dataRow["KP_B"]) ? null : (System.Decimal?)dataRow["KP_B"];
			entity.Status = Convert.IsDBNull(dataRow["Status"]) ? null : (System.String)dataRow["Status"];
			entity.Tglbayar = Convert.IsDBNull(dataRow["tglbayar"]) ? null : (System.DateTime?)dataRow["tglbayar"];
			entity.Bayar = Convert.IsDBNull(dataRow["bayar"]) ? null : (System.Decimal?)dataRow["bayar"];
			entity.AcceptChanges();
		}
		
		#endregion Refresh Methods
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="DBtiketTool.Entities.Piutangdetil"/> object</param>
		/// <param name="deep">Boolean. True to deep load, false to shallow load.</param>
		/// <param name="deepLoadType">Type of DeepLoad. Either Include or Exclude items below.</param>
		/// <param name="childTypes"><see cref="DBtiketTool.Entities.Piutangdetil"/> Type Array To Include or Exclude from Load</param>
		/// <param name="innerList">Collection of all objects currently being Deep Loaded</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.Piutangdetil entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored silently rather than treated as an error.
			if (entity == null)
			return;
			
			// This type has no child collections, so no load delegates are ever added and the loop
			// below does nothing.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<IEntity>

			#endregion
		
			
			// Execute all the collected load delegates.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each stored value must be an object array holding the delegate's arguments,
				// since it is cast before DynamicInvoke.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="DBtiketTool.Entities.Piutangdetil"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>		
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="DBtiketTool.Entities.Piutangdetil"/> instance</param>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.Piutangdetil entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the database; otherwise the result is
			// always true, whatever Save reports.
			if (entity == null)
			return false;
			
			// A live entity is saved before its children and a deleted one only after them. This
			// ordering lets child rows be stored while the parent exists and removed before the
			// parent row goes.
			if(!entity.IsDeleted)
				Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<IEntity>

		
			#endregion 
			
							
			// Execute all the collected save delegates.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
               
			if(entity.IsDeleted)
				Save(transactionManager, entity);
			
			deepHandles = null;
			
			return true;
		}
		#endregion
		#endregion
		
	}
	
	
	///<summary>
	/// This class is the base class for any <see cref="PiutangdetilProviderBase"/> implementation.
	/// It exposes predefined (overloaded) versions of the standard CRUD DataAccess Methods.
	///</summary>
	public abstract class PiutangdetilProviderBase : PiutangdetilProviderBaseCore
	{
	} // End Class
	
} // End Namespace
