using System;

namespace DBtiketTool.Entities.Validation
{
	#region ValidationRuleArgs
	/// <summary>
	/// Carries the property a rule checks, its friendly name, and the description a rule writes
	/// when the check fails.
	/// </summary>
	public class ValidationRuleArgs
	{
		#region Fields
		private string _propertyName;
		private string _propertyFriendlyName;
		private string _description;
		#endregion

		#region .ctor
		/// <summary>
		/// Initializes the args for the given property; its name also serves as friendly name.
		/// </summary>
		/// <param name="propertyName">The name of the property the rule checks.</param>
		public ValidationRuleArgs(string propertyName)
			: this(propertyName, propertyName)
		{
		}

		/// <summary>
		/// Initializes the args for the given property and the name shown in messages.
		/// </summary>
		/// <param name="propertyName">The name of the property the rule checks.</param>
		/// <param name="friendlyName">The name of the property as shown to the user.</param>
		public ValidationRuleArgs(string propertyName, string friendlyName)
		{
			_propertyName = propertyName;
			_propertyFriendlyName = friendlyName;
			_description = string.Empty;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the name of the property the rule checks.
		/// </summary>
		public string PropertyName
		{
			get { return _propertyName; }
		}

		/// <summary>
		/// Gets or sets the name of the property as shown in rule descriptions; where it is empty,
		/// the property name stands instead.
		/// </summary>
		public string PropertyFriendlyName
		{
			get { return string.IsNullOrEmpty(_propertyFriendlyName) ? _propertyName : _propertyFriendlyName; }
			set { _propertyFriendlyName = value; }
		}

		/// <summary>
		/// Gets or sets the description of the broken rule. A rule sets it when it fails, and
		/// BrokenRule copies it.
		/// </summary>
		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}
		#endregion

		/// <summary>
		/// Returns the property name. ValidationRuleInfo builds the rule name from it, so the
		/// same handler on two properties gives two rules.
		/// </summary>
		public override string ToString()
		{
			return _propertyName;
		}
	}
	#endregion
}
