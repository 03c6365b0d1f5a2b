#region Using Directives

using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Text;
using System.Globalization;

using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;

#endregion Using Directives


namespace DBtiketTool.Entities
{
	#region TbAkModalBase

	/// <summary>
	/// This is the Base class that provides common functionality
	/// for a single record in the 'TB_AK_Modal' table.
	/// <para>
	///  This table stores information about Surat Modal
	///  
	/// </para>
	/// </summary>
	/// <remarks>Do not directly edit this class, your modifications will be overwritten the next time your file is generated.</remarks>
	[Serializable]
	[DataObject]
	[System.CLSCompliant(true)]
	public abstract class TbAkModalBase : EntityBase, ITbAkModal, IEntityId<TbAkModalKey>, System.ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{
	

		#region Variable Declarations

		/// <summary>
		/// Holds the current property values for this instance.
		/// </summary>
		private TbAkModalEntityData entityData;

		/// <summary>
		/// Holds the original property values for this instance.
		/// </summary>
		private TbAkModalEntityData _originalData;
		
		/// <summary>
		/// Holds a snapshot of the current property values for this instance.
		/// </summary>
		private TbAkModalEntityData backupData;
		
		/// <summary>
		/// A quick way to lookup state information for this instance.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// EntityManager can set this value directly to attach a parent TList.
		/// </summary>
		[NonSerialized]
		private TList<TbAkModal> parentCollection;						

		#endregion

		#region Event support declaration

		/// <summary>
		/// ColumnChanging event handler.
		/// </summary>
		public event TbAkModalEventHandler ColumnChanging;

		/// <summary>
		/// ColumnChanged event handler
		/// </summary>
		public event TbAkModalEventHandler ColumnChanged;

		#endregion	
		
		/// <summary>
		/// Default constructor.
		/// Initializes values to their defaults.
		/// </summary>
		public TbAkModalBase()
		{
			entityData = new TbAkModalEntityData();
			backupData = null;
		}

		/// <summary>
		/// Create a <see cref="TbAkModal"/> object initialized with key properties.
		/// </summary>
		public TbAkModalBase(string _noBukti, string _noAkun, DateTime _tanggal, string _keterangan, Decimal? _debet, Decimal? _kredit, Int32? _entryNum, Int32? _bulan, Int32? _tahun)
		{
			entityData = new TbAkModalEntityData();
			backupData = null;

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
		

	#region Factory Methods

		/// <summary>
		/// Create a <see cref="TbAkModal"/> object initialized with key properties.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static TbAkModal CreateTbAkModal(string _noBukti, string _noAkun, DateTime _tanggal, string _keterangan, Decimal? _debet, Decimal? _kredit, Int32? _entryNum, Int32? _bulan, Int32? _tahun)
		{
			TbAkModal newInstance = new TbAkModal();
			newInstance.NoBukti = _noBukti;
			newInstance.NoAkun = _noAkun;
			newInstance.Tanggal = _tanggal;
			newInstance.Keterangan = _keterangan;
			newInstance.Debet = _debet;
			newInstance.Kredit = _kredit;
			newInstance.EntryNum = _entryNum;
			newInstance.Bulan = _bulan;
			newInstance.Tahun = _tahun;
			return newInstance;
		}
		#endregion Factory Methods
		
		#region Data Properties

		/// <summary>
		/// This property maps to the 'NoBukti' column of the 'TB_AK_Modal' table.
		/// <para>
		/// <b>Default Value:</b>
		/// 	return (string)null;
		/// </para>
		/// </summary>
		[Description("")]
		[BindableAttribute(true)]
		[DataObjectField(true, false, false, 50)]
		public virtual string NoBukti
		{
			get		
			{  			
				return entityData.NoBukti;
			}			
			set
			{	  
				// Assigning an equal value raises no events and leaves EntityState alone. The same
				// guard appears in every setter.
				if (entityData.NoBukti == value) return;				
				// Passes the old value, even though the event-args parameter is described as the
				// new one.
				OnColumnChanging(TbAkModalColumn.NoBukti, entityData.NoBukti);
			
				// value assignment
				entityData.NoBukti = value;
				// Keeps the cached key object in step with this key column; only NoBukti, NoAkun,
				// Tanggal and Keterangan do this.
				EntityId.NoBukti = value;
				
				// Only Unchanged moves to Changed, so an Added entity stays Added after edits.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkModalColumn.NoBukti, entityData.NoBukti);
				OnPropertyChanged("NoBukti");
			}
		}
		
		/// <summary>
		/// Gets or sets the original value of the 'NoBukti' column.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalNoBukti
		{
			get { return entityData.OriginalNoBukti; }
			set { entityData.OriginalNoBukti = value; }
		}
		
		/// <summary>
		/// This property maps to the 'NoAkun' column of the 'TB_AK_Modal' table.
		/// <para>
		/// <b>Default Value:</b>
		/// 	return (string)null;
		/// </para>
		/// </summary>
		[Description("")]
		[BindableAttribute(true)]
		[DataObjectField(true, false, false, 50)]
		public virtual string NoAkun
		{
			get		
			{  			
				return entityData.NoAkun;
			}			
			set
			{	  
				// Same sequence as NoBukti: skip if the value is unchanged, raise the event with
				// the old value, store it, update the key, mark the entity Changed, then notify.
				if (entityData.NoAkun == value) return;				
				OnColumnChanging(TbAkModalColumn.NoAkun, entityData.NoAkun);
			
				// value assignment
				entityData.NoAkun = value;
				EntityId.NoAkun = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkModalColumn.NoAkun, entityData.NoAkun);
				OnPropertyChanged("NoAkun");
			}
		}
		
