#region Using Directives
using System;

#endregion

namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Delegate EventHandler for TbAkAktivaLancar
	/// </summary>
	/// <param name="sender">The <see cref="TbAkAktivaLancar"/> that is a sender.</param>
	/// <param name="e">The event data.</param>
	public delegate void TbAkAktivaLancarEventHandler(object sender, TbAkAktivaLancarEventArgs e);
}
