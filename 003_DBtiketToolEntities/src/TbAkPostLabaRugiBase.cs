/*
 * Holds one row of the TB_AK_PostLabaRugi table as a change-tracked, data-bindable entity: an
 * account number key, names, nullable debit and credit amounts, a normal balance, info and a
 * category. The values live in a nested data object, and up to three copies of it exist at once:
 * the current values, a backup taken by BeginEdit for CancelEdit, and an original snapshot taken
 * by AcceptChanges for CancelChanges and change checks. Every column setter follows the same
 * order: skip equal values, raise ColumnChanging with the old value, store, promote Unchanged to
 * Changed, raise ColumnChanged with the new value, then PropertyChanged. Copy, Clone and the
 * equality members all work on the eight column values.
 */
using System;
using System.Data;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.ComponentModel;

using DBtiketTool.Entities.Validation;
using System.Globalization;
using System.Text;

namespace DBtiketTool.Entities
{
	/// <summary>
	///  This class is the base class for the TbAkPostLabaRugi class which 
	///  represents a complete entity record in the underlying datastore.
	/// </summary>
	[Serializable]
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public abstract class TbAkPostLabaRugiBase : EntityBase, ITbAkPostLabaRugi, IEntityId<TbAkPostLabaRugiKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Internal Data Structure		
		/// <summary>
		/// Current column values plus the EntityState. CancelEdit and CancelChanges replace this
		/// whole reference, so callers must not hold on to an old reference.
		/// </summary>
		private TbAkPostLabaRugiBase.TbAkPostLabaRugiEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges and null until then. CancelChanges, IsPropertyChanged,
		/// HasDataChanged and GetOriginalEntity read it.
		/// </summary>
		private TbAkPostLabaRugiBase.TbAkPostLabaRugiEntityData _originalData;
		/// <summary>
		/// Set by BeginEdit, put back into entityData by CancelEdit, and dropped by EndEdit. It is
		/// null when no edit is open.
		/// </summary>
		private TbAkPostLabaRugiBase.TbAkPostLabaRugiEntityData backupData;

		/// <summary>
		/// Built on first read of EntityTrackingKey and cached here, or assigned through its
		/// setter.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// Not serialized, so after deserialization it is null and no collection gets change
		/// notices until ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<TbAkPostLabaRugi> parentCollection;		
		#endregion
		
		#region Event Handlers Definitions
		[NonSerialized]
		private TbAkPostLabaRugiEventHandler columnChangingHandler;
		
