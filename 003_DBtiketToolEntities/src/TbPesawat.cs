/*
 * Concrete entity type that adds nothing to TbPesawatBase beyond a public parameterless
 * constructor.
 */
namespace DBtiketTool.Entities
{
	using System;
	using System.Data.Common;
    using System.Xml.Serialization;
		
	/// <summary>
	/// 	Represents a TbPesawat
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbPesawat : TbPesawatBase
	{
		#region Constructors
		/// <summary>
		/// The implicit base call creates empty entity data whose state starts as Added.
		/// </summary>
		public TbPesawat()
		{
		}
		#endregion
	}
}
