-- DBtiketTool schema for MariaDB started with --sql-mode=MSSQL (stand-in for SQL Server).
-- Tables and columns from the entities' column enums (name, DbType, key, identity, nullability, length);
-- indexes from the GetByX methods, foreign keys from the FK_ names and DeepLoad relations.
-- Generated; statements are separated by ";" at line ends.

CREATE TABLE [piutang] (
	[IDtrans] VARCHAR(50) NOT NULL,
	[tgltrans] DATETIME(6) NULL,
	[IDAgen] VARCHAR(50) NULL,
	[Nominal] DECIMAL(19,4) NULL,
	[tglbayar] DATETIME(6) NULL,
	[bayar] DECIMAL(19,4) NULL,
	CONSTRAINT [PK_piutang] PRIMARY KEY ([IDtrans])
);

CREATE TABLE [piutangdetil] (
	[IDDetil] VARCHAR(50) NOT NULL,
	[IDtrans] VARCHAR(50) NULL,
	[Nama] VARCHAR(50) NULL,
	[JenisKelamin] VARCHAR(50) NULL,
	[Umur] INT NULL,
	[HargaTiket] DECIMAL(19,4) NULL,
	[tujuan] VARCHAR(50) NULL,
	[ka] INT NULL,
	[bis] INT NULL,
	[paket] INT NULL,
	[travel] INT NULL,
	[lain] DECIMAL(19,4) NULL,
	[P_D] DECIMAL(19,4) NULL,
	[P_A] DECIMAL(19,4) NULL,
	[P_B] DECIMAL(19,4) NULL,
	[KP_D] DECIMAL(19,4) NULL,
	[KP_A] DECIMAL(19,4) NULL,
	[KP_B] DECIMAL(19,4) NULL,
	[Status] VARCHAR(50) NULL,
	[tglbayar] DATETIME(6) NULL,
	[bayar] DECIMAL(19,4) NULL,
	CONSTRAINT [PK_piutangdetil] PRIMARY KEY ([IDDetil])
);

CREATE TABLE [ProfilPerusahaan] (
	[Nama Perusahaan] VARCHAR(25) NOT NULL,
	[Alamat Perusahaan] VARCHAR(30) NULL,
	[No Telpon] VARCHAR(15) NULL,
	[No Fax] VARCHAR(15) NULL,
	[Email] VARCHAR(25) NULL,
	[Website] VARCHAR(30) NULL,
	[Logo] LONGBLOB NULL,
	CONSTRAINT [PK_ProfilPerusahaan] PRIMARY KEY ([Nama Perusahaan])
);

CREATE TABLE [TandaTangan] (
	[Kode] VARCHAR(50) NOT NULL,
	[TandaTangan] LONGBLOB NULL,
	CONSTRAINT [PK_TandaTangan] PRIMARY KEY ([Kode])
);

CREATE TABLE [TB_AK_AktivaLancar] (
	[NoBukti] VARCHAR(50) NOT NULL,
	[NoAkun] VARCHAR(50) NOT NULL,
	[Tanggal] DATETIME(6) NOT NULL,
	[Keterangan] VARCHAR(100) NOT NULL,
	[Debet] DECIMAL(19,4) NULL,
	[Kredit] DECIMAL(19,4) NULL,
	[EntryNum] INT NULL,
	[Bulan] INT NULL,
	[Tahun] INT NULL,
	CONSTRAINT [PK_TB_AK_AktivaLancar] PRIMARY KEY ([NoBukti], [NoAkun], [Tanggal], [Keterangan])
);

CREATE TABLE [TB_AK_CoA] (
	[NoAkun] VARCHAR(50) NOT NULL,
	[Nama] VARCHAR(255) NULL,
	[SaldoNormal] VARCHAR(50) NULL,
	[Keterangan] LONGTEXT NULL,
	[Kategori] VARCHAR(50) NULL,
	[SubKategori] VARCHAR(50) NULL,
	[No] VARCHAR(50) NULL,
	[Kode] VARCHAR(50) NULL,
	CONSTRAINT [PK_TB_AK_CoA] PRIMARY KEY ([NoAkun])
);

CREATE TABLE [TB_AK_DetailTransaksi] (
	[NoBukti] VARCHAR(50) NOT NULL,
	[NoAkun] VARCHAR(50) NOT NULL,
	[Keterangan] VARCHAR(100) NOT NULL,
	[Debet] DECIMAL(19,4) NOT NULL,
	[Kredit] DECIMAL(19,4) NOT NULL,
	[No] INT NOT NULL,
	CONSTRAINT [PK_TB_AK_DetailTransaksi] PRIMARY KEY ([NoBukti], [NoAkun], [Keterangan], [Debet], [Kredit], [No])
);

CREATE TABLE [TB_AK_HPP] (
	[NoBukti] VARCHAR(50) NOT NULL,
	[NoAkun] VARCHAR(50) NOT NULL,
	[Tanggal] DATETIME(6) NOT NULL,
	[Keterangan] VARCHAR(100) NOT NULL,
	[Debet] DECIMAL(19,4) NULL,
	[Kredit] DECIMAL(19,4) NULL,
	[EntryNum] INT NULL,
	[Bulan] INT NULL,
	[Tahun] INT NULL,
	CONSTRAINT [PK_TB_AK_HPP] PRIMARY KEY ([NoBukti], [NoAkun], [Tanggal], [Keterangan])
);

CREATE TABLE [TB_AK_Hutang] (
	[NoBukti] VARCHAR(50) NOT NULL,
	[NoAkun] VARCHAR(50) NOT NULL,
	[Tanggal] DATETIME(6) NOT NULL,
	[Keterangan] VARCHAR(100) NOT NULL,
	[Debet] DECIMAL(19,4) NULL,
	[Kredit] DECIMAL(19,4) NULL,
	[EntryNum] INT NULL,
	[Bulan] INT NULL,
	[Tahun] INT NULL,
	CONSTRAINT [PK_TB_AK_Hutang] PRIMARY KEY ([NoBukti], [NoAkun], [Tanggal], [Keterangan])
);

CREATE TABLE [TB_AK_KatCoA] (
	[IdKategori] VARCHAR(50) NOT NULL,
	[NamaKategori] VARCHAR(50) NULL,
	CONSTRAINT [PK_TB_AK_KatCoA] PRIMARY KEY ([IdKategori])
);

