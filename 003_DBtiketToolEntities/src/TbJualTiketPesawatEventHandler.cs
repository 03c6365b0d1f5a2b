namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Provides data for the TbJualTiketPesawat 's Events.
	/// </summary>
	public delegate void TbJualTiketPesawatEventHandler(object sender, TbJualTiketPesawatEventArgs e);
}
