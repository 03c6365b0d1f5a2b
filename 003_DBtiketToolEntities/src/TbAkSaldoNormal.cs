using System;

namespace DBtiketTool.Entities
{
	///<summary>
	/// Entity class for the TbAkSaldoNormal table.
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbAkSaldoNormal : TbAkSaldoNormalBase
	{
		/// <summary>
		/// Public parameterless constructor so serializers and data mappers can create empty
		/// instances; fields come from the base.
		/// </summary>
		public TbAkSaldoNormal()
		{
		}
	} // end class
}
