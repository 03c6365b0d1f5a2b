#region Using directives

using System;
using System.Reflection;

#endregion

namespace DBtiketTool.Entities
{
	#region EntityFactory
	/// <summary>
	/// Creates entities from their type names, looking the names up in
	/// <see cref="CurrentEntityAssembly"/>. The <see cref="EntityManager"/> uses it when a
	/// provider names no other factory type.
	/// </summary>
	public class EntityFactory : IEntityFactory
	{
		private Assembly currentEntityAssembly = typeof(EntityFactory).Assembly;

		/// <summary>
		/// Initializes a factory that looks in this assembly.
		/// </summary>
		public EntityFactory()
		{
		}

		/// <summary>
		/// Gets or sets the assembly in which type names are looked up.
		/// </summary>
		public Assembly CurrentEntityAssembly
		{
			get { return currentEntityAssembly; }
			set { currentEntityAssembly = value; }
		}

		/// <summary>
		/// Creates the entity named by <paramref name="typeString"/> (for example "TbKota"), or
		/// of <paramref name="defaultType"/> if no such type is found.
		/// </summary>
		/// <param name="typeString">The type name, short or full.</param>
		/// <param name="defaultType">The type to create if the name is not found.</param>
		/// <returns>The new entity.</returns>
		public IEntity CreateEntity(string typeString, Type defaultType)
		{
			return (IEntity)CreateViewEntity(typeString, defaultType);
		}

		/// <summary>
		/// Creates the object named by <paramref name="typeString"/>, or of
		/// <paramref name="defaultType"/> if no such type is found.
		/// </summary>
		/// <param name="typeString">The type name, short or full.</param>
		/// <param name="defaultType">The type to create if the name is not found.</param>
		/// <returns>The new object.</returns>
		public object CreateViewEntity(string typeString, Type defaultType)
		{
			Type type = FindType(typeString) ?? defaultType;
			if (type == null)
				throw new ArgumentException(string.Format("Type {0} was not found and no default type was given.", typeString), "typeString");
			return Activator.CreateInstance(type);
		}

		/// <summary>
		/// Looks the name up as given and then in the entities' namespace, first in
		/// <see cref="CurrentEntityAssembly"/> and then as an assembly-qualified name.
		/// </summary>
		private Type FindType(string typeString)
		{
			if (string.IsNullOrEmpty(typeString))
				return null;

			Type type = null;
			if (currentEntityAssembly != null)
			{
				type = currentEntityAssembly.GetType(typeString, false);
				if (type == null)
					type = currentEntityAssembly.GetType(typeof(EntityFactory).Namespace + "." + typeString, false);
			}
			if (type == null)
				type = Type.GetType(typeString, false);
			return type;
		}
	}
	#endregion
}
