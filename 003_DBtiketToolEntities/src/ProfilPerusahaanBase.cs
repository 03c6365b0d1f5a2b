#region Using Directives
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using System.Text;
using System.Globalization;
using System.Runtime.CompilerServices;

using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;
#endregion

namespace DBtiketTool.Entities
{
	#region ProfilPerusahaanBase Class
	/// <summary>
	/// Encapsulates the 'ProfilPerusahaan' table
	/// </summary>
	/// <remarks></remarks>
	/// <seealso cref="ProfilPerusahaanKey"/>
	/// <seealso cref="ProfilPerusahaan"/>
	/// <seealso cref="ProfilPerusahaanCollection"/>
	[Serializable, DataObject]
	[CLSCompliant(true)]
	public abstract class ProfilPerusahaanBase : EntityBase, IProfilPerusahaan, IEntityId<ProfilPerusahaanKey>, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.ComponentModel.INotifyPropertyChanged
	{
		#region Variable Declarations
		// Variable declarations
		private ProfilPerusahaanBase.ProfilPerusahaanEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until the first AcceptChanges, and
		/// IsPropertyChanged and HasDataChanged then throw NullReferenceException.
		/// </summary>
		private ProfilPerusahaanBase.ProfilPerusahaanEntityData _originalData;
		private ProfilPerusahaanBase.ProfilPerusahaanEntityData backupData;
		private System.String entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection and OnEntityChanged
		/// then notifies nothing.
		/// </summary>
		[field:NonSerialized]
		private TList<ProfilPerusahaan> parentCollection;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, backupData holds the
		/// snapshot for undo and parent collection notifications are held back.
		/// </summary>
		private bool inTxn = false;
		private ProfilPerusahaanKey _entityId;
		#endregion
		
		#region Construtors
		///<summary>
		/// Creates a new <see cref="ProfilPerusahaanBase"/> instance.
		///</summary>
		public ProfilPerusahaanBase()
		{			
			entityData = new ProfilPerusahaanEntityData();
			backupData = null;
		}
		
		///<summary>
		/// Creates a new <see cref="ProfilPerusahaanBase"/> instance.
		///</summary>
		///<param name="_namaPerusahaan"></param>
		///<param name="_alamatPerusahaan"></param>
		///<param name="_noTelpon"></param>
		///<param name="_noFax"></param>
		///<param name="_email"></param>
		///<param name="_website"></param>
		///<param name="_logo"></param>
		public ProfilPerusahaanBase(System.String _namaPerusahaan, System.String _alamatPerusahaan, System.String _noTelpon, System.String _noFax, System.String _email, System.String _website, System.Byte[] _logo)
		{
			this.entityData = new ProfilPerusahaanEntityData();
			this.backupData = null;

			this.NamaPerusahaan = _namaPerusahaan;
			this.AlamatPerusahaan = _alamatPerusahaan;
			this.NoTelpon = _noTelpon;
			this.NoFax = _noFax;
			this.Email = _email;
			this.Website = _website;
			this.Logo = _logo;
		}
		
