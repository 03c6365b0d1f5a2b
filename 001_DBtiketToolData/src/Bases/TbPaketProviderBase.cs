/*
 * Declares an abstract provider that adds no members to TbPaketProviderBaseCore, so all of its
 * behavior is inherited.
 */
using System.Data.SqlClient;

using DBtiketTool.Entities;

namespace DBtiketTool.Data.Bases
{
	public abstract class TbPaketProviderBase : TbPaketProviderBaseCore
	{
		#region Custom

		#endregion
	}
}
