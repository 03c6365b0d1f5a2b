#region Using Directives

using System;
using DBtiketTool.Entities;

#endregion


namespace DBtiketTool.Data.Bases
{
	#region TbAkPostSaldoAwalBukuBesarSortBuilder
	
	///<summary>
	/// Class that is used when doing a dynamic sort on TbAkPostSaldoAwalBukuBesar.
	///</summary>
	[CLSCompliant(true)]
	public class TbAkPostSaldoAwalBukuBesarSortBuilder : SqlSortBuilder<TbAkPostSaldoAwalBukuBesarColumn>
	{
		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPostSaldoAwalBukuBesarSortBuilder"/> class.
		/// </summary>
		public TbAkPostSaldoAwalBukuBesarSortBuilder() : base() {}
	
		#endregion Constructors
	}
	
	#endregion TbAkPostSaldoAwalBukuBesarSortBuilder
}
