using System.Data.SqlClient;

using DBtiketTool.Entities;

namespace DBtiketTool.Data.Bases
{
	///<summary>
	///This class is the base class for any <see cref="PiutangProviderBase"/> implementation.
	///</summary>
	public abstract class PiutangProviderBase : PiutangProviderBaseCore
	{
	} // end class
} // end namespace
