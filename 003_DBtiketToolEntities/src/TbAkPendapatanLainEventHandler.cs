#region Using Directives
using System;

#endregion

namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Delegate EventHandler for TbAkPendapatanLain
	/// </summary>
	/// <param name="sender">The <see cref="TbAkPendapatanLain"/> that is a sender.</param>
	/// <param name="e">The event data.</param>
	public delegate void TbAkPendapatanLainEventHandler(object sender, TbAkPendapatanLainEventArgs e);
}
