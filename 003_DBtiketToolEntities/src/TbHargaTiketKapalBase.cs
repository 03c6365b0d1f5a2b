/*
 * Represents one row of the TBHargaTiketKapal table as a bindable, change-tracked entity. Every
 * column value lives in a nested data object. Snapshots of that object give it edit-cancel
 * (BeginEdit/CancelEdit/EndEdit) and accept/reject behaviour
 * (AcceptChanges/CancelChanges/HasDataChanged). Each column setter follows one path: skip if
 * unchanged, raise ColumnChanging with the old value, store, move Unchanged to Changed, raise
 * ColumnChanged with the new value, then PropertyChanged. ColumnChanged also notifies the owning
 * TList, unless events are suppressed, an edit is open, or there is no owner. Copying walks
 * related objects through a shared dictionary, so an object reached twice is copied once.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Entities
{	
	///<summary>
	/// An object representation of the 'TBHargaTiketKapal' table. [No description found]
	///<remarks>Base class that encapsulates any data and logic that we don't want the users 
	///to be able to modify.</remarks>
	///</summary>	
	[Serializable]
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public abstract class TbHargaTiketKapalBase : EntityBase, ITbHargaTiketKapal
		, IEntityId<TbHargaTiketKapalKey>
		, IEntity
		, System.IComparable
		, System.ICloneable
		, ICloneableEx
		, System.ComponentModel.IEditableObject
		, System.ComponentModel.IComponent
		, System.IDisposable
		, System.ComponentModel.INotifyPropertyChanged
	{ 

		#region Private Data

		/// <summary>
		/// Live values for every column, plus the entity state and the related objects; all
		/// property getters and setters read and write through this instance, and the snapshot
		/// fields below hold clones of it.
		/// </summary>
		private TbHargaTiketKapalEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; IsPropertyChanged, HasDataChanged, CancelChanges and
		/// GetOriginalEntity compare against it or restore from it, and it stays null until
		/// AcceptChanges has run once.
		/// </summary>
		private TbHargaTiketKapalEntityData _originalData;
        /// <summary>
        /// Snapshot taken by the first BeginEdit of an edit and handed back by CancelEdit; it is
        /// null whenever no edit is open.
        /// </summary>
        private TbHargaTiketKapalEntityData backupData;
		
		/// <summary>
		/// Cached result of the EntityTrackingKey getter; once built it is not rebuilt when Kode
		/// changes.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Owning list, set through ParentCollection; marked NonSerialized like the handler fields
		/// below, so a serialized entity carries neither its owner nor its event subscribers.
		/// </summary>
		[NonSerialized] private TList<TbHargaTiketKapal> parentCollection;
		[NonSerialized] private TbHargaTiketKapalEventHandler columnChangingHandler;
		[NonSerialized] private TbHargaTiketKapalEventHandler columnChangedHandler;
		[NonSerialized] private CancelAddNewEventHandler cancelAddNewHandler;
		[NonSerialized] private EventHandler disposedHandler;

		/// <summary>
		/// Key object created on first read of EntityId; the Kode setter keeps its Kode in step
		/// with the entity.
		/// </summary>
		private TbHargaTiketKapalKey _entityId;

		/// <summary>
		/// True between the first BeginEdit and the matching CancelEdit or EndEdit; while it is
		/// set, OnEntityChanged does not notify the owning list.
		/// </summary>
		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;
		
		#endregion Private Data
		
		#region Static Fields
		/// <summary>
		/// Accessors marked Synchronized lock on the instance, so adding and removing handlers from
		/// several threads cannot lose a subscription; ColumnChanged, CancelAddNew and Disposed use
		/// the same pattern.
		/// </summary>
		public event TbHargaTiketKapalEventHandler ColumnChanging
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				columnChangingHandler += value;
			}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				columnChangingHandler -= value;
			}
        }
		public event TbHargaTiketKapalEventHandler ColumnChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				columnChangedHandler += value;
			}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				columnChangedHandler -= value;
			}
        }

		/// <summary>
		/// Signature for the CancelAddNew event raised by OnCancelAddNew.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		#endregion Static Fields

		#region Inner classes
		/// <summary>
		/// Plain holder for one row's values, the entity state and the related objects. Cloning it
		/// is how every snapshot in the outer class is made, so a field added here must also be
		/// added to both Clone methods, or snapshots will silently lose it.
		/// </summary>
		[Serializable]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected internal class TbHargaTiketKapalEntityData : System.ICloneable, ICloneableEx
		{
			public string Kode = null;
			public string OriginalKode = null;

			public string Asal = null;
			public string Tujuan = null;
			public string Nama = null;
			/// <summary>
			/// Nullable decimal columns start as null, which stands for a database NULL; the string
			/// columns above and below likewise start as null rather than empty.
			/// </summary>
			public System.Nullable< decimal > HargaDewasa = default(System.Nullable< decimal >);
			public System.Nullable< decimal > HargaAnak = default(System.Nullable< decimal >);
			public System.Nullable< decimal > HargaBayi = default(System.Nullable< decimal >);
			public string Kelas = null;
			public System.Nullable< decimal > Asuransi = default(System.Nullable< decimal >);
			public System.Nullable< decimal > Komisi = default(System.Nullable< decimal >);
			public System.Nullable< decimal > KomisiAgen = default(System.Nullable< decimal >);
			public System.Nullable< decimal > Transport = default(System.Nullable< decimal >);
			public System.Nullable< decimal > Jual = default(System.Nullable< decimal >);
			public string Perusahaan = null;
			public string KodeKapal = null;
			/// <summary>
			/// Related vessel object; it is only copied along with the row, never loaded or checked
			/// against KodeKapal here.
			/// </summary>
			private TbKapal _kodeKapalSource = null;
			
			/// <summary>
			/// Backing list for the related sales rows; it stays null until the property getter
			/// first runs.
			/// </summary>
			private TList<TbJualTiketKapal> _tbJualTiketKapalKodeKapal;
			
			#region Runtime-only properties
		
			[System.Xml.Serialization.XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public virtual TbKapal KodeKapalSource
			{
				get
			    {
			        return _kodeKapalSource;
			    }
				set
			    {
			        _kodeKapalSource = value;
			    }
			}
			
			public TList<TbJualTiketKapal> TbJualTiketKapalCollection
			{
				get
			    {
			        // Lazy creation means reading the collection never returns null, but it also
			        // leaves an empty list behind after the first read.
			        if ( _tbJualTiketKapalKodeKapal == null )
			        {        
			            _tbJualTiketKapalKodeKapal = new TList<TbJualTiketKapal>();
			        }
			        return _tbJualTiketKapalKodeKapal; 
			    }
				set
			    {
			        _tbJualTiketKapalKodeKapal = value;
			    }
			}
			
			
			[System.Xml.Serialization.XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public EntityState EntityState
            {
                get { return currentEntityState; }
                set { currentEntityState = value; }
            }
			
			/// <summary>
			/// A fresh data object, and so a fresh entity, starts in the Added state; setters only
			/// move Unchanged to Changed, so values set on a new entity leave it Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			#endregion
			
			#region Clone Methods
			
			/// <summary>
			/// Copies every column, including EntityState, and deep-copies the related vessel and
			/// sales list through MakeCopyOf; the sales list is copied only if it was ever created,
			/// so an unread list stays null in the copy.
			/// </summary>
			public object Clone()
			{
				TbHargaTiketKapalEntityData _tmp = new TbHargaTiketKapalEntityData();
				_tmp.Kode = this.Kode;
				_tmp.OriginalKode = this.OriginalKode;
				_tmp.Asal = this.Asal;
				_tmp.Tujuan = this.Tujuan;
				_tmp.Nama = this.Nama;
				_tmp.HargaDewasa = this.HargaDewasa;
				_tmp.HargaAnak = this.HargaAnak;
				_tmp.HargaBayi = this.HargaBayi;
				_tmp.Kelas = this.Kelas;
				_tmp.Asuransi = this.Asuransi;
				_tmp.Komisi = this.Komisi;
				_tmp.KomisiAgen = this.KomisiAgen;
				_tmp.Transport = this.Transport;
				_tmp.Jual = this.Jual;
				_tmp.Perusahaan = this.Perusahaan;
				_tmp.KodeKapal = this.KodeKapal;
				if (this.KodeKapalSource != null)
					_tmp.KodeKapalSource = MakeCopyOf(this.KodeKapalSource) as TbKapal;	
					
				// Tests the backing field rather than the property, so cloning does not create an
				// empty list as a side effect.
				if (this._tbJualTiketKapalKodeKapal != null)
					_tmp.TbJualTiketKapalCollection = (TList<TbJualTiketKapal>) MakeCopyOf(this.TbJualTiketKapalCollection);	
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Variant that threads a shared dictionary through nested copies so an object reached
			/// twice maps to one copy; a null dictionary is replaced with a new Hashtable, which
			/// makes this behave as a fresh graph copy.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				TbHargaTiketKapalEntityData _tmp = new TbHargaTiketKapalEntityData();				
				_tmp.Kode = this.Kode;
				_tmp.OriginalKode = this.OriginalKode;
				_tmp.Asal = this.Asal;
				_tmp.Tujuan = this.Tujuan;
				_tmp.Nama = this.Nama;
				_tmp.HargaDewasa = this.HargaDewasa;
				_tmp.HargaAnak = this.HargaAnak;
				_tmp.HargaBayi = this.HargaBayi;
				_tmp.Kelas = this.Kelas;
				_tmp.Asuransi = this.Asuransi;
				_tmp.Komisi = this.Komisi;
				_tmp.KomisiAgen = this.KomisiAgen;
				_tmp.Transport = this.Transport;
				_tmp.Jual = this.Jual;
				_tmp.Perusahaan = this.Perusahaan;
				_tmp.KodeKapal = this.KodeKapal;
				// If the vessel was already copied earlier in this graph walk, the existing copy
				// is reused instead of making a second one.
				if (this.KodeKapalSource != null)
					if ( existingCopies.Contains(this.KodeKapalSource) )
						_tmp.KodeKapalSource = existingCopies[this.KodeKapalSource] as TbKapal;	
					else								
						_tmp.KodeKapalSource = MakeCopyOf(this.KodeKapalSource, existingCopies) as TbKapal;

				// Unlike the plain Clone, this reads the property, so a null list is created empty
				// first and the copy always gets a list.
				_tmp.TbJualTiketKapalCollection = (TList<TbJualTiketKapal>) MakeCopyOf(this.TbJualTiketKapalCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			
			#endregion
		}
		#endregion Inner classes

		#region Constructors

        /// <summary>
        ///  Initializes a new instance of the <see cref="TbHargaTiketKapalBase"/> class.
        /// </summary>
		public TbHargaTiketKapalBase()
		{
			// A new entity gets empty data in the Added state and no edit snapshot; _originalData
			// stays null until AcceptChanges.
			entityData = new TbHargaTiketKapalEntityData();
            backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbHargaTiketKapalBase"/> class.
		/// </summary>
		public TbHargaTiketKapalBase(string _kode, System.String _asal, System.String _tujuan, System.String _nama, System.Nullable< decimal > _hargaDewasa, System.Nullable< decimal > _hargaAnak, System.Nullable< decimal > _hargaBayi, System.String _kelas, System.Nullable< decimal > _asuransi, System.Nullable< decimal > _komisi, System.Nullable< decimal > _komisiAgen, System.Nullable< decimal > _transport, System.Nullable< decimal > _jual, System.String _perusahaan, System.String _kodeKapal)
		{
			// The values go through the public setters below, so each assignment raises the column
			// and property-changed notifications.
			entityData = new TbHargaTiketKapalEntityData();
            backupData = null;
			
			this.Kode = _kode;
			this.Asal = _asal;
			this.Tujuan = _tujuan;
			this.Nama = _nama;
			this.HargaDewasa = _hargaDewasa;
			this.HargaAnak = _hargaAnak;
			this.HargaBayi = _hargaBayi;
			this.Kelas = _kelas;
			this.Asuransi = _asuransi;
			this.Komisi = _komisi;
			this.KomisiAgen = _komisiAgen;
			this.Transport = _transport;
			this.Jual = _jual;
			this.Perusahaan = _perusahaan;
			this.KodeKapal = _kodeKapal;
		}
		
		/// <summary>
		/// Builds the concrete entity type through its parameterless constructor and sets each
		/// column through the setters; OriginalKode is not set here, and GetOriginalEntity relies
		/// on this factory.
		/// </summary>
		public static TbHargaTiketKapal CreateTbHargaTiketKapal(System.String _kode, System.String _asal, System.String _tujuan, System.String _nama, System.Nullable< decimal > _hargaDewasa, System.Nullable< decimal > _hargaAnak, System.Nullable< decimal > _hargaBayi, System.String _kelas, System.Nullable< decimal > _asuransi, System.Nullable< decimal > _komisi, System.Nullable< decimal > _komisiAgen, System.Nullable< decimal > _transport, System.Nullable< decimal > _jual, System.String _perusahaan, System.String _kodeKapal)
		{
			TbHargaTiketKapal newTbHargaTiketKapal = new TbHargaTiketKapal();
			newTbHargaTiketKapal.Kode = _kode;
			newTbHargaTiketKapal.Asal = _asal;
			newTbHargaTiketKapal.Tujuan = _tujuan;
			newTbHargaTiketKapal.Nama = _nama;
			newTbHargaTiketKapal.HargaDewasa = _hargaDewasa;
			newTbHargaTiketKapal.HargaAnak = _hargaAnak;
			newTbHargaTiketKapal.HargaBayi = _hargaBayi;
			newTbHargaTiketKapal.Kelas = _kelas;
			newTbHargaTiketKapal.Asuransi = _asuransi;
			newTbHargaTiketKapal.Komisi = _komisi;
			newTbHargaTiketKapal.KomisiAgen = _komisiAgen;
			newTbHargaTiketKapal.Transport = _transport;
			newTbHargaTiketKapal.Jual = _jual;
			newTbHargaTiketKapal.Perusahaan = _perusahaan;
			newTbHargaTiketKapal.KodeKapal = _kodeKapal;
			return newTbHargaTiketKapal;
		}
		#endregion Constructors

		#region Properties

		#region Kode

		/// <summary>
		///  Base Property Kode
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        [System.ComponentModel.DataObjectField(true, false, false, 50)]
		[System.ComponentModel.Description("")]
		public virtual System.String Kode
		{
			get
			{
				return entityData.Kode;
			}
			set
			{
				// Assigning the value already held is a no-op: no events fire and the state does
				// not move to Changed.
				if (entityData.Kode == value) return; 
				
				// The changing notification carries the value being replaced, while the changed
				// notification below carries the value just stored.
				OnColumnChanging(TbHargaTiketKapalColumn.Kode, entityData.Kode);				
				
				entityData.Kode = value;		
				// Only the key column pushes its value into EntityId (which reading EntityId
				// creates if needed), so the key always reflects the current Kode.
				EntityId.Kode = value;
				
				// Added and Deleted states are kept as they are; only a clean entity becomes
				// Changed, so a new row stays an insert after edits.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				// This call ends in OnEntityChanged, which tells the owning list about the change
				// unless events are suppressed or an edit is open.
				OnColumnChanged(TbHargaTiketKapalColumn.Kode, entityData.Kode);				
				OnPropertyChanged("Kode");
			}
		}
		
		/// <summary>
		///  Base Original Property Kode
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual System.String OriginalKode
		{
			// Plain field access with no events or state change; it holds the key value that Copy
			// carries over and the factory leaves unset.
			get { return entityData.OriginalKode; }
			set { entityData.OriginalKode = value; }
		}
		#endregion Kode
		
		#region Asal

		/// <summary>
		///  Base Property Asal
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        [System.ComponentModel.DataObjectField(false, false, true, 50)]
		[System.ComponentModel.Description("")]
		public virtual System.String Asal
		{
			get
			{
				return entityData.Asal;
			}
			set
			{
				// Same setter sequence as Kode, without the key update; the string comparison is
				// by value, so assigning an equal string raises nothing.
				if (entityData.Asal == value) return; 			
				
				OnColumnChanging(TbHargaTiketKapalColumn.Asal, entityData.Asal);				
				entityData.Asal = value;				
								
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbHargaTiketKapalColumn.Asal, entityData.Asal);				
				OnPropertyChanged("Asal");
			}
		}
		#endregion Asal
		
		#region Tujuan

		/// <summary>
		///  Base Property Tujuan
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        [System.ComponentModel.DataObjectField(false, false, true, 50)]
		[System.ComponentModel.Description("")]
		public virtual System.String Tujuan
		{
			get
			{
				return entityData.Tujuan;
			}
			set
			{
				if (entityData.Tujuan == value) return; 			
				
				OnColumnChanging(TbHargaTiketKapalColumn.Tujuan, entityData.Tujuan);				
				entityData.Tujuan = value;				
								
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbHargaTiketKapalColumn.Tujuan, entityData.Tujuan);				
				OnPropertyChanged("Tujuan");
			}
		}
		#endregion Tujuan
		
		#region Nama

		/// <summary>
		///  Base Property Nama
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        [System.ComponentModel.DataObjectField(false, false, true, 50)]
		[System.ComponentModel.Description("")]
		public virtual System.String Nama
		{
			get
			{
				return entityData.Nama;
			}
			set
			{
				if (entityData.Nama == value) return; 			
				
				OnColumnChanging(TbHargaTiketKapalColumn.Nama, entityData.Nama);				
				entityData.Nama = value;				
								
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbHargaTiketKapalColumn.Nama, entityData.Nama);				
				OnPropertyChanged("Nama");
			}
		}
		#endregion Nama
		
		#region HargaDewasa

		/// <summary>
		///  Base Property HargaDewasa
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        [System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Description("")]
		public virtual System.Nullable< decimal > HargaDewasa
		{
			get
			{
				return entityData.HargaDewasa;
			}
			set
			{
				// Nullable comparison treats two nulls as equal and null as unequal to any number,
				// so null to null is a no-op while null to 5 raises both notifications with null
				// then 5.
				if (entityData.HargaDewasa == value) return; 			
				
				OnColumnChanging(TbHargaTiketKapalColumn.HargaDewasa, entityData.HargaDewasa);				
				entityData.HargaDewasa = value;				
								
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbHargaTiketKapalColumn.HargaDewasa, entityData.HargaDewasa);				
				OnPropertyChanged("HargaDewasa");
			}
		}
		#endregion HargaDewasa
		
		#region HargaAnak

		/// <summary>
		///  Base Property HargaAnak
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        [System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Description("")]
		public virtual System.Nullable< decimal > HargaAnak
		{
			get
			{
				return entityData.HargaAnak;
			}
			set
			{
				if (entityData.HargaAnak == value) return; 			
				
				OnColumnChanging(TbHargaTiketKapalColumn.HargaAnak, entityData.HargaAnak);				
				entityData.HargaAnak = value;				
								
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbHargaTiketKapalColumn.HargaAnak, entityData.HargaAnak);				
				OnPropertyChanged("HargaAnak");
			}
		}
		#endregion HargaAnak
		
		#region HargaBayi

		/// <summary>
		///  Base Property HargaBayi
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        [System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Description("")]
		public virtual System.Nullable< decimal > HargaBayi
		{
			get
			{
				return entityData.HargaBayi;
			}
			set
			{
				if (entityData.HargaBayi == value) return; 			
				
				OnColumnChanging(TbHargaTiketKapalColumn.HargaBayi, entityData.HargaBayi);				
				entityData.HargaBayi = value;				
								
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbHargaTiketKapalColumn.HargaBayi, entityData.HargaBayi);				
				OnPropertyChanged("HargaBayi");
			}
		}
		#endregion HargaBayi
		
		#region Kelas

		/// <summary>
		///  Base Property Kelas
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        [System.ComponentModel.DataObjectField(false, false, true, 50)]
		[System.ComponentModel.Description("")]
		public virtual System.String Kelas
		{
			get
			{
				return entityData.Kelas;
			}
			set
			{
				if (entityData.Kelas == value) return; 			
				
				OnColumnChanging(TbHargaTiketKapalColumn.Kelas, entityData.Kelas);				
				entityData.Kelas = value;				
								
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbHargaTiketKapalColumn.Kelas, entityData.Kelas);				
				OnPropertyChanged("Kelas");
			}
		}
		#endregion Kelas
		
		#region Asuransi

		/// <summary>
		///  Base Property Asuransi
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        [System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Description("")]
		public virtual System.Nullable< decimal > Asuransi
		{
			get
			{
				return entityData.Asuransi;
			}
			set
			{
				if (entityData.Asuransi == value) return; 			
				
				OnColumnChanging(TbHargaTiketKapalColumn.Asuransi, entityData.Asuransi);				
				entityData.Asuransi = value;				
								
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbHargaTiketKapalColumn.Asuransi, entityData.Asuransi);				
				OnPropertyChanged("Asuransi");
			}
		}
		#endregion Asuransi
		
		#region Komisi

		/// <summary>
		///  Base Property Komisi
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        [System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Description("")]
		public virtual System.Nullable< decimal > Komisi
		{
			get
			{
				return entityData.Komisi;
			}
			set
			{
				if (entityData.Komisi == value) return; 			
				
				OnColumnChanging(TbHargaTiketKapalColumn.Komisi, entityData.Komisi);				
				entityData.Komisi = value;				
								
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbHargaTiketKapalColumn.Komisi, entityData.Komisi);				
				OnPropertyChanged("Komisi");
			}
		}
		#endregion Komisi
		
		#region KomisiAgen

		/// <summary>
		///  Base Property KomisiAgen
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        [System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Description("")]
		public virtual System.Nullable< decimal > KomisiAgen
		{
			get
			{
				return entityData.KomisiAgen;
			}
			set
			{
				if (entityData.KomisiAgen == value) return; 			
				
				OnColumnChanging(TbHargaTiketKapalColumn.KomisiAgen, entityData.KomisiAgen);				
				entityData.KomisiAgen = value;				
								
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbHargaTiketKapalColumn.KomisiAgen, entityData.KomisiAgen);				
				OnPropertyChanged("KomisiAgen");
			}
		}
		#endregion KomisiAgen
		
		#region Transport

		/// <summary>
		///  Base Property Transport
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        [System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Description("")]
		public virtual System.Nullable< decimal > Transport
		{
			get
			{
				return entityData.Transport;
			}
			set
			{
				if (entityData.Transport == value) return; 			
				
				OnColumnChanging(TbHargaTiketKapalColumn.Transport, entityData.Transport);				
				entityData.Transport = value;				
								
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbHargaTiketKapalColumn.Transport, entityData.Transport);				
				OnPropertyChanged("Transport");
			}
		}
		#endregion Transport
		
		#region Jual

		/// <summary>
		///  Base Property Jual
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        [System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Description("")]
		public virtual System.Nullable< decimal > Jual
		{
			get
			{
				return entityData.Jual;
			}
			set
			{
				if (entityData.Jual == value) return; 			
				
				OnColumnChanging(TbHargaTiketKapalColumn.Jual, entityData.Jual);				
				entityData.Jual = value;				
								
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbHargaTiketKapalColumn.Jual, entityData.Jual);				
				OnPropertyChanged("Jual");
			}
		}
		#endregion Jual
		
		#region Perusahaan

		/// <summary>
		///  Base Property Perusahaan
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        [System.ComponentModel.DataObjectField(false, false, true, 50)]
		[System.ComponentModel.Description("")]
		public virtual System.String Perusahaan
		{
			get
			{
				return entityData.Perusahaan;
			}
			set
			{
				if (entityData.Perusahaan == value) return; 			
				
				OnColumnChanging(TbHargaTiketKapalColumn.Perusahaan, entityData.Perusahaan);				
				entityData.Perusahaan = value;				
								
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbHargaTiketKapalColumn.Perusahaan, entityData.Perusahaan);				
				OnPropertyChanged("Perusahaan");
			}
		}
		#endregion Perusahaan
		
		#region KodeKapal

		/// <summary>
		///  Base Property KodeKapal
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        [System.ComponentModel.DataObjectField(false, false, true, 50)]
		[System.ComponentModel.Description("")]
		public virtual System.String KodeKapal
		{
			get
			{
				return entityData.KodeKapal;
			}
			set
			{
				// Changing the vessel code does not touch KodeKapalSource; the two can disagree
				// until a caller updates the related object.
				if (entityData.KodeKapal == value) return; 			
				
				OnColumnChanging(TbHargaTiketKapalColumn.KodeKapal, entityData.KodeKapal);				
				entityData.KodeKapal = value;				
								
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbHargaTiketKapalColumn.KodeKapal, entityData.KodeKapal);				
				OnPropertyChanged("KodeKapal");
			}
		}
		#endregion KodeKapal
		
		#region Source Properties
		
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual TbKapal KodeKapalSource
		{
			// Setting the related vessel raises no column or property events and does not change
			// the entity state.
			get { return entityData.KodeKapalSource; }
			set { entityData.KodeKapalSource = value; }
		}
		
		
		#endregion
		
		#region Collections

		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual TList<TbJualTiketKapal> TbJualTiketKapalCollection
		{
			// Reading returns the data object's lazily created list, so this property never yields
			// null.
			get { return entityData.TbJualTiketKapalCollection; }
			set	{ entityData.TbJualTiketKapalCollection = value; }
		}
		#endregion Collections
	
		#endregion Properties
			
		#region Source Foreign Key Property
		
		#endregion
		
		#region Validation
		
		/// <summary>
		/// Kode must be non-null, and it and the six other string columns are limited to 50
		/// characters, the same size as their DataObjectField attributes; the decimal columns carry
		/// no rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			base.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Kode","Kode"));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Kode", "Kode", 50));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Asal", "Asal", 50));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Tujuan", "Tujuan", 50));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Kelas", "Kelas", 50));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Perusahaan", "Perusahaan", 50));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("KodeKapal", "Kode Kapal", 50));
		}		
				
		#endregion Validation		
		
		#region String Properties
		[System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public override string TableName
        {
            get
            {
                // Constant table name used by the base class and tools that map entities to
                // tables.
                return "TBHargaTiketKapal";
            }
        }
		
		[System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public override string[] TableColumns 
        {
			get
        	{
			// A new 15-element array is built on each read, ordered like the column properties, so
			// callers may change the result without affecting the entity.
			string[] columns = new string[15];
			columns[0] = "Kode";
			columns[1] = "Asal";
			columns[2] = "Tujuan";
			columns[3] = "Nama";
			columns[4] = "HargaDewasa";
			columns[5] = "HargaAnak";
			columns[6] = "HargaBayi";
			columns[7] = "Kelas";
			columns[8] = "Asuransi";
			columns[9] = "Komisi";
			columns[10] = "KomisiAgen";
			columns[11] = "Transport";
			columns[12] = "Jual";
			columns[13] = "Perusahaan";
			columns[14] = "KodeKapal";
			
			   return columns;
			}
		}
		#endregion String Properties
		#region Events trigger
		
		public event CancelAddNewEventHandler CancelAddNew
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				cancelAddNewHandler += value;
			}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				cancelAddNewHandler -= value;
			}
        }
        
		///<summary>
		/// Called when [CancelAddNew].
		///</summary>
        public void OnCancelAddNew()
        {
			// Suppressed entities raise nothing; the handler is copied to a local so it cannot
			// become null between the check and the call.
			if (SuppressEntityEvents) return;
			
			CancelAddNewEventHandler handler = cancelAddNewHandler;
            if (null != handler) handler(this, System.EventArgs.Empty);
        }
		#endregion
		
		#region IEditableObject Members
		
		///<summary>
		/// BeginEdit
		///</summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit of an edit takes a snapshot; repeated calls while an edit
			// is open keep the earlier snapshot, as data-binding grids expect.
			if (  !inTxn )
      		{
      			backupData = entityData.Clone() as TbHargaTiketKapalEntityData;	
      			inTxn = true;
      		}
		}
		
		///<summary>
		/// CancelEdit
		///</summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if ( inTxn )
      		{
      			// The snapshot object itself becomes the live data, restoring the values,
      			// EntityState and related objects as they were at BeginEdit, without raising any
      			// change events.
      			entityData = backupData;
      			backupData = null;
      			inTxn = false;
      			
      			// A row created by a binding AddNew and cancelled before EndEdit is also removed
      			// from the owning list.
      			if ( this.bindingIsNew )
      			{
      				if (this.parentCollection != null)
      					this.parentCollection.Remove((TbHargaTiketKapal)this);
      			}
			}
		}
		
		///<summary>
		/// EndEdit
		///</summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if ( inTxn )
      		{
      			// Committing only drops the snapshot; the live data already holds the edited
      			// values.
      			backupData = null;
				
				// A new binding row that was edited becomes Added; an existing clean row becomes
				// Changed; rows not dirty keep their state.
				if ( this.IsDirty )
      	   		{
	      	   		if ( this.bindingIsNew )
	      	   		{
	      				this.EntityState = EntityState.Added;
	      				this.bindingIsNew = false;
	      			}
	      			else if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
	      	   	}
      	   		
				// Cleared on every commit, so an unedited new row also stops counting as
				// binding-new and a later CancelEdit will not remove it.
				this.bindingIsNew = false;
				inTxn = false;
			}		
		}
		#endregion
		
		#region Parent Container Reference (TList)
		
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
        public override object ParentCollection 
        { 
			get { return this.parentCollection; }
			// Any value that is not a TList of this entity type is stored as null.
			set { this.parentCollection = value as TList<TbHargaTiketKapal>; } 
        }
        
        private void OnEntityChanged()
		{
			// No notification is sent while events are suppressed, while an edit is open (EndEdit
			// settles the state instead), or when the entity has no owning list.
			if (SuppressEntityEvents || inTxn || this.parentCollection == null ) return;
			this.parentCollection.EntityChanged((this as TbHargaTiketKapal));
		}
		#endregion
		
		#region Copy
		
		/// <summary>
		/// Produces a new entity with the same column values, state and deep-copied related
		/// objects; the dictionary maps already-copied objects to their copies so shared or cyclic
		/// references resolve to one copy.
		/// </summary>
		protected virtual TbHargaTiketKapal Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new Hashtable();
				
			TbHargaTiketKapal _tmp = new TbHargaTiketKapal();
			
        	// Registering this entity before copying its related objects lets a related object
        	// that points back here reuse this copy instead of recursing again; the same entity
        	// appearing twice as a key makes Add throw.
        	existingCopies.Add(this, _tmp);
			// Suppression keeps the setters below from raising events or notifying a list while
			// the copy is filled in.
			_tmp.SuppressEntityEvents = true;
			
			_tmp.Kode = this.Kode;
			_tmp.OriginalKode = this.OriginalKode;
			_tmp.Asal = this.Asal;
			_tmp.Tujuan = this.Tujuan;
			_tmp.Nama = this.Nama;
			_tmp.HargaDewasa = this.HargaDewasa;
			_tmp.HargaAnak = this.HargaAnak;
			_tmp.HargaBayi = this.HargaBayi;
			_tmp.Kelas = this.Kelas;
			_tmp.Asuransi = this.Asuransi;
			_tmp.Komisi = this.Komisi;
			_tmp.KomisiAgen = this.KomisiAgen;
			_tmp.Transport = this.Transport;
			_tmp.Jual = this.Jual;
			_tmp.Perusahaan = this.Perusahaan;
			_tmp.KodeKapal = this.KodeKapal;
			// A vessel already copied in this walk is reused; otherwise MakeCopyOf copies it,
			// returning null when there is no vessel.
			if (this.KodeKapalSource != null && existingCopies.Contains(this.KodeKapalSource))
				_tmp.KodeKapalSource = existingCopies[this.KodeKapalSource] as TbKapal;
			else
				_tmp.KodeKapalSource = MakeCopyOf(this.KodeKapalSource, existingCopies) as TbKapal;
			_tmp.TbJualTiketKapalCollection = (TList<TbJualTiketKapal>) MakeCopyOf(this.TbJualTiketKapalCollection, existingCopies);
			// The state is copied last, after every setter has run, so the copy ends in exactly
			// the source's state, for example Unchanged for a fetched row.
			_tmp.EntityState = this.EntityState;
			// Events are re-enabled only after all values are in place, so subscribers attached
			// later see a complete copy.
			_tmp.SuppressEntityEvents = false;
			return _tmp;
		}
		
		public virtual TbHargaTiketKapal Copy()
		{
			// Starts a fresh copy graph with an empty dictionary.
			return this.Copy(null);
		}
		
		#region ICloneable Members

		public object Clone()
		{
			// ICloneable entry point; same result as Copy().
			return this.Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{
			// ICloneableEx entry point used when this entity is copied as part of a larger graph.
			return this.Copy(existingCopies);
		}
		#endregion
		
		/// <summary>
		/// Null yields null; any object that is not ICloneable causes a NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Prefers ICloneableEx so the shared dictionary keeps following nested objects; a plain
		/// ICloneable is cloned without it; anything else causes a NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			if (x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		public virtual TbHargaTiketKapal DeepCopy()
		{
			// Delegates the whole copy to EntityHelper.Clone instead of the Copy path above.
			return EntityHelper.Clone<TbHargaTiketKapal>(this as TbHargaTiketKapal);
		}		
		#endregion
		
		#region Methods
	    ///<summary>
		/// CancelChanges
		///</summary>
		public override void CancelChanges()
		{
			(this as System.ComponentModel.IEditableObject).CancelEdit();
			// After the edit is cancelled the live data is reset to the last accepted snapshot;
			// with no snapshot taken the live data is kept as it is.
		
			if (this._originalData != null) 
			{
				// The snapshot is cloned rather than assigned, so it stays intact and
				// CancelChanges can be called again to return to the same values.
				entityData = _originalData.Clone() as TbHargaTiketKapalEntityData;
			}
		}
		
		///<summary>
		/// AcceptChanges
		///</summary>
		public override void AcceptChanges()
		{
			// The base class runs first; then a fresh snapshot of the live data, state included,
			// becomes the baseline for later comparisons.
			base.AcceptChanges();
			_originalData = null;
		 	_originalData = entityData.Clone() as TbHargaTiketKapalEntityData;
		}
		
		///<summary>
		/// Determine whether a specific column value has changed. (By Column Enum)
		///</summary>
		public bool IsPropertyChanged(TbHargaTiketKapalColumn column)
		{
			// Compares the live value with the AcceptChanges snapshot; _originalData is
			// dereferenced without a check, so AcceptChanges must have run first.
			switch (column)
			{
				
				case TbHargaTiketKapalColumn.Kode:
					return this.entityData.Kode != this._originalData.Kode;
				case TbHargaTiketKapalColumn.Asal:
					return this.entityData.Asal != this._originalData.Asal;
				case TbHargaTiketKapalColumn.Tujuan:
					return this.entityData.Tujuan != this._originalData.Tujuan;
				case TbHargaTiketKapalColumn.Nama:
					return this.entityData.Nama != this._originalData.Nama;
				case TbHargaTiketKapalColumn.HargaDewasa:
					return this.entityData.HargaDewasa != this._originalData.HargaDewasa;
				case TbHargaTiketKapalColumn.HargaAnak:
					return this.entityData.HargaAnak != this._originalData.HargaAnak;
				case TbHargaTiketKapalColumn.HargaBayi:
					return this.entityData.HargaBayi != this._originalData.HargaBayi;
				case TbHargaTiketKapalColumn.Kelas:
					return this.entityData.Kelas != this._originalData.Kelas;
				case TbHargaTiketKapalColumn.Asuransi:
					return this.entityData.Asuransi != this._originalData.Asuransi;
				case TbHargaTiketKapalColumn.Komisi:
					return this.entityData.Komisi != this._originalData.Komisi;
				case TbHargaTiketKapalColumn.KomisiAgen:
					return this.entityData.KomisiAgen != this._originalData.KomisiAgen;
				case TbHargaTiketKapalColumn.Transport:
					return this.entityData.Transport != this._originalData.Transport;
				case TbHargaTiketKapalColumn.Jual:
					return this.entityData.Jual != this._originalData.Jual;
				case TbHargaTiketKapalColumn.Perusahaan:
					return this.entityData.Perusahaan != this._originalData.Perusahaan;
				case TbHargaTiketKapalColumn.KodeKapal:
					return this.entityData.KodeKapal != this._originalData.KodeKapal;
				default:
					 // A column not listed here is reported as unchanged.
					 return false;
			}
		}

		///<summary>
		/// HasDataChanged
		///</summary>
		public bool HasDataChanged()
		{
			// Same precondition as IsPropertyChanged; once one column differs the later
			// comparisons are skipped by the short-circuit, and the result is true if any of the
			// 15 columns differs from the snapshot.
			bool _dataChanged = false;
			
			_dataChanged = _dataChanged || entityData.Kode != _originalData.Kode;
			_dataChanged = _dataChanged || entityData.Asal != _originalData.Asal;
			_dataChanged = _dataChanged || entityData.Tujuan != _originalData.Tujuan;
			_dataChanged = _dataChanged || entityData.Nama != _originalData.Nama;
			_dataChanged = _dataChanged || entityData.HargaDewasa != _originalData.HargaDewasa;
			_dataChanged = _dataChanged || entityData.HargaAnak != _originalData.HargaAnak;
			_dataChanged = _dataChanged || entityData.HargaBayi != _originalData.HargaBayi;
			_dataChanged = _dataChanged || entityData.Kelas != _originalData.Kelas;
			_dataChanged = _dataChanged || entityData.Asuransi != _originalData.Asuransi;
			_dataChanged = _dataChanged || entityData.Komisi != _originalData.Komisi;
			_dataChanged = _dataChanged || entityData.KomisiAgen != _originalData.KomisiAgen;
			_dataChanged = _dataChanged || entityData.Transport != _originalData.Transport;
			_dataChanged = _dataChanged || entityData.Jual != _originalData.Jual;
			_dataChanged = _dataChanged || entityData.Perusahaan != _originalData.Perusahaan;
			_dataChanged = _dataChanged || entityData.KodeKapal != _originalData.KodeKapal;
			return _dataChanged;
		}

		///<summary>
		/// Gets the Entity's Original Values
		///</summary>
		public TbHargaTiketKapal GetOriginalEntity()
		{
			// With a snapshot, a new entity is built from its values via the factory; without one,
			// a copy of the current entity is returned instead.
			if (this._originalData != null) 
				return CreateTbHargaTiketKapal(this._originalData.Kode, this._originalData.Asal, this._originalData.Tujuan, this._originalData.Nama, this._originalData.HargaDewasa, this._originalData.HargaAnak, this._originalData.HargaBayi, this._originalData.Kelas, this._originalData.Asuransi, this._originalData.Komisi, this._originalData.KomisiAgen, this._originalData.Transport, this._originalData.Jual, this._originalData.Perusahaan, this._originalData.KodeKapal);
			else
				return (TbHargaTiketKapal)this.Clone();
		}
		#endregion
		
		#region Misc

		///<summary>
		/// Determines whether the specified object is equal to the current object.
		///</summary>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types compare as unequal; otherwise the column-by-column
			// comparison decides.
			if ( Object1 != null && Object1 != System.DBNull.Value && Object1 is TbHargaTiketKapalBase )
				return ValueEquals(this, (TbHargaTiketKapalBase)Object1);
			else return false;
		}
		
		///<summary>
		/// Serves as a hash function for a particular type. 
		///</summary>
		public override int GetHashCode()
		{
			// XORs one hash per column, using the empty string's hash for null and the text form
			// for set values, so two entities with the same column values hash alike.
			return 
				((this.Kode == null) ? string.Empty.GetHashCode() : this.Kode.GetHashCode()) ^ 
				((this.Asal == null) ? string.Empty.GetHashCode() : this.Asal.ToString().GetHashCode()) ^ 
				((this.Tujuan == null) ? string.Empty.GetHashCode() : this.Tujuan.ToString().GetHashCode()) ^ 
				((this.Nama == null) ? string.Empty.GetHashCode() : this.Nama.ToString().GetHashCode()) ^ 
				((!this.HargaDewasa.HasValue) ? string.Empty.GetHashCode() : this.HargaDewasa.ToString().GetHashCode()) ^ 
				((!this.HargaAnak.HasValue) ? string.Empty.GetHashCode() : this.HargaAnak.ToString().GetHashCode()) ^ 
				((!this.HargaBayi.HasValue) ? string.Empty.GetHashCode() : this.HargaBayi.ToString().GetHashCode()) ^ 
				((this.Kelas == null) ? string.Empty.GetHashCode() : this.Kelas.ToString().GetHashCode()) ^ 
				((!this.Asuransi.HasValue) ? string.Empty.GetHashCode() : this.Asuransi.ToString().GetHashCode()) ^ 
				((!this.Komisi.HasValue) ? string.Empty.GetHashCode() : this.Komisi.ToString().GetHashCode()) ^ 
				((!this.KomisiAgen.HasValue) ? string.Empty.GetHashCode() : this.KomisiAgen.ToString().GetHashCode()) ^ 
				((!this.Transport.HasValue) ? string.Empty.GetHashCode() : this.Transport.ToString().GetHashCode()) ^ 
				((!this.Jual.HasValue) ? string.Empty.GetHashCode() : this.Jual.ToString().GetHashCode()) ^ 
				((this.Perusahaan == null) ? string.Empty.GetHashCode() : this.Perusahaan.ToString().GetHashCode()) ^ 
				((this.KodeKapal == null) ? string.Empty.GetHashCode() : this.KodeKapal.ToString().GetHashCode());
		}
		
		///<summary>
		/// Determines whether the specified <see cref="DBtiketTool.Entities.TbHargaTiketKapalBase"/> is equal to the current <see cref="T:System.Object"/>.
		///</summary>
		public virtual bool Equals(TbHargaTiketKapalBase toObject)
		{
			// A null argument is unequal; only this overload and Equals(object) return false for
			// null, while ValueEquals treats two nulls as equal.
			if (toObject == null) return false;
			return TbHargaTiketKapalBase.ValueEquals(this, toObject);
		}
		
		///<summary>
		/// Equals
		///</summary>
		public static bool ValueEquals( TbHargaTiketKapalBase Object1, TbHargaTiketKapalBase Object2)
		{
			// Compares the 15 column values only; OriginalKode, EntityState and the related
			// objects are ignored, so a fetched row and an edited copy with matching values count
			// as equal.
			bool equalObjects = true;
			
			// Two null references count as equal and exactly one null as unequal, before any
			// column is read.
			if (Object1 == null && Object2 == null) return true;
			if ((Object1 == null && Object2 != null) || (Object2 == null && Object1 != null)) return false;
			// Kode is compared directly; string inequality is by value and also treats null versus
			// non-null as different.
			if (Object1.Kode != Object2.Kode) equalObjects = false;
			if (Object1.Asal != null && Object2.Asal != null) 
			{
				if (Object1.Asal != Object2.Asal) equalObjects = false;
			}
			else if ((Object1.Asal == null && Object2.Asal != null) || (Object2.Asal == null && Object1.Asal != null))
			{
				equalObjects = false;
			}
			if (Object1.Tujuan != null && Object2.Tujuan != null) 
			{
				if (Object1.Tujuan != Object2.Tujuan) equalObjects = false;
			}
			else if ((Object1.Tujuan == null && Object2.Tujuan != null) || (Object2.Tujuan == null && Object1.Tujuan != null))
			{
				equalObjects = false;
			}
			if (Object1.Nama != null && Object2.Nama != null) 
			{
				if (Object1.Nama != Object2.Nama) equalObjects = false;
			}
			else if ((Object1.Nama == null && Object2.Nama != null) || (Object2.Nama == null && Object1.Nama != null))
			{
				equalObjects = false;
			}
			// For nullable decimals, null against a value counts as different and two values must
			// be numerically equal; two nulls leave the result unchanged.
			if ((Object1.HargaDewasa == null && Object2.HargaDewasa != null) || (Object2.HargaDewasa == null && Object1.HargaDewasa != null))
			{
				equalObjects = false;
			}
			else if( Object1.HargaDewasa != null && Object2.HargaDewasa != null) 
			{
				if (Object1.HargaDewasa != Object2.HargaDewasa) equalObjects = false;
			}
			if ((Object1.HargaAnak == null && Object2.HargaAnak != null) || (Object2.HargaAnak == null && Object1.HargaAnak != null))
			{
				equalObjects = false;
			}
			else if( Object1.HargaAnak != null && Object2.HargaAnak != null) 
			{
				if (Object1.HargaAnak != Object2.HargaAnak) equalObjects = false;
			}
			if ((Object1.HargaBayi == null && Object2.HargaBayi != null) || (Object2.HargaBayi == null && Object1.HargaBayi != null))
			{
				equalObjects = false;
			}
			else if( Object1.HargaBayi != null && Object2.HargaBayi != null) 
			{
				if (Object1.HargaBayi != Object2.HargaBayi) equalObjects = false;
			}
			if (Object1.Kelas != null && Object2.Kelas != null) 
			{
				if (Object1.Kelas != Object2.Kelas) equalObjects = false;
			}
			else if ((Object1.Kelas == null && Object2.Kelas != null) || (Object2.Kelas == null && Object1.Kelas != null))
			{
				equalObjects = false;
			}
			if ((Object1.Asuransi == null && Object2.Asuransi != null) || (Object2.Asuransi == null && Object1.Asuransi != null))
			{
				equalObjects = false;
			}
			else if( Object1.Asuransi != null && Object2.Asuransi != null) 
			{
				if (Object1.Asuransi != Object2.Asuransi) equalObjects = false;
			}
			if ((Object1.Komisi == null && Object2.Komisi != null) || (Object2.Komisi == null && Object1.Komisi != null))
			{
				equalObjects = false;
			}
			else if( Object1.Komisi != null && Object2.Komisi != null) 
			{
				if (Object1.Komisi != Object2.Komisi) equalObjects = false;
			}
			if ((Object1.KomisiAgen == null && Object2.KomisiAgen != null) || (Object2.KomisiAgen == null && Object1.KomisiAgen != null))
			{
				equalObjects = false;
			}
			else if( Object1.KomisiAgen != null && Object2.KomisiAgen != null) 
			{
				if (Object1.KomisiAgen != Object2.KomisiAgen) equalObjects = false;
			}
			if ((Object1.Transport == null && Object2.Transport != null) || (Object2.Transport == null && Object1.Transport != null))
			{
				equalObjects = false;
			}
			else if( Object1.Transport != null && Object2.Transport != null) 
			{
				if (Object1.Transport != Object2.Transport) equalObjects = false;
			}
			if ((Object1.Jual == null && Object2.Jual != null) || (Object2.Jual == null && Object1.Jual != null))
			{
				equalObjects = false;
			}
			else if( Object1.Jual != null && Object2.Jual != null) 
			{
				if (Object1.Jual != Object2.Jual) equalObjects = false;
			}
			if (Object1.Perusahaan != null && Object2.Perusahaan != null) 
			{
				if (Object1.Perusahaan != Object2.Perusahaan) equalObjects = false;
			}
			else if ((Object1.Perusahaan == null && Object2.Perusahaan != null) || (Object2.Perusahaan == null && Object1.Perusahaan != null))
			{
				equalObjects = false;
			}
			if (Object1.KodeKapal != null && Object2.KodeKapal != null) 
			{
				if (Object1.KodeKapal != Object2.KodeKapal) equalObjects = false;
			}
			else if ((Object1.KodeKapal == null && Object2.KodeKapal != null) || (Object2.KodeKapal == null && Object1.KodeKapal != null))
			{
				equalObjects = false;
			}
			
			return equalObjects;
		}
		
		///<summary>
		/// Ordering is not supported for this entity.
		///</summary>
		public virtual int CompareTo(object obj)
		{
			// Ordering is refused for every argument, so sorting a list of these entities through
			// IComparable throws.
			throw new NotSupportedException();
		}
		
        ///<summary>
        /// Gets or sets the ISite associated with IComponent.
        ///</summary>
		[Browsable(false)]
		[SoapIgnore]
		[System.Xml.Serialization.XmlIgnore]
        public System.ComponentModel.ISite Site
        {
            // Stores the component site for designer use; nothing else in this class reads it.
            get { return _site; }
            set { _site = value; }
        }

        /// <summary> 
        /// Occurs when the component is disposed by a call to the Dispose() method.
        /// </summary>
        public event EventHandler Disposed
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				disposedHandler += value;
			}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				disposedHandler -= value;
			}
        }
        
		///<summary>
		/// Clears the parent list.
		///</summary>
		public virtual void Dispose()
		{
			// Detaches from the owning list first, so later changes no longer notify it, then
			// raises Disposed and suppresses finalization.
			this.parentCollection = null;
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

        ///<summary>
        /// Disposes the objects.
        ///</summary>
        ///<param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if ( disposing )
            {
                // The Disposed event fires only on explicit disposal, never from a finalizer path.
                EventHandler handler = disposedHandler;
                if ( handler != null ) handler(this,EventArgs.Empty);
            }
        }
		#endregion
		
		#region IEntityId<TbHargaTiketKapalKey> Members
		
		/// <summary>
		/// EntityId
		/// </summary>
		[XmlIgnore]
		public virtual TbHargaTiketKapalKey EntityId 
        {
			get
			{
				// Created on first access and bound to this entity, so reading EntityId never
				// returns null.
				if (_entityId == null)
				{
					_entityId = new TbHargaTiketKapalKey(this);
				}
				
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// An assigned key is pointed back at this entity; assigning null clears it,
					// and the next read creates a new one.
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		#endregion
		
		#region XML Methods
        
		#endregion 
		
		#region EntityState
		[XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public override EntityState EntityState
        {
            // State is kept inside the data object, so edit and accept snapshots capture and
            // restore it along with the values.
            get { return entityData.EntityState; }
            set { entityData.EntityState = value; }
        }
		#endregion EntityState
				
		#region EntityTrackingKey
		[XmlIgnore]
        public override string EntityTrackingKey 
        {
            get
            {	
				// Built once on first read, for example Kode "K01" gives "TbHargaTiketKapal|K01";
				// Kode must be non-null at that moment, because ToString is called on it.
				if (null == entityTrackingKey)
					entityTrackingKey = new System.Text.StringBuilder("TbHargaTiketKapal").Append("|").Append( this.Kode.ToString()).ToString();
					
				return entityTrackingKey;
            }
            set
            {
				// A null assignment is ignored, so the key cannot be reset through the setter.
				if ( null != value ) entityTrackingKey = value;
			}
        }
		#endregion EntityTrackingKey

		#region ToString Method
		
		///<summary>
		///Converts this instance to its string equivalent.
		///</summary>
		public override string ToString()
		{
			// Index 16 is the runtime type name, 15 the line break between fields, and 17 adds an
			// error line only when the Error text is non-empty; null columns print as empty text
			// and numbers use the invariant culture.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{16}{15}- Kode: {0}{15}- Asal: {1}{15}- Tujuan: {2}{15}- Nama: {3}{15}- HargaDewasa: {4}{15}- HargaAnak: {5}{15}- HargaBayi: {6}{15}- Kelas: {7}{15}- Asuransi: {8}{15}- Komisi: {9}{15}- KomisiAgen: {10}{15}- Transport: {11}{15}- Jual: {12}{15}- Perusahaan: {13}{15}- KodeKapal: {14}{15}{17}", this.Kode, (this.Asal == null) ? string.Empty : this.Asal.ToString(), (this.Tujuan == null) ? string.Empty : this.Tujuan.ToString(), (this.Nama == null) ? string.Empty : this.Nama.ToString(), (!this.HargaDewasa.HasValue) ? string.Empty : this.HargaDewasa.ToString(), (!this.HargaAnak.HasValue) ? string.Empty : this.HargaAnak.ToString(), (!this.HargaBayi.HasValue) ? string.Empty : this.HargaBayi.ToString(), (this.Kelas == null) ? string.Empty : this.Kelas.ToString(), (!this.Asuransi.HasValue) ? string.Empty : this.Asuransi.ToString(), (!this.Komisi.HasValue) ? string.Empty : this.Komisi.ToString(), (!this.KomisiAgen.HasValue) ? string.Empty : this.KomisiAgen.ToString(), (!this.Transport.HasValue) ? string.Empty : this.Transport.ToString(), (!this.Jual.HasValue) ? string.Empty : this.Jual.ToString(), (this.Perusahaan == null) ? string.Empty : this.Perusahaan.ToString(), (this.KodeKapal == null) ? string.Empty : this.KodeKapal.ToString(), System.Environment.NewLine, this.GetType(), (Error.Length == 0) ? string.Empty : string.Format("- Error: {0}\n", Error) );
		}
		#endregion ToString Method

		#region ColumnChanged events
		///<summary>
		/// Called when [column changing].
		///</summary>
		public virtual void OnColumnChanging(TbHargaTiketKapalColumn column)
		{
			// Convenience overload that raises the changing notification with a null value.
			OnColumnChanging(column, null);
		}
		
		///<summary>
		/// Called when [column changed].
		///</summary>
		public virtual void OnColumnChanged(TbHargaTiketKapalColumn column)
		{
			// Convenience overload that raises the changed notification with a null value, still
			// notifying the owning list.
			OnColumnChanged(column, null);
		}
		
		///<summary>
		/// OnColumnChanging
		///</summary>
		public virtual void OnColumnChanging(TbHargaTiketKapalColumn column, object value)
		{
			// Is tracking enabled?
			// Also, are we already tracked in the EntityManager?
			// The idea is we don't want to track changes that occur AFTER an entity is fetched.
			// But if we put an entity INTO the manager, we do want to keep track of all
			// changes from that point forward
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
			{	
				// get rid of tracking for this Entity ( we will begin tracking it again if it
				// is ever re-saved with the Save() method).
				// Stop tracking this entity
				EntityManager.StopTracking(this.entityTrackingKey);
			}
			
			// The tracking check above runs before this return, so even suppressed changes can
			// stop tracking of the entity.
			if (SuppressEntityEvents) return;
			
			// The handler is copied to a local so a concurrent unsubscribe cannot null it between
			// the check and the call.
			TbHargaTiketKapalEventHandler handler = columnChangingHandler;
			if (null != handler)
			{
				handler(this, new TbHargaTiketKapalEventArgs(column, value));
			}
		}
		
		///<summary>
		/// OnColumnChanged
		///</summary>
		public virtual void OnColumnChanged(TbHargaTiketKapalColumn column, object value)
		{
			// Suppression skips both the ColumnChanged handlers and the owning-list notification.
			if (SuppressEntityEvents) return;
			
			TbHargaTiketKapalEventHandler handler = columnChangedHandler;
			if(null != handler)
			{
				handler(this, new TbHargaTiketKapalEventArgs(column, value));
			}
			
			// Runs after subscribers have seen the change, so the owning list is told last.
			OnEntityChanged();
		}
		#endregion
	}
}
