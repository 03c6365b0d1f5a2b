// Stand-in for Enterprise Library's Exception Handling Block ExceptionPolicy: no handlers are
// configured here, so every policy leaves the exception as it is and recommends a rethrow.
#region Using Directives
using System;
#endregion

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
	/// <summary>
	/// Applies a named exception policy.
	/// </summary>
	public static class ExceptionPolicy
	{
		/// <summary>
		/// Handles <paramref name="exceptionToHandle"/> under the policy <paramref name="policyName"/>.
		/// </summary>
		/// <returns>True when the caller should rethrow the exception; always true here, as no
		/// policy has handlers that could deal with it.</returns>
		public static bool HandleException(Exception exceptionToHandle, string policyName)
		{
			if (exceptionToHandle == null)
				throw new ArgumentNullException("exceptionToHandle");
			if (string.IsNullOrEmpty(policyName))
				throw new ArgumentException("A policy name is needed.", "policyName");

			return true;
		}
	}
}
