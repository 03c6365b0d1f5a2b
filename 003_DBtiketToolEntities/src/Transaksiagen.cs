using System;
using System.Xml.Serialization;
using DBtiketTool.Entities;
                
namespace DBtiketTool.Entities
{
	/// <summary>
	/// Represents a single entity in the database 'transaksiagen' table.
	/// </summary>
	/// <remarks>
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public class Transaksiagen : TransaksiagenBase
	{
	
	}
	
} // End Namespace
