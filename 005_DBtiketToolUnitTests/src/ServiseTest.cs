using System;
using DBtiketTool.Data;
using DBtiketTool.Entities;
using DBtiketTool.Servise;
using NUnit.Framework;

namespace DBtiketTool.UnitTests
{
	/// <summary>
	/// Tests the service layer (<see cref="DBtiketTool.Servise"/>): the XService classes as a caller
	/// uses them, each call opening its own connection or joining the transaction of the current
	/// <see cref="ConnectionScope"/>. Rows use keys starting with "T4-" and are deleted again.
	/// </summary>
	[TestFixture]
	public class ServiseTest
	{
		#region Helper Methods

		private const string AgenWhere = "[IDAgen] LIKE 'T4-%'";

		/// <summary>
		/// Creates an agent row with a key of this fixture.
		/// </summary>
		private static TbAgen NewAgen(string id)
		{
			return TbAgenServiceBase.CreateTbAgen("T4-" + id, "K" + id, "Agen " + id);
		}

		/// <summary>
		/// Counts the agent rows of this fixture in the database, outside any transaction.
		/// </summary>
		private static int CountAgen()
		{
			int count;
			DataRepository.TbAgenProvider.GetPaged(AgenWhere, null, 0, 100, out count);
			return count;
		}

		/// <summary>
		/// Ends a transaction the test left open in the scope and deletes the rows of this fixture.
		/// </summary>
		private static void CleanUp()
		{
			if (ConnectionScope.Current.HasTransaction)
				ConnectionScope.ValidateOrCreateTransaction().Rollback();
			int count;
			foreach (TbAgen agen in DataRepository.TbAgenProvider.GetPaged(AgenWhere, null, 0, 100, out count))
				DataRepository.TbAgenProvider.Delete(agen.IdAgen);
			foreach (TbHargaTiketPesawat harga in DataRepository.TbHargaTiketPesawatProvider.GetByKodePesawat("T4-P1"))
				DataRepository.TbHargaTiketPesawatProvider.Delete(harga.Kode);
			DataRepository.TbPesawatProvider.Delete("T4-P1");
		}

		#endregion Helper Methods

		#region Jobs

		/// <summary>
		/// Insert, Get, GetPaged (where and order), Update and Delete of one entity through its
		/// service, each committed on its own; the row is gone afterwards.
		/// </summary>
		[Test]
		public void Service_RoundTrip()
		{
			TbAgenService service = new TbAgenService();
			try
			{
				TbAgen agen = NewAgen("A1");
				Assert.IsTrue(service.Insert(agen));
				service.Insert(NewAgen("A2"));

				TbAgen read = service.Get(new TbAgenKey("T4-A1"));
				Assert.IsNotNull(read);
				Assert.AreEqual("Agen A1", read.Nama);

				int total;
				TList<TbAgen> page = service.GetPaged(AgenWhere, "[IDAgen] DESC", 0, 1, out total);
				Assert.AreEqual(2, total);
				Assert.AreEqual(1, page.Count);
				Assert.AreEqual("T4-A2", page[0].IdAgen);

				read.Nama = "Agen A1 baru";
				Assert.IsTrue(service.Update(read));
				Assert.AreEqual("Agen A1 baru", DataRepository.TbAgenProvider.GetByIdAgen("T4-A1").Nama);

				Assert.IsTrue(service.Delete(read));
				Assert.IsNull(service.GetByIdAgen("T4-A1"));
				Assert.IsTrue(service.Delete("T4-A2"));
				Assert.AreEqual(0, CountAgen());
			}
			finally
			{
				CleanUp();
			}
		}

		/// <summary>
		/// The list forms: Insert, Update and Delete of a TList through the service.
		/// </summary>
		[Test]
		public void Service_ListForms()
		{
			TbAgenService service = new TbAgenService();
			try
			{
				TList<TbAgen> list = new TList<TbAgen>();
				list.Add(NewAgen("L1"));
				list.Add(NewAgen("L2"));
				service.Insert(list);
				Assert.AreEqual(2, CountAgen());

				int total;
				TList<TbAgen> read = service.GetPaged(AgenWhere, null, 0, 10, out total);
				foreach (TbAgen agen in read)
					agen.Kode = "KL";
				service.Update(read);
				Assert.AreEqual(2, service.GetTotalItems("[Kode] = 'KL' AND " + AgenWhere, out total));

				service.Delete(read);
				Assert.AreEqual(0, CountAgen());
			}
			finally
			{
				CleanUp();
			}
		}

