/*
 * Exposes a public, CLS-compliant TbjualPaket service whose behavior comes entirely from
 * TbjualPaketServiceBase.
 */
using DBtiketTool.Data;
using DBtiketTool.Entities;

namespace DBtiketTool.Servise
{
    ///<summary>
	///Implementation of BusinessEntity TbjualPaket.
	///</summary>
    [System.CLSCompliant(true)]
    public class TbjualPaketService : TbjualPaketServiceBase
    {
        /// <summary>
        /// Only forwards to the base constructor and adds no setup of its own.
        /// </summary>
        public TbjualPaketService()
            : base()
        {
        }
    }
}
