#region Using Directives
using System;
using System.Data;
using System.Collections.Generic;

using DBtiketTool.Entities;
using DBtiketTool.Data;
#endregion

namespace DBtiketTool.Data.Bases
{
	#region TbHargaTiketKaProviderBaseCore
	
	///<summary>
	/// This class is the base class for any <see cref="TbHargaTiketKaProviderBase"/> implementation.
	/// It exposes predefined Data Access Methods (CRUD + custom finders + custom methods).
	///</summary>
	public abstract class TbHargaTiketKaProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbHargaTiketKa, DBtiketTool.Entities.TbHargaTiketKaKey>
	{
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbHargaTiketKaKey key)
		{
			// Only the Kode part of the key is used to find the row to delete.
			return Delete(transactionManager, key.Kode);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_kode"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(System.String _kode)
		{
			// A null TransactionManager is passed, so the delete is not enlisted in any caller
			// transaction.
			return Delete((TransactionManager)null, _kode);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.		
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kode"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _kode);
		
		#endregion Delete Methods

		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets a List of <c>TbHargaTiketKa</c> objects along a <c>TbKa</c> in a filtered data set. 
		/// </summary>
		///	<remarks>
		///	<code>
		///		TbHargaTiketKaProvider _provider = new TbHargaTiketKaProvider();
		///		_provider.GetByKodeKa(99);
		///	</code>
		/// </remarks>
		/// <param name="_kodeKa"></param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbHargaTiketKa objects.</returns>
		public DBtiketTool.Entities.TList<TbHargaTiketKa> GetByKodeKa(System.String _kodeKa)
		{
			// count starts at -1 and is overwritten by the out argument. A start of 0 with
			// Int32.MaxValue as the page length asks for every matching row.
			int count = -1;
			return GetByKodeKa(_kodeKa, 0,System.Int32.MaxValue,out count);
		}
		
		/// <summary>
		/// 	Gets a List of <c>TbHargaTiketKa</c> objects along a <c>TbKa</c> in a filtered data set. 
		/// </summary>
		///	<remarks>
		///	<code>
		///		TbHargaTiketKaProvider _provider = new TbHargaTiketKaProvider();
		///		_provider.GetByKodeKa(transactionManager, 99);
		///	</code>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodeKa"></param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbHargaTiketKa objects.</returns>
		public DBtiketTool.Entities.TList<TbHargaTiketKa> GetByKodeKa(TransactionManager transactionManager, System.String _kodeKa)
		{
			int count = -1;
			return GetByKodeKa(transactionManager, _kodeKa, 0,System.Int32.MaxValue,out count);
		}
		
		/// <summary>
		/// 	Gets a List of <c>TbHargaTiketKa</c> objects along a <c>TbKa</c> in a filtered data set. 
		/// </summary>
		///	<remarks>
		///	<code>
		///		TbHargaTiketKaProvider _provider = new TbHargaTiketKaProvider();
		///		_provider.GetByKodeKa(transactionManager, 99, 0, 10);
		///	</code>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodeKa"></param>
		/// <param name="start">row number at which to start reading</param>
		///	<param name="pageLength">number of rows to return</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbHargaTiketKa objects.</returns>
		public DBtiketTool.Entities.TList<TbHargaTiketKa> GetByKodeKa(TransactionManager transactionManager, System.String _kodeKa, int start, int pageLength)
		{
			int count = -1;
			return GetByKodeKa(transactionManager, _kodeKa, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a List of <c>TbHargaTiketKa</c> objects along a <c>TbKa</c> in a filtered data set. 
		/// </summary>
		///	<remarks>
		/// </remarks>
		/// <param name="_kodeKa"></param>
		/// <param name="start">row number at which to start reading</param>
		///	<param name="pageLength">number of rows to return</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbHargaTiketKa objects.</returns>
		public DBtiketTool.Entities.TList<TbHargaTiketKa> GetByKodeKa(System.String _kodeKa, int start, int pageLength)
		{
			int count =  -1;
			return GetByKodeKa((TransactionManager)null, _kodeKa, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a List of <c>TbHargaTiketKa</c> objects along a <c>TbKa</c> in a filtered data set. 
		/// </summary>
		///	<remarks>
		/// </remarks>
		/// <param name="_kodeKa"></param>
		/// <param name="start">row number at which to start reading</param>
		///	<param name="pageLength">number of rows to return</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbHargaTiketKa objects.</returns>
		public DBtiketTool.Entities.TList<TbHargaTiketKa> GetByKodeKa(System.String _kodeKa, int start, int pageLength, out int count)
		{
			// The null is taken as the TransactionManager of the abstract overload, the only one
			// with this argument list.
			return GetByKodeKa(null, _kodeKa, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a List of <c>TbHargaTiketKa</c> objects along a <c>TbKa</c> in a filtered data set. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodeKa"></param>
		/// <param name="start">row number at which to start reading</param>
		///	<param name="pageLength">number of rows to return</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbHargaTiketKa objects.</returns>
		public abstract DBtiketTool.Entities.TList<TbHargaTiketKa> GetByKodeKa(TransactionManager transactionManager, System.String _kodeKa, int start, int pageLength, out int count);
		
		#endregion

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">row number at which to start reading</param>
		///	<param name="pageLength">number of rows to return</param>
		/// <returns>Returns an instance of DBtiketTool.Entities.TbHargaTiketKa class.</returns>
		public override DBtiketTool.Entities.TbHargaTiketKa Get(TransactionManager transactionManager, DBtiketTool.Entities.TbHargaTiketKaKey key, int start, int pageLength )
		{
			// The key's Kode and the paging arguments are passed straight through, so the lookup
			// returns one entity even though it accepts a page range.
			return GetByKode(transactionManager, key.Kode, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>Kode</c> index key.
		/// </summary>
		/// <param name="_kode"></param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbHargaTiketKa"/> class.</returns>
		public DBtiketTool.Entities.TbHargaTiketKa GetByKode(System.String _kode)
		{
			int count = -1;
			// A null TransactionManager is passed, so the call runs outside any caller
			// transaction. start 0 and Int32.MaxValue leave the range unlimited.
			return GetByKode(null,_kode, 0, System.Int32.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>Kode</c> index key.
		/// </summary>
		/// <remarks>
		///		Fill's the Set&lt;T&gt; collection with the result from the datasource.
		/// </remarks>
		/// <param name="_kode"></param>
		/// <param name="start">row number at which to start reading</param>
		///	<param name="pageLength">number of rows to return</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbHargaTiketKa"/> class.</returns>
		public DBtiketTool.Entities.TbHargaTiketKa GetByKode(System.String _kode, int start, int pageLength)
		{
			int count = -1;
			return GetByKode(null, _kode, start, pageLength,out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>Kode</c> index key.
		/// </summary>
		/// <remarks>
		///		Fill's the Set&lt;T&gt; collection with the result from the datasource.
		/// </remarks>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kode"></param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbHargaTiketKa"/> class.</returns>
		public DBtiketTool.Entities.TbHargaTiketKa GetByKode(TransactionManager transactionManager, System.String _kode)
		{
			int count  = -1;
			return GetByKode(transactionManager, _kode, 0, System.Int32.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>Kode</c> index key.
		/// </summary>
		/// <remarks>
		///		Fill's the Set&lt;T&gt; collection with the result from the datasource.
		/// </remarks>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kode"></param>
		///<param name="start">row number at which to start reading</param>
		///<param name="pageLength">number of rows to return</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbHargaTiketKa"/> class.</returns>
		public DBtiketTool.Entities.TbHargaTiketKa GetByKode(TransactionManager transactionManager, System.String _kode, int start, int pageLength)
	
		{
			int count = -1;
			return GetByKode(transactionManager, _kode, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>Kode</c> index key.
		/// </summary>
		/// <remarks>
		///		Fill's the Set&lt;T&gt; collection with the result from the datasource.
		/// </remarks>
		/// <param name="_kode"></param>
		/// <param name="start">row number at which to start reading</param>
		///	<param name="pageLength">number of rows to return</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbHargaTiketKa"/> class.</returns>
		public DBtiketTool.Entities.TbHargaTiketKa GetByKode(System.String _kode, int start, int pageLength, out int count)
		{
			return GetByKode(null, _kode, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>Kode</c> index key.
		/// </summary>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kode"></param>
		/// <param name="start">row number at which to start reading</param>
		///	<param name="pageLength">number of rows to return</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbHargaTiketKa"/> class.</returns>
		public abstract DBtiketTool.Entities.TbHargaTiketKa GetByKode(TransactionManager transactionManager, System.String _kode, int start, int pageLength, out int count);
		
		#endregion

		#region Helper Functions
		
		/// <summary>
		/// 	Fills the collection with the data rows from the DataSource.
		/// </summary>
		///	<param name="reader">The <see cref="IDataReader"/> object to read data from the datasource with.</param>
		///	<param name="rows">The collection to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		///	<param name="pageLength">number of rows to return</param>
		/// <returns>Returns the filled collection.</returns>
		public static DBtiketTool.Entities.TList<TbHargaTiketKa> Fill(IDataReader reader, DBtiketTool.Entities.TList<TbHargaTiketKa> rows, int start, int pageLength)
		{
		
			// The provider settings are read once before the loop, so every row in one call uses
			// the same factory, tracking and load-policy choice.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;

			// skip the rows based on the start value
			for ( int i = 0; i < start; i++ )
				if (!reader.Read()) return rows;
			
			// read the rows and generate entity for each row
			for ( int i = 0; i < pageLength; i++ )
			{
				// Stops early when the reader runs out, so the list can hold fewer than pageLength
				// rows. If the reader has fewer than start rows, the skip loop above returns the
				// list unchanged.
				if (!reader.Read()) break;
				
				string key = null;
				
				TbHargaTiketKa entity = null;
				
				if (useEntityFactory)
				{
					// The tracking key is the type name, a pipe and the Kode value, so Kode "A1"
					// gives "TbHargaTiketKa|A1". A DBNull Kode gives "TbHargaTiketKa|", which
					// makes every such row share one tracked instance.
					key = new System.Text.StringBuilder("TbHargaTiketKa")
					.Append("|").Append( (reader.IsDBNull(((int)TbHargaTiketKaColumn.Kode - 1)))?string.Empty:(System.String)reader[((int)TbHargaTiketKaColumn.Kode - 1)]).ToString();
					// LocateOrCreate can hand back an instance already held by the entity manager
					// rather than a fresh one, which is why its EntityState is checked before any
					// field is overwritten.
					entity = EntityManager.LocateOrCreate<TbHargaTiketKa>(
					key.ToString(), // EntityTrackingKey
					"TbHargaTiketKa",	//Creational Type
			        currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					enableEntityTracking); // Track this entity?
				}
				else
				{
					entity = new TbHargaTiketKa();
				}
				
				// A tracked instance is overwritten only when tracking is off, when it is still
				// Added, when the load policy is PreserveChanges and it is Unchanged, or when the
				// policy is DiscardChanges and it is Unchanged or Changed. In every other case,
				// such as PreserveChanges with a Changed entity, the fields are left alone so
				// local edits survive, but the instance is still added to the result below.
				if (!enableEntityTracking ||
					entity.EntityState == EntityState.Added ||
			        (enableEntityTracking &&
						((currentLoadPolicy == LoadPolicy.PreserveChanges && entity.EntityState == EntityState.Unchanged) ||
						(currentLoadPolicy == LoadPolicy.DiscardChanges
							&& (entity.EntityState == EntityState.Unchanged || entity.EntityState == EntityState.Changed)))))
				{
					// Entity events stay off while the columns are copied, so the per-property
					// assignments do not raise change notifications. The column enum is one-based
					// and reader ordinals are zero-based, hence the "- 1" on every index. The
					// SELECT must return its columns in the same order as TbHargaTiketKaColumn.
					entity.SuppressEntityEvents = true;
					
					entity.Kode = (System.String)reader[((int)TbHargaTiketKaColumn.Kode - 1)];
					entity.OriginalKode = entity.Kode;
					entity.Asal = (reader.IsDBNull(((int)TbHargaTiketKaColumn.Asal - 1)))?null:(System.String)reader[((int)TbHargaTiketKaColumn.Asal - 1)];
					entity.Tujuan = (reader.IsDBNull(((int)TbHargaTiketKaColumn.Tujuan - 1)))?null:(System.String)reader[((int)TbHargaTiketKaColumn.Tujuan - 1)];
					entity.Nama = (reader.IsDBNull(((int)TbHargaTiketKaColumn.Nama - 1)))?null:(System.String)reader[((int)TbHargaTiketKaColumn.Nama - 1)];
					entity.HargaDewasa = (reader.IsDBNull(((int)TbHargaTiketKaColumn.HargaDewasa - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKaColumn.HargaDewasa - 1)];
					entity.HargaAnak = (reader.IsDBNull(((int)TbHargaTiketKaColumn.HargaAnak - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKaColumn.HargaAnak - 1)];
					entity.Kelas = (reader.IsDBNull(((int)TbHargaTiketKaColumn.Kelas - 1)))?null:(System.String)reader[((int)TbHargaTiketKaColumn.Kelas - 1)];
					entity.Asuransi = (reader.IsDBNull(((int)TbHargaTiketKaColumn.Asuransi - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKaColumn.Asuransi - 1)];
					entity.Komisi = (reader.IsDBNull(((int)TbHargaTiketKaColumn.Komisi - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKaColumn.Komisi - 1)];
					entity.KomisiAgen = (reader.IsDBNull(((int)TbHargaTiketKaColumn.KomisiAgen - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKaColumn.KomisiAgen - 1)];
					entity.Transport = (reader.IsDBNull(((int)TbHargaTiketKaColumn.Transport - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKaColumn.Transport - 1)];
					entity.Jual = (reader.IsDBNull(((int)TbHargaTiketKaColumn.Jual - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKaColumn.Jual - 1)];
					entity.Perusahaan = (reader.IsDBNull(((int)TbHargaTiketKaColumn.Perusahaan - 1)))?null:(System.String)reader[((int)TbHargaTiketKaColumn.Perusahaan - 1)];
					entity.KodeKa = (reader.IsDBNull(((int)TbHargaTiketKaColumn.KodeKa - 1)))?null:(System.String)reader[((int)TbHargaTiketKaColumn.KodeKa - 1)];
					// When the entity factory is not used, key is still null here, so the entity
					// gets no tracking key.
					entity.EntityTrackingKey = key;
					
					// This marks the values just read as the unchanged baseline; without it a
					// freshly loaded row would look modified and be written back on the next save.
					entity.AcceptChanges();
					entity.SuppressEntityEvents = false;
				}
				
				// The entity is added whether or not its fields were refreshed above, so a skipped
				// tracked instance appears in the result with its local values.
				rows.Add(entity);
			}
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbHargaTiketKa"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to read data from the datasource with.</param>
		/// <param name="entity">A <see cref="DBtiketTool.Entities.TbHargaTiketKa"/> object.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbHargaTiketKa entity)
		{
			// Only the first row of the reader is used. If there is no row, the entity is left
			// exactly as it was and AcceptChanges is not called.
			if (!reader.Read())
				return;
			
			entity.Kode = (System.String)reader[((int)TbHargaTiketKaColumn.Kode - 1)];
			// Kode is read by ordinal but OriginalKode by the column name "Kode", so both lookups
			// must resolve to the same column for the key to stay consistent.
			entity.OriginalKode = (System.String)reader["Kode"];
			entity.Asal = (reader.IsDBNull(((int)TbHargaTiketKaColumn.Asal - 1)))?null:(System.String)reader[((int)TbHargaTiketKaColumn.Asal - 1)];
			entity.Tujuan = (reader.IsDBNull(((int)TbHargaTiketKaColumn.Tujuan - 1)))?null:(System.String)reader[((int)TbHargaTiketKaColumn.Tujuan - 1)];
			entity.Nama = (reader.IsDBNull(((int)TbHargaTiketKaColumn.Nama - 1)))?null:(System.String)reader[((int)TbHargaTiketKaColumn.Nama - 1)];
			entity.HargaDewasa = (reader.IsDBNull(((int)TbHargaTiketKaColumn.HargaDewasa - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKaColumn.HargaDewasa - 1)];
			entity.HargaAnak = (reader.IsDBNull(((int)TbHargaTiketKaColumn.HargaAnak - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKaColumn.HargaAnak - 1)];
			entity.Kelas = (reader.IsDBNull(((int)TbHargaTiketKaColumn.Kelas - 1)))?null:(System.String)reader[((int)TbHargaTiketKaColumn.Kelas - 1)];
			entity.Asuransi = (reader.IsDBNull(((int)TbHargaTiketKaColumn.Asuransi - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKaColumn.Asuransi - 1)];
			entity.Komisi = (reader.IsDBNull(((int)TbHargaTiketKaColumn.Komisi - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKaColumn.Komisi - 1)];
			entity.KomisiAgen = (reader.IsDBNull(((int)TbHargaTiketKaColumn.KomisiAgen - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKaColumn.KomisiAgen - 1)];
			entity.Transport = (reader.IsDBNull(((int)TbHargaTiketKaColumn.Transport - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKaColumn.Transport - 1)];
			entity.Jual = (reader.IsDBNull(((int)TbHargaTiketKaColumn.Jual - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKaColumn.Jual - 1)];
			entity.Perusahaan = (reader.IsDBNull(((int)TbHargaTiketKaColumn.Perusahaan - 1)))?null:(System.String)reader[((int)TbHargaTiketKaColumn.Perusahaan - 1)];
			entity.KodeKa = (reader.IsDBNull(((int)TbHargaTiketKaColumn.KodeKa - 1)))?null:(System.String)reader[((int)TbHargaTiketKaColumn.KodeKa - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbHargaTiketKa"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to read data from.</param>
		/// <param name="entity">A <see cref="DBtiketTool.Entities.TbHargaTiketKa"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbHargaTiketKa entity)
		{
			// Only the first row of the first table is read. An empty result makes the Rows[0]
			// lookup throw instead of leaving the entity untouched.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Kode is cast without a DBNull check, so a null key column throws here, while every
			// other column maps DBNull to null.
			entity.Kode = (System.String)dataRow["Kode"];
			entity.OriginalKode = (System.String)dataRow["Kode"];
			entity.Asal = Convert.IsDBNull(dataRow["Asal"]) ? null : (System.String)dataRow["Asal"];
			entity.Tujuan = Convert.IsDBNull(dataRow["Tujuan"]) ? null : (System.String)dataRow["Tujuan"];
			entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
			entity.HargaDewasa = Convert.IsDBNull(dataRow["HargaDewasa"]) ? null : (System.Decimal?)dataRow["HargaDewasa"];
			entity.HargaAnak = Convert.IsDBNull(dataRow["HargaAnak"]) ? null : (System.Decimal?)dataRow["HargaAnak"];
			entity.Kelas = Convert.IsDBNull(dataRow["Kelas"]) ? null : (System.String)dataRow["Kelas"];
			entity.Asuransi = Convert.IsDBNull(dataRow["Asuransi"]) ? null : (System.Decimal?)dataRow["Asuransi"];
			entity.Komisi = Convert.IsDBNull(dataRow["Komisi"]) ? null : (System.Decimal?)dataRow["Komisi"];
			entity.KomisiAgen = Convert.IsDBNull(dataRow["KomisiAgen"]) ? null : (System.Decimal?)dataRow["KomisiAgen"];
			entity.Transport = Convert.IsDBNull(dataRow["Transport"]) ? null : (System.Decimal?)dataRow["Transport"];
			entity.Jual = Convert.IsDBNull(dataRow["Jual"]) ? null : (System.Decimal?)dataRow["Jual"];
			entity.Perusahaan = Convert.IsDBNull(dataRow["Perusahaan"]) ? null : (System.String)dataRow["Perusahaan"];
			entity.KodeKa = Convert.IsDBNull(dataRow["KodeKA"]) ? null : (System.String)dataRow["KodeKA"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods

		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		///<remarks>
		/// Use this method to load the child property collections in the object N Levels Deep
		/// if you do not want to load all of the property collections in the BusinessProperties method.
		/// <para>Deep Load Types : Shallow, Excluding Collections, Including Collections, Exclude Children, Include Children, Exclude Lookups,
		/// Include Lookups, Exclude Associated Children, Exclude Associated Lookups, Include Associated Children, Include Associated Lookups <seealso cref="DeepLoadType"/>.</para>
		/// <para>If an Exclude DeepLoadType is used then only the property 
		/// collection arguments (ArrayLists) will be used to determine which 
		/// property collections to exclude otherwise the include
		/// BusinessProperties will be used. If the BusinessProperties property collection is
		/// empty then no property collection will be loaded for an Include DeepLoadType.</para>
		///</remarks>
		///<param name="transactionManager"><see cref="TransactionManager"/> instance</param>
		///<param name="entity"><see cref="DBtiketTool.Entities.TbHargaTiketKa"/> instance</param>
		///<param name="deep">Boolean. True = Deep Load, False = Shallow Load</param>
		///<param name="deepLoadType">Type of <see cref="DeepLoadType"/> to perform</param>
		///<param name="childTypes">
		/// Type array of child Entity types that needs to be included or excluded in the 
		/// <see cref="DeepLoadType"/></param>
		///<param name="innerList">
		/// A collection of other <see cref="IEntity"/> type objects that 
		///	already have been deep loaded which should be skipped so we don't recurse endlessly.
		///</param>
		///<seealso cref="DBtiketTool.Entities.TbHargaTiketKa"/>
		///<seealso cref="DeepLoadType"/>
		///<seealso cref="DBtiketTool.Entities.TbKa"/>
		///<seealso cref="DBtiketTool.Entities.TbJualTiketKa"/>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbHargaTiketKa entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region TbKa
			// The parent TbKa is loaded only when KodeKaSource is still null; a source already set
			// on the entity is kept and not reloaded.
			if (CanDeepLoad(entity, "TbKa|KodeKaSource", deepLoadType, innerList) && entity.KodeKaSource == null)
			{
				object[] pkItems = new object[1];
				// A null KodeKa is looked up as an empty string, both for the entity-manager key
				// and for the provider fetch below.
				pkItems[0] = entity.KodeKa ?? string.Empty;
				TbKa tempEntity = EntityManager.LocateEntity<TbKa>(
					EntityLocator.ConstructKeyFromPkItems(typeof(TbKa), pkItems), 
					DataRepository.Provider.EnableEntityTracking);
				// A TbKa already tracked by the entity manager is reused; the database is queried
				// only when no tracked instance exists.
				if (tempEntity != null)
					entity.KodeKaSource = tempEntity;
				else
					entity.KodeKaSource = DataRepository.TbKaProvider.GetByIdka(transactionManager, (entity.KodeKa == null) ? string.Empty : (System.String)entity.KodeKa);
					
				// Deep load child collections  - Recursive Deep Loading
				if (deep && entity.KodeKaSource != null)
				{
					// SkipChildren is raised around the nested call so that loading the parent
					// TbKa does not walk its own child collections from here. It is lowered again
					// afterwards so the child collections of this entity can still be loaded.
					innerList.SkipChildren = true;
					DataRepository.TbKaProvider.DeepLoad(transactionManager, entity.KodeKaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}			
			#endregion 
			
			// Prepare a list of all child collections that need deep loading
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> propertyNameToCollectionInfo = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region Child collections
			if (CanDeepLoad(entity, "List<TbJualTiketKa>|TbJualTiketKaCollection", deepLoadType, innerList)) 
			{
				// The child rows are matched on their KodePesawat column against this entity's
				// Kode.
				entity.TbJualTiketKaCollection = DataRepository.TbJualTiketKaProvider.GetByKodePesawat(transactionManager, entity.Kode);
				
				// A child collection is queued for recursive loading only when deep is true and it
				// has at least one row; otherwise it stays a shallow list.
				if (deep && entity.TbJualTiketKaCollection.Count > 0)
				{
					// The object array must match the DeepLoadHandle parameter order exactly,
					// since it is passed positionally through DynamicInvoke.
					propertyNameToCollectionInfo.Add("TbJualTiketKaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< TbJualTiketKa >) DataRepository.TbJualTiketKaProvider.DeepLoad,	new object[] { transactionManager, entity.TbJualTiketKaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion
		
		
			// Call the delegate passing the nested collections to be deep loaded
			foreach(KeyValuePair<Delegate, object> kvp in propertyNameToCollectionInfo.Values)
			{
				// Queued collections are deep loaded only after this entity's own properties are
				// set. An exception thrown inside the handler reaches the caller wrapped in a
				// TargetInvocationException.
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			propertyNameToCollectionInfo = null;
		}

		///<summary>
		///  Deep Save the entire object graph of the DBtiketTool.Entities.TbHargaTiketKa object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		///</summary>
		///<remarks>
		/// 	This method will Deep Save (insert or update) the object and all of it's
		/// 	property collection child nodes that were specified in the method. This deep save supports the following SqlDbType primary keys; BigInt, Int, SmallInt, TinyInt and UniqueIdentifier.
		///		<para>DeepSave Types : Save Only, Exclude Children, Exclude Lookups, Include Children, 
		///		Include Lookups, Exclude Associated Children, Exclude Associated Lookups, Include Associated Children, Include Associated Lookups <seealso cref="DeepSaveType"/>.</para>
		/// </remarks> 
		/// <param name="transactionManager"><see cref="TransactionManager"/> instance</param>
		/// <param name="entity">DBtiketTool.Entities.TbHargaTiketKa instance</param>
		/// <param name="deepSaveType">Type of <see cref="DeepSaveType"/> to be performed.</param>
		/// <param name="childTypes">
		/// Type array of child Entity types that needs to be included or excluded.
		/// For include types, only the child propert collections with in the array 
		/// will be saved. For exclude propert types, all child property collecitons 
		/// except the ones with in the type array will be saved.</param>
		/// <param name="innerList">
		/// A collection of other <see cref="IEntity"/> type objects that 
		///	already have been deep loaded which should be skipped so we don't recurse endlessly.
		///</param>
		/// <returns>Returns true on success or false on failure.</returns>
		/// <seealso cref="DBtiketTool.Entities.TbHargaTiketKa"/>
		/// <seealso cref="DeepSaveType"/>
		///<seealso cref="DBtiketTool.Entities.TbKa"/>
		///<seealso cref="DBtiketTool.Entities.TbJualTiketKa"/>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbHargaTiketKa entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
		// A null entity returns false without saving anything.
		if (entity == null)
			return false;	
			
			#region TbKa
			// The parent TbKa is saved before this entity, so its Idka is settled before being
			// copied into KodeKa and this row then refers to the saved parent.
			if (CanDeepSave(entity, "TbKa|KodeKaSource", deepSaveType, innerList) && entity.KodeKaSource != null) 
			{ 
				DataRepository.TbKaProvider.Save(transactionManager, entity.KodeKaSource);
				entity.KodeKa = entity.KodeKaSource.Idka;
			}			
			#endregion 
						
			// Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Prepare a list of all child collections that need deep saving
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> propertyNameToCollectionInfo = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();

		
				#region List<TbJualTiketKa>
				if (CanDeepSave(entity.TbJualTiketKaCollection, "List<TbJualTiketKa>|TbJualTiketKaCollection", deepSaveType, innerList)) 
				{
					// update each child items with key(s) - using related Foreign Key Property	
					foreach(TbJualTiketKa child in entity.TbJualTiketKaCollection)
					{
						// A child that carries its own KodePesawatSource takes that object's Kode;
						// otherwise it is pointed at this entity's Kode. This is why the root is
						// saved first.
						if(child.KodePesawatSource != null)
						{
							child.KodePesawat = child.KodePesawatSource.Kode;
						}
						else
						{
							child.KodePesawat = entity.Kode;
						}
	
					}
					
					// The collection is queued when it still holds items or has pending deletions,
					// so removing every child still gets the deletions written.
					if (entity.TbJualTiketKaCollection.Count > 0 || entity.TbJualTiketKaCollection.DeletedItems.Count > 0)
					{
						// The object array must match the DeepSaveHandle parameter order, since
						// DynamicInvoke binds it positionally.
						propertyNameToCollectionInfo.Add("TbJualTiketKaCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< TbJualTiketKa >) DataRepository.TbJualTiketKaProvider.DeepSave,	new object[] { transactionManager, entity.TbJualTiketKaCollection, deepSaveType, childTypes, innerList }));
					}
				}
				#endregion 

			
			// Call the delegate passing the nested collections to be deep saved
			foreach(KeyValuePair<Delegate, object> kvp in propertyNameToCollectionInfo.Values)
			{
				// Children are saved after a non-deleted root has been written and before a
				// deleted root is removed. Each child therefore refers to an existing row when it
				// is saved, and is gone before its parent is deleted.
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			
			// Save Root Entity through Provider, if it was deleted
			// We do this here because there might be a self-reference and we want to delete the children
			// prior to saving the parent
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			propertyNameToCollectionInfo = null;	
			// Once the entity is non-null this method always reports true; a failing save surfaces
			// only through whatever the called providers throw.
			return true;
		}	
		#endregion
	} // end class
	
	#endregion
	
	#region TbHargaTiketKaFilterBuilder

	/// <summary>
	/// Used to build filter parameters with a Sql-Like syntax dynamically in Typed collections.
	/// <para>Filter Parameter format: {ColumnName}{Operator}{Value}</para>
	/// <para>When using a filter, it has to follow the .NET Framework DataColumn object's 
	/// <see href="http://msdn2.microsoft.com/en-us/library/system.data.datacolumn.expression.aspx">Expression Syntax.</see></para>
	/// <para>Additionally in order to allow the filtration of Column Names that contain special
	/// Characters, each Column Name can be enclosed in square brackets ('[' and ']').</para>
	/// <para>
	/// To learn about the available Operators, kindly visit these links:
	/// <seealso href="http://msdn2.microsoft.com/en-us/library/system.data.datacolumn.expression.aspx">Expression Syntax</seealso>, 
	/// <seealso href="http://msdn2.microsoft.com/en-us/library/system.data.datacolumn.expression.aspx#Operators">Expression Operators</seealso>, by Microsoft Corporation.
	/// <seealso href="http://msdn2.microsoft.com/en-us/library/0hwz7h1x.aspx">DataColumn.Expression Property</seealso>, by Microsoft Corporation.
	/// </para>
	/// </summary>
	[CLSCompliant(true)]
	public class TbHargaTiketKaFilterBuilder : SqlFilterBuilder<TbHargaTiketKaColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the TbHargaTiketKaFilterBuilder class.
		/// </summary>
		public TbHargaTiketKaFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the TbHargaTiketKaFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public TbHargaTiketKaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the TbHargaTiketKaFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public TbHargaTiketKaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // End Class
	#endregion
	
	#region TbHargaTiketKaParameterBuilder

	/// <summary>
	/// Used to build Sql parameters dynamically in Typed collections.
	/// </summary>
	[CLSCompliant(true)]
	public class TbHargaTiketKaParameterBuilder : ParameterizedSqlFilterBuilder<TbHargaTiketKaColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the TbHargaTiketKaParameterBuilder class.
		/// </summary>
		public TbHargaTiketKaParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the TbHargaTiketKaParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public TbHargaTiketKaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the TbHargaTiketKaParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public TbHargaTiketKaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // End Class
	#endregion	
	
	#region TbHargaTiketKaSortBuilder
	
	/// <summary>
	/// Used to build Sql's ORDER BY Sql Clause dynamically in Typed collections.
	/// </summary>
	[CLSCompliant(true)]
	public class TbHargaTiketKaSortBuilder : SqlSortBuilder<TbHargaTiketKaColumn>
	{
	}
	#endregion
	
} // end namespace
