namespace DBtiketTool.Entities
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Globalization;
	using System.Runtime.CompilerServices;
	using System.Security;
	using System.Text;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using Microsoft.Practices.EnterpriseLibrary.Caching;
	using Microsoft.Practices.EnterpriseLibrary.Caching.Expirations;
	
	using DBtiketTool.Entities.Validation;
		
    #region TbPiutangBase Class

	/// <summary>
	/// The base class of the TbPiutang entity, mapped to the 'TB_Piutang' table.
	/// </summary>
	#region TbPiutangBase
	[Serializable]
	[CLSCompliant(true)]	
	[System.ComponentModel.DataObject]
	public abstract partial class TbPiutangBase : EntityBase, ITbPiutang, IEntityId<TbPiutangKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Variable Declarations

		private TbPiutangBase.TbPiutangEntityData entityData;
		private TbPiutangBase.TbPiutangEntityData _originalData;
		private TbPiutangBase.TbPiutangEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<TbPiutang> parentCollection;
		[NonSerialized]
		private TbPiutangEventHandler columnChangingHandlers;
		[NonSerialized]
		private TbPiutangEventHandler columnChangedHandlers;
		[NonSerialized]
		private TbPiutangBase.CancelAddNewEventHandler cancelAddNewHandlers;
		[NonSerialized]
		private EventHandler disposedHandlers;
		private TbPiutangKey _entityId;
		private bool inTxn = false;
		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new <see cref="TbPiutangBase"/> instance.
		/// </summary>
		public TbPiutangBase()
		{
			this.entityData = new TbPiutangBase.TbPiutangEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Creates a new <see cref="TbPiutangBase"/> instance with the given values.
		/// </summary>
		public TbPiutangBase(string _noBukti, string _noAkun, string _idTransaksi, string _agen, DateTime? _tglTransaksi, DateTime? _tglPelunasan, decimal? _nominal, decimal? _totBayar, decimal? _kurangBayar, decimal? _potPiut, string _pembayaran, string _keterangan, string _buktiPelunasan, string _status)
		{
			this.entityData = new TbPiutangBase.TbPiutangEntityData();
			this.backupData = null;

			this.NoBukti = _noBukti;
			this.NoAkun = _noAkun;
			this.IdTransaksi = _idTransaksi;
			this.Agen = _agen;
			this.TglTransaksi = _tglTransaksi;
			this.TglPelunasan = _tglPelunasan;
			this.Nominal = _nominal;
			this.TotBayar = _totBayar;
			this.KurangBayar = _kurangBayar;
			this.PotPiut = _potPiut;
			this.Pembayaran = _pembayaran;
			this.Keterangan = _keterangan;
			this.BuktiPelunasan = _buktiPelunasan;
			this.Status = _status;
		}

		/// <summary>
		/// Static method to create a new <see cref="TbPiutang"/> instance with the given values.
		/// </summary>
		public static TbPiutang CreateTbPiutang(string _noBukti, string _noAkun, string _idTransaksi, string _agen, DateTime? _tglTransaksi, DateTime? _tglPelunasan, decimal? _nominal, decimal? _totBayar, decimal? _kurangBayar, decimal? _potPiut, string _pembayaran, string _keterangan, string _buktiPelunasan, string _status)
		{
			TbPiutang newTbPiutang = new TbPiutang();
			newTbPiutang.NoBukti = _noBukti;
			newTbPiutang.NoAkun = _noAkun;
			newTbPiutang.IdTransaksi = _idTransaksi;
			newTbPiutang.Agen = _agen;
			newTbPiutang.TglTransaksi = _tglTransaksi;
			newTbPiutang.TglPelunasan = _tglPelunasan;
			newTbPiutang.Nominal = _nominal;
			newTbPiutang.TotBayar = _totBayar;
			newTbPiutang.KurangBayar = _kurangBayar;
			newTbPiutang.PotPiut = _potPiut;
			newTbPiutang.Pembayaran = _pembayaran;
			newTbPiutang.Keterangan = _keterangan;
			newTbPiutang.BuktiPelunasan = _buktiPelunasan;
			newTbPiutang.Status = _status;
			return newTbPiutang;
		}

		#endregion

		#region Events
		/// <summary>
		/// Occurs when a property value is changing.
		/// </summary>
		public event TbPiutangEventHandler ColumnChanging
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				columnChangingHandlers += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				columnChangingHandlers -= value;
			}
		}
		/// <summary>
		/// Occurs when a property value has changed.
		/// </summary>
		public event TbPiutangEventHandler ColumnChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				columnChangedHandlers += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				columnChangedHandlers -= value;
			}
		}
		
		#endregion

		#region EntityState
		
		/// <summary>
		/// Get the EntityState for this row
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get
			{
				return this.entityData.EntityState;
			}
			set
			{
				this.entityData.EntityState = value;
			}
		}
		
		#endregion

		#region EntityId
		/// <summary>
		/// Gets or sets the EntityId for this row.
		/// </summary>
		[XmlIgnore()]
		public virtual TbPiutangKey EntityId
		{
			get
			{
				if(_entityId == null)
				{
					// Built lazily from this entity the first time it is read, so it never returns
					// null unless null was assigned.
					_entityId = new TbPiutangKey(this);
				}
				return _entityId;
			}
			set
			{
				if(value != null)
				{
					// Keeps a reference to this underlying entity for setting foreign key properties.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		#endregion
		
		#region NoBukti : string
		
		/// <summary>
		/// Gets or sets the NoBukti property 
		/// </summary>
		[Bindable(true)]
		[DataObjectField(true, false, false, 50)]		
		[Description("")]
		public virtual string NoBukti
		{
			get
			{
				return this.entityData.NoBukti;
			}
			set
			{
				// An equal value returns early, so no events fire and the state stays as it is.
				if(this.entityData.NoBukti == value)
				{
					return;
				}
				
				// Handlers get the old value before it is replaced; ColumnChanged below gets the
				// new one.
				this.OnColumnChanging(TbPiutangColumn.NoBukti, this.entityData.NoBukti);
				this.entityData.NoBukti = value;
				// The key is kept in step with NoBukti on each change. Reading EntityId here
				// creates the key if none exists yet.
				if (EntityId != null)
				{
					EntityId.NoBukti = value;
				}
				// Only Unchanged moves to Changed; Added and other states are kept, so a new row
				// stays Added after edits.
				if(this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(TbPiutangColumn.NoBukti, this.entityData.NoBukti);
				this.OnPropertyChanged("NoBukti");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the original NoBukti property.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalNoBukti
		{
			get { return this.entityData.OriginalNoBukti; }
			set	{ this.entityData.OriginalNoBukti = value; }
		}
		#endregion

		#region NoAkun : string
		/// <summary>
		/// Gets or sets the NoAkun property.
		/// </summary>
		[Bindable(true)]
		[DataObjectField(false, false, false, 50)]		
		[Description("")]
		public virtual string NoAkun
		{
			get
			{
				return this.entityData.NoAkun;
			}
			set
			{
				if(this.entityData.NoAkun == value)
				{
					return;
				}
				
				this.OnColumnChanging(TbPiutangColumn.NoAkun, this.entityData.NoAkun);
				this.entityData.NoAkun = value;
				if(this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(TbPiutangColumn.NoAkun, this.entityData.NoAkun);
				this.OnPropertyChanged("NoAkun");
			}
		}

		#endregion
		
		#region IdTransaksi : string
		/// <summary>
		/// Gets or sets the IdTransaksi property.
		/// </summary>
		[Bindable(true)]
		[DataObjectField(false, false, false, 50)]		
		[Description("")]
		public virtual string IdTransaksi
		{
			get
			{
				return this.entityData.IdTransaksi;
			}
			set
			{
				if(this.entityData.IdTransaksi == value)
				{
					return;
				}
				
				this.OnColumnChanging(TbPiutangColumn.IdTransaksi, this.entityData.IdTransaksi);
				this.entityData.IdTransaksi = value;
				if(this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(TbPiutangColumn.IdTransaksi, this.entityData.IdTransaksi);
				this.OnPropertyChanged("IdTransaksi");
			}
		}

		#endregion
		
		#region Agen : string
		/// <summary>
		/// Gets or sets the Agen property.
		/// </summary>
		[Bindable(true)]
		[DataObjectField(false, false, false, 50)]		
		[Description("")]
		public virtual string Agen
		{
			get
			{
				return this.entityData.Agen;
			}
			set
			{
				if(this.entityData.Agen == value)
				{
					return;
				}
				
				this.OnColumnChanging(TbPiutangColumn.Agen, this.entityData.Agen);
				this.entityData.Agen = value;
				if(this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(TbPiutangColumn.Agen, this.entityData.Agen);
				this.OnPropertyChanged("Agen");
			}
		}

		#endregion
		
		#region TglTransaksi : DateTime?
		/// <summary>
		/// Gets or sets the TglTransaksi property.
		/// </summary>
		[Bindable(true)]
		[DataObjectField(false, false, true)]		
		[Description("")]
		public virtual DateTime? TglTransaksi
		{
			get
			{
				return this.entityData.TglTransaksi;
			}
			set
			{
				if(this.entityData.TglTransaksi == value)
				{
					return;
				}
				
				this.OnColumnChanging(TbPiutangColumn.TglTransaksi, this.entityData.TglTransaksi);
				this.entityData.TglTransaksi = value;
				if(this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(TbPiutangColumn.TglTransaksi, this.entityData.TglTransaksi);
				this.OnPropertyChanged("TglTransaksi");
			}
		}

		#endregion
		
		#region TglPelunasan : DateTime?
		/// <summary>
		/// Gets or sets the TglPelunasan property.
		/// </summary>
		[Bindable(true)]
		[DataObjectField(false, false, true)]		
		[Description("")]
		public virtual DateTime? TglPelunasan
		{
			get
			{
				return this.entityData.TglPelunasan;
			}
			set
			{
				if(this.entityData.TglPelunasan == value)
				{
					return;
				}
				
				this.OnColumnChanging(TbPiutangColumn.TglPelunasan, this.entityData.TglPelunasan);
				this.entityData.TglPelunasan = value;
				if(this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(TbPiutangColumn.TglPelunasan, this.entityData.TglPelunasan);
				this.OnPropertyChanged("TglPelunasan");
			}
		}

		#endregion
		
		#region Nominal : decimal?
		/// <summary>
		/// Gets or sets the Nominal property.
		/// </summary>
		[Bindable(true)]
		[DataObjectField(false, false, true)]		
		[Description("")]
		public virtual decimal? Nominal
		{
			get
			{
				return this.entityData.Nominal;
			}
			set
			{
				if(this.entityData.Nominal == value)
				{
					return;
				}
				
				this.OnColumnChanging(TbPiutangColumn.Nominal, this.entityData.Nominal);
				this.entityData.Nominal = value;
				if(this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(TbPiutangColumn.Nominal, this.entityData.Nominal);
				this.OnPropertyChanged("Nominal");
			}
		}
		#endregion
		
		#region TotBayar : decimal?
		/// <summary>
		/// Gets or sets the TotBayar property.
		/// </summary>
		[Bindable(true)]
		[DataObjectField(false, false, true)]		
		[Description("")]
		public virtual decimal? TotBayar
		{
			get
			{
				return this.entityData.TotBayar;
			}
			set
			{
				if(this.entityData.TotBayar == value)
				{
					return;
				}
				
				this.OnColumnChanging(TbPiutangColumn.TotBayar, this.entityData.TotBayar);
				this.entityData.TotBayar = value;
				if(this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(TbPiutangColumn.TotBayar, this.entityData.TotBayar);
				this.OnPropertyChanged("TotBayar");
			}
		}

		#endregion
		
		#region KurangBayar : decimal?
		/// <summary>
		/// Gets or sets the KurangBayar property.
		/// </summary>
		[Bindable(true)]
		[DataObjectField(false, false, true)]		
		[Description("")]
		public virtual decimal? KurangBayar
		{
			get
			{
				return this.entityData.KurangBayar;
			}
			set
			{
				if(this.entityData.KurangBayar == value)
				{
					return;
				}
				
				this.OnColumnChanging(TbPiutangColumn.KurangBayar, this.entityData.KurangBayar);
				this.entityData.KurangBayar = value;
				if(this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(TbPiutangColumn.KurangBayar, this.entityData.KurangBayar);
				this.OnPropertyChanged("KurangBayar");
			}
		}
		#endregion
		
		#region PotPiut : decimal?
		/// <summary>
		/// Gets or sets the PotPiut property.
		/// </summary>
		[Bindable(true)]
		[DataObjectField(false, false, true)]		
		[Description("")]
		public virtual decimal? PotPiut
		{
			get
			{
				return this.entityData.PotPiut;
			}
			set
			{
				if(this.entityData.PotPiut == value)
				{
					return;
				}
				
				this.OnColumnChanging(TbPiutangColumn.PotPiut, this.entityData.PotPiut);
				this.entityData.PotPiut = value;
				if(this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(TbPiutangColumn.PotPiut, this.entityData.PotPiut);
				this.OnPropertyChanged("PotPiut");
			}
		}

		#endregion
		
		#region Pembayaran : string
		/// <summary>
		/// Gets or sets the Pembayaran property.
		/// </summary>
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]		
		[Description("")]
		public virtual string Pembayaran
		{
			get
			{
				return this.entityData.Pembayaran;
			}
			set
			{
				if(this.entityData.Pembayaran == value)
				{
					return;
				}
				
				this.OnColumnChanging(TbPiutangColumn.Pembayaran, this.entityData.Pembayaran);
				this.entityData.Pembayaran = value;
				if(this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(TbPiutangColumn.Pembayaran, this.entityData.Pembayaran);
				this.OnPropertyChanged("Pembayaran");
			}
		}

		#endregion
		
		#region Keterangan : string
		/// <summary>
		/// Gets or sets the Keterangan property.
		/// </summary>
		[Bindable(true)]
		[DataObjectField(false, false, true)]		
		[Description("")]
		public virtual string Keterangan
		{
			get
			{
				return this.entityData.Keterangan;
			}
			set
			{
				if(this.entityData.Keterangan == value)
				{
					return;
				}
				
				this.OnColumnChanging(TbPiutangColumn.Keterangan, this.entityData.Keterangan);
				this.entityData.Keterangan = value;
				if(this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(TbPiutangColumn.Keterangan, this.entityData.Keterangan);
				this.OnPropertyChanged("Keterangan");
			}
		}

		#endregion
		
		#region BuktiPelunasan : string
		/// <summary>
		/// Gets or sets the BuktiPelunasan property.
		/// </summary>
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]		
		[Description("")]
		public virtual string BuktiPelunasan
		{
			get
			{
				return this.entityData.BuktiPelunasan;
			}
			set
			{
				if(this.entityData.BuktiPelunasan == value)
				{
					return;
				}
				
				this.OnColumnChanging(TbPiutangColumn.BuktiPelunasan, this.entityData.BuktiPelunasan);
				this.entityData.BuktiPelunasan = value;
				if(this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(TbPiutangColumn.BuktiPelunasan, this.entityData.BuktiPelunasan);
				this.OnPropertyChanged("BuktiPelunasan");
			}
		}

		#endregion
		
		#region Status : string
		/// <summary>
		/// Gets or sets the Status property.
		/// </summary>
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]		
		[Description("")]
		public virtual string Status
		{
			get
			{
				return this.entityData.Status;
			}
			set
			{
				if(this.entityData.Status == value)
				{
					return;
				}
				
				this.OnColumnChanging(TbPiutangColumn.Status, this.entityData.Status);
				this.entityData.Status = value;
				if(this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(TbPiutangColumn.Status, this.entityData.Status);
				this.OnPropertyChanged("Status");
			}
		}

		#endregion


		#region Extended Properties
		#endregion

		#region Validation Rules

		/// <summary>
		/// Adds the validation rules for this object.
		/// </summary>
		protected override void AddValidationRules()
		{
			// NoBukti, NoAkun, IdTransaksi and Agen must be non-null; all listed text columns are
			// limited to 50 characters, matching their column sizes. Keterangan has no length
			// rule.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoBukti", "No Bukti"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoBukti", "No Bukti", 50));
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoAkun", "No Akun"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoAkun", "No Akun", 50));
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdTransaksi", "Id Transaksi"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTransaksi", "Id Transaksi", 50));
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Agen", "Agen"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Agen", "Agen", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Pembayaran", "Pembayaran", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("BuktiPelunasan", "Bukti Pelunasan", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Status", "Status", 50));
		}

		#endregion

		#region Source Database
		
		/// <summary>
		/// Gets the name of the source database table for this Entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "TB_Piutang"; }
		}

		/// <summary>
		/// Gets a list of available columns in the source database table that this Entity maps to.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Database column names; the third is "IDTransaksi", which differs in case from
				// the IdTransaksi property.
				return new string[]{"NoBukti", 
				"NoAkun", 
				"IDTransaksi", 
				"Agen", 
				"TglTransaksi", 
				"TglPelunasan", 
				"Nominal", 
				"TotBayar", 
				"KurangBayar", 
				"PotPiut", 
				"Pembayaran", 
				"Keterangan", 
				"BuktiPelunasan", 
				"Status" };
			}
		}
		#endregion

		#region Object Editing
		
		/// <summary>
		/// Occurs when adding this object as a new item is cancelled.
		/// </summary>
		public event TbPiutangBase.CancelAddNewEventHandler CancelAddNew
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				cancelAddNewHandlers += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				cancelAddNewHandlers -= value;
			}
		}

		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed events also silence this notice.
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler cancelAddNew = cancelAddNewHandlers;
				if (cancelAddNew != null)
				{
					cancelAddNew(this, EventArgs.Empty);
				}
			}
		}
		#region IEditableObject
		#region BeginEdit
		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit while an edit is open is ignored, so the backup always holds the
			// state from the first call.
			if(!inTxn)
			{
				this.backupData = this.entityData.Clone() as TbPiutangEntityData;
				inTxn = true;
			}
		}
		#endregion

		#region CancelEdit
		
		void IEditableObject.CancelEdit()
		{	
			if(inTxn)
			{
				// The whole data object is swapped back, so every column and the EntityState
				// stored inside it return to their values at BeginEdit.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row added by binding and then cancelled is removed from its parent list, so an
				// abandoned new row does not stay in the grid.
				if ( this.bindingIsNew )
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((TbPiutang)this);
				}
			}
		}
		
		#endregion
		
		#region EndEdit
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				this.backupData = null;
				// The state changes only when IsDirty reports an edit; a new bound row with no
				// edits keeps its state but still loses the bindingIsNew mark below.
				if(this.IsDirty)
				{
					if ( this.bindingIsNew )
					{	
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}
				// Cleared on every commit, dirty or not, so a later CancelEdit no longer removes
				// this row from its list.
				this.bindingIsNew = false;
				inTxn = false;
			}	
		}
		#endregion
		#endregion
		#endregion
		#region IEntity Implementation

		/// <summary>
		/// Gets or sets the parent collection object (if any) - otherwise null.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set
			{
				this.parentCollection = value as TList<TbPiutang>;
			}
		}
		
		void OnEntityChanged()
		{
			// Change notices to the parent list are held back during a BeginEdit/EndEdit span, so
			// a bound list sees no per-column change until the edit is committed.
			if(SuppressEntityEvents || inTxn || parentCollection == null) { return; }
			parentCollection.EntityChanged(this as TbPiutang);
		}
		#endregion
		#region ICloneable overloads
		/// <summary>
		/// Create an egual copy of this entity 
		/// </summary>
		/// <returns>TbPiutang</returns>
		/// <remarks>
		/// This method only copyies the entity and it's properties,
		/// Children and collection references are copied only if they
		/// are one-to-one mapped, not copy IS the case for Many-to-one's
		/// and one-to-many's, we can't in that case, do the copy of this
		/// entity on the other endpoint.
		/// </remarks>		
		protected virtual TbPiutang Copy(IDictionary existingCopies)
		{
			if ( existingCopies == null )
			{
				// Create new copies container
				existingCopies = new Hashtable();
			}

			// Key value: current instance
			TbPiutang copy = new TbPiutang();
			// Register new copy in existingCopies
			existingCopies.Add(this, copy);
			// Events are off while the columns are set, so the copy raises no column events and
			// does not notify any list.
			copy.SuppressEntityEvents = true;
			copy.NoBukti = this.NoBukti;
			copy.OriginalNoBukti = this.OriginalNoBukti;
			copy.NoAkun = this.NoAkun;
			copy.IdTransaksi = this.IdTransaksi;
			copy.Agen = this.Agen;
			copy.TglTransaksi = this.TglTransaksi;
			copy.TglPelunasan = this.TglPelunasan;
			copy.Nominal = this.Nominal;
			copy.TotBayar = this.TotBayar;
			copy.KurangBayar = this.KurangBayar;
			copy.PotPiut = this.PotPiut;
			copy.Pembayaran = this.Pembayaran;
			copy.Keterangan = this.Keterangan;
			copy.BuktiPelunasan = this.BuktiPelunasan;
			copy.Status = this.Status;
			// Set last, because each setter above may move an Unchanged state to Changed; this
			// restores the source state exactly. Original data, the parent list and the tracking
			// key are not copied.
			copy.EntityState = this.EntityState;

			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Create an egual copy of this entity 
		/// </summary>
		/// <returns>TbPiutang</returns>
		/// <remarks>
		/// This method only copyies the entity and it's properties,
		/// children must be copied manually.
		/// </remarks>		
		public virtual TbPiutang Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Create an equal copy of this entity
		/// </summary>
		/// <returns>object</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Create a copy from a value, otherwise clone the value
		/// </summary>
		/// <returns>object</returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// MakeCopyOf
		/// </summary>
		/// <returns>object</returns>
		public static object MakeCopyOf(object x) 
		{
			if ( x == null ) 
				return null;
			
			if ( x is ICloneable ) { 
				return ((ICloneable)x).Clone();
			}

			throw	new	NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// MakeCopyOf
		/// </summary>
		/// <returns>object</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies) 
		{
			if ( x == null ) 
				return null;
			
			// The dictionary-aware overload is tried first so shared objects in a graph are copied
			// once; plain ICloneable is the fallback.
			if ( x is ICloneableEx ) 
			{ 
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if ( x is ICloneable )
			{ 
				return ((ICloneable)x).Clone();
			}

			throw	new	NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Create a D-E-E-P copy, copy tree, making sure we don't copy an object
		/// more than one without creating many duplicates.
		/// </summary>
		public virtual TbPiutang DeepCopy()
		{
			return EntityHelper.Clone<TbPiutang>(this as TbPiutang);
		}
		#endregion
		#region IChangeTracking Members

		/// <summary>
		/// Cancels the changes made to this object.
		/// </summary>
		/// <remarks>
		/// After calling this method, the data is restored to its original values.
		/// </remarks>
		public override void CancelChanges()
		{
			// An open BeginEdit is rolled back first, then the data is replaced by a copy of the
			// data saved at the last AcceptChanges. If AcceptChanges was never called, the current
			// values are kept.
			IEditableObject ieditableObject = this;
			ieditableObject.CancelEdit();

			if(_originalData != null)
			{
				entityData  = _originalData.Clone() as TbPiutangEntityData;
			}
		}

		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// After calling this method, properties: IsChanged, IsNew will be false.
		/// </remarks>
		public override void AcceptChanges()
		{
			// The base state is reset before the snapshot is taken, so the saved original carries
			// the reset EntityState.
			base.AcceptChanges();
			_originalData = null;
			// A clone is stored, not the live object, so later edits do not alter the saved
			// original.
			_originalData = entityData.Clone() as TbPiutangEntityData;
		}
		
		/// <summary>
		/// Determines if the current property value is different from the original.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>
		///		<c>True</c> if a change has been made to the current value; otherwise <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TbPiutangColumn column)
		{
			// Needs a prior AcceptChanges; with no saved original every case except default throws
			// on a null reference.
			switch(column)
			{
				case TbPiutangColumn.NoBukti:
					return this.entityData.NoBukti != _originalData.NoBukti;
				case TbPiutangColumn.NoAkun:
					return this.entityData.NoAkun != _originalData.NoAkun;
				case TbPiutangColumn.IdTransaksi:
					return this.entityData.IdTransaksi != _originalData.IdTransaksi;
				case TbPiutangColumn.Agen:
					return this.entityData.Agen != _originalData.Agen;
				case TbPiutangColumn.TglTransaksi:
					// Dates are compared by Ticks, so two values with the same Ticks but a
					// different DateTimeKind count as unchanged.
					return (this.entityData.TglTransaksi != null && _originalData.TglTransaksi == null) || (this.entityData.TglTransaksi == null && _originalData.TglTransaksi != null) || (this.entityData.TglTransaksi != null && _originalData.TglTransaksi != null && this.entityData.TglTransaksi.Value.Ticks != _originalData.TglTransaksi.Value.Ticks);
				case TbPiutangColumn.TglPelunasan:
					return (this.entityData.TglPelunasan != null && _originalData.TglPelunasan == null) || (this.entityData.TglPelunasan == null && _originalData.TglPelunasan != null) || (this.entityData.TglPelunasan != null && _originalData.TglPelunasan != null && this.entityData.TglPelunasan.Value.Ticks != _originalData.TglPelunasan.Value.Ticks);
				case TbPiutangColumn.Nominal:
					// The lifted != already returns true when exactly one side is null; the extra
					// null tests do not change the result.
					return this.entityData.Nominal != _originalData.Nominal || (this.entityData.Nominal != null && _originalData.Nominal == null) || (this.entityData.Nominal == null && _originalData.Nominal != null);
				case TbPiutangColumn.TotBayar:
					return this.entityData.TotBayar != _originalData.TotBayar || (this.entityData.TotBayar != null && _originalData.TotBayar == null) || (this.entityData.TotBayar == null && _originalData.TotBayar != null);
				case TbPiutangColumn.KurangBayar:
					return this.entityData.KurangBayar != _originalData.KurangBayar || (this.entityData.KurangBayar != null && _originalData.KurangBayar == null) || (this.entityData.KurangBayar == null && _originalData.KurangBayar != null);
				case TbPiutangColumn.PotPiut:
					return this.entityData.PotPiut != _originalData.PotPiut || (this.entityData.PotPiut != null && _originalData.PotPiut == null) || (this.entityData.PotPiut == null && _originalData.PotPiut != null);
				case TbPiutangColumn.Pembayaran:
					return this.entityData.Pembayaran != _originalData.Pembayaran;
				case TbPiutangColumn.Keterangan:
					return this.entityData.Keterangan != _originalData.Keterangan;
				case TbPiutangColumn.BuktiPelunasan:
					return this.entityData.BuktiPelunasan != _originalData.BuktiPelunasan;
				case TbPiutangColumn.Status:
					return this.entityData.Status != _originalData.Status;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines if the data has changed from the original.
		/// </summary>
		/// <returns><c>True</c> if a change has been made to the data; otherwise <c>false</c>.</returns>
		public bool HasDataChanged()
		{
			// Needs a prior AcceptChanges, as _originalData is read without a null check. Every
			// column is checked even after a difference is found.
			bool commonCheck = false;
			commonCheck |= this.entityData.NoBukti != _originalData.NoBukti;
			commonCheck |= this.entityData.NoAkun != _originalData.NoAkun;
			commonCheck |= this.entityData.IdTransaksi != _originalData.IdTransaksi;
			commonCheck |= this.entityData.Agen != _originalData.Agen;
			commonCheck |= (this.entityData.TglTransaksi != null && _originalData.TglTransaksi == null) || (this.entityData.TglTransaksi == null && _originalData.TglTransaksi != null) || (this.entityData.TglTransaksi != null && _originalData.TglTransaksi != null && this.entityData.TglTransaksi.Value.Ticks != _originalData.TglTransaksi.Value.Ticks);
			commonCheck |= (this.entityData.TglPelunasan != null && _originalData.TglPelunasan == null) || (this.entityData.TglPelunasan == null && _originalData.TglPelunasan != null) || (this.entityData.TglPelunasan != null && _originalData.TglPelunasan != null && this.entityData.TglPelunasan.Value.Ticks != _originalData.TglPelunasan.Value.Ticks);
			commonCheck |= this.entityData.Nominal != _originalData.Nominal || (this.entityData.Nominal != null && _originalData.Nominal == null) || (this.entityData.Nominal == null && _originalData.Nominal != null);
			commonCheck |= this.entityData.TotBayar != _originalData.TotBayar || (this.entityData.TotBayar != null && _originalData.TotBayar == null) || (this.entityData.TotBayar == null && _originalData.TotBayar != null);
			commonCheck |= this.entityData.KurangBayar != _originalData.KurangBayar || (this.entityData.KurangBayar != null && _originalData.KurangBayar == null) || (this.entityData.KurangBayar == null && _originalData.KurangBayar != null);
			commonCheck |= this.entityData.PotPiut != _originalData.PotPiut || (this.entityData.PotPiut != null && _originalData.PotPiut == null) || (this.entityData.PotPiut == null && _originalData.PotPiut != null);
			commonCheck |= this.entityData.Pembayaran != _originalData.Pembayaran;
			commonCheck |= this.entityData.Keterangan != _originalData.Keterangan;
			commonCheck |= this.entityData.BuktiPelunasan != _originalData.BuktiPelunasan;
			commonCheck |= this.entityData.Status != _originalData.Status;
			return (commonCheck);
		}
		
		/// <summary>
		/// Get the original version of this object
		/// </summary>
		public TbPiutang GetOriginalEntity()
		{
			// With no saved original, a plain copy of the current values is returned instead, so
			// the result then does not differ from this entity.
			if(_originalData != null)
				return TbPiutang.CreateTbPiutang(_originalData.NoBukti, _originalData.NoAkun, _originalData.IdTransaksi, _originalData.Agen, _originalData.TglTransaksi, _originalData.TglPelunasan, _originalData.Nominal, _originalData.TotBayar, _originalData.KurangBayar, _originalData.PotPiut, _originalData.Pembayaran, _originalData.Keterangan, _originalData.BuktiPelunasan, _originalData.Status);
			else
				return (TbPiutang)this.Clone();
		}		
		#endregion
		#region Value Equality methods

		/// <summary>
		/// Determines if this object's properties are equal to another TbPiutang object's properties.
		/// </summary>
		/// <param name="Object1">The TbPiutang to compare with.</param>
		/// <returns>
		///		<c>True</c> if this object has the same property values as the other object; <c>false</c> otherwise.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// Any TbPiutangBase counts, so two subclasses with the same column values are equal.
			if(Object1 == null || Object1 == DBNull.Value || !(Object1 is TbPiutangBase))
				return false;

			
			return ValueEquals(this, (TbPiutangBase)Object1);
		}
		
		/// <summary>
		/// Gets a hash code for this object's property values.
		/// </summary>
		/// <returns>A hash code based upon an objects properties.</returns>
		public override int GetHashCode()
		{
			// Throws when NoAkun, IdTransaksi or Agen is null. The hash reads mutable
			// columns, so an entity edited while held as a hash key is no longer found.
			return ((this.NoBukti == null) ? String.Empty : this.NoBukti).GetHashCode() ^ this.NoAkun.GetHashCode() ^ this.IdTransaksi.GetHashCode() ^ this.Agen.GetHashCode() ^ (!this.TglTransaksi.HasValue ? String.Empty : this.TglTransaksi.ToString()).GetHashCode() ^ (!this.TglPelunasan.HasValue ? String.Empty : this.TglPelunasan.ToString()).GetHashCode() ^ (!this.Nominal.HasValue ? String.Empty : this.Nominal.ToString()).GetHashCode() ^ (!this.TotBayar.HasValue ? String.Empty : this.TotBayar.ToString()).GetHashCode() ^ (!this.KurangBayar.HasValue ? String.Empty : this.KurangBayar.ToString()).GetHashCode() ^ (!this.PotPiut.HasValue ? String.Empty : this.PotPiut.ToString()).GetHashCode() ^ ((this.Pembayaran == null) ? String.Empty : this.Pembayaran.ToString()).GetHashCode() ^ ((this.Keterangan == null) ? String.Empty : this.Keterangan.ToString()).GetHashCode() ^ ((this.BuktiPelunasan == null) ? String.Empty : this.BuktiPelunasan.ToString()).GetHashCode() ^ ((this.Status == null) ? String.Empty : this.Status.ToString()).GetHashCode();
							
		}

		/// <summary>
		/// Determines if this object is equal to another TbPiutang object.
		/// </summary>
		/// <param name="toObject">The object to compare with.</param>
		/// <returns>
		///		<c>True</c> if this object has the same property values as the other object; <c>false</c> otherwise.
		/// </returns>
		public virtual bool Equals(TbPiutangBase toObject)
		{
			if(toObject == null)
				return false;

			return TbPiutangBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines if two TbPiutangBase objects have the same property values.
		/// </summary>
		/// <param name="Object1">An object to compare.</param>
		/// <param name="Object2">An object to compare.</param>
		/// <returns>
		///		<c>True</c> if both objects have the same property values; <c>false</c> otherwise.
		///		If both objects are <c>null</c>, the method will return true.
		/// </returns>
		public static bool ValueEquals(TbPiutangBase Object1, TbPiutangBase Object2)
		{
			if(Object1 == null && Object2 == null)
				return true;
			
			// Reached only when at least one is non-null; XOR is true when exactly one is null.
			if(Object1 == null ^ Object2 == null)
				return false;
			
			// For value equality, all properties must be equal - start assuming they are true and then test
			bool propsEqual = true;
			
			if(Object1.NoBukti != Object2.NoBukti)
				propsEqual = false;
			if(Object1.NoAkun != Object2.NoAkun)
				propsEqual = false;
			if(Object1.IdTransaksi != Object2.IdTransaksi)
				propsEqual = false;
			if(Object1.Agen != Object2.Agen)
				propsEqual = false;
			
			// Dates are equal when both are null or both have the same Ticks; one null and one set
			// counts as different.
			if(Object1.TglTransaksi != null && Object2.TglTransaksi != null)
			{
				if(Object1.TglTransaksi.Value.Ticks != Object2.TglTransaksi.Value.Ticks)
					propsEqual = false;
			}
			else if(!(Object1.TglTransaksi == null && Object2.TglTransaksi == null))
			{
				propsEqual = false;
			}
			if(Object1.TglPelunasan != null && Object2.TglPelunasan != null)
			{
				if(Object1.TglPelunasan.Value.Ticks != Object2.TglPelunasan.Value.Ticks)
					propsEqual = false;
			}
			else if(!(Object1.TglPelunasan == null && Object2.TglPelunasan == null))
			{
				propsEqual = false;
			}
			
			// decimal equality ignores scale, so 1.0 and 1.00 are equal here, although their
			// ToString forms differ in the hash code.
			if(Object1.Nominal != null && Object2.Nominal != null)
			{
				if(Object1.Nominal != Object2.Nominal)
					propsEqual = false;
			}
			else if(!(Object1.Nominal == null && Object2.Nominal == null))
			{
				propsEqual = false;
			}
			
			if(Object1.TotBayar != null && Object2.TotBayar != null)
			{
				if(Object1.TotBayar != Object2.TotBayar)
					propsEqual = false;
			}
			else if(!(Object1.TotBayar == null && Object2.TotBayar == null))
			{
				propsEqual = false;
			}
			
			if(Object1.KurangBayar != null && Object2.KurangBayar != null)
			{
				if(Object1.KurangBayar != Object2.KurangBayar)
					propsEqual = false;
			}
			else if(!(Object1.KurangBayar == null && Object2.KurangBayar == null))
			{
				propsEqual = false;
			}
			
			if(Object1.PotPiut != null && Object2.PotPiut != null)
			{
				if(Object1.PotPiut != Object2.PotPiut)
					propsEqual = false;
			}
			else if(!(Object1.PotPiut == null && Object2.PotPiut == null))
			{
				propsEqual = false;
			}
			
			if(Object1.Pembayaran != null && Object2.Pembayaran != null)
			{
				if(Object1.Pembayaran != Object2.Pembayaran)
					propsEqual = false;
			}
			else if(!(Object1.Pembayaran == null && Object2.Pembayaran == null))
			{
				propsEqual = false;
			}
			
			if(Object1.Keterangan != null && Object2.Keterangan != null)
			{
				if(Object1.Keterangan != Object2.Keterangan)
					propsEqual = false;
			}
			else if(!(Object1.Keterangan == null && Object2.Keterangan == null))
			{
				propsEqual = false;
			}
			
			if(Object1.BuktiPelunasan != null && Object2.BuktiPelunasan != null)
			{
				if(Object1.BuktiPelunasan != Object2.BuktiPelunasan)
					propsEqual = false;
			}
			else if(!(Object1.BuktiPelunasan == null && Object2.BuktiPelunasan == null))
			{
				propsEqual = false;
			}
			
			if(Object1.Status != null && Object2.Status != null)
			{
				if(Object1.Status != Object2.Status)
					propsEqual = false;
			}
			else if(!(Object1.Status == null && Object2.Status == null))
			{
				propsEqual = false;
			}
					
		return propsEqual;		
		}
		#endregion
		#region IComparable Members
		/// <summary>
		/// Ordering is not supported; TbPiutangComparer orders entities by a chosen column.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			throw new NotSupportedException();
		}
		#endregion
		
		#region IComponent Implementation
		
		
		private ISite _site = null;
			
		/// <summary>
		/// Gets or sets the <see cref="T:System.ComponentModel.ISite">ISite</see> associated with the <see cref="T:System.ComponentModel.IComponent">IComponent</see>.
		/// </summary>
		/// <value></value>
		/// <returns>The <see cref="T:System.ComponentModel.ISite">ISite</see> object for the component or null if the component does not have a site.</returns>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
		
		/// <summary>
		///  Occurs when the component is disposed by a call to the <see cref="M:System.ComponentModel.IComponent.Dispose">IComponent.Dispose</see> method.
		/// </summary>		
		public event EventHandler Disposed
		{ 
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{ 
				disposedHandlers += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{ 
				disposedHandlers -= value;
			}
		}
		
		/// <summary>
		/// Releases the parent collection reference and raises the Disposed event.
		/// </summary>
		public virtual void Dispose()
		{	
			// The list link is dropped before Disposed fires, so handlers see the entity already
			// detached.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Raises the Disposed event when disposing.
		/// </summary>
		/// <param name="disposing">true when called from <see cref="Dispose()"/>.</param>	
		protected virtual void Dispose(bool disposing)
		{
			if(disposing) {	
				EventHandler disposed  = disposedHandlers;
				if(disposed != null) disposed(this, EventArgs.Empty);	
			}
		}
		
		#endregion

		#region ToString Implementation
		/// <summary>
		/// Creates and returns a string representation of the TbPiutangBase.
		/// </summary>
		/// <returns>A string representation.</returns>
		public override string ToString()
		{
			// Index 15 is the type name and 16 an error line added only when Error is not empty;
			// nulls are shown as empty text.
			return String.Format(CultureInfo.InvariantCulture, @"{15}{14}- NoBukti: {0}{14}- NoAkun: {1}{14}- IdTransaksi: {2}{14}- Agen: {3}{14}- TglTransaksi: {4}{14}- TglPelunasan: {5}{14}- Nominal: {6}{14}- TotBayar: {7}{14}- KurangBayar: {8}{14}- PotPiut: {9}{14}- Pembayaran: {10}{14}- Keterangan: {11}{14}- BuktiPelunasan: {12}{14}- Status: {13}{14}{16}", this.NoBukti, this.NoAkun, this.IdTransaksi, this.Agen, !this.TglTransaksi.HasValue ? String.Empty : this.TglTransaksi.ToString(), !this.TglPelunasan.HasValue ? String.Empty : this.TglPelunasan.ToString(), !this.Nominal.HasValue ? String.Empty : this.Nominal.ToString(), !this.TotBayar.HasValue ? String.Empty : this.TotBayar.ToString(), !this.KurangBayar.HasValue ? String.Empty : this.KurangBayar.ToString(), !this.PotPiut.HasValue ? String.Empty : this.PotPiut.ToString(), (this.Pembayaran == null) ? String.Empty : this.Pembayaran.ToString(), (this.Keterangan == null) ? String.Empty : this.Keterangan.ToString(), (this.BuktiPelunasan == null) ? String.Empty : this.BuktiPelunasan.ToString(), (this.Status == null) ? String.Empty : this.Status.ToString(), System.Environment.NewLine, GetType(), (Error.Length == 0) ? string.Empty : String.Format("- Error: {0}\n", Error));
		}
		#endregion
		
		#region OnColumnChanging and OnColumnChanged
		
		/// <summary>
		/// Raises the ColumnChanging event for all cases.
		/// </summary>
		/// <param name="column">The <see cref="TbPiutangColumn"/> that is changing.</param>
		public virtual void OnColumnChanging(TbPiutangColumn column)
		{
			// Passes null as the value, so handlers of this overload cannot see the old value.
			this.OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the ColumnChanged event for all cases.
		/// </summary>
		/// <param name="column">The <see cref="TbPiutangColumn"/> that changed.</param>
		public virtual void OnColumnChanged(TbPiutangColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanging event for all cases.
		/// </summary>
		/// <param name="column">The <see cref="TbPiutangColumn"/> that is changing.</param>
		/// <param name="value">The current value of the column.</param>
		public virtual void OnColumnChanging(TbPiutangColumn column, object value)
		{
			// Only a tracked entity that is not Added, and only when the manager is not tracking
			// changed entities, is dropped from tracking on its first edit. This runs before the
			// SuppressEntityEvents check, so it happens even while events are suppressed, for
			// example during Copy.
			if (this.IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
			{
				EntityManager.StopTracking(entityTrackingKey);
			}
			if(!SuppressEntityEvents)
			{
				TbPiutangEventHandler handler = columnChangingHandlers;
				if(handler != null)
				{
					handler(this, new TbPiutangEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event for all cases.
		/// </summary>
		/// <param name="column">The <see cref="TbPiutangColumn"/> that changed.</param>
		/// <param name="value">The new value of the column.</param>
		public virtual void OnColumnChanged(TbPiutangColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				TbPiutangEventHandler handler = columnChangedHandlers;
				if(handler != null)
				{
					handler(this, new TbPiutangEventArgs(column, value));
				}
				// The parent list is notified only after the ColumnChanged handlers run, and only
				// when events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		/// <summary>
		///	An internal data structure to hold the actual entity data for this class.
		///	This provides more flexibility in how the actual entity data is managed.
		///</summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
			protected internal class TbPiutangEntityData : ICloneable, ICloneableEx
		{
			#region Public variables
			public string NoBukti;
			public string OriginalNoBukti;
			/// <summary>
			/// The three required text columns start empty, not null, while NoBukti starts null; a
			/// new entity therefore fails the NoBukti not-null rule until it is set.
			/// </summary>
			public string NoAkun = String.Empty;
			public string IdTransaksi = String.Empty;
			public string Agen = String.Empty;
			public Nullable<DateTime> TglTransaksi = new Nullable<DateTime>();
			public Nullable<DateTime> TglPelunasan = new Nullable<DateTime>();
			public Nullable<decimal> Nominal = new Nullable<decimal>();
			public Nullable<decimal> TotBayar = new Nullable<decimal>();
			public Nullable<decimal> KurangBayar = new Nullable<decimal>();
			public Nullable<decimal> PotPiut = new Nullable<decimal>();
			public string Pembayaran = null;
			public string Keterangan = null;
			public string BuktiPelunasan = null;
			public string Status = null;
			#endregion
			#region Object ICloneable Implementation
			/// <summary>
			/// Makes a clone copy of the underlying data items, but does not clone
			/// the original data items...
			/// </summary>
			/// <returns>a new instance of this object with the new and original data initialized.</returns>
			public object Clone()
			{
				TbPiutangEntityData data = new TbPiutangEntityData();
				
				{
					data.NoBukti = this.NoBukti;
					
					data.OriginalNoBukti = this.OriginalNoBukti;
					
					data.NoAkun = this.NoAkun;
					
					data.IdTransaksi = this.IdTransaksi;
					
					data.Agen = this.Agen;
					
					data.TglTransaksi = this.TglTransaksi;
					
					data.TglPelunasan = this.TglPelunasan;
					
					data.Nominal = this.Nominal;
					
					data.TotBayar = this.TotBayar;
					
					data.KurangBayar = this.KurangBayar;
					
					data.PotPiut = this.PotPiut;
					
					data.Pembayaran = this.Pembayaran;
					
					data.Keterangan = this.Keterangan;
					
					data.BuktiPelunasan = this.BuktiPelunasan;
					
					data.Status = this.Status;
					
					// EntityState travels with the data, so restoring a backup or the original
					// also restores its state.
					data.EntityState = this.EntityState;
				}
				
				return data;
			}
			/// <summary>
			/// Make a clone copy of the underlying data items.
			/// </summary>
			/// <param name="existingCopies">existingCopies dictionary to store keys of objects that have already been copied</param>
			/// <returns>cloned copy</returns>
			public object Clone(IDictionary existingCopies)
			{
				// The dictionary is accepted but neither read nor filled; this copy matches the
				// plain Clone.
				if ( existingCopies == null )
				{
					// Create new copies container
					existingCopies = new Hashtable();
				}

				TbPiutangEntityData data = new TbPiutangEntityData();
				
				data.NoBukti = this.NoBukti;
				
				data.OriginalNoBukti = this.OriginalNoBukti;
				
				data.NoAkun = this.NoAkun;
				
				data.IdTransaksi = this.IdTransaksi;
				
				data.Agen = this.Agen;
				
				data.TglTransaksi = this.TglTransaksi;
				
				data.TglPelunasan = this.TglPelunasan;
				
				data.Nominal = this.Nominal;
				
				data.TotBayar = this.TotBayar;
				
				data.KurangBayar = this.KurangBayar;
				
				data.PotPiut = this.PotPiut;
				
				data.Pembayaran = this.Pembayaran;
				
				data.Keterangan = this.Keterangan;
				
				data.BuktiPelunasan = this.BuktiPelunasan;
				
				data.Status = this.Status;
				
				data.EntityState = this.EntityState;
				return data;
			}
			#endregion
			#region EntityData EntityState

			/// <summary>
			/// This EntityState is part of the underlying data, and will get cloned/copied
			/// with the entity.
			/// </summary>
			private DBtiketTool.Entities.EntityState currentEntityState = DBtiketTool.Entities.EntityState.Added;
			
			/// <summary>
			/// Get the EntityState for this row
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
				public EntityState EntityState
			{
				get { return currentEntityState; }
				set	{ currentEntityState = value; }
			}
			#endregion
		}

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		#region Properties
		/// <summary>
		/// Gets or sets the instance key.
		/// </summary>		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once, from NoBukti at first read, and cached; later changes to
				// NoBukti do not change it. NoBukti must be non-null at that moment, or ToString
				// throws. Example: NoBukti "A1" gives "TbPiutang|A1".
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder
						("TbPiutang").Append("|").Append(this.NoBukti.ToString()).ToString();
				return this.entityTrackingKey;
			}
			// A null assignment is ignored, so once set the key can be replaced but never cleared
			// back to lazy rebuild.
			set { if(value != null) this.entityTrackingKey = value; }
		}
		
		#endregion
	}
	#endregion
	
	#endregion
}
