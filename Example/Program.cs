/*
 * Runs a fixed sequence of jobs against the configured data provider, each writing rows under the
 * keys declared at the top of Program and printing what it reads back. Main first calls DeleteRows
 * quietly, then runs the jobs in order, then calls DeleteRows again with printing. The key fields
 * are the state the methods share: each job writes under them and DeleteRows deletes by the same
 * values. Later jobs reuse earlier keys: the sale names AgentId as its agent, and the journal
 * lines name the two accounts inserted just before them.
 */
using System;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
using DBtiketTool.Servise;

namespace DBtiketTool.Example
{
	/// <summary>
	/// The library's start: loads <see cref="DataRepository.Provider"/> from this program's app config
	/// (the netTiersService section) and runs the library's jobs on a few rows of its own, printing
	/// what it reads back from the database. It deletes every row it writes, so it can be run again.
	/// </summary>
	public class Program
	{
		#region Rows of the example

		/// <summary>
		/// DeleteRows deletes by these same values, so a key added to a job needs a matching delete
		/// there.
		/// </summary>
		static readonly string[] CityIds = { "EX-K1", "EX-K2", "EX-K3" };
		const string AgentId = "EX-A1";
		const string BookingNo = "EX-PSW-1";
		static readonly string[] DetailIds = { "EX-PSW-1-1", "EX-PSW-1-2" };
		const string CashAccount = "EX-1101";
		const string SalesAccount = "EX-4101";
		const string JournalNo = "EX-JU-1";
		/// <summary>
		/// This key has no delete in DeleteRows: its only insert runs inside a transaction that is
		/// rolled back.
		/// </summary>
		const string RolledBackCityId = "EX-K9";

		#endregion

		/// <summary>
		/// Runs the jobs one after the other.
		/// </summary>
		public static void Main()
		{
			NetTiersProvider provider = DataRepository.Provider;
			// The provider's name and runtime type are printed so the output shows which
			// configured provider the jobs ran against.
			Console.WriteLine("Provider: {0} ({1})", provider.Name, provider.GetType().FullName);
			// Rows left by a run that stopped half way are removed first.
			DeleteRows(false);

			Cities();
			Agent();
			PlaneTicketSale();
			JournalEntry();
			RolledBackTransaction();
			// This second pass prints each delete result and ends with a count of the example's
			// cities still in the table.
			DeleteRows(true);
			Console.WriteLine("Done.");
		}

		#region Cities: insert, read back, update, GetPaged, Find

		/// <summary>
		/// Inserts three cities, reads one back, updates it, then reads them with GetPaged
		/// (a where clause and an order) and with Find (parameters from a TbKotaParameterBuilder).
		/// </summary>
		static void Cities()
		{
			Console.WriteLine();
			Console.WriteLine("== City (TbKota)");
			string[] codes = { "BDG", "SBY", "MDN" };
			string[] names = { "Bandung", "Surabaya", "Medan" };
			// codes and names are indexed in step with CityIds, so the three arrays must keep the
			// same length.
			for (int i = 0; i < CityIds.Length; i++)
			{
				TbKota city = new TbKota();
				city.Idkota = CityIds[i];
				city.Kode = codes[i];
				city.Nama = names[i];
				// Insert's bool result is printed as is; a false result does not stop the run.
				Console.WriteLine("Insert {0}: {1}", city.Idkota, DataRepository.TbKotaProvider.Insert(city));
			}

			TbKota read = DataRepository.TbKotaProvider.GetByIdkota(CityIds[0]);
			// Show prints "(none)" when GetByIdkota finds no row and returns null.
			Console.WriteLine("Read back: {0}", Show(read));

			read.Nama = "Bandung Kota";
			Console.WriteLine("Update {0}: {1}", read.Idkota, DataRepository.TbKotaProvider.Update(read));
			// Reading the row again, instead of printing read, shows the Nama the database stored.
			Console.WriteLine("Read back: {0}", Show(DataRepository.TbKotaProvider.GetByIdkota(CityIds[0])));

			int count;
			// Page 0 holds at most two rows; ordered by Nama descending, the three cities (Bandung
			// Kota after the update, Surabaya, Medan) give Surabaya and Medan, and count reports
			// all 3 matching rows.
			TList<TbKota> page = DataRepository.TbKotaProvider.GetPaged("[IDkota] LIKE 'EX-K%'", "[Nama] DESC", 0, 2, out count);
			Console.WriteLine("GetPaged(\"[IDkota] LIKE 'EX-K%'\", \"[Nama] DESC\", 0, 2): {0} of {1} rows", page.Count, count);
			foreach (TbKota city in page)
				Console.WriteLine("  {0}", Show(city));

			TbKotaParameterBuilder parameters = new TbKotaParameterBuilder();
			parameters.AppendStartsWith(TbKotaColumn.Idkota, "EX-K");
			parameters.AppendEquals(TbKotaColumn.Kode, "SBY");
			// The conditions are built from column enums rather than SQL text; the null first
			// argument runs Find without a transaction.
			TList<TbKota> found = DataRepository.TbKotaProvider.Find(null, parameters, "[Nama]", 0, 10, out count);
			// count is printed rather than found.Count; the Find tests treat count as the number
			// of all matching rows, so it can exceed the ten-row page.
			Console.WriteLine("Find(Idkota starts with EX-K, Kode = SBY): {0} rows", count);
			foreach (TbKota city in found)
				Console.WriteLine("  {0}", Show(city));
		}