CREATE TABLE [TB_AK_Modal] (
	[NoBukti] VARCHAR(50) NOT NULL,
	[NoAkun] VARCHAR(50) NOT NULL,
	[Tanggal] DATETIME(6) NOT NULL,
	[Keterangan] VARCHAR(100) NOT NULL,
	[Debet] DECIMAL(19,4) NULL,
	[Kredit] DECIMAL(19,4) NULL,
	[EntryNum] INT NULL,
	[Bulan] INT NULL,
	[Tahun] INT NULL,
	CONSTRAINT [PK_TB_AK_Modal] PRIMARY KEY ([NoBukti], [NoAkun], [Tanggal], [Keterangan])
);

CREATE TABLE [TB_AK_Pendapatan] (
	[NoBukti] VARCHAR(50) NOT NULL,
	[NoAkun] VARCHAR(50) NOT NULL,
	[Tanggal] DATETIME(6) NOT NULL,
	[Keterangan] VARCHAR(100) NOT NULL,
	[Debet] DECIMAL(19,4) NULL,
	[Kredit] DECIMAL(19,4) NULL,
	[EntryNum] INT NULL,
	[Bulan] INT NULL,
	[Tahun] INT NULL,
	CONSTRAINT [PK_TB_AK_Pendapatan] PRIMARY KEY ([NoBukti], [NoAkun], [Tanggal], [Keterangan])
);

CREATE TABLE [TB_AK_PendapatanLain] (
	[NoBukti] VARCHAR(50) NOT NULL,
	[NoAkun] VARCHAR(50) NOT NULL,
	[Tanggal] DATETIME(6) NOT NULL,
	[Keterangan] VARCHAR(100) NOT NULL,
	[Debet] DECIMAL(19,4) NULL,
	[Kredit] DECIMAL(19,4) NULL,
	[EntryNum] INT NULL,
	[Bulan] INT NULL,
	[Tahun] INT NULL,
	CONSTRAINT [PK_TB_AK_PendapatanLain] PRIMARY KEY ([NoBukti], [NoAkun], [Tanggal], [Keterangan])
);

CREATE TABLE [TB_AK_PostBukuBesar] (
	[NoAkun] VARCHAR(50) NOT NULL,
	[Nama] VARCHAR(50) NULL,
	[Tanggal] DATETIME(6) NULL,
	[NoBukti] VARCHAR(50) NOT NULL,
	[Keterangan] VARCHAR(100) NOT NULL,
	[Debet] DECIMAL(19,4) NOT NULL,
	[Kredit] DECIMAL(19,4) NOT NULL,
	[SubKategori] VARCHAR(50) NULL,
	[SaldoNormal] VARCHAR(50) NULL,
	[JournalNum] INT NULL,
	[info] VARCHAR(50) NULL,
	[Saldo] DECIMAL(19,4) NULL,
	CONSTRAINT [PK_TB_AK_PostBukuBesar] PRIMARY KEY ([NoAkun], [NoBukti], [Keterangan], [Debet], [Kredit])
);

CREATE TABLE [TB_AK_Posting] (
	[NoAkun] VARCHAR(50) NOT NULL,
	[Tanggal] DATETIME(6) NOT NULL,
	[Keterangan] VARCHAR(100) NOT NULL,
	[Debet] DECIMAL(19,4) NULL,
	[Kredit] DECIMAL(19,4) NULL,
	[EntryNum] INT NULL,
	[Bulan] INT NULL,
	[Tahun] INT NULL,
	CONSTRAINT [PK_TB_AK_Posting] PRIMARY KEY ([NoAkun], [Tanggal], [Keterangan])
);

CREATE TABLE [TB_AK_PostLabaRugi] (
	[NoAkun] VARCHAR(50) NOT NULL,
	[Nama] VARCHAR(50) NULL,
	[NamaKategori] VARCHAR(50) NULL,
	[Debet] DECIMAL(19,4) NULL,
	[Kredit] DECIMAL(19,4) NULL,
	[SaldoNormal] VARCHAR(50) NULL,
	[info] VARCHAR(50) NULL,
	[Kategori] VARCHAR(50) NULL,
	CONSTRAINT [PK_TB_AK_PostLabaRugi] PRIMARY KEY ([NoAkun])
);

CREATE TABLE [TB_AK_PostLabarugiNeraca] (
	[NoAkun] VARCHAR(50) NOT NULL,
	[Nama] VARCHAR(50) NULL,
	[NamaKategori] VARCHAR(50) NULL,
	[Debet] DECIMAL(19,4) NULL,
	[Kredit] DECIMAL(19,4) NULL,
	[SaldoNormal] VARCHAR(50) NULL,
	[info] VARCHAR(50) NULL,
	CONSTRAINT [PK_TB_AK_PostLabarugiNeraca] PRIMARY KEY ([NoAkun])
);

CREATE TABLE [TB_AK_PostNeraca] (
	[NoAkun] VARCHAR(50) NOT NULL,
	[Nama] VARCHAR(50) NULL,
	[DebetKmrn] DECIMAL(19,4) NULL,
	[KreditKmrn] DECIMAL(19,4) NULL,
	[DebetSkrng] DECIMAL(19,4) NULL,
	[KreditSkrrng] DECIMAL(19,4) NULL,
	[SaldoNorma] VARCHAR(50) NULL,
	[Kategori] VARCHAR(50) NULL,
	[SubKategori] VARCHAR(50) NULL,
	[info] VARCHAR(50) NULL,
	CONSTRAINT [PK_TB_AK_PostNeraca] PRIMARY KEY ([NoAkun])
);

CREATE TABLE [TB_AK_PostNRCLajur] (
	[NoAkun] VARCHAR(50) NOT NULL,
	[Nama] VARCHAR(50) NULL,
	[SaldoNormal] VARCHAR(50) NULL,
	[Keterangan] VARCHAR(50) NULL,
	[DBNrcAwal] DECIMAL(19,4) NULL,
	[KrNrcAwal] DECIMAL(19,4) NULL,
	[DBBukuBesar] DECIMAL(19,4) NULL,
	[KrBukuBesar] DECIMAL(19,4) NULL,
	[DBNrcSaldo] DECIMAL(19,4) NULL,
	[KrNrcSaldo] DECIMAL(19,4) NULL,
	[DBLR] DECIMAL(19,4) NULL,
	[KrLR] DECIMAL(19,4) NULL,
	[DBNRC] DECIMAL(19,4) NULL,
	[KrNRC] DECIMAL(19,4) NULL,
	[Info] VARCHAR(50) NULL,
	[Kategori] VARCHAR(50) NULL,
	[SubKategori] VARCHAR(50) NULL,
	CONSTRAINT [PK_TB_AK_PostNRCLajur] PRIMARY KEY ([NoAkun])
);

