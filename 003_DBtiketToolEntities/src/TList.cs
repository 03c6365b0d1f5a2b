#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

#endregion

namespace DBtiketTool.Entities
{
	#region TList
	/// <summary>
	/// A bindable list of entities. It is the parent collection of its items: they tell it of
	/// their changes through <see cref="EntityChanged"/>, and the saved items that are removed
	/// from it wait in <see cref="DeletedItems"/> for the next save to delete them.
	/// </summary>
	/// <typeparam name="T">The entity type.</typeparam>
	[Serializable]
	public class TList<T> : ListBase<T>, ICloneable, ICloneableEx where T : IEntity, new()
	{
		#region Fields
		private List<T> deletedItems = new List<T>();
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes an empty list.
		/// </summary>
		public TList() : base()
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the saved entities removed from the list. They are marked Deleted, so the next
		/// save of the list deletes their rows.
		/// </summary>
		public List<T> DeletedItems
		{
			get { return deletedItems; }
		}

		/// <summary>
		/// Gets whether every entity in the list passes its validation rules.
		/// </summary>
		public bool IsValid
		{
			get
			{
				foreach (T item in this)
				{
					if (!item.IsValid)
						return false;
				}
				return true;
			}
		}
		#endregion

		#region Entity notices
		/// <summary>
		/// Called by an item when its values changed: raises ListChanged (ItemChanged) at the
		/// item's position. Nothing happens for an entity that is not in the list.
		/// </summary>
		/// <param name="entity">The entity that changed.</param>
		public void EntityChanged(T entity)
		{
			int index = IndexOfInstance(entity);
			if (index >= 0)
				OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
		}

		/// <summary>
		/// Finds the position of this very instance. IndexOf would compare by value, and
		/// entities with the same values are equal.
		/// </summary>
		private int IndexOfInstance(T entity)
		{
			for (int i = 0; i < this.Items.Count; i++)
			{
				if (object.ReferenceEquals(this.Items[i], entity))
					return i;
			}
			return -1;
		}
		#endregion

		#region Remove
		/// <summary>
		/// Removes this very instance, not the first entity with equal values.
		/// </summary>
		/// <param name="item">The entity to remove.</param>
		/// <returns>True if the entity was in the list and is removed.</returns>
		public new bool Remove(T item)
		{
			int index = IndexOfInstance(item);
			if (index >= 0)
				RemoveAt(index);
			return index >= 0;
		}
		#endregion

		#region BindingList overrides
		/// <summary>
		/// Drops the ItemChanged notice that BindingList raises itself on an item's PropertyChanged
		/// (the one that names a property): it finds the item by value, so it can name another row
		/// with equal values, and it would also fire during an edit. The entity tells the list
		/// through <see cref="EntityChanged"/> instead.
		/// </summary>
		protected override void OnListChanged(ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemChanged && e.PropertyDescriptor != null)
				return;
			base.OnListChanged(e);
		}

		/// <summary>
		/// Inserts the entity and makes the list its parent collection.
		/// </summary>
		protected override void InsertItem(int index, T item)
		{
			base.InsertItem(index, item);
			if (item != null)
				item.ParentCollection = this;
		}

		/// <summary>
		/// Removes the entity and clears its parent collection. An entity that was saved
		/// before (not Added) is marked Deleted and kept in <see cref="DeletedItems"/>.
		/// </summary>
		protected override void RemoveItem(int index)
		{
			T item = this[index];
			base.RemoveItem(index);
			if (item == null)
				return;

			item.ParentCollection = null;
			if (item.EntityState != EntityState.Added)
			{
				item.MarkToDelete();
				deletedItems.Add(item);
			}
		}

		/// <summary>
		/// Creates the new row of a bound grid. It is marked as new to the binding, so a
		/// CancelEdit before its first EndEdit takes it out of the list again.
		/// </summary>
		protected override object AddNewCore()
		{
			object item = base.AddNewCore();
			EntityBaseCore entity = item as EntityBaseCore;
			if (entity != null)
				entity.bindingIsNew = true;
			return item;
		}
		#endregion

		#region ICloneable
		/// <summary>
		/// Returns a deep copy of the list: every entity, and every entity they refer to, is
		/// copied once.
		/// </summary>
		public object Clone()
		{
			return Clone(null);
		}

		/// <summary>
		/// Returns a deep copy of the list, reusing the copies in <paramref name="existingCopies"/>
		/// (original to copy) and adding the new ones to it.
		/// </summary>
		/// <param name="existingCopies">The copies made so far; null starts a new copy.</param>
		public object Clone(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = EntityHelper.CreateCopyDictionary();
			if (existingCopies.Contains(this))
				return existingCopies[this];

			TList<T> copy = new TList<T>();
			existingCopies.Add(this, copy);
			foreach (T item in this)
				copy.Add(CopyItem(item, existingCopies));
			foreach (T item in deletedItems)
				copy.deletedItems.Add(CopyItem(item, existingCopies));
			return copy;
		}

		private static T CopyItem(T item, IDictionary existingCopies)
		{
			if (item == null)
				return item;
			if (existingCopies.Contains(item))
				return (T)existingCopies[item];

			ICloneableEx cloneableEx = item as ICloneableEx;
			if (cloneableEx != null)
				return (T)cloneableEx.Clone(existingCopies);

			ICloneable cloneable = item as ICloneable;
			if (cloneable != null)
				return (T)cloneable.Clone();

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion

		#region ToString
		/// <summary>
		/// Returns the number of entities followed by each entity's text.
		/// </summary>
		public override string ToString()
		{
			StringBuilder text = new StringBuilder();
			text.AppendFormat("TList<{0}>: {1} item(s){2}", typeof(T).Name, this.Count, Environment.NewLine);
			foreach (T item in this)
				text.Append(item).Append(Environment.NewLine);
			return text.ToString();
		}
		#endregion
	}
	#endregion
}
