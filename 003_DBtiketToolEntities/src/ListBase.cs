#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;

#endregion

namespace DBtiketTool.Entities
{
	#region ListBase
	/// <summary>
	/// The bindable list that entity lists (<see cref="TList{T}"/>) and view lists
	/// (<see cref="VList{T}"/>) share.
	/// </summary>
	/// <typeparam name="T">The type of the items.</typeparam>
	[Serializable]
	public abstract class ListBase<T> : BindingList<T>
	{
		#region Constructors
		/// <summary>
		/// Initializes an empty list.
		/// </summary>
		protected ListBase() : base()
		{
		}
		#endregion

		#region Sort
		/// <summary>
		/// Sorts the items with the given comparer, for example a column comparer of the
		/// entity. The merge sort is stable: equal items keep their order. Bound views get one
		/// Reset notice.
		/// </summary>
		/// <param name="comparer">The comparer that orders the items.</param>
		public void Sort(IComparer<T> comparer)
		{
			if (comparer == null)
				throw new ArgumentNullException("comparer");

			T[] items = new T[this.Items.Count];
			this.Items.CopyTo(items, 0);
			MergeSort(items, new T[items.Length], 0, items.Length, comparer);

			// The underlying list is rewritten in place, so no item is removed or added.
			for (int i = 0; i < items.Length; i++)
				this.Items[i] = items[i];

			this.ResetBindings();
		}

		/// <summary>
		/// Sorts items[start..end) using buffer as scratch space.
		/// </summary>
		private static void MergeSort(T[] items, T[] buffer, int start, int end, IComparer<T> comparer)
		{
			if (end - start < 2)
				return;

			int middle = start + (end - start) / 2;
			MergeSort(items, buffer, start, middle, comparer);
			MergeSort(items, buffer, middle, end, comparer);

			int left = start, right = middle, index = start;
			while (left < middle && right < end)
			{
				// Taking from the left half on ties keeps the sort stable.
				if (comparer.Compare(items[right], items[left]) < 0)
					buffer[index++] = items[right++];
				else
					buffer[index++] = items[left++];
			}
			while (left < middle)
				buffer[index++] = items[left++];
			while (right < end)
				buffer[index++] = items[right++];

			Array.Copy(buffer, start, items, start, end - start);
		}
		#endregion
	}
	#endregion
}
