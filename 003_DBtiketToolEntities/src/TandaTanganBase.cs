using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using DBtiketTool.Entities.Validation;


namespace DBtiketTool.Entities
{
	/// <summary>
	///  Represents a business entity or an item that is returned from the TandaTangan table.	
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract class TandaTanganBase : EntityBase
		, ITandaTangan, IEntityId<TandaTanganKey>, IEntity, System.ICloneable, ICloneableEx
		, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable
		, System.ComponentModel.INotifyPropertyChanged
	{		
		#region Variable Declarations
		/// <summary>
		/// Holds the current <see cref="TandaTanganEntityData"/> value.
		/// <seealso cref="TandaTanganEntityData"/>
		/// <seealso cref="TandaTangan"/>
		/// </summary>
		private TandaTanganEntityData entityData;
		/// <summary>
		/// Holds the original <see cref="TandaTanganEntityData"/> value.
		/// </summary>
		/// <seealso cref="TandaTanganEntityData"/>
		/// <seealso cref="TandaTangan"/>
		private TandaTanganEntityData _originalData;
		/// <summary>
		/// Backup data Store
		/// </summary>
		/// <seealso cref="TandaTanganEntityData"/>
		/// <seealso cref="TandaTangan"/>
		private TandaTanganEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<TandaTangan> parentCollection;
		
		[NonSerialized]
		private TandaTanganEventHandler onColumnChanging;

		[NonSerialized]
		private TandaTanganEventHandler onColumnChanged;
				
		[NonSerialized]
		private CancelAddNewEventHandler onCancelAddNew;

		private bool inTxn = false;
		#endregion
		
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="TandaTanganBase"/> class.
		///</summary>
		public TandaTanganBase()
		{
			entityData = new TandaTanganEntityData();
			backupData = null;
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="TandaTanganBase"/> class.
		///</summary>
		public TandaTanganBase(
			System.String _kode, System.Byte[] _tandaTangan
			)
		{
			entityData = new TandaTanganEntityData();
			backupData = null;

			this.Kode = _kode;
			this.TandaTangan = _tandaTangan;
		}

		public static TandaTangan CreateTandaTangan(System.String _kode, System.Byte[] _tandaTangan)
		{
			TandaTangan newInstance = new TandaTangan();			
			newInstance.Kode = _kode;			
			newInstance.TandaTangan = _tandaTangan;			
			return newInstance;	
		}
		#endregion
		
		#region Properties		
		#region Kode
		[DataObjectField(true, false, false, 50)]
		[Bindable(true)]
		[Description("")]
		public virtual System.String Kode
		{
			get
			{
				return entityData.Kode;
			}
			set
			{
				// An unchanged value returns early, so no events fire and EntityState stays the
				// same.
				if(entityData.Kode == value)
					return;
					
				// The changing event gets the old value; the changed event below gets the new one.
				OnColumnChanging(TandaTanganColumn.Kode, entityData.Kode);
				entityData.Kode = value;
				// The key is updated here too. Reading EntityId the first time builds a key from
				// this entity, and that key writes Kode back into the entity; the equal value
				// makes that write return early.
				EntityId.Kode = value;
				// Only Unchanged moves to Changed, so an Added entity stays Added after edits.
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(TandaTanganColumn.Kode, entityData.Kode);
				OnPropertyChanged("Kode");
			}
		}
		
		/// <summary>
		/// Represents the original value of the Kode property.
		///</summary>
		[Browsable(false)]
		public virtual System.String OriginalKode
		{
			get
			{
				return entityData.OriginalKode;
			}
			set
			{
				entityData.OriginalKode = value;
			}
		}

		#endregion Kode
		#region TandaTangan
		///<summary>
		/// untuk menyimpan tanda tangan
		///</summary>
		[DataObjectField(false, false, true)]
		[Description("untuk menyimpan tanda tangan")]
		[Bindable(true)]
		public virtual System.Byte[] TandaTangan
		{
			get
			{
				return entityData.TandaTangan;
			}
			set
			{
				// This compares array references, not contents. A new array with the same bytes
				// still counts as a change, and changing bytes inside the current array does not.
				if(entityData.TandaTangan == value)
					return;
					
				OnColumnChanging(TandaTanganColumn.TandaTangan, entityData.TandaTangan);
				// The key is not touched because it holds only Kode.
				entityData.TandaTangan = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(TandaTanganColumn.TandaTangan, entityData.TandaTangan);
				OnPropertyChanged("TandaTangan");
			}
		}

		#endregion TandaTangan
		#endregion Properties 
		#region Source Based Code

		
		#region AddValidationRules
		///<summary>
        /// Use this to add custom validation rules.
        ///</summary>
		protected override void AddValidationRules()
		{
			// These rules match the Kode column mapping above: not null and at most 50 characters.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Kode", "Kode"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Kode", "Kode", 50));
}
		#endregion AddValidationRules
		#region Data Properties

		///<summary>
		/// Gets the name of the table this entity is mapped to.
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
        public override string TableName
		{
			get {return "TandaTangan";}
		}
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get { return new string[] {"Kode", "TandaTangan"}; }
		}
     
		#endregion Data Properties

		#region Delegates and Events
		/// <summary>
		/// Represents the method that will handle the <see cref="CancelAddNew"/> event raised when pending changes to an added item are meant to discarded.
		/// </summary>
		/// <param name="sender">The source/owner of the event (e).</param>
		/// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		///<summary>
		/// Occurs when a property value is changing
		///</summary>
		public event TandaTanganEventHandler ColumnChanging
		{
			add{ onColumnChanging += value; } 
			remove{ onColumnChanging -= value; }
		}
		
		///<summary>
		/// Occurs when a property value is changed.
		///</summary>
		public event TandaTanganEventHandler ColumnChanged
		{
			add{ onColumnChanged += value; }
			remove{ onColumnChanged -= value; }
		}
		
		/// <summary>
		/// Occurs when pending changes to an added item are meant to be discarded.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			add{ onCancelAddNew += value; }
			remove{ onCancelAddNew -= value; }
		}
		
