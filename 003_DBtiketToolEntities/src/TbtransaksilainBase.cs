#region using directives

using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Text;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

using DBtiketTool.Entities;

#endregion

namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Base class for <see cref="Tbtransaksilain"/>
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	[Serializable]	
	public abstract partial class TbtransaksilainBase 
		: EntityBase, ICloneableEx, ICloneable, IComparable, 
			IEditableObject, IComponent, Entities.ITbtransaksilain, IEntityId<TbtransaksilainKey>
		{	
		
		#region ColumnChanging/ColumnChanged logic

        /// <summary>
        /// Occurs when one of the properties of this entity is about to change.
        /// </summary>
        public event TbtransaksilainEventHandler ColumnChanging;
        /// <summary>
        /// Occurs when one of the properties of this entity has changed.
        /// </summary>
        public event TbtransaksilainEventHandler ColumnChanged;
        #endregion
		
		#region Private Data members
		private TbtransaksilainEntityData entityData;

		private TbtransaksilainEntityData _originalData; // used for value types
		private bool inTxn = false;
		private TbtransaksilainEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<Tbtransaksilain> parentCollection;
		
		#region Properties - private data member accessors
		private TbtransaksilainKey _entityId;
		#endregion
		#endregion
		
		#region IEditableObject Members
		#region BeginEdit
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit keeps the first snapshot, so CancelEdit always returns to the
			// state before the outermost edit.
			if (!inTxn)
			{
				backupData = entityData.Clone() as TbtransaksilainEntityData;
				inTxn = true;
			}
		}
		#endregion
		
		#region CancelEdit
		/// <summary>
		/// Rolls entityData back to the snapshot taken at BeginEdit and leaves edit mode; does
		/// nothing outside an edit.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row added through data binding and cancelled before EndEdit is taken back out
				// of its owning list, so an empty new row does not linger.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((Tbtransaksilain)this);
				}
			}
		}
		#endregion
		
		#region EndEdit
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				// The state is only promoted when the edit changed something; a binding-added row
				// with no changes stays in its prior state but still stops being treated as new.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						// Added and Deleted are left alone so a pending insert or delete is not
						// downgraded to an update.
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
				}
				
				bindingIsNew = false;
				inTxn = false;
			} 
		}
		#endregion
		#endregion
		
		#region Constructors

        ///<summary>
		/// Creates a new <see cref="TbtransaksilainBase"/> instance.
		///</summary>
		public TbtransaksilainBase()
		{
			this.entityData = new TbtransaksilainEntityData();
			backupData = null;
		}
		
		///<summary>
		/// Creates a new <see cref="TbtransaksilainBase"/> instance.
		///</summary>
		///<param name="_idtransaksi"></param>
		///<param name="_jenis"></param>
		///<param name="_nominal"></param>
		///<param name="_ket"></param>
		///<param name="_tanggal"></param>
		public TbtransaksilainBase(string _idtransaksi, string _jenis, decimal? _nominal, string _ket, DateTime? _tanggal)
		{
			this.entityData = new TbtransaksilainEntityData();
			backupData = null;

			this.Idtransaksi = _idtransaksi;
			this.Jenis = _jenis;
			this.Nominal = _nominal;
			this.Ket = _ket;
			this.Tanggal = _tanggal;
		}

		///<summary>
		/// Factory method to create a new <see cref="Tbtransaksilain"/> instance.
		///</summary>
		public static Tbtransaksilain CreateTbtransaksilain(string _idtransaksi, string _jenis, decimal? _nominal, string _ket, DateTime? _tanggal)
		{
			Tbtransaksilain newInstance = new Tbtransaksilain();
			newInstance.Idtransaksi = _idtransaksi;
			newInstance.Jenis = _jenis;
			newInstance.Nominal = _nominal;
			newInstance.Ket = _ket;
			newInstance.Tanggal = _tanggal;
			return newInstance;
		}
		#endregion ( Constructors )
		
		#region Public Properties
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This type is char(50)</value>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		public virtual string Idtransaksi
		{
			get
			{ 
				return entityData.Idtransaksi; 
			}
			set
			{
				// Assigning the same value raises no events and does not mark the entity changed.
				if (entityData.Idtransaksi == value)
					return;
					
				// The changing event carries the old value, taken before the field is overwritten;
				// the changed event after it carries the new one.
				OnColumnChanging(TbtransaksilainColumn.Idtransaksi, this.entityData.Idtransaksi);
				this.entityData.Idtransaksi = value;
				// The key object mirrors the id so EntityId stays in step with the primary key
				// column; the other setters skip this because they are not key columns.
				this.EntityId.Idtransaksi = value;
				// Only Unchanged moves to Changed, so an Added or Deleted entity keeps its state
				// through edits.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;				
				OnColumnChanged(TbtransaksilainColumn.Idtransaksi, this.entityData.Idtransaksi);
				OnPropertyChanged("Idtransaksi");
			}
		}
		
		///<summary>
		/// Original Value of Idtransaksi. Used for Concurrency.
		///</summary>
		[Browsable(false)]
		public virtual string OriginalIdtransaksi
		{
			get { return entityData.OriginalIdtransaksi; }
			set { entityData.OriginalIdtransaksi = value; }
		}
		/// <summary>
		/// 
		/// </summary>
		/// <value>This type is varchar(50)</value>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		public virtual string Jenis
		{
			get
			{ 
				return entityData.Jenis; 
			}
			set
			{
				if (entityData.Jenis == value)
					return;
					
				OnColumnChanging(TbtransaksilainColumn.Jenis, this.entityData.Jenis);
				this.entityData.Jenis = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;				
				OnColumnChanged(TbtransaksilainColumn.Jenis, this.entityData.Jenis);
				OnPropertyChanged("Jenis");
			}
		}
		/// <summary>
		/// 
		/// </summary>
		/// <value>This type is decimal(9, 0)</value>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual decimal? Nominal
		{
			get
			{ 
				return entityData.Nominal; 
			}
			set
			{
				if (entityData.Nominal == value)
					return;
					
				OnColumnChanging(TbtransaksilainColumn.Nominal, this.entityData.Nominal);
				this.entityData.Nominal = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;				
				OnColumnChanged(TbtransaksilainColumn.Nominal, this.entityData.Nominal);
				OnPropertyChanged("Nominal");
			}
		}
		/// <summary>
		/// 
		/// </summary>
		/// <value>This type is varchar(50)</value>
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
				if (entityData.Ket == value)
					return;
					
				OnColumnChanging(TbtransaksilainColumn.Ket, this.entityData.Ket);
				this.entityData.Ket = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;				
				OnColumnChanged(TbtransaksilainColumn.Ket, this.entityData.Ket);
				OnPropertyChanged("Ket");
			}
		}
		/// <summary>
		/// 
		/// </summary>
		/// <value>This type is datetime</value>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual DateTime? Tanggal
		{
			get
			{ 
				return entityData.Tanggal; 
			}
			set
			{
				if (entityData.Tanggal == value)
					return;
					
				OnColumnChanging(TbtransaksilainColumn.Tanggal, this.entityData.Tanggal);
				this.entityData.Tanggal = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;				
				OnColumnChanged(TbtransaksilainColumn.Tanggal, this.entityData.Tanggal);
				OnPropertyChanged("Tanggal");
			}
		}
		
		#endregion
		
		#region Validation Logic
		
		/// <summary>
		/// Registers the validation rules for the object. Call ValidationRules.AddRule()
		/// or ValidationRules.AddDependentProperty to setup your validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Register CommonRules
			base.ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.NotNull, new Entities.Validation.ValidationRuleArgs("Idtransaksi", "Idtransaksi"));
			base.ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Idtransaksi", "Idtransaksi", 50));
			base.ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Jenis", "Jenis", 50));
			base.ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Ket", "Ket", 50));
		}
		#endregion
		
		#region Properties

        /// <summary>
        ///		Gets the name of the current table.
        /// </summary>
        /// <value></value>
        [XmlIgnore, Browsable(false)]
        public override string TableName
        {
            get { return "tbtransaksilain"; }
        }
        /// <summary>
        ///		Gets the name of the current table columns.
        /// </summary>
        /// <value></value>
        [Browsable(false), XmlIgnore]
        public override string[] TableColumns
        {
			get
			{
				string[] temp = new string[5];
				temp[0] = @"idtransaksi";
				temp[1] = @"jenis";
				temp[2] = @"nominal";
				temp[3] = @"ket";
				temp[4] = @"tanggal";
				
				return temp;
			}
        }
		#endregion
		
		#region Methods

		#region CancelAddNew
		/// <summary>
		///  Fires the <see cref="CancelAddNew"/> event.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew;
		///<summary>
		///	Fires the CancelAddNew event. 
		///</summary>
		///<remarks>
		///  This is used in the framework to signal <see cref="TbtransaksilainCollection"/> to properly 
		///  remove this entity from collection.
		///</remarks>
		public void OnCancelAddNew()
		{
			if (SuppressEntityEvents)
				return;
			 
			CancelAddNewEventHandler handler = CancelAddNew;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}	
		}
		#endregion
		
		#region Array & Clone Methods

        ///<summary>
		///	Creates a deep copy of the current <see cref="Tbtransaksilain"/> object.
		///</summary>
		///<returns>
		///	Returns a deep copy of the current <see cref="Tbtransaksilain"/> object.
		///	<br/>
		///	This works like the Clone method, but creates a true copy (duplicate) of the <see cref="Tbtransaksilain"/> object.
		/// <br/> Note: References to other objects are copied, Clone does not copy these references.
		///</returns>
		public virtual Tbtransaksilain Copy()
		{
		    return Copy(null);
		}
				
		///<summary>
		///	Creates a deep copy of the current <see cref="Tbtransaksilain"/> object.
		///</summary>
		/// <param name="existingCopies">Hashtable that contains refernces To already copied objects To avoid cyclic recursions.</param>
		/// <returns>
		///	Returns a deep copy of the current <see cref="Tbtransaksilain"/> object.
		///	<br/>
		///	This works like the Clone method, but creates a true copy (duplicate) of the <see cref="Tbtransaksilain"/> object.
		/// <br/> Note: References to other objects are copied, Clone does not copy these references.
		///</returns>
		protected virtual Tbtransaksilain Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
                existingCopies = new Hashtable();
			}			
			// The copy is registered before its fields are filled so a cycle reaching this entity
			// again finds the existing copy.
			Tbtransaksilain copy = new Tbtransaksilain();
			existingCopies.Add(this, copy);
				// Events are suppressed while filling the copy so its setters fire no change
				// events and nothing reaches a parent collection.
				copy.SuppressEntityEvents = true;
				copy.Idtransaksi = this.Idtransaksi;
				copy.OriginalIdtransaksi = this.OriginalIdtransaksi;
				copy.Jenis = this.Jenis;
				copy.Nominal = this.Nominal;
				copy.Ket = this.Ket;
				copy.Tanggal = this.Tanggal;
				// State is set last because each setter call above may have changed it.
				copy.EntityState = this.EntityState;
				copy.SuppressEntityEvents = false;
			return copy;
		}
		
		///<summary>
		///	Creates a deep copy of the current <see cref="Tbtransaksilain"/> object.
		///</summary>
		///<returns>
		///	Returns a deep copy of the current <see cref="Tbtransaksilain"/> object.
		///	<br/>
		///	Implements ICloneable.Clone
		///<br/>
		/// Note: References to other objects are copied, Clone does not copy these references.
		///</returns>
		public object Clone()
		{
		    return Copy(null);
		}
		
		///<summary>
		///	Creates a deep copy of the current <see cref="Tbtransaksilain"/> object.
		///</summary>
		///<param name="existingCopies">Hashtable that contains refernces To already copied objects To avoid cyclic recursions.</param>
		///<returns>
		///	Returns a deep copy of the current <see cref="Tbtransaksilain"/> object.
		///	<br/>
		///	Implements IClonableEx.Clone
		///<br/>
		/// Note: References to other objects are copied, Clone does not copy these references.
		///</returns>
		public object Clone(IDictionary existingCopies)
		{
		    return Copy(existingCopies);
		}
		
		///<summary>
		///	Create a copy of specified object
		///</summary>
		///<returns>
		///	Create a copy of specified object
		/// Does NOT Create references to other objects
		///</returns>
		public static object MakeCopyOf(object x)
		{
		    if (x == null)
                return null;
		
		    if (x is ICloneable)
		        return ((ICloneable)x).Clone();
		
		    throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		///<summary>
		///	Create a copy of specified object
		///</summary>
		///<returns>
		///	Create a copy of specified object
		/// Does NOT Create a cicular reference to other objects
		///</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
		    if (x == null)
                return null;
                
		    // ICloneableEx is tried before ICloneable so the shared dictionary of existing copies
		    // is passed on when supported.
		    if (x is ICloneableEx)
                return ((ICloneableEx)x).Clone(existingCopies);
		
		    if (x is ICloneable)
		        return ((ICloneable)x).Clone();
		
		    throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
	     
        ///<summary>
        /// Gets the Object DeepCopy.
        ///</summary>
        ///<returns>
        ///	Gets a deep copy of the current <see cref="Tbtransaksilain"/> object.
        /// <br/>Note: References to other objects are copied, Clone does not copy these references.
        ///</returns>
        public virtual DBtiketTool.Entities.Tbtransaksilain DeepCopy()
        {
            return  EntityHelper.Clone<DBtiketTool.Entities.Tbtransaksilain>(this as Tbtransaksilain);
        }

		#endregion
		
		#region Data Properties

		///<summary>
		/// Cancel (or reverse) all changes made to the object since it was last committed.
		///</summary>
		public override void CancelChanges()
		{
			((IEditableObject) this).CancelEdit();
			
		    // If AcceptChanges has never run there is no snapshot, and the current values are kept.
			if (_originalData != null) // value type or non-identity class type
		    {
                // A clone is restored so later edits do not alter the saved snapshot.
                entityData = _originalData.Clone() as TbtransaksilainEntityData;
		    }
		}

		///<summary>
		/// Reset the modified state of this object.
		///</summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges(); // fires event
			_originalData = null;
			
            // The snapshot is a clone so that later property sets change entityData only, which
            // lets IsPropertyChanged and HasDataChanged compare against the accepted values.
            _originalData = entityData.Clone() as TbtransaksilainEntityData;
		}

		#region Changed Property Members
		///<summary>
		///	Returns whether or not the given property is currently changed in the data source. (Usually after a save operation.)
		///</summary>
		///<param name="column"></param>
		public bool IsPropertyChanged(TbtransaksilainColumn column)
		{
			// Requires a snapshot from AcceptChanges; with none, _originalData is null and every
			// listed column throws.
			switch (column)
			{
				case TbtransaksilainColumn.Idtransaksi:
					return this.entityData.Idtransaksi != _originalData.Idtransaksi;
				case TbtransaksilainColumn.Jenis:
					return this.entityData.Jenis != _originalData.Jenis;
				case TbtransaksilainColumn.Nominal:
					// Nullable.Equals treats two nulls as equal and null versus a value as
					// different.
					return !Nullable.Equals(this.entityData.Nominal, _originalData.Nominal);
				case TbtransaksilainColumn.Ket:
					return this.entityData.Ket != _originalData.Ket;
				case TbtransaksilainColumn.Tanggal:
					return !Nullable.Equals(this.entityData.Tanggal, _originalData.Tanggal);
				default:
					return false;
			}
		}
		
		///<summary>
		///	Returns whether or not the object must be saved to the data sourance.
		///</summary>
		public bool HasDataChanged()
		{
			// Short-circuits on the first differing column; like IsPropertyChanged it needs
			// AcceptChanges to have run first.
			bool changed = false;

			// Properties	
			changed = changed || this.entityData.Idtransaksi != _originalData.Idtransaksi;
			changed = changed || this.entityData.Jenis != _originalData.Jenis;
			changed = changed || !Nullable.Equals(this.entityData.Nominal, _originalData.Nominal);
			changed = changed || this.entityData.Ket != _originalData.Ket;
			changed = changed || !Nullable.Equals(this.entityData.Tanggal, _originalData.Tanggal);
			
			return changed;
		}
		
		///<summary>
		///	Get the Original Value of the current entity before it has been modified, or refreshed 
		///	from the data source.
		///	<br>
		///	If the entity is dirty, or <see cref="EntityBase.IsDirty"/> = True, then the original
		///	value is the value before the it was modified.
		///	If the Entity has not been committed, the method returns a copy of the entity.
		///</summary>
		///<returns>
		///	<see cref="Tbtransaksilain"/> object.
		///</returns>
		public Tbtransaksilain GetOriginalEntity()
		{
			// With a snapshot, a fresh entity is built from the accepted values; it carries no
			// OriginalIdtransaksi and is in the Added state.
			if (_originalData != null) // value type or non-identity class type
			{
				return CreateTbtransaksilain(_originalData.Idtransaksi, _originalData.Jenis, _originalData.Nominal, _originalData.Ket, _originalData.Tanggal);
			}
			else
				return (Tbtransaksilain)Clone();
		}
		
		#endregion
		#endregion
  
		#region Equals Methods
		///<summary>
		///	Indicates whether this instance and a specified object are equal.
		///</summary>
		///<param name="Object1">The object to compare with the current instance.</param>
		///<returns>
		///	Returns <see langword="true"/> if the Object1 is equal to the current instance; 
		///	otherwise, returns <see langword="false"/>.
		///</returns>
		public override bool Equals(Object Object1)
		{
			// DBNull is rejected explicitly so a database null never compares equal to an entity.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TbtransaksilainBase)
				return ValueEquals(this, (TbtransaksilainBase)Object1);
			else
				return false;
		}
		
		///<summary>
		///	Returns the value of this object instance in its string equivalent.
		///</summary>
		///<returns>
		///	Return the value of the current object instance in its string equivalent.
		///</returns>
		public override int GetHashCode()
		{
			// Nullable fields hash through their string form, with null hashing like an
			// empty string.
			return  (Idtransaksi == null ? String.Empty : Idtransaksi).GetHashCode() ^ 
				(Jenis == null ? String.Empty : Jenis.ToString()).GetHashCode() ^ 
				(Nominal == null ? String.Empty : Nominal.ToString()).GetHashCode() ^ 
				(Ket == null ? String.Empty : Ket.ToString()).GetHashCode() ^ 
				(Tanggal == null ? String.Empty : Tanggal.ToString()).GetHashCode();
		}
		
		///<summary>
		/// Overloads Equals. 
		///</summary>
		public virtual bool Equals(TbtransaksilainBase toObject)
		{
			if (toObject == null)	return false;
		
			return ValueEquals(this, toObject);
		}
		
		///<summary>
		///	Determines whether the specified <see cref="Tbtransaksilain"/> instances are considered equal.
		///</summary>
		///<param name="Object1">The first <see cref="Tbtransaksilain"/> to compare.</param>
		///<param name="Object2">The second <see cref="Tbtransaksilain"/> to compare.</param>
		///<returns>
		///	Returns <see langword="true"/> if Object1 and Object2 are both null or 
		///	both are the same instance of the <see cref="Tbtransaksilain"/> class; otherwise returns <see langword="false"/>.
		///</returns>
		public static bool ValueEquals(TbtransaksilainBase Object1, TbtransaksilainBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;	// both null, so they are the same
			// Exactly one null argument gives false.
			if (Object1 == null ^ Object2 == null) return false; // one is null and the other isn't
			
		    bool equal = true;
		
			// Compare all values to determine equality. Compare every property of the type, 
			//	excluding navigable properties
			if (equal) equal = (Object1.Idtransaksi == Object2.Idtransaksi);
 		 		
			if (Object1.Jenis != null && Object2.Jenis != null) // not equal if just one is null
			{
				if (equal) equal = (Object1.Jenis == Object2.Jenis);
			}
			else
			{
				if (Object1.Jenis == null ^ Object2.Jenis == null) // if just one is null, they're not equal
					return false;
			}
		
			if (Object1.Nominal != null && Object2.Nominal != null) // not equal if just one is null
			{
				if (equal) equal = (Object1.Nominal == Object2.Nominal);
			}
			else
			{
				if (Object1.Nominal == null ^ Object2.Nominal == null) // if just one is null, they're not equal
					return false;
			}
		
			if (Object1.Ket != null && Object2.Ket != null) // not equal if just one is null
			{
				if (equal) equal = (Object1.Ket == Object2.Ket);
			}
			else
			{
				if (Object1.Ket == null ^ Object2.Ket == null) // if just one is null, they're not equal
					return false;
			}
		
			if (Object1.Tanggal != null && Object2.Tanggal != null) // not equal if just one is null
			{
				if (equal) equal = (Object1.Tanggal == Object2.Tanggal);
			}
			else
			{
				if (Object1.Tanggal == null ^ Object2.Tanggal == null) // if just one is null, they're not equal
					return false;
			}
					
			return equal;
		}
		#endregion
		
		#region IComparable Members
		/// <summary>
		/// Ordering is not supported; TbtransaksilainComparer orders entities by a chosen column.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			throw new NotSupportedException();
		}
		#endregion
		
		#region IComponent Members
		private System.ComponentModel.ISite _site = null;
		
		///<summary>
		/// Site to the Container
		/// Implements IComponent.Site
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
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
		
		///<summary>
		/// Occurs when the component is disposed by a call to the Dispose method.
		///</summary>
		public event EventHandler Disposed;

		///<summary>
		///	Performs application-defined tasks associated with freeing, releasing, or 
		///	resetting unmanaged resulorces.
		/// Implementes IDispose.Dispose()
		///</summary>
		public virtual void Dispose()
		{
			// The parent reference is dropped before the Disposed event is raised.
			this.parentCollection = null;
		
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		///<summary>
		///	Releases the unmanaged resources allocated and optionally releases the
		///	managed resources.
		///</summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed != null) Disposed(this, EventArgs.Empty);
            		}
		}
		#endregion
	    #endregion
		#region IEntityId<TbtransaksilainKey> Members
		/// <summary>
		/// 	Entity ID User partial class override.
		/// </summary>
		[XmlIgnore]		
		public virtual DBtiketTool.Entities.TbtransaksilainKey EntityId
		{
			get
			{
				// The key is created lazily and bound to this entity, so it follows later id
				// changes made through the Idtransaksi setter.
				if ( _entityId == null )
				{				
					_entityId = new DBtiketTool.Entities.TbtransaksilainKey(this);
				}
				return _entityId;
			}
			set
			{
				// A key assigned from outside is re-pointed at this entity before it is stored.
				if ( value != null )
					value.Entity = this;
					
				_entityId = value;
			}
		}
		#endregion
		
		#region Entity-Bound Properties
		/// <summary>
		/// 
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		
		/// <summary>
		/// 
		/// </summary>
		[XmlIgnore]
		public override String EntityTrackingKey
		{
			get 
			{ 
				// The key is built once from the id at first read, e.g. "Tbtransaksilain|T001"; a
				// later id change does not update it. A null id throws here.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Tbtransaksilain").Append("|").Append(this.Idtransaksi.ToString()).ToString(); 
				return entityTrackingKey;
			}
			set 
			{ 
				// Null assignments are ignored so the cached key is never cleared.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		
		/// <summary>
		/// 
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				parentCollection = value as TList<Tbtransaksilain>;
			}
		}
		
		/// <summary>
		/// 
		/// </summary>
		private void OnEntityChanged()
		{
			// The parent list is not notified while events are suppressed, during a binding edit,
			// or when the entity belongs to no list.
			if (SuppressEntityEvents || inTxn || parentCollection == null)
				return;
				
			parentCollection.EntityChanged(this as Tbtransaksilain);										 
		}
		#endregion
		
		#region Misc
		///<summary>
		///	Returns a string that represents the current object.
		///</summary>
		///<returns>
		///	Returns a <see cref="String"/> that represents the current
		///	object.
		///</returns>
		public override string ToString()
		{
			// Placeholder 5 is the newline between fields, 6 the runtime type heading the text,
			// and 7 an error line added only when Error is non-empty.
			return string.Format(CultureInfo.InvariantCulture,
				@"{6}{5}- Idtransaksi: {0}{5}- Jenis: {1}{5}- Nominal: {2}{5}- Ket: {3}{5}- Tanggal: {4}{5}{7}"
				, this.Idtransaksi
				, (this.Jenis == null ? String.Empty : this.Jenis.ToString())
				, (this.Nominal == null ? String.Empty : this.Nominal.ToString())
				, (this.Ket == null ? String.Empty : this.Ket.ToString())
				, (this.Tanggal == null ? String.Empty : this.Tanggal.ToString())
				, Environment.NewLine                      // 5
				, this.GetType()
				, (Error.Length == 0)?String.Empty:String.Format("- Error: {0}\n", Error)
			);
		}
		#endregion
		
		#region IComponent Event Wiring (optional)

       /// <summary>
        /// Raises the <see cref="ColumnChanging"/> event.
        /// </summary>
        /// <param name="column">The Column being changed.</param>
        public virtual void OnColumnChanging(TbtransaksilainColumn column)
        {
            OnColumnChanging(column, null);
        }
        /// <summary>
        /// Raises the <see cref="ColumnChanged"/> event.
        /// </summary>
        /// <param name="column">The Column that was changed.</param>
        public virtual void OnColumnChanged(TbtransaksilainColumn column)
        {
            OnColumnChanged(column, null);
        }

        /// <summary>
        /// Raises the <see cref="ColumnChanging"/> event.
        /// </summary>
        /// <param name="column">The Column being changed.</param>
        /// <param name="value">The new value the column is being changed to.</param>
        public virtual void OnColumnChanging(TbtransaksilainColumn column, object value)
        {
            // Before an existing tracked entity is modified it is removed from tracking unless
            // changed entities are to stay tracked; Added entities stay tracked.
            if(IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

            if (ColumnChanging != null && !(SuppressEntityEvents))
            {
                ColumnChanging(this, new TbtransaksilainEventArgs(column, value));
            }
        }
        /// <summary>
        /// Raises the <see cref="ColumnChanged"/> event.
        /// </summary>
        /// <param name="column">The Column that was changed.</param>
        /// <param name="value">The new value the column was changed to.</param>
        public virtual void OnColumnChanged(TbtransaksilainColumn column, object value)
        {
            if(ColumnChanged != null && !(SuppressEntityEvents))
            {
                ColumnChanged(this, new TbtransaksilainEventArgs(column, value));
            }
            // Runs even when events are suppressed; OnEntityChanged checks suppression itself.
            OnEntityChanged();
        }
        #endregion
		
		#region EntityData class
		///<summary>
		/// Data structure to hold the Entity Properties.
		///</summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbtransaksilainEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			///<summary>Indicates state of the entity.</summary>
			private EntityState currentEntityState = EntityState.Added;
			
			public string Idtransaksi;
			public string OriginalIdtransaksi;

			public string Jenis = null;
			public decimal? Nominal = null;
			public string Ket = null;
			public DateTime? Tanggal = null;
			#endregion
		
			#region EntityData Clone methods
		
			public object Clone()
			{
				TbtransaksilainEntityData _tmp = new TbtransaksilainEntityData();
				
				_tmp.Idtransaksi = this.Idtransaksi;
				_tmp.OriginalIdtransaksi = this.OriginalIdtransaksi;
				_tmp.Jenis = this.Jenis;
				_tmp.Nominal = this.Nominal;
				_tmp.Ket = this.Ket;
				_tmp.Tanggal = this.Tanggal;
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}

			
			/// <summary>
			/// The dictionary is not used since the fields are strings and value types; it exists
			/// to satisfy ICloneableEx.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
			
				TbtransaksilainEntityData _tmp = new TbtransaksilainEntityData();
				
				_tmp.Idtransaksi = this.Idtransaksi;
				_tmp.OriginalIdtransaksi = this.OriginalIdtransaksi;
				_tmp.Jenis = this.Jenis;
				_tmp.Nominal = this.Nominal;
				_tmp.Ket = this.Ket;
				_tmp.Tanggal = this.Tanggal;
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}

			#endregion

			#region EntityState
			///<summary>
			///	Entity state.
			///</summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set	{ this.currentEntityState = value; }
			}
			#endregion
		}
		#endregion
		
		#region Update Delegates
		/// <summary>
		/// Represents the method that handles the CancelAddNewEventHandler delegate of an Entity.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e); 
		#endregion

	}

	#region Tbtransaksilain Class

	///<summary>
	/// An object representation of the 'tbtransaksilain' table. [No description found]
	///</summary>
	[CLSCompliant(true)]
	[Serializable]	
	public class Tbtransaksilain : TbtransaksilainBase
	{	

		#region Constructors
        ///<summary>
		/// Creates a new <see cref="Tbtransaksilain"/> instance.
		///</summary>
		public Tbtransaksilain():base(){}		
		#endregion

	}
	#endregion
}
