#region Using directives

using System;
using System.Data;
using System.Collections.Generic;

using DBtiketTool.Entities;
using DBtiketTool.Data;

#endregion


namespace DBtiketTool.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TbLabaRugiProviderBase"/> implementation.
	/// It exposes methods to retrieve, insert, update and delete data from 'TB_LabaRugi' table.
	/// It must be used via inheritance.
	///</summary>
	public abstract class TbLabaRugiProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbLabaRugi, DBtiketTool.Entities.TbLabaRugiKey>
	{
		#region Delete Methods

		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_entryNum">. Primary Key.</param>
		///<param name="_noAkun">. Primary Key.</param>
		///<remarks>Deletes based on primary key(s).</remarks>
		///<returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.Int32 _entryNum, System.String _noAkun);

		#endregion Delete Methods

		#region Get By Index Methods
		
		/// <summary>
		///	Gets rows from the datasource based on the specified key parameters.
		///	Returns an instance of TbLabaRugi class.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_entryNum">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="start">start</param>
		/// <param name="pageLength">pageLength</param>
		/// <param name="count">out total count</param>
		/// <returns>Returns an instance of the <see cref="TbLabaRugi"/> class.</returns>
		public abstract DBtiketTool.Entities.TbLabaRugi GetByEntryNumNoAkun(TransactionManager transactionManager, System.Int32 _entryNum, System.String _noAkun, int start, int pageLength, out int count);

		#endregion

		#region DeleteByPrimaryKey
		
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<remarks>Deletes based on primary key(s).</remarks>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key"><see cref="TbLabaRugi"/> Primary Key.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbLabaRugiKey key)
		{
			return Delete(transactionManager, key.EntryNum, key.NoAkun);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_entryNum">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _entryNum, System.String _noAkun)
		{
			return Delete(null, _entryNum, _noAkun);
		}
		
		#endregion

		#region GetByPrimaryKey
		
		///<summary>
		///	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<remarks>Gets values based on primary key(s).</remarks>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key"><see cref="TbLabaRugi"/> Primary Key.</param>
		///<param name="start">start.</param>
		///<param name="pageLength">pageLength.</param>
		///<returns>Returns an instance of <see cref="TbLabaRugi"/> class.</returns>
		public override DBtiketTool.Entities.TbLabaRugi Get(TransactionManager transactionManager, DBtiketTool.Entities.TbLabaRugiKey key, int start, int pageLength)
		{
			return GetByEntryNumNoAkun(transactionManager, key.EntryNum, key.NoAkun, start, pageLength);
		}
		
		///<summary>
		///	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<remarks>Gets values based on primary key(s).</remarks>
		/// <param name="_entryNum">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		///<returns>Returns an instance of <see cref="TbLabaRugi"/> class.</returns>
		public DBtiketTool.Entities.TbLabaRugi GetByEntryNumNoAkun(System.Int32 _entryNum, System.String _noAkun)
		{
			int count = -1;
			return GetByEntryNumNoAkun(null,_entryNum, _noAkun, 0, int.MaxValue, out count);
		}
		
		///<summary>
		///	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<remarks>Gets values based on primary key(s).</remarks>
		/// <param name="_entryNum">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		///<param name="start">start.</param>
		///<param name="pageLength">pageLength.</param>
		///<returns>Returns an instance of <see cref="TbLabaRugi"/> class.</returns>
		public DBtiketTool.Entities.TbLabaRugi GetByEntryNumNoAkun(System.Int32 _entryNum, System.String _noAkun, int start, int pageLength)
		{
			int count = -1;
			return GetByEntryNumNoAkun(null, _entryNum, _noAkun, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the specified key parameters.
		/// 	Returns an instance of <see cref="TbLabaRugi"/> class.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_entryNum">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <returns>Returns an instance of <see cref="TbLabaRugi"/> class.</returns>
		public DBtiketTool.Entities.TbLabaRugi GetByEntryNumNoAkun(TransactionManager transactionManager, System.Int32 _entryNum, System.String _noAkun)
		{
			int count = -1;
			return GetByEntryNumNoAkun(transactionManager,_entryNum, _noAkun, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the specified key parameters.
		/// 	Returns an instance of <see cref="TbLabaRugi"/> class.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_entryNum">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="start">start.</param>
		/// <param name="pageLength">pageLength.</param>
		/// <returns>Returns an instance of <see cref="TbLabaRugi"/> class.</returns>
		public DBtiketTool.Entities.TbLabaRugi GetByEntryNumNoAkun(TransactionManager transactionManager, System.Int32 _entryNum, System.String _noAkun, int start, int pageLength)
		{
			int count = -1;
			return GetByEntryNumNoAkun(transactionManager, _entryNum, _noAkun, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the specified key parameters.
		/// 	Returns an instance of <see cref="TbLabaRugi"/> class.
		/// </summary>
		/// <param name="_entryNum">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="start">start.</param>
		/// <param name="pageLength">pageLength.</param>
		/// <param name="count">out total count</param>
		/// <returns>Returns an instance of <see cref="TbLabaRugi"/> class.</returns>
		public DBtiketTool.Entities.TbLabaRugi GetByEntryNumNoAkun(System.Int32 _entryNum, System.String _noAkun, int start, int pageLength, out int count)
		{
			return GetByEntryNumNoAkun(null, _entryNum, _noAkun, start, pageLength, out count);
		}
		
		#endregion GetByPrimaryKey

		#region Fill Collection

		/// <summary>
		///		Fill the List with pageLength starting in record number: start.  
		/// </summary>		
		///	<param name="reader">Reader as DataReader.</param>
		///	<param name="rows">Generic List of TbLabaRugi to fill.</param>
		///<param name="start">start</param>
		///<param name="pageLength">pageLength</param>	
		public static DBtiketTool.Entities.TList<DBtiketTool.Entities.TbLabaRugi> Fill(IDataReader reader, DBtiketTool.Entities.TList<DBtiketTool.Entities.TbLabaRugi> rows, int start, int pageLength)
		{
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;

			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				if (!reader.Read()) return rows; // not enough rows, just return
			}
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read()) break; // we are done
				string key = null;
							
				DBtiketTool.Entities.TbLabaRugi entity = null;
				if (useEntityFactory)
				{
					key = new System.Text.StringBuilder("TbLabaRugi")
							.Append("|").Append(((reader.IsDBNull(((int)TbLabaRugiColumn.EntryNum - 1)))?0:(System.Int32)reader[((int)TbLabaRugiColumn.EntryNum - 1)]).ToString())
							.Append("|").Append(((reader.IsDBNull(((int)TbLabaRugiColumn.NoAkun - 1)))?string.Empty:(System.String)reader[((int)TbLabaRugiColumn.NoAkun - 1)]).ToString())
							.ToString();
					entity = EntityManager.LocateOrCreate<DBtiketTool.Entities.TbLabaRugi>(
					key.ToString(), // EntityTrackingKey
					"TbLabaRugi",	//Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					currentProvider.EnableEntityTracking // Track this entity?
					);
				}
				else
				{
					entity = new DBtiketTool.Entities.TbLabaRugi();
				}
				
				if (!enableEntityTracking ||
					(entity.EntityState == EntityState.Added) ||
					(enableEntityTracking &&	
						(
						((currentLoadPolicy == LoadPolicy.PreserveChanges) && (entity.EntityState == EntityState.Unchanged)) ||
						((currentLoadPolicy == LoadPolicy.DiscardChanges) && (entity.EntityState == EntityState.Unchanged || entity.EntityState == EntityState.Changed))
						)
					)
				)
				{
					entity.SuppressEntityEvents = true;
					entity.EntryNum = (System.Int32)reader[((int)TbLabaRugiColumn.EntryNum - 1)];
					entity.OriginalEntryNum = entity.EntryNum;
					entity.NoAkun = (System.String)reader[((int)TbLabaRugiColumn.NoAkun - 1)];
					entity.OriginalNoAkun = entity.NoAkun;
					entity.Keterangan = (reader.IsDBNull(((int)TbLabaRugiColumn.Keterangan - 1)))?null:(System.String)reader[((int)TbLabaRugiColumn.Keterangan - 1)];
					entity.Debet = (reader.IsDBNull(((int)TbLabaRugiColumn.Debet - 1)))?null:(System.Decimal?)reader[((int)TbLabaRugiColumn.Debet - 1)];
					entity.Kredit = (reader.IsDBNull(((int)TbLabaRugiColumn.Kredit - 1)))?null:(System.Decimal?)reader[((int)TbLabaRugiColumn.Kredit - 1)];
					entity.Tanggal = (reader.IsDBNull(((int)TbLabaRugiColumn.Tanggal - 1)))?null:(System.DateTime?)reader[((int)TbLabaRugiColumn.Tanggal - 1)];
					entity.Bulan = (reader.IsDBNull(((int)TbLabaRugiColumn.Bulan - 1)))?null:(System.String)reader[((int)TbLabaRugiColumn.Bulan - 1)];
					entity.Tahun = (reader.IsDBNull(((int)TbLabaRugiColumn.Tahun - 1)))?null:(System.Int32?)reader[((int)TbLabaRugiColumn.Tahun - 1)];
					entity.EntityTrackingKey = key;
					entity.AcceptChanges();
					entity.SuppressEntityEvents = false;
				}
				rows.Add(entity);
			}
			return rows;
		}

		#endregion

		#region Refresh
		/// <summary>
		/// 	Refreshes the <see cref="TbLabaRugi"/> object from the <see cref="IDataReader"/> starting at the ordinal 0.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <param name="entity">The <see cref="TbLabaRugi"/> object to refresh.</param>
		/// <remarks>ONLY the first row of the reader will be read.</remarks>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbLabaRugi entity)
		{
			if (!reader.Read()) return;
			
			entity.EntryNum = (System.Int32)reader[((int)TbLabaRugiColumn.EntryNum - 1)];
			entity.OriginalEntryNum = (System.Int32)reader["EntryNum"];
			entity.NoAkun = (System.String)reader[((int)TbLabaRugiColumn.NoAkun - 1)];
			entity.OriginalNoAkun = (System.String)reader["NoAkun"];
			entity.Keterangan = (reader.IsDBNull(((int)TbLabaRugiColumn.Keterangan - 1)))?null:(System.String)reader[((int)TbLabaRugiColumn.Keterangan - 1)];
			entity.Debet = (reader.IsDBNull(((int)TbLabaRugiColumn.Debet - 1)))?null:(System.Decimal?)reader[((int)TbLabaRugiColumn.Debet - 1)];
			entity.Kredit = (reader.IsDBNull(((int)TbLabaRugiColumn.Kredit - 1)))?null:(System.Decimal?)reader[((int)TbLabaRugiColumn.Kredit - 1)];
			entity.Tanggal = (reader.IsDBNull(((int)TbLabaRugiColumn.Tanggal - 1)))?null:(System.DateTime?)reader[((int)TbLabaRugiColumn.Tanggal - 1)];
			entity.Bulan = (reader.IsDBNull(((int)TbLabaRugiColumn.Bulan - 1)))?null:(System.String)reader[((int)TbLabaRugiColumn.Bulan - 1)];
			entity.Tahun = (reader.IsDBNull(((int)TbLabaRugiColumn.Tahun - 1)))?null:(System.Int32?)reader[((int)TbLabaRugiColumn.Tahun - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="TbLabaRugi"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance.</param>
		/// <param name="entity">The <see cref="TbLabaRugi"/> object to refresh.</param>
		/// <remarks>ONLY the first row of the <see cref="DataSet"/> will be used.</remarks>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbLabaRugi entity)
		{
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.EntryNum = (System.Int32)dataRow["EntryNum"];
			entity.OriginalEntryNum = (System.Int32)dataRow["EntryNum"];
			entity.NoAkun = (System.String)dataRow["NoAkun"];
			entity.OriginalNoAkun = (System.String)dataRow["NoAkun"];
			entity.Keterangan = Convert.IsDBNull(dataRow["Keterangan"]) ? null : (System.String)dataRow["Keterangan"];
			entity.Debet = Convert.IsDBNull(dataRow["Debet"]) ? null : (System.Decimal?)dataRow["Debet"];
			entity.Kredit = Convert.IsDBNull(dataRow["Kredit"]) ? null : (System.Decimal?)dataRow["Kredit"];
			entity.Tanggal = Convert.IsDBNull(dataRow["Tanggal"]) ? null : (System.DateTime?)dataRow["Tanggal"];
			entity.Bulan = Convert.IsDBNull(dataRow["Bulan"]) ? null : (System.String)dataRow["Bulan"];
			entity.Tahun = Convert.IsDBNull(dataRow["Tahun"]) ? null : (System.Int32?)dataRow["Tahun"];
			entity.AcceptChanges();
		}
		
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TbLabaRugi"/> object to load.</param>
		/// <param name="deep">Boolean. Passed to itself or other DeepLoad methods. Limited use.</param>
		/// <param name="deepLoadType">Type of the deep load method to use.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">The <see cref="DeepSession"/> that tracks the deep operation.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbLabaRugi entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if ( entity == null ) 
			{ 
				return; 
			}
			// TbLabaRugi has no parent or child properties, so nothing is queued.
			Dictionary<String, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<String,KeyValuePair<Delegate,object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);

			deepHandles = null;
		} //DeepLoad
		
		#endregion DeepLoad Methods

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="IEntity"/> instance.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="TbLabaRugi"/> instance</param>
		/// <param name="deepSaveType">The operation to be carried out on the object graph (recursive or one-level)</param>
		/// <param name="childTypes">Types of child objects we want to Filter when Saving <seealso cref="DeepSaveType"/></param>
		/// <param name="innerList">A list of child types we include when performing a DeepSave</param>
		/// <returns>Success or Faliure</returns>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbLabaRugi entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if ( entity == null )
			{
				return false;
			}

			// Save Root Entity through Provider, if not deleted
			if ( !entity.IsDeleted )
				Save(transactionManager, entity);
				
			Dictionary<String, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<String,KeyValuePair<Delegate,object>>();
			// Call Deep Invoke Save 
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);

			// Save Root Entity through Provider, if deleted
			// ie. Delete after all Dependencies Saved
			if ( entity.IsDeleted )
				Save(transactionManager, entity);
			
			deepHandles = null;
			
			return true;
		}
		#endregion
	} //End Class
} // End Namespace
