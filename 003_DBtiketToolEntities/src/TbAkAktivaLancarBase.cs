#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Serialization;

using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;
#endregion

namespace DBtiketTool.Entities
{
	///<summary>
	/// This class is the base class for any <see cref="TbAkAktivaLancar"/> implementation, it handles

	///		automatic concurrency checking and the underlying data store.
	///</summary>
	[Serializable]	
	[DataObject, CLSCompliant(true)]
	public abstract class TbAkAktivaLancarBase : EntityBase, ITbAkAktivaLancar, IEntityId<TbAkAktivaLancarKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged															 
	{

		#region Variable Declarations

		TbAkAktivaLancarEntityData entityData;
		TbAkAktivaLancarBase.TbAkAktivaLancarEntityData _originalData;
		TbAkAktivaLancarEntityData backupData;
		private string entityTrackingKey;
		/// <summary>Parent Collection Container</summary>
		[NonSerialized]		
		TList<TbAkAktivaLancar> parentCollection;
		private bool inTxn = false;

		/// <summary>Occurs when a column changes on this TbAkAktivaLancar instance.</summary>
		[field:NonSerialized]
		public event TbAkAktivaLancarEventHandler ColumnChanging;
		
		/// <summary>Occurs after a column has changed on this TbAkAktivaLancar instance.</summary>
		[field:NonSerialized]
		public event TbAkAktivaLancarEventHandler ColumnChanged;
		#endregion
		
		#region Constructors

		#region TbAkAktivaLancarEntityData class
		
