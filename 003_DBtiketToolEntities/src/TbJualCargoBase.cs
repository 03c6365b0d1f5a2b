using System;
using System.ComponentModel;
using System.Text;
using System.Data;
using System.Collections;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;


namespace DBtiketTool.Entities
{
	/// <summary>
	/// This class is the base class for the TbJualCargo class, which is 
	/// a custom business object that represents database object(s), 
	/// i.e. tables, views, stored procedures, etc.
	/// This is tracked by the system for TBJualCargo table.<br/>
	/// To add business rules on this class add partial class having 
	/// same namespace and class name and intended for storing validation rules
	/// and custom business logic.
	/// </summary>
	[Serializable]
	[DataObject]
	[CLSCompliant(true)]
	public abstract class TbJualCargoBase : EntityBase, ITbJualCargo, IEntityId<TbJualCargoKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Custom Events
		/// <summary>
		/// In a multithreaded application, anyone might get a slightly stale
		/// data due to a concurrent update from another user.
		/// To avoid that, these events sent from corresponding collection class
		/// so that the local collections can be updated with fresh database data.
		/// </summary>
		[field: NonSerialized]
		public event TbJualCargoEventHandler ColumnChanging;
		[field: NonSerialized]
		public event TbJualCargoEventHandler ColumnChanged;
		#endregion
		
		#region Data Members
		///<summary>
		/// Current Data
		/// </summary>
		private TbJualCargoEntityData entityData;
		
		/// <summary>
		/// used internally while handling cancel edit sequence.
		/// </summary>
		private TbJualCargoEntityData _originalData;
		
		///<summary>
		/// Backup for edit sequence
		/// </summary>
		private TbJualCargoEntityData backupData;

		///<summary>
		///  this is for entity tracking/pooling
		/// </summary>
		private string entityTrackingKey;

		///<summary>
		///  Tracks if In Transaction
		/// </summary>
		private bool inTxn = false;
		
