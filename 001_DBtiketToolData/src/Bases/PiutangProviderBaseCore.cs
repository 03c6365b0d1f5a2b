using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	///This class is the base class for any <see cref="PiutangProviderBase"/> implementation.
	///</summary>
	public abstract class PiutangProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.Piutang, DBtiketTool.Entities.PiutangKey>
	{	
		#region Abstract Methods

		
		#region DeleteByIdtrans

		///<summary>
		///	Deletes a row in the DataSource.
		///</summary> 
		///<param name="_idtrans"></param> 
		///<returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _idtrans);

		#endregion
		
		#region GetByIdtrans

		///<summary>
		///	Gets rows from the datasource based on the IX_Piutang index.
		///</summary> 
		///<param name="_idtrans"></param> 
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Number of rows to return.</param> 
		///<param name="count">out. The total number of rows in the DataSource.</param>
		///<returns>Returns an instance of the DBtiketTool.Entities.Piutang class.</returns>
		public abstract DBtiketTool.Entities.Piutang GetByIdtrans(TransactionManager transactionManager, System.String _idtrans, int start, int pageLength, out int count);

		#endregion
		#endregion	

		#region Get By Index Functions
		/// <summary>
		/// Only key.Idtrans identifies the row, and a null key throws before anything reaches the
		/// data source.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.PiutangKey key)
		{
			return Delete(transactionManager, key.Idtrans);
		}
		/// <summary>
		/// 	Deletes a row in the DataSource.
		/// </summary>
		/// <remarks>
		///		Deletes based on the IX_Piutang index.
		/// </remarks>
		///<param name="_idtrans"></param>
		/// <returns>Returns a flag indicating if the operation succeeded.</returns>
		public bool Delete(System.String _idtrans)
		{
			return Delete(null, _idtrans);
		}
		
		/// <summary>
		/// 	Gets an DBtiketTool.Entities.Piutang object from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Returns an DBtiketTool.Entities.Piutang object if found in the database; otherwise, a null reference.
		/// </remarks>
		public override DBtiketTool.Entities.Piutang Get(TransactionManager transactionManager, DBtiketTool.Entities.PiutangKey key, int start, int pageLength)
		{
			// The total row count from the paged overload is dropped here.
			return GetByIdtrans(transactionManager, key.Idtrans, start, pageLength);
		}
		#endregion
		#region GetByIdtrans

		/// <summary>
		/// 	Gets a DBtiketTool.Entities.Piutang object from the DataSource based on the IX_Piutang index.
		/// </summary>
		public DBtiketTool.Entities.Piutang GetByIdtrans(System.String _idtrans)
		{
			int count = -1;
			// Start 0 with int.MaxValue as page length means no paging limit; the count is
			// discarded.
			return GetByIdtrans(null,_idtrans, 0, int.MaxValue , out count);
		}
		
		/// <summary>
		/// 	Gets a DBtiketTool.Entities.Piutang object from the DataSource based on the IX_Piutang index.
		/// </summary>
		public DBtiketTool.Entities.Piutang GetByIdtrans(System.String _idtrans, int start, int pageLength)
		{
			int count = -1;
			return GetByIdtrans(null, _idtrans, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a DBtiketTool.Entities.Piutang object from the DataSource based on the IX_Piutang index.
		/// </summary>
		public DBtiketTool.Entities.Piutang GetByIdtrans(TransactionManager transactionManager, System.String _idtrans)
		{
			int count = -1;
			return GetByIdtrans(transactionManager, _idtrans, 0, int.MaxValue , out count);
		}
		
		/// <summary>
		/// 	Gets a DBtiketTool.Entities.Piutang object from the DataSource based on the IX_Piutang index.
		/// </summary>
		/// <remarks>
		/// 	Returns an DBtiketTool.Entities.Piutang object if found in the database; otherwise, a null reference.
		/// </remarks>
		public DBtiketTool.Entities.Piutang GetByIdtrans(TransactionManager transactionManager, System.String _idtrans, int start, int pageLength)
		{
			int count = -1;
			return GetByIdtrans(transactionManager, _idtrans, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Piutang index.
		/// </summary>
		/// <param name="_idtrans"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the DBtiketTool.Entities.Piutang class.</returns>
		public DBtiketTool.Entities.Piutang GetByIdtrans(System.String _idtrans, int start, int pageLength, out int count)
		{
			return GetByIdtrans(null, _idtrans, start, pageLength, out count);
		}

		#endregion
	
		#region Fill

		///<summary>
		///	Fill a TList&lt;Piutang&gt; With the rows in a IDataReader
		///</summary>
		///<param name="reader">IDataReader to read from.</param>
		///<param name="rows">The collection to fill.</param>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<returns></returns>
		public static TList<Piutang> Fill(IDataReader reader, TList<Piutang> rows, int start, int pageLength)
		{
			// Provider settings are read once, so every row in one call uses the same factory,
			// tracking and load policy.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			Type entityCreationFactoryType = currentProvider.EntityCreationalFactoryType;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skips the first start rows; if the reader runs out first, rows comes back
				// unchanged. With start 20 and pageLength 10, rows 21 to 30 are read.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// A pageLength of zero or less adds nothing.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				string key = null;
				Piutang c = null;
				if (useEntityFactory)
				{
					// Tracking key is "Piutang|" plus Idtrans, so Idtrans T01 gives "Piutang|T01"
					// and a null Idtrans gives "Piutang|". Enum values are 1-based, so subtracting
					// 1 gives the reader ordinal, and the reader's column order must match
					// PiutangColumn.
					key = new System.Text.StringBuilder("Piutang")
					.Append("|").Append((reader.IsDBNull(((int)PiutangColumn.Idtrans - 1)))?string.Empty:(System.String)reader[((int)PiutangColumn.Idtrans - 1)]).ToString();
					c = EntityManager.LocateOrCreate<Piutang>(
					key.ToString(), 
					"Piutang", 
					entityCreationFactoryType,
					enableEntityTracking);
				}
				else
				{
					c = new Piutang();
				}
				// Values are overwritten only when tracking is off, the entity is new, or the load
				// policy allows replacing its state. Under PreserveChanges, a Changed entity keeps
				// its local edits, and under either policy a Deleted entity is left as is.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking &&
						(
							((currentLoadPolicy == LoadPolicy.PreserveChanges) && (c.EntityState == EntityState.Unchanged)) || 
							((currentLoadPolicy == LoadPolicy.DiscardChanges) && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
						)
					)
				)
				{
					// Events stay off while fields are assigned and turn back on only after
					// AcceptChanges.
					c.SuppressEntityEvents = true;
					c.Idtrans = (System.String)reader[((int)PiutangColumn.Idtrans - 1)];
					// Keeps the key as loaded, separate from Idtrans, which callers may later
					// change.
					c.OriginalIdtrans = c.Idtrans;
					c.Tgltrans = (reader.IsDBNull(((int)PiutangColumn.Tgltrans - 1)))?null:(System.DateTime?)reader[((int)PiutangColumn.Tgltrans - 1)];
					c.IdAgen = (reader.IsDBNull(((int)PiutangColumn.IdAgen - 1)))?null:(System.String)reader[((int)PiutangColumn.IdAgen - 1)];
					c.Nominal = (reader.IsDBNull(((int)PiutangColumn.Nominal - 1)))?null:(System.Decimal?)reader[((int)PiutangColumn.Nominal - 1)];
					c.Tglbayar = (reader.IsDBNull(((int)PiutangColumn.Tglbayar - 1)))?null:(System.DateTime?)reader[((int)PiutangColumn.Tglbayar - 1)];
					c.Bayar = (reader.IsDBNull(((int)PiutangColumn.Bayar - 1)))?null:(System.Decimal?)reader[((int)PiutangColumn.Bayar - 1)];
					// Stays null when the entity factory is not used.
					c.EntityTrackingKey = key;
					// Sets the read values as the baseline, so they do not count as edits.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// The entity is added even when the load policy left its values untouched.
				rows.Add(c);
			}
			return rows;
		}
		
		#endregion
		
		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.Piutang"/> object using the supplied <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">
		/// The <see cref="IDataReader"/> to be used for refreshing the entity.
		/// </param>
		/// <param name="entity">
		/// The entity to refresh.
		/// </param>
		public static void RefreshEntity(IDataReader reader, Piutang entity)
		{
			// Only the first row is read; an empty reader leaves the entity untouched.
			if (!reader.Read())
				return;
				
			entity.Idtrans = (System.String)reader[((int)PiutangColumn.Idtrans - 1)];
			// Reads IDtrans by name while Idtrans is read by ordinal; both must point to the same
			// column.
			entity.OriginalIdtrans = (System.String)reader["IDtrans"];
			entity.Tgltrans = (reader.IsDBNull(((int)PiutangColumn.Tgltrans - 1)))?null:(System.DateTime?)reader[((int)PiutangColumn.Tgltrans - 1)];
			entity.IdAgen = (reader.IsDBNull(((int)PiutangColumn.IdAgen - 1)))?null:(System.String)reader[((int)PiutangColumn.IdAgen - 1)];
			entity.Nominal = (reader.IsDBNull(((int)PiutangColumn.Nominal - 1)))?null:(System.Decimal?)reader[((int)PiutangColumn.Nominal - 1)];
			entity.Tglbayar = (reader.IsDBNull(((int)PiutangColumn.Tglbayar - 1)))?null:(System.DateTime?)reader[((int)PiutangColumn.Tglbayar - 1)];
			entity.Bayar = (reader.IsDBNull(((int)PiutangColumn.Bayar - 1)))?null:(System.Decimal?)reader[((int)PiutangColumn.Bayar - 1)];
			entity.AcceptChanges();
		}
		#endregion
		
		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.Piutang"/> object using the supplied <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">
		/// The <see cref="DataSet"/> to be used for refreshing the entity.  The <see cref="DataSet"/> can only have one table in it's table collection.
		/// </param>
		/// <param name="entity">
		/// The entity to refresh.
		/// </param>
		public static void RefreshEntity(DataSet dataSet, Piutang entity)
		{
			// Uses only the first row of the first table, reading columns by name; an empty table
			// throws.
			DataRow row = dataSet.Tables[0].Rows[0];
			entity.Idtrans = (string)row["IDtrans"];
			entity.OriginalIdtrans = (string)row["IDtrans"];
			entity.Tgltrans = Convert.IsDBNull(row["tgltrans"]) ? null : (System.DateTime?)row["tgltrans"];
			entity.IdAgen = Convert.IsDBNull(row["IDAgen"]) ? null : (string)row["IDAgen"];
			entity.Nominal = Convert.IsDBNull(row["Nominal"]) ? null : (System.Decimal?)row["Nominal"];
			entity.Tglbayar = Convert.IsDBNull(row["tglbayar"]) ? null : (System.DateTime?)row["tglbayar"];
			entity.Bayar = Convert.IsDBNull(row["bayar"]) ? null : (System.Decimal?)row["bayar"];
			entity.AcceptChanges();
		}
		#endregion
			
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <remarks>
		/// Use the <see cref="DeepLoadType"/> enumeration to include or exclude the child property during the load.</remarks> 
		/// <param name="entity">The <see cref="Piutang"/> object to load.</param>
		/// <param name="deep">Boolean. If TRUE - Full deep load.</param>
		/// <param name="deepLoadType">Deep load type.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects to include or exclude in the deep load graph.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Piutang entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op.
			if (entity == null)
				return;
				
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// handle deep load operation if its specified
			foreach (KeyValuePair<Delegate, object> handle in deepHandles.Values)
			{
				// execute the third-party delegates
				handle.Key.DynamicInvoke((object[])handle.Value);
			}
			deepHandles = null;
		}
		#endregion 
		
		#region DeepSave

		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object graph with the options specified in the item arguments
		/// </summary>
		/// <remarks>Uses the values 
		/// in the type LoadPolicyModifier for direction of the save that can be chosen. (From Children up to or down from parent).</remarks>
		/// <param name="entity">The <see cref="Piutang"/> object to save.</param>
		/// <param name="deepSaveType">DeepSave options</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects to include or exclude in the deep load graph.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, Piutang entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			// Non-deleted entities are saved before the handles run and deleted ones after them,
			// so handled children fall between the parent's insert or update and its delete.
			if(!entity.IsDeleted)
				Save(transactionManager, entity);
		 
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
					
			// handle deep Save operation
			foreach (KeyValuePair<Delegate, object> handle in deepHandles.Values)
			{
				// execute the third-party delegates
				handle.Key.DynamicInvoke((object[])handle.Value);
			}
			
			if(entity.IsDeleted == true)
			   Save(transactionManager, entity);

			deepHandles = null;
			// Returns true for any non-null entity, whatever Save did.
			return true;
		}
		#endregion
	} // end class
} // end namespace
