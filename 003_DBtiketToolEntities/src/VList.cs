using System;

namespace DBtiketTool.Entities
{
	#region VList
	/// <summary>
	/// A bindable list of view rows, which have no key and no change state.
	/// </summary>
	/// <typeparam name="T">The type of the view rows.</typeparam>
	[Serializable]
	public class VList<T> : ListBase<T>
	{
	}
	#endregion
}
