#region Using Directives
using System;
using System.Collections;
using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.Servise
{
	/// <summary>
	/// The exception a service throws when it is asked to persist an entity, or a list of entities,
	/// that does not pass its validation rules.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class EntityNotValidException : Exception
	{
		/// <summary>
		/// Creates a new <see cref="EntityNotValidException"/> for an entity.
		/// </summary>
		/// <param name="entity">The entity that is not valid.</param>
		/// <param name="operation">The name of the operation that refused it.</param>
		public EntityNotValidException(IEntity entity, string operation)
			: this(entity, operation, null)
		{
		}

		/// <summary>
		/// Creates a new <see cref="EntityNotValidException"/> for an entity.
		/// </summary>
		/// <param name="entity">The entity that is not valid.</param>
		/// <param name="operation">The name of the operation that refused it.</param>
		/// <param name="errors">The validation errors of the entity.</param>
		public EntityNotValidException(IEntity entity, string operation, string errors)
			: base(BuildMessage(string.Format("The {0} entity is not valid", entity == null ? "null" : entity.GetType().Name), operation, errors))
		{
		}

		/// <summary>
		/// Creates a new <see cref="EntityNotValidException"/> for a list of entities.
		/// </summary>
		/// <param name="entityCollection">The list holding entities that are not valid.</param>
		/// <param name="operation">The name of the operation that refused it.</param>
		public EntityNotValidException(IList entityCollection, string operation)
			: this(entityCollection, operation, null)
		{
		}

		/// <summary>
		/// Creates a new <see cref="EntityNotValidException"/> for a list of entities.
		/// </summary>
		/// <param name="entityCollection">The list holding entities that are not valid.</param>
		/// <param name="operation">The name of the operation that refused it.</param>
		/// <param name="errors">The validation errors of the entities.</param>
		public EntityNotValidException(IList entityCollection, string operation, string errors)
			: base(BuildMessage("The list holds entities that are not valid", operation, errors))
		{
		}

		/// <summary>
		/// Composes the message of the exception.
		/// </summary>
		private static string BuildMessage(string subject, string operation, string errors)
		{
			string message = string.Format("{0}; the {1} operation is refused.", subject, operation);
			if (!string.IsNullOrEmpty(errors))
				message += Environment.NewLine + errors;
			return message;
		}
	}
}
