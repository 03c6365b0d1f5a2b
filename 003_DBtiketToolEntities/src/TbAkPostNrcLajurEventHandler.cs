namespace DBtiketTool.Entities
{
	/// <summary>
	/// Encapsulates one or more methods that respond to events raised by TbAkPostNrcLajur.
	/// </summary>
	public delegate void TbAkPostNrcLajurEventHandler(object sender, TbAkPostNrcLajurEventArgs e);
} // End namespace