		static string Show(TbKota city)
		{
			return city == null ? "(none)" : string.Format("{0} {1} {2}", city.Idkota, city.Kode, city.Nama);
		}

		#endregion

		#region Agent: insert, read back, update, and a TbAgenService call

		/// <summary>
		/// Inserts an agent, reads it back, updates it, and reads it again through the service layer.
		/// </summary>
		static void Agent()
		{
			Console.WriteLine();
			Console.WriteLine("== Agent (TbAgen)");
			TbAgen agent = new TbAgen();
			agent.IdAgen = AgentId;
			agent.Kode = "AG1";
			agent.Nama = "Agen Sejahtera";
			Console.WriteLine("Insert {0}: {1}", agent.IdAgen, DataRepository.TbAgenProvider.Insert(agent));

			TbAgen read = DataRepository.TbAgenProvider.GetByIdAgen(AgentId);
			Console.WriteLine("Read back: {0}", Show(read));

			read.Nama = "Agen Sejahtera Abadi";
			Console.WriteLine("Update {0}: {1}", read.IdAgen, DataRepository.TbAgenProvider.Update(read));

			// A new TbAgenService reads the row the provider call above updated, so it prints the
			// updated name once that update has committed.
			TbAgen served = new TbAgenService().GetByIdAgen(AgentId);
			Console.WriteLine("TbAgenService.GetByIdAgen: {0}", Show(served));
		}

		static string Show(TbAgen agent)
		{
			return agent == null ? "(none)" : string.Format("{0} {1} {2}", agent.IdAgen, agent.Kode, agent.Nama);
		}

		#endregion

		#region Plane ticket sale with its detail rows: insert, update, DeepLoad

		/// <summary>
		/// Inserts a plane ticket sale and two passengers, updates the sale, and reads it back with
		/// DeepLoad, which fills its detail collection.
		/// </summary>
		static void PlaneTicketSale()
		{
			Console.WriteLine();
			Console.WriteLine("== Plane ticket sale (TbJualTiketPesawat, TbJualTiketPesawatDetil)");
			TbJualTiketPesawat sale = new TbJualTiketPesawat();
			sale.NoBooking = BookingNo;
			sale.Perusahaan = "Garuda";
			sale.BerangkatDari = "Jakarta";
			sale.TglBerangkat = new DateTime(2026, 12, 20, 8, 30, 0);
			sale.Tgltrans = new DateTime(2026, 12, 14);
			sale.Kodeagen = AgentId;
			// The amounts fit together: two tickets at 1 200 000 give 2 400 000, with no discount,
			// and 2 400 000 paid 1 000 000 leaves 1 400 000.
			sale.GrandTotal = 2400000m;
			sale.Diskon = 0m;
			sale.Jumlah = 2400000m;
			sale.Bayar = 1000000m;
			sale.Sisa = 1400000m;
			Console.WriteLine("Insert {0}: {1}", sale.NoBooking, DataRepository.TbJualTiketPesawatProvider.Insert(sale));

			string[] passengers = { "Budi", "Siti" };
			string[] sexes = { "L", "P" };
			int[] ages = { 35, 31 };
			// DetailIds, passengers, sexes and ages are indexed together; each detail's NoBooking
			// ties it to the sale inserted above.
			for (int i = 0; i < DetailIds.Length; i++)
			{
				TbJualTiketPesawatDetil detail = new TbJualTiketPesawatDetil();
				detail.IdDetil = DetailIds[i];
				detail.NoBooking = BookingNo;
				detail.Nama = passengers[i];
				detail.JenisKelamin = sexes[i];
				detail.Umur = ages[i];
				detail.Kelas = "Ekonomi";
				detail.HargaTiket = 1200000m;
				Console.WriteLine("Insert detail {0}: {1}", detail.IdDetil, DataRepository.TbJualTiketPesawatDetilProvider.Insert(detail));
			}

			TbJualTiketPesawat read = DataRepository.TbJualTiketPesawatProvider.GetByNoBooking(BookingNo);
			// Paying in full raises Bayar to the 2 400 000 total and drops Sisa to 0.
			read.Bayar = 2400000m;
			read.Sisa = 0m;
			Console.WriteLine("Update {0} (paid in full): {1}", read.NoBooking, DataRepository.TbJualTiketPesawatProvider.Update(read));

			// The sale is read again so DeepLoad starts from the values stored by the update.
			read = DataRepository.TbJualTiketPesawatProvider.GetByNoBooking(BookingNo);
			// DeepLoadType.IncludeChildren with the child collection type fills
			// TbJualTiketPesawatDetilCollection, which the lines below count and print; null runs
			// it outside a transaction.
			DataRepository.TbJualTiketPesawatProvider.DeepLoad(null, read, false, DeepLoadType.IncludeChildren, typeof(TList<TbJualTiketPesawatDetil>));
			// The format 0.## drops trailing zeros, so 2400000m prints as 2400000.
			Console.WriteLine("DeepLoad: {0} {1} from {2} on {3:yyyy-MM-dd HH:mm}, agent {4}, total {5:0.##}, paid {6:0.##}, left {7:0.##}, {8} passengers",
				read.NoBooking, read.Perusahaan, read.BerangkatDari, read.TglBerangkat, read.Kodeagen,
				read.GrandTotal, read.Bayar, read.Sisa, read.TbJualTiketPesawatDetilCollection.Count);
			foreach (TbJualTiketPesawatDetil detail in read.TbJualTiketPesawatDetilCollection)
				Console.WriteLine("  {0} {1} {2} {3} {4} {5:0.##}", detail.IdDetil, detail.Nama, detail.JenisKelamin, detail.Umur, detail.Kelas, detail.HargaTiket);
		}

