/*
 * Declares an IdCabang with its Original copy, Kode, Nama and Clone.
 */
namespace DBtiketTool.Entities
{
	public interface ITbCabang
	{				
		string IdCabang{get; set;}
		string OriginalIdCabang{get; set;}
		string Kode{get; set;}
		string Nama{get; set;}
		
		object Clone();
	}
}
