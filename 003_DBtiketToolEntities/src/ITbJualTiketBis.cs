/*
 * Declares a row keyed by Nobooking and its Original copy. It has nullable Tgltrans, Tglberangkat
 * and Jam, the strings Nama, Kodeagen, Kodetiket, Tujuan and Ket, nullable Harga, Jumlah, Total,
 * Diskon, Bayar and Sisa amounts, and Clone.
 */
using System;

namespace DBtiketTool.Entities
{
	public interface ITbJualTiketBis
	{				
		string Nobooking{get; set;}
		string OriginalNobooking{get; set;}
		System.DateTime? Tgltrans{get; set;}
		string Nama{get; set;}
		string Kodeagen{get; set;}
		string Kodetiket{get; set;}
		string Tujuan{get; set;}
		decimal? Harga{get; set;}
		/// <summary>
		/// Jumlah is a decimal? here, unlike the int? Jml in ITbJualCargo and ITbjualPaket, so
		/// conversions are needed when moving counts between them.
		/// </summary>
		decimal? Jumlah{get; set;}
		string Ket{get; set;}
		System.DateTime? Tglberangkat{get; set;}
		System.DateTime? Jam{get; set;}
		decimal? Total{get; set;}
		decimal? Diskon{get; set;}
		decimal? Bayar{get; set;}
		decimal? Sisa{get; set;}
		
		object Clone();
	}
}
