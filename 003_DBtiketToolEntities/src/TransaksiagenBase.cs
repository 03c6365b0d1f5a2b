using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.Common;
using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Entities
{	
	///<summary>
	/// An object representation of the 'transaksiagen' table. [No description found the database]	
	///</summary>
	[Serializable]
	[DataObject]	
	[CLSCompliant(true)]
	public abstract class TransaksiagenBase : EntityBase, ITransaksiagen, IEntityId<TransaksiagenKey>, IEditableObject, System.ICloneable, ICloneableEx
	{ 
		#region Variable Declarations

        /// <summary>
        /// Handlers are not serialized, so a deserialized entity starts with no subscribers.
        /// </summary>
        [System.NonSerialized] TransaksiagenEventHandler onColumnChanging;
        [System.NonSerialized] TransaksiagenEventHandler onColumnChanged;
        [System.NonSerialized] CancelAddNewEventHandler onCancelAddNew;
        [System.NonSerialized] System.EventHandler disposed;
        
        private bool inTxn = false;

        private System.ComponentModel.ISite _site = null;
    	
        /// <summary>
        /// 	
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DataObjectField(true, false, false, 50)]
		[Description("")]
        public virtual string NoTrans
        {
            get
			{
				return entityData.NoTrans;
			}

			set
			{
				// Assigning the same value returns early, so no change events fire and the state
				// stays as it was.
				if (entityData.NoTrans == value)
					return;

				OnColumnChanging(TransaksiagenColumn.NoTrans, entityData.NoTrans);
                    			
				entityData.NoTrans = value;
                // The key object is kept in step with the primary-key field so lookups by EntityId
                // see the new value.
                EntityId.NoTrans = value;
			 	// Only Unchanged moves to Changed; Added and other states are left alone so a new
			 	// row is not downgraded.
			 	if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
                				
				OnColumnChanged(TransaksiagenColumn.NoTrans, entityData.NoTrans);
				OnPropertyChanged("NoTrans");
			}
        }
        /// <summary>
        /// This is a convenient method to get the original value of the NoTrans property.
        /// </summary>
        /// <remarks>
        /// If you call the AcceptChanges method, the original value will change to the value
        /// of the current property.
        /// </remarks>
        /// <returns>The original value of NoTrans.</returns>
        [Browsable(false)]
        public virtual string OriginalNoTrans
        {
            get
			{
				 return entityData.OriginalNoTrans;
			}
					
			set
			{
				entityData.OriginalNoTrans = value;
			}
        }        
        
        /// <summary>
        /// 	
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DataObjectField(false, false, true, 50)]
		[Description("")]
        public virtual string KodeAgen
        {
            get
			{
				return entityData.KodeAgen;
			}

			set
			{
				if (entityData.KodeAgen == value)
					return;

				OnColumnChanging(TransaksiagenColumn.KodeAgen, entityData.KodeAgen);
                    			
				entityData.KodeAgen = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
                				
				OnColumnChanged(TransaksiagenColumn.KodeAgen, entityData.KodeAgen);
				OnPropertyChanged("KodeAgen");
			}
        }
        
        /// <summary>
        /// 	
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DataObjectField(false, false, true, 50)]
		[Description("")]
        public virtual string NamaAgen
        {
            get
			{
				return entityData.NamaAgen;
			}

			set
			{
				if (entityData.NamaAgen == value)
					return;

				OnColumnChanging(TransaksiagenColumn.NamaAgen, entityData.NamaAgen);
                    			
				entityData.NamaAgen = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
                				
				OnColumnChanged(TransaksiagenColumn.NamaAgen, entityData.NamaAgen);
				OnPropertyChanged("NamaAgen");
			}
        }
        
        /// <summary>
        /// 	
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DataObjectField(false, false, true)]
		[Description("")] 
        public virtual Nullable<System.DateTime> Tgltrans
        {
            get
			{
				return entityData.Tgltrans;
			}

			set
			{
				if (entityData.Tgltrans == value)
					return;

				OnColumnChanging(TransaksiagenColumn.Tgltrans, entityData.Tgltrans);
                    			
				entityData.Tgltrans = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
                				
				OnColumnChanged(TransaksiagenColumn.Tgltrans, entityData.Tgltrans);
				OnPropertyChanged("Tgltrans");
			}
        }
        
        #endregion

		#region Properties
			
		#region ParentCollection
		
		///<summary>
		/// Gets or sets the parent IList object that contains this object, if any.
		///</summary>
		/// <value>The internal parent IList object that holds this object.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
            get { return this.parentCollection; }
            // Anything that is not a TList of Transaksiagen is stored as null, so the entity then
            // has no parent to notify.
            set { this.parentCollection = value as TList<Transaksiagen>; }
		}
		#endregion

		#region EntityState
		/// <summary>
		///		
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get 
			{ 
				return entityData.EntityState;
			}
			set 
			{ 
				entityData.EntityState = value; 
			}
		}
		#endregion
		
		#region EntityId
		[XmlIgnore]
		    public virtual TransaksiagenKey EntityId
        {
            get
            {
                if (_entityId == null)
                {
                    // Created lazily and bound to this entity, so later edits to the key flow back
                    // into NoTrans.
                    _entityId = new TransaksiagenKey(this);
                }
                return _entityId;
            }
            set
            {
                if (value != null)
                {
                    // A key assigned from outside is rebound to this entity, and its setters then
                    // write into this entity.
                    value.Entity = this;
                }
                _entityId = value;
            }
        }
		#endregion
		
		#region EntityTrackingKey
		private string entityTrackingKey;
        /// <summary>
        /// 
        /// </summary>
        [XmlIgnore]
		public override string EntityTrackingKey
		{
		    get
		    {
		        // Built once from NoTrans, for example "Transaksiagen|T001", and cached; later
		        // changes to NoTrans do not alter it. If NoTrans is null on first read, ToString
		        // throws.
		        if (this.entityTrackingKey == null)
		            this.entityTrackingKey = new StringBuilder("Transaksiagen")
		            	.Append("|").Append( this.NoTrans.ToString() ).ToString();
		        return this.entityTrackingKey;
		    }
		    set
		    {
		        // Null is ignored, so once built the tracking key cannot be cleared through this
		        // setter.
		        if (value != null) 
		            this.entityTrackingKey = value;
		    }
		}
		#endregion
		
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TransaksiagenBase class.
		/// </summary>
		public TransaksiagenBase()
		{
			entityData = new TransaksiagenEntityData();
			backupData = null;
    
		}

		/// <summary>
		/// Initializes a new instance of the TransaksiagenBase class.
		/// </summary>
		public TransaksiagenBase(string _noTrans, string _kodeAgen, string _namaAgen, Nullable<System.DateTime> _tgltrans)
		{
			entityData = new TransaksiagenEntityData();
			backupData = null;

			// Assigning through the properties fires column events and sets the key, unlike
			// writing the fields directly.
			this.NoTrans = _noTrans;
			this.KodeAgen = _kodeAgen;
			this.NamaAgen = _namaAgen;
			this.Tgltrans = _tgltrans;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Transaksiagen"/> class.
		/// </summary>
		/// <returns>A new Transaksiagen instance.</returns>
		public static Transaksiagen CreateTransaksiagen(string _noTrans, string _kodeAgen, string _namaAgen, Nullable<System.DateTime> _tgltrans)
		{
			var newInstance = new Transaksiagen();

			newInstance.NoTrans = _noTrans;
			newInstance.KodeAgen = _kodeAgen;
			newInstance.NamaAgen = _namaAgen;
			newInstance.Tgltrans = _tgltrans;
            return newInstance;
		}
		#endregion Constructors
		
		#region Validation
		/// <summary>
		/// Adds validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
		
			
            // NoTrans is the key and required; all three text fields are limited to 50 characters,
            // matching the column sizes.
            this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoTrans", "No Trans"));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoTrans", "No Trans", 50));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("KodeAgen", "Kode Agen", 50));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NamaAgen", "Nama Agen", 50));
		}
		#endregion
		
		#region Public Properties 
		
		/// <summary>
		/// 	
		///	The corresponding table name in the database.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName 
		{
			get { return "transaksiagen"; }
		}
		
		/// <summary>
		/// 
		///	Represents the columns in the database table that hold information
		///	about the columns within this entity.
		///	If you create a new column in the database table, you are required
		///	to update this array.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {
					@"NoTrans",
					@"KodeAgen",
					@"NamaAgen",
					@"tgltrans"};
			}
		}
		#endregion
		
		#region IEditableObject Members

		#region CancelAddNew Event
		/// <summary> 
		/// CancelAddNew Method 
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew {
			add { onCancelAddNew += value; }
			remove { onCancelAddNew -= value; }
		}
  
		/// <summary>
		/// Called when [cancel add new].
		/// </summary>
		public void OnCancelAddNew()
		{
			// Only Invoke this event
			//	if we are not supressing the event (i.e. we are not in deserialization
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = onCancelAddNew;
				if(handler != null)
				{

					handler(this, EventArgs.Empty);
				}
			} //if
		} //OnCancelAddNew
		#endregion
		
		void IEditableObject.BeginEdit()
		{
            // Nested BeginEdit calls keep the first snapshot, so CancelEdit returns to the state
            // before the outermost edit.
            if (!inTxn)
            {
                this.backupData = entityData.Clone() as TransaksiagenEntityData;

                inTxn = true;
            }
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the snapshot, including its EntityState, discarding every change made
				// since BeginEdit.
				entityData = backupData;

				backupData = null;
				inTxn = false;

				// A row added through binding and then cancelled is taken out of its parent list.
				if (this.bindingIsNew)
				{
                    //if the object is new, remove it from its parent collection
                    if (this.ParentCollection != null)
                        ((TList<Transaksiagen>)this.ParentCollection).Remove(this as Transaksiagen);
				}
			}
		} 

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;

				// With no changes, EndEdit leaves the state alone but still clears the new-row
				// flag and the edit mode.
				if(IsDirty)
				{
                    if (this.bindingIsNew)
                    {
                        // A new row that was edited becomes Added rather than Changed.
                        this.EntityState = DBtiketTool.Entities.EntityState.Added;
                        
                        //just reset the flag
                        bindingIsNew = false;
                    }
                    else
                    {
			//only set to changed if we are not new
			if(this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
                    }
                }
                bindingIsNew = false;
	            inTxn = false;
        	}
        } 
        #endregion

		#region Events trigger
	/// <summary>
	/// Fires the OnEntityChanged event which in return
	/// notifies the parent collection of changes made to this collection.
	/// </summary>
	private void OnEntityChanged()
	{
		// Parent notification is held back during an edit, so the collection is not told about
		// half-done changes.
		if(!this.SuppressEntityEvents  && !inTxn)
		{
			if (this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as Transaksiagen);
			}
        }
	}
	#endregion

        #region Methods
		#region HasDataChanged
        /// <summary>
        /// Indicates whether or not an entity data property value has changed since
        /// the last Update(), Add(), or TransactionCommit() operation.
        /// </summary>
        /// <param name="column">The TransaksiagenColumn to check for changes.</param>
        /// <returns></returns>
        public bool IsPropertyChanged(TransaksiagenColumn column)
        {
        
			switch (column)
			{
				case TransaksiagenColumn.NoTrans:
					// Reads the snapshot taken by AcceptChanges; until AcceptChanges has run this
					// is null and the read throws.
					return entityData.NoTrans != _originalData.NoTrans;
				case TransaksiagenColumn.KodeAgen:
					return entityData.KodeAgen != _originalData.KodeAgen;
				case TransaksiagenColumn.NamaAgen:
					return entityData.NamaAgen != _originalData.NamaAgen;
				case TransaksiagenColumn.Tgltrans:
					return entityData.Tgltrans != _originalData.Tgltrans;
				default:
					return false;
			}
        }
        /// <summary>
        /// Indicates whether or not ANY entity data property value has changed since
        ///  the last Update(), Add(), or TransactionCommit() operation.
        /// </summary>        
        public bool HasDataChanged()
        {
			bool results = false;
			// Every field is checked, without stopping at the first difference.
			results |= entityData.NoTrans != _originalData.NoTrans; 
			results |= entityData.KodeAgen != _originalData.KodeAgen; 
			results |= entityData.NamaAgen != _originalData.NamaAgen; 
			results |= entityData.Tgltrans != _originalData.Tgltrans; 
            return results;
        }
		#endregion

		#region GetOriginalEntity()
		/// <summary> 
		/// This method is a convenience method to access the original version of the current
		///  object before changes were made to it so that you may get at original version of
		///  the object without having to go to the database.
		/// </summary> 
		/// <returns>An instance of Transaksiagen which represents the original version of the object</returns> 
		public Transaksiagen GetOriginalEntity()
		{
			// Without a snapshot the current state is cloned instead, so the result then matches
			// the present values.
			if (_originalData != null)
                return Transaksiagen.CreateTransaksiagen(_originalData.NoTrans, _originalData.KodeAgen, _originalData.NamaAgen, _originalData.Tgltrans);
            else
			    return (Transaksiagen)this.Clone();
		}//end method
		#endregion
		
		#region CancelChanges
        /// <summary>
        /// Cancels any changes made to the current Entity instance.
        /// </summary>
        public override void CancelChanges()
        {
			// basically cancel changes
			IEditableObject obj = (IEditableObject) this;
			// The edit is rolled back first, then the data is replaced by the snapshot when there
			// is one.
			obj.CancelEdit();
			// With no snapshot, the current values are kept.
			if (_originalData != null)
            {
                entityData = _originalData.Clone() as TransaksiagenEntityData;   
            }
        }
        #endregion

        #region AcceptChanges
        /// <summary>
        ///  Accept all current changes for this Entity.
        /// </summary>
        public override void AcceptChanges()
        {
            base.AcceptChanges();
            // The snapshot is a copy, so later edits to the entity do not alter the recorded
            // original values.
            _originalData = null;
			_originalData = this.entityData.Clone() as TransaksiagenEntityData;
        }
        #endregion
        
		#region Copy() Methods
		
		/// <summary>
		/// Deep copies the current entity object to the specified destination object.
		/// </summary>
		/// <param name="existingCopies">Dictionary of existing copies, (useful for preventing cyclic recursion).</param>
		/// <returns>A copy of the entity that is detached from the EntityManager context.</returns>
		protected virtual Transaksiagen Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
      
			Transaksiagen copy = new Transaksiagen();

            // Registered before fields are copied so a cycle back to this entity reuses this copy;
            // a second Copy with the same dictionary throws on the duplicate key.
            existingCopies.Add(this, copy);

            // Events are off while copying so the fresh copy does not notify or count as edited.
            copy.SuppressEntityEvents = true;
          			// OriginalNoTrans is copied after NoTrans so the copy keeps the source's
          			// original key value.
          			copy.NoTrans = this.NoTrans;			copy.OriginalNoTrans = this.OriginalNoTrans;
			copy.KodeAgen = this.KodeAgen;
			copy.NamaAgen = this.NamaAgen;
			copy.Tgltrans = this.Tgltrans;

            // The state is copied last, overwriting anything the setters changed above.
            copy.EntityState = this.EntityState;
            copy.SuppressEntityEvents = false;

			return copy;      
		}

		/// <summary>
		/// Deep copies the current entity object to the specified destination object.
		/// </summary>
		/// <returns>A copy of the entity that is detached from the EntityManager context.</returns>
		public virtual Transaksiagen Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Deep copies the current entity object.
		/// </summary>
		/// <returns>A copy of the entity that is detached from the EntityManager context.</returns>	
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>	
		/// Implemented in the inheriting class.
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
	
		/// <summary>
		///  Will attempt to call 'Clone()' on the object
		///  if it supports the ICloneable interface.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}			
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		///  Will attempt to call 'Clone()' on the object
		///  if it supports the ICloneable or IClonableEx interface.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="existingCopies"></param>
		/// <returns></returns>		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
		
			// ICloneableEx is tried first so the shared dictionary is passed on and cycles are not
			// copied twice.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		#region DeepCopy
		/// <summary>
		/// Deep copies the current entity object.
		/// </summary>
		/// <returns>A copy of the entity that is detached from the EntityManager context.</returns> 
		public virtual Transaksiagen DeepCopy()
		{
			return EntityHelper.Clone<Transaksiagen>(this as Transaksiagen);
		}
		#endregion
		
		#endregion Copy() Methods

		#region Misc Methods
        /// <summary>
        /// Returns a value indicating whether two Entity instances are equivalent.
        /// </summary>
        /// <param name="Object1">The left hand instance to compare.</param>
        /// <param name="Object2">The right hand instance to compare.</param>
        /// <returns>
        /// True if both instances are equivalent, false if not.
        /// </returns>
        public static bool ValueEquals(TransaksiagenBase Object1, TransaksiagenBase Object2)
        {
			// if they are both null reference, then
			//		they are equal...
            if (Object1 == null && Object2 == null) return true;
			// if either of the object are not null
			//		then they are not equal...
            if (Object1 == null ^ Object2 == null) return false;

            bool result = true;

	        // NoTrans is compared directly, while the other fields go through the null checks
	        // below; both null counts as equal.
	        if (Object1.NoTrans != Object2.NoTrans) result = false;
			if (Object1.KodeAgen != null && Object2.KodeAgen != null)
			{
				if (Object1.KodeAgen != Object2.KodeAgen) result = false;
			}
            else if (Object1.KodeAgen == null ^ Object2.KodeAgen == null)
			{
	            result = false;
			}
			if (Object1.NamaAgen != null && Object2.NamaAgen != null)
			{
				if (Object1.NamaAgen != Object2.NamaAgen) result = false;
			}
            else if (Object1.NamaAgen == null ^ Object2.NamaAgen == null)
			{
	            result = false;
			}
			if (Object1.Tgltrans != null && Object2.Tgltrans != null)
			{
				if (Object1.Tgltrans != Object2.Tgltrans) result = false;
			}
            else if (Object1.Tgltrans == null ^ Object2.Tgltrans == null)
			{
	            result = false;
			}

			return result;
		}

        /// <summary>
        /// Equals override.         
        /// </summary>
        /// <param name="Object1"></param>
        /// <returns></returns>
		public override bool Equals(object Object1)
		{
			// DBNull and other types never equal an entity.
			if(Object1 == null || Object1 == DBNull.Value || !(Object1 is TransaksiagenBase)) 
				return false;
			return ValueEquals(this, (TransaksiagenBase)Object1);
		}
		
    	/// <summary>
    	/// Serves as a hash function for the Transaksiagen
    	///	type that is suitable for use in hashing algorithms and data structures
    	/// such as a hash table.
    	/// </summary>        
		/// <returns>A hash code for the current Transaksiagen.</returns>
	    public override int GetHashCode()
	    {
	        // Every field uses an empty string for null.
	        return 
				(NoTrans == null ? string.Empty : NoTrans).GetHashCode() ^ (KodeAgen == null ? string.Empty : KodeAgen.ToString()).GetHashCode() ^ (NamaAgen == null ? string.Empty : NamaAgen.ToString()).GetHashCode() ^ (Tgltrans == null ? string.Empty : Tgltrans.ToString()).GetHashCode();
    	}

        /// <summary>
        /// Equals method to compare two objects.
        /// </summary>
        /// <param name="toObject"></param>
        /// <returns></returns>
		public virtual bool Equals(TransaksiagenBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
	
        /// <summary>
        ///  ToString() override
        /// </summary>
        /// <returns></returns>
		public override string ToString()
		{
		    return string.Format(System.Globalization.CultureInfo.InvariantCulture,
		    	"{5}{4}- NoTrans: {0}{4}- KodeAgen: {1}{4}- NamaAgen: {2}{4}- Tgltrans: {3}{4}{6}",
		    	this.NoTrans,
				this.KodeAgen == null ? string.Empty : this.KodeAgen.ToString(),
				this.NamaAgen == null ? string.Empty : this.NamaAgen.ToString(),
				this.Tgltrans == null ? string.Empty : this.Tgltrans.ToString(),
				Environment.NewLine,
				this.GetType(),
				this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
		}
		#endregion
		#endregion Methods
		
		#region ICloneableEx Members

		#region IDisposable

		/// <summary>
		/// Occurs when the element is disposed.
		/// </summary>
        public event EventHandler Disposed
        {
            add { disposed += value; }
            remove { disposed -= value; }
        }
        #endregion

        /// <summary>
        /// 
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [Browsable(false)]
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
        /// Releases all resources used by this object.
        /// </summary>
        public virtual void Dispose()
        {
            // The parent link is dropped first so a disposed entity no longer notifies its
            // collection.
            parentCollection = null;
            
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases all resources used by this object.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if(disposing)
            {
                // Call the disposed event
                EventHandler handler = disposed;
                if (handler != null) handler(this, EventArgs.Empty);
            }
        }

		#endregion

		#region Events
		#region ColumnChanging/ColumnChanged
		/// <summary>
		/// Occurs when a column value is about to change.
		/// </summary>
		public event TransaksiagenEventHandler ColumnChanging
		{
			add { onColumnChanging += value; }
			remove { onColumnChanging -= value; }
		}

		/// <summary>
		/// Occurs after a column value has changed.
		/// </summary>
		public event TransaksiagenEventHandler ColumnChanged
		{
			add { onColumnChanged += value; }
			remove { onColumnChanged -= value; }
		}
		#endregion

		#region OnColumnChanging
		/// <summary>
		/// Fires the OnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(TransaksiagenColumn column)
		{
			OnColumnChanging(column, null);
		}
        
        /// <summary>
        /// Fires the OnColumnChanged event.
        /// </summary>
		public virtual void OnColumnChanged(TransaksiagenColumn column)
		{
		    OnColumnChanged(column, null);
		}
        
        /// <summary>
		/// Fires the OnChanging event.
        /// </summary>
		public virtual void OnColumnChanging(TransaksiagenColumn column, object value)
		{
            // Before a change, an already-tracked entity that is not new is removed from tracking
            // unless changed entities are tracked.
            if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
                EntityManager.StopTracking(entityTrackingKey);
			// Only Invoke this event
			//	if we are not supressing the event (i.e. we are not in deserialization
			if(!SuppressEntityEvents)
			{
				TransaksiagenEventHandler handler = onColumnChanging;
				if(handler != null)
				{

					handler(this, new TransaksiagenEventArgs(column, value));
				}


                
			} //if
		} //OnColumnChanging
        
        /// <summary>
        /// Fires the OnColumnChanged event.
        /// </summary>
		public virtual void OnColumnChanged(TransaksiagenColumn column, object value)
		{
		    // Only Invoke this event
			//	if we are not supressing the event (i.e. we are not in deserialization
			if(!SuppressEntityEvents)
			{
				// Fire the actual event
				TransaksiagenEventHandler handler = onColumnChanged;
				if(handler != null)
				{
					handler(this, new TransaksiagenEventArgs(column, value));
				}
				
				// Fire the 'EntityChanged' event as well
				OnEntityChanged();
			}
		} //OnColumnChanged
		#endregion
		#endregion
			
		#region Public Members
		/// <summary>
        /// Event delegate method for the <see cref="TransaksiagenEntity"/> class.
        /// </summary>		
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
        /// <summary>
        /// The _entity id.
        /// </summary>
		private TransaksiagenKey _entityId = null;		

				/// <summary>
		/// Entity Data.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TransaksiagenEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// New data starts as Added, so a freshly built entity counts as an insert until its
			/// state is set otherwise.
			/// </summary>
			private EntityState currentEntityState = DBtiketTool.Entities.EntityState.Added;

			//Empty Constructor
			public TransaksiagenEntityData() { }
			
			/// <summary>
			///	
			/// </summary>
			public string NoTrans;
			/// <summary>
			///	
			/// </summary>
			public string OriginalNoTrans = null;
			/// <summary>
			///	
			/// </summary>
			public  string KodeAgen = null;
			/// <summary>
			///	
			/// </summary>
			public  string NamaAgen = null;
			/// <summary>
			///	
			/// </summary>
			public  Nullable<System.DateTime> Tgltrans = null;
			#endregion

			#region ICloneable Members
			/// <summary>
			/// Only strings, a nullable date and the state are copied, all of which are immutable
			/// values, so the copy shares nothing that can change.
			/// </summary>
			public object Clone()
			{
				// Shallow copy
				TransaksiagenEntityData copy = new TransaksiagenEntityData();
			
				copy.NoTrans = this.NoTrans;
				copy.OriginalNoTrans = this.OriginalNoTrans;
				copy.KodeAgen = this.KodeAgen;
				copy.NamaAgen = this.NamaAgen;
				copy.Tgltrans = this.Tgltrans;
				copy.EntityState = this.EntityState;
			    return copy;         
			}
			
			public object Clone(IDictionary existingCopies)
			{
				// The dictionary is created but not used, since this data holds no references to
				// other entities.
				if (existingCopies == null) existingCopies = new Hashtable();
				
				// Shallow copy
				TransaksiagenEntityData copy = new TransaksiagenEntityData();
			
				copy.NoTrans = this.NoTrans;
				copy.OriginalNoTrans = this.OriginalNoTrans;
				copy.KodeAgen = this.KodeAgen;
				copy.NamaAgen = this.NamaAgen;
				copy.Tgltrans = this.Tgltrans;
				copy.EntityState = this.EntityState;
			    return copy;         
			}
			#endregion
			#region Public Methods
			/// <summary>
			/// 
			/// </summary>
			/// <value></value>
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
		}

		/// <summary>
		///  	
		/// </summary>
        private TransaksiagenEntityData entityData;
		/// <summary>
		/// This is used to support the original value delegate.
		/// </summary>
		private TransaksiagenEntityData _originalData = null;
	
		/// <summary>
		///  	
		/// </summary>
        [NonSerialized]
        private TList<Transaksiagen> parentCollection;
		
		 /// <summary>
        ///  A temporary backup of the data.
        /// </summary>
        private TransaksiagenEntityData backupData = null;

		#endregion
	} // End Class
} // End Namespace
