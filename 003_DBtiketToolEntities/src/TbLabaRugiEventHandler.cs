namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Provides data for the TbLabaRugi 's Events.
	/// </summary>
	public delegate void TbLabaRugiEventHandler(object sender, TbLabaRugiEventArgs e);
}
