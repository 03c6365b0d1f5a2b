using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Entities
{
#region TbKapalBase
	/// <summary>
	/// This class is the base class for any <see cref="TbKapal"/> implementation.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	[System.ComponentModel.DataObject]
	public abstract class TbKapalBase : EntityBase, ITbKapal, System.ComponentModel.IEditableObject, IEntityId<TbKapalKey>, System.ICloneable, ICloneableEx
	{
		/// <summary>
		/// Constructs a new instance of the <see cref="TbKapalBase"/> class.
		/// </summary>
		public TbKapalBase()
		{
			entityData = new TbKapalEntityData();
			this.backupData = null;
		}	

		/// <summary>
		/// Constructs a new instance of the <see cref="TbKapalBase"/> class.
		/// </summary>
		public TbKapalBase(string _idKapal, string _kode, string _nama)
		{
			entityData = new TbKapalEntityData();
			this.backupData = null; 
			
			this.IdKapal = _idKapal;
			this.Kode = _kode;
			this.Nama = _nama;
		}

		/// <summary>
		/// Constructs a new instance of the <see cref="TbKapal"/> class.
		/// </summary>
		public static TbKapal CreateTbKapal(string _idKapal, string _kode, string _nama)
		{
			TbKapal newTbKapal = new TbKapal();
			newTbKapal.IdKapal = _idKapal;
			newTbKapal.Kode = _kode;
			newTbKapal.Nama = _nama;
			return newTbKapal;
		}		
		#region Data Properties

		/// <value>This type is varchar</value>		
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(true, false, false, 50)]
		public virtual string IdKapal
		{
			set
			{ if (entityData.IdKapal != value)
				{
					// The changing event carries the old value and the changed event carries the
					// new one, so handlers can see both sides of the edit.
					this.OnColumnChanging(TbKapalColumn.IdKapal, entityData.IdKapal);
					entityData.IdKapal = value;
					// The key object is updated too, so EntityId always mirrors IdKapal. Reading
					// EntityId here creates the key lazily on first change.
					EntityId.IdKapal = value;
					// Only Unchanged moves to Changed; Added and Deleted are kept, so a new row
					// still inserts rather than updates.
					if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					
					// This also notifies the parent collection through OnEntityChanged, unless
					// events are suppressed or an edit transaction is open.
					this.OnColumnChanged(TbKapalColumn.IdKapal, entityData.IdKapal);
					this.OnPropertyChanged("IdKapal");
				}
			}
			get { return entityData.IdKapal; }
		}

		/// <summary>
		/// The original DB value
		/// </summary>		
		[Browsable(false)]
		public virtual string OriginalIdKapal
		{
			get { return entityData.OriginalIdKapal; }
			set { entityData.OriginalIdKapal = value; }
		}
		
		/// <value>This type is varchar</value>		
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		public virtual string Kode
		{
			set
			{ if (entityData.Kode != value)
				{
					this.OnColumnChanging(TbKapalColumn.Kode, entityData.Kode);
					entityData.Kode = value;
					if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					
					this.OnColumnChanged(TbKapalColumn.Kode, entityData.Kode);
					this.OnPropertyChanged("Kode");
				}
			}
			get { return entityData.Kode; }
		}

		/// <value>This type is varchar</value>		
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		public virtual string Nama
		{
			set
			{ if (entityData.Nama != value)
				{
					this.OnColumnChanging(TbKapalColumn.Nama, entityData.Nama);
					entityData.Nama = value;
					if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					
					this.OnColumnChanged(TbKapalColumn.Nama, entityData.Nama);
					this.OnPropertyChanged("Nama");
				}
			}
			get { return entityData.Nama; }
		}
		#endregion
		

		#region Source Foreign Key Property

		/// <summary>
		/// Represents the collection of TbHargaTiketKapal objects for the
		/// KodeKapal foreign key.
		/// </summary>
		/// <seealso cref="TbHargaTiketKapal"/>
		[BindableAttribute(BindableSupport.Yes)]
		public virtual TList<TbHargaTiketKapal> TbHargaTiketKapalCollection
		{
			get {return entityData.TbHargaTiketKapalCollection ; }
			set {entityData.TbHargaTiketKapalCollection = value;}
		}

		#endregion
		
		#region ValidationRules
	
		/// <summary>
		/// Adds validation rules for this object.
		/// </summary>
		/// <remarks>
		/// Override this method to add validation rules to the <see cref="ValidationRules"/> property.
		/// </remarks>
		protected override void AddValidationRules()
		{
			// IdKapal is the key column and must not be null; the length limits of 50 match the
			// DataObjectField sizes.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdKapal", "Id Kapal"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,  new CommonRules.MaxLengthRuleArgs("IdKapal", "Id Kapal", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,  new CommonRules.MaxLengthRuleArgs("Kode", "Kode", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,  new CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
		
		} // End Custom Validation method



		#endregion

	#region Properties

		/// <summary>
		/// Gets the name of the parent entity from which this entity extends.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "TbKapal"; }
		}
		
		/// <summary>
		/// Gets the name of all the columns in the IDataReader
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns 
		{
			get 
			{
				// These are the reader column names; note "IDKapal" differs in case from the
				// IdKapal property.
				return new String[] {"IDKapal", "Kode", "Nama"};
			} 
		}

		#endregion "Data Properties"			

	#region Methods

		#region BeginEdit, CancelEdit, and EndEdit Member

		/// <summary>
		/// Occurs when a row edit operation is canceled. 
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
            if (!SuppressEntityEvents)
            {
                CancelAddNewEventHandler handler = CancelAddNew;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                } // if
            } // if				
		} // OnCancelAddNew		

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so only the state from the first call is backed
			// up.
			if(!inTxn)
			{
				this.backupData = entityData.Clone() as TbKapalEntityData;
				inTxn = true;
			}
		} // BeginEdit

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// Copy back the data from the backup data.
				entityData = this.backupData;
				backupData = null;
				inTxn = false;
			
				// A row added through binding and then cancelled is removed from its list, just as
				// a grid discards a new row.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						parentCollection.Remove(this as TbKapal);
				}
			}
		} // CancelEdit
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if( inTxn)
			{
				backupData = null;

				// When nothing is dirty the state is left as it is, but bindingIsNew is still
				// cleared below.
				if(IsDirty)
				{
				  if(bindingIsNew)
				   {
				      // A new bound row that was edited becomes Added so that it will be inserted.
				      this.EntityState = EntityState.Added;
  				      this.bindingIsNew = false;
				   }				   
				   else
					{
						if(this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
				}
				this.bindingIsNew = false;
				inTxn = false;
			}
		} // EndEdit

		
		#endregion EndEdit, CancelEdit, and EndEdit Event Handlers

		/// <summary>
		/// Gets or Sets the ParentCollection for this Entity
		/// </summary>
		/// <value>The parent collection.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<TbKapal>; }
		}
		
		private void OnEntityChanged()
		{
			// Events raised inside an edit transaction are not sent to the parent collection until
			// after EndEdit.
			if (!this.SuppressEntityEvents && !inTxn && parentCollection != null) {
				parentCollection.EntityChanged(this as TbKapal);
			}
		} // OnEntityChanged
		

		#region Copy Members

		/// <summary>
		/// Copies the values from the current instance to a new instance of the <see cref="TbKapal"/> class.
		/// </summary>
		/// <returns>A new instance of the <see cref="TbKapal"/> class with copied values from the current instance.</returns>
		protected virtual TbKapal Copy(IDictionary existingCopies)
		{			
			if(existingCopies == null)
			{
			  existingCopies = new Hashtable();
			}
			TbKapal _tbKapal = new TbKapal();
			// The source is registered before its children are copied, so a child that points back
			// to this entity reuses the copy instead of recursing forever.
			existingCopies.Add(this, _tbKapal);
			// Events are suppressed so the setters do not raise change notifications on the copy.
			_tbKapal.SuppressEntityEvents = true;
			_tbKapal.IdKapal = this.IdKapal;
			_tbKapal.OriginalIdKapal = this.OriginalIdKapal;
			_tbKapal.Kode = this.Kode;
			_tbKapal.Nama = this.Nama;
			_tbKapal.TbHargaTiketKapalCollection = (TList<TbHargaTiketKapal>) MakeCopyOf(this.TbHargaTiketKapalCollection, existingCopies);
			// The state is copied last because the setters above move a fresh copy from Added only
			// when it is Unchanged, and this overwrites whatever they set.
			_tbKapal.EntityState = this.EntityState;
			_tbKapal.SuppressEntityEvents = false;
			return _tbKapal; 
		}
		
		/// <summary>
		/// Copies the values from the current instance to a new instance of the <see cref="TbKapal"/> class.
		/// </summary>
		/// <returns>A new instance of the <see cref="TbKapal"/> class with copied values from the current instance.</returns>
		public virtual TbKapal Copy()
		{
			return Copy(null);
		}		
		
		#region ICloneable Members
		
		/// <summary>
		/// Performs a shallow copy of this entity.
		/// </summary>
		/// <returns>A shallow copy of this object.</returns>
		public object Clone()
		{
			// Despite its summary, this shares Copy's path, which clones the child collection as
			// well.
			return this.Copy(null);
		}					
		
		#endregion
		
		/// <summary>
		/// Clones this entity deeply using the <see cref="DBtiketTool.Entities.EntityHelper"/> class.
		/// </summary>
		/// <returns>A deep copy of this entity.</returns>
		public virtual TbKapal DeepCopy()
		{
			return EntityHelper.Clone(this as TbKapal) as TbKapal;
		}	

		#region ICloneableEx Members
	
		/// <summary>
		/// A Clone variation for serialization.
		/// </summary>
		/// <param name="existingCopies">Existing copies of this object for tracking circular logic.</param>
		/// <returns>A shallow copy of this object.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Makes a copy of the specified object.
		/// </summary>
		/// <param name="x">The source object to copy.</param>
		/// <exception cref="NotSupportedException">Object Does Not Implement the ICloneable Interface.</exception>
		/// <returns>A Copy of the specified object.</returns>
		public static object MakeCopyOf(object x)
		{
			if ( x == null ) 
			{
				return null;
			} // if
					
			if ( x is ICloneable )
			{	
				return ((ICloneable)x).Clone();
			} // if

			// Null gives null; any other object that does not implement ICloneable throws.
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");

		} // MakeCopyOf

		/// <summary>
		/// Makes a copy of the specified object.
		/// </summary>
		/// <param name="x">The source object to copy.</param>
		/// <param name="existingCopies">Existing copies of this object for tracking circular logic.</param>
		/// <exception cref="NotSupportedException">Object Does Not Implement the ICloneable or IClonableEx Interface.</exception>
		/// <returns>A Copy of the specified object.</returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if ( x == null ) 
			{
				return null;
			} // if
			
			// Try to use IClonableEx.				
			if ( x is ICloneableEx )
			{
				// ICloneableEx is preferred because it passes on the map of existing copies, which
				// guards against cycles; plain Clone does not.
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			
			// IClonableEx is not supported, fall back to the standard interface.
			if ( x is ICloneable )
			{
				return ((ICloneable)x).Clone();
			} // if
					

			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");

		} // MakeCopyOf		
		
		#endregion		


		#endregion Copy Members

		#region Data Properties
	
		#region AcceptChanges

		/// <summary>
		/// Commits all the changes made to this row since the last time AcceptChanges was called.
		/// </summary>
		///<remarks>
		/// Resets the original data to the current values.
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			                        
			// The snapshot is taken after the base class commits, so the committed values become
			// the new baseline for IsPropertyChanged and CancelChanges.
			this._originalData = null;
			this._originalData = entityData.Clone() as TbKapalEntityData;
		}		
		#endregion

		#region CancelChanges
		/// <summary>
		/// Rolls back all the changes made to this object.
		/// </summary>
		public override void CancelChanges()
		{
			System.ComponentModel.IEditableObject obj = this;
			// An open edit transaction is rolled back first, so the restore below starts from a
			// consistent state.
			obj.CancelEdit();

			// With no snapshot, the current values are kept.
			if(this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as TbKapalEntityData;
			}
		}
		#endregion
		
		/// <summary>
		/// Determines whether the value of the specified column has changed.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>
		///		<c>true</c>, if the property has changed
		///		<br/><c>false</c>, otherwise.
		/// </returns>
		public bool IsPropertyChanged(TbKapalColumn column)
		{
			bool retVal = false;
			
			switch (column)
			{
				case TbKapalColumn.IdKapal:
					// These reads need a snapshot: before AcceptChanges has run, _originalData is
					// null and this throws NullReferenceException.
					retVal = entityData.IdKapal != _originalData.IdKapal;
					break;
				case TbKapalColumn.Kode:
					retVal = entityData.Kode != _originalData.Kode;
					break;
				case TbKapalColumn.Nama:
					retVal = entityData.Nama != _originalData.Nama;
					break;
				default:
					break;
			}
			return retVal;
		} // IsPropertyChanged		

		/// <summary>
		/// Determines whether any data in this entity has changed.
		/// </summary>
		/// <returns>
		///		<c>true</c>, if any properties have changed
		///		<br/><c>false</c>, otherwise.
		/// </returns>
		public bool HasDataChanged()
		{
			bool retVal = false;
			
			// Like IsPropertyChanged, this needs AcceptChanges to have run at least once, or
			// _originalData is null.
			retVal = retVal || entityData.IdKapal != _originalData.IdKapal;
			retVal = retVal || entityData.Kode != _originalData.Kode;
			retVal = retVal || entityData.Nama != _originalData.Nama;
			return retVal;
		} // HasDataChanged
		
		/// <summary>
		/// Creates an <see cref="TbKapal"/> object representing all of the original data for this entity.
		/// </summary>
		/// <returns>An <see cref="TbKapal"/> object.</returns>
		public TbKapal GetOriginalEntity()
		{
			if (_originalData != null)
				return TbKapal.CreateTbKapal(_originalData.IdKapal,  _originalData.Kode,  _originalData.Nama);
			else
				return (TbKapal) this.Clone();
		} // GetOriginalEntity
		
		#endregion

		#region Equals

		/// <summary>
		/// Determines whether the specified <see cref="Object"/> is equal to the current <see cref="Object"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="Object"/> to compare with the current <see cref="Object"/>.</param>
		/// <returns><c>true</c> if the specified <see cref="Object"/> is equal to the current <see cref="Object"/>; othewise, <c>false</c>.</returns>
	    public override bool Equals(object Object1)
		{
            // Equality compares IdKapal, Kode and Nama only; EntityState and the child collection
            // are ignored.
            if (Object1 != null && Object1 != System.DBNull.Value && Object1 is TbKapalBase)
    			return ValueEquals(this, (TbKapalBase)Object1);
    		else
    			return false;
		}

		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="GetHashCode()"/> is suitable for use in hashing 
		/// algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>A hash code for the current <see cref="Object"/>.</returns>
	    public override int GetHashCode()
        {
            // Because the hash uses mutable fields,
            // changing them while the entity sits in a hash set or dictionary loses it there.
            return ( ((IdKapal == null) ? System.String.Empty : IdKapal).GetHashCode() ^ ((Kode == null) ? System.String.Empty : Kode.ToString()).GetHashCode() ^ ((Nama == null) ? System.String.Empty : Nama.ToString()).GetHashCode() );
        } // GetHashCode
	    
		/// <summary>
		///		Determines whether the specfied <see cref="TbKapalBase"/> is equal to the current <see cref="TbKapal"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="TbKapalBase"/> to compare with the current <see cref="TbKapal"/>.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="TbKapal"/> is equal to the current <see cref="TbKapal"/>; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(TbKapalBase toObject)
		{
			if (toObject == null) return false;
			return TbKapalBase.ValueEquals(this, toObject);		
		} // Equals		
		
		/// <summary>
		/// Determines whether the specified TbKapalBase instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first <see cref="TbKapalBase"/> to compare.</param> 
		/// <param name="Object2">The second <see cref="TbKapalBase"/> to compare. </param>
		/// <returns><c>true</c> if the objects are considered equal, <c>false</c> if they are not.</returns>
		public static bool ValueEquals(TbKapalBase Object1, TbKapalBase Object2)
		{
			bool bEquals = false;
			
			if (Object1 == null && Object2 == null)
				return true;
			
			// The XOR is true when exactly one side is null, so that case is unequal.
			if (Object1 == null ^ Object2 == null)
				return false;

			bEquals = true;
			
			if (Object1.IdKapal != Object2.IdKapal) bEquals = false;
			// Two null values count as equal; null against a value counts as unequal.
			if (Object1.Kode != null && Object2.Kode != null)
			{
				if (Object1.Kode != Object2.Kode) bEquals = false;
			}
			else if (Object1.Kode == null ^ Object2.Kode == null)
			{
				bEquals = false;
			}
			if (Object1.Nama != null && Object2.Nama != null)
			{
				if (Object1.Nama != Object2.Nama) bEquals = false;
			}
			else if (Object1.Nama == null ^ Object2.Nama == null)
			{
				bEquals = false;
			}


            return bEquals;
		} // ValueEquals

		#endregion

		#region IComponent Members

		/// <summary>
		/// Gets or sets the <see cref="ISite"/> of the <see cref="TbKapal"/>.
		/// </summary>
		/// <value></value>
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Occurs when the component is disposed by a call to the Dispose() method.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Disposes the object by de-referencing the <see cref="parentCollection"/>.
		/// </summary>
		public virtual void Dispose()
        {
            // The link to the parent list is dropped before Disposed is raised, so handlers see an
            // entity that is already detached.
            this.parentCollection = null;	
            
			Dispose(true);
			GC.SuppressFinalize(this);
        } // Dispose

		/// <summary>
		/// Disposes the object raising the <see cref="Disposed"/> event.
		/// </summary>
		/// <param name="disposing">If <c>true</c>, the <see cref="Disposed"/> event is raised.</param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		} // Dispose
		
		#endregion
		
		#region IEntityId<TbKapalKey>

		/// <summary>
		/// Returns the <see cref="TbKapalKey"/> that uniquely identifies this entity.
		/// </summary>
		[XmlIgnore]
		public virtual TbKapalKey EntityId
		{
			get {
				  if (_entityId == null)
				  {
					  _entityId = new TbKapalKey(this);
				  }
				  return _entityId;
				}
			// The assigned key is bound back to this entity, so later key changes write through to
			// IdKapal.
			set { if (value != null) value.Entity = this; _entityId = value; }
		} // EntityId

		/// <summary>
		/// Gets or sets the current <see cref="DBtiketTool.Entities.EntityState"/> of the entity.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override EntityState EntityState
		{    
			get { return entityData.EntityState; }
			set { entityData.EntityState = value;}
		} // EntityState
		
		/// <summary>
		/// Sets the EntityTrackingKey used by the <see cref="DBtiketTool.Entities.EntityManager"/>.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			set { if (value != null)	entityTrackingKey = value; }
			get {
			  if(entityTrackingKey == null)
				entityTrackingKey = new StringBuilder("TbKapal").Append("|").Append(this.IdKapal.ToString()).ToString();
			  return entityTrackingKey;
			}
		}

		#endregion

		/// <summary>
		/// Returns a string representation of this <see cref="TbKapal"/>.
		/// </summary>
		/// <returns>
		/// A <see cref="String"/> that represents the current <see cref="TbKapal"/>.
		/// </returns>
	    public override string ToString()
	    {
			return (string.Format(CultureInfo.InvariantCulture, "{4}{3}- IdKapal: {0}{3}- Kode: {1}{3}- Nama: {2}{3}{5}",
					IdKapal,(Kode == null) ? string.Empty : Kode.ToString(),(Nama == null) ? string.Empty : Nama.ToString(),Environment.NewLine, this.GetType(), this.Error.Length == 0 ? string.Empty : "- Error: " + this.Error + "\n"));
	    } // ToString


		#endregion

	#region OnColumnChange

		/// <summary>
		/// Occurs when a column change is in progress.
		/// </summary>
		/// <remarks>Setting the Value property of one of this object's properties will raise this event.</remarks>
		[field:NonSerialized]
		public event TbKapalEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs when a column change has been actuated.
		/// </summary>
		/// <remarks>Setting the Value property of one of this object's properties will raise this event.</remarks>
		[field:NonSerialized]
		public event TbKapalEventHandler ColumnChanged;

		/// <summary>
		/// Called when a column change is in progress.
		/// </summary>
		/// <param name="column">The column which had its value changed.</param>
		public virtual void OnColumnChanging(TbKapalColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Called when a column change is complete.
		/// </summary>
		/// <param name="column">The column which had its value changed.</param>
		public virtual void OnColumnChanged(TbKapalColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Called when a column change is in progress.
		/// </summary>
		/// <param name="column">The column which had its value changed.</param>
		/// <param name="value">The value that is being changed.</param>
		public virtual void OnColumnChanging(TbKapalColumn column, object value)
		{
		    // Reset Entity Tracking Key
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
			    EntityManager.StopTracking(entityTrackingKey);
			
            if (!this.SuppressEntityEvents)
            {
                TbKapalEventHandler handler = ColumnChanging;
                if (handler != null)
                    handler(this, new TbKapalEventArgs(column, value));
            }            
		}
		
		/// <summary>
		/// Called when a column change is complete.
		/// </summary>
		/// <param name="column">The column which had its value changed.</param>
		/// <param name="value">The value that was changed.</param>
		public virtual void OnColumnChanged(TbKapalColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TbKapalEventHandler handler = ColumnChanged;
				if (handler != null)
					handler(this, new TbKapalEventArgs(column, value));
				
				this.OnEntityChanged();
			}
		} // OnColumnChanged
		

		/// <summary>
		///  Serves as a Data Transfer Object (DTO) for an <see cref="TbKapal"/> object.	
		/// </summary>
		/// <remarks>This class supports the DeepCopy operation. </remarks>
		/// <exclude/>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbKapalEntityData : ICloneable, ICloneableEx
		{
			public string IdKapal;
			public string OriginalIdKapal;
			
			private TList<TbHargaTiketKapal> _tbHargaTiketKapalKodeKapal;
            
			public TList<TbHargaTiketKapal> TbHargaTiketKapalCollection
			{
				get
				{
					if ( _tbHargaTiketKapalKodeKapal == null )
					{
						_tbHargaTiketKapalKodeKapal = new TList<TbHargaTiketKapal>();
					} 
					return _tbHargaTiketKapalKodeKapal; 
				}
				
				set	{ _tbHargaTiketKapalKodeKapal = value; }
			}

			
	        /// <summary>
        	/// Performs a shallow copy of this DTO
        	/// </summary>
        	/// <returns>A shallow copy of this DTO.</returns>
			public object Clone()
			{
				TbKapalEntityData retVal = new TbKapalEntityData();

				retVal.IdKapal = this.IdKapal;
				retVal.OriginalIdKapal = this.OriginalIdKapal;
				retVal.Kode = this.Kode;
				retVal.Nama = this.Nama;
				// The collection is copied only if it was ever created, so the getter's lazy
				// creation does not force an empty list into the clone.
				if(_tbHargaTiketKapalKodeKapal != null)
					retVal.TbHargaTiketKapalCollection	= (TList<TbHargaTiketKapal>) TbKapalBase.MakeCopyOf(this.TbHargaTiketKapalCollection);

        		retVal.EntityState = this.EntityState;

 				return retVal;
			} // Clone method

	        /// <summary>
        	/// Performs a shallow copy of this DTO.
        	/// </summary>
        	/// <param name="existingCopies">A dictionary containing a key value pair of important fields to track.</param>
        	/// <returns>A shallow copy of this DTO.</returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if ( existingCopies == null )
					existingCopies = new System.Collections.Hashtable();

				TbKapalEntityData retVal = new TbKapalEntityData();

				retVal.IdKapal = this.IdKapal;
				retVal.OriginalIdKapal = this.OriginalIdKapal;
				retVal.Kode = this.Kode;
				retVal.Nama = this.Nama;
				retVal.TbHargaTiketKapalCollection	= (TList<TbHargaTiketKapal>) TbKapalBase.MakeCopyOf(this.TbHargaTiketKapalCollection, existingCopies);

        		retVal.EntityState = this.EntityState;

 				return retVal;
			} // Clone method
						
			/// <summary>
			/// Gets and Sets the current <see cref="DBtiketTool.Entities.EntityState"/> of the entity.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState;}
				set { currentEntityState = value; }
			}
			
			/// <value>This type is varchar</value>
			public string Kode = null;
			
			
			/// <value>This type is varchar</value>
			public string Nama = null;
			
			/// <summary>
			/// A new data object starts as Added, so newly built entities are treated as inserts
			/// until their state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		} // TbKapalEntityData class

	#endregion 

		#region IComponent Members
		private ISite _site = null;
		#endregion

		#region Transactions
				
		private bool inTxn = false;

		#endregion


	/// <summary>
	/// The parent list is not serialized, so a deserialized entity has no parent collection and
	/// raises no collection notifications.
	/// </summary>
	[NonSerialized]
	private TList<TbKapal> parentCollection;		

		/// <summary>
		/// Refers to the details in the current transaction.
		/// </summary>
		private TbKapalEntityData backupData;		
		
		private string entityTrackingKey;
		private TbKapalEntityData entityData;

		 /// <summary>
		/// Holds the original values when an entity loads
		/// </summary>
		private TbKapalEntityData _originalData;
		
		private TbKapalKey _entityId;		

#region CancelAddNewEventHandler Declarations		
		///<summary>
		/// A delegate used to hook up CancelAddNew Events.
		/// </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The event data.</param>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
#endregion


		}
		#endregion TbKapalBase

#region TbKapal
	/// <summary>
	/// An object representation of the 'TbKapal' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbKapal : TbKapalBase
	{
	
		#region Constructors
		/// <summary>
		/// Default constructor
		/// Constructs a new instance of the <see cref="TbKapal"/> class.
		/// </summary>
		public TbKapal() : base(){}
				
		#endregion

	}
	#endregion TbKapal
}
