/*
 * Declares TbAkPostBukuBesarService, a public CLS-compliant class whose members all come from
 * TbAkPostBukuBesarServiceBase; it adds nothing of its own.
 */
using System;
using System.Web;

using Microsoft.Practices.EnterpriseLibrary.Security;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;

using DBtiketTool.Data;
using DBtiketTool.Entities;

namespace DBtiketTool.Servise
{
    [CLSCompliant(true)]
    public class TbAkPostBukuBesarService : TbAkPostBukuBesarServiceBase
    {
        /// <summary>
        /// The empty body means construction does only what the base class's parameterless
        /// constructor does.
        /// </summary>
        public TbAkPostBukuBesarService()
        { }
    }
}
