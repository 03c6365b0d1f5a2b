#region				Using Directives

using System;
using System.Configuration;
using System.Data;

using NUnit.Framework;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

#endregion

namespace DBtiketTool.UnitTests
{
	/// <summary>
	/// Tests the jobs of the Sql client part that the per-table fixtures leave out: GetPaged with a
	/// where clause and an order, Find by a where string, Find by a filter collection with order and
	/// paging, the identity handed back by an insert, an update that changes the primary key, and
	/// the error paths. Every test works on rows of its own (keys starting "T002-") in a transaction
	/// that is rolled back.
	/// </summary>
	[TestFixture]
	public class SqlClientTest
	{
		#region Helpers

		/// <summary>
		/// Opens a transaction on the configured provider.
		/// </summary>
		private static TransactionManager BeginTransaction()
		{
			TransactionManager tm = DataRepository.Provider.CreateTransaction();
			tm.BeginTransaction();
			return tm;
		}

		/// <summary>
		/// Inserts the cities T002-1 (Kode T002-A, Nama Bandung), T002-2 (T002-B, Ambon),
		/// T002-3 (T002-C, Cirebon) and T002-4 (X002-D, Denpasar) in the given transaction.
		/// </summary>
		private static void InsertCities(TransactionManager tm)
		{
			string[,] rows = { { "T002-1", "T002-A", "Bandung" }, { "T002-2", "T002-B", "Ambon" }, { "T002-3", "T002-C", "Cirebon" }, { "T002-4", "X002-D", "Denpasar" } };
			for (int i = 0; i < rows.GetLength(0); i++)
			{
				TbKota kota = new TbKota();
				kota.Idkota = rows[i, 0];
				kota.Kode = rows[i, 1];
				kota.Nama = rows[i, 2];
				Assert.IsTrue(DataRepository.TbKotaProvider.Insert(tm, kota), "Insert of " + rows[i, 0] + " failed");
			}
		}

		#endregion

		#region Every provider

		/// <summary>
		/// Every table provider's GetPaged command text runs with a caller's where clause and an
		/// order on the table's first column, and reports a total count.
		/// </summary>
		[Test]
		public void EveryProvider_GetPagedWithWhereAndOrder()
		{
			int providers = 0;
			using (TransactionManager tm = BeginTransaction())
			{
				foreach (System.Reflection.PropertyInfo property in typeof(NetTiersProvider).GetProperties())
				{
					object provider = property.GetValue(DataRepository.Provider, null);
					Type type = provider == null ? null : provider.GetType();
					while (type != null && !(type.IsGenericType && type.GetGenericTypeDefinition() == typeof(EntityProviderBaseCore<,>)))
						type = type.BaseType;
					if (type == null)
						continue;

					IEntity entity = (IEntity)Activator.CreateInstance(type.GetGenericArguments()[0]);
					object[] args = { tm, "1=1", "[" + entity.TableColumns[0] + "] DESC", 0, 5, -1 };
					type.GetMethod("GetPaged", new Type[] { typeof(TransactionManager), typeof(string), typeof(string), typeof(int), typeof(int), typeof(int).MakeByRefType() }).Invoke(provider, args);
					Assert.GreaterOrEqual((int)args[5], 0, property.Name);
					providers++;
				}
			}
			Assert.AreEqual(64, providers);
		}

		#endregion

		#region Paging and finding

		/// <summary>
		/// GetPaged takes a where clause (with or without the WHERE keyword) and an order, and its
		/// start is a page index: page 0 and page 1 of two rows each, count of all matching rows.
		/// </summary>
		[Test]
		public void GetPaged_WhereOrderAndPageIndex()
		{
			TransactionManager tm = BeginTransaction();
			try
			{
				InsertCities(tm);
				int count;

				TList<TbKota> page = DataRepository.TbKotaProvider.GetPaged(tm, "WHERE Kode LIKE 'T002-%'", "Nama DESC", 0, 2, out count);
				Assert.AreEqual(3, count, "total count");
				Assert.AreEqual(2, page.Count);
				Assert.AreEqual("Cirebon", page[0].Nama);
				Assert.AreEqual("Bandung", page[1].Nama);

				page = DataRepository.TbKotaProvider.GetPaged(tm, "Kode LIKE 'T002-%'", "Nama DESC", 1, 2, out count);
				Assert.AreEqual(3, count, "total count");
				Assert.AreEqual(1, page.Count);
				Assert.AreEqual("T002-2", page[0].Idkota);
			}
			finally
			{
				tm.Rollback();
			}
		}

		/// <summary>
		/// Find by a where string of "Column = value" pairs: AND needs every pair, OR any pair,
		/// start and pageLength skip and take rows, and count is the number of all matching rows.
		/// </summary>
		[Test]
		public void Find_WhereString_AndOrAndPaging()
		{
			TransactionManager tm = BeginTransaction();
			try
			{
				InsertCities(tm);
				int count;

				TList<TbKota> rows = DataRepository.TbKotaProvider.Find(tm, "Kode = 'T002-A' AND Nama = 'Bandung'", 0, 10, out count);
				Assert.AreEqual(1, rows.Count);
				Assert.AreEqual("T002-1", rows[0].Idkota);
				Assert.AreEqual(1, count);

				rows = DataRepository.TbKotaProvider.Find(tm, "Kode = 'T002-A' AND Nama = 'Ambon'", 0, 10, out count);
				Assert.AreEqual(0, rows.Count, "AND of two pairs that no row meets");
				Assert.AreEqual(0, count);

				string either = "Kode = 'T002-A' OR Nama = 'Ambon' OR IDkota = 'T002-4'";
				TList<TbKota> all = DataRepository.TbKotaProvider.Find(tm, either, 0, 10, out count);
				Assert.AreEqual(3, all.Count, "OR of three pairs");
				rows = DataRepository.TbKotaProvider.Find(tm, either, 1, 1, out count);
				Assert.AreEqual(3, count, "total count");
				Assert.AreEqual(1, rows.Count, "page of one row");
				Assert.AreEqual(all[1].Idkota, rows[0].Idkota, "the second matching row");
			}
			finally
			{
				tm.Rollback();
			}
		}

