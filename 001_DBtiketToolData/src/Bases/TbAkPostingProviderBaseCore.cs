#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.XPath;

using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TbAkPostingProviderBase"/> implementation.
	/// It exposes methods to get/manipulate entites of type <see cref="TList{TbAkPosting}"/> that are mapped to the database table <c>tbAkPosting</c>.
	/// </summary>
	///	<seealso cref="TList&lt;TbAkPosting&gt;, DBtiketTool.Entities.TbAkPosting, System.Data.SqlClient.SqlConnection, System.Data.SqlClient.SqlTransaction"/>
	#region TbAkPostingProviderBaseCore Class
	
	public abstract class TbAkPostingProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbAkPosting, DBtiketTool.Entities.TbAkPostingKey>
	{		
		#region Delete methods 

        ///<summary>
        /// Deletes a row from the DataSource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="_tanggal">. Primary Key.</param>
		/// <param name="_keterangan">. Primary Key.</param>
        /// <remarks>Deletes based on primary key(s).</remarks>
        /// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan);
		
		/// <summary>
		///  Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPostingKey key)
		{
			// The three key parts are passed in the order the abstract overload declares: account
			// number, date, then description; swapping them still compiles for the two strings and
			// would target a different row.
			return Delete(transactionManager, key.NoAkun, key.Tanggal, key.Keterangan);
		}
		
		/// <summary>
		///  Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _noAkun, System.DateTime _tanggal, System.String _keterangan)
		{
			// A null transaction manager hands the choice of connection and transaction to the
			// concrete provider that implements the abstract overload.
			return Delete(null, _noAkun, _tanggal, _keterangan);
		}
		
		#endregion "Delete Methods"

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of Entity class.</returns>
		public override DBtiketTool.Entities.TbAkPosting Get(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPostingKey key, int start, int pageLength)
		{
			// The paging arguments are forwarded unchanged, so a start past the first row can
			// yield no entity even when the key exists.
			return GetByNoAkunTanggalKeterangan(transactionManager, key.NoAkun, key.Tanggal, key.Keterangan, start, pageLength);
		} 
						
		/// <summary>
		/// 	Gets rows from the datasource based on the primary keys.
		/// </summary>
		/// <param name="_noAkun">Key field of the TbAkPosting table.</param>
		/// <param name="_tanggal">Key field of the TbAkPosting table.</param>
		/// <param name="_keterangan">Key field of the TbAkPosting table.</param>
		/// <returns>Returns an instance of Entity class.</returns>
		public DBtiketTool.Entities.TbAkPosting GetByNoAkunTanggalKeterangan(System.String _noAkun, System.DateTime _tanggal, System.String _keterangan)
		{
			int count = -1;
			// Reading from row 0 with int.MaxValue as the page length means no paging limit; the
			// count is filled by the callee and discarded here.
			return GetByNoAkunTanggalKeterangan(null,_noAkun, _tanggal, _keterangan, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary keys.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="_noAkun">Key field of the TbAkPosting table.</param>
		/// <param name="_tanggal">Key field of the TbAkPosting table.</param>
		/// <param name="_keterangan">Key field of the TbAkPosting table.</param>
		/// <returns>Returns an instance of Entity class.</returns>
		public DBtiketTool.Entities.TbAkPosting GetByNoAkunTanggalKeterangan(System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, int start, int pageLength)
		{
			int count = -1;
			return GetByNoAkunTanggalKeterangan(null, _noAkun, _tanggal, _keterangan, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the primary keys.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun">Key field of the TbAkPosting table.</param>
		/// <param name="_tanggal">Key field of the TbAkPosting table.</param>
		/// <param name="_keterangan">Key field of the TbAkPosting table.</param>
		/// <returns>Returns an instance of Entity class.</returns>
		public DBtiketTool.Entities.TbAkPosting GetByNoAkunTanggalKeterangan(TransactionManager transactionManager, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan)
		{
			int count = -1;
			return GetByNoAkunTanggalKeterangan(transactionManager, _noAkun, _tanggal, _keterangan, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary keys.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="_noAkun">Key field of the TbAkPosting table.</param>
		/// <param name="_tanggal">Key field of the TbAkPosting table.</param>
		/// <param name="_keterangan">Key field of the TbAkPosting table.</param>
		/// <returns>Returns an instance of Entity class.</returns>
		public DBtiketTool.Entities.TbAkPosting GetByNoAkunTanggalKeterangan(TransactionManager transactionManager, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, int start, int pageLength)
		{
			int count = -1;
			return GetByNoAkunTanggalKeterangan(transactionManager, _noAkun, _tanggal, _keterangan, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the primary keys.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="_noAkun">Key field of the TbAkPosting table.</param>
		/// <param name="_tanggal">Key field of the TbAkPosting table.</param>
		/// <param name="_keterangan">Key field of the TbAkPosting table.</param>
		/// <param name="count">Out. Returns the number of rows in the DataSource.</param>
		/// <returns>Returns an instance of Entity class.</returns>
		public DBtiketTool.Entities.TbAkPosting GetByNoAkunTanggalKeterangan(System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, int start, int pageLength, out int count)
		{
			return GetByNoAkunTanggalKeterangan(null, _noAkun, _tanggal, _keterangan, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the primary keys.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="_noAkun">Key field of the TbAkPosting table.</param>
		/// <param name="_tanggal">Key field of the TbAkPosting table.</param>
		/// <param name="_keterangan">Key field of the TbAkPosting table.</param>
		/// <param name="count">Out. Returns the number of rows in the DataSource.</param>
		/// <returns>Returns an instance of Entity class.</returns>
		public abstract DBtiketTool.Entities.TbAkPosting GetByNoAkunTanggalKeterangan(TransactionManager transactionManager, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, int start, int pageLength, out int count);
		
		#endregion "Get By Index Functions"
	
		#region Fill Collection

		/// <summary>
		/// Fill the IDataReader Object with values from a sql table.
		/// </summary>
		/// <param name="reader">An <b>IDataReader</b> object.</param>
		/// <param name="rows">The collection of rows to Fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to Fill.</param>
		/// <returns>A <B>TList&lt;TbAkPosting&gt;</B> Collection.</returns>
		public static TList<TbAkPosting> Fill(IDataReader reader, TList<TbAkPosting> rows, int start, int pageLength)
		{
			// The provider settings are read once before the loop, so every row of one call is
			// built under the same factory, tracking and load policy even if the repository
			// changes them meanwhile.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
						
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skipped rows are consumed from the forward-only reader and are never mapped; if
				// the result has fewer than start rows, the list comes back with nothing added.
				if (!reader.Read()) 
				{
					return rows; // not enough rows, just return
				}
			}
			// For example, start 20 and pageLength 10 skips rows 0 to 19 and adds at most rows 20
			// to 29; a zero or negative pageLength adds nothing.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read()) 
					break; // reached end of data
					
				// The key stays null when the entity factory is off, and that null is what gets
				// stored as the tracking key further down.
				string key = null;
				
				DBtiketTool.Entities.TbAkPosting c = null;
				if (useEntityFactory)
				{
					// The tracking key joins the type name and the three key columns with "|", for
					// example "TbAkPosting|1101|<date text>|Opening". It relies on the first three
					// reader columns being NoAkun, Tanggal and Keterangan in that order. The date
					// part uses the current culture's ToString, so the same row gives a different
					// key under another culture. A null column becomes empty text or
					// DateTime.MinValue instead of failing here.
					key = new System.Text.StringBuilder("TbAkPosting")
					.Append("|").Append(((reader.IsDBNull(0))?string.Empty:(System.String)reader[0]).ToString())
					.Append("|").Append(((reader.IsDBNull(1))?DateTime.MinValue:(DateTime)reader[1]).ToString())
					.Append("|").Append(((reader.IsDBNull(2))?string.Empty:(System.String)reader[2]).ToString())
					.ToString();
					// With tracking on, a row already loaded under the same key returns that same
					// instance, so two reads of one posting share one object.
					c = EntityManager.LocateOrCreate<TbAkPosting>(
					key.ToString(), // EntityTrackingKey
					"TbAkPosting",  //Creational Type
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new DBtiketTool.Entities.TbAkPosting();
				}
				
				// A fresh or untracked entity is always overwritten. A tracked entity is refreshed
				// when it is Unchanged, or, under DiscardChanges, also when it is Changed. Under
				// PreserveChanges a Changed entity keeps its edits, and any other state is left as
				// it is. In every case the entity is still added to the list below.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking && 
					 (
					   (currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) 
					  ||(currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed ))
					 ))
					)
				{
					// Events stay suppressed while all fields are assigned, so listeners do not
					// see a half-filled entity; they are switched back on only after
					// AcceptChanges.
					c.SuppressEntityEvents = true;
					// Column positions are the enum value minus one, so TbAkPostingColumn starts
					// at 1 and must follow the select order. The key columns are cast without a
					// null check, so a database null in one of them throws InvalidCastException
					// here, even though the tracking key above tolerated it.
					c.NoAkun = (System.String)reader[((int)TbAkPostingColumn.NoAkun - 1)];
					// The Original values record the key as loaded, so that a later update or
					// delete can still find the row after the key properties are edited.
					c.OriginalNoAkun = c.NoAkun;
					c.Tanggal = (System.DateTime)reader[((int)TbAkPostingColumn.Tanggal - 1)];
					c.OriginalTanggal = c.Tanggal;
					c.Keterangan = (System.String)reader[((int)TbAkPostingColumn.Keterangan - 1)];
					c.OriginalKeterangan = c.Keterangan;
					c.Debet = reader.IsDBNull(((int)TbAkPostingColumn.Debet - 1))?null:(System.Decimal?)reader[((int)TbAkPostingColumn.Debet - 1)];
					c.Kredit = reader.IsDBNull(((int)TbAkPostingColumn.Kredit - 1))?null:(System.Decimal?)reader[((int)TbAkPostingColumn.Kredit - 1)];
					c.EntryNum = reader.IsDBNull(((int)TbAkPostingColumn.EntryNum - 1))?null:(System.Int32?)reader[((int)TbAkPostingColumn.EntryNum - 1)];
					c.Bulan = reader.IsDBNull(((int)TbAkPostingColumn.Bulan - 1))?null:(System.Int32?)reader[((int)TbAkPostingColumn.Bulan - 1)];
					c.Tahun = reader.IsDBNull(((int)TbAkPostingColumn.Tahun - 1))?null:(System.Int32?)reader[((int)TbAkPostingColumn.Tahun - 1)];
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly read values as the saved state, so loading
					// alone never makes the entity look changed.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				
				// An entity that was skipped because of its state still goes into the list, so the
				// list can hold values that differ from the database.
				rows.Add(c);
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAkPosting"/> object with the <see cref="IDataReader"/> object.
		/// </summary>
		/// <param name="reader">An <b>IDataReader</b> object.</param>
		/// <param name="entity">A unique instance <see cref="DBtiketTool.Entities.TbAkPosting"/> object.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbAkPosting entity)
		{
			// Only the first row is read. An empty result leaves the entity untouched and without
			// AcceptChanges, and any further rows are ignored.
			if (!reader.Read()) return;
			
			entity.NoAkun = (System.String)reader[((int)TbAkPostingColumn.NoAkun - 1)];
			// The original key is read by column name while the current value is read by position,
			// so both the column names and the enum order have to match the select.
			entity.OriginalNoAkun = (System.String)reader["NoAkun"];
			entity.Tanggal = (System.DateTime)reader[((int)TbAkPostingColumn.Tanggal - 1)];
			entity.OriginalTanggal = (System.DateTime)reader["Tanggal"];
			entity.Keterangan = (System.String)reader[((int)TbAkPostingColumn.Keterangan - 1)];
			entity.OriginalKeterangan = (System.String)reader["Keterangan"];
			entity.Debet = (reader.IsDBNull(((int)TbAkPostingColumn.Debet - 1)))?null:(System.Decimal?)reader[((int)TbAkPostingColumn.Debet - 1)];
			entity.Kredit = (reader.IsDBNull(((int)TbAkPostingColumn.Kredit - 1)))?null:(System.Decimal?)reader[((int)TbAkPostingColumn.Kredit - 1)];
			entity.EntryNum = (reader.IsDBNull(((int)TbAkPostingColumn.EntryNum - 1)))?null:(System.Int32?)reader[((int)TbAkPostingColumn.EntryNum - 1)];
			entity.Bulan = (reader.IsDBNull(((int)TbAkPostingColumn.Bulan - 1)))?null:(System.Int32?)reader[((int)TbAkPostingColumn.Bulan - 1)];
			entity.Tahun = (reader.IsDBNull(((int)TbAkPostingColumn.Tahun - 1)))?null:(System.Int32?)reader[((int)TbAkPostingColumn.Tahun - 1)];
			entity.AcceptChanges();
			
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAkPosting"/> object with the <see cref="DataSet"/> object.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> object</param>
		/// <param name="entity">A unique instance <see cref="DBtiketTool.Entities.TbAkPosting"/> object</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbAkPosting entity)
		{
			// Only the first row of the first table is used; an empty table throws instead of
			// returning quietly as the reader overload does.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.NoAkun = (System.String)dataRow["NoAkun"];
			entity.OriginalNoAkun = (System.String)dataRow["NoAkun"];
			entity.Tanggal = (System.DateTime)dataRow["Tanggal"];
			entity.OriginalTanggal = (System.DateTime)dataRow["Tanggal"];
			entity.Keterangan = (System.String)dataRow["Keterangan"];
			entity.OriginalKeterangan = (System.String)dataRow["Keterangan"];
			entity.Debet = Convert.IsDBNull(dataRow["Debet"]) ? null : (System.Decimal?)dataRow["Debet"];
			entity.Kredit = Convert.IsDBNull(dataRow["Kredit"]) ? null : (System.Decimal?)dataRow["Kredit"];
			entity.EntryNum = Convert.IsDBNull(dataRow["EntryNum"]) ? null : (System.Int32?)dataRow["EntryNum"];
			entity.Bulan = Convert.IsDBNull(dataRow["Bulan"]) ? null : (System.Int32?)dataRow["Bulan"];
			entity.Tahun = Convert.IsDBNull(dataRow["Tahun"]) ? null : (System.Int32?)dataRow["Tahun"];
			entity.AcceptChanges();
			
		}
		#endregion 
		
		
		#region DeepLoad Methods
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// 	property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="IEntity"/> object to load.</param>
		/// <param name="deep">A Boolean Value wich Indicates whether or not to DeepLoad managed instance object within the structure.</param>
		/// <param name="deepLoadType">Deep Load Type. 
		/// <see cref="DeepLoadType"/></param>
		/// <param name="childTypes">Type Array of Child Types to Load. 
		/// This is used for DeepLoadType.IncludeChildren and DeepLoadType.ExcludeChildren</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPosting entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if(entity == null) 
				return;
				
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// No handlers are ever added to deepHandles, so this loop never runs; the table has no
			// child relations to load.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		
		/// <summary>
		/// 	Deep Save the DBtiketTool.Entities.TbAkPosting object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="IEntity"/> object to save.</param>
		/// <param name="deepSaveType">Involves cascading an operation through the child objects.</param>
		/// <param name="childTypes">DeepSave Type Array of Child Types to Save. 
		/// This is used for <c>DeepSaveType.IncludeChildren</c> and <c>DeepSaveType.ExcludeChildren</c></param>
		/// <param name="innerList">A Hashtable of child types for easy access.</param>
		public override bool DeepSave(
			TransactionManager transactionManager,
			DBtiketTool.Entities.TbAkPosting entity,
			DeepSaveType deepSaveType,
			Type[] childTypes, 
			DeepSession innerList
			)
		{
		
			// A null entity reports false, while every other path reports true whatever Save does.
			if(entity == null) return false;
			
			// A live entity is saved before the child handlers run, and a deleted one only after
			// them, so that parent rows exist before children are written and children are removed
			// before their parent.
			if(!entity.IsDeleted)
				Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			if(entity.IsDeleted)
				Save(transactionManager, entity);

			deepHandles = null;
			return true;
		}
		#endregion
	} // end class
	#endregion

} // end namespace
