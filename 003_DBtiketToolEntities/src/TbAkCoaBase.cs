using System;
using System.Data;
using System.Collections;
using System.Globalization;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;

using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;
#region TbAkCoaEventHandler delegates

/// <summary>
/// Represents the method that will handle the <see cref="TbAkCoa.ColumnChanging"/> event.
/// </summary>
public delegate void TbAkCoaEventHandler(object sender, TbAkCoaEventArgs e);
			
#endregion

namespace DBtiketTool.Entities
{	
	/// <summary>
	///This class is the base class for any <see cref="TbAkCoa"/> implementation.
	/// Any customizations should be implemented in one of the derived classes such as 
	/// <see cref="DBtiketTool.Entities.TbAkCoa"/>
	///</summary>
	[Serializable]
	[DataObject]	
    [CLSCompliant(true)]
    public abstract class TbAkCoaBase 
		: EntityBase, ITbAkCoa, IEntityId<TbAkCoaKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Private Variables

		private TbAkCoaEntityData entityData;
		private TbAkCoaEntityData _originalData;
		private	TbAkCoaEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// The parent list is not serialized. A deserialized entity has no parent until one is
		/// assigned, so CancelEdit cannot remove it from a list.
		/// </summary>
		[NonSerialized] private TList<TbAkCoa> parentCollection;
		private TbAkCoaKey _entityId;
		private bool inTxn = false;
		private ISite _site = null;
		
		#endregion
		
		#region Event Members

		/// <summary>
		/// Occurs when changes are made to the value of any field or property of the type
		/// </summary>
		[field: NonSerialized]
		public event TbAkCoaEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after changes are made to the value of any field or property of the type
		/// </summary>
		[field: NonSerialized]
		public event TbAkCoaEventHandler ColumnChanged;
		
		#endregion

		#region Constructors
		/// <summary>
		///  Initializes a new instance of the <see cref="TbAkCoaBase"/> class.
		/// </summary>
		public TbAkCoaBase()
		{
			entityData = new TbAkCoaEntityData();
			backupData = null;
		}
		
		/// <summary>
		///  Initializes a new instance of the <see cref="TbAkCoaBase"/> class.
		/// </summary>
		public TbAkCoaBase(
			System.String _noAkun, 
			System.String _nama, 
			System.String _saldoNormal, 
			System.String _keterangan, 
			System.String _kategori, 
			System.String _subKategori, 
			System.String _no, 
			System.String _kode)
		{
			entityData = new TbAkCoaEntityData();
			backupData = null;

			this.NoAkun = _noAkun;
			this.Nama = _nama;
			this.SaldoNormal = _saldoNormal;
			this.Keterangan = _keterangan;
			this.Kategori = _kategori;
			this.SubKategori = _subKategori;
			this.No = _no;
			this.Kode = _kode;
		}

		/// <summary>
		///  Initializes a new instance of the <see cref="TbAkCoa"/> class.
		/// </summary>
		public static TbAkCoa CreateTbAkCoa(
			System.String _noAkun, 
			System.String _nama, 
			System.String _saldoNormal, 
			System.String _keterangan, 
			System.String _kategori, 
			System.String _subKategori, 
			System.String _no, 
			System.String _kode)
		{
			TbAkCoa newTbAkCoa = new TbAkCoa();
			newTbAkCoa.NoAkun = _noAkun;
			newTbAkCoa.Nama = _nama;
			newTbAkCoa.SaldoNormal = _saldoNormal;
			newTbAkCoa.Keterangan = _keterangan;
			newTbAkCoa.Kategori = _kategori;
			newTbAkCoa.SubKategori = _subKategori;
			newTbAkCoa.No = _no;
			newTbAkCoa.Kode = _kode;

			return newTbAkCoa;
		}

		#endregion Constructors

		#region Properties	
	
			[DataObjectField(true, false, false, 50)]
			[Description("")]
			[Bindable(BindableSupport.Yes)]		
			public virtual System.String NoAkun
			{
				get
				{
					return entityData.NoAkun;
				}
				
				set
				{
					// Setting the same value again returns here, so no events fire and the state
					// does not move to Changed. For example, assigning "1101" when NoAkun is
					// already "1101" does nothing.
					if (entityData.NoAkun == value)
						return;
						
					// The changing event receives the old value, before it is overwritten. The
					// changed event below receives the new value.
					OnColumnChanging(TbAkCoaColumn.NoAkun, entityData.NoAkun);
					entityData.NoAkun = value;
					// The key object is kept in step with the primary key field, so anything
					// holding EntityId sees the new NoAkun straight away. OriginalNoAkun is left
					// alone, so the row can still be found under its old key.
					EntityId.NoAkun = value;
					// Only Unchanged moves to Changed. An Added entity stays Added, so a record
					// that has not been saved yet is still inserted rather than updated.
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
						// This call is not under the if above, so the changed notification runs on
						// every real change, whatever the state.
						OnColumnChanged(TbAkCoaColumn.NoAkun, entityData.NoAkun);
					OnPropertyChanged("NoAkun");
				}
			}

