/*
 * Declares a row keyed by Iddetil and its Original copy. It has the strings Notrans, Kapal,
 * Tujuan, Nama, Umur, Jk, Nobooking and Status, nullable Harga, Bayar and Tglbayar, int? Ka, Bis,
 * Paket and Travel, nullable decimals Lain, PD, PA, PB, KpD, KpA and KpB, and Clone.
 */
using System;

namespace DBtiketTool.Entities
{
	public interface ITransaksiagendetil
	{				
		string Iddetil{get; set;}
		string OriginalIddetil{get; set;}
		/// <summary>
		/// Notrans differs in case from the NoTrans key of ITransaksiagen, so code that matches
		/// members by name must handle both spellings.
		/// </summary>
		string Notrans{get; set;}
		string Kapal{get; set;}
		string Tujuan{get; set;}
		string Nama{get; set;}
		/// <summary>
		/// Umur is a string here but an int? in the detail contracts for ticket sales, so copying
		/// needs parsing or formatting.
		/// </summary>
		string Umur{get; set;}
		string Jk{get; set;}
		string Nobooking{get; set;}
		decimal? Harga{get; set;}
		string Status{get; set;}
		decimal? Bayar{get; set;}
		System.DateTime? Tglbayar{get; set;}
		/// <summary>
		/// Ka, Bis, Paket and Travel are int? here, while Lain and the amounts after it are
		/// decimal?.
		/// </summary>
		int? Ka{get; set;}
		int? Bis{get; set;}
		int? Paket{get; set;}
		int? Travel{get; set;}
		decimal? Lain{get; set;}
		decimal? PD{get; set;}
		decimal? PA{get; set;}
		decimal? PB{get; set;}
		decimal? KpD{get; set;}
		decimal? KpA{get; set;}
		decimal? KpB{get; set;}
		
		object Clone();
	}
}
