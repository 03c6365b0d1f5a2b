#region Using Directives
using System;
using System.Text;
using DBtiketTool.Entities;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
#endregion

namespace DBtiketTool.Servise
{
	/// <summary>
	/// Helper methods shared by the services of this layer.
	/// </summary>
	[CLSCompliant(true)]
	public static class DomainUtil
	{
		/// <summary>
		/// Hands an exception raised by a service operation to the exception handling policy of
		/// the layer.
		/// </summary>
		/// <param name="exception">The exception raised by the operation.</param>
		/// <param name="policyName">The name of the exception handling policy of the layer.</param>
		/// <returns>True if the caller must rethrow the exception; false if the policy handled it.</returns>
		public static bool HandleException(Exception exception, string policyName)
		{
			return ExceptionPolicy.HandleException(exception, policyName);
		}

		/// <summary>
		/// Gathers the validation errors of the entities of a list that are not valid.
		/// </summary>
		/// <param name="entityCollection">The entities to look through.</param>
		/// <returns>The error text of each invalid entity, one a line.</returns>
		public static string GetErrorsFromList<T>(TList<T> entityCollection) where T : EntityBase, new()
		{
			StringBuilder errors = new StringBuilder();
			foreach (T entity in entityCollection)
			{
				if (!entity.IsValid)
					errors.AppendLine(entity.Error);
			}
			return errors.ToString();
		}
	}
}
