namespace DBtiketTool.Servise
{
    using System;
    using DBtiketTool.Data;
	using DBtiketTool.Entities;

	/// <summary>
	/// Provides CRUD access for the database (data logic, e.g. service layer).
	/// </summary>
	[CLSCompliant(true)]
	public class TbJualTiketPesawatDetilService : TbJualTiketPesawatDetilServiceBase
	{	
		// Constructors.
		// ------------

		/// <summary>
		/// Initializes a new instance of the <see cref="TbJualTiketPesawatDetilService"/> class.
		/// </summary>
		public TbJualTiketPesawatDetilService() : base()
		{
		}
	}
}