		/// <summary>
		/// Find by a filter collection (the composed Find_Dynamic): the filter selects the rows,
		/// orderBy orders them, start (a row offset) and pageLength cut the page, and count is the
		/// number of all rows that the filter selects.
		/// </summary>
		[Test]
		public void Find_FilterCollection_OrderAndPaging()
		{
			TransactionManager tm = BeginTransaction();
			try
			{
				InsertCities(tm);
				TbKotaParameterBuilder filter = new TbKotaParameterBuilder(false, false);
				filter.AppendEquals(TbKotaColumn.Kode, "T002-B");
				filter.AppendEquals(TbKotaColumn.Kode, "T002-C");
				int count;

				TList<TbKota> rows = DataRepository.TbKotaProvider.Find(tm, filter, "Nama ASC", 0, 1, out count);
				Assert.AreEqual(2, count, "total count");
				Assert.AreEqual(1, rows.Count);
				Assert.AreEqual("Ambon", rows[0].Nama);

				rows = DataRepository.TbKotaProvider.Find(tm, filter, "Nama ASC", 1, 1, out count);
				Assert.AreEqual(2, count, "total count");
				Assert.AreEqual(1, rows.Count);
				Assert.AreEqual("Cirebon", rows[0].Nama);
			}
			finally
			{
				tm.Rollback();
			}
		}

		#endregion

		#region Keys

		/// <summary>
		/// Insert into tblLog hands back the identity the database gave the row: each insert gets
		/// its own No, and GetByNo finds the row under it.
		/// </summary>
		[Test]
		public void LogInsert_SetsNewIdentity()
		{
			TransactionManager tm = BeginTransaction();
			try
			{
				Log first = new Log();
				first.UserName = "T002-first";
				Log second = new Log();
				second.UserName = "T002-second";

				Assert.IsTrue(DataRepository.LogProvider.Insert(tm, first));
				Assert.IsTrue(DataRepository.LogProvider.Insert(tm, second));

				Assert.Greater(first.No, 0);
				Assert.AreNotEqual(first.No, second.No);
				Assert.AreEqual("T002-first", DataRepository.LogProvider.GetByNo(tm, first.No).UserName);
				Assert.AreEqual("T002-second", DataRepository.LogProvider.GetByNo(tm, second.No).UserName);
			}
			finally
			{
				tm.Rollback();
			}
		}

		/// <summary>
		/// Update of a row whose primary key was changed finds the row by its original key: the
		/// old key is gone and the new key holds the row.
		/// </summary>
		[Test]
		public void Update_ChangedPrimaryKey()
		{
			TransactionManager tm = BeginTransaction();
			try
			{
				TbKota kota = new TbKota();
				kota.Idkota = "T002-old";
				kota.Kode = "T002-K";
				kota.Nama = "Malang";
				Assert.IsTrue(DataRepository.TbKotaProvider.Insert(tm, kota));

				kota.Idkota = "T002-new";
				Assert.IsTrue(DataRepository.TbKotaProvider.Update(tm, kota), "Update found no row");

				Assert.IsNull(DataRepository.TbKotaProvider.GetByIdkota(tm, "T002-old"));
				TbKota moved = DataRepository.TbKotaProvider.GetByIdkota(tm, "T002-new");
				Assert.IsNotNull(moved);
				Assert.AreEqual("Malang", moved.Nama);
			}
			finally
			{
				tm.Rollback();
			}
		}

		#endregion

		#region Error paths

		/// <summary>
		/// A command name that Procedures.xml does not hold gives an ArgumentException naming it.
		/// </summary>
		[Test]
		public void UnknownCommandName_Throws()
		{
			SqlDatabase database = new SqlDatabase(ConfigurationManager.ConnectionStrings["DBtiketTool.Data.ConnectionString"].ConnectionString);
			ArgumentException e = Assert.Throws<ArgumentException>(delegate { StoredProcedureProvider.GetCommandWrapper(database, "dbo.T002NoSuchTable_Insert", false); });
			StringAssert.Contains("dbo.T002NoSuchTable_Insert", e.Message);
		}

		/// <summary>
		/// A bad where clause raises an exception instead of returning rows: an unknown column in
		/// GetPaged's SQL, and a part of Find's where string that names no column; a where string
		/// holding a semicolon is refused with no rows and a count of -1.
		/// </summary>
		[Test]
		public void BadWhereClause_Refused()
		{
			TransactionManager tm = BeginTransaction();
			try
			{
				int count;
				Assert.Catch<Exception>(delegate { DataRepository.TbKotaProvider.GetPaged(tm, "T002NoSuchColumn = 1", null, 0, 10, out count); });
				Assert.Throws<ArgumentException>(delegate { DataRepository.TbKotaProvider.Find(tm, "Kode = 'T002-A' AND T002NoSuchColumn = 1", 0, 10, out count); });

				InsertCities(tm);
				TList<TbKota> rows = DataRepository.TbKotaProvider.Find(tm, "Kode = 'T002-A'; DELETE FROM TbKota", 0, 10, out count);
				Assert.AreEqual(0, rows.Count);
				Assert.AreEqual(-1, count);
			}
			finally
			{
				tm.Rollback();
			}
		}

		#endregion
	}
}