		/// <summary>
		/// Holds the actual data for the TbAkAktivaLancar object.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbAkAktivaLancarEntityData : ICloneable, ICloneableEx
		{	///<summary>Column Field for the "NoBukti" column.</summary>			
			public string NoBukti;			
			///<summary>Original value of the "NoBukti" column</summary>
			public string OriginalNoBukti;			
			///<summary>Column Field for the "NoAkun" column.</summary>			
			public string NoAkun;			
			///<summary>Original value of the "NoAkun" column</summary>
			public string OriginalNoAkun;			
			///<summary>Column Field for the "Tanggal" column.</summary>			
			public System.DateTime Tanggal;			
			///<summary>Original value of the "Tanggal" column</summary>
			public System.DateTime OriginalTanggal;			
			///<summary>Column Field for the "Keterangan" column.</summary>			
			public string Keterangan;			
			///<summary>Original value of the "Keterangan" column</summary>
			public string OriginalKeterangan;			
			///<summary>Column Field for the "Debet" column.</summary>			
			public System.Nullable<decimal> Debet = ((System.Nullable<decimal>)(null));
			///<summary>Column Field for the "Kredit" column.</summary>			
			public System.Nullable<decimal> Kredit = ((System.Nullable<decimal>)(null));
			///<summary>Column Field for the "EntryNum" column.</summary>			
			public System.Nullable<int> EntryNum = ((System.Nullable<int>)(null));
			///<summary>Column Field for the "Bulan" column.</summary>			
			public System.Nullable<int> Bulan = ((System.Nullable<int>)(null));
			///<summary>Column Field for the "Tahun" column.</summary>			
			public System.Nullable<int> Tahun = ((System.Nullable<int>)(null));

	
			/// <summary>
			/// Gets or sets the EntityState
			/// </summary>
			[XmlIgnore, Browsable(false)]	
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// A fresh data holder starts as Added, so a newly constructed entity inserts unless it
			/// is loaded and accepted.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			#region ICloneable Members
			public object Clone()
			{
				TbAkAktivaLancarEntityData _tmp = new TbAkAktivaLancarEntityData();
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
				return _tmp;
			}
			#endregion
			
			#region ICloneableEx Members
		
			public object Clone(IDictionary existingCopies)
			{
				// The dictionary is not consulted here; every call returns a new holder. This
				// overload copies exactly what the parameterless Clone copies.
				if(existingCopies == null)
					existingCopies = new Hashtable();

				TbAkAktivaLancarEntityData _tmp = new TbAkAktivaLancarEntityData();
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
				return _tmp;
			}
			#endregion
		}
		#endregion	
	
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkAktivaLancarBase"/> class.
		/// </summary>
		public TbAkAktivaLancarBase()
		{
			// No backup exists until BeginEdit, and no baseline exists until AcceptChanges. A new
			// entity therefore has no original values.
			entityData = new TbAkAktivaLancarEntityData();
			backupData = null;
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkAktivaLancarBase"/> class.
		/// </summary>
		public TbAkAktivaLancarBase(string _noBukti, string _noAkun, System.DateTime _tanggal, string _keterangan, System.Nullable<decimal> _debet, System.Nullable<decimal> _kredit, System.Nullable<int> _entryNum, System.Nullable<int> _bulan, System.Nullable<int> _tahun)
		{
			entityData = new TbAkAktivaLancarEntityData();
			backupData = null;

			// The values go through the setters, so the key object gets its columns. State stays
			// Added because only Unchanged is ever promoted.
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
		/// Creates a new <see cref="TbAkAktivaLancar"/> instance.
		/// </summary>
		public static TbAkAktivaLancar CreateTbAkAktivaLancar(string _noBukti, string _noAkun, System.DateTime _tanggal, string _keterangan, System.Nullable<decimal> _debet, System.Nullable<decimal> _kredit, System.Nullable<int> _entryNum, System.Nullable<int> _bulan, System.Nullable<int> _tahun)
		{
			// The entity is built from the derived TbAkAktivaLancar type and filled through its
			// setters, so it starts as Added.
			TbAkAktivaLancar newTbAkAktivaLancar = new TbAkAktivaLancar();
			newTbAkAktivaLancar.NoBukti = _noBukti;
			newTbAkAktivaLancar.NoAkun = _noAkun;
			newTbAkAktivaLancar.Tanggal = _tanggal;
			newTbAkAktivaLancar.Keterangan = _keterangan;
			newTbAkAktivaLancar.Debet = _debet;
			newTbAkAktivaLancar.Kredit = _kredit;
			newTbAkAktivaLancar.EntryNum = _entryNum;
			newTbAkAktivaLancar.Bulan = _bulan;
			newTbAkAktivaLancar.Tahun = _tahun;
			return newTbAkAktivaLancar;
		}

		#endregion
		
		#region Column Properties
		
		/// <value>This type is nvarchar.</value>
		[Bindable(true), DataObjectField(true, false, false, 50)]
		[Description("")]
		public virtual string NoBukti
		{
			get { return entityData.NoBukti; }
			set
			{	
				// Assigning an equal value returns before any event, state change or key update.
				// Rebinding the same value therefore never marks the entity Changed.
				if(entityData.NoBukti == value)
					return;

				this.OnColumnChanging(TbAkAktivaLancarColumn.NoBukti, entityData.NoBukti);
				entityData.NoBukti = value;
				// All four key columns (NoBukti, NoAkun, Tanggal, Keterangan) are copied into
				// EntityId as they change, so the key object always mirrors the current data.
				// Debet and the columns after it are not key columns and skip this step.
				EntityId.NoBukti = value;
				// Only Unchanged moves to Changed. Added and other states are left alone, so a new
				// row still inserts rather than updates.
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbAkAktivaLancarColumn.NoBukti, entityData.NoBukti);
				OnPropertyChanged("NoBukti");
			}
		}

		[Browsable(false)]
		public virtual string OriginalNoBukti
		{
		  get { return entityData.OriginalNoBukti; }
		  set { entityData.OriginalNoBukti = value; }
		}

		/// <value>This type is nvarchar.</value>
		[Bindable(true), DataObjectField(true, false, false, 50)]
		[Description("")]
		public virtual string NoAkun
		{
			get { return entityData.NoAkun; }
			set
			{	
				if(entityData.NoAkun == value)
					return;

				this.OnColumnChanging(TbAkAktivaLancarColumn.NoAkun, entityData.NoAkun);
				entityData.NoAkun = value;
				EntityId.NoAkun = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbAkAktivaLancarColumn.NoAkun, entityData.NoAkun);
				OnPropertyChanged("NoAkun");
			}
		}

		[Browsable(false)]
		public virtual string OriginalNoAkun
		{
		  get { return entityData.OriginalNoAkun; }
		  set { entityData.OriginalNoAkun = value; }
		}

		/// <value>This type is datetime.</value>
		[Bindable(true)]
		[Description("")]
		[DataObjectField(true, false, false)]
		public virtual System.DateTime Tanggal
		{
			get { return entityData.Tanggal; }
			set
			{	
				if(entityData.Tanggal == value)
					return;

				this.OnColumnChanging(TbAkAktivaLancarColumn.Tanggal, entityData.Tanggal);
				entityData.Tanggal = value;
				EntityId.Tanggal = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbAkAktivaLancarColumn.Tanggal, entityData.Tanggal);
				OnPropertyChanged("Tanggal");
			}
		}

		[Browsable(false)]
		public virtual System.DateTime OriginalTanggal
		{
		  get { return entityData.OriginalTanggal; }
		  set { entityData.OriginalTanggal = value; }
		}

