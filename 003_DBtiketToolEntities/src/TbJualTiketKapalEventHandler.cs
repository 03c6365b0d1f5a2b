namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Provides data for the TbJualTiketKapal 's Events.
	/// </summary>
	public delegate void TbJualTiketKapalEventHandler(object sender, TbJualTiketKapalEventArgs e);
}
