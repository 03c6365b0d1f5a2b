#region Using directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Text;
using System.Globalization;

using DBtiketTool.Entities.Validation;

#endregion

namespace DBtiketTool.Entities
{
	#region TbPelunasanHutangBase Class

	/// <summary>
	/// This class is the base class for the <see cref="TbPelunasanHutang"/> class.
	/// When customizing our persistence layer, the recommended practice is not to
	/// edit this file. Instead, make your changes in the <see cref="TbPelunasanHutang"/> 
	/// subclass of this one.
	/// This class represents an object that maps to the 
	/// TbPelunasanHutang table in the DATABASE database.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
    [System.ComponentModel.DataObject]
	public abstract class TbPelunasanHutangBase: EntityBase, ITbPelunasanHutang, IEntityId<TbPelunasanHutangKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

        private TbPelunasanHutangEntityData entityData;
        private TbPelunasanHutangEntityData _originalData;
        private TbPelunasanHutangEntityData backupData;
        private string entityTrackingKey;
		
		/// <summary>
		/// The parent list and the event handlers are not serialized. A deserialized entity starts
		/// with no parent and no subscribers.
		/// </summary>
		[NonSerialized]
		private TList<TbPelunasanHutang> parentCollection;

		// event handler
		[NonSerialized]
		private TbPelunasanHutangEventHandler _OnTbPelunasanHutangColumnChanging;
		[NonSerialized]
		private TbPelunasanHutangEventHandler _OnTbPelunasanHutangColumnChanged;
		
        private bool inTxn = false;
		
