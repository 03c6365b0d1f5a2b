/*
 * Declares the members of a row with three properties that each have an Original twin of the same
 * type: NoAkun, a non-nullable Tanggal and Keterangan. It also has nullable Debet, Kredit,
 * EntryNum, Bulan and Tahun, and a Clone method.
 */
using System;

namespace DBtiketTool.Entities
{
	public interface ITbAkPosting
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
		
		/// <summary>
		/// Clone returns object, so callers must cast the copy back to the implementing type before
		/// using these properties.
		/// </summary>
		object Clone();
	}
}
