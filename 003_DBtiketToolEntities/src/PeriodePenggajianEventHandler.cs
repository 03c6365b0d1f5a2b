#region Using Directives
using System;

#endregion

namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Delegate EventHandler for PeriodePenggajian
	/// </summary>
	/// <param name="sender">The <see cref="PeriodePenggajian"/> that is a sender.</param>
	/// <param name="e">The event data.</param>
	public delegate void PeriodePenggajianEventHandler(object sender, PeriodePenggajianEventArgs e);
}