		#endregion

		#region Chart of accounts and a journal entry

		/// <summary>
		/// Inserts two accounts and a journal entry (a TbAkTransaksi with a debit and a credit line),
		/// updates an account and the entry, and reads them back.
		/// </summary>
		static void JournalEntry()
		{
			Console.WriteLine();
			Console.WriteLine("== Account and journal entry (TbAkCoa, TbAkTransaksi, TbAkDetailTransaksi)");
			// The account numbers, names and SaldoNormal values are indexed together, so the three
			// arrays must stay the same length.
			string[] accounts = { CashAccount, SalesAccount };
			string[] accountNames = { "Kas", "Pendapatan Tiket" };
			string[] normal = { "Debet", "Kredit" };
			for (int i = 0; i < accounts.Length; i++)
			{
				TbAkCoa account = new TbAkCoa();
				account.NoAkun = accounts[i];
				account.Nama = accountNames[i];
				account.SaldoNormal = normal[i];
				Console.WriteLine("Insert account {0}: {1}", account.NoAkun, DataRepository.TbAkCoaProvider.Insert(account));
			}
			TbAkCoa cash = DataRepository.TbAkCoaProvider.GetByNoAkun(CashAccount);
			Console.WriteLine("Read back: {0} {1} {2}", cash.NoAkun, cash.Nama, cash.SaldoNormal);
			cash.Nama = "Kas Kantor";
			Console.WriteLine("Update {0}: {1}", cash.NoAkun, DataRepository.TbAkCoaProvider.Update(cash));
			// The account is read again so the printed name is the one the database stored.
			cash = DataRepository.TbAkCoaProvider.GetByNoAkun(CashAccount);
			Console.WriteLine("Read back: {0} {1} {2}", cash.NoAkun, cash.Nama, cash.SaldoNormal);

			TbAkTransaksi entry = new TbAkTransaksi();
			entry.NoBukti = JournalNo;
			entry.Tanggal = new DateTime(2026, 12, 14);
			entry.JournalNum = 1;
			entry.Kepada = "Budi";
			entry.Keterangan = "Penjualan tiket";
			Console.WriteLine("Insert journal entry {0}: {1}", entry.NoBukti, DataRepository.TbAkTransaksiProvider.Insert(entry));
			// The lines are inserted after their entry and carry its NoBukti, which GetByNoBukti
			// uses below to read them back.
			foreach (TbAkDetailTransaksi line in JournalLines())
				Console.WriteLine("Insert line {0} {1}: {2}", line.No, line.NoAkun, DataRepository.TbAkDetailTransaksiProvider.Insert(line));

			// The entry is read, changed and read again, the same pattern as for the account.
			entry = DataRepository.TbAkTransaksiProvider.GetByNoBukti(JournalNo);
			entry.Keterangan = "Penjualan tiket EX-PSW-1";
			Console.WriteLine("Update {0}: {1}", entry.NoBukti, DataRepository.TbAkTransaksiProvider.Update(entry));
			entry = DataRepository.TbAkTransaksiProvider.GetByNoBukti(JournalNo);
			Console.WriteLine("Read back: {0} {1:yyyy-MM-dd} {2} to {3}: {4}", entry.NoBukti, entry.Tanggal, entry.JournalNum, entry.Kepada, entry.Keterangan);
			foreach (TbAkDetailTransaksi line in DataRepository.TbAkDetailTransaksiProvider.GetByNoBukti(JournalNo))
				Console.WriteLine("  {0} {1} {2} debit {3:0.##} credit {4:0.##}", line.No, line.NoAkun, line.Keterangan, line.Debet, line.Kredit);
		}

