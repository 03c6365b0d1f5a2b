using System;

namespace DBtiketTool.Data.Bases
{
    /// <summary>
    /// Represents an enum defined in the columns.
    /// </summary>
	public interface IChildEntityProperty
	{
        /// <summary>
        /// Child entity enum value that identifies this property's child type.
        /// </summary>
        System.Enum ChildEntityType { get; }
	}
}
