/*
 * Holds one row of the TB_AK_PostNRCLajur table as an abstract entity base: seventeen columns live
 * in a nested data object, and NoAkun is the non-null key. Every property setter skips an equal
 * value. Otherwise it raises ColumnChanging with the old value, stores the new one, moves an
 * Unchanged entity to Changed, and then raises ColumnChanged and PropertyChanged; when allowed, it
 * also notifies the owning TList. Three data objects are in play: the live entityData, backupData
 * that exists only between BeginEdit and EndEdit or CancelEdit, and _originalData, which
 * AcceptChanges takes and CancelChanges restores. Copying, equality, hashing, change checks and
 * ToString each walk the same field list, so a new column has to be added to all of them.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Entities
{	
	///<summary>
	/// This is an Entity base class representing a record in the 'TbAkPostNrcLajur' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public abstract partial class TbAkPostNrcLajurBase : EntityBase, ITbAkPostNrcLajur, IEntityId<TbAkPostNrcLajurKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Live column values and EntityState. Every property reads and writes here, and CancelEdit
		/// and CancelChanges replace the whole object rather than single fields.
		/// </summary>
		TbAkPostNrcLajurBase.TbAkPostNrcLajurEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. CancelChanges restores from it; IsPropertyChanged,
		/// HasDataChanged and GetOriginalEntity compare against it or rebuild from it. It stays
		/// null until AcceptChanges runs.
		/// </summary>
		TbAkPostNrcLajurBase.TbAkPostNrcLajurEntityData _originalData;
		/// <summary>
		/// Backup for a binding edit, filled by the first BeginEdit and set back to null by EndEdit
		/// or CancelEdit.
		/// </summary>
		TbAkPostNrcLajurBase.TbAkPostNrcLajurEntityData backupData;
		/// <summary>
		/// Cache key built on the first read of EntityTrackingKey. It is not rebuilt when NoAkun
		/// changes later.
		/// </summary>
		string entityTrackingKey;

		/// <summary>
		/// Collection that owns this entity, set through ParentCollection. It is not serialized, so
		/// a deserialized entity has no owner until one is assigned again. CancelEdit removes a
		/// binding-new entity from it, and OnEntityChanged reports edits to it.
		/// </summary>
		[NonSerialized]
		private TList<TbAkPostNrcLajur> parentCollection;

		/// <summary>
		/// Handler lists behind the public events. All are non-serialized, so subscribers do not
		/// survive a serialization round trip.
		/// </summary>
		[NonSerialized] private TbAkPostNrcLajurEventHandler columnChanging = null;
		[NonSerialized] private TbAkPostNrcLajurEventHandler columnChanged = null;
		[NonSerialized] private CancelAddNewEventHandler cancelAddNew = null;
		
		/// <summary>
		/// Handlers for Disposed, invoked from Dispose(bool) when disposing is true.
		/// </summary>
		[NonSerialized] private EventHandler disposed = null;
		
		#endregion
		
		#region Events

		/// <summary>
		/// Occurs before a TbAkPostNrcLajur property value changes.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event TbAkPostNrcLajurEventHandler ColumnChanging
		{
			// Synchronized makes add and remove lock on the instance, so concurrent subscribe and
			// unsubscribe calls cannot lose a handler while the delegate list is rebuilt.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				columnChanging += value;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				columnChanging -= value;
			}
		}
		
		/// <summary>
		/// Occurs after a TbAkPostNrcLajur property value changes.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event TbAkPostNrcLajurEventHandler ColumnChanged
		{
			// Raised after the field has been stored, with the new value. OnColumnChanged follows
			// it with the parent-collection notification.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				columnChanged += value;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				columnChanged -= value;
			}
		}
		
		#endregion

		#region Transaction

		/// <summary>
		/// True between the first BeginEdit and the matching EndEdit or CancelEdit. While it is
		/// set, further BeginEdit calls do nothing and OnEntityChanged does not notify the parent
		/// collection.
		/// </summary>
		bool inTxn = false;

		#endregion

		#region Construtor
	
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPostNrcLajurBase"/> class.
		/// </summary>
		public TbAkPostNrcLajurBase()
		{
			// A fresh data object starts in EntityState.Added, so a new entity counts as new until
			// its state is changed.
			this.entityData = new TbAkPostNrcLajurBase.TbAkPostNrcLajurEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPostNrcLajurBase"/> class.
		/// </summary>
		public TbAkPostNrcLajurBase(System.String _noAkun, System.String _nama, System.String _saldoNormal, System.String _keterangan, System.Decimal? _dbNrcAwal, System.Decimal? _krNrcAwal, System.Decimal? _dbBukuBesar, System.Decimal? _krBukuBesar, System.Decimal? _dbNrcSaldo, System.Decimal? _krNrcSaldo, System.Decimal? _dblr, System.Decimal? _krLr, System.Decimal? _dbnrc, System.Decimal? _krNrc, System.String _info, System.String _kategori, System.String _subKategori)
		{
			this.entityData = new TbAkPostNrcLajurBase.TbAkPostNrcLajurEntityData();
			this.backupData = null;

			// Values go through the property setters, not the data fields, so ColumnChanging and
			// ColumnChanged fire and NoAkun also updates EntityId. The state stays Added, because
			// setters only move Unchanged to Changed.
			this.NoAkun = _noAkun;
			this.Nama = _nama;
			this.SaldoNormal = _saldoNormal;
			this.Keterangan = _keterangan;
			this.DbNrcAwal = _dbNrcAwal;
			this.KrNrcAwal = _krNrcAwal;
			this.DbBukuBesar = _dbBukuBesar;
			this.KrBukuBesar = _krBukuBesar;
			this.DbNrcSaldo = _dbNrcSaldo;
			this.KrNrcSaldo = _krNrcSaldo;
			this.Dblr = _dblr;
			this.KrLr = _krLr;
			this.Dbnrc = _dbnrc;
			this.KrNrc = _krNrc;
			this.Info = _info;
			this.Kategori = _kategori;
			this.SubKategori = _subKategori;
		}

		/// <summary>
		/// Creates a new <see cref="TbAkPostNrcLajurBase"/> instance.
		/// </summary>
		public static TbAkPostNrcLajur CreateTbAkPostNrcLajur(System.String _noAkun, System.String _nama, System.String _saldoNormal, System.String _keterangan, System.Decimal? _dbNrcAwal, System.Decimal? _krNrcAwal, System.Decimal? _dbBukuBesar, System.Decimal? _krBukuBesar, System.Decimal? _dbNrcSaldo, System.Decimal? _krNrcSaldo, System.Decimal? _dblr, System.Decimal? _krLr, System.Decimal? _dbnrc, System.Decimal? _krNrc, System.String _info, System.String _kategori, System.String _subKategori)
		{
			// Builds the concrete type, not the abstract base. GetOriginalEntity reuses this to
			// rebuild an entity from the snapshot, so the result carries a new data object's state
			// rather than the source's state.
			TbAkPostNrcLajur newTbAkPostNrcLajur = new TbAkPostNrcLajur();
			newTbAkPostNrcLajur.NoAkun = _noAkun;
			newTbAkPostNrcLajur.Nama = _nama;
			newTbAkPostNrcLajur.SaldoNormal = _saldoNormal;
			newTbAkPostNrcLajur.Keterangan = _keterangan;
			newTbAkPostNrcLajur.DbNrcAwal = _dbNrcAwal;
			newTbAkPostNrcLajur.KrNrcAwal = _krNrcAwal;
			newTbAkPostNrcLajur.DbBukuBesar = _dbBukuBesar;
			newTbAkPostNrcLajur.KrBukuBesar = _krBukuBesar;
			newTbAkPostNrcLajur.DbNrcSaldo = _dbNrcSaldo;
			newTbAkPostNrcLajur.KrNrcSaldo = _krNrcSaldo;
			newTbAkPostNrcLajur.Dblr = _dblr;
			newTbAkPostNrcLajur.KrLr = _krLr;
			newTbAkPostNrcLajur.Dbnrc = _dbnrc;
			newTbAkPostNrcLajur.KrNrc = _krNrc;
			newTbAkPostNrcLajur.Info = _info;
			newTbAkPostNrcLajur.Kategori = _kategori;
			newTbAkPostNrcLajur.SubKategori = _subKategori;
			return newTbAkPostNrcLajur;
		}
		
		#endregion

		#region Public Properties
		
		/// <summary>
		/// DataObjectField(true, false, false, 50) marks NoAkun as primary key, not identity, not
		/// nullable, length 50. AddValidationRules enforces the same non-null and length limits.
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		[DataObjectField(true, false, false, 50)]
		public virtual System.String NoAkun
		{
			get
			{
				return this.entityData.NoAkun;
			}
			
			set
			{
				// String == compares by value, ordinally, so assigning an equal string returns
				// here with no events and no state change. Assigning null over null is also a
				// no-op.
				if (this.entityData.NoAkun == value)
					return;
				
				// ColumnChanging receives the old value before the store, so handlers still see
				// the previous state. This call can also drop the entity from tracking; see
				// OnColumnChanging.
				this.OnColumnChanging(TbAkPostNrcLajurColumn.NoAkun, this.entityData.NoAkun);
				this.entityData.NoAkun = value;
					// Keeps the key object in step with the primary key. Reading EntityId here
					// creates the key on first use.
					this.EntityId.NoAkun = value;
				// Only Unchanged moves to Changed. Any other state is kept, so a row that is still
				// Added stays Added after edits.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				// ColumnChanged receives the new value. Unless events are suppressed, the parent
				// collection is then told about the change.
				this.OnColumnChanged(TbAkPostNrcLajurColumn.NoAkun, this.entityData.NoAkun);
				this.OnPropertyChanged("NoAkun");				
			}
		}

		/// <summary>
		/// Represents non-modified value of <see cref="NoAkun"/> property.
		/// </summary>
		[BrowsableAttribute(false)]
		public virtual System.String OriginalNoAkun
		{
			// Unlike NoAkun, assigning here raises no events and leaves EntityState alone. Copy
			// and both data Clone methods carry this value over, but the constructors and
			// CreateTbAkPostNrcLajur never set it.
			get
			{
				return this.entityData.OriginalNoAkun;
			}
			
			set
			{
				this.entityData.OriginalNoAkun = value;
			}
		}

		/// <summary>
		/// Nullable column of up to 50 characters. Unlike NoAkun, changing it does not touch
		/// EntityId.
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true, 50)]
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
				
				this.OnColumnChanging(TbAkPostNrcLajurColumn.Nama, this.entityData.Nama);
				this.entityData.Nama = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbAkPostNrcLajurColumn.Nama, this.entityData.Nama);
				this.OnPropertyChanged("Nama");				
			}
		}
		
		/// <summary>
		/// Free text; AddValidationRules adds only a 50-character limit for it.
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true, 50)]
		public virtual System.String SaldoNormal
		{
			get
			{
				return this.entityData.SaldoNormal;
			}
			
			set
			{
				if (this.entityData.SaldoNormal == value)
					return;
				
				this.OnColumnChanging(TbAkPostNrcLajurColumn.SaldoNormal, this.entityData.SaldoNormal);
				this.entityData.SaldoNormal = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbAkPostNrcLajurColumn.SaldoNormal, this.entityData.SaldoNormal);
				this.OnPropertyChanged("SaldoNormal");				
			}
		}
		
		/// <summary>
		/// Same setter sequence as Nama. An empty string and null are different values here, so
		/// switching between them fires both events and can mark the row Changed.
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true, 50)]
		public virtual System.String Keterangan
		{
			get
			{
				return this.entityData.Keterangan;
			}
			
			set
			{
				if (this.entityData.Keterangan == value)
					return;
				
				this.OnColumnChanging(TbAkPostNrcLajurColumn.Keterangan, this.entityData.Keterangan);
				this.entityData.Keterangan = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbAkPostNrcLajurColumn.Keterangan, this.entityData.Keterangan);
				this.OnPropertyChanged("Keterangan");				
			}
		}
		
		/// <summary>
		/// Decimal? equality is lifted: null equals null, null differs from any number, and 5m
		/// equals 5.00m. So changing only the scale (5 to 5.00) returns early and the stored 5 is
		/// kept.
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? DbNrcAwal
		{
			get
			{
				return this.entityData.DbNrcAwal;
			}
			
			set
			{
				if (this.entityData.DbNrcAwal == value)
					return;
				
				this.OnColumnChanging(TbAkPostNrcLajurColumn.DbNrcAwal, this.entityData.DbNrcAwal);
				this.entityData.DbNrcAwal = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbAkPostNrcLajurColumn.DbNrcAwal, this.entityData.DbNrcAwal);
				this.OnPropertyChanged("DbNrcAwal");				
			}
		}
		
		/// <summary>
		/// The decimal columns get no length in DataObjectField and no rule in AddValidationRules,
		/// so any decimal or null is accepted.
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? KrNrcAwal
		{
			get
			{
				return this.entityData.KrNrcAwal;
			}
			
			set
			{
				if (this.entityData.KrNrcAwal == value)
					return;
				
				this.OnColumnChanging(TbAkPostNrcLajurColumn.KrNrcAwal, this.entityData.KrNrcAwal);
				this.entityData.KrNrcAwal = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbAkPostNrcLajurColumn.KrNrcAwal, this.entityData.KrNrcAwal);
				this.OnPropertyChanged("KrNrcAwal");				
			}
		}
		
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? DbBukuBesar
		{
			get
			{
				return this.entityData.DbBukuBesar;
			}
			
			set
			{
				if (this.entityData.DbBukuBesar == value)
					return;
				
				// The old value is boxed to object, so a Decimal? without a value reaches handlers
				// as a null reference.
				this.OnColumnChanging(TbAkPostNrcLajurColumn.DbBukuBesar, this.entityData.DbBukuBesar);
				this.entityData.DbBukuBesar = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbAkPostNrcLajurColumn.DbBukuBesar, this.entityData.DbBukuBesar);
				this.OnPropertyChanged("DbBukuBesar");				
			}
		}
		
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? KrBukuBesar
		{
			get
			{
				return this.entityData.KrBukuBesar;
			}
			
			set
			{
				if (this.entityData.KrBukuBesar == value)
					return;
				
				// If a ColumnChanging handler throws, the setter stops before the store, leaving
				// the old value and the old state in place.
				this.OnColumnChanging(TbAkPostNrcLajurColumn.KrBukuBesar, this.entityData.KrBukuBesar);
				this.entityData.KrBukuBesar = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbAkPostNrcLajurColumn.KrBukuBesar, this.entityData.KrBukuBesar);
				this.OnPropertyChanged("KrBukuBesar");				
			}
		}
		
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? DbNrcSaldo
		{
			get
			{
				return this.entityData.DbNrcSaldo;
			}
			
			set
			{
				if (this.entityData.DbNrcSaldo == value)
					return;
				
				this.OnColumnChanging(TbAkPostNrcLajurColumn.DbNrcSaldo, this.entityData.DbNrcSaldo);
				this.entityData.DbNrcSaldo = value;
				// Once Unchanged becomes Changed, the state stays Changed even if a later set
				// restores the accepted number. HasDataChanged compares values and would then
				// report false.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbAkPostNrcLajurColumn.DbNrcSaldo, this.entityData.DbNrcSaldo);
				this.OnPropertyChanged("DbNrcSaldo");				
			}
		}
		
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? KrNrcSaldo
		{
			get
			{
				return this.entityData.KrNrcSaldo;
			}
			
			set
			{
				if (this.entityData.KrNrcSaldo == value)
					return;
				
				this.OnColumnChanging(TbAkPostNrcLajurColumn.KrNrcSaldo, this.entityData.KrNrcSaldo);
				this.entityData.KrNrcSaldo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				// An exception from a ColumnChanged handler surfaces after the new value and state
				// are stored, so the change is not undone.
				this.OnColumnChanged(TbAkPostNrcLajurColumn.KrNrcSaldo, this.entityData.KrNrcSaldo);
				this.OnPropertyChanged("KrNrcSaldo");				
			}
		}
		
		/// <summary>
		/// The property Dblr corresponds to the DBLR entry at index 10 of TableColumns; property
		/// names and column names differ in case.
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? Dblr
		{
			get
			{
				return this.entityData.Dblr;
			}
			
			set
			{
				if (this.entityData.Dblr == value)
					return;
				
				this.OnColumnChanging(TbAkPostNrcLajurColumn.Dblr, this.entityData.Dblr);
				this.entityData.Dblr = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbAkPostNrcLajurColumn.Dblr, this.entityData.Dblr);
				this.OnPropertyChanged("Dblr");				
			}
		}
		
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? KrLr
		{
			get
			{
				return this.entityData.KrLr;
			}
			
			set
			{
				if (this.entityData.KrLr == value)
					return;
				
				this.OnColumnChanging(TbAkPostNrcLajurColumn.KrLr, this.entityData.KrLr);
				this.entityData.KrLr = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbAkPostNrcLajurColumn.KrLr, this.entityData.KrLr);
				// PropertyChanged is raised with the property name (KrLr), not the TableColumns
				// spelling (KrLR).
				this.OnPropertyChanged("KrLr");				
			}
		}
		
		/// <summary>
		/// Index 12 both in TableColumns (DBNRC) and in the ToString format string, so reordering
		/// columns has to be done in both places.
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? Dbnrc
		{
			get
			{
				return this.entityData.Dbnrc;
			}
			
			set
			{
				if (this.entityData.Dbnrc == value)
					return;
				
				this.OnColumnChanging(TbAkPostNrcLajurColumn.Dbnrc, this.entityData.Dbnrc);
				this.entityData.Dbnrc = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbAkPostNrcLajurColumn.Dbnrc, this.entityData.Dbnrc);
				this.OnPropertyChanged("Dbnrc");				
			}
		}
		
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? KrNrc
		{
			get
			{
				return this.entityData.KrNrc;
			}
			
			set
			{
				if (this.entityData.KrNrc == value)
					return;
				
				this.OnColumnChanging(TbAkPostNrcLajurColumn.KrNrc, this.entityData.KrNrc);
				this.entityData.KrNrc = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbAkPostNrcLajurColumn.KrNrc, this.entityData.KrNrc);
				this.OnPropertyChanged("KrNrc");				
			}
		}
		
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true, 50)]
		public virtual System.String Info
		{
			get
			{
				return this.entityData.Info;
			}
			
			set
			{
				if (this.entityData.Info == value)
					return;
				
				this.OnColumnChanging(TbAkPostNrcLajurColumn.Info, this.entityData.Info);
				this.entityData.Info = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbAkPostNrcLajurColumn.Info, this.entityData.Info);
				this.OnPropertyChanged("Info");				
			}
		}
		
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true, 50)]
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
				
				this.OnColumnChanging(TbAkPostNrcLajurColumn.Kategori, this.entityData.Kategori);
				this.entityData.Kategori = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbAkPostNrcLajurColumn.Kategori, this.entityData.Kategori);
				this.OnPropertyChanged("Kategori");				
			}
		}
		
		/// <summary>
		/// Last of the seventeen columns. A new column has to be added after it in the
		/// constructors, CreateTbAkPostNrcLajur, Copy, both data Clone methods, IsPropertyChanged,
		/// HasDataChanged, ValueEquals, GetHashCode, ToString and TableColumns.
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true, 50)]
		public virtual System.String SubKategori
		{
			get
			{
				return this.entityData.SubKategori;
			}
			
			set
			{
				if (this.entityData.SubKategori == value)
					return;
				
				this.OnColumnChanging(TbAkPostNrcLajurColumn.SubKategori, this.entityData.SubKategori);
				this.entityData.SubKategori = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbAkPostNrcLajurColumn.SubKategori, this.entityData.SubKategori);
				this.OnPropertyChanged("SubKategori");				
			}
		}
		
		#endregion

		#region Validation

		/// <summary>
		/// Add all the Validation Rule for this Entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Only NoAkun is required; the other strings may be null. Each text column gets a
			// 50-character cap that matches its DataObjectField length, and the decimals get no
			// rules.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoAkun", "No Akun"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoAkun", "No Akun", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SaldoNormal", "Saldo Normal", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Keterangan", "Keterangan", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Info", "Info", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Kategori", "Kategori", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SubKategori", "Sub Kategori", 50));
		}
		#endregion	

		#region ITableName Members

		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// Returned as a fixed string that differs from the class name in case and underscores.
			get { return "TB_AK_PostNRCLajur"; }
		}

		#endregion

		#region ITableColumns Members

		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get 
			{ 
				// A new array is built on every read, so callers may modify it freely. Entries
				// follow the constructor's column order and use the table's own casing, for
				// example DBNrcAwal for the property DbNrcAwal.
				string[] columns = new string[17];				
				columns[0] = "NoAkun";
				columns[1] = "Nama";
				columns[2] = "SaldoNormal";
				columns[3] = "Keterangan";
				columns[4] = "DBNrcAwal";
				columns[5] = "KrNrcAwal";
				columns[6] = "DBBukuBesar";
				columns[7] = "KrBukuBesar";
				columns[8] = "DBNrcSaldo";
				columns[9] = "KrNrcSaldo";
				columns[10] = "DBLR";
				columns[11] = "KrLR";
				columns[12] = "DBNRC";
				columns[13] = "KrNRC";
				columns[14] = "Info";
				columns[15] = "Kategori";
				columns[16] = "SubKategori";
				return columns;
			}
		}
		#endregion
		#region Cancel Add New Event

		/// <summary>
		/// Represents the method that handles the cancellation of a newly added entity.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		public event CancelAddNewEventHandler CancelAddNew
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				cancelAddNew += value;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				cancelAddNew -= value;
			}
		}
		
		/// <summary>
		/// Raised when a binding cancels a new row. The handler is copied to a local first, so an
		/// unsubscribe between the null check and the call cannot leave a null delegate. Nothing is
		/// raised while SuppressEntityEvents is set.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = cancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region Transaction

		/// <summary>
		/// Implemented explicitly, so it is reached only through IEditableObject, which is how
		/// data-binding controls call it. Only the first BeginEdit takes a backup, so CancelEdit
		/// rolls back to the state before that first call.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				backupData = entityData.Clone() as TbAkPostNrcLajurBase.TbAkPostNrcLajurEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup replaces entityData as a whole. This restores EntityState too,
				// because the data clone carries the state.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row that binding created and then cancelled is removed from its owning
				// collection, if it has one.
				if (this.bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((TbAkPostNrcLajur)this);
				}
			}
		}

		/// <summary>
		/// Discards the backup and keeps the current values. Example: a binding-new row that
		/// IsDirty reports dirty becomes Added; an existing Unchanged row that is dirty becomes
		/// Changed. In both cases bindingIsNew ends up false.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;

				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		/// <summary>
		/// The setter uses 'as', so any object that is not a TList of this entity type leaves the
		/// collection null.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]	
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<TbAkPostNrcLajur>; }
		}

		/// <summary>
		/// Stays quiet during a binding edit (inTxn), while events are suppressed, or when there is
		/// no owning collection.
		/// </summary>
		private void OnEntityChanged()
		{
			if(!this.SuppressEntityEvents && parentCollection != null && !inTxn)
			{
				parentCollection.EntityChanged(this as TbAkPostNrcLajur);
			}
		}

		#endregion

		#region Links
				
		#region Copy Methods

		/// <summary>
		/// Makes a copy of this object.
		/// </summary>
		/// <param name="existingCopies">
		/// The list of copies that have already been made with this call. 
		/// This allows for bi-directional relationships to to be maintained in the copied object.
		/// </param>
		/// <returns>A copy of this object.</returns>
		protected virtual TbAkPostNrcLajur Copy(IDictionary existingCopies)
		{
			// The dictionary maps each source object to its copy. This entry is added before the
			// fields are copied, so a nested copy that meets this object again can reuse it.
			// Adding the same source twice to one Hashtable throws ArgumentException.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			TbAkPostNrcLajur copy = new TbAkPostNrcLajur();
			existingCopies.Add(this, copy);
			// Events are off while the fields are filled, so the copy notifies neither handlers
			// nor a collection. They are switched back on before the copy is returned.
			copy.SuppressEntityEvents = true;
			copy.NoAkun = this.NoAkun;
			copy.OriginalNoAkun = this.OriginalNoAkun;
			copy.Nama = this.Nama;
			copy.SaldoNormal = this.SaldoNormal;
			copy.Keterangan = this.Keterangan;
			copy.DbNrcAwal = this.DbNrcAwal;
			copy.KrNrcAwal = this.KrNrcAwal;
			copy.DbBukuBesar = this.DbBukuBesar;
			copy.KrBukuBesar = this.KrBukuBesar;
			copy.DbNrcSaldo = this.DbNrcSaldo;
			copy.KrNrcSaldo = this.KrNrcSaldo;
			copy.Dblr = this.Dblr;
			copy.KrLr = this.KrLr;
			copy.Dbnrc = this.Dbnrc;
			copy.KrNrc = this.KrNrc;
			copy.Info = this.Info;
			copy.Kategori = this.Kategori;
			copy.SubKategori = this.SubKategori;
			// The setters above cannot reproduce the source's state, so it is assigned after them.
			// A copy of an Unchanged row therefore stays Unchanged instead of keeping the new data
			// object's state.
			copy.EntityState = this.EntityState;
			// The AcceptChanges snapshot is not copied, so the copy starts with no _originalData
			// and GetOriginalEntity on it clones the current values.
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Makes a copy of this object.
		/// </summary>
		/// <returns>A copy of this object.</returns>
		public virtual TbAkPostNrcLajur Copy()
		{
			// Starts a fresh copy map on every call, so separate copies never share instances.
			return this.Copy(null);
		}

		/// <summary>
		/// Makes a copy of this object.
		/// </summary>
		/// <returns>A copy of this object.</returns>
		public object Clone()
		{
			// ICloneable entry point with the same result as Copy().
			return this.Copy(null);
		}
		
		/// <summary>
		/// Makes a copy of this object.
		/// </summary>
		/// <param name="existingCopies">A dictionary of existing copies, to maintained bi-directional relationships.</param>
		/// <returns>A copy of this object.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Returns a copy of the specified object.
		/// </summary>
		/// <param name="x">The object to make a copy of.</param>
		/// <returns>A copy of the specified object.</returns>
		public static object MakeCopyOf(object x)
		{
			// Null gives null. An object that is not ICloneable raises NotSupportedException
			// instead of being returned as-is.
			if (x == null) return null;

			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Returns a copy of the specified object, using the existing copies where possible.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;

			// ICloneableEx is tried first so the shared map is passed along. A plain ICloneable
			// object is cloned without the map and cannot reuse earlier copies.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}

			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Returns a deep copy of this instance along with all non loaded children
		/// </summary>
		/// <returns></returns>
		public virtual TbAkPostNrcLajur DeepCopy()
		{   
			// Hands the whole deep copy to EntityHelper.Clone, which decides what is included.
			return EntityHelper.Clone<TbAkPostNrcLajur>(this as TbAkPostNrcLajur);
		} 
		#endregion
		#endregion
		
		#region Misc Methods
		
		#region CancelChanges
		/// <summary>
		/// Cancels the changes made to this instance.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
		
			// CancelEdit runs first so any open binding edit is closed before the snapshot is
			// restored. If AcceptChanges was never called, the current values are kept.
			if (this._originalData != null)
			{
				// A clone of the snapshot is installed, not the snapshot itself, so later edits
				// cannot alter _originalData and CancelChanges can be repeated.
				this.entityData = this._originalData.Clone() as TbAkPostNrcLajurBase.TbAkPostNrcLajurEntityData;
			}
		}
		#endregion

		#region AcceptChanges
		/// <summary>
		/// This will change the state of the entity back to unchanged.
		/// This method is for advanced users.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs before the snapshot, so any state it writes through EntityState
			// is already in entityData and is captured too.
			base.AcceptChanges();
				
			// make a fresh new backup copy of the entityData for restoring later
			// if the user choose to cancel his or her changes using the CancelChanges() method.
			this._originalData = null;
			// Example: after AcceptChanges with Nama 'A', setting Nama to 'B' and then calling
			// CancelChanges brings back 'A' and the state held in this snapshot.
			this._originalData = this.entityData.Clone() as TbAkPostNrcLajurBase.TbAkPostNrcLajurEntityData;	
		}	

		#endregion
		
		#region IsPropertyChanged
		/// <summary>
		/// Determines if the passed in property changed.
		/// </summary>
		/// <param name="column">The property name.</param>
		/// <returns>
		/// 	<c>true</c> if the specified property changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TbAkPostNrcLajurColumn column)
		{
			// Compares live values with the AcceptChanges snapshot instead of reading EntityState,
			// so setting a field back to its accepted value reports false. Any column not listed
			// returns false.
			switch (column)
			{
				case TbAkPostNrcLajurColumn.NoAkun:
					return this.entityData.NoAkun != this._originalData.NoAkun;
				case TbAkPostNrcLajurColumn.Nama:
					return this.entityData.Nama != this._originalData.Nama;
				case TbAkPostNrcLajurColumn.SaldoNormal:
					return this.entityData.SaldoNormal != this._originalData.SaldoNormal;
				case TbAkPostNrcLajurColumn.Keterangan:
					return this.entityData.Keterangan != this._originalData.Keterangan;
				case TbAkPostNrcLajurColumn.DbNrcAwal:
					return this.entityData.DbNrcAwal != this._originalData.DbNrcAwal;
				case TbAkPostNrcLajurColumn.KrNrcAwal:
					return this.entityData.KrNrcAwal != this._originalData.KrNrcAwal;
				case TbAkPostNrcLajurColumn.DbBukuBesar:
					return this.entityData.DbBukuBesar != this._originalData.DbBukuBesar;
				case TbAkPostNrcLajurColumn.KrBukuBesar:
					return this.entityData.KrBukuBesar != this._originalData.KrBukuBesar;
				case TbAkPostNrcLajurColumn.DbNrcSaldo:
					return this.entityData.DbNrcSaldo != this._originalData.DbNrcSaldo;
				case TbAkPostNrcLajurColumn.KrNrcSaldo:
					return this.entityData.KrNrcSaldo != this._originalData.KrNrcSaldo;
				case TbAkPostNrcLajurColumn.Dblr:
					return this.entityData.Dblr != this._originalData.Dblr;
				case TbAkPostNrcLajurColumn.KrLr:
					return this.entityData.KrLr != this._originalData.KrLr;
				case TbAkPostNrcLajurColumn.Dbnrc:
					return this.entityData.Dbnrc != this._originalData.Dbnrc;
				case TbAkPostNrcLajurColumn.KrNrc:
					return this.entityData.KrNrc != this._originalData.KrNrc;
				case TbAkPostNrcLajurColumn.Info:
					return this.entityData.Info != this._originalData.Info;
				case TbAkPostNrcLajurColumn.Kategori:
					return this.entityData.Kategori != this._originalData.Kategori;
				case TbAkPostNrcLajurColumn.SubKategori:
					return this.entityData.SubKategori != this._originalData.SubKategori;
				default:
					return false;
			}
		}
		#endregion
		
		#region HasDataChanged
		/// <summary>
		/// Determines if this entity has any changes.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this entity has changes; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			// Same comparison across all seventeen fields; once one differs, the || short-circuits
			// and the rest are skipped. EntityState and OriginalNoAkun are not compared.
			bool hasChanged = false;
			hasChanged = hasChanged || this.entityData.NoAkun != this._originalData.NoAkun;
			hasChanged = hasChanged || this.entityData.Nama != this._originalData.Nama;
			hasChanged = hasChanged || this.entityData.SaldoNormal != this._originalData.SaldoNormal;
			hasChanged = hasChanged || this.entityData.Keterangan != this._originalData.Keterangan;
			hasChanged = hasChanged || this.entityData.DbNrcAwal != this._originalData.DbNrcAwal;
			hasChanged = hasChanged || this.entityData.KrNrcAwal != this._originalData.KrNrcAwal;
			hasChanged = hasChanged || this.entityData.DbBukuBesar != this._originalData.DbBukuBesar;
			hasChanged = hasChanged || this.entityData.KrBukuBesar != this._originalData.KrBukuBesar;
			hasChanged = hasChanged || this.entityData.DbNrcSaldo != this._originalData.DbNrcSaldo;
			hasChanged = hasChanged || this.entityData.KrNrcSaldo != this._originalData.KrNrcSaldo;
			hasChanged = hasChanged || this.entityData.Dblr != this._originalData.Dblr;
			hasChanged = hasChanged || this.entityData.KrLr != this._originalData.KrLr;
			hasChanged = hasChanged || this.entityData.Dbnrc != this._originalData.Dbnrc;
			hasChanged = hasChanged || this.entityData.KrNrc != this._originalData.KrNrc;
			hasChanged = hasChanged || this.entityData.Info != this._originalData.Info;
			hasChanged = hasChanged || this.entityData.Kategori != this._originalData.Kategori;
			hasChanged = hasChanged || this.entityData.SubKategori != this._originalData.SubKategori;
			return hasChanged; 
		}
		#endregion	

		#region GetOriginalEntity

		/// <summary>
		/// Returns the original version of the entity, that is, without any property changes.
		/// </summary>
		/// <returns></returns>
		public TbAkPostNrcLajur GetOriginalEntity()
		{
			// With a snapshot, a new entity is built from the accepted values. It carries a new
			// data object's state rather than the snapshot's, and its OriginalNoAkun is not set.
			// Without a snapshot, the current entity is cloned instead.
			if (_originalData != null)
				return CreateTbAkPostNrcLajur(_originalData.NoAkun, _originalData.Nama, _originalData.SaldoNormal, _originalData.Keterangan, _originalData.DbNrcAwal, _originalData.KrNrcAwal, _originalData.DbBukuBesar, _originalData.KrBukuBesar, _originalData.DbNrcSaldo, _originalData.KrNrcSaldo, _originalData.Dblr, _originalData.KrLr, _originalData.Dbnrc, _originalData.KrNrc, _originalData.Info, _originalData.Kategori, _originalData.SubKategori);
			else
				return (TbAkPostNrcLajur)this.Clone();
		}
		#endregion
		#endregion
		#region Equals Methods

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		/// <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull.Value is rejected explicitly. Any TbAkPostNrcLajurBase, including other
			// subclasses, is compared field by field, so two distinct instances with the same
			// values are equal.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TbAkPostNrcLajurBase)
				return ValueEquals(this, (TbAkPostNrcLajurBase)Object1);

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
			// XORs the hash of each field; a null string or an empty Decimal? hashes as the empty
			// string, and decimals are hashed through their ToString text. The result changes
			// whenever any field is set.
			return
	((this.NoAkun == null) ? String.Empty : this.NoAkun).GetHashCode()^
	((this.Nama == null) ? String.Empty : this.Nama.ToString()).GetHashCode()^
	((this.SaldoNormal == null) ? String.Empty : this.SaldoNormal.ToString()).GetHashCode()^
	((this.Keterangan == null) ? String.Empty : this.Keterangan.ToString()).GetHashCode()^
	((!this.DbNrcAwal.HasValue) ? String.Empty : this.DbNrcAwal.ToString()).GetHashCode()^
	((!this.KrNrcAwal.HasValue) ? String.Empty : this.KrNrcAwal.ToString()).GetHashCode()^
	((!this.DbBukuBesar.HasValue) ? String.Empty : this.DbBukuBesar.ToString()).GetHashCode()^
	((!this.KrBukuBesar.HasValue) ? String.Empty : this.KrBukuBesar.ToString()).GetHashCode()^
	((!this.DbNrcSaldo.HasValue) ? String.Empty : this.DbNrcSaldo.ToString()).GetHashCode()^
	((!this.KrNrcSaldo.HasValue) ? String.Empty : this.KrNrcSaldo.ToString()).GetHashCode()^
	((!this.Dblr.HasValue) ? String.Empty : this.Dblr.ToString()).GetHashCode()^
	((!this.KrLr.HasValue) ? String.Empty : this.KrLr.ToString()).GetHashCode()^
	((!this.Dbnrc.HasValue) ? String.Empty : this.Dbnrc.ToString()).GetHashCode()^
	((!this.KrNrc.HasValue) ? String.Empty : this.KrNrc.ToString()).GetHashCode()^
	((this.Info == null) ? String.Empty : this.Info.ToString()).GetHashCode()^
	((this.Kategori == null) ? String.Empty : this.Kategori.ToString()).GetHashCode()^
	((this.SubKategori == null) ? String.Empty : this.SubKategori.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="TbAkPostNrcLajurBase"/> is equal to this instance.
		/// </summary>
		/// <param name="toObject">To Object.</param>
		/// <returns><c>true</c> if the specified <see cref="TbAkPostNrcLajurBase"/> is equal to this instance; otherwise, <c>false</c>.</returns>
		public virtual bool Equals(TbAkPostNrcLajurBase toObject)
		{
			// Null is unequal. Otherwise the comparison is by value, ignoring EntityState,
			// OriginalNoAkun and reference identity.
			if (toObject == null)
			{
				return false;
			}			
			//Value equals
			return TbAkPostNrcLajurBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="TbAkPostNrcLajurBase"/> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first <see cref="TbAkPostNrcLajurBase"/> to compare.</param>
		/// <param name="Object2">The second <see cref="TbAkPostNrcLajurBase"/> to compare. </param>
		/// <returns>
		/// 	<c>true</c> if Object1 is equal to Object2; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(TbAkPostNrcLajurBase Object1, TbAkPostNrcLajurBase Object2)
		{
			bool equal = false;
			// Two nulls count as equal and a single null as unequal. Every field is checked even
			// after a mismatch; the result can only flip to false.
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			else if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
			{
				return false;
			};
			equal = true;
			
			if (Object1.NoAkun != Object2.NoAkun)
				equal = false;
			// The both-non-null branch and the mixed branch apply the same != test. With null
			// handled by the operator, Nama null and Nama '' are unequal, while null and null are
			// equal.
			if (Object1.Nama != null && Object2.Nama != null)
			{
				if (Object1.Nama != Object2.Nama)
					equal = false;
			}
			else if (Object1.Nama != Object2.Nama) 
			{
				equal = false;
			}
			if (Object1.SaldoNormal != null && Object2.SaldoNormal != null)
			{
				if (Object1.SaldoNormal != Object2.SaldoNormal)
					equal = false;
			}
			else if (Object1.SaldoNormal != Object2.SaldoNormal) 
			{
				equal = false;
			}
			if (Object1.Keterangan != null && Object2.Keterangan != null)
			{
				if (Object1.Keterangan != Object2.Keterangan)
					equal = false;
			}
			else if (Object1.Keterangan != Object2.Keterangan) 
			{
				equal = false;
			}
			// For Decimal? the comparison is numeric, so 1.5m and 1.50m are equal here.
			if (Object1.DbNrcAwal != null && Object2.DbNrcAwal != null)
			{
				if (Object1.DbNrcAwal != Object2.DbNrcAwal)
					equal = false;
			}
			else if (Object1.DbNrcAwal != Object2.DbNrcAwal) 
			{
				equal = false;
			}
			if (Object1.KrNrcAwal != null && Object2.KrNrcAwal != null)
			{
				if (Object1.KrNrcAwal != Object2.KrNrcAwal)
					equal = false;
			}
			else if (Object1.KrNrcAwal != Object2.KrNrcAwal) 
			{
				equal = false;
			}
			if (Object1.DbBukuBesar != null && Object2.DbBukuBesar != null)
			{
				if (Object1.DbBukuBesar != Object2.DbBukuBesar)
					equal = false;
			}
			else if (Object1.DbBukuBesar != Object2.DbBukuBesar) 
			{
				equal = false;
			}
			if (Object1.KrBukuBesar != null && Object2.KrBukuBesar != null)
			{
				if (Object1.KrBukuBesar != Object2.KrBukuBesar)
					equal = false;
			}
			else if (Object1.KrBukuBesar != Object2.KrBukuBesar) 
			{
				equal = false;
			}
			if (Object1.DbNrcSaldo != null && Object2.DbNrcSaldo != null)
			{
				if (Object1.DbNrcSaldo != Object2.DbNrcSaldo)
					equal = false;
			}
			else if (Object1.DbNrcSaldo != Object2.DbNrcSaldo) 
			{
				equal = false;
			}
			if (Object1.KrNrcSaldo != null && Object2.KrNrcSaldo != null)
			{
				if (Object1.KrNrcSaldo != Object2.KrNrcSaldo)
					equal = false;
			}
			else if (Object1.KrNrcSaldo != Object2.KrNrcSaldo) 
			{
				equal = false;
			}
			if (Object1.Dblr != null && Object2.Dblr != null)
			{
				if (Object1.Dblr != Object2.Dblr)
					equal = false;
			}
			else if (Object1.Dblr != Object2.Dblr) 
			{
				equal = false;
			}
			if (Object1.KrLr != null && Object2.KrLr != null)
			{
				if (Object1.KrLr != Object2.KrLr)
					equal = false;
			}
			else if (Object1.KrLr != Object2.KrLr) 
			{
				equal = false;
			}
			if (Object1.Dbnrc != null && Object2.Dbnrc != null)
			{
				if (Object1.Dbnrc != Object2.Dbnrc)
					equal = false;
			}
			else if (Object1.Dbnrc != Object2.Dbnrc) 
			{
				equal = false;
			}
			if (Object1.KrNrc != null && Object2.KrNrc != null)
			{
				if (Object1.KrNrc != Object2.KrNrc)
					equal = false;
			}
			else if (Object1.KrNrc != Object2.KrNrc) 
			{
				equal = false;
			}
			if (Object1.Info != null && Object2.Info != null)
			{
				if (Object1.Info != Object2.Info)
					equal = false;
			}
			else if (Object1.Info != Object2.Info) 
			{
				equal = false;
			}
			if (Object1.Kategori != null && Object2.Kategori != null)
			{
				if (Object1.Kategori != Object2.Kategori)
					equal = false;
			}
			else if (Object1.Kategori != Object2.Kategori) 
			{
				equal = false;
			}
			if (Object1.SubKategori != null && Object2.SubKategori != null)
			{
				if (Object1.SubKategori != Object2.SubKategori)
					equal = false;
			}
			else if (Object1.SubKategori != Object2.SubKategori) 
			{
				equal = false;
			}
			return equal;			
		}
		#endregion

		#region IComponent Members
		
		/// <summary>
		/// IComponent site storage, only read and written here. It is left out of XML and SOAP
		/// serialization and hidden from property grids.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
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
	
		#region Events
	
		[field:NonSerializedAttribute()]
		public event EventHandler Disposed
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				disposed += value;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				disposed -= value;
			}
		}

		#endregion

		#region Site
		private ISite _site = null;
		#endregion
	
		#region Dispose
		/// <summary>
		/// Clears the parent link before Disposed is raised, so handlers see an entity already
		/// detached from its collection.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only when disposing is true, which is the path the public Dispose
			// takes.
			if (disposing)
			{
				if (disposed != null)
				{
					disposed(this, EventArgs.Empty);
				}
			}
		}

		#endregion
	
		#endregion

		#region EntityId

		/// <summary>
		/// Key object created on demand. The getter and the setter both bind it back to this
		/// entity.
		/// </summary>
		TbAkPostNrcLajurKey _entityId;

		/// <summary>
		/// Gets or sets the EntityId associated with this instance of TbAkPostNrcLajur.
		/// </summary>
		[XmlIgnore]
		public virtual TbAkPostNrcLajurKey EntityId
		{
			get
			{
			    // Created on first read and bound to this entity. Later reads return the same
			    // instance.
			    if (this._entityId == null)
				{
					this._entityId = new TbAkPostNrcLajurKey(this);
				}

				return _entityId;
			}
			set
			{
				// A null assignment clears the key. A non-null key is rebound to this entity,
				// replacing whatever Entity it pointed to before.
				if(value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}	

		#endregion

		#region IEntityInfo Members

		/// <summary>
		/// Gets or sets the state of the row, added, edited, deleted, or unchanged.
		/// </summary>
		/// <value>The state of the row.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			// State lives inside entityData, so replacing entityData in CancelEdit or
			// CancelChanges also restores the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// Gets or sets the key in the entity cache.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// Example: NoAkun '1101' gives the key 'TbAkPostNrcLajur|1101'. The key is built
				// once; a later NoAkun change keeps the old key unless the key is set again.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TbAkPostNrcLajur").Append("|").Append( this.NoAkun.ToString()).ToString();
				return this.entityTrackingKey; 
			}
			set 
			{ 
				// Null is ignored, so once built, the key can be replaced but not cleared.
				if (value != null)
					this.entityTrackingKey = value; 
			}
		}

		#endregion

		#region Obsolete

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			// In the format, {17} is the newline, {18} the runtime type and {19} an extra '-
			// Error:' line when Error is non-empty. Decimals are converted with ToString() before
			// formatting, and an empty one prints as nothing.
			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;
			return string.Format(culture, @"{18}{17}- NoAkun: {0}{17}- Nama: {1}{17}- SaldoNormal: {2}{17}- Keterangan: {3}{17}- DbNrcAwal: {4}{17}- KrNrcAwal: {5}{17}- DbBukuBesar: {6}{17}- KrBukuBesar: {7}{17}- DbNrcSaldo: {8}{17}- KrNrcSaldo: {9}{17}- Dblr: {10}{17}- KrLr: {11}{17}- Dbnrc: {12}{17}- KrNrc: {13}{17}- Info: {14}{17}- Kategori: {15}{17}- SubKategori: {16}{17}{19}", NoAkun, Nama, SaldoNormal, Keterangan, (!this.DbNrcAwal.HasValue) ? String.Empty : this.DbNrcAwal.ToString(), (!this.KrNrcAwal.HasValue) ? String.Empty : this.KrNrcAwal.ToString(), (!this.DbBukuBesar.HasValue) ? String.Empty : this.DbBukuBesar.ToString(), (!this.KrBukuBesar.HasValue) ? String.Empty : this.KrBukuBesar.ToString(), (!this.DbNrcSaldo.HasValue) ? String.Empty : this.DbNrcSaldo.ToString(), (!this.KrNrcSaldo.HasValue) ? String.Empty : this.KrNrcSaldo.ToString(), (!this.Dblr.HasValue) ? String.Empty : this.Dblr.ToString(), (!this.KrLr.HasValue) ? String.Empty : this.KrLr.ToString(), (!this.Dbnrc.HasValue) ? String.Empty : this.Dbnrc.ToString(), (!this.KrNrc.HasValue) ? String.Empty : this.KrNrc.ToString(), Info, Kategori, SubKategori, System.Environment.NewLine, this.GetType(), (this.Error.Length==0)?String.Empty:String.Format("- Error: {0}\n", this.Error));
		}
		
		public virtual void OnColumnChanging(TbAkPostNrcLajurColumn column)
		{
			// Convenience overloads that raise the events with a null value.
			this.OnColumnChanging(column, null);
		}

		public virtual void OnColumnChanged(TbAkPostNrcLajurColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		public virtual void OnColumnChanging(TbAkPostNrcLajurColumn column, object value)
		{
			// If the entity is in the cache, is not Added, and EntityManager does not track
			// changed entities, a change drops it from tracking. The lookup uses the cached key
			// field, not the EntityTrackingKey property.
			if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			if (!this.SuppressEntityEvents)
			{
				// Copied to a local so an unsubscribe between the check and the call cannot leave
				// a null delegate.
				TbAkPostNrcLajurEventHandler handler = this.columnChanging;
				if (handler != null)
				{
					handler(this, new TbAkPostNrcLajurEventArgs(column, value));
				}
			}
		}
			
		public virtual void OnColumnChanged(TbAkPostNrcLajurColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TbAkPostNrcLajurEventHandler handler = this.columnChanged;
				if (handler != null)
				{
					handler(this, new TbAkPostNrcLajurEventArgs(column, value));
				}
				
				// The parent collection is notified only after the ColumnChanged handlers have
				// run, and not at all while events are suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region TbAkPostNrcLajurEntityData class

		/// <summary>
		/// This is a strong type representation of the actual TbAkPostNrcLajur table.
		/// </summary>
		[Serializable]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected internal class TbAkPostNrcLajurEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Field-by-field copy. Strings are immutable and Decimal? is a value type, so the copy
			/// shares nothing mutable with the source. BeginEdit, AcceptChanges and CancelChanges
			/// all take their snapshots through this.
			/// </summary>
			public object Clone()
			{
				TbAkPostNrcLajurBase.TbAkPostNrcLajurEntityData _tmp = new TbAkPostNrcLajurBase.TbAkPostNrcLajurEntityData();
				_tmp.NoAkun = this.NoAkun;
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.Nama = this.Nama;
				_tmp.SaldoNormal = this.SaldoNormal;
				_tmp.Keterangan = this.Keterangan;
				_tmp.DbNrcAwal = this.DbNrcAwal;
				_tmp.KrNrcAwal = this.KrNrcAwal;
				_tmp.DbBukuBesar = this.DbBukuBesar;
				_tmp.KrBukuBesar = this.KrBukuBesar;
				_tmp.DbNrcSaldo = this.DbNrcSaldo;
				_tmp.KrNrcSaldo = this.KrNrcSaldo;
				_tmp.Dblr = this.Dblr;
				_tmp.KrLr = this.KrLr;
				_tmp.Dbnrc = this.Dbnrc;
				_tmp.KrNrc = this.KrNrc;
				_tmp.Info = this.Info;
				_tmp.Kategori = this.Kategori;
				_tmp.SubKategori = this.SubKategori;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Produces the same field copy as Clone(); a null dictionary is replaced with a new
			/// Hashtable.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();

				TbAkPostNrcLajurBase.TbAkPostNrcLajurEntityData _tmp = new TbAkPostNrcLajurBase.TbAkPostNrcLajurEntityData();
				_tmp.NoAkun = this.NoAkun;
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.Nama = this.Nama;
				_tmp.SaldoNormal = this.SaldoNormal;
				_tmp.Keterangan = this.Keterangan;
				_tmp.DbNrcAwal = this.DbNrcAwal;
				_tmp.KrNrcAwal = this.KrNrcAwal;
				_tmp.DbBukuBesar = this.DbBukuBesar;
				_tmp.KrBukuBesar = this.KrBukuBesar;
				_tmp.DbNrcSaldo = this.DbNrcSaldo;
				_tmp.KrNrcSaldo = this.KrNrcSaldo;
				_tmp.Dblr = this.Dblr;
				_tmp.KrLr = this.KrLr;
				_tmp.Dbnrc = this.Dbnrc;
				_tmp.KrNrc = this.KrNrc;
				_tmp.Info = this.Info;
				_tmp.Kategori = this.Kategori;
				_tmp.SubKategori = this.SubKategori;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			#region Properties

			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			/// <summary>
			/// New data starts as Added, which is why the constructors and CreateTbAkPostNrcLajur
			/// yield entities that count as new.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// NoAkun has no initializer, but as a reference field it still defaults to null.
			/// </summary>
			public System.String NoAkun;

			/// <summary>
			/// Set only through OriginalNoAkun; both Clone methods carry it over.
			/// </summary>
			public System.String OriginalNoAkun;

			public System.String Nama = null;

			public System.String SaldoNormal = null;

			public System.String Keterangan = null;

			public System.Decimal? DbNrcAwal = null;

			public System.Decimal? KrNrcAwal = null;

			public System.Decimal? DbBukuBesar = null;

			public System.Decimal? KrBukuBesar = null;

			public System.Decimal? DbNrcSaldo = null;

			public System.Decimal? KrNrcSaldo = null;

			public System.Decimal? Dblr = null;

			public System.Decimal? KrLr = null;

			public System.Decimal? Dbnrc = null;

			public System.Decimal? KrNrc = null;

			public System.String Info = null;

			public System.String Kategori = null;

			public System.String SubKategori = null;
			
			#endregion		
		}
		#endregion	
	}		
}