CREATE TABLE [TB_AK_PostSaldoAwalBukuBesar] (
	[NoAkun] VARCHAR(50) NOT NULL,
	[Nama] VARCHAR(50) NULL,
	[Kategori] VARCHAR(50) NOT NULL,
	[Saldo] DECIMAL(19,4) NOT NULL,
	[JournalNum] INT NULL,
	CONSTRAINT [PK_TB_AK_PostSaldoAwalBukuBesar] PRIMARY KEY ([NoAkun], [Kategori], [Saldo])
);

CREATE TABLE [TB_AK_SaldoAwal] (
	[NoAkun] VARCHAR(50) NOT NULL,
	[Tanggal] DATETIME(6) NOT NULL,
	[Keterangan] VARCHAR(100) NOT NULL,
	[Debet] DECIMAL(19,4) NULL,
	[Kredit] DECIMAL(19,4) NULL,
	[EntryNum] INT NULL,
	[Bulan] INT NULL,
	[Tahun] INT NULL,
	CONSTRAINT [PK_TB_AK_SaldoAwal] PRIMARY KEY ([NoAkun], [Tanggal], [Keterangan])
);

CREATE TABLE [TB_AK_SaldoNormal] (
	[tgl] DATETIME(6) NOT NULL,
	[NoID] VARCHAR(50) NOT NULL,
	[NoAkun] VARCHAR(50) NOT NULL,
	[NamaAkun] VARCHAR(50) NOT NULL,
	[Keterangan] VARCHAR(50) NOT NULL,
	[D] DECIMAL(19,4) NULL,
	[K] DECIMAL(19,4) NULL,
	[S] DECIMAL(19,4) NULL,
	CONSTRAINT [PK_TB_AK_SaldoNormal] PRIMARY KEY ([tgl], [NoID], [NoAkun], [NamaAkun], [Keterangan])
);

CREATE TABLE [TB_AK_Status] (
	[EntryNum] INT NOT NULL,
	[Bulan] VARCHAR(50) NULL,
	[Tahun] INT NULL,
	[Status] INT NULL,
	CONSTRAINT [PK_TB_AK_Status] PRIMARY KEY ([EntryNum])
);

CREATE TABLE [TB_AK_SubKatCoA] (
	[IDSubKategori] VARCHAR(50) NOT NULL,
	[IdKategori] VARCHAR(50) NULL,
	[NamaSubKategori] VARCHAR(50) NULL,
	CONSTRAINT [PK_TB_AK_SubKatCoA] PRIMARY KEY ([IDSubKategori])
);

CREATE TABLE [TB_AK_Transaksi] (
	[NoBukti] VARCHAR(50) NOT NULL,
	[EntryNum] INT NULL,
	[Tanggal] DATETIME(6) NULL,
	[JournalNum] INT NULL,
	[Kepada] VARCHAR(50) NULL,
	[Keterangan] VARCHAR(50) NULL,
	CONSTRAINT [PK_TB_AK_Transaksi] PRIMARY KEY ([NoBukti])
);

CREATE TABLE [TB_Hutang] (
	[NoBukti] VARCHAR(50) NOT NULL,
	[NoAkun] VARCHAR(50) NOT NULL,
	[KodeDetailHutang] VARCHAR(50) NOT NULL,
	[TglTransaksi] DATETIME(6) NOT NULL,
	[TglPelunasan] DATETIME(6) NULL,
	[Nominal] DECIMAL(19,4) NULL,
	[Pelunasan] DECIMAL(19,4) NULL,
	[Pembayaran] VARCHAR(50) NULL,
	[Keterangan] LONGTEXT NULL,
	[Perusahaan] VARCHAR(50) NULL,
	CONSTRAINT [PK_TB_Hutang] PRIMARY KEY ([NoBukti], [NoAkun], [KodeDetailHutang], [TglTransaksi])
);

CREATE TABLE [TB_LabaRugi] (
	[EntryNum] INT NOT NULL,
	[NoAkun] VARCHAR(50) NOT NULL,
	[Keterangan] LONGTEXT NULL,
	[Debet] DECIMAL(19,4) NULL,
	[Kredit] DECIMAL(19,4) NULL,
	[Tanggal] DATETIME(6) NULL,
	[Bulan] VARCHAR(50) NULL,
	[Tahun] INT NULL,
	CONSTRAINT [PK_TB_LabaRugi] PRIMARY KEY ([EntryNum], [NoAkun])
);

CREATE TABLE [TB_Piutang] (
	[NoBukti] VARCHAR(50) NOT NULL,
	[NoAkun] VARCHAR(50) NOT NULL,
	[IDTransaksi] VARCHAR(50) NOT NULL,
	[Agen] VARCHAR(50) NOT NULL,
	[TglTransaksi] DATETIME(6) NULL,
	[TglPelunasan] DATETIME(6) NULL,
	[Nominal] DECIMAL(19,4) NULL,
	[TotBayar] DECIMAL(19,4) NULL,
	[KurangBayar] DECIMAL(19,4) NULL,
	[PotPiut] DECIMAL(19,4) NULL,
	[Pembayaran] VARCHAR(50) NULL,
	[Keterangan] LONGTEXT NULL,
	[BuktiPelunasan] VARCHAR(50) NULL,
	[Status] VARCHAR(50) NULL,
	CONSTRAINT [PK_TB_Piutang] PRIMARY KEY ([NoBukti])
);

CREATE TABLE [TbAgen] (
	[IDAgen] VARCHAR(50) NOT NULL,
	[Kode] VARCHAR(50) NULL,
	[Nama] VARCHAR(50) NULL,
	CONSTRAINT [PK_TbAgen] PRIMARY KEY ([IDAgen])
);

CREATE TABLE [TbBis] (
	[IDBis] VARCHAR(50) NOT NULL,
	[Kode] VARCHAR(50) NULL,
	[Nama] VARCHAR(50) NULL,
	CONSTRAINT [PK_TbBis] PRIMARY KEY ([IDBis])
);

CREATE TABLE [TbCabang] (
	[IDCabang] VARCHAR(50) NOT NULL,
	[Kode] VARCHAR(50) NULL,
	[Nama] VARCHAR(50) NULL,
	CONSTRAINT [PK_TbCabang] PRIMARY KEY ([IDCabang])
);

