namespace DBtiketTool.Entities
{
	/// <summary>
	/// Encapsulates one or more methods that respond to events raised by TbBis.
	/// </summary>
	public delegate void TbBisEventHandler(object sender, TbBisEventArgs e);
} // End namespace
