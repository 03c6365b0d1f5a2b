namespace DBtiketTool.Entities
{
	/// <summary>
	/// Encapsulates one or more methods that respond to events raised by TbHargaTiketPesawat.
	/// </summary>
	public delegate void TbHargaTiketPesawatEventHandler(object sender, TbHargaTiketPesawatEventArgs e);
} // End namespace
