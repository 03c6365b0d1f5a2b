using System;
using System.Xml.Serialization;


namespace DBtiketTool.Entities
{
	/// <summary>
	/// This type represent an entity in the '<c>dbo.piutang</c>' table. This type is CLS-compliant.
	/// </summary>
	/// <remarks>
	/// You should always use the <see cref="Piutang"/> class when working
	/// with <see cref="TList&lt;Piutang&gt;"/> collections.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public class Piutang : PiutangBase
	{	
		#region Constructors
		/// <summary>
		/// The concrete type used in lists and copies; all fields and behaviour come from
		/// PiutangBase.
		/// </summary>
		public Piutang() : base()
		{
		}		
		
		#endregion
	}
}
