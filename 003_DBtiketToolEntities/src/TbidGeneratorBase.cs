#region Using Directives
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

using Microsoft.Practices.EnterpriseLibrary.Caching;
using Microsoft.Practices.EnterpriseLibrary.Caching.Expirations;
using DBtiketTool.Entities.Validation;

#endregion

namespace DBtiketTool.Entities
{
    #region TbidGeneratorKey
	/// <summary>
	/// TbidGenerator Primary Key Structure.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class TbidGeneratorKey : EntityKeyBase
	{		
		#region Variables
		private TbidGeneratorBase _entity = null;
		private int _nextNo;
		private string _tableNama;
		#endregion Variables

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbidGeneratorKey"/> class.
		/// </summary>
		public TbidGeneratorKey() 
		{ 
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="TbidGeneratorKey"/> class.
        /// </summary>
        /// <param name="entity">The entity.</param>
		public TbidGeneratorKey(TbidGeneratorBase entity)
		{
			// The entity is attached before the values are copied, so the setters below also write
			// to the entity; that write is a no-op since the values come from the entity itself.
			this.Entity = entity;
			if (entity != null)
			{
				this.NextNo = entity.NextNo;
				this.TableNama = entity.TableNama;
			}
		}
		
        /// <summary>
        /// Initializes a new instance of the <see cref="TbidGeneratorKey"/> class.
        /// </summary>
		/// <param name="_nextNo">The _next no.</param>
		/// <param name="_tableNama">The _table nama.</param>
		public TbidGeneratorKey(int _nextNo, string _tableNama)
		{
			this.NextNo = _nextNo;
			this.TableNama = _tableNama;
		}

		#endregion Constructors
				
		#region	Public Properties
		/// <summary>
		/// Gets or sets the entity.
		/// </summary>
		/// <value>The entity.</value>
		public TbidGeneratorBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		/// <summary>
		/// NextNo.
		/// </summary>
		public int NextNo 
		{
			get 
			{
				return _nextNo;
			}
			set 
			{ 
				// When bound to an entity, the key pushes the value into it first; the entity
				// setter in turn writes back to this key, so both always end up holding the same
				// value.
				if (Entity != null) Entity.NextNo = value;
				_nextNo = value; 
			}
		}
			
		/// <summary>
		/// TableNama.
		/// </summary>
		public string TableNama 
		{
			get 
			{
				return _tableNama;
			}
			set 
			{ 
				if (Entity != null) Entity.TableNama = value;
				_tableNama = value; 
			}
		}
			
		#endregion Properties

		#region Methods
		/// <summary>
		/// Loads the specified values.
		/// </summary>
		/// <param name="values">The values.</param>
		public override void Load(IDictionary values)  
		{
			if (values != null)
			{
				// A missing or null entry becomes 0, and a missing name becomes an empty string,
				// not null.
				NextNo = values["NextNo"] != null ? (System.Int32) EntityUtil.ChangeType(values["NextNo"], typeof(System.Int32)) : 0;
				TableNama = values["TableNama"] != null ? (System.String) EntityUtil.ChangeType(values["TableNama"], typeof(System.String)) : string.Empty;
			}
		}

		/// <summary>
		/// Converts to dictionary.
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary()  
		{
			IDictionary values = new Hashtable();
			values.Add("NextNo", NextNo);
			values.Add("TableNama", TableNama);
			return values;
		}
		
		/// <summary>
		/// To the string.
		/// </summary>
		/// <returns></returns>
		public override string ToString()  
		{
            // Example output: "NextNo: 5" and "TableNama: TBX", each followed by a newline.
            return string.Format("NextNo: {0}{2}TableNama: {1}{2}", NextNo, TableNama, System.Environment.NewLine) ;
		}
		#endregion Methods
	} // End TbidGenerator Primary Key
	#endregion
	
	#region TbidGeneratorComparer
	/// <summary>
	/// TbidGeneratorComparer.
	/// </summary>
	public class TbidGeneratorComparer : System.Collections.Generic.IComparer<TbidGenerator>
	{
		#region Variables
		TbidGeneratorColumn whichComparison;
		#endregion Variables
	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbidGeneratorComparer"/> class.
		/// </summary>
		public TbidGeneratorComparer()
		{
			this.whichComparison = TbidGeneratorColumn.NextNo;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbidGeneratorComparer"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public TbidGeneratorComparer(TbidGeneratorColumn column)
		{
			this.whichComparison = column;
		}
		#endregion Constructors
	
		#region Comparison Methods
        /// <summary>
        /// Equalses the specified A.
        /// </summary>
		/// <param name="a">A.</param>
		/// <param name="b">The b.</param>
		/// <returns></returns>
		public bool Equals(TbidGenerator a, TbidGenerator b)
		{
            return this.Compare(a, b) == 0;
        }

        /// <summary>
        /// Gets the hash code.
        /// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
		public int GetHashCode(TbidGenerator entity)
		{
            // Delegates to the entity's value-based hash; a null entity throws here.
            return entity.GetHashCode();
        }

        /// <summary>
        /// Compares the specified A.
        /// </summary>
		/// <param name="a">A.</param>
		/// <param name="b">The b.</param>
		/// <returns></returns>
		public int Compare(TbidGenerator a, TbidGenerator b)
		{
            // The column enum's name is used as the property name to compare on. With the
            // parameterless constructor the column is the first column.
            EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
            return comparer.Compare(a, b);
        }
        #endregion Comparison Methods

		#region Properties

		/// <summary>
		/// Gets or sets the which comparison.
		/// </summary>
		/// <value>The which comparison.</value>
		public TbidGeneratorColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		#endregion
	} // End TbidGeneratorComparer
	#endregion

	#region TbidGeneratorBase
	/// <summary>
	/// This is the Base class providing the basic implementation
	/// of TbidGenerator.
	/// </summary>
	[CLSCompliant(true)]
	[DataObjectAttribute(true)]
	[Serializable]
	public abstract class TbidGeneratorBase : EntityBase, ITbidGenerator, IEntityId<TbidGeneratorKey>, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent
	{
		#region Private Members
		
		// Transactions 
		TbidGeneratorBase.TbidGeneratorEntityData backupData = null;
		TbidGeneratorBase.TbidGeneratorEntityData entityData;

		private TbidGeneratorBase.TbidGeneratorEntityData _originalData = null;
		private string entityTrackingKey = null;
        bool inTxn = false;

		[NonSerializedAttribute]
		private TList<TbidGenerator> parentCollection = null;

		private ISite _site = null;
		#endregion
		
		#region Events
		/// <summary>
		/// A delegate that supports EntityGeneratedDataExchange event using the typed TbidGeneratorEventHandler handler.
		/// </summary>
		[NonSerializedAttribute]
		TbidGeneratorEventHandler onColumnChanging;
		
		/// <summary>
		/// A delegate that supports EntityGeneratedDataExchange event using the typed OnColumnChanged handler.
		/// This event is fired when a column has been changed (after validation).
		/// </summary>
		[NonSerializedAttribute]
		TbidGeneratorEventHandler onColumnChanged;		
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbidGeneratorBase"/> class.
		/// </summary>
		public TbidGeneratorBase()
		{	
			entityData = new TbidGeneratorEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbidGeneratorBase"/> class.
		/// </summary>
		/// <param name="_nextNo">The _next no.</param>
		/// <param name="_tableNama">The _table nama.</param>
		public TbidGeneratorBase(System.Int32 _nextNo, System.String _tableNama)
		{
			entityData = new TbidGeneratorEntityData();
			backupData = null;
		
			this.NextNo = _nextNo;
			this.TableNama = _tableNama;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbidGeneratorBase"/> class.
		/// Used to create an empty entity.
		/// </summary>
		public static TbidGenerator CreateTbidGenerator(System.Int32 _nextNo, System.String _tableNama)
		{
			TbidGenerator newTbidGenerator = new TbidGenerator();
			newTbidGenerator.NextNo = _nextNo;
			newTbidGenerator.TableNama = _tableNama;
			return newTbidGenerator;
		}
		#endregion
		
		#region Column Properties
		
		/// <summary>
		/// Gets or sets the NextNo property.
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(true, false, false)]
		public virtual System.Int32 NextNo
		{
			get
			{
				return this.entityData.NextNo;
			}
			set
			{
				// Returning early on an unchanged value means no Changing/Changed events, no
				// PropertyChanged and no state change fire for a same-value assignment.
				if (this.entityData.NextNo == value)
					return;
				
				// The Changing event receives the old value, before the field is overwritten; the
				// Changed event below receives the new one.
				OnColumnChanging(TbidGeneratorColumn.NextNo, this.entityData.NextNo);
				this.entityData.NextNo = value;
				// Keeps the key in step with the entity. The key's NextNo setter writes back into
				// this property, but the early return above stops the loop because the value is
				// already equal.
				this.EntityId.NextNo = value;
				// Only Unchanged moves to Changed; an Added entity stays Added so it is still
				// inserted rather than updated.
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbidGeneratorColumn.NextNo, this.entityData.NextNo);
				OnPropertyChanged("NextNo");
			}
		}
		
		/// <summary>
		/// Gets or sets the original value of the NextNo property.
		/// </summary>
		[BrowsableAttribute(false)]
		public virtual System.Int32 OriginalNextNo
		{
			get { return this.entityData.OriginalNextNo; }
			set { this.entityData.OriginalNextNo = value; }
		}
		
		/// <summary>
		/// Gets or sets the TableNama property.
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(true, false, false, 30)]
		public virtual System.String TableNama
		{
			get
			{
				return this.entityData.TableNama;
			}
			set
			{
				// Ordinal string comparison; a null-to-empty change still counts as a change and
				// raises events.
				if (this.entityData.TableNama == value)
					return;
				
				OnColumnChanging(TbidGeneratorColumn.TableNama, this.entityData.TableNama);
				this.entityData.TableNama = value;
				// Same round trip as for NextNo: the key setter calls back into this setter, which
				// returns early because the value already matches.
				this.EntityId.TableNama = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbidGeneratorColumn.TableNama, this.entityData.TableNama);
				OnPropertyChanged("TableNama");
			}
		}
		
		/// <summary>
		/// Gets or sets the original value of the TableNama property.
		/// </summary>
		[BrowsableAttribute(false)]
		public virtual System.String OriginalTableNama
		{
			get { return this.entityData.OriginalTableNama; }
			set { this.entityData.OriginalTableNama = value; }
		}
		
		#endregion
		
		#region Validation
		
		/// <summary>
		/// Assigns validation rules to this object based on model definition.
		/// </summary>
		protected override void AddValidationRules()
		{
			// The name must not be null and may be at most 30 characters, matching the column size
			// declared on TableNama.
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.NotNull),
				new ValidationRuleArgs("TableNama", "Table Nama"));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength),
				new CommonRules.MaxLengthRuleArgs("TableNama", "Table Nama", 30));
		}
		
		#endregion
		
		#region Entity Raise/Cancel Events
		
		/// <summary>
		/// To be raised when AddNew() gets canceled.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		/// <summary>
		///  Handlers for the CancelAddNew event.
		/// </summary>
		[NonSerializedAttribute]
		private TbidGeneratorBase.CancelAddNewEventHandler cancelAddNew;

		/// <summary>
		/// Occurs when AddNew() gets canceled.
		/// </summary>
		public event TbidGeneratorBase.CancelAddNewEventHandler CancelAddNew
		{ 
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				cancelAddNew += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				cancelAddNew -= value;
			}
		}
		
		/// <summary>
		/// Invokes the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// While entity events are suppressed, CancelAddNew handlers are skipped entirely.
			bool surpressEvents = this.SuppressEntityEvents;
			if(false==surpressEvents)
			{
				CancelAddNewEventHandler handler1 = cancelAddNew;
				if((null != handler1))
				{
                    handler1(this, EventArgs.Empty);
				}
			}
		}
		
		#endregion
		
		#region Transaction 
		
		#region IEditableCollection
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if(!this.inTxn)
			{
                // Only the first BeginEdit takes a snapshot. Nested calls are ignored, so a single
                // CancelEdit goes back to the state at the outermost BeginEdit.
                backupData = this.entityData.Clone() as TbidGeneratorBase.TbidGeneratorEntityData;
                this.inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if(this.inTxn)
			{
                // Restores the whole snapshot, EntityState included, because the state lives in
                // entityData.
                this.entityData = backupData;
                backupData = null;
                this.inTxn = false;
				// A row added through binding and then cancelled is removed from its collection,
				// so an abandoned new row does not stay in the list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null) 
						this.parentCollection.Remove((TbidGenerator)this);
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if(this.inTxn)
			{
				backupData = null;
				
				if(this.IsDirty)
				{
					// A new row from binding becomes Added only if something was actually edited;
					// otherwise it leaves the edit with its existing state.
					if (this.bindingIsNew)
					{
						this.EntityState = DBtiketTool.Entities.EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
						this.EntityState  = DBtiketTool.Entities.EntityState.Changed;
				}
				// Cleared even when nothing was dirty, so a later CancelEdit will not remove the
				// row from its collection.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion
		#endregion
		
		#region ParentCollection
		/// <summary>
		/// The Parent Collection of the Entity..
		/// </summary>
        [XmlIgnore]
		[BrowsableAttribute(false)]
		public override object ParentCollection
		{			
			get {return parentCollection;}
			set 
			{
                parentCollection = value as TList<TbidGenerator>;
			}
		}
		
		private void OnEntityChanged()
		{
            // Collection notification is held back while an edit is open, so the collection sees
            // one change at EndEdit time, not one per column.
            if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
                parentCollection.EntityChanged(this as TbidGenerator);
			}
		}
		#endregion
		
		#region Copy Methods

        /// <summary>
        /// Copies the specified existing copies.
        /// </summary>
        /// <param name="existingCopies">The existing copies.</param>
        /// <returns></returns>
        protected virtual TbidGenerator Copy(System.Collections.IDictionary existingCopies)
		{
            if (existingCopies == null)
            {
                existingCopies = new Hashtable();
            }

			TbidGenerator copy = new TbidGenerator();
			// The copy is registered before its fields are filled, so any cycle that reaches this
			// entity again gets this copy back instead of recursing. Adding the same entity twice
			// to one dictionary throws.
			existingCopies.Add(this, copy);	
			
			// Events are switched off so that filling the copy raises no column events and does
			// not notify a collection.
			copy.SuppressEntityEvents = true;
			
			copy.NextNo = this.NextNo;
			copy.OriginalNextNo = this.OriginalNextNo;
			copy.TableNama = this.TableNama;
			copy.OriginalTableNama = this.OriginalTableNama;
			// The state is set after the setters, which would otherwise leave a fresh copy in a
			// state derived from its defaults rather than the source's.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;		
			
		}
		
        /// <summary>
        /// Copies this instance.
        /// </summary>
        /// <returns></returns>
		public virtual TbidGenerator Copy()
		{
            return this.Copy(null);
        }
        
        #region ICloneable
        /// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns> a new object that is a copy of this instance.</returns>
	    public object Clone()
		{		
			return this.Copy(null);
		}

        /// <summary>
        /// Makes the copy of.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <returns></returns>
		public static object MakeCopyOf(object x)
        {
            if (x == null)
                return null;
            
            if (x is System.ICloneable)
            {
                return ((System.ICloneable) x).Clone();
            }
            
            throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }
        #endregion
        
        #region ICloneableEx
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <param name="existingCopies">The existing copies.</param>
        /// <returns></returns>
		public object Clone(IDictionary existingCopies)
        {			
			return this.Copy(existingCopies);
		}

        /// <summary>
        /// Makes the copy of.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="existingCopies">The existing copies.</param>
        /// <returns></returns>
        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            if (x == null)
                return null;

            // ICloneableEx is preferred so that the shared existingCopies dictionary is passed
            // through and cycles are kept.
            if (x is ICloneableEx)
            {
                return ((ICloneableEx) x).Clone(existingCopies);
            }

            if (x is System.ICloneable)
            {
                return ((System.ICloneable) x).Clone();
            }

            throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }        
        #endregion

        /// <summary>
        /// Deeps the copy.
        /// </summary>
        /// <returns></returns>
        public virtual TbidGenerator DeepCopy()
		{
            return EntityHelper.Clone<TbidGenerator>(this as TbidGenerator);			
		}
		#endregion		
		
		#region Methods
        /// <summary>
        /// Cancels the changes.
        /// </summary>
        public override void CancelChanges()
		{
			IEditableObject _tran = this as IEditableObject;
			// The edit is rolled back first, then the data is replaced by the accepted snapshot.
			// With no snapshot, the current values are kept.
			_tran.CancelEdit();

            if (_originalData != null)
            {
                entityData = _originalData.Clone() as TbidGeneratorBase.TbidGeneratorEntityData;
            }
		}

        /// <summary>
        /// Accepts the changes.
        /// </summary>
        public override void AcceptChanges()
		{
			base.AcceptChanges();

            _originalData = null;
            // Takes a separate copy so that later edits do not change the accepted values.
            _originalData = entityData.Clone() as TbidGeneratorBase.TbidGeneratorEntityData;
		}

        /// <summary>
        /// Determines whether the specified column is property changed.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <returns> Returns true is the property value has been changed.</returns>
        public bool IsPropertyChanged(TbidGeneratorColumn column)
        {
            switch (column)
            {
                case TbidGeneratorColumn.NextNo:
                    // _originalData is only set by AcceptChanges; before that, this method and
                    // HasDataChanged throw on null.
                    return (this.entityData.NextNo != this._originalData.NextNo);
                case TbidGeneratorColumn.TableNama:
                    return (this.entityData.TableNama != this._originalData.TableNama);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Determines if the Entity has been modified.
        /// </summary>
        /// <remarks>
        /// This method compares the current property values with the original values.
        /// </remarks>
        public bool HasDataChanged()
        {
            bool hasDataChanged = false;
            hasDataChanged |= (this.entityData.NextNo != this._originalData.NextNo);
            hasDataChanged |= (this.entityData.TableNama != this._originalData.TableNama);
            return hasDataChanged;
        }

        /// <summary>
        /// Gets the original entity values if changed.
        /// </summary>
        public TbidGenerator GetOriginalEntity()
        {
            // With no accepted snapshot, a clone of the current values is returned instead.
            if (_originalData != null)
                return TbidGeneratorBase.CreateTbidGenerator(_originalData.NextNo, _originalData.TableNama);
            else
                return (TbidGenerator) this.Clone();
        }

        /// <summary>
        /// Definition of the Equals operator.
        /// </summary>
        /// <param name="Object1">The Object to test for equality.</param>
        /// <remarks>
        /// This tests the two objects for value equality.
        /// </remarks>
        /// <returns>true if the Objects are value equals; false otherwise.</returns>
        public override bool Equals(object Object1)
		{
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TbidGeneratorBase)
				return TbidGeneratorBase.ValueEquals(this, (TbidGeneratorBase)Object1);
			
			return false;
		}

        /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // XOR of both fields. Equal NextNo and name always give
            // an equal hash, which matches ValueEquals.
            return this.NextNo.GetHashCode() ^
            	   (this.TableNama == null ? string.Empty : this.TableNama).GetHashCode() ^
                   0;
        }

        /// <summary>
        /// Equalses the specified to object.
        /// </summary>
        /// <param name="toObject">To object.</param>
        /// <returns></returns>
        public virtual bool Equals(TbidGeneratorBase toObject)
		{
			if(toObject == null)
				return false;
							
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Value equality between the two objects are compared.
		/// </summary>
		/// <param name="Object1">The Object1.</param>
		/// <param name="Object2">The Object2.</param>
		/// <returns>
		/// 	<c>true</c> if equal, otherwise <c>false</c>.
		/// </returns>
		public static bool ValueEquals(TbidGeneratorBase Object1, TbidGeneratorBase Object2)
		{
            bool equal = false;
            if (Object1 == null && Object2 == null)
            {
                return true;
            }
            else if (Object1 == null ^ Object2 == null)
            { 
				return false; 
            }

			equal = true;
																												  
			if (!(Object1.NextNo.Equals(Object2.NextNo)))
			{
				equal = false;
			}
			if (Object1.TableNama != Object2.TableNama)
			{
				equal = false;
			}

			return equal;
		}
		#endregion

		#region Source Implementation

		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		/// <value>The site.</value>
		[XmlIgnore]
		[SoapIgnore]
        [BrowsableAttribute(false)]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
		
		/// <summary>
		/// Occurs when disposed.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event EventHandler Disposed;

		/// <summary>
		/// Disposes this instance.
		/// </summary>
		public virtual void Dispose()
		{
	        // The collection link is cleared before Disposed fires, so handlers see an entity that
	        // no longer reports a parent.
	        parentCollection = null;
			
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Disposes the specified disposing.
		/// </summary>
		/// <param name="disposing">if set to <c>true</c> [disposing].</param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing && this.Disposed != null)
				this.Disposed(this, EventArgs.Empty);
		}

		#endregion
		
		#region Properties		
			
		/// <summary>
		/// Gets or sets the entity id.
		/// </summary>
		/// <value>The entity id.</value>
        [XmlIgnore]
		public virtual TbidGeneratorKey EntityId
		{
			get
			{
				// The key is created on first use and takes the entity's current values.
				if(_entityId == null) 
				{ _entityId = new TbidGeneratorKey(this); }
				
				return _entityId;
			}
			set
			{
				// Binds the supplied key to this entity, so later edits to the key reach the
				// entity.
				if(value != null)
					value.Entity = this;
				
				_entityId = value;
			}
		}
		
		private TbidGeneratorKey _entityId;

		/// <summary>
		/// Gets or sets the state of the entity.
		/// </summary>
		/// <value>The state of the entity.</value>
		[BrowsableAttribute(false)]
        [XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// Gets or sets the entity tracking key.
		/// </summary>
		/// <value>The entity tracking key.</value>
        [XmlIgnore]
		public override String EntityTrackingKey
		{
  			get 
			{
                // Built once and then cached. Later changes to NextNo or TableNama do not alter
                // it, and a null TableNama throws on first read.
                if (entityTrackingKey == null) 
					entityTrackingKey = ("TbidGenerator" + "|" + NextNo.ToString() + "|" + TableNama.ToString()) ;
					
				return entityTrackingKey;
			}
            set
            {
                // A null assignment is ignored, so the cached key cannot be cleared back to being
                // rebuilt.
                if (value != null) 
                    entityTrackingKey = value;
            }
		}
		
		#endregion Properties
		
		/// <summary>
        /// To the string.
        /// </summary>
        /// <returns></returns>
		public override string ToString()
        {
            return string.Format(
                        CultureInfo.InvariantCulture,
                        "{3}{2}- NextNo: {0}{2}- TableNama: {1}{2}{4}",
                           NextNo,
                           TableNama,
					Environment.NewLine,
					GetType(),
					((Error.Length==0)? String.Empty : string.Format("- Error: {0}\n", Error))
					);
		}
		#region TableMetadata
		
		/// <summary>
		/// Get the table name.
		/// </summary>
		/// <value>The name of the table.</value>
        [XmlIgnore]
        [BrowsableAttribute(false)]
		public override string TableName
		{
			get { return "TBIDGenerator"; }
		}
		
		/// <summary>
		/// Gets the table columns name array. I.e. list of columns in table.
		/// </summary>
		/// <value>The table columns.</value>
		[XmlIgnore]
        [BrowsableAttribute(false)]
		public override string[] TableColumns
		{
			// Database column names; "Table Nama" holds a space, unlike the property name.
			get { return new string[]
							{
								"NextNo",
								"Table Nama"
							}; 
							}
		}		
		#endregion
		
		#region ColumnChangingEvent

		/// <summary>
		/// Column changing event
		/// </summary>
		public event TbidGeneratorEventHandler ColumnChanging
		{ 
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onColumnChanging += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onColumnChanging -= value;
			} 
		}
		
		/// <summary>
		/// Raises the <see cref="E:ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(TbidGeneratorColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="E:ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(TbidGeneratorColumn column, object value)
		{
			// When changed entities are not tracked, a non-Added tracked entity is dropped from
			// the manager before it changes, because its tracking key is built from the values
			// being changed.
			if (this.IsEntityTracked && EntityState != DBtiketTool.Entities.EntityState.Added && !EntityManager.TrackChangedEntities)	// change tracking
				DBtiketTool.Entities.EntityManager.StopTracking(entityTrackingKey);
			
			if(false==SuppressEntityEvents)
			{
				TbidGeneratorEventHandler handler = this.onColumnChanging;
				if((null != handler))
				{
					handler(this, new TbidGeneratorEventArgs(column, value));
				}
			}
		}
		#endregion
		#region ColumnChangedEvent

		/// <summary>
		/// Column changed event
		/// </summary>
		public event TbidGeneratorEventHandler ColumnChanged
		{ 
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onColumnChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onColumnChanged -= value;
			} 
		}
				
		/// <summary>
		/// Raises the <see cref="E:ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(TbidGeneratorColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="E:ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(TbidGeneratorColumn column, object value)
		{
			if(false==SuppressEntityEvents)
			{
				TbidGeneratorEventHandler handler = this.onColumnChanged;
				if((null != handler))
				{
					handler(this, new TbidGeneratorEventArgs(column, value));
				}
				
                // Parent notification shares the suppression flag with the events, so a copy being
                // filled never notifies a collection.
                this.OnEntityChanged();
			}
		}
		#endregion
		#region TbidGeneratorEntityData Class
		
		///<summary>
		/// This class represents a container for all of the column values for the underyling data
		/// record of <see cref="TbidGeneratorBase"/> records.
		///</summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		protected internal class TbidGeneratorEntityData : ICloneable, ICloneableEx
		{
			#region Private Members
			
			/// <summary>
			/// A new data container starts as Added, so a newly constructed entity counts as Added
			/// until something changes that.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
			#endregion
			
            #region Properties
            
			[XmlIgnore]
            [BrowsableAttribute(false)]
            // EntityState
			public EntityState EntityState
			{
                get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
			#region All Members
			// member variable for the NextNo property
			public System.Int32 NextNo;
			// member variable for the OriginalNextNo property
			public System.Int32 OriginalNextNo;
			// member variable for the TableNama property
			public System.String TableNama;
			// member variable for the OriginalTableNama property
			public System.String OriginalTableNama;
			// clone method
			public object Clone()
			{
				TbidGeneratorBase.TbidGeneratorEntityData _tmp = new TbidGeneratorBase.TbidGeneratorEntityData(); 				
				_tmp.NextNo = this.NextNo;
				_tmp.OriginalNextNo = this.OriginalNextNo;
				_tmp.TableNama = this.TableNama;
				_tmp.OriginalTableNama = this.OriginalTableNama;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			#region ICloneableEx
			public object Clone(IDictionary existingCopies)
			{
                if (existingCopies == null)
                    existingCopies = new Hashtable();

				TbidGeneratorBase.TbidGeneratorEntityData _tmp = new TbidGeneratorBase.TbidGeneratorEntityData(); 							
				_tmp.NextNo = this.NextNo;
				_tmp.OriginalNextNo = this.OriginalNextNo;
				_tmp.TableNama = this.TableNama;
				_tmp.OriginalTableNama = this.OriginalTableNama;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			#endregion All Members
		}
		#endregion
	}
    #endregion
}
