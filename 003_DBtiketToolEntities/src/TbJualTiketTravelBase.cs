using System;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.CompilerServices;

using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// This class is the base class for any <see cref="TbJualTiketTravel"/> that is 
	/// serializeable.
	/// </summary>
	/// <remarks>
	/// This class must be public and must be inheritable.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public abstract class TbJualTiketTravelBase : EntityBase, ITbJualTiketTravel, IEntityId<TbJualTiketTravelKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, System.ComponentModel.IComponent, System.IDisposable, INotifyPropertyChanged
	{
		#region Private Members
		private TbJualTiketTravelBase.TbJualTiketTravelEntityData entityData;
		private TbJualTiketTravelBase.TbJualTiketTravelEntityData _originalData;
		private TbJualTiketTravelBase.TbJualTiketTravelEntityData backupData;
		
		/// <summary>
		/// String that holds the localized entity tracking key.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// The parent list is not serialized, so a deserialized entity is detached and does not
		/// notify any list.
		/// </summary>
		[NonSerialized]
		private TList<TbJualTiketTravel> parentCollection;
		#endregion 
		
		#region Events

		[field:NonSerialized]
		public event TbJualTiketTravelEventHandler ColumnChanging;
		[field:NonSerialized]
		public event TbJualTiketTravelEventHandler ColumnChanged;

		#endregion		


		private bool inTxn = false;


		#region Constructors
		
		///<summary>
		/// Creates a new instance of the <see cref="TbJualTiketTravelBase"/> class.
		///</summary>
		public TbJualTiketTravelBase()
		{
			// Each instance gets its own data container, so the setters never start from a null
			// entityData.
			this.entityData = new TbJualTiketTravelBase.TbJualTiketTravelEntityData();
			this.backupData = null;
		}
		
		///<summary>
		/// Creates a new instance of the <see cref="TbJualTiketTravelBase"/> class.
		///</summary>
		public TbJualTiketTravelBase(System.Nullable<DateTime> _tgltrans, System.String _nobooking, System.String _nama, System.String _kodeagen, System.String _kodetravel, System.String _tujuan, System.Nullable<decimal> _harga, System.Nullable<decimal> _jumlah, System.String _ket, System.Nullable<DateTime> _tglberangkat, System.Nullable<DateTime> _jam, System.Nullable<decimal> _total, System.Nullable<decimal> _diskon, System.Nullable<decimal> _bayar, System.Nullable<decimal> _sisa, System.Nullable<decimal> _komisi)
		{
			this.entityData = new TbJualTiketTravelBase.TbJualTiketTravelEntityData();
			this.backupData = null;
	
			this.Tgltrans = _tgltrans;
			this.Nobooking = _nobooking;
			this.Nama = _nama;
			this.Kodeagen = _kodeagen;
			this.Kodetravel = _kodetravel;
			this.Tujuan = _tujuan;
			this.Harga = _harga;
			this.Jumlah = _jumlah;
			this.Ket = _ket;
			this.Tglberangkat = _tglberangkat;
			this.Jam = _jam;
			this.Total = _total;
			this.Diskon = _diskon;
			this.Bayar = _bayar;
			this.Sisa = _sisa;
			this.Komisi = _komisi;
		}
		#endregion 
		
		#region String Property Public Static Creator

		/// <summary>
		/// Creates a new <see cref="TbJualTiketTravel"/> instance and points the
		/// property values at the strings passed in.
		/// </summary>
		/// <returns>A new <see cref="TbJualTiketTravel"/> instance.</returns>
		public static TbJualTiketTravel CreateTbJualTiketTravel(System.Nullable<DateTime> _tgltrans, System.String _nobooking, System.String _nama, System.String _kodeagen, System.String _kodetravel, System.String _tujuan, System.Nullable<decimal> _harga, System.Nullable<decimal> _jumlah, System.String _ket, System.Nullable<DateTime> _tglberangkat, System.Nullable<DateTime> _jam, System.Nullable<decimal> _total, System.Nullable<decimal> _diskon, System.Nullable<decimal> _bayar, System.Nullable<decimal> _sisa, System.Nullable<decimal> _komisi)
		{
			TbJualTiketTravel newTbJualTiketTravel = new TbJualTiketTravel();
			newTbJualTiketTravel.Tgltrans = _tgltrans;
			newTbJualTiketTravel.Nobooking = _nobooking;
			newTbJualTiketTravel.Nama = _nama;
			newTbJualTiketTravel.Kodeagen = _kodeagen;
			newTbJualTiketTravel.Kodetravel = _kodetravel;
			newTbJualTiketTravel.Tujuan = _tujuan;
			newTbJualTiketTravel.Harga = _harga;
			newTbJualTiketTravel.Jumlah = _jumlah;
			newTbJualTiketTravel.Ket = _ket;
			newTbJualTiketTravel.Tglberangkat = _tglberangkat;
			newTbJualTiketTravel.Jam = _jam;
			newTbJualTiketTravel.Total = _total;
			newTbJualTiketTravel.Diskon = _diskon;
			newTbJualTiketTravel.Bayar = _bayar;
			newTbJualTiketTravel.Sisa = _sisa;
			newTbJualTiketTravel.Komisi = _komisi;
			return newTbJualTiketTravel;
		}
		#endregion 
		
		#region Properties	
	
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]			
		public virtual System.Nullable<DateTime> Tgltrans
		{
			get
			{
				return this.entityData.Tgltrans; 
			}
			
			set
			{	
				if (this.entityData.Tgltrans == value)
					return;
								
				// The Changing event gets the old value, and Changed below gets the new one.
				this.OnColumnChanging(TbJualTiketTravelColumn.Tgltrans, this.entityData.Tgltrans);
				this.entityData.Tgltrans = value;
												
				// Only Unchanged moves to Changed; Added and Deleted are kept so an unsaved row is
				// not turned into an update.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketTravelColumn.Tgltrans, this.entityData.Tgltrans);
				this.OnPropertyChanged("Tgltrans");
			}
		}
	
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(true)]		
		public virtual System.String Nobooking
		{
			get
			{
				return this.entityData.Nobooking; 
			}
			
			set
			{
				// Setting an equal value returns early, so no events fire and EntityState stays
				// Unchanged.
				if (this.entityData.Nobooking == value)
					return;
								
				this.OnColumnChanging(TbJualTiketTravelColumn.Nobooking, this.entityData.Nobooking);
				this.entityData.Nobooking = value;
				// The key object is kept in step with the booking number, the key column, so
				// EntityId always names the current booking.
				this.EntityId.Nobooking = value;
												
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketTravelColumn.Nobooking, this.entityData.Nobooking);
				this.OnPropertyChanged("Nobooking");
			}
		}
	
		[Browsable(false)]		
		public virtual System.String OriginalNobooking
		{
			get
			{
				return this.entityData.OriginalNobooking;
			}
			set
			{
				// The original booking number is stored with no events and no state change, so it
				// can hold the pre-edit key for updates where the key column itself changes.
				this.entityData.OriginalNobooking = value;
			}
		}
	
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		[Description("")]			
		public virtual System.String Nama
		{
			get
			{
				return this.entityData.Nama; 
			}
			
			set
			{	
				if (this.entityData.Nama == value)
					return;
								
				this.OnColumnChanging(TbJualTiketTravelColumn.Nama, this.entityData.Nama);
				this.entityData.Nama = value;
												
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketTravelColumn.Nama, this.entityData.Nama);
				this.OnPropertyChanged("Nama");
			}
		}
	
		[DataObjectField(false, false, true, 50)]
		[Description("")]	
		[Bindable(true)]	
		public virtual System.String Kodeagen
		{
			get
			{
				return this.entityData.Kodeagen; 
			}
			
			set
			{	
				if (this.entityData.Kodeagen == value)
					return;
								
				this.OnColumnChanging(TbJualTiketTravelColumn.Kodeagen, this.entityData.Kodeagen);
				this.entityData.Kodeagen = value;
												
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketTravelColumn.Kodeagen, this.entityData.Kodeagen);
				this.OnPropertyChanged("Kodeagen");
			}
		}
	
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		[Description("")]			
		public virtual System.String Kodetravel
		{
			get
			{
				return this.entityData.Kodetravel; 
			}
			
			set
			{	
				if (this.entityData.Kodetravel == value)
					return;
								
				this.OnColumnChanging(TbJualTiketTravelColumn.Kodetravel, this.entityData.Kodetravel);
				this.entityData.Kodetravel = value;
												
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketTravelColumn.Kodetravel, this.entityData.Kodetravel);
				this.OnPropertyChanged("Kodetravel");
			}
		}
	
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(true)]		
		public virtual System.String Tujuan
		{
			get
			{
				return this.entityData.Tujuan; 
			}
			
			set
			{
				if (this.entityData.Tujuan == value)
					return;
								
				this.OnColumnChanging(TbJualTiketTravelColumn.Tujuan, this.entityData.Tujuan);
				this.entityData.Tujuan = value;
												
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketTravelColumn.Tujuan, this.entityData.Tujuan);
				this.OnPropertyChanged("Tujuan");
			}
		}
	
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]			
		public virtual System.Nullable<decimal> Harga
		{
			get
			{
				return this.entityData.Harga; 
			}
			
			set
			{	
				if (this.entityData.Harga == value)
					return;
								
				this.OnColumnChanging(TbJualTiketTravelColumn.Harga, this.entityData.Harga);
				this.entityData.Harga = value;
												
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketTravelColumn.Harga, this.entityData.Harga);
				this.OnPropertyChanged("Harga");
			}
		}
	
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]			
		public virtual System.Nullable<decimal> Jumlah
		{
			get
			{
				return this.entityData.Jumlah; 
			}
			
			set
			{	
				if (this.entityData.Jumlah == value)
					return;
								
				this.OnColumnChanging(TbJualTiketTravelColumn.Jumlah, this.entityData.Jumlah);
				this.entityData.Jumlah = value;
												
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketTravelColumn.Jumlah, this.entityData.Jumlah);
				this.OnPropertyChanged("Jumlah");
			}
		}
	
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		[Description("")]			
		public virtual System.String Ket
		{
			get
			{
				return this.entityData.Ket; 
			}
			
			set
			{	
				if (this.entityData.Ket == value)
					return;
								
				this.OnColumnChanging(TbJualTiketTravelColumn.Ket, this.entityData.Ket);
				this.entityData.Ket = value;
												
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketTravelColumn.Ket, this.entityData.Ket);
				this.OnPropertyChanged("Ket");
			}
		}
	
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]			
		public virtual System.Nullable<DateTime> Tglberangkat
		{
			get
			{
				return this.entityData.Tglberangkat; 
			}
			
			set
			{	
				if (this.entityData.Tglberangkat == value)
					return;
								
				this.OnColumnChanging(TbJualTiketTravelColumn.Tglberangkat, this.entityData.Tglberangkat);
				this.entityData.Tglberangkat = value;
												
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketTravelColumn.Tglberangkat, this.entityData.Tglberangkat);
				this.OnPropertyChanged("Tglberangkat");
			}
		}
	
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]			
		public virtual System.Nullable<DateTime> Jam
		{
			get
			{
				return this.entityData.Jam; 
			}
			
			set
			{	
				if (this.entityData.Jam == value)
					return;
								
				this.OnColumnChanging(TbJualTiketTravelColumn.Jam, this.entityData.Jam);
				this.entityData.Jam = value;
												
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketTravelColumn.Jam, this.entityData.Jam);
				this.OnPropertyChanged("Jam");
			}
		}
	
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]			
		public virtual System.Nullable<decimal> Total
		{
			get
			{
				return this.entityData.Total; 
			}
			
			set
			{	
				if (this.entityData.Total == value)
					return;
								
				this.OnColumnChanging(TbJualTiketTravelColumn.Total, this.entityData.Total);
				this.entityData.Total = value;
												
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketTravelColumn.Total, this.entityData.Total);
				this.OnPropertyChanged("Total");
			}
		}
	
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]			
		public virtual System.Nullable<decimal> Diskon
		{
			get
			{
				return this.entityData.Diskon; 
			}
			
			set
			{	
				if (this.entityData.Diskon == value)
					return;
								
				this.OnColumnChanging(TbJualTiketTravelColumn.Diskon, this.entityData.Diskon);
				this.entityData.Diskon = value;
												
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketTravelColumn.Diskon, this.entityData.Diskon);
				this.OnPropertyChanged("Diskon");
			}
		}
	
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]			
		public virtual System.Nullable<decimal> Bayar
		{
			get
			{
				return this.entityData.Bayar; 
			}
			
			set
			{	
				if (this.entityData.Bayar == value)
					return;
								
				this.OnColumnChanging(TbJualTiketTravelColumn.Bayar, this.entityData.Bayar);
				this.entityData.Bayar = value;
												
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketTravelColumn.Bayar, this.entityData.Bayar);
				this.OnPropertyChanged("Bayar");
			}
		}
	
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]			
		public virtual System.Nullable<decimal> Sisa
		{
			get
			{
				return this.entityData.Sisa; 
			}
			
			set
			{	
				if (this.entityData.Sisa == value)
					return;
								
				this.OnColumnChanging(TbJualTiketTravelColumn.Sisa, this.entityData.Sisa);
				this.entityData.Sisa = value;
												
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketTravelColumn.Sisa, this.entityData.Sisa);
				this.OnPropertyChanged("Sisa");
			}
		}
	
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]			
		public virtual System.Nullable<decimal> Komisi
		{
			get
			{
				return this.entityData.Komisi; 
			}
			
			set
			{	
				if (this.entityData.Komisi == value)
					return;
								
				this.OnColumnChanging(TbJualTiketTravelColumn.Komisi, this.entityData.Komisi);
				this.entityData.Komisi = value;
												
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbJualTiketTravelColumn.Komisi, this.entityData.Komisi);
				this.OnPropertyChanged("Komisi");
			}
		}
		#endregion 
		
		#region Source Property

		[XmlIgnore]
		[Browsable(false)]
		[Bindable(true)]		
		public virtual TbTravel KodetravelSource
		{
			get { return this.entityData.KodetravelSource; }
			set { this.entityData.KodetravelSource = value; }
		}
		#endregion 

		#region Validation

		/// <summary>
		/// Adds validation rules for this object.
		/// </summary>
		protected override void AddValidationRules()
		{			
			// Nobooking is the only required field; the other text fields may be null but are
			// limited to 50 characters, as their column lengths are.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Nobooking", "Nobooking"));
			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,new CommonRules.MaxLengthRuleArgs("Nobooking", "Nobooking", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,new CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,new CommonRules.MaxLengthRuleArgs("Kodeagen", "Kodeagen", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,new CommonRules.MaxLengthRuleArgs("Kodetravel", "Kodetravel", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,new CommonRules.MaxLengthRuleArgs("Tujuan", "Tujuan", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,new CommonRules.MaxLengthRuleArgs("Ket", "Ket", 50));
		}
		#endregion
	
		#region Accessors

		/// <summary>
		/// Gets the name of the database table that the <see cref="TbJualTiketTravel"/> instances load their data from.
		/// </summary>
		/// <value>The name of the database table that is tied to a given instance of the <see cref="TbJualTiketTravel"/> class.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName {
			get { return "TBJualTiketTravel"; } 
		} 

		
		/// <summary>
		/// Gets the column names of the table that the <see cref="TbJualTiketTravel"/> instances load their data from.
		/// </summary>
		/// <value>The column names of the database table 
		///	that is tied to a given instance of the <see cref="TbJualTiketTravel"/> class.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns { 

			get{
				// The order follows the column layout, from tgltrans at index 0 to komisi at 15;
				// code reading columns by index relies on it.
				string[] temp = new string[16];
				temp[0] = "tgltrans";			
				temp[1] = "nobooking";			
				temp[2] = "nama";			
				temp[3] = "kodeagen";			
				temp[4] = "kodetravel";			
				temp[5] = "tujuan";			
				temp[6] = "harga";			
				temp[7] = "jumlah";			
				temp[8] = "ket";			
				temp[9] = "tglberangkat";			
				temp[10] = "jam";			
				temp[11] = "total";			
				temp[12] = "diskon";			
				temp[13] = "bayar";			
				temp[14] = "sisa";			
				temp[15] = "komisi";
				return temp;
			}
		} 

		#endregion
	
		#region Delegates and Events
	
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	    [NonSerialized]
	    private CancelAddNewEventHandler canceladdnewEvent;
	    
        /// <summary>
        /// Occurs when a new <see cref="TbJualTiketTravel"/> instance is cancelled pending being added.
        /// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			add
			{
				// Handlers are added and removed under a lock on this instance, so concurrent
				// subscribers do not lose each other's delegates.
				lock (this)
				{
					this.canceladdnewEvent = (CancelAddNewEventHandler) Delegate.Combine(this.canceladdnewEvent, value);
				}
			}
			
			remove
			{
				lock (this)
				{
					this.canceladdnewEvent = (CancelAddNewEventHandler) Delegate.Remove(this.canceladdnewEvent, value);
				}
			}
		}

		/// <summary>
		/// This event is fires when a new instance of <see cref="TbJualTiketTravel"/> is canceled.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed entity events silence the cancel notification as well as column changes.
			if (!this.SuppressEntityEvents)
			{	
				// The delegate is read into a local first, so a handler removed on another thread
				// between the check and the call cannot cause a null call.
				CancelAddNewEventHandler handler = this.canceladdnewEvent;
				if (null != handler)
				{	
					handler(this, EventArgs.Empty );
				}
			}
		}			

		#endregion 
		
		#region Column Changed/Changing Events	
		/// <summary>
		/// This method manages changes that occur in the database columns.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanging(TbJualTiketTravelColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// This method is called when a column value has is changed.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanged(TbJualTiketTravelColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// This method manages changes that occur in the database columns.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public virtual void OnColumnChanging(TbJualTiketTravelColumn column, object value)
		{			
			// Once an entity that is not Added changes and the manager does not track changed
			// entities, it leaves the tracking store, so a later lookup by key cannot return the
			// edited instance.
			if(this.IsEntityTracked && this.EntityState != EntityState.Added &&
				!EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);

			if(!this.SuppressEntityEvents)
			{
				TbJualTiketTravelEventHandler handler = this.ColumnChanging; 
				if(handler != null)
				{
					handler(this, new TbJualTiketTravelEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// This method is called when a column value is changed.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public virtual void OnColumnChanged(TbJualTiketTravelColumn column, object value)
		{
			// With events suppressed, neither handlers nor the parent list are told of the change.
			if(!this.SuppressEntityEvents)
			{
				TbJualTiketTravelEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new TbJualTiketTravelEventArgs(column, value));
				}
				this.OnEntityChanged();
			}
		}
		#endregion
		
		#region ICloneable
		
		#region Copy

		/// <summary>
		/// Creates a new <see cref="TbJualTiketTravel"/> instance and copies the members of this <see cref="TbJualTiketTravel"/>.
		/// </summary>
		/// <returns>A new <see cref="TbJualTiketTravel"/> instance.</returns>
		/// <remarks>If a deep copy is needed, use the <see cref="DeepCopy()"/> method instead.</remarks>
		protected virtual TbJualTiketTravel Copy(System.Collections.IDictionary existingCopies)
		{			
			if (existingCopies == null)
			{	
				existingCopies = new Hashtable();
			} 
			
			TbJualTiketTravel newTbJualTiketTravel = new TbJualTiketTravel() ;
			// The copy is registered before its fields are filled, so a related object that points
			// back here reuses this copy instead of recursing without end.
			existingCopies.Add(this, newTbJualTiketTravel);			
			// Events are suppressed while fields are copied, so the copy does not raise change
			// events or notify a parent list for each field.
			newTbJualTiketTravel.SuppressEntityEvents = true;
			newTbJualTiketTravel.Tgltrans = this.Tgltrans;
			newTbJualTiketTravel.Nobooking = this.Nobooking;
			// OriginalNobooking is copied as well, so a copy can still find the stored row after
			// its key changes.
			newTbJualTiketTravel.OriginalNobooking = this.OriginalNobooking;
			newTbJualTiketTravel.Nama = this.Nama;
			newTbJualTiketTravel.Kodeagen = this.Kodeagen;
			newTbJualTiketTravel.Kodetravel = this.Kodetravel;
			newTbJualTiketTravel.Tujuan = this.Tujuan;
			newTbJualTiketTravel.Harga = this.Harga;
			newTbJualTiketTravel.Jumlah = this.Jumlah;
			newTbJualTiketTravel.Ket = this.Ket;
			newTbJualTiketTravel.Tglberangkat = this.Tglberangkat;
			newTbJualTiketTravel.Jam = this.Jam;
			newTbJualTiketTravel.Total = this.Total;
			newTbJualTiketTravel.Diskon = this.Diskon;
			newTbJualTiketTravel.Bayar = this.Bayar;
			newTbJualTiketTravel.Sisa = this.Sisa;
			newTbJualTiketTravel.Komisi = this.Komisi;
			// A travel record already copied in this pass is reused, so two entities that share
			// one source still share one copy.
			if (this.KodetravelSource != null && existingCopies.Contains(this.KodetravelSource))
				newTbJualTiketTravel.KodetravelSource = existingCopies[this.KodetravelSource] as TbTravel;
			else
				newTbJualTiketTravel.KodetravelSource = TbJualTiketTravelBase.MakeCopyOf(this.KodetravelSource, existingCopies) as TbTravel;
			// The source state is applied last because the setters above may have changed the
			// copy's state.
			newTbJualTiketTravel.EntityState = this.EntityState;
			newTbJualTiketTravel.SuppressEntityEvents = false;
			return newTbJualTiketTravel;
		}
		
		/// <summary>
		/// Creates a new <see cref="TbJualTiketTravel"/> instance and copies the members of this <see cref="TbJualTiketTravel"/>.
		/// </summary>
		/// <returns>A new <see cref="TbJualTiketTravel"/> instance.</returns>
		/// <remarks>If a deep copy is needed, use the <see cref="DeepCopy()"/> method instead.</remarks>
		public virtual TbJualTiketTravel Copy()
		{							
			return this.Copy(null);
		}
		#endregion
	
		#region Clone	

		/// <summary>
		/// Returns a strongly typed copy of this <see cref="TbJualTiketTravel"/> instance.
		/// </summary>
		/// <returns>A strongly typed copy of this <see cref="TbJualTiketTravel"/> instance.</returns>
		public object Clone()
		{	
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a strongly typed copy of this TbJualTiketTravel instance, reusing the copies already made.
		/// </summary>
		/// <param name="existingCopies">The objects already copied, mapped to their copies.</param>
		/// <returns>A strongly typed copy of this TbJualTiketTravel instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		#endregion
    
		#region MakeCopyOf
    
        /// <summary>
        /// Returns a copy of the specified object. 
        /// </summary>
		public static object MakeCopyOf(object x)
		{	
			if (x == null)
			{	
				return null;
			}
			
			if (x is ICloneable)			
			{	
				return ((ICloneable) x).Clone();		
			}
			else			
			{	
				// Objects that cannot be cloned throw rather than being shared between the
				// original and the copy.
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface."); 
			}
		}
		
        /// <summary>
        /// Returns a copy of the specified object. 
        /// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{	
			if (x == null)
			{	
				return null;
			}
			
			// ICloneableEx is tried first so the shared map of copies is passed on; plain
			// ICloneable loses that map and may copy an object twice.
			if (x is ICloneableEx)			
			{	
				return ((ICloneableEx) x).Clone(existingCopies);		
			}
			else if (x is ICloneable)			
			{	
				return ((ICloneable) x).Clone();		
			}
			else			
			{	
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface."); 
			}
		}
			
		#endregion
    
		#region DeepCopy

        /// <summary>
        /// Creates and returns a deep copy of this <see cref="TbJualTiketTravel"/> object.
        /// </summary>        
        /// <returns>Returns a deep copy of this <see cref="TbJualTiketTravel"/> object.</returns>
        public virtual TbJualTiketTravel DeepCopy()
		{			
			return EntityHelper.Clone<TbJualTiketTravel>(this as TbJualTiketTravel);
		}
		#endregion		
	
		#endregion
	
		#region Methods
	
		/// <summary>
		/// Reverts all changes made to the entity since it was last loaded or since the last SubmitChanges call.
		/// </summary>
		public override void CancelChanges()
		{		
			((IEditableObject) this).CancelEdit();
			// When no original snapshot exists, as on an entity never loaded or accepted, the
			// current values are kept.
			if (this._originalData != null)
			{
				// A clone is restored rather than the snapshot itself, so edits after the cancel
				// cannot change the kept original.
				this.entityData = this._originalData.Clone() as TbJualTiketTravelEntityData;
			}
		}
		
		/// <summary>
		/// AcceptChanges
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a clone taken after the base accept, so IsPropertyChanged and
			// HasDataChanged compare against the values as they were just accepted.
			this._originalData = this.entityData.Clone() as TbJualTiketTravelEntityData;
		}
		
		/// <summary>
		/// Determines whether the specified column value has been modified.
		/// </summary>
		/// <param name="column"></param>
		/// <returns>
		/// <c>true</c> if the specified column value has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TbJualTiketTravelColumn column)
		{
			// This reads _originalData without a null check, so it may only be called after
			// AcceptChanges or CancelChanges has set a snapshot.
			switch (column)
			{
				case TbJualTiketTravelColumn.Tgltrans:
					// The exclusive-or is true when exactly one side is null, which counts as a
					// change; when both are null the next line returns false.
					if ( entityData.Tgltrans == null ^ this._originalData.Tgltrans == null )
						return true;
					return entityData.Tgltrans != null  && 
						   entityData.Tgltrans.GetValueOrDefault() != this._originalData.Tgltrans.GetValueOrDefault();
				case TbJualTiketTravelColumn.Nobooking:
					return entityData.Nobooking != this._originalData.Nobooking;
				case TbJualTiketTravelColumn.Nama:
					return entityData.Nama != this._originalData.Nama;
				case TbJualTiketTravelColumn.Kodeagen:
					return entityData.Kodeagen != this._originalData.Kodeagen;
				case TbJualTiketTravelColumn.Kodetravel:
					return entityData.Kodetravel != this._originalData.Kodetravel;
				case TbJualTiketTravelColumn.Tujuan:
					return entityData.Tujuan != this._originalData.Tujuan;
				case TbJualTiketTravelColumn.Harga:
					if ( entityData.Harga == null ^ this._originalData.Harga == null )
						return true;
					return entityData.Harga != null  && 
						   entityData.Harga.GetValueOrDefault() != this._originalData.Harga.GetValueOrDefault();
				case TbJualTiketTravelColumn.Jumlah:
					if ( entityData.Jumlah == null ^ this._originalData.Jumlah == null )
						return true;
					return entityData.Jumlah != null  && 
						   entityData.Jumlah.GetValueOrDefault() != this._originalData.Jumlah.GetValueOrDefault();
				case TbJualTiketTravelColumn.Ket:
					return entityData.Ket != this._originalData.Ket;
				case TbJualTiketTravelColumn.Tglberangkat:
					if ( entityData.Tglberangkat == null ^ this._originalData.Tglberangkat == null )
						return true;
					return entityData.Tglberangkat != null  && 
						   entityData.Tglberangkat.GetValueOrDefault() != this._originalData.Tglberangkat.GetValueOrDefault();
				case TbJualTiketTravelColumn.Jam:
					if ( entityData.Jam == null ^ this._originalData.Jam == null )
						return true;
					return entityData.Jam != null  && 
						   entityData.Jam.GetValueOrDefault() != this._originalData.Jam.GetValueOrDefault();
				case TbJualTiketTravelColumn.Total:
					if ( entityData.Total == null ^ this._originalData.Total == null )
						return true;
					return entityData.Total != null  && 
						   entityData.Total.GetValueOrDefault() != this._originalData.Total.GetValueOrDefault();
				case TbJualTiketTravelColumn.Diskon:
					if ( entityData.Diskon == null ^ this._originalData.Diskon == null )
						return true;
					return entityData.Diskon != null  && 
						   entityData.Diskon.GetValueOrDefault() != this._originalData.Diskon.GetValueOrDefault();
				case TbJualTiketTravelColumn.Bayar:
					if ( entityData.Bayar == null ^ this._originalData.Bayar == null )
						return true;
					return entityData.Bayar != null  && 
						   entityData.Bayar.GetValueOrDefault() != this._originalData.Bayar.GetValueOrDefault();
				case TbJualTiketTravelColumn.Sisa:
					if ( entityData.Sisa == null ^ this._originalData.Sisa == null )
						return true;
					return entityData.Sisa != null  && 
						   entityData.Sisa.GetValueOrDefault() != this._originalData.Sisa.GetValueOrDefault();
				case TbJualTiketTravelColumn.Komisi:
					if ( entityData.Komisi == null ^ this._originalData.Komisi == null )
						return true;
					return entityData.Komisi != null  && 
						   entityData.Komisi.GetValueOrDefault() != this._originalData.Komisi.GetValueOrDefault();
			}

			return false;			
		}
		
		/// <summary>
		/// Determines whether data has been modified.
		/// </summary>
		/// <returns>
		/// <c>true</c> if data has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			// Nullable values compare by value with the lifted != operator and strings compare by
			// content, so two nulls count as unchanged. Like IsPropertyChanged, this needs
			// _originalData set.
			return (false
				|| entityData.Tgltrans != this._originalData.Tgltrans
				|| entityData.Nobooking != this._originalData.Nobooking
				|| entityData.Nama != this._originalData.Nama
				|| entityData.Kodeagen != this._originalData.Kodeagen
				|| entityData.Kodetravel != this._originalData.Kodetravel
				|| entityData.Tujuan != this._originalData.Tujuan
				|| entityData.Harga != this._originalData.Harga
				|| entityData.Jumlah != this._originalData.Jumlah
				|| entityData.Ket != this._originalData.Ket
				|| entityData.Tglberangkat != this._originalData.Tglberangkat
				|| entityData.Jam != this._originalData.Jam
				|| entityData.Total != this._originalData.Total
				|| entityData.Diskon != this._originalData.Diskon
				|| entityData.Bayar != this._originalData.Bayar
				|| entityData.Sisa != this._originalData.Sisa
				|| entityData.Komisi != this._originalData.Komisi
				);
		}
		
        /// <summary>
		/// Get the original entity values (i.e. the data as it exists in the database) for the specified column.
        /// </summary>
        /// <returns>An original <see cref="TbJualTiketTravel"/></returns>
		public TbJualTiketTravel GetOriginalEntity()
		{
			if (this._originalData != null)
			{
				// With a snapshot present, the rebuilt entity holds the accepted values but not
				// OriginalNobooking, KodetravelSource or the entity state.
				return TbJualTiketTravel.CreateTbJualTiketTravel(this._originalData.Tgltrans, this._originalData.Nobooking, this._originalData.Nama, this._originalData.Kodeagen, this._originalData.Kodetravel, this._originalData.Tujuan, this._originalData.Harga, this._originalData.Jumlah, this._originalData.Ket, this._originalData.Tglberangkat, this._originalData.Jam, this._originalData.Total, this._originalData.Diskon, this._originalData.Bayar, this._originalData.Sisa, this._originalData.Komisi);
			}
			// Without a snapshot the current values are copied, so the result then matches the
			// live entity and not a stored original.
			return (TbJualTiketTravel) this.Clone();
		}
		#endregion 
		
	    #region Object Overrides Methods
	    
		#region Equals

		/// <summary>
		/// Determines wheter two object are equal based on a type-specific value comparison.
		/// </summary>        
		/// <param name="Object1">The object to be compared with this instance.</param>
		/// <returns>Returns true if the two items are equal.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected along with null, so a database null never equals an entity.
			if (Object1 == null || Object1 == System.DBNull.Value)
			{
				return false;
			}
		
			// Any subclass of the base type can be equal if its field values match; the exact
			// runtime type is not compared.
			if (!(Object1 is TbJualTiketTravelBase))
			{
				return false;
			}			
				
			if (ValueEquals((TbJualTiketTravelBase) this, (TbJualTiketTravelBase) Object1))
				return true;
			else
				return false;
		}

		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <remarks>
		/// GetHashCode is suitable for use in hashing algorithms and data structures like a hash table. 
		/// </remarks>
		/// <returns>A hash code for the current instance.</returns>
		public override int GetHashCode()
		{	
			// A null column hashes as an empty string. The
			// hash uses every field, so changing any field changes it, and a stored instance
			// cannot be found in a hash table after an edit.
			return (this.Tgltrans == null ? string.Empty : this.Tgltrans.ToString()).GetHashCode() ^
				(this.Nobooking == null ? string.Empty : this.Nobooking).GetHashCode() ^
				(this.Nama == null ? string.Empty : this.Nama.ToString()).GetHashCode() ^
				(this.Kodeagen == null ? string.Empty : this.Kodeagen.ToString()).GetHashCode() ^
				(this.Kodetravel == null ? string.Empty : this.Kodetravel.ToString()).GetHashCode() ^
				(this.Tujuan == null ? string.Empty : this.Tujuan.ToString()).GetHashCode() ^
				(this.Harga == null ? string.Empty : this.Harga.ToString()).GetHashCode() ^
				(this.Jumlah == null ? string.Empty : this.Jumlah.ToString()).GetHashCode() ^
				(this.Ket == null ? string.Empty : this.Ket.ToString()).GetHashCode() ^
				(this.Tglberangkat == null ? string.Empty : this.Tglberangkat.ToString()).GetHashCode() ^
				(this.Jam == null ? string.Empty : this.Jam.ToString()).GetHashCode() ^
				(this.Total == null ? string.Empty : this.Total.ToString()).GetHashCode() ^
				(this.Diskon == null ? string.Empty : this.Diskon.ToString()).GetHashCode() ^
				(this.Bayar == null ? string.Empty : this.Bayar.ToString()).GetHashCode() ^
				(this.Sisa == null ? string.Empty : this.Sisa.ToString()).GetHashCode() ^
				(this.Komisi == null ? string.Empty : this.Komisi.ToString()).GetHashCode();			
		}
		
		/// <summary>
		/// Determines wheter this instance and another specified object have the same value. 
		/// </summary>
		/// <param name="toObject">A TbJualTiketTravel object to make the comparison with.</param>
		/// <returns>Returns true if the two items are equal.</returns>
		public virtual bool Equals(TbJualTiketTravelBase toObject)
		{
		    if (toObject == null) return false;
		    		
            return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether two TbJualTiketTravel instances are equal.
		/// </summary>
		/// <param name="Object1">The first TbJualTiketTravel instance to be compared.</param>
		/// <param name="Object2">The second TbJualTiketTravel instance to be compared.</param>
		/// <returns>Returns true if the two items are equal.</returns>
		/// <remarks>If a value is of another type it is not considered equal.</remarks>
		public static bool ValueEquals(TbJualTiketTravelBase Object1, TbJualTiketTravelBase Object2)
		{
			
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
		
			// When exactly one side is null they differ; both null was handled just above.
			if (Object1 == null ^ Object2 == null)
			{
				return false;
			}
					
			// All fields are checked even after a mismatch is found; the result only stays true if
			// every field matches.
			bool Equal = true;
			
			if (Object1.Tgltrans != null && Object2.Tgltrans != null)
			{
				if (Object1.Tgltrans != Object2.Tgltrans)
					Equal = false;
			}
			else
			{
				if (Object1.Tgltrans != null ^ Object2.Tgltrans != null)
				{
					Equal = false;
				}
			}
				
			// Nobooking is compared directly, since string != already handles null on either side.
			if (Object1.Nobooking != Object2.Nobooking)
				Equal = false;		
			if (Object1.Nama != null && Object2.Nama != null)
			{
				if (Object1.Nama != Object2.Nama)
					Equal = false;
			}
			else
			{
				if (Object1.Nama != null ^ Object2.Nama != null)
				{
					Equal = false;
				}
			}
				
			if (Object1.Kodeagen != null && Object2.Kodeagen != null)
			{
				if (Object1.Kodeagen != Object2.Kodeagen)
					Equal = false;
			}
			else
			{
				if (Object1.Kodeagen != null ^ Object2.Kodeagen != null)
				{
					Equal = false;
				}
			}
				
			if (Object1.Kodetravel != null && Object2.Kodetravel != null)
			{
				if (Object1.Kodetravel != Object2.Kodetravel)
					Equal = false;
			}
			else
			{
				if (Object1.Kodetravel != null ^ Object2.Kodetravel != null)
				{
					Equal = false;
				}
			}
				
			if (Object1.Tujuan != null && Object2.Tujuan != null)
			{
				if (Object1.Tujuan != Object2.Tujuan)
					Equal = false;
			}
			else
			{
				if (Object1.Tujuan != null ^ Object2.Tujuan != null)
				{
					Equal = false;
				}
			}
				
			if (Object1.Harga != null && Object2.Harga != null)
			{
				if (Object1.Harga != Object2.Harga)
					Equal = false;
			}
			else
			{
				if (Object1.Harga != null ^ Object2.Harga != null)
				{
					Equal = false;
				}
			}
				
			if (Object1.Jumlah != null && Object2.Jumlah != null)
			{
				if (Object1.Jumlah != Object2.Jumlah)
					Equal = false;
			}
			else
			{
				if (Object1.Jumlah != null ^ Object2.Jumlah != null)
				{
					Equal = false;
				}
			}
				
			if (Object1.Ket != null && Object2.Ket != null)
			{
				if (Object1.Ket != Object2.Ket)
					Equal = false;
			}
			else
			{
				if (Object1.Ket != null ^ Object2.Ket != null)
				{
					Equal = false;
				}
			}
				
			if (Object1.Tglberangkat != null && Object2.Tglberangkat != null)
			{
				if (Object1.Tglberangkat != Object2.Tglberangkat)
					Equal = false;
			}
			else
			{
				if (Object1.Tglberangkat != null ^ Object2.Tglberangkat != null)
				{
					Equal = false;
				}
			}
				
			if (Object1.Jam != null && Object2.Jam != null)
			{
				if (Object1.Jam != Object2.Jam)
					Equal = false;
			}
			else
			{
				if (Object1.Jam != null ^ Object2.Jam != null)
				{
					Equal = false;
				}
			}
				
			if (Object1.Total != null && Object2.Total != null)
			{
				if (Object1.Total != Object2.Total)
					Equal = false;
			}
			else
			{
				if (Object1.Total != null ^ Object2.Total != null)
				{
					Equal = false;
				}
			}
				
			if (Object1.Diskon != null && Object2.Diskon != null)
			{
				if (Object1.Diskon != Object2.Diskon)
					Equal = false;
			}
			else
			{
				if (Object1.Diskon != null ^ Object2.Diskon != null)
				{
					Equal = false;
				}
			}
				
			if (Object1.Bayar != null && Object2.Bayar != null)
			{
				if (Object1.Bayar != Object2.Bayar)
					Equal = false;
			}
			else
			{
				if (Object1.Bayar != null ^ Object2.Bayar != null)
				{
					Equal = false;
				}
			}
				
			if (Object1.Sisa != null && Object2.Sisa != null)
			{
				if (Object1.Sisa != Object2.Sisa)
					Equal = false;
			}
			else
			{
				if (Object1.Sisa != null ^ Object2.Sisa != null)
				{
					Equal = false;
				}
			}
				
			if (Object1.Komisi != null && Object2.Komisi != null)
			{
				if (Object1.Komisi != Object2.Komisi)
					Equal = false;
			}
			else
			{
				if (Object1.Komisi != null ^ Object2.Komisi != null)
				{
					Equal = false;
				}
			}
			
			return Equal;
		}
		
		#endregion
		#endregion
		
		#region IComponent Members

 		/// <summary>
 		/// The site for the Entity.
 		/// </summary>
        private System.ComponentModel.ISite _site = null;

        /// <summary>
        /// Gets or sets the site of the component.
        /// </summary>
        /// <value>The site.</value>
        [Browsable(false)]
        [XmlIgnore]
        [SoapIgnore]
	    public System.ComponentModel.ISite Site
		{ 
			get { return _site; }
			set { _site = value; }
		}//end member
    
		#endregion
        
		#region IDisposable Members
 	
 	    /// <summary>
 	    /// An event which is fired when the <see cref="Dispose()"/> method is called.
 	    /// </summary>
        [field: NonSerialized]
 	    public event System.EventHandler Disposed;
 		
 		/// <summary>
 		/// Called by a Client to tell the Entity object to cleanup.
 		/// </summary>
        public virtual void Dispose()
        {
            // The parent list reference is dropped before Disposed fires, so handlers see an
            // entity already detached from its list.
            this.parentCollection = null;
            
            this.Dispose( true );
            // Finalization is suppressed since Dispose(bool) has no unmanaged resources of its own
            // to free.
            System.GC.SuppressFinalize( this );	    
        }

		/// <summary>
		/// Dispose
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
		    if ( disposing ) {
		    
		        // Invoke the Disposed event.
	    		System.EventHandler handler = this.Disposed;
				if ( null != handler ) {
    				handler( this, System.EventArgs.Empty );
   				}
   			}
		}
		#endregion		

		#region IEntityId<TbJualTiketTravelKey> Members

		private DBtiketTool.Entities.TbJualTiketTravelKey _entityId;
	
		/// <summary>
		/// Get or sets the EntityId associated with this instance. The EntityId is a unique identifier that can be used to identify this instance.
		/// </summary>
		[XmlIgnore]
		public virtual DBtiketTool.Entities.TbJualTiketTravelKey EntityId
		{ 
			get
			{
				// The key is created on first use and bound to this entity, so it reads this
				// entity's current values.
				if (_entityId == null)
				{
					_entityId = new TbJualTiketTravelKey(this);
				}
				
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// An assigned key is bound back to this entity before it is stored.
					value.Entity = this;
				}
				_entityId = value; 
			}
		}

		#endregion
				
		#region Implementation of IEditableObject
		
		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit while an edit is open is ignored, so the backup always holds the
			// state from the first call and nested edits cannot overwrite it.
			if (!inTxn)
			{
				// The snapshot is a field-by-field copy, so later setter calls change only
				// entityData and CancelEdit can swap the snapshot back whole.
				this.backupData = this.entityData.Clone() as TbJualTiketTravelEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Discards changes since the last <see cref="BeginEdit()"/> call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The snapshot object itself becomes the live data, so backupData is cleared next
				// to keep the two from sharing one instance.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				// A row that was new to a bound list and is cancelled is taken out of its parent
				// list instead of being kept with blank values.
				if (this.bindingIsNew)
				{
				    if (this.parentCollection != null)
				        this.parentCollection.Remove((TbJualTiketTravel)this);				
				}
			}
		}
		
		/// <summary>
		/// Pushes changes since the last BeginEdit or IBindingList.AddNew call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
		    // EndEdit with no open edit does nothing, so calling it twice leaves EntityState and
		    // the new-row flag alone.
		    if (inTxn)
			{
				this.backupData = null;
				if (this.IsDirty)
				{
					// A new bound row that got any change becomes Added, not Changed, so it is
					// inserted rather than updated.
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// The new-row flag is cleared even when nothing changed, so a later CancelEdit no
				// longer removes the row from its list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion Implementation of IEditableObject

		#region ICloneableEx Members
		
		/// <summary>
		/// Gets or sets the collection that this instance belongs to.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<TbJualTiketTravel>; }
		}

        private void OnEntityChanged()
		{
			// List notification is held back during an open edit, so a bound list hears of the row
			// once, not for each field typed.
			if (!this.SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{	
			    this.parentCollection.EntityChanged(this as TbJualTiketTravel);
			}
		}

		#endregion
		
		#region ToString Methods
 		/// <summary>
		/// Gets a string indication of the data in the object.
		/// </summary>
	    public override string ToString()
 		{
          // Invariant culture applies only to the format string; the values are turned into text
          // earlier with ToString and so use the current culture.
          System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;
 		
 		    string delimiter = System.Environment.NewLine;
 		
            // Index 16 is the line break, 17 the runtime type shown first, and 18 the error line,
            // which is empty when there are no validation errors.
            return string.Format(culture,
				"{17}{16}- Tgltrans: {0}{16}- Nobooking: {1}{16}- Nama: {2}{16}- Kodeagen: {3}{16}- Kodetravel: {4}{16}- Tujuan: {5}{16}- Harga: {6}{16}- Jumlah: {7}{16}- Ket: {8}{16}- Tglberangkat: {9}{16}- Jam: {10}{16}- Total: {11}{16}- Diskon: {12}{16}- Bayar: {13}{16}- Sisa: {14}{16}- Komisi: {15}{16}{18}",
							this.Tgltrans == null ? string.Empty : this.Tgltrans.ToString(),
							this.Nobooking,
							this.Nama == null ? string.Empty : this.Nama.ToString(),
							this.Kodeagen == null ? string.Empty : this.Kodeagen.ToString(),
							this.Kodetravel == null ? string.Empty : this.Kodetravel.ToString(),
							this.Tujuan == null ? string.Empty : this.Tujuan.ToString(),
							this.Harga == null ? string.Empty : this.Harga.ToString(),
							this.Jumlah == null ? string.Empty : this.Jumlah.ToString(),
							this.Ket == null ? string.Empty : this.Ket.ToString(),
							this.Tglberangkat == null ? string.Empty : this.Tglberangkat.ToString(),
							this.Jam == null ? string.Empty : this.Jam.ToString(),
							this.Total == null ? string.Empty : this.Total.ToString(),
							this.Diskon == null ? string.Empty : this.Diskon.ToString(),
							this.Bayar == null ? string.Empty : this.Bayar.ToString(),
							this.Sisa == null ? string.Empty : this.Sisa.ToString(),
							this.Komisi == null ? string.Empty : this.Komisi.ToString(),
							delimiter,
							this.GetType(),
							this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
        }
        #endregion ToString Methods
        
        #region EntityTrackingKey
        
		#region EntityState		
		
		/// <summary>
		/// Gets or sets the state of the Entity. Used by business logic to keep state about this object.
		/// </summary>
		/// <value>The state of the data. </value>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get {return this.entityData.EntityState;}
			set {this.entityData.EntityState = value;}
		}
		
		#endregion
        
		/// <summary>
		/// Gets or sets the key used to identify the current object in <see cref="EntityLocator"/>.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// The tracking key is built once from Nobooking and then cached, so changing
				// Nobooking later does not change it. A null Nobooking throws here.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("TbJualTiketTravel")
						.Append("|").Append( this.Nobooking.ToString() ).ToString();
				return this.entityTrackingKey; 
			}
			set
			{
				// A null value is ignored, so the key cannot be reset to be rebuilt again.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion

		#region Entity Data Container Implementation

		/// <summary>
		/// The internal entity data container class that encapsulates many of the features
		/// that the main business object must implement.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbJualTiketTravelEntityData : ICloneable, ICloneableEx
		{ 
			public String Nobooking;
			public String OriginalNobooking;		
					
			#region Source Property
	
			[XmlIgnore]
			[Browsable(false)]
			public virtual TbTravel KodetravelSource
			{
				get {return this._kodetravelSource;}
				set {this._kodetravelSource = value;}
			}
			#endregion 
			
			public object Clone() 
			{		
			    TbJualTiketTravelEntityData copy = new TbJualTiketTravelEntityData();			
				copy.Nobooking = this.Nobooking;
				copy.OriginalNobooking = this.OriginalNobooking;			    
				copy.Tgltrans = this.Tgltrans;
				copy.Nama = this.Nama;
				copy.Kodeagen = this.Kodeagen;
				copy.Kodetravel = this.Kodetravel;
				copy.Tujuan = this.Tujuan;
				copy.Harga = this.Harga;
				copy.Jumlah = this.Jumlah;
				copy.Ket = this.Ket;
				copy.Tglberangkat = this.Tglberangkat;
				copy.Jam = this.Jam;
				copy.Total = this.Total;
				copy.Diskon = this.Diskon;
				copy.Bayar = this.Bayar;
				copy.Sisa = this.Sisa;
				copy.Komisi = this.Komisi;
			    // This copy clones the related travel record without a shared map, so each
			    // snapshot holds its own separate copy.
			    if (this.KodetravelSource != null)
					copy.KodetravelSource = TbJualTiketTravelBase.MakeCopyOf(this.KodetravelSource) as TbTravel;				
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			public object Clone(IDictionary existingCopies) 
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
			    
			    TbJualTiketTravelEntityData copy = new TbJualTiketTravelEntityData();			
				copy.Nobooking = this.Nobooking;
				copy.OriginalNobooking = this.OriginalNobooking;			    
				copy.Tgltrans = this.Tgltrans;
				copy.Nama = this.Nama;
				copy.Kodeagen = this.Kodeagen;
				copy.Kodetravel = this.Kodetravel;
				copy.Tujuan = this.Tujuan;
				copy.Harga = this.Harga;
				copy.Jumlah = this.Jumlah;
				copy.Ket = this.Ket;
				copy.Tglberangkat = this.Tglberangkat;
				copy.Jam = this.Jam;
				copy.Total = this.Total;
				copy.Diskon = this.Diskon;
				copy.Bayar = this.Bayar;
				copy.Sisa = this.Sisa;
				copy.Komisi = this.Komisi;
			    // The else belongs to the inner if, so a null source is simply left null in the
			    // copy.
			    if (this.KodetravelSource != null)
				    if (existingCopies.Contains(this.KodetravelSource))
					copy.KodetravelSource = existingCopies[this.KodetravelSource] as TbTravel;
				else
					copy.KodetravelSource = TbJualTiketTravelBase.MakeCopyOf(this.KodetravelSource, existingCopies) as TbTravel;				
				copy.EntityState = this.EntityState;
				return copy;
			}

			#region Data Properties

			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			/// <summary>
			/// New data containers start as Added, so a freshly constructed entity is inserted on
			/// save until it is accepted.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public System.Nullable<DateTime> Tgltrans = null;			
			public String Nama = null ;			
			public String Kodeagen = null ;			
			public String Kodetravel = null ;						
			public String Tujuan = null ;			
			public System.Nullable<decimal> Harga = null;			
			public System.Nullable<decimal> Jumlah = null;			
			public String Ket = null ;			
			public System.Nullable<DateTime> Tglberangkat = null;			
			public System.Nullable<DateTime> Jam = null;			
			public System.Nullable<decimal> Total = null;			
			public System.Nullable<decimal> Diskon = null;			
			public System.Nullable<decimal> Bayar = null;			
			public System.Nullable<decimal> Sisa = null;			
			public System.Nullable<decimal> Komisi = null;			
			
			private TbTravel _kodetravelSource = null;
			#endregion
		}	
		#endregion
	}//End Class

} // end namespace
