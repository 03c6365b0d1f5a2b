#region Using directives

using System;
using System.Globalization;
using System.ComponentModel;

#endregion

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Type converter that describes an instance through its parameterless constructor.
	/// </summary>
	public class GenericTypeConverter : TypeConverter
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GenericTypeConverter"/> class.
		/// </summary>
		public GenericTypeConverter()
		{
		}
		#endregion


		/// <summary>
		/// Determines if this TypeConverter is capable of converting to a certain type.
		/// </summary>
		/// <returns>Returns true if this TypeConverter is capable of converting to a certain type, otherwise false.</returns>
		public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType)
		{
			// InstanceDescriptor support lets design-time serializers rebuild the value with the
			// parameterless constructor.
			if (destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
				return true;

			return base.CanConvertTo(context, destinationType);
		}

		/// <summary>
		/// Converts between types.
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object val, Type destinationType)
		{
			if (destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
			{
				// Throws if val is null, because GetType is called on it directly.
				Type thisType = val.GetType();
				
				// If the runtime type has no public parameterless constructor, ci is null and the
				// descriptor cannot rebuild the instance.
				System.Reflection.ConstructorInfo ci = thisType.GetConstructor(Type.EmptyTypes);
				// No arguments and isComplete false, so the serializer must still write the
				// properties of the instance after constructing it.
				return new System.ComponentModel.Design.Serialization.InstanceDescriptor(ci, null, false);
			}
			return base.ConvertTo(context, culture, val, destinationType);
		}
	}
}
