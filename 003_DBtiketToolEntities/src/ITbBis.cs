/*
 * Declares an IdBis and its Original copy, Kode, Nama, Clone, and a settable TList of
 * TbHargaTiketBis entities.
 */
namespace DBtiketTool.Entities
{
	public interface ITbBis
	{				
		string IdBis{get; set;}
		string OriginalIdBis{get; set;}
		string Kode{get; set;}
		string Nama{get; set;}
		
		object Clone();
		
		TList<TbHargaTiketBis> TbHargaTiketBisCollection{get; set;}

	}
}
