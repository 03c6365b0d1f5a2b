using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using DBtiketTool.Entities.Validation;

#region TableBase

namespace DBtiketTool.Entities
{

	/// <summary>
	/// This class is the base class for the <see cref="TbAkSaldoNormal"/> defined class.
	/// It is the subclass that is extended with the most recent changes.
	/// When you don't need a Save method, inherit from this class.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	[DataObject]
	public abstract partial class TbAkSaldoNormalBase : DBtiketTool.Entities.EntityBase, DBtiketTool.Entities.ITbAkSaldoNormal, System.IComparable, System.ICloneable, DBtiketTool.Entities.ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable
	{
	
		#region Variable Declarations

		/// <summary>
		/// Hold the value of all the properties for the class.
		/// </summary>
		TbAkSaldoNormalEntityData entityData;

		/// <summary>
		/// This is used to the hold the original information from the _tbAkSaldoNormalEntityData class member.
		/// </summary>
		TbAkSaldoNormalEntityData _originalData;
		
		/// <summary>
		/// This is used to hold a temporary copy of the original data
		/// </summary>
		TbAkSaldoNormalEntityData backupData;
		
		/// <summary>
		/// This is used to when the entity is being tracked by the EntityManager.
		/// </summary>
		string entityTrackingKey;

		/// <summary>
		/// The collection this entity belongs to.
		/// </summary>
		[NonSerialized]
		private TList<TbAkSaldoNormal> parentCollection;

		/// <summary>
		/// Indicates whether an edit started by BeginEdit is in progress.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// The ISite associated with this component.
		/// </summary>
		private ISite _site = null;

		/// <summary>
		/// Holds the primary key of the entity.
		/// </summary>
		private TbAkSaldoNormalKey _entityId;
		#endregion		
		
		#region Events and Event Handlers

		/// <summary>
		/// Occurs when a value is to be assigned to a column.
		/// </summary>
		[field: NonSerialized]
		public event TbAkSaldoNormalEventHandler ColumnChanging;
		/// <summary>
		/// Occurs after the value of a column has changed.
		/// </summary>
		[field: NonSerialized]
		public event TbAkSaldoNormalEventHandler ColumnChanged;
		
