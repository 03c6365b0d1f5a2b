#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Text;
using System.Collections.Generic;

using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;

#endregion

namespace DBtiketTool.Entities
{
// <summary>
// This class is the base class for the TbAkPostNeraca class.
// </summary>
#region TbAkPostNeracaBase Class

/// <summary>
/// 
///	This is the Base class which represents the TB_AK_PostNeraca Entity Business Object.
/// </summary>	
[Serializable]
[DataObject]
[System.CLSCompliant(true)]
public abstract class TbAkPostNeracaBase : EntityBase, ITbAkPostNeraca, IEntityId<TbAkPostNeracaKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
    {	        
        private TbAkPostNeracaBase.TbAkPostNeracaEntityData entityData;
        private TbAkPostNeracaBase.TbAkPostNeracaEntityData _originalData;
        
        private TbAkPostNeracaBase.TbAkPostNeracaEntityData backupData;

		private string entityTrackingKey;

		[NonSerialized]
		private TList<TbAkPostNeraca> parentCollection;
		
		#region Event Handlers
        /// <summary>
		/// Occurs before the value of a selected property changes.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event TbAkPostNeracaEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after the value of a selected property changes.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event TbAkPostNeracaEventHandler ColumnChanged;
		#endregion
		
		#region Constructors
		///<summary>		
		/// Creates a new <see cref="TbAkPostNeracaBase"/> instance.
		///</summary>
		public TbAkPostNeracaBase()
		{	
			// Only the data store is created here. OriginalNoAkun stays null until it is assigned.
			this.entityData = new TbAkPostNeracaBase.TbAkPostNeracaEntityData();
			backupData = null;
		}		
		
		/// <summary>
		/// Create a <see cref="TbAkPostNeraca"/> instance.
		/// </summary>
		public TbAkPostNeracaBase(string _noAkun, string _nama, Decimal? _debetKmrn, Decimal? _kreditKmrn, Decimal? _debetSkrng, Decimal? _kreditSkrrng, string _saldoNorma, string _kategori, string _subKategori, string _info)
		{
			this.entityData = new TbAkPostNeracaBase.TbAkPostNeracaEntityData();
			backupData = null;

			// Values are assigned through the property setters, so each assignment raises the
			// column events and keeps EntityId in step.
			this.NoAkun = _noAkun;

			this.Nama = _nama;

			this.DebetKmrn = _debetKmrn;

			this.KreditKmrn = _kreditKmrn;

			this.DebetSkrng = _debetSkrng;

			this.KreditSkrrng = _kreditSkrrng;

			this.SaldoNorma = _saldoNorma;

			this.Kategori = _kategori;

			this.SubKategori = _subKategori;

			this.Info = _info;
		}
		#endregion 
		
		#region Factory Methods
		///<summary>
		/// Creates a new <see cref="TbAkPostNeraca"/> instance.
		///</summary>
		public static TbAkPostNeraca CreateTbAkPostNeraca(string _noAkun, string _nama, Decimal? _debetKmrn, Decimal? _kreditKmrn, Decimal? _debetSkrng, Decimal? _kreditSkrrng, string _saldoNorma, string _kategori, string _subKategori, string _info)
		{
			// The setters run on a new row whose state is Added, so the row stays Added after all
			// ten values are set.
			TbAkPostNeraca newTbAkPostNeraca = new TbAkPostNeraca();
			newTbAkPostNeraca.NoAkun = _noAkun;
			newTbAkPostNeraca.Nama = _nama;
			newTbAkPostNeraca.DebetKmrn = _debetKmrn;
			newTbAkPostNeraca.KreditKmrn = _kreditKmrn;
			newTbAkPostNeraca.DebetSkrng = _debetSkrng;
			newTbAkPostNeraca.KreditSkrrng = _kreditSkrrng;
			newTbAkPostNeraca.SaldoNorma = _saldoNorma;
			newTbAkPostNeraca.Kategori = _kategori;
			newTbAkPostNeraca.SubKategori = _subKategori;
			newTbAkPostNeraca.Info = _info;
			return newTbAkPostNeraca;
		}
		#endregion Factory Methods

		#region Properties 
		
		///<summary>
		/// <para>Gets or sets the NoAkun property.</para>
		/// <para></para>
		/// <para>Table: TB_AK_PostNeraca</para>
		/// <para>Column: NoAkun</para>
		/// <para>Type: String</para>
		/// </summary>
		[DescriptionAttribute("")]
		[DataObjectField(true, false, false, 50)]
		[Bindable(BindableSupport.Yes)]
		public virtual string NoAkun
		{
			get { return entityData.NoAkun; }
			// Setting the same value returns at once, so no events fire and EntityState does not
			// change. Each of the other setters follows the same order: Changing event, store the
			// value, mark Changed, Changed event, PropertyChanged.
			set { if (entityData.NoAkun == value) return;
				// The value passed to the Changing event is the old value, read before assignment.
				// The Changed event on the next lines receives the new value.
				OnColumnChanging(TbAkPostNeracaColumn.NoAkun, entityData.NoAkun);
				entityData.NoAkun = value;
				// NoAkun is the key column. The EntityId key is updated together with the stored
				// value, so key lookups see the new account number right away.
				EntityId.NoAkun = value;
				// Only Unchanged moves to Changed. An Added row stays Added, so it is still
				// inserted rather than updated when saved.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed; 
				OnColumnChanged(TbAkPostNeracaColumn.NoAkun, entityData.NoAkun);
				OnPropertyChanged("NoAkun"); }
		}
		
