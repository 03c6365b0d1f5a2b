/*
 * Declares a NoTrans with its Original copy, KodeAgen, NamaAgen, a nullable Tgltrans, and Clone.
 */
using System;

namespace DBtiketTool.Entities
{
	public interface ITransaksiagen
	{				
		string NoTrans{get; set;}
		string OriginalNoTrans{get; set;}
		string KodeAgen{get; set;}
		string NamaAgen{get; set;}
		System.DateTime? Tgltrans{get; set;}
		
		object Clone();
	}
}
