using System;
using System.Data.SqlClient;
using System.Data.Common;

namespace DBtiketTool.Entities
{
	/// <summary>
	///  An object representation of the 'TbJualTiketBis' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbJualTiketBis : TbJualTiketBisBase
	{		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbJualTiketBis"/> class.
		/// </summary>
		public TbJualTiketBis() : base () {}
		#endregion
	}
}
