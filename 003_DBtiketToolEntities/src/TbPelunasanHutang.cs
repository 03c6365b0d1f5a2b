using System;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Strongly typed Object class that represents records of the <c>PelunasanHutang</c> table.
	/// </summary>
	[global::System.Serializable]
	[global::System.CLSCompliant(true)]

	public class TbPelunasanHutang : TbPelunasanHutangBase
	{
		/// <summary>
		/// Chaining to the base constructor; all field setup happens in TbPelunasanHutangBase.
		/// </summary>
		public TbPelunasanHutang() : base()
		{
		}

	} // End Class
} // End Namespace
