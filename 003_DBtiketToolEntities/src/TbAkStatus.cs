using System;
using System.Text;
using System.Data;
using System.Security;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;


namespace DBtiketTool.Entities
{
	/// <summary>
	/// This is Entity class which is mapped to the 'TB_AK_Status' table. 
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]	
	[DataObject]
	public abstract class TbAkStatusBase
		: EntityBase, ITbAkStatus, IEntityId<TbAkStatusKey>, IEntity, System.ComponentModel.IEditableObject, System.ICloneable, ICloneableEx, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
    {
    	#region TbAkStatusEntityData class
        /// <summary>
		/// This class holds the entity data in a structure, 
		/// amenable to fast comparison and cloning.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected internal class TbAkStatusEntityData : System.ICloneable, ICloneableEx
		{
			#region Private members
			
			/// <summary>
			/// EntryNum.
			/// </summary>
			public int EntryNum;

			/// <summary>
			/// OriginalEntryNum.
			/// </summary>
			public int OriginalEntryNum;
			/// <summary>
			/// Bulan.
			/// </summary>
			public string Bulan;

			/// <summary>
			/// Tahun.
			/// </summary>
			public Nullable<int> Tahun;

			/// <summary>
			/// Status.
			/// </summary>
			public Nullable<int> Status;

			/// <summary>
			/// TbAkTransaksi collection referencing this entity.
			/// </summary>
			private TList<TbAkTransaksi> _tbAkTransaksiEntryNum;
			
			/// <summary>
			/// _entityState.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
			
			/// <summary>
            /// Gets the TbAkTransaksiCollection.
            /// </summary>
			public TList<TbAkTransaksi> TbAkTransaksiCollection
			{
				get
				{
					// The getter never returns null. A null set through the setter is replaced by
					// a new empty list on the next read.
					if( _tbAkTransaksiEntryNum == null )
					{
    					_tbAkTransaksiEntryNum = new TList<TbAkTransaksi>();
					}
					return _tbAkTransaksiEntryNum;
				}
				set { _tbAkTransaksiEntryNum = value; }
			}
			
			/// <summary>
            /// Creates a copy of the entity data, including a copy of the
			/// related collection when it is loaded.
            /// </summary>
			public object Clone()
			{
				TbAkStatusEntityData newAkStatusEntityData = new TbAkStatusEntityData();
						newAkStatusEntityData.EntryNum = this.EntryNum;
				newAkStatusEntityData.OriginalEntryNum = this.OriginalEntryNum;
				newAkStatusEntityData.Bulan = this.Bulan;
				newAkStatusEntityData.Tahun = this.Tahun;
				newAkStatusEntityData.Status = this.Status;
				// Only a collection that has already been created is copied. Testing the field
				// instead of the property avoids creating an empty list just to clone it.
				if ( this._tbAkTransaksiEntryNum != null )
				{
					newAkStatusEntityData.TbAkTransaksiCollection = (TList<TbAkTransaksi>)TbAkStatusBase.MakeCopyOf(
						this.TbAkTransaksiCollection);
				}
			    
				// The state travels with the data, so restoring a backup snapshot also restores
				// Added, Changed or Unchanged.
				newAkStatusEntityData.EntityState = this.EntityState;
				return newAkStatusEntityData;
			}

			/// <summary>
            /// Creates a copy of the entity data, using the existing copies
			/// to resolve references.
            /// </summary>
			public object Clone(IDictionary existingCopies)
			{
			// This overload does not add itself to existingCopies; only the related collection
			// uses the map.
			if (existingCopies == null) existingCopies = new Hashtable();

			TbAkStatusEntityData newAkStatusEntityData = new TbAkStatusEntityData();
						newAkStatusEntityData.EntryNum = this.EntryNum;
				newAkStatusEntityData.OriginalEntryNum = this.OriginalEntryNum;
				newAkStatusEntityData.Bulan = this.Bulan;
				newAkStatusEntityData.Tahun = this.Tahun;
				newAkStatusEntityData.Status = this.Status;
				// Unlike Clone(), this reads the property, so the copy always gets a collection,
				// and an empty one is created on this instance if none existed.
				newAkStatusEntityData.TbAkTransaksiCollection = (TList<TbAkTransaksi>)TbAkStatusBase.MakeCopyOf(
					this.TbAkTransaksiCollection, existingCopies);
				newAkStatusEntityData.EntityState = this.EntityState;
				return newAkStatusEntityData;
			}

        	/// <summary>
        	/// Gets or sets the entity state,
			/// only used internally. Do not call or use in your code.
        	/// </summary>
        	[XmlIgnore]
			[Browsable(false)]
        	public EntityState EntityState
        	{
        		get { return this.currentEntityState; }
        		set { this.currentEntityState = value; }
        	}

		}//End class Data.

		#endregion Entity Data struct;
		#region Variable Declarations
		/// <summary>
		/// Hold the entity data.
		/// </summary>
		private TbAkStatusEntityData entityData;
		/// <summary>
		/// Used for Begin/Cancel/End Edit.
		/// </summary>
		private TbAkStatusEntityData _originalData;
		
		/// <summary>
		/// Used for Begin/Cancel/End Edit.
		/// </summary>
		private TbAkStatusEntityData backupData;
		
		/// <summary>
		/// EntityTrackingKey.
		/// </summary>
		private string entityTrackingKey;
        
		/// <summary>
		/// Holds a reference to the TList that contains this entity in case it is being
		/// managed by a parent collection.  This is used to notify the parent collection of
		/// any changes to this entity.  
		/// </summary>
		[NonSerialized]
		private TList<TbAkStatus> parentCollection;

		/// <summary>
		/// Identity object of this entity.
		/// </summary>
		private TbAkStatusKey _entityId;

		/// <summary>
		/// True while an edit started by BeginEdit is in progress.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// The component site.
		/// </summary>
		private System.ComponentModel.ISite _site = null;
		#endregion Variable Declarations
		
		#region Events declaration

		/// <summary>
		/// Occurs when changing a column value in the entity.
		/// </summary>
		[field: NonSerialized]
		public event TbAkStatusEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after changing a column value in the entity.
		/// </summary>
		[field: NonSerialized]
		public event TbAkStatusEventHandler ColumnChanged;

        #endregion Events declaration
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkStatusBase"/> class.
		/// </summary>
        public TbAkStatusBase()
		{
			entityData = new TbAkStatusEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkStatusBase"/> class.
		/// </summary>
		/// <param name="_entryNum">EntryNum.</param>
		/// <param name="_bulan">Bulan.</param>
		/// <param name="_tahun">Tahun.</param>
		/// <param name="_status">Status.</param>
		public TbAkStatusBase(int _entryNum, string _bulan, Nullable<int> _tahun, Nullable<int> _status)
			{
			entityData = new TbAkStatusEntityData();
			backupData = null;

			// Assigning through the properties raises the usual column events, and the entity
			// stays in the default Added state.
			this.EntryNum = _entryNum;
			this.Bulan = _bulan;
			this.Tahun = _tahun;
			this.Status = _status;
			}		
		#endregion Constructors

        #region Factory Methods
		
		/// <summary>
		/// Creates a new <see cref="TbAkStatus"/> object.
		/// </summary>
		/// <param name="_entryNum">EntryNum.</param>
		/// <param name="_bulan">Bulan.</param>
		/// <param name="_tahun">Tahun.</param>
		/// <param name="_status">Status.</param>
		public static TbAkStatus CreateTbAkStatus
		(
			int _entryNum, 
			string _bulan, 
			Nullable<int> _tahun, 
			Nullable<int> _status
		)
		{
			TbAkStatus newTbAkStatus = new TbAkStatus();
			newTbAkStatus.EntryNum = _entryNum;
			newTbAkStatus.Bulan = _bulan;
			newTbAkStatus.Tahun = _tahun;
			newTbAkStatus.Status = _status;
		
			return newTbAkStatus;
		}
 
		#endregion Factory Methods

		#region Properties

        /// <summary>
		///		
		/// </summary>
		/// <value>This property is the source for the <see cref="TbAkStatusEntityData.EntryNum"/> field.</value>
		[Bindable(true)]
		[DataObjectField(true, false, false)]
		[Description("")]
		public virtual int EntryNum
		{
			get { return this.entityData.EntryNum; }
			set
			{
				if (this.entityData.EntryNum != value)
				{   
					// The changing event receives the old value; the changed event below receives
					// the new one.
					OnColumnChanging(TbAkStatusColumn.EntryNum, this.entityData.EntryNum);
					this.entityData.EntryNum = value;
					// Keeps the cached key object in step with the column. Reading EntityId
					// creates the key on first use, so this line also creates it.
					EntityId.EntryNum = value;
					// Only Unchanged moves to Changed; an Added or other state is left as it is.
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(TbAkStatusColumn.EntryNum, this.entityData.EntryNum);
					OnPropertyChanged("EntryNum");
				}
			}
		}

		/// <summary>
		///		
		/// </summary>
		/// <value>This property is the source for the <see cref="TbAkStatusEntityData.OriginalEntryNum"/> field.</value>
		[Browsable(false)]
		public virtual int OriginalEntryNum
		{
			get { return this.entityData.OriginalEntryNum; }
			set { this.entityData.OriginalEntryNum = value; }
		}

		/// <summary>
		///		
		/// </summary>
		/// <value>This property is the source for the <see cref="TbAkStatusEntityData.Bulan"/> field.</value>
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		public virtual string Bulan
		{
			get { return this.entityData.Bulan; }
			set
			{
				// An unchanged value raises no events and leaves the state alone, which also
				// applies to assigning null over null.
				if (this.entityData.Bulan != value)
				{   
					OnColumnChanging(TbAkStatusColumn.Bulan, this.entityData.Bulan);
					this.entityData.Bulan = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(TbAkStatusColumn.Bulan, this.entityData.Bulan);
					OnPropertyChanged("Bulan");
				}
			}
		}

		/// <summary>
		///		
		/// </summary>
		/// <value>This property is the source for the <see cref="TbAkStatusEntityData.Tahun"/> field.</value>
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual Nullable<int> Tahun
		{
			get { return this.entityData.Tahun; }
			set
			{
				if (this.entityData.Tahun != value)
				{   
					OnColumnChanging(TbAkStatusColumn.Tahun, this.entityData.Tahun);
					this.entityData.Tahun = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(TbAkStatusColumn.Tahun, this.entityData.Tahun);
					OnPropertyChanged("Tahun");
				}
			}
		}

		/// <summary>
		///		
		/// </summary>
		/// <value>This property is the source for the <see cref="TbAkStatusEntityData.Status"/> field.</value>
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual Nullable<int> Status
		{
			get { return this.entityData.Status; }
			set
			{
				if (this.entityData.Status != value)
				{   
					OnColumnChanging(TbAkStatusColumn.Status, this.entityData.Status);
					this.entityData.Status = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(TbAkStatusColumn.Status, this.entityData.Status);
					OnPropertyChanged("Status");
				}
			}
		}
	
		[Bindable(true)]
		public virtual TList<TbAkTransaksi> TbAkTransaksiCollection
		{
			get { return this.entityData.TbAkTransaksiCollection; }
			set	{ this.entityData.TbAkTransaksiCollection = value; }		
		}
	
		#endregion
		
		#region Properties Objects

		#endregion

		#region Source Based Code

		/// <summary>
		/// Add validation rules to the <see cref="ValidationRuleChain"/>.
		/// </summary>
		protected override void AddValidationRules()
		{
			// The limit of 50 matches the length declared on the Bulan property.
			this.ValidationRules.AddRule(
						CommonRules.StringMaxLength, 
						new CommonRules.MaxLengthRuleArgs("Bulan", "Bulan", 50));
			
		}

		/// <summary>
        /// For internal use only. Do not call this method in your code.
        /// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "TB_AK_Status"; }
		}
		
		/// <summary>
		/// For internal use only. Do not call this method in your code.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// The column order follows the table. OriginalEntryNum is not a table column. A
				// new array is built on each read.
				string[] columns = new string[4];		
				columns[0] = "EntryNum";
				columns[1] = "Bulan";
				columns[2] = "Tahun";
				columns[3] = "Status";
				return columns;
			}
		}
		
		#endregion
		
		#region Cancel Edit Interface implementation
		
		/// <summary>
		/// Represents the method that handles the Cancel Add New event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
			
		/// <summary>
		/// Occurs when the <see cref="TList{TbAkStatus}.CancelNew"/> method is called.
		/// </summary>
		[field: NonSerialized]
        
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Called by the <see cref="TList{Entity}"/> to notify entities that the add new operation was canceled.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Copying the delegate first keeps the null check and the call on the same handler
			// list.
			CancelAddNewEventHandler handler = CancelAddNew;
			if (!SuppressEntityEvents)
			{	
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		
		
		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the snapshot is always the one taken at the
			// outermost BeginEdit.
			if(!inTxn)
	        {
			//store this entities values onto the backup entities 
			backupData = this.entityData.Clone() as TbAkStatusEntityData;
	        inTxn = true;
			}
		}
		
		/// <summary>
		/// Discards changes since the last <see cref="EditableChildCommon.IEditableObject.BeginEdit"/> call.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{                        
            if(inTxn)
			{
				//replace this entities values with the stored backup Entities values
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
                
				// A row that was added through binding and then cancelled is removed from the
				// owning list, if there is one.
				if (bindingIsNew)
				{
					//called by tlist to remove the entity
					if (parentCollection != null)
						parentCollection.Remove((TbAkStatus)this);
				}
			}
		}
		
		/// <summary>
		/// Pushes changes since the last <see cref="BeginEdit"/> call into the underlying object.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if(inTxn)
	        {
				backupData = null;
				// State is only adjusted when something changed. A binding-new row becomes Added,
				// and an existing Unchanged row becomes Changed.
				if(IsDirty)
				{
                	
                	if (bindingIsNew)
                	{
                		this.EntityState = EntityState.Added;
                		bindingIsNew = false;
                	}
                	else
                	{
						if(this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
                	}                   	
				}
				// Cleared even when nothing changed, so a committed empty edit no longer counts as
				// a binding-new row.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region ParentCollection
				
        /// <summary>
        /// This property is exactly the same as the <see cref="EntityBase.TList"/> property
        /// in the base class, but is typed to it's exact type.
        /// It's used for internal purpose only, and isn't marked private since it 
        /// needs to be accessed from derived types.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
		public override object ParentCollection
        {
            get{ return this.parentCollection; }
            set
			{
				// Any object that is not a TList of TbAkStatus, including null, leaves the entity
				// without a parent list.
				this.parentCollection = value as TList<TbAkStatus>;
			}
        }

        // Called in the ColumnChanged event of subclasses 
		// so the parent collection can perform its internal bookkeeping.
		private void OnEntityChanged()
		{
			// The parent list is not told about changes while events are suppressed, while an edit
			// transaction is open, or when no list owns the entity.
			if(!(this.SuppressEntityEvents || inTxn || parentCollection == null))
			{
				parentCollection.EntityChanged((TbAkStatus)this);
			}
		}
		#endregion
		#region ICloneable Methods and Operators
		
		#region Copy Method

		/// <summary>
        /// Creates a new <see cref="TbAkStatusBase"/> object and settings
        /// its properties to the same values as this instance.
        /// </summary>
        /// <param name="existingCopies">Mapping Table.</param>
        /// <returns>A new <see cref="TbAkStatusBase"/> instance.</returns>
		protected virtual TbAkStatus Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
 				existingCopies = new Hashtable();
			}

			TbAkStatus copy = new TbAkStatus();
			// The source is registered before the related collection is copied, so any child that
			// refers back to this entity resolves to this copy instead of recursing. Hashtable.Add
			// throws if this entity is already a key in the map.
			existingCopies.Add(this, copy);
			// Events stay off while the copy is filled, so the assignments below raise no
			// ColumnChanging, ColumnChanged or parent-collection notifications.
			copy.SuppressEntityEvents = true;
            copy.EntryNum = this.EntryNum;
			copy.OriginalEntryNum = this.OriginalEntryNum;
            copy.Bulan = this.Bulan;
            copy.Tahun = this.Tahun;
            copy.Status = this.Status;
			copy.TbAkTransaksiCollection = (TList<TbAkTransaksi>)TbAkStatusBase.MakeCopyOf(this.TbAkTransaksiCollection, existingCopies);
			// This must come after the property assignments, because each setter can move the
			// state on; the copy ends with exactly the source's state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
        /// Creates a new <see cref="TbAkStatus"/> object and settings
        /// its properties to the same values as this instance.
        /// </summary>
		/// <returns>A new <see cref="TbAkStatus"/> instance.</returns>
		public virtual TbAkStatus Copy()
		{
			return this.Copy(null);
		}
		#endregion Copy Method
		
		#region ICloneable Members

		/// <summary>
        /// For internal use only.
        /// Consumers should call the <see cref="TbAkStatusBase.Copy"/> method instread.
        /// </summary>
        /// <returns></returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		#endregion
		
		#region ICloneableEx Members

		/// <summary>
        /// For internal use only.
        /// Consumers should call the <see cref="TbAkStatusBase.Copy"/> method instread.
        /// </summary>
        /// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Makes a copy of the object. If the object is ICloneable, it uses the ICloneable interface, 
		/// otherwise it throws a <see cref="NotSupportedException"/>.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// A null source yields null, so an unset reference stays unset in the copy.
			if( x == null ) return null;
			
			if (x is ICloneable) 
			{
				return (x as ICloneable).Clone();
			}
			else
			{
				// Values that cannot be cloned fail loudly rather than being shared between
				// copies.
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		/// Makes a copy of the object, using the existing copies list to check for references. If the 
		/// object implements ICloneableEx the copies list is used, otherwise the ICloneable 
		/// functionality is used if possible.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if( x == null ) return null;

			// ICloneableEx is preferred so that shared references are resolved through the map. A
			// plain ICloneable copy cannot take part in that mapping.
			if (x is ICloneableEx) 
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if (x is ICloneable) 
			{
				return (x as ICloneable).Clone();
			}
			else 
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		
		/// <summary>
        /// Same as the <see cref="TbAkStatusBase.Copy"/> method, but returns
        /// the correct type.
        /// </summary>
        /// <returns>A new <see cref="TbAkStatus"/> instance.</returns>
		public virtual TbAkStatus DeepCopy()
		{
			return EntityHelper.Clone<TbAkStatus>(this as TbAkStatus);
		}

		#endregion
		
		#endregion	
		
		#region Methods

		/// <summary>
		/// Performs a property-by-property comparison on two TbAkStatusBase instances to determine
		/// if they have the same values.
		/// </summary>
		/// <param name="Object1">The first TbAkStatusBase to compare.</param>
		/// <param name="Object2">The second TbAkStatusBase to compare.</param>
		/// <returns>Returns true if the TbAkStatusBase objects are the same, otherwise false.</returns>
		public static bool ValueEquals(TbAkStatusBase Object1, TbAkStatusBase Object2)
		{
			if ((Object1 == null) && (Object2 == null))
			{
				return true;
			}

			if ((Object1 == null) ^ (Object2 == null))
			{
				return false;
			}
				
			bool equal = true;

			// Only the four mapped columns are compared; OriginalEntryNum and the related
			// collection do not affect equality.
			if (Object1.EntryNum != Object2.EntryNum)
			{
				equal = false;
			}

			// Casting to Object makes this a reference null test. Inside the branch, string
			// inequality compares values ordinally.
			if (((Object)Object1.Bulan != null) && ((Object)Object2.Bulan != null))
			{
				if (Object1.Bulan != Object2.Bulan)
				{
					equal = false;
				}
			}
			else 
			{
				if ((Object1.Bulan == null) ^ (Object2.Bulan == null))
				{
					equal = false;
				}
			}

			// Both null counts as equal, and one null against a value counts as different.
			if ((Object1.Tahun != null) && (Object2.Tahun != null))
			{
				if (Object1.Tahun != Object2.Tahun)
				{
					equal = false;
				}
			}
			else 
			{
				if ((Object1.Tahun == null) ^ (Object2.Tahun == null))
				{
					equal = false;
				}
			}

			if ((Object1.Status != null) && (Object2.Status != null))
			{
				if (Object1.Status != Object2.Status)
				{
					equal = false;
				}
			}
			else 
			{
				if ((Object1.Status == null) ^ (Object2.Status == null))
				{
					equal = false;
				}
			}

			return equal;
		}
		#endregion

	#region Entity IComponent members 
	
		/// <summary>
        /// For internal use only.
        /// </summary>
        [Browsable(false)]
        [SoapIgnore]
		[XmlIgnore]
        public System.ComponentModel.ISite Site
        {
            
			get { return this._site; }            
			set { this._site = value; }
        }
        
        /// <summary>
        /// For internal use only.
        /// </summary>
		[NonSerialized]
        System.EventHandler _onDisposed;
        
        /// <summary>
        /// For internal use only.
        /// </summary>
        public event System.EventHandler Disposed
        {
            
			add { this._onDisposed += value; }            
			remove { this._onDisposed -= value; }
        }
        
        /// <summary>
        /// Releases allocated resources.
        /// </summary>
		/// <remarks>THIS METHOD IS FOR INTERNAL USE ONLY!
		/// DO NOT CALL THIS FUNCTION IN YOUR CODE!</remarks>
        public virtual void Dispose()
        {
			// The parent link is cleared before Disposed handlers run, so the list is no longer
			// notified by this entity.
			this.parentCollection = null;
			Dispose(true);
			System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// For internal use only.
        /// </summary>
        /// <param name="disposing">Specifies whether Dispose() was called explicitly.</param>
        protected virtual void Dispose(bool disposing)
        {
            if ( disposing )
                if(this._onDisposed != null)
					this._onDisposed(this, System.EventArgs.Empty);
        }

    #endregion
#region TList Memberwise Equals methods

	///<summary>
	/// Immutable strongly typed Identity object that uniquely
	/// identifies any instance of TbAkStatusBase
	///</summary>
	[XmlIgnore]
	public virtual TbAkStatusKey EntityId
	{
		get
		{
			if ( this._entityId == null)
			{
				this._entityId = new TbAkStatusKey(this);
			}
			return this._entityId;
		}
		set
		{
			if (value != null)
			{
				// Points the key back at this entity so that the key and the entity refer to each
				// other.
				value.Entity = this;
			}
			this._entityId = value;
		}
	}
	
	#endregion

		#region Table Specific Property

		/// <summary>
		/// Gets or sets the state of the current TbAkStatus object.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override EntityState EntityState
		{
			// The state lives in the data object, so swapping in a snapshot or clone also swaps
			// the state.
			get{ return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion
    	
		#region EntityTrackingKey
		
		/// <summary>
		/// EntityTrackingKey.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null) 
					this.entityTrackingKey = new StringBuilder("TbAkStatus").Append("|").Append( this.EntryNum.ToString()).ToString();
				return this.entityTrackingKey; 
			}
			set
			{
				// A null value is ignored, so the key cannot be reset to be rebuilt from EntryNum.
				if (value != null)
					entityTrackingKey = value; 
			}
		}
		#endregion
		
		#region ToString Method

		/// <summary>
		/// Converts the value of this instance to its equivalent string representation.
		/// </summary>
		/// <returns>String text representation.</returns>
		public override string ToString()
		{
			// Invariant culture keeps number formatting the same across locales.
			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;
			string text =
				"{5}" + System.Environment.NewLine + "- EntryNum: {0}" + System.Environment.NewLine + "- Bulan: {1}" + System.Environment.NewLine + "- Tahun: {2}" + System.Environment.NewLine + "- Status: {3}" + System.Environment.NewLine + "{6}";
			
			return string.Format
			(
				culture, 
				text, 
				this.EntryNum.ToString(),
				(this.Bulan == null ? string.Empty : this.Bulan.ToString()),
				(this.Tahun == null ? string.Empty : this.Tahun.ToString()),
				(this.Status == null ? string.Empty : this.Status.ToString()), 
				System.Environment.NewLine,
				this.GetType(),
                (this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error))
			);
		}
		#endregion
		#region PrimaryKey Methods 
		
		/// <summary>
		/// Compares the values for equality. 
		/// </summary>
		/// <param name="Object1">Object type TbAkStatusBase.</param>
		/// <returns>Returns a boolean</returns>
		public override bool Equals(object Object1)
		{

			// DBNull and objects of any other type are never equal to an entity.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is TbAkStatusBase)
			{
				return ValueEquals(this, (TbAkStatusBase)Object1);
			}
			return false;
		}
		
		/// <summary>
		/// Get unique hash code.
		/// </summary>
		/// <returns><see cref="System.Int32" /> representation of a unique value.</returns>
		public override int GetHashCode()
		{
			// This uses the same four fields as ValueEquals, so equal entities hash alike. A null
			// Bulan and an empty Bulan hash the same but still compare unequal.
			return (this.EntryNum.GetHashCode() ^ (this.Bulan == null ? string.Empty : this.Bulan.ToString()).GetHashCode() ^ (this.Tahun == null ? string.Empty : this.Tahun.ToString()).GetHashCode() ^ (this.Status == null ? string.Empty : this.Status.ToString()).GetHashCode());
		}
		
		/// <summary>
		/// Compares the values for equality. 
		/// </summary>
		/// <param name="toObject">Object type TbAkStatusBase.</param>
		/// <returns>Returns a boolean</returns>
		public virtual bool Equals(TbAkStatusBase toObject)
		{

			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}
		
		#endregion
		#region OnColumnChanging/OnColumnChanged methods

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">Column name.</param>
		public virtual void OnColumnChanging(TbAkStatusColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">Column name.</param>
		public virtual void OnColumnChanged(TbAkStatusColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">Column name.</param>
		/// <param name="value">New value for column.</param>
		public virtual void OnColumnChanging(TbAkStatusColumn column, object value)
		{
			// The tracking check runs before the event and also when SuppressEntityEvents is set.
			// An entity still in the Added state is never dropped from tracking here.
			if (IsEntityTracked && this.EntityState != DBtiketTool.Entities.EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);
			
			if (!this.SuppressEntityEvents)
			{
				TbAkStatusEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new TbAkStatusEventArgs(column, value));
                    
				}
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">Column name.</param>
		/// <param name="value">New value for column.</param>
		public virtual void OnColumnChanged(TbAkStatusColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				TbAkStatusEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new TbAkStatusEventArgs(column, value));
				}
				
				// The parent list is notified only on the same path as the ColumnChanged event, so
				// suppressed changes never reach it.
				OnEntityChanged();
			}
		}
		
		#endregion
		
		#region AcceptChanges, CancelChanges

		/// <summary>
		/// Cancel the changes.
		/// </summary>
		/// <remarks>The object's data values for this record are set to the last accepted values, if any.</remarks>
		public override void CancelChanges()
		{
			((System.ComponentModel.IEditableObject)this).CancelEdit();

			// Cancelling the edit comes first so that an open BeginEdit cannot later overwrite the
			// restored values. A clone is used so that later edits leave the accepted snapshot
			// unchanged.
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as TbAkStatusEntityData;
			}
		}
		
		/// <summary>
		/// Accepts the changes.
		/// </summary>
		/// <remarks>The current values are stored as the original values.</remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			this._originalData = null;
			// A separate clone, so edits to the live data leave this baseline intact.
			this._originalData = this.entityData.Clone() as TbAkStatusEntityData;			
		}
		#endregion
		
		#region IsPropertyChanged method
		
		/// <summary>
		/// True if the property associated with the column changed.
		/// </summary>
		/// <param name="column">Column name.</param>
		/// <returns>Returns a boolean</returns>
		public bool IsPropertyChanged(TbAkStatusColumn column)
		{
			switch(column)
			{
				case TbAkStatusColumn.EntryNum:
					// This needs a snapshot from AcceptChanges; while _originalData is null,
					// reading it throws NullReferenceException.
					return this.entityData.EntryNum != this._originalData.EntryNum;
				case TbAkStatusColumn.Bulan:
					return this.entityData.Bulan != this._originalData.Bulan;
				case TbAkStatusColumn.Tahun:
					return this.entityData.Tahun != this._originalData.Tahun;
				case TbAkStatusColumn.Status:
					return this.entityData.Status != this._originalData.Status;
				default:
					return false;
			}
		}

		/// <summary>
		/// Return True if the current object has data that has changed from the underlying database.
		/// </summary>
		/// <returns>Returns a boolean</returns>
		public bool HasDataChanged()
		{
			bool _dataChanged = false;
			// Like IsPropertyChanged, this needs a snapshot from AcceptChanges. OriginalEntryNum
			// and the related collection are not compared.
			_dataChanged = _dataChanged || (this.entityData.EntryNum != this._originalData.EntryNum);
			_dataChanged = _dataChanged || (this.entityData.Bulan != this._originalData.Bulan);
			_dataChanged = _dataChanged || (this.entityData.Tahun != this._originalData.Tahun);
			_dataChanged = _dataChanged || (this.entityData.Status != this._originalData.Status);
			return _dataChanged;
		}
		#endregion
		
		#region GetOriginalEntity method

		/// <summary>
		/// Return a <see cref="TbAkStatus"/> that is a copy of the current instance
		/// except it uses the original values instead of the current changed values.
		/// </summary>
		/// <returns><see cref="TbAkStatus"/> - with original values.</returns>
		public TbAkStatus GetOriginalEntity()
		{
			// The rebuilt entity starts in the default Added state, not the state the original
			// had. Without a snapshot, it falls back to a copy of the current values.
			if(this._originalData != null)
				return CreateTbAkStatus(
				this._originalData.EntryNum,
				this._originalData.Bulan,
				this._originalData.Tahun,
				this._originalData.Status
				);
			else
				return (TbAkStatus)(this).Clone();			
		}
		#endregion
		#region Object cache support
		#endregion Object cache support
}//End of class

#region TbAkStatusBase++++

	/// <summary>
/// This is Entity class which is mapped to the '<c>TB_AK_Status</c>' table. 
/// </summary>
[Serializable] 
[CLSCompliant(true)]
#region TbAkStatus
public class TbAkStatus : TbAkStatusBase
{
    #region Constructors

	/// <summary>
	/// Initializes a new instance of the <see cref="TbAkStatus"/> class.
	/// </summary>
	public TbAkStatus() : base()
	{}
	
	#endregion Constructors
}
#endregion TbAkStatus
#endregion TbAkStatusBase++++
} // end namespace
