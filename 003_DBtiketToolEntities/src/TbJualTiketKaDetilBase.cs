using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.Text;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;


namespace DBtiketTool.Entities
{
	/// <summary>
	///	This class is the base class for the TbJualTiketKaDetil class.
	///	Encapsulates the 'TBJualTiketKADetil' table
	/// </summary>
	/// <remarks>
	/// 	This object is an instance of a table row that encapsulates the 'TBJualTiketKADetil' table.
	/// </remarks>
	/// <seealso cref="TbJualTiketKaDetil"/>

#region TbJualTiketKaDetilBase Class
	[Serializable()]
	[CLSCompliant(true)]
	[DataObject]
	public abstract class TbJualTiketKaDetilBase : EntityBase, ITbJualTiketKaDetil, IEntityId<TbJualTiketKaDetilKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{		
	
	#region TbJualTiketKaDetilEntityData Struct
	[Serializable()]
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected internal class TbJualTiketKaDetilEntityData : System.ICloneable, ICloneableEx
	{
		public System.String IdDetil = null;
		public System.String NoBooking = null;
		public System.String Nama = null;
		public System.String JenisKelamin = null;
		public System.Nullable<System.Int32> Umur = null;
		public System.String Kelas = null;
		public System.Nullable<System.Decimal> HargaTiket = null;
		public System.String Rombongan = null;
		public System.String OriginalIdDetil;
		private TbJualTiketKa _noBookingSource = null;

		/// <summary>Creates a copy of the object</summary>
		public object Clone()
		{
			TbJualTiketKaDetilEntityData _tmp = new TbJualTiketKaDetilEntityData();

			_tmp.IdDetil = this.IdDetil;
			_tmp.OriginalIdDetil = this.OriginalIdDetil;
			_tmp.NoBooking = this.NoBooking;
			_tmp.Nama = this.Nama;
			_tmp.JenisKelamin = this.JenisKelamin;
			_tmp.Umur = this.Umur;
			_tmp.Kelas = this.Kelas;
			_tmp.HargaTiket = this.HargaTiket;
			_tmp.Rombongan = this.Rombongan;
			if (this.NoBookingSource != null)
			{
				// This overload tracks no existing copies. Each call clones the booking again, so
				// two rows that shared one booking will each point to their own separate copy.
				_tmp.NoBookingSource = (TbJualTiketKaDetilBase.MakeCopyOf(this.NoBookingSource) as TbJualTiketKa);
			}
		
			// The state travels with the snapshot. Restoring a snapshot through CancelEdit or
			// CancelChanges therefore also restores Added, Changed and the other states.
			_tmp.EntityState = this.EntityState;
			return _tmp;
		}
		
		/// <summary>Creates a copy of the object with support for tracking already existing copies in the event of cyclic dependencies.</summary>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			TbJualTiketKaDetilEntityData _tmp = new TbJualTiketKaDetilEntityData();

			_tmp.IdDetil = this.IdDetil;
			_tmp.OriginalIdDetil = this.OriginalIdDetil;
			_tmp.NoBooking = this.NoBooking;
			_tmp.Nama = this.Nama;
			_tmp.JenisKelamin = this.JenisKelamin;
			_tmp.Umur = this.Umur;
			_tmp.Kelas = this.Kelas;
			_tmp.HargaTiket = this.HargaTiket;
			_tmp.Rombongan = this.Rombongan;
			// A booking that was already copied in this pass is reused, so rows that shared one
			// booking still share one booking copy.
			if (this.NoBookingSource != null && existingCopies.Contains(this.NoBookingSource))
				_tmp.NoBookingSource = existingCopies[this.NoBookingSource] as TbJualTiketKa;
			else
				_tmp.NoBookingSource = TbJualTiketKaDetilBase.MakeCopyOf(this.NoBookingSource, existingCopies) as TbJualTiketKa;
			_tmp.EntityState = this.EntityState;
			return _tmp;
		}
		
		[Browsable(false), XmlIgnore]
		public virtual TbJualTiketKa NoBookingSource
		{
			get { return this._noBookingSource; }
			set { this._noBookingSource = value; }
		}

		
		/// <summary>
		/// A new data block starts as Added, so a row built with new counts as an insert until its
		/// state is set otherwise.
		/// </summary>
		private EntityState currentEntityState = EntityState.Added;
		
