/*
 * Declares an Idka with its Original copy, Kode, Nama, Rute, Clone, and a settable TList of
 * TbHargaTiketKa entities.
 */
namespace DBtiketTool.Entities
{
	public interface ITbKa
	{				
		string Idka{get; set;}
		string OriginalIdka{get; set;}
		string Kode{get; set;}
		string Nama{get; set;}
		string Rute{get; set;}
		
		object Clone();
		
		TList<TbHargaTiketKa> TbHargaTiketKaCollection{get; set;}

	}
}
