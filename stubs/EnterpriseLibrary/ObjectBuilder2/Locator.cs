// Stand-in for ObjectBuilder2's Locator: a thread-safe key/value store that DBtiketTool's
// EntityLocator derives from to track entities by key; a key not found here is looked up in
// the parent locator, if any.
#region Using Directives
using System;
using System.Collections.Generic;
#endregion

namespace Microsoft.Practices.ObjectBuilder2
{
	/// <summary>
	/// An in-memory store of objects by key with an optional parent.
	/// </summary>
	public class Locator
	{
		#region Fields
		private readonly Locator parentLocator;
		private readonly Dictionary<object, object> items = new Dictionary<object, object>();
		private readonly object syncRoot = new object();
		#endregion

		/// <summary>
		/// Creates a locator that falls back on <paramref name="parentLocator"/> (may be null).
		/// </summary>
		public Locator(Locator parentLocator)
		{
			this.parentLocator = parentLocator;
		}

		/// <summary>Stores <paramref name="value"/> under <paramref name="key"/>, replacing any earlier value.</summary>
		public virtual void Add(object key, object value)
		{
			if (key == null)
				throw new ArgumentNullException("key");
			lock (syncRoot)
				items[key] = value;
		}

		/// <summary>True when an object is stored under <paramref name="key"/> here or in the parent.</summary>
		public virtual bool Contains(object key)
		{
			if (key == null)
				throw new ArgumentNullException("key");
			lock (syncRoot)
			{
				if (items.ContainsKey(key))
					return true;
			}
			return parentLocator != null && parentLocator.Contains(key);
		}

		/// <summary>The object stored under <paramref name="key"/> here or in the parent, or null.</summary>
		public virtual object Get(object key)
		{
			if (key == null)
				throw new ArgumentNullException("key");
			object value;
			lock (syncRoot)
			{
				if (items.TryGetValue(key, out value))
					return value;
			}
			return parentLocator != null ? parentLocator.Get(key) : null;
		}

		/// <summary>Removes the object stored under <paramref name="key"/> here; true when there was one.</summary>
		public virtual bool Remove(object key)
		{
			if (key == null)
				throw new ArgumentNullException("key");
			lock (syncRoot)
				return items.Remove(key);
		}
	}
}
