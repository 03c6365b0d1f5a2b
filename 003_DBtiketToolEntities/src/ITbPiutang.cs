/*
 * Declares a row where only NoBukti has an Original copy. It has the strings NoAkun, IdTransaksi,
 * Agen, Pembayaran, Keterangan, BuktiPelunasan and Status, nullable TglTransaksi and TglPelunasan,
 * nullable Nominal, TotBayar, KurangBayar and PotPiut amounts, and Clone.
 */
using System;

namespace DBtiketTool.Entities
{
	public interface ITbPiutang
	{				
		string NoBukti{get; set;}
		string OriginalNoBukti{get; set;}
		string NoAkun{get; set;}
		string IdTransaksi{get; set;}
		string Agen{get; set;}
		System.DateTime? TglTransaksi{get; set;}
		System.DateTime? TglPelunasan{get; set;}
		decimal? Nominal{get; set;}
		decimal? TotBayar{get; set;}
		decimal? KurangBayar{get; set;}
		decimal? PotPiut{get; set;}
		string Pembayaran{get; set;}
		string Keterangan{get; set;}
		string BuktiPelunasan{get; set;}
		/// <summary>
		/// Status is a string here, unlike the int? Status of ITbAkStatus.
		/// </summary>
		string Status{get; set;}
		
		object Clone();
	}
}
