/*
 * Holds one row of the transaksiagendetil table as an editable entity that tracks its own changes.
 * Every column value lives in a nested data object. Property setters write to it, move the entity
 * from Unchanged to Changed, and raise column-changing, column-changed and property-changed
 * notifications; the changed path also reports to the owning TList. Up to three data objects exist
 * at once: the live values, a backup taken by BeginEdit for CancelEdit, and a snapshot taken by
 * AcceptChanges. CancelChanges, IsPropertyChanged, HasDataChanged and GetOriginalEntity restore
 * from or compare against that snapshot. Copying, value equality, hashing, the key object and the
 * tracking key are all derived from the same column values.
 */
namespace DBtiketTool.Entities 
{
	/// <summary>
	/// This class is the base class for any <see cref="Transaksiagendetil"/> derived classes that provide typed 
	/// access to common data access methods.
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public abstract class TransaksiagendetilBase
		: EntityBase, ITransaksiagendetil , 
			IEntityId<TransaksiagendetilKey>, IEntity, System.ICloneable, ICloneableEx,
			System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable,
			System.ComponentModel.INotifyPropertyChanged
	{
		#region Data Struct

		/// <summary>
		/// This class is the entity data struct for <see cref="Transaksiagendetil"/>
		/// </summary>
		[System.Serializable]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected internal class TransaksiagendetilEntityData : System.ICloneable, ICloneableEx 
		{
			/// <summary>
			/// Copies each field into a fresh data object. Strings are immutable and the nullable
			/// columns are value types, so later edits to either object never reach the other.
			/// EntityState is copied as well, so restoring a copied snapshot also restores the
			/// entity's state.
			/// </summary>
			public System.Object  Clone()
			{
				TransaksiagendetilBase.TransaksiagendetilEntityData _tmp = new TransaksiagendetilBase.TransaksiagendetilEntityData();
				
				_tmp.Iddetil = this.Iddetil;
				_tmp.OriginalIddetil = this.OriginalIddetil;
				
				_tmp.Notrans = this.Notrans;
				_tmp.Kapal = this.Kapal;
				_tmp.Tujuan = this.Tujuan;
				_tmp.Nama = this.Nama;
				_tmp.Umur = this.Umur;
				_tmp.Jk = this.Jk;
				_tmp.Nobooking = this.Nobooking;
				_tmp.Harga = this.Harga;
				_tmp.Status = this.Status;
				_tmp.Bayar = this.Bayar;
				_tmp.Tglbayar = this.Tglbayar;
				_tmp.Ka = this.Ka;
				_tmp.Bis = this.Bis;
				_tmp.Paket = this.Paket;
				_tmp.Travel = this.Travel;
				_tmp.Lain = this.Lain;
				_tmp.PD = this.PD;
				_tmp.PA = this.PA;
				_tmp.PB = this.PB;
				_tmp.KpD = this.KpD;
				_tmp.KpA = this.KpA;
				_tmp.KpB = this.KpB;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Produces the same copy as the parameterless Clone. Every value held here is a
			/// string, a nullable value or an enum, so there are no shared object references to
			/// record in the dictionary.
			/// </summary>
			public System.Object  Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new System.Collections.Hashtable();
			
				TransaksiagendetilBase.TransaksiagendetilEntityData _tmp = new TransaksiagendetilBase.TransaksiagendetilEntityData();
				
				_tmp.Iddetil = this.Iddetil;
				_tmp.OriginalIddetil = this.OriginalIddetil;
				
				_tmp.Notrans = this.Notrans;
				_tmp.Kapal = this.Kapal;
				_tmp.Tujuan = this.Tujuan;
				_tmp.Nama = this.Nama;
				_tmp.Umur = this.Umur;
				_tmp.Jk = this.Jk;
				_tmp.Nobooking = this.Nobooking;
				_tmp.Harga = this.Harga;
				_tmp.Status = this.Status;
				_tmp.Bayar = this.Bayar;
				_tmp.Tglbayar = this.Tglbayar;
				_tmp.Ka = this.Ka;
				_tmp.Bis = this.Bis;
				_tmp.Paket = this.Paket;
				_tmp.Travel = this.Travel;
				_tmp.Lain = this.Lain;
				_tmp.PD = this.PD;
				_tmp.PA = this.PA;
				_tmp.PB = this.PB;
				_tmp.KpD = this.KpD;
				_tmp.KpA = this.KpA;
				_tmp.KpB = this.KpB;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// The entity's state is stored in the data object rather than on the entity. Swapping
			/// the whole data object in CancelEdit or CancelChanges therefore swaps the state along
			/// with the values.
			/// </summary>
			[System.ComponentModel.Browsable(false)]
			[System.Xml.Serialization.XmlIgnore]
			public EntityState EntityState
			{
				get{ return this.currentEntityState; }
				set{ this.currentEntityState = value; }
			}
			
		    /// <summary>
		    /// A fresh data object starts as Added. Setters only move Unchanged to Changed, so a
		    /// newly built entity stays Added however many values are set on it.
		    /// </summary>
		    private EntityState currentEntityState = EntityState.Added;
			
			/// <summary>
			/// Column values are kept as public fields. OriginalIddetil has no entry in
			/// TableColumns, and its property raises no events. It is carried through Clone and
			/// Copy alongside Iddetil.
			/// </summary>
			public System.String Notrans = null;
			public System.String Iddetil = null;
			public System.String OriginalIddetil = null;
			public System.String Kapal = null;
			public System.String Tujuan = null;
			public System.String Nama = null;
			public System.String Umur = null;
			public System.String Jk = null;
			public System.String Nobooking = null;
			/// <summary>
			/// Nullable numeric and date columns start with no value, which GetHashCode and
			/// ToString render as an empty string.
			/// </summary>
			public System.Nullable<System.Decimal> Harga = default(System.Nullable<System.Decimal>);
			public System.String Status = null;
			public System.Nullable<System.Decimal> Bayar = default(System.Nullable<System.Decimal>);
			public System.Nullable<System.DateTime> Tglbayar = default(System.Nullable<System.DateTime>);
			public System.Nullable<System.Int32> Ka = default(System.Nullable<System.Int32>);
			public System.Nullable<System.Int32> Bis = default(System.Nullable<System.Int32>);
			public System.Nullable<System.Int32> Paket = default(System.Nullable<System.Int32>);
			public System.Nullable<System.Int32> Travel = default(System.Nullable<System.Int32>);
			public System.Nullable<System.Decimal> Lain = default(System.Nullable<System.Decimal>);
			public System.Nullable<System.Decimal> PD = default(System.Nullable<System.Decimal>);
			public System.Nullable<System.Decimal> PA = default(System.Nullable<System.Decimal>);
			public System.Nullable<System.Decimal> PB = default(System.Nullable<System.Decimal>);
			public System.Nullable<System.Decimal> KpD = default(System.Nullable<System.Decimal>);
			public System.Nullable<System.Decimal> KpA = default(System.Nullable<System.Decimal>);
			public System.Nullable<System.Decimal> KpB = default(System.Nullable<System.Decimal>);
		}

		#endregion Data Struct

		#region Variables

		/// <summary>
		/// Live column values, read and written by every property.
		/// </summary>
		private TransaksiagendetilEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until AcceptChanges first runs.
		/// CancelChanges, IsPropertyChanged, HasDataChanged and GetOriginalEntity read it.
		/// </summary>
		private TransaksiagendetilEntityData _originalData;
		/// <summary>
		/// Backup that exists only between BeginEdit and the matching EndEdit or CancelEdit; it is
		/// null at all other times.
		/// </summary>
		private TransaksiagendetilEntityData backupData;
		/// <summary>
		/// Cached result of EntityTrackingKey, built from Iddetil on the first read.
		/// </summary>
		private System.String entityTrackingKey;
		/// <summary>
		/// The owning list is not serialized, so a deserialized entity has no parent until
		/// ParentCollection is set again. It receives change reports and is asked to drop an
		/// abandoned new row on CancelEdit.
		/// </summary>
		[System.NonSerialized]
		private TList<Transaksiagendetil> parentCollection;

		#endregion
		
		#region Constructors
		/// <summary>
		/// Starts with empty values and Added state, with no snapshot. AcceptChanges must run
		/// before the comparison methods that read _originalData.
		/// </summary>
		public TransaksiagendetilBase()
		{
			this.entityData = new TransaksiagendetilEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Assigns through the public properties, so each value passes through the same setter
		/// logic as later edits. The state stays Added because setters only change Unchanged
		/// entities. Setting Iddetil also creates the key object through EntityId.
		/// </summary>
		public TransaksiagendetilBase(System.String _notrans, System.String _iddetil, System.String _kapal, System.String _tujuan, System.String _nama, System.String _umur, System.String _jk, System.String _nobooking, System.Nullable<System.Decimal> _harga, System.String _status, System.Nullable<System.Decimal> _bayar, System.Nullable<System.DateTime> _tglbayar, System.Nullable<System.Int32> _ka, System.Nullable<System.Int32> _bis, System.Nullable<System.Int32> _paket, System.Nullable<System.Int32> _travel, System.Nullable<System.Decimal> _lain, System.Nullable<System.Decimal> _pD, System.Nullable<System.Decimal> _pA, System.Nullable<System.Decimal> _pB, System.Nullable<System.Decimal> _kpD, System.Nullable<System.Decimal> _kpA, System.Nullable<System.Decimal> _kpB)
		{
			this.entityData = new TransaksiagendetilEntityData();
			this.backupData = null;
			
			this.Notrans = _notrans;
			this.Iddetil = _iddetil;
			this.Kapal = _kapal;
			this.Tujuan = _tujuan;
			this.Nama = _nama;
			this.Umur = _umur;
			this.Jk = _jk;
			this.Nobooking = _nobooking;
			this.Harga = _harga;
			this.Status = _status;
			this.Bayar = _bayar;
			this.Tglbayar = _tglbayar;
			this.Ka = _ka;
			this.Bis = _bis;
			this.Paket = _paket;
			this.Travel = _travel;
			this.Lain = _lain;
			this.PD = _pD;
			this.PA = _pA;
			this.PB = _pB;
			this.KpD = _kpD;
			this.KpA = _kpA;
			this.KpB = _kpB;
		}

		/// <summary>
		/// Creates a new <see cref="Transaksiagendetil"/> instance with the specified values.
		/// </summary>
		public static Transaksiagendetil CreateTransaksiagendetil(System.String _notrans, System.String _iddetil, System.String _kapal, System.String _tujuan, System.String _nama, System.String _umur, System.String _jk, System.String _nobooking, System.Nullable<System.Decimal> _harga, System.String _status, System.Nullable<System.Decimal> _bayar, System.Nullable<System.DateTime> _tglbayar, System.Nullable<System.Int32> _ka, System.Nullable<System.Int32> _bis, System.Nullable<System.Int32> _paket, System.Nullable<System.Int32> _travel, System.Nullable<System.Decimal> _lain, System.Nullable<System.Decimal> _pD, System.Nullable<System.Decimal> _pA, System.Nullable<System.Decimal> _pB, System.Nullable<System.Decimal> _kpD, System.Nullable<System.Decimal> _kpA, System.Nullable<System.Decimal> _kpB)
		{
			// Builds the concrete Transaksiagendetil, not this abstract base. Like the
			// constructor, it sets values through the setters, so the result is in Added state
			// with no AcceptChanges snapshot and no OriginalIddetil.
			Transaksiagendetil newTransaksiagendetil = new Transaksiagendetil();
			newTransaksiagendetil.Notrans = _notrans;
			newTransaksiagendetil.Iddetil = _iddetil;
			newTransaksiagendetil.Kapal = _kapal;
			newTransaksiagendetil.Tujuan = _tujuan;
			newTransaksiagendetil.Nama = _nama;
			newTransaksiagendetil.Umur = _umur;
			newTransaksiagendetil.Jk = _jk;
			newTransaksiagendetil.Nobooking = _nobooking;
			newTransaksiagendetil.Harga = _harga;
			newTransaksiagendetil.Status = _status;
			newTransaksiagendetil.Bayar = _bayar;
			newTransaksiagendetil.Tglbayar = _tglbayar;
			newTransaksiagendetil.Ka = _ka;
			newTransaksiagendetil.Bis = _bis;
			newTransaksiagendetil.Paket = _paket;
			newTransaksiagendetil.Travel = _travel;
			newTransaksiagendetil.Lain = _lain;
			newTransaksiagendetil.PD = _pD;
			newTransaksiagendetil.PA = _pA;
			newTransaksiagendetil.PB = _pB;
			newTransaksiagendetil.KpD = _kpD;
			newTransaksiagendetil.KpA = _kpA;
			newTransaksiagendetil.KpB = _kpB;
			return newTransaksiagendetil;
		}

		#endregion Constructors

		#region Properties	
		
		
		/// <summary>
		/// This is the pattern for every column property below. An equal value returns early, with
		/// no events and no state change. Otherwise OnColumnChanging receives the old value, the
		/// field is written, Unchanged becomes Changed, OnColumnChanged receives the new value, and
		/// PropertyChanged fires. Strings compare by value, so assigning an equal string does
		/// nothing.
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		public  virtual System.String Notrans
		{
			get
			{
				return this.entityData.Notrans;
			}
			set
			{
				if(this.entityData.Notrans == value)
					return;
				
				this.OnColumnChanging(TransaksiagendetilColumn.Notrans, this.entityData.Notrans);
				this.entityData.Notrans = value;
				// Only Unchanged is promoted, so an entity in any other state, such as Added,
				// keeps that state after the edit.
				if(this.EntityState == EntityState.Unchanged) 
				{					
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(TransaksiagendetilColumn.Notrans, this.entityData.Notrans);
				this.OnPropertyChanged("Notrans");
			}
		}
		
		
		
		
		/// <summary>
		/// DataObjectField marks this column as the primary key: not an identity column, not
		/// nullable, and 50 characters long.
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(true, false, false, 50)]
		public  virtual System.String Iddetil
		{
			get
			{
				return this.entityData.Iddetil;
			}
			set
			{
				if(this.entityData.Iddetil == value)
					return;
				
				this.OnColumnChanging(TransaksiagendetilColumn.Iddetil, this.entityData.Iddetil);
				this.entityData.Iddetil = value;
				// Keeps the key object in step with the column; reading EntityId here creates the
				// key object on first use. The cached EntityTrackingKey is not rebuilt, so it
				// keeps the Iddetil value it was first built from.
				this.EntityId.Iddetil = value;							
				if(this.EntityState == EntityState.Unchanged) 
				{					
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(TransaksiagendetilColumn.Iddetil, this.entityData.Iddetil);
				this.OnPropertyChanged("Iddetil");
			}
		}
		
		
		
		/// <summary>
		/// A plain pass-through with no equality check, no events and no state change; it is hidden
		/// from property grids.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public  virtual System.String OriginalIddetil
		{
			get
			{
				return this.entityData.OriginalIddetil;
			}
			set
			{
				this.entityData.OriginalIddetil = value;
			}
		}
		
		
		
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		public  virtual System.String Kapal
		{
			get
			{
				return this.entityData.Kapal;
			}
			set
			{
				if(this.entityData.Kapal == value)
					return;
				
				this.OnColumnChanging(TransaksiagendetilColumn.Kapal, this.entityData.Kapal);
				this.entityData.Kapal = value;
				if(this.EntityState == EntityState.Unchanged) 
				{					
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(TransaksiagendetilColumn.Kapal, this.entityData.Kapal);
				this.OnPropertyChanged("Kapal");
			}
		}
		
		
		
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		public  virtual System.String Tujuan
		{
			get
			{
				return this.entityData.Tujuan;
			}
			set
			{
				if(this.entityData.Tujuan == value)
					return;
				
				this.OnColumnChanging(TransaksiagendetilColumn.Tujuan, this.entityData.Tujuan);
				this.entityData.Tujuan = value;
				if(this.EntityState == EntityState.Unchanged) 
				{					
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(TransaksiagendetilColumn.Tujuan, this.entityData.Tujuan);
				this.OnPropertyChanged("Tujuan");
			}
		}
		
		
		
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		public  virtual System.String Nama
		{
			get
			{
				return this.entityData.Nama;
			}
			set
			{
				if(this.entityData.Nama == value)
					return;
				
				this.OnColumnChanging(TransaksiagendetilColumn.Nama, this.entityData.Nama);
				this.entityData.Nama = value;
				if(this.EntityState == EntityState.Unchanged) 
				{					
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(TransaksiagendetilColumn.Nama, this.entityData.Nama);
				this.OnPropertyChanged("Nama");
			}
		}
		
		
		
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		public  virtual System.String Umur
		{
			get
			{
				return this.entityData.Umur;
			}
			set
			{
				if(this.entityData.Umur == value)
					return;
				
				this.OnColumnChanging(TransaksiagendetilColumn.Umur, this.entityData.Umur);
				this.entityData.Umur = value;
				if(this.EntityState == EntityState.Unchanged) 
				{					
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(TransaksiagendetilColumn.Umur, this.entityData.Umur);
				this.OnPropertyChanged("Umur");
			}
		}
		
		
		
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		public  virtual System.String Jk
		{
			get
			{
				return this.entityData.Jk;
			}
			set
			{
				if(this.entityData.Jk == value)
					return;
				
				this.OnColumnChanging(TransaksiagendetilColumn.Jk, this.entityData.Jk);
				this.entityData.Jk = value;
				if(this.EntityState == EntityState.Unchanged) 
				{					
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(TransaksiagendetilColumn.Jk, this.entityData.Jk);
				this.OnPropertyChanged("Jk");
			}
		}
		
		
		
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		public  virtual System.String Nobooking
		{
			get
			{
				return this.entityData.Nobooking;
			}
			set
			{
				if(this.entityData.Nobooking == value)
					return;
				
				this.OnColumnChanging(TransaksiagendetilColumn.Nobooking, this.entityData.Nobooking);
				this.entityData.Nobooking = value;
				if(this.EntityState == EntityState.Unchanged) 
				{					
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(TransaksiagendetilColumn.Nobooking, this.entityData.Nobooking);
				this.OnPropertyChanged("Nobooking");
			}
		}
		
		
		
		/// <summary>
		/// Nullable comparison is lifted. Two nulls compare equal, so setting null over null
		/// returns early. A null against a value compares unequal, and that assignment does raise
		/// the events.
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		public  virtual System.Nullable<System.Decimal> Harga
		{
			get
			{
				return this.entityData.Harga;
			}
			set
			{
				if(this.entityData.Harga == value)
					return;
				
				this.OnColumnChanging(TransaksiagendetilColumn.Harga, this.entityData.Harga);
				this.entityData.Harga = value;
				if(this.EntityState == EntityState.Unchanged) 
				{					
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(TransaksiagendetilColumn.Harga, this.entityData.Harga);
				this.OnPropertyChanged("Harga");
			}
		}
		
		
		
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		public  virtual System.String Status
		{
			get
			{
				return this.entityData.Status;
			}
			set
			{
				if(this.entityData.Status == value)
					return;
				
				this.OnColumnChanging(TransaksiagendetilColumn.Status, this.entityData.Status);
				this.entityData.Status = value;
				if(this.EntityState == EntityState.Unchanged) 
				{					
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(TransaksiagendetilColumn.Status, this.entityData.Status);
				this.OnPropertyChanged("Status");
			}
		}
		
		
		
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		public  virtual System.Nullable<System.Decimal> Bayar
		{
			get
			{
				return this.entityData.Bayar;
			}
			set
			{
				if(this.entityData.Bayar == value)
					return;
				
				this.OnColumnChanging(TransaksiagendetilColumn.Bayar, this.entityData.Bayar);
				this.entityData.Bayar = value;
				if(this.EntityState == EntityState.Unchanged) 
				{					
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(TransaksiagendetilColumn.Bayar, this.entityData.Bayar);
				this.OnPropertyChanged("Bayar");
			}
		}
		
		
		
		/// <summary>
		/// DateTime equality compares ticks only, so two values that differ only in DateTimeKind
		/// count as equal and the setter returns early.
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		public  virtual System.Nullable<System.DateTime> Tglbayar
		{
			get
			{
				return this.entityData.Tglbayar;
			}
			set
			{
				if(this.entityData.Tglbayar == value)
					return;
				
				this.OnColumnChanging(TransaksiagendetilColumn.Tglbayar, this.entityData.Tglbayar);
				this.entityData.Tglbayar = value;
				if(this.EntityState == EntityState.Unchanged) 
				{					
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(TransaksiagendetilColumn.Tglbayar, this.entityData.Tglbayar);
				this.OnPropertyChanged("Tglbayar");
			}
		}
		
		
		
		/// <summary>
		/// Int32 columns follow the same pattern. No validation rule limits their range.
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		public  virtual System.Nullable<System.Int32> Ka
		{
			get
			{
				return this.entityData.Ka;
			}
			set
			{
				if(this.entityData.Ka == value)
					return;
				
				this.OnColumnChanging(TransaksiagendetilColumn.Ka, this.entityData.Ka);
				this.entityData.Ka = value;
				if(this.EntityState == EntityState.Unchanged) 
				{					
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(TransaksiagendetilColumn.Ka, this.entityData.Ka);
				this.OnPropertyChanged("Ka");
			}
		}
		
		
		
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		public  virtual System.Nullable<System.Int32> Bis
		{
			get
			{
				return this.entityData.Bis;
			}
			set
			{
				if(this.entityData.Bis == value)
					return;
				
				this.OnColumnChanging(TransaksiagendetilColumn.Bis, this.entityData.Bis);
				this.entityData.Bis = value;
				if(this.EntityState == EntityState.Unchanged) 
				{					
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(TransaksiagendetilColumn.Bis, this.entityData.Bis);
				this.OnPropertyChanged("Bis");
			}
		}
		
		
		
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		public  virtual System.Nullable<System.Int32> Paket
		{
			get
			{
				return this.entityData.Paket;
			}
			set
			{
				if(this.entityData.Paket == value)
					return;
				
				this.OnColumnChanging(TransaksiagendetilColumn.Paket, this.entityData.Paket);
				this.entityData.Paket = value;
				if(this.EntityState == EntityState.Unchanged) 
				{					
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(TransaksiagendetilColumn.Paket, this.entityData.Paket);
				this.OnPropertyChanged("Paket");
			}
		}
		
		
		
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		public  virtual System.Nullable<System.Int32> Travel
		{
			get
			{
				return this.entityData.Travel;
			}
			set
			{
				if(this.entityData.Travel == value)
					return;
				
				this.OnColumnChanging(TransaksiagendetilColumn.Travel, this.entityData.Travel);
				this.entityData.Travel = value;
				if(this.EntityState == EntityState.Unchanged) 
				{					
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(TransaksiagendetilColumn.Travel, this.entityData.Travel);
				this.OnPropertyChanged("Travel");
			}
		}
		
		
		
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		public  virtual System.Nullable<System.Decimal> Lain
		{
			get
			{
				return this.entityData.Lain;
			}
			set
			{
				if(this.entityData.Lain == value)
					return;
				
				this.OnColumnChanging(TransaksiagendetilColumn.Lain, this.entityData.Lain);
				this.entityData.Lain = value;
				if(this.EntityState == EntityState.Unchanged) 
				{					
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(TransaksiagendetilColumn.Lain, this.entityData.Lain);
				this.OnPropertyChanged("Lain");
			}
		}
		
		
		
		/// <summary>
		/// The table column for this property is listed as P_D in TableColumns. PA, PB, KpD, KpA
		/// and KpB likewise appear there as P_A, P_B, KP_D, KP_A and KP_B.
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		public  virtual System.Nullable<System.Decimal> PD
		{
			get
			{
				return this.entityData.PD;
			}
			set
			{
				if(this.entityData.PD == value)
					return;
				
				this.OnColumnChanging(TransaksiagendetilColumn.PD, this.entityData.PD);
				this.entityData.PD = value;
				if(this.EntityState == EntityState.Unchanged) 
				{					
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(TransaksiagendetilColumn.PD, this.entityData.PD);
				this.OnPropertyChanged("PD");
			}
		}
		
		
		
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		public  virtual System.Nullable<System.Decimal> PA
		{
			get
			{
				return this.entityData.PA;
			}
			set
			{
				if(this.entityData.PA == value)
					return;
				
				this.OnColumnChanging(TransaksiagendetilColumn.PA, this.entityData.PA);
				this.entityData.PA = value;
				if(this.EntityState == EntityState.Unchanged) 
				{					
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(TransaksiagendetilColumn.PA, this.entityData.PA);
				this.OnPropertyChanged("PA");
			}
		}
		
		
		
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		public  virtual System.Nullable<System.Decimal> PB
		{
			get
			{
				return this.entityData.PB;
			}
			set
			{
				if(this.entityData.PB == value)
					return;
				
				this.OnColumnChanging(TransaksiagendetilColumn.PB, this.entityData.PB);
				this.entityData.PB = value;
				if(this.EntityState == EntityState.Unchanged) 
				{					
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(TransaksiagendetilColumn.PB, this.entityData.PB);
				this.OnPropertyChanged("PB");
			}
		}
		
		
		
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		public  virtual System.Nullable<System.Decimal> KpD
		{
			get
			{
				return this.entityData.KpD;
			}
			set
			{
				if(this.entityData.KpD == value)
					return;
				
				this.OnColumnChanging(TransaksiagendetilColumn.KpD, this.entityData.KpD);
				this.entityData.KpD = value;
				if(this.EntityState == EntityState.Unchanged) 
				{					
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(TransaksiagendetilColumn.KpD, this.entityData.KpD);
				this.OnPropertyChanged("KpD");
			}
		}
		
		
		
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		public  virtual System.Nullable<System.Decimal> KpA
		{
			get
			{
				return this.entityData.KpA;
			}
			set
			{
				if(this.entityData.KpA == value)
					return;
				
				this.OnColumnChanging(TransaksiagendetilColumn.KpA, this.entityData.KpA);
				this.entityData.KpA = value;
				if(this.EntityState == EntityState.Unchanged) 
				{					
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(TransaksiagendetilColumn.KpA, this.entityData.KpA);
				this.OnPropertyChanged("KpA");
			}
		}
		
		
		
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		public  virtual System.Nullable<System.Decimal> KpB
		{
			get
			{
				return this.entityData.KpB;
			}
			set
			{
				if(this.entityData.KpB == value)
					return;
				
				this.OnColumnChanging(TransaksiagendetilColumn.KpB, this.entityData.KpB);
				this.entityData.KpB = value;
				if(this.EntityState == EntityState.Unchanged) 
				{					
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(TransaksiagendetilColumn.KpB, this.entityData.KpB);
				this.OnPropertyChanged("KpB");
			}
		}
		
		
		
		#endregion
		
		/// <summary>
		/// Registers rules by property name. Iddetil must be non-null, and each of the nine string
		/// columns is limited to 50 characters, matching the lengths in their DataObjectField
		/// attributes. The numeric and date columns get no rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			 
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Notrans", "Notrans", 50));
			 
			// The not-null rule applies only to Iddetil, the one column whose DataObjectField
			// marks it as not nullable.
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.NotNull, new DBtiketTool.Entities.Validation.ValidationRuleArgs("Iddetil", "Iddetil"));
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Iddetil", "Iddetil", 50));
			 
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Kapal", "Kapal", 50));
			 
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Tujuan", "Tujuan", 50));
			 
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
			 
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Umur", "Umur", 50));
			 
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Jk", "Jk", 50));
			 
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Nobooking", "Nobooking", 50));
			 
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Status", "Status", 50));
			 
		}
		
		#region Source Table Properties
	
		/// <summary>
		/// Name of the backing table; it is the same for every instance.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]			
		public override System.String TableName
		{
			get { return "transaksiagendetil"; }
		}
	
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override System.String[] TableColumns
		{
			// Builds a new 23-entry array on each read, so a caller can change the result without
			// affecting later reads. The index order follows the property order. Casing and
			// underscores come from the table itself: Kapal at index 2 is kapal, and KpB at index
			// 22 is KP_B.
			get { 
				System.String[] columns = new System.String[23]; 
													
				columns[0] = @"Notrans";
				columns[1] = @"Iddetil";
				columns[2] = @"kapal";
				columns[3] = @"tujuan";
				columns[4] = @"Nama";
				columns[5] = @"Umur";
				columns[6] = @"Jk";
				columns[7] = @"Nobooking";
				columns[8] = @"Harga";
				columns[9] = @"status";
				columns[10] = @"bayar";
				columns[11] = @"tglbayar";
				columns[12] = @"ka";
				columns[13] = @"bis";
				columns[14] = @"paket";
				columns[15] = @"travel";
				columns[16] = @"lain";
				columns[17] = @"P_D";
				columns[18] = @"P_A";
				columns[19] = @"P_B";
				columns[20] = @"KP_D";
				columns[21] = @"KP_A";
				columns[22] = @"KP_B";							
				return columns; 
			}
		}
		
		#endregion
	
		#region Events

		/// <summary>
		/// Handler lists are not serialized, so subscribers are not carried across serialization.
		/// </summary>
		[System.NonSerialized]
		private TransaksiagendetilEventHandler columnChangingHandler;
		[System.NonSerialized]
		private TransaksiagendetilEventHandler columnChangedHandler;

		/// <summary>
		/// Raised when a property is modified on the current <see cref="Transaksiagendetil"/> instance.
		/// </summary>
		public event TransaksiagendetilEventHandler ColumnChanging
		{
			// The Synchronized accessors lock on the instance, so concurrent subscribe and
			// unsubscribe calls cannot lose a handler.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add{ columnChangingHandler += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove{ columnChangingHandler -= value; }
		}
		
		/// <summary>
		/// Raised when a property is modified on the current <see cref="Transaksiagendetil"/> instance.
		/// </summary>
		public event TransaksiagendetilEventHandler ColumnChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add{ columnChangedHandler += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove{ columnChangedHandler -= value; }
		}	
		#endregion
				
		
		#region Methods		
		//IEditableObject Implementation
		private bool inTxn = false;
		
		/// <summary>
		/// Starts an edit session on the current <see cref="Transaksiagendetil"/> instance.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a backup; repeated calls while inTxn is set are
			// ignored. The backup therefore holds the values and the state from before the
			// outermost edit began.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as TransaksiagendetilEntityData;
				inTxn = true;
			}
		}
		
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		/// <summary>
		/// Raised when the <see cref="OnCancelAddNew"/> method is called.
		/// </summary>
		[field: System.NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="Transaksiagendetil.CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Skipped entirely while entity events are suppressed. The handler is read into a
			// local first, so an unsubscribe between the null check and the call cannot cause a
			// null invocation.
			if(!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// Restores both the values and the state held in the backup, since EntityState lives in
		/// the data object. A row that a binding list added and never committed, flagged by
		/// bindingIsNew, is also removed from its parent collection. Outside an edit session this
		/// does nothing.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				if (this.bindingIsNew)
				{
				    // The cast is needed because the parent list holds the derived
				    // Transaksiagendetil type.
				    if (this.parentCollection != null) this.parentCollection.Remove((Transaksiagendetil)this);
				}
			}
		}
		/// <summary>
		/// Discards the backup and keeps the edited values. If IsDirty reports changes, a new
		/// binding row becomes Added and an Unchanged row becomes Changed. bindingIsNew is cleared
		/// whenever an edit ends, so a later CancelEdit cannot remove a committed row.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		
		/// <summary>
		/// The setter casts with as, so any object that is not a TList&lt;Transaksiagendetil&gt;
		/// clears the parent instead of throwing.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override object ParentCollection
		{
			get {return this.parentCollection;}
			set {this.parentCollection = value as TList<Transaksiagendetil>;}
		}
		
		/// <summary>
		/// Runs from OnColumnChanged after each assignment that actually changes a value, so the
		/// parent list hears once per changed column. Changes made during an edit session are not
		/// reported by this method.
		/// </summary>
		private void OnEntityChanged()
		{
			//If no events should be fired
			//or if we in a transaction
			//or the parentCollection is null
			//just return
			if(this.SuppressEntityEvents || this.inTxn || this.parentCollection == null)
				return;
			
			//Otherwise call the OnEntityChanged method of the parent collection
			this.parentCollection.EntityChanged(this as Transaksiagendetil);
		}
		
		#region Copy Members
			
		/// <summary>
		/// Registers this entity in existingCopies before any values are set. IDictionary.Add
		/// throws ArgumentException when the key is already present; with a default Hashtable, keys
		/// are matched by this class's value-based Equals and GetHashCode. Events on the copy stay
		/// suppressed while its values are filled. _originalData and backupData are not carried
		/// over, so the copy has no snapshot until AcceptChanges runs on it.
		/// </summary>
		protected virtual Transaksiagendetil Copy(System.Collections.IDictionary existingCopies)
		{
			//Checks to see if the existing copies dictionary has been instantiated.
			//This dictionary is used to easily persist references to copied objects
			//Such as for Foreign Key properties
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
		
			//Create a new copy.
			Transaksiagendetil copy = new Transaksiagendetil();
				
				//Add this item to the dictionary of copied items.
				existingCopies.Add(this, copy);
	
				//Temporarily suppress entity events
				copy.SuppressEntityEvents = true;

				
				// Copy property Notrans
				copy.Notrans = this.Notrans;
				
				// Copy property Iddetil
				copy.Iddetil = this.Iddetil;

				//Copy property OriginalIddetil
				copy.OriginalIddetil = this.OriginalIddetil;
					

				
				// Copy property Kapal
				copy.Kapal = this.Kapal;
				
				// Copy property Tujuan
				copy.Tujuan = this.Tujuan;
				
				// Copy property Nama
				copy.Nama = this.Nama;
				
				// Copy property Umur
				copy.Umur = this.Umur;
				
				// Copy property Jk
				copy.Jk = this.Jk;
				
				// Copy property Nobooking
				copy.Nobooking = this.Nobooking;
				
				// Copy property Harga
				copy.Harga = this.Harga;
				
				// Copy property Status
				copy.Status = this.Status;
				
				// Copy property Bayar
				copy.Bayar = this.Bayar;
				
				// Copy property Tglbayar
				copy.Tglbayar = this.Tglbayar;
				
				// Copy property Ka
				copy.Ka = this.Ka;
				
				// Copy property Bis
				copy.Bis = this.Bis;
				
				// Copy property Paket
				copy.Paket = this.Paket;
				
				// Copy property Travel
				copy.Travel = this.Travel;
				
				// Copy property Lain
				copy.Lain = this.Lain;
				
				// Copy property PD
				copy.PD = this.PD;
				
				// Copy property PA
				copy.PA = this.PA;
				
				// Copy property PB
				copy.PB = this.PB;
				
				// Copy property KpD
				copy.KpD = this.KpD;
				
				// Copy property KpA
				copy.KpA = this.KpA;
				
				// Copy property KpB
				copy.KpB = this.KpB;
				// Set after every column. The copy starts Added and the setters leave that
				// untouched, so this assignment is what gives the copy the source's state; for
				// example, an edited source in Changed state yields a copy in Changed state.
				copy.EntityState = this.EntityState;									
				

			
			//Restore events by allowing them to fire
			copy.SuppressEntityEvents	= false;		
			return copy;		
		}
		
		/// <summary>
		///		Creates a deep copy of the current <see cref="Transaksiagendetil"/>
		/// </summary>
		/// <returns>A new <see cref="Transaksiagendetil"/> instance.</returns>
		public virtual Transaksiagendetil Copy()
		{
			// Passing null makes Copy create its own Hashtable.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a deep copy of the current <see cref="Transaksiagendetil"/>
		/// </summary>
		/// <returns>A new <see cref="Transaksiagendetil"/> instance.</returns>
		public System.Object Clone()
		{
			// The ICloneable entry point; it returns the same result as Copy, typed as object.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Provides a strongly-typed version of the <see cref="System.ICloneable.Clone"/> method.
		/// </summary>
		/// <param name="existingCopies">A list of existing copies</param>
		/// <returns>A new <see cref="Transaksiagendetil"/> instance.</returns>
		public System.Object Clone(System.Collections.IDictionary existingCopies)
		{
			// Lets a caller that is copying a larger graph pass its shared dictionary, so this
			// entity is registered there alongside the other copies.
			return this.Copy(existingCopies);
		}
		
		///<summary>
		///This static method makes a copy of the specified object
		///</summary>
		///<param name="x"/> 
		///<returns>An object</returns>
		public static System.Object MakeCopyOf(System.Object x)
		{	
			// Null passes through as null. Anything that does not implement ICloneable raises
			// NotSupportedException rather than being returned uncopied.
			if (x == null)
				return null;
		    
			if (x is System.ICloneable)
			{							
				return ((System.ICloneable)x).Clone();
			}
		    		
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");		
		}
		
		///<summary>
		///This static method makes a copy of the specified object
		///</summary>
		///<param name="x"/> 
		///<param name="existingCopies"/> 
		///<returns>An object</returns>
		public static System.Object MakeCopyOf(System.Object x, System.Collections.IDictionary existingCopies)
		{		
			if (x == null)
				return null;
		    
			// ICloneableEx is tried first so the shared dictionary reaches objects that accept it.
			// Objects that only implement ICloneable are cloned without it.
			if (x is ICloneableEx)
			{							
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			
			//Otherwise...
			else if (x is System.ICloneable)
			{							
				return((System.ICloneable)x).Clone();
			}
		    		
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Performs a deep copy of the current <see cref="Transaksiagendetil"/>
		/// </summary>
		/// <returns>A new <see cref="Transaksiagendetil"/> instance.</returns>
		public virtual Transaksiagendetil DeepCopy()
		{
			// Delegates to EntityHelper.Clone, a separate path from Copy and the Clone overloads
			// in this class.
			return EntityHelper.Clone<Transaksiagendetil>(this as Transaksiagendetil);
		}
		
		/// <summary>
		/// A two-stage rollback. CancelEdit first discards any open edit session. Then the live
		/// values are replaced by a clone of the AcceptChanges snapshot, which also brings back the
		/// state stored in it. Cloning keeps the snapshot intact, so CancelChanges can be called
		/// again later.
		/// </summary>
		public override void CancelChanges()
		{
			//Cancel the current edit
			System.ComponentModel.IEditableObject obj = this as System.ComponentModel.IEditableObject;
			obj.CancelEdit();
			
			//Copy the original data to the entityData
			if (_originalData != null) 
			{
				// If AcceptChanges was never called there is no original snapshot, and the current
				// values are kept.
				this.entityData = _originalData.Clone() as TransaksiagendetilEntityData;
			}
		}
		
		/// <summary>
		/// base.AcceptChanges runs first so that the state it sets is captured in the snapshot.
		/// Taking the clone before it would store the old state, and CancelChanges would then
		/// restore that instead. Because the snapshot is a clone, later edits to entityData leave
		/// it untouched.
		/// </summary>
		public override void AcceptChanges()
		{	
			//Do the default behavior, which is to set
			//EntityState to Unchanged
			base.AcceptChanges();
			
			//Set the original data to null
			_originalData = null;
			//Set the original data to the entityData
			_originalData = this.entityData.Clone() as TransaksiagendetilEntityData;
		}
		
		/// <summary>
		/// Determines whether the specified column has been changed.
		/// </summary>
		public bool IsPropertyChanged(TransaksiagendetilColumn column)
		{
			// Compares the live value with the AcceptChanges snapshot, not with the previous
			// assignment. For example, setting Nama from A to B and back to A reports false.
			// _originalData must already exist, so AcceptChanges must have run. Any column not
			// listed falls to default and reports false.
			switch(column)
			{
				case TransaksiagendetilColumn.Notrans:
					return entityData.Notrans != _originalData.Notrans;
				case TransaksiagendetilColumn.Iddetil:
					return entityData.Iddetil != _originalData.Iddetil;
				case TransaksiagendetilColumn.Kapal:
					return entityData.Kapal != _originalData.Kapal;
				case TransaksiagendetilColumn.Tujuan:
					return entityData.Tujuan != _originalData.Tujuan;
				case TransaksiagendetilColumn.Nama:
					return entityData.Nama != _originalData.Nama;
				case TransaksiagendetilColumn.Umur:
					return entityData.Umur != _originalData.Umur;
				case TransaksiagendetilColumn.Jk:
					return entityData.Jk != _originalData.Jk;
				case TransaksiagendetilColumn.Nobooking:
					return entityData.Nobooking != _originalData.Nobooking;
				case TransaksiagendetilColumn.Harga:
					return entityData.Harga != _originalData.Harga;
				case TransaksiagendetilColumn.Status:
					return entityData.Status != _originalData.Status;
				case TransaksiagendetilColumn.Bayar:
					return entityData.Bayar != _originalData.Bayar;
				case TransaksiagendetilColumn.Tglbayar:
					return entityData.Tglbayar != _originalData.Tglbayar;
				case TransaksiagendetilColumn.Ka:
					return entityData.Ka != _originalData.Ka;
				case TransaksiagendetilColumn.Bis:
					return entityData.Bis != _originalData.Bis;
				case TransaksiagendetilColumn.Paket:
					return entityData.Paket != _originalData.Paket;
				case TransaksiagendetilColumn.Travel:
					return entityData.Travel != _originalData.Travel;
				case TransaksiagendetilColumn.Lain:
					return entityData.Lain != _originalData.Lain;
				case TransaksiagendetilColumn.PD:
					return entityData.PD != _originalData.PD;
				case TransaksiagendetilColumn.PA:
					return entityData.PA != _originalData.PA;
				case TransaksiagendetilColumn.PB:
					return entityData.PB != _originalData.PB;
				case TransaksiagendetilColumn.KpD:
					return entityData.KpD != _originalData.KpD;
				case TransaksiagendetilColumn.KpA:
					return entityData.KpA != _originalData.KpA;
				case TransaksiagendetilColumn.KpB:
					return entityData.KpB != _originalData.KpB;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the data of the current entity has changed from its original state.
		/// </summary>
		public bool HasDataChanged()
		{
			// Each || short-circuits, so once one column differs the remaining columns are not
			// compared. Like IsPropertyChanged, it measures against the AcceptChanges snapshot and
			// needs that snapshot to exist. OriginalIddetil and EntityState are not compared.
			bool result = false;
			result = result || entityData.Notrans != _originalData.Notrans;
			result = result || entityData.Iddetil != _originalData.Iddetil;
			result = result || entityData.Kapal != _originalData.Kapal;
			result = result || entityData.Tujuan != _originalData.Tujuan;
			result = result || entityData.Nama != _originalData.Nama;
			result = result || entityData.Umur != _originalData.Umur;
			result = result || entityData.Jk != _originalData.Jk;
			result = result || entityData.Nobooking != _originalData.Nobooking;
			result = result || entityData.Harga != _originalData.Harga;
			result = result || entityData.Status != _originalData.Status;
			result = result || entityData.Bayar != _originalData.Bayar;
			result = result || entityData.Tglbayar != _originalData.Tglbayar;
			result = result || entityData.Ka != _originalData.Ka;
			result = result || entityData.Bis != _originalData.Bis;
			result = result || entityData.Paket != _originalData.Paket;
			result = result || entityData.Travel != _originalData.Travel;
			result = result || entityData.Lain != _originalData.Lain;
			result = result || entityData.PD != _originalData.PD;
			result = result || entityData.PA != _originalData.PA;
			result = result || entityData.PB != _originalData.PB;
			result = result || entityData.KpD != _originalData.KpD;
			result = result || entityData.KpA != _originalData.KpA;
			result = result || entityData.KpB != _originalData.KpB;
			return result;
		}

		/// <summary>
		/// Returns a typed <see cref="Transaksiagendetil"/> entity which represents the original state of this object or null if not available.
		/// </summary>
		public Transaksiagendetil GetOriginalEntity()
		{
			// When a snapshot exists, a new entity is built from its values through
			// CreateTransaksiagendetil, so the result is in Added state and OriginalIddetil is not
			// set. Without a snapshot, a copy of the current values and state is returned through
			// Clone.
			if (_originalData != null)
				return CreateTransaksiagendetil(_originalData.Notrans, _originalData.Iddetil, _originalData.Kapal, _originalData.Tujuan, _originalData.Nama, _originalData.Umur, _originalData.Jk, _originalData.Nobooking, _originalData.Harga, _originalData.Status, _originalData.Bayar, _originalData.Tglbayar, _originalData.Ka, _originalData.Bis, _originalData.Paket, _originalData.Travel, _originalData.Lain, _originalData.PD, _originalData.PA, _originalData.PB, _originalData.KpD, _originalData.KpA, _originalData.KpB);
			else
				return (Transaksiagendetil)this.Clone();
		}
		
		/// <summary>
		/// Indicates whether this instance and a specified object are equal by checking both value equality and reference equality.
		/// </summary>
		/// <param name="Object1">The object to compare to the current instance.</param>
		/// <returns>True if Object1 and the current instance are the same instance or have the same value; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// Null, DBNull and any argument that is not a TransaksiagendetilBase compare unequal.
			// Otherwise equality is decided by column values through ValueEquals, not by
			// reference.
			if((Object1 != null) && (Object1 != System.DBNull.Value) && (Object1 is TransaksiagendetilBase))
				return ValueEquals(this, (TransaksiagendetilBase)Object1);
				
			return false;
		}	

		/// <summary>
		/// Gets the hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override int GetHashCode()
		{
		    // XORs the string hash of all 23 columns, treating a null value as the empty string.
		    // Two columns holding the same string cancel each other out: Notrans and Kapal both
		    // set to X hash the same as both being null. Nullable numbers and dates are turned
		    // into strings with the current culture before hashing.
		    return 	(this.Notrans == null ? System.String.Empty : Notrans.ToString()).GetHashCode()^
				    	(this.Iddetil == null ? System.String.Empty : Iddetil.ToString()).GetHashCode()^
				    	(this.Kapal == null ? System.String.Empty : Kapal.ToString()).GetHashCode()^
				    	(this.Tujuan == null ? System.String.Empty : Tujuan.ToString()).GetHashCode()^
				    	(this.Nama == null ? System.String.Empty : Nama.ToString()).GetHashCode()^
				    	(this.Umur == null ? System.String.Empty : Umur.ToString()).GetHashCode()^
				    	(this.Jk == null ? System.String.Empty : Jk.ToString()).GetHashCode()^
				    	(this.Nobooking == null ? System.String.Empty : Nobooking.ToString()).GetHashCode()^
				    	(!this.Harga.HasValue ? System.String.Empty : Harga.ToString()).GetHashCode()^
				    	(this.Status == null ? System.String.Empty : Status.ToString()).GetHashCode()^
				    	(!this.Bayar.HasValue ? System.String.Empty : Bayar.ToString()).GetHashCode()^
				    	(!this.Tglbayar.HasValue ? System.String.Empty : Tglbayar.ToString()).GetHashCode()^
				    	(!this.Ka.HasValue ? System.String.Empty : Ka.ToString()).GetHashCode()^
				    	(!this.Bis.HasValue ? System.String.Empty : Bis.ToString()).GetHashCode()^
				    	(!this.Paket.HasValue ? System.String.Empty : Paket.ToString()).GetHashCode()^
				    	(!this.Travel.HasValue ? System.String.Empty : Travel.ToString()).GetHashCode()^
				    	(!this.Lain.HasValue ? System.String.Empty : Lain.ToString()).GetHashCode()^
				    	(!this.PD.HasValue ? System.String.Empty : PD.ToString()).GetHashCode()^
				    	(!this.PA.HasValue ? System.String.Empty : PA.ToString()).GetHashCode()^
				    	(!this.PB.HasValue ? System.String.Empty : PB.ToString()).GetHashCode()^
				    	(!this.KpD.HasValue ? System.String.Empty : KpD.ToString()).GetHashCode()^
				    	(!this.KpA.HasValue ? System.String.Empty : KpA.ToString()).GetHashCode()^
				    	(!this.KpB.HasValue ? System.String.Empty : KpB.ToString()).GetHashCode();				    	
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="Transaksiagendetil"/> is equal to the current instance.
		/// </summary>
		/// <param name="toObject">The <see cref="Transaksiagendetil"/> to compare with the current instance.</param>
		/// <returns>
		/// True if the specified <see cref="Transaksiagendetil"/> is equal to the current instance; otherwise, false.
		/// </returns>
		public virtual bool Equals(TransaksiagendetilBase toObject)
		{			
			// A null argument returns false here, whereas the static ValueEquals treats two nulls
			// as equal.
			if (toObject == null)
				return false;
				
			return Transaksiagendetil.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares two <see cref="Transaksiagendetil"/> instances.
		/// </summary>
		/// <param name="Object1">The object to compare with Object2.</param>
		/// <param name="Object2">The object to compare with Object1.</param>
		/// <returns>True is all property values are equal.</returns>
		public static bool ValueEquals(TransaksiagendetilBase Object1, TransaksiagendetilBase Object2)
		{	
			// both are null
			if (Object1 == null && Object2 == null)
				return true;

			// one or the other is null, but not both
			if ((Object1 == null) ^ (Object2 == null))
				return false;
				
			// Starts true and can only be cleared. All 23 columns are checked with no early
			// return, and EntityState and OriginalIddetil play no part. For each column, two nulls
			// match, a null against a value does not, and two values compare with ==. For example,
			// Harga values of 10.0 and 10.00 match because decimal equality ignores scale.
			bool _equals = true;
			
			//Compare all the values for equality

			// Property Notrans
			if(!(Object1.Notrans == null || Object2.Notrans == null))
			{
				// String != is an ordinal, case-sensitive comparison, so ab against AB makes the
				// entities unequal.
				if (Object1.Notrans != Object2.Notrans)
					_equals = false;
			}
			else
			{
				if((Object1.Notrans == null) ^ (Object2.Notrans == null))
				{
					_equals = false;
				}
				
			}
			
			
			// Iddetil is compared directly, because string inequality already treats two nulls as
			// equal and a null against a value as unequal.
			if (Object1.Iddetil != Object2.Iddetil)
				_equals = false;
			
			// Property Kapal
			if(!(Object1.Kapal == null || Object2.Kapal == null))
			{
				if (Object1.Kapal != Object2.Kapal)
					_equals = false;
			}
			else
			{
				if((Object1.Kapal == null) ^ (Object2.Kapal == null))
				{
					_equals = false;
				}
				
			}
			
			
			// Property Tujuan
			if(!(Object1.Tujuan == null || Object2.Tujuan == null))
			{
				if (Object1.Tujuan != Object2.Tujuan)
					_equals = false;
			}
			else
			{
				if((Object1.Tujuan == null) ^ (Object2.Tujuan == null))
				{
					_equals = false;
				}
				
			}
			
			
			// Property Nama
			if(!(Object1.Nama == null || Object2.Nama == null))
			{
				if (Object1.Nama != Object2.Nama)
					_equals = false;
			}
			else
			{
				if((Object1.Nama == null) ^ (Object2.Nama == null))
				{
					_equals = false;
				}
				
			}
			
			
			// Property Umur
			if(!(Object1.Umur == null || Object2.Umur == null))
			{
				if (Object1.Umur != Object2.Umur)
					_equals = false;
			}
			else
			{
				if((Object1.Umur == null) ^ (Object2.Umur == null))
				{
					_equals = false;
				}
				
			}
			
			
			// Property Jk
			if(!(Object1.Jk == null || Object2.Jk == null))
			{
				if (Object1.Jk != Object2.Jk)
					_equals = false;
			}
			else
			{
				if((Object1.Jk == null) ^ (Object2.Jk == null))
				{
					_equals = false;
				}
				
			}
			
			
			// Property Nobooking
			if(!(Object1.Nobooking == null || Object2.Nobooking == null))
			{
				if (Object1.Nobooking != Object2.Nobooking)
					_equals = false;
			}
			else
			{
				if((Object1.Nobooking == null) ^ (Object2.Nobooking == null))
				{
					_equals = false;
				}
				
			}
			
			
			// Property Harga
			if(!(Object1.Harga == null || Object2.Harga == null))
			{
				if (Object1.Harga != Object2.Harga)
					_equals = false;
			}
			else
			{
				if((Object1.Harga == null) ^ (Object2.Harga == null))
				{
					_equals = false;
				}
				
			}
			
			
			// Property Status
			if(!(Object1.Status == null || Object2.Status == null))
			{
				if (Object1.Status != Object2.Status)
					_equals = false;
			}
			else
			{
				if((Object1.Status == null) ^ (Object2.Status == null))
				{
					_equals = false;
				}
				
			}
			
			
			// Property Bayar
			if(!(Object1.Bayar == null || Object2.Bayar == null))
			{
				if (Object1.Bayar != Object2.Bayar)
					_equals = false;
			}
			else
			{
				if((Object1.Bayar == null) ^ (Object2.Bayar == null))
				{
					_equals = false;
				}
				
			}
			
			
			// Property Tglbayar
			if(!(Object1.Tglbayar == null || Object2.Tglbayar == null))
			{
				if (Object1.Tglbayar != Object2.Tglbayar)
					_equals = false;
			}
			else
			{
				if((Object1.Tglbayar == null) ^ (Object2.Tglbayar == null))
				{
					_equals = false;
				}
				
			}
			
			
			// Property Ka
			if(!(Object1.Ka == null || Object2.Ka == null))
			{
				if (Object1.Ka != Object2.Ka)
					_equals = false;
			}
			else
			{
				if((Object1.Ka == null) ^ (Object2.Ka == null))
				{
					_equals = false;
				}
				
			}
			
			
			// Property Bis
			if(!(Object1.Bis == null || Object2.Bis == null))
			{
				if (Object1.Bis != Object2.Bis)
					_equals = false;
			}
			else
			{
				if((Object1.Bis == null) ^ (Object2.Bis == null))
				{
					_equals = false;
				}
				
			}
			
			
			// Property Paket
			if(!(Object1.Paket == null || Object2.Paket == null))
			{
				if (Object1.Paket != Object2.Paket)
					_equals = false;
			}
			else
			{
				if((Object1.Paket == null) ^ (Object2.Paket == null))
				{
					_equals = false;
				}
				
			}
			
			
			// Property Travel
			if(!(Object1.Travel == null || Object2.Travel == null))
			{
				if (Object1.Travel != Object2.Travel)
					_equals = false;
			}
			else
			{
				if((Object1.Travel == null) ^ (Object2.Travel == null))
				{
					_equals = false;
				}
				
			}
			
			
			// Property Lain
			if(!(Object1.Lain == null || Object2.Lain == null))
			{
				if (Object1.Lain != Object2.Lain)
					_equals = false;
			}
			else
			{
				if((Object1.Lain == null) ^ (Object2.Lain == null))
				{
					_equals = false;
				}
				
			}
			
			
			// Property PD
			if(!(Object1.PD == null || Object2.PD == null))
			{
				if (Object1.PD != Object2.PD)
					_equals = false;
			}
			else
			{
				if((Object1.PD == null) ^ (Object2.PD == null))
				{
					_equals = false;
				}
				
			}
			
			
			// Property PA
			if(!(Object1.PA == null || Object2.PA == null))
			{
				if (Object1.PA != Object2.PA)
					_equals = false;
			}
			else
			{
				if((Object1.PA == null) ^ (Object2.PA == null))
				{
					_equals = false;
				}
				
			}
			
			
			// Property PB
			if(!(Object1.PB == null || Object2.PB == null))
			{
				if (Object1.PB != Object2.PB)
					_equals = false;
			}
			else
			{
				if((Object1.PB == null) ^ (Object2.PB == null))
				{
					_equals = false;
				}
				
			}
			
			
			// Property KpD
			if(!(Object1.KpD == null || Object2.KpD == null))
			{
				if (Object1.KpD != Object2.KpD)
					_equals = false;
			}
			else
			{
				if((Object1.KpD == null) ^ (Object2.KpD == null))
				{
					_equals = false;
				}
				
			}
			
			
			// Property KpA
			if(!(Object1.KpA == null || Object2.KpA == null))
			{
				if (Object1.KpA != Object2.KpA)
					_equals = false;
			}
			else
			{
				if((Object1.KpA == null) ^ (Object2.KpA == null))
				{
					_equals = false;
				}
				
			}
			
			
			// Property KpB
			if(!(Object1.KpB == null || Object2.KpB == null))
			{
				if (Object1.KpB != Object2.KpB)
					_equals = false;
			}
			else
			{
				if((Object1.KpB == null) ^ (Object2.KpB == null))
				{
					_equals = false;
				}
				
			}
			
			
			return _equals;
		}
		#endregion
		#endregion
		#region IComponent Members

		/// <summary>
		/// Backing field for Site. Assigning a site runs no container logic here.
		/// </summary>
		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Gets or sets the site of this component.
		/// </summary>
		/// <value></value>
		[System.Xml.Serialization.SoapIgnore]
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get{ return this._site; }
			set{ this._site = value; }
		}

		// Declare the event.
		[field: System.NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Clearing parentCollection first means later property changes or CancelEdit calls no
		/// longer reach the list, even if the entity is still referenced.
		/// </summary>
		public virtual void Dispose()
		{
			// Call our overloaded Dispose() with a 
			// value of true (telling it that the Dispose()
			// came from us directly and not via the GC), 
			// and then Suppress(Remove) Finalization.
			this.parentCollection = null;
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Disposed fires only when disposing is true; the false path does nothing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			//If called directly from our code, 
			//or through some other means 
			//then the value of disposing will be true,
			//otherwise it will be false and it means
			//that the method was called by the GC.
			if (disposing)
			{
				// Invoke the event.
				if (Disposed != null)
					Disposed(this, System.EventArgs.Empty);
			}
		}
		#endregion
		#region IEntityId<TransaksiagendetilKey> Members

		/// <summary>
		/// Gets or sets the <see cref="TransaksiagendetilKey"/> key properties for the current entity.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public virtual TransaksiagendetilKey EntityId
		{
			// The key object is created lazily from this entity on first read. The Iddetil setter
			// writes through this getter, so the first key change also creates the key object.
			get
			{
				if (this._entityId == null)
				{
				    this._entityId = new TransaksiagendetilKey(this);
				}
				return this._entityId;
			}
			// A supplied key is bound back to this entity through its Entity property. Null clears
			// the key, and the next read builds a fresh one.
			set
			{
				if(value != null)
				{
				    value.Entity = this;
				}
				this._entityId = value;
			}
		}
		TransaksiagendetilKey _entityId = null;
		#endregion
		#region IEntityTrackingKeyMethods Members

		/// <summary>
		/// Gets or sets the state of the current entity.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				return entityData.EntityState;
			}
			set
			{
				// Writing the state raises no column or property events; it only changes the value
				// stored in the live data object.
				entityData.EntityState = value;
			}
		}
		/// <summary>
		/// Gets or sets the tracking key (used as a key in EntityManager's dictionaryof tracked entities).
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override string EntityTrackingKey
		{
			// Built once as Transaksiagendetil, a bar and Iddetil, then cached; for example,
			// Iddetil D01 gives Transaksiagendetil|D01. It is not rebuilt when Iddetil changes
			// later. The first read calls ToString on Iddetil, so Iddetil must be set by then.
			get
			{
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("Transaksiagendetil").Append("|").Append( this.Iddetil.ToString()).ToString();
			
				return this.entityTrackingKey;
			}
			// Null is ignored, so once the key is built or assigned it cannot be cleared through
			// this property.
			set
			{
				if(value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		#region IComparable Members

		///<summary>
		/// Returns the value of the object as a string.
		///</summary>
		///<returns>The value of the object as a string.</returns>
		public override string ToString()
		{
			// Format slots 0 to 22 are the columns in TableColumns order, slot 23 is the line
			// break, slot 24 is the runtime type heading the text, and slot 25 is an error line
			// present only when Error is non-empty. The invariant culture applies to the format
			// string, but numbers and dates are already converted with the current culture by
			// their own ToString calls. Iddetil is passed as is, and string.Format writes a null
			// as empty.
			System.Globalization.CultureInfo culture = 
				System.Globalization.CultureInfo.InvariantCulture;
			
			return string.Format
			(	culture, 
@"{24}{23}- Notrans: {0}{23}- Iddetil: {1}{23}- Kapal: {2}{23}- Tujuan: {3}{23}- Nama: {4}{23}- Umur: {5}{23}- Jk: {6}{23}- Nobooking: {7}{23}- Harga: {8}{23}- Status: {9}{23}- Bayar: {10}{23}- Tglbayar: {11}{23}- Ka: {12}{23}- Bis: {13}{23}- Paket: {14}{23}- Travel: {15}{23}- Lain: {16}{23}- PD: {17}{23}- PA: {18}{23}- PB: {19}{23}- KpD: {20}{23}- KpA: {21}{23}- KpB: {22}{23}{25}",
				(this.Notrans == null ? System.String.Empty : Notrans.ToString()),
				Iddetil,
				(this.Kapal == null ? System.String.Empty : Kapal.ToString()),
				(this.Tujuan == null ? System.String.Empty : Tujuan.ToString()),
				(this.Nama == null ? System.String.Empty : Nama.ToString()),
				(this.Umur == null ? System.String.Empty : Umur.ToString()),
				(this.Jk == null ? System.String.Empty : Jk.ToString()),
				(this.Nobooking == null ? System.String.Empty : Nobooking.ToString()),
				(!this.Harga.HasValue ? System.String.Empty : Harga.ToString()),
				(this.Status == null ? System.String.Empty : Status.ToString()),
				(!this.Bayar.HasValue ? System.String.Empty : Bayar.ToString()),
				(!this.Tglbayar.HasValue ? System.String.Empty : Tglbayar.ToString()),
				(!this.Ka.HasValue ? System.String.Empty : Ka.ToString()),
				(!this.Bis.HasValue ? System.String.Empty : Bis.ToString()),
				(!this.Paket.HasValue ? System.String.Empty : Paket.ToString()),
				(!this.Travel.HasValue ? System.String.Empty : Travel.ToString()),
				(!this.Lain.HasValue ? System.String.Empty : Lain.ToString()),
				(!this.PD.HasValue ? System.String.Empty : PD.ToString()),
				(!this.PA.HasValue ? System.String.Empty : PA.ToString()),
				(!this.PB.HasValue ? System.String.Empty : PB.ToString()),
				(!this.KpD.HasValue ? System.String.Empty : KpD.ToString()),
				(!this.KpA.HasValue ? System.String.Empty : KpA.ToString()),
				(!this.KpB.HasValue ? System.String.Empty : KpB.ToString()),
						System.Environment.NewLine,
						this.GetType(),
						(this.Error.Length==0?System.String.Empty:string.Format("- Error: {0}\n", this.Error))
			);
		}
		#endregion

		#region EventOnPropertyChanged
		/// <summary>
		/// The overloads without a value pass null as the event value.
		/// </summary>
		public virtual void OnColumnChanging(TransaksiagendetilColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(TransaksiagendetilColumn column)
		{
			this.OnColumnChanged(column, null);
		}
	
		/// <summary>
		/// Runs before the field is written. A tracked entity that is not Added is dropped from the
		/// EntityManager when that manager is not tracking changed entities; the lookup uses the
		/// cached entityTrackingKey field rather than the property. Setters pass the old value here
		/// and the new value to OnColumnChanged, so handlers can see both sides of a change.
		/// </summary>
		public virtual void OnColumnChanging(TransaksiagendetilColumn column, object value)
		{
			TransaksiagendetilEventHandler handler;
			
			//If we are in track/change mode
			//and the entity is in a persistent state (e.g. Unchanged, Changed)
			if (this.IsEntityTracked 
				&& this.EntityState != EntityState.Added 
				)
			{			
				//if not in Track Changes Mode,
				//we can assume that the entity is dirty
				//so we can stop tracking it in the EntityManager
				if(!EntityManager.TrackChangedEntities)
				{
					EntityManager.StopTracking(entityTrackingKey);
				}
			}
			
			if(!this.SuppressEntityEvents)
			{
				handler = this.columnChangingHandler;
				if (handler != null)
				{
					handler(this, new TransaksiagendetilEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises ColumnChanged and then reports to the parent list through OnEntityChanged. Both
		/// are skipped while events are suppressed, as they are on a copy while Copy fills in its
		/// values.
		/// </summary>
		public virtual void OnColumnChanged(TransaksiagendetilColumn column, object value)
		{
			TransaksiagendetilEventHandler handler;
			if(!this.SuppressEntityEvents)
			{
				handler = this.columnChangedHandler;
				if (handler != null)
				{
					handler(this, new TransaksiagendetilEventArgs(column, value));
				}
				
				this.OnEntityChanged();
			}
		}
		#endregion
	}
}
