using System;
using System.Globalization;

namespace DBtiketTool.Entities
{
	#region EntityUtil
	/// <summary>
	/// Value helpers shared by the entities, keys and filters.
	/// </summary>
	public static class EntityUtil
	{
		/// <summary>
		/// A shared empty byte array, the start value of binary columns.
		/// </summary>
		public static readonly byte[] ByteEmptyArray = new byte[0];

		/// <summary>
		/// Converts a value to the given type. Null and DBNull give null; a nullable type
		/// converts to its underlying type; Guid, enum and TimeSpan values are parsed from text;
		/// other values go through <see cref="Convert.ChangeType(object, Type, IFormatProvider)"/>
		/// with the invariant culture.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <param name="conversionType">The type to convert to.</param>
		/// <returns>The converted value.</returns>
		public static object ChangeType(object value, Type conversionType)
		{
			if (conversionType == null)
				throw new ArgumentNullException("conversionType");

			if (value == null || value is DBNull)
				return null;

			Type type = Nullable.GetUnderlyingType(conversionType) ?? conversionType;

			if (type.IsInstanceOfType(value))
				return value;

			if (type == typeof(Guid))
				return new Guid(value.ToString());

			if (type.IsEnum)
			{
				if (value is string)
					return Enum.Parse(type, (string)value, true);
				return Enum.ToObject(type, value);
			}

			if (type == typeof(TimeSpan))
				return TimeSpan.Parse(value.ToString(), CultureInfo.InvariantCulture);

			return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}
	}
	#endregion
}
