#region Using Directives
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;
#endregion

namespace DBtiketTool.Entities
{	
	///<summary>
	/// An object representation of the 'TB_AK_KatCoA' table. [No description found the database]
	///</summary>
	[Serializable]
	[DataObject]
	[CLSCompliant(true)]
	public abstract class TbAkKatCoaBase : EntityBase, ITbAkKatCoa, System.IComparable, IEntityId<TbAkKatCoaKey>, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, IEntity, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{		
		#region ColumnChanging Event
		/// <summary>
        /// ColumnChanging event handler.
        /// </summary>		
		[field:NonSerialized]		
        public event DBtiketTool.Entities.TbAkKatCoaEventHandler ColumnChanging;
		#endregion

		#region ColumnChanged Event
		/// <summary>
        /// ColumnChanged event handler
        /// </summary>		
		[field:NonSerialized]
		public event DBtiketTool.Entities.TbAkKatCoaEventHandler ColumnChanged;
		#endregion
		
		#region Data Properties		
		private bool inTxn	= false;
		
		private System.ComponentModel.ISite _site = null;
		
		/// <summary>
		/// Set the Component Site
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]	
		[SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			get{ return this._site; }
			set{ this._site = value; }
		}
		
		private  TbAkKatCoaBase.TbAkKatCoaEntityData entityData;
        private  TbAkKatCoaBase.TbAkKatCoaEntityData _originalData;

        private TbAkKatCoaBase.TbAkKatCoaEntityData  backupData;



		
		private string entityTrackingKey;
		
        [NonSerialized]
		private TList<TbAkKatCoa> parentCollection;
        
