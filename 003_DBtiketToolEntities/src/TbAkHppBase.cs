#region
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Serialization;
using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;
#endregion

namespace DBtiketTool.Entities
{	
	/// <summary>
	/// This object represents the properties and methods of a TbAkHpp object.
	/// Supports value semantics, which means that two different
	/// instances of this class that have the same values for all properties are concidered identical.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]	
	public abstract class TbAkHppBase : EntityBase, ITbAkHpp, System.IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IEntityId<TbAkHppKey>
	{
		#region Variable Declarations
		private global::DBtiketTool.Entities.TbAkHppBase.TbAkHppEntityData entityData;
		private global::DBtiketTool.Entities.TbAkHppBase.TbAkHppEntityData _originalData;
		private global::DBtiketTool.Entities.TbAkHppBase.TbAkHppEntityData backupData;
		private bool inTxn = false;	
		private String entityTrackingKey;
		
		/// <summary>
		/// Hold a reference to the Parent collection in which this object resides.
		/// </summary>
		/// <value>This property is of type <see cref="TList&lt;TbAkHpp&gt;"/>.</value>
		[NonSerialized]		
		private TList<TbAkHpp> parentCollection;		
		
		[NonSerialized] 
		private TbAkHppEventHandler onTbAkHppColumnChanging;
		
		[NonSerialized]
		private TbAkHppEventHandler onTbAkHppColumnChanged;
		
		#endregion
		#region Events
		/// <summary>
		/// Occurs before a change is made to a <c>TbAkHppColumn</c>.
		/// </summary>
		/// <remarks>
		/// Implement this event in your class to be notified prior to a <c>TbAkHppColumn</c> change.
		/// </remarks> 
		public event TbAkHppEventHandler ColumnChanging
		{
			// Synchronized locks on this instance, so add and remove calls on one entity do not
			// lose handlers to concurrent changes.
			[MethodImpl( MethodImplOptions.Synchronized ) ]
			add { this.onTbAkHppColumnChanging += value; }
			
			[MethodImpl( MethodImplOptions.Synchronized ) ]
			remove { this.onTbAkHppColumnChanging -= value; }
		}
		
