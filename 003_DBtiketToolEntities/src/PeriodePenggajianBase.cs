#region using

using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;

using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;

#endregion

namespace DBtiketTool.Entities
{
	#region PeriodePenggajianBase Class
	/// <summary>
	/// Encapsulates the 'tblPeriodePenggajian' table
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract class PeriodePenggajianBase : EntityBase, IPeriodePenggajian, IEntityId<PeriodePenggajianKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{	
		#region Variable Declarations

		private PeriodePenggajianEntityData entityData;
		private PeriodePenggajianEntityData _originalData;
		private PeriodePenggajianEntityData backupData;
		private string entityTrackingKey;
		
		[NonSerialized]
		private TList<PeriodePenggajian> parentCollection;
		
		private bool inTxn = false;
		#endregion
		
		#region Events			
		/// <summary>
		/// Occurs when the specified property value is changing.
		/// </summary>
		[field: NonSerialized]
		public event PeriodePenggajianEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs when the specified property value has been altered.
		/// </summary>
		[field: NonSerialized]
		public event PeriodePenggajianEventHandler ColumnChanged;
				
		#endregion
		
		#region Constructors
		
		///<summary>
		/// Creates a new <see cref="PeriodePenggajianBase"/> instance.
		///</summary>
		public PeriodePenggajianBase()
		{
			entityData = new PeriodePenggajianEntityData();
			backupData = null;
		}
		
		///<summary>
		/// Creates a new <see cref="PeriodePenggajianBase"/> instance.
		///</summary>
		public PeriodePenggajianBase(string _periodePenggajian, DateTime? _dateStart, DateTime? _dateEnd, string _tahunFiskal, string _keterangan, string _dimasukanOleh, DateTime? _tanggalDimasukan)
		{
			this.entityData = new PeriodePenggajianEntityData();
			backupData = null;

			this.PeriodePenggajian = _periodePenggajian;
			this.DateStart = _dateStart;
			this.DateEnd = _dateEnd;
			this.TahunFiskal = _tahunFiskal;
			this.Keterangan = _keterangan;
			this.DimasukanOleh = _dimasukanOleh;
			this.TanggalDimasukan = _tanggalDimasukan;
		}

		/// <summary>
		/// Factory method to create an instance of <see cref="PeriodePenggajian"/>.
		/// </summary>
		/// <returns>A new <see cref="PeriodePenggajian"/> instance.</returns>
		public static PeriodePenggajian CreatePeriodePenggajian(string _periodePenggajian, DateTime? _dateStart, DateTime? _dateEnd, string _tahunFiskal, string _keterangan, string _dimasukanOleh, DateTime? _tanggalDimasukan)
		{
			PeriodePenggajian newInstance = new PeriodePenggajian();
			newInstance.PeriodePenggajian = _periodePenggajian;
			newInstance.DateStart = _dateStart;
			newInstance.DateEnd = _dateEnd;
			newInstance.TahunFiskal = _tahunFiskal;
			newInstance.Keterangan = _keterangan;
			newInstance.DimasukanOleh = _dimasukanOleh;
			newInstance.TanggalDimasukan = _tanggalDimasukan;
			return newInstance;
		}
	
		#endregion // Constructors

		#region Source Column Mappings										
		[DataObjectField(true, false, false, 20)]	
		[Bindable(true)]
		[Description("")]
		public virtual string PeriodePenggajian
		{
			get
			{
				return entityData.PeriodePenggajian; 
			}
			
			set
			{
				if( entityData.PeriodePenggajian == value )
					return;

				OnColumnChanging(PeriodePenggajianColumn.PeriodePenggajian, entityData.PeriodePenggajian);
				entityData.PeriodePenggajian = value;
				// The key object is kept in step with the primary key on every change, so EntityId
				// always reflects the current period code. EntityTrackingKey is not rebuilt here;
				// once computed it keeps the old code.
				EntityId.PeriodePenggajian = value; 
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(PeriodePenggajianColumn.PeriodePenggajian, entityData.PeriodePenggajian);
				OnPropertyChanged("PeriodePenggajian");
			}
		}
	
		[Browsable(false)]
		public virtual string OriginalPeriodePenggajian
		{
			get
			{
				return entityData.OriginalPeriodePenggajian;
			}
			
			set
			{
				entityData.OriginalPeriodePenggajian = value;
			}
		}
		
		[DataObjectField(false, false, true)]	
		[Bindable(true)]
		[Description("")]
		public virtual DateTime? DateStart
		{
			get
			{
				return entityData.DateStart; 
			}
			
			set
			{
				if( entityData.DateStart == value )
					return;

				OnColumnChanging(PeriodePenggajianColumn.DateStart, entityData.DateStart);
				entityData.DateStart = value; 
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(PeriodePenggajianColumn.DateStart, entityData.DateStart);
				OnPropertyChanged("DateStart");
			}
		}
		
		[DataObjectField(false, false, true)]	
		[Bindable(true)]
		[Description("")]
		public virtual DateTime? DateEnd
		{
			get
			{
				return entityData.DateEnd; 
			}
			
			set
			{
				if( entityData.DateEnd == value )
					return;

				OnColumnChanging(PeriodePenggajianColumn.DateEnd, entityData.DateEnd);
				entityData.DateEnd = value; 
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(PeriodePenggajianColumn.DateEnd, entityData.DateEnd);
				OnPropertyChanged("DateEnd");
			}
		}
		
		[DataObjectField(false, false, true, 5)]	
		[Bindable(true)]
		[Description("")]
		public virtual string TahunFiskal
		{
			get
			{
				return entityData.TahunFiskal; 
			}
			
			set
			{
				if( entityData.TahunFiskal == value )
					return;

				OnColumnChanging(PeriodePenggajianColumn.TahunFiskal, entityData.TahunFiskal);
				entityData.TahunFiskal = value; 
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(PeriodePenggajianColumn.TahunFiskal, entityData.TahunFiskal);
				OnPropertyChanged("TahunFiskal");
			}
		}
		
		[DataObjectField(false, false, true, 50)]	
		[Bindable(true)]
		[Description("")]
		public virtual string Keterangan
		{
			get
			{
				return entityData.Keterangan; 
			}
			
			set
			{
				if( entityData.Keterangan == value )
					return;

				OnColumnChanging(PeriodePenggajianColumn.Keterangan, entityData.Keterangan);
				entityData.Keterangan = value; 
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(PeriodePenggajianColumn.Keterangan, entityData.Keterangan);
				OnPropertyChanged("Keterangan");
			}
		}
		
		[DataObjectField(false, false, true, 15)]	
		[Bindable(true)]
		[Description("")]
		public virtual string DimasukanOleh
		{
			get
			{
				return entityData.DimasukanOleh; 
			}
			
			set
			{
				if( entityData.DimasukanOleh == value )
					return;

				OnColumnChanging(PeriodePenggajianColumn.DimasukanOleh, entityData.DimasukanOleh);
				entityData.DimasukanOleh = value; 
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(PeriodePenggajianColumn.DimasukanOleh, entityData.DimasukanOleh);
				OnPropertyChanged("DimasukanOleh");
			}
		}
		
		[DataObjectField(false, false, true)]	
		[Bindable(true)]
		[Description("")]
		public virtual DateTime? TanggalDimasukan
		{
			get
			{
				return entityData.TanggalDimasukan; 
			}
			
			set
			{
				if( entityData.TanggalDimasukan == value )
					return;

				OnColumnChanging(PeriodePenggajianColumn.TanggalDimasukan, entityData.TanggalDimasukan);
				entityData.TanggalDimasukan = value; 
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(PeriodePenggajianColumn.TanggalDimasukan, entityData.TanggalDimasukan);
				OnPropertyChanged("TanggalDimasukan");
			}
		}
		
		#endregion

			
		#region Data Validation
		
		///<summary>
		/// Adds validation rules for fields with rules.
		///</summary>
		protected override void AddValidationRules()
		{
			// The code is required and limited to 20 characters, matching the column size declared
			// on the property. The other string limits are 5, 50 and 15, again matching their
			// DataObjectField sizes.
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("PeriodePenggajian", "Periode Penggajian"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("PeriodePenggajian","Periode Penggajian", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("TahunFiskal","Tahun Fiskal", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Keterangan","Keterangan", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("DimasukanOleh","Dimasukan Oleh", 15));
		}
		#endregion
		
		#region Properties
		
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "tblPeriodePenggajian"; }
		}
		
		[Browsable(false)]
		[XmlIgnore] 
		public override string[] TableColumns
		{
			get{ 
				// These are display names in column order, not property names; several contain
				// spaces, so they cannot be used for property lookup.
				string[] _tableColumns = new string[7];
				_tableColumns[0] = "Periode Penggajian";
				_tableColumns[1] = "DateStart";
				_tableColumns[2] = "DateEnd";
				_tableColumns[3] = "Tahun Fiskal";
				_tableColumns[4] = "Keterangan";
				_tableColumns[5] = "Dimasukan Oleh";
				_tableColumns[6] = "Tanggal Dimasukan";
				return _tableColumns;
			}
		}
		#endregion

		#region ICloneable Members
		
		///<summary>
		/// Creates a new <see cref="PeriodePenggajian"/> instance copying the values from this <see cref="PeriodePenggajianBase"/>.
		///</summary>
		/// <returns>A new <see cref="PeriodePenggajian"/> copy of this instance.</returns>
		protected virtual PeriodePenggajian Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
		
			PeriodePenggajian copy = new PeriodePenggajian();
			// The copy is registered before the fields are filled, so a cyclic graph cloned
			// through the same dictionary finds this instance rather than recursing. Copying the
			// same instance twice into one dictionary throws on the duplicate key.
			existingCopies.Add(this, copy);
			// Suppressing events keeps the field assignments from raising column and property
			// events. It also keeps the state changes in the setters from firing. EntityState is
			// then set explicitly so the copy matches the source.
			copy.SuppressEntityEvents = true;
			copy.PeriodePenggajian = this.PeriodePenggajian;
			copy.OriginalPeriodePenggajian = this.OriginalPeriodePenggajian;
			copy.DateStart = this.DateStart;
			copy.DateEnd = this.DateEnd;
			copy.TahunFiskal = this.TahunFiskal;
			copy.Keterangan = this.Keterangan;
			copy.DimasukanOleh = this.DimasukanOleh;
			copy.TanggalDimasukan = this.TanggalDimasukan;
			// This is assigned after every field, because the setters above would otherwise leave
			// the state as Added or Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		///<summary>
		/// Creates a new <see cref="PeriodePenggajian"/> instance copying the values from this <see cref="PeriodePenggajianBase"/>.
		///</summary>
		/// <returns>A new <see cref="PeriodePenggajian"/> copy of this instance.</returns>
		public virtual PeriodePenggajian Copy()
		{
			return Copy(null);
		}
		
		///<summary>
		/// Creates a new <see cref="PeriodePenggajian"/> instance copying the values from this <see cref="PeriodePenggajianBase"/>.
		///</summary>
		/// <returns>A new <see cref="PeriodePenggajian"/> copy of this instance.</returns>
		public object Clone()
		{
			return Copy(null);
		}

		///<summary>
		/// Creates a new <see cref="PeriodePenggajian"/> instance copying the values from this <see cref="PeriodePenggajianBase"/>.
		///</summary>
		/// <returns>A new <see cref="PeriodePenggajian"/> copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Makes a value copy of the <see cref="ICloneable"/> object that is passed in.
		/// </summary>
		/// <param name="x">The object that is to be cloned.</param>
		/// <returns>A value copy of the object.</returns>
		public static object MakeCopyOf(object x)
		{
			if( x == null )
				return null;
			
			// Only the plain ICloneable clone is used here, so shared references in a graph are
			// not preserved.
			if( x is ICloneable )
				return (( ICloneable ) x).Clone();
				
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if ( x == null )
				return null;
			
			// ICloneableEx is preferred so the shared dictionary can detect objects that are
			// already copied.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}

			if (x is ICloneable)
				return ((ICloneable) x).Clone();

			throw new NotSupportedException(
				"Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		///<summary>
		/// Creates a deep copy of a <see cref="PeriodePenggajian"/> instance.
		///</summary>
		public virtual PeriodePenggajian DeepCopy()
		{
			return EntityHelper.Clone<PeriodePenggajian>(this as PeriodePenggajian);
		}
			
		#endregion

		#region CancelChanges
		/// <summary>
		/// Discards changes made and restores original values.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject) this).CancelEdit();
			// CancelEdit only rolls back an open edit transaction. With no accepted original, the
			// current values are kept.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as PeriodePenggajianEntityData;
			}
		}
		#endregion

		#region AcceptChanges
		
		/// <summary>
		/// Accepts the changes made to this object, i.e. after Save.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Resets the <see cref="IEntity.EntityState"/>
		/// To <see cref="EntityState.Unchanged"/> and the <see cref="EntityBase.OriginalData"/> 
		/// to the values of the current <see cref="EntityBase.Data"/> on the entity.
		/// </para>
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			_originalData = null;
			// The snapshot is a separate clone, so later edits to entityData do not alter the
			// original values used by IsPropertyChanged, HasDataChanged and GetOriginalEntity.
			_originalData = entityData.Clone() as PeriodePenggajianEntityData;
		}
		#endregion
		
		#region Comparision Methods
		/// <summary>
		/// Determines whether the specified column has been changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column is changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(PeriodePenggajianColumn column)
		{
			switch( column ) 
			{
				case PeriodePenggajianColumn.PeriodePenggajian:
					// _originalData is null until AcceptChanges has run at least once, so calling
					// this earlier throws a NullReferenceException.
					return entityData.PeriodePenggajian != _originalData.PeriodePenggajian;
				case PeriodePenggajianColumn.DateStart:
					return entityData.DateStart != _originalData.DateStart;
				case PeriodePenggajianColumn.DateEnd:
					return entityData.DateEnd != _originalData.DateEnd;
				case PeriodePenggajianColumn.TahunFiskal:
					return entityData.TahunFiskal != _originalData.TahunFiskal;
				case PeriodePenggajianColumn.Keterangan:
					return entityData.Keterangan != _originalData.Keterangan;
				case PeriodePenggajianColumn.DimasukanOleh:
					return entityData.DimasukanOleh != _originalData.DimasukanOleh;
				case PeriodePenggajianColumn.TanggalDimasukan:
					return entityData.TanggalDimasukan != _originalData.TanggalDimasukan;
			}
			
			return false;
		}
		
		/// <summary>
		/// Determines whether the data has changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if the data has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool changed = false;
			// Each comparison short-circuits once a difference is found. As in IsPropertyChanged,
			// _originalData must have been set by AcceptChanges first.
			changed = changed || entityData.PeriodePenggajian != _originalData.PeriodePenggajian;
			changed = changed || entityData.DateStart != _originalData.DateStart;
			changed = changed || entityData.DateEnd != _originalData.DateEnd;
			changed = changed || entityData.TahunFiskal != _originalData.TahunFiskal;
			changed = changed || entityData.Keterangan != _originalData.Keterangan;
			changed = changed || entityData.DimasukanOleh != _originalData.DimasukanOleh;
			changed = changed || entityData.TanggalDimasukan != _originalData.TanggalDimasukan;
			return changed;
		}
		
