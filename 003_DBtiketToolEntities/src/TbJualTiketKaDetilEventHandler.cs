namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Provides data for the TbJualTiketKaDetil 's Events.
	/// </summary>
	public delegate void TbJualTiketKaDetilEventHandler(object sender, TbJualTiketKaDetilEventArgs e);
}
