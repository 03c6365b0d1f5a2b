using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using Microsoft.Practices.EnterpriseLibrary.Data;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbJualTiketTravelProviderBase"/> implementation.
	/// It exposes methods and properties that are common to any data source.
	/// <remarks>
	/// Do not edit or add to this file!
	/// </remarks>
	///</summary>
	public abstract class TbJualTiketTravelProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbJualTiketTravel, DBtiketTool.Entities.TbJualTiketTravelKey>
	{		
		#region Get By Index Functions
		
		/// <summary>
		///  Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketTravelKey key)
		{
			return Delete(transactionManager, key.Nobooking);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_nobooking"> A <see cref="System.String"/> instance.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _nobooking)
		{
			return Delete(null, _nobooking);
		}
		
		/// <summary>Deletes a row from the DataSource.</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="_nobooking">Nobooking.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _nobooking);
				
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>Kodetravel_Index</c> index.
		/// </summary>
		/// <param name="_kodetravel"></param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbJualTiketTravel objects.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketTravel> GetByKodetravel(System.String _kodetravel)
		{
			int count = -1;
			return GetByKodetravel(_kodetravel, 0, int.MaxValue,out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>Kodetravel_Index</c> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodetravel"></param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbJualTiketTravel objects.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketTravel> GetByKodetravel(TransactionManager transactionManager, System.String _kodetravel)
		{
			int count = -1;
			return GetByKodetravel(transactionManager, _kodetravel, 0, int.MaxValue,out count);
			
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>Kodetravel_Index</c> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodetravel"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbJualTiketTravel objects.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketTravel> GetByKodetravel(TransactionManager transactionManager, System.String _kodetravel, int start, int pageLength)
		{
			int count = -1;
			return GetByKodetravel(transactionManager, _kodetravel, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>Kodetravel_Index</c> index.
		/// </summary>
		/// <param name="_kodetravel"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbJualTiketTravel objects.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketTravel> GetByKodetravel(System.String _kodetravel, int start, int pageLength)
		{
			int count = -1;
			return GetByKodetravel(null, _kodetravel, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>Kodetravel_Index</c> index.
		/// </summary>
		/// <param name="_kodetravel"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbJualTiketTravel objects.</returns>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketTravel> GetByKodetravel(System.String _kodetravel, int start, int pageLength, out int count)
		{
			return GetByKodetravel(null, _kodetravel, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>Kodetravel_Index</c> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodetravel"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of DBtiketTool.Entities.TbJualTiketTravel objects.</returns>
		public abstract DBtiketTool.Entities.TList<DBtiketTool.Entities.TbJualTiketTravel> GetByKodetravel(TransactionManager transactionManager, System.String _kodetravel, int start, int pageLength, out int count);
		
		#endregion Get By Index Functions
		
		#region Get By Foreign Key Functions
		#endregion Get By Foreign Key Functions
		
		#region Get Paged Functions
		
		#endregion
		
		#region Get By Unique Key Functions
		
		#endregion Get By Unique Key Functions

		#region Find By Index Functions
		
		/// <summary> 
		/// 	Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to get.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class that matches the specified criteria.</returns>
		public override DBtiketTool.Entities.TbJualTiketTravel Get(TransactionManager transactionManager, DBtiketTool.Entities.TbJualTiketTravelKey key, int start, int pageLength)
		{
			return GetByNobooking(transactionManager, key.Nobooking, start, pageLength);
		}
		
		/// <summary> 
		/// 	Gets rows from the datasource based on the Index key <c>PK_TB_JUAL_TIKET_TRAVEL</c> index.
		/// </summary>
		/// <param name="_nobooking"></param>
		/// <returns>Returns an instance of the Entity class that matches the specified criteria.</returns>
		public DBtiketTool.Entities.TbJualTiketTravel GetByNobooking(System.String _nobooking)
		{
			int count = -1;
			return GetByNobooking(null,_nobooking, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>PK_TB_JUAL_TIKET_TRAVEL</c> index.
		/// </summary>
		/// <param name="_nobooking"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class that matches the specified criteria.</returns>
		public DBtiketTool.Entities.TbJualTiketTravel GetByNobooking(System.String _nobooking, int start, int pageLength)
		{
			int count =  -1;
			return GetByNobooking(null, _nobooking, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>PK_TB_JUAL_TIKET_TRAVEL</c> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_nobooking"></param>
		/// <returns>Returns an instance of the Entity class that matches the specified criteria.</returns>
		public DBtiketTool.Entities.TbJualTiketTravel GetByNobooking(TransactionManager transactionManager, System.String _nobooking)
		{
			int count = -1;
			return GetByNobooking(transactionManager, _nobooking, 0, int.MaxValue, out count);
			
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>PK_TB_JUAL_TIKET_TRAVEL</c> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_nobooking"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class that matches the specified criteria.</returns>
		public DBtiketTool.Entities.TbJualTiketTravel GetByNobooking(TransactionManager transactionManager, System.String _nobooking, int start, int pageLength)
		{
			int count = -1;
			return GetByNobooking(transactionManager, _nobooking, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>PK_TB_JUAL_TIKET_TRAVEL</c> index.
		/// </summary>
		/// <param name="_nobooking"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records and total pages for query</param>
		/// <returns>Returns an instance of the Entity class that matches the specified criteria.</returns>
		public DBtiketTool.Entities.TbJualTiketTravel GetByNobooking(System.String _nobooking, int start, int pageLength, out int count)
		{
			return GetByNobooking(null, _nobooking, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index key <c>PK_TB_JUAL_TIKET_TRAVEL</c> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_nobooking"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records and total pages for query</param>
		/// <returns>Returns an instance of the Entity class that matches the specified criteria.</returns>
		public abstract DBtiketTool.Entities.TbJualTiketTravel GetByNobooking(TransactionManager transactionManager, System.String _nobooking, int start, int pageLength, out int count);
		
		#endregion "Find By Index Functions"
		
		#region Fill By Many To Many Functions
		#endregion Fill By Many To Many
		
		#region Fetch By Many To Many Functions
		#endregion
		
		#region Helper Functions

		/// <summary>
		/// Fill a TList&lt;TbJualTiketTravel&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A DataReader object.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A collection DBtiketTool.Entities.TbJualTiketTravel objects.</returns>
		public static TList<TbJualTiketTravel> Fill(IDataReader reader, TList<TbJualTiketTravel> rows, int start, int pageLength)
		{
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
				if (!reader.Read())
					return rows;
			
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read()) break;
				
				string key = null;
				
				TbJualTiketTravel c = null;
				if (useEntityFactory)
				{
					key = new System.Text.StringBuilder("TbJualTiketTravel")
					.Append("|").Append((reader.IsDBNull(((int)TbJualTiketTravelColumn.Nobooking - 1)))?string.Empty:(System.String)reader[((int)TbJualTiketTravelColumn.Nobooking - 1)]).ToString();
					c = EntityManager.LocateOrCreate<TbJualTiketTravel>(
					key.ToString(), // EntityTrackingKey
					"TbJualTiketTravel",    //Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					enableEntityTracking); // Track this entity?
				}
				else
				{
					c = new TbJualTiketTravel();
				}
				
				#region Init Properties
				
				if (!enableEntityTracking || c.EntityState == EntityState.Added || (enableEntityTracking
					&& ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)
						|| (currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))))
				{
					
				c.SuppressEntityEvents = true;
				c.Tgltrans = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Tgltrans - 1)))?null:(System.DateTime?)reader[((int)TbJualTiketTravelColumn.Tgltrans - 1)];
				c.Nobooking = (System.String)reader[((int)TbJualTiketTravelColumn.Nobooking - 1)];
				c.OriginalNobooking = c.Nobooking;
				c.Nama = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Nama - 1)))?null:(System.String)reader[((int)TbJualTiketTravelColumn.Nama - 1)];
				c.Kodeagen = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Kodeagen - 1)))?null:(System.String)reader[((int)TbJualTiketTravelColumn.Kodeagen - 1)];
				c.Kodetravel = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Kodetravel - 1)))?null:(System.String)reader[((int)TbJualTiketTravelColumn.Kodetravel - 1)];
				c.Tujuan = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Tujuan - 1)))?null:(System.String)reader[((int)TbJualTiketTravelColumn.Tujuan - 1)];
				c.Harga = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Harga - 1)))?null:(System.Decimal?)reader[((int)TbJualTiketTravelColumn.Harga - 1)];
				c.Jumlah = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Jumlah - 1)))?null:(System.Decimal?)reader[((int)TbJualTiketTravelColumn.Jumlah - 1)];
				c.Ket = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Ket - 1)))?null:(System.String)reader[((int)TbJualTiketTravelColumn.Ket - 1)];
				c.Tglberangkat = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Tglberangkat - 1)))?null:(System.DateTime?)reader[((int)TbJualTiketTravelColumn.Tglberangkat - 1)];
				c.Jam = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Jam - 1)))?null:(System.DateTime?)reader[((int)TbJualTiketTravelColumn.Jam - 1)];
				c.Total = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Total - 1)))?null:(System.Decimal?)reader[((int)TbJualTiketTravelColumn.Total - 1)];
				c.Diskon = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Diskon - 1)))?null:(System.Decimal?)reader[((int)TbJualTiketTravelColumn.Diskon - 1)];
				c.Bayar = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Bayar - 1)))?null:(System.Decimal?)reader[((int)TbJualTiketTravelColumn.Bayar - 1)];
				c.Sisa = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Sisa - 1)))?null:(System.Decimal?)reader[((int)TbJualTiketTravelColumn.Sisa - 1)];
				c.Komisi = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Komisi - 1)))?null:(System.Decimal?)reader[((int)TbJualTiketTravelColumn.Komisi - 1)];
				c.EntityTrackingKey = key;
				c.AcceptChanges();
				c.SuppressEntityEvents = false;

				}
				#endregion
			
				rows.Add(c);
			}
			
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbJualTiketTravel"/> object from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="System.Data.IDataReader"/> with a position on a valid record.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbJualTiketTravel"/> object to refresh.</param>
		/// <returns></returns>
		public static void RefreshEntity(IDataReader reader, TbJualTiketTravel entity)
		{
			if (!reader.Read())
				return;
			
			entity.Tgltrans = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Tgltrans - 1)))?null:(System.DateTime?)reader[((int)TbJualTiketTravelColumn.Tgltrans - 1)];
			entity.Nobooking = (System.String)reader[((int)TbJualTiketTravelColumn.Nobooking - 1)];
			entity.OriginalNobooking = (System.String)reader["nobooking"];
			entity.Nama = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Nama - 1)))?null:(System.String)reader[((int)TbJualTiketTravelColumn.Nama - 1)];
			entity.Kodeagen = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Kodeagen - 1)))?null:(System.String)reader[((int)TbJualTiketTravelColumn.Kodeagen - 1)];
			entity.Kodetravel = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Kodetravel - 1)))?null:(System.String)reader[((int)TbJualTiketTravelColumn.Kodetravel - 1)];
			entity.Tujuan = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Tujuan - 1)))?null:(System.String)reader[((int)TbJualTiketTravelColumn.Tujuan - 1)];
			entity.Harga = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Harga - 1)))?null:(System.Decimal?)reader[((int)TbJualTiketTravelColumn.Harga - 1)];
			entity.Jumlah = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Jumlah - 1)))?null:(System.Decimal?)reader[((int)TbJualTiketTravelColumn.Jumlah - 1)];
			entity.Ket = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Ket - 1)))?null:(System.String)reader[((int)TbJualTiketTravelColumn.Ket - 1)];
			entity.Tglberangkat = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Tglberangkat - 1)))?null:(System.DateTime?)reader[((int)TbJualTiketTravelColumn.Tglberangkat - 1)];
			entity.Jam = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Jam - 1)))?null:(System.DateTime?)reader[((int)TbJualTiketTravelColumn.Jam - 1)];
			entity.Total = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Total - 1)))?null:(System.Decimal?)reader[((int)TbJualTiketTravelColumn.Total - 1)];
			entity.Diskon = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Diskon - 1)))?null:(System.Decimal?)reader[((int)TbJualTiketTravelColumn.Diskon - 1)];
			entity.Bayar = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Bayar - 1)))?null:(System.Decimal?)reader[((int)TbJualTiketTravelColumn.Bayar - 1)];
			entity.Sisa = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Sisa - 1)))?null:(System.Decimal?)reader[((int)TbJualTiketTravelColumn.Sisa - 1)];
			entity.Komisi = (reader.IsDBNull(((int)TbJualTiketTravelColumn.Komisi - 1)))?null:(System.Decimal?)reader[((int)TbJualTiketTravelColumn.Komisi - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbJualTiketTravel"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="System.Data.DataSet"/> object to use to refresh.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbJualTiketTravel"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, TbJualTiketTravel entity)
		{
			DataRow row = dataSet.Tables[0].Rows[0];
			
			entity.Tgltrans = Convert.IsDBNull(row["tgltrans"]) ? (DateTime?)null : (System.DateTime?)row["tgltrans"];
			entity.Nobooking = (System.String)row["nobooking"];
			entity.OriginalNobooking = (System.String)row["nobooking"];
			entity.Nama = Convert.IsDBNull(row["nama"]) ? null : (System.String)row["nama"];
			entity.Kodeagen = Convert.IsDBNull(row["kodeagen"]) ? null : (System.String)row["kodeagen"];
			entity.Kodetravel = Convert.IsDBNull(row["kodetravel"]) ? null : (System.String)row["kodetravel"];
			entity.Tujuan = Convert.IsDBNull(row["tujuan"]) ? null : (System.String)row["tujuan"];
			entity.Harga = Convert.IsDBNull(row["harga"]) ? (decimal?)null : (System.Decimal?)row["harga"];
			entity.Jumlah = Convert.IsDBNull(row["jumlah"]) ? (decimal?)null : (System.Decimal?)row["jumlah"];
			entity.Ket = Convert.IsDBNull(row["ket"]) ? null : (System.String)row["ket"];
			entity.Tglberangkat = Convert.IsDBNull(row["tglberangkat"]) ? (DateTime?)null : (System.DateTime?)row["tglberangkat"];
			entity.Jam = Convert.IsDBNull(row["jam"]) ? (DateTime?)null : (System.DateTime?)row["jam"];
			entity.Total = Convert.IsDBNull(row["total"]) ? (decimal?)null : (System.Decimal?)row["total"];
			entity.Diskon = Convert.IsDBNull(row["diskon"]) ? (decimal?)null : (System.Decimal?)row["diskon"];
			entity.Bayar = Convert.IsDBNull(row["bayar"]) ? (decimal?)null : (System.Decimal?)row["bayar"];
			entity.Sisa = Convert.IsDBNull(row["sisa"]) ? (decimal?)null : (System.Decimal?)row["sisa"];
			entity.Komisi = Convert.IsDBNull(row["komisi"]) ? (decimal?)null : (System.Decimal?)row["komisi"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Property collections in this <see cref="IEntity"/>, that match the
		/// specified <see cref="DeepLoadType"/>.
		/// For Example, if <see cref="IEntity"/> has two child property collections, Collection_A and Collection_B
		/// passing in <see cref="DeepLoadType.IncludeChildren"/> as the value for <paramref name="deepLoadType"/>, and Type[] { typeof(Collection_A) }
		/// as the value for <paramref name="childTypes"/>, will load the Collection_A property only and ignore Collection_B. 
		/// Although the concept to be observed is that deepLoadType is assumed to be inclusive, in that
		/// we want to deep load all properties including the SubCollections, EXCEPT for collectionMembers in the
		/// type[] array argument. Also note that, a null value for the type[] array argument is the same as an empty array.
		/// If the type[] array contains a collection not a member of our object, it is simply ignored. 
		/// If the type[] array contains a type which is the same as our object, then we should include the related collection.
		/// </remarks>
		/// <param name="entity">The <see cref="IEntity"/> object to load.</param>
		/// <param name="deep">Should we walk the 'Deep Load Stack'.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <param name="childTypes">
		///		You <b>must</b> pass in the Types you want to include.
		///		For subordinate types, you <b>must</b> specify any intermediate types. This is because each 
		///		parent Type may have a different dalType.
		///		This process prevents us from walking the entire object graph.
		///		Examples.
		/// 	If you have an Entity called Person, which has a property called GeographyCollection,
		/// 	which in turn has a property of Addresses collection of Address objects, you <b>must</b> use the 
		/// 	following :
		///		<code>
		///			LoadAll(person, true, DeepLoadType.IncludeChildren, new Type[] { typeof(GeographyCollection), typeof(AddressCollection) });
		/// 	</code>
		///		If you skipped loading GeographyCollection, then the AddressCollection will not load because
		/// 	DeepSession didn't walk there.
		///		You can get around this problem by disabling LazyLoading via the UseLazyLoading static property 
		/// 	prior to calling the load method.
		/// </param>
		/// <param name="innerList">A Dictionary, passed in for internal use only to avoid cyclical loading and ensuing StackOverflow disasters.</param>
		public override void DeepLoad(TransactionManager transactionManager, TbJualTiketTravel entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region KodetravelSource	
			if (CanDeepLoad(entity, "TbTravel|KodetravelSource", deepLoadType, innerList) 
				&& entity.KodetravelSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.Kodetravel ?? string.Empty;
				TbTravel tmpEntity = EntityManager.LocateEntity<TbTravel>(EntityLocator.ConstructKeyFromPkItems(typeof(TbTravel), pkItems), DataRepository.Provider.EnableEntityTracking);		
				if (tmpEntity != null)
					entity.KodetravelSource = tmpEntity;
				else
					entity.KodetravelSource = DataRepository.TbTravelProvider.GetByIdTravel(transactionManager, entity.Kodetravel ?? string.Empty);

				if (deep && entity.KodetravelSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TbTravelProvider.DeepLoad(transactionManager, entity.KodetravelSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Items
			Dictionary<string, KeyValuePair<Delegate, object>> tmpDelegates = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in tmpDelegates.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}							
			tmpDelegates = null;			
		}
		#endregion 
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Saves the <see cref="TbJualTiketTravel"/> object with its related entities,
		/// based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TbJualTiketTravel"/> object to save.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method to use.</param>
		/// <param name="childTypes">The Types of the related entities to save.</param>
		/// <param name="innerList">A Dictionary, passed in for internal use only to avoid cyclical saving.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, TbJualTiketTravel entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			#region KodetravelSource
			if (CanDeepSave(entity, "TbTravel|KodetravelSource", deepSaveType, innerList) 
				&& entity.KodetravelSource != null)
			{
				DataRepository.TbTravelProvider.Save(transactionManager, entity.KodetravelSource);
				entity.Kodetravel = entity.KodetravelSource.IdTravel;
			}
			#endregion 

			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			// Items
			Dictionary<string, KeyValuePair<Delegate, object>> tmpDelegates = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in tmpDelegates.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}							
			
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			tmpDelegates = null;			
			
			return true;
		}
		#endregion 
	} // end class
	
	#region TbJualTiketTravelFilterBuilder : SqlFilterBuilder<TbJualTiketTravelColumn>
	
	///<summary>
	/// Represents a filter to be used any of the 'Find' methods available in the TbJualTiketTravel Repository.
	///</summary>
	[CLSCompliant(true)]
	public class TbJualTiketTravelFilterBuilder : SqlFilterBuilder<TbJualTiketTravelColumn>
	{
		#region Constructors
			
		///<summary>
		/// Initializes a new instance of the <see cref="TbJualTiketTravelFilterBuilder"/> class.
		///</summary>
		public TbJualTiketTravelFilterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <see cref="TbJualTiketTravelFilterBuilder"/> class.
		///</summary>
		public TbJualTiketTravelFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the <see cref="TbJualTiketTravelFilterBuilder"/> class.
		///</summary>
		public TbJualTiketTravelFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	#endregion
	

	#region TbJualTiketTravelParameterBuilder : ParameterizedSqlFilterBuilder<TbJualTiketTravelColumn>
	///<summary>
	/// Represents a collection of <see cref="IDbDataParameter"/> objects to be used with the <see cref="TbJualTiketTravel"/> type.
	///</summary>
	[CLSCompliant(true)]
	public class TbJualTiketTravelParameterBuilder : ParameterizedSqlFilterBuilder<TbJualTiketTravelColumn>
	{
		
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="TbJualTiketTravelParameterBuilder"/> class.
		///</summary>
		public TbJualTiketTravelParameterBuilder() : base(){}

		///<summary>
		/// Initializes a new instance of the <see cref="TbJualTiketTravelParameterBuilder"/> class.
		///</summary>
		public TbJualTiketTravelParameterBuilder(bool ignoreCase) : base(ignoreCase){}

		///<summary>
		/// Initializes a new instance of the <see cref="TbJualTiketTravelParameterBuilder"/> class.
		///</summary>
		public TbJualTiketTravelParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
		#endregion
	}
	#endregion
	
	#region TbJualTiketTravelSortBuilder : SqlSortBuilder<TbJualTiketTravelColumn>
	///<summary>
	/// The SortBuilder class is designed to easily create SqlServer friendly sort expressions.
	/// The propery names are the same as the Table column names by design to ease design-time coding using strongly typed notation.
	///</summary>
	[CLSCompliant(true)]
	public class TbJualTiketTravelSortBuilder : SqlSortBuilder<TbJualTiketTravelColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="TbJualTiketTravelSortBuilder"/> class.
		///</summary>
		public TbJualTiketTravelSortBuilder() : base() {}
		#endregion
		
		
		
	}
	#endregion
	
} // end namespace
