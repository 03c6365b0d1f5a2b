using DBtiketTool.Entities;
using DBtiketTool.Data;

namespace DBtiketTool.Data.Bases
{
	/// <summary>
	/// The base class for any <see cref="DBtiketTool.Data.Bases.UserProviderBase">UserProviderBase</see> implementation.
	/// </summary>
	public abstract class UserProviderBase : UserProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="UserProviderBase"/> class.
		/// </summary>
		protected UserProviderBase() : base()
		{
		}
		#endregion Constructors
	} // end class
} // end namespace