		/// <summary>
		/// Gets or sets the original value of the 'NoAkun' column.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalNoAkun
		{
			get { return entityData.OriginalNoAkun; }
			set { entityData.OriginalNoAkun = value; }
		}
		
		/// <summary>
		/// This property maps to the 'Tanggal' column of the 'TB_AK_Modal' table.
		/// <para>
		/// <b>Default Value:</b>
		/// 	return new DateTime(1, 1, 1, 0, 0, 0, 0);
		/// </para>
		/// </summary>
		[Description("")]
		[BindableAttribute(true)]
		[DataObjectField(true, false, false)]
		public virtual System.DateTime Tanggal
		{
			get		
			{  			
				return entityData.Tanggal;
			}			
			set
			{	  
				// DateTime compares by ticks only; a value that differs only in Kind is treated as
				// unchanged and skips the update.
				if (entityData.Tanggal == value) return;				
				OnColumnChanging(TbAkModalColumn.Tanggal, entityData.Tanggal);
			
				// value assignment
				entityData.Tanggal = value;
				EntityId.Tanggal = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkModalColumn.Tanggal, entityData.Tanggal);
				OnPropertyChanged("Tanggal");
			}
		}
		
		/// <summary>
		/// Gets or sets the original value of the 'Tanggal' column.
		/// </summary>
		[Browsable(false)]
		public virtual System.DateTime OriginalTanggal
		{
			get { return entityData.OriginalTanggal; }
			set { entityData.OriginalTanggal = value; }
		}
		
