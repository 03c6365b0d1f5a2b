namespace DBtiketTool.Entities
{
	/// <summary>
	/// Encapsulates one or more methods that respond to events raised by TbAkTransaksi.
	/// </summary>
	public delegate void TbAkTransaksiEventHandler(object sender, TbAkTransaksiEventArgs e);
} // End namespace
