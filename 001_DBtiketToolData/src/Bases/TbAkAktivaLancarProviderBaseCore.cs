#region Using directives

using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;

using System.Text;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Data.SqlClient;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool;
using DBtiketTool.Entities;
using DBtiketTool.Data;

#endregion


namespace DBtiketTool.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TbAkAktivaLancarProviderBase"/> implementation.
	/// It exposes methods to retrieve, insert, update and delete data from 'TbAkAktivaLancar' table.
	/// It must be used via inheritance.
	///</summary>
	public abstract class TbAkAktivaLancarProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbAkAktivaLancar, DBtiketTool.Entities.TbAkAktivaLancarKey>
	{
		#region Delete Methods

		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_noBukti">. Primary Key.</param>
		///<param name="_noAkun">. Primary Key.</param>
		///<param name="_tanggal">. Primary Key.</param>
		///<param name="_keterangan">. Primary Key.</param>
		///<remarks>Deletes based on primary key(s).</remarks>
		///<returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan);

		#endregion Delete Methods

		#region Get By Index Methods
		
		/// <summary>
		///	Gets rows from the datasource based on the specified key parameters.
		///	Returns an instance of TbAkAktivaLancar class.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti">.</param>
		/// <param name="_noAkun">.</param>
		/// <param name="_tanggal">.</param>
		/// <param name="_keterangan">.</param>
		/// <param name="start">start</param>
		/// <param name="pageLength">pageLength</param>
		/// <param name="count">out total count</param>
		/// <returns>Returns an instance of the <see cref="TbAkAktivaLancar"/> class.</returns>
		public abstract DBtiketTool.Entities.TbAkAktivaLancar GetByNoBuktiNoAkunTanggalKeterangan(TransactionManager transactionManager, System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, int start, int pageLength, out int count);

		#endregion
		
		#region Get By Foreign Key Functions
		
		#endregion Get By Foreign Key Functions

        #region DeleteByPrimaryKey
		
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<remarks>Deletes based on primary key(s).</remarks>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key"><see cref="TbAkAktivaLancar"/> Primary Key.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbAkAktivaLancarKey key)
		{
			// Forwards the key parts in the order voucher, account, date, description, which must
			// match the parameter order of the abstract Delete.
			return Delete(transactionManager, key.NoBukti, key.NoAkun, key.Tanggal, key.Keterangan);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="_tanggal">. Primary Key.</param>
		/// <param name="_keterangan">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan)
		{
			// A null transaction manager is passed down, so this overload never takes part in a
			// caller's transaction.
			return Delete(null, _noBukti, _noAkun, _tanggal, _keterangan);
		}
		
		#endregion

		#region GetByPrimaryKey
		
		///<summary>
		///	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<remarks>Gets values based on primary key(s).</remarks>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key"><see cref="TbAkAktivaLancar"/> Primary Key.</param>
		///<param name="start">start.</param>
		///<param name="pageLength">pageLength.</param>
		///<returns>Returns an instance of <see cref="TbAkAktivaLancar"/> class.</returns>
		public override DBtiketTool.Entities.TbAkAktivaLancar Get(TransactionManager transactionManager, DBtiketTool.Entities.TbAkAktivaLancarKey key, int start, int pageLength)
		{
			// Goes through the overload without a count, so any total count the implementation
			// reports is dropped here.
			return GetByNoBuktiNoAkunTanggalKeterangan(transactionManager, key.NoBukti, key.NoAkun, key.Tanggal, key.Keterangan, start, pageLength);
		}
		
		///<summary>
		///	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<remarks>Gets values based on primary key(s).</remarks>
		///<param name="_noBukti">. Primary Key.</param>
		///<param name="_noAkun">. Primary Key.</param>
		///<param name="_tanggal">. Primary Key.</param>
		///<param name="_keterangan">. Primary Key.</param>
		///<returns>Returns an instance of <see cref="TbAkAktivaLancar"/> class.</returns>
		public DBtiketTool.Entities.TbAkAktivaLancar GetByNoBuktiNoAkunTanggalKeterangan(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan)
		{
			// The out argument is needed by the abstract signature, but its value is discarded.
			int count = -1;
			// Start 0 with a page length of int.MaxValue reads every row the reader returns, so
			// this call has no paging.
			return GetByNoBuktiNoAkunTanggalKeterangan(null,_noBukti, _noAkun, _tanggal, _keterangan, 0, int.MaxValue, out count);
		}
		
		///<summary>
		///	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<remarks>Gets values based on primary key(s).</remarks>
		///<param name="_noBukti">. Primary Key.</param>
		///<param name="_noAkun">. Primary Key.</param>
		///<param name="_tanggal">. Primary Key.</param>
		///<param name="_keterangan">. Primary Key.</param>
		///<param name="start">start.</param>
		///<param name="pageLength">pageLength.</param>
		///<returns>Returns an instance of <see cref="TbAkAktivaLancar"/> class.</returns>
		public DBtiketTool.Entities.TbAkAktivaLancar GetByNoBuktiNoAkunTanggalKeterangan(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, int start, int pageLength)
		{
			// The count is discarded, and no transaction manager is passed.
			int count = -1;
			return GetByNoBuktiNoAkunTanggalKeterangan(null, _noBukti, _noAkun, _tanggal, _keterangan, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the specified key parameters.
		/// 	Returns an instance of <see cref="TbAkAktivaLancar"/> class.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="_tanggal">. Primary Key.</param>
		/// <param name="_keterangan">. Primary Key.</param>
		/// <returns>Returns an instance of <see cref="TbAkAktivaLancar"/> class.</returns>
		public DBtiketTool.Entities.TbAkAktivaLancar GetByNoBuktiNoAkunTanggalKeterangan(TransactionManager transactionManager, System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan)
		{
			// Same as the keyless overload but inside the caller's transaction: start 0 and
			// int.MaxValue mean no paging, and the count is discarded.
			int count = -1;
			return GetByNoBuktiNoAkunTanggalKeterangan(transactionManager,_noBukti, _noAkun, _tanggal, _keterangan, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the specified key parameters.
		/// 	Returns an instance of <see cref="TbAkAktivaLancar"/> class.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="_tanggal">. Primary Key.</param>
		/// <param name="_keterangan">. Primary Key.</param>
		/// <param name="start">start.</param>
		/// <param name="pageLength">pageLength.</param>
		/// <returns>Returns an instance of <see cref="TbAkAktivaLancar"/> class.</returns>
		public DBtiketTool.Entities.TbAkAktivaLancar GetByNoBuktiNoAkunTanggalKeterangan(TransactionManager transactionManager, System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, int start, int pageLength)
		{
			// The count is discarded; start and pageLength are passed through unchanged.
			int count = -1;
			return GetByNoBuktiNoAkunTanggalKeterangan(transactionManager, _noBukti, _noAkun, _tanggal, _keterangan, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the specified key parameters.
		/// 	Returns an instance of <see cref="TbAkAktivaLancar"/> class.
		/// </summary>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="_tanggal">. Primary Key.</param>
		/// <param name="_keterangan">. Primary Key.</param>
		/// <param name="start">start.</param>
		/// <param name="pageLength">pageLength.</param>
		/// <returns>Returns an instance of <see cref="TbAkAktivaLancar"/> class.</returns>
		public DBtiketTool.Entities.TbAkAktivaLancar GetByNoBuktiNoAkunTanggalKeterangan(System.String _noBukti, System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, int start, int pageLength, out int count)
		{
			// The count is passed through to the caller, but no transaction manager is used.
			return GetByNoBuktiNoAkunTanggalKeterangan(null, _noBukti, _noAkun, _tanggal, _keterangan, start, pageLength, out count);
		}
		
		#endregion GetByPrimaryKey

		#region Fill Collection

		/// <summary>
		///		Fill the List with pageLength starting in record number: start.  
		/// </summary>		
		///	<param name="reader">Reader as DataReader.</param>
		///	<param name="rows">Generic List of TbAkAktivaLancar to fill.</param>
		///<param name="start">start</param>
		///<param name="pageLength">pageLength</param>	
		public static DBtiketTool.Entities.TList<DBtiketTool.Entities.TbAkAktivaLancar> Fill(IDataReader reader, DBtiketTool.Entities.TList<DBtiketTool.Entities.TbAkAktivaLancar> rows, int start, int pageLength)
		{
			// The provider settings are read once per call, so every row in this fill follows the
			// same factory, tracking and load-policy rules.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
            LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
            /////////////////////////////////////////////////////
			for (int i = 0; i < start; i++)
			{
				// Skips the first start rows. If the reader runs out while skipping, the list
				// comes back exactly as passed in, with nothing added. For example, start 10 with
				// only 7 rows adds nothing.
				if (!reader.Read()) return rows;
			}
			/////////////////////////////////////////////////////
			for (int i = 0; i < pageLength; i++)
			{
				// Stops early when the reader is exhausted. With start 10 and pageLength 5, at
				// most rows 10 to 14 (zero-based) are added.
				if (!reader.Read()) break;
				// The key stays null when the entity factory is off, and that null is what gets
				// stored as EntityTrackingKey below.
				string key = null;
							
				TbAkAktivaLancar entity = null;
				// The tracking key is built only when the factory is used, because only
				// LocateOrCreate looks entities up by key.
				if (useEntityFactory)
				{
					// The key is the type name plus the four key columns joined by "|", for
					// example "TbAkAktivaLancar|V01|A1|<date>|Sales". The key columns sit at
					// reader ordinals 0 to 3. A null column adds an empty string, or
					// DateTime.MinValue for the date. The date part uses DateTime.ToString(), so
					// its text follows the current culture.
					key = new System.Text.StringBuilder("TbAkAktivaLancar")
							.Append("|").Append(((reader.IsDBNull(0))?string.Empty:(System.String)reader[((int)TbAkAktivaLancarColumn.NoBukti - 1)]).ToString())
							.Append("|").Append(((reader.IsDBNull(1))?string.Empty:(System.String)reader[((int)TbAkAktivaLancarColumn.NoAkun - 1)]).ToString())
							.Append("|").Append(((reader.IsDBNull(2))?DateTime.MinValue:(System.DateTime)reader[((int)TbAkAktivaLancarColumn.Tanggal - 1)]).ToString())
							.Append("|").Append(((reader.IsDBNull(3))?string.Empty:(System.String)reader[((int)TbAkAktivaLancarColumn.Keterangan - 1)]).ToString())
							.ToString();
									
					// With tracking on, a row whose key is already tracked gets the existing
					// instance back instead of a new one. Two rows with the same four key values
					// therefore land in the list as the same object.
					entity = EntityManager.LocateOrCreate<TbAkAktivaLancar>(
					key.ToString(), // EntityTrackingKey
					"TbAkAktivaLancar",	//Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					currentProvider.EnableEntityTracking // Track this entity?
					);
				}
				else
				{
					// Without the factory, every row gets a fresh instance, and no tracking key is
					// set.
					entity = new TbAkAktivaLancar();
				}
				
				// Decides whether the row's values overwrite the instance. They do when tracking
				// is off, or the instance is newly Added. Under PreserveChanges only an Unchanged
				// instance is overwritten. Under DiscardChanges an Unchanged or Changed one is.
				// Any other instance, such as one marked deleted, keeps its in-memory values but
				// is still added to the list.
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
					// Events are suppressed while the fields are set, so loading does not look
					// like edits made by the user.
					entity.SuppressEntityEvents = true;
					// Column enum values are one-based and reader ordinals zero-based, so each
					// ordinal is the enum value minus 1. For example, NoBukti at 1 is read at
					// ordinal 0.
					entity.NoBukti = (System.String)reader[((int)TbAkAktivaLancarColumn.NoBukti - 1)];
					// Each Original key field is set equal to the loaded value, so the entity
					// starts with no pending key change.
					entity.OriginalNoBukti = entity.NoBukti;
					entity.NoAkun = (System.String)reader[((int)TbAkAktivaLancarColumn.NoAkun - 1)];
					entity.OriginalNoAkun = entity.NoAkun;
					entity.Tanggal = (System.DateTime)reader[((int)TbAkAktivaLancarColumn.Tanggal - 1)];
					entity.OriginalTanggal = entity.Tanggal;
					entity.Keterangan = (System.String)reader[((int)TbAkAktivaLancarColumn.Keterangan - 1)];
					entity.OriginalKeterangan = entity.Keterangan;
					// Only the amount, entry number, month and year columns may be DBNull, which
					// maps to null. The four key columns are cast directly.
					entity.Debet = (reader.IsDBNull(((int)TbAkAktivaLancarColumn.Debet - 1)))?null:(System.Decimal?)reader[((int)TbAkAktivaLancarColumn.Debet - 1)];
					entity.Kredit = (reader.IsDBNull(((int)TbAkAktivaLancarColumn.Kredit - 1)))?null:(System.Decimal?)reader[((int)TbAkAktivaLancarColumn.Kredit - 1)];
					entity.EntryNum = (reader.IsDBNull(((int)TbAkAktivaLancarColumn.EntryNum - 1)))?null:(System.Int32?)reader[((int)TbAkAktivaLancarColumn.EntryNum - 1)];
					entity.Bulan = (reader.IsDBNull(((int)TbAkAktivaLancarColumn.Bulan - 1)))?null:(System.Int32?)reader[((int)TbAkAktivaLancarColumn.Bulan - 1)];
					entity.Tahun = (reader.IsDBNull(((int)TbAkAktivaLancarColumn.Tahun - 1)))?null:(System.Int32?)reader[((int)TbAkAktivaLancarColumn.Tahun - 1)];
					// Stores the key used for lookup, so later lookups with the same key find this
					// instance.
					entity.EntityTrackingKey = key;
					// Called after all fields are set, so the loaded values count as the saved
					// state.
					entity.AcceptChanges();
					// Events are turned back on only after AcceptChanges, so no change events fire
					// during loading.
					entity.SuppressEntityEvents = false;

				}
				// The row is added whether or not the condition above let it be overwritten.
				rows.Add(entity);
		  	}
			// Returns the same list that was passed in, now with up to pageLength more rows.
			return rows;
		}

		#endregion

		#region Refresh
		/// <summary>
		/// 	Refreshes the <see cref="TbAkAktivaLancar"/> object from the <see cref="IDataReader"/> starting at the ordinal 0.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <param name="entity">The <see cref="TbAkAktivaLancar"/> object to refresh.</param>
		/// <remarks>ONLY the first row of the reader will be read.</remarks>
		public static void RefreshEntity(IDataReader reader, TbAkAktivaLancar entity)
		{
			// With no row to read, the entity is left untouched. Any rows after the first are
			// never read.
			if (!reader.Read()) return;
			
			// The current value is read by ordinal, while the Original value is read by the column
			// name "NoBukti". Both must refer to the same column.
			entity.NoBukti = (System.String)reader[((int)TbAkAktivaLancarColumn.NoBukti - 1)];
			entity.OriginalNoBukti = (System.String)reader["NoBukti"];
			entity.NoAkun = (System.String)reader[((int)TbAkAktivaLancarColumn.NoAkun - 1)];
			entity.OriginalNoAkun = (System.String)reader["NoAkun"];
			entity.Tanggal = (System.DateTime)reader[((int)TbAkAktivaLancarColumn.Tanggal - 1)];
			entity.OriginalTanggal = (System.DateTime)reader["Tanggal"];
			entity.Keterangan = (System.String)reader[((int)TbAkAktivaLancarColumn.Keterangan - 1)];
			entity.OriginalKeterangan = (System.String)reader["Keterangan"];
			// Nullable columns map DBNull to null. The key columns above are cast directly, as in
			// Fill.
			entity.Debet = (reader.IsDBNull(((int)TbAkAktivaLancarColumn.Debet - 1)))?null:(System.Decimal?)reader[((int)TbAkAktivaLancarColumn.Debet - 1)];
			entity.Kredit = (reader.IsDBNull(((int)TbAkAktivaLancarColumn.Kredit - 1)))?null:(System.Decimal?)reader[((int)TbAkAktivaLancarColumn.Kredit - 1)];
			entity.EntryNum = (reader.IsDBNull(((int)TbAkAktivaLancarColumn.EntryNum - 1)))?null:(System.Int32?)reader[((int)TbAkAktivaLancarColumn.EntryNum - 1)];
			entity.Bulan = (reader.IsDBNull(((int)TbAkAktivaLancarColumn.Bulan - 1)))?null:(System.Int32?)reader[((int)TbAkAktivaLancarColumn.Bulan - 1)];
			entity.Tahun = (reader.IsDBNull(((int)TbAkAktivaLancarColumn.Tahun - 1)))?null:(System.Int32?)reader[((int)TbAkAktivaLancarColumn.Tahun - 1)];
			// Marks the refreshed values as the saved state. Unlike Fill, this method does not
			// suppress events or set a tracking key.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="TbAkAktivaLancar"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance.</param>
		/// <param name="entity">The <see cref="TbAkAktivaLancar"/> object to refresh.</param>
		/// <remarks>ONLY the first row of the <see cref="DataSet"/> will be used.</remarks>
        public static void RefreshEntity(DataSet dataSet, TbAkAktivaLancar entity)
        {
			// Reads the first row of the first table only. An empty DataSet or an empty table
			// throws here, while the reader overload simply returns.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.NoBukti = (System.String)dataRow["NoBukti"];
			entity.OriginalNoBukti = (System.String)dataRow["NoBukti"];
			entity.NoAkun = (System.String)dataRow["NoAkun"];
			entity.OriginalNoAkun = (System.String)dataRow["NoAkun"];
			entity.Tanggal = (System.DateTime)dataRow["Tanggal"];
			entity.OriginalTanggal = (System.DateTime)dataRow["Tanggal"];
			entity.Keterangan = (System.String)dataRow["Keterangan"];
			entity.OriginalKeterangan = (System.String)dataRow["Keterangan"];
			// Columns are looked up by name here, so the DataSet must use the same column names as
			// the table.
			entity.Debet = Convert.IsDBNull(dataRow["Debet"]) ? null : (System.Decimal?)dataRow["Debet"];
			entity.Kredit = Convert.IsDBNull(dataRow["Kredit"]) ? null : (System.Decimal?)dataRow["Kredit"];
			entity.EntryNum = Convert.IsDBNull(dataRow["EntryNum"]) ? null : (System.Int32?)dataRow["EntryNum"];
			entity.Bulan = Convert.IsDBNull(dataRow["Bulan"]) ? null : (System.Int32?)dataRow["Bulan"];
			entity.Tahun = Convert.IsDBNull(dataRow["Tahun"]) ? null : (System.Int32?)dataRow["Tahun"];
			// As with the reader overload, no tracking key is set and events are not suppressed.
			entity.AcceptChanges();
		}
		
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType" />.
		/// <remarks>
		/// Use this method to load the child Entities in this <see cref="IEntity"/> instance.
		/// 
		///	<br/>
		///	<br/>
		///		
		///	The <see cref="DeepLoadType"/> enumeration determines how the object graph is loaded:
		///	<list type="bullet">
		///		<item>
		///			<term>IncludeChildren</term>
		///			<description>
		///			<para>
		///		Recursively loads all the current object's child <see cref="IEntity"/> property references and <see cref="TList{T}"/>
		///		recursively using <b>DeepLoad</b> using a <see cref="LoadPolicy.PreserveChanges"/> loading strategy and the EntityFactory (which is config based)! 
		///		<br/>* Use <c>IncludeChildren</c> if you want to control the Type of Entities that are created via config file settings (e.g. EntityCreationalFactoryType)
		///		or <c>NEW</c> the Entities at runtime.</para>
		///		<para>
		///		<br/>This enum type calls <c>DataRepository.Provider.DeepLoad(.... transactionManager, loadPolicy, DeepLoadType.IncludeChildren, .....)</c>
		///		</para>
		///		<para>
		///		<br/>This enum type calls <c>DataRepository.Provider.DeepLoad(.... transactionManager, loadPolicy, DeepLoadType.IncludeChildren, .....)</c>
		///		</para>
		///			</description>
		///		</item>
		///		<item>
		///			<term>Excludechildren</term>
		///			<description>
		///			<para>
		///			Only loads first level child Properties where every other properties are empty (<see langword="null"/>),
		///			which are Lazy Loads.</para>
		///			<para>
		///				Use this method for single entity pulls where a semi-shallow load is sufficient for working with the returned object graph and
		///				you wish to conserve memory.
		///			</para>
		///		<para>
		///		<br/>This enum type calls <c>DataRepository.Provider.DeepLoad(.... transactionManager, loadPolicy, DeepLoadType.Excludechildren, .....)</c>
		///		</para>
		///			</description>
		///		</item>
		///	<br/>
		/// </list>
		/// </remarks>
		/// </summary>
		/// <param name="entity"><see cref="TbAkAktivaLancar"/> instance</param>
		/// <param name="deep">
		/// If <c>true</c> load the <see cref="IEntity"/>'s <see cref="TList{T}"/> collections and <see cref="IEntity"/> child properties one-level.
		/// If <c>false</c> then only load the first-level properties i.e. lazy loads - <see cref="IEntity"/> child properties and <see cref="TList{T}"/> properties
		///</param>
		/// <param name="deepLoadType">
		/// Type of <see Type="DeepLoadType"/> used to load child properties one-level deep.
		///</param>
		/// <param name="childTypes"> The hierarchy of Entity Child Properties to include or exclude from the Load. <seealso cref="DeepLoadType"/> </param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbAkAktivaLancar entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a silent no-op, not an error.
			if ( entity == null ) 
			{ 
 				return; 
			}
			Dictionary<String, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<String,KeyValuePair<Delegate,object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);

			#region DeepLoad Properties

			#endregion
	
			#region Source Dictionary Deep
			
			deepHandles = null;
			
			#endregion
		} //DeepLoad
		
		#endregion DeepLoad Methods

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="IEntity"/> instance.
		/// i.e. If <c>TList{Employee}</c> is a property then it will also save each <c>Employee</c> in the collection.
		/// Only the first level is saved (<c>false</c> value.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="TbAkAktivaLancar"/> instance</param>
		/// <param name="deepSaveType">The operation to be carried out on the object graph (recursive or one-level)</param>
		/// <param name="childTypes">Types of child objects we want to Filter when Saving <seealso cref="DeepSaveType"/></param>
		/// <param name="innerList">A list of child types we include when performing a DeepSave, this avoids reach-arounds (e.g. Employee -> Orders -> Employee should reuse Employee instance)</param>
		/// <returns>Success or Faliure</returns>
		/// <remarks>
		/// 	The current action (Save) is cascaded through all child collections and references..
		/// </remarks>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbAkAktivaLancar entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false, the only false result this method gives.
			if ( entity == null )
			{
				return false;
			}

			// Save Root Entity through Provider, if not deleted
			if ( !entity.IsDeleted )
				Save(transactionManager, entity);
				
			#region Composite Parent Properties

			#endregion
			Dictionary<String, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<String,KeyValuePair<Delegate,object>>();
			// Call Deep Invoke Save 
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);

			#region Child Properties

			#endregion
			
			
			// Save Root Entity through Provider, if deleted
			// ie. Delete after all Dependencies Saved
			if ( entity.IsDeleted )
				Save(transactionManager, entity);
			
			#region Source Dictionary Deep

			deepHandles = null;
			
			#endregion
			
			return true;
		}
		#endregion
		
		#region CustomFilters
		#endregion
	} //End Class

	#region TbAkAktivaLancarFilterBuilder

	/// <summary>
	/// Class to aid in constructing Non-Parameterized filters for queries. 
	/// </summary>
	[CLSCompliant(true)]
	public class TbAkAktivaLancarFilterBuilder : SqlFilterBuilder<TbAkAktivaLancarColumn>
	{
		#region Constructors
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TbAkAktivaLancarFilterBuilder"/> class.
		/// </summary>
		public TbAkAktivaLancarFilterBuilder() : base() { }
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TbAkAktivaLancarFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">
		/// <c>True</c> to Ignore Case otherwise <c>false</c>.</param>
		public TbAkAktivaLancarFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// 	Initializes a new instance of the <see cref="TbAkAktivaLancarFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">
		/// <c>True</c> to Ignore Case otherwise <c>false</c>.</param>
		/// <param name="useAnd">
		/// <c>True</c> to Use And Condition otherwise <c>false</c> To Use OR Condition.</param>
		public TbAkAktivaLancarFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} //End Class
	
	#endregion
	
	#region TbAkAktivaLancarParameterBuilder
	
	/// <summary>
	/// Class to aid in constructing Parameterized filters for queries. 
	/// </summary>
	[CLSCompliant(true)]
	public class TbAkAktivaLancarParameterBuilder : ParameterizedSqlFilterBuilder<TbAkAktivaLancarColumn>
	{
		#region Constructors
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TbAkAktivaLancarParameterBuilder"/> class.
		/// </summary>
		public TbAkAktivaLancarParameterBuilder() : base() { }
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TbAkAktivaLancarParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">
		/// <c>True</c> to Ignore Case otherwise <c>false</c>.</param>
		public TbAkAktivaLancarParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// 	Initializes a new instance of the <see cref="TbAkAktivaLancarParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">
		/// <c>True</c> to Ignore Case otherwise <c>false</c>.</param>
		/// <param name="useAnd">
		/// <c>True</c> to Use And Condition otherwise <c>false</c> To Use OR Condition.</param>
		public TbAkAktivaLancarParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion		
	} //End Class

	#endregion
	
	#region TbAkAktivaLancarSortBuilder
	
	/// <summary>
	/// Class to aid in constructing Sorting filters for queries. 
	/// </summary>
	[CLSCompliant(true)]
	public class TbAkAktivaLancarSortBuilder : SqlSortBuilder<TbAkAktivaLancarColumn>
	{
		#region Constructors
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TbAkAktivaLancarSortBuilder"/> class.
		/// </summary>
		public TbAkAktivaLancarSortBuilder() : base() { }

		#endregion
	} //End Class
	
	#endregion	
} // End Namespace
