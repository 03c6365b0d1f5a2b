using System;
using System.Data;
using System.Collections;
using System.Data.Common;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Text;
using System.Globalization;
using DBtiketTool.Entities.Validation;

#region DBtiketTool.Entities Namespace Reference
namespace DBtiketTool.Entities
{
#region Log

/// <summary>
	/// This class is the base class for the <see cref="Log"/> class.
	/// </summary>
	/// <remarks>
	/// This class represents an entity instance of the 'tblLog' table.
	/// </remarks>
	[Serializable()]
	[CLSCompliant(true)]
	[DataObject]
	public abstract class LogBase : EntityBase, ILog, IEntityId<LogKey>, IEditableObject, System.ICloneable, ICloneableEx
	{		
		#region Variable Declarations

		/// <summary>
		/// Holds the current and original entity data for the fields of the 'tblLog' table.
		/// </summary>
		private LogEntityData entityData;
		
		/// <summary>
		/// Holds the original copy of data for the entity.
		/// </summary>
		private LogEntityData _originalData;

		/// <summary>
		/// This is the backup copy of the <see cref="LogEntityData"/> class.
		/// </summary>
		private LogEntityData backupData;

		/// <summary>
		/// Holds the row's original tracking key
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Holds the parent collection
		/// </summary>
		[NonSerialized()]
		private TList<Log> parentCollection;

		/// <summary>
		/// Holds the key object for the primary key.
		/// </summary>
		private LogKey _entityId;

		/// <summary>
		/// Indicates whether an edit is in progress.
		/// </summary>
		private bool inTxn = false;

		#endregion

		#region Events
		/// <summary>
		/// Handlers are not serialized, so a deserialized or deep-copied entity starts with no
		/// subscribers.
		/// </summary>
		[NonSerialized()]
		private LogEventHandler _columnChanging;

		/// <summary>
		/// Occurs when a value being updated for a Column for 'tblLog' table.
		/// </summary>
		public event LogEventHandler ColumnChanging
		{
			// Handlers are added and removed under a lock on this instance, so concurrent
			// subscribers do not lose each other's changes.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				_columnChanging += value;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				_columnChanging -= value;
			}
		}
		[NonSerialized()]
		private LogEventHandler _columnChanged;