		///<summary>
		/// Gets the original entity.
		///</summary>
		///<returns>An instance of an <see cref="PeriodePenggajian"/> class</returns>
		public PeriodePenggajian GetOriginalEntity()
		{
			// With no accepted snapshot, the current values are returned as the original. An
			// entity built from the snapshot goes through the property setters, so its state is
			// Added rather than the state at acceptance.
			if( _originalData != null )
				return CreatePeriodePenggajian(_originalData.PeriodePenggajian, _originalData.DateStart, _originalData.DateEnd, _originalData.TahunFiskal, _originalData.Keterangan, _originalData.DimasukanOleh, _originalData.TanggalDimasukan);
			else
				return Clone() as PeriodePenggajian;
		}
		
		#region Equality Members
		/// <summary>
		/// Determines whether the given object instances are equal.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types compare unequal rather than throwing.
			if(Object1 != null && Object1 != System.DBNull.Value && Object1 is PeriodePenggajianBase)
				return ValueEquals(this, (PeriodePenggajianBase) Object1);
			return false;
		}
		
		/// <summary>
		/// A hash function for <see cref="PeriodePenggajianBase"/>.
		/// </summary>
		public override int GetHashCode()
		{
			// XOR of the field hashes, with null fields hashed as an empty string.
			// Because the hash uses mutable values, an entity changed while held in a hash-based
			// collection can no longer be found there.
			return (this.PeriodePenggajian == null ? string.Empty : this.PeriodePenggajian).GetHashCode() ^ (!this.DateStart.HasValue ? string.Empty : this.DateStart.ToString()).GetHashCode() ^ (!this.DateEnd.HasValue ? string.Empty : this.DateEnd.ToString()).GetHashCode() ^ (this.TahunFiskal == null ? string.Empty : this.TahunFiskal.ToString()).GetHashCode() ^ (this.Keterangan == null ? string.Empty : this.Keterangan.ToString()).GetHashCode() ^ (this.DimasukanOleh == null ? string.Empty : this.DimasukanOleh.ToString()).GetHashCode() ^ (!this.TanggalDimasukan.HasValue ? string.Empty : this.TanggalDimasukan.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the given instance has the same values as this instance.
		/// </summary>
		/// <param name="toObject">The instance to compare with this instance.</param>
		/// <returns><c>true</c> if all values are equal; otherwise, <c>false</c>.</returns>
		public virtual bool Equals(PeriodePenggajianBase toObject)
		{
			if (toObject == null)
				return false;
			return PeriodePenggajianBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether two objects of the same type hold equal values.
		/// </summary>
		/// <param name="Object1">PeriodePenggajianBase Object</param>
		/// <param name="Object2">Object to compare to.</param>
		/// <returns><c>true</c> if both are null or all values are equal; otherwise, <c>false</c>.</returns>
		public static bool ValueEquals(PeriodePenggajianBase Object1, PeriodePenggajianBase Object2)
		{
			// Two nulls are equal, and exactly one null is unequal. Each nullable field is then
			// compared the same way, with null matching only null.
			if( Object1 == null && Object2 == null ) return true;
			// can't work with NULL objects.
			if( Object1 == null ^ Object2 == null ) return false;
			bool equal = true;
			// String comparison here is ordinal and case-sensitive, so "abc" and "ABC" differ.
			if(Object1.PeriodePenggajian != Object2.PeriodePenggajian )
				equal = false;

			if(Object1.DateStart == null || Object2.DateStart == null )
			{
				if( Object1.DateStart == null ^ Object2.DateStart == null )
				{
					equal = false;
				}
			}
			else if(Object1.DateStart != Object2.DateStart)
				equal = false;					

			if(Object1.DateEnd == null || Object2.DateEnd == null )
			{
				if( Object1.DateEnd == null ^ Object2.DateEnd == null )
				{
					equal = false;
				}
			}
			else if(Object1.DateEnd != Object2.DateEnd)
				equal = false;					

			if(Object1.TahunFiskal == null || Object2.TahunFiskal == null )
			{
				if( Object1.TahunFiskal == null ^ Object2.TahunFiskal == null )
				{
					equal = false;
				}
			}
			else if(Object1.TahunFiskal != Object2.TahunFiskal)
				equal = false;					

			if(Object1.Keterangan == null || Object2.Keterangan == null )
			{
				if( Object1.Keterangan == null ^ Object2.Keterangan == null )
				{
					equal = false;
				}
			}
			else if(Object1.Keterangan != Object2.Keterangan)
				equal = false;					

			if(Object1.DimasukanOleh == null || Object2.DimasukanOleh == null )
			{
				if( Object1.DimasukanOleh == null ^ Object2.DimasukanOleh == null )
				{
					equal = false;
				}
			}
			else if(Object1.DimasukanOleh != Object2.DimasukanOleh)
				equal = false;					

			if(Object1.TanggalDimasukan == null || Object2.TanggalDimasukan == null )
			{
				if( Object1.TanggalDimasukan == null ^ Object2.TanggalDimasukan == null )
				{
					equal = false;
				}
			}
			else if(Object1.TanggalDimasukan != Object2.TanggalDimasukan)
				equal = false;					
			return equal;
		}
		#endregion
		#endregion
		
		#region IDisposable Members
		
		private ISite _site = null;
		
		/// <summary>
		/// Used by containers to manage its children...
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		[SoapIgnore()]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		
		[NonSerialized]
		private EventHandler _disposed;
		
		/// <summary>
		/// Occurs when the entity is disposed of by a call to its <see cref="Dispose()"/> 
		/// method.
		/// </summary>
		public event EventHandler Disposed
		{
			add { _disposed += value; }
			remove { _disposed -= value; }
		}
		
		/// <summary>
		/// Immediately releases the unmanaged resources and optionally releases the managed resources.
		/// </summary>
		public virtual void Dispose()
		{
			// The reference to the owning list is dropped before Disposed fires, so handlers no
			// longer reach the list through this entity.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		///<summary>
		/// Releases all resources used by this entity.
		///</summary>
		/// <param name="disposing">True if called from the Dispose method; false if called by the Destructor.</param>
		protected virtual void Dispose(bool disposing)
		{
			if( disposing )
			{
				if( _disposed != null )
					_disposed(this, EventArgs.Empty);
			}
		}

		#endregion

		#region IEntityId Members (EntityId OM Namespace)
		
		private PeriodePenggajianKey _entityId;
		
		/// <summary>
		/// EntityId object representing this entity's unique ID.
		/// </summary>
		[XmlIgnore]
		public virtual PeriodePenggajianKey EntityId
		{
			get
			{
				if( _entityId == null )
				{
					_entityId = new PeriodePenggajianKey(this);
				}
				return _entityId;
			}
			set
			{
				// The assigned key is bound back to this entity. A null value is stored as is, and
				// a fresh key is created on the next read.
				if( value != null )
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion
		
		#region EntityTrackingKey

		/// <summary>
		/// The current state of the entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		/// <summary>
		/// The tracking key used by EntityManager.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The tracking key is a string that identifies the entity. This 
		/// is generally determined by the primary key(s).
		/// </para>
		/// </remarks>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and cached, for example "PeriodePenggajian|2024-01" for
				// code "2024-01". It is not recomputed when PeriodePenggajian changes afterwards.
				// A null PeriodePenggajian throws here.
				if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("PeriodePenggajian").Append("|").Append( this.PeriodePenggajian.ToString()).ToString();
				return entityTrackingKey; 
			}
			set
			{
				if (value != null)
					entityTrackingKey = value;
			}
		}		
		#endregion

		#region ToString() Method

		///<summary>
		/// Returns simple string representing the entity object.
		///</summary>
		public override string ToString()
		{
			// Argument 8 is the runtime type and 7 is the newline. The error line is appended only
			// when Error is non-empty.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{8}{7}- PeriodePenggajian: {0}{7}- DateStart: {1}{7}- DateEnd: {2}{7}- TahunFiskal: {3}{7}- Keterangan: {4}{7}- DimasukanOleh: {5}{7}- TanggalDimasukan: {6}{7}{9}",this.PeriodePenggajian,!this.DateStart.HasValue ? string.Empty : this.DateStart.ToString(),!this.DateEnd.HasValue ? string.Empty : this.DateEnd.ToString(),this.TahunFiskal == null ? string.Empty : this.TahunFiskal.ToString(),this.Keterangan == null ? string.Empty : this.Keterangan.ToString(),this.DimasukanOleh == null ? string.Empty : this.DimasukanOleh.ToString(),!this.TanggalDimasukan.HasValue ? string.Empty : this.TanggalDimasukan.ToString(), System.Environment.NewLine, GetType(), this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
		}		
	
		#endregion // ToString() Method
	
		#region IColumnEventHandling Members

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event
		/// </summary>
		/// <param name="column">The column of type <see cref="PeriodePenggajianColumn"/> that has changed</param>
		public virtual void OnColumnChanging(PeriodePenggajianColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event
		/// </summary>
		/// <param name="column">The column of type <see cref="PeriodePenggajianColumn"/> that has changed</param>
		
		public virtual void OnColumnChanged(PeriodePenggajianColumn column)
		{
			OnColumnChanged(column, null);
		}		
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event
		/// </summary>
		/// <param name="column">The column of type <see cref="PeriodePenggajianColumn"/> that has changed</param>
		/// <param name="value">The new column value.</param> 		
		public virtual void OnColumnChanging(PeriodePenggajianColumn column, object value)
		{
			// A tracked entity that is not newly added stops being tracked by EntityManager on its
			// first change, unless EntityManager.TrackChangedEntities is set. This runs before the
			// suppression check, so it still happens while Copy has events suppressed.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);		
			if ( SuppressEntityEvents )
				return;
					
			PeriodePenggajianEventHandler handler = ColumnChanging;
			if ( handler != null )
			{
				handler(this, new PeriodePenggajianEventArgs(column, value));
			}
		}
				
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event
		/// </summary>
		/// <param name="column">The column of type <see cref="PeriodePenggajianColumn"/> that has changed</param>
		/// <param name="value">The new column value.</param> 
		public virtual void OnColumnChanged(PeriodePenggajianColumn column, object value)
		{
			// Unlike OnColumnChanging, nothing runs when events are suppressed, including the
			// parent collection notification.
			if ( SuppressEntityEvents )
				return;		
			PeriodePenggajianEventHandler handler = ColumnChanged;
			if ( handler != null )
			{
				handler(this, new PeriodePenggajianEventArgs(column, value));
			}
			OnEntityChanged();
		}
		
		#endregion		
		
		#region PeriodePenggajianEntityData class
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		protected internal class PeriodePenggajianEntityData : ICloneable, ICloneableEx
		{
			public string PeriodePenggajian;
			public string OriginalPeriodePenggajian;
			public DateTime? DateStart = null;
			public DateTime? DateEnd = null;
			public string TahunFiskal = null;
			public string Keterangan = null;
			public string DimasukanOleh = null;
			public DateTime? TanggalDimasukan = null;
			
			#region ICloneable Members

			///<summary>
			/// Creates a new <see cref="PeriodePenggajianEntityData"/> instance copying the values from this instance.
			///</summary>
			/// <returns>A new <see cref="PeriodePenggajianEntityData"/> copy of this instance.</returns>
			public object Clone()
			{
				PeriodePenggajianEntityData _tmp = new PeriodePenggajianEntityData();
				_tmp.PeriodePenggajian = this.PeriodePenggajian;
				_tmp.OriginalPeriodePenggajian = this.OriginalPeriodePenggajian;
				_tmp.DateStart = this.DateStart;
				_tmp.DateEnd = this.DateEnd;
				_tmp.TahunFiskal = this.TahunFiskal;
				_tmp.Keterangan = this.Keterangan;
				_tmp.DimasukanOleh = this.DimasukanOleh;
				_tmp.TanggalDimasukan = this.TanggalDimasukan;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				// The dictionary is never used for the plain fields copied below; it is only
				// accepted to satisfy ICloneableEx.
				if ( existingCopies == null ) existingCopies = new Hashtable();
				PeriodePenggajianEntityData _tmp = new PeriodePenggajianEntityData();
				_tmp.PeriodePenggajian = this.PeriodePenggajian;
				_tmp.OriginalPeriodePenggajian = this.OriginalPeriodePenggajian;
				_tmp.DateStart = this.DateStart;
				_tmp.DateEnd = this.DateEnd;
				_tmp.TahunFiskal = this.TahunFiskal;
				_tmp.Keterangan = this.Keterangan;
				_tmp.DimasukanOleh = this.DimasukanOleh;
				_tmp.TanggalDimasukan = this.TanggalDimasukan;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion

			#region Entity State
			
			/// <summary>
			/// The current EntityState
			/// </summary>
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value;  }
			}
			/// <summary>
			/// New data starts as Added, so an entity counts as new until AcceptChanges or an
			/// explicit state change.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
	
			#endregion
		}
		#endregion
		
		#region Explicit IEditableObject Implementations
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, as binding controls may call it repeatedly; only
			// the first call takes the backup.
			if (!inTxn)
			{
				backupData = entityData.Clone() as PeriodePenggajianEntityData;
				inTxn = true;
			}
		} 
		
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// This restores the snapshot taken in BeginEdit, including its EntityState, which
				// undoes every change made since.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row that was added through list binding and then cancelled is taken out of its
				// owning list, so the add is undone.
				if (bindingIsNew)
				{
					if (parentCollection != null)
					{
						parentCollection.Remove((PeriodePenggajian) this);
					}
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				backupData = null;
				// Only a dirty entity changes state. A newly bound row becomes Added, and an
				// Unchanged row becomes Changed.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				}
				// This is cleared even when nothing changed, so a later CancelEdit no longer
				// removes the row from its list.
				bindingIsNew = false;
				inTxn = false;
			}
		}		
		#endregion
		
		#region CancelAddNew Event

		/// <summary>
		/// Occurs when new entity is removed by IBindingList.CancelAddNew call.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		///<summary>
		/// Raises the <see cref="PeriodePenggajianBase.CancelAddNew"/> event.
		///</summary>
		public void OnCancelAddNew()
		{
			if ( SuppressEntityEvents ) return;
			CancelAddNewEventHandler handler = this.CancelAddNew;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
		#endregion CancelAddNew Event		

		#region ParentCollection
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get{ return parentCollection; }
			// A value of any other type is stored as null rather than throwing.
			set{ parentCollection = value as TList<PeriodePenggajian>;}			
		}
		
		private void OnEntityChanged()
		{
			// List notifications are held back during an edit transaction, so a grid sees one
			// change at EndEdit rather than one per field.
			if ( !SuppressEntityEvents && !inTxn && parentCollection != null)
				parentCollection.EntityChanged(this as PeriodePenggajian);
		}
		#endregion
		
		#region Delegates


		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
				
	
		#endregion
	} // End Entity Base Class
	#endregion // PeriodePenggajianBase Class
}
