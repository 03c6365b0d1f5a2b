/*
 * Declares a non-nullable int NextNo and a string TableNama, each with an Original copy, plus
 * Clone.
 */
namespace DBtiketTool.Entities
{
	public interface ITbidGenerator
	{				
		int NextNo{get; set;}
		int OriginalNextNo{get; set;}
		string TableNama{get; set;}
		string OriginalTableNama{get; set;}
		
		object Clone();
	}
}
