#region Using Directives
using System;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.Runtime.CompilerServices;


using DBtiketTool.Entities.Validation;
#endregion

namespace DBtiketTool.Entities
{
	#region TbjualPaketBase Class
	/// <summary>
	/// This class is the base class for 
	/// any entity that maps to the <c>TBjualPaket</c> table in the database.
	/// </summary>
	[Serializable] 
	[System.CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public abstract class TbjualPaketBase : EntityBase, ITbjualPaket, IEntityId<TbjualPaketKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{ 
		#region Variable Declarations
		private TbjualPaketBase.TbjualPaketEntityData entityData;
		private TbjualPaketBase.TbjualPaketEntityData _originalData;
		private TbjualPaketBase.TbjualPaketEntityData backupData;
		private System.String entityTrackingKey;
		[NonSerialized]
		private TList<TbjualPaket> parentCollection;
		[NonSerialized]
		private TbjualPaketEventHandler _columnChanging;
		[NonSerialized]
		private TbjualPaketEventHandler _columnChanged;
		[NonSerialized]
		private TbjualPaketBase.CancelAddNewEventHandler _cancelAddNew;
		[NonSerialized]
		private System.EventHandler _disposed;
	
		private DBtiketTool.Entities.TbjualPaketKey _entityId;
		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;
		#endregion

		#region Events

		/// <summary>
		///		Occurs when a value is being assigned to a property.
		///		This allows for validation so a property never gets into an invalid state.
		/// </summary>
		public event DBtiketTool.Entities.TbjualPaketEventHandler ColumnChanging
		{
			// Synchronized accessors lock the instance, so concurrent subscribe and unsubscribe
			// calls do not lose handlers.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { _columnChanging += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { _columnChanging -= value; }
		}

		/// <summary>
		///		Occurs after a value has been assigned to a property.
		///		This is useful for performing additional data integrity checks.
		/// </summary>
		public event DBtiketTool.Entities.TbjualPaketEventHandler ColumnChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { _columnChanged += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { _columnChanged -= value; }
		}
		#endregion
		
		#region Constructors
	
		/// <summary>
		/// 	Initializes a new instance of the TbjualPaketBase class.
		/// </summary>
		public TbjualPaketBase()
		{
		
			entityData = new TbjualPaketBase.TbjualPaketEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// 	Initializes a new instance of the TbjualPaketBase class.
		/// </summary>
		public TbjualPaketBase(string _idtran, DateTime? _tgltran, string _nama, string _nohp, string _kodeagen, string _kodetravel, string _tujuan, DateTime? _tglkirim, DateTime? _jam, string _ket, decimal? _harga, int? _jml, decimal? _total, decimal? _diskon, decimal? _bayar, decimal? _bon)
		{
			entityData = new TbjualPaketBase.TbjualPaketEntityData();
			backupData = null;

		    // The setters run here, so the column events fire during construction, although no
		    // handler can be attached yet.
		    this.Idtran = _idtran;
			this.Tgltran = _tgltran;
			this.Nama = _nama;
			this.Nohp = _nohp;
			this.Kodeagen = _kodeagen;
			this.Kodetravel = _kodetravel;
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
		/// Creates a new <see cref="TbjualPaket"/> instance.
		/// </summary>
		public static TbjualPaket CreateTbjualPaket(string _idtran, DateTime? _tgltran, string _nama, string _nohp, string _kodeagen, string _kodetravel, string _tujuan, DateTime? _tglkirim, DateTime? _jam, string _ket, decimal? _harga, int? _jml, decimal? _total, decimal? _diskon, decimal? _bayar, decimal? _bon)
		{
			// This goes through the property setters, so the column events fire for each value.
			// The Idtran setter also updates EntityId.
			TbjualPaket newTbjualPaket = new TbjualPaket();
			newTbjualPaket.Idtran = _idtran;
			newTbjualPaket.Tgltran = _tgltran;
			newTbjualPaket.Nama = _nama;
			newTbjualPaket.Nohp = _nohp;
			newTbjualPaket.Kodeagen = _kodeagen;
			newTbjualPaket.Kodetravel = _kodetravel;
			newTbjualPaket.Tujuan = _tujuan;
			newTbjualPaket.Tglkirim = _tglkirim;
			newTbjualPaket.Jam = _jam;
			newTbjualPaket.Ket = _ket;
			newTbjualPaket.Harga = _harga;
			newTbjualPaket.Jml = _jml;
			newTbjualPaket.Total = _total;
			newTbjualPaket.Diskon = _diskon;
			newTbjualPaket.Bayar = _bayar;
			newTbjualPaket.Bon = _bon;
			return newTbjualPaket;
		}

		#endregion Constructors
	
		#region Properties		
		
		#region Idtran
		/// <summary>
		///		Key.
		/// </summary>
		/// <value>This type is varchar.</value>
		/// <remarks>This type is varchar.</remarks>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(true, false, false, 50)]
		public virtual System.String Idtran
		{
			get { return entityData.Idtran; }

			set
			{
				// Setting a value equal to the current one returns early, so no events fire and
				// the state is not marked Changed.
				if (entityData.Idtran == value)
					return;
					
				// The changing event receives the old value, before the field is overwritten. The
				// changed event below receives the new value.
				OnColumnChanging(TbjualPaketColumn.Idtran, entityData.Idtran);
				entityData.Idtran = value;
					// The key object mirrors Idtran so that EntityId stays in step with the
					// primary key column. Reading EntityId creates the key on first use.
					EntityId.Idtran = value;
			
				// Only Unchanged moves to Changed. Added and other states are kept, so a new row
				// stays an insert.
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbjualPaketColumn.Idtran, entityData.Idtran);
				OnPropertyChanged("Idtran");
		   }
		}
		
		[Browsable(false)]
		public virtual System.String OriginalIdtran
		{
			get { return entityData.OriginalIdtran; }
			set { entityData.OriginalIdtran = value; }
		}
		#endregion
		
		#region Tgltran
		/// <summary>
		///		The tgltran.
		/// </summary>
		/// <value>This type is datetime.</value>
		/// <remarks></remarks>
		[Description("")]
		[Bindable(true)]        
		[DataObjectField(false, false, true)]
		public virtual System.DateTime? Tgltran
		{
			get { return entityData.Tgltran; }

			set
			{
				if (entityData.Tgltran == value)
					return;
					
				OnColumnChanging(TbjualPaketColumn.Tgltran, entityData.Tgltran);
				entityData.Tgltran = value;
			
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbjualPaketColumn.Tgltran, entityData.Tgltran);
				OnPropertyChanged("Tgltran");
		   }
		}
		

		#endregion
		
		#region Nama
		/// <summary>
		///		The nama.
		/// </summary>
		/// <value>This type is varchar.</value>
		/// <remarks>This type is varchar.</remarks>
		[Description("")]
		[Bindable(true)]        
		[DataObjectField(false, false, true, 50)]
		public virtual System.String Nama
		{
			get { return entityData.Nama; }

			set
			{
				if (entityData.Nama == value)
					return;
					
				OnColumnChanging(TbjualPaketColumn.Nama, entityData.Nama);
				entityData.Nama = value;
			
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbjualPaketColumn.Nama, entityData.Nama);
				OnPropertyChanged("Nama");
		   }
		}
		

		#endregion
		
		#region Nohp
		/// <summary>
		///		The nohp.
		/// </summary>
		/// <value>This type is varchar.</value>
		/// <remarks>This type is varchar.</remarks>
		[Description("")]
		[Bindable(true)]        
		[DataObjectField(false, false, true, 50)]
		public virtual System.String Nohp
		{
			get { return entityData.Nohp; }

			set
			{
				if (entityData.Nohp == value)
					return;
					
				OnColumnChanging(TbjualPaketColumn.Nohp, entityData.Nohp);
				entityData.Nohp = value;
			
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbjualPaketColumn.Nohp, entityData.Nohp);
				OnPropertyChanged("Nohp");
		   }
		}
		