			/// <summary>
			///  NoAkun property. 
			///  Holds original data, in case original value is required, such as updating Primary Key.
			///</summary>
			[Browsable(false)]			
			public virtual string OriginalNoAkun
			{
				get { return entityData.OriginalNoAkun; }
				set { entityData.OriginalNoAkun = value; }
			}
			
			[DataObjectField(false, false, true, 255)]
			[Description("")]
			[Bindable(BindableSupport.Yes)]		
			public virtual System.String Nama
			{
				get
				{
					return entityData.Nama;
				}
				
				set
				{
					if (entityData.Nama == value)
						return;
						
					OnColumnChanging(TbAkCoaColumn.Nama, entityData.Nama);
					entityData.Nama = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
						OnColumnChanged(TbAkCoaColumn.Nama, entityData.Nama);
					OnPropertyChanged("Nama");
				}
			}
			
			[DataObjectField(false, false, true, 50)]
			[Bindable(BindableSupport.Yes)]	
			[Description("")]	
			public virtual System.String SaldoNormal
			{
				get
				{
					return entityData.SaldoNormal;
				}
				
				set
				{
					if (entityData.SaldoNormal == value)
						return;
						
					OnColumnChanging(TbAkCoaColumn.SaldoNormal, entityData.SaldoNormal);
					entityData.SaldoNormal = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
						OnColumnChanged(TbAkCoaColumn.SaldoNormal, entityData.SaldoNormal);
					OnPropertyChanged("SaldoNormal");
				}
			}
			
			[DataObjectField(false, false, true)]
			[Bindable(BindableSupport.Yes)]	
			[Description("")]	
			public virtual System.String Keterangan
			{
				get
				{
					return entityData.Keterangan;
				}
				
				set
				{
					if (entityData.Keterangan == value)
						return;
						
					OnColumnChanging(TbAkCoaColumn.Keterangan, entityData.Keterangan);
					entityData.Keterangan = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
						OnColumnChanged(TbAkCoaColumn.Keterangan, entityData.Keterangan);
					OnPropertyChanged("Keterangan");
				}
			}
			
			[DataObjectField(false, false, true, 50)]
			[Bindable(BindableSupport.Yes)]	
			[Description("")]	
			public virtual System.String Kategori
			{
				get
				{
					return entityData.Kategori;
				}
				
				set
				{
					if (entityData.Kategori == value)
						return;
						
					OnColumnChanging(TbAkCoaColumn.Kategori, entityData.Kategori);
					entityData.Kategori = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
						OnColumnChanged(TbAkCoaColumn.Kategori, entityData.Kategori);
					OnPropertyChanged("Kategori");
				}
			}
			
			[DataObjectField(false, false, true, 50)]
			[Bindable(BindableSupport.Yes)]	
			[Description("")]	
			public virtual System.String SubKategori
			{
				get
				{
					return entityData.SubKategori;
				}
				
				set
				{
					if (entityData.SubKategori == value)
						return;
						
					OnColumnChanging(TbAkCoaColumn.SubKategori, entityData.SubKategori);
					entityData.SubKategori = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
						OnColumnChanged(TbAkCoaColumn.SubKategori, entityData.SubKategori);
					OnPropertyChanged("SubKategori");
				}
			}
			
			[DataObjectField(false, false, true, 50)]
			[Bindable(BindableSupport.Yes)]	
			[Description("")]	
			public virtual System.String No
			{
				get
				{
					return entityData.No;
				}
				
				set
				{
					if (entityData.No == value)
						return;
						
					OnColumnChanging(TbAkCoaColumn.No, entityData.No);
					entityData.No = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
						OnColumnChanged(TbAkCoaColumn.No, entityData.No);
					OnPropertyChanged("No");
				}
			}
			
			[DataObjectField(false, false, true, 50)]
			[Bindable(BindableSupport.Yes)]	
			[Description("")]	
			public virtual System.String Kode
			{
				get
				{
					return entityData.Kode;
				}
				
				set
				{
					if (entityData.Kode == value)
						return;
						
					OnColumnChanging(TbAkCoaColumn.Kode, entityData.Kode);
					entityData.Kode = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
						OnColumnChanged(TbAkCoaColumn.Kode, entityData.Kode);
					OnPropertyChanged("Kode");
				}
			}

