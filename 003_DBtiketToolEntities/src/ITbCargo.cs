/*
 * Declares an Idcargo with its Original copy, Kode, Nama, Perusahaan and Clone.
 */
namespace DBtiketTool.Entities
{
	public interface ITbCargo
	{				
		string Idcargo{get; set;}
		string OriginalIdcargo{get; set;}
		string Kode{get; set;}
		string Nama{get; set;}
		string Perusahaan{get; set;}
		
		object Clone();
	}
}
