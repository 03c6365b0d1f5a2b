/*
 * Has the same members as ITbHargaTiketKa, with three differences: a nullable HargaBayi is added
 * after HargaAnak, KodeKapal replaces KodeKa, and the list holds TbJualTiketKapal entities.
 */
namespace DBtiketTool.Entities
{
	public interface ITbHargaTiketKapal
	{				
		string Kode{get; set;}
		string OriginalKode{get; set;}
		string Asal{get; set;}
		string Tujuan{get; set;}
		string Nama{get; set;}
		decimal? HargaDewasa{get; set;}
		decimal? HargaAnak{get; set;}
		/// <summary>
		/// HargaBayi is the one price that ITbHargaTiketKa lacks, so code shared across the price
		/// contracts must not expect it there.
		/// </summary>
		decimal? HargaBayi{get; set;}
		string Kelas{get; set;}
		decimal? Asuransi{get; set;}
		decimal? Komisi{get; set;}
		decimal? KomisiAgen{get; set;}
		decimal? Transport{get; set;}
		decimal? Jual{get; set;}
		string Perusahaan{get; set;}
		string KodeKapal{get; set;}
		
		object Clone();
		
		TList<TbJualTiketKapal> TbJualTiketKapalCollection{get; set;}

	}
}