		[NonSerialized]
		private TList<TbJualCargo> parentCollection;
		#endregion 
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TbJualCargoBase class.
		///	</summary>
		public TbJualCargoBase()
		{
			entityData = new TbJualCargoEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the TbJualCargoBase class.
		/// </summary>
		public TbJualCargoBase(string _idtran, DateTime? _tgltran, string _nama, string _nohp, string _kodeagen, string _kodecargo, string _tujuan, DateTime? _tglkirim, DateTime? _jam, string _ket, decimal? _harga, int? _jml, decimal? _total, decimal? _diskon, decimal? _bayar, decimal? _bon)
		{
			entityData = new TbJualCargoEntityData();
			backupData = null;

			this.Idtran = _idtran;
			this.Tgltran = _tgltran;
			this.Nama = _nama;
			this.Nohp = _nohp;
			this.Kodeagen = _kodeagen;
			this.Kodecargo = _kodecargo;
			this.Tujuan = _tujuan;
			this.Tglkirim = _tglkirim;
			this.Jam = _jam;
			this.Ket = _ket;
			this.Harga = _harga;
			this.Jml = _jml;
			this.Total = _total;
			this.Diskon = _diskon;
			this.Bayar = _bayar;
			this.Bon = _bon;
		}

		/// <summary>
		/// A simple factory method to create a new TbJualCargo object
		///	</summary>
		public static TbJualCargo CreateTbJualCargo(string _idtran, DateTime? _tgltran, string _nama, string _nohp, string _kodeagen, string _kodecargo, string _tujuan, DateTime? _tglkirim, DateTime? _jam, string _ket, decimal? _harga, int? _jml, decimal? _total, decimal? _diskon, decimal? _bayar, decimal? _bon)
		{
			TbJualCargo newInstance = new TbJualCargo();
			
			newInstance.Idtran = _idtran;
			newInstance.Tgltran = _tgltran;
			newInstance.Nama = _nama;
			newInstance.Nohp = _nohp;
			newInstance.Kodeagen = _kodeagen;
			newInstance.Kodecargo = _kodecargo;
			newInstance.Tujuan = _tujuan;
			newInstance.Tglkirim = _tglkirim;
			newInstance.Jam = _jam;
			newInstance.Ket = _ket;
			newInstance.Harga = _harga;
			newInstance.Jml = _jml;
			newInstance.Total = _total;
			newInstance.Diskon = _diskon;
			newInstance.Bayar = _bayar;
			newInstance.Bon = _bon;

			return newInstance;
		}
		#endregion

		#region Public Properties
		
		/// <summary>
		/// 
		///	</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		public virtual string Idtran
		{
			get
			{
				return entityData.Idtran;
			}
			
			set
			{
				// An unchanged assignment returns before any event fires or state changes, so
				// rebinding the same value never marks the entity Changed. String equality here is
				// by value, so an equal string instance also counts as no change.
				if(entityData.Idtran == value)
					return;

				// The changing event carries the old value, taken before the field is overwritten,
				// and the changed event below carries the new value. Reordering these lines would
				// hand listeners the wrong value.
				OnColumnChanging(TbJualCargoColumn.Idtran, entityData.Idtran);
				entityData.Idtran = value;
				// Keeps the tracking key object in step with the primary key, so a pooled lookup
				// by EntityId finds this entity under its new Idtran. OriginalIdtran is not
				// touched here; it keeps the pre-edit key for updates that must locate the old
				// row.
				EntityId.Idtran = value;
				//To track bined entities states properly
				if(this.EntityState==DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualCargoColumn.Idtran, entityData.Idtran);
				OnPropertyChanged("Idtran");
			}
		}
		
		///<summary>
		/// To provide access to the original value if the Idtran property is changed.
		/// This is useful when Idtran is primary key.
		///	</summary>
	  	[Browsable(false)]
		public virtual string OriginalIdtran
		{
			get
			{
				return entityData.OriginalIdtran;
			}
			set
			{
					entityData.OriginalIdtran = value;
			}
		} 

		/// <summary>
		/// 
		///	</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual DateTime? Tgltran
		{
			get
			{
				return entityData.Tgltran;
			}
			
			set
			{
				if(entityData.Tgltran == value)
					return;

				OnColumnChanging(TbJualCargoColumn.Tgltran, entityData.Tgltran);
				entityData.Tgltran = value;
				//To track bined entities states properly
				if(this.EntityState==DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualCargoColumn.Tgltran, entityData.Tgltran);
				OnPropertyChanged("Tgltran");
			}
		}
		
		/// <summary>
		/// 
		///	</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		public virtual string Nama
		{
			get
			{
				return entityData.Nama;
			}
			
			set
			{
				if(entityData.Nama == value)
					return;

				OnColumnChanging(TbJualCargoColumn.Nama, entityData.Nama);
				entityData.Nama = value;
				//To track bined entities states properly
				if(this.EntityState==DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualCargoColumn.Nama, entityData.Nama);
				OnPropertyChanged("Nama");
			}
		}
		
		/// <summary>
		/// 
		///	</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		public virtual string Nohp
		{
			get
			{
				return entityData.Nohp;
			}
			
			set
			{
				if(entityData.Nohp == value)
					return;

				OnColumnChanging(TbJualCargoColumn.Nohp, entityData.Nohp);
				entityData.Nohp = value;
				//To track bined entities states properly
				if(this.EntityState==DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualCargoColumn.Nohp, entityData.Nohp);
				OnPropertyChanged("Nohp");
			}
		}
		
		/// <summary>
		/// 
		///	</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		public virtual string Kodeagen
		{
			get
			{
				return entityData.Kodeagen;
			}
			
			set
			{
				if(entityData.Kodeagen == value)
					return;

				OnColumnChanging(TbJualCargoColumn.Kodeagen, entityData.Kodeagen);
				entityData.Kodeagen = value;
				//To track bined entities states properly
				if(this.EntityState==DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualCargoColumn.Kodeagen, entityData.Kodeagen);
				OnPropertyChanged("Kodeagen");
			}
		}
		
		/// <summary>
		/// 
		///	</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		public virtual string Kodecargo
		{
			get
			{
				return entityData.Kodecargo;
			}
			
			set
			{
				if(entityData.Kodecargo == value)
					return;

				OnColumnChanging(TbJualCargoColumn.Kodecargo, entityData.Kodecargo);
				entityData.Kodecargo = value;
				//To track bined entities states properly
				if(this.EntityState==DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualCargoColumn.Kodecargo, entityData.Kodecargo);
				OnPropertyChanged("Kodecargo");
			}
		}
		
		/// <summary>
		/// 
		///	</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		public virtual string Tujuan
		{
			get
			{
				return entityData.Tujuan;
			}
			
			set
			{
				if(entityData.Tujuan == value)
					return;

				OnColumnChanging(TbJualCargoColumn.Tujuan, entityData.Tujuan);
				entityData.Tujuan = value;
				//To track bined entities states properly
				if(this.EntityState==DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualCargoColumn.Tujuan, entityData.Tujuan);
				OnPropertyChanged("Tujuan");
			}
		}
		
		/// <summary>
		/// 
		///	</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual DateTime? Tglkirim
		{
			get
			{
				return entityData.Tglkirim;
			}
			
			set
			{
				if(entityData.Tglkirim == value)
					return;

				OnColumnChanging(TbJualCargoColumn.Tglkirim, entityData.Tglkirim);
				entityData.Tglkirim = value;
				//To track bined entities states properly
				if(this.EntityState==DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualCargoColumn.Tglkirim, entityData.Tglkirim);
				OnPropertyChanged("Tglkirim");
			}
		}
		
		/// <summary>
		/// 
		///	</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual DateTime? Jam
		{
			get
			{
				return entityData.Jam;
			}
			
			set
			{
				if(entityData.Jam == value)
					return;

				OnColumnChanging(TbJualCargoColumn.Jam, entityData.Jam);
				entityData.Jam = value;
				//To track bined entities states properly
				if(this.EntityState==DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualCargoColumn.Jam, entityData.Jam);
				OnPropertyChanged("Jam");
			}
		}
		
		/// <summary>
		/// 
		///	</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		public virtual string Ket
		{
			get
			{
				return entityData.Ket;
			}
			
			set
			{
				if(entityData.Ket == value)
					return;

				OnColumnChanging(TbJualCargoColumn.Ket, entityData.Ket);
				entityData.Ket = value;
				//To track bined entities states properly
				if(this.EntityState==DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualCargoColumn.Ket, entityData.Ket);
				OnPropertyChanged("Ket");
			}
		}
		
		/// <summary>
		/// 
		///	</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual decimal? Harga
		{
			get
			{
				return entityData.Harga;
			}
			
			set
			{
				if(entityData.Harga == value)
					return;

				OnColumnChanging(TbJualCargoColumn.Harga, entityData.Harga);
				entityData.Harga = value;
				//To track bined entities states properly
				if(this.EntityState==DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualCargoColumn.Harga, entityData.Harga);
				OnPropertyChanged("Harga");
			}
		}
		
		/// <summary>
		/// 
		///	</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual int? Jml
		{
			get
			{
				return entityData.Jml;
			}
			
			set
			{
				if(entityData.Jml == value)
					return;

				OnColumnChanging(TbJualCargoColumn.Jml, entityData.Jml);
				entityData.Jml = value;
				//To track bined entities states properly
				if(this.EntityState==DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualCargoColumn.Jml, entityData.Jml);
				OnPropertyChanged("Jml");
			}
		}
		
		/// <summary>
		/// 
		///	</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual decimal? Total
		{
			get
			{
				return entityData.Total;
			}
			
			set
			{
				if(entityData.Total == value)
					return;

				OnColumnChanging(TbJualCargoColumn.Total, entityData.Total);
				entityData.Total = value;
				//To track bined entities states properly
				if(this.EntityState==DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualCargoColumn.Total, entityData.Total);
				OnPropertyChanged("Total");
			}
		}
		
		/// <summary>
		/// 
		///	</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual decimal? Diskon
		{
			get
			{
				return entityData.Diskon;
			}
			
			set
			{
				if(entityData.Diskon == value)
					return;

				OnColumnChanging(TbJualCargoColumn.Diskon, entityData.Diskon);
				entityData.Diskon = value;
				//To track bined entities states properly
				if(this.EntityState==DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualCargoColumn.Diskon, entityData.Diskon);
				OnPropertyChanged("Diskon");
			}
		}
		
		/// <summary>
		/// 
		///	</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual decimal? Bayar
		{
			get
			{
				return entityData.Bayar;
			}
			
			set
			{
				if(entityData.Bayar == value)
					return;

				OnColumnChanging(TbJualCargoColumn.Bayar, entityData.Bayar);
				entityData.Bayar = value;
				//To track bined entities states properly
				if(this.EntityState==DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualCargoColumn.Bayar, entityData.Bayar);
				OnPropertyChanged("Bayar");
			}
		}
		
		/// <summary>
		/// 
		///	</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual decimal? Bon
		{
			get
			{
				return entityData.Bon;
			}
			
			set
			{
				if(entityData.Bon == value)
					return;

				OnColumnChanging(TbJualCargoColumn.Bon, entityData.Bon);
				entityData.Bon = value;
				//To track bined entities states properly
				if(this.EntityState==DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualCargoColumn.Bon, entityData.Bon);
				OnPropertyChanged("Bon");
			}
		}
		#endregion
		
		#region Validation
		/// <summary>
		/// This method is called by the InitializeValidationRules method to setup the validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(
				CommonRules.NotNull, 
				new ValidationRuleArgs("Idtran", "Idtran"));
						
