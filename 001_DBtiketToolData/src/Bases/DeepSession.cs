#region Using directives

using System;
using System.Collections.Generic;

#endregion

namespace DBtiketTool.Data.Bases
{
	/// <summary>
	/// Tracks one DeepLoad or DeepSave operation as it walks an object graph. It holds one entry
	/// per entity property already visited (entity identity and property key), so a property is
	/// loaded or saved once per operation and cycles in the graph end.
	/// </summary>
	/// <remarks>
	/// The same session is handed from provider to provider through the whole operation;
	/// <see cref="List{T}.Count"/> tells how many properties have been visited so far.
	/// </remarks>
	[Serializable]
	public class DeepSession : List<string>
	{
		#region Private Variables
		/// <summary>
		/// Counts the parent references being loaded (nested loads add levels); while above zero,
		/// the parents' own child collections are not walked back down.
		/// </summary>
		private int skipChildren;
		/// <summary>
		/// Set when an event handler cancels the operation; every later check then fails.
		/// </summary>
		private bool cancelled;
		/// <summary>
		/// The child types given to the operation that opened the session; null or empty means
		/// no type is listed.
		/// </summary>
		private Type[] childTypes;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new, empty instance of the <see cref="DeepSession"/> class.
		/// </summary>
		public DeepSession()
		{
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Gets or sets a value indicating whether child collections (keys of the form
		/// <c>List&lt;Type&gt;|Property</c>) are skipped. Setting true opens one level, setting
		/// false closes one; it reads true while any level is open.
		/// </summary>
		public bool SkipChildren
		{
			get { return skipChildren > 0; }
			set { skipChildren += value ? 1 : -1; }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether the operation has been cancelled.
		/// </summary>
		public bool Cancelled
		{
			get { return cancelled; }
			set { cancelled = value; }
		}
		
		/// <summary>
		/// Gets or sets the child types listed for the operation, which its
		/// <see cref="DeepLoadType"/> or <see cref="DeepSaveType"/> includes or excludes.
		/// </summary>
		public Type[] ChildTypes
		{
			get { return childTypes; }
			set { childTypes = value; }
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Builds the session entry of an entity property: the entity's identity followed by the
		/// property key, e.g. <c>TbKota|K1|List&lt;TbAgen&gt;|TbAgenCollection</c>.
		/// </summary>
		/// <param name="entityIdentity">The identity of the entity (tracking key or instance identity).</param>
		/// <param name="propertyKey">The property key, <c>Type|PropertyName</c>.</param>
		/// <returns>The entry text.</returns>
		public static string CreateEntry(string entityIdentity, string propertyKey)
		{
			return entityIdentity + "|" + propertyKey;
		}
		
		/// <summary>
		/// Records an entry; returns false when the entry was already recorded.
		/// </summary>
		/// <param name="entry">The entry built by <see cref="CreateEntry"/>.</param>
		/// <returns>True when the entry is new to this session.</returns>
		public bool Visit(string entry)
		{
			if (Contains(entry))
				return false;
			
			Add(entry);
			return true;
		}
		
		/// <summary>
		/// Gets a value indicating whether the property key names a child collection
		/// (<c>List&lt;Type&gt;|Property</c>) rather than a single referenced entity.
		/// </summary>
		/// <param name="propertyKey">The property key, <c>Type|PropertyName</c>.</param>
		/// <returns>True for a collection key.</returns>
		public static bool IsCollectionKey(string propertyKey)
		{
			return propertyKey != null && propertyKey.StartsWith("List<", StringComparison.Ordinal);
		}
		#endregion
	}
}
