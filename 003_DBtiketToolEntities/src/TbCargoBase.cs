using System;
using System.Text;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;

using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Entities
{
	/// <summary>
	///		Encapsulates a row of data from the 'TbCargo' table.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject(true)]
	[Serializable()]
	public abstract class TbCargoBase : DBtiketTool.Entities.EntityBase, ITbCargo, IEntityId<DBtiketTool.Entities.TbCargoKey>, IEntity
		, System.ICloneable, ICloneableEx, System.IComparable, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Protected Members

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable()]
		protected internal class TbCargoEntityData : System.ICloneable, ICloneableEx
		{
			/// <summary>
			/// The key column has no initializer, so it is null until it is set. Validation then
			/// reports it as missing.
			/// </summary>
			public 	string Idcargo;

			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set	{ currentEntityState = value; }
			}

			/// <summary>
			/// New data starts as Added, so the setters run by the constructors and CreateTbCargo
			/// never change the state to Changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public string OriginalIdcargo;
			public 	string Kode = null;
			public 	string Nama = null;
			public 	string Perusahaan = null;
			
			public object Clone()
			{
				TbCargoEntityData _tmp = new TbCargoEntityData();
				_tmp.Idcargo = this.Idcargo;
				_tmp.OriginalIdcargo = this.OriginalIdcargo;
				_tmp.Kode = this.Kode;
				_tmp.Nama = this.Nama;
				_tmp.Perusahaan = this.Perusahaan;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			public object Clone(IDictionary existingCopies) // circular reference safe cloning
			{
				// The map is not needed here because the data holds only strings and a state
				// value, so no references are shared that could form a cycle.
				if (existingCopies == null) existingCopies = new Hashtable();
				
				TbCargoEntityData _tmp = new TbCargoEntityData();
				_tmp.Idcargo = this.Idcargo;
				_tmp.OriginalIdcargo = this.OriginalIdcargo;
				_tmp.Kode = this.Kode;
				_tmp.Nama = this.Nama;
				_tmp.Perusahaan = this.Perusahaan;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		}

		[NonSerialized]
		private TList<TbCargo> parentCollection;

		private TbCargoEntityData entityData;
		private TbCargoEntityData _originalData;
		private TbCargoEntityData backupData;
		private string entityTrackingKey;
		private bool inTxn = false;
		
		#endregion
		
		#region Constructors

		/// <summary>
		/// 
		/// </summary>
		public TbCargoBase()
		{
			this.entityData = new TbCargoEntityData();
			backupData = null;
		}

		/// <summary>
		/// 
		/// </summary>
		public TbCargoBase(string _idcargo, string _kode, string _nama, string _perusahaan)
		{
			this.entityData = new TbCargoEntityData();
			backupData = null;

			this.Idcargo = _idcargo;
			this.Kode = _kode;
			this.Nama = _nama;
			this.Perusahaan = _perusahaan;
		}

		public static TbCargo CreateTbCargo(string _idcargo, string _kode, string _nama, string _perusahaan)
		{
			TbCargo newTbCargo = new TbCargo();
			newTbCargo.Idcargo = _idcargo;
			newTbCargo.Kode = _kode;
			newTbCargo.Nama = _nama;
			newTbCargo.Perusahaan = _perusahaan;
			return newTbCargo;
		}

		#endregion Constructors

		#region Public Properties
		
		/// <summary>
		///		
		/// </summary>
		[ Bindable(true)
		, DataObjectField(true, false, false, 50)
		, Description("")
		]
		public virtual string Idcargo
		{
			get { return this.entityData.Idcargo; }
			
			set
			{
				// Assigning an equal value returns here, so it raises no events and leaves
				// EntityState unchanged.
				if (this.entityData.Idcargo == value) return;
				OnColumnChanging(TbCargoColumn.Idcargo, this.entityData.Idcargo);
				this.entityData.Idcargo = value;
				// Keeps the key object in step with the column. Reading EntityId creates the key
				// on first use.
				this.EntityId.Idcargo = value;
				// Only Unchanged becomes Changed. An Added entity stays Added, so a new record is
				// still inserted and not updated.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbCargoColumn.Idcargo, this.entityData.Idcargo);
				OnPropertyChanged("Idcargo");
			}
		}

		[ Browsable(false) ]
		public virtual string OriginalIdcargo
		{
			get { return this.entityData.OriginalIdcargo; }
			
			set
			{
				this.entityData.OriginalIdcargo = value;
			}
		}
		
		/// <summary>
		///		
		/// </summary>
		[ Bindable(true)
		, DataObjectField(false, false, true, 50)
		, Description("")
		]
		public virtual string Kode
		{
			get { return this.entityData.Kode; }
			
			set
			{
				if (this.entityData.Kode == value) return;
				OnColumnChanging(TbCargoColumn.Kode, this.entityData.Kode);
				this.entityData.Kode = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbCargoColumn.Kode, this.entityData.Kode);
				OnPropertyChanged("Kode");
			}
		}
		
		/// <summary>
		///		
		/// </summary>
		[ Bindable(true)
		, DataObjectField(false, false, true, 50)
		, Description("")
		]
		public virtual string Nama
		{
			get { return this.entityData.Nama; }
			
			set
			{
				if (this.entityData.Nama == value) return;
				OnColumnChanging(TbCargoColumn.Nama, this.entityData.Nama);
				this.entityData.Nama = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbCargoColumn.Nama, this.entityData.Nama);
				OnPropertyChanged("Nama");
			}
		}
		
		/// <summary>
		///		
		/// </summary>
		[ Bindable(true)
		, DataObjectField(false, false, true, 50)
		, Description("")
		]
		public virtual string Perusahaan
		{
			get { return this.entityData.Perusahaan; }
			
			set
			{
				if (this.entityData.Perusahaan == value) return;
				OnColumnChanging(TbCargoColumn.Perusahaan, this.entityData.Perusahaan);
				this.entityData.Perusahaan = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbCargoColumn.Perusahaan, this.entityData.Perusahaan);
				OnPropertyChanged("Perusahaan");
			}
		}
		#endregion

		#region Validation

		/// <summary>
		/// Called when ValidationRules collection is empty, and Validate() is called.
		/// Add validation rules for your business object in this method.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Only Idcargo is required. Every column is capped at 50 characters, the same length
			// declared in DataObjectField.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Idcargo", "Idcargo"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Idcargo", "Idcargo", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Kode", "Kode", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Perusahaan", "Perusahaan", 50));
		}
		#endregion
		
		#region Persistence Properties

		/// <summary>
		/// 
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get { return "TbCargo"; }
		}

		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				return new string[] 
				{
					"IDcargo",
					"Kode",
					"Nama",
					"Perusahaan",
				};
			}
		}
		#endregion
		
		#region Parent/Child & Event Methods
		
		/// <summary>
		///		Occurs whenever Add is called when adding a new business object.
		/// </summary>
		[field: NonSerialized]
		public event DBtiketTool.Entities.TbCargoBase.CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Only raise the event if EntityEvents are NOT being suppressed
			if(!this.SuppressEntityEvents)
			{
				// The handler is copied to a local first, so an unsubscribe between the null check
				// and the call cannot cause a null call.
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if(handler != null) handler(this, System.EventArgs.Empty);
				return;
			}
		}

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		#endregion
		
		#region IEditableObject Members

		void System.ComponentModel.IEditableObject.BeginEdit()
		{			
			// cache off the current data state before editing
			if (!inTxn)
			{
				// BeginEdit can be called many times while a bound row is being edited. Only the
				// first call takes a snapshot, so CancelEdit goes back to the state from before
				// the whole edit.
				this.backupData = (this.entityData.Clone() as TbCargoEntityData);
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			// reset to the last good state
			if (this.inTxn)
			{
				// The whole data object is swapped back, which restores every column and the
				// EntityState at once, without running the setters or raising events.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// A row that a binding screen added and then cancelled is taken out of its
				// collection, so it never becomes a record.
				if (this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((TbCargo)this);
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				// A row that was created by binding and actually edited is committed as Added. A
				// row that already existed moves from Unchanged to Changed.
				if(this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so a later cancel never removes an existing
				// row.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		#endregion

		#region Public & Internal Methods
		
		[Browsable(false), XmlIgnore()]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any value that is not a TList of TbCargo is stored as null.
			set { this.parentCollection = value as TList<TbCargo>; }
		}
		
		// Raises the entity changed event
		private void OnEntityChanged()
		{
			// Only raise the event if EntityEvents are NOT being suppressed
			// and we are not inside an edit transaction.
			if (!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
			{
				// alert our immediate parent
				this.parentCollection.EntityChanged(this as TbCargo);
			}
		}

		/// <summary>
		/// Creates a copy of the current entity.
		/// This method does not use reflection.  Therefore,
		/// if any new fields are added to this class they must be added to 
		/// this clone method.
		/// </summary>
		/// <remarks>
		/// This method is faster than calling DeepCopy.
		/// </remarks>
		/// <returns>TbCargo Copy.</returns>
		protected virtual TbCargo Copy(IDictionary existingCopies)
		{
			if (existingCopies == null) 
			{
				existingCopies = new Hashtable();
			}

			TbCargo newCopy = new TbCargo();
			// The source is registered in the map before any field is copied, so a cycle that
			// leads back to this entity can find the copy already made. Hashtable.Add throws if
			// this same instance is already a key, so one map cannot copy the same entity twice.
			existingCopies.Add(this, newCopy); //we add this here so it will be available in subsequent code.
			
			// Events stay off while fields are copied, so the copy raises no ColumnChanging or
			// ColumnChanged events and sends no change notice to a parent collection. Setting
			// Idcargo also updates the copy's EntityId.
			newCopy.SuppressEntityEvents = true;
			newCopy.Idcargo = this.Idcargo;
			newCopy.OriginalIdcargo = this.OriginalIdcargo;
			newCopy.Kode = this.Kode;
			newCopy.Nama = this.Nama;
			newCopy.Perusahaan = this.Perusahaan;
			// The state is copied last, after the setters have run, so the copy ends with the
			// source's state and not whatever the setters left.
			newCopy.EntityState = this.EntityState;
			newCopy.SuppressEntityEvents = false;
			return newCopy;
		}
		
		/// <summary>
		/// Returns a copy of this TbCargo instance.
		/// This method does not use reflection.  Therefore,
		/// if any new fields are added to this class they must be added to 
		/// the Clone method.
		/// </summary>
		/// <returns>A new TbCargo instance with the same values as this one.</returns>
		/// <remarks>
		/// This method is faster than calling DeepCopy.
		/// </remarks>
		public virtual TbCargo Copy()
		{
			return Copy(null);
		}

		#endregion

		#region ICloneable

		// circular reference safe cloning
		public object Clone()
		{
			return Copy(null);
		}

		// circular reference safe cloning
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		// recursive reference safe cloning
		public static object MakeCopyOf( object x )
		{
			if ( x == null) return null;

			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}

			// Null returns null. Any other object that cannot be cloned throws.
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		// recursive reference safe cloning
		public static object MakeCopyOf( object x, IDictionary existingCopies )
		{
			if ( x == null) return null;

			// ICloneableEx is preferred so the copy map reaches nested objects. Plain ICloneable
			// loses that map.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}

			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}

			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Returns a deep copy of the current entity.
		/// This method clones all props and fields using reflection.
		/// </summary>
		/// <returns>A deeply cloned copy of the current entity.</returns>
		/// <remarks>
		/// This method is slower than calling Copy.
		/// </remarks>
		public virtual TbCargo DeepCopy()
		{
			return DBtiketTool.Entities.EntityHelper.Clone<TbCargo>(this as TbCargo);
		}		
		#endregion ICloneable
		
		#region Overridden/Hidden Methods

		#region Dirty/Clean Tracking

		/// <summary>
		/// Use this method to reset a modified entity to an unmodified state.
		/// </summary>
		public override void CancelChanges()
		{
			// Cancel any pending edits
			((IEditableObject)this).CancelEdit();
			
			if (this._originalData != null)
			{
				// Restores the values from the last AcceptChanges, including the EntityState saved
				// at that time.
				this.entityData = (this._originalData.Clone() as TbCargoBase.TbCargoEntityData);
			}
		}
		
		/// <summary>
		/// Accepts all data changes to the entity.  
		/// </summary>
		/// <remarks>
		/// Use this method to save the current values as original values.
		/// </remarks>
		public override void AcceptChanges()
		{			
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a separate clone, so later edits do not change the values kept as
			// the original.
			this._originalData = (this.entityData.Clone() as TbCargoBase.TbCargoEntityData);
		}
		
		/// <summary>
		/// This method checks to see if a column value has been modified.
		/// </summary>
		public bool IsPropertyChanged(TbCargoColumn column)
		{
			bool propertyChanged = false;
			
			switch(column)
			{
				case TbCargoColumn.Idcargo:
					propertyChanged = (this.entityData.Idcargo != this._originalData.Idcargo);
					break;
				case TbCargoColumn.Kode:
					propertyChanged = (this.entityData.Kode != this._originalData.Kode);
					break;
				case TbCargoColumn.Nama:
					propertyChanged = (this.entityData.Nama != this._originalData.Nama);
					break;
				case TbCargoColumn.Perusahaan:
					propertyChanged = (this.entityData.Perusahaan != this._originalData.Perusahaan);
					break;
				
				default:
					break;
			}
			
			return propertyChanged;
		}
		
		/// <summary>
		/// Indicates whether a property value has changed.
		/// </summary>
		public bool HasDataChanged()
		{
			bool propertyChanged = false;
			
			propertyChanged = propertyChanged || (this.entityData.Idcargo != this._originalData.Idcargo);
			propertyChanged = propertyChanged || (this.entityData.Kode != this._originalData.Kode);
			propertyChanged = propertyChanged || (this.entityData.Nama != this._originalData.Nama);
			propertyChanged = propertyChanged || (this.entityData.Perusahaan != this._originalData.Perusahaan);

			return propertyChanged;
		}
		
		/// <summary>
		/// Returns the original entity instance.  If no original values were accepted, this will return a copy of this instance.
		/// </summary>
		public TbCargo GetOriginalEntity()
		{
			// Built through CreateTbCargo, so the result is in the Added state and does not carry
			// OriginalIdcargo.
			if (this._originalData != null)
				return CreateTbCargo(this._originalData.Idcargo, this._originalData.Kode, this._originalData.Nama, this._originalData.Perusahaan);
			else
				return Clone() as TbCargo;
        }

		#endregion

		

		
		/// <summary>
		/// Indicates whether this entity's property values do match the parameters.
		/// </summary>
		public override bool Equals(object Object1)
		{		
			// DBNull and any type that does not derive from TbCargoBase compare as not equal.
			if ((Object1 != null) && (Object1 != DBNull.Value) && Object1 is TbCargoBase) 
				return ValueEquals(this, (TbCargoBase)Object1);
			else
				return false;
		}
		

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		public override int GetHashCode()
		{
			// A null column hashes like an empty string. The four hashes are combined with XOR, so
			// entities that are equal by value always get equal hash codes.
			return ((this.Idcargo == null) ? string.Empty : this.Idcargo).GetHashCode() ^ ((this.Kode == null) ? string.Empty : this.Kode.ToString()).GetHashCode() ^ ((this.Nama == null) ? string.Empty : this.Nama.ToString()).GetHashCode() ^ ((this.Perusahaan == null) ? string.Empty : this.Perusahaan.ToString()).GetHashCode();
		}

		public virtual bool Equals(TbCargoBase toObject)
		{
			if (toObject == null) return false;
			return TbCargoBase.ValueEquals(this, toObject);
		}
		
		public static bool ValueEquals(TbCargoBase Object1, TbCargoBase Object2)
		{				
			// Two null references count as equal. A single null is not equal to anything.
			if (Object1 == null && Object2 == null) return true; // both null
			if (Object1 == null ^ Object2 == null) return false; // one of them is null

			bool equalSoFar = true; // be optimistic
			
			 // String inequality already handles nulls: two nulls count as equal, and null
			 // compared with a value counts as different.
			 if (Object1.Idcargo != Object2.Idcargo)
			 	 equalSoFar = false;
			 // For these three columns the null branches give the same result as a plain string
			 // comparison: two nulls are equal, and one null is not.
			 if ((Object1.Kode != null) && (Object2.Kode != null))
			 {
			 	 if (Object1.Kode != Object2.Kode)
			 	 	 equalSoFar = false;
			 }
			 else if (Object1.Kode == null ^ Object2.Kode == null)
			 {
			 	 equalSoFar = false;
			 }
			 if ((Object1.Nama != null) && (Object2.Nama != null))
			 {
			 	 if (Object1.Nama != Object2.Nama)
			 	 	 equalSoFar = false;
			 }
			 else if (Object1.Nama == null ^ Object2.Nama == null)
			 {
			 	 equalSoFar = false;
			 }
			 if ((Object1.Perusahaan != null) && (Object2.Perusahaan != null))
			 {
			 	 if (Object1.Perusahaan != Object2.Perusahaan)
			 	 	 equalSoFar = false;
			 }
			 else if (Object1.Perusahaan == null ^ Object2.Perusahaan == null)
			 {
			 	 equalSoFar = false;
			 }
			return equalSoFar;
		}
		
		public virtual int CompareTo(object obj)
		{
			// Ordering is not supported, and every call throws.
			throw new System.NotSupportedException();
		}
		
		/// <summary>
		///  Gets or sets the site of the <see cref='TbCargoBase'/>.
		/// </summary>
		[Browsable(false), XmlIgnore(), SoapIgnore()]
		public System.ComponentModel.ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}

		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref='Dispose()'/> method.
		/// </summary>
		[field: NonSerialized()]
		public event System.EventHandler Disposed;
		ISite _site = null;

		// IDisposable.Dispose() - By convention, this method is public.
		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public virtual void Dispose()
		{
			// NOTE: Do not call Dispose() on any managed objects here.

			this.parentCollection = null;

			// Disposed is raised only through this path, with disposing set to true. The link to
			// the parent collection is cleared first.
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
		// Dispose() calls Dispose(true).
		// This method is protected instead of public to comply with standard .NET Framework coding patterns related to Dispose().
		
		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				// Dispose event
				if (Disposed != null) Disposed(this, System.EventArgs.Empty);
			}
		}
		
		#endregion
		
		#region Persistence Implementation Methods
		
		[XmlIgnore()]
		public virtual TbCargoKey EntityId
		{
			// Everyone else will use this accessor to get key info.
			get
			{ 
				if (this._entityId == null)
					this._entityId = new TbCargoKey(this);

				return this._entityId;
			}

			// We will use the hidden member object when setting key info.
			set
			{
				// Set the entity of incoming EntityId to this instance.
				if ( value != null )
					value.Entity = this;
				
				this._entityId = value;
			}
		}

		private TbCargoKey _entityId;

		/// <summary>
		/// 
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set
			{
				this.entityData.EntityState = value;
			}
		}


		/// <summary>
		/// Used for internal tracking of EntityBase objects.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once, as "TbCargo|" followed by Idcargo, so Idcargo "C01" gives
				// "TbCargo|C01". Changing Idcargo later does not rebuild it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TbCargo")
					.Append("|").Append( this.Idcargo.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key is kept.
				if (value != null)
				{
					this.entityTrackingKey = value;
				}
			}
		}

		/// <summary>
		/// ToString override.
		/// </summary> 
		/// <returns></returns>
		public override string ToString()		
		{
			// {5} puts the type name on the first line. {6} adds an error line only when Error is
			// not empty, and that line ends in "\n", not the environment newline.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture
				,	"{5}{4}- Idcargo: {0}{4}- Kode: {1}{4}- Nama: {2}{4}- Perusahaan: {3}{4}{6}"
				, 	this.Idcargo, this.Kode, this.Nama, this.Perusahaan, System.Environment.NewLine
				, 	this.GetType()
				, 	(this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error)));
		}
		
		#endregion
		
		#region OnColumnChanging/OnColumnChanged Methods

		/// <summary>
		/// Raised when the value of the specified column is changing.
		/// </summary>
		/// <param name="column">The TbCargoColumn that is changing.</param>
		/// <returns>None</returns>
		public virtual void OnColumnChanging(TbCargoColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raised after the value of the specified column has changed.
		/// </summary>
		/// <param name="column">The TbCargoColumn that has changed.</param>
		/// <returns>None</returns>
		public virtual void OnColumnChanged(TbCargoColumn column)
		{
			OnColumnChanged(column, null);
			return;
		}
		
		/// <summary>
		/// Raised when the value of the specified column is changing.
		/// </summary>
		/// <param name="column">The TbCargoColumn that is changing.</param>
		/// <param name="value">The new value of the column.</param>
		/// <returns>None</returns>
		public virtual void OnColumnChanging(TbCargoColumn column, object value)
		{
			// If the entity is in tracked in memory, and we are not suppressing
			// all entity events, then either cancel the changes or push a copy into tracking.
			if(this.IsEntityTracked 
				&& (this.EntityState != EntityState.Added) 
				&& !EntityManager.TrackChangedEntities)
			{
				// A loaded entity, meaning one that is not Added, is dropped from the entity
				// manager's cache just before a column changes, unless changed entities are
				// tracked. This stops the cache from handing out the modified instance as the
				// loaded one.
				EntityManager.StopTracking(this.entityTrackingKey);
			}

			// Only raise the event if EntityEvents are NOT being suppressed
			if(!this.SuppressEntityEvents)
			{
				TbCargoEventHandler handler = this.ColumnChanging;
				if(handler != null) handler(this, new TbCargoEventArgs(column, value));
			}
		}

		/// <summary>
		/// Raised after the value of the specified column has changed.
		/// </summary>
		/// <param name="column">The TbCargoColumn that has changed.</param>
		/// <param name="value">The new value of the column.</param>
		/// <returns>None</returns>
		public virtual void OnColumnChanged(TbCargoColumn column, object value)
		{
			// Only raise the event if EntityEvents are NOT being suppressed
			if(!this.SuppressEntityEvents)
			{
				TbCargoEventHandler handler = this.ColumnChanged;
				if(handler != null) handler(this, new TbCargoEventArgs(column, value));

				// The parent collection is told about the change only when events are on, and,
				// inside OnEntityChanged, only outside an edit transaction.
				this.OnEntityChanged();
			}
		}

		/// <summary>
		/// Occurs when a property value is changing.
		/// </summary>
		[field: NonSerialized]
		public event TbCargoEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after a property value has changed.
		/// </summary>
		[field: NonSerialized]
		public event TbCargoEventHandler ColumnChanged;
		
		#endregion OnColumnChanging/OnColumnChanged Methods


	}
}
