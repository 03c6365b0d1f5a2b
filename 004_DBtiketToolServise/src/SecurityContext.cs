#region Using Directives
using System;
#endregion

namespace DBtiketTool.Servise
{
	/// <summary>
	/// The authorization context of the services of an entity type: a service asks it, before an
	/// operation runs, whether the current user may run that operation on the entity.
	/// </summary>
	/// <typeparam name="Entity">The entity type the services work on.</typeparam>
	[CLSCompliant(true)]
	public class SecurityContext<Entity>
	{
		/// <summary>
		/// Tells whether the current user may run an operation on the entity type.
		/// </summary>
		/// <param name="operation">The name of the service operation, for example "Insert".</param>
		/// <returns>True when the operation is allowed.</returns>
		/// <remarks>
		/// The library configures no authorization rules, so every operation is allowed.
		/// </remarks>
		public bool IsAuthorized(string operation)
		{
			return true;
		}
	}
}