		/// <summary>
		///		Fires when a given column's value is about to be changed.
		/// </summary>
		public event TbAkPostLabaRugiEventHandler ColumnChanging
		{
			// On an instance accessor, Synchronized locks the instance, so concurrent subscribe
			// and unsubscribe calls cannot lose a handler from the combined delegate.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				columnChangingHandler += value;
			}	
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				columnChangingHandler -= value;
			}
		}
		
		[NonSerialized]
		private TbAkPostLabaRugiEventHandler columnChangedHandler;
		
		/// <summary>
		///		Fires after a given column's value is changed.
		/// </summary>
		public event TbAkPostLabaRugiEventHandler ColumnChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				columnChangedHandler += value;
			}	
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				columnChangedHandler -= value;
			}
		}
		#endregion	
			
		#region Constructors
	
		/// <summary>
		/// The fresh data object starts in the Added state, so a new entity counts as an insert
		/// until AcceptChanges or a caller changes the state.
		/// </summary>
		public TbAkPostLabaRugiBase()
		{
			entityData = new TbAkPostLabaRugiBase.TbAkPostLabaRugiEntityData();
			backupData = null; 
		}

	
		/// <summary>
		/// Values go through the property setters, so column events and the EntityId update run.
		/// The state stays Added because the setters only promote Unchanged.
		/// </summary>
		public TbAkPostLabaRugiBase(System.String _noAkun, System.String _nama, System.String _namaKategori, System.Nullable<System.Decimal> _debet, 
			System.Nullable<System.Decimal> _kredit, System.String _saldoNormal, System.String _info, System.String _kategori)
		{
			entityData = new TbAkPostLabaRugiBase.TbAkPostLabaRugiEntityData();
			backupData = null;

			this.NoAkun = _noAkun;
			this.Nama = _nama;
			this.NamaKategori = _namaKategori;
			this.Debet = _debet;
			this.Kredit = _kredit;
			this.SaldoNormal = _saldoNormal;
			this.Info = _info;
			this.Kategori = _kategori;
		}
		
		/// <summary>
		/// Builds the concrete type through its setters, the same path as the parameterized
		/// constructor. GetOriginalEntity uses it to rebuild an entity from the snapshot.
		/// </summary>
		public static TbAkPostLabaRugi CreateTbAkPostLabaRugi(System.String _noAkun, System.String _nama, System.String _namaKategori, System.Nullable<System.Decimal> _debet, 
			System.Nullable<System.Decimal> _kredit, System.String _saldoNormal, System.String _info, System.String _kategori)
		{
			TbAkPostLabaRugi newTbAkPostLabaRugi = new TbAkPostLabaRugi();
			newTbAkPostLabaRugi.NoAkun = _noAkun;
			newTbAkPostLabaRugi.Nama = _nama;
			newTbAkPostLabaRugi.NamaKategori = _namaKategori;
			newTbAkPostLabaRugi.Debet = _debet;
			newTbAkPostLabaRugi.Kredit = _kredit;
			newTbAkPostLabaRugi.SaldoNormal = _saldoNormal;
			newTbAkPostLabaRugi.Info = _info;
			newTbAkPostLabaRugi.Kategori = _kategori;
			return newTbAkPostLabaRugi; 
		}
		

		#endregion Constructors
		
		
		#region Column Properties

		/// <summary>
		/// Marks the key column: primary key, not identity, not nullable, at most 50 characters,
		/// which matches the rules in AddValidationRules.
		/// </summary>
		[System.ComponentModel.DataObjectField(true, false, false, 50)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		public virtual System.String NoAkun
		{
			get
			{
				return entityData.NoAkun;
			}
			
			set
			{
				// Returns early on an equal value, so assigning the same string fires no events
				// and leaves EntityState alone. String == compares ordinally and treats two nulls
				// as equal.
				if (entityData.NoAkun == value)
					return;
			
				// Handlers receive the old value here. The new value is passed only to
				// ColumnChanged.
				OnColumnChanging(TbAkPostLabaRugiColumn.NoAkun, entityData.NoAkun);
				entityData.NoAkun = value;	
				// Only the key column does this, so the cached EntityId always carries the current
				// account number.
				this.EntityId.NoAkun = value;	
		
				// Only Unchanged is promoted. An entity in Added stays Added, so editing a new row
				// before saving keeps it an insert.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
		
				OnColumnChanged(TbAkPostLabaRugiColumn.NoAkun, entityData.NoAkun);
				OnPropertyChanged("NoAkun");
			}
		}
		
		/// <summary>
		/// Plain field access with no events and no state change. Copy carries it across, but
		/// GetOriginalEntity does not.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual System.String OriginalNoAkun
		{
			get { return entityData.OriginalNoAkun; }
			set { entityData.OriginalNoAkun = value; }
		}
		
		
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		public virtual System.String Nama
		{
			get
			{
				return entityData.Nama;
			}
			
			set
			{
				if (entityData.Nama == value)
					return;
			
				OnColumnChanging(TbAkPostLabaRugiColumn.Nama, entityData.Nama);
				entityData.Nama = value;	
		
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
		
				OnColumnChanged(TbAkPostLabaRugiColumn.Nama, entityData.Nama);
				OnPropertyChanged("Nama");
			}
		}
		
		
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]

		[System.ComponentModel.Description("")]
		public virtual System.String NamaKategori
		{
			get
			{
				return entityData.NamaKategori;
			}
			
			set
			{
				if (entityData.NamaKategori == value)
					return;
			
				OnColumnChanging(TbAkPostLabaRugiColumn.NamaKategori, entityData.NamaKategori);
				entityData.NamaKategori = value;	
		
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
		
				OnColumnChanged(TbAkPostLabaRugiColumn.NamaKategori, entityData.NamaKategori);
				OnPropertyChanged("NamaKategori");
			}
		}
		
		
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]

		[System.ComponentModel.Description("")]
		public virtual System.Nullable<System.Decimal> Debet
		{
			get
			{
				return entityData.Debet;
			}
			
			set
			{
				// Nullable decimal comparison: two nulls are equal and null against a value is
				// unequal. Decimal equality ignores scale, so replacing 1.0 with 1.00 returns here
				// and nothing is recorded.
				if (entityData.Debet == value)
					return;
			
				OnColumnChanging(TbAkPostLabaRugiColumn.Debet, entityData.Debet);
				entityData.Debet = value;	
		
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
		
				OnColumnChanged(TbAkPostLabaRugiColumn.Debet, entityData.Debet);
				OnPropertyChanged("Debet");
			}
		}
		
		
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]

		[System.ComponentModel.Description("")]
		public virtual System.Nullable<System.Decimal> Kredit
		{
			get
			{
				return entityData.Kredit;
			}
			
			set
			{
				if (entityData.Kredit == value)
					return;
			
				OnColumnChanging(TbAkPostLabaRugiColumn.Kredit, entityData.Kredit);
				entityData.Kredit = value;	
		
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
		
				OnColumnChanged(TbAkPostLabaRugiColumn.Kredit, entityData.Kredit);
				OnPropertyChanged("Kredit");
			}
		}
		
		
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]

		[System.ComponentModel.Description("")]
		public virtual System.String SaldoNormal
		{
			get
			{
				return entityData.SaldoNormal;
			}
			
			set
			{
				if (entityData.SaldoNormal == value)
					return;
			
				OnColumnChanging(TbAkPostLabaRugiColumn.SaldoNormal, entityData.SaldoNormal);
				entityData.SaldoNormal = value;	
		
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
		
				OnColumnChanged(TbAkPostLabaRugiColumn.SaldoNormal, entityData.SaldoNormal);
				OnPropertyChanged("SaldoNormal");
			}
		}
		
		
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]

		[System.ComponentModel.Description("")]
		public virtual System.String Info
		{
			get
			{
				return entityData.Info;
			}
			
			set
			{
				if (entityData.Info == value)
					return;
			
				OnColumnChanging(TbAkPostLabaRugiColumn.Info, entityData.Info);
				entityData.Info = value;	
		
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
		
				OnColumnChanged(TbAkPostLabaRugiColumn.Info, entityData.Info);
				OnPropertyChanged("Info");
			}
		}
		
		
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]

		[System.ComponentModel.Description("")]
		public virtual System.String Kategori
		{
			get
			{
				return entityData.Kategori;
			}
			
			set
			{
				if (entityData.Kategori == value)
					return;
			
				OnColumnChanging(TbAkPostLabaRugiColumn.Kategori, entityData.Kategori);
				entityData.Kategori = value;	
		
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
		
				OnColumnChanged(TbAkPostLabaRugiColumn.Kategori, entityData.Kategori);
				OnPropertyChanged("Kategori");
			}
		}
		
		#endregion
		
		#region IEntityId
		
		/// <summary>
		/// Only NoAkun must be non-null. Every string column is capped at 50 characters, the same
		/// lengths as the DataObjectField attributes. Debet and Kredit have no rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoAkun", "No Akun"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoAkun", "No Akun", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NamaKategori", "Nama Kategori", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SaldoNormal", "Saldo Normal", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Info", "Info", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Kategori", "Kategori", 50));
		}

		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "TB_AK_PostLabaRugi"; }
		}

		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get 
			{
				// Returns a new array on each call, in the fixed column order.
				return new string[] {
					"NoAkun",
					"Nama",
					"NamaKategori",
					"Debet",
					"Kredit",
					"SaldoNormal",
					"info",
					"Kategori"
				};
			}
		}

		#endregion

		#region CancelAddNew
		[NonSerialized]
		private CancelAddNewEventHandler cancelAddNewHandler;

		public event CancelAddNewEventHandler CancelAddNew
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { cancelAddNewHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { cancelAddNewHandler -= value; }
		}

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		/// <summary>
		/// Raises CancelAddNew unless entity events are suppressed. The handler is copied to a
		/// local first, so an unsubscribe between the null check and the call cannot cause a null
		/// call.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = cancelAddNewHandler;
				if (null != handler) handler(this, EventArgs.Empty);
			}
		}
		#endregion

		/// <summary>
		/// True from BeginEdit until EndEdit or CancelEdit. While it is true, OnEntityChanged does
		/// not notify the parent collection.
		/// </summary>
		private bool inTxn = false;

		#region IEditableObject members

		void IEditableObject.BeginEdit()
		{
			// A repeated BeginEdit inside an open edit is ignored, so the first snapshot is kept.
			// Data binding can call BeginEdit more than once for one edit.
			if (!inTxn)
			{
				// Clone copies each field into a new data object, so later setter calls on
				// entityData do not touch the backup.
				backupData = entityData.Clone() as TbAkPostLabaRugiBase.TbAkPostLabaRugiEntityData; 
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// Rolls back by swapping the reference. No setters run, so no column or property
				// events fire for the restored values.
				this.entityData = backupData;
				backupData = null; 
				inTxn = false;

				// A row added through binding and then cancelled is taken out of its owning
				// collection, if there is one.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TbAkPostLabaRugi)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null; 
				
				// If nothing changed, the state is left as it was. A dirty new row becomes Added,
				// and a dirty existing row is promoted only from Unchanged.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					} 
					else 
					{
						if(this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
				}
				// Cleared in every case, so a later edit of this row is not treated as a new row.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		#endregion

		#region ParentCollection

		[XmlIgnore]
		[Browsable(false)]				
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			
			set
			{
				// The as cast turns any other collection type into null, which detaches the entity
				// without an error.
				parentCollection = value as TList<TbAkPostLabaRugi>;
			}
		}
			
		/// <summary>
		/// 	Called by inheriting entities when any property
		///		changes.
		///	</summary>
		private void OnEntityChanged()
		{
			// Skipped while events are suppressed or an edit is open, so a bound edit sends no
			// per-column notices to the collection.
			if (!SuppressEntityEvents && !inTxn)
			{
				if (this.parentCollection != null)
				{
				this.parentCollection.EntityChanged(this as TbAkPostLabaRugi);
				}
			}			
		}
		#endregion




		#region Copy

		#region TbAkPostLabaRugiBase Copy Methods

		/// <summary>
		/// Copies the column values, OriginalNoAkun and EntityState into a new entity. The
		/// dictionary maps each source to its copy, so the same source reached twice gives the same
		/// copy.
		/// </summary>
		protected virtual TbAkPostLabaRugi Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
            }
            TbAkPostLabaRugi copy = new TbAkPostLabaRugi();
			// The entry is added before the fields are copied. Hashtable.Add throws
			// ArgumentException if this entity is already a key, so the dictionary must not
			// already hold it.
			existingCopies.Add(this, copy);
			// Setters on the copy must not raise events or notify a collection while it is filled.
			copy.SuppressEntityEvents = true;
			copy.NoAkun = this.NoAkun;
			copy.OriginalNoAkun = this.OriginalNoAkun;
			copy.Nama = this.Nama;
			copy.NamaKategori = this.NamaKategori;
			copy.Debet = this.Debet;
			copy.Kredit = this.Kredit;
			copy.SaldoNormal = this.SaldoNormal;
			copy.Info = this.Info;
			copy.Kategori = this.Kategori;
			// Set last. The fresh copy starts in Added and the setters leave it there, so this
			// line is what carries the source's state across.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual TbAkPostLabaRugi Copy()
		{
			// A null dictionary makes Copy create its own Hashtable, so each call gives an
			// independent copy.
			return this.Copy(null);
		}

		#endregion TbAkPostLabaRugiBase Copy Methods
		
		
		#region ICloneable members

		/// <summary>
		/// Implements the method defined in ICloneable interface.
		/// This is a real clone. You will get a complete copy of this 
		/// object in a different memory location.
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Implements the overload method defined in ICloneableEx interface.
		///No matter how many times you traverse to the same reference,
		///you will always get the same copied object.
		/// </summary>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Creates a copy of a given object
		/// </summary>
		/// <param name="x">Object to be copied</param>
		/// <returns>Returns a copy of a given object</returns>
		public static object MakeCopyOf(object x)
		{
			// Null returns null. Any ICloneable is cloned without a dictionary. Anything else
			// throws NotSupportedException.
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		
		/// <summary>
		/// Creates a full copy of a given object.
		///Returns the cloned object.
		/// </summary>
		/// <param name="x">Object to be copied</param>
		/// <param name="existingCopies">Dictionary of existingCopies</param>
		/// <returns>Copy of a given object</returns>
		public static object MakeCopyOf(object x,System.Collections.IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		#endregion
		
		#region DeepCopy
		
		/// <summary>
		/// Implements the method defined in the TbAkPostLabaRugi interface
		/// </summary>
        public virtual TbAkPostLabaRugi DeepCopy()
        {
            // Passes this instance as the concrete type to EntityHelper.Clone.
            TbAkPostLabaRugi postLabaRugi = this as TbAkPostLabaRugi;
			return EntityHelper.Clone<TbAkPostLabaRugi>(postLabaRugi);
		}
		
		#endregion DeepCopy
		#endregion
		#region CancelChanges
		public override void CancelChanges()
		{
			// CancelEdit is an explicit interface member, so it must be called through an
			// IEditableObject reference.
			IEditableObject self = this;
			self.CancelEdit();
			
			// Without an AcceptChanges snapshot, only the open edit, if any, is rolled back. With
			// one, the values go back to the snapshot. Cloning the snapshot keeps it intact for
			// later cancels.
			if(_originalData != null)
			{
				entityData = _originalData.Clone() as TbAkPostLabaRugiBase.TbAkPostLabaRugiEntityData;
			}
		}
		#endregion
		#region AcceptChanges
		
		public override void AcceptChanges()
		{
			// The base call runs first, then the snapshot is retaken from the values now accepted.
			base.AcceptChanges();			
			
			_originalData = null;
			// A copy, not the live object, so later edits to entityData do not change the
			// snapshot.
			_originalData = entityData.Clone() as TbAkPostLabaRugiBase.TbAkPostLabaRugiEntityData;
		}

		#endregion
		
		#region IsPropertyChanged
		/// <summary>
		/// Compares the current value of one column with the AcceptChanges snapshot. _originalData
		/// is dereferenced directly, so AcceptChanges must have run first. An unknown column
		/// returns false.
		/// </summary>
		public bool IsPropertyChanged(TbAkPostLabaRugiColumn column)
		{
			switch(column)
			{
				case TbAkPostLabaRugiColumn.NoAkun: return entityData.NoAkun != _originalData.NoAkun;
				case TbAkPostLabaRugiColumn.Nama: return entityData.Nama != _originalData.Nama;
				case TbAkPostLabaRugiColumn.NamaKategori: return entityData.NamaKategori != _originalData.NamaKategori;
				case TbAkPostLabaRugiColumn.Debet: return entityData.Debet != _originalData.Debet;
				case TbAkPostLabaRugiColumn.Kredit: return entityData.Kredit != _originalData.Kredit;
				case TbAkPostLabaRugiColumn.SaldoNormal: return entityData.SaldoNormal != _originalData.SaldoNormal;
				case TbAkPostLabaRugiColumn.Info: return entityData.Info != _originalData.Info;
				case TbAkPostLabaRugiColumn.Kategori: return entityData.Kategori != _originalData.Kategori;
				default: return false;
			}
		}
		#endregion
		#region HasDataChanged
		public bool HasDataChanged()
		{
			// ORs every column comparison against the snapshot, so any one difference returns
			// true. As with IsPropertyChanged, a snapshot must exist.
			bool retFlag = false;
			retFlag = retFlag || (entityData.NoAkun != _originalData.NoAkun);
			retFlag = retFlag || (entityData.Nama != _originalData.Nama);
			retFlag = retFlag || (entityData.NamaKategori != _originalData.NamaKategori);
			retFlag = retFlag || (entityData.Debet != _originalData.Debet);
			retFlag = retFlag || (entityData.Kredit != _originalData.Kredit);
			retFlag = retFlag || (entityData.SaldoNormal != _originalData.SaldoNormal);
			retFlag = retFlag || (entityData.Info != _originalData.Info);
			retFlag = retFlag || (entityData.Kategori != _originalData.Kategori);
			return retFlag;
		}

		#endregion
		#region GetOriginalEntity
		public TbAkPostLabaRugi GetOriginalEntity()
		{
			// The rebuilt entity is new, so it is in the Added state and has no OriginalNoAkun.
			// Without a snapshot, a clone of the current values is returned.
			if(_originalData != null)
				return CreateTbAkPostLabaRugi(_originalData.NoAkun, _originalData.Nama, _originalData.NamaKategori, _originalData.Debet, _originalData.Kredit, _originalData.SaldoNormal, _originalData.Info, _originalData.Kategori);
			else
				return (TbAkPostLabaRugi) this.Clone();
		}
		#endregion

		#region Equals methods

		public override bool Equals(object Object1)
		{
			// Null, DBNull and objects of other types are unequal. Otherwise the eight column
			// values are compared, and identity and EntityState are ignored.
			if ((Object1 != null) && (Object1 != System.DBNull.Value) && (Object1 is TbAkPostLabaRugiBase))
				return ValueEquals(this, (TbAkPostLabaRugiBase)Object1);
			else 
				return false;
		}
		
		public override int GetHashCode()
		{
			// XORs the hashes of each column's text, with null or a missing value taken as an
			// empty string. Two entities with all columns null hash the same as one with all
			// columns empty.
			return (this.NoAkun == null? string.Empty : this.NoAkun).GetHashCode()^		
				(this.Nama == null? string.Empty : this.Nama.ToString()).GetHashCode()^		
				(this.NamaKategori == null? string.Empty : this.NamaKategori.ToString()).GetHashCode()^		
				(!this.Debet.HasValue? string.Empty : this.Debet.ToString()).GetHashCode()^		
				(!this.Kredit.HasValue? string.Empty : this.Kredit.ToString()).GetHashCode()^		
				(this.SaldoNormal == null? string.Empty : this.SaldoNormal.ToString()).GetHashCode()^		
				(this.Info == null? string.Empty : this.Info.ToString()).GetHashCode()^		
				(this.Kategori == null? string.Empty : this.Kategori.ToString()).GetHashCode();
		}
		
		public virtual bool Equals(TbAkPostLabaRugiBase toObject)
		{
			// Null is unequal. Otherwise the result is the same as the static ValueEquals.
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Performs a deep compare of the two TbAkPostLabaRugi objects.
		/// </summary>
		/// <returns>True if Equal, else false</returns>
		public static bool ValueEquals(TbAkPostLabaRugiBase Object1, TbAkPostLabaRugiBase Object2) 
		{
			// Two null references are equal, and exactly one null is unequal. Past these checks
			// both objects are non-null.
			if ((Object1 == null) && (Object2 == null)) return true;
			if (Object1 == null ^ Object2 == null) return false;			
			
			bool equal = true;
			// The key is compared with string !=, which already treats two nulls as equal.
			if ((Object1.NoAkun != Object2.NoAkun))
				equal = false;
					
			// Both set: compare values. Exactly one null: unequal. Both null: leave the result
			// alone. So Nama null and Nama "" count as different.
			if (Object1.Nama != null && Object2.Nama != null)
			{
				if (Object1.Nama != Object2.Nama)
					equal = false;
			}
			else if ((Object1.Nama == null) ^ (Object2.Nama == null))
			{
				equal = false;
			}
			
					
			if (Object1.NamaKategori != null && Object2.NamaKategori != null)
			{
				if (Object1.NamaKategori != Object2.NamaKategori)
					equal = false;
			}
			else if ((Object1.NamaKategori == null) ^ (Object2.NamaKategori == null))
			{
				equal = false;
			}
			
					
			if (Object1.Debet != null && Object2.Debet != null)
			{
				if (Object1.Debet != Object2.Debet)
					equal = false;
			}
			else if ((Object1.Debet == null) ^ (Object2.Debet == null))
			{
				equal = false;
			}
			
					
			if (Object1.Kredit != null && Object2.Kredit != null)
			{
				if (Object1.Kredit != Object2.Kredit)
					equal = false;
			}
			else if ((Object1.Kredit == null) ^ (Object2.Kredit == null))
			{
				equal = false;
			}
			
					
			if (Object1.SaldoNormal != null && Object2.SaldoNormal != null)
			{
				if (Object1.SaldoNormal != Object2.SaldoNormal)
					equal = false;
			}
			else if ((Object1.SaldoNormal == null) ^ (Object2.SaldoNormal == null))
			{
				equal = false;
			}
			
					
			if (Object1.Info != null && Object2.Info != null)
			{
				if (Object1.Info != Object2.Info)
					equal = false;
			}
			else if ((Object1.Info == null) ^ (Object2.Info == null))
			{
				equal = false;
			}
			
					
			if (Object1.Kategori != null && Object2.Kategori != null)
			{
				if (Object1.Kategori != Object2.Kategori)
					equal = false;
			}
			else if ((Object1.Kategori == null) ^ (Object2.Kategori == null))
			{
				equal = false;
			}
			
			// Every column is checked even after a mismatch is found. The result is false if any
			// column differed.
			return equal;
		}
		#endregion

		#region ISite Members

		private ISite _site = null;

		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		#endregion

		#region Dispose

		[NonSerialized]
		private System.EventHandler disposedHandler;

		/// <summary>
		/// Occurs when the component is disposed.
		/// </summary>
		public event System.EventHandler Disposed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { disposedHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { disposedHandler -= value; }
		}

		/// <summary>
		/// Releases all resources used by the Component.
		/// </summary>
		public virtual void Dispose()
		{
			// Detaches from the collection before Disposed is raised. SuppressFinalize follows the
			// usual dispose pattern.
			parentCollection = null;
			
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		///		Releases all unmanaged resources used by the
		///		<see cref="Component"/>, and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">
		///		<b>true</b> to release both managed and unmanaged resources; 
		///		<b>false</b> to release only unmanaged resources.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the explicit path, when disposing is true.
			if (disposing)
			{
				System.EventHandler handler = disposedHandler;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}


		#endregion Dispose
	
		#region Source Tracking

		
		/// <summary>
		/// The EntityId property provides a unique value that identifies this instance of the TbAkPostLabaRugi class.
		/// </summary>
		[XmlIgnore]
		public virtual TbAkPostLabaRugiKey EntityId
		{
			get
			{
			
				// Created on first read with this entity, and the NoAkun setter keeps it current
				// afterwards.
				if(this._entityId == null)
				{
					this._entityId = new TbAkPostLabaRugiKey(this);
				}
				return this._entityId;
			}
			set
			{
				// An assigned key is pointed back at this entity. Null is stored as is, and the
				// next read builds a fresh key.
				if(value != null)
					value.Entity = this;
					
				this._entityId = value;
			}
		}

		private TbAkPostLabaRugiKey _entityId;

		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			// The state lives in the data object, so CancelEdit and CancelChanges restore the
			// state along with the values, and Clone copies it.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{ 
			    // For NoAkun "4100" the key is "TbAkPostLabaRugi|4100". It is built once and
			    // cached, so a later NoAkun change does not alter it. NoAkun must be non-null on
			    // the first read.
			    if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TbAkPostLabaRugi").Append("|").Append( NoAkun.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key or the lazy build stays in
				// force.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion 

		#region To String Method

		public override string ToString()
		{
			string retVal;
			
			// {9} is the runtime type name and {8} a line break after each column. {10} adds an
			// error line only when Error is non-empty. Null strings and missing amounts print as
			// empty.
			retVal = string.Format(CultureInfo.InvariantCulture,
				"{9}{8}- NoAkun: {0}{8}- Nama: {1}{8}- NamaKategori: {2}{8}- Debet: {3}{8}- Kredit: {4}{8}- SaldoNormal: {5}{8}- Info: {6}{8}- Kategori: {7}{8}{10}",
				this.NoAkun,
				(this.Nama == null) ? string.Empty : this.Nama.ToString(),
				(this.NamaKategori == null) ? string.Empty : this.NamaKategori.ToString(),
				(!this.Debet.HasValue) ? string.Empty : this.Debet.ToString(),
				(!this.Kredit.HasValue) ? string.Empty : this.Kredit.ToString(),
				(this.SaldoNormal == null) ? string.Empty : this.SaldoNormal.ToString(),
				(this.Info == null) ? string.Empty : this.Info.ToString(),
				(this.Kategori == null) ? string.Empty : this.Kategori.ToString(),
				Environment.NewLine,
				this.GetType(),
				this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
			return retVal;
		} // end tostring


		#endregion
		

		#region OnColumnChanging
		
		#region OnColumnChanging

		/// <summary>
		/// Sends null as the value, so handlers get no old value from this overload.
		/// </summary>
		public virtual void OnColumnChanging(TbAkPostLabaRugiColumn column)
		{		
			OnColumnChanging(column, null);
		}
		
		#endregion

	
		#endregion

		#region OnColumnChanged

		public virtual void OnColumnChanged(TbAkPostLabaRugiColumn column)
		{		
			OnColumnChanged(column, null);
		}

		#endregion

		#region OnColumnChanging

		public virtual void OnColumnChanging(TbAkPostLabaRugiColumn column, object value)
		{
			// A tracked entity that is not newly Added leaves the entity manager when the manager
			// does not track changed entities. This runs before the event, so a handler sees the
			// entity already untracked.
			if (IsEntityTracked
				&& this.EntityState != EntityState.Added
				&& !EntityManager.TrackChangedEntities) 
			{
				EntityManager.StopTracking(entityTrackingKey);
			}
			
			if (!SuppressEntityEvents)
			{
				// Copying the delegate to a local guards against an unsubscribe between the check
				// and the call.
				TbAkPostLabaRugiEventHandler handler = columnChangingHandler;
				if (handler != null)
				{
					handler(this, new TbAkPostLabaRugiEventArgs(column, value));
				}
			}
		}

		#endregion

		#region OnColumnChanged

		public virtual void OnColumnChanged(TbAkPostLabaRugiColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TbAkPostLabaRugiEventHandler handler = columnChangedHandler;
				if (handler != null)
				{
					handler(this, new TbAkPostLabaRugiEventArgs(column, value));
				}
				// Collection notice comes after the ColumnChanged handlers. It is skipped with
				// them when events are suppressed, and OnEntityChanged also skips it during an
				// edit.
				OnEntityChanged();
			}
		}

		#endregion
		
		/// <summary>
		/// The Entity Data Structure containing the field values.
		/// </summary>
		#region TbAkPostLabaRugiEntityData
		
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbAkPostLabaRugiEntityData: ICloneable, ICloneableEx
		{
			/// <summary>
			/// Sets and Gets the CurrentEntityState property.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// New data objects start as Added, which is why new entities count as inserts.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			public string NoAkun;
			public string OriginalNoAkun;
			public string Nama = null;
			public string NamaKategori = null;
			public decimal? Debet = null;
			public decimal? Kredit = null;
			public string SaldoNormal = null;
			public string Info = null;
			public string Kategori = null;
			
			#region ICloneable members

			/// <summary>
			/// Creates a shallow copy of this structure instance, and all fields.
			/// </summary>
			/// <returns>A copied structure containing all the same object references as this copy</returns>
			public object Clone()
			{
				// Field-by-field copy. Strings are shared, which is safe because they are
				// immutable, and the nullable decimals are values, so the copy is independent.
				TbAkPostLabaRugiEntityData _tmp = new TbAkPostLabaRugiEntityData();
				_tmp.NoAkun = this.NoAkun;
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.Nama = this.Nama;
				_tmp.NamaKategori = this.NamaKategori;
				_tmp.Debet = this.Debet;
				_tmp.Kredit = this.Kredit;
				_tmp.SaldoNormal = this.SaldoNormal;
				_tmp.Info = this.Info;
				_tmp.Kategori = this.Kategori;
				_tmp.EntityState = EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Builds the same field-by-field copy as Clone(). This data object has no nested
			/// references to map.
			/// </summary>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if(existingCopies == null)
				existingCopies = new Hashtable();
				TbAkPostLabaRugiEntityData _tmp = new TbAkPostLabaRugiEntityData();
				_tmp.NoAkun = this.NoAkun;
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.Nama = this.Nama;
				_tmp.NamaKategori = this.NamaKategori;
				_tmp.Debet = this.Debet;
				_tmp.Kredit = this.Kredit;
				_tmp.SaldoNormal = this.SaldoNormal;
				_tmp.Info = this.Info;
				_tmp.Kategori = this.Kategori;
				_tmp.EntityState = EntityState;
				return _tmp;
			}

			#endregion ICloneable members
			
		} // End TbAkPostLabaRugiEntityData class
		#endregion

	} // End TbAkPostLabaRugiBase class
} // End .NET namespace
