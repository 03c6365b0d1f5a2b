/*
 * Declares a serializable entity class that adds nothing of its own; its only constructor forwards
 * to the base class.
 */
using System;


namespace DBtiketTool.Entities
{	
	[Serializable]
	[System.CLSCompliant(true)]
	public class PeriodePenggajian : PeriodePenggajianBase
	{	
		#region Constructors
		
        public PeriodePenggajian() : base()
        {
        }
        #endregion
	}
}
