namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Provides data for the TbJualCargo 's Events.
	/// </summary>
	public delegate void TbJualCargoEventHandler(object sender, TbJualCargoEventArgs e);
}