		/// <summary>
		/// This property maps to the 'Keterangan' column of the 'TB_AK_Modal' table.
		/// <para>
		/// <b>Default Value:</b>
		/// 	return (string)null;
		/// </para>
		/// </summary>
		[Description("")]
		[BindableAttribute(true)]
		[DataObjectField(true, false, false, 100)]
		public virtual string Keterangan
		{
			get		
			{  			
				return entityData.Keterangan;
			}			
			set
			{	  
				if (entityData.Keterangan == value) return;				
				OnColumnChanging(TbAkModalColumn.Keterangan, entityData.Keterangan);
			
				// value assignment
				entityData.Keterangan = value;
				EntityId.Keterangan = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkModalColumn.Keterangan, entityData.Keterangan);
				OnPropertyChanged("Keterangan");
			}
		}
		
		/// <summary>
		/// Gets or sets the original value of the 'Keterangan' column.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalKeterangan
		{
			get { return entityData.OriginalKeterangan; }
			set { entityData.OriginalKeterangan = value; }
		}
		
		/// <summary>
		/// This property maps to the 'Debet' column of the 'TB_AK_Modal' table.
		/// <para>
		/// <b>Default Value:</b>
		/// 	return (Decimal?)null;
		/// </para>
		/// </summary>
		[Description("")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		public virtual Decimal? Debet
		{
			get		
			{  			
				return entityData.Debet;
			}			
			set
			{	  
				// Nullable comparison: null to null is a no-op, and null to a value counts as a
				// change. Debet is not part of the key, so EntityId is left alone.
				if (entityData.Debet == value) return;				
				OnColumnChanging(TbAkModalColumn.Debet, entityData.Debet);
			
				// value assignment
				entityData.Debet = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkModalColumn.Debet, entityData.Debet);
				OnPropertyChanged("Debet");
			}
		}
		
		/// <summary>
		/// This property maps to the 'Kredit' column of the 'TB_AK_Modal' table.
		/// <para>
		/// <b>Default Value:</b>
		/// 	return (Decimal?)null;
		/// </para>
		/// </summary>
		[Description("")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		public virtual Decimal? Kredit
		{
			get		
			{  			
				return entityData.Kredit;
			}			
			set
			{	  
				if (entityData.Kredit == value) return;				
				OnColumnChanging(TbAkModalColumn.Kredit, entityData.Kredit);
			
				// value assignment
				entityData.Kredit = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkModalColumn.Kredit, entityData.Kredit);
				OnPropertyChanged("Kredit");
			}
		}
		
		/// <summary>
		/// This property maps to the 'EntryNum' column of the 'TB_AK_Modal' table.
		/// <para>
		/// <b>Default Value:</b>
		/// 	return (Int32?)null;
		/// </para>
		/// </summary>
		[Description("")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		public virtual Int32? EntryNum
		{
			get		
			{  			
				return entityData.EntryNum;
			}			
			set
			{	  
				if (entityData.EntryNum == value) return;				
				OnColumnChanging(TbAkModalColumn.EntryNum, entityData.EntryNum);
			
				// value assignment
				entityData.EntryNum = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkModalColumn.EntryNum, entityData.EntryNum);
				OnPropertyChanged("EntryNum");
			}
		}
		
		/// <summary>
		/// This property maps to the 'Bulan' column of the 'TB_AK_Modal' table.
		/// <para>
		/// <b>Default Value:</b>
		/// 	return (Int32?)null;
		/// </para>
		/// </summary>
		[Description("")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		public virtual Int32? Bulan
		{
			get		
			{  			
				return entityData.Bulan;
			}			
			set
			{	  
				if (entityData.Bulan == value) return;				
				OnColumnChanging(TbAkModalColumn.Bulan, entityData.Bulan);
			
				// value assignment
				entityData.Bulan = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkModalColumn.Bulan, entityData.Bulan);
				OnPropertyChanged("Bulan");
			}
		}
		
		/// <summary>
		/// This property maps to the 'Tahun' column of the 'TB_AK_Modal' table.
		/// <para>
		/// <b>Default Value:</b>
		/// 	return (Int32?)null;
		/// </para>
		/// </summary>
		[Description("")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		public virtual Int32? Tahun
		{
			get		
			{  			
				return entityData.Tahun;
			}			
			set
			{	  
				if (entityData.Tahun == value) return;				
				OnColumnChanging(TbAkModalColumn.Tahun, entityData.Tahun);
			
				// value assignment
				entityData.Tahun = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkModalColumn.Tahun, entityData.Tahun);
				OnPropertyChanged("Tahun");
			}
		}
		#endregion Data Properties

		#region Source Based Properties
		#endregion SourceBased Properties
		
		#region Behavior-Driving Properties
		#endregion Behavior-Driving Properties

		#region Members of Validation

		/// <summary>
		/// Adds the Validation Rules
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoBukti", "No Bukti"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoBukti", "No Bukti", 50));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoAkun", "No Akun"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoAkun", "No Akun", 50));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Keterangan", "Keterangan"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Keterangan", "Keterangan", 100));
			
		}
		#endregion
		
		/// <summary>
		/// Gets the name of the current table. This is the name to be used for procedures and queries.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "TB_AK_Modal"; }
		}

		#region Table Metadata

		/// <summary>	
		/// Gets a list of the columns in the table.
		/// </summary>		
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get 
			{
				return new string[] {
				"NoBukti",
				"NoAkun",
				"Tanggal",
				"Keterangan",
				"Debet",
				"Kredit",
				"EntryNum",
				"Bulan",
				"Tahun"};
			}
		}
		#endregion	
		
	#region Source Methods
	#endregion Source Methods

	#region Helper Functions
	#endregion Helper Functions
	


#region Single-Level Deep Copy Methods

	/// <summary>
	/// Create a copy of this instance.
	/// </summary>
	protected virtual TbAkModal Copy(IDictionary existingCopies)
	{				
		if (existingCopies == null)
		{
			existingCopies = new Hashtable();
		}			
		// create a copy of the entity
		TbAkModal newCopy = new TbAkModal();
							
		// add this copy into the collection
		// prevents recursion
		existingCopies.Add(this, newCopy);
		
		// setup copy
		newCopy.SuppressEntityEvents = true;
		newCopy.NoBukti = this.NoBukti;
		newCopy.OriginalNoBukti = this.OriginalNoBukti; 
		newCopy.NoAkun = this.NoAkun;
		newCopy.OriginalNoAkun = this.OriginalNoAkun; 
		newCopy.Tanggal = this.Tanggal;
		newCopy.OriginalTanggal = this.OriginalTanggal; 
		newCopy.Keterangan = this.Keterangan;
		newCopy.OriginalKeterangan = this.OriginalKeterangan; 
		newCopy.Debet = this.Debet;
		newCopy.Kredit = this.Kredit;
		newCopy.EntryNum = this.EntryNum;
		newCopy.Bulan = this.Bulan;
		newCopy.Tahun = this.Tahun;
		// Set last because each setter above can move an Unchanged copy to Changed; this puts back
		// the source's real state.
		newCopy.EntityState = this.EntityState;
		// Events are turned back on for the copy regardless of what the source had set.
		newCopy.SuppressEntityEvents = false;
		return newCopy;			
	}
	
	/// <summary>
	/// Create a copy of this instance.
	/// </summary>
	public virtual TbAkModal Copy()
	{
		return this.Copy(null);
	}	
	
	/// <summary>
	/// Create a memberwise copy of this instance.
	/// </summary>
	public object Clone()
	{
		return this.Copy(null);
	}
	
	/// <summary>
	/// An implmentation of ICloneableEx.
	/// </summary>
	public object Clone(IDictionary existingCopies)
	{							
		return this.Copy(existingCopies);
	}
	
	/// <summary>
	/// Returns a copy of the input object.
	/// </summary>
	public static object MakeCopyOf(object x)
	{
		if (x == null) return null;

		if (x is ICloneable)
		{
			return ((ICloneable)x).Clone();
		}
		// A null input returns null; any other object that is not cloneable throws.
		throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
	}
	
	/// <summary>
	/// Creates a copy of the input object.
	/// </summary>
	public static object MakeCopyOf(object x, IDictionary existingCopies)
	{
		if (x == null) return null;

		// The dictionary-aware clone is preferred so shared references are copied only once.
		if (x is ICloneableEx)
		{
			return ((ICloneableEx)x).Clone(existingCopies);
		}
		else if (x is ICloneable)
		{
			return ((ICloneable)x).Clone();
		}
		throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
	}

