namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Provides data for the TbKa 's Events.
	/// </summary>
	public delegate void TbKaEventHandler(object sender, TbKaEventArgs e);
}
