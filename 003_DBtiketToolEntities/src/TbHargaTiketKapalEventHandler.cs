namespace DBtiketTool.Entities
{
	/// <summary>
	/// Encapsulates one or more methods that respond to events raised by TbHargaTiketKapal.
	/// </summary>
	public delegate void TbHargaTiketKapalEventHandler(object sender, TbHargaTiketKapalEventArgs e);
} // End namespace