		/// <summary>
		/// Creates a new ProfilPerusahaan instance and loads all <b>non-lazy</b> properties.
		/// </summary>
		/// <param name="_namaPerusahaan"></param>
		/// <param name="_alamatPerusahaan"></param>
		/// <param name="_noTelpon"></param>
		/// <param name="_noFax"></param>
		/// <param name="_email"></param>
		/// <param name="_website"></param>
		/// <param name="_logo"></param>
		/// <returns>Returns a <see cref="ProfilPerusahaan"/> instance.</returns>
		public static ProfilPerusahaan CreateProfilPerusahaan(System.String _namaPerusahaan, System.String _alamatPerusahaan, System.String _noTelpon, System.String _noFax, System.String _email, System.String _website, System.Byte[] _logo)
		{
			ProfilPerusahaan newObj = new ProfilPerusahaan();				
			
			newObj.NamaPerusahaan = _namaPerusahaan;
			newObj.AlamatPerusahaan = _alamatPerusahaan;
			newObj.NoTelpon = _noTelpon;
			newObj.NoFax = _noFax;
			newObj.Email = _email;
			newObj.Website = _website;
			newObj.Logo = _logo;
			return newObj;
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// 	Gets or sets the NamaPerusahaan property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes), DataObjectField(true, false, false, 25)]
		public virtual System.String NamaPerusahaan
		{
			get
			{ 
				return entityData.NamaPerusahaan; 
			}
			set
			{
				if (entityData.NamaPerusahaan == value)
					return;
					
				OnColumnChanging(ProfilPerusahaanColumn.NamaPerusahaan, entityData.NamaPerusahaan);
				entityData.NamaPerusahaan = value;
				// NamaPerusahaan is the key column, so the key object is kept in step with it.
				// Without this line, EntityId would still hold the old name after a rename.
				this.EntityId.NamaPerusahaan = value;
				
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				OnColumnChanged(ProfilPerusahaanColumn.NamaPerusahaan, entityData.NamaPerusahaan);
				OnPropertyChanged("NamaPerusahaan");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the original NamaPerusahaan property. 
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalNamaPerusahaan
		{
			get
			{ 
				return entityData.OriginalNamaPerusahaan; 
			}
			set
			{
				entityData.OriginalNamaPerusahaan = value;
			}
		}

		
		/// <summary>
		/// 	Gets or sets the AlamatPerusahaan property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true, 30)]
		public virtual System.String AlamatPerusahaan
		{
			get
			{ 
				return entityData.AlamatPerusahaan; 
			}
			set
			{
				if (entityData.AlamatPerusahaan == value)
					return;
					
				OnColumnChanging(ProfilPerusahaanColumn.AlamatPerusahaan, entityData.AlamatPerusahaan);
				entityData.AlamatPerusahaan = value;
				
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				OnColumnChanged(ProfilPerusahaanColumn.AlamatPerusahaan, entityData.AlamatPerusahaan);
				OnPropertyChanged("AlamatPerusahaan");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the NoTelpon property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true, 15)]
		public virtual System.String NoTelpon
		{
			get
			{ 
				return entityData.NoTelpon; 
			}
			set
			{
				if (entityData.NoTelpon == value)
					return;
					
				OnColumnChanging(ProfilPerusahaanColumn.NoTelpon, entityData.NoTelpon);
				entityData.NoTelpon = value;
				
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				OnColumnChanged(ProfilPerusahaanColumn.NoTelpon, entityData.NoTelpon);
				OnPropertyChanged("NoTelpon");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the NoFax property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true, 15)]
		public virtual System.String NoFax
		{
			get
			{ 
				return entityData.NoFax; 
			}
			set
			{
				if (entityData.NoFax == value)
					return;
					
				OnColumnChanging(ProfilPerusahaanColumn.NoFax, entityData.NoFax);
				entityData.NoFax = value;
				
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				OnColumnChanged(ProfilPerusahaanColumn.NoFax, entityData.NoFax);
				OnPropertyChanged("NoFax");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the Email property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true, 25)]
		public virtual System.String Email
		{
			get
			{ 
				return entityData.Email; 
			}
			set
			{
				if (entityData.Email == value)
					return;
					
				OnColumnChanging(ProfilPerusahaanColumn.Email, entityData.Email);
				entityData.Email = value;
				
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				OnColumnChanged(ProfilPerusahaanColumn.Email, entityData.Email);
				OnPropertyChanged("Email");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the Website property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true, 30)]
		public virtual System.String Website
		{
			get
			{ 
				return entityData.Website; 
			}
			set
			{
				if (entityData.Website == value)
					return;
					
				OnColumnChanging(ProfilPerusahaanColumn.Website, entityData.Website);
				entityData.Website = value;
				
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				OnColumnChanged(ProfilPerusahaanColumn.Website, entityData.Website);
				OnPropertyChanged("Website");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the Logo property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true)]
		public virtual System.Byte[] Logo
		{
			get
			{ 
				return entityData.Logo; 
			}
			set
			{
				if (entityData.Logo == value)
					return;
					
				OnColumnChanging(ProfilPerusahaanColumn.Logo, entityData.Logo);
				entityData.Logo = value;
				
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				OnColumnChanged(ProfilPerusahaanColumn.Logo, entityData.Logo);
				OnPropertyChanged("Logo");
			}
		}
		#endregion
		
		#region Validation Rules
		///<summary>
		/// Adds the validation rules for the properties of this entity.
		/// </summary>
		protected override void AddValidationRules()
		{
		
			ValidationRules.AddRule(CommonRules.NotNull,new ValidationRuleArgs("NamaPerusahaan", "Nama Perusahaan"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NamaPerusahaan", "Nama Perusahaan", 25));			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("AlamatPerusahaan", "Alamat Perusahaan", 30));			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoTelpon", "No Telpon", 15));			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoFax", "No Fax", 15));			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Email", "Email", 25));			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Website", "Website", 30));
		}
		#endregion

		#region Source
		/// <summary>
		/// 	Gets the name of the database table associated with this object Type.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override String TableName
		{
			get { return "ProfilPerusahaan"; } // end get
			
		} // end TableName
		#endregion

		#region Table Columns
		/// <summary>
		/// 	Gets the ColumnNames associated with this object Type.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override String[] TableColumns
		{
			get
			{
				String[] columnNames = new String[7];
				columnNames[0] = @"Nama Perusahaan";
				columnNames[1] = @"Alamat Perusahaan";
				columnNames[2] = @"No Telpon";
				columnNames[3] = @"No Fax";
				columnNames[4] = @"Email";
				columnNames[5] = @"Website";
				columnNames[6] = @"Logo";
				
				return columnNames;
			} // end get
			
		} // end TableColumns
		#endregion
		
		#region Events
		///<summary>
		///	Fires when a column value is about to change.
		///</summary>
		[field:NonSerialized]
		public event ProfilPerusahaanEventHandler ColumnChanging;
		///<summary>
		///	Fires when a column value has changed.
		///</summary>
		[field:NonSerialized]
		public event ProfilPerusahaanEventHandler ColumnChanged;
		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		/// <summary>
		/// Occurs when the current ProfilPerusahaan entity is cancelled for adding through DataView.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// 	Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents) 
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				} // end if
			} // end if
		}// end OnCancelAddNew
		#endregion
		
		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{		
			if (!inTxn)
			{
				// Only the first BeginEdit takes a snapshot. Nested calls from data binding must
				// not overwrite the state that CancelEdit restores.
				this.backupData = entityData.Clone() as ProfilPerusahaanEntityData;
				inTxn = true;
			} // end if
		}// end BeginEdit

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The whole data object is swapped back, so EntityState is rolled back along with
				// the field values.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row added through binding and then cancelled is also taken out of its parent
				// collection, so no empty row is left behind.
				if (bindingIsNew)
				{
					// Remove the object					
					if (parentCollection != null) parentCollection.Remove(this as ProfilPerusahaan);					
				} // end if bindingIsNew 

			}// end if

		}// end CancelEdit

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{	
				this.backupData = null;
				
				if (this.IsDirty)
				{
					// A dirty row that began as a binding add becomes Added rather than Changed,
					// so it is inserted and not updated.
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;						
						bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
					}
				}
				
				// Cleared even when nothing was edited, so a later CancelEdit never removes a row
				// that has already been committed.
				bindingIsNew = false;	
				inTxn = false;
			} // end if

		}// end EndEdit		
		
		
		#endregion	// end IEditableObject Members
		#region Properties
		
		

		[XmlIgnore, Browsable(false)]
		public override object ParentCollection 
		{
			get
			{ 
				return parentCollection;
			}
			set
			{
				parentCollection = value as TList<ProfilPerusahaan>;
			}
		}
		
		private void OnEntityChanged()
		{
			// The parent collection hears about a change only outside an edit transaction. Changes
			// made during BeginEdit/EndEdit are not reported through this path.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null) 
			{ 
				parentCollection.EntityChanged(this as ProfilPerusahaan); 
			}
		}

		#endregion
		
		#region Source Based Methods
		#region Copy Methods
		
		/// <summary>
		/// 	Copies the current entity using the specified ExistingCopies to track already copied entities to prevent infinite recursion.
		/// </summary>
		/// <param name="existingCopies">A hashtable of previously-copied entities.</param>
		protected virtual ProfilPerusahaan Copy(System.Collections.IDictionary existingCopies)
		{
			if ( existingCopies == null ) 
			{
				existingCopies = new System.Collections.Hashtable();
			} // end if
						
			ProfilPerusahaan copy = new ProfilPerusahaan();
			// The entry is registered before the fields are copied, so a cyclic graph that reaches
			// this entity again gets this copy back and does not recurse forever. Add throws
			// ArgumentException if this entity is already in the dictionary.
			existingCopies.Add(this, copy);
			
			// Events are suppressed so the copying setters do not fire change events or notify a
			// collection.
			copy.SuppressEntityEvents = true;
			copy.NamaPerusahaan = this.NamaPerusahaan;
			copy.OriginalNamaPerusahaan = this.OriginalNamaPerusahaan;
			copy.AlamatPerusahaan = this.AlamatPerusahaan;
			copy.NoTelpon = this.NoTelpon;
			copy.NoFax = this.NoFax;
			copy.Email = this.Email;
			copy.Website = this.Website;
			// The array reference is shared, not copied, so the copy and the source point to the
			// same logo bytes.
			copy.Logo = this.Logo;
			// EntityState is copied last, because each setter above can change the copy's state
			// from Unchanged to Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;			
		}
		
		/// <summary>
		/// 	Copies the current entity.
		/// </summary>
		public virtual ProfilPerusahaan Copy()
		{		
			return this.Copy(null);
		}
		
		/// <summary>
		/// <para> Clone is a member of the ICloneable interface and returns an Object rather than a strongly-typed object.</para>
		/// </summary>
		/// <returns>Returns a clone of the current child.</returns>
		public object Clone()
		{
			return this.Copy(null); 		
		}

		/// <summary>
		/// 	This member overrides ICloneableEx.
		/// </summary>
		/// <param name="existingCopies">A key value pair of copied objects.</param>
		/// <returns>Returns a clone of the current entity.</returns>		
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
	
		/// <summary>
		/// 	Copies the specified object. This method implements <see cref="ICloneableEx">ICloneableEx</see>.
		/// </summary>
		/// <param name="x">An object to copy.</param>
		/// <returns>A copy of the specified object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			
			if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");		
			} // end if			
		}

		/// <summary>
		/// 	Copies the specified object. This method implements <see cref="ICloneableEx">ICloneableEx</see>.
		/// </summary>
		/// <param name="x">An object to copy.</param>
		/// <param name="existingCopies">A Key-Value pair of objects already copied.</param>
		/// <returns>A copy of the specified object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			
			// ICloneableEx is tried first so the existingCopies map is carried through. Plain
			// ICloneable drops it and can recurse on cycles.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}	
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");		
			} // end if
		} // end method
		/// <summary>
		/// 	Copies the entity and returns it as a ProfilPerusahaan.
		/// </summary>
		public virtual ProfilPerusahaan DeepCopy()
		{
			return EntityHelper.Clone<ProfilPerusahaan>(this as ProfilPerusahaan);
		}
		#endregion
		#endregion
		#region Methods

		/// <summary>
		/// 	Cancel all changes. If object has been deleted it is undeleted.
		/// </summary>
		public override void CancelChanges()
		{
			System.ComponentModel.IEditableObject obj = this;
			// CancelEdit does nothing outside an edit. Either way entityData is then rebuilt from
			// the last accepted snapshot.
			obj.CancelEdit();
			// If AcceptChanges was never called, the current values are kept.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as ProfilPerusahaanBase.ProfilPerusahaanEntityData;
			}
		} // end CancelChanges
		
		/// <summary>
		/// Accept Changes
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
										
			this._originalData = null;
			// The snapshot is a clone, so later edits to entityData do not change the saved
			// original.
			this._originalData = entityData.Clone() as ProfilPerusahaanBase.ProfilPerusahaanEntityData;					
		}
		
		/// <summary>
		/// 	Checks whether the given property (e.g. ProfilPerusahaanColumn.NamaPerusahaan) has changed in the database by comparing it to the new updated version
		/// </summary>
		/// <param name="column">The property to check in the database (e.g. ProfilPerusahaanColumn.NamaPerusahaan)</param>
		/// <returns>A boolean value indicating whether the value in the database has different from the value in the current mapped instance of the mapped entity</returns>
		public bool IsPropertyChanged(ProfilPerusahaanColumn column)
		{
			switch (column)
			{
				case ProfilPerusahaanColumn.NamaPerusahaan:
					// Strings compare by value here, but Logo below compares array references, so
					// a new array holding the same bytes still counts as changed.
					return this.entityData.NamaPerusahaan != this._originalData.NamaPerusahaan;
				case ProfilPerusahaanColumn.AlamatPerusahaan:
					return this.entityData.AlamatPerusahaan != this._originalData.AlamatPerusahaan;
				case ProfilPerusahaanColumn.NoTelpon:
					return this.entityData.NoTelpon != this._originalData.NoTelpon;
				case ProfilPerusahaanColumn.NoFax:
					return this.entityData.NoFax != this._originalData.NoFax;
				case ProfilPerusahaanColumn.Email:
					return this.entityData.Email != this._originalData.Email;
				case ProfilPerusahaanColumn.Website:
					return this.entityData.Website != this._originalData.Website;
				case ProfilPerusahaanColumn.Logo:
					return this.entityData.Logo != this._originalData.Logo;
				default:
					return false;
			} // end switch
		} // end IsPropertyChanged
		
		
		/// <summary>
		/// 	Checks whether any given property other than the PK has changed in the database by comparing it to the new updated version
		/// </summary>
		/// <returns>
		///		<para>A boolean value indicating whether any of the values in the database have changed from the values in the current mapped instance of the mapped entity</para>
		/// </returns>
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			hasDataChanged = hasDataChanged || this.entityData.NamaPerusahaan != this._originalData.NamaPerusahaan;
			hasDataChanged = hasDataChanged || this.entityData.AlamatPerusahaan != this._originalData.AlamatPerusahaan;
			hasDataChanged = hasDataChanged || this.entityData.NoTelpon != this._originalData.NoTelpon;
			hasDataChanged = hasDataChanged || this.entityData.NoFax != this._originalData.NoFax;
			hasDataChanged = hasDataChanged || this.entityData.Email != this._originalData.Email;
			hasDataChanged = hasDataChanged || this.entityData.Website != this._originalData.Website;
			// The checks combine with ||, so once any field differs the later comparisons are
			// skipped.
			hasDataChanged = hasDataChanged || this.entityData.Logo != this._originalData.Logo;
			return hasDataChanged;
		} // end HasDataChanges

		/// <summary>
		/// Returns a new <see cref="ProfilPerusahaan" /> instance filled with the original data.
		/// This is different from the EntityManager version as it returns the current instead of causing a round trip to the database.
		/// </summary>
		/// <returns>Returns a <see cref="ProfilPerusahaan" /> instance.</returns>
		public ProfilPerusahaan GetOriginalEntity()
		{				
			// Without a snapshot, a copy of the current state is returned. Original and current
			// are then the same.
			if (this._originalData != null)
				return CreateProfilPerusahaan(this._originalData.NamaPerusahaan, this._originalData.AlamatPerusahaan, this._originalData.NoTelpon, this._originalData.NoFax, this._originalData.Email, this._originalData.Website, this._originalData.Logo);
			else
				return (ProfilPerusahaan)this.Clone();
		} // end GetOriginalEntity
			
		#endregion Methods
		#region Override Methods
		/// <summary>
		/// <para> Returns a value indicating whether this instance is equal to a specified object</para>
		/// </summary>
		/// <param name="Object1">The object to compare.</param>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly, so a database null never compares equal to an entity.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is ProfilPerusahaanBase) return ValueEquals(this, (ProfilPerusahaanBase)Object1);
			else return false;
		}

		public override int GetHashCode()
		{			
			// For Logo, ToString gives the type name, so every non-null logo hashes alike.
			return  (this.NamaPerusahaan == null ? string.Empty : this.NamaPerusahaan).GetHashCode()			        
			^	(this.AlamatPerusahaan == null ? string.Empty : this.AlamatPerusahaan.ToString()).GetHashCode()
			^	(this.NoTelpon == null ? string.Empty : this.NoTelpon.ToString()).GetHashCode()
			^	(this.NoFax == null ? string.Empty : this.NoFax.ToString()).GetHashCode()
			^	(this.Email == null ? string.Empty : this.Email.ToString()).GetHashCode()
			^	(this.Website == null ? string.Empty : this.Website.ToString()).GetHashCode()
			^	(this.Logo == null ? string.Empty : this.Logo.ToString()).GetHashCode()
			;
		}
		#endregion
		
		#region Operators
				

		/// <summary>
		/// 	Returns a value indicating whether this instance has the same values as the specified object.
		/// </summary>
		/// <param name="toObject">A ProfilPerusahaan object to compare to this instance.</param>
		public virtual bool Equals(ProfilPerusahaanBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}	
		
		/// <summary>
		///   Compares the values of two ProfilPerusahaanBase objects.
		/// </summary>
		/// <param name="Object1">The first ProfilPerusahaanBase.</param>
		/// <param name="Object2">The second ProfilPerusahaanBase.</param>
		/// <returns>true if the objects are the same value; otherwise false.</returns>
		public static bool ValueEquals(ProfilPerusahaanBase Object1, ProfilPerusahaanBase Object2)
		{
			bool equal;

			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;

			equal = true;

			if (Object1.NamaPerusahaan != Object2.NamaPerusahaan) equal = false;
			// Two nulls count as equal and one null counts as unequal. Logo is compared by
			// reference, not by content.
			if (Object1.AlamatPerusahaan != null && Object2.AlamatPerusahaan != null) { if (Object1.AlamatPerusahaan != Object2.AlamatPerusahaan) equal = false; } else if (Object1.AlamatPerusahaan == null ^ Object2.AlamatPerusahaan == null) { equal = false; }			if (Object1.NoTelpon != null && Object2.NoTelpon != null) { if (Object1.NoTelpon != Object2.NoTelpon) equal = false; } else if (Object1.NoTelpon == null ^ Object2.NoTelpon == null) { equal = false; }			if (Object1.NoFax != null && Object2.NoFax != null) { if (Object1.NoFax != Object2.NoFax) equal = false; } else if (Object1.NoFax == null ^ Object2.NoFax == null) { equal = false; }			if (Object1.Email != null && Object2.Email != null) { if (Object1.Email != Object2.Email) equal = false; } else if (Object1.Email == null ^ Object2.Email == null) { equal = false; }			if (Object1.Website != null && Object2.Website != null) { if (Object1.Website != Object2.Website) equal = false; } else if (Object1.Website == null ^ Object2.Website == null) { equal = false; }			if (Object1.Logo != null && Object2.Logo != null) { if (Object1.Logo != Object2.Logo) equal = false; } else if (Object1.Logo == null ^ Object2.Logo == null) { equal = false; }	
			return equal;
		}
 
		#endregion
		
		#region IDisposable Members
		private System.ComponentModel.ISite _site = null;
		/// <summary>
		/// Gets or sets the <see cref="T:System.ComponentModel.ISite"/> associated with the <see cref="T:System.ComponentModel.IComponent"/>.
		/// </summary>
		/// <value></value>
		/// <returns>The <see cref="T:System.ComponentModel.ISite"/> object associated with the component; or null, if the component does not have a site.
		/// </returns>
		[XmlIgnore, SoapIgnore, Browsable(false)]		
		public System.ComponentModel.ISite Site
		{
			get{ return this._site; }
			set{ this._site = value; }
		} // end site
		
		///<summary>
		///	Fires when the ProfilPerusahaan object is disposed.
		///</summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		///  Call this method when you're through using the ProfilPerusahaan object.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed is raised, so handlers can no longer
			// reach the collection through this entity.
			this.parentCollection = null;
			Dispose(true);		
			System.GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// 	Releases unmanaged resources and performs other cleanup operations before the <see cref="ProfilPerusahaanBase"/> is reclaimed by garbage collection.
		/// </summary>
		/// <param name="disposing">A boolean value indicating whether this instance is currently being disposed</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null) handler(this, System.EventArgs.Empty);
			}
		}	
	
		#endregion
		#region IProfilPerusahaan Members
			
		/// <summary>
		///		This property can be used for databinding if you need to track the primary key of this instance.
		/// </summary>
		[XmlIgnore]
		public virtual ProfilPerusahaanKey EntityId
		{
			get
			{ 
				if (_entityId == null)
				{
					// The key is created lazily from this entity, so the setter of the key column
					// always has a key object to update.
					_entityId = new ProfilPerusahaanKey(this);
				}
				return _entityId;
			} // end get
			set
			{
				// The key is pointed back at this entity before it is stored.
				if (value != null) value.Entity = this;
				_entityId = value;
			} // end set
		} // end EntityId
		
		/// <summary>
		/// 	Current Entity's EntityState
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		
		/// <summary>
		/// 	Gets or sets the EntityTrackingKey of the underlyig entity..
		/// </summary>
		[XmlIgnore]
		public override String EntityTrackingKey
		{
			get
			{
				// The key is built once from the name, for example "ProfilPerusahaan|Acme". A
				// later rename does not rebuild it, and a null name throws here.
				if (entityTrackingKey == null)
				entityTrackingKey = new StringBuilder("ProfilPerusahaan")
					.Append("|").Append( this.NamaPerusahaan.ToString() ).ToString();
						
				return entityTrackingKey; 
			}
			set
			{	if (value != null) entityTrackingKey = value; }
		}
		#endregion
			
		#region To String Method
		/// <summary>
		/// 	Returns a string value that represents the current ProfilPerusahaan object
		/// </summary>
		public override string ToString()
		{			
			
			CultureInfo c = CultureInfo.InvariantCulture;
			return string.Format(c,
			@"{8}{7}- NamaPerusahaan: {0}{7}- AlamatPerusahaan: {1}{7}- NoTelpon: {2}{7}- NoFax: {3}{7}- Email: {4}{7}- Website: {5}{7}- Logo: {6}{7}{9}",
			NamaPerusahaan, (this.AlamatPerusahaan == null ? string.Empty : this.AlamatPerusahaan.ToString()), (this.NoTelpon == null ? string.Empty : this.NoTelpon.ToString()), (this.NoFax == null ? string.Empty : this.NoFax.ToString()), (this.Email == null ? string.Empty : this.Email.ToString()), (this.Website == null ? string.Empty : this.Website.ToString()), (this.Logo == null ? string.Empty : this.Logo.ToString()), Environment.NewLine, base.GetType(), Error.Length == 0 ? string.Empty : String.Format("- Error: {0}\n", Error));
		} // end ToString method
		#endregion

		#region Column Changing Methods
		/// <summary>
		/// 	Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="ProfilPerusahaanColumn"/> which is changing.</param>
		public virtual void OnColumnChanging(ProfilPerusahaanColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// 	Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="ProfilPerusahaanColumn"/> which has changed.</param>
		public virtual void OnColumnChanged(ProfilPerusahaanColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// 	Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="ProfilPerusahaanColumn"/> which is changing.</param>
		/// <param name="value">The current value of the column.</param>
		public virtual void OnColumnChanging(ProfilPerusahaanColumn column, object value)
		{
			// A tracked entity that is not new leaves the entity manager once it is edited, unless
			// changed entities are tracked. It uses the stored tracking key, which may still be
			// null if it was never read.
			if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
				
			if (!SuppressEntityEvents)
			{
				ProfilPerusahaanEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new ProfilPerusahaanEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// 	Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="ProfilPerusahaanColumn"/> which has changed.</param>
		/// <param name="value">The new value of the column.</param>
		public virtual void OnColumnChanged(ProfilPerusahaanColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ProfilPerusahaanEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new ProfilPerusahaanEventArgs(column, value));
				}
				
				// The collection is notified only when events are not suppressed, and
				// OnEntityChanged adds its own checks.
				OnEntityChanged();
			}
		}
		#endregion

		#region EntityData class
		///<summary>
		/// Entity's Data Container. Used internally for transactions.
		///</summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class ProfilPerusahaanEntityData : ICloneable, ICloneableEx
		{
			public System.String NamaPerusahaan;
			public System.String OriginalNamaPerusahaan;
			public System.String AlamatPerusahaan = null;
			public System.String NoTelpon = null;
			public System.String NoFax = null;
			public System.String Email = null;
			public System.String Website = null;
			public System.Byte[] Logo = null;
			#region ICloneable members

			public object Clone()
			{
				ProfilPerusahaanEntityData _tmp = new ProfilPerusahaanEntityData();
				_tmp.NamaPerusahaan = this.NamaPerusahaan;
				_tmp.OriginalNamaPerusahaan = this.OriginalNamaPerusahaan;
				_tmp.AlamatPerusahaan = this.AlamatPerusahaan;
				_tmp.NoTelpon = this.NoTelpon;
				_tmp.NoFax = this.NoFax;
				_tmp.Email = this.Email;
				_tmp.Website = this.Website;
				_tmp.Logo = this.Logo;
				// The state travels with the data, so a restored backup also restores the entity
				// state.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				ProfilPerusahaanEntityData _tmp = new ProfilPerusahaanEntityData();
				_tmp.NamaPerusahaan = this.NamaPerusahaan;
				_tmp.OriginalNamaPerusahaan = this.OriginalNamaPerusahaan;
				_tmp.AlamatPerusahaan = this.AlamatPerusahaan;
				_tmp.NoTelpon = this.NoTelpon;
				_tmp.NoFax = this.NoFax;
				_tmp.Email = this.Email;
				_tmp.Website = this.Website;
				_tmp.Logo = this.Logo;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			#endregion ICloneable members

			/// <summary>
			/// A fresh data object starts as Added, so a newly constructed entity counts as a new
			/// row until it is loaded or accepted.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			
			/// <summary>
			/// 	EntityState of the Current Entity
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
		} // end EntityData class
		#endregion      
	} // end class	
	#endregion ProfilPerusahaanBase
	
	#region ProfilPerusahaanEventArgs
	/// <summary>
	/// EventArg class which describes ProfilPerusahaanColumn enumeration
	/// </summary>
	public class ProfilPerusahaanEventArgs : System.EventArgs
	{
		private ProfilPerusahaanColumn column;
		private object value;
	
		/// <summary>
		/// Creates a new <see cref="ProfilPerusahaanEventArgs"/> instance.
		/// </summary>
		public ProfilPerusahaanEventArgs(ProfilPerusahaanColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Creates a new <see cref="ProfilPerusahaanEventArgs"/> instance.
		/// </summary>
		public ProfilPerusahaanEventArgs(ProfilPerusahaanColumn column, object value)
		{
		    this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the ProfilPerusahaanColumn which changed to fire this event.
		/// </summary>
		public ProfilPerusahaanColumn Column
		{
			get {return this.column;}
		}
		
		/// <summary>
		/// Gets the value.
		/// </summary>
		public object Value
		{
			get {return this.value;}
		}
	} // end ProfilPerusahaanEventArgs
	#endregion
	
	#region ProfilPerusahaanComparer
	/// <summary>
	/// 	IComparer class which compares 2 ProfilPerusahaan instances. 
	/// </summary>
	public class ProfilPerusahaanComparer : System.Collections.Generic.IComparer<ProfilPerusahaan>
	{
		/// <summary>
		/// When no column is given, this holds the first column.
		/// </summary>
		ProfilPerusahaanColumn whichComparison;

		/// <summary>
		/// Creates a new <see cref="ProfilPerusahaanComparer"/> instance.
		/// </summary>
		public ProfilPerusahaanComparer()
		{
			this.whichComparison = ProfilPerusahaanColumn.NamaPerusahaan;
		}
		
		/// <summary>
		/// Creates a new <see cref="ProfilPerusahaanComparer"/> instance.
		/// </summary>
		/// <param name="column">Which <see cref="ProfilPerusahaan" /> to use for comparison.</param>
		public ProfilPerusahaanComparer(ProfilPerusahaanColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		///   Compares the two specified <see cref="ProfilPerusahaan"/> instances.
		/// </summary>
		/// <param name="a">A <see cref="ProfilPerusahaan" /> instance.</param>
		/// <param name="b">Another <see cref="ProfilPerusahaan" /> instance.</param>
		/// <returns>True if both instances are equal; otherwise, false.</returns>
		public bool Equals(ProfilPerusahaan a, ProfilPerusahaan b)
		{
	        return Compare(a, b) == 0;
		}
		
		/// <summary>
		///   Returns the hashcode of the specified <see cref="ProfilPerusahaan"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="ProfilPerusahaan" /> instance to get the hashcode.</param>
		/// <returns>The hashcode of the specified <see cref="ProfilPerusahaan" /> instance</returns>
		public int GetHashCode(ProfilPerusahaan entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		///   Compares two ProfilPerusahaan objects and returns a value indicating whether one is greater than, less than, or equal to the other.
		/// </summary>
		/// <param name="a">The first ProfilPerusahaan.</param>
		/// <param name="b">The second ProfilPerusahaan.</param>
		/// <returns>Less than zero if a is less than b. Zero if a equals b. Greater than zero if a is greater than b.</returns>
		public int Compare(ProfilPerusahaan a, ProfilPerusahaan b)
		{
			// The column name is passed to a comparer that works by property name, so the enum
			// names must match the property names.
			EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a, b);
		}
				
		/// <summary>
		///		Gets or sets the property to compare.
		/// </summary>
		public ProfilPerusahaanColumn WhichComparison
		{
			get {return this.whichComparison;}
			set {this.whichComparison = value;}
		} // end WhichComparison
	} // end ProfilPerusahaanComparer
	#endregion
} // end namespace
