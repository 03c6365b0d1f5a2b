#region Using Directives
using System;

#endregion

namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Delegate EventHandler for TbAkHutang
	/// </summary>
	/// <param name="sender">The <see cref="TbAkHutang"/> that is a sender.</param>
	/// <param name="e">The event data.</param>
	public delegate void TbAkHutangEventHandler(object sender, TbAkHutangEventArgs e);
}
