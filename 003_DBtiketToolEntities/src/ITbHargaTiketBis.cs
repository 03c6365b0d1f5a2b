/*
 * Declares a row keyed by Kode and its Original copy. It has the strings Asal, Tujuan, IdBis,
 * NamaBis and Perusahaan, and nullable Harga, Komisi, Transport and Jual amounts. It also has
 * Clone and a settable TList of TbJualTiketBis entities.
 */
namespace DBtiketTool.Entities
{
	public interface ITbHargaTiketBis
	{				
		string Kode{get; set;}
		string OriginalKode{get; set;}
		string Asal{get; set;}
		string Tujuan{get; set;}
		string IdBis{get; set;}
		string NamaBis{get; set;}
		decimal? Harga{get; set;}
		decimal? Komisi{get; set;}
		decimal? Transport{get; set;}
		/// <summary>
		/// Jual is a separate settable amount; this contract computes nothing from Harga, Komisi or
		/// Transport.
		/// </summary>
		decimal? Jual{get; set;}
		string Perusahaan{get; set;}
		
		object Clone();
		
		TList<TbJualTiketBis> TbJualTiketBisCollection{get; set;}

	}
}
