#region
using System;
#endregion

namespace DBtiketTool.Entities
{
	#region TbHargaTiketBis class
	/// <summary>
	/// Represents a business object for entity 'TbHargaTiketBis'.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbHargaTiketBis : TbHargaTiketBisBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbHargaTiketBis"/> class.
		/// </summary>
		public TbHargaTiketBis()
		{
		}
		#endregion
	}
	#endregion
}
