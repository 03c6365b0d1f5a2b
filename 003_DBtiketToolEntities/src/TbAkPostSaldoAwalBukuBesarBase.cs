using System;
using System.Data;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;

// DTO

namespace DBtiketTool.Entities
{
	[Serializable]
	[System.CLSCompliant(true)]
	[System.ComponentModel.DataObject]	
	public abstract class TbAkPostSaldoAwalBukuBesarBase : EntityBase, ITbAkPostSaldoAwalBukuBesar, IEntityId<TbAkPostSaldoAwalBukuBesarKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Variable Declarations
		private TbAkPostSaldoAwalBukuBesarEntityData entityData;
		private TbAkPostSaldoAwalBukuBesarEntityData _originalData;
        private TbAkPostSaldoAwalBukuBesarEntityData backupData;    // used when in transaction
        private string entityTrackingKey;
		[NonSerialized]
		private TList<TbAkPostSaldoAwalBukuBesar> parentCollection;
		private bool inTxn = false;
		
		#endregion
		
		#region Events handling
		[NonSerialized]
		private TbAkPostSaldoAwalBukuBesarEventHandler ColumnChangingEvent;
	    
		[NonSerialized]
		private TbAkPostSaldoAwalBukuBesarEventHandler ColumnChangedEvent;

	    /// <summary>
		/// Occurs when a column value is changing.
		/// </summary>
		public event TbAkPostSaldoAwalBukuBesarEventHandler ColumnChanging
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				this.ColumnChangingEvent += value;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.ColumnChangingEvent -= value;
			}
		}	    
	    
		/// <summary>
		/// Occurs after a column value has changed.
		/// </summary>
		public event TbAkPostSaldoAwalBukuBesarEventHandler ColumnChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				this.ColumnChangedEvent += value;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.ColumnChangedEvent -= value;
			}
		}
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPostSaldoAwalBukuBesarBase"/> class.
		/// </summary>
		public TbAkPostSaldoAwalBukuBesarBase()
		{	
			this.entityData = new TbAkPostSaldoAwalBukuBesarEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPostSaldoAwalBukuBesarBase"/> class.
		/// </summary>
		public TbAkPostSaldoAwalBukuBesarBase(string _noAkun, string _nama, string _kategori, decimal _saldo, System.Nullable<int> _journalNum)
		{
			this.entityData = new TbAkPostSaldoAwalBukuBesarEntityData();
			this.backupData = null;
			
			this.NoAkun = _noAkun;
			this.Nama = _nama;
			this.Kategori = _kategori;
			this.Saldo = _saldo;
			this.JournalNum = _journalNum;
		}
		
		/// <summary>
		/// Static create method
		/// </summary>
		public static TbAkPostSaldoAwalBukuBesar CreateTbAkPostSaldoAwalBukuBesar(string _noAkun, string _nama, string _kategori, decimal _saldo, System.Nullable<int> _journalNum)
		{
			TbAkPostSaldoAwalBukuBesar newInstance = new TbAkPostSaldoAwalBukuBesar();			
			newInstance.NoAkun = _noAkun;
			newInstance.Nama = _nama;
			newInstance.Kategori = _kategori;
			newInstance.Saldo = _saldo;
			newInstance.JournalNum = _journalNum;
			return newInstance;
		}
		#endregion Constructors
		
		#region Properties	
			
		[DataObjectField(true, false, false, 50)]
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual System.String NoAkun
		{
			get
			{
				return this.entityData.NoAkun;
			}
			
			set
			{
				// Assigning an equal value returns early, so no events fire and EntityState stays
				// Unchanged.
				if (this.entityData.NoAkun == value)
					return;
					
				// The changing event carries the old value, while the changed event below carries
				// the new one.
				OnColumnChanging(TbAkPostSaldoAwalBukuBesarColumn.NoAkun, this.entityData.NoAkun);
				this.entityData.NoAkun = value;
				// NoAkun, Kategori and Saldo together form the key, so each of their setters also
				// updates EntityId; Nama and JournalNum setters do not touch the key.
				this.EntityId.NoAkun = value;
				// Only Unchanged moves to Changed; an Added entity stays Added so it is still
				// inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkPostSaldoAwalBukuBesarColumn.NoAkun, this.entityData.NoAkun);
				OnPropertyChanged("NoAkun");
			}
		}		
		
		[Browsable(false)]
		public virtual System.String OriginalNoAkun
		{
			get
			{
				return this.entityData.OriginalNoAkun;
			}
			set
			{
				this.entityData.OriginalNoAkun = value;
			}
		}
				
		[DataObjectField(false, false, true, 50)]
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Nama
		{
			get
			{
				return this.entityData.Nama;
			}
			
			set
			{
				if (this.entityData.Nama == value)
					return;
					
				OnColumnChanging(TbAkPostSaldoAwalBukuBesarColumn.Nama, this.entityData.Nama);
				this.entityData.Nama = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkPostSaldoAwalBukuBesarColumn.Nama, this.entityData.Nama);
				OnPropertyChanged("Nama");
			}
		}		
		
		[DataObjectField(true, false, false, 50)]
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Kategori
		{
			get
			{
				return this.entityData.Kategori;
			}
			
			set
			{
				if (this.entityData.Kategori == value)
					return;
					
				OnColumnChanging(TbAkPostSaldoAwalBukuBesarColumn.Kategori, this.entityData.Kategori);
				this.entityData.Kategori = value;
				this.EntityId.Kategori = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkPostSaldoAwalBukuBesarColumn.Kategori, this.entityData.Kategori);
				OnPropertyChanged("Kategori");
			}
		}		
		
		[Browsable(false)]
		public virtual System.String OriginalKategori
		{
			get
			{
				return this.entityData.OriginalKategori;
			}
			set
			{
				this.entityData.OriginalKategori = value;
			}
		}
				
		[DataObjectField(true, false, false)]
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal Saldo
		{
			get
			{
				return this.entityData.Saldo;
			}
			
			set
			{
				if (this.entityData.Saldo == value)
					return;
					
				OnColumnChanging(TbAkPostSaldoAwalBukuBesarColumn.Saldo, this.entityData.Saldo);
				this.entityData.Saldo = value;
				this.EntityId.Saldo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkPostSaldoAwalBukuBesarColumn.Saldo, this.entityData.Saldo);
				OnPropertyChanged("Saldo");
			}
		}		
		
		[Browsable(false)]
		public virtual System.Decimal OriginalSaldo
		{
			get
			{
				return this.entityData.OriginalSaldo;
			}
			set
			{
				this.entityData.OriginalSaldo = value;
			}
		}
				
		[DataObjectField(false, false, true)]
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> JournalNum
		{
			get
			{
				return this.entityData.JournalNum;
			}
			
			set
			{
				if (this.entityData.JournalNum == value)
					return;
					
				OnColumnChanging(TbAkPostSaldoAwalBukuBesarColumn.JournalNum, this.entityData.JournalNum);
				this.entityData.JournalNum = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkPostSaldoAwalBukuBesarColumn.JournalNum, this.entityData.JournalNum);
				OnPropertyChanged("JournalNum");
			}
		}		
		
		#endregion Properties

		#region AddValidationRules
		///<summary>
        /// Add Validation Rules
        ///</summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoAkun", "No Akun"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoAkun", "No Akun", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Kategori", "Kategori"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Kategori", "Kategori", 50));
		}
		#endregion

		#region TableName, TableColumns

		/// <summary>
        /// Column names in the TB_AK_PostSaldoAwalBukuBesar table.
        /// </summary>		
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "TB_AK_PostSaldoAwalBukuBesar"; }
		}		

        /// <summary>
		/// TableColumns. 
		/// </summary>	
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				string[] columns = new string[5];
				
				columns[0] = "NoAkun";
				columns[1] = "Nama";
				columns[2] = "Kategori";
				columns[3] = "Saldo";
				columns[4] = "JournalNum";
				return columns;
			}
		}
		#endregion
		
		#region Copy Methods
		
		#region Copy
		/// <summary>
		/// Occurs when the [cancel edit] method is called.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				this.CancelAddNewEvent += value;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.CancelAddNewEvent -= value;
			}
		}
		[field: NonSerialized]
		private CancelAddNewEventHandler CancelAddNewEvent;
		
		
		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (SuppressEntityEvents)
				return;
			
			CancelAddNewEventHandler cancelAddNewHandler = CancelAddNewEvent;
			if (cancelAddNewHandler != null)
			{
				cancelAddNewHandler(this, EventArgs.Empty);
			}
		}
		
		void IEditableObject.BeginEdit()
        {
          if (!this.inTxn) 
          {
          	// The snapshot is taken only on the first BeginEdit; nested or repeated BeginEdit
          	// calls from data binding keep the earliest backup, so one CancelEdit always returns
          	// to the state before the whole edit.
          	this.backupData = (TbAkPostSaldoAwalBukuBesarBase.TbAkPostSaldoAwalBukuBesarEntityData)this.entityData.Clone();
            this.inTxn = true;
          }
        }
				
		void IEditableObject.CancelEdit()
        {         
            if (this.inTxn) 
            {
            	// Restores the snapshot taken by BeginEdit by swapping the reference back; the
            	// edited data object is dropped, so any field changed since BeginEdit reverts
            	// together, including EntityState.
            	this.entityData = this.backupData;
            	this.backupData = null;
                this.inTxn = false;
                
                // Remove bindingIsNew 
                if(bindingIsNew)
                {
                	if(this.parentCollection != null)
	                	this.parentCollection.Remove((TbAkPostSaldoAwalBukuBesar)this);
                }
                
            }
        }

        void IEditableObject.EndEdit()
        {
        	if (this.inTxn) 
	        {
         		this.backupData = null;
		        // EntityState is decided only when something actually changed: a binding-new row
		        // becomes Added, an existing unchanged row becomes Changed, and Added or Deleted
		        // states are left as they are.
		        if (IsDirty)
		        {
		        	if(bindingIsNew) {
			        	this.EntityState = EntityState.Added;
			        	bindingIsNew = false;       	
			        }else if (this.EntityState == EntityState.Unchanged) 
			        	this.EntityState = EntityState.Changed;
		        }
		        // Cleared whether or not the entity is dirty, so a new row committed with no edits
		        // is no longer treated as binding-new on a later cancel.
		        bindingIsNew = false;
		        this.inTxn = false;
            }
        }

        
		/// <summary>
		/// Gets or sets the collection that this entity belongs to.
		/// </summary>
		/// <value>The parent collection.</value>
		[BrowsableAttribute(false)]
		[XmlIgnore]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			
			set
			{
				this.parentCollection = value as TList<TbAkPostSaldoAwalBukuBesar>;
			}
        }
				
		private void OnEntityChanged()
		{
			// if SuppressEvents is False, not in edit mode, and in a collection.
			if (!SuppressEntityEvents && !this.inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as TbAkPostSaldoAwalBukuBesar);
			}
		}
		#endregion
		
		#region Copy() methods
	
		/// <summary>
		/// Creates a new <see cref="TbAkPostSaldoAwalBukuBesar"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="TbAkPostSaldoAwalBukuBesar"/> object that is a copy of this instance.</returns>
		protected virtual TbAkPostSaldoAwalBukuBesar Copy(IDictionary existingCopies)
		{
			if (existingCopies == null) 
			{ 
				existingCopies = new Hashtable();
			}
			
			TbAkPostSaldoAwalBukuBesar copy = new TbAkPostSaldoAwalBukuBesar();
			// The copy is registered before the fields are set, so a graph that leads back to this
			// entity reuses this copy instead of recursing. Passing a dictionary that already
			// holds this entity throws on Add.
			existingCopies.Add(this, copy);
			// Events are suppressed while copying so the setters raise nothing; EntityState is
			// copied last because each setter may have changed it.
			copy.SuppressEntityEvents = true;
			
			copy.NoAkun = this.NoAkun;
			copy.OriginalNoAkun = this.OriginalNoAkun;
			copy.Nama = this.Nama;
			copy.Kategori = this.Kategori;
			copy.OriginalKategori = this.OriginalKategori;
			copy.Saldo = this.Saldo;
			copy.OriginalSaldo = this.OriginalSaldo;
			copy.JournalNum = this.JournalNum;
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}		
		
		/// <summary>
		/// Creates a new <see cref="TbAkPostSaldoAwalBukuBesar"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="TbAkPostSaldoAwalBukuBesar"/> object that is a copy of this instance.</returns>
		public virtual TbAkPostSaldoAwalBukuBesar Copy()
		{
			return this.Copy(null);
		}	
		
		/// <summary>
		/// Clone object.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{	
			return this.Copy(existingCopies);
		}
		
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			
			// Falls back to the plain Clone when the object cannot take the copies dictionary, so
			// references shared across a graph may then be duplicated.
			if (x is ICloneable)
				return (x as ICloneable).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			
			if (x is ICloneableEx)
				return (x as ICloneableEx).Clone(existingCopies);
			else if (x is ICloneable)
				return (x as ICloneable).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new <see cref="TbAkPostSaldoAwalBukuBesar"/> object.</returns>
		public virtual TbAkPostSaldoAwalBukuBesar DeepCopy()
		{
			return EntityHelper.Clone<TbAkPostSaldoAwalBukuBesar>(this as TbAkPostSaldoAwalBukuBesar);
		}	
		#endregion
		#endregion Copy Methods
	
		#region Misc Methods
		
		/// <summary>
		/// Cancels the changes made to this entity. 
		/// </summary>
		public override void CancelChanges()
		{
			// Any open binding edit is rolled back first, then the data is replaced by a clone of
			// the last accepted snapshot. If AcceptChanges was never called, the current values are
			// kept.
			IEditableObject obj = this;
			obj.CancelEdit();
	    	if (_originalData != null) 
	    	{
				this.entityData = _originalData.Clone() as TbAkPostSaldoAwalBukuBesarEntityData;
			}
		}	
		
		/// <summary>
		/// Accepts the changes made to this object.
		/// 
		///	<remarks>
		///	After calling this method, properties like <see cref="IsDirty"/> will 
		/// return false, and <see cref="EntityState"/> will return <c>EntityState.Unchanged</c>. Also, 
		/// any Original Value will be reset.
		/// </remarks>
		/// </summary>	
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			//	Resets the Original Datas
			this._originalData = null;
			// A clone is stored rather than the live data, so later edits do not leak into the
			// original values used by IsPropertyChanged and HasDataChanged.
			this._originalData = entityData.Clone() as TbAkPostSaldoAwalBukuBesarEntityData;
		}

		/// <summary>
		/// Determines whether a specific column value has been modified.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if the column value has been changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TbAkPostSaldoAwalBukuBesarColumn column)
		{
			switch (column)
			{
				case TbAkPostSaldoAwalBukuBesarColumn.NoAkun:
					// Relies on _originalData, which is only set by AcceptChanges; before that
					// this throws a NullReferenceException.
					return this.entityData.NoAkun != this._originalData.NoAkun;
				case TbAkPostSaldoAwalBukuBesarColumn.Nama:
					return this.entityData.Nama != this._originalData.Nama;
				case TbAkPostSaldoAwalBukuBesarColumn.Kategori:
					return this.entityData.Kategori != this._originalData.Kategori;
				case TbAkPostSaldoAwalBukuBesarColumn.Saldo:
					return this.entityData.Saldo != this._originalData.Saldo;
				case TbAkPostSaldoAwalBukuBesarColumn.JournalNum:
					return this.entityData.JournalNum != this._originalData.JournalNum;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether this entity or any childs has been modified.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if entity has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool retVal = false;
			// Also requires AcceptChanges to have been called at least once, for the same reason
			// as IsPropertyChanged.
			retVal = retVal || this.entityData.NoAkun != this._originalData.NoAkun;
			retVal = retVal || this.entityData.Nama != this._originalData.Nama;
			retVal = retVal || this.entityData.Kategori != this._originalData.Kategori;
			retVal = retVal || this.entityData.Saldo != this._originalData.Saldo;
			retVal = retVal || this.entityData.JournalNum != this._originalData.JournalNum;
			return retVal;
		}
		
		/// <summary>
		/// Gets the Original Entity if this entity is modified
		/// 
		/// <remarks>
		/// This method returns <c>null</c> if this entity has not been modified (IsDirty=false) or 
		/// if this a new entity.
		/// </remarks>
		/// </summary>
		/// <returns>A <see cref="TbAkPostSaldoAwalBukuBesar"/> object.</returns>
		public TbAkPostSaldoAwalBukuBesar GetOriginalEntity()
		{
            // With no accepted snapshot, the current state is returned as a copy instead, so a
            // never-accepted entity looks identical to its original.
            if (_originalData != null)
                return TbAkPostSaldoAwalBukuBesar.CreateTbAkPostSaldoAwalBukuBesar(_originalData.NoAkun, _originalData.Nama, _originalData.Kategori, _originalData.Saldo, _originalData.JournalNum);
            else
                return (TbAkPostSaldoAwalBukuBesar)this.Clone();
		}

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		/// <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1) 
		{
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TbAkPostSaldoAwalBukuBesarBase)
				return ValueEquals(this, (TbAkPostSaldoAwalBukuBesarBase)Object1); 
			else
				return false;
		}

		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="System.Object"/>.
		/// </returns>		
		public override int GetHashCode()
		{
			// A null NoAkun, Nama, Kategori or JournalNum hashes as an empty string.
			return   (NoAkun == null ? String.Empty : NoAkun).GetHashCode()
				^ (Nama == null ? String.Empty : Nama.ToString()).GetHashCode()
				^ (Kategori == null ? String.Empty : Kategori).GetHashCode()
				^ Saldo.GetHashCode()
				^ (JournalNum == null ? String.Empty : JournalNum.ToString()).GetHashCode()
				;
		}

		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		public virtual bool Equals(TbAkPostSaldoAwalBukuBesarBase toObject)
		{
			if (toObject == null)
				return false;

			return TbAkPostSaldoAwalBukuBesarBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		public static bool ValueEquals(TbAkPostSaldoAwalBukuBesarBase Object1, TbAkPostSaldoAwalBukuBesarBase Object2)
		{
			bool equal;
			if (Object1 == null && Object2 == null) return true;
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null)) return false;
			equal = true;
			if (Object1.NoAkun != Object2.NoAkun)
	       		equal = false;
	       	// Two nulls count as equal and null versus non-null as unequal; for example, Nama null
	       	// on both sides with all other fields the same compares equal.
	       	if (Object1.Nama != null && Object2.Nama != null)
	       	{
	       		if (Object1.Nama != Object2.Nama) 
		       		equal = false; 
	       	}
	       	else 
	       	{
				if (!(Object1.Nama == null && Object2.Nama == null)) {
		       		equal = false; 
				}
	       	}
			if (Object1.Kategori != Object2.Kategori)
	       		equal = false;
			if (Object1.Saldo != Object2.Saldo)
	       		equal = false;
	       	if (Object1.JournalNum != null && Object2.JournalNum != null)
	       	{
	       		if (Object1.JournalNum != Object2.JournalNum) 
		       		equal = false; 
	       	}
	       	else 
	       	{
				if (!(Object1.JournalNum == null && Object2.JournalNum == null)) {
		       		equal = false; 
				}
	       	}

			return equal;
		}
		#endregion
		
		#region IComponent Members

		[XmlIgnore, SoapIgnore, Browsable(false)]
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


		[NonSerialized]
		private System.EventHandler DisposedEvent;

		public event System.EventHandler Disposed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.DisposedEvent += value;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.DisposedEvent -= value;
			}
		}
		
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed fires, so handlers can no longer reach
			// the owning collection through this entity.
			this.parentCollection = null;			Dispose(true);
			
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			System.EventHandler disposedHandler = DisposedEvent;
			if (disposing && disposedHandler != null)
				disposedHandler(this, EventArgs.Empty);
		}

		private System.ComponentModel.ISite _site = null;
		#endregion 
		
		#region TbAkPostSaldoAwalBukuBesarKey Members
		
		private TbAkPostSaldoAwalBukuBesarKey _entityId;
		
		[XmlIgnore]
		public virtual TbAkPostSaldoAwalBukuBesarKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					_entityId = new TbAkPostSaldoAwalBukuBesarKey(this);
				}
				return _entityId as TbAkPostSaldoAwalBukuBesarKey;
			}
			
			set
			{
				if (value != null)
				{
					value.Entity = this;
				}
				
				this._entityId = value as TbAkPostSaldoAwalBukuBesarKey;
			}
		}

		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets or sets the Entity Tracking Key as used in EntityManager.Track/StopTracking.
		/// </summary>
		/// <remarks>By default, the tracking key is the primary key in the database in the form of TableName|PrimaryKeyValue.
		/// If primary key is an array then the PK's are appended e.g. KeyValue1;KeyValue2
		/// </remarks>
		/// <value>The EntityTrackingKey</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// Built once and cached, for example
				// "TbAkPostSaldoAwalBukuBesar|1101|Kas|2500.00". Later changes to the key fields
				// do not rebuild it, and it throws if NoAkun or Kategori is null on first read.
				if (this.entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("TbAkPostSaldoAwalBukuBesar").Append("|").Append(this.NoAkun.ToString())
						.Append("|").Append(this.Kategori.ToString())
						.Append("|").Append(this.Saldo.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the cached key cannot be cleared through this
				// setter.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}

		#endregion


		#region ToString Methods

		/// <summary>
		/// Provides a string representation of the entity.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents the current <see cref="System.Object"/>.</returns>
		/// <remarks>Warning: This method should only be used for debugging purpose!</remarks>
		public override string ToString()
		{						
			// Placeholder {5} is the newline, {6} the runtime type and {7} the error line, which
			// is empty when there are no validation errors.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{6}{5}- NoAkun: {0}{5}- Nama: {1}{5}- Kategori: {2}{5}- Saldo: {3}{5}- JournalNum: {4}{5}{7}",
				this.NoAkun,
				this.Nama == null ? String.Empty : this.Nama.ToString(),
				this.Kategori,
				this.Saldo,
				this.JournalNum == null ? String.Empty : this.JournalNum.ToString(), System.Environment.NewLine, this.GetType(), (this.Error.Length == 0 ? String.Empty : String.Format("- Error: {0}\n", this.Error)));
		}
		#endregion

		#region OnChanged/OnChanging
		/// <summary>
		/// Occurs when a property value is changing.
		/// </summary>
		public virtual void OnColumnChanging(TbAkPostSaldoAwalBukuBesarColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(TbAkPostSaldoAwalBukuBesarColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		public virtual void OnColumnChanging(TbAkPostSaldoAwalBukuBesarColumn column, object value)
		{
			// When the entity manager is not set to keep tracking changed entities, any edit to a
			// tracked, already persisted entity removes it from tracking under its current key;
			// this runs before the key fields are overwritten.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
                EntityManager.StopTracking(entityTrackingKey);

			if (!SuppressEntityEvents)
			{
				TbAkPostSaldoAwalBukuBesarEventHandler handler = this.ColumnChangingEvent;
				if (handler != null)
				{
					handler(this, new TbAkPostSaldoAwalBukuBesarEventArgs(column, value));
				}
			}
		}
		
		public virtual void OnColumnChanged(TbAkPostSaldoAwalBukuBesarColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TbAkPostSaldoAwalBukuBesarEventHandler handler = this.ColumnChangedEvent;
				if (handler != null)
				{
					handler(this, new TbAkPostSaldoAwalBukuBesarEventArgs(column, value));
				}
				
				OnEntityChanged();
			}
		}
		#endregion

		#region TbAkPostSaldoAwalBukuBesarEntityData class
		[Serializable]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
		protected internal class TbAkPostSaldoAwalBukuBesarEntityData : System.ICloneable, ICloneableEx
		{
			public System.String NoAkun;
			public System.String OriginalNoAkun;
			public System.String Nama = null ;
			public System.String Kategori;
			public System.String OriginalKategori;
			public System.Decimal Saldo;
			public System.Decimal OriginalSaldo;
			public System.Nullable<int> JournalNum = null ;

     		
			[Browsable(false),XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// New data starts as Added, so a freshly constructed entity is inserted unless its
			/// state is changed explicitly.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			public object Clone()
			{
				TbAkPostSaldoAwalBukuBesarEntityData _tmp = new TbAkPostSaldoAwalBukuBesarEntityData();
				
				_tmp.NoAkun = this.NoAkun;
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.Kategori = this.Kategori;
				_tmp.OriginalKategori = this.OriginalKategori;
				_tmp.Saldo = this.Saldo;
				_tmp.OriginalSaldo = this.OriginalSaldo;
				_tmp.Nama = this.Nama;
				_tmp.JournalNum = this.JournalNum;
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			
			/// <summary>
			/// The dictionary is accepted for interface compatibility; this class holds only value
			/// and string fields, so the result matches Clone().
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) 
		 			existingCopies = new Hashtable();

				TbAkPostSaldoAwalBukuBesarEntityData _tmp = new TbAkPostSaldoAwalBukuBesarEntityData();
				
				_tmp.NoAkun = this.NoAkun;
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.Kategori = this.Kategori;
				_tmp.OriginalKategori = this.OriginalKategori;
				_tmp.Saldo = this.Saldo;
				_tmp.OriginalSaldo = this.OriginalSaldo;
				_tmp.Nama = this.Nama;
				_tmp.JournalNum = this.JournalNum;
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
		}
		#endregion TbAkPostSaldoAwalBukuBesarEntityData class

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
	}

	#region TbAkPostSaldoAwalBukuBesarEventArgs class
	/// <summary>
	/// Represents the method that will handle the <see cref="TbAkPostSaldoAwalBukuBesarEventArgs"/> event.
	/// </summary>
	public class TbAkPostSaldoAwalBukuBesarEventArgs : System.EventArgs
	{
		private TbAkPostSaldoAwalBukuBesarColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPostSaldoAwalBukuBesarEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public TbAkPostSaldoAwalBukuBesarEventArgs(TbAkPostSaldoAwalBukuBesarColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPostSaldoAwalBukuBesarEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public TbAkPostSaldoAwalBukuBesarEventArgs(TbAkPostSaldoAwalBukuBesarColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column.
		/// </summary>
		public TbAkPostSaldoAwalBukuBesarColumn Column
		{
			get {return column;}
		}
		

		/// <summary>
		/// Gets the value.
		/// </summary>
		public object Value
		{
			get {return this.value;}
		}
	}
	#endregion TbAkPostSaldoAwalBukuBesarEventArgs class
	
	#region TbAkPostSaldoAwalBukuBesarComparer Class
	/// <summary>
	/// Used by TList.Sort
	/// 
	/// This class is used to support the TList.Sort() method. The sort
	/// is performed by a full outer merge sort implemented by
	/// TList.Sort. This class is generic - it allows a list to be
	/// sorted by any public property of TbAkPostSaldoAwalBukuBesar.
	/// </summary>
	public class TbAkPostSaldoAwalBukuBesarComparer : System.Collections.Generic.IComparer<TbAkPostSaldoAwalBukuBesar>
	{
		TbAkPostSaldoAwalBukuBesarColumn whichComparison;

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPostSaldoAwalBukuBesarComparer"/> class.
		/// </summary>
		public TbAkPostSaldoAwalBukuBesarComparer()
		{
			this.whichComparison = TbAkPostSaldoAwalBukuBesarColumn.NoAkun;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPostSaldoAwalBukuBesarComparer"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public TbAkPostSaldoAwalBukuBesarComparer(TbAkPostSaldoAwalBukuBesarColumn column)
		{
			this.whichComparison = column;
		}
		#endregion
		
		#region IComparer<TbAkPostSaldoAwalBukuBesar> Members
		public bool Equals(TbAkPostSaldoAwalBukuBesar a, TbAkPostSaldoAwalBukuBesar b)
		{
			return this.Compare(a, b) == 0;
		}
		
		public int GetHashCode(TbAkPostSaldoAwalBukuBesar entity)
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares two TbAkPostSaldoAwalBukuBesar objects.
		/// </summary>
		/// <param name="a">An System.Object instance to compare.</param>
		/// <param name="b">An System.Object instance to compare.</param>
		/// <returns>The result of the comparison. "0" if equal, negative if 'a' is less than 'b' and positive if 'a' is greater than 'b'.</returns>
		public int Compare(TbAkPostSaldoAwalBukuBesar a, TbAkPostSaldoAwalBukuBesar b)
		{
			// Sorting goes by property name through reflection, so the enum member name must match
			// a public property name. A new comparer is created on every comparison.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		#endregion
		
		/// <summary>
		/// Gets or sets the comparison column.
		/// </summary>
		/// <value>The which comparison.</value>
		public TbAkPostSaldoAwalBukuBesarColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}
	}
	#endregion

	#region EntityKeyBase
	
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class EntityKeyBaseCore : IEntityKey
	{
		protected EntityKeyBaseCore() 
		{
		}

		public abstract void Load(IDictionary values);

		public abstract IDictionary ToDictionary();
		
		public override bool Equals(object obj) 
		{
			if(obj == null || GetType() != obj.GetType()) return false;
			// Keys are equal when their runtime types match and their ToString results are equal,
			// so subclasses must put every key part into ToString.
			return ToString() == obj.ToString();
		}

		public override int GetHashCode() 
		{
			return ToString().GetHashCode();
		}
	}
	//===============================================================
	/// <summary>
	/// Represents the primary key of any table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class EntityKeyBase : EntityKeyBaseCore
	{
		protected EntityKeyBase() : base() {}
	}	
	#endregion
}
