/*
 * Declares an IdPesawat with its Original copy, Kode, Nama, Clone, and a settable TList of
 * TbHargaTiketPesawat entities.
 */
namespace DBtiketTool.Entities
{
	public interface ITbPesawat
	{				
		string IdPesawat{get; set;}
		string OriginalIdPesawat{get; set;}
		string Kode{get; set;}
		string Nama{get; set;}
		
		object Clone();
		
		TList<TbHargaTiketPesawat> TbHargaTiketPesawatCollection{get; set;}

	}
}