			[Bindable(BindableSupport.Yes)]	
			public virtual TList<TbAkSaldoNormal> TbAkSaldoNormalCollection
			{
				get { return entityData.TbAkSaldoNormalCollection; }
				set { entityData.TbAkSaldoNormalCollection = value; }
			}
	
			[Bindable(BindableSupport.Yes)]	
			public virtual TList<TbAkDetailTransaksi> TbAkDetailTransaksiCollection
			{
				get { return entityData.TbAkDetailTransaksiCollection; }
				set { entityData.TbAkDetailTransaksiCollection = value; }
			}
		
		#endregion 
		
		#region Data Properties

		/// <summary>
		/// Add a new rule for the specified data property to the BrokenRulesCollection for this TbAkCoa object
		/// </summary>		
		protected override void AddValidationRules()
		{
			// These limits match the DataObjectField sizes on the properties: NoAkun, SaldoNormal,
			// Kategori, SubKategori, No and Kode up to 50 characters, Nama up to 255. Keterangan
			// has no length rule. Only NoAkun must be non-null.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoAkun", "No Akun"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,	new CommonRules.MaxLengthRuleArgs("NoAkun", "No Akun", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength,	new CommonRules.MaxLengthRuleArgs("Nama", "Nama", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength,	new CommonRules.MaxLengthRuleArgs("SaldoNormal", "Saldo Normal", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength,	new CommonRules.MaxLengthRuleArgs("Kategori", "Kategori", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength,	new CommonRules.MaxLengthRuleArgs("SubKategori", "Sub Kategori", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength,	new CommonRules.MaxLengthRuleArgs("No", "No", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength,	new CommonRules.MaxLengthRuleArgs("Kode", "Kode", 50));
		}
		#endregion
		
		#region String Properties

		[XmlIgnore()]
		[Browsable(false)]		
		public override string TableName
		{
			get { return "TB_AK_CoA"; }
		}

		[XmlIgnore]
		[Browsable(false)]		
		public override string[] TableColumns
		{
			get
			{
				// A new array is returned on each call, so changing it does not affect other
				// callers.
				return new string[] {
				"NoAkun",
				"Nama",
				"SaldoNormal",
				"Keterangan",
				"Kategori",
				"SubKategori",
				"No",
				"Kode"
				}; 
			}
		}

		#endregion
		
		#region CancelAddNew EventHandler
		
