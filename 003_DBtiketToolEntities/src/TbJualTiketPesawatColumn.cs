using System;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Enumerate the TbJualTiketPesawat table columns.
	/// </summary>
	[Serializable]
	public enum TbJualTiketPesawatColumn : int
	{
		///<summary>
		///NoBooking : 
		///</summary>
		[ColumnEnum("NoBooking", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValueAttribute("NoBooking")] 
		NoBooking = 1,

		///<summary>
		///RT : 
		///</summary>
		[ColumnEnum("RT", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("RT")] 
		Rt = 2,

		///<summary>
		///RW : 
		///</summary>
		[ColumnEnum("RW", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("RW")] 
		Rw = 3,

		///<summary>
		///Dusun : 
		///</summary>
		[ColumnEnum("Dusun", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("Dusun")] 
		Dusun = 4,

		///<summary>
		///Desa : 
		///</summary>
		[ColumnEnum("Desa", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("Desa")] 
		Desa = 5,

		///<summary>
		///KodePesawat : 
		///</summary>
		[ColumnEnum("KodePesawat", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("KodePesawat")] 
		KodePesawat = 6,

		///<summary>
		///Perusahaan : 
		///</summary>
		[ColumnEnum("Perusahaan", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("Perusahaan")] 
		Perusahaan = 7,

		///<summary>
		///Tgl_Berangkat : 
		///</summary>
		[ColumnEnum("Tgl_Berangkat", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValueAttribute("Tgl_Berangkat")] 
		TglBerangkat = 8,

		///<summary>
		///Jam : 
		///</summary>
		[ColumnEnum("Jam", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValueAttribute("Jam")] 
		Jam = 9,

		///<summary>
		///Berangkat_dari : 
		///</summary>
		[ColumnEnum("Berangkat_dari", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("Berangkat_dari")] 
		BerangkatDari = 10,

		///<summary>
		///Tanggal : 
		///</summary>
		[ColumnEnum("Tanggal", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValueAttribute("Tanggal")] 
		Tanggal = 11,

		///<summary>
		///Jam_dari : 
		///</summary>
		[ColumnEnum("Jam_dari", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValueAttribute("Jam_dari")] 
		JamDari = 12,

		///<summary>
		///Rombongan : 
		///</summary>
		[ColumnEnum("Rombongan", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("Rombongan")] 
		Rombongan = 13,

		///<summary>
		///Grand_Total : 
		///</summary>
		[ColumnEnum("Grand_Total", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValueAttribute("Grand_Total")] 
		GrandTotal = 14,

		///<summary>
		///Diskon : 
		///</summary>
		[ColumnEnum("Diskon", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValueAttribute("Diskon")] 
		Diskon = 15,

		///<summary>
		///Jumlah : 
		///</summary>
		[ColumnEnum("Jumlah", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValueAttribute("Jumlah")] 
		Jumlah = 16,

		///<summary>
		///Bayar : 
		///</summary>
		[ColumnEnum("Bayar", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValueAttribute("Bayar")] 
		Bayar = 17,

		///<summary>
		///Sisa : 
		///</summary>
		[ColumnEnum("Sisa", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValueAttribute("Sisa")] 
		Sisa = 18,

		///<summary>
		///tgltrans : 
		///</summary>
		[ColumnEnum("tgltrans", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValueAttribute("tgltrans")] 
		Tgltrans = 19,

		///<summary>
		///Kodeagen : 
		///</summary>
		[ColumnEnum("Kodeagen", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("Kodeagen")] 
		Kodeagen = 20,

	}
}