		/// <value>This type is nvarchar.</value>
		[Bindable(true), DataObjectField(true, false, false, 100)]
		[Description("")]
		public virtual string Keterangan
		{
			get { return entityData.Keterangan; }
			set
			{	
				if(entityData.Keterangan == value)
					return;

				this.OnColumnChanging(TbAkAktivaLancarColumn.Keterangan, entityData.Keterangan);
				entityData.Keterangan = value;
				EntityId.Keterangan = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbAkAktivaLancarColumn.Keterangan, entityData.Keterangan);
				OnPropertyChanged("Keterangan");
			}
		}

		[Browsable(false)]
		public virtual string OriginalKeterangan
		{
		  get { return entityData.OriginalKeterangan; }
		  set { entityData.OriginalKeterangan = value; }
		}

		/// <value>This type is money.</value>
		[Bindable(true), DataObjectField(false, false, true)]
		[Description("")]
		public virtual System.Nullable<decimal> Debet
		{
			get { return entityData.Debet; }
			set
			{		
				if(entityData.Debet == value)
					return;

				this.OnColumnChanging(TbAkAktivaLancarColumn.Debet, entityData.Debet);
				entityData.Debet = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbAkAktivaLancarColumn.Debet, entityData.Debet);
				OnPropertyChanged("Debet");
			}
		}
		
		/// <value>This type is money.</value>
		[Bindable(true), DataObjectField(false, false, true)]
		[Description("")]
		public virtual System.Nullable<decimal> Kredit
		{
			get { return entityData.Kredit; }
			set
			{		
				if(entityData.Kredit == value)
					return;

				this.OnColumnChanging(TbAkAktivaLancarColumn.Kredit, entityData.Kredit);
				entityData.Kredit = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbAkAktivaLancarColumn.Kredit, entityData.Kredit);
				OnPropertyChanged("Kredit");
			}
		}
		
		/// <value>This type is int.</value>
		[Bindable(true), DataObjectField(false, false, true)]
		[Description("")]
		public virtual System.Nullable<int> EntryNum
		{
			get { return entityData.EntryNum; }
			set
			{		
				if(entityData.EntryNum == value)
					return;

				this.OnColumnChanging(TbAkAktivaLancarColumn.EntryNum, entityData.EntryNum);
				entityData.EntryNum = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbAkAktivaLancarColumn.EntryNum, entityData.EntryNum);
				OnPropertyChanged("EntryNum");
			}
		}
		
		/// <value>This type is int.</value>
		[Bindable(true), DataObjectField(false, false, true)]
		[Description("")]
		public virtual System.Nullable<int> Bulan
		{
			get { return entityData.Bulan; }
			set
			{		
				if(entityData.Bulan == value)
					return;

				this.OnColumnChanging(TbAkAktivaLancarColumn.Bulan, entityData.Bulan);
				entityData.Bulan = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbAkAktivaLancarColumn.Bulan, entityData.Bulan);
				OnPropertyChanged("Bulan");
			}
		}
		
		/// <value>This type is int.</value>
		[Bindable(true), DataObjectField(false, false, true)]
		[Description("")]
		public virtual System.Nullable<int> Tahun
		{
			get { return entityData.Tahun; }
			set
			{		
				if(entityData.Tahun == value)
					return;

				this.OnColumnChanging(TbAkAktivaLancarColumn.Tahun, entityData.Tahun);
				entityData.Tahun = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbAkAktivaLancarColumn.Tahun, entityData.Tahun);
				OnPropertyChanged("Tahun");
			}
		}

		#endregion
		#region Validation/Business Rules
		
		///<summary>
		/// Add Validation Rules
		///</summary>
		protected override void AddValidationRules()
		{
			// Each text key column and Keterangan must be non-null and within its column width.
			// NoBukti and NoAkun allow 50 characters, and Keterangan allows 100, matching the
			// nvarchar sizes declared on the properties. Tanggal and the nullable columns get no
			// rules here.
			this.ValidationRules.AddRule(CommonRules.NotNull,
				new ValidationRuleArgs("NoBukti", "No Bukti"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("NoBukti","No Bukti", 50));
			this.ValidationRules.AddRule(CommonRules.NotNull,
				new ValidationRuleArgs("NoAkun", "No Akun"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("NoAkun","No Akun", 50));
			this.ValidationRules.AddRule(CommonRules.NotNull,
				new ValidationRuleArgs("Keterangan", "Keterangan"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Keterangan","Keterangan", 100));
		}
		#endregion
		
		#region Methods
		
		#region Bound Object Methods
		/// <summary>
		/// Table Name
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{	
			get	{ return "TB_AK_AktivaLancar"; }
		}

		/// <summary>
		/// Gets the names of the table columns.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{	
			get
			{	
				// This array is built on every call, so a caller may change the one it gets
				// without affecting other callers.
				string[] _tableColumns =
				{
					"NoBukti",
					"NoAkun",
					"Tanggal",
					"Keterangan",
					"Debet",
					"Kredit",
					"EntryNum",
					"Bulan",
					"Tahun"				 
				};
				return _tableColumns;
			}
		}

		///<summary>
		/// Occurs when user cancels adding a new entity in DataGridView.
		///</summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Fires the <see cref="CancelAddNew" /> event.
		/// </summary>
		public void OnCancelAddNew()
		{		
			// Suppressed events also silence the cancel-add notice to the parent TList.
			if(!this.SuppressEntityEvents)
			{
				// Fire event for the TList<T> parent collection
				CancelAddNewEventHandler handler = CancelAddNew;
				if( handler != null )
				{
						handler(this, EventArgs.Empty);
				}				
			}
		}
		#endregion
	
	
		#region IEditableObject Members
		void IEditableObject.BeginEdit() 
		{
			// Repeated BeginEdit calls, which data-bound grids make, keep the first backup. Values
			// from the start of the edit are not overwritten by values set part-way through it.
			if (!inTxn)
			{
				// The backup is a field-by-field copy of the data holder, including EntityState. A
				// later CancelEdit restores the state as well as the values.
				this.backupData = this.entityData.Clone() as TbAkAktivaLancarEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit() 
		{
			if(inTxn)
			{
				// The backup object itself becomes the live data. The next BeginEdit clones it
				// again, so the restored data is not shared with any later backup.
				this.entityData = this.backupData;
				backupData = null;
				inTxn = false;
				// Now if its new, remove it from the list
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((TbAkAktivaLancar)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// The state is touched only when the entity reports dirty. A committed binding-new
				// row becomes Added, and an existing Unchanged row becomes Changed.
				if(IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged ) 
						this.EntityState = EntityState.Changed;
				}
				// Cleared on every EndEdit, dirty or not, so a later CancelEdit never removes a
				// row that has already been committed.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		#endregion Bound Object Methods
		
		#region Misc Public Methods
		
		///<summary>
		/// Parent Collection Container
		///</summary>		
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get{ return this.parentCollection;}
			// Anything that is not a TList of this entity type is stored as null, which also turns
			// off the parent-list notifications and the removal on a cancelled add.
			set{ this.parentCollection = value as TList<TbAkAktivaLancar>;}
		}

		///<summary>
		/// Used internally to fire the EntityChanged event on the parent TList.
		///</summary>
		private void OnEntityChanged()
		{				
			// The parent list is not told about changes while an IEditableObject edit is open.
			// This keeps a grid from reacting to each keystroke before EndEdit.
			if(!this.SuppressEntityEvents && !inTxn
				&& this.parentCollection != null)
			{			
				// Fire event for the TList<T> parent collection
				this.parentCollection.EntityChanged(this as TbAkAktivaLancar);
			}
		}
		
		#region ICloneable Members
		
		/// <summary>
		/// Copies this instance.
		/// </summary>
		/// <returns>A copy of this instance.</returns>
		protected virtual TbAkAktivaLancar Copy(IDictionary existingCopies)
		{
			// A null dictionary starts a fresh copy graph that is private to this call.
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			TbAkAktivaLancar copy = new TbAkAktivaLancar();
			// The source is registered before its fields are copied, so a graph that refers back
			// to this entity reuses this copy. Adding the same source twice to one dictionary
			// throws, because IDictionary.Add rejects duplicate keys.
			existingCopies.Add(this, copy);
			// Events are suppressed while the copy is filled, so setting its columns raises no
			// ColumnChanging, ColumnChanged or parent-list notices. The state set on the next
			// lines then overrides the Changed that the setters would otherwise imply.
			copy.SuppressEntityEvents = true;
				copy.NoBukti = this.NoBukti;
				copy.OriginalNoBukti = this.OriginalNoBukti;
				copy.NoAkun = this.NoAkun;
				copy.OriginalNoAkun = this.OriginalNoAkun;
				copy.Tanggal = this.Tanggal;
				copy.OriginalTanggal = this.OriginalTanggal;
				copy.Keterangan = this.Keterangan;
				copy.OriginalKeterangan = this.OriginalKeterangan;
				copy.Debet = this.Debet;
				copy.Kredit = this.Kredit;
				copy.EntryNum = this.EntryNum;
				copy.Bulan = this.Bulan;
				copy.Tahun = this.Tahun;
				// This is set last, because the column setters above may have moved the copy's
				// state.
				copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;			
		}

		/// <summary>
		/// Copies this instance.
		/// </summary>
		/// <returns>A copy of this instance.</returns>
		public virtual TbAkAktivaLancar Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new instance that is a copy of the current instance.
		/// (Inherited from System.ICloneable.)
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Makes the copy of object.
		/// </summary>
		/// <param name="x">The x.</param>
		public static object MakeCopyOf(object x)
		{
			// Null copies to null instead of throwing. Only objects that support neither interface
			// raise NotSupportedException.
			if(x == null)
				return null;
			else if( x is ICloneable)
			{					
				return ((ICloneable)x).Clone();
			}
			else														
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");			
		}

		/// <summary>
		/// Makes the copy of object.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <param name="existingCopies">The existing copies.</param>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if(x == null)
				return null;
			else if( x is ICloneableEx)
			{					
				// ICloneableEx is preferred so that the shared existingCopies dictionary flows
				// into the nested copies. Plain ICloneable is the fallback, and it starts a
				// separate graph.
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if( x is ICloneable)
			{					
				return ((ICloneable)x).Clone();
			}
			else														
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");			
		}

		/// <summary>
		/// Deep copy.
		/// </summary>
		/// <returns>A deep copy of this instance.</returns>
		public virtual TbAkAktivaLancar DeepCopy()
		{
			// Unlike Copy, this delegates to EntityHelper.Clone for the whole object.
			return EntityHelper.Clone<TbAkAktivaLancar>(this as TbAkAktivaLancar);
		}
		#endregion

		#region Change Tracking
		
		/// <summary>
		/// Rejects all changes made to the entity attributes.
		/// </summary>
		public override void CancelChanges()
		{
			// The open IEditableObject edit is rolled back first. The data is then reset to the
			// last accepted snapshot, which replaces any values restored from the edit backup.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			if(this._originalData != null)
			{
				// A clone is taken rather than sharing the snapshot, so further edits do not alter
				// the accepted values and a second CancelChanges restores the same data.
				this.entityData = _originalData.Clone() as TbAkAktivaLancarEntityData;
			}
		}
		#endregion
		
		///<summary>
		/// Accepts all changes made to this entity. Collection that contains the enitty marks its contained values as unmodified.
		///</summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a separate clone, taken after base.AcceptChanges has run. Later
			// setter calls change entityData only and leave this baseline intact for
			// IsPropertyChanged and HasDataChanged.
			this._originalData = this.entityData.Clone() as TbAkAktivaLancarEntityData;
		}
		
		/// <summary>
		/// Determines whether the specified column value has changed.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>
		///   <c>true</c> if the specified column value has changed; otherwise, <c>false</c>.
		///</returns>
		public bool IsPropertyChanged(TbAkAktivaLancarColumn column)
		{
			// These comparisons read _originalData, so they depend on a baseline having been taken
			// by AcceptChanges.
			switch(column)
			{
				case TbAkAktivaLancarColumn.NoBukti:
					return entityData.NoBukti != _originalData.NoBukti;
				case TbAkAktivaLancarColumn.NoAkun:
					return entityData.NoAkun != _originalData.NoAkun;
				case TbAkAktivaLancarColumn.Tanggal:
					return entityData.Tanggal != _originalData.Tanggal;
				case TbAkAktivaLancarColumn.Keterangan:
					return entityData.Keterangan != _originalData.Keterangan;
				case TbAkAktivaLancarColumn.Debet:
					// Nullable.Equals treats two nulls as equal and null against a value as
					// different. For example, null versus 0m reports a change, and null versus
					// null does not.
					return !(Nullable.Equals(entityData.Debet, _originalData.Debet));
				case TbAkAktivaLancarColumn.Kredit:
					return !(Nullable.Equals(entityData.Kredit, _originalData.Kredit));
				case TbAkAktivaLancarColumn.EntryNum:
					return !(Nullable.Equals(entityData.EntryNum, _originalData.EntryNum));
				case TbAkAktivaLancarColumn.Bulan:
					return !(Nullable.Equals(entityData.Bulan, _originalData.Bulan));
				case TbAkAktivaLancarColumn.Tahun:
					return !(Nullable.Equals(entityData.Tahun, _originalData.Tahun));
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether any data on this instance has changed.
		/// </summary>
		/// <returns>
		///		<c>true</c> if this instance has changed; otherwise, <c>false</c>.
		///	</returns>
		public bool HasDataChanged()
		{
			bool result = false;
 			// Each step short-circuits once a difference is found. For example, if NoBukti
 			// differs, the remaining columns are not compared.
 			result = result || entityData.NoBukti != _originalData.NoBukti;
 			result = result || entityData.NoAkun != _originalData.NoAkun;
 			result = result || entityData.Tanggal != _originalData.Tanggal;
 			result = result || entityData.Keterangan != _originalData.Keterangan;
 			result = result || !(Nullable.Equals(entityData.Debet, _originalData.Debet));
 			result = result || !(Nullable.Equals(entityData.Kredit, _originalData.Kredit));
 			result = result || !(Nullable.Equals(entityData.EntryNum, _originalData.EntryNum));
 			result = result || !(Nullable.Equals(entityData.Bulan, _originalData.Bulan));
 			result = result || !(Nullable.Equals(entityData.Tahun, _originalData.Tahun));
			return result;
		}
		
		/// <summary>
		///	Reverts the Entity to its orginal state.
		///	</summary>
		public TbAkAktivaLancar GetOriginalEntity()
		{
			// With a baseline, a new entity is built from the accepted values, and its State is
			// Added as for any new instance. Without one, a copy of the current data is returned.
			if(this._originalData != null)
				return CreateTbAkAktivaLancar(this._originalData.NoBukti, this._originalData.NoAkun, this._originalData.Tanggal, this._originalData.Keterangan, this._originalData.Debet, this._originalData.Kredit, this._originalData.EntryNum, this._originalData.Bulan, this._originalData.Tahun);
			else
				return (TbAkAktivaLancar)this.Clone();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull.Value is rejected before the type check, which lets grid and data-source code
			// pass database nulls through Equals safely.
			if( Object1 != null && Object1 != System.DBNull.Value && Object1 is TbAkAktivaLancarBase)
				return ValueEquals(this, (TbAkAktivaLancarBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
		/// </returns>
		public override int GetHashCode()
		{
			// Null-valued nullable columns hash as the empty string, and present values hash
			// through ToString(). For example, Bulan 3 and Bulan null hash differently. Because
			// XOR is used, the order in which columns are combined does not affect the result.
			return 
				(this.NoBukti == null ? string.Empty : this.NoBukti).GetHashCode() ^
				(this.NoAkun == null ? string.Empty : this.NoAkun).GetHashCode() ^
				this.Tanggal.GetHashCode() ^
				(this.Keterangan == null ? string.Empty : this.Keterangan).GetHashCode() ^
				(!this.Debet.HasValue ? string.Empty : this.Debet.ToString()).GetHashCode() ^
				(!this.Kredit.HasValue ? string.Empty : this.Kredit.ToString()).GetHashCode() ^
				(!this.EntryNum.HasValue ? string.Empty : this.EntryNum.ToString()).GetHashCode() ^
				(!this.Bulan.HasValue ? string.Empty : this.Bulan.ToString()).GetHashCode() ^
				(!this.Tahun.HasValue ? string.Empty : this.Tahun.ToString()).GetHashCode();
		}
		
		
		/// <summary>
		/// Determines whether the specified <see cref="TbAkAktivaLancarBase"/> is equal to this instance.
		/// </summary>
		/// <param name="toObject">The <see cref="TbAkAktivaLancarBase"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="TbAkAktivaLancarBase"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(TbAkAktivaLancarBase toObject) 
		{
			if (toObject == null)
				return false;
			
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		///	Do a deep compare of this object and the passed one.
		///	</summary>
		/// <param name="Object1">The instance to compare.</param>
		/// <param name="Object2">The instance to compare to.</param>
		/// <returns>
		///		<c>true</c> if both instances contain the same data; otherwise, <c>false</c>.
		///	</returns>
		public static bool ValueEquals(TbAkAktivaLancarBase Object1, TbAkAktivaLancarBase Object2)
		{
			// Two nulls are equal. Exactly one null (the XOR on the next test) is unequal.
			if (Object1 == null && Object2 == null)
				return true;
			
			if(((Object1 == null) ^ (Object2 == null)) )
 				return false;
			
			bool Equal = true;
			// Strings are compared by value with !=, and a null string matches only another null.
			if (Object1.NoBukti != Object2.NoBukti) Equal = false;
			if (Object1.NoAkun != Object2.NoAkun) Equal = false;
			if (Object1.Tanggal != Object2.Tanggal) Equal = false;
			if (Object1.Keterangan != Object2.Keterangan) Equal = false;
			// A nullable column matches when both sides are null, or both have a value and the
			// values are equal. For example, Debet 0m does not match a null Debet.
			if (Object1.Debet.HasValue != Object2.Debet.HasValue)
			{
				Equal = false;
			}
			else if (Object1.Debet.HasValue )
			{
				if(Object1.Debet.Value != Object2.Debet.Value)
					Equal = false;
			}
			else if (Object1.Debet.HasValue &&
				!Object1.Debet.Equals(Object2.Debet))
			{
				Equal = false;
			}
			if (Object1.Kredit.HasValue != Object2.Kredit.HasValue)
			{
				Equal = false;
			}
			else if (Object1.Kredit.HasValue )
			{
				if(Object1.Kredit.Value != Object2.Kredit.Value)
					Equal = false;
			}
			else if (Object1.Kredit.HasValue &&
				!Object1.Kredit.Equals(Object2.Kredit))
			{
				Equal = false;
			}
			if (Object1.EntryNum.HasValue != Object2.EntryNum.HasValue)
			{
				Equal = false;
			}
			else if (Object1.EntryNum.HasValue )
			{
				if(Object1.EntryNum.Value != Object2.EntryNum.Value)
					Equal = false;
			}
			else if (Object1.EntryNum.HasValue &&
				!Object1.EntryNum.Equals(Object2.EntryNum))
			{
				Equal = false;
			}
			if (Object1.Bulan.HasValue != Object2.Bulan.HasValue)
			{
				Equal = false;
			}
			else if (Object1.Bulan.HasValue )
			{
				if(Object1.Bulan.Value != Object2.Bulan.Value)
					Equal = false;
			}
			else if (Object1.Bulan.HasValue &&
				!Object1.Bulan.Equals(Object2.Bulan))
			{
				Equal = false;
			}
			if (Object1.Tahun.HasValue != Object2.Tahun.HasValue)
			{
				Equal = false;
			}
			else if (Object1.Tahun.HasValue )
			{
				if(Object1.Tahun.Value != Object2.Tahun.Value)
					Equal = false;
			}
			else if (Object1.Tahun.HasValue &&
				!Object1.Tahun.Equals(Object2.Tahun))
			{
				Equal = false;
			}
			return Equal;		
		}
		#endregion Misc Public Methods
		
		
	
		
		#region IComparable Members

		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <remarks>Comparison is not supported for this entity.</remarks>
		public virtual int CompareTo(object obj)
		{
			// Sorting that relies on IComparable always throws for this entity.
			throw new NotSupportedException();
		}
		#endregion
		
		#region IComponent Members
		/// <summary>
		/// Gets or sets the <see cref="ISite"/> of this component.
		/// </summary>

		[XmlIgnore,Browsable(false),SoapIgnore]
		public System.ComponentModel.ISite Site { get; set; }

		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="Dispose()"/> method.
		/// </summary>		
		[field:NonSerialized]
		public event System.EventHandler Disposed;
		#endregion
		
		#region IDisposable Members

		/// <summary>
		/// Releases the parent collection reference and raises the <see cref="Disposed"/> event.
		/// </summary>
		/// <remarks>Calls Dispose(true).</remarks>
		/// <filterpriority>2</filterpriority>
		public virtual void Dispose()
		{
			// The parent reference is released before Disposed is raised, so handlers see an
			// entity that is no longer linked to its list.
			this.parentCollection = null;			
			Dispose(true);
			GC.SuppressFinalize(this);			
		}

		/// <summary>
		/// Raises the <see cref="Disposed"/> event when disposing.
		/// </summary>
		/// <param name="disposing">
		/// <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{	
			// Disposed is raised only on the disposing path. It is never raised from a finalizer,
			// and SuppressFinalize runs after it.
			if(disposing)
			{
				if(this.Disposed!=null)
					this.Disposed(this, EventArgs.Empty);
			}	
		}
		#endregion
		
		#region IEntityKey<TbAkAktivaLancarKey> Members

		/// <summary>
		/// The <see cref="TbAkAktivaLancarKey"/> instance for tracking this <see cref="TbAkAktivaLancar" /> in an <see cref="EntityManager"/>.
		/// </summary>
		[XmlIgnore]
		public virtual TbAkAktivaLancarKey EntityId
		{
			get
			{
				// The key is created lazily and bound to this entity. The column setters reach it
				// through this getter, so the first edit creates it.
				if( _entityId == null )
				{
					_entityId = new TbAkAktivaLancarKey(this);	
				}
				return _entityId;
			}
			set
			{
				// An assigned key is pointed back at this entity, so the key and the entity refer
				// to each other.
				if(value != null)
					value.Entity = this;
	
				_entityId = value;
			}
		}
		TbAkAktivaLancarKey _entityId;
		
		#endregion IEntityKey<TbAkAktivaLancarKey> Members
		
		#region IEntity Members
		/// <summary>
		/// Gets the current entity state.
		/// </summary>
		/// <returns>One of the EntityState values.</returns>
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			// The state lives in the data holder, so swapping entityData through a cancelled edit
			// or CancelChanges also swaps the state.
			get{ return entityData.EntityState; }
			set{ entityData.EntityState = value;}
		}
		
		/// <summary>
		/// Gets a key to uniquely identify this entity. This value is used by the EntityManager for change tracking.
		/// The format of the key is [Table]|[Pk1]|[Pk2]
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// The tracking key is built once, from NoBukti, NoAkun, Tanggal and Keterangan,
				// and then cached. Later edits to those columns do not rebuild it. For example,
				// "TbAkAktivaLancar|B-01|1100|<Tanggal.ToString()>|Kas" keeps its old parts after
				// NoBukti changes.
				if( entityTrackingKey == null )
					entityTrackingKey = new StringBuilder("TbAkAktivaLancar")
					.Append("|").Append( NoBukti.ToString())
					.Append("|").Append( NoAkun.ToString())
					.Append("|").Append( Tanggal.ToString())
					.Append("|").Append( Keterangan.ToString()).ToString();
				return entityTrackingKey;
			}			
			set {
					// A null value is ignored, so once a key has been cached, assigning null here
					// does not reset it.
					if( value != null )
						entityTrackingKey = value;
				}
		}
		#endregion IEntity Members
		#region String Conversion
		
		///<summary>
		/// Converts to string.
		///</summary>
		public override string ToString()
		{
			// Invariant culture makes the dates and decimals print the same way on every machine.
			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;
			string EOL = System.Environment.NewLine;
			
			// Argument 10 is the runtime type and comes first, 9 is the newline placed between
			// fields, and 11 is a trailing error line that is added only when Error is not empty.
			return string.Format
			(
			culture,
			"{10}{9}- NoBukti: {0}{9}- NoAkun: {1}{9}- Tanggal: {2}{9}- Keterangan: {3}{9}- Debet: {4}{9}- Kredit: {5}{9}- EntryNum: {6}{9}- Bulan: {7}{9}- Tahun: {8}{9}{11}"
			, this.NoBukti
			, this.NoAkun
			, this.Tanggal
			, this.Keterangan
			, !this.Debet.HasValue ? string.Empty : this.Debet.ToString()
			, !this.Kredit.HasValue ? string.Empty : this.Kredit.ToString()
			, !this.EntryNum.HasValue ? string.Empty : this.EntryNum.ToString()
			, !this.Bulan.HasValue ? string.Empty : this.Bulan.ToString()
			, !this.Tahun.HasValue ? string.Empty : this.Tahun.ToString()
			, EOL
			, this.GetType()
			, this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error)
			);
		}
		#endregion String Conversion
		#region Events
		
		/// <summary>
		/// Occurs when column value is being changed.
		/// </summary>
		public virtual void OnColumnChanging(TbAkAktivaLancarColumn column)
		{
			// These overloads pass null as the value, so listeners get the column without its old
			// or new value.
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Occurs when column value is being changed.
		/// </summary>
		public virtual void OnColumnChanged(TbAkAktivaLancarColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Occurs when column value is being changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		/// <remarks>Using this method instead of directly subscribing to the event directly increases performance
		/// by reducing the overall number of objects intialized when the application runs.</remarks>
		public virtual void OnColumnChanging(TbAkAktivaLancarColumn column, object value)
		{	
			// Before the old value is replaced, a tracked entity that is not newly added is
			// dropped from the EntityManager when TrackChangedEntities is off. The cached
			// entityTrackingKey was built from the old key values, so it must still name the entry
			// that was registered.
			if((this.IsEntityTracked && this.EntityState != DBtiketTool.Entities.EntityState.Added)
					&& !EntityManager.TrackChangedEntities)
					EntityManager.StopTracking(entityTrackingKey);

			// Suppression silences the event only. The EntityManager step above still runs.
			if(!this.SuppressEntityEvents)
			{
				TbAkAktivaLancarEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new TbAkAktivaLancarEventArgs(column, value));								
				}
			}
		}
		
		/// <summary>
		/// Occurs when column value is being changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(TbAkAktivaLancarColumn column, object value)
		{
			// The parent-list notification sits inside the suppression check, so with
			// SuppressEntityEvents set neither listeners nor the TList hear about the change.
			if(!this.SuppressEntityEvents)
			{
				TbAkAktivaLancarEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new TbAkAktivaLancarEventArgs(column, value));								
				}
				
				// Fire event for the TList<T> parent collection
				this.OnEntityChanged();
			}
		}
		#endregion

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
}