		#endregion
	
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkSaldoNormal"/> class.
		/// </summary>		
		public TbAkSaldoNormalBase()
		{
			entityData = new TbAkSaldoNormalEntityData();

			backupData = null;
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkSaldoNormal"/> class.
		/// </summary>		
		public TbAkSaldoNormalBase(System.DateTime _tgl, System.String _noId, System.String _noAkun, System.String _namaAkun, System.String _keterangan, System.Nullable<System.Decimal> _d, System.Nullable<System.Decimal> _k, System.Nullable<System.Decimal> _s) 
		{
			entityData = new TbAkSaldoNormalEntityData();
			backupData = null;

			this.Tgl = _tgl; 
			this.NoId = _noId; 
			this.NoAkun = _noAkun; 
			this.NamaAkun = _namaAkun; 
			this.Keterangan = _keterangan; 
			this.D = _d; 
			this.K = _k; 
			this.S = _s; 
		}
  		
		/// <summary>
		/// Static factory method
		/// </summary>
		public static TbAkSaldoNormal CreateTbAkSaldoNormal(System.DateTime _tgl, System.String _noId, System.String _noAkun, System.String _namaAkun, System.String _keterangan, System.Nullable<System.Decimal> _d, System.Nullable<System.Decimal> _k, System.Nullable<System.Decimal> _s)
		{
			TbAkSaldoNormal newTbAkSaldoNormal = new TbAkSaldoNormal();
			newTbAkSaldoNormal.Tgl = _tgl;
			newTbAkSaldoNormal.NoId = _noId;
			newTbAkSaldoNormal.NoAkun = _noAkun;
			newTbAkSaldoNormal.NamaAkun = _namaAkun;
			newTbAkSaldoNormal.Keterangan = _keterangan;
			newTbAkSaldoNormal.D = _d;
			newTbAkSaldoNormal.K = _k;
			newTbAkSaldoNormal.S = _s;
		
			return newTbAkSaldoNormal;
		}
		#endregion //Constructors
		
		#region Properties	

		#region Tgl

		/// <summary>
		/// The first argument marks a primary key column. Tgl, NoId, NoAkun, NamaAkun and
		/// Keterangan together form the key.
		/// </summary>
		[DataObjectField(true, false, false)]
		[Description("")]
		[Bindable(true)]
		public virtual System.DateTime Tgl
		{
			get
			{
				return entityData.Tgl;
			}
			set
			{
				// Assigning an equal value returns early. No events are raised and the state stays
				// as it is.
				if(entityData.Tgl == value)
					return;
					
				// ColumnChanging gets the value before assignment, because entityData still holds
				// the old value at this point. ColumnChanged below gets the new one.
				OnColumnChanging(TbAkSaldoNormalColumn.Tgl, entityData.Tgl);
				entityData.Tgl = value;
				
				// Tgl is part of the primary key, so the key object is kept in step with the
				// column. Reading EntityId creates the key on first use.
				EntityId.Tgl = value;
				
				// Only Unchanged moves to Changed. Added and any other state are kept, so a new
				// row is still inserted rather than updated.
				if(this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
					
				OnColumnChanged(TbAkSaldoNormalColumn.Tgl, entityData.Tgl);
				OnPropertyChanged("Tgl");
				
				
			}
		}
		
		/// <summary>
		/// The original value of the Tgl column.
		/// </summary>
		[Browsable(false)]
		public virtual System.DateTime OriginalTgl
		{
			get
			{
				return entityData.OriginalTgl;
			}
			set
			{
				entityData.OriginalTgl = value;
			}
		}

		#endregion
		#region NoId

		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(true)]
		public virtual System.String NoId
		{
			get
			{
				return entityData.NoId;
			}
			set
			{
				if(entityData.NoId == value)
					return;
					
				OnColumnChanging(TbAkSaldoNormalColumn.NoId, entityData.NoId);
				entityData.NoId = value;
				
				EntityId.NoId = value;
				
				if(this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
					
				OnColumnChanged(TbAkSaldoNormalColumn.NoId, entityData.NoId);
				OnPropertyChanged("NoId");
				
				
			}
		}
		
		/// <summary>
		/// The original value of the NoId column.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalNoId
		{
			get
			{
				return entityData.OriginalNoId;
			}
			set
			{
				entityData.OriginalNoId = value;
			}
		}

		#endregion
		#region NoAkun

		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(true)]
		public virtual System.String NoAkun
		{
			get
			{
				return entityData.NoAkun;
			}
			set
			{
				if(entityData.NoAkun == value)
					return;
					
				OnColumnChanging(TbAkSaldoNormalColumn.NoAkun, entityData.NoAkun);
				entityData.NoAkun = value;
				
				EntityId.NoAkun = value;
				
				if(this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
					
				OnColumnChanged(TbAkSaldoNormalColumn.NoAkun, entityData.NoAkun);
				OnPropertyChanged("NoAkun");
				
				
			}
		}
		
		/// <summary>
		/// The original value of the NoAkun column.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalNoAkun
		{
			get
			{
				return entityData.OriginalNoAkun;
			}
			set
			{
				entityData.OriginalNoAkun = value;
			}
		}

		#endregion
		#region NamaAkun

		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(true)]
		public virtual System.String NamaAkun
		{
			get
			{
				return entityData.NamaAkun;
			}
			set
			{
				if(entityData.NamaAkun == value)
					return;
					
				OnColumnChanging(TbAkSaldoNormalColumn.NamaAkun, entityData.NamaAkun);
				entityData.NamaAkun = value;
				
				EntityId.NamaAkun = value;
				
				if(this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
					
				OnColumnChanged(TbAkSaldoNormalColumn.NamaAkun, entityData.NamaAkun);
				OnPropertyChanged("NamaAkun");
				
				
			}
		}
		
		/// <summary>
		/// The original value of the NamaAkun column.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalNamaAkun
		{
			get
			{
				return entityData.OriginalNamaAkun;
			}
			set
			{
				entityData.OriginalNamaAkun = value;
			}
		}

		#endregion
		#region Keterangan

		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(true)]
		public virtual System.String Keterangan
		{
			get
			{
				return entityData.Keterangan;
			}
			set
			{
				if(entityData.Keterangan == value)
					return;
					
				OnColumnChanging(TbAkSaldoNormalColumn.Keterangan, entityData.Keterangan);
				entityData.Keterangan = value;
				
				EntityId.Keterangan = value;
				
				if(this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
					
				OnColumnChanged(TbAkSaldoNormalColumn.Keterangan, entityData.Keterangan);
				OnPropertyChanged("Keterangan");
				
				
			}
		}
		
		/// <summary>
		/// The original value of the Keterangan column.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalKeterangan
		{
			get
			{
				return entityData.OriginalKeterangan;
			}
			set
			{
				entityData.OriginalKeterangan = value;
			}
		}

		#endregion
		#region D

		/// <summary>
		/// D is not part of the key and accepts null, so it has no original-value copy and does not
		/// touch EntityId.
		/// </summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<System.Decimal> D
		{
			get
			{
				return entityData.D;
			}
			set
			{
				if(entityData.D == value)
					return;
					
				OnColumnChanging(TbAkSaldoNormalColumn.D, entityData.D);
				entityData.D = value;
				
				if(this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
					
				OnColumnChanged(TbAkSaldoNormalColumn.D, entityData.D);
				OnPropertyChanged("D");
				
				
			}
		}
		
		#endregion
		#region K

		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<System.Decimal> K
		{
			get
			{
				return entityData.K;
			}
			set
			{
				if(entityData.K == value)
					return;
					
				OnColumnChanging(TbAkSaldoNormalColumn.K, entityData.K);
				entityData.K = value;
				
				if(this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
					
				OnColumnChanged(TbAkSaldoNormalColumn.K, entityData.K);
				OnPropertyChanged("K");
				
				
			}
		}
		
		#endregion
		#region S

		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<System.Decimal> S
		{
			get
			{
				return entityData.S;
			}
			set
			{
				if(entityData.S == value)
					return;
					
				OnColumnChanging(TbAkSaldoNormalColumn.S, entityData.S);
				entityData.S = value;
				
				if(this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
					
				OnColumnChanged(TbAkSaldoNormalColumn.S, entityData.S);
				OnPropertyChanged("S");
				
				
			}
		}
		
		#endregion
		#region NoAkunSource	
	
		[Bindable(true)]
		[XmlIgnore]
		[Browsable(false)]
		public virtual DBtiketTool.Entities.TbAkCoa NoAkunSource
		{
			get
			{
				return entityData.NoAkunSource;
			}
			set
			{
				entityData.NoAkunSource = value;
			}
		}
		#endregion		
		
		/// <summary>
		/// Add the validation rules used to validate the datasource
		/// to the business rules manager.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Each of the four key text columns must be non-null and at most 50 characters long,
			// which matches the length in DataObjectField.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoId", "No Id"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoId", "No Id", 50));  
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoAkun", "No Akun"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoAkun", "No Akun", 50));  
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NamaAkun", "Nama Akun"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NamaAkun", "Nama Akun", 50));  
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Keterangan", "Keterangan"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Keterangan", "Keterangan", 50));  
		}
		#endregion
		
		#region Source Foreign Key Property
		#endregion
		
		#region Source One to One Property
		#endregion

		#region String Properties
			

		#endregion
		
		#region Methods
		
		/// <summary>
		/// Get the name of the table/view that this class is based on
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get
			{
				return "TB_AK_SaldoNormal";
			}
		}
		
		/// <summary>
		/// Returns an array of all the columns
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// Names and order follow the database columns, including their casing ("tgl",
				// "NoID"). Index 0 to 7 matches the property order Tgl to S.
				string[] _tableColumns = new string[8];
				_tableColumns[0] = "tgl";
				_tableColumns[1] = "NoID";
				_tableColumns[2] = "NoAkun";
				_tableColumns[3] = "NamaAkun";
				_tableColumns[4] = "Keterangan";
				_tableColumns[5] = "D";
				_tableColumns[6] = "K";
				_tableColumns[7] = "S";
				return _tableColumns;
			}
		}

		#region IDictionary Methods and Properties
		
		#endregion

		#region CancelAddNew event
		
		/// <summary>
		/// Delegate that represents the method that will handle the <see cref="CancelAddNew"/> event
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// The event that is fired when the <see cref="OnCancelAddNew"/> method is called.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Invokes the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Notify subscribers that the value has changed
			if (!SuppressEntityEvents)
			{
				// Nothing is raised while entity events are suppressed.
				if(CancelAddNew != null)
				{
					CancelAddNew(this, EventArgs.Empty);
				}
			}
		}
		
		#endregion
		#region IEditableObject
		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit during an open edit is ignored, so the backup keeps the state
			// from the first call.
			if(!inTxn)
			{
				// Backup the Data
				this.backupData = this.entityData.Clone() as TbAkSaldoNormalEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			// Outside an edit this does nothing. backupData is only valid while inTxn is true.
			if(inTxn)
			{
				// Restore the Data
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row added through data binding and then cancelled is taken out of its
				// collection, since it was never accepted.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove(this as TbAkSaldoNormal);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				// Discard the backup
				backupData = null;
				
				// Without changes, the state is left as it is and only the edit flags are cleared.
				if(this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						// A row that came from binding and was edited becomes Added, so it is
						// inserted as a new row.
						this.EntityState = DBtiketTool.Entities.EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
						this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				// The new-row flag is cleared even when nothing changed, so a later CancelEdit no
				// longer removes the row from its collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region EntityParent
		/// <summary>
		/// Gets or sets the parent assigned to this entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
	 	public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				parentCollection = value as TList<TbAkSaldoNormal>;
			}
		}

		/// <summary>
		/// Notifies the parent collection that this object has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// The parent collection is not notified during an open edit or while events are
			// suppressed. The collection sees a change only once the edit ends and a later column
			// change occurs.
			if (!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as TbAkSaldoNormal);
			}
		}
		#endregion EntityParent

		#region Copy

		/// <summary>
		/// Creates a new instance of the <see cref="TbAkSaldoNormal" /> class
		/// and a deep copy of the entity data with no references to the original instance.
		/// </summary>
		/// <param name="existingCopies"> A key/value pair of copies where the key is a original instance and the value is a proxy object.</param>
		protected virtual TbAkSaldoNormal Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			TbAkSaldoNormal copy = new TbAkSaldoNormal();
			// The copy is registered before related objects are copied. A related object that
			// points back to this entity then reuses this copy instead of recursing without end.
			existingCopies.Add(this, copy);
			// Events are off while the copy is filled. Otherwise every setter would raise
			// ColumnChanging/ColumnChanged and notify a parent collection.
			copy.SuppressEntityEvents = true;
			copy.Tgl = this.Tgl;
			copy.OriginalTgl = this.OriginalTgl; 
			copy.NoId = this.NoId;
			copy.OriginalNoId = this.OriginalNoId; 
			copy.NoAkun = this.NoAkun;
			copy.OriginalNoAkun = this.OriginalNoAkun; 
			copy.NamaAkun = this.NamaAkun;
			copy.OriginalNamaAkun = this.OriginalNamaAkun; 
			copy.Keterangan = this.Keterangan;
			copy.OriginalKeterangan = this.OriginalKeterangan; 
			copy.D = this.D;
			copy.K = this.K;
			copy.S = this.S;
			// A related object already copied in this pass is reused, so shared references stay
			// shared in the copied graph.
			if (this.NoAkunSource != null && existingCopies.Contains(this.NoAkunSource))
				copy.NoAkunSource = existingCopies[this.NoAkunSource] as TbAkCoa;
			else 
				copy.NoAkunSource = MakeCopyOf(this.NoAkunSource, existingCopies) as TbAkCoa;
			// The state is copied last, after the setters have run, so the copy ends with the
			// source's state. A new entity otherwise starts as Added.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="TbAkSaldoNormal" /> class
		/// and a deep copy of the entity data with no references to the original instance.
		/// </summary>
		public virtual TbAkSaldoNormal Copy()
		{
			return this.Copy(null); 
		}
		
		#region ICloneable Members
		
		/// <summary>
		/// Creates a deep copy of the entity.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		#endregion
		
		#region ICloneableEx Members
		
		/// <summary>
		/// Creates a deep copy of the entity, reusing the copies already made.
		/// </summary>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		#endregion
		
		/// <summary>
		/// Creates a copy of the an object regardless of whether it implements IClonable or ICloneEx.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <returns>A copy of the object with no references to the original.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			
			if (x is System.ICloneable)
			{
				return (x as System.ICloneable).Clone();
			}
			else
			{
				// An object that cannot be cloned stops the copy with NotSupportedException rather
				// than sharing the reference.
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		/// Creates a copy of the an object regardless of whether it implements IClonable or ICloneEx.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <param name="existingCopies">A collection of existing copies with their original instances.</param>
		/// <returns>A copy of the object with no references to the original.</returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null) return null;
			
			// ICloneableEx is preferred over ICloneable so the shared dictionary travels through
			// the whole object graph.
			if (x is DBtiketTool.Entities.ICloneableEx)
			{
				return (x as DBtiketTool.Entities.ICloneableEx).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
				return (x as System.ICloneable).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		
		/// <summary>
		/// Deep copy
		/// </summary>
		public virtual TbAkSaldoNormal DeepCopy()
		{
			return DBtiketTool.Entities.EntityHelper.Clone<TbAkSaldoNormal>(this as TbAkSaldoNormal);
		}
		#endregion

       	/// <summary>
        /// Reverses all changes made to the object. This discards any unsaved
        /// chages to the object, but does not revert changes already made to
        /// the data source. 
        /// </summary>
        public override void CancelChanges()
        {
			((IEditableObject)this).CancelEdit();
			// The edit is cancelled first, then the data is replaced by a clone of the snapshot.
			// The clone keeps the snapshot intact for another cancel.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as TbAkSaldoNormalEntityData;
			}
        }
        
		/// <summary>
		/// Accepts all changes made to the object.
		/// </summary>
        public override void AcceptChanges()
        {
			base.AcceptChanges();
			
			_originalData = null;
			// The snapshot is a clone, so later property sets change entityData only.
			// CancelChanges and HasDataChanged compare against this copy.
			_originalData = entityData.Clone() as TbAkSaldoNormalEntityData;
        }
        
		/// <summary>
		/// Determines if a specfic column in the object is different than in its original state.
		/// </summary>
		/// <param name="column">The data column to determine if its value has changed.</param>
		/// <returns>A boolean value indicating true if the value in the column is different than its original value, 
		/// otherwise false.</returns>
		public bool IsPropertyChanged(DBtiketTool.Entities.TbAkSaldoNormalColumn column)
		{
			switch(column)
			{
				case TbAkSaldoNormalColumn.Tgl:
					// The comparison reads _originalData, which is set by AcceptChanges. The
					// caller must have accepted changes at least once before asking.
					return entityData.Tgl != _originalData.Tgl;
				case TbAkSaldoNormalColumn.NoId:
					return entityData.NoId != _originalData.NoId;
				case TbAkSaldoNormalColumn.NoAkun:
					return entityData.NoAkun != _originalData.NoAkun;
				case TbAkSaldoNormalColumn.NamaAkun:
					return entityData.NamaAkun != _originalData.NamaAkun;
				case TbAkSaldoNormalColumn.Keterangan:
					return entityData.Keterangan != _originalData.Keterangan;
				case TbAkSaldoNormalColumn.D:
					return entityData.D != _originalData.D;
				case TbAkSaldoNormalColumn.K:
					return entityData.K != _originalData.K;
				case TbAkSaldoNormalColumn.S:
					return entityData.S != _originalData.S;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines if there are any changes made to the object.
		/// </summary>
		/// <returns>A boolean value indicating if the EntityData is different from the original data.</returns>
		public bool HasDataChanged()
		{
		
			bool hasChanges = false;
			
			// The same precondition applies here: _originalData comes from AcceptChanges.
			hasChanges = hasChanges || (entityData.Tgl != _originalData.Tgl);
			hasChanges = hasChanges || (entityData.NoId != _originalData.NoId);
			hasChanges = hasChanges || (entityData.NoAkun != _originalData.NoAkun);
			hasChanges = hasChanges || (entityData.NamaAkun != _originalData.NamaAkun);
			hasChanges = hasChanges || (entityData.Keterangan != _originalData.Keterangan);
			hasChanges = hasChanges || (entityData.D != _originalData.D);
			hasChanges = hasChanges || (entityData.K != _originalData.K);
			hasChanges = hasChanges || (entityData.S != _originalData.S);
			
			return hasChanges;
		}
		
		/// <summary>
        /// Gets the original <see cref="TbAkSaldoNormal" /> object.
        /// </summary>
        /// <returns>The original <see cref="TbAkSaldoNormal" /> object.</returns>
        public TbAkSaldoNormal GetOriginalEntity()
        {
            // Without a snapshot, the current values are returned as a copy, so the result never
            // shares data with this entity.
            if (_originalData != null)
                return CreateTbAkSaldoNormal(_originalData.Tgl,_originalData.NoId,_originalData.NoAkun,_originalData.NamaAkun,_originalData.Keterangan,_originalData.D,_originalData.K,_originalData.S);
            else
                return (TbAkSaldoNormal) this.Clone();
        }

		/// <summary>
		/// Determines whether the specific Object instances are considered equal.
		/// </summary>
		/// <param name="Object1">The Object to compare with this instance.</param>
		/// <returns>
		/// A Boolean value indicating true if the specific Object instances
		/// are considered equal, otherwise false.
		/// </returns>
		public override bool Equals(object Object1)
		{
		    // DBNull and objects of other types compare as unequal instead of throwing.
		    if (Object1 == null || Object1 == System.DBNull.Value || !(Object1 is TbAkSaldoNormalBase))
		        return false;
            else
                return ValueEquals(this, (TbAkSaldoNormalBase)Object1);
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type
		/// </summary>
		/// <returns>
		/// A hash code for the current Object.
		/// </returns>
		public override int GetHashCode()
		{
			// The parts are combined with XOR. Each nullable amount hashes as its text, and as the
			// empty string when it has no value.
			return
			this.Tgl.GetHashCode()^
			(this.NoId == null ? string.Empty : this.NoId).GetHashCode()^
			(this.NoAkun == null ? string.Empty : this.NoAkun).GetHashCode()^
			(this.NamaAkun == null ? string.Empty : this.NamaAkun).GetHashCode()^
			(this.Keterangan == null ? string.Empty : this.Keterangan).GetHashCode()^
			(!this.D.HasValue ? string.Empty : this.D.ToString()).GetHashCode()^
			(!this.K.HasValue ? string.Empty : this.K.ToString()).GetHashCode()^
			(!this.S.HasValue ? string.Empty : this.S.ToString()).GetHashCode()
			;
		}

		/// <summary>
		/// Determines whether the specific Object instances are considered equal.
		/// </summary>
		/// <param name="toObject">The second Object to compare.</param>
		/// <returns>
		/// A Boolean value indicating true if the specific Object instances
		/// are considered equal, otherwise false.
		/// </returns>
		public virtual bool Equals(TbAkSaldoNormalBase toObject)
		{
			if (toObject == null)
				return false;
			
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether the specific TbAkSaldoNormal instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first TbAkSaldoNormal to compare.</param>
		/// <param name="Object2">The second TbAkSaldoNormal to compare.</param>
		/// <returns>
		/// A Boolean value indicating true if the specific Object instances
		/// are considered equal, otherwise false.
		/// </returns>
		public static bool ValueEquals(TbAkSaldoNormalBase Object1, TbAkSaldoNormalBase Object2)
		{
			// Two nulls count as equal, and a single null as unequal.
			if (Object1 == null && Object2 == null)
			    return true;
			        
			if ((Object1 == null) || (Object2 == null))
			    return false;
			
			bool valuesAreEqual = true;
			
        		
		    if (Object1.Tgl != Object2.Tgl)
		        valuesAreEqual = false;
		    
		    if (Object1.NoId != Object2.NoId)
		        valuesAreEqual = false;
		    
		    if (Object1.NoAkun != Object2.NoAkun)
		        valuesAreEqual = false;
		    
		    if (Object1.NamaAkun != Object2.NamaAkun)
		        valuesAreEqual = false;
		    
		    if (Object1.Keterangan != Object2.Keterangan)
		        valuesAreEqual = false;
		    
		    // For each amount, two missing values are equal and one missing value is unequal.
		    // Otherwise the two values are compared.
		    if (!(Object1.D.HasValue == false && Object2.D.HasValue == false))
		    {
		        if (!(Object1.D.HasValue && Object2.D.HasValue))
		        {
		            valuesAreEqual = false;
		        }
		        else
		        {
		            if (Object1.D != Object2.D)
		                valuesAreEqual = false;
		        }
		    }
		    		
		    if (!(Object1.K.HasValue == false && Object2.K.HasValue == false))
		    {
		        if (!(Object1.K.HasValue && Object2.K.HasValue))
		        {
		            valuesAreEqual = false;
		        }
		        else
		        {
		            if (Object1.K != Object2.K)
		                valuesAreEqual = false;
		        }
		    }
		    		
		    if (!(Object1.S.HasValue == false && Object2.S.HasValue == false))
		    {
		        if (!(Object1.S.HasValue && Object2.S.HasValue))
		        {
		            valuesAreEqual = false;
		        }
		        else
		        {
		            if (Object1.S != Object2.S)
		                valuesAreEqual = false;
		        }
		    }
		    		
			return valuesAreEqual;
		}
		
		#region Serialization / Deserialization

		#endregion
		
		#region IComparable Members
		/// <summary>
		/// Ordering is not supported; TbAkSaldoNormalComparer orders entities by a chosen column.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			throw new NotSupportedException();
		}
		#endregion
		
		#region Site
        /// <summary>
        /// Gets or sets the ISite instance associated with this component instance.
        /// </summary>
        /// <value>
        /// The ISite instance associated with this component, or a null reference 
        /// (Nothing in Visual Basic) if the component does not have an associated 
        /// ISite instance.
        /// </value>		
		[XmlIgnore, SoapIgnore, Browsable(false)]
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
		/// Add the Disposed event to be signaled when the object is being disposed.
		/// </summary>
		[field: NonSerialized]
        public event System.EventHandler Disposed; 
        
        /// <summary>
        /// Disposes all resources for the entity.
        /// </summary>
		public virtual new void Dispose()
		{
			// The parent link is cleared before the Disposed event, so handlers see an entity that
			// no longer belongs to a collection.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Raises the Disposed event when disposing.
		/// </summary>
		/// <param name="disposing">True when called from Dispose.</param>
		protected virtual void Dispose(bool disposing)
		{
			if( disposing )
			{
				// Execute Disposed event
				if( Disposed != null )
				{
					Disposed(this, EventArgs.Empty);
				}
			}
		} 

		#endregion
		#region EntityId
		/// <summary>
		/// Serves as the Primary Key, also as a strongly-typed alternative to the collection indexer. 
		/// </summary>
		[XmlIgnore]
		public virtual DBtiketTool.Entities.TbAkSaldoNormalKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// The key is created on first read and bound to this entity, so the key
					// setters in the properties always have a target.
					_entityId = new TbAkSaldoNormalKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{	
					// An assigned key is pointed back at this entity, so the key and the entity
					// refer to each other.
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		#endregion
		#region EntityState
		/// <summary>
		/// Gets or sets the state of the entity.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override DBtiketTool.Entities.EntityState EntityState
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
		#region EntityTrackingKey
		/// <summary>
		/// Gets or sets the EntityTracking Key attributed to the entity.
		/// </summary>
		/// <value>The tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and cached, for example
				// "TbAkSaldoNormal|<Tgl>|<NoId>|<NoAkun>|<NamaAkun>|<Keterangan>". Later key
				// changes do not rebuild it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TbAkSaldoNormal").Append("|").Append( Tgl.ToString()).Append("|").Append( NoId.ToString()).Append("|").Append( NoAkun.ToString()).Append("|").Append( NamaAkun.ToString()).Append("|").Append( Keterangan.ToString()).ToString();

				return this.entityTrackingKey; 
			}
			set 
			{ 
				// A null assignment is ignored, so the getter never rebuilds a key that was
				// already set.
				if(value != null)
					this.entityTrackingKey = value; 
			}
		}
		#endregion
		
		#region Source / Proxy Methods
		#endregion
		#region Override base methods
		
		#region ToString()
		/// <summary>
		/// Returns a String that represents the current TbAkSaldoNormal.
		/// </summary>
		/// <returns>
		/// A String that represents the current TbAkSaldoNormal.
		/// </returns>
		public override string ToString()
		{
			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;
			// In the format, {8} is the newline, {9} the runtime type name, and {10} the error
			// line, which is empty when there is no error.
			return string.Format(culture, 
			"{9}{8}- Tgl: {0}{8}- NoId: {1}{8}- NoAkun: {2}{8}- NamaAkun: {3}{8}- Keterangan: {4}{8}- D: {5}{8}- K: {6}{8}- S: {7}{8}{10}",
			Tgl,
			NoId,
			NoAkun,
			NamaAkun,
			Keterangan,
			!this.D.HasValue ? string.Empty : D.ToString(),
			!this.K.HasValue ? string.Empty : K.ToString(),
			!this.S.HasValue ? string.Empty : S.ToString(),
			Environment.NewLine,
			this.GetType(),
			this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
		}
		#endregion
		
		#endregion

		#region Column Changing / Changed

		#region OnColumnChanging Methods
		/// <summary>
		/// Raised when a specified column is about to be changed.
		/// </summary>
		/// <param name="column">The column about to be changed</param>
		public virtual void OnColumnChanging(TbAkSaldoNormalColumn column)
		{
			// With no value given, handlers receive null as the value.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raised when a specified column is about to be changed.
		/// </summary>
		/// <param name="column">The column about to be changed</param>
		/// <param name="value">The proposed value</param>
		public virtual void OnColumnChanging(TbAkSaldoNormalColumn column, object value)
		{
			// Tracking is dropped before a column changes, unless the entity is Added or the
			// manager tracks changed entities. The stored tracking key was built from the current
			// key values. Once they change, the entry would sit under a key that no longer matches
			// the row.
			if (IsEntityTracked && this.EntityState != DBtiketTool.Entities.EntityState.Added && !EntityManager.TrackChangedEntities)
			{
				// Uses the cached field, not the EntityTrackingKey property, so no key is built
				// here from values that are about to change.
				EntityManager.StopTracking(this.entityTrackingKey);
			}
			
			// Execute the ColumnChanging Event
			if (!this.SuppressEntityEvents)
			{
				// The handler is read into a local, so a subscriber removed between the check and
				// the call cannot cause a null call.
				TbAkSaldoNormalEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new TbAkSaldoNormalEventArgs(column, value));
				}
			}
		}
		#endregion
		
		#region OnColumnChanged Methods
		/// <summary>
		/// Raised when a specified column value is raised
		/// </summary>
		/// <param name="column">The column about to be changed</param>
		public virtual void OnColumnChanged(TbAkSaldoNormalColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raised when a specified column value is raised
		/// </summary>
		/// <param name="column">The column about to be changed</param>
		/// <param name="value">The proposed value</param>
		public virtual void OnColumnChanged(TbAkSaldoNormalColumn column, object value)
		{
			// Execute the ColumnChanged Event
			if (!this.SuppressEntityEvents)
			{
				TbAkSaldoNormalEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new TbAkSaldoNormalEventArgs(column, value));
				}
					
				// The collection is notified only when events are not suppressed. While a copy is
				// being filled, the parent is not told.
				this.OnEntityChanged();
			}
		}
		#endregion
		
		#endregion
		
		#region Nested type: EntityData
		/// <summary>
		/// This is the nested class that is used to hold all the column information. 
		/// This class is use in the _originalData and entityData members.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbAkSaldoNormalEntityData : ICloneable, DBtiketTool.Entities.ICloneableEx
		{
			#region General Extended Properties
			
			#region NoAkunSource
			private TbAkCoa _noAkunSource = null;

			/// <summary>
			/// Provides a strongly-typed property for the foreign HasOneToOne relationship.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual TbAkCoa NoAkunSource
			{
				get
				{
					return _noAkunSource;
				}
				set
				{
					_noAkunSource = value;
				}
			}
			#endregion
			#endregion

	
			#region Column Properties

			public DateTime Tgl;
			public DateTime OriginalTgl;

			public string NoId;
			public string OriginalNoId;

			public string NoAkun;
			public string OriginalNoAkun;

			public string NamaAkun;
			public string OriginalNamaAkun;

			public string Keterangan;
			public string OriginalKeterangan;

			public decimal? D = null;

			public decimal? K = null;

			public decimal? S = null;
			#endregion
			
			#region Clone Methods
			#region ICloneable Members
			/// <summary>
			/// Creates a copy of the column data.
			/// </summary>
			public object Clone()
			{
				TbAkSaldoNormalEntityData data = new TbAkSaldoNormalEntityData();
				data.NoId = this.NoId;
				
				data.OriginalNoId = this.OriginalNoId;
				
				data.NoAkun = this.NoAkun;
				
				data.OriginalNoAkun = this.OriginalNoAkun;
				
				data.NamaAkun = this.NamaAkun;
				
				data.OriginalNamaAkun = this.OriginalNamaAkun;
				
				data.Tgl = this.Tgl;
				
				data.OriginalTgl = this.OriginalTgl;
				
				data.Keterangan = this.Keterangan;
				
				data.OriginalKeterangan = this.OriginalKeterangan;
				
				data.D = this.D;
				
				data.K = this.K;
				
				data.S = this.S;
				
				
				// This overload has no dictionary of existing copies. The related object is cloned
				// on its own, without reuse of copies made elsewhere in the graph.
				if ((this.NoAkunSource != null))
					data.NoAkunSource = TbAkSaldoNormalBase.MakeCopyOf(this.NoAkunSource) as TbAkCoa;
				data.EntityState = this.EntityState;
				return data;
			}
			#endregion
			
			#region ICloneableEx Members
			/// <summary>
			/// Creates a copy of the column data, reusing the copies already made.
			/// </summary>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
			
				if (existingCopies == null)
					existingCopies = new System.Collections.Hashtable();
				

				TbAkSaldoNormalEntityData data = new TbAkSaldoNormalEntityData();
				data.NoId = this.NoId;
				data.OriginalNoId = this.OriginalNoId;
				data.NoAkun = this.NoAkun;
				data.OriginalNoAkun = this.OriginalNoAkun;
				data.NamaAkun = this.NamaAkun;
				data.OriginalNamaAkun = this.OriginalNamaAkun;
				data.Tgl = this.Tgl;
				data.OriginalTgl = this.OriginalTgl;
				data.Keterangan = this.Keterangan;
				data.OriginalKeterangan = this.OriginalKeterangan;
				data.D = this.D;
				data.K = this.K;
				data.S = this.S;
				// A related object already copied is reused. Otherwise the dictionary is passed
				// on, so cycles through NoAkunSource end at the first copy.
				if ((this.NoAkunSource != null) && existingCopies.Contains(this.NoAkunSource))
					data.NoAkunSource = existingCopies[this.NoAkunSource] as TbAkCoa;

				else
					data.NoAkunSource = TbAkSaldoNormalBase.MakeCopyOf(this.NoAkunSource, existingCopies) as TbAkCoa;

				data.EntityState = this.EntityState;
				return data;
			}
			#endregion
			#endregion //Clone Methods
			
			#region EntityState
			
			/// <summary>
			/// New column data starts as Added. A freshly constructed entity is therefore treated
			/// as a row to insert until its state is set.
			/// </summary>
			private EntityState currentEntityState = DBtiketTool.Entities.EntityState.Added;

			/// <summary>
			/// Indicates state of object
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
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
			#endregion


		}
		#endregion //EntityData

	}
	
    /// <summary>
    /// Defines an object that can raise events when a specific property value has changed.
    /// </summary>
    /// <remarks>
    /// This interface is typically implemented in order to support stronger typed events
    /// for data binding.
    /// </remarks>
    public partial interface ITbAkSaldoNormal : IEntityId<DBtiketTool.Entities.TbAkSaldoNormalKey>
    {
        /// <summary>
        /// Occurs when a value is to be assigned to a column.
        /// </summary>
        event TbAkSaldoNormalEventHandler ColumnChanging;
        
		/// <summary>
        /// Occurs after the value of a column has changed.
        /// </summary>
		event TbAkSaldoNormalEventHandler ColumnChanged;
        
        /// <summary>
        /// Raised when a specified column is about to be changed.
        /// </summary>
        /// <param name="column">The column about to be changed</param>
        void OnColumnChanging(TbAkSaldoNormalColumn column);

        /// <summary>
        /// Raised when a specified column value is raised
        /// </summary>
        /// <param name="column">The column about to be changed</param>
        void OnColumnChanged(TbAkSaldoNormalColumn column);
    }
    
    /// <summary>
    /// Represents the method that handles the ColumnChanging and ColumnChanged events.
    /// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void TbAkSaldoNormalEventHandler(object sender, TbAkSaldoNormalEventArgs e);

	/// <summary>
	/// Provides data for the <see cref="DBtiketTool.Entities.TbAkSaldoNormal.ColumnChanging"/> or <see cref="DBtiketTool.Entities.TbAkSaldoNormal.ColumnChanged"/> events.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public partial class TbAkSaldoNormalEventArgs : EventArgs
	{
	
		/// <summary>
		/// Initializes a new instance of the TbAkSaldoNormalEventArgs class.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public TbAkSaldoNormalEventArgs(TbAkSaldoNormalColumn column)
		{
			_column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the TbAkSaldoNormalEventArgs class.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <param name="value">The new value of the column.</param>
		public TbAkSaldoNormalEventArgs(TbAkSaldoNormalColumn column, object value) : this(column) 
		{
			_value = value;
		}
		
		private TbAkSaldoNormalColumn _column;
		private object _value;

		/// <summary>
		/// The column being changed.
		/// </summary>
		public TbAkSaldoNormalColumn Column { get { return _column; } }
		
		/// <summary>
		/// The new value.
		/// </summary>
		public object Value { get { return _value; } }
	}
	#endregion
}
#endregion //TableBase
