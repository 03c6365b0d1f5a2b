/*
 * Has the same members as ITbJualTiketBis, except that Kodetravel replaces Kodetiket and a
 * nullable Komisi follows Sisa. It also has Clone.
 */
using System;

namespace DBtiketTool.Entities
{
	public interface ITbJualTiketTravel
	{				
		string Nobooking{get; set;}
		string OriginalNobooking{get; set;}
		System.DateTime? Tgltrans{get; set;}
		string Nama{get; set;}
		string Kodeagen{get; set;}
		string Kodetravel{get; set;}
		string Tujuan{get; set;}
		decimal? Harga{get; set;}
		decimal? Jumlah{get; set;}
		string Ket{get; set;}
		System.DateTime? Tglberangkat{get; set;}
		System.DateTime? Jam{get; set;}
		decimal? Total{get; set;}
		decimal? Diskon{get; set;}
		decimal? Bayar{get; set;}
		decimal? Sisa{get; set;}
		/// <summary>
		/// Komisi is the one amount ITbJualTiketBis does not have.
		/// </summary>
		decimal? Komisi{get; set;}
		
		object Clone();
	}
}
