namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Provides data for the TbKapal 's Events.
	/// </summary>
	public delegate void TbKapalEventHandler(object sender, TbKapalEventArgs e);
}