		private TbAkKatCoaKey _entityId;

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(true, false, false, 50)]
		public virtual string IdKategori
		{
			get
			{
				return this.entityData.IdKategori;
			}
			set
			{
                // An equal value returns early, so no events fire and the state stays as it is.
                if (this.entityData.IdKategori == value)
                    return;
            
                 
                // The changing event receives the old value, and the changed event below receives
                // the new one.
                this.OnColumnChanging(TbAkKatCoaColumn.IdKategori, this.entityData.IdKategori);
				this.entityData.IdKategori = value;
				// Keeps the key object in step with the data; reading EntityId creates the key on
				// first use.
				this.EntityId.IdKategori = value;
                
				// Only Unchanged moves to Changed, so an Added or Deleted state is left as it is.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				this.OnColumnChanged(TbAkKatCoaColumn.IdKategori, this.entityData.IdKategori);
				this.OnPropertyChanged("IdKategori");
			}
		}	
		
		/// <summary>
		/// To support DataRepository.Update() method. [ Browsable(false) ].
		/// This property is not mapped to any database table column, the property is being used to relate <see cref="TbAkKatCoa"/> 
		/// with the current 'OriginalIdKategori' value, specify the new value via the 'IdKategori' property.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdKategori
		{
			get
			{
                return this.entityData.OriginalIdKategori;
			}
			set
			{
                this.entityData.OriginalIdKategori = value;
			}
		}
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		public virtual string NamaKategori
		{
			get
			{
				return this.entityData.NamaKategori;
			}
			set
			{
                if (this.entityData.NamaKategori == value)
                    return;
            
                 
                this.OnColumnChanging(TbAkKatCoaColumn.NamaKategori, this.entityData.NamaKategori);
				this.entityData.NamaKategori = value;
                
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				this.OnColumnChanged(TbAkKatCoaColumn.NamaKategori, this.entityData.NamaKategori);
				this.OnPropertyChanged("NamaKategori");
			}
		}
        #endregion

 		#region Source Validation
		///<summary>
		/// Add validation rules for this entity.
		/// <seealso cref="DBtiketTool.Entities.Validation.ValidationRuleArgs"/>
		///</summary>
		protected override void AddValidationRules()
		{
				
		    // IdKategori
			ValidationRules.AddRule(CommonRules.NotNull, 
                new ValidationRuleArgs("IdKategori", "Id Kategori"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
                new CommonRules.MaxLengthRuleArgs("IdKategori", "Id Kategori", 50));
			
		    // NamaKategori
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
                new CommonRules.MaxLengthRuleArgs("NamaKategori", "Nama Kategori", 50));
		}

        #endregion	
		
		#region Source Table Properties
				
		/// <summary>
		/// 	The name of the underlying database table.
		///		[No description found the database]
		/// </summary>
		[Browsable(false)]		
		[XmlIgnore]	
		public override string TableName
		{
			get { return "TB_AK_KatCoA"; }
		}
		
		/// <summary>
		/// 	Return the list of columns (fields) of the underlying database table.
		///		[No description found the database]
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				string[] columns = new string[2];
								
				columns[0] = @"IdKategori";
				columns[1] = @"NamaKategori";
				return columns;
			}
		}
		#endregion
	
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="TbAkKatCoa"/> class.
		///</summary>
		public TbAkKatCoaBase()
		{
			// New data starts in the Added state, because that is the default in the data class.
			this.entityData = new TbAkKatCoaEntityData();
			this.backupData = null;
		}

		///<summary>
		/// Initializes a new instance of the <see cref="TbAkKatCoa"/> class.
		///<param name="_idKategori"></param>
		///<param name="_namaKategori"></param>
		///</summary>
		public TbAkKatCoaBase(string _idKategori, string _namaKategori)
		{
			this.entityData = new TbAkKatCoaEntityData();
			this.backupData = null;
    
			// Going through the setters raises change events and sets the key, even in the
			// constructor.
			this.IdKategori = _idKategori;
			this.NamaKategori = _namaKategori;
		}

		///<summary>
		/// Factory method create a new TB_AK_KatCoa instance of the <see cref="TbAkKatCoa"/> class.
		///</summary>
		public static TbAkKatCoa CreateTbAkKatCoa(string _idKategori, string _namaKategori)
		{
			// Uses the parameterless constructor and then the setters, so the record is left in
			// the Added state.
			TbAkKatCoa newTbAkKatCoa = new TbAkKatCoa();
			newTbAkKatCoa.IdKategori = _idKategori;
			newTbAkKatCoa.NamaKategori = _namaKategori;
			return newTbAkKatCoa;
		}
		
		#endregion Constructors

		#region Cancel AddNew Record Support 
		
		///<summary>
		/// Occurs when user cancel add new entity.
		///</summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		///<summary>
		/// Raises the CancelAddNew event.
		///</summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				if (this.CancelAddNew != null)
					this.CancelAddNew(this, System.EventArgs.Empty);
			}
		}
		#endregion
		
		#region Delegates

		///<summary>
		/// CancelAddNewEventHandler delegate. Occurs when user cancel add new entity.
		/// <seealso cref="OnCancelAddNew"/> 
		///</summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		#endregion
		
        #region IEditableObject

		#region Txn
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the backup taken at the first call is kept
			// until the edit ends or is cancelled.
			if( !inTxn)
			{
				this.backupData = this.entityData.Clone() as TbAkKatCoaEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if( inTxn)
			{
				// The backup is itself a clone, so after a rollback the current data no longer
				// shares any instance with it.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				// A row that was added through binding and then cancelled is taken out of its
				// parent list.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((TbAkKatCoa)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;

				// IsDirty decides whether the state moves on; a record that was newly bound
				// becomes Added and then loses that flag.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared whether or not the record is dirty, so a later cancel will not remove
				// the row.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion Txn
		
		#endregion
		
		#region Parent Property
		/// <summary>
		/// The <see cref="TbAkKatCoaCollection"/> parent collection of this entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]	
		public override object ParentCollection
		{
			get
			{
		   		return this.parentCollection;
			}
			
			set
			{
		   		this.parentCollection = value as TList<TbAkKatCoa>;
			}
		}		
		#endregion
		
		#region OnEntityChanged
		// Raised when a change is made to the value of a field.
		private void OnEntityChanged()
		{
			// Inform the parent collection of a change
			if (!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null )
				this.parentCollection.EntityChanged(this as TbAkKatCoa);
		}
		#endregion

        #region Clone Method

        /// <summary>
        /// Copies the values from this instance into another instance.
        /// </summary>
        /// <param name="existingCopies">A Bookmark to the current graph being copied as it traverses through the <see cref="IEntity"/> relationships.</param>
        protected virtual TbAkKatCoa Copy(IDictionary existingCopies)
		{
            // A null bookmark starts a new one, so each top-level copy tracks its own graph.
            if (existingCopies == null)
            {
                existingCopies = new Hashtable();
            }
            TbAkKatCoa copy = new TbAkKatCoa();
            // This throws if the same source is already in the bookmark, so a shared dictionary
            // must not copy this entity twice.
            existingCopies.Add(this, copy);
			// Events are suppressed while the fields are set, so the copy raises no change events
			// and does not notify a collection.
			copy.SuppressEntityEvents = true;
			
			copy.IdKategori = this.IdKategori;
			copy.OriginalIdKategori = this.OriginalIdKategori;
			copy.NamaKategori = this.NamaKategori;
			// The state is copied last because the setters above could otherwise leave it in a
			// different state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

        ///<summary>
        /// Creates a new <see cref="TbAkKatCoa"/> instance copy of the <see cref="TbAkKatCoa"/> instance.
        /// <seealso cref="EntityBase.Clone()"/>
        ///</summary>
        public virtual TbAkKatCoa Copy()
        {
            return this.Copy(null);
        }
        
        ///<summary>
        /// Returns a shallow copy of this entity.
        ///</summary>
        public object Clone()
        {
            return this.Copy(null);
        }
        
        ///<summary>
        /// Returns a copy of this entity, tracking the instances already copied.
        ///</summary>
        public object Clone(IDictionary existingCopies)
        {
            return this.Copy(existingCopies);
        }
        
        ///<summary>
        /// Returns a copy of the specified object through its <see cref="System.ICloneable"/> implementation.
        ///</summary>
        public static object MakeCopyOf(object x)
        {
            if (x == null)
                return null;
            
            if (x is System.ICloneable)
            {
                return ((System.ICloneable)x).Clone();
            }
            
            throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }
        
        ///<summary>
        /// Returns a copy of the specified object through its <see cref="ICloneableEx"/> or <see cref="System.ICloneable"/> implementation.
        ///</summary>
        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            if (x == null)
                return null;
            
            // The bookmark-aware clone is preferred, so shared references in a graph are copied
            // only once.
            if (x is ICloneableEx)
            {
                return ((ICloneableEx)x).Clone(existingCopies);
            }
            
            if (x is System.ICloneable)
            {
                return ((System.ICloneable)x).Clone();
            }
            
            throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }
        
        ///<summary>
        /// Return a deep clone copy of this <see cref="TbAkKatCoa"/> instance.
        /// <seealso cref="DBtiketTool.Entities.EntityHelper.Clone()"/>
        ///</summary>
		public virtual TbAkKatCoa DeepCopy()
		{
			return EntityHelper.Clone<TbAkKatCoa>(this as TbAkKatCoa);
		}
		#endregion 

		#region Misc methods used to implement abstract EntityBase methods.
		
		/// <summary>
		/// Discards changes made to this entity by restoring the original values.
		/// </summary>
		public override void CancelChanges()
		{
		   IEditableObject obj = (IEditableObject) this;
		   obj.CancelEdit();
   		   // If nothing has been accepted yet, the current data is kept.
		   if(this._originalData != null)
		   {
		   		this.entityData = this._originalData.Clone() as TbAkKatCoaEntityData;;
		   }
		}
		
		///<summary>
		/// Accepts all changes and stores the current values as the original values.
		///</summary>
		public override void AcceptChanges()
		{
      		base.AcceptChanges();
			this._originalData = null;

            // set as new the original data
            this._originalData = this.entityData.Clone() as TbAkKatCoaEntityData;
		}

		///<summary>
		/// Determines whether the specific <see cref="TbAkKatCoa"/> property was modified.
		///</summary>
		public bool IsPropertyChanged(TbAkKatCoaColumn column)
		{
			switch(column)
			{
				case TbAkKatCoaColumn.IdKategori:
					// This needs AcceptChanges to have run once first, because the original data
					// starts out null.
					return entityData.IdKategori != _originalData.IdKategori;
				case TbAkKatCoaColumn.NamaKategori:
					return entityData.NamaKategori != _originalData.NamaKategori;
				default:
					return false;
			}
		}
		
  		///<summary>
		/// Determines whether one or more <see cref="TbAkKatCoa"/> properties was modified.
		///</summary>
		public bool HasDataChanged()
  		{
			bool propertyChanged = false;
            propertyChanged = propertyChanged || entityData.IdKategori != _originalData.IdKategori;
            propertyChanged = propertyChanged || entityData.NamaKategori != _originalData.NamaKategori;
			return propertyChanged;
  		}
		
		/// <summary>
		/// Return the original version of the <see cref="TbAkKatCoa"/> entity.
		/// </summary>
		///<returns>The original version of the <see cref="TbAkKatCoa"/> entity.</returns>
		public TbAkKatCoa GetOriginalEntity()
		{
			if (_originalData != null)
				return CreateTbAkKatCoa(_originalData.IdKategori, _originalData.NamaKategori);
			
			// With no snapshot yet, the current values are returned as a copy.
			return (TbAkKatCoa)this.Clone();
		}

  		#endregion

        #region Equals Method

        ///<summary>
		/// Determines whether the specified object is equal to the current instance.
		/// <seealso cref="DBtiketTool.Entities.TbAkKatCoa"/>
		///<seealso cref="Object.Equals(object, object)"/>
		///</summary>
        public override bool Equals(object Object1)
		{
            // DBNull and objects of other types are never equal; anything else is compared by
            // value.
            return !(Object1 == null || Object1 == DBNull.Value || !(Object1 is TbAkKatCoaBase)) && ValueEquals(this, (TbAkKatCoaBase)Object1);
		}
		
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary> 
        /// <returns>A hash code for the current <see cref="TbAkKatCoaBase"/> instance.</returns>
        public override int GetHashCode()
        {                
            // A null IdKategori or NamaKategori hashes the same as an empty
            // string.
            return (this.IdKategori == null ? string.Empty : this.IdKategori).GetHashCode() ^ ((object)this.NamaKategori == null ? string.Empty : this.NamaKategori.ToString()).GetHashCode();
        }
		
		
		///<summary>
		/// Compares the current instance with another object of the same type.
		/// <seealso cref="DBtiketTool.Entities.TbAkKatCoa"/>
		///<seealso cref="Object.Equals(object, object)"/>
		///</summary>
        public virtual bool Equals(TbAkKatCoaBase toObject)
		{
			// quick check on null
            if (toObject == null)
            {
                return false;
            }

			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether the specified <see cref="TbAkKatCoa"/> instances are considered equal.
		/// <seealso cref="DBtiketTool.Entities.TbAkKatCoa"/>
		///</summary>
		public static bool ValueEquals(TbAkKatCoaBase Object1, TbAkKatCoaBase Object2)
		{			
			bool Equal = false;
			
			if (Object1 == null && Object2 == null)
            {
                return true;
            }
            
            // From here on exactly one side is null, so mixed-null pairs are unequal.
            if (Object1 != null ^ Object2 != null)
            {
                return false;
            }

            Equal = true;        
            // The string comparison is ordinal and case-sensitive.
            if (Object1.IdKategori != Object2.IdKategori) Equal = false;
            if ((Object1.NamaKategori != null) && (Object2.NamaKategori != null ))
            {
                if (Object1.NamaKategori != Object2.NamaKategori) Equal = false;
            }
            else if ((Object1.NamaKategori != null) ^ (Object2.NamaKategori != null ))
            {
                Equal = false;
            }
	
			return Equal;
		}
		#endregion

		#region ICompareable interface

		#region ICompareable.CompareTo
		/// <summary>
		/// <para>Compares this instance to a specified object and returns an indication of their relative values.</para>
		/// <seealso cref="DBtiketTool.Entities.TbAkKatCoa"/>
		///</summary>	
		public virtual int CompareTo(object obj)
		{
			// CompareTo always throws, so use TbAkKatCoaComparer for sorting.
			throw new NotSupportedException();
		}
		#endregion
		
		#endregion

        #region IDisposable Members

        /// <summary>
		/// Occurs when the <see cref="TbAkKatCoa"/> instance is disposed by a call to the <see cref="TbAkKatCoa.Dispose()"/> method.
		///</summary>
		[field:NonSerialized]
		public event System.EventHandler Disposed;

		///<summary>
		///Releases all resources used by this <see cref="TbAkKatCoa"/> instance.
		///<seealso cref="TbAkKatCoa.Dispose(bool)"/>
		///</summary>
		public virtual void Dispose()
		{
		    // The parent link is dropped before Disposed is raised, so handlers no longer see the
		    // collection.
		    this.parentCollection = null;
		    this.Dispose(true);
            GC.SuppressFinalize(this);
		}
		
        ///<summary>
        ///When overridden in a derived class, releases the unmanaged resources used by the <see cref="TbAkKatCoa"/> instance, and optionally releases the managed resources.
        ///</summary>
        ///<param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
		    if(disposing && this.Disposed != null)
                Disposed(this, System.EventArgs.Empty);
		}        
        
        #endregion
        
        #region Public Properties
		/// <summary>
		/// 	Represents the entity having a multi-column primary key.
		/// </summary>
		[XmlIgnore]
		public virtual TbAkKatCoaKey EntityId
		{
            get
            {
                if (this._entityId == null)
			    {
                    // Created lazily from the current values and bound to this entity, so later
                    // key changes flow back into it.
                    this._entityId = new TbAkKatCoaKey(this);
                }
                return this._entityId;
			}
			set
			{
                if (value != null)
                    value.Entity = this;
			    this._entityId = value;
			}
		}
		
		/// <summary>
		/// Current <see cref="TbAkKatCoa"/> Entity is being Tracked
		/// <seealso cref="DBtiketTool.Entities.TbAkKatCoa.EntityTrackingKey"/> 
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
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
		
		/// <summary>
		/// Gets a <see cref="System.String"/> object represents the cache key of the <see cref="TbAkKatCoa"/> entity used in tracking  the entity.
		/// </summary>
		[XmlIgnore]			
		public override string EntityTrackingKey
		{
            get
            {
                if (this.entityTrackingKey == null)
                    this.entityTrackingKey = new StringBuilder("TbAkKatCoa").Append("|").Append(this.IdKategori.ToString()).ToString();
                return this.entityTrackingKey;
            }
            set
            {
                // A null value is ignored, so the cache cannot be cleared through the setter.
                if (value != null)
                    this.entityTrackingKey = value;
            }
		}
		#endregion Public Properties

		#region To String
		///<summary>
		/// Returns the <see langword="String"/> representation of this TbAkKatCoa.
		///<seealso cref="DBtiketTool.Entities.EntityBase.Error"/>
		///</summary>
		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{3}{2}- IdKategori: {0}{2}- NamaKategori: {1}{2}{4}", IdKategori
					, (this.NamaKategori == null ? string.Empty : this.NamaKategori.ToString())
					, System.Environment.NewLine
					, this.GetType()
					, this.Error.Length == 0 ? string.Empty : String.Format("- Error: {0}\n", this.Error)
					);
		}		
		#endregion ToString Methods
		
		#region OnColumnChanged
		/// <summary>
        /// Raises the TbAkKatCoaColumnChanging event.
        /// </summary>
        /// <param name="column">The <see cref="TbAkKatCoaColumn"/> that is changed.</param>
		public virtual void OnColumnChanging(TbAkKatCoaColumn column)
		{
            this.OnColumnChanging(column, null);
		}
        ///<summary>
        /// Raises the TbAkKatCoaColumnChanged event. 
		///</summary>		
		/// <param name="column">The <see cref="TbAkKatCoaColumn"/> that is changed.</param>
		public virtual void OnColumnChanged(TbAkKatCoaColumn column)
		{
            this.OnColumnChanged(column, null);
		}

		/// <summary>
        /// Raises the TbAkKatCoaColumnChanging event.
        /// </summary>
        /// <param name="column">The <see cref="TbAkKatCoaColumn"/> that is changed.</param>
		/// <param name="value">The new value of the <see cref="TbAkKatCoaColumn"/> value is being changed to.</param>
		public virtual void OnColumnChanging(TbAkKatCoaColumn column, object value)
		{
			// is a tracked entity and the state is no longer be tracked and hasn't 
			// been announced as null or deleted, then, announce its demise.
			if (IsEntityTracked 
			    && this.EntityState != DBtiketTool.Entities.EntityState.Added 
                && !EntityManager.TrackChangedEntities)
                EntityManager.StopTracking(this.entityTrackingKey);

            // Guard clause
            if (this.SuppressEntityEvents)
                return;

            // Notify
		    if (this.ColumnChanging != null)
		    {
                this.ColumnChanging(this, new DBtiketTool.Entities.TbAkKatCoaEventArgs(column, value));
		    }
		}

        ///<summary>
        /// Raises the TbAkKatCoaColumnChanged event. 
		///</summary>		
		/// <param name="column">The <see cref="TbAkKatCoaColumn"/> that is changed.</param>
		/// <param name="value">The original value of the <see cref="TbAkKatCoaColumn"/> value was changed from.</param>
		public virtual void OnColumnChanged(TbAkKatCoaColumn column, object value)
		{
            // Guard clause
            if (this.SuppressEntityEvents)
                return;

            // Notify
		    if (this.ColumnChanged != null)
		    {
                this.ColumnChanged(this, new DBtiketTool.Entities.TbAkKatCoaEventArgs(column, value));
		    }

            // announce a change to the TList<TbAkKatCoaColumn>		
            this.OnEntityChanged();
		}
		#endregion

		#region TbAkKatCoaEntityData
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbAkKatCoaEntityData : System.ICloneable, ICloneableEx
		{
		
			public  string IdKategori;
        
			public  string NamaKategori = null;
		
            [Browsable(false)]
            [XmlIgnore]
            public EntityState EntityState
            {
                get { return this.currentEntityState; }
                set { this.currentEntityState = value; }
            }
            /// <summary>
            /// Added by default, so fresh records count as inserts until their state is set.
            /// </summary>
            private EntityState currentEntityState = EntityState.Added;
            
            public string OriginalIdKategori;
       
			#region ICloneable Members
			///<summary>
			/// Creates a new object that is a copy of the current instance.
			///</summary>
			public object Clone()
			{
				TbAkKatCoaBase.TbAkKatCoaEntityData _tmp = new TbAkKatCoaBase.TbAkKatCoaEntityData();
				
				_tmp.IdKategori = this.IdKategori;
				_tmp.OriginalIdKategori = this.OriginalIdKategori;
				_tmp.NamaKategori = this.NamaKategori;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			///<summary>
			/// Creates a new object that is a copy of the current instance.
			///</summary>
		    public object Clone(IDictionary existingCopies)
		    {
		        // The bookmark is not used, because these fields are only strings and an enum, so
		        // the copy is the same as Clone().
		        if (existingCopies == null) existingCopies = new Hashtable();
		        TbAkKatCoaBase.TbAkKatCoaEntityData _tmp = new TbAkKatCoaBase.TbAkKatCoaEntityData();
				
			    _tmp.IdKategori = this.IdKategori;
			    _tmp.OriginalIdKategori = this.OriginalIdKategori;
			    _tmp.NamaKategori = this.NamaKategori;
			    _tmp.EntityState = this.EntityState;
		        return _tmp;
		    }
		    #endregion ICloneable Members
		}//End class TbAkKatCoaEntityData
		#endregion
	} // End of TbAkKatCoaBase
	
	#region TbAkKatCoaEventArgs
	///<summary>
	/// An <see cref="System.EventArgs"/> class that provides data for the <see cref="TbAkKatCoa"/> entity definition events.
	///</summary>
	public class TbAkKatCoaEventArgs : System.EventArgs
    {
       	private TbAkKatCoaColumn column;
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkKatCoaEventArgs"/> class.
		/// </summary>
		/// <param name="column">The <see cref="TbAkKatCoaColumn"/> which are the value is changed.</param>
		public TbAkKatCoaEventArgs(TbAkKatCoaColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkKatCoaEventArgs"/> class.
		/// </summary>
		/// <param name="column">The <see cref="TbAkKatCoaColumn"/> which are the value is changed.</param>
		/// <param name="value">The value to be set.</param>
		public TbAkKatCoaEventArgs(TbAkKatCoaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the <see cref="TbAkKatCoaColumn"/> which are the value is changed.
		/// </summary>
		/// <value>Column.</value>
		public TbAkKatCoaColumn Column
		{
			get{ return this.column; }
		}
		
		/// <summary>
		/// Gets the value of <see cref="TbAkKatCoaColumn"/> which are the value is changed.
		/// </summary>
		/// <value>Value.</value>
		public object Value
		{
			get{ return this.value; }
		}
	} //End of class TbAkKatCoaEventArgs
	#endregion TbAkKatCoaEventArgs
	
	#region TbAkKatCoaComparer
	///<summary>
	/// An <see cref="IComparer&lt;TbAkKatCoa&gt;"/> class that provides for the <see cref="TbAkKatCoa"/> entity sorting.
	///</summary>
	public class TbAkKatCoaComparer : System.Collections.Generic.IComparer<TbAkKatCoa>
	{
		#region Class Members
		private TbAkKatCoaColumn whichComparison;
		#endregion Class Members

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkKatCoaComparer"/> class.
		/// </summary>
		public TbAkKatCoaComparer()
		{
			this.whichComparison = TbAkKatCoaColumn.IdKategori;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkKatCoaComparer"/> class.
		/// </summary>
		/// <param name="column">The <see cref="TbAkKatCoaColumn"/> to sort.</param>
		public TbAkKatCoaComparer(TbAkKatCoaColumn column)
		{
			this.whichComparison = column;
		}
		#endregion Constructors

		#region IComparer<TbAkKatCoa> Members
		///<summary>
		/// Check class are equals with other
		/// </summary>
		/// <param name="a">Object source.</param>
        /// <param name="b">Object destination.</param>
		public bool Equals(TbAkKatCoa a, TbAkKatCoa b)
		{
			return this.Compare(a, b) == 0; 
		}
		
		///<summary>
		/// Get the Hash Code.
		/// </summary>
		public int GetHashCode(TbAkKatCoa entity)
		{
			return entity.GetHashCode(); 
		}
		
		/// <summary>
        /// Compares two _entities with the defined <see cref="TbAkKatCoaColumn"/> for sorting.
        /// </summary>
        /// <param name="a">_entity source.</param>
        /// <param name="b">_entity destination.</param>
        /// <returns>Result comparation.</returns>
        public int Compare(TbAkKatCoa a, TbAkKatCoa b)
        {
            EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
            return epc.Compare(a, b);
        }
        #endregion IComparer<TbAkKatCoa> Members
        
		#region Properties

		/// <summary>
        /// Gets or sets the property value to sort.
        /// </summary>
        /// <value>Which comparison.</value>
        public TbAkKatCoaColumn WhichComparison
		{
			get{ return whichComparison; }
			set{ whichComparison = value; }
		}
	
		#endregion Properties
	} //End of class TbAkKatCoaComparer
	#endregion TbAkKatCoaComparer

    #region TbAkKatCoaKey
    ///<summary>
    /// Wraps the unique identifier values for the <see cref="TbAkKatCoa"/> object.
    ///</summary>
    ///<remarks>
    /// Use a TbAkKatCoaKey instance to pass around and uniquely reference an existing or potentially existing <see cref="TbAkKatCoa"/> entity. A TbAkKatCoa instance also exposes 
    /// an <see cref="TbAkKatCoaBase.EntityId"/> property which will return the TbAkKatCoaKey for the instance.
    ///</remarks>
    ///<seealso cref="TbAkKatCoa"/>
	[Serializable]
    [CLSCompliant(true)]
    public class TbAkKatCoaKey : EntityKeyBase
    {		
		#region Private Members

        private TbAkKatCoaBase _entity;

		private string _idKategori;
		#endregion

		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="TbAkKatCoaKey"/> class.
		///</summary>
		public TbAkKatCoaKey()
		{}
		
		///<summary>
		/// Initializes a new instance of the <see cref="TbAkKatCoaKey"/> class.
		///</summary>
		public TbAkKatCoaKey(TbAkKatCoaBase entity)
		{
			this.Entity = entity;
            if (entity != null)
            {
			    this.IdKategori = entity.IdKategori;
            }
		}
		///<summary>
		/// Initializes a new instance of the <see cref="TbAkKatCoaKey"/> class.
		///</summary>
		public TbAkKatCoaKey(string _idKategori)
		{
			this._idKategori = _idKategori;
		}
		#endregion

		#region Properties
        
        /// <summary>
        /// Gets or sets the current <see cref="TbAkKatCoa"/> entity.
        /// </summary>
		public TbAkKatCoaBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}
			
		public string IdKategori
		{
			get{ return _idKategori; }
			set
			{
			    if(this.Entity != null)
			        this.Entity.IdKategori = value;
				_idKategori = value;
			}
		}

		#endregion Properties

        #region Load Method
        /// <summary>
        /// Loads the values from supplied <see cref="IDictionary"/> parameter into the properties of this instance. Used internally.
        /// </summary>
        /// <param name="values">Values from a <see cref="IDataReader"/> or <see cref="DataRow"/>.</param>
        public override void Load(IDictionary values)
        {
            if (values == null)
                return;
            // A missing IdKategori loads as an empty string, and that value is also written into
            // any bound entity.
            this.IdKategori = values["IdKategori"] != null ? (System.String)EntityUtil.ChangeType(values["IdKategori"], typeof(System.String)) : string.Empty;
        }
        #endregion Load Method

        #region To Dictionary Method
        /// <summary>
        /// Create a new <see cref="IDictionary"/> instance and populate it with values from this instance.
        /// </summary>
        /// <returns>A <see cref="System.Collections.Hashtable"/> instance.</returns>
        public override IDictionary ToDictionary()
        {
            IDictionary values = new Hashtable();
            values.Add("IdKategori", this.IdKategori);
            return values;
        }
        #endregion To Dictionary Method
        
        #region To String Method
		/// <summary>
        /// Returns the string representation of the key values.
        /// </summary> 
        /// <returns>A string for the current <see cref="TbAkKatCoaKey"/> instance.</returns>
        public override string ToString()
        {
            // Example: IdKategori "K01" gives "IdKategori: K01" followed by a newline.
            return string.Format("IdKategori: {0}{1}", this.IdKategori, System.Environment.NewLine);
        }
		#endregion To String Method
    } // End of TbAkKatCoaKey

    #endregion TbAkKatCoaKey
}
