#region Using Directives
using System;

#endregion

namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Delegate EventHandler for TandaTangan
	/// </summary>
	/// <param name="sender">The <see cref="TandaTangan"/> that is a sender.</param>
	/// <param name="e">The event data.</param>
	public delegate void TandaTanganEventHandler(object sender, TandaTanganEventArgs e);
}
