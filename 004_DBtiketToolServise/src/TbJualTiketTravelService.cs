/*
 * Exposes the base service as a public, CLS-compliant class that adds no members.
 */
using System;

namespace DBtiketTool.Servise
{
    [CLSCompliant(true)]
    public class TbJualTiketTravelService : TbJualTiketTravelServiceBase
    {
        public TbJualTiketTravelService()
        {
        }
    }
}
