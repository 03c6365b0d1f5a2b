/*
 * Declares a CLS-compliant subclass of its base service that adds only a parameterless constructor
 * chaining to the base constructor.
 */
using System;
using DBtiketTool.Entities;
using DBtiketTool.Data;

namespace DBtiketTool.Servise
{
    [CLSCompliant(true)]
    public class TbAkDetailTransaksiService : TbAkDetailTransaksiServiceBase
    {
        public TbAkDetailTransaksiService()
            : base()
        {
        }
    }
}
