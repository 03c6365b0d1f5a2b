#region Using Directives
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text; 
using System.Xml;
using System.Xml.Serialization;
using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;
#endregion

namespace DBtiketTool.Entities
{		
	///<summary>
	///This type represents a strongly typed entity that supports change-tracking, which couple with the table TB_Hutang.
	///</summary>
	///<remarks>
	///The base class <c>TbHutangBase</c>, is the base for the entity 
	///<see cref="TbHutang"/>, which represents the business entity
	///object with the same name. Encapsulates the underlying data access
	///mechanism for working with the related record in DBDataTable.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract class TbHutangBase : EntityBase, ITbHutang, IEntityId<TbHutangKey>, IEditableObject, System.ICloneable, ICloneableEx
	{
		#region TbHutangEntityData class

		/// <summary>
		/// This type represents a strongly typed entity that supports change-tracking.
		/// </summary>
		[Serializable, EditorBrowsable( EditorBrowsableState.Never )]	
		protected internal class TbHutangEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// NoBukti.
			/// </summary>
			public string NoBukti=null;
		
			/// <summary>
			/// OriginalNoBukti.
			/// </summary>
			public string OriginalNoBukti=null;
		
			/// <summary>
			/// NoAkun.
			/// </summary>
			public string NoAkun=null;
		
			/// <summary>
			/// OriginalNoAkun.
			/// </summary>
			public string OriginalNoAkun=null;
		
			/// <summary>
			/// KodeDetailHutang.
			/// </summary>
			public string KodeDetailHutang=null;
		
			/// <summary>
			/// OriginalKodeDetailHutang.
			/// </summary>
			public string OriginalKodeDetailHutang=null;
		
			/// <summary>
			/// TglTransaksi.
			/// </summary>
			public DateTime TglTransaksi;
		
			/// <summary>
			/// OriginalTglTransaksi.
			/// </summary>
			public DateTime OriginalTglTransaksi;
		
			/// <summary>
			/// TglPelunasan.
			/// </summary>
			public Nullable<DateTime> TglPelunasan=null;
		
			/// <summary>
			/// Nominal
			/// </summary>
			public Nullable<decimal> Nominal=null;
		
			/// <summary>
			/// Pelunasan
			/// </summary>
			public Nullable<decimal> Pelunasan=null;
		
			/// <summary>
			/// Pembayaran.
			/// </summary>
			public string Pembayaran=null;
		
			/// <summary>
			/// Keterangan.
			/// </summary>
			public string Keterangan=null;
		
			/// <summary>
			/// Perusahaan.
			/// </summary>
			public string Perusahaan=null;
		

			#region ICloneable Members
			///<summary>
			///Creates a new object that is a copy of the current instance.
			///</summary>
			///<returns>A new object that is a copy of this instance.</returns>
			public object Clone()
			{		
				TbHutangEntityData _tmp = new TbHutangEntityData();
				_tmp.NoBukti = this.NoBukti;
				_tmp.OriginalNoBukti = this.OriginalNoBukti;
				_tmp.NoAkun = this.NoAkun;
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.KodeDetailHutang = this.KodeDetailHutang;
				_tmp.OriginalKodeDetailHutang = this.OriginalKodeDetailHutang;
				_tmp.TglTransaksi = this.TglTransaksi;
				_tmp.OriginalTglTransaksi = this.OriginalTglTransaksi;
				_tmp.TglPelunasan = this.TglPelunasan;
				_tmp.Nominal = this.Nominal;
				_tmp.Pelunasan = this.Pelunasan;
				_tmp.Pembayaran = this.Pembayaran;
				_tmp.Keterangan = this.Keterangan;
				_tmp.Perusahaan = this.Perusahaan;
				// The change-tracking state is copied too, so a restored backup brings back the
				// state it was taken in.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
			#region ICloneableEx Members
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <param name="existingCopies">The existing copies.</param>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone(IDictionary existingCopies)
			{
				// The dictionary is accepted for the interface but is not used to find or record
				// copies here.
				if (existingCopies == null)
					existingCopies = new Hashtable();
					
				TbHutangEntityData _tmp = new TbHutangEntityData();
				_tmp.NoBukti = this.NoBukti;
				_tmp.OriginalNoBukti = this.OriginalNoBukti;
				_tmp.NoAkun = this.NoAkun;
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.KodeDetailHutang = this.KodeDetailHutang;
				_tmp.OriginalKodeDetailHutang = this.OriginalKodeDetailHutang;
				_tmp.TglTransaksi = this.TglTransaksi;
				_tmp.OriginalTglTransaksi = this.OriginalTglTransaksi;
				_tmp.TglPelunasan = this.TglPelunasan;
				_tmp.Nominal = this.Nominal;
				_tmp.Pelunasan = this.Pelunasan;
				_tmp.Pembayaran = this.Pembayaran;
				_tmp.Keterangan = this.Keterangan;
				_tmp.Perusahaan = this.Perusahaan;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion

			#region Entity State

			/// <summary>
			/// A fresh data block starts as Added, so a record built in code is treated as new
			/// until told otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// Gets or sets the current state of the data for change tracking purposes.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
		}
		#endregion	
		
		#region CancelAddNewEventHandler

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/>
		/// event raised when the entity is canceled during a call
		/// to <see cref="System.ComponentModel.IEditableObject.CancelEdit" />
		/// before <see cref="System.ComponentModel.IEditableObject.EndEdit" />.
		/// </summary>
		/// <param name="sender">The source of the event. </param>
		/// <param name="e">An empty event argument.</param>
		/// <remarks>When you create a <see cref="CancelAddNewEventHandler"/> delegate, 
		/// you identify the method that will handle the event. To associate the event with 
		/// your event handler, add an instance of the delegate to the event. 
		/// The event handler is called whenever the event occurs, 
		/// unless you remove the delegate.
		/// </remarks>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion 
		
		#region Variable Declarations
		/// <summary>
		/// Event handlers and the parent list are left out of serialization, so a deserialized
		/// record has no subscribers and no list.
		/// </summary>
		[NonSerialized]
		private TbHutangEventHandler columnChangingHandler; 
		[NonSerialized]
		private TbHutangEventHandler columnChangedHandler; 
		[NonSerialized]
		private CancelAddNewEventHandler cancelAddNewHandler; 
		[NonSerialized]
		private EventHandler disposedHandler; 
		
		private TbHutangEntityData entityData;
		/// <summary>
		/// Snapshot from the last AcceptChanges; it stays null until then.
		/// </summary>
		private TbHutangEntityData _originalData;
		/// <summary>
		/// Only set while an edit transaction is open.
		/// </summary>
		private TbHutangEntityData backupData;		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while true, parent-list notices are
		/// held back.
		/// </summary>
		private bool inTxn = false;
		private string entityTrackingKey;
		private ISite _site = null;
		
		[NonSerialized]
		private TList<TbHutang> parentCollection;
			
		#endregion
		
		#region Events

		#region ColumnChanging Event

		/// <summary>
		/// Occurs when a property value is changing.
		/// </summary>
		public event TbHutangEventHandler ColumnChanging
		{
			add
			{ 
				columnChangingHandler += new TbHutangEventHandler(value);
			}
			remove
			{ 
				columnChangingHandler -= new TbHutangEventHandler(value);
			}
		}
		#endregion
		
		#region ColumnChanged Event

		/// <summary>
		/// Occurs after a property value changes.
		/// </summary>
		public event TbHutangEventHandler ColumnChanged
		{
			add
			{ 
				columnChangedHandler += new TbHutangEventHandler(value);
			}
			remove
			{ 
				columnChangedHandler -= new TbHutangEventHandler(value);
			}
		}
		#endregion
		#region CancelAddNew Event

		/// <summary>
		/// Occurs when the <see cref="DBtiketTool.Entities.TbHutangBase.CancelAddNew">CancelAddNew</see> method of the entity 
		/// is called. (Entity cancelled  during a call to <see cref="System.ComponentModel.IEditableObject.CancelEdit" />
		/// before <see cref="System.ComponentModel.IEditableObject.EndEdit" />)
		/// </summary>
		/// <remarks>When you create a <see cref="CancelAddNewEventHandler"/> delegate, 
		/// you identify the method that will handle the event. To associate the event with 
		/// your event handler, add an instance of the delegate to the event. 
		/// The event handler is called whenever the event occurs, 
		/// unless you remove the delegate.
		/// </remarks>
		public event CancelAddNewEventHandler CancelAddNew
		{
			add
			{ 
				cancelAddNewHandler += new CancelAddNewEventHandler(value);
			}
			remove
			{ 
				cancelAddNewHandler -= new CancelAddNewEventHandler(value);
			}
		}
		#endregion
		#endregion
		
		#region Construtors
			
		/// <summary>
		///	Initializes a new instance of the TbHutang class.
		/// </summary>
		public TbHutangBase()
		{
			this.entityData = new TbHutangEntityData();
			this.backupData = null;
		}
		

		/// <summary>
		///	Initializes a new with the specified values.
		/// </summary>
		public TbHutangBase(string _noBukti, string _noAkun, string _kodeDetailHutang, DateTime _tglTransaksi, Nullable<DateTime> _tglPelunasan, Nullable<decimal> _nominal, Nullable<decimal> _pelunasan, string _pembayaran, string _keterangan, string _perusahaan)
		{
			this.entityData = new TbHutangEntityData();
			this.backupData = null;

			// Goes through the property setters so the key is filled and change events run, as for
			// any other edit.
			this.NoBukti = _noBukti;
			this.NoAkun = _noAkun;
			this.KodeDetailHutang = _kodeDetailHutang;
			this.TglTransaksi = _tglTransaksi;
			this.TglPelunasan = _tglPelunasan;
			this.Nominal = _nominal;
			this.Pelunasan = _pelunasan;
			this.Pembayaran = _pembayaran;
			this.Keterangan = _keterangan;
			this.Perusahaan = _perusahaan;
		}

		///<summary>
		/// Creates a new <see cref="TbHutang"/> instance.
		///</summary>
		///<returns>A new <see cref="TbHutang"/> instance.</returns>
		public static TbHutang CreateTbHutang(string _noBukti, string _noAkun, string _kodeDetailHutang, DateTime _tglTransaksi, Nullable<DateTime> _tglPelunasan, Nullable<decimal> _nominal, Nullable<decimal> _pelunasan, string _pembayaran, string _keterangan, string _perusahaan)
		{
			TbHutang newTbHutang = new TbHutang();
			newTbHutang.NoBukti = _noBukti;
			newTbHutang.NoAkun = _noAkun;
			newTbHutang.KodeDetailHutang = _kodeDetailHutang;
			newTbHutang.TglTransaksi = _tglTransaksi;
			newTbHutang.TglPelunasan = _tglPelunasan;
			newTbHutang.Nominal = _nominal;
			newTbHutang.Pelunasan = _pelunasan;
			newTbHutang.Pembayaran = _pembayaran;
			newTbHutang.Keterangan = _keterangan;
			newTbHutang.Perusahaan = _perusahaan;
			return newTbHutang;
		}
		#endregion
		
		#region Properties
			
		///<summary>
		/// This property maps to the database column: <c>NoBukti</c> which is of type <c>varchar</c>.
		///</summary>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(true, false,false, 50)]
		public virtual string NoBukti
		{
			get { return entityData.NoBukti; }
			set
			{
				if ( entityData.NoBukti != value )
				{
					// The changing event gets the old value, before the assignment below; the
					// changed event after it gets the new value.
					OnColumnChanging(TbHutangColumn.NoBukti, entityData.NoBukti);
					entityData.NoBukti  = value;
					// The four key columns are mirrored into EntityId on every change, so the key
					// keeps following the current values rather than the loaded ones.
					this.EntityId.NoBukti = value;
					// An Added or Deleted state is left as it is; only an Unchanged record is
					// moved to Changed, so a new record is still inserted rather than updated.
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(TbHutangColumn.NoBukti, entityData.NoBukti);
					this.OnPropertyChanged("NoBukti");
				}
			}
		}

		///<summary>
		/// This property provides access to the ORIGINAL <c>NoBukti</c> column value.
		///</summary>
		[Browsable(false)]
		public virtual string OriginalNoBukti
		{
			get { return entityData.OriginalNoBukti; }
			set { entityData.OriginalNoBukti = value; }
		}

		///<summary>
		/// This property maps to the database column: <c>NoAkun</c> which is of type <c>varchar</c>.
		///</summary>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(true, false,false, 50)]
		public virtual string NoAkun
		{
			get { return entityData.NoAkun; }
			set
			{
				if ( entityData.NoAkun != value )
				{
					OnColumnChanging(TbHutangColumn.NoAkun, entityData.NoAkun);
					entityData.NoAkun  = value;
					this.EntityId.NoAkun = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(TbHutangColumn.NoAkun, entityData.NoAkun);
					this.OnPropertyChanged("NoAkun");
				}
			}
		}

		///<summary>
		/// This property provides access to the ORIGINAL <c>NoAkun</c> column value.
		///</summary>
		[Browsable(false)]
		public virtual string OriginalNoAkun
		{
			get { return entityData.OriginalNoAkun; }
			set { entityData.OriginalNoAkun = value; }
		}

		///<summary>
		/// This property maps to the database column: <c>KodeDetailHutang</c> which is of type <c>varchar</c>.
		///</summary>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(true, false,false, 50)]
		public virtual string KodeDetailHutang
		{
			get { return entityData.KodeDetailHutang; }
			set
			{
				if ( entityData.KodeDetailHutang != value )
				{
					OnColumnChanging(TbHutangColumn.KodeDetailHutang, entityData.KodeDetailHutang);
					entityData.KodeDetailHutang  = value;
					this.EntityId.KodeDetailHutang = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(TbHutangColumn.KodeDetailHutang, entityData.KodeDetailHutang);
					this.OnPropertyChanged("KodeDetailHutang");
				}
			}
		}

		///<summary>
		/// This property provides access to the ORIGINAL <c>KodeDetailHutang</c> column value.
		///</summary>
		[Browsable(false)]
		public virtual string OriginalKodeDetailHutang
		{
			get { return entityData.OriginalKodeDetailHutang; }
			set { entityData.OriginalKodeDetailHutang = value; }
		}

		///<summary>
		/// This property maps to the database column: <c>TglTransaksi</c> which is of type <c>datetime</c>.
		///</summary>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(true, false,false)]
		public virtual DateTime TglTransaksi
		{
			get { return entityData.TglTransaksi; }
			set
			{
				if ( entityData.TglTransaksi != value )
				{
					OnColumnChanging(TbHutangColumn.TglTransaksi, entityData.TglTransaksi);
					entityData.TglTransaksi  = value;
					this.EntityId.TglTransaksi = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(TbHutangColumn.TglTransaksi, entityData.TglTransaksi);
					this.OnPropertyChanged("TglTransaksi");
				}
			}
		}

		///<summary>
		/// This property provides access to the ORIGINAL <c>TglTransaksi</c> column value.
		///</summary>
		[Browsable(false)]
		public virtual DateTime OriginalTglTransaksi
		{
			get { return entityData.OriginalTglTransaksi; }
			set { entityData.OriginalTglTransaksi = value; }
		}

		///<summary>
		/// This property maps to the database column: <c>TglPelunasan</c> which is of type <c>datetime</c>.
		///</summary>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false,true)]
		public virtual Nullable<DateTime> TglPelunasan
		{
			get { return entityData.TglPelunasan; }
			set
			{
				if ( entityData.TglPelunasan != value )
				{
					OnColumnChanging(TbHutangColumn.TglPelunasan, entityData.TglPelunasan);
					entityData.TglPelunasan  = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(TbHutangColumn.TglPelunasan, entityData.TglPelunasan);
					this.OnPropertyChanged("TglPelunasan");
				}
			}
		}

		///<summary>
		/// This property maps to the database column: <c>Nominal</c> which is of type <c>money</c>.
		///</summary>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false,true)]
		public virtual Nullable<decimal> Nominal
		{
			get { return entityData.Nominal; }
			set
			{
				if ( entityData.Nominal != value )
				{
					OnColumnChanging(TbHutangColumn.Nominal, entityData.Nominal);
					entityData.Nominal  = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(TbHutangColumn.Nominal, entityData.Nominal);
					this.OnPropertyChanged("Nominal");
				}
			}
		}

		///<summary>
		/// This property maps to the database column: <c>Pelunasan</c> which is of type <c>money</c>.
		///</summary>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false,true)]
		public virtual Nullable<decimal> Pelunasan
		{
			get { return entityData.Pelunasan; }
			set
			{
				if ( entityData.Pelunasan != value )
				{
					OnColumnChanging(TbHutangColumn.Pelunasan, entityData.Pelunasan);
					entityData.Pelunasan  = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(TbHutangColumn.Pelunasan, entityData.Pelunasan);
					this.OnPropertyChanged("Pelunasan");
				}
			}
		}

		///<summary>
		/// This property maps to the database column: <c>Pembayaran</c> which is of type <c>varchar</c>.
		///</summary>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false,true, 50)]
		public virtual string Pembayaran
		{
			get { return entityData.Pembayaran; }
			set
			{
				if ( entityData.Pembayaran != value )
				{
					OnColumnChanging(TbHutangColumn.Pembayaran, entityData.Pembayaran);
					entityData.Pembayaran  = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(TbHutangColumn.Pembayaran, entityData.Pembayaran);
					this.OnPropertyChanged("Pembayaran");
				}
			}
		}

		///<summary>
		/// This property maps to the database column: <c>Keterangan</c> which is of type <c>varchar</c>.
		///</summary>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false,true)]
		public virtual string Keterangan
		{
			get { return entityData.Keterangan; }
			set
			{
				if ( entityData.Keterangan != value )
				{
					OnColumnChanging(TbHutangColumn.Keterangan, entityData.Keterangan);
					entityData.Keterangan  = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(TbHutangColumn.Keterangan, entityData.Keterangan);
					this.OnPropertyChanged("Keterangan");
				}
			}
		}

		///<summary>
		/// This property maps to the database column: <c>Perusahaan</c> which is of type <c>varchar</c>.
		///</summary>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false,true, 50)]
		public virtual string Perusahaan
		{
			get { return entityData.Perusahaan; }
			set
			{
				if ( entityData.Perusahaan != value )
				{
					OnColumnChanging(TbHutangColumn.Perusahaan, entityData.Perusahaan);
					entityData.Perusahaan  = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(TbHutangColumn.Perusahaan, entityData.Perusahaan);
					this.OnPropertyChanged("Perusahaan");
				}
			}
		}

		#endregion
		
		#region Misc Methods		

		/// <summary>
		/// Add The Validation Rules
		/// </summary>
		protected override void AddValidationRules()
		{
			// The three key text columns must be present; all five text columns limited here hold
			// at most 50 characters.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoBukti", "No Bukti"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoBukti", "No Bukti", 50));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoAkun", "No Akun"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoAkun", "No Akun", 50));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("KodeDetailHutang", "Kode Detail Hutang"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("KodeDetailHutang", "Kode Detail Hutang", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Pembayaran", "Pembayaran", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Perusahaan", "Perusahaan", 50));
		}

		///<summary>
		/// Gets the name of the underlying database table that the entity maps to.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public override string TableName
		{
			get { return "TB_Hutang"; }
		}
		
		///<summary>
		/// Gets the columns for the underlying database table that the entity maps to.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{
			get
			{ 
				string[] _tableColumns = new string[]{
				"NoBukti", 
				"NoAkun", 
				"KodeDetailHutang", 
				"TglTransaksi", 
				"TglPelunasan", 
				"Nominal", 
				"Pelunasan", 
				"Pembayaran", 
				"Keterangan", 
				"Perusahaan"
				};
				return _tableColumns ;
			}
		}

		///<summary>
		/// Raises the <see cref="CancelAddNew"/> event of the entity, when the entity is canceled during a call
		/// to <see cref="System.ComponentModel.IEditableObject.CancelEdit"/> before <see cref="System.ComponentModel.IEditableObject.EndEdit"/>.
		///</summary>
		public void OnCancelAddNew()
		{
			// Suppressed events also silence this notice.
			if (!SuppressEntityEvents)
			{
				// A local copy keeps the check and the call on the same delegate.
				CancelAddNewEventHandler handler = this.cancelAddNewHandler;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}		
		#endregion	
		
		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{    
			// A second BeginEdit while a transaction is open is ignored, so the backup always
			// holds the values from the first call.
			if (!inTxn)
			{
				// The backup is a field-by-field copy of the data block, so edits to entityData do
				// not reach it and CancelEdit can restore it whole.
				this.backupData = this.entityData.Clone() as TbHutangEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{       
			if (inTxn)
			{
				// Swapping in the backup also restores EntityState, since the state lives inside
				// the data block.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				// A row added through data binding and then cancelled is taken out of its list, so
				// an abandoned new row leaves no trace.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove(this as TbHutang);
				}
			}
		}

		void IEditableObject.EndEdit()
		{        		
			if (inTxn)
			{
				this.backupData = null;
				
				// Only a dirty record has its state moved; a new binding row with no edits just
				// stops being marked as new.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						// A binding-created row becomes Added so it is inserted on save, whatever
						// state it held before.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else 
					{
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
				}
				else
					this.bindingIsNew = false;
				
				// The transaction closes after the state update, so OnEntityChanged notices sent
				// from here on reach the parent list again.
				inTxn = false;
			}
		}
		#endregion
		
		#region Parent Property

		///<summary>
		/// Gets or sets the collection that holds this entity.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			
			set
			{
				parentCollection = value as TList<TbHutang>;
			}
		}
		
		private void OnEntityChanged()
		{
			// No notice is sent during a BeginEdit/EndEdit transaction or while events are
			// suppressed, and none when the record belongs to no list.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as TbHutang); 
			}
		}
		#endregion
		
		#region Copy Methods

		///<summary>
		///	Creates a new <see cref="TbHutang"/> instance and copies the members of this <see cref="TbHutang"/>.
		///</summary>
		///<remarks>
		///	This is a shallow copy operation.
		///</remarks>
		///<exception cref="CloneNotSupportedException">If object can't be cloned.</exception>
		protected virtual TbHutang Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			// The copy has its own data block, but reference values such as strings are shared,
			// which is why this is called shallow.
			TbHutang newCopy = new TbHutang();
			// The original is registered before any fields are copied, so a cloning pass that
			// meets this record again reuses the same copy; adding the same record twice to one
			// dictionary throws.
			existingCopies.Add(this, newCopy);

			// Events are off while the fields are filled, so the copy raises no column or
			// property-change notices for its own setup.
			newCopy.SuppressEntityEvents = true;
			newCopy.NoBukti = this.NoBukti;
			newCopy.OriginalNoBukti = this.OriginalNoBukti;
			newCopy.NoAkun = this.NoAkun;
			newCopy.OriginalNoAkun = this.OriginalNoAkun;
			newCopy.KodeDetailHutang = this.KodeDetailHutang;
			newCopy.OriginalKodeDetailHutang = this.OriginalKodeDetailHutang;
			newCopy.TglTransaksi = this.TglTransaksi;
			newCopy.OriginalTglTransaksi = this.OriginalTglTransaksi;
			newCopy.TglPelunasan = this.TglPelunasan;
			newCopy.Nominal = this.Nominal;
			newCopy.Pelunasan = this.Pelunasan;
			newCopy.Pembayaran = this.Pembayaran;
			newCopy.Keterangan = this.Keterangan;
			newCopy.Perusahaan = this.Perusahaan;
			// State is set last because each property setter above may have changed it.
			newCopy.EntityState = this.EntityState;
			// Events are turned back on so the copy behaves like any other record once returned.
			newCopy.SuppressEntityEvents = false;

			return newCopy;
		}

