namespace DBtiketTool.Entities
{
	/// <summary>
	/// Encapsulates one or more methods that respond to events raised by TbCabang.
	/// </summary>
	public delegate void TbCabangEventHandler(object sender, TbCabangEventArgs e);
} // End namespace
