/*
 * Declares a row in which NoBukti, NoInvoice, NoAkun and NoTransaksi each have an Original copy.
 * It also has a nullable Pelunasan amount, a nullable Tanggal, the strings Keterangan and
 * Pembayaran, and Clone.
 */
using System;

namespace DBtiketTool.Entities
{
	public interface ITbPelunasanHutang
	{				
		string NoBukti{get; set;}
		string OriginalNoBukti{get; set;}
		string NoInvoice{get; set;}
		string OriginalNoInvoice{get; set;}
		string NoAkun{get; set;}
		string OriginalNoAkun{get; set;}
		string NoTransaksi{get; set;}
		string OriginalNoTransaksi{get; set;}
		decimal? Pelunasan{get; set;}
		string Keterangan{get; set;}
		System.DateTime? Tanggal{get; set;}
		string Pembayaran{get; set;}
		
		object Clone();
	}
}