#endregion

#region Multi-Level Deep Copy Methods

	/// <summary>
	/// Perform a deep copy of this object. Uses one-to-one relationship
	/// navigation properties to find related entities to copy.
	/// </summary>		
	public virtual TbAkModal DeepCopy()
	{
		return EntityHelper.Clone<TbAkModal>(this as TbAkModal);
	}		

#endregion

#region Data Methods

	/// <summary>
	/// Cancel all changes made to this object's properties.
	/// </summary>	
	public override void CancelChanges()
	{
		// forces IEditableObject support
		IEditableObject obj = this;
		obj.CancelEdit();
		
		// CancelEdit runs first so an open edit is closed and inTxn cleared. entityData is then
		// replaced from _originalData. If AcceptChanges was never called, the current values are
		// kept.
		if (_originalData != null) {						
			entityData = _originalData.Clone() as TbAkModalEntityData;
		}
	}
	
	/// <summary>
	/// Accept changes made to this object. This method causes the original data values to be discarded.
	/// </summary>
	public override void AcceptChanges()
	{
		base.AcceptChanges();
		
		_originalData = null;
				
		// make data copy
		_originalData = entityData.Clone() as TbAkModalEntityData;
	}
	

	/// <summary>
	/// Indicates whether the current column value was modified.
	/// </summary>
	public bool IsPropertyChanged(TbAkModalColumn column)
	{
		// Needs a prior AcceptChanges: with _originalData null, every listed column throws. A
		// column not in the switch reports false.
		bool _isChanged = false;
		switch(column)
		{
			case TbAkModalColumn.NoBukti:
			{
				_isChanged = (entityData.NoBukti != _originalData.NoBukti);
				break;
			}
			case TbAkModalColumn.NoAkun:
			{
				_isChanged = (entityData.NoAkun != _originalData.NoAkun);
				break;
			}
			case TbAkModalColumn.Tanggal:
			{
				_isChanged = (entityData.Tanggal != _originalData.Tanggal);
				break;
			}
			case TbAkModalColumn.Keterangan:
			{
				_isChanged = (entityData.Keterangan != _originalData.Keterangan);
				break;
			}
			case TbAkModalColumn.Debet:
			{
				_isChanged = (entityData.Debet != _originalData.Debet);
				break;
			}
			case TbAkModalColumn.Kredit:
			{
				_isChanged = (entityData.Kredit != _originalData.Kredit);
				break;
			}
			case TbAkModalColumn.EntryNum:
			{
				_isChanged = (entityData.EntryNum != _originalData.EntryNum);
				break;
			}
			case TbAkModalColumn.Bulan:
			{
				_isChanged = (entityData.Bulan != _originalData.Bulan);
				break;
			}
			case TbAkModalColumn.Tahun:
			{
				_isChanged = (entityData.Tahun != _originalData.Tahun);
				break;
			}
			default:
				break;
		}//end switch statement
		
		return _isChanged;
	}//end method
	
	
	// Indicates whether any property in the entity has changed.
	public bool HasDataChanged()
	{
		// Short-circuits at the first differing column; it has the same dependency on
		// _originalData as IsPropertyChanged.
		bool _isChanged = false;
			

		_isChanged = _isChanged || (entityData.NoBukti != _originalData.NoBukti);
			
		_isChanged = _isChanged || (entityData.NoAkun != _originalData.NoAkun);
			
		_isChanged = _isChanged || (entityData.Tanggal != _originalData.Tanggal);
			
		_isChanged = _isChanged || (entityData.Keterangan != _originalData.Keterangan);
			
		_isChanged = _isChanged || (entityData.Debet != _originalData.Debet);
			
		_isChanged = _isChanged || (entityData.Kredit != _originalData.Kredit);
			
		_isChanged = _isChanged || (entityData.EntryNum != _originalData.EntryNum);
			
		_isChanged = _isChanged || (entityData.Bulan != _originalData.Bulan);
			
		_isChanged = _isChanged || (entityData.Tahun != _originalData.Tahun);
			
		return _isChanged;
	}//end method


	/// <summary>
	/// Get the Entity Data as it was originally.
	/// </summary>
	public TbAkModal GetOriginalEntity()
	{
		// The rebuilt entity starts from a fresh data record, so its EntityState and Original*
		// fields do not come from the snapshot.
		if (_originalData != null)
			return TbAkModal.CreateTbAkModal(_originalData.NoBukti, _originalData.NoAkun, _originalData.Tanggal, _originalData.Keterangan, _originalData.Debet, _originalData.Kredit, _originalData.EntryNum, _originalData.Bulan, _originalData.Tahun);
		else
			return this.Clone() as TbAkModal;//no original data, just return current copy.
	}
