/*
 * Declares an IdSubKategori with its Original copy, an IdKategori, a NamaSubKategori and Clone.
 */
namespace DBtiketTool.Entities
{
	public interface ITbAkSubKatCoa
	{				
		string IdSubKategori{get; set;}
		string OriginalIdSubKategori{get; set;}
		string IdKategori{get; set;}
		string NamaSubKategori{get; set;}
		
		object Clone();
	}
}
