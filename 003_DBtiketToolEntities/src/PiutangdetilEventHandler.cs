#region Using Directives
using System;

#endregion

namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Delegate EventHandler for Piutangdetil
	/// </summary>
	/// <param name="sender">The <see cref="Piutangdetil"/> that is a sender.</param>
	/// <param name="e">The event data.</param>
	public delegate void PiutangdetilEventHandler(object sender, PiutangdetilEventArgs e);
}
