#region Using Directives
using System;

#endregion

namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Delegate EventHandler for TbAkKatCoa
	/// </summary>
	/// <param name="sender">The <see cref="TbAkKatCoa"/> that is a sender.</param>
	/// <param name="e">The event data.</param>
	public delegate void TbAkKatCoaEventHandler(object sender, TbAkKatCoaEventArgs e);
}
