namespace DBtiketTool.Entities
{
	/// <summary>
	/// Encapsulates one or more methods that respond to events raised by TbCargo.
	/// </summary>
	public delegate void TbCargoEventHandler(object sender, TbCargoEventArgs e);
} // End namespace
