/*
 * Declares a row keyed by NoBukti and its Original copy. It has nullable EntryNum, Tanggal and
 * JournalNum, the strings Kepada and Keterangan, Clone, and a settable TList of
 * TbAkDetailTransaksi entities.
 */
using System;

namespace DBtiketTool.Entities
{
	public interface ITbAkTransaksi
	{				
		string NoBukti{get; set;}
		string OriginalNoBukti{get; set;}
		int? EntryNum{get; set;}
		System.DateTime? Tanggal{get; set;}
		int? JournalNum{get; set;}
		string Kepada{get; set;}
		string Keterangan{get; set;}
		
		object Clone();
		
		TList<TbAkDetailTransaksi> TbAkDetailTransaksiCollection{get; set;}

	}
}
