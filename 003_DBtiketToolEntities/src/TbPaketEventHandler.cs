namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Provides data for the TbPaket 's Events.
	/// </summary>
	public delegate void TbPaketEventHandler(object sender, TbPaketEventArgs e);
}
