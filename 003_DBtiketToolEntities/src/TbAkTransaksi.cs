using System;

namespace DBtiketTool.Entities
{
	#region TbAkTransaksi
	
	/// <summary>
	/// Represents a TbAkTransaksi object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbAkTransaksi : TbAkTransaksiBase
	{
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the TbAkTransaksi class.
		/// </summary>
		public TbAkTransaksi() : base() {}
		
		#endregion
	}
	
	#endregion

}
