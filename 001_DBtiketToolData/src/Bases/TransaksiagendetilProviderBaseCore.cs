using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TransaksiagendetilProviderBaseCore"/> implementation.
	/// It exposes predefined Querybyforeignkey methods for each property that is a foreign key in the underlying table
	/// as well as Crud methods, Find methods and Paged enumerations.
	///</summary>
	public abstract class TransaksiagendetilProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.Transaksiagendetil, DBtiketTool.Entities.TransaksiagendetilKey>
	{		
		
		
		
		#region Delete Methods 
		
		///<summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _iddetil)
		{
			// Overloads without a TransactionManager pass null for it; what null means is decided
			// by the implementation.
			return Delete(null, _iddetil);
		}	
		
		///<summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>		
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TransaksiagendetilKey key)
		{
			// Only Iddetil is taken from the key; a null key throws before the abstract Delete is
			// reached.
			return Delete(transactionManager, key.Iddetil);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_iddetil"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _iddetil);

		#endregion Delete Methods
		
		#region Get By Index Methods
		
		///<summary>
		///	Gets a row from the DataSource based on its primary key.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_iddetil"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>Gets rows using a key if it is available, otherwise performs a find.</remarks>
		/// <returns>DBtiketTool.Entities.Transaksiagendetil</returns>
		public override DBtiketTool.Entities.Transaksiagendetil Get(TransactionManager transactionManager, DBtiketTool.Entities.TransaksiagendetilKey key, int start, int pageLength)
		{
			// start and pageLength are forwarded as given, and the total count from the query is
			// discarded.
			return GetByIddetil(transactionManager, key.Iddetil, start, pageLength);
		}
		
		///<summary>
		/// Gets rows from the DataSource based on the Index.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_iddetil"></param>
		/// <remarks></remarks>
		/// <returns>A <see cref="DBtiketTool.Entities.Transaksiagendetil"/> object.</returns>
		public DBtiketTool.Entities.Transaksiagendetil GetByIddetil(string _iddetil)
		{
			// Page bounds 0 to int.MaxValue put no limit on paging. The -1 is overwritten by the
			// out call and then dropped.
			int count = -1;
			return GetByIddetil(null, _iddetil, 0, int.MaxValue, out count);
		}

		
		///<summary>
		/// Gets rows from the DataSource based on the Index.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_iddetil"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>A <see cref="DBtiketTool.Entities.Transaksiagendetil"/> object.</returns>
		public DBtiketTool.Entities.Transaksiagendetil GetByIddetil(string _iddetil, int start, int pageLength)
		{
			// The count from the query is discarded; callers needing it use the overload with an
			// out parameter.
			int count = -1;
			return GetByIddetil(null, _iddetil, start, pageLength, out count);
		}
		
		///<summary>
		/// Gets rows from the DataSource based on the Index.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_iddetil"></param>
		/// <remarks></remarks>
		/// <returns>A <see cref="DBtiketTool.Entities.Transaksiagendetil"/> object.</returns>
		public DBtiketTool.Entities.Transaksiagendetil GetByIddetil(TransactionManager transactionManager, string _iddetil)
		{
			int count = -1;
			return GetByIddetil(transactionManager, _iddetil, 0, int.MaxValue, out count);
		}
		
		///<summary>
		/// Gets rows from the DataSource based on the Index.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_iddetil"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>A <see cref="DBtiketTool.Entities.Transaksiagendetil"/> object.</returns>
		public DBtiketTool.Entities.Transaksiagendetil GetByIddetil(TransactionManager transactionManager, string _iddetil, int start, int pageLength)
		{
			int count = -1;
			return GetByIddetil(transactionManager, _iddetil, start, pageLength, out count);
		}
		
		///<summary>
		/// Gets rows from the DataSource based on the Index.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_iddetil"></param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>A <see cref="DBtiketTool.Entities.Transaksiagendetil"/> object.</returns>
		public DBtiketTool.Entities.Transaksiagendetil GetByIddetil(string _iddetil, int start, int pageLength, out int count)
		{
			// Only the transaction manager is defaulted to null; paging and count pass straight
			// through.
			return GetByIddetil(null, _iddetil, start, pageLength, out count);
		}
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_iddetil"></param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>DBtiketTool.Entities.Transaksiagendetil"/></returns>
		public abstract DBtiketTool.Entities.Transaksiagendetil GetByIddetil(TransactionManager transactionManager, string _iddetil, int start, int pageLength, out int count);
		
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a <c>TList&lt;Transaksiagendetil&gt;</c>
		/// from a <c>DataReader</c>.
		/// </summary>
		/// <param name="reader"><c>DataReader</c> to fill from.</param>
		/// <param name="rows">Collection to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to fill.</param>
		/// <returns>A <c>TList&lt;Transaksiagendetil&gt;</c></returns>
		public static TList<Transaksiagendetil> Fill(IDataReader reader, TList<Transaksiagendetil> rows, int start, int pageLength)
		{		
			// Provider settings are read once, so every row of this call uses the same factory,
			// tracking and load policy.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
		   	// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skips start rows. If the reader runs out first, rows comes back without any new
				// items; a start of 0 or less skips nothing.
				if (!reader.Read())
				 return rows; // not enough rows, just return
			}
			// Appends at most pageLength rows after the skipped ones, keeping what rows already
			// held. Example: start 10 and pageLength 5 append the 11th through 15th rows, fewer if
			// the reader ends early. A pageLength of 0 or less appends nothing.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
				 break; // we are done
				string key = null;
		
				Transaksiagendetil c = null;
				if (useEntityFactory)
				{
					// Tracking key is the type name, a bar, then the Iddetil text; Iddetil "D01"
					// gives "Transaksiagendetil|D01". A DBNull Iddetil gives
					// "Transaksiagendetil|", so all such rows share one key. Ordinals are the enum
					// value minus 1, because the enum starts at 1 and reader ordinals at 0. The
					// result columns must therefore come in enum order.
					key = new System.Text.StringBuilder("Transaksiagendetil")
					.Append("|").Append((reader.IsDBNull(((int)TransaksiagendetilColumn.Iddetil - 1))?string.Empty:(System.String)reader[((int)TransaksiagendetilColumn.Iddetil - 1)]).ToString()).ToString();
					// With tracking on, the same key returns the same instance already held, which
					// is why the state check below can see local changes.
					c = EntityManager.LocateOrCreate<Transaksiagendetil>(
					key.ToString(), // EntityTrackingKey
					"Transaksiagendetil",
					currentProvider.EntityCreationalFactoryType, // Creational Type 
					currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new Transaksiagendetil();
				}
				
				// Decides whether the row overwrites the entity. With tracking off, or for an
				// entity still in the Added state, it always fills. Under PreserveChanges only an
				// Unchanged entity is overwritten, so local edits on a Changed entity survive.
				// Under DiscardChanges both Unchanged and Changed are overwritten. Any other state
				// is left as it is.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking &&
					 ((currentLoadPolicy == LoadPolicy.PreserveChanges &&
					   c.EntityState == EntityState.Unchanged) ||
					  (currentLoadPolicy == LoadPolicy.DiscardChanges &&
					   (c.EntityState == EntityState.Unchanged ||
						c.EntityState == EntityState.Changed)))))
				{			
					// Set while properties are assigned so the loading does not raise entity
					// events; it is turned back on after AcceptChanges.
					c.SuppressEntityEvents = true;
					c.Notrans = (reader.IsDBNull(((int)TransaksiagendetilColumn.Notrans - 1)))?null:(System.String)reader[((int)TransaksiagendetilColumn.Notrans - 1)];
					// No DBNull check here: the primary key is expected to be present, and a
					// DBNull value would fail the string cast.
					c.Iddetil = (System.String)reader[((int)TransaksiagendetilColumn.Iddetil - 1)];
					// Keeps the key as loaded apart from Iddetil, so a later change to Iddetil
					// does not lose the loaded key value.
					c.OriginalIddetil = c.Iddetil;
					c.Kapal = (reader.IsDBNull(((int)TransaksiagendetilColumn.Kapal - 1)))?null:(System.String)reader[((int)TransaksiagendetilColumn.Kapal - 1)];
					c.Tujuan = (reader.IsDBNull(((int)TransaksiagendetilColumn.Tujuan - 1)))?null:(System.String)reader[((int)TransaksiagendetilColumn.Tujuan - 1)];
					c.Nama = (reader.IsDBNull(((int)TransaksiagendetilColumn.Nama - 1)))?null:(System.String)reader[((int)TransaksiagendetilColumn.Nama - 1)];
					c.Umur = (reader.IsDBNull(((int)TransaksiagendetilColumn.Umur - 1)))?null:(System.String)reader[((int)TransaksiagendetilColumn.Umur - 1)];
					c.Jk = (reader.IsDBNull(((int)TransaksiagendetilColumn.Jk - 1)))?null:(System.String)reader[((int)TransaksiagendetilColumn.Jk - 1)];
					c.Nobooking = (reader.IsDBNull(((int)TransaksiagendetilColumn.Nobooking - 1)))?null:(System.String)reader[((int)TransaksiagendetilColumn.Nobooking - 1)];
					c.Harga = (reader.IsDBNull(((int)TransaksiagendetilColumn.Harga - 1)))?null:(System.Decimal?)reader[((int)TransaksiagendetilColumn.Harga - 1)];
					c.Status = (reader.IsDBNull(((int)TransaksiagendetilColumn.Status - 1)))?null:(System.String)reader[((int)TransaksiagendetilColumn.Status - 1)];
					c.Bayar = (reader.IsDBNull(((int)TransaksiagendetilColumn.Bayar - 1)))?null:(System.Decimal?)reader[((int)TransaksiagendetilColumn.Bayar - 1)];
					c.Tglbayar = (reader.IsDBNull(((int)TransaksiagendetilColumn.Tglbayar - 1)))?null:(System.DateTime?)reader[((int)TransaksiagendetilColumn.Tglbayar - 1)];
					c.Ka = (reader.IsDBNull(((int)TransaksiagendetilColumn.Ka - 1)))?null:(System.Int32?)reader[((int)TransaksiagendetilColumn.Ka - 1)];
					c.Bis = (reader.IsDBNull(((int)TransaksiagendetilColumn.Bis - 1)))?null:(System.Int32?)reader[((int)TransaksiagendetilColumn.Bis - 1)];
					c.Paket = (reader.IsDBNull(((int)TransaksiagendetilColumn.Paket - 1)))?null:(System.Int32?)reader[((int)TransaksiagendetilColumn.Paket - 1)];
					c.Travel = (reader.IsDBNull(((int)TransaksiagendetilColumn.Travel - 1)))?null:(System.Int32?)reader[((int)TransaksiagendetilColumn.Travel - 1)];
					c.Lain = (reader.IsDBNull(((int)TransaksiagendetilColumn.Lain - 1)))?null:(System.Decimal?)reader[((int)TransaksiagendetilColumn.Lain - 1)];
					c.PD = (reader.IsDBNull(((int)TransaksiagendetilColumn.PD - 1)))?null:(System.Decimal?)reader[((int)TransaksiagendetilColumn.PD - 1)];
					c.PA = (reader.IsDBNull(((int)TransaksiagendetilColumn.PA - 1)))?null:(System.Decimal?)reader[((int)TransaksiagendetilColumn.PA - 1)];
					c.PB = (reader.IsDBNull(((int)TransaksiagendetilColumn.PB - 1)))?null:(System.Decimal?)reader[((int)TransaksiagendetilColumn.PB - 1)];
					c.KpD = (reader.IsDBNull(((int)TransaksiagendetilColumn.KpD - 1)))?null:(System.Decimal?)reader[((int)TransaksiagendetilColumn.KpD - 1)];
					c.KpA = (reader.IsDBNull(((int)TransaksiagendetilColumn.KpA - 1)))?null:(System.Decimal?)reader[((int)TransaksiagendetilColumn.KpA - 1)];
					c.KpB = (reader.IsDBNull(((int)TransaksiagendetilColumn.KpB - 1)))?null:(System.Decimal?)reader[((int)TransaksiagendetilColumn.KpB - 1)];
					// key stays null when the entity factory is off, so such entities carry no
					// tracking key.
					c.EntityTrackingKey = key;
					// Marks the values just read as the accepted state, so they do not count as
					// pending changes.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// Added even when the fill above was skipped, so the list can hold a tracked
				// instance whose values differ from this row.
				rows.Add(c);
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.Transaksiagendetil"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, Transaksiagendetil entity)
		{
			// Reads only the next row. If there is none, the entity is left untouched and its
			// change state is not reset.
			if (!reader.Read()) return;
			
			entity.Notrans = (reader.IsDBNull(((int)TransaksiagendetilColumn.Notrans - 1)))?null:(System.String)reader[((int)TransaksiagendetilColumn.Notrans - 1)];
			entity.Iddetil = (System.String)reader[((int)TransaksiagendetilColumn.Iddetil - 1)];
			// Looks the key up by column name rather than ordinal, so the result must contain a
			// column named Iddetil.
			entity.OriginalIddetil = (System.String)reader["Iddetil"];
			entity.Kapal = (reader.IsDBNull(((int)TransaksiagendetilColumn.Kapal - 1)))?null:(System.String)reader[((int)TransaksiagendetilColumn.Kapal - 1)];
			entity.Tujuan = (reader.IsDBNull(((int)TransaksiagendetilColumn.Tujuan - 1)))?null:(System.String)reader[((int)TransaksiagendetilColumn.Tujuan - 1)];
			entity.Nama = (reader.IsDBNull(((int)TransaksiagendetilColumn.Nama - 1)))?null:(System.String)reader[((int)TransaksiagendetilColumn.Nama - 1)];
			entity.Umur = (reader.IsDBNull(((int)TransaksiagendetilColumn.Umur - 1)))?null:(System.String)reader[((int)TransaksiagendetilColumn.Umur - 1)];
			entity.Jk = (reader.IsDBNull(((int)TransaksiagendetilColumn.Jk - 1)))?null:(System.String)reader[((int)TransaksiagendetilColumn.Jk - 1)];
			entity.Nobooking = (reader.IsDBNull(((int)TransaksiagendetilColumn.Nobooking - 1)))?null:(System.String)reader[((int)TransaksiagendetilColumn.Nobooking - 1)];
			entity.Harga = (reader.IsDBNull(((int)TransaksiagendetilColumn.Harga - 1)))?null:(System.Decimal?)reader[((int)TransaksiagendetilColumn.Harga - 1)];
			entity.Status = (reader.IsDBNull(((int)TransaksiagendetilColumn.Status - 1)))?null:(System.String)reader[((int)TransaksiagendetilColumn.Status - 1)];
			entity.Bayar = (reader.IsDBNull(((int)TransaksiagendetilColumn.Bayar - 1)))?null:(System.Decimal?)reader[((int)TransaksiagendetilColumn.Bayar - 1)];
			entity.Tglbayar = (reader.IsDBNull(((int)TransaksiagendetilColumn.Tglbayar - 1)))?null:(System.DateTime?)reader[((int)TransaksiagendetilColumn.Tglbayar - 1)];
			entity.Ka = (reader.IsDBNull(((int)TransaksiagendetilColumn.Ka - 1)))?null:(System.Int32?)reader[((int)TransaksiagendetilColumn.Ka - 1)];
			entity.Bis = (reader.IsDBNull(((int)TransaksiagendetilColumn.Bis - 1)))?null:(System.Int32?)reader[((int)TransaksiagendetilColumn.Bis - 1)];
			entity.Paket = (reader.IsDBNull(((int)TransaksiagendetilColumn.Paket - 1)))?null:(System.Int32?)reader[((int)TransaksiagendetilColumn.Paket - 1)];
			entity.Travel = (reader.IsDBNull(((int)TransaksiagendetilColumn.Travel - 1)))?null:(System.Int32?)reader[((int)TransaksiagendetilColumn.Travel - 1)];
			entity.Lain = (reader.IsDBNull(((int)TransaksiagendetilColumn.Lain - 1)))?null:(System.Decimal?)reader[((int)TransaksiagendetilColumn.Lain - 1)];
			entity.PD = (reader.IsDBNull(((int)TransaksiagendetilColumn.PD - 1)))?null:(System.Decimal?)reader[((int)TransaksiagendetilColumn.PD - 1)];
			entity.PA = (reader.IsDBNull(((int)TransaksiagendetilColumn.PA - 1)))?null:(System.Decimal?)reader[((int)TransaksiagendetilColumn.PA - 1)];
			entity.PB = (reader.IsDBNull(((int)TransaksiagendetilColumn.PB - 1)))?null:(System.Decimal?)reader[((int)TransaksiagendetilColumn.PB - 1)];
			entity.KpD = (reader.IsDBNull(((int)TransaksiagendetilColumn.KpD - 1)))?null:(System.Decimal?)reader[((int)TransaksiagendetilColumn.KpD - 1)];
			entity.KpA = (reader.IsDBNull(((int)TransaksiagendetilColumn.KpA - 1)))?null:(System.Decimal?)reader[((int)TransaksiagendetilColumn.KpA - 1)];
			entity.KpB = (reader.IsDBNull(((int)TransaksiagendetilColumn.KpB - 1)))?null:(System.Decimal?)reader[((int)TransaksiagendetilColumn.KpB - 1)];
			// Runs regardless of the entity's prior state, so any unsaved edits are replaced and
			// accepted.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.Transaksiagendetil"/> object from the DataSet.
		/// </summary>
		/// <param name="dataSet"><see cref="DBtiketTool.Entities.Transaksiagendetil"/> object.</param>
		public static void RefreshEntity (DataSet dataSet, Transaksiagendetil entity)
		{
			// Uses only the first row of the first table; an empty table throws on Rows[0]. Values
			// are read by column name, so column order in the result does not matter here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Notrans = Convert.IsDBNull(dataRow["Notrans"]) ? null : (System.String)dataRow["Notrans"];
			entity.Iddetil = (System.String)dataRow["Iddetil"];
			entity.OriginalIddetil = (System.String)dataRow["Iddetil"];
			entity.Kapal = Convert.IsDBNull(dataRow["kapal"]) ? null : (System.String)dataRow["kapal"];
			entity.Tujuan = Convert.IsDBNull(dataRow["tujuan"]) ? null : (System.String)dataRow["tujuan"];
			entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
			entity.Umur = Convert.IsDBNull(dataRow["Umur"]) ? null : (System.String)dataRow["Umur"];
			entity.Jk = Convert.IsDBNull(dataRow["Jk"]) ? null : (System.String)dataRow["Jk"];
			entity.Nobooking = Convert.IsDBNull(dataRow["Nobooking"]) ? null : (System.String)dataRow["Nobooking"];
			entity.Harga = Convert.IsDBNull(dataRow["Harga"]) ? null : (System.Decimal?)dataRow["Harga"];
			entity.Status = Convert.IsDBNull(dataRow["status"]) ? null : (System.String)dataRow["status"];
			entity.Bayar = Convert.IsDBNull(dataRow["bayar"]) ? null : (System.Decimal?)dataRow["bayar"];
			entity.Tglbayar = Convert.IsDBNull(dataRow["tglbayar"]) ? null : (System.DateTime?)dataRow["tglbayar"];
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
			// Same as the reader version: the refreshed values become the accepted state.
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in the <see cref="IEntity"/> object.
		/// The type of child property collections to load is defined by the DeepLoadType property list.
		/// By default only 1st level child property collections are loaded.
		/// Only the child property collections of the base object are loaded.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="deep">Boolean. If true entire object graph will be loaded, false will only load immediate fields and 1 level of composites </param>
		/// <param name="deepLoadType">Type of <see cref="DeepLoadType"/> to load - Includes/Excludes.</param>
		/// <param name="childTypes">Array of Type objects.</param>
		/// <param name="entity">A <see cref="DBtiketTool.Entities.Transaksiagendetil"/> object.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object use to load object graph. Can be null.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.Transaksiagendetil entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op rather than an error.
			if (entity == null)
			{
				return;
			}
			
			#region Composite Properties
			
			#endregion
			
			#region List of Lists Properties
			
			#endregion
			
			#region List Properties

			#endregion
			
			#region Nested Property Child Lists Of Transaksiagendetil
			
			// loop through all properties and load
			// we do this so that we can make one roundtrip
			var deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>()
			{
			};
			foreach(var entry in deepHandles.Values)
				entry.Key.DynamicInvoke((object[])entry.Value);

			
			#endregion
			
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the DBtiketTool.Entities.Transaksiagendetil object with criteria based of the child 
		/// property collections only N Levels Deep based on DeepSaveType.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the entire object graph of the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on DeepSaveType.
		/// By default only 1st level child property collections are Saved.
		/// Only the child property collections of the base object are Saved.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="DBtiketTool.Entities.Transaksiagendetil"/> object.</param>
		/// <param name="deepSaveType">Type of <see cref="DeepSaveType"/> to Save - Includes/Excludes.</param>
		/// <param name="childTypes">Array of Type objects.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object use to Save object graph. Can be null.</param>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.Transaksiagendetil entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the data source.
			if (entity == null)
			{
				return false;
			}
				
			bool success = true;
			
			// A live entity is saved before its children, so child rows can refer to a parent that
			// already exists.
			if (!entity.IsDeleted) Save(transactionManager, entity);

			#region Composite Properties

			#endregion
			
			#region List of Lists Properties
			
			#endregion
			
			#region List Properties

			#endregion
			
			#region Nested Property Child Lists Of Transaksiagendetil
			
			// loop through all properties and save
			// we do this so that we can make one roundtrip
			var deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>()
			{
			};
			foreach(var entry in deepHandles.Values)
				entry.Key.DynamicInvoke((object[])entry.Value);

			
			#endregion
			
			// A deleted entity is saved only after the children are handled, so dependent rows are
			// dealt with before the parent row goes.
			if (entity.IsDeleted) Save(transactionManager, entity);
			
			// success is never changed above, so the result is true whenever entity is non-null.
			return success;
		}
		#endregion

	} // end class
} // end namespace
