#region Using Directives
using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;
using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Globalization;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Text;
#endregion

namespace DBtiketTool.Entities
{	
	///<summary>
	/// An object representation of the 'TB_AK_Posting' table.
    /// This type is CLSCompliant.
	/// </summary>
	[Serializable]
    [DataObject]
    [CLSCompliant(true)]
	public abstract partial class TbAkPostingBase
		: EntityBase, ITbAkPosting
		, IEntityId<DBtiketTool.Entities.TbAkPostingKey>, IEditableObject, System.ICloneable, ICloneableEx
	{		
		#region Variable Declarations

		private DBtiketTool.Entities.TbAkPostingBase.TbAkPostingEntityData entityData;
		private DBtiketTool.Entities.TbAkPostingBase.TbAkPostingEntityData _originalData;
		private DBtiketTool.Entities.TbAkPostingBase.TbAkPostingEntityData backupData; 
		
		/// <summary>
		/// Gets a string that uniquely identifies this entity.
		/// </summary>
		private string entityTrackingKey;

        [NonSerialized]
		private TList<TbAkPosting> parentCollection;
        	
		#endregion 	
		
		#region Events
        /// <summary>
        /// Fires before a property change is made to a field on this entity.
        /// </summary>
        [field: NonSerialized]
        public event DBtiketTool.Entities.TbAkPostingEventHandler ColumnChanging;

		/// <summary>
		/// Fires after a property change is made to a field on this entity.
		/// </summary>
		[field: NonSerialized]
		public event DBtiketTool.Entities.TbAkPostingEventHandler ColumnChanged;
		#endregion
		
		#region Transaction support

		bool inTxn = false;
		#endregion

		private System.ComponentModel.ISite _site = null;

		#region Construction.
		/// <summary>
		/// Initializes a new instance of the TbAkPostingBase class.
		/// </summary>
		public TbAkPostingBase()
		{
            entityData = new DBtiketTool.Entities.TbAkPostingBase.TbAkPostingEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the TbAkPostingBase class.
		/// </summary>
		public TbAkPostingBase(string _noAkun, System.DateTime _tanggal, string _keterangan, decimal? _debet, decimal? _kredit, int? _entryNum, int? _bulan, int? _tahun)
		{
			entityData = new DBtiketTool.Entities.TbAkPostingBase.TbAkPostingEntityData();
			backupData = null;
		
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
		/// Creates a new TbAkPosting instance.
		/// </summary>
		public static DBtiketTool.Entities.TbAkPosting CreateTbAkPosting(string _noAkun, System.DateTime _tanggal, string _keterangan, decimal? _debet, decimal? _kredit, int? _entryNum, int? _bulan, int? _tahun)
		{
			DBtiketTool.Entities.TbAkPosting newTbAkPosting = new DBtiketTool.Entities.TbAkPosting();
			newTbAkPosting.NoAkun = _noAkun;
			newTbAkPosting.Tanggal = _tanggal;
			newTbAkPosting.Keterangan = _keterangan;
			newTbAkPosting.Debet = _debet;
			newTbAkPosting.Kredit = _kredit;
			newTbAkPosting.EntryNum = _entryNum;
			newTbAkPosting.Bulan = _bulan;
			newTbAkPosting.Tahun = _tahun;
			return newTbAkPosting;
		}
		
		#endregion Construction
		
		#region Properties.
		
			
		///<summary>
		/// Gets or sets the NoAkun property. 
		///	Primary Key.
		/// </summary>
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String NoAkun
		{
		    get {return entityData.NoAkun; }
			
		    set
		    {
		        // Assigning an equal value returns early. No events fire and EntityState stays as
		        // it was.
		        if(entityData.NoAkun == value) return; // no change
				
				// Order matters in this setter. ColumnChanging receives the old value before the
				// store, and ColumnChanged receives the new one after it. EntityId is updated too,
				// because NoAkun is part of the key. Only Unchanged moves to Changed, so an Added
				// or Deleted state is kept.
				OnColumnChanging(DBtiketTool.Entities.TbAkPostingColumn.NoAkun, entityData.NoAkun);
				entityData.NoAkun = value; 
				EntityId.NoAkun = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
    	        OnColumnChanged(DBtiketTool.Entities.TbAkPostingColumn.NoAkun, entityData.NoAkun);
				OnPropertyChanged("NoAkun");
		    }
		}	
		
		/// <summary>
		/// Gets the original string value of the 'NoAkun' column.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalNoAkun
		{
		    get {return entityData.OriginalNoAkun; }
		    set {entityData.OriginalNoAkun = value; }
		}
			
		///<summary>
		/// Gets or sets the Tanggal property. 
		///	Primary Key.
		/// </summary>
		[DataObjectField(true, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime Tanggal
		{
		    get {return entityData.Tanggal; }
			
		    set
		    {
		        if(entityData.Tanggal == value) return; // no change
				
				OnColumnChanging(DBtiketTool.Entities.TbAkPostingColumn.Tanggal, entityData.Tanggal);
				entityData.Tanggal = value; 
				// Tanggal is part of the key, so EntityId must follow the new value.
				EntityId.Tanggal = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
    	        OnColumnChanged(DBtiketTool.Entities.TbAkPostingColumn.Tanggal, entityData.Tanggal);
				OnPropertyChanged("Tanggal");
		    }
		}	
		
		/// <summary>
		/// Gets the original System.DateTime value of the 'Tanggal' column.
		/// </summary>
		[Browsable(false)]
		public virtual System.DateTime OriginalTanggal
		{
		    get {return entityData.OriginalTanggal; }
		    set {entityData.OriginalTanggal = value; }
		}
			
		///<summary>
		/// Gets or sets the Keterangan property. 
		///	Primary Key.
		/// </summary>
		[DataObjectField(true, false, false, 100)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Keterangan
		{
		    get {return entityData.Keterangan; }
			
		    set
		    {
		        if(entityData.Keterangan == value) return; // no change
				
				OnColumnChanging(DBtiketTool.Entities.TbAkPostingColumn.Keterangan, entityData.Keterangan);
				entityData.Keterangan = value; 
				// Keterangan is part of the key, so EntityId must follow the new value.
				EntityId.Keterangan = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
    	        OnColumnChanged(DBtiketTool.Entities.TbAkPostingColumn.Keterangan, entityData.Keterangan);
				OnPropertyChanged("Keterangan");
		    }
		}	
		
		/// <summary>
		/// Gets the original string value of the 'Keterangan' column.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalKeterangan
		{
		    get {return entityData.OriginalKeterangan; }
		    set {entityData.OriginalKeterangan = value; }
		}
			
		///<summary>
		/// Gets or sets the Debet property. 
		/// </summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? Debet
		{
		    get {return entityData.Debet; }
			
		    set
		    {
		        if(entityData.Debet == value) return; // no change
				
				OnColumnChanging(DBtiketTool.Entities.TbAkPostingColumn.Debet, entityData.Debet);
				entityData.Debet = value; 
				// Debet is not a key field, so EntityId is left alone.
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
    	        OnColumnChanged(DBtiketTool.Entities.TbAkPostingColumn.Debet, entityData.Debet);
				OnPropertyChanged("Debet");
		    }
		}	
			
		///<summary>
		/// Gets or sets the Kredit property. 
		/// </summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? Kredit
		{
		    get {return entityData.Kredit; }
			
		    set
		    {
		        if(entityData.Kredit == value) return; // no change
				
				OnColumnChanging(DBtiketTool.Entities.TbAkPostingColumn.Kredit, entityData.Kredit);
				entityData.Kredit = value; 
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
    	        OnColumnChanged(DBtiketTool.Entities.TbAkPostingColumn.Kredit, entityData.Kredit);
				OnPropertyChanged("Kredit");
		    }
		}	
			
		///<summary>
		/// Gets or sets the EntryNum property. 
		/// </summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? EntryNum
		{
		    get {return entityData.EntryNum; }
			
		    set
		    {
		        if(entityData.EntryNum == value) return; // no change
				
				OnColumnChanging(DBtiketTool.Entities.TbAkPostingColumn.EntryNum, entityData.EntryNum);
				entityData.EntryNum = value; 
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
    	        OnColumnChanged(DBtiketTool.Entities.TbAkPostingColumn.EntryNum, entityData.EntryNum);
				OnPropertyChanged("EntryNum");
		    }
		}	
			
		///<summary>
		/// Gets or sets the Bulan property. 
		/// </summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? Bulan
		{
		    get {return entityData.Bulan; }
			
		    set
		    {
		        if(entityData.Bulan == value) return; // no change
				
				OnColumnChanging(DBtiketTool.Entities.TbAkPostingColumn.Bulan, entityData.Bulan);
				entityData.Bulan = value; 
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
    	        OnColumnChanged(DBtiketTool.Entities.TbAkPostingColumn.Bulan, entityData.Bulan);
				OnPropertyChanged("Bulan");
		    }
		}	
			
		///<summary>
		/// Gets or sets the Tahun property. 
		/// </summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? Tahun
		{
		    get {return entityData.Tahun; }
			
		    set
		    {
		        if(entityData.Tahun == value) return; // no change
				
				OnColumnChanging(DBtiketTool.Entities.TbAkPostingColumn.Tahun, entityData.Tahun);
				entityData.Tahun = value; 
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
    	        OnColumnChanged(DBtiketTool.Entities.TbAkPostingColumn.Tahun, entityData.Tahun);
				OnPropertyChanged("Tahun");
		    }
		}	
		#endregion Properties		
		#region String Properties

		#endregion	
		#region Validation

		/// <summary>
		/// Adds the validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// NoAkun and Keterangan must be non-null and at most 50 and 100 characters long. These
			// lengths match the DataObjectField sizes.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoAkun", "No Akun"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoAkun", "No Akun", 50));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Keterangan", "Keterangan"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Keterangan", "Keterangan", 100));
		}
		#endregion
		
		#region Source Table Info
		/// <summary>
		/// Returns the name of the source table that this type represents.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "TB_AK_Posting"; }
		}
		
		/// <summary>
		/// Returns an array containing the table's column names.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				
				return new string[] { "NoAkun" 
							, "Tanggal"
							, "Keterangan"
							, "Debet"
							, "Kredit"
							, "EntryNum"
							, "Bulan"
							, "Tahun"
							};
			}
		}
		#endregion
		#region Events Code

		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		#endregion

		#region IEditableObject Members

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// The inTxn guard makes repeated BeginEdit calls keep the first snapshot. That way,
			// CancelEdit always returns to the state from before the first call.
			if(!inTxn)
			{
				this.backupData = entityData.Clone() as TbAkPostingBase.TbAkPostingEntityData;
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// This restores the snapshot taken in BeginEdit by swapping the whole data object.
				// Setters are bypassed, so no ColumnChanged or PropertyChanged events fire for the
				// reverted values.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
			
				// A row that binding added and the user then cancelled is removed from its parent
				// list, so the list does not keep an empty new row.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
					{
						this.parentCollection.Remove((DBtiketTool.Entities.TbAkPosting)this);
					}
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				this.backupData = null;
				
				if(this.IsDirty)
				{
					// A dirty row that binding created becomes Added rather than Changed, so it is
					// later inserted instead of updated.
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				// The new-row flag is cleared even when nothing was edited, so a later CancelEdit
				// will not remove the row from its list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region Parent
		
		/// <summary>
		/// Gets the IList parent object.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Object ParentCollection
		{
		    get
		    {
				return parentCollection;
		    }
		    set
		    {
				// Values that are not a TList of TbAkPosting are stored as null rather than
				// throwing.
				parentCollection = value as TList<TbAkPosting>;
			}
		}
		
		private void OnEntityChanged()
		{
			// Collection notification is held back during an IEditableObject edit, while events
			// are suppressed, and when the entity belongs to no TList. Inside an edit, the parent
			// hears of changes only through its own edit handling.
			if(!(SuppressEntityEvents || inTxn || this.parentCollection == null)) 
			{
					parentCollection.EntityChanged(this as DBtiketTool.Entities.TbAkPosting);
			}
		}
		
		#endregion
		
      	#region Copy Methods
		
		protected virtual DBtiketTool.Entities.TbAkPosting Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			DBtiketTool.Entities.TbAkPosting copy = new DBtiketTool.Entities.TbAkPosting();
			// The source is registered before its fields are copied. Callers sharing
			// existingCopies can then map this entity to its copy, and adding the same source
			// twice throws.
			existingCopies.Add(this, copy);
			// Events are suppressed while the copy is filled in. Otherwise each setter would
			// notify listeners and a parent collection, and would move the copy's state. The state
			// is set explicitly afterwards.
			copy.SuppressEntityEvents = true;
						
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
			// The copy keeps the source's EntityState instead of the state the setters produced.
			// Only the three key columns carry their Original values over.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;

			return copy;
		}		
		
		
		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		public virtual DBtiketTool.Entities.TbAkPosting Copy()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Create a copy of this object
		/// </summary>
		public object Clone()
		{
			return Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Performs a member-wise copy of the specified Object, x.
		/// </summary>
		/// <returns>Object</returns>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null. Any object that implements neither clone interface
			// throws NotSupportedException.
			if (x == null) return null;
			
			// we prefer to use the ICloneable interface, if available
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			
	        throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		
		/// <summary>
		/// Performs a member-wise copy of the specified Object, x.
		/// </summary>
		/// <returns>Object</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			
			// we prefer to use the ICloneableEx interface, if available
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone( existingCopies);
			// we prefer to use the ICloneable interface, if available
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			
	        throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Creates a deep copy, and copies all sub collections (if available)
		/// </summary>
		public virtual DBtiketTool.Entities.TbAkPosting DeepCopy()
		{

			return EntityHelper.Clone(this as DBtiketTool.Entities.TbAkPosting);
		}
				#endregion
		#region Cancel Changes
		/// <summary>
		/// Reset the entities data.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject item = this as IEditableObject;
			item.CancelEdit();
			
			// After the edit is cancelled, the current data is replaced by a fresh clone of the
			// last accepted data. Later edits then cannot touch the stored original.
			
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as  DBtiketTool.Entities.TbAkPostingBase.TbAkPostingEntityData;
			}
		}
		
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The current data is snapshotted as a separate clone, so later edits do not change
			// what IsPropertyChanged, HasDataChanged and GetOriginalEntity compare against.
			this._originalData = this.entityData.Clone() as TbAkPostingBase.TbAkPostingEntityData;
		}
		#endregion		
				
		#region IsPropertyChanged methods
		/// <summary>
		/// Determines whether the specified column value has been modified.
		/// </summary>
		/// <param name="column">The column/property value.</param>
		/// <returns>
		/// 	<c>true</c> if the column value has been modified; otherwise, <c>false</c>.
		/// </returns> 
		public bool IsPropertyChanged(TbAkPostingColumn column)
		{
			switch (column)
			{
				case DBtiketTool.Entities.TbAkPostingColumn.NoAkun:
					
					// This compares against the snapshot taken by AcceptChanges. Column values not
					// listed in the switch return false.
					return entityData.NoAkun != this._originalData.NoAkun;
	
				case DBtiketTool.Entities.TbAkPostingColumn.Tanggal:
					
					return entityData.Tanggal != this._originalData.Tanggal;
	
				case DBtiketTool.Entities.TbAkPostingColumn.Keterangan:
					
					return entityData.Keterangan != this._originalData.Keterangan;
	
				case DBtiketTool.Entities.TbAkPostingColumn.Debet:
					
			return entityData.Debet != this._originalData.Debet;

				case DBtiketTool.Entities.TbAkPostingColumn.Kredit:
					
			return entityData.Kredit != this._originalData.Kredit;

				case DBtiketTool.Entities.TbAkPostingColumn.EntryNum:
					
			return entityData.EntryNum != this._originalData.EntryNum;

				case DBtiketTool.Entities.TbAkPostingColumn.Bulan:
					
			return entityData.Bulan != this._originalData.Bulan;

				case DBtiketTool.Entities.TbAkPostingColumn.Tahun:
					
			return entityData.Tahun != this._originalData.Tahun;

				default: 
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether this instance has been modified by comparing values 
		/// to the current and original data.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			// The comparisons short-circuit, so once one column differs, the rest are not
			// compared.
			bool _hasDataChanged = false;
			_hasDataChanged = _hasDataChanged || entityData.NoAkun != this._originalData.NoAkun; 
			_hasDataChanged = _hasDataChanged || entityData.Tanggal != this._originalData.Tanggal; 
			_hasDataChanged = _hasDataChanged || entityData.Keterangan != this._originalData.Keterangan; 
			_hasDataChanged = _hasDataChanged || entityData.Debet != this._originalData.Debet; 
			_hasDataChanged = _hasDataChanged || entityData.Kredit != this._originalData.Kredit; 
			_hasDataChanged = _hasDataChanged || entityData.EntryNum != this._originalData.EntryNum; 
			_hasDataChanged = _hasDataChanged || entityData.Bulan != this._originalData.Bulan; 
			_hasDataChanged = _hasDataChanged || entityData.Tahun != this._originalData.Tahun; 
			return _hasDataChanged;
		}
		#endregion
		
		/// <summary>
		/// Gets the original unmodified data as a new separate TbAkPosting object. 
		/// </summary>
		/// <returns>A new (read-only) TbAkPosting object with original, unmodified data.</returns>
		public TbAkPosting GetOriginalEntity()
		{
		    // The original entity is built through CreateTbAkPosting, so its state is Changed
		    // rather than Unchanged. Without a snapshot, a copy of the current values is returned
		    // instead.
		    if (_originalData != null)
		        return CreateTbAkPosting(_originalData.NoAkun, _originalData.Tanggal, _originalData.Keterangan, _originalData.Debet, _originalData.Kredit, _originalData.EntryNum, _originalData.Bulan
					, _originalData.Tahun
					);
		    return (TbAkPosting) this.Clone();
		}
		
    	#region Object Member Overrides

		/// <summary>
		/// This is a custom equal method.
		/// </summary>
		/// <returns></returns>
		public override bool Equals(object Object1)
		{
		
			// DBNull and objects of other types count as unequal rather than throwing.
			if(Object1 == null || Object1 == System.DBNull.Value || !(Object1 is TbAkPostingBase))
				return false;
			return ValueEquals(this, (TbAkPostingBase) Object1);
		}
		
		/// <summary>
		/// This is a custom hash.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
    	    // Each nullable column hashes as string.Empty when it has no value, otherwise as its
    	    // ToString text. A null Debet and a null Kredit therefore contribute the same term,
    	    // and equal terms cancel under XOR. With Debet = 5, Kredit = 5 and the other nullables
    	    // null, the two "5" terms cancel out.
    	    return 
				(NoAkun == null ? string.Empty : NoAkun).GetHashCode()
				^ Tanggal.GetHashCode()
				^ (Keterangan == null ? string.Empty : Keterangan).GetHashCode()
				^ (!Debet.HasValue ? string.Empty : Debet.ToString()).GetHashCode()
				^ (!Kredit.HasValue ? string.Empty : Kredit.ToString()).GetHashCode()
				^ (!EntryNum.HasValue ? string.Empty : EntryNum.ToString()).GetHashCode()
				^ (!Bulan.HasValue ? string.Empty : Bulan.ToString()).GetHashCode()
				^ (!Tahun.HasValue ? string.Empty : Tahun.ToString()).GetHashCode();
		}
		

		
		/// <summary>
		/// Compare values with another TbAkPosting object.
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns></returns>
		public virtual bool Equals(TbAkPostingBase toObject)
		{
			if (toObject == null) return false;
			
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compare underlying values.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns></returns>
		public static bool ValueEquals(TbAkPostingBase Object1, TbAkPostingBase Object2)
		{
			bool result = true;
	
			// #1 - check for null
			if( Object1 == null && Object2 == null )
				return true;
		
			if( ( Object1 == null && Object2 != null) || ( Object1 != null && Object2 == null ) )
				return false;
	
			// Every column is checked, even after a difference is found. The result only moves
			// from true to false.
			if( Object1.NoAkun != Object2.NoAkun )    
				result = false;  // It is fine to actually assign it... no need to double-compare
			//now do the same check for the other columns...
			if( Object1.Tanggal != Object2.Tanggal )    
				result = false;  // It is fine to actually assign it... no need to double-compare
			//now do the same check for the other columns...
			if( Object1.Keterangan != Object2.Keterangan )    
				result = false;  // It is fine to actually assign it... no need to double-compare
			//now do the same check for the other columns...
			if(Object1.Debet.HasValue && !Object2.Debet.HasValue)
			{
				result = false;
			}
			else if(!Object1.Debet.HasValue && Object2.Debet.HasValue)
			{
				result = false;
			}
			else if(Object1.Debet.HasValue && Object2.Debet.HasValue)
			{
				if( Object1.Debet != Object2.Debet )
				{
				    result = false;  // It is fine to actually assign it... no need to double-compare
				}
			}
			//now do the same check for the other columns...
			if(Object1.Kredit.HasValue && !Object2.Kredit.HasValue)
			{
				result = false;
			}
			else if(!Object1.Kredit.HasValue && Object2.Kredit.HasValue)
			{
				result = false;
			}
			else if(Object1.Kredit.HasValue && Object2.Kredit.HasValue)
			{
				if( Object1.Kredit != Object2.Kredit )
				{
				    result = false;  // It is fine to actually assign it... no need to double-compare
				}
			}
			//now do the same check for the other columns...
			if(Object1.EntryNum.HasValue && !Object2.EntryNum.HasValue)
			{
				result = false;
			}
			else if(!Object1.EntryNum.HasValue && Object2.EntryNum.HasValue)
			{
				result = false;
			}
			else if(Object1.EntryNum.HasValue && Object2.EntryNum.HasValue)
			{
				if( Object1.EntryNum != Object2.EntryNum )
				{
				    result = false;  // It is fine to actually assign it... no need to double-compare
				}
			}
			//now do the same check for the other columns...
			if(Object1.Bulan.HasValue && !Object2.Bulan.HasValue)
			{
				result = false;
			}
			else if(!Object1.Bulan.HasValue && Object2.Bulan.HasValue)
			{
				result = false;
			}
			else if(Object1.Bulan.HasValue && Object2.Bulan.HasValue)
			{
				if( Object1.Bulan != Object2.Bulan )
				{
				    result = false;  // It is fine to actually assign it... no need to double-compare
				}
			}
			//now do the same check for the other columns...
			if(Object1.Tahun.HasValue && !Object2.Tahun.HasValue)
			{
				result = false;
			}
			else if(!Object1.Tahun.HasValue && Object2.Tahun.HasValue)
			{
				result = false;
			}
			else if(Object1.Tahun.HasValue && Object2.Tahun.HasValue)
			{
				if( Object1.Tahun != Object2.Tahun )
				{
				    result = false;  // It is fine to actually assign it... no need to double-compare
				}
			}
			return result;	
		}
		
		/// <summary>
		/// Implements IComparable for this type.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			// Ordering is not supported, so sorting these entities throws.
			throw new NotSupportedException();
		}
		#endregion
		
		#region ISite Members
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		
		#region IComponent Members

		/// <summary>
		/// Fires when the entity is disposed.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Disposes the entity and unhooks eventing.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cut first, so the entity no longer reports changes to that
			// collection. Disposed is raised only when disposing is true.
			parentCollection = null;
			
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
            {
                EventHandler handler = Disposed;
                if (handler != null) handler(this, EventArgs.Empty);
            }
		}
		#endregion
		#region EntityId
		