		///<summary>
		/// <para>Gets or sets the Nama property.</para>
		/// <para></para>
		/// <para>Table: TB_AK_PostNeraca</para>
		/// <para>Column: Nama</para>
		/// <para>Type: String</para>
		/// <para>Primary Key: False</para>
		/// <para>Auto Increment: False</para>
		/// </summary>
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		public virtual string Nama
		{
			get { return entityData.Nama; }
			set { if (entityData.Nama == value) return;
				OnColumnChanging(TbAkPostNeracaColumn.Nama, entityData.Nama);
				entityData.Nama = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed; 
				OnColumnChanged(TbAkPostNeracaColumn.Nama, entityData.Nama);
				OnPropertyChanged("Nama"); }
		}
		
		///<summary>
		/// <para>Gets or sets the DebetKmrn property.</para>
		/// <para></para>
		/// <para>Table: TB_AK_PostNeraca</para>
		/// <para>Column: DebetKmrn</para>
		/// <para>Type: Decimal</para>
		/// <para>Primary Key: False</para>
		/// <para>Auto Increment: False</para>
		/// </summary>
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual Decimal? DebetKmrn
		{
			get { return entityData.DebetKmrn; }
			set { if (entityData.DebetKmrn == value) return;
				OnColumnChanging(TbAkPostNeracaColumn.DebetKmrn, entityData.DebetKmrn);
				entityData.DebetKmrn = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed; 
				OnColumnChanged(TbAkPostNeracaColumn.DebetKmrn, entityData.DebetKmrn);
				OnPropertyChanged("DebetKmrn"); }
		}
		
		///<summary>
		/// <para>Gets or sets the KreditKmrn property.</para>
		/// <para></para>
		/// <para>Table: TB_AK_PostNeraca</para>
		/// <para>Column: KreditKmrn</para>
		/// <para>Type: Decimal</para>
		/// <para>Primary Key: False</para>
		/// <para>Auto Increment: False</para>
		/// </summary>
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual Decimal? KreditKmrn
		{
			get { return entityData.KreditKmrn; }
			set { if (entityData.KreditKmrn == value) return;
				OnColumnChanging(TbAkPostNeracaColumn.KreditKmrn, entityData.KreditKmrn);
				entityData.KreditKmrn = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed; 
				OnColumnChanged(TbAkPostNeracaColumn.KreditKmrn, entityData.KreditKmrn);
				OnPropertyChanged("KreditKmrn"); }
		}
		
		///<summary>
		/// <para>Gets or sets the DebetSkrng property.</para>
		/// <para></para>
		/// <para>Table: TB_AK_PostNeraca</para>
		/// <para>Column: DebetSkrng</para>
		/// <para>Type: Decimal</para>
		/// <para>Primary Key: False</para>
		/// <para>Auto Increment: False</para>
		/// </summary>
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual Decimal? DebetSkrng
		{
			get { return entityData.DebetSkrng; }
			set { if (entityData.DebetSkrng == value) return;
				OnColumnChanging(TbAkPostNeracaColumn.DebetSkrng, entityData.DebetSkrng);
				entityData.DebetSkrng = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed; 
				OnColumnChanged(TbAkPostNeracaColumn.DebetSkrng, entityData.DebetSkrng);
				OnPropertyChanged("DebetSkrng"); }
		}
		
		///<summary>
		/// <para>Gets or sets the KreditSkrrng property.</para>
		/// <para></para>
		/// <para>Table: TB_AK_PostNeraca</para>
		/// <para>Column: KreditSkrrng</para>
		/// <para>Type: Decimal</para>
		/// <para>Primary Key: False</para>
		/// <para>Auto Increment: False</para>
		/// </summary>
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual Decimal? KreditSkrrng
		{
			get { return entityData.KreditSkrrng; }
			set { if (entityData.KreditSkrrng == value) return;
				OnColumnChanging(TbAkPostNeracaColumn.KreditSkrrng, entityData.KreditSkrrng);
				entityData.KreditSkrrng = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed; 
				OnColumnChanged(TbAkPostNeracaColumn.KreditSkrrng, entityData.KreditSkrrng);
				OnPropertyChanged("KreditSkrrng"); }
		}
		
		///<summary>
		/// <para>Gets or sets the SaldoNorma property.</para>
		/// <para></para>
		/// <para>Table: TB_AK_PostNeraca</para>
		/// <para>Column: SaldoNorma</para>
		/// <para>Type: String</para>
		/// <para>Primary Key: False</para>
		/// <para>Auto Increment: False</para>
		/// </summary>
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		public virtual string SaldoNorma
		{
			get { return entityData.SaldoNorma; }
			set { if (entityData.SaldoNorma == value) return;
				OnColumnChanging(TbAkPostNeracaColumn.SaldoNorma, entityData.SaldoNorma);
				entityData.SaldoNorma = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed; 
				OnColumnChanged(TbAkPostNeracaColumn.SaldoNorma, entityData.SaldoNorma);
				OnPropertyChanged("SaldoNorma"); }
		}
		
