/*
 * Holds one row of the tblUserManager table, made of an AdminType key column and fifty-one
 * SafeName text columns, and tracks edits to it for data binding and change detection. All column
 * values and the entity state live in a nested data object, entityData. Property setters write to
 * that object, raise ColumnChanging and ColumnChanged, move the state from Unchanged to Changed,
 * and notify a parent TList unless an edit transaction is open. Two more copies of the data object
 * support undo: backupData is taken by IEditableObject.BeginEdit and restored by CancelEdit, while
 * _originalData is taken by AcceptChanges and is used by CancelChanges, IsPropertyChanged,
 * HasDataChanged and GetOriginalEntity. The comparison methods read _originalData without a null
 * test, so AcceptChanges must have run before they are called. Copying, value equality, hashing
 * and text output each list the same fifty-two columns by hand, in the same order.
 */
#region using directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;

#endregion

namespace DBtiketTool.Entities
{
	/// <summary>
	/// This class is the base class for any <see cref="UserManager"/> implementation.
	/// It exposes properties for each column of the associated table in the database.
	/// </summary>
	[Serializable, DataObject, CLSCompliant(true)]
	public abstract class UserManagerBase : EntityBase, IUserManager, System.ComponentModel.IEditableObject, IEntityId<UserManagerKey>, System.ICloneable, ICloneableEx, System.ComponentModel.IComponent, System.ComponentModel.INotifyPropertyChanged
	{		
		#region Variable Declarations

		#region Entity Data Struct
		/// <summary>
		/// This is a structure storing entity data as well as whether each property is dirty, or has changed from its original value.
		/// </summary>
		[Serializable ()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class UserManagerEntityData :  ICloneable, ICloneableEx
		{			
			#region Variable Declarations
			/// <summary>
			/// Every new data object starts in the Added state, so a freshly constructed entity
			/// counts as new until something sets another state. The property setters only promote
			/// Unchanged to Changed, so they leave Added alone while the constructors and the
			/// factory method assign columns.
			/// </summary>
			private EntityState currentEntityState  = EntityState.Added;
			/// <summary>
			/// Current value of the key column. The entity's AdminType property reads and writes
			/// this field, and each change is also mirrored into the EntityId key object.
			/// </summary>
			public string AdminType;
			/// <summary>
			/// A separate slot for an earlier key value. The AdminType setter never touches it, so
			/// it changes only through the OriginalAdminType property. Clone and Copy carry it
			/// over, but the equality, hash and change-detection methods leave it out.
			/// </summary>
			public string OriginalAdminType = null;
			/// <summary>
			/// SafeName1 to SafeName51 hold nullable text columns limited to five characters by the
			/// validation rules. Null means no value. The setters and ValueEquals treat null and an
			/// empty string as different values, while GetHashCode hashes them alike.
			/// </summary>
			public string SafeName1 = null;
			public string SafeName2 = null;
			public string SafeName3 = null;
			public string SafeName4 = null;
			public string SafeName5 = null;
			public string SafeName6 = null;
			public string SafeName7 = null;
			public string SafeName8 = null;
			public string SafeName9 = null;
			public string SafeName10 = null;
			public string SafeName11 = null;
			public string SafeName12 = null;
			public string SafeName13 = null;
			public string SafeName14 = null;
			public string SafeName15 = null;
			public string SafeName16 = null;
			public string SafeName17 = null;
			public string SafeName18 = null;
			public string SafeName19 = null;
			public string SafeName20 = null;
			public string SafeName21 = null;
			public string SafeName22 = null;
			public string SafeName23 = null;
			public string SafeName24 = null;
			public string SafeName25 = null;
			public string SafeName26 = null;
			public string SafeName27 = null;
			public string SafeName28 = null;
			public string SafeName29 = null;
			public string SafeName30 = null;
			public string SafeName31 = null;
			public string SafeName32 = null;
			public string SafeName33 = null;
			public string SafeName34 = null;
			public string SafeName35 = null;
			public string SafeName36 = null;
			public string SafeName37 = null;
			public string SafeName38 = null;
			public string SafeName39 = null;
			public string SafeName40 = null;
			public string SafeName41 = null;
			public string SafeName42 = null;
			public string SafeName43 = null;
			public string SafeName44 = null;
			public string SafeName45 = null;
			public string SafeName46 = null;
			public string SafeName47 = null;
			public string SafeName48 = null;
			public string SafeName49 = null;
			public string SafeName50 = null;
			public string SafeName51 = null;
			#endregion

			/// <summary cref="DBtiketTool.Entities.UserManagerBase.UserManagerEntityData.Clone()">
			/// <para> Creates an exact duplicate of this object. </para>
			/// </summary>
			/// <seealso cref="DBtiketTool.Entities.UserManagerBase.UserManagerEntityData.Clone()"/>
			public object Clone()
			{
				// Builds a field-by-field copy. Strings are immutable, so sharing the references
				// still gives the copy independent values: a later assignment on either object
				// never shows through in the other.
				UserManagerEntityData _entityData = new UserManagerEntityData();
	
				// Clone this EntityData class' Properties			
				_entityData.AdminType = AdminType;
				// OriginalAdminType travels with the copy, so a snapshot restored by CancelEdit or
				// CancelChanges brings it back together with the column values.
				_entityData.OriginalAdminType = OriginalAdminType;
				_entityData.SafeName1 = SafeName1;
				_entityData.SafeName2 = SafeName2;
				_entityData.SafeName3 = SafeName3;
				_entityData.SafeName4 = SafeName4;
				_entityData.SafeName5 = SafeName5;
				_entityData.SafeName6 = SafeName6;
				_entityData.SafeName7 = SafeName7;
				_entityData.SafeName8 = SafeName8;
				_entityData.SafeName9 = SafeName9;
				_entityData.SafeName10 = SafeName10;
				_entityData.SafeName11 = SafeName11;
				_entityData.SafeName12 = SafeName12;
				_entityData.SafeName13 = SafeName13;
				_entityData.SafeName14 = SafeName14;
				_entityData.SafeName15 = SafeName15;
				_entityData.SafeName16 = SafeName16;
				_entityData.SafeName17 = SafeName17;
				_entityData.SafeName18 = SafeName18;
				_entityData.SafeName19 = SafeName19;
				_entityData.SafeName20 = SafeName20;
				_entityData.SafeName21 = SafeName21;
				_entityData.SafeName22 = SafeName22;
				_entityData.SafeName23 = SafeName23;
				_entityData.SafeName24 = SafeName24;
				_entityData.SafeName25 = SafeName25;
				_entityData.SafeName26 = SafeName26;
				_entityData.SafeName27 = SafeName27;
				_entityData.SafeName28 = SafeName28;
				_entityData.SafeName29 = SafeName29;
				_entityData.SafeName30 = SafeName30;
				_entityData.SafeName31 = SafeName31;
				_entityData.SafeName32 = SafeName32;
				_entityData.SafeName33 = SafeName33;
				_entityData.SafeName34 = SafeName34;
				_entityData.SafeName35 = SafeName35;
				_entityData.SafeName36 = SafeName36;
				_entityData.SafeName37 = SafeName37;
				_entityData.SafeName38 = SafeName38;
				_entityData.SafeName39 = SafeName39;
				_entityData.SafeName40 = SafeName40;
				_entityData.SafeName41 = SafeName41;
				_entityData.SafeName42 = SafeName42;
				_entityData.SafeName43 = SafeName43;
				_entityData.SafeName44 = SafeName44;
				_entityData.SafeName45 = SafeName45;
				_entityData.SafeName46 = SafeName46;
				_entityData.SafeName47 = SafeName47;
				_entityData.SafeName48 = SafeName48;
				_entityData.SafeName49 = SafeName49;
				_entityData.SafeName50 = SafeName50;
				_entityData.SafeName51 = SafeName51;
				// The state is copied last. A snapshot taken by BeginEdit or AcceptChanges
				// therefore remembers whether the row was Added, Changed or Unchanged, and
				// restoring that snapshot restores the state as well as the values.
				_entityData.EntityState = this.EntityState;

				return _entityData;
			}
			
			/// <summary cref="DBtiketTool.Entities.UserManagerBase.UserManagerEntityData.Clone(IDictionary)">
			/// <para> Creates an exact duplicate of this object. </para>
			/// </summary>
			/// <param name="existingCopies">IDictionary collection used to track the creation of clones, and preventing recursion.</param>
			/// <seealso cref="DBtiketTool.Entities.UserManagerBase.UserManagerEntityData.Clone()"/>
			public object Clone(IDictionary existingCopies)
			{
				// Instantiate collection if null
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				// Copies exactly the same fields as the parameterless overload, in the same order.
				// When a column is added, the lists must be updated in both Clone overloads, in
				// Copy, in the constructor, in CreateUserManager, and in the equality, hash,
				// ToString and change-detection methods, because each one names the columns
				// individually.
				UserManagerEntityData _entityData = new UserManagerEntityData();
	
				// Clone this EntityData class' Properties			
				_entityData.AdminType = AdminType;
				_entityData.OriginalAdminType = OriginalAdminType;
				_entityData.SafeName1 = SafeName1;
				_entityData.SafeName2 = SafeName2;
				_entityData.SafeName3 = SafeName3;
				_entityData.SafeName4 = SafeName4;
				_entityData.SafeName5 = SafeName5;
				_entityData.SafeName6 = SafeName6;
				_entityData.SafeName7 = SafeName7;
				_entityData.SafeName8 = SafeName8;
				_entityData.SafeName9 = SafeName9;
				_entityData.SafeName10 = SafeName10;
				_entityData.SafeName11 = SafeName11;
				_entityData.SafeName12 = SafeName12;
				_entityData.SafeName13 = SafeName13;
				_entityData.SafeName14 = SafeName14;
				_entityData.SafeName15 = SafeName15;
				_entityData.SafeName16 = SafeName16;
				_entityData.SafeName17 = SafeName17;
				_entityData.SafeName18 = SafeName18;
				_entityData.SafeName19 = SafeName19;
				_entityData.SafeName20 = SafeName20;
				_entityData.SafeName21 = SafeName21;
				_entityData.SafeName22 = SafeName22;
				_entityData.SafeName23 = SafeName23;
				_entityData.SafeName24 = SafeName24;
				_entityData.SafeName25 = SafeName25;
				_entityData.SafeName26 = SafeName26;
				_entityData.SafeName27 = SafeName27;
				_entityData.SafeName28 = SafeName28;
				_entityData.SafeName29 = SafeName29;
				_entityData.SafeName30 = SafeName30;
				_entityData.SafeName31 = SafeName31;
				_entityData.SafeName32 = SafeName32;
				_entityData.SafeName33 = SafeName33;
				_entityData.SafeName34 = SafeName34;
				_entityData.SafeName35 = SafeName35;
				_entityData.SafeName36 = SafeName36;
				_entityData.SafeName37 = SafeName37;
				_entityData.SafeName38 = SafeName38;
				_entityData.SafeName39 = SafeName39;
				_entityData.SafeName40 = SafeName40;
				_entityData.SafeName41 = SafeName41;
				_entityData.SafeName42 = SafeName42;
				_entityData.SafeName43 = SafeName43;
				_entityData.SafeName44 = SafeName44;
				_entityData.SafeName45 = SafeName45;
				_entityData.SafeName46 = SafeName46;
				_entityData.SafeName47 = SafeName47;
				_entityData.SafeName48 = SafeName48;
				_entityData.SafeName49 = SafeName49;
				_entityData.SafeName50 = SafeName50;
				_entityData.SafeName51 = SafeName51;
				// As in the parameterless overload, the state is carried over, so the copy reports
				// the same state as its source.
				_entityData.EntityState = this.EntityState;

				return _entityData;
			}
			
			/// <summary>
			/// Gets or sets the entity's state.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				// The entity's own EntityState property forwards here. Whichever data object
				// currently sits in entityData therefore decides the state that the entity
				// reports.
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}
		
		}
		#endregion
		
		/// <summary>
		/// Live column values and state. CancelEdit and CancelChanges replace this whole object, so
		/// code must read it through the field each time and must not hold on to an earlier
		/// reference.
		/// </summary>
		private UserManagerEntityData entityData;   
		/// <summary>
		/// Snapshot taken by AcceptChanges. It is the baseline for CancelChanges,
		/// IsPropertyChanged, HasDataChanged and GetOriginalEntity, and it stays null until
		/// AcceptChanges first runs.
		/// </summary>
		private UserManagerEntityData _originalData;   
		/// <summary>
		/// Copy of entityData that exists only between IEditableObject.BeginEdit and the matching
		/// EndEdit or CancelEdit. It is null outside an edit transaction.
		/// </summary>
		private UserManagerEntityData backupData = null;
		/// <summary>
		/// Cache for EntityTrackingKey, filled on first read. Once set, it is not recomputed when
		/// AdminType changes.
		/// </summary>
		private String entityTrackingKey;
		/// <summary>
		/// The owning list is excluded from serialization. A deserialized entity therefore has no
		/// parent, and OnEntityChanged sends no notifications until ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<UserManager> parentCollection;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. It stops a second BeginEdit from
		/// overwriting backupData, and it also silences the per-column parent notification in
		/// OnEntityChanged.
		/// </summary>
		private bool inTxn = false;
		/// <summary>
		/// Component site for the IComponent implementation; the Site property stores and returns
		/// it exactly as given.
		/// </summary>
		private ISite _site = null;
		/// <summary>
		/// Key object created on the first read of EntityId; the AdminType setter keeps its
		/// AdminType in step with the column.
		/// </summary>
		private UserManagerKey _entityId;

