/*
 * Declares a serializable entity whose one constructor calls the base constructor, so all state
 * and behaviour come from its base class.
 */
using System;


namespace DBtiketTool.Entities
{	
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbPelunasanPiut : TbPelunasanPiutBase
	{	
		#region Constructors
		
        public TbPelunasanPiut() : base()
        {
        }
        #endregion
	}
}