		/// <summary>
		/// Occurs after a change is made to a <c>TbAkHppColumn</c>.
		/// </summary>
		/// <remarks>
		/// Implement this event in your class to be notified after a <c>TbAkHppColumn</c> change.
		/// </remarks> 
		public event TbAkHppEventHandler ColumnChanged
		{
			[MethodImpl( MethodImplOptions.Synchronized ) ]
			add { this.onTbAkHppColumnChanged += value; }
			
			[MethodImpl( MethodImplOptions.Synchronized ) ]
			remove { this.onTbAkHppColumnChanged -= value; }
		}
		#endregion
		
			
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkHppBase"/> class.
		/// </summary>
		public TbAkHppBase()
		{	
						this.entityData = new TbAkHppEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkHppBase"/> class.
		/// </summary>
		/// <param name="_noBukti">.</param>
		/// <param name="_noAkun">.</param>
		/// <param name="_tanggal">.</param>
		/// <param name="_keterangan">.</param>
		/// <param name="_debet">.</param>
		/// <param name="_kredit">.</param>
		/// <param name="_entryNum">.</param>
		/// <param name="_bulan">.</param>
		/// <param name="_tahun">.</param>
		public TbAkHppBase(string _noBukti, string _noAkun, System.DateTime _tanggal, string _keterangan, System.Decimal? _debet, System.Decimal? _kredit, System.Int32? _entryNum, System.Int32? _bulan, System.Int32? _tahun)
		{
			this.entityData = new TbAkHppEntityData();
			this.backupData = null;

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
		
	
	#endregion Constructors

		#region Factory Methods
     
		/// <summary>
		/// Create a new <see cref="TbAkHpp"/> object.
		/// </summary>
		/// <param name="_noBukti"></param>
		/// <param name="_noAkun"></param>
		/// <param name="_tanggal"></param>
		/// <param name="_keterangan"></param>
		/// <param name="_debet"></param>
		/// <param name="_kredit"></param>
		/// <param name="_entryNum"></param>
		/// <param name="_bulan"></param>
		/// <param name="_tahun"></param>
		public static TbAkHpp CreateTbAkHpp(string _noBukti, string _noAkun, System.DateTime _tanggal, string _keterangan, System.Decimal? _debet, System.Decimal? _kredit, System.Int32? _entryNum, System.Int32? _bulan, System.Int32? _tahun)
		{
			TbAkHpp newTbAkHpp = new TbAkHpp();
			newTbAkHpp.NoBukti = _noBukti;
			newTbAkHpp.NoAkun = _noAkun;
			newTbAkHpp.Tanggal = _tanggal;
			newTbAkHpp.Keterangan = _keterangan;
			newTbAkHpp.Debet = _debet;
			newTbAkHpp.Kredit = _kredit;
			newTbAkHpp.EntryNum = _entryNum;
			newTbAkHpp.Bulan = _bulan;
			newTbAkHpp.Tahun = _tahun;
			
			return newTbAkHpp;
		}
		
	
		#endregion Factory Methods
		
		#region Properties
			
		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[DataObjectField(true, false, false, 50)]
		[Bindable(true)]
		public virtual System.String NoBukti
		{
			get
			{
				return entityData.NoBukti;
			}
			
			set
			{
				// Assigning the current value raises no events and leaves the state as it is.
				if (entityData.NoBukti == value)
					return; // no change
					
				// Handlers receive the old value before the field is overwritten, and then the new
				// value in ColumnChanged.
				OnColumnChanging(global::DBtiketTool.Entities.TbAkHppColumn.NoBukti, entityData.NoBukti);

				entityData.NoBukti = value;
				// The key object is kept in step with the key columns so that lookups by EntityId
				// see the new value.
				EntityId.NoBukti = value;				
				
				// Added and Deleted states are left alone. Only an Unchanged row becomes Changed.
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(global::DBtiketTool.Entities.TbAkHppColumn.NoBukti, entityData.NoBukti);
				OnPropertyChanged("NoBukti");
			}
		}
		/// <summary>
		/// 
		/// This property provides the original value (the value when this object was first loaded).
		/// </summary>
		///<remarks>
		/// If this value object was not loaded from the database, the value of this property will be <c>default(System.String)</c> 
		///</remarks>	
		[Browsable(false)]
		public virtual System.String OriginalNoBukti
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
		
		/// <summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[DataObjectField(true, false, false, 50)]
		[Bindable(true)]
		public virtual System.String NoAkun
		{
			get
			{
				return entityData.NoAkun;
			}
			
			set
			{
				if (entityData.NoAkun == value)
					return; // no change
					
				OnColumnChanging(global::DBtiketTool.Entities.TbAkHppColumn.NoAkun, entityData.NoAkun);

				entityData.NoAkun = value;
				EntityId.NoAkun = value;				
				
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(global::DBtiketTool.Entities.TbAkHppColumn.NoAkun, entityData.NoAkun);
				OnPropertyChanged("NoAkun");
			}
		}
		/// <summary>
		/// 
		/// This property provides the original value (the value when this object was first loaded).
		/// </summary>
		///<remarks>
		/// If this value object was not loaded from the database, the value of this property will be <c>default(System.String)</c> 
		///</remarks>	
		[Browsable(false)]
		public virtual System.String OriginalNoAkun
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
		
		/// <summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[DataObjectField(true, false, false)]
		[Bindable(true)]
		public virtual System.DateTime Tanggal
		{
			get
			{
				return entityData.Tanggal;
			}
			
			set
			{
				if (entityData.Tanggal == value)
					return; // no change
					
				OnColumnChanging(global::DBtiketTool.Entities.TbAkHppColumn.Tanggal, entityData.Tanggal);

				entityData.Tanggal = value;
				EntityId.Tanggal = value;				
				
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(global::DBtiketTool.Entities.TbAkHppColumn.Tanggal, entityData.Tanggal);
				OnPropertyChanged("Tanggal");
			}
		}
		/// <summary>
		/// 
		/// This property provides the original value (the value when this object was first loaded).
		/// </summary>
		///<remarks>
		/// If this value object was not loaded from the database, the value of this property will be <c>default(System.DateTime)</c> 
		///</remarks>	
		[Browsable(false)]
		public virtual System.DateTime OriginalTanggal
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
		
		/// <summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[DataObjectField(true, false, false, 100)]
		[Bindable(true)]
		public virtual System.String Keterangan
		{
			get
			{
				return entityData.Keterangan;
			}
			
			set
			{
				if (entityData.Keterangan == value)
					return; // no change
					
				OnColumnChanging(global::DBtiketTool.Entities.TbAkHppColumn.Keterangan, entityData.Keterangan);

				entityData.Keterangan = value;
				EntityId.Keterangan = value;				
				
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(global::DBtiketTool.Entities.TbAkHppColumn.Keterangan, entityData.Keterangan);
				OnPropertyChanged("Keterangan");
			}
		}
		/// <summary>
		/// 
		/// This property provides the original value (the value when this object was first loaded).
		/// </summary>
		///<remarks>
		/// If this value object was not loaded from the database, the value of this property will be <c>default(System.String)</c> 
		///</remarks>	
		[Browsable(false)]
		public virtual System.String OriginalKeterangan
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
		
		/// <summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		public virtual System.Decimal? Debet
		{
			get
			{
				return entityData.Debet;
			}
			
			set
			{
				if (entityData.Debet == value)
					return; // no change
					
				OnColumnChanging(global::DBtiketTool.Entities.TbAkHppColumn.Debet, entityData.Debet);

				// Debet is not part of the key, so EntityId is not updated.
				entityData.Debet = value;
				
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(global::DBtiketTool.Entities.TbAkHppColumn.Debet, entityData.Debet);
				OnPropertyChanged("Debet");
			}
		}

		/// <summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		public virtual System.Decimal? Kredit
		{
			get
			{
				return entityData.Kredit;
			}
			
			set
			{
				if (entityData.Kredit == value)
					return; // no change
					
				OnColumnChanging(global::DBtiketTool.Entities.TbAkHppColumn.Kredit, entityData.Kredit);

				entityData.Kredit = value;
				
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(global::DBtiketTool.Entities.TbAkHppColumn.Kredit, entityData.Kredit);
				OnPropertyChanged("Kredit");
			}
		}

		/// <summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		public virtual System.Int32? EntryNum
		{
			get
			{
				return entityData.EntryNum;
			}
			
			set
			{
				if (entityData.EntryNum == value)
					return; // no change
					
				OnColumnChanging(global::DBtiketTool.Entities.TbAkHppColumn.EntryNum, entityData.EntryNum);

				entityData.EntryNum = value;
				
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(global::DBtiketTool.Entities.TbAkHppColumn.EntryNum, entityData.EntryNum);
				OnPropertyChanged("EntryNum");
			}
		}

		/// <summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		public virtual System.Int32? Bulan
		{
			get
			{
				return entityData.Bulan;
			}
			
			set
			{
				if (entityData.Bulan == value)
					return; // no change
					
				OnColumnChanging(global::DBtiketTool.Entities.TbAkHppColumn.Bulan, entityData.Bulan);

				entityData.Bulan = value;
				
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(global::DBtiketTool.Entities.TbAkHppColumn.Bulan, entityData.Bulan);
				OnPropertyChanged("Bulan");
			}
		}

		/// <summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		public virtual System.Int32? Tahun
		{
			get
			{
				return entityData.Tahun;
			}
			
			set
			{
				if (entityData.Tahun == value)
					return; // no change
					
				OnColumnChanging(global::DBtiketTool.Entities.TbAkHppColumn.Tahun, entityData.Tahun);

				entityData.Tahun = value;
				
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(global::DBtiketTool.Entities.TbAkHppColumn.Tahun, entityData.Tahun);
				OnPropertyChanged("Tahun");
			}
		}

		#endregion

		#region Validation

		/// <summary>
		/// 	Allows you to add your own custom validation rules either for the entity's default state
		///		or for the given state provided.
		/// </summary>
		protected override void AddValidationRules()
		{
			#region NoBukti
			// Tanggal is a key column but gets no NotNull rule, because DateTime cannot be null.
			// The lengths 50, 50 and 100 match the DataObjectField sizes on the properties.
			this.ValidationRules.AddRule(
				CommonRules.NotNull,
				new ValidationRuleArgs("NoBukti", "No Bukti"));
			
			this.ValidationRules.AddRule(
				CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("NoBukti", "No Bukti", 50));
			#endregion NoBukti

			#region NoAkun
			this.ValidationRules.AddRule(
				CommonRules.NotNull,
				new ValidationRuleArgs("NoAkun", "No Akun"));
			
			this.ValidationRules.AddRule(
				CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("NoAkun", "No Akun", 50));
			#endregion NoAkun

			#region Keterangan
			this.ValidationRules.AddRule(
				CommonRules.NotNull,
				new ValidationRuleArgs("Keterangan", "Keterangan"));
			
			this.ValidationRules.AddRule(
				CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Keterangan", "Keterangan", 100));
			#endregion Keterangan
		}
		#endregion
		
		#region Public properties 
		
			/// <summary>
		/// 	Gets the name of the table this data object wraps.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]		
		public override string TableName
		{
			get { return "TB_AK_HPP"; }
		}
		
		/// <summary>
		/// 	This property is an index for each fields
		/// </summary>	
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get {
				return new string[] {
				"NoBukti", 
				"NoAkun", 
				"Tanggal", 
				"Keterangan", 
				"Debet", 
				"Kredit", 
				"EntryNum", 
				"Bulan", 
				"Tahun", 
				};
			}
		}
		
		#endregion
		
		#region Events
		
		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		[NonSerialized]
		private CancelAddNewEventHandler onCancelAddNew;

		/// <summary>
		/// Occurs when an unsaved TbAkHpp object at the end of the TList is going to be canceled.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			[MethodImpl( MethodImplOptions.Synchronized ) ]
			add { this.onCancelAddNew += value; }		
			[MethodImpl( MethodImplOptions.Synchronized ) ]
			remove { this.onCancelAddNew -= value; }
		}

		/// <summary>
		/// Raises the CancelAddNew event when an unsaved TbAkHpp object at the end of the TList is going to be canceled.
		/// </summary>
		public void OnCancelAddNew()
		{
			// When entity events are suppressed, the parent list is not told that the pending new
			// row is being cancelled.
			if (SuppressEntityEvents)
			{
				return;
			}
					
			// Notify parent EntityList
			CancelAddNewEventHandler handler = onCancelAddNew;
			if (handler != null)
			{
				handler(this, System.EventArgs.Empty);
			}
		}

		#endregion Events
		
		#region IEditableObject Members
        
		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
	  		// Nested BeginEdit calls, which grids commonly issue, keep the first backup. Only the
	  		// first call in a transaction counts.
	  		if ( !inTxn )
			{
				this.backupData = this.entityData.Clone() as TbAkHppBase.TbAkHppEntityData;
				inTxn = true; 	
			}
		}
        
