/*
 * Holds one TBJualTiketKA row as an editable entity. The column values live in a nested
 * TbJualTiketKaEntityData object, so a whole row can be snapshotted and swapped in a single
 * assignment. Each column setter follows the same path: skip equal values, raise ColumnChanging
 * with the old value, store, move Unchanged to Changed, raise ColumnChanged with the new value and
 * notify the parent collection. Three instances of that data type are shared: entityData is live,
 * backupData backs an IEditableObject edit, and _originalData is taken by AcceptChanges for undo
 * and change checks. Copy and the data Clone methods walk related objects through a dictionary so
 * shared references are copied once.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Text;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Entities
{  
	/// <summary>
	/// This class is the base class for any <see cref="TbJualTiketKaBase"/> implementation.
	/// It is not intended to be used directly except for reference purposes.
	///  All custom implementations should inherit (pun intended) from this class.
	/// </summary>
	/// <remarks>
	/// Derive from this class if you want to add custom implementation to the <see cref="TbJualTiketKa"/> class.
	/// </remarks>
	/// <seealso cref="TbJualTiketKa"/>
	[CLSCompliant(true)]
	[DataObject]
	[Serializable]
	public abstract class TbJualTiketKaBase
		: EntityBase, DBtiketTool.Entities.ITbJualTiketKa, System.IComparable, IEntityId<TbJualTiketKaKey>, IEditableObject, System.ICloneable, ICloneableEx
		
	{	
		#region Variable Declarations
		/// <summary>
		/// Live column values plus EntityState and related objects. CancelEdit and CancelChanges
		/// replace it wholesale, so every property reads whichever instance is current.
		/// </summary>
		private TbJualTiketKaEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It is the baseline for IsPropertyChanged,
		/// HasDataChanged, CancelChanges and GetOriginalEntity, and stays null until AcceptChanges
		/// first runs.
		/// </summary>
		private TbJualTiketKaEntityData _originalData;
		/// <summary>
		/// Copy of entityData taken at BeginEdit and put back by CancelEdit; null whenever no
		/// binding edit is open.
		/// </summary>
		private TbJualTiketKaEntityData backupData;
		/// <summary>
		/// Cached result of the EntityTrackingKey getter, built once from NoBooking and not rebuilt
		/// when NoBooking later changes.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Kept out of serialization so a serialized entity does not carry its owning list;
		/// ParentCollection exposes it and Dispose clears it.
		/// </summary>
		[NonSerialized]
		private TList<TbJualTiketKa> parentCollection;
		/// <summary>
		/// Created lazily by the EntityId getter; the NoBooking setter writes through it so the key
		/// follows the primary-key column.
		/// </summary>
		private TbJualTiketKaKey _entityId;
		#endregion 
		#region Events
		/// <summary>
		/// Occurs before a property value is changed. 
		/// </summary>
		[NonSerialized]
		private TbJualTiketKaEventHandler hColumnChanging;
		
		/// <summary>
		/// Occurs after a property value is changed. 
		/// </summary>
 		[NonSerialized]
		private TbJualTiketKaEventHandler hColumnChanged;
		
		/// <summary>
		/// Occurs when adding a new entity is canceled. 
		/// </summary>
		[NonSerialized]
		private CancelAddNewEventHandler hCancelAddNew = null;
		
		/// <summary>
		/// Occurs before the instance is finalized. 
		/// </summary>
		[NonSerialized]
		private EventHandler hDisposed;
		
		/// <summary>
		/// Occurs before a property value is changed. 
		/// </summary>
		public event TbJualTiketKaEventHandler ColumnChanging
		{ 
			// Handlers are stored in a non-serialized field, so subscribers are not serialized
			// with the entity and the list is empty after deserialization.
			add
			{				
				// Delegate.Combine appends to the invocation list: handlers run in subscription
				// order, and adding the same handler twice makes it run twice.
				hColumnChanging = (TbJualTiketKaEventHandler)Delegate.Combine(hColumnChanging, value);
			}
			remove
			{				
				// Delegate.Remove drops the last matching occurrence and leaves the list as it was
				// when the handler is not present.
				hColumnChanging = (TbJualTiketKaEventHandler)Delegate.Remove(hColumnChanging, value);
			}
		}
		
		/// <summary>
		/// Occurs after a property value is changed. 
		/// </summary>
		public event TbJualTiketKaEventHandler ColumnChanged
		{ 
			add
			{				
				// Same pattern as ColumnChanging, but these handlers are called with the value
				// after it has been stored.
				hColumnChanged = (TbJualTiketKaEventHandler)Delegate.Combine(hColumnChanged, value);
			}
			remove
			{				
				hColumnChanged = (TbJualTiketKaEventHandler)Delegate.Remove(hColumnChanged, value);
			}
		}		

		#endregion
		
		#region Properties	
		
		/// <summary>
		/// True between IEditableObject.BeginEdit and the matching EndEdit or CancelEdit. While
		/// set, repeated BeginEdit calls are ignored and OnEntityChanged does not notify the parent
		/// collection.
		/// </summary>
		private bool inTxn = false;
			
		#endregion

		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the <see cref="TbJualTiketKaBase"/> class.
		/// </summary>
		public TbJualTiketKaBase()
		{	
			// A fresh data object starts in EntityState.Added, the default of its state field, so
			// a newly constructed entity is in the Added state.
			entityData = new TbJualTiketKaEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbJualTiketKaBase"/> class.
		/// </summary>
		public TbJualTiketKaBase(string _noBooking, string _rt, string _rw, string _dusun, string _desa, string _kodePesawat, string _perusahaan, DateTime? _tglBerangkat, DateTime? _jam, string _berangkatDari, DateTime? _tanggal, DateTime? _jamDari, string _rombongan, decimal? _grandTotal, decimal? _diskon, decimal? _jumlah, decimal? _bayar, decimal? _sisa, DateTime? _tgltrans, string _kodeagen)
		{
			// Values go through the public setters, so the change logic runs for each argument
			// that differs from the field default; a null argument matches the default and is
			// skipped. Because the state is Added, the Unchanged-to-Changed step never triggers
			// here.
			entityData = new TbJualTiketKaEntityData();
			backupData = null;
			
			// Setting NoBooking also writes it into EntityId, creating the key object on first
			// use.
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
	
		/// <summary>
		/// A simple factory method to create a new <see cref="TbJualTiketKa"/> instance.
		/// </summary>
		public static TbJualTiketKa CreateTbJualTiketKa(string _noBooking, string _rt, string _rw, string _dusun, string _desa, string _kodePesawat, string _perusahaan, DateTime? _tglBerangkat, DateTime? _jam, string _berangkatDari, DateTime? _tanggal, DateTime? _jamDari, string _rombongan, decimal? _grandTotal, decimal? _diskon, decimal? _jumlah, decimal? _bayar, decimal? _sisa, DateTime? _tgltrans, string _kodeagen)
		{
			// Builds the concrete TbJualTiketKa rather than the abstract base, then fills it
			// through the same setters as the constructor. Those setters only change an Unchanged
			// state, so they do not move the new object out of its initial state.
			TbJualTiketKa _tbJualTiketKa = new TbJualTiketKa();
			_tbJualTiketKa.NoBooking = _noBooking;
			_tbJualTiketKa.Rt = _rt;
			_tbJualTiketKa.Rw = _rw;
			_tbJualTiketKa.Dusun = _dusun;
			_tbJualTiketKa.Desa = _desa;
			_tbJualTiketKa.KodePesawat = _kodePesawat;
			_tbJualTiketKa.Perusahaan = _perusahaan;
			_tbJualTiketKa.TglBerangkat = _tglBerangkat;
			_tbJualTiketKa.Jam = _jam;
			_tbJualTiketKa.BerangkatDari = _berangkatDari;
			_tbJualTiketKa.Tanggal = _tanggal;
			_tbJualTiketKa.JamDari = _jamDari;
			_tbJualTiketKa.Rombongan = _rombongan;
			_tbJualTiketKa.GrandTotal = _grandTotal;
			_tbJualTiketKa.Diskon = _diskon;
			_tbJualTiketKa.Jumlah = _jumlah;
			_tbJualTiketKa.Bayar = _bayar;
			_tbJualTiketKa.Sisa = _sisa;
			_tbJualTiketKa.Tgltrans = _tgltrans;
			_tbJualTiketKa.Kodeagen = _kodeagen;
			
			return _tbJualTiketKa;
		}
		#endregion constructors
		
		#region Columns Properties
		/// <summary>
		/// DataObjectField marks NoBooking as primary key, not identity, not nullable and at most
		/// 50 characters. These match the NotNull and StringMaxLength rules added in
		/// AddValidationRules.
		/// </summary>
		[DataObjectField(true, false, false, 50)]
		[Bindable(BindableSupport.Yes), System.ComponentModel.Description("")]
		public virtual System.String NoBooking
		{
			get
			{
				return entityData.NoBooking;
			}
			
			set
			{
				// String equality is by value, so assigning an equal string, or null over null,
				// raises no events and leaves EntityState alone.
				if ( entityData.NoBooking == value)
				{
					return;
				}
				
				// ColumnChanging receives the old value before it is overwritten, so handlers see
				// what is about to be replaced.
				OnColumnChanging(TbJualTiketKaColumn.NoBooking, entityData.NoBooking);
				entityData.NoBooking = value;
				
				// Keeps the key object in step with the column; EntityId creates the key on first
				// access if needed.
				this.EntityId.NoBooking = value;
				
				// Only Unchanged moves to Changed. An Added or any other state is kept, so editing
				// an Added row leaves it Added.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				// ColumnChanged gets the new value and, through OnEntityChanged, notifies the
				// parent collection; the property-changed notification comes last.
				OnColumnChanged(TbJualTiketKaColumn.NoBooking, entityData.NoBooking);
				OnPropertyChanged("NoBooking");
			}
		}
		
		/// <summary>
		/// Original value of the NoBooking property.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalNoBooking
		{
			get
			{ 
				// Plain pass-through to the data object: no events, no state change and no dirty
				// marking, unlike the column setters.
				return entityData.OriginalNoBooking; 
			}
			
			set
			{ 
				entityData.OriginalNoBooking = value; 			
			}
		}

		/// <summary>
		/// Non-key string columns are nullable and up to 50 characters. Each setter below runs the
		/// same skip, notify, store, mark-changed sequence as NoBooking, but none of them touches
		/// EntityId.
		/// </summary>
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes), System.ComponentModel.Description("")]
		public virtual System.String Rt
		{
			get
			{
				return entityData.Rt;
			}
			
			set
			{
				if ( entityData.Rt == value)
				{
					return;
				}
				
				// For example, changing Rt from "1" to "2" on an Unchanged entity raises
				// ColumnChanging with "1", stores "2", sets Changed, then raises ColumnChanged
				// with "2".
				OnColumnChanging(TbJualTiketKaColumn.Rt, entityData.Rt);
				entityData.Rt = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbJualTiketKaColumn.Rt, entityData.Rt);
				OnPropertyChanged("Rt");
			}
		}

		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes), System.ComponentModel.Description("")]
		public virtual System.String Rw
		{
			get
			{
				return entityData.Rw;
			}
			
			set
			{
				if ( entityData.Rw == value)
				{
					return;
				}
				
				OnColumnChanging(TbJualTiketKaColumn.Rw, entityData.Rw);
				entityData.Rw = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbJualTiketKaColumn.Rw, entityData.Rw);
				OnPropertyChanged("Rw");
			}
		}

		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes), System.ComponentModel.Description("")]
		public virtual System.String Dusun
		{
			get
			{
				return entityData.Dusun;
			}
			
			set
			{
				if ( entityData.Dusun == value)
				{
					return;
				}
				
				OnColumnChanging(TbJualTiketKaColumn.Dusun, entityData.Dusun);
				entityData.Dusun = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbJualTiketKaColumn.Dusun, entityData.Dusun);
				OnPropertyChanged("Dusun");
			}
		}

		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes), System.ComponentModel.Description("")]
		public virtual System.String Desa
		{
			get
			{
				return entityData.Desa;
			}
			
			set
			{
				if ( entityData.Desa == value)
				{
					return;
				}
				
				OnColumnChanging(TbJualTiketKaColumn.Desa, entityData.Desa);
				entityData.Desa = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbJualTiketKaColumn.Desa, entityData.Desa);
				OnPropertyChanged("Desa");
			}
		}

		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes), System.ComponentModel.Description("")]
		public virtual System.String KodePesawat
		{
			get
			{
				return entityData.KodePesawat;
			}
			
			set
			{
				if ( entityData.KodePesawat == value)
				{
					return;
				}
				
				OnColumnChanging(TbJualTiketKaColumn.KodePesawat, entityData.KodePesawat);
				entityData.KodePesawat = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbJualTiketKaColumn.KodePesawat, entityData.KodePesawat);
				OnPropertyChanged("KodePesawat");
			}
		}

		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes), System.ComponentModel.Description("")]
		public virtual System.String Perusahaan
		{
			get
			{
				return entityData.Perusahaan;
			}
			
			set
			{
				if ( entityData.Perusahaan == value)
				{
					return;
				}
				
				OnColumnChanging(TbJualTiketKaColumn.Perusahaan, entityData.Perusahaan);
				entityData.Perusahaan = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbJualTiketKaColumn.Perusahaan, entityData.Perusahaan);
				OnPropertyChanged("Perusahaan");
			}
		}

		/// <summary>
		/// Nullable date columns carry no length in DataObjectField and get no rule in
		/// AddValidationRules.
		/// </summary>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes), System.ComponentModel.Description("")]
		public virtual System.DateTime? TglBerangkat
		{
			get
			{
				return entityData.TglBerangkat;
			}
			
			set
			{
				// Nullable comparison treats null as equal only to null. Setting null over null
				// returns early; setting null over a date, or a date over null, proceeds.
				if ( entityData.TglBerangkat == value)
				{
					return;
				}
				
				OnColumnChanging(TbJualTiketKaColumn.TglBerangkat, entityData.TglBerangkat);
				entityData.TglBerangkat = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbJualTiketKaColumn.TglBerangkat, entityData.TglBerangkat);
				OnPropertyChanged("TglBerangkat");
			}
		}

		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes), System.ComponentModel.Description("")]
		public virtual System.DateTime? Jam
		{
			get
			{
				return entityData.Jam;
			}
			
			set
			{
				if ( entityData.Jam == value)
				{
					return;
				}
				
				OnColumnChanging(TbJualTiketKaColumn.Jam, entityData.Jam);
				entityData.Jam = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbJualTiketKaColumn.Jam, entityData.Jam);
				OnPropertyChanged("Jam");
			}
		}

		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes), System.ComponentModel.Description("")]
		public virtual System.String BerangkatDari
		{
			get
			{
				return entityData.BerangkatDari;
			}
			
			set
			{
				if ( entityData.BerangkatDari == value)
				{
					return;
				}
				
				OnColumnChanging(TbJualTiketKaColumn.BerangkatDari, entityData.BerangkatDari);
				entityData.BerangkatDari = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbJualTiketKaColumn.BerangkatDari, entityData.BerangkatDari);
				OnPropertyChanged("BerangkatDari");
			}
		}

		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes), System.ComponentModel.Description("")]
		public virtual System.DateTime? Tanggal
		{
			get
			{
				return entityData.Tanggal;
			}
			
			set
			{
				if ( entityData.Tanggal == value)
				{
					return;
				}
				
				OnColumnChanging(TbJualTiketKaColumn.Tanggal, entityData.Tanggal);
				entityData.Tanggal = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbJualTiketKaColumn.Tanggal, entityData.Tanggal);
				OnPropertyChanged("Tanggal");
			}
		}

		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes), System.ComponentModel.Description("")]
		public virtual System.DateTime? JamDari
		{
			get
			{
				return entityData.JamDari;
			}
			
			set
			{
				if ( entityData.JamDari == value)
				{
					return;
				}
				
				OnColumnChanging(TbJualTiketKaColumn.JamDari, entityData.JamDari);
				entityData.JamDari = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbJualTiketKaColumn.JamDari, entityData.JamDari);
				OnPropertyChanged("JamDari");
			}
		}

		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes), System.ComponentModel.Description("")]
		public virtual System.String Rombongan
		{
			get
			{
				return entityData.Rombongan;
			}
			
			set
			{
				if ( entityData.Rombongan == value)
				{
					return;
				}
				
				OnColumnChanging(TbJualTiketKaColumn.Rombongan, entityData.Rombongan);
				entityData.Rombongan = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbJualTiketKaColumn.Rombongan, entityData.Rombongan);
				OnPropertyChanged("Rombongan");
			}
		}

		/// <summary>
		/// Nullable decimals compare by numeric value, so assigning 1.00 over a stored 1.0 counts
		/// as equal: it raises nothing and keeps the stored 1.0.
		/// </summary>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes), System.ComponentModel.Description("")]
		public virtual System.Decimal? GrandTotal
		{
			get
			{
				return entityData.GrandTotal;
			}
			
			set
			{
				if ( entityData.GrandTotal == value)
				{
					return;
				}
				
				OnColumnChanging(TbJualTiketKaColumn.GrandTotal, entityData.GrandTotal);
				entityData.GrandTotal = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbJualTiketKaColumn.GrandTotal, entityData.GrandTotal);
				OnPropertyChanged("GrandTotal");
			}
		}

		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes), System.ComponentModel.Description("")]
		public virtual System.Decimal? Diskon
		{
			get
			{
				return entityData.Diskon;
			}
			
			set
			{
				if ( entityData.Diskon == value)
				{
					return;
				}
				
				OnColumnChanging(TbJualTiketKaColumn.Diskon, entityData.Diskon);
				entityData.Diskon = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbJualTiketKaColumn.Diskon, entityData.Diskon);
				OnPropertyChanged("Diskon");
			}
		}

		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes), System.ComponentModel.Description("")]
		public virtual System.Decimal? Jumlah
		{
			get
			{
				return entityData.Jumlah;
			}
			
			set
			{
				if ( entityData.Jumlah == value)
				{
					return;
				}
				
				OnColumnChanging(TbJualTiketKaColumn.Jumlah, entityData.Jumlah);
				entityData.Jumlah = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbJualTiketKaColumn.Jumlah, entityData.Jumlah);
				OnPropertyChanged("Jumlah");
			}
		}

		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes), System.ComponentModel.Description("")]
		public virtual System.Decimal? Bayar
		{
			get
			{
				return entityData.Bayar;
			}
			
			set
			{
				if ( entityData.Bayar == value)
				{
					return;
				}
				
				OnColumnChanging(TbJualTiketKaColumn.Bayar, entityData.Bayar);
				entityData.Bayar = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbJualTiketKaColumn.Bayar, entityData.Bayar);
				OnPropertyChanged("Bayar");
			}
		}

		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes), System.ComponentModel.Description("")]
		public virtual System.Decimal? Sisa
		{
			get
			{
				return entityData.Sisa;
			}
			
			set
			{
				if ( entityData.Sisa == value)
				{
					return;
				}
				
				OnColumnChanging(TbJualTiketKaColumn.Sisa, entityData.Sisa);
				entityData.Sisa = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbJualTiketKaColumn.Sisa, entityData.Sisa);
				OnPropertyChanged("Sisa");
			}
		}

		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes), System.ComponentModel.Description("")]
		public virtual System.DateTime? Tgltrans
		{
			get
			{
				return entityData.Tgltrans;
			}
			
			set
			{
				if ( entityData.Tgltrans == value)
				{
					return;
				}
				
				OnColumnChanging(TbJualTiketKaColumn.Tgltrans, entityData.Tgltrans);
				entityData.Tgltrans = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbJualTiketKaColumn.Tgltrans, entityData.Tgltrans);
				OnPropertyChanged("Tgltrans");
			}
		}

		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes), System.ComponentModel.Description("")]
		public virtual System.String Kodeagen
		{
			get
			{
				return entityData.Kodeagen;
			}
			
			set
			{
				if ( entityData.Kodeagen == value)
				{
					return;
				}
				
				OnColumnChanging(TbJualTiketKaColumn.Kodeagen, entityData.Kodeagen);
				entityData.Kodeagen = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbJualTiketKaColumn.Kodeagen, entityData.Kodeagen);
				OnPropertyChanged("Kodeagen");
			}
		}

		#endregion 
		#region Source Properties
				
		/// <summary>
		/// The related TbHargaTiketKa lives in entityData, so it is swapped along with the columns
		/// on CancelEdit or CancelChanges. Setting it raises no events and does not change
		/// EntityState.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[XmlIgnore]
		[Browsable(false)]
		public virtual TbHargaTiketKa KodePesawatSource
		{
			get { return this.entityData.KodePesawatSource; }
			set
			{
				this.entityData.KodePesawatSource = value;
			}
		}
		
		[Bindable(BindableSupport.Yes)]
		public virtual TList<TbJualTiketKaDetil> TbJualTiketKaDetilCollection
		{
			get
			{
				// The data object creates an empty list whenever its backing field is null, so
				// this getter never returns null, even after null has been assigned.
				return entityData.TbJualTiketKaDetilCollection;
			}
			set
			{
				entityData.TbJualTiketKaDetilCollection = value;
			}
		}	
		#endregion
		#region Validation

		/// <summary>
		/// Adds the validation rules of the entity.
		/// </summary>
		protected override void AddValidationRules()
		{
            		
			// -- Not Null Check -- 
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoBooking", "No Booking"));
			
			// -- Max Length Check -- 
			ValidationRules.AddRule(CommonRules.StringMaxLength,	
										new CommonRules.MaxLengthRuleArgs("NoBooking", "No Booking", 50));

			// Each remaining string column gets a 50-character limit matching its DataObjectField
			// length; a 51-character Rt, for example, breaks its rule. Dates and decimals get no
			// rules, and only NoBooking is required.
			ValidationRules.AddRule(CommonRules.StringMaxLength,	
										new CommonRules.MaxLengthRuleArgs("Rt", "Rt", 50));

			ValidationRules.AddRule(CommonRules.StringMaxLength,	
										new CommonRules.MaxLengthRuleArgs("Rw", "Rw", 50));

			ValidationRules.AddRule(CommonRules.StringMaxLength,	
										new CommonRules.MaxLengthRuleArgs("Dusun", "Dusun", 50));

			ValidationRules.AddRule(CommonRules.StringMaxLength,	
										new CommonRules.MaxLengthRuleArgs("Desa", "Desa", 50));

			ValidationRules.AddRule(CommonRules.StringMaxLength,	
										new CommonRules.MaxLengthRuleArgs("KodePesawat", "Kode Pesawat", 50));

			ValidationRules.AddRule(CommonRules.StringMaxLength,	
										new CommonRules.MaxLengthRuleArgs("Perusahaan", "Perusahaan", 50));

			ValidationRules.AddRule(CommonRules.StringMaxLength,	
										new CommonRules.MaxLengthRuleArgs("BerangkatDari", "Berangkat Dari", 50));

			ValidationRules.AddRule(CommonRules.StringMaxLength,	
										new CommonRules.MaxLengthRuleArgs("Rombongan", "Rombongan", 50));

			ValidationRules.AddRule(CommonRules.StringMaxLength,	
										new CommonRules.MaxLengthRuleArgs("Kodeagen", "Kodeagen", 50));
		}
		#endregion
		#region Table Meta Data

		/// <summary>
		/// Returns the tablename for the entity
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// Fixed database table name; its letter case differs from the class name and it is not
			// derived from it.
			get { return "TBJualTiketKA"; }
		}

		/// <summary>
		/// Returns the column names of the table.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// Database column names in property order. Several differ from the property names,
				// such as Tgl_Berangkat for TglBerangkat and Grand_Total for GrandTotal.
				string[] columns = new string [] {
					"NoBooking", "RT", "RW", "Dusun", "Desa", "KodePesawat", "Perusahaan", "Tgl_Berangkat", "Jam", "Berangkat_dari", "Tanggal", "Jam_dari", "Rombongan", "Grand_Total", "Diskon", "Jumlah", "Bayar", "Sisa", "tgltrans", "Kodeagen"
				};
				
				// A new array is built on every read, so a caller that modifies the result does
				// not affect later reads.
				return columns;
			}
		}
		#endregion

		/// <summary>
		/// Occurs when the canceling a new EntityObject. 
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			// Same Combine and Remove pattern as the column events, backed by a non-serialized
			// field.
			add { hCancelAddNew = (CancelAddNewEventHandler)Delegate.Combine(hCancelAddNew, value); }
			remove { hCancelAddNew = (CancelAddNewEventHandler)Delegate.Remove(hCancelAddNew, value); }
		}
		
		/// <summary>
		/// This function is called when the canceling a new EntityObject.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Nothing is raised while SuppressEntityEvents is set. Copying the delegate to a local
			// before the null check means a handler removed between check and call cannot leave
			// the call on a null field.
			if(SuppressEntityEvents==false)
			{
				CancelAddNewEventHandler handler = hCancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}	
		}
		
		#region IEditableObject

		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a snapshot. Nested calls before EndEdit or CancelEdit
			// keep the earlier one, so a cancel returns to the state at the first call.
			if(!inTxn)
			{
				// The clone also carries EntityState and copies of the related objects, so
				// cancelling restores those as well.
				this.backupData = this.entityData.Clone() as TbJualTiketKaEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// Replaces the live data with the snapshot in one step, undoing every setter call
				// since BeginEdit, including any EntityState change they caused.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row added through data binding and then cancelled is removed from its owning
				// list; with no parent collection it simply stays detached.
				if(this.bindingIsNew)
				{
					if(parentCollection != null)
						parentCollection.Remove((TbJualTiketKa)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				// The snapshot is discarded, so a later CancelEdit has nothing to restore until
				// BeginEdit runs again.
				backupData = null;
				
				// When nothing is dirty, EntityState is left exactly as it was.
				if(this.IsDirty)
				{
					// A binding-created row with changes becomes Added; an existing Unchanged row
					// with changes becomes Changed.
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}
				
				// Cleared on every path, so the row stops counting as binding-new after its first
				// completed edit.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion	

		#region ICollectionObject
		
		/// <summary>
		/// This property gets or sets the parent collection for this EntityObject.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override object ParentCollection
		{
			get { return this.parentCollection ; }
			// The as cast turns any value that is not a TList<TbJualTiketKa> into null instead of
			// throwing.
			set { this.parentCollection = value as TList<TbJualTiketKa>; }
		}

		private void OnEntityChanged()
		{
			// Notification is skipped while events are suppressed, during an open binding edit, or
			// without an owning list. EndEdit sends no catch-up notification afterwards.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as TbJualTiketKa);
			}
		}
		
		#endregion

		#region ICloneableEx
		/// <summary>
		/// Creates a copy of this instance, reusing the copies already made in the object graph.
		/// </summary>
		protected virtual TbJualTiketKa Copy(IDictionary existingCopies)
		{			
			// A null dictionary starts a new copy graph, which is what Copy() and Clone() pass.
			if(existingCopies == null)
				existingCopies = new Hashtable();
			
			TbJualTiketKa _tmp = new TbJualTiketKa();
			// The original is registered before any relation is copied, so a related object that
			// leads back here finds this copy instead of recursing. With a Hashtable, Add throws
			// ArgumentException if this entity is already a key.
			existingCopies.Add(this, _tmp);
			// With events suppressed, the setters below raise no ColumnChanging, ColumnChanged or
			// parent notifications on the copy.
			_tmp.SuppressEntityEvents = true;
			// Setting NoBooking also fills in the copy's EntityId.
			_tmp.NoBooking = this.NoBooking;
			_tmp.OriginalNoBooking = this.OriginalNoBooking;
			_tmp.Rt = this.Rt;
			_tmp.Rw = this.Rw;
			_tmp.Dusun = this.Dusun;
			_tmp.Desa = this.Desa;
			_tmp.KodePesawat = this.KodePesawat;
			_tmp.Perusahaan = this.Perusahaan;
			_tmp.TglBerangkat = this.TglBerangkat;
			_tmp.Jam = this.Jam;
			_tmp.BerangkatDari = this.BerangkatDari;
			_tmp.Tanggal = this.Tanggal;
			_tmp.JamDari = this.JamDari;
			_tmp.Rombongan = this.Rombongan;
			_tmp.GrandTotal = this.GrandTotal;
			_tmp.Diskon = this.Diskon;
			_tmp.Jumlah = this.Jumlah;
			_tmp.Bayar = this.Bayar;
			_tmp.Sisa = this.Sisa;
			_tmp.Tgltrans = this.Tgltrans;
			_tmp.Kodeagen = this.Kodeagen;
			// A related object already copied in this graph is reused. Otherwise MakeCopyOf clones
			// it with the same dictionary, and a null source yields null.
			if(this.KodePesawatSource != null && existingCopies.Contains(this.KodePesawatSource))
				_tmp.KodePesawatSource = existingCopies[this.KodePesawatSource] as TbHargaTiketKa;
			else
				_tmp.KodePesawatSource = MakeCopyOf(this.KodePesawatSource, existingCopies) as TbHargaTiketKa;
				
			// The getter never returns null, so the child list is always copied. MakeCopyOf throws
			// NotSupportedException if the list implements neither clone interface.
			_tmp.TbJualTiketKaDetilCollection = (TList<TbJualTiketKaDetil>)MakeCopyOf(this.TbJualTiketKaDetilCollection, existingCopies);
			// Assigned after all setters, so the copy ends with exactly the source state whatever
			// the setters did to it.
			_tmp.EntityState = this.EntityState;
			// Events are re-enabled only here; if any step above throws, the partly built copy
			// keeps SuppressEntityEvents set.
			_tmp.SuppressEntityEvents = false;
			return _tmp;
		}

		/// <summary>
		/// Creates a copy of this instance.
		/// </summary>
		public virtual TbJualTiketKa Copy()
		{
			// Starts a fresh copy graph, so a related object reachable twice is copied only once
			// within this call.
			return this.Copy(null);
		}
	
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{			
			// Same as Copy(), returned as object for ICloneable.
			return this.Copy(null);
		}
		
		
		/// <summary>
		/// Called from the Clone method, ICloneableEx implementations are expected to implement the logic 
		/// to clone an instance of their type.  Override this method to create the new object based on
		/// your object specific needs.
		/// </summary>
		/// <returns>A clone of this object.</returns>
		/// <param name="existingCopies">An IDictionary that contains any existing copies in the object graph.
		/// The Key for each entry is the original and the value is the copy.</param>
		public object Clone(IDictionary existingCopies)
		{			
			// Lets a wider copy pass its dictionary in, so this entity joins that graph and its
			// relations are shared accordingly.
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// A Static method that returns a copy of the object being passed.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null in gives null out, which covers optional relations.
			if(x == null)
				return null;
			
			// Only ICloneable is checked here, so a nested graph is copied without any shared
			// dictionary.
			if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				// Types without ICloneable are rejected with NotSupportedException rather than
				// copied by reference.
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");		
			}
		}
		
		/// <summary>
		/// A Static method that returns a copy of the object being passed, reusing existing copies.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null)
				return null;
				
			// ICloneableEx is preferred so the shared dictionary reaches nested objects.
			if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is ICloneable)
			{
				// A plain ICloneable object is cloned without the dictionary, so references it
				// shares with the rest of the graph may be duplicated.
				return ((ICloneable)x).Clone();
			}
			else
			{
				// Objects implementing neither interface end the copy with NotSupportedException.
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");		
			}
		}
		
		
		/// <summary>
		/// Deep copy of this instance.
		/// </summary>
		public virtual TbJualTiketKa DeepCopy()
		{
			// Delegates to EntityHelper.Clone rather than the dictionary-based Copy path above.
			return EntityHelper.Clone<TbJualTiketKa>(this as TbJualTiketKa);
		}
		#endregion 

		#region IEntity
		
		/// <summary>
		/// Reverts the entity to its original data.
		/// </summary>
		public override void CancelChanges()
		{
		    // -- Call to the IEditableObject Method
			((IEditableObject)this).CancelEdit();
			
			// When AcceptChanges has never run, there is no snapshot and the current values are
			// kept.
			if(this._originalData != null)
			{
				// Restores a clone, not the snapshot itself, so later edits leave the snapshot
				// intact and CancelChanges can run again. The EntityState stored with the snapshot
				// comes back too.
				this.entityData = (TbJualTiketKaEntityData)this._originalData.Clone();
			}
		}
		
		/// <summary>
		/// Accepts the changes and keeps a copy of the current data as the original data.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class runs first, so the snapshot below records whatever EntityState the
			// base call leaves.
			base.AcceptChanges();
			this._originalData = null;
			// Cloned so that later setter calls on entityData do not alter the baseline.
			this._originalData = (TbJualTiketKaEntityData)this.entityData.Clone();
		}

		#endregion IEntity

		#region IsDirtyProperty code

		/// <summary>
		/// Determines whether the given column differs from its original value.
		/// </summary>
		public bool IsPropertyChanged(TbJualTiketKaColumn column)
		{
			// Requires _originalData, which exists only after AcceptChanges; before that each case
			// dereferences null and throws NullReferenceException. Strings compare by value, and
			// nullables treat null as equal only to null.
			switch (column)
			{
				case TbJualTiketKaColumn.NoBooking:
					return (this.entityData.NoBooking != this._originalData.NoBooking);

				case TbJualTiketKaColumn.Rt:
					return (this.entityData.Rt != this._originalData.Rt);

				case TbJualTiketKaColumn.Rw:
					return (this.entityData.Rw != this._originalData.Rw);

				case TbJualTiketKaColumn.Dusun:
					return (this.entityData.Dusun != this._originalData.Dusun);

				case TbJualTiketKaColumn.Desa:
					return (this.entityData.Desa != this._originalData.Desa);

				case TbJualTiketKaColumn.KodePesawat:
					return (this.entityData.KodePesawat != this._originalData.KodePesawat);

				case TbJualTiketKaColumn.Perusahaan:
					return (this.entityData.Perusahaan != this._originalData.Perusahaan);

				case TbJualTiketKaColumn.TglBerangkat:
					return (this.entityData.TglBerangkat != this._originalData.TglBerangkat);

				case TbJualTiketKaColumn.Jam:
					return (this.entityData.Jam != this._originalData.Jam);

				case TbJualTiketKaColumn.BerangkatDari:
					return (this.entityData.BerangkatDari != this._originalData.BerangkatDari);

				case TbJualTiketKaColumn.Tanggal:
					return (this.entityData.Tanggal != this._originalData.Tanggal);

				case TbJualTiketKaColumn.JamDari:
					return (this.entityData.JamDari != this._originalData.JamDari);

				case TbJualTiketKaColumn.Rombongan:
					return (this.entityData.Rombongan != this._originalData.Rombongan);

				case TbJualTiketKaColumn.GrandTotal:
					return (this.entityData.GrandTotal != this._originalData.GrandTotal);

				case TbJualTiketKaColumn.Diskon:
					return (this.entityData.Diskon != this._originalData.Diskon);

				case TbJualTiketKaColumn.Jumlah:
					return (this.entityData.Jumlah != this._originalData.Jumlah);

				case TbJualTiketKaColumn.Bayar:
					return (this.entityData.Bayar != this._originalData.Bayar);

				case TbJualTiketKaColumn.Sisa:
					return (this.entityData.Sisa != this._originalData.Sisa);

				case TbJualTiketKaColumn.Tgltrans:
					return (this.entityData.Tgltrans != this._originalData.Tgltrans);

				case TbJualTiketKaColumn.Kodeagen:
					return (this.entityData.Kodeagen != this._originalData.Kodeagen);

				// A column value with no matching case reports no change.
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether any column differs from its original value.
		/// </summary>				
		public bool HasDataChanged()
		{
			// Has the same precondition as IsPropertyChanged. Once one column differs, the rest
			// short-circuit; a changed NoBooking, for example, makes every later line true without
			// comparing.
			bool retVal = false;	
			retVal = retVal || this.entityData.NoBooking != this._originalData.NoBooking;
			retVal = retVal || this.entityData.Rt != this._originalData.Rt;
			retVal = retVal || this.entityData.Rw != this._originalData.Rw;
			retVal = retVal || this.entityData.Dusun != this._originalData.Dusun;
			retVal = retVal || this.entityData.Desa != this._originalData.Desa;
			retVal = retVal || this.entityData.KodePesawat != this._originalData.KodePesawat;
			retVal = retVal || this.entityData.Perusahaan != this._originalData.Perusahaan;
			retVal = retVal || this.entityData.TglBerangkat != this._originalData.TglBerangkat;
			retVal = retVal || this.entityData.Jam != this._originalData.Jam;
			retVal = retVal || this.entityData.BerangkatDari != this._originalData.BerangkatDari;
			retVal = retVal || this.entityData.Tanggal != this._originalData.Tanggal;
			retVal = retVal || this.entityData.JamDari != this._originalData.JamDari;
			retVal = retVal || this.entityData.Rombongan != this._originalData.Rombongan;
			retVal = retVal || this.entityData.GrandTotal != this._originalData.GrandTotal;
			retVal = retVal || this.entityData.Diskon != this._originalData.Diskon;
			retVal = retVal || this.entityData.Jumlah != this._originalData.Jumlah;
			retVal = retVal || this.entityData.Bayar != this._originalData.Bayar;
			retVal = retVal || this.entityData.Sisa != this._originalData.Sisa;
			retVal = retVal || this.entityData.Tgltrans != this._originalData.Tgltrans;
			retVal = retVal || this.entityData.Kodeagen != this._originalData.Kodeagen;
			return retVal;
		}
		#endregion IsDirtyProperty code

#region GetOriginalEntity
		/// <summary>
		/// Returns a clone of the original entity, if available.
		/// </summary>
		/// <returns>TbJualTiketKa</returns>
		public TbJualTiketKa GetOriginalEntity()
		{
			// With a snapshot, a new entity is built from the accepted column values through the
			// factory; relations and EntityState are not taken from the snapshot. Without one, the
			// current data is copied instead, so the result equals this entity.
			if(this._originalData != null)
				return TbJualTiketKa.CreateTbJualTiketKa(_originalData.NoBooking, _originalData.Rt, _originalData.Rw, _originalData.Dusun, _originalData.Desa, _originalData.KodePesawat, _originalData.Perusahaan, _originalData.TglBerangkat, _originalData.Jam, _originalData.BerangkatDari, _originalData.Tanggal, _originalData.JamDari, _originalData.Rombongan, _originalData.GrandTotal, _originalData.Diskon, _originalData.Jumlah, _originalData.Bayar, _originalData.Sisa, _originalData.Tgltrans, _originalData.Kodeagen);
			else
				return (TbJualTiketKa)this.Clone();
		}
#endregion

		#region Comparison Logic

		/// <summary>
		/// Determines if the underlying data between two different object instances matches.  
		/// </summary>
		public override bool Equals(object Object1)
		{
			// null, DBNull and other types count as unequal; a TbJualTiketKaBase goes to the
			// column-by-column ValueEquals.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is TbJualTiketKaBase)
				return TbJualTiketKaBase.ValueEquals(this, (TbJualTiketKaBase)Object1);
			else 
				return false;
		}

		/// <summary>
		/// Computes a unique value representing the contents of this entity.
		/// </summary>
		public override int GetHashCode()
		{
			// XOR of the hash of each column's string form, with null treated as the empty string;
			// changing the column order would not change the result.
			return (( this.NoBooking == null ) ? String.Empty : this.NoBooking).GetHashCode() ^
				(( this.Rt == null ) ? String.Empty : this.Rt.ToString()).GetHashCode() ^
				(( this.Rw == null ) ? String.Empty : this.Rw.ToString()).GetHashCode() ^
				(( this.Dusun == null ) ? String.Empty : this.Dusun.ToString()).GetHashCode() ^
				(( this.Desa == null ) ? String.Empty : this.Desa.ToString()).GetHashCode() ^
				(( this.KodePesawat == null ) ? String.Empty : this.KodePesawat.ToString()).GetHashCode() ^
				(( this.Perusahaan == null ) ? String.Empty : this.Perusahaan.ToString()).GetHashCode() ^
				(( this.TglBerangkat == null ) ? String.Empty : this.TglBerangkat.ToString()).GetHashCode() ^
				(( this.Jam == null ) ? String.Empty : this.Jam.ToString()).GetHashCode() ^
				(( this.BerangkatDari == null ) ? String.Empty : this.BerangkatDari.ToString()).GetHashCode() ^
				(( this.Tanggal == null ) ? String.Empty : this.Tanggal.ToString()).GetHashCode() ^
				(( this.JamDari == null ) ? String.Empty : this.JamDari.ToString()).GetHashCode() ^
				(( this.Rombongan == null ) ? String.Empty : this.Rombongan.ToString()).GetHashCode() ^
				(( this.GrandTotal == null ) ? String.Empty : this.GrandTotal.ToString()).GetHashCode() ^
				(( this.Diskon == null ) ? String.Empty : this.Diskon.ToString()).GetHashCode() ^
				(( this.Jumlah == null ) ? String.Empty : this.Jumlah.ToString()).GetHashCode() ^
				(( this.Bayar == null ) ? String.Empty : this.Bayar.ToString()).GetHashCode() ^
				(( this.Sisa == null ) ? String.Empty : this.Sisa.ToString()).GetHashCode() ^
				(( this.Tgltrans == null ) ? String.Empty : this.Tgltrans.ToString()).GetHashCode() ^
				(( this.Kodeagen == null ) ? String.Empty : this.Kodeagen.ToString()).GetHashCode();
		}

		/// <summary>
		/// Determines if the underlying data between two different object instances matches.  
		/// </summary>
		public virtual bool Equals(TbJualTiketKaBase toObject)
		{
			if (toObject == null)	
				return false;
				
			return TbJualTiketKaBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines if the underlying data between two different object instances matches.  
		/// </summary>
		public static bool ValueEquals(TbJualTiketKaBase Object1, TbJualTiketKaBase Object2)
		{
			// Two nulls are equal, exactly one null is unequal; otherwise every column is
			// compared.
			if (Object1 == null && Object2 == null)
				return true;

			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;
				
			// The flag starts true and only ever turns false, so all columns are checked even
			// after a mismatch.
			bool _equals = true;	
			// The key is compared with plain string equality, where null equals null.
			if(Object1.NoBooking != Object2.NoBooking)
				_equals = false;

			// For strings these branches come down to ordinary equality: both null is equal, one
			// null is unequal, and both set compares by value, so Rt "01" against "1" is unequal.
			if (( Object1.Rt != null ) && ( Object2.Rt != null ))
			{
				if (Object1.Rt != Object2.Rt)
					_equals = false;
				}
			else
			{
				// The XOR is true only when exactly one side is null.
				if ((Object1.Rt == null) ^ (Object2.Rt == null))
				{
					_equals = false;
				}
			}

			if (( Object1.Rw != null ) && ( Object2.Rw != null ))
			{
				if (Object1.Rw != Object2.Rw)
					_equals = false;
				}
			else
			{
				if ((Object1.Rw == null) ^ (Object2.Rw == null))
				{
					_equals = false;
				}
			}

			if (( Object1.Dusun != null ) && ( Object2.Dusun != null ))
			{
				if (Object1.Dusun != Object2.Dusun)
					_equals = false;
				}
			else
			{
				if ((Object1.Dusun == null) ^ (Object2.Dusun == null))
				{
					_equals = false;
				}
			}

			if (( Object1.Desa != null ) && ( Object2.Desa != null ))
			{
				if (Object1.Desa != Object2.Desa)
					_equals = false;
				}
			else
			{
				if ((Object1.Desa == null) ^ (Object2.Desa == null))
				{
					_equals = false;
				}
			}

			if (( Object1.KodePesawat != null ) && ( Object2.KodePesawat != null ))
			{
				if (Object1.KodePesawat != Object2.KodePesawat)
					_equals = false;
				}
			else
			{
				if ((Object1.KodePesawat == null) ^ (Object2.KodePesawat == null))
				{
					_equals = false;
				}
			}

			if (( Object1.Perusahaan != null ) && ( Object2.Perusahaan != null ))
			{
				if (Object1.Perusahaan != Object2.Perusahaan)
					_equals = false;
				}
			else
			{
				if ((Object1.Perusahaan == null) ^ (Object2.Perusahaan == null))
				{
					_equals = false;
				}
			}

			// Nullable columns use the same rule written the other way round: both null is equal,
			// one null is unequal, and both set compares values. A null Jam against a set Jam, for
			// example, makes the entities unequal.
			if (!(Object1.TglBerangkat != null && Object2.TglBerangkat != null))
			{
				if ((Object1.TglBerangkat == null && Object2.TglBerangkat != null) || (Object1.TglBerangkat != null && Object2.TglBerangkat == null))
				{
					_equals = false;
				}
			}
			else
			{
				if (Object1.TglBerangkat != Object2.TglBerangkat)
					_equals = false;
			}


			if (!(Object1.Jam != null && Object2.Jam != null))
			{
				if ((Object1.Jam == null && Object2.Jam != null) || (Object1.Jam != null && Object2.Jam == null))
				{
					_equals = false;
				}
			}
			else
			{
				if (Object1.Jam != Object2.Jam)
					_equals = false;
			}


			if (( Object1.BerangkatDari != null ) && ( Object2.BerangkatDari != null ))
			{
				if (Object1.BerangkatDari != Object2.BerangkatDari)
					_equals = false;
				}
			else
			{
				if ((Object1.BerangkatDari == null) ^ (Object2.BerangkatDari == null))
				{
					_equals = false;
				}
			}

			if (!(Object1.Tanggal != null && Object2.Tanggal != null))
			{
				if ((Object1.Tanggal == null && Object2.Tanggal != null) || (Object1.Tanggal != null && Object2.Tanggal == null))
				{
					_equals = false;
				}
			}
			else
			{
				if (Object1.Tanggal != Object2.Tanggal)
					_equals = false;
			}


			if (!(Object1.JamDari != null && Object2.JamDari != null))
			{
				if ((Object1.JamDari == null && Object2.JamDari != null) || (Object1.JamDari != null && Object2.JamDari == null))
				{
					_equals = false;
				}
			}
			else
			{
				if (Object1.JamDari != Object2.JamDari)
					_equals = false;
			}

			if (( Object1.Rombongan != null ) && ( Object2.Rombongan != null ))
			{
				if (Object1.Rombongan != Object2.Rombongan)
					_equals = false;
				}
			else
			{
				if ((Object1.Rombongan == null) ^ (Object2.Rombongan == null))
				{
					_equals = false;
				}
			}

			if (!(Object1.GrandTotal != null && Object2.GrandTotal != null))
			{
				if ((Object1.GrandTotal == null && Object2.GrandTotal != null) || (Object1.GrandTotal != null && Object2.GrandTotal == null))
				{
					_equals = false;
				}
			}
			else
			{
				if (Object1.GrandTotal != Object2.GrandTotal)
					_equals = false;
			}


			if (!(Object1.Diskon != null && Object2.Diskon != null))
			{
				if ((Object1.Diskon == null && Object2.Diskon != null) || (Object1.Diskon != null && Object2.Diskon == null))
				{
					_equals = false;
				}
			}
			else
			{
				if (Object1.Diskon != Object2.Diskon)
					_equals = false;
			}


			if (!(Object1.Jumlah != null && Object2.Jumlah != null))
			{
				if ((Object1.Jumlah == null && Object2.Jumlah != null) || (Object1.Jumlah != null && Object2.Jumlah == null))
				{
					_equals = false;
				}
			}
			else
			{
				if (Object1.Jumlah != Object2.Jumlah)
					_equals = false;
			}


			if (!(Object1.Bayar != null && Object2.Bayar != null))
			{
				if ((Object1.Bayar == null && Object2.Bayar != null) || (Object1.Bayar != null && Object2.Bayar == null))
				{
					_equals = false;
				}
			}
			else
			{
				if (Object1.Bayar != Object2.Bayar)
					_equals = false;
			}


			if (!(Object1.Sisa != null && Object2.Sisa != null))
			{
				if ((Object1.Sisa == null && Object2.Sisa != null) || (Object1.Sisa != null && Object2.Sisa == null))
				{
					_equals = false;
				}
			}
			else
			{
				if (Object1.Sisa != Object2.Sisa)
					_equals = false;
			}


			if (!(Object1.Tgltrans != null && Object2.Tgltrans != null))
			{
				if ((Object1.Tgltrans == null && Object2.Tgltrans != null) || (Object1.Tgltrans != null && Object2.Tgltrans == null))
				{
					_equals = false;
				}
			}
			else
			{
				if (Object1.Tgltrans != Object2.Tgltrans)
					_equals = false;
			}


			if (( Object1.Kodeagen != null ) && ( Object2.Kodeagen != null ))
			{
				if (Object1.Kodeagen != Object2.Kodeagen)
					_equals = false;
				}
			else
			{
				if ((Object1.Kodeagen == null) ^ (Object2.Kodeagen == null))
				{
					_equals = false;
				}
			}


			// True only when every column matched; related objects, EntityState and EntityId are
			// not compared.
			return _equals;
		}
		
		/// <summary>
		/// For IComparable implementation.
		/// </summary>
		public virtual int CompareTo(Object obj) 
		{				
			// Any sort that relies on IComparable over these entities throws
			// NotSupportedException.
			throw new NotSupportedException();
		}
		#endregion
		
				
				
		#region ISite Members
		
		/// <summary>
		/// Not serialized; a design-time site exists only on the in-memory instance.
		/// </summary>
		[NonSerialized]
		private ISite _site = null;

		/// <summary>
		/// ISite object for the entity to expose services to it.  Primarily used by the Component Binding model
		/// and design-time features.
		/// </summary>
		[XmlIgnore]		
		[SoapIgnore]		
		[Browsable(false)]	
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion 

		#region IDisposable
		/// <summary>
		/// Occurs before the instance is finalized. 
		/// </summary>
		public event EventHandler Disposed
		{ 
			add
			{				
				hDisposed = (EventHandler)Delegate.Combine(hDisposed, value);
			}
			remove
			{				
				hDisposed = (EventHandler)Delegate.Remove(hDisposed, value);
			}
		}

		/// <summary>
		/// Releases the entity and raises the <see cref="Disposed"/> event.
		/// </summary>
		public virtual void Dispose()
		{	
			// The owning list is released before the Disposed event is raised.
			this.parentCollection = null;				
			Dispose(true);
			// Finalization is suppressed; this class defines no finalizer of its own.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Raises the <see cref="Disposed"/> event when disposing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{						
			// Disposed fires only for explicit disposal; a call with false raises nothing.
			if (disposing) 
			{		
				// Local copy of the delegate, so a handler removed during the check cannot leave
				// the call on a null field.
				EventHandler h = hDisposed;
				if( h != null )
					h(this, EventArgs.Empty);
			}
		}	
		#endregion
				
		#region EntityId
		/// <summary>
		/// The <see cref="TbJualTiketKaKey"/> associated with this record.
		/// </summary>
		[XmlIgnore]	
		public virtual TbJualTiketKaKey EntityId
		{
			get
			{
				// Built on first read from this entity, so reading EntityId never yields null.
				if(_entityId == null)
				{
					_entityId = new TbJualTiketKaKey(this);
				}
				
				return _entityId;
			}
			set
			{
				// Links the key back to this entity. Assigning null is allowed, and the next read
				// builds a new key.
				if(value != null)
				{
					value.Entity = this;
				}
				
				_entityId = value;
							
			}
		}
		#endregion 
		
		#region EntityState

		/// <summary>
		/// The <see cref="DBtiketTool.Entities.EntityState"/> of this object.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives in entityData, so swapping entityData in CancelEdit or CancelChanges
			// also swaps the state.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		/// <summary>
		/// The key used to track this entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// Built once as "TbJualTiketKa|" plus NoBooking, for example "TbJualTiketKa|B01".
				// NoBooking must be set before the first read, because ToString is called on it.
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TbJualTiketKa")
					.Append("|").Append( this.NoBooking.ToString()).ToString();
					
				return this.entityTrackingKey; 
			} 
			set 
			{
				// Null assignments are ignored, so the key can be replaced but never cleared
				// through this setter.
				if(value!=null)
					this.entityTrackingKey = value; 
			} 
		}

		#endregion EntityState

		#region ToString Method

		/// <summary>
		/// Returns a String that represents the current <see cref="TbJualTiketKa"/>.
		/// </summary>
		/// <returns>A String that represents the current Object.</returns>
		public override string ToString()
		{
			// Placeholders 0 to 19 are the columns, 20 is the newline, 21 the runtime type and 22
			// the error line. The output starts with the type name, then one "- Name: value" line
			// per column. Dates and decimals are formatted by their own ToString with the current
			// culture, not the invariant culture passed here.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{21}{20}- NoBooking: {0}{20}- Rt: {1}{20}- Rw: {2}{20}- Dusun: {3}{20}- Desa: {4}{20}- KodePesawat: {5}{20}- Perusahaan: {6}{20}- TglBerangkat: {7}{20}- Jam: {8}{20}- BerangkatDari: {9}{20}- Tanggal: {10}{20}- JamDari: {11}{20}- Rombongan: {12}{20}- GrandTotal: {13}{20}- Diskon: {14}{20}- Jumlah: {15}{20}- Bayar: {16}{20}- Sisa: {17}{20}- Tgltrans: {18}{20}- Kodeagen: {19}{20}{22}", 
			this.NoBooking,
				(this.Rt == null) ? string.Empty : this.Rt.ToString(), 
				(this.Rw == null) ? string.Empty : this.Rw.ToString(), 
				(this.Dusun == null) ? string.Empty : this.Dusun.ToString(), 
				(this.Desa == null) ? string.Empty : this.Desa.ToString(), 
				(this.KodePesawat == null) ? string.Empty : this.KodePesawat.ToString(), 
				(this.Perusahaan == null) ? string.Empty : this.Perusahaan.ToString(), 
				(this.TglBerangkat == null) ? string.Empty : this.TglBerangkat.ToString(), 
				(this.Jam == null) ? string.Empty : this.Jam.ToString(), 
				(this.BerangkatDari == null) ? string.Empty : this.BerangkatDari.ToString(), 
				(this.Tanggal == null) ? string.Empty : this.Tanggal.ToString(), 
				(this.JamDari == null) ? string.Empty : this.JamDari.ToString(), 
				(this.Rombongan == null) ? string.Empty : this.Rombongan.ToString(), 
				(this.GrandTotal == null) ? string.Empty : this.GrandTotal.ToString(), 
				(this.Diskon == null) ? string.Empty : this.Diskon.ToString(), 
				(this.Jumlah == null) ? string.Empty : this.Jumlah.ToString(), 
				(this.Bayar == null) ? string.Empty : this.Bayar.ToString(), 
				(this.Sisa == null) ? string.Empty : this.Sisa.ToString(), 
				(this.Tgltrans == null) ? string.Empty : this.Tgltrans.ToString(), 
				(this.Kodeagen == null) ? string.Empty : this.Kodeagen.ToString(), 
				Environment.NewLine, 
				this.GetType(),
				(this.Error.Length == 0) ? string.Empty : string.Format("- Error: {0}\n", this.Error));
		}

		#endregion
		#region OnColumnChanging and OnColumnChanged functions
		/// <summary>
		/// Raised when a column value changes.
		/// </summary>	
		public virtual void OnColumnChanging(TbJualTiketKaColumn column)
		{
		   // Passes null as the value, so handlers cannot rely on the value argument when this
		   // overload is used.
		   this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raised when a column value is changed.
		/// </summary>		
		public virtual void OnColumnChanged(TbJualTiketKaColumn column)
		{
		   this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="TbJualTiketKaBase.ColumnChanging"/> event.
		/// </summary>
		public virtual void OnColumnChanging(TbJualTiketKaColumn column, object value)
		{
			// Before the change is applied, a tracked entity that is not Added is removed from
			// tracking under the cached key, but only when the manager is not tracking changed
			// entities.
			if(this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);
			
			// The tracking step above runs even when events are suppressed; only the event itself
			// is skipped.
			if (SuppressEntityEvents == false) 
			{
				// Local copy of the delegate, so a concurrent unsubscribe cannot null it between
				// the check and the call.
				TbJualTiketKaEventHandler handler = hColumnChanging;
				if ( handler != null ) 
				{
					handler(this, new TbJualTiketKaEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="TbJualTiketKaBase.ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(TbJualTiketKaColumn column, object value)
		{
			// When events are suppressed, neither ColumnChanged nor the parent-collection
			// notification is raised.
			if (SuppressEntityEvents == false) 
			{
				TbJualTiketKaEventHandler handler = hColumnChanged;
				if ( handler != null ) 
				{
					handler(this, new TbJualTiketKaEventArgs(column, value));
				}		
				// Runs after the handlers, so the parent list learns of the change once the
				// handlers have reacted.
				OnEntityChanged();		
			}
		}
		#endregion 
	    	
		#region TbJualTiketKaEntityData Struct
	    
		/// <summary>
		/// Holds all per-row state in public fields so the entity can snapshot, swap and restore it
		/// as one object. It is serializable so the snapshots travel with the entity.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		#pragma warning disable 1591
		protected internal class TbJualTiketKaEntityData 
			: System.ICloneable, ICloneableEx 
		{ 
			public System.String NoBooking;
			/// <summary>
			/// Storage for OriginalNoBooking only; the column setters never write it.
			/// </summary>
			public System.String OriginalNoBooking;
			/// <summary>
			/// Backing list for TbJualTiketKaDetilCollection; stays null until it is read or
			/// assigned.
			/// </summary>
			private TList<TbJualTiketKaDetil> _tbJualTiketKaDetilNoBooking;
			public System.String Rt = null;
			public System.String Rw = null;
			public System.String Dusun = null;
			public System.String Desa = null;
			public System.String KodePesawat = null;
			public System.String Perusahaan = null;
			public System.DateTime? TglBerangkat = null;
			public System.DateTime? Jam = null;
			public System.String BerangkatDari = null;
			public System.DateTime? Tanggal = null;
			public System.DateTime? JamDari = null;
			public System.String Rombongan = null;
			public System.Decimal? GrandTotal = null;
			public System.Decimal? Diskon = null;
			public System.Decimal? Jumlah = null;
			public System.Decimal? Bayar = null;
			public System.Decimal? Sisa = null;
			public System.DateTime? Tgltrans = null;
			public System.String Kodeagen = null;
			private TbHargaTiketKa _kodePesawatSource = null;

			[XmlIgnore()]
			[Browsable(false)]
			public virtual TbHargaTiketKa KodePesawatSource
			{
				get 
				{
					return this._kodePesawatSource;
				}
				set
				{
					this._kodePesawatSource = value;
				}
			}

			public TList<TbJualTiketKaDetil> TbJualTiketKaDetilCollection
			{
				get
				{
					// Lazy creation means a read always yields a list, building an empty one the
					// first time or after null was assigned.
					if( this._tbJualTiketKaDetilNoBooking == null )
					{
						this._tbJualTiketKaDetilNoBooking = new TList<TbJualTiketKaDetil>();
					}
					return this._tbJualTiketKaDetilNoBooking;
				}
				set
				{ this._tbJualTiketKaDetilNoBooking = value; }
			}
			#pragma warning restore 1591

			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone()
			{
				// Columns are copied as values or immutable strings. Relations go through
				// MakeCopyOf(object), which requires ICloneable and does not share a copy
				// dictionary.
				TbJualTiketKaEntityData _tmp = new TbJualTiketKaEntityData();

				_tmp.NoBooking = this.NoBooking;
				_tmp.OriginalNoBooking = this.OriginalNoBooking;
				_tmp.Rt = this.Rt;
				_tmp.Rw = this.Rw;
				_tmp.Dusun = this.Dusun;
				_tmp.Desa = this.Desa;
				_tmp.KodePesawat = this.KodePesawat;
				_tmp.Perusahaan = this.Perusahaan;
				_tmp.TglBerangkat = this.TglBerangkat;
				_tmp.Jam = this.Jam;
				_tmp.BerangkatDari = this.BerangkatDari;
				_tmp.Tanggal = this.Tanggal;
				_tmp.JamDari = this.JamDari;
				_tmp.Rombongan = this.Rombongan;
				_tmp.GrandTotal = this.GrandTotal;
				_tmp.Diskon = this.Diskon;
				_tmp.Jumlah = this.Jumlah;
				_tmp.Bayar = this.Bayar;
				_tmp.Sisa = this.Sisa;
				_tmp.Tgltrans = this.Tgltrans;
				_tmp.Kodeagen = this.Kodeagen;
				if(this.KodePesawatSource != null)
					_tmp.KodePesawatSource = TbJualTiketKaBase.MakeCopyOf(this.KodePesawatSource) as TbHargaTiketKa;
				
				// Checking the backing field instead of the property avoids creating an empty list
				// just to copy it; an unread collection stays null in the clone.
				if(_tbJualTiketKaDetilNoBooking!=null)
					_tmp.TbJualTiketKaDetilCollection = (TList<TbJualTiketKaDetil>)TbJualTiketKaBase.MakeCopyOf(this.TbJualTiketKaDetilCollection);
				
				
				// The state is copied so a restored snapshot brings back the state it was taken
				// with.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Called from the Clone method, ICloneableEx implementations are expected to implement the logic 
			/// to clone an instance of their type.  Override this method to create the new object based on
			/// your object specific needs.
			/// </summary>
			/// <returns>A clone of this object.</returns>
			/// <param name="existingCopies">An IDictionary that contains any existing copies in the object graph.
			/// The Key for each entry is the original and the value is the copy.</param>
			public object Clone (IDictionary existingCopies) 
			{
				// Graph-aware variant for ICloneableEx callers; unlike the entity's Copy, it does
				// not register itself in the dictionary.
				if(existingCopies == null)
					existingCopies = new Hashtable();
					
				TbJualTiketKaEntityData _tmp = new TbJualTiketKaEntityData();

				_tmp.NoBooking = this.NoBooking;
				_tmp.OriginalNoBooking = this.OriginalNoBooking;
				_tmp.Rt = this.Rt;
				_tmp.Rw = this.Rw;
				_tmp.Dusun = this.Dusun;
				_tmp.Desa = this.Desa;
				_tmp.KodePesawat = this.KodePesawat;
				_tmp.Perusahaan = this.Perusahaan;
				_tmp.TglBerangkat = this.TglBerangkat;
				_tmp.Jam = this.Jam;
				_tmp.BerangkatDari = this.BerangkatDari;
				_tmp.Tanggal = this.Tanggal;
				_tmp.JamDari = this.JamDari;
				_tmp.Rombongan = this.Rombongan;
				_tmp.GrandTotal = this.GrandTotal;
				_tmp.Diskon = this.Diskon;
				_tmp.Jumlah = this.Jumlah;
				_tmp.Bayar = this.Bayar;
				_tmp.Sisa = this.Sisa;
				_tmp.Tgltrans = this.Tgltrans;
				_tmp.Kodeagen = this.Kodeagen;
				// Same reuse rule as Copy: an already copied related object is shared, otherwise
				// it is copied with the same dictionary, and null stays null.
				if(this.KodePesawatSource != null && existingCopies.Contains(this.KodePesawatSource))
					_tmp.KodePesawatSource = existingCopies[this.KodePesawatSource] as TbHargaTiketKa;
				else
					_tmp.KodePesawatSource = TbJualTiketKaBase.MakeCopyOf(this.KodePesawatSource, existingCopies) as TbHargaTiketKa;
				
				// Unlike Clone(), this reads the property, so an empty child list is created on
				// the source and copied if none existed.
				_tmp.TbJualTiketKaDetilCollection = (TList<TbJualTiketKaDetil>)TbJualTiketKaBase.MakeCopyOf(this.TbJualTiketKaDetilCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Gets or sets the EntityState for the data.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public EntityState EntityState
			{
				// Backed by a field that defaults to Added, which is why new entities and new data
				// snapshots begin in the Added state.
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			} EntityState currentEntityState = EntityState.Added;
		}
		#endregion 

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
}
