/*
 * Declares a row with an Original twin for each of NoId, NoAkun, NamaAkun, the non-nullable Tgl,
 * and Keterangan. It also has the nullable decimals D, K and S and a Clone method.
 */
using System;

namespace DBtiketTool.Entities
{
	public partial interface ITbAkSaldoNormal
	{				
		string NoId{get; set;}
		string OriginalNoId{get; set;}
		string NoAkun{get; set;}
		string OriginalNoAkun{get; set;}
		string NamaAkun{get; set;}
		string OriginalNamaAkun{get; set;}
		System.DateTime Tgl{get; set;}
		System.DateTime OriginalTgl{get; set;}
		string Keterangan{get; set;}
		string OriginalKeterangan{get; set;}
		decimal? D{get; set;}
		decimal? K{get; set;}
		decimal? S{get; set;}
		
		object Clone();
	}
}
