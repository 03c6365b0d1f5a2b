/*
 * Holds one row of the TbCabang table, with the columns IdCabang, Kode and Nama, in a nested data
 * object and adds change tracking, editing and copying around it. Each column setter updates the
 * state, raises ColumnChanging and ColumnChanged, tells its parent TList and raises
 * PropertyChanged. AcceptChanges keeps a snapshot of the data, which CancelChanges,
 * IsPropertyChanged, HasDataChanged and GetOriginalEntity restore or compare against. The
 * IEditableObject methods keep a second copy for the length of a grid edit, and use bindingIsNew
 * to undo or confirm a row added through the grid. Equality and hashing go by the three column
 * values, not by identity.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;

namespace DBtiketTool.Entities
{	
	#region TbCabangBase Class Definition
	/// <summary>
	/// This class is a base for the TbCabang class.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public abstract class TbCabangBase: EntityBase, ITbCabang, IEntityId<TbCabangKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{		
		#region Private Data Members

		/// <summary>
		/// Holds the current values and change state. Every property reads and writes here, so
		/// replacing this object (CancelEdit, CancelChanges) changes all columns and the state at
		/// once.
		/// </summary>
		private TbCabangBase.TbCabangEntityData entityData ;
		/// <summary>
		/// Holds the snapshot taken by AcceptChanges. It is null until the first AcceptChanges.
		/// </summary>
		private TbCabangBase.TbCabangEntityData _originalData;
		/// <summary>
		/// Holds the copy taken by BeginEdit for CancelEdit to restore. It is null outside an edit.
		/// </summary>
		private TbCabangBase.TbCabangEntityData backupData;

		/// <summary>
		/// Built on first read of EntityTrackingKey. OnColumnChanging passes this field, not the
		/// property, so before the key is read it is null and StopTracking does nothing.
		/// </summary>
		string entityTrackingKey;
		
		/// <summary>
		/// Not serialized, so a copy made through serialization belongs to no list.
		/// </summary>
		[NonSerialized]
		private TList<TbCabang> parentCollection;
		#endregion	

		#region Constructors

		public TbCabangBase()
		{
			// New data starts in the Added state, so a fresh entity counts as new and dirty.
			entityData = new TbCabangBase.TbCabangEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Goes through the setters, so the entity stays Added (the setters only move Unchanged to
		/// Changed) and the column events run while no handlers are attached yet.
		/// </summary>
		public TbCabangBase(string _idCabang, string _kode, string _nama)
		{
			entityData = new TbCabangBase.TbCabangEntityData();
			backupData = null;
			IdCabang = _idCabang;
			Kode = _kode;
			Nama = _nama;
		}

		/// <summary>
		/// Builds the entity through its setters, so the result is Added, like any new entity.
		/// </summary>
		public static TbCabang CreateTbCabang(string _idCabang, string _kode, string _nama)
		{
			TbCabang newTbCabang = new TbCabang();
			newTbCabang.IdCabang = _idCabang;
			newTbCabang.Kode = _kode;
			newTbCabang.Nama = _nama;
			return newTbCabang;
		}
		#endregion
		
		#region Public Properties		
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(true, false, false, 50)]
		public virtual string IdCabang
		{
			get
			{
				return entityData.IdCabang;
			}
			
			set
			{			
				// Equal values return early: no event fires and an Unchanged entity stays
				// Unchanged. Strings compare by value here, so setting the same text again does
				// nothing.
				if (entityData.IdCabang == value)
					return;
					
				// ColumnChanging is raised with the old value before the write, and ColumnChanged
				// with the new value after it. OnColumnChanging may also drop the entity from the
				// EntityManager.
				OnColumnChanging(TbCabangColumn.IdCabang, entityData.IdCabang);
				entityData.IdCabang = value;
				// Keeps the key object in step with the column after each IdCabang change.
				this.EntityId.IdCabang = value;
				// Only Unchanged moves to Changed. An Added row stays Added and a Deleted row
				// stays Deleted, so the next save still inserts or deletes it.
				if( this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbCabangColumn.IdCabang, entityData.IdCabang);
				OnPropertyChanged("IdCabang");				
			}			
		}
		
		[System.ComponentModel.Browsable(false)]
		public virtual string OriginalIdCabang
		{
			get
			{
				return entityData.OriginalIdCabang;
			}
			
			set
			{
				// A plain store with no event and no state change. Copy and the data clone carry
				// the value along.
				entityData.OriginalIdCabang = value;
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
					
				OnColumnChanging(TbCabangColumn.Kode, entityData.Kode);
				entityData.Kode = value;
				if( this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbCabangColumn.Kode, entityData.Kode);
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
					
				OnColumnChanging(TbCabangColumn.Nama, entityData.Nama);
				entityData.Nama = value;
				if( this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbCabangColumn.Nama, entityData.Nama);
				OnPropertyChanged("Nama");				
			}			
		}
		#endregion
		
		#region Validation
		/// <summary>
		/// IdCabang is required. All three fields are limited to 50 characters, matching the
		/// DataObjectField lengths.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.NotNull, new DBtiketTool.Entities.Validation.ValidationRuleArgs("IdCabang", "IdCabang"));
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("IdCabang", "IdCabang", 50));
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Kode", "Kode", 50));
			ValidationRules.AddRule(DBtiketTool.Entities.Validation.CommonRules.StringMaxLength, new DBtiketTool.Entities.Validation.CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
		}
		#endregion
		
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "TbCabang"; }
		}
		
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{		
			get 
			{
				// Builds a new array on each read, so a caller that changes it does not affect
				// later reads. The names are the table's and differ in case from the properties
				// (IDCabang).
				string[] tableColumns = {
					"IDCabang",
					"Kode",
					"Nama"};
				return tableColumns;
			}
		}

		#region Implicit Editing Support		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, OnEntityChanged does
		/// not tell the list, and a repeated BeginEdit keeps the first backup.
		/// </summary>
		bool inTxn = false;
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		[field:NonSerialized]
		public event TbCabangBase.CancelAddNewEventHandler CancelAddNew;

		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{	
				TbCabangBase.CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
	
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit of an edit takes the backup, since a grid may call it again
			// for the same row.
			if (!inTxn)
			{
				backupData = entityData.Clone() as TbCabangBase.TbCabangEntityData;
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores all columns and the state as they were at BeginEdit.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row that a grid added and never confirmed leaves the list. If its state is
				// still Added, TList removes it without putting it in DeletedItems.
				if (bindingIsNew) 
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TbCabang) this);
				}
			}
		}
	
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// Example: a row added through the grid is already Added, so IsDirty is true, and
				// this branch confirms it as Added and clears bindingIsNew.
				if (IsDirty) 
				{
					if (bindingIsNew)
					{
						this.EntityState = DBtiketTool.Entities.EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if(this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
					}
				} 
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Any value that is not a TList<TbCabang> leaves the entity with no parent.
			set { this.parentCollection = value as TList<TbCabang>; }
		}
		
		private void OnEntityChanged()
		{
			// No notice is sent while events are suppressed (loading, copying) or during a grid
			// edit. Otherwise TList raises ItemChanged at this instance's position.
			if (!this.SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as TbCabang);
			}
		}
		
		protected virtual TbCabang Copy(IDictionary existingCopies)
		{
			if (existingCopies == null) 
			{
				existingCopies = new Hashtable();
			}
			
			TbCabang newTbCabang = new TbCabang();
			// Registered before the fields are copied, so references back to this entity that
			// reach the dictionary get this copy.
			existingCopies.Add(this, newTbCabang);
			
			// Suppressed so the setters raise no events for the copy. A new copy is not tracked,
			// so OnColumnChanging does not touch the EntityManager either.
			newTbCabang.SuppressEntityEvents = true;
			newTbCabang.IdCabang = this.IdCabang;
			newTbCabang.OriginalIdCabang = this.OriginalIdCabang;
			newTbCabang.Kode = this.Kode;
			newTbCabang.Nama = this.Nama;
			// Copied last because a new TbCabang starts Added. Without this, the copy of an
			// Unchanged entity would read as Added.
			newTbCabang.EntityState = this.EntityState;
			newTbCabang.SuppressEntityEvents = false;
			return newTbCabang;
		}

		public virtual TbCabang Copy()
		{
			return this.Copy(null);
		}

		public object Clone() 
		{
			return this.Copy(null);
		}
		
		public object Clone(IDictionary existingCopies) 
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Copies through ICloneable only, with no copy dictionary; null gives null.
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
		/// Prefers ICloneableEx, so a shared dictionary keeps one copy per object across a deep
		/// copy; null gives null.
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

		/// <summary>
		/// Goes through EntityHelper.Clone, which hands Clone(IDictionary) a dictionary that
		/// compares keys by reference.
		/// </summary>
		public virtual TbCabang DeepCopy()
		{
			return EntityHelper.Clone<TbCabang>(this as TbCabang);
		}

		public override void CancelChanges() 
		{
			((IEditableObject) this).CancelEdit();
			// Restores a clone, not the snapshot itself, so later edits leave the snapshot intact.
			// The state returns to Unchanged, as kept by AcceptChanges. Without a snapshot, only
			// an open grid edit is undone.
			if (this._originalData != null)
				this.entityData = this._originalData.Clone() as TbCabangBase.TbCabangEntityData;
		}
		
		public override void AcceptChanges() 
		{
			// Sets the state to Unchanged first, so the snapshot taken next holds Unchanged too.
			base.AcceptChanges();
			this._originalData = null;
			// store a copy since the client can change the properties directly
			this._originalData = this.entityData.Clone() as TbCabangBase.TbCabangEntityData;
		}

		public bool IsPropertyChanged(TbCabangColumn column) 
		{
			switch (column)
			{
				// Compares against the AcceptChanges snapshot, whose fields are read directly, so
				// AcceptChanges must have run first.
				case TbCabangColumn.IdCabang: return (this.entityData.IdCabang != this._originalData.IdCabang);
				case TbCabangColumn.Kode: return (this.entityData.Kode != this._originalData.Kode);
				case TbCabangColumn.Nama: return (this.entityData.Nama != this._originalData.Nama);
				default: break;
			}
			return false;
		}
		
		/// <summary>
		/// Example: after AcceptChanges with Kode "K1", setting Kode to "K2" makes this true, and
		/// setting it back to "K1" makes it false again, though the state stays Changed.
		/// </summary>
		public bool HasDataChanged() 
		{
			bool changed = false;
			changed = changed  || (this.entityData.IdCabang != this._originalData.IdCabang);
			changed = changed  || (this.entityData.Kode != this._originalData.Kode);
			changed = changed  || (this.entityData.Nama != this._originalData.Nama);
			return changed;
		}
		
		public TbCabang GetOriginalEntity()
		{
			// Rebuilt through CreateTbCabang, so the result is a new Added entity with the
			// snapshot's values. Without a snapshot, it is a copy of the current entity.
			if (this._originalData != null)
				return TbCabangBase.CreateTbCabang(this._originalData.IdCabang, this._originalData.Kode, this._originalData.Nama);
			else
				return (TbCabang)this.Clone();				
		}
		#endregion
		
		#region Equals Methods
		public override bool Equals(object Object1)
		{
			// DBNull and objects that are not TbCabangBase compare unequal.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TbCabangBase)
			{
				return ValueEquals(this, (TbCabangBase) Object1);
			}
			else
			{
				return false;
			}
		}
		
		public override int GetHashCode()
		{
			// Null counts as empty text in the hash, while ValueEquals tells null from empty.
			// Equal entities still get equal hashes, which is all hashing needs.
			return ((IdCabang==null)?string.Empty:IdCabang).GetHashCode()^((Kode==null)?string.Empty:Kode.ToString()).GetHashCode()^((Nama==null)?string.Empty:Nama.ToString()).GetHashCode();
		}
		
		public virtual bool Equals(TbCabangBase toObject)
		{
			if (toObject == null)
			{
				return false;
			}

			return ValueEquals(this, toObject); 
		}
		
		public static bool ValueEquals(TbCabangBase Object1, TbCabangBase Object2)
		{			
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
			{
				return false;
			}
			bool Temp;
			
			Temp = true;
			// String == handles null on both sides, so two null IdCabang values are equal.
			if(!(Object1.IdCabang == Object2.IdCabang))
				Temp = false;
			// Example: Kode null on one side and "" on the other gives false through the XOR
			// branch. Both null counts as equal.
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
			// Detached first, so the disposed entity no longer points at its list. The list itself
			// still holds the entity.
			parentCollection = null;
		  
			 this.Dispose(true);
			 GC.SuppressFinalize(this);
		  
			 }


		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Disposed is raised only on the Dispose() path, where disposing is true.
				if (Disposed != null) Disposed(this, EventArgs.Empty);
			  }
		 }
		#endregion

		#region IEntity Members

		private TbCabangKey _entityId;
		
		[System.Xml.Serialization.XmlIgnore]
		public virtual TbCabangKey EntityId
		{
			get
			{ 
				if ( _entityId == null )
				{
					// Created on first read from the current IdCabang. Later IdCabang writes update it
					// through the IdCabang setter.
					_entityId = new TbCabangKey(this);
				}
			
				return _entityId; 
			}
			
			set
			{ 
				if ( value != null )
				{
					// A key set from outside is attached to this entity.
					value.Entity = this;
				}
			
				_entityId = value;
			}
		}

		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives in the data object, so CancelEdit and CancelChanges restore it along
			// with the values.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		[System.Xml.Serialization.XmlIgnore]
		public override string EntityTrackingKey 
		{
			get 
			{
				// Built once and kept, so a later IdCabang change does not alter it. For example,
				// IdCabang "A1" gives "TbCabang|A1".
				if ( entityTrackingKey == null )
					entityTrackingKey = new StringBuilder("TbCabang").Append("|").Append( this.IdCabang.ToString()).ToString();
				return entityTrackingKey; 
			} 
			
			set
			{
				// A null value is ignored. If no key was set before, the next read builds one from
				// IdCabang.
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
			return string.Format
			(
				System.Globalization.CultureInfo.InvariantCulture, 
				"{4}{3}- IdCabang: {0}{3}- Kode: {1}{3}- Nama: {2}{3}{5}"
				,this.IdCabang
				,(this.Kode == null)?string.Empty:this.Kode.ToString()
				,(this.Nama == null)?string.Empty:this.Nama.ToString()
				,Environment.NewLine
				, this.GetType()
				, (this.Error.Length > 0 ? string.Format("- Error: {0}\n", this.Error) : string.Empty)
			);
		}
		#endregion
		
		#region EntityEvents
		
		public virtual void OnColumnChanging(TbCabangColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(TbCabangColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(TbCabangColumn column, object value)
		{
			// When TrackChangedEntities is false, the first change to a tracked entity that is not
			// Added drops it from the EntityManager, so later loads of the row get a fresh object.
			// This runs even while events are suppressed.
			if ((this.IsEntityTracked && this.EntityState != Entities.EntityState.Added) && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
			if (!this.SuppressEntityEvents)
			{
				TbCabangEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new TbCabangEventArgs(column, value));
				}
			}
		}
		
		public virtual void OnColumnChanged(TbCabangColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TbCabangEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new TbCabangEventArgs(column, value));
				}
				// Sits inside the suppress check, so loading or copying does not tell the parent
				// list either.
				OnEntityChanged();
			}
		}

		[field:NonSerialized]
		public event TbCabangEventHandler ColumnChanging;
		
		[field:NonSerialized]
		public event TbCabangEventHandler ColumnChanged;

		#endregion
		
		#region TbCabangEntityData Inner Data Class

		[Serializable]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected internal class TbCabangEntityData: System.ICloneable,ICloneableEx
		{
			#region Constructors
			public TbCabangEntityData()
			{
				#region Init Properties
	
				IdCabang = null;
				OriginalIdCabang = null;
				Kode = null;
				Nama = null;
				currentEntityState = DBtiketTool.Entities.EntityState.Added;
				#endregion
			}
			#endregion
	
			#region Public Methods
			
			/// <summary>
			/// Strings are immutable, so copying the fields gives an independent copy. Both Clone
			/// overloads build the same copy, state included.
			/// </summary>
			public object Clone()
			{
				TbCabangBase.TbCabangEntityData _tmp = new TbCabangBase.TbCabangEntityData();
				
				_tmp.IdCabang = this.IdCabang;
				_tmp.OriginalIdCabang = this.OriginalIdCabang;
				_tmp.Kode = this.Kode;
				_tmp.Nama = this.Nama;
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
	
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
					TbCabangBase.TbCabangEntityData _tmp = new TbCabangBase.TbCabangEntityData();
				
				_tmp.IdCabang = this.IdCabang;
				_tmp.OriginalIdCabang = this.OriginalIdCabang;
				_tmp.Kode = this.Kode;
				_tmp.Nama = this.Nama;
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
			
			/// <summary>
			/// Starts Added, as the constructor also sets, so new data counts as a new row.
			/// </summary>
			private EntityState currentEntityState = DBtiketTool.Entities.EntityState.Added;
			
			public string IdCabang;

			public string OriginalIdCabang;
		
			public string Kode;
		
			public string Nama;
		
			#endregion
		}			
		#endregion
	}
	#endregion
}
