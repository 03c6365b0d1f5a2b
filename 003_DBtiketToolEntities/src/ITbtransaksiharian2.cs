/*
 * Declares a row keyed by Uraian and its Original copy, with a nullable Tgl and many nullable
 * decimal amounts ending in Jumlah, plus Clone. All amounts are nullable, so totals built from
 * them must treat null separately from zero.
 */
using System;

namespace DBtiketTool.Entities
{
	public interface ITbtransaksiharian2
	{				
		string Uraian{get; set;}
		string OriginalUraian{get; set;}
		System.DateTime? Tgl{get; set;}
		/// <summary>
		/// PD, PA, PB, KpD, KpA and KpB share their names and decimal? type with members of
		/// ITransaksiagendetil.
		/// </summary>
		decimal? PD{get; set;}
		decimal? PA{get; set;}
		decimal? PB{get; set;}
		decimal? KpD{get; set;}
		decimal? KpA{get; set;}
		decimal? KpB{get; set;}
		/// <summary>
		/// Ka is a decimal? here but an int? in ITransaksiagendetil, so moving values between them
		/// needs a conversion.
		/// </summary>
		decimal? Ka{get; set;}
		decimal? Bsm{get; set;}
		decimal? Bsp{get; set;}
		decimal? Bsl{get; set;}
		decimal? Tbs{get; set;}
		decimal? Tbm{get; set;}
		decimal? Tbg{get; set;}
		decimal? Tgm{get; set;}
		decimal? Tjs{get; set;}
		decimal? Tjm{get; set;}
		decimal? Tms{get; set;}
		decimal? Tmj{get; set;}
		decimal? Tmb{get; set;}
		decimal? Tsb{get; set;}
		decimal? Tsm{get; set;}
		decimal? Tsj{get; set;}
		decimal? Tss{get; set;}
		/// <summary>
		/// Jumlah is a separate settable property; this contract computes nothing from the amounts
		/// above it.
		/// </summary>
		decimal? Jumlah{get; set;}
		
		object Clone();
	}
}