		#endregion
		
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="TbPelunasanHutangBase"/> class.
		/// </summary>
        public TbPelunasanHutangBase()
		{
            // The data object starts in the Added state, so a new entity counts as a row to
            // insert.
            entityData = new TbPelunasanHutangEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbPelunasanHutangBase"/> class.
		/// </summary>
		public TbPelunasanHutangBase(string _noBukti, string _noInvoice, string _noAkun, string _noTransaksi, Decimal? _pelunasan, string _keterangan, DateTime? _tanggal, string _pembayaran)
		{
			entityData = new TbPelunasanHutangEntityData();
			backupData = null;

			// Values go through the property setters, so change events fire and EntityId is filled
			// for each key column.
			this.NoBukti = _noBukti;
			this.NoInvoice = _noInvoice;
			this.NoAkun = _noAkun;
			this.NoTransaksi = _noTransaksi;
			this.Pelunasan = _pelunasan;
			this.Keterangan = _keterangan;
			this.Tanggal = _tanggal;
			this.Pembayaran = _pembayaran;
		}

		/// <summary>
		/// This builds the concrete subclass through its public setters. The result is in the Added
		/// state, with the Original key fields left null.
		/// </summary>
		public static TbPelunasanHutang CreateTbPelunasanHutang(string _noBukti, string _noInvoice, string _noAkun, string _noTransaksi, Decimal? _pelunasan, string _keterangan, DateTime? _tanggal, string _pembayaran)
		{
			TbPelunasanHutang newTbPelunasanHutang = new TbPelunasanHutang();
			newTbPelunasanHutang.NoBukti = _noBukti;
			newTbPelunasanHutang.NoInvoice = _noInvoice;
			newTbPelunasanHutang.NoAkun = _noAkun;
			newTbPelunasanHutang.NoTransaksi = _noTransaksi;
			newTbPelunasanHutang.Pelunasan = _pelunasan;
			newTbPelunasanHutang.Keterangan = _keterangan;
			newTbPelunasanHutang.Tanggal = _tanggal;
			newTbPelunasanHutang.Pembayaran = _pembayaran;
			return newTbPelunasanHutang;
		}

		#endregion

        #region Events handling

        /// <summary>
        /// The ColumnChanging event is raised when a column value is changing.
        /// </summary>
        public event TbPelunasanHutangEventHandler ColumnChanging
        {
            // Synchronized accessors lock on the instance while handlers are added or removed.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _OnTbPelunasanHutangColumnChanging += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _OnTbPelunasanHutangColumnChanging -= value; }
        }

        /// <summary>
        /// The ColumnChanged event is raised after a column value is changed.
        /// </summary>
        public event TbPelunasanHutangEventHandler ColumnChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _OnTbPelunasanHutangColumnChanged += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _OnTbPelunasanHutangColumnChanged -= value; }
        }

        #endregion Events handling

        #region Properties

		/// <summary>
		/// DataObjectField(true, false, false, 20) marks a primary key column that is not an
		/// identity column, is not nullable and has a length of 20.
		/// </summary>
		[Description("")]
		[DataObjectField(true, false, false, 20)]
        [Bindable(BindableSupport.Yes)]	
        public virtual string NoBukti
		{
			get { return entityData.NoBukti; }
			set
			{
				// Setting an equal value returns early. No events fire and EntityState stays as it
				// was. String comparison is by value, not by reference.
				if (entityData.NoBukti == value)
					return;

				// ColumnChanging receives the old value before it is overwritten. ColumnChanged
				// below receives the new one.
				OnColumnChanging(TbPelunasanHutangColumn.NoBukti, entityData.NoBukti);
                entityData.NoBukti = value;
				// Key columns also write into EntityId so the key object holds the current key
				// values. The cached EntityTrackingKey is not rebuilt here.
				this.EntityId.NoBukti = value;
				// Only Unchanged moves to Changed. Added and any other state are left alone, so a
				// new row still inserts rather than updates.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPelunasanHutangColumn.NoBukti, entityData.NoBukti);
				OnPropertyChanged("NoBukti");
			}
		}
		
		[Browsable(false)]        
		public virtual string OriginalNoBukti
		{
			get { return entityData.OriginalNoBukti; }
			set { entityData.OriginalNoBukti = value; }
		}
		
		[Description("")]
		[DataObjectField(true, false, false, 20)]
        [Bindable(BindableSupport.Yes)]	
        public virtual string NoInvoice
		{
			get { return entityData.NoInvoice; }
			set
			{
				if (entityData.NoInvoice == value)
					return;

				OnColumnChanging(TbPelunasanHutangColumn.NoInvoice, entityData.NoInvoice);
                entityData.NoInvoice = value;
				this.EntityId.NoInvoice = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPelunasanHutangColumn.NoInvoice, entityData.NoInvoice);
				OnPropertyChanged("NoInvoice");
			}
		}
		
		[Browsable(false)]        
		public virtual string OriginalNoInvoice
		{
			get { return entityData.OriginalNoInvoice; }
			set { entityData.OriginalNoInvoice = value; }
		}
		
		[Description("")]
		[DataObjectField(true, false, false, 20)]
        [Bindable(BindableSupport.Yes)]	
        public virtual string NoAkun
		{
			get { return entityData.NoAkun; }
			set
			{
				if (entityData.NoAkun == value)
					return;

				OnColumnChanging(TbPelunasanHutangColumn.NoAkun, entityData.NoAkun);
                entityData.NoAkun = value;
				this.EntityId.NoAkun = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPelunasanHutangColumn.NoAkun, entityData.NoAkun);
				OnPropertyChanged("NoAkun");
			}
		}
		
		[Browsable(false)]        
		public virtual string OriginalNoAkun
		{
			get { return entityData.OriginalNoAkun; }
			set { entityData.OriginalNoAkun = value; }
		}
		
		[Description("")]
		[DataObjectField(true, false, false, 20)]
        [Bindable(BindableSupport.Yes)]	
        public virtual string NoTransaksi
		{
			get { return entityData.NoTransaksi; }
			set
			{
				if (entityData.NoTransaksi == value)
					return;

				OnColumnChanging(TbPelunasanHutangColumn.NoTransaksi, entityData.NoTransaksi);
                entityData.NoTransaksi = value;
				this.EntityId.NoTransaksi = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPelunasanHutangColumn.NoTransaksi, entityData.NoTransaksi);
				OnPropertyChanged("NoTransaksi");
			}
		}
		
		[Browsable(false)]        
		public virtual string OriginalNoTransaksi
		{
			get { return entityData.OriginalNoTransaksi; }
			set { entityData.OriginalNoTransaksi = value; }
		}
		
		[Description("")]
		[DataObjectField(false, false, true)]
        [Bindable(BindableSupport.Yes)]	
        public virtual Decimal? Pelunasan
		{
			get { return entityData.Pelunasan; }
			set
			{
				if (entityData.Pelunasan == value)
					return;

				OnColumnChanging(TbPelunasanHutangColumn.Pelunasan, entityData.Pelunasan);
                entityData.Pelunasan = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPelunasanHutangColumn.Pelunasan, entityData.Pelunasan);
				OnPropertyChanged("Pelunasan");
			}
		}
		
		[Description("")]
		[DataObjectField(false, false, true, 50)]
        [Bindable(BindableSupport.Yes)]	
        public virtual string Keterangan
		{
			get { return entityData.Keterangan; }
			set
			{
				if (entityData.Keterangan == value)
					return;

				OnColumnChanging(TbPelunasanHutangColumn.Keterangan, entityData.Keterangan);
                entityData.Keterangan = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPelunasanHutangColumn.Keterangan, entityData.Keterangan);
				OnPropertyChanged("Keterangan");
			}
		}
		
		[Description("")]
		[DataObjectField(false, false, true)]
        [Bindable(BindableSupport.Yes)]	
        public virtual DateTime? Tanggal
		{
			get { return entityData.Tanggal; }
			set
			{
				if (entityData.Tanggal == value)
					return;

				OnColumnChanging(TbPelunasanHutangColumn.Tanggal, entityData.Tanggal);
                entityData.Tanggal = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPelunasanHutangColumn.Tanggal, entityData.Tanggal);
				OnPropertyChanged("Tanggal");
			}
		}
		
		[Description("")]
		[DataObjectField(false, false, true, 50)]
        [Bindable(BindableSupport.Yes)]	
        public virtual string Pembayaran
		{
			get { return entityData.Pembayaran; }
			set
			{
				if (entityData.Pembayaran == value)
					return;

				OnColumnChanging(TbPelunasanHutangColumn.Pembayaran, entityData.Pembayaran);
                entityData.Pembayaran = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPelunasanHutangColumn.Pembayaran, entityData.Pembayaran);
				OnPropertyChanged("Pembayaran");
			}
		}
		
		#endregion
	
		#region Validation

		protected override void AddValidationRules()
		{
			// The four key columns may not be null and hold at most 20 characters, matching their
			// DataObjectField length. Keterangan and Pembayaran may be null but are capped at 50.
			// The amount and date have no rules here.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoBukti", "No Bukti"));		
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoBukti", "No Bukti", 20));
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoInvoice", "No Invoice"));		
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoInvoice", "No Invoice", 20));
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoAkun", "No Akun"));		
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoAkun", "No Akun", 20));
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoTransaksi", "No Transaksi"));		
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoTransaksi", "No Transaksi", 20));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Keterangan", "Keterangan", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Pembayaran", "Pembayaran", 50));
		}
		
		#endregion
		
		#region Source Properties
	
		/// <summary>
		/// The name of the underlying database table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "TBPelunasanHutang"; }   
		}
		
		/// <summary>
		/// The name of the underlying database columns for the table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[]{"NoBukti", 
					"NoInvoice", 
					"NoAkun", 
					"NoTransaksi", 
					"Pelunasan", 
					"Keterangan", 
					"Tanggal", 
					"Pembayaran"};
			}
		}
        #endregion Source Properties

        #region INotifyPropertyChanged Members

        #endregion

        #region ICancelAddNew Members

        /// <summary>
        /// Represents the method that handles the <see cref="CancelAddNew"/> event.
        /// </summary>
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Occurs when the <see cref="OnCancelAddNew"/> method is called.
        /// </summary>
        public event CancelAddNewEventHandler CancelAddNew
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _OnTbPelunasanHutangCancelAddNew += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _OnTbPelunasanHutangCancelAddNew -= value; }
        }
        [NonSerialized]
        private CancelAddNewEventHandler _OnTbPelunasanHutangCancelAddNew;

        /// <summary>
        /// Raises the <see cref="CancelAddNew" /> event.
        /// </summary>
        public void OnCancelAddNew()
        {
            if (!SuppressEntityEvents)
            {
                // The handler is read into a local first, so a concurrent unsubscribe cannot null
                // it between the check and the call.
                CancelAddNewEventHandler handler = _OnTbPelunasanHutangCancelAddNew;
                if (handler != null) handler(this, EventArgs.Empty); // fire event
            }
        }

        #endregion ICancelAddNew Members

        #region IEditableObject Members

        void IEditableObject.BeginEdit()
        {
            if (!inTxn)
            {
                // Nested BeginEdit calls are ignored while in a transaction. Only the first
                // snapshot is kept, so CancelEdit rolls back to the state before the outermost
                // edit.
                backupData = entityData.Clone() as TbPelunasanHutangEntityData;
                inTxn = true;
            }
        }

        void IEditableObject.CancelEdit()
        {
            if (inTxn)
            {
                // The live data is replaced by the snapshot, which also restores EntityState,
                // since the state is stored inside the data object.
                entityData = backupData;
                backupData = null;
                inTxn = false;

                // A row that a binding list added and then cancelled is taken out of its parent
                // list.
                if (this.bindingIsNew)
                {
                    if (this.parentCollection != null)
                        this.parentCollection.Remove((TbPelunasanHutang)this);
                }
            }
        }

        void IEditableObject.EndEdit()
        {
            if (inTxn)
            {
                backupData = null;
                // The state changes only if the base class reports the entity dirty. A binding-new
                // row becomes Added, and any other Unchanged row becomes Changed.
                if (this.IsDirty)
                {
                    if (this.bindingIsNew)
                    {
                        this.EntityState = EntityState.Added;
                        this.bindingIsNew = false;
                    }
                    else
                    {
                        if (this.EntityState == EntityState.Unchanged)
                            this.EntityState = EntityState.Changed;
                    }
                }

                // The new-row flag is always cleared when an edit is committed, even if nothing
                // changed.
                bindingIsNew = false;
                inTxn = false;
            }
        }
        #endregion
        #region Parent Property

        /// <summary>
        /// Gets or sets the parent collection.
        /// </summary>
        /// <remarks>
        /// This type is <c>TList&lt;TbPelunasanHutang&gt;</c>.
        /// </remarks>
        [Browsable(false), XmlIgnore]
        public override object ParentCollection
        {
            get
            {
                return this.parentCollection;
            }
            set
            {
                // A value of any other type is stored as null, not rejected.
                this.parentCollection = value as TList<TbPelunasanHutang>;
            }
        }
        #endregion

        #region EntityChanged Method

        private void OnEntityChanged()
        {
            // The parent list is not told about changes while events are suppressed or while an
            // edit transaction is open. EndEdit does not send that notice afterwards.
            if (this.SuppressEntityEvents == false && !this.inTxn)
            {
                // notify our parent list that one of our properties has changed
                if (this.parentCollection != null)
                {
                    this.parentCollection.EntityChanged(this as TbPelunasanHutang);
                }
            }
        }

        #endregion

        #region Copy Methods
		
		protected virtual TbPelunasanHutang Copy(IDictionary existingCopies)
		{
            if (existingCopies == null)
            {
                // A fresh table is used when the caller passes none, so a single-entity copy still
                // has a place to record itself.
                existingCopies = new Hashtable();
            }
			TbPelunasanHutang copy = new TbPelunasanHutang();
			// The original is registered before its fields are copied so that circular references
			// can reuse this copy. Hashtable.Add throws if this entity is already a key in the
			// table.
			existingCopies.Add(this, copy);
			// Events are suppressed on the copy, so its setters raise no column or parent-list
			// notices while fields are filled in.
			copy.SuppressEntityEvents = true;
			copy.NoBukti = this.NoBukti;
			// Original key values are copied as well, so the copy can still find the stored row if
			// its keys change.
			copy.OriginalNoBukti = this.OriginalNoBukti;
			copy.NoInvoice = this.NoInvoice;
			copy.OriginalNoInvoice = this.OriginalNoInvoice;
			copy.NoAkun = this.NoAkun;
			copy.OriginalNoAkun = this.OriginalNoAkun;
			copy.NoTransaksi = this.NoTransaksi;
			copy.OriginalNoTransaksi = this.OriginalNoTransaksi;
			copy.Pelunasan = this.Pelunasan;
			copy.Keterangan = this.Keterangan;
			copy.Tanggal = this.Tanggal;
			copy.Pembayaran = this.Pembayaran;
			// State is copied last. This overwrites whatever the setters left, so the copy reports
			// the same state as the source, for example Unchanged.
			copy.EntityState = this.EntityState;
			// Events are switched back on only after all fields are set.
			copy.SuppressEntityEvents = false;
			return copy;
		}


        /// <summary>
        /// Returns a detached copy of the <see cref="TbPelunasanHutang"/>.
        /// </summary>
		public virtual TbPelunasanHutang Copy()
		{
			return this.Copy(null);
		}

        #region ICloneable Members

        /// <summary>
        /// This is the same as Copy(null): a new copy table is used each time.
        /// </summary>
        public object Clone()
        {
            return this.Copy(null);
        }

        /// <summary>
        /// Generates a copy of current <see cref="TbPelunasanHutang"/> entity instance.
        /// </summary>
        /// <returns>A new <see cref="TbPelunasanHutang"/> instance.</returns>
        public object Clone(IDictionary existingCopies)
        {
            return this.Copy(existingCopies);
        }

        /// <summary>
        /// Copies the properties and values of <see cref="ICloneable" /> instance
        /// to a new <see cref="ICloneable" /> instance.
        /// </summary>
        /// <param name="x">The <see cref="ICloneable" /> instance.</param>
        /// <returns>A cloned <see cref="ICloneable" /> instance..</returns>
        public static object MakeCopyOf(object x)
        {
			// A null argument yields null instead of throwing. Anything that is not ICloneable
			// gets a NotSupportedException.
			if (x == null) return null;
			if (x is ICloneable)
			{
                return ((ICloneable)x).Clone();
            }
			else
            {
                throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
            }
        }

	    /// <summary>
	    /// Copies the properties of an object to a new instance of that object.
	    /// </summary>
	    /// <param name="x">The object you want to copy.</param>
	    /// <param name="existingCopies">Your current hashtable of existing objects you've copied. 
	    ///		(In case small caught in an endless loop when copying large trees with circular references.)
	    /// </param>
	    /// <remarks>
	    /// This method accepts an existing Hashtable and adds to it.  You'll use this version of
	    /// the method when you're trying to copy properties of an object that had a
	    /// reference to its parent in it.  In that case, you add the original parent object
	    /// and the new parent object to the hashtable, so that the child object simply 
	    /// references the existing new parent rather than trying to create a new one and
	    /// causing an endless loop.
	    /// </remarks>
        /// <returns>A cloned <see cref="ICloneable" /> instance..</returns>
        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            if (x == null) return null;
            // ICloneableEx is preferred so the shared copy table is passed along. Plain ICloneable
            // falls back to a copy that does not use the table.
            if (x is ICloneableEx)
            {
                return ((ICloneableEx)x).Clone(existingCopies);
            }
            else
            {
                if (x is ICloneable)
                {
                    return ((ICloneable)x).Clone();
                }
                else
                {
                    throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
                }
            }
        }

        #endregion

        public virtual TbPelunasanHutang DeepCopy()
        {
            return EntityHelper.Clone<TbPelunasanHutang>(this as TbPelunasanHutang);
        }

        #endregion Copy Methods

        #region Changed/Changing/Accept/Cancel Methods
        /// <summary>
        /// This first ends any open edit transaction through CancelEdit, then replaces the live data
        /// with a clone of the last accepted snapshot, or keeps it when there is none.
        /// </summary>
        public override void CancelChanges()
        {
            IEditableObject obj = (IEditableObject)this;
            obj.CancelEdit();

            if (_originalData != null)
            {
                this.entityData = _originalData.Clone() as TbPelunasanHutangEntityData;
            }
        }

        public override void AcceptChanges()
        {
            base.AcceptChanges();
            _originalData = null;
            // The snapshot is taken after base.AcceptChanges so it records the state the base
            // class left. IsPropertyChanged, HasDataChanged and GetOriginalEntity compare against
            // this snapshot.
            _originalData = this.entityData.Clone() as TbPelunasanHutangEntityData;
        }

        /// <summary>
        /// Used to determine when a property value has been changed.
        /// </summary>
        /// <param name="column">The <see cref="TbPelunasanHutangColumn"/> enumeration member indicating the column to test.</param>
        public bool IsPropertyChanged(TbPelunasanHutangColumn column)
        {
            // This compares live data with the accepted snapshot for one column. Unknown columns
            // report false.
            switch (column)
            {
                case TbPelunasanHutangColumn.NoBukti:
                    return this.entityData.NoBukti != this._originalData.NoBukti; 
                case TbPelunasanHutangColumn.NoInvoice:
                    return this.entityData.NoInvoice != this._originalData.NoInvoice; 
                case TbPelunasanHutangColumn.NoAkun:
                    return this.entityData.NoAkun != this._originalData.NoAkun; 
                case TbPelunasanHutangColumn.NoTransaksi:
                    return this.entityData.NoTransaksi != this._originalData.NoTransaksi; 
                case TbPelunasanHutangColumn.Pelunasan:
                    return this.entityData.Pelunasan != this._originalData.Pelunasan; 
                case TbPelunasanHutangColumn.Keterangan:
                    return this.entityData.Keterangan != this._originalData.Keterangan; 
                case TbPelunasanHutangColumn.Tanggal:
                    return this.entityData.Tanggal != this._originalData.Tanggal; 
                case TbPelunasanHutangColumn.Pembayaran:
                    return this.entityData.Pembayaran != this._originalData.Pembayaran;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Gets a value to determine if the data in the entity has changed any of its original values.
        /// </summary>
        /// <returns>true if the data in the entity has changed any of its original values; otherwise, false.</returns>
        public bool HasDataChanged()
        {
            bool changed = false;
            // The checks short-circuit, so once one column differs the rest are not compared.
            changed = changed || this.entityData.NoBukti != this._originalData.NoBukti; 
            changed = changed || this.entityData.NoInvoice != this._originalData.NoInvoice; 
            changed = changed || this.entityData.NoAkun != this._originalData.NoAkun; 
            changed = changed || this.entityData.NoTransaksi != this._originalData.NoTransaksi; 
            changed = changed || this.entityData.Pelunasan != this._originalData.Pelunasan; 
            changed = changed || this.entityData.Keterangan != this._originalData.Keterangan; 
            changed = changed || this.entityData.Tanggal != this._originalData.Tanggal; 
            changed = changed || this.entityData.Pembayaran != this._originalData.Pembayaran; 
            return changed;
        }

        ///<summary>
		///  Returns an entity built from the original values, or a copy of this entity when none are kept.
		///</summary>
		public TbPelunasanHutang GetOriginalEntity()
		{
			// The factory setters run on a new entity, so the result starts Added, not in the
			// original state.
			if (_originalData != null)
				return TbPelunasanHutang.CreateTbPelunasanHutang(_originalData.NoBukti, _originalData.NoInvoice, _originalData.NoAkun, _originalData.NoTransaksi, _originalData.Pelunasan, _originalData.Keterangan, _originalData.Tanggal, _originalData.Pembayaran);
			else
				return (TbPelunasanHutang)this.Clone();
		}
		
		#endregion
	
		#region Equals Methods
		
		///<summary>
		///  Compares the current instance with another object of the same type.
		///</summary>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal. Any TbPelunasanHutangBase is
			// compared field by field.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is TbPelunasanHutangBase)
				return ValueEquals(this, (TbPelunasanHutangBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// GetHashCode of the Entity.
		/// </summary>
		public override int GetHashCode()
		{
		   	// All eight columns are XORed. Nullable and optional values are hashed through their
		   	// string form, with empty text for null; a null key column also hashes as empty text.
		   	// Editing any field changes the hash, so an entity should not be
		   	// edited while it is a key in a hashed collection.
		   	return (this.NoBukti == null ? String.Empty : this.NoBukti).GetHashCode()
		   		^ (this.NoInvoice == null ? String.Empty : this.NoInvoice).GetHashCode()
		   		^ (this.NoAkun == null ? String.Empty : this.NoAkun).GetHashCode()
		   		^ (this.NoTransaksi == null ? String.Empty : this.NoTransaksi).GetHashCode()
		   		^ (!this.Pelunasan.HasValue ? string.Empty : this.Pelunasan.ToString()).GetHashCode()
		   		^ (this.Keterangan == null ? String.Empty : this.Keterangan.ToString()).GetHashCode()
		   		^ (!this.Tanggal.HasValue ? string.Empty : this.Tanggal.ToString()).GetHashCode()
		   		^ (this.Pembayaran == null ? String.Empty : this.Pembayaran.ToString()).GetHashCode()
				;
		}

		/// <summary>
		/// Equals Method
		/// </summary>
		public virtual bool Equals(TbPelunasanHutangBase toObject)
		{
			if (toObject == null) return false;

			return ValueEquals(this, toObject);
		}

		///<summary>
		///  Returns true if the two objects are equal in value.
		///</summary>
		/// <param name="Object1">First Object</param>
		/// <param name="Object2">Second Object</param>
		public static bool ValueEquals(TbPelunasanHutangBase Object1, TbPelunasanHutangBase Object2)
		{
			// Two nulls are equal, and one null alone is unequal.
			if (Object1 == null && Object2 == null) return true;
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null)) return false;

			bool equal = true;
			// Every field is checked even after a mismatch is found. The result is the same as
			// stopping early.
			if (Object1.NoBukti != Object2.NoBukti)
				equal = false;
			if (Object1.NoInvoice != Object2.NoInvoice)
				equal = false;
			if (Object1.NoAkun != Object2.NoAkun)
				equal = false;
			if (Object1.NoTransaksi != Object2.NoTransaksi)
				equal = false;
			// Two null amounts count as equal, and null against a value counts as unequal. The
			// same rule applies to Keterangan, Tanggal and Pembayaran below.
			if (Object1.Pelunasan.HasValue && Object2.Pelunasan.HasValue)
			{
				if (Object1.Pelunasan != Object2.Pelunasan)
					equal = false;
			}
			else if ((!Object1.Pelunasan.HasValue && Object2.Pelunasan.HasValue) || (Object1.Pelunasan.HasValue && !Object2.Pelunasan.HasValue))
			{
				 equal = false;
			}
			if (Object1.Keterangan != null && Object2.Keterangan != null)
			{
				if (Object1.Keterangan != Object2.Keterangan)
					equal = false;
			}
			else if ((Object1.Keterangan == null && Object2.Keterangan != null) || (Object1.Keterangan != null && Object2.Keterangan == null))
			{
				 equal = false;
			}
			if (Object1.Tanggal.HasValue && Object2.Tanggal.HasValue)
			{
				if (Object1.Tanggal != Object2.Tanggal)
					equal = false;
			}
			else if ((!Object1.Tanggal.HasValue && Object2.Tanggal.HasValue) || (Object1.Tanggal.HasValue && !Object2.Tanggal.HasValue))
			{
				 equal = false;
			}
			if (Object1.Pembayaran != null && Object2.Pembayaran != null)
			{
				if (Object1.Pembayaran != Object2.Pembayaran)
					equal = false;
			}
			else if ((Object1.Pembayaran == null && Object2.Pembayaran != null) || (Object1.Pembayaran != null && Object2.Pembayaran == null))
			{
				 equal = false;
			}
			return equal;
		}
		#endregion
		#region ISite Interface Implementation
		
		private ISite _site = null;		

		/// <summary>
        /// Gets or sets the <see cref="System.ComponentModel.ISite" /> object that contains this Component.
        /// </summary>
        /// <value>The site.</value>
        [XmlIgnore, Browsable(false), SoapIgnoreAttribute]
        public System.ComponentModel.ISite Site
        {
            get { return _site; }
            set { _site = value; }
        }

		#endregion
		#region IDisposable Members

        [NonSerialized]
        private EventHandler _OnDisposed;

        /// <summary>
        /// Occurs when an entity is being disposed.
        /// </summary>
        public event EventHandler Disposed
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _OnDisposed += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _OnDisposed -= value; }
        }
	
		/// <summary>
        /// Disposes the object.
        /// </summary>
        public virtual void Dispose()
        {
			// The parent link is dropped first, so the Disposed handlers see an entity that is no
			// longer in a list.
			this.parentCollection = null;
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
		
		/// <summary>
		/// Disposes the object.
		/// </summary>
		/// <remarks>
		/// This method is virtual and can be overridden in a subclass to provide
		/// additional disposal logic if your object references resources, such as file handles, that
		/// should be explicitly disposed of when it goes out of scope.  REMEMBER to call base.Dispose(disposing)
		/// in your overridden method!
		/// </remarks>
		/// <param name="disposing">A boolean value indicating whether the object is being disposed.</param>        
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
			{
                // Disposed fires only for an explicit Dispose, never for disposing == false.
                EventHandler handler = _OnDisposed;
                if (handler != null)
                    handler(this, EventArgs.Empty);
			}
        }

		#endregion

        #region Private/Internal Fields

        /// <summary>
        /// Gets the IdDataItem Unique Identifer for this Entity.
        /// </summary>
        [XmlIgnore]
        public virtual TbPelunasanHutangKey EntityId
        {
            get
            {
                if (_entityId == null)
                {
                    // The key object is created lazily and bound to this entity on first access.
                    _entityId = new TbPelunasanHutangKey(this);
                }
                return _entityId;
            }
            set
            {
                // A non-null key assigned here is pointed back at this entity. Null clears the
                // key, and the next read recreates it.
                if (value != null) value.Entity = this;
                _entityId = value;
            }
        }

        private TbPelunasanHutangKey _entityId;

        #endregion Private/Internal Fields

        #region Serialized Entity Data Struct

        /// <summary>
        /// Serialized Entity Data.
        /// </summary>
        [Serializable, EditorBrowsable(EditorBrowsableState.Never)]
        protected internal class TbPelunasanHutangEntityData : ICloneable, ICloneableEx
		{
			public string NoBukti;
			public string OriginalNoBukti;
            
			public string NoInvoice;
			public string OriginalNoInvoice;
            
			public string NoAkun;
			public string OriginalNoAkun;
            
			public string NoTransaksi;
			public string OriginalNoTransaksi;
            
			public Decimal? Pelunasan = null;
			
			public string Keterangan = null;
			
			public DateTime? Tanggal = null;
			
			public string Pembayaran = null;

			#region ICloneable Members

			public object Clone()
            {
				TbPelunasanHutangEntityData _tmp = new TbPelunasanHutangEntityData();
				_tmp.NoBukti = this.NoBukti;
				_tmp.OriginalNoBukti = this.OriginalNoBukti;
				_tmp.NoInvoice = this.NoInvoice;
				_tmp.OriginalNoInvoice = this.OriginalNoInvoice;
				_tmp.NoAkun = this.NoAkun;
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.NoTransaksi = this.NoTransaksi;
				_tmp.OriginalNoTransaksi = this.OriginalNoTransaksi;
				_tmp.Pelunasan = this.Pelunasan;
				_tmp.Keterangan = this.Keterangan;
				_tmp.Tanggal = this.Tanggal;
				_tmp.Pembayaran = this.Pembayaran;
				// The state travels with the cloned data, which is why restoring a snapshot also
				// restores EntityState.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

            public object Clone(IDictionary existingCopies)
            {
				if (existingCopies == null) existingCopies = new Hashtable();
				TbPelunasanHutangEntityData _tmp = new TbPelunasanHutangEntityData();
				_tmp.NoBukti = this.NoBukti;
				_tmp.OriginalNoBukti = this.OriginalNoBukti;
				_tmp.NoInvoice = this.NoInvoice;
				_tmp.OriginalNoInvoice = this.OriginalNoInvoice;
				_tmp.NoAkun = this.NoAkun;
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.NoTransaksi = this.NoTransaksi;
				_tmp.OriginalNoTransaksi = this.OriginalNoTransaksi;
				_tmp.Pelunasan = this.Pelunasan;
				_tmp.Keterangan = this.Keterangan;
				_tmp.Tanggal = this.Tanggal;
				_tmp.Pembayaran = this.Pembayaran;
				_tmp.EntityState = this.EntityState;
				return _tmp;
            }

			#endregion ICloneable Members		

			/// <summary>
			/// Fresh data defaults to Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			///<summary>
			/// Gets or sets the state of the entity.
			///</summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set
				{
					currentEntityState = value;
				}
			}
		}
		#endregion Serialized Entity Data Struct

        #region Entity State and Data Tracking Fields

        /// <summary>
        /// Gets a value indicating whether the data in the entity has changed.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public override EntityState EntityState
        {
            get { return this.entityData.EntityState; }
            set { this.entityData.EntityState = value; }
        }

        /// <summary>
        /// Gets a unique tracking key for the entity. Used for lookups in the EntityManager, to make sure the entity
        /// only gets tracked once; rather then tracked once for each time it appears in the result set.
        /// </summary>
        [XmlIgnore]
        public override string EntityTrackingKey
        {
            get
            {
                // The tracking key is built once, on first read, from the four key columns and
                // then cached. Later key edits do not change it. For example, keys "B1", "I1",
                // "A1", "T1" give "TbPelunasanHutang|B1|I1|A1|T1". A null key column throws here.
                if (this.entityTrackingKey == null)
                    this.entityTrackingKey = new StringBuilder("TbPelunasanHutang")
						.Append("|").Append(this.NoBukti.ToString())
						.Append("|").Append(this.NoInvoice.ToString())
						.Append("|").Append(this.NoAkun.ToString())
						.Append("|").Append(this.NoTransaksi.ToString()).ToString();

                return this.entityTrackingKey;
            }
            set
            {
                // Null assignments are ignored, so the cached key cannot be reset this way.
                if (value != null) entityTrackingKey = value;
            }
        }
        #endregion Entity State and Data Tracking Fields
        #region To String Method

        /// <summary>
        /// Creates and returns a string representation of the current entity.
        /// </summary>
        /// <returns>A string representation of the current entity.</returns>
        public override string ToString()
        {
            // Placeholder {9} is the runtime type, {8} is the line break, and {10} is an error
            // line that is empty when there is no validation error. Null values print as empty
            // text.
            return string.Format(CultureInfo.InvariantCulture, 
				"{9}{8}- NoBukti: {0}{8}- NoInvoice: {1}{8}- NoAkun: {2}{8}- NoTransaksi: {3}{8}- Pelunasan: {4}{8}- Keterangan: {5}{8}- Tanggal: {6}{8}- Pembayaran: {7}{8}{10}", 
				this.NoBukti, 
				this.NoInvoice, 
				this.NoAkun, 
				this.NoTransaksi, 
				!this.Pelunasan.HasValue ? string.Empty : this.Pelunasan.ToString(), 
				this.Keterangan == null ? String.Empty : this.Keterangan.ToString(), 
				!this.Tanggal.HasValue ? string.Empty : this.Tanggal.ToString(), 
				this.Pembayaran == null ? String.Empty : this.Pembayaran.ToString(), 
				Environment.NewLine, 
				this.GetType(),
				this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error)
				);
        }
        #endregion To String Method


        #region OnColumnChanging Overloads
        /// <summary>
		/// Raises the ColumnChanging event, which indicates a column value is changing.
		/// </summary>
		public virtual void OnColumnChanging(TbPelunasanHutangColumn column)
		{
			// These overloads raise the event with a null value argument.
			OnColumnChanging(column, null);
		}

        /// <summary>
        /// Raises the ColumnChanged event, which indicates a column value has changed.
        /// </summary>
        public virtual void OnColumnChanged(TbPelunasanHutangColumn column)
        {
            OnColumnChanged(column, null);
        }

		/// <summary>
		/// Raises the ColumnChanging event, which indicates a column value is changing.
		/// </summary>
		public virtual void OnColumnChanging(TbPelunasanHutangColumn column, object value)
		{
            // This runs before the new value is stored. A tracked entity that is not Added is
            // removed from the EntityManager under its cached key, unless the manager is set to
            // track changed entities. It runs even when events are suppressed.
            if (this.IsEntityTracked && this.EntityState != DBtiketTool.Entities.EntityState.Added && !EntityManager.TrackChangedEntities) EntityManager.StopTracking(this.entityTrackingKey);   // stop tracking
			if (!SuppressEntityEvents)
			{
                TbPelunasanHutangEventHandler handler = _OnTbPelunasanHutangColumnChanging;
				if (handler != null)
				{
					handler(this, new TbPelunasanHutangEventArgs(column, value));
				}
			}
		}

        /// <summary>
        /// Raises the ColumnChanged event, which indicates a column value has changed.
        /// </summary>
		public virtual void OnColumnChanged(TbPelunasanHutangColumn column, object value)
        {
            if (!SuppressEntityEvents)
            {
               TbPelunasanHutangEventHandler handler = _OnTbPelunasanHutangColumnChanged;
               if (handler != null)
               {
                    handler(this, new TbPelunasanHutangEventArgs(column, value));
               }
               // The parent list is notified only when events are not suppressed, even if no
               // ColumnChanged handler is attached.
               this.OnEntityChanged();
            }
        }

		#endregion OnColumnChanging Overloads
	}

	#endregion
}
