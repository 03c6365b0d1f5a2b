#region Using Directives
using System;

#endregion

namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Delegate EventHandler for Piutang
	/// </summary>
	/// <param name="sender">The <see cref="Piutang"/> that is a sender.</param>
	/// <param name="e">The event data.</param>
	public delegate void PiutangEventHandler(object sender, PiutangEventArgs e);
}
