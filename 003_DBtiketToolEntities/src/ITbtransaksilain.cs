/*
 * Declares an Idtransaksi with its Original copy, the strings Jenis and Ket, a nullable Nominal, a
 * nullable Tanggal, and Clone.
 */
using System;

namespace DBtiketTool.Entities
{
	public interface ITbtransaksilain
	{				
		string Idtransaksi{get; set;}
		string OriginalIdtransaksi{get; set;}
		string Jenis{get; set;}
		decimal? Nominal{get; set;}
		string Ket{get; set;}
		System.DateTime? Tanggal{get; set;}
		
		object Clone();
	}
}
