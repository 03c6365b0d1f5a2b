/*
 * Declares TbKapalService, a public CLS-compliant class that inherits all its behavior from
 * TbKapalServiceBase and adds no members.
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
    public class TbKapalService : TbKapalServiceBase
    {
        /// <summary>
        /// Construction does only what the base class's parameterless constructor does.
        /// </summary>
        public TbKapalService()
        { }
    }
}