		///<summary>
		///	Creates a new <see cref="TbHutang"/> instance and copies the members of this <see cref="TbHutang"/>.
		///</summary>
		///<returns>A new <see cref="TbHutang"/> instance.</returns>
		///<remarks>This is a shallow copy operation.</remarks>
		public virtual TbHutang Copy()
		{
			return Copy(null);
		}

		///<summary>
		/// Creates a new object that is a copy of the current instance.
		///</summary>
		///<returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			return Copy(null);
		}

		///<summary>
		/// Creates a new object that is a copy of the current instance.
		///</summary>
		/// <param name="existingCopies">The existing copies.</param>
		///<returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		///		Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="x">x.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public static object MakeCopyOf(object x)
		{
			// A null input gives null rather than an error.
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		///		Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is tried first so the shared copies dictionary is passed on; plain
			// ICloneable is the fallback, and anything else throws.
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}		

		/// <summary>
		/// Create a clone of a object and save the data In Xml.
		/// </summary>
		/// <returns>The clone of the object. Changes made to the clone do not effect the original object.</returns>
		public virtual TbHutang DeepCopy()
		{		
			// Unlike Copy, this goes through EntityHelper, so the result shares no references with
			// this record.
			return EntityHelper.Clone<TbHutang>(this as TbHutang);
		}
		#endregion	
			
		#region Data Properties

		///<summary>
		/// Cancels any changes made to the property values.
		///</summary>
		public override void CancelChanges()
		{
			// Any open edit transaction is rolled back first, then the values are reset to the
			// last accepted snapshot.
			IEditableObject obj = this;
			obj.CancelEdit();
			// With no accepted snapshot yet, the current values are kept.
			if (_originalData != null)
			{
				// The snapshot is cloned, not shared, so later edits leave it intact for another
				// CancelChanges.
				this.entityData = _originalData.Clone() as TbHutangEntityData;
			}
		}

		///<summary>
		/// Accepts the changes made to this object. 
		///</summary>
		public override void AcceptChanges()
		{
			// The base class settles state first; then the current values become the new original
			// snapshot used by IsPropertyChanged and HasDataChanged.
			base.AcceptChanges();
			// Reset original data values
			_originalData = null;
			// Cloned so that later edits to entityData do not also change the snapshot.
			_originalData = entityData.Clone() as TbHutangEntityData;
			
		}
		/// <summary>
		/// Determines whether the specified TbHutangColumn has changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// <c>true</c> if the specified column has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TbHutangColumn column)
		{
			// Each column is compared with the snapshot taken by the last AcceptChanges; unknown
			// columns report no change.
			switch (column)
			{
				case TbHutangColumn.NoBukti:
					return entityData.NoBukti != _originalData.NoBukti;
				case TbHutangColumn.NoAkun:
					return entityData.NoAkun != _originalData.NoAkun;
				case TbHutangColumn.KodeDetailHutang:
					return entityData.KodeDetailHutang != _originalData.KodeDetailHutang;
				case TbHutangColumn.TglTransaksi:
					return entityData.TglTransaksi != _originalData.TglTransaksi;
				case TbHutangColumn.TglPelunasan:
				{
					Nullable<DateTime> current = this.entityData.TglPelunasan;
					Nullable<DateTime> original = _originalData.TglPelunasan;
					// A null date and a set date always differ; two set dates differ only by
					// value, and two nulls count as unchanged.
					return (current.HasValue != original.HasValue) ||
						(current.HasValue && current.GetValueOrDefault() != original.GetValueOrDefault());
				}
				case TbHutangColumn.Nominal:
				{
					Nullable<decimal> current = this.entityData.Nominal;
					Nullable<decimal> original = _originalData.Nominal;
					// Comparing the defaults alone would treat null and zero as the same amount;
					// the HasValue check keeps them distinct, so null against 0 reports a change.
					return (current.GetValueOrDefault() != original.GetValueOrDefault()) ||
						(current.HasValue != original.HasValue);
				}
				case TbHutangColumn.Pelunasan:
				{
					Nullable<decimal> current = this.entityData.Pelunasan;
					Nullable<decimal> original = _originalData.Pelunasan;
					return (current.GetValueOrDefault() != original.GetValueOrDefault()) ||
						(current.HasValue != original.HasValue);
				}
				case TbHutangColumn.Pembayaran:
					return entityData.Pembayaran != _originalData.Pembayaran;
				case TbHutangColumn.Keterangan:
					return entityData.Keterangan != _originalData.Keterangan;
				case TbHutangColumn.Perusahaan:
					return entityData.Perusahaan != _originalData.Perusahaan;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the data has changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if the data has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			// Each step keeps a true result once found, so the value says whether any column
			// differs from the snapshot.
			bool _changed =false;
			
			_changed = _changed || this.entityData.NoBukti != _originalData.NoBukti;
			_changed = _changed || this.entityData.NoAkun != _originalData.NoAkun;
			_changed = _changed || this.entityData.KodeDetailHutang != _originalData.KodeDetailHutang;
			_changed = _changed || this.entityData.TglTransaksi != _originalData.TglTransaksi;
			_changed = _changed || (this.TglPelunasan.HasValue != _originalData.TglPelunasan.HasValue) ||
				(this.TglPelunasan.HasValue && this.TglPelunasan.GetValueOrDefault() !=
				_originalData.TglPelunasan.GetValueOrDefault());
			_changed = _changed || (this.Nominal.GetValueOrDefault() !=
				_originalData.Nominal.GetValueOrDefault()) ||
				(this.Nominal.HasValue != _originalData.Nominal.HasValue);
			_changed = _changed || (this.Pelunasan.GetValueOrDefault() !=
				_originalData.Pelunasan.GetValueOrDefault()) ||
				(this.Pelunasan.HasValue != _originalData.Pelunasan.HasValue);
			_changed = _changed || this.entityData.Pembayaran != _originalData.Pembayaran;
			_changed = _changed || this.entityData.Keterangan != _originalData.Keterangan;
			_changed = _changed || this.entityData.Perusahaan != _originalData.Perusahaan;
			
			return _changed;
		}

		/// <summary>
		/// Gets the original entity.
		/// </summary>
		/// <returns>The original entity</returns>
		public TbHutang GetOriginalEntity()
		{
			// With no accepted snapshot there is no earlier version, so a copy of the current
			// values is returned.
			if (_originalData != null)
				return TbHutangBase.CreateTbHutang(_originalData.NoBukti, _originalData.NoAkun, _originalData.KodeDetailHutang, _originalData.TglTransaksi, _originalData.TglPelunasan, _originalData.Nominal, _originalData.Pelunasan, _originalData.Pembayaran, _originalData.Keterangan, _originalData.Perusahaan);
			else
				return (TbHutang)this.Clone();
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		/// <remarks>
		/// ValueEquals(this, (TbHutangBase)obj);
		/// </remarks>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to a record.
			if (Object1 == null || Object1 == System.DBNull.Value || !(Object1 is TbHutangBase))
				return false;

			return ValueEquals(this, (TbHutangBase) Object1);
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="Object.GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table. 
		/// </summary>
		/// <returns>A hash code for the current <see cref="T:Object"></see>.
		/// </returns>
		public override int GetHashCode()
		{
			// Built from the same fields that ValueEquals compares, so records that are equal by
			// value get the same hash.
			return  
				(this.NoBukti == null ? string.Empty : this.NoBukti).GetHashCode() ^
				(this.NoAkun == null ? string.Empty : this.NoAkun).GetHashCode() ^
				(this.KodeDetailHutang == null ? string.Empty : this.KodeDetailHutang).GetHashCode() ^
				this.TglTransaksi.GetHashCode() ^
				(!this.TglPelunasan.HasValue ? string.Empty : this.TglPelunasan.ToString()).GetHashCode() ^
				(!this.Nominal.HasValue ? string.Empty : this.Nominal.ToString()).GetHashCode() ^
				(!this.Pelunasan.HasValue ? string.Empty : this.Pelunasan.ToString()).GetHashCode() ^
				(this.Pembayaran == null ? string.Empty : this.Pembayaran.ToString()).GetHashCode() ^
				(this.Keterangan == null ? string.Empty : this.Keterangan.ToString()).GetHashCode() ^
				(this.Perusahaan == null ? string.Empty : this.Perusahaan.ToString()).GetHashCode()				
				;
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="TbHutangBase"/> is equal to this instance.
		/// </summary>
		/// <param name="toObject">The <see cref="TbHutangBase"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="TbHutangBase"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		/// <remarks>
		/// For internal use only. Use a ValueExpression isntead.</remarks>
		public virtual bool Equals(TbHutangBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}		

		/// <summary>
		/// Determines whether the specified <see cref="TbHutangBase"/> are value equal to this instance.
		/// </summary>
		/// <param name="Object1">The <see cref="TbHutangBase"/> to compare with this instance.</param>
		/// <param name="Object2">The <see cref="TbHutangBase"/> to compare with this instance.</param>
		public static bool ValueEquals(TbHutangBase Object1, TbHutangBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;

			// Exactly one side is null here, so the records differ; both-null has already returned
			// true above.
			if( (Object1 == null) ^ (Object2 == null)) 
				return false;

			// Every field is checked even after a mismatch is found, so the result is false if any
			// single field differs.
			bool _equals = true;

			if (Object1.NoBukti != Object2.NoBukti)
				_equals = false;
			if (Object1.NoAkun != Object2.NoAkun)
				_equals = false;
			if (Object1.KodeDetailHutang != Object2.KodeDetailHutang)
				_equals = false;
			if (Object1.TglTransaksi != Object2.TglTransaksi)
				_equals = false;
			// A null settlement date never equals a set one; the value comparison runs only when
			// both sides have a date.
			if (Object1.TglPelunasan.HasValue != Object2.TglPelunasan.HasValue)
				_equals = false;
			else if (Object1.TglPelunasan.HasValue && Object2.TglPelunasan.HasValue &&
				Object1.TglPelunasan.GetValueOrDefault()!= Object2.TglPelunasan.GetValueOrDefault())
				_equals = false;
			if (Object1.Nominal.GetValueOrDefault() != Object2.Nominal.GetValueOrDefault())
				_equals = false;
			else if (Object1.Nominal.HasValue != Object2.Nominal.HasValue)
				_equals = false;
			if (Object1.Pelunasan.GetValueOrDefault() != Object2.Pelunasan.GetValueOrDefault())
				_equals = false;
			else if (Object1.Pelunasan.HasValue != Object2.Pelunasan.HasValue)
				_equals = false;
			// Both null counts as equal, and exactly one null counts as different; only two
			// non-null strings are compared by content.
			if ((Object1.Pembayaran != null) && (Object2.Pembayaran != null))
			{
				if (Object1.Pembayaran != Object2.Pembayaran)
					_equals = false;
			}
			else if ((Object1.Pembayaran == null) ^ (Object2.Pembayaran == null))
			{
					_equals = false;
			}
			if ((Object1.Keterangan != null) && (Object2.Keterangan != null))
			{
				if (Object1.Keterangan != Object2.Keterangan)
					_equals = false;
			}
			else if ((Object1.Keterangan == null) ^ (Object2.Keterangan == null))
			{
					_equals = false;
			}
			if ((Object1.Perusahaan != null) && (Object2.Perusahaan != null))
			{
				if (Object1.Perusahaan != Object2.Perusahaan)
					_equals = false;
			}
			else if ((Object1.Perusahaan == null) ^ (Object2.Perusahaan == null))
			{
					_equals = false;
			}

			return _equals;
		}
		#endregion	
		
		#region ISite Members

		/// <summary>
		/// Hosts the entity in a site.
		/// </summary>
		[Browsable(false), XmlIgnore, SoapIgnore]
		public ISite Site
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

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="Dispose"/> method.
		/// </summary>
		public event EventHandler Disposed
		{
			add
			{ 
				disposedHandler += new EventHandler(value);
			}
			remove
			{ 
				disposedHandler -= new EventHandler(value);
			}
		}

		/// <summary>
		/// Releases the resources used by the <see cref="TbHutang"/>.
		/// </summary>
		public virtual void Dispose()
		{
			// The list link is dropped before Disposed is raised, so handlers see a record that no
			// longer belongs to a list.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// A local copy keeps the check and the call on the same delegate.
				EventHandler handler = disposedHandler;
				if(handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion
		#region IEntityId<TbHutangKey> Members
		private TbHutangKey _entityId;
			
		/// <summary>
		/// Gets or sets id representing this Entity.
		/// </summary>
		[XmlIgnore]
		public virtual TbHutangKey EntityId
		{
			get
			{ 
				// The key is created on first use and bound to this record, so the setters above
				// can write to it.
				if (_entityId == null)
				{
					_entityId = new TbHutangKey(this);
				}				
				
				return _entityId;
			}
			set
			{
				// An assigned key is pointed back at this record; a null assignment clears the
				// key, and the next read builds a new one.
				if (value != null)
				{					
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		#endregion
		
		#region Change Tracking

		///<summary>
		///	Gets or sets a value indicating the current state of the object for change tracking purposes.
		///</summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				// State is kept in the data block so that cloning, backup and restore carry it
				// with the values.
				return entityData.EntityState;
			}
			set
			{
				entityData.EntityState = value;
			}
		}

		/// <summary>
		/// Gets or sets the current entityTrackingKey for change tracking purposes.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the four key columns and then cached, so later changes to those
				// columns do not alter it.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TbHutang").Append("|").Append( NoBukti.ToString()).Append("|").Append( NoAkun.ToString()).Append("|").Append( KodeDetailHutang.ToString()).Append("|").Append( TglTransaksi.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the key cannot be cleared through this setter.
				if( value != null)
					entityTrackingKey = value;
			}
		}
		#endregion
			
		#region ToString Method

		/// <summary>
		/// Printable representation of the values of the entity.
		/// </summary>
		public override string ToString()
		{
			// Null optional values print as empty text, and the error line appears only when Error
			// is not empty.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
					"{11}{10}- NoBukti: {0}{10}- NoAkun: {1}{10}- KodeDetailHutang: {2}{10}- TglTransaksi: {3}{10}- TglPelunasan: {4}{10}- Nominal: {5}{10}- Pelunasan: {6}{10}- Pembayaran: {7}{10}- Keterangan: {8}{10}- Perusahaan: {9}{10}{12}", 
					NoBukti,
					NoAkun,
					KodeDetailHutang, 
					TglTransaksi,
					(!TglPelunasan.HasValue ? string.Empty : TglPelunasan.ToString()),
					(!Nominal.HasValue ? string.Empty : Nominal.ToString()),
					(!Pelunasan.HasValue ? string.Empty : Pelunasan.ToString()),
					(Pembayaran == null ? string.Empty : Pembayaran.ToString()),
					(Keterangan == null ? string.Empty : Keterangan.ToString()),
					(Perusahaan == null ? string.Empty : Perusahaan.ToString()),
					System.Environment.NewLine, GetType(), (Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", Error)));
		}
		#endregion
		
		#region Column Events

		/// <summary>
		/// Fires the <see cref="ColumnChanging"/> event.
		/// </summary>
		public virtual void OnColumnChanging(TbHutangColumn column)
		{
			this.OnColumnChanging(column, null);
			
		}
		
		/// <summary>
		/// Fires the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(TbHutangColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Fires the <see cref="ColumnChanging"/> event.
		/// </summary>
		public virtual void OnColumnChanging(TbHutangColumn column, object value)
		{
			// A tracked record that is not newly added leaves the entity manager's tracking on its
			// first edit when changed entities are not kept tracked, so stale cached copies are
			// not handed out.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);			
			
			if (!SuppressEntityEvents)
			{
				TbHutangEventHandler handler = this.columnChangingHandler;
				if (handler != null)
				{
					handler(this, new TbHutangEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Fires the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(TbHutangColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TbHutangEventHandler handler = this.columnChangedHandler;
				if (handler != null)
				{
					handler(this, new TbHutangEventArgs(column, value)); 
				}
				// The parent collection is told of the change only while events are not
				// suppressed, and OnEntityChanged also skips it during an edit transaction.
				OnEntityChanged();
			}
		}
		#endregion
	}	
}
