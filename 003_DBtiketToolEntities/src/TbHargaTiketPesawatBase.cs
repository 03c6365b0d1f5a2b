/*
 * Holds one row of a fifteen-column table in a nested, cloneable data object (entityData), with
 * Kode as the key and the other columns as strings and nullable decimals. Each property setter
 * ignores a value equal to the current one; otherwise it raises ColumnChanging, stores the value,
 * moves Unchanged to Changed, raises ColumnChanged and then PropertyChanged, and ColumnChanged
 * also notifies the parent collection. Two further clones of the data object give undo points:
 * backupData for the IEditableObject BeginEdit, CancelEdit and EndEdit cycle, and _originalData,
 * taken by AcceptChanges and read by CancelChanges, IsPropertyChanged, HasDataChanged and
 * GetOriginalEntity. Copy walks related objects with a dictionary of copies already made, so a
 * shared object maps to a single copy. Equality compares the fifteen column values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Text;
using System.Globalization;

using DBtiketTool.Entities;

namespace DBtiketTool.Entities
{
	/// <summary> 
	/// This class is the base class for any <see cref="TbHargaTiketPesawat"/> implementation. It persists 
	/// the properties for the 'TBHargaTiketPesawat' table.
	/// </summary>
	
	[Serializable, DataObject, CLSCompliant(true)]
	public abstract partial class TbHargaTiketPesawatBase : EntityBase, DBtiketTool.Entities.ITbHargaTiketPesawat, DBtiketTool.Entities.IEntityId<TbHargaTiketPesawatKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Hold the entity's data and changes
		/// </summary>
		private TbHargaTiketPesawatEntityData entityData;
		/// <summary>
		/// Hold a copy of the unmodified data, if available
		/// </summary>
		private TbHargaTiketPesawatEntityData _originalData;
		/// <summary>
		/// Hold a copy of the data for transaction enlistment,
		/// will be copied back to EntityData if transaction 
		/// is rolled back.
		/// </summary>
		private TbHargaTiketPesawatEntityData backupData;
		
		/// <summary>
		/// Key used for change-tracking
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// Not serialized, and set only through ParentCollection. CancelEdit uses it to remove an
		/// entity that is new to binding, and OnEntityChanged uses it to report column changes.
		/// </summary>
		[NonSerialized]
		private TList<TbHargaTiketPesawat> parentCollection;
		/// <summary>
		/// Backing delegates for the events below; NonSerialized keeps subscribers out of a
		/// binary-serialized copy of the entity.
		/// </summary>
		[NonSerialized] private TbHargaTiketPesawatEventHandler _columnChanging;
		[NonSerialized] private TbHargaTiketPesawatEventHandler _columnChanged;
		[NonSerialized] private CancelAddNewEventHandler _cancelAddNew;
		[NonSerialized] private EventHandler _disposed;

		/// <summary>
		/// Created on first read of EntityId; the Kode setter writes through that getter, so the
		/// key always follows Kode.
		/// </summary>
		private TbHargaTiketPesawatKey _entityId;

		/// <summary>
		/// True between the first BeginEdit and the matching EndEdit or CancelEdit. While it is
		/// set, OnEntityChanged does not notify the parent collection, and a further BeginEdit
		/// keeps the first backup.
		/// </summary>
		private bool inTxn = false;
	
		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbHargaTiketPesawatBase"/> class.
		/// </summary>
		public TbHargaTiketPesawatBase()
		{
			// The new data object starts in the Added state (see its field default), so a new
			// entity is Added until something changes the state.
			entityData = new TbHargaTiketPesawatEntityData();
			// Stays null until BeginEdit takes a backup.
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbHargaTiketPesawatBase"/> class.
		/// </summary>
		public TbHargaTiketPesawatBase(string _kode, string _asal, string _tujuan, string _nama, decimal? _hargaDewasa, string _kelas, decimal? _hargaAnak, decimal? _hargaBayi, decimal? _asuransi, decimal? _komisi, decimal? _komisiAgen, decimal? _transport, decimal? _jual, string _perusahaan, string _kodePesawat): this()
		{
			// Values go through the property setters, not into entityData directly, so each
			// differing value raises the column events and Kode also updates EntityId. A null
			// string or decimal equals the field's initial null, so that setter returns early and
			// raises nothing.
			this.Kode = _kode;
			this.Asal = _asal;
			this.Tujuan = _tujuan;
			this.Nama = _nama;
			this.HargaDewasa = _hargaDewasa;
			this.Kelas = _kelas;
			this.HargaAnak = _hargaAnak;
			this.HargaBayi = _hargaBayi;
			this.Asuransi = _asuransi;
			this.Komisi = _komisi;
			this.KomisiAgen = _komisiAgen;
			this.Transport = _transport;
			this.Jual = _jual;
			this.Perusahaan = _perusahaan;
			this.KodePesawat = _kodePesawat;
		}


		#endregion

		#region Factory Methods
	
		/// <summary>
		/// Builds the derived type through its setters, with the same events as the constructor;
		/// the result keeps the Added state. GetOriginalEntity uses this to rebuild a row from the
		/// snapshot.
		/// </summary>
		public static TbHargaTiketPesawat CreateTbHargaTiketPesawat(string _kode, string _asal, string _tujuan, string _nama, decimal? _hargaDewasa, string _kelas, decimal? _hargaAnak, decimal? _hargaBayi, decimal? _asuransi, decimal? _komisi, decimal? _komisiAgen, decimal? _transport, decimal? _jual, string _perusahaan, string _kodePesawat)
		{
			TbHargaTiketPesawat newTbHargaTiketPesawat = new TbHargaTiketPesawat();
			newTbHargaTiketPesawat.Kode = _kode;
			newTbHargaTiketPesawat.Asal = _asal;
			newTbHargaTiketPesawat.Tujuan = _tujuan;
			newTbHargaTiketPesawat.Nama = _nama;
			newTbHargaTiketPesawat.HargaDewasa = _hargaDewasa;
			newTbHargaTiketPesawat.Kelas = _kelas;
			newTbHargaTiketPesawat.HargaAnak = _hargaAnak;
			newTbHargaTiketPesawat.HargaBayi = _hargaBayi;
			newTbHargaTiketPesawat.Asuransi = _asuransi;
			newTbHargaTiketPesawat.Komisi = _komisi;
			newTbHargaTiketPesawat.KomisiAgen = _komisiAgen;
			newTbHargaTiketPesawat.Transport = _transport;
			newTbHargaTiketPesawat.Jual = _jual;
			newTbHargaTiketPesawat.Perusahaan = _perusahaan;
			newTbHargaTiketPesawat.KodePesawat = _kodePesawat;
			return newTbHargaTiketPesawat;
		}
		#endregion Factory Methods
		
		#region Properties	
			
		///<summary>
		/// Kode 
		///</summary>
		[Description("")]
		[DataObjectField(true, false, false, 50)]
		[Bindable(true)]		
		public virtual System.String Kode
		{
			get
			{
				// Reads straight from the data object, so after CancelEdit or CancelChanges swaps
				// entityData the getter returns the restored value, and no event is raised for
				// that swap.
				return entityData.Kode; 
			}
			
			set
			{
				// String == compares by value, so assigning an equal string returns early with no
				// event, no state change and no key update.
				if ( entityData.Kode == value )
					return;
				
				// ColumnChanging receives the old value, before the store; ColumnChanged below
				// receives the new one.
				OnColumnChanging(TbHargaTiketPesawatColumn.Kode, entityData.Kode);
				entityData.Kode = value;
				
				// Update Key value
				this.EntityId.Kode = value;
				
				// Only Unchanged moves to Changed. An Added entity stays Added and a Changed one
				// stays Changed, so editing a new row never turns it into an update.
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbHargaTiketPesawatColumn.Kode, entityData.Kode);
				// The PropertyChanged notification comes last, after the stored value, state and
				// ColumnChanged handlers are all updated.
				OnPropertyChanged("Kode");
			}
		}
		
		/// <summary>
		/// Original Kode property (Kode)
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalKode
		{
			get
			{
				// OriginalKode is a plain field of the data object; reading or writing it raises
				// no event and leaves EntityState alone.
				return entityData.OriginalKode; 
			}
			
			set
			{   
				// Copy sets this explicitly, because the Kode setter does not touch it.
				entityData.OriginalKode = value;
			}
		}

		///<summary>
		/// Asal 
		///</summary>
		[Description("")]
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]		
		public virtual System.String Asal
		{
			get
			{
				return entityData.Asal; 
			}
			
			set
			{
				// Same steps as the Kode setter, without the key update, since only Kode is part
				// of EntityId.
				if ( entityData.Asal == value )
					return;
				
				OnColumnChanging(TbHargaTiketPesawatColumn.Asal, entityData.Asal);
				entityData.Asal = value;
				
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbHargaTiketPesawatColumn.Asal, entityData.Asal);
				OnPropertyChanged("Asal");
			}
		}

		///<summary>
		/// Tujuan 
		///</summary>
		[Description("")]
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]		
		public virtual System.String Tujuan
		{
			get
			{
				return entityData.Tujuan; 
			}
			
			set
			{
				if ( entityData.Tujuan == value )
					return;
				
				OnColumnChanging(TbHargaTiketPesawatColumn.Tujuan, entityData.Tujuan);
				entityData.Tujuan = value;
				
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbHargaTiketPesawatColumn.Tujuan, entityData.Tujuan);
				OnPropertyChanged("Tujuan");
			}
		}

		///<summary>
		/// Nama 
		///</summary>
		[Description("")]
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]		
		public virtual System.String Nama
		{
			get
			{
				return entityData.Nama; 
			}
			
			set
			{
				if ( entityData.Nama == value )
					return;
				
				OnColumnChanging(TbHargaTiketPesawatColumn.Nama, entityData.Nama);
				entityData.Nama = value;
				
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbHargaTiketPesawatColumn.Nama, entityData.Nama);
				OnPropertyChanged("Nama");
			}
		}

		///<summary>
		/// HargaDewasa 
		///</summary>
		[Description("")]
		[DataObjectField(false, false, true)]
		[Bindable(true)]		
		public virtual System.Decimal? HargaDewasa
		{
			get
			{
				return entityData.HargaDewasa; 
			}
			
			set
			{
				// The nullable comparison is lifted: null equals null, but null and 0 differ, so
				// setting 0 over null raises the events and marks an Unchanged entity Changed.
				if ( entityData.HargaDewasa == value )
					return;
				
				OnColumnChanging(TbHargaTiketPesawatColumn.HargaDewasa, entityData.HargaDewasa);
				entityData.HargaDewasa = value;
				
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbHargaTiketPesawatColumn.HargaDewasa, entityData.HargaDewasa);
				OnPropertyChanged("HargaDewasa");
			}
		}

		///<summary>
		/// Kelas 
		///</summary>
		[Description("")]
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]		
		public virtual System.String Kelas
		{
			get
			{
				return entityData.Kelas; 
			}
			
			set
			{
				if ( entityData.Kelas == value )
					return;
				
				OnColumnChanging(TbHargaTiketPesawatColumn.Kelas, entityData.Kelas);
				entityData.Kelas = value;
				
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbHargaTiketPesawatColumn.Kelas, entityData.Kelas);
				OnPropertyChanged("Kelas");
			}
		}

		///<summary>
		/// HargaAnak 
		///</summary>
		[Description("")]
		[DataObjectField(false, false, true)]
		[Bindable(true)]		
		public virtual System.Decimal? HargaAnak
		{
			get
			{
				return entityData.HargaAnak; 
			}
			
			set
			{
				// Decimal equality ignores trailing zeros, so setting 10.00 over 10.0 returns
				// early and keeps the stored 10.0.
				if ( entityData.HargaAnak == value )
					return;
				
				OnColumnChanging(TbHargaTiketPesawatColumn.HargaAnak, entityData.HargaAnak);
				entityData.HargaAnak = value;
				
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbHargaTiketPesawatColumn.HargaAnak, entityData.HargaAnak);
				OnPropertyChanged("HargaAnak");
			}
		}

		///<summary>
		/// HargaBayi 
		///</summary>
		[Description("")]
		[DataObjectField(false, false, true)]
		[Bindable(true)]		
		public virtual System.Decimal? HargaBayi
		{
			get
			{
				return entityData.HargaBayi; 
			}
			
			set
			{
				if ( entityData.HargaBayi == value )
					return;
				
				OnColumnChanging(TbHargaTiketPesawatColumn.HargaBayi, entityData.HargaBayi);
				entityData.HargaBayi = value;
				
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbHargaTiketPesawatColumn.HargaBayi, entityData.HargaBayi);
				OnPropertyChanged("HargaBayi");
			}
		}

		///<summary>
		/// Asuransi 
		///</summary>
		[Description("")]
		[DataObjectField(false, false, true)]
		[Bindable(true)]		
		public virtual System.Decimal? Asuransi
		{
			get
			{
				return entityData.Asuransi; 
			}
			
			set
			{
				if ( entityData.Asuransi == value )
					return;
				
				OnColumnChanging(TbHargaTiketPesawatColumn.Asuransi, entityData.Asuransi);
				entityData.Asuransi = value;
				
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbHargaTiketPesawatColumn.Asuransi, entityData.Asuransi);
				OnPropertyChanged("Asuransi");
			}
		}

		///<summary>
		/// Komisi 
		///</summary>
		[Description("")]
		[DataObjectField(false, false, true)]
		[Bindable(true)]		
		public virtual System.Decimal? Komisi
		{
			get
			{
				return entityData.Komisi; 
			}
			
			set
			{
				if ( entityData.Komisi == value )
					return;
				
				OnColumnChanging(TbHargaTiketPesawatColumn.Komisi, entityData.Komisi);
				entityData.Komisi = value;
				
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbHargaTiketPesawatColumn.Komisi, entityData.Komisi);
				OnPropertyChanged("Komisi");
			}
		}

		///<summary>
		/// KomisiAgen 
		///</summary>
		[Description("")]
		[DataObjectField(false, false, true)]
		[Bindable(true)]		
		public virtual System.Decimal? KomisiAgen
		{
			get
			{
				return entityData.KomisiAgen; 
			}
			
			set
			{
				if ( entityData.KomisiAgen == value )
					return;
				
				OnColumnChanging(TbHargaTiketPesawatColumn.KomisiAgen, entityData.KomisiAgen);
				entityData.KomisiAgen = value;
				
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbHargaTiketPesawatColumn.KomisiAgen, entityData.KomisiAgen);
				OnPropertyChanged("KomisiAgen");
			}
		}

		///<summary>
		/// Transport 
		///</summary>
		[Description("")]
		[DataObjectField(false, false, true)]
		[Bindable(true)]		
		public virtual System.Decimal? Transport
		{
			get
			{
				return entityData.Transport; 
			}
			
			set
			{
				if ( entityData.Transport == value )
					return;
				
				OnColumnChanging(TbHargaTiketPesawatColumn.Transport, entityData.Transport);
				entityData.Transport = value;
				
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbHargaTiketPesawatColumn.Transport, entityData.Transport);
				OnPropertyChanged("Transport");
			}
		}

		///<summary>
		/// Jual 
		///</summary>
		[Description("")]
		[DataObjectField(false, false, true)]
		[Bindable(true)]		
		public virtual System.Decimal? Jual
		{
			get
			{
				return entityData.Jual; 
			}
			
			set
			{
				if ( entityData.Jual == value )
					return;
				
				OnColumnChanging(TbHargaTiketPesawatColumn.Jual, entityData.Jual);
				entityData.Jual = value;
				
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbHargaTiketPesawatColumn.Jual, entityData.Jual);
				OnPropertyChanged("Jual");
			}
		}

		///<summary>
		/// Perusahaan 
		///</summary>
		[Description("")]
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]		
		public virtual System.String Perusahaan
		{
			get
			{
				return entityData.Perusahaan; 
			}
			
			set
			{
				if ( entityData.Perusahaan == value )
					return;
				
				OnColumnChanging(TbHargaTiketPesawatColumn.Perusahaan, entityData.Perusahaan);
				entityData.Perusahaan = value;
				
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbHargaTiketPesawatColumn.Perusahaan, entityData.Perusahaan);
				OnPropertyChanged("Perusahaan");
			}
		}
		
		///<summary>
		/// KodePesawat : 
		///</summary>
		[Description("")]
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]		
		public virtual System.String KodePesawat
		{
			get
			{
				return entityData.KodePesawat; 
			}
			
			set
			{
				if ( entityData.KodePesawat == value )
					return;
				
				// Only the code string changes here; KodePesawatSource is a separate slot and is
				// not updated or cleared by this setter.
				OnColumnChanging(TbHargaTiketPesawatColumn.KodePesawat, entityData.KodePesawat);
				entityData.KodePesawat = value;
				
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbHargaTiketPesawatColumn.KodePesawat, entityData.KodePesawat);
				OnPropertyChanged("KodePesawat");
			}
		}

		/// <summary>
		/// Holds the value for the KodePesawat column
		/// </summary>
		[Bindable(true)]
		[Browsable(false)]
		[XmlIgnore()]
		public virtual DBtiketTool.Entities.TbPesawat KodePesawatSource
		{
			get
			{
				// The related object is held in the data object, so BeginEdit, AcceptChanges and
				// the Clone methods carry a copy of it; XmlIgnore leaves it out of XML output.
				return entityData.KodePesawatSource; 
			}
			
			set
			{
				// Plain store: no column events and no state change.
				entityData.KodePesawatSource = value; 
			}
		}
		
		///<summary>
		/// Collection of TbHargaTiketPesawat.TbJualTiketPesawatCollection : 
		///</summary>
		[Bindable(true)]
		public virtual TList<DBtiketTool.Entities.TbJualTiketPesawat> TbJualTiketPesawatCollection
		{
			get
			{
				// The data object builds an empty list on first read, so this getter does not
				// return null; assigning null only makes the next read build a fresh list.
				return entityData.TbJualTiketPesawatCollection;
			}		
			set
			{
				entityData.TbJualTiketPesawatCollection = value;
			}		
		}
		#endregion Properties

		#region Add Rules

		protected override void AddValidationRules()
		{
			// Kode is the one column with a NotNull rule. Every string column gets a maximum of 50
			// characters, matching its DataObjectField length, so a 51-character Asal breaks its
			// rule. The decimal columns get no rules.
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.NotNull, new DBtiketTool.Entities.Validation.ValidationRuleArgs("Kode", "Kode"));
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Kode", "Kode", 50));
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Asal", "Asal", 50));
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Tujuan", "Tujuan", 50));
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Kelas", "Kelas", 50));
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Perusahaan", "Perusahaan", 50));
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("KodePesawat", "Kode Pesawat", 50));
		}

		#endregion
		
		#region Source Table Information
	
		[XmlIgnore()]		
		[Browsable(false)]		
		 public override string TableName
		{
			// Physical table name, returned as a constant.
			get { return "TBHargaTiketPesawat"; }
		}
		
		[XmlIgnore()]		
		[Browsable(false)]		
		 public override string[] TableColumns
		{
			get
			{ 
				// A new array is built on each read, so a caller may change it freely. The order
				// follows the constructor parameters and the data object fields: Kode at index 0,
				// KodePesawat at index 14.
				string[] temp = new string[15];
				temp[0]= "Kode";
				temp[1]= "Asal";
				temp[2]= "Tujuan";
				temp[3]= "Nama";
				temp[4]= "HargaDewasa";
				temp[5]= "Kelas";
				temp[6]= "HargaAnak";
				temp[7]= "HargaBayi";
				temp[8]= "Asuransi";
				temp[9]= "Komisi";
				temp[10]= "KomisiAgen";
				temp[11]= "Transport";
				temp[12]= "Jual";
				temp[13]= "Perusahaan";
				temp[14]= "KodePesawat";
				return temp;
			}
		}	
		#endregion

		#region Events
		
		/// <summary>
		/// Occurs before a column value changes
		/// </summary>
		public event TbHargaTiketPesawatEventHandler ColumnChanging
		{
			// Synchronized makes add and remove lock on the instance, so concurrent subscriptions
			// do not lose handlers while the delegate is combined.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				_columnChanging += value;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				_columnChanging -= value;
			}
		}
		
		/// <summary>
		/// Occurs after a column value has changed
		/// </summary>
		public event TbHargaTiketPesawatEventHandler ColumnChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				_columnChanged += value;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				_columnChanged -= value;
			}
		}

		/// <summary>
		/// Occurs when new row is added
		/// </summary>
		public event	CancelAddNewEventHandler CancelAddNew
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				_cancelAddNew += value;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				_cancelAddNew -= value;
			}
		}
		
			
		/// <summary>
		/// Fires the <see cref='CancelAddNew'/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Nothing fires while SuppressEntityEvents is set. The delegate is copied to a local
			// so that a concurrent remove cannot leave it null between the check and the call.
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = _cancelAddNew;
				if( handler!= null) 
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Handler for the CancelAddNew event
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
				
		#endregion
		
		#region Transaction Methods

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored. For example, BeginEdit, set Asal "X", BeginEdit,
			// set Asal "Y", then CancelEdit restores Asal to its value before the first BeginEdit.
			if (!inTxn)
			{
				// A clone rather than a reference, so setters that write into entityData cannot
				// alter the backup.
				backupData = entityData.Clone() as TbHargaTiketPesawatEntityData;
				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			// Does nothing unless an edit is open, so CancelChanges can call it unconditionally.
			if (inTxn)
			{
				// restore the backup
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// remove entity from parent collection
				if (bindingIsNew && parentCollection != null)
				{
					parentCollection.Remove((TbHargaTiketPesawat)this);
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// The edited values are kept, so the backup is simply dropped.
				backupData = null;
				
				if (IsDirty)
				{
					// A row that binding has just added becomes Added once it holds data. An
					// existing Unchanged row becomes Changed.
					if(bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged )
					{
						this.EntityState = EntityState.Changed;
					}
				}

				// Cleared even when nothing was dirty, so a later CancelEdit no longer removes the
				// row from its collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		[XmlIgnore]
		[Browsable(false)]		
        public override object ParentCollection
        {
            get
            {
                return this.parentCollection;
            }
            
            set
            {
                // The as cast stores null when the value is any other type, which silently stops
                // collection notifications.
                this.parentCollection = value as TList<TbHargaTiketPesawat>;
            }
        }

		private void OnEntityChanged()
		{
			// Called only from OnColumnChanged. Inside an edit transaction the collection is not
			// told, and EndEdit does not call this afterwards.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as TbHargaTiketPesawat);
			}
		}
		
		#endregion

		#region Copy Methods

		/// <summary>
		/// Creates a deep copy of current entity.
		/// </summary>
		protected virtual TbHargaTiketPesawat Copy(IDictionary existingCopies)
		{
			// existingCopies maps each original already copied to its copy, so one graph copy
			// shares a single dictionary.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			TbHargaTiketPesawat copy = new TbHargaTiketPesawat();
			// Registered before the related objects are copied, so a reference that leads back to
			// this entity resolves to this copy instead of recursing. Hashtable.Add throws if this
			// entity is already a key.
			existingCopies.Add(this, copy);
			// Stops the copy's setters from calling ColumnChanging and ColumnChanged handlers and
			// from notifying a parent collection while the fields are filled in.
			copy.SuppressEntityEvents = true;
			copy.Kode = this.Kode;
			copy.OriginalKode = this.OriginalKode;
			copy.Asal = this.Asal;
			copy.Tujuan = this.Tujuan;
			copy.Nama = this.Nama;
			copy.HargaDewasa = this.HargaDewasa;
			copy.Kelas = this.Kelas;
			copy.HargaAnak = this.HargaAnak;
			copy.HargaBayi = this.HargaBayi;
			copy.Asuransi = this.Asuransi;
			copy.Komisi = this.Komisi;
			copy.KomisiAgen = this.KomisiAgen;
			copy.Transport = this.Transport;
			copy.Jual = this.Jual;
			copy.Perusahaan = this.Perusahaan;
			copy.KodePesawat = this.KodePesawat;
			// A TbPesawat already copied in this pass is reused. Otherwise it is copied with the
			// same dictionary, and null stays null.
			if (KodePesawatSource != null && existingCopies.Contains(KodePesawatSource))
			{
				copy.KodePesawatSource = existingCopies[KodePesawatSource] as DBtiketTool.Entities.TbPesawat;
			}
			else
			{
				copy.KodePesawatSource = DBtiketTool.Entities.TbHargaTiketPesawatBase.MakeCopyOf(this.KodePesawatSource, existingCopies) as DBtiketTool.Entities.TbPesawat;
			}
	
			// The collection getter never returns null, so a list is always copied, even an empty
			// one made on demand; the cast requires its clone to be a TList.
			copy.TbJualTiketPesawatCollection = (TList<DBtiketTool.Entities.TbJualTiketPesawat>)DBtiketTool.Entities.TbHargaTiketPesawatBase.MakeCopyOf(this.TbJualTiketPesawatCollection, existingCopies);
			// Set after the values because the copy starts Added and its setters keep it Added;
			// without this, a copy of an Unchanged entity would appear Added.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Create a Copy of this object.
		/// </summary>
		/// <returns>TbHargaTiketPesawat Copy</returns>
		public virtual TbHargaTiketPesawat Copy()
		{
			// A fresh dictionary, so this copy shares nothing with any earlier copy.
			return Copy( null );
		}

		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Entry point used by MakeCopyOf when another object's copy reaches this entity and passes
		/// its dictionary along.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return Copy( existingCopies );
		}
		
		/// <summary>
		/// Returns a Copy of the specified object.
		/// </summary>
		/// <param name="x"></param>
		public static object MakeCopyOf(object x)
		{
			// Null gives null, an ICloneable object gives its Clone, and anything else throws
			// NotSupportedException. The data object's plain Clone uses this for related objects.
			if(x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
			{
				return null;
			}

			// ICloneableEx is tried first so the dictionary travels with the copy. A plain
			// ICloneable is cloned without it, so repeated or circular references inside that
			// object are not matched.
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
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		/// <summary>
		/// Returns a deep copy of the current <see cref="TbHargaTiketPesawat"/>
		/// </summary>
		public virtual TbHargaTiketPesawat DeepCopy()
		{
			return DBtiketTool.Entities.EntityHelper.Clone<DBtiketTool.Entities.TbHargaTiketPesawat>(this as DBtiketTool.Entities.TbHargaTiketPesawat);
		}
	
		#endregion
		
		/// <summary>
		/// First undoes any open edit, then, if AcceptChanges has taken a snapshot, restores from
		/// it. Without a snapshot only the open edit is undone.
		/// </summary>
		public override void CancelChanges()
		{
			((System.ComponentModel.IEditableObject)this).CancelEdit();			
			if (_originalData != null)
			{
				// Restores a clone, so later edits do not alter the snapshot and CancelChanges can
				// run again. EntityState is restored along with the values.
				entityData = _originalData.Clone() as TbHargaTiketPesawatEntityData;
			}
		}

		public override void AcceptChanges()
		{
			// The base call runs first, and the snapshot is taken after it, so the snapshot holds
			// the data object as it stands when the base AcceptChanges has finished.
			base.AcceptChanges();
			_originalData = null;
			// Cloned so that later setters, which write into entityData, leave the snapshot as it
			// was.
			_originalData = entityData.Clone() as TbHargaTiketPesawatEntityData;
		}

		/// <summary>
		/// Current Entity has Changes
		/// </summary>
		/// <param name="column">TbHargaTiketPesawatColumn</param>
		/// <returns>bool</returns>
		public bool IsPropertyChanged(TbHargaTiketPesawatColumn column)
		{
			// Compares the current data with the AcceptChanges snapshot; before AcceptChanges has
			// been called, _originalData is null and the comparison throws NullReferenceException.
			// A column value not listed returns false.
			switch (column)
			{
				case TbHargaTiketPesawatColumn.Kode : return entityData.Kode  != _originalData.Kode;
				case TbHargaTiketPesawatColumn.Asal : return entityData.Asal  != _originalData.Asal;
				case TbHargaTiketPesawatColumn.Tujuan : return entityData.Tujuan  != _originalData.Tujuan;
				case TbHargaTiketPesawatColumn.Nama : return entityData.Nama  != _originalData.Nama;
				case TbHargaTiketPesawatColumn.HargaDewasa : return entityData.HargaDewasa  != _originalData.HargaDewasa;
				case TbHargaTiketPesawatColumn.Kelas : return entityData.Kelas  != _originalData.Kelas;
				case TbHargaTiketPesawatColumn.HargaAnak : return entityData.HargaAnak  != _originalData.HargaAnak;
				case TbHargaTiketPesawatColumn.HargaBayi : return entityData.HargaBayi  != _originalData.HargaBayi;
				case TbHargaTiketPesawatColumn.Asuransi : return entityData.Asuransi  != _originalData.Asuransi;
				case TbHargaTiketPesawatColumn.Komisi : return entityData.Komisi  != _originalData.Komisi;
				case TbHargaTiketPesawatColumn.KomisiAgen : return entityData.KomisiAgen  != _originalData.KomisiAgen;
				case TbHargaTiketPesawatColumn.Transport : return entityData.Transport  != _originalData.Transport;
				case TbHargaTiketPesawatColumn.Jual : return entityData.Jual  != _originalData.Jual;
				case TbHargaTiketPesawatColumn.Perusahaan : return entityData.Perusahaan  != _originalData.Perusahaan;
				case TbHargaTiketPesawatColumn.KodePesawat : return entityData.KodePesawat  != _originalData.KodePesawat;
				default: return false;
			}
		}

		/// <summary>
		/// Has Data Changed
		/// </summary>
		/// <returns></returns>
		public bool HasDataChanged()
		{
			bool changed = false;
			
			// || stops comparing at the first difference: if only Jual differs, changed becomes
			// true there and Perusahaan and KodePesawat are not read. The same AcceptChanges
			// precondition as IsPropertyChanged applies.
			changed = changed || entityData.Kode != _originalData.Kode;
			changed = changed || entityData.Asal != _originalData.Asal;
			changed = changed || entityData.Tujuan != _originalData.Tujuan;
			changed = changed || entityData.Nama != _originalData.Nama;
			changed = changed || entityData.HargaDewasa != _originalData.HargaDewasa;
			changed = changed || entityData.Kelas != _originalData.Kelas;
			changed = changed || entityData.HargaAnak != _originalData.HargaAnak;
			changed = changed || entityData.HargaBayi != _originalData.HargaBayi;
			changed = changed || entityData.Asuransi != _originalData.Asuransi;
			changed = changed || entityData.Komisi != _originalData.Komisi;
			changed = changed || entityData.KomisiAgen != _originalData.KomisiAgen;
			changed = changed || entityData.Transport != _originalData.Transport;
			changed = changed || entityData.Jual != _originalData.Jual;
			changed = changed || entityData.Perusahaan != _originalData.Perusahaan;
			changed = changed || entityData.KodePesawat != _originalData.KodePesawat;
			return changed;
		}

		/// <summary>
		/// Returns the original version of the entity
		/// </summary>
		/// <returns>TbHargaTiketPesawat</returns>
		public TbHargaTiketPesawat GetOriginalEntity()
		{
			// Rebuilds a new Added entity from the fifteen snapshot columns only; OriginalKode,
			// KodePesawatSource and the collection are not carried over. With no snapshot it
			// returns a deep copy of the current entity, state included.
			if (_originalData != null)
				return CreateTbHargaTiketPesawat(_originalData.Kode, _originalData.Asal, _originalData.Tujuan, _originalData.Nama, _originalData.HargaDewasa, _originalData.Kelas, _originalData.HargaAnak, _originalData.HargaBayi, _originalData.Asuransi, _originalData.Komisi, _originalData.KomisiAgen, _originalData.Transport, _originalData.Jual, _originalData.Perusahaan, _originalData.KodePesawat);
			else
				return (TbHargaTiketPesawat)this.Clone();
		}

		/// <summary>
		/// Determines whether the specified <see cref="Entities.TbHargaTiketPesawat"/> is equal to the current instance.
		/// </summary>
		/// <param name="Object1">The <see cref="Entities.TbHargaTiketPesawatBase"/> to compare to the current instance.</param>
		/// <returns>True if the objects have the same values.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects outside this type hierarchy are unequal. Only the column values
			// are compared; EntityState, EntityId and related objects are ignored.
			if (Object1 == null || Object1 == System.DBNull.Value || !(Object1 is TbHargaTiketPesawatBase))
				return false;
	
			return TbHargaTiketPesawatBase.ValueEquals(this, (TbHargaTiketPesawatBase)Object1);
		}

		/// <summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table. 
		/// </summary>
		/// <returns>A hash code for the current <see cref="T:System.Object"/>.</returns>
		public override int GetHashCode()
		{
			// Every field is part of the hash, so editing any property changes the hash code. An
			// entity used as a Hashtable key must not be edited while it is stored.
			return (this.Kode == null ? string.Empty : this.Kode).GetHashCode() ^ (this.Asal == null ? string.Empty : this.Asal.ToString()).GetHashCode() ^ (this.Tujuan == null ? string.Empty : this.Tujuan.ToString()).GetHashCode() ^ (this.Nama == null ? string.Empty : this.Nama.ToString()).GetHashCode() ^ (!this.HargaDewasa.HasValue ? string.Empty : this.HargaDewasa.ToString()).GetHashCode() ^ (this.Kelas == null ? string.Empty : this.Kelas.ToString()).GetHashCode() ^ (!this.HargaAnak.HasValue ? string.Empty : this.HargaAnak.ToString()).GetHashCode() ^ (!this.HargaBayi.HasValue ? string.Empty : this.HargaBayi.ToString()).GetHashCode() ^ (!this.Asuransi.HasValue ? string.Empty : this.Asuransi.ToString()).GetHashCode() ^ (!this.Komisi.HasValue ? string.Empty : this.Komisi.ToString()).GetHashCode() ^ (!this.KomisiAgen.HasValue ? string.Empty : this.KomisiAgen.ToString()).GetHashCode() ^ (!this.Transport.HasValue ? string.Empty : this.Transport.ToString()).GetHashCode() ^ (!this.Jual.HasValue ? string.Empty : this.Jual.ToString()).GetHashCode() ^ (this.Perusahaan == null ? string.Empty : this.Perusahaan.ToString()).GetHashCode() ^ (this.KodePesawat == null ? string.Empty : this.KodePesawat.ToString()).GetHashCode();
		}		

		/// <summary>
		/// Compare two <see cref="TbHargaTiketPesawat"/> object.
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns>True, if two objects is same.</returns>
		public virtual bool Equals(TbHargaTiketPesawatBase toObject)
		{
			if (toObject == null)
			{
				return false;
			}
			// The cast is redundant: toObject is already this type.
			return TbHargaTiketPesawatBase.ValueEquals(this, (DBtiketTool.Entities.TbHargaTiketPesawatBase)toObject);
		}
		
		/// <summary>
		/// Compare two <see cref="TbHargaTiketPesawat"/> object.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns>True, if two objects is same.</returns>
		public static bool ValueEquals(TbHargaTiketPesawatBase Object1, TbHargaTiketPesawatBase Object2)
		{
			bool eq;
			// Two nulls are equal and exactly one null is unequal (the XOR test); only after that
			// are both objects dereferenced.
			if (Object1 == null && Object2 == null)
				return true;
			else if ((Object1 == null ^ Object2 == null))	
				return false;

			// Starts true and is only cleared, so every column is checked even after a mismatch;
			// the result is the same as stopping early.
			eq = true;

			// Kode can't be null, just check normally.
			if (Object1.Kode != Object2.Kode)
				eq = false;
		
			//Asal can be null, check appropriately
			if (Object1.Asal != null && Object2.Asal != null)
			{
				if (Object1.Asal != Object2.Asal)
					eq = false;
			}
			else if (Object1.Asal == null ^ Object2.Asal == null)
			{
				eq = false;
			}


			//Tujuan can be null, check appropriately
			if (Object1.Tujuan != null && Object2.Tujuan != null)
			{
				if (Object1.Tujuan != Object2.Tujuan)
					eq = false;
			}
			else if (Object1.Tujuan == null ^ Object2.Tujuan == null)
			{
				eq = false;
			}


			//Nama can be null, check appropriately
			if (Object1.Nama != null && Object2.Nama != null)
			{
				if (Object1.Nama != Object2.Nama)
					eq = false;
			}
			else if (Object1.Nama == null ^ Object2.Nama == null)
			{
				eq = false;
			}


			//HargaDewasa can be null, check appropriately
			if (Object1.HargaDewasa != null && Object2.HargaDewasa != null)
			{
				// Decimal comparison is by value, so 10.0 and 10.00 count as equal here.
				if (Object1.HargaDewasa != Object2.HargaDewasa)
					eq = false;
			}
			else if (Object1.HargaDewasa == null ^ Object2.HargaDewasa == null)
			{
				eq = false;
			}


			//Kelas can be null, check appropriately
			if (Object1.Kelas != null && Object2.Kelas != null)
			{
				if (Object1.Kelas != Object2.Kelas)
					eq = false;
			}
			else if (Object1.Kelas == null ^ Object2.Kelas == null)
			{
				eq = false;
			}


			//HargaAnak can be null, check appropriately
			if (Object1.HargaAnak != null && Object2.HargaAnak != null)
			{
				if (Object1.HargaAnak != Object2.HargaAnak)
					eq = false;
			}
			else if (Object1.HargaAnak == null ^ Object2.HargaAnak == null)
			{
				eq = false;
			}


			//HargaBayi can be null, check appropriately
			if (Object1.HargaBayi != null && Object2.HargaBayi != null)
			{
				if (Object1.HargaBayi != Object2.HargaBayi)
					eq = false;
			}
			else if (Object1.HargaBayi == null ^ Object2.HargaBayi == null)
			{
				eq = false;
			}


			//Asuransi can be null, check appropriately
			if (Object1.Asuransi != null && Object2.Asuransi != null)
			{
				if (Object1.Asuransi != Object2.Asuransi)
					eq = false;
			}
			else if (Object1.Asuransi == null ^ Object2.Asuransi == null)
			{
				eq = false;
			}


			//Komisi can be null, check appropriately
			if (Object1.Komisi != null && Object2.Komisi != null)
			{
				if (Object1.Komisi != Object2.Komisi)
					eq = false;
			}
			else if (Object1.Komisi == null ^ Object2.Komisi == null)
			{
				eq = false;
			}


			//KomisiAgen can be null, check appropriately
			if (Object1.KomisiAgen != null && Object2.KomisiAgen != null)
			{
				if (Object1.KomisiAgen != Object2.KomisiAgen)
					eq = false;
			}
			else if (Object1.KomisiAgen == null ^ Object2.KomisiAgen == null)
			{
				eq = false;
			}


			//Transport can be null, check appropriately
			if (Object1.Transport != null && Object2.Transport != null)
			{
				if (Object1.Transport != Object2.Transport)
					eq = false;
			}
			else if (Object1.Transport == null ^ Object2.Transport == null)
			{
				eq = false;
			}


			//Jual can be null, check appropriately
			if (Object1.Jual != null && Object2.Jual != null)
			{
				if (Object1.Jual != Object2.Jual)
					eq = false;
			}
			else if (Object1.Jual == null ^ Object2.Jual == null)
			{
				eq = false;
			}


			//Perusahaan can be null, check appropriately
			if (Object1.Perusahaan != null && Object2.Perusahaan != null)
			{
				if (Object1.Perusahaan != Object2.Perusahaan)
					eq = false;
			}
			else if (Object1.Perusahaan == null ^ Object2.Perusahaan == null)
			{
				eq = false;
			}


			//KodePesawat can be null, check appropriately
			if (Object1.KodePesawat != null && Object2.KodePesawat != null)
			{
				if (Object1.KodePesawat != Object2.KodePesawat)
					eq = false;
			}
			else if (Object1.KodePesawat == null ^ Object2.KodePesawat == null)
			{
				eq = false;
			}

			// True only when all fifteen columns matched under the rules above.
			return eq;

		}

		#region ISite rules

		/// <summary>
		/// Storage for the IComponent Site; nothing in this class reads it.
		/// </summary>
		ISite _site = null;

		[SoapIgnore()]
		[Browsable(false)]
		[XmlIgnore()]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		
		#region IDisposable members

		public event EventHandler Disposed
		{
			// Synchronized locking on the instance, as for the column events.
			[MethodImpl(MethodImplOptions.Synchronized)] add{_disposed += value;}
			[MethodImpl(MethodImplOptions.Synchronized)] remove{_disposed -= value;}
		}
		
		public virtual void Dispose()
		{
			// The entity is detached from its collection before Disposed fires, so no collection
			// notification can follow disposal.
			parentCollection = null;
			Dispose(true);
			// Tells the garbage collector not to run a finalizer for this object.
			System.GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Disposed fires only on the disposing path. The delegate is read straight from
				// the field, without a local copy.
				if (_disposed != null) _disposed(this, EventArgs.Empty);
			}
		}
		#endregion

		#region EntityId

		/// <summary>
		/// Gets or sets the "key" identifying of the current instance.
		/// </summary>
		[XmlIgnore()]
		public virtual TbHargaTiketPesawatKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// The key is built around this entity. The Kode setter reads this property, so
					// the key exists from the first Kode change onward.
					_entityId = new TbHargaTiketPesawatKey(this);
				}
				return _entityId;
			}
			set {
				// The if guards only the back-link. _entityId is assigned in both cases, so
				// assigning null clears it and the next read builds a fresh key.
				if (value != null)
					value.Entity = this;_entityId = value; }
		}
		#endregion

		#region EntityState

		/// <summary>
		/// Gets or sets the state of the current entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			get
			{
				// State lives in the data object, so swapping entityData in CancelEdit or
				// CancelChanges also swaps the state, and every clone copies it.
				return entityData.EntityState;
			}
			set
			{
				entityData.EntityState = value;
			}
		}

		/// <summary>
		/// Gets or sets the key used for change tracking.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached: Kode "ABC" gives "TbHargaTiketPesawat|ABC". Later Kode
				// changes do not update it. Kode must be non-null on first read, or ToString
				// throws.
				if (entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("TbHargaTiketPesawat")
					.Append("|").Append(this.Kode.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so once set or built the key cannot be cleared
				// through this property.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		/// <summary>
		/// Returns a string that represents the current entity.
		/// </summary>
		public override string ToString()
		{
			// Argument 16 is the runtime type name, 15 is Environment.NewLine between lines, and
			// 17 adds "- Error: ..." only when Error is non-empty. The decimals are already
			// strings when passed in, so they follow the current culture, not the invariant one
			// given to Format.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{16}{15}- Kode: {0}{15}- Asal: {1}{15}- Tujuan: {2}{15}- Nama: {3}{15}- HargaDewasa: {4}{15}- Kelas: {5}{15}- HargaAnak: {6}{15}- HargaBayi: {7}{15}- Asuransi: {8}{15}- Komisi: {9}{15}- KomisiAgen: {10}{15}- Transport: {11}{15}- Jual: {12}{15}- Perusahaan: {13}{15}- KodePesawat: {14}{15}{17}",
				this.Kode,
				(this.Asal == null) ? string.Empty : this.Asal.ToString(),
				(this.Tujuan == null) ? string.Empty : this.Tujuan.ToString(),
				(this.Nama == null) ? string.Empty : this.Nama.ToString(),
				(!this.HargaDewasa.HasValue) ? string.Empty : this.HargaDewasa.ToString(),
				(this.Kelas == null) ? string.Empty : this.Kelas.ToString(),
				(!this.HargaAnak.HasValue) ? string.Empty : this.HargaAnak.ToString(),
				(!this.HargaBayi.HasValue) ? string.Empty : this.HargaBayi.ToString(),
				(!this.Asuransi.HasValue) ? string.Empty : this.Asuransi.ToString(),
				(!this.Komisi.HasValue) ? string.Empty : this.Komisi.ToString(),
				(!this.KomisiAgen.HasValue) ? string.Empty : this.KomisiAgen.ToString(),
				(!this.Transport.HasValue) ? string.Empty : this.Transport.ToString(),
				(!this.Jual.HasValue) ? string.Empty : this.Jual.ToString(),
				(this.Perusahaan == null) ? string.Empty : this.Perusahaan.ToString(),
				(this.KodePesawat == null) ? string.Empty : this.KodePesawat.ToString(),
				System.Environment.NewLine,
				this.GetType(),
				this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
		}

		#region Column Events

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(TbHargaTiketPesawatColumn column)
		{
			// The overloads without a value pass null as the event value.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(TbHargaTiketPesawatColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(TbHargaTiketPesawatColumn column, object value)
		{
			// Tracking is dropped for an entity that is tracked and not Added whenever
			// TrackChangedEntities is off, even with events suppressed. It reads the
			// entityTrackingKey field, not the property, so the key is not built here.
			if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
			
			if (!SuppressEntityEvents)
			{
				TbHargaTiketPesawatEventHandler handler = _columnChanging;
				if (handler != null)
				{
					// A fresh event-args object is passed to each raise; the local copy guards
					// against a handler being removed between the check and the call.
					handler(this, new TbHargaTiketPesawatEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(TbHargaTiketPesawatColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TbHargaTiketPesawatEventHandler handler = _columnChanged;
				if (handler != null)
				{
					handler(this, new TbHargaTiketPesawatEventArgs(column, value));
				}
				
				// The parent collection is told only after ColumnChanged handlers have run, and
				// only when events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		/// <summary>
		/// Holds the entity's data
		/// </summary>
[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		new protected internal class TbHargaTiketPesawatEntityData : System.ICloneable, ICloneableEx
		{
			/// <summary>
			/// Plain public fields with no events. The outer class's setters handle notifications;
			/// this class only stores values and clones.
			/// </summary>
			public System.String Kode;
			public System.String OriginalKode;
			
			/// <summary>
			/// Backing list, created on the first read of TbJualTiketPesawatCollection.
			/// </summary>
			private TList<TbJualTiketPesawat> _tbJualTiketPesawatKodePesawat;

			[Browsable(false)]
			[XmlIgnore()]
			public virtual DBtiketTool.Entities.TbPesawat KodePesawatSource
			{
				get
				{
					return _kodePesawatSource; 
				}
				
				set
				{
					_kodePesawatSource = value; 
				}
			}
	
			public TList<TbJualTiketPesawat> TbJualTiketPesawatCollection
			{
				get
				{
					if (_tbJualTiketPesawatKodePesawat == null)
					{
						_tbJualTiketPesawatKodePesawat = new TList<TbJualTiketPesawat>();
					}
					return _tbJualTiketPesawatKodePesawat;
				}
				set { _tbJualTiketPesawatKodePesawat = value; }
			}
	
			/// <summary>
			/// BeginEdit and AcceptChanges use this. Related objects are cloned one by one with no
			/// shared dictionary, so two references to the same object produce two separate copies.
			/// </summary>
			public object Clone() 
			{	
				TbHargaTiketPesawatEntityData _tmp = new TbHargaTiketPesawatEntityData();
				_tmp.Kode = this.Kode;
				_tmp.OriginalKode = this.OriginalKode;
				_tmp.Asal = this.Asal;
				_tmp.Tujuan = this.Tujuan;
				_tmp.Nama = this.Nama;
				_tmp.HargaDewasa = this.HargaDewasa;
				_tmp.Kelas = this.Kelas;
				_tmp.HargaAnak = this.HargaAnak;
				_tmp.HargaBayi = this.HargaBayi;
				_tmp.Asuransi = this.Asuransi;
				_tmp.Komisi = this.Komisi;
				_tmp.KomisiAgen = this.KomisiAgen;
				_tmp.Transport = this.Transport;
				_tmp.Jual = this.Jual;
				_tmp.Perusahaan = this.Perusahaan;
				_tmp.KodePesawat = this.KodePesawat;
				
				if (KodePesawatSource != null)
					_tmp.KodePesawatSource = TbHargaTiketPesawatBase.MakeCopyOf(this.KodePesawatSource) as DBtiketTool.Entities.TbPesawat;

				// A list that was never read stays null in the clone and is built empty on demand
				// later.
				if (_tbJualTiketPesawatKodePesawat != null)
					_tmp.TbJualTiketPesawatCollection = (TList<DBtiketTool.Entities.TbJualTiketPesawat>)TbHargaTiketPesawatBase.MakeCopyOf(this.TbJualTiketPesawatCollection);
					
				// Copied so that restoring a backup or snapshot also restores the entity's state.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Creates a deep copy of current entity.
			/// </summary>
			public object Clone(IDictionary existingCopies) 
			{
				// Unlike the outer Copy, this data object is not added to the dictionary itself;
				// only the related objects are matched against it.
				if (existingCopies == null)
				{
					existingCopies = new Hashtable();
				}
				TbHargaTiketPesawatEntityData _tmp = new TbHargaTiketPesawatEntityData();
				_tmp.Kode = this.Kode;
				_tmp.OriginalKode = this.OriginalKode;
				_tmp.Asal = this.Asal;
				_tmp.Tujuan = this.Tujuan;
				_tmp.Nama = this.Nama;
				_tmp.HargaDewasa = this.HargaDewasa;
				_tmp.Kelas = this.Kelas;
				_tmp.HargaAnak = this.HargaAnak;
				_tmp.HargaBayi = this.HargaBayi;
				_tmp.Asuransi = this.Asuransi;
				_tmp.Komisi = this.Komisi;
				_tmp.KomisiAgen = this.KomisiAgen;
				_tmp.Transport = this.Transport;
				_tmp.Jual = this.Jual;
				_tmp.Perusahaan = this.Perusahaan;
				_tmp.KodePesawat = this.KodePesawat;
				
				if (this.KodePesawatSource != null && existingCopies.Contains(KodePesawatSource))
				{
					_tmp.KodePesawatSource = existingCopies[KodePesawatSource] as DBtiketTool.Entities.TbPesawat;
				}
				else
				{
					_tmp.KodePesawatSource = TbHargaTiketPesawatBase.MakeCopyOf(this.KodePesawatSource, existingCopies) as DBtiketTool.Entities.TbPesawat;
				}
		
				// Read through the property, so an absent list is created first and a copy of it
				// is always made.
				_tmp.TbJualTiketPesawatCollection = (TList<DBtiketTool.Entities.TbJualTiketPesawat>)TbHargaTiketPesawatBase.MakeCopyOf(this.TbJualTiketPesawatCollection, existingCopies);
					
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
		
			/// <summary>
			/// Default for every new data object, which is why a fresh entity and anything built by
			/// the factory start as Added.
			/// </summary>
			EntityState _currentEntityState = EntityState.Added;
			
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get	{ return _currentEntityState; }
				set { _currentEntityState = value; }
			}
		

			

			
			#region KodePesawatSource
			private DBtiketTool.Entities.TbPesawat _kodePesawatSource = null;
			#endregion
			
			/// <summary>
			/// Every column except Kode starts null, which the setters' early-return checks compare
			/// against.
			/// </summary>
			public System.String Asal = null; 
			public System.String Tujuan = null; 
			public System.String Nama = null; 
			public System.Decimal? HargaDewasa = null; 
			public System.String Kelas = null; 
			public System.Decimal? HargaAnak = null; 
			public System.Decimal? HargaBayi = null; 
			public System.Decimal? Asuransi = null; 
			public System.Decimal? Komisi = null; 
			public System.Decimal? KomisiAgen = null; 
			public System.Decimal? Transport = null; 
			public System.Decimal? Jual = null; 
			public System.String Perusahaan = null; 
			public System.String KodePesawat = null; 
		}
	}
}