		/// <summary>
		/// Called when [cancel add new].
		/// </summary>
		public void OnCancelAddNew()
		{
			// When events are suppressed, for example during Copy, CancelAddNew handlers are not
			// called.
			if (SuppressEntityEvents)
			{				
				return;
			}		
			CancelAddNewEventHandler handler = onCancelAddNew;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);				
			}		
		}
		#endregion Delegates and Events
		#region IEditableObject Members
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// A nested BeginEdit keeps the first snapshot, so CancelEdit rolls back to the state
			// before the outermost edit.
			if (!inTxn)
			{
				// This is a shallow snapshot, and the signature array is shared with the live
				// data.
				this.backupData = this.entityData.Clone() as TandaTanganEntityData;
				inTxn = true;
			}
		}
	
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restoring the snapshot also restores EntityState, because the state lives in the
				// entity data.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;

				// An item added through binding and then cancelled is taken out of its parent
				// collection.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TandaTangan)this);
				}
			}
		}
	
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
								
				// IsDirty decides the new state. A binding-new item becomes Added, and an existing
				// Unchanged one becomes Changed.
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged)
						{
							this.EntityState = EntityState.Changed;
						}
					}
				}
				// This is cleared even when nothing changed, so a later CancelEdit will not remove
				// the item.
				this.bindingIsNew = false;

				inTxn = false;
			}
		}
		#endregion
		#region Parent Property	
		
		/// <summary>
		/// Gets or sets the current collection that contains this entity.
		/// </summary>
		/// <value>The parent collection.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get{ return this.parentCollection; }
			set{ this.parentCollection = value as TList<TandaTangan>; }
		}
		
		/// <summary>
		/// 	Called to force propogation of the EntityChanged event to the parent collection
		/// </summary>
		private void OnEntityChanged()
		{
			// Inside an edit transaction, the parent collection is not told about each change.
			if (SuppressEntityEvents || inTxn) return;
			
			if (this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as TandaTangan);
			}
		}		
		#endregion

		#region Copy Methods

		/// <summary>
		/// Creates a new <see cref="TandaTangan"/> object and copies data from this instance.
		/// </summary>
		/// <param name="existingCopies">A Hashtable used to track previously copied instances</param>
		/// <returns>A new <see cref="TandaTangan"/> object.</returns>		
		protected virtual TandaTangan Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}			
			
			TandaTangan newInstance = new TandaTangan();
			
			// The copy is recorded before its fields are filled, so a cycle that reaches this
			// entity again finds the copy. Add throws if this entity is already in the dictionary.
			existingCopies.Add(this, newInstance);

			// Events stay off while copying, so the setters do not raise events or reach a parent
			// collection.
			newInstance.SuppressEntityEvents = true;

			newInstance.Kode = this.Kode;
			newInstance.OriginalKode = this.OriginalKode;
			// The signature array is shared with the source, not duplicated.
			newInstance.TandaTangan = this.TandaTangan;
			//This applies only to cloned entities
			newInstance.EntityState = this.EntityState; 

			
			newInstance.SuppressEntityEvents = false;
			
			return newInstance;
		}
		
		/// <summary>
		/// 	Creates a copy of the current entity.
		/// </summary>
		/// <returns> A new <see cref="TandaTangan"/> object.</returns>
		public virtual TandaTangan Copy()
		{
			return this.Copy(null);
		}

		#endregion Copy Methods
		
		#region Clone Methods
		
		/// <summary>
		/// Clone this instance
		/// </summary>
		/// <returns>A Clone of this instance</returns>	
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Clone this instance
		/// </summary>
		/// <param name="existingCopies">Dictionary used to track previously copied entities (prevent round dependency thus circular call stack overload)</param>
		/// <returns>A Clone of this instance</returns>	
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Clone the given object only if it implement ICloneable
		/// </summary>
		/// <param name="x">Object to be cloned</param>
		/// <returns>A clone of the given object if it implement ICloneable, else throws a <see cref="NotSupportedException"/></returns>		
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
            
			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}

            throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Clone the given object only if it implement ICloneableEx nor ICloneable
		/// </summary>
		///<param name="existingCopies">Dictionary used to track previously copied entities (prevent round dependency thus circular call stack overload)</param>
		/// <param name="x">Object to be cloned</param>
		/// <returns>A clone of the given object if it implement ICloneableEx or ICloneable, else throws a <see cref="NotSupportedException"/></returns>		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;

			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		///		This valid will recursively clone every reference entity object and build a complete (and independant) 
		///		clone of the current object's entire reference tree
		/// </summary>
		/// <returns>An auto deep clone</returns>
		public virtual TandaTangan DeepCopy()
		{
			return EntityHelper.Clone<TandaTangan>(this as TandaTangan); 
		}
		
		#endregion Clone Methods
						
		#region Data Methods
		/// <summary>
		/// 	CancelChanges will back out the most recent changes to the Entity, and put it back into it's original state
		/// </summary>
		public override void CancelChanges()
		{
			// The edit is rolled back first, then the data is replaced with a clone of the last
			// accepted data.
			System.ComponentModel.IEditableObject obj = (System.ComponentModel.IEditableObject)this;
			obj.CancelEdit();

			// If no AcceptChanges has run, the current values are kept.
			if (_originalData != null)
			{
				this.entityData = _originalData.Clone() as TandaTanganEntityData;
			}
		}

		/// <summary>
		/// 	AcceptChanges is an overloaded method that commits all changes
		///		made since the previous AcceptChanges method call.
		///	After this is called, this instance will become the original instance
		///	and all changes will be tracked from this new instance
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The accepted snapshot is a clone, so later edits do not change it. The array is
			// still shared.
			this._originalData = entityData.Clone() as TandaTanganEntityData;
		}

		
		/// <summary>
        /// 	Determines whether the specific property on this object has been changed since it was loaded.
		/// </summary>
		/// <param name="column">This parameter is used to indicate which property to check.</param>
        /// <returns>
        /// 	<c>true</c> if the specified property has been changed; otherwise, <c>false</c>.
        /// </returns>
		public bool IsPropertyChanged(TandaTanganColumn column)
		{
			bool propertyChanged = false;
			switch(column)
			{
				case TandaTanganColumn.Kode:
					// This needs a prior AcceptChanges, since _originalData is null until then.
					// The signature is compared by reference.
					propertyChanged = (entityData.Kode != _originalData.Kode);
					break;
				case TandaTanganColumn.TandaTangan:
					propertyChanged = (entityData.TandaTangan != _originalData.TandaTangan);
					break;
				default:
					break;
			}
			return propertyChanged;
		}
		
		/// <summary>
        /// 	Determines whether this instance has been changed since it was loaded.
		/// </summary>
		/// <returns>
        /// 	<c>true</c> if this instance has been changed; otherwise, <c>false</c>.
        /// </returns>
		public bool HasDataChanged()
		{
			bool dataChanged = false;
			
			// Like IsPropertyChanged, this needs _originalData and compares the signature by
			// reference.
			dataChanged = (dataChanged || (entityData.Kode != _originalData.Kode));
			dataChanged = (dataChanged || !(entityData.TandaTangan == _originalData.TandaTangan));
			return dataChanged;		
		}
		
		/// <summary>
		/// Gets the original instance of this object (the object which was last called AcceptChanges on).
		/// </summary>
		/// <remarks>If the instance has not changed, it will return a copy of itself using the Clone method</remarks>
		/// <returns>Original instance of this object</returns>
		public TandaTangan GetOriginalEntity()  
		{
			// Without an accepted snapshot, a full clone is returned, including current values and
			// state.
			if (_originalData != null)
				return CreateTandaTangan(_originalData.Kode, _originalData.TandaTangan);
			else
				return (TandaTangan)this.Clone();
		}
		#endregion Data Methods

		#region Misc Methods

		/// <summary>
		/// Checks for value equality with another object
		/// </summary>
		/// <param name="Object1">The object to check for value equality</param>
		/// <returns><c>true</c> if the given objects are value-equal, <c>false</c> otherwise.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and other types are never equal. A derived instance is compared by value.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TandaTanganBase)
			{
				return ValueEquals(this, (TandaTanganBase) Object1);
			}
			return false;
		}

		/// <summary>
		/// 	Computes a hash used for X-Tiered identify
		/// </summary>
		/// <returns>
        /// 	A 32-bit signed integer <see cref="System.Int32"/> hash for the current <see cref="TandaTangan"/>.
        /// </returns>
		public override int GetHashCode()
		{
			// Byte[].ToString gives the type name, so every non-null signature hashes the same;
			// only null versus non-null changes the hash.
			return
				(this.Kode == null ? string.Empty : this.Kode).GetHashCode() ^
(this.TandaTangan == null ? string.Empty : this.TandaTangan.ToString()).GetHashCode()
				;
		}

		/// <summary>
		/// Determines whether the specified TandaTangan is equal to this instance.
		/// </summary>
		/// <param name="toObject">The TandaTangan to compare with this instance.</param>
        /// <returns>
        /// 	<c>true</c> if the specified TandaTangan is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
		public virtual bool Equals(TandaTanganBase toObject)
		{
			if (toObject == null) 
				return false;
			return ValueEquals(this, toObject);
		}

			
		/// <summary>
		/// Checks for value equality among 2 <c>TandaTangan</c> objects
		/// </summary>
		/// <param name="Object1">The first <see cref="TandaTangan"/> object to compare.</param>
		/// <param name="Object2">The second <see cref="TandaTangan"/> object to compare.</param>
		/// <returns><c>true</c> if the two values are equivalent, <c>false</c> otherwise.</returns>
		public static bool ValueEquals(TandaTanganBase Object1, TandaTanganBase Object2)
		{
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
			{
				return false;
			}
			bool equal = true;
						
			// Kode is compared as strings with ordinal, case-sensitive equality.
			if (Object1.Kode != Object2.Kode)
			{
				equal = false;
			}
			
			// Exactly one null signature makes the result unequal. Two null signatures count as
			// equal.
			if (Object1.TandaTangan != null && Object2.TandaTangan  != null)
			{
				// Two arrays with the same bytes are unequal unless they are the same array
				// instance.
				if (Object1.TandaTangan != Object2.TandaTangan)
				{
					equal = false;
				}
			}
			else if ((Object1.TandaTangan == null && Object2.TandaTangan != null) || (Object1.TandaTangan != null && Object2.TandaTangan == null))
			{
				return false;
			}

			return equal;
		}		

		#endregion
		
		#region IComponent Interface
		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Used for Visual Studio Designer (2005 and above).
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			get
			{
				return _site;
			}
			set
			{
				_site = value;
			}
		}

		/// <summary>
		/// Occurs when [disposed].
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by this entity.
		/// </summary>
		// Implement IDisposable.
		public virtual void Dispose()
		{
			// Clear the property value when dispose is called.
			this.parentCollection = null;
		
			Dispose(true);
			
			// Take yourself off the Finalization queue 
			// to prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Dispose(bool disposing) executes in two distinct scenarios.
		/// If disposing equals true, the method has been called directly
		/// or indirectly by a user's code. Managed and unmanaged resources
		/// can be disposed.
		/// If disposing equals false, the method has been called by the
		/// runtime from inside the finalizer and you should not reference
		/// other objects. Only unmanaged resources can be disposed.
		/// </summary>
		/// <param name="disposing">if set to <c>true</c> [disposing].</param>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the explicit path, never from a finalizer.
			if ( disposing && this.Disposed != null )
			{
				this.Disposed( this, EventArgs.Empty );
			}
		}	
		#endregion IComponent Interface
		#region Identity/Key
		private TandaTanganKey _entityId = null;
		/// <summary>
		/// Gets the unique identifier.
		/// </summary>
		/// <value>The unique identifier.</value>
		[XmlIgnore]
		public virtual TandaTanganKey EntityId
		{
			get
			{
				if (this._entityId == null)
				{
					// The key is created lazily and bound to this entity, so the two share the
					// Kode value.
					this._entityId = new TandaTanganKey(this);
				}
				return this._entityId;
			}
			set
			{
				if (value != null)
				{
					// An assigned key is attached to this entity. Its Kode is not copied into the
					// entity.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		#endregion Identity/Key
		#region EntityState
		/// <summary>
		///		Gets or sets the state of this entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state is kept in entityData, so snapshots, CancelEdit and CancelChanges restore
			// it too.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion EntityState
		#region Source Inner Class
		///<summary>
        /// The data structure representation of the <see cref="TandaTangan"/> object for this entity.
        ///</summary>
        [Serializable, EditorBrowsable(EditorBrowsableState.Never)]
        protected internal class TandaTanganEntityData : System.ICloneable, ICloneableEx
		{
			public System.String Kode;
	
			public System.String OriginalKode;
	
			public System.Byte[] TandaTangan = null;
			
			#region Misc Code
			/// <summary>
			/// Creates a new instance of the TandaTanganEntityData class.
			/// </summary>
			public TandaTanganEntityData()
			{}
			
			/// <summary>
			/// Clone this instance of the TandaTanganEntityData class.
			/// </summary>
			public object Clone()
			{
				// This is a shallow clone; the signature array is shared.
				TandaTanganEntityData _clone = new TandaTanganEntityData();
				_clone.Kode = this.Kode;
				_clone.OriginalKode = this.OriginalKode;
				_clone.TandaTangan = this.TandaTangan;
				_clone.EntityState = this.EntityState;

				return _clone;
			}

			/// <summary>
			/// Clone this instance of the TandaTanganEntityData class.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// existingCopies is not used beyond this; the clone is the same as Clone().
				if (existingCopies == null)
					existingCopies = new Hashtable();
					
				TandaTanganEntityData _clone = new TandaTanganEntityData();
				_clone.Kode = this.Kode;
				_clone.OriginalKode = this.OriginalKode;
				_clone.TandaTangan = this.TandaTangan;
				_clone.EntityState = this.EntityState;

				return _clone; 
			}

			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			/// <summary>
			/// New entity data starts as Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			#endregion
		}		
		#endregion Source Inner Class
		#region EntityTrackingKey
	
		/// <summary>
		///		Gets the entity tracking key.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is computed once from Kode and cached. Later Kode changes do not update
				// it, and a null Kode throws here.
				if (null == this.entityTrackingKey)
					this.entityTrackingKey = String.Concat("TandaTangan", "|", this.Kode.ToString());
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key can't be cleared this way.
				if (null != value)
					this.entityTrackingKey = value;
			}
		}

		#endregion EntityTrackingKey
		#region Misc
		/// <summary>
		///	Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture
				, @"{3}{2}- Kode: {0}{2}- TandaTangan: {1}{2}{4}"
				, this.Kode
				, this.TandaTangan == null ? string.Empty : this.TandaTangan.ToString()
				, System.Environment.NewLine
				, GetType()
				, this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", Error)
				);
		}
		#endregion
		
		#region Events Triggers
		///<summary>
		/// Raises the OnColumnChanging event.
		/// It stops tracking changes in this entity to allow the garbage collector to dispose this instance.
		///</summary>
		///<param name="column"><see cref="DBtiketTool.Entities.TandaTanganColumn"/> to use.</param>
		public virtual void OnColumnChanging(TandaTanganColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		///<summary>
		/// Raises the OnColumnChanged event.
		///</summary>
		///<param name="column"><see cref="DBtiketTool.Entities.TandaTanganColumn"/> to use.</param>
		public virtual void OnColumnChanged(TandaTanganColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		///<summary>
        /// Provides access to mechanism for manually raising the OnColumnChanging event.
        ///</summary>
        ///<param name="column">
        ///<see cref="DBtiketTool.Entities.TandaTanganColumn"/> to use.</param>
        ///<param name="value">The new value.</param>
		public virtual void OnColumnChanging(TandaTanganColumn column, object value)
		{
			// Editing a tracked entity that is not Added drops it from EntityManager, unless
			// changed entities are tracked. This happens even when events are suppressed.
			if ( IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
			    EntityManager.StopTracking(entityTrackingKey);
			
			if ( SuppressEntityEvents )
			{
				return;
			}		
			TandaTanganEventHandler handler = onColumnChanging;
			if (handler != null)
			{
				handler(this, new TandaTanganEventArgs(column, value));
			}
		}
		
		///<summary>
		/// Provides access to mechanism for manually raising the OnColumnChanged event.
		///</summary>
		///<param name="column">
		///<see cref="DBtiketTool.Entities.TandaTanganColumn"/> to use.</param>
		///<param name="value">The old value.</param>
		public virtual void OnColumnChanged(TandaTanganColumn column, object value)
		{
			if (SuppressEntityEvents)
			{				
				return;
			}		
	
			TandaTanganEventHandler handler = onColumnChanged;
			if (handler != null)
			{
				handler(this, new TandaTanganEventArgs(column, value));
			}
			
			// The parent collection is told only after the changed handlers have run.
			OnEntityChanged(); //propogates changed event to parent collection.
		}
		
		#endregion
		#endregion Source Based Code
	}

	///<summary>
	/// Represent the class that handles the TandaTangan event arguments.	
	///</summary>
	public class TandaTanganEventArgs : EventArgs
	{
		private TandaTanganColumn column;
		private object value;
		
		///<summary>
		/// Initializes an instance for TandaTangan Column.
		///</summary>
		public TandaTanganEventArgs(TandaTanganColumn column)
		{
            this.column = column;
		}
		///<summary>
		/// Initializes an instance for TandaTangan Column.
		///</summary>
		///<param name="value">The value to be changed.</param>
	    public TandaTanganEventArgs(TandaTanganColumn column, object value)
		{
            this.column = column;
            this.value = value;
		}
		///<summary>
		/// Gets the TandaTangan Column used in the event arguments.
		///</summary>
		public TandaTanganColumn Column
		{
			get {return column;}
		}
		///<summary>
		/// Gets the TandaTangan column new value
		///</summary>
		public object Value
		{
			get{ return value; }
		}
	}
	#region TandaTanganComparer
	
	///<summary>
	/// IComparer class used for sorting collections of type TandaTangan.
    /// </summary>
    public class TandaTanganComparer :
		System.Collections.Generic.IComparer<TandaTangan>
	{		
		private TandaTanganColumn whichComparison;
				
        ///<summary>
        /// Constructor of TandaTangan.
        ///</summary>
		public TandaTanganComparer()
		{		
			this.whichComparison = TandaTanganColumn.Kode;
		}
		
		///<summary>
        /// Constructor of TandaTangan.
        ///</summary>
		public TandaTanganComparer(TandaTanganColumn column)
		{
			this.whichComparison = column;
		}
		
		///<summary>
        /// Compares two TandaTangan objects with the specified Equals method.
        ///</summary>
		public bool Equals(TandaTangan a, TandaTangan b)
		{
			// Equal means the same order on the chosen column, not full value equality.
			return (this.Compare(a, b) == 0);
		}
		///<summary>
        /// Compares two TandaTangan objects with the specified GetHashCode method.
        ///</summary>
		public int GetHashCode(TandaTangan entity)
		{
			return entity.GetHashCode();
		}
		/// <summary>
        /// Compares two TandaTangan objects using a case insensitive comparer.
        /// </summary>
		public int Compare(TandaTangan a, TandaTangan b)
		{
            // A new comparer is made on every call. The enum name must match a TandaTangan
            // property name.
            EntityPropertyComparer entityComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return entityComparer.Compare(a, b);	
		}
				
		#region TandaTanganColumn Enum
		/// <summary>
		/// Gets or sets the specified column to be used in IComparer.
		/// </summary>
		public TandaTanganColumn WhichComparison
		{
			get{return this.whichComparison;}
			set{this.whichComparison = value;}
		}	
		
		#endregion TandaTanganColumn Enum		
	}
	#endregion TandaTanganComparer	
	
	#region TandaTanganKey
	
	/// <summary>
	///		Wraps the unique identifier values for the <see cref="TandaTangan"/> object.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class TandaTanganKey : EntityKeyBase
	{
		#region Variable Declarations
		private TandaTanganBase _entity = null;
		private string _kode;
		#endregion Variable Declarations
		
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="TandaTanganKey"/> class.
		///</summary>
		public TandaTanganKey()
		{}	
		
		///<summary>
		/// Initializes a new instance of the <see cref="TandaTanganKey"/> class.
		///</summary>
		///<param name="entity">An instance of <see cref="TandaTangan"/> that is the parent of this key.</param>
		public TandaTanganKey(TandaTanganBase entity)
		{
			// Entity is set before Kode so the setter writes Kode back into the entity; the equal
			// value makes that write return early.
			Entity = entity;
			if ( entity != null ) {
				this.Kode = entity.Kode;
			}
		}

		///<summary>
		/// Initializes a new instance of the <see cref="TandaTanganKey"/> class.
		///</summary>
		///<param name="_kode">A unique value used to identify this particular entity.</param>
		public TandaTanganKey(System.String _kode)
		{	
			this.Kode = _kode;		
		}

		#endregion Constructors
		
		#region Public Properties
		public TandaTanganBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// Setting Kode on the key also sets Kode on the attached entity, which marks it Changed
		/// and raises its events.
		/// </summary>
		public System.String Kode
		{
			get
			{
				return _kode;
			}
	
			set
			{
				if ( Entity != null )
				{
					Entity.Kode = value;
				}
				
				_kode = value;
			}
		}
		#endregion Public Properties
		#region Misc
		///<summary>
		/// Reads values from a <see cref="IDictionary"/> object.
		///</summary>
		///<param name="values">A <see cref="System.Collections.IDictionary"/> object used to load data from a Table.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values == null) return;
			
			// A missing or null "Kode" entry becomes an empty string, and the NotNull rule then
			// passes.
			this.Kode = values["Kode"] != null ? (string)EntityUtil.ChangeType(values["Kode"], typeof(string)) : string.Empty;
			
		}
		
		///<summary>
		/// Converts the properties values of this instance to a <see cref="IDictionary"/> object.
		///</summary>
		///<returns>A <see cref="System.Collections.Hashtable"/> object where keys are equivalent to column names and values are the values for each column in the row.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary values = new System.Collections.Hashtable();
			// The dictionary key "Kode" must match the name Load reads.
			values.Add("Kode", this.Kode);
			return values;
		}

		/// <summary>
		///	Converts the properties values of this instance to a friendly string format.
		/// </summary>
		/// <returns>A string that contains the Column name and property value of this instance.</returns>
		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture
				, "Kode: {0}{1}"
					, this.Kode
				, System.Environment.NewLine);
		}
		#endregion Misc
	}	
	#endregion TandaTanganKey
}
