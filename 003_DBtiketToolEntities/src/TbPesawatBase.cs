using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;
using System.Globalization;

namespace DBtiketTool.Entities
{
	#region TbPesawatBase
	///<summary>
	/// An object representation of the 'TbPesawat' table. [No description found]
	///</summary>
	[Serializable, CLSCompliant(true), DataObject]
	public abstract partial class TbPesawatBase : EntityBase, ITbPesawat, IEntityId<TbPesawatKey>, IEditableObject, System.ICloneable, ICloneableEx
	{
		#region Variable Declarations
		///<summary>
		/// All the key properties in one struct. [No description found]
		///</summary>
		private TbPesawatBase.TbPesawatEntityData entityData;
		private TbPesawatBase.TbPesawatEntityData _originalData;
		private TbPesawatBase.TbPesawatEntityData backupData;
		
		private string entityTrackingKey;
		
		[NonSerialized]
		private TList<TbPesawat> parentCollection;

		private TbPesawatKey _entityId;

		private bool inTxn = false;

		/// <summary>
		/// Fires before the value of a property is changed.
		/// </summary>
		[field:NonSerialized]
		public event TbPesawatEventHandler ColumnChanging;

		/// <summary>
		/// Fires after the value of a property has changed.
		/// </summary>
		[field:NonSerialized]
		public event TbPesawatEventHandler ColumnChanged;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TbPesawatBase class.
		/// </summary>
		public TbPesawatBase()
		{
			entityData = new TbPesawatBase.TbPesawatEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the TbPesawatBase class.
		/// </summary>
		/// <param name="_idPesawat"></param>
		/// <param name="_kode"></param>
		/// <param name="_nama"></param>
		public TbPesawatBase(string _idPesawat, string _kode, string _nama)
		{
			entityData = new TbPesawatBase.TbPesawatEntityData();
			backupData = null;

			this.IdPesawat = _idPesawat;
			this.Kode = _kode;
			this.Nama = _nama;
		}

		/// <summary>
		/// Creates a new <see cref="TbPesawat"/> object with the minimum  required properties set.
		/// </summary>
		/// <returns>Returns a TbPesawat object with the required required properties set.</returns>
		public static TbPesawat CreateTbPesawat(string _idPesawat, string _kode, string _nama)
		{
			TbPesawat newTbPesawat = new TbPesawat();
			newTbPesawat.IdPesawat = _idPesawat;
			newTbPesawat.Kode = _kode;
			newTbPesawat.Nama = _nama;
			return newTbPesawat;
		}
		#endregion

		#region Properties	
		///<summary>
		/// The column mapped to the property. [No description found]
		///<para>	@return System.String</para>
		///</summary>
		[Description(""), Bindable(BindableSupport.Yes), DataObjectField(true, false, false, 50)]
		public virtual string IdPesawat 
		{
			get {return entityData.IdPesawat; }
			set
			{
				// Assigning the current value raises no events and leaves EntityState alone.
				if(entityData.IdPesawat == value)
					return;
				
				// ColumnChanging receives the value before the change and ColumnChanged the value
				// after it.
				OnColumnChanging(TbPesawatColumn.IdPesawat, entityData.IdPesawat);
				entityData.IdPesawat = value;
				// Keeps the key object in step with the field. Reading EntityId creates the key
				// here if none exists yet.
				this.EntityId.IdPesawat = value;
				// Only Unchanged moves to Changed. Added stays Added, so a new record is still
				// inserted rather than updated.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TbPesawatColumn.IdPesawat, entityData.IdPesawat);
				OnPropertyChanged("IdPesawat");
			}
		}
		[Browsable(false)]
		public virtual string OriginalIdPesawat 
		{
			get	{ return entityData.OriginalIdPesawat; }
			set {	entityData.OriginalIdPesawat = value; }
		}

		///<summary>
		/// The column mapped to the property. [No description found]
		///<para>	@return System.String</para>
		///</summary>
		[DataObjectField(false, false, true, 50), Bindable(BindableSupport.Yes), Description("")]
		public virtual string Kode 
		{
			get {return entityData.Kode; }
			set
			{
				if(entityData.Kode == value)
					return;
				
				OnColumnChanging(TbPesawatColumn.Kode, entityData.Kode);
				entityData.Kode = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TbPesawatColumn.Kode, entityData.Kode);
				OnPropertyChanged("Kode");
			}
		}