		/// <summary>
		/// Discards changes since the last <see cref="IEditableObject.BeginEdit()"/> call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if ( inTxn )
			{
				// The backup taken in BeginEdit becomes live again. Edits made since then, and any
				// EntityState change made since then, are discarded because the state lives in
				// entityData.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				// A row that was added through binding and is cancelled before its first EndEdit
				// is taken out of its list instead of being kept with restored values.
				if ( this.bindingIsNew )
				{
					if ( this.parentCollection != null )
						this.parentCollection.Remove(this as TbAkHpp);					
				}
			}
		}
        
		/// <summary>
		/// Pushes changes since the last <see cref="IEditableObject.BeginEdit()"/> or <see cref="IBindingList.AddNew()"/> call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if ( inTxn )
			{
				this.backupData = null;
				if ( this.IsDirty )
				{
					// A row that was new to the binding becomes Added when it is first committed
					// with changes. Otherwise, an unchanged row becomes Changed.
					if ( this.bindingIsNew )
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				}
				// The row is cleared as new even when nothing was changed, so a later CancelEdit
				// no longer removes it from the list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
        
		#region Helper methods

		/// <summary>
		///  Hold the Parent collection in which this object resides.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]		
		public override object ParentCollection
		{
			get{ return parentCollection; }
			set
			{ 
				// A value that is not a TList of TbAkHpp is stored as null instead of throwing.
				parentCollection = value as TList<TbAkHpp>; 
			}
		}
		
		/// <summary>
		///  Notifies the parent collection that this object has changed
		/// </summary>
		private void OnEntityChanged()
		{
			// While an edit is open, parent notifications are held back, so a grid edit does not
			// raise EntityChanged for every column.
			if ( SuppressEntityEvents || inTxn || parentCollection == null ) return;			
			parentCollection.EntityChanged(this as TbAkHpp);
		}

		#endregion Helper methods
		
		#region Copy From Methods

		/// <summary>
		/// Copies the current object to a new object.
		/// </summary>
		/// <param name="existingCopies">A dictionary of existing copies of objects that may
		/// be referred to by this object, that have already been copied. The key is the
		/// original object, and the value is the copy.</param>
		/// <returns>A copied <see cref="TbAkHpp"/> object.</returns>
		protected virtual TbAkHpp Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();	
			}

