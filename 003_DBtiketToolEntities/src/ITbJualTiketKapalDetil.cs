/*
 * Has the same members as ITbJualTiketKaDetil, plus three nullable decimals named D, A and B, and
 * Clone.
 */
namespace DBtiketTool.Entities
{
	public interface ITbJualTiketKapalDetil
	{				
		string IdDetil{get; set;}
		string OriginalIdDetil{get; set;}
		string NoBooking{get; set;}
		string Nama{get; set;}
		string JenisKelamin{get; set;}
		int? Umur{get; set;}
		string Kelas{get; set;}
		decimal? HargaTiket{get; set;}
		string Rombongan{get; set;}
		decimal? D{get; set;}
		decimal? A{get; set;}
		decimal? B{get; set;}
		
		object Clone();
	}
}
