#region Using Directives

using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Security.Permissions;
using System.Data;
using System.Text;
using System.Globalization;
using System.Collections;
using System.Runtime.CompilerServices;

#endregion

namespace DBtiketTool.Entities
{
	#region TbAkSubKatCoaBase Class
	/// <summary>
	/// This class is the base class for the <see cref="TbAkSubKatCoa"/> class.
	///</summary>
	[Serializable, CLSCompliant(true)]
	[System.ComponentModel.DataObject]	
	public abstract class TbAkSubKatCoaBase : EntityBase, ITbAkSubKatCoa, IEntityId<TbAkSubKatCoaKey>, System.IComparable, System.ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{
		#region Delegates
		/// <summary>
		/// CancelAddNewEventHandler
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);		
		#endregion

		#region Change Property 
		/// <summary>
		/// 
		///</summary> 
		[System.ComponentModel.DataObjectField(true, false, false, 50)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		public virtual string IdSubKategori
		{
			get
			{
				return entityData.IdSubKategori;
			}

			set
			{
				// Setting the same value again does nothing: no state change, no events and no
				// tracking removal.
				if(entityData.IdSubKategori == value)
					return;

				// The changing event is passed the old value, while the changed event below gets
				// the new one.
				OnColumnChanging(TbAkSubKatCoaColumn.IdSubKategori, entityData.IdSubKategori);
				entityData.IdSubKategori = value;
				// The key object mirrors this column, so EntityId and the tracking key's source
				// stay in step with the data.
				EntityId.IdSubKategori = value;
				// Only an Unchanged entity becomes Changed; Added and Deleted are kept, so a new
				// row is still inserted rather than updated.
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbAkSubKatCoaColumn.IdSubKategori, entityData.IdSubKategori);				
				OnPropertyChanged("IdSubKategori");
			}
		}
		
		/// <summary>
		/// 
		///</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual string OriginalIdSubKategori
		{
			get
			{
				return entityData.OriginalIdSubKategori;
			}
			set
			{
				entityData.OriginalIdSubKategori = value;
			}
		}
		
