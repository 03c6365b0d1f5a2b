/*
 * Declares a row keyed by a non-nullable int EntryNum and its Original copy. It has a string
 * Bulan, nullable Tahun and Status, Clone, and a settable TList of TbAkTransaksi entities.
 */
namespace DBtiketTool.Entities
{
	public interface ITbAkStatus
	{				
		int EntryNum{get; set;}
		int OriginalEntryNum{get; set;}
		/// <summary>
		/// Bulan is a string here but an int? in ITbAkPosting and ITbAkSaldoAwal, so moving values
		/// between them needs a conversion.
		/// </summary>
		string Bulan{get; set;}
		int? Tahun{get; set;}
		int? Status{get; set;}
		
		object Clone();
		
		TList<TbAkTransaksi> TbAkTransaksiCollection{get; set;}

	}
}
