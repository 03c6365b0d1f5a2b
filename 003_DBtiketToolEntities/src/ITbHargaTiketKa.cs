/*
 * Declares a row keyed by Kode and its Original copy. It has the strings Asal, Tujuan, Nama,
 * Kelas, Perusahaan and KodeKa, and nullable HargaDewasa, HargaAnak, Asuransi, Komisi, KomisiAgen,
 * Transport and Jual amounts. It also has Clone and a settable TList of TbJualTiketKa entities.
 */
namespace DBtiketTool.Entities
{
	public interface ITbHargaTiketKa
	{				
		string Kode{get; set;}
		string OriginalKode{get; set;}
		string Asal{get; set;}
		string Tujuan{get; set;}
		string Nama{get; set;}
		decimal? HargaDewasa{get; set;}
		decimal? HargaAnak{get; set;}
		string Kelas{get; set;}
		decimal? Asuransi{get; set;}
		decimal? Komisi{get; set;}
		decimal? KomisiAgen{get; set;}
		decimal? Transport{get; set;}
		decimal? Jual{get; set;}
		string Perusahaan{get; set;}
		/// <summary>
		/// KodeKa is a plain string; the contract itself holds no TbKa entity here.
		/// </summary>
		string KodeKa{get; set;}
		
		object Clone();
		
		TList<TbJualTiketKa> TbJualTiketKaCollection{get; set;}

	}
}
