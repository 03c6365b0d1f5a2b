namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Provides data for the TbJualTiketKapalDetil 's Events.
	/// </summary>
	public delegate void TbJualTiketKapalDetilEventHandler(object sender, TbJualTiketKapalDetilEventArgs e);
}
