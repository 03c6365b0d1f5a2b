using System;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Enumerate the TbJualTiketBis table columns.
	/// </summary>
	[Serializable]
	public enum TbJualTiketBisColumn : int
	{
		///<summary>
		///tgltrans : 
		///</summary>
		[ColumnEnum("tgltrans", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValueAttribute("tgltrans")] 
		Tgltrans = 1,

		///<summary>
		///nobooking : 
		///</summary>
		[ColumnEnum("nobooking", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValueAttribute("nobooking")] 
		Nobooking = 2,

		///<summary>
		///nama : 
		///</summary>
		[ColumnEnum("nama", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("nama")] 
		Nama = 3,

		///<summary>
		///kodeagen : 
		///</summary>
		[ColumnEnum("kodeagen", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("kodeagen")] 
		Kodeagen = 4,

		///<summary>
		///kodetiket : 
		///</summary>
		[ColumnEnum("kodetiket", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("kodetiket")] 
		Kodetiket = 5,

		///<summary>
		///tujuan : 
		///</summary>
		[ColumnEnum("tujuan", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("tujuan")] 
		Tujuan = 6,

		///<summary>
		///harga : 
		///</summary>
		[ColumnEnum("harga", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValueAttribute("harga")] 
		Harga = 7,

		///<summary>
		///jumlah : 
		///</summary>
		[ColumnEnum("jumlah", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValueAttribute("jumlah")] 
		Jumlah = 8,

		///<summary>
		///ket : 
		///</summary>
		[ColumnEnum("ket", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("ket")] 
		Ket = 9,

		///<summary>
		///tglberangkat : 
		///</summary>
		[ColumnEnum("tglberangkat", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValueAttribute("tglberangkat")] 
		Tglberangkat = 10,

		///<summary>
		///jam : 
		///</summary>
		[ColumnEnum("jam", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValueAttribute("jam")] 
		Jam = 11,

		///<summary>
		///total : 
		///</summary>
		[ColumnEnum("total", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValueAttribute("total")] 
		Total = 12,

		///<summary>
		///diskon : 
		///</summary>
		[ColumnEnum("diskon", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValueAttribute("diskon")] 
		Diskon = 13,

		///<summary>
		///bayar : 
		///</summary>
		[ColumnEnum("bayar", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValueAttribute("bayar")] 
		Bayar = 14,

		///<summary>
		///sisa : 
		///</summary>
		[ColumnEnum("sisa", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValueAttribute("sisa")] 
		Sisa = 15,

	}
}
