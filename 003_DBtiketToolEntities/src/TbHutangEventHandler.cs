namespace DBtiketTool.Entities
{
	/// <summary>
	/// Encapsulates one or more methods that respond to events raised by TbHutang.
	/// </summary>
	public delegate void TbHutangEventHandler(object sender, TbHutangEventArgs e);
} // End namespace
