using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;


#region DBtiketTool.Data - TbJualTiketPesawatDetilProvider
namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbJualTiketPesawatDetilProviderBase"/> implementation. It exposes predefined Insert,Update and Load methods. 
	/// It also overrides the Find Method with parameters matching all columns.
	/// Use this class only if you want to build your own strongly typed data provider, otherwise
	/// use the <see cref="TbJualTiketPesawatDetilProvider"/> class which is   
	/// built from this class.
	///</summary>
	public abstract class TbJualTiketPesawatDetilProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbJualTiketPesawatDetil, DBtiketTool.Entities.TbJualTiketPesawatDetilKey>
	{	
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketPesawatDetilKey key)
		{
			// The key object carries only IdDetil, so the delete goes by that one value.
			return Delete(transactionManager, key.IdDetil);
		}		
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idDetil">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idDetil)
		{
			// A null transaction manager is passed through to the abstract overload.
			return Delete(null, _idDetil);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _idDetil);

		#endregion "Delete Methods"
	
		
		#region Fill Methods
		
		/// <summary>
		/// Refreshes the <see cref="TbJualTiketPesawatDetil"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to use a source of information.</param>
		/// <param name="entity">The <see cref="TbJualTiketPesawatDetil"/> object to be refreshed.</param>
		public static void RefreshEntity(IDataReader reader, TbJualTiketPesawatDetil entity)
		{
			// Only the current next row is consumed. If the reader has no row, the entity is left
			// exactly as it was and AcceptChanges is not called.
			if (!reader.Read()) return;
			
			// The column enum is numbered from 1 and reader ordinals from 0, hence the "- 1" on
			// every read. A column whose enum value is 3 is read at ordinal 2. Reordering the enum
			// or the select list breaks every positional read here and in Fill.
			entity.IdDetil = (string)reader[((int)TbJualTiketPesawatDetilColumn.IdDetil - 1)];
			// This line reads the key by column name while the line above reads it by ordinal.
			// Both must resolve to the same column for IdDetil and OriginalIdDetil to agree.
			entity.OriginalIdDetil = (string)reader["IDDetil"];
			entity.NoBooking = (reader.IsDBNull(((int)TbJualTiketPesawatDetilColumn.NoBooking - 1)))?null:(string)reader[((int)TbJualTiketPesawatDetilColumn.NoBooking - 1)];
			entity.Nama = (reader.IsDBNull(((int)TbJualTiketPesawatDetilColumn.Nama - 1)))?null:(string)reader[((int)TbJualTiketPesawatDetilColumn.Nama - 1)];
			entity.JenisKelamin = (reader.IsDBNull(((int)TbJualTiketPesawatDetilColumn.JenisKelamin - 1)))?null:(string)reader[((int)TbJualTiketPesawatDetilColumn.JenisKelamin - 1)];
			entity.Umur = (reader.IsDBNull(((int)TbJualTiketPesawatDetilColumn.Umur - 1)))?null:(System.Int32?)reader[((int)TbJualTiketPesawatDetilColumn.Umur - 1)];
			entity.Kelas = (reader.IsDBNull(((int)TbJualTiketPesawatDetilColumn.Kelas - 1)))?null:(string)reader[((int)TbJualTiketPesawatDetilColumn.Kelas - 1)];
			entity.HargaTiket = (reader.IsDBNull(((int)TbJualTiketPesawatDetilColumn.HargaTiket - 1)))?null:(System.Decimal?)reader[((int)TbJualTiketPesawatDetilColumn.HargaTiket - 1)];
			entity.Rombongan = (reader.IsDBNull(((int)TbJualTiketPesawatDetilColumn.Rombongan - 1)))?null:(string)reader[((int)TbJualTiketPesawatDetilColumn.Rombongan - 1)];
			entity.D = (reader.IsDBNull(((int)TbJualTiketPesawatDetilColumn.D - 1)))?null:(System.Decimal?)reader[((int)TbJualTiketPesawatDetilColumn.D - 1)];
			entity.A = (reader.IsDBNull(((int)TbJualTiketPesawatDetilColumn.A - 1)))?null:(System.Decimal?)reader[((int)TbJualTiketPesawatDetilColumn.A - 1)];
			entity.B = (reader.IsDBNull(((int)TbJualTiketPesawatDetilColumn.B - 1)))?null:(System.Decimal?)reader[((int)TbJualTiketPesawatDetilColumn.B - 1)];
			// AcceptChanges marks the refreshed values as the saved state, so they do not count as
			// pending edits on the next save.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TbJualTiketPesawatDetil"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to use a source of information.</param>
		/// <param name="entity">The <see cref="TbJualTiketPesawatDetil"/> object to be refreshed.</param>
		public static void RefreshEntity(DataSet dataSet, TbJualTiketPesawatDetil entity)
		{
			// Only the first row of the first table is used. An empty table makes Rows[0] throw
			// before any property is touched.
			DataRow row = dataSet.Tables[0].Rows[0];
			
			entity.IdDetil = (string)row["IDDetil"];
			entity.OriginalIdDetil = (string)row["IDDetil"];
			entity.NoBooking = Convert.IsDBNull(row["NoBooking"]) ? null : (System.String)row["NoBooking"];
			entity.Nama = Convert.IsDBNull(row["Nama"]) ? null : (System.String)row["Nama"];
			entity.JenisKelamin = Convert.IsDBNull(row["JenisKelamin"]) ? null : (System.String)row["JenisKelamin"];
			entity.Umur = Convert.IsDBNull(row["Umur"]) ? null : (System.Int32?)row["Umur"];
			entity.Kelas = Convert.IsDBNull(row["Kelas"]) ? null : (System.String)row["Kelas"];
			entity.HargaTiket = Convert.IsDBNull(row["HargaTiket"]) ? null : (System.Decimal?)row["HargaTiket"];
			entity.Rombongan = Convert.IsDBNull(row["Rombongan"]) ? null : (System.String)row["Rombongan"];
			entity.D = Convert.IsDBNull(row["D"]) ? null : (System.Decimal?)row["D"];
			entity.A = Convert.IsDBNull(row["A"]) ? null : (System.Decimal?)row["A"];
			entity.B = Convert.IsDBNull(row["B"]) ? null : (System.Decimal?)row["B"];
			// This has the same effect as in the reader overload: the loaded values become the
			// baseline for change tracking.
			entity.AcceptChanges();
		}
		#endregion 
		
		#region GetByNoBooking

		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key NoBookingSource constraint.
		///		Returns a TList&lt;TbJualTiketPesawatDetil&gt;
		/// </summary>
		/// <param name="_noBooking"></param>
		/// <returns>A TList&lt;TbJualTiketPesawatDetil&gt;</returns>
		public DBtiketTool.Entities.TList<TbJualTiketPesawatDetil> GetByNoBooking(System.String _noBooking)
		{
			// count only satisfies the out parameter and is discarded. Start 0 with int.MaxValue
			// requests the whole result set.
			int count = -1;
			return GetByNoBooking(_noBooking, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key NoBookingSource constraint.
		///		Returns a TList&lt;TbJualTiketPesawatDetil&gt;
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBooking"></param>
		/// <returns>A TList&lt;TbJualTiketPesawatDetil&gt;</returns>
		public DBtiketTool.Entities.TList<TbJualTiketPesawatDetil> GetByNoBooking(TransactionManager transactionManager, System.String _noBooking)
		{
			// As above, this requests every matching row and ignores the total count.
			int count = -1;
			return GetByNoBooking(transactionManager, _noBooking, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key NoBookingSource constraint.
		///		Returns a TList&lt;TbJualTiketPesawatDetil&gt;
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBooking"></param>
		/// <param name="start">Row number at which to start reading.
		///		<remarks>For SqlServer, 1 means first row</remarks>
		///	</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A TList&lt;TbJualTiketPesawatDetil&gt;</returns>
		public DBtiketTool.Entities.TList<TbJualTiketPesawatDetil> GetByNoBooking(TransactionManager transactionManager, System.String _noBooking, int start, int pageLength)
		{
			// The caller's paging is passed through and the total count is dropped.
			int count = -1;
			return GetByNoBooking(transactionManager, _noBooking, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key NoBookingSource constraint.
		///		Returns a TList&lt;TbJualTiketPesawatDetil&gt;
		/// </summary>
		/// <param name="_noBooking"></param>
		/// <param name="start">Row number at which to start reading.
		///		<remarks>For SqlServer, 1 means first row</remarks>
		///	</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A TList&lt;TbJualTiketPesawatDetil&gt;</returns>
		public DBtiketTool.Entities.TList<TbJualTiketPesawatDetil> GetByNoBooking(System.String _noBooking, int start, int pageLength)
		{
			// A null transaction manager is passed through to the abstract overload.
			int count = -1;
			return GetByNoBooking(null, _noBooking, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key NoBookingSource constraint.
		///		Returns a TList&lt;TbJualTiketPesawatDetil&gt;
		/// </summary>
		/// <param name="_noBooking"></param>
		/// <param name="start">Row number at which to start reading.
		///		<remarks>For SqlServer, 1 means first row</remarks>
		///	</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A TList&lt;TbJualTiketPesawatDetil&gt;</returns>
		public DBtiketTool.Entities.TList<TbJualTiketPesawatDetil> GetByNoBooking(System.String _noBooking, int start, int pageLength, out int count)
		{
			return GetByNoBooking(null, _noBooking, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key NoBookingSource constraint.
		///		Returns a TList&lt;TbJualTiketPesawatDetil&gt;
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBooking"></param>
		/// <param name="start">Row number at which to start reading.
		///		<remarks>For SqlServer, 1 means first row</remarks>
		///	</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A TList&lt;TbJualTiketPesawatDetil&gt;</returns>
		public abstract DBtiketTool.Entities.TList<TbJualTiketPesawatDetil> GetByNoBooking(TransactionManager transactionManager, System.String _noBooking, int start, int pageLength, out int count);
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.
		///		<remarks>For SqlServer, 1 means first row</remarks>
		///	</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override DBtiketTool.Entities.TbJualTiketPesawatDetil Get(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketPesawatDetilKey key, int start, int pageLength)
		{	
			// The composite key object is reduced to its single IdDetil column.
			return GetByIdDetil(transactionManager, key.IdDetil, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_tbJualTiketPesawatDetil index.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbJualTiketPesawatDetil GetByIdDetil(System.String _idDetil)
		{
			// A primary key lookup is paged over the full range. Only the returned entity is kept,
			// not the count.
			int count = -1;
			return GetByIdDetil(null,_idDetil, 0, int.MaxValue,out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_tbJualTiketPesawatDetil index.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <param name="start">Row number at which to start reading.
		///		<remarks>For SqlServer, 1 means first row</remarks>
		///	</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbJualTiketPesawatDetil GetByIdDetil(System.String _idDetil, int start, int pageLength)
		{
			int count = -1;
			return GetByIdDetil(null, _idDetil, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_tbJualTiketPesawatDetil index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbJualTiketPesawatDetil GetByIdDetil(TransactionManager transactionManager, System.String _idDetil)
		{
			int count = -1;
			return GetByIdDetil(transactionManager, _idDetil, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_tbJualTiketPesawatDetil index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil"></param>
		/// <param name="start">Row number at which to start reading.
		///		<remarks>For SqlServer, 1 means first row</remarks>
		///	</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbJualTiketPesawatDetil GetByIdDetil(TransactionManager transactionManager, System.String _idDetil, int start, int pageLength)
		{
			int count = -1;
			return GetByIdDetil(transactionManager, _idDetil, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_tbJualTiketPesawatDetil index.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <param name="start">Row number at which to start reading.
		///		<remarks>For SqlServer, 1 means first row</remarks>
		///	</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbJualTiketPesawatDetil GetByIdDetil(System.String _idDetil, int start, int pageLength, out int count)
		{
			return GetByIdDetil(null, _idDetil, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_tbJualTiketPesawatDetil index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil"></param>
		/// <param name="start">Row number at which to start reading.
		///		<remarks>For SqlServer, 1 means first row</remarks>
		///	</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public abstract DBtiketTool.Entities.TbJualTiketPesawatDetil GetByIdDetil(TransactionManager transactionManager, System.String _idDetil, int start, int pageLength, out int count);
		
		#endregion "Get By Index Functions"
		
		#region Helper Functions
		
		/// <summary>
		/// 	Fill a TList&lt;TbJualTiketPesawatDetil&gt; From a Data Reader. It will cycle through the datareader
		///     and populate the control. Does NOT call Reader.NextResult().
		/// </summary>
		/// <param name="reader">A DataReader to read data from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">Row number at which to start reading.
		///		<remarks>For SqlServer, 1 means first row</remarks>
		///	</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A TList&lt;TbJualTiketPesawatDetil&gt;</returns>
		public static DBtiketTool.Entities.TList<TbJualTiketPesawatDetil> Fill(IDataReader reader, DBtiketTool.Entities.TList<TbJualTiketPesawatDetil> rows, int start, int pageLength)
		{			
			// advance the position to the starting recordnumber that we need
			for(int idx = 0;idx < start; idx++)
				if (!reader.Read()) return rows;
			
			// retrieve only the records we need
			for(int idx = 0; idx < pageLength; idx++)
			{
				// A short final page ends here without error. With pageLength = int.MaxValue,
				// every remaining row is read.
				if (!reader.Read()) break;
				
				// Key stays null when the entity factory is off, so EntityTrackingKey below is
				// then null.
				string Key = null;

				TbJualTiketPesawatDetil c = null;
				
				if (DataRepository.Provider.UseEntityFactory)
				{
					
					// create the key based on pk column(s) or (unique) index key column(s) 
					Key = new System.Text.StringBuilder("TbJualTiketPesawatDetil")
					.Append("|").Append((reader.IsDBNull(((int)TbJualTiketPesawatDetilColumn.IdDetil - 1))?string.Empty:(System.String)reader[((int)TbJualTiketPesawatDetilColumn.IdDetil - 1)]).ToString()).ToString();
					
					// This may return an instance already held in the tracking cache. In that
					// case, whether its fields are overwritten depends on the test below.
					c = DBtiketTool.Entities.EntityManager.LocateOrCreate<TbJualTiketPesawatDetil>(
					Key.ToString(),
					"TbJualTiketPesawatDetil", DataRepository.Provider.EntityCreationalFactoryType, DataRepository.Provider.EnableEntityTracking);
				}
				else
				{
					c = new TbJualTiketPesawatDetil();
				}
				//GenericCollectionAlternateKeyFill 
				if 
				(
					!DataRepository.Provider.EnableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(
						DataRepository.Provider.EnableEntityTracking && 
						(
							(DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) || 
							(DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
						)
					)
				)
				{
					// Events are suppressed while the columns are copied, so that loading does not
					// raise a change notification for each property. They are switched back on
					// after AcceptChanges.
					c.SuppressEntityEvents = true;
					c.IdDetil = (System.String)reader[((int)TbJualTiketPesawatDetilColumn.IdDetil - 1)];
					// OriginalIdDetil is set to the loaded key so that a later update or delete
					// can find the row even if IdDetil is edited.
					c.OriginalIdDetil = c.IdDetil;
					c.NoBooking = (reader.IsDBNull(((int)TbJualTiketPesawatDetilColumn.NoBooking - 1)))?null:(System.String)reader[((int)TbJualTiketPesawatDetilColumn.NoBooking - 1)];
					c.Nama = (reader.IsDBNull(((int)TbJualTiketPesawatDetilColumn.Nama - 1)))?null:(System.String)reader[((int)TbJualTiketPesawatDetilColumn.Nama - 1)];
					c.JenisKelamin = (reader.IsDBNull(((int)TbJualTiketPesawatDetilColumn.JenisKelamin - 1)))?null:(System.String)reader[((int)TbJualTiketPesawatDetilColumn.JenisKelamin - 1)];
					c.Umur = (reader.IsDBNull(((int)TbJualTiketPesawatDetilColumn.Umur - 1)))?null:(System.Int32?)reader[((int)TbJualTiketPesawatDetilColumn.Umur - 1)];
					c.Kelas = (reader.IsDBNull(((int)TbJualTiketPesawatDetilColumn.Kelas - 1)))?null:(System.String)reader[((int)TbJualTiketPesawatDetilColumn.Kelas - 1)];
					c.HargaTiket = (reader.IsDBNull(((int)TbJualTiketPesawatDetilColumn.HargaTiket - 1)))?null:(System.Decimal?)reader[((int)TbJualTiketPesawatDetilColumn.HargaTiket - 1)];
					c.Rombongan = (reader.IsDBNull(((int)TbJualTiketPesawatDetilColumn.Rombongan - 1)))?null:(System.String)reader[((int)TbJualTiketPesawatDetilColumn.Rombongan - 1)];
					c.D = (reader.IsDBNull(((int)TbJualTiketPesawatDetilColumn.D - 1)))?null:(System.Decimal?)reader[((int)TbJualTiketPesawatDetilColumn.D - 1)];
					c.A = (reader.IsDBNull(((int)TbJualTiketPesawatDetilColumn.A - 1)))?null:(System.Decimal?)reader[((int)TbJualTiketPesawatDetilColumn.A - 1)];
					c.B = (reader.IsDBNull(((int)TbJualTiketPesawatDetilColumn.B - 1)))?null:(System.Decimal?)reader[((int)TbJualTiketPesawatDetilColumn.B - 1)];
					c.EntityTrackingKey = Key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// The instance is added whether or not it was refreshed, so a cached entity with
				// preserved edits is returned as it stands.
				rows.Add(c);
			}
			return rows;
		}			
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Level Deep.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="TbJualTiketPesawatDetil"/> object</param>
		/// <param name="deep">Boolean. True means to do a deepload on the child collections contained
		///		within this object.
		///	</param>
		/// <param name="deepLoadType">Type is <see cref="DeepLoadType"/> which is an Enumeration value.
		///		It Indicates whether to Include or Exclude the Collection Property Types in collection during the DeepLoad. 
		///		If true (Include), it loads the Property Types specified. If false (Exclude), it loads all Property
		///		Types excluding the ones specified.
		///	</param>
		/// <param name="childTypes"> <see cref="Type"/> Array, The types of the child collections to deeply load or not.
		///	Type should match the Collection property names on the object such as ZipCodeCollection.
		///	</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance that can contain a collection
		///		of child Type[] that can be added Or Excluded from deep loading.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketPesawatDetil entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than reported.
			if (entity == null) return;
			
			// Load the Parent Reference Properties
			#region NoBookingSourceCollection
			if (CanDeepLoad(entity, "TbJualTiketPesawat|NoBookingSource", deepLoadType, innerList))
			{
				// The parent is loaded only when it is not already attached, so an attached parent
				// is never reloaded or replaced here.
				if (entity.NoBookingSource == null)
				{
					object[] pkItems = new object[1];
					// A null NoBooking is looked up as an empty string, both in the cache and in
					// the database query below.
					pkItems[0] = entity.NoBooking ?? string.Empty;
					
					// The tracking cache is checked first, so an already-loaded parent instance is
					// shared instead of being fetched again.
					DBtiketTool.Entities.TbJualTiketPesawat tmpEntity = DBtiketTool.Entities.EntityManager.LocateEntity<DBtiketTool.Entities.TbJualTiketPesawat>(DBtiketTool.Entities.EntityLocator.ConstructKeyFromPkItems(typeof(DBtiketTool.Entities.TbJualTiketPesawat),pkItems), DataRepository.Provider.EnableEntityTracking);
					
					 if (tmpEntity != null)
					 {
						entity.NoBookingSource = tmpEntity;
					 }
					 else
					 {
						// This may set NoBookingSource to null when no booking matches. The deep
						// step below then skips it.
						entity.NoBookingSource = DataRepository.TbJualTiketPesawatProvider.GetByNoBooking(transactionManager, entity.NoBooking ?? string.Empty);
					 }
					 
					if (deep && entity.NoBookingSource != null)
					{
						// SkipChildren is set while the parent is deep-loaded, so the parent's own
						// child collections are not loaded from this call. It is reset afterwards.
						// If the nested DeepLoad throws, it stays true.
						innerList.SkipChildren = true;
						DataRepository.TbJualTiketPesawatProvider.DeepLoad(transactionManager, entity.NoBookingSource, deep, deepLoadType, childTypes, innerList);
						innerList.SkipChildren = false;
					}
				} 
			}
			#endregion NoBookingSourceCollection
			
			// Load the Collections
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();
			// No collection handlers are registered for this entity, so this loop runs zero times.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
			
		}
			
		/// <summary>
		/// 	Deep Save the entire object graph of the TbJualTiketPesawatDetil object with criteria based of the child 
		///		Property collections only N Level Deep.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="TbJualTiketPesawatDetil"/> instance</param>
		/// <param name="deepSaveType">Type is <see cref="DeepSaveType"/> which Describes the Enumeration values for How Deep Loads for Save and Delete should work.
		///		It Indicates whether to Include or Exclude the Collection Property Types in collection during the DeepLoad. 
		///		If true (Include), it Saves the Property Types specified. If false (Exclude), it Saves all Property
		///		Types excluding the ones specified.
		///	</param>
		/// <param name="childTypes"> <see cref="Type"/> Array, The types of the child collections to deeply load or not.
		///	Type should match the Collection property names on the object such as ZipCodeCollection. Can be passed in as
		///		an empty type array, new System.Type[]{} but not as a NULL value.
		///	</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance that can contain a collection
		///		of child Type[] that can be added Or Excluded from deep loading.
		///	</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketPesawatDetil entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false and nothing is saved.
			if (entity == null) return false;

			#region NoBookingSourceCollection	
			
			if (CanDeepSave(entity, "TbJualTiketPesawat|NoBookingSource", deepSaveType, innerList))
			{
			if (entity.NoBookingSource != null)
			{
				// The parent booking is saved before this line, so its NoBooking exists when this
				// row is written. The value is then copied back into the foreign key.
				DataRepository.TbJualTiketPesawatProvider.Save(transactionManager, entity.NoBookingSource);
				entity.NoBooking = entity.NoBookingSource.NoBooking;
			}
			}
			#endregion 
			
			// A live entity is saved before its children, so they can reference it.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
				
			// Deep Save <c>TbJualTiketPesawatDetil</c> children.
			System.Collections.Generic.Dictionary<String, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<String, KeyValuePair<Delegate, object>>();

			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// A deleted entity is saved only after the children are handled, so its row is removed
			// last.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
				
			deepHandles = null;
			// Once the entity is non-null, the result is always true. Failures surface only as
			// exceptions from the Save calls.
			return true;
		}
		#endregion Helper Functions
	
	}

	///<summary>
	/// Base class for a <see cref="TbJualTiketPesawatDetilProvider"/> implementation.
	///</summary>
	public abstract class TbJualTiketPesawatDetilProviderBase : TbJualTiketPesawatDetilProviderBaseCore
	{
	}
}
#endregion