CREATE TABLE [TbCargo] (
	[IDcargo] VARCHAR(50) NOT NULL,
	[Kode] VARCHAR(50) NULL,
	[Nama] VARCHAR(50) NULL,
	[Perusahaan] VARCHAR(50) NULL,
	CONSTRAINT [PK_TbCargo] PRIMARY KEY ([IDcargo])
);

CREATE TABLE [TBHargaTiketBis] (
	[Kode] VARCHAR(50) NOT NULL,
	[Asal] VARCHAR(50) NULL,
	[Tujuan] VARCHAR(50) NULL,
	[IDBis] VARCHAR(50) NULL,
	[NamaBis] VARCHAR(50) NULL,
	[Harga] DECIMAL(19,4) NULL,
	[Komisi] DECIMAL(19,4) NULL,
	[Transport] DECIMAL(19,4) NULL,
	[Jual] DECIMAL(19,4) NULL,
	[Perusahaan] VARCHAR(50) NULL,
	CONSTRAINT [PK_TBHargaTiketBis] PRIMARY KEY ([Kode])
);

CREATE TABLE [TBHargaTiketKA] (
	[Kode] VARCHAR(50) NOT NULL,
	[Asal] VARCHAR(50) NULL,
	[Tujuan] VARCHAR(50) NULL,
	[Nama] VARCHAR(50) NULL,
	[HargaDewasa] DECIMAL(19,4) NULL,
	[HargaAnak] DECIMAL(19,4) NULL,
	[Kelas] VARCHAR(50) NULL,
	[Asuransi] DECIMAL(19,4) NULL,
	[Komisi] DECIMAL(19,4) NULL,
	[KomisiAgen] DECIMAL(19,4) NULL,
	[Transport] DECIMAL(19,4) NULL,
	[Jual] DECIMAL(19,4) NULL,
	[Perusahaan] VARCHAR(50) NULL,
	[KodeKA] VARCHAR(50) NULL,
	CONSTRAINT [PK_TBHargaTiketKA] PRIMARY KEY ([Kode])
);

CREATE TABLE [TBHargaTiketKapal] (
	[Kode] VARCHAR(50) NOT NULL,
	[Asal] VARCHAR(50) NULL,
	[Tujuan] VARCHAR(50) NULL,
	[Nama] VARCHAR(50) NULL,
	[HargaDewasa] DECIMAL(19,4) NULL,
	[HargaAnak] DECIMAL(19,4) NULL,
	[HargaBayi] DECIMAL(19,4) NULL,
	[Kelas] VARCHAR(50) NULL,
	[Asuransi] DECIMAL(19,4) NULL,
	[Komisi] DECIMAL(19,4) NULL,
	[KomisiAgen] DECIMAL(19,4) NULL,
	[Transport] DECIMAL(19,4) NULL,
	[Jual] DECIMAL(19,4) NULL,
	[Perusahaan] VARCHAR(50) NULL,
	[KodeKapal] VARCHAR(50) NULL,
	CONSTRAINT [PK_TBHargaTiketKapal] PRIMARY KEY ([Kode])
);

CREATE TABLE [TBHargaTiketPesawat] (
	[Kode] VARCHAR(50) NOT NULL,
	[Asal] VARCHAR(50) NULL,
	[Tujuan] VARCHAR(50) NULL,
	[Nama] VARCHAR(50) NULL,
	[HargaDewasa] DECIMAL(19,4) NULL,
	[Kelas] VARCHAR(50) NULL,
	[HargaAnak] DECIMAL(19,4) NULL,
	[HargaBayi] DECIMAL(19,4) NULL,
	[Asuransi] DECIMAL(19,4) NULL,
	[Komisi] DECIMAL(19,4) NULL,
	[KomisiAgen] DECIMAL(19,4) NULL,
	[Transport] DECIMAL(19,4) NULL,
	[Jual] DECIMAL(19,4) NULL,
	[Perusahaan] VARCHAR(50) NULL,
	[KodePesawat] VARCHAR(50) NULL,
	CONSTRAINT [PK_TBHargaTiketPesawat] PRIMARY KEY ([Kode])
);

CREATE TABLE [TBIDGenerator] (
	[NextNo] INT NOT NULL,
	[Table Nama] VARCHAR(30) NOT NULL,
	CONSTRAINT [PK_TBIDGenerator] PRIMARY KEY ([NextNo], [Table Nama])
);

CREATE TABLE [TBJualCargo] (
	[IDtran] VARCHAR(50) NOT NULL,
	[tgltran] DATETIME(6) NULL,
	[nama] VARCHAR(50) NULL,
	[nohp] VARCHAR(50) NULL,
	[kodeagen] VARCHAR(50) NULL,
	[kodecargo] VARCHAR(50) NULL,
	[tujuan] VARCHAR(50) NULL,
	[tglkirim] DATETIME(6) NULL,
	[jam] DATETIME(6) NULL,
	[ket] VARCHAR(50) NULL,
	[harga] DECIMAL(19,4) NULL,
	[jml] INT NULL,
	[total] DECIMAL(19,4) NULL,
	[diskon] DECIMAL(19,4) NULL,
	[bayar] DECIMAL(19,4) NULL,
	[bon] DECIMAL(19,4) NULL,
	CONSTRAINT [PK_TBJualCargo] PRIMARY KEY ([IDtran])
);

CREATE TABLE [TBjualPaket] (
	[IDtran] VARCHAR(50) NOT NULL,
	[tgltran] DATETIME(6) NULL,
	[nama] VARCHAR(50) NULL,
	[nohp] VARCHAR(50) NULL,
	[kodeagen] VARCHAR(50) NULL,
	[kodetravel] VARCHAR(50) NULL,
	[tujuan] VARCHAR(50) NULL,
	[tglkirim] DATETIME(6) NULL,
	[jam] DATETIME(6) NULL,
	[ket] VARCHAR(50) NULL,
	[harga] DECIMAL(19,4) NULL,
	[jml] INT NULL,
	[total] DECIMAL(19,4) NULL,
	[diskon] DECIMAL(19,4) NULL,
	[bayar] DECIMAL(19,4) NULL,
	[bon] DECIMAL(19,4) NULL,
	CONSTRAINT [PK_TBjualPaket] PRIMARY KEY ([IDtran])
);

