/*
 * Declares an IdTravel with its Original copy, Kode, Nama, Perusahaan, Clone, and a settable TList
 * of TbJualTiketTravel entities.
 */
namespace DBtiketTool.Entities
{
	public interface ITbTravel
	{				
		string IdTravel{get; set;}
		string OriginalIdTravel{get; set;}
		string Kode{get; set;}
		string Nama{get; set;}
		string Perusahaan{get; set;}
		
		object Clone();
		
		TList<TbJualTiketTravel> TbJualTiketTravelCollection{get; set;}

	}
}
