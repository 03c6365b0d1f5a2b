/*
 * Has the same members, in the same order, as ITbJualTiketKa, except that KodeKapal replaces
 * KodePesawat and there is no TList of detail entities. Code that walks booking details cannot
 * reach them through this contract.
 */
using System;

namespace DBtiketTool.Entities
{
	public interface ITbJualTiketKapal
	{				
		string NoBooking{get; set;}
		string OriginalNoBooking{get; set;}
		string Rt{get; set;}
		string Rw{get; set;}
		string Dusun{get; set;}
		string Desa{get; set;}
		/// <summary>
		/// KodeKapal sits where ITbJualTiketKa and ITbJualTiketPesawat have KodePesawat, so shared
		/// mapping code must switch on the contract type.
		/// </summary>
		string KodeKapal{get; set;}
		string Perusahaan{get; set;}
		System.DateTime? TglBerangkat{get; set;}
		System.DateTime? Jam{get; set;}
		string BerangkatDari{get; set;}
		System.DateTime? Tanggal{get; set;}
		System.DateTime? JamDari{get; set;}
		string Rombongan{get; set;}
		decimal? GrandTotal{get; set;}
		decimal? Diskon{get; set;}
		decimal? Jumlah{get; set;}
		decimal? Bayar{get; set;}
		decimal? Sisa{get; set;}
		System.DateTime? Tgltrans{get; set;}
		string Kodeagen{get; set;}
		
		object Clone();
	}
}