			// Only field values are copied. Event handlers, the parent collection and the cached
			// tracking key are not carried over.
			TbAkHpp newCopy = new TbAkHpp();
			// The original is registered before any field is copied, so in a shared copy graph
			// that refers back to this object the same copy is reused. Passing the same dictionary
			// twice for one object makes Hashtable.Add throw ArgumentException.
			existingCopies.Add(this, newCopy);

			// Events are turned off while the fields are set, so the copy raises no column events
			// and sends no parent notifications. EntityState is copied last, because each setter
			// can move the state from Unchanged to Changed.
			newCopy.SuppressEntityEvents = true;
			newCopy.NoBukti = NoBukti;
			newCopy.OriginalNoBukti = OriginalNoBukti;
			newCopy.NoAkun = NoAkun;
			newCopy.OriginalNoAkun = OriginalNoAkun;
			newCopy.Tanggal = Tanggal;
			newCopy.OriginalTanggal = OriginalTanggal;
			newCopy.Keterangan = Keterangan;
			newCopy.OriginalKeterangan = OriginalKeterangan;
			newCopy.Debet = Debet;
			newCopy.Kredit = Kredit;
			newCopy.EntryNum = EntryNum;
			newCopy.Bulan = Bulan;
			newCopy.Tahun = Tahun;
			// This overrides whatever state the setters gave the copy, so the copy reports the
			// same state as the source.
			newCopy.EntityState = this.EntityState;
			newCopy.SuppressEntityEvents = false;
			
