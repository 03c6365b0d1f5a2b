namespace DBtiketTool.Entities.Validation
{
	#region ValidationRuleInfo
	/// <summary>
	/// ValidationRuleInfo holds every information relevant to Validation and Validation Rules.
	/// </summary>
	internal class ValidationRuleInfo
	{
		#region Fields
		private object _target;
		private ValidationRuleHandler _handler;
		private ValidationRuleArgs _args;
		#endregion

		#region .ctor
		/// <summary>
		/// Set once in the constructor. Handler and args must be non-null there, or construction
		/// throws.
		/// </summary>
		private string _ruleName = string.Empty;

		/// <summary>
		/// Initailizes ValidationRuleInfo with Target and ValidationHandler
		/// </summary>
		/// <param name="target">Target Object</param>
		/// <param name="handler">ValidationHandler</param>
		public ValidationRuleInfo(object target, ValidationRuleHandler handler, string propertyName)
			: this(target, handler, new ValidationRuleArgs(propertyName))
		{
		}

		/// <summary>
		/// Initailizes ValidationRuleInfo with Target , ValidationHandler and RuleArgs
		/// </summary>
		/// <param name="target">Target Object</param>
		/// <param name="handler">ValidationHandler</param>
		/// <param name="args">ValidationRuleArgs</param>
		public ValidationRuleInfo(object target, ValidationRuleHandler handler, ValidationRuleArgs args)
		{
			_target = target;
			_handler = handler;
			_args = args;
			// For example, handler NotNull with args text T gives "NotNull!T". Rules with the same
			// handler and args text share a name.
			_ruleName = _handler.Method.Name + "!" + _args.ToString();
		}
		#endregion

		#region Get Methods

		/// <summary>
		/// Invokes the ValidationHandler with the target and its arguments.
		/// </summary>
		public bool Invoke()
		{
			// Runs the handler on every call; no result is cached.
			return _handler(_target, _args);
		}

		public override string ToString()
		{
			return _ruleName;
		}

		/// <summary>
		/// Gets RuleName
		/// </summary>
		public string RuleName
		{
			get { return _ruleName; }
		}

		public ValidationRuleArgs ValidationRuleArgs
		{
			get
			{
				return _args;
			}
		}
		#endregion

	}
	#endregion
}
