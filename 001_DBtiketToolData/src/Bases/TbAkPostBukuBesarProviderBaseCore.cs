using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using DBtiketTool.Entities;
using DBtiketTool.Data;

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is responsible for managing <see cref="TbAkPostBukuBesar"/> objects.
	///</summary>
	public abstract class TbAkPostBukuBesarProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbAkPostBukuBesar, DBtiketTool.Entities.TbAkPostBukuBesarKey>
	{		
		#region Get from Many To Many Relationship Functions
		#endregion
		
		#region Get By Key

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading, the first row is 0.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override DBtiketTool.Entities.TbAkPostBukuBesar Get(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPostBukuBesarKey key, int start, int pageLength)
		{
			// The composite key is unpacked in the order account, voucher, description, debit,
			// credit, which is the order the lookup expects.
			return GetByNoAkunNoBuktiKeteranganDebetKredit(transactionManager, key.NoAkun, key.NoBukti, key.Keterangan, key.Debet, key.Kredit, start, pageLength);
		}

		#endregion
		
		#region GetByNoAkunNoBuktiKeteranganDebetKredit

		/// <summary>
		///	Gets a <see cref="DBtiketTool.Entities.TbAkPostBukuBesar"/> instance included child property instances.
		/// </summary>
		public DBtiketTool.Entities.TbAkPostBukuBesar GetByNoAkunNoBuktiKeteranganDebetKredit(string _noAkun, string _noBukti, string _keterangan, decimal _debet, decimal _kredit)
		{
			// The total count produced by the full overload is discarded here.
			int count = -1;
			// Starting at 0 with int.MaxValue asks for every matching row, not a page.
			return GetByNoAkunNoBuktiKeteranganDebetKredit(null,_noAkun, _noBukti, _keterangan, _debet, _kredit, 0, int.MaxValue, out count);
			
		}
		
		/// <summary>
		///	Gets a <see cref="DBtiketTool.Entities.TbAkPostBukuBesar"/> instance included child property instances.
		/// </summary>
		public DBtiketTool.Entities.TbAkPostBukuBesar GetByNoAkunNoBuktiKeteranganDebetKredit(string _noAkun, string _noBukti, string _keterangan, decimal _debet, decimal _kredit, int start, int pageLength)
		{
			// The total count produced by the full overload is discarded here.
			int count = -1;
			return GetByNoAkunNoBuktiKeteranganDebetKredit(null, _noAkun, _noBukti, _keterangan, _debet, _kredit, start, pageLength, out count);
		}
				
		/// <summary>
		///	Gets a <see cref="DBtiketTool.Entities.TbAkPostBukuBesar"/> instance included child property instances.
		/// </summary>
		public DBtiketTool.Entities.TbAkPostBukuBesar GetByNoAkunNoBuktiKeteranganDebetKredit(TransactionManager transactionManager, string _noAkun, string _noBukti, string _keterangan, decimal _debet, decimal _kredit)
		{
			// The total count produced by the full overload is discarded here.
			int count = -1;
			// Starting at 0 with int.MaxValue asks for every matching row within the caller's
			// transaction.
			return GetByNoAkunNoBuktiKeteranganDebetKredit(transactionManager,_noAkun, _noBukti, _keterangan, _debet, _kredit, 0, int.MaxValue, out count);
			
		}
		
		/// <summary>
		///	Gets a <see cref="DBtiketTool.Entities.TbAkPostBukuBesar"/> instance included child property instances.
		/// </summary>
		public DBtiketTool.Entities.TbAkPostBukuBesar GetByNoAkunNoBuktiKeteranganDebetKredit(TransactionManager transactionManager, string _noAkun, string _noBukti, string _keterangan, decimal _debet, decimal _kredit, int start, int pageLength)
		{
			// The total count produced by the full overload is discarded here.
			int count = -1;
			return GetByNoAkunNoBuktiKeteranganDebetKredit(transactionManager, _noAkun, _noBukti, _keterangan, _debet, _kredit, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets a <see cref="DBtiketTool.Entities.TbAkPostBukuBesar"/> instance included child property instances.
		/// </summary>
		public DBtiketTool.Entities.TbAkPostBukuBesar GetByNoAkunNoBuktiKeteranganDebetKredit(string _noAkun, string _noBukti, string _keterangan, decimal _debet, decimal _kredit, int start, int pageLength, out int count)
		{
			// A null transaction manager is passed, so the implementation decides how the
			// connection is opened.
			return GetByNoAkunNoBuktiKeteranganDebetKredit(null, _noAkun, _noBukti, _keterangan, _debet, _kredit, start, pageLength, out count);
		}
		
		
		/// <summary>
		///	Gets a <see cref="DBtiketTool.Entities.TbAkPostBukuBesar"/> instance included child property instances.
		/// </summary>
		/// <remarks>This method is only provided as a convenience to for a user to provide
		/// their own <see cref="TransactionManager"/> object.</remarks>			
		public abstract DBtiketTool.Entities.TbAkPostBukuBesar GetByNoAkunNoBuktiKeteranganDebetKredit(TransactionManager transactionManager, string _noAkun, string _noBukti, string _keterangan, decimal _debet, decimal _kredit, int start, int pageLength, out int count);
						
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPostBukuBesarKey key)
		{
			// Delete uses the same five-part key order as Get.
			return Delete(transactionManager, key.NoAkun, key.NoBukti, key.Keterangan, key.Debet, key.Kredit);
		}

		/// <summary>
		///	Deletes a <see cref="DBtiketTool.Entities.TbAkPostBukuBesar"/> instance.
		/// </summary>
		/// <param name="_noAkun"></param>
		/// <param name="_noBukti"></param>
		/// <param name="_keterangan"></param>
		/// <param name="_debet"></param>
		/// <param name="_kredit"></param>
		public bool Delete(string _noAkun, string _noBukti, string _keterangan, decimal _debet, decimal _kredit)
		{
			// A null transaction manager leaves connection handling to the implementing provider.
			return Delete(null, _noAkun, _noBukti, _keterangan, _debet, _kredit);
		}
		
		/// <summary>
		///	Deletes a <see cref="DBtiketTool.Entities.TbAkPostBukuBesar"/> instance.
		/// </summary>
		/// <param name="_noAkun"></param>
		/// <param name="_noBukti"></param>
		/// <param name="_keterangan"></param>
		/// <param name="_debet"></param>
		/// <param name="_kredit"></param>
		/// <remarks>This method is only provided as a convenience to for a user to provide
		/// their own <see cref="TransactionManager"/> object.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>				
		public abstract bool Delete(TransactionManager transactionManager, string _noAkun, string _noBukti, string _keterangan, decimal _debet, decimal _kredit);
		#endregion

		#region Helper Functions

		/// <summary>
		///		Fill a TList&lt;TbAkPostBukuBesar&gt; From a the First 200 rows from a IDataReader.
		/// </summary>
		/// <remarks>The first record in the datareader is considered to be a valid row.</remarks>
		public static TList<TbAkPostBukuBesar> Fill(IDataReader reader, TList<TbAkPostBukuBesar> rows, int start, int pageLength)
		{
			// The provider settings are read once per call. All rows in one fill use the same
			// factory, tracking and load-policy choices.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Rows before start are consumed and discarded. If the reader runs out first, the
				// list is returned unchanged.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// At most pageLength rows are appended; int.MaxValue means read to the end. The rows
			// are added to the list the caller passed in, and that same list is returned.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done

				string key = null;
				
				TbAkPostBukuBesar c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name plus the five key columns (0, 3, 4, 5, 6),
					// joined by "|". For example, account "1100", voucher "BK01", description
					// "Kas", debit 150.00 and credit 0 give
					// "TbAkPostBukuBesar|1100|BK01|Kas|150.00|0". A null string column becomes
					// empty and a null amount becomes 0, so a null value and an empty or zero
					// value produce the same key.
					key = new System.Text.StringBuilder("TbAkPostBukuBesar")
					.Append("|").Append((reader.IsDBNull(0))?string.Empty:(System.String)reader[0])
					.Append("|").Append((reader.IsDBNull(3))?string.Empty:(System.String)reader[3])
					.Append("|").Append((reader.IsDBNull(4))?string.Empty:(System.String)reader[4])
					.Append("|").Append(((reader.IsDBNull(5))?0m:(System.Decimal)reader[5]).ToString())
					.Append("|").Append(((reader.IsDBNull(6))?0m:(System.Decimal)reader[6]).ToString()).ToString();
					// With tracking enabled, the same key returns the already-tracked instance.
					// Two reads of one row therefore share a single object.
					c = EntityManager.LocateOrCreate<TbAkPostBukuBesar>(key.ToString(), "TbAkPostBukuBesar", currentProvider.EntityCreationalFactoryType, currentProvider.EnableEntityTracking); 
				}
				else
				{
					// Without the entity factory, every row yields a new, untracked instance.
					c = new TbAkPostBukuBesar();
				}
				
				
				// Only overwrite the entity's fields when that is allowed. This is the case when
				// tracking is off, when the entity was just created (Added), or when the load
				// policy permits it. PreserveChanges refreshes only Unchanged entities.
				// DiscardChanges also overwrites Changed ones. A tracked entity that was skipped
				// is still added to the result list with its in-memory values.
				if (!enableEntityTracking || c.EntityState == EntityState.Added || (enableEntityTracking && ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) || (currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))))
				{
					// Entity events are silenced while the fields are populated, so that loading
					// is not reported as user edits. They are switched back on after
					// AcceptChanges.
					c.SuppressEntityEvents = true;
					// The key columns are cast directly, so a DBNull in columns 0 and 3 to 6
					// throws InvalidCastException here. The tracking key above tolerates nulls,
					// but these casts do not.
					c.NoAkun = (System.String)reader[0];
					// The Original* values keep the key as it was loaded. This lets a later update
					// or delete find the row even after the key properties are edited.
					c.OriginalNoAkun = c.NoAkun;
					// Nullable columns map DBNull to null rather than to a default value.
					c.Nama = (reader.IsDBNull(1))?null:(System.String)reader[1];
					c.Tanggal = (reader.IsDBNull(2))?null:(System.DateTime?)reader[2];
					c.NoBukti = (System.String)reader[3];
					c.OriginalNoBukti = c.NoBukti;
					c.Keterangan = (System.String)reader[4];
					c.OriginalKeterangan = c.Keterangan;
					// Debet and Kredit are part of the key, so the exact decimal values must match
					// for a later lookup or delete.
					c.Debet = (System.Decimal)reader[5];
					c.OriginalDebet = c.Debet;
					c.Kredit = (System.Decimal)reader[6];
					c.OriginalKredit = c.Kredit;
					c.SubKategori = (reader.IsDBNull(7))?null:(System.String)reader[7];
					c.SaldoNormal = (reader.IsDBNull(8))?null:(System.String)reader[8];
					// JournalNum is read as a nullable int, so the column must hold an int value
					// when it is not null.
					c.JournalNum = (reader.IsDBNull(9))?null:(System.Int32?)reader[9];
					c.Info = (reader.IsDBNull(10))?null:(System.String)reader[10];
					c.Saldo = (reader.IsDBNull(11))?null:(System.Decimal?)reader[11];
					// This stays null when the entity factory is off, because the key is only
					// built in that branch.
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly loaded entity as Unchanged, so it is not
					// saved back as modified.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// Each row read is added to the list, whether or not its fields were refreshed.
				rows.Add(c);				
			}
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAkPostBukuBesar"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, TbAkPostBukuBesar entity)
		{
			// If the reader has no row, the entity is left exactly as it was.
			if (!reader.Read()) return;
			
			entity.NoAkun = (System.String)reader[0];
			// The current value is read by ordinal and the original value by column name. The
			// column named "NoAkun" must be the one at ordinal 0, or the two values will differ.
			// The same holds for the other key columns.
			entity.OriginalNoAkun = (System.String)reader["NoAkun"];
			entity.Nama = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.Tanggal = (reader.IsDBNull(2))?null:(System.DateTime?)reader[2];
			entity.NoBukti = (System.String)reader[3];
			entity.OriginalNoBukti = (System.String)reader["NoBukti"];
			entity.Keterangan = (System.String)reader[4];
			entity.OriginalKeterangan = (System.String)reader["Keterangan"];
			entity.Debet = (System.Decimal)reader[5];
			entity.OriginalDebet = (System.Decimal)reader["Debet"];
			entity.Kredit = (System.Decimal)reader[6];
			entity.OriginalKredit = (System.Decimal)reader["Kredit"];
			entity.SubKategori = (reader.IsDBNull(7))?null:(System.String)reader[7];
			entity.SaldoNormal = (reader.IsDBNull(8))?null:(System.String)reader[8];
			entity.JournalNum = (reader.IsDBNull(9))?null:(System.Int32?)reader[9];
			entity.Info = (reader.IsDBNull(10))?null:(System.String)reader[10];
			entity.Saldo = (reader.IsDBNull(11))?null:(System.Decimal?)reader[11];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAkPostBukuBesar"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, TbAkPostBukuBesar entity)
		{
			// Only the first row of the first table is used. An empty table throws
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.NoAkun = (System.String)dataRow["NoAkun"];
			entity.OriginalNoAkun = (System.String)dataRow["NoAkun"];
			entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
			entity.Tanggal = Convert.IsDBNull(dataRow["Tanggal"]) ? null : (System.DateTime?)dataRow["Tanggal"];
			entity.NoBukti = (System.String)dataRow["NoBukti"];
			entity.OriginalNoBukti = (System.String)dataRow["NoBukti"];
			entity.Keterangan = (System.String)dataRow["Keterangan"];
			entity.OriginalKeterangan = (System.String)dataRow["Keterangan"];
			entity.Debet = (System.Decimal)dataRow["Debet"];
			entity.OriginalDebet = (System.Decimal)dataRow["Debet"];
			entity.Kredit = (System.Decimal)dataRow["Kredit"];
			entity.OriginalKredit = (System.Decimal)dataRow["Kredit"];
			entity.SubKategori = Convert.IsDBNull(dataRow["SubKategori"]) ? null : (System.String)dataRow["SubKategori"];
			entity.SaldoNormal = Convert.IsDBNull(dataRow["SaldoNormal"]) ? null : (System.String)dataRow["SaldoNormal"];
			entity.JournalNum = Convert.IsDBNull(dataRow["JournalNum"]) ? null : (System.Int32?)dataRow["JournalNum"];
			// This column is looked up as "info". DataRow lookup by name is case-insensitive when
			// the name is unambiguous.
			entity.Info = Convert.IsDBNull(dataRow["info"]) ? null : (System.String)dataRow["info"];
			entity.Saldo = Convert.IsDBNull(dataRow["Saldo"]) ? null : (System.Decimal?)dataRow["Saldo"];
			// The refreshed entity is marked Unchanged, so it matches the database again.
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in the object if you have a 
		/// <see cref="TransactionManager"/> instance.
		/// The <see cref="DeepLoadType"/> enumeration determines if we are Including or Excluding 
		/// the Type parameters' values from being loaded.
		/// </remarks>		
		/// <param name="transactionManager">The <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkPostBukuBesar"/> instance.</param>
		/// <param name="deep">Boolean. False will save only the direct property collections one level deep.</param>
		/// <param name="deepLoadType">Type<see cref="System.Boolean"/> that is either <see cref="DeepLoadType.IncludeChildren"/> or <see cref="DeepLoadType.ExcludeChildren"/>.</param>
		/// <param name="childTypes">Type <see cref="System.Type"/> Array of Types to Include or Exclude from Loading.</param> 
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPostBukuBesar entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without error.
			if(entity == null) return;
			
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// The handles are executed in the order the dictionary yields them. Each value must be
			// an object[] holding the delegate's arguments.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			deepHandles = null;
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="DBtiketTool.Entities.TbAkPostBukuBesar"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child property collections in the object if you have a 
		/// <see cref="TransactionManager"/> instance. 
		/// The <see cref="DeepSaveType"/> enumeration determines if we are Including or Excluding 
		/// the Type parameters' values from begin Saved.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> instance - Managed or null</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbAkPostBukuBesar"/> instance.</param>
		/// <param name="deepSaveType">Type<see cref="System.Boolean"/> that is either <see cref="DeepSaveType.IncludeChildren"/> or <see cref="DeepSaveType.ExcludeChildren"/>.</param>
		/// <param name="childTypes">Type <see cref="System.Type"/> Array of Types to Include or Exclude from Loading.</param> 
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if deep save was successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPostBukuBesar entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null) return false;
			// A live entity is saved before the handles run. A deleted one is saved only after
			// them.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Save Parent Property's
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// Save Data
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			deepHandles = null;
			// The result is true whenever entity is non-null; a failed save surfaces as an
			// exception, not as false.
			return true;
		}
		
		#endregion
	}
	
	
	#region TbAkPostBukuBesarFilterBuilder
	/// <summary>
	/// Represents a strongly-typed builder class used to construct a filter to query the table.
	/// </summary>
	[CLSCompliant(true)]
	public class TbAkPostBukuBesarFilterBuilder : SqlFilterBuilder<TbAkPostBukuBesarColumn>		
	{
	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TbAkPostBukuBesarFilterBuilder class.
		/// </summary>
		public TbAkPostBukuBesarFilterBuilder() : base() { }
				/// <summary>
		/// Initializes a new instance of the TbAkPostBukuBesarFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">true to ignore case; false to honor the case.</param>
		public TbAkPostBukuBesarFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
				/// <summary>
		/// Initializes a new instance of the TbAkPostBukuBesarFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies the culture, case, and sort rules to be used by this TbAkPostBukuBesarFilterBuilder.</param>
		/// <param name="useAnd">Indicates whether the current filter is combined with an AND keyword; otherwise, OR.</param>
		public TbAkPostBukuBesarFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
				#endregion
	}
	#endregion
	
	#region TbAkPostBukuBesarParameterBuilder
	/// <summary>
	/// Represents a strongly-typed builder class used to construct a filter to query the table.
	/// </summary>
	[CLSCompliant(true)]
	public class TbAkPostBukuBesarParameterBuilder : ParameterizedSqlFilterBuilder<TbAkPostBukuBesarColumn>		
	{
	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TbAkPostBukuBesarParameterBuilder class.
		/// </summary>
		public TbAkPostBukuBesarParameterBuilder() : base() { }
				/// <summary>
		/// Initializes a new instance of the TbAkPostBukuBesarParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">true to ignore case; false to honor the case.</param>
		public TbAkPostBukuBesarParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
				/// <summary>
		/// Initializes a new instance of the TbAkPostBukuBesarParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies the culture, case, and sort rules to be used by this TbAkPostBukuBesarFilterBuilder.</param>
		/// <param name="useAnd">Indicates whether the current filter is combined with an AND keyword; otherwise, OR.</param>
		public TbAkPostBukuBesarParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
				#endregion
	}
	#endregion
	
	#region TbAkPostBukuBesarSortBuilder
	/// <summary>
	/// Represents a strongly-typed builder class used to construct a sort to query the table.
	/// </summary>		
	[CLSCompliant(true)]
	public class TbAkPostBukuBesarSortBuilder : SqlSortBuilder<TbAkPostBukuBesarColumn>
	{
	#region Constructors

		/// <summary>
		/// Initializes a new instance of the TbAkPostBukuBesarSortBuilder class.
		/// </summary>
		public TbAkPostBukuBesarSortBuilder() : base() { }
				
	#endregion	
	}
	#endregion
}