			return newCopy;
		}

		/// <summary>
		/// Copies this instance of the <see cref="TbAkHpp"/> class.
		/// </summary>
		/// <returns>A copy of this instance.</returns>
		public virtual TbAkHpp Copy()
		{
			return this.Copy(null);	
		}

		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		/// <returns>A copy of this instance.</returns>
		public Object Clone()
		{
			return this.Copy((global::System.Collections.IDictionary) null);
		}

		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		/// <returns>A copy of this instance.</returns>
		public Object Clone(global::System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Returns a copy of the given object.
		/// </summary>
		/// <returns>A copy of the given object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
			{
				return null;	
			}
			
			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
				
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Returns a copy of the given object.
		/// </summary>
		/// <returns>A copy of the given object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
			{
				return null;	
			}
			
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			
			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
				
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		/// <returns>A copy of this instance.</returns>
		public virtual TbAkHpp DeepCopy()
		{
			return global::DBtiketTool.Entities.EntityHelper.Clone<TbAkHpp>(this as TbAkHpp);
		}
		#endregion
		
		///<summary>
		/// Cancels any pending edit and restores the values saved when the changes were last accepted.
		///</summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			
			// After CancelEdit, entityData is replaced by a clone of the accepted snapshot. If
			// AcceptChanges was never called, the current values are kept.
			// A clone is taken so that later edits cannot change the snapshot and a second cancel
			// can restore it again.
			if ( _originalData != null )
				entityData = _originalData.Clone() as TbAkHppBase.TbAkHppEntityData;
		}

		///<summary>
		/// Makes a copy of the original data for comparison use.
		///</summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// Snapshot the current values, EntityState included, as the new baseline for
			// IsPropertyChanged, HasDataChanged, CancelChanges and GetOriginalEntity.
			// base.AcceptChanges runs first, so the snapshot carries whatever state the base
			// leaves.
			_originalData = entityData.Clone() as TbAkHppBase.TbAkHppEntityData;
		}

		
		/// <summary>
		/// Determines whether this instance'es property value
		/// has changed from it's original retrieved value.
		/// </summary>
		public bool IsPropertyChanged(global::DBtiketTool.Entities.TbAkHppColumn column)
		{
			switch (column)
			{
				case global::DBtiketTool.Entities.TbAkHppColumn.NoBukti:
					// _originalData is only set by AcceptChanges. Calling this before any
					// AcceptChanges throws NullReferenceException on every listed column. An
					// unknown column returns false.
					return	(entityData.NoBukti != _originalData.NoBukti);

				case global::DBtiketTool.Entities.TbAkHppColumn.NoAkun:
					return	(entityData.NoAkun != _originalData.NoAkun);

				case global::DBtiketTool.Entities.TbAkHppColumn.Tanggal:
					return	(entityData.Tanggal != _originalData.Tanggal);

				case global::DBtiketTool.Entities.TbAkHppColumn.Keterangan:
					return	(entityData.Keterangan != _originalData.Keterangan);

				case global::DBtiketTool.Entities.TbAkHppColumn.Debet:
					return	(entityData.Debet != _originalData.Debet);

				case global::DBtiketTool.Entities.TbAkHppColumn.Kredit:
					return	(entityData.Kredit != _originalData.Kredit);

				case global::DBtiketTool.Entities.TbAkHppColumn.EntryNum:
					return	(entityData.EntryNum != _originalData.EntryNum);

				case global::DBtiketTool.Entities.TbAkHppColumn.Bulan:
					return	(entityData.Bulan != _originalData.Bulan);

				case global::DBtiketTool.Entities.TbAkHppColumn.Tahun:
					return	(entityData.Tahun != _originalData.Tahun);

				default:
					return false;
			}
		}	
		
		/// <summary>
		/// Determines whether any property value of this instance
		/// has changed from its original retrieved value.
		/// </summary>
		/// <returns>true if any property value has changed; otherwise, false.</returns>
		public bool HasDataChanged()
		{
			// This needs AcceptChanges to have run first so that _originalData is not null. The
			// comparisons are chained with short-circuit OR, so the first difference found ends
			// the checks.
			bool hasChanged = false;
			hasChanged = hasChanged || (entityData.NoBukti != _originalData.NoBukti);
			hasChanged = hasChanged || (entityData.NoAkun != _originalData.NoAkun);
			hasChanged = hasChanged || (entityData.Tanggal != _originalData.Tanggal);
			hasChanged = hasChanged || (entityData.Keterangan != _originalData.Keterangan);
			hasChanged = hasChanged || (entityData.Debet != _originalData.Debet);
			hasChanged = hasChanged || (entityData.Kredit != _originalData.Kredit);
			hasChanged = hasChanged || (entityData.EntryNum != _originalData.EntryNum);
			hasChanged = hasChanged || (entityData.Bulan != _originalData.Bulan);
			hasChanged = hasChanged || (entityData.Tahun != _originalData.Tahun);
			return hasChanged;
		}
		
		/// <summary>
		/// Returns the original entity copy.
		/// </summary>
		/// <returns></returns>
		public TbAkHpp GetOriginalEntity()
		{
			// With no accepted snapshot, this returns a plain copy of the current values instead
			// of the original ones. With a snapshot, the factory setters run, so the new entity's
			// state comes from its own setters.
			if ( this._originalData != null )
				return CreateTbAkHpp(this._originalData.NoBukti, this._originalData.NoAkun, this._originalData.Tanggal, this._originalData.Keterangan, this._originalData.Debet, this._originalData.Kredit, this._originalData.EntryNum, this._originalData.Bulan, this._originalData.Tahun);
			else
				return (TbAkHpp) Clone();
		}

		/// <summary>
		/// Determines whether the specified <see cref="TbAkHpp"/> is equal to the current <see cref="TbAkHpp"/>.
		/// </summary>
		/// <param name="Object1">The object to compare with the current object.</param>
		/// <returns>true if the specified <see cref="TbAkHpp"/> is equal to the current <see cref="TbAkHpp"/>; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types compare unequal instead of throwing.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TbAkHppBase)
				return ValueEquals(this, (TbAkHppBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current <see cref="TbAkHpp"/>.</returns>
		public override int GetHashCode()
		{
			// Null strings hash as the empty string. Nullable fields hash as their
			// string form, or as the empty string when they have no value, so a missing Debet and
			// one holding a value whose text is empty would hash alike.
			return ((NoBukti == null) ? string.Empty : NoBukti).GetHashCode()^((NoAkun == null) ? string.Empty : NoAkun).GetHashCode()^Tanggal.GetHashCode()^((Keterangan == null) ? string.Empty : Keterangan).GetHashCode()^((!this.Debet.HasValue) ? string.Empty : this.Debet.ToString()).GetHashCode()^((!this.Kredit.HasValue) ? string.Empty : this.Kredit.ToString()).GetHashCode()^((!this.EntryNum.HasValue) ? string.Empty : this.EntryNum.ToString()).GetHashCode()^((!this.Bulan.HasValue) ? string.Empty : this.Bulan.ToString()).GetHashCode()^((!this.Tahun.HasValue) ? string.Empty : this.Tahun.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="TbAkHpp"/> is equal to the current <see cref="TbAkHpp"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="TbAkHpp"/> to compare with the current <see cref="TbAkHpp"/>.</param>
		/// <returns>true if the specified <see cref="TbAkHpp"/> is equal to the current <see cref="TbAkHpp"/>; otherwise, false.</returns>
		public virtual bool Equals(TbAkHppBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		public static bool ValueEquals(TbAkHppBase Object1, TbAkHppBase Object2)
		{
			// Two nulls are equal. Exactly one null is unequal. Every field is compared, not only
			// the key columns.
			if (Object1 == null && Object2 == null)
				return true;
			if (Object1 == null ^ Object2 == null)
				return false;

			bool Equal = true;
			if (Object1.NoBukti != Object2.NoBukti)
				Equal = false;
			if (Object1.NoAkun != Object2.NoAkun)
				Equal = false;
			if (Object1.Tanggal != Object2.Tanggal)
				Equal = false;
			if (Object1.Keterangan != Object2.Keterangan)
				Equal = false;
			// Nullable fields are equal only when both are null or both hold the same value.
			if (Object1.Debet == null ^ Object2.Debet == null)
			{
				Equal = false; 
			}else if (Object1.Debet != null && (Object1.Debet != Object2.Debet))
				Equal = false;
			if (Object1.Kredit == null ^ Object2.Kredit == null)
			{
				Equal = false; 
			}else if (Object1.Kredit != null && (Object1.Kredit != Object2.Kredit))
				Equal = false;
			if (Object1.EntryNum == null ^ Object2.EntryNum == null)
			{
				Equal = false; 
			}else if (Object1.EntryNum != null && (Object1.EntryNum != Object2.EntryNum))
				Equal = false;
			if (Object1.Bulan == null ^ Object2.Bulan == null)
			{
				Equal = false; 
			}else if (Object1.Bulan != null && (Object1.Bulan != Object2.Bulan))
				Equal = false;
			if (Object1.Tahun == null ^ Object2.Tahun == null)
			{
				Equal = false; 
			}else if (Object1.Tahun != null && (Object1.Tahun != Object2.Tahun))
				Equal = false;
			
			return Equal;
		}
		#region IComparable Members
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>Less than zero if this object is less than the object specified by the CompareTo method.
		/// Zero if this object is equal to the object specified by the CompareTo method.
		/// Greater than zero if this object is greater than the object specified by the CompareTo method.
		/// </returns>
		/// <exception cref="NotImplementedException">Thrown if this method is not implemented.</exception>
		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}
		#endregion
        
        #region IComponent Members

        /// <summary>
        /// The component site 
        /// </summary>
        private ISite _site = null;

        /// <summary>
        /// Gets or sets the <see cref="ISite"/> associated with the <see cref="IComponent"/>.
        /// </summary>
        /// <value>The component site.</value>
		[XmlIgnore]		
		[SoapIgnore]		
        [Browsable(false)]
        public ISite Site
        {
            get { return _site; }
            set { _site = value; }
        }

        public event EventHandler Disposed;

        public virtual void Dispose()
        {
            // The list link is dropped before Disposed is raised, so handlers no longer see this
            // entity in a parent collection.
            parentCollection = null;
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The event is raised only from Dispose(), never from a finalizer, since disposing is
            // true only there.
            if (disposing && Disposed != null)
                Disposed(this, EventArgs.Empty);
        }

        #endregion

        #region EntityTrackingKey
		
				
		///<summary>
		/// Gets or sets the Entity Id for this Entity.
		///</summary>
		[XmlIgnore]		
		public virtual TbAkHppKey EntityId
		{
			get
			{
				// The key is created lazily on first use. Key-column setters call this getter, so
				// any such assignment creates it.
				if (_entityId == null)
				{
					_entityId = new TbAkHppKey(this);
				}
			
				return _entityId; 
			}
			set
			{
				// An assigned key is bound back to this entity so that the two refer to each
				// other.
				if (value != null)
					value.Entity = this;
			
				_entityId = value;
			}
		}
		TbAkHppKey _entityId;

		/// <summary>
		/// This entity's current EntityState.
		///</summary>
		[XmlIgnore]		
		[Browsable(false)]
		public override EntityState EntityState
		{
			get
			{
				return this.entityData.EntityState;
			}
			set
			{
				this.entityData.EntityState = value;
			}
		}

		/// <summary>
		/// This is used for internal bookeeping in the EntityManager class.
		/// Your class should return a unique key that represents this instance.
		///</summary>
		[XmlIgnore]		
		public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TbAkHpp").Append("|").Append(this.NoBukti.ToString()).Append("|").Append(this.NoAkun.ToString()).Append("|").Append(this.Tanggal.ToString()).Append("|").Append(this.Keterangan.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the key can only be replaced, never reset to be rebuilt.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
	
		/// <summary>
		/// Returns a string that represents the current <see cref="TbAkHpp"/>.
		/// </summary>
		/// <returns>A <see cref="T:System.String"/> that represents the current <see cref="TbAkHpp"/>.</returns>
		public override string ToString()
		{
			// Index 10 is the runtime type name and 9 is the newline. The Error line is added only
			// when validation reports an error.
			return string.Format(CultureInfo.InvariantCulture, "{10}{9}- NoBukti: {0}{9}- NoAkun: {1}{9}- Tanggal: {2}{9}- Keterangan: {3}{9}- Debet: {4}{9}- Kredit: {5}{9}- EntryNum: {6}{9}- Bulan: {7}{9}- Tahun: {8}{9}{11}", NoBukti, NoAkun, Tanggal, Keterangan, ((!this.Debet.HasValue) ? string.Empty : this.Debet.ToString()), ((!this.Kredit.HasValue) ? string.Empty : this.Kredit.ToString()), ((!this.EntryNum.HasValue) ? string.Empty : this.EntryNum.ToString()), ((!this.Bulan.HasValue) ? string.Empty : this.Bulan.ToString()), ((!this.Tahun.HasValue) ? string.Empty : this.Tahun.ToString()), System.Environment.NewLine, this.GetType(), Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n",Error) );
		}
        #endregion EntityTrackingKey

        #region Changed Event
        
        public virtual void OnColumnChanging(global::DBtiketTool.Entities.TbAkHppColumn column) 
		{
			OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(global::DBtiketTool.Entities.TbAkHppColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		public virtual void OnColumnChanging(global::DBtiketTool.Entities.TbAkHppColumn column, object value)
		{
			// Once a tracked entity that is not Added is edited while the manager does not track
			// changed entities, it stops being tracked under its cached key. This check runs
			// before the SuppressEntityEvents test, so it applies even while events are
			// suppressed, as during Copy.
			if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
                EntityManager.StopTracking(entityTrackingKey);
			if (!SuppressEntityEvents)
			{
				TbAkHppEventHandler handler = this.onTbAkHppColumnChanging;
				if (handler != null)
					handler(this, new TbAkHppEventArgs(column, value));
			}
		}
		
		public virtual void OnColumnChanged(global::DBtiketTool.Entities.TbAkHppColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TbAkHppEventHandler handler = this.onTbAkHppColumnChanged;
				if (handler != null)
					handler(this, new TbAkHppEventArgs(column, value));
				this.OnEntityChanged();
			}
		}
		#endregion
	
		#region TbAkHppEntityData class

		///<summary>
		/// This class holds the internal data for <see cref="TbAkHpp"/> objects.
		///</summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbAkHppEntityData : ICloneable, ICloneableEx
		{
			#region Private members
			
			/// <summary>
			/// New data starts as Added. A fresh entity counts as an insert until its state is set
			/// otherwise.
			/// </summary>
			EntityState currentEntityState = DBtiketTool.Entities.EntityState.Added;
			#endregion

			#region Clone
			/// <summary>
			/// Returns a copy of this instance.
			/// </summary>
			/// <returns></returns>
			public object Clone()
			{
				TbAkHppEntityData _copy = new TbAkHppEntityData();
				
				_copy.NoBukti = NoBukti;
				_copy.OriginalNoBukti = OriginalNoBukti;
				_copy.NoAkun = NoAkun;
				_copy.OriginalNoAkun = OriginalNoAkun;
				_copy.Tanggal = Tanggal;
				_copy.OriginalTanggal = OriginalTanggal;
				_copy.Keterangan = Keterangan;
				_copy.OriginalKeterangan = OriginalKeterangan;
				_copy.Debet = Debet;
				_copy.Kredit = Kredit;
				_copy.EntryNum = EntryNum;
				_copy.Bulan = Bulan;
				_copy.Tahun = Tahun;
				_copy.EntityState = this.EntityState;
				
				return _copy;
			}
			
			public object Clone(global::System.Collections.IDictionary existingCopies)
			{
				// The dictionary is never used, because this data holds no references that would
				// need shared copying.
				if (existingCopies == null) existingCopies = new Hashtable();
				
				TbAkHppEntityData _copy = new TbAkHppEntityData();
				
				_copy.NoBukti = NoBukti;
				_copy.OriginalNoBukti = OriginalNoBukti;
				_copy.NoAkun = NoAkun;
				_copy.OriginalNoAkun = OriginalNoAkun;
				_copy.Tanggal = Tanggal;
				_copy.OriginalTanggal = OriginalTanggal;
				_copy.Keterangan = Keterangan;
				_copy.OriginalKeterangan = OriginalKeterangan;
				_copy.Debet = Debet;
				_copy.Kredit = Kredit;
				_copy.EntryNum = EntryNum;
				_copy.Bulan = Bulan;
				_copy.Tahun = Tahun;
				_copy.EntityState = this.EntityState;
				
				return _copy;
			}
			#endregion

			#region Data Properties							
			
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
			
			public string NoBukti;
			public string OriginalNoBukti;
			public string NoAkun;
			public string OriginalNoAkun;
			public System.DateTime Tanggal;
			public System.DateTime OriginalTanggal;
			public string Keterangan;
			public string OriginalKeterangan;
			public System.Decimal? Debet = null;
			public System.Decimal? Kredit = null;
			public System.Int32? EntryNum = null;
			public System.Int32? Bulan = null;
			public System.Int32? Tahun = null;
		
			#endregion
		}
		#endregion TbAkHppEntityData class
	}
}
