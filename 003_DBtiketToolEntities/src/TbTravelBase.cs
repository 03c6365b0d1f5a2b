/*
 * Keeps the four text columns of a TbTravel row, plus its child TbJualTiketTravel list, in a
 * nested data object, and wraps each column in a property whose setter raises ColumnChanging,
 * stores the value, moves the state from Unchanged to Changed, raises ColumnChanged and notifies
 * the parent collection. Three data objects are in play: the live values, a snapshot taken by
 * AcceptChanges for CancelChanges and change checks, and a backup held only between BeginEdit and
 * EndEdit or CancelEdit. Copy and Clone build new entities while passing a map of already copied
 * objects, and equality compares column values rather than references.
 */
#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.ComponentModel;
using System.Security.Permissions;
using System.Xml.Serialization;
using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;
#endregion

namespace DBtiketTool.Entities
{	
	#region TbTravelBase Class
	/// <summary>	
	/// This class is the base class for any <see cref="TbTravel"/> implementation.
	/// </summary>
	[Serializable]
	[DataObject, CLSCompliant(true)]
	public abstract class TbTravelBase : EntityBase, ITbTravel, IEntityId<TbTravelKey>, IEditableObject, System.ICloneable, ICloneableEx
	{
		#region Variables
		/// <summary>
		/// Live column values and state; every property reads and writes here, and CancelEdit and
		/// CancelChanges replace the whole object rather than single fields.
		/// </summary>
		private TbTravelBase.TbTravelEntityData entityData = new TbTravelBase.TbTravelEntityData();
		/// <summary>
		/// Snapshot taken by AcceptChanges; it stays null until then, and CancelChanges,
		/// IsPropertyChanged, HasDataChanged and GetOriginalEntity compare against it or rebuild
		/// from it.
		/// </summary>
		private TbTravelBase.TbTravelEntityData _originalData;
		/// <summary>
		/// Copy made by BeginEdit and put back by CancelEdit; null whenever no edit transaction is
		/// open.
		/// </summary>
		private TbTravelBase.TbTravelEntityData backupData = null;
		#endregion

		/// <summary>
		/// Built from the table name and IdTravel on the first read of EntityTrackingKey, then kept
		/// even if IdTravel changes later.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection and OnEntityChanged
		/// reports nothing until ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<TbTravel> parentCollection;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while it is set, OnEntityChanged does
		/// not notify the parent collection.
		/// </summary>
		private bool inTxn = false;
			
		#region Events
		/// <summary>
		/// Handlers are not serialized, so subscribers have to attach again after deserialization.
		/// </summary>
		[NonSerialized]
		private TbTravelEventHandler onColumnChanging;
		///  <summary>
		/// Occurs when a column value is changing.
		/// </summary>
		public event TbTravelEventHandler ColumnChanging
		{
			add{ this.onColumnChanging += value; }
			remove{ this.onColumnChanging -= value; }
		}
		[NonSerialized]
		private TbTravelEventHandler onColumnChanged;
		///  <summary>
		/// Occurs when a column value has changed.
		/// </summary>
		public event TbTravelEventHandler ColumnChanged
		{
			add{ this.onColumnChanged += value; }
			remove{ this.onColumnChanged -= value; }
		}
		#endregion
		
		#region Constructors

		///  <summary>
		/// Initializes a new instance of the <see cref="TbTravelBase"/> class.
		/// </summary>
		public TbTravelBase()
		{
			this.entityData = new TbTravelBase.TbTravelEntityData();
			backupData = null;
		}

		///  <summary>
		/// Initializes a new instance of the <see cref="TbTravelBase"/> class.
		/// </summary>
		public TbTravelBase(System.String _idTravel, System.String _kode, System.String _nama, System.String _perusahaan)
		{
			// The values go through the property setters, so the change events run and EntityId is
			// created, while the state stays Added, the default of a new data object, because the
			// setters only move Unchanged to Changed.
			this.entityData = new TbTravelBase.TbTravelEntityData();
			backupData = null;

			this.IdTravel = _idTravel;
			this.Kode = _kode;
			this.Nama = _nama;
			this.Perusahaan = _perusahaan;
		}
		
