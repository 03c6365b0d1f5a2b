namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Provides data for the TbJualTiketKa 's Events.
	/// </summary>
	public delegate void TbJualTiketKaEventHandler(object sender, TbJualTiketKaEventArgs e);
}
