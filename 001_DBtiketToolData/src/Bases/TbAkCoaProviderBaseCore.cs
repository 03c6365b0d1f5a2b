using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Data.SqlTypes;
using System.Text;
using System.Configuration;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

#region DBtiketTool.Data.Bases - TbAkCoaProviderBaseCore

namespace DBtiketTool.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TbAkCoaProviderBase"/> implementation.
	/// It exposes methods to retrieve data by the primary key columns.
	/// Do not Edit, generated via CodeSmith template.
	/// </summary>
	public abstract class TbAkCoaProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbAkCoa, DBtiketTool.Entities.TbAkCoaKey>
	{		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbAkCoaKey key)
		{
			return Delete(transactionManager, key.NoAkun);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun"></param>		
		/// <returns>Returns true if operation is successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _noAkun);


		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_noAkun"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(string _noAkun)
		{
			return Delete(null, _noAkun);
		}
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets DBtiketTool.Entities.TbAkCoa object from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number within the resultset to start retrieving records.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override DBtiketTool.Entities.TbAkCoa Get(TransactionManager transactionManager, DBtiketTool.Entities.TbAkCoaKey key, int start, int pageLength)
		{
			return GetByNoAkun(transactionManager, key.NoAkun, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <remarks>Gets rows based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun"></param>	
		/// <param name="start">Row to start from.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows overall suiting the query.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public abstract DBtiketTool.Entities.TbAkCoa GetByNoAkun(TransactionManager transactionManager, string _noAkun, int start, int pageLength, out int count);
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <remarks>Gets rows based on primary key(s).</remarks>
		/// <param name="_noAkun"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbAkCoa GetByNoAkun(string _noAkun)
		{
			int count = -1;
			return GetByNoAkun(null,_noAkun, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <remarks>Gets rows based on primary key(s).</remarks>
		/// <param name="_noAkun"></param>
		/// <param name="start">Row to start from.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbAkCoa GetByNoAkun(string _noAkun, int start, int pageLength)
		{
			int count = -1;
			return GetByNoAkun(null, _noAkun, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <remarks>Gets rows based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbAkCoa GetByNoAkun(TransactionManager transactionManager, string _noAkun)
		{
			int count = -1;
			return GetByNoAkun(transactionManager, _noAkun, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on its primary key.
		/// </summary>
		/// <remarks>Gets rows based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun"></param>
		/// <param name="start">Row to start from.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbAkCoa GetByNoAkun(TransactionManager transactionManager, string _noAkun, int start, int pageLength)
		{
			int count = -1;
			return GetByNoAkun(transactionManager, _noAkun, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <remarks>Gets rows based on primary key(s).</remarks>
		/// <param name="_noAkun"></param>
		/// <param name="start">Row to start from.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows overall suiting the query.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbAkCoa GetByNoAkun(string _noAkun, int start, int pageLength, out int count)
		{
			return GetByNoAkun(null, _noAkun, start, pageLength, out count);
		}
		#endregion
		
		#region Get By FK, CK Functions
		
		#endregion
		
		#region Fill/Refresh methods
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAkCoa"/> object from the Data Source
		///  based on its primary key values.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> open with the rows to read.</param>
		/// <param name="rows"></param>
		/// <param name="start">Row number within the resultset to start retrieving records.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		public static DBtiketTool.Entities.TList<TbAkCoa> Fill(IDataReader reader, DBtiketTool.Entities.TList<TbAkCoa> rows, int start, int pageLength)
		{
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				if (!reader.Read())
				{
					return rows; // not enough rows, just return
				}
			}
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
				{
					break; // we are done
				}
				string key = null;
		
				DBtiketTool.Entities.TbAkCoa c = null;
				if (useEntityFactory)
				{
					key = new System.Text.StringBuilder("TbAkCoa")
					.Append("|").Append((reader.IsDBNull(0))?string.Empty:(System.String)reader[0]).ToString();
					c = EntityManager.LocateOrCreate<TbAkCoa>(
					key.ToString(), // EntityTrackingKey
					"TbAkCoa",  //Creational Type
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new DBtiketTool.Entities.TbAkCoa();
				}
				
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking && ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)
						|| (currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))))
				{
					c.SuppressEntityEvents = true;
					c.NoAkun = (System.String)reader[0];
			
					c.OriginalNoAkun = c.NoAkun;
			
					c.Nama = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
			
					c.SaldoNormal = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			
					c.Keterangan = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			
					c.Kategori = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			
					c.SubKategori = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
			
					c.No = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
			
					c.Kode = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
			
					c.EntityTrackingKey = key;
			
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAkCoa"/> object from the Data Source
		///  based on its primary key values.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> open with the <see cref="TbAkCoa"/> object values to update.</param>
		/// <param name="entity">The <see cref="TbAkCoa"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbAkCoa entity)
		{
			if (!reader.Read()) return;
			
			entity.NoAkun = (System.String)reader[0];
			entity.OriginalNoAkun = (System.String)reader["NoAkun"];
			entity.Nama = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
			entity.SaldoNormal = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.Keterangan = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.Kategori = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			entity.SubKategori = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
			entity.No = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
			entity.Kode = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbAkCoa"/> object from the Data Source
		///  based on its primary key values.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> that is loaded with the <see cref="TbAkCoa"/> object values to update.</param>
		/// <param name="entity">The <see cref="TbAkCoa"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbAkCoa entity)
		{
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.NoAkun = (System.String)dataRow["NoAkun"];
			entity.OriginalNoAkun = (System.String)dataRow["NoAkun"];
			entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
			entity.SaldoNormal = Convert.IsDBNull(dataRow["SaldoNormal"]) ? null : (System.String)dataRow["SaldoNormal"];
			entity.Keterangan = Convert.IsDBNull(dataRow["Keterangan"]) ? null : (System.String)dataRow["Keterangan"];
			entity.Kategori = Convert.IsDBNull(dataRow["Kategori"]) ? null : (System.String)dataRow["Kategori"];
			entity.SubKategori = Convert.IsDBNull(dataRow["SubKategori"]) ? null : (System.String)dataRow["SubKategori"];
			entity.No = Convert.IsDBNull(dataRow["No"]) ? null : (System.String)dataRow["No"];
			entity.Kode = Convert.IsDBNull(dataRow["Kode"]) ? null : (System.String)dataRow["Kode"];
			entity.AcceptChanges();
		}
		#endregion
		

		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Property collections in this object.
		/// </remarks>
		/// <param name="entity"><see cref="DBtiketTool.Entities.TbAkCoa"/> object for which to load the child property collections for.</param>
		/// <param name="deep">Indicates wheter to load child objects indefinetaly.
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// Setting this to true will override the <paramref name="deepLoadType"/>  property collections
		/// to be fully loaded.</param>
		/// <param name="deepLoadType">One of the DeepLoadType enumeration values.</param>
		/// <param name="childTypes">The entity types to a Deep Load operation. </param>
		/// <param name="innerList"><see cref="DeepSession"/> instance for deep load management. </param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbAkCoa entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}

			#region Deep Load By DeepLoadType
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			if (CanDeepLoad(entity, "List<TbAkSaldoNormal>|TbAkSaldoNormalCollection", deepLoadType, innerList))
			{
				// Property 'TbAkSaldoNormalCollection' loaded.
				entity.TbAkSaldoNormalCollection = DataRepository.TbAkSaldoNormalProvider.GetByNoAkun(transactionManager, entity.NoAkun);

				if (deep && entity.TbAkSaldoNormalCollection.Count > 0)
				{
					deepHandles.Add("TbAkSaldoNormalCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<TbAkSaldoNormal>) DataRepository.TbAkSaldoNormalProvider.DeepLoad,
						new object[] { transactionManager, entity.TbAkSaldoNormalCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
		
			if (CanDeepLoad(entity, "List<TbAkDetailTransaksi>|TbAkDetailTransaksiCollection", deepLoadType, innerList))
			{
				// Property 'TbAkDetailTransaksiCollection' loaded.
				entity.TbAkDetailTransaksiCollection = DataRepository.TbAkDetailTransaksiProvider.GetByNoAkun(transactionManager, entity.NoAkun);

				if (deep && entity.TbAkDetailTransaksiCollection.Count > 0)
				{
					deepHandles.Add("TbAkDetailTransaksiCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<TbAkDetailTransaksi>) DataRepository.TbAkDetailTransaksiProvider.DeepLoad,
						new object[] { transactionManager, entity.TbAkDetailTransaksiCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);	
			}
			deepHandles = null;
		}
		

		
		/// <summary>
		/// Deep Save the entire object graph of the DBtiketTool.Entities.TbAkCoa object with criteria based of the child 
		/// type property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance that can be null.</param>
		/// <param name="entity">DBtiketTool.Entities.TbAkCoa instance</param>
		/// <param name="deepSaveType">One of the <see cref="DeepSaveType"/> enumeration values.</param>
		/// <param name="childTypes">DBtiketTool.Entities.TbAkCoa Array of Types of all the child objects that needs to be saved.</param>
		/// <param name="innerList">A Hashtable of child types that have already been saved.</param>
		/// <returns>Returns true if save operation was successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbAkCoa entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			// Save Root Entity through Provider, if it is not already saved
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			

			#region Deep Save ("List<TbAkSaldoNormal>|TbAkSaldoNormalCollection")
			// Call Deep Save
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			if (CanDeepSave(entity.TbAkSaldoNormalCollection, "List<TbAkSaldoNormal>|TbAkSaldoNormalCollection", deepSaveType, innerList))
			{			
				foreach(TbAkSaldoNormal child in entity.TbAkSaldoNormalCollection)
				{
					if(child.NoAkunSource != null)
					{
						child.NoAkun = child.NoAkunSource.NoAkun;
					}
					else
					{
						child.NoAkun = entity.NoAkun;
					}

				}	
				if (entity.TbAkSaldoNormalCollection.Count > 0 || entity.TbAkSaldoNormalCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TbAkSaldoNormalCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< TbAkSaldoNormal >) DataRepository.TbAkSaldoNormalProvider.DeepSave,
					new object[] { transactionManager, entity.TbAkSaldoNormalCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region Deep Save ("List<TbAkDetailTransaksi>|TbAkDetailTransaksiCollection")
			// Call Deep Save
			
			if (CanDeepSave(entity.TbAkDetailTransaksiCollection, "List<TbAkDetailTransaksi>|TbAkDetailTransaksiCollection", deepSaveType, innerList))
			{			
				foreach(TbAkDetailTransaksi child in entity.TbAkDetailTransaksiCollection)
				{
					if(child.NoAkunSource != null)
					{
						child.NoAkun = child.NoAkunSource.NoAkun;
					}
					else
					{
						child.NoAkun = entity.NoAkun;
					}

				}	
				if (entity.TbAkDetailTransaksiCollection.Count > 0 || entity.TbAkDetailTransaksiCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TbAkDetailTransaksiCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< TbAkDetailTransaksi >) DataRepository.TbAkDetailTransaksiProvider.DeepSave,
					new object[] { transactionManager, entity.TbAkDetailTransaksiCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);	
			}
			// Save Root Entity through Provider, if not already saved
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			
			deepHandles = null;

			return true;
		}
		#endregion
	} // end class

} // end namespace
#endregion
