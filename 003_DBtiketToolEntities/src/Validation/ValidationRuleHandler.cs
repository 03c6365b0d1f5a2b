using System;
using System.Data.Common;
using DBtiketTool;
using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Entities.Validation
{
	#region Delegate
	/// <summary>
	/// Handler that defines a business rule
	/// </summary>
	public delegate bool ValidationRuleHandler(object target, ValidationRuleArgs e);
	#endregion
}