CREATE TABLE [TBJualTiketBis] (
	[tgltrans] DATETIME(6) NULL,
	[nobooking] VARCHAR(50) NOT NULL,
	[nama] VARCHAR(50) NULL,
	[kodeagen] VARCHAR(50) NULL,
	[kodetiket] VARCHAR(50) NULL,
	[tujuan] VARCHAR(50) NULL,
	[harga] DECIMAL(19,4) NULL,
	[jumlah] DECIMAL(19,4) NULL,
	[ket] VARCHAR(50) NULL,
	[tglberangkat] DATETIME(6) NULL,
	[jam] DATETIME(6) NULL,
	[total] DECIMAL(19,4) NULL,
	[diskon] DECIMAL(19,4) NULL,
	[bayar] DECIMAL(19,4) NULL,
	[sisa] DECIMAL(19,4) NULL,
	CONSTRAINT [PK_TBJualTiketBis] PRIMARY KEY ([nobooking])
);

CREATE TABLE [TBJualTiketKA] (
	[NoBooking] VARCHAR(50) NOT NULL,
	[RT] VARCHAR(50) NULL,
	[RW] VARCHAR(50) NULL,
	[Dusun] VARCHAR(50) NULL,
	[Desa] VARCHAR(50) NULL,
	[KodePesawat] VARCHAR(50) NULL,
	[Perusahaan] VARCHAR(50) NULL,
	[Tgl_Berangkat] DATETIME(6) NULL,
	[Jam] DATETIME(6) NULL,
	[Berangkat_dari] VARCHAR(50) NULL,
	[Tanggal] DATETIME(6) NULL,
	[Jam_dari] DATETIME(6) NULL,
	[Rombongan] VARCHAR(50) NULL,
	[Grand_Total] DECIMAL(19,4) NULL,
	[Diskon] DECIMAL(19,4) NULL,
	[Jumlah] DECIMAL(19,4) NULL,
	[Bayar] DECIMAL(19,4) NULL,
	[Sisa] DECIMAL(19,4) NULL,
	[tgltrans] DATETIME(6) NULL,
	[Kodeagen] VARCHAR(50) NULL,
	CONSTRAINT [PK_TBJualTiketKA] PRIMARY KEY ([NoBooking])
);

CREATE TABLE [TBJualTiketKADetil] (
	[IDDetil] VARCHAR(50) NOT NULL,
	[NoBooking] VARCHAR(50) NULL,
	[Nama] VARCHAR(50) NULL,
	[JenisKelamin] VARCHAR(50) NULL,
	[Umur] INT NULL,
	[Kelas] VARCHAR(50) NULL,
	[HargaTiket] DECIMAL(19,4) NULL,
	[Rombongan] VARCHAR(50) NULL,
	CONSTRAINT [PK_TBJualTiketKADetil] PRIMARY KEY ([IDDetil])
);

CREATE TABLE [TBJualTiketKapal] (
	[NoBooking] VARCHAR(50) NOT NULL,
	[RT] VARCHAR(50) NULL,
	[RW] VARCHAR(50) NULL,
	[Dusun] VARCHAR(50) NULL,
	[Desa] VARCHAR(50) NULL,
	[KodeKapal] VARCHAR(50) NULL,
	[Perusahaan] VARCHAR(50) NULL,
	[Tgl_Berangkat] DATETIME(6) NULL,
	[Jam] DATETIME(6) NULL,
	[Berangkat_dari] VARCHAR(50) NULL,
	[Tanggal] DATETIME(6) NULL,
	[Jam_dari] DATETIME(6) NULL,
	[Rombongan] VARCHAR(50) NULL,
	[Grand_Total] DECIMAL(19,4) NULL,
	[Diskon] DECIMAL(19,4) NULL,
	[Jumlah] DECIMAL(19,4) NULL,
	[Bayar] DECIMAL(19,4) NULL,
	[Sisa] DECIMAL(19,4) NULL,
	[tgltrans] DATETIME(6) NULL,
	[Kodeagen] VARCHAR(50) NULL,
	CONSTRAINT [PK_TBJualTiketKapal] PRIMARY KEY ([NoBooking])
);

CREATE TABLE [TBJualTiketKapalDetil] (
	[IDDetil] VARCHAR(50) NOT NULL,
	[NoBooking] VARCHAR(50) NULL,
	[Nama] VARCHAR(50) NULL,
	[JenisKelamin] VARCHAR(50) NULL,
	[Umur] INT NULL,
	[Kelas] VARCHAR(50) NULL,
	[HargaTiket] DECIMAL(19,4) NULL,
	[Rombongan] VARCHAR(50) NULL,
	[D] DECIMAL(19,4) NULL,
	[A] DECIMAL(19,4) NULL,
	[B] DECIMAL(19,4) NULL,
	CONSTRAINT [PK_TBJualTiketKapalDetil] PRIMARY KEY ([IDDetil])
);

CREATE TABLE [TBJualTiketPesawat] (
	[NoBooking] VARCHAR(50) NOT NULL,
	[RT] VARCHAR(50) NULL,
	[RW] VARCHAR(50) NULL,
	[Dusun] VARCHAR(50) NULL,
	[Desa] VARCHAR(50) NULL,
	[KodePesawat] VARCHAR(50) NULL,
	[Perusahaan] VARCHAR(50) NULL,
	[Tgl_Berangkat] DATETIME(6) NULL,
	[Jam] DATETIME(6) NULL,
	[Berangkat_dari] VARCHAR(50) NULL,
	[Tanggal] DATETIME(6) NULL,
	[Jam_dari] DATETIME(6) NULL,
	[Rombongan] VARCHAR(50) NULL,
	[Grand_Total] DECIMAL(19,4) NULL,
	[Diskon] DECIMAL(19,4) NULL,
	[Jumlah] DECIMAL(19,4) NULL,
	[Bayar] DECIMAL(19,4) NULL,
	[Sisa] DECIMAL(19,4) NULL,
	[tgltrans] DATETIME(6) NULL,
	[Kodeagen] VARCHAR(50) NULL,
	CONSTRAINT [PK_TBJualTiketPesawat] PRIMARY KEY ([NoBooking])
);

CREATE TABLE [TBJualTiketPesawatDetil] (
	[IDDetil] VARCHAR(50) NOT NULL,
	[NoBooking] VARCHAR(50) NULL,
	[Nama] VARCHAR(50) NULL,
	[JenisKelamin] VARCHAR(50) NULL,
	[Umur] INT NULL,
	[Kelas] VARCHAR(50) NULL,
	[HargaTiket] DECIMAL(19,4) NULL,
	[Rombongan] VARCHAR(50) NULL,
	[D] DECIMAL(19,4) NULL,
	[A] DECIMAL(19,4) NULL,
	[B] DECIMAL(19,4) NULL,
	CONSTRAINT [PK_TBJualTiketPesawatDetil] PRIMARY KEY ([IDDetil])
);