		/// <summary>
		/// Occurs when the value of a Column for 'tblLog' table has been changed.
		/// </summary>
		public event LogEventHandler ColumnChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				_columnChanged += value;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				_columnChanged -= value;
			}
		}
		[NonSerialized()]
		private CancelAddNewEventHandler _cancelAddNew;

		/// <summary>
		/// Occurs when the customer moves off a new row.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				_cancelAddNew += value;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				_cancelAddNew -= value;
			}
		}

		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// When SuppressEntityEvents is set, no CancelAddNew handlers run.
			if(!SuppressEntityEvents)
			{
				// The handler is read into a local first so an unsubscribe on another thread
				// between the null check and the call cannot cause a null call.
				CancelAddNewEventHandler handler = _cancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region Appearance Properties
		private System.ComponentModel.ISite _site = null;
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LogBase"/> class.
		/// </summary>
		public LogBase()
		{
			// A new row starts with fresh data whose state defaults to Added, and no edit is open.
			this.entityData = new LogEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LogBase"/> class.
		/// </summary>
		public LogBase(string _userName, System.Nullable<System.DateTime> _tanggalLogin, System.Nullable<System.DateTime> _tanggalLogout)
		{
			this.entityData = new LogEntityData();
			this.backupData = null;

			// Values are set through the properties, so column events fire and the row stays
			// Added.
			this.UserName = _userName;
			this.TanggalLogin = _tanggalLogin;
			this.TanggalLogout = _tanggalLogout;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LogBase"/> class.
		/// </summary>
		public static Log CreateLog(string _userName, System.Nullable<System.DateTime> _tanggalLogin, System.Nullable<System.DateTime> _tanggalLogout)
		{
			// Built through the properties like the constructor, so the new row is Added with No
			// left at zero.
			Log newLog = new Log();
			newLog.UserName = _userName;
			newLog.TanggalLogin = _tanggalLogin;
			newLog.TanggalLogout = _tanggalLogout;
			return newLog;
		}

		#endregion Constructors

		#region Column Properties

		/// <summary>
		/// 	
		/// </summary>
		/// <value>This type is int</value>
		/// <remarks>
		/// </remarks>
		[Description("")]
		[DataObjectField(true, true, false)]
		[Bindable(BindableSupport.Yes)]
		[ReadOnly(false)]
		public virtual int No
		{
			get
			{
				return this.entityData.No; 
			}
			
			set
			{
				// Setting a column to its current value returns early, so no events fire and the
				// entity state stays as it is.
				if (this.entityData.No == value)
					return;				

				// The changing event carries the old value, and the changed event below carries
				// the new one.
				this.OnColumnChanging(LogColumn.No, this.entityData.No);
				this.entityData.No = value;
				// The primary key object is kept in step with No; EntityId creates the key on
				// first use, so this line never sees a null key.
				this.EntityId.No = value;	
				// Only an Unchanged row becomes Changed; an Added row stays Added so it is still
				// inserted, not updated.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(LogColumn.No, this.entityData.No);
				this.OnPropertyChanged("No");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <value>This type is varchar</value>
		/// <remarks>
		/// </remarks>
		[Description("")]
		[DataObjectField(false, false, true, 20)]
		[Bindable(BindableSupport.Yes)]
		public virtual string UserName
		{
			get
			{
				return this.entityData.UserName; 
			}
			
			set
			{
				if (this.entityData.UserName == value)
					return;				

				this.OnColumnChanging(LogColumn.UserName, this.entityData.UserName);
				this.entityData.UserName = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(LogColumn.UserName, this.entityData.UserName);
				this.OnPropertyChanged("UserName");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <value>This type is datetime</value>
		/// <remarks>
		/// </remarks>
		[Description("")]
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.DateTime> TanggalLogin
		{
			get
			{
				return this.entityData.TanggalLogin; 
			}
			
			set
			{
				if (this.entityData.TanggalLogin == value)
					return;				

				this.OnColumnChanging(LogColumn.TanggalLogin, this.entityData.TanggalLogin);
				this.entityData.TanggalLogin = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(LogColumn.TanggalLogin, this.entityData.TanggalLogin);
				this.OnPropertyChanged("TanggalLogin");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <value>This type is datetime</value>
		/// <remarks>
		/// </remarks>
		[Description("")]
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.DateTime> TanggalLogout
		{
			get
			{
				return this.entityData.TanggalLogout; 
			}
			
			set
			{
				if (this.entityData.TanggalLogout == value)
					return;				

				this.OnColumnChanging(LogColumn.TanggalLogout, this.entityData.TanggalLogout);
				this.entityData.TanggalLogout = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(LogColumn.TanggalLogout, this.entityData.TanggalLogout);
				this.OnPropertyChanged("TanggalLogout");
			}
		}
		#endregion Column Properties

		#region Apply Validation Rules

		/// <summary>
		/// Adds the validation rules for this object.
		/// </summary>
		/// <remarks>
		/// The validation rules can be accessed by the Rules property.
		/// <seealso cref="EntityBase.ValidationRules" />
		/// </remarks>
		protected override void AddValidationRules()
		{
			// UserName is limited to 20 characters, matching the column length declared on the
			// property.
			this.ValidationRules.AddRule(
				CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("UserName", "User Name", 20));
		}
		#endregion Apply Validation Rules



		#region TableMetadata Properties

		/// <summary>
		/// Returns table name associated with this entity
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override string TableName
		{
			get
			{
				return "tblLog";
			}
		}

		/// <summary>
		/// Returns an array of columns
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// These are display names with spaces, not the property names used by the
				// validation rules.
				return new string[]{ "No", "User Name", "Tanggal Login", "Tanggal Logout"};
			}
		}
		#endregion

		#region Implementation of IEditableObject
        /// <summary>
        /// Begins an edit on an object.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
            if(!inTxn)
            {
                // Only the first BeginEdit takes a backup; nested calls while an edit is open keep
                // the earlier snapshot, so CancelEdit rolls back to the state before the outermost
                // edit.
                this.backupData = this.entityData.Clone() as LogEntityData;
                inTxn = true;
            }

        }
        /// <summary>
        /// Discards changes since the last <see cref="IEditableObject.BeginEdit"/> call.
        /// </summary>
        /// <remarks>
        /// This method/event will reject the row changes      
        /// </remarks>
        void IEditableObject.CancelEdit()
        {
            if(inTxn)
            {
                // The backup is a clone taken at BeginEdit, including the entity state, so
                // restoring it also restores the state the row had then.
                this.entityData = this.backupData;
                this.backupData = null;
                inTxn = false;
                
                // this is a new row that was canceled, then it should not be in the collection
                if(bindingIsNew)
                {
                    // A new row whose add was canceled is taken out of its collection so it does
                    // not stay as an empty row.
                    if(this.parentCollection != null)
                        this.parentCollection.Remove((Log)this);
                }
            }
        }

        /// <summary>
        /// Pushes changes since the last <see cref="IEditableObject.BeginEdit"/> or 
        /// <see cref="IBindingList.AddNew"/> call into the underlying object.
        /// </summary>
        /// <remarks>
        /// This method/event will accept the row changes      
        /// </remarks>
        void IEditableObject.EndEdit()
        {
            if(inTxn)
            {
                this.backupData = null;
                
                // A row whose edit changed nothing keeps its state; a dirty row coming from AddNew
                // becomes Added, any other dirty Unchanged row becomes Changed.
                if(this.IsDirty)
                {
                    // bindingIsNew will be true if EndNew was not called
                    if(this.bindingIsNew)
                    {
                        this.EntityState = EntityState.Added;
                        this.bindingIsNew = false;
                    }
                    else
                    {
                        if(this.EntityState == EntityState.Unchanged)
                            this.EntityState = EntityState.Changed;
                    }
                    
                }

                // Cleared whether or not the row was dirty, so a later CancelEdit does not remove
                // a committed row from its collection.
                bindingIsNew = false;
                inTxn = false;
            }
        }
		#endregion
		
		
		#region Misc Properties		
		
		/// <summary>
		/// Returns a reference to the Parent Collection containing this entity
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get 
			{ 
				return this.parentCollection; 
			}

			set
			{
				// A value that is not a TList of Log is stored as null rather than throwing.
				this.parentCollection = value as TList<Log>;
			}
		}
		#endregion

		#region Misc Methods
		
		/// <summary>
		/// Called whenever a change that might result in
		/// the sorting order of this entity should occur.
		/// The value of the SuppressEntityEvents property
		/// is consulted to determine whether or not the parent
		/// collection should be notified of this change.
		/// </summary>		
		private void OnEntityChanged()
		{
			// Sort notifications to the parent collection are held back during an open edit, while
			// events are suppressed, and when the row has no parent collection.
			if(this.SuppressEntityEvents || inTxn || parentCollection == null)
				return;

			parentCollection.EntityChanged(this as Log);
		}
		#endregion
		
		#region ICloneable Members
		/// <summary>
		/// Returns a copy of the original instance.
		/// </summary>
		/// <example>
		/// <code>
		/// Log copiedEntity = entity.Copy();
		/// </code>
		/// </example>
		/// <returns>Log</returns>
		protected virtual Log Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			Log copyLog = new Log();
			// The source is registered before its fields are copied so a cycle in a larger object
			// graph finds this copy instead of copying again; adding the same source twice to one
			// dictionary throws ArgumentException.
			existingCopies.Add(this, copyLog);
			// Events are suppressed while filling the copy so no handlers or sort notifications
			// run for a row that is still being built.
			copyLog.SuppressEntityEvents = true;
			
			copyLog.No = this.No;
			copyLog.UserName = this.UserName;
			copyLog.TanggalLogin = this.TanggalLogin;
			copyLog.TanggalLogout = this.TanggalLogout;
			// The state is copied last because the setters above would otherwise turn an Unchanged
			// copy into Changed.
			copyLog.EntityState = this.EntityState;			
			copyLog.SuppressEntityEvents = false;
			return copyLog;
		}		

		/// <summary>
		/// Returns a copy of the original instance.
		/// </summary>
		/// <example>
		/// <code>
		/// Log copiedEntity = entity.Copy();
		/// </code>
		/// </example>
		/// <returns>Log</returns>
		public virtual Log Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		/// <remarks>See ICloneable Interface
		/// </remarks>
		public object Clone()
		{
			return Copy(null);
		}
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		/// <summary>
		/// Makes a copy of a given object.  If the object to be copied is clonable (supports the ICloneable interface) then it will have a copy made.  If not, a NotSupportedException is thrown.
		/// </summary>
		/// <param name="x"></param>
		/// <returns>object</returns>
		public static object MakeCopyOf(object x)
		{
			if(x == null)
				return null;
			if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		/// <summary>
		/// Makes a copy of a given object.  If the object to be copied is clonable (supports the ICloneableEx or ICloneable interface) then it will have a copy made.  If not, a NotSupportedException is thrown.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="existingCopies">An IDictionary with one or more entries corresponding to objects in the x variable graph that have been previously Cloned</param>
		/// <returns>object</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null)
				return null;
			// ICloneableEx is tried first so the dictionary of existing copies reaches graphs that
			// can use it; plain ICloneable objects are copied without it.
			if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Make a deep copy of this object.
		/// </summary>
		/// <returns></returns>
		/// <exception cref="SerializationException"></exception>
		public virtual Log DeepCopy()
		{
			// The deep copy goes through EntityHelper and can throw SerializationException, so
			// every field it reaches must be serializable.
			return EntityHelper.Clone<Log>(this as Log);
		}
		#endregion
		

		#region Other Methods
		#region CancelChanges
		/// <summary>
		/// Discards all pending changes and sets this entity back to its original values.  Resets the state of this entity to Unchanged. 
		/// </summary>
		public override void CancelChanges()
		{
			// ok, so let's cancel this edit(if any)
			// and return to the original Entity state
			IEditableObject obj = (IEditableObject) this;
			// Any open edit is rolled back first so the backup and edit flag are cleared before
			// the original values are restored.
			obj.CancelEdit();
			
			// reset to original data
			
			// When AcceptChanges has never run there is no original snapshot, so the current
			// values are kept.
			if(_originalData != null)
			{
				this.entityData = _originalData.Clone() as LogEntityData;
			}
			
		}
		#endregion CancelChanges
		#region AcceptChanges
		/// <summary>
		/// Commit all current changes.  Resets the state of this entity to Unchanged.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			// save original data
			this._originalData = null;

			// The snapshot is a clone, so later edits to the current values do not alter the
			// original values used by IsPropertyChanged and HasDataChanged.
			this._originalData = this.entityData.Clone() as LogEntityData;
		}
		#endregion AcceptChanges
		#region IsPropertyChanged
		/// <summary>
		/// Returns true if the original value for the field is different than the current value for the same field.
		/// </summary>
		public bool IsPropertyChanged(LogColumn column)
		{
			switch(column)
			{
				case LogColumn.No:
					// These comparisons read _originalData, which is set only by AcceptChanges;
					// calling before that throws NullReferenceException.
					return (this.entityData.No != this._originalData.No);
				case LogColumn.UserName:
					return (this.entityData.UserName != this._originalData.UserName);
				case LogColumn.TanggalLogin:
					// Lifted != on nullable DateTime already covers value and null differences;
					// the second part adds nothing but is harmless.
					return (
						this.entityData.TanggalLogin != this._originalData.TanggalLogin
						 || (this.entityData.TanggalLogin.HasValue && this._originalData.TanggalLogin.HasValue && this.entityData.TanggalLogin.Value != this._originalData.TanggalLogin.Value)
						);
				case LogColumn.TanggalLogout:
					return (
						this.entityData.TanggalLogout != this._originalData.TanggalLogout
						 || (this.entityData.TanggalLogout.HasValue && this._originalData.TanggalLogout.HasValue && this.entityData.TanggalLogout.Value != this._originalData.TanggalLogout.Value)
						);
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns true if the original values for the fields are different than the current values for the same fields.
		/// </summary>
		public bool HasDataChanged()
		{
			bool isEntityChanged=false;
			isEntityChanged = isEntityChanged || (this.entityData.No != this._originalData.No);
			isEntityChanged = isEntityChanged || (this.entityData.UserName != this._originalData.UserName);
			isEntityChanged = isEntityChanged || (this.entityData.TanggalLogin != this._originalData.TanggalLogin
				 || (this.entityData.TanggalLogin.HasValue && this._originalData.TanggalLogin.HasValue && this.entityData.TanggalLogin.Value != this._originalData.TanggalLogin.Value));
			isEntityChanged = isEntityChanged || (this.entityData.TanggalLogout != this._originalData.TanggalLogout
				 || (this.entityData.TanggalLogout.HasValue && this._originalData.TanggalLogout.HasValue && this.entityData.TanggalLogout.Value != this._originalData.TanggalLogout.Value));
			return isEntityChanged;
		}
		#endregion IsPropertyChanged
		#region GetOriginalEntity
		
		/// <summary>
		/// Returns the original version of the entity (the Entity without any pending changes)
		/// </summary>
		public Log GetOriginalEntity()
		{
			// The original entity is rebuilt without No, so its No is zero and its state is the
			// default Added.
			if(_originalData != null)			
				return Log.CreateLog(
								this._originalData.UserName,
								this._originalData.TanggalLogin,
								this._originalData.TanggalLogout);
			else
				return (Log)this.Clone(); // hmmm, no _originalData available. this just returns a copy of the entity.
		}
		#endregion GetOriginalEntity
		#region Equals Methods

		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <param name="Object1">The object to compare with the current object.</param>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly so a null database value never equals an entity.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is LogBase)
				return ValueEquals(this, (LogBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Serves as a hash function for this entity, built from all column values.
		/// </summary>
		public override int GetHashCode()
		{
			// The hash uses every column, so changing any value moves the entity to a different
			// bucket in a hash-based collection that already holds it.
			return this.No.GetHashCode() ^ 
					((this.UserName == null) ? string.Empty : this.UserName.ToString()).GetHashCode() ^ 
					((this.TanggalLogin == null) ? string.Empty : this.TanggalLogin.ToString()).GetHashCode() ^ 
					((this.TanggalLogout == null) ? string.Empty : this.TanggalLogout.ToString()).GetHashCode();
		}

		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		/// </summary>
		/// <param name="toObject">An object to compare to this instance.</param>
		public virtual bool Equals(LogBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether the specified <see cref="LogBase"/> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first <see cref="LogBase"/> to compare.</param>
		/// <param name="Object2">The second <see cref="LogBase"/> to compare.</param>
		public static bool ValueEquals(LogBase Object1, LogBase Object2)
		{
			// both are null
			if (Object1 == null && Object2 == null)
				return true;

			// one or the other is null, but not both
			if (Object1 == null ^ Object2 == null)
				return false;

			// Every column is checked even after a mismatch; the result is the same as returning
			// early.
			bool equal = true;
			if (Object1.No != Object2.No)
				equal = false;
			// Two null user names count as equal; a null and a non-null value never do.
			if ( Object1.UserName != null && Object2.UserName != null )
			{
				if (Object1.UserName != Object2.UserName)
					equal = false;
			}
			else if (Object1.UserName == null ^ Object2.UserName == null )
			{
				equal = false;
			}
			if ( Object1.TanggalLogin != null && Object2.TanggalLogin != null )
			{
				if (Object1.TanggalLogin != Object2.TanggalLogin)
					equal = false;
			}
			else if (Object1.TanggalLogin == null ^ Object2.TanggalLogin == null )
			{
				equal = false;
			}
			if ( Object1.TanggalLogout != null && Object2.TanggalLogout != null )
			{
				if (Object1.TanggalLogout != Object2.TanggalLogout)
					equal = false;
			}
			else if (Object1.TanggalLogout == null ^ Object2.TanggalLogout == null )
			{
				equal = false;
			}
			return equal;
		}
		#endregion

		#region IComponent Members

		/// <summary>
		/// Gets or sets the site of the Component.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}

		#endregion

		#region IDisposable Members

		[NonSerialized()]
		private EventHandler _disposed;

		/// <summary>
		/// Occurs when the entity is disposed.
		/// </summary>
		public event EventHandler Disposed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				_disposed += value;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				_disposed -= value;
			}
		}

		/// <summary>
		/// Releases the references held by this entity.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent collection reference is dropped before the Disposed event so handlers no
			// longer reach the collection through this row.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Raises the Disposed event when disposing.
		/// </summary>
		/// <param name="disposing">true to release managed resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = _disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		#endregion
		
		#region ToString Method
		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the current <see cref="System.Object"/>.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents the current <see cref="System.Object"/>.
		/// </returns>
		/// <remarks>
		/// Override of System.Object.ToString() method
		/// </remarks>
		public override string ToString()
		{
			// Placeholder 5 is the type name and 4 is the line break; the error line is added only
			// when Error is not empty.
			return string.Format(CultureInfo.InvariantCulture,
				"{5}{4}- No: {0}{4}- UserName: {1}{4}- TanggalLogin: {2}{4}- TanggalLogout: {3}{4}{6}",
				this.No,
				(this.UserName==null) ? String.Empty : this.UserName.ToString(),
				(this.TanggalLogin==null) ? string.Empty : this.TanggalLogin.ToString(),
				(this.TanggalLogout==null) ? string.Empty : this.TanggalLogout.ToString(),
				Environment.NewLine,
				this.GetType(),
				this.Error.Length==0 ? String.Empty : String.Format("- Error: {0}\n", this.Error));
		}
		#endregion ToString Method

		#endregion
		
		#region Private Methods
		/// <summary>
		/// OnColumnChanging Event
		/// </summary>
		/// <param name="column"><see cref="LogColumn"/> that is changing</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OnColumnChanging(LogColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// OnColumnChanged Event
		/// </summary>
		/// <param name="column"><see cref="LogColumn"/> that has been changed</param>		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OnColumnChanged(LogColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// OnColumnChanging Event
		/// </summary>
		/// <param name="column"><see cref="LogColumn"/> that is changing</param>
		/// <param name="value">Value of the column</param>
		public virtual void OnColumnChanging(LogColumn column, object value)
		{
		    // A tracked row that is not newly added leaves the entity manager's cache before its
		    // first value changes, unless TrackChangedEntities is set, so the cache does not hand
		    // out a row whose values differ from the stored ones.
		    if(this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)			
				EntityManager.StopTracking(this.entityTrackingKey);					
			if(!SuppressEntityEvents)
			{
				LogEventHandler handler = _columnChanging;
				if(handler != null)
				{
					handler(this, new LogEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// OnColumnChanged Event
		/// </summary>
		/// <param name="column"><see cref="LogColumn"/> that has been changed</param>
		/// <param name="value">Value of the column</param>
		public virtual void OnColumnChanged(LogColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				LogEventHandler handler = _columnChanged;
				if(handler != null)
				{
					handler(this, new LogEventArgs(column, value));
				}
				OnEntityChanged();
			}	
		}
		#endregion

		#region EntityLogData class
		/// <summary>
		/// 
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class LogEntityData : System.ICloneable, ICloneableEx
		{
			/// <summary>
			/// Holds values for No column
			/// </summary>
			public System.Int32 No;
			
			/// <summary>
			/// Clone a new instance of the class.
			/// </summary>
			/// <returns></returns>
			/// <remarks>No references to the original object are made</remarks>
			public object Clone()
			{
				
				LogEntityData copyData = new LogEntityData();
				
				copyData.No = this.No;
				copyData.UserName = this.UserName;
				copyData.TanggalLogin = this.TanggalLogin;
				copyData.TanggalLogout = this.TanggalLogout;
				// The entity state travels with the data, so undo and cancel also restore it.
				copyData.EntityState = this.EntityState;
				
				return copyData;
			}

			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
				LogEntityData copyData = new LogEntityData();
				
				copyData.No = this.No;
				copyData.UserName = this.UserName;
				copyData.TanggalLogin = this.TanggalLogin;
				copyData.TanggalLogout = this.TanggalLogout;
				copyData.EntityState = this.EntityState;
				
				return copyData;
			}

			/// <summary>
			/// The current <see cref="DBtiketTool.Entities.EntityState"/>
			/// </summary>
			/// <remarks>Added, by default</remarks>
			private EntityState currentEntityState = DBtiketTool.Entities.EntityState.Added;

			[XmlIgnore()]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			/// <summary>
			/// Holds values for UserName column
			/// </summary>
			public System.String UserName = null;
			
			/// <summary>
			/// Holds values for TanggalLogin column
			/// </summary>
			public System.Nullable<System.DateTime> TanggalLogin = null;
			
			/// <summary>
			/// Holds values for TanggalLogout column
			/// </summary>
			public System.Nullable<System.DateTime> TanggalLogout = null;
			
		}
		#endregion
		
		#region Identity
		/// <summary>
		/// Gets the <see cref="LogKey"/> object for the primary key of the 'tblLog' table.
		/// </summary>
		/// <seealso cref="DBtiketTool.Entities.IEntityId{LogKey}.EntityId" />
		[XmlIgnore()]
		public virtual LogKey EntityId
		{
			get
			{				
				if(this._entityId == null)
				{
					this._entityId = new LogKey(this);
				}
				return this._entityId;
			}
			set
			{
				// Assigning a key also binds it back to this entity; a null clears the key, and
				// the next read creates a new one.
				if(value != null)
				{
					value.Entity = this;
				}
			    this._entityId = value;
			}
		}
		#endregion Identity

		#region ILog Members

		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
		    get
		    {
                // The state lives in the data object, so swapping entityData on cancel or undo
                // swaps the state with it.
                return entityData.EntityState;
		    }
		    set
		    {
                entityData.EntityState = value;
		    }
		}

        /// <summary>
        /// Gets or sets the tracking key for this entity.
        /// </summary>
        /// <seealso cref="DBtiketTool.Entities.EntityBase.EntityTrackingKey" />
        [XmlIgnore()]
        public override string EntityTrackingKey
        {
            get
            {
                // The key is built once from No, e.g. No 42 gives "Log|42", and is cached;
                // changing No later does not change an already built key, so StopTracking in
                // OnColumnChanging uses the key the row was tracked under.
                if(this.entityTrackingKey == null)
                    this.entityTrackingKey = new StringBuilder("Log").Append("|").Append(this.No.ToString()).ToString();

                return this.entityTrackingKey;
            }
            set
            {
                // A null value is ignored so the key is never cleared; the getter always returns a
                // key.
                if(value != null)
                    this.entityTrackingKey = value;
            }
		}
		#endregion

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
	#endregion
}
#endregion