#endregion
	
	#region Equals Functions
	/// <summary>
	/// Determines whether the specified Object is equal to the current Object.
	/// </summary>
	public override bool Equals(Object Object1)
	{
		// Test for null and for the right type, if not return false
		if (Object1 == null || Object1 == (object)System.DBNull.Value || !(Object1 is TbAkModalBase))
			return false;

		// then test derived class level
		return ValueEquals(this, (TbAkModalBase)Object1);
	}

	/// <summary>
	/// Serves as a hash function for a particular type.
	/// </summary>
	public override int GetHashCode()
	{	
		// A null NoBukti, NoAkun or Keterangan hashes like an empty string. Nullable columns
		// hash their string form, with null hashing like an empty string.
		// For example, Debet 10.50 hashes "10.50", which differs from the hash of 10.5, even
		// though ValueEquals treats those two values as equal.
		return
			(this.NoBukti == null ? String.Empty : this.NoBukti).GetHashCode() ^
			(this.NoAkun == null ? String.Empty : this.NoAkun).GetHashCode() ^
			this.Tanggal.GetHashCode() ^
			(this.Keterangan == null ? String.Empty : this.Keterangan).GetHashCode() ^
			(!this.Debet.HasValue ? String.Empty : this.Debet.ToString()).GetHashCode() ^
			(!this.Kredit.HasValue ? String.Empty : this.Kredit.ToString()).GetHashCode() ^
			(!this.EntryNum.HasValue ? String.Empty : this.EntryNum.ToString()).GetHashCode() ^
			(!this.Bulan.HasValue ? String.Empty : this.Bulan.ToString()).GetHashCode() ^
			(!this.Tahun.HasValue ? String.Empty : this.Tahun.ToString()).GetHashCode();		
	}


	/// <summary>
	/// Determines whether the specified TbAkModalBase is equal to the current TbAkModalBase.
	/// </summary>
	public virtual bool Equals(TbAkModalBase toObject)
	{	
		if (toObject == null) return false;
		
		// this is a value comparison
		return ValueEquals(this, toObject);
	}


	/// <summary>
	/// Compares the values of two TbAkModalBase instances.
	/// </summary>	
	public static bool ValueEquals(TbAkModalBase Object1, TbAkModalBase Object2)
	{	
		bool equalsResult = true;
		
		// either both objects are null - or their references are the same
		if ((Object1 == null && Object2 == null) || ((object)Object1 == (object)Object2))
			return true;

		// use != operator here to take advantage of override
		if (Object1 == null ^ Object2 == null)
			return false;	

			
		// Every column is checked, even after a mismatch has been found; the result is the same as
		// stopping early.
		if (Object1.NoBukti != Object2.NoBukti)
			equalsResult = false;		
					
		if (Object1.NoAkun != Object2.NoAkun)
			equalsResult = false;		
					
		if (Object1.Tanggal != Object2.Tanggal)
			equalsResult = false;		
					
		if (Object1.Keterangan != Object2.Keterangan)
			equalsResult = false;		
					
		// Two nulls count as equal; one null and one value count as unequal; otherwise the values
		// are compared. The same pattern repeats for each nullable column below.
		if (Object1.Debet == null  && Object2.Debet != null)
		{
			equalsResult = false;
		}
		else if (Object1.Debet != null  && Object2.Debet == null)
		{
			equalsResult = false;
		}
		else if ( !(Object1.Debet == null && Object2.Debet == null) )
		{
			if (Object1.Debet != Object2.Debet)
				equalsResult = false;
		}
					
		if (Object1.Kredit == null  && Object2.Kredit != null)
		{
			equalsResult = false;
		}
		else if (Object1.Kredit != null  && Object2.Kredit == null)
		{
			equalsResult = false;
		}
		else if ( !(Object1.Kredit == null && Object2.Kredit == null) )
		{
			if (Object1.Kredit != Object2.Kredit)
				equalsResult = false;
		}
					
		if (Object1.EntryNum == null  && Object2.EntryNum != null)
		{
			equalsResult = false;
		}
		else if (Object1.EntryNum != null  && Object2.EntryNum == null)
		{
			equalsResult = false;
		}
		else if ( !(Object1.EntryNum == null && Object2.EntryNum == null) )
		{
			if (Object1.EntryNum != Object2.EntryNum)
				equalsResult = false;
		}
					
		if (Object1.Bulan == null  && Object2.Bulan != null)
		{
			equalsResult = false;
		}
		else if (Object1.Bulan != null  && Object2.Bulan == null)
		{
			equalsResult = false;
		}
		else if ( !(Object1.Bulan == null && Object2.Bulan == null) )
		{
			if (Object1.Bulan != Object2.Bulan)
				equalsResult = false;
		}
					
		if (Object1.Tahun == null  && Object2.Tahun != null)
		{
			equalsResult = false;
		}
		else if (Object1.Tahun != null  && Object2.Tahun == null)
		{
			equalsResult = false;
		}
		else if ( !(Object1.Tahun == null && Object2.Tahun == null) )
		{
			if (Object1.Tahun != Object2.Tahun)
				equalsResult = false;
		}

		return equalsResult;
	}
	#endregion


	#region IDisposable Members

	ISite _site = null;


	/// <summary>
	/// This member, related to the IComponent interface, is, 
	/// in almost every case, used only at design-time.
	/// </summary>
	[XmlIgnore]
	[Browsable(false)]
	[SoapIgnore]
	public ISite Site
	{
		get	{ return _site; } 
		set { _site = value; }
	}


	/// <summary>
	/// Occurs when the component is disposed by a call to the Dispose method.
	/// </summary>
	public event EventHandler Disposed;
	
	/// <summary>
	/// Releases the resources used by the component.
	/// </summary>
	public virtual void Dispose()
	{	
		parentCollection = null;
		
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
	
	/// <summary>
	/// Dispose(bool disposing) executes in two distinct scenarios.
	/// If disposing equals true, the method has been called directly
	/// or indirectly by a user's code. Managed and unmanaged resources
	/// can be disposed.
	/// If disposing equals false, the method has been called by the 
	/// runtime from inside the finalizer and you should not reference 
	/// other objects. Only unmanaged resources can be disposed.
	/// </summary>
	protected virtual void Dispose(bool disposing)
	{
		// If disposing equals true, dispose all managed 
		// and unmanaged resources.
		if(disposing)
		{
			// Fire Disposed event
			if (this.Disposed != null)
				this.Disposed(this, System.EventArgs.Empty);
		}
	}	
	#region Dispose Helper Methods
	#endregion
	#endregion

	#region EntityId Property
	
	/// <summary>
	/// Gets the Primary Key object.  This is useful for storing cached entity objects.
	/// </summary>		
	[XmlIgnore]
	public virtual TbAkModalKey EntityId
	{
		get
		{
			if (this._entityId == null)
			{
				this._entityId = new TbAkModalKey(this);
			}
			return this._entityId;
		}
		set
		{
			// Ties the key back to this entity before storing it; a null value clears the key, and
			// the next read builds a new one.
			if (value != null)
			{
				value.Entity = this;
			}
			this._entityId = value;
		}
	}
	private TbAkModalKey _entityId;
			
	#endregion

	#region Extended Properties
	/// <summary>
	/// Gets or sets the entity state.
	/// </summary>
	[Browsable(false), XmlIgnore]
	public override EntityState EntityState
	{
		get { return entityData.EntityState; }
		set { entityData.EntityState = value; }
	}

	/// <summary>
	/// Gets or sets the entity tracking key used to track state in the EntityManager.
	/// </summary>
	[XmlIgnore]
	public override string EntityTrackingKey
	{
		get {

			// The key is built once from the four key columns and then cached, so later changes to
			// NoBukti, NoAkun, Tanggal or Keterangan do not update it. A null NoBukti, NoAkun or
			// Keterangan makes ToString throw here.
			if (entityTrackingKey == null)
				entityTrackingKey = new StringBuilder("TbAkModal")
					.Append("|").Append(NoBukti.ToString())
					.Append("|").Append(NoAkun.ToString())
					.Append("|").Append(Tanggal.ToString())
					.Append("|").Append(Keterangan.ToString()).ToString();

			return entityTrackingKey;
		}
		set
		{
			// Null is ignored, so the cached key cannot be cleared through this setter.
			if (value != null) entityTrackingKey = value;
		}
	}
		
	/// <summary>
	/// Gets or sets the ParentCollection.
	/// </summary>
	[XmlIgnore, Browsable(false)]
	public override object ParentCollection
	{
		get { return this.parentCollection; }
		// Anything other than a TList<TbAkModal> is stored as null.
		set { this.parentCollection = value as TList<TbAkModal>; }
	}

	/// <summary>
	/// This event is fired when properties of an entity change.
	/// </summary>
	private void OnEntityChanged()
	{
		// Changes made inside a BeginEdit/EndEdit pair, or while events are suppressed, are not
		// reported to the parent list.
		if( (!SuppressEntityEvents && !inTxn) && parentCollection != null)
		{
			parentCollection.EntityChanged(this as TbAkModal);
		}
	}
	#endregion Extended Properties

	/// <summary>
	/// Returns a String that represents the current object.
	/// </summary>
	public override string ToString()
	{
		return string.Format(System.Globalization.CultureInfo.InvariantCulture,
			"{10}{9}- NoBukti: {0}{9}- NoAkun: {1}{9}- Tanggal: {2}{9}- Keterangan: {3}{9}- Debet: {4}{9}- Kredit: {5}{9}- EntryNum: {6}{9}- Bulan: {7}{9}- Tahun: {8}{9}{11}",
			this.NoBukti,
			this.NoAkun,
			this.Tanggal,
			this.Keterangan,
			(!this.Debet.HasValue) ? string.Empty : this.Debet.ToString(),
			(!this.Kredit.HasValue) ? string.Empty : this.Kredit.ToString(),
			(!this.EntryNum.HasValue) ? string.Empty : this.EntryNum.ToString(),
			(!this.Bulan.HasValue) ? string.Empty : this.Bulan.ToString(),
			(!this.Tahun.HasValue) ? string.Empty : this.Tahun.ToString(),
			System.Environment.NewLine,
			this.GetType(),
			this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
	}
	

	#region Bubbling Events support
	#region Column Changing support

	/// <summary>
	/// Raises the ColumnChanging event.
	/// </summary>
	/// <param name="column">The column that is changing.</param>
	public virtual void OnColumnChanging(TbAkModalColumn column)
	{
		OnColumnChanging(column, null);
	}

	/// <summary>
	/// Raises the ColumnChanged event.
	/// </summary>
	/// <param name="column">The column that changed.</param>
	public virtual void OnColumnChanged(TbAkModalColumn column)
	{
		OnColumnChanged(column, null);
	}

	/// <summary>
	/// Raises the OnColumnChanging event.
	/// </summary>
	/// <param name="column">The column that is changing.</param>
	/// <param name="value">the value the column is changing to.</param>
	public virtual void OnColumnChanging(TbAkModalColumn column, object value)
	{
		// Stop tracking happens before the SuppressEntityEvents check, so it still runs while Copy
		// fills a new instance with events suppressed. Entities in the Added state keep being
		// tracked.
		if (this.IsEntityTracked
			&& this.EntityState != EntityState.Added
			&& !EntityManager.TrackChangedEntities)
			EntityManager.StopTracking(entityTrackingKey);

		if (SuppressEntityEvents) return;
		if (ColumnChanging != null)
		{
			ColumnChanging(this, new TbAkModalEventArgs(column, value));
				
		}			
	}

	/// <summary>
	/// Raises the OnColumnChanged event.
	/// </summary>
	/// <param name="column">The column that has changed.</param>
	/// <param name="value">the value the column is changed to.</param>
	public virtual void OnColumnChanged(TbAkModalColumn column, object value)
	{
		if (SuppressEntityEvents) return;
									
		if (ColumnChanged != null)
		{
			ColumnChanged(this, new TbAkModalEventArgs(column, value));
		}
		
		OnEntityChanged();
	}
	#endregion
	#endregion	

	#region System.ComponentModel.IEditableObject Members
		
	// supports transactionscope
	private bool inTxn = false;
		
	/// <summary>
	/// Begins an edit on an object.
	/// </summary>
	void IEditableObject.BeginEdit()
	{
		// Nested BeginEdit calls keep the first snapshot; only the outermost call is restored by
		// CancelEdit.
		if (!inTxn)
		{
			this.backupData = entityData.Clone() as TbAkModalEntityData;
			inTxn = true;
		}
	}
			
	/// <summary>
	/// Discards changes since the last BeginEdit call.
	/// <para>
	///	This method is normally called when canceling an edit operation.
	/// </para>
	/// </summary>
	void IEditableObject.CancelEdit()
	{
		if (inTxn)
		{
			// Restores the snapshot taken by BeginEdit by swapping the reference, not copying, so
			// edits made since BeginEdit are discarded; EntityState comes back with it because it
			// lives inside entityData.
			this.entityData = backupData;
			this.backupData = null;
			inTxn = false;

			// If it's new, check to see if exists now
			if( bindingIsNew && parentCollection != null )
			{
				// Find and remove it
				parentCollection.Remove((TbAkModal)this);
			}
		}
	}
			
	/// <summary>
	/// Pushes changes since the last BeginEdit or IBindingList.AddNew call into the underlying object.
	/// </summary>
	void IEditableObject.EndEdit()
	{
		if (inTxn)
		{
			this.backupData = null;
			
			// The state moves only when the entity reports unsaved edits; a new binding row
			// becomes Added, and an Unchanged row becomes Changed.
			if( IsDirty )
			{
				if( bindingIsNew )
				{
					this.EntityState = EntityState.Added;
					bindingIsNew = false;
				}
				else if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
			}//end if

			// Cleared even when nothing was dirty, so a later CancelEdit no longer removes the
			// row.
			bindingIsNew = false;
			inTxn = false;
		}
	}
	#endregion
		
	#region CancelAddNew event support
	/// <summary>
	/// CancelAddNew event handler.
	/// </summary>
	/// <remarks>
	/// Occurs when objects are about to be canceled in a list used as a data source. 
	/// </remarks>
	public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

	/// <summary>
	/// This event is raised when adding a new object is canceled.
	/// </summary>
	public event CancelAddNewEventHandler CancelAddNew;

	/// <summary>
	/// This method raises the CancelAddNew event.
	/// </summary>
	public void OnCancelAddNew()
	{
		if (SuppressEntityEvents) return;
		if (CancelAddNew != null) CancelAddNew(this, EventArgs.Empty);
	}
	#endregion	

	#region TbAkModalEntityData
	/// <summary>
	/// This class holds the underlying data of the entity.
	/// </summary>
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected internal class TbAkModalEntityData : System.ICloneable, ICloneableEx
	{		
		/// <summary>
		/// Holds the entity's data state.
		/// </summary>
		private EntityState currentEntityState = EntityState.Added;
		
		/// <summary>
		/// Current property values.
		/// </summary>
		public String NoBukti;
		
		/// <summary>
		/// Original values.
		/// </summary>
		public String OriginalNoBukti;
		
		/// <summary>
		/// Current property values.
		/// </summary>
		public String NoAkun;
		
		/// <summary>
		/// Original values.
		/// </summary>
		public String OriginalNoAkun;
		
		/// <summary>
		/// Current property values.
		/// </summary>
		public DateTime Tanggal = new DateTime(1, 1, 1, 0, 0, 0, 0);
		
		/// <summary>
		/// Original values.
		/// </summary>
		public DateTime OriginalTanggal;
		
		/// <summary>
		/// Current property values.
		/// </summary>
		public String Keterangan;
		
		/// <summary>
		/// Original values.
		/// </summary>
		public String OriginalKeterangan;
		
		/// <summary>
		/// Current property values.
		/// </summary>
		public Decimal? Debet = null;		
		
		/// <summary>
		/// Current property values.
		/// </summary>
		public Decimal? Kredit = null;		
		
		/// <summary>
		/// Current property values.
		/// </summary>
		public Int32? EntryNum = null;		
		
		/// <summary>
		/// Current property values.
		/// </summary>
		public Int32? Bulan = null;		
		
		/// <summary>
		/// Current property values.
		/// </summary>
		public Int32? Tahun = null;		
		/// <summary>
		/// Gets or sets the Object's current EntityState.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public EntityState EntityState
		{
			get { return currentEntityState; }
			set	{ currentEntityState = value; }
		}//end property

		#region ICloneable Members
		
		/// <summary>
		/// Implements ICloneable.Clone()
		/// </summary>
		public object Clone()
		{
			// Field-by-field copy. String and value-type fields share no mutable state, so
			// changing the copy does not affect the original.
			TbAkModalEntityData myClone = new TbAkModalEntityData();
			
			myClone.NoBukti = NoBukti;
			myClone.OriginalNoBukti = OriginalNoBukti;			
			myClone.NoAkun = NoAkun;
			myClone.OriginalNoAkun = OriginalNoAkun;			
			myClone.Tanggal = Tanggal;
			myClone.OriginalTanggal = OriginalTanggal;			
			myClone.Keterangan = Keterangan;
			myClone.OriginalKeterangan = OriginalKeterangan;			
			myClone.Debet = Debet;			
			myClone.Kredit = Kredit;			
			myClone.EntryNum = EntryNum;			
			myClone.Bulan = Bulan;			
			myClone.Tahun = Tahun;			
		
			myClone.EntityState = this.EntityState;
		
			return myClone;
		}
		#endregion

		#region ICloneableEx Members

		/// <summary>
		/// Implements ICloneableEx.Clone()
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			// The dictionary is created but never used; this clone has the same result as Clone().
			if (existingCopies == null)
				existingCopies = new Hashtable();

		
			TbAkModalEntityData myClone = new TbAkModalEntityData();
			
			myClone.NoBukti = NoBukti;
			myClone.OriginalNoBukti = OriginalNoBukti;			
			myClone.NoAkun = NoAkun;
			myClone.OriginalNoAkun = OriginalNoAkun;			
			myClone.Tanggal = Tanggal;
			myClone.OriginalTanggal = OriginalTanggal;			
			myClone.Keterangan = Keterangan;
			myClone.OriginalKeterangan = OriginalKeterangan;			
			myClone.Debet = Debet;			
			myClone.Kredit = Kredit;			
			myClone.EntryNum = EntryNum;			
			myClone.Bulan = Bulan;			
			myClone.Tahun = Tahun;			
		
			myClone.EntityState = this.EntityState;
		
			return myClone;
		}
		#endregion

	}
	#endregion
}
#endregion
}
