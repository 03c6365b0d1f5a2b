/*
 * Declares a serializable, CLS-compliant subclass of TbAkHppBase that adds only a parameterless
 * constructor.
 */
using System;

namespace DBtiketTool.Entities
{
    [Serializable]
    [CLSCompliant(true)]
    public class TbAkHpp : TbAkHppBase
    {
        public TbAkHpp() : base() { }
    }
}