		/// <summary>
		/// This event is raised when an external object call the binding list's CancelNew method.
		/// </summary>
		[field: NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;
        
         /// <summary>
        /// This method can be used by sub-classes to raise the <see cref="CancelAddNew"/> event.
        /// </summary>
		public void OnCancelAddNew()
		{
			CancelAddNewEventHandler handler;
            // When entity events are suppressed, the CancelAddNew event is not raised.
            if (!SuppressEntityEvents)
            {
                handler = CancelAddNew;
                if (null != handler)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Delegates the method that will handle the CancelAddNew event raised by a <see cref="TbAkCoa"/> object.
        /// </summary>
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
        
        #endregion CancelAddNew EventHandler
		
		#region IEditableObject Methods
		
			void IEditableObject.BeginEdit()
			{
				if (!inTxn)
				{
					// A snapshot is taken only on the first BeginEdit. Nested calls from binding
					// controls keep the first snapshot, so CancelEdit returns to the state from
					// before the whole edit.
					backupData = entityData.Clone() as TbAkCoaEntityData;
					inTxn = true;
				}
			}
			
			void IEditableObject.CancelEdit()
			{
				if (inTxn)
				{
					// The snapshot replaces the live data outright, which also restores
					// EntityState, because the state is stored inside the data object.
					entityData = backupData;
					backupData = null;
					inTxn = false;
					
					// if object is in a state of New when the CancelEdit is called, then
					// we need to remove the object from the parent collection, as it is
					// no longer in a valid state.
					if (bindingIsNew)
						if (parentCollection != null)
							parentCollection.Remove(this as TbAkCoa);
				}
			}
			
			void IEditableObject.EndEdit()
			{
				if (inTxn)
				{
					backupData = null;
					inTxn = false;

					// Added is used only for rows that came from a binding AddNew. Edits to an
					// existing Unchanged row mark it Changed. An edit that leaves the entity clean
					// changes no state.
					if (IsDirty)
					{
						if (bindingIsNew)
						{
							this.EntityState = EntityState.Added;

							// Reset the initial state now that BeginItemAdd transaction has completed.
							// This is required for proper cancelling of a new item.
							bindingIsNew = false;
						}
						else if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
					
					// Reset the initial state now that BeginItemAdd transaction has completed.
					// This is required for proper cancelling of a new item.
					bindingIsNew = false;
				}
			}

			[XmlIgnore]	
			[Browsable(false)]
			public override object ParentCollection 
			{
				get { return parentCollection; }
				// A parent that is not a TList of TbAkCoa is stored as null, not rejected.
				set { parentCollection = value as TList<TbAkCoa>; }
			}

			/// <summary>
			/// Call this method whenever you want to notify
			/// the parent collection about any changes. 
			/// For example, when changing the value of a 
			/// property, the value is set to the nested entity
			/// directly, so the parent collection needs to be
			/// notified that this entity has changed. This allows
			/// the collection to raise a listChanged event.
			/// </summary>
			private void OnEntityChanged()
			{
				// No notification is sent during an edit transaction, so the parent list does not
				// raise ListChanged for each field while a grid row is being edited.
				if (!SuppressEntityEvents && !inTxn)
				{
					if ( parentCollection != null) 
					{
						// This will raise a ListChanged event on the entire collection.
						parentCollection.EntityChanged(this as TbAkCoa);
					}
				}
			}
			
		#endregion IEditableObject Methods
		
		#region ICloneable

		// Return a copy  of the object
		protected virtual TbAkCoa Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			TbAkCoa copy = new TbAkCoa();
			// The copy is registered before the child lists are copied. A child that refers back
			// to this entity then finds the copy already in the table, so a circular graph does
			// not recurse forever.
			existingCopies.Add(this, copy);
			// Events are suppressed while the fields are assigned, so building the copy raises no
			// column or list notifications.
			copy.SuppressEntityEvents = true;
			copy.NoAkun = this.NoAkun;
			copy.OriginalNoAkun = this.OriginalNoAkun;
			copy.Nama = this.Nama;
			copy.SaldoNormal = this.SaldoNormal;
			copy.Keterangan = this.Keterangan;
			copy.Kategori = this.Kategori;
			copy.SubKategori = this.SubKategori;
			copy.No = this.No;
			copy.Kode = this.Kode;
				copy.TbAkSaldoNormalCollection = (TList<DBtiketTool.Entities.TbAkSaldoNormal>) TbAkCoaBase.MakeCopyOf(this.TbAkSaldoNormalCollection, existingCopies);
				copy.TbAkDetailTransaksiCollection = (TList<DBtiketTool.Entities.TbAkDetailTransaksi>) TbAkCoaBase.MakeCopyOf(this.TbAkDetailTransaksiCollection, existingCopies);
			// The state is copied last. The setters above would otherwise have moved it, for
			// example from Unchanged to Changed, and the copy would not match the source.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;				
		}
		
		/// <summary>
		/// Create a new copy of this object (cloned)
		/// </summary>
		public virtual TbAkCoa Copy()
		{
			return this.Copy(null);
		}
		
			/// <summary>
			/// Create a new cloned instance of this object (uses shared method)
			/// </summary>		
			public object Clone()
			{
				return this.Copy(null);
			}
			
			/// <summary>
			///  Creates a deeper copy of the current entity (recursive for nested objects)
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				return this.Copy(existingCopies);
			}
		
			/// <summary>
			/// Copies the object through its ICloneable implementation.
			/// </summary>
			/// <param name="x">the object to copy.</param>
			public static object MakeCopyOf(object x)
			{
				if (x == null)
					return null;

				if (x is ICloneable)
				{
					return ((ICloneable)x).Clone();
				}
				
				// Anything that cannot be cloned fails loudly here, rather than being shared
				// silently between the original and the copy.
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
				
			}
			
			/// <summary>
			/// This method implements a deep-copy algorithm  - all copied objects are cached in a Hashtable.
			/// Whenever a new copy is needed, it will always try to MakeCopyOf(x, Hashtable) first.  
			/// This will refer to the Hashtable to make sure that 2 copies of the same object won't be made. 
			/// This way, circular relationships don't result in infinite loops. 
			/// </summary>
			/// <param name="x">the object to copy.</param>
			/// <param name="existingCopies">hashtable</param>
			public static object MakeCopyOf(object x, IDictionary existingCopies)
			{
				if (x == null)
					return null;

				// ICloneableEx is tried first so the shared table of copies is passed on. The
				// plain Clone() fallback starts a fresh table, so cycles through that object are
				// not detected.
				if (x is ICloneableEx)
				{
					return ((ICloneableEx)x).Clone(existingCopies);
				}
				else if(x is ICloneable)
				{
					return ((ICloneable)x).Clone();
				}
						
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}

			/// <summary>
			/// Create a new deep-cloned copy of this entity. 
			/// </summary>
			public virtual TbAkCoa DeepCopy()
			{
				return EntityHelper.Clone<TbAkCoa>(this as TbAkCoa);
			}
			
		#endregion
		
		#region AcceptChanges / CancelChanges
		
		/// <summary>
		/// After changes made have been cancelled, originalData (if it exists) should be used to
		/// replace the data of the current entity to effectively roll the data back to the state of 
		///  the entity when it was first located.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			// Any open binding edit is ended first, which also drops a new row from its parent
			// list, before the data is rolled back to the accepted baseline.
			obj.CancelEdit();
			
			// Undo Any Changes
			if (_originalData != null)
			{
				// The baseline is cloned rather than assigned, so edits after a rollback leave the
				// stored original untouched and a second rollback still works.
				entityData = _originalData.Clone() as TbAkCoaEntityData;
			}
		}
		#endregion AcceptChanges / CancelChanges
		
		#region AcceptChanges
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			// Update all Original References to Current References
			_originalData = null;
			// A private copy of the data becomes the baseline. Later edits to entityData do not
			// change what IsPropertyChanged and HasDataChanged compare against.
			_originalData = entityData.Clone() as TbAkCoaEntityData;
		}
		#endregion AcceptChanges
		
