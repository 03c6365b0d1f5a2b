/*
 * Has the same members, in the same order, as ITbJualCargo, except that Kodetravel replaces
 * Kodecargo. Both use an int? Jml and nullable Harga, Total, Diskon, Bayar and Bon amounts, so one
 * mapping fits both apart from that code field.
 */
using System;

namespace DBtiketTool.Entities
{
	public interface ITbjualPaket
	{				
		string Idtran{get; set;}
		string OriginalIdtran{get; set;}
		System.DateTime? Tgltran{get; set;}
		string Nama{get; set;}
		string Nohp{get; set;}
		string Kodeagen{get; set;}
		string Kodetravel{get; set;}
		string Tujuan{get; set;}
		System.DateTime? Tglkirim{get; set;}
		System.DateTime? Jam{get; set;}
		string Ket{get; set;}
		decimal? Harga{get; set;}
		int? Jml{get; set;}
		decimal? Total{get; set;}
		decimal? Diskon{get; set;}
		decimal? Bayar{get; set;}
		decimal? Bon{get; set;}
		
		object Clone();
	}
}
