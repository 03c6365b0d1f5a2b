/*
 * Declares a row in which NoBukti, NoAkun, NoTransaksi and NoConosment each have an Original copy.
 * It also has a nullable Potongan amount, a nullable Tanggal, the strings Keterangan and
 * Pembayaran, and Clone.
 */
using System;

namespace DBtiketTool.Entities
{
	public interface ITbPelunasanPiut
	{				
		string NoBukti{get; set;}
		string OriginalNoBukti{get; set;}
		string NoAkun{get; set;}
		string OriginalNoAkun{get; set;}
		string NoTransaksi{get; set;}
		string OriginalNoTransaksi{get; set;}
		string NoConosment{get; set;}
		string OriginalNoConosment{get; set;}
		decimal? Potongan{get; set;}
		string Keterangan{get; set;}
		System.DateTime? Tanggal{get; set;}
		string Pembayaran{get; set;}
		
		object Clone();
	}
}
