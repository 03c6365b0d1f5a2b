/*
 * Declares a row keyed by Idtran and its Original copy. It has nullable Tgltran, Tglkirim and Jam
 * dates, the strings Nama, Nohp, Kodeagen, Kodecargo, Tujuan and Ket, an int? Jml, nullable Harga,
 * Total, Diskon, Bayar and Bon amounts, and Clone.
 */
using System;

namespace DBtiketTool.Entities
{
	public interface ITbJualCargo
	{				
		string Idtran{get; set;}
		string OriginalIdtran{get; set;}
		System.DateTime? Tgltran{get; set;}
		string Nama{get; set;}
		string Nohp{get; set;}
		string Kodeagen{get; set;}
		string Kodecargo{get; set;}
		string Tujuan{get; set;}
		System.DateTime? Tglkirim{get; set;}
		System.DateTime? Jam{get; set;}
		string Ket{get; set;}
		decimal? Harga{get; set;}
		/// <summary>
		/// Jml is an int? here, while the ticket-sale contracts use a decimal? Jumlah.
		/// </summary>
		int? Jml{get; set;}
		decimal? Total{get; set;}
		decimal? Diskon{get; set;}
		decimal? Bayar{get; set;}
		decimal? Bon{get; set;}
		
		object Clone();
	}
}