		/// <summary>
		/// Does the same as the four-argument constructor through the parameterless one of
		/// TbTravel, so the result is also in state Added.
		/// </summary>
		public static TbTravel CreateTbTravel(System.String _idTravel, System.String _kode, System.String _nama, System.String _perusahaan)
		{
			TbTravel newInstance = new TbTravel();			
			newInstance.IdTravel = _idTravel;
			newInstance.Kode = _kode;
			newInstance.Nama = _nama;
			newInstance.Perusahaan = _perusahaan;

			return newInstance;
		}
		#endregion
		#region Source-DataFieldAttribute

		/// <summary>
		/// DataObjectField marks this column as the primary key, not an identity, not nullable and
		/// 50 long, matching the NotNull and 50-character rules in AddValidationRules.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[System.ComponentModel.DataObjectField(true, false, false, 50)]
		[Description("")]
		public virtual System.String IdTravel
		{
			get
			{
				return entityData.IdTravel;
			}
			
			set
			{
				// Assigning a value equal to the current one does nothing: no events fire and the
				// state is left alone; string != compares contents, so an equal but distinct
				// string is skipped too.
				if( entityData.IdTravel != value )
				{
					// The changing event receives the old value, the changed event further down
					// receives the new one.
					OnColumnChanging(TbTravelColumn.IdTravel, entityData.IdTravel);
					// The new value must be stored before the key is updated: the key's setter
					// writes back into IdTravel, which then finds an equal value and returns,
					// ending the round trip.
					entityData.IdTravel = value;
					
					// Update key property
					this.EntityId.IdTravel = value;
					// Only Unchanged becomes Changed; an entity in state Added keeps Added when
					// edited.
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(TbTravelColumn.IdTravel, value);
					OnPropertyChanged("IdTravel");
				}
			}
		}

		/// <summary>
		/// Not touched by the IdTravel setter; it is only written directly, as Copy does, and its
		/// setter raises no events and leaves the state unchanged.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalIdTravel
		{
			get
			{
				return entityData.OriginalIdTravel;
			}
			
			set
			{
				if( entityData.OriginalIdTravel != value )
				{
					entityData.OriginalIdTravel = value;
				}
			}
		}

		/// <summary>
		/// Nullable and 50 long, matching the StringMaxLength rule; Nama and Perusahaan follow the
		/// same pattern.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		[Description("")]
		public virtual System.String Kode
		{
			get
			{
				return entityData.Kode;
			}
			
			set
			{
				if( entityData.Kode != value )
				{
					OnColumnChanging(TbTravelColumn.Kode, entityData.Kode);
					entityData.Kode = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(TbTravelColumn.Kode, value);
					OnPropertyChanged("Kode");
				}
			}
		}

		[Bindable(BindableSupport.Yes)]
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		[Description("")]
		public virtual System.String Nama
		{
			get
			{
				return entityData.Nama;
			}
			
			set
			{
				if( entityData.Nama != value )
				{
					OnColumnChanging(TbTravelColumn.Nama, entityData.Nama);
					entityData.Nama = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(TbTravelColumn.Nama, value);
					OnPropertyChanged("Nama");
				}
			}
		}

		[Bindable(BindableSupport.Yes)]
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		[Description("")]
		public virtual System.String Perusahaan
		{
			get
			{
				return entityData.Perusahaan;
			}
			
			set
			{
				if( entityData.Perusahaan != value )
				{
					OnColumnChanging(TbTravelColumn.Perusahaan, entityData.Perusahaan);
					entityData.Perusahaan = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(TbTravelColumn.Perusahaan, value);
					OnPropertyChanged("Perusahaan");
				}
			}
		}
		#endregion
		#region Source-ChildEntityCollectionForViaProperty

		///  <summary>
		/// Represents the collection /// of TbJualTiketTravel for the TbJualTiketTravelCollection property.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		public virtual TList<TbJualTiketTravel> TbJualTiketTravelCollection
		{
			// The data object creates an empty list on first read, so this never yields null;
			// assigning null just makes the next read create a fresh list. Setting it raises no
			// events and leaves the state unchanged.
			get
			{
				return entityData.TbJualTiketTravelCollection;
			}
			set
			{
				entityData.TbJualTiketTravelCollection = value;
			}
		}
		#endregion
		#region Validation Rules
		/// <summary>
		/// The rules mirror the DataObjectField attributes: IdTravel must be present and at most 50
		/// characters, the other three may be null but are capped at 50.
		/// </summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdTravel", "Id Travel"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTravel", "Id Travel", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Kode", "Kode", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Perusahaan", "Perusahaan", 50));
		}
		#endregion
		
