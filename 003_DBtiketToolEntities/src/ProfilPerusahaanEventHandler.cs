#region Using Directives
using System;

#endregion

namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Delegate EventHandler for ProfilPerusahaan
	/// </summary>
	/// <param name="sender">The <see cref="ProfilPerusahaan"/> that is a sender.</param>
	/// <param name="e">The event data.</param>
	public delegate void ProfilPerusahaanEventHandler(object sender, ProfilPerusahaanEventArgs e);
}
