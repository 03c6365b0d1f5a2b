using System;
using System.ComponentModel;
using System.Text;

namespace DBtiketTool.Entities.Validation
{
  /// <summary>
  /// Contains a list of BrokenRule objects
  /// representing the reasons that an object's
  /// data are not valid. This is usually implemented
  /// as a child collection within the business
  /// object itself.
  /// </summary>
  [Serializable()]
  public class BrokenRulesList : BindingList<BrokenRule>
  {
    /// <summary>
    /// Returns the first (if any) broken rule associated with the
    /// given property.
    /// </summary>
    /// <returns>A BrokenRule object.</returns>
    public BrokenRule GetFirstBrokenRule(string property)
    {      
      // Linear scan in insertion order; returns null when no rule matches the property.
      foreach (BrokenRule rule in this)
      {
        if (rule.Property == property)
          return rule;
      }
      return null;
    }

    /// <summary>
    /// Internal constructor, so only this assembly creates the list.
    /// </summary>
    internal BrokenRulesList()
    { }

    internal void Add(ValidationRuleInfo rule)
    {
      // remove any existing rule with
      // this name/property combo since
      // we're adding a new one, and it may
      // have a new description
      Remove(rule);
      // add the new rule
      this.Add(new BrokenRule(rule));
    }

    /// <summary>
    /// This hides the base Remove instead of overriding it, so a call through a BindingList or
    /// IList reference runs the base method.
    /// </summary>
    internal new void Remove(ValidationRuleInfo rule)
    {
      // The match is on rule name only, not on property. Searching backward finds the most
      // recently added match, and the break removes just that one.
      for (int index = Count - 1; index >= 0; index--)
      {
        if (this[index].RuleName == rule.RuleName)
        {
          RemoveAt(index);
          break;
        }
      }
    }

    /// <summary>
    /// Gets all broken rules descriptions yoked on new strings, that could be used by the user interface for user warning.
    /// </summary>
    /// <returns>All the error descriptions.</returns>
    public string GetPropertyErrorDescriptions(string propertyName)
    {
      var sb = new StringBuilder();
      var first = true;

      foreach (BrokenRule rule in this)
      {
        // A null or empty name takes every rule. Otherwise rules are filtered by property, and a
        // rule with a null Property would throw here.
        if (!string.IsNullOrEmpty(propertyName) && !rule.Property.Equals(propertyName)) continue;

        // The first flag places the newline between descriptions only, so there is no trailing
        // break. An empty result means no matching rules.
        if (first)
          first = false;
        else
          sb.Append(Environment.NewLine); //Yoke on new lines, so that each description appears on its own line.

        sb.Append(rule.Description);
      }

      return sb.ToString();
    }

    public override string ToString()
    {
      return GetPropertyErrorDescriptions(null);
    }
  }
}
