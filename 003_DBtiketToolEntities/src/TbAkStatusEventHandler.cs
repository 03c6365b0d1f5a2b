namespace DBtiketTool.Entities
{
	/// <summary>
	/// Encapsulates one or more methods that respond to events raised by TbAkStatus.
	/// </summary>
	public delegate void TbAkStatusEventHandler(object sender, TbAkStatusEventArgs e);
} // End namespace
