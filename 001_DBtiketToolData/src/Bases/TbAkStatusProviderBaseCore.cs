#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using DBtiketTool.Entities;

#endregion

namespace DBtiketTool.Data.Bases
{
	///<summary>
	/// This class is base class for datarepository TbAkStatusProviderBase class.
	///</summary>
	public abstract class TbAkStatusProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbAkStatus, DBtiketTool.Entities.TbAkStatusKey>
	{		
		#region Delete Methods

		/// <summary>
		///  Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_entryNum">Key: PK_Status</param>
		/// <remarks> Deletes based on primary key(s). </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.Int32 _entryNum);

		/// <summary>
		/// Deletes a row from the DataSource. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbAkStatusKey key)
		{
			// A composite key is reduced to its EntryNum, which is the only primary-key column.
			return Delete(transactionManager, key.EntryNum);
		}

		/// <summary>
		/// Deletes a row from the DataSource. 
		/// </summary>
		/// <remarks>Deletes based on primary key(s)</remarks>
		/// <param name="_entryNum">Key: PK_Status</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _entryNum)
		{
			// A null transaction manager lets the implementation run the delete outside any
			// caller-supplied transaction.
			return Delete(null, _entryNum);
		}
		#endregion Delete Methods
		
		#region Get By Index Functions

