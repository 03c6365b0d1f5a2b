using System;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Enumerate the TbHargaTiketKa columns.
	/// </summary>
	[Serializable]
	public enum TbHargaTiketKaColumn : int
	{
		///<summary>
		/// Kode : 
		///</summary>
		[ColumnEnum("Kode", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValue("Kode")]
		Kode = 1 ,
		///<summary>
		/// Asal : 
		///</summary>
		[ColumnEnum("Asal", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Asal")]
		Asal = 2 ,
		///<summary>
		/// Tujuan : 
		///</summary>
		[ColumnEnum("Tujuan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Tujuan")]
		Tujuan = 3 ,
		///<summary>
		/// Nama : 
		///</summary>
		[ColumnEnum("Nama", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Nama")]
		Nama = 4 ,
		///<summary>
		/// HargaDewasa : 
		///</summary>
		[ColumnEnum("HargaDewasa", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("HargaDewasa")]
		HargaDewasa = 5 ,
		///<summary>
		/// HargaAnak : 
		///</summary>
		[ColumnEnum("HargaAnak", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("HargaAnak")]
		HargaAnak = 6 ,
		///<summary>
		/// Kelas : 
		///</summary>
		[ColumnEnum("Kelas", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Kelas")]
		Kelas = 7 ,
		///<summary>
		/// Asuransi : 
		///</summary>
		[ColumnEnum("Asuransi", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("Asuransi")]
		Asuransi = 8 ,
		///<summary>
		/// Komisi : 
		///</summary>
		[ColumnEnum("Komisi", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("Komisi")]
		Komisi = 9 ,
		///<summary>
		/// KomisiAgen : 
		///</summary>
		[ColumnEnum("KomisiAgen", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("KomisiAgen")]
		KomisiAgen = 10 ,
		///<summary>
		/// Transport : 
		///</summary>
		[ColumnEnum("Transport", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("Transport")]
		Transport = 11 ,
		///<summary>
		/// Jual : 
		///</summary>
		[ColumnEnum("Jual", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("Jual")]
		Jual = 12 ,
		///<summary>
		/// Perusahaan : 
		///</summary>
		[ColumnEnum("Perusahaan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Perusahaan")]
		Perusahaan = 13 ,
		///<summary>
		/// KodeKA : 
		///</summary>
		[ColumnEnum("KodeKA", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("KodeKA")]
		KodeKa = 14 
	} // End enum
} // end namespace
