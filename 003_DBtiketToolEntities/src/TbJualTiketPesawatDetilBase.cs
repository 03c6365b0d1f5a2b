using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Security.Permissions;
using System.Text;
using System.Xml.Serialization;

using DBtiketTool.Entities;

namespace DBtiketTool.Entities 
{
	[Serializable]	
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public abstract class TbJualTiketPesawatDetilBase : EntityBase, ITbJualTiketPesawatDetil, IEntityId<TbJualTiketPesawatDetilKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// This is the per-row data store. Keeping all fields in one object lets edits be backed
		/// up, restored or baselined by cloning it.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		internal protected class TbJualTiketPesawatDetilEntityData: ICloneable, ICloneableEx
		{
			// The field used to PK property IdDetil
			public string IdDetil = null;

			// The original unchanged PK property IdDetil
			public string OriginalIdDetil;

			/// <summary>
			/// Implementation of ICloneable interface.
			/// </summary>
			/// <returns></returns>
			public object Clone()
			{
				// A field-by-field copy. Strings and nullable values have no shared mutable state,
				// so the copy is independent.
				TbJualTiketPesawatDetilEntityData _tmp = new TbJualTiketPesawatDetilEntityData();
				_tmp.IdDetil = this.IdDetil;
				_tmp.OriginalIdDetil = this.OriginalIdDetil;
				_tmp.NoBooking = this.NoBooking;
				_tmp.Nama = this.Nama;
				_tmp.JenisKelamin = this.JenisKelamin;
				_tmp.Umur = this.Umur;
				_tmp.Kelas = this.Kelas;
				_tmp.HargaTiket = this.HargaTiket;
				_tmp.Rombongan = this.Rombongan;
				_tmp.D = this.D;
				_tmp.A = this.A;
				_tmp.B = this.B;
				if (this.NoBookingSource != null)
					_tmp.NoBookingSource = TbJualTiketPesawatDetilBase.MakeCopyOf(this.NoBookingSource) as TbJualTiketPesawat;
				_tmp.EntityState = this.EntityState;				
				return _tmp;
			}
			
			/// <summary>
			/// Implementation of ICloneableEx interface.
			/// </summary>
			/// <param name="existingCopies">A IDictionary object including the list of existing copies of the source object.</param>
			/// <returns></returns>
			public object Clone(IDictionary existingCopies)
			{
				// The dictionary only gets a default here. The data object holds no references to
				// other entities that would need to be looked up in it.
				if (existingCopies == null) existingCopies = new Hashtable();
			
				TbJualTiketPesawatDetilEntityData _tmp = new TbJualTiketPesawatDetilEntityData();
				_tmp.IdDetil = this.IdDetil;
				_tmp.OriginalIdDetil = this.OriginalIdDetil;
				_tmp.NoBooking = this.NoBooking;
				_tmp.Nama = this.Nama;
				_tmp.JenisKelamin = this.JenisKelamin;
				_tmp.Umur = this.Umur;
				_tmp.Kelas = this.Kelas;
				_tmp.HargaTiket = this.HargaTiket;
				_tmp.Rombongan = this.Rombongan;
				_tmp.D = this.D;
				_tmp.A = this.A;
				_tmp.B = this.B;
				// A booking already copied in this pass is reused, so rows that shared one booking
				// still share one copy.
				if (this.NoBookingSource != null && existingCopies.Contains(this.NoBookingSource))
					_tmp.NoBookingSource = existingCopies[this.NoBookingSource] as TbJualTiketPesawat;
				else
					_tmp.NoBookingSource = TbJualTiketPesawatDetilBase.MakeCopyOf(this.NoBookingSource, existingCopies) as TbJualTiketPesawat;
				_tmp.EntityState = this.EntityState;				
				return _tmp;
			} 
			
			/// <summary>
			/// Returns or Sets the EntityState for the data.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get
				{
					return currentEntityState;
				}
				set
				{
					currentEntityState = value;
				}
			}
			/// <summary>
			/// New data starts as Added, so a newly built entity is treated as a row to insert.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			public string NoBooking = null;

			public string Nama = null;

			public string JenisKelamin = null;

			public System.Nullable<System.Int32> Umur = null;

			public string Kelas = null;

			public System.Nullable<System.Decimal> HargaTiket = null;

			public string Rombongan = null;

			public System.Nullable<System.Decimal> D = null;

			public System.Nullable<System.Decimal> A = null;

			public System.Nullable<System.Decimal> B = null;

