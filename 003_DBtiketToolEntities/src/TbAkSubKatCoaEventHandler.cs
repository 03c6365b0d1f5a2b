namespace DBtiketTool.Entities
{
	/// <summary>
	/// Encapsulates one or more methods that respond to events raised by TbAkSubKatCoa.
	/// </summary>
	public delegate void TbAkSubKatCoaEventHandler(object sender, TbAkSubKatCoaEventArgs e);
} // End namespace
