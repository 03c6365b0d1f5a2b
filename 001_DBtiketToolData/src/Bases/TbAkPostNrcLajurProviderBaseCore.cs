#region Using Directives
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;

using DBtiketTool.Entities;
using DBtiketTool.Data;
#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the provider base for the TbAkPostNrcLajur business object.
	///</summary>
	public abstract class TbAkPostNrcLajurProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbAkPostNrcLajur, DBtiketTool.Entities.TbAkPostNrcLajurKey>
	{		
		#region Get from Many To Many Relationship Functions
		#endregion	
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPostNrcLajurKey key)
		{
			// The composite key carries only the account number, so deleting by key is the same as
			// deleting by NoAkun; a null key throws here before any database call.
			return Delete(transactionManager, key.NoAkun);
		}
		
		#endregion

		#region Custom Delete Functions
		
		///<summary>
		///This method is a extension template for you to write your own custom Delete method.
		///Please place this method in a separate file to prevent your codes being overwritten
		///by the code generator.
		///</summary>
		public bool Delete(String _noAkun)
		{
			// A null transaction manager leaves the choice of connection to the abstract overload,
			// so this delete runs outside any caller's transaction.
			return Delete(null, _noAkun);
		}
		
		///<summary>
		///This method is a extension template for you to write your own custom Delete method.
		///Please place this method in a separate file to prevent your codes being overwritten
		///by the code generator.
		///</summary>
		public abstract bool Delete(TransactionManager transactionManager, String _noAkun);
		
		#endregion "Custom Delete Functions"
		
		#region Get By Foreign Key Functions
		
		#endregion
		
		#region "Get By Index Functions"
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values supplied in the <see cref="TbAkPostNrcLajurKey"/> key object
		/// 	using the <c>Get(key)</c> enumerator.
		/// </summary>
		/// <remarks>
		/// 	Gets a row from the datasource that matches the supplied unique key values
		///     using the <c>Get(key)</c> enumerator.
		///     If the key encapsulates the whole primary key of the
		///     underlying database table, then this function expects a single TbAkPostNrcLajur item to be
		///     returned.
		///     If only a partial set of values in the key were supplied, then this function may retrun one or more
		///     TbAkPostNrcLajur objects.
		///     The current <see cref="LoadPolicy"/> will determine how EntityState behaves after this call.
		///     If a new object is created, use <see cref="LoadPolicy"/> to determine how EntityState behaves after this call.
		///     This function supports passing partial primary keys, however, the developer must be careful if more than one row gets returned.
		/// </remarks>
		/// <param name="key">Specifying Null or passing in an Uninitialized <see cref="TbAkPostNrcLajurKey"/>will return all rows in the datasource.</param>
		public override DBtiketTool.Entities.TbAkPostNrcLajur Get(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPostNrcLajurKey key, int start, int pageLength)
		{
			// Only NoAkun is taken from the key, so a null key throws here rather than returning
			// all rows as the parameter note says.
			return GetByNoAkun(transactionManager, key.NoAkun, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values supplied in the <see cref="TbAkPostNrcLajurKey"/> key object
		/// 	using the <c>Get(key)</c> enumerator.
		/// </summary>
		/// <remarks>
		/// 	Gets a row from the datasource that matches the supplied unique key values
		///     using the <c>Get(key)</c> enumerator.
		///     If the key encapsulates the whole primary key of the
		///     underlying database table, then this function expects a single TbAkPostNrcLajur item to be
		///     returned.
		///     If only a partial set of values in the key were supplied, then this function may retrun one or more
		///     TbAkPostNrcLajur objects.
		///     The current <see cref="LoadPolicy"/> will determine how EntityState behaves after this call.
		///     If a new object is created, use <see cref="LoadPolicy"/> to determine how EntityState behaves after this call.
		///     This function supports passing partial primary keys, however, the developer must be careful if more than one row gets returned.
		/// </remarks>
		/// <param name="key">Specifying Null or passing in an Uninitialized <see cref="TbAkPostNrcLajurKey"/>will return all rows in the datasource.</param>
		public DBtiketTool.Entities.TbAkPostNrcLajur GetByNoAkun(System.String _noAkun)
		{
			int count = -1;
			// Start 0 and a page length of int.MaxValue ask for every matching row; the count
			// filled in by the call is thrown away.
			return GetByNoAkun((TransactionManager)null, _noAkun, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values supplied in the <see cref="TbAkPostNrcLajurKey"/> key object
		/// 	using the <c>Get(key)</c> enumerator.
		/// </summary>
		/// <remarks>
		/// 	Gets a row from the datasource that matches the supplied unique key values
		///     using the <c>Get(key)</c> enumerator.
		///     If the key encapsulates the whole primary key of the
		///     underlying database table, then this function expects a single TbAkPostNrcLajur item to be
		///     returned.
		///     If only a partial set of values in the key were supplied, then this function may retrun one or more
		///     TbAkPostNrcLajur objects.
		///     The current <see cref="LoadPolicy"/> will determine how EntityState behaves after this call.
		///     If a new object is created, use <see cref="LoadPolicy"/> to determine how EntityState behaves after this call.
		///     This function supports passing partial primary keys, however, the developer must be careful if more than one row gets returned.
		/// </remarks>
		/// <param name="key">Specifying Null or passing in an Uninitialized <see cref="TbAkPostNrcLajurKey"/>will return all rows in the datasource.</param>
		public DBtiketTool.Entities.TbAkPostNrcLajur GetByNoAkun(System.String _noAkun, int start, int pageLength)
		{
			int count = -1;
			// The count produced by the paged call is discarded; use the overload with an out
			// parameter when the total is needed.
			return GetByNoAkun((TransactionManager)null, _noAkun, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values supplied in the <see cref="TbAkPostNrcLajurKey"/> key object
		/// 	using the <c>Get(key)</c> enumerator.
		/// </summary>
		/// <remarks>
		/// 	Gets a row from the datasource that matches the supplied unique key values
		///     using the <c>Get(key)</c> enumerator.
		///     If the key encapsulates the whole primary key of the
		///     underlying database table, then this function expects a single TbAkPostNrcLajur item to be
		///     returned.
		///     If only a partial set of values in the key were supplied, then this function may retrun one or more
		///     TbAkPostNrcLajur objects.
		///     The current <see cref="LoadPolicy"/> will determine how EntityState behaves after this call.
		///     If a new object is created, use <see cref="LoadPolicy"/> to determine how EntityState behaves after this call.
		///     This function supports passing partial primary keys, however, the developer must be careful if more than one row gets returned.
		/// </remarks>
		/// <param name="key">Specifying Null or passing in an Uninitialized <see cref="TbAkPostNrcLajurKey"/>will return all rows in the datasource.</param>
		public DBtiketTool.Entities.TbAkPostNrcLajur GetByNoAkun(TransactionManager transactionManager, System.String _noAkun)
		{
			int count = -1;
			// Same as the parameterless form but runs inside the given transaction; the whole
			// result is requested and the count dropped.
			return GetByNoAkun(transactionManager, _noAkun, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values supplied in the <see cref="TbAkPostNrcLajurKey"/> key object
		/// 	using the <c>Get(key)</c> enumerator.
		/// </summary>
		/// <remarks>
		/// 	Gets a row from the datasource that matches the supplied unique key values
		///     using the <c>Get(key)</c> enumerator.
		///     If the key encapsulates the whole primary key of the
		///     underlying database table, then this function expects a single TbAkPostNrcLajur item to be
		///     returned.
		///     If only a partial set of values in the key were supplied, then this function may retrun one or more
		///     TbAkPostNrcLajur objects.
		///     The current <see cref="LoadPolicy"/> will determine how EntityState behaves after this call.
		///     If a new object is created, use <see cref="LoadPolicy"/> to determine how EntityState behaves after this call.
		///     This function supports passing partial primary keys, however, the developer must be careful if more than one row gets returned.
		/// </remarks>
		/// <param name="key">Specifying Null or passing in an Uninitialized <see cref="TbAkPostNrcLajurKey"/>will return all rows in the datasource.</param>
		public DBtiketTool.Entities.TbAkPostNrcLajur GetByNoAkun(TransactionManager transactionManager, System.String _noAkun, int start, int pageLength)
		{
			int count = -1;
			return GetByNoAkun(transactionManager, _noAkun, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values supplied in the <see cref="TbAkPostNrcLajurKey"/> key object
		/// 	using the <c>Get(key)</c> enumerator.
		/// </summary>
		/// <remarks>
		/// 	Gets a row from the datasource that matches the supplied unique key values
		///     using the <c>Get(key)</c> enumerator.
		///     If the key encapsulates the whole primary key of the
		///     underlying database table, then this function expects a single TbAkPostNrcLajur item to be
		///     returned.
		///     If only a partial set of values in the key were supplied, then this function may retrun one or more
		///     TbAkPostNrcLajur objects.
		///     The current <see cref="LoadPolicy"/> will determine how EntityState behaves after this call.
		///     If a new object is created, use <see cref="LoadPolicy"/> to determine how EntityState behaves after this call.
		///     This function supports passing partial primary keys, however, the developer must be careful if more than one row gets returned.
		/// </remarks>
		/// <param name="key">Specifying Null or passing in an Uninitialized <see cref="TbAkPostNrcLajurKey"/>will return all rows in the datasource.</param>
		public DBtiketTool.Entities.TbAkPostNrcLajur GetByNoAkun(System.String _noAkun, int start, int pageLength, out int count)
		{
			// Forwards with a null transaction manager so the lookup runs on its own connection.
			return GetByNoAkun(null, _noAkun, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values supplied in the <see cref="TbAkPostNrcLajurKey"/> key object
		/// 	using the <c>Get(key)</c> enumerator.
		/// </summary>
		/// <remarks>
		/// 	Gets a row from the datasource that matches the supplied unique key values
		///     using the <c>Get(key)</c> enumerator.
		///     If the key encapsulates the whole primary key of the
		///     underlying database table, then this function expects a single TbAkPostNrcLajur item to be
		///     returned.
		///     If only a partial set of values in the key were supplied, then this function may retrun one or more
		///     TbAkPostNrcLajur objects.
		///     The current <see cref="LoadPolicy"/> will determine how EntityState behaves after this call.
		///     If a new object is created, use <see cref="LoadPolicy"/> to determine how EntityState behaves after this call.
		///     This function supports passing partial primary keys, however, the developer must be careful if more than one row gets returned.
		/// </remarks>
		/// <param name="key">Specifying Null or passing in an Uninitialized <see cref="TbAkPostNrcLajurKey"/>will return all rows in the datasource.</param>
		public abstract DBtiketTool.Entities.TbAkPostNrcLajur GetByNoAkun(TransactionManager transactionManager, System.String _noAkun, int start, int pageLength, out int count);
		
		#endregion
		
		#region Custom SqlFilterBuilders Functions
		#endregion

		#region Static Fill Methods
		/// <summary>
		/// Copies at most pageLength rows from the reader into rows, after skipping start rows, and
		/// returns the same list it was given, so rows must not be null. Example: start 20 and
		/// pageLength 10 read rows 21 to 30 of the result.
		/// </summary>
		public static TList<TbAkPostNrcLajur> Fill(IDataReader reader, TList<TbAkPostNrcLajur> rows, int start, int pageLength)
		{
			// Provider settings are read once before the loop so every row of one call uses the
			// same factory, tracking and load policy.
			NetTiersProvider provider = DataRepository.Provider;
			bool useEntityFactory = provider.UseEntityFactory;
			bool enableEntityTracking = provider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = provider.CurrentLoadPolicy;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// When the reader has fewer than start rows the list comes back unchanged, with
				// nothing added.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// A pageLength of zero or less adds no rows; the loop also stops early when the reader
			// runs out.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				string key=null;
				DBtiketTool.Entities.TbAkPostNrcLajur c = null;
				if (useEntityFactory)
				{
					// The tracking key is the entity name, a bar and the account number, so the
					// same account always maps to the same tracked instance; a null NoAkun becomes
					// an empty string here, although the field copy further down would still fail
					// on it.
					key = new System.Text.StringBuilder("TbAkPostNrcLajur")
					.Append("|").Append((reader.IsDBNull(((int)TbAkPostNrcLajurColumn.NoAkun - 1))?string.Empty:(System.String)reader[((int)TbAkPostNrcLajurColumn.NoAkun - 1)])).ToString();
					// With tracking on, a row already loaded earlier may come back as the same
					// object, which is why the state check below decides whether to overwrite it.
					c = DBtiketTool.Entities.EntityManager.LocateOrCreate<DBtiketTool.Entities.TbAkPostNrcLajur>(
					key.ToString(), // EntityTrackingKey
					"TbAkPostNrcLajur",
					provider.EntityCreationalFactoryType,
					provider.EnableEntityTracking);
				}
				else
				{
					// Without the entity factory every row gets a fresh object and key stays null,
					// so EntityTrackingKey is set to null for it.
					c = new DBtiketTool.Entities.TbAkPostNrcLajur();
				}
				// Fields are overwritten when tracking is off, when the object is newly added, or
				// when the load policy allows it: PreserveChanges keeps an object that holds
				// unsaved edits, DiscardChanges overwrites unchanged and changed objects. Objects
				// left untouched are still added to rows.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(
					enableEntityTracking &&
					(
					(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)
					||
					((currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))
					)))
				{
					// Events stay suppressed while the fields are filled so listeners do not see a
					// half-loaded row as a series of edits.
					c.SuppressEntityEvents = true;
					// NoAkun is cast without a DBNull check, so a null account number in the
					// database throws here.
					c.NoAkun = (System.String)reader[((int)TbAkPostNrcLajurColumn.NoAkun - 1)];
					// OriginalNoAkun records the stored key so a later change of NoAkun can still
					// locate the old row.
					c.OriginalNoAkun = c.NoAkun;
					c.Nama = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.Nama - 1)))?null:(System.String)reader[((int)TbAkPostNrcLajurColumn.Nama - 1)];
					c.SaldoNormal = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.SaldoNormal - 1)))?null:(System.String)reader[((int)TbAkPostNrcLajurColumn.SaldoNormal - 1)];
					c.Keterangan = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.Keterangan - 1)))?null:(System.String)reader[((int)TbAkPostNrcLajurColumn.Keterangan - 1)];
					// Amount columns are nullable decimals; DBNull becomes null rather than zero,
					// so a missing amount stays distinct from a zero balance.
					c.DbNrcAwal = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.DbNrcAwal - 1)))?null:(System.Decimal?)reader[((int)TbAkPostNrcLajurColumn.DbNrcAwal - 1)];
					c.KrNrcAwal = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.KrNrcAwal - 1)))?null:(System.Decimal?)reader[((int)TbAkPostNrcLajurColumn.KrNrcAwal - 1)];
					c.DbBukuBesar = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.DbBukuBesar - 1)))?null:(System.Decimal?)reader[((int)TbAkPostNrcLajurColumn.DbBukuBesar - 1)];
					c.KrBukuBesar = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.KrBukuBesar - 1)))?null:(System.Decimal?)reader[((int)TbAkPostNrcLajurColumn.KrBukuBesar - 1)];
					c.DbNrcSaldo = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.DbNrcSaldo - 1)))?null:(System.Decimal?)reader[((int)TbAkPostNrcLajurColumn.DbNrcSaldo - 1)];
					c.KrNrcSaldo = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.KrNrcSaldo - 1)))?null:(System.Decimal?)reader[((int)TbAkPostNrcLajurColumn.KrNrcSaldo - 1)];
					c.Dblr = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.Dblr - 1)))?null:(System.Decimal?)reader[((int)TbAkPostNrcLajurColumn.Dblr - 1)];
					c.KrLr = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.KrLr - 1)))?null:(System.Decimal?)reader[((int)TbAkPostNrcLajurColumn.KrLr - 1)];
					c.Dbnrc = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.Dbnrc - 1)))?null:(System.Decimal?)reader[((int)TbAkPostNrcLajurColumn.Dbnrc - 1)];
					c.KrNrc = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.KrNrc - 1)))?null:(System.Decimal?)reader[((int)TbAkPostNrcLajurColumn.KrNrc - 1)];
					c.Info = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.Info - 1)))?null:(System.String)reader[((int)TbAkPostNrcLajurColumn.Info - 1)];
					c.Kategori = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.Kategori - 1)))?null:(System.String)reader[((int)TbAkPostNrcLajurColumn.Kategori - 1)];
					c.SubKategori = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.SubKategori - 1)))?null:(System.String)reader[((int)TbAkPostNrcLajurColumn.SubKategori - 1)];
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly read values as unchanged so a following save
					// does not write them back.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// Every row read is added, including tracked objects whose fields were left as
				// they were.
				rows.Add(c);
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes one entity from the reader's next row; with no row left the entity keeps its
		/// current values and its change state.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbAkPostNrcLajur entity)
		{
			if (!reader.Read()) return;
			
			entity.NoAkun = (System.String)reader[((int)TbAkPostNrcLajurColumn.NoAkun - 1)];
			// The original key is read by column name while NoAkun uses the enum position; both
			// must refer to the same column.
			entity.OriginalNoAkun = (System.String)reader["NoAkun"];
			entity.Nama = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.Nama - 1)))?null:(System.String)reader[((int)TbAkPostNrcLajurColumn.Nama - 1)];
			entity.SaldoNormal = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.SaldoNormal - 1)))?null:(System.String)reader[((int)TbAkPostNrcLajurColumn.SaldoNormal - 1)];
			entity.Keterangan = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.Keterangan - 1)))?null:(System.String)reader[((int)TbAkPostNrcLajurColumn.Keterangan - 1)];
			entity.DbNrcAwal = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.DbNrcAwal - 1)))?null:(System.Decimal?)reader[((int)TbAkPostNrcLajurColumn.DbNrcAwal - 1)];
			entity.KrNrcAwal = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.KrNrcAwal - 1)))?null:(System.Decimal?)reader[((int)TbAkPostNrcLajurColumn.KrNrcAwal - 1)];
			entity.DbBukuBesar = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.DbBukuBesar - 1)))?null:(System.Decimal?)reader[((int)TbAkPostNrcLajurColumn.DbBukuBesar - 1)];
			entity.KrBukuBesar = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.KrBukuBesar - 1)))?null:(System.Decimal?)reader[((int)TbAkPostNrcLajurColumn.KrBukuBesar - 1)];
			entity.DbNrcSaldo = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.DbNrcSaldo - 1)))?null:(System.Decimal?)reader[((int)TbAkPostNrcLajurColumn.DbNrcSaldo - 1)];
			entity.KrNrcSaldo = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.KrNrcSaldo - 1)))?null:(System.Decimal?)reader[((int)TbAkPostNrcLajurColumn.KrNrcSaldo - 1)];
			entity.Dblr = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.Dblr - 1)))?null:(System.Decimal?)reader[((int)TbAkPostNrcLajurColumn.Dblr - 1)];
			entity.KrLr = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.KrLr - 1)))?null:(System.Decimal?)reader[((int)TbAkPostNrcLajurColumn.KrLr - 1)];
			entity.Dbnrc = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.Dbnrc - 1)))?null:(System.Decimal?)reader[((int)TbAkPostNrcLajurColumn.Dbnrc - 1)];
			entity.KrNrc = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.KrNrc - 1)))?null:(System.Decimal?)reader[((int)TbAkPostNrcLajurColumn.KrNrc - 1)];
			entity.Info = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.Info - 1)))?null:(System.String)reader[((int)TbAkPostNrcLajurColumn.Info - 1)];
			entity.Kategori = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.Kategori - 1)))?null:(System.String)reader[((int)TbAkPostNrcLajurColumn.Kategori - 1)];
			entity.SubKategori = (reader.IsDBNull(((int)TbAkPostNrcLajurColumn.SubKategori - 1)))?null:(System.String)reader[((int)TbAkPostNrcLajurColumn.SubKategori - 1)];
			// Accepting changes after the refresh makes the entity match the database with no
			// pending edits.
			entity.AcceptChanges();
		}
		 
		/// <summary>
		/// Reads only the first row of the first table; an empty table throws instead of leaving
		/// the entity unchanged as the reader overload does.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbAkPostNrcLajur entity)
		{
			DataRow dataRow = dataSet.Tables[0].Rows[0];
		
			// Column names here are spelled as in the table, for example DBNrcAwal and DBLR, and
			// differ in case from the property names.
			entity.NoAkun = (System.String)dataRow["NoAkun"];
			entity.OriginalNoAkun = (System.String)dataRow["NoAkun"];
			entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
			entity.SaldoNormal = Convert.IsDBNull(dataRow["SaldoNormal"]) ? null : (System.String)dataRow["SaldoNormal"];
			entity.Keterangan = Convert.IsDBNull(dataRow["Keterangan"]) ? null : (System.String)dataRow["Keterangan"];
			entity.DbNrcAwal = Convert.IsDBNull(dataRow["DBNrcAwal"]) ? null : (System.Decimal?)dataRow["DBNrcAwal"];
			entity.KrNrcAwal = Convert.IsDBNull(dataRow["KrNrcAwal"]) ? null : (System.Decimal?)dataRow["KrNrcAwal"];
			entity.DbBukuBesar = Convert.IsDBNull(dataRow["DBBukuBesar"]) ? null : (System.Decimal?)dataRow["DBBukuBesar"];
			entity.KrBukuBesar = Convert.IsDBNull(dataRow["KrBukuBesar"]) ? null : (System.Decimal?)dataRow["KrBukuBesar"];
			entity.DbNrcSaldo = Convert.IsDBNull(dataRow["DBNrcSaldo"]) ? null : (System.Decimal?)dataRow["DBNrcSaldo"];
			entity.KrNrcSaldo = Convert.IsDBNull(dataRow["KrNrcSaldo"]) ? null : (System.Decimal?)dataRow["KrNrcSaldo"];
			entity.Dblr = Convert.IsDBNull(dataRow["DBLR"]) ? null : (System.Decimal?)dataRow["DBLR"];
			entity.KrLr = Convert.IsDBNull(dataRow["KrLR"]) ? null : (System.Decimal?)dataRow["KrLR"];
			entity.Dbnrc = Convert.IsDBNull(dataRow["DBNRC"]) ? null : (System.Decimal?)dataRow["DBNRC"];
			entity.KrNrc = Convert.IsDBNull(dataRow["KrNRC"]) ? null : (System.Decimal?)dataRow["KrNRC"];
			entity.Info = Convert.IsDBNull(dataRow["Info"]) ? null : (System.String)dataRow["Info"];
			entity.Kategori = Convert.IsDBNull(dataRow["Kategori"]) ? null : (System.String)dataRow["Kategori"];
			entity.SubKategori = Convert.IsDBNull(dataRow["SubKategori"]) ? null : (System.String)dataRow["SubKategori"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child collection in <see cref="IEntity"/> object with a filter
		/// to the amount of items fetched.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="TbAkPostNrcLajur"/> object</param>
		/// <param name="deep">Boolean. False will not deep load.</param>
		/// <param name="deepLoadType">Type of Deep Load</param>
		/// <param name="childTypes"><see cref="Type"/> array of child types to load</param>
		/// <param name="innerList">collection of child types that have already been loaded</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPostNrcLajur entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored so callers can deep-load optional results without a check.
			if (entity == null)
				return;
				
			// The handle dictionary is never filled because this entity has no child relations, so
			// the loop below does nothing.
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();
			
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion 
		
		#region DeepSave Methods
		
		/// <summary>
		/// Dynamically per type, recursively track, inspects and processes external <see cref="IEntity" /> object references and Custom Collections.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="TbAkPostNrcLajur"/> instance.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> instance to instruct the deep load operation.</param>
		/// <param name="childTypes">A Type array to indicate which child collections to load.</param>
		/// <param name="innerList">Inner list collection to avoid circular references</param>
		/// <returns>Returns true if save was successful</returns>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbAkPostNrcLajur entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity reports failure instead of throwing.
			if (entity == null)
				return false;
		
			// Entities that are not deleted are saved before children are handled; deleted ones
			// are saved after, so children are processed while the parent row still exists.
			if(!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			#region Source Savers

			#region TbAkPostNrcLajur Save
			// No child collections exist for this entity, so this dictionary stays empty and the
			// loop below runs no savers.
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> collectionDictionary = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();
		
			foreach(KeyValuePair<System.Delegate, object> pair in collectionDictionary.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			collectionDictionary = null;
			#endregion

			#endregion

			// Always true once the entity is non-null; the result of Save is not checked.
			return true;
		}
		#endregion

	}
	
	#region TbAkPostNrcLajurSortBuilder
	
	/// <summary>
	/// Sort builder restricted to the worksheet account columns declared in TbAkPostNrcLajurColumn.
	/// </summary>
	[CLSCompliantAttribute(true)]
	public class TbAkPostNrcLajurSortBuilder: SqlSortBuilder<TbAkPostNrcLajurColumn>
	{
		public TbAkPostNrcLajurSortBuilder() {}

	}
	
	#endregion


} // end namespace
