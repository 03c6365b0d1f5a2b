using System;
using System.Data.SqlTypes;

namespace DBtiketTool.Entities
{
	///<summary>
	/// An object representation of the 'tb_ak_coa' table. [No description found]
	///<remarks>
	///This class is generated from nodegeneratorv2
	/// </remarks>
	///</summary>

	
	[Serializable]
	[CLSCompliant(true)]
	public class TbAkCoa : TbAkCoaBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkCoa"/> class.
		/// </summary>
		public TbAkCoa() : base() {}
		
		#endregion
	}
	
}