		#region Originals
	
		public bool IsPropertyChanged(TbAkCoaColumn column)
		{
			switch (column)
			{
				case TbAkCoaColumn.NoAkun:
					// Each comparison is against the copy saved by AcceptChanges.
					return entityData.NoAkun != _originalData.NoAkun;
				case TbAkCoaColumn.Nama:
					return entityData.Nama != _originalData.Nama;
				case TbAkCoaColumn.SaldoNormal:
					return entityData.SaldoNormal != _originalData.SaldoNormal;
				case TbAkCoaColumn.Keterangan:
					return entityData.Keterangan != _originalData.Keterangan;
				case TbAkCoaColumn.Kategori:
					return entityData.Kategori != _originalData.Kategori;
				case TbAkCoaColumn.SubKategori:
					return entityData.SubKategori != _originalData.SubKategori;
				case TbAkCoaColumn.No:
					return entityData.No != _originalData.No;
				case TbAkCoaColumn.Kode:
					return entityData.Kode != _originalData.Kode;
				default:
					return false;
			}
		}
		
		public bool HasDataChanged()
		{
			bool retVal = false;
			// The checks short-circuit, so the method stops at the first differing field. Child
			// lists and EntityState are not compared.
			retVal = retVal || entityData.NoAkun != _originalData.NoAkun;
			retVal = retVal || entityData.Nama != _originalData.Nama;
			retVal = retVal || entityData.SaldoNormal != _originalData.SaldoNormal;
			retVal = retVal || entityData.Keterangan != _originalData.Keterangan;
			retVal = retVal || entityData.Kategori != _originalData.Kategori;
			retVal = retVal || entityData.SubKategori != _originalData.SubKategori;
			retVal = retVal || entityData.No != _originalData.No;
			retVal = retVal || entityData.Kode != _originalData.Kode;
			return retVal;
		}
		
		/// <summary>
		/// Gets the original data if available
		/// </summary>
		public TbAkCoa GetOriginalEntity()
		{
			// Only the scalar fields are rebuilt from the baseline. The result is a new TbAkCoa in
			// the Added state, with no child lists and no OriginalNoAkun.
			if (_originalData != null)
				return TbAkCoa.CreateTbAkCoa(_originalData.NoAkun?.ToString(), _originalData.Nama?.ToString(), _originalData.SaldoNormal?.ToString(), _originalData.Keterangan?.ToString(), _originalData.Kategori?.ToString(), _originalData.SubKategori?.ToString(), _originalData.No?.ToString(), _originalData.Kode?.ToString());
			else
				return (TbAkCoa)this.Clone();
		}	

		#endregion Originals
		
		#region IComparable Members
		
			public override bool Equals(object Object1)
			{						
				// DBNull and objects of other types are never equal to this record.
				if (Object1 != null && Object1 != DBNull.Value && Object1 is TbAkCoaBase)
					return ValueEquals((TbAkCoaBase)this, (TbAkCoaBase)Object1);
				else
					return false;
			}