			this.ValidationRules.AddRule(
				CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Idtran", "Idtran", 50));

			this.ValidationRules.AddRule(
				CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));

			this.ValidationRules.AddRule(
				CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Nohp", "Nohp", 50));

			this.ValidationRules.AddRule(
				CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Kodeagen", "Kodeagen", 50));

			this.ValidationRules.AddRule(
				CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Kodecargo", "Kodecargo", 50));

			this.ValidationRules.AddRule(
				CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Tujuan", "Tujuan", 50));

			this.ValidationRules.AddRule(
				CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Ket", "Ket", 50));
		}
		#endregion

		#region Source Table Info
		/// <summary>
		/// The name of the underlying database table
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get
			{
				return "TBJualCargo";
			}
		}
		
		/// <summary>
		/// The names of the columns of the underlying database table.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				string[] fields = 
				{
					"IDtran",
					"tgltran",
					"nama",
					"nohp",
					"kodeagen",
					"kodecargo",
					"tujuan",
					"tglkirim",
					"jam",
					"ket",
					"harga",
					"jml",
					"total",
					"diskon",
					"bayar",
					"bon"
				};

				return fields;
			}
		}
		#endregion
		
		#region Events triggers
		///<summary>
		/// Represents the method that handles the CancelAddNew event.
		///</summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		[NonSerialized]
		private CancelAddNewEventHandler cancelAddNew;

		/// <summary>
		/// Occurs when AddNew is cancelled
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			add { cancelAddNew += value; }
			remove { cancelAddNew -= value; }
		}
		
