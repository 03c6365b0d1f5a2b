namespace DBtiketTool.UnitTests
{
	#region Using Directives

	using System;
	using System.Data;
	using NUnit.Framework;
	using DBtiketTool.Data;
	using DBtiketTool.Entities;
	using DBtiketTool.Data.Bases;
	#endregion

	///<summary>
	/// Tests the jobs of DBtiketTool.Data that the per-table fixtures leave out: Find with the
	/// filter and sort builders, the SQL text those builders write, the TransactionManager,
	/// DeepSave/DeepLoad of a plane-ticket sale with its fare and detail rows, and the Save of
	/// a TList with removed and changed items. Rows use keys starting with "T1-".
	///</summary>
	[TestFixture]
	public class DataTest
	{
		#region Helper Methods
		/// <summary>
		/// Opens a transaction that each test rolls back.
		/// </summary>
		private static TransactionManager BeginTransaction()
		{
			TransactionManager tm = DataRepository.Provider.CreateTransaction();
			tm.BeginTransaction();
			return tm;
		}

		/// <summary>
		/// Inserts a city row.
		/// </summary>
		private static TbKota InsertKota(TransactionManager tm, string id, string kode, string nama)
		{
			TbKota kota = new TbKota();
			kota.Idkota = id;
			kota.Kode = kode;
			kota.Nama = nama;
			Assert.IsTrue(DataRepository.TbKotaProvider.Insert(tm, kota), "Insert " + id);
			return kota;
		}

		/// <summary>
		/// The keys of the rows, in order, joined by commas.
		/// </summary>
		private static string Keys(TList<TbKota> rows)
		{
			string[] keys = new string[rows.Count];
			for (int i = 0; i < rows.Count; i++)
				keys[i] = rows[i].Idkota;
			return string.Join(",", keys);
		}

		/// <summary>
		/// A plane-ticket sale with a new fare as its source and two detail rows.
		/// </summary>
		private static TbJualTiketPesawat CreateSale()
		{
			TbHargaTiketPesawat fare = new TbHargaTiketPesawat();
			fare.Kode = "T1-HP1";
			fare.Nama = "T1 fare";
			TbJualTiketPesawat sale = new TbJualTiketPesawat();
			sale.NoBooking = "T1-B1";
			sale.KodePesawatSource = fare;
			foreach (string id in new string[] { "T1-D1", "T1-D2" })
			{
				TbJualTiketPesawatDetil detil = new TbJualTiketPesawatDetil();
				detil.IdDetil = id;
				detil.Nama = id + " passenger";
				sale.TbJualTiketPesawatDetilCollection.Add(detil);
			}
			return sale;
		}
		#endregion

		#region Find with filter and sort builders
		/// <summary>
		/// Find with a parameter builder: equals, starts-with joined by AND, and an orderBy from a sort builder.
		/// </summary>
		[Test]
		public void Find_ParameterBuilder_AndJunction_SortedByBuilder()
		{
			using (TransactionManager tm = BeginTransaction())
			{
				InsertKota(tm, "T1-K1", "T1A", "Jakarta");
				InsertKota(tm, "T1-K2", "T1B", "Jambi");
				InsertKota(tm, "T1-K3", "T1C", "Bandung");
				int count;

				TbKotaParameterBuilder equals = new TbKotaParameterBuilder();
				equals.AppendEquals(TbKotaColumn.Kode, "T1B");
				Assert.AreEqual("T1-K2", Keys(DataRepository.TbKotaProvider.Find(tm, equals, null, 0, 10, out count)));

				TbKotaParameterBuilder and = new TbKotaParameterBuilder();
				and.AppendStartsWith(TbKotaColumn.Idkota, "T1-");
				and.AppendStartsWith(TbKotaColumn.Nama, "Ja");
				TbKotaSortBuilder sort = new TbKotaSortBuilder();
				sort.Append(TbKotaColumn.Nama, SqlSortDirection.DESC);
				TList<TbKota> rows = DataRepository.TbKotaProvider.Find(tm, and, sort.ToString(), 0, 10, out count);
				Assert.AreEqual("T1-K2,T1-K1", Keys(rows));
				Assert.AreEqual(2, count);
				tm.Rollback();
			}
		}

		/// <summary>
		/// A builder made with useAnd false joins with OR; paging takes the page after the first row.
		/// </summary>
		[Test]
		public void Find_ParameterBuilder_OrJunction_Paged()
		{
			using (TransactionManager tm = BeginTransaction())
			{
				InsertKota(tm, "T1-K1", "T1A", "Jakarta");
				InsertKota(tm, "T1-K2", "T1B", "Jambi");
				InsertKota(tm, "T1-K3", "T1C", "Bandung");
				TbKotaParameterBuilder or = new TbKotaParameterBuilder(false, false);
				or.AppendEquals(TbKotaColumn.Kode, "T1A");
				or.AppendEquals(TbKotaColumn.Kode, "T1C");
				TbKotaSortBuilder sort = new TbKotaSortBuilder();
				sort.Append(TbKotaColumn.Idkota, SqlSortDirection.DESC);
				int count;
				Assert.AreEqual("T1-K3,T1-K1", Keys(DataRepository.TbKotaProvider.Find(tm, or, sort.ToString(), 0, 10, out count)));
				Assert.AreEqual("T1-K1", Keys(DataRepository.TbKotaProvider.Find(tm, or, sort.ToString(), 1, 10, out count)));
				tm.Rollback();
			}
		}

		/// <summary>
		/// The text of a (non-parameter) filter builder, a quote in its value, runs as a where clause.
		/// </summary>
		[Test]
		public void GetPaged_FilterBuilderText_QuotedValue()
		{
			using (TransactionManager tm = BeginTransaction())
			{
				InsertKota(tm, "T1-K4", "T1D", "O'Brien");
				InsertKota(tm, "T1-K5", "T1E", "OBrien");
				TbKotaFilterBuilder filter = new TbKotaFilterBuilder();
				filter.AppendEquals(TbKotaColumn.Nama, "O'Brien");
				int count;
				Assert.AreEqual("T1-K4", Keys(DataRepository.TbKotaProvider.GetPaged(tm, filter.ToString(), null, 0, 10, out count)));
				tm.Rollback();
			}
		}
		#endregion

		#region SQL text of the builders
		/// <summary>
		/// The filter builder's text: quoting and LIKE, joined by AND.
		/// </summary>
		[Test]
		public void FilterBuilder_Text_AndJunction()
		{
			TbJualTiketPesawatDetilFilters filter = new TbJualTiketPesawatDetilFilters();
			filter.AppendEquals(TbJualTiketPesawatDetilColumn.Nama, "O'Neil");
			filter.AppendStartsWith(TbJualTiketPesawatDetilColumn.IdDetil, "a");
			Assert.AreEqual("[Nama] = 'O''Neil' AND [IDDetil] LIKE 'a%'", filter.ToString());
		}

		/// <summary>
		/// Ignore-case upper-cases text columns only; useAnd false joins with OR.
		/// </summary>
		[Test]
		public void FilterBuilder_Text_IgnoreCase_OrJunction()
		{
			TbJualTiketPesawatDetilFilters filter = new TbJualTiketPesawatDetilFilters(true, false);
			filter.AppendStartsWith(TbJualTiketPesawatDetilColumn.Nama, "ab");
			filter.AppendEquals(TbJualTiketPesawatDetilColumn.Umur, "3");
			Assert.AreEqual("UPPER([Nama]) LIKE UPPER('ab%') OR [Umur] = '3'", filter.ToString());
		}

		/// <summary>
		/// The parameter builder writes @ParamN names in order and types each value by its column.
		/// </summary>
		[Test]
		public void ParameterBuilder_Text_And_Parameters()
		{
			TbJualTiketPesawatDetilQuery query = new TbJualTiketPesawatDetilQuery();
			query.AppendEquals(TbJualTiketPesawatDetilColumn.Nama, "O'Neil");
			query.AppendEquals(TbJualTiketPesawatDetilColumn.Umur, "2");
			SqlFilterParameterCollection parameters = query.GetParameters();
			Assert.AreEqual("[Nama] = @Param0 AND [Umur] = @Param1", parameters.FilterExpression);
			Assert.AreEqual(2, parameters.Count);
			Assert.AreEqual("O'Neil", parameters[0].GetValue());
			Assert.AreEqual(DbType.Int32, parameters[1].DbType);
			Assert.AreEqual(2, parameters[1].GetValue());
		}

		/// <summary>
		/// The sort builder's text lists the columns' names and directions in order.
		/// </summary>
		[Test]
		public void SortBuilder_Text()
		{
			TbJualTiketPesawatDetilSortBuilder sort = new TbJualTiketPesawatDetilSortBuilder();
			sort.Append(TbJualTiketPesawatDetilColumn.Nama, SqlSortDirection.ASC);
			sort.Append(TbJualTiketPesawatDetilColumn.IdDetil, SqlSortDirection.DESC);
			Assert.AreEqual("[Nama] ASC, [IDDetil] DESC", sort.ToString());
			Assert.AreEqual(sort.ToString(), sort.GetSortColumns().SortExpression);
		}
		#endregion

		#region TransactionManager
		/// <summary>
		/// A row is unseen outside the transaction until Commit; after it IsOpen is false,
		/// Commit and Rollback throw, and a call through the manager runs without a transaction.
		/// </summary>
		[Test]
		public void Transaction_Commit()
		{
			TransactionManager tm = BeginTransaction();
			try
			{
				InsertKota(tm, "T1-C1", "T1C1", "Commit");
				Assert.IsNull(DataRepository.TbKotaProvider.GetByIdkota(null, "T1-C1"), "seen before commit");
				tm.Commit();
				Assert.IsFalse(tm.IsOpen);
				Assert.IsNotNull(DataRepository.TbKotaProvider.GetByIdkota(null, "T1-C1"), "unseen after commit");
				Assert.Throws<InvalidOperationException>(delegate { tm.Commit(); });
				Assert.Throws<InvalidOperationException>(delegate { tm.Rollback(); });
				InsertKota(tm, "T1-C2", "T1C2", "After");
				Assert.IsNotNull(DataRepository.TbKotaProvider.GetByIdkota(null, "T1-C2"), "call after commit not run alone");
			}
			finally
			{
				DataRepository.TbKotaProvider.Delete(null, "T1-C1");
				DataRepository.TbKotaProvider.Delete(null, "T1-C2");
				tm.Dispose();
			}
		}

		/// <summary>
		/// Rollback and disposing an open transaction both leave no row; a second Begin on an
		/// open manager and a Begin after Dispose throw.
		/// </summary>
		[Test]
		public void Transaction_Rollback_And_Dispose()
		{
			TransactionManager tm = BeginTransaction();
			InsertKota(tm, "T1-R1", "T1R1", "Rollback");
			Assert.Throws<InvalidOperationException>(delegate { tm.BeginTransaction(); });
			tm.Rollback();
			Assert.IsFalse(tm.IsOpen);
			Assert.IsNull(DataRepository.TbKotaProvider.GetByIdkota(null, "T1-R1"));

			tm.BeginTransaction();
			InsertKota(tm, "T1-R2", "T1R2", "Dispose");
			tm.Dispose();
			Assert.IsNull(DataRepository.TbKotaProvider.GetByIdkota(null, "T1-R2"));
			Assert.Throws<ObjectDisposedException>(delegate { tm.BeginTransaction(); });
		}
		#endregion

		#region DeepSave and DeepLoad
		/// <summary>
		/// DeepSave writes the fare first, the sale with the fare's key, and the details with the sale's key;
		/// a deep DeepLoad reads the fare and the details back.
		/// </summary>
		[Test]
		public void DeepSave_Then_DeepLoad_Sale()
		{
			using (TransactionManager tm = BeginTransaction())
			{
				Assert.IsTrue(DataRepository.TbJualTiketPesawatProvider.DeepSave(tm, CreateSale(), DeepSaveType.IncludeChildren));
				TbJualTiketPesawat sale = DataRepository.TbJualTiketPesawatProvider.GetByNoBooking(tm, "T1-B1");
				Assert.AreEqual("T1-HP1", sale.KodePesawat);
				Assert.AreEqual(2, DataRepository.TbJualTiketPesawatDetilProvider.GetByNoBooking(tm, "T1-B1").Count);

				// deep: the details' own deep loads run through their deferred handles.
				DataRepository.TbJualTiketPesawatProvider.DeepLoad(tm, sale, true, DeepLoadType.IncludeChildren);
				Assert.AreEqual("T1 fare", sale.KodePesawatSource.Nama);
				Assert.AreEqual(2, sale.TbJualTiketPesawatDetilCollection.Count);
				Assert.AreEqual("T1-B1", sale.TbJualTiketPesawatDetilCollection[0].NoBooking);
				tm.Rollback();
			}
		}

		/// <summary>
		/// DeepLoad with a child type list: IncludeChildren loads only the listed relation,
		/// ExcludeChildren all but it.
		/// </summary>
		[Test]
		public void DeepLoad_ChildTypes_Include_Exclude()
		{
			using (TransactionManager tm = BeginTransaction())
			{
				DataRepository.TbJualTiketPesawatProvider.DeepSave(tm, CreateSale(), DeepSaveType.IncludeChildren);
				Type details = typeof(TList<TbJualTiketPesawatDetil>);

				TbJualTiketPesawat included = DataRepository.TbJualTiketPesawatProvider.GetByNoBooking(tm, "T1-B1");
				DataRepository.TbJualTiketPesawatProvider.DeepLoad(tm, included, false, DeepLoadType.IncludeChildren, details);
				Assert.AreEqual(2, included.TbJualTiketPesawatDetilCollection.Count);
				Assert.IsNull(included.KodePesawatSource);

				TbJualTiketPesawat excluded = DataRepository.TbJualTiketPesawatProvider.GetByNoBooking(tm, "T1-B1");
				DataRepository.TbJualTiketPesawatProvider.DeepLoad(tm, excluded, false, DeepLoadType.ExcludeChildren, details);
				Assert.AreEqual(0, excluded.TbJualTiketPesawatDetilCollection.Count);
				Assert.AreEqual("T1-HP1", excluded.KodePesawatSource.Kode);
				tm.Rollback();
			}
		}

		/// <summary>
		/// A detail removed from the sale's collection is deleted by the next DeepSave, also
		/// when the collection is left empty.
		/// </summary>
		[Test]
		public void DeepSave_RemovedChildren_Deleted()
		{
			using (TransactionManager tm = BeginTransaction())
			{
				TbJualTiketPesawat sale = CreateSale();
				DataRepository.TbJualTiketPesawatProvider.DeepSave(tm, sale, DeepSaveType.IncludeChildren);
				sale.TbJualTiketPesawatDetilCollection.RemoveAt(1);
				sale.TbJualTiketPesawatDetilCollection.RemoveAt(0);
				DataRepository.TbJualTiketPesawatProvider.DeepSave(tm, sale, DeepSaveType.IncludeChildren);
				Assert.AreEqual(0, DataRepository.TbJualTiketPesawatDetilProvider.GetByNoBooking(tm, "T1-B1").Count);
				tm.Rollback();
			}
		}

		/// <summary>
		/// A new child whose composite key still lacks the parent's key is saved from the child
		/// side: the new account is written first and the saldo row with the account's key.
		/// </summary>
		[Test]
		public void DeepSave_NewChild_CompositeKey_FromSource()
		{
			using (TransactionManager tm = BeginTransaction())
			{
				TbAkCoa coa = new TbAkCoa();
				coa.NoAkun = "T1-A1";
				coa.Nama = "T1 account";
				TbAkSaldoNormal saldo = new TbAkSaldoNormal();
				saldo.Tgl = new DateTime(2020, 1, 1);
				saldo.NoId = "T1-S1";
				saldo.NamaAkun = "T1 account";
				saldo.Keterangan = "T1 saldo";
				saldo.NoAkunSource = coa;
				Assert.IsTrue(DataRepository.TbAkSaldoNormalProvider.DeepSave(tm, saldo, DeepSaveType.IncludeChildren, typeof(TbAkCoa)));
				Assert.IsNotNull(DataRepository.TbAkCoaProvider.GetByNoAkun(tm, "T1-A1"));
				Assert.AreEqual(1, DataRepository.TbAkSaldoNormalProvider.GetByNoAkun(tm, "T1-A1").Count);
				tm.Rollback();
			}
		}

		/// <summary>
		/// A deep DeepLoad of a detail loads its sale without the sale's own details, also when
		/// the sale's fare is loaded in turn.
		/// </summary>
		[Test]
		public void DeepLoad_Detail_ParentChildrenSkipped()
		{
			using (TransactionManager tm = BeginTransaction())
			{
				DataRepository.TbJualTiketPesawatProvider.DeepSave(tm, CreateSale(), DeepSaveType.IncludeChildren);
				TbJualTiketPesawatDetil detil = DataRepository.TbJualTiketPesawatDetilProvider.GetByIdDetil(tm, "T1-D1");
				DataRepository.TbJualTiketPesawatDetilProvider.DeepLoad(tm, detil, true, DeepLoadType.IncludeChildren);
				Assert.AreEqual("T1 fare", detil.NoBookingSource.KodePesawatSource.Nama);
				Assert.AreEqual(0, detil.NoBookingSource.TbJualTiketPesawatDetilCollection.Count);
				tm.Rollback();
			}
		}
		#endregion

		#region Save of a TList
		/// <summary>
		/// Save of a list deletes the removed item (through DeletedItems), updates the changed
		/// one and inserts the new one.
		/// </summary>
		[Test]
		public void Save_List_Removed_Changed_Added()
		{
			using (TransactionManager tm = BeginTransaction())
			{
				TList<TbKota> list = new TList<TbKota>();
				list.Add(InsertKota(tm, "T1-S1", "T1S1", "Removed"));
				list.Add(InsertKota(tm, "T1-S2", "T1S2", "Kept"));
				TbKota added = new TbKota();
				added.Idkota = "T1-S3";
				list.RemoveAt(0);
				list[0].Nama = "Changed";
				list.Add(added);
				DataRepository.TbKotaProvider.Save(tm, list);

				Assert.IsNull(DataRepository.TbKotaProvider.GetByIdkota(tm, "T1-S1"));
				Assert.AreEqual("Changed", DataRepository.TbKotaProvider.GetByIdkota(tm, "T1-S2").Nama);
				Assert.IsNotNull(DataRepository.TbKotaProvider.GetByIdkota(tm, "T1-S3"));
				Assert.AreEqual(0, list.DeletedItems.Count);
				tm.Rollback();
			}
		}
		#endregion

		#region Load policy
		/// <summary>
		/// Under DiscardChanges a load of a row whose tracked fare holds an unsaved edit gives the
		/// same instance with the stored value again.
		/// </summary>
		[Test]
		public void Fill_DiscardChanges_RefillsChangedTrackedRow()
		{
			bool tracking = DataRepository.Provider.EnableEntityTracking;
			bool factory = DataRepository.Provider.UseEntityFactory;
			LoadPolicy policy = DataRepository.Provider.CurrentLoadPolicy;
			bool trackChanged = EntityManager.TrackChangedEntities;
			TransactionManager tm = DataRepository.Provider.CreateTransaction();
			tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			try
			{
				DataRepository.Provider.EnableEntityTracking = true;
				DataRepository.Provider.UseEntityFactory = true;
				EntityManager.TrackChangedEntities = true;
				TbHargaTiketPesawat fare = new TbHargaTiketPesawat();
				fare.Kode = "T1-HP2";
				fare.Nama = "stored";
				Assert.IsTrue(DataRepository.TbHargaTiketPesawatProvider.Insert(tm, fare));

				TbHargaTiketPesawat loaded = DataRepository.TbHargaTiketPesawatProvider.GetByKode(tm, "T1-HP2");
				loaded.Nama = "edited";
				DataRepository.Provider.CurrentLoadPolicy = LoadPolicy.DiscardChanges;
				TbHargaTiketPesawat reloaded = DataRepository.TbHargaTiketPesawatProvider.GetByKode(tm, "T1-HP2");
				Assert.AreSame(loaded, reloaded);
				Assert.AreEqual("stored", reloaded.Nama, "the unsaved edit survived DiscardChanges");
			}
			finally
			{
				tm.Rollback();
				DataRepository.Provider.EnableEntityTracking = tracking;
				DataRepository.Provider.UseEntityFactory = factory;
				DataRepository.Provider.CurrentLoadPolicy = policy;
				EntityManager.TrackChangedEntities = trackChanged;
				EntityManager.StopTracking("TbHargaTiketPesawat|T1-HP2");
			}
		}
		#endregion
		#region LoadProvider
		/// <summary>
		/// LoadProvider adds a provider under its name without replacing the default, and makes it
		/// the default when asked; the default then serves DataRepository's table providers.
		/// </summary>
		[Test]
		public void LoadProvider_AddsThenSetsDefault()
		{
			NetTiersProvider configured = DataRepository.Provider;
			System.Collections.Specialized.NameValueCollection config = new System.Collections.Specialized.NameValueCollection();
			config.Add("connectionStringName", "DBtiketTool.Data.ConnectionString");
			config.Add("providerInvariantName", "System.Data.SqlClient");
			config.Add("useStoredProcedure", "false");
			DBtiketTool.Data.SqlClient.SqlNetTiersProvider second = new DBtiketTool.Data.SqlClient.SqlNetTiersProvider();
			second.Initialize("T1-Second", config);
			try
			{
				DataRepository.LoadProvider(second);
				Assert.AreSame(second, DataRepository.Providers["T1-Second"]);
				Assert.AreSame(configured, DataRepository.Provider, "the default was replaced");

				DataRepository.LoadProvider(second, true);
				Assert.AreSame(second, DataRepository.Provider);
				using (TransactionManager tm = BeginTransaction())
				{
					InsertKota(tm, "T1-P", "P", "Provider");
					Assert.AreEqual("Provider", DataRepository.TbKotaProvider.GetByIdkota(tm, "T1-P").Nama);
				}
			}
			finally
			{
				DataRepository.LoadProvider(configured, true);
			}
		}
		#endregion
	}
}