CREATE TABLE [TBJualTiketTravel] (
	[tgltrans] DATETIME(6) NULL,
	[nobooking] VARCHAR(50) NOT NULL,
	[nama] VARCHAR(50) NULL,
	[kodeagen] VARCHAR(50) NULL,
	[kodetravel] VARCHAR(50) NULL,
	[tujuan] VARCHAR(50) NULL,
	[harga] DECIMAL(19,4) NULL,
	[jumlah] DECIMAL(19,4) NULL,
	[ket] VARCHAR(50) NULL,
	[tglberangkat] DATETIME(6) NULL,
	[jam] DATETIME(6) NULL,
	[total] DECIMAL(19,4) NULL,
	[diskon] DECIMAL(19,4) NULL,
	[bayar] DECIMAL(19,4) NULL,
	[sisa] DECIMAL(19,4) NULL,
	[komisi] DECIMAL(19,4) NULL,
	CONSTRAINT [PK_TBJualTiketTravel] PRIMARY KEY ([nobooking])
);

CREATE TABLE [TbKa] (
	[IDKA] VARCHAR(50) NOT NULL,
	[Kode] VARCHAR(50) NULL,
	[Nama] VARCHAR(50) NULL,
	[Rute] VARCHAR(100) NULL,
	CONSTRAINT [PK_TbKa] PRIMARY KEY ([IDKA])
);

CREATE TABLE [TbKapal] (
	[IDKapal] VARCHAR(50) NOT NULL,
	[Kode] VARCHAR(50) NULL,
	[Nama] VARCHAR(50) NULL,
	CONSTRAINT [PK_TbKapal] PRIMARY KEY ([IDKapal])
);

CREATE TABLE [TbKota] (
	[IDkota] VARCHAR(50) NOT NULL,
	[Kode] VARCHAR(50) NULL,
	[Nama] VARCHAR(50) NULL,
	CONSTRAINT [PK_TbKota] PRIMARY KEY ([IDkota])
);

CREATE TABLE [tblLog] (
	[No] INT NOT NULL AUTO_INCREMENT,
	[User Name] VARCHAR(20) NULL,
	[Tanggal Login] DATETIME(6) NULL,
	[Tanggal Logout] DATETIME(6) NULL,
	CONSTRAINT [PK_tblLog] PRIMARY KEY ([No])
);

CREATE TABLE [tblPeriodePenggajian] (
	[Periode Penggajian] VARCHAR(20) NOT NULL,
	[DateStart] DATETIME(6) NULL,
	[DateEnd] DATETIME(6) NULL,
	[Tahun Fiskal] VARCHAR(5) NULL,
	[Keterangan] VARCHAR(50) NULL,
	[Dimasukan Oleh] VARCHAR(15) NULL,
	[Tanggal Dimasukan] DATETIME(6) NULL,
	CONSTRAINT [PK_tblPeriodePenggajian] PRIMARY KEY ([Periode Penggajian])
);

CREATE TABLE [TBlUser] (
	[Username] VARCHAR(25) NOT NULL,
	[Admin Type] VARCHAR(10) NULL,
	[Password] VARCHAR(25) NULL,
	[Nama Lengkap] VARCHAR(25) NULL,
	[Alamat User] VARCHAR(30) NULL,
	[No Telpon] VARCHAR(15) NULL,
	[No HP] VARCHAR(15) NULL,
	[Email] VARCHAR(25) NULL,
	[Photo] LONGBLOB NULL,
	[Agen] VARCHAR(50) NULL,
	[Nama Agen] VARCHAR(50) NULL,
	CONSTRAINT [PK_TBlUser] PRIMARY KEY ([Username])
);

CREATE TABLE [tblUserManager] (
	[Admin Type] VARCHAR(50) NOT NULL,
	[1] VARCHAR(5) NULL,
	[2] VARCHAR(5) NULL,
	[3] VARCHAR(5) NULL,
	[4] VARCHAR(5) NULL,
	[5] VARCHAR(5) NULL,
	[6] VARCHAR(5) NULL,
	[7] VARCHAR(5) NULL,
	[8] VARCHAR(5) NULL,
	[9] VARCHAR(5) NULL,
	[10] VARCHAR(5) NULL,
	[11] VARCHAR(5) NULL,
	[12] VARCHAR(5) NULL,
	[13] VARCHAR(5) NULL,
	[14] VARCHAR(5) NULL,
	[15] VARCHAR(5) NULL,
	[16] VARCHAR(5) NULL,
	[17] VARCHAR(5) NULL,
	[18] VARCHAR(5) NULL,
	[19] VARCHAR(5) NULL,
	[20] VARCHAR(5) NULL,
	[21] VARCHAR(5) NULL,
	[22] VARCHAR(5) NULL,
	[23] VARCHAR(5) NULL,
	[24] VARCHAR(5) NULL,
	[25] VARCHAR(5) NULL,
	[26] VARCHAR(5) NULL,
	[27] VARCHAR(5) NULL,
	[28] VARCHAR(5) NULL,
	[29] VARCHAR(5) NULL,
	[30] VARCHAR(5) NULL,
	[31] VARCHAR(5) NULL,
	[32] VARCHAR(5) NULL,
	[33] VARCHAR(5) NULL,
	[34] VARCHAR(5) NULL,
	[35] VARCHAR(5) NULL,
	[36] VARCHAR(5) NULL,
	[37] VARCHAR(5) NULL,
	[38] VARCHAR(5) NULL,
	[39] VARCHAR(5) NULL,
	[40] VARCHAR(5) NULL,
	[41] VARCHAR(5) NULL,
	[42] VARCHAR(5) NULL,
	[43] VARCHAR(5) NULL,
	[44] VARCHAR(5) NULL,
	[45] VARCHAR(5) NULL,
	[46] VARCHAR(5) NULL,
	[47] VARCHAR(5) NULL,
	[48] VARCHAR(5) NULL,
	[49] VARCHAR(5) NULL,
	[50] VARCHAR(5) NULL,
	[51] VARCHAR(5) NULL,
	CONSTRAINT [PK_tblUserManager] PRIMARY KEY ([Admin Type])
);

