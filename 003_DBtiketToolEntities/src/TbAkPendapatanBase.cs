#region Using Directives

using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.ComponentModel.Design.Serialization;
using System.Runtime.CompilerServices;

using DBtiketTool.Entities.Validation;
using DBtiketTool.Entities;

#endregion

namespace DBtiketTool.Entities
{	
	#region TbAkPendapatanBase Class
	/// <summary>
	/// Encapsulates the 'TB_AK_Pendapatan' table
	/// </summary>
	/// <seealso cref="TbAkPendapatan"/>
	/// <seealso cref="TbAkPendapatanKey"/>	
	/// <seealso cref="TbAkPendapatanCollection"/>
	/// <seealso cref="TbAkPendapatanList"/>
	
	[Serializable, CLSCompliant(true)]
	[System.ComponentModel.DataObject]	
	public abstract class TbAkPendapatanBase
		: EntityBase, ITbAkPendapatan, IEntityId<TbAkPendapatanKey>, IEditableObject, System.ICloneable, ICloneableEx
	{
		#region Private Members

		
		private TbAkPendapatanEntityData entityData;
		private TbAkPendapatanEntityData _originalData;
		private TbAkPendapatanEntityData backupData;

		private string entityTrackingKey;

		/// <summary>
		/// Parent lists and handlers are not serialized, so a deserialized entity starts detached
		/// with no subscribers.
		/// </summary>
		[NonSerialized]
		private TList<TbAkPendapatan> parentCollection;
		#endregion
		
		#region Events
	
		[NonSerialized]
		private TbAkPendapatanEventHandler columnChangingHandler;
		
		///<summary>
		/// Fires when the value of a field is about to be changed
		///</summary>
		public event TbAkPendapatanEventHandler ColumnChanging
		{
			add 
			{
				// Handlers are added and removed under a lock on this instance. Outside code that
				// locks the same entity can block subscription.
				lock(this)
				{
					columnChangingHandler += value;
				}
			}
			remove
			{
				lock(this)
				{
					columnChangingHandler -= value;
				}
			}
		}

		
		[NonSerialized]
		private TbAkPendapatanEventHandler columnChangedHandler;
		
		///<summary>
		/// Fires when the value of a field has been changed
		///</summary>
		public event TbAkPendapatanEventHandler ColumnChanged
		{
			add 
			{
				lock(this)
				{
					columnChangedHandler += value;
				}
			}
			remove
			{
				lock(this)
				{
					columnChangedHandler -= value;
				}
			}
		}
		#endregion
	
		private bool inTxn = false;
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPendapatanBase"/> class.
		/// </summary>
		public TbAkPendapatanBase()
		{
			entityData = new TbAkPendapatanEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPendapatanBase"/> class.
		/// </summary>
		public TbAkPendapatanBase(string _noBukti, string _noAkun, DateTime _tanggal, string _keterangan, decimal? _debet, decimal? _kredit, int? _entryNum, int? _bulan, int? _tahun)
		{
			entityData = new TbAkPendapatanEntityData();
			backupData = null;

			// These go through the property setters, so each assignment raises column events and
			// keeps the key in step. The row stays in Added state because the setters only change
			// Unchanged rows.
			this.NoBukti = _noBukti;
			this.NoAkun = _noAkun;
			this.Tanggal = _tanggal;
			this.Keterangan = _keterangan;
			this.Debet = _debet;
			this.Kredit = _kredit;
			this.EntryNum = _entryNum;
			this.Bulan = _bulan;
			this.Tahun = _tahun;
		}

		/// <summary>
		/// Creates a new <see cref="TbAkPendapatan"/> instance with the given values.
		/// </summary>
		public static TbAkPendapatan CreateTbAkPendapatan(string _noBukti, string _noAkun, DateTime _tanggal, string _keterangan, decimal? _debet, decimal? _kredit, int? _entryNum, int? _bulan, int? _tahun)
		{
			TbAkPendapatan newInstance = new TbAkPendapatan();			
			newInstance.NoBukti = _noBukti;
			newInstance.NoAkun = _noAkun;
			newInstance.Tanggal = _tanggal;
			newInstance.Keterangan = _keterangan;
			newInstance.Debet = _debet;
			newInstance.Kredit = _kredit;
			newInstance.EntryNum = _entryNum;
			newInstance.Bulan = _bulan;
			newInstance.Tahun = _tahun;
			return newInstance;
		}
		
		#endregion Constructors

		#region Public Properties
		
		[System.ComponentModel.DataObjectField(true, false, false, 50)]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		public virtual string NoBukti
		{
			get
			{
				return entityData.NoBukti;
			}
			
			set
			{
				// Assigning the same value returns early, so no events are raised and the state
				// stays as it is. String comparison here is ordinal and treats two nulls as equal.
				if (entityData.NoBukti == value)
						return;
				
				// Raise the changing event before the value is stored, so handlers see the old
				// value in the field and get it again as the event argument. This call may also
				// stop tracking under the key built from the old key values.
				OnColumnChanging(TbAkPendapatanColumn.NoBukti, entityData.NoBukti);
				entityData.NoBukti = value;
				// NoBukti is part of the composite key, so the cached EntityId is kept in step
				// with the field. Debet, Kredit, EntryNum, Bulan and Tahun are not key columns and
				// skip this step.
				this.EntityId.NoBukti = value;
				
				// Only Unchanged moves to Changed. An entity in Added or Deleted state keeps that
				// state, so a later save still inserts or deletes it.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbAkPendapatanColumn.NoBukti, entityData.NoBukti);
				OnPropertyChanged("NoBukti");
			}
		}

		///<summary>
		/// This property is used for update
		///</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual string OriginalNoBukti
		{
			get
			{
				return entityData.OriginalNoBukti;
			}

			set
			{
				entityData.OriginalNoBukti = value;
			}
		}
		
		[System.ComponentModel.DataObjectField(true, false, false, 50)]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		public virtual string NoAkun
		{
			get
			{
				return entityData.NoAkun;
			}
			
			set
			{
				if (entityData.NoAkun == value)
						return;
				
				OnColumnChanging(TbAkPendapatanColumn.NoAkun, entityData.NoAkun);
				entityData.NoAkun = value;
				this.EntityId.NoAkun = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbAkPendapatanColumn.NoAkun, entityData.NoAkun);
				OnPropertyChanged("NoAkun");
			}
		}

		///<summary>
		/// This property is used for update
		///</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual string OriginalNoAkun
		{
			get
			{
				return entityData.OriginalNoAkun;
			}

			set
			{
				entityData.OriginalNoAkun = value;
			}
		}
		
		[System.ComponentModel.DataObjectField(true, false, false)]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		public virtual DateTime Tanggal
		{
			get
			{
				return entityData.Tanggal;
			}
			
			set
			{
				if (entityData.Tanggal == value)
						return;
				
				OnColumnChanging(TbAkPendapatanColumn.Tanggal, entityData.Tanggal);
				entityData.Tanggal = value;
				this.EntityId.Tanggal = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbAkPendapatanColumn.Tanggal, entityData.Tanggal);
				OnPropertyChanged("Tanggal");
			}
		}