		#region Properties
		
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "TbTravel"; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public override System.String[] TableColumns
		{
			// A new array on each read, with names as the table spells them, so IDTravel differs
			// in case from the IdTravel property.
			get { return new string[] { "IDTravel", "Kode", "Nama", "Perusahaan" }; }
		}

		///  <summary>
		/// Gets or sets the state of this entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			// The state lives in the data object, so swapping entityData in CancelEdit or
			// CancelChanges also brings back the state held by the restored object.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		///  <summary>
		/// Gets or sets the key used to track this entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Example: IdTravel "T01" gives "TbTravel|T01". The setter ignores null, so once
				// built the key can be replaced but not cleared.
				if (entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("TbTravel")
						.Append("|").Append(this.IdTravel.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion
		
		#region Cancel
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field: NonSerialized]
		public event TbTravelBase.CancelAddNewEventHandler CancelAddNew;

		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				// The delegate is copied to a local before the null check, so an unsubscribe
				// between check and call cannot leave a null delegate to invoke.
				TbTravelBase.CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}

		#endregion
		#region IEditableObject Members

		// implements IEditableObject
		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit while an edit is open is ignored, so the backup keeps the values
			// from the first call.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as TbTravelEntityData;
				inTxn = true;
				 
			}
		}

		// implements IEditableObject
		void IEditableObject.CancelEdit() 
		{
			if (inTxn)
			{
				// The backup is restored as a whole, including the entity state it carried.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;

				// A row added through data binding and then cancelled is taken out of its parent
				// collection.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null) this.parentCollection.Remove((TbTravel)this);
				}
			}
		}

		// implements IEditableObject
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				// Only a dirty entity changes state: a bound new row becomes Added, an existing
				// Unchanged one becomes Changed. bindingIsNew is cleared either way, so a later
				// CancelEdit no longer removes the row.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					}
				}
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				// The as cast means any value that is not a TList<TbTravel> leaves the field null.
				this.parentCollection = value as TList<TbTravel>;
			}
		}

	
		#region EntityState

		/// <summary>
		/// Called by the set accessor of any property / 
		/// property when a value is changed in the entity.
		/// This method in turn notifies the parent collection
		/// of the change.
		/// </summary>
		private void OnEntityChanged()
		{
			// Notifies the parent only when events are not suppressed and no edit transaction is
			// open; changes made between BeginEdit and EndEdit are not reported here.
			if ((!this.SuppressEntityEvents && !inTxn) && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as TbTravel);
			}
			
		}

		#endregion
		
		#region Copy Methods
	
		
		///  <summary>
		/// Returns a Typed TbTravel Entity
		/// </summary>
		protected virtual TbTravel Copy(IDictionary existingCopies)
		{
			// A null map starts a new copy graph; callers passing their own map share it across
			// nested copies.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbTravel copy = new TbTravel();	
			// This entity is registered before its children are copied, so the map handed to the
			// child list already holds it; Hashtable.Add throws if the same entity is already a
			// key.
			existingCopies.Add(this, copy);
			// Events are off while the fields are set, so the copy raises nothing and notifies no
			// parent; the state is copied last so the setters' own state moves are overwritten.
			copy.SuppressEntityEvents = true;
						
		    copy.IdTravel = this.IdTravel;
		    copy.OriginalIdTravel = this.OriginalIdTravel;
		    copy.Kode = this.Kode;
		    copy.Nama = this.Nama;
		    copy.Perusahaan = this.Perusahaan;
			
			copy.TbJualTiketTravelCollection = (TList<TbJualTiketTravel>) MakeCopyOf(this.TbJualTiketTravelCollection, existingCopies); 
			
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		///  <summary>
		/// Returns a Typed TbTravel Entity
		/// </summary>
		public virtual TbTravel Copy()
		{
			return this.Copy(null);
		}
		
		
		///  <summary>
		/// A strong type implementation of <see cref="ICloneable.Clone"/>.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		///  <summary>
		/// Create a clone of this <see cref='TbTravelBase'/>
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}


		/// <summary>
		/// Null gives null; any other value must implement ICloneable, or NotSupportedException is
		/// thrown.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if(x==null)return null;//cant copy a null
			if (x is System.ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}	
	
		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x==null)return null;//cant copy a null
			// ICloneableEx is tried first so the map of existing copies is passed on; a plain
			// ICloneable falls back to Clone without the map.
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}		
		#endregion
				
		#region Deep Copy Method

		/// <summary>
		/// Returns a Type safe TbTravel instance with deep copies of 
		/// Child Property Type Collections associated with this instance.
		/// </summary>
		public virtual TbTravel DeepCopy()
		{
			return EntityHelper.Clone<TbTravel>(this as TbTravel);
		}		
		#endregion	
		
		#region Methods

		public override void CancelChanges()
		{
			// CancelEdit first discards any open edit and its backup; then the AcceptChanges
			// snapshot, if any, replaces the live values with a clone, so later edits leave the
			// snapshot intact.
			IEditableObject iEditableObject = (IEditableObject) this;
			iEditableObject.CancelEdit();
			// If no AcceptChanges has run, the current values are kept.
			
			if(this._originalData != null)     
			{      
				this.entityData = this._originalData.Clone() as TbTravelBase.TbTravelEntityData;     
			}  
			
		}

		public override void AcceptChanges()
		{
			// The base runs first, so whatever it changes on the entity is in place before the
			// snapshot; the snapshot is a clone, so later edits to entityData do not reach it.
			base.AcceptChanges();
			_originalData = null;
			_originalData = this.entityData.Clone() as TbTravelBase.TbTravelEntityData;			
		}
		
		///  <summary>
		/// Determines whether the specific property value has been altered from its original value.
		/// </summary>
		public bool IsPropertyChanged(TbTravelColumn column)
		{
			// Expects AcceptChanges to have run so _originalData holds a snapshot; any column not
			// listed returns false.
			switch( column )
			{
				case TbTravelColumn.IdTravel:
					return entityData.IdTravel != _originalData.IdTravel;
				case TbTravelColumn.Kode:
					return entityData.Kode != _originalData.Kode;
				case TbTravelColumn.Nama:
					return entityData.Nama != _originalData.Nama;
				case TbTravelColumn.Perusahaan:
					return entityData.Perusahaan != _originalData.Perusahaan;
				default:
					return false;
			}
		}

		///  <summary>
		/// Determines whether this instance has had any properties changed.
		/// </summary>
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			// Each line short-circuits once a difference is found; strings are compared by
			// content.
			hasDataChanged = hasDataChanged || entityData.IdTravel != _originalData.IdTravel;
			hasDataChanged = hasDataChanged || entityData.Kode != _originalData.Kode;
			hasDataChanged = hasDataChanged || entityData.Nama != _originalData.Nama;
			hasDataChanged = hasDataChanged || entityData.Perusahaan != _originalData.Perusahaan;
			return hasDataChanged;
		}

		public TbTravel GetOriginalEntity()
		{
			// Without a snapshot the current values are cloned; with one, a new entity is built
			// from the snapshot, so it is in state Added and carries no copy of the child list.
			if (this._originalData != null)
				return TbTravelBase.CreateTbTravel(this._originalData.IdTravel, this._originalData.Kode, this._originalData.Nama, this._originalData.Perusahaan);
			else
				return (TbTravel)this.Clone();
		}

		///  <summary>
		/// Evaluates to true if Object1 is the same as Object2
		/// </summary>
		public override bool Equals(object Object1)
		{
			// Null, DBNull and objects of other types compare unequal; anything deriving from
			// TbTravelBase is compared by column values.
			if(Object1 != null && Object1 != System.DBNull.Value && Object1 is TbTravelBase)
				return TbTravelBase.ValueEquals(this, (TbTravelBase)Object1);
			else
				return false;
					
		}	
		
		
		// override object.GetHashCode
		public override int GetHashCode()
		{
			// The columns hash null as an empty string.
			return (IdTravel == null ? String.Empty : IdTravel).GetHashCode() ^ (Kode == null ? String.Empty : Kode.ToString()).GetHashCode() ^ (Nama == null ? String.Empty : Nama.ToString()).GetHashCode() ^ (Perusahaan == null ? String.Empty : Perusahaan.ToString()).GetHashCode();

		}

		///  <summary>
		/// Returns true if instances have the same values.
		/// </summary>
		public virtual bool Equals(TbTravelBase toObject)
		{
			if(toObject == null)
			{
				return false;
			}
			return TbTravelBase.ValueEquals(this, toObject);
		}
		
		///  <summary>
		/// Returns true if TbTravel instances are the same type and have the same values.
		/// </summary>
		public static bool ValueEquals(TbTravelBase Object1, TbTravelBase Object2)
		{
			// Two nulls are equal, exactly one null is not.
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			if (Object1 == null ^ Object2 == null)
			{
				return false;
			}

			bool equal = true;

			// The remaining branches treat a null and a value as different and two nulls as equal;
			// example: Kode null against "" is unequal, though GetHashCode hashes both as an empty
			// string.
			if ( Object1.IdTravel != Object2.IdTravel ) equal = false;
			if ( Object1.Kode != null && Object2.Kode != null )
			{
				if ( Object1.Kode != Object2.Kode ) equal = false;
			}
			else if ( Object1.Kode == null ^ Object2.Kode == null )
			{
				equal = false;
			}
			if ( Object1.Nama != null && Object2.Nama != null )
			{
				if ( Object1.Nama != Object2.Nama ) equal = false;
			}
			else if ( Object1.Nama == null ^ Object2.Nama == null )
			{
				equal = false;
			}
			if ( Object1.Perusahaan != null && Object2.Perusahaan != null )
			{
				if ( Object1.Perusahaan != Object2.Perusahaan ) equal = false;
			}
			else if ( Object1.Perusahaan == null ^ Object2.Perusahaan == null )
			{
				equal = false;
			}
			return equal;
		}	
	
		#region CompareTo

		public virtual int CompareTo(object obj)
		{
			// Always throws NotSupportedException; no ordering is defined on the entity itself.
			throw new NotSupportedException();
		}
		#endregion

		///  <summary>
		/// Returns a string that represents this instance.
		/// </summary>
		public override string ToString()
		{
			// Example: the type name on the first line, then "- IdTravel: T01" and one line per
			// column, each ended by a newline, and an "- Error:" line only when Error is not
			// empty; null columns print as empty.
			return string.Format(CultureInfo.InvariantCulture,
				"{5}{4}- IdTravel: {0}{4}- Kode: {1}{4}- Nama: {2}{4}- Perusahaan: {3}{4}{6}",
				this.IdTravel,
				(this.Kode == null) ? string.Empty : this.Kode.ToString(),
				(this.Nama == null) ? string.Empty : this.Nama.ToString(),
				(this.Perusahaan == null) ? string.Empty : this.Perusahaan.ToString(),
				System.Environment.NewLine,
				this.GetType(),
				this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
		}
		
		#endregion		

		#region OnColumnChanging / OnColumnChanged

		///  <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		public virtual void OnColumnChanging(TbTravelColumn column)
		{
			OnColumnChanging(column, null);
		}

		///  <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(TbTravelColumn column)
		{
			OnColumnChanged(column, null);
		}

		///  <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		public virtual void OnColumnChanging(TbTravelColumn column, object value)
		{
			// Before any change, a tracked entity that is not Added is dropped from the
			// EntityManager unless changed entities are tracked; this runs even when events are
			// suppressed.
			if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			if (!SuppressEntityEvents)
			{
				TbTravelEventHandler handler = onColumnChanging;
				if (handler != null)
				{
					handler(this, new TbTravelEventArgs(column, value));
				}
			}
		}

		///  <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(TbTravelColumn column, object value)
		{
			// The parent notification sits inside the suppression check, so a suppressed entity
			// neither raises ColumnChanged nor notifies its parent.
			if (!SuppressEntityEvents)
			{
				TbTravelEventHandler handler = onColumnChanged;
				if (handler != null)
				{
					handler(this, new TbTravelEventArgs(column, value));
				}

				OnEntityChanged();
			}
		}
		#endregion
		
		#region IComponent Members

		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Site.
		/// </summary>
		[XmlIgnore, Browsable(false), SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}

		[NonSerialized]
		private System.EventHandler onDisposed;
		///  <summary>
		/// Disposed Event Handler
		/// </summary>
		public event System.EventHandler Disposed
		{
			add{ this.onDisposed += value; }
			remove{ this.onDisposed -= value; }
		}

		/// <summary>
		/// Disposes.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent reference is cleared before Disposed is raised.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Disposes.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only when disposing is true, as on the call from Dispose().
			if(disposing && this.onDisposed != null) this.onDisposed(this, EventArgs.Empty);
		}
		#endregion IComponent Members

		#region IEntityId Members

		/// <summary>
		/// For internal use only.
		/// </summary>		
		[XmlIgnore]
		public virtual TbTravelKey EntityId {
			get
			{
				// Created on first read from the current IdTravel and bound to this entity.
				if ( _entityId == null )
					_entityId = new TbTravelKey(this);
					
				return _entityId;
			}
			
			set
			{
				// Binding the assigned key to this entity means later writes to the key's IdTravel
				// flow into this entity's IdTravel.
				if ( value != null )
					value.Entity = this;
					
				_entityId = value;
			}			
		}
		
		TbTravelKey _entityId = null;
		
		#endregion

	#region TbTravelEntityData Class
	///  <summary>
	/// This class represents the actual values contained by a <see cref="TbTravel"/> object.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Serializable]
	protected internal class TbTravelEntityData : ICloneable, ICloneableEx
	{
	
		#region Variables
		/// <summary>
		/// Plain public fields without change logic; events and state moves happen only in the
		/// properties of TbTravelBase.
		/// </summary>
		public System.String IdTravel = null;
		public System.String OriginalIdTravel = null;
		public System.String Kode = null;
		public System.String Nama = null;
		public System.String Perusahaan = null;
		private TList<TbJualTiketTravel> _tbJualTiketTravelKodetravel = null; 

		#endregion		
		
		#region Properties
		public TList<TbJualTiketTravel> TbJualTiketTravelCollection
		{
			get
			{
				// Lazy creation means reading this property never returns null.
				if(this._tbJualTiketTravelKodetravel == null)
				{
					this._tbJualTiketTravelKodetravel = new TList<TbJualTiketTravel>();
				}
				return this._tbJualTiketTravelKodetravel;
			}
			set { this._tbJualTiketTravelKodetravel = value; }
		}
		#endregion

		#region Clone Methods and Constructors

		///  <summary>
		/// Create a copy of this instance.
		/// </summary>
		public object Clone()
		{
			TbTravelBase.TbTravelEntityData _tmp = new TbTravelBase.TbTravelEntityData();
			_tmp.IdTravel = this.IdTravel;
			_tmp.OriginalIdTravel = this.OriginalIdTravel;
			_tmp.Kode = this.Kode;
			_tmp.Nama = this.Nama;
			_tmp.Perusahaan = this.Perusahaan;
			
			// The list is copied only if one exists, so cloning creates no empty list on the
			// source; it uses the ICloneable path, without a copy map.
			if( this._tbJualTiketTravelKodetravel != null ) _tmp.TbJualTiketTravelCollection = (TList<TbJualTiketTravel>) TbTravelBase.MakeCopyOf(this.TbJualTiketTravelCollection);
			_tmp.EntityState = this.EntityState;
			
			return _tmp;
		}
		
		///  <summary>
		/// Create a copy of this instance.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			if (existingCopies == null) existingCopies = new Hashtable();
			TbTravelBase.TbTravelEntityData _tmp = new TbTravelBase.TbTravelEntityData();
			_tmp.IdTravel = this.IdTravel;
			_tmp.OriginalIdTravel = this.OriginalIdTravel;
			_tmp.Kode = this.Kode;
			_tmp.Nama = this.Nama;
			_tmp.Perusahaan = this.Perusahaan;
			
			// Reads through the property, so a source without a list gets an empty one created
			// before copying; the map is passed down to the list's own clone.
			_tmp.TbJualTiketTravelCollection = (TList<TbJualTiketTravel>) TbTravelBase.MakeCopyOf(this.TbJualTiketTravelCollection, existingCopies);
			_tmp.EntityState = this.EntityState;
			
			return _tmp;
		}

		#endregion
		
		///  <summary>
		/// Gets or sets a value indicating the state of this instance.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		public EntityState EntityState
		{
			get { return this.currentEntityState; }
			set { currentEntityState = value; }
		}

		/// <summary>
		/// New data objects start as Added, which is why entities built by the constructors or
		/// CreateTbTravel report Added.
		/// </summary>
		private EntityState currentEntityState = EntityState.Added;
			
	}
	#endregion
}
	#endregion
	
} // end namespace
