using System;
using System.Reflection;

namespace DBtiketTool.Entities.Validation
{
	#region CommonRules
	/// <summary>
	/// Rule handlers shared by the entities, for use with <see cref="ValidationRules.AddRule"/>.
	/// </summary>
	public static class CommonRules
	{
		#region NotNull
		/// <summary>
		/// Fails when the property named in <paramref name="e"/> is null.
		/// </summary>
		/// <param name="target">The object whose property is checked.</param>
		/// <param name="e">The args naming the property.</param>
		/// <returns>False if the value is null, otherwise true.</returns>
		public static bool NotNull(object target, ValidationRuleArgs e)
		{
			object value = GetPropertyValue(target, e.PropertyName);
			if (value == null)
			{
				e.Description = string.Format("{0} cannot be null.", e.PropertyFriendlyName);
				return false;
			}
			return true;
		}
		#endregion

		#region StringMaxLength
		/// <summary>
		/// Fails when the string property named in <paramref name="e"/> is longer than the
		/// maximum that <paramref name="e"/> carries. A null string passes.
		/// </summary>
		/// <param name="target">The object whose property is checked.</param>
		/// <param name="e">A <see cref="MaxLengthRuleArgs"/> naming the property and the length.</param>
		/// <returns>False if the string is too long, otherwise true.</returns>
		public static bool StringMaxLength(object target, ValidationRuleArgs e)
		{
			MaxLengthRuleArgs args = e as MaxLengthRuleArgs;
			if (args == null)
				throw new ArgumentException("StringMaxLength needs MaxLengthRuleArgs.", "e");

			string value = GetPropertyValue(target, e.PropertyName) as string;
			if (value != null && value.Length > args.MaxLength)
			{
				e.Description = string.Format("{0} can not exceed {1} characters.", e.PropertyFriendlyName, args.MaxLength);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Args for <see cref="StringMaxLength"/>: the property and its maximum length.
		/// </summary>
		public class MaxLengthRuleArgs : ValidationRuleArgs
		{
			private int _maxLength;

			/// <summary>
			/// Initializes the args with the property, its friendly name and the maximum length.
			/// </summary>
			/// <param name="propertyName">The name of the property the rule checks.</param>
			/// <param name="friendlyName">The name of the property as shown to the user.</param>
			/// <param name="maxLength">The greatest length allowed.</param>
			public MaxLengthRuleArgs(string propertyName, string friendlyName, int maxLength)
				: base(propertyName, friendlyName)
			{
				_maxLength = maxLength;
			}

			/// <summary>
			/// Gets the greatest length allowed.
			/// </summary>
			public int MaxLength
			{
				get { return _maxLength; }
			}

			/// <summary>
			/// Adds the length to the property name, for example "Kode!50".
			/// </summary>
			public override string ToString()
			{
				return base.ToString() + "!" + _maxLength.ToString();
			}
		}
		#endregion

		#region Helpers
		/// <summary>
		/// Reads a public instance property by name; an unknown name throws.
		/// </summary>
		private static object GetPropertyValue(object target, string propertyName)
		{
			PropertyInfo property = target.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
			if (property == null)
				throw new ArgumentException(string.Format("{0} has no property {1}.", target.GetType().Name, propertyName), "propertyName");
			return property.GetValue(target, null);
		}
		#endregion
	}
	#endregion
}
