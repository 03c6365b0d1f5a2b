using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data.SqlTypes;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Text;
using System.Xml.Serialization;
using System.Data.SqlClient;
using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;


namespace DBtiketTool.Entities
{
	/// <summary>
	/// This is  the base class for providing the entity of the <c>TbAkHutang</c> business entity type.
	/// </summary>
	[CLSCompliant(true)]
	[SerializableAttribute()]
	[DataObject()]
	public abstract class TbAkHutangBase : EntityBase, ITbAkHutang, IEntityId<TbAkHutangKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		[NonSerialized()] 
		private TList<TbAkHutang> parentCollection;
	
		private TbAkHutangBase.TbAkHutangEntityData entityData;
		
		private TbAkHutangBase.TbAkHutangEntityData _originalData;
		
		private TbAkHutangBase.TbAkHutangEntityData backupData;
		
		private string entityTrackingKey;
		
		[NonSerialized]
		private TbAkHutangEventHandler onColumnChanging;
		
		[NonSerialized]
		private TbAkHutangEventHandler onColumnChanged;
		
		private TbAkHutangKey _entityId;
		
		private bool inTxn = false;
		
		private System.ComponentModel.ISite _site = null;
		
		/// <summary>
		/// Creates a new, empty instance.
		/// </summary>
		public TbAkHutangBase()
		{
			// New data starts in the Added state, which is the default in the data class. No
			// backup exists until BeginEdit.
			this.entityData = new TbAkHutangBase.TbAkHutangEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Creates a new instance with the given values.
		/// </summary>
		public TbAkHutangBase(
			System.String _noBukti,
			System.String _noAkun,
			System.DateTime _tanggal,
			System.String _keterangan,
			System.Decimal? _debet,
			System.Decimal? _kredit,
			System.Int32? _entryNum,
			System.Int32? _bulan,
			System.Int32? _tahun)
		{
			this.entityData = new TbAkHutangBase.TbAkHutangEntityData();
			this.backupData = null;

			// These go through the property setters, so each assignment raises column events and
			// updates EntityId. The state stays Added because only Unchanged moves to Changed.
			this.NoBukti = _noBukti;
			this.NoAkun = _noAkun;
			this.Tanggal = _tanggal;
			this.Keterangan = _keterangan;
			this.Debet = _debet;
			this.Kredit = _kredit;
			this.EntryNum = _entryNum;
			this.Bulan = _bulan;
			this.Tahun = _tahun;
		}
	
		#region Data Properties

		/// <value>This type is varchar.</value>
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String NoBukti
		{
			get
			{
				return entityData.NoBukti;
			}
			
			set
			{
				// Assigning an equal value returns early. No event fires and the state is not
				// touched, so re-binding the same text does not mark the row Changed.
				if (entityData.NoBukti == value)
					return;
					
				// The changing event receives the old value, while the changed event below
				// receives the new one.
				OnColumnChanging(TbAkHutangColumn.NoBukti, entityData.NoBukti);
				entityData.NoBukti = value;
				// Key columns are also written into the EntityId key object, so the key stays in
				// step with the current values. Debet and the other non-key columns skip this
				// step.
				EntityId.NoBukti = value;
				
				// Only Unchanged moves to Changed. Added and Deleted rows keep their state, so a
				// new row is still inserted rather than updated.
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				
				// The changed notification goes out only after the data and the key are updated,
				// so handlers reading the entity see the new value.
				OnColumnChanged(TbAkHutangColumn.NoBukti, entityData.NoBukti);
				OnPropertyChanged("NoBukti");
			}
		}
		
		[Browsable(false)]
		public virtual System.String OriginalNoBukti
		{
			get { return entityData.OriginalNoBukti; }
			set { entityData.OriginalNoBukti = value; }
		}
		/// <value>This type is varchar.</value>
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String NoAkun
		{
			get
			{
				return entityData.NoAkun;
			}
			
			set
			{
				if (entityData.NoAkun == value)
					return;
					
				OnColumnChanging(TbAkHutangColumn.NoAkun, entityData.NoAkun);
				entityData.NoAkun = value;
				EntityId.NoAkun = value;
				
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				
				OnColumnChanged(TbAkHutangColumn.NoAkun, entityData.NoAkun);
				OnPropertyChanged("NoAkun");
			}
		}
		
		[Browsable(false)]
		public virtual System.String OriginalNoAkun
		{
			get { return entityData.OriginalNoAkun; }
			set { entityData.OriginalNoAkun = value; }
		}
		/// <value>This type is date.</value>
		[DataObjectField(true, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime Tanggal
		{
			get
			{
				return entityData.Tanggal;
			}
			
			set
			{
				if (entityData.Tanggal == value)
					return;
					
				OnColumnChanging(TbAkHutangColumn.Tanggal, entityData.Tanggal);
				entityData.Tanggal = value;
				EntityId.Tanggal = value;
				
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				
				OnColumnChanged(TbAkHutangColumn.Tanggal, entityData.Tanggal);
				OnPropertyChanged("Tanggal");
			}
		}
		
		[Browsable(false)]
		public virtual System.DateTime OriginalTanggal
		{
			get { return entityData.OriginalTanggal; }
			set { entityData.OriginalTanggal = value; }
		}
		/// <value>This type is varchar.</value>
		[DataObjectField(true, false, false, 100)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Keterangan
		{
			get
			{
				return entityData.Keterangan;
			}
			
			set
			{
				if (entityData.Keterangan == value)
					return;
					
				OnColumnChanging(TbAkHutangColumn.Keterangan, entityData.Keterangan);
				entityData.Keterangan = value;
				EntityId.Keterangan = value;
				
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				
				OnColumnChanged(TbAkHutangColumn.Keterangan, entityData.Keterangan);
				OnPropertyChanged("Keterangan");
			}
		}
		
		[Browsable(false)]
		public virtual System.String OriginalKeterangan
		{
			get { return entityData.OriginalKeterangan; }
			set { entityData.OriginalKeterangan = value; }
		}
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal? Debet
		{
			get
			{
				return entityData.Debet;
			}
			
			set
			{
				// For nullable values, lifted == treats two nulls as equal and null versus 0 as
				// different. Setting null on a null field is therefore a no-op.
				if (entityData.Debet == value)
					return;
					
				OnColumnChanging(TbAkHutangColumn.Debet, entityData.Debet);
				entityData.Debet = value;
				
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				
				OnColumnChanged(TbAkHutangColumn.Debet, entityData.Debet);
				OnPropertyChanged("Debet");
			}
		}
		
		/// <value>This type is decimal.</value>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal? Kredit
		{
			get
			{
				return entityData.Kredit;
			}
			
			set
			{
				if (entityData.Kredit == value)
					return;
					
				OnColumnChanging(TbAkHutangColumn.Kredit, entityData.Kredit);
				entityData.Kredit = value;
				
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				
				OnColumnChanged(TbAkHutangColumn.Kredit, entityData.Kredit);
				OnPropertyChanged("Kredit");
			}
		}
		
		/// <value>This type is int.</value>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? EntryNum
		{
			get
			{
				return entityData.EntryNum;
			}
			
			set
			{
				if (entityData.EntryNum == value)
					return;
					
				OnColumnChanging(TbAkHutangColumn.EntryNum, entityData.EntryNum);
				entityData.EntryNum = value;
				
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				
				OnColumnChanged(TbAkHutangColumn.EntryNum, entityData.EntryNum);
				OnPropertyChanged("EntryNum");
			}
		}
		
		/// <value>This type is int.</value>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? Bulan
		{
			get
			{
				return entityData.Bulan;
			}
			
			set
			{
				if (entityData.Bulan == value)
					return;
					
				OnColumnChanging(TbAkHutangColumn.Bulan, entityData.Bulan);
				entityData.Bulan = value;
				
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				
				OnColumnChanged(TbAkHutangColumn.Bulan, entityData.Bulan);
				OnPropertyChanged("Bulan");
			}
		}
		
		/// <value>This type is int.</value>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? Tahun
		{
			get
			{
				return entityData.Tahun;
			}
			
			set
			{
				if (entityData.Tahun == value)
					return;
					
				OnColumnChanging(TbAkHutangColumn.Tahun, entityData.Tahun);
				entityData.Tahun = value;
				
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				
				OnColumnChanged(TbAkHutangColumn.Tahun, entityData.Tahun);
				OnPropertyChanged("Tahun");
			}
		}
		
		#endregion

		/// <summary>
		/// Registers the validation rules for this entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Only the three text key columns are validated. The maximum lengths of 50, 50 and 100
			// match the varchar sizes declared on the properties. Tanggal and the nullable numeric
			// columns have no rules here.
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.NotNull), new ValidationRuleArgs("NoBukti", "No Bukti"));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("NoBukti", "No Bukti", 50));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.NotNull), new ValidationRuleArgs("NoAkun", "No Akun"));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("NoAkun", "No Akun", 50));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.NotNull), new ValidationRuleArgs("Keterangan", "Keterangan"));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("Keterangan", "Keterangan", 100));
		}

		#region Clone Method

		/// <summary>
		/// Creates a new <see cref="TbAkHutang"/> object.
		/// </summary>
		public static TbAkHutang CreateTbAkHutang(
			System.String _noBukti,
			System.String _noAkun,
			System.DateTime _tanggal,
			System.String _keterangan,
			System.Decimal? _debet,
			System.Decimal? _kredit,
			System.Int32? _entryNum,
			System.Int32? _bulan,
			System.Int32? _tahun)
		{
			// Built through the setters, so the result is in the Added state with no original
			// snapshot.
			TbAkHutang newTbAkHutang = new TbAkHutang();
			newTbAkHutang.NoBukti = _noBukti;
			newTbAkHutang.NoAkun = _noAkun;
			newTbAkHutang.Tanggal = _tanggal;
			newTbAkHutang.Keterangan = _keterangan;
			newTbAkHutang.Debet = _debet;
			newTbAkHutang.Kredit = _kredit;
			newTbAkHutang.EntryNum = _entryNum;
			newTbAkHutang.Bulan = _bulan;
			newTbAkHutang.Tahun = _tahun;
			return newTbAkHutang;
		}
				

		/// <summary>
		/// Creates a copy of this instance and registers it in the given dictionary.
		/// </summary>
		/// <returns>Returns a copy of the object.</returns>
		protected virtual TbAkHutang Copy(IDictionary existingCopies)
		{
			// A null dictionary gets a fresh one, so calling Copy(null) works on its own.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
				
			TbAkHutang copy = new TbAkHutang();
			// The source is registered before any field is copied. A graph that reaches this
			// entity again through the same dictionary can then find this copy instead of copying
			// it again.
			existingCopies.Add(this, copy);
                        // Events are muted while the setters run, so listeners and the parent list
                        // see no column changes caused by copying. The EntityState copied on the
                        // next lines then overwrites whatever state the setters produced.
                        copy.SuppressEntityEvents = true;

			copy.NoBukti = this.NoBukti;
			copy.OriginalNoBukti = this.OriginalNoBukti;
			copy.NoAkun = this.NoAkun;
			copy.OriginalNoAkun = this.OriginalNoAkun;
			copy.Tanggal = this.Tanggal;
			copy.OriginalTanggal = this.OriginalTanggal;
			copy.Keterangan = this.Keterangan;
			copy.OriginalKeterangan = this.OriginalKeterangan;
			copy.Debet = this.Debet;
			copy.Kredit = this.Kredit;
			copy.EntryNum = this.EntryNum;
			copy.Bulan = this.Bulan;
			copy.Tahun = this.Tahun;
			// The copy takes the source's state, for example Unchanged, rather than the Added or
			// Changed state that a freshly built entity would have after its setters run.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Called when the CancelAddNew event is fired by the Binding.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew;
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		
		#region "IEditableObject methods"
      
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the backup always holds the values from
			// before the first call. Repeated BeginEdit from binding controls therefore cannot
			// overwrite the snapshot.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as TbAkHutangEntityData;
				inTxn = true;
			}
		}
      
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the snapshot taken by BeginEdit. Because the entity state lives inside
				// the data object, it reverts to whatever it was when editing began.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
              // A row that binding added but never committed is removed from its owning list on
              // cancel. This only happens when the parent collection is a TList of this type.
              if (bindingIsNew)
              {
              		if (this.parentCollection != null)
                      	this.parentCollection.Remove((TbAkHutang)this);
              }
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				// Only a dirty edit changes the state. A binding-new row becomes Added, and an
				// Unchanged row becomes Changed. Added or Deleted rows keep their state.
				if (IsDirty) 
				{
                    if (bindingIsNew)
                    {
                        this.EntityState = EntityState.Added;
                        bindingIsNew = false;
                    }
                    else
                    {
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
                    }
				}
				// The new-row flag is cleared even when nothing was edited, so a later cancel will
				// not remove the row from its list.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
			
		/// <summary>
		/// Represents the 'parent' container which holds this entity.
		/// This is typically used during databinding operations.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<TbAkHutang>;}
		}
        
		private void OnEntityChanged()
		{
			// invoke OnEntityChanged impl in parent collection
			if (!(SuppressEntityEvents || inTxn || this.parentCollection == null))
			{
				this.parentCollection.EntityChanged(this as TbAkHutang);
			}
		}
		
		public virtual TbAkHutang Copy()
		{
			// A shallow copy: Clone, Copy and Copy(null) all share one path and do not reuse
			// copies across calls.
			return Copy(null);
		}

		public object Clone()
		{
			return Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		public static object MakeCopyOf(object x)
		{
			// Null returns null instead of throwing. Objects with no clone support throw
			// NotSupportedException.
			if (x == null) return null;
			
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null; 
		
			// The dictionary-aware Clone is preferred so shared references are copied once. Plain
			// ICloneable objects are copied without the dictionary.
			if (x is ICloneableEx)
			{
				 return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		/// <summary>
		/// Performs a deep copy of the object; child collections are also copied.
		/// </summary>
		public virtual TbAkHutang DeepCopy()
		{
			return EntityHelper.Clone<TbAkHutang>(this as TbAkHutang);
		}
		
		#endregion

		/// <summary>
		/// Resets entity data to its original value.
		/// </summary>
		public override void CancelChanges()
		{
			System.ComponentModel.IEditableObject obj = this;
			obj.CancelEdit();
			// CancelEdit runs first; its restored data is then replaced by the accepted snapshot,
			// or kept as it is when AcceptChanges was never called.
			if (_originalData != null)
				entityData = this._originalData.Clone() as TbAkHutangEntityData;
		}
		
		/// <summary>
		/// Commits all changes made to this instance since the previous commit to 
        /// the persistence store.
		/// </summary>
        public override void AcceptChanges()
        {
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a separate clone, so later edits to entityData do not change the
			// baseline used by HasDataChanged and IsPropertyChanged.
			this._originalData = entityData.Clone() as TbAkHutangEntityData;
        }
        
		/// <summary>
		/// This method returns true if the specified column has been modified.
		/// </summary>
        public bool IsPropertyChanged(TbAkHutangColumn column)
        {
			switch(column)
            {
				case TbAkHutangColumn.NoBukti:
					return entityData.NoBukti != this._originalData.NoBukti;
				case TbAkHutangColumn.NoAkun:
					return entityData.NoAkun != this._originalData.NoAkun;
				case TbAkHutangColumn.Tanggal:
					return entityData.Tanggal != this._originalData.Tanggal;
				case TbAkHutangColumn.Keterangan:
					return entityData.Keterangan != this._originalData.Keterangan;
				case TbAkHutangColumn.Debet:
					return entityData.Debet != this._originalData.Debet;
				case TbAkHutangColumn.Kredit:
					return entityData.Kredit != this._originalData.Kredit;
				case TbAkHutangColumn.EntryNum:
					return entityData.EntryNum != this._originalData.EntryNum;
				case TbAkHutangColumn.Bulan:
					return entityData.Bulan != this._originalData.Bulan;
				case TbAkHutangColumn.Tahun:
					return entityData.Tahun != this._originalData.Tahun;
				default:
					return false;
			}
        }

		// Property for tracking changes
		/// <summary>
		/// Returns whether or not the data has changed in comparison to it's original state.
		/// </summary>
        public bool HasDataChanged()
        {
            bool result = false;
			result = result || entityData.NoBukti != this._originalData.NoBukti;
			result = result || entityData.NoAkun != this._originalData.NoAkun;
			result = result || entityData.Tanggal != this._originalData.Tanggal;
			result = result || entityData.Keterangan != this._originalData.Keterangan;
			result = result || entityData.Debet != this._originalData.Debet;
			result = result || entityData.Kredit != this._originalData.Kredit;
			result = result || entityData.EntryNum != this._originalData.EntryNum;
			result = result || entityData.Bulan != this._originalData.Bulan;
			result = result || entityData.Tahun != this._originalData.Tahun;
            return result;
        }

		/// <summary>
		/// Get Method to be used by the Controller Class to retrieves
		/// the Orignal Entity from EntityManager Framework.
		/// </summary>
		/// <returns>Returns a copy of original TbAkHutang instance.</returns>
		public TbAkHutang GetOriginalEntity() 
		{
			// When AcceptChanges has stored a baseline, a new Added-state entity is built from it.
			// Otherwise a copy of the current values is returned.
			if( _originalData != null)
				return CreateTbAkHutang(
					_originalData.NoBukti,
					_originalData.NoAkun,
					_originalData.Tanggal,
					_originalData.Keterangan,
					_originalData.Debet,
					_originalData.Kredit,
					_originalData.EntryNum,
					_originalData.Bulan,
					_originalData.Tahun);
			else
				return this.Clone() as TbAkHutang;
		}
		
		/// <summary>
		/// Determines whether or not the current instance and the specified object are equivalent.
		/// </summary>
		/// <param name="Object1">An <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		/// <c>true</c> if the specified <see cref="System.Object"/> is equal to the current instance. Otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects outside this hierarchy compare unequal instead of throwing.
			if (Object1 == null || Object1 == System.DBNull.Value || !(Object1 is TbAkHutangBase))
				return false;

			return TbAkHutangBase.ValueEquals(this, (TbAkHutangBase)Object1);
		}

		/// <summary>
		/// Returns a hash code built from all property values.
		/// </summary>
		/// <returns>A hash code for the current instance.</returns>
		public override int GetHashCode()
		{
			// The nullable columns are hashed through their string form, and null maps to the
			// empty string's hash. For example, a Debet of 5.00 hashes as the string "5.00", so
			// 5.00 and 5.0 hash differently even though decimal equality treats them as equal.
			return
				(this.NoBukti != null ? this.NoBukti : string.Empty).GetHashCode() ^ 
				(this.NoAkun != null ? this.NoAkun : string.Empty).GetHashCode() ^ 
				this.Tanggal.GetHashCode() ^ 
				(this.Keterangan != null ? this.Keterangan : string.Empty).GetHashCode() ^ 
				(this.Debet.HasValue ? this.Debet.ToString() : string.Empty).GetHashCode() ^ 
				(this.Kredit.HasValue ? this.Kredit.ToString() : string.Empty).GetHashCode() ^ 
				(this.EntryNum.HasValue ? this.EntryNum.ToString() : string.Empty).GetHashCode() ^ 
				(this.Bulan.HasValue ? this.Bulan.ToString() : string.Empty).GetHashCode() ^ 
				(this.Tahun.HasValue ? this.Tahun.ToString() : string.Empty).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="TbAkHutangBase"/>
		/// have the same values for all their fields
		/// </summary>
		/// <param name="toObject">An <see cref="System.Object"/> to compare with this instance.</param>	
		/// <returns>
		/// <c>true</c> if the specified <see cref="System.Object"/> is equal to the current instance. Otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(TbAkHutangBase toObject)
		{
			if (toObject == null)
				return false;
				
			return TbAkHutangBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether or not the two specified instances have the same data.
		/// </summary>
		/// <param name="Object1">The first <see cref="TbAkHutangBase"/> object to compare.</param>
		/// <param name="Object2">The second <see cref="TbAkHutangBase"/> object to compare.</param>
		/// <returns>
		/// <c>true</c> if the two instances are equal. Otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(TbAkHutangBase Object1, TbAkHutangBase Object2)
		{
			// Two nulls count as equal. If exactly one is null, the result is unequal.
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			else if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
			{
				return false;
			}
			else
			{
				// Every column is checked without stopping early. All columns, including the
				// nullable ones, must match.
				bool equals = true;
				if (Object1.NoBukti != Object2.NoBukti)
				    equals = false;	
				if (Object1.NoAkun != Object2.NoAkun)
				    equals = false;	
				if (Object1.Tanggal != Object2.Tanggal)
				    equals = false;	
				if (Object1.Keterangan != Object2.Keterangan)
				    equals = false;	
				// A null and a value are unequal, and two nulls are equal. This is the same result
				// as lifted != on its own.
				if (Object1.Debet.HasValue && Object2.Debet.HasValue)
				{
					if (Object1.Debet != Object2.Debet)
						equals = false;
				}
				else if (Object1.Debet.HasValue || Object2.Debet.HasValue)
				{
					equals = false;
				}
								
				if (Object1.Kredit.HasValue && Object2.Kredit.HasValue)
				{
					if (Object1.Kredit != Object2.Kredit)
						equals = false;
				}
				else if (Object1.Kredit.HasValue || Object2.Kredit.HasValue)
				{
					equals = false;
				}
								
				if (Object1.EntryNum.HasValue && Object2.EntryNum.HasValue)
				{
					if (Object1.EntryNum != Object2.EntryNum)
						equals = false;
				}
				else if (Object1.EntryNum.HasValue || Object2.EntryNum.HasValue)
				{
					equals = false;
				}
								
				if (Object1.Bulan.HasValue && Object2.Bulan.HasValue)
				{
					if (Object1.Bulan != Object2.Bulan)
						equals = false;
				}
				else if (Object1.Bulan.HasValue || Object2.Bulan.HasValue)
				{
					equals = false;
				}
								
				if (Object1.Tahun.HasValue && Object2.Tahun.HasValue)
				{
					if (Object1.Tahun != Object2.Tahun)
						equals = false;
				}
				else if (Object1.Tahun.HasValue || Object2.Tahun.HasValue)
				{
					equals = false;
				}
									
				return equals;
			}
		}

		/// <summary>
		/// Represents the entity with a LIVE connection.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site 
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>A 32-bit signed integer that indicates the relative order of the objects being compared.</returns>
		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}
		
		/// <summary>
		/// Raised when the entity is disposed.
		/// </summary>
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Releases the entity and raises the Disposed event.
		/// </summary>
        public virtual void Dispose()
		{
			// The parent link is cut before Disposed is raised, so handlers no longer see the
			// entity in a list.
			parentCollection = null;
			this.Dispose(true);
			// The class has no finalizer of its own. This call just skips any finalizer a base
			// class might have.
			System.GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Raises the Disposed event when disposing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				// Disposed is raised only for explicit disposal, never from a finalizer path.
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, System.EventArgs.Empty);
			}
		}
		
		/// <summary>
		/// Gets or sets the EntityId which is the <see cref="TbAkHutangKey"/> for this entity.
        /// See <see cref="TbAkHutangKey"/> for more information about EntityId.
		/// </summary>
		[XmlIgnore]
        public virtual TbAkHutangKey EntityId
        {
            get
            {
				// The key object is created lazily and bound to this entity, so setters can write
				// through EntityId at any time.
				if (this._entityId == null)
				{
					this._entityId = new TbAkHutangKey(this);
				}
                return this._entityId;
            }
            set
            {
				// An assigned key is rebound to this entity. Null clears the key, and the next get
				// rebuilds it.
				if (value != null)
				{
					value.Entity = this;
				}
                this._entityId = value;
            }
        }
		
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once from the four key columns and then cached. For example, a
				// row with NoBukti "B1" gives "TbAkHutang|B1|…". Later edits to those columns do
				// not refresh it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("TbAkHutang")
					.Append("|").Append( this.NoBukti.ToString() )
					.Append("|").Append( this.NoAkun.ToString() )
					.Append("|").Append( this.Tanggal.ToString() )
					.Append("|").Append( this.Keterangan.ToString() ).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the cached key cannot be cleared through the setter.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		
		/// <summary>
		/// Returns the Name of the DataSource this entity belongs.
		///</summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override string TableName
		{
			get	{ return "TB_AK_Hutang"; }
		}
		
		/// <summary>
		/// Retrieves the list of columns this entity effects.
		///</summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override string[] TableColumns
		{
			// A new array is returned on each call, so callers may change it freely.
			get	{ return new string[]{"NoBukti","NoAkun","Tanggal","Keterangan","Debet","Kredit","EntryNum","Bulan","Tahun"}; }
		}
		
		/// <summary>
		/// Represents this instance as a string.
		/// </summary>
		/// <returns>Returns a string representation of the current instance.</returns>
		public override string ToString()
		{
			// Index 9 is the newline and 10 is the runtime type. Index 11 is an error line that
			// appears only when validation reports an error. Null nullable columns print as empty.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{10}{9}- NoBukti: {0}{9}- NoAkun: {1}{9}- Tanggal: {2}{9}- Keterangan: {3}{9}- Debet: {4}{9}- Kredit: {5}{9}- EntryNum: {6}{9}- Bulan: {7}{9}- Tahun: {8}{9}{11}",
				this.NoBukti,
				this.NoAkun,
				this.Tanggal,
				this.Keterangan,
				(this.Debet.HasValue ? this.Debet.ToString() : string.Empty),
				(this.Kredit.HasValue ? this.Kredit.ToString() : string.Empty),
				(this.EntryNum.HasValue ? this.EntryNum.ToString() : string.Empty),
				(this.Bulan.HasValue ? this.Bulan.ToString() : string.Empty),
				(this.Tahun.HasValue ? this.Tahun.ToString() : string.Empty),
				System.Environment.NewLine,
				this.GetType(),
				this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
		}
		
        /// <summary>
        /// Represents the data class for <see cref="TbAkHutangBase"/>
        /// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbAkHutangEntityData : ICloneable, ICloneableEx
        {
            public System.String NoBukti;
            public System.String OriginalNoBukti;
            
            public System.String NoAkun;
            public System.String OriginalNoAkun;
            
            public System.DateTime Tanggal;
            public System.DateTime OriginalTanggal;
            
            public System.String Keterangan;
            public System.String OriginalKeterangan;
            
            public System.Decimal? Debet = null;
            public System.Decimal? Kredit = null;
            public System.Int32? EntryNum = null;
            public System.Int32? Bulan = null;
            public System.Int32? Tahun = null;

        [XmlIgnore(), Browsable(false)]
        public EntityState EntityState { get { return currentEntityState; } set { currentEntityState = value; }  }
		/// <summary>
		/// New data starts as Added, so an entity built from scratch is inserted, not updated,
		/// until its state is changed.
		/// </summary>
		private EntityState currentEntityState = EntityState.Added;

            /// <summary>
            /// Creates a new copy of the object.
            /// </summary>
            /// <returns>Returns a new copy of the object subject to cloning.</returns>
            public object Clone()
            {
                // Field-by-field copy. Strings and value types are shared or copied as they are,
                // and the state is carried along so undo also restores it.
                TbAkHutangEntityData copy = new TbAkHutangEntityData();
                        
                copy.NoBukti = this.NoBukti;
                copy.OriginalNoBukti = this.OriginalNoBukti;
                
                copy.NoAkun = this.NoAkun;
                copy.OriginalNoAkun = this.OriginalNoAkun;
                
                copy.Tanggal = this.Tanggal;
                copy.OriginalTanggal = this.OriginalTanggal;
                
                copy.Keterangan = this.Keterangan;
                copy.OriginalKeterangan = this.OriginalKeterangan;
                copy.Debet = this.Debet;
                copy.Kredit = this.Kredit;
                copy.EntryNum = this.EntryNum;
                copy.Bulan = this.Bulan;
                copy.Tahun = this.Tahun;
		copy.EntityState = this.EntityState;
                return copy;
            }
            
            /// <summary>
            /// Creates a new copy of the object.
            /// </summary>
            /// <param name="existingCopies">A <see cref="IDictionary"/> that contains existing copies of objects to ensure we are not 
            /// recursively copying the same object.</param>
            /// <returns>Returns a new copy of the object subject to cloning.</returns>
            public object Clone(IDictionary existingCopies)
            {
                // The dictionary is accepted for interface compatibility but is not used. The copy
                // is identical to the one made by Clone().
                if (existingCopies == null)
                    existingCopies = new Hashtable();
                        
                TbAkHutangEntityData copy = new TbAkHutangEntityData();
                        
                copy.NoBukti = this.NoBukti;
                copy.OriginalNoBukti = this.OriginalNoBukti;
                
                copy.NoAkun = this.NoAkun;
                copy.OriginalNoAkun = this.OriginalNoAkun;
                
                copy.Tanggal = this.Tanggal;
                copy.OriginalTanggal = this.OriginalTanggal;
                
                copy.Keterangan = this.Keterangan;
                copy.OriginalKeterangan = this.OriginalKeterangan;
                copy.Debet = this.Debet;
                copy.Kredit = this.Kredit;
                copy.EntryNum = this.EntryNum;
                copy.Bulan = this.Bulan;
                copy.Tahun = this.Tahun;
		copy.EntityState = this.EntityState;
                return copy;
            }
        }
        
        public event TbAkHutangEventHandler ColumnChanging
        {
            // Synchronized on this instance, so concurrent subscribe and unsubscribe calls do not
            // lose handlers.
            [MethodImpl(MethodImplOptions.Synchronized)]
			add
            {
                this.onColumnChanging += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
			remove
            {
                this.onColumnChanging -= value;
            }
         }

        public event TbAkHutangEventHandler ColumnChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			add
            {
                this.onColumnChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
			remove
            {
                this.onColumnChanged -= value;
            }
        }

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">Column name</param>
		public virtual void OnColumnChanging(TbAkHutangColumn column)
		{
            // Passes null as the value, so handlers cannot see the old value through this
            // overload.
            OnColumnChanging(column, null);
        }

        /// <summary>
        /// Raises the ColumnChanged event.
        /// </summary>
		/// <param name="column">Column name</param>
		public virtual void OnColumnChanged(TbAkHutangColumn column)
		{
            OnColumnChanged(column, null);
        }
        
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">Column name</param>
		/// <param name="value">Value</param>
		public virtual void OnColumnChanging(TbAkHutangColumn column, object value)
		{
			// When the entity is being tracked, is not newly added, and the manager is not set to
			// keep tracking changed entities, the first column change drops it from tracking. This
			// check runs even when entity events are suppressed, so copies and the constructor
			// setters go through it too.
			if (IsEntityTracked && this.EntityState != EntityState.Added && !DBtiketTool.Entities.EntityManager.TrackChangedEntities)
			{
				DBtiketTool.Entities.EntityManager.StopTracking(entityTrackingKey);
			}
			
			if (!SuppressEntityEvents)
			{
    			// The delegate is copied to a local first, so a handler removed on another thread
    			// between the check and the call causes no null dereference.
    			TbAkHutangEventHandler handler = this.onColumnChanging;
    			if (handler != null)
				{
					handler(this, new TbAkHutangEventArgs(column, value));
				}
			}
		}

        /// <summary>
        /// Raises the ColumnChanged event.
        /// </summary>
		/// <param name="column">Column name</param>
		/// <param name="value">Value</param>
		public virtual void OnColumnChanged(TbAkHutangColumn column, object value)
		{
    		if (!SuppressEntityEvents)
    		{
    			TbAkHutangEventHandler handler = this.onColumnChanged;
    			if (handler != null)
				{
					handler(this, new TbAkHutangEventArgs(column, value));
				}
				// The parent list is told only after the column handlers have run, and only when
				// events are not suppressed.
				OnEntityChanged();
    		}
		}
		
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
	}
}
