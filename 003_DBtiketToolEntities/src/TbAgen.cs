using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Globalization;

using Microsoft.Practices.EnterpriseLibrary.Caching;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common;
using Microsoft.Practices.EnterpriseLibrary.Caching.Expirations;

using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Represents Agen
	/// </summary>
	[Serializable, DataObject, CLSCompliant(true)]
	public abstract class TbAgenBase : EntityBase, ITbAgen, IEntityId<TbAgenKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
	
		#region Variables and Properties
			
		/// <summary>
		/// entityData holds the current values, _originalData the baseline set by AcceptChanges,
		/// and backupData the snapshot held during an edit.
		/// </summary>
		private TbAgenBase.TbAgenEntityData entityData;
		private TbAgenBase.TbAgenEntityData _originalData;
		private TbAgenBase.TbAgenEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// This is true between BeginEdit and EndEdit or CancelEdit.
		/// </summary>
		private bool inTxn = false;
		
		#region Parent Management
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection until one is assigned.
		/// </summary>
		[NonSerialized]	
		private TList<TbAgen> parentCollection;
		#endregion

		/// <summary>
		/// 
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("" )]
		[DataObjectField(true, false, false, 50)]
		public virtual string IdAgen
		{
			get { return entityData.IdAgen; }
			set
			{
				// Assigning the current value is a no-op: no events are raised and the state does
				// not change.
				if (entityData.IdAgen == value)
					return;

				// Changing handlers receive the old value, and changed handlers receive the new
				// one.
				OnColumnChanging(TbAgenColumn.IdAgen, entityData.IdAgen);
				entityData.IdAgen = value;
				// The key object is kept in step with IdAgen. Reading EntityId creates the key on
				// first use.
				EntityId.IdAgen = value;
				
				// Only Unchanged moves to Changed. An Added entity stays Added, so a new row is
				// still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(TbAgenColumn.IdAgen, entityData.IdAgen);
				OnPropertyChanged("IdAgen");
			}
		}
		
		/// <summary>
		/// 
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdAgen
		{
			get { return entityData.OriginalIdAgen; }
			// Setting the original id raises no events and does not change the entity state.
			set { entityData.OriginalIdAgen = value; }
		}

		/// <summary>
		/// 
		/// </summary>		
		[DataObjectField(false, false, true, 50)]
		[Description("" )]		
		[Bindable(BindableSupport.Yes)]
		public virtual string Kode
		{
			get { return entityData.Kode; }
			set
			{
				if (entityData.Kode == value)
					return;

				OnColumnChanging(TbAgenColumn.Kode, entityData.Kode);
				entityData.Kode = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(TbAgenColumn.Kode, entityData.Kode);
				OnPropertyChanged("Kode");
			}
		}

		/// <summary>
		/// 
		/// </summary>		
		[DataObjectField(false, false, true, 50)]
		[Description("" )]		
		[Bindable(BindableSupport.Yes)]
		public virtual string Nama
		{
			get { return entityData.Nama; }
			set
			{
				if (entityData.Nama == value)
					return;

				OnColumnChanging(TbAgenColumn.Nama, entityData.Nama);
				entityData.Nama = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(TbAgenColumn.Nama, entityData.Nama);
				OnPropertyChanged("Nama");
			}
		}
		
		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the TbAgenBase class.
		/// </summary>
		public TbAgenBase()
		{
			entityData = new TbAgenBase.TbAgenEntityData();
			backupData = null;
		}
	

		/// <summary>
		/// Initializes a new instance of the TbAgenBase class.
		/// </summary>
		/// <param name="_idAgen"></param>
		/// <param name="_kode"></param>
		/// <param name="_nama"></param>
		public TbAgenBase(string _idAgen, string _kode, string _nama)
		{
			this.entityData = new TbAgenBase.TbAgenEntityData();
			this.backupData = null;

			// Values are set through the properties, so IdAgen also updates EntityId and change
			// events fire.
			this.IdAgen = _idAgen;
			this.Kode = _kode;
			this.Nama = _nama;
		}
		#endregion
		#region Static Factory methods
		
		/// <summary>
		/// Method for creating a new instance of the DBtiketTool.Entities.TbAgen class.
		/// </summary>
		/// <param name="_idAgen"></param>
		/// <param name="_kode"></param>
		/// <param name="_nama"></param>
		public static TbAgen CreateTbAgen(string _idAgen, string _kode, string _nama)
		{
			// A new entity starts as Added, and the setters leave Added unchanged, so the result
			// is Added.
			TbAgen newTbAgen = new TbAgen();
			newTbAgen.IdAgen = _idAgen;
			newTbAgen.Kode = _kode;
			newTbAgen.Nama = _nama;
			return newTbAgen;
		}

		#endregion
		#region Validation
		/// <summary>
		/// IdAgen is required. All three fields are limited to 50 characters, matching their
		/// DataObjectField lengths.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("IdAgen", "Id Agen"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdAgen", "Id Agen", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Kode", "Kode", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
		}
		
		#endregion
	
		#region TableMetadata

		/// <summary>
		/// Returns the mapped table name.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get
			{
				return "TbAgen";
			}
		}

		/// <summary>
		/// Returns table columns collection.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// These are the table's column names; the first is spelt IDAgen, not as the
				// property.
				return new string[] 
				{ 
					"IDAgen"
					,"Kode"
					,"Nama"
				};
			}
		}
		#endregion
		
		#region CancelAddNew

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		[NonSerialized]
		private CancelAddNewEventHandler cancelAddNewHandler;

        /// <summary>
        /// When the object was added to the IBindingList using the IBindingList.AddNew method,
        /// and then you decide to remove it before calling the IBindingList.EndNew method.
        /// <seealso cref="System.ComponentModel.IBindingList.AddNew"/>
        /// <seealso cref="System.ComponentModel.IEditableObject.CancelEdit"/>
        /// </summary>
        public event CancelAddNewEventHandler CancelAddNew
		{
			// Synchronized add and remove lock on the instance while the delegate is combined.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { cancelAddNewHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { cancelAddNewHandler -= value; }
		}

		/// <summary>
		/// Called when cancel add new.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (SuppressEntityEvents == false)
			{
				// The handler is copied to a local first, so a concurrent remove cannot null it
				// between the check and the call.
				CancelAddNewEventHandler handler = cancelAddNewHandler;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		
		#endregion

		#region IEditableObject Members

		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Nested BeginEdit calls are ignored, so the snapshot is always the state at the
				// first call.
				this.backupData = entityData.Clone() as TbAgenEntityData;
				this.inTxn = true;
			}
		}
		
		/// <summary>
		/// Discards changes since the last BeginEdit call.
		/// </summary>
		void IEditableObject.CancelEdit() 
		{
			if (this.inTxn) 
			{
				// Restoring the snapshot also restores EntityState, because the state lives inside
				// entityData.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// An item created through IBindingList.AddNew and cancelled before EndEdit is
				// removed from its parent collection.
				if (this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((TbAgen)this);
				}
			}
		}
		
		/// <summary>
		/// Pushes changes since the last BeginEdit or IBindingList.AddNew call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn) 
			{
				this.backupData = null;
				
				// EndEdit marks an AddNew item as Added only if it is dirty. Otherwise only the
				// new-item flag is cleared.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
				}
				// The new-item flag is cleared even when nothing changed, so a later CancelEdit
				// will not remove the item.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion

		#region IBindingList Members

		#region OnEntityChanged Method

		#region Parent Management
		/// <summary>
		/// Gets or sets the Parent Entity Collection.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<TbAgen>; }
		}
		#endregion

		private void OnEntityChanged()
		{
			// The parent collection is not notified while an edit transaction is open, or when
			// entity events are suppressed.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as TbAgen);
			}
		}

		#endregion
			

		#endregion
		#region Copy Members

		/// <summary>
		/// Copies the current object to a new object.
		/// </summary>
		/// <param name="existingCopies">A hashtable containing objects already copied, to avoid circular references.</param>
		/// <returns>A new TbAgen object.</returns>
		protected virtual TbAgen Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbAgen copy = new TbAgen();				
				// Hashtable.Add throws if this entity is already a key, so each entity is copied
				// at most once per dictionary.
				existingCopies.Add(this, copy);
			{
				// Events are suppressed while the copy is filled, so the property setters do not
				// notify listeners or a parent collection.
				copy.SuppressEntityEvents = true;
				copy.IdAgen = this.IdAgen;
				copy.OriginalIdAgen = this.OriginalIdAgen;
				copy.Kode = this.Kode;
				copy.Nama = this.Nama;
				// The state is assigned after the setters have run, so the copy ends with exactly
				// this entity's state.
				copy.EntityState = this.EntityState;
				copy.SuppressEntityEvents = false;
			}
			return copy;
		}
		
		/// <summary>
		/// Copies the current object to a new object.
		/// </summary>
		/// <returns>A new TbAgen object.</returns>
		public virtual TbAgen Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new TbAgen object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">A hashtable containing objects already copied, to avoid circular references.</param>
		/// <returns>A new TbAgen object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns a typed clone of the given object.
		/// </summary>
		/// <param name="x">The object to clone.</param>
		/// <returns>A new TbAgen object that is a copy of this instance.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
				
			// A null input returns null. An object that cannot be cloned throws
			// NotSupportedException.
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Returns a typed clone of the given object.
		/// </summary>
		/// <param name="x">The object to clone.</param>
		/// <param name="existingCopies">A hashtable containing objects already copied, to avoid circular references.</param>
		/// <returns>A new TbAgen object that is a copy of the given object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
				
			// ICloneableEx is preferred so the shared dictionary of copies is passed on; otherwise
			// it falls back to ICloneable.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else
			{
				if (x is ICloneable)
				{
					return ((ICloneable)x).Clone();
				}
				else
					throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		
		/// <summary>
		/// Makes a deep copy of the current entity.
		/// </summary>
		/// <returns>A new TbAgen object.</returns>
		public virtual TbAgen DeepCopy()
		{
			return EntityHelper.Clone<TbAgen>(this as TbAgen);
		}
		
		#endregion

		#region Data Methods
		
		/// <summary>
		/// Cancels all of the changes made to this object by restoring the original values.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject editObj = (IEditableObject)this;
			editObj.CancelEdit();
			
			// Any open edit is rolled back first. The accepted baseline is then restored only if
			// AcceptChanges has run.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as TbAgenEntityData;
			}
		}
		
		/// <summary>
		/// Accepts all of the changes made to this object by persisting to datasource and make internal state updates if necessary.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class updates its state first, then the current values become the new
			// baseline.
			base.AcceptChanges();

			_originalData = null;
			// A clone is stored so that later edits to entityData leave the baseline untouched.
			_originalData = entityData.Clone() as TbAgenEntityData;
		}

		/// <summary>
		/// Determines whether the specified TbAgenColumn has been modified.
		/// </summary>
		public bool IsPropertyChanged(TbAgenColumn column)
		{
			switch(column)
			{
				case TbAgenColumn.IdAgen:
					// _originalData is null until AcceptChanges has run, so this comparison needs
					// AcceptChanges to have been called first.
					return entityData.IdAgen != _originalData.IdAgen;
				case TbAgenColumn.Kode:
					return entityData.Kode != _originalData.Kode;
				case TbAgenColumn.Nama:
					return entityData.Nama != _originalData.Nama;
				default:
					return false;
			}		
		}

		/// <summary>
		/// Determines whether any data in this instance has been modified while in the Edit Transaction mode.
		/// </summary>
		public bool HasDataChanged()
		{
			// The same precondition as IsPropertyChanged applies: the baseline comes from
			// AcceptChanges.
			bool hasChanged = false;
			hasChanged = hasChanged || (entityData.IdAgen != _originalData.IdAgen);
			hasChanged = hasChanged || (entityData.Kode != _originalData.Kode);
			hasChanged = hasChanged || (entityData.Nama != _originalData.Nama);
			return hasChanged;
		}
	
		/// <summary>
		/// Returns a TbAgen object built from the original values of the current instance. 
		/// Returns a copy of current instance if no original values are stored. Never returns null.
		/// </summary>
		public TbAgen GetOriginalEntity()
		{
			if (_originalData != null)
				return CreateTbAgen(_originalData.IdAgen, _originalData.Kode, _originalData.Nama);
			else
				return (TbAgen)this.Clone();
		}
		#endregion

		#region Object overrides

		/// <summary>
		/// Provides a type-specific implementation of the IEquatable interface to determine equality of two objects. Supports Entity Tracking.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to an entity.
			if (Object1 == null || Object1 == System.DBNull.Value || !(Object1 is TbAgenBase))
				return false;
			
			return ValueEquals(this, (TbAgenBase) Object1);
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		public override int GetHashCode()
		{
			// Null fields hash as the empty string, so null and "" produce the same hash even
			// though ValueEquals treats them as different.
			return ((IdAgen == null) ? string.Empty : IdAgen).GetHashCode()^((Kode == null) ? string.Empty : Kode.ToString()).GetHashCode()^((Nama == null) ? string.Empty : Nama.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Provides a type-specific implementation of the IEquatable interface to determine equality of two objects. Supports Entity Tracking.
		/// </summary>
		/// <param name="toObject">The object to compare with this instance.</param>
		public virtual bool Equals(TbAgenBase toObject)
		{
			if (toObject == null)
				return false;

			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares to instances of the TbAgen class based on their values, as opposed to when using the Equals method on
		/// data entity instances, which is done by using pure virtual memory pointer comparison.
		/// </summary>
		/// <remarks>
		/// Performs a comparison using the IdAgen, Kode, and Nama properties.
		/// </remarks>
		public static bool ValueEquals(TbAgenBase Object1, TbAgenBase Object2)
		{
			if (Object1 == null && Object2 == null )
				return true;
				
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;

			// Every field is checked with no early return; the result is false if any one differs.
			System.Boolean EqualsResult = true;
			
			// The string operator handles nulls here: two nulls are equal, and null differs from
			// any string. Kode and Nama follow the same rule written out in full.
			if( Object1.IdAgen != Object2.IdAgen )
				EqualsResult = false;
				
			if (((Object1.Kode != null) && (Object2.Kode != null)))
			{
				if( Object1.Kode != Object2.Kode )
					EqualsResult = false;
			}
			else
			{
				if( ((Object1.Kode != null) || (Object2.Kode != null)) )
				{
					EqualsResult = false;
				}
			}
			
			if (((Object1.Nama != null) && (Object2.Nama != null)))
			{
				if( Object1.Nama != Object2.Nama )
					EqualsResult = false;
			}
			else
			{
				if( ((Object1.Nama != null) || (Object2.Nama != null)) )
				{
					EqualsResult = false;
				}
			}
				
			return EqualsResult;

		}
		
		#endregion

		#region IDisposable Members

		private ISite _site = null;

		/// <summary>
		/// Gets or sets the <see cref="Site"/> of the object.
		/// </summary>
		/// <value>
		/// A <see cref="Site"/>  object representing the site of the object.
		/// </value>		
		[Browsable(false), XmlIgnore, SoapIgnore]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		[NonSerialized]
		private EventHandler disposedHandler;

		/// <summary>
		/// Adds an event handler to listen to the Disposed event on the component.
		/// </summary>
		public event System.EventHandler Disposed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { disposedHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { disposedHandler -= value; }
		}
		
		/// <summary>
		/// Releases all resources used by this component.
		/// </summary>
		public virtual void Dispose()
		{
			// The entity is detached from its collection before Disposed is raised.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
				
		/// <summary>
		/// Releases all resources used by this component.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if( disposing )
			{ 
				EventHandler handler = disposedHandler;
				if( handler != null ) handler(this, EventArgs.Empty);
			}
		}
		#endregion

		#region EntityId / EntityTrackingKey

		private TbAgenKey _entityId;

		/// <summary>
		/// Gets or sets the EntityId for the current entity state.
		/// </summary>
		[XmlIgnore]		
		public virtual TbAgenKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					_entityId = new TbAgenKey(this);
				}
				return _entityId;
			}
			set
			{
				// Assigning a key binds it to this entity.
				if (value != null) value.Entity = this;
				_entityId = value;
			}
		}

		/// <summary>
		/// Gets or sets the current entity state.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// Gets or sets a unique tracking key for this entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and cached, so changing IdAgen afterwards does not change
				// it. For example, IdAgen "A01" gives "TbAgen|A01". IdAgen must be non-null on the
				// first read, because ToString is called on it.
				if (entityTrackingKey == null) 
					entityTrackingKey = new StringBuilder("TbAgen").Append("|").Append(IdAgen.ToString()).ToString();
				
				return entityTrackingKey; 
			}
			set 
			{
				// A null assignment is ignored and the cached key is kept.
				if (value != null) entityTrackingKey = value;
			}
		}

		#endregion
		
		#region ToString Method

		/// <summary>
		/// Generate a string representation of this instance.
		/// </summary>
		public override string ToString()
		{
			// {4} is the type name and {3} a newline. {5} adds an error line only when Error is
			// non-empty.
			return string.Format(CultureInfo.InvariantCulture, 
@"{4}{3}- IdAgen: {0}{3}- Kode: {1}{3}- Nama: {2}{3}{5}",
				IdAgen,
				(Kode == null) ? string.Empty : Kode.ToString(),
				(Nama == null) ? string.Empty : Nama.ToString(),
				System.Environment.NewLine,
				this.GetType(),
				this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
		}
		
		#endregion

		#region OnEvents

		/// <summary>
		/// Raises the ColumnChanging event
		/// </summary>
		/// <param name="column">The tb agen column.</param>
		public virtual void OnColumnChanging(TbAgenColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event
		/// </summary>
		/// <param name="column">The tb agen column.</param>
		public virtual void OnColumnChanged(TbAgenColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		[NonSerialized]
		private TbAgenEventHandler columnChangingHandler;

		/// <summary>
		/// Occurs when the specified TbAgen property is getting changed.
		/// </summary>
		public event TbAgenEventHandler ColumnChanging
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { columnChangingHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { columnChangingHandler -= value; }
		}

		/// <summary>
		/// The OnColumnChanging event handler.
		/// </summary>
		/// <param name="column">The tb agen column.</param>
		/// <param name="value">The column value.</param>
		virtual public void OnColumnChanging(TbAgenColumn column, object value)
		{
			// Before a tracked, non-Added entity changes, it is dropped from the entity manager
			// unless the manager tracks changed entities. This passes the cached key field, not
			// the EntityTrackingKey property.
			if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			if (!SuppressEntityEvents)
			{
				TbAgenEventHandler handler = columnChangingHandler;
				if (handler != null)
				{
					handler(this, new TbAgenEventArgs(column, value));
				}
			}
		}

		[NonSerialized]
		private TbAgenEventHandler columnChangedHandler;

		/// <summary>
		/// Occurs when the specified TbAgen property has been changed.
		/// </summary>
		public event TbAgenEventHandler ColumnChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { columnChangedHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { columnChangedHandler -= value; }
		}

		/// <summary>
		/// The OnColumnChanged event handler.
		/// </summary>
		/// <param name="column">The tb agen column.</param>
		/// <param name="value">The column value.</param>
		virtual public void OnColumnChanged(TbAgenColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TbAgenEventHandler handler = columnChangedHandler;
				if (handler != null)
				{
					handler(this, new TbAgenEventArgs(column, value));
				}
				OnEntityChanged();
			}
		}
		#endregion

		#region EntityData
		
		/// <summary>
		/// Provides access to simple entity properties consisting of all Mapped columns.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbAgenEntityData : ICloneable, ICloneableEx
		{
			public string IdAgen;
			public string OriginalIdAgen;
			public string Kode = null;
			public string Nama = null;
		
			/// <summary>
			/// A field-by-field copy that carries the entity state. Strings are immutable, so the
			/// copy shares no mutable data.
			/// </summary>
			public object Clone()
			{
				TbAgenEntityData _tmp = new TbAgenEntityData();
				
				_tmp.IdAgen = this.IdAgen;
				_tmp.OriginalIdAgen = this.OriginalIdAgen;
				_tmp.Kode = this.Kode;
				_tmp.Nama = this.Nama;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
					
				TbAgenEntityData _tmp = new TbAgenEntityData();
				
				_tmp.IdAgen = this.IdAgen;
				_tmp.OriginalIdAgen = this.OriginalIdAgen;
				_tmp.Kode = this.Kode;
				_tmp.Nama = this.Nama;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		
			#region EntityState

			/// <summary>
			/// New entity data starts as Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// Gets or sets the current entity state.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
		}
		#endregion
	}
	
	#region TbAgen
	
	/// <summary>
	/// Represents Agen
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class TbAgen : TbAgenBase
	{
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the TbAgen class.
		/// </summary>
		public TbAgen() : base() {}
		
		#endregion
	}
	
	#endregion

}
