using System;
using System.Data.SqlTypes;

namespace DBtiketTool.Entities
{
	///<summary>
	/// An object representation of the 'tb_ak_post_laba_rugi' table. [No description found]
	///<remarks>
	///This class is generated from nodegeneratorv2
	/// </remarks>
	///</summary>

	
	[Serializable]
	[CLSCompliant(true)]
	public class TbAkPostLabaRugi : TbAkPostLabaRugiBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPostLabaRugi"/> class.
		/// </summary>
		public TbAkPostLabaRugi() : base() {}
		
		#endregion
	}
	
}
