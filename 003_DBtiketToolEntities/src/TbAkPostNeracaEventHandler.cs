namespace DBtiketTool.Entities
{
	/// <summary>
	/// Encapsulates one or more methods that respond to events raised by TbAkPostNeraca.
	/// </summary>
	public delegate void TbAkPostNeracaEventHandler(object sender, TbAkPostNeracaEventArgs e);
} // End namespace
