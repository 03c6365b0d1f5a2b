#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbHargaTiketKapalProviderBase"/> implementation.
	/// It provides abstract methods, properties and methods to improve automated Code Generation testability for all TbHargaTiketKapalProviderBase implementations. 
	///</summary>
	public abstract class TbHargaTiketKapalProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbHargaTiketKapal, DBtiketTool.Entities.TbHargaTiketKapalKey>
	{	
	#region Get By Index Functions
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_kode"></param>
		/// <remarks>Deleting from the database requires that this table has a Primary 
        /// Key set on it. If your table does not have a defined primary key, you will get a SqlException raised 
        /// stating "<c>Source or destination table is missing one or more key columns required for the DELETE option.</c>"
		/// <para>Deletes based on the <see cref="DBtiketTool.Entities.TbHargaTiketKapal"/> object passed.</para>
        /// </remarks>
		/// <returns>Returns true if operation is successful.</returns>	
		abstract public bool Delete(TransactionManager transactionManager, string _kode);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_TbHargaTiketKapal_TbKapal key.
		///		FK_TbHargaTiketKapal_TbKapal Description: 
		/// </summary>
		/// <param name="_kodeKapal"></param>
		/// <returns>Returns a typed collection of <see cref="DBtiketTool.Entities.TbHargaTiketKapal"/> objects.
		///<remarks> If the key is not found nothing is returned (null is not returned, an empty collection is).
		/// <para> When methods like First() and Count() are called on the <see cref="DBtiketTool.Entities.TList"/> object then the database is queried according to the WHERE clause in this function. </para></remarks>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbHargaTiketKapal> GetByKodeKapal(string _kodeKapal)
		{
			int count = -1;
			// The total count is discarded. A start of 0 and a pageLength of int.MaxValue return
			// every record for the vessel code.
			return  GetByKodeKapal(_kodeKapal, 0, int.MaxValue, out count);
			
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object."/></param>
		/// <param name="_kodeKapal"></param>	
		/// <returns>Returns a typed collection of <see cref="DBtiketTool.Entities.TbHargaTiketKapal"/> objects.</returns>
		/// <remarks> If the key is not found nothing is returned (null is not returned, an empty collection is).
		/// <para> When methods like First() and Count() are called on the <see cref="DBtiketTool.Entities.TList"/> object then the database is queried according to the WHERE clause in this function. </para></remarks>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbHargaTiketKapal> GetByKodeKapal(TransactionManager transactionManager, string _kodeKapal)
		{
			int count = -1;
			// Same full-range request as above, but within the caller's transaction.
			return GetByKodeKapal(transactionManager, _kodeKapal, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_TbHargaTiketKapal_TbKapal key.
		///		FK_TbHargaTiketKapal_TbKapal Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object."/></param>
		/// <param name="_kodeKapal"></param>
		/// <param name="start">The row number from the current selection that will be the first rows returned. A value less than 0 will be returned as 0. It is recommended all users set this to be 0 for results starting at the beginning of the table.</param>
		/// <param name="pageLength">The max number of rows to return. If you update the table this function returns from, then call this function again using the same arguments passed to it, then if rows are added to the end of the table, these new rows will show up in your selection. </param>
		/// <returns>Returns a typed collection of <see cref="DBtiketTool.Entities.TbHargaTiketKapal"/> objects.
		///<remarks> If the key is not found nothing is returned (null is not returned, an empty collection is).
		/// <para> When methods like First() and Count() are called on the <see cref="DBtiketTool.Entities.TList"/> object then the database is queried according to the WHERE clause in this function. </para></remarks>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbHargaTiketKapal> GetByKodeKapal(TransactionManager transactionManager, string _kodeKapal, int start, int pageLength)
		{
			int count =  -1;
			return GetByKodeKapal(transactionManager, _kodeKapal, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets rows from the DataSource.
		/// </summary>
		/// <param name="_kodeKapal"></param>
		/// <param name="start">The row number from the current selection that will be the first rows returned. A value less than 0 will be returned as 0. It is recommended all users set this to be 0 for results starting at the beginning of the table.</param>
		/// <param name="pageLength">The max number of rows to return. If you update the table this function returns from, then call this function again using the same arguments passed to it, then if rows are added to the end of the table, these new rows will show up in your selection. </param>
		/// <returns>Returns a typed collection of <see cref="DBtiketTool.Entities.TbHargaTiketKapal"/> objects.
		///<remarks> If the key is not found nothing is returned (null is not returned, an empty collection is).
		/// <para> When methods like First() and Count() are called on the <see cref="DBtiketTool.Entities.TList"/> object then the database is queried according to the WHERE clause in this function. </para></remarks>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbHargaTiketKapal> GetByKodeKapal(string _kodeKapal, int start, int pageLength)
		{
			int count =  -1;
			// Passes no transaction manager, so the query is not enlisted in any caller's
			// transaction.
			return GetByKodeKapal((TransactionManager)null, _kodeKapal, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource.
		/// </summary>
		/// <param name="_kodeKapal"></param>
		/// <param name="start">The row number from the current selection that will be the first rows returned. A value less than 0 will be returned as 0. It is recommended all users set this to be 0 for results starting at the beginning of the table.</param>
		/// <param name="pageLength">The max number of rows to return. If you update the table this function returns from, then call this function again using the same arguments passed to it, then if rows are added to the end of the table, these new rows will show up in your selection. </param>
		/// <param name="count">out param - The total number or rows that this function COULD return, given the current selection. (Usually used for paging.)</param>
		/// <returns>Returns a typed collection of <see cref="DBtiketTool.Entities.TbHargaTiketKapal"/> objects.
		///<remarks> If the key is not found nothing is returned (null is not returned, an empty collection is).
		/// <para> When methods like First() and Count() are called on the <see cref="DBtiketTool.Entities.TList"/> object then the database is queried according to the WHERE clause in this function. </para></remarks>
		public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbHargaTiketKapal> GetByKodeKapal(string _kodeKapal, int start, int pageLength, out int count)
		{
			// Without a transaction manager, count still receives the total the abstract overload
			// reports.
			return GetByKodeKapal(null, _kodeKapal, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_TbHargaTiketKapal_TbKapal key.
		///		FK_TbHargaTiketKapal_TbKapal Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object."/></param>
		/// <param name="_kodeKapal"></param>
		/// <param name="start">The row number from the current selection that will be the first rows returned. A value less than 0 will be returned as 0. It is recommended all users set this to be 0 for results starting at the beginning of the table.</param>
		/// <param name="pageLength">The max number of rows to return. If you update the table this function returns from, then call this function again using the same arguments passed to it, then if rows are added to the end of the table, these new rows will show up in your selection. </param>
		/// <param name="count">out param - The total number or rows that this function COULD return, given the current selection. (Usually used for paging.)</param>
		/// <returns>Returns a typed collection of <see cref="DBtiketTool.Entities.TbHargaTiketKapal"/> objects.
		///<remarks> If the key is not found nothing is returned (null is not returned, an empty collection is).
		/// <para> When methods like First() and Count() are called on the <see cref="DBtiketTool.Entities.TList"/> object then the database is queried according to the WHERE clause in this function. </para></remarks>
		abstract public DBtiketTool.Entities.TList<DBtiketTool.Entities.TbHargaTiketKapal> GetByKodeKapal(TransactionManager transactionManager, string _kodeKapal, int start, int pageLength, out int count);
		
		#region PrimaryKey

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object."/></param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>Deleting from the database requires that this table has a Primary 
        /// Key set on it. If your table does not have a defined primary key, you will get a SqlException raised 
        /// stating "<c>Source or destination table is missing one or more key columns required for the DELETE option.</c>"
		/// <para>Deletes based on the <see cref="DBtiketTool.Entities.TbHargaTiketKapal"/> object passed.</para>
        /// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbHargaTiketKapalKey key)
		{
			// A null key throws NullReferenceException before any database call.
			return Delete(transactionManager, key.Kode);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_kode"></param>
		/// <remarks>Deleting from the database requires that this table has a Primary 
        /// Key set on it. If your table does not have a defined primary key, you will get a SqlException raised 
        /// stating "<c>Source or destination table is missing one or more key columns required for the DELETE option.</c>"
		/// <para>Deletes based on the <see cref="DBtiketTool.Entities.TbHargaTiketKapal"/> object passed.</para>
        /// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(string _kode)
		{
			// Passes no transaction manager, so the delete is not enlisted in any caller's
			// transaction.
			return Delete(null, _kode);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object."/></param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">The row number from the current selection that will be the first rows returned.</param>
		/// <param name="pageLength">The max number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbHargaTiketKapal"/> class.</returns>
		public override DBtiketTool.Entities.TbHargaTiketKapal Get(TransactionManager transactionManager, DBtiketTool.Entities.TbHargaTiketKapalKey key, int start, int pageLength)
		{
			// The key is reduced to its single Kode value, and start and pageLength are passed
			// through unchanged.
			return GetByKode(transactionManager, key.Kode, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_TbHargaTiketKapal_1 key.
		///		PK_TbHargaTiketKapal_1 Description: 
		/// </summary>
		/// <param name="_kode"></param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbHargaTiketKapal"/> class.</returns>
		/// <remarks> If the key is not found null is returned.</remarks>
		public DBtiketTool.Entities.TbHargaTiketKapal GetByKode(string _kode)
		{
			int count = -1;
			// The total count is discarded. A start of 0 and a pageLength of int.MaxValue place no
			// paging limit on the lookup.
			return GetByKode(null, _kode, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_TbHargaTiketKapal_1 key.
		///		PK_TbHargaTiketKapal_1 Description: 
		/// </summary>
		/// <param name="_kode"></param>
		/// <param name="start">The row number from the current selection that will be the first rows returned. A value less than 0 will be returned as 0. It is recommended all users set this to be 0 for results starting at the beginning of the table.</param>
		/// <param name="pageLength">The max number of rows to return. If you update the table this function returns from, then call this function again using the same arguments passed to it, then if rows are added to the end of the table, these new rows will show up in your selection. </param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbHargaTiketKapal"/> class.</returns>
		/// <remarks> If the key is not found null is returned.</remarks>
		public DBtiketTool.Entities.TbHargaTiketKapal GetByKode(string _kode, int start, int pageLength)
		{
			int count = -1;
			return GetByKode(null, _kode, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the PK_TbHargaTiketKapal_1 key.
		///		PK_TbHargaTiketKapal_1 Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object."/></param>
		/// <param name="_kode"></param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbHargaTiketKapal"/> class.</returns>
		/// <remarks> If the key is not found null is returned.</remarks>
		public DBtiketTool.Entities.TbHargaTiketKapal GetByKode(TransactionManager transactionManager, string _kode)
		{
			int count = -1;
			return GetByKode(transactionManager, _kode, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_TbHargaTiketKapal_1 key.
		///		PK_TbHargaTiketKapal_1 Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object."/></param>
		/// <param name="_kode"></param>
		/// <param name="start">The row number from the current selection that will be the first rows returned. A value less than 0 will be returned as 0. It is recommended all users set this to be 0 for results starting at the beginning of the table.</param>
		/// <param name="pageLength">The max number of rows to return. If you update the table this function returns from, then call this function again using the same arguments passed to it, then if rows are added to the end of the table, these new rows will show up in your selection. </param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbHargaTiketKapal"/> class.</returns>
		/// <remarks> If the key is not found null is returned.</remarks>
		public DBtiketTool.Entities.TbHargaTiketKapal GetByKode(TransactionManager transactionManager, string _kode, int start, int pageLength)
		{
			int count = -1;
			return GetByKode(transactionManager, _kode, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the PK_TbHargaTiketKapal_1 key.
		///		PK_TbHargaTiketKapal_1 Description: 
		/// </summary>
		/// <param name="_kode"></param>
		/// <param name="start">The row number from the current selection that will be the first rows returned. A value less than 0 will be returned as 0. It is recommended all users set this to be 0 for results starting at the beginning of the table.</param>
		/// <param name="pageLength">The max number of rows to return. If you update the table this function returns from, then call this function again using the same arguments passed to it, then if rows are added to the end of the table, these new rows will show up in your selection. </param>
		/// <param name="count">out param - The total number or rows that this function COULD return, given the current selection. (Usually used for paging.)</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbHargaTiketKapal"/> class.</returns>
		/// <remarks> If the key is not found null is returned.</remarks>
		public DBtiketTool.Entities.TbHargaTiketKapal GetByKode(string _kode, int start, int pageLength, out int count)
		{
			return GetByKode(null, _kode, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_TbHargaTiketKapal_1 key.
		///		PK_TbHargaTiketKapal_1 Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object."/></param>
		/// <param name="_kode"></param>
		/// <param name="start">The row number from the current selection that will be the first rows returned. A value less than 0 will be returned as 0. It is recommended all users set this to be 0 for results starting at the beginning of the table.</param>
		/// <param name="pageLength">The max number of rows to return. If you update the table this function returns from, then call this function again using the same arguments passed to it, then if rows are added to the end of the table, these new rows will show up in your selection. </param>
		/// <param name="count">out param - The total number or rows that this function COULD return, given the current selection. (Usually used for paging.)</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbHargaTiketKapal"/> class.</returns>
		/// <remarks> If the key is not found null is returned.</remarks>
		abstract public DBtiketTool.Entities.TbHargaTiketKapal GetByKode(TransactionManager transactionManager, string _kode, int start, int pageLength, out int count);
		
		#endregion
		
	#endregion
	
		#region Fill

		/// <summary>
		/// 	Fills a TList&lt;TbHargaTiketKapal&gt; With the results of the stored procedure.
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">The row number from the current selection that will be the first rows returned. A value less than 0 will be returned as 0. It is recommended all users set this to be 0 for results starting at the beginning of the table.</param>
		/// <param name="pageLength">The max number of rows to return. If you update the table this function returns from, then call this function again using the same arguments passed to it, then if rows are added to the end of the table, these new rows will show up in your selection.</param>
		/// <remarks>The stored procedure must return all the columns from the TbHargaTiketKapal table.</remarks>
		public static DBtiketTool.Entities.TList<DBtiketTool.Entities.TbHargaTiketKapal> Fill(IDataReader reader, DBtiketTool.Entities.TList<DBtiketTool.Entities.TbHargaTiketKapal> rows, int start, int pageLength)
		{
		

			// get the provider used to get the data
			NetTiersProvider currentProvider = DataRepository.Provider;
			// The provider settings are read once, so every row in this fill is handled under the
			// same factory, tracking and load-policy choice.
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Rows before start are skipped on the client by reading past them, so every
				// skipped row is still fetched. A start of zero or less skips nothing. Too few
				// rows returns the list unchanged.
				if (!reader.Read())
                {
					return rows; // not enough rows, just return
                }
			}
			
			// A pageLength of zero or less adds nothing. int.MaxValue, used by the convenience
			// overloads, reads until the reader is exhausted.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read()) 
				{
					break;
				}
				
				// The key stays null when the entity factory is not used, so EntityTrackingKey is
				// then set to null as well.
				string key = null;
				
				DBtiketTool.Entities.TbHargaTiketKapal c = null;
				if (useEntityFactory)
				{
					// The tracking key has the form "TbHargaTiketKapal|" plus the Kode value, so
					// Kode "A1" gives "TbHargaTiketKapal|A1". The null check reads ordinal 0 while
					// the value is read at the Kode ordinal, so this only holds while Kode is the
					// first column. A null Kode would give "TbHargaTiketKapal|".
					key = new System.Text.StringBuilder("TbHargaTiketKapal")
					.Append("|").Append((reader.IsDBNull(0))?string.Empty:(System.String)reader[((int)TbHargaTiketKapalColumn.Kode - 1)]).ToString();
					// With tracking enabled, the same key can return an instance already held in
					// memory rather than a new one. That is why its EntityState is checked before
					// overwriting.
					c = DBtiketTool.Entities.EntityManager.LocateOrCreate<DBtiketTool.Entities.TbHargaTiketKapal>(
					key.ToString(), // EntityTrackingKey
					"TbHargaTiketKapal",  //Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					enableEntityTracking); // Should track entities
				}
				else
				{
					c = new DBtiketTool.Entities.TbHargaTiketKapal();
				}
				
				// Rows are only copied into the entity when tracking is off, when the instance is
				// newly Added, or when the load policy allows overwriting. PreserveChanges
				// overwrites only Unchanged instances, so pending edits survive. DiscardChanges
				// also overwrites Changed ones. Any other state keeps its in-memory values
				// untouched.
				if (!enableEntityTracking || 
				c.EntityState == EntityState.Added || 
				(enableEntityTracking && 
					( 
						(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) 
						||  (currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
					)
				))
				{
					// Events are suppressed while the columns are copied, so loading a row does
					// not look like a series of user edits to event subscribers.
					c.SuppressEntityEvents = true;
					// Ordinals are the column enum value minus one, because the enum starts at 1
					// and reader ordinals start at 0. Kode is cast without a DBNull check, so a
					// null Kode throws InvalidCastException.
					c.Kode = (System.String)reader[((int)TbHargaTiketKapalColumn.Kode - 1)];
					// OriginalKode keeps the key value as read, separately from Kode, which
					// callers may change later.
					c.OriginalKode = c.Kode;
					c.Asal = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.Asal - 1)))?null:(System.String)reader[((int)TbHargaTiketKapalColumn.Asal - 1)];
					c.Tujuan = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.Tujuan - 1)))?null:(System.String)reader[((int)TbHargaTiketKapalColumn.Tujuan - 1)];
					c.Nama = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.Nama - 1)))?null:(System.String)reader[((int)TbHargaTiketKapalColumn.Nama - 1)];
					// The unboxing cast requires the column to come back as a System.Decimal. Any
					// other numeric type throws InvalidCastException. DBNull becomes null.
					c.HargaDewasa = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.HargaDewasa - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKapalColumn.HargaDewasa - 1)];
					c.HargaAnak = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.HargaAnak - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKapalColumn.HargaAnak - 1)];
					c.HargaBayi = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.HargaBayi - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKapalColumn.HargaBayi - 1)];
					c.Kelas = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.Kelas - 1)))?null:(System.String)reader[((int)TbHargaTiketKapalColumn.Kelas - 1)];
					c.Asuransi = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.Asuransi - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKapalColumn.Asuransi - 1)];
					c.Komisi = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.Komisi - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKapalColumn.Komisi - 1)];
					c.KomisiAgen = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.KomisiAgen - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKapalColumn.KomisiAgen - 1)];
					c.Transport = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.Transport - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKapalColumn.Transport - 1)];
					c.Jual = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.Jual - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKapalColumn.Jual - 1)];
					c.Perusahaan = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.Perusahaan - 1)))?null:(System.String)reader[((int)TbHargaTiketKapalColumn.Perusahaan - 1)];
					c.KodeKapal = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.KodeKapal - 1)))?null:(System.String)reader[((int)TbHargaTiketKapalColumn.KodeKapal - 1)];
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly read values as the baseline, so an entity
					// that was just loaded is not treated as modified. It must come after every
					// column is assigned and before events are switched back on.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// The entity is added even when the check above skipped it. With tracking on, the
				// caller can therefore get the already-tracked instance with its pending edits,
				// not the database values.
				rows.Add(c);
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbHargaTiketKapal"/> object.
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbHargaTiketKapal"/> object to refresh.</param>
		/// <remarks>The stored procedure must return all the columns from the TbHargaTiketKapal table.</remarks>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbHargaTiketKapal entity)
		{
			// Only the first row is used. An empty reader leaves the entity unchanged, and
			// AcceptChanges is not called.
			if (!reader.Read()) return;
			
			entity.Kode = (System.String)reader[((int)TbHargaTiketKapalColumn.Kode - 1)];
			// Kode is read by ordinal and OriginalKode by column name, so both must refer to the
			// same column for the pair to agree.
			entity.OriginalKode = (System.String)reader["Kode"];
			entity.Asal = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.Asal - 1)))?null:(System.String)reader[((int)TbHargaTiketKapalColumn.Asal - 1)];
			entity.Tujuan = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.Tujuan - 1)))?null:(System.String)reader[((int)TbHargaTiketKapalColumn.Tujuan - 1)];
			entity.Nama = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.Nama - 1)))?null:(System.String)reader[((int)TbHargaTiketKapalColumn.Nama - 1)];
			entity.HargaDewasa = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.HargaDewasa - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKapalColumn.HargaDewasa - 1)];
			entity.HargaAnak = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.HargaAnak - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKapalColumn.HargaAnak - 1)];
			entity.HargaBayi = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.HargaBayi - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKapalColumn.HargaBayi - 1)];
			entity.Kelas = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.Kelas - 1)))?null:(System.String)reader[((int)TbHargaTiketKapalColumn.Kelas - 1)];
			entity.Asuransi = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.Asuransi - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKapalColumn.Asuransi - 1)];
			entity.Komisi = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.Komisi - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKapalColumn.Komisi - 1)];
			entity.KomisiAgen = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.KomisiAgen - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKapalColumn.KomisiAgen - 1)];
			entity.Transport = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.Transport - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKapalColumn.Transport - 1)];
			entity.Jual = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.Jual - 1)))?null:(System.Decimal?)reader[((int)TbHargaTiketKapalColumn.Jual - 1)];
			entity.Perusahaan = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.Perusahaan - 1)))?null:(System.String)reader[((int)TbHargaTiketKapalColumn.Perusahaan - 1)];
			entity.KodeKapal = (reader.IsDBNull(((int)TbHargaTiketKapalColumn.KodeKapal - 1)))?null:(System.String)reader[((int)TbHargaTiketKapalColumn.KodeKapal - 1)];
			// Accepting changes makes the refreshed values the new baseline, so the entity no
			// longer counts as modified.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbHargaTiketKapal"/> object.
		/// </summary>
		/// <param name="dataSet">The DataSet to retrieve results from.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbHargaTiketKapal"/> object to refresh.</param>
		/// <remarks>The stored procedure must return all the columns from the TbHargaTiketKapal table.</remarks>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbHargaTiketKapal entity)
		{
			// Only the first row of the first table is used. A result with no table or no row
			// throws rather than leaving the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name here, unlike the reader overload, so column order does not
			// matter but the names must match exactly.
			entity.Kode = (System.String)dataRow["Kode"];
			entity.OriginalKode = (System.String)dataRow["Kode"];
			entity.Asal = Convert.IsDBNull(dataRow["Asal"]) ? null : (System.String)dataRow["Asal"];
			entity.Tujuan = Convert.IsDBNull(dataRow["Tujuan"]) ? null : (System.String)dataRow["Tujuan"];
			entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
			entity.HargaDewasa = Convert.IsDBNull(dataRow["HargaDewasa"]) ? null : (System.Decimal?)dataRow["HargaDewasa"];
			entity.HargaAnak = Convert.IsDBNull(dataRow["HargaAnak"]) ? null : (System.Decimal?)dataRow["HargaAnak"];
			entity.HargaBayi = Convert.IsDBNull(dataRow["HargaBayi"]) ? null : (System.Decimal?)dataRow["HargaBayi"];
			entity.Kelas = Convert.IsDBNull(dataRow["Kelas"]) ? null : (System.String)dataRow["Kelas"];
			entity.Asuransi = Convert.IsDBNull(dataRow["Asuransi"]) ? null : (System.Decimal?)dataRow["Asuransi"];
			entity.Komisi = Convert.IsDBNull(dataRow["Komisi"]) ? null : (System.Decimal?)dataRow["Komisi"];
			entity.KomisiAgen = Convert.IsDBNull(dataRow["KomisiAgen"]) ? null : (System.Decimal?)dataRow["KomisiAgen"];
			entity.Transport = Convert.IsDBNull(dataRow["Transport"]) ? null : (System.Decimal?)dataRow["Transport"];
			entity.Jual = Convert.IsDBNull(dataRow["Jual"]) ? null : (System.Decimal?)dataRow["Jual"];
			entity.Perusahaan = Convert.IsDBNull(dataRow["Perusahaan"]) ? null : (System.String)dataRow["Perusahaan"];
			entity.KodeKapal = Convert.IsDBNull(dataRow["KodeKapal"]) ? null : (System.String)dataRow["KodeKapal"];
			// As with the reader overload, the refreshed values become the unchanged baseline.
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to load the first level of child property collections one time with a single database hit for each
		/// child property. Then you may loop through this object graph (defined by first level of child
		/// Property collections only) without incurring additional database hits. Be sure that the Entity does not go outside the
		///  bounds of first level child property collections or else you will invoke database hit to retrieve that object's children (if further deep levels were not
		///  loaded).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbHargaTiketKapal"/> object to load.</param>
		/// <param name="deep">
		/// 	<para>Set to <c>true</c> if you want to deep load the child property collections (e.g. Collection&lt;Order&gt; Orders) for the specified entity.</para>
		/// </param>	
		/// <param name="deepLoadType">
		/// 	<para>DeepLoadType Enumeration to Include/Exclude object graph.</para>
		/// </param>
		/// <param name="childTypes">
		///		<para>Type array to Include/Exclude from deep load.</para>
		///	</param>
		/// <param name="innerList">
		///		<para>Collection of all objects included in the deep-loading process. This is used internally to eliminate infinite recursion when iterating over an object model.</para>
		///	</param>
		///	<remarks>
		///		This method is useful when building cross, distinct, outer join SqlViewRowProvider/CustomProvider methods.  
		///		You can also wire this function into the GetByPrimaryKey/GetAll methods by modifying the associated TableProviderBase Class.
		///	</remarks>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbHargaTiketKapal entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			#region TbKapalSource	
			// The vessel is only loaded when KodeKapalSource is still null, so a parent already
			// attached, possibly with unsaved edits, is never replaced.
			if (CanDeepLoad(entity, "TbKapal|KodeKapalSource", deepLoadType, innerList) && entity.KodeKapalSource == null)
			{
				object[] pkItems = new object[1];
				// A null KodeKapal is replaced by an empty string, so the key construction and the
				// lookup always receive a non-null value. A record with no vessel code is then
				// looked up under "".
				pkItems[0] = entity.KodeKapal ?? string.Empty;
				// The in-memory entity cache is tried before the database, so an already tracked
				// vessel instance is reused rather than duplicated.
				DBtiketTool.Entities.TbKapal tmpEntity = EntityManager.LocateEntity<DBtiketTool.Entities.TbKapal>(EntityLocator.ConstructKeyFromPkItems(typeof(DBtiketTool.Entities.TbKapal), pkItems), DataRepository.Provider.EnableEntityTracking);
				if (tmpEntity != null)
					entity.KodeKapalSource = tmpEntity;
				else
					entity.KodeKapalSource = DataRepository.TbKapalProvider.GetByIdKapal(transactionManager, entity.KodeKapal ?? string.Empty);
				
				if (deep && entity.KodeKapalSource != null)
				{
					// SkipChildren is held true only while the parent vessel is deep-loaded, so
					// its own child collections are not walked from here. It must be reset
					// afterwards, or the remaining relations of this entity would be skipped too.
					innerList.SkipChildren = true;
					DataRepository.TbKapalProvider.DeepLoad(transactionManager, entity.KodeKapalSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Handlers are keyed by property name, so adding the same relation twice would throw.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<TbJualTiketKapal> - TbJualTiketKapalCollection
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<TbJualTiketKapal>|TbJualTiketKapalCollection", deepLoadType, innerList)) 
			{
				// Ticket sales are matched by their KodeKapal column against this record's Kode,
				// which is the same link DeepSave writes into each child.
				entity.TbJualTiketKapalCollection = DataRepository.TbJualTiketKapalProvider.GetByKodeKapal(transactionManager, entity.Kode);

				// Child deep loads are queued rather than run at once, so every direct relation of
				// this entity is assigned before any deeper level is loaded.
				if (deep && entity.TbJualTiketKapalCollection.Count > 0)
				{
					deepHandles.Add("TbJualTiketKapalCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< DBtiketTool.Entities.TbJualTiketKapal >) DataRepository.TbJualTiketKapalProvider.DeepLoad,
					new object[] { transactionManager, entity.TbJualTiketKapalCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
						
			#region Tagged Enumeration
			// if deep is true and we have deep handlers, iterate and invoke correct Generic type
			// we need to do this to work around the generics, Generic types prevent us from making a nice call that uses 
			// references to the underlying Collections
			if (deep && deepHandles.Count > 0)  
			{
				foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				{
					// The handlers have different generic delegate types, so they are called
					// through DynamicInvoke. The object array must match the DeepLoadHandle
					// parameter order exactly, or the call fails at run time.
					pair.Key.DynamicInvoke(pair.Value as object[]);
				}
				// clear our enumerated list
				deepHandles.Clear();
				deepHandles = null;
			}
			#endregion					
		}
			
		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to load the first level of child property collections one time with a single database hit for each
		/// child property. Then you may loop through this object graph (defined by first level of child
		/// Property collections only) without incurring additional database hits. Be sure that the Entity does not go outside the
		///  bounds of first level child property collections or else you will invoke database hit to retrieve that object's children (if further deep levels were not
		///  loaded).
		/// </remarks> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbHargaTiketKapal"/> object to save.</param>
		/// <param name="deepSaveType">
		/// 	<para>DeepSaveType Enumeration to Include/Exclude object graph.</para>
		/// </param>
		/// <param name="childTypes">
		///		<para>Type array to Include/Exclude from deep save.</para>
		///	</param>
		///	<param name="innerList">
		///		<para>Collection of all objects included in the deep-loading process. This is used internally to eliminate infinite recursion when iterating over an object model.</para>
		///	</param>
		///	<remarks>
		///		This method is useful when building cross, distinct, outer join SqlViewRowProvider/CustomProvider methods.  
		///		You can also wire this function into the GetByPrimaryKey/GetAll methods by modifying the associated TableProviderBase Class.
		///	</remarks>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbHargaTiketKapal entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				// A null entity saves nothing and reports false, while DeepLoad returns silently
				// for null.
				return false;
			}
		
			#region TbKapalSource
			// The parent vessel is saved first so its IdKapal is final, and it is copied into
			// KodeKapal before the root record is written. The root then points at the saved
			// vessel.
			if (CanDeepSave(entity, "TbKapal|KodeKapalSource", deepSaveType, innerList) && entity.KodeKapalSource != null)
			{
				DataRepository.TbKapalProvider.Save(transactionManager, entity.KodeKapalSource);
				entity.KodeKapal = entity.KodeKapalSource.IdKapal;
			}
			#endregion 
	
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<TbJualTiketKapal>
			if (CanDeepSave(entity.TbJualTiketKapalCollection, "List<TbJualTiketKapal>|TbJualTiketKapalCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (DBtiketTool.Entities.TbJualTiketKapal child in entity.TbJualTiketKapalCollection)
				{
					// Each ticket sale's KodeKapal is set from its own KodeKapalSource's Kode when
					// that is set, and from this record's Kode otherwise. This matters on insert,
					// when the child may not yet carry the final key.
					if(child.KodeKapalSource != null)
					{
						child.KodeKapal = child.KodeKapalSource.Kode;
					}
					else
					{
						child.KodeKapal = entity.Kode;
					}

				}

				// DeletedItems is included so that removals still reach the database when every
				// child has been taken out of the collection.
				if (entity.TbJualTiketKapalCollection.Count > 0 || entity.TbJualTiketKapalCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TbJualTiketKapalCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< DBtiketTool.Entities.TbJualTiketKapal >) DataRepository.TbJualTiketKapalProvider.DeepSave,
					new object[] { transactionManager, entity.TbJualTiketKapalCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region Tagged Enumeration
			// if deep is true and we have deep handlers, iterate and invoke correct Generic type
			// we need to do this to work around the generics, Generic types prevent us from making a nice call that uses 
			// references to the underlying Collections
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each queued DeepSave runs through DynamicInvoke with an argument array in
				// DeepSaveHandle parameter order. A mismatch only shows up at run time.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			#endregion					

			// Save Root Entity through Provider, if deleted
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;
			// True is returned whenever the entity is not null. Failures in the individual saves
			// are not reflected in this value.
			return true;
		}
		#endregion

	} // end class
	
	#region TbHargaTiketKapalSortBuilder
	
	/// <summary>
	/// Strongly Typed DBtiketTool.Entities.TbHargaTiketKapal Sort Builder class.
	/// </summary>
	[CLSCompliant(true)]
	public class TbHargaTiketKapalSortBuilder : SqlSortBuilder<TbHargaTiketKapalColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <c>TbHargaTiketKapalSortBuilder</c> class.
		///</summary>
		public TbHargaTiketKapalSortBuilder() : base() {}
		#endregion
	}
	
	#endregion
	
} // end namespace
