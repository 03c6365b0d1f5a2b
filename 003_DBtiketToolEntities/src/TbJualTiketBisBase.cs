/*
 * Holds one row of the TBJualTiketBis table as a bindable entity whose column values all live in a
 * nested data object, and tracks edits to that row. Each property setter writes through to the
 * data object, raises column and property events and moves the entity state from Unchanged to
 * Changed. Three data objects are kept: the live values, a snapshot taken by AcceptChanges for
 * undo and change checks, and a backup taken by BeginEdit for data-binding edits. Copy and Clone
 * walk the KodetiketSource navigation object through a shared dictionary so an object reached
 * twice is copied once. Equality and hashing compare every column value, not object identity.
 */
#region Using Directives
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using DBtiketTool.Entities.Validation;
#endregion

namespace DBtiketTool.Entities
{		
	/// <summary>
	/// This class is the base class for the TbJualTiketBis class.
	/// </summary>	
	[CLSCompliant(true)]
	[DataObject]	
	[Serializable]
	public abstract class TbJualTiketBisBase
		: EntityBase, ITbJualTiketBis, IEntityId<TbJualTiketBisKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		// Variable which holds Data needed for the class TbJualTiketBis		
		private TbJualTiketBisEntityData entityData;
		/// <summary>
		/// Snapshot of the values taken by AcceptChanges; CancelChanges restores from it and
		/// IsPropertyChanged, HasDataChanged and GetOriginalEntity compare against it. It stays
		/// null until AcceptChanges is first called.
		/// </summary>
		private TbJualTiketBisEntityData _originalData;
		/// <summary>
		/// Copy of the values taken by the first BeginEdit of an edit; CancelEdit swaps it back in
		/// and EndEdit drops it. It is null outside an edit.
		/// </summary>
		private TbJualTiketBisEntityData backupData;
		
		
		/// <summary>
		/// Cached tracking key, built on first read of EntityTrackingKey from the Nobooking value
		/// at that moment; later changes to Nobooking do not rebuild it.
		/// </summary>
		private String entityTrackingKey;		
		/// <summary>
		/// The open ColumnChanging event/delegate
		/// </summary>
		/// <remarks>
		/// Occurs before the value is set
		/// </remarks>
		[field:NonSerialized]
        public event TbJualTiketBisEventHandler ColumnChanging;

		/// <summary>
		/// The open ColumnChanged event/delegate
		/// </summary>
		/// <remarks>
		/// Occurs after the value is set
		/// </remarks>
		[field:NonSerialized]
		public event TbJualTiketBisEventHandler ColumnChanged;
		
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent list until ParentCollection is
		/// set again.
		/// </summary>
		[NonSerialized]
		private TList<TbJualTiketBis> parentCollection;
		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while true, repeated BeginEdit calls
		/// keep the first backup and change notifications to the parent list are held back.
		/// </summary>
		private bool inTxn = false;
		
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the TbJualTiketBisBase class.
		/// </summary>
		public TbJualTiketBisBase()
		{
			// A fresh data object starts in the Added state, so a new entity counts as Added until
			// something sets another state.
			entityData = new TbJualTiketBisEntityData();
			// No edit is open yet, so there is no backup.
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the TbJualTiketBisBase class.
		/// </summary>
		public TbJualTiketBisBase(DateTime? _tgltrans, String _nobooking, String _nama, String _kodeagen, String _kodetiket, String _tujuan, Decimal? _harga, Decimal? _jumlah, String _ket, DateTime? _tglberangkat, DateTime? _jam, Decimal? _total, Decimal? _diskon, Decimal? _bayar, Decimal? _sisa)
		{
			entityData = new TbJualTiketBisEntityData();
			backupData = null;

			// Values go through the property setters, so each assignment raises the column and
			// property events; because the state starts as Added, the setters leave it Added.
			this.Tgltrans = _tgltrans;
			// The Nobooking setter also writes the key object, which EntityId creates on first use
			// and binds to this entity.
			this.Nobooking = _nobooking;
			this.Nama = _nama;
			this.Kodeagen = _kodeagen;
			this.Kodetiket = _kodetiket;
			this.Tujuan = _tujuan;
			this.Harga = _harga;
			this.Jumlah = _jumlah;
			this.Ket = _ket;
			this.Tglberangkat = _tglberangkat;
			this.Jam = _jam;
			this.Total = _total;
			this.Diskon = _diskon;
			this.Bayar = _bayar;
			this.Sisa = _sisa;
		}

		/// <summary>
		/// Static factory method to acquire a new instance of the TbJualTiketBis class.
		/// </summary>
		public static TbJualTiketBis CreateTbJualTiketBis(DateTime? _tgltrans, String _nobooking, String _nama, String _kodeagen, String _kodetiket, String _tujuan, Decimal? _harga, Decimal? _jumlah, String _ket, DateTime? _tglberangkat, DateTime? _jam, Decimal? _total, Decimal? _diskon, Decimal? _bayar, Decimal? _sisa)
		{
			// Uses the concrete type's parameterless constructor and the setters, so the new
			// entity gets the same events and state handling as one filled in by hand.
			TbJualTiketBis newInstance = new TbJualTiketBis();
			newInstance.Tgltrans = _tgltrans;
			newInstance.Nobooking = _nobooking;
			newInstance.Nama = _nama;
			newInstance.Kodeagen = _kodeagen;
			newInstance.Kodetiket = _kodetiket;
			newInstance.Tujuan = _tujuan;
			newInstance.Harga = _harga;
			newInstance.Jumlah = _jumlah;
			newInstance.Ket = _ket;
			newInstance.Tglberangkat = _tglberangkat;
			newInstance.Jam = _jam;
			newInstance.Total = _total;
			newInstance.Diskon = _diskon;
			newInstance.Bayar = _bayar;
			newInstance.Sisa = _sisa;
			return newInstance;
		}        

		#endregion Constructors

		#region Properties

		#region Tgltrans

		/// <summary>
		/// Every column setter below follows one order: return early when the value is unchanged,
		/// raise ColumnChanging with the old value, store the new value, move Unchanged to Changed,
		/// raise ColumnChanged with the new value, then raise PropertyChanged. Added and Deleted
		/// states are left as they are.
		/// </summary>
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual DateTime? Tgltrans
		{
			get
			{
				return entityData.Tgltrans;
			}
			
			set
			{
				// Lifted DateTime? equality treats two nulls as equal and compares ticks only, so
				// assigning the same instant with a different DateTimeKind is treated as no change
				// and raises no events.
				if (entityData.Tgltrans == value)
					return;

				// The old value is passed here, before the store, so ColumnChanging handlers see
				// what is about to be replaced.
				OnColumnChanging(TbJualTiketBisColumn.Tgltrans, entityData.Tgltrans);
				entityData.Tgltrans = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				// The value passed here is read after the store, so ColumnChanged handlers receive
				// the new value.
				OnColumnChanged(TbJualTiketBisColumn.Tgltrans, entityData.Tgltrans);
				OnPropertyChanged("Tgltrans");	
			}
		}		
		#endregion Tgltrans
		
		#region Nobooking

		/// <summary>
		/// DataObjectField marks this column as the primary key, not an identity, not nullable,
		/// with a length of 50.
		/// </summary>
		[Bindable(true)]
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		public virtual String Nobooking
		{
			get
			{
				return entityData.Nobooking;
			}
			
			set
			{
				// String == is an ordinal, case-sensitive compare, so changing "b01" to "B01"
				// counts as a change and raises events.
				if (entityData.Nobooking == value)
					return;

				OnColumnChanging(TbJualTiketBisColumn.Nobooking, entityData.Nobooking);
				entityData.Nobooking = value;
				// Keeps the typed key in step with the primary key value; reading EntityId here
				// creates the key object if it does not exist yet.
				EntityId.Nobooking = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketBisColumn.Nobooking, entityData.Nobooking);
				OnPropertyChanged("Nobooking");	
			}
		}