			public override int GetHashCode()
			{
				// A null field hashes as an empty string, so it hashes the same as "". Equality
				// still tells the two apart, which is allowed, since equal hash codes need not
				// mean equal values.
				return (this.NoAkun == null ? string.Empty : this.NoAkun).GetHashCode() ^
				(this.Nama == null ? string.Empty : this.Nama.ToString()).GetHashCode() ^ 
				(this.SaldoNormal == null ? string.Empty : this.SaldoNormal.ToString()).GetHashCode() ^ 
				(this.Keterangan == null ? string.Empty : this.Keterangan.ToString()).GetHashCode() ^ 
				(this.Kategori == null ? string.Empty : this.Kategori.ToString()).GetHashCode() ^ 
				(this.SubKategori == null ? string.Empty : this.SubKategori.ToString()).GetHashCode() ^ 
				(this.No == null ? string.Empty : this.No.ToString()).GetHashCode() ^ 
				(this.Kode == null ? string.Empty : this.Kode.ToString()).GetHashCode();
			}
						
		
			/// <summary>
			/// Test for equality by verifying all non-child members are Value Equal.
			/// </summary>
			/// <returns>true if the entities are Value Equal</returns>
			public virtual bool Equals(TbAkCoaBase toObject)
			{				
				if (toObject == null)
					return false;
					
				return TbAkCoaBase.ValueEquals(this, toObject);
			}

			/// <summary>
			/// Static version of equals makes writing code easier.
			/// </summary>
			public static bool ValueEquals(TbAkCoaBase Object1, TbAkCoaBase Object2)
			{
				bool _equals;
				if (Object1 == null && Object2 == null) return true;
				// When exactly one side is null the result is false. When both are null they count
				// as equal.
				if (Object1 == null ^ Object2 == null) return false;
				
				_equals = true;
				// Fields are compared by string value, and child lists are not compared. Two
				// records with the same fields are equal even if their balance or transaction
				// lists differ.
				if(Object1.NoAkun != Object2.NoAkun) 
					_equals = false;
				// Two nulls count as equal, and a null against "" counts as different.
				if (!(Object1.Nama == null) && !(Object2.Nama == null))
				{
					if(Object1.Nama != Object2.Nama) 
						_equals = false;
				}
				else
				{
					if (Object1.Nama == null ^ Object2.Nama == null)
					{
						_equals = false;
					}
				}
				if (!(Object1.SaldoNormal == null) && !(Object2.SaldoNormal == null))
				{
					if(Object1.SaldoNormal != Object2.SaldoNormal) 
						_equals = false;
				}
				else
				{
					if (Object1.SaldoNormal == null ^ Object2.SaldoNormal == null)
					{
						_equals = false;
					}
				}
				if (!(Object1.Keterangan == null) && !(Object2.Keterangan == null))
				{
					if(Object1.Keterangan != Object2.Keterangan) 
						_equals = false;
				}
				else
				{
					if (Object1.Keterangan == null ^ Object2.Keterangan == null)
					{
						_equals = false;
					}
				}
				if (!(Object1.Kategori == null) && !(Object2.Kategori == null))
				{
					if(Object1.Kategori != Object2.Kategori) 
						_equals = false;
				}
				else
				{
					if (Object1.Kategori == null ^ Object2.Kategori == null)
					{
						_equals = false;
					}
				}
				if (!(Object1.SubKategori == null) && !(Object2.SubKategori == null))
				{
					if(Object1.SubKategori != Object2.SubKategori) 
						_equals = false;
				}
				else
				{
					if (Object1.SubKategori == null ^ Object2.SubKategori == null)
					{
						_equals = false;
					}
				}
				if (!(Object1.No == null) && !(Object2.No == null))
				{
					if(Object1.No != Object2.No) 
						_equals = false;
				}
				else
				{
					if (Object1.No == null ^ Object2.No == null)
					{
						_equals = false;
					}
				}
				if (!(Object1.Kode == null) && !(Object2.Kode == null))
				{
					if(Object1.Kode != Object2.Kode) 
						_equals = false;
				}
				else
				{
					if (Object1.Kode == null ^ Object2.Kode == null)
					{
						_equals = false;
					}
				}
				return _equals;
			}
		
		#endregion IComparable Members
		
		#region ISite Implementation
		
			[SoapIgnore]
			[XmlIgnore]
			[Browsable(false)]
			public ISite Site
			{
				get { return _site; }
				set { _site = value; }
			}

			/// <summary>
			/// Event that gets triggered whenever the entity gets disposed.
			/// </summary>
			[field: NonSerialized]
			public event EventHandler Disposed;

