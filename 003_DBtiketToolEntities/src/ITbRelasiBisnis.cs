/*
 * Declares a row whose four strings IdBank, NamaBank, KantorCabang and NoRekening each have an
 * Original copy, plus Clone. It has no other members, so every property has an Original twin.
 */
namespace DBtiketTool.Entities
{
	public interface ITbRelasiBisnis
	{				
		string IdBank{get; set;}
		string OriginalIdBank{get; set;}
		string NamaBank{get; set;}
		string OriginalNamaBank{get; set;}
		string KantorCabang{get; set;}
		string OriginalKantorCabang{get; set;}
		string NoRekening{get; set;}
		string OriginalNoRekening{get; set;}
		
		object Clone();
	}
}
