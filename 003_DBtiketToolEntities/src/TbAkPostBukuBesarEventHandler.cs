#region Using Directives
using System;

#endregion

namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Delegate EventHandler for TbAkPostBukuBesar
	/// </summary>
	/// <param name="sender">The <see cref="TbAkPostBukuBesar"/> that is a sender.</param>
	/// <param name="e">The event data.</param>
	public delegate void TbAkPostBukuBesarEventHandler(object sender, TbAkPostBukuBesarEventArgs e);
}