			/// <summary>
			/// Release all resources used by this entity.
			/// </summary>
			public virtual void Dispose()
			{
				// Make sure that this object can't be removed afterwards.
				parentCollection = null;
				Dispose(true);
				GC.SuppressFinalize(this);
			}
			protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					EventHandler handler = Disposed;
					if (handler != null)
						handler(this, EventArgs.Empty);
				}
			}
			
		#endregion ISite Implementation
		
		#region IEntityId<TbAkCoaKey> Members
		[XmlIgnore]
		public virtual TbAkCoaKey EntityId
		{
			get
			{
				// This is used by object relational mapping or other persistance frameworks.
				// An object should only be identified via its primary keys.

				if(_entityId == null)
				{
					// The key is created on first use and bound to this entity, so later NoAkun
					// changes flow into it through the setter.
					_entityId = new TbAkCoaKey(this);
				}

				return _entityId;
			}
			set
			{
				if(value != null)
				{
					// The key being assigned is attached to this entity, so it refers back to the
					// record that holds it.
					value.Entity = this;
				}

				_entityId = value;
			}
		}
		#endregion
		
		#region Entity State
		
        /// <summary>
		/// Represents the current state of the entity as it relates to the database.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]	
		public override EntityState EntityState
		{
			// The state lives in the data object, so BeginEdit snapshots, CancelEdit and
			// CancelChanges all carry it along with the field values.
			get { return entityData.EntityState; } 
			set { entityData.EntityState = value; }
		}
		
		#endregion Entity State
		
		#region EntityTrackingKey
		[XmlIgnore]
        public override string EntityTrackingKey
        {
            get
            {
				// The key is built once, from the type name and NoAkun, for example
				// "TbAkCoa|1101". Later key changes do not update it, and a null value leaves the
				// current key in place.
				if (entityTrackingKey == null)
	                entityTrackingKey = new StringBuilder("TbAkCoa")
						.Append("|").Append(this.NoAkun.ToString()).ToString();

				return entityTrackingKey;
            }
            set
            {
				if (value != null )
					entityTrackingKey = value;
            }
        }
		#endregion Entity Tracking Key
		
		#region ToString Method
		
		/// <summary>
        /// Returns a string listing the type and its property values, one per line.
        /// </summary>
        public override String ToString()
        {
			// Placeholder 9 puts the type name first, 8 is the newline before each field, and 10
			// adds an error line only when validation has reported something.
			return string.Format(CultureInfo.InvariantCulture,   
				"{9}" +
				"{8}- NoAkun: {0}" +
				"{8}- Nama: {1}" +
				"{8}- SaldoNormal: {2}" +
				"{8}- Keterangan: {3}" +
				"{8}- Kategori: {4}" +
				"{8}- SubKategori: {5}" +
				"{8}- No: {6}" +
				"{8}- Kode: {7}" +
				"{8}{10}",
				this.NoAkun,
				this.Nama == null ? string.Empty : this.Nama.ToString(),
				this.SaldoNormal == null ? string.Empty : this.SaldoNormal.ToString(),
				this.Keterangan == null ? string.Empty : this.Keterangan.ToString(),
				this.Kategori == null ? string.Empty : this.Kategori.ToString(),
				this.SubKategori == null ? string.Empty : this.SubKategori.ToString(),
				this.No == null ? string.Empty : this.No.ToString(),
				this.Kode == null ? string.Empty : this.Kode.ToString(),
				System.Environment.NewLine,
				GetType(),
				this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error)
				);
		}
		
		#endregion ToString Method

		#region OnColumnChanging/OnColumnChanged events
		
        /// <summary>
        /// Raises the <see cref="ColumnChanging"/> event.
        /// </summary>
		/// <param name="column">The column that has changed.</param>
		public virtual void OnColumnChanging(TbAkCoaColumn column)
		{
			OnColumnChanging(column, null);
		}
		
        /// <summary>
        /// Raises the <see cref="ColumnChanged"/> event.
        /// </summary>
		/// <param name="column">The column that has changed.</param>
		public virtual void OnColumnChanged(TbAkCoaColumn column)
		{
			OnColumnChanged(column, null);
		}
		
        /// <summary>
        /// Raises the <see cref="ColumnChanging"/> event.
        /// </summary>
		/// <param name="column">The column that has changed.</param>
		/// <param name="value">The new value of the column</param>
		public virtual void OnColumnChanging(TbAkCoaColumn column, object value)
		{
            // If this entity is tracked and not newly added, and the manager is not tracking
            // changed entities, the first edit drops it from tracking so a shared cached instance
            // is not altered in place. The key used is the cached entityTrackingKey, which is
            // built once from NoAkun.
            if ((this.IsEntityTracked && this.EntityState != EntityState.Added) &&
				!EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			if (!SuppressEntityEvents)
			{
				TbAkCoaEventHandler handler = ColumnChanging;
				if( null != handler )
				{
					handler(this, new TbAkCoaEventArgs(column, value));
				}
			}
		}
		
        /// <summary>
        /// Raises the <see cref="ColumnChanged"/> event.
        /// </summary>
		/// <param name="column">The column that has changed.</param>
		/// <param name="value">The new value of the column</param>
		public virtual void OnColumnChanged(TbAkCoaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TbAkCoaEventHandler handler = ColumnChanged;
				if( null != handler )
				{
					handler(this, new TbAkCoaEventArgs(column, value));
				}
				// The parent list is notified only when events are not suppressed, and after the
				// changed handlers have run.
				OnEntityChanged();
			}
		}
		
		#endregion
		
		#region TbAkCoaEntityData class

		/// <summary>
		/// This class is used internally by the <see cref="TbAkCoa"/> object to hold the 
		/// data for this entity. It's used to simplify the copy and clone of these objects.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbAkCoaEntityData : ICloneable, ICloneableEx
		{		
			#region Public Properties
			public string NoAkun;
			
			public string OriginalNoAkun;
			
			public string Nama = null;
			
			public string SaldoNormal = null;
			
			public string Keterangan = null;
			
			public string Kategori = null;
			
			public string SubKategori = null;
			
			public string No = null;
			
			public string Kode = null;
			
			private TList<TbAkSaldoNormal> _tbAkSaldoNormalNoAkun;
			public TList<TbAkSaldoNormal> TbAkSaldoNormalCollection
			{
				get
				{
					if (_tbAkSaldoNormalNoAkun == null)
					{
						// The list is created on first read, so callers never get null. Assigning
						// null in the setter is undone on the next read.
						_tbAkSaldoNormalNoAkun = new TList<TbAkSaldoNormal>();
					}
					
					return _tbAkSaldoNormalNoAkun;
				}
				
				set { _tbAkSaldoNormalNoAkun = value; }
			}

			
			private TList<TbAkDetailTransaksi> _tbAkDetailTransaksiNoAkun;
			public TList<TbAkDetailTransaksi> TbAkDetailTransaksiCollection
			{
				get
				{
					if (_tbAkDetailTransaksiNoAkun == null)
					{
						_tbAkDetailTransaksiNoAkun = new TList<TbAkDetailTransaksi>();
					}
					
					return _tbAkDetailTransaksiNoAkun;
				}
				
				set { _tbAkDetailTransaksiNoAkun = value; }
			}

			#endregion
			
			#region Clone methods
			
			/// <summary>
			/// Create a clone of this object
			/// </summary>
			public object Clone()
			{
				TbAkCoaEntityData _tmp = new TbAkCoaEntityData();
				_tmp.NoAkun = this.NoAkun;
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.Nama = this.Nama;
				_tmp.SaldoNormal = this.SaldoNormal;
				_tmp.Keterangan = this.Keterangan;
				_tmp.Kategori = this.Kategori;
				_tmp.SubKategori = this.SubKategori;
				_tmp.No = this.No;
				_tmp.Kode = this.Kode;
				// Only lists that were actually loaded are copied. Reading the property would
				// otherwise create an empty list in the source first.
				if (_tbAkSaldoNormalNoAkun != null)
				    _tmp.TbAkSaldoNormalCollection = (TList<DBtiketTool.Entities.TbAkSaldoNormal>) TbAkCoaBase.MakeCopyOf(this.TbAkSaldoNormalCollection);
				if (_tbAkDetailTransaksiNoAkun != null)
				    _tmp.TbAkDetailTransaksiCollection = (TList<DBtiketTool.Entities.TbAkDetailTransaksi>) TbAkCoaBase.MakeCopyOf(this.TbAkDetailTransaksiCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
	
				TbAkCoaEntityData _tmp = new TbAkCoaEntityData();
				_tmp.NoAkun = this.NoAkun;
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.Nama = this.Nama;
				_tmp.SaldoNormal = this.SaldoNormal;
				_tmp.Keterangan = this.Keterangan;
				_tmp.Kategori = this.Kategori;
				_tmp.SubKategori = this.SubKategori;
				_tmp.No = this.No;
				_tmp.Kode = this.Kode;
				// Unlike Clone(), this overload reads the lazy getters, so empty lists are created
				// on both source and copy even when none were loaded.
				_tmp.TbAkSaldoNormalCollection = (TList<DBtiketTool.Entities.TbAkSaldoNormal>) TbAkCoaBase.MakeCopyOf(this.TbAkSaldoNormalCollection, existingCopies);
				_tmp.TbAkDetailTransaksiCollection = (TList<DBtiketTool.Entities.TbAkDetailTransaksi>) TbAkCoaBase.MakeCopyOf(this.TbAkDetailTransaksiCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			#endregion
			
			#region EntityState
			/// <summary>
			/// New data starts as Added, so an entity built with the constructor or CreateTbAkCoa
			/// counts as an insert until its state is set otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// Gets or sets the state of an Entity as it relates to it's data source.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]	
			public EntityState EntityState
			{
				get { return currentEntityState; } 
				set { currentEntityState = value; }
			}
			#endregion
		}
		#endregion
	}
}
