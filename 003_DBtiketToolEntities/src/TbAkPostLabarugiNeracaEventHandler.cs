namespace DBtiketTool.Entities
{
	/// <summary>
	/// Encapsulates one or more methods that respond to events raised by TbAkPostLabarugiNeraca.
	/// </summary>
	public delegate void TbAkPostLabarugiNeracaEventHandler(object sender, TbAkPostLabarugiNeracaEventArgs e);
} // End namespace
