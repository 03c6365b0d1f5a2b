#region Using Directives
using System;

#endregion

namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Delegate EventHandler for TbAkHpp
	/// </summary>
	/// <param name="sender">The <see cref="TbAkHpp"/> that is a sender.</param>
	/// <param name="e">The event data.</param>
	public delegate void TbAkHppEventHandler(object sender, TbAkHppEventArgs e);
}
