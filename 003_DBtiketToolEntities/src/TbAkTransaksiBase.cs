using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections;
using System.Xml.Serialization;
using System.Globalization;
using System.Runtime.CompilerServices;

using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Entities
{	
	///<summary>
	/// An object representation of the 'TB_AK_Transaksi' table. [No description found]<br/>
	///<br/>
	///</summary>
	[Serializable, DataObject, CLSCompliant(true)]
	public abstract class TbAkTransaksiBase : EntityBase, ITbAkTransaksi, IEntityId<TbAkTransaksiKey>, IEntity, System.IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Declarations
		/// <summary>
		/// entityData holds the live values and backupData holds the snapshot taken by BeginEdit.
		/// _originalData is set only by AcceptChanges, so it stays null until the first accept.
		/// IsPropertyChanged and HasDataChanged read it without a null check.
		/// </summary>
		TbAkTransaksiEntityData entityData;
		TbAkTransaksiEntityData _originalData;
		TbAkTransaksiEntityData backupData;
		string entityTrackingKey;

		/// <summary>
		/// The parent list and the handlers are marked NonSerialized, so a deserialized copy comes
		/// back with no owning collection and no subscribers.
		/// </summary>
		[NonSerialized]
		TList<TbAkTransaksi> parentCollection;

		
		[NonSerialized]
		TbAkTransaksiEventHandler columnChangingHandler;	
		[NonSerialized]
		TbAkTransaksiEventHandler columnChangedHandler;
		[NonSerialized]
		private CancelAddNewEventHandler cancelAddNewHandler;
		[NonSerialized]
		EventHandler disposedHandler;

		/// <summary>
		/// This key is created lazily by EntityId, and the NoBukti setter keeps it in step with the
		/// data.
		/// </summary>
		private TbAkTransaksiKey _entityId;
		#endregion
		
		#region Events
		/// <summary>
		///  Occurs when a change is made to the Value of one of the
		///  properties contained in this Entity. The event will
		///  be fired before the property's value is changed.
		/// </summary>
		public event TbAkTransaksiEventHandler ColumnChanging
		{
			// The Synchronized accessors lock on this instance, so adding or removing handlers
			// from several threads cannot lose a subscription.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { this.columnChangingHandler += value; }

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { this.columnChangingHandler -= value; }
		}
		
		/// <summary>
		///  Occurs when a change is made to the Value of one of the
		///  properties contained in this Entity. The event will
		///  be fired after the property's value is changed.
		/// </summary>
		public event TbAkTransaksiEventHandler ColumnChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { this.columnChangedHandler += value; }

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { this.columnChangedHandler -= value; }
		}		
		#endregion
		/// <summary>
		/// inTxn is true between BeginEdit and EndEdit or CancelEdit. While it is set,
		/// OnEntityChanged does not notify the parent collection.
		/// </summary>
		bool inTxn = false;
		private System.ComponentModel.ISite _site = null;
		#region Construtors
		/// <summary>
		/// A new entity starts in the Added state because that is the default inside
		/// TbAkTransaksiEntityData.
		/// </summary>
		public TbAkTransaksiBase()
		{
			this.entityData = new TbAkTransaksiEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Values go through the property setters, so each assignment that differs from the default
		/// raises the ColumnChanging and ColumnChanged events. The state stays Added, because the
		/// setters only move Unchanged to Changed.
		/// </summary>
		public TbAkTransaksiBase(string _noBukti, System.Nullable<System.Int32> _entryNum, System.Nullable<System.DateTime> _tanggal, System.Nullable<System.Int32> _journalNum, string _kepada, string _keterangan)
		{
			this.entityData = new TbAkTransaksiEntityData();
			this.backupData = null;

			this.NoBukti = _noBukti;
			this.EntryNum = _entryNum;
			this.Tanggal = _tanggal;
			this.JournalNum = _journalNum;
			this.Kepada = _kepada;
			this.Keterangan = _keterangan;

		}		
		
		/// <summary>
		/// The factory returns the concrete TbAkTransaksi type, which this abstract base cannot
		/// construct on its own behalf.
		/// </summary>
		public static TbAkTransaksi CreateTbAkTransaksi(string _noBukti, System.Nullable<System.Int32> _entryNum, System.Nullable<System.DateTime> _tanggal, System.Nullable<System.Int32> _journalNum, string _kepada, string _keterangan)
		{
			TbAkTransaksi newTbAkTransaksi = new TbAkTransaksi();
			newTbAkTransaksi.NoBukti = _noBukti;
			newTbAkTransaksi.EntryNum = _entryNum;
			newTbAkTransaksi.Tanggal = _tanggal;
			newTbAkTransaksi.JournalNum = _journalNum;
			newTbAkTransaksi.Kepada = _kepada;
			newTbAkTransaksi.Keterangan = _keterangan;
			return newTbAkTransaksi;
		}
		#endregion Constructors

		#region Properties
		/// <summary>
		/// NoBukti is the key column, limited to 50 characters and not nullable. The same limits
		/// are enforced again in AddValidationRules.
		/// </summary>
		[DataObjectField(true, false, false, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.String NoBukti
		{
			get
			{
				return this.entityData.NoBukti;
			}
			
			set
			{
				// Assigning the same value returns early, so no event fires and the state does not
				// change. The comparison is ordinal string equality, and null equals only null.
				if(this.entityData.NoBukti == value) return; // No change

				// The changing event receives the old value, because it fires before the
				// assignment.
				OnColumnChanging(TbAkTransaksiColumn.NoBukti, this.entityData.NoBukti);
				this.entityData.NoBukti = value;
				// The cached EntityId is updated so that the key always matches NoBukti.
				EntityId.NoBukti = value;
				// Only Unchanged becomes Changed. Added and Deleted entities keep their state, so
				// a new row is still inserted rather than updated.
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				// The changed event receives the new value, and then the parent collection is
				// notified.
				OnColumnChanged(TbAkTransaksiColumn.NoBukti, this.entityData.NoBukti);
				OnPropertyChanged("NoBukti");
			}
		}

		/// <summary>
		/// OriginalNoBukti is assigned directly with no events or state change. It holds the key
		/// value used to find the row when NoBukti itself has been edited.
		/// </summary>
		[Browsable(false)]		
		public virtual System.String OriginalNoBukti
		{
			get { return this.entityData.OriginalNoBukti; }
			set { this.entityData.OriginalNoBukti = value; }
		}

		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Nullable<System.Int32> EntryNum
		{
			get
			{
				return this.entityData.EntryNum;
			}
			
			set
			{
				// Nullable equality treats null == null as equal and null against any value as
				// different, so clearing a value counts as a change.
				if(this.entityData.EntryNum == value) return; // No change

				OnColumnChanging(TbAkTransaksiColumn.EntryNum, this.entityData.EntryNum);
				this.entityData.EntryNum = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkTransaksiColumn.EntryNum, this.entityData.EntryNum);
				OnPropertyChanged("EntryNum");
			}
		}

		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Nullable<System.DateTime> Tanggal
		{
			get
			{
				return this.entityData.Tanggal;
			}
			
			set
			{
				if(this.entityData.Tanggal == value) return; // No change

				OnColumnChanging(TbAkTransaksiColumn.Tanggal, this.entityData.Tanggal);
				this.entityData.Tanggal = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkTransaksiColumn.Tanggal, this.entityData.Tanggal);
				OnPropertyChanged("Tanggal");
			}
		}

		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Nullable<System.Int32> JournalNum
		{
			get
			{
				return this.entityData.JournalNum;
			}
			
			set
			{
				if(this.entityData.JournalNum == value) return; // No change

				OnColumnChanging(TbAkTransaksiColumn.JournalNum, this.entityData.JournalNum);
				this.entityData.JournalNum = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkTransaksiColumn.JournalNum, this.entityData.JournalNum);
				OnPropertyChanged("JournalNum");
			}
		}

		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.String Kepada
		{
			get
			{
				return this.entityData.Kepada;
			}
			
			set
			{
				if(this.entityData.Kepada == value) return; // No change

				OnColumnChanging(TbAkTransaksiColumn.Kepada, this.entityData.Kepada);
				this.entityData.Kepada = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkTransaksiColumn.Kepada, this.entityData.Kepada);
				OnPropertyChanged("Kepada");
			}
		}

		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.String Keterangan
		{
			get
			{
				return this.entityData.Keterangan;
			}
			
			set
			{
				if(this.entityData.Keterangan == value) return; // No change

				OnColumnChanging(TbAkTransaksiColumn.Keterangan, this.entityData.Keterangan);
				this.entityData.Keterangan = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkTransaksiColumn.Keterangan, this.entityData.Keterangan);
				OnPropertyChanged("Keterangan");
			}
		}

		/// <summary>
		/// EntryNumSource is the related status row. Setting it raises no events and does not
		/// change EntityState.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[XmlIgnore, Browsable(false)]		
		public virtual TbAkStatus EntryNumSource
		{
			get { return this.entityData.EntryNumSource; }
			set { this.entityData.EntryNumSource = value; }
		}
		
		[Bindable(BindableSupport.Yes)]		
		public virtual TList<TbAkDetailTransaksi> TbAkDetailTransaksiCollection
		{
			get
			{
				// The data object creates an empty list on first read, so this getter never
				// returns null unless null was assigned explicitly.
				return this.entityData.TbAkDetailTransaksiCollection;
			}
			
			set
			{
				this.entityData.TbAkDetailTransaksiCollection = value;
			}
		}
		#endregion	
	
		#region Rules
		///<summary>
		/// Add validation rules for this entity.
		/// To add rules to a entity override this method, but make sure you 
		/// call the base method first.
		///</summary>
		protected override void AddValidationRules()
		{
			// Only NoBukti is required. The other columns may be null, and the three string
			// columns are capped at 50 characters.
			this.ValidationRules.AddRule(CommonRules.NotNull,
			new ValidationRuleArgs("NoBukti", "No Bukti"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoBukti","No Bukti",50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Kepada","Kepada",50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Keterangan","Keterangan",50));
		}
		#endregion
		
		#region Source Table Properties		
		
		[XmlIgnore, Browsable(false)]
		public override string TableName
		{
			get { return "TB_AK_Transaksi"; }
		}
		
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{
			// A new array is returned on every call, so a caller that modifies it affects nothing
			// here.
			get { return new string[] {"NoBukti", "EntryNum", "Tanggal", "JournalNum", "Kepada", "Keterangan"}; }
		}
		#endregion
		
		#region ICancelAddNew Members

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		public event CancelAddNewEventHandler CancelAddNew
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { this.cancelAddNewHandler += value; }

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { this.cancelAddNewHandler -= value; }
		}

		public void OnCancelAddNew()
		{
			// When SuppressEntityEvents is set, for example during Copy, no CancelAddNew event is
			// raised.
			if(!this.SuppressEntityEvents)
			{
				// The handler is copied to a local so that an unsubscribe on another thread cannot
				// null it between the check and the call.
				CancelAddNewEventHandler handler = this.cancelAddNewHandler;
				if(handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion
				
		#region IEditableObject Members

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the first snapshot is the one a cancel
			// restores.
			if(!this.inTxn)
			{
				this.backupData = this.entityData.Clone() as TbAkTransaksiEntityData;
				this.inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if(this.inTxn)
			{
				// The snapshot replaces the live data, which also restores EntityState because the
				// state is stored inside the data object.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row added through binding that is then cancelled is removed from its owning
				// list.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null) this.parentCollection.Remove((TbAkTransaksi)this);
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if(this.inTxn)
			{
				this.backupData = null;
				
				// A new binding row becomes Added only if something was edited. Any other dirty
				// row goes from Unchanged to Changed.
				if(this.IsDirty)
				{	
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
			
				// bindingIsNew is cleared even when nothing was edited, so a later cancel no
				// longer removes the row from its list.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		#endregion

		#region EntityBase Overrides members
		/// <summary>
		/// Gets or sets the collection that holds this TbAkTransaksi
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Any object that is not a TList<TbAkTransaksi> is stored as null.
			set { this.parentCollection = value as TList<TbAkTransaksi>; }
		}

		private void OnEntityChanged()
		{
			// The parent list is told only when events are on, no edit is open, and a parent
			// exists.
			if(!(this.SuppressEntityEvents || this.inTxn || this.parentCollection == null))
			{
				this.parentCollection.EntityChanged(this as TbAkTransaksi);
			}
		}
		#endregion		
		#region Copy Members
		/// <summary>
		/// existingCopies maps each original object to its copy. The entry is added before the
		/// related objects are copied, so cycles back to this entity reuse the copy instead of
		/// recursing forever. Adding the same entity twice to a caller's dictionary throws.
		/// </summary>
		protected virtual TbAkTransaksi Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbAkTransaksi newTbAkTransaksi = new TbAkTransaksi();
			existingCopies.Add(this, newTbAkTransaksi);
			// Events are switched off so that the setters below do not notify listeners on the
			// copy. The setters still move an Unchanged state to Changed, so the source state is
			// copied afterwards.
			newTbAkTransaksi.SuppressEntityEvents = true;
			
			newTbAkTransaksi.NoBukti = this.NoBukti;
			// This must follow NoBukti because the copy has its own OriginalNoBukti that is not
			// set by the NoBukti setter.
			newTbAkTransaksi.OriginalNoBukti = this.OriginalNoBukti;
			newTbAkTransaksi.EntryNum = this.EntryNum;
			newTbAkTransaksi.Tanggal = this.Tanggal;
			newTbAkTransaksi.JournalNum = this.JournalNum;
			newTbAkTransaksi.Kepada = this.Kepada;
			newTbAkTransaksi.Keterangan = this.Keterangan;
			if (this.EntryNumSource != null && existingCopies.Contains(this.EntryNumSource))
				newTbAkTransaksi.EntryNumSource = existingCopies[this.EntryNumSource] as TbAkStatus;
			else
				newTbAkTransaksi.EntryNumSource = MakeCopyOf(this.EntryNumSource, existingCopies) as TbAkStatus;
			newTbAkTransaksi.TbAkDetailTransaksiCollection = (TList<DBtiketTool.Entities.TbAkDetailTransaksi>) MakeCopyOf(this.TbAkDetailTransaksiCollection, existingCopies);
			// The state is set last so that the setters above cannot leave Changed in place of the
			// source state.
			newTbAkTransaksi.EntityState = this.EntityState;
			newTbAkTransaksi.SuppressEntityEvents = false;
			return newTbAkTransaksi;
		}
		
		public virtual TbAkTransaksi Copy()
		{
			return this.Copy(null);
		}
		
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
			// Null passes through as null. An object that cannot be cloned throws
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
			// ICloneableEx is tried first so the shared copy map is passed on. A plain Clone would
			// copy shared objects twice and could loop on cycles.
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
		
		public virtual TbAkTransaksi DeepCopy()
		{
			// This goes through EntityHelper.Clone, separately from the Copy graph walk above.
			return EntityHelper.Clone<TbAkTransaksi>(this as TbAkTransaksi);
		}
		#endregion Copy Members

		#region Data Properties

		/// <summary>
		/// Cancels any pending changes
		/// </summary>
		public override void CancelChanges()
		{
			// Any open edit is rolled back first. The data is then reset to the last accepted
			// snapshot.
			IEditableObject currentObject = (IEditableObject) this;
			currentObject.CancelEdit();
			// If AcceptChanges was never called, the current values are kept.
			if(this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as TbAkTransaksiEntityData;
			}
		}
		
		/// <summary>
		/// Accept pending changes, 
		/// All the property value updates that have been made will 
		/// be updated in the original data and will not be changeable.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// A clone is stored, so later edits to the live data do not change the accepted
			// baseline.
			this._originalData = this.entityData.Clone() as TbAkTransaksiEntityData;
		}
		
		/// <summary>
		/// Check if the specified column value has been changed
		/// </summary>
		/// <param name="column">The column to check.</param>
		public bool IsPropertyChanged(TbAkTransaksiColumn column)
		{
			switch (column)
			{
				case TbAkTransaksiColumn.NoBukti:
					// This requires a prior AcceptChanges call. With _originalData null, it throws
					// NullReferenceException.
					return this.entityData.NoBukti != this._originalData.NoBukti;
				case TbAkTransaksiColumn.EntryNum:
					// Comparing GetValueOrDefault alone would miss the change from null to 0. The
					// HasValue check catches it. Example: 0 and null give 0 == 0 for the values
					// but differ in HasValue, so the result is true.
					return this.entityData.EntryNum.GetValueOrDefault() != this._originalData.EntryNum.GetValueOrDefault() || !(this.entityData.EntryNum.HasValue == this._originalData.EntryNum.HasValue);
				case TbAkTransaksiColumn.Tanggal:
					return this.entityData.Tanggal.GetValueOrDefault() != this._originalData.Tanggal.GetValueOrDefault() || !(this.entityData.Tanggal.HasValue == this._originalData.Tanggal.HasValue);
				case TbAkTransaksiColumn.JournalNum:
					return this.entityData.JournalNum.GetValueOrDefault() != this._originalData.JournalNum.GetValueOrDefault() || !(this.entityData.JournalNum.HasValue == this._originalData.JournalNum.HasValue);
				case TbAkTransaksiColumn.Kepada:
					return this.entityData.Kepada != this._originalData.Kepada;
				case TbAkTransaksiColumn.Keterangan:
					return this.entityData.Keterangan != this._originalData.Keterangan;
				// Columns not listed here are reported as unchanged.
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Check if the any of the value has been changed
		/// </summary>
		public bool HasDataChanged()
		{
			// Same rules as IsPropertyChanged across all columns, and the same requirement that
			// AcceptChanges has run.
			bool result = false;
			result = result || this.entityData.NoBukti != this._originalData.NoBukti;
			result = result || this.entityData.EntryNum.GetValueOrDefault() != this._originalData.EntryNum.GetValueOrDefault() || !(this.entityData.EntryNum.HasValue == this._originalData.EntryNum.HasValue);
			result = result || this.entityData.Tanggal.GetValueOrDefault() != this._originalData.Tanggal.GetValueOrDefault() || !(this.entityData.Tanggal.HasValue == this._originalData.Tanggal.HasValue);
			result = result || this.entityData.JournalNum.GetValueOrDefault() != this._originalData.JournalNum.GetValueOrDefault() || !(this.entityData.JournalNum.HasValue == this._originalData.JournalNum.HasValue);
			result = result || this.entityData.Kepada != this._originalData.Kepada;
			result = result || this.entityData.Keterangan != this._originalData.Keterangan;
			return result;
		}
		
		/// <summary>
		/// Get the TbAkTransaksi object with the original values that are used for updates etc
		/// </summary>
		/// <remarks>This should be called within the context of the entity</remarks>
		public TbAkTransaksi GetOriginalEntity()
		{
			// Without an accepted snapshot, the fallback is a copy of the current values.
			if(this._originalData != null)
				return CreateTbAkTransaksi(this._originalData.NoBukti, this._originalData.EntryNum, this._originalData.Tanggal, this._originalData.JournalNum, this._originalData.Kepada, this._originalData.Keterangan);
			else return (TbAkTransaksi)this.Clone();
		}

		#endregion Properties
	
		#region Methods
		///<summary>
		/// Verifies if all properties of the TB_AK_Transaksi object matches the specified Values. 
		///  Returns true if a match is found. False if no match is found.
		///</summary>		
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly so that comparisons against database nulls return
			// false rather than throwing.
			return Object1 != null && 
				Object1 != System.DBNull.Value  &&
				Object1 is TbAkTransaksiBase  && 
				ValueEquals(this, (TbAkTransaksiBase)Object1);
		}
		
		///<summary>
		/// Provides a unique hashcode for an instance of the object TbAkTransaksiBase.
		///</summary>		
		public override int GetHashCode()
		{
			// Each part is hashed as a string, with null mapped to an empty string. This hash is
			// built from the editable values, so changing a property changes the hash of an entity
			// already stored in a hashed collection.
			return (this.NoBukti == null ? string.Empty : this.NoBukti).GetHashCode() ^ (!this.EntryNum.HasValue ? string.Empty : this.EntryNum.ToString()).GetHashCode() ^ (!this.Tanggal.HasValue ? string.Empty : this.Tanggal.ToString()).GetHashCode() ^ (!this.JournalNum.HasValue ? string.Empty : this.JournalNum.ToString()).GetHashCode() ^ (this.Kepada == null ? string.Empty : this.Kepada.ToString()).GetHashCode() ^ (this.Keterangan == null ? string.Empty : this.Keterangan.ToString()).GetHashCode();
		}
		
		///<summary>
		/// Verifies if all properties of this TB_AK_Transaksi object matches the specified Values 
		///  Returns true if a match is found. False if no match is found.
		///</summary>		
		public virtual bool Equals(TbAkTransaksiBase toObject)
		{
			if (toObject == null)  return false;

			return ValueEquals(this, toObject);
		}
		
		///<summary>
		/// Verifies if all properties of the TB_AK_Transaksi objects matches the specified TB_AK_Transaksi Objects 
		///  Returns true if a match is found. False if no match is found.
		///</summary>		
		public static bool ValueEquals(TbAkTransaksiBase Object1, TbAkTransaksiBase Object2)
		{
			// Two nulls compare equal. One null against an object is unequal.
			if (Object1 == null && Object2 == null)  return true;
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))  return false;
			// Every column is checked even after a mismatch is found. The result is the same as
			// stopping early.
			bool Equal = true;

			if(Object1.NoBukti != Object2.NoBukti)
			{
				Equal = false;
			}
			if(Object1.EntryNum != null && Object2.EntryNum != null)
			{
				if(Object1.EntryNum != Object2.EntryNum)
				{
					Equal = false;
				}
			}
			else
			{
				if(!(Object1.EntryNum == null && Object2.EntryNum == null))
				{
					Equal = false;
				}
			}
			if(Object1.Tanggal != null && Object2.Tanggal != null)
			{
				if(Object1.Tanggal != Object2.Tanggal)
				{
					Equal = false;
				}
			}
			else
			{
				if(!(Object1.Tanggal == null && Object2.Tanggal == null))
				{
					Equal = false;
				}
			}
			if(Object1.JournalNum != null && Object2.JournalNum != null)
			{
				if(Object1.JournalNum != Object2.JournalNum)
				{
					Equal = false;
				}
			}
			else
			{
				if(!(Object1.JournalNum == null && Object2.JournalNum == null))
				{
					Equal = false;
				}
			}
			if(Object1.Kepada != null && Object2.Kepada != null)
			{
				if(Object1.Kepada != Object2.Kepada)
				{
					Equal = false;
				}
			}
			else
			{
				if(!(Object1.Kepada == null && Object2.Kepada == null))
				{
					Equal = false;
				}
			}
			if(Object1.Keterangan != null && Object2.Keterangan != null)
			{
				if(Object1.Keterangan != Object2.Keterangan)
				{
					Equal = false;
				}
			}
			else
			{
				if(!(Object1.Keterangan == null && Object2.Keterangan == null))
				{
					Equal = false;
				}
			}				
			return Equal;
		}
		#endregion
		
		#region IComparable Members
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <returns>A 32-bit signed integer that indicates the relative order of the comparands.  
		/// The return value has these meanings: 
		///   Value, Meaning Less than zero, This instance is less than obj.  
		///   Zero, This instance is equal to obj. 
		///   Greater than zero, This instance is greater than obj.</returns>
		///<remarks>This method should be overriden by the derrived class</remarks>
		public virtual int CompareTo(object obj)
		{
			// Derived classes must override this, because the base always throws.
			throw new System.NotImplementedException();
		}
		#endregion
				
		#region IComponent Members

		[XmlIgnore, SoapIgnore, Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}

		public event System.EventHandler Disposed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { this.disposedHandler += value; }

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { this.disposedHandler -= value; }
		}
		#endregion

		#region IDisposable Members
		/// <summary>
		/// Releases all resources used by this object.
		/// </summary>
		public virtual void Dispose()
		{
			// Dropping the parent reference stops later notifications from reaching the owning
			// list.
			this.parentCollection = null;

			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases all resources used by this object.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Disposed fires only on the explicit disposing path.
				System.EventHandler handler = this.disposedHandler;
				if (handler != null)
					handler(this, System.EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntity Members
		
		[XmlIgnore]
		public virtual TbAkTransaksiKey EntityId
		{
			get
			{
				// The key is built from this entity on first use, and then kept up to date by the
				// NoBukti setter.
				if (this._entityId == null)
				{	
					this._entityId = new TbAkTransaksiKey(this);
				}
				return this._entityId;
			}

			set
			{
				if (value != null)
				{
					// The assigned key is bound back to this entity before it is stored.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			// The state lives inside the data object, so BeginEdit/CancelEdit and Clone carry it
			// along with the values.
			get	{ return this.entityData.EntityState; }
			set	{ this.entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Used for entity change tracking
		/// </summary>
		///<remarks>Should not be set by user.</remarks>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get	
			{
				// The key is computed once as "TbAkTransaksi|" followed by NoBukti. It is not
				// recomputed if NoBukti changes later, and a null NoBukti throws here. Example:
				// NoBukti "A1" gives "TbAkTransaksi|A1".
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("TbAkTransaksi")
					.Append("|").Append( this.NoBukti.ToString() ).ToString();
				return this.entityTrackingKey;
			}

			set
			{
				// A null assignment is ignored, so the next get recomputes nothing and keeps the
				// current key.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion		

		#region Object Overrides
		
		///<summary>
		/// Returns a pretty printed string representation of TB_AK_Transaksi Values  
		///</summary>	 
		public override string ToString()
		{
			// Placeholder 6 is the newline and 7 is the type name. Placeholder 8 adds an error
			// line only when Error is non-empty.
			return string.Format(CultureInfo.InvariantCulture, "{7}{6}- NoBukti: {0}{6}- EntryNum: {1}{6}- Tanggal: {2}{6}- JournalNum: {3}{6}- Kepada: {4}{6}- Keterangan: {5}{6}{8}", NoBukti, (!this.EntryNum.HasValue ? string.Empty : this.EntryNum.ToString()), (!this.Tanggal.HasValue ? string.Empty : this.Tanggal.ToString()), (!this.JournalNum.HasValue ? string.Empty : this.JournalNum.ToString()), (this.Kepada == null ? string.Empty : this.Kepada.ToString()), (this.Keterangan == null ? string.Empty : this.Keterangan.ToString()), System.Environment.NewLine, this.GetType(), this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error) );
		}
		
		#endregion
		
		#region Events Raisers

		/// <summary>
		/// Raises the ColumnChanging event before a change is made to 
		/// one of the properties contained in this Entity.
		/// </summary>
		/// <param name="column">The TbAkTransaksiColumn that identifies the column 
		/// that is changing</param>		
		public virtual void OnColumnChanging(TbAkTransaksiColumn column)
		{	
			OnColumnChanging(column, null);
		}
	
		/// <summary>
		/// Raises the ColumnChanged event after a change is made to 
		/// one of the properties contained in this Entity.
		/// </summary>
		/// <param name="column">The TbAkTransaksiColumn that identifies the column 
		/// that has changed</param>
		public virtual void OnColumnChanged(TbAkTransaksiColumn column)
		{	
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanging event before a change is made to 
		/// one of the properties contained in this Entity.
		/// </summary>
		/// <param name="column">The TbAkTransaksiColumn that identifies the column 
		/// that is changing</param>
		/// <param name="value">The new value that the column is changing to</param>
		public virtual void OnColumnChanging(TbAkTransaksiColumn column, object value)
		{
			// Once an already-stored entity is modified and tracking of changed entities is off,
			// it is removed from the EntityManager cache, so a later lookup cannot return the
			// stale cached object.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
			
			if(!this.SuppressEntityEvents)
			{	
				TbAkTransaksiEventHandler handler = this.columnChangingHandler;
				if(handler != null)
				{
					handler(this, new TbAkTransaksiEventArgs(column, value));
				}
			}
		}
	
		/// <summary>
		/// Raises the ColumnChanged event after a change is made to 
		/// one of the properties contained in this Entity.
		/// </summary>
		/// <param name="column">The TbAkTransaksiColumn that identifies the column 
		/// that has changed</param>
		/// <param name="value">The new value that the column has changed to</param>
		public virtual void OnColumnChanged(TbAkTransaksiColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{	
				TbAkTransaksiEventHandler handler = this.columnChangedHandler;
				if(handler != null)
				{
					handler(this, new TbAkTransaksiEventArgs(column, value));
				}
	
				// The parent list is notified only after the handlers have run, and only when
				// events are not suppressed.
				this.OnEntityChanged();
			}
		}

		#endregion
		#region TbAkTransaksiEntityData Struct
		
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbAkTransaksiEntityData : System.ICloneable, ICloneableEx
		{
			public string NoBukti;
			public string OriginalNoBukti;
			private TList<TbAkDetailTransaksi> _tbAkDetailTransaksiNoBukti;

			[XmlIgnore, Browsable(false)]
			public virtual TbAkStatus EntryNumSource
			{
				get { return this._entryNumSource; }
				set { this._entryNumSource = value; }
			}
			
			public TList<TbAkDetailTransaksi> TbAkDetailTransaksiCollection
			{
				get
				{
					if (this._tbAkDetailTransaksiNoBukti == null)
					{
						
						this._tbAkDetailTransaksiNoBukti = new TList<TbAkDetailTransaksi>();
						
					}
					return this._tbAkDetailTransaksiNoBukti;
				}
				
				set { this._tbAkDetailTransaksiNoBukti = value; }
			}
			
			/// <summary>
			/// This is a plain deep copy with no cycle map, used by BeginEdit, CancelChanges and
			/// AcceptChanges. The detail list is copied only if it was ever created, which avoids
			/// creating an empty list just to clone it.
			/// </summary>
			public object Clone()
			{
				TbAkTransaksiEntityData _clone = new TbAkTransaksiEntityData();
				
				_clone.NoBukti = this.NoBukti;
				_clone.OriginalNoBukti = this.OriginalNoBukti;
				_clone.EntryNum = this.EntryNum;
				_clone.Tanggal = this.Tanggal;
				_clone.JournalNum = this.JournalNum;
				_clone.Kepada = this.Kepada;
				_clone.Keterangan = this.Keterangan;
				if (this.EntryNumSource != null)
					_clone.EntryNumSource = TbAkTransaksiBase.MakeCopyOf(this.EntryNumSource) as TbAkStatus;
				if (this._tbAkDetailTransaksiNoBukti != null)
					_clone.TbAkDetailTransaksiCollection = (TList<DBtiketTool.Entities.TbAkDetailTransaksi>) TbAkTransaksiBase.MakeCopyOf(this.TbAkDetailTransaksiCollection);
				_clone.EntityState = this.EntityState;
				return _clone;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
				{
					existingCopies = new Hashtable();
				}
				TbAkTransaksiEntityData _clone;
				_clone = new TbAkTransaksiEntityData();
				_clone.NoBukti = this.NoBukti;
				_clone.OriginalNoBukti = this.OriginalNoBukti;
				_clone.EntryNum = this.EntryNum;
				_clone.Tanggal = this.Tanggal;
				_clone.JournalNum = this.JournalNum;
				_clone.Kepada = this.Kepada;
				_clone.Keterangan = this.Keterangan;
				if (this.EntryNumSource != null && existingCopies.Contains(this.EntryNumSource))
					_clone.EntryNumSource = existingCopies[this.EntryNumSource] as TbAkStatus;
				else
					_clone.EntryNumSource = TbAkTransaksiBase.MakeCopyOf(this.EntryNumSource, existingCopies) as TbAkStatus;
				// Reading the property creates an empty list on the source if it was not there
				// yet, so the clone always gets a non-null list.
				_clone.TbAkDetailTransaksiCollection = (TList<DBtiketTool.Entities.TbAkDetailTransaksi>) TbAkTransaksiBase.MakeCopyOf(this.TbAkDetailTransaksiCollection, existingCopies);
				_clone.EntityState = this.EntityState;
				return _clone;
			}

			///<summary>
			/// The <see cref="DBtiketTool.Entities.EntityState"/> for this EntityBase.
			///</summary>
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}

			/// <summary>
			/// New data defaults to Added, so entities created in code are inserted until the state
			/// is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;			
			
			public System.Nullable<System.Int32> EntryNum = null;
			public System.Nullable<System.DateTime> Tanggal = null;
			public System.Nullable<System.Int32> JournalNum = null;
			public System.String Kepada = null;
			public System.String Keterangan = null;
			private TbAkStatus _entryNumSource = null;
		}
		#endregion
	}
}
