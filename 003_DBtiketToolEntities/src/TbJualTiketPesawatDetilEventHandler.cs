namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Provides data for the TbJualTiketPesawatDetil 's Events.
	/// </summary>
	public delegate void TbJualTiketPesawatDetilEventHandler(object sender, TbJualTiketPesawatDetilEventArgs e);
}
