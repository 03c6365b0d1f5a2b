#region Using Directives
using System;

#endregion

namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Delegate EventHandler for Log
	/// </summary>
	/// <param name="sender">The <see cref="Log"/> that is a sender.</param>
	/// <param name="e">The event data.</param>
	public delegate void LogEventHandler(object sender, LogEventArgs e);
}
