using System;
namespace DBtiketTool.Entities
{
	[Serializable()]
#if (!REMOTING)
    [System.CLSCompliant(true)]
#endif
	public class TbAkPendapatan : TbAkPendapatanBase
	{
		#region Constructor
		public TbAkPendapatan() : base() {
		}
		#endregion
		
	}
}