		/// <summary>
		/// 	Gets rows from the datasource based on the unique key PK_Status index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_entryNum"></param>
		/// <param name="start">skips the first '<c>start</c>' rows of the table</param>
		/// <param name="pageLength">retrieves '<c>pageLength</c>' rows starting from '<c>start</c>'</param>
		/// <param name="count">number of rows in the DataSource</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbAkStatus"/> class.</returns>
		public abstract DBtiketTool.Entities.TbAkStatus GetByEntryNum(TransactionManager transactionManager, System.Int32 _entryNum, int start, int pageLength, out int count);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique key PK_Status index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">key</param>
		/// <param name="start">skips the first '<c>start</c>' rows of the table</param>
		/// <param name="pageLength">retrieves '<c>pageLength</c>' rows starting from '<c>start</c>'</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbAkStatus"/> class.</returns>
		public override DBtiketTool.Entities.TbAkStatus Get(TransactionManager transactionManager, DBtiketTool.Entities.TbAkStatusKey key, int start, int pageLength)
		{
			return GetByEntryNum(transactionManager, key.EntryNum, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique key PK_Status index.
		/// </summary>
		/// <param name="_entryNum"></param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbAkStatus"/> class.</returns>
		public DBtiketTool.Entities.TbAkStatus GetByEntryNum(System.Int32 _entryNum)
		{
			// count is required by the abstract overload but is discarded here. The start of 0 and
			// the int.MaxValue page length request every matching row.
			int count = -1;
			return GetByEntryNum(null,_entryNum, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique key PK_Status index.
		/// </summary>
		/// <param name="_entryNum"></param>
		/// <param name="start">skips the first '<c>start</c>' rows of the table</param>
		/// <param name="pageLength">retrieves '<c>pageLength</c>' rows starting from '<c>start</c>'</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbAkStatus"/> class.</returns>
		public DBtiketTool.Entities.TbAkStatus GetByEntryNum(System.Int32 _entryNum, int start, int pageLength)
		{
			int count = -1;
			return GetByEntryNum(null, _entryNum, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique key PK_Status index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_entryNum"></param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbAkStatus"/> class.</returns>
		public DBtiketTool.Entities.TbAkStatus GetByEntryNum(TransactionManager transactionManager, System.Int32 _entryNum)
		{
			int count = -1;
			return GetByEntryNum(transactionManager, _entryNum, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique key PK_Status index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_entryNum"></param>
		/// <param name="start">skips the first '<c>start</c>' rows of the table</param>
		/// <param name="pageLength">retrieves '<c>pageLength</c>' rows starting from '<c>start</c>'</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbAkStatus"/> class.</returns>
		public DBtiketTool.Entities.TbAkStatus GetByEntryNum(TransactionManager transactionManager, System.Int32 _entryNum, int start, int pageLength)
		{
			int count = -1;
			return GetByEntryNum(transactionManager, _entryNum, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique key PK_Status index.
		/// </summary>
		/// <param name="_entryNum"></param>
		/// <param name="start">skips the first '<c>start</c>' rows of the table</param>
		/// <param name="pageLength">retrieves '<c>pageLength</c>' rows starting from '<c>start</c>'</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbAkStatus"/> class.</returns>
		public DBtiketTool.Entities.TbAkStatus GetByEntryNum(System.Int32 _entryNum, int start, int pageLength, out int count)
		{
			return GetByEntryNum(null, _entryNum, start, pageLength, out count);
		}
		
		#endregion Get By Index Functions
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;TbAkStatus&gt;
		/// </summary>
		/// <param name="reader">DataReader to fill from.</param>
		/// <param name="rows">TList&lt;TbAkStatus&gt; to fill.</param>
		/// <param name="start">Record number to start at.</param>
		/// <param name="pageLength">Number of records to return.</param>
		/// <remarks>You must manually call reader.NextResult() afterwards if you have more queries in your datareader.</remarks>
		/// <returns>A filled TList&lt;TbAkStatus&gt;</returns>
		public static TList<TbAkStatus> Fill(IDataReader reader, TList<TbAkStatus> rows, int start, int pageLength)
		{
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// advance to the starting row
			for(int i=0; i<start; i++)
			{
				if (!reader.Read())
					return rows;	// not enough rows, just return
			}
			// At most pageLength rows are added. The reader is left positioned after the last row
			// consumed, so following result sets need an explicit NextResult call.
			for(int i=0; i<pageLength;i++)
			{
			
			if (!reader.Read())
				break; // we are done
				
			string key = null;
			
			DBtiketTool.Entities.TbAkStatus c = null;
			if (useEntityFactory)
			{
				// The tracking key is the type name, a bar and the entry number, for example
				// "TbAkStatus|42". A null first column gives key "TbAkStatus|0", so every such row
				// maps to the same tracked record.
				key = new System.Text.StringBuilder("TbAkStatus")
									.Append("|")
									.Append((reader.IsDBNull(0))?0:(System.Int32)reader[((int)TbAkStatusColumn.EntryNum - 1)]).ToString();
				// With entity tracking on, a row whose key is already tracked resolves to the
				// existing instance rather than a new one. Loading the same entry number twice
				// therefore yields the same object.
				c = EntityManager.LocateOrCreate<TbAkStatus>(
				key.ToString(), 
				"TbAkStatus",
				currentProvider.EntityCreationalFactoryType,
				currentProvider.EnableEntityTracking);
			}
			else
			{
				c = new DBtiketTool.Entities.TbAkStatus();
			}
			
			// Rows fetched under tracking are copied over only when the load policy allows it.
			// Records that are untracked or newly added are always refreshed. Under
			// PreserveChanges only unchanged records are overwritten, so a record with pending
			// edits keeps them. Under DiscardChanges both unchanged and changed records are
			// overwritten. In every case the record is still added to the list, even when its
			// values were left untouched.
			if (!enableEntityTracking ||
				c.EntityState == EntityState.Added ||
				(enableEntityTracking && 
						(
							(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) 
							|| 
							(currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
						)
				))
			{
				// Entity events are switched off while the columns are copied, so that loading is
				// not reported as user edits. They are switched back on after AcceptChanges.
				c.SuppressEntityEvents = true;
				// Column ordinals are the enum value minus one, so the column enum is one-based
				// while reader ordinals are zero-based.
				c.EntryNum = (System.Int32)reader[((int)TbAkStatusColumn.EntryNum - 1)];
				// The original key is set to the loaded key so that a later update or delete
				// targets the row as it was read, even if EntryNum is then changed.
				c.OriginalEntryNum = c.EntryNum;
				c.Bulan = (reader.IsDBNull(((int)TbAkStatusColumn.Bulan - 1)))?null:(System.String)reader[((int)TbAkStatusColumn.Bulan - 1)];
				c.Tahun = (reader.IsDBNull(((int)TbAkStatusColumn.Tahun - 1)))?null:(System.Int32?)reader[((int)TbAkStatusColumn.Tahun - 1)];
				c.Status = (reader.IsDBNull(((int)TbAkStatusColumn.Status - 1)))?null:(System.Int32?)reader[((int)TbAkStatusColumn.Status - 1)];
				// When the entity factory is not used, key stays null and the record carries no
				// tracking key.
				c.EntityTrackingKey = key;
				// AcceptChanges marks the freshly loaded record as unchanged, so loaded values do
				// not count as pending edits.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
			}
			rows.Add(c);
			}
			return rows;
		}
				
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAkStatus"/> object from the DataReader.
		/// </summary>
		/// <param name="reader">IDataReader to load from. Must be positioned on a record.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkStatus"/> object to refresh.</param>
		/// <remarks>After being refreshed, the Entity is in an unchanged state.</remarks>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbAkStatus entity)
		{
			// The reader is advanced here, so it should be positioned before the record rather
			// than on it. With no row the entity is left unchanged.
			if (!reader.Read())
				return;
			
			entity.EntryNum = (System.Int32)reader[((int)TbAkStatusColumn.EntryNum - 1)];
			// The original key is read by column name while the other fields use ordinals, so the
			// result set must also expose a column named EntryNum.
			entity.OriginalEntryNum = (System.Int32)reader["EntryNum"];
			entity.Bulan = (reader.IsDBNull(((int)TbAkStatusColumn.Bulan - 1)))?null:(System.String)reader[((int)TbAkStatusColumn.Bulan - 1)];
			entity.Tahun = (reader.IsDBNull(((int)TbAkStatusColumn.Tahun - 1)))?null:(System.Int32?)reader[((int)TbAkStatusColumn.Tahun - 1)];
			entity.Status = (reader.IsDBNull(((int)TbAkStatusColumn.Status - 1)))?null:(System.Int32?)reader[((int)TbAkStatusColumn.Status - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAkStatus"/> object from the DataSet.
		/// </summary>
		/// <param name="dataSet">The DataSet to load from.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkStatus"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbAkStatus entity)
		{
			// Only the first row of the first table is read. An empty table throws rather than
			// leaving the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.EntryNum = (System.Int32)dataRow["EntryNum"];
			entity.OriginalEntryNum = (System.Int32)dataRow["EntryNum"];
			entity.Bulan = Convert.IsDBNull(dataRow["Bulan"]) ? null : (System.String)dataRow["Bulan"];
			entity.Tahun = Convert.IsDBNull(dataRow["Tahun"]) ? null : (System.Int32?)dataRow["Tahun"];
			entity.Status = Convert.IsDBNull(dataRow["Status"]) ? null : (System.Int32?)dataRow["Status"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on DeepLoadType.
		/// </summary>
		/// <remarks>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkStatus"/> object to load.</param>
		/// <param name="deep">
		/// Boolean. Passed to child layer to determine whether or not to continue down. 
		/// objects retrieved from recursive deep loading, those child entities deep property should be set to false to stop retrieving object 
		/// from the database. Otherwise, this will result in infinite loop.
		/// </param>
		/// <param name="deepLoadType">
		/// Enumeration to determine whether to Load or Exclude Collection Types
		///		<para>The DeepLoadType.IncludeChildren Enumeration determines if we should EXCLUDE or INLUDE certain types during the deep load.</para> 
		///		<para>If the DeepLoadType.IncludeChildren Enumeration is set to INCLUDE, then we only want to load the Child Collection Properties for the Types set in the TList.</para>
		///		<para>If set to DeepLoadType.ExcludeChildren, then we want to include types that are not of the TList Type.</para>
		///		<para></para>
		///		<para>example 01: 'DeepLoadType.IncludeChildren' is used as parameter and Type[] { Employee.Parent, Employee.Orders } is used as the TList into the method</para>
		///		<para> - Then we will load the Parent(FK) and Orders(Collection) Properties for the Employee only</para>
		///		<para>example 02: 'DeepLoadType.ExcludeChildren' is used as parameter and Type[] { Employee.Parent, Employee.Orders } is used as the TList into the method</para> 
		///		<para> - Then we will load all child property collections except for Parent(FK) and Orders(Collection).</para> 
		/// </param> 
		/// <param name="childTypes">
		/// <para>Type Array. Default value is <c>null</c>.</para>
		///		<para>If the DeepLoadType is ExcludeChildren, then we want to exclude all children of the Types defined in the Type[]</para>
		///		<para>If the DeepLoadType is IncludeChildren, then we want to include only children of the Types defined in the Type[]</para>
		/// <para>example: DeepLoad(transactionManager, debt, DeepLoadType.IncludeChildren, typeof(TList&lt;Payment&gt;), typeof(Account))</para> 
		/// </param>
		/// <param name="innerList">A collection of child types used for easy access to the various property collections.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbAkStatus entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			// Child loads are queued and run only after every relationship has been checked, so
			// the parent's collections are assigned before any recursion starts.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<TbAkTransaksi>
			// RelationshipType.OneToManyMany
			if (CanDeepLoad(entity, "List<TbAkTransaksi>|TbAkTransaksiCollection", deepLoadType, innerList))
			{
				// The transaction collection is replaced outright with the rows stored for this
				// entry number. Unsaved items already in the collection are dropped.
				entity.TbAkTransaksiCollection = DataRepository.TbAkTransaksiProvider.GetByEntryNum(transactionManager, entity.EntryNum);

				// Recursion is queued only when deep is set and there are children, which keeps
				// empty collections from causing more database calls.
				if (deep && entity.TbAkTransaksiCollection.Count > 0)
				{
					deepHandles.Add("TbAkTransaksiCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<TbAkTransaksi>) DataRepository.TbAkTransaksiProvider.DeepLoad,
						new object[] { transactionManager, entity.TbAkTransaksiCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Execute all the deep load delegates that were put aside earlier
				pair.Key.DynamicInvoke((object[]) pair.Value);
			} 
			
			deepHandles = null;
		}
		#endregion 
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the TbAkStatus object with criteria based of the child 
		/// property collections only N Level Deep based on DeepSaveType.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave your entire object 
		/// graph with just one method call.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkStatus"/> instance.</param>
		/// <param name="deepSaveType">
		/// Enumeration to determine whether to Save or Exclude Collection Types
		///		<para>The DeepSaveType.IncludeChildren Enumeration determines if we should EXCLUDE or INCLUDE certain types when performing a deep save.</para> 
		///		<para>If the DeepSaveType.IncludeChildren Enumeration is set to INCLUDE, then we only want to save the Child Collection Properties for the Types set in the Type[].</para>
		///		<para>If set to DeepSaveType.ExcludeChildren, then we want to include types that are not of the Type[].</para>
		///		<para></para>
		///		<para>example 01: 'DeepSaveType.IncludeChildren' is used as parameter and Type[] { Employee.Parent, Employee.Orders } is used as the TList into the method</para>
		///		<para> - Then we will save the Parent(FK) and Orders(Collection) Properties for the Employee only</para>
		///		<para>example 02: 'DeepSaveType.ExcludeChildren' is used as parameter and Type[] { Employee.Parent, Employee.Orders } is used as the TList into the method</para> 
		///		<para> - Then we will save all child property collections except for Parent(FK) and Orders(Collection).</para> 
		/// </param>
		/// <param name="childTypes">Type Array. Default value is <c>null</c>.
		///		<para>If the DeepSaveType is ExcludeChildren, then we want to exclude all children of the Types defined in the Type[]</para>
		///		<para>If the DeepSaveType is IncludeChildren, then we want to include only children of the Types defined in the Type[]</para>
		/// <para>example: DeepSave(transactionManager, entity, DeepSaveType.IncludeChildren, typeof(TList&lt;Payment&gt;), typeof(Account))</para> 
		/// </param>
		/// <param name="innerList">A collection of child types used for easy access to the various property collections.</param>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbAkStatus entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
				
			// The parent is saved before its children, so that for an insert the parent row, and
			// any key the save assigns, exists before the children are written.
			if(!entity.IsDeleted)
				Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<TbAkTransaksi>
			if (CanDeepSave(entity.TbAkTransaksiCollection, "List<TbAkTransaksi>|TbAkTransaksiCollection", deepSaveType, innerList))
			{
                // Each child takes its foreign key from its linked source record if one is set,
                // otherwise from this parent. This runs after the parent save, so a newly inserted
                // parent's key is used.
                foreach (TbAkTransaksi obj in entity.TbAkTransaksiCollection)
                {
					if (obj.EntryNumSource != null)
						obj.EntryNum = obj.EntryNumSource.EntryNum; 
					else   
						obj.EntryNum = entity.EntryNum; 
                }
				
				// The child save is queued even when the list is empty but has deleted items, so
				// that removals still reach the database.
				if (entity.TbAkTransaksiCollection.Count > 0 || entity.TbAkTransaksiCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TbAkTransaksiCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< TbAkTransaksi >) DataRepository.TbAkTransaksiProvider.DeepSave,
						new object[] { transactionManager, entity.TbAkTransaksiCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				 pair.Key.DynamicInvoke((object[]) pair.Value);
			}
			// A deleted parent is removed only after its children have been saved or deleted, so
			// that child rows referencing it are dealt with first.
			if(entity.IsDeleted)
				Save(transactionManager, entity);

			deepHandles = null;
			// The result is true whenever the entity is not null. Save results are not checked
			// here, so failures surface only as exceptions.
			return true;
		}

		#endregion 
	} // end class
	
} // end namespace
