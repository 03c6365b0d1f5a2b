/*
 * Defines the abstract entity base for one row of the TBHargaTiketKa table. Its fourteen column
 * values live in a private data object that can be swapped as a whole. Each column setter ignores
 * an equal value, raises a changing event with the old value, stores the new one, moves the state
 * from Unchanged to Changed, raises a changed event with the new value, and then sends a
 * property-changed notice. Three data objects are kept: the live one, a backup made by
 * IEditableObject.BeginEdit, and a snapshot made by AcceptChanges that the change checks and
 * CancelChanges read. Copies go through a shared dictionary of finished copies, so linked entities
 * and lists in a graph are copied once.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Entities
{	
	#region TbHargaTiketKaBase Class
	/// <summary>
	/// This class is the base class for the <see cref="TbHargaTiketKa"/> class.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	[DataObject]
	public abstract class TbHargaTiketKaBase : EntityBase, IEntityId<TbHargaTiketKaKey>, ITbHargaTiketKa, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
	
		#region Variable Declarations
		
		/// <summary>
		/// Initializes a new instance of the TbHargaTiketKa class.
		/// </summary>
		public TbHargaTiketKaBase()
		{
			// The new data object starts in the Added state, so a fresh entity counts as added
			// until something sets another state.
			entityData = new TbHargaTiketKaEntityData();
			this.backupData = null;
		}	
		
		/// <summary>
		/// Initializes a new instance of the TbHargaTiketKa class.
		/// </summary>
		public TbHargaTiketKaBase(string _kode, string _asal, string _tujuan, string _nama, decimal? _hargaDewasa, decimal? _hargaAnak, string _kelas, decimal? _asuransi, decimal? _komisi, decimal? _komisiAgen, decimal? _transport, decimal? _jual, string _perusahaan, string _kodeKa)
		{
			entityData = new TbHargaTiketKaEntityData();
			this.backupData = null;
			// Values go through the property setters, so Kode also updates the key object. The
			// data object starts as Added, and the setters never move it out of Added, so the
			// entity stays Added after construction.
			this.Kode = _kode; 
			this.Asal = _asal; 
			this.Tujuan = _tujuan; 
			this.Nama = _nama; 
			this.HargaDewasa = _hargaDewasa; 
			this.HargaAnak = _hargaAnak; 
			this.Kelas = _kelas; 
			this.Asuransi = _asuransi; 
			this.Komisi = _komisi; 
			this.KomisiAgen = _komisiAgen; 
			this.Transport = _transport; 
			this.Jual = _jual; 
			this.Perusahaan = _perusahaan; 
			this.KodeKa = _kodeKa; 
		}
    
		/// <summary>
		/// Creates a new <see cref="TbHargaTiketKa"/> object.
		/// </summary>
		/// <returns>A new TbHargaTiketKa object.</returns>
		public static TbHargaTiketKa CreateTbHargaTiketKa(string _kode, string _asal, string _tujuan, string _nama, decimal? _hargaDewasa, decimal? _hargaAnak, string _kelas, decimal? _asuransi, decimal? _komisi, decimal? _komisiAgen, decimal? _transport, decimal? _jual, string _perusahaan, string _kodeKa)
		{
			// Builds the derived type through its parameterless constructor and then sets each
			// value through the setters. GetOriginalEntity uses this factory to rebuild an entity
			// from the snapshot.
			TbHargaTiketKa newTbHargaTiketKa = new TbHargaTiketKa();
			newTbHargaTiketKa.Kode = _kode;
			newTbHargaTiketKa.Asal = _asal;
			newTbHargaTiketKa.Tujuan = _tujuan;
			newTbHargaTiketKa.Nama = _nama;
			newTbHargaTiketKa.HargaDewasa = _hargaDewasa;
			newTbHargaTiketKa.HargaAnak = _hargaAnak;
			newTbHargaTiketKa.Kelas = _kelas;
			newTbHargaTiketKa.Asuransi = _asuransi;
			newTbHargaTiketKa.Komisi = _komisi;
			newTbHargaTiketKa.KomisiAgen = _komisiAgen;
			newTbHargaTiketKa.Transport = _transport;
			newTbHargaTiketKa.Jual = _jual;
			newTbHargaTiketKa.Perusahaan = _perusahaan;
			newTbHargaTiketKa.KodeKa = _kodeKa;
			return newTbHargaTiketKa;
		}		
		
		/// <summary>
		/// Holds all column values, both linked objects and the EntityState. CancelEdit and
		/// CancelChanges replace this reference as a whole, which also restores the state stored
		/// inside it.
		/// </summary>
		private TbHargaTiketKaEntityData entityData;

		/// <summary>
		/// Marked NonSerialized, so subscribers are not carried along when the entity is
		/// serialized. After deserializing, the field is null and no handlers run until something
		/// subscribes again.
		/// </summary>
		[NonSerialized]
		private TbHargaTiketKaEventHandler onColumnChanging;
		
		[NonSerialized]
		private TbHargaTiketKaEventHandler onColumnChanged;

		#endregion

		#region Properties
		
		/// <summary>
		/// DataObjectField marks Kode as the key column: not database-generated, not nullable, and
		/// 50 long. AddValidationRules enforces the not-null rule and the length limit.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes), DataObjectField(true, false, false, 50)]
		public virtual string Kode
		{
			get { return entityData.Kode; }
			
			set
			{
				// An equal value returns early, so no events fire and the state is untouched. For
				// example, with "A1" stored, setting "A1" again leaves an Unchanged entity
				// Unchanged.
				if (entityData.Kode == value)
					return;

				// The changing event receives the old value, before the assignment; the changed
				// event below receives the new one.
				OnColumnChanging(TbHargaTiketKaColumn.Kode, entityData.Kode);
				entityData.Kode = value;
			    // Keeps the key object in step with the column. EntityId creates that key lazily
			    // if it does not exist yet.
			    EntityId.Kode = value;
				// Only Unchanged moves to Changed. Added or any other state is kept, so a row that
				// is still Added stays Added after edits.
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaTiketKaColumn.Kode, entityData.Kode);
				// The property-changed notice comes last, after the state change and both column
				// events.
				OnPropertyChanged("Kode");
			}
		}	
		
		/// <summary>
		/// A plain pass-through with no events or state change. Copy and the data clones carry it
		/// across, but ValueEquals, HasDataChanged and GetOriginalEntity never read it.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalKode
		{
			get { return entityData.OriginalKode; }
			set { entityData.OriginalKode = value; }
		}

		[Description(""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true, 50)]
		public virtual string Asal
		{
			get { return entityData.Asal; }
			
			set
			{
				// String equality is by value, so assigning an equal but separate string instance
				// is ignored like any equal value.
				if (entityData.Asal == value)
					return;

				OnColumnChanging(TbHargaTiketKaColumn.Asal, entityData.Asal);
				entityData.Asal = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaTiketKaColumn.Asal, entityData.Asal);
				OnPropertyChanged("Asal");
			}
		}	
		
		[Description(""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true, 50)]
		public virtual string Tujuan
		{
			get { return entityData.Tujuan; }
			
			set
			{
				if (entityData.Tujuan == value)
					return;

				OnColumnChanging(TbHargaTiketKaColumn.Tujuan, entityData.Tujuan);
				entityData.Tujuan = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaTiketKaColumn.Tujuan, entityData.Tujuan);
				OnPropertyChanged("Tujuan");
			}
		}	
		
		[Description(""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true, 50)]
		public virtual string Nama
		{
			get { return entityData.Nama; }
			
			set
			{
				if (entityData.Nama == value)
					return;

				OnColumnChanging(TbHargaTiketKaColumn.Nama, entityData.Nama);
				entityData.Nama = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaTiketKaColumn.Nama, entityData.Nama);
				OnPropertyChanged("Nama");
			}
		}	
		
		/// <summary>
		/// DataObjectField gives no length here, and AddValidationRules adds no rule for any
		/// decimal column, so any value or null is accepted.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true)]
		public virtual decimal? HargaDewasa
		{
			get { return entityData.HargaDewasa; }
			
			set
			{
				// Nullable decimal equality compares values, and null equals only null. With 1.0
				// stored, setting 1.00 counts as equal and returns early, so 1.0 stays stored.
				if (entityData.HargaDewasa == value)
					return;

				OnColumnChanging(TbHargaTiketKaColumn.HargaDewasa, entityData.HargaDewasa);
				entityData.HargaDewasa = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaTiketKaColumn.HargaDewasa, entityData.HargaDewasa);
				OnPropertyChanged("HargaDewasa");
			}
		}	
		
		[Description(""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true)]
		public virtual decimal? HargaAnak
		{
			get { return entityData.HargaAnak; }
			
			set
			{
				if (entityData.HargaAnak == value)
					return;

				OnColumnChanging(TbHargaTiketKaColumn.HargaAnak, entityData.HargaAnak);
				entityData.HargaAnak = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaTiketKaColumn.HargaAnak, entityData.HargaAnak);
				OnPropertyChanged("HargaAnak");
			}
		}	
		
		[Description(""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true, 50)]
		public virtual string Kelas
		{
			get { return entityData.Kelas; }
			
			set
			{
				if (entityData.Kelas == value)
					return;

				OnColumnChanging(TbHargaTiketKaColumn.Kelas, entityData.Kelas);
				entityData.Kelas = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaTiketKaColumn.Kelas, entityData.Kelas);
				OnPropertyChanged("Kelas");
			}
		}	
		
		[Description(""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true)]
		public virtual decimal? Asuransi
		{
			get { return entityData.Asuransi; }
			
			set
			{
				if (entityData.Asuransi == value)
					return;

				OnColumnChanging(TbHargaTiketKaColumn.Asuransi, entityData.Asuransi);
				entityData.Asuransi = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaTiketKaColumn.Asuransi, entityData.Asuransi);
				OnPropertyChanged("Asuransi");
			}
		}	
		
		[Description(""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true)]
		public virtual decimal? Komisi
		{
			get { return entityData.Komisi; }
			
			set
			{
				if (entityData.Komisi == value)
					return;

				OnColumnChanging(TbHargaTiketKaColumn.Komisi, entityData.Komisi);
				entityData.Komisi = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaTiketKaColumn.Komisi, entityData.Komisi);
				OnPropertyChanged("Komisi");
			}
		}	
		
		[Description(""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true)]
		public virtual decimal? KomisiAgen
		{
			get { return entityData.KomisiAgen; }
			
			set
			{
				if (entityData.KomisiAgen == value)
					return;

				OnColumnChanging(TbHargaTiketKaColumn.KomisiAgen, entityData.KomisiAgen);
				entityData.KomisiAgen = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaTiketKaColumn.KomisiAgen, entityData.KomisiAgen);
				OnPropertyChanged("KomisiAgen");
			}
		}	
		
		[Description(""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true)]
		public virtual decimal? Transport
		{
			get { return entityData.Transport; }
			
			set
			{
				if (entityData.Transport == value)
					return;

				OnColumnChanging(TbHargaTiketKaColumn.Transport, entityData.Transport);
				entityData.Transport = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaTiketKaColumn.Transport, entityData.Transport);
				OnPropertyChanged("Transport");
			}
		}	
		
		[Description(""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true)]
		public virtual decimal? Jual
		{
			get { return entityData.Jual; }
			
			set
			{
				if (entityData.Jual == value)
					return;

				OnColumnChanging(TbHargaTiketKaColumn.Jual, entityData.Jual);
				entityData.Jual = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaTiketKaColumn.Jual, entityData.Jual);
				OnPropertyChanged("Jual");
			}
		}	
		
		[Description(""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true, 50)]
		public virtual string Perusahaan
		{
			get { return entityData.Perusahaan; }
			
			set
			{
				if (entityData.Perusahaan == value)
					return;

				OnColumnChanging(TbHargaTiketKaColumn.Perusahaan, entityData.Perusahaan);
				entityData.Perusahaan = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaTiketKaColumn.Perusahaan, entityData.Perusahaan);
				OnPropertyChanged("Perusahaan");
			}
		}	
		
		[Description(""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true, 50)]
		public virtual string KodeKa
		{
			get { return entityData.KodeKa; }
			
			set
			{
				// Changing KodeKa does not touch KodeKaSource; this setter does not keep the two
				// in step.
				if (entityData.KodeKa == value)
					return;

				OnColumnChanging(TbHargaTiketKaColumn.KodeKa, entityData.KodeKa);
				entityData.KodeKa = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaTiketKaColumn.KodeKa, entityData.KodeKa);
				OnPropertyChanged("KodeKa");
			}
		}			

		/// <summary>
		/// A pass-through to the data object with no events or state change. XmlIgnore keeps it out
		/// of XML serialization.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.Yes)]
		public virtual TbKa KodeKaSource
		{
			get { return entityData.KodeKaSource; }
			set { entityData.KodeKaSource = value; }
		}
		
		/// <summary>
		/// Reading never returns null, because the data object creates an empty list on first read.
		/// Setting bypasses events and the state change.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		public virtual TList<TbJualTiketKa> TbJualTiketKaCollection
		{
			get { return entityData.TbJualTiketKaCollection; }
			set { entityData.TbJualTiketKaCollection = value; }
		}
	
		#endregion
		
		#region Source Foreign Key Property

		#endregion

		#region String Properties

		#endregion

		#region Validation Rules

		protected override void AddValidationRules()
		{
			// Rules are registered by property name. Only Kode is required, and every string
			// column is capped at 50 characters to match its DataObjectField length. The second
			// argument differs from the property name only for KodeKa.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Kode", "Kode"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Kode", "Kode", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Asal", "Asal", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Tujuan", "Tujuan", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Kelas", "Kelas", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Perusahaan", "Perusahaan", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("KodeKa", "Kode Ka", 50));		
		}
		
		#endregion

		#region Properties	
		
		[XmlIgnore, Browsable(false)]
		public override string TableName { get { return "TBHargaTiketKA"; } }
		
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{
			// Builds a new array on each read, so a caller that changes it affects no other
			// caller. The 14 names follow the constructor parameter order; the last is spelled
			// KodeKA, while the property is KodeKa.
			get { return new string[] { "Kode", "Asal", "Tujuan", "Nama", "HargaDewasa", "HargaAnak", "Kelas", "Asuransi", "Komisi", "KomisiAgen", "Transport", "Jual", "Perusahaan", "KodeKA" }; }
		}
		#endregion
		
		#region Methods
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises CancelAddNew unless entity events are suppressed. Copying the delegate to a local
		/// means an unsubscribe between the null check and the call cannot leave a null delegate.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#region IEditableObject Members

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is true, further BeginEdit
		/// calls are ignored and OnEntityChanged does not notify the parent list.
		/// </summary>
		private bool inTxn = false;
		
		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a backup, so CancelEdit returns to the values from
			// before that first call. The clone also carries EntityState and copies of the linked
			// objects.
			if (!inTxn)
			{
				this.backupData = entityData.Clone() as TbHargaTiketKaEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup replaces the live data, so the values and EntityState both revert. No
				// column or property-changed events are raised for the reverted values.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;

				// A row that data binding marked as new and that is then cancelled is taken out of
				// its parent list instead of being left in it.
				if (this.bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((TbHargaTiketKa)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
			
			// When IsDirty is true, a binding-new row becomes Added and an Unchanged row becomes
			// Changed. Otherwise the state is left as it is.
			if (this.IsDirty)
			{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged )
					{
						this.EntityState = EntityState.Changed;
					}
				}

				// Cleared in every case, so a row committed without changes is no longer
				// binding-new, and a later CancelEdit will not remove it from the list.
				this.bindingIsNew = false;

				inTxn = false;
			}
		}
		#endregion
		
		/// <summary>
		/// Gets or sets the parent collection to which this TbHargaTiketKa instance belongs to.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			
			set
			{	
				// The as cast turns any value that is not a TList of this entity type into null,
				// which detaches the entity.
				parentCollection = value as TList<TbHargaTiketKa>;
			}
		}

		/// <summary>
		/// Not serialized, so a deserialized entity has no parent list until ParentCollection is
		/// set again.
		/// </summary>
		[NonSerialized]
		private TList<TbHargaTiketKa> parentCollection;

		/// <summary>
		/// Called when the source object for this instance has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// No notice is sent while events are suppressed, while a binding edit is open, or when
			// the entity belongs to no list.
			if (SuppressEntityEvents || inTxn || (parentCollection == null))
				return;

			parentCollection.EntityChanged(this as TbHargaTiketKa);

		}

		/// <summary>
		/// Creates and returns a copy of the current instance.
		/// </summary>
		/// <returns>A copy of this object.</returns>
		protected virtual TbHargaTiketKa Copy(IDictionary existingCopies)
		{
			// A top-level copy gets a fresh map. Callers copying a whole graph pass one shared map
			// so each object is copied once.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
		
			TbHargaTiketKa copy = new TbHargaTiketKa();
				// This entity is registered before its linked objects are copied. A linked object
				// that refers back to it then receives this same copy instead of recursing. With a
				// Hashtable map, adding an entity that is already a key throws ArgumentException.
				existingCopies.Add(this, copy);
					// Events are suppressed while the setters run, so no handlers or parent
					// notices fire on the half-built copy.
					copy.SuppressEntityEvents = true;
					copy.Kode = this.Kode;
					copy.OriginalKode = this.OriginalKode;
					copy.Asal = this.Asal;
					copy.Tujuan = this.Tujuan;
					copy.Nama = this.Nama;
					copy.HargaDewasa = this.HargaDewasa;
					copy.HargaAnak = this.HargaAnak;
					copy.Kelas = this.Kelas;
					copy.Asuransi = this.Asuransi;
					copy.Komisi = this.Komisi;
					copy.KomisiAgen = this.KomisiAgen;
					copy.Transport = this.Transport;
					copy.Jual = this.Jual;
					copy.Perusahaan = this.Perusahaan;
					copy.KodeKa = this.KodeKa;
					// A source already copied in this pass is reused from the map. Otherwise
					// MakeCopyOf copies it, and a null source stays null.
					if (KodeKaSource != null && existingCopies.Contains(KodeKaSource))
						copy.KodeKaSource = existingCopies[KodeKaSource] as TbKa;
					else
					copy.KodeKaSource = MakeCopyOf(KodeKaSource, existingCopies) as TbKa;
					// Reading TbJualTiketKaCollection creates an empty list on this entity if it
					// has none, so the copy always receives a list.
					copy.TbJualTiketKaCollection = (TList<TbJualTiketKa>)MakeCopyOf(TbJualTiketKaCollection, existingCopies);
					// The state is copied last because the new copy starts as Added and the
					// setters above keep it Added. Without this line, a Changed original would
					// yield an Added copy.
					copy.EntityState = this.EntityState;
					copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates and returns a copy of the current instance.
		/// </summary>
		/// <returns>A copy of this object.</returns>
		public virtual TbHargaTiketKa Copy()
		{
			// Starts with no map, so Copy(IDictionary) creates a fresh one and the whole reachable
			// graph is copied anew.
			return this.Copy(null);
		}

		/// <summary>
		/// Clones the object.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Clones the object.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			// This is the ICloneableEx entry point that MakeCopyOf calls, so one map is shared
			// across every entity in a graph copy.
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Make a copy of the specified object.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null returns null. No map is passed, so objects reached through the clone are copied
			// independently of one another.
			if (x == null)
				return null;

			if (x is System.ICloneable)
				return (x as System.ICloneable).Clone();

			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Make a copy of the specified object.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx is tried first so the shared map travels into linked entities and
			// lists. ICloneable is the fallback, and any other object throws
			// NotSupportedException.
			if (x is ICloneableEx)
				return (x as ICloneableEx).Clone(existingCopies);
			
			if (x is System.ICloneable)
				return (x as System.ICloneable).Clone();
			
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Creates a new instance and copies all the property values
		/// into the new instance.
		/// </summary>
		public virtual TbHargaTiketKa DeepCopy()
		{
			// Delegates entirely to EntityHelper.Clone, which decides what is copied.
			return EntityHelper.Clone(this as TbHargaTiketKa) as TbHargaTiketKa;
		}

		/// <summary>
		/// Cancels the any changes to the property values of this object since the last 'AcceptChanges' call.
		/// This OVERRIDE is used for TbHargaTiketKa to reset the local entity backup
		/// after the changes were reverted.
		/// </summary>
		public override void CancelChanges()
		{
			(this as IEditableObject).CancelEdit();
			// Any open edit is cancelled first. The live data is then rebuilt from a clone of the
			// last accepted snapshot, so later edits cannot change that snapshot. With no
			// snapshot, the current data is kept.
			if (this._originalData != null)
			{	
				this.entityData = (this._originalData.Clone() as TbHargaTiketKaEntityData);
			}
		}

		/// <summary>
		/// Accepts the changes made to this object. 
		/// This OVERRIDE is used for TbHargaTiketKa to reset the local entity backup 
		/// data for the TList specific methods.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first. Then a clone of the live data becomes the snapshot, so
			// later edits cannot reach it; IsPropertyChanged, HasDataChanged, GetOriginalEntity
			// and CancelChanges all read this snapshot.
			base.AcceptChanges ();
			this._originalData = null;
			this._originalData = (this.entityData.Clone() as TbHargaTiketKaEntityData);
		}
		
		/// <summary>
		/// Determines whether a specific column value has changed.
		/// </summary>
		/// <param name="column"></param>
		/// <returns>
		/// 	<c>true</c> if [is column changed] [the specified column]; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TbHargaTiketKaColumn column)
		{
			// Compares the live value with the snapshot, so AcceptChanges must have run first. A
			// column not listed falls through to false. For example, live HargaDewasa 100 against
			// a snapshot value of 100.00 counts as unchanged, because decimal comparison ignores
			// trailing zeros.
			switch (column)
			{
                case TbHargaTiketKaColumn.Kode:
					return entityData.Kode != _originalData.Kode;
                case TbHargaTiketKaColumn.Asal:
					return entityData.Asal != _originalData.Asal;
                case TbHargaTiketKaColumn.Tujuan:
					return entityData.Tujuan != _originalData.Tujuan;
                case TbHargaTiketKaColumn.Nama:
					return entityData.Nama != _originalData.Nama;
                case TbHargaTiketKaColumn.HargaDewasa:
					return entityData.HargaDewasa != _originalData.HargaDewasa;
                case TbHargaTiketKaColumn.HargaAnak:
					return entityData.HargaAnak != _originalData.HargaAnak;
                case TbHargaTiketKaColumn.Kelas:
					return entityData.Kelas != _originalData.Kelas;
                case TbHargaTiketKaColumn.Asuransi:
					return entityData.Asuransi != _originalData.Asuransi;
                case TbHargaTiketKaColumn.Komisi:
					return entityData.Komisi != _originalData.Komisi;
                case TbHargaTiketKaColumn.KomisiAgen:
					return entityData.KomisiAgen != _originalData.KomisiAgen;
                case TbHargaTiketKaColumn.Transport:
					return entityData.Transport != _originalData.Transport;
                case TbHargaTiketKaColumn.Jual:
					return entityData.Jual != _originalData.Jual;
                case TbHargaTiketKaColumn.Perusahaan:
					return entityData.Perusahaan != _originalData.Perusahaan;
                case TbHargaTiketKaColumn.KodeKa:
					return entityData.KodeKa != _originalData.KodeKa;
			}
			return false;
		}
		
		/// <summary>
		/// Determines whether the data in this instance has been changed from the original data.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if [has data changed]; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			// ORs each column comparison into result; once one differs, the remaining comparisons
			// are skipped by short-circuiting. The snapshot from AcceptChanges must exist, and
			// OriginalKode and the linked objects are never compared.
			bool result = false;
			result = result || entityData.Kode != _originalData.Kode;
			result = result || entityData.Asal != _originalData.Asal;
			result = result || entityData.Tujuan != _originalData.Tujuan;
			result = result || entityData.Nama != _originalData.Nama;
			result = result || entityData.HargaDewasa != _originalData.HargaDewasa;
			result = result || entityData.HargaAnak != _originalData.HargaAnak;
			result = result || entityData.Kelas != _originalData.Kelas;
			result = result || entityData.Asuransi != _originalData.Asuransi;
			result = result || entityData.Komisi != _originalData.Komisi;
			result = result || entityData.KomisiAgen != _originalData.KomisiAgen;
			result = result || entityData.Transport != _originalData.Transport;
			result = result || entityData.Jual != _originalData.Jual;
			result = result || entityData.Perusahaan != _originalData.Perusahaan;
			result = result || entityData.KodeKa != _originalData.KodeKa;
			return result;
		}
		
		/// <summary>
		/// Gets the original data for the current instance.
		/// </summary>
		public TbHargaTiketKa GetOriginalEntity()
		{
			// With a snapshot, a new entity is built from its fourteen column values through the
			// factory, without linked objects or OriginalKode. Without one, the current entity is
			// cloned together with its linked objects.
			if (this._originalData != null)
				return CreateTbHargaTiketKa(_originalData.Kode, _originalData.Asal, _originalData.Tujuan, _originalData.Nama, _originalData.HargaDewasa, _originalData.HargaAnak, _originalData.Kelas, _originalData.Asuransi, _originalData.Komisi, _originalData.KomisiAgen, _originalData.Transport, _originalData.Jual, _originalData.Perusahaan, _originalData.KodeKa); 
			else
				return (TbHargaTiketKa)this.Clone();
		}
	
		/// <summary>
		/// Determines whether the specified object is equal to this instance.
		/// </summary>
		/// <param name="Object1">The object to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if both instances are equal; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// Any TbHargaTiketKaBase subclass qualifies, and DBNull is rejected explicitly.
			// Equality is by column values, not by reference.
			if (Object1 == null || Object1 == DBNull.Value || !(Object1 is TbHargaTiketKaBase))
			    return false;
		
			return ValueEquals(this as TbHargaTiketKaBase, (TbHargaTiketKaBase) Object1);
		}
		
		/// <summary>
		/// Returns a hash code for the current object.
		/// </summary>
		/// <returns>A hash code for the object.</returns>
		public override int GetHashCode()
		{
			// XORs the string hash of each column, with an empty string standing in for null. A
			// null column and an empty string therefore hash alike, and two columns with the same
			// text, such as Asal and Tujuan both "X", cancel each other out. The result changes
			// whenever any column changes.
			return (Kode == null ? string.Empty : Kode).GetHashCode() ^ (Asal == null ? string.Empty : Asal.ToString()).GetHashCode() ^ (Tujuan == null ? string.Empty : Tujuan.ToString()).GetHashCode() ^ (Nama == null ? string.Empty : Nama.ToString()).GetHashCode() ^ (HargaDewasa == null ? string.Empty : HargaDewasa.ToString()).GetHashCode() ^ (HargaAnak == null ? string.Empty : HargaAnak.ToString()).GetHashCode() ^ (Kelas == null ? string.Empty : Kelas.ToString()).GetHashCode() ^ (Asuransi == null ? string.Empty : Asuransi.ToString()).GetHashCode() ^ (Komisi == null ? string.Empty : Komisi.ToString()).GetHashCode() ^ (KomisiAgen == null ? string.Empty : KomisiAgen.ToString()).GetHashCode() ^ (Transport == null ? string.Empty : Transport.ToString()).GetHashCode() ^ (Jual == null ? string.Empty : Jual.ToString()).GetHashCode() ^ (Perusahaan == null ? string.Empty : Perusahaan.ToString()).GetHashCode() ^ (KodeKa == null ? string.Empty : KodeKa.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="toObject">The <see cref="TbHargaTiketKaBase"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="TbHargaTiketKaBase"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(TbHargaTiketKaBase toObject)
		{
			// Null returns false; otherwise this runs the same value comparison as Equals(object).
			if (toObject == null)
				return false;

			return TbHargaTiketKaBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="TbHargaTiketKaBase"/> instances are considered equal by comparing their values.
		/// </summary>
		/// <param name="Object1">The first <see cref="TbHargaTiketKaBase"/> to compare.</param>
		/// <param name="Object2">The second <see cref="TbHargaTiketKaBase"/> to compare.</param>
		/// <returns>
		/// 	<c>true</c> if both instances are equal; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(TbHargaTiketKaBase Object1, TbHargaTiketKaBase Object2)
		{
			// Two nulls are equal, and a single null is not. After that, every column is compared
			// and result can only flip to false, so all fourteen are checked even after a
			// mismatch.
			if (Object1 == null && Object2 == null)
				return true;
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;

			bool result = true;
			// The per-column null branches give the same outcome as a plain comparison; for
			// example, null against "X" is unequal either way. Linked objects, OriginalKode and
			// EntityState are never compared.
			if (Object1.Kode != Object2.Kode) result = false;			if (Object1.Asal != null && Object2.Asal != null)
			{
				if (Object1.Asal != Object2.Asal) result = false;
			}
			else if ((Object1.Asal == null && Object2.Asal != null) || (Object1.Asal != null && Object2.Asal == null))
			{
				result = false;
			}					if (Object1.Tujuan != null && Object2.Tujuan != null)
			{
				if (Object1.Tujuan != Object2.Tujuan) result = false;
			}
			else if ((Object1.Tujuan == null && Object2.Tujuan != null) || (Object1.Tujuan != null && Object2.Tujuan == null))
			{
				result = false;
			}					if (Object1.Nama != null && Object2.Nama != null)
			{
				if (Object1.Nama != Object2.Nama) result = false;
			}
			else if ((Object1.Nama == null && Object2.Nama != null) || (Object1.Nama != null && Object2.Nama == null))
			{
				result = false;
			}					if (Object1.HargaDewasa != null && Object2.HargaDewasa != null)
			{
				if (Object1.HargaDewasa != Object2.HargaDewasa) result = false;
			}
			else if ((Object1.HargaDewasa == null && Object2.HargaDewasa != null) || (Object1.HargaDewasa != null && Object2.HargaDewasa == null))
			{
				result = false;
			}					if (Object1.HargaAnak != null && Object2.HargaAnak != null)
			{
				if (Object1.HargaAnak != Object2.HargaAnak) result = false;
			}
			else if ((Object1.HargaAnak == null && Object2.HargaAnak != null) || (Object1.HargaAnak != null && Object2.HargaAnak == null))
			{
				result = false;
			}					if (Object1.Kelas != null && Object2.Kelas != null)
			{
				if (Object1.Kelas != Object2.Kelas) result = false;
			}
			else if ((Object1.Kelas == null && Object2.Kelas != null) || (Object1.Kelas != null && Object2.Kelas == null))
			{
				result = false;
			}					if (Object1.Asuransi != null && Object2.Asuransi != null)
			{
				if (Object1.Asuransi != Object2.Asuransi) result = false;
			}
			else if ((Object1.Asuransi == null && Object2.Asuransi != null) || (Object1.Asuransi != null && Object2.Asuransi == null))
			{
				result = false;
			}					if (Object1.Komisi != null && Object2.Komisi != null)
			{
				if (Object1.Komisi != Object2.Komisi) result = false;
			}
			else if ((Object1.Komisi == null && Object2.Komisi != null) || (Object1.Komisi != null && Object2.Komisi == null))
			{
				result = false;
			}					if (Object1.KomisiAgen != null && Object2.KomisiAgen != null)
			{
				if (Object1.KomisiAgen != Object2.KomisiAgen) result = false;
			}
			else if ((Object1.KomisiAgen == null && Object2.KomisiAgen != null) || (Object1.KomisiAgen != null && Object2.KomisiAgen == null))
			{
				result = false;
			}					if (Object1.Transport != null && Object2.Transport != null)
			{
				if (Object1.Transport != Object2.Transport) result = false;
			}
			else if ((Object1.Transport == null && Object2.Transport != null) || (Object1.Transport != null && Object2.Transport == null))
			{
				result = false;
			}					if (Object1.Jual != null && Object2.Jual != null)
			{
				if (Object1.Jual != Object2.Jual) result = false;
			}
			else if ((Object1.Jual == null && Object2.Jual != null) || (Object1.Jual != null && Object2.Jual == null))
			{
				result = false;
			}					if (Object1.Perusahaan != null && Object2.Perusahaan != null)
			{
				if (Object1.Perusahaan != Object2.Perusahaan) result = false;
			}
			else if ((Object1.Perusahaan == null && Object2.Perusahaan != null) || (Object1.Perusahaan != null && Object2.Perusahaan == null))
			{
				result = false;
			}					if (Object1.KodeKa != null && Object2.KodeKa != null)
			{
				if (Object1.KodeKa != Object2.KodeKa) result = false;
			}
			else if ((Object1.KodeKa == null && Object2.KodeKa != null) || (Object1.KodeKa != null && Object2.KodeKa == null))
			{
				result = false;
			}			
			return result;
		}

		#region IComponent Members
	
		/// <summary>
		/// Stored and returned unchanged; nothing in this class reads it.
		/// </summary>
		private System.ComponentModel.ISite _site = null;
		
		[Browsable(false), XmlIgnore, SoapIgnore]
		public System.ComponentModel.ISite Site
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
		/// Not serialized, so Disposed subscribers are not carried along with the entity.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;
		
		public virtual void Dispose()
		{
			// Detaches from the parent list first, so later column changes no longer notify it.
			// Then Disposed is raised and finalization is suppressed.
			this.parentCollection = null;
			
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the explicit dispose path. Beyond the parent reference
			// cleared by Dispose(), nothing is released here.
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		
		#endregion
		
		#endregion
        #region EntityId
        [XmlIgnore]
        public virtual TbHargaTiketKaKey EntityId
        {
            get
            {
                // Created lazily from this entity on first read. The Kode setter reads it, so the
                // key exists as soon as Kode is set.
                if (_entityId == null)
                {
                    _entityId = new TbHargaTiketKaKey(this);
                }
                return _entityId;
            }
            set
            {
                // A key assigned from outside is bound back to this entity. Assigning null lets
                // the next read build a fresh key.
                if (value != null)
                    value.Entity = this;

                _entityId = value;
            }
        }
        #endregion EntityId
		
        #region EntityTrackingKey
        
		/// <summary>
		/// Cached on the first read of EntityTrackingKey and null until then; OnColumnChanging
		/// passes this field, whatever its value, to StopTracking.
		/// </summary>
		private string entityTrackingKey;
		
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			// The state lives in the data object, so swapping entityData for a backup or snapshot
			// also swaps the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if (null == entityTrackingKey)
					entityTrackingKey = new StringBuilder("TbHargaTiketKa").Append("|").Append(this.Kode.ToString()).ToString();

				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so once the key is built or set it cannot be cleared back to
				// lazy building.
				if (null != value)
					entityTrackingKey = value;
			}
		}
        
		#endregion EntityTrackingKey

		#region Table Meta Data

		/// <summary>
		/// A plain holder whose public fields are the column values. BeginEdit backs it up and
		/// AcceptChanges snapshots it, and it is Serializable so the values travel with the entity.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbHargaTiketKaEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Kode and OriginalKode have no initializer and default to null, like the other string
			/// fields.
			/// </summary>
			public string Kode;
			public string OriginalKode;
			public string Asal = null;
			public string Tujuan = null;
			public string Nama = null;
			public decimal? HargaDewasa = default(decimal?);
			public decimal? HargaAnak = default(decimal?);
			public string Kelas = null;
			public decimal? Asuransi = default(decimal?);
			public decimal? Komisi = default(decimal?);
			public decimal? KomisiAgen = default(decimal?);
			public decimal? Transport = default(decimal?);
			public decimal? Jual = default(decimal?);
			public string Perusahaan = null;
			public string KodeKa = null;
			
			#region Source Foreign Key Property

			/// <summary>
			/// Because it lives in the data object, backups and snapshots each carry their own
			/// clone of it.
			/// </summary>
			TbKa _kodeKaSource = null;
			[XmlIgnore, Browsable(false)]
			public virtual TbKa KodeKaSource
			{
				get { return _kodeKaSource; }
				set { _kodeKaSource = value; }
			}
	
			#endregion

			#region TbJualTiketKaCollection
			
			private TList<TbJualTiketKa> _tbJualTiketKaKodePesawat;
			public TList<TbJualTiketKa> TbJualTiketKaCollection
			{
				get
				{
					// Created on first read, so callers never see null. Clone() tests the backing
					// field instead, so cloning an unset list does not create one.
					if (_tbJualTiketKaKodePesawat == null)
					{
						_tbJualTiketKaKodePesawat = new TList<TbJualTiketKa>();
					}
				
					return _tbJualTiketKaKodePesawat;
				}
				
				set
				{
					_tbJualTiketKaKodePesawat = value;
				}
			}
			#endregion
	
			/// <summary>
			/// Clones the object.
			/// </summary>
			public object Clone()
			{				
				// Copies every field and deep-copies the linked TbKa and list through ICloneable
				// without a shared map. BeginEdit, AcceptChanges and CancelChanges use it, so each
				// backup or snapshot owns its own linked copies.
				TbHargaTiketKaEntityData copy;
				
				copy = new TbHargaTiketKaEntityData();
				copy.Kode = this.Kode;
				copy.OriginalKode = this.OriginalKode;
				copy.Asal = this.Asal;
				copy.Tujuan = this.Tujuan;
				copy.Nama = this.Nama;
				copy.HargaDewasa = this.HargaDewasa;
				copy.HargaAnak = this.HargaAnak;
				copy.Kelas = this.Kelas;
				copy.Asuransi = this.Asuransi;
				copy.Komisi = this.Komisi;
				copy.KomisiAgen = this.KomisiAgen;
				copy.Transport = this.Transport;
				copy.Jual = this.Jual;
				copy.Perusahaan = this.Perusahaan;
				copy.KodeKa = this.KodeKa;
				if (this.KodeKaSource != null)
					copy.KodeKaSource = TbHargaTiketKaBase.MakeCopyOf( this.KodeKaSource ) as TbKa;
				// Testing the backing field keeps an unset list unset in the copy. The copy's
				// getter still creates an empty list when it is read.
				if (this._tbJualTiketKaKodePesawat != null)
					copy.TbJualTiketKaCollection = (TList<TbJualTiketKa>)TbHargaTiketKaBase.MakeCopyOf( this.TbJualTiketKaCollection );
					copy.EntityState = this.EntityState;
				return copy;
			}
			
			/// <summary>
			/// Clones the object.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// The map-aware variant reuses a KodeKaSource already copied in this pass. It
				// reads the list through its getter, which creates an empty list on this object if
				// none exists before copying.
				if ( existingCopies == null )
					existingCopies = new Hashtable();

				TbHargaTiketKaEntityData copy;
				
				copy = new TbHargaTiketKaEntityData();
				copy.Kode = this.Kode;
				copy.OriginalKode = this.OriginalKode;
				copy.Asal = this.Asal;
				copy.Tujuan = this.Tujuan;
				copy.Nama = this.Nama;
				copy.HargaDewasa = this.HargaDewasa;
				copy.HargaAnak = this.HargaAnak;
				copy.Kelas = this.Kelas;
				copy.Asuransi = this.Asuransi;
				copy.Komisi = this.Komisi;
				copy.KomisiAgen = this.KomisiAgen;
				copy.Transport = this.Transport;
				copy.Jual = this.Jual;
				copy.Perusahaan = this.Perusahaan;
				copy.KodeKa = this.KodeKa;

				if (this.KodeKaSource != null && existingCopies.Contains(this.KodeKaSource))
					copy.KodeKaSource = existingCopies[KodeKaSource] as TbKa;
				else
					copy.KodeKaSource = TbHargaTiketKaBase.MakeCopyOf( this.KodeKaSource, existingCopies ) as TbKa;
				copy.TbJualTiketKaCollection = (TList<TbJualTiketKa>)TbHargaTiketKaBase.MakeCopyOf( this.TbJualTiketKaCollection, existingCopies );
				copy.EntityState = this.EntityState;
				return copy;
			}

			/// <summary>
			/// New data objects start as Added, and only the EntityState setter changes that, so a
			/// freshly constructed entity is Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		}
		#endregion
		
		/// <summary>
		/// The snapshot set by AcceptChanges, null until then; IsPropertyChanged, HasDataChanged,
		/// GetOriginalEntity and CancelChanges read it.
		/// </summary>
		private TbHargaTiketKaEntityData _originalData;
	
		/// <summary>
		/// Set by the first BeginEdit and cleared by EndEdit or CancelEdit.
		/// </summary>
		private TbHargaTiketKaEntityData backupData;
		
		public event TbHargaTiketKaEventHandler ColumnChanging
		{
			// Synchronized accessors lock on the entity instance, so concurrent subscribe and
			// unsubscribe calls do not lose handlers.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onColumnChanging += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onColumnChanging -= value; }
		}
		
		public event TbHargaTiketKaEventHandler ColumnChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onColumnChanged += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onColumnChanged -= value;}
		}
		
		/// <summary>
		/// The single-argument overloads raise the event with a null value; the setters use the
		/// two-argument form.
		/// </summary>
		public virtual void OnColumnChanging(TbHargaTiketKaColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(TbHargaTiketKaColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(TbHargaTiketKaColumn column, object value)
		{
			// When the entity is tracked, is not Added, and the manager does not track changed
			// entities, it is dropped from tracking before the change using the cached key. This
			// check runs even when events are suppressed.
			if (this.IsEntityTracked && this.EntityState != DBtiketTool.Entities.EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
			if (!SuppressEntityEvents)
			{
				TbHargaTiketKaEventHandler handler = onColumnChanging;
				if(handler != null)
				{
					handler(this, new TbHargaTiketKaEventArgs( column, value) );
				}
			}
		}
		
		public virtual void OnColumnChanged(TbHargaTiketKaColumn column, object value)
		{
			// When events are suppressed, neither the handlers nor the parent-list notice run;
			// Copy relies on this to fill a copy without firing anything.
			if (!SuppressEntityEvents)
			{
				TbHargaTiketKaEventHandler handler = onColumnChanged;
				if(handler != null)
				{
					handler(this, new TbHargaTiketKaEventArgs( column, value) );
				}
			 
				// Runs after the ColumnChanged handlers, so the parent list is notified only once
				// they have seen the new value.
				this.OnEntityChanged();
			}
		}
		
			/// <summary>
			/// Backing field for EntityId, null until the first read or assignment.
			/// </summary>
			private TbHargaTiketKaKey _entityId;
        #region ToString Method

		public override string ToString()
		{
			// Index 15 prints the runtime type first, 14 is the newline ending each line, and 16
			// adds an error line only when Error is non-empty. The invariant culture governs only
			// this outer format, because the decimal values are already turned into text by
			// ToString with the current culture.
			return string.Format(CultureInfo.InvariantCulture, @"{15}{14}- Kode: {0}{14}- Asal: {1}{14}- Tujuan: {2}{14}- Nama: {3}{14}- HargaDewasa: {4}{14}- HargaAnak: {5}{14}- Kelas: {6}{14}- Asuransi: {7}{14}- Komisi: {8}{14}- KomisiAgen: {9}{14}- Transport: {10}{14}- Jual: {11}{14}- Perusahaan: {12}{14}- KodeKa: {13}{14}{16}",
				Kode,
				Asal == null ? string.Empty : Asal.ToString(),
				Tujuan == null ? string.Empty : Tujuan.ToString(),
				Nama == null ? string.Empty : Nama.ToString(),
				HargaDewasa == null ? string.Empty : HargaDewasa.ToString(),
				HargaAnak == null ? string.Empty : HargaAnak.ToString(),
				Kelas == null ? string.Empty : Kelas.ToString(),
				Asuransi == null ? string.Empty : Asuransi.ToString(),
				Komisi == null ? string.Empty : Komisi.ToString(),
				KomisiAgen == null ? string.Empty : KomisiAgen.ToString(),
				Transport == null ? string.Empty : Transport.ToString(),
				Jual == null ? string.Empty : Jual.ToString(),
				Perusahaan == null ? string.Empty : Perusahaan.ToString(),
				KodeKa == null ? string.Empty : KodeKa.ToString(),
				System.Environment.NewLine,
				this.GetType(),
				this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
		}
		#endregion
	}
	#endregion
}
