using System;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Enumerate the TbHargaTiketBis columns.
	/// </summary>
	[Serializable]
	public enum TbHargaTiketBisColumn : int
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
		/// IDBis : 
		///</summary>
		[ColumnEnum("IDBis", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("IDBis")]
		IdBis = 4 ,
		///<summary>
		/// NamaBis : 
		///</summary>
		[ColumnEnum("NamaBis", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("NamaBis")]
		NamaBis = 5 ,
		///<summary>
		/// Harga : 
		///</summary>
		[ColumnEnum("Harga", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("Harga")]
		Harga = 6 ,
		///<summary>
		/// Komisi : 
		///</summary>
		[ColumnEnum("Komisi", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("Komisi")]
		Komisi = 7 ,
		///<summary>
		/// Transport : 
		///</summary>
		[ColumnEnum("Transport", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("Transport")]
		Transport = 8 ,
		///<summary>
		/// Jual : 
		///</summary>
		[ColumnEnum("Jual", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("Jual")]
		Jual = 9 ,
		///<summary>
		/// Perusahaan : 
		///</summary>
		[ColumnEnum("Perusahaan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Perusahaan")]
		Perusahaan = 10 
	} // End enum
} // end namespace
