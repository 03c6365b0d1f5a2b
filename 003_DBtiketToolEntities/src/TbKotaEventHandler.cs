namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Provides data for the TbKota 's Events.
	/// </summary>
	public delegate void TbKotaEventHandler(object sender, TbKotaEventArgs e);
}
