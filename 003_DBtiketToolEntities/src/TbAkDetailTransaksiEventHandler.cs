#region Using Directives
using System;

#endregion

namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Delegate EventHandler for TbAkDetailTransaksi
	/// </summary>
	/// <param name="sender">The <see cref="TbAkDetailTransaksi"/> that is a sender.</param>
	/// <param name="e">The event data.</param>
	public delegate void TbAkDetailTransaksiEventHandler(object sender, TbAkDetailTransaksiEventArgs e);
}