		/// <summary>
		/// DeepSave through a service commits the parent and its children in one transaction of its
		/// own, and leaves no transaction open in the scope.
		/// </summary>
		[Test]
		public void Service_DeepSave_CommitsParentAndChildren()
		{
			TbPesawatService service = new TbPesawatService();
			try
			{
				TbPesawat pesawat = new TbPesawat();
				pesawat.IdPesawat = "T4-P1";
				pesawat.Nama = "Pesawat T4";
				TbHargaTiketPesawat harga = new TbHargaTiketPesawat();
				harga.Kode = "T4-H1";
				harga.Asal = "CGK";
				pesawat.TbHargaTiketPesawatCollection.Add(harga);

				Assert.IsTrue(service.DeepSave(pesawat));
				Assert.IsFalse(ConnectionScope.Current.HasTransaction);

				Assert.IsNotNull(DataRepository.TbPesawatProvider.GetByIdPesawat("T4-P1"));
				TList<TbHargaTiketPesawat> children = DataRepository.TbHargaTiketPesawatProvider.GetByKodePesawat("T4-P1");
				Assert.AreEqual(1, children.Count);
				Assert.AreEqual("T4-H1", children[0].Kode);
			}
			finally
			{
				CleanUp();
			}
		}

		#endregion Jobs

		#region Rules and Error Paths

		/// <summary>
		/// An entity (or a list holding one) that breaks its validation rules is refused with
		/// EntityNotValidException before anything is written, the valid items of the list included.
		/// </summary>
		[Test]
		public void Service_InvalidEntity_IsRefusedAndNothingWritten()
		{
			TbAgenService service = new TbAgenService();
			try
			{
				TbAgen noKey = NewAgen("V1");
				noKey.IdAgen = null;
				Assert.Throws<EntityNotValidException>(delegate { service.Insert(noKey); });

				TbAgen tooLong = NewAgen("V2");
				tooLong.Nama = new string('x', 51);
				EntityNotValidException error = Assert.Throws<EntityNotValidException>(delegate { service.Insert(tooLong); });
				StringAssert.Contains("Nama", error.Message);

				TList<TbAgen> list = new TList<TbAgen>();
				list.Add(NewAgen("V3"));
				list.Add(tooLong);
				Assert.Throws<EntityNotValidException>(delegate { service.Insert(list); });

				Assert.AreEqual(0, CountAgen());
			}
			finally
			{
				CleanUp();
			}
		}

		/// <summary>
		/// A database error (a bad where clause, a duplicate key) goes through the exception policy
		/// and reaches the caller; the failed insert changes nothing.
		/// </summary>
		[Test]
		public void Service_DatabaseError_IsRethrown()
		{
			TbAgenService service = new TbAgenService();
			try
			{
				int total;
				Assert.Catch<Exception>(delegate { service.GetPaged("[NoSuchColumn] = 1", null, 0, 10, out total); });

				Assert.IsTrue(service.Insert(NewAgen("D1")));
				TbAgen duplicate = NewAgen("D1");
				duplicate.Nama = "Duplikat";
				Assert.Catch<Exception>(delegate { service.Insert(duplicate); });
				Assert.IsFalse(ConnectionScope.Current.HasTransaction);
				Assert.AreEqual("Agen D1", service.GetByIdAgen("T4-D1").Nama);
			}
			finally
			{
				CleanUp();
			}
		}

		/// <summary>
		/// A service call inside a transaction the caller opened in the ConnectionScope joins it and
		/// does not commit it: the caller's rollback undoes the write.
		/// </summary>
		[Test]
		public void Service_InScopeTransaction_IsNotCommittedByService()
		{
			TbAgenService service = new TbAgenService();
			try
			{
				TransactionManager tm = ConnectionScope.ValidateOrCreateTransaction();
				Assert.IsTrue(service.Insert(NewAgen("S1")));
				Assert.IsTrue(tm.IsOpen);
				Assert.IsNotNull(service.GetByIdAgen("T4-S1"));
				Assert.AreEqual(0, CountAgen());

				tm.Rollback();
				Assert.IsNull(service.GetByIdAgen("T4-S1"));
			}
			finally
			{
				CleanUp();
			}
		}

		/// <summary>
		/// A failing service call inside the caller's scope transaction rolls that transaction back,
		/// writes made earlier in it included (as the services' catch blocks say).
		/// </summary>
		[Test]
		public void Service_ErrorInScopeTransaction_RollsBackScope()
		{
			TbAgenService service = new TbAgenService();
			try
			{
				TransactionManager tm = ConnectionScope.ValidateOrCreateTransaction();
				service.Insert(NewAgen("R1"));
				Assert.Catch<Exception>(delegate { service.Insert(NewAgen("R1")); });
				Assert.IsFalse(tm.IsOpen);
				Assert.IsFalse(ConnectionScope.Current.HasTransaction);
				Assert.AreEqual(0, CountAgen());
			}
			finally
			{
				CleanUp();
			}
		}

		#endregion Rules and Error Paths
	}
}
