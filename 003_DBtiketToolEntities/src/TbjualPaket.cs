/*
 * Serializable, CLS-compliant subclass of TbjualPaketBase whose only addition is a public
 * parameterless constructor that calls the base one.
 */
using System;

namespace DBtiketTool.Entities {
    [Serializable]
    [System.CLSCompliant(true)]
    public class TbjualPaket : TbjualPaketBase {
        /// <summary>
        /// Constructor for TbjualPaket
        /// </summary>
        public TbjualPaket() : base() { }
    }
}