CREATE TABLE [TbPaket] (
	[IDPaket] VARCHAR(50) NOT NULL,
	[Kode] VARCHAR(50) NULL,
	[Nama] VARCHAR(50) NULL,
	[Perusahaan] VARCHAR(50) NULL,
	CONSTRAINT [PK_TbPaket] PRIMARY KEY ([IDPaket])
);

CREATE TABLE [TBPelunasanHutang] (
	[NoBukti] VARCHAR(20) NOT NULL,
	[NoInvoice] VARCHAR(20) NOT NULL,
	[NoAkun] VARCHAR(20) NOT NULL,
	[NoTransaksi] VARCHAR(20) NOT NULL,
	[Pelunasan] DECIMAL(19,4) NULL,
	[Keterangan] VARCHAR(50) NULL,
	[Tanggal] DATETIME(6) NULL,
	[Pembayaran] VARCHAR(50) NULL,
	CONSTRAINT [PK_TBPelunasanHutang] PRIMARY KEY ([NoBukti], [NoInvoice], [NoAkun], [NoTransaksi])
);

CREATE TABLE [TBPelunasanPiut] (
	[NoBukti] VARCHAR(20) NOT NULL,
	[NoAkun] VARCHAR(20) NOT NULL,
	[NoTransaksi] VARCHAR(20) NOT NULL,
	[NoConosment] VARCHAR(20) NOT NULL,
	[Potongan] DECIMAL(19,4) NULL,
	[Keterangan] VARCHAR(50) NULL,
	[Tanggal] DATETIME(6) NULL,
	[Pembayaran] VARCHAR(50) NULL,
	CONSTRAINT [PK_TBPelunasanPiut] PRIMARY KEY ([NoBukti], [NoAkun], [NoTransaksi], [NoConosment])
);

CREATE TABLE [TbPesawat] (
	[IDPesawat] VARCHAR(50) NOT NULL,
	[Kode] VARCHAR(50) NULL,
	[Nama] VARCHAR(50) NULL,
	CONSTRAINT [PK_TbPesawat] PRIMARY KEY ([IDPesawat])
);

CREATE TABLE [TBRelasiBisnis] (
	[IDBank] VARCHAR(50) NOT NULL,
	[NamaBank] VARCHAR(50) NOT NULL,
	[KantorCabang] VARCHAR(50) NOT NULL,
	[NoRekening] VARCHAR(50) NOT NULL,
	CONSTRAINT [PK_TBRelasiBisnis] PRIMARY KEY ([IDBank], [NamaBank], [KantorCabang], [NoRekening])
);

CREATE TABLE [tbtransaksiharian2] (
	[uraian] VARCHAR(50) NOT NULL,
	[tgl] DATETIME(6) NULL,
	[P_D] DECIMAL(19,4) NULL,
	[P_A] DECIMAL(19,4) NULL,
	[P_B] DECIMAL(19,4) NULL,
	[KP_D] DECIMAL(19,4) NULL,
	[KP_A] DECIMAL(19,4) NULL,
	[KP_B] DECIMAL(19,4) NULL,
	[ka] DECIMAL(19,4) NULL,
	[BSM] DECIMAL(19,4) NULL,
	[BSP] DECIMAL(19,4) NULL,
	[BSL] DECIMAL(19,4) NULL,
	[TBS] DECIMAL(19,4) NULL,
	[TBM] DECIMAL(19,4) NULL,
	[TBG] DECIMAL(19,4) NULL,
	[TGM] DECIMAL(19,4) NULL,
	[TJS] DECIMAL(19,4) NULL,
	[TJM] DECIMAL(19,4) NULL,
	[TMS] DECIMAL(19,4) NULL,
	[TMJ] DECIMAL(19,4) NULL,
	[TMB] DECIMAL(19,4) NULL,
	[TSB] DECIMAL(19,4) NULL,
	[TSM] DECIMAL(19,4) NULL,
	[TSJ] DECIMAL(19,4) NULL,
	[TSS] DECIMAL(19,4) NULL,
	[jumlah] DECIMAL(19,4) NULL,
	CONSTRAINT [PK_tbtransaksiharian2] PRIMARY KEY ([uraian])
);

CREATE TABLE [tbtransaksilain] (
	[idtransaksi] VARCHAR(50) NOT NULL,
	[jenis] VARCHAR(50) NULL,
	[nominal] DECIMAL(19,4) NULL,
	[ket] VARCHAR(50) NULL,
	[tanggal] DATETIME(6) NULL,
	CONSTRAINT [PK_tbtransaksilain] PRIMARY KEY ([idtransaksi])
);

CREATE TABLE [TbTravel] (
	[IDTravel] VARCHAR(50) NOT NULL,
	[Kode] VARCHAR(50) NULL,
	[Nama] VARCHAR(50) NULL,
	[Perusahaan] VARCHAR(50) NULL,
	CONSTRAINT [PK_TbTravel] PRIMARY KEY ([IDTravel])
);

CREATE TABLE [transaksiagen] (
	[NoTrans] VARCHAR(50) NOT NULL,
	[KodeAgen] VARCHAR(50) NULL,
	[NamaAgen] VARCHAR(50) NULL,
	[tgltrans] DATETIME(6) NULL,
	CONSTRAINT [PK_transaksiagen] PRIMARY KEY ([NoTrans])
);

CREATE TABLE [transaksiagendetil] (
	[Notrans] VARCHAR(50) NULL,
	[Iddetil] VARCHAR(50) NOT NULL,
	[kapal] VARCHAR(50) NULL,
	[tujuan] VARCHAR(50) NULL,
	[Nama] VARCHAR(50) NULL,
	[Umur] VARCHAR(50) NULL,
	[Jk] VARCHAR(50) NULL,
	[Nobooking] VARCHAR(50) NULL,
	[Harga] DECIMAL(19,4) NULL,
	[status] VARCHAR(50) NULL,
	[bayar] DECIMAL(19,4) NULL,
	[tglbayar] DATETIME(6) NULL,
	[ka] INT NULL,
	[bis] INT NULL,
	[paket] INT NULL,
	[travel] INT NULL,
	[lain] DECIMAL(19,4) NULL,
	[P_D] DECIMAL(19,4) NULL,
	[P_A] DECIMAL(19,4) NULL,
	[P_B] DECIMAL(19,4) NULL,
	[KP_D] DECIMAL(19,4) NULL,
	[KP_A] DECIMAL(19,4) NULL,
	[KP_B] DECIMAL(19,4) NULL,
	CONSTRAINT [PK_transaksiagendetil] PRIMARY KEY ([Iddetil])
);

