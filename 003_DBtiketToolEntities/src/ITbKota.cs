/*
 * Declares an Idkota with its Original copy, Kode, Nama and Clone.
 */
namespace DBtiketTool.Entities
{
	public interface ITbKota
	{				
		string Idkota{get; set;}
		string OriginalIdkota{get; set;}
		string Kode{get; set;}
		string Nama{get; set;}
		
		object Clone();
	}
}
