/*
 * Declares an IdPaket with its Original copy, Kode, Nama, Perusahaan, Clone, and a settable TList
 * of TbjualPaket entities.
 */
namespace DBtiketTool.Entities
{
	public interface ITbPaket
	{				
		string IdPaket{get; set;}
		string OriginalIdPaket{get; set;}
		string Kode{get; set;}
		string Nama{get; set;}
		string Perusahaan{get; set;}
		
		object Clone();
		
		TList<TbjualPaket> TbjualPaketCollection{get; set;}

	}
}
