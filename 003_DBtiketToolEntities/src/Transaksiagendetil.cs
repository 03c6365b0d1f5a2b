using System;

namespace DBtiketTool.Entities
{
	#region Transaksiagendetil

	///<summary>
	/// Represents a record in the 'TRANSAKSIAGENDETIL' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class Transaksiagendetil : TransaksiagendetilBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="Transaksiagendetil"/> class.
		/// </summary>
		public Transaksiagendetil() : base()
		{
		}
		#endregion Constructors
	}
	#endregion Transaksiagendetil
}
