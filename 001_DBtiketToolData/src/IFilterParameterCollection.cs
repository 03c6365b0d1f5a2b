namespace DBtiketTool.Data
{
	/// <summary>
	/// Represents a type that can provide the access to filters.
	/// </summary>
	public interface IFilterParameterCollection
	{
		/// <summary>
		/// Gets the Parameters.
		/// </summary>
		/// <returns>SqlFilterParameterCollection of parameters.</returns>
		SqlFilterParameterCollection GetParameters();
	}
}
