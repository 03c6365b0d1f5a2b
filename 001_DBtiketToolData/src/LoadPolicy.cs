namespace DBtiketTool.Data
{
	///<summary>
	///	Indicates how a tracked entity that is read again from the data source is treated.
	///</summary>
	public enum LoadPolicy
	{
		/// <summary>
		/// A tracked entity is refreshed only while it holds no local changes; changed entities keep their values.
		/// </summary>
		PreserveChanges = 0,
		
		/// <summary>
		/// A tracked entity is refreshed even when it holds local changes, which are lost.
		/// </summary>
		DiscardChanges = 1
	}
}
