namespace DBtiketTool.Entities
{
	/// <summary>
	/// Encapsulates one or more methods that respond to events raised by TbHargaTiketKa.
	/// </summary>
	public delegate void TbHargaTiketKaEventHandler(object sender, TbHargaTiketKaEventArgs e);
} // End namespace