		/// <summary>
		/// Occurs before a column value changes.
		/// </summary>
		[field: NonSerialized]
		public event UserManagerEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after a column value has changed.
		/// </summary>
		[field: NonSerialized]
		public event UserManagerEventHandler ColumnChanged;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="UserManagerBase"/> class.
		/// </summary>
		public UserManagerBase()
		{
			// The new data object starts in the Added state, and no edit transaction is open
			// because inTxn starts false.
			entityData = new UserManagerEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="UserManagerBase"/> class.
		/// </summary>
		public UserManagerBase(string _adminType, string _safeName1, string _safeName2, string _safeName3, string _safeName4, string _safeName5, string _safeName6, string _safeName7, string _safeName8, string _safeName9, string _safeName10, string _safeName11, string _safeName12, string _safeName13, string _safeName14, string _safeName15, string _safeName16, string _safeName17, string _safeName18, string _safeName19, string _safeName20, string _safeName21, string _safeName22, string _safeName23, string _safeName24, string _safeName25, string _safeName26, string _safeName27, string _safeName28, string _safeName29, string _safeName30, string _safeName31, string _safeName32, string _safeName33, string _safeName34, string _safeName35, string _safeName36, string _safeName37, string _safeName38, string _safeName39, string _safeName40, string _safeName41, string _safeName42, string _safeName43, string _safeName44, string _safeName45, string _safeName46, string _safeName47, string _safeName48, string _safeName49, string _safeName50, string _safeName51)
		{
			// Starts from an empty Added data object and then fills every column through the
			// public properties rather than the fields, so each assignment runs the full setter. A
			// non-null argument raises ColumnChanging and ColumnChanged. A null argument matches
			// the null default and returns early, raising nothing.
			entityData = new UserManagerEntityData();
			backupData = null;

			// Going through the AdminType setter also reads EntityId. That read creates the key
			// object on first access, passing this instance, and then stores the key value in it.
			this.AdminType = _adminType;
			// The state is still Added, so the Unchanged-to-Changed step in each setter has no
			// effect during construction, and the entity leaves the constructor still marked as
			// new.
			this.SafeName1 = _safeName1;
			this.SafeName2 = _safeName2;
			this.SafeName3 = _safeName3;
			this.SafeName4 = _safeName4;
			this.SafeName5 = _safeName5;
			this.SafeName6 = _safeName6;
			this.SafeName7 = _safeName7;
			this.SafeName8 = _safeName8;
			this.SafeName9 = _safeName9;
			this.SafeName10 = _safeName10;
			this.SafeName11 = _safeName11;
			this.SafeName12 = _safeName12;
			this.SafeName13 = _safeName13;
			this.SafeName14 = _safeName14;
			this.SafeName15 = _safeName15;
			this.SafeName16 = _safeName16;
			this.SafeName17 = _safeName17;
			this.SafeName18 = _safeName18;
			this.SafeName19 = _safeName19;
			this.SafeName20 = _safeName20;
			this.SafeName21 = _safeName21;
			this.SafeName22 = _safeName22;
			this.SafeName23 = _safeName23;
			this.SafeName24 = _safeName24;
			this.SafeName25 = _safeName25;
			this.SafeName26 = _safeName26;
			this.SafeName27 = _safeName27;
			this.SafeName28 = _safeName28;
			this.SafeName29 = _safeName29;
			this.SafeName30 = _safeName30;
			this.SafeName31 = _safeName31;
			this.SafeName32 = _safeName32;
			this.SafeName33 = _safeName33;
			this.SafeName34 = _safeName34;
			this.SafeName35 = _safeName35;
			this.SafeName36 = _safeName36;
			this.SafeName37 = _safeName37;
			this.SafeName38 = _safeName38;
			this.SafeName39 = _safeName39;
			this.SafeName40 = _safeName40;
			this.SafeName41 = _safeName41;
			this.SafeName42 = _safeName42;
			this.SafeName43 = _safeName43;
			this.SafeName44 = _safeName44;
			this.SafeName45 = _safeName45;
			this.SafeName46 = _safeName46;
			this.SafeName47 = _safeName47;
			this.SafeName48 = _safeName48;
			this.SafeName49 = _safeName49;
			this.SafeName50 = _safeName50;
			this.SafeName51 = _safeName51;

		}
		
		/// <summary>
		/// Creates a new <see cref="UserManager"/> instance.
		/// </summary>
		public static UserManager CreateUserManager(string _adminType, string _safeName1, string _safeName2, string _safeName3, string _safeName4, string _safeName5, string _safeName6, string _safeName7, string _safeName8, string _safeName9, string _safeName10, string _safeName11, string _safeName12, string _safeName13, string _safeName14, string _safeName15, string _safeName16, string _safeName17, string _safeName18, string _safeName19, string _safeName20, string _safeName21, string _safeName22, string _safeName23, string _safeName24, string _safeName25, string _safeName26, string _safeName27, string _safeName28, string _safeName29, string _safeName30, string _safeName31, string _safeName32, string _safeName33, string _safeName34, string _safeName35, string _safeName36, string _safeName37, string _safeName38, string _safeName39, string _safeName40, string _safeName41, string _safeName42, string _safeName43, string _safeName44, string _safeName45, string _safeName46, string _safeName47, string _safeName48, string _safeName49, string _safeName50, string _safeName51)
		{
			// Builds the concrete UserManager with its parameterless constructor and assigns each
			// column through the setters, so the result is in the Added state with the given
			// values. GetOriginalEntity uses this method to rebuild an entity from the
			// AcceptChanges snapshot.
			UserManager newUserManager = new UserManager();
			newUserManager.AdminType = _adminType;
			newUserManager.SafeName1 = _safeName1;
			newUserManager.SafeName2 = _safeName2;
			newUserManager.SafeName3 = _safeName3;
			newUserManager.SafeName4 = _safeName4;
			newUserManager.SafeName5 = _safeName5;
			newUserManager.SafeName6 = _safeName6;
			newUserManager.SafeName7 = _safeName7;
			newUserManager.SafeName8 = _safeName8;
			newUserManager.SafeName9 = _safeName9;
			newUserManager.SafeName10 = _safeName10;
			newUserManager.SafeName11 = _safeName11;
			newUserManager.SafeName12 = _safeName12;
			newUserManager.SafeName13 = _safeName13;
			newUserManager.SafeName14 = _safeName14;
			newUserManager.SafeName15 = _safeName15;
			newUserManager.SafeName16 = _safeName16;
			newUserManager.SafeName17 = _safeName17;
			newUserManager.SafeName18 = _safeName18;
			newUserManager.SafeName19 = _safeName19;
			newUserManager.SafeName20 = _safeName20;
			newUserManager.SafeName21 = _safeName21;
			newUserManager.SafeName22 = _safeName22;
			newUserManager.SafeName23 = _safeName23;
			newUserManager.SafeName24 = _safeName24;
			newUserManager.SafeName25 = _safeName25;
			newUserManager.SafeName26 = _safeName26;
			newUserManager.SafeName27 = _safeName27;
			newUserManager.SafeName28 = _safeName28;
			newUserManager.SafeName29 = _safeName29;
			newUserManager.SafeName30 = _safeName30;
			newUserManager.SafeName31 = _safeName31;
			newUserManager.SafeName32 = _safeName32;
			newUserManager.SafeName33 = _safeName33;
			newUserManager.SafeName34 = _safeName34;
			newUserManager.SafeName35 = _safeName35;
			newUserManager.SafeName36 = _safeName36;
			newUserManager.SafeName37 = _safeName37;
			newUserManager.SafeName38 = _safeName38;
			newUserManager.SafeName39 = _safeName39;
			newUserManager.SafeName40 = _safeName40;
			newUserManager.SafeName41 = _safeName41;
			newUserManager.SafeName42 = _safeName42;
			newUserManager.SafeName43 = _safeName43;
			newUserManager.SafeName44 = _safeName44;
			newUserManager.SafeName45 = _safeName45;
			newUserManager.SafeName46 = _safeName46;
			newUserManager.SafeName47 = _safeName47;
			newUserManager.SafeName48 = _safeName48;
			newUserManager.SafeName49 = _safeName49;
			newUserManager.SafeName50 = _safeName50;
			newUserManager.SafeName51 = _safeName51;
			// The caller owns the new instance. It has no parent collection, no cached tracking
			// key and no AcceptChanges snapshot yet, so the comparison methods cannot be used on
			// it until AcceptChanges runs.
			return newUserManager;
		}
		#endregion Constructors

		#region Columns Struct

		#region AdminType

		/// <summary cref="UserManager.AdminType"/>
		[System.ComponentModel.DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(true)]
		public virtual string AdminType
		{
			get
			{
				// Reads the live data object, which CancelEdit or CancelChanges may have swapped
				// since the last read. Reading never raises events or changes the state.
				return entityData.AdminType;
			}
		
			set
			{
				// String == compares by value, so assigning an equal string, or null over null,
				// returns here: the state is untouched and no events are raised. When a binding
				// writes back an unchanged value, a clean row therefore stays Unchanged.
				if ( entityData.AdminType == value )
					return;
					
				// The changing event receives the old value because the field has not been updated
				// yet. A handler that reads the property at this point also sees the old value. If
				// a handler throws, the exception propagates and nothing below runs, so the value
				// is not stored.
				OnColumnChanging(UserManagerColumn.AdminType, entityData.AdminType);
				
				entityData.AdminType = value;
				
                // Keeps the key object in step with the column so that EntityId reflects the new
                // key. This is the only setter that does so, because AdminType is the column
                // marked as primary key in its DataObjectField attribute.
                EntityId.AdminType = value;
				
				// Only Unchanged becomes Changed. Added stays Added, so a row that was never
				// accepted keeps reporting itself as new. Any other state is also left as it is.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				// After the store, the changed event receives the new value, so handlers get the
				// old value from ColumnChanging and the new one from here. OnColumnChanged also
				// passes the change to the parent list through OnEntityChanged.
				OnColumnChanged(UserManagerColumn.AdminType, entityData.AdminType);
				// Hands the property name to the base class's OnPropertyChanged. If the property
				// is renamed, this literal must be renamed with it, or bound controls keep
				// listening for the old name.
				OnPropertyChanged("AdminType");
			}
		}
		#endregion
		
		#region OriginalAdminType
		/// <summary cref="UserManager.OriginalAdminType"/>
		[Browsable(false)]
		public virtual string OriginalAdminType
		{
			get
			{
				return entityData.OriginalAdminType;
			}
			set
			{
				// A plain store that raises no events and makes no state change, unlike the column
				// setters. Nothing in this class updates it when AdminType changes.
				entityData.OriginalAdminType = value;
			}
		}
		#endregion
		
		#region SafeName1

		/// <summary cref="UserManager.SafeName1"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName1
		{
			get
			{
				return entityData.SafeName1;
			}
		
			set
			{
				// Same pattern as AdminType, without the key update: equal values, including null
				// over null, return early. Null and an empty string count as different here, so
				// replacing null with "" is treated as a change and raises both events.
				if ( entityData.SafeName1 == value )
					return;
					
				// Worked example on an accepted entity where SafeName1 is null and the state is
				// Unchanged. Assigning "ab" raises ColumnChanging with null, stores "ab", moves
				// the state to Changed, raises ColumnChanged with "ab", and finally reports
				// SafeName1 through OnPropertyChanged.
				OnColumnChanging(UserManagerColumn.SafeName1, entityData.SafeName1);
				
				entityData.SafeName1 = value;
				
				// SafeName columns are not part of the key, so nothing else needs updating before
				// the state check, and EntityId is not touched.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				// Passing the new value means a handler does not have to read the property back.
				// If events are suppressed, this call skips both the event and the parent
				// notification.
				OnColumnChanged(UserManagerColumn.SafeName1, entityData.SafeName1);
				OnPropertyChanged("SafeName1");
			}
		}
		#endregion
		
		#region SafeName2

		/// <summary cref="UserManager.SafeName2"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName2
		{
			get
			{
				return entityData.SafeName2;
			}
		
			set
			{
				if ( entityData.SafeName2 == value )
					return;
					
				// Each setter passes its own UserManagerColumn member and its own property-name
				// string. When a column is copied or added, both must be changed together, or
				// handlers and bindings receive the wrong column.
				OnColumnChanging(UserManagerColumn.SafeName2, entityData.SafeName2);
				
				entityData.SafeName2 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName2, entityData.SafeName2);
				OnPropertyChanged("SafeName2");
			}
		}
		#endregion
		
		#region SafeName3

