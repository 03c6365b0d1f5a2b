/*
 * Defines the editable entity base for rows of the 'TBJualTiketPesawat' table: twenty column
 * values plus a related TbHargaTiketPesawat object and a list of TbJualTiketPesawatDetil children.
 * All values live in a nested data object, so editing, cancelling, accepting and cloning can swap
 * or copy the whole state, including EntityState, in one step. Property setters follow a fixed
 * sequence of ColumnChanging event, store, state update, ColumnChanged event and property
 * notification, and the last step also tells the parent list that the entity changed.
 * IEditableObject keeps a backup while a binding edit is open, and AcceptChanges takes the
 * snapshot that CancelChanges, IsPropertyChanged, HasDataChanged and GetOriginalEntity read.
 * Copying runs through a shared dictionary of source-to-copy pairs, so an object reached twice in
 * a graph is copied only once.
 */
using System;
using System.Xml.Serialization;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Abstract base class for entity of table 'TBJualTiketPesawat'.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public abstract class TbJualTiketPesawatBase : EntityBase, ITbJualTiketPesawat, IEntityId<TbJualTiketPesawatKey>, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable
	{
		/// <summary>
		/// Current values of the entity.
		/// </summary>
		private TbJualTiketPesawatEntityData entityData;

		/// <summary>
		/// Values of the entity as of the last accepted changes.
		/// </summary>
		private TbJualTiketPesawatEntityData _originalData;

		/// <summary>
		/// Values saved when an edit begins.
		/// </summary>
		private TbJualTiketPesawatEntityData backupData;

		/// <summary>
		/// Key used to track this instance.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// The list this entity belongs to, if any.
		/// </summary>
		[NonSerialized]
		private TList<TbJualTiketPesawat> parentCollection;

		/// <summary>
		/// True from the first BeginEdit until EndEdit or CancelEdit. While it is set, further
		/// BeginEdit calls keep the first backup and OnEntityChanged sends nothing to the parent
		/// list.
		/// </summary>
		private bool inTxn = false;

		#region TbJualTiketPesawatEntityData

		/// <summary>
		/// Internal data structure
		/// </summary>
		[Serializable]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected internal class TbJualTiketPesawatEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Key column; the NoBooking setter also copies it into EntityId, and EntityTrackingKey
			/// is built from it.
			/// </summary>
			public string NoBooking = null;
			/// <summary>
			/// Set only through the OriginalNoBooking property, which raises no events and leaves
			/// EntityState alone; it is carried along by both Clone overloads and by Copy.
			/// </summary>
			public string OriginalNoBooking;
			public string Rt = null;
			public string Rw = null;
			public string Dusun = null;
			public string Desa = null;
			public string KodePesawat = null;
			public string Perusahaan = null;
			public System.DateTime? TglBerangkat = null;
			public System.DateTime? Jam = null;
			public string BerangkatDari = null;
			public System.DateTime? Tanggal = null;
			public System.DateTime? JamDari = null;
			public string Rombongan = null;
			public decimal? GrandTotal = null;
			public decimal? Diskon = null;
			public decimal? Jumlah = null;
			public decimal? Bayar = null;
			public decimal? Sisa = null;
			public System.DateTime? Tgltrans = null;
			public string Kodeagen = null;

			#region KodePesawatSource	- Many To One
			/// <summary>
			/// Holds the related TbHargaTiketPesawat object; setting the KodePesawat string
			/// elsewhere in this file does not update it, and it is kept out of XML serialization.
			/// </summary>
			[XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public virtual TbHargaTiketPesawat KodePesawatSource
			{
				get { return _kodePesawatSource; }
				set { _kodePesawatSource = value; }
			}
			private TbHargaTiketPesawat _kodePesawatSource = null;
			#endregion

			#region TbJualTiketPesawatDetilCollection	- OneToMany Collection Property
            /// <summary>
            /// The getter creates an empty list on first read and again after null has been
            /// assigned, so reading this property never yields null.
            /// </summary>
            public TList<TbJualTiketPesawatDetil> TbJualTiketPesawatDetilCollection
            {
                get
                {
                    if (this._tbJualTiketPesawatDetilNoBooking == null)
                    {
                        this._tbJualTiketPesawatDetilNoBooking = new TList<TbJualTiketPesawatDetil>();
                    }
                    return this._tbJualTiketPesawatDetilNoBooking;
                }
                set { this._tbJualTiketPesawatDetilNoBooking = value; }
            }
        	private TList<TbJualTiketPesawatDetil> _tbJualTiketPesawatDetilNoBooking;		
			#endregion

			#region ICloneable & ICloneableEx Members

			/// <summary>
			/// Strings and nullable value types are copied by assignment; the related object and
			/// the child list are copied through MakeCopyOf, which throws NotSupportedException for
			/// an object that is not ICloneable. The child list is copied only when its backing
			/// field is already set, so a never-read collection stays unset in the copy. Copying
			/// EntityState means a clone of a Changed entity is still Changed.
			/// </summary>
			public object Clone()
			{
				TbJualTiketPesawatEntityData _entityCopy = new TbJualTiketPesawatEntityData();
				
				_entityCopy.NoBooking = this.NoBooking;
				_entityCopy.OriginalNoBooking = this.OriginalNoBooking;
				_entityCopy.Rt = this.Rt;
				_entityCopy.Rw = this.Rw;
				_entityCopy.Dusun = this.Dusun;
				_entityCopy.Desa = this.Desa;
				_entityCopy.KodePesawat = this.KodePesawat;
				_entityCopy.Perusahaan = this.Perusahaan;
				_entityCopy.TglBerangkat = this.TglBerangkat;
				_entityCopy.Jam = this.Jam;
				_entityCopy.BerangkatDari = this.BerangkatDari;
				_entityCopy.Tanggal = this.Tanggal;
				_entityCopy.JamDari = this.JamDari;
				_entityCopy.Rombongan = this.Rombongan;
				_entityCopy.GrandTotal = this.GrandTotal;
				_entityCopy.Diskon = this.Diskon;
				_entityCopy.Jumlah = this.Jumlah;
				_entityCopy.Bayar = this.Bayar;
				_entityCopy.Sisa = this.Sisa;
				_entityCopy.Tgltrans = this.Tgltrans;
				_entityCopy.Kodeagen = this.Kodeagen;
				if(this.KodePesawatSource != null)
					_entityCopy.KodePesawatSource = TbJualTiketPesawatBase.MakeCopyOf(this.KodePesawatSource) as TbHargaTiketPesawat;				
				
				if(this._tbJualTiketPesawatDetilNoBooking != null)
				    _entityCopy.TbJualTiketPesawatDetilCollection = (TList<TbJualTiketPesawatDetil>)TbJualTiketPesawatBase.MakeCopyOf(this.TbJualTiketPesawatDetilCollection);				
								
				_entityCopy.EntityState = this.EntityState;

				return _entityCopy;
			}

			/// <summary>
			/// The existingCopies map pairs each source object with its copy, so an object that
			/// appears twice in a graph, or loops back, maps to one copy. The data object itself is
			/// not added to the map.
			/// </summary>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				// A null map is replaced by a new Hashtable, so a call without a map still copies
				// related objects consistently within this one call.
				if (existingCopies == null) 
					existingCopies = new System.Collections.Hashtable();	
								
				TbJualTiketPesawatEntityData _entityCopy = new TbJualTiketPesawatEntityData();
				
				_entityCopy.NoBooking = this.NoBooking;
				_entityCopy.OriginalNoBooking = this.OriginalNoBooking;
				_entityCopy.Rt = this.Rt;
				_entityCopy.Rw = this.Rw;
				_entityCopy.Dusun = this.Dusun;
				_entityCopy.Desa = this.Desa;
				_entityCopy.KodePesawat = this.KodePesawat;
				_entityCopy.Perusahaan = this.Perusahaan;
				_entityCopy.TglBerangkat = this.TglBerangkat;
				_entityCopy.Jam = this.Jam;
				_entityCopy.BerangkatDari = this.BerangkatDari;
				_entityCopy.Tanggal = this.Tanggal;
				_entityCopy.JamDari = this.JamDari;
				_entityCopy.Rombongan = this.Rombongan;
				_entityCopy.GrandTotal = this.GrandTotal;
				_entityCopy.Diskon = this.Diskon;
				_entityCopy.Jumlah = this.Jumlah;
				_entityCopy.Bayar = this.Bayar;
				_entityCopy.Sisa = this.Sisa;
				_entityCopy.Tgltrans = this.Tgltrans;
				_entityCopy.Kodeagen = this.Kodeagen;
                if (this.KodePesawatSource != null)
                {
                    // When the related object was already copied earlier in the same graph, that
                    // copy is reused, so two rows pointing at one price object still share one
                    // object after copying.
                    if (existingCopies.Contains(this.KodePesawatSource))
                        _entityCopy.KodePesawatSource = existingCopies[this.KodePesawatSource] as TbHargaTiketPesawat;
                    else
                        _entityCopy.KodePesawatSource = TbJualTiketPesawatBase.MakeCopyOf(this.KodePesawatSource, existingCopies) as TbHargaTiketPesawat;
                }
				
				// This reads the property rather than the field, so the source gets an empty list
				// if it had none, and the copy always receives a list, possibly empty.
				_entityCopy.TbJualTiketPesawatDetilCollection = (TList<TbJualTiketPesawatDetil>)TbJualTiketPesawatBase.MakeCopyOf(this.TbJualTiketPesawatDetilCollection, existingCopies);
								
				_entityCopy.EntityState = this.EntityState;

				return _entityCopy;
			}
			#endregion

			#region EntityState
			[XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// New data objects start as Added, so an entity built in code is treated as a new row
			/// until something sets another state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbJualTiketPesawatBase"/> class.
		/// </summary>
		public TbJualTiketPesawatBase() 
		{
			// A fresh data object means all columns null, no related objects and state Added; no
			// edit is open, so backupData starts empty.
			this.entityData = new TbJualTiketPesawatEntityData();
			this.backupData = null;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="TbJualTiketPesawatBase"/> class.
		/// </summary>
		/// <param name="_noBooking"></param>
		/// <param name="_rt"></param>
		/// <param name="_rw"></param>
		/// <param name="_dusun"></param>
		/// <param name="_desa"></param>
		/// <param name="_kodePesawat"></param>
		/// <param name="_perusahaan"></param>
		/// <param name="_tglBerangkat"></param>
		/// <param name="_jam"></param>
		/// <param name="_berangkatDari"></param>
		/// <param name="_tanggal"></param>
		/// <param name="_jamDari"></param>
		/// <param name="_rombongan"></param>
		/// <param name="_grandTotal"></param>
		/// <param name="_diskon"></param>
		/// <param name="_jumlah"></param>
		/// <param name="_bayar"></param>
		/// <param name="_sisa"></param>
		/// <param name="_tgltrans"></param>
		/// <param name="_kodeagen"></param>
		public TbJualTiketPesawatBase(string _noBooking, string _rt, string _rw, string _dusun, string _desa, string _kodePesawat, string _perusahaan, System.DateTime? _tglBerangkat, System.DateTime? _jam, string _berangkatDari, System.DateTime? _tanggal, System.DateTime? _jamDari, string _rombongan, decimal? _grandTotal, decimal? _diskon, decimal? _jumlah, decimal? _bayar, decimal? _sisa, System.DateTime? _tgltrans, string _kodeagen)
		{
			// Values below go through the public setters, so each non-null argument raises
			// ColumnChanging and ColumnChanged, and NoBooking is also copied into EntityId. Null
			// arguments are skipped by the setters' equality check because every field already
			// starts null. The state stays Added, since a setter only moves Unchanged to Changed.
			this.entityData = new TbJualTiketPesawatEntityData();
			this.backupData = null;

			this.NoBooking = _noBooking;
			this.Rt = _rt;
			this.Rw = _rw;
			this.Dusun = _dusun;
			this.Desa = _desa;
			this.KodePesawat = _kodePesawat;
			this.Perusahaan = _perusahaan;
			this.TglBerangkat = _tglBerangkat;
			this.Jam = _jam;
			this.BerangkatDari = _berangkatDari;
			this.Tanggal = _tanggal;
			this.JamDari = _jamDari;
			this.Rombongan = _rombongan;
			this.GrandTotal = _grandTotal;
			this.Diskon = _diskon;
			this.Jumlah = _jumlah;
			this.Bayar = _bayar;
			this.Sisa = _sisa;
			this.Tgltrans = _tgltrans;
			this.Kodeagen = _kodeagen;
		}
		#endregion Constructors

		#region Factory Methods
		
		/// <summary>
		/// Creates a new <see cref="TbJualTiketPesawat"/> object.
		/// </summary>
		/// <param name="_noBooking"></param>
		/// <param name="_rt"></param>
		/// <param name="_rw"></param>
		/// <param name="_dusun"></param>
		/// <param name="_desa"></param>
		/// <param name="_kodePesawat"></param>
		/// <param name="_perusahaan"></param>
		/// <param name="_tglBerangkat"></param>
		/// <param name="_jam"></param>
		/// <param name="_berangkatDari"></param>
		/// <param name="_tanggal"></param>
		/// <param name="_jamDari"></param>
		/// <param name="_rombongan"></param>
		/// <param name="_grandTotal"></param>
		/// <param name="_diskon"></param>
		/// <param name="_jumlah"></param>
		/// <param name="_bayar"></param>
		/// <param name="_sisa"></param>
		/// <param name="_tgltrans"></param>
		/// <param name="_kodeagen"></param>
		public static TbJualTiketPesawat CreateTbJualTiketPesawat(string _noBooking, string _rt, string _rw, string _dusun, string _desa, string _kodePesawat, string _perusahaan, System.DateTime? _tglBerangkat, System.DateTime? _jam, string _berangkatDari, System.DateTime? _tanggal, System.DateTime? _jamDari, string _rombongan, decimal? _grandTotal, decimal? _diskon, decimal? _jumlah, decimal? _bayar, decimal? _sisa, System.DateTime? _tgltrans, string _kodeagen)
		{
			// Builds the concrete TbJualTiketPesawat through its parameterless constructor and the
			// setters, so the result has state Added, no related object and a child list that is
			// created only when first read.
			TbJualTiketPesawat newTbJualTiketPesawat = new TbJualTiketPesawat();
			newTbJualTiketPesawat.NoBooking = _noBooking;
			newTbJualTiketPesawat.Rt = _rt;
			newTbJualTiketPesawat.Rw = _rw;
			newTbJualTiketPesawat.Dusun = _dusun;
			newTbJualTiketPesawat.Desa = _desa;
			newTbJualTiketPesawat.KodePesawat = _kodePesawat;
			newTbJualTiketPesawat.Perusahaan = _perusahaan;
			newTbJualTiketPesawat.TglBerangkat = _tglBerangkat;
			newTbJualTiketPesawat.Jam = _jam;
			newTbJualTiketPesawat.BerangkatDari = _berangkatDari;
			newTbJualTiketPesawat.Tanggal = _tanggal;
			newTbJualTiketPesawat.JamDari = _jamDari;
			newTbJualTiketPesawat.Rombongan = _rombongan;
			newTbJualTiketPesawat.GrandTotal = _grandTotal;
			newTbJualTiketPesawat.Diskon = _diskon;
			newTbJualTiketPesawat.Jumlah = _jumlah;
			newTbJualTiketPesawat.Bayar = _bayar;
			newTbJualTiketPesawat.Sisa = _sisa;
			newTbJualTiketPesawat.Tgltrans = _tgltrans;
			newTbJualTiketPesawat.Kodeagen = _kodeagen;

			return newTbJualTiketPesawat;
		}
		
		#endregion Factory Methods

		#region Properties	

		#region NoBooking
		/// <summary>
		/// 
		///  
		/// </summary>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.DataObjectField(true, false, false, 50)]
		[System.ComponentModel.Bindable(true)]
		public virtual string NoBooking
		{
			// DataObjectField(true, false, false, 50) marks this column as primary key, not
			// identity, not nullable, with length 50.
			get { return entityData.NoBooking; }
			set
			{
				// Assigning the value already held returns at once, with no events and no state
				// change; string equality here is by value, not by reference.
				if (entityData.NoBooking == value) 
					return;
				// The changing event carries the old value and the changed event below carries the
				// new one, so handlers can see both sides of the edit.
				OnColumnChanging(TbJualTiketPesawatColumn.NoBooking, entityData.NoBooking);
				entityData.NoBooking = value;
				// Reading EntityId creates the key object on first use, so the key always follows
				// NoBooking once the setter runs.
				this.EntityId.NoBooking = value;
				// Only Unchanged moves to Changed; an Added entity stays Added, so a new row that
				// is edited before saving is still inserted. Example: an Unchanged entity with
				// NoBooking "B1" set to "B2" becomes Changed.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketPesawatColumn.NoBooking, entityData.NoBooking);
				OnPropertyChanged("NoBooking");
			}
		}
		#endregion
		
		#region OriginalNoBooking
		/// <summary>
		/// Holds the Original NoBooking value.
		/// </summary>    
		[System.ComponentModel.Browsable(false)]
		public virtual string OriginalNoBooking
		{
			// Plain pass-through to the data object; unlike the column setters it raises no events
			// and never touches EntityState.
			get { return entityData.OriginalNoBooking; }
			set { entityData.OriginalNoBooking = value; }
		}
		#endregion
		#region Rt
		/// <summary>
		/// 
		///  
		/// </summary>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		[System.ComponentModel.Bindable(true)]
		public virtual string Rt
		{
			// Same setter sequence as NoBooking but without the key update; DataObjectField(false,
			// false, true, 50) marks a nullable non-key column of length 50.
			get { return entityData.Rt; }
			set
			{
				// Setting null over null, or the same text again, is a no-op with no events.
				if (entityData.Rt == value) 
					return;
				OnColumnChanging(TbJualTiketPesawatColumn.Rt, entityData.Rt);
				entityData.Rt = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketPesawatColumn.Rt, entityData.Rt);
				OnPropertyChanged("Rt");
			}
		}
		#endregion
		#region Rw
		/// <summary>
		/// 
		///  
		/// </summary>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		[System.ComponentModel.Bindable(true)]
		public virtual string Rw
		{
			// Same setter sequence as Rt: skip on equal value, changing event with the old value,
			// store, Unchanged to Changed, changed event with the new value, property
			// notification.
			get { return entityData.Rw; }
			set
			{
				if (entityData.Rw == value) 
					return;
				OnColumnChanging(TbJualTiketPesawatColumn.Rw, entityData.Rw);
				entityData.Rw = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketPesawatColumn.Rw, entityData.Rw);
				OnPropertyChanged("Rw");
			}
		}
		#endregion
		#region Dusun
		/// <summary>
		/// 
		///  
		/// </summary>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		[System.ComponentModel.Bindable(true)]
		public virtual string Dusun
		{
			// Nullable string column of length 50; the setter follows the Rt sequence.
			get { return entityData.Dusun; }
			set
			{
				if (entityData.Dusun == value) 
					return;
				OnColumnChanging(TbJualTiketPesawatColumn.Dusun, entityData.Dusun);
				entityData.Dusun = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketPesawatColumn.Dusun, entityData.Dusun);
				OnPropertyChanged("Dusun");
			}
		}
		#endregion
		#region Desa
		/// <summary>
		/// 
		///  
		/// </summary>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		[System.ComponentModel.Bindable(true)]
		public virtual string Desa
		{
			// Nullable string column of length 50; the setter follows the Rt sequence.
			get { return entityData.Desa; }
			set
			{
				if (entityData.Desa == value) 
					return;
				OnColumnChanging(TbJualTiketPesawatColumn.Desa, entityData.Desa);
				entityData.Desa = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketPesawatColumn.Desa, entityData.Desa);
				OnPropertyChanged("Desa");
			}
		}
		#endregion
		#region KodePesawat
		/// <summary>
		/// 
		///  
		/// </summary>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		[System.ComponentModel.Bindable(true)]
		public virtual string KodePesawat
		{
			// Changing this code leaves KodePesawatSource as it was; the two are stored
			// separately.
			get { return entityData.KodePesawat; }
			set
			{
				if (entityData.KodePesawat == value) 
					return;
				OnColumnChanging(TbJualTiketPesawatColumn.KodePesawat, entityData.KodePesawat);
				entityData.KodePesawat = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketPesawatColumn.KodePesawat, entityData.KodePesawat);
				OnPropertyChanged("KodePesawat");
			}
		}
		#endregion
		#region Perusahaan
		/// <summary>
		/// 
		///  
		/// </summary>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		[System.ComponentModel.Bindable(true)]
		public virtual string Perusahaan
		{
			// Nullable string column of length 50; the setter follows the Rt sequence.
			get { return entityData.Perusahaan; }
			set
			{
				if (entityData.Perusahaan == value) 
					return;
				OnColumnChanging(TbJualTiketPesawatColumn.Perusahaan, entityData.Perusahaan);
				entityData.Perusahaan = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketPesawatColumn.Perusahaan, entityData.Perusahaan);
				OnPropertyChanged("Perusahaan");
			}
		}
		#endregion
		#region TglBerangkat
		/// <summary>
		/// 
		///   
		/// </summary>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(true)]
		public virtual System.DateTime? TglBerangkat
		{
			// Date columns declare no length in DataObjectField and have no validation rule in
			// AddValidationRules.
			get { return entityData.TglBerangkat; }
			set
			{
				// Lifted nullable equality: null equals null, null never equals a date, and two
				// dates are equal only when their tick counts and DateTimeKind match.
				if (entityData.TglBerangkat == value) 
					return;
				OnColumnChanging(TbJualTiketPesawatColumn.TglBerangkat, entityData.TglBerangkat);
				entityData.TglBerangkat = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketPesawatColumn.TglBerangkat, entityData.TglBerangkat);
				OnPropertyChanged("TglBerangkat");
			}
		}
		#endregion
		#region Jam
		/// <summary>
		/// 
		///   
		/// </summary>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(true)]
		public virtual System.DateTime? Jam
		{
			// Same nullable DateTime comparison and setter sequence as TglBerangkat.
			get { return entityData.Jam; }
			set
			{
				if (entityData.Jam == value) 
					return;
				OnColumnChanging(TbJualTiketPesawatColumn.Jam, entityData.Jam);
				entityData.Jam = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketPesawatColumn.Jam, entityData.Jam);
				OnPropertyChanged("Jam");
			}
		}
		#endregion
		#region BerangkatDari
		/// <summary>
		/// 
		///  
		/// </summary>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		[System.ComponentModel.Bindable(true)]
		public virtual string BerangkatDari
		{
			// Nullable string column of length 50; the setter follows the Rt sequence.
			get { return entityData.BerangkatDari; }
			set
			{
				if (entityData.BerangkatDari == value) 
					return;
				OnColumnChanging(TbJualTiketPesawatColumn.BerangkatDari, entityData.BerangkatDari);
				entityData.BerangkatDari = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketPesawatColumn.BerangkatDari, entityData.BerangkatDari);
				OnPropertyChanged("BerangkatDari");
			}
		}
		#endregion
		#region Tanggal
		/// <summary>
		/// 
		///   
		/// </summary>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(true)]
		public virtual System.DateTime? Tanggal
		{
			// Same nullable DateTime comparison and setter sequence as TglBerangkat.
			get { return entityData.Tanggal; }
			set
			{
				if (entityData.Tanggal == value) 
					return;
				OnColumnChanging(TbJualTiketPesawatColumn.Tanggal, entityData.Tanggal);
				entityData.Tanggal = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketPesawatColumn.Tanggal, entityData.Tanggal);
				OnPropertyChanged("Tanggal");
			}
		}
		#endregion
		#region JamDari
		/// <summary>
		/// 
		///   
		/// </summary>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(true)]
		public virtual System.DateTime? JamDari
		{
			// Same nullable DateTime comparison and setter sequence as TglBerangkat.
			get { return entityData.JamDari; }
			set
			{
				if (entityData.JamDari == value) 
					return;
				OnColumnChanging(TbJualTiketPesawatColumn.JamDari, entityData.JamDari);
				entityData.JamDari = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketPesawatColumn.JamDari, entityData.JamDari);
				OnPropertyChanged("JamDari");
			}
		}
		#endregion
		#region Rombongan
		/// <summary>
		/// 
		///  
		/// </summary>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		[System.ComponentModel.Bindable(true)]
		public virtual string Rombongan
		{
			// Nullable string column of length 50; the setter follows the Rt sequence.
			get { return entityData.Rombongan; }
			set
			{
				if (entityData.Rombongan == value) 
					return;
				OnColumnChanging(TbJualTiketPesawatColumn.Rombongan, entityData.Rombongan);
				entityData.Rombongan = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketPesawatColumn.Rombongan, entityData.Rombongan);
				OnPropertyChanged("Rombongan");
			}
		}
		#endregion
		#region GrandTotal
		/// <summary>
		/// 
		///   
		/// </summary>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal? GrandTotal
		{
			// Nullable decimal column with no declared length and no validation rule.
			get { return entityData.GrandTotal; }
			set
			{
				// Decimal equality is numeric, so assigning 10.00m over 10.0m counts as equal and
				// returns with no event, even though the stored scale differs.
				if (entityData.GrandTotal == value) 
					return;
				OnColumnChanging(TbJualTiketPesawatColumn.GrandTotal, entityData.GrandTotal);
				entityData.GrandTotal = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketPesawatColumn.GrandTotal, entityData.GrandTotal);
				OnPropertyChanged("GrandTotal");
			}
		}
		#endregion
		#region Diskon
		/// <summary>
		/// 
		///   
		/// </summary>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal? Diskon
		{
			// Same nullable decimal comparison and setter sequence as GrandTotal.
			get { return entityData.Diskon; }
			set
			{
				if (entityData.Diskon == value) 
					return;
				OnColumnChanging(TbJualTiketPesawatColumn.Diskon, entityData.Diskon);
				entityData.Diskon = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketPesawatColumn.Diskon, entityData.Diskon);
				OnPropertyChanged("Diskon");
			}
		}
		#endregion
		#region Jumlah
		/// <summary>
		/// 
		///   
		/// </summary>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal? Jumlah
		{
			// Same nullable decimal comparison and setter sequence as GrandTotal.
			get { return entityData.Jumlah; }
			set
			{
				if (entityData.Jumlah == value) 
					return;
				OnColumnChanging(TbJualTiketPesawatColumn.Jumlah, entityData.Jumlah);
				entityData.Jumlah = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketPesawatColumn.Jumlah, entityData.Jumlah);
				OnPropertyChanged("Jumlah");
			}
		}
		#endregion
		#region Bayar
		/// <summary>
		/// 
		///   
		/// </summary>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal? Bayar
		{
			// Same nullable decimal comparison and setter sequence as GrandTotal.
			get { return entityData.Bayar; }
			set
			{
				if (entityData.Bayar == value) 
					return;
				OnColumnChanging(TbJualTiketPesawatColumn.Bayar, entityData.Bayar);
				entityData.Bayar = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketPesawatColumn.Bayar, entityData.Bayar);
				OnPropertyChanged("Bayar");
			}
		}
		#endregion
		#region Sisa
		/// <summary>
		/// 
		///   
		/// </summary>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal? Sisa
		{
			// Same nullable decimal comparison and setter sequence as GrandTotal.
			get { return entityData.Sisa; }
			set
			{
				if (entityData.Sisa == value) 
					return;
				OnColumnChanging(TbJualTiketPesawatColumn.Sisa, entityData.Sisa);
				entityData.Sisa = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketPesawatColumn.Sisa, entityData.Sisa);
				OnPropertyChanged("Sisa");
			}
		}
		#endregion
		#region Tgltrans
		/// <summary>
		/// 
		///   
		/// </summary>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(true)]
		public virtual System.DateTime? Tgltrans
		{
			// Same nullable DateTime comparison and setter sequence as TglBerangkat.
			get { return entityData.Tgltrans; }
			set
			{
				if (entityData.Tgltrans == value) 
					return;
				OnColumnChanging(TbJualTiketPesawatColumn.Tgltrans, entityData.Tgltrans);
				entityData.Tgltrans = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketPesawatColumn.Tgltrans, entityData.Tgltrans);
				OnPropertyChanged("Tgltrans");
			}
		}
		#endregion
		#region Kodeagen
		/// <summary>
		/// 
		///  
		/// </summary>
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		[System.ComponentModel.Bindable(true)]
		public virtual string Kodeagen
		{
			// Nullable string column of length 50; the setter follows the Rt sequence.
			get { return entityData.Kodeagen; }
			set
			{
				if (entityData.Kodeagen == value) 
					return;
				OnColumnChanging(TbJualTiketPesawatColumn.Kodeagen, entityData.Kodeagen);
				entityData.Kodeagen = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbJualTiketPesawatColumn.Kodeagen, entityData.Kodeagen);
				OnPropertyChanged("Kodeagen");
			}
		}
		#endregion
			
		///<summary>
		/// Holds the TbHargaTiketPesawat object referenced by KodePesawat.
		///</summary>	
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public virtual TbHargaTiketPesawat KodePesawatSource
		{
			// Plain pass-through with no events and no state change, so swapping the related
			// object does not mark the entity Changed.
			get { return entityData.KodePesawatSource; }
			set { entityData.KodePesawatSource = value; }
		}
		//DataRelationship 1:M
		///<summary>
		/// Holds collection of TbJualTiketPesawatDetil objects 
		/// by a one-to-many relationship.
		/// Table:TBJualTiketPesawatDetil.NoBooking=>TBJualTiketPesawat.NoBooking
		///</summary>	
		[System.ComponentModel.Bindable(true)]
		public virtual TList<TbJualTiketPesawatDetil> TbJualTiketPesawatDetilCollection
		{
			// Returns the lazily created list from the data object, so callers get an empty list
			// rather than null when no children were loaded.
			get { return entityData.TbJualTiketPesawatDetilCollection; }
			set { entityData.TbJualTiketPesawatDetilCollection = value; }
		}

		#region IValidatable

		/// <summary>
		/// Registers one not-null rule for the key and a 50-character maximum for each string
		/// column, matching the lengths in the DataObjectField attributes. Date and decimal columns
		/// get no rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoBooking", "No Booking"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,
				new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("NoBooking", "No Booking", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,
				new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Rt", "Rt", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,
				new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Rw", "Rw", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,
				new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Dusun", "Dusun", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,
				new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Desa", "Desa", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,
				new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("KodePesawat", "Kode Pesawat", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,
				new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Perusahaan", "Perusahaan", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,
				new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("BerangkatDari", "Berangkat Dari", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,
				new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Rombongan", "Rombongan", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,
				new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Kodeagen", "Kodeagen", 50));
		}
		#endregion

		/// <summary>
		/// Gets the name of the SqlTableName for the object.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			// Database table name, which differs in casing from the type name.
			get { return @"TBJualTiketPesawat"; }
		}
    
    	/// <summary>
		/// Gets the name of the Columns for the object.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
		get
		{
			// Database column names, which do not always match the property names (TglBerangkat
			// maps to Tgl_Berangkat, tgltrans is lower case). The order follows the property order
			// in this type, and a new array is returned on every read, so callers may change it
			// freely.
			return new string[] {
				@"NoBooking"
				, @"RT"
				, @"RW"
				, @"Dusun"
				, @"Desa"
				, @"KodePesawat"
				, @"Perusahaan"
				, @"Tgl_Berangkat"
				, @"Jam"
				, @"Berangkat_dari"
				, @"Tanggal"
				, @"Jam_dari"
				, @"Rombongan"
				, @"Grand_Total"
				, @"Diskon"
				, @"Jumlah"
				, @"Bayar"
				, @"Sisa"
				, @"tgltrans"
				, @"Kodeagen"
			};
		}
	}		
	#endregion	
		
	#region Methods	
	
	#region OnCancelAddNew
	/// <summary>
	/// The event field is excluded from binary serialization, so subscribers are not carried into a
	/// serialized copy.
	/// </summary>
	[field: NonSerialized]
	public event CancelAddNewEventHandler CancelAddNew;
	/// <summary>
	/// Nothing is raised while SuppressEntityEvents is set.
	/// </summary>
	public void OnCancelAddNew()
	{
		if(!SuppressEntityEvents)
		{
			// Copying the delegate to a local first means an unsubscribe between the null check
			// and the call cannot leave a null handler.
			CancelAddNewEventHandler handler = CancelAddNew;
			if(handler != null)
			{
				handler(this, System.EventArgs.Empty);
			}
		}
	}
	public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
	#endregion	

	#region IEditableObject functions

	/// <summary>
	/// Called through the IEditableObject interface only. A nested BeginEdit while an edit is open
	/// keeps the first backup, so CancelEdit always returns to the state from before the outermost
	/// edit.
	/// </summary>
	void System.ComponentModel.IEditableObject.BeginEdit()
	{
		if (!this.inTxn)
		{
			// The backup is a clone, so edits to entityData during the edit cannot alter it;
			// EntityState is captured with the values.
			this.backupData = this.entityData.Clone() as TbJualTiketPesawatEntityData;
			this.inTxn = true;
		}
	}
	/// <summary>
	/// Override of IEditableObject.
	/// </summary>
	void System.ComponentModel.IEditableObject.CancelEdit()
	{
		if (this.inTxn)
		{
			// The backup object itself becomes the current data, so values and EntityState both
			// return to their pre-edit state.
			this.entityData = this.backupData;
			this.backupData = null;
			this.inTxn = false;
			
			// An entity that a binding added and that is then cancelled is taken out of its parent
			// list, so an abandoned new row leaves no trace in the list.
			if(this.bindingIsNew)
			{
				if(this.parentCollection != null)
					this.parentCollection.Remove((TbJualTiketPesawat)this);
			}
	
		}
	}

	/// <summary>
	/// Drops the backup without restoring it, keeping the edited values.
	/// </summary>
	void System.ComponentModel.IEditableObject.EndEdit()
	{
		if (this.inTxn)
		{
			this.backupData = null;
			if(this.IsDirty)
			{
				// A row that binding created and then edited is marked Added; an existing row
				// moves from Unchanged to Changed, while Added or other states are left as they
				// are.
				if(this.bindingIsNew)
				{
					this.EntityState = EntityState.Added;
					bindingIsNew = false;
				}
				else
				{
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
			}
			// Cleared whether or not the entity was dirty, so a later edit of the same row is not
			// treated as new.
			this.bindingIsNew = false;
			this.inTxn = false;
		}
	}

	[System.Xml.Serialization.XmlIgnore]
	[System.ComponentModel.Browsable(false)]
	public override object ParentCollection
	{
		get { return this.parentCollection; }
		// Any value that is not a TList of this entity type becomes null through the as cast,
		// which unlinks the entity from its list.
		set { this.parentCollection = value as TList<TbJualTiketPesawat>; }
	}

	/// <summary>
	/// Tells the parent list about a completed change. Nothing is sent while events are suppressed,
	/// while an edit is open, or when the entity has no parent list.
	/// </summary>
	private void OnEntityChanged()
	{
		if(SuppressEntityEvents || this.inTxn || this.parentCollection == null)
			return;
		this.parentCollection.EntityChanged(this as TbJualTiketPesawat);
	}

	#endregion

	#region Copy

	/// <summary>
	/// Performs a memberwise copy of the object and its reference type members. 
	/// </summary>
	/// <param name="existingCopies">An <see cref="System.Collections.IDictionary"/> containing the current shallow copied objects in the chain. The key is the object being copied. The value is the copy of that object</param>        
    protected virtual TbJualTiketPesawat Copy(System.Collections.IDictionary existingCopies)
	{
		// Copies the entity and every object reachable from it, reusing copies already recorded in
		// existingCopies.
		if (existingCopies == null)
		{
			existingCopies = new System.Collections.Hashtable();
		}
		TbJualTiketPesawat copy = new TbJualTiketPesawat();
		// Recording this entity before its related objects are copied lets a child that points
		// back here resolve to this copy instead of recursing. Hashtable.Add throws
		// ArgumentException if this entity is already a key, so a map that already holds it must
		// not be passed in.
		existingCopies.Add(this, copy);

		// Suppression keeps the copy's setters from raising events or notifying a list while it is
		// filled in.
		copy.SuppressEntityEvents = true;
				copy.NoBooking = this.NoBooking;
		copy.OriginalNoBooking = this.OriginalNoBooking;
		copy.Rt = this.Rt;
		copy.Rw = this.Rw;
		copy.Dusun = this.Dusun;
		copy.Desa = this.Desa;
		copy.KodePesawat = this.KodePesawat;
		copy.Perusahaan = this.Perusahaan;
		copy.TglBerangkat = this.TglBerangkat;
		copy.Jam = this.Jam;
		copy.BerangkatDari = this.BerangkatDari;
		copy.Tanggal = this.Tanggal;
		copy.JamDari = this.JamDari;
		copy.Rombongan = this.Rombongan;
		copy.GrandTotal = this.GrandTotal;
		copy.Diskon = this.Diskon;
		copy.Jumlah = this.Jumlah;
		copy.Bayar = this.Bayar;
		copy.Sisa = this.Sisa;
		copy.Tgltrans = this.Tgltrans;
		copy.Kodeagen = this.Kodeagen;
		
		if (this.KodePesawatSource != null)
		{
		if (existingCopies.Contains(this.KodePesawatSource))
			copy.KodePesawatSource = existingCopies[this.KodePesawatSource] as TbHargaTiketPesawat;
		else
			copy.KodePesawatSource = TbJualTiketPesawatBase.MakeCopyOf(this.KodePesawatSource, existingCopies) as TbHargaTiketPesawat;
		}
		// Reading the property here creates an empty child list on the source when none existed,
		// so the copy always receives a copied list.
		copy.TbJualTiketPesawatDetilCollection = (TList<TbJualTiketPesawatDetil>) TbJualTiketPesawatBase.MakeCopyOf(this.TbJualTiketPesawatDetilCollection, existingCopies);
				// Restored last because the setters above run on a fresh Added copy; this gives
				// the copy the source's real state.
				copy.EntityState = this.EntityState;
		copy.SuppressEntityEvents = false;
        return copy;
	}
	
	/// <summary>
	/// Creates a new object that is a copy of the current instance. 
	/// </summary>
	public virtual TbJualTiketPesawat Copy()
	{
        // Starts a new copy graph with no earlier copies.
        return this.Copy(null);
	}
	
	/// <summary>
	/// Creates a new object that is a copy of the current instance. 
	/// </summary>
	public object Clone()
	{
		// Returns a full copy through Copy with a new map, typed as object for ICloneable.
		return this.Copy(null);
	}


	/// <summary>
	/// Creates a new object that is a copy of the current instance. 
	/// </summary>
	/// <param name="existingCopies">existing copies of the object in a same tree of a Deep memberwise copy</param>
	public object Clone(System.Collections.IDictionary existingCopies)
	{
		// Entry point for ICloneableEx, which lets another entity's copy pass its map in so shared
		// objects stay shared.
		return this.Copy(existingCopies);
	}

	/// <summary>
	/// Static method and checks for a null value.
	/// </summary>
	/// <param name="x">Object to make a copy of.</param>
	public static object MakeCopyOf(object x)
	{
		// Null gives null, an ICloneable gives its own Clone result, and anything else throws
		// NotSupportedException.
		if (x == null)
			return null;

		if (x is ICloneable)
			return (x as ICloneable).Clone();
		else
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");  

	}

	/// <summary>
	/// Static method and checks for a null value.
	/// </summary>
	/// <param name="x">Object to make a copy of.</param>
	/// <param name="existingCopies">An <see cref="System.Collections.IDictionary"/> containing the current shallow copied objects in the chain. The key is the object being copied. The value is the copy of that object</param>        
	public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
	{
		if (x == null)
			return null;
		
		// ICloneableEx is preferred because it carries the shared map; a plain ICloneable object
		// falls back to Clone and starts its own graph.
		if (x is ICloneableEx)
			return (x as ICloneableEx).Clone(existingCopies);
		else
		{
			if (x is ICloneable)
				return (x as ICloneable).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");  
		}
	}

	/// <summary>
	/// Creates a deep copy (a copy that duplicates the state only and does not create any object references). 
	/// </summary>
	public virtual TbJualTiketPesawat DeepCopy()
	{
        // Delegates to EntityHelper.Clone for the concrete type.
        return EntityHelper.Clone<TbJualTiketPesawat>(this as TbJualTiketPesawat);
	}
	#endregion

	#region CancelChanges
	/// <summary>
	/// Discards all changes made to this object since the last <see cref="M:AcceptChanges">AcceptChanges</see> was  <see cref="M:System.ComponentModel.IEditableObject.EndEdit">called.</see>
	/// </summary>
	public override void CancelChanges()
	{
		// Ends any open binding edit first by restoring its backup, so a half-finished edit is
		// undone too.
		System.ComponentModel.IEditableObject obj = (System.ComponentModel.IEditableObject) this;
		obj.CancelEdit();
		// Without a snapshot from AcceptChanges only the open edit is undone. With one, current
		// data becomes a clone of it, so the snapshot survives for later cancels.
		if (_originalData != null)
		{
			this.entityData = _originalData.Clone() as TbJualTiketPesawatEntityData;
		}
	}
	#endregion
		
	#region AcceptChanges
	/// <summary>
	/// Commits all changes made to this object since the last time <see cref="M:AcceptChanges">AcceptChanges</see> was called.
	/// </summary>
	public override void AcceptChanges()
	{
		// The base class runs first; then the snapshot is taken as a clone, so later edits to
		// entityData do not leak into it. Values, related objects, child list and EntityState are
		// all captured.
		base.AcceptChanges();
		this._originalData = null;
		this._originalData = entityData.Clone() as TbJualTiketPesawatEntityData;
	}
	#endregion
	
	
	#region IsPropertyChanged
	/// <summary>
	/// Determines whether the specific property or field has been changed since the
	/// entity was created or modified.
	/// </summary>
	/// <param name="column"><see cref="TbJualTiketPesawatColumn"/> field to check for modifications.</param>
	/// <returns>
	/// 	<c>True</c> if the specific property or field has been changed since the
	/// entity was created or modified; otherwise, <c>False</c>.
	/// </returns>
	public bool IsPropertyChanged(TbJualTiketPesawatColumn column)
	{
		// Compares one column of the current data with the AcceptChanges snapshot; strings compare
		// by value and nullable values by lifted inequality. The snapshot must exist, because
		// _originalData is dereferenced without a null check. A column with no case returns false.
		switch (column)
		{
			case TbJualTiketPesawatColumn.NoBooking:
			    return this.entityData.NoBooking != this._originalData.NoBooking;
			case TbJualTiketPesawatColumn.Rt:
			    return this.entityData.Rt != this._originalData.Rt;
			case TbJualTiketPesawatColumn.Rw:
			    return this.entityData.Rw != this._originalData.Rw;
			case TbJualTiketPesawatColumn.Dusun:
			    return this.entityData.Dusun != this._originalData.Dusun;
			case TbJualTiketPesawatColumn.Desa:
			    return this.entityData.Desa != this._originalData.Desa;
			case TbJualTiketPesawatColumn.KodePesawat:
			    return this.entityData.KodePesawat != this._originalData.KodePesawat;
			case TbJualTiketPesawatColumn.Perusahaan:
			    return this.entityData.Perusahaan != this._originalData.Perusahaan;
			case TbJualTiketPesawatColumn.TglBerangkat:
			    return this.entityData.TglBerangkat != this._originalData.TglBerangkat;
			case TbJualTiketPesawatColumn.Jam:
			    return this.entityData.Jam != this._originalData.Jam;
			case TbJualTiketPesawatColumn.BerangkatDari:
			    return this.entityData.BerangkatDari != this._originalData.BerangkatDari;
			case TbJualTiketPesawatColumn.Tanggal:
			    return this.entityData.Tanggal != this._originalData.Tanggal;
			case TbJualTiketPesawatColumn.JamDari:
			    return this.entityData.JamDari != this._originalData.JamDari;
			case TbJualTiketPesawatColumn.Rombongan:
			    return this.entityData.Rombongan != this._originalData.Rombongan;
			case TbJualTiketPesawatColumn.GrandTotal:
			    return this.entityData.GrandTotal != this._originalData.GrandTotal;
			case TbJualTiketPesawatColumn.Diskon:
			    return this.entityData.Diskon != this._originalData.Diskon;
			case TbJualTiketPesawatColumn.Jumlah:
			    return this.entityData.Jumlah != this._originalData.Jumlah;
			case TbJualTiketPesawatColumn.Bayar:
			    return this.entityData.Bayar != this._originalData.Bayar;
			case TbJualTiketPesawatColumn.Sisa:
			    return this.entityData.Sisa != this._originalData.Sisa;
			case TbJualTiketPesawatColumn.Tgltrans:
			    return this.entityData.Tgltrans != this._originalData.Tgltrans;
			case TbJualTiketPesawatColumn.Kodeagen:
			    return this.entityData.Kodeagen != this._originalData.Kodeagen;
			default:
				return false;
		}
	}
	#endregion
	
	#region HasDataChanged
	/// <summary>
	/// Check any Changes has been made to this entity.
	/// </summary>
	/// <returns cref="bool">True > Changed, False > No Change.</returns>
	public bool HasDataChanged()
	{
		// Short-circuit OR stops comparing at the first differing column and returns true. It
		// needs the AcceptChanges snapshot just like IsPropertyChanged, and it does not look at
		// KodePesawatSource or the child list.
		bool result = false;
		result = result || this.entityData.NoBooking != this._originalData.NoBooking;
		result = result || this.entityData.Rt != this._originalData.Rt;
		result = result || this.entityData.Rw != this._originalData.Rw;
		result = result || this.entityData.Dusun != this._originalData.Dusun;
		result = result || this.entityData.Desa != this._originalData.Desa;
		result = result || this.entityData.KodePesawat != this._originalData.KodePesawat;
		result = result || this.entityData.Perusahaan != this._originalData.Perusahaan;
		result = result || this.entityData.TglBerangkat != this._originalData.TglBerangkat;
		result = result || this.entityData.Jam != this._originalData.Jam;
		result = result || this.entityData.BerangkatDari != this._originalData.BerangkatDari;
		result = result || this.entityData.Tanggal != this._originalData.Tanggal;
		result = result || this.entityData.JamDari != this._originalData.JamDari;
		result = result || this.entityData.Rombongan != this._originalData.Rombongan;
		result = result || this.entityData.GrandTotal != this._originalData.GrandTotal;
		result = result || this.entityData.Diskon != this._originalData.Diskon;
		result = result || this.entityData.Jumlah != this._originalData.Jumlah;
		result = result || this.entityData.Bayar != this._originalData.Bayar;
		result = result || this.entityData.Sisa != this._originalData.Sisa;
		result = result || this.entityData.Tgltrans != this._originalData.Tgltrans;
		result = result || this.entityData.Kodeagen != this._originalData.Kodeagen;
		return result;
	}
	#endregion
		
	#region GetOriginalEntity()
	/// <summary>
	/// Gets the original TbJualTiketPesawat object.
	/// </summary>
	/// <remarks>Returns a new TbJualTiketPesawat object, with the original (unmodified) values.</remarks>
	/// <returns>A new TbJualTiketPesawat object, with the original (unmodified) values.</returns>
	public TbJualTiketPesawat GetOriginalEntity()
	{
		// With a snapshot, a new entity is built from its column values through the factory, so
		// the result has state Added and no related object or children. Without one, a full copy
		// of the current entity is returned.
		if (this._originalData != null)
			return TbJualTiketPesawat.CreateTbJualTiketPesawat(this._originalData.NoBooking, this._originalData.Rt, this._originalData.Rw, this._originalData.Dusun, this._originalData.Desa, this._originalData.KodePesawat, this._originalData.Perusahaan, this._originalData.TglBerangkat, this._originalData.Jam, this._originalData.BerangkatDari, this._originalData.Tanggal, this._originalData.JamDari, this._originalData.Rombongan, this._originalData.GrandTotal, this._originalData.Diskon, this._originalData.Jumlah, this._originalData.Bayar, this._originalData.Sisa, this._originalData.Tgltrans, this._originalData.Kodeagen);
		else
            return (TbJualTiketPesawat)this.Clone();
	}
	#endregion
		
	#region Equals
	/// <summary>
	/// Determines whether the specified System.Object is equal to the current System.Object.
	/// </summary>
	/// <param name="Object1">The System.Object to compare with the current System.Object.</param>
	/// <returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
	public override bool Equals(object Object1)
	{
		// Null and DBNull.Value are never equal. Any TbJualTiketPesawatBase is compared by column
		// values, so two different instances holding the same values are equal.
		if (Object1 != null) 
            if (Object1 != System.DBNull.Value)
                if (Object1 is TbJualTiketPesawatBase)
			        return TbJualTiketPesawatBase.ValueEquals(this, (TbJualTiketPesawatBase)Object1);
		
		return false;
	}
	/// <summary>
	/// Serves as a hash function for a particular type.
	/// </summary>
	/// <returns>A hash code for the current System.Object.</returns>
	public override int GetHashCode()
	{
		// Each column is turned into a string, null becoming the empty string, and the string
		// hashes are combined with XOR. The value depends on mutable columns, so it changes
		// whenever a column is set; dates and decimals go through ToString under the current
		// culture. Because XOR is used, equal text in two columns cancels out: Rt "1" and Rw "1"
		// contribute zero together.
		return (this.NoBooking == null ? string.Empty : this.NoBooking).GetHashCode()
				 ^ (this.Rt == null ? string.Empty : this.Rt).GetHashCode()
				 ^ (this.Rw == null ? string.Empty : this.Rw).GetHashCode()
				 ^ (this.Dusun == null ? string.Empty : this.Dusun).GetHashCode()
				 ^ (this.Desa == null ? string.Empty : this.Desa).GetHashCode()
				 ^ (this.KodePesawat == null ? string.Empty : this.KodePesawat).GetHashCode()
				 ^ (this.Perusahaan == null ? string.Empty : this.Perusahaan).GetHashCode()
				 ^ (this.TglBerangkat == null ? string.Empty : this.TglBerangkat.ToString()).GetHashCode()
				 ^ (this.Jam == null ? string.Empty : this.Jam.ToString()).GetHashCode()
				 ^ (this.BerangkatDari == null ? string.Empty : this.BerangkatDari).GetHashCode()
				 ^ (this.Tanggal == null ? string.Empty : this.Tanggal.ToString()).GetHashCode()
				 ^ (this.JamDari == null ? string.Empty : this.JamDari.ToString()).GetHashCode()
				 ^ (this.Rombongan == null ? string.Empty : this.Rombongan).GetHashCode()
				 ^ (this.GrandTotal == null ? string.Empty : this.GrandTotal.ToString()).GetHashCode()
				 ^ (this.Diskon == null ? string.Empty : this.Diskon.ToString()).GetHashCode()
				 ^ (this.Jumlah == null ? string.Empty : this.Jumlah.ToString()).GetHashCode()
				 ^ (this.Bayar == null ? string.Empty : this.Bayar.ToString()).GetHashCode()
				 ^ (this.Sisa == null ? string.Empty : this.Sisa.ToString()).GetHashCode()
				 ^ (this.Tgltrans == null ? string.Empty : this.Tgltrans.ToString()).GetHashCode()
				 ^ (this.Kodeagen == null ? string.Empty : this.Kodeagen).GetHashCode();
		}
	#endregion
	
	#region ValueEquals
	/// <summary>
	/// Determines whether the specified TbJualTiketPesawatBase is equal to the current TbJualTiketPesawatBase.
	/// </summary>
	/// <param name="toObject">The TbJualTiketPesawatBase to compare with the current TbJualTiketPesawatBase.</param>
	/// <returns>true if the specified TbJualTiketPesawatBase is equal to the current TbJualTiketPesawatBase; otherwise, false.</returns>
	public virtual bool Equals(TbJualTiketPesawatBase toObject)
	{
		// Null gives false; otherwise the same column comparison as ValueEquals.
		if (toObject == null) return false;
		return TbJualTiketPesawatBase.ValueEquals(this, toObject);
	}
	
	/// <summary>
	/// Compares two TbJualTiketPesawatBase objects. The return value is true if the objects are equal; otherwise, false.
	/// </summary>
	/// <param name="Object1">The first value to compare.</param>
	/// <param name="Object2">The second value to compare.</param>
	/// <returns>A Boolean indicating whether or not the values are equal.</returns>
	public static bool ValueEquals(TbJualTiketPesawatBase Object1, TbJualTiketPesawatBase Object2)
	{
		// Two nulls are equal and exactly one null is not. After that every column is checked and
		// any mismatch clears the result, with no early exit. EntityState, KodePesawatSource and
		// the child list are not compared. Example: equal NoBooking but Rt null on one side and
		// "1" on the other gives false.
		bool equalValues = true;
		if(Object1 == null && Object2 == null) return true;
		if(Object1 == null ^ Object2 == null) return false;

			
		// String inequality is by value; two null keys count as equal.
		if (Object1.NoBooking != Object2.NoBooking) equalValues = false;
		
		// For these string and nullable columns the null branches give the same result as a plain
		// inequality: both null is equal, one null is unequal, both set compares the values.
		if (Object1.Rt != null && Object2.Rt != null)
		{
			if (Object1.Rt != Object2.Rt) equalValues = false;
		}
		else
		{
			if (Object1.Rt == null ^ Object2.Rt == null)
			{
				equalValues = false;
			}
		}
		
		if (Object1.Rw != null && Object2.Rw != null)
		{
			if (Object1.Rw != Object2.Rw) equalValues = false;
		}
		else
		{
			if (Object1.Rw == null ^ Object2.Rw == null)
			{
				equalValues = false;
			}
		}
		
		if (Object1.Dusun != null && Object2.Dusun != null)
		{
			if (Object1.Dusun != Object2.Dusun) equalValues = false;
		}
		else
		{
			if (Object1.Dusun == null ^ Object2.Dusun == null)
			{
				equalValues = false;
			}
		}
		
		if (Object1.Desa != null && Object2.Desa != null)
		{
			if (Object1.Desa != Object2.Desa) equalValues = false;
		}
		else
		{
			if (Object1.Desa == null ^ Object2.Desa == null)
			{
				equalValues = false;
			}
		}
		
		if (Object1.KodePesawat != null && Object2.KodePesawat != null)
		{
			if (Object1.KodePesawat != Object2.KodePesawat) equalValues = false;
		}
		else
		{
			if (Object1.KodePesawat == null ^ Object2.KodePesawat == null)
			{
				equalValues = false;
			}
		}
		
		if (Object1.Perusahaan != null && Object2.Perusahaan != null)
		{
			if (Object1.Perusahaan != Object2.Perusahaan) equalValues = false;
		}
		else
		{
			if (Object1.Perusahaan == null ^ Object2.Perusahaan == null)
			{
				equalValues = false;
			}
		}
		
		if (Object1.TglBerangkat != null && Object2.TglBerangkat != null)
		{
			if (Object1.TglBerangkat != Object2.TglBerangkat) equalValues = false;
		}
		else
		{
			if (Object1.TglBerangkat == null ^ Object2.TglBerangkat == null)
			{
				equalValues = false;
			}
		}
		
		if (Object1.Jam != null && Object2.Jam != null)
		{
			if (Object1.Jam != Object2.Jam) equalValues = false;
		}
		else
		{
			if (Object1.Jam == null ^ Object2.Jam == null)
			{
				equalValues = false;
			}
		}
		
		if (Object1.BerangkatDari != null && Object2.BerangkatDari != null)
		{
			if (Object1.BerangkatDari != Object2.BerangkatDari) equalValues = false;
		}
		else
		{
			if (Object1.BerangkatDari == null ^ Object2.BerangkatDari == null)
			{
				equalValues = false;
			}
		}
		
		if (Object1.Tanggal != null && Object2.Tanggal != null)
		{
			if (Object1.Tanggal != Object2.Tanggal) equalValues = false;
		}
		else
		{
			if (Object1.Tanggal == null ^ Object2.Tanggal == null)
			{
				equalValues = false;
			}
		}
		
		if (Object1.JamDari != null && Object2.JamDari != null)
		{
			if (Object1.JamDari != Object2.JamDari) equalValues = false;
		}
		else
		{
			if (Object1.JamDari == null ^ Object2.JamDari == null)
			{
				equalValues = false;
			}
		}
		
		if (Object1.Rombongan != null && Object2.Rombongan != null)
		{
			if (Object1.Rombongan != Object2.Rombongan) equalValues = false;
		}
		else
		{
			if (Object1.Rombongan == null ^ Object2.Rombongan == null)
			{
				equalValues = false;
			}
		}
		
		if (Object1.GrandTotal != null && Object2.GrandTotal != null)
		{
			if (Object1.GrandTotal != Object2.GrandTotal) equalValues = false;
		}
		else
		{
			if (Object1.GrandTotal == null ^ Object2.GrandTotal == null)
			{
				equalValues = false;
			}
		}
		
		if (Object1.Diskon != null && Object2.Diskon != null)
		{
			if (Object1.Diskon != Object2.Diskon) equalValues = false;
		}
		else
		{
			if (Object1.Diskon == null ^ Object2.Diskon == null)
			{
				equalValues = false;
			}
		}
		
		if (Object1.Jumlah != null && Object2.Jumlah != null)
		{
			if (Object1.Jumlah != Object2.Jumlah) equalValues = false;
		}
		else
		{
			if (Object1.Jumlah == null ^ Object2.Jumlah == null)
			{
				equalValues = false;
			}
		}
		
		if (Object1.Bayar != null && Object2.Bayar != null)
		{
			if (Object1.Bayar != Object2.Bayar) equalValues = false;
		}
		else
		{
			if (Object1.Bayar == null ^ Object2.Bayar == null)
			{
				equalValues = false;
			}
		}
		
		if (Object1.Sisa != null && Object2.Sisa != null)
		{
			if (Object1.Sisa != Object2.Sisa) equalValues = false;
		}
		else
		{
			if (Object1.Sisa == null ^ Object2.Sisa == null)
			{
				equalValues = false;
			}
		}
		
		if (Object1.Tgltrans != null && Object2.Tgltrans != null)
		{
			if (Object1.Tgltrans != Object2.Tgltrans) equalValues = false;
		}
		else
		{
			if (Object1.Tgltrans == null ^ Object2.Tgltrans == null)
			{
				equalValues = false;
			}
		}
		
		if (Object1.Kodeagen != null && Object2.Kodeagen != null)
		{
			if (Object1.Kodeagen != Object2.Kodeagen) equalValues = false;
		}
		else
		{
			if (Object1.Kodeagen == null ^ Object2.Kodeagen == null)
			{
				equalValues = false;
			}
		}
			// True only if no column check cleared the flag.
			return equalValues;
	}
	#endregion
	
	#region ISite Members
	[XmlIgnore]
	[SoapIgnore]
	[System.ComponentModel.Browsable(false)]
	public System.ComponentModel.ISite Site
	{
		get { return this._site; }
		// Stored for IComponent; nothing else in this type reads it.
		set { this._site = value; }
	}
	private System.ComponentModel.ISite _site = null;
	#endregion
	
	#region IDisposable Members

	/// <summary>
	/// Occurs when the component is disposed by a call to the 
	/// <see cref="Dispose()" qualify="true"/> method.
	/// </summary>
	[field: NonSerialized]
	public event System.EventHandler Disposed;

	/// <summary>
	/// Releases all resources used by the component.
	/// </summary>
	public virtual void Dispose()
	{
		// Unlinking from the parent list first means OnEntityChanged sends nothing to a list
		// during or after disposal.
		parentCollection = null;
        Dispose(true);
        // Dispose(true) raises Disposed; finalization is then suppressed for this instance.
        GC.SuppressFinalize(this);
	}

	/// <summary>
	/// Releases the unmanaged resources used by the component and optionally releases the managed resources.
	/// </summary>
	/// <param name="disposing">
	/// true to release both managed and unmanaged resources; false to release only unmanaged resources.
	/// </param>
	protected virtual void Dispose(bool disposing)
	{
		// Disposed is raised only on the explicit path, where disposing is true.
		if (disposing)
		{
			EventHandler handler = Disposed;
			if (handler != null)
				handler(this, System.EventArgs.Empty);
		}
	}
		
	#endregion
	#endregion
	
	#region EntityId	

	/// <summary>
	/// Created on first read of EntityId and kept for the life of the instance.
	/// </summary>
	private TbJualTiketPesawatKey _entityId;

	/// <summary>
	/// Get or set the EntityId for this instance.
	/// </summary>
    [XmlIgnore]
	public virtual TbJualTiketPesawatKey EntityId
	{
		get
		{
			// The key is built from this entity on first use, so the NoBooking setter can always
			// write into it.
			if(_entityId == null)
			{
				_entityId = new TbJualTiketPesawatKey(this);
			}
			return _entityId;
		}
		set 
		{
			if(value != null)
			{
				// An assigned key is bound back to this entity; assigning null is allowed, and the
				// next read builds a fresh key.
				value.Entity = this;
			}
			
			this._entityId = value; 
		}
	}

	/// <summary>
	/// Gets or sets the state of this entity.
	/// </summary>
	[XmlIgnore]
	[System.ComponentModel.Browsable(false)]
	public override EntityState EntityState
	{
		// State lives in the data object, so CancelEdit, CancelChanges and cloning restore or copy
		// it together with the values.
		get { return entityData.EntityState; }
		set { entityData.EntityState = value; }
	}
	
	/// <summary>
	/// Get or set the EntityTrackingKey for this instance. 
	/// Used by the EntityManager class to uniquely identify this entity instance.
	/// </summary>
    [XmlIgnore]
	public override string EntityTrackingKey
	{
		get
		{
			// Built once from the type name and NoBooking, for example NoBooking "B01" gives
			// "TbJualTiketPesawat|B01". The cached value is not rebuilt when NoBooking changes
			// later.
			if(this.entityTrackingKey == null)
				this.entityTrackingKey = new System.Text.StringBuilder("TbJualTiketPesawat").Append("|").Append( this.NoBooking.ToString() ).ToString();
			return this.entityTrackingKey;
		}
		set
		{
			// Assigning null is ignored, so once set the key can be replaced but not cleared.
			if(value != null)
				this.entityTrackingKey = value;
		}
	}
	#endregion
	

	#region String Property
	
	/// <summary>
	/// Return a string representation of this entity.
	/// </summary>
	public override string ToString()
	{
		// Numbers and dates in the format string itself use the invariant culture, while the
		// nullable dates and decimals below are turned into strings first with their own ToString.
		System.IFormatProvider format = System.Globalization.CultureInfo.InvariantCulture;
		// Placeholders 0 to 19 are the columns in TableColumns order, 20 is the line break, 21 the
		// runtime type name and 22 an optional error line.
		string s = @"{21}{20}- NoBooking: {0}{20}- Rt: {1}{20}- Rw: {2}{20}- Dusun: {3}{20}- Desa: {4}{20}- KodePesawat: {5}{20}- Perusahaan: {6}{20}- TglBerangkat: {7}{20}- Jam: {8}{20}- BerangkatDari: {9}{20}- Tanggal: {10}{20}- JamDari: {11}{20}- Rombongan: {12}{20}- GrandTotal: {13}{20}- Diskon: {14}{20}- Jumlah: {15}{20}- Bayar: {16}{20}- Sisa: {17}{20}- Tgltrans: {18}{20}- Kodeagen: {19}{20}{22}";

		// Null strings and nullable values print as empty text; NoBooking is passed as is, which
		// string.Format also prints as empty when null.
		return string.Format
		(
		format,
		s,
		this.NoBooking,
		(this.Rt == null ? string.Empty : this.Rt),
		(this.Rw == null ? string.Empty : this.Rw),
		(this.Dusun == null ? string.Empty : this.Dusun),
		(this.Desa == null ? string.Empty : this.Desa),
		(this.KodePesawat == null ? string.Empty : this.KodePesawat),
		(this.Perusahaan == null ? string.Empty : this.Perusahaan),
		(this.TglBerangkat == null ? string.Empty : this.TglBerangkat.ToString()),
		(this.Jam == null ? string.Empty : this.Jam.ToString()),
		(this.BerangkatDari == null ? string.Empty : this.BerangkatDari),
		(this.Tanggal == null ? string.Empty : this.Tanggal.ToString()),
		(this.JamDari == null ? string.Empty : this.JamDari.ToString()),
		(this.Rombongan == null ? string.Empty : this.Rombongan),
		(this.GrandTotal == null ? string.Empty : this.GrandTotal.ToString()),
		(this.Diskon == null ? string.Empty : this.Diskon.ToString()),
		(this.Jumlah == null ? string.Empty : this.Jumlah.ToString()),
		(this.Bayar == null ? string.Empty : this.Bayar.ToString()),
		(this.Sisa == null ? string.Empty : this.Sisa.ToString()),
		(this.Tgltrans == null ? string.Empty : this.Tgltrans.ToString()),
		(this.Kodeagen == null ? string.Empty : this.Kodeagen),
		System.Environment.NewLine, 
		this.GetType(),
		this.Error.Length > 0 ? string.Format("- Error: {0}\n", Error) : string.Empty
		);
	}
	#endregion
	
	#region OnChanged EventHandlers
	/// <summary>
	/// Event triggered before a property value is changed.
	/// </summary>
	[field: NonSerialized]
	public event TbJualTiketPesawatEventHandler ColumnChanging;
	/// <summary>
	/// Event triggered after a property value is changed.
	/// </summary>
	[field: NonSerialized]
	public event TbJualTiketPesawatEventHandler ColumnChanged;
	
	/// <summary>
	/// Raises the changing event with no value attached.
	/// </summary>
	public virtual void OnColumnChanging(TbJualTiketPesawatColumn column)
	{
		this.OnColumnChanging(column, null);
	}
	
	/// <summary>
	/// Raises the changed event with no value attached.
	/// </summary>
	public virtual void OnColumnChanged(TbJualTiketPesawatColumn column)
	{
		this.OnColumnChanged(column, null);
	}
	
	/// <summary>
	/// Before a change to an entity that is tracked and not Added, it leaves EntityManager tracking
	/// when EntityManager.TrackChangedEntities is off. It uses the cached entityTrackingKey field.
	/// The changing event is then raised unless events are suppressed.
	/// </summary>
	public virtual void OnColumnChanging(TbJualTiketPesawatColumn column, object value)
	{
		if(IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities) EntityManager.StopTracking(entityTrackingKey);
		if(!SuppressEntityEvents)
		{
			TbJualTiketPesawatEventHandler handler = this.ColumnChanging;
			if(handler != null)
			{
				handler(this, new TbJualTiketPesawatEventArgs(column, value));
			}
		}
	}
		
	/// <summary>
	/// Raises the changed event and then notifies the parent list; both are skipped while events
	/// are suppressed, and the list notification is also held back while an edit is open.
	/// </summary>
	public virtual void OnColumnChanged(TbJualTiketPesawatColumn column, object value)
	{
        if (!SuppressEntityEvents)
        {
            TbJualTiketPesawatEventHandler handler = this.ColumnChanged;
            if (handler != null)
            {
                handler(this, new TbJualTiketPesawatEventArgs(column, value));
            }

            this.OnEntityChanged();
        }
	}
	#endregion
}
}
