/*
 * Serializable entity class whose parameterless constructor only calls its base class constructor.
 */
using System;


namespace DBtiketTool.Entities
{	
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbKa : TbKaBase
	{	
		#region Constructors
		
        public TbKa() : base()
        {
        }
        #endregion
	}
}