		/// <summary>
		/// EntityState Property
		/// </summary>
		[Browsable(false), XmlIgnore]
		public EntityState EntityState
		{
			get { return this.currentEntityState; }
			set { this.currentEntityState = value; }
		}
	}
	#endregion
	
	#region TbJualTiketKaDetilEntityData Variable
		
	private TbJualTiketKaDetilBase.TbJualTiketKaDetilEntityData entityData;
	private TbJualTiketKaDetilBase.TbJualTiketKaDetilEntityData _originalData;

	private TbJualTiketKaDetilBase.TbJualTiketKaDetilEntityData backupData;
	
	private string entityTrackingKey;
	
	/// <summary>
	/// Handlers and the parent collection are not serialized. A deserialized row has no subscribers
	/// and no collection until they are set again.
	/// </summary>
	[NonSerialized]
	private TList<TbJualTiketKaDetil> parentCollection;
	
	#endregion
		
		
		#region Events
		/// <summary>
		/// This Event is fired when a specific column's value is changing
		/// </summary>
	[NonSerialized]
	private TbJualTiketKaDetilEventHandler columnChangingHandler;
		/// <summary>
		/// This Event is fired when a specific column's value is changing
		/// </summary>
		public event TbJualTiketKaDetilEventHandler ColumnChanging
		{
			// Synchronized accessors lock the instance, so adding and removing handlers from
			// several threads does not lose subscriptions.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { columnChangingHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { columnChangingHandler -= value; }
		}
		
		/// <summary>
		/// This Event is fired when a specific column's value has been changed
		/// </summary>
	[NonSerialized]
	private TbJualTiketKaDetilEventHandler columnChangedHandler;
		/// <summary>
		/// This Event is fired when a specific column's value has been changed
		/// </summary>
		public event TbJualTiketKaDetilEventHandler ColumnChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { columnChangedHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { columnChangedHandler -= value; }
		}
		#endregion

		#region Attributes
		
		private TbJualTiketKaDetilKey _entityId; 
		#endregion
		
		#region Source Foreign Key Property
		private bool inTxn = false;
	private System.ComponentModel.ISite _site = null;



		#endregion
		
		#region Constructors
		///<summary>
		/// Creates a new <see cref="TbJualTiketKaDetilBase"/> instance.
		///</summary>
		public TbJualTiketKaDetilBase()
		{
			this.entityData = new TbJualTiketKaDetilEntityData();
			// A null backup means no edit transaction is open. inTxn also starts as false.
			this.backupData = null;
		}

		///<summary>
		/// Creates a new <see cref="TbJualTiketKaDetilBase"/> instance with the given column values.
		///</summary>
		public TbJualTiketKaDetilBase(string _idDetil, string _noBooking, string _nama, string _jenisKelamin, System.Nullable<System.Int32> _umur, string _kelas, System.Nullable<System.Decimal> _hargaTiket, string _rombongan)
		{
			this.entityData = new TbJualTiketKaDetilEntityData();
			this.backupData = null;

			// The values go through the property setters, so validation and key updates run just
			// as they do for later edits.
			this.IdDetil = _idDetil;
			this.NoBooking = _noBooking;
			this.Nama = _nama;
			this.JenisKelamin = _jenisKelamin;
			this.Umur = _umur;
			this.Kelas = _kelas;
			this.HargaTiket = _hargaTiket;
			this.Rombongan = _rombongan;
		}
				
		/// <summary>
		/// Create A Deep Copy of TbJualTiketKaDetil
		/// </summary>
		public virtual TbJualTiketKaDetil DeepCopy()
		{
			return EntityHelper.Clone<TbJualTiketKaDetil>(this as TbJualTiketKaDetil);
		}
		#endregion Constructors

