namespace DBtiketTool.Servise
{
    using System;

    /// <summary>
	/// Manages TbAkSaldoNormal service business logic.
	/// </summary>
	[CLSCompliant(true)]
	public class TbAkSaldoNormalService : TbAkSaldoNormalServiceBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkSaldoNormalService"/> class.
		/// </summary>
		public TbAkSaldoNormalService() : base()
		{
		}
	}
}