		///<summary>
		/// This property is used for update
		///</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DateTime OriginalTanggal
		{
			get
			{
				return entityData.OriginalTanggal;
			}

			set
			{
				entityData.OriginalTanggal = value;
			}
		}
		
		[System.ComponentModel.DataObjectField(true, false, false, 100)]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		public virtual string Keterangan
		{
			get
			{
				return entityData.Keterangan;
			}
			
			set
			{
				if (entityData.Keterangan == value)
						return;
				
				OnColumnChanging(TbAkPendapatanColumn.Keterangan, entityData.Keterangan);
				entityData.Keterangan = value;
				this.EntityId.Keterangan = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbAkPendapatanColumn.Keterangan, entityData.Keterangan);
				OnPropertyChanged("Keterangan");
			}
		}

		///<summary>
		/// This property is used for update
		///</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual string OriginalKeterangan
		{
			get
			{
				return entityData.OriginalKeterangan;
			}

			set
			{
				entityData.OriginalKeterangan = value;
			}
		}
		
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		public virtual decimal? Debet
		{
			get
			{
				return entityData.Debet;
			}
			
			set
			{
				// Nullable comparison: null equals null, and null never equals a value, so going
				// from null to 0 still counts as a change.
				if (entityData.Debet == value)
						return;
				
				OnColumnChanging(TbAkPendapatanColumn.Debet, entityData.Debet);
				entityData.Debet = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbAkPendapatanColumn.Debet, entityData.Debet);
				OnPropertyChanged("Debet");
			}
		}
		
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		public virtual decimal? Kredit
		{
			get
			{
				return entityData.Kredit;
			}
			
			set
			{
				if (entityData.Kredit == value)
						return;
				
				OnColumnChanging(TbAkPendapatanColumn.Kredit, entityData.Kredit);
				entityData.Kredit = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbAkPendapatanColumn.Kredit, entityData.Kredit);
				OnPropertyChanged("Kredit");
			}
		}
		
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		public virtual int? EntryNum
		{
			get
			{
				return entityData.EntryNum;
			}
			
			set
			{
				if (entityData.EntryNum == value)
						return;
				
				OnColumnChanging(TbAkPendapatanColumn.EntryNum, entityData.EntryNum);
				entityData.EntryNum = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbAkPendapatanColumn.EntryNum, entityData.EntryNum);
				OnPropertyChanged("EntryNum");
			}
		}
		
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		public virtual int? Bulan
		{
			get
			{
				return entityData.Bulan;
			}
			
			set
			{
				if (entityData.Bulan == value)
						return;
				
				OnColumnChanging(TbAkPendapatanColumn.Bulan, entityData.Bulan);
				entityData.Bulan = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbAkPendapatanColumn.Bulan, entityData.Bulan);
				OnPropertyChanged("Bulan");
			}
		}
		
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		public virtual int? Tahun
		{
			get
			{
				return entityData.Tahun;
			}
			
			set
			{
				if (entityData.Tahun == value)
						return;
				
				OnColumnChanging(TbAkPendapatanColumn.Tahun, entityData.Tahun);
				entityData.Tahun = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(TbAkPendapatanColumn.Tahun, entityData.Tahun);
				OnPropertyChanged("Tahun");
			}
		}
		#endregion
		

		
		#region String Property Lengths
		
		/// <summary>
		/// Set's up our validation rules for string lengths based on the table we are mapped to.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Each string key column and Keterangan must be non-null and within its database
			// width: 50, 50 and 100 characters.
			ValidationRules.AddRule(CommonRules.NotNull,	new ValidationRuleArgs(TbAkPendapatanColumn.NoBukti.ToString(), "No Bukti"));					
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(TbAkPendapatanColumn.NoBukti.ToString(), "No Bukti", 50));					
			ValidationRules.AddRule(CommonRules.NotNull,	new ValidationRuleArgs(TbAkPendapatanColumn.NoAkun.ToString(), "No Akun"));					
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(TbAkPendapatanColumn.NoAkun.ToString(), "No Akun", 50));					
			ValidationRules.AddRule(CommonRules.NotNull,	new ValidationRuleArgs(TbAkPendapatanColumn.Keterangan.ToString(), "Keterangan"));					
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(TbAkPendapatanColumn.Keterangan.ToString(), "Keterangan", 100));					
		}
		#endregion
		
		#region Table Name
		/// <summary>
		/// Base implementation of the Name of the Table, in case one is not spcified in a partial class.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "TB_AK_Pendapatan"; }
		}
		#endregion Table Name

		#region Column Names
		/// <summary>
		/// Base implementation of an array of Column names for the table we are mapped to.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				string[] names = new string[9];
				names[0] = "NoBukti";
				names[1] = "NoAkun";
				names[2] = "Tanggal";
				names[3] = "Keterangan";
				names[4] = "Debet";
				names[5] = "Kredit";
				names[6] = "EntryNum";
				names[7] = "Bulan";
				names[8] = "Tahun";
				return names;
			}
		}
		#endregion
		
		#region CancelAddNew Event
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		[NonSerialized]
		private CancelAddNewEventHandler cancelAddNewHandler;

		public event CancelAddNewEventHandler CancelAddNew
		{
			// Synchronized accessors lock on the instance, the same monitor used by the
			// ColumnChanging and ColumnChanged accessors.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				cancelAddNewHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				cancelAddNewHandler -= value;
			}
		}

		public void OnCancelAddNew()
		{	
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = cancelAddNewHandler;
				if (handler != null) 
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion

		#region System.ComponentModel.IEditableObject
		/// <summary>
		/// Nested BeginEdit calls from data binding are ignored while a transaction is open. Only
		/// the first call takes a snapshot, so CancelEdit goes back to the state before the
		/// outermost edit.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Clone copies the whole data block, EntityState included, so a cancel also
				// restores the state that was set during the edit.
				backupData = entityData.Clone() as TbAkPendapatanEntityData;
				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup object itself becomes the live data, with no copy made. The backup
				// reference is cleared right after, so no other holder shares it.
				entityData = backupData;
				backupData = null;
				inTxn = false;
												
				// A row that binding added and then cancelled is taken out of its list, which
				// undoes an AddNew in a grid. bindingIsNew is declared on the base class.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((TbAkPendapatan)this);
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			
			if (inTxn)
			{
				backupData = null;
				
				// A dirty row that binding created becomes Added, so it is inserted on save. Any
				// other dirty row goes from Unchanged to Changed.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged)
						{
							this.EntityState = EntityState.Changed;
						}
					}
				}
				// Cleared even when nothing was dirty, so a later cancel never removes a row that
				// has already been committed once.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion System.ComponentModel.IEditableObject

		#region Parent Property
		/// <summary>
		/// Called by a TList of this type when it is added to the list.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override object ParentCollection 
		{ 
			get { return this.parentCollection; } 
			set { this.parentCollection = value as TList<TbAkPendapatan>; } 
		}
		#endregion
		
		#region EntityState and EntityChanged Event Handling
		private void OnEntityChanged()
		{
			// Notifications to the owning list are held back during a binding edit. The list hears
			// about the row through its own EndEdit handling, not once for each keystroke.
			if (SuppressEntityEvents || inTxn || parentCollection == null)
				return;
				
			parentCollection.EntityChanged(this as TbAkPendapatan);
		}
		#endregion
				
		/// <summary>
		/// Creates a new <see cref="TbAkPendapatan"/> object with the same data as this object. Any changed made to the new object
		/// will not be made to this object, until Save() is called on the new object.
		/// </summary>
		/// <seealso cref="Copy"/>
		/// <seealso cref="ICloneableEx.Clone"/>
		/// <seealso cref="DeepCopy"/>
		/// <returns>A new not tracked <see cref="TbAkPendapatan"/> object.</returns>		
		public virtual TbAkPendapatan Copy()
		{
			return Copy(null);
		}

		/// <summary>
		/// Creates a new <see cref="TbAkPendapatan"/> object with the same data as this object. Any changed made to the new object
		/// will not be made to this object, until Save() is called on the new object.  Any existingCopies of objects that were already copied
		/// will be used to properly link objects together.
		/// </summary>
		/// <param name="existingCopies"><see cref="IDictionary"/> of existing copies that were already made as result of a copy operation.</param>
		/// <seealso cref="Copy"/>
		/// <seealso cref="ICloneableEx.Clone"/>
		/// <seealso cref="DeepCopy"/>
		/// <returns>A new not tracked <see cref="TbAkPendapatan"/> object with the specified IDictionary existingCopies used to link relationship references.</returns>
		protected virtual TbAkPendapatan Copy(IDictionary existingCopies)
		{
			if (existingCopies == null) 
			  {
			    existingCopies = new Hashtable();
			  }
			
			TbAkPendapatan newCopy = new TbAkPendapatan();
			// The source is registered before any fields are copied. Recursive copies that reach
			// this object again then reuse newCopy and do not loop. Passing the same dictionary
			// twice for the same object throws, because Hashtable.Add rejects duplicate keys.
			existingCopies.Add(this, newCopy);
				// Events are suppressed while fields are set, so copying raises no column events
				// and does not touch tracking. Setters still flip state, but line 695 overwrites
				// it.
				newCopy.SuppressEntityEvents = true;
				newCopy.NoBukti = this.NoBukti;
				newCopy.OriginalNoBukti = this.OriginalNoBukti;
				newCopy.NoAkun = this.NoAkun;
				newCopy.OriginalNoAkun = this.OriginalNoAkun;
				newCopy.Tanggal = this.Tanggal;
				newCopy.OriginalTanggal = this.OriginalTanggal;
				newCopy.Keterangan = this.Keterangan;
				newCopy.OriginalKeterangan = this.OriginalKeterangan;
				newCopy.Debet = this.Debet;
				newCopy.Kredit = this.Kredit;
				newCopy.EntryNum = this.EntryNum;
				newCopy.Bulan = this.Bulan;
				newCopy.Tahun = this.Tahun;
				// The state is copied last, after the setters, so the copy ends with the source's
				// state and not whatever the setters left behind.
				newCopy.EntityState = this.EntityState;
				newCopy.SuppressEntityEvents = false;

			
			return newCopy;
		}
		
		#region IClonable Members

		/// <summary>
        /// Implementation of <see cref="ICloneable.Clone"/> Interface.
        /// Creates a new <see cref="TbAkPendapatan"/> object with the same data as this object. 
        /// Any changed made to the new object will not be made to this object, until Save() is called on the new object.
        /// </summary>
        /// <seealso cref="TbAkPendapatan.Copy()"/>        
        /// <seealso cref="ICloneableEx.Clone()"/>
        /// <seealso cref="TbAkPendapatan.DeepCopy"/>
		/// <returns>A new not tracked <see cref="TbAkPendapatan"/> object.</returns>	
		public object Clone() 
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Implementation of <see cref="ICloneableEx.Clone"/>
		/// Creates a new <see cref="TbAkPendapatan"/> object with the same data as this object. 
		/// Any changed made to the new object will not be made to this object, until Save() is called on the new object.
		/// </summary>
		/// <param name="existingCopies"><see cref="IDictionary"/> of existing copies that were already made as result of a copy operation.</param>
		/// <seealso cref="TbAkPendapatan.Copy()"/>
		/// <seealso cref="ICloneable.Clone()"/>
		/// <seealso cref="TbAkPendapatan.DeepCopy"/>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);		
		}
		
		 /// <summary>
		/// Makes a copy of an Object that implements the <see cref="ICloneable"/> interface.
		/// </summary>
		/// <param name="x">Object to clone</param>
		/// <seealso cref="ICloneable.Clone"/>
		/// <returns>A copy of the object</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			
			if (x is ICloneable) 
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Makes a copy of an Object that implements the <see cref="ICloneable"/> or <see cref="ICloneableEx"/> interface. If the
		///  Object interface is ICloneableEx, the Clone(IDictionary) overload is called, otherwise the ICloneable.Clone() overload is called.
		/// </summary>
		/// <param name="x">Object to clone</param>		
		/// <param name="existingCopies"><see cref="IDictionary"/> of existing copies that were already made as result of a copy operation.</param>
		/// <returns>A copy of the object</returns>		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			
			if (x is ICloneableEx) 
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity. A deep copy creates copies of all 
		/// composite non TList child data members and also of all properties referenced from the copied properties and so on. 
		/// Each copy properly hooks itself together into a working entity.
		/// </summary>
		/// <seealso cref="Copy"/>
		/// <seealso cref="ICloneableEx.Clone"/>
		/// <returns>A deep copy of the TbAkPendapatan object.</returns>
		public virtual TbAkPendapatan DeepCopy()
		{
			return EntityHelper.Clone<TbAkPendapatan>(this as TbAkPendapatan);
		}
				
		#region Methods
		
		/// <summary>
		///	Cancels all changes made and restores the original column values.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open binding edit is rolled back first. Then the live data is replaced by a copy
			// of the last accepted snapshot.
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();
			// When AcceptChanges has never run, _originalData is null and the current values are
			// kept.
			if (_originalData != null)
			{
				entityData = (TbAkPendapatanEntityData)_originalData.Clone();
			}
		}

		/// <summary>
		/// Accepts all changes made
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges(); // Reset State
			
			_originalData = null;
			// A separate clone is taken, so later edits to entityData cannot alter the accepted
			// snapshot. The base call runs first so that the reset state is what gets captured.
			_originalData = (TbAkPendapatanEntityData)entityData.Clone();
		}
		#endregion


		#region Comparison Methods



		/// <summary>
		/// Property Comparer. This method tests a given column to determine
		/// if it has changed since the last AcceptChanges() call.
		/// </summary>
		/// <returns>True if the property has changed, otherwise False</returns>
		/// <seealso cref="IsDirty"/>
		public bool IsPropertyChanged(TbAkPendapatanColumn column)
		{
			// This compares against the snapshot from AcceptChanges. If AcceptChanges has never
			// run, _originalData is null and this throws.
			switch(column)
			{
				case TbAkPendapatanColumn.NoBukti:
					return entityData.NoBukti != _originalData.NoBukti;
				case TbAkPendapatanColumn.NoAkun:
					return entityData.NoAkun != _originalData.NoAkun;
				case TbAkPendapatanColumn.Tanggal:
					return entityData.Tanggal != _originalData.Tanggal;
				case TbAkPendapatanColumn.Keterangan:
					return entityData.Keterangan != _originalData.Keterangan;
				case TbAkPendapatanColumn.Debet:
					return entityData.Debet != _originalData.Debet;
				case TbAkPendapatanColumn.Kredit:
					return entityData.Kredit != _originalData.Kredit;
				case TbAkPendapatanColumn.EntryNum:
					return entityData.EntryNum != _originalData.EntryNum;
				case TbAkPendapatanColumn.Bulan:
					return entityData.Bulan != _originalData.Bulan;
				case TbAkPendapatanColumn.Tahun:
					return entityData.Tahun != _originalData.Tahun;
				default:
					return false;
			}
		}

		///<summary>
		/// Determines if the current instance have changed since the last AcceptChanges() call.
		///</summary>
		/// <seealso cref="IsPropertyChanged"/>
		public bool HasDataChanged()
		{
			// This needs the AcceptChanges snapshot just as IsPropertyChanged does. The ||
			// short-circuits after the first difference.
			bool hasChanged = false;
			hasChanged = hasChanged || entityData.NoBukti != _originalData.NoBukti;
			hasChanged = hasChanged || entityData.NoAkun != _originalData.NoAkun;
			hasChanged = hasChanged || entityData.Tanggal != _originalData.Tanggal;
			hasChanged = hasChanged || entityData.Keterangan != _originalData.Keterangan;
			hasChanged = hasChanged || entityData.Debet != _originalData.Debet;
			hasChanged = hasChanged || entityData.Kredit != _originalData.Kredit;
			hasChanged = hasChanged || entityData.EntryNum != _originalData.EntryNum;
			hasChanged = hasChanged || entityData.Bulan != _originalData.Bulan;
			hasChanged = hasChanged || entityData.Tahun != _originalData.Tahun;
			return hasChanged;
		}
		
		/// <summary>
		/// This method allows the caller to get access to the entity object as it was last 
		/// committed to the underlying source. This is often useful for performing conflict resolutions 
		/// during concurrent updates. In most cases people will will prefer to use IDbTransactions to
		/// avoid concurrency conflicts up front, but this can also be used to implement optimistic
		/// concurrency models.
		/// </summary>
		/// <returns>An unmodified copy of the entity</returns>
		/// <seealso cref="AcceptChanges" />
		/// <seealso cref="IsDirty" />
		/// <seealso cref="CancelChanges" />
		public TbAkPendapatan GetOriginalEntity()
		{
			// With no accepted snapshot, the current values stand in as the original.
			// CreateTbAkPendapatan goes through the setters, so the result starts in Added state
			// and not Unchanged.
			if (_originalData != null)
				return
					CreateTbAkPendapatan(
						_originalData.NoBukti,
						_originalData.NoAkun,
						_originalData.Tanggal,
						_originalData.Keterangan,
						_originalData.Debet,
						_originalData.Kredit,
						_originalData.EntryNum,
						_originalData.Bulan,
						_originalData.Tahun
					);
			else
				return (TbAkPendapatan)this.Clone();
		}
		#endregion
		
		#region Equals and GetHashCode
		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <returns>true, if the values are equal, otherwise false.</returns>	      
	    public override bool Equals(object Object1)
	    {
		    // DBNull.Value is rejected explicitly so that database nulls passed through binding
		    // never compare equal to an entity.
		    if(Object1 == null || Object1 == DBNull.Value || !(Object1 is TbAkPendapatanBase))
			  return false;
			  
		    return ValueEquals(this, (TbAkPendapatanBase)Object1);
	    }
	    
	    /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode()
        {        	
			// The hash is taken over current values, including non-key fields. It changes whenever
			// a field is edited, so an entity must not be mutated while it is a key in a hash set
			// or dictionary. Empty strings stand
			// in for null numbers, so null and an unset value hash alike. XOR also lets equal
			// fields cancel each other out.
			return
				(NoBukti == null ? string.Empty : NoBukti).GetHashCode() ^
				(NoAkun == null ? string.Empty : NoAkun).GetHashCode() ^
				Tanggal.GetHashCode() ^
				(Keterangan == null ? string.Empty : Keterangan).GetHashCode() ^
				(!Debet.HasValue ? string.Empty : Debet.ToString()).GetHashCode() ^
				(!Kredit.HasValue ? string.Empty : Kredit.ToString()).GetHashCode() ^
				(!EntryNum.HasValue ? string.Empty : EntryNum.ToString()).GetHashCode() ^
				(!Bulan.HasValue ? string.Empty : Bulan.ToString()).GetHashCode() ^
				(!Tahun.HasValue ? string.Empty : Tahun.ToString()).GetHashCode();
	  	}
	  	
	  	/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <returns>true, if the values are equal, otherwise false.</returns>	      
	    public virtual bool Equals(TbAkPendapatanBase toObject)
	    {
		    if(toObject == null)
			  return false;
			  
		    return ValueEquals(this, toObject);
	    }
	    
		/// <summary>
		/// Compares the values of two TbAkPendapatanBase object to determine Equality. This method should be overridden
		/// by deriving classes that define natural keys as primary keys.
		/// </summary>
		/// <param name="Object1">First TbAkPendapatanBase to compare.</param>
		/// <param name="Object2">Second TbAkPendapatanBase to compare.</param>
		/// <returns>true, if the Equals, otherwise false.</returns>
	    public static bool ValueEquals(TbAkPendapatanBase Object1, TbAkPendapatanBase Object2)
	    {
	    	bool __IsEqual = true;
	    	
          	if (Object1 == null && Object2 == null)
          		return true;
          	
          	// This XOR is true only when exactly one side is null, so the field comparisons below
          	// never dereference null.
          	if((Object1 == null ^ Object2 == null))
				return false;
				
		    if (Object1.NoBukti != Object2.NoBukti)
				__IsEqual = false;
			if (Object1.NoAkun != Object2.NoAkun)
				__IsEqual = false;
			if (Object1.Tanggal != Object2.Tanggal)
				__IsEqual = false;
			if (Object1.Keterangan != Object2.Keterangan)
				__IsEqual = false;
			// Null matches only null. A value is compared only when both sides have one. The
			// result is the same as plain nullable equality, and every field is checked with no
			// early exit.
			if (Object1.Debet == null ^ Object2.Debet == null)
			{
				__IsEqual = false;
			}
			else if (Object1.Debet != null && Object2.Debet != null)
			{
				if (Object1.Debet != Object2.Debet)
				  __IsEqual = false;
		  	}
			if (Object1.Kredit == null ^ Object2.Kredit == null)
			{
				__IsEqual = false;
			}
			else if (Object1.Kredit != null && Object2.Kredit != null)
			{
				if (Object1.Kredit != Object2.Kredit)
				  __IsEqual = false;
		  	}
			if (Object1.EntryNum == null ^ Object2.EntryNum == null)
			{
				__IsEqual = false;
			}
			else if (Object1.EntryNum != null && Object2.EntryNum != null)
			{
				if (Object1.EntryNum != Object2.EntryNum)
				  __IsEqual = false;
		  	}
			if (Object1.Bulan == null ^ Object2.Bulan == null)
			{
				__IsEqual = false;
			}
			else if (Object1.Bulan != null && Object2.Bulan != null)
			{
				if (Object1.Bulan != Object2.Bulan)
				  __IsEqual = false;
		  	}
			if (Object1.Tahun == null ^ Object2.Tahun == null)
			{
				__IsEqual = false;
			}
			else if (Object1.Tahun != null && Object2.Tahun != null)
			{
				if (Object1.Tahun != Object2.Tahun)
				  __IsEqual = false;
		  	}
			return __IsEqual;
		}
		#endregion

		#region IComponent Member

		private ISite _site = null;

		/// <summary>
		/// Hide property
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore, SoapIgnore]
		public ISite Site
		{
			get { return _site; }
			set	  { _site = value; }
		}
		#endregion

		#region IDisposable Members

		[field:NonSerialized]
		public event EventHandler Disposed;

		public virtual void Dispose()
		{
			parentCollection = null;
			
			Dispose(true);
			GC.SuppressFinalize(this);
		}


		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only from the explicit Dispose path. The parent list reference is
			// dropped before the event is raised.
			if (disposing && Disposed != null)
				Disposed(this, EventArgs.Empty);
		}
		
		#endregion IDisposable Members
		
		#region Primary Key
		/// <summary>
		/// Gets or sets the PK entity.
		/// </summary>
		/// <value>The enitty Id.</value>
		/// <remarks>An TbAkPendapatanKey is basically a strongly-typed container wrapper around its object's primary key composite. 
		///	It provides a static GetColumns() method to retrieve the column values in database order, and a FromColumns factory method to 
		///	create a entity primary key from its column parts.
		/// </remarks>
		[XmlIgnore]
		public virtual TbAkPendapatanKey EntityId
		{
			get
			{
				// The key is created lazily and bound to this entity. Key setters in the
				// properties write through it, so it has to exist before the first key change.
				if (_entityId == null)
				{
					_entityId = new TbAkPendapatanKey(this);
				}

				return _entityId;
			}

			set
			{
				// A key that is assigned is pointed back at this entity, so edits made through
				// either side stay linked.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}

		[NonSerialized]
		TbAkPendapatanKey _entityId = null;
		#endregion

		#region Entity Implementation

		/// <summary>
		/// Gets or sets the object's state relative to its database.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}


		/// <summary>
		/// The key used to identify this entity when it is tracked by the EntityManager.
		/// </summary>
		/// <value>The name of the entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey 
		{ 
			get 
			{
				// The key is built once from the four key columns and cached. It is not rebuilt
				// after a key change, which is why OnColumnChanging stops tracking under the old
				// key. A null key string throws here. Tanggal is formatted with the current
				// culture, so the same row can give different keys under different cultures.
				return entityTrackingKey ?? (entityTrackingKey = new StringBuilder("TbAkPendapatan")
				
					.Append("|").Append( this.NoBukti.ToString())
					.Append("|").Append( this.NoAkun.ToString())
					.Append("|").Append( this.Tanggal.ToString())
					.Append("|").Append( this.Keterangan.ToString()).ToString()); 
			} 
			set 
			{
				// Null is ignored, so the cached key can never be cleared back to null through
				// this setter.
				if(value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// The invariant culture keeps dates and decimals in a fixed format whatever the thread
			// culture is. The nullable values are converted with ToString first, though, so those
			// parts follow the current culture.
			System.Globalization.CultureInfo recentCultureInfo = System.Globalization.CultureInfo.InvariantCulture;
			// Placeholders 0 to 8 are the fields, 9 is the newline, 10 is the type name and 11 is
			// the error line. The error line is added only when Error is non-empty.
			const string formatString = @"{10}{9}- NoBukti: {0}{9}- NoAkun: {1}{9}- Tanggal: {2}{9}- Keterangan: {3}{9}- Debet: {4}{9}- Kredit: {5}{9}- EntryNum: {6}{9}- Bulan: {7}{9}- Tahun: {8}{9}{11}";
			
			return System.String.Format(recentCultureInfo, formatString,
				this.NoBukti,
				this.NoAkun,
				this.Tanggal,
				this.Keterangan,
				!this.Debet.HasValue ? string.Empty : this.Debet.ToString(),
				!this.Kredit.HasValue ? string.Empty : this.Kredit.ToString(),
				!this.EntryNum.HasValue ? string.Empty : this.EntryNum.ToString(),
				!this.Bulan.HasValue ? string.Empty : this.Bulan.ToString(),
				!this.Tahun.HasValue ? string.Empty : this.Tahun.ToString(),
				Environment.NewLine,
				this.GetType().ToString(), this.Error.Length == 0
					? string.Empty
					: System.String.Format("- Error: {0}\n", this.Error));
		}
		
		#region OnColumnChanging, OnColumnChanged
		/// <summary>
		/// Raises the ColumnChanging event for the specified column.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		public virtual void OnColumnChanging(TbAkPendapatanColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanged event for the specified column.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		public virtual void OnColumnChanged(TbAkPendapatanColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event for the specified column's associated property.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">The new value of the column.</param>
		public virtual void OnColumnChanging(TbAkPendapatanColumn column, object value)
		{
			// Stop tracking since the key has changed
			if (IsEntityTracked && this.EntityState != EntityState.Added && 
				!EntityManager.TrackChangedEntities)
			{
				EntityManager.StopTracking(entityTrackingKey);
			}
			
			if (!SuppressEntityEvents)
			{
				// The handler is copied to a local before the null check, so an unsubscribe on
				// another thread between the check and the call cannot cause a null invocation.
				TbAkPendapatanEventHandler handler = columnChangingHandler;
				if(handler != null)
				{
					handler(this, new TbAkPendapatanEventArgs(column, value));
				}
			}
		}
		

		/// <summary>
		/// Raises the ColumnChanged event for the specified column's associated property.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">The new value of the column.</param>
		public virtual void OnColumnChanged(TbAkPendapatanColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TbAkPendapatanEventHandler handler = columnChangedHandler;
				if (handler != null)
				{
					handler(this, new TbAkPendapatanEventArgs(column, value));
				}
				
				// Skipped along with the column events whenever events are suppressed, so copies
				// and bulk loads do not notify the parent list.
				OnEntityChanged();
			}
		}
		#endregion

		#region TbAkPendapatanEntityData class

		/// <summary>
		/// This class is used internally to encapsulate the entity data
		/// so that we to hide fields and properties from interface consumers.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbAkPendapatanEntityData : ICloneable, ICloneableEx
		{
			#region Private Fields

			
			public string NoBukti;
			public string OriginalNoBukti;
			public string NoAkun;
			public string OriginalNoAkun;
			public DateTime Tanggal;
			public DateTime OriginalTanggal;
			public string Keterangan;
			public string OriginalKeterangan;
			public decimal? Debet = null;
			public decimal? Kredit = null;
			public int? EntryNum = null;
			public int? Bulan = null;
			public int? Tahun = null;
			#endregion
			
			#region ICloneable Members
			
			public object Clone()
			{
				TbAkPendapatanEntityData _tmp = new TbAkPendapatanEntityData();

				
				_tmp.NoBukti = this.NoBukti;
				_tmp.OriginalNoBukti = this.OriginalNoBukti;
				_tmp.NoAkun = this.NoAkun;
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.Tanggal = this.Tanggal;
				_tmp.OriginalTanggal = this.OriginalTanggal;
				_tmp.Keterangan = this.Keterangan;
				_tmp.OriginalKeterangan = this.OriginalKeterangan;
				_tmp.Debet = this.Debet;
				_tmp.Kredit = this.Kredit;
				_tmp.EntryNum = this.EntryNum;
				_tmp.Bulan = this.Bulan;
				_tmp.Tahun = this.Tahun;
				// The state is copied with the values, so snapshots used for undo and
				// AcceptChanges carry the state as well.
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				// The dictionary is never used, because this data holds no object references and a
				// flat copy is enough.
				if (existingCopies == null) existingCopies = new Hashtable();
				TbAkPendapatanEntityData _tmp = new TbAkPendapatanEntityData();
	
				
				_tmp.NoBukti = this.NoBukti;
				_tmp.OriginalNoBukti = this.OriginalNoBukti;
				_tmp.NoAkun = this.NoAkun;
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.Tanggal = this.Tanggal;
				_tmp.OriginalTanggal = this.OriginalTanggal;
				_tmp.Keterangan = this.Keterangan;
				_tmp.OriginalKeterangan = this.OriginalKeterangan;
				_tmp.Debet = this.Debet;
				_tmp.Kredit = this.Kredit;
				_tmp.EntryNum = this.EntryNum;
				_tmp.Bulan = this.Bulan;
				_tmp.Tahun = this.Tahun;
				_tmp.EntityState = this.EntityState;

				return _tmp;				}
			#endregion
			
			#region Public State Properties

			/// <summary>
			/// New data blocks start as Added, so a freshly built entity is inserted on save unless
			/// a loader sets the state otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// Gets or sets the object's state relative to its database.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
		}
		#endregion TbAkPendapatanEntityData class
	}
	#endregion TbAkPendapatanBase Class
	
}
