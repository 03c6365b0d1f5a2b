/*
 * Declares the serializable entity class for a ticket price row; all of its members are inherited
 * from TbHargaTiketPesawatBase.
 */
using System;
using System.Data.SqlClient;

namespace DBtiketTool.Entities
{
    [Serializable]
    [System.CLSCompliant(true)]
    public class TbHargaTiketPesawat : TbHargaTiketPesawatBase
    {
        public TbHargaTiketPesawat() : base() { }               
    }
}