		///<summary>
		/// The column mapped to the property. [No description found]
		///<para>	@return System.String</para>
		///</summary>
		[Description(""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true, 50)]
		public virtual string Nama 
		{
			get {return entityData.Nama; }
			set
			{
				if(entityData.Nama == value)
					return;
				
				OnColumnChanging(TbPesawatColumn.Nama, entityData.Nama);
				entityData.Nama = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TbPesawatColumn.Nama, entityData.Nama);
				OnPropertyChanged("Nama");
			}
		}
		
		// entity collections for entities related to this entity by PK
		[Bindable(BindableSupport.Yes)]
		public virtual TList<TbHargaTiketPesawat> TbHargaTiketPesawatCollection
		{
			get { return entityData.TbHargaTiketPesawatCollection; }
			set { entityData.TbHargaTiketPesawatCollection = value; }
		}
		#endregion
		
		#region Validation
		protected override void AddValidationRules()
		{
			// IdPesawat is required. Kode and Nama may be null but are limited to 50 characters,
			// like IdPesawat.
			this.ValidationRules.AddRule(
				DBtiketTool.Entities.Validation.CommonRules.NotNull,
				new DBtiketTool.Entities.Validation.ValidationRuleArgs("IdPesawat", "Id Pesawat"));

			this.ValidationRules.AddRule(
				DBtiketTool.Entities.Validation.CommonRules.StringMaxLength,
				new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("IdPesawat", "Id Pesawat", 50));

			this.ValidationRules.AddRule(
				DBtiketTool.Entities.Validation.CommonRules.StringMaxLength,
				new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Kode", "Kode", 50));

			this.ValidationRules.AddRule(
				DBtiketTool.Entities.Validation.CommonRules.StringMaxLength,
				new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
		}
		#endregion

		#region Table Metadata
		/// <summary>
		/// Returns the name of the underlying database table this entity maps to.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "TbPesawat";}
		}
		
		/// <summary>
		/// Returns a collection of all the columns that are at the very least indexed. [No description found]
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// This returns a new array on each call. The names are database column names, so
				// "IDPesawat" does not match the property's casing.
				string[] columns = new string[3];
				columns[0] = @"IDPesawat";
				columns[1] = @"Kode";
				columns[2] = @"Nama";
				return columns;
			}
		}
		#endregion
	
		#region CancelAddNew Event
		/// <summary>
		/// Event delegate.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Fires when this entity is canceled during an object binding update.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		#endregion
		
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{	
				CancelAddNewEventHandler handler = CancelAddNew;
				if (null != handler)
				{	
					handler(this, EventArgs.Empty);
				}
			}
		}

		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			if (!this.inTxn)
			{
				// A second BeginEdit while an edit is open is ignored, so the first snapshot is
				// kept.
				this.backupData = this.entityData.Clone() as TbPesawatBase.TbPesawatEntityData;
				this.inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// EntityState lives inside entityData, so swapping in the snapshot also rolls back
				// the state.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				if (this.bindingIsNew)
				{
					// A row added through binding and then cancelled leaves its parent collection.
					if (this.parentCollection != null) this.parentCollection.Remove((TbPesawat) this);
				}
			}		
		}

		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				if (this.IsDirty)
				{
					// A dirty row added through binding becomes Added on commit. bindingIsNew is
					// cleared below either way.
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
				this.bindingIsNew = false;
				this.inTxn = false;
			}		
		}
		#endregion
		
		#region Parent Members
		///<summary>
		/// Gets the parent TbPesawatCollection collection object that this object is contained in, if any.
		///<para>@return The parent TbPesawatCollection object.</para>
		///</summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<TbPesawat>;}
		}
		
		private void OnEntityChanged()
		{
			// The parent collection is not told about changes while an edit is open or events are
			// suppressed. EndEdit does not call this afterwards either.
			if(!this.SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as TbPesawat);
			}
		}
		#endregion
		
		#region IEntity Members

		///<summary>		
		/// Deep copies the object into a new one.
		///</summary>
		protected virtual TbPesawat Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new Hashtable();
				
			TbPesawat copy = new TbPesawat();
			// The entity is added to the map before its child collection is copied. Hashtable.Add
			// throws if an entity that is equal by value is already a key.
			existingCopies.Add(this, copy);
			// The copy starts as Added, so its setters neither change its state nor stop tracking.
			// Suppressing events also keeps its parent out of the loop.
			copy.SuppressEntityEvents = true;
				copy.IdPesawat = this.IdPesawat;
				copy.OriginalIdPesawat = this.OriginalIdPesawat;
				copy.Kode = this.Kode;
				copy.Nama = this.Nama;
				copy.TbHargaTiketPesawatCollection = (TList<TbHargaTiketPesawat>) MakeCopyOf(this.TbHargaTiketPesawatCollection, existingCopies);
				// The state is assigned last so the copy ends up with exactly the source's state.
				copy.EntityState = this.EntityState;
				copy.SuppressEntityEvents = false;
				return copy;
		}

		///<summary>		
		/// Deep copies the object into a new one.
		///</summary>
		public virtual TbPesawat Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new TbPesawat object.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new TbPesawat object.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		///<summary>
		/// Returns a Deep Copy of the RecordType Source as RecordType Copy.
		///<para>@return Cloned Copy of the original RecordType.</para>
		///</summary>
		public static object MakeCopyOf(object x)
		{ 
			if (x == null) return null;
			
			if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			else 
			{ 
				// Null gives null. Any other value must implement ICloneable.
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

				///<summary>
		/// Returns a Deep Copy of the RecordType Source as RecordType Copy.
		///<para>@return Cloned Copy of the original RecordType.</para>
		///</summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{ 
			if (x == null) return null;
			
			// ICloneableEx is tried first so the shared map reaches nested copies. Plain
			// ICloneable is used only as a fallback.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			else 
			{ 
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		///<summary>
		/// Deep copies the object into a new TbPesawat object.
		///</summary>
		public virtual TbPesawat DeepCopy()
		{
			return EntityHelper.Clone<TbPesawat>(this as TbPesawat);
		}
		
		/// <summary>
		/// Materialized object reverts back to non-materialized state.
		/// </summary>
		public override void CancelChanges()
		{
			((System.ComponentModel.IEditableObject) this).CancelEdit();
			// If AcceptChanges has never run, the current values are kept.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as TbPesawatBase.TbPesawatEntityData;
			}			
		}

		/// <summary>
		/// Accepts all the current changes made to this object.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// This snapshot is the baseline for IsPropertyChanged, HasDataChanged,
			// GetOriginalEntity and CancelChanges.
			this._originalData = (TbPesawatBase.TbPesawatEntityData) this.entityData.Clone();			
		}

		/// <summary>
		/// Determines whether the specific property has changed.
		/// </summary> 
		public bool IsPropertyChanged(TbPesawatColumn column)
		{
			switch (column)
			{
				case TbPesawatColumn.IdPesawat:
					// This compares against the snapshot taken by AcceptChanges, which must have
					// run first because _originalData is null until then.
					return entityData.IdPesawat != _originalData.IdPesawat;
				case TbPesawatColumn.Kode:
					return entityData.Kode != _originalData.Kode;
				case TbPesawatColumn.Nama:
					return entityData.Nama != _originalData.Nama;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether [has data changed].
		/// </summary> 	
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;

			// Has the same precondition as IsPropertyChanged. The fare list is not compared.
			hasDataChanged = hasDataChanged || (entityData.IdPesawat != _originalData.IdPesawat);
			hasDataChanged = hasDataChanged || (entityData.Kode != _originalData.Kode);
			hasDataChanged = hasDataChanged || (entityData.Nama != _originalData.Nama);
			return hasDataChanged;
		}

		/// <summary>
		/// Gets the original entity.
		/// </summary> 	
		public TbPesawat GetOriginalEntity()
		{  
			// Without a snapshot this returns a copy of the current values. The rebuilt entity
			// starts as Added.
			if (this._originalData != null)
				return CreateTbPesawat(this._originalData.IdPesawat, this._originalData.Kode, this._originalData.Nama);
			else
				return (TbPesawat)this.Clone();
		}
				
		/// <summary>
		/// Determines if the current entity is equal to specified entity.
		/// </summary>
		/// <param name="Object1">Object to compare with the current entity.</param>
		/// <returns>True if the entity is equal to the Object1; False otherwise.</returns>
		public override bool Equals(object Object1) 
		{
			//Checks if the object is equal to the current entity. If true, return is true.
			if (Object1 == null || Object1 == DBNull.Value || !(Object1 is TbPesawatBase)) return false;
			return ValueEquals(this, (TbPesawatBase)Object1);
		} 
		
		/// <summary>
		/// Returns the TbPesawat's HashCode.
		/// </summary>
		public override int GetHashCode()
		{
			// A null IdPesawat, Kode or Nama hashes like the empty string.
			// The hash changes whenever any of the three fields changes.
			return ((this.IdPesawat == null ? string.Empty : this.IdPesawat).GetHashCode()^(this.Kode == null ? string.Empty : this.Kode.ToString()).GetHashCode()^(this.Nama == null ? string.Empty : this.Nama.ToString()).GetHashCode());
		}
				/// <summary>
		/// Determines if the current TbPesawat is equal to specified entity.
		/// </summary>
		/// <param name="toObject">The TbPesawat to compare to the current entity.</param>
		/// <returns>True if the TbPesawat is equal to the toObject; False otherwise.</returns>
		public virtual bool Equals(TbPesawatBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines if the two TbPesawatBase instances are identical.
		/// </summary>
		/// <param name="Object1">The source TbPesawatBase instance that is being compared.</param>
		/// <param name="Object2">The destination TbPesawatBase instance that is being compared.</param>
		/// <returns>True if the TbPesawatBase instances are equal; False otherwise.</returns>
		public static bool ValueEquals(TbPesawatBase Object1, TbPesawatBase Object2)
		{
			bool bothNull =  (Object1 == null && Object2 == null);
			if (bothNull) return true;

			bool objectsNotEqual = (Object1 == null ^ Object2 == null);
			if (objectsNotEqual) return false;

			bool result = true;
				// Two nulls count as equal and null against a value counts as different. Only
				// IdPesawat, Kode and Nama are compared.
				if (Object1.IdPesawat != Object2.IdPesawat) result = false;

					if (Object1.Kode != null && Object2.Kode != null)
					{
						if (Object1.Kode != Object2.Kode) result = false;
					}
					else if (Object1.Kode == null ^ Object2.Kode == null)
					{
						result = false;
					}

					if (Object1.Nama != null && Object2.Nama != null)
					{
						if (Object1.Nama != Object2.Nama) result = false;
					}
					else if (Object1.Nama == null ^ Object2.Nama == null)
					{
						result = false;
					}
	
			return result;
		}
		#endregion	

		#region Source Component Related Methods


		///<summary>
		/// Gets or sets the site associated with the IComponent.
		///</summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public System.ComponentModel.ISite Site{get; set;}

		/// <summary>
		/// ToString Method override.
		/// </summary>
		/// <returns>A String that represents the current TbPesawat object.</returns>
		public override string ToString()
		{
			// {4} is the type name, {3} the newline and {5} an error line that appears only when
			// Error is not empty.
			return string.Format(CultureInfo.InvariantCulture, "{4}{3}- IdPesawat: {0}{3}- Kode: {1}{3}- Nama: {2}{3}{5}", this.IdPesawat, 
				(this.Kode == null ? string.Empty : this.Kode.ToString()), 
				(this.Nama == null ? string.Empty : this.Nama.ToString()), 
				Environment.NewLine, this.GetType(), (Error.Length == 0 ? string.Empty :     string.Format("- Error: {0}\n", this.Error)));
		}
		
		/// <summary>
		/// Called when a column value is being changed in the data source. [No description found]
		/// </summary>
		public virtual void OnColumnChanging(TbPesawatColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Called when a column value has been changed in the data source. [No description found]
		/// </summary>
		public virtual void OnColumnChanged(TbPesawatColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Called when a column value is being changed in the data source. [No description found]
		/// </summary>
		public virtual void OnColumnChanging(TbPesawatColumn column, object value)
		{
			// A tracked entity that is not Added is dropped from the EntityManager cache on its
			// first change, unless TrackChangedEntities is set. Added entities stay tracked.
			// SuppressEntityEvents does not affect this step.
			if(this.IsEntityTracked
			&& this.EntityState != EntityState.Added
			&& !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
				
			if (!SuppressEntityEvents)
			{
				TbPesawatEventHandler handler = ColumnChanging;
				if(handler != null)
					handler(this, new TbPesawatEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// Called when a column value has been changed in the data source. [No description found]
		/// </summary>
		public virtual void OnColumnChanged(TbPesawatColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TbPesawatEventHandler handler = this.ColumnChanged;
				if(handler != null)
					handler(this, new TbPesawatEventArgs(column, value));
				
				OnEntityChanged();
			}
		}
		#endregion

	
		#region Source Component Related Items
		/// <summary>
		/// Occurs when the component is disposed by a call to the System.ComponentModel.Component.Dispose method.
		/// </summary>
		[NonSerialized]
		private EventHandler _onDisposed;
		
		public event EventHandler Disposed
		{
			add {_onDisposed += value;}
			remove {_onDisposed -= value;}
		}

		/// <summary>
		/// Releases the entity and detaches it from its parent collection.
		/// </summary>		
		public virtual void Dispose()
		{
			// The parent collection is detached before Disposed fires, so handlers see an entity
			// without a parent.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases unmanaged and - optionally - managed resources.
		/// </summary> 
		/// <param name="disposing">
		/// <c>true</c> to release both managed and unmanaged resources; 
		/// <c>false</c> to release only unmanaged resources.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = _onDisposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion
		#region String Properties

		///<summary>
		/// Gets a DBtiketTool.Entities.TbPesawatKey key.
		/// </summary>
		[XmlIgnore]
		public virtual TbPesawatKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					_entityId = new TbPesawatKey(this);
				}
				return _entityId;
			}
			set
			{
				// The key is pointed at this entity before it is stored.
				if (value != null) value.Entity = this;
				_entityId = value;
			}
		}
		
		#endregion

		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState 
		{ 
			get {return entityData.EntityState;}
			set {entityData.EntityState = value;}
		}
		
		///<summary>
		/// Gets a value that can be used to uniquely identify an entity in the EntityManager's Entity Cache. [No description found]
		///</summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached, so for IdPesawat "P01" the key stays "TbPesawat|P01" even
				// if IdPesawat changes later. IdPesawat must be non-null on first read.
				if(entityTrackingKey == null) entityTrackingKey = new StringBuilder(@"TbPesawat").Append("|").Append( this.IdPesawat.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the cached key cannot be cleared through this setter.
				if (value != null) entityTrackingKey = value;
			}
		}

		///<summary>
		/// Represents all the key fields of the TbPesawat object.
		///</summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbPesawatEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public System.String IdPesawat;
			
			public System.String OriginalIdPesawat;
			
			/// <summary>
			/// New entity data starts as Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			public System.String Kode = null; //null value indicator
			
			public System.String Nama = null; //null value indicator
			
			#region Property Collections
			private TList<TbHargaTiketPesawat> _tbHargaTiketPesawatKodePesawat;
			#endregion Property Collections
		
			#endregion Variable Declarations

			#region Collections

			public TList<TbHargaTiketPesawat> TbHargaTiketPesawatCollection
			{
				get
				{
					if(_tbHargaTiketPesawatKodePesawat == null)
					{
						_tbHargaTiketPesawatKodePesawat = new TList<TbHargaTiketPesawat>();
					}
					return _tbHargaTiketPesawatKodePesawat;
				}				
				set { _tbHargaTiketPesawatKodePesawat = value;}
			}
			#endregion
			
			#region ICloneable Members

			/// <summary>
			/// Returns a Deep Copy of the object.
			/// </summary>
			public object Clone()
			{
				TbPesawatEntityData copy;
				 
				copy = new TbPesawatEntityData();
				copy.IdPesawat = this.IdPesawat;
				copy.OriginalIdPesawat = this.OriginalIdPesawat;
				copy.Kode = this.Kode;
				copy.Nama = this.Nama;
				if(_tbHargaTiketPesawatKodePesawat != null)
					copy.TbHargaTiketPesawatCollection = (TList<TbHargaTiketPesawat>) MakeCopyOf(this.TbHargaTiketPesawatCollection);
				copy.EntityState = this.EntityState;
				return copy;
			}

			
			
			#endregion ICloneable Members

			#region ICloneableEx Members
			
			///<summary>
			/// Deep copies the object into a new one.
			///</summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					 existingCopies = new Hashtable();

				TbPesawatEntityData copy;
				
				copy = new TbPesawatEntityData();
				copy.IdPesawat = this.IdPesawat;
				copy.OriginalIdPesawat = this.OriginalIdPesawat;
				copy.Kode = this.Kode;
				copy.Nama = this.Nama;
				// Reading the property here creates an empty list on the source if it has none
				// yet.
				copy.TbHargaTiketPesawatCollection = (TList<TbHargaTiketPesawat>)MakeCopyOf(this.TbHargaTiketPesawatCollection, existingCopies);
				copy.EntityState = this.EntityState;			
				return copy;
			}


			#endregion ICloneableEx Members			

			
			/// <summary>
			/// EntityState helps determine how the object should be treated in the
			/// underlying data source.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}
		}
	} // end class
	#endregion
}