		///<summary>
		/// Triggers the CancelAddNew event.
		///</summary>
		public void OnCancelAddNew()
		{
			if(!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = cancelAddNew;
				if(handler!=null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region Methods

		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			// Repeated BeginEdit calls while a transaction is open are ignored, so the first
			// snapshot survives nested binding calls and CancelEdit returns to the state before
			// the first call.
			if(!inTxn)
			{
				this.backupData = this.entityData.Clone() as TbJualCargoEntityData;
				this.inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if(this.inTxn)
			{
				// Restores the snapshot taken in BeginEdit by swapping the reference. The backup
				// was a clone, so later edits to the restored data cannot reach any other copy.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// mark uncommitted  entity for deletion
				if(this.bindingIsNew)
				{
					// A row added through binding and then cancelled is removed from its owning
					// list, so the grid does not keep an empty uncommitted row. Without a parent
					// collection the row simply stays detached.
					if(parentCollection!=null)
						parentCollection.Remove(this as TbJualCargo);
				}					
			}
		}

		void IEditableObject.EndEdit()
		{
			if(this.inTxn)
			{
				this.backupData = null;
				if(this.IsDirty)
				{
					// accept uncommitted  entity by marking as dirty
					// virtual invocation at child level also happens
					if(bindingIsNew)
					{
						// A new binding row that received data becomes Added, so it is inserted on
						// save rather than updated.
						this.EntityState = DBtiketTool.Entities.EntityState.Added;
						this.bindingIsNew = false;
					}					

					// accept uncommitted data changes by marking as dirty
					else if(this.EntityState==DBtiketTool.Entities.EntityState.Unchanged)
						this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				
				// Cleared on every EndEdit, dirty or not, so a later CancelEdit no longer removes
				// the row from its collection.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion

		/// <summary>
		/// Returns the parentCollection object as an System.Object
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{
				parentCollection = (value as TList<TbJualCargo>);
			}
		}

		/// <summary>
		/// Raise entity changed events.
		/// </summary>
		private void OnEntityChanged()
		{
			// Collection notification is held back during a binding transaction and while events
			// are suppressed, so the list is told once per committed edit rather than on each
			// keystroke.
			if(!this.SuppressEntityEvents && !inTxn && parentCollection!=null)
			{
				parentCollection.EntityChanged(this as TbJualCargo);
			}
		}
		
		// Helper method
		/// <summary>
		/// Copies the current entity object to a new entity object.
		/// </summary>
		/// <param name="existingCopies">Copies already made</param>
		/// <returns>Destination entity</returns>
		protected virtual TbJualCargo Copy(IDictionary existingCopies)
		{
			if(existingCopies==null)
			{
				existingCopies=new Hashtable();
			}
			
			TbJualCargo copy = new TbJualCargo();
			
			// Registers the copy before any field is set, so a cyclic reference met later in the
			// same copy pass resolves to this copy instead of recursing. Adding the same source
			// twice to one dictionary throws.
			existingCopies.Add(this, copy);
			// Events are suppressed while the copy is filled, so setting its fields fires nothing
			// and touches no collection. The state is copied last, because each setter above may
			// move the state from Unchanged to Changed.
			copy.SuppressEntityEvents = true;
			copy.Idtran = this.Idtran;
			copy.OriginalIdtran = this.OriginalIdtran;
			copy.Tgltran = this.Tgltran;
			copy.Nama = this.Nama;
			copy.Nohp = this.Nohp;
			copy.Kodeagen = this.Kodeagen;
			copy.Kodecargo = this.Kodecargo;
			copy.Tujuan = this.Tujuan;
			copy.Tglkirim = this.Tglkirim;
			copy.Jam = this.Jam;
			copy.Ket = this.Ket;
			copy.Harga = this.Harga;
			copy.Jml = this.Jml;
			copy.Total = this.Total;
			copy.Diskon = this.Diskon;
			copy.Bayar = this.Bayar;
			copy.Bon = this.Bon;
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Returns a Typed TbJualCargo Entity which is a deep copy of the current entity.
		/// </summary>
		public virtual TbJualCargo Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Clone implementation
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Clone with support for cyclic reference
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// If the object supports ICloneable, returns a deep copy of the object.
		/// </summary>
		/// <param name="x">An object to make a copy of.</param>
		/// <returns>If the object supports ICloneable, returns a deep copy of the object, otherwise throws NotSupportedException</returns>
		/// <remarks>This method supports ICloneable objects including the DataObjectBase, 
		/// but we would recommend users to use the Copy() method or use this method 
		/// overload with an IDictionary param to prevent any possible cyclic reference.</remarks>
		public static object MakeCopyOf(object x)
		{
			if(x == null)
			{
				return null;
			}
			if(x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
		
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// If the object supports ICloneableEx, it returns the deep copy of the object
		/// using the existing copies those are available in the IDictionary.
		/// Otherwise, if the object supports ICloneable return a deep copy of the object.
		/// Otherwise it throws NotSupportedException.
		/// </summary>
		/// <param name="x">An object to make a copy of.</param>
		/// <param name="existingCopies">IDictionary that holds the already made copies.</param>
		/// <returns>Copy of the object</returns>
		/// <remarks>This allows us to have cyclic reference objects to be copied safely.</remarks>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null)
			{
				return null;
			}
			
			// Check whether the object supports ICloneableEx
			if(x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			
			if(x is ICloneable)
			{
				// Fallback to ICloneable
				// Can happen if the DataObjectBase doesn't support the ICloneableEx
				// but supports ICloneable (may be custom dataobject objects)
				return ((ICloneable) x).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Returns a Typed TbJualCargo Entity which is a deep copy of the current entity.
		/// </summary>
		public virtual TbJualCargo DeepCopy()
		{
			return EntityHelper.Clone<TbJualCargo>(this as TbJualCargo);
		}

		/// <summary>
		/// Discards any pending changes to the current entity, reverting back to its previous state.
		/// This method calls the CancelEdit method if the code is running from a binded context.
		/// </summary>		
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();  // in case we are in binding 
			
			// With no AcceptChanges ever called, _originalData is null and the current data is kept.
			
			if(_originalData != null)
			{
				this.entityData = _originalData.Clone() as TbJualCargoEntityData; // restore orig values
			}
		}
		
		/// <summary>
		///	Resets the change property after Update or Save.
		/// </summary>
		public override void AcceptChanges()
		{					
			base.AcceptChanges();

			// _originalData holds the state of data as folks see 
			// it from outside the class.
			this._originalData = null;
			// Snapshot taken after the base class resets state, so the stored original also
			// carries the accepted state, and later comparisons and CancelChanges restore it.
			this._originalData = this.entityData.Clone() as TbJualCargoEntityData;
		}
		
		/// <summary>
		/// Determines if the column value has been changed.
		/// </summary>
		/// <param name="column">Table column to evaluate.</param>
		/// <returns>true if the column value has been changed; otherwise, false.</returns>
		public bool IsPropertyChanged(TbJualCargoColumn column)
		{
			 // Relies on _originalData. Before the first AcceptChanges it is null, and any listed
			 // column throws here.
			 switch(column)
			 {	
				case TbJualCargoColumn.Idtran:
					return entityData.Idtran != _originalData.Idtran;
				case TbJualCargoColumn.Tgltran:
					return entityData.Tgltran != _originalData.Tgltran;
				case TbJualCargoColumn.Nama:
					return entityData.Nama != _originalData.Nama;
				case TbJualCargoColumn.Nohp:
					return entityData.Nohp != _originalData.Nohp;
				case TbJualCargoColumn.Kodeagen:
					return entityData.Kodeagen != _originalData.Kodeagen;
				case TbJualCargoColumn.Kodecargo:
					return entityData.Kodecargo != _originalData.Kodecargo;
				case TbJualCargoColumn.Tujuan:
					return entityData.Tujuan != _originalData.Tujuan;
				case TbJualCargoColumn.Tglkirim:
					return entityData.Tglkirim != _originalData.Tglkirim;
				case TbJualCargoColumn.Jam:
					return entityData.Jam != _originalData.Jam;
				case TbJualCargoColumn.Ket:
					return entityData.Ket != _originalData.Ket;
				case TbJualCargoColumn.Harga:
					return entityData.Harga != _originalData.Harga;
				case TbJualCargoColumn.Jml:
					return entityData.Jml != _originalData.Jml;
				case TbJualCargoColumn.Total:
					return entityData.Total != _originalData.Total;
				case TbJualCargoColumn.Diskon:
					return entityData.Diskon != _originalData.Diskon;
				case TbJualCargoColumn.Bayar:
					return entityData.Bayar != _originalData.Bayar;
				case TbJualCargoColumn.Bon:
					return entityData.Bon != _originalData.Bon;
				default:
					 return false;
			}
		}
		
		/// <summary>
		/// Determines if the data has changed in the current object.
		/// </summary>
		/// <returns>true if data has changed; otherwise, false.</returns>
		public bool HasDataChanged()
		{
			// Short-circuits once a difference is found; like IsPropertyChanged it needs
			// AcceptChanges to have been called first.
			bool retValue = false;
			retValue = retValue || entityData.Idtran != _originalData.Idtran;
			retValue = retValue || entityData.Tgltran != _originalData.Tgltran;
			retValue = retValue || entityData.Nama != _originalData.Nama;
			retValue = retValue || entityData.Nohp != _originalData.Nohp;
			retValue = retValue || entityData.Kodeagen != _originalData.Kodeagen;
			retValue = retValue || entityData.Kodecargo != _originalData.Kodecargo;
			retValue = retValue || entityData.Tujuan != _originalData.Tujuan;
			retValue = retValue || entityData.Tglkirim != _originalData.Tglkirim;
			retValue = retValue || entityData.Jam != _originalData.Jam;
			retValue = retValue || entityData.Ket != _originalData.Ket;
			retValue = retValue || entityData.Harga != _originalData.Harga;
			retValue = retValue || entityData.Jml != _originalData.Jml;
			retValue = retValue || entityData.Total != _originalData.Total;
			retValue = retValue || entityData.Diskon != _originalData.Diskon;
			retValue = retValue || entityData.Bayar != _originalData.Bayar;
			retValue = retValue || entityData.Bon != _originalData.Bon;
			
			return retValue;
		}

		/// <summary>
		/// Get Original Entity BeforeChanging values
		/// </summary>
		public TbJualCargo GetOriginalEntity()
		{
			// Without an accepted snapshot, the current values are returned as a copy. Built
			// through the factory, the result has no OriginalIdtran and a fresh state.
			if(_originalData != null)
				return TbJualCargo.CreateTbJualCargo(
					_originalData.Idtran,
					_originalData.Tgltran,
					_originalData.Nama,
					_originalData.Nohp,
					_originalData.Kodeagen,
					_originalData.Kodecargo,
					_originalData.Tujuan,
					_originalData.Tglkirim,
					_originalData.Jam,
					_originalData.Ket,
					_originalData.Harga,
					_originalData.Jml,
					_originalData.Total,
					_originalData.Diskon,
					_originalData.Bayar,
					_originalData.Bon);
			else
				return (TbJualCargo) this.Clone();
		}
		
		#region Identity
		/// <summary>
		///  This is for entity tracking/pooling
		/// </summary>
		[XmlIgnore]
		public virtual TbJualCargoKey EntityId
		{
			get
			{
				if ( _entityId == null )
				{
					_entityId = new TbJualCargoKey(this);
				}
				return _entityId;
			}
			set
			{
				if ( value != null )
					value.Entity = this;
				_entityId = value;
			}
		}

		/// <summary>
		///  this is for entity tracking/pooling
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get
			{
				return entityData.EntityState;
			}
			set
			{
				entityData.EntityState = value;
			}
		}

		/// <summary>
		///  this is for entity tracking/pooling
		/// </summary>
		private TbJualCargoKey _entityId;
		
		/// <summary>
		///  this is for entity tracking/pooling
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from Idtran and then cached, so a later change to Idtran does not
				// change this key. With a null Idtran the key cannot be built and throws. For
				// example, Idtran "T01" gives "TbJualCargo|T01".
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TbJualCargo")
						.Append("|").Append( Idtran.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				if(value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		#region Object overrides
		/// <summary>
		/// Returns a string representation of the TbJualCargo object.
		/// </summary>
		/// <returns>A string representation of the TbJualCargo object.</returns>
		public override string ToString()
		{
			System.IFormatProvider culture = System.Globalization.CultureInfo.InvariantCulture;
			return string.Format(
				culture,
				"{17}{16}- Idtran: {0}{16}- Tgltran: {1}{16}- Nama: {2}{16}- Nohp: {3}{16}- Kodeagen: {4}{16}- Kodecargo: {5}{16}- Tujuan: {6}{16}- Tglkirim: {7}{16}- Jam: {8}{16}- Ket: {9}{16}- Harga: {10}{16}- Jml: {11}{16}- Total: {12}{16}- Diskon: {13}{16}- Bayar: {14}{16}- Bon: {15}{16}{18}",
				this.Idtran,
				!this.Tgltran.HasValue ? string.Empty : this.Tgltran.ToString(),
				(this.Nama == null) ? string.Empty : this.Nama.ToString(),
				(this.Nohp == null) ? string.Empty : this.Nohp.ToString(),
				(this.Kodeagen == null) ? string.Empty : this.Kodeagen.ToString(),
				(this.Kodecargo == null) ? string.Empty : this.Kodecargo.ToString(),
				(this.Tujuan == null) ? string.Empty : this.Tujuan.ToString(),
				!this.Tglkirim.HasValue ? string.Empty : this.Tglkirim.ToString(),
				!this.Jam.HasValue ? string.Empty : this.Jam.ToString(),
				(this.Ket == null) ? string.Empty : this.Ket.ToString(),
				!this.Harga.HasValue ? string.Empty : this.Harga.ToString(),
				!this.Jml.HasValue ? string.Empty : this.Jml.ToString(),
				!this.Total.HasValue ? string.Empty : this.Total.ToString(),
				!this.Diskon.HasValue ? string.Empty : this.Diskon.ToString(),
				!this.Bayar.HasValue ? string.Empty : this.Bayar.ToString(),
				!this.Bon.HasValue ? string.Empty : this.Bon.ToString(),
				System.Environment.NewLine, this.GetType(), this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
		}
		#endregion
		
		#endregion
		
		#region Abstract Column Change Methods
		
		/// <summary>
		/// Occurs when a column value is changing.
		/// </summary>
		public virtual void OnColumnChanging(TbJualCargoColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Occurs when a column value is changed.
		/// </summary>
		public virtual void OnColumnChanged(TbJualCargoColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Occurs when a column value is changing.
		/// </summary>
		/// <param name="column">Column that changed</param>
		/// <param name="value">Value associated with the column</param>
		public virtual void OnColumnChanging(TbJualCargoColumn column, object value)
		{
			// Before an edit, an existing tracked entity is removed from the entity manager unless
			// changed entities are tracked. Newly added entities stay tracked. This uses the
			// cached key field, so it is null if the key was never read.
			if(this.IsEntityTracked  && this.EntityState!=DBtiketTool.Entities.EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			if(!this.SuppressEntityEvents)
			{
				TbJualCargoEventHandler handler = this.ColumnChanging;
				if(handler != null)
					handler(this, new TbJualCargoEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// Occurs when a column value is changed.
		/// </summary>
		/// <param name="column">Columnn that changed</param>
		/// <param name="value">Value associated with the column</param>
		public virtual void OnColumnChanged(TbJualCargoColumn column, object value)
		{
			
			if(!this.SuppressEntityEvents)
			{
				TbJualCargoEventHandler handler = this.ColumnChanged;
				if(handler != null)
					handler(this, new TbJualCargoEventArgs(column, value));

				OnEntityChanged();	
			}
		}
		
		#endregion

		#region ValueEquals
		/// <summary>
		/// Equals implementation
		/// </summary>
		public override bool Equals(object Object1)
		{
			// Comparison is by column values, not by identity, and DBNull is never equal to an
			// entity.
			if( Object1 == null || Object1 == DBNull.Value || !(Object1 is TbJualCargoBase) )
				return false;
			return ValueEquals(this, (TbJualCargoBase)Object1);
		}

		/// <summary>
		/// GetHashCode implementation
		/// </summary>
		public override int GetHashCode()
		{
			// Nullable values are hashed through their string form, with null mapping to the empty
			// string. The hash reads every column, so it changes whenever
			// any column is edited.
			return
				((this.Idtran == null) ? string.Empty : this.Idtran).GetHashCode() ^
				(!this.Tgltran.HasValue ? string.Empty : this.Tgltran.ToString()).GetHashCode() ^
				((this.Nama == null) ? string.Empty : this.Nama.ToString()).GetHashCode() ^
				((this.Nohp == null) ? string.Empty : this.Nohp.ToString()).GetHashCode() ^
				((this.Kodeagen == null) ? string.Empty : this.Kodeagen.ToString()).GetHashCode() ^
				((this.Kodecargo == null) ? string.Empty : this.Kodecargo.ToString()).GetHashCode() ^
				((this.Tujuan == null) ? string.Empty : this.Tujuan.ToString()).GetHashCode() ^
				(!this.Tglkirim.HasValue ? string.Empty : this.Tglkirim.ToString()).GetHashCode() ^
				(!this.Jam.HasValue ? string.Empty : this.Jam.ToString()).GetHashCode() ^
				((this.Ket == null) ? string.Empty : this.Ket.ToString()).GetHashCode() ^
				(!this.Harga.HasValue ? string.Empty : this.Harga.ToString()).GetHashCode() ^
				(!this.Jml.HasValue ? string.Empty : this.Jml.ToString()).GetHashCode() ^
				(!this.Total.HasValue ? string.Empty : this.Total.ToString()).GetHashCode() ^
				(!this.Diskon.HasValue ? string.Empty : this.Diskon.ToString()).GetHashCode() ^
				(!this.Bayar.HasValue ? string.Empty : this.Bayar.ToString()).GetHashCode() ^
				(!this.Bon.HasValue ? string.Empty : this.Bon.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Equals implementation.
		/// </summary>
		/// <param name="toObject">TbJualCargoBase instance to compare.</param>
		/// <returns>true if values equal; otherwise, false.</returns>
		public virtual bool Equals(TbJualCargoBase toObject)
		{
			if(toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares the values of two TbJualCargoBase instances.
		/// </summary>
		/// <param name="Object1">Instance to the left of the equal sign.</param>
		/// <param name="Object2">Instance to the right of the equal sign.</param>
		/// <returns>True if the instances are equal; false otherwise</returns>
		public static bool ValueEquals(TbJualCargoBase Object1, TbJualCargoBase Object2)
		{
			bool retVal = true;

			if( Object1 == null && Object2 == null)	// both are null
				return true;
			else if( Object1 == null ^ Object2 == null)
				// one is null and the other is not
				return false;
			else
			{	// neither are null - check each value	
					 // Every column is checked even after a mismatch, and the combined result is
					 // returned at the end. Lifted != already treats two nulls as equal and one
					 // null as different.
					 if(Object1.Idtran != Object2.Idtran)
						retVal = false;
 					if(Object1.Tgltran == null || Object2.Tgltran == null)
					{
						if(Object1.Tgltran != Object2.Tgltran)
							retVal = false;
					}
					else
					{
						if(Object1.Tgltran == null ^ Object2.Tgltran == null)
						{
							retVal = false;
						}
						else if(Object1.Tgltran != Object2.Tgltran)
						{
							retVal = false;
						}
					}
 					if(Object1.Nama == null || Object2.Nama == null)
					{
						if(Object1.Nama != Object2.Nama)
							retVal = false;
					}
					else
					{
						if((Object1.Nama == null) ^ (Object2.Nama == null))
						{
							retVal = false;
						}
						else if (Object1.Nama != Object2.Nama)
						{
							retVal = false;
						}
					}
 					if(Object1.Nohp == null || Object2.Nohp == null)
					{
						if(Object1.Nohp != Object2.Nohp)
							retVal = false;
					}
					else
					{
						if((Object1.Nohp == null) ^ (Object2.Nohp == null))
						{
							retVal = false;
						}
						else if (Object1.Nohp != Object2.Nohp)
						{
							retVal = false;
						}
					}
 					if(Object1.Kodeagen == null || Object2.Kodeagen == null)
					{
						if(Object1.Kodeagen != Object2.Kodeagen)
							retVal = false;
					}
					else
					{
						if((Object1.Kodeagen == null) ^ (Object2.Kodeagen == null))
						{
							retVal = false;
						}
						else if (Object1.Kodeagen != Object2.Kodeagen)
						{
							retVal = false;
						}
					}
 					if(Object1.Kodecargo == null || Object2.Kodecargo == null)
					{
						if(Object1.Kodecargo != Object2.Kodecargo)
							retVal = false;
					}
					else
					{
						if((Object1.Kodecargo == null) ^ (Object2.Kodecargo == null))
						{
							retVal = false;
						}
						else if (Object1.Kodecargo != Object2.Kodecargo)
						{
							retVal = false;
						}
					}
 					if(Object1.Tujuan == null || Object2.Tujuan == null)
					{
						if(Object1.Tujuan != Object2.Tujuan)
							retVal = false;
					}
					else
					{
						if((Object1.Tujuan == null) ^ (Object2.Tujuan == null))
						{
							retVal = false;
						}
						else if (Object1.Tujuan != Object2.Tujuan)
						{
							retVal = false;
						}
					}
 					if(Object1.Tglkirim == null || Object2.Tglkirim == null)
					{
						if(Object1.Tglkirim != Object2.Tglkirim)
							retVal = false;
					}
					else
					{
						if(Object1.Tglkirim == null ^ Object2.Tglkirim == null)
						{
							retVal = false;
						}
						else if(Object1.Tglkirim != Object2.Tglkirim)
						{
							retVal = false;
						}
					}
 					if(Object1.Jam == null || Object2.Jam == null)
					{
						if(Object1.Jam != Object2.Jam)
							retVal = false;
					}
					else
					{
						if(Object1.Jam == null ^ Object2.Jam == null)
						{
							retVal = false;
						}
						else if(Object1.Jam != Object2.Jam)
						{
							retVal = false;
						}
					}
 					if(Object1.Ket == null || Object2.Ket == null)
					{
						if(Object1.Ket != Object2.Ket)
							retVal = false;
					}
					else
					{
						if((Object1.Ket == null) ^ (Object2.Ket == null))
						{
							retVal = false;
						}
						else if (Object1.Ket != Object2.Ket)
						{
							retVal = false;
						}
					}
 					if(Object1.Harga == null || Object2.Harga == null)
					{
						if(Object1.Harga != Object2.Harga)
							retVal = false;
					}
					else
					{
						if(Object1.Harga == null ^ Object2.Harga == null)
						{
							retVal = false;
						}
						else if(Object1.Harga != Object2.Harga)
						{
							retVal = false;
						}
					}
 					if(Object1.Jml == null || Object2.Jml == null)
					{
						if(Object1.Jml != Object2.Jml)
							retVal = false;
					}
					else
					{
						if(Object1.Jml == null ^ Object2.Jml == null)
						{
							retVal = false;
						}
						else if(Object1.Jml != Object2.Jml)
						{
							retVal = false;
						}
					}
 					if(Object1.Total == null || Object2.Total == null)
					{
						if(Object1.Total != Object2.Total)
							retVal = false;
					}
					else
					{
						if(Object1.Total == null ^ Object2.Total == null)
						{
							retVal = false;
						}
						else if(Object1.Total != Object2.Total)
						{
							retVal = false;
						}
					}
 					if(Object1.Diskon == null || Object2.Diskon == null)
					{
						if(Object1.Diskon != Object2.Diskon)
							retVal = false;
					}
					else
					{
						if(Object1.Diskon == null ^ Object2.Diskon == null)
						{
							retVal = false;
						}
						else if(Object1.Diskon != Object2.Diskon)
						{
							retVal = false;
						}
					}
 					if(Object1.Bayar == null || Object2.Bayar == null)
					{
						if(Object1.Bayar != Object2.Bayar)
							retVal = false;
					}
					else
					{
						if(Object1.Bayar == null ^ Object2.Bayar == null)
						{
							retVal = false;
						}
						else if(Object1.Bayar != Object2.Bayar)
						{
							retVal = false;
						}
					}
 					if(Object1.Bon == null || Object2.Bon == null)
					{
						if(Object1.Bon != Object2.Bon)
							retVal = false;
					}
					else
					{
						if(Object1.Bon == null ^ Object2.Bon == null)
						{
							retVal = false;
						}
						else if(Object1.Bon != Object2.Bon)
						{
							retVal = false;
						}
					}
				
				return retVal;
			}
		}
		#endregion
		
		#region IComponent Members
		private ISite _site = null;
				
		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[System.Xml.Serialization.SoapIgnore]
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
		/// Disposed event
		/// </summary>
		[NonSerialized]
		private EventHandler disposed;
		
		/// <summary>
		/// Disposed event
		/// </summary>
		public event EventHandler Disposed
		{
			add 
			{
				disposed += value; 
			}
			remove 
			{
				disposed -= value; 
			}
		}
		
		/// <summary>
		/// Releases all resources used by the component.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cut before Disposed fires, so handlers see a detached entity.
			this.parentCollection = null; // clear the parent object
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases all resources used by the component.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = disposed;
				if(null != handler)
					handler(this, System.EventArgs.Empty);
			}
		}	
		#endregion

		#region TbJualCargoEntityData
		/// <summary>
		/// Holds the column values of a TbJualCargo entity.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbJualCargoEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// IDtran : primary key
			/// </summary>
			public string Idtran;
			
			/// <summary>
			/// Original value of the primary key
			/// </summary>
			public string OriginalIdtran;
			
			/// <summary>
			/// Creates a copy of the data.
			/// </summary>
			public object Clone()
			{
				TbJualCargoEntityData copy = new TbJualCargoEntityData();
				copy.Idtran = this.Idtran;
				copy.OriginalIdtran = this.OriginalIdtran;
				copy.Tgltran = this.Tgltran;
				copy.Nama = this.Nama;
				copy.Nohp = this.Nohp;
				copy.Kodeagen = this.Kodeagen;
				copy.Kodecargo = this.Kodecargo;
				copy.Tujuan = this.Tujuan;
				copy.Tglkirim = this.Tglkirim;
				copy.Jam = this.Jam;
				copy.Ket = this.Ket;
				copy.Harga = this.Harga;
				copy.Jml = this.Jml;
				copy.Total = this.Total;
				copy.Diskon = this.Diskon;
				copy.Bayar = this.Bayar;
				copy.Bon = this.Bon;
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			/// <summary>
			/// Creates a copy of the data with support for cyclic reference.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// The dictionary is created but never used, because this class holds only value
				// fields and strings, which need no cycle tracking.
				if(existingCopies == null)
					existingCopies = new Hashtable();
				
				TbJualCargoEntityData copy = new TbJualCargoEntityData();
				copy.Idtran = this.Idtran;
				copy.OriginalIdtran = this.OriginalIdtran;
				copy.Tgltran = this.Tgltran;
				copy.Nama = this.Nama;
				copy.Nohp = this.Nohp;
				copy.Kodeagen = this.Kodeagen;
				copy.Kodecargo = this.Kodecargo;
				copy.Tujuan = this.Tujuan;
				copy.Tglkirim = this.Tglkirim;
				copy.Jam = this.Jam;
				copy.Ket = this.Ket;
				copy.Harga = this.Harga;
				copy.Jml = this.Jml;
				copy.Total = this.Total;
				copy.Diskon = this.Diskon;
				copy.Bayar = this.Bayar;
				copy.Bon = this.Bon;
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			/// <summary>
			///  this is for entity tracking/pooling
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get
				{
					return currentEntityState;
				}
				set
				{
					currentEntityState = value;
				}
			}
			
			/// <summary>
			/// New data starts as Added, so a freshly built entity is inserted on save until its
			/// state is set otherwise.
			/// </summary>
			private EntityState currentEntityState = DBtiketTool.Entities.EntityState.Added;
			
			/// <summary>
			/// tgltran
			/// </summary>
			public DateTime? Tgltran = null;
			
			/// <summary>
			/// nama
			/// </summary>
			public string Nama = null;
			
			/// <summary>
			/// nohp
			/// </summary>
			public string Nohp = null;
			
			/// <summary>
			/// kodeagen
			/// </summary>
			public string Kodeagen = null;
			
			/// <summary>
			/// kodecargo
			/// </summary>
			public string Kodecargo = null;
			
			/// <summary>
			/// tujuan
			/// </summary>
			public string Tujuan = null;
			
			/// <summary>
			/// tglkirim
			/// </summary>
			public DateTime? Tglkirim = null;
			
			/// <summary>
			/// jam
			/// </summary>
			public DateTime? Jam = null;
			
			/// <summary>
			/// ket
			/// </summary>
			public string Ket = null;
			
			/// <summary>
			/// harga
			/// </summary>
			public decimal? Harga = null;
			
			/// <summary>
			/// jml
			/// </summary>
			public int? Jml = null;
			
			/// <summary>
			/// total
			/// </summary>
			public decimal? Total = null;
			
			/// <summary>
			/// diskon
			/// </summary>
			public decimal? Diskon = null;
			
			/// <summary>
			/// bayar
			/// </summary>
			public decimal? Bayar = null;
			
			/// <summary>
			/// bon
			/// </summary>
			public decimal? Bon = null;
			
			/// <summary>
			/// Initializes a new instance of the TbJualCargoEntityData class.
			/// </summary>
			public TbJualCargoEntityData()
			{
			}
		}
		#endregion
	}
}
