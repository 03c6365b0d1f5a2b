namespace DBtiketTool.Entities
{
	/// <summary>
	/// Encapsulates one or more methods that respond to events raised by TbHargaTiketBis.
	/// </summary>
	public delegate void TbHargaTiketBisEventHandler(object sender, TbHargaTiketBisEventArgs e);
} // End namespace
