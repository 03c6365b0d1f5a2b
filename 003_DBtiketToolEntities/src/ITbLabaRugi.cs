/*
 * Declares a row in which a non-nullable int EntryNum and NoAkun each have an Original copy. It
 * also has Keterangan, nullable Debet, Kredit and Tanggal, a string Bulan, an int? Tahun, and
 * Clone.
 */
using System;

namespace DBtiketTool.Entities
{
	public interface ITbLabaRugi
	{				
		/// <summary>
		/// EntryNum is a non-nullable int here but an int? in ITbAkPosting, so copying from there
		/// needs a null check.
		/// </summary>
		int EntryNum{get; set;}
		int OriginalEntryNum{get; set;}
		string NoAkun{get; set;}
		string OriginalNoAkun{get; set;}
		string Keterangan{get; set;}
		decimal? Debet{get; set;}
		decimal? Kredit{get; set;}
		System.DateTime? Tanggal{get; set;}
		string Bulan{get; set;}
		int? Tahun{get; set;}
		
		object Clone();
	}
}
