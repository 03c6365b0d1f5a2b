#region Using Directives
using System;

#endregion

namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Delegate EventHandler for TbAgen
	/// </summary>
	/// <param name="sender">The <see cref="TbAgen"/> that is a sender.</param>
	/// <param name="e">The event data.</param>
	public delegate void TbAgenEventHandler(object sender, TbAgenEventArgs e);
}
