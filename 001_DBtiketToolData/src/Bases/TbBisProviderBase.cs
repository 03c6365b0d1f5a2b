/*
 * Declares an empty abstract provider layer that inherits everything from TbBisProviderBaseCore
 * unchanged.
 */
using System.Data.SqlClient;

using DBtiketTool.Entities;

namespace DBtiketTool.Data.Bases
{
	public abstract class TbBisProviderBase : TbBisProviderBaseCore
	{
		#region Custom
		#endregion
	}
}