		/// <summary cref="UserManager.SafeName3"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName3
		{
			get
			{
				// The getter reads entityData directly. It raises no event and never changes the
				// state, so bindings can read it at any time.
				return entityData.SafeName3;
			}
		
			set
			{
				if ( entityData.SafeName3 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName3, entityData.SafeName3);
				
				entityData.SafeName3 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName3, entityData.SafeName3);
				OnPropertyChanged("SafeName3");
			}
		}
		#endregion
		
		#region SafeName4

		/// <summary cref="UserManager.SafeName4"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName4
		{
			get
			{
				return entityData.SafeName4;
			}
		
			set
			{
				if ( entityData.SafeName4 == value )
					return;
					
				// OnColumnChanging is virtual, so a subclass override runs here before the store
				// and receives the old value as its second argument.
				OnColumnChanging(UserManagerColumn.SafeName4, entityData.SafeName4);
				
				entityData.SafeName4 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName4, entityData.SafeName4);
				OnPropertyChanged("SafeName4");
			}
		}
		#endregion
		
		#region SafeName5

		/// <summary cref="UserManager.SafeName5"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName5
		{
			// The DataObjectField attribute marks this column as not a key, not an identity,
			// nullable, with length 5. AddValidationRules registers the same 5-character limit.
			get
			{
				return entityData.SafeName5;
			}
		
			set
			{
				if ( entityData.SafeName5 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName5, entityData.SafeName5);
				
				entityData.SafeName5 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName5, entityData.SafeName5);
				OnPropertyChanged("SafeName5");
			}
		}
		#endregion
		
		#region SafeName6

		/// <summary cref="UserManager.SafeName6"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName6
		{
			get
			{
				return entityData.SafeName6;
			}
		
			set
			{
				if ( entityData.SafeName6 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName6, entityData.SafeName6);
				
				entityData.SafeName6 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName6, entityData.SafeName6);
				OnPropertyChanged("SafeName6");
			}
		}
		#endregion
		
		#region SafeName7

		/// <summary cref="UserManager.SafeName7"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName7
		{
			get
			{
				return entityData.SafeName7;
			}
		
			set
			{
				if ( entityData.SafeName7 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName7, entityData.SafeName7);
				
				entityData.SafeName7 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName7, entityData.SafeName7);
				OnPropertyChanged("SafeName7");
			}
		}
		#endregion
		
		#region SafeName8

		/// <summary cref="UserManager.SafeName8"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName8
		{
			get
			{
				return entityData.SafeName8;
			}
		
			set
			{
				if ( entityData.SafeName8 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName8, entityData.SafeName8);
				
				// Between BeginEdit and EndEdit, this write lands in the live data object while
				// backupData still holds the pre-edit value, and CancelEdit restores that value.
				entityData.SafeName8 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName8, entityData.SafeName8);
				OnPropertyChanged("SafeName8");
			}
		}
		#endregion
		
		#region SafeName9

		/// <summary cref="UserManager.SafeName9"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName9
		{
			get
			{
				return entityData.SafeName9;
			}
		
			set
			{
				if ( entityData.SafeName9 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName9, entityData.SafeName9);
				
				entityData.SafeName9 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName9, entityData.SafeName9);
				OnPropertyChanged("SafeName9");
			}
		}
		#endregion
		
		#region SafeName10

		/// <summary cref="UserManager.SafeName10"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName10
		{
			get
			{
				return entityData.SafeName10;
			}
		
			set
			{
				if ( entityData.SafeName10 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName10, entityData.SafeName10);
				
				entityData.SafeName10 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName10, entityData.SafeName10);
				OnPropertyChanged("SafeName10");
			}
		}
		#endregion
		
		#region SafeName11

		/// <summary cref="UserManager.SafeName11"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName11
		{
			get
			{
				return entityData.SafeName11;
			}
		
			set
			{
				if ( entityData.SafeName11 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName11, entityData.SafeName11);
				
				entityData.SafeName11 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName11, entityData.SafeName11);
				OnPropertyChanged("SafeName11");
			}
		}
		#endregion
		
		#region SafeName12

		/// <summary cref="UserManager.SafeName12"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName12
		{
			get
			{
				return entityData.SafeName12;
			}
		
			set
			{
				if ( entityData.SafeName12 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName12, entityData.SafeName12);
				
				entityData.SafeName12 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName12, entityData.SafeName12);
				OnPropertyChanged("SafeName12");
			}
		}
		#endregion
		
		#region SafeName13

		/// <summary cref="UserManager.SafeName13"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName13
		{
			get
			{
				return entityData.SafeName13;
			}
		
			set
			{
				if ( entityData.SafeName13 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName13, entityData.SafeName13);
				
				entityData.SafeName13 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName13, entityData.SafeName13);
				OnPropertyChanged("SafeName13");
			}
		}
		#endregion
		
		#region SafeName14

		/// <summary cref="UserManager.SafeName14"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName14
		{
			get
			{
				return entityData.SafeName14;
			}
		
			set
			{
				if ( entityData.SafeName14 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName14, entityData.SafeName14);
				
				entityData.SafeName14 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName14, entityData.SafeName14);
				OnPropertyChanged("SafeName14");
			}
		}
		#endregion
		
		#region SafeName15

		/// <summary cref="UserManager.SafeName15"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName15
		{
			get
			{
				return entityData.SafeName15;
			}
		
			set
			{
				if ( entityData.SafeName15 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName15, entityData.SafeName15);
				
				entityData.SafeName15 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName15, entityData.SafeName15);
				OnPropertyChanged("SafeName15");
			}
		}
		#endregion
		
		#region SafeName16

		/// <summary cref="UserManager.SafeName16"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName16
		{
			get
			{
				return entityData.SafeName16;
			}
		
			set
			{
				if ( entityData.SafeName16 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName16, entityData.SafeName16);
				
				entityData.SafeName16 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName16, entityData.SafeName16);
				OnPropertyChanged("SafeName16");
			}
		}
		#endregion
		
		#region SafeName17

		/// <summary cref="UserManager.SafeName17"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName17
		{
			get
			{
				return entityData.SafeName17;
			}
		
			set
			{
				if ( entityData.SafeName17 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName17, entityData.SafeName17);
				
				entityData.SafeName17 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName17, entityData.SafeName17);
				OnPropertyChanged("SafeName17");
			}
		}
		#endregion
		
		#region SafeName18

		/// <summary cref="UserManager.SafeName18"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName18
		{
			get
			{
				return entityData.SafeName18;
			}
		
			set
			{
				if ( entityData.SafeName18 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName18, entityData.SafeName18);
				
				entityData.SafeName18 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName18, entityData.SafeName18);
				OnPropertyChanged("SafeName18");
			}
		}
		#endregion
		
		#region SafeName19

		/// <summary cref="UserManager.SafeName19"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName19
		{
			get
			{
				return entityData.SafeName19;
			}
		
			set
			{
				if ( entityData.SafeName19 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName19, entityData.SafeName19);
				
				entityData.SafeName19 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName19, entityData.SafeName19);
				OnPropertyChanged("SafeName19");
			}
		}
		#endregion
		
		#region SafeName20

		/// <summary cref="UserManager.SafeName20"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName20
		{
			get
			{
				return entityData.SafeName20;
			}
		
			set
			{
				if ( entityData.SafeName20 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName20, entityData.SafeName20);
				
				entityData.SafeName20 = value;
				
				// Even when SuppressEntityEvents is set, the state still moves to Changed here,
				// because only the events and the parent notification check that flag.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName20, entityData.SafeName20);
				OnPropertyChanged("SafeName20");
			}
		}
		#endregion
		
		#region SafeName21

		/// <summary cref="UserManager.SafeName21"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName21
		{
			get
			{
				return entityData.SafeName21;
			}
		
			set
			{
				if ( entityData.SafeName21 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName21, entityData.SafeName21);
				
				entityData.SafeName21 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName21, entityData.SafeName21);
				OnPropertyChanged("SafeName21");
			}
		}
		#endregion
		
		#region SafeName22

		/// <summary cref="UserManager.SafeName22"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName22
		{
			get
			{
				return entityData.SafeName22;
			}
		
			set
			{
				if ( entityData.SafeName22 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName22, entityData.SafeName22);
				
				entityData.SafeName22 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName22, entityData.SafeName22);
				OnPropertyChanged("SafeName22");
			}
		}
		#endregion
		
		#region SafeName23

		/// <summary cref="UserManager.SafeName23"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName23
		{
			get
			{
				return entityData.SafeName23;
			}
		
			set
			{
				if ( entityData.SafeName23 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName23, entityData.SafeName23);
				
				entityData.SafeName23 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName23, entityData.SafeName23);
				OnPropertyChanged("SafeName23");
			}
		}
		#endregion
		
		#region SafeName24

		/// <summary cref="UserManager.SafeName24"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName24
		{
			get
			{
				return entityData.SafeName24;
			}
		
			set
			{
				if ( entityData.SafeName24 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName24, entityData.SafeName24);
				
				entityData.SafeName24 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName24, entityData.SafeName24);
				OnPropertyChanged("SafeName24");
			}
		}
		#endregion
		
		#region SafeName25

		/// <summary cref="UserManager.SafeName25"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName25
		{
			get
			{
				return entityData.SafeName25;
			}
		
			set
			{
				if ( entityData.SafeName25 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName25, entityData.SafeName25);
				
				entityData.SafeName25 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName25, entityData.SafeName25);
				OnPropertyChanged("SafeName25");
			}
		}
		#endregion
		
		#region SafeName26

		/// <summary cref="UserManager.SafeName26"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName26
		{
			get
			{
				return entityData.SafeName26;
			}
		
			set
			{
				if ( entityData.SafeName26 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName26, entityData.SafeName26);
				
				entityData.SafeName26 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName26, entityData.SafeName26);
				OnPropertyChanged("SafeName26");
			}
		}
		#endregion
		
		#region SafeName27

		/// <summary cref="UserManager.SafeName27"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName27
		{
			get
			{
				return entityData.SafeName27;
			}
		
			set
			{
				if ( entityData.SafeName27 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName27, entityData.SafeName27);
				
				entityData.SafeName27 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName27, entityData.SafeName27);
				OnPropertyChanged("SafeName27");
			}
		}
		#endregion
		
		#region SafeName28

		/// <summary cref="UserManager.SafeName28"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName28
		{
			get
			{
				return entityData.SafeName28;
			}
		
			set
			{
				if ( entityData.SafeName28 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName28, entityData.SafeName28);
				
				entityData.SafeName28 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName28, entityData.SafeName28);
				OnPropertyChanged("SafeName28");
			}
		}
		#endregion
		
		#region SafeName29

		/// <summary cref="UserManager.SafeName29"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName29
		{
			get
			{
				return entityData.SafeName29;
			}
		
			set
			{
				if ( entityData.SafeName29 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName29, entityData.SafeName29);
				
				entityData.SafeName29 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName29, entityData.SafeName29);
				OnPropertyChanged("SafeName29");
			}
		}
		#endregion
		
		#region SafeName30

		/// <summary cref="UserManager.SafeName30"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName30
		{
			get
			{
				return entityData.SafeName30;
			}
		
			set
			{
				if ( entityData.SafeName30 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName30, entityData.SafeName30);
				
				// If a ColumnChanging handler threw, control never reaches this store, so the
				// column keeps its old value and the state does not change.
				entityData.SafeName30 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName30, entityData.SafeName30);
				OnPropertyChanged("SafeName30");
			}
		}
		#endregion
		
		#region SafeName31

		/// <summary cref="UserManager.SafeName31"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName31
		{
			get
			{
				return entityData.SafeName31;
			}
		
			set
			{
				if ( entityData.SafeName31 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName31, entityData.SafeName31);
				
				entityData.SafeName31 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName31, entityData.SafeName31);
				OnPropertyChanged("SafeName31");
			}
		}
		#endregion
		
		#region SafeName32

		/// <summary cref="UserManager.SafeName32"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName32
		{
			get
			{
				return entityData.SafeName32;
			}
		
			set
			{
				if ( entityData.SafeName32 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName32, entityData.SafeName32);
				
				entityData.SafeName32 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName32, entityData.SafeName32);
				OnPropertyChanged("SafeName32");
			}
		}
		#endregion
		
		#region SafeName33

		/// <summary cref="UserManager.SafeName33"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName33
		{
			get
			{
				return entityData.SafeName33;
			}
		
			set
			{
				if ( entityData.SafeName33 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName33, entityData.SafeName33);
				
				entityData.SafeName33 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName33, entityData.SafeName33);
				OnPropertyChanged("SafeName33");
			}
		}
		#endregion
		
		#region SafeName34

		/// <summary cref="UserManager.SafeName34"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName34
		{
			get
			{
				return entityData.SafeName34;
			}
		
			set
			{
				if ( entityData.SafeName34 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName34, entityData.SafeName34);
				
				entityData.SafeName34 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName34, entityData.SafeName34);
				OnPropertyChanged("SafeName34");
			}
		}
		#endregion
		
		#region SafeName35

		/// <summary cref="UserManager.SafeName35"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName35
		{
			get
			{
				return entityData.SafeName35;
			}
		
			set
			{
				if ( entityData.SafeName35 == value )
					return;
					
				// After AcceptChanges, writing the snapshot's value back still leaves the state
				// Changed. IsPropertyChanged and HasDataChanged compare actual values and will
				// report no difference in that case.
				OnColumnChanging(UserManagerColumn.SafeName35, entityData.SafeName35);
				
				entityData.SafeName35 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName35, entityData.SafeName35);
				OnPropertyChanged("SafeName35");
			}
		}
		#endregion
		
		#region SafeName36

		/// <summary cref="UserManager.SafeName36"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName36
		{
			get
			{
				return entityData.SafeName36;
			}
		
			set
			{
				if ( entityData.SafeName36 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName36, entityData.SafeName36);
				
				entityData.SafeName36 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName36, entityData.SafeName36);
				OnPropertyChanged("SafeName36");
			}
		}
		#endregion
		
		#region SafeName37

		/// <summary cref="UserManager.SafeName37"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName37
		{
			get
			{
				return entityData.SafeName37;
			}
		
			set
			{
				if ( entityData.SafeName37 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName37, entityData.SafeName37);
				
				entityData.SafeName37 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName37, entityData.SafeName37);
				OnPropertyChanged("SafeName37");
			}
		}
		#endregion
		
		#region SafeName38

		/// <summary cref="UserManager.SafeName38"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName38
		{
			get
			{
				return entityData.SafeName38;
			}
		
			set
			{
				if ( entityData.SafeName38 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName38, entityData.SafeName38);
				
				entityData.SafeName38 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName38, entityData.SafeName38);
				OnPropertyChanged("SafeName38");
			}
		}
		#endregion
		
		#region SafeName39

		/// <summary cref="UserManager.SafeName39"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName39
		{
			get
			{
				return entityData.SafeName39;
			}
		
			set
			{
				if ( entityData.SafeName39 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName39, entityData.SafeName39);
				
				entityData.SafeName39 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName39, entityData.SafeName39);
				OnPropertyChanged("SafeName39");
			}
		}
		#endregion
		
		#region SafeName40

		/// <summary cref="UserManager.SafeName40"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName40
		{
			get
			{
				return entityData.SafeName40;
			}
		
			set
			{
				if ( entityData.SafeName40 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName40, entityData.SafeName40);
				
				entityData.SafeName40 = value;
				
				// For a tracked entity that is not Added, the OnColumnChanging call above may
				// already have passed its tracking key to EntityManager.StopTracking before this
				// state change.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName40, entityData.SafeName40);
				OnPropertyChanged("SafeName40");
			}
		}
		#endregion
		
		#region SafeName41

		/// <summary cref="UserManager.SafeName41"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName41
		{
			get
			{
				return entityData.SafeName41;
			}
		
			set
			{
				if ( entityData.SafeName41 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName41, entityData.SafeName41);
				
				entityData.SafeName41 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName41, entityData.SafeName41);
				OnPropertyChanged("SafeName41");
			}
		}
		#endregion
		
		#region SafeName42

		/// <summary cref="UserManager.SafeName42"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName42
		{
			get
			{
				return entityData.SafeName42;
			}
		
			set
			{
				if ( entityData.SafeName42 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName42, entityData.SafeName42);
				
				entityData.SafeName42 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName42, entityData.SafeName42);
				OnPropertyChanged("SafeName42");
			}
		}
		#endregion
		
		#region SafeName43

		/// <summary cref="UserManager.SafeName43"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName43
		{
			get
			{
				return entityData.SafeName43;
			}
		
			set
			{
				if ( entityData.SafeName43 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName43, entityData.SafeName43);
				
				entityData.SafeName43 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName43, entityData.SafeName43);
				OnPropertyChanged("SafeName43");
			}
		}
		#endregion
		
		#region SafeName44

		/// <summary cref="UserManager.SafeName44"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName44
		{
			get
			{
				return entityData.SafeName44;
			}
		
			set
			{
				if ( entityData.SafeName44 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName44, entityData.SafeName44);
				
				entityData.SafeName44 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName44, entityData.SafeName44);
				OnPropertyChanged("SafeName44");
			}
		}
		#endregion
		
		#region SafeName45

		/// <summary cref="UserManager.SafeName45"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName45
		{
			get
			{
				return entityData.SafeName45;
			}
		
			set
			{
				if ( entityData.SafeName45 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName45, entityData.SafeName45);
				
				entityData.SafeName45 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				// ColumnChanged is raised before the property-name notification, so column
				// handlers run before binding refreshes.
				OnColumnChanged(UserManagerColumn.SafeName45, entityData.SafeName45);
				OnPropertyChanged("SafeName45");
			}
		}
		#endregion
		
		#region SafeName46

		/// <summary cref="UserManager.SafeName46"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName46
		{
			get
			{
				return entityData.SafeName46;
			}
		
			set
			{
				if ( entityData.SafeName46 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName46, entityData.SafeName46);
				
				entityData.SafeName46 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName46, entityData.SafeName46);
				OnPropertyChanged("SafeName46");
			}
		}
		#endregion
		
		#region SafeName47

		/// <summary cref="UserManager.SafeName47"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName47
		{
			get
			{
				return entityData.SafeName47;
			}
		
			set
			{
				if ( entityData.SafeName47 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName47, entityData.SafeName47);
				
				entityData.SafeName47 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName47, entityData.SafeName47);
				OnPropertyChanged("SafeName47");
			}
		}
		#endregion
		
		#region SafeName48

		/// <summary cref="UserManager.SafeName48"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName48
		{
			get
			{
				return entityData.SafeName48;
			}
		
			set
			{
				if ( entityData.SafeName48 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName48, entityData.SafeName48);
				
				entityData.SafeName48 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName48, entityData.SafeName48);
				OnPropertyChanged("SafeName48");
			}
		}
		#endregion
		
		#region SafeName49

		/// <summary cref="UserManager.SafeName49"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName49
		{
			get
			{
				return entityData.SafeName49;
			}
		
			set
			{
				if ( entityData.SafeName49 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName49, entityData.SafeName49);
				
				entityData.SafeName49 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName49, entityData.SafeName49);
				OnPropertyChanged("SafeName49");
			}
		}
		#endregion
		
		#region SafeName50

		/// <summary cref="UserManager.SafeName50"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName50
		{
			get
			{
				return entityData.SafeName50;
			}
		
			set
			{
				if ( entityData.SafeName50 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName50, entityData.SafeName50);
				
				entityData.SafeName50 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName50, entityData.SafeName50);
				OnPropertyChanged("SafeName50");
			}
		}
		#endregion
		
		#region SafeName51

		/// <summary cref="UserManager.SafeName51"/>
		[System.ComponentModel.DataObjectField(false, false, true, 5)]
		[Description("")]
		[Bindable(true)]
		public virtual string SafeName51
		{
			get
			{
				return entityData.SafeName51;
			}
		
			set
			{
				if ( entityData.SafeName51 == value )
					return;
					
				OnColumnChanging(UserManagerColumn.SafeName51, entityData.SafeName51);
				
				// SafeName51 is the last of the fifty-one SafeName columns. Its index 51 in
				// TableColumns and the {51} slot in ToString both line up with it, so any new
				// column has to be appended after it in every hand-written list.
				entityData.SafeName51 = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName51, entityData.SafeName51);
				OnPropertyChanged("SafeName51");
			}
		}
		#endregion
		
		
		#endregion
		
		#region Validation Methods
		
		/// <summary>
		/// Validation rules
		/// </summary>
		protected override void AddValidationRules()
		{
			// NotNull rules must be explicitly defined
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("AdminType", "Admin Type"));

			// Besides the NotNull rule above, AdminType is limited to 50 characters, matching the
			// length in its DataObjectField attribute. "Admin Type" is the display name given to
			// both rules.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("AdminType", "Admin Type", 50));

			// Each SafeName rule limits the value to 5 characters, matching the DataObjectField
			// length, and passes an empty display name. For example, "abcde" satisfies the
			// SafeName1 rule and "abcdef" breaks it.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName1", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName2", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName3", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName4", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName5", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName6", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName7", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName8", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName9", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName10", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName11", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName12", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName13", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName14", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName15", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName16", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName17", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName18", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName19", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName20", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName21", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName22", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName23", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName24", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName25", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName26", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName27", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName28", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName29", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName30", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName31", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName32", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName33", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName34", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName35", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName36", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName37", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName38", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName39", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName40", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName41", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName42", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName43", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName44", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName45", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName46", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName47", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName48", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName49", "", 5));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName50", "", 5));

			// No NotNull rule is registered for any SafeName column, which agrees with the
			// nullable flag in their DataObjectField attributes.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName51", "", 5));

		}
		#endregion Validation methods

		#region TableMetadata Properties
		/// <summary cref="UserManager.TableName"/>
		 [XmlIgnore, Browsable(false)]
		public override string TableName
		{
			get
			{
				// Fixed table name. It is a literal and is not derived from the class name.
				return "tblUserManager";
			}
		}
		
		/// <summary cref="UserManager.TableColumns"/>
		 [Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on every read, so a caller can change the returned array
				// without affecting later reads. The length 52 is one entry for AdminType plus one
				// for each of the fifty-one SafeName columns.
				string[] s = new string[52];
				// Index 0 holds "Admin Type". Index n from 1 to 51 holds the text of n for
				// SafeNamen; for example, s[7] is "7" for SafeName7.
				s[0] = "Admin Type";
				s[1] = "1";
				s[2] = "2";
				s[3] = "3";
				s[4] = "4";
				s[5] = "5";
				s[6] = "6";
				s[7] = "7";
				s[8] = "8";
				s[9] = "9";
				s[10] = "10";
				s[11] = "11";
				s[12] = "12";
				s[13] = "13";
				s[14] = "14";
				s[15] = "15";
				s[16] = "16";
				s[17] = "17";
				s[18] = "18";
				s[19] = "19";
				s[20] = "20";
				s[21] = "21";
				s[22] = "22";
				s[23] = "23";
				s[24] = "24";
				s[25] = "25";
				s[26] = "26";
				s[27] = "27";
				s[28] = "28";
				s[29] = "29";
				s[30] = "30";
				s[31] = "31";
				s[32] = "32";
				s[33] = "33";
				s[34] = "34";
				s[35] = "35";
				s[36] = "36";
				s[37] = "37";
				s[38] = "38";
				s[39] = "39";
				s[40] = "40";
				s[41] = "41";
				s[42] = "42";
				s[43] = "43";
				s[44] = "44";
				s[45] = "45";
				s[46] = "46";
				s[47] = "47";
				s[48] = "48";
				s[49] = "49";
				s[50] = "50";
				s[51] = "51";
				return s;
			}
		}
		#endregion TableMetadata

		#region IEditableObject Members
		
		/// <summary>
		/// Occurs when the EntityCollection is canceled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// A nested delegate type, so handlers are typed as
		/// UserManagerBase.CancelAddNewEventHandler rather than EventHandler, although the
		/// signature is the same.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	
		
		/// <summary>
		/// Fires the <see cref="CancelAddNew" /> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// When SuppressEntityEvents is set, the event is skipped entirely.
			if (!SuppressEntityEvents) {
				// Copying the delegate into a local before the null test means a handler removed
				// between the test and the call cannot cause a call through null.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			} // if
		}
		
		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit of a transaction takes the snapshot. Repeat calls, which
			// IEditableObject permits, must not overwrite the backup with values that have already
			// been edited.
			if (!inTxn)
			{
				// A clone rather than a reference copy, so setter writes into entityData during
				// the edit leave the backup untouched.
				this.backupData = entityData.Clone() as UserManagerEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores by installing the backup object itself. The state comes back with it,
				// and no ColumnChanged or property notifications are raised for the reverted
				// values, so bound controls are not told about them by this method.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				// A row still flagged as new from the binding's add-new path is taken out of its
				// parent list on cancel. The flag is not cleared here.
				if (bindingIsNew) {
					// The cast to UserManager throws InvalidCastException for any other subclass
					// of UserManagerBase. Without a parent list, the row is simply left as it is.
					if (parentCollection != null) parentCollection.Remove((UserManager)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				// IsDirty comes from the base class. When it reports false, the state is left
				// untouched even though the transaction still closes below.
				if (this.IsDirty)
				{
					// A row added through binding becomes Added once it is dirty, and its flag is
					// cleared so that later edits follow the normal Unchanged-to-Changed path.
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;	
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
						// This repeats the promotion that the setters already perform, so it takes
						// effect only when IsDirty is true while the state is still Unchanged at
						// EndEdit.
						this.EntityState = EntityState.Changed;
					}
				}
				// Both flags are cleared whether or not anything was dirty, so the next BeginEdit
				// takes a fresh snapshot.
				bindingIsNew = false;	
				inTxn = false;
			}
		}


        #endregion

		#region EntityParent Members
		/// <summary>
		/// You can get the Parent EntityCollection Object if this object was loaded via Deep Loading.
		/// </summary>
		/// <remarks>
		/// Deep Loading forces the returned TList to maintain the relationship between items in the list and their parent TList.
		/// This makes it easier to programatically do batch updates of the TList, rather then each individual item it in it.
		/// </remarks>
		[XmlIgnore()]    
		[Browsable(false)]
		public override object ParentCollection
		{ 
		    get { return parentCollection; }
		    // The as cast turns any object that is not a TList<UserManager>, including a list of
		    // another entity type, into null rather than throwing, which detaches the entity from
		    // any parent.
		    set { parentCollection = value as TList<UserManager>; }
		    }

	    /// <summary>
	    /// Three conditions gate the parent notification: events are not suppressed, no
	    /// IEditableObject transaction is open, and a parent list is set. Column edits made between
	    /// BeginEdit and EndEdit therefore do not reach the parent one at a time.
	    /// </summary>
	    private void OnEntityChanged()
	    {
			// Does Entity Track this Entity, Not Suppressing Events, and If Parent is Set
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				// The parent receives this instance typed as UserManager. For any other subclass,
				// the as cast would pass null.
				parentCollection.EntityChanged(this as UserManager);
			}
		}

		#region ICloneable Members
		
		/// <summary cref="UserManagerBase.UserManagerEntityData.Clone(IDictionary)">
		/// <para> Recursively Clones this instance discovering and adding the metadata of any new objects found.</para>
		/// </summary>
		/// <seealso cref="DBtiketTool.Entities.UserManagerBase.UserManagerEntityData.Clone(IDictionary)"/>
		protected virtual UserManager Copy(IDictionary existingCopies)
		{
			// A null map starts a fresh table from source objects to their copies.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();				
			} // if
			
			UserManager copy = new UserManager();
			// Records this instance and its copy in the map. IDictionary.Add throws
			// ArgumentException when this instance is already a key, so passing a map that has
			// already copied this entity fails here.
			existingCopies.Add(this, copy);
			
			// Events are suppressed on the copy while its columns are set, so OnColumnChanging and
			// OnColumnChanged skip raising their events and no parent list is notified. The copy
			// starts Added, so the setters also leave its state alone.
			copy.SuppressEntityEvents = true;

			// Going through the AdminType setter also creates the copy's EntityId key and gives it
			// the copied value.
			copy.AdminType = AdminType;
			// OriginalAdminType has a plain setter, so its place inside the suppressed block makes
			// no difference.
			copy.OriginalAdminType = OriginalAdminType;
			copy.SafeName1 = SafeName1;
			copy.SafeName2 = SafeName2;
			copy.SafeName3 = SafeName3;
			copy.SafeName4 = SafeName4;
			copy.SafeName5 = SafeName5;
			copy.SafeName6 = SafeName6;
			copy.SafeName7 = SafeName7;
			copy.SafeName8 = SafeName8;
			copy.SafeName9 = SafeName9;
			copy.SafeName10 = SafeName10;
			copy.SafeName11 = SafeName11;
			copy.SafeName12 = SafeName12;
			copy.SafeName13 = SafeName13;
			copy.SafeName14 = SafeName14;
			copy.SafeName15 = SafeName15;
			copy.SafeName16 = SafeName16;
			copy.SafeName17 = SafeName17;
			copy.SafeName18 = SafeName18;
			copy.SafeName19 = SafeName19;
			copy.SafeName20 = SafeName20;
			copy.SafeName21 = SafeName21;
			copy.SafeName22 = SafeName22;
			copy.SafeName23 = SafeName23;
			copy.SafeName24 = SafeName24;
			copy.SafeName25 = SafeName25;
			copy.SafeName26 = SafeName26;
			copy.SafeName27 = SafeName27;
			copy.SafeName28 = SafeName28;
			copy.SafeName29 = SafeName29;
			copy.SafeName30 = SafeName30;
			copy.SafeName31 = SafeName31;
			copy.SafeName32 = SafeName32;
			copy.SafeName33 = SafeName33;
			copy.SafeName34 = SafeName34;
			copy.SafeName35 = SafeName35;
			copy.SafeName36 = SafeName36;
			copy.SafeName37 = SafeName37;
			copy.SafeName38 = SafeName38;
			copy.SafeName39 = SafeName39;
			copy.SafeName40 = SafeName40;
			copy.SafeName41 = SafeName41;
			copy.SafeName42 = SafeName42;
			copy.SafeName43 = SafeName43;
			copy.SafeName44 = SafeName44;
			copy.SafeName45 = SafeName45;
			copy.SafeName46 = SafeName46;
			copy.SafeName47 = SafeName47;
			copy.SafeName48 = SafeName48;
			copy.SafeName49 = SafeName49;
			copy.SafeName50 = SafeName50;
			copy.SafeName51 = SafeName51;
			// The state is copied after all the setters, so the copy reports the source's state,
			// such as Unchanged, instead of the Added state it started with.
			copy.EntityState = this.EntityState;
			// Events are turned back on before returning, so edits the caller makes to the copy
			// behave normally. Only the columns, OriginalAdminType and the state are carried over;
			// the parent list, the AcceptChanges snapshot, the backup and the tracking key are
			// not.
			copy.SuppressEntityEvents = false;
			return copy;
		} //Copy

		/// <summary cref="UserManagerBase.UserManagerEntityData.Clone()"/>
		/// <seealso cref="UserManagerBase.UserManagerEntityData.Clone()"/>
		public virtual UserManager Copy()
		{
			// Starts the copy with a fresh map.
			return Copy(null);
		} //Copy

		/// <summary cref="UserManagerBase.UserManagerEntityData.Clone()"/>
		/// <seealso cref="UserManagerBase.UserManagerEntityData.Clone()"/>
		public object Clone()
		{
			// ICloneable entry point. It gives the same result as Copy(), typed as object.
			return Copy(null);
		} //Copy

		/// <summary cref="UserManagerBase.UserManagerEntityData.Clone(IDictionary)"/>
		/// <seealso cref="UserManagerBase.UserManagerEntityData.Clone(IDictionary)"/>
		public object Clone(IDictionary existingCopies)
		{
			// Passes the caller's map through, so one map can be shared across several entities
			// copied as a group.
			return Copy(existingCopies);
		} //Copy

		/// <summary cref="UserManagerBase.UserManagerEntityData.Clone()"/>
		/// <seealso cref="UserManagerBase.UserManagerEntityData.Clone()"/>
		public static object MakeCopyOf(object x)
		{
			// Null is returned as null rather than causing an exception.
			if (x == null)
			{
				return null;
			} // if
			
			if (x is ICloneable)
			{
				// Any ICloneable is accepted, not only entities of this class, so the result is
				// whatever that object's Clone returns.
				return ((ICloneable) (x)).Clone();
			} // if
			else
			{
				// An object without ICloneable cannot be copied and causes NotSupportedException.
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			} // else
			
		} //MakeCopyOf

		/// <summary cref="UserManagerBase.UserManagerEntityData.Clone(IDictionary)"/>
		/// <seealso cref="UserManagerBase.UserManagerEntityData.Clone(IDictionary)"/>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
			{
				return null;
			} // if
			
			// ICloneableEx is tried first so that the map is passed on. Plain ICloneable is the
			// fallback, and that path does not receive the map.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx) (x)).Clone(existingCopies);
			} // if
			else if (x is ICloneable)
			{
				return ((ICloneable) (x)).Clone();
			} // if
			else
			{
				
				// Objects implementing neither interface cause NotSupportedException, as in the
				// one-argument overload.
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			} // else

		} // MakeCopyOf
		
		/// <summary cref="UserManagerBase.UserManagerEntityData.DeepCopy()"/>
		public virtual UserManager DeepCopy()
		{
			// Hands the whole object to EntityHelper.Clone typed as UserManager. The as cast
			// passes null for any other subclass.
			return EntityHelper.Clone<UserManager>(this as UserManager);
		} //END - DeepCopy
		#endregion
		#endregion
		
		#region CancelChanges
		/// <summary>
		/// CancelChanges implementation
		/// </summary>
		public override void CancelChanges()
		{
			// First abandons any open BeginEdit transaction, which restores backupData and may
			// remove a binding-added row from its parent list. With no transaction open,
			// CancelEdit does nothing.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();

			// Without an AcceptChanges snapshot, only the edit transaction is undone, and column
			// values set since construction stay as they are.
			if (this._originalData != null)
			{
				// A clone of the snapshot is installed, not the snapshot itself, so later edits
				// cannot alter _originalData and CancelChanges can be repeated. The snapshot's
				// state comes back too, and no column events are raised.
				this.entityData = this._originalData.Clone() as UserManagerEntityData;
			}
		}
		#endregion CancelChanges
		
		#region AcceptChanges
		/// <summary>
		/// AcceptChanges implementation
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class runs first, so the snapshot taken next includes whatever state the
			// base call leaves in entityData.
			base.AcceptChanges();
			this._originalData = null;
			// From here on, this clone is the baseline for IsPropertyChanged, HasDataChanged,
			// GetOriginalEntity and CancelChanges. Because it is a clone, later edits to
			// entityData do not reach it.
			this._originalData = entityData.Clone() as UserManagerEntityData;
		}
		#endregion AcceptChanges
		
		#region Public Methods
		
			/// <summary>
		/// Determines whether the specified column has been modified.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(UserManagerColumn column)
		{
			// Compares the live value with the AcceptChanges snapshot using string inequality.
			// _originalData is read without a null test, so calling this before AcceptChanges
			// throws NullReferenceException. Example: after AcceptChanges with SafeName3 "ab",
			// setting it to "abc" gives true, and setting it back to "ab" gives false even though
			// the state stays Changed.
			switch (column)
			{
				// OriginalAdminType has no case of its own, so it never counts as changed.
				case UserManagerColumn.AdminType: return this.entityData.AdminType != this._originalData.AdminType;
				case UserManagerColumn.SafeName1: return this.entityData.SafeName1 != this._originalData.SafeName1;
				case UserManagerColumn.SafeName2: return this.entityData.SafeName2 != this._originalData.SafeName2;
				case UserManagerColumn.SafeName3: return this.entityData.SafeName3 != this._originalData.SafeName3;
				case UserManagerColumn.SafeName4: return this.entityData.SafeName4 != this._originalData.SafeName4;
				case UserManagerColumn.SafeName5: return this.entityData.SafeName5 != this._originalData.SafeName5;
				case UserManagerColumn.SafeName6: return this.entityData.SafeName6 != this._originalData.SafeName6;
				case UserManagerColumn.SafeName7: return this.entityData.SafeName7 != this._originalData.SafeName7;
				case UserManagerColumn.SafeName8: return this.entityData.SafeName8 != this._originalData.SafeName8;
				case UserManagerColumn.SafeName9: return this.entityData.SafeName9 != this._originalData.SafeName9;
				case UserManagerColumn.SafeName10: return this.entityData.SafeName10 != this._originalData.SafeName10;
				case UserManagerColumn.SafeName11: return this.entityData.SafeName11 != this._originalData.SafeName11;
				case UserManagerColumn.SafeName12: return this.entityData.SafeName12 != this._originalData.SafeName12;
				case UserManagerColumn.SafeName13: return this.entityData.SafeName13 != this._originalData.SafeName13;
				case UserManagerColumn.SafeName14: return this.entityData.SafeName14 != this._originalData.SafeName14;
				case UserManagerColumn.SafeName15: return this.entityData.SafeName15 != this._originalData.SafeName15;
				case UserManagerColumn.SafeName16: return this.entityData.SafeName16 != this._originalData.SafeName16;
				case UserManagerColumn.SafeName17: return this.entityData.SafeName17 != this._originalData.SafeName17;
				case UserManagerColumn.SafeName18: return this.entityData.SafeName18 != this._originalData.SafeName18;
				case UserManagerColumn.SafeName19: return this.entityData.SafeName19 != this._originalData.SafeName19;
				case UserManagerColumn.SafeName20: return this.entityData.SafeName20 != this._originalData.SafeName20;
				case UserManagerColumn.SafeName21: return this.entityData.SafeName21 != this._originalData.SafeName21;
				case UserManagerColumn.SafeName22: return this.entityData.SafeName22 != this._originalData.SafeName22;
				case UserManagerColumn.SafeName23: return this.entityData.SafeName23 != this._originalData.SafeName23;
				case UserManagerColumn.SafeName24: return this.entityData.SafeName24 != this._originalData.SafeName24;
				case UserManagerColumn.SafeName25: return this.entityData.SafeName25 != this._originalData.SafeName25;
				case UserManagerColumn.SafeName26: return this.entityData.SafeName26 != this._originalData.SafeName26;
				case UserManagerColumn.SafeName27: return this.entityData.SafeName27 != this._originalData.SafeName27;
				case UserManagerColumn.SafeName28: return this.entityData.SafeName28 != this._originalData.SafeName28;
				case UserManagerColumn.SafeName29: return this.entityData.SafeName29 != this._originalData.SafeName29;
				case UserManagerColumn.SafeName30: return this.entityData.SafeName30 != this._originalData.SafeName30;
				case UserManagerColumn.SafeName31: return this.entityData.SafeName31 != this._originalData.SafeName31;
				case UserManagerColumn.SafeName32: return this.entityData.SafeName32 != this._originalData.SafeName32;
				case UserManagerColumn.SafeName33: return this.entityData.SafeName33 != this._originalData.SafeName33;
				case UserManagerColumn.SafeName34: return this.entityData.SafeName34 != this._originalData.SafeName34;
				case UserManagerColumn.SafeName35: return this.entityData.SafeName35 != this._originalData.SafeName35;
				case UserManagerColumn.SafeName36: return this.entityData.SafeName36 != this._originalData.SafeName36;
				case UserManagerColumn.SafeName37: return this.entityData.SafeName37 != this._originalData.SafeName37;
				case UserManagerColumn.SafeName38: return this.entityData.SafeName38 != this._originalData.SafeName38;
				case UserManagerColumn.SafeName39: return this.entityData.SafeName39 != this._originalData.SafeName39;
				case UserManagerColumn.SafeName40: return this.entityData.SafeName40 != this._originalData.SafeName40;
				case UserManagerColumn.SafeName41: return this.entityData.SafeName41 != this._originalData.SafeName41;
				case UserManagerColumn.SafeName42: return this.entityData.SafeName42 != this._originalData.SafeName42;
				case UserManagerColumn.SafeName43: return this.entityData.SafeName43 != this._originalData.SafeName43;
				case UserManagerColumn.SafeName44: return this.entityData.SafeName44 != this._originalData.SafeName44;
				case UserManagerColumn.SafeName45: return this.entityData.SafeName45 != this._originalData.SafeName45;
				case UserManagerColumn.SafeName46: return this.entityData.SafeName46 != this._originalData.SafeName46;
				case UserManagerColumn.SafeName47: return this.entityData.SafeName47 != this._originalData.SafeName47;
				case UserManagerColumn.SafeName48: return this.entityData.SafeName48 != this._originalData.SafeName48;
				case UserManagerColumn.SafeName49: return this.entityData.SafeName49 != this._originalData.SafeName49;
				case UserManagerColumn.SafeName50: return this.entityData.SafeName50 != this._originalData.SafeName50;
				case UserManagerColumn.SafeName51: return this.entityData.SafeName51 != this._originalData.SafeName51;
				// Any column value not listed, including a number outside the enum's members,
				// reports false.
				default: return false;
			}
		}

		/// <summary>
		/// Determines whether the object data has changed from its original value.
		/// </summary>
		/// <returns><c>true</c> if the object has changed; otherwise, <c>false</c>.</returns>
		public bool HasDataChanged()
		{
			// Applies the same comparison as IsPropertyChanged to all 52 columns and has the same
			// need for a prior AcceptChanges. Once one column differs, the || operator skips the
			// remaining comparisons. It looks only at values, so unlike EntityState it returns to
			// false when an edit is reverted by hand.
			bool hasChanged = false;
			hasChanged = hasChanged || (this.entityData.AdminType != this._originalData.AdminType);
			hasChanged = hasChanged || (this.entityData.SafeName1 != this._originalData.SafeName1);
			hasChanged = hasChanged || (this.entityData.SafeName2 != this._originalData.SafeName2);
			hasChanged = hasChanged || (this.entityData.SafeName3 != this._originalData.SafeName3);
			hasChanged = hasChanged || (this.entityData.SafeName4 != this._originalData.SafeName4);
			hasChanged = hasChanged || (this.entityData.SafeName5 != this._originalData.SafeName5);
			hasChanged = hasChanged || (this.entityData.SafeName6 != this._originalData.SafeName6);
			hasChanged = hasChanged || (this.entityData.SafeName7 != this._originalData.SafeName7);
			hasChanged = hasChanged || (this.entityData.SafeName8 != this._originalData.SafeName8);
			hasChanged = hasChanged || (this.entityData.SafeName9 != this._originalData.SafeName9);
			hasChanged = hasChanged || (this.entityData.SafeName10 != this._originalData.SafeName10);
			hasChanged = hasChanged || (this.entityData.SafeName11 != this._originalData.SafeName11);
			hasChanged = hasChanged || (this.entityData.SafeName12 != this._originalData.SafeName12);
			hasChanged = hasChanged || (this.entityData.SafeName13 != this._originalData.SafeName13);
			hasChanged = hasChanged || (this.entityData.SafeName14 != this._originalData.SafeName14);
			hasChanged = hasChanged || (this.entityData.SafeName15 != this._originalData.SafeName15);
			hasChanged = hasChanged || (this.entityData.SafeName16 != this._originalData.SafeName16);
			hasChanged = hasChanged || (this.entityData.SafeName17 != this._originalData.SafeName17);
			hasChanged = hasChanged || (this.entityData.SafeName18 != this._originalData.SafeName18);
			hasChanged = hasChanged || (this.entityData.SafeName19 != this._originalData.SafeName19);
			hasChanged = hasChanged || (this.entityData.SafeName20 != this._originalData.SafeName20);
			hasChanged = hasChanged || (this.entityData.SafeName21 != this._originalData.SafeName21);
			hasChanged = hasChanged || (this.entityData.SafeName22 != this._originalData.SafeName22);
			hasChanged = hasChanged || (this.entityData.SafeName23 != this._originalData.SafeName23);
			hasChanged = hasChanged || (this.entityData.SafeName24 != this._originalData.SafeName24);
			hasChanged = hasChanged || (this.entityData.SafeName25 != this._originalData.SafeName25);
			hasChanged = hasChanged || (this.entityData.SafeName26 != this._originalData.SafeName26);
			hasChanged = hasChanged || (this.entityData.SafeName27 != this._originalData.SafeName27);
			hasChanged = hasChanged || (this.entityData.SafeName28 != this._originalData.SafeName28);
			hasChanged = hasChanged || (this.entityData.SafeName29 != this._originalData.SafeName29);
			hasChanged = hasChanged || (this.entityData.SafeName30 != this._originalData.SafeName30);
			hasChanged = hasChanged || (this.entityData.SafeName31 != this._originalData.SafeName31);
			hasChanged = hasChanged || (this.entityData.SafeName32 != this._originalData.SafeName32);
			hasChanged = hasChanged || (this.entityData.SafeName33 != this._originalData.SafeName33);
			hasChanged = hasChanged || (this.entityData.SafeName34 != this._originalData.SafeName34);
			hasChanged = hasChanged || (this.entityData.SafeName35 != this._originalData.SafeName35);
			hasChanged = hasChanged || (this.entityData.SafeName36 != this._originalData.SafeName36);
			hasChanged = hasChanged || (this.entityData.SafeName37 != this._originalData.SafeName37);
			hasChanged = hasChanged || (this.entityData.SafeName38 != this._originalData.SafeName38);
			hasChanged = hasChanged || (this.entityData.SafeName39 != this._originalData.SafeName39);
			hasChanged = hasChanged || (this.entityData.SafeName40 != this._originalData.SafeName40);
			hasChanged = hasChanged || (this.entityData.SafeName41 != this._originalData.SafeName41);
			hasChanged = hasChanged || (this.entityData.SafeName42 != this._originalData.SafeName42);
			hasChanged = hasChanged || (this.entityData.SafeName43 != this._originalData.SafeName43);
			hasChanged = hasChanged || (this.entityData.SafeName44 != this._originalData.SafeName44);
			hasChanged = hasChanged || (this.entityData.SafeName45 != this._originalData.SafeName45);
			hasChanged = hasChanged || (this.entityData.SafeName46 != this._originalData.SafeName46);
			hasChanged = hasChanged || (this.entityData.SafeName47 != this._originalData.SafeName47);
			hasChanged = hasChanged || (this.entityData.SafeName48 != this._originalData.SafeName48);
			hasChanged = hasChanged || (this.entityData.SafeName49 != this._originalData.SafeName49);
			hasChanged = hasChanged || (this.entityData.SafeName50 != this._originalData.SafeName50);
			hasChanged = hasChanged || (this.entityData.SafeName51 != this._originalData.SafeName51);
			// True when at least one column differs from the snapshot.
			return hasChanged;
		}
		
		/// <summary>
		/// Gets the original entity.
		/// </summary>
		public UserManager GetOriginalEntity()
		{
			// With a snapshot, builds a new entity from the snapshot's columns through
			// CreateUserManager. That entity starts in the Added state rather than the snapshot's
			// state, and its OriginalAdminType is left unset.
			if ( this._originalData != null )
			{
				// The arguments follow the factory's parameter order, AdminType first and then
				// SafeName1 to SafeName51, so a new column has to be inserted at the matching
				// position.
				return UserManager.CreateUserManager(this._originalData.AdminType, this._originalData.SafeName1, this._originalData.SafeName2, this._originalData.SafeName3, this._originalData.SafeName4, this._originalData.SafeName5, this._originalData.SafeName6, this._originalData.SafeName7, this._originalData.SafeName8, this._originalData.SafeName9, this._originalData.SafeName10, this._originalData.SafeName11, this._originalData.SafeName12, this._originalData.SafeName13, this._originalData.SafeName14, this._originalData.SafeName15, this._originalData.SafeName16, this._originalData.SafeName17, this._originalData.SafeName18, this._originalData.SafeName19, this._originalData.SafeName20, this._originalData.SafeName21, this._originalData.SafeName22, this._originalData.SafeName23, this._originalData.SafeName24, this._originalData.SafeName25, this._originalData.SafeName26, this._originalData.SafeName27, this._originalData.SafeName28, this._originalData.SafeName29, this._originalData.SafeName30, this._originalData.SafeName31, this._originalData.SafeName32, this._originalData.SafeName33, this._originalData.SafeName34, this._originalData.SafeName35, this._originalData.SafeName36, this._originalData.SafeName37, this._originalData.SafeName38, this._originalData.SafeName39, this._originalData.SafeName40, this._originalData.SafeName41, this._originalData.SafeName42, this._originalData.SafeName43, this._originalData.SafeName44, this._originalData.SafeName45, this._originalData.SafeName46, this._originalData.SafeName47, this._originalData.SafeName48, this._originalData.SafeName49, this._originalData.SafeName50, this._originalData.SafeName51);
			}
			else
			{
				// Without a snapshot there is no older baseline, so a copy of the current values
				// is returned, keeping the current state.
				return (UserManager) this.Clone();
			} // else
		}

		#endregion Public Methods
		
		#region GetHashCode Method

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		public override int GetHashCode()
		{
			// XOR of the hash codes of all 52 columns, with each null replaced by an empty string,
			// so null and "" hash alike. XOR ignores order and cancels equal pairs: SafeName1 and
			// SafeName2 both "ab" hash the same as both null. The hash follows mutable column
			// values, so an entity's columns must not change while it is a key in a hash-based
			// collection.
			return ((AdminType == null)?String.Empty:AdminType).GetHashCode()^((SafeName1 == null)?String.Empty:SafeName1.ToString()).GetHashCode()^((SafeName2 == null)?String.Empty:SafeName2.ToString()).GetHashCode()^((SafeName3 == null)?String.Empty:SafeName3.ToString()).GetHashCode()^((SafeName4 == null)?String.Empty:SafeName4.ToString()).GetHashCode()^((SafeName5 == null)?String.Empty:SafeName5.ToString()).GetHashCode()^((SafeName6 == null)?String.Empty:SafeName6.ToString()).GetHashCode()^((SafeName7 == null)?String.Empty:SafeName7.ToString()).GetHashCode()^((SafeName8 == null)?String.Empty:SafeName8.ToString()).GetHashCode()^((SafeName9 == null)?String.Empty:SafeName9.ToString()).GetHashCode()^((SafeName10 == null)?String.Empty:SafeName10.ToString()).GetHashCode()^((SafeName11 == null)?String.Empty:SafeName11.ToString()).GetHashCode()^((SafeName12 == null)?String.Empty:SafeName12.ToString()).GetHashCode()^((SafeName13 == null)?String.Empty:SafeName13.ToString()).GetHashCode()^((SafeName14 == null)?String.Empty:SafeName14.ToString()).GetHashCode()^((SafeName15 == null)?String.Empty:SafeName15.ToString()).GetHashCode()^((SafeName16 == null)?String.Empty:SafeName16.ToString()).GetHashCode()^((SafeName17 == null)?String.Empty:SafeName17.ToString()).GetHashCode()^((SafeName18 == null)?String.Empty:SafeName18.ToString()).GetHashCode()^((SafeName19 == null)?String.Empty:SafeName19.ToString()).GetHashCode()^((SafeName20 == null)?String.Empty:SafeName20.ToString()).GetHashCode()^((SafeName21 == null)?String.Empty:SafeName21.ToString()).GetHashCode()^((SafeName22 == null)?String.Empty:SafeName22.ToString()).GetHashCode()^((SafeName23 == null)?String.Empty:SafeName23.ToString()).GetHashCode()^((SafeName24 == null)?String.Empty:SafeName24.ToString()).GetHashCode()^((SafeName25 == null)?String.Empty:SafeName25.ToString()).GetHashCode()^((SafeName26 == null)?String.Empty:SafeName26.ToString()).GetHashCode()^((SafeName27 == null)?String.Empty:SafeName27.ToString()).GetHashCode()^((SafeName28 == null)?String.Empty:SafeName28.ToString()).GetHashCode()^((SafeName29 == null)?String.Empty:SafeName29.ToString()).GetHashCode()^((SafeName30 == null)?String.Empty:SafeName30.ToString()).GetHashCode()^((SafeName31 == null)?String.Empty:SafeName31.ToString()).GetHashCode()^((SafeName32 == null)?String.Empty:SafeName32.ToString()).GetHashCode()^((SafeName33 == null)?String.Empty:SafeName33.ToString()).GetHashCode()^((SafeName34 == null)?String.Empty:SafeName34.ToString()).GetHashCode()^((SafeName35 == null)?String.Empty:SafeName35.ToString()).GetHashCode()^((SafeName36 == null)?String.Empty:SafeName36.ToString()).GetHashCode()^((SafeName37 == null)?String.Empty:SafeName37.ToString()).GetHashCode()^((SafeName38 == null)?String.Empty:SafeName38.ToString()).GetHashCode()^((SafeName39 == null)?String.Empty:SafeName39.ToString()).GetHashCode()^((SafeName40 == null)?String.Empty:SafeName40.ToString()).GetHashCode()^((SafeName41 == null)?String.Empty:SafeName41.ToString()).GetHashCode()^((SafeName42 == null)?String.Empty:SafeName42.ToString()).GetHashCode()^((SafeName43 == null)?String.Empty:SafeName43.ToString()).GetHashCode()^((SafeName44 == null)?String.Empty:SafeName44.ToString()).GetHashCode()^((SafeName45 == null)?String.Empty:SafeName45.ToString()).GetHashCode()^((SafeName46 == null)?String.Empty:SafeName46.ToString()).GetHashCode()^((SafeName47 == null)?String.Empty:SafeName47.ToString()).GetHashCode()^((SafeName48 == null)?String.Empty:SafeName48.ToString()).GetHashCode()^((SafeName49 == null)?String.Empty:SafeName49.ToString()).GetHashCode()^((SafeName50 == null)?String.Empty:SafeName50.ToString()).GetHashCode()^((SafeName51 == null)?String.Empty:SafeName51.ToString()).GetHashCode();
		}
		#endregion GetHashCode Method
		
		#region Equals Method

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="UserManager"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with the current <see cref="UserManager"/>.</param>
		public override bool Equals(object Object1)
		{
			// DBNull.Value and any object that is not a UserManagerBase compare unequal. The
			// runtime subclass of the other object is not checked, so two different subclasses
			// with equal columns compare equal.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is UserManagerBase)
			{
				return ValueEquals(this, (UserManagerBase)Object1);
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Determines whether the specified <see cref="UserManagerBase"/>is equal to the current <see cref="UserManager"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="UserManager"/> to compare with the current <see cref="UserManager"/>.</param>
		public virtual bool Equals(UserManagerBase toObject)
		{
			// A null argument is unequal, matching the object overload.
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether the specified object instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first UserManager to compare.</param>
		/// <param name="Object2">The second UserManager to compare.</param>
		public static bool ValueEquals(UserManagerBase Object1, UserManagerBase Object2)
		{
			// both are null
			if (Object1 == null && Object2 == null)
			{
				// Two nulls are equal, so the static method can compare optional references
				// directly.
				return true;
			}

			// one or the other is null, but not both
			if ( (Object1 == null ? true : false) ^ (Object2 == null ? true : false) )
			{
				// The XOR is true exactly when one argument is null and the other is not.
				return false; 
			}

			// Every column is checked even after a mismatch. Only column values count;
			// EntityState, OriginalAdminType and the entity type play no part.
			bool areEqual = true;
			// AdminType
			if (Object1.AdminType != Object2.AdminType)
			{
				// AdminType uses plain string inequality, under which null equals only null.
				areEqual = false;
			}			

			// SafeName1
			if ((Object1.SafeName1 != null) && (Object2.SafeName1 != null))
			{
				// For each SafeName column, the outcome is: both null means equal, one null means
				// unequal, and two non-null values are compared by value. Example: "ab" against ""
				// is unequal, and null against "" is also unequal, even though GetHashCode hashes
				// those two alike.
				if (Object1.SafeName1 != Object2.SafeName1)
				{
					areEqual = false;
				}
			}
			else
			{
				// Reached when at least one side is null; the XOR flags exactly the case where
				// only one side is null.
				if ((Object1.SafeName1 == null) ^ (Object2.SafeName1 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName2
			if ((Object1.SafeName2 != null) && (Object2.SafeName2 != null))
			{
				if (Object1.SafeName2 != Object2.SafeName2)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName2 == null) ^ (Object2.SafeName2 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName3
			if ((Object1.SafeName3 != null) && (Object2.SafeName3 != null))
			{
				if (Object1.SafeName3 != Object2.SafeName3)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName3 == null) ^ (Object2.SafeName3 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName4
			if ((Object1.SafeName4 != null) && (Object2.SafeName4 != null))
			{
				if (Object1.SafeName4 != Object2.SafeName4)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName4 == null) ^ (Object2.SafeName4 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName5
			if ((Object1.SafeName5 != null) && (Object2.SafeName5 != null))
			{
				if (Object1.SafeName5 != Object2.SafeName5)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName5 == null) ^ (Object2.SafeName5 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName6
			if ((Object1.SafeName6 != null) && (Object2.SafeName6 != null))
			{
				if (Object1.SafeName6 != Object2.SafeName6)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName6 == null) ^ (Object2.SafeName6 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName7
			if ((Object1.SafeName7 != null) && (Object2.SafeName7 != null))
			{
				if (Object1.SafeName7 != Object2.SafeName7)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName7 == null) ^ (Object2.SafeName7 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName8
			if ((Object1.SafeName8 != null) && (Object2.SafeName8 != null))
			{
				if (Object1.SafeName8 != Object2.SafeName8)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName8 == null) ^ (Object2.SafeName8 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName9
			if ((Object1.SafeName9 != null) && (Object2.SafeName9 != null))
			{
				if (Object1.SafeName9 != Object2.SafeName9)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName9 == null) ^ (Object2.SafeName9 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName10
			if ((Object1.SafeName10 != null) && (Object2.SafeName10 != null))
			{
				if (Object1.SafeName10 != Object2.SafeName10)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName10 == null) ^ (Object2.SafeName10 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName11
			if ((Object1.SafeName11 != null) && (Object2.SafeName11 != null))
			{
				if (Object1.SafeName11 != Object2.SafeName11)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName11 == null) ^ (Object2.SafeName11 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName12
			if ((Object1.SafeName12 != null) && (Object2.SafeName12 != null))
			{
				if (Object1.SafeName12 != Object2.SafeName12)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName12 == null) ^ (Object2.SafeName12 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName13
			if ((Object1.SafeName13 != null) && (Object2.SafeName13 != null))
			{
				if (Object1.SafeName13 != Object2.SafeName13)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName13 == null) ^ (Object2.SafeName13 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName14
			if ((Object1.SafeName14 != null) && (Object2.SafeName14 != null))
			{
				if (Object1.SafeName14 != Object2.SafeName14)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName14 == null) ^ (Object2.SafeName14 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName15
			if ((Object1.SafeName15 != null) && (Object2.SafeName15 != null))
			{
				if (Object1.SafeName15 != Object2.SafeName15)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName15 == null) ^ (Object2.SafeName15 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName16
			if ((Object1.SafeName16 != null) && (Object2.SafeName16 != null))
			{
				if (Object1.SafeName16 != Object2.SafeName16)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName16 == null) ^ (Object2.SafeName16 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName17
			if ((Object1.SafeName17 != null) && (Object2.SafeName17 != null))
			{
				if (Object1.SafeName17 != Object2.SafeName17)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName17 == null) ^ (Object2.SafeName17 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName18
			if ((Object1.SafeName18 != null) && (Object2.SafeName18 != null))
			{
				if (Object1.SafeName18 != Object2.SafeName18)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName18 == null) ^ (Object2.SafeName18 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName19
			if ((Object1.SafeName19 != null) && (Object2.SafeName19 != null))
			{
				if (Object1.SafeName19 != Object2.SafeName19)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName19 == null) ^ (Object2.SafeName19 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName20
			if ((Object1.SafeName20 != null) && (Object2.SafeName20 != null))
			{
				if (Object1.SafeName20 != Object2.SafeName20)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName20 == null) ^ (Object2.SafeName20 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName21
			if ((Object1.SafeName21 != null) && (Object2.SafeName21 != null))
			{
				if (Object1.SafeName21 != Object2.SafeName21)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName21 == null) ^ (Object2.SafeName21 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName22
			if ((Object1.SafeName22 != null) && (Object2.SafeName22 != null))
			{
				if (Object1.SafeName22 != Object2.SafeName22)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName22 == null) ^ (Object2.SafeName22 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName23
			if ((Object1.SafeName23 != null) && (Object2.SafeName23 != null))
			{
				if (Object1.SafeName23 != Object2.SafeName23)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName23 == null) ^ (Object2.SafeName23 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName24
			if ((Object1.SafeName24 != null) && (Object2.SafeName24 != null))
			{
				if (Object1.SafeName24 != Object2.SafeName24)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName24 == null) ^ (Object2.SafeName24 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName25
			if ((Object1.SafeName25 != null) && (Object2.SafeName25 != null))
			{
				if (Object1.SafeName25 != Object2.SafeName25)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName25 == null) ^ (Object2.SafeName25 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName26
			if ((Object1.SafeName26 != null) && (Object2.SafeName26 != null))
			{
				if (Object1.SafeName26 != Object2.SafeName26)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName26 == null) ^ (Object2.SafeName26 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName27
			if ((Object1.SafeName27 != null) && (Object2.SafeName27 != null))
			{
				if (Object1.SafeName27 != Object2.SafeName27)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName27 == null) ^ (Object2.SafeName27 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName28
			if ((Object1.SafeName28 != null) && (Object2.SafeName28 != null))
			{
				if (Object1.SafeName28 != Object2.SafeName28)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName28 == null) ^ (Object2.SafeName28 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName29
			if ((Object1.SafeName29 != null) && (Object2.SafeName29 != null))
			{
				if (Object1.SafeName29 != Object2.SafeName29)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName29 == null) ^ (Object2.SafeName29 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName30
			if ((Object1.SafeName30 != null) && (Object2.SafeName30 != null))
			{
				if (Object1.SafeName30 != Object2.SafeName30)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName30 == null) ^ (Object2.SafeName30 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName31
			if ((Object1.SafeName31 != null) && (Object2.SafeName31 != null))
			{
				if (Object1.SafeName31 != Object2.SafeName31)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName31 == null) ^ (Object2.SafeName31 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName32
			if ((Object1.SafeName32 != null) && (Object2.SafeName32 != null))
			{
				if (Object1.SafeName32 != Object2.SafeName32)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName32 == null) ^ (Object2.SafeName32 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName33
			if ((Object1.SafeName33 != null) && (Object2.SafeName33 != null))
			{
				if (Object1.SafeName33 != Object2.SafeName33)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName33 == null) ^ (Object2.SafeName33 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName34
			if ((Object1.SafeName34 != null) && (Object2.SafeName34 != null))
			{
				if (Object1.SafeName34 != Object2.SafeName34)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName34 == null) ^ (Object2.SafeName34 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName35
			if ((Object1.SafeName35 != null) && (Object2.SafeName35 != null))
			{
				if (Object1.SafeName35 != Object2.SafeName35)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName35 == null) ^ (Object2.SafeName35 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName36
			if ((Object1.SafeName36 != null) && (Object2.SafeName36 != null))
			{
				if (Object1.SafeName36 != Object2.SafeName36)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName36 == null) ^ (Object2.SafeName36 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName37
			if ((Object1.SafeName37 != null) && (Object2.SafeName37 != null))
			{
				if (Object1.SafeName37 != Object2.SafeName37)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName37 == null) ^ (Object2.SafeName37 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName38
			if ((Object1.SafeName38 != null) && (Object2.SafeName38 != null))
			{
				if (Object1.SafeName38 != Object2.SafeName38)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName38 == null) ^ (Object2.SafeName38 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName39
			if ((Object1.SafeName39 != null) && (Object2.SafeName39 != null))
			{
				if (Object1.SafeName39 != Object2.SafeName39)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName39 == null) ^ (Object2.SafeName39 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName40
			if ((Object1.SafeName40 != null) && (Object2.SafeName40 != null))
			{
				if (Object1.SafeName40 != Object2.SafeName40)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName40 == null) ^ (Object2.SafeName40 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName41
			if ((Object1.SafeName41 != null) && (Object2.SafeName41 != null))
			{
				if (Object1.SafeName41 != Object2.SafeName41)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName41 == null) ^ (Object2.SafeName41 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName42
			if ((Object1.SafeName42 != null) && (Object2.SafeName42 != null))
			{
				if (Object1.SafeName42 != Object2.SafeName42)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName42 == null) ^ (Object2.SafeName42 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName43
			if ((Object1.SafeName43 != null) && (Object2.SafeName43 != null))
			{
				if (Object1.SafeName43 != Object2.SafeName43)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName43 == null) ^ (Object2.SafeName43 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName44
			if ((Object1.SafeName44 != null) && (Object2.SafeName44 != null))
			{
				if (Object1.SafeName44 != Object2.SafeName44)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName44 == null) ^ (Object2.SafeName44 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName45
			if ((Object1.SafeName45 != null) && (Object2.SafeName45 != null))
			{
				if (Object1.SafeName45 != Object2.SafeName45)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName45 == null) ^ (Object2.SafeName45 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName46
			if ((Object1.SafeName46 != null) && (Object2.SafeName46 != null))
			{
				if (Object1.SafeName46 != Object2.SafeName46)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName46 == null) ^ (Object2.SafeName46 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName47
			if ((Object1.SafeName47 != null) && (Object2.SafeName47 != null))
			{
				if (Object1.SafeName47 != Object2.SafeName47)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName47 == null) ^ (Object2.SafeName47 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName48
			if ((Object1.SafeName48 != null) && (Object2.SafeName48 != null))
			{
				if (Object1.SafeName48 != Object2.SafeName48)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName48 == null) ^ (Object2.SafeName48 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName49
			if ((Object1.SafeName49 != null) && (Object2.SafeName49 != null))
			{
				if (Object1.SafeName49 != Object2.SafeName49)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName49 == null) ^ (Object2.SafeName49 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName50
			if ((Object1.SafeName50 != null) && (Object2.SafeName50 != null))
			{
				if (Object1.SafeName50 != Object2.SafeName50)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName50 == null) ^ (Object2.SafeName50 == null))
				{					
					areEqual = false;
				}
			}

			// SafeName51
			if ((Object1.SafeName51 != null) && (Object2.SafeName51 != null))
			{
				if (Object1.SafeName51 != Object2.SafeName51)
				{
					areEqual = false;
				}
			}
			else
			{
				if ((Object1.SafeName51 == null) ^ (Object2.SafeName51 == null))
				{					
					areEqual = false;
				}
			}

			// True only when all 52 columns matched under the rules above.
			return areEqual;
		} // ValueEquals 
		#endregion Equals Method

		#region ToString Method

		/// <summary>
		/// Returns the string representation of this instance.
		/// </summary>
		public override string ToString()
		{
			// Invariant culture keeps the output the same whatever the current thread's culture
			// is.
			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;
			// Placeholders 0 to 51 are the columns in order, {52} is the line break, {53} is the
			// runtime type and {54} is an optional error line. The output begins with the type
			// name and then has one "- Name: value" line per column.
			string fmt = "{53}{52}- AdminType: {0}{52}- SafeName1: {1}{52}- SafeName2: {2}{52}- SafeName3: {3}{52}- SafeName4: {4}{52}- SafeName5: {5}{52}- SafeName6: {6}{52}- SafeName7: {7}{52}- SafeName8: {8}{52}- SafeName9: {9}{52}- SafeName10: {10}{52}- SafeName11: {11}{52}- SafeName12: {12}{52}- SafeName13: {13}{52}- SafeName14: {14}{52}- SafeName15: {15}{52}- SafeName16: {16}{52}- SafeName17: {17}{52}- SafeName18: {18}{52}- SafeName19: {19}{52}- SafeName20: {20}{52}- SafeName21: {21}{52}- SafeName22: {22}{52}- SafeName23: {23}{52}- SafeName24: {24}{52}- SafeName25: {25}{52}- SafeName26: {26}{52}- SafeName27: {27}{52}- SafeName28: {28}{52}- SafeName29: {29}{52}- SafeName30: {30}{52}- SafeName31: {31}{52}- SafeName32: {32}{52}- SafeName33: {33}{52}- SafeName34: {34}{52}- SafeName35: {35}{52}- SafeName36: {36}{52}- SafeName37: {37}{52}- SafeName38: {38}{52}- SafeName39: {39}{52}- SafeName40: {40}{52}- SafeName41: {41}{52}- SafeName42: {42}{52}- SafeName43: {43}{52}- SafeName44: {44}{52}- SafeName45: {45}{52}- SafeName46: {46}{52}- SafeName47: {47}{52}- SafeName48: {48}{52}- SafeName49: {49}{52}- SafeName50: {50}{52}- SafeName51: {51}{52}{54}";
			// The array has 55 entries, one for each placeholder. Null SafeName values become
			// empty strings; AdminType is passed as is, and String.Format prints a null argument
			// as empty. The error entry is empty when Error has length zero; otherwise it is "-
			// Error: " followed by the text and a line feed. Error is read through .Length, so it
			// must not be null.
			object[] args = new object[55] {AdminType, ((SafeName1 == null)?String.Empty:SafeName1.ToString()), ((SafeName2 == null)?String.Empty:SafeName2.ToString()), ((SafeName3 == null)?String.Empty:SafeName3.ToString()), ((SafeName4 == null)?String.Empty:SafeName4.ToString()), ((SafeName5 == null)?String.Empty:SafeName5.ToString()), ((SafeName6 == null)?String.Empty:SafeName6.ToString()), ((SafeName7 == null)?String.Empty:SafeName7.ToString()), ((SafeName8 == null)?String.Empty:SafeName8.ToString()), ((SafeName9 == null)?String.Empty:SafeName9.ToString()), ((SafeName10 == null)?String.Empty:SafeName10.ToString()), ((SafeName11 == null)?String.Empty:SafeName11.ToString()), ((SafeName12 == null)?String.Empty:SafeName12.ToString()), ((SafeName13 == null)?String.Empty:SafeName13.ToString()), ((SafeName14 == null)?String.Empty:SafeName14.ToString()), ((SafeName15 == null)?String.Empty:SafeName15.ToString()), ((SafeName16 == null)?String.Empty:SafeName16.ToString()), ((SafeName17 == null)?String.Empty:SafeName17.ToString()), ((SafeName18 == null)?String.Empty:SafeName18.ToString()), ((SafeName19 == null)?String.Empty:SafeName19.ToString()), ((SafeName20 == null)?String.Empty:SafeName20.ToString()), ((SafeName21 == null)?String.Empty:SafeName21.ToString()), ((SafeName22 == null)?String.Empty:SafeName22.ToString()), ((SafeName23 == null)?String.Empty:SafeName23.ToString()), ((SafeName24 == null)?String.Empty:SafeName24.ToString()), ((SafeName25 == null)?String.Empty:SafeName25.ToString()), ((SafeName26 == null)?String.Empty:SafeName26.ToString()), ((SafeName27 == null)?String.Empty:SafeName27.ToString()), ((SafeName28 == null)?String.Empty:SafeName28.ToString()), ((SafeName29 == null)?String.Empty:SafeName29.ToString()), ((SafeName30 == null)?String.Empty:SafeName30.ToString()), ((SafeName31 == null)?String.Empty:SafeName31.ToString()), ((SafeName32 == null)?String.Empty:SafeName32.ToString()), ((SafeName33 == null)?String.Empty:SafeName33.ToString()), ((SafeName34 == null)?String.Empty:SafeName34.ToString()), ((SafeName35 == null)?String.Empty:SafeName35.ToString()), ((SafeName36 == null)?String.Empty:SafeName36.ToString()), ((SafeName37 == null)?String.Empty:SafeName37.ToString()), ((SafeName38 == null)?String.Empty:SafeName38.ToString()), ((SafeName39 == null)?String.Empty:SafeName39.ToString()), ((SafeName40 == null)?String.Empty:SafeName40.ToString()), ((SafeName41 == null)?String.Empty:SafeName41.ToString()), ((SafeName42 == null)?String.Empty:SafeName42.ToString()), ((SafeName43 == null)?String.Empty:SafeName43.ToString()), ((SafeName44 == null)?String.Empty:SafeName44.ToString()), ((SafeName45 == null)?String.Empty:SafeName45.ToString()), ((SafeName46 == null)?String.Empty:SafeName46.ToString()), ((SafeName47 == null)?String.Empty:SafeName47.ToString()), ((SafeName48 == null)?String.Empty:SafeName48.ToString()), ((SafeName49 == null)?String.Empty:SafeName49.ToString()), ((SafeName50 == null)?String.Empty:SafeName50.ToString()), ((SafeName51 == null)?String.Empty:SafeName51.ToString()), Environment.NewLine, this.GetType(), (Error.Length == 0 ? String.Empty : String.Format("- Error: {0}\n", Error))};
			return String.Format(culture, fmt,args);
		}
		#endregion ToString Method

		#region Properties

		#region ISite Members
		/// <summary>
		/// Kept only for IComponent. It is ignored by XML and SOAP serialization and hidden from
		/// property grids.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[System.Xml.Serialization.SoapIgnore()]
		public ISite Site
		{
			get	{return _site;}
			set	{_site = value;}
		}
		#endregion

		#region IDisposable Members
		/// <summary>
		/// Not serialized, so handlers attached before serialization are absent after
		/// deserialization.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		#endregion
		#endregion

		#region Dispose
        public virtual void Dispose()
        {   
			// Clearing the parent reference first stops OnEntityChanged from notifying the list
			// after disposal.
			parentCollection = null;
			// The disposing path raises Disposed when there are subscribers.
			Dispose(true);
			// Tells the runtime not to run a finalizer for this object once Dispose has been
			// called explicitly.
			GC.SuppressFinalize(this);
		}

        protected virtual void Dispose(bool disposing)
        {
			// Disposed is raised only on the explicit path and only when it has subscribers.
			// Unlike the column events, it is not gated by SuppressEntityEvents.
			if( disposing && Disposed != null)
			{
				Disposed(this, System.EventArgs.Empty);
			}
		}
		#endregion

		#region OnColumnChanging
		public virtual void OnColumnChanging(UserManagerColumn column)
		{
			// Overload without a value, so handlers receive null as the value.
			this.OnColumnChanging(column, null);    
		}
		public virtual void OnColumnChanged(UserManagerColumn column)
		{
			// Overload without a value; handlers receive null, and the parent notification still
			// runs when events are not suppressed.
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Fires the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(UserManagerColumn column, object value)
		{
			// Runs even when events are suppressed. A tracked entity that is not Added has its key
			// passed to EntityManager.StopTracking when the manager is set not to track changed
			// entities. The cached field is used, not the EntityTrackingKey property, so the key
			// passed is null if that property has never been read.
			if(IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
			if (!SuppressEntityEvents)
			{
				// A local copy of the delegate means a handler that detaches between the test and
				// the call cannot cause a call through null.
				UserManagerEventHandler handler = ColumnChanging;
				if(handler != null)
					handler(this, new UserManagerEventArgs(column, value)); 
			}
		}
		/// <summary>
		/// Fires the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(UserManagerColumn column, object value)
		{
			// With events suppressed, neither ColumnChanged nor the parent notification happens,
			// which is how Copy fills a copy without raising events.
			if (!SuppressEntityEvents)
			{
				UserManagerEventHandler handler = ColumnChanged;
				if(handler != null)
					handler(this, new UserManagerEventArgs(column, value));
				// The parent notification follows the event, so list-level handling sees the
				// entity after the column handlers have run.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region Data Properties
		
		/// <summary>
		/// Gets or sets the Entity instance associated with this instance.
		/// </summary>
		[XmlIgnore]
		public virtual UserManagerKey EntityId
		{
			get
			{
				// Created on demand, passing this entity, so a key object exists after the first
				// read even for an entity with no columns set.
				if(_entityId == null)
				{
					_entityId = new UserManagerKey(this);
				}
				return _entityId;
			}
			set
			{			
				if(value != null)
				{
					// A key assigned from outside is bound to this entity. Assigning null clears
					// the key, and the next read creates a new one.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the entity's state.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			// The state lives in entityData rather than in a field here, so swapping entityData in
			// CancelEdit or CancelChanges restores the state together with the values.
			get {return entityData.EntityState;}
			set {entityData.EntityState = value;}
		}
		
		/// <summary>
        /// Gets or sets the Entity Tracking Key.
        /// </summary> 
        [System.Xml.Serialization.XmlIgnore]
		public override String EntityTrackingKey
		{
			get 
			{
				// Built once as "UserManager|" followed by AdminType and then cached; for
				// AdminType "Sup" the key is "UserManager|Sup". A later AdminType change leaves
				// the cached key as it was. AdminType.ToString() throws NullReferenceException
				// when AdminType is null, so the column must be set before the first read.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("UserManager").Append("|").Append( AdminType.ToString()).ToString();
				return this.entityTrackingKey;
			} 
			set
			{
				// A null assignment is ignored, so this setter cannot clear the cached key to
				// force it to be rebuilt.
				if(value != null)
					entityTrackingKey = value;
			}
		}
		#endregion Data Properties
	}	
}