			/// <summary>
			/// The booking this row belongs to (by NoBooking); set by DeepLoad, not by the setters.
			/// </summary>
			public TbJualTiketPesawat NoBookingSource = null;
		}

		/// <summary>
		/// The owning list is not serialized. After deserialization the entity has no parent until
		/// ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<TbJualTiketPesawatDetil> parentCollection;
		private TbJualTiketPesawatDetilEntityData entityData;
		private TbJualTiketPesawatDetilEntityData _originalData;
		

		//MUST. Serialized so custom Transaction works!2006.06.13 Update
		private TbJualTiketPesawatDetilEntityData backupData;
		private string entityTrackingKey;
		
		/// <summary>
		/// Event handlers are not serialized. Subscribers must attach again after deserialization.
		/// </summary>
		[NonSerialized]
		private TbJualTiketPesawatDetilEventHandler onColumnChanging;
	
		[NonSerialized]
		private TbJualTiketPesawatDetilEventHandler onColumnChanged;
		private bool inTxn = false;
		[NonSerialized]
		private CancelAddNewEventHandler onCancelAddNew;
		private ISite _site = null;
		[NonSerialized]
		private EventHandler _disposed;
		#endregion
		
		#region Constructors
		public TbJualTiketPesawatDetilBase()
		{
			entityData = new TbJualTiketPesawatDetilEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Values go through the property setters, so change events fire and EntityId is kept in
		/// step while the entity is built.
		/// </summary>
		public TbJualTiketPesawatDetilBase(System.String _idDetil, System.String _noBooking, System.String _nama, System.String _jenisKelamin, System.Nullable<System.Int32> _umur, System.String _kelas, System.Nullable<System.Decimal> _hargaTiket, System.String _rombongan, System.Nullable<System.Decimal> _d, System.Nullable<System.Decimal> _a, System.Nullable<System.Decimal> _b)
		{
			entityData = new TbJualTiketPesawatDetilEntityData();
			backupData = null;

			this.IdDetil = _idDetil;
			this.NoBooking = _noBooking;
			this.Nama = _nama;
			this.JenisKelamin = _jenisKelamin;
			this.Umur = _umur;
			this.Kelas = _kelas;
			this.HargaTiket = _hargaTiket;
			this.Rombongan = _rombongan;
			this.D = _d;
			this.A = _a;
			this.B = _b;
		}
		#endregion
		
		#region Factory Methods

		/// <summary>
		/// Static factory method to create a new TbJualTiketPesawatDetil instance.
		/// </summary>
		public static TbJualTiketPesawatDetil CreateTbJualTiketPesawatDetil(System.String _idDetil, System.String _noBooking, System.String _nama, System.String _jenisKelamin, System.Nullable<System.Int32> _umur, System.String _kelas, System.Nullable<System.Decimal> _hargaTiket, System.String _rombongan, System.Nullable<System.Decimal> _d, System.Nullable<System.Decimal> _a, System.Nullable<System.Decimal> _b)
		{
			// The new entity is in the Added state. The setters below do not change it.
			TbJualTiketPesawatDetil newTbJualTiketPesawatDetil = new TbJualTiketPesawatDetil();
			newTbJualTiketPesawatDetil.IdDetil = _idDetil;
			newTbJualTiketPesawatDetil.NoBooking = _noBooking;
			newTbJualTiketPesawatDetil.Nama = _nama;
			newTbJualTiketPesawatDetil.JenisKelamin = _jenisKelamin;
			newTbJualTiketPesawatDetil.Umur = _umur;
			newTbJualTiketPesawatDetil.Kelas = _kelas;
			newTbJualTiketPesawatDetil.HargaTiket = _hargaTiket;
			newTbJualTiketPesawatDetil.Rombongan = _rombongan;
			newTbJualTiketPesawatDetil.D = _d;
			newTbJualTiketPesawatDetil.A = _a;
			newTbJualTiketPesawatDetil.B = _b;
			return newTbJualTiketPesawatDetil;
		}

		#endregion
		
		#region Handling Properties

		/// <summary>
		/// Marks the primary key: not an identity column, not nullable, and at most 50 characters.
		/// The validation rule below enforces the same limit.
		/// </summary>
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdDetil
		{
			get { return entityData.IdDetil; }
			set
			{
				// Setting the same value returns early, so no events fire and the state stays the
				// same. The setter below follows a fixed order: raise ColumnChanging with the old
				// value, store the new value, keep the EntityId key in step, move Unchanged to
				// Changed, then raise ColumnChanged and PropertyChanged. Listeners rely on that
				// order.
				if (entityData.IdDetil == value)
					return;
				
				this.OnColumnChanging(TbJualTiketPesawatDetilColumn.IdDetil, entityData.IdDetil);
				entityData.IdDetil = value;
				// The cached key object must follow the primary key. Without this line, a lookup
				// by EntityId would still use the old IdDetil.
				this.EntityId.IdDetil = value;
				// Only Unchanged moves to Changed. Added stays Added, so a new row is still
				// inserted and not updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketPesawatDetilColumn.IdDetil, entityData.IdDetil);
				this.OnPropertyChanged("IdDetil");
			}
		}
		[Browsable(false)]
		public virtual System.String OriginalIdDetil
		{
			get { return entityData.OriginalIdDetil; }
			set { entityData.OriginalIdDetil = value; }
		}
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String NoBooking
		{
			get { return entityData.NoBooking; }
			set
			{
				if (entityData.NoBooking == value)
					return;
				
				this.OnColumnChanging(TbJualTiketPesawatDetilColumn.NoBooking, entityData.NoBooking);
				entityData.NoBooking = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketPesawatDetilColumn.NoBooking, entityData.NoBooking);
				this.OnPropertyChanged("NoBooking");
			}
		}
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Nama
		{
			get { return entityData.Nama; }
			set
			{
				if (entityData.Nama == value)
					return;
				
				this.OnColumnChanging(TbJualTiketPesawatDetilColumn.Nama, entityData.Nama);
				entityData.Nama = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketPesawatDetilColumn.Nama, entityData.Nama);
				this.OnPropertyChanged("Nama");
			}
		}
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String JenisKelamin
		{
			get { return entityData.JenisKelamin; }
			set
			{
				if (entityData.JenisKelamin == value)
					return;
				
				this.OnColumnChanging(TbJualTiketPesawatDetilColumn.JenisKelamin, entityData.JenisKelamin);
				entityData.JenisKelamin = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketPesawatDetilColumn.JenisKelamin, entityData.JenisKelamin);
				this.OnPropertyChanged("JenisKelamin");
			}
		}
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> Umur
		{
			get { return entityData.Umur; }
			set
			{
				if (entityData.Umur == value)
					return;
				
				this.OnColumnChanging(TbJualTiketPesawatDetilColumn.Umur, entityData.Umur);
				entityData.Umur = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketPesawatDetilColumn.Umur, entityData.Umur);
				this.OnPropertyChanged("Umur");
			}
		}
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Kelas
		{
			get { return entityData.Kelas; }
			set
			{
				if (entityData.Kelas == value)
					return;
				
				this.OnColumnChanging(TbJualTiketPesawatDetilColumn.Kelas, entityData.Kelas);
				entityData.Kelas = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketPesawatDetilColumn.Kelas, entityData.Kelas);
				this.OnPropertyChanged("Kelas");
			}
		}
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Decimal> HargaTiket
		{
			get { return entityData.HargaTiket; }
			set
			{
				if (entityData.HargaTiket == value)
					return;
				
				this.OnColumnChanging(TbJualTiketPesawatDetilColumn.HargaTiket, entityData.HargaTiket);
				entityData.HargaTiket = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketPesawatDetilColumn.HargaTiket, entityData.HargaTiket);
				this.OnPropertyChanged("HargaTiket");
			}
		}
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Rombongan
		{
			get { return entityData.Rombongan; }
			set
			{
				if (entityData.Rombongan == value)
					return;
				
				this.OnColumnChanging(TbJualTiketPesawatDetilColumn.Rombongan, entityData.Rombongan);
				entityData.Rombongan = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketPesawatDetilColumn.Rombongan, entityData.Rombongan);
				this.OnPropertyChanged("Rombongan");
			}
		}
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Decimal> D
		{
			get { return entityData.D; }
			set
			{
				if (entityData.D == value)
					return;
				
				this.OnColumnChanging(TbJualTiketPesawatDetilColumn.D, entityData.D);
				entityData.D = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketPesawatDetilColumn.D, entityData.D);
				this.OnPropertyChanged("D");
			}
		}
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Decimal> A
		{
			get { return entityData.A; }
			set
			{
				if (entityData.A == value)
					return;
				
				this.OnColumnChanging(TbJualTiketPesawatDetilColumn.A, entityData.A);
				entityData.A = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketPesawatDetilColumn.A, entityData.A);
				this.OnPropertyChanged("A");
			}
		}
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Decimal> B
		{
			get { return entityData.B; }
			set
			{
				if (entityData.B == value)
					return;
				
				this.OnColumnChanging(TbJualTiketPesawatDetilColumn.B, entityData.B);
				entityData.B = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketPesawatDetilColumn.B, entityData.B);
				this.OnPropertyChanged("B");
			}
		}
		#endregion

		#region Validation Rules
		/// <summary>
		/// Adds validations rules to the validation rules collection.
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdDetil is the only required field. The other string columns only have their length
			// capped at 50, matching the DataObjectField sizes.
			ValidationRules.AddRule(Validation.CommonRules.NotNull, new Validation.ValidationRuleArgs("IdDetil", "Id Detil"));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("IdDetil", "Id Detil", 50));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("NoBooking", "No Booking", 50));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("JenisKelamin", "Jenis Kelamin", 50));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Kelas", "Kelas", 50));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Rombongan", "Rombongan", 50));
		}
		#endregion
		
		#region Clone Methods
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get { return "TBJualTiketPesawatDetil"; }
		}
		
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get {
				// The column order is the same as the constructor parameter order. A new array is
				// returned on each call, so callers may change it.
				string[] _tableColumns = new string[11];
				_tableColumns[0] = "IDDetil";
				_tableColumns[1] = "NoBooking";
				_tableColumns[2] = "Nama";
				_tableColumns[3] = "JenisKelamin";
				_tableColumns[4] = "Umur";
				_tableColumns[5] = "Kelas";
				_tableColumns[6] = "HargaTiket";
				_tableColumns[7] = "Rombongan";
				_tableColumns[8] = "D";
				_tableColumns[9] = "A";
				_tableColumns[10] = "B";
				return _tableColumns;
			}
		}

		/// <summary>
		/// An event that is raised when the Entity is cancelling an AddNew.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			add {onCancelAddNew += value;}
			remove
			{
				onCancelAddNew -= value;
			}
		}

		/// <summary>
		/// Raises the CancelAddnew event.
		/// </summary>
		public void OnCancelAddNew() 
		{
			// Listeners are not told when entity events are suppressed.
			if (SuppressEntityEvents) return;
	
			CancelAddNewEventHandler handler = onCancelAddNew;
			if(null != handler)
			{
				handler(this, EventArgs.Empty);
			}
		}
		
		#region IEditableObject interface
		/// <summary>
		/// Takes the snapshot only on the first BeginEdit. Nested calls from the binding keep the
		/// first backup, so CancelEdit goes back to the state before editing began.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				backupData = (entityData.Clone() as TbJualTiketPesawatDetilEntityData);
				inTxn = true;
			}
		}

		/// <summary>
		/// Puts back the snapshot taken in BeginEdit by swapping the whole data object, so every
		/// field and the EntityState return together. A row that was new to the binding is also
		/// removed from its parent list, which undoes an AddNew.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// bindingIsNew marks a row added through the binding. Cancelling it means taking
				// the row back out of the list.
				if(bindingIsNew)
				{
					if(parentCollection != null)
						parentCollection.Remove((TbJualTiketPesawatDetil) this);
				}
			}
		}

		/// <summary>
		/// Commits a binding edit by dropping the backup. A row new to the binding becomes Added,
		/// even if it was in another state before. Any other dirty row moves from Unchanged to
		/// Changed only, so Added and Deleted states are kept.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				if(IsDirty)
				{
					if(bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
				// Cleared on every commit, including one with no changes, so a later CancelEdit
				// does not remove the row.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		/// <summary>
		/// Gets the parent TList container containing this entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get	{ return parentCollection; }
			// Any value that is not a TList of this entity type is stored as null.
			set { parentCollection = value as TList<TbJualTiketPesawatDetil>; }
		}
		
		private void OnEntityChanged()
		{
			// No notice reaches the parent list while a binding edit is open (inTxn). A run of
			// field edits inside BeginEdit/EndEdit therefore does not report each field to the
			// list.
			if( !SuppressEntityEvents && !inTxn && parentCollection != null )
			{
				parentCollection.EntityChanged(this as TbJualTiketPesawatDetil);//for Optimistic Concurrency support
			}
		}

  		/// <summary>
		/// Creates and returns a copy of the current entity.
		/// </summary>
		/// <returns>A copy of the entity.</returns>
		protected virtual TbJualTiketPesawatDetil Copy(IDictionary existingCopies)
		{
			// Holds every source-to-copy pair made during one deep copy. This copy is registered
			// before any field is set. The Hashtable Add throws if this entity is already in the
			// dictionary.
			if (existingCopies == null) {
				existingCopies = new Hashtable();
			}
			TbJualTiketPesawatDetil copy = new TbJualTiketPesawatDetil();
			existingCopies.Add(this, copy);
			// Events are switched off so the assignments below do not notify listeners or the
			// parent list on a copy that belongs to no list.
			copy.SuppressEntityEvents = true;
			copy.IdDetil = this.IdDetil;
			copy.OriginalIdDetil = this.OriginalIdDetil;
			copy.NoBooking = this.NoBooking;
			copy.Nama = this.Nama;
			copy.JenisKelamin = this.JenisKelamin;
			copy.Umur = this.Umur;
			copy.Kelas = this.Kelas;
			copy.HargaTiket = this.HargaTiket;
			copy.Rombongan = this.Rombongan;
			copy.D = this.D;
			copy.A = this.A;
			copy.B = this.B;
			if (this.NoBookingSource != null && existingCopies.Contains(this.NoBookingSource))
				copy.NoBookingSource = existingCopies[this.NoBookingSource] as TbJualTiketPesawat;
			else
				copy.NoBookingSource = TbJualTiketPesawatDetilBase.MakeCopyOf(this.NoBookingSource, existingCopies) as TbJualTiketPesawat;
			// Set last and set explicitly: a new copy starts as Added, and its setters never
			// change Added. Without this line every copy would look like a new row.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}		
 		
		/// <summary>
		/// Create a copy of the current entity.
		/// </summary>
		/// <returns>A copy of the entity.</returns>
		public virtual TbJualTiketPesawatDetil Copy() 
		{
			// Starts a new copy map, so this is the top of a copy graph.
			return Copy(null);
		}

		/// <summary>
		/// Implementation of ICloneable interface.
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Implementation of ICloneableEx interface.
		/// </summary>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

	    /// <summary>
		/// Helper method to create a memberwise copy of an object.
		/// </summary>
		/// <param name="x">Object to clone.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			// A null input gives null and does not throw.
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
		
		/// <summary>
		/// Helper method to create a memberwise copy of an object.
		/// </summary>
		/// <param name="x">Object to clone.</param>
		/// <param name="existingCopies">Optional. Dictionary of any existing clones.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			
			// ICloneableEx is tried first so that shared references inside one copy graph are
			// copied only once.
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
		/// Create a copy of this entity and all children.
		/// </summary>
		/// <returns></returns>
		public virtual TbJualTiketPesawatDetil DeepCopy() 
		{
			// Copies child objects as well, unlike Copy, which copies only this row's fields.
			return EntityHelper.Clone<TbJualTiketPesawatDetil>(this as TbJualTiketPesawatDetil);
		}		
		
		#endregion
		
		#region Changed Methods

		/// <summary>
		/// Reverts back all the changes made to the entity.
		/// </summary>
		public override void CancelChanges()
		{
			(this as IEditableObject).CancelEdit();
			// Restores a clone of the AcceptChanges snapshot, so later edits never change the
			// snapshot itself.
			
			if (this._originalData != null)
			{
				entityData = (this._originalData.Clone() as TbJualTiketPesawatDetilEntityData);
			}
		}

		/// <summary>
		/// Saves the original data so that it can be restored using the CancelChanges method.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			//save off the original data
			_originalData = null;
			// Stores a separate clone as the new baseline. Sharing the live data object would make
			// every later edit look unchanged.
			_originalData = (entityData.Clone() as TbJualTiketPesawatDetilEntityData);
		}
		
		/// <summary>
		/// Checks if a column is changed.
		/// </summary>
		/// <param name="column">The TbJualTiketPesawatDetilColumn column to check whether it is changed.</param>
		/// <returns>True, if the column was changed else false.</returns>
		public bool IsPropertyChanged(TbJualTiketPesawatDetilColumn column)
		{
			// AcceptChanges must have run first. Every case reads _originalData, which stays null
			// until then.
			switch(column)
			{
				case TbJualTiketPesawatDetilColumn.IdDetil:
					return entityData.IdDetil != _originalData.IdDetil;
					
				case TbJualTiketPesawatDetilColumn.NoBooking:
					return entityData.NoBooking != _originalData.NoBooking;
					
				case TbJualTiketPesawatDetilColumn.Nama:
					return entityData.Nama != _originalData.Nama;
					
				case TbJualTiketPesawatDetilColumn.JenisKelamin:
					return entityData.JenisKelamin != _originalData.JenisKelamin;
					
				case TbJualTiketPesawatDetilColumn.Umur:
					return entityData.Umur != _originalData.Umur;
					
				case TbJualTiketPesawatDetilColumn.Kelas:
					return entityData.Kelas != _originalData.Kelas;
					
				case TbJualTiketPesawatDetilColumn.HargaTiket:
					return entityData.HargaTiket != _originalData.HargaTiket;
					
				case TbJualTiketPesawatDetilColumn.Rombongan:
					return entityData.Rombongan != _originalData.Rombongan;
					
				case TbJualTiketPesawatDetilColumn.D:
					return entityData.D != _originalData.D;
					
				case TbJualTiketPesawatDetilColumn.A:
					return entityData.A != _originalData.A;
					
				case TbJualTiketPesawatDetilColumn.B:
					return entityData.B != _originalData.B;
					
				default:
					return false;
			}
		}

		//<summary>
		//Determines whether the data of the current instance has been modified 
		//</summary>
		//<returns>Returns Whether the current instance has been modified</returns>
		public bool HasDataChanged()
		{
			// Same precondition as IsPropertyChanged: this needs the AcceptChanges snapshot. It
			// stops at the first differing field.
			bool _hasDataChanged = false;
			
			_hasDataChanged = _hasDataChanged || entityData.IdDetil != _originalData.IdDetil;
			_hasDataChanged = _hasDataChanged || entityData.NoBooking != _originalData.NoBooking;
			_hasDataChanged = _hasDataChanged || entityData.Nama != _originalData.Nama;
			_hasDataChanged = _hasDataChanged || entityData.JenisKelamin != _originalData.JenisKelamin;
			_hasDataChanged = _hasDataChanged || entityData.Umur != _originalData.Umur;
			_hasDataChanged = _hasDataChanged || entityData.Kelas != _originalData.Kelas;
			_hasDataChanged = _hasDataChanged || entityData.HargaTiket != _originalData.HargaTiket;
			_hasDataChanged = _hasDataChanged || entityData.Rombongan != _originalData.Rombongan;
			_hasDataChanged = _hasDataChanged || entityData.D != _originalData.D;
			_hasDataChanged = _hasDataChanged || entityData.A != _originalData.A;
			_hasDataChanged = _hasDataChanged || entityData.B != _originalData.B;
			return _hasDataChanged;
		}
		
		/// <summary>
		/// Gets the original entity data from the data store.
		/// </summary>
		public TbJualTiketPesawatDetil GetOriginalEntity()
		{
			// With no snapshot, the current values stand in for the original.
			if (this._originalData != null)
				return TbJualTiketPesawatDetil.CreateTbJualTiketPesawatDetil(this._originalData.IdDetil, this._originalData.NoBooking, this._originalData.Nama, this._originalData.JenisKelamin, this._originalData.Umur, this._originalData.Kelas, this._originalData.HargaTiket, this._originalData.Rombongan, this._originalData.D, this._originalData.A, this._originalData.B);
			else
				return (TbJualTiketPesawatDetil) this.Clone();
		}
		#endregion
		
		//Overriden object implementations for comparison support
		
		#region GetHashCode
		/// <summary>
		/// Overriden. Returns an System.Int32 value that is the hash code for this instance. 
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override int GetHashCode() 
		{
			// XOR of the string hash of each field, with null treated as an empty string. This
			// means a null field and an empty string hash the same.
			return (IdDetil == null ? string.Empty : IdDetil).GetHashCode() ^ (NoBooking == null ? string.Empty : NoBooking.ToString()).GetHashCode() ^ (Nama == null ? string.Empty : Nama.ToString()).GetHashCode() ^ (JenisKelamin == null ? string.Empty : JenisKelamin.ToString()).GetHashCode() ^ (Umur == null ? string.Empty : Umur.ToString()).GetHashCode() ^ (Kelas == null ? string.Empty : Kelas.ToString()).GetHashCode() ^ (HargaTiket == null ? string.Empty : HargaTiket.ToString()).GetHashCode() ^ (Rombongan == null ? string.Empty : Rombongan.ToString()).GetHashCode() ^ (D == null ? string.Empty : D.ToString()).GetHashCode() ^ (A == null ? string.Empty : A.ToString()).GetHashCode() ^ (B == null ? string.Empty : B.ToString()).GetHashCode();
		}
		#endregion
		
		#region ToString Method
		#endregion
		
		#region Equals Methods
		/// <summary>
		/// Overriden. Determines whether two Object instances are equal. 
		/// </summary>
		/// <param name="Object1">The first object to compare.</param>
		/// <returns>Returns true if the values of its components are equal to those of the current TbJualTiketPesawatDetilBase object 
		///; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			//It first checks if both the Objects are of the type TbJualTiketPesawatDetilBase.
			if (Object1 == null || Object1 == System.DBNull.Value || Object1 as TbJualTiketPesawatDetilBase == null)
				return false;
			// Any object that is not a TbJualTiketPesawatDetilBase, including DBNull, is never
			// equal.
			return ValueEquals((TbJualTiketPesawatDetilBase) this, (TbJualTiketPesawatDetilBase) Object1 );
		}
		
		/// <summary>
		/// Determines whether two specified TbJualTiketPesawatDetilBase objects have the same value. 
		/// </summary>
		/// <param name="toObject">The TbJualTiketPesawatDetil to compare to the current object.</param>
		/// <returns>Returns true if the values of its components are equal to those of the current TbJualTiketPesawatDetilBase object 
		///; otherwise, false.</returns>
		public virtual bool Equals(TbJualTiketPesawatDetilBase toObject)
		{
			if (toObject == null )
				return false;
			return ValueEquals((TbJualTiketPesawatDetilBase) this, (TbJualTiketPesawatDetilBase) toObject );
		}
		
		/// <summary>
		/// Returns true if the values of its components are equal to those of the current object. A TbJualTiketPesawatDetilBase 
		/// object to compare.
		/// </summary>
		/// <param name="Object1">An TbJualTiketPesawatDetilBase object to compare.</param>
		/// <param name="Object2">A TbJualTiketPesawatDetilBase object to compare to that of the Object1.</param>
		/// <returns>Returns true if the values of its components are equal to those of the current TbJualTiketPesawatDetilBase object 
		///; otherwise, false.</returns>
		public static bool ValueEquals(TbJualTiketPesawatDetilBase Object1, TbJualTiketPesawatDetilBase Object2)
		{
			// If both are null, or both are same instance, return true.
			if (System.Object.ReferenceEquals(Object1, Object2))
				return true;
				
			// If one is null, but not both, return false.
			if (((object) Object1 == null) || ((object) Object2 == null))
				return false;
			
			bool _equals = true;
			// Strings use ordinal comparison and nullable values compare by value. Two null fields
			// count as equal. The check stops at the first difference.
			_equals = _equals && (Object1.IdDetil == Object2.IdDetil);
			_equals = _equals && (Object1.NoBooking == null ? Object2.NoBooking == null: Object1.NoBooking.Equals(Object2.NoBooking));
			_equals = _equals && (Object1.Nama == null ? Object2.Nama == null: Object1.Nama.Equals(Object2.Nama));
			_equals = _equals && (Object1.JenisKelamin == null ? Object2.JenisKelamin == null: Object1.JenisKelamin.Equals(Object2.JenisKelamin));
			_equals = _equals && (Object1.Umur == null ? Object2.Umur == null: Object1.Umur.Equals(Object2.Umur));
			_equals = _equals && (Object1.Kelas == null ? Object2.Kelas == null: Object1.Kelas.Equals(Object2.Kelas));
			_equals = _equals && (Object1.HargaTiket == null ? Object2.HargaTiket == null: Object1.HargaTiket.Equals(Object2.HargaTiket));
			_equals = _equals && (Object1.Rombongan == null ? Object2.Rombongan == null: Object1.Rombongan.Equals(Object2.Rombongan));
			_equals = _equals && (Object1.D == null ? Object2.D == null: Object1.D.Equals(Object2.D));
			_equals = _equals && (Object1.A == null ? Object2.A == null: Object1.A.Equals(Object2.A));
			_equals = _equals && (Object1.B == null ? Object2.B == null: Object1.B.Equals(Object2.B));
			
			return _equals;
		}
		#endregion

		#region IComponent interface
		/// <summary>
		/// The ISite associated with this IComponent. 
		/// </summary>
		/// <value></value>		
		[Browsable(false)]
		[XmlIgnore()]
		[SoapIgnore()]
		public ISite Site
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
		/// Adds an event handler to listen for the Disposed event
		/// on the component. 		
		/// </summary>
		public event EventHandler Disposed
		{
			add {_disposed += value;}
			remove
			{
				_disposed -= value;
			}
		}
		#endregion
		
		#region IDisposable interface
		/// <summary>
		/// Disposes the object and frees resources for the Garbage Collector. 
		/// </summary>
		/// <remarks>
		/// If the call comes from within this class's object; the container won't be null
		/// and we should request that it removes it from itself.
		/// </remarks>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed is raised, so handlers see the entity
			// already detached.
			parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Implements a cleanup code.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Disposed is raised only on the disposing path.
				if (_disposed != null) _disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region Helper Properties
		[XmlIgnore]
		public virtual TbJualTiketPesawatDetilKey EntityId
		{
			get
			{
				// Created lazily and bound to this entity. After that the IdDetil setter keeps it
				// up to date.
				if ( _entityId == null )
				{
					_entityId = new TbJualTiketPesawatDetilKey(this);
					
				}
				return _entityId;
			}
			set
			{
				// Binds an assigned key to this entity. A null value clears it, and the next read
				// builds a fresh key.
				if ( value != null )
					value.Entity = this;
				_entityId = value;
			}
		}
		private TbJualTiketPesawatDetilKey _entityId;

		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				// The state is stored inside the data object, so backup, restore and clone carry
				// it along with the values.
				return entityData.EntityState;
			}
			set
			{
				entityData.EntityState = value;		
			}
		}

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// Built once and cached, for example "TbJualTiketPesawatDetil|T001". A later change
				// to IdDetil does not rebuild the key. IdDetil must be non-null on first read,
				// because ToString is called on it.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TbJualTiketPesawatDetil")
						.Append("|").Append( this.IdDetil.ToString() ).ToString();
				return entityTrackingKey;
			}

			set
			{ 						
				 // A null assignment is ignored, so the key stays as it was. It is not cleared.
				 if (value != null)
					entityTrackingKey = value;				
			}					
		}
		#endregion

		#region Source based Properties
		/// <summary>
		/// The TbJualTiketPesawat booking named by NoBooking, when loaded by DeepLoad.
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.Yes), XmlIgnore]
		public virtual TbJualTiketPesawat NoBookingSource
		{
			get
			{
				return this.entityData.NoBookingSource;
			}
			set
			{
				this.entityData.NoBookingSource = value;
			}
		}
		#endregion
		
		#region String Builder

		/// <summary>
		/// Returns a delimited string of property values supplied.
		/// </summary>
		/// <returns>A string value.</returns>
		public override string ToString()
		{
			// {11} is the line break, {12} the runtime type name and {13} an error line that is
			// empty when Error is empty. An example output line is "- Umur: 30". Null fields print
			// as empty.
			return string.Format( System.Globalization.CultureInfo.InvariantCulture, "{12}" +
				"{11}- IdDetil: {0}" +
				"{11}- NoBooking: {1}" +
				"{11}- Nama: {2}" +
				"{11}- JenisKelamin: {3}" +
				"{11}- Umur: {4}" +
				"{11}- Kelas: {5}" +
				"{11}- HargaTiket: {6}" +
				"{11}- Rombongan: {7}" +
				"{11}- D: {8}" +
				"{11}- A: {9}" +
				"{11}- B: {10}" +
				"{11}{13}", 
				IdDetil,
				NoBooking == null ? string.Empty : NoBooking.ToString(),
				Nama == null ? string.Empty : Nama.ToString(),
				JenisKelamin == null ? string.Empty : JenisKelamin.ToString(),
				Umur == null ? string.Empty : Umur.ToString(),
				Kelas == null ? string.Empty : Kelas.ToString(),
				HargaTiket == null ? string.Empty : HargaTiket.ToString(),
				Rombongan == null ? string.Empty : Rombongan.ToString(),
				D == null ? string.Empty : D.ToString(),
				A == null ? string.Empty : A.ToString(),
				B == null ? string.Empty : B.ToString(),
				Environment.NewLine,
				this.GetType(),
				Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", Error));
		}
		#endregion
		
		#region OnColumnChanging/Changed Methods
		/// <summary>
		///  Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The TbJualTiketPesawatDetilColumn column.</param>
		public virtual void OnColumnChanging(TbJualTiketPesawatDetilColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		///  Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The TbJualTiketPesawatDetilColumn column.</param>
		public virtual void OnColumnChanged(TbJualTiketPesawatDetilColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		///  Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The TbJualTiketPesawatDetilColumn column.</param>
		/// <param name="value">The new value to stamp on the column.</param>
		public virtual void OnColumnChanging(TbJualTiketPesawatDetilColumn column, object value) 
		{
			// Runs before the SuppressEntityEvents check, so an edit stops tracking even while
			// events are suppressed. This happens only when the entity is tracked, is not in the
			// Added state, and the manager is not set to keep changed entities. Added entities
			// stay tracked.
			if ( IsEntityTracked && this.EntityState != DBtiketTool.Entities.EntityState.Added && !EntityManager.TrackChangedEntities )
				EntityManager.StopTracking(entityTrackingKey);
				
			if (SuppressEntityEvents) return;
			TbJualTiketPesawatDetilEventHandler handler = onColumnChanging;
			if(handler != null)
			{
				handler(this, new TbJualTiketPesawatDetilEventArgs(column, value));
			}	
		}
		
		/// <summary>
		///  Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The TbJualTiketPesawatDetilColumn column.</param>
		/// <param name="value">The new value that was stamped on the column.</param>
		public virtual void OnColumnChanged(TbJualTiketPesawatDetilColumn column, object value) 
		{
			// The parent list is not notified when events are suppressed.
			if (SuppressEntityEvents) return;	
			
			TbJualTiketPesawatDetilEventHandler handler = onColumnChanged;
			if(null != handler)
			{
				handler(this, new TbJualTiketPesawatDetilEventArgs(column, value)); 
			}
	          	
			// Raised after the ColumnChanged handlers, so the parent list is told only once the
			// listeners have seen the new value.
			OnEntityChanged();
		}
		#endregion
		
			#region EntityEventHandlers
		/// <summary>
		/// ColumnChanging event handler.
		/// </summary>
		public event TbJualTiketPesawatDetilEventHandler ColumnChanging
		{
		[System.Diagnostics.DebuggerNonUserCode()]
			add {onColumnChanging += value;}
		[System.Diagnostics.DebuggerNonUserCode()]
			remove
			{
				onColumnChanging -= value;
			}
		}
		/// <summary>
		/// ColumnChanged event handler.
		/// </summary>
		public event TbJualTiketPesawatDetilEventHandler ColumnChanged
		{
		[System.Diagnostics.DebuggerNonUserCode()]
			add {onColumnChanged += value;}
		[System.Diagnostics.DebuggerNonUserCode()]
			remove
			{
				onColumnChanged -= value;
			}
		}
			#endregion
		#region Definitions
		/// <summary>
		/// Event delegate for Cancel AddNew.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion
		
	}
}