		///<summary>
		/// <para>Gets or sets the Kategori property.</para>
		/// <para></para>
		/// <para>Table: TB_AK_PostNeraca</para>
		/// <para>Column: Kategori</para>
		/// <para>Type: String</para>
		/// <para>Primary Key: False</para>
		/// <para>Auto Increment: False</para>
		/// </summary>
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		public virtual string Kategori
		{
			get { return entityData.Kategori; }
			set { if (entityData.Kategori == value) return;
				OnColumnChanging(TbAkPostNeracaColumn.Kategori, entityData.Kategori);
				entityData.Kategori = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed; 
				OnColumnChanged(TbAkPostNeracaColumn.Kategori, entityData.Kategori);
				OnPropertyChanged("Kategori"); }
		}
		
		///<summary>
		/// <para>Gets or sets the SubKategori property.</para>
		/// <para></para>
		/// <para>Table: TB_AK_PostNeraca</para>
		/// <para>Column: SubKategori</para>
		/// <para>Type: String</para>
		/// <para>Primary Key: False</para>
		/// <para>Auto Increment: False</para>
		/// </summary>
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		public virtual string SubKategori
		{
			get { return entityData.SubKategori; }
			set { if (entityData.SubKategori == value) return;
				OnColumnChanging(TbAkPostNeracaColumn.SubKategori, entityData.SubKategori);
				entityData.SubKategori = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed; 
				OnColumnChanged(TbAkPostNeracaColumn.SubKategori, entityData.SubKategori);
				OnPropertyChanged("SubKategori"); }
		}
		
		///<summary>
		/// <para>Gets or sets the Info property.</para>
		/// <para></para>
		/// <para>Table: TB_AK_PostNeraca</para>
		/// <para>Column: info</para>
		/// <para>Type: String</para>
		/// <para>Primary Key: False</para>
		/// <para>Auto Increment: False</para>
		/// </summary>
		[DescriptionAttribute("")]
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		public virtual string Info
		{
			get { return entityData.Info; }
			set { if (entityData.Info == value) return;
				OnColumnChanging(TbAkPostNeracaColumn.Info, entityData.Info);
				entityData.Info = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed; 
				OnColumnChanged(TbAkPostNeracaColumn.Info, entityData.Info);
				OnPropertyChanged("Info"); }
		}
		
		/// <summary>
		/// <para>Gets or sets the OriginalNoAkun property.</para>
		/// <para></para>
		/// <para>Table: TB_AK_PostNeraca</para>
		/// <para>Column: NoAkun</para>
		/// <para>Type: String</para>
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalNoAkun
		{
			get { return entityData.OriginalNoAkun; }
			set
			{
				// This setter stores the value directly. It raises no events and does not change
				// EntityState.
				entityData.OriginalNoAkun = value;
			}
		}
		
		#endregion
		
