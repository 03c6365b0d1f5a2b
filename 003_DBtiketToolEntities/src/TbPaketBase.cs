#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Security.Permissions;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;
using DBtiketTool.Entities.Validation;

#endregion

namespace DBtiketTool.Entities
{
	/// <summary>
	/// This class is the base class for the TbPaket class.
	/// It contains some <see cref="ICloneableEx"/> code, and
	/// a series of events that we can monitor in order to
	/// know when a property of the object has changed
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract class TbPaketBase : EntityBase, ITbPaket, IEntityId<TbPaketKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, System.IDisposable, INotifyPropertyChanged
	{
		#region TbPaketEntityData class

		/// <summary>
		/// This class contains all of the underlying data types for the class.
		/// We put all of the data in this separate object so that we can use the same instance
		/// during the clone operation.  The current EntityData class is then assigned to a new
		/// instance of TbPaketEntityData so that new object has all the properties we need to copy
		/// but will not impact the old.  This was an important design decision to decrease the memory
		/// footprint of the objects and improve efficiency.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbPaketEntityData : ICloneable, ICloneableEx
		{
			public string IdPaket;
			public string Kode = null;
			public string Nama = null;
			public string Perusahaan = null;
			public string OriginalIdPaket;
			
			#region TbPaketCollection	
			
			private TList<TbjualPaket> _tbjualPaketKodetravel;
			#endregion

			#region EntityState Accessor
			/// <summary>
			/// Gets the Current EntityState, which is used by the
			/// business rules during insert, update, delete and select operations.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			/// <summary>
			/// Newly created data starts as Added; a loader or AcceptChanges is expected to move it
			/// to Unchanged.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
		
			#region tbjualPaketCollection	
	
			/// <summary>
			/// Gets a typed collection of TbjualPaket
			/// </summary>
			public TList<TbjualPaket> TbjualPaketCollection
			{
				get
				{
					if( _tbjualPaketKodetravel == null)
					{
						_tbjualPaketKodetravel = new TList<TbjualPaket>();
					}
					return _tbjualPaketKodetravel;
				}
				set 
				{
					_tbjualPaketKodetravel = value;
				}
			}
			#endregion

			public object Clone()
			{
				TbPaketBase.TbPaketEntityData _tmp = new TbPaketBase.TbPaketEntityData();
				_tmp.IdPaket = this.IdPaket;
				_tmp.Kode = this.Kode;
				_tmp.Nama = this.Nama;
				_tmp.Perusahaan = this.Perusahaan;
				_tmp.OriginalIdPaket = this.OriginalIdPaket;

				// Only an already materialised collection is copied; when the field is null the
				// copy keeps a null field and creates its own empty list on first access, instead
				// of the source list being created just for the copy.
				if( _tbjualPaketKodetravel != null)
					_tmp.TbjualPaketCollection = (TList<TbjualPaket>)TbPaketBase.MakeCopyOf(this.TbjualPaketCollection);

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
				TbPaketBase.TbPaketEntityData _tmp = new TbPaketBase.TbPaketEntityData();

				_tmp.IdPaket = this.IdPaket;
				_tmp.Kode = this.Kode;
				_tmp.Nama = this.Nama;
				_tmp.Perusahaan = this.Perusahaan;
				_tmp.OriginalIdPaket = this.OriginalIdPaket;

				// Unlike the one-argument Clone, this always reads the property, which creates an
				// empty list on the source if it had none, so both objects then hold a list.
				_tmp.TbjualPaketCollection = (TList<TbjualPaket>)TbPaketBase.MakeCopyOf(this.TbjualPaketCollection, existingCopies);

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		}
		#endregion

		#region Variable Declarations		
		private TbPaketBase.TbPaketEntityData entityData;
		private TbPaketBase.TbPaketEntityData _originalData;
		private TbPaketBase.TbPaketEntityData backupData;

		// Key used in memory to track this object when in an various EntityState(s).
		private string entityTrackingKey;

		/// <summary>
		/// A back reference to the collection that this entity is contained in, if any.
		/// </summary>
		[NonSerialized]
		private TList<TbPaket> parentCollection;
		#endregion

		#region Event Handlers
		/// <summary>
		/// This is the event handler for retrieving and setting property values.
		/// </summary>
		[field: NonSerialized]
		public event TbPaketEventHandler ColumnChanging;
		/// <summary>
		/// This is the event handler for validating and setting property values.
		/// </summary>
		[field: NonSerialized]
		public event TbPaketEventHandler ColumnChanged;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public TbPaketBase()
		{
			this.entityData = new TbPaketBase.TbPaketEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public TbPaketBase(string _idPaket, string _kode, string _nama, string _perusahaan)
		{
			this.entityData = new TbPaketBase.TbPaketEntityData();
			this.backupData = null;
			this.IdPaket = _idPaket;
			this.Kode = _kode;
			this.Nama = _nama;
			this.Perusahaan = _perusahaan;
		}
		
		/// <summary>
		/// Create a new instance of the <see cref="TbPaket"/> Object.
		/// </summary>
		public static TbPaket CreateTbPaket(string _idPaket, string _kode, string _nama, string _perusahaan)
		{
			TbPaket newTbPaket = new TbPaket();
			newTbPaket.IdPaket = _idPaket;
			newTbPaket.Kode = _kode;
			newTbPaket.Nama = _nama;
			newTbPaket.Perusahaan = _perusahaan;

			return newTbPaket;
		}
		#endregion Constructors

		#region Properties

		#region IdPaket
		[Description("")]
		[DataObjectField(true, false, false, 50)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdPaket
		{
			get
			{
				return this.entityData.IdPaket;
			}
			set
			{
				// Assigning an unchanged value returns before any events or state change, so
				// rebinding the same value leaves an Unchanged entity Unchanged.
				if (this.entityData.IdPaket == value)
					return;

				OnColumnChanging(TbPaketColumn.IdPaket, this.entityData.IdPaket);
				this.entityData.IdPaket = value;
				// Setting IdPaket through EntityId here is safe from recursion: the key's setter
				// writes back to Entity.IdPaket, but the equality check above returns early once
				// the value already matches, so the round trip stops after one pass.
				EntityId.IdPaket = value;
				// Added and Deleted states are left as they are; only an Unchanged entity is
				// marked Changed.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPaketColumn.IdPaket, this.entityData.IdPaket);
				OnPropertyChanged("IdPaket");
			}
		}
		
		/// <summary>
		/// Surrogate member for the <see cref="IdPaket"/> property.
		/// This is used by methods like Find and FindBy to test
		/// for changes to the original values. For
		/// derived classes it should return base.OriginalIdPaket.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalIdPaket
		{
			get
			{
				return this.entityData.OriginalIdPaket;
			}
			set
			{
				this.entityData.OriginalIdPaket = value;
			}
		}
		#endregion

		#region Kode
		[Description("")]
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Kode
		{
			get
			{
				return this.entityData.Kode;
			}
			set
			{
				if (this.entityData.Kode == value)
					return;

				OnColumnChanging(TbPaketColumn.Kode, this.entityData.Kode);
				this.entityData.Kode = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPaketColumn.Kode, this.entityData.Kode);
				OnPropertyChanged("Kode");
			}
		}
		#endregion

		#region Nama
		[Description("")]
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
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

				OnColumnChanging(TbPaketColumn.Nama, this.entityData.Nama);
				this.entityData.Nama = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPaketColumn.Nama, this.entityData.Nama);
				OnPropertyChanged("Nama");
			}
		}
		#endregion

