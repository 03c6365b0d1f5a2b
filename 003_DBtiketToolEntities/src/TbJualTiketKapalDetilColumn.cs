using System;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Enumerate the TbJualTiketKapalDetil table columns.
	/// </summary>
	[Serializable]
	public enum TbJualTiketKapalDetilColumn : int
	{
		///<summary>
		///IDDetil : 
		///</summary>
		[ColumnEnum("IDDetil", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValueAttribute("IDDetil")] 
		IdDetil = 1,

		///<summary>
		///NoBooking : 
		///</summary>
		[ColumnEnum("NoBooking", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("NoBooking")] 
		NoBooking = 2,

		///<summary>
		///Nama : 
		///</summary>
		[ColumnEnum("Nama", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("Nama")] 
		Nama = 3,

		///<summary>
		///JenisKelamin : 
		///</summary>
		[ColumnEnum("JenisKelamin", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("JenisKelamin")] 
		JenisKelamin = 4,

		///<summary>
		///Umur : 
		///</summary>
		[ColumnEnum("Umur", typeof(int), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValueAttribute("Umur")] 
		Umur = 5,

		///<summary>
		///Kelas : 
		///</summary>
		[ColumnEnum("Kelas", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("Kelas")] 
		Kelas = 6,

		///<summary>
		///HargaTiket : 
		///</summary>
		[ColumnEnum("HargaTiket", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValueAttribute("HargaTiket")] 
		HargaTiket = 7,

		///<summary>
		///Rombongan : 
		///</summary>
		[ColumnEnum("Rombongan", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("Rombongan")] 
		Rombongan = 8,

		///<summary>
		///D : 
		///</summary>
		[ColumnEnum("D", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValueAttribute("D")] 
		D = 9,

		///<summary>
		///A : 
		///</summary>
		[ColumnEnum("A", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValueAttribute("A")] 
		A = 10,

		///<summary>
		///B : 
		///</summary>
		[ColumnEnum("B", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValueAttribute("B")] 
		B = 11,

	}
}
