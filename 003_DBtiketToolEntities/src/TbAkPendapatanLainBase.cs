/*
 * Holds one row of the TB_AK_PendapatanLain table as a bindable, change-tracked entity. Its nine
 * column values, four Original* key copies and EntityState all live in a nested data object. Every
 * property setter passes through OnColumnChanging, the data object, the key object and
 * OnColumnChanged, so listeners, the parent TList and the entity manager see each edit. Two extra
 * copies of the data object support undo: backupData covers an IEditableObject edit from BeginEdit
 * to EndEdit or CancelEdit. _originalData is taken by AcceptChanges and read by CancelChanges,
 * IsPropertyChanged, HasDataChanged and GetOriginalEntity. Copying, value equality and hashing all
 * walk the same nine columns.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.Globalization;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;

#endregion


namespace DBtiketTool.Entities
{
	/// <summary>
	/// Base implementation to encapsulate the DBtiketTool.Entities.TbAkPendapatanLain object.
	/// </summary>
	[Serializable]
	[DataObject, CLSCompliant(true)]
	public abstract class TbAkPendapatanLainBase : EntityBase, ITbAkPendapatanLain, IEntityId<TbAkPendapatanLainKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Private Variables

		/// <summary>
		/// Current column values plus EntityState; replacing this reference, as CancelEdit and
		/// CancelChanges do, reverts every column and the state in one step.
		/// </summary>
		private TbAkPendapatanLainEntityData entityData;
		/// <summary>
		/// Snapshot cloned by AcceptChanges; it stays null until AcceptChanges runs, and the
		/// methods that compare against it need it to be set.
		/// </summary>
		private TbAkPendapatanLainEntityData _originalData;
		/// <summary>
		/// Copy taken by BeginEdit and put back by CancelEdit; null outside an edit.
		/// </summary>
		private TbAkPendapatanLainEntityData backupData;
		/// <summary>
		/// Cached tracking key, built on the first read of EntityTrackingKey and not rebuilt when
		/// key columns change afterwards.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Owning list, set through ParentCollection; it is not serialized, so a deserialized
		/// entity starts with no parent.
		/// </summary>
		[NonSerialized] private TList<TbAkPendapatanLain> parentCollection;
		/// <summary>
		/// True from BeginEdit until EndEdit or CancelEdit; it stops a nested BeginEdit from
		/// overwriting the backup and holds back parent-collection change notices.
		/// </summary>
		private bool inTxn = false;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPendapatanLainBase"/> class.
		/// </summary>
		public TbAkPendapatanLainBase()
		{
			// The new data object starts in EntityState.Added, so the entity counts as new until
			// its state is changed.
			this.entityData = new TbAkPendapatanLainEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPendapatanLainBase"/> class.
		/// </summary>
		/// <param name="_noBukti">No Bukti.</param>
		/// <param name="_noAkun">No Akun.</param>
		/// <param name="_tanggal">Tanggal.</param>
		/// <param name="_keterangan">Keterangan.</param>
		/// <param name="_debet">Debet.</param>
		/// <param name="_kredit">Kredit.</param>
		/// <param name="_entryNum">Entry Num.</param>
		/// <param name="_bulan">Bulan.</param>
		/// <param name="_tahun">Tahun.</param>
		public TbAkPendapatanLainBase(string _noBukti, string _noAkun, DateTime _tanggal, string _keterangan, decimal? _debet, decimal? _kredit, int? _entryNum, int? _bulan, int? _tahun)
		{
			// Each column below is assigned through its setter, so column events fire and key
			// columns reach EntityId; the state stays Added because setters only promote
			// Unchanged.
			this.entityData = new TbAkPendapatanLainEntityData();
			this.backupData = null;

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

		/// <summary>
		/// Creates a new <see cref="TbAkPendapatanLainBase"/> instance.
		/// </summary>
		/// <returns>A new <see cref="TbAkPendapatanLain"/> instance.</returns>
		public static TbAkPendapatanLain CreateTbAkPendapatanLain(string _noBukti, string _noAkun, DateTime _tanggal, string _keterangan, decimal? _debet, decimal? _kredit, int? _entryNum, int? _bulan, int? _tahun)
		{
			// Builds the concrete TbAkPendapatanLain type through its setters; GetOriginalEntity
			// uses this to rebuild an entity from the AcceptChanges snapshot.
			TbAkPendapatanLain newTbAkPendapatanLain = new TbAkPendapatanLain();
			newTbAkPendapatanLain.NoBukti = _noBukti;
			newTbAkPendapatanLain.NoAkun = _noAkun;
			newTbAkPendapatanLain.Tanggal = _tanggal;
			newTbAkPendapatanLain.Keterangan = _keterangan;
			newTbAkPendapatanLain.Debet = _debet;
			newTbAkPendapatanLain.Kredit = _kredit;
			newTbAkPendapatanLain.EntryNum = _entryNum;
			newTbAkPendapatanLain.Bulan = _bulan;
			newTbAkPendapatanLain.Tahun = _tahun;
			return newTbAkPendapatanLain;
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// The first argument marks a key column; NoBukti, NoAkun, Tanggal and Keterangan are the
		/// four key columns, and only their setters also write into EntityId.
		/// </summary>
		[DataObjectField(true, false, false, 50)]
		[Bindable(true), Description("")]		
		public virtual string NoBukti
		{
			get { return entityData.NoBukti; }
			set
			{
				// An equal value returns early, so setting a value to itself raises no events and
				// leaves EntityState untouched.
				if (entityData.NoBukti == value) return;

				// ColumnChanging receives the old value and ColumnChanged the new one; changing
				// "B1" to "B2" passes "B1" first, then "B2".
				OnColumnChanging(TbAkPendapatanLainColumn.NoBukti, this.entityData.NoBukti);
				this.entityData.NoBukti = value;
					// Keeps the key object in step with the key column, so EntityId always
					// reflects current key values.
					this.EntityId.NoBukti = value;
				// Only Unchanged moves to Changed; an Added entity stays Added after edits.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkPendapatanLainColumn.NoBukti, this.entityData.NoBukti);
				OnPropertyChanged("NoBukti");
			}
		}
		
		/// <summary>
		/// Plain accessor on the data object that raises no events and leaves EntityState alone;
		/// Copy carries it across explicitly because the setters do not touch it.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalNoBukti
		{
			get { return this.entityData.OriginalNoBukti; }
			set { this.entityData.OriginalNoBukti = value; }
		}

		/// <summary>
		/// Second key column; its setter follows the same sequence as NoBukti, including the
		/// EntityId update.
		/// </summary>
		[DataObjectField(true, false, false, 50)]
		[Bindable(true), Description("")]		
		public virtual string NoAkun
		{
			get { return entityData.NoAkun; }
			set
			{
				if (entityData.NoAkun == value) return;

				OnColumnChanging(TbAkPendapatanLainColumn.NoAkun, this.entityData.NoAkun);
				this.entityData.NoAkun = value;
					this.EntityId.NoAkun = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkPendapatanLainColumn.NoAkun, this.entityData.NoAkun);
				OnPropertyChanged("NoAkun");
			}
		}
		
		[Browsable(false)]
		public virtual string OriginalNoAkun
		{
			get { return this.entityData.OriginalNoAkun; }
			set { this.entityData.OriginalNoAkun = value; }
		}

		/// <summary>
		/// DateTime is a value type, so Tanggal is never null and a fresh entity holds
		/// DateTime.MinValue until it is set.
		/// </summary>
		[DataObjectField(true, false, false)]
		[Bindable(true), Description("")]		
		public virtual DateTime Tanggal
		{
			get { return entityData.Tanggal; }
			set
			{
				if (entityData.Tanggal == value) return;

				OnColumnChanging(TbAkPendapatanLainColumn.Tanggal, this.entityData.Tanggal);
				this.entityData.Tanggal = value;
					this.EntityId.Tanggal = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkPendapatanLainColumn.Tanggal, this.entityData.Tanggal);
				OnPropertyChanged("Tanggal");
			}
		}
		
		[Browsable(false)]
		public virtual DateTime OriginalTanggal
		{
			get { return this.entityData.OriginalTanggal; }
			set { this.entityData.OriginalTanggal = value; }
		}

		/// <summary>
		/// Fourth key column; the validation rules below cap it at 100 characters.
		/// </summary>
		[DataObjectField(true, false, false, 100)]
		[Bindable(true), Description("")]		
		public virtual string Keterangan
		{
			get { return entityData.Keterangan; }
			set
			{
				if (entityData.Keterangan == value) return;

				OnColumnChanging(TbAkPendapatanLainColumn.Keterangan, this.entityData.Keterangan);
				this.entityData.Keterangan = value;
					this.EntityId.Keterangan = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkPendapatanLainColumn.Keterangan, this.entityData.Keterangan);
				OnPropertyChanged("Keterangan");
			}
		}
		
		[Browsable(false)]
		public virtual string OriginalKeterangan
		{
			get { return this.entityData.OriginalKeterangan; }
			set { this.entityData.OriginalKeterangan = value; }
		}

		/// <summary>
		/// Non-key nullable column, so the setter skips EntityId; nullable equality treats two
		/// nulls as equal, making null over null a no-op.
		/// </summary>
		[DataObjectField(false, false, true)]
		[Bindable(true), Description("")]		
		public virtual decimal? Debet
		{
			get { return entityData.Debet; }
			set
			{
				if (entityData.Debet == value) return;

				OnColumnChanging(TbAkPendapatanLainColumn.Debet, this.entityData.Debet);
				this.entityData.Debet = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkPendapatanLainColumn.Debet, this.entityData.Debet);
				OnPropertyChanged("Debet");
			}
		}

		[DataObjectField(false, false, true)]
		[Bindable(true), Description("")]		
		public virtual decimal? Kredit
		{
			get { return entityData.Kredit; }
			set
			{
				if (entityData.Kredit == value) return;

				OnColumnChanging(TbAkPendapatanLainColumn.Kredit, this.entityData.Kredit);
				this.entityData.Kredit = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkPendapatanLainColumn.Kredit, this.entityData.Kredit);
				OnPropertyChanged("Kredit");
			}
		}

		[DataObjectField(false, false, true)]
		[Bindable(true), Description("")]		
		public virtual int? EntryNum
		{
			get { return entityData.EntryNum; }
			set
			{
				if (entityData.EntryNum == value) return;

				OnColumnChanging(TbAkPendapatanLainColumn.EntryNum, this.entityData.EntryNum);
				this.entityData.EntryNum = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkPendapatanLainColumn.EntryNum, this.entityData.EntryNum);
				OnPropertyChanged("EntryNum");
			}
		}

		[DataObjectField(false, false, true)]
		[Bindable(true), Description("")]		
		public virtual int? Bulan
		{
			get { return entityData.Bulan; }
			set
			{
				if (entityData.Bulan == value) return;

				OnColumnChanging(TbAkPendapatanLainColumn.Bulan, this.entityData.Bulan);
				this.entityData.Bulan = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkPendapatanLainColumn.Bulan, this.entityData.Bulan);
				OnPropertyChanged("Bulan");
			}
		}

		[DataObjectField(false, false, true)]
		[Bindable(true), Description("")]		
		public virtual int? Tahun
		{
			get { return entityData.Tahun; }
			set
			{
				if (entityData.Tahun == value) return;

				OnColumnChanging(TbAkPendapatanLainColumn.Tahun, this.entityData.Tahun);
				this.entityData.Tahun = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkPendapatanLainColumn.Tahun, this.entityData.Tahun);
				OnPropertyChanged("Tahun");
			}
		}

		#endregion


		#region Validation

		/// <summary>
		/// Adds NotNull and max-length rules for the three string key columns, with limits of 50,
		/// 50 and 100 matching their DataObjectField lengths; Tanggal and the nullable columns get
		/// no rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoBukti", "No Bukti"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoBukti", "No Bukti", 50));
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoAkun", "No Akun"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoAkun", "No Akun", 50));
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Keterangan", "Keterangan"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Keterangan", "Keterangan", 100));
		}
		
		#endregion

		#region Public Properties

		[XmlIgnore, Browsable(false)]
		public override string TableName
		{
			get { return "TB_AK_PendapatanLain"; }
		}

		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on each read, so a caller that modifies it does not affect
				// later reads.
				return new string[]
				{
					"NoBukti", "NoAkun", "Tanggal", "Keterangan", "Debet", "Kredit", "EntryNum", "Bulan", "Tahun"
				};
			}
		}

		#endregion Properties

		#region Methods

		#region CancelAddNew

		/// <summary>
		/// Handlers are not serialized, so a deserialized entity has no subscribers.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		/// <summary>
		/// Raises CancelAddNew unless entity events are suppressed; the handler is copied to a
		/// local first so an unsubscribe between the check and the call cannot null it.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (this.SuppressEntityEvents) { return; }
			CancelAddNewEventHandler handler = CancelAddNew;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
		#endregion

		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the backup always holds the state from the first
			// call.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as TbAkPendapatanLainEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Puts back both the values and EntityState by restoring the backup reference.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				// An entity added through data binding and then cancelled is also removed from its
				// parent list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TbAkPendapatanLain) this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				// With changes, a binding-new entity becomes Added and an Unchanged one becomes
				// Changed; with no changes the state is left as it was.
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
				// Cleared whether or not anything changed, so a later CancelEdit no longer removes
				// the entity from its list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion

		#region ICollectionItem Members

		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Any value that is not a TList<TbAkPendapatanLain> is stored as null.
			set { this.parentCollection = value as TList<TbAkPendapatanLain>; }
		}

		private void OnEntityChanged()
		{
            // Notifies the parent only outside an edit and while events are not suppressed, so
            // column edits made between BeginEdit and EndEdit send no per-column notices.
            if (!this.SuppressEntityEvents && (!inTxn && this.parentCollection != null))
			{
				this.parentCollection.EntityChanged(this as TbAkPendapatanLain);
			}
		}

		#endregion

		#region Copy, Clone, DeepCopy

		/// <summary>
		/// Returns a deep copy of this <see cref="TbAkPendapatanLain"/>.
		/// </summary>
		/// <returns>A deep copy of this instance.</returns>
		protected virtual TbAkPendapatanLain Copy(IDictionary existingCopies)
		{
			// existingCopies maps each source object to its copy so a shared object graph is
			// copied once per object; a null map starts a new one.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbAkPendapatanLain copy = new TbAkPendapatanLain();
			// The entity is registered before its fields are copied. Hashtable keys use the
			// overridden Equals and GetHashCode, so a map that already holds an entity with equal
			// values makes Add throw.
			existingCopies.Add(this, copy);
			// Suppression keeps the copy's setters from raising column events or parent notices
			// while it is filled.
			copy.SuppressEntityEvents = true;
			copy.NoBukti = this.NoBukti;
			// Original* values have no effect through the column setters, so each is copied
			// directly.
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
			// Assigned last so the copy ends with the source's state rather than the Added state
			// it was created with.
			copy.EntityState = this.EntityState;
			// Events are enabled again before returning; handlers, the parent list, the tracking
			// key and the AcceptChanges snapshot are not carried over.
			copy.SuppressEntityEvents = false;
			return copy;

		}

		/// <summary>
		/// Returns a deep copy of this instance
		/// </summary>
		/// <returns>A deep copy of this instance</returns>
		public virtual TbAkPendapatanLain Copy()
		{
			// Starts with no copy map, so Copy creates a fresh one.
			return this.Copy(null);
		}

		/// <summary>
		/// Deep copy supported by IEntity
		/// </summary>
		/// <returns>A deep copy of this instance</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Passes the caller's map through so entities shared within one graph copy are reused.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		public static object MakeCopyOf(object x)
		{
			// A null argument returns null; an object without ICloneable throws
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
			// ICloneableEx is tried first so the shared copy map is passed on; plain ICloneable
			// objects are copied without it.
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
		/// Returns a deep copy of the object made by the entity helper.
		/// </summary>
		/// <returns>A Deep Copy of the object.</returns>
		public virtual TbAkPendapatanLain DeepCopy()
		{
			// Copies through EntityHelper rather than through Copy.
			return EntityHelper.Clone<TbAkPendapatanLain>(this as TbAkPendapatanLain);
		}
		#endregion Copy, Clone, DeepCopy

		#region CancelChanges
		public override void CancelChanges()
		{
			// Any pending IEditableObject edit is cancelled first, which can remove a binding-new
			// entity from its list; then the AcceptChanges snapshot is applied.
			IEditableObject _tmp = this;
			_tmp.CancelEdit();
			// If AcceptChanges has never run, the current values are kept.
			if (_originalData != null)
			{
				// A clone is applied so later edits do not alter the snapshot and CancelChanges
				// can be repeated with the same result.
				this.entityData = _originalData.Clone() as TbAkPendapatanLainEntityData;
			}
		}
		#endregion CancelChanges

		#region AcceptChanges
		public override void AcceptChanges()
		{
			// The base call runs before the snapshot is taken, so whatever it changes on this
			// entity is included in the snapshot.
			base.AcceptChanges();
			this._originalData = null;
			// Cloned so the snapshot stays fixed while entityData keeps changing.
			this._originalData = this.entityData.Clone() as TbAkPendapatanLainEntityData;
		}
		#endregion

		#region IsPropertyChanged
		/// <summary>
		/// Returns true if the property value has changed, false otherwise.
		/// </summary>
		/// <param name="column">Column</param>
		/// <returns>true if value has changed, false otherwise.</returns>
		public bool IsPropertyChanged(TbAkPendapatanLainColumn column)
		{
			// Compares the current value with the AcceptChanges snapshot, so AcceptChanges must
			// have run before this is called; a column not listed returns false.
			switch (column)
			{
				case TbAkPendapatanLainColumn.NoBukti:
					return this.entityData.NoBukti != this._originalData.NoBukti;
				case TbAkPendapatanLainColumn.NoAkun:
					return this.entityData.NoAkun != this._originalData.NoAkun;
				case TbAkPendapatanLainColumn.Tanggal:
					return this.entityData.Tanggal != this._originalData.Tanggal;
				case TbAkPendapatanLainColumn.Keterangan:
					return this.entityData.Keterangan != this._originalData.Keterangan;
				case TbAkPendapatanLainColumn.Debet:
					return this.entityData.Debet != this._originalData.Debet;
				case TbAkPendapatanLainColumn.Kredit:
					return this.entityData.Kredit != this._originalData.Kredit;
				case TbAkPendapatanLainColumn.EntryNum:
					return this.entityData.EntryNum != this._originalData.EntryNum;
				case TbAkPendapatanLainColumn.Bulan:
					return this.entityData.Bulan != this._originalData.Bulan;
				case TbAkPendapatanLainColumn.Tahun:
					return this.entityData.Tahun != this._originalData.Tahun;
				default:
					return false;
			}
		} 
		#endregion

		#region HasDataChanged
		/// <summary>
		/// Returns true if any property value has changed, false otherwise.
		/// </summary>
		/// <returns>true if any property value has changed, false otherwise.</returns>
		public bool HasDataChanged()
		{
			// ORs the nine column comparisons, skipping the rest once one differs; EntityState and
			// the Original* fields are not compared. Like IsPropertyChanged, it needs the snapshot
			// to exist.
			bool hasChangedValue = false;
			hasChangedValue = hasChangedValue || this.entityData.NoBukti != this._originalData.NoBukti;
			hasChangedValue = hasChangedValue || this.entityData.NoAkun != this._originalData.NoAkun;
			hasChangedValue = hasChangedValue || this.entityData.Tanggal != this._originalData.Tanggal;
			hasChangedValue = hasChangedValue || this.entityData.Keterangan != this._originalData.Keterangan;
			hasChangedValue = hasChangedValue || this.entityData.Debet != this._originalData.Debet;
			hasChangedValue = hasChangedValue || this.entityData.Kredit != this._originalData.Kredit;
			hasChangedValue = hasChangedValue || this.entityData.EntryNum != this._originalData.EntryNum;
			hasChangedValue = hasChangedValue || this.entityData.Bulan != this._originalData.Bulan;
			hasChangedValue = hasChangedValue || this.entityData.Tahun != this._originalData.Tahun;
			return hasChangedValue;
		} 
		#endregion

		#region GetOriginalEntity

		public TbAkPendapatanLain GetOriginalEntity()
		{
			// With a snapshot, rebuilds an entity from its nine values, but the snapshot's
			// EntityState and Original* fields are not passed on; without one, returns a copy of
			// the current entity.
			if (this._originalData != null)
				return TbAkPendapatanLainBase.CreateTbAkPendapatanLain(this._originalData.NoBukti, this._originalData.NoAkun, this._originalData.Tanggal, this._originalData.Keterangan, this._originalData.Debet, this._originalData.Kredit, this._originalData.EntryNum, this._originalData.Bulan, this._originalData.Tahun);
			else
				return (TbAkPendapatanLain) this.Clone();
		}
		#endregion

		#endregion

		#region Equals Methods

		/// <summary>
		/// <para>Determines whether the specified System.Object is equal to the current TbAkPendapatanLainBase.</para>
		/// </summary>
		/// <param name="Object1">The System.Object to compare with the current TbAkPendapatanLainBase.</param>
		/// <returns>true if the specified System.Object is equal to the current TbAkPendapatanLainBase; false otherwise.</returns>
		public override bool Equals(object Object1)
		{
			// Null, DBNull.Value and objects of other types compare unequal; any
			// TbAkPendapatanLainBase, subclasses included, compares by value.
			return (((Object1 != null) && (Object1 != DBNull.Value) && (Object1 is TbAkPendapatanLainBase)) ? ValueEquals(this, (TbAkPendapatanLainBase) Object1) : false);
		}


		/// <summary>
		/// <para>Serves as a hash function for TbAkPendapatanLainBase.GetHashCode(). </para>
		/// </summary>
		/// <returns>A hash code for the current TbAkPendapatanLainBase.</returns>
		public override int GetHashCode()
		{
			// The nullable fields hash their text form, and
			// null hashes as an empty string. Because these fields can be changed, an entity whose
			// values change while it is in a hashed collection can no longer be found there.
			return (((this.NoBukti == null) ? string.Empty : this.NoBukti).GetHashCode() ^ ((this.NoAkun == null) ? string.Empty : this.NoAkun).GetHashCode() ^ this.Tanggal.GetHashCode() ^ ((this.Keterangan == null) ? string.Empty : this.Keterangan).GetHashCode() ^ ((!this.Debet.HasValue) ? string.Empty : this.Debet.ToString()).GetHashCode() ^ ((!this.Kredit.HasValue) ? string.Empty : this.Kredit.ToString()).GetHashCode() ^ ((!this.EntryNum.HasValue) ? string.Empty : this.EntryNum.ToString()).GetHashCode() ^ ((!this.Bulan.HasValue) ? string.Empty : this.Bulan.ToString()).GetHashCode() ^ ((!this.Tahun.HasValue) ? string.Empty : this.Tahun.ToString()).GetHashCode());
		}


		/// <summary>
		/// <para>Determines whether the specified TbAkPendapatanLainBase is equal to the current TbAkPendapatanLainBase.</para>
		/// </summary>
		/// <param name="toObject">The TbAkPendapatanLainBase to compare with the current TbAkPendapatanLainBase.</param>
		/// <returns>true if the specified TbAkPendapatanLainBase is equal to the current TbAkPendapatanLainBase; false otherwise.</returns>
		public virtual bool Equals(TbAkPendapatanLainBase toObject)
		{
			// A null argument is unequal; otherwise the same nine-column comparison as the static
			// ValueEquals is used.
			if (toObject == null) { return false; }
			return ValueEquals(this, toObject);
		}


		/// <summary>
		/// <para>Determines whether the specified TbAkPendapatanLainBase instances are considered equal.</para>
		/// </summary>
		/// <param name="Object1">The first TbAkPendapatanLainBase to compare.</param>
		/// <param name="Object2">The second TbAkPendapatanLainBase to compare. </param>
		/// <returns>true if Object1 is equal to Object2; false otherwise.</returns>
		public static bool ValueEquals(TbAkPendapatanLainBase Object1, TbAkPendapatanLainBase Object2)
		{
			// Two nulls are equal, and exactly one null is unequal.
			if (Object1 == null && Object2 == null) { return true; }
			if ((Object1 == null) ^ (Object2 == null)) { return false; }
			
			bool equal = true;
			// Every column is checked even after a mismatch is found; the result is false if any
			// column differs.
			if (Object1.NoBukti != Object2.NoBukti)
				equal = false;
			if (Object1.NoAkun != Object2.NoAkun)
				equal = false;
			if (Object1.Tanggal != Object2.Tanggal)
				equal = false;
			if (Object1.Keterangan != Object2.Keterangan)
				equal = false;
			// For nullable columns, both null counts as equal and one null as unequal; for
			// example, Debet null against 0 gives false, while null against null keeps the result
			// true.
			if (Object1.Debet == null || Object2.Debet == null)
			{
				if (!(Object1.Debet == null && Object2.Debet == null))
				{
					equal = false;
				}
			}
			else
			{
				if (Object1.Debet != Object2.Debet)
					equal = false;
			}
			if (Object1.Kredit == null || Object2.Kredit == null)
			{
				if (!(Object1.Kredit == null && Object2.Kredit == null))
				{
					equal = false;
				}
			}
			else
			{
				if (Object1.Kredit != Object2.Kredit)
					equal = false;
			}
			if (Object1.EntryNum == null || Object2.EntryNum == null)
			{
				if (!(Object1.EntryNum == null && Object2.EntryNum == null))
				{
					equal = false;
				}
			}
			else
			{
				if (Object1.EntryNum != Object2.EntryNum)
					equal = false;
			}
			if (Object1.Bulan == null || Object2.Bulan == null)
			{
				if (!(Object1.Bulan == null && Object2.Bulan == null))
				{
					equal = false;
				}
			}
			else
			{
				if (Object1.Bulan != Object2.Bulan)
					equal = false;
			}
			if (Object1.Tahun == null || Object2.Tahun == null)
			{
				if (!(Object1.Tahun == null && Object2.Tahun == null))
				{
					equal = false;
				}
			}
			else
			{
				if (Object1.Tahun != Object2.Tahun)
					equal = false;
			}
			return equal;
		}
		#endregion

        #region IComponent Members

        /// <summary>
        /// Backing field for Site, which only stores and returns it.
        /// </summary>
        private ISite _site = null;

        /// <summary>
        /// Gets or sets the site of <see cref="TbAkPendapatanLainBase"/>.
        /// </summary>
        [Browsable(false),
            SoapIgnore,
            XmlIgnore]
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


        #endregion

        #region IDisposable Members

        /// <summary>
        /// Handlers are not serialized, like the other events here.
        /// </summary>
        [field: NonSerialized]
        public event System.EventHandler Disposed;

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public virtual void Dispose()
        {
			// Drops the parent list before the Disposed event is raised.
			this.parentCollection = null;
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Raises the Disposed event when called with disposing set to true.
        /// </summary>
        /// <param name="disposing">true to raise the Disposed event; false otherwise.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Only the disposing path raises Disposed.
            if (disposing)
            {
                // Fire Disposed Event
                if (Disposed != null)
                    Disposed(this, EventArgs.Empty);
            }
        }

        #endregion


        #region IEntityId<TbAkPendapatanLainKey> Members

        [XmlIgnore]
        public virtual TbAkPendapatanLainKey EntityId
		{
			get
			{
				// Created lazily from this entity on first read.
				if(_entityId == null)
				{
					_entityId = new TbAkPendapatanLainKey(this);
				}

				return _entityId;
			}
			set
			{
				// An assigned key is bound back to this entity; assigning null clears it, and the
				// next read creates a fresh key.
				if(value != null)
				{
					value.Entity = this;
				}

				_entityId = value;
			}
		}

		private TbAkPendapatanLainKey _entityId;

		#endregion

        #region IEntity Members

        [XmlIgnore, Browsable(false)]
        public override EntityState EntityState
        {
            get
            {
               // State lives in the data object, so it is swapped, cloned and restored together
               // with the column values.
               return this.entityData.EntityState;
            }
            set
            {
                this.entityData.EntityState = value;
            }
        }


        /// <summary>
        /// Gets or sets the entity tracking key of the TbAkPendapatanLainBase instance.
        /// </summary>
        [XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the type name and the four key columns joined by "|", for
				// example "TbAkPendapatanLain|B1|A1|<Tanggal text>|x"; the three string key
				// columns must be non-null at that point, and the Tanggal text follows the current
				// culture.
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TbAkPendapatanLain")
					.Append("|").Append( this.NoBukti.ToString())
					.Append("|").Append( this.NoAkun.ToString())
					.Append("|").Append( this.Tanggal.ToString())
					.Append("|").Append( this.Keterangan.ToString()).ToString();

				return entityTrackingKey;
			}
            set
            {
                // Null assignments are ignored, leaving the current key in place.
                if (value != null) this.entityTrackingKey = value;
            }
		}

		#endregion


		#region ToString Methods

		/// <summary>
		/// Returns a System.String that represents the current System.Object.
		/// </summary>
		/// <returns>A System.String that represents the current System.Object.</returns>
		public override string ToString()
		{
			// {9} is the newline, {10} the runtime type, and {11} an error line present only when
			// Error is non-empty; nullable columns print as empty text when null.
			return string.Format(CultureInfo.InvariantCulture, "{10}{9}- NoBukti: {0}{9}- NoAkun: {1}{9}- Tanggal: {2}{9}- Keterangan: {3}{9}- Debet: {4}{9}- Kredit: {5}{9}- EntryNum: {6}{9}- Bulan: {7}{9}- Tahun: {8}{9}{11}", this.NoBukti, this.NoAkun, this.Tanggal, this.Keterangan, (this.Debet == null) ? string.Empty : this.Debet.ToString(), (this.Kredit == null) ? string.Empty : this.Kredit.ToString(), (this.EntryNum == null) ? string.Empty : this.EntryNum.ToString(), (this.Bulan == null) ? string.Empty : this.Bulan.ToString(), (this.Tahun == null) ? string.Empty : this.Tahun.ToString(), System.Environment.NewLine, this.GetType(), (this.Error.Length == 0) ? string.Empty : string.Format("- Error: {0}\n", this.Error));
		}
		#endregion ToString Methods

		#region OnColumnChanging/OnColumnChanged methods

		/// <summary>
		/// ColumnChanging and ColumnChanged are not serialized, so a deserialized entity has no
		/// column listeners.
		/// </summary>
		[field: NonSerialized]
		public event TbAkPendapatanLainEventHandler ColumnChanging;

		[field: NonSerialized]
		public event TbAkPendapatanLainEventHandler ColumnChanged;

		public virtual void OnColumnChanging(TbAkPendapatanLainColumn column)
		{
			OnColumnChanging(column, null);
		}

		public virtual void OnColumnChanged(TbAkPendapatanLainColumn column)
		{
			OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(TbAkPendapatanLainColumn column, object value)
		{
            // Runs before the suppression check, so even a suppressed change to an entity that is
            // not Added stops its tracking when the manager is not tracking changed entities; it
            // uses the cached key field.
            if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
                EntityManager.StopTracking(this.entityTrackingKey);


            if (this.SuppressEntityEvents) { return; }
			TbAkPendapatanLainEventHandler handler = this.ColumnChanging;
			if(handler != null)
			{
				handler(this, new TbAkPendapatanLainEventArgs(column, value));
			}
		}

		public virtual void OnColumnChanged(TbAkPendapatanLainColumn column, object value)
		{
            // With events suppressed, neither ColumnChanged nor the parent notice is raised.
            if (this.SuppressEntityEvents) { return; }
            TbAkPendapatanLainEventHandler handler = this.ColumnChanged;
			if(handler != null)
			{
				handler(this, new TbAkPendapatanLainEventArgs(column, value));
			}
			// The parent notice follows ColumnChanged and is subject to its own inTxn check.
			this.OnEntityChanged();
		}
		#endregion

		#region TbAkPendapatanLainEntityData class
		/// <summary>
		/// Field container for one entity; cloning it copies every field and the state, and because
		/// strings are immutable the copy shares no mutable data with its source.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), Serializable]
		protected internal class TbAkPendapatanLainEntityData: System.ICloneable, ICloneableEx
		{
			#region Variable Declarations

			public string NoBukti = null;
			public string OriginalNoBukti = null;
			public string NoAkun = null;
			public string OriginalNoAkun = null;
			/// <summary>
			/// Value-type date; it defaults to DateTime.MinValue.
			/// </summary>
			public DateTime Tanggal;
			public DateTime OriginalTanggal;
			public string Keterangan = null;
			public string OriginalKeterangan = null;
			public decimal? Debet = null;
			public decimal? Kredit = null;
			public int? EntryNum = null;
			public int? Bulan = null;
			public int? Tahun = null;
			#endregion Variable Declarations

			#region Clone method

			public object Clone()
			{
				TbAkPendapatanLainEntityData _tmp = new TbAkPendapatanLainEntityData();
				_tmp.NoBukti = this.NoBukti;
				_tmp.OriginalNoBukti = this.OriginalNoBukti;
				_tmp.NoAkun = this.NoAkun;
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.Tanggal = this.Tanggal;
				_tmp.OriginalTanggal = this.OriginalTanggal;
				_tmp.Keterangan = this.Keterangan;
				_tmp.OriginalKeterangan = this.OriginalKeterangan;
				_tmp.Debet = this.Debet;
				_tmp.Kredit = this.Kredit;
				_tmp.EntryNum = this.EntryNum;
				_tmp.Bulan = this.Bulan;
				_tmp.Tahun = this.Tahun;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// The map is created when null but not otherwise used, so this returns the same copy
			/// as Clone().
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				TbAkPendapatanLainEntityData _tmp = new TbAkPendapatanLainEntityData();
				_tmp.NoBukti = this.NoBukti;
				_tmp.OriginalNoBukti = this.OriginalNoBukti;
				_tmp.NoAkun = this.NoAkun;
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.Tanggal = this.Tanggal;
				_tmp.OriginalTanggal = this.OriginalTanggal;
				_tmp.Keterangan = this.Keterangan;
				_tmp.OriginalKeterangan = this.OriginalKeterangan;
				_tmp.Debet = this.Debet;
				_tmp.Kredit = this.Kredit;
				_tmp.EntryNum = this.EntryNum;
				_tmp.Bulan = this.Bulan;
				_tmp.Tahun = this.Tahun;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion Clone method

			#region EntityState property
			/// <summary>
			/// Defaults to Added, so each new data object, and so each new entity, starts as Added
			/// until changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion EntityState property
		}
		#endregion TbAkPendapatanLainEntityData class
	}
}