		#region Methods
		public override void CancelChanges()
		{
			(this as System.ComponentModel.IEditableObject).CancelEdit();
			// The live data is replaced by a clone of the snapshot taken at the last
			// AcceptChanges. It is cloned so that later edits do not change the snapshot.
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as TbJualTiketKaDetilEntityData;
			}
		}
		
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// This snapshot is the baseline that HasDataChanged, IsPropertyChanged and
			// GetOriginalEntity compare against.
			this._originalData = this.entityData.Clone() as TbJualTiketKaDetilEntityData;
		}
		

		/// <summary>
		/// Determines whether the specific column value has been modified.
		/// </summary>
		/// <returns>true if the current column value has been modified; otherwise, false.</returns>
		public bool IsPropertyChanged(TbJualTiketKaDetilColumn column)
		{
			switch (column)
			{
				case TbJualTiketKaDetilColumn.IdDetil:
					return this.entityData.IdDetil != this._originalData.IdDetil;
				case TbJualTiketKaDetilColumn.NoBooking:
					return this.entityData.NoBooking != this._originalData.NoBooking;
				case TbJualTiketKaDetilColumn.Nama:
					return this.entityData.Nama != this._originalData.Nama;
				case TbJualTiketKaDetilColumn.JenisKelamin:
					return this.entityData.JenisKelamin != this._originalData.JenisKelamin;
				case TbJualTiketKaDetilColumn.Umur:
					return this.entityData.Umur != this._originalData.Umur;
				case TbJualTiketKaDetilColumn.Kelas:
					return this.entityData.Kelas != this._originalData.Kelas;
				case TbJualTiketKaDetilColumn.HargaTiket:
					return this.entityData.HargaTiket != this._originalData.HargaTiket;
				case TbJualTiketKaDetilColumn.Rombongan:
					return this.entityData.Rombongan != this._originalData.Rombongan;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether this instance has been modified.
		/// </summary>
		/// <returns>true if this instance has been modified; otherwise, false.</returns>
		public bool HasDataChanged()
		{
			bool result = false;
			result = result || this.entityData.IdDetil != this._originalData.IdDetil;
			result = result || this.entityData.NoBooking != this._originalData.NoBooking;
			result = result || this.entityData.Nama != this._originalData.Nama;
			result = result || this.entityData.JenisKelamin != this._originalData.JenisKelamin;
			result = result || this.entityData.Umur != this._originalData.Umur;
			result = result || this.entityData.Kelas != this._originalData.Kelas;
			result = result || this.entityData.HargaTiket != this._originalData.HargaTiket;
			result = result || this.entityData.Rombongan != this._originalData.Rombongan;
			return result;
		}
		
		/// <summary>
		/// Gets the original entity object with the original values before any changes were made.
		/// </summary>
		/// <returns>A <see cref="TbJualTiketKaDetil"/> object.</returns>
		public TbJualTiketKaDetil GetOriginalEntity()
		{
			// If no snapshot exists yet, the current values count as the original ones and a copy
			// of this row is returned.
			if(this._originalData != null)
				return TbJualTiketKaDetil.CreateTbJualTiketKaDetil(this._originalData.IdDetil, this._originalData.NoBooking, this._originalData.Nama, this._originalData.JenisKelamin, this._originalData.Umur, this._originalData.Kelas, this._originalData.HargaTiket, this._originalData.Rombongan);			
			else
				return this.Clone() as TbJualTiketKaDetil;
		}

		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to a row.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is TbJualTiketKaDetilBase)
				return ValueEquals(this, (TbJualTiketKaDetilBase)Object1);
			else
				return false;
		}

		public override int GetHashCode()
		{
			// The column hashes are combined with XOR. A null column hashes like an empty string,
			// so null and "" give the same hash even though ValueEquals treats them as different.
			// Umur 30 and HargaTiket 30 are hashed through their text, "30".
			return 			((this.IdDetil == null ? string.Empty : this.IdDetil).GetHashCode()) ^ 
			((this.NoBooking == null ? string.Empty : this.NoBooking.ToString()).GetHashCode()) ^ 
			((this.Nama == null ? string.Empty : this.Nama.ToString()).GetHashCode()) ^ 
			((this.JenisKelamin == null ? string.Empty : this.JenisKelamin.ToString()).GetHashCode()) ^ 
			((this.Umur == null ? string.Empty : this.Umur.ToString()).GetHashCode()) ^ 
			((this.Kelas == null ? string.Empty : this.Kelas.ToString()).GetHashCode()) ^ 
			((this.HargaTiket == null ? string.Empty : this.HargaTiket.ToString()).GetHashCode()) ^ 
			((this.Rombongan == null ? string.Empty : this.Rombongan.ToString()).GetHashCode()) ;
		}

		#region IComparable Members

		/// <summary>
		/// Returns true if Types and all Property Values are equal otherwise, false.
		/// </summary>
		public virtual bool Equals(TbJualTiketKaDetilBase toObject)
		{
			if (toObject == null) return false;
			return TbJualTiketKaDetilBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Returns true if Types and all Property Values are equal otherwise, false.
		/// </summary>
		/// <param name="Object1">Object 1</param>
		/// <param name="Object2">Object 2</param>
		public static bool ValueEquals(TbJualTiketKaDetilBase Object1, TbJualTiketKaDetilBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			// The XOR is true when exactly one side is null, so a null row only equals another
			// null row.
			if (Object1 == null ^ Object2 == null) return false;
			bool result = true;
			if (Object1.IdDetil != Object2.IdDetil) result = false;
			// Each column is equal when both sides are null or both hold equal values. A null on
			// only one side makes the rows unequal. All columns are checked even after the first
			// difference.
			if (Object1.NoBooking != null && Object2.NoBooking != null)
			{
				if (Object1.NoBooking != Object2.NoBooking) result = false;
			}
			else if (Object1.NoBooking == null ^ Object2.NoBooking == null)
			{
				result = false;
			}
			if (Object1.Nama != null && Object2.Nama != null)
			{
				if (Object1.Nama != Object2.Nama) result = false;
			}
			else if (Object1.Nama == null ^ Object2.Nama == null)
			{
				result = false;
			}
			if (Object1.JenisKelamin != null && Object2.JenisKelamin != null)
			{
				if (Object1.JenisKelamin != Object2.JenisKelamin) result = false;
			}
			else if (Object1.JenisKelamin == null ^ Object2.JenisKelamin == null)
			{
				result = false;
			}
			if (Object1.Umur != null && Object2.Umur != null)
			{
				if (Object1.Umur != Object2.Umur) result = false;
			}
			else if (Object1.Umur == null ^ Object2.Umur == null)
			{
				result = false;
			}
			if (Object1.Kelas != null && Object2.Kelas != null)
			{
				if (Object1.Kelas != Object2.Kelas) result = false;
			}
			else if (Object1.Kelas == null ^ Object2.Kelas == null)
			{
				result = false;
			}
			if (Object1.HargaTiket != null && Object2.HargaTiket != null)
			{
				if (Object1.HargaTiket != Object2.HargaTiket) result = false;
			}
			else if (Object1.HargaTiket == null ^ Object2.HargaTiket == null)
			{
				result = false;
			}
			if (Object1.Rombongan != null && Object2.Rombongan != null)
			{
				if (Object1.Rombongan != Object2.Rombongan) result = false;
			}
			else if (Object1.Rombongan == null ^ Object2.Rombongan == null)
			{
				result = false;
			}
			return result;
		}
		
		/// <summary>
		/// Makes a copy of TbJualTiketKaDetil.
		/// </summary>
		/// <returns>A copy of TbJualTiketKaDetil.</returns>
		public virtual TbJualTiketKaDetil Copy()
		{			
			return this.Copy(null);
		}
		
		/// <summary>
		/// Makes a copy of TbJualTiketKaDetil.
		/// </summary>
		/// <param name="existingCopies">key = ParentInstance, value = CopyOfInstance. Allows object graphs to be copied maintaining their references.</param>
		/// <returns>A copy of TbJualTiketKaDetil.</returns>
		protected virtual TbJualTiketKaDetil Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			TbJualTiketKaDetil copy = new TbJualTiketKaDetil();
			// The copy is registered before NoBookingSource is copied. If the booking graph points
			// back to this row, that lookup then finds this copy and the copy step ends instead of
			// going round the cycle.
			existingCopies.Add(this, copy);
			// Events are suppressed while the copy is filled, so the setters below raise no column
			// events and do not notify a parent collection for a row that is still being built.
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
			if (this.NoBookingSource != null && existingCopies.Contains(this.NoBookingSource))
				copy.NoBookingSource = existingCopies[this.NoBookingSource] as TbJualTiketKa;
			else
				copy.NoBookingSource = TbJualTiketKaDetilBase.MakeCopyOf(this.NoBookingSource, existingCopies) as TbJualTiketKa;
			// EntityState is set after all the setters have run, so the copy ends up with the
			// source's state and not the Added state a new row starts with.
			copy.EntityState = this.EntityState;
			// Events are switched back on so that later edits to the copy behave like edits to any
			// other row.
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public object Clone()
		{
			return this.Copy(null);
		}

		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>Safe way to lookup copies for any reference object in existing copies index</summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
			{
				return null;
			}

			// Objects that do not implement ICloneable cause the exception below, not a shared
			// reference.
			if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
			
		/// <summary>Safe way to lookup copies for any reference object in existing copies index</summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// A null reference copies to null and is not added to the dictionary.
			if (x == null)
			{
				return null;
			}

			// ICloneableEx is tried first so that the copy dictionary reaches the next level.
			// Plain ICloneable objects are cloned without it, so cycle tracking stops at them.
			if (x is ICloneableEx)
			{
				return ((x as ICloneableEx).Clone(existingCopies));
			}
			else if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion

		#region Static Methods
		
		/// <summary>
		/// Creates a new <see cref="TbJualTiketKaDetil"/> instance.
		/// </summary>
		public static TbJualTiketKaDetil CreateTbJualTiketKaDetil(string _idDetil, string _noBooking, string _nama, string _jenisKelamin, System.Nullable<System.Int32> _umur, string _kelas, System.Nullable<System.Decimal> _hargaTiket, string _rombongan)
		{
			TbJualTiketKaDetil newTbJualTiketKaDetil = new TbJualTiketKaDetil();
			newTbJualTiketKaDetil.IdDetil = _idDetil;
			newTbJualTiketKaDetil.NoBooking = _noBooking;
			newTbJualTiketKaDetil.Nama = _nama;
			newTbJualTiketKaDetil.JenisKelamin = _jenisKelamin;
			newTbJualTiketKaDetil.Umur = _umur;
			newTbJualTiketKaDetil.Kelas = _kelas;
			newTbJualTiketKaDetil.HargaTiket = _hargaTiket;
			newTbJualTiketKaDetil.Rombongan = _rombongan;			
			return newTbJualTiketKaDetil;		
		}
		#endregion Static Methods

		#endregion

		#region Validation

		protected override void AddValidationRules()
		{
			// IdDetil is the only column that must not be null. All string columns are capped at
			// 50 characters, which matches the length given in their DataObjectField attributes.
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.NotNull, 
				new DBtiketTool.Entities.Validation.ValidationRuleArgs("IdDetil", "Id Detil"));
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, 
				new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("IdDetil", "Id Detil", 50)); 
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, 
				new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("NoBooking", "No Booking", 50)); 
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, 
				new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50)); 
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, 
				new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("JenisKelamin", "Jenis Kelamin", 50)); 
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, 
				new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Kelas", "Kelas", 50)); 
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, 
				new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Rombongan", "Rombongan", 50)); 
		}

		#endregion

		#region Properties

			
		/// <summary>
		///		
		/// </summary>
		/// <remarks>
		///		An instance of TbJualTiketKaDetil.IdDetil which represent the value of the 'IDDetil' column.
		/// </remarks>
		/// <seealso cref="TbJualTiketKaDetil.OriginalIdDetil"/>
		[DataObjectField(true, false, false, 50), Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.String IdDetil
		{
			// The value lives in entityData rather than in fields of this class, so swapping
			// entityData in CancelEdit or CancelChanges restores every column at once.
			get { return this.entityData.IdDetil; }
			set
			{
				// Assigning the current value returns here. No events fire, EntityState is
				// untouched and the EntityId is not rewritten. String == compares contents, so an
				// equal but separate string also counts as no change.
				if (this.entityData.IdDetil == value) return;
				
				// ColumnChanging is raised before the store and carries the old value.
				// ColumnChanged below carries the new value, so handlers can see both sides of the
				// change.
				this.OnColumnChanging(TbJualTiketKaDetilColumn.IdDetil, this.entityData.IdDetil);
				this.entityData.IdDetil = value;
				// This keeps the key object in step with the primary key column. The other setters
				// skip this step because IdDetil is the only key column.
				this.EntityId.IdDetil = value;
				// Only Unchanged moves to Changed. Added and any other state are left as they are,
				// so a row that was never saved still counts as an insert after edits.
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				this.OnColumnChanged(TbJualTiketKaDetilColumn.IdDetil, this.entityData.IdDetil);
				this.OnPropertyChanged("IdDetil");
			}
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <remarks>
		///		An instance of TbJualTiketKaDetil.OriginalIdDetil which represent the original value of the TbJualTiketKaDetil.IdDetil property.
		/// </remarks>
		/// <seealso cref="TbJualTiketKaDetil.IdDetil"/>
		[Browsable(false)]
		public virtual System.String OriginalIdDetil
		{
			get { return this.entityData.OriginalIdDetil; }
			set { this.entityData.OriginalIdDetil = value; }
		}

		/// <summary>
		///		
		/// </summary>
		/// <remarks>
		///		An instance of TbJualTiketKaDetil.NoBooking which represent the value of the 'NoBooking' column.
		/// </remarks>
		[DataObjectField(false, false, true, 50), Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.String NoBooking
		{
			get { return this.entityData.NoBooking; }
			set
			{
				if (this.entityData.NoBooking == value) return;
				
				this.OnColumnChanging(TbJualTiketKaDetilColumn.NoBooking, this.entityData.NoBooking);
				this.entityData.NoBooking = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				this.OnColumnChanged(TbJualTiketKaDetilColumn.NoBooking, this.entityData.NoBooking);
				this.OnPropertyChanged("NoBooking");
			}
		}

		/// <summary>
		///		
		/// </summary>
		/// <remarks>
		///		An instance of TbJualTiketKaDetil.Nama which represent the value of the 'Nama' column.
		/// </remarks>
		[DataObjectField(false, false, true, 50), Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.String Nama
		{
			get { return this.entityData.Nama; }
			set
			{
				if (this.entityData.Nama == value) return;
				
				this.OnColumnChanging(TbJualTiketKaDetilColumn.Nama, this.entityData.Nama);
				this.entityData.Nama = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				this.OnColumnChanged(TbJualTiketKaDetilColumn.Nama, this.entityData.Nama);
				this.OnPropertyChanged("Nama");
			}
		}

		/// <summary>
		///		
		/// </summary>
		/// <remarks>
		///		An instance of TbJualTiketKaDetil.JenisKelamin which represent the value of the 'JenisKelamin' column.
		/// </remarks>
		[DataObjectField(false, false, true, 50), Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.String JenisKelamin
		{
			get { return this.entityData.JenisKelamin; }
			set
			{
				if (this.entityData.JenisKelamin == value) return;
				
				this.OnColumnChanging(TbJualTiketKaDetilColumn.JenisKelamin, this.entityData.JenisKelamin);
				this.entityData.JenisKelamin = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				this.OnColumnChanged(TbJualTiketKaDetilColumn.JenisKelamin, this.entityData.JenisKelamin);
				this.OnPropertyChanged("JenisKelamin");
			}
		}

		/// <summary>
		///		
		/// </summary>
		/// <remarks>
		///		An instance of TbJualTiketKaDetil.Umur which represent the value of the 'Umur' column.
		/// </remarks>
		[DataObjectField(false, false, true), Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> Umur
		{
			get { return this.entityData.Umur; }
			set
			{
				if (this.entityData.Umur == value) return;
				
				this.OnColumnChanging(TbJualTiketKaDetilColumn.Umur, this.entityData.Umur);
				this.entityData.Umur = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				this.OnColumnChanged(TbJualTiketKaDetilColumn.Umur, this.entityData.Umur);
				this.OnPropertyChanged("Umur");
			}
		}

		/// <summary>
		///		
		/// </summary>
		/// <remarks>
		///		An instance of TbJualTiketKaDetil.Kelas which represent the value of the 'Kelas' column.
		/// </remarks>
		[DataObjectField(false, false, true, 50), Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.String Kelas
		{
			get { return this.entityData.Kelas; }
			set
			{
				if (this.entityData.Kelas == value) return;
				
				this.OnColumnChanging(TbJualTiketKaDetilColumn.Kelas, this.entityData.Kelas);
				this.entityData.Kelas = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				this.OnColumnChanged(TbJualTiketKaDetilColumn.Kelas, this.entityData.Kelas);
				this.OnPropertyChanged("Kelas");
			}
		}

		/// <summary>
		///		
		/// </summary>
		/// <remarks>
		///		An instance of TbJualTiketKaDetil.HargaTiket which represent the value of the 'HargaTiket' column.
		/// </remarks>
		[DataObjectField(false, false, true), Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Decimal> HargaTiket
		{
			get { return this.entityData.HargaTiket; }
			set
			{
				if (this.entityData.HargaTiket == value) return;
				
				this.OnColumnChanging(TbJualTiketKaDetilColumn.HargaTiket, this.entityData.HargaTiket);
				this.entityData.HargaTiket = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				this.OnColumnChanged(TbJualTiketKaDetilColumn.HargaTiket, this.entityData.HargaTiket);
				this.OnPropertyChanged("HargaTiket");
			}
		}

		/// <summary>
		///		
		/// </summary>
		/// <remarks>
		///		An instance of TbJualTiketKaDetil.Rombongan which represent the value of the 'Rombongan' column.
		/// </remarks>
		[DataObjectField(false, false, true, 50), Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.String Rombongan
		{
			get { return this.entityData.Rombongan; }
			set
			{
				if (this.entityData.Rombongan == value) return;
				
				this.OnColumnChanging(TbJualTiketKaDetilColumn.Rombongan, this.entityData.Rombongan);
				this.entityData.Rombongan = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				this.OnColumnChanged(TbJualTiketKaDetilColumn.Rombongan, this.entityData.Rombongan);
				this.OnPropertyChanged("Rombongan");
			}
		}

		[Browsable(false), Bindable(BindableSupport.Yes), XmlIgnore]
		public virtual TbJualTiketKa NoBookingSource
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


#region ObjectState

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			// This is the table name as it is spelled in the database, which differs in case from
			// the class name.
			get { return "TBJualTiketKADetil"; }
		}

		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// The column names are in the database's spelling, with IDDetil first, the same
				// order as the constructor arguments.
				return new string[]
				{
					"IDDetil",
					"NoBooking",
					"Nama",
					"JenisKelamin",
					"Umur",
					"Kelas",
					"HargaTiket",
					"Rombongan"
				};
			}
		}

		[NonSerialized]
		CancelAddNewEventHandler cancelAddNew = null;
		public event CancelAddNewEventHandler CancelAddNew
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { cancelAddNew += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { cancelAddNew -= value; }
		}
		/// <summary>
		/// Nothing is raised while entity events are suppressed, as during Copy.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = cancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored while an edit is open. The backup is the snapshot
			// from the first call, and one CancelEdit undoes every change since then.
			if (!this.inTxn)
			{
				this.backupData = this.entityData.Clone() as TbJualTiketKaDetilEntityData;
				this.inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// The backup object itself becomes the live data. It is not cloned again, because
				// backupData is cleared on the next line and nothing else holds it.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// If a grid added this row and the edit is cancelled, the row leaves its
				// collection. Otherwise a new row that was abandoned would stay in the list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove(this as TbJualTiketKaDetil);
					}
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				// A row that was added through binding becomes Added only if it was actually
				// edited. Otherwise only the flags are cleared.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = DBtiketTool.Entities.EntityState.Added;
						this.bindingIsNew = false;
					}
					else
						if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}

				// bindingIsNew is cleared even when nothing changed, so a later CancelEdit will
				// not remove a row that has already been committed.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				this.parentCollection = value as TList<TbJualTiketKaDetil>;
			}
		}

		private void OnEntityChanged()
		{
			// The parent collection is not notified during an edit transaction or while events are
			// suppressed. EndEdit therefore does not produce a stream of per-column notifications.
			if (!this.SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as TbJualTiketKaDetil);
			}
		}

[Browsable(false), XmlIgnore, SoapIgnore]
public ISite Site
{
	get { return this._site; }
	set { this._site = value; }
}

	[NonSerialized]
	private EventHandler disposedHandler;
public event EventHandler Disposed
{
	[MethodImpl(MethodImplOptions.Synchronized)]
	add { disposedHandler += value; }
	[MethodImpl(MethodImplOptions.Synchronized)]
	remove { disposedHandler -= value; }
}

		
/// <summary>
/// Clean up resource usage
/// </summary>
public virtual void Dispose()
{
	// The parent link is dropped before Disposed is raised, so handlers see a row that no longer
	// belongs to any collection.
	this.parentCollection = null;
	Dispose(true);
	// Finalization is suppressed because Dispose(bool) has already run.
	GC.SuppressFinalize(this);
}

protected virtual void Dispose(bool disposing)
{
	if (disposing)
	{
		var handler = this.disposedHandler; 
		if (handler != null)
			handler(this, EventArgs.Empty); 
	}
}
#endregion


	#region IEntityId<TbJualTiketKaDetilKey> Members

		/// <summary>
		/// Gets or sets the EntityId property which provides access to the unique entity identifier.
		/// This property is used when dealing with IBindingList collections.
		/// </summary>
		[XmlIgnore]
		public virtual TbJualTiketKaDetilKey EntityId
		{
			get
			{ 
				// The key object is created lazily, bound to this row.
				if (_entityId == null)
				{
					_entityId = new TbJualTiketKaDetilKey(this);
				}
				
				return _entityId;
			}
			set
			{
				// A null value clears the key. The next get then builds a new key from this row.
				if (value != null)
				{
					//We assign the Entity property to a 'this' entity here ' to provide support for 
					//explicit (name/value) property setting like is performed in data readers/serailization 
					//note that EntityId is setfor each PK column value that is set (but only after the EntityState=Proxy).
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
	#endregion

#region EntityState [gen: ignore override OK]

		/// <summary>
		/// EntityState Property
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// The state is kept in entityData, not in this object, so it is swapped together with
			// the column values.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

	#endregion

	#region EntityTrackingKey

		/// <summary>	
		/// This is used for Entity Tracking and in the EntityManager collection.
		/// This Key must be Unique for every instance, that is why we build it out of
		/// the Row Values combined with the Entity Name.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once, on first use, from the IdDetil value at that moment, for
				// example "TbJualTiketKaDetil|D1". Later changes to IdDetil do not rebuild it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TbJualTiketKaDetil").Append("|").Append( this.IdDetil.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the key can only be replaced, not cleared.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
	#endregion
	
		#region ToString Methods
		public override string ToString()
		{
		    // {8} is the line break, {9} the runtime type name and {10} the error line. The error
		    // line appears only when Error is not empty. Null columns print as empty text.
		    return  String.Format(CultureInfo.InvariantCulture,
				"{9}{8}- IdDetil: {0}{8}- NoBooking: {1}{8}- Nama: {2}{8}- JenisKelamin: {3}{8}- Umur: {4}{8}- Kelas: {5}{8}- HargaTiket: {6}{8}- Rombongan: {7}{8}{10}",
			    this.IdDetil,
			    (this.NoBooking == null ? string.Empty : this.NoBooking.ToString()),
			    (this.Nama == null ? string.Empty : this.Nama.ToString()),
			    (this.JenisKelamin == null ? string.Empty : this.JenisKelamin.ToString()),
			    (this.Umur == null ? string.Empty : this.Umur.ToString()),
			    (this.Kelas == null ? string.Empty : this.Kelas.ToString()),
			    (this.HargaTiket == null ? string.Empty : this.HargaTiket.ToString()),
			    (this.Rombongan == null ? string.Empty : this.Rombongan.ToString()),
			    Environment.NewLine,
				this.GetType(),
				this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
		}		
		#endregion ToString Methods

		#region OnChanged Events
		/// <summary>
		/// Called when a specific column in the dataset is being modified.
		/// </summary>
		public virtual void OnColumnChanging(TbJualTiketKaDetilColumn column)
		{
			// The single-argument overloads pass null as the value, so handlers get no old or new
			// value from them.
			this.OnColumnChanging(column, null);
		}
		/// <summary>
		/// Called when a specific column in the dataset has been modified.
		/// </summary>
		public virtual void OnColumnChanged(TbJualTiketKaDetilColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		/// <summary>
		/// Called when a specific column in the dataset is being modified.
		/// </summary>
		public virtual void OnColumnChanging(TbJualTiketKaDetilColumn column, object value)
		{
			// Once a saved row starts to change and changed rows are not tracked, the row is
			// removed from the tracker. This stops a stale cached instance from standing in for
			// the edited one. Added rows keep their tracking.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);
			
			if (!this.SuppressEntityEvents)
			{
				TbJualTiketKaDetilEventHandler handler = this.columnChangingHandler;
				if (handler != null)
				{
					handler(this,  new TbJualTiketKaDetilEventArgs(column, value));
				}
			}
		}
		/// <summary>
		/// Called when a specific column in the dataset has been modified.
		/// </summary>
		public virtual void OnColumnChanged(TbJualTiketKaDetilColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TbJualTiketKaDetilEventHandler handler = this.columnChangedHandler;
				if (handler != null)
				{
					handler(this, new TbJualTiketKaDetilEventArgs(column, value));
				}
				
				// The parent is notified only after the ColumnChanged handlers have run, and only
				// when events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
	} // End Class
	#endregion

} // End Namespace
