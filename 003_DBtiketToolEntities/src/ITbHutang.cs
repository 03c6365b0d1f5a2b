/*
 * Declares a row in which NoBukti, NoAkun, KodeDetailHutang and the non-nullable TglTransaksi each
 * have an Original copy. It also has a nullable TglPelunasan, nullable Nominal and Pelunasan
 * amounts, the strings Pembayaran, Keterangan and Perusahaan, and Clone.
 */
using System;

namespace DBtiketTool.Entities
{
	public interface ITbHutang
	{				
		string NoBukti{get; set;}
		string OriginalNoBukti{get; set;}
		string NoAkun{get; set;}
		string OriginalNoAkun{get; set;}
		string KodeDetailHutang{get; set;}
		string OriginalKodeDetailHutang{get; set;}
		System.DateTime TglTransaksi{get; set;}
		System.DateTime OriginalTglTransaksi{get; set;}
		/// <summary>
		/// TglPelunasan is nullable while TglTransaksi is not, so a row can exist without it.
		/// </summary>
		System.DateTime? TglPelunasan{get; set;}
		decimal? Nominal{get; set;}
		decimal? Pelunasan{get; set;}
		string Pembayaran{get; set;}
		string Keterangan{get; set;}
		string Perusahaan{get; set;}
		
		object Clone();
	}
}
