using System;

namespace DBtiketTool.Entities
{
	#region EnumTextValueAttribute
	/// <summary>
	/// Gives an enum member a text, such as the column name behind a column enum member.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
	public class EnumTextValueAttribute : Attribute
	{
		private string _text;

		/// <summary>
		/// Initializes the attribute with the member's text.
		/// </summary>
		/// <param name="text">The text of the enum member.</param>
		public EnumTextValueAttribute(string text)
		{
			_text = text;
		}

		/// <summary>
		/// Gets the text of the enum member.
		/// </summary>
		public string Text
		{
			get { return _text; }
		}
	}
	#endregion
}
