namespace DBtiketTool.Entities
{
	/// <summary>
	/// Encapsulates one or more methods that respond to events raised by TbAkPosting.
	/// </summary>
	public delegate void TbAkPostingEventHandler(object sender, TbAkPostingEventArgs e);
} // End namespace
