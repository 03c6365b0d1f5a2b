namespace DBtiketTool.Entities
{
	/// <summary>
	/// Encapsulates one or more methods that respond to events raised by TbAkSaldoAwal.
	/// </summary>
	public delegate void TbAkSaldoAwalEventHandler(object sender, TbAkSaldoAwalEventArgs e);
} // End namespace
