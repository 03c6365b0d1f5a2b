#region Using directives

using System;
using System.Collections;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Serialization;

#endregion

namespace DBtiketTool.Entities
{
	#region EntityHelper
	/// <summary>
	/// Helpers for entities and entity lists: XML serialization, deep copies and attribute
	/// look-ups on enum members.
	/// </summary>
	public static class EntityHelper
	{
		#region Xml Serialization
		/// <summary>
		/// Writes the entity as XML to the given file (UTF-8), replacing the file. The XML is
		/// that of the entity's own type, also when the caller holds it as IEntity.
		/// </summary>
		/// <typeparam name="T">The entity type.</typeparam>
		/// <param name="entity">The entity to write.</param>
		/// <param name="fileName">The path of the file.</param>
		public static void SerializeXml<T>(T entity, string fileName) where T : IEntity
		{
			WriteXml(entity == null ? typeof(T) : entity.GetType(), entity, fileName);
		}

		/// <summary>
		/// Writes the entity list as XML to the given file (UTF-8), replacing the file.
		/// </summary>
		/// <typeparam name="T">The entity type.</typeparam>
		/// <param name="entityList">The list to write.</param>
		/// <param name="fileName">The path of the file.</param>
		public static void SerializeXml<T>(TList<T> entityList, string fileName) where T : IEntity, new()
		{
			WriteXml(typeof(TList<T>), entityList, fileName);
		}

		/// <summary>
		/// Reads an entity from XML text written by <see cref="SerializeXml{T}(T, string)"/>.
		/// </summary>
		/// <typeparam name="T">The entity type.</typeparam>
		/// <param name="xml">The XML text.</param>
		/// <returns>The entity read.</returns>
		public static T DeserializeEntityXml<T>(string xml) where T : IEntity
		{
			XmlSerializer serializer = new XmlSerializer(typeof(T));
			using (StringReader reader = new StringReader(xml))
			{
				return (T)serializer.Deserialize(reader);
			}
		}

		private static void WriteXml(Type type, object value, string fileName)
		{
			XmlSerializer serializer = new XmlSerializer(type);
			using (StreamWriter writer = new StreamWriter(fileName, false, new UTF8Encoding(false)))
			{
				serializer.Serialize(writer, value);
			}
		}
		#endregion

		#region Clone
		/// <summary>
		/// Returns a deep copy of the entity: related entities and lists are copied as well,
		/// each once, so shared references and cycles are kept in the copy.
		/// </summary>
		/// <typeparam name="T">The entity type.</typeparam>
		/// <param name="item">The entity to copy; null gives null.</param>
		/// <returns>The copy.</returns>
		public static T Clone<T>(T item) where T : class
		{
			if (item == null)
				return null;

			ICloneableEx cloneableEx = item as ICloneableEx;
			if (cloneableEx != null)
				return (T)cloneableEx.Clone(CreateCopyDictionary());

			ICloneable cloneable = item as ICloneable;
			if (cloneable != null)
				return (T)cloneable.Clone();

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Creates the original-to-copy dictionary of a deep copy. It compares keys by
		/// reference, because entities with the same values are equal but are still different
		/// objects to copy.
		/// </summary>
		internal static IDictionary CreateCopyDictionary()
		{
			return new Hashtable(new ReferenceComparer());
		}

		/// <summary>
		/// Compares objects by reference.
		/// </summary>
		private sealed class ReferenceComparer : IEqualityComparer
		{
			public new bool Equals(object x, object y)
			{
				return object.ReferenceEquals(x, y);
			}

			public int GetHashCode(object obj)
			{
				return RuntimeHelpers.GetHashCode(obj);
			}
		}
		#endregion

		#region Attributes
		/// <summary>
		/// Returns the attribute of the given type on an enum member, or null if the member has
		/// none.
		/// </summary>
		/// <typeparam name="T">The attribute type.</typeparam>
		/// <param name="e">The enum member.</param>
		/// <returns>The attribute, or null.</returns>
		public static T GetAttribute<T>(Enum e) where T : Attribute
		{
			if (e == null)
				return null;

			System.Reflection.FieldInfo field = e.GetType().GetField(e.ToString());
			if (field == null)
				return null;

			object[] attributes = field.GetCustomAttributes(typeof(T), false);
			return attributes.Length > 0 ? (T)attributes[0] : null;
		}
		#endregion
	}
	#endregion
}
