using System;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Enumerate the TbJualCargo table columns.
	/// </summary>
	[Serializable]
	public enum TbJualCargoColumn : int
	{
		///<summary>
		///IDtran : 
		///</summary>
		[ColumnEnum("IDtran", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValueAttribute("IDtran")] 
		Idtran = 1,

		///<summary>
		///tgltran : 
		///</summary>
		[ColumnEnum("tgltran", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValueAttribute("tgltran")] 
		Tgltran = 2,

		///<summary>
		///nama : 
		///</summary>
		[ColumnEnum("nama", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("nama")] 
		Nama = 3,

		///<summary>
		///nohp : 
		///</summary>
		[ColumnEnum("nohp", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("nohp")] 
		Nohp = 4,

		///<summary>
		///kodeagen : 
		///</summary>
		[ColumnEnum("kodeagen", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("kodeagen")] 
		Kodeagen = 5,

		///<summary>
		///kodecargo : 
		///</summary>
		[ColumnEnum("kodecargo", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("kodecargo")] 
		Kodecargo = 6,

		///<summary>
		///tujuan : 
		///</summary>
		[ColumnEnum("tujuan", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("tujuan")] 
		Tujuan = 7,

		///<summary>
		///tglkirim : 
		///</summary>
		[ColumnEnum("tglkirim", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValueAttribute("tglkirim")] 
		Tglkirim = 8,

		///<summary>
		///jam : 
		///</summary>
		[ColumnEnum("jam", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValueAttribute("jam")] 
		Jam = 9,

		///<summary>
		///ket : 
		///</summary>
		[ColumnEnum("ket", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("ket")] 
		Ket = 10,

		///<summary>
		///harga : 
		///</summary>
		[ColumnEnum("harga", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValueAttribute("harga")] 
		Harga = 11,

		///<summary>
		///jml : 
		///</summary>
		[ColumnEnum("jml", typeof(int), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValueAttribute("jml")] 
		Jml = 12,

		///<summary>
		///total : 
		///</summary>
		[ColumnEnum("total", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValueAttribute("total")] 
		Total = 13,

		///<summary>
		///diskon : 
		///</summary>
		[ColumnEnum("diskon", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValueAttribute("diskon")] 
		Diskon = 14,

		///<summary>
		///bayar : 
		///</summary>
		[ColumnEnum("bayar", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValueAttribute("bayar")] 
		Bayar = 15,

		///<summary>
		///bon : 
		///</summary>
		[ColumnEnum("bon", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValueAttribute("bon")] 
		Bon = 16,

	}
}
