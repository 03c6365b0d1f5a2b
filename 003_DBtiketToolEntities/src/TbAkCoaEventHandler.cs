#region Using Directives
using System;

#endregion

namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Delegate EventHandler for TbAkCoa
	/// </summary>
	/// <param name="sender">The <see cref="TbAkCoa"/> that is a sender.</param>
	/// <param name="e">The event data.</param>
	public delegate void TbAkCoaEventHandler(object sender, TbAkCoaEventArgs e);
}
