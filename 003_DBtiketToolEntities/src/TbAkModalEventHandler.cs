#region Using Directives
using System;

#endregion

namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Delegate EventHandler for TbAkModal
	/// </summary>
	/// <param name="sender">The <see cref="TbAkModal"/> that is a sender.</param>
	/// <param name="e">The event data.</param>
	public delegate void TbAkModalEventHandler(object sender, TbAkModalEventArgs e);
}