-- Indexes for the GetByX lookups on columns that are not the leading part of the primary key
CREATE INDEX [IX_TB_AK_DetailTransaksi_NoAkun] ON [TB_AK_DetailTransaksi] ([NoAkun]);
CREATE INDEX [IX_TB_AK_SaldoNormal_NoAkun] ON [TB_AK_SaldoNormal] ([NoAkun]);
CREATE INDEX [IX_TB_AK_Transaksi_EntryNum] ON [TB_AK_Transaksi] ([EntryNum]);
CREATE INDEX [IX_TBHargaTiketBis_IdBis] ON [TBHargaTiketBis] ([IDBis]);
CREATE INDEX [IX_TBHargaTiketKA_KodeKa] ON [TBHargaTiketKA] ([KodeKA]);
CREATE INDEX [IX_TBHargaTiketKapal_KodeKapal] ON [TBHargaTiketKapal] ([KodeKapal]);
CREATE INDEX [IX_TBHargaTiketPesawat_KodePesawat] ON [TBHargaTiketPesawat] ([KodePesawat]);
CREATE INDEX [IX_TBjualPaket_Kodetravel] ON [TBjualPaket] ([kodetravel]);
CREATE INDEX [IX_TBJualTiketBis_Kodetiket] ON [TBJualTiketBis] ([kodetiket]);
CREATE INDEX [IX_TBJualTiketKA_KodePesawat] ON [TBJualTiketKA] ([KodePesawat]);
CREATE INDEX [IX_TBJualTiketKADetil_NoBooking] ON [TBJualTiketKADetil] ([NoBooking]);
CREATE INDEX [IX_TBJualTiketKapal_KodeKapal] ON [TBJualTiketKapal] ([KodeKapal]);
CREATE INDEX [IX_TBJualTiketPesawat_KodePesawat] ON [TBJualTiketPesawat] ([KodePesawat]);
CREATE INDEX [IX_TBJualTiketPesawatDetil_NoBooking] ON [TBJualTiketPesawatDetil] ([NoBooking]);
CREATE INDEX [IX_TBJualTiketTravel_Kodetravel] ON [TBJualTiketTravel] ([kodetravel]);

-- Foreign keys (child rows must name an existing parent row or NULL)
ALTER TABLE [TBHargaTiketPesawat] ADD CONSTRAINT [FK_TbHargaTiketPesawat_TbPesawat] FOREIGN KEY ([KodePesawat]) REFERENCES [TbPesawat] ([IDPesawat]);
ALTER TABLE [TB_AK_SaldoNormal] ADD CONSTRAINT [FK_tb_ak_saldo_normal_tb_ak_coa] FOREIGN KEY ([NoAkun]) REFERENCES [TB_AK_CoA] ([NoAkun]);
ALTER TABLE [TB_AK_Transaksi] ADD CONSTRAINT [FK_tbAkTransaksi_tbAkStatus] FOREIGN KEY ([EntryNum]) REFERENCES [TB_AK_Status] ([EntryNum]);
ALTER TABLE [TBjualPaket] ADD CONSTRAINT [FK_TbjualPaket_Paket] FOREIGN KEY ([kodetravel]) REFERENCES [TbPaket] ([IDPaket]);
ALTER TABLE [TBHargaTiketKapal] ADD CONSTRAINT [FK_TbHargaTiketKapal_TbKapal] FOREIGN KEY ([KodeKapal]) REFERENCES [TbKapal] ([IDKapal]);
ALTER TABLE [TBJualTiketKA] ADD CONSTRAINT [FK_TbJualTiketKa_TbHargaTiketKa] FOREIGN KEY ([KodePesawat]) REFERENCES [TBHargaTiketKA] ([Kode]);
ALTER TABLE [TB_AK_DetailTransaksi] ADD CONSTRAINT [FK_TB_AK_DetailTransaksi_TB_AK_CoA] FOREIGN KEY ([NoAkun]) REFERENCES [TB_AK_CoA] ([NoAkun]);
ALTER TABLE [TB_AK_DetailTransaksi] ADD CONSTRAINT [FK_TB_AK_DetailTransaksi_TB_AK_Transaksi] FOREIGN KEY ([NoBukti]) REFERENCES [TB_AK_Transaksi] ([NoBukti]);
ALTER TABLE [TBHargaTiketBis] ADD CONSTRAINT [FK_TBHargaTiketBis_TbBis] FOREIGN KEY ([IDBis]) REFERENCES [TbBis] ([IDBis]);
ALTER TABLE [TBJualTiketBis] ADD CONSTRAINT [FK_TBJualTiketBis_TBHargaTiketBis] FOREIGN KEY ([kodetiket]) REFERENCES [TBHargaTiketBis] ([Kode]);
ALTER TABLE [TBHargaTiketKA] ADD CONSTRAINT [FK_TBHargaTiketKA_TbKa] FOREIGN KEY ([KodeKA]) REFERENCES [TbKa] ([IDKA]);
ALTER TABLE [TBJualTiketKapal] ADD CONSTRAINT [FK_TBJualTiketKapal_TBHargaTiketKapal] FOREIGN KEY ([KodeKapal]) REFERENCES [TBHargaTiketKapal] ([Kode]);
ALTER TABLE [TBJualTiketPesawat] ADD CONSTRAINT [FK_TBJualTiketPesawat_TBHargaTiketPesawat] FOREIGN KEY ([KodePesawat]) REFERENCES [TBHargaTiketPesawat] ([Kode]);
ALTER TABLE [TBJualTiketKADetil] ADD CONSTRAINT [FK_TBJualTiketKADetil_TBJualTiketKA] FOREIGN KEY ([NoBooking]) REFERENCES [TBJualTiketKA] ([NoBooking]);
ALTER TABLE [TBJualTiketPesawatDetil] ADD CONSTRAINT [FK_TBJualTiketPesawatDetil_TBJualTiketPesawat] FOREIGN KEY ([NoBooking]) REFERENCES [TBJualTiketPesawat] ([NoBooking]);
ALTER TABLE [TBJualTiketTravel] ADD CONSTRAINT [FK_TBJualTiketTravel_TbTravel] FOREIGN KEY ([kodetravel]) REFERENCES [TbTravel] ([IDTravel]);
