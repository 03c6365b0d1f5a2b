/*
 * Declares a row keyed by Username and its Original copy. It has the strings AdminType, Password,
 * NamaLengkap, AlamatUser, NoTelpon, NoHp, Email, Agen and NamaAgen, a byte array Photo, and
 * Clone.
 */
namespace DBtiketTool.Entities
{
	public interface IUser
	{				
		string Username{get; set;}
		string OriginalUsername{get; set;}
		string AdminType{get; set;}
		string Password{get; set;}
		string NamaLengkap{get; set;}
		string AlamatUser{get; set;}
		string NoTelpon{get; set;}
		string NoHp{get; set;}
		string Email{get; set;}
		/// <summary>
		/// Photo is a raw byte array; this contract fixes no image format or size.
		/// </summary>
		byte[] Photo{get; set;}
		string Agen{get; set;}
		string NamaAgen{get; set;}
		
		object Clone();
	}
}
