#region Using Directives
using System;
using System.Data;
using System.Text;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Reflection;

using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.Entities
{
	#region TbLabaRugiBase

	///	<summary>
	/// This class is the base class for the <see cref="TbLabaRugi"></see> class.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract class TbLabaRugiBase : EntityBase, ITbLabaRugi, IEntityId<TbLabaRugiKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region TbLabaRugiEntityData class

		/// <summary>
		/// Holds the raw field values of one row together with its EntityState, so a whole row can
		/// be swapped in or out as one object for edit backups and accepted snapshots.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbLabaRugiEntityData : ICloneable, ICloneableEx
		{
			#region Data Members

			/// <summary>
			/// The Original* members are plain copies of the key columns. They are not updated when
			/// EntryNum or NoAkun change, so they can still identify the stored row after a key
			/// edit.
			/// </summary>
			public int EntryNum = 0;
			public int  OriginalEntryNum = 0;
			public string NoAkun = null;
			public string  OriginalNoAkun = null;
			public string Keterangan = null;
					public decimal? Debet = null;
					public decimal? Kredit = null;
					public DateTime? Tanggal = null;
			public string Bulan = null;
					public int? Tahun = null;

			#endregion

			#region ICloneable Members

			public object Clone()
			{
				// Every member is a string, a value type or a nullable value type, so copying each
				// one gives a fully independent snapshot.
				TbLabaRugiEntityData tmp = new TbLabaRugiEntityData();
				tmp.EntryNum = this.EntryNum;
				tmp.OriginalEntryNum = this.OriginalEntryNum;
				tmp.NoAkun = this.NoAkun;
				tmp.OriginalNoAkun = this.OriginalNoAkun;
				tmp.Keterangan = this.Keterangan;
				tmp.Debet = this.Debet;
				tmp.Kredit = this.Kredit;
				tmp.Tanggal = this.Tanggal;
				tmp.Bulan = this.Bulan;
				tmp.Tahun = this.Tahun;
				// EntityState is copied too, so restoring a backup also restores the row's state.
				tmp.EntityState = this.EntityState;
				return tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				TbLabaRugiEntityData tmp = new TbLabaRugiEntityData();
				tmp.EntryNum = this.EntryNum;
				tmp.OriginalEntryNum = this.OriginalEntryNum;
				tmp.NoAkun = this.NoAkun;
				tmp.OriginalNoAkun = this.OriginalNoAkun;
				tmp.Keterangan = this.Keterangan;
				tmp.Debet = this.Debet;
				tmp.Kredit = this.Kredit;
				tmp.Tanggal = this.Tanggal;
				tmp.Bulan = this.Bulan;
				tmp.Tahun = this.Tahun;
				tmp.EntityState = this.EntityState;
				return tmp;
			}

			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
				/// <summary>
				/// A fresh data object starts as Added, so a newly constructed entity counts as a
				/// new row until something else sets its state.
				/// </summary>
				EntityState currentEntityState = EntityState.Added;


			#endregion
		}
		#endregion

		#region Variable Declarations
		/// <summary>
		/// entityData holds the live values. _originalData is the snapshot from the last
		/// AcceptChanges. backupData is the snapshot from BeginEdit and is null outside an edit
		/// transaction.
		/// </summary>
		private TbLabaRugiEntityData entityData;
		private TbLabaRugiEntityData _originalData;
		private TbLabaRugiEntityData backupData;
		private string entityTrackingKey;

		// Pointer to the TList<TbLabaRugi> that
		// contains this TbLabaRugi object
		[NonSerialized]
		private TList<TbLabaRugi> parentCollection;

							/// <summary>
							/// Event handlers are excluded from serialization, so subscribers are
							/// not carried along when an entity is serialized.
							/// </summary>
							[NonSerialized]
		private TbLabaRugiEventHandler columnChangingHandler;
									[NonSerialized]
		private TbLabaRugiEventHandler columnChangedHandler;

		/// <summary>
		/// True between IEditableObject.BeginEdit and EndEdit or CancelEdit. While it is set,
		/// changes are not reported to the parent collection.
		/// </summary>
		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;
		private TbLabaRugiKey _entityId;
							#endregion
		
		#region Events
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		public event TbLabaRugiEventHandler ColumnChanging
		{
			// Synchronized accessors lock on the instance, so concurrent subscribe and unsubscribe
			// calls do not lose handlers.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.columnChangingHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.columnChangingHandler -= value;
			}
		}
		public event TbLabaRugiEventHandler ColumnChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.columnChangedHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.columnChangedHandler -= value;
			}
		}
		
		[NonSerialized]
		private CancelAddNewEventHandler cancelAddNewHandler;
		public event CancelAddNewEventHandler CancelAddNew
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				cancelAddNewHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				cancelAddNewHandler -= value;
			}
		}
		
		public void OnCancelAddNew()
		{
			// CancelAddNew is not raised while entity events are suppressed.
			if (SuppressEntityEvents)
			{
				return;
			}

			// The handler is read into a local first, so an unsubscribe on another thread between
			// the null check and the call cannot cause a null invocation.
			CancelAddNewEventHandler handler = cancelAddNewHandler;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
		
		#endregion
		
		#region Constructors
		public TbLabaRugiBase()
		{
			this.entityData = new TbLabaRugiEntityData();
			this.backupData = null;
		}
	    
		/// <summary>
		/// Values are assigned through the property setters, so column events and EntityId updates
		/// run just as they would for later edits.
		/// </summary>
		public TbLabaRugiBase(int _entryNum, string _noAkun, string _keterangan, decimal? _debet, decimal? _kredit, DateTime? _tanggal, string _bulan, int? _tahun)
		{
			this.entityData = new TbLabaRugiEntityData();
			this.backupData = null;
	
			this.EntryNum = _entryNum;
			this.NoAkun = _noAkun;
			this.Keterangan = _keterangan;
			this.Debet = _debet;
			this.Kredit = _kredit;
			this.Tanggal = _tanggal;
			this.Bulan = _bulan;
			this.Tahun = _tahun;
		}
		#endregion

		#region CreateTbLabaRugi Create Method

		/// <summary>
		/// Factory method to create an Instance of TbLabaRugi
		/// </summary>
		/// <returns>TbLabaRugi</returns>
		public static TbLabaRugi CreateTbLabaRugi(int _entryNum, string _noAkun, 
			string _keterangan, decimal? _debet, decimal? _kredit, DateTime? _tanggal, 
			string _bulan, int? _tahun)
		{
			// The factory also goes through the setters. The new entity keeps the default Added
			// state, because the setters only move Unchanged to Changed.
			TbLabaRugi newTbLabaRugi = new TbLabaRugi();
			newTbLabaRugi.EntryNum = _entryNum;
			newTbLabaRugi.NoAkun = _noAkun;
			newTbLabaRugi.Keterangan = _keterangan;
			newTbLabaRugi.Debet = _debet;
			newTbLabaRugi.Kredit = _kredit;
			newTbLabaRugi.Tanggal = _tanggal;
			newTbLabaRugi.Bulan = _bulan;
			newTbLabaRugi.Tahun = _tahun;
			
			return newTbLabaRugi;
		}
		#endregion
	
	    #region Source Based Properties
	
		#region EntryNum

		[DataObjectField(true, false, false), Description("")]
        [Bindable(BindableSupport.Yes)]
		public virtual int EntryNum
		{
			get { return this.entityData.EntryNum; }
			set
			{
				// Assigning the current value returns early, with no events and no change to
				// EntityState.
				if (this.entityData.EntryNum == value)
				{
					return;				
				}
				
				// The changing event receives the value before the assignment. The changed event
				// below receives the value after it.
				OnColumnChanging(TbLabaRugiColumn.EntryNum, this.entityData.EntryNum);
				this.entityData.EntryNum = value;
				// EntryNum and NoAkun are key columns, so the EntityId key is kept in step with
				// them. The other setters do not touch EntityId.
				this.EntityId.EntryNum = value;
				
				// Only Unchanged becomes Changed. An Added row stays Added, so it is still treated
				// as new.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbLabaRugiColumn.EntryNum, this.entityData.EntryNum);
				OnPropertyChanged("EntryNum");
			}
		}

		[Browsable(false)]
		public virtual int OriginalEntryNum
		{
			get { return this.entityData.OriginalEntryNum; }
			set { this.entityData.OriginalEntryNum = value; }
		}
		
		#endregion
		#region NoAkun

		[DataObjectField(true, false, false, 50), Description("")]
        [Bindable(BindableSupport.Yes)]
		public virtual string NoAkun
		{
			get { return this.entityData.NoAkun; }
			set
			{
				if (this.entityData.NoAkun == value)
				{
					return;				
				}
				
				OnColumnChanging(TbLabaRugiColumn.NoAkun, this.entityData.NoAkun);
				this.entityData.NoAkun = value;
				// Keeps the key object in step with the NoAkun key column.
				this.EntityId.NoAkun = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbLabaRugiColumn.NoAkun, this.entityData.NoAkun);
				OnPropertyChanged("NoAkun");
			}
		}

		[Browsable(false)]
		public virtual string OriginalNoAkun
		{
			get { return this.entityData.OriginalNoAkun; }
			set { this.entityData.OriginalNoAkun = value; }
		}
		
		#endregion
		#region Keterangan

		[DataObjectField(false, false, true), Description("")]
        [Bindable(BindableSupport.Yes)]
		public virtual string Keterangan
		{
			get { return this.entityData.Keterangan; }
			set
			{
				if (this.entityData.Keterangan == value)
				{
					return;				
				}
				
				OnColumnChanging(TbLabaRugiColumn.Keterangan, this.entityData.Keterangan);
				this.entityData.Keterangan = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbLabaRugiColumn.Keterangan, this.entityData.Keterangan);
				OnPropertyChanged("Keterangan");
			}
		}
		#endregion
		#region Debet

		[DataObjectField(false, false, true), Description("")]
        [Bindable(BindableSupport.Yes)]
		public virtual decimal? Debet
		{
			get { return this.entityData.Debet; }
			set
			{
				if (this.entityData.Debet == value)
				{
					return;				
				}
				
				OnColumnChanging(TbLabaRugiColumn.Debet, this.entityData.Debet);
				this.entityData.Debet = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbLabaRugiColumn.Debet, this.entityData.Debet);
				OnPropertyChanged("Debet");
			}
		}
		#endregion
		#region Kredit

		[DataObjectField(false, false, true), Description("")]
        [Bindable(BindableSupport.Yes)]
		public virtual decimal? Kredit
		{
			get { return this.entityData.Kredit; }
			set
			{
				if (this.entityData.Kredit == value)
				{
					return;				
				}
				
				OnColumnChanging(TbLabaRugiColumn.Kredit, this.entityData.Kredit);
				this.entityData.Kredit = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbLabaRugiColumn.Kredit, this.entityData.Kredit);
				OnPropertyChanged("Kredit");
			}
		}
		#endregion
		#region Tanggal

		[DataObjectField(false, false, true), Description("")]
        [Bindable(BindableSupport.Yes)]
		public virtual DateTime? Tanggal
		{
			get { return this.entityData.Tanggal; }
			set
			{
				if (this.entityData.Tanggal == value)
				{
					return;				
				}
				
				OnColumnChanging(TbLabaRugiColumn.Tanggal, this.entityData.Tanggal);
				this.entityData.Tanggal = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbLabaRugiColumn.Tanggal, this.entityData.Tanggal);
				OnPropertyChanged("Tanggal");
			}
		}
		#endregion
		#region Bulan

		[DataObjectField(false, false, true, 50), Description("")]
        [Bindable(BindableSupport.Yes)]
		public virtual string Bulan
		{
			get { return this.entityData.Bulan; }
			set
			{
				if (this.entityData.Bulan == value)
				{
					return;				
				}
				
				OnColumnChanging(TbLabaRugiColumn.Bulan, this.entityData.Bulan);
				this.entityData.Bulan = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbLabaRugiColumn.Bulan, this.entityData.Bulan);
				OnPropertyChanged("Bulan");
			}
		}
		#endregion
		#region Tahun

		[DataObjectField(false, false, true), Description("")]
        [Bindable(BindableSupport.Yes)]
		public virtual int? Tahun
		{
			get { return this.entityData.Tahun; }
			set
			{
				if (this.entityData.Tahun == value)
				{
					return;				
				}
				
				OnColumnChanging(TbLabaRugiColumn.Tahun, this.entityData.Tahun);
				this.entityData.Tahun = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbLabaRugiColumn.Tahun, this.entityData.Tahun);
				OnPropertyChanged("Tahun");
			}
		}
		#endregion

		#endregion
		
		#region AddValidationRules/ValidateTbLabaRugiProperties

		/// <summary>
		/// Validates this TbLabaRugi instance
		/// </summary>
		protected override void AddValidationRules()
		{
			// NoAkun must be non-null and at most 50 characters, matching its DataObjectField
			// length. Bulan may be null but is capped at 50 characters.
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.NotNull, new DBtiketTool.Entities.Validation.ValidationRuleArgs("NoAkun", "No Akun")); 
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("NoAkun", "No Akun", 50)); 
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Bulan", "Bulan", 50)); 
		}
		
		#endregion


		#region properties

		#region Abstract Metadata Implementations
		/// <summary>
		/// Gets a value indicating which holds the name of the database table/view that the TbLabaRugi represents.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{   get { return "TB_LabaRugi"; }   }
		
		/// <summary>
		/// Gets a value indicating which holds the columns of the database table/view that the TbLabaRugi represents.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{   get { return (new string[] { "EntryNum", "NoAkun", "Keterangan", "Debet", "Kredit", "Tanggal", "Bulan", "Tahun" }); }   }
		#endregion
		#endregion



	#region Extended Properties 
		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// BeginEdit takes a snapshot only once. Nested BeginEdit calls during an open
				// transaction keep the first snapshot.
				this.backupData = this.entityData.Clone() as TbLabaRugiEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// CancelEdit restores the whole data object, including EntityState, to the state
				// it had at BeginEdit.
				this.entityData = this.backupData;
				backupData = null;
				inTxn = false;

				// A row added through binding and then cancelled is taken out of its parent
				// collection as well as reverted.
				if(this.bindingIsNew)
				{
					if(parentCollection != null)
						parentCollection.Remove((TbLabaRugi)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				// On EndEdit, a dirty row that was added through binding becomes Added. A dirty
				// row that already existed moves from Unchanged to Changed.
				if(this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}
					
				// The binding-new flag is cleared even when nothing was edited.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion

		/// <summary>
		/// Gets or sets the ParentCollection for this TbLabaRugi object.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Anything other than a TList<TbLabaRugi> is stored as null.
			set { this.parentCollection = value as TList<TbLabaRugi>; }
		}

		private void OnEntityChanged()
		{
			// The parent collection is not told about changes while events are suppressed or while
			// a binding edit is open.
			if ( !SuppressEntityEvents && !inTxn && parentCollection != null )
			{
				parentCollection.EntityChanged(this as TbLabaRugi);
			}
		}
		#endregion

	
		#region Copy Members

		///<summary>
		/// Creates a new <see cref="TbLabaRugi"/> instance and copies the values from the current object.
		///</summary>
		protected virtual TbLabaRugi Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbLabaRugi copy = new TbLabaRugi();
			// The source is registered before any field is copied, so a graph that refers back to
			// this entity can reuse the same copy. Hashtable.Add throws if this entity is already
			// in the dictionary.
			existingCopies.Add(this, copy);
			// Events are suppressed on the copy so that filling it in raises no column or property
			// events.
			copy.SuppressEntityEvents = true;
			copy.EntryNum = this.EntryNum;
			copy.OriginalEntryNum = this.OriginalEntryNum;
			copy.NoAkun = this.NoAkun;
			copy.OriginalNoAkun = this.OriginalNoAkun;
			copy.Keterangan = this.Keterangan;
			copy.Debet = this.Debet;
			copy.Kredit = this.Kredit;
			copy.Tanggal = this.Tanggal;
			copy.Bulan = this.Bulan;
			copy.Tahun = this.Tahun;
			// EntityState is copied after the fields, so the copy ends in the same state as the
			// source.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new <see cref="TbLabaRugi"/> instance and copies the values from the current object.
		/// </summary>
		public virtual TbLabaRugi Copy()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Clones the current object.
		/// </summary>
		public object Clone()
		{
			return Copy(null);
		}
		/// <summary>
		/// Clones the current object.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		/// <summary>
		/// Clones the specified Object.
		/// </summary>
		/// <param name="x">The Object to clone.</param>
		/// <returns>A Clone of the specified Object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;

			// Objects that are not ICloneable cause NotSupportedException rather than a reference
			// copy.
			if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		/// <summary>
		/// Clones the specified Object.
		/// </summary>
		/// <param name="x">The Object to clone.</param>
		/// <param name="existingCopies">A Hashtable of clones that already exist.</param>
		/// <returns>The cloned object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is tried first, so the shared dictionary of existing copies is passed
			// down. Plain ICloneable is the fallback.
			if (x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		/// <summary>
		/// Creates a deep copy of this instance through the EntityHelper.
		/// </summary>
		public virtual TbLabaRugi DeepCopy()
		{
            return EntityHelper.Clone<TbLabaRugi>(this as TbLabaRugi);
		}
				
		#endregion

			
		#region AcceptChanges/CancelChanges



        /// <summary>
		/// Cancels any changes that have been made to this TbLabaRugi instance since the
		/// last AcceptChanges() call.
		/// </summary>
		public override void CancelChanges()
		{
			// first cancel the edit
			((IEditableObject)this).CancelEdit();
	
			// The live values are replaced by a clone of the accepted snapshot, so later edits do
			// not alter the snapshot itself.
			if (_originalData != null)
			{
				this.entityData = _originalData.Clone() as TbLabaRugiEntityData;
			}
		}		

                    		
        /// <summary>
		/// Accepts the current values as the original state of this instance.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class runs first, then the current values become the new baseline for
			// IsPropertyChanged and HasDataChanged.
			base.AcceptChanges();
			
			_originalData = null;
			// A clone is stored, so later edits to the live values cannot change the baseline.
			_originalData = this.entityData.Clone() as TbLabaRugiEntityData;
		}
		#endregion

		#region Change Property Methods
		/// <summary>		
		/// This method returns true if the specified property differs from its
		/// last accepted value.
		/// </summary>
		public bool IsPropertyChanged(TbLabaRugiColumn column)
		{
			// Each comparison is between the live value and the value at the last AcceptChanges.
			// Columns not listed here always count as unchanged.
			switch (column)
			{
				case TbLabaRugiColumn.EntryNum:
					return (this.entityData.EntryNum != _originalData.EntryNum );
				case TbLabaRugiColumn.NoAkun:
					return (this.entityData.NoAkun != _originalData.NoAkun );
				case TbLabaRugiColumn.Keterangan:
					return (this.entityData.Keterangan != _originalData.Keterangan );
				case TbLabaRugiColumn.Debet:
					return (this.entityData.Debet != _originalData.Debet );
				case TbLabaRugiColumn.Kredit:
					return (this.entityData.Kredit != _originalData.Kredit );
				case TbLabaRugiColumn.Tanggal:
					return (this.entityData.Tanggal != _originalData.Tanggal );
				case TbLabaRugiColumn.Bulan:
					return (this.entityData.Bulan != _originalData.Bulan );
				case TbLabaRugiColumn.Tahun:
					return (this.entityData.Tahun != _originalData.Tahun );
				default:
					return false;
			}
		}

		/// <summary>		
		/// This method returns true if any of the properties for this instance differ
		/// from their last accepted values.
		/// </summary>
		/// <seealso cref="TbLabaRugi.IsPropertyChanged"/>
		public bool HasDataChanged()
		{
			bool rtn = false;
			rtn = rtn || (this.entityData.EntryNum != _originalData.EntryNum);
			rtn = rtn || (this.entityData.NoAkun != _originalData.NoAkun);
			rtn = rtn || (this.entityData.Keterangan != _originalData.Keterangan);
			rtn = rtn || (this.entityData.Debet != _originalData.Debet);
			rtn = rtn || (this.entityData.Kredit != _originalData.Kredit);
			rtn = rtn || (this.entityData.Tanggal != _originalData.Tanggal);
			rtn = rtn || (this.entityData.Bulan != _originalData.Bulan);
			rtn = rtn || (this.entityData.Tahun != _originalData.Tahun);
			return rtn;
		}

		/// <summary>
		/// Get the original values for this object instance.
		/// </summary>
		/// <returns>Returns a TbLabaRugi instance.</returns>
		/// <seealso cref="TbLabaRugi.IsPropertyChanged"/>
		public TbLabaRugi GetOriginalEntity()
		{
			// With an accepted snapshot, a new entity is built from its values and is in the Added
			// state. Without one, the result is a copy of the current values.
			if (_originalData != null)
				return CreateTbLabaRugi(
                    this._originalData.EntryNum, 
                    this._originalData.NoAkun, 
                    this._originalData.Keterangan, 
                    this._originalData.Debet, 
                    this._originalData.Kredit, 
                    this._originalData.Tanggal, 
                    this._originalData.Bulan, 
                    this._originalData.Tahun 
                    );
			else
				return this.Clone() as TbLabaRugi;
		}
		#endregion
		
		#region ToString Methods
	
		#region Equals Methods
		
		/// <summary>
		/// Determines if the given object instance
		/// is equal to the current TbLabaRugi instance.
		/// </summary>
		/// <param name="Object1">The TbLabaRugi instance to compare.</param>
		/// <returns>True if the instances are equal; false otherwise.</returns>
		public override bool Equals(object Object1)
		{
			// Equality compares field values only. EntityState, key objects and collection
			// membership are ignored.
			if ((Object1 != null) && !(Object1 is DBNull) && (Object1 is TbLabaRugiBase))
				return TbLabaRugiBase.ValueEquals(this, (TbLabaRugiBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Gets the hashcode for this TbLabaRugi instance.
		/// </summary>
		/// <returns>The hashcode for this TbLabaRugi instance.</returns>
		public override int GetHashCode()
		{
			// The XOR of the field hashes is used. Null optional fields hash as an empty string,
			// so a null value and an empty string hash alike, which equal-hash rules allow.
			return (EntryNum.GetHashCode()^ (NoAkun == null ? string.Empty : NoAkun).GetHashCode()^ (Keterangan == null ? string.Empty : Keterangan.ToString()).GetHashCode()^ (!Debet.HasValue ? string.Empty : Debet.ToString()).GetHashCode()^ (!Kredit.HasValue ? string.Empty : Kredit.ToString()).GetHashCode()^ (!Tanggal.HasValue ? string.Empty : Tanggal.ToString()).GetHashCode()^ (Bulan == null ? string.Empty : Bulan.ToString()).GetHashCode()^ (!Tahun.HasValue ? string.Empty : Tahun.ToString()).GetHashCode());
		}

		/// <summary>
		/// Determines if the given TbLabaRugi instance
		/// is equal to the current TbLabaRugi instance.
		/// </summary>
		/// <param name="toObject">The TbLabaRugi instance to compare.</param>
		/// <returns>True if the instances are equal; false otherwise.</returns>
		public virtual bool Equals(TbLabaRugiBase toObject)
		{
			if (toObject == null) return false;
			return TbLabaRugiBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares the current values with another TbLabaRugi instance.
		/// </summary>
		/// <param name="Object1">The first TbLabaRugi instance to compare.</param>
		/// <param name="Object2">The second TbLabaRugi instance to compare.</param>
		/// <returns>True if the instances are equal; false otherwise.</returns>
		public static bool ValueEquals(TbLabaRugiBase Object1, TbLabaRugiBase Object2)
		{
			// Two nulls are equal. Exactly one null is not equal.
			if ((Object1 == null) && (Object2 == null)) return true;
			if ((Object1 == null) ^ (Object2 == null)) return false;

			bool equal = true;
			if (Object1.EntryNum != Object2.EntryNum) equal = false;			
			if (Object1.NoAkun != Object2.NoAkun) equal = false;			
			// Optional fields are equal when both are null or both hold equal values. A null on
			// one side only makes them unequal.
			if ( (Object1.Keterangan != null) && (Object2.Keterangan != null) )
			{
				if (Object1.Keterangan != Object2.Keterangan) equal = false;
			}
			else if ( (Object1.Keterangan == null) ^ (Object2.Keterangan == null) ) equal = false;
			if (Object1.Debet != null && Object2.Debet != null)
			{
				if (Object1.Debet.Value != Object2.Debet.Value || !Object1.Debet.HasValue || !Object2.Debet.HasValue) equal = false;
			}
			else if ((Object1.Debet.HasValue && !Object2.Debet.HasValue) || (!Object1.Debet.HasValue && Object2.Debet.HasValue))
			{
				equal = false;
			}
			if (Object1.Kredit != null && Object2.Kredit != null)
			{
				if (Object1.Kredit.Value != Object2.Kredit.Value || !Object1.Kredit.HasValue || !Object2.Kredit.HasValue) equal = false;
			}
			else if ((Object1.Kredit.HasValue && !Object2.Kredit.HasValue) || (!Object1.Kredit.HasValue && Object2.Kredit.HasValue))
			{
				equal = false;
			}
			if (Object1.Tanggal != null && Object2.Tanggal != null)
			{
				if (Object1.Tanggal.Value != Object2.Tanggal.Value || !Object1.Tanggal.HasValue || !Object2.Tanggal.HasValue) equal = false;
			}
			else if ((Object1.Tanggal.HasValue && !Object2.Tanggal.HasValue) || (!Object1.Tanggal.HasValue && Object2.Tanggal.HasValue))
			{
				equal = false;
			}
			if ( (Object1.Bulan != null) && (Object2.Bulan != null) )
			{
				if (Object1.Bulan != Object2.Bulan) equal = false;
			}
			else if ( (Object1.Bulan == null) ^ (Object2.Bulan == null) ) equal = false;
			if (Object1.Tahun != null && Object2.Tahun != null)
			{
				if (Object1.Tahun.Value != Object2.Tahun.Value || !Object1.Tahun.HasValue || !Object2.Tahun.HasValue) equal = false;
			}
			else if ((Object1.Tahun.HasValue && !Object2.Tahun.HasValue) || (!Object1.Tahun.HasValue && Object2.Tahun.HasValue))
			{
				equal = false;
			}
			return equal;
		}
		#endregion
		#endregion

		#region ISite Members

		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
		
		#endregion
		
		#region IDisposable Members

		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by this TbLabaRugi instance.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent collection reference is cleared before the Disposed event is raised.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases the resources used by this TbLabaRugi instance.
		/// </summary>
		/// <param name="disposing">
		/// 	<c>true</c> if this instance is being disposed; otherwise, <c>false</c>.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on an explicit Dispose, not from a finalizer path.
			if (disposing)
			{
				EventHandler handler = this.Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntity Members
		
		/// <summary>
		/// Gets and sets the EntityId for this TbLabaRugi.
		/// </summary>
		[XmlIgnore()]
		public virtual TbLabaRugiKey EntityId
		{
			get
			{
				// The key object is created on first read and points back at this entity.
				if (this._entityId == null) {this._entityId = new TbLabaRugiKey(this);}
				return this._entityId;
			}
			set
			{
				// An assigned key is bound to this entity before it is stored. Null clears the
				// key, and the next read creates a fresh one.
				if (value != null) value.Entity = this;
				this._entityId = value;
			}
		}
		
		/// <summary>
		/// Gets the current <see cref="EntityState"/> for this entity instance.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets or sets the key that identifies this TbLabaRugi instance in the <see cref="EntityManager"/>.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built on first read and then cached. For EntryNum 5 and NoAkun "A1"
				// it is "TbLabaRugi|5|A1". Later edits to those columns do not rebuild it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TbLabaRugi").Append("|").Append( this.EntryNum.ToString() ).Append("|").Append( this.NoAkun.ToString() ).ToString();
				return entityTrackingKey;
			}
			set 
			{
				// Assigning null is ignored, so the cached key cannot be cleared this way.
				if (value != null)
				{
					this.entityTrackingKey = value;
				}
			}
		}
		#endregion

		#region System.Object Overrides/Overloads		
		/// <summary>
		/// Creates and returns a string representation of the current TbLabaRugi.
		/// </summary>
		/// <returns>String representation of this TbLabaRugi instance.</returns>
		public override string ToString()
		{
			// The format places the type name ({9}) first and an optional error line ({10}) last.
			// Placeholder {8} is the line break between fields.
			return string.Format(CultureInfo.InvariantCulture,
				"{9}{8}- EntryNum: {0}{8}- NoAkun: {1}{8}- Keterangan: {2}{8}- Debet: {3}{8}- Kredit: {4}{8}- Tanggal: {5}{8}- Bulan: {6}{8}- Tahun: {7}{8}{10}",
				this.EntryNum,
				this.NoAkun,
				(this.Keterangan == null ? string.Empty : this.Keterangan.ToString()),
				(!this.Debet.HasValue ? string.Empty : this.Debet.ToString()),
				(!this.Kredit.HasValue ? string.Empty : this.Kredit.ToString()),
				(!this.Tanggal.HasValue ? string.Empty : this.Tanggal.ToString()),
				(this.Bulan == null ? string.Empty : this.Bulan.ToString()),
				(!this.Tahun.HasValue ? string.Empty : this.Tahun.ToString()),
				System.Environment.NewLine,
				this.GetType(),
				(this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error)));
		}
		#endregion

		#region OnChanged/OnChanging Events
		
		#region OnColumnChanging Methods
		
		/// <summary>
		/// Raised when a column value is being changed
		/// </summary>
		/// <param name="column">The column needed.</param>
		public virtual void OnColumnChanging(TbLabaRugiColumn column)
		{
			// These overloads pass null as the value.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raised when a column value has been changed
		/// </summary>
		/// <param name="column">The name of the column needed.</param>
		public virtual void OnColumnChanged(TbLabaRugiColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raised when a column value is being changed
		/// </summary>
		/// <param name="column">The name of the column needed.</param>
		/// <param name="value">The new value</param>
		public virtual void OnColumnChanging(TbLabaRugiColumn column, object value)
		{
			// if we are trakcing changes then we need to do some work here
			if ( this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			// Tracking is stopped before the suppression check, so it happens even when events are
			// suppressed.
			if (SuppressEntityEvents)
			{
				return;
			}

			TbLabaRugiEventHandler handler = this.columnChangingHandler;
			if (handler != null)
			{				
				handler(this, new TbLabaRugiEventArgs(column, value));
			}			
		}

		/// <summary>
		/// Raised when a column value has been changed
		/// </summary>
		/// <param name="column">The name of the column needed.</param>
		/// <param name="value">The new value</param>
		public virtual void OnColumnChanged(TbLabaRugiColumn column, object value)
		{
			if (SuppressEntityEvents)
			{
				return;
			}

			// Column handlers run first, and then the parent collection is notified.
			TbLabaRugiEventHandler handler = this.columnChangedHandler;
			if (handler != null)
			{
				handler(this, new TbLabaRugiEventArgs(column, value));
			}
			
			this.OnEntityChanged();
		}
		#endregion
		#endregion		
	}
	#endregion
}
