#region using directives

using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Text;
using System.Xml.Serialization;
using System.Globalization;
using DBtiketTool.Entities.Validation;
using DBtiketTool.Entities;

#endregion

namespace DBtiketTool.Entities 
{
	#region TbBisBase
	
	/// <summary>
	/// This object represents the properties and methods of a TbBis object.
	/// </summary>
	[CLSCompliant(true)]
	[DataObjectAttribute()]
	[Serializable()]
	public abstract class TbBisBase : EntityBase, DBtiketTool.Entities.ITbBis, DBtiketTool.Entities.IEntityId<TbBisKey>, System.ICloneable, ICloneableEx, IEditableObject, IComponent
	{
		#region Variable Declarations
		/// <summary>
		/// Holds the current field values; setters write here, and CancelEdit and CancelChanges
		/// replace the whole object instead of resetting fields.
		/// </summary>
		private TbBisBase.TbBisEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until AcceptChanges runs, so
		/// IsPropertyChanged and HasDataChanged throw on a fresh entity.
		/// </summary>
		private TbBisBase.TbBisEntityData _originalData;
		/// <summary>
		/// Copy made by BeginEdit and restored by CancelEdit. It is non-null only while inTxn is
		/// true.
		/// </summary>
		TbBisBase.TbBisEntityData backupData;
		/// <summary>
		/// Cached once on first read, so a later change to IdBis does not update it.
		/// </summary>
		string entityTrackingKey;
		private TbBisKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit/CancelEdit. While it is set, OnEntityChanged does not
		/// notify the parent collection.
		/// </summary>
		private bool inTxn = false;
		
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection until one is assigned
		/// again.
		/// </summary>
		[NonSerialized]
		private TList<TbBis> parentCollection;
		

		#endregion

		#region Public Events
		
		/// <summary>
		/// Handlers are not serialized, so subscribers must attach again after deserialization.
		/// </summary>
		[NonSerialized]
		TbBisEventHandler columnChangingHandler;
		/// <summary>
		/// Occurs before the value of any property is changed.
		/// </summary>
		public event TbBisEventHandler ColumnChanging
		{
			add {columnChangingHandler += value;}
			remove {columnChangingHandler -= value;}
		}		
		
		[NonSerialized]
		TbBisEventHandler columnChangedHandler;
		/// <summary>
		/// Occurs after the value of any property is changed.
		/// </summary>
		public event TbBisEventHandler ColumnChanged
		{
			add {columnChangedHandler += value;}
			remove {columnChangedHandler -= value;}
		}
	
		#endregion
	
		#region Constructors
    
