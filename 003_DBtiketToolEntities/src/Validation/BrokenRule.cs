/*
 * Holds a read-only record of one failed validation rule: the rule name, plus the description and
 * property name copied from that rule's arguments.
 */
using System;
using System.Security.Permissions;

namespace DBtiketTool.Entities.Validation
{
	/// <summary>
	/// Summary description for BrokenRule.
	/// </summary>
	[Serializable]
	public class BrokenRule
	{
		private string _ruleName;
		private string _description;
		private string _property;
		

		/// <summary>
		/// Being private, this constructor stops outside code from creating an instance without a
		/// rule to copy from.
		/// </summary>
		private BrokenRule() {}

		internal BrokenRule(ValidationRuleInfo rule)
		{
			_ruleName = rule.RuleName;
			_description = rule.ValidationRuleArgs.Description;
			_property = rule.ValidationRuleArgs.PropertyName;
		}

		public string RuleName
		{
			get
			{
				return _ruleName;
			}
		}
		
		public string Description
		{
			get
			{
				return _description;
			}
		}

		public string Property
		{
			get
			{
				return _property;
			}
		}

	}//End Class
}