		#endregion
		
		#region Kodeagen
		/// <summary>
		///		The kodeagen.
		/// </summary>
		/// <value>This type is varchar.</value>
		/// <remarks>This type is varchar.</remarks>
		[Description("")]
		[Bindable(true)]        
		[DataObjectField(false, false, true, 50)]
		public virtual System.String Kodeagen
		{
			get { return entityData.Kodeagen; }

			set
			{
				if (entityData.Kodeagen == value)
					return;
					
				OnColumnChanging(TbjualPaketColumn.Kodeagen, entityData.Kodeagen);
				entityData.Kodeagen = value;
			
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbjualPaketColumn.Kodeagen, entityData.Kodeagen);
				OnPropertyChanged("Kodeagen");
		   }
		}
		

		#endregion
		
		#region Kodetravel
		/// <summary>
		///		The kodetravel.
		/// </summary>
		/// <value>This type is varchar.</value>
		/// <remarks>This type is varchar.</remarks>
		[Description("")]
		[Bindable(true)]        
		[DataObjectField(false, false, true, 50)]
		public virtual System.String Kodetravel
		{
			get { return entityData.Kodetravel; }

			set
			{
				if (entityData.Kodetravel == value)
					return;
					
				OnColumnChanging(TbjualPaketColumn.Kodetravel, entityData.Kodetravel);
				entityData.Kodetravel = value;
			
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbjualPaketColumn.Kodetravel, entityData.Kodetravel);
				OnPropertyChanged("Kodetravel");
		   }
		}
		

		#endregion
		
		#region Tujuan
		/// <summary>
		///		The tujuan.
		/// </summary>
		/// <value>This type is varchar.</value>
		/// <remarks>This type is varchar.</remarks>
		[Description("")]
		[Bindable(true)]        
		[DataObjectField(false, false, true, 50)]
		public virtual System.String Tujuan
		{
			get { return entityData.Tujuan; }

			set
			{
				if (entityData.Tujuan == value)
					return;
					
				OnColumnChanging(TbjualPaketColumn.Tujuan, entityData.Tujuan);
				entityData.Tujuan = value;
			
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbjualPaketColumn.Tujuan, entityData.Tujuan);
				OnPropertyChanged("Tujuan");
		   }
		}
		

		#endregion
		
		#region Tglkirim
		/// <summary>
		///		The tglkirim.
		/// </summary>
		/// <value>This type is datetime.</value>
		/// <remarks></remarks>
		[Description("")]
		[Bindable(true)]        
		[DataObjectField(false, false, true)]
		public virtual System.DateTime? Tglkirim
		{
			get { return entityData.Tglkirim; }

			set
			{
				if (entityData.Tglkirim == value)
					return;
					
				OnColumnChanging(TbjualPaketColumn.Tglkirim, entityData.Tglkirim);
				entityData.Tglkirim = value;
			
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbjualPaketColumn.Tglkirim, entityData.Tglkirim);
				OnPropertyChanged("Tglkirim");
		   }
		}
		

		#endregion
		
		#region Jam
		/// <summary>
		///		The jam.
		/// </summary>
		/// <value>This type is datetime.</value>
		/// <remarks></remarks>
		[Description("")]
		[Bindable(true)]        
		[DataObjectField(false, false, true)]
		public virtual System.DateTime? Jam
		{
			get { return entityData.Jam; }

			set
			{
				if (entityData.Jam == value)
					return;
					
				OnColumnChanging(TbjualPaketColumn.Jam, entityData.Jam);
				entityData.Jam = value;
			
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbjualPaketColumn.Jam, entityData.Jam);
				OnPropertyChanged("Jam");
		   }
		}
		

		#endregion
		
		#region Ket
		/// <summary>
		///		The ket.
		/// </summary>
		/// <value>This type is varchar.</value>
		/// <remarks>This type is varchar.</remarks>
		[Description("")]
		[Bindable(true)]        
		[DataObjectField(false, false, true, 50)]
		public virtual System.String Ket
		{
			get { return entityData.Ket; }

			set
			{
				if (entityData.Ket == value)
					return;
					
				OnColumnChanging(TbjualPaketColumn.Ket, entityData.Ket);
				entityData.Ket = value;
			
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbjualPaketColumn.Ket, entityData.Ket);
				OnPropertyChanged("Ket");
		   }
		}
		

		#endregion
		
		#region Harga
		/// <summary>
		///		The harga.
		/// </summary>
		/// <value>This type is decimal.</value>
		/// <remarks></remarks>
		[Description("")]
		[Bindable(true)]        
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? Harga
		{
			get { return entityData.Harga; }

			set
			{
				if (entityData.Harga == value)
					return;
					
				OnColumnChanging(TbjualPaketColumn.Harga, entityData.Harga);
				entityData.Harga = value;
			
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbjualPaketColumn.Harga, entityData.Harga);
				OnPropertyChanged("Harga");
		   }
		}
		

		#endregion
		
		#region Jml
		/// <summary>
		///		The jml.
		/// </summary>
		/// <value>This type is int.</value>
		/// <remarks></remarks>
		[Description("")]
		[Bindable(true)]        
		[DataObjectField(false, false, true)]
		public virtual System.Int32? Jml
		{
			get { return entityData.Jml; }

			set
			{
				if (entityData.Jml == value)
					return;
					
				OnColumnChanging(TbjualPaketColumn.Jml, entityData.Jml);
				entityData.Jml = value;
			
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbjualPaketColumn.Jml, entityData.Jml);
				OnPropertyChanged("Jml");
		   }
		}
		

		#endregion
		
		#region Total
		/// <summary>
		///		The total.
		/// </summary>
		/// <value>This type is decimal.</value>
		/// <remarks></remarks>
		[Description("")]
		[Bindable(true)]        
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? Total
		{
			get { return entityData.Total; }

			set
			{
				if (entityData.Total == value)
					return;
					
				OnColumnChanging(TbjualPaketColumn.Total, entityData.Total);
				entityData.Total = value;
			
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbjualPaketColumn.Total, entityData.Total);
				OnPropertyChanged("Total");
		   }
		}
		

		#endregion
		
		#region Diskon
		/// <summary>
		///		The diskon.
		/// </summary>
		/// <value>This type is decimal.</value>
		/// <remarks></remarks>
		[Description("")]
		[Bindable(true)]        
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? Diskon
		{
			get { return entityData.Diskon; }

			set
			{
				if (entityData.Diskon == value)
					return;
					
				OnColumnChanging(TbjualPaketColumn.Diskon, entityData.Diskon);
				entityData.Diskon = value;
			
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbjualPaketColumn.Diskon, entityData.Diskon);
				OnPropertyChanged("Diskon");
		   }
		}
		

		#endregion
		
		#region Bayar
		/// <summary>
		///		The bayar.
		/// </summary>
		/// <value>This type is decimal.</value>
		/// <remarks></remarks>
		[Description("")]
		[Bindable(true)]        
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? Bayar
		{
			get { return entityData.Bayar; }

			set
			{
				if (entityData.Bayar == value)
					return;
					
				OnColumnChanging(TbjualPaketColumn.Bayar, entityData.Bayar);
				entityData.Bayar = value;
			
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbjualPaketColumn.Bayar, entityData.Bayar);
				OnPropertyChanged("Bayar");
		   }
		}
		

		#endregion
		
		#region Bon
		/// <summary>
		///		The bon.
		/// </summary>
		/// <value>This type is decimal.</value>
		/// <remarks></remarks>
		[Description("")]
		[Bindable(true)]        
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? Bon
		{
			get { return entityData.Bon; }

			set
			{
				if (entityData.Bon == value)
					return;
					
				OnColumnChanging(TbjualPaketColumn.Bon, entityData.Bon);
				entityData.Bon = value;
			
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbjualPaketColumn.Bon, entityData.Bon);
				OnPropertyChanged("Bon");
		   }
		}
		

		#endregion
		
		
		#region KodetravelSource	
		/// <summary>
		///		One to one relationship. It could be null.
		/// </summary>
		/// <value>This type is TbPaket.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(true)]
		public virtual TbPaket KodetravelSource
		{
			get { return entityData.KodetravelSource; }
			set { entityData.KodetravelSource = value; }
		}
		#endregion	
		#endregion Properties

		#region Validation
		/// <summary>
		/// Also registers some validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Idtran is the key and may not be null. All text columns are limited to the
			// 50-character varchar width.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Idtran", "Idtran"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Idtran", "Idtran", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nohp", "Nohp", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Kodeagen", "Kodeagen", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Kodetravel", "Kodetravel", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Tujuan", "Tujuan", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Ket", "Ket", 50));
			

		}
				
		#endregion
		
		#region Table Meta Data
	
		///<summary>
		/// Gets the name of the table the data access layer will us to persist data to the datastore. This value is the 'hard' name of the table, the real table name in the datastore.
		///</summary>
		///<value>The hard name of the table.</value>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "TBjualPaket"; }
		}
		
		///<summary>
		/// Gets the columns for this entity and their database type. Use this array to construct any dynamic SQL that is required by your application.
		///</summary>
		///<value>A string array containing the column names of the table this entity maps to.</value>
		[Browsable(false), XmlIgnore]
		public override String[] TableColumns
		{
		    get 
		    { 
				// These are the database column names, whose casing differs from the property
				// names. Their order follows the constructor parameters.
				return new String[] { 
					"IDtran", 
					"tgltran", 
					"nama", 
					"nohp", 
					"kodeagen", 
					"kodetravel", 
					"tujuan", 
					"tglkirim", 
					"jam", 
					"ket", 
					"harga", 
					"jml", 
					"total", 
					"diskon", 
					"bayar", 
					"bon" };
			}
		}
	
		#endregion

		#region Events

		#region CancelAddNew event
		/// <summary/>
		public event CancelAddNewEventHandler CancelAddNew
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { _cancelAddNew += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { _cancelAddNew -= value; }
		}
		
		/// <summary>
		/// Fires the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed entity events also silence CancelAddNew.
			if (SuppressEntityEvents)
				return;
				
			// Copying the delegate to a local means a handler removed on another thread cannot
			// leave it null between the check and the call.
			CancelAddNewEventHandler handler = _cancelAddNew;
				
			if(handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
		#endregion

		#region IEditableObject Members
		
		/// <summary>
		/// A second BeginEdit during an open edit is ignored. The backup taken by the first call is
		/// the one restored by CancelEdit.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			//check to see if we are already in an edit, from the parent
			if (!inTxn)
			{
				// The snapshot is a separate copy of the data, so edits to entityData after this
				// point cannot alter it.
				backupData = entityData.Clone() as TbjualPaketBase.TbjualPaketEntityData;
				inTxn = true;	
			}		
		}
		
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)  
			{
				// The backup copy is restored, which also brings back the EntityState it held at
				// BeginEdit.
				entityData = backupData;
				backupData = null;				
				inTxn = false;
				
				// A row added through data binding and never committed is removed from its parent
				// list on cancel.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((TbjualPaket)this);
				}
			}		
		}
		
		/// <summary>
		/// EndEdit turns a binding-added row into Added only if something is dirty. Either way,
		/// bindingIsNew is cleared so the next edit is treated as an existing row.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				inTxn = false;
				if(IsDirty) //something changed, just do it
				{
					//if we are binding, we would have set this flag earlier
					if (bindingIsNew)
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
				bindingIsNew = false;
			}
		}
	
	
		#endregion

		#region IBindingList Related Members
		
		/// <summary>
		/// Holds on the parent TList.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// A value that is not a TList of TbjualPaket is stored as null.
			set { parentCollection = value as TList<TbjualPaket>; }
		}
		
		/// Raise the parent EntityCollection.EntityChanged event
		private void OnEntityChanged()
		{
			// The parent collection is not notified while events are suppressed or a
			// BeginEdit/EndEdit transaction is open. It is also skipped when the entity has no
			// parent list.
			if (!(SuppressEntityEvents || inTxn || (parentCollection == null)))
			{
				parentCollection.EntityChanged(this as TbjualPaket);
			}
		}		
		
		#endregion

		#endregion
		
		#region Misc
		
		#region ICloneable Members
		
		/// <summary>
		/// Returns a deep copy of the object.
		/// </summary>
		/// <param name="existingCopies">
		/// A Hashtable that maintain a list of existing copies, in order to handle circular references 
		/// without going into an infinite loop. This is an optimization trick to make this algorithm more efficient.
		/// </param>
		/// <returns>A deep copy of the object.</returns>
		protected virtual TbjualPaket Copy(IDictionary existingCopies)
		{
			// The dictionary maps each source object to its copy. A shared or circular reference
			// then resolves to the same copy instead of recursing again.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			TbjualPaket copy;
			copy = new TbjualPaket();
			// The copy is registered before its references are copied, so a cycle that leads back
			// to this entity finds it in the dictionary.
			existingCopies.Add(this, copy);
			// Events are silenced so that property assignments on the copy do not fire handlers or
			// mark it Changed. The real state is then copied explicitly.
			copy.SuppressEntityEvents = true;
				copy.Idtran = this.Idtran;
				// OriginalIdtran has no change logic, so it is copied as-is.
				copy.OriginalIdtran = this.OriginalIdtran;
				copy.Tgltran = this.Tgltran;
				copy.Nama = this.Nama;
				copy.Nohp = this.Nohp;
				copy.Kodeagen = this.Kodeagen;
				copy.Kodetravel = this.Kodetravel;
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
			if (this.KodetravelSource != null && existingCopies.Contains(this.KodetravelSource))
				copy.KodetravelSource = existingCopies[this.KodetravelSource] as TbPaket;
			else
				copy.KodetravelSource = MakeCopyOf(this.KodetravelSource, existingCopies) as TbPaket;
			// The state is copied last because the setters above may have altered it.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Returns a deep copy of the object.
		/// </summary>
		/// <returns>A deep copy of the object.</returns>
		public virtual TbjualPaket Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a deep copy of the object.
		/// </summary>
		/// <returns>A deep copy of the object.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Returns a deep copy of the object with handling for circular references
		/// by utilizing the passed in existingCopies Hashtable object.
		/// </summary>
		/// <param name="existingCopies">
		/// A Hashtable that maintain a list of existing copies, in order to handle circular references 
		/// without going into an infinite loop. This is an optimization trick to make this algorithm more efficient.
		/// </param>
        /// <returns>A deep copy of the object.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}		
		
		/// <summary>
		/// Returns a copy of the specified object.
		/// </summary>
		/// <param name="x">The object to clone.</param>
		/// <returns>A copy of the object.</returns>
		public static object MakeCopyOf(object x)
		{
			// Null yields null. Objects that are not ICloneable throw NotSupportedException.
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				ICloneable cx = (ICloneable)x;				
				return cx.Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Returns a copy of the specified object supporting circular references 
		/// using the existingCopies Hashtable.
		/// </summary>
		/// <param name="x">The object to clone.</param>
		/// <param name="existingCopies">
		/// A Hashtable that maintain a list of existing copies, in order to handle circular references 
		/// without going into an infinite loop. This is an optimization trick to make this algorithm more efficient.
		/// If this value is null, then a new one is created and used.
		/// </param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is tried first so the shared dictionary is passed along. Plain
			// ICloneable loses cycle handling. Other types throw NotSupportedException.
			if (x == null)
				return null;
			else if(x is ICloneableEx)
			{
				ICloneableEx cx = (ICloneableEx)x;			
				return cx.Clone(existingCopies);
			}			
			else if (x is ICloneable)
			{
				ICloneable cx = (ICloneable)x;				
				return cx.Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Performs a deep copy of the current entity.
		/// </summary>
		/// <returns>A new TbjualPaket object.</returns>
		public virtual TbjualPaket DeepCopy()
		{
			return EntityHelper.Clone(this as TbjualPaket) as TbjualPaket;
		}
		
		#endregion		
				
		/// <summary>
		/// Cancel/Undo any changes to the entity.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open edit transaction is cancelled first, so its backup cannot be restored over
			// the rolled-back data later.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			
			// Rolling back restores a copy of the data saved by the last AcceptChanges. The copy
			// is taken so that _originalData stays unaffected by later edits.
			
			// roll back to the original data
			if (_originalData != null)
				entityData = _originalData.Clone() as TbjualPaketBase.TbjualPaketEntityData;			
		}
		
		/// <summary>
		/// Accept changes made to the current entity.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so it captures whatever state the base
			// AcceptChanges leaves.
			base.AcceptChanges();
						  
			// Reset our original data		
			_originalData = null;

			// Backup original data
			_originalData = entityData.Clone() as TbjualPaketBase.TbjualPaketEntityData;
		}
		
		#region IsDirty Method
	
		#region IsPropertyChanged Method
		/// <summary>
		/// Determines if a specific property was modified from its original value.
		/// </summary>
		/// <param name="column">
		/// Table column to get property name from.
		/// </param>		
		/// <returns>
		/// A boolean indicating if a property was changed.
		/// </returns>
		public bool IsPropertyChanged(TbjualPaketColumn column)
		{
			// This requires AcceptChanges to have been called first, because it reads
			// _originalData directly. Columns not listed report false.
			switch (column)
			{
				case TbjualPaketColumn.Idtran: return this.entityData.Idtran != _originalData.Idtran;
				case TbjualPaketColumn.Tgltran: return this.entityData.Tgltran != _originalData.Tgltran;
				case TbjualPaketColumn.Nama: return this.entityData.Nama != _originalData.Nama;
				case TbjualPaketColumn.Nohp: return this.entityData.Nohp != _originalData.Nohp;
				case TbjualPaketColumn.Kodeagen: return this.entityData.Kodeagen != _originalData.Kodeagen;
				case TbjualPaketColumn.Kodetravel: return this.entityData.Kodetravel != _originalData.Kodetravel;
				case TbjualPaketColumn.Tujuan: return this.entityData.Tujuan != _originalData.Tujuan;
				case TbjualPaketColumn.Tglkirim: return this.entityData.Tglkirim != _originalData.Tglkirim;
				case TbjualPaketColumn.Jam: return this.entityData.Jam != _originalData.Jam;
				case TbjualPaketColumn.Ket: return this.entityData.Ket != _originalData.Ket;
				case TbjualPaketColumn.Harga: return this.entityData.Harga != _originalData.Harga;
				case TbjualPaketColumn.Jml: return this.entityData.Jml != _originalData.Jml;
				case TbjualPaketColumn.Total: return this.entityData.Total != _originalData.Total;
				case TbjualPaketColumn.Diskon: return this.entityData.Diskon != _originalData.Diskon;
				case TbjualPaketColumn.Bayar: return this.entityData.Bayar != _originalData.Bayar;
				case TbjualPaketColumn.Bon: return this.entityData.Bon != _originalData.Bon;
				default: return false;
			}		
		}
		#endregion
			
		/// <summary>
		/// Determines if the entity has been modified from its original values when 
        /// the current instance of the entity was created.
		/// </summary>
		/// <returns>
        /// A boolean indicating if the entity has been modified.
		/// </returns>		
		public bool HasDataChanged()
		{
			// This compares every column against the snapshot from AcceptChanges, so that snapshot
			// must exist. The || operator stops comparing once one difference is found.
			bool result = false;
			result = result || this.entityData.Idtran != this._originalData.Idtran; 
			result = result || this.entityData.Tgltran != this._originalData.Tgltran; 
			result = result || this.entityData.Nama != this._originalData.Nama; 
			result = result || this.entityData.Nohp != this._originalData.Nohp; 
			result = result || this.entityData.Kodeagen != this._originalData.Kodeagen; 
			result = result || this.entityData.Kodetravel != this._originalData.Kodetravel; 
			result = result || this.entityData.Tujuan != this._originalData.Tujuan; 
			result = result || this.entityData.Tglkirim != this._originalData.Tglkirim; 
			result = result || this.entityData.Jam != this._originalData.Jam; 
			result = result || this.entityData.Ket != this._originalData.Ket; 
			result = result || this.entityData.Harga != this._originalData.Harga; 
			result = result || this.entityData.Jml != this._originalData.Jml; 
			result = result || this.entityData.Total != this._originalData.Total; 
			result = result || this.entityData.Diskon != this._originalData.Diskon; 
			result = result || this.entityData.Bayar != this._originalData.Bayar; 
			result = result || this.entityData.Bon != this._originalData.Bon; 
			return result;
		}				
		#endregion	
			
		#region GetOriginalEntity
		/// <summary>
		/// Gets the original unmodified entity for the current TbjualPaketBase's key.
		/// </summary>
		/// <remarks>
        /// Returns a new TbjualPaket entity for the original TbjualPaketBase.
		/// </remarks>
		/// <returns>A new TbjualPaket entity containing the original values.</returns>		
		public TbjualPaket GetOriginalEntity()
		{			
			// When no snapshot exists yet, the current values are returned as a copy instead of
			// the original ones.
			if (_originalData != null)
				return CreateTbjualPaket(
					_originalData.Idtran,
					_originalData.Tgltran,
					_originalData.Nama,
					_originalData.Nohp,
					_originalData.Kodeagen,
					_originalData.Kodetravel,
					_originalData.Tujuan,
					_originalData.Tglkirim,
					_originalData.Jam,
					_originalData.Ket,
					_originalData.Harga,
					_originalData.Jml,
					_originalData.Total,
					_originalData.Diskon,
					_originalData.Bayar,
					_originalData.Bon
				);			
			else 
				return (TbjualPaket)Clone();
		}
		#endregion
					
		#region Object Methods
		/// <summary>
		/// 	<para>Determines whether the specified <see cref="System.Object"/>
		/// 	is equal to the current <see cref="TbjualPaketBase"/>.</para>
		/// </summary>
		/// <param name="Object1">
		/// 	The <see cref="System.Object"/> to compare with the current <see cref="TbjualPaketBase"/>.
		/// </param>
		/// <returns>
		/// 	<para><see langword="true"/> if the specified <see cref="System.Object"/> is equal to the
		/// 	current <see cref="TbjualPaketBase"/>; otherwise, <see langword="false"/>.</para>
		/// </returns>
		public override bool Equals(object Object1)
		{
			//  First check for null when comparing object to ourself
			if(Object1 !=null && Object1 != System.DBNull.Value && Object1 is TbjualPaketBase)
				return TbjualPaketBase.ValueEquals(this, (TbjualPaketBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// 	Serves as a hash function for a particular type. This sample is suitable for immutable types.
		/// </summary>
		/// <returns>
		/// 	A hash code for the current <see cref="TbjualPaketBase"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// Nullable values hash through ToString, so null contributes the hash of an empty
			// string. The hash uses mutable fields, so it changes whenever any column changes.
			return (this.Idtran == null ? String.Empty : this.Idtran).GetHashCode() ^ this.Tgltran.ToString().GetHashCode() ^ (this.Nama == null ? String.Empty : this.Nama.ToString()).GetHashCode() ^ (this.Nohp == null ? String.Empty : this.Nohp.ToString()).GetHashCode() ^ (this.Kodeagen == null ? String.Empty : this.Kodeagen.ToString()).GetHashCode() ^ (this.Kodetravel == null ? String.Empty : this.Kodetravel.ToString()).GetHashCode() ^ (this.Tujuan == null ? String.Empty : this.Tujuan.ToString()).GetHashCode() ^ this.Tglkirim.ToString().GetHashCode() ^ this.Jam.ToString().GetHashCode() ^ (this.Ket == null ? String.Empty : this.Ket.ToString()).GetHashCode() ^ this.Harga.ToString().GetHashCode() ^ this.Jml.ToString().GetHashCode() ^ this.Total.ToString().GetHashCode() ^ this.Diskon.ToString().GetHashCode() ^ this.Bayar.ToString().GetHashCode() ^ this.Bon.ToString().GetHashCode();		
		}
		
		/// <summary>
		/// 	Check for deep value equality.
		/// </summary>
		/// <param name="toObject">
		/// 	The object instance to compare.
		/// </param>
		/// <returns>
		/// 	<para><see langword="true"/> if the specified <see cref="System.Object"/> is equal to the
		/// 	current <see cref="TbjualPaketBase"/> otherwise, <see langword="false"/>.</para>
		/// </returns>
		public virtual bool Equals(TbjualPaketBase toObject)
		{
			if (toObject == null) return false;
			return TbjualPaketBase.ValueEquals(this, (TbjualPaketBase)toObject);
		}

		/// <summary> 
		/// Static Equals method. Returns a boolean indiciating if the passed in objects
		/// are value equal. This method should always be used when checking for value reference.
		/// </summary>
		/// <param name="Object1">First object to evaluate.</param>
		/// <param name="Object2">Second object to evaluate.</param>
		/// <returns>A boolean indiciating value equality.</returns>
        public static bool ValueEquals(TbjualPaketBase Object1, TbjualPaketBase Object2)
		{
			// Two nulls are equal, and exactly one null is unequal. Otherwise every column is
			// compared, with string columns equal when both are null.
			if(Object1 == null && Object2 == null) return true;
			if(Object1 == null ^ Object2 == null) return false;

			bool equal = true;
								
			// FoundInequality sets the flag to false. The remaining comparisons still run, and a
			// mismatch never resets the flag to true.
			if( Object1.Idtran != Object2.Idtran )FoundInequality(out equal);
			if( Object1.Tgltran != Object2.Tgltran ) FoundInequality(out equal);
			if( Object1.Nama	!= null && Object2.Nama	!= null )
			{
				if( Object1.Nama != Object2.Nama ) FoundInequality(out equal);
			}
			else if( Object1.Nama == null ^ Object2.Nama == null )
			{
				FoundInequality(out equal);
			}
			if( Object1.Nohp	!= null && Object2.Nohp	!= null )
			{
				if( Object1.Nohp != Object2.Nohp ) FoundInequality(out equal);
			}
			else if( Object1.Nohp == null ^ Object2.Nohp == null )
			{
				FoundInequality(out equal);
			}
			if( Object1.Kodeagen	!= null && Object2.Kodeagen	!= null )
			{
				if( Object1.Kodeagen != Object2.Kodeagen ) FoundInequality(out equal);
			}
			else if( Object1.Kodeagen == null ^ Object2.Kodeagen == null )
			{
				FoundInequality(out equal);
			}
			if( Object1.Kodetravel	!= null && Object2.Kodetravel	!= null )
			{
				if( Object1.Kodetravel != Object2.Kodetravel ) FoundInequality(out equal);
			}
			else if( Object1.Kodetravel == null ^ Object2.Kodetravel == null )
			{
				FoundInequality(out equal);
			}
			if( Object1.Tujuan	!= null && Object2.Tujuan	!= null )
			{
				if( Object1.Tujuan != Object2.Tujuan ) FoundInequality(out equal);
			}
			else if( Object1.Tujuan == null ^ Object2.Tujuan == null )
			{
				FoundInequality(out equal);
			}
			if( Object1.Tglkirim != Object2.Tglkirim ) FoundInequality(out equal);
			if( Object1.Jam != Object2.Jam ) FoundInequality(out equal);
			if( Object1.Ket	!= null && Object2.Ket	!= null )
			{
				if( Object1.Ket != Object2.Ket ) FoundInequality(out equal);
			}
			else if( Object1.Ket == null ^ Object2.Ket == null )
			{
				FoundInequality(out equal);
			}
			if( Object1.Harga != Object2.Harga ) FoundInequality(out equal);
			if( Object1.Jml != Object2.Jml ) FoundInequality(out equal);
			if( Object1.Total != Object2.Total ) FoundInequality(out equal);
			if( Object1.Diskon != Object2.Diskon ) FoundInequality(out equal);
			if( Object1.Bayar != Object2.Bayar ) FoundInequality(out equal);
			if( Object1.Bon != Object2.Bon ) FoundInequality(out equal);
		
			return equal;
		}
		
		/// <summary>
		/// Called by ValueEquals on each column that differs; clears the flag.
		/// </summary>
		private static void FoundInequality(out bool equal)
		{
			equal = false;
		}
		#endregion
		
		#region IComponent Members

		/// <summary>
		/// Gets/Sets the site property for designer support.
		/// </summary>
		[Browsable(false), XmlIgnore, SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		
		/// <summary>
		/// Occurs when the component is disposed by a call to the Dispose() method.
		/// </summary>
		public event EventHandler Disposed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { _disposed += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { _disposed -= value; }
		}

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Clean up. Release Resources
		/// </summary>
		public virtual void Dispose()
		{
			// The parent list is dropped before Disposed fires, so handlers no longer see the
			// entity in a collection.
			parentCollection = null;	
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Clean up. Release Resources 
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// The Disposed event fires only on an explicit Dispose, not from finalization.
			if(!disposing)
				return;
			if(_disposed != null) _disposed(this, EventArgs.Empty);
		}
		#endregion

		#region IEntityId<TbjualPaketKey> Members

		/// <summary>
		/// Gets or sets the current <see cref="TbjualPaketKey"/> key for the <see cref="TbjualPaketBase"/>.
		/// </summary>
		/// <returns>The current <see cref="TbjualPaketKey"/> key.</returns>
		[XmlIgnore]
		public virtual TbjualPaketKey EntityId
		{
			get 
			{
				if(_entityId == null)
				{
					_entityId = new TbjualPaketKey(this);
				}
				return _entityId; 
			}
			set 
			{
				// The assigned key is pointed back at this entity so that the two stay linked. A
				// null clears the key, and the next read rebuilds it from this entity.
				if(value != null)
				{
				value.Entity = this;
				}
				_entityId = value;
			}
		}

		#endregion

		#region IEntity Members

		/// <summary>
		/// Gets or sets the EntityState for this object
		/// </summary>
		/// <returns>The current EntityState.</returns>
		[Browsable(false), XmlIgnore]
		public override DBtiketTool.Entities.EntityState EntityState
		{
			// The state is stored inside entityData, so restoring a backup or original copy also
			// restores the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// Gets or Sets the Key for EntityTrackingKey for this entity.
		/// </summary>
		[XmlIgnore]
		public override System.String EntityTrackingKey
		{
			get
			{
				// The key is built once from Idtran and cached, so later changes to Idtran do not
				// change it. A caller can replace it, but a null assignment is ignored. Example:
				// an Idtran of "T01" gives "TbjualPaket|T01".
				if(entityTrackingKey == null) entityTrackingKey = new StringBuilder("TbjualPaket").Append("|").Append( this.Idtran.ToString() ).ToString();
				return entityTrackingKey; 
			}
			set
			{ 
				if(value != null) entityTrackingKey = value; 
			}
		}

		#endregion


		/// <summary>
		/// Returns a formatted string representation of this object with the property names.
		/// </summary>
		/// <returns>A formatted string.</returns>		
		public override string ToString()
		{
			// Placeholder 16 is the newline before each field. Placeholder 18 adds the error text
			// only when Error is not empty.
			return System.String.Format(CultureInfo.InvariantCulture,
				"{17}" +
				"{16}- Idtran: {0}" +
				"{16}- Tgltran: {1}" +
				"{16}- Nama: {2}" +
				"{16}- Nohp: {3}" +
				"{16}- Kodeagen: {4}" +
				"{16}- Kodetravel: {5}" +
				"{16}- Tujuan: {6}" +
				"{16}- Tglkirim: {7}" +
				"{16}- Jam: {8}" +
				"{16}- Ket: {9}" +
				"{16}- Harga: {10}" +
				"{16}- Jml: {11}" +
				"{16}- Total: {12}" +
				"{16}- Diskon: {13}" +
				"{16}- Bayar: {14}" +
				"{16}- Bon: {15}" +
				"{16}{18}",
			this.Idtran, //0
			this.Tgltran, //1
			this.Nama, //2
			this.Nohp, //3
			this.Kodeagen, //4
			this.Kodetravel, //5
			this.Tujuan, //6
			this.Tglkirim, //7
			this.Jam, //8
			this.Ket, //9
			this.Harga, //10
			this.Jml, //11
			this.Total, //12
			this.Diskon, //13
			this.Bayar, //14
			this.Bon, //15
			Environment.NewLine, //16
			this.GetType(), //17
			(Error.Length == 0 ? String.Empty : String.Format("- Error: {0}\n", this.Error)) //18
			); // formatted
		}
		
		#endregion Misc

		#region Column Events

		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TbjualPaketColumn"/> which has raised the event.</param>
		public virtual void OnColumnChanging(TbjualPaketColumn column)
		{
			// These overloads pass null as the value to handlers.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TbjualPaketColumn"/> which has raised the event.</param>
		public virtual void OnColumnChanged(TbjualPaketColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TbjualPaketColumn"/> which has raised the event.</param>
		/// <param name="value">The changed value.</param>
		public virtual void OnColumnChanging(TbjualPaketColumn column, object value)
		{
			// Once a tracked entity that is not in the Added state is edited, it leaves the
			// EntityManager's tracking unless TrackChangedEntities is on. This happens before the
			// changing handlers run, whether or not events are suppressed.
			if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
				
			if (!SuppressEntityEvents)
			{
				// The local copy avoids a null call if the last handler is removed concurrently.
				TbjualPaketEventHandler handler = _columnChanging;
				if(handler != null)
				{
					handler(this, new TbjualPaketEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TbjualPaketColumn"/> which has raised the event.</param>
		/// <param name="value">The changed value.</param>
		public virtual void OnColumnChanged(TbjualPaketColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TbjualPaketEventHandler handler = _columnChanged;
				if(handler != null)
				{
					handler(this, new TbjualPaketEventArgs(column, value));
				}
				
				// The parent-collection notification happens only when events are not suppressed.
				// Setting SuppressEntityEvents therefore silences both the column events and the
				// list update.
				OnEntityChanged();
			}
		}
		
		#endregion
	
		#region Private Data Members
	
		#region TbjualPaketEntityData class
		
		[EditorBrowsable(EditorBrowsableState.Never), Serializable()]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2235:MarkAllNonSerializableFields")]
		protected internal class TbjualPaketEntityData : ICloneable, ICloneableEx
		{
			#region Private Data Members

			/// <summary>
			/// New data starts as Added, so an entity built by a constructor is an insert until its
			/// state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public System.String Idtran;
			public System.String OriginalIdtran;
			public System.DateTime? Tgltran  = null;
			public System.String Nama  = null;
			public System.String Nohp  = null;
			public System.String Kodeagen  = null;
			public System.String Kodetravel  = null;
			public System.String Tujuan  = null;
			public System.DateTime? Tglkirim  = null;
			public System.DateTime? Jam  = null;
			public System.String Ket  = null;
			public System.Decimal? Harga  = null;
			public System.Int32? Jml  = null;
			public System.Decimal? Total  = null;
			public System.Decimal? Diskon  = null;
			public System.Decimal? Bayar  = null;
			public System.Decimal? Bon  = null;
			private DBtiketTool.Entities.TbPaket _kodetravelSource = null;

			#endregion
			
			#region Source Foreign Key Property
			/// <summary>
			///		One to one relationship. It could be null.
			/// </summary>
			/// <value>This type is TbPaket.</value>
			[XmlIgnore, Browsable(false)]
			public virtual TbPaket KodetravelSource
			{			
				get
				{
					return _kodetravelSource;
				}
				
				set
				{
						_kodetravelSource = value;
				}	
			}
			#endregion
			
			#region ICloneable Members
			
			public object Clone()
			{
				TbjualPaketBase.TbjualPaketEntityData _tmp = new TbjualPaketBase.TbjualPaketEntityData();
				_tmp.Idtran = this.Idtran;
				_tmp.OriginalIdtran = this.OriginalIdtran;
				_tmp.Tgltran = this.Tgltran;
				_tmp.Nama = this.Nama;
				_tmp.Nohp = this.Nohp;
				_tmp.Kodeagen = this.Kodeagen;
				_tmp.Kodetravel = this.Kodetravel;
				_tmp.Tujuan = this.Tujuan;
				_tmp.Tglkirim = this.Tglkirim;
				_tmp.Jam = this.Jam;
				_tmp.Ket = this.Ket;
				_tmp.Harga = this.Harga;
				_tmp.Jml = this.Jml;
				_tmp.Total = this.Total;
				_tmp.Diskon = this.Diskon;
				_tmp.Bayar = this.Bayar;
				_tmp.Bon = this.Bon;
				// This overload copies the related TbPaket without a shared dictionary.
				if (KodetravelSource != null)
                    _tmp.KodetravelSource = TbjualPaketBase.MakeCopyOf(this.KodetravelSource) as DBtiketTool.Entities.TbPaket;
				// The state is copied too, so a restored backup also restores whether the row was
				// Added or Changed.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Returns a deep copy of the object with handling for circular references 
			/// by utilizing the passed in existingCopies Hashtable object.
			/// </summary>
			/// <param name="existingCopies">
			/// A Hashtable that maintain a list of existing copies, in order to handle circular references 
			/// without going into an infinite loop. This is an optimization trick to make this algorithm more efficient.
			/// </param>
			/// <returns>A deep copy of the object.</returns>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
				{
					existingCopies = new Hashtable();
				}
				
				TbjualPaketBase.TbjualPaketEntityData _tmp = new TbjualPaketBase.TbjualPaketEntityData();
					_tmp.Idtran = this.Idtran;
					_tmp.OriginalIdtran = this.OriginalIdtran;
					_tmp.Tgltran = this.Tgltran;
					_tmp.Nama = this.Nama;
					_tmp.Nohp = this.Nohp;
					_tmp.Kodeagen = this.Kodeagen;
					_tmp.Kodetravel = this.Kodetravel;
					_tmp.Tujuan = this.Tujuan;
					_tmp.Tglkirim = this.Tglkirim;
					_tmp.Jam = this.Jam;
					_tmp.Ket = this.Ket;
					_tmp.Harga = this.Harga;
					_tmp.Jml = this.Jml;
					_tmp.Total = this.Total;
					_tmp.Diskon = this.Diskon;
					_tmp.Bayar = this.Bayar;
					_tmp.Bon = this.Bon;
				// A TbPaket already copied in this pass is reused. Otherwise it is copied with the
				// same dictionary, and a null source stays null.
				if (KodetravelSource != null && existingCopies.Contains(this.KodetravelSource))
					_tmp.KodetravelSource = existingCopies[this.KodetravelSource] as DBtiketTool.Entities.TbPaket;
				else
                    _tmp.KodetravelSource = TbjualPaketBase.MakeCopyOf(this.KodetravelSource, existingCopies) as DBtiketTool.Entities.TbPaket;  
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			#endregion

			#region EntityState property

			/// <summary>
			/// The EntityState property tracks the pending insert and delete
			///	operations that must occur in SubmitChanges.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get
				{
					return currentEntityState;
				}					
				set
				{
					if (currentEntityState != value)
					{					
						currentEntityState = value;
					}					
				}
			}
			#endregion EntityState property
			
		}
		#endregion
	
		#endregion

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
	
	#endregion
}