		/// <summary>
		/// The two lines of the example's journal entry.
		/// </summary>
		static TbAkDetailTransaksi[] JournalLines()
		{
			TbAkDetailTransaksi debit = new TbAkDetailTransaksi();
			debit.NoBukti = JournalNo;
			debit.No = 1;
			debit.NoAkun = CashAccount;
			debit.Keterangan = "Kas masuk";
			debit.Debet = 2400000m;
			debit.Kredit = 0m;
			TbAkDetailTransaksi credit = new TbAkDetailTransaksi();
			credit.NoBukti = JournalNo;
			credit.No = 2;
			credit.NoAkun = SalesAccount;
			credit.Keterangan = "Penjualan tiket";
			credit.Debet = 0m;
			credit.Kredit = 2400000m;
			// Each call builds new objects, which lets DeleteRows delete the lines by their key
			// values even in the quiet first pass, before JournalEntry has run in this process.
			return new TbAkDetailTransaksi[] { debit, credit };
		}

		#endregion

		#region TransactionManager

		/// <summary>
		/// Inserts a city inside a transaction, sees it there, rolls back and shows the row is gone.
		/// </summary>
		static void RolledBackTransaction()
		{
			Console.WriteLine();
			Console.WriteLine("== TransactionManager rollback");
			// The transaction has to be begun before it is passed to the provider calls below.
			TransactionManager transaction = DataRepository.Provider.CreateTransaction();
			transaction.BeginTransaction();
			TbKota city = new TbKota();
			city.Idkota = RolledBackCityId;
			city.Kode = "JOG";
			city.Nama = "Yogyakarta";
			Console.WriteLine("Insert {0} in the transaction: {1}", city.Idkota, DataRepository.TbKotaProvider.Insert(transaction, city));
			// The read passes the same transaction, so it sees the row the transaction has
			// inserted but not committed.
			Console.WriteLine("Read in the transaction: {0}", Show(DataRepository.TbKotaProvider.GetByIdkota(transaction, RolledBackCityId)));
			transaction.Rollback();
			// This read runs without the transaction, so "(none)" shows the rollback removed the
			// row.
			Console.WriteLine("After Rollback: {0}", Show(DataRepository.TbKotaProvider.GetByIdkota(RolledBackCityId)));
		}

		#endregion

		#region Delete

		/// <summary>
		/// Deletes the example's rows, children before their parents.
		/// </summary>
		/// <param name="print">True to print each result; false to remove quietly what an earlier run left.</param>
		static void DeleteRows(bool print)
		{
			if (print)
			{
				Console.WriteLine();
				Console.WriteLine("== Delete");
			}
			// Deletes run in the reverse of the insert order: journal lines, entry, accounts,
			// passengers, sale, agent, cities.
			foreach (TbAkDetailTransaksi line in JournalLines())
				Report(print, "journal line " + line.No, DataRepository.TbAkDetailTransaksiProvider.Delete(line));
			Report(print, JournalNo, DataRepository.TbAkTransaksiProvider.Delete(JournalNo));
			Report(print, CashAccount, DataRepository.TbAkCoaProvider.Delete(CashAccount));
			Report(print, SalesAccount, DataRepository.TbAkCoaProvider.Delete(SalesAccount));
			foreach (string id in DetailIds)
				Report(print, id, DataRepository.TbJualTiketPesawatDetilProvider.Delete(id));
			Report(print, BookingNo, DataRepository.TbJualTiketPesawatProvider.Delete(BookingNo));
			Report(print, AgentId, DataRepository.TbAgenProvider.Delete(AgentId));
			foreach (string id in CityIds)
				Report(print, id, DataRepository.TbKotaProvider.Delete(id));
			if (print)
			{
				int count;
				// The pattern EX-% is wider than the EX-K% of Cities, so any example city left
				// behind is counted; only the count is printed.
				DataRepository.TbKotaProvider.GetPaged("[IDkota] LIKE 'EX-%'", null, 0, 10, out count);
				Console.WriteLine("Cities of the example left: {0}", count);
			}
		}

		/// <summary>
		/// When print is false the result is dropped, so the quiet first pass prints nothing for
		/// rows that were not there.
		/// </summary>
		static void Report(bool print, string row, bool deleted)
		{
			if (print)
				Console.WriteLine("Delete {0}: {1}", row, deleted);
		}

		#endregion
	}
}
