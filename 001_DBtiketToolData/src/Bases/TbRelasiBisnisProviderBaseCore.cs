#region using directives

using System;
using System.Data;
using System.Collections.Generic;

using DBtiketTool.Entities;
using DBtiketTool.Data;
#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// The base class for implementing the Data Access Logic for TbRelasiBisnis objects.
	///</summary>
	public abstract class TbRelasiBisnisProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbRelasiBisnis, DBtiketTool.Entities.TbRelasiBisnisKey>
	{	
		#region Delete Methods

        /// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(DBtiketTool.Data.TransactionManager transactionManager, DBtiketTool.Entities.TbRelasiBisnisKey key)
		{
			// The four parts of the composite key are passed in the same order the abstract
			// overload declares them; swapping two string parts would still compile but target a
			// different row.
			return Delete(transactionManager, key.IdBank, key.NamaBank, key.KantorCabang, key.NoRekening);
		}
				
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on the primary key(s) of the record.
		/// </remarks>
		/// <param name="_idBank"> The _idBank.</param>
		/// <param name="_namaBank"> The _namaBank.</param>
		/// <param name="_kantorCabang"> The _kantorCabang.</param>
		/// <param name="_noRekening"> The _noRekening.</param>
		/// <returns>Returns true if operation suceeded.</returns>	
		public bool Delete(System.String _idBank, System.String _namaBank, System.String _kantorCabang, System.String _noRekening)
		{
			// A null transaction manager lets the concrete provider run the delete without an
			// enclosing transaction.
			return Delete(null, _idBank, _namaBank, _kantorCabang, _noRekening);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idBank"> The _idBank.</param>
		/// <param name="_namaBank"> The _namaBank.</param>
		/// <param name="_kantorCabang"> The _kantorCabang.</param>
		/// <param name="_noRekening"> The _noRekening.</param>
		/// <remarks>
		/// 	Deletes based on the primary key(s) of the record.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(DBtiketTool.Data.TransactionManager transactionManager, System.String _idBank, System.String _namaBank, System.String _kantorCabang, System.String _noRekening);

		#endregion Delete Methods
		
		#region Get By Foreign Key Functions
		#endregion

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values.
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Composite Primary Key</param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param> 
		/// <returns>Returns an instance of the Entity class.</returns>
		public override DBtiketTool.Entities.TbRelasiBisnis Get(TransactionManager transactionManager, DBtiketTool.Entities.TbRelasiBisnisKey key, int start, int pageLength)
		{
			// Forwards paging arguments unchanged, so a key lookup obeys the same start and
			// pageLength rules as any list query.
			return GetByIdBankNamaBankKantorCabangNoRekening(transactionManager, key.IdBank, key.NamaBank, key.KantorCabang, key.NoRekening, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key index <c>PKTB_RelasiBisnis</c> which fetches records by primary key(s). 
		/// </summary>
		/// <param name="_idBank">Type: <c>System.String</c>.</param>
		/// <param name="_namaBank">Type: <c>System.String</c>.</param>
		/// <param name="_kantorCabang">Type: <c>System.String</c>.</param>
		/// <param name="_noRekening">Type: <c>System.String</c>.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbRelasiBisnis"/> class.</returns>
		public DBtiketTool.Entities.TbRelasiBisnis GetByIdBankNamaBankKantorCabangNoRekening(System.String _idBank, System.String _namaBank, System.String _kantorCabang, System.String _noRekening)
		{
			// The count is required by the out parameter only and is discarded here.
			int count = -1;
			// Starting at row 0 with int.MaxValue as page length means no paging limit for a
			// primary key lookup.
			return GetByIdBankNamaBankKantorCabangNoRekening(null,_idBank, _namaBank, _kantorCabang, _noRekening, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key index <c>PKTB_RelasiBisnis</c> which fetches records by primary key(s). 
		/// </summary>
		/// <param name="_idBank">Type: <c>System.String</c>.</param>
		/// <param name="_namaBank">Type: <c>System.String</c>.</param>
		/// <param name="_kantorCabang">Type: <c>System.String</c>.</param>
		/// <param name="_noRekening">Type: <c>System.String</c>.</param>
		/// <remarks></remarks>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbRelasiBisnis"/> class.</returns>
		public DBtiketTool.Entities.TbRelasiBisnis GetByIdBankNamaBankKantorCabangNoRekening(System.String _idBank, System.String _namaBank, System.String _kantorCabang, System.String _noRekening, int start, int pageLength)
		{
			int count = -1;
			// Null transaction manager with caller-chosen paging; the total count is discarded.
			return GetByIdBankNamaBankKantorCabangNoRekening(null, _idBank, _namaBank, _kantorCabang, _noRekening, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the key index <c>PKTB_RelasiBisnis</c> which fetches records by primary key(s). 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idBank">Type: <c>System.String</c>.</param>
		/// <param name="_namaBank">Type: <c>System.String</c>.</param>
		/// <param name="_kantorCabang">Type: <c>System.String</c>.</param>
		/// <param name="_noRekening">Type: <c>System.String</c>.</param>		
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbRelasiBisnis"/> class.</returns>
		public DBtiketTool.Entities.TbRelasiBisnis GetByIdBankNamaBankKantorCabangNoRekening(TransactionManager transactionManager, System.String _idBank, System.String _namaBank, System.String _kantorCabang, System.String _noRekening)
		{
			int count = -1;
			// Same as the unpaged overload but inside the caller's transaction.
			return GetByIdBankNamaBankKantorCabangNoRekening(transactionManager, _idBank, _namaBank, _kantorCabang, _noRekening, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key index <c>PKTB_RelasiBisnis</c> which fetches records by primary key(s). 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idBank">Type: <c>System.String</c>.</param>
		/// <param name="_namaBank">Type: <c>System.String</c>.</param>
		/// <param name="_kantorCabang">Type: <c>System.String</c>.</param>
		/// <param name="_noRekening">Type: <c>System.String</c>.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbRelasiBisnis"/> class.</returns>
		public DBtiketTool.Entities.TbRelasiBisnis GetByIdBankNamaBankKantorCabangNoRekening(TransactionManager transactionManager, System.String _idBank, System.String _namaBank, System.String _kantorCabang, System.String _noRekening, int start, int pageLength)
		{
			int count = -1;
			// The total count is discarded; callers needing it use the overload with an out
			// parameter.
			return GetByIdBankNamaBankKantorCabangNoRekening(transactionManager, _idBank, _namaBank, _kantorCabang, _noRekening, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key index PKTB_RelasiBisnis which fetches records by primary key. 
		/// </summary>
		/// <param name="_idBank">Type: <c>System.String</c>.</param>
		/// <param name="_namaBank">Type: <c>System.String</c>.</param>
		/// <param name="_kantorCabang">Type: <c>System.String</c>.</param>
		/// <param name="_noRekening">Type: <c>System.String</c>.</param>
		/// <remarks></remarks>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbRelasiBisnis"/> class.</returns>
		public DBtiketTool.Entities.TbRelasiBisnis GetByIdBankNamaBankKantorCabangNoRekening(System.String _idBank, System.String _namaBank, System.String _kantorCabang, System.String _noRekening, int start, int pageLength, out int count)
		{
			// Runs outside any transaction while still returning the total record count.
			return GetByIdBankNamaBankKantorCabangNoRekening(null, _idBank, _namaBank, _kantorCabang, _noRekening, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key index <c>PKTB_RelasiBisnis</c> which fetches records by primary key(s). 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idBank">Type: <c>System.String</c>.</param>
		/// <param name="_namaBank">Type: <c>System.String</c>.</param>
		/// <param name="_kantorCabang">Type: <c>System.String</c>.</param>
		/// <param name="_noRekening">Type: <c>System.String</c>.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbRelasiBisnis"/> class.</returns>
		public abstract DBtiketTool.Entities.TbRelasiBisnis GetByIdBankNamaBankKantorCabangNoRekening(TransactionManager transactionManager, System.String _idBank, System.String _namaBank, System.String _kantorCabang, System.String _noRekening, int start, int pageLength, out int count);
		

		#endregion Get By Index Functions
		
		#region Fill Methods
		
		/// <summary>
		/// Fills a TList&lt;TbRelasiBisnis&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">DataReader to fill from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
		/// <returns>TList&lt;TbRelasiBisnis&gt;.</returns>
		public static TList<TbRelasiBisnis> Fill(IDataReader reader, TList<TbRelasiBisnis> rows, int start, int pageLength)
		{
		    // Provider settings are read once up front so every row in this page is built under
		    // the same factory, tracking and load policy.
		    NetTiersProvider currentProvider = DataRepository.Provider;
            // When the entity factory is used, rows are looked up in the entity manager by a
            // tracking key instead of always being newly created.
            bool useEntityFactory = currentProvider.UseEntityFactory;
            bool useEntityTracking = currentProvider.EnableEntityTracking;
            LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
            
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				if (!reader.Read())
				    return rows; // not enough rows, just return
			}
			// At most pageLength rows are added; a shorter result ends the loop early without
			// error.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
				    break; // we are done
				 
				// Stays null when the factory is off, so entities built with new get a null
				// tracking key.
				string key = null;

				DBtiketTool.Entities.TbRelasiBisnis c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name and all four key columns joined by bars,
					// with a DB null written as an empty string. For example, values A, B, C and 1
					// give "TbRelasiBisnis|A|B|C|1". Column ordinals are the enum value minus one,
					// so the enum counts from 1 and must match the select column order.
					key = new System.Text.StringBuilder("TbRelasiBisnis")
					.Append("|").Append((reader.IsDBNull(((int)TbRelasiBisnisColumn.IdBank - 1)))?string.Empty:(System.String)reader[((int)TbRelasiBisnisColumn.IdBank - 1)])
					.Append("|").Append((reader.IsDBNull(((int)TbRelasiBisnisColumn.NamaBank - 1)))?string.Empty:(System.String)reader[((int)TbRelasiBisnisColumn.NamaBank - 1)])
					.Append("|").Append((reader.IsDBNull(((int)TbRelasiBisnisColumn.KantorCabang - 1)))?string.Empty:(System.String)reader[((int)TbRelasiBisnisColumn.KantorCabang - 1)])
					.Append("|").Append((reader.IsDBNull(((int)TbRelasiBisnisColumn.NoRekening - 1)))?string.Empty:(System.String)reader[((int)TbRelasiBisnisColumn.NoRekening - 1)]).ToString();
					// Returns the tracked instance with this key if one exists, so repeated loads
					// of the same row share one object.
					c = DBtiketTool.Entities.EntityManager.LocateOrCreate<DBtiketTool.Entities.TbRelasiBisnis>(
					key.ToString(), // EntityTrackingKey
					"TbRelasiBisnis",	//Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					currentProvider.EnableEntityTracking // Should track entities
					);
				}
				else
				{
					c = new DBtiketTool.Entities.TbRelasiBisnis();
				}
				
				// Overwrites fields only when tracking is off, when the entity is new, or when the
				// load policy allows it: PreserveChanges refreshes unchanged entities only, while
				// DiscardChanges also overwrites changed ones. Entities skipped here are still
				// added to the list with their local edits kept.
				if (!useEntityTracking || c.EntityState == EntityState.Added || (useEntityTracking && (currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged || currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))))
				{
					// Events are suppressed while fields are set so that loading does not raise
					// change notifications.
					c.SuppressEntityEvents = true;
					// Key columns are cast without a DB null check, so a null key value throws an
					// invalid cast.
					c.IdBank = (System.String)reader[((int)TbRelasiBisnisColumn.IdBank - 1)];
					// The original key values record what the row was loaded with, so a later
					// update or delete can find it even if the key is edited.
					c.OriginalIdBank = c.IdBank;
					c.NamaBank = (System.String)reader[((int)TbRelasiBisnisColumn.NamaBank - 1)];
					c.OriginalNamaBank = c.NamaBank;
					c.KantorCabang = (System.String)reader[((int)TbRelasiBisnisColumn.KantorCabang - 1)];
					c.OriginalKantorCabang = c.KantorCabang;
					c.NoRekening = (System.String)reader[((int)TbRelasiBisnisColumn.NoRekening - 1)];
					c.OriginalNoRekening = c.NoRekening;
					c.EntityTrackingKey = key;
					// Marks the freshly loaded values as the unchanged baseline.
					c.AcceptChanges();
					c.SuppressEntityEvents = false; 
				}
				rows.Add(c);
			}
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbRelasiBisnis"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbRelasiBisnis"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbRelasiBisnis entity)
		{
			// An empty reader leaves the entity untouched, including its state.
			if (!reader.Read()) return;
			
			entity.IdBank = (System.String)reader[((int)TbRelasiBisnisColumn.IdBank - 1)];
			// Original values are read by column name while the current values use ordinals; both
			// must refer to the same column.
			entity.OriginalIdBank = (System.String)reader["IDBank"];
			entity.NamaBank = (System.String)reader[((int)TbRelasiBisnisColumn.NamaBank - 1)];
			entity.OriginalNamaBank = (System.String)reader["NamaBank"];
			entity.KantorCabang = (System.String)reader[((int)TbRelasiBisnisColumn.KantorCabang - 1)];
			entity.OriginalKantorCabang = (System.String)reader["KantorCabang"];
			entity.NoRekening = (System.String)reader[((int)TbRelasiBisnisColumn.NoRekening - 1)];
			entity.OriginalNoRekening = (System.String)reader["NoRekening"];
			
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbRelasiBisnis"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbRelasiBisnis"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbRelasiBisnis entity)
		{
			// Only the first row of the first table is used; an empty table throws instead of
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdBank = (System.String)dataRow["IDBank"];
			entity.OriginalIdBank = (System.String)dataRow["IDBank"];
			entity.NamaBank = (System.String)dataRow["NamaBank"];
			entity.OriginalNamaBank = (System.String)dataRow["NamaBank"];
			entity.KantorCabang = (System.String)dataRow["KantorCabang"];
			entity.OriginalKantorCabang = (System.String)dataRow["KantorCabang"];
			entity.NoRekening = (System.String)dataRow["NoRekening"];
			entity.OriginalNoRekening = (System.String)dataRow["NoRekening"];
			entity.AcceptChanges();
		}
		#endregion Fill Methods
		
		#region Deep Load Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the immediate foreign keys only.
		/// </remarks>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbRelasiBisnis"/> object to load.</param>
		/// <param name="deep">Sets the load method to using <see cref="F:DeepLoadType.IncludeChildren"/> or <see cref="F:DeepLoadType.ExcludeChildren"/> . </param>
		/// <param name="deepLoadType">
		/// Deep Load Type to Load only collection properties included or excluded from this load. 
		/// With Includes, the deep load will load all Complex Types. On the other hand, with Excludes,
		/// the deep load will load <b>all</b> properties (Complex Types included), excluding the ones passed in.
		/// </param>
		/// <param name="childTypes">Type of child property to Load.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbRelasiBisnis entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored.
			if (entity == null)
				return;
			
			// This table has no child relations, so no handlers are ever added and the loop below
			// never runs.
			Dictionary<string, KeyValuePair<System.Delegate, System.Object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, System.Object>>();
			
			if (deepHandles.Count > 0)
			{
				foreach (KeyValuePair<System.Delegate, System.Object> pair in deepHandles.Values)
				{
					pair.Key.DynamicInvoke((object[])pair.Value);
				}
			}

			deepHandles = null;
		}
		
		#endregion Deep Load Methods

		#region Deep Save Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the DBtiketTool.Entities.TbRelasiBisnis object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to save the immediate foreign keys only.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The DBtiketTool.Entities.TbRelasiBisnis object to save.</param>
		/// <param name="deepSaveType">Type of child property to Save.</param>
		/// <param name="childTypes">Type of child property to Save.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>		
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbRelasiBisnis entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// Returns false only for a null entity; otherwise it returns true.
			if (entity == null)
				return false;
				
			// A live entity is saved before its children, while a deleted one is saved after them,
			// so dependent rows are handled before the parent row goes away.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
				
			// No child relations exist here, so this dictionary stays empty.
			Dictionary<string, KeyValuePair<System.Delegate, System.Object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, System.Object>>();
			
			if (deepHandles.Count > 0)
			{
				foreach (KeyValuePair<System.Delegate, System.Object> pair in deepHandles.Values)
				{
					pair.Key.DynamicInvoke((object[])pair.Value);
				}
			}

			if (entity.IsDeleted)
				Save(transactionManager, entity);

			deepHandles = null;
			return true;
		}
		#endregion Deep Save Methods
	} // end class
} // end namespace
