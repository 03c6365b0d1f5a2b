using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace DBtiketTool.Entities
{	
	#region UserBase
	
	/// <summary>
	/// This class represent the base class of <see cref="User"/> class.
	/// This is a business object.
	/// </summary>
	[Serializable]
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public abstract class UserBase : EntityBase, IUser, IEntityId<UserKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, System.IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		private UserEntityData entityData;
		private UserEntityData _originalData;
		private UserEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<User> parentCollection;
		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;
		
		#endregion

		#region Events handlers
		[field: NonSerializedAttribute()]
		public event UserEventHandler ColumnChanging;
		[field: NonSerializedAttribute()]
		public event UserEventHandler ColumnChanged;		
		#endregion
		
		#region Generate Constructors	
		
		/// <summary>
		/// Creates a new <see cref="UserBase"/> instance.
		/// </summary>
		public UserBase()
		{
			this.entityData = new UserEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Creates a new <see cref="UserBase"/> instance.
		/// </summary>
		public UserBase(System.String _username, System.String _adminType, System.String _password, System.String _namaLengkap, System.String _alamatUser, System.String _noTelpon, System.String _noHp, System.String _email, System.Byte[] _photo, System.String _agen, System.String _namaAgen)
		{
			this.entityData = new UserEntityData();
			this.backupData = null;

			this.Username = _username;
			this.AdminType = _adminType;
			this.Password = _password;
			this.NamaLengkap = _namaLengkap;
			this.AlamatUser = _alamatUser;
			this.NoTelpon = _noTelpon;
			this.NoHp = _noHp;
			this.Email = _email;
			this.Photo = _photo;
			this.Agen = _agen;
			this.NamaAgen = _namaAgen;
		}
		#endregion
		
		#region Factory Methods
		
		/// <summary>
		/// Creates a new <see cref="User"/> instance.
		/// </summary>
		public static User CreateUser(System.String _username, System.String _adminType, System.String _password, System.String _namaLengkap, System.String _alamatUser, System.String _noTelpon, System.String _noHp, System.String _email, System.Byte[] _photo, System.String _agen, System.String _namaAgen)
		{
			User newUser = new User();
			newUser.Username = _username;
			newUser.AdminType = _adminType;
			newUser.Password = _password;
			newUser.NamaLengkap = _namaLengkap;
			newUser.AlamatUser = _alamatUser;
			newUser.NoTelpon = _noTelpon;
			newUser.NoHp = _noHp;
			newUser.Email = _email;
			newUser.Photo = _photo;
			newUser.Agen = _agen;
			newUser.NamaAgen = _namaAgen;
			return newUser;
		}				
		#endregion

		#region Properties
		
		[System.ComponentModel.DataObjectField(true, false, false, 25)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String Username
		{
			get
			{
				return this.entityData.Username;
			}
			set
			{
				if ( this.entityData.Username == value )
					return; // no change

				OnColumnChanging(UserColumn.Username, this.entityData.Username);
				this.entityData.Username = value;
				EntityId.Username = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(UserColumn.Username, this.entityData.Username);
				OnPropertyChanged("Username");
			}
		}
		[Browsable(false)]
		public virtual System.String OriginalUsername
		{
			get { return this.entityData.OriginalUsername; }
			set { this.entityData.OriginalUsername = value; }
		} 
			
		[System.ComponentModel.DataObjectField(false, false, true, 10)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String AdminType
		{
			get
			{
				return this.entityData.AdminType;
			}
			set
			{
				if ( this.entityData.AdminType == value )
					return; // no change

				OnColumnChanging(UserColumn.AdminType, this.entityData.AdminType);
				this.entityData.AdminType = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(UserColumn.AdminType, this.entityData.AdminType);
				OnPropertyChanged("AdminType");
			}
		}
		[System.ComponentModel.DataObjectField(false, false, true, 25)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String Password
		{
			get
			{
				return this.entityData.Password;
			}
			set
			{
				if ( this.entityData.Password == value )
					return; // no change

				OnColumnChanging(UserColumn.Password, this.entityData.Password);
				this.entityData.Password = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(UserColumn.Password, this.entityData.Password);
				OnPropertyChanged("Password");
			}
		}
		[System.ComponentModel.DataObjectField(false, false, true, 25)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String NamaLengkap
		{
			get
			{
				return this.entityData.NamaLengkap;
			}
			set
			{
				if ( this.entityData.NamaLengkap == value )
					return; // no change

				OnColumnChanging(UserColumn.NamaLengkap, this.entityData.NamaLengkap);
				this.entityData.NamaLengkap = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(UserColumn.NamaLengkap, this.entityData.NamaLengkap);
				OnPropertyChanged("NamaLengkap");
			}
		}
		[System.ComponentModel.DataObjectField(false, false, true, 30)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String AlamatUser
		{
			get
			{
				return this.entityData.AlamatUser;
			}
			set
			{
				if ( this.entityData.AlamatUser == value )
					return; // no change

				OnColumnChanging(UserColumn.AlamatUser, this.entityData.AlamatUser);
				this.entityData.AlamatUser = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(UserColumn.AlamatUser, this.entityData.AlamatUser);
				OnPropertyChanged("AlamatUser");
			}
		}
		[System.ComponentModel.DataObjectField(false, false, true, 15)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String NoTelpon
		{
			get
			{
				return this.entityData.NoTelpon;
			}
			set
			{
				if ( this.entityData.NoTelpon == value )
					return; // no change

				OnColumnChanging(UserColumn.NoTelpon, this.entityData.NoTelpon);
				this.entityData.NoTelpon = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(UserColumn.NoTelpon, this.entityData.NoTelpon);
				OnPropertyChanged("NoTelpon");
			}
		}
		[System.ComponentModel.DataObjectField(false, false, true, 15)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String NoHp
		{
			get
			{
				return this.entityData.NoHp;
			}
			set
			{
				if ( this.entityData.NoHp == value )
					return; // no change

				OnColumnChanging(UserColumn.NoHp, this.entityData.NoHp);
				this.entityData.NoHp = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(UserColumn.NoHp, this.entityData.NoHp);
				OnPropertyChanged("NoHp");
			}
		}
		[System.ComponentModel.DataObjectField(false, false, true, 25)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String Email
		{
			get
			{
				return this.entityData.Email;
			}
			set
			{
				if ( this.entityData.Email == value )
					return; // no change

				OnColumnChanging(UserColumn.Email, this.entityData.Email);
				this.entityData.Email = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(UserColumn.Email, this.entityData.Email);
				OnPropertyChanged("Email");
			}
		}
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Byte[] Photo
		{
			get
			{
				return this.entityData.Photo;
			}
			set
			{
				if ( this.entityData.Photo == value )
					return; // no change

				OnColumnChanging(UserColumn.Photo, this.entityData.Photo);
				this.entityData.Photo = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(UserColumn.Photo, this.entityData.Photo);
				OnPropertyChanged("Photo");
			}
		}
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String Agen
		{
			get
			{
				return this.entityData.Agen;
			}
			set
			{
				if ( this.entityData.Agen == value )
					return; // no change

				OnColumnChanging(UserColumn.Agen, this.entityData.Agen);
				this.entityData.Agen = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(UserColumn.Agen, this.entityData.Agen);
				OnPropertyChanged("Agen");
			}
		}
		[System.ComponentModel.DataObjectField(false, false, true, 50)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String NamaAgen
		{
			get
			{
				return this.entityData.NamaAgen;
			}
			set
			{
				if ( this.entityData.NamaAgen == value )
					return; // no change

				OnColumnChanging(UserColumn.NamaAgen, this.entityData.NamaAgen);
				this.entityData.NamaAgen = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(UserColumn.NamaAgen, this.entityData.NamaAgen);
				OnPropertyChanged("NamaAgen");
			}
		}
		#endregion	
		
		#region Add New Rules

		protected override void AddValidationRules()
		{			
			base.ValidationRules.AddRule(Entities.Validation.CommonRules.NotNull, new Entities.Validation.ValidationRuleArgs("Username", "Username"));
			base.ValidationRules.AddRule(Entities.Validation.CommonRules.StringMaxLength, new Entities.Validation.CommonRules.MaxLengthRuleArgs("Username", "Username", 25));
			base.ValidationRules.AddRule(Entities.Validation.CommonRules.StringMaxLength, new Entities.Validation.CommonRules.MaxLengthRuleArgs("AdminType", "Admin Type", 10));
			base.ValidationRules.AddRule(Entities.Validation.CommonRules.StringMaxLength, new Entities.Validation.CommonRules.MaxLengthRuleArgs("Password", "Password", 25));
			base.ValidationRules.AddRule(Entities.Validation.CommonRules.StringMaxLength, new Entities.Validation.CommonRules.MaxLengthRuleArgs("NamaLengkap", "Nama Lengkap", 25));
			base.ValidationRules.AddRule(Entities.Validation.CommonRules.StringMaxLength, new Entities.Validation.CommonRules.MaxLengthRuleArgs("AlamatUser", "Alamat User", 30));
			base.ValidationRules.AddRule(Entities.Validation.CommonRules.StringMaxLength, new Entities.Validation.CommonRules.MaxLengthRuleArgs("NoTelpon", "No Telpon", 15));
			base.ValidationRules.AddRule(Entities.Validation.CommonRules.StringMaxLength, new Entities.Validation.CommonRules.MaxLengthRuleArgs("NoHp", "No Hp", 15));
			base.ValidationRules.AddRule(Entities.Validation.CommonRules.StringMaxLength, new Entities.Validation.CommonRules.MaxLengthRuleArgs("Email", "Email", 25));
			base.ValidationRules.AddRule(Entities.Validation.CommonRules.StringMaxLength, new Entities.Validation.CommonRules.MaxLengthRuleArgs("Agen", "Agen", 50));
			base.ValidationRules.AddRule(Entities.Validation.CommonRules.StringMaxLength, new Entities.Validation.CommonRules.MaxLengthRuleArgs("NamaAgen", "Nama Agen", 50));
		}
				
		#endregion
		
		#region Table Name
		
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "TBlUser"; }
		}
		#endregion
		
		#region Table Columns
		
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get 
			{ 
				return new string[]
				{ 					
					"Username", 
					"Admin Type", 
					"Password", 
					"Nama Lengkap", 
					"Alamat User", 
					"No Telpon", 
					"No HP", 
					"Email", 
					"Photo", 
					"Agen", 
					"Nama Agen"
				};
			}
		}
		#endregion
		
		#region IEditableObject Members
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		[field: NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public void OnCancelAddNew()
		{
			if (SuppressEntityEvents) return;

			CancelAddNewEventHandler handler = this.CancelAddNew;
			if ( handler != null )
			{
				handler(this, EventArgs.Empty);
			}
		}

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if ( !inTxn )
			{
				this.backupData = this.entityData.Clone() as UserEntityData;
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if ( inTxn )
			{
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				//Check For New Entity. 
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						// You cannot cancel the Current item's edit operation 
						// in the ICancelAddNew.CancelNew implementation using EndEdit() and CancelEdit() methods. 
						// (Note that the ListChanged event will not be raised for the subsequent CancelEdit() call.)
						//
						// ICancelAddNew.CancelNew() is called when a new item is canceled while it is still the System.Windows.Forms.CurrencyManager.Current item. 
						// Calling SaveItem or RemoveAt from the ListChanged event results in undefined behavior.
						//
						// http://msdn2.microsoft.com/en-us/library/system.windows.forms.currencymanager.cancelcurrentedit(VS.80).aspx						
						this.parentCollection.Remove((User)this);
					}
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if ( inTxn )
			{
				this.backupData = null;
				if ( IsDirty )
				{
					if (this.bindingIsNew)
					{
						this.EntityState = DBtiketTool.Entities.EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if ( this.EntityState == EntityState.Unchanged ) 
							this.EntityState = EntityState.Changed;
					}
				}
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Parent Collection Properties
		
		/// <summary>
		/// Provides access to the parent collection object that contains this object.
		/// </summary>
		/// <value>The parent of this object or <c>null</c> if this object doesn't have any parent.</value>		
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
				this.parentCollection = value as TList<User>;
			}
		}
		#endregion
		
		#region EntityState Changed Event handlers
		/// <summary>
		/// Fires the EntityChanged event, only if an entity change event is not suppressed
		/// </summary>
		private void OnEntityChanged()
		{
			//Only If the Entity Events are not suppressed and the object is not in a transaction
			if ( !SuppressEntityEvents && !inTxn && parentCollection != null ) 
			{				
				this.parentCollection.EntityChanged(this as User);
			}
		}
		#endregion

		#region Copy Methods
		
		/// <summary>
		/// Deep copies the current entity object to the new instance.
		/// </summary>
		/// <returns>Returns a new Copy of the entity without any entity tracking information.</returns>
		protected virtual User Copy( System.Collections.IDictionary existingCopies)
		{			
			if( existingCopies == null )
			{
				existingCopies = new System.Collections.Hashtable();
			}
			
			User newCopy = new User();
			
			existingCopies.Add(this, newCopy);						

			//Setting Property Variables
			newCopy.SuppressEntityEvents = true;
			newCopy.Username = this.Username;
			newCopy.OriginalUsername = this.OriginalUsername;
			newCopy.AdminType = this.AdminType;
			newCopy.Password = this.Password;
			newCopy.NamaLengkap = this.NamaLengkap;
			newCopy.AlamatUser = this.AlamatUser;
			newCopy.NoTelpon = this.NoTelpon;
			newCopy.NoHp = this.NoHp;
			newCopy.Email = this.Email;
			newCopy.Photo = this.Photo;
			newCopy.Agen = this.Agen;
			newCopy.NamaAgen = this.NamaAgen;
			newCopy.EntityState = this.EntityState;
			newCopy.SuppressEntityEvents = false;
			return newCopy;
		}
		
		/// <summary>
		/// Deep copies the current entity object to the new instance.
		/// </summary>
		/// <returns>Returns a new Copy of the entity without any entity tracking information.</returns>
		public virtual User Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a copy of the current entity through <see cref="Copy()"/>.
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		public object Clone( System.Collections.IDictionary existingCopies )
		{
			// Supports proper (nondestructive) deep copying
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// A static method that handles the cloning of ICloneable objects, including but not limited to TList, EntityBase.
		///  Copying Arrays not supported at this time.
		/// </summary>
		/// <param name="x">The object to clone</param>
		/// <returns>A new copy of the object x</returns>
		public static object MakeCopyOf(object x)
		{			
			if ( x == null )
			{				
				return null;
			}

			if ( x is ICloneable ) 
			{
				return ((ICloneable)x).Clone();				
			}

			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");			
		}
		
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{			
			if ( x == null )
			{				
				return null;
			}

			if ( x is ICloneableEx ) 
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			
			if ( x is System.ICloneable ) 
			{				
				return ((System.ICloneable)x).Clone();
			}

			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Deep copies the entity.
		/// </summary>
		/// <returns>Returns a new Copy of the entity without any entity tracking information.</returns>
		public virtual User DeepCopy()
		{
			return EntityHelper.Clone<User>(this as User);
		}
		#endregion
		
		#region Methods

		/// <summary>
		/// Quick method that can be called to overwrite changes that have been made on the entity.
		/// 
		/// Reverts the Entity Changes and puts back the old copy of the entity
		/// </summary>
		public override void CancelChanges()
		{
			// cancel out of Begin/EndEdit
			IEditableObject obj = (IEditableObject) this;
			obj.CancelEdit();
			
			if ( this._originalData != null )
			{
				this.entityData = this._originalData.Clone() as UserEntityData;
			}
		}

		/// <summary>
		/// Quick method to reset the current state of am Entity.
		/// <para>
		///  The method is typically used to reset the Current State of an object to Unchanged after an update.
		///  This method can be called when all changes to the entity have been saved, such as after an update
		/// </para>
		/// 
		/// Resets the original value to the current value and sets the EntityState to unchanged.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as UserEntityData;
		}
		/// <summary>
		/// Gets a value indicating whether the given property has been changed.
		/// </summary>
		/// <param name="column">The ColumnEnum value of the Property.</param>
		/// <returns>Returns true if the passed property has changed, otherwise false</returns>
		/// <remarks>Useful for object-level change tracking.</remarks>
		public bool IsPropertyChanged(UserColumn column)
		{
			switch ( column )
			{
				case UserColumn.Username :
					return this.entityData.Username != this._originalData.Username;
				case UserColumn.AdminType :
					return this.entityData.AdminType != this._originalData.AdminType;
				case UserColumn.Password :
					return this.entityData.Password != this._originalData.Password;
				case UserColumn.NamaLengkap :
					return this.entityData.NamaLengkap != this._originalData.NamaLengkap;
				case UserColumn.AlamatUser :
					return this.entityData.AlamatUser != this._originalData.AlamatUser;
				case UserColumn.NoTelpon :
					return this.entityData.NoTelpon != this._originalData.NoTelpon;
				case UserColumn.NoHp :
					return this.entityData.NoHp != this._originalData.NoHp;
				case UserColumn.Email :
					return this.entityData.Email != this._originalData.Email;
				case UserColumn.Photo :
					return this.entityData.Photo != this._originalData.Photo;
				case UserColumn.Agen :
					return this.entityData.Agen != this._originalData.Agen;
				case UserColumn.NamaAgen :
					return this.entityData.NamaAgen != this._originalData.NamaAgen;
				default:
					return false;
			}
		} // end of IsPropertyChanged
		
		/// <summary>
		/// Gets a value indicating whether Original Values of the entity is different from the Current Values of the entity,
		/// that is if any of the values have changed
		/// </summary>
		/// <value>true if the Entity has changed <c>false</c>.</value>
		/// <remarks>Useful for tracking transitions from saved to unsaved state.</remarks>
		public bool HasDataChanged()
		{
			bool result = false;
			result = result  || this.entityData.Username != this._originalData.Username;
			result = result  || this.entityData.AdminType != this._originalData.AdminType;
			result = result  || this.entityData.Password != this._originalData.Password;
			result = result  || this.entityData.NamaLengkap != this._originalData.NamaLengkap;
			result = result  || this.entityData.AlamatUser != this._originalData.AlamatUser;
			result = result  || this.entityData.NoTelpon != this._originalData.NoTelpon;
			result = result  || this.entityData.NoHp != this._originalData.NoHp;
			result = result  || this.entityData.Email != this._originalData.Email;
			result = result  || this.entityData.Photo != this._originalData.Photo;
			result = result  || this.entityData.Agen != this._originalData.Agen;
			result = result  || this.entityData.NamaAgen != this._originalData.NamaAgen;
			return result;
		} // end of HasDataChanged

		/// <summary>
		/// Gets the current instance as the original <see cref="DBtiketTool.Entities.User"/> type.
		/// </summary>
		/// <returns>An instance of the <see cref="DBtiketTool.Entities.User"/> class.</returns>
		public User GetOriginalEntity()
		{
			if (this._originalData != null)
				return UserBase.CreateUser(this._originalData.Username, this._originalData.AdminType, this._originalData.Password, this._originalData.NamaLengkap, this._originalData.AlamatUser, this._originalData.NoTelpon, this._originalData.NoHp, this._originalData.Email, this._originalData.Photo, this._originalData.Agen, this._originalData.NamaAgen);
			else
				return (User) this.Clone();
		}
		
		/// <summary>
		///  Implementation of Equals operator.
		/// </summary>
		public override bool Equals(object Object1)
		{
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is UserBase)
				return ValueEquals(this, (UserBase) Object1);
			else
				return false;
		}
	
		/// <summary>
		///  Implementation of GetHashCode().
		/// </summary>
		public override int GetHashCode()
		{
			return (this.Username == null ? string.Empty : this.Username).GetHashCode() ^
				(this.AdminType == null ? string.Empty : this.AdminType.ToString()).GetHashCode() ^
				(this.Password == null ? string.Empty : this.Password.ToString()).GetHashCode() ^
				(this.NamaLengkap == null ? string.Empty : this.NamaLengkap.ToString()).GetHashCode() ^
				(this.AlamatUser == null ? string.Empty : this.AlamatUser.ToString()).GetHashCode() ^
				(this.NoTelpon == null ? string.Empty : this.NoTelpon.ToString()).GetHashCode() ^
				(this.NoHp == null ? string.Empty : this.NoHp.ToString()).GetHashCode() ^
				(this.Email == null ? string.Empty : this.Email.ToString()).GetHashCode() ^
				(this.Photo == null ? string.Empty : this.Photo.ToString()).GetHashCode() ^
				(this.Agen == null ? string.Empty : this.Agen.ToString()).GetHashCode() ^
				(this.NamaAgen == null ? string.Empty : this.NamaAgen.ToString()).GetHashCode();
		}
		

		/// <summary>
		/// Returns true if the values of the Entity object match those of the specified one.
		/// </summary>
		/// <returns>Returns true if the values of the Entity object match those of the specified one.</returns>
		public virtual bool Equals(UserBase toObject)
		{
			if (toObject == null ) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		///  Compares two <see cref="DBtiketTool.Entities.UserBase"/> objects for value equality.
		/// </summary>
		public static bool ValueEquals(UserBase Object1, UserBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;
			bool result = true;
			
			if (!(Object1.Username == Object2.Username)) result = false;
			if (Object1.AdminType != null && Object2.AdminType != null )
			{
				if (!(Object1.AdminType == Object2.AdminType)) result = false;
			}
			else
			{
				if (Object1.AdminType == null ^ Object2.AdminType == null) result = false;
			}
			
			if (Object1.Password != null && Object2.Password != null )
			{
				if (!(Object1.Password == Object2.Password)) result = false;
			}
			else
			{
				if (Object1.Password == null ^ Object2.Password == null) result = false;
			}
			
			if (Object1.NamaLengkap != null && Object2.NamaLengkap != null )
			{
				if (!(Object1.NamaLengkap == Object2.NamaLengkap)) result = false;
			}
			else
			{
				if (Object1.NamaLengkap == null ^ Object2.NamaLengkap == null) result = false;
			}
			
			if (Object1.AlamatUser != null && Object2.AlamatUser != null )
			{
				if (!(Object1.AlamatUser == Object2.AlamatUser)) result = false;
			}
			else
			{
				if (Object1.AlamatUser == null ^ Object2.AlamatUser == null) result = false;
			}
			
			if (Object1.NoTelpon != null && Object2.NoTelpon != null )
			{
				if (!(Object1.NoTelpon == Object2.NoTelpon)) result = false;
			}
			else
			{
				if (Object1.NoTelpon == null ^ Object2.NoTelpon == null) result = false;
			}
			
			if (Object1.NoHp != null && Object2.NoHp != null )
			{
				if (!(Object1.NoHp == Object2.NoHp)) result = false;
			}
			else
			{
				if (Object1.NoHp == null ^ Object2.NoHp == null) result = false;
			}
			
			if (Object1.Email != null && Object2.Email != null )
			{
				if (!(Object1.Email == Object2.Email)) result = false;
			}
			else
			{
				if (Object1.Email == null ^ Object2.Email == null) result = false;
			}
			
			if (Object1.Photo != null && Object2.Photo != null )
			{
				if (!(Object1.Photo == Object2.Photo)) result = false;
			}
			else
			{
				if (Object1.Photo == null ^ Object2.Photo == null) result = false;
			}
			
			if (Object1.Agen != null && Object2.Agen != null )
			{
				if (!(Object1.Agen == Object2.Agen)) result = false;
			}
			else
			{
				if (Object1.Agen == null ^ Object2.Agen == null) result = false;
			}
			
			if (Object1.NamaAgen != null && Object2.NamaAgen != null )
			{
				if (!(Object1.NamaAgen == Object2.NamaAgen)) result = false;
			}
			else
			{
				if (Object1.NamaAgen == null ^ Object2.NamaAgen == null) result = false;
			}
			return result;
		}

		#endregion

		#region ISite Members
		/// <summary>
		/// Gets or sets the System.ComponentModel.ISite associated with the System.ComponentModel.Component.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			get
			{ 
				return this._site; 
			}
			set
			{ 
				this._site = value; 
			}
		}
		#endregion ISite Members
		
		#region IComponent Members
		/// <summary>
		/// Occurs when the component is disposed by a call to the System.ComponentModel.Component.Dispose() method.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event System.EventHandler Disposed;	
	
		/// <summary>
		/// Dispose Object releases all children objects.
		/// </summary>
		/// <remarks>
		/// All IDisposable objects should call Dispose on member objects
		/// That are IDisposable
		/// </remarks>
		public virtual void Dispose()
		{
			this.parentCollection = null;			
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
		
		/// <summary>
		/// Deterministically clean up the managed and unmanaged resources used by this instance.
		/// </summary>
		/// <param name="disposing">Flag to indicate explicit disposal.</param>
		/// <remarks>
		/// All IDisposable objects should call Dispose on member objects
		/// That are IDisposable
		/// </remarks>
		protected virtual void Dispose(bool disposing)
		{
			if ( disposing )
			{
				if ( this.Disposed != null ) 
					this.Disposed(this, System.EventArgs.Empty);
			}
		}
		#region Primary Key

		/// <summary>
		/// Gets or sets the unique identifier for this object.
		/// </summary>
		/// <value>This property returns an instance of the <see cref="UserKey"/> class which is the unique identifier for this object.</value>
		/// <remarks>If the primary key hasn't been generated yet, then a new primary key object will be created
		/// and then returned that corresponds to this object.</remarks>
		[XmlIgnore]
		public virtual UserKey EntityId
		{
			get
			{
				if ( _entityId == null )
				{
					_entityId = new UserKey(this);
				}

				return _entityId;
			}
			
			set
			{
				if ( value != null )
					value.Entity = this;
				_entityId = value;
			}

		}

		private UserKey _entityId;

		#endregion Primary Key


		#region EntityState

		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				return entityData.EntityState;
			}
			set
			{				
				entityData.EntityState = value;
			}
		}
		#endregion

		#region EntityTrackingKey

        [XmlIgnore]
        public override string EntityTrackingKey
		{
            get
			{
                if ( entityTrackingKey == null ) 
					entityTrackingKey = new System.Text.StringBuilder("User").Append("|").Append( this.Username.ToString()).ToString();

                return entityTrackingKey;
			}
			
			set
			{
                if ( value != null ) 
					entityTrackingKey = value;
			}
		} 
		#endregion

		#region ToString Method
	
		/// <summary>
		/// Print the values of the current business object.
		/// </summary>
		public override string ToString()
		{
			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;
			string strFormat = @"{12}{11}- Username: {0}{11}- AdminType: {1}{11}- Password: {2}{11}- NamaLengkap: {3}{11}- AlamatUser: {4}{11}- NoTelpon: {5}{11}- NoHp: {6}{11}- Email: {7}{11}- Photo: {8}{11}- Agen: {9}{11}- NamaAgen: {10}{11}{13}";

			object[] objParams = new object[14];
			objParams[0] = this.Username;
			objParams[1] = this.AdminType;
			objParams[2] = this.Password;
			objParams[3] = this.NamaLengkap;
			objParams[4] = this.AlamatUser;
			objParams[5] = this.NoTelpon;
			objParams[6] = this.NoHp;
			objParams[7] = this.Email;
			objParams[8] = this.Photo;
			objParams[9] = this.Agen;
			objParams[10] = this.NamaAgen;
			objParams[11] = Environment.NewLine;
			objParams[12] = this.GetType();
			objParams[13] = (this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
			return string.Format(culture, strFormat, objParams);
		}
		
		#endregion
		
		#region Entity Events
		/// <summary>
		/// Raised when a column changes (via one of its properties) on this object.
		/// </summary>
		/// <param name="column">The <see cref="UserColumn"/> that's being changed.</param>
		public virtual void OnColumnChanging(UserColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raised when a column changes (via one of its properties) on this object.
		/// </summary>
		/// <param name="column">The <see cref="UserColumn"/> that's being changed.</param>
		public virtual void OnColumnChanged(UserColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raised when a column changes (via one of its properties) on this object.
		/// </summary>
		/// <param name="column">The <see cref="UserColumn"/> that's being changed.</param>
		public virtual void OnColumnChanging(UserColumn column, object value)
		{
			if ( IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);
			if ( SuppressEntityEvents )
			{
				return;
			}
			
			UserEventHandler handler = this.ColumnChanging;
			if ( handler != null )
			{
				handler(this, new UserEventArgs(column, value));
			}
		}
			
		/// <summary>
		/// Raised when a column changes (via one of its properties) on this object.
		/// </summary>
		/// <param name="column">The <see cref="UserColumn"/> that's being changed.</param>
		public virtual void OnColumnChanged(UserColumn column, object value)
		{			
			if ( SuppressEntityEvents )
			{
				return;
			}
			
			UserEventHandler handler = this.ColumnChanged;
			if ( handler != null )
			{
				handler(this, new UserEventArgs(column, value));
			}			
			
			OnEntityChanged();
		}
		#endregion
				
		#region UserEntityData class
	
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class UserEntityData: ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public System.String Username;
			public System.String OriginalUsername;
			[Browsable(false)]		
			[XmlIgnore]	
			public EntityState EntityState
			{
				get
				{
					return this.currentEntityState;
				}
				set
				{
					this.currentEntityState = value;
				}
			}
			
			private EntityState currentEntityState = EntityState.Added;
			public System.String AdminType = null;
			public System.String Password = null;
			public System.String NamaLengkap = null;
			public System.String AlamatUser = null;
			public System.String NoTelpon = null;
			public System.String NoHp = null;
			public System.String Email = null;
			public byte[] Photo = null;
			public System.String Agen = null;
			public System.String NamaAgen = null;
			#endregion
			
			#region ICloneable Members
			public object Clone()
			{				
				UserEntityData _tmp = new UserEntityData();
				_tmp.Username = this.Username;
				_tmp.OriginalUsername = this.OriginalUsername;
				_tmp.AdminType = this.AdminType;
				_tmp.Password = this.Password;
				_tmp.NamaLengkap = this.NamaLengkap;
				_tmp.AlamatUser = this.AlamatUser;
				_tmp.NoTelpon = this.NoTelpon;
				_tmp.NoHp = this.NoHp;
				_tmp.Email = this.Email;
				_tmp.Photo = this.Photo;
				_tmp.Agen = this.Agen;
				_tmp.NamaAgen = this.NamaAgen;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			public object Clone(System.Collections.IDictionary existingCopies)
			{				
				if(existingCopies == null) existingCopies = new System.Collections.Hashtable();				
				UserEntityData _tmp = new UserEntityData();
				_tmp.Username = this.Username;
				_tmp.OriginalUsername = this.OriginalUsername;
				_tmp.AdminType = this.AdminType;
				_tmp.Password = this.Password;
				_tmp.NamaLengkap = this.NamaLengkap;
				_tmp.AlamatUser = this.AlamatUser;
				_tmp.NoTelpon = this.NoTelpon;
				_tmp.NoHp = this.NoHp;
				_tmp.Email = this.Email;
				_tmp.Photo = this.Photo;
				_tmp.Agen = this.Agen;
				_tmp.NamaAgen = this.NamaAgen;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
		}

		#endregion
	}
	#endregion
}
