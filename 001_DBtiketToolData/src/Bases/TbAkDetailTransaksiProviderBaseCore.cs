using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;


namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbAkDetailTransaksiProviderBase"/> implementation.
	/// It exposes methods that manipulate fields.Do not insert business logic here as
	/// any modification could be destroyed the next time the code is generated.
	///</summary>
	public abstract class TbAkDetailTransaksiProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbAkDetailTransaksi, DBtiketTool.Entities.TbAkDetailTransaksiKey>
	{
		#region Get from Many To Many Relationship Functions
		#endregion

		#region Delete Methods
		
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///	<param name="_noBukti">. Primary Key.</param>
		///	<param name="_noAkun">. Primary Key.</param>
		///	<param name="_keterangan">. Primary Key.</param>
		///	<param name="_debet">. Primary Key.</param>
		///	<param name="_kredit">. Primary Key.</param>
		///	<param name="_no">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _noBukti, string _noAkun, string _keterangan, decimal _debet, decimal _kredit, int _no);
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TbAkDetailTransaksiKey key)
		{
			// The composite key is split into its six parts; all six together identify one row.
			return Delete(transactionManager, key.NoBukti, key.NoAkun, key.Keterangan, key.Debet, key.Kredit, key.No);
		}
		
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///	<param name="_noBukti">. Primary Key.</param>
		///	<param name="_noAkun">. Primary Key.</param>
		///	<param name="_keterangan">. Primary Key.</param>
		///	<param name="_debet">. Primary Key.</param>
		///	<param name="_kredit">. Primary Key.</param>
		///	<param name="_no">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _noBukti, string _noAkun, string _keterangan, decimal _debet, decimal _kredit, int _no)
		{
			// A null TransactionManager runs the delete outside any caller transaction.
			return Delete(null, _noBukti, _noAkun, _keterangan, _debet, _kredit, _no);
		}
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the NoAkun index.
		/// </summary>
		/// <param name="_noAkun"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of TbAkDetailTransaksi objects.</returns>
		public DBtiketTool.Entities.TList<TbAkDetailTransaksi> GetByNoAkun(string _noAkun, int start, int pageLength)
		{
			int count = -1;
			// The total count is discarded; callers that need it must use an overload with out
			// count.
			return GetByNoAkun(_noAkun, start, pageLength,out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the NoAkun index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun"></param>
		/// <returns>Returns a typed collection of TbAkDetailTransaksi objects.</returns>
		public DBtiketTool.Entities.TList<TbAkDetailTransaksi> GetByNoAkun(TransactionManager transactionManager, string _noAkun)
		{
			int count = -1;
			// Start 0 and int.MaxValue request every matching row in one page.
			return GetByNoAkun(transactionManager, _noAkun, 0, int.MaxValue, out count);
		}
			
		/// <summary>
		/// 	Gets rows from the datasource based on the NoAkun index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of TbAkDetailTransaksi objects.</returns>
		public DBtiketTool.Entities.TList<TbAkDetailTransaksi> GetByNoAkun(TransactionManager transactionManager, string _noAkun, int start, int pageLength)
		{
			int count = -1;
			return GetByNoAkun(transactionManager, _noAkun, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the NoAkun index.
		/// </summary>
		/// <param name="_noAkun"></param>
		/// <returns>Returns a typed collection of TbAkDetailTransaksi objects.</returns>
		public DBtiketTool.Entities.TList<TbAkDetailTransaksi> GetByNoAkun(string _noAkun)
		{
			int count = -1;
			return GetByNoAkun(_noAkun, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the NoAkun index.
		/// </summary>
		/// <param name="_noAkun"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of TbAkDetailTransaksi objects.</returns>
		public DBtiketTool.Entities.TList<TbAkDetailTransaksi> GetByNoAkun(string _noAkun, int start, int pageLength, out int count)
		{
			// A null TransactionManager makes the query run outside any caller transaction.
			return GetByNoAkun(null, _noAkun, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the NoAkun index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of TbAkDetailTransaksi objects.</returns>
		public abstract TList<TbAkDetailTransaksi> GetByNoAkun(TransactionManager transactionManager, string _noAkun, int start, int pageLength, out int count);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the NoBukti index.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of TbAkDetailTransaksi objects.</returns>
		public DBtiketTool.Entities.TList<TbAkDetailTransaksi> GetByNoBukti(string _noBukti, int start, int pageLength)
		{
			int count = -1;
			return GetByNoBukti(_noBukti, start, pageLength,out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the NoBukti index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti"></param>
		/// <returns>Returns a typed collection of TbAkDetailTransaksi objects.</returns>
		public DBtiketTool.Entities.TList<TbAkDetailTransaksi> GetByNoBukti(TransactionManager transactionManager, string _noBukti)
		{
			int count = -1;
			// Start 0 and int.MaxValue request every row for this voucher number in one page.
			return GetByNoBukti(transactionManager, _noBukti, 0, int.MaxValue, out count);
		}
			
		/// <summary>
		/// 	Gets rows from the datasource based on the NoBukti index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of TbAkDetailTransaksi objects.</returns>
		public DBtiketTool.Entities.TList<TbAkDetailTransaksi> GetByNoBukti(TransactionManager transactionManager, string _noBukti, int start, int pageLength)
		{
			int count = -1;
			return GetByNoBukti(transactionManager, _noBukti, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the NoBukti index.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <returns>Returns a typed collection of TbAkDetailTransaksi objects.</returns>
		public DBtiketTool.Entities.TList<TbAkDetailTransaksi> GetByNoBukti(string _noBukti)
		{
			int count = -1;
			return GetByNoBukti(_noBukti, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the NoBukti index.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of TbAkDetailTransaksi objects.</returns>
		public DBtiketTool.Entities.TList<TbAkDetailTransaksi> GetByNoBukti(string _noBukti, int start, int pageLength, out int count)
		{
			// A null TransactionManager makes the query run outside any caller transaction.
			return GetByNoBukti(null, _noBukti, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the NoBukti index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of TbAkDetailTransaksi objects.</returns>
		public abstract TList<TbAkDetailTransaksi> GetByNoBukti(TransactionManager transactionManager, string _noBukti, int start, int pageLength, out int count);
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the TbAkDetailTransaksi class.</returns>
		public override DBtiketTool.Entities.TbAkDetailTransaksi Get(TransactionManager transactionManager, DBtiketTool.Entities.TbAkDetailTransaksiKey key, int start, int pageLength)
		{
			// A lookup by primary key goes through the six-column index method with the paging
			// values passed in.
			return GetByNoBuktiNoAkunKeteranganDebetKreditNo(transactionManager, key.NoBukti, key.NoAkun, key.Keterangan, key.Debet, key.Kredit, key.No, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK__tb_AK_De__528C9096FE070102 index.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_keterangan"></param>
		/// <param name="_debet"></param>
		/// <param name="_kredit"></param>
		/// <param name="_no"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the TbAkDetailTransaksi class.</returns>
		public DBtiketTool.Entities.TbAkDetailTransaksi GetByNoBuktiNoAkunKeteranganDebetKreditNo(string _noBukti, string _noAkun, string _keterangan, decimal _debet, decimal _kredit, int _no, int start, int pageLength)
		{
			int count = -1;
			return GetByNoBuktiNoAkunKeteranganDebetKreditNo(_noBukti, _noAkun, _keterangan, _debet, _kredit, _no, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK__tb_AK_De__528C9096FE070102 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_keterangan"></param>
		/// <param name="_debet"></param>
		/// <param name="_kredit"></param>
		/// <param name="_no"></param>
		/// <returns>Returns an instance of the TbAkDetailTransaksi class.</returns>
		public DBtiketTool.Entities.TbAkDetailTransaksi GetByNoBuktiNoAkunKeteranganDebetKreditNo(TransactionManager transactionManager, string _noBukti, string _noAkun, string _keterangan, decimal _debet, decimal _kredit, int _no)
		{
			int count = -1;
			// Start 0 and int.MaxValue apply no paging to the key lookup.
			return GetByNoBuktiNoAkunKeteranganDebetKreditNo(transactionManager, _noBukti, _noAkun, _keterangan, _debet, _kredit, _no, 0, int.MaxValue, out count);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the PK__tb_AK_De__528C9096FE070102 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_keterangan"></param>
		/// <param name="_debet"></param>
		/// <param name="_kredit"></param>
		/// <param name="_no"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the TbAkDetailTransaksi class.</returns>
		public DBtiketTool.Entities.TbAkDetailTransaksi GetByNoBuktiNoAkunKeteranganDebetKreditNo(TransactionManager transactionManager, string _noBukti, string _noAkun, string _keterangan, decimal _debet, decimal _kredit, int _no, int start, int pageLength)
		{
			int count = -1;
			return GetByNoBuktiNoAkunKeteranganDebetKreditNo(transactionManager, _noBukti, _noAkun, _keterangan, _debet, _kredit, _no, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK__tb_AK_De__528C9096FE070102 index.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_keterangan"></param>
		/// <param name="_debet"></param>
		/// <param name="_kredit"></param>
		/// <param name="_no"></param>
		/// <returns>Returns an instance of the TbAkDetailTransaksi class.</returns>
		public DBtiketTool.Entities.TbAkDetailTransaksi GetByNoBuktiNoAkunKeteranganDebetKreditNo(string _noBukti, string _noAkun, string _keterangan, decimal _debet, decimal _kredit, int _no)
		{
			int count = -1;
			return GetByNoBuktiNoAkunKeteranganDebetKreditNo(_noBukti, _noAkun, _keterangan, _debet, _kredit, _no, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK__tb_AK_De__528C9096FE070102 index.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_keterangan"></param>
		/// <param name="_debet"></param>
		/// <param name="_kredit"></param>
		/// <param name="_no"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the TbAkDetailTransaksi class.</returns>
		public DBtiketTool.Entities.TbAkDetailTransaksi GetByNoBuktiNoAkunKeteranganDebetKreditNo(string _noBukti, string _noAkun, string _keterangan, decimal _debet, decimal _kredit, int _no, int start, int pageLength, out int count)
		{
			// A null TransactionManager makes the lookup run outside any caller transaction.
			return GetByNoBuktiNoAkunKeteranganDebetKreditNo(null, _noBukti, _noAkun, _keterangan, _debet, _kredit, _no, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK__tb_AK_De__528C9096FE070102 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_keterangan"></param>
		/// <param name="_debet"></param>
		/// <param name="_kredit"></param>
		/// <param name="_no"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the TbAkDetailTransaksi class.</returns>
		public abstract DBtiketTool.Entities.TbAkDetailTransaksi GetByNoBuktiNoAkunKeteranganDebetKreditNo(TransactionManager transactionManager, string _noBukti, string _noAkun, string _keterangan, decimal _debet, decimal _kredit, int _no, int start, int pageLength, out int count);
		
		#endregion "Get By Index Functions"
		
		#region "DataSet Methods"
		/// <summary>		
		/// Fill a TList&lt;TbAkDetailTransaksi&gt; From a Sql command	
		///  </summary> 
		public static DBtiketTool.Entities.TList<TbAkDetailTransaksi> Fill(IDataReader reader, TList<TbAkDetailTransaksi> rows, int start, int pageLength)
		{
				// Provider settings are read once before the loop so every row of one call uses
				// the same factory, tracking and load policy.
				NetTiersProvider currentProvider = DataRepository.Provider;
				bool useEntityFactory = currentProvider.UseEntityFactory;
				bool enableEntityTracking = currentProvider.EnableEntityTracking;
				LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skipping is done on the client by reading and discarding rows; if the reader
				// runs out before start, the list comes back with nothing added from this reader.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// An int.MaxValue page length, as the overloads without paging pass, means read until
			// the reader is exhausted.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read()) break; // we are done
				string key = null;
				
				DBtiketTool.Entities.TbAkDetailTransaksi c = null;
				if (useEntityFactory)
				{
							// The tracking key joins the type name and all six key columns with
							// "|", so every key column takes part in identity. A NULL column
							// becomes an empty string or 0, so a NULL and an empty or zero value
							// give the same key, for example "TbAkDetailTransaksi|B1|A1||0|0|0".
							key = new System.Text.StringBuilder("TbAkDetailTransaksi")
							.Append("|").Append(((reader.IsDBNull(0))?string.Empty:(System.String)reader[0]).ToString())
							.Append("|").Append(((reader.IsDBNull(1))?string.Empty:(System.String)reader[1]).ToString())
							.Append("|").Append(((reader.IsDBNull(2))?string.Empty:(System.String)reader[2]).ToString())
							.Append("|").Append(((reader.IsDBNull(3))?(decimal)0:(System.Decimal)reader[3]).ToString())
							.Append("|").Append(((reader.IsDBNull(4))?(decimal)0:(System.Decimal)reader[4]).ToString())
							.Append("|").Append(((reader.IsDBNull(5))?0:(System.Int32)reader[5]).ToString())
							.ToString();
					// With tracking on, a row already loaded under the same key returns the
					// existing instance, so two reads of one row share a single object.
					c = DBtiketTool.Entities.EntityManager.LocateOrCreate<DBtiketTool.Entities.TbAkDetailTransaksi>(
					key.ToString(), // EntityTrackingKey
					"TbAkDetailTransaksi",
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new DBtiketTool.Entities.TbAkDetailTransaksi();
				}
				// A row is overwritten only when tracking is off, the instance is new (Added), or
				// the load policy allows it: PreserveChanges refreshes only Unchanged entities,
				// DiscardChanges refreshes Unchanged and Changed ones. An entity with pending
				// edits under PreserveChanges, or a Deleted one, is added to the result as it
				// already stands in the tracker.
				if (!enableEntityTracking || 
					c.EntityState == EntityState.Added || 
					( enableEntityTracking && 
						(
						currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged
						|| currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)
						)
					))
				{
					// Events stay off while fields are copied so the load does not raise change
					// notifications; they are switched back on only after AcceptChanges, so a cast
					// that throws midway leaves events suppressed on this entity.
					c.SuppressEntityEvents = true;
					// Unlike the key built above, these casts do not test for DBNull, so a NULL in
					// any of the six columns throws InvalidCastException here.
					c.NoBukti = (System.String)reader[0];
					// Each Original value is set to the value just read so that later updates and
					// deletes can find the row by the key it had when loaded, even after the key
					// fields are edited.
					c.OriginalNoBukti = c.NoBukti;
					c.NoAkun = (System.String)reader[1];
					c.OriginalNoAkun = c.NoAkun;
					c.Keterangan = (System.String)reader[2];
					c.OriginalKeterangan = c.Keterangan;
					c.Debet = (System.Decimal)reader[3];
					c.OriginalDebet = c.Debet;
					c.Kredit = (System.Decimal)reader[4];
					c.OriginalKredit = c.Kredit;
					c.No = (System.Int32)reader[5];
					c.OriginalNo = c.No;
					// With the entity factory off, key is still null here, so the entity gets no
					// tracking key.
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly loaded entity as Unchanged, so it is not
					// seen as needing a save.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// The entity is added whether or not it was refreshed, so the page always holds
				// one entry per row read.
				rows.Add(c);
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAkDetailTransaksi"/> object it's properties from the <see cref="IDataReader" />.
		/// </summary> 
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbAkDetailTransaksi entity)
		{
			// read all values into their properties		
			if (!reader.Read()) return;
				
			// Only the first row of the reader is used; if there is none, the entity is left
			// unchanged.
			entity.NoBukti = (System.String)reader[0];
			// Current values are read by position and Original values by column name, so the
			// reader must return the six columns in this order and under these names.
			entity.OriginalNoBukti = (System.String)reader["NoBukti"];
			entity.NoAkun = (System.String)reader[1];
			entity.OriginalNoAkun = (System.String)reader["NoAkun"];
			entity.Keterangan = (System.String)reader[2];
			entity.OriginalKeterangan = (System.String)reader["Keterangan"];
			entity.Debet = (System.Decimal)reader[3];
			entity.OriginalDebet = (System.Decimal)reader["Debet"];
			entity.Kredit = (System.Decimal)reader[4];
			entity.OriginalKredit = (System.Decimal)reader["Kredit"];
			entity.No = (System.Int32)reader[5];
			entity.OriginalNo = (System.Int32)reader["No"];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAkDetailTransaksi"/> object it's properties from the <see cref="DataSet" />.
		/// </summary> 
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbAkDetailTransaksi entity)
		{
			// Only the first row of the first table is used; an empty DataSet throws rather than
			// leaving the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.NoBukti = (System.String)dataRow["NoBukti"];
			entity.OriginalNoBukti = (System.String)dataRow["NoBukti"];
			entity.NoAkun = (System.String)dataRow["NoAkun"];
			entity.OriginalNoAkun = (System.String)dataRow["NoAkun"];
			entity.Keterangan = (System.String)dataRow["Keterangan"];
			entity.OriginalKeterangan = (System.String)dataRow["Keterangan"];
			entity.Debet = (System.Decimal)dataRow["Debet"];
			entity.OriginalDebet = (System.Decimal)dataRow["Debet"];
			entity.Kredit = (System.Decimal)dataRow["Kredit"];
			entity.OriginalKredit = (System.Decimal)dataRow["Kredit"];
			entity.No = (System.Int32)dataRow["No"];
			entity.OriginalNo = (System.Int32)dataRow["No"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbAkDetailTransaksi entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			#region NoAkunSource	- Exact Match(One To One)
			// The related account is loaded only when the session allows it and it is not already
			// set, so an existing NoAkunSource is never replaced.
			if (CanDeepLoad(entity, "TbAkCoa|NoAkunSource", deepLoadType, innerList) && entity.NoAkunSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.NoAkun;
				// The entity tracker is checked first so an account already in memory is reused
				// and not fetched again.
				DBtiketTool.Entities.TbAkCoa tmpEntity = EntityManager.LocateEntity<DBtiketTool.Entities.TbAkCoa>(EntityLocator.ConstructKeyFromPkItems(typeof(DBtiketTool.Entities.TbAkCoa), pkItems) , DataRepository.Provider.EnableEntityTracking);
				if (tmpEntity != null)
					entity.NoAkunSource = tmpEntity;
				else
					entity.NoAkunSource = DataRepository.TbAkCoaProvider.GetByNoAkun(transactionManager, entity.NoAkun);
				
				// Deep load child collections  
				if (deep && entity.NoAkunSource != null)
				{
					// SkipChildren is raised while the account is deep loaded so the nested load
					// does not walk its child collections back to detail lines, and it is reset
					// afterwards for the rest of this session.
					innerList.SkipChildren = true;
					DataRepository.TbAkCoaProvider.DeepLoad(transactionManager, entity.NoAkunSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region NoBuktiSource	- Exact Match(One To One)
			// Same rule as the account above: the transaction header is loaded only when allowed
			// and not already set.
			if (CanDeepLoad(entity, "TbAkTransaksi|NoBuktiSource", deepLoadType, innerList) && entity.NoBuktiSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.NoBukti;
				DBtiketTool.Entities.TbAkTransaksi tmpEntity = EntityManager.LocateEntity<DBtiketTool.Entities.TbAkTransaksi>(EntityLocator.ConstructKeyFromPkItems(typeof(DBtiketTool.Entities.TbAkTransaksi), pkItems) , DataRepository.Provider.EnableEntityTracking);
				if (tmpEntity != null)
					entity.NoBuktiSource = tmpEntity;
				else
					entity.NoBuktiSource = DataRepository.TbAkTransaksiProvider.GetByNoBukti(transactionManager, entity.NoBukti);
				
				// Deep load child collections  
				if (deep && entity.NoBuktiSource != null)
				{
					// As above, children are skipped for the nested header load so it does not
					// recurse into its detail lines.
					innerList.SkipChildren = true;
					DataRepository.TbAkTransaksiProvider.DeepLoad(transactionManager, entity.NoBuktiSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			//used to hold references, so we don't repeatedly load the same object
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// The dictionary is never filled here, so this loop currently runs no handlers.
			foreach( KeyValuePair<Delegate, object> pair in deepHandles.Values )
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			deepHandles = null;
		}
		#endregion 

		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the TbAkDetailTransaksi object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbAkDetailTransaksi entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false; otherwise the method returns true
			// once every step has run without throwing.
			if (entity == null)
				return false;
				
				#region NoAkunSource
			// Parents are saved before this row so the account and transaction exist, and the
			// foreign key fields are then copied back from them in case saving assigned or changed
			// their keys.
			if (CanDeepSave(entity, "TbAkCoa|NoAkunSource", deepSaveType, innerList) && entity.NoAkunSource != null)
			{
				DataRepository.TbAkCoaProvider.Save(transactionManager, entity.NoAkunSource);
				entity.NoAkun = entity.NoAkunSource.NoAkun;
			}
			#endregion 
			
			#region NoBuktiSource
			// The transaction header is saved under the same rule as the account above.
			if (CanDeepSave(entity, "TbAkTransaksi|NoBuktiSource", deepSaveType, innerList) && entity.NoBuktiSource != null)
			{
				DataRepository.TbAkTransaksiProvider.Save(transactionManager, entity.NoBuktiSource);
				entity.NoBukti = entity.NoBuktiSource.NoBukti;
			}
			#endregion 
			
			// A row not marked deleted is saved after its parents and before any child handlers,
			// so the foreign keys it refers to are already stored.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
				
			//used to hold references, so we don't repeatedly save the same object
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			
			foreach( KeyValuePair<Delegate, object> pair in deepHandles.Values )
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			//These are deleted here to prevent certain scenarios where the Entity is deleted elsewhere via a deep operation on that entity
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			deepHandles = null;
			return true;
		}
		#endregion 

	} // end class
	/// <summary> 
	/// This class is the base class for any <see cref="TbAkDetailTransaksiSortBuilder"/> class.
	/// This is a strongly typed class that is used with LINQ dynamic strings. It has helper methods like sorting in an ascending
	/// or desending order.
	/// </summary>
	[CLSCompliant(true)]
	public class TbAkDetailTransaksiSortBuilder : SqlSortBuilder<TbAkDetailTransaksiColumn>
	{
	}
}
