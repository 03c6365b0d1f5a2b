/*
 * Declares the same members, in the same order, as ITbAkPosting. A value written through one
 * interface can therefore be copied to the other property by property.
 */
using System;

namespace DBtiketTool.Entities
{
	public interface ITbAkSaldoAwal
	{				
		string NoAkun{get; set;}
		string OriginalNoAkun{get; set;}
		System.DateTime Tanggal{get; set;}
		System.DateTime OriginalTanggal{get; set;}
		string Keterangan{get; set;}
		string OriginalKeterangan{get; set;}
		decimal? Debet{get; set;}
		decimal? Kredit{get; set;}
		int? EntryNum{get; set;}
		int? Bulan{get; set;}
		int? Tahun{get; set;}
		
		object Clone();
	}
}