		/// <summary>
		/// Initializes a new instance of the <see cref="TbBisBase"/> class.
		/// </summary>
		public TbBisBase()
		{
			entityData = new TbBisBase.TbBisEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbBisBase"/> class.
		/// </summary>
		public TbBisBase(string _idBis, string _kode, string _nama)
		{
			entityData = new TbBisBase.TbBisEntityData();
			backupData = null;

			// These go through the property setters, so column events fire and EntityId is
			// updated, exactly as for any later edit.
			this.IdBis = _idBis;
			this.Kode = _kode;
			this.Nama = _nama;
		}
		#endregion
		
		#region Factory Methods

		/// <summary>
		/// Creates a new <see cref="TbBis"/> object with the minimum fields 
		/// required to create a record.  
		/// </summary>
		public static TbBis CreateTbBis(string _idBis, string _kode, string _nama)
		{
			TbBis newTbBis = new TbBis();
			newTbBis.IdBis = _idBis;
			newTbBis.Kode = _kode;
			newTbBis.Nama = _nama;
			return newTbBis;
		}

		#endregion Factory Methods

		#region Properties
		
		[Bindable(true)]
		[DescriptionAttribute("")]
		[DataObjectField(true, false, false, 50)]
		public virtual string IdBis
		{
			get 
			{
				return entityData.IdBis; 
			}
			
			set
			{
				// Assigning an equal value is a no-op: no events fire and the state stays as it
				// is.
				if (entityData.IdBis == value)
					return;
				
				// The value passed is the old value. OnColumnChanging may stop change tracking
				// before handlers run.
				OnColumnChanging(TbBisColumn.IdBis, entityData.IdBis);
				this.entityData.IdBis = value;
				// Keeps the cached key in step with the primary key. The key's setter writes back
				// to this entity, which now finds the value equal and returns at once.
				this.EntityId.IdBis = value;
				// An Added or Deleted entity keeps its state; only Unchanged moves to Changed.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				// At this point the value passed is the new value.
				OnColumnChanged(TbBisColumn.IdBis, entityData.IdBis);
				OnPropertyChanged("IdBis");
			}
		}
		
		/// <summary>
		/// Plain passthrough with no events or state change. Copy and data-layer code use it to
		/// carry the key as it was loaded.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdBis
		{
			get { return entityData.OriginalIdBis; }
			set { entityData.OriginalIdBis = value; }
		}

		[Bindable(true)]
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true, 50)]
		public virtual string Kode
		{
			get 
			{
				return entityData.Kode; 
			}
			
			set
			{
				if (entityData.Kode == value)
					return;
				
				OnColumnChanging(TbBisColumn.Kode, entityData.Kode);
				this.entityData.Kode = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBisColumn.Kode, entityData.Kode);
				OnPropertyChanged("Kode");
			}
		}
		
		[Bindable(true)]
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true, 50)]
		public virtual string Nama
		{
			get 
			{
				return entityData.Nama; 
			}
			
			set
			{
				if (entityData.Nama == value)
					return;
				
				OnColumnChanging(TbBisColumn.Nama, entityData.Nama);
				this.entityData.Nama = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBisColumn.Nama, entityData.Nama);
				OnPropertyChanged("Nama");
			}
		}

		[Bindable(true)]
		public virtual TList<TbHargaTiketBis> TbHargaTiketBisCollection
		{
			get
			{
				return entityData.TbHargaTiketBisCollection;
			}
			set
			{
				// Replacing the collection does not change EntityState and raises no events.
				entityData.TbHargaTiketBisCollection = value;
			}
		}

		#endregion

		#region Validation
		/// <summary>
		/// Adds the validation rules for this entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			// require value for IdBis
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdBis", "Id Bis"));
			// max length for IdBis
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdBis", "Id Bis", 50));
			// max length for Kode
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Kode", "Kode", 50));
			// max length for Nama
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));			
		}
		#endregion
		
		
		#region Table Name
		/// <summary>
		/// Gets the name of the database table associated with this type.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override string TableName
		{
			get { return "TbBis"; }
		}
		#endregion
		
		#region Table Columns
		/// <summary>
		/// Gets a list of strings that represent the names of all fields 
		/// in the database table that this class represents.
		/// </summary>
		/// <seealso cref="TableColumns"/>
		[XmlIgnore()]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {
					"IDBis",
					"Kode",
					"Nama"	};
			}
		}
		#endregion	
		
		#region Entity Events
		/// <summary>
		/// Represents the method that will handle the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);		

		[NonSerialized]
		private CancelAddNewEventHandler cancelAddNewHandler;

		/// <summary>
		/// Occurs when a new item is canceled during an add operation.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			add { cancelAddNewHandler += value; }
			remove { cancelAddNewHandler -= value; }
		}

		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// When events are suppressed, this event is skipped as well.
			if (SuppressEntityEvents)
				return;
			// Copied to a local so that a handler removed during the call cannot null it between
			// check and invoke.
			CancelAddNewEventHandler handler = this.cancelAddNewHandler;
			if (handler != null)
			{
				handler(this, System.EventArgs.Empty);
			}
		}

		#endregion
		
		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the first snapshot is the one kept.
			if (!inTxn)
			{
				this.backupData = (TbBisBase.TbBisEntityData) this.entityData.Clone();
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the snapshot object itself, not a copy of it.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				// A row that binding added but never committed is removed from its list when the
				// edit is cancelled.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null) this.parentCollection.Remove((TbBis)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				// Committing an edit that changed nothing leaves EntityState alone.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						// The first commit of a row that binding added marks it for insert, not
						// update.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
				}
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row from its list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion

		#region ICloneable

		#region ICloneable Members

		/// <summary>
		/// Returns a copy of this instance, including its child collections.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		#endregion ICloneable Members

		#region ICloneableEx Members
		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns>A deep copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Gets the a memberwise copy of the specified object.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <returns>A deep copy of the input object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			// Only the plain ICloneable path is used, so shared references inside x are not
			// tracked across the graph.
			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Gets the a memberwise copy of the specified object.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns>A deep copy of the input object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is tried first so that existingCopies is passed down and an object
			// reached twice is copied once.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Returns a deep copy of this instance, including its child collections.
		/// </summary>
		public virtual TbBis DeepCopy()
		{
			// Clones through EntityHelper, not through Copy.
			return EntityHelper.Clone<TbBis>(this as TbBis);
		}

		#endregion ICloneableEx

		#region protected Copy

		/// <summary>
		/// Copies the specified existing copies.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns>A deep copy of this instance.</returns>
		protected virtual TbBis Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbBis copy = new TbBis();
			// Registered before child collections are copied, so a cycle back to this entity
			// resolves to the same copy. Add throws if this entity is already in the dictionary.
			existingCopies.Add(this, copy);
			// Suppresses events while the setters run, so the copy's handlers do not fire for
			// values that are only being copied.
			copy.SuppressEntityEvents = true;
			copy.IdBis = this.IdBis;
			copy.OriginalIdBis = this.OriginalIdBis;
			copy.Kode = this.Kode;
			copy.Nama = this.Nama;
			copy.TbHargaTiketBisCollection = (TList<TbHargaTiketBis>) DBtiketTool.Entities.TbBisBase.MakeCopyOf(this.TbHargaTiketBisCollection, existingCopies);
			// Set last because the setters above can change the state. The copy ends in the
			// source's state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		public virtual TbBis Copy()
		{
			return this.Copy(null);
		}

		#endregion	
		#endregion ICloneable Members

		#region Data Properties

		#region State Methods

		#region CancelChanges

		/// <summary>
		/// Cancels the changes.
		/// </summary>
		public override void CancelChanges()
		{
			// Ends any edit session in progress first, so its backup is not restored later over
			// the reloaded data.
			IEditableObject tmp = this;
			tmp.CancelEdit();
			// With no AcceptChanges snapshot, the current values are kept.
			if (this._originalData != null)
			{
				// Cloned so that further edits do not change the snapshot.
				this.entityData = this._originalData.Clone() as TbBisBase.TbBisEntityData;
			}
		}

		#endregion CancelChanges

		#region AcceptChanges
		/// <summary>
		/// Accepts the changes.
		/// </summary>
		/// <remarks>Use AcceptChanges to reset the internal state of a TbBis entity.
        /// For example, this is done internally by the DataRepository class when calling
        /// any of the Update methods after the data has been persisted to the database. You should not
        /// call this method unless you really know what you are doing.
        /// </remarks>
		public override void AcceptChanges()
		{
			// Base runs first and may reset the state. The snapshot taken next then holds that
			// reset state as well.
			base.AcceptChanges();
			//Sync the originals
			this._originalData = null;
			// This does a Clone, a Deep Copy
			this._originalData = this.entityData.Clone() as TbBisBase.TbBisEntityData;
		}
		#endregion AcceptChanges
		
		#region OriginalValue

		/// <summary>
		/// Determines whether the specified TbBisColumn is dirty.
		/// Returns true if the property has changed since the last time IsDirty was called.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if the specified property is dirty; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TbBisColumn column)
		{
			switch (column)
			{
				case TbBisColumn.IdBis:
					// Compares by value with string's == operator. It needs _originalData to be
					// non-null.
					return entityData.IdBis != _originalData.IdBis;
				case TbBisColumn.Kode:
					return entityData.Kode != _originalData.Kode;
				case TbBisColumn.Nama:
					return entityData.Nama != _originalData.Nama;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines if the EntityData has changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if [has data changed]; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool _hasChanged = false;
			// Short-circuits: after the first difference the rest are not compared.
			_hasChanged = _hasChanged || this.entityData.IdBis != this._originalData.IdBis;
			_hasChanged = _hasChanged || this.entityData.Kode != this._originalData.Kode;
			_hasChanged = _hasChanged || this.entityData.Nama != this._originalData.Nama;
			return _hasChanged;
		}

		/// <summary>
		/// Gets the original entity.
		/// </summary>
		/// <returns>The original <see cref="TbBis"/> entity.</returns>
		public TbBis GetOriginalEntity()
		{
			// Built through CreateTbBis, so the result starts in the Added state with an empty
			// child collection.
			if(this._originalData != null)
				return CreateTbBis(_originalData.IdBis, _originalData.Kode, _originalData.Nama);
			else
				return (TbBis)Clone();
		}
		#endregion Original Values
		
		#region Public Properties
		/// <summary>
		/// Represents the current state of the object.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// A strong-typed version of the EntityId that serves as the Primary Key as well as the Foreign Key.
		/// </summary>
		/// <value>The entity id.</value>
		[XmlIgnore()]
		public virtual TbBisKey EntityId
		{
			get
			{
				// Created on demand from the current field values. IdBis keeps it in step
				// afterwards.
				if (this._entityId == null)
				{
					this._entityId = new TbBisKey(this);
				}
				return this._entityId;
			}
			set
			{
				if (value != null)
				{
					// A key assigned here takes over this entity, so later key edits write back to
					// it.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}

		/// <summary>
		/// Gets or sets the key used to track this entity.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Throws NullReferenceException if IdBis is still null on first access.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TbBis")
					.Append("|").Append( this.IdBis.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the cached key cannot be cleared this way.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		#endregion
		
		#region Methods
		/// <summary>
		/// Determines whether the specified <see cref="TbBisBase"/> is equal to the current <see cref="TbBisBase"/>.
		/// </summary>
		/// <param name="Object1">The first object to compare.</param>
		/// <returns>
		/// 	<c>true</c> if [is equal to] [the specified object 1]; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull is checked explicitly so comparing against a database null returns false.
			if (Object1 == null || Object1 ==  DBNull.Value || !(Object1 is TbBisBase)) return false;

			return ValueEquals(this, (TbBisBase)Object1);
		}
		
		/// <summary>
		/// Serves as a hash function for this type.
		/// </summary>
	    /// <returns>A hash code for the current <see cref="T:System.Object"></see>.</returns>
		public override int GetHashCode()
		{
			// XOR of the three field hashes. Swapping Kode and Nama gives the same hash; equal
			// entities always hash equally.
			return  (this.IdBis == null ? string.Empty : this.IdBis).GetHashCode() ^ (this.Kode == null ? string.Empty : this.Kode.ToString()).GetHashCode() ^ (this.Nama == null ? string.Empty : this.Nama.ToString()).GetHashCode();
		} 
		
		/// <summary>
		/// Determines whether the specified <see cref="TbBisBase"/> is equal to the current <see cref="TbBisBase"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="TbBis"/> to compare for equality.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="TbBis"/> is equal to the current <see cref="TbBisBase"/>; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(TbBisBase toObject)
		{
			if (toObject == null)
			{
				return false;
			}
			return ValueEquals(this, (TbBisBase)toObject);
		}		
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="Object1">An <see cref="TbBisBase"/> object to compare with this instance.</param>
		/// <param name="Object2">other object.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="TbBisBase"/> is equal to the current <see cref="TbBisBase"/>; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(TbBisBase Object1, TbBisBase Object2)
		{
			// both are null
			if (Object1 == null  && Object2 == null)
				return true;
				
			// one or the other is null, but not both
			if (Object1 == null  || Object2 == null)
				return false; 
			bool equal = true;
						
			// Uses string's == operator, so two nulls count as equal here.
			if (Object1.IdBis != Object2.IdBis) equal = false;
			// Casts to object so the null checks are reference checks. Null and "" differ.
			if (((object)Object1.Kode) != null && ((object)Object2.Kode) != null)
			{
				if (Object1.Kode != Object2.Kode) equal = false;
			}
			else if ( ((object)Object1.Kode) == null && ((object)Object2.Kode) == null )
			{
			}
			else
			{
				equal = false;
			}
			if (((object)Object1.Nama) != null && ((object)Object2.Nama) != null)
			{
				if (Object1.Nama != Object2.Nama) equal = false;
			}
			else if ( ((object)Object1.Nama) == null && ((object)Object2.Nama) == null )
			{
			}
			else
			{
				equal = false;
			}
			return equal;
		}
		#endregion
		#endregion EntityBase Overrides

		#region IDisposable Members

		/// <summary>
		/// Gets or sets the site of the <see cref="TbBis"/> object.
		/// </summary>
		/// <value>The site of the object.</value>
		[Browsable(false)]
		[XmlIgnore()]
		[SoapIgnore()]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		private System.ComponentModel.ISite _site = null;
		
		/// <summary>
		/// Releases all resources used by the <see cref="TbBisBase"/>.
		/// </summary>
		/// <remarks>Call <see cref="Dispose()"/> when you are finished using the <see cref="TbBisBase"/>. The
		/// <see cref="Dispose()"/> method leaves the <see cref="TbBisBase"/> in an unusable state. After
		/// calling <see cref="Dispose()"/>, you must release all references to the
		/// <see cref="TbBisBase"/> so the garbage collector can reclaim the memory that the
		/// <see cref="TbBisBase"/> was occupying.</remarks>		
		public virtual void Dispose()
		{
			// Detached before the Disposed event fires, so handlers no longer see the entity in a
			// list.
			this.parentCollection = null;
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
		[NonSerialized()]
		private System.EventHandler disposedHandler;

		/// <summary>
		/// Occurs when the component is disposed by a call to the
		/// <see cref="Dispose()"/> method.
		/// </summary>
		public event System.EventHandler Disposed
		{
			add { disposedHandler += value; }
			remove { disposedHandler -= value; }
		}
		/// <summary>
		/// Releases all resources used by the <see cref="TbBisBase"/>
		/// </summary>
		/// <param name="disposing"><c>True</c> if this instance is disposing.</param>
		/// <remarks>This overloaded method releases the resources that are held by this instance.
		/// </remarks>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.disposedHandler != null)
					this.disposedHandler(this, EventArgs.Empty);
			}
		}
		#endregion
		#region IDataEntity Members

		#region EntityData class
		/// <summary>
		/// Represents the Entity Data Structure class.
		/// </summary>
		/// <remarks>This class holds all of the data for a <see cref="TbBis"/> object.</remarks>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbBisEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations

			public string IdBis;
			public string OriginalIdBis;
			public string Kode = null;
			public string Nama = null;
			
			private TList<DBtiketTool.Entities.TbHargaTiketBis> _tbHargaTiketBisIdBis;
			#endregion Variable Declarations

			public TList<DBtiketTool.Entities.TbHargaTiketBis> TbHargaTiketBisCollection
			{
				get
				{
					if (_tbHargaTiketBisIdBis == null)
					{
						_tbHargaTiketBisIdBis = new TList<DBtiketTool.Entities.TbHargaTiketBis>();
					}
					
					return _tbHargaTiketBisIdBis; 
				}
				
				set {_tbHargaTiketBisIdBis = value;}
			}
			
			#region ICloneableEx Members

			/// <summary>
			/// Clones this instance.
			/// </summary>
			/// <returns>A deep copy of this instance.</returns>
			public object Clone()
			{
				TbBisEntityData copy = new TbBisEntityData();
				copy.IdBis = this.IdBis;
				copy.OriginalIdBis = this.OriginalIdBis;
				copy.Kode = this.Kode;
				copy.Nama = this.Nama;
				// The child list is copied only if it was ever created. Reading the property would
				// create an empty one.
				if(this._tbHargaTiketBisIdBis != null)
					copy.TbHargaTiketBisCollection = (TList<DBtiketTool.Entities.TbHargaTiketBis>) DBtiketTool.Entities.TbBisBase.MakeCopyOf(this.TbHargaTiketBisCollection);
				copy.EntityState = this.EntityState;
				return copy;
			}

			/// <summary>
			/// Clones this instance.
			/// </summary>
			/// <param name="existingCopies">The existing copies.</param>
			/// <returns>A deep copy of this instance.</returns>
			public object Clone(IDictionary existingCopies)
			{
				if( existingCopies == null )
					existingCopies = new Hashtable();
				TbBisEntityData copy = new TbBisEntityData();
				copy.IdBis = this.IdBis;
				copy.OriginalIdBis = this.OriginalIdBis;
				copy.Kode = this.Kode;
				copy.Nama = this.Nama;
				// Here the getter is used without a null check, so it may allocate an empty list
				// that is then copied.
				copy.TbHargaTiketBisCollection = (TList<DBtiketTool.Entities.TbHargaTiketBis>) DBtiketTool.Entities.TbBisBase.MakeCopyOf(this.TbHargaTiketBisCollection, existingCopies);
				copy.EntityState = this.EntityState;
				return copy;
			}

			#endregion

			/// <summary>
			/// Gets or sets the state of the data.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// A new data object starts as Added until the data layer or AcceptChanges changes it.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion EntityData class
		#endregion IDataEntity Members
		
		
		#region IEntity Members
		
		#region ToString
		
		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the current <see cref="System.Object"/>.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents the current <see cref="System.Object"/>.
		/// </returns>
		public override string ToString()
		{
			// The Error segment ends in "\n", not Environment.NewLine.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{4}{3}- IdBis: {0}{3}- Kode: {1}{3}- Nama: {2}{3}{5}", IdBis, (this.Kode == null ? string.Empty : this.Kode.ToString()), (this.Nama == null ? string.Empty : this.Nama.ToString()), System.Environment.NewLine, this.GetType(), Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
		}
		#endregion

		#region ColumnChanging/Changed		
		/// <summary>
		/// Called before a change is made to the specified <see cref="TbBisColumn"/> property.
		/// </summary>
		/// <param name="column">The <see cref="TbBisColumn"/> representing the property that is about to undergo a change in value.</param>
		public virtual void OnColumnChanging(TbBisColumn column)
		{
			// With no value given, null is passed, so handlers cannot rely on Value.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Called after a change is made to the specified <see cref="TbBisColumn"/> property.
		/// </summary>
		/// <param name="column">The <see cref="TbBisColumn"/> representing the property that is about to undergo a change in value.</param>
		public virtual void OnColumnChanged(TbBisColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Called before a change is made to the specified <see cref="TbBisColumn"/> property.
		/// </summary>
		/// <param name="column">The <see cref="TbBisColumn"/> representing the property that is about to undergo a change in value.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanging(TbBisColumn column, object value)
		{
			// Runs before the suppression check, so tracking still stops during suppressed changes
			// such as Copy.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
			if (SuppressEntityEvents)
				return;
			TbBisEventHandler handler = columnChangingHandler;
			if (handler != null)
			{
				handler(this, new TbBisEventArgs(column, value));
			}
		}

		/// <summary>
		/// Called after a change is made to the specified <see cref="TbBisColumn"/> property.
		/// </summary>
		/// <param name="column">The <see cref="TbBisColumn"/> representing the property that is about to undergo a change in value.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanged(TbBisColumn column, object value)
		{
			if (SuppressEntityEvents)
				return;
			TbBisEventHandler handler = columnChangedHandler;
			if (handler != null)
			{
				handler(this, new TbBisEventArgs(column, value));
			}
			OnEntityChanged();
		}
		
		#region OnEntityChanged

		private void OnEntityChanged()
		{
			// Nothing is sent while suppressed, inside an edit session, or when the entity is in
			// no list.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as TbBis);
			}
		}
		#endregion
		#endregion
		#region ParentCollection
		#region IEntity Interface

		/// <summary>
		/// Gets/Sets the underlying <see cref="TList&lt;T&gt;"/> that this object lives in.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// The "as" cast turns a non-TList<TbBis> value into null and raises no error.
			set { parentCollection = value as TList<TbBis>; }
		}
		#endregion
		#endregion ParentCollection		
		#endregion IEntity Members
	}
	#endregion TbBisBase		
}
