namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Provides data for the TbJualTiketBis 's Events.
	/// </summary>
	public delegate void TbJualTiketBisEventHandler(object sender, TbJualTiketBisEventArgs e);
}