		private DBtiketTool.Entities.TbAkPostingKey _entityId;
		
		/// <summary>
		/// Gets the current EntityId.
		/// </summary>
		[XmlIgnore]
		public virtual DBtiketTool.Entities.TbAkPostingKey EntityId
		{
			// A null id is rebuilt lazily from this entity, so callers never see null. This covers
			// reads made before deserialization finishes.
			get 
			{ 
				// someone may call the property before the object is completely 
				// deserialized, in which case this object's EntityId would be
				// null. 
				if (_entityId == null)
				{
					_entityId = new TbAkPostingKey(this);
				}

				return _entityId; 
			}
			set 
			{
				if (value != null)
				{
					// The key is bound back to this entity before it is stored.
					value.Entity = this;
				}
				
				_entityId = value; 
			}	
		}			
		#endregion
		#region Properties

        /// <summary>
		/// Gets or sets the row's state within it's lifecycle.  I.e. New, Edit, Deteted, or Clean
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		

		/// <summary>
		/// Gets a string that uniquely identifies this entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
		    get
		    {
		        // The key is built once from NoAkun, Tanggal and Keterangan and cached. Later
		        // changes to those properties do not rebuild it. For NoAkun "101", the result
		        // reads "TbAkPosting|101|<Tanggal text>|<Keterangan text>", and the Tanggal text
		        // depends on the current culture. NoAkun or Keterangan must be non-null the first
		        // time this is read, since ToString is called on them.
		        if (null == entityTrackingKey)
			        entityTrackingKey = new StringBuilder("TbAkPosting")
					.Append("|").Append( NoAkun.ToString() )
					.Append("|").Append( Tanggal.ToString() )
					.Append("|").Append( Keterangan.ToString() )
			        .ToString();
			    return entityTrackingKey;
		    }
			set
			{
				if (null != value) 
					entityTrackingKey = value;
			}
			
		}
		
		#endregion
		#region ToString Method

		/// <summary>
		/// Creates a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns> 
		public override string ToString()
		{
			return String.Format(CultureInfo.InvariantCulture, @"{9}{8}- NoAkun: {0}{8}- Tanggal: {1}{8}- Keterangan: {2}{8}- Debet: {3}{8}- Kredit: {4}{8}- EntryNum: {5}{8}- Bulan: {6}{8}- Tahun: {7}{8}{10}"
						, NoAkun
						, Tanggal
						, Keterangan
						, (!Debet.HasValue ? string.Empty : Debet.ToString())
						, (!Kredit.HasValue ? string.Empty : Kredit.ToString())
						, (!EntryNum.HasValue ? string.Empty : EntryNum.ToString())
						, (!Bulan.HasValue ? string.Empty : Bulan.ToString())
						, (!Tahun.HasValue ? string.Empty : Tahun.ToString())
						, System.Environment.NewLine
						, this.GetType()
						, Error.Length == 0 ? string.Empty : String.Format("- Error: {0}\n", Error)
				);
		}
		#endregion
		
		public virtual void OnColumnChanging(TbAkPostingColumn column)
                {
                        OnColumnChanging(column, null);
                }
                public virtual void OnColumnChanged(TbAkPostingColumn column)
                {
                        OnColumnChanged(column, null);
                }


		public virtual void OnColumnChanging(DBtiketTool.Entities.TbAkPostingColumn column, object value)
		{
			// When the manager is not tracking changed entities, a tracked entity that is not
			// Added is dropped from tracking as soon as a column starts to change. This runs even
			// when SuppressEntityEvents is set.
			if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			if(!SuppressEntityEvents)
			{
				DBtiketTool.Entities.TbAkPostingEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					// A handler receives the column's value from before the change.
					handler(this, new DBtiketTool.Entities.TbAkPostingEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Fires the OnColumnChanged event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">The value to validate/assign to the propery.</param>
		/// <remarks>Fires the OnColumnChanged and OnEntityChanged events.</remarks>
		public virtual void OnColumnChanged(DBtiketTool.Entities.TbAkPostingColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				DBtiketTool.Entities.TbAkPostingEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new DBtiketTool.Entities.TbAkPostingEventArgs(column, value));
				}
				// The parent collection hears of the change only after ColumnChanged handlers have
				// run.
				this.OnEntityChanged();
			}
		}

		#region TbAkPostingEntityData class
		/// <summary>
		/// Entity 'TbAkPostingEntityData' class. 
		/// </summary>
		[Serializable]
        [EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbAkPostingEntityData : ICloneable, ICloneableEx
		{	
			/// <summary>
			/// Gets or sets the EntityState underlying value.  This is a private member.
			/// </summary>
			private EntityState currentEntityState = DBtiketTool.Entities.EntityState.Added;
			
			#region DataPropertiesStruct
            public System.String NoAkun;
			public System.String OriginalNoAkun;
            public System.DateTime Tanggal;
			public System.DateTime OriginalTanggal;
            public System.String Keterangan;
			public System.String OriginalKeterangan;
            public decimal? Debet = null;
            public decimal? Kredit = null;
            public System.Int32? EntryNum = null;
            public System.Int32? Bulan = null;
            public System.Int32? Tahun = null;
			#endregion 
			#region ICloneable Members

			public object Clone()
			{
				TbAkPostingBase.TbAkPostingEntityData _tmp = new TbAkPostingBase.TbAkPostingEntityData();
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
			/// The dictionary is created when absent but is never used. The result is the same flat
			/// copy that Clone() makes.
			/// </summary>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if(existingCopies == null) 
					existingCopies = new Hashtable();
					
				TbAkPostingBase.TbAkPostingEntityData _tmp = new TbAkPostingBase.TbAkPostingEntityData();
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
			#endregion
			/// <summary>
			/// Gets or sets the _entityState (EntityState) member.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
		}
		#endregion
		
		public delegate void CancelAddNewEventHandler(object sender,EventArgs e);
	}
}