		#region Server Side Validation
		/// <summary>
		/// Add Validation Rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// NoAkun must be non-null. All six string columns are limited to 50 characters, which
			// matches the varchar(50) size declared on the column enum. The decimal columns have
			// no rule here.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoAkun", "No Akun"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoAkun", "No Akun", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));			
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SaldoNorma", "Saldo Norma", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Kategori", "Kategori", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SubKategori", "Sub Kategori", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Info", "Info", 50));		}
		#endregion
												
		#region Data Properties

		/// <summary>
		/// 	Gets the TableName property.
		///<para>Table: TB_AK_PostNeraca - Column: NoAkun, Nama, DebetKmrn, KreditKmrn, DebetSkrng, KreditSkrrng, SaldoNorma, Kategori, SubKategori, info</para>
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "TB_AK_PostNeraca"; }
		}

		/// <summary>
		/// Get Columns 
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// The column list uses the database spelling, with "info" in lower case, while the
				// property is named Info. Code that maps names between the two must treat Info and
				// "info" as the same column.
				string[] columns = new string[] {
						"NoAkun",
						"Nama",
						"DebetKmrn",
						"KreditKmrn",
						"DebetSkrng",
						"KreditSkrrng",
						"SaldoNorma",
						"Kategori",
						"SubKategori",
						"info"};
				return columns;
			}
		}
		#endregion 
		
		#region Event Methods
		/// <summary>
		/// Fires the CancelAddNew event.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;
	
		/// <summary>
		/// Fires the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
		
			// Handlers are copied to a local variable first, so a handler that unsubscribes on
			// another thread cannot cause a null call between the check and the invoke.
			if ( !SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if ( handler != null )
				{
					handler( this, EventArgs.Empty );
				}
			}
		}
			
		// Begin IEditableObject Implmentation
		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit during an open edit is ignored, so the backup keeps the values
			// from the first call. Nested grid edits therefore roll back to the state before the
			// outermost edit began.
			if (!inTxn)
			{
				// The backup is a field-by-field copy of entityData, EntityState included.
				// CancelEdit can then restore both the values and the tracking state at once.
				this.backupData = this.entityData.Clone() as TbAkPostNeracaEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup object itself becomes the live data, so the backup reference is
				// cleared afterwards. A later cancel cannot reuse a store that is now being
				// edited.
				this.entityData = this.backupData;
				backupData = null;
				inTxn = false;
				// A row that the binding list added through AddNew and then cancelled is taken out
				// of its parent collection. This removal only happens when a parent collection is
				// set.
				if (bindingIsNew)
				{				
					if (parentCollection != null)
						parentCollection.Remove((TbAkPostNeraca)this);
				}				
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				// The state changes only when IsDirty reports edits. A row added by binding
				// becomes Added, and an untouched stored row becomes Changed. Rows that are
				// already Added or Changed keep their state.
				if ( IsDirty )
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;						
						bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged)
					{
						EntityState = EntityState.Changed;
					}
				}		
				// bindingIsNew is cleared even when nothing was edited. After the first EndEdit, a
				// later CancelEdit no longer removes the row from its collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<TbAkPostNeraca>; }
		}		
		
		bool inTxn = false;
		
		private void OnEntityChanged()
		{
			// While an edit started by BeginEdit is open, each setter would otherwise notify the
			// list on every keystroke. The list hears of changes only when no edit is open and a
			// parent collection is attached.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{		
				parentCollection.EntityChanged(this as TbAkPostNeraca);
			}
		}
		#endregion
		
		#region Copy Methods
		/// <summary>
		/// Create a copy of <seealso cref="TbAkPostNeraca"/>
		/// </summary>
		protected virtual TbAkPostNeraca Copy(IDictionary existingCopies)
		{
            // existingCopies maps each source object to its copy. The entry is added before any
            // field is copied, so an object graph that loops back to this row reuses the copy
            // instead of recursing. Passing the same source twice with one dictionary throws,
            // because the key is already present.
            if (existingCopies == null) { existingCopies = new Hashtable(); }
			TbAkPostNeraca copy = new TbAkPostNeraca();
			existingCopies.Add(this, copy);		
			// Events are suppressed while the fields are copied, so the copy's setters neither
			// raise ColumnChanging or ColumnChanged nor notify a parent collection.
			copy.SuppressEntityEvents = true;
			copy.NoAkun = this.NoAkun; 
			// OriginalNoAkun has no change tracking of its own, so it is copied explicitly to keep
			// the copy's original key.
			copy.OriginalNoAkun = this.OriginalNoAkun; 
			copy.Nama = this.Nama; 
			copy.DebetKmrn = this.DebetKmrn; 
			copy.KreditKmrn = this.KreditKmrn; 
			copy.DebetSkrng = this.DebetSkrng; 
			copy.KreditSkrrng = this.KreditSkrrng; 
			copy.SaldoNorma = this.SaldoNorma; 
			copy.Kategori = this.Kategori; 
			copy.SubKategori = this.SubKategori; 
			copy.Info = this.Info; 
			// EntityState is copied last, because the setters above would otherwise leave their
			// own state. Without this line the copy could report Changed where the source reports
			// Unchanged, or the other way round.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Create a copy of <seealso cref="TbAkPostNeraca"/>
		/// </summary>
        public virtual TbAkPostNeraca Copy()
		{
			return this.Copy(null);
		}

        public object Clone()
        {
            return this.Copy(null);
        }
        
        public object Clone(System.Collections.IDictionary existingCopies)
        {
            return this.Copy(existingCopies);
        }
        
        /// <summary>
        /// Make copy of object x
        /// </summary>
        /// <param name="x">Object</param>
        /// <returns>Copy of object x <see cref="object"/></returns>
		public static object MakeCopyOf(object x)
		{
            if (x == null) return null;
            // A null input returns null. An object that implements neither interface makes this
            // method throw NotSupportedException rather than return a shared reference.
            if (x is ICloneable)                
            {
                return (x as ICloneable).Clone();
            }
            else
            {
                throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
            }
		}

        
        /// <summary>
        /// Make copy of object x
        /// </summary>
        /// <param name="x">Object</param>
        /// <param name="existingCopies"></param>
        /// <returns>Copy of object x <see cref="object"/></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
            if (x == null) return null;
            // ICloneableEx is tried first, so the shared dictionary travels through the whole
            // graph. Plain ICloneable objects are cloned without it.
            if (x is ICloneableEx)
            {
                return (x as ICloneableEx).Clone(existingCopies);
            }
            if (x is ICloneable)
            {
                return (x as ICloneable).Clone();   
            }
            else
            {
                throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
            }
		}
		
		/// <summary>
		/// Create a deep copy of <seealso cref="TbAkPostNeraca"/>
		/// </summary>
		/// <returns><see cref="TbAkPostNeraca"/></returns>
		public virtual TbAkPostNeraca DeepCopy()
		{
			return EntityHelper.Clone<TbAkPostNeraca>(this as TbAkPostNeraca);
		
		}
		#endregion DeepCopy
		
		/// <summary>
		/// Reset the Entity to its Unaltered State.
		/// </summary>
		public override void CancelChanges()
		{
		    ((IEditableObject)this).CancelEdit();
		    if (this._originalData != null)
		    {
		        // A copy is restored rather than the snapshot itself, so the snapshot stays intact
		        // for a second CancelChanges.
		        this.entityData = _originalData.Clone() as TbAkPostNeracaEntityData;
		    }
		}
		
		/// <summary>
		/// Sets the object to the unchanged state.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class resets the tracking state first. The snapshot taken after it is what
			// IsPropertyChanged, HasDataChanged and CancelChanges compare against or restore.
			base.AcceptChanges();
            this._originalData = null;
			// The snapshot is a separate copy, so later edits to entityData do not alter it.
			this._originalData = entityData.Clone() as TbAkPostNeracaEntityData;
		}
		
		#region Changed Property Methods
	
		/// <summary>
		/// Check if Property has been changed.
		/// </summary>
		public bool IsPropertyChanged(TbAkPostNeracaColumn column)
		{
		    // Each case compares current values with the snapshot taken by AcceptChanges. Decimal?
		    // values are equal when both are null or both hold the same number. Strings are
		    // compared by ordinal value. A column outside the enum returns false.
		    switch (column)
		    {
                case TbAkPostNeracaColumn.NoAkun:
                    return this.entityData.NoAkun != this._originalData.NoAkun;
                case TbAkPostNeracaColumn.Nama:
                    return this.entityData.Nama != this._originalData.Nama;
                case TbAkPostNeracaColumn.DebetKmrn:
                    return this.entityData.DebetKmrn != this._originalData.DebetKmrn;
                case TbAkPostNeracaColumn.KreditKmrn:
                    return this.entityData.KreditKmrn != this._originalData.KreditKmrn;
                case TbAkPostNeracaColumn.DebetSkrng:
                    return this.entityData.DebetSkrng != this._originalData.DebetSkrng;
                case TbAkPostNeracaColumn.KreditSkrrng:
                    return this.entityData.KreditSkrrng != this._originalData.KreditSkrrng;
                case TbAkPostNeracaColumn.SaldoNorma:
                    return this.entityData.SaldoNorma != this._originalData.SaldoNorma;
                case TbAkPostNeracaColumn.Kategori:
                    return this.entityData.Kategori != this._originalData.Kategori;
                case TbAkPostNeracaColumn.SubKategori:
                    return this.entityData.SubKategori != this._originalData.SubKategori;
                case TbAkPostNeracaColumn.Info:
                    return this.entityData.Info != this._originalData.Info;
			    default:
					return false;
			}
		}
		
		/// <summary>
		/// Has Data Changed.
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			// The checks are ORed, so later checks still run but cannot clear a true result. The
			// answer covers the same ten columns that IsPropertyChanged covers.
			result = result || this.entityData.NoAkun != _originalData.NoAkun ;
			result = result || this.entityData.Nama != _originalData.Nama ;
			result = result || this.entityData.DebetKmrn != _originalData.DebetKmrn ;
			result = result || this.entityData.KreditKmrn != _originalData.KreditKmrn ;
			result = result || this.entityData.DebetSkrng != _originalData.DebetSkrng ;
			result = result || this.entityData.KreditSkrrng != _originalData.KreditSkrrng ;
			result = result || this.entityData.SaldoNorma != _originalData.SaldoNorma ;
			result = result || this.entityData.Kategori != _originalData.Kategori ;
			result = result || this.entityData.SubKategori != _originalData.SubKategori ;
			result = result || this.entityData.Info != _originalData.Info ;
			return result;
		}

        /// <summary>
        /// Get Original Entity.
        /// </summary>
		public TbAkPostNeraca GetOriginalEntity()
		{
			// With a snapshot, the original values are rebuilt into a new row through the factory
			// method. That row's state is whatever a fresh TbAkPostNeraca starts with, not the
			// state of this row.
			if (this._originalData != null)
		    {
				return TbAkPostNeraca.CreateTbAkPostNeraca(
				this._originalData.NoAkun,
				this._originalData.Nama,
				this._originalData.DebetKmrn,
				this._originalData.KreditKmrn,
				this._originalData.DebetSkrng,
				this._originalData.KreditSkrrng,
				this._originalData.SaldoNorma,
				this._originalData.Kategori,
				this._originalData.SubKategori,
				this._originalData.Info);
            }
			else
			{
				// With no snapshot, a copy of the current values and state is returned instead.
				return (TbAkPostNeraca)this.Clone();
			}
			
		}		
		#endregion
        
        #region Comparision Methods
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with the current <see cref="System.Object"/>.</param>
		/// <returns>
		/// true if the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>; otherwise, false.
		/// </returns>
		public override bool Equals(Object Object1)
		{
			// DBNull and objects of other types are never equal to a row. Equality is by value
			// across all ten columns, not by reference.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TbAkPostNeracaBase)
		    {
				return ValueEquals(this, (TbAkPostNeracaBase)Object1);
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// Null columns hash as an empty string, and decimals hash by their text. For example,
			// 10.0 and 10.00 compare equal under ValueEquals but give different text, so they can
			// hash differently. The columns are combined with XOR, so swapping equal values
			// between two string columns does not change the hash.
			return 			((NoAkun == null) ? String.Empty : NoAkun).GetHashCode() ^ 
			((Nama == null) ? String.Empty : Nama.ToString()).GetHashCode() ^ 
			((DebetKmrn == null) ? String.Empty : DebetKmrn.ToString()).GetHashCode() ^ 
			((KreditKmrn == null) ? String.Empty : KreditKmrn.ToString()).GetHashCode() ^ 
			((DebetSkrng == null) ? String.Empty : DebetSkrng.ToString()).GetHashCode() ^ 
			((KreditSkrrng == null) ? String.Empty : KreditSkrrng.ToString()).GetHashCode() ^ 
			((SaldoNorma == null) ? String.Empty : SaldoNorma.ToString()).GetHashCode() ^ 
			((Kategori == null) ? String.Empty : Kategori.ToString()).GetHashCode() ^ 
			((SubKategori == null) ? String.Empty : SubKategori.ToString()).GetHashCode() ^ 
			((Info == null) ? String.Empty : Info.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="TbAkPostNeracaBase"/> is equal to the current <see cref="TbAkPostNeracaBase"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="TbAkPostNeracaBase"/> to compare with the current <see cref="TbAkPostNeracaBase"/>.</param>
		/// <returns>
		/// true if the specified <see cref="TbAkPostNeracaBase"/> is equal to the current <see cref="System.Object"/>; otherwise, false.
		/// </returns>
		public virtual bool Equals(TbAkPostNeracaBase toObject)
		{
		    if (toObject == null)
		    {
				return false;
			}
			return TbAkPostNeracaBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="Object1">An object to compare with this instance.</param>
		/// <param name="Object2"></param>
		/// <returns>true or false</returns>
		public static bool ValueEquals(TbAkPostNeracaBase Object1, TbAkPostNeracaBase Object2)
		{
		    // Two null rows are equal. Exactly one null row is unequal, which is what the XOR test
		    // below checks.
		    if (Object1 == null && Object2 == null)
		    {
				return true;
			}
		    if (Object1 == null ^ Object2 == null)
		    {
				return false;
			}

			bool equal = true;
			// NoAkun is compared directly, with no separate null branch, because the string and
			// nullable operators already treat null consistently.
			if (Object1.NoAkun != Object2.NoAkun){ equal = false; }
			// For each of the remaining columns: both values set means compare them, exactly one
			// set means unequal, and both null means equal. Every column is checked even after a
			// mismatch is found, and the method returns the combined result.
			if (Object1.Nama != null && Object2.Nama != null)
			{
				if (Object1.Nama != Object2.Nama) { equal = false; }
			}
			else
			{
				if (Object1.Nama == null ^ Object2.Nama == null)
				{
					equal = false;
				}
			}
			if (Object1.DebetKmrn != null && Object2.DebetKmrn != null)
			{
				if (Object1.DebetKmrn != Object2.DebetKmrn) { equal = false; }
			}
			else
			{
				if (Object1.DebetKmrn == null ^ Object2.DebetKmrn == null)
				{
					equal = false;
				}
			}
			if (Object1.KreditKmrn != null && Object2.KreditKmrn != null)
			{
				if (Object1.KreditKmrn != Object2.KreditKmrn) { equal = false; }
			}
			else
			{
				if (Object1.KreditKmrn == null ^ Object2.KreditKmrn == null)
				{
					equal = false;
				}
			}
			if (Object1.DebetSkrng != null && Object2.DebetSkrng != null)
			{
				if (Object1.DebetSkrng != Object2.DebetSkrng) { equal = false; }
			}
			else
			{
				if (Object1.DebetSkrng == null ^ Object2.DebetSkrng == null)
				{
					equal = false;
				}
			}
			if (Object1.KreditSkrrng != null && Object2.KreditSkrrng != null)
			{
				if (Object1.KreditSkrrng != Object2.KreditSkrrng) { equal = false; }
			}
			else
			{
				if (Object1.KreditSkrrng == null ^ Object2.KreditSkrrng == null)
				{
					equal = false;
				}
			}
			if (Object1.SaldoNorma != null && Object2.SaldoNorma != null)
			{
				if (Object1.SaldoNorma != Object2.SaldoNorma) { equal = false; }
			}
			else
			{
				if (Object1.SaldoNorma == null ^ Object2.SaldoNorma == null)
				{
					equal = false;
				}
			}
			if (Object1.Kategori != null && Object2.Kategori != null)
			{
				if (Object1.Kategori != Object2.Kategori) { equal = false; }
			}
			else
			{
				if (Object1.Kategori == null ^ Object2.Kategori == null)
				{
					equal = false;
				}
			}
			if (Object1.SubKategori != null && Object2.SubKategori != null)
			{
				if (Object1.SubKategori != Object2.SubKategori) { equal = false; }
			}
			else
			{
				if (Object1.SubKategori == null ^ Object2.SubKategori == null)
				{
					equal = false;
				}
			}
			if (Object1.Info != null && Object2.Info != null)
			{
				if (Object1.Info != Object2.Info) { equal = false; }
			}
			else
			{
				if (Object1.Info == null ^ Object2.Info == null)
				{
					equal = false;
				}
			}
			return equal;
		}
		#endregion
        
        #region Component Designer Methods
		private ISite _site = null;

		/// <summary>
		/// The site where the component is hosted.
		/// </summary>
		[Browsable(false), XmlIgnore, SoapIgnore]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Occurs when the component is disposed of by a call to the Dispose method.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by this component.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent collection is released before Disposed is raised, so a disposed row no
			// longer reports changes to its list.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// When overridden in a derived class, releases the unmanaged resources used by the <see cref="TbAkPostNeracaBase"/> and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">
		/// true to release both managed and unmanaged resources; false to release only unmanaged resources.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the managed path, which is when disposing is true.
			if (disposing && Disposed != null)
			{	
				Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntityId<TbAkPostNeraca,TbAkPostNeracaKey> Members

        /// <summary>
        /// Gets or sets the EntityId property.
        /// </summary>
		[XmlIgnore]
		public virtual TbAkPostNeracaKey EntityId
		{
			get
            {
                // The key is created on first use and bound to this row. A key assigned from
                // outside is also pointed back at this row, unless it is null.
                if (_entityId == null)
                {
                    _entityId = new TbAkPostNeracaKey(this);
                }

                return _entityId;
            }
				            
			set
            {
                if (value != null)
                {
                    value.Entity = this;
                }
                _entityId = value;
			}
		}
        
        private TbAkPostNeracaKey _entityId;
        
        #endregion

        #region IEntityTracked Members

        /// <summary>
        /// Gets or sets the TrackingState property.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public override EntityState EntityState
        {
			// The state lives in the data store, so BeginEdit and CancelEdit back it up and
			// restore it together with the field values.
			get { return this.entityData.EntityState; }

            set { this.entityData.EntityState = value; }
        }

        [XmlIgnore]
        public override string EntityTrackingKey
        {
			get
			{
                // The key is built from NoAkun on first read and then cached. For NoAkun "1101"
                // the key is "TbAkPostNeraca|1101". Changing NoAkun later does not alter the
                // cached key unless the key is set directly.
                if (entityTrackingKey == null)
                    entityTrackingKey =  new StringBuilder("TbAkPostNeraca")
                    .Append("|").Append( NoAkun.ToString() ).ToString();
                return entityTrackingKey; }
                
			set
			{
			    // A null value is ignored, so once a key has been built or assigned it cannot be
			    // reset to null through this setter.
			    if (value != null)
                    entityTrackingKey = value;
			}
        }

        #endregion
        
		#region ToString Method
		/// <summary>
        /// Print out currents values for debugging purposes.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
		{
	        // The format string uses {10} for the line break, {11} for the runtime type and {12}
	        // for the error line. The error line is added only when Error is not empty.
	        return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{11}{10}- NoAkun: {0}{10}- Nama: {1}{10}- DebetKmrn: {2}{10}- KreditKmrn: {3}{10}- DebetSkrng: {4}{10}- KreditSkrrng: {5}{10}- SaldoNorma: {6}{10}- Kategori: {7}{10}- SubKategori: {8}{10}- Info: {9}{10}{12}" 
            
				, NoAkun == null ?  String.Empty : NoAkun.ToString()
				, Nama == null ?  String.Empty : Nama.ToString()
				, DebetKmrn == null ?  String.Empty : DebetKmrn.ToString()
				, KreditKmrn == null ?  String.Empty : KreditKmrn.ToString()
				, DebetSkrng == null ?  String.Empty : DebetSkrng.ToString()
				, KreditSkrrng == null ?  String.Empty : KreditSkrrng.ToString()
				, SaldoNorma == null ?  String.Empty : SaldoNorma.ToString()
				, Kategori == null ?  String.Empty : Kategori.ToString()
				, SubKategori == null ?  String.Empty : SubKategori.ToString()
				, Info == null ?  String.Empty : Info.ToString()
				, System.Environment.NewLine
				, this.GetType()
				, (this.Error.Length == 0) ? string.Empty : string.Format("- Error: {0}\n", this.Error)
			); 
		}
		#endregion
		
		#region Public Event Invocators
		/// <summary>
		/// Raised when the value of a property is about to change.
		/// </summary>
		/// <param name="column">The <see cref="TbAkPostNeracaColumn"/> of the property that is changing.</param>
		public virtual void OnColumnChanging(TbAkPostNeracaColumn column)
		{
		    // A null value is passed on, so handlers of this overload receive no old value.
		    this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raised when the value of a property has changed.
		/// </summary>
		/// <param name="column">The <see cref="TbAkPostNeracaColumn"/> of the property that is changed.</param>
		public virtual void OnColumnChanged(TbAkPostNeracaColumn column)
		{
		    // A null value is passed on, so handlers of this overload receive no new value.
		    this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raised when the value of a property is about to change.
		/// </summary>
		/// <param name="column">The <see cref="TbAkPostNeracaColumn"/> of the property that is changing.</param>
		/// <param name="value">The new value to be set on the property.</param>
		public virtual void OnColumnChanging(TbAkPostNeracaColumn column, object value)
		{
		    // Stop-tracking runs before the ColumnChanging handlers and ignores
		    // SuppressEntityEvents. Rows in the Added state are never dropped from the entity
		    // manager here, because they have no stored copy yet. Any other tracked row stops
		    // being tracked on its first edit unless TrackChangedEntities is on.
		    if ( IsEntityTracked && this.EntityState != EntityState.Added )
		    {
		        if (!EntityManager.TrackChangedEntities)
		        {
					EntityManager.StopTracking( entityTrackingKey ); 
                }
			}

			if ( !SuppressEntityEvents )
			{
				TbAkPostNeracaEventHandler handler = this.ColumnChanging;
				if ( handler != null )
				{
					handler(this, new TbAkPostNeracaEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raised when the value of a property has changed.
		/// </summary>
		/// <param name="column">The <see cref="TbAkPostNeracaColumn"/> of the property that is changed.</param>
		/// <param name="value">The new value of the property.</param>
		public virtual void OnColumnChanged(TbAkPostNeracaColumn column, object value)
		{
			if ( !SuppressEntityEvents )
			{
				TbAkPostNeracaEventHandler handler = this.ColumnChanged;
				if ( handler != null )
				{
					handler(this, new TbAkPostNeracaEventArgs(column, value));
				}
				// The parent collection is told only after the ColumnChanged handlers run, and
				// only when events are not suppressed. OnEntityChanged also stays quiet while an
				// IEditableObject edit is open.
				this.OnEntityChanged();
			}
		}
		#endregion	
		#region TbAkPostNeracaEntityData Class

		/// <summary>
		/// This Is Serializable Property Storage Class.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbAkPostNeracaEntityData : ICloneable, ICloneableEx
		{   
		    /// <summary>
		    /// Makes a deep copy of the object.
            /// Implementation of <see cref="ICloneable"/> interface.
		    /// </summary>
		    /// <returns>A Copy of the object.</returns>
			public object Clone()
			{
				// All fields are strings, nullable decimals or an enum, so copying each one is
				// enough to keep the copy independent of the original.
				TbAkPostNeracaEntityData _data = new TbAkPostNeracaEntityData();
		
				_data.NoAkun = this.NoAkun;
				_data.OriginalNoAkun = this.OriginalNoAkun;
				_data.Nama = this.Nama;
				_data.DebetKmrn = this.DebetKmrn;
				_data.KreditKmrn = this.KreditKmrn;
				_data.DebetSkrng = this.DebetSkrng;
				_data.KreditSkrrng = this.KreditSkrrng;
				_data.SaldoNorma = this.SaldoNorma;
				_data.Kategori = this.Kategori;
				_data.SubKategori = this.SubKategori;
				_data.Info = this.Info;
				_data.EntityState = this.EntityState;
			    return _data;
			}
			
			/// <summary>
		    /// Makes a deep copy of the object.
            /// Implementation of <see cref="ICloneableEx"/> interface.
		    /// </summary>
		    /// <param name="existingCopies">A IDictionary object that keeps track of existing copies to avoid circular references.</param>
		    /// <returns>A Copy of the object.</returns>
			public object Clone(IDictionary existingCopies)
			{
			    // The dictionary is created when missing but never used, because nothing here can
			    // refer back to another object.
			    if (existingCopies == null) existingCopies = new Hashtable();
				TbAkPostNeracaEntityData _data = new TbAkPostNeracaEntityData();
		
				_data.NoAkun = this.NoAkun;
				_data.OriginalNoAkun = this.OriginalNoAkun;
				_data.Nama = this.Nama;
				_data.DebetKmrn = this.DebetKmrn;
				_data.KreditKmrn = this.KreditKmrn;
				_data.DebetSkrng = this.DebetSkrng;
				_data.KreditSkrrng = this.KreditSkrrng;
				_data.SaldoNorma = this.SaldoNorma;
				_data.Kategori = this.Kategori;
				_data.SubKategori = this.SubKategori;
				_data.Info = this.Info;
				_data.EntityState = this.EntityState;
			    return _data;
			}
			
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
         
			/// <summary>
			/// A new data store starts as Added, so every newly constructed row counts as an insert
			/// until its state is changed.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
            /// <summary>
			/// Current <see cref="TbAkPostNeraca"/> NoAkun.
			///</summary>
			public string NoAkun;
			/// <summary>
			/// Current <see cref="TbAkPostNeraca"/> Nama.
			///</summary>
			public string Nama = null;
			/// <summary>
			/// Current <see cref="TbAkPostNeraca"/> DebetKmrn.
			///</summary>
			public Decimal? DebetKmrn = null;
			/// <summary>
			/// Current <see cref="TbAkPostNeraca"/> KreditKmrn.
			///</summary>
			public Decimal? KreditKmrn = null;
			/// <summary>
			/// Current <see cref="TbAkPostNeraca"/> DebetSkrng.
			///</summary>
			public Decimal? DebetSkrng = null;
			/// <summary>
			/// Current <see cref="TbAkPostNeraca"/> KreditSkrrng.
			///</summary>
			public Decimal? KreditSkrrng = null;
			/// <summary>
			/// Current <see cref="TbAkPostNeraca"/> SaldoNorma.
			///</summary>
			public string SaldoNorma = null;
			/// <summary>
			/// Current <see cref="TbAkPostNeraca"/> Kategori.
			///</summary>
			public string Kategori = null;
			/// <summary>
			/// Current <see cref="TbAkPostNeraca"/> SubKategori.
			///</summary>
			public string SubKategori = null;
			/// <summary>
			/// Current <see cref="TbAkPostNeraca"/> Info.
			///</summary>
			public string Info = null;	
			/// <summary>
			/// Current <see cref="TbAkPostNeraca"/> NoAkun.
			///</summary>
			public string OriginalNoAkun = null;
		}
		#endregion
	
		#region Delegates
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event of a <see cref="TbAkPostNeraca"/>.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion

    }
#endregion
}
