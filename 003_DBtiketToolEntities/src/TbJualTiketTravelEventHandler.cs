namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Provides data for the TbJualTiketTravel 's Events.
	/// </summary>
	public delegate void TbJualTiketTravelEventHandler(object sender, TbJualTiketTravelEventArgs e);
}
