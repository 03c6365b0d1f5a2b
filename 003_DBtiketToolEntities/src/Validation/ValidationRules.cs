using System;
using System.Collections.Generic;

namespace DBtiketTool.Entities.Validation
{
	#region ValidationRules
	/// <summary>
	/// The validation rules of one object, and the rules that broke when they last ran.
	/// </summary>
	public class ValidationRules
	{
		#region Fields
		private object _target;
		private List<ValidationRuleInfo> _rules = new List<ValidationRuleInfo>();
		private BrokenRulesList _brokenRules = new BrokenRulesList();
		#endregion

		#region .ctor
		/// <summary>
		/// Initializes an empty rule list for the given object.
		/// </summary>
		/// <param name="target">The object the rules check.</param>
		internal ValidationRules(object target)
		{
			_target = target;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Adds a rule that runs <paramref name="handler"/> on the target with <paramref name="args"/>.
		/// </summary>
		/// <param name="handler">The rule to run.</param>
		/// <param name="args">The property and settings the rule checks.</param>
		public void AddRule(ValidationRuleHandler handler, ValidationRuleArgs args)
		{
			_rules.Add(new ValidationRuleInfo(_target, handler, args));
		}

		/// <summary>
		/// Runs every rule and updates the broken rules.
		/// </summary>
		public void ValidateRules()
		{
			foreach (ValidationRuleInfo rule in _rules)
			{
				if (rule.Invoke())
					_brokenRules.Remove(rule);
				else
					_brokenRules.Add(rule);
			}
		}

		/// <summary>
		/// Gets the rules that broke when they last ran.
		/// </summary>
		public BrokenRulesList GetBrokenRules()
		{
			return _brokenRules;
		}
		#endregion

		#region Properties
		/// <summary>
		/// True when no rule broke when the rules last ran.
		/// </summary>
		public bool IsValid
		{
			get { return _brokenRules.Count == 0; }
		}
		#endregion
	}
	#endregion
}
