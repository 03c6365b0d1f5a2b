/*
 * Represents one TBRelasiBisnis row with four string columns, each flagged as part of the primary
 * key. Current values live in entityData, AcceptChanges keeps a cloned snapshot in _originalData,
 * and BeginEdit keeps another in backupData. Every column setter follows the same order: skip if
 * equal, raise ColumnChanging with the old value, store, mirror into EntityId, move Unchanged to
 * Changed, raise ColumnChanged with the new value, then tell the parent collection. CancelEdit,
 * CancelChanges and the change checks work by swapping or comparing these EntityData objects; the
 * snapshot-based checks need AcceptChanges to have run first.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using System.ComponentModel;
using DBtiketTool.Entities.Validation;


namespace DBtiketTool.Entities
{
	///<summary>
	/// This is an object representation of the TbRelasiBisnis entity which maps to the TBRelasiBisnis table.
	///</summary>
	[Serializable, CLSCompliant(true), DataObject]
    public abstract class TbRelasiBisnisBase : EntityBase, ITbRelasiBisnis, IEntityId<TbRelasiBisnisKey>, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.ComponentModel.INotifyPropertyChanged
	{

		#region TbRelasiBisnisEntityData class

		/// <summary>
		/// Holds the current and original column values plus the entity state. Reverting an edit
		/// swaps in a whole instance, so the state is restored together with the values.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbRelasiBisnisEntityData : ICloneable, ICloneableEx
		{		
			public TbRelasiBisnisEntityData() { }
			
			/// <summary>
			/// In this class the Original fields are written only through the Original properties
			/// and by Clone and Copy; the column setters leave them alone.
			/// </summary>
			public string IdBank = null;
			public string OriginalIdBank = null;
			public string NamaBank = null;
			public string OriginalNamaBank = null;
			public string KantorCabang = null;
			public string OriginalKantorCabang = null;
			public string NoRekening = null;
			public string OriginalNoRekening = null;
            /// <summary>
            /// New data starts as Added, so a freshly constructed entity counts as new until its
            /// state is set elsewhere.
            /// </summary>
            private EntityState currentEntityState = EntityState.Added;
            [Browsable(false), XmlIgnore]
            public EntityState EntityState
            {
                get { return currentEntityState; }
                set { currentEntityState = value; }
            }
            
			#region ICloneable Members
			
			/// <summary>
			/// Copies every field one by one; the values are strings, so the copy does not share
			/// anything that can change.
			/// </summary>
			public object Clone()
			{
				TbRelasiBisnisBase.TbRelasiBisnisEntityData _tmp = new TbRelasiBisnisBase.TbRelasiBisnisEntityData();
				_tmp.IdBank = this.IdBank;
				_tmp.OriginalIdBank = this.OriginalIdBank;
				_tmp.NamaBank = this.NamaBank;
				_tmp.OriginalNamaBank = this.OriginalNamaBank;
				_tmp.KantorCabang = this.KantorCabang;
				_tmp.OriginalKantorCabang = this.OriginalKantorCabang;
				_tmp.NoRekening = this.NoRekening;
				_tmp.OriginalNoRekening = this.OriginalNoRekening;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
			#region ICloneableEx Members
			
			/// <summary>
			/// Builds the same copy as Clone(); a null map is replaced by a new Hashtable.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
			    if (existingCopies == null)
			        existingCopies = new Hashtable();
			        
				TbRelasiBisnisBase.TbRelasiBisnisEntityData _tmp = new TbRelasiBisnisBase.TbRelasiBisnisEntityData();
				_tmp.IdBank = this.IdBank;
				_tmp.OriginalIdBank = this.OriginalIdBank;
				_tmp.NamaBank = this.NamaBank;
				_tmp.OriginalNamaBank = this.OriginalNamaBank;
				_tmp.KantorCabang = this.KantorCabang;
				_tmp.OriginalKantorCabang = this.OriginalKantorCabang;
				_tmp.NoRekening = this.NoRekening;
				_tmp.OriginalNoRekening = this.OriginalNoRekening;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion

		}	
		#endregion

        #region Private Members
        /// <summary>
        /// Live values read and written by every property.
        /// </summary>
        private TbRelasiBisnisEntityData entityData;
        /// <summary>
        /// Snapshot taken by AcceptChanges; stays null until AcceptChanges is called.
        /// </summary>
        private TbRelasiBisnisEntityData _originalData;
        /// <summary>
        /// Copy of entityData taken by BeginEdit and restored by CancelEdit; null outside an edit.
        /// </summary>
        private TbRelasiBisnisEntityData backupData;
        /// <summary>
        /// Cached by the EntityTrackingKey getter on first read.
        /// </summary>
        private string entityTrackingKey;
        [NonSerialized]
        private TList<TbRelasiBisnis> parentCollection;
        /// <summary>
        /// Created lazily by the EntityId getter.
        /// </summary>
        private TbRelasiBisnisKey _entityId;
        /// <summary>
        /// True between BeginEdit and EndEdit or CancelEdit; it stops nested BeginEdit calls and
        /// parent-collection notifications.
        /// </summary>
        private bool inTxn = false;
        private ISite _site = null;
        #endregion

        #region Primitive Properties
        
		[Description(""), BindableAttribute(BindableSupport.Yes), DataObjectField(true, false, false, 50)]
		public virtual string IdBank
		{
			get { return entityData.IdBank; }
			set
			{
				// String equality compares contents, so assigning an equal value raises no events
				// and leaves the state as it is.
				if (entityData.IdBank == value)
					return;
				
				// ColumnChanging gets the old value and ColumnChanged the new one; changing IdBank
				// from "A" to "B" raises Changing with "A" and Changed with "B".
				OnColumnChanging(TbRelasiBisnisColumn.IdBank, entityData.IdBank);
				entityData.IdBank = value;
				// entityData is updated first, so if the key writes the value back to this entity,
				// the equality check above returns at once.
				this.EntityId.IdBank = value;

				// Only Unchanged becomes Changed; an Added or Deleted entity keeps its state.
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
					
				OnColumnChanged(TbRelasiBisnisColumn.IdBank, entityData.IdBank);
				OnPropertyChanged("IdBank");
			}
		}
		
		/// <summary>
		/// Writes straight to entityData with no events and no state change.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdBank
		{
			get	{ return entityData.OriginalIdBank; }
			set { entityData.OriginalIdBank = value; }
		}
		
		[Description(""), DataObjectField(true, false, false, 50), BindableAttribute(BindableSupport.Yes)]
		public virtual string NamaBank
		{
			get { return entityData.NamaBank; }
			set
			{
				if (entityData.NamaBank == value)
					return;
				
				OnColumnChanging(TbRelasiBisnisColumn.NamaBank, entityData.NamaBank);
				entityData.NamaBank = value;
				this.EntityId.NamaBank = value;

				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
					
				OnColumnChanged(TbRelasiBisnisColumn.NamaBank, entityData.NamaBank);
				OnPropertyChanged("NamaBank");
			}
		}
		
		[Browsable(false)]
		public virtual string OriginalNamaBank
		{
			get	{ return entityData.OriginalNamaBank; }
			set { entityData.OriginalNamaBank = value; }
		}
		
		[Description(""), BindableAttribute(BindableSupport.Yes), DataObjectField(true, false, false, 50)]
		public virtual string KantorCabang
		{
			get { return entityData.KantorCabang; }
			set
			{
				if (entityData.KantorCabang == value)
					return;
				
				OnColumnChanging(TbRelasiBisnisColumn.KantorCabang, entityData.KantorCabang);
				entityData.KantorCabang = value;
				this.EntityId.KantorCabang = value;

				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
					
				OnColumnChanged(TbRelasiBisnisColumn.KantorCabang, entityData.KantorCabang);
				OnPropertyChanged("KantorCabang");
			}
		}
		
		[Browsable(false)]
		public virtual string OriginalKantorCabang
		{
			get	{ return entityData.OriginalKantorCabang; }
			set { entityData.OriginalKantorCabang = value; }
		}
		
		[Description(""), BindableAttribute(BindableSupport.Yes), DataObjectField(true, false, false, 50)]
		public virtual string NoRekening
		{
			get { return entityData.NoRekening; }
			set
			{
				if (entityData.NoRekening == value)
					return;
				
				OnColumnChanging(TbRelasiBisnisColumn.NoRekening, entityData.NoRekening);
				entityData.NoRekening = value;
				this.EntityId.NoRekening = value;

				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
					
				OnColumnChanged(TbRelasiBisnisColumn.NoRekening, entityData.NoRekening);
				OnPropertyChanged("NoRekening");
			}
		}
		
		[Browsable(false)]
		public virtual string OriginalNoRekening
		{
			get	{ return entityData.OriginalNoRekening; }
			set { entityData.OriginalNoRekening = value; }
		}
		#endregion

		#region Construction
		
		public TbRelasiBisnisBase()
		{
			entityData = new TbRelasiBisnisEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// The values go through the setters, so events fire and EntityId is built; the state
		/// starts and stays Added.
		/// </summary>
		public TbRelasiBisnisBase(string _idBank, string _namaBank, string _kantorCabang, string _noRekening)
		{
			entityData = new TbRelasiBisnisEntityData();
			backupData = null;

			this.IdBank = _idBank;
			this.NamaBank = _namaBank;
			this.KantorCabang = _kantorCabang;
			this.NoRekening = _noRekening;
		}

		/// <summary>
		/// Builds through the parameterless constructor and the setters, so the result is in the
		/// Added state.
		/// </summary>
		public static TbRelasiBisnis CreateTbRelasiBisnis(string _idBank, string _namaBank, string _kantorCabang, string _noRekening)
		{
			TbRelasiBisnis newTbRelasiBisnis = new TbRelasiBisnis();
			newTbRelasiBisnis.IdBank = _idBank;
			newTbRelasiBisnis.NamaBank = _namaBank;
			newTbRelasiBisnis.KantorCabang = _kantorCabang;
			newTbRelasiBisnis.NoRekening = _noRekening;
			return newTbRelasiBisnis;
		}
		#endregion
		
		#region Source Based Code
		#region Validation

        /// <summary>
        /// Every column must be non-null and at most 50 characters, matching the length in its
        /// DataObjectField attribute.
        /// </summary>
        protected override void AddValidationRules()
        {
        		// IdBank
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdBank", "Id Bank"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdBank", "Id Bank",50));

        		// NamaBank
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NamaBank", "Nama Bank"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NamaBank", "Nama Bank",50));

        		// KantorCabang
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("KantorCabang", "Kantor Cabang"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("KantorCabang", "Kantor Cabang",50));

        		// NoRekening
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoRekening", "No Rekening"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoRekening", "No Rekening",50));
        }
		#endregion
		
		#region Source Based Code

		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get
			{
				return "TBRelasiBisnis";
			}
		}

		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on each read, in the same order as the properties, so a
				// caller may change it without affecting other callers.
				string[] _columns = new string[] 
				{
					"IDBank",
					"NamaBank",
					"KantorCabang",
					"NoRekening"					
				};
				return _columns;
			}
		}

		#endregion Source Based Code
		#endregion
		#region EntityEvents
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// The handler is copied to a local so an unsubscribe between the null check and the call
		/// cannot leave it null.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if( handler != null )
				{
					handler( this, EventArgs.Empty );
				}
			}
		}

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the backup always holds the values from the first
			// call.
			if (!inTxn)
			{
				this.backupData = entityData.Clone() as TbRelasiBisnisBase.TbRelasiBisnisEntityData;
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restoring the whole data object also restores EntityState.
				this.entityData = backupData;
				backupData = null;
				this.inTxn = false;
				// An item added through binding and then cancelled is taken out of its parent
				// collection.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						parentCollection.Remove((TbRelasiBisnis)this);
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			// Calling EndEdit outside an edit does nothing.
			if (inTxn)
			{	
				this.backupData = null;
				if (this.IsDirty)
				{
					// A dirty item added through binding becomes Added; otherwise only Unchanged
					// moves to Changed.
					if (this.bindingIsNew)
					{
						this.EntityState = DBtiketTool.Entities.EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
						this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				// bindingIsNew is cleared even when nothing changed.
				this.bindingIsNew = false;
				this.inTxn = false;
			} 
		}
	
		#region Parent Information

		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// A value that is not a TList of TbRelasiBisnis sets the parent to null.
			set	{ this.parentCollection = value as TList<TbRelasiBisnis>; }
		}
		private void OnEntityChanged()
		{
			// During an edit transaction the parent is not told of changes.
			if (!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
			{
				parentCollection.EntityChanged(this as TbRelasiBisnis);
			}
		}
		#endregion
	
		#region Copy or Clone
		protected virtual TbRelasiBisnis Copy(IDictionary existingCopies)
		{
            if (existingCopies == null)
            {
                existingCopies = new Hashtable();
            }
    
			TbRelasiBisnis newTbRelasiBisnis = new TbRelasiBisnis();
            // The source is registered before its values are copied, so a caller sharing this map
            // can find the copy.
            existingCopies.Add(this, newTbRelasiBisnis);
			// Events are suppressed so the copy's setters notify nobody.
			newTbRelasiBisnis.SuppressEntityEvents = true;
			newTbRelasiBisnis.IdBank = this.IdBank;
			newTbRelasiBisnis.OriginalIdBank = this.OriginalIdBank;
			newTbRelasiBisnis.NamaBank = this.NamaBank;
			newTbRelasiBisnis.OriginalNamaBank = this.OriginalNamaBank;
			newTbRelasiBisnis.KantorCabang = this.KantorCabang;
			newTbRelasiBisnis.OriginalKantorCabang = this.OriginalKantorCabang;
			newTbRelasiBisnis.NoRekening = this.NoRekening;
			newTbRelasiBisnis.OriginalNoRekening = this.OriginalNoRekening;
			// State is copied last; the setters leave the new entity Added, and this line replaces
			// that with the source's state.
			newTbRelasiBisnis.EntityState = this.EntityState;
			// Resets suppression to false whatever the source's setting was.
			newTbRelasiBisnis.SuppressEntityEvents = false;
			
			return newTbRelasiBisnis;
		}

		///<summary>
		/// Returns a deep copy of the <see cref="TbRelasiBisnis"/>.
		///</summary>
        /// <returns><see cref="TbRelasiBisnis"/></returns>
        /// <remarks>Hierarchical data will not be copied.</remarks>
		public virtual TbRelasiBisnis Copy()
		{
            return this.Copy(null);
		}
		
		#region ICloneable Members

		public object Clone()
		{
		    return this.Copy(null);
		}

        #endregion

		#region ICloneableEx Members

		public object Clone(IDictionary existingCopies)
		{
            return this.Copy(existingCopies);
		}

        #endregion
		#region Static Methods
		/// <summary>
		/// Null gives null; an object that is not ICloneable throws NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
 
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
            throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// ICloneableEx is tried before ICloneable so the shared copy map is passed down.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
 
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
 
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
        
            throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		#region Deep Copied Methods
		
		///<summary>
		/// Returns a deep copy of the <see cref="TbRelasiBisnis"/>.
		///</summary>
		///<remarks>Hierarchical data will also be copied.</remarks>
		public virtual TbRelasiBisnis DeepCopy()
		{
            return EntityHelper.Clone<TbRelasiBisnis>(this as TbRelasiBisnis);
		}
		#endregion
		#region Cancel Changes

		///<summary>
		/// Revert all changes and restore original values.
		///</summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// Without an AcceptChanges snapshot the current values are kept.
            if (this._originalData != null)
            {
                // A clone is assigned, so edits made after cancelling do not alter the snapshot.
                this.entityData = _originalData.Clone() as TbRelasiBisnisBase.TbRelasiBisnisEntityData;
            }
		}
		#endregion
		#region AcceptChanges

		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, from the current values.
			base.AcceptChanges();
			this._originalData = null;
			
			this._originalData = entityData.Clone() as TbRelasiBisnisBase.TbRelasiBisnisEntityData;
		}
		#endregion
		#region IsPropertyChanged
		
		/// <summary>
		/// Call only after AcceptChanges, since each case reads _originalData; an unlisted column
		/// gives false.
		/// </summary>
		public bool IsPropertyChanged(TbRelasiBisnisColumn column)
		{
			switch (column)
			{
				case TbRelasiBisnisColumn.IdBank:
					return entityData.IdBank != _originalData.IdBank;
				case TbRelasiBisnisColumn.NamaBank:
					return entityData.NamaBank != _originalData.NamaBank;
				case TbRelasiBisnisColumn.KantorCabang:
					return entityData.KantorCabang != _originalData.KantorCabang;
				case TbRelasiBisnisColumn.NoRekening:
					return entityData.NoRekening != _originalData.NoRekening;
				default:
					return false;
			}
		}
	
		#endregion
		#region Has Data Changed

		///<summary>
		/// Returns true if changed after retrival from database or last save.
		///</summary>
		public bool HasDataChanged()
		{
		    bool _dataChanged = false;
		
			// Has the same need for an AcceptChanges snapshot; the result is true if any one of
			// the four columns differs from it.
			_dataChanged = _dataChanged || (entityData.IdBank != _originalData.IdBank);
			_dataChanged = _dataChanged || (entityData.NamaBank != _originalData.NamaBank);
			_dataChanged = _dataChanged || (entityData.KantorCabang != _originalData.KantorCabang);
			_dataChanged = _dataChanged || (entityData.NoRekening != _originalData.NoRekening);

			return _dataChanged;
		}		
		#endregion

        #region GetOriginalEntity
        
        public TbRelasiBisnis GetOriginalEntity()
        {
            
    // The snapshot is rebuilt through the factory, so the result is Added; without a snapshot a
    // copy of the current values is returned.
    if (this._originalData !=null)
    		return TbRelasiBisnis.CreateTbRelasiBisnis(_originalData.IdBank, _originalData.NamaBank, _originalData.KantorCabang, _originalData.NoRekening);
    else
	        return (TbRelasiBisnis)this.Clone();
    }
    
        #endregion
        
		#region Equals Methods

		public override bool Equals(object Object1)
		{
		    // Null, DBNull and any object not derived from TbRelasiBisnisBase are never equal.
		    if ((Object1 == null || Object1 == DBNull.Value) || !(Object1 is TbRelasiBisnisBase))
		        return false;

            return ValueEquals(this, (TbRelasiBisnisBase)Object1);
		}

		public override int GetHashCode()
		{
		    // A null column hashes as an empty string.
		    return ((this.IdBank == null ? string.Empty : this.IdBank).GetHashCode() ^ (this.NamaBank == null ? string.Empty : this.NamaBank).GetHashCode() ^ (this.KantorCabang == null ? string.Empty : this.KantorCabang).GetHashCode() ^ (this.NoRekening == null ? string.Empty : this.NoRekening).GetHashCode());
		}

		public virtual bool Equals(TbRelasiBisnisBase toObject)
		{
		    if (toObject == null)
				return false;
			
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares only the four column values; state and original values are ignored.
		/// </summary>
		public static bool ValueEquals(TbRelasiBisnisBase Object1, TbRelasiBisnisBase Object2)
		{
		    bool _equals;

			if (Object1 == null && Object2 == null)
				return true;

			// True when exactly one side is null.
			if (Object1 == null ^ Object2 == null)
				return false;
			
			_equals = true;

			if (Object1.IdBank != Object2.IdBank)
				_equals = false;

			if (Object1.NamaBank != Object2.NamaBank)
				_equals = false;

			if (Object1.KantorCabang != Object2.KantorCabang)
				_equals = false;

			if (Object1.NoRekening != Object2.NoRekening)
				_equals = false;

			return _equals;
		}
		
		#endregion
        #region IComponent Interface

		[XmlIgnore, Browsable(false), SoapIgnore]
		public ISite Site
		{
			get { return this._site;}
			set	{ this._site = value; }
		}
		[field:NonSerialized]
		public event System.EventHandler Disposed;
		
		public virtual void Dispose()
		{
		    // The parent link is dropped before Disposed is raised.
		    this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only for disposing calls with at least one subscriber.
			if(disposing && this.Disposed != null)
			    this.Disposed(this, EventArgs.Empty);
		}
		#endregion

		[XmlIgnore]
		public virtual TbRelasiBisnisKey EntityId
		{
			get
			{
				// A key is created on first read and bound to this entity.
				if (_entityId == null)
				{
					_entityId = new TbRelasiBisnisKey(this);	
				}
				return _entityId;
			}
			set
			{
				// An assigned key is bound to this entity; null clears the key, and the next read
				// builds a new one.
				if (value != null)
				{value.Entity = this;}
				_entityId = value;
			}
		}

		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			// State lives in entityData, so CancelEdit reverts it together with the values.
			get { return entityData.EntityState; }
			set	{ entityData.EntityState = value; }
		}


		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached, for example "TbRelasiBisnis|B1|Nama|Cabang|123", and not
				// rebuilt when a column changes later.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TbRelasiBisnis")									
					.Append("|").Append( this.IdBank.ToString() )					
					.Append("|").Append( this.NamaBank.ToString() )					
					.Append("|").Append( this.KantorCabang.ToString() )					
					.Append("|").Append( this.NoRekening.ToString() ).ToString();

				return entityTrackingKey;
			}
			set
			{
				// A null value is ignored and the cached key is kept.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#region ToString Methods

		public override string ToString()
		{
			// Index 5 is the type name, and 6 is an error line added only when Error is non-empty.
			return string.Format(
				System.Globalization.CultureInfo.InvariantCulture,
				"{5}{4}- IdBank: {0}{4}- NamaBank: {1}{4}- KantorCabang: {2}{4}- NoRekening: {3}{4}{6}",  
				this.IdBank, this.NamaBank, this.KantorCabang, this.NoRekening, Environment.NewLine, this.GetType(), (this.Error.Length == 0) ? string.Empty : string.Format("- Error: {0}\n", this.Error) );
		}

		#endregion
		#region Event Firing Methods

		/// <summary>
		/// Same as the two-argument overload with a null value.
		/// </summary>
		public virtual void OnColumnChanging(TbRelasiBisnisColumn column)
		{
			OnColumnChanging( column, null );
		}

		public virtual void OnColumnChanged(TbRelasiBisnisColumn column)
		{
			OnColumnChanged( column, null );
		}

		public virtual void OnColumnChanging(TbRelasiBisnisColumn column, object value)
		{
			// Tracking stops before the value changes, using the cached key, and even when events
			// are suppressed. It stops only for a tracked entity that is not Added while the
			// manager is not tracking changed entities.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);    

			if (!this.SuppressEntityEvents)
			{
				TbRelasiBisnisEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new TbRelasiBisnisEventArgs(column, value));
				}
			}
		}
		
		public virtual void OnColumnChanged(TbRelasiBisnisColumn column, object value)
		{
   			// The parent collection is told only when events are not suppressed.
   			if (!this.SuppressEntityEvents)
			{
				TbRelasiBisnisEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new TbRelasiBisnisEventArgs(column, value));
				}
				this.OnEntityChanged();
			}
		}
		
		#endregion

		#region Events
        /// <summary>
        /// Represents method that will handle the ColumnChanging or ColumnChanged event.
        /// </summary>
		[field:NonSerialized]
		public event TbRelasiBisnisEventHandler ColumnChanging;
        /// <summary>
        /// Represents method that will handle the ColumnChanging or ColumnChanged event.
        /// </summary>
		[field:NonSerialized]
		public event TbRelasiBisnisEventHandler ColumnChanged;
		#endregion
		#endregion
		#endregion
	}
}
