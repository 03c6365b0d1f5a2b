namespace DBtiketTool.UnitTests
{
	using System;
	using System.ComponentModel;
	using System.Data;

	using NUnit.Framework;
	using DBtiketTool.Entities;
	using DBtiketTool.Data;

	/// <summary>
	/// Tests the entity jobs of part 003 that the per-table fixtures leave out: change state,
	/// validation rules, column comparers and TList sorting, the TList removal and change
	/// notices, and the EntityManager tracking that the providers' Fill methods use.
	/// </summary>
	[TestFixture]
	public class EntitiesTest
	{
		#region Helpers
		/// <summary>
		/// A TbKota with the given values that is saved (Unchanged), as a loaded row is.
		/// </summary>
		private static TbKota Saved(string idkota, string kode)
		{
			TbKota entity = TbKotaBase.CreateTbKota(idkota, kode, "T3-nama");
			entity.AcceptChanges();
			return entity;
		}
		#endregion

		#region Change state
		/// <summary>
		/// Added until accepted; only a real change moves Unchanged to Changed; MarkToDelete gives
		/// Deleted.
		/// </summary>
		[Test]
		public void EntityState_FollowsChanges()
		{
			TbKota entity = new TbKota();
			entity.Idkota = "T3-S1";
			Assert.AreEqual(EntityState.Added, entity.EntityState, "a new entity stays Added when set");
			Assert.IsTrue(entity.IsNew && entity.IsDirty);

			entity.Kode = "A";
			entity.AcceptChanges();
			Assert.AreEqual(EntityState.Unchanged, entity.EntityState);
			Assert.IsFalse(entity.IsDirty);

			entity.Kode = "A";
			Assert.AreEqual(EntityState.Unchanged, entity.EntityState, "the same value is no change");

			entity.Kode = "B";
			Assert.AreEqual(EntityState.Changed, entity.EntityState);
			Assert.IsTrue(entity.IsDirty && !entity.IsNew);

			entity.MarkToDelete();
			Assert.AreEqual(EntityState.Deleted, entity.EntityState);
			Assert.IsTrue(entity.IsDeleted);
		}

		/// <summary>
		/// CancelChanges restores the accepted values and state, and the snapshot survives later
		/// edits, so a second cancel restores the same values again. A new entity keeps its values.
		/// </summary>
		[Test]
		public void CancelChanges_RestoresAcceptedValues()
		{
			TbKota entity = Saved("T3-C1", "A");

			entity.Kode = "B";
			entity.Nama = null;
			entity.CancelChanges();
			Assert.AreEqual("A", entity.Kode);
			Assert.AreEqual("T3-nama", entity.Nama);
			Assert.AreEqual(EntityState.Unchanged, entity.EntityState);

			entity.Kode = "C";
			entity.CancelChanges();
			Assert.AreEqual("A", entity.Kode, "the snapshot was changed by the edit after the first cancel");

			TbKota fresh = new TbKota();
			fresh.Kode = "N";
			fresh.CancelChanges();
			Assert.AreEqual("N", fresh.Kode, "a new entity lost its values");
			Assert.AreEqual(EntityState.Added, fresh.EntityState);
		}
		#endregion

		#region Validation
		/// <summary>
		/// A null Idkota breaks NotNull and a Nama over 50 characters breaks StringMaxLength;
		/// mending one clears only its own rule, mending both makes the entity (and its list)
		/// valid again.
		/// </summary>
		[Test]
		public void Validation_BrokenRulesFollowTheValues()
		{
			TbKota entity = new TbKota();
			entity.Nama = new string('n', 51);
			TList<TbKota> list = new TList<TbKota>();
			list.Add(entity);

			Assert.IsFalse(entity.IsValid);
			Assert.IsFalse(list.IsValid);
			Assert.AreEqual(2, entity.BrokenRulesList.Count);
			Assert.AreEqual("Idkota cannot be null.", entity.BrokenRulesList.GetFirstBrokenRule("Idkota").Description);
			Assert.AreEqual("Nama can not exceed 50 characters.", entity.BrokenRulesList.GetFirstBrokenRule("Nama").Description);
			Assert.AreEqual("Idkota cannot be null." + Environment.NewLine + "Nama can not exceed 50 characters.", entity.Error);

			entity.Idkota = "T3-V1";
			Assert.IsFalse(entity.IsValid);
			Assert.AreEqual(1, entity.BrokenRulesList.Count);
			Assert.IsNull(entity.BrokenRulesList.GetFirstBrokenRule("Idkota"));

			entity.Nama = new string('n', 50);
			Assert.IsTrue(entity.IsValid);
			Assert.IsTrue(list.IsValid);
			Assert.AreEqual(string.Empty, entity.Error);
		}

		/// <summary>
		/// A rule given an empty friendly name names the property in its description.
		/// </summary>
		[Test]
		public void Validation_EmptyFriendlyNameGivesThePropertyName()
		{
			UserManager entity = new UserManager();
			entity.AdminType = "T3-admin";
			entity.SafeName1 = "abcdef";

			Assert.AreEqual("SafeName1 can not exceed 5 characters.", entity.BrokenRulesList.GetFirstBrokenRule("SafeName1").Description);
			Assert.AreEqual("SafeName1 can not exceed 5 characters.", entity.Error);
		}
		#endregion

		#region Comparers and sorting
		/// <summary>
		/// Sorting by a column comparer orders the list in place, nulls last, equal values in
		/// their old order; no item is removed (saved items would go to DeletedItems). A comparer
		/// made with no column sorts by the first column.
		/// </summary>
		[Test]
		public void Sort_ByColumnComparer()
		{
			TList<TbKota> list = new TList<TbKota>();
			list.Add(Saved("T3-1", "b"));
			list.Add(Saved("T3-2", null));
			list.Add(Saved("T3-3", "a"));
			list.Add(Saved("T3-4", "b"));
			int resets = 0;
			list.ListChanged += delegate(object sender, ListChangedEventArgs e) { if (e.ListChangedType == ListChangedType.Reset) resets++; };

			list.Sort(new TbKotaComparer(TbKotaColumn.Kode));

			string order = string.Empty;
			foreach (TbKota item in list)
				order += item.Idkota + ";";
			Assert.AreEqual("T3-3;T3-1;T3-4;T3-2;", order);
			Assert.AreEqual(0, list.DeletedItems.Count);
			Assert.AreSame(list, list[0].ParentCollection);
			Assert.AreEqual(EntityState.Unchanged, list[0].EntityState);
			Assert.AreEqual(1, resets, "bound views get one Reset notice");

			list.Sort(new TbKotaComparer(TbKotaColumn.Idkota));
			Assert.AreEqual("T3-1", list[0].Idkota);
			Assert.Throws<ArgumentNullException>(delegate { list.Sort(null); });

			list.Sort(new TbKotaComparer(TbKotaColumn.Kode));
			list.Sort(new TbKotaComparer());
			Assert.AreEqual("T3-1", list[0].Idkota, "a comparer made with no column sorts by the first one");
			Assert.AreEqual("T3-4", list[3].Idkota);
		}

		/// <summary>
		/// A new entity whose key is still null can be copied; the null key hashes as empty text.
		/// </summary>
		[Test]
		public void Clone_NewEntityWithNullKey()
		{
			TbKota entity = new TbKota();
			entity.Kode = "A";

			TbKota clone = (TbKota)entity.Clone();
			TbKota copy = entity.Copy();

			Assert.AreNotSame(entity, clone);
			Assert.IsNull(clone.Idkota);
			Assert.AreEqual("A", clone.Kode);
			Assert.AreEqual("A", copy.Kode);
		}
		#endregion

		#region TList rules
		/// <summary>
		/// A saved entity removed from a TList is marked Deleted and kept in DeletedItems; a new
		/// one is only dropped.
		/// </summary>
		[Test]
		public void TList_RemoveKeepsSavedEntitiesAsDeleted()
		{
			TbKota saved = Saved("T3-R1", "a");
			TbKota added = TbKotaBase.CreateTbKota("T3-R2", "b", null);
			TList<TbKota> list = new TList<TbKota>();
			list.Add(saved);
			list.Add(added);

			list.Remove(saved);
			list.Remove(added);

			Assert.AreEqual(0, list.Count);
			Assert.AreEqual(1, list.DeletedItems.Count);
			Assert.AreSame(saved, list.DeletedItems[0]);
			Assert.AreEqual(EntityState.Deleted, saved.EntityState);
			Assert.IsNull(saved.ParentCollection);
			Assert.AreEqual(EntityState.Added, added.EntityState);
		}

		/// <summary>
		/// Remove takes the given instance, not an earlier item with equal values: a cancelled new
		/// grid row leaves the committed blank row, and a new entity leaves its saved twin.
		/// </summary>
		[Test]
		public void TList_RemoveTakesTheGivenInstance()
		{
			TList<TbKota> grid = new TList<TbKota>();
			TbKota committed = grid.AddNew();
			grid.EndNew(0);
			TbKota cancelled = grid.AddNew();
			((IEditableObject)cancelled).BeginEdit();
			((IEditableObject)cancelled).CancelEdit();
			Assert.AreEqual(1, grid.Count);
			Assert.AreSame(committed, grid[0], "the cancel removed the committed row");

			TbKota saved = Saved("T3-R3", "a");
			TbKota twin = TbKotaBase.CreateTbKota("T3-R3", "a", "T3-nama");
			TList<TbKota> list = new TList<TbKota>();
			list.Add(saved);
			list.Add(twin);
			list.Remove(twin);
			Assert.AreEqual(1, list.Count);
			Assert.AreSame(saved, list[0], "Remove took the saved entity with equal values");
			Assert.AreEqual(EntityState.Unchanged, saved.EntityState);
			Assert.AreEqual(0, list.DeletedItems.Count);
		}

		/// <summary>
		/// A change of a listed entity raises one ItemChanged at that very instance's position, even
		/// when an earlier item has equal values; none during an open edit, and none from an
		/// entity that was removed.
		/// </summary>
		[Test]
		public void TList_EntityChangeRaisesItemChanged()
		{
			TbKota first = TbKotaBase.CreateTbKota("T3-L1", "x", null);
			TbKota second = TbKotaBase.CreateTbKota("T3-L1", "y", null);
			TList<TbKota> list = new TList<TbKota>();
			list.Add(first);
			list.Add(second);
			int index = -1, notices = 0;
			list.ListChanged += delegate(object sender, ListChangedEventArgs e)
			{
				if (e.ListChangedType == ListChangedType.ItemChanged) { index = e.NewIndex; notices++; }
			};

			second.Kode = "x";
			Assert.AreEqual(1, notices, "one change gave more than one notice");
			Assert.AreEqual(1, index, "the notice named another row with equal values");

			((IEditableObject)first).BeginEdit();
			first.Nama = "edited";
			((IEditableObject)first).EndEdit();
			Assert.AreEqual(1, notices, "a field change during an edit reached the list");

			list.Remove(second);
			second.Kode = "z";
			Assert.AreEqual(1, notices, "a removed entity still notified the list");
		}
		#endregion

		#region Tracking
		/// <summary>
		/// With tracking, LocateOrCreate hands out one instance per key until StopTracking;
		/// without tracking it creates a new one each time.
		/// </summary>
		[Test]
		public void EntityManager_LocateOrCreateTracksByKey()
		{
			const string key = "TbKota|T3-E1";
			try
			{
				TbKota first = EntityManager.LocateOrCreate<TbKota>(key, "TbKota", null, true);
				Assert.AreSame(first, EntityManager.LocateOrCreate<TbKota>(key, "TbKota", null, true));
				Assert.AreSame(first, EntityManager.LocateEntity<TbKota>(key, true));
				Assert.IsTrue(first.IsEntityTracked);
				Assert.AreEqual(key, first.EntityTrackingKey);
				Assert.AreNotSame(first, EntityManager.LocateOrCreate<TbKota>(key, "TbKota", null, false));

				EntityManager.StopTracking(key);
				Assert.IsFalse(first.IsEntityTracked);
				Assert.IsNull(EntityManager.LocateEntity<TbKota>(key, true));
				Assert.AreNotSame(first, EntityManager.LocateOrCreate<TbKota>(key, "TbKota", null, true));
			}
			finally
			{
				EntityManager.StopTracking(key);
			}
		}

		/// <summary>
		/// With tracking on in the provider, two loads of a row give one instance; changing the
		/// loaded (Unchanged) entity stops its tracking, so the next load gives a fresh copy of
		/// the row, while a tracked new entity stays tracked when changed.
		/// </summary>
		[Test]
		public void Provider_TrackingSharesLoadedRows()
		{
			bool tracking = DataRepository.Provider.EnableEntityTracking;
			bool factory = DataRepository.Provider.UseEntityFactory;
			TransactionManager tm = DataRepository.Provider.CreateTransaction();
			tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			try
			{
				DataRepository.Provider.EnableEntityTracking = true;
				DataRepository.Provider.UseEntityFactory = true;
				Assert.IsTrue(DataRepository.TbKotaProvider.Insert(tm, TbKotaBase.CreateTbKota("T3-P1", "a", "b")));

				TbKota loaded = DataRepository.TbKotaProvider.GetByIdkota(tm, "T3-P1");
				Assert.AreSame(loaded, DataRepository.TbKotaProvider.GetByIdkota(tm, "T3-P1"));
				Assert.IsTrue(loaded.IsEntityTracked);

				loaded.Kode = "changed";
				Assert.IsFalse(loaded.IsEntityTracked);
				TbKota reloaded = DataRepository.TbKotaProvider.GetByIdkota(tm, "T3-P1");
				Assert.AreNotSame(loaded, reloaded);
				Assert.AreEqual("a", reloaded.Kode);

				TbKota added = EntityManager.LocateOrCreate<TbKota>("TbKota|T3-P2", "TbKota", null, true);
				added.Kode = "new";
				Assert.IsTrue(added.IsEntityTracked, "a new tracked entity left tracking when set");
			}
			finally
			{
				tm.Rollback();
				DataRepository.Provider.EnableEntityTracking = tracking;
				DataRepository.Provider.UseEntityFactory = factory;
				EntityManager.StopTracking("TbKota|T3-P1");
				EntityManager.StopTracking("TbKota|T3-P2");
			}
		}
		#endregion
	}
}
