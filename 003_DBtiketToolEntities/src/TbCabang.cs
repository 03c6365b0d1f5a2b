namespace DBtiketTool.Entities
{
	
	/// <summary>
	/// Represents a record of the 'TbCabang' table.
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class TbCabang : TbCabangBase
	{	
		/// <summary>
		/// Initializes a new instance of the <see cref="TbCabang"/>
		/// class.
		/// </summary>
		public TbCabang()
			: base()
		{
		}
	}
}
