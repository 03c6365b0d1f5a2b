/*
 * Holds one TbKa row's four string columns, with Idka as the key, and its child TbHargaTiketKa
 * list. Every value lives in a nested TbKaEntityData object, so a whole row can be snapshotted by
 * cloning it. Column setters ignore equal values; otherwise they raise ColumnChanging with the old
 * value, store the new one, turn Unchanged into Changed, then raise ColumnChanged and
 * PropertyChanged. Three data objects coexist: the live one, a backup from
 * IEditableObject.BeginEdit for CancelEdit, and an original from AcceptChanges for CancelChanges
 * and the change queries. Copies share an existingCopies dictionary across an object graph, and
 * equality compares the four columns by value.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;

namespace DBtiketTool.Entities
{	
	#region TbKaBase Class Definition
	/// <summary>
	/// This class is a base for the TbKa class.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public abstract class TbKaBase: EntityBase, ITbKa, IEntityId<TbKaKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{		
		#region Private Data Members

		/// <summary>
		/// Live column values and state; CancelEdit and CancelChanges replace this object
		/// wholesale, so a reference taken earlier may stop being the live one.
		/// </summary>
		private TbKaBase.TbKaEntityData entityData ;
		/// <summary>
		/// Snapshot made by AcceptChanges; null until AcceptChanges has run.
		/// </summary>
		private TbKaBase.TbKaEntityData _originalData;
		/// <summary>
		/// Copy made by BeginEdit; null outside an edit.
		/// </summary>
		private TbKaBase.TbKaEntityData backupData;

		/// <summary>
		/// Cache for EntityTrackingKey, built on its first read.
		/// </summary>
		string entityTrackingKey;
		
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection until one is assigned.
		/// </summary>
		[NonSerialized]
		private TList<TbKa> parentCollection;
		#endregion	

		#region Constructors

		/// <summary>
		/// A fresh data object starts in the Added state.
		/// </summary>
		public TbKaBase()
		{
			entityData = new TbKaBase.TbKaEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Values go through the setters, so column events fire; the state stays Added because
		/// setters only move Unchanged to Changed.
		/// </summary>
		public TbKaBase(string _idka, string _kode, string _nama, string _rute)
		{
			entityData = new TbKaBase.TbKaEntityData();
			backupData = null;
			Idka = _idka;
			Kode = _kode;
			Nama = _nama;
			Rute = _rute;
		}

		/// <summary>
		/// Builds a TbKa through its parameterless constructor and the property setters, the same
		/// way the four-argument constructor does.
		/// </summary>
		public static TbKa CreateTbKa(string _idka, string _kode, string _nama, string _rute)
		{
			TbKa newTbKa = new TbKa();
			newTbKa.Idka = _idka;
			newTbKa.Kode = _kode;
			newTbKa.Nama = _nama;
			newTbKa.Rute = _rute;
			return newTbKa;
		}
		#endregion
		
		#region Public Properties		
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(true, false, false, 50)]
		public virtual string Idka
		{
			get
			{
				return entityData.Idka;
			}
			
			set
			{			
				// Ordinal string equality: assigning the same value, or null over null, raises no
				// events and leaves the state alone.
				if (entityData.Idka == value)
					return;
					
				// Changing events carry the old value, Changed events the new one.
				OnColumnChanging(TbKaColumn.Idka, entityData.Idka);
				entityData.Idka = value;
				// Must follow the write above: TbKaKey's Idka setter writes back into this
				// property, and that nested call stops at the equality check only because
				// entityData already holds the value. The first read of EntityId also creates the
				// key from this new Idka.
				this.EntityId.Idka = value;
				// Only Unchanged becomes Changed; Added and any other state are kept.
				if( this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbKaColumn.Idka, entityData.Idka);
				OnPropertyChanged("Idka");				
			}			
		}
		
		[System.ComponentModel.Browsable(false)]
		public virtual string OriginalIdka
		{
			get
			{
				// Plain storage: the Idka setter never updates it, and setting it raises no
				// events.
				return entityData.OriginalIdka;
			}
			
			set
			{
				entityData.OriginalIdka = value;
			}			
		}	
		
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string Kode
		{
			get
			{
				return entityData.Kode;
			}
			
			set
			{			
				if (entityData.Kode == value)
					return;
					
				OnColumnChanging(TbKaColumn.Kode, entityData.Kode);
				entityData.Kode = value;
				if( this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbKaColumn.Kode, entityData.Kode);
				OnPropertyChanged("Kode");				
			}			
		}
		
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		[System.ComponentModel.Description("")]
		public virtual string Nama
		{
			get
			{
				return entityData.Nama;
			}
			
			set
			{			
				if (entityData.Nama == value)
					return;
					
				OnColumnChanging(TbKaColumn.Nama, entityData.Nama);
				entityData.Nama = value;
				if( this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbKaColumn.Nama, entityData.Nama);
				OnPropertyChanged("Nama");				
			}			
		}
		
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, true, 100)]
		[System.ComponentModel.Description("")]
		public virtual string Rute
		{
			get
			{
				return entityData.Rute;
			}
			
			set
			{			
				if (entityData.Rute == value)
					return;
					
				OnColumnChanging(TbKaColumn.Rute, entityData.Rute);
				entityData.Rute = value;
				if( this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbKaColumn.Rute, entityData.Rute);
				OnPropertyChanged("Rute");				
			}			
		}
		
		/// <summary>
		/// Rows of TbHargaTiketKa whose KodeKa is this Idka. Replacing the list changes no state
		/// and raises no events.
		/// </summary>
		[System.ComponentModel.Bindable(true)]
		public virtual TList<TbHargaTiketKa> TbHargaTiketKaCollection
		{
			get
			{
				return entityData.TbHargaTiketKaCollection;
			}
			
			set
			{
				entityData.TbHargaTiketKaCollection = value;
			}
		}
		#endregion
		
		#region Validation
		/// <summary>
		/// Idka is required. Idka, Kode and Nama are limited to 50 characters and Rute to 100,
		/// matching the DataObjectField lengths.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.NotNull, new DBtiketTool.Entities.Validation.ValidationRuleArgs("Idka", "Idka"));
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Idka", "Idka", 50));
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Kode", "Kode", 50));
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Rute", "Rute", 100));
		}
		#endregion
		
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "TbKa"; }
		}
		
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{		
			get 
			{
				// A new array on every read, in column order; the key column is spelled IDKA here.
				string[] tableColumns = {
					"IDKA",
					"Kode",
					"Nama",
					"Rute"};
				return tableColumns;
			}
		}

		#region Implicit Editing Support		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while true, OnEntityChanged does not
		/// notify the parent collection.
		/// </summary>
		bool inTxn = false;
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		[field:NonSerialized]
		public event TbKaBase.CancelAddNewEventHandler CancelAddNew;

		public void OnCancelAddNew()
		{
			// No handler runs while entity events are suppressed.
			if (!SuppressEntityEvents)
			{	
				TbKaBase.CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
	
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the backup keeps the values from the first call.
			if (!inTxn)
			{
				// Cloned so that edits to entityData during the edit cannot reach the backup.
				backupData = entityData.Clone() as TbKaBase.TbKaEntityData;
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup object itself becomes the live data; backupData is cleared right
				// after, so nothing else shares it.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row created through binding and then cancelled is also taken out of its parent
				// list.
				if (bindingIsNew) 
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TbKa) this);
				}
			}
		}
	
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// An edit that changed nothing leaves the state as it was.
				if (IsDirty) 
				{
					if (bindingIsNew)
					{
						// A binding-created row that was edited becomes Added.
						this.EntityState = DBtiketTool.Entities.EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if(this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
					}
				} 
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row from its list.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// A value that is not a TList<TbKa> leaves the parent as null.
			set { this.parentCollection = value as TList<TbKa>; }
		}
		
		private void OnEntityChanged()
		{
			// Called from OnColumnChanged after each column write; changes made between BeginEdit
			// and EndEdit are not reported through this path.
			if (!this.SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as TbKa);
			}
		}
		
		protected virtual TbKa Copy(IDictionary existingCopies)
		{
			// A null dictionary starts a fresh copy graph.
			if (existingCopies == null) 
			{
				existingCopies = new Hashtable();
			}
			
			TbKa newTbKa = new TbKa();
			// Registered before the child list is copied, so that copy receives a dictionary
			// already mapping this entity to its copy. Hashtable.Add throws ArgumentException if
			// this entity is already a key.
			existingCopies.Add(this, newTbKa);
			
			// Keeps ColumnChanging and ColumnChanged handlers on the copy from running while its
			// setters are called.
			newTbKa.SuppressEntityEvents = true;
			newTbKa.Idka = this.Idka;
			// Copied explicitly because the Idka setter does not set OriginalIdka.
			newTbKa.OriginalIdka = this.OriginalIdka;
			newTbKa.Kode = this.Kode;
			newTbKa.Nama = this.Nama;
			newTbKa.Rute = this.Rute;
			// The child list gets the same dictionary, through ICloneableEx when the list supports
			// it.
			newTbKa.TbHargaTiketKaCollection = (TList<TbHargaTiketKa>) MakeCopyOf(this.TbHargaTiketKaCollection, existingCopies);
			// Copied last because a new TbKa starts Added. Without this, the copy of an
			// Unchanged entity would read as Added.
			newTbKa.EntityState = this.EntityState;
			newTbKa.SuppressEntityEvents = false;
			return newTbKa;
		}

		public virtual TbKa Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Like Copy(): a new dictionary per call, so two Clone calls never share copies.
		/// </summary>
		public object Clone() 
		{
			return this.Copy(null);
		}
		
		public object Clone(IDictionary existingCopies) 
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Null gives null; anything not ICloneable raises NotSupportedException.
		/// TbKaEntityData.Clone() uses this for the child list.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
					
			if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}			
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		/// <summary>
		/// Prefers ICloneableEx so the dictionary is passed on; a plain ICloneable falls back to
		/// Clone() without the dictionary.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
				
			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		public virtual TbKa DeepCopy()
		{
			return EntityHelper.Clone<TbKa>(this as TbKa);
		}

		public override void CancelChanges() 
		{
			((IEditableObject) this).CancelEdit();
			// Runs after CancelEdit, so an open edit is closed first; then a fresh clone of the
			// AcceptChanges snapshot replaces the live data, leaving the snapshot intact for a
			// later cancel. Without a snapshot, only an open edit is rolled back.
			if (this._originalData != null)
				this.entityData = this._originalData.Clone() as TbKaBase.TbKaEntityData;
		}
		
		public override void AcceptChanges() 
		{
			// The snapshot includes EntityState, so it records whatever state the base call
			// leaves.
			base.AcceptChanges();
			this._originalData = null;
			// store a copy since the client can change the properties directly
			this._originalData = this.entityData.Clone() as TbKaBase.TbKaEntityData;
		}

		/// <summary>
		/// Requires a snapshot from AcceptChanges, since _originalData is read without a null
		/// check. Uses ordinal string inequality, so null and an empty string count as different.
		/// Any value outside the four columns gives false.
		/// </summary>
		public bool IsPropertyChanged(TbKaColumn column) 
		{
			switch (column)
			{
				case TbKaColumn.Idka: return (this.entityData.Idka != this._originalData.Idka);
				case TbKaColumn.Kode: return (this.entityData.Kode != this._originalData.Kode);
				case TbKaColumn.Nama: return (this.entityData.Nama != this._originalData.Nama);
				case TbKaColumn.Rute: return (this.entityData.Rute != this._originalData.Rute);
				default: break;
			}
			return false;
		}
		
		/// <summary>
		/// Same precondition as IsPropertyChanged. True if any of the four fields differs from the
		/// snapshot.
		/// </summary>
		public bool HasDataChanged() 
		{
			bool changed = false;
			changed = changed  || (this.entityData.Idka != this._originalData.Idka);
			changed = changed  || (this.entityData.Kode != this._originalData.Kode);
			changed = changed  || (this.entityData.Nama != this._originalData.Nama);
			changed = changed  || (this.entityData.Rute != this._originalData.Rute);
			return changed;
		}
		
		/// <summary>
		/// With a snapshot, builds a new TbKa from its four columns only, leaving out OriginalIdka,
		/// the child list and the stored state. Without one, returns a copy of the current entity.
		/// </summary>
		public TbKa GetOriginalEntity()
		{
			if (this._originalData != null)
				return TbKaBase.CreateTbKa(this._originalData.Idka, this._originalData.Kode, this._originalData.Nama, this._originalData.Rute);
			else
				return (TbKa)this.Clone();				
		}
		#endregion
		
		#region Equals Methods
		public override bool Equals(object Object1)
		{
			// DBNull and objects that are not TbKaBase compare unequal.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TbKaBase)
			{
				return ValueEquals(this, (TbKaBase) Object1);
			}
			else
			{
				return false;
			}
		}
		
		public override int GetHashCode()
		{
			// Combines the same four fields that ValueEquals compares, so equal entities hash
			// equal. A null Kode, Nama or Rute hashes like an empty string.
			return ((Idka==null)?string.Empty:Idka).GetHashCode()^((Kode==null)?string.Empty:Kode.ToString()).GetHashCode()^((Nama==null)?string.Empty:Nama.ToString()).GetHashCode()^((Rute==null)?string.Empty:Rute.ToString()).GetHashCode();
		}
		
		public virtual bool Equals(TbKaBase toObject)
		{
			// Null gives false, unlike ValueEquals, where two nulls are equal.
			if (toObject == null)
			{
				return false;
			}

			return ValueEquals(this, toObject); 
		}
		
		public static bool ValueEquals(TbKaBase Object1, TbKaBase Object2)
		{			
			// Two nulls are equal; exactly one null is unequal.
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
			{
				return false;
			}
			bool Temp;
			
			// Every field is checked with no early exit. The null branches below amount to
			// ordinary string equality, so Kode null against Kode "" is unequal, though both hash
			// the same in GetHashCode.
			Temp = true;
			if(!(Object1.Idka == Object2.Idka))
				Temp = false;
			if ((Object1.Kode != null) && (Object2.Kode != null))
			{
				if(!(Object1.Kode == Object2.Kode))
					Temp = false;
			}
			else if((Object1.Kode == null) ^ (Object2.Kode == null))
			{
				Temp = false;
			}
			if ((Object1.Nama != null) && (Object2.Nama != null))
			{
				if(!(Object1.Nama == Object2.Nama))
					Temp = false;
			}
			else if((Object1.Nama == null) ^ (Object2.Nama == null))
			{
				Temp = false;
			}
			if ((Object1.Rute != null) && (Object2.Rute != null))
			{
				if(!(Object1.Rute == Object2.Rute))
					Temp = false;
			}
			else if((Object1.Rute == null) ^ (Object2.Rute == null))
			{
				Temp = false;
			}
			
			return Temp;
		}
		#endregion
		
		#region IComparable Members

		/// <summary>
		/// Always throws; comparison is not supported for this entity.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			throw new NotSupportedException("Comparison is not supported for this entity.");
		}

		#endregion

		#region IComponent Members

		/// <summary>
		/// Only stored and returned by Site.
		/// </summary>
		private System.ComponentModel.ISite _site = null;

		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.SoapIgnore]
		[System.Xml.Serialization.XmlIgnore]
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
		#endregion

		#region IDisposable Members

		[field:NonSerialized]
		public event EventHandler Disposed;

		 public virtual void Dispose()
		 {
			// The parent link is dropped before Disposed is raised, so handlers see the entity
			// already detached.
			parentCollection = null;
		  
			 this.Dispose(true);
			 GC.SuppressFinalize(this);
		  
			 }


		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Raised only when disposing is true.
				if (Disposed != null) Disposed(this, EventArgs.Empty);
			  }
		 }
		#endregion

		#region IEntity Members

		private TbKaKey _entityId;
		
		[System.Xml.Serialization.XmlIgnore]
		public virtual TbKaKey EntityId
		{
			get
			{ 
				if ( _entityId == null )
				{
					// Created on first read from the current Idka. Later Idka writes update it
					// through the Idka setter.
					_entityId = new TbKaKey(this);
				}
			
				return _entityId; 
			}
			
			set
			{ 
				// A supplied key is bound to this entity, but its Idka is not pushed into the
				// entity, so the two can differ until one of them is set.
				if ( value != null )
				{
					value.Entity = this;
				}
			
				_entityId = value;
			}
		}

		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override EntityState EntityState
		{
			// State lives in entityData, so restoring a backup or snapshot restores the state too.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		[System.Xml.Serialization.XmlIgnore]
		public override string EntityTrackingKey 
		{
			// Idka must be non-null on the first read, because its ToString is called.
			get 
			{
				// Built once and kept, so a later Idka change does not alter it. For example,
				// Idka "A1" gives "TbKa|A1".
				if ( entityTrackingKey == null )
					entityTrackingKey = new StringBuilder("TbKa").Append("|").Append( this.Idka.ToString()).ToString();
				return entityTrackingKey; 
			} 
			
			set
			{
				// Null is ignored and the cached key stays.
				if ( value != null)
					entityTrackingKey = value;
			}
		}
		#endregion
	
		#region Object Overrides
		
		/// <summary>
		/// ToString Method Override, returns the values of the object one per line.
		/// </summary>
		/// <returns>A string that has the values of the object, one per line.</returns>
		public override string ToString()
		{
			// Slot 5 is the runtime type, 4 the newline, and 6 an error line only when Error is
			// non-empty. For Idka "A1" and no other values, it gives the type name, then "- Idka:
			// A1", "- Kode: ", "- Nama: " and "- Rute: ", each on its own line.
			return string.Format
			(
				System.Globalization.CultureInfo.InvariantCulture, 
				"{5}{4}- Idka: {0}{4}- Kode: {1}{4}- Nama: {2}{4}- Rute: {3}{4}{6}"
				,this.Idka
				,(this.Kode == null)?string.Empty:this.Kode.ToString()
				,(this.Nama == null)?string.Empty:this.Nama.ToString()
				,(this.Rute == null)?string.Empty:this.Rute.ToString()
				,Environment.NewLine
				, this.GetType()
				, (this.Error.Length > 0 ? string.Format("- Error: {0}\n", this.Error) : string.Empty)
			);
		}
		#endregion
		
		#region EntityEvents
		
		/// <summary>
		/// The overloads without a value pass null to the handlers.
		/// </summary>
		public virtual void OnColumnChanging(TbKaColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(TbKaColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(TbKaColumn column, object value)
		{
			// Runs even when events are suppressed: a tracked entity that is not Added stops being
			// tracked under its tracking key when a column changes, unless the manager tracks
			// changed entities.
			if ((this.IsEntityTracked && this.EntityState != Entities.EntityState.Added) && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
			if (!this.SuppressEntityEvents)
			{
				TbKaEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new TbKaEventArgs(column, value));
				}
			}
		}
		
		public virtual void OnColumnChanged(TbKaColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TbKaEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new TbKaEventArgs(column, value));
				}
				// Reached only when events are not suppressed.
				OnEntityChanged();
			}
		}

		[field:NonSerialized]
		public event TbKaEventHandler ColumnChanging;
		
		[field:NonSerialized]
		public event TbKaEventHandler ColumnChanged;

		#endregion
		
		#region TbKaEntityData Inner Data Class

		[Serializable]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected internal class TbKaEntityData: System.ICloneable,ICloneableEx
		{
			#region Constructors
			public TbKaEntityData()
			{
				#region Init Properties
	
				Idka = null;
				OriginalIdka = null;
				Kode = null;
				Nama = null;
				Rute = null;
				// A fresh data object is Added; the field initializer below sets the same default.
				currentEntityState = DBtiketTool.Entities.EntityState.Added;
				#endregion
			}
			#endregion
	
			#region Public Methods
			
			public object Clone()
			{
				TbKaBase.TbKaEntityData _tmp = new TbKaBase.TbKaEntityData();
				
				_tmp.Idka = this.Idka;
				_tmp.OriginalIdka = this.OriginalIdka;
				_tmp.Kode = this.Kode;
				_tmp.Nama = this.Nama;
				_tmp.Rute = this.Rute;
				// Reads the backing field, so cloning does not create an empty list where none
				// existed. The list goes through the one-argument MakeCopyOf.
				if (this._tbHargaTiketKaKodeKa != null)
					_tmp.TbHargaTiketKaCollection = (TList<TbHargaTiketKa>) TbKaBase.MakeCopyOf(this.TbHargaTiketKaCollection);
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
	
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
					TbKaBase.TbKaEntityData _tmp = new TbKaBase.TbKaEntityData();
				
				_tmp.Idka = this.Idka;
				_tmp.OriginalIdka = this.OriginalIdka;
				_tmp.Kode = this.Kode;
				_tmp.Nama = this.Nama;
				_tmp.Rute = this.Rute;
				// Reads the property, so the copy always has a list, created empty if needed, and
				// copied with the shared dictionary.
				_tmp.TbHargaTiketKaCollection = (TList<TbHargaTiketKa>) TbKaBase.MakeCopyOf(this.TbHargaTiketKaCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			#endregion
	
	
			#region Public Properties

			[XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
			private EntityState currentEntityState = DBtiketTool.Entities.EntityState.Added;
			
			public string Idka;

			public string OriginalIdka;
		
			public string Kode;
		
			public string Nama;
		
			public string Rute;
		
			private TList<TbHargaTiketKa> _tbHargaTiketKaKodeKa;
		
			/// <summary>
			/// Created empty on first read, so callers never get null.
			/// </summary>
			public TList<TbHargaTiketKa> TbHargaTiketKaCollection
			{
				get
				{
					if (_tbHargaTiketKaKodeKa == null)
						_tbHargaTiketKaKodeKa = new TList<TbHargaTiketKa>();
					return _tbHargaTiketKaKodeKa;
				}
				set { _tbHargaTiketKaKodeKa = value; }
			}
		
			#endregion
		}			
		#endregion
	}
	#endregion
}
