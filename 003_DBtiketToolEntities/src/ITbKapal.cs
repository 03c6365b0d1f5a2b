/*
 * Declares an IdKapal with its Original copy, Kode, Nama, Clone, and a settable TList of
 * TbHargaTiketKapal entities.
 */
namespace DBtiketTool.Entities
{
	public interface ITbKapal
	{				
		string IdKapal{get; set;}
		string OriginalIdKapal{get; set;}
		string Kode{get; set;}
		string Nama{get; set;}
		
		object Clone();
		
		TList<TbHargaTiketKapal> TbHargaTiketKapalCollection{get; set;}

	}
}
