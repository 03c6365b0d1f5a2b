#region Using Directives
using System;

#endregion

namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Delegate EventHandler for TbAkPostLabaRugi
	/// </summary>
	/// <param name="sender">The <see cref="TbAkPostLabaRugi"/> that is a sender.</param>
	/// <param name="e">The event data.</param>
	public delegate void TbAkPostLabaRugiEventHandler(object sender, TbAkPostLabaRugiEventArgs e);
}
