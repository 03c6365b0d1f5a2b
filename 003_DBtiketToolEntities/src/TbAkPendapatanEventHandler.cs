#region Using Directives
using System;

#endregion

namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Delegate EventHandler for TbAkPendapatan
	/// </summary>
	/// <param name="sender">The <see cref="TbAkPendapatan"/> that is a sender.</param>
	/// <param name="e">The event data.</param>
	public delegate void TbAkPendapatanEventHandler(object sender, TbAkPendapatanEventArgs e);
}