		/// <summary>
		/// Supports change tracking on the primary key.
		/// </summary>
		[Browsable(false)]
		public virtual String OriginalNobooking
		{
			// The original key value is stored separately and is not updated by the Nobooking
			// setter; it changes only through this property or when copied.
			get { return entityData.OriginalNobooking; }
			set { entityData.OriginalNobooking = value; }
		}		
		#endregion Nobooking
		
		#region Nama

		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		public virtual String Nama
		{
			get
			{
				return entityData.Nama;
			}
			
			set
			{
				if (entityData.Nama == value)
					return;

				OnColumnChanging(TbJualTiketBisColumn.Nama, entityData.Nama);
				entityData.Nama = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketBisColumn.Nama, entityData.Nama);
				OnPropertyChanged("Nama");	
			}
		}		
		#endregion Nama
		
		#region Kodeagen

		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		public virtual String Kodeagen
		{
			get
			{
				return entityData.Kodeagen;
			}
			
			set
			{
				if (entityData.Kodeagen == value)
					return;

				OnColumnChanging(TbJualTiketBisColumn.Kodeagen, entityData.Kodeagen);
				entityData.Kodeagen = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketBisColumn.Kodeagen, entityData.Kodeagen);
				OnPropertyChanged("Kodeagen");	
			}
		}		
		#endregion Kodeagen
		
		#region Kodetiket

		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		public virtual String Kodetiket
		{
			get
			{
				return entityData.Kodetiket;
			}
			
			set
			{
				if (entityData.Kodetiket == value)
					return;

				OnColumnChanging(TbJualTiketBisColumn.Kodetiket, entityData.Kodetiket);
				entityData.Kodetiket = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketBisColumn.Kodetiket, entityData.Kodetiket);
				OnPropertyChanged("Kodetiket");	
			}
		}		
		#endregion Kodetiket
		
		#region Tujuan

		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		public virtual String Tujuan
		{
			get
			{
				return entityData.Tujuan;
			}
			
			set
			{
				if (entityData.Tujuan == value)
					return;

				OnColumnChanging(TbJualTiketBisColumn.Tujuan, entityData.Tujuan);
				entityData.Tujuan = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketBisColumn.Tujuan, entityData.Tujuan);
				OnPropertyChanged("Tujuan");	
			}
		}		
		#endregion Tujuan
		
		#region Harga

		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual Decimal? Harga
		{
			get
			{
				return entityData.Harga;
			}
			
			set
			{
				// Decimal equality ignores trailing zeros, so setting 5.00 when the value is 5.0
				// returns here and the stored scale stays 5.0.
				if (entityData.Harga == value)
					return;

				OnColumnChanging(TbJualTiketBisColumn.Harga, entityData.Harga);
				entityData.Harga = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketBisColumn.Harga, entityData.Harga);
				OnPropertyChanged("Harga");	
			}
		}		
		#endregion Harga
		
		#region Jumlah

		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual Decimal? Jumlah
		{
			get
			{
				return entityData.Jumlah;
			}
			
			set
			{
				if (entityData.Jumlah == value)
					return;

				OnColumnChanging(TbJualTiketBisColumn.Jumlah, entityData.Jumlah);
				entityData.Jumlah = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketBisColumn.Jumlah, entityData.Jumlah);
				OnPropertyChanged("Jumlah");	
			}
		}		
		#endregion Jumlah
		
		#region Ket

		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		public virtual String Ket
		{
			get
			{
				return entityData.Ket;
			}
			
			set
			{
				if (entityData.Ket == value)
					return;

				OnColumnChanging(TbJualTiketBisColumn.Ket, entityData.Ket);
				entityData.Ket = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketBisColumn.Ket, entityData.Ket);
				OnPropertyChanged("Ket");	
			}
		}		
		#endregion Ket
		
		#region Tglberangkat

		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual DateTime? Tglberangkat
		{
			get
			{
				return entityData.Tglberangkat;
			}
			
			set
			{
				if (entityData.Tglberangkat == value)
					return;

				OnColumnChanging(TbJualTiketBisColumn.Tglberangkat, entityData.Tglberangkat);
				entityData.Tglberangkat = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketBisColumn.Tglberangkat, entityData.Tglberangkat);
				OnPropertyChanged("Tglberangkat");	
			}
		}		
		#endregion Tglberangkat
		
		#region Jam

		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual DateTime? Jam
		{
			get
			{
				return entityData.Jam;
			}
			
			set
			{
				if (entityData.Jam == value)
					return;

				OnColumnChanging(TbJualTiketBisColumn.Jam, entityData.Jam);
				entityData.Jam = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketBisColumn.Jam, entityData.Jam);
				OnPropertyChanged("Jam");	
			}
		}		
		#endregion Jam
		
		#region Total

		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual Decimal? Total
		{
			get
			{
				return entityData.Total;
			}
			
			set
			{
				if (entityData.Total == value)
					return;

				OnColumnChanging(TbJualTiketBisColumn.Total, entityData.Total);
				entityData.Total = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketBisColumn.Total, entityData.Total);
				OnPropertyChanged("Total");	
			}
		}		
		#endregion Total
		
		#region Diskon

		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual Decimal? Diskon
		{
			get
			{
				return entityData.Diskon;
			}
			
			set
			{
				if (entityData.Diskon == value)
					return;

				OnColumnChanging(TbJualTiketBisColumn.Diskon, entityData.Diskon);
				entityData.Diskon = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketBisColumn.Diskon, entityData.Diskon);
				OnPropertyChanged("Diskon");	
			}
		}		
		#endregion Diskon
		
		#region Bayar

		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual Decimal? Bayar
		{
			get
			{
				return entityData.Bayar;
			}
			
			set
			{
				if (entityData.Bayar == value)
					return;

				OnColumnChanging(TbJualTiketBisColumn.Bayar, entityData.Bayar);
				entityData.Bayar = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketBisColumn.Bayar, entityData.Bayar);
				OnPropertyChanged("Bayar");	
			}
		}		
		#endregion Bayar
		
		#region Sisa

		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual Decimal? Sisa
		{
			get
			{
				return entityData.Sisa;
			}
			
			set
			{
				if (entityData.Sisa == value)
					return;

				OnColumnChanging(TbJualTiketBisColumn.Sisa, entityData.Sisa);
				entityData.Sisa = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketBisColumn.Sisa, entityData.Sisa);
				OnPropertyChanged("Sisa");	
			}
		}		
		#endregion Sisa
		
		#region KodetiketSource	
		/// <summary>
		/// Holds all the data for the private TbHargaTiketBis navigation property.
		/// </summary>
		[XmlIgnore]
		[Bindable(true)]
		[Browsable(false)]
		public virtual TbHargaTiketBis KodetiketSource
		{
			// Reads and writes go straight to the data object with no events and no state change,
			// so assigning the related price entity does not mark this row as changed.
			get { return entityData.KodetiketSource; }
			set { entityData.KodetiketSource = value; }
		}		
		#endregion KodetiketSource

		#endregion Properties
		
		#region String Properties
		#endregion String Properties
	
		#region Custom Validation
		/// <summary>
		/// Adds the validation rules that check if the properties of this instance are in a valid state.
		/// </summary>
		protected override void AddValidationRules() 
		{
			// Nobooking must be non-null and at most 50 characters, matching the non-nullable key
			// column; the other string columns allow null but are held to 50 characters, the
			// length given in their DataObjectField attributes.
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("Nobooking", "Nobooking"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Nobooking", "Nobooking", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Kodeagen", "Kodeagen", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Kodetiket", "Kodetiket", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Tujuan", "Tujuan", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Ket", "Ket", 50));
		}

		#endregion
		
		#region Source Based Code
		
		#region Table Meta Data
		/// <summary>
		/// Returns the name of the underlying database table.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// The table name is fixed and differs in casing from the class name.
			get {return "TBJualTiketBis";}
		}
		
		/// <summary>
		/// Returns an array of all the columns.
		/// </summary>
		/// <remarks>
		/// Useful for creating dynamic sql statements.
		/// </remarks>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get 
			{ 
				// A new array is built on every read, in the same order as the factory and
				// constructor parameters, so callers can change their copy without affecting later
				// reads.
				return new string[] {
				"tgltrans", 
				"nobooking", 
				"nama", 
				"kodeagen", 
				"kodetiket", 
				"tujuan", 
				"harga", 
				"jumlah", 
				"ket", 
				"tglberangkat", 
				"jam", 
				"total", 
				"diskon", 
				"bayar", 
				"sisa"};
			}
		}		
		#endregion	
		#region ICloneable Members
		
		/// <summary>
		/// Event handler delegate for the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Occurs when the CancelAddNew method is called.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew" /> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// When entity events are suppressed, for example while Copy fills a new entity, no
			// CancelAddNew handler runs.
			if (!SuppressEntityEvents)
			{
				// The delegate is read into a local first so a handler removed on another thread
				// between the null check and the call cannot cause a null call.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
	
		/// <summary>
		/// Method to allow the control to act as a transaction.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit of an edit takes a backup; nested calls from binding
			// controls are ignored so CancelEdit goes back to the state before the first one.
			if (!inTxn)
			{
				// The backup holds a clone of the values, the entity state and a copy of
				// KodetiketSource, so later setter writes do not touch it.
				backupData = entityData.Clone() as TbJualTiketBisEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Method to allow the control to act as a transaction.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Swapping the backup in restores the values and the entity state, because the
				// state is stored inside the data object.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row added through data binding that is cancelled is also taken out of its
				// parent list, so an abandoned new row does not stay in the grid.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((TbJualTiketBis)this);
				}
			}
		}

		/// <summary>
		/// Method to allow the control to act as a transaction.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// The backup is dropped before the state is decided, which makes the current
				// values the committed ones.
				backupData = null;
				
				// IsDirty and bindingIsNew come from the base class; a dirty row created through
				// binding becomes Added, and a dirty existing row moves from Unchanged to Changed.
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
				
				// Cleared even when nothing changed, so a later edit on the same row is no longer
				// treated as a new row.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		/// <summary>
		/// Gets or sets the parent collection that contains this entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override object ParentCollection
		{
			get {return this.parentCollection;}
			// The as cast stores null when the value is not a TList of this entity type, which
			// detaches the entity from any list.
			set {this.parentCollection = value as TList<TbJualTiketBis>;}
		}
		
		/// <summary>
		/// Tells the parent list about a change only when events are on, no binding edit is open
		/// and a parent exists; changes made inside an edit produce no list notification from this
		/// method.
		/// </summary>
		private void OnEntityChanged()
		{
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as TbJualTiketBis);
			}
		}
		
		/// <summary>
		/// Makes a copy of the TbJualTiketBis object, reusing copies already made.
		/// </summary>
		protected virtual TbJualTiketBis Copy(IDictionary existingCopies)
		{
			// A null dictionary starts a new copy graph; passing one in lets related objects that
			// were already copied be reused.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			TbJualTiketBis copy = new TbJualTiketBis();
			// The pair is registered before the navigation object is copied, so a related object
			// that leads back to this entity finds this copy instead of copying it again.
			// Hashtable.Add throws if the key is already present.
			existingCopies.Add(this, copy);
			// Events are off while the copy is filled so its setters raise no column, property or
			// list notifications.
			copy.SuppressEntityEvents = true;
			
			copy.Tgltrans = Tgltrans;
			copy.Nobooking = Nobooking;
			// OriginalNobooking is copied explicitly because the Nobooking setter does not set it.
			copy.OriginalNobooking = OriginalNobooking;
			copy.Nama = Nama;
			copy.Kodeagen = Kodeagen;
			copy.Kodetiket = Kodetiket;
			copy.Tujuan = Tujuan;
			copy.Harga = Harga;
			copy.Jumlah = Jumlah;
			copy.Ket = Ket;
			copy.Tglberangkat = Tglberangkat;
			copy.Jam = Jam;
			copy.Total = Total;
			copy.Diskon = Diskon;
			copy.Bayar = Bayar;
			copy.Sisa = Sisa;
			// A related object already in the dictionary is shared; otherwise MakeCopyOf copies it
			// with the same dictionary, and a null KodetiketSource stays null.
			if ((KodetiketSource != null) && existingCopies.Contains(KodetiketSource))
        		copy.KodetiketSource = existingCopies[KodetiketSource] as TbHargaTiketBis;
        	else  
        		copy.KodetiketSource = MakeCopyOf(KodetiketSource, existingCopies) as TbHargaTiketBis;
			// The state is copied after the setters have run, so the copy ends in exactly the
			// source's state whatever the setters did on the way.
			copy.EntityState = this.EntityState;
			// Events are turned back on before return, so the caller gets a copy that behaves like
			// any other entity.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Returns a copy of TbJualTiketBis.
		/// </summary>
		/// <returns></returns>
		public virtual TbJualTiketBis Copy()
		{
			// Starts a new copy graph with a null dictionary.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of TbJualTiketBis.
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			// ICloneable entry point; it makes the same copy as Copy().
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of TbJualTiketBis.
		/// </summary>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			// ICloneableEx entry point; it takes part in a wider copy through the caller's
			// dictionary.
			return this.Copy(existingCopies);
		}
		
	    /// <summary>
	    /// Static Clone method.
	    /// </summary>
        public static object MakeCopyOf(object x) 
        {
            // Null maps to null; any other object must implement ICloneable or
            // NotSupportedException is thrown.
            if (x == null) 
            {
                return null;
            }
            else if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            else
            {
                throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
            }
        }

	    /// <summary>
	    /// Static Clone method.
	    /// </summary>
        public static object MakeCopyOf(object x, IDictionary existingCopies) 
        {
            // ICloneableEx is tried before ICloneable so that objects able to share the dictionary
            // reuse copies made earlier; plain ICloneable objects are copied with no dictionary.
            if (x == null) 
            {
                return null;
            }
            else if (x is ICloneableEx)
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
        /// Deep copies the current entity object.
        /// </summary>
		public virtual TbJualTiketBis DeepCopy()
		{
			// Delegates the whole copy to EntityHelper.Clone on the concrete type.
			return EntityHelper.Clone<TbJualTiketBis>(this as TbJualTiketBis);
		}

		#endregion
		
		/// <summary>
		/// This method resets an object to pre-editing levels.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// If AcceptChanges was never called there is no original snapshot, and the current
			// values are kept.
			if (_originalData != null)
			{
				// A clone of the snapshot is taken rather than the snapshot itself, so later edits
				// do not alter it and CancelChanges can be called again. Because the state lives
				// in the data object, the state held at the last AcceptChanges is restored too.
				entityData = (TbJualTiketBisEntityData)_originalData.Clone();
			}
		}
		
		/// <summary>
		/// This method accepts all the changes for the current object.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class runs first; the snapshot is then taken, so it records the values and
			// whatever state the base call left.
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a clone, so later setter writes to entityData do not change it.
			_originalData = (TbJualTiketBisEntityData)entityData.Clone();
		}
		
		/// <summary>
		/// Returns true if the current property has change from its original value.
		/// </summary>
		public bool IsPropertyChanged(TbJualTiketBisColumn column)
		{
			// Compares the current value of one column with the snapshot from the last
			// AcceptChanges, which has to exist before this is called. Nullable and string
			// comparisons treat two nulls as equal, so null to null reports no change.
			switch(column)
			{
				case TbJualTiketBisColumn.Tgltrans:
					return entityData.Tgltrans != _originalData.Tgltrans;
				case TbJualTiketBisColumn.Nobooking:
					return entityData.Nobooking != _originalData.Nobooking;
				case TbJualTiketBisColumn.Nama:
					return entityData.Nama != _originalData.Nama;
				case TbJualTiketBisColumn.Kodeagen:
					return entityData.Kodeagen != _originalData.Kodeagen;
				case TbJualTiketBisColumn.Kodetiket:
					return entityData.Kodetiket != _originalData.Kodetiket;
				case TbJualTiketBisColumn.Tujuan:
					return entityData.Tujuan != _originalData.Tujuan;
				case TbJualTiketBisColumn.Harga:
					return entityData.Harga != _originalData.Harga;
				case TbJualTiketBisColumn.Jumlah:
					return entityData.Jumlah != _originalData.Jumlah;
				case TbJualTiketBisColumn.Ket:
					return entityData.Ket != _originalData.Ket;
				case TbJualTiketBisColumn.Tglberangkat:
					return entityData.Tglberangkat != _originalData.Tglberangkat;
				case TbJualTiketBisColumn.Jam:
					return entityData.Jam != _originalData.Jam;
				case TbJualTiketBisColumn.Total:
					return entityData.Total != _originalData.Total;
				case TbJualTiketBisColumn.Diskon:
					return entityData.Diskon != _originalData.Diskon;
				case TbJualTiketBisColumn.Bayar:
					return entityData.Bayar != _originalData.Bayar;
				case TbJualTiketBisColumn.Sisa:
					return entityData.Sisa != _originalData.Sisa;
				// Any value outside the listed columns reports no change.
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Returns true if the current object has changed from its original values.
		/// </summary>
		public bool HasDataChanged()
		{
			// The || operator stops comparing at the first difference; all columns are compared
			// with the snapshot from the last AcceptChanges, and OriginalNobooking,
			// KodetiketSource and the state are not part of the result.
			bool retVal=false;
			
			retVal = retVal || entityData.Tgltrans != _originalData.Tgltrans;
			retVal = retVal || entityData.Nobooking != _originalData.Nobooking;
			retVal = retVal || entityData.Nama != _originalData.Nama;
			retVal = retVal || entityData.Kodeagen != _originalData.Kodeagen;
			retVal = retVal || entityData.Kodetiket != _originalData.Kodetiket;
			retVal = retVal || entityData.Tujuan != _originalData.Tujuan;
			retVal = retVal || entityData.Harga != _originalData.Harga;
			retVal = retVal || entityData.Jumlah != _originalData.Jumlah;
			retVal = retVal || entityData.Ket != _originalData.Ket;
			retVal = retVal || entityData.Tglberangkat != _originalData.Tglberangkat;
			retVal = retVal || entityData.Jam != _originalData.Jam;
			retVal = retVal || entityData.Total != _originalData.Total;
			retVal = retVal || entityData.Diskon != _originalData.Diskon;
			retVal = retVal || entityData.Bayar != _originalData.Bayar;
			retVal = retVal || entityData.Sisa != _originalData.Sisa;
			
			return retVal;
		}

		/// <summary>
		/// Returns a copy of the current object with its original values.
		/// </summary>
		public TbJualTiketBis GetOriginalEntity()
		{
			// With a snapshot, a new entity is built from the saved values through the factory; it
			// does not carry KodetiketSource or OriginalNobooking.
			if (_originalData != null)
				return CreateTbJualTiketBis(_originalData.Tgltrans, _originalData.Nobooking, _originalData.Nama, _originalData.Kodeagen, _originalData.Kodetiket, _originalData.Tujuan, _originalData.Harga, _originalData.Jumlah, _originalData.Ket, _originalData.Tglberangkat, _originalData.Jam, _originalData.Total, _originalData.Diskon, _originalData.Bayar, _originalData.Sisa);
			
			// With no snapshot, the result is a copy of the current values.
			return (TbJualTiketBis)this.Clone();
		}
		
		#region Equals Methods
		
		/// <summary>
		/// Test the equality of this entity with a passed object.
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns>true if the passed object is a TbJualTiketBisBase with equal values</returns>
		public override bool Equals(object Object1)
		{
  			// Null, DBNull and objects of other types are never equal; any TbJualTiketBisBase,
  			// including another derived class, is compared by its values.
  			if( Object1 != null &&
  				Object1 != DBNull.Value &&
  				Object1 is TbJualTiketBisBase)
			    return ValueEquals(this, (TbJualTiketBisBase)Object1);
  			else
    			return false;
		}
		
		/// <summary>
		/// Computes a hash code from the property values.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
		    // XOR of each field's string hash, with nulls hashed as an empty string.
		    // The hash changes when any field changes, so
		    // an entity must not be mutated while it is a key in a hashed collection.
		    return (Tgltrans.HasValue?Tgltrans.ToString():String.Empty).GetHashCode() ^
			       (Nobooking==null?String.Empty:Nobooking).GetHashCode() ^
			       (Nama==null?String.Empty:Nama.ToString()).GetHashCode() ^
			       (Kodeagen==null?String.Empty:Kodeagen.ToString()).GetHashCode() ^
			       (Kodetiket==null?String.Empty:Kodetiket.ToString()).GetHashCode() ^
			       (Tujuan==null?String.Empty:Tujuan.ToString()).GetHashCode() ^
			       (Harga.HasValue?Harga.ToString():String.Empty).GetHashCode() ^
			       (Jumlah.HasValue?Jumlah.ToString():String.Empty).GetHashCode() ^
			       (Ket==null?String.Empty:Ket.ToString()).GetHashCode() ^
			       (Tglberangkat.HasValue?Tglberangkat.ToString():String.Empty).GetHashCode() ^
			       (Jam.HasValue?Jam.ToString():String.Empty).GetHashCode() ^
			       (Total.HasValue?Total.ToString():String.Empty).GetHashCode() ^
			       (Diskon.HasValue?Diskon.ToString():String.Empty).GetHashCode() ^
			       (Bayar.HasValue?Bayar.ToString():String.Empty).GetHashCode() ^
			       (Sisa.HasValue?Sisa.ToString():String.Empty).GetHashCode();
		}

		/// <summary>
		///  Test the equality of this entity with a passed TbJualTiketBisBase object.
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns></returns>
		public virtual bool Equals(TbJualTiketBisBase toObject)
		{
			// A null argument gives false, whereas the static ValueEquals returns true when both
			// sides are null.
			if (toObject == null)
				return false;
			
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Static equals method for the TbJualTiketBis class.
		/// Compares the values of both objects and returns false if they are not equal.
		/// </summary>
		public static bool ValueEquals(TbJualTiketBisBase Object1, TbJualTiketBisBase Object2)
		{
			// Two nulls are equal and exactly one null is not; after that every column is compared
			// and the flag is only ever cleared.
			if (Object1 == null && Object2 == null)
				return true;
			
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;
		
			// For nullable and string columns, two nulls count as equal and one null against a
			// value counts as different; for example a Harga of null against 0 gives false, while
			// null against null leaves the flag unchanged.
			bool equal = true;
								
			if (Object1.Tgltrans != null && Object2.Tgltrans != null)
			{
				if (Object1.Tgltrans != Object2.Tgltrans)
					equal = false;
			}
			else if ((Object1.Tgltrans == null && Object2.Tgltrans != null) || 
			         (Object1.Tgltrans != null && Object2.Tgltrans == null))
			{
				equal = false;	
			}
									
			// The key column is compared with string == directly, which already treats two nulls
			// as equal and is case-sensitive.
			if (Object1.Nobooking != Object2.Nobooking)
				equal = false;
								
			if (Object1.Nama != null && Object2.Nama != null)
			{
				if (Object1.Nama != Object2.Nama)
					equal = false;
			}
			else if ((Object1.Nama == null && Object2.Nama != null) || 
			         (Object1.Nama != null && Object2.Nama == null))
			{
				equal = false;	
			}
									
			if (Object1.Kodeagen != null && Object2.Kodeagen != null)
			{
				if (Object1.Kodeagen != Object2.Kodeagen)
					equal = false;
			}
			else if ((Object1.Kodeagen == null && Object2.Kodeagen != null) || 
			         (Object1.Kodeagen != null && Object2.Kodeagen == null))
			{
				equal = false;	
			}
									
			if (Object1.Kodetiket != null && Object2.Kodetiket != null)
			{
				if (Object1.Kodetiket != Object2.Kodetiket)
					equal = false;
			}
			else if ((Object1.Kodetiket == null && Object2.Kodetiket != null) || 
			         (Object1.Kodetiket != null && Object2.Kodetiket == null))
			{
				equal = false;	
			}
									
			if (Object1.Tujuan != null && Object2.Tujuan != null)
			{
				if (Object1.Tujuan != Object2.Tujuan)
					equal = false;
			}
			else if ((Object1.Tujuan == null && Object2.Tujuan != null) || 
			         (Object1.Tujuan != null && Object2.Tujuan == null))
			{
				equal = false;	
			}
									
			if (Object1.Harga != null && Object2.Harga != null)
			{
				if (Object1.Harga != Object2.Harga)
					equal = false;
			}
			else if ((Object1.Harga == null && Object2.Harga != null) || 
			         (Object1.Harga != null && Object2.Harga == null))
			{
				equal = false;	
			}
									
			if (Object1.Jumlah != null && Object2.Jumlah != null)
			{
				if (Object1.Jumlah != Object2.Jumlah)
					equal = false;
			}
			else if ((Object1.Jumlah == null && Object2.Jumlah != null) || 
			         (Object1.Jumlah != null && Object2.Jumlah == null))
			{
				equal = false;	
			}
									
			if (Object1.Ket != null && Object2.Ket != null)
			{
				if (Object1.Ket != Object2.Ket)
					equal = false;
			}
			else if ((Object1.Ket == null && Object2.Ket != null) || 
			         (Object1.Ket != null && Object2.Ket == null))
			{
				equal = false;	
			}
									
			if (Object1.Tglberangkat != null && Object2.Tglberangkat != null)
			{
				if (Object1.Tglberangkat != Object2.Tglberangkat)
					equal = false;
			}
			else if ((Object1.Tglberangkat == null && Object2.Tglberangkat != null) || 
			         (Object1.Tglberangkat != null && Object2.Tglberangkat == null))
			{
				equal = false;	
			}
									
			if (Object1.Jam != null && Object2.Jam != null)
			{
				if (Object1.Jam != Object2.Jam)
					equal = false;
			}
			else if ((Object1.Jam == null && Object2.Jam != null) || 
			         (Object1.Jam != null && Object2.Jam == null))
			{
				equal = false;	
			}
									
			if (Object1.Total != null && Object2.Total != null)
			{
				if (Object1.Total != Object2.Total)
					equal = false;
			}
			else if ((Object1.Total == null && Object2.Total != null) || 
			         (Object1.Total != null && Object2.Total == null))
			{
				equal = false;	
			}
									
			if (Object1.Diskon != null && Object2.Diskon != null)
			{
				if (Object1.Diskon != Object2.Diskon)
					equal = false;
			}
			else if ((Object1.Diskon == null && Object2.Diskon != null) || 
			         (Object1.Diskon != null && Object2.Diskon == null))
			{
				equal = false;	
			}
									
			if (Object1.Bayar != null && Object2.Bayar != null)
			{
				if (Object1.Bayar != Object2.Bayar)
					equal = false;
			}
			else if ((Object1.Bayar == null && Object2.Bayar != null) || 
			         (Object1.Bayar != null && Object2.Bayar == null))
			{
				equal = false;	
			}
									
			if (Object1.Sisa != null && Object2.Sisa != null)
			{
				if (Object1.Sisa != Object2.Sisa)
					equal = false;
			}
			else if ((Object1.Sisa == null && Object2.Sisa != null) || 
			         (Object1.Sisa != null && Object2.Sisa == null))
			{
				equal = false;	
			}
									
			return equal;
		}
		#endregion
	
		/// <summary>
		/// Backing field for the IComponent site; it is null until a container sets it.
		/// </summary>
		private System.ComponentModel.ISite _site = null;

		[Browsable(false)]
		[XmlIgnore()]
		[SoapIgnore()]
		public ISite Site
		{
			// Plain storage for IComponent; nothing in this class reads the site.
			get { return _site; }
			set { _site = value; }
		}
		
		/// <summary>
		/// The Disposed event
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
 		/// Standard dispose method from the IDispose interface
 		/// </summary>
		public virtual void Dispose()
		{
			// The parent reference is cleared first so the list no longer receives notifications
			// from a disposed entity.
			this.parentCollection = null;
			// Dispose(true) raises Disposed; GC.SuppressFinalize then skips finalization for this
			// object.
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
 		/// Non sealed dispose method where the logic of the dispose method resides so it can be overridden in an inherited class
 		/// </summary>
		protected virtual void Dispose(bool disposing) 
		{
			// Disposed is raised only on an explicit dispose, never when disposing is false.
			if (disposing)
			{
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		
		#region IEntityId Members

		/// <summary>
		/// The IEntityId interface allows us to use a typed 
		/// key as our EntityId instead of the default string based key.
		/// </summary>
		[XmlIgnore]
		public virtual TbJualTiketBisKey EntityId
		{	
			get 
			{ 
				// The key is created on first read and built from this entity, so an entity always
				// returns a key even if none was assigned.
				if ( this._entityId == null ) 
				{
					this._entityId = new TbJualTiketBisKey( this );
				}
				return this._entityId; 
			}
			set
			{
				// An assigned key is pointed back at this entity; assigning null clears it, and
				// the next read builds a new one.
				if ( value != null )
				{
					value.Entity = this;
				}
				this._entityId = value; 
			}
		}
		
		#endregion
		
		#region Properties
		/// <summary>
		/// Backing field for EntityId, created lazily by its getter.
		/// </summary>
		private TbJualTiketBisKey _entityId;
		#endregion
		
		#region EntityState
		
		/// <summary>
		/// Gets or sets the EntityState.
		/// Tells us which state the Entity is currently in: Added, Unchanged, Modified, or Deleted.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override EntityState EntityState
		{
			// The state is stored inside the data object, so swapping data objects in CancelEdit
			// and CancelChanges also swaps the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion
		
		#region EntityTrackingKey
		/// <summary>
		/// The key is built once as the text "TbJualTiketBis", a bar and the Nobooking value, for
		/// example "TbJualTiketBis|B001" for Nobooking "B001", and then cached.
		/// </summary>
		[XmlIgnore()]
		public override String EntityTrackingKey
		{
			get
			{
				if ( null == entityTrackingKey )
					entityTrackingKey = new StringBuilder("TbJualTiketBis").Append("|").Append( this.Nobooking.ToString() ).ToString();
					
				return entityTrackingKey;
			}
			set
			{
				// Assigning null is ignored, so the cached key can be replaced but not cleared.
				if ( null != value )
					entityTrackingKey = value;
			}
		}
		
		/// <summary>
		/// Returns a string representation of the entity.
		/// </summary>
		/// <returns>string</returns>
		public override string ToString()
		{
			// Indexes 0 to 14 are the column values, 15 is the platform newline, 16 the runtime
			// type and 17 an error line that is empty when Error has no text. Null values print as
			// empty strings; the invariant culture applies to the format string, while the values
			// are turned into text before formatting.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{16}{15}- Tgltrans: {0}{15}- Nobooking: {1}{15}- Nama: {2}{15}- Kodeagen: {3}{15}- Kodetiket: {4}{15}- Tujuan: {5}{15}- Harga: {6}{15}- Jumlah: {7}{15}- Ket: {8}{15}- Tglberangkat: {9}{15}- Jam: {10}{15}- Total: {11}{15}- Diskon: {12}{15}- Bayar: {13}{15}- Sisa: {14}{15}{17}", 
				this.Tgltrans==null?string.Empty:this.Tgltrans.ToString(),
				this.Nobooking,
				this.Nama==null?string.Empty:this.Nama.ToString(),
				this.Kodeagen==null?string.Empty:this.Kodeagen.ToString(),
				this.Kodetiket==null?string.Empty:this.Kodetiket.ToString(),
				this.Tujuan==null?string.Empty:this.Tujuan.ToString(),
				this.Harga==null?string.Empty:this.Harga.ToString(),
				this.Jumlah==null?string.Empty:this.Jumlah.ToString(),
				this.Ket==null?string.Empty:this.Ket.ToString(),
				this.Tglberangkat==null?string.Empty:this.Tglberangkat.ToString(),
				this.Jam==null?string.Empty:this.Jam.ToString(),
				this.Total==null?string.Empty:this.Total.ToString(),
				this.Diskon==null?string.Empty:this.Diskon.ToString(),
				this.Bayar==null?string.Empty:this.Bayar.ToString(),
				this.Sisa==null?string.Empty:this.Sisa.ToString(),
				System.Environment.NewLine,
				this.GetType(),
				this.Error.Length==0?string.Empty:string.Format("- Error: {0}\n", this.Error));
		}
		#endregion
		
		#region Events trigger
		
		/// <summary>
		/// Method that allows you to raise the ColumnChanging event from custom code.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanging(TbJualTiketBisColumn column)
		{
			// Passes null as the value, so handlers cannot tell the old value from this overload.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Method that allows you to raise the ColumnChanged event from custom code.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanged(TbJualTiketBisColumn column)
		{
			// Passes null as the value; the list notification still runs.
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Method that allows you to raise the ColumnChanging event from custom code.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public virtual void OnColumnChanging(TbJualTiketBisColumn column, object value)
		{
			// When the entity is tracked, is not newly added and the manager is not set to track
			// changed entities, it is dropped from tracking before the first change goes through,
			// using the cached tracking key.
			if ((IsEntityTracked && this.EntityState != DBtiketTool.Entities.EntityState.Added) && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
			
			if (!SuppressEntityEvents)
			{
				// The tracking step above runs even when events are suppressed; only the event
				// call is skipped.
				TbJualTiketBisEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new TbJualTiketBisEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Method that allows you to raise the ColumnChanged event from custom code.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public virtual void OnColumnChanged(TbJualTiketBisColumn column, object value)
		{
			// Both the ColumnChanged handlers and the parent list notification are skipped when
			// events are suppressed.
			if (!SuppressEntityEvents)
			{
				TbJualTiketBisEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new TbJualTiketBisEventArgs(column, value));
				}
				// Runs after the handlers so the list sees the value as the handlers left it.
				OnEntityChanged();
			}
		}
		#endregion
				#region TbJualTiketBisEntityData class
	
		/// <summary>
		/// This class holds all the underlying data for the <see cref="TbJualTiketBis" /> class.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbJualTiketBisEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations

			/// <summary>
			/// Public fields with nullable defaults; an empty data object has every column null
			/// except that Nobooking and OriginalNobooking start as null without an initializer.
			/// </summary>
			public DateTime? Tgltrans = null;

			public String Nobooking;

			public String OriginalNobooking;

			public String Nama = null;

			public String Kodeagen = null;

			public String Kodetiket = null;

			public String Tujuan = null;

			public Decimal? Harga = null;

			public Decimal? Jumlah = null;

			public String Ket = null;

			public DateTime? Tglberangkat = null;

			public DateTime? Jam = null;

			public Decimal? Total = null;

			public Decimal? Diskon = null;

			public Decimal? Bayar = null;

			public Decimal? Sisa = null;

			/// <summary>
			/// Related price entity; it is copied along with the row values, not shared, when the
			/// data object is cloned.
			/// </summary>
			private TbHargaTiketBis _kodetiketSource = null;
		
			#endregion

			#region CustomProperties
			
			#region KodetiketSource
			/// <summary>
			/// Holds all the data for the private TbHargaTiketBis navigation property.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual TbHargaTiketBis KodetiketSource
			{
				get { return _kodetiketSource; }
				set { _kodetiketSource = value; }
			}			
			#endregion	
			
			#endregion
		
			/// <summary>
			/// New data objects start as Added, which is why a freshly built entity reports Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			#region EntityState
			
			/// <summary>
			/// Gets or sets the EntityState.
			/// Tells us which state the Entity is currently in: Added, Unchanged, Modified, or Deleted.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public EntityState EntityState
			{
				// Plain storage with no checks; any state can be set in any order.
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
			
			#region ICloneable Members
			
			/// <summary>
			/// Clone method.
			/// </summary>
			/// <returns></returns>
			public object Clone()
			{
				//Most of the properties are Value types
                //So Shallow copy is what we want here.
                TbJualTiketBisEntityData _tmp = new TbJualTiketBisEntityData();
				// Column values are copied as they are: nullable values by value and strings by
				// reference, which is enough because strings are immutable.
				_tmp.Nobooking = Nobooking;
				_tmp.OriginalNobooking = OriginalNobooking;
				_tmp.Tgltrans = Tgltrans;
				_tmp.Nama = Nama;
				_tmp.Kodeagen = Kodeagen;
				_tmp.Kodetiket = Kodetiket;
				_tmp.Tujuan = Tujuan;
				_tmp.Harga = Harga;
				_tmp.Jumlah = Jumlah;
				_tmp.Ket = Ket;
				_tmp.Tglberangkat = Tglberangkat;
				_tmp.Jam = Jam;
				_tmp.Total = Total;
				_tmp.Diskon = Diskon;
				_tmp.Bayar = Bayar;
				_tmp.Sisa = Sisa;
				// The related entity is copied through the ICloneable path, so backups and
				// snapshots get their own copy rather than sharing the live object.
				if (this.KodetiketSource != null)
					_tmp.KodetiketSource = TbJualTiketBisBase.MakeCopyOf(this.KodetiketSource) as TbHargaTiketBis;
				// The state is copied too, which lets restoring a backup or snapshot also restore
				// the state.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Clone method.
			/// </summary>
			/// <returns></returns>
			public object Clone(IDictionary existingCopies)
			{
				// A null dictionary starts a new copy graph, as in Copy.
				if (existingCopies == null)
				{
					existingCopies = new Hashtable();
				}

				//Most of the properties are Value types
                //So Shallow copy is what we want here.
                TbJualTiketBisEntityData _tmp = new TbJualTiketBisEntityData();
				// Same column copy as Clone(); only the handling of the related entity differs.
				_tmp.Nobooking = Nobooking;
				_tmp.OriginalNobooking = OriginalNobooking;
				_tmp.Tgltrans = Tgltrans;
				_tmp.Nama = Nama;
				_tmp.Kodeagen = Kodeagen;
				_tmp.Kodetiket = Kodetiket;
				_tmp.Tujuan = Tujuan;
				_tmp.Harga = Harga;
				_tmp.Jumlah = Jumlah;
				_tmp.Ket = Ket;
				_tmp.Tglberangkat = Tglberangkat;
				_tmp.Jam = Jam;
				_tmp.Total = Total;
				_tmp.Diskon = Diskon;
				_tmp.Bayar = Bayar;
				_tmp.Sisa = Sisa;
				// A related object already copied is reused from the dictionary; otherwise it is
				// copied with the same dictionary, and null stays null.
				if ((KodetiketSource != null) && existingCopies.Contains(KodetiketSource))
        			_tmp.KodetiketSource = existingCopies[KodetiketSource] as TbHargaTiketBis;
        		else  
        			_tmp.KodetiketSource = TbJualTiketBisBase.MakeCopyOf(this.KodetiketSource, existingCopies) as TbHargaTiketBis;
				// The state is copied last, and the data object is returned without registering
				// itself in the dictionary.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
		}		
		#endregion
		#endregion
	}
}
