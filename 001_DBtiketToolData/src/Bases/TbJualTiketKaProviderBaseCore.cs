#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbJualTiketKaProviderBase"/> implementation.
	/// It exposes predefined Load And Factory methods based on Stored Procedures in your database.
	/// Enable or disabe stored procedure call through GeneratorDAL configuration file.
	/// </summary>
	public abstract class TbJualTiketKaProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbJualTiketKa, DBtiketTool.Entities.TbJualTiketKaKey>
	{
		#region Delete Methods

		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_noBooking"></param>
		///<remarks>
		///	Deletes based on primary key(s).
		///</remarks>
		///<returns>Returns true if operation is successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _noBooking);
		
		#region DeleteByNoBooking

		///<summary>
		///	Deletes a row from the DataSource according to primary key(s).
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key">A <see cref="DBtiketTool.Entities.TbJualTiketKaKey"/> key object.</param>
		///<returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketKaKey key)
		{
			// Delete by key uses only the booking number, the single primary key column.
			return Delete(transactionManager, key.NoBooking);
		}
		
		///<summary>
		///	Deletes a row from the DataSource according to primary key(s).
		///</summary>
		///<param name="_noBooking"></param>
		///<returns>Returns true if operation is successful.</returns>
		public bool Delete(string _noBooking)
		{
			// A null transaction manager leaves the choice of connection to the concrete provider.
			return Delete(null, _noBooking);
		}
		
		#endregion

		#endregion

		#region GetByKodePesawat

		#region GetByKodePesawatFromDataSource
			
		///<summary>
		///	Returns rows meeting the whereclause condition from the DataSource, paging available
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_kodePesawat"></param>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<param name="count">Out total rows.</param>	
		///<returns>
		/// A <see cref="DBtiketTool.Entities.TList`1"/> of <see cref="DBtiketTool.Entities.TbJualTiketKa"/> class.
		///</returns>
		public abstract DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketKa> GetByKodePesawat(TransactionManager transactionManager, string _kodePesawat, int start, int pageLength, out int count);

		#endregion
		
		#region GetByKodePesawat Wrappers
		
		#region GetByKodePesawat

		///<summary>
		///	Returns rows meeting the whereclause condition from the DataSource.
		///</summary>
		///<param name="_kodePesawat"></param>
		///<remarks></remarks>
		///<returns>A <see cref="DBtiketTool.Entities.TList`1"/> of <see cref="DBtiketTool.Entities.TbJualTiketKa"/> objects.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketKa> GetByKodePesawat(string _kodePesawat)
		{
			int count = -1;
			// Starts at row 0 with no page limit, so every matching row is returned; the total
			// count is thrown away.
			return GetByKodePesawat(_kodePesawat, 0, int.MaxValue, out count);
		}
		
		///<summary>
		///	Returns rows meeting the whereclause condition from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_kodePesawat"></param>
		///<remarks></remarks>
		///<returns>A <see cref="DBtiketTool.Entities.TList`1"/> of <see cref="DBtiketTool.Entities.TbJualTiketKa"/> objects.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketKa> GetByKodePesawat(TransactionManager transactionManager, string _kodePesawat)
		{
			int count = -1;
			return GetByKodePesawat(transactionManager, _kodePesawat, 0, int.MaxValue, out count);
		}
		
		///<summary>
		///	Returns rows meeting the whereclause condition from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_kodePesawat"></param>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<remarks></remarks>
		///<returns>A <see cref="DBtiketTool.Entities.TList`1"/> of <see cref="DBtiketTool.Entities.TbJualTiketKa"/> objects.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketKa> GetByKodePesawat(TransactionManager transactionManager, string _kodePesawat, int start, int pageLength)
		{
			int count = -1;
			return GetByKodePesawat(transactionManager, _kodePesawat, start, pageLength, out count);
		}
		
		/// <summary>
		///	Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="_kodePesawat"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>A <see cref="DBtiketTool.Entities.TList`1"/> of <see cref="DBtiketTool.Entities.TbJualTiketKa"/> objects.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketKa> GetByKodePesawat(string _kodePesawat, int start, int pageLength)
		{
			int count = -1;
			return GetByKodePesawat(null, _kodePesawat, start, pageLength, out count);
		}
		
		/// <summary>
		///	Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="_kodePesawat"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out total count.</param>
		/// <remarks></remarks>
		/// <returns>A <see cref="DBtiketTool.Entities.TList`1"/> of <see cref="DBtiketTool.Entities.TbJualTiketKa"/> objects.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketKa> GetByKodePesawat(string _kodePesawat, int start, int pageLength, out int count)
		{
			return GetByKodePesawat(null, _kodePesawat, start, pageLength, out count);
		}
		
		#endregion
		
		#endregion

		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="DBtiketTool.Entities.TbJualTiketKa"/> class.</returns>		
		public override DBtiketTool.Entities.TbJualTiketKa Get(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketKaKey key, int start, int pageLength)
		{
			// The key lookup passes its paging values through to the booking number query.
			return GetByNoBooking(transactionManager, key.NoBooking, start, pageLength);
		}
		
		#region GetByNoBooking
		
		#region GetByNoBookingFromDataSource
		
		///	<summary>
		///		Gets rows from the datasource based on the SA index.
		///	</summary>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBooking"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out total rows.</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbJualTiketKa"/> class.</returns>
		public abstract DBtiketTool.Entities.TbJualTiketKa GetByNoBooking(TransactionManager transactionManager, string _noBooking, int start, int pageLength, out int count);
		
		#endregion

		#region GetByNoBookingWrappers
	
		
		/// <summary>
		///		Gets rows from the datasource based on the SA index.
		/// </summary>
		/// <param name="_noBooking"></param>
		/// <remarks></remarks>
		/// <returns>An instance of <see cref="DBtiketTool.Entities.TbJualTiketKa"/> class.</returns>
		public DBtiketTool.Entities.TbJualTiketKa GetByNoBooking(string _noBooking)
		{
			int count = -1;
			// The whole result is read from row 0, and the returned entity comes from the concrete
			// GetByNoBooking.
			return GetByNoBooking(null, _noBooking, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the SA index.
		/// </summary>
		/// <param name="_noBooking"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>An instance of <see cref="DBtiketTool.Entities.TbJualTiketKa"/> class.</returns>
		public DBtiketTool.Entities.TbJualTiketKa GetByNoBooking(string _noBooking, int start, int pageLength)
		{
			int count = -1;
			return GetByNoBooking(null, _noBooking, start, pageLength, out count);
		}
		
				
		/// <summary>
		///		Gets rows from the datasource based on the SA index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBooking"></param>
		/// <remarks></remarks>
		/// <returns>An instance of <see cref="DBtiketTool.Entities.TbJualTiketKa"/> class.</returns>
		public DBtiketTool.Entities.TbJualTiketKa GetByNoBooking(TransactionManager transactionManager, string _noBooking)
		{
			int count = -1;
			// Same full read as the wrapper without a transaction, but run inside the given
			// transaction.
			return GetByNoBooking(transactionManager, _noBooking, 0, int.MaxValue, out count);
		}
				
		/// <summary>
		///		Gets rows from the datasource based on the SA index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBooking"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>An instance of <see cref="DBtiketTool.Entities.TbJualTiketKa"/> class.</returns>
		public DBtiketTool.Entities.TbJualTiketKa GetByNoBooking(TransactionManager transactionManager, string _noBooking, int start, int pageLength)
		{
			int count = -1;
			return GetByNoBooking(transactionManager, _noBooking, start, pageLength, out count);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the SA index.
		/// </summary>
		/// <param name="_noBooking"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out total rows.</param>
		/// <remarks></remarks>
		/// <returns>An instance of <see cref="DBtiketTool.Entities.TbJualTiketKa"/> class.</returns>
		public DBtiketTool.Entities.TbJualTiketKa GetByNoBooking(string _noBooking, int start, int pageLength, out int count)
		{
			return GetByNoBooking(null, _noBooking, start, pageLength, out count);
		}
				
		#endregion
		
		#endregion
		
		#endregion
		
		#region Fill

		/// <summary>
		/// 	Fills a <see cref="DBtiketTool.Entities.TList`1"/> From a <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">
		///		<see cref="IDataReader"/> to be used as the basis to create a <see cref="DBtiketTool.Entities.TList`1"/> collection.
		/// </param>
		/// <param name="rows">The <see cref="DBtiketTool.Entities.TList`1"/> collection to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		public static DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketKa> Fill(IDataReader reader, DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketKa> rows, int start, int pageLength)
		{
			// Provider settings are read once, so the whole page is filled under one set of rules.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// At most pageLength rows are added; the wrappers pass int.MaxValue to read every
			// remaining row. A pageLength of zero or less adds nothing.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
	
				string key = null;
	
				DBtiketTool.Entities.TbJualTiketKa c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a bar, then column 0, e.g. booking number
					// "B001" gives "TbJualTiketKa|B001". A null column 0 gives "TbJualTiketKa|",
					// so all such rows would share one key.
					key = new System.Text.StringBuilder("TbJualTiketKa")
					.Append("|").Append((reader.IsDBNull(0) ? string.Empty : (System.String)reader[0])).ToString();
					// With tracking on, a row whose key is already tracked returns that same
					// instance instead of a new one, so two lists can hold the same object.
					c = DBtiketTool.Entities.EntityManager.LocateOrCreate<DBtiketTool.Entities.TbJualTiketKa>(
					key.ToString(), // EntityTrackingKey
					"TbJualTiketKa",  //Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					currentProvider.EnableEntityTracking // Track this entity?
					);
				}
				else
				{
					c = new DBtiketTool.Entities.TbJualTiketKa();
				}
				
				
				// Columns are copied only when tracking is off, when the entity is newly added, or
				// when the load policy allows overwriting its state. Under PreserveChanges a
				// Changed entity keeps its edits; under DiscardChanges both Unchanged and Changed
				// entities are overwritten. In every case the entity is still added to the result
				// list.
				if (!enableEntityTracking ||
				c.EntityState == EntityState.Added ||
				(enableEntityTracking
					&& ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)
					||
					(currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))
				))
				{
					// Entity events are turned off while the columns are copied, and turned back
					// on only after AcceptChanges, so loading does not look like user edits.
					c.SuppressEntityEvents = true;
					// Column 0 is cast without a null check; the booking number must never be DB
					// null here.
					c.NoBooking = (System.String)reader[0];
					// OriginalNoBooking records the key as loaded, so a later save can find the
					// row even if NoBooking is edited.
					c.OriginalNoBooking = c.NoBooking;
					c.Rt = (reader.IsDBNull(1))?null:(System.String)reader[1];
					c.Rw = (reader.IsDBNull(2))?null:(System.String)reader[2];
					c.Dusun = (reader.IsDBNull(3))?null:(System.String)reader[3];
					c.Desa = (reader.IsDBNull(4))?null:(System.String)reader[4];
					c.KodePesawat = (reader.IsDBNull(5))?null:(System.String)reader[5];
					c.Perusahaan = (reader.IsDBNull(6))?null:(System.String)reader[6];
					c.TglBerangkat = (reader.IsDBNull(7))?null:(System.DateTime?)reader[7];
					c.Jam = (reader.IsDBNull(8))?null:(System.DateTime?)reader[8];
					c.BerangkatDari = (reader.IsDBNull(9))?null:(System.String)reader[9];
					c.Tanggal = (reader.IsDBNull(10))?null:(System.DateTime?)reader[10];
					c.JamDari = (reader.IsDBNull(11))?null:(System.DateTime?)reader[11];
					c.Rombongan = (reader.IsDBNull(12))?null:(System.String)reader[12];
					c.GrandTotal = (reader.IsDBNull(13))?null:(System.Decimal?)reader[13];
					c.Diskon = (reader.IsDBNull(14))?null:(System.Decimal?)reader[14];
					c.Jumlah = (reader.IsDBNull(15))?null:(System.Decimal?)reader[15];
					c.Bayar = (reader.IsDBNull(16))?null:(System.Decimal?)reader[16];
					c.Sisa = (reader.IsDBNull(17))?null:(System.Decimal?)reader[17];
					c.Tgltrans = (reader.IsDBNull(18))?null:(System.DateTime?)reader[18];
					c.Kodeagen = (reader.IsDBNull(19))?null:(System.String)reader[19];
					// The key stays null when the entity factory is not used.
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly loaded values as the unchanged baseline.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				
				rows.Add(c);
			}
			
			return rows;
		}
		
		#endregion
		
		#region RefreshEntity

		/// <summary>
		/// 	Refreshes the <see cref="DBtiketTool.Entities.TbJualTiketKa"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to be used as the basis to refresh the <see cref="DBtiketTool.Entities.TList`1"/>.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbJualTiketKa"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbJualTiketKa entity)
		{
			// Only the first row is used; if the reader has no row the entity is left untouched.
			if (!reader.Read())
				return;
			
			entity.NoBooking = (System.String)reader[0];
			// Reads the key column by name while the line above reads it by position, so column 0
			// and the NoBooking column are expected to hold the same value.
			entity.OriginalNoBooking = (System.String)reader["NoBooking"];
			entity.Rt = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.Rw = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.Dusun = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.Desa = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.KodePesawat = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.Perusahaan = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.TglBerangkat = (reader.IsDBNull(7))?null:(System.DateTime?)reader[7];
			entity.Jam = (reader.IsDBNull(8))?null:(System.DateTime?)reader[8];
			entity.BerangkatDari = (reader.IsDBNull(9))?null:(System.String)reader[9];
			entity.Tanggal = (reader.IsDBNull(10))?null:(System.DateTime?)reader[10];
			entity.JamDari = (reader.IsDBNull(11))?null:(System.DateTime?)reader[11];
			entity.Rombongan = (reader.IsDBNull(12))?null:(System.String)reader[12];
			entity.GrandTotal = (reader.IsDBNull(13))?null:(System.Decimal?)reader[13];
			entity.Diskon = (reader.IsDBNull(14))?null:(System.Decimal?)reader[14];
			entity.Jumlah = (reader.IsDBNull(15))?null:(System.Decimal?)reader[15];
			entity.Bayar = (reader.IsDBNull(16))?null:(System.Decimal?)reader[16];
			entity.Sisa = (reader.IsDBNull(17))?null:(System.Decimal?)reader[17];
			entity.Tgltrans = (reader.IsDBNull(18))?null:(System.DateTime?)reader[18];
			entity.Kodeagen = (reader.IsDBNull(19))?null:(System.String)reader[19];
			entity.AcceptChanges();
		}
		#endregion
		
		#region RefreshEntity

		/// <summary>
		/// 	Refreshes the <see cref="DBtiketTool.Entities.TbJualTiketKa"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to be used as the basis to refresh the <see cref="DBtiketTool.Entities.TList`1"/>.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbJualTiketKa"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbJualTiketKa entity)
		{
			// Only the first row of the first table is used; an empty table throws rather than
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are looked up by name here, so these names must match the result set,
			// including the underscores and the lowercase tgltrans.
			entity.NoBooking = (System.String)dataRow["NoBooking"];
			entity.OriginalNoBooking = (System.String)dataRow["NoBooking"];
			entity.Rt = Convert.IsDBNull(dataRow["RT"]) ? null : (System.String)dataRow["RT"];
			entity.Rw = Convert.IsDBNull(dataRow["RW"]) ? null : (System.String)dataRow["RW"];
			entity.Dusun = Convert.IsDBNull(dataRow["Dusun"]) ? null : (System.String)dataRow["Dusun"];
			entity.Desa = Convert.IsDBNull(dataRow["Desa"]) ? null : (System.String)dataRow["Desa"];
			entity.KodePesawat = Convert.IsDBNull(dataRow["KodePesawat"]) ? null : (System.String)dataRow["KodePesawat"];
			entity.Perusahaan = Convert.IsDBNull(dataRow["Perusahaan"]) ? null : (System.String)dataRow["Perusahaan"];
			entity.TglBerangkat = Convert.IsDBNull(dataRow["Tgl_Berangkat"]) ? null : (System.DateTime?)dataRow["Tgl_Berangkat"];
			entity.Jam = Convert.IsDBNull(dataRow["Jam"]) ? null : (System.DateTime?)dataRow["Jam"];
			entity.BerangkatDari = Convert.IsDBNull(dataRow["Berangkat_dari"]) ? null : (System.String)dataRow["Berangkat_dari"];
			entity.Tanggal = Convert.IsDBNull(dataRow["Tanggal"]) ? null : (System.DateTime?)dataRow["Tanggal"];
			entity.JamDari = Convert.IsDBNull(dataRow["Jam_dari"]) ? null : (System.DateTime?)dataRow["Jam_dari"];
			entity.Rombongan = Convert.IsDBNull(dataRow["Rombongan"]) ? null : (System.String)dataRow["Rombongan"];
			entity.GrandTotal = Convert.IsDBNull(dataRow["Grand_Total"]) ? null : (System.Decimal?)dataRow["Grand_Total"];
			entity.Diskon = Convert.IsDBNull(dataRow["Diskon"]) ? null : (System.Decimal?)dataRow["Diskon"];
			entity.Jumlah = Convert.IsDBNull(dataRow["Jumlah"]) ? null : (System.Decimal?)dataRow["Jumlah"];
			entity.Bayar = Convert.IsDBNull(dataRow["Bayar"]) ? null : (System.Decimal?)dataRow["Bayar"];
			entity.Sisa = Convert.IsDBNull(dataRow["Sisa"]) ? null : (System.Decimal?)dataRow["Sisa"];
			entity.Tgltrans = Convert.IsDBNull(dataRow["tgltrans"]) ? null : (System.DateTime?)dataRow["tgltrans"];
			entity.Kodeagen = Convert.IsDBNull(dataRow["Kodeagen"]) ? null : (System.String)dataRow["Kodeagen"];
			entity.AcceptChanges();
		}
		#endregion	
		
		#region DeepLoad Methods

		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>Use this method to load the immediate foreign keys and/or entity collections for the current entity. For example, if the entity has properties of Northwind.Customers or a collection property of Northwind.Employees, you can deep load child entities one level down (meaning it will not retrieve the collection for the child entity you load here).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TbJualTiketKa object.</param>
		/// <param name="deep">
		/// 	Boolean parameter to enable or disable recursive deep saving of child types
		/// </param>
		/// <param name="deepLoadType">
		/// 	<see cref="DeepLoadType"/> Enumeration to Include/Exclude object types from getting deep loaded
		/// </param>
		/// <param name="childTypes">
		/// 	<see cref="DBtiketTool.Entities.TbJualTiketKa"/> Type Array to Include/Exclude from deep load
		/// .
		/// </param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketKa entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored so callers can pass an optional relation straight through.
			if(entity == null)
				return;
				
			#region KodePesawatSource	
			// The fare record is loaded only when it has not been set yet, so a fare object
			// already attached is never replaced.
			if (CanDeepLoad(entity, "TbHargaTiketKa|KodePesawatSource", deepLoadType, innerList) 
				&& entity.KodePesawatSource == null)
			{
				object[] pkItems = new object[1];
				// A null KodePesawat is replaced with an empty string for both the tracked lookup
				// and the database query.
				pkItems[0] = entity.KodePesawat ?? string.Empty;
				// A fare entity that is already tracked is reused before the database is queried.
				DBtiketTool.Entities.TbHargaTiketKa tmpEntity = DBtiketTool.Entities.EntityManager.LocateEntity<DBtiketTool.Entities.TbHargaTiketKa>(DBtiketTool.Entities.EntityLocator.ConstructKeyFromPkItems(typeof(DBtiketTool.Entities.TbHargaTiketKa), pkItems), DataRepository.Provider.EnableEntityTracking);
				if (tmpEntity != null)
					entity.KodePesawatSource = tmpEntity;
				else
					entity.KodePesawatSource = DataRepository.TbHargaTiketKaProvider.GetByKode(transactionManager, entity.KodePesawat ?? string.Empty);
				
				if (deep && entity.KodePesawatSource != null)
				{
					// SkipChildren is set only around the nested fare load and cleared right after
					// it, so the detail collection below still loads.
					innerList.SkipChildren = true;
					DataRepository.TbHargaTiketKaProvider.DeepLoad(transactionManager, entity.KodePesawatSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Keys in this map are property names, so each relation can queue at most one handle;
			// adding the same name twice would throw.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Deep load child collections
			// tList of TbJualTiketKaDetil
			if (CanDeepLoad(entity, "List<TbJualTiketKaDetil>|TbJualTiketKaDetilCollection", deepLoadType, innerList)) 
			{
				// The detail collection is always fetched again here, which replaces any
				// collection already attached to the entity.
				entity.TbJualTiketKaDetilCollection = DataRepository.TbJualTiketKaDetilProvider.GetByNoBooking(transactionManager, entity.NoBooking);
				
				// Nested deep load is queued only when details exist, so an empty collection
				// triggers no further call.
				if (deep && entity.TbJualTiketKaDetilCollection.Count > 0)
				{
					deepHandles.Add("TbJualTiketKaDetilCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< TbJualTiketKaDetil >) DataRepository.TbJualTiketKaDetilProvider.DeepLoad,
					new object[] { transactionManager, entity.TbJualTiketKaDetilCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			// Call DeepLoadHandles for each property with a deep load request
			foreach (KeyValuePair<Delegate, object> kvp in deepHandles.Values)
			{
				// Queued handles are run only after every direct relation is assigned; each value
				// array must match the handle's parameter order.
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			deepHandles = null;
		}
		#endregion
		#endregion
		
		#region DeepSave Methods

		#region DeepSave

		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on<see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>Use this method to deep save the foreign keys and/or entity collections for the current entity. For example, if the entity has properties of Northwind.Customers or a collection property of Northwind.Employees, you can deep save the child entities.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TbJualTiketKa object.</param>
		/// <param name="deepSaveType">
		/// <see cref="DBtiketTool.Entities.TbJualTiketKa"/> Type Array to Exclude from deep save
		/// </param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance</param>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketKa entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// Returns false only for a null entity; otherwise true once every step has run.
			if (entity == null)
			{ return false; }
			
			
			#region KodePesawatSource
			// The fare record is saved first and its Kode is copied back into KodePesawat, so the
			// booking is saved with the code the fare record holds after its own save.
			if (CanDeepSave(entity, "TbHargaTiketKa|KodePesawatSource", deepSaveType, innerList) 
					&& entity.KodePesawatSource != null)
			{
				// Runs only when a fare object is attached; a booking with only a KodePesawat
				// string and no loaded source keeps that string unchanged.
				DataRepository.TbHargaTiketKaProvider.Save(transactionManager, entity.KodePesawatSource);
				entity.KodePesawat = entity.KodePesawatSource.Kode;
			}
			#endregion 
			
			// A parent that is not deleted is saved before its details, so a newly inserted
			// booking exists before any detail row that refers to its booking number is written.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<TbJualTiketKaDetil>
			// Unlike the fare check above, this test is given the detail collection, not the
			// entity.
			if (CanDeepSave(entity.TbJualTiketKaDetilCollection, "List<TbJualTiketKaDetil>|TbJualTiketKaDetilCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (in case of insert)
				foreach(TbJualTiketKaDetil child in entity.TbJualTiketKaDetilCollection)
				{
					if(child.NoBookingSource != null)
					{
						// A child with its own loaded parent takes the booking number from that
						// object; every other child gets this entity's booking number. This runs
						// after the parent save, so it picks up the number as saved.
						child.NoBooking = child.NoBookingSource.NoBooking;
					}
					else
					{
						child.NoBooking = entity.NoBooking;
					}

				}
				// The handle is also queued when the collection is empty but holds deleted items,
				// so removed detail rows still reach the detail provider's save.
				if (entity.TbJualTiketKaDetilCollection.Count > 0 || entity.TbJualTiketKaDetilCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TbJualTiketKaDetilCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< TbJualTiketKaDetil >) DataRepository.TbJualTiketKaDetilProvider.DeepSave,
					new object[] { transactionManager, entity.TbJualTiketKaDetilCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			// Call DeepSaveHandles for each property with a deep save request
			foreach (KeyValuePair<Delegate, object> kvp in deepHandles.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}

			// A deleted parent is saved only after its detail rows, so the child deletes run
			// before the parent row is removed; reversing this order would remove the booking
			// while detail rows still point at its number.
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
	
			deepHandles = null;

			return true;
		}

		#endregion
		#endregion
	}
}
