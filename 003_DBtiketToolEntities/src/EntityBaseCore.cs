#region Using directives

using System;
using System.ComponentModel;
using System.Xml.Serialization;

#endregion

namespace DBtiketTool.Entities
{
	#region EntityBaseCore
	/// <summary>
	/// The change state, events and tracking that every entity shares. The table classes
	/// derive from it through <see cref="EntityBase"/>, which adds validation.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class EntityBaseCore : IEntity, INotifyPropertyChanged
	{
		#region Fields
		/// <summary>
		/// True for a row that a bound list created through AddNew until its first EndEdit, so a
		/// CancelEdit can take the row out of the list again. TList sets it.
		/// </summary>
		protected internal bool bindingIsNew;

		/// <summary>
		/// While true, the entity raises no column or property events and does not tell its
		/// parent collection of changes.
		/// </summary>
		private bool suppressEntityEvents;

		/// <summary>
		/// Not serialized, so a copy made through serialization is not tracked.
		/// </summary>
		[NonSerialized]
		private bool isEntityTracked;

		private object tag;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		protected EntityBaseCore()
		{
		}
		#endregion

		#region Abstract members
		/// <summary>
		/// Gets the name of the table the entity maps to.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public abstract string TableName { get; }

		/// <summary>
		/// Gets the names of the table's columns.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public abstract string[] TableColumns { get; }

		/// <summary>
		/// Gets or sets the change state; the table classes keep it with their values.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public abstract EntityState EntityState { get; set; }

		/// <summary>
		/// Gets or sets the TList that holds the entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public abstract object ParentCollection { get; set; }

		/// <summary>
		/// Gets or sets the key under which the <see cref="EntityManager"/> tracks the entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public abstract string EntityTrackingKey { get; set; }

		/// <summary>
		/// Gets whether the entity passes its validation rules.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public abstract bool IsValid { get; }

		/// <summary>
		/// Restores the values as of the last <see cref="AcceptChanges"/>.
		/// </summary>
		public abstract void CancelChanges();
		#endregion

		#region State
		/// <summary>
		/// Gets whether the entity has changes not yet saved: it is new, changed or marked for
		/// deletion.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool IsDirty
		{
			get { return this.EntityState != EntityState.Unchanged; }
		}

		/// <summary>
		/// Gets whether the entity has not been saved yet.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool IsNew
		{
			get { return this.EntityState == EntityState.Added; }
		}

		/// <summary>
		/// Gets whether the entity is marked for deletion.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool IsDeleted
		{
			get { return this.EntityState == EntityState.Deleted; }
		}

		/// <summary>
		/// Marks the entity for deletion; the next save deletes its row.
		/// </summary>
		public void MarkToDelete()
		{
			this.EntityState = EntityState.Deleted;
		}

		/// <summary>
		/// Accepts the changes: the entity becomes Unchanged, so IsDirty, IsNew and IsDeleted
		/// are false. The table classes then take their snapshot of the values.
		/// </summary>
		public virtual void AcceptChanges()
		{
			this.EntityState = EntityState.Unchanged;
		}
		#endregion

		#region Events and tracking
		/// <summary>
		/// Gets or sets whether the entity holds back its events; set while values are loaded
		/// or copied.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool SuppressEntityEvents
		{
			get { return suppressEntityEvents; }
			set { suppressEntityEvents = value; }
		}

		/// <summary>
		/// Gets or sets whether the <see cref="EntityManager"/> tracks the entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool IsEntityTracked
		{
			get { return isEntityTracked; }
			set { isEntityTracked = value; }
		}

		/// <summary>
		/// Gets or sets any object the caller wants to keep with the entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public object Tag
		{
			get { return tag; }
			set { tag = value; }
		}

		/// <summary>
		/// Raised after a property changed, unless events are suppressed.
		/// </summary>
		[field:NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises <see cref="PropertyChanged"/> for the given property, unless events are
		/// suppressed.
		/// </summary>
		/// <param name="propertyName">The name of the property that changed.</param>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (this.SuppressEntityEvents)
				return;

			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion
	}
	#endregion
}
