#region Using directives

using System;
using System.ComponentModel;
using System.Xml.Serialization;
using DBtiketTool.Entities.Validation;

#endregion

namespace DBtiketTool.Entities
{
	#region EntityBase
	/// <summary>
	/// The base of every table class: adds validation rules to the change state of
	/// <see cref="EntityBaseCore"/>.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class EntityBase : EntityBaseCore
	{
		#region Fields
		/// <summary>
		/// Built on first use; not serialized, so a copy builds its own rules.
		/// </summary>
		[NonSerialized]
		private ValidationRules validationRules;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		protected EntityBase() : base()
		{
		}
		#endregion

		#region Validation
		/// <summary>
		/// Gets the validation rules of the entity. The first read creates the list and calls
		/// <see cref="AddValidationRules"/> to fill it.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public ValidationRules ValidationRules
		{
			get
			{
				if (validationRules == null)
				{
					// Set before AddValidationRules so that its reads of this property get
					// the same list.
					validationRules = new ValidationRules(this);
					AddValidationRules();
				}
				return validationRules;
			}
		}

		/// <summary>
		/// Adds the entity's rules to <see cref="ValidationRules"/>. The table classes override
		/// it; the base adds none.
		/// </summary>
		protected virtual void AddValidationRules()
		{
		}

		/// <summary>
		/// Runs all validation rules.
		/// </summary>
		public void Validate()
		{
			ValidationRules.ValidateRules();
		}

		/// <summary>
		/// Gets whether every validation rule passes; runs the rules first.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override bool IsValid
		{
			get
			{
				Validate();
				return ValidationRules.IsValid;
			}
		}

		/// <summary>
		/// Gets the rules that are broken; runs the rules first.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public BrokenRulesList BrokenRulesList
		{
			get
			{
				Validate();
				return ValidationRules.GetBrokenRules();
			}
		}

		/// <summary>
		/// Gets the descriptions of the broken rules, one a line; empty when the entity is valid.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public string Error
		{
			get { return BrokenRulesList.ToString(); }
		}
		#endregion
	}
	#endregion
}
