#region Using Directives
using System;
using System.Xml.Serialization;
#endregion

namespace DBtiketTool.Entities
{
	#region TbBis
	/// <summary>
	/// This object represents the properties and methods of a TbBis object.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class TbBis : TbBisBase
	{
	}
	#endregion
}
