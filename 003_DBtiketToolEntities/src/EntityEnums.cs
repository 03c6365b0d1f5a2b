using System;

namespace DBtiketTool.Entities
{	
	/// <summary>
	/// A TbPelunasanHutangColumn enumeration that represents the column name as
	/// the enum and the column's database type as a custom attribute.
	/// </summary>	
	[Serializable]
	public enum TbPelunasanHutangColumn : int
	{
		/// <summary>		
		/// NoBukti : 
		/// </summary>
		[ColumnEnum("NoBukti", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 20)]
		[EnumTextValue("NoBukti")]
		NoBukti = 1,
		/// <summary>		
		/// NoInvoice : 
		/// </summary>
		[ColumnEnum("NoInvoice", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 20)]
		[EnumTextValue("NoInvoice")]
		NoInvoice = 2,
		/// <summary>		
		/// NoAkun : 
		/// </summary>
		[ColumnEnum("NoAkun", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 20)]
		[EnumTextValue("NoAkun")]
		NoAkun = 3,
		/// <summary>		
		/// NoTransaksi : 
		/// </summary>
		[ColumnEnum("NoTransaksi", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 20)]
		[EnumTextValue("NoTransaksi")]
		NoTransaksi = 4,
		/// <summary>		
		/// Pelunasan : 
		/// </summary>
		[ColumnEnum("Pelunasan", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("Pelunasan")]
		Pelunasan = 5,
		/// <summary>		
		/// Keterangan : 
		/// </summary>
		[ColumnEnum("Keterangan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Keterangan")]
		Keterangan = 6,
		/// <summary>		
		/// Tanggal : 
		/// </summary>
		[ColumnEnum("Tanggal", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("Tanggal")]
		Tanggal = 7,
		/// <summary>		
		/// Pembayaran : 
		/// </summary>
		[ColumnEnum("Pembayaran", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Pembayaran")]
		Pembayaran = 8,
	}//End enum
	
	/// <summary>
	/// A TbPelunasanPiutColumn enumeration that represents the column name as
	/// the enum and the column's database type as a custom attribute.
	/// </summary>	
	[Serializable]
	public enum TbPelunasanPiutColumn : int
	{
		/// <summary>		
		/// NoBukti : 
		/// </summary>
		[ColumnEnum("NoBukti", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 20)]
		[EnumTextValue("NoBukti")]
		NoBukti = 1,
		/// <summary>		
		/// NoAkun : 
		/// </summary>
		[ColumnEnum("NoAkun", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 20)]
		[EnumTextValue("NoAkun")]
		NoAkun = 2,
		/// <summary>		
		/// NoTransaksi : 
		/// </summary>
		[ColumnEnum("NoTransaksi", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 20)]
		[EnumTextValue("NoTransaksi")]
		NoTransaksi = 3,
		/// <summary>		
		/// NoConosment : 
		/// </summary>
		[ColumnEnum("NoConosment", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 20)]
		[EnumTextValue("NoConosment")]
		NoConosment = 4,
		/// <summary>		
		/// Potongan : 
		/// </summary>
		[ColumnEnum("Potongan", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("Potongan")]
		Potongan = 5,
		/// <summary>		
		/// Keterangan : 
		/// </summary>
		[ColumnEnum("Keterangan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Keterangan")]
		Keterangan = 6,
		/// <summary>		
		/// Tanggal : 
		/// </summary>
		[ColumnEnum("Tanggal", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("Tanggal")]
		Tanggal = 7,
		/// <summary>		
		/// Pembayaran : 
		/// </summary>
		[ColumnEnum("Pembayaran", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Pembayaran")]
		Pembayaran = 8,
	}//End enum
	
	/// <summary>
	/// A TbPesawatColumn enumeration that represents the column name as
	/// the enum and the column's database type as a custom attribute.
	/// </summary>	
	[Serializable]
	public enum TbPesawatColumn : int
	{
		/// <summary>		
		/// IDPesawat : 
		/// </summary>
		[ColumnEnum("IDPesawat", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValue("IDPesawat")]
		IdPesawat = 1,
		/// <summary>		
		/// Kode : 
		/// </summary>
		[ColumnEnum("Kode", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Kode")]
		Kode = 2,
		/// <summary>		
		/// Nama : 
		/// </summary>
		[ColumnEnum("Nama", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Nama")]
		Nama = 3,
	}//End enum
	
	/// <summary>
	/// A TbPiutangColumn enumeration that represents the column name as
	/// the enum and the column's database type as a custom attribute.
	/// </summary>	
	[Serializable]
	public enum TbPiutangColumn : int
	{
		/// <summary>		
		/// NoBukti : 
		/// </summary>
		[ColumnEnum("NoBukti", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValue("NoBukti")]
		NoBukti = 1,
		/// <summary>		
		/// NoAkun : 
		/// </summary>
		[ColumnEnum("NoAkun", typeof(System.String), System.Data.DbType.AnsiString, false, false, false, 50)]
		[EnumTextValue("NoAkun")]
		NoAkun = 2,
		/// <summary>		
		/// IDTransaksi : 
		/// </summary>
		[ColumnEnum("IDTransaksi", typeof(System.String), System.Data.DbType.AnsiString, false, false, false, 50)]
		[EnumTextValue("IDTransaksi")]
		IdTransaksi = 3,
		/// <summary>		
		/// Agen : 
		/// </summary>
		[ColumnEnum("Agen", typeof(System.String), System.Data.DbType.AnsiString, false, false, false, 50)]
		[EnumTextValue("Agen")]
		Agen = 4,
		/// <summary>		
		/// TglTransaksi : 
		/// </summary>
		[ColumnEnum("TglTransaksi", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("TglTransaksi")]
		TglTransaksi = 5,
		/// <summary>		
		/// TglPelunasan : 
		/// </summary>
		[ColumnEnum("TglPelunasan", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("TglPelunasan")]
		TglPelunasan = 6,
		/// <summary>		
		/// Nominal : 
		/// </summary>
		[ColumnEnum("Nominal", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("Nominal")]
		Nominal = 7,
		/// <summary>		
		/// TotBayar : 
		/// </summary>
		[ColumnEnum("TotBayar", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("TotBayar")]
		TotBayar = 8,
		/// <summary>		
		/// KurangBayar : 
		/// </summary>
		[ColumnEnum("KurangBayar", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("KurangBayar")]
		KurangBayar = 9,
		/// <summary>		
		/// PotPiut : 
		/// </summary>
		[ColumnEnum("PotPiut", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("PotPiut")]
		PotPiut = 10,
		/// <summary>		
		/// Pembayaran : 
		/// </summary>
		[ColumnEnum("Pembayaran", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Pembayaran")]
		Pembayaran = 11,
		/// <summary>		
		/// Keterangan : 
		/// </summary>
		[ColumnEnum("Keterangan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true)]
		[EnumTextValue("Keterangan")]
		Keterangan = 12,
		/// <summary>		
		/// BuktiPelunasan : 
		/// </summary>
		[ColumnEnum("BuktiPelunasan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("BuktiPelunasan")]
		BuktiPelunasan = 13,
		/// <summary>		
		/// Status : 
		/// </summary>
		[ColumnEnum("Status", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Status")]
		Status = 14,
	}//End enum
	
	/// <summary>
	/// A TbRelasiBisnisColumn enumeration that represents the column name as
	/// the enum and the column's database type as a custom attribute.
	/// </summary>	
	[Serializable]
	public enum TbRelasiBisnisColumn : int
	{
		/// <summary>		
		/// IDBank : 
		/// </summary>
		[ColumnEnum("IDBank", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValue("IDBank")]
		IdBank = 1,
		/// <summary>		
		/// NamaBank : 
		/// </summary>
		[ColumnEnum("NamaBank", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValue("NamaBank")]
		NamaBank = 2,
		/// <summary>		
		/// KantorCabang : 
		/// </summary>
		[ColumnEnum("KantorCabang", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValue("KantorCabang")]
		KantorCabang = 3,
		/// <summary>		
		/// NoRekening : 
		/// </summary>
		[ColumnEnum("NoRekening", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValue("NoRekening")]
		NoRekening = 4,
	}//End enum
	
	/// <summary>
	/// A TbTravelColumn enumeration that represents the column name as
	/// the enum and the column's database type as a custom attribute.
	/// </summary>	
	[Serializable]
	public enum TbTravelColumn : int
	{
		/// <summary>		
		/// IDTravel : 
		/// </summary>
		[ColumnEnum("IDTravel", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValue("IDTravel")]
		IdTravel = 1,
		/// <summary>		
		/// Kode : 
		/// </summary>
		[ColumnEnum("Kode", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Kode")]
		Kode = 2,
		/// <summary>		
		/// Nama : 
		/// </summary>
		[ColumnEnum("Nama", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Nama")]
		Nama = 3,
		/// <summary>		
		/// Perusahaan : 
		/// </summary>
		[ColumnEnum("Perusahaan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Perusahaan")]
		Perusahaan = 4,
	}//End enum
	
	/// <summary>
	/// A TbidGeneratorColumn enumeration that represents the column name as
	/// the enum and the column's database type as a custom attribute.
	/// </summary>	
	[Serializable]
	public enum TbidGeneratorColumn : int
	{
		/// <summary>		
		/// NextNo : 
		/// </summary>
		[ColumnEnum("NextNo", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		[EnumTextValue("NextNo")]
		NextNo = 1,
		/// <summary>		
		/// Table Nama : 
		/// </summary>
		[ColumnEnum("Table Nama", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 30)]
		[EnumTextValue("Table Nama")]
		TableNama = 2,
	}//End enum
	
	/// <summary>
	/// A TbjualPaketColumn enumeration that represents the column name as
	/// the enum and the column's database type as a custom attribute.
	/// </summary>	
	[Serializable]
	public enum TbjualPaketColumn : int
	{
		/// <summary>		
		/// IDtran : 
		/// </summary>
		[ColumnEnum("IDtran", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValue("IDtran")]
		Idtran = 1,
		/// <summary>		
		/// tgltran : 
		/// </summary>
		[ColumnEnum("tgltran", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("tgltran")]
		Tgltran = 2,
		/// <summary>		
		/// nama : 
		/// </summary>
		[ColumnEnum("nama", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("nama")]
		Nama = 3,
		/// <summary>		
		/// nohp : 
		/// </summary>
		[ColumnEnum("nohp", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("nohp")]
		Nohp = 4,
		/// <summary>		
		/// kodeagen : 
		/// </summary>
		[ColumnEnum("kodeagen", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("kodeagen")]
		Kodeagen = 5,
		/// <summary>		
		/// kodetravel : 
		/// </summary>
		[ColumnEnum("kodetravel", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("kodetravel")]
		Kodetravel = 6,
		/// <summary>		
		/// tujuan : 
		/// </summary>
		[ColumnEnum("tujuan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("tujuan")]
		Tujuan = 7,
		/// <summary>		
		/// tglkirim : 
		/// </summary>
		[ColumnEnum("tglkirim", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("tglkirim")]
		Tglkirim = 8,
		/// <summary>		
		/// jam : 
		/// </summary>
		[ColumnEnum("jam", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("jam")]
		Jam = 9,
		/// <summary>		
		/// ket : 
		/// </summary>
		[ColumnEnum("ket", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("ket")]
		Ket = 10,
		/// <summary>		
		/// harga : 
		/// </summary>
		[ColumnEnum("harga", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("harga")]
		Harga = 11,
		/// <summary>		
		/// jml : 
		/// </summary>
		[ColumnEnum("jml", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("jml")]
		Jml = 12,
		/// <summary>		
		/// total : 
		/// </summary>
		[ColumnEnum("total", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("total")]
		Total = 13,
		/// <summary>		
		/// diskon : 
		/// </summary>
		[ColumnEnum("diskon", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("diskon")]
		Diskon = 14,
		/// <summary>		
		/// bayar : 
		/// </summary>
		[ColumnEnum("bayar", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("bayar")]
		Bayar = 15,
		/// <summary>		
		/// bon : 
		/// </summary>
		[ColumnEnum("bon", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("bon")]
		Bon = 16,
	}//End enum
	
	/// <summary>
	/// A Tbtransaksiharian2Column enumeration that represents the column name as
	/// the enum and the column's database type as a custom attribute.
	/// </summary>	
	[Serializable]
	public enum Tbtransaksiharian2Column : int
	{
		/// <summary>		
		/// uraian : 
		/// </summary>
		[ColumnEnum("uraian", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValue("uraian")]
		Uraian = 1,
		/// <summary>		
		/// tgl : 
		/// </summary>
		[ColumnEnum("tgl", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("tgl")]
		Tgl = 2,
		/// <summary>		
		/// P_D : 
		/// </summary>
		[ColumnEnum("P_D", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("P_D")]
		PD = 3,
		/// <summary>		
		/// P_A : 
		/// </summary>
		[ColumnEnum("P_A", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("P_A")]
		PA = 4,
		/// <summary>		
		/// P_B : 
		/// </summary>
		[ColumnEnum("P_B", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("P_B")]
		PB = 5,
		/// <summary>		
		/// KP_D : 
		/// </summary>
		[ColumnEnum("KP_D", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("KP_D")]
		KpD = 6,
		/// <summary>		
		/// KP_A : 
		/// </summary>
		[ColumnEnum("KP_A", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("KP_A")]
		KpA = 7,
		/// <summary>		
		/// KP_B : 
		/// </summary>
		[ColumnEnum("KP_B", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("KP_B")]
		KpB = 8,
		/// <summary>		
		/// ka : 
		/// </summary>
		[ColumnEnum("ka", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("ka")]
		Ka = 9,
		/// <summary>		
		/// BSM : 
		/// </summary>
		[ColumnEnum("BSM", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("BSM")]
		Bsm = 10,
		/// <summary>		
		/// BSP : 
		/// </summary>
		[ColumnEnum("BSP", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("BSP")]
		Bsp = 11,
		/// <summary>		
		/// BSL : 
		/// </summary>
		[ColumnEnum("BSL", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("BSL")]
		Bsl = 12,
		/// <summary>		
		/// TBS : 
		/// </summary>
		[ColumnEnum("TBS", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("TBS")]
		Tbs = 13,
		/// <summary>		
		/// TBM : 
		/// </summary>
		[ColumnEnum("TBM", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("TBM")]
		Tbm = 14,
		/// <summary>		
		/// TBG : 
		/// </summary>
		[ColumnEnum("TBG", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("TBG")]
		Tbg = 15,
		/// <summary>		
		/// TGM : 
		/// </summary>
		[ColumnEnum("TGM", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("TGM")]
		Tgm = 16,
		/// <summary>		
		/// TJS : 
		/// </summary>
		[ColumnEnum("TJS", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("TJS")]
		Tjs = 17,
		/// <summary>		
		/// TJM : 
		/// </summary>
		[ColumnEnum("TJM", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("TJM")]
		Tjm = 18,
		/// <summary>		
		/// TMS : 
		/// </summary>
		[ColumnEnum("TMS", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("TMS")]
		Tms = 19,
		/// <summary>		
		/// TMJ : 
		/// </summary>
		[ColumnEnum("TMJ", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("TMJ")]
		Tmj = 20,
		/// <summary>		
		/// TMB : 
		/// </summary>
		[ColumnEnum("TMB", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("TMB")]
		Tmb = 21,
		/// <summary>		
		/// TSB : 
		/// </summary>
		[ColumnEnum("TSB", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("TSB")]
		Tsb = 22,
		/// <summary>		
		/// TSM : 
		/// </summary>
		[ColumnEnum("TSM", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("TSM")]
		Tsm = 23,
		/// <summary>		
		/// TSJ : 
		/// </summary>
		[ColumnEnum("TSJ", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("TSJ")]
		Tsj = 24,
		/// <summary>		
		/// TSS : 
		/// </summary>
		[ColumnEnum("TSS", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("TSS")]
		Tss = 25,
		/// <summary>		
		/// jumlah : 
		/// </summary>
		[ColumnEnum("jumlah", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("jumlah")]
		Jumlah = 26,
	}//End enum
	
	/// <summary>
	/// A TbtransaksilainColumn enumeration that represents the column name as
	/// the enum and the column's database type as a custom attribute.
	/// </summary>	
	[Serializable]
	public enum TbtransaksilainColumn : int
	{
		/// <summary>		
		/// idtransaksi : 
		/// </summary>
		[ColumnEnum("idtransaksi", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValue("idtransaksi")]
		Idtransaksi = 1,
		/// <summary>		
		/// jenis : 
		/// </summary>
		[ColumnEnum("jenis", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("jenis")]
		Jenis = 2,
		/// <summary>		
		/// nominal : 
		/// </summary>
		[ColumnEnum("nominal", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("nominal")]
		Nominal = 3,
		/// <summary>		
		/// ket : 
		/// </summary>
		[ColumnEnum("ket", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("ket")]
		Ket = 4,
		/// <summary>		
		/// tanggal : 
		/// </summary>
		[ColumnEnum("tanggal", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("tanggal")]
		Tanggal = 5,
	}//End enum
	
	/// <summary>
	/// A TrackingPolicy enumeration that selects which entities are tracked
	/// by their change state.
	/// </summary>	
	[Flags]
	public enum TrackingPolicy : int
	{
		/// <summary>		
		/// Unchanged entities are tracked.
		/// </summary>
		TrackingUnchanged = 1,
		/// <summary>		
		/// Changed entities are tracked.
		/// </summary>
		TrackingChanged = 2,
	}//End enum
	
	/// <summary>
	/// A TransaksiagenColumn enumeration that represents the column name as
	/// the enum and the column's database type as a custom attribute.
	/// </summary>	
	[Serializable]
	public enum TransaksiagenColumn : int
	{
		/// <summary>		
		/// NoTrans : 
		/// </summary>
		[ColumnEnum("NoTrans", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValue("NoTrans")]
		NoTrans = 1,
		/// <summary>		
		/// KodeAgen : 
		/// </summary>
		[ColumnEnum("KodeAgen", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("KodeAgen")]
		KodeAgen = 2,
		/// <summary>		
		/// NamaAgen : 
		/// </summary>
		[ColumnEnum("NamaAgen", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("NamaAgen")]
		NamaAgen = 3,
		/// <summary>		
		/// tgltrans : 
		/// </summary>
		[ColumnEnum("tgltrans", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("tgltrans")]
		Tgltrans = 4,
	}//End enum
	
	/// <summary>
	/// A TransaksiagendetilColumn enumeration that represents the column name as
	/// the enum and the column's database type as a custom attribute.
	/// </summary>	
	[Serializable]
	public enum TransaksiagendetilColumn : int
	{
		/// <summary>		
		/// Notrans : 
		/// </summary>
		[ColumnEnum("Notrans", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Notrans")]
		Notrans = 1,
		/// <summary>		
		/// Iddetil : 
		/// </summary>
		[ColumnEnum("Iddetil", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValue("Iddetil")]
		Iddetil = 2,
		/// <summary>		
		/// kapal : 
		/// </summary>
		[ColumnEnum("kapal", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("kapal")]
		Kapal = 3,
		/// <summary>		
		/// tujuan : 
		/// </summary>
		[ColumnEnum("tujuan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("tujuan")]
		Tujuan = 4,
		/// <summary>		
		/// Nama : 
		/// </summary>
		[ColumnEnum("Nama", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Nama")]
		Nama = 5,
		/// <summary>		
		/// Umur : 
		/// </summary>
		[ColumnEnum("Umur", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Umur")]
		Umur = 6,
		/// <summary>		
		/// Jk : 
		/// </summary>
		[ColumnEnum("Jk", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Jk")]
		Jk = 7,
		/// <summary>		
		/// Nobooking : 
		/// </summary>
		[ColumnEnum("Nobooking", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Nobooking")]
		Nobooking = 8,
		/// <summary>		
		/// Harga : 
		/// </summary>
		[ColumnEnum("Harga", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("Harga")]
		Harga = 9,
		/// <summary>		
		/// status : 
		/// </summary>
		[ColumnEnum("status", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("status")]
		Status = 10,
		/// <summary>		
		/// bayar : 
		/// </summary>
		[ColumnEnum("bayar", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("bayar")]
		Bayar = 11,
		/// <summary>		
		/// tglbayar : 
		/// </summary>
		[ColumnEnum("tglbayar", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("tglbayar")]
		Tglbayar = 12,
		/// <summary>		
		/// ka : 
		/// </summary>
		[ColumnEnum("ka", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("ka")]
		Ka = 13,
		/// <summary>		
		/// bis : 
		/// </summary>
		[ColumnEnum("bis", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("bis")]
		Bis = 14,
		/// <summary>		
		/// paket : 
		/// </summary>
		[ColumnEnum("paket", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("paket")]
		Paket = 15,
		/// <summary>		
		/// travel : 
		/// </summary>
		[ColumnEnum("travel", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("travel")]
		Travel = 16,
		/// <summary>		
		/// lain : 
		/// </summary>
		[ColumnEnum("lain", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("lain")]
		Lain = 17,
		/// <summary>		
		/// P_D : 
		/// </summary>
		[ColumnEnum("P_D", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("P_D")]
		PD = 18,
		/// <summary>		
		/// P_A : 
		/// </summary>
		[ColumnEnum("P_A", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("P_A")]
		PA = 19,
		/// <summary>		
		/// P_B : 
		/// </summary>
		[ColumnEnum("P_B", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("P_B")]
		PB = 20,
		/// <summary>		
		/// KP_D : 
		/// </summary>
		[ColumnEnum("KP_D", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("KP_D")]
		KpD = 21,
		/// <summary>		
		/// KP_A : 
		/// </summary>
		[ColumnEnum("KP_A", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("KP_A")]
		KpA = 22,
		/// <summary>		
		/// KP_B : 
		/// </summary>
		[ColumnEnum("KP_B", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("KP_B")]
		KpB = 23,
	}//End enum
	
	/// <summary>
	/// A UserColumn enumeration that represents the column name as
	/// the enum and the column's database type as a custom attribute.
	/// </summary>	
	[Serializable]
	public enum UserColumn : int
	{
		/// <summary>		
		/// Username : 
		/// </summary>
		[ColumnEnum("Username", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 25)]
		[EnumTextValue("Username")]
		Username = 1,
		/// <summary>		
		/// Admin Type : 
		/// </summary>
		[ColumnEnum("Admin Type", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 10)]
		[EnumTextValue("Admin Type")]
		AdminType = 2,
		/// <summary>		
		/// Password : 
		/// </summary>
		[ColumnEnum("Password", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 25)]
		[EnumTextValue("Password")]
		Password = 3,
		/// <summary>		
		/// Nama Lengkap : 
		/// </summary>
		[ColumnEnum("Nama Lengkap", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 25)]
		[EnumTextValue("Nama Lengkap")]
		NamaLengkap = 4,
		/// <summary>		
		/// Alamat User : 
		/// </summary>
		[ColumnEnum("Alamat User", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 30)]
		[EnumTextValue("Alamat User")]
		AlamatUser = 5,
		/// <summary>		
		/// No Telpon : 
		/// </summary>
		[ColumnEnum("No Telpon", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 15)]
		[EnumTextValue("No Telpon")]
		NoTelpon = 6,
		/// <summary>		
		/// No HP : 
		/// </summary>
		[ColumnEnum("No HP", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 15)]
		[EnumTextValue("No HP")]
		NoHp = 7,
		/// <summary>		
		/// Email : 
		/// </summary>
		[ColumnEnum("Email", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 25)]
		[EnumTextValue("Email")]
		Email = 8,
		/// <summary>		
		/// Photo : 
		/// </summary>
		[ColumnEnum("Photo", typeof(System.Byte[]), System.Data.DbType.Binary, false, false, true)]
		[EnumTextValue("Photo")]
		Photo = 9,
		/// <summary>		
		/// Agen : 
		/// </summary>
		[ColumnEnum("Agen", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Agen")]
		Agen = 10,
		/// <summary>		
		/// Nama Agen : 
		/// </summary>
		[ColumnEnum("Nama Agen", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Nama Agen")]
		NamaAgen = 11,
	}//End enum
}//End namespace
