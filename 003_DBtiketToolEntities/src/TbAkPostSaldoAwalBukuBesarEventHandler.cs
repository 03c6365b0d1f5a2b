namespace DBtiketTool.Entities
{
	/// <summary>
	/// Encapsulates one or more methods that respond to events raised by TbAkPostSaldoAwalBukuBesar.
	/// </summary>
	public delegate void TbAkPostSaldoAwalBukuBesarEventHandler(object sender, TbAkPostSaldoAwalBukuBesarEventArgs e);
} // End namespace
