/*
 * Serializable, CLS-compliant entity that adds only a parameterless constructor to
 * TbJualCargoBase.
 */
using System;
using System.Data.SqlClient;

namespace DBtiketTool.Entities
{
    [Serializable]
    [System.CLSCompliant(true)]
    public class TbJualCargo : TbJualCargoBase
    {
        public TbJualCargo() : base() { }       
    }
}
