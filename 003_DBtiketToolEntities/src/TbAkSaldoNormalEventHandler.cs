namespace DBtiketTool.Entities
{
	/// <summary>
	/// Encapsulates one or more methods that respond to events raised by TbAkSaldoNormal.
	/// </summary>
	public delegate void TbAkSaldoNormalEventHandler(object sender, TbAkSaldoNormalEventArgs e);
} // End namespace
