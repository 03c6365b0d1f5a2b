using System;

namespace DBtiketTool.Entities
{
	///<summary>
	/// Entity class for the TbAkPostSaldoAwalBukuBesar table.
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbAkPostSaldoAwalBukuBesar : TbAkPostSaldoAwalBukuBesarBase
	{
		/// <summary>
		/// Empty public constructor lets serializers and mappers instantiate this entity; all state
		/// and behaviour live in the base.
		/// </summary>
		public TbAkPostSaldoAwalBukuBesar()
		{
		}
	} // end class
}