		#region Perusahaan
		[Description("")]
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Perusahaan
		{
			get
			{
				return this.entityData.Perusahaan;
			}
			set
			{
				if (this.entityData.Perusahaan == value)
					return;

				OnColumnChanging(TbPaketColumn.Perusahaan, this.entityData.Perusahaan);
				this.entityData.Perusahaan = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPaketColumn.Perusahaan, this.entityData.Perusahaan);
				OnPropertyChanged("Perusahaan");
			}
		}
		#endregion

		#region Collections

		#region tbjualPaketCollection	
	
		/// <summary>
		/// Gets a typed collection of TbjualPaket
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		public virtual TList<TbjualPaket> TbjualPaketCollection
		{
			get
			{
				return entityData.TbjualPaketCollection;
			}
			set 
			{
				// Assigns the list itself without copying it, so the caller and this entity share
				// the same TbjualPaket list.
				entityData.TbjualPaketCollection = value;
			}
		}
		#endregion

		#endregion

		#endregion
		#region Validation			
		/// <summary>
		/// This method validates the entity instance using a basic off-line validation
		/// implementation.  If you want to customize the validation, override this method
		/// and in your override either provide validation rules using declarative rule language in
		/// BusinessRules.AddRule or provide custom validation code in the method.
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdPaket is the only column that must not be null; all four are limited to 50
			// characters, matching the DataObjectField lengths.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdPaket", "Id Paket"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPaket", "Id Paket", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Kode", "Kode", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Perusahaan", "Perusahaan", 50));	
		}
		#endregion
				
		#region Source Table Info
		/// <summary>
		/// Returns the name of the table in the data store, which in this case is "TbPaket".
		/// </summary>
		/// <value>The name of the table in the data store.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get
			{
				return "TbPaket";
			}
		}
		
		/// <summary>
		/// Returns the array of columns in the TbPaket table
		/// </summary>
		/// <value>The array of string representing the columns in the TbPaket table.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// The order here matches the property and enum order; the key column is spelled
				// "IDPaket", as it appears in the store, not as the property name.
				string[] arr = {	"IDPaket",
									"Kode",
									"Nama",
									"Perusahaan"};
				return arr;
			}
		}
		#endregion
		
		#region IEditableObject Members

		/// <summary>
		/// Occurs when the user cancels the addition of a new row using the bound DataGridView.
		/// </summary>
		[field: NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// <para>Called when a user cancels the addition of a new row in the bound DataGridView control.</para>
		/// </summary>
		public void OnCancelAddNew()
		{
			if (SuppressEntityEvents)
				return;
			// The handler is copied into a local first so that a handler removed on another thread
			// between the null check and the call does not cause a null reference.
			CancelAddNewEventHandler handler = CancelAddNew;
			if (null != handler)
			{
				handler(this, EventArgs.Empty);
			}
		}
		
		bool inTxn = false;

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The backup is a copy of the data object, so CancelEdit can restore every column
				// and EntityState by swapping the reference back. Repeated BeginEdit calls keep
				// the first backup.
				this.backupData = this.entityData.Clone() as TbPaketBase.TbPaketEntityData;
				inTxn = true;
			}
		}
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The whole data object is swapped, so the TbjualPaket list and EntityState also
				// return to their state at BeginEdit.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row that was created by the binding list and then cancelled is removed from
				// its collection, so a grid's cancelled new row leaves nothing behind.
				if (bindingIsNew)
				{
					// We unhook the row from its parent collection here to preempt any further calls to 
					// IBindingList methods on the old collection coming from the DataGridView or other controls.
					
					if (this.parentCollection != null)
						this.parentCollection.Remove(this as TbPaket);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;

				// When a row added through binding has been edited, it ends up Added, not Changed;
				// an existing Unchanged row becomes Changed.
				if (this.IsDirty)
				{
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
				// Cleared even when nothing is dirty, so a later cancel no longer treats this row
				// as a fresh binding row.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region Parent Collection Methods
		/// <summary>
		/// Gets the parent collection that the current entity is contained within.
		/// </summary>
		/// <value>The parent collection of this entity.</value>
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
				this.parentCollection = value as TList<TbPaket>;
			}
		}
		
		/// <summary>
		/// Called when the entity changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// Inside a BeginEdit/EndEdit transaction the parent collection is not notified per
			// column, so a bound grid sees no change events until the edit ends.
			if (!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as TbPaket);
			}	
		}
		#endregion

		#region ICloneable / ICloneableEx Supporting Methods

			#region Copy()
		/// <summary>
		/// Create a deep copy of this <see cref="TbPaket"/> object.
		/// </summary>
		protected virtual TbPaket Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbPaket copy = new TbPaket();
			// The original is registered before any member is copied so that a TbjualPaket which
			// points back to this TbPaket resolves to this copy instead of recursing forever. A
			// second Copy of the same instance into the same dictionary throws, because
			// Hashtable.Add rejects duplicate keys.
			existingCopies.Add(this, copy);
			// Property setters raise ColumnChanging/ColumnChanged and change EntityState;
			// suppression keeps the copy silent while it is filled, and EntityState is then
			// overwritten from the source anyway.
			copy.SuppressEntityEvents = true;
			copy.IdPaket = this.IdPaket;
			copy.Kode = this.Kode;
			copy.Nama = this.Nama;
			copy.Perusahaan = this.Perusahaan;
			// OriginalIdPaket has no change logic in its setter, so it is copied as a plain value.
			copy.OriginalIdPaket = this.OriginalIdPaket;
			copy.TbjualPaketCollection = (TList<TbjualPaket>) TbPaketBase.MakeCopyOf(this.TbjualPaketCollection, existingCopies);
			// The setters above may have moved the state to Changed, so the source's state is
			// restored last.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Create a deep copy of this <see cref="TbPaket"/> object.
		/// </summary>
		public virtual TbPaket Copy()
		{
			return this.Copy(null);
		}
		#endregion
		
			#region ICloneableEx Members
		/// <summary>
		/// Returns a new <see cref="TbPaket"/> Object that is a copy of the current instance.
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a new <see cref="TbPaket"/> Object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">The clones that already exist.</param>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		#endregion

		/// <summary>
		/// This static method will make a clone of an 'object' array.
		/// </summary>
		/// <param name="x">An object to clone.</param>
		/// <returns>A new object that is a copy of the current instance.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x==null)
				return null;

			// look to see if the object is an ICloneable object
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// This static method will make a clone of an 'object' array using the existingCopies.
		/// </summary>
		/// <param name="x">An object to clone.</param>
		/// <param name="existingCopies">The clones that already exist.</param>
		/// <returns>A new object that is a copy of the current instance.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x==null)
				return null;

			// look to see if the object is an ICloneableEx object
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			// look to see if the object is an ICloneable object
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
			#endregion

			#region DeepCopy()
		/// <summary>
		/// Provides a strongly-typed version of Clone for enhanced performance
		/// </summary>
		/// <returns></returns>
		public virtual TbPaket DeepCopy()
		{
			// Returns a typed copy of this entity as TbPaket.
			return EntityHelper.Clone<TbPaket>(this as TbPaket);
		}
		#endregion
		
			#region CancelChanges()	
		/// <summary>
		/// Cancels the changes.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject) this).CancelEdit();
			// When AcceptChanges has never run there is no snapshot, so the current values are
			// kept.
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as TbPaketBase.TbPaketEntityData;
			}
		}
			#endregion
			
			#region AcceptChanges()
		/// <summary>
		/// Accepts the changes.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// A separate copy is kept as the snapshot so later edits to entityData do not change
			// the baseline that IsPropertyChanged, HasDataChanged and CancelChanges read.
			this._originalData = this.entityData.Clone() as TbPaketBase.TbPaketEntityData;
		}
			#endregion


		#region Changed property/properties related Region

		#region IsPropertyChanged()
		/// <summary>
		/// Determines whether the specified column value has changed.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>
		/// 	<c>true</c> if the the specified column value changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TbPaketColumn column)
		{
			// Compares against the AcceptChanges snapshot, so it needs AcceptChanges to have run
			// first; while _originalData is null every listed column throws.
			switch (column)
			{
				case TbPaketColumn.IdPaket:
					return this.entityData.IdPaket != this._originalData.IdPaket;
				case TbPaketColumn.Kode:
					return this.entityData.Kode != this._originalData.Kode;
				case TbPaketColumn.Nama:
					return this.entityData.Nama != this._originalData.Nama;
				case TbPaketColumn.Perusahaan:
					return this.entityData.Perusahaan != this._originalData.Perusahaan;
				default:
					return false;
			}
		}
		#endregion
		
		#region HasDataChanged method
		/// <summary>
		/// Determines whether data of the object has been changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has data changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool propertyChanged = false;

			// Short-circuits after the first differing column. It needs the same AcceptChanges
			// snapshot as IsPropertyChanged, and TbjualPaketCollection is not compared.
			propertyChanged = propertyChanged || this.entityData.IdPaket != this._originalData.IdPaket;

			propertyChanged = propertyChanged || this.entityData.Kode != this._originalData.Kode;

			propertyChanged = propertyChanged || this.entityData.Nama != this._originalData.Nama;

			propertyChanged = propertyChanged || this.entityData.Perusahaan != this._originalData.Perusahaan;
			return propertyChanged;
		}
		#endregion

		#region GetOriginalEntity()
		/// <summary>
		/// Returns an 'unmodified' copy of the entity.
		/// </summary>
		/// <remarks>Properties of the instantiated object will be set to the
		/// original values if the column was modified.  Useful in Business Rules and
		/// Validation when you want to check the immutability of a value.
		/// </remarks>
		/// <returns>An <see cref="TbPaket"/> object.</returns>
		public TbPaket GetOriginalEntity()
		{
			// Only the four columns are rebuilt from the snapshot, so the result has no
			// TbjualPaket list and EntityState Added. Without a snapshot a full copy of the
			// current values is returned.
			if ( this._originalData != null )
				return CreateTbPaket(this._originalData.IdPaket, this._originalData.Kode, this._originalData.Nama, this._originalData.Perusahaan);
			else
				return (TbPaket)this.Clone();
		}
		
		#endregion
	
		#region ValueEquals
		
		#region Base classes overrides for Equals, GetHashCode and ==, !=
		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="T:System.Object"/> to compare with the current <see cref="T:System.Object"/>.</param>
		/// <returns>
		/// true if the specified <see cref="T:System.Object"/> is equal to the current
		/// <see cref="T:System.Object"/>; otherwise, false.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// The DBNull check lets an entity compared with a database null cell report false
			// instead of failing in the cast.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is TbPaketBase)
				return TbPaketBase.ValueEquals(this, (TbPaketBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// Combines all four column values, so the hash changes whenever a column changes; an
			// entity used as a dictionary or hash set key must not be edited while stored.
			return (IdPaket == null ? String.Empty : IdPaket).GetHashCode() ^ ((Kode == null ? String.Empty : Kode.ToString()).GetHashCode())  ^ ((Nama == null ? String.Empty : Nama.ToString()).GetHashCode())  ^ ((Perusahaan == null ? String.Empty : Perusahaan.ToString()).GetHashCode()) ;
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="TbPaketBase"/> is equal to the current <see cref="T:System.Object"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="TbPaketBase"/> to compare with the current <see cref="T:System.Object"/>.</param>
		/// <returns>
		/// <c>true</c> if the specified <see cref="T:System.Object"/> is equal to the current
		/// <see cref="T:System.Object"/>; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(TbPaketBase toObject)
		{
			if (toObject == null)
				return false;
				
			return TbPaketBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether the specified <see cref="TbPaketBase"/> instances have the same values.
		/// </summary>
		/// <param name="Object1">The <see cref="TbPaketBase"/> instance to compare to <paramref name="Object2"/></param>
		/// <param name="Object2">The <see cref="TbPaketBase"/> instance to compare to <paramref name="Object1"/>.</param>
		/// <returns>
		/// 	<c>true</c> if both <see cref="TbPaketBase"/> instances have the same values for all their columns; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(TbPaketBase Object1, TbPaketBase Object2)
		{
			// Two nulls are equal and exactly one null is unequal; after that the four columns are
			// compared and TbjualPaketCollection is ignored.
			if (Object1 == null && Object2 == null)
				return true;
			if (Object1 == null ^ Object2 == null)
				return false;
			
			bool eq = true;
			
		#region Compare IdPaket

			// String != handles nulls directly, so IdPaket needs no separate null branch.
			if(Object1.IdPaket != Object2.IdPaket)
				eq = false;
		#endregion
		
		#region Compare Kode

			// Two nulls count as equal, a null and a value as different, and two values are
			// compared with ordinal string equality. An empty string is not equal to null.
			if (Object1.Kode != null && Object2.Kode != null)
			{
				if(Object1.Kode != Object2.Kode)
					eq = false;
			}
			else if (Object1.Kode == null ^ Object2.Kode == null)
			{	
				eq = false;
			}
		#endregion
		
		#region Compare Nama

			if (Object1.Nama != null && Object2.Nama != null)
			{
				if(Object1.Nama != Object2.Nama)
					eq = false;
			}
			else if (Object1.Nama == null ^ Object2.Nama == null)
			{	
				eq = false;
			}
		#endregion
		
		#region Compare Perusahaan

			if (Object1.Perusahaan != null && Object2.Perusahaan != null)
			{
				if(Object1.Perusahaan != Object2.Perusahaan)
					eq = false;
			}
			else if (Object1.Perusahaan == null ^ Object2.Perusahaan == null)
			{	
				eq = false;
			}
		#endregion
		
				
			return eq;
		}
		#endregion
		#endregion
		#endregion
		
		#region IComponent Members

		/// <summary>
		/// Gets or sets the site of the component. 
		/// </summary>
		/// <returns>The <see cref="T:System.ComponentModel.ISite"/> associated with the
		/// <see cref="T:System.ComponentModel.IComponent"/>, or null if the
		/// <see cref="T:System.ComponentModel.IComponent"/> does not have a site.
		/// </returns>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get
			{
				return this._site;
			}
			set
			{
				this._site = value;
			}
		}
		/// <summary>
		/// The _site for this instance.
		/// </summary>
		private ISite _site = null;
		#endregion
		
		#region IDisposable Members

		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="M:System.ComponentModel.IComponent.Dispose"></see> method.
		/// </summary>
		/// <remarks>
		/// Occurs when the component is disposed by a call to the <see cref="M:System.ComponentModel.IComponent.Dispose"></see> method.
		/// </remarks>
		[field: NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by this entity.
		/// </summary>
		public virtual void Dispose()
		{
			// The collection reference is dropped before Disposed is raised, so handlers cannot
			// reach the old parent through this entity.
			this.parentCollection = null;
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if ( disposing )
			{
				// Disposed is raised only for an explicit Dispose call; there is no finalizer path
				// that raises it.
				if (null != this.Disposed)
				{
					this.Disposed(this, System.EventArgs.Empty);
				}
			}
		}

		#endregion
		#region IEntityKey Interface Members
		/// <summary>
		/// Gets or sets the primary key for this business object.
		/// </summary>
		[XmlIgnore]
		public virtual TbPaketKey EntityId
		{
			get
			{
				if (this._entityId == null)
				{
					// Created lazily so a key exists even for entities built without one; it
					// copies IdPaket from the entity at creation time.
					this._entityId = new TbPaketKey(this);
				}
				return this._entityId;
			}
			set
			{
				if (value != null)
				{
					// Binding the key to this entity means later changes to the key's IdPaket are
					// pushed into this entity's IdPaket.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}

		private TbPaketKey _entityId;
		#endregion
		#region Entity EntityState and EntityTrackingKey

		/// <summary>
		/// Gets or sets the EntityState which is used to track changes on this entity during
		/// an insert, update or delete operations.
		/// </summary>
		/// <value>The state of the entity.</value>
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

		/// <summary>
		/// Gets or sets the Entity Tracking Key that is used by the BLL EntityManager to uniquely
		/// identify the object in its internal tracking dictionary.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once from IdPaket, for example "TbPaket|P01" for IdPaket "P01",
				// and cached. It does not follow later IdPaket changes, and a null IdPaket throws
				// here.
				if (this.entityTrackingKey == null) 
					this.entityTrackingKey = new StringBuilder("TbPaket").Append("|").Append( this.IdPaket.ToString()).ToString();

				return this.entityTrackingKey;
			}
			set
			{ 
				// Assigning null is ignored, so once the key has been set or built it cannot be
				// cleared through this property.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		#region string ToString()
		/// <summary>
		/// Returns the string representation of this instance containing the name and value of each property.
		/// </summary>
		/// <returns>String representation of this instance.</returns>
		public override string ToString()
		{
			return string.Format(
				CultureInfo.InvariantCulture,
				"{5}{4}- IdPaket: {0}{4}- Kode: {1}{4}- Nama: {2}{4}- Perusahaan: {3}{4}{6}",
				this.IdPaket,
				this.Kode == null ? String.Empty : Kode.ToString(),
				this.Nama == null ? String.Empty : Nama.ToString(),
				this.Perusahaan == null ? String.Empty : Perusahaan.ToString(),
				System.Environment.NewLine,
				this.GetType(),
				this.Error.Length==0 ? String.Empty : string.Format("- Error: {0}\n" , this.Error ));
		}
		#endregion
		#region Start of Column Change Related Code

		#region OnColumnChanging
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// <para>Called when a value in the specified column is changing.</para>
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(TbPaketColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// <para>Called when a value in the specified column is changed.</para>
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(TbPaketColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// <para>Called when a value in the specified column is changing.</para>
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value that will be assigned to the 
		/// column.</param>
		public virtual void OnColumnChanging(TbPaketColumn column, object value)
		{
			// Runs before the value changes: a tracked entity that is not newly added is dropped
			// from the EntityManager unless changed entities are kept tracked, so the manager
			// never holds an instance whose data no longer matches what it loaded.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			if (!this.SuppressEntityEvents)
			{
				TbPaketEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{	
					handler(this, new TbPaketEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// <para>Called when a value in the specified column has been changed.</para>
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value that was set.</param>
		public virtual void OnColumnChanged(TbPaketColumn column, object value)
		{
		
			// OnEntityChanged is only reached when events are not suppressed, so Copy, which turns
			// suppression on, never notifies a parent collection.
			if (!this.SuppressEntityEvents)
			{
				TbPaketEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{	
					handler(this, new TbPaketEventArgs(column, value));
				}
				OnEntityChanged();
			}
		}
		#endregion
		#endregion

		#region Delegate for the CancelAddNew event
		/// <summary>
		/// Represents the method that will handle the <see cref="CancelAddNew"/> event of a <see cref="TbPaket"/> object.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion		
	}
	#region TbPaketEventArgs class
	/// <summary>
	/// Provides data for the <see cref="TbPaketBase.ColumnChanging"/> or <see cref="TbPaketBase.ColumnChanged" /> event.
	/// </summary>
	public class TbPaketEventArgs : System.EventArgs
	{
		private TbPaketColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="TbPaketEventArgs"/> class.
		/// </summary>
		/// <param name="column">One of the <see cref="TbPaketColumn"/> values.</param>
		public TbPaketEventArgs(TbPaketColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbPaketEventArgs"/> class.
		/// </summary>
		/// <param name="column">One of the <see cref="TbPaketColumn"/> values.</param>
		/// <param name="value">The value of the column.</param>
		public TbPaketEventArgs(TbPaketColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column for the current event.
		/// </summary>
		public TbPaketColumn Column
		{
			get {return this.column;}
		}

		/// <summary>
		/// Gets the value of the column.
		/// </summary>
		public object Value
		{
			get {return this.value;}
		}
	}
	#endregion // TbPaketEventArgs

	#region TbPaketComparer
	/// <summary>
	/// Represents an instance of the comparer which implements <see cref="IComparer{T}"/>.
	/// <para>This class is used for the <see cref="TbPaketKey"/> class and <see cref="DBtiketTool.Entities.TList&lt;TbPaket&gt;"/></para>
	/// </summary>
	public class TbPaketComparer : System.Collections.Generic.IComparer<TbPaket>
	{
		TbPaketColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="TbPaketComparer"/> class.
		/// </summary>
		public TbPaketComparer()
		{
			this.whichComparison = TbPaketColumn.IdPaket;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPaketComparer"/> class.
		/// </summary>
		public TbPaketComparer(TbPaketColumn column)
		{
			this.whichComparison = column;
		}

		#region Equality Members
		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="a">The first object of type <see cref="TbPaket"/> to compare.</param>
		/// <param name="b">The second object of type <see cref="TbPaket"/> to compare.</param>
		/// <returns>true if the specified objects are equal; otherwise, false</returns>
		public bool Equals(TbPaket a, TbPaket b)
		{
			return this.Compare((TbPaket)a, (TbPaket)b) == 0 ? true : false;
		}
		
		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		/// <param name="entity">The <see cref="TbPaket"/> for which a hash code is to be returned.</param>
		/// <returns>A hash code for the specified object.</returns>
		public int GetHashCode(TbPaket entity)
		{
			return entity.GetHashCode();
		}
		#endregion

		#region IComparer<TbPaket> Members
		/// <summary>
		/// Compares two objects and returns a value indicating whether one is less than, equal to, or greater than the other. 
		/// </summary>
		/// <param name="a">The first <see cref="TbPaket"/> to compare.</param>
		/// <param name="b">The second <see cref="TbPaket"/> to compare.</param>
		/// <returns>Negative value if a less then b, 0 if a = b, or positive value if a 
		/// is greater then <paramref name="b"/></returns>
		public int Compare(TbPaket a, TbPaket b)
		{
			// A new comparer is built on every call from the enum member name, so the
			// TbPaketColumn names must match the TbPaket property names. With the default
			// constructor the first enum value is used.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the column to compare by.
		/// </summary>
		public TbPaketColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		#endregion
	}
	#endregion //TbPaketComparer
	
	#region TbPaketKey Class

	/// <summary>
	/// Represents the entity primary key class for the TbPaket Table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class TbPaketKey : EntityKeyBase
	{
		#region Private Members
		TbPaketBase _entity;
		private System.String _idPaket;
		#endregion

		#region Constructors
		public TbPaketKey()
		{}
		
		/// <summary>
		/// Assigning Entity before IdPaket makes the IdPaket setter push the entity's own value
		/// back into it, which is a no-op because the value is unchanged.
		/// </summary>
		public TbPaketKey(TbPaketBase entity)
		{
			this.Entity = entity;
			if ( entity != null )
			{	
				this.IdPaket = entity.IdPaket;				
			}		
		}
		
		public TbPaketKey
		(
			System.String _idPaket
		)
		{			
			this.IdPaket = _idPaket;		
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the Entity property contained within this instance.
		/// </summary>
		/// <value>The entity.</value>
		public TbPaketBase Entity
		{
			get { return _entity; }
			set { _entity = value; }		
		}

		public System.String IdPaket
		{
			get { return _idPaket; }
			set 
			{
				// The key writes through to its owning entity before storing locally, and the
				// entity's IdPaket setter writes back through EntityId; the entity's early return
				// on an unchanged value is what ends that loop.
				if ( this.Entity != null )
					this.Entity.IdPaket = value;
			
				_idPaket = value;
			} 
		}
		#endregion Properties

		#region Methods
		
		/// <summary>
		/// Loads values into the instance with supplied values from the specified values dictionary.
		/// </summary>
		/// <param name="values">The values.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{	
				// A missing or null IdPaket entry loads as an empty string, not null.
				IdPaket = values["IdPaket"] != null ? 
				(System.String)EntityUtil.ChangeType(values["IdPaket"], typeof(System.String)) : string.Empty;

			}	
		}
		
		/// <summary>
		/// Creates and loads a dictionary containing the values 
		/// for the current instance.
		/// </summary>
		/// <returns>The dictionary of values</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();

			values.Add("IdPaket", IdPaket);
			return values;
		}

		/// <summary>
		/// Returns a string representation of the TbPaketKey.
		/// </summary>
		/// <returns>A string that represents the TbPaketKey.</returns>
		public override string ToString()
		{
			return string.Format("IdPaket: {0}{1}",
				IdPaket,
						System.Environment.NewLine	);
		}
		#endregion Methods
	}
	#endregion
}