		/// <summary>
		/// 
		///</summary> 
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdKategori
		{
			get
			{
				return entityData.IdKategori;
			}

			set
			{
				if(entityData.IdKategori == value)
					return;

				OnColumnChanging(TbAkSubKatCoaColumn.IdKategori, entityData.IdKategori);
				entityData.IdKategori = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbAkSubKatCoaColumn.IdKategori, entityData.IdKategori);				
				OnPropertyChanged("IdKategori");
			}
		}
		
		/// <summary>
		/// 
		///</summary> 
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string NamaSubKategori
		{
			get
			{
				return entityData.NamaSubKategori;
			}

			set
			{
				if(entityData.NamaSubKategori == value)
					return;

				OnColumnChanging(TbAkSubKatCoaColumn.NamaSubKategori, entityData.NamaSubKategori);
				entityData.NamaSubKategori = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbAkSubKatCoaColumn.NamaSubKategori, entityData.NamaSubKategori);				
				OnPropertyChanged("NamaSubKategori");
			}
		}
		
		#endregion
		
		#region Data Properties
		
		#region Validation	
		///<summary>
		///AddValidationRules
		///</summary>
		protected override void AddValidationRules()
		{
			// IdSubKategori is the key and must not be null; the other two columns may be null but
			// are capped at 50 characters, matching the DataObjectField lengths.
			ValidationRules.AddRule(Validation.CommonRules.NotNull,
						new Validation.ValidationRuleArgs("IdSubKategori", "Id Sub Kategori"));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength,
						new Validation.CommonRules.MaxLengthRuleArgs("IdSubKategori", "Id Sub Kategori", 50));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength,
						new Validation.CommonRules.MaxLengthRuleArgs("IdKategori", "Id Kategori", 50));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength,
						new Validation.CommonRules.MaxLengthRuleArgs("NamaSubKategori", "Nama Sub Kategori", 50));
		}
		#endregion

		#region TableName
		/// <summary>
		/// TableName Method
		///</summary>		
		[XmlIgnore, Browsable(false)]
		public override string TableName
		{
			get
			{
				return "TB_AK_SubKatCoA";
			}
		}
		#endregion
		
		#region TableColumns
		/// <summary>
		/// TableColumns Method
		///</summary>		
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// These are database column names, so the casing differs from the property names
				// (IDSubKategori against IdSubKategori).
				return new string[] {
					"IDSubKategori",
					"IdKategori",
					"NamaSubKategori"};
			}
		}
		#endregion

		///<summary>
		///CancelAddNew Event
		///</summary>
		public event TbAkSubKatCoaBase.CancelAddNewEventHandler CancelAddNew
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onCancelAddNew += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onCancelAddNew -= value; }
		}
		
		///<summary>
		///CancelAddNew Method
		///</summary>
		public void OnCancelAddNew()
		{
			// When events are suppressed, handlers are not called at all; the notification is
			// dropped, not queued.
			if(!SuppressEntityEvents)
			{
				// Copying the delegate first means a handler removed on another thread between the
				// check and the call cannot cause a null call.
				TbAkSubKatCoaBase.CancelAddNewEventHandler handler = onCancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}		
		
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the backup always holds the values from the
			// first call.
			if(!inTxn)
				{
					backupData = entityData.Clone() as TbAkSubKatCoaEntityData;
					inTxn = true;
				}
				
		}
		
		void IEditableObject.CancelEdit()
		{
			if(inTxn) 
			{
				// Restores the data snapshot as a whole, including EntityState, so changes made
				// while editing are rolled back with their state.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row created by the binding and then cancelled is removed from its collection
				// so it is not left as a blank row.
				if(bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove(this as TbAkSubKatCoa);	
				}				
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				backupData = null;
				
				// A new binding row only becomes Added if something was edited; an untouched new
				// row keeps its current state.
				if(IsDirty)
				{
					if(bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if(this.EntityState == EntityState.Unchanged)
						{
							this.EntityState = EntityState.Changed;
						}
					}
				}
				// Cleared on every path so a later edit is not treated as a new row.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		/// <summary>
		/// ParentCollection Property
		/// This is the collection that you can set to enable easier one to many
		/// parent/child navigation.
		///</summary>		
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				// Anything that is not a TList of this type is stored as null, which turns off
				// collection notifications.
				parentCollection = value as TList<TbAkSubKatCoa>;
			}
		}
		
		/// <summary>
		/// OnEntityChanged Method
		///</summary>
		void OnEntityChanged()
		{
			// Changes made inside an edit, or while events are suppressed, do not notify the
			// parent collection.
			if(!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				//fire event to parent collection that it has changed
				parentCollection.EntityChanged(this as TbAkSubKatCoa);
			}
		}
		
		#endregion
		
		#region ColumnChanging Event

		/// <summary>
		/// The ColumnChanging event is raised when a columns value is changing.
		///</summary>
		public event TbAkSubKatCoaEventHandler ColumnChanging
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onColumnChanging += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onColumnChanging -= value; }
		}
		/// <summary>
		/// The ColumnChanged event is raised after a columns value is changed.
		///</summary>
		public event TbAkSubKatCoaEventHandler ColumnChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onColumnChanged += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onColumnChanged -= value; }
		}
		#endregion
		
		#region Copy Methods
		/// <summary>
		/// Makes a copy of this object.
		/// This is shallow copy operation
		///</summary>		
		protected virtual TbAkSubKatCoa Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbAkSubKatCoa copy = new TbAkSubKatCoa();
			// The copy is registered before its fields are filled, so a cycle that reaches this
			// object again finds the copy instead of looping.
			existingCopies.Add(this, copy);			
					// Events are suppressed while the fields are set, so the copy raises no change
					// events and the state set below is not overwritten.
					copy.SuppressEntityEvents = true;
					copy.IdSubKategori = IdSubKategori;
					copy.OriginalIdSubKategori = OriginalIdSubKategori;
					copy.IdKategori = IdKategori;
					copy.NamaSubKategori = NamaSubKategori;
					// State is copied last because the setters above can move it from Unchanged to
					// Changed.
					copy.EntityState = this.EntityState;
					copy.SuppressEntityEvents = false;
			return copy;
		}
		/// <summary>
		/// Makes a copy of this object.
		/// This is shallow copy operation
		///</summary>
		public virtual TbAkSubKatCoa Copy()
		{
			return this.Copy(null);
		}
		/// <summary>
		/// Makes a copy of this object.
		///</summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		/// <summary>
		/// Makes a copy of this object.
		///</summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		/// <summary>
		/// Makes a copy of the x object
		///</summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			// Objects that are not cloneable throw instead of being shared by reference.
			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		/// <summary>
		/// Makes a copy of the x object
		///</summary>
		public static object MakeCopyOf(object x,IDictionary existingCopies)
		{
			if (x == null) return null;
			// The map-aware clone is preferred so shared references inside an object graph are
			// copied only once.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		/// <summary>
		/// Returns a deep copy of this object.
		/// </summary>
		public virtual TbAkSubKatCoa DeepCopy()
		{
			return EntityHelper.Clone<TbAkSubKatCoa>(this as TbAkSubKatCoa);
		}
		/// <summary>
		/// This method cancels the changes made to entity
		/// after the last AcceptChanges were called
		///</summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			// Any open edit is rolled back first; then the data is reset to the snapshot taken by
			// AcceptChanges.
			obj.CancelEdit();

			// With no snapshot from AcceptChanges, the current values are kept.
			if(_originalData != null)
			{
				entityData = _originalData.Clone() as TbAkSubKatCoaEntityData;
			}
		}
		/// <summary>
		/// Accepts the changes made to the entity and keeps its current values as the original values.
		/// </summary>
		public override void AcceptChanges()
		{
			// Invoke the base class AcceptChanges method
			base.AcceptChanges();
			_originalData = null;
			// A clone is stored, so later edits to entityData cannot change the saved original
			// values.
			_originalData = entityData.Clone() as TbAkSubKatCoaEntityData;
		}
		
		/// <summary>
		/// Determines if a column has changed. You must supply the column enum for
		/// the column you want to check.
		/// <see cref="TbAkSubKatCoaColumn"/>
		///</summary>
		/// <returns>true if the column has changed.</returns>
		public bool IsPropertyChanged(TbAkSubKatCoaColumn column)
		{
			switch(column)
			{
				case TbAkSubKatCoaColumn.IdSubKategori:
					// This needs a snapshot from AcceptChanges; if _originalData is null this
					// throws.
					return entityData.IdSubKategori != _originalData.IdSubKategori;
				case TbAkSubKatCoaColumn.IdKategori:
					return entityData.IdKategori != _originalData.IdKategori;
				case TbAkSubKatCoaColumn.NamaSubKategori:
					return entityData.NamaSubKategori != _originalData.NamaSubKategori;
			}
			
			// Any column value not listed above is reported as unchanged.
			return false;		
		}
		
		/// <summary>
		/// Determines if the entity has changed any of its data.
		///</summary>
		/// <returns>true if the data is changed. This method does not check child data.</returns>
		public bool HasDataChanged()
		{
			bool retVal = false;
			
			// Like IsPropertyChanged, this needs _originalData to be set first.
			retVal = retVal || entityData.IdSubKategori != _originalData.IdSubKategori;
			retVal = retVal || entityData.IdKategori != _originalData.IdKategori;
			retVal = retVal || entityData.NamaSubKategori != _originalData.NamaSubKategori;
						
			return retVal;
		}
		/// <summary>
		/// This Method will return the entity's original values
		///</summary>
		/// <returns>A new TbAkSubKatCoa object</returns>
		public TbAkSubKatCoa GetOriginalEntity()
		{
			if( _originalData != null )
				return TbAkSubKatCoa.CreateTbAkSubKatCoa(_originalData.IdSubKategori, _originalData.IdKategori, _originalData.NamaSubKategori);
			else
				return (TbAkSubKatCoa)this.Clone();
					}
		#endregion

		#region String Properties

		#endregion

		#region Value comparer
		/// <summary>
		/// Compares this instance to a specified object and returns an indication of their relative values.
		///</summary>
		/// <param name="Object1">An instanc to compare</param>
		/// <returns>True is both instance are the same</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to an entity.
			if(Object1 != null && Object1 != System.DBNull.Value && Object1 is TbAkSubKatCoaBase)
				return ValueEquals(this, (TbAkSubKatCoaBase) Object1);
			else
				return false;
		}
			
		/// <summary>
		/// Returns the HashCode for this instance
		///</summary>
		/// <returns>Integer hash code</returns>
		public override int GetHashCode()
		{
			// Every column hashes as empty text when null.
			return
				(this.IdSubKategori == null ? string.Empty : this.IdSubKategori).GetHashCode()^(this.IdKategori == null ? string.Empty : this.IdKategori.ToString()).GetHashCode()^(this.NamaSubKategori == null ? string.Empty : this.NamaSubKategori.ToString()).GetHashCode();
		}

		/// <summary>
		/// Compares this instance to a specified TbAkSubKatCoa object and returns an indication of their relative values.
		///</summary>
		/// <param name="toObject">A TbAkSubKatCoa object to compare</param>
		///<returns>True if both objects are the same</returns>
		public virtual bool Equals(TbAkSubKatCoaBase toObject)
		{
			if (toObject == null)
				return false;

			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares this instance to a specified entity and returns an indication of their relative values.
		///</summary>
		/// <param name="Object1">An instance to compare</param>
		/// <param name="Object2">An instance to compare</param>
		///<returns>True if both objects are the same</returns>
		public static bool ValueEquals(TbAkSubKatCoaBase Object1,TbAkSubKatCoaBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;

			// XOR is true when exactly one argument is null.
			if (Object1 == null ^ Object2 == null)
				return false;

			bool equalData = true;
			if(Object1.IdSubKategori != Object2.IdSubKategori) equalData = false;
			// Two nulls count as equal; null against any value, even empty text, counts as
			// different.
			if( Object1.IdKategori != null && Object2.IdKategori != null )
			{
			    if(Object1.IdKategori != Object2.IdKategori) equalData = false;
			}
			else 
			{
			    if(!(Object1.IdKategori == null  && Object2.IdKategori == null )) equalData = false;
			}
			if( Object1.NamaSubKategori != null && Object2.NamaSubKategori != null )
			{
			    if(Object1.NamaSubKategori != Object2.NamaSubKategori) equalData = false;
			}
			else 
			{
			    if(!(Object1.NamaSubKategori == null  && Object2.NamaSubKategori == null )) equalData = false;
			}
			return equalData;
		}		
#endregion		

		#region Source Code

		/// <summary>
		/// CompareTo
		///</summary>
		public virtual int CompareTo(object obj)
		{
			throw new System.NotImplementedException();
		}
		
		#endregion		


		#region Simple Properties

		#region IComponent Members

		/// <summary>
		/// Gets or sets the <see cref="T:System.ComponentModel.ISite"></see> associated with the <see cref="T:System.ComponentModel.Component"></see>.
		/// </summary>
		/// <returns>
		/// The <see cref="T:System.ComponentModel.ISite"></see> object associated with the component; or null, if the component does not have a site.
		/// </returns>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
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
		#endregion

		#region IDisposable Members
		
		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="M:System.ComponentModel.Component.Dispose"></see> method.
		/// </summary>
		public event EventHandler Disposed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onDisposed += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onDisposed -= value; }
		}
		
		/// <summary>
		/// Releases all resources used by the <see cref="T:System.ComponentModel.Component"></see>.
		/// </summary>
		public virtual void Dispose()
		{
			parentCollection = null;
			Dispose(true);
			//Suppress the Finalize call. 		
			System.GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases all resources used by the <see cref="T:System.ComponentModel.Component"></see>.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				EventHandler h = onDisposed;
				if(h != null)
					h(this, EventArgs.Empty);
			}
		}
		
		#endregion

		/// <summary>
		/// Current TbAkSubKatCoaKey
		///</summary>
		[XmlIgnore]		
		public virtual TbAkSubKatCoaKey EntityId
		{
			get
			{
				// The key is created on first use and bound to this entity, so setting its
				// NoAkun-style field writes back to the entity.
				if(_entityId == null)
				{
					_entityId = new TbAkSubKatCoaKey(this);
				}			
				return _entityId;
			}
			set
			{
				// A supplied key is bound to this entity before being stored.
				if(value != null) 
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}

		#region EntityState
		/// <summary>
		/// EntityState Property
		/// This will track it's state
		/// EntityState has four states; Added, Unchanged, Modified, and Deleted. 
		/// Added indicates that the object was added to the <see cref="TList{T}"/>
		/// and that it will be inserted into the database when Update is called on
		/// <see cref="TbAkSubKatCoaProvider" />.
		/// Deleted indicates that the object was deleted from the <see cref="TList{T}" />
		/// and that it will be removed from the database when Update is called on
		/// <see cref="TbAkSubKatCoaProvider" />.
		/// Changed indicates that one of the objects values has been changed, and that
		/// it's state will be changed in the database when Update is called on
		/// <see cref="TbAkSubKatCoaProvider"/>.
		/// Unchanged indicates that the state has not changed since it was last
		/// retrieved from, or updated to the database.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			get
			{
				return entityData.EntityState;
			}
			set { entityData.EntityState = value; }

		}
		#endregion

		#region EntityTrackingKey
		/// <summary>
		/// EntityTrackingKey Property
		/// A Property that returns a key to uniquely identify the entity
		///</summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// The key is built once and cached, so it keeps the first IdSubKategori even if
				// the key value changes later. For id "A1" it is "TbAkSubKatCoa|A1".
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TbAkSubKatCoa").Append("|").Append( this.IdSubKategori.ToString()).ToString();
				return this.entityTrackingKey; 
			}
			set 
			{ 
				// A null assignment is ignored and the cached key is kept.
				if(value != null)
					this.entityTrackingKey = value; 
			}
		}
		#endregion

		#endregion

		#region Misc
		/// <summary>
		/// Creates a string that represents this instance.
		///</summary>
		///<returns>
		///A string that represents this instance.
		///</returns>
		public override string ToString()
		{
			// Placeholder {3} is the newline and {4} the type name; the error line is added only
			// when Error is not empty.
			return string.Format(CultureInfo.InvariantCulture, @"{4}{3}- IdSubKategori: {0}{3}- IdKategori: {1}{3}- NamaSubKategori: {2}{3}{5}",IdSubKategori
				,(IdKategori == null ? string.Empty : IdKategori.ToString())
				,(NamaSubKategori == null ? string.Empty : NamaSubKategori.ToString())
				,System.Environment.NewLine, GetType().ToString()
				,Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", Error));
		}
		#endregion
		
		#region Events trigger
		/// <summary>
		/// Event Trigger wrapper for Event:  TbAkSubKatCoaBase.ColumnChanging 
		///</summary>
		public virtual void OnColumnChanging(TbAkSubKatCoaColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		/// <summary>
		/// Event Trigger wrapper for Event:  TbAkSubKatCoaBase.ColumnChanged 
		///</summary>
		public virtual void OnColumnChanged(TbAkSubKatCoaColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		/// <summary>
		/// Event Trigger wrapper for Event:  TbAkSubKatCoaBase.ColumnChanging 
		///</summary>
		public virtual void OnColumnChanging(TbAkSubKatCoaColumn column, object value)
		{
			// A changed, non-new entity is removed from the entity cache unless changed entities
			// are tracked, so the cache never serves stale values. This runs even when events are
			// suppressed.
			if( IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities )
				EntityManager.StopTracking(this.entityTrackingKey); //remove this object from the cache if it has been changed	
			if( SuppressEntityEvents )
				return;		
			TbAkSubKatCoaEventHandler handler = onColumnChanging;
			if(handler != null)
			{
				handler(this, new TbAkSubKatCoaEventArgs(column,value));
			}
		}
		/// <summary>
		/// Event Trigger wrapper for Event:  TbAkSubKatCoaBase.ColumnChanged 
		///</summary>
		public virtual void OnColumnChanged(TbAkSubKatCoaColumn column, object value)
		{
			if(SuppressEntityEvents)
				return;
				
			TbAkSubKatCoaEventHandler handler = onColumnChanged;
			if(handler != null)
			{
				handler(this, new TbAkSubKatCoaEventArgs(column,value));
			}

			// The parent collection is told only after the column handlers have run.
			OnEntityChanged();

		}
	#endregion
		#region TbAkSubKatCoaEntityData class
		/// <summary>
		/// This class holds the underlying data for the <see cref="TbAkSubKatCoa"/> class.
		///</summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbAkSubKatCoaEntityData : ICloneable, ICloneableEx
		{ 
			#region Variable Declarations
			/// <summary>
			/// 
			///</summary>
			public string IdSubKategori;
			/// <summary>
			/// 
			///</summary>
			public string OriginalIdSubKategori;					
			/// <summary>
			/// 
			///</summary>
			public string IdKategori = null;					
			/// <summary>
			/// 
			///</summary>
			public string NamaSubKategori = null;					
			#endregion
			
			#region string Properties
			#endregion
			
			#region ICloneable Members
						
			/// <summary>
			/// New data starts as Added, so a newly built entity is inserted unless its state is
			/// set differently.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			///<summary>
			///The current state of the entity within an application
			///</summary>
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get
				{
					return currentEntityState; 
				}
				set
				{
					currentEntityState = value; 
				}
			}

			/// <summary>
			/// This is a Deep Copy
			/// </summary>
			public object Clone()
			{
				TbAkSubKatCoaBase.TbAkSubKatCoaEntityData _tmp = new TbAkSubKatCoaBase.TbAkSubKatCoaEntityData();
				_tmp.IdSubKategori = this.IdSubKategori;
				_tmp.OriginalIdSubKategori = this.OriginalIdSubKategori;
				_tmp.IdKategori = this.IdKategori;
				_tmp.NamaSubKategori = this.NamaSubKategori;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// This is a Deep Copy
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// Only string fields and the state are copied, so the map is not used; it exists
				// to match ICloneableEx.
				if(existingCopies == null)
					existingCopies = new Hashtable();

				TbAkSubKatCoaBase.TbAkSubKatCoaEntityData _tmp = new TbAkSubKatCoaBase.TbAkSubKatCoaEntityData();
				_tmp.IdSubKategori = this.IdSubKategori;
				_tmp.OriginalIdSubKategori = this.OriginalIdSubKategori;
				_tmp.IdKategori = this.IdKategori;
				_tmp.NamaSubKategori = this.NamaSubKategori;
				_tmp.EntityState = this.EntityState;
				return _tmp;			
			}
			
			#endregion
		}
		#endregion

		#region Members		
		private TbAkSubKatCoaEntityData entityData;
		private TbAkSubKatCoaEntityData _originalData;
		private TbAkSubKatCoaEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<TbAkSubKatCoa> parentCollection;
		[NonSerialized] private TbAkSubKatCoaEventHandler onColumnChanging;
		[NonSerialized] private TbAkSubKatCoaEventHandler onColumnChanged;
		[NonSerialized] private TbAkSubKatCoaBase.CancelAddNewEventHandler onCancelAddNew;
		[NonSerialized] private EventHandler onDisposed;
		private TbAkSubKatCoaKey _entityId;
		private bool inTxn = false;
		private ISite _site = null;
		
		#endregion
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TbAkSubKatCoaBase class.
		///</summary>
		public TbAkSubKatCoaBase()
		{
			this.entityData = new TbAkSubKatCoaEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the TbAkSubKatCoaBase class.
		///</summary>
		public TbAkSubKatCoaBase(string _idSubKategori, string _idKategori, string _namaSubKategori)
		{
			this.entityData = new TbAkSubKatCoaEntityData();
			backupData = null;

			// Assigning through the property setters raises change events and marks the key, but
			// the state stays Added because it starts that way.
			this.IdSubKategori = _idSubKategori;
			this.IdKategori = _idKategori;
			this.NamaSubKategori = _namaSubKategori;
		}
			
		/// <summary>
		/// 
		///</summary>
		/// <param name="_idSubKategori"></param>
		/// <param name="_idKategori"></param>
		/// <param name="_namaSubKategori"></param>
		/// <returns>TbAkSubKatCoa</returns>		
		public static TbAkSubKatCoa CreateTbAkSubKatCoa(string _idSubKategori, string _idKategori, string _namaSubKategori)
		{
			TbAkSubKatCoa newTbAkSubKatCoa = new TbAkSubKatCoa();
			newTbAkSubKatCoa.IdSubKategori = _idSubKategori;
			newTbAkSubKatCoa.IdKategori = _idKategori;
			newTbAkSubKatCoa.NamaSubKategori = _namaSubKategori;
			return newTbAkSubKatCoa;
		}
	
		#endregion
	}
	#endregion
	
	#region TbAkSubKatCoa
	/// <summary>
	/// This class represents the TB_AK_SubKatCoA table.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class TbAkSubKatCoa : TbAkSubKatCoaBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TbAkSubKatCoa class.
		///</summary>
		public TbAkSubKatCoa() : base() {}
		#endregion
	}
	#endregion
}
