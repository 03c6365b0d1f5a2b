using System;
using System.Data;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;

using DBtiketTool.Entities;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Entities
	{
	#region TbAkPostLabarugiNeracaBase Class

	/// <summary>
	/// Encapsulates the 'TB_AK_PostLabarugiNeraca' table
	/// </summary>
	/// <remarks></remarks>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract class TbAkPostLabarugiNeracaBase : EntityBase, ITbAkPostLabarugiNeraca, IEntityId<TbAkPostLabarugiNeracaKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region EntityData class

		/// <summary>
		/// This class is used to encapsulate all the properties associated with the 'TB_AK_PostLabarugiNeraca' table.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbAkPostLabarugiNeracaEntityData : ICloneable, ICloneableEx
		{
			public  string NoAkun;
			public  string OriginalNoAkun;
	
			#region ICloneable Members
	
			/// <summary>
			/// Copies every field, including EntityState; all members are strings, nullable
			/// decimals or the state value, so this field copy leaves the clone independent of the
			/// source.
			/// </summary>
			public object Clone()
			{
				TbAkPostLabarugiNeracaEntityData _tmp = new TbAkPostLabarugiNeracaEntityData();
				_tmp.NoAkun = this.NoAkun;
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.Nama = this.Nama;
				_tmp.NamaKategori = this.NamaKategori;
				_tmp.Debet = this.Debet;
				_tmp.Kredit = this.Kredit;
				_tmp.SaldoNormal = this.SaldoNormal;
				_tmp.Info = this.Info;
				_tmp.EntityState = this.EntityState;
				
#pragma warning disable 618
				return _tmp;
#pragma warning restore 618
			}

			public object Clone(System.Collections.IDictionary existingCopies)
			{
				// Created only so the signature matches ICloneableEx; this data block holds no
				// references that need cycle tracking, so the dictionary is not consulted.
				if (existingCopies == null)
					existingCopies = new System.Collections.Hashtable();
				
				TbAkPostLabarugiNeracaEntityData _tmp = new TbAkPostLabarugiNeracaEntityData();
				_tmp.NoAkun = this.NoAkun;
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.Nama = this.Nama;
				_tmp.NamaKategori = this.NamaKategori;
				_tmp.Debet = this.Debet;
				_tmp.Kredit = this.Kredit;
				_tmp.SaldoNormal = this.SaldoNormal;
				_tmp.Info = this.Info;
				_tmp.EntityState = this.EntityState;
				
#pragma warning disable 618
				return _tmp;
#pragma warning restore 618
			}
			
			#endregion
			
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				// EntityState lives in the data block rather than on the entity, so Clone,
				// BeginEdit snapshots and CancelEdit carry the state along with the values.
				get { return currentEntityState;  }
				set { currentEntityState = value; }
			}
			
			/// <summary>
			/// A fresh data block starts as Added, so a newly constructed entity counts as a new
			/// row until AcceptChanges or a loader changes it.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
public  string Nama = null; 
			
			
			
			public  string NamaKategori = null; 
			
			
			
			public  decimal? Debet = null; 
			
			
			
			public  decimal? Kredit = null; 
			
			
			
			public  string SaldoNormal = null; 
			
			
			
			public  string Info = null; 
	

			public TbAkPostLabarugiNeracaEntityData()
			{}
		}
		#endregion
		
		#region Variable Declarations
		private TbAkPostLabarugiNeracaEntityData entityData;
		private TbAkPostLabarugiNeracaEntityData _originalData;
		private TbAkPostLabarugiNeracaEntityData backupData;

		// Key and EntityState used when P/U/D (persistence made easy) is used
		private string entityTrackingKey;

		// Parent table
		[NonSerialized]
		private TList<TbAkPostLabarugiNeraca> parentCollection;

		// Primary key(s)
		TbAkPostLabarugiNeracaKey _entityId;
		#endregion

		private bool inTxn = false;

		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		#region Event
		/// <summary>
		/// The ColumnChanging event that can be used to track changes at the column level.
		/// </summary>
		[field:NonSerialized]
		public event TbAkPostLabarugiNeracaEventHandler ColumnChanging;

		/// <summary>
		/// The ColumnChanged event that can be used to track changes at the column level.
		/// </summary>
		[field:NonSerialized]
		public event TbAkPostLabarugiNeracaEventHandler ColumnChanged;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPostLabarugiNeracaBase"/> class.
		/// </summary>
		public TbAkPostLabarugiNeracaBase()
		{
			// backupData stays null until BeginEdit; it is only meaningful while inTxn is true.
			entityData = new TbAkPostLabarugiNeracaEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPostLabarugiNeracaBase"/> class.
		/// </summary>
		public TbAkPostLabarugiNeracaBase(string _noAkun, string _nama, string _namaKategori, decimal? _debet, decimal? _kredit, string _saldoNormal, string _info)
		{
			// Properties are set through their setters, so each assignment raises column and
			// property events and keeps EntityId in step with NoAkun.
			entityData = new TbAkPostLabarugiNeracaEntityData();
			backupData = null;
			NoAkun = _noAkun;
			Nama = _nama;
			NamaKategori = _namaKategori;
			Debet = _debet;
			Kredit = _kredit;
			SaldoNormal = _saldoNormal;
			Info = _info;
		}
		
		/// <summary>
		/// Builds the derived TbAkPostLabarugiNeraca type through its public setters, so the result
		/// starts in the Added state and raises no events for anyone yet.
		/// </summary>
		public static TbAkPostLabarugiNeraca CreateTbAkPostLabarugiNeraca(string _noAkun, string _nama, string _namaKategori, decimal? _debet, decimal? _kredit, string _saldoNormal, string _info)
		{
			TbAkPostLabarugiNeraca newTbAkPostLabarugiNeraca = new TbAkPostLabarugiNeraca();
			newTbAkPostLabarugiNeraca.NoAkun = _noAkun;
			newTbAkPostLabarugiNeraca.Nama = _nama;
			newTbAkPostLabarugiNeraca.NamaKategori = _namaKategori;
			newTbAkPostLabarugiNeraca.Debet = _debet;
			newTbAkPostLabarugiNeraca.Kredit = _kredit;
			newTbAkPostLabarugiNeraca.SaldoNormal = _saldoNormal;
			newTbAkPostLabarugiNeraca.Info = _info;
			return newTbAkPostLabarugiNeraca;
		}

		#endregion // End of Constructors
		
		#region Public Properties
		
		/// <summary></summary>
		[Bindable(true)]
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		public virtual string NoAkun
		{
			get
			{return entityData.NoAkun; }
			
			set
			{
				// Assigning the current value returns early, so no events fire and the state is
				// not marked Changed.
				if (entityData.NoAkun == value)
					return;

				// The changing event receives the old value, while the changed event below
				// receives the new one.
				OnColumnChanging(TbAkPostLabarugiNeracaColumn.NoAkun, entityData.NoAkun);

				entityData.NoAkun = value;
// Keeps the primary key object in step with the account number, so EntityId always reports the
// current NoAkun rather than the value it was created with.
EntityId.NoAkun = value;
				
				// Only Unchanged moves to Changed; an Added row stays Added so it is still
				// inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbAkPostLabarugiNeracaColumn.NoAkun, entityData.NoAkun);
				OnPropertyChanged("NoAkun");
			}
		}

		/// <summary></summary>
		[Browsable(false)]
		public virtual string OriginalNoAkun
		{
			get { return entityData.OriginalNoAkun; }
			set { entityData.OriginalNoAkun = value; }
		}

		/// <summary></summary>
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		public virtual string Nama
		{
			get
			{return entityData.Nama; }
			
			set
			{
				// Same pattern as NoAkun: no event or state change for an equal value, and Added
				// rows keep their state.
				if (entityData.Nama == value)
					return;

				OnColumnChanging(TbAkPostLabarugiNeracaColumn.Nama, entityData.Nama);
				entityData.Nama = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbAkPostLabarugiNeracaColumn.Nama, entityData.Nama);
				OnPropertyChanged("Nama");
			}
		}

		/// <summary></summary>
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		public virtual string NamaKategori
		{
			get
			{return entityData.NamaKategori; }
			
			set
			{
				if (entityData.NamaKategori == value)
					return;

				OnColumnChanging(TbAkPostLabarugiNeracaColumn.NamaKategori, entityData.NamaKategori);
				entityData.NamaKategori = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbAkPostLabarugiNeracaColumn.NamaKategori, entityData.NamaKategori);
				OnPropertyChanged("NamaKategori");
			}
		}

		/// <summary></summary>
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual decimal? Debet
		{
			get
			{return entityData.Debet; }
			
			set
			{
				// Nullable decimal equality treats two nulls as equal and null against any value
				// as different, so null to 0 counts as a change.
				if (entityData.Debet == value)
					return;

				OnColumnChanging(TbAkPostLabarugiNeracaColumn.Debet, entityData.Debet);
				entityData.Debet = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbAkPostLabarugiNeracaColumn.Debet, entityData.Debet);
				OnPropertyChanged("Debet");
			}
		}

		/// <summary></summary>
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual decimal? Kredit
		{
			get
			{return entityData.Kredit; }
			
			set
			{
				if (entityData.Kredit == value)
					return;

				OnColumnChanging(TbAkPostLabarugiNeracaColumn.Kredit, entityData.Kredit);
				entityData.Kredit = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbAkPostLabarugiNeracaColumn.Kredit, entityData.Kredit);
				OnPropertyChanged("Kredit");
			}
		}

		/// <summary></summary>
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		public virtual string SaldoNormal
		{
			get
			{return entityData.SaldoNormal; }
			
			set
			{
				if (entityData.SaldoNormal == value)
					return;

				OnColumnChanging(TbAkPostLabarugiNeracaColumn.SaldoNormal, entityData.SaldoNormal);
				entityData.SaldoNormal = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbAkPostLabarugiNeracaColumn.SaldoNormal, entityData.SaldoNormal);
				OnPropertyChanged("SaldoNormal");
			}
		}

		/// <summary></summary>
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		public virtual string Info
		{
			get
			{return entityData.Info; }
			
			set
			{
				if (entityData.Info == value)
					return;

				OnColumnChanging(TbAkPostLabarugiNeracaColumn.Info, entityData.Info);
				entityData.Info = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbAkPostLabarugiNeracaColumn.Info, entityData.Info);
				OnPropertyChanged("Info");
			}
		}
	
		#endregion

		#region Validation Methods
			
		/// <summary>
		/// Only NoAkun is required; the other text fields may be null but are limited to 50
		/// characters, matching the column sizes in DataObjectField. Debet and Kredit have no
		/// rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("NoAkun", "No Akun"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("NoAkun", "No Akun", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("NamaKategori", "Nama Kategori", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("SaldoNormal", "Saldo Normal", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Info", "Info", 50));
		}

		#region Attributes		
		/// <summary>
		/// Retrieves the name of the underlying data table in the data source.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "TB_AK_PostLabarugiNeraca"; }
		}

        [Browsable(false)]
        [XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[]
				{
					"NoAkun",
					"Nama",
					"NamaKategori",
					"Debet",
					"Kredit",
					"SaldoNormal",
					"info"
				};
			}
		}
		#endregion
		
		#endregion // End - Validation Methods
		
		#region Data Properties

		#region IEditableObject members
		
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public void OnCancelAddNew()
		{
		    // Handlers are not invoked while entity events are suppressed, as during Copy.
		    if (!SuppressEntityEvents)
		    {
		        CancelAddNewEventHandler handler = CancelAddNew;
		        if (handler != null)
		        {
		            handler(this, EventArgs.Empty);
		        }
		    }
		}

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The snapshot is taken only on the first BeginEdit; nested BeginEdit calls from
				// data binding must not overwrite it, or CancelEdit would restore intermediate
				// values instead of the pre-edit ones.
				backupData = entityData.Clone() as TbAkPostLabarugiNeracaEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the whole data block, including EntityState, so a cancelled edit also
				// undoes the Unchanged to Changed transition made by the setters.
				entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row added by the binding list and then cancelled is removed from its
				// collection, since it never existed before the edit began.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TbAkPostLabarugiNeraca)this);
				}
			}
		}


		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				// A row new to the binding list is marked Added once, and then loses its new-row
				// status, so later edits take the Changed path.
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing was dirty, so a later cancel will not remove a row
				// that was already committed.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region ParentCollection
		[Browsable(false)]
		[XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<TbAkPostLabarugiNeraca>; }
		}
		#endregion
		
		#region EntityChanged

		private void OnEntityChanged()
		{
			// While a binding edit is open, the parent collection is not told about each
			// keystroke, and a detached entity has no one to notify.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as TbAkPostLabarugiNeraca);
			}
		}
		#endregion
		
		#region Copy Methods
		
		/// <summary>
		/// Creates a new <see cref="TbAkPostLabarugiNeraca"/> instance and copies the property values of this
		///  current instance into the new instance.
		/// </summary>
		/// <returns>A new <see cref="TbAkPostLabarugiNeraca"/> instance with a shallow copy of the property values of this current instance.</returns>
		protected virtual TbAkPostLabarugiNeraca Copy(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			
			TbAkPostLabarugiNeraca copy = new TbAkPostLabarugiNeraca();
			// The copy is registered before its fields are set, so a deep copy that reaches this
			// entity again through a reference cycle reuses this copy instead of recursing.
			existingCopies.Add(this, copy);
			// Suppressing events while filling the copy keeps its setters from raising column
			// events and from notifying a parent collection.
			copy.SuppressEntityEvents = true;
			copy.NoAkun = this.NoAkun;
			copy.OriginalNoAkun = this.OriginalNoAkun;
			copy.Nama = this.Nama;
			copy.NamaKategori = this.NamaKategori;
			copy.Debet = this.Debet;
			copy.Kredit = this.Kredit;
			copy.SaldoNormal = this.SaldoNormal;
			copy.Info = this.Info;
			// Set last because every setter above may move the state from Unchanged to Changed;
			// assigning it here gives the copy the same state as the source.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a new <see cref="TbAkPostLabarugiNeraca"/> instance and copies the property values of this
		/// current instance into the new instance.
		/// </summary>
		/// <returns>A new <see cref="TbAkPostLabarugiNeraca"/> instance with a shallow copy of the property values of this current instance.</returns>
		public virtual TbAkPostLabarugiNeraca Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new <see cref="TbAkPostLabarugiNeraca"/> instance and copies the property values of this
		/// current instance into the new instance.
		/// </summary>
		/// <returns>A new <see cref="TbAkPostLabarugiNeraca"/> instance with a shallow copy of the property values of this current instance.</returns>
		/// <remarks>
		/// This method implements the ICloneable.Clone method.
		/// </remarks>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new <see cref="TbAkPostLabarugiNeraca"/> instance and copies the property values of this current instance into the new instance.
		/// </summary>
		/// <param name="existingCopies">Tracks instances already copied in the process of making a deep copy.</param>
		/// <returns>A new <see cref="TbAkPostLabarugiNeraca"/> instance with a shallow copy of the property values of this current instance.</returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Makes a copy of the passed in object by calling its ICloneable.Clone method.
		/// </summary>
		/// <param name="x">Instance being copied.</param>
		/// <returns>Copy of the instance being copied.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
				
			if (x is ICloneable)
				return ((ICloneable) x).Clone();

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Makes a copy of the passed in object. If the object implements ICloneableEx, its Clone method
		/// with the existing copies is called; otherwise, if the object implements ICloneable,
		/// then the ICloneable.Clone method is called.
		/// </summary>
		/// <param name="x">Instance being copied.</param>
		/// <param name="existingCopies">Tracks instances already copied in the process of making a deep copy.</param>
		/// <returns>Copy of the instance being copied.</returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if(x == null)
				return null;
			
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			
			if (x is ICloneable)
				return ((ICloneable)x).Clone();

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Performs a full deep copy of this instance.
		/// </summary>
		/// <returns>A full deep copy of this instance.</returns>
		public virtual TbAkPostLabarugiNeraca DeepCopy()
		{
			return EntityHelper.Clone<TbAkPostLabarugiNeraca>(this as TbAkPostLabarugiNeraca);
		}
		#endregion // End - Copy Methods

		/// <summary>
		/// Rejects the changes made to this instance by restoring all
		/// properties back to their original values
		/// </summary>
		public override void CancelChanges()
		{
			// Cancel any pending edit
			((IEditableObject)this).CancelEdit();
			
			// With no original snapshot, nothing is restored and the current values are kept.
			if (_originalData != null)
			{
				entityData = (_originalData.Clone() as TbAkPostLabarugiNeracaEntityData);
			}
		}

		/// <summary>
		/// Accepts all the Current values of the properties.
		/// Then Copies these Current values to the Original values of the properties.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so it records the values as they stand
			// once the base has accepted them.
			base.AcceptChanges();
			_originalData = null;
			_originalData = (entityData.Clone() as TbAkPostLabarugiNeracaEntityData);
		}

		/// <summary>
		/// Tests whether the value for this TbAkPostLabarugiNeraca instance has changed from its underlying datasource value
		/// </summary>
		public bool IsPropertyChanged(TbAkPostLabarugiNeracaColumn column)
		{
			// Compares against the snapshot from the last AcceptChanges, so that snapshot has to
			// exist before this is called.
			switch (column)
			{
				case TbAkPostLabarugiNeracaColumn.NoAkun:
					return entityData.NoAkun != _originalData.NoAkun;
				case TbAkPostLabarugiNeracaColumn.Nama:
					return entityData.Nama != _originalData.Nama;
				case TbAkPostLabarugiNeracaColumn.NamaKategori:
					return entityData.NamaKategori != _originalData.NamaKategori;
				case TbAkPostLabarugiNeracaColumn.Debet:
					return entityData.Debet != _originalData.Debet;
				case TbAkPostLabarugiNeracaColumn.Kredit:
					return entityData.Kredit != _originalData.Kredit;
				case TbAkPostLabarugiNeracaColumn.SaldoNormal:
					return entityData.SaldoNormal != _originalData.SaldoNormal;
				case TbAkPostLabarugiNeracaColumn.Info:
					return entityData.Info != _originalData.Info;
                // Columns not listed here are reported as unchanged.
                default:
					return false;
            }
		}

		/// <summary>
		/// Tests whether the this instance's current property value differs from the original property value.
		/// </summary>
		public bool HasDataChanged()
		{
			// Each comparison short-circuits once a difference is found; for example a changed
			// Nama skips the checks for the five fields after it.
			bool hasDataChanged = false;
			
			hasDataChanged = hasDataChanged || entityData.NoAkun != _originalData.NoAkun;
			hasDataChanged = hasDataChanged || entityData.Nama != _originalData.Nama;
			hasDataChanged = hasDataChanged || entityData.NamaKategori != _originalData.NamaKategori;
			hasDataChanged = hasDataChanged || entityData.Debet != _originalData.Debet;
			hasDataChanged = hasDataChanged || entityData.Kredit != _originalData.Kredit;
			hasDataChanged = hasDataChanged || entityData.SaldoNormal != _originalData.SaldoNormal;
			hasDataChanged = hasDataChanged || entityData.Info != _originalData.Info;
			return hasDataChanged;
		}

		/// <summary>
		/// Gets a TbAkPostLabarugiNeraca instance.
		/// </summary>
		/// <returns></returns>
		public TbAkPostLabarugiNeraca GetOriginalEntity()
		{
			// Without a snapshot there is no stored version, so a copy of the current values,
			// including its state, stands in for it.
			if (_originalData != null)
				return CreateTbAkPostLabarugiNeraca(_originalData.NoAkun, _originalData.Nama, _originalData.NamaKategori, _originalData.Debet, _originalData.Kredit, _originalData.SaldoNormal, _originalData.Info);
			else
				return (TbAkPostLabarugiNeraca)this.Clone();
		}
		
		#endregion
		
		#region Comparision
		
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly so a database null never compares equal to an entity.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TbAkPostLabarugiNeracaBase)
			{
				// use Value Equals
				return ValueEquals(this, (TbAkPostLabarugiNeracaBase) Object1);
			}
			else
			{
				return false;
			}
		}

		public override int GetHashCode()
		{ 
			// Null strings and null decimals both hash as the empty string, so a null field and an
			// empty-string field add the same term to the hash.
			return ((this.NoAkun == null) ? string.Empty : this.NoAkun).GetHashCode()^((this.Nama == null) ? string.Empty : this.Nama.ToString()).GetHashCode()^((this.NamaKategori == null) ? string.Empty : this.NamaKategori.ToString()).GetHashCode()^((!this.Debet.HasValue) ? string.Empty : this.Debet.ToString()).GetHashCode()^((!this.Kredit.HasValue) ? string.Empty : this.Kredit.ToString()).GetHashCode()^((this.SaldoNormal == null) ? string.Empty : this.SaldoNormal.ToString()).GetHashCode()^((this.Info == null) ? string.Empty : this.Info.ToString()).GetHashCode();
		}

		public virtual bool Equals(TbAkPostLabarugiNeracaBase toObject)
		{ 
			if (toObject == null)
			{
				return false;
			}
			//Value equals
			return ValueEquals(this, toObject);
		}

		///<summary>
		/// Compare two objects' values (instead of references)
		/// <param name="Object1">TbAkPostLabarugiNeraca object 1.</param>
		/// <param name="Object2">TbAkPostLabarugiNeraca object 2.</param>
		/// </summary>
		public static bool ValueEquals(TbAkPostLabarugiNeracaBase Object1, TbAkPostLabarugiNeracaBase Object2)
		{
			// either/both are null
			bool continueComparing = (Object1 != null || Object2 != null);
			// Two null references count as equal; exactly one null counts as unequal.
			if (!continueComparing) return true;

			//if only one is null, return false since the above didn't fail
			continueComparing = !(Object1 == null ^ Object2 == null);
			if (!continueComparing) return false;
			
			bool isEquals = true;

			// Every field is compared even after a mismatch; the result is the same, only the work
			// is not cut short.
			if (Object1.NoAkun != Object2.NoAkun)
				isEquals = false;

			// Both-null counts as equal and one-null as unequal, which is what the plain !=
			// operator already gives for strings and nullable decimals.
			if (Object1.Nama != null && Object2.Nama != null)
			{
				if (Object1.Nama != Object2.Nama)
					isEquals = false;
			}
			else if (Object1.Nama == null ^ Object2.Nama == null)
			{
				isEquals = false;
			}

			if (Object1.NamaKategori != null && Object2.NamaKategori != null)
			{
				if (Object1.NamaKategori != Object2.NamaKategori)
					isEquals = false;
			}
			else if (Object1.NamaKategori == null ^ Object2.NamaKategori == null)
			{
				isEquals = false;
			}

			if (Object1.Debet.HasValue && Object2.Debet.HasValue)
			{
				if (Object1.Debet != Object2.Debet)
					isEquals = false;
			}
			else if (Object1.Debet.HasValue ^ Object2.Debet.HasValue)
			{
				isEquals = false;
			}

			if (Object1.Kredit.HasValue && Object2.Kredit.HasValue)
			{
				if (Object1.Kredit != Object2.Kredit)
					isEquals = false;
			}
			else if (Object1.Kredit.HasValue ^ Object2.Kredit.HasValue)
			{
				isEquals = false;
			}

			if (Object1.SaldoNormal != null && Object2.SaldoNormal != null)
			{
				if (Object1.SaldoNormal != Object2.SaldoNormal)
					isEquals = false;
			}
			else if (Object1.SaldoNormal == null ^ Object2.SaldoNormal == null)
			{
				isEquals = false;
			}

			if (Object1.Info != null && Object2.Info != null)
			{
				if (Object1.Info != Object2.Info)
					isEquals = false;
			}
			else if (Object1.Info == null ^ Object2.Info == null)
			{
				isEquals = false;
			}

			return isEquals;
		}
		
		#endregion
		
		#region IDisposable Members
		
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by this component.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed is raised, so handlers see an entity
			// already detached from its collection.
			this.parentCollection = null;
			this.Dispose(true);
			// This object will be cleaned up by the Dispose method.
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing && Disposed != null)
				Disposed(this, EventArgs.Empty);
		}		
		#endregion
		
		#region EntityId
        [XmlIgnore]
		public virtual TbAkPostLabarugiNeracaKey EntityId
		{
			get
			{
				// Created lazily and bound to this entity, so the key reads NoAkun from the entity
				// it belongs to.
				if (_entityId == null)
				{
					_entityId = new TbAkPostLabarugiNeracaKey(this);
				}
				return _entityId; 
			}
			set
			{
				// Rebinds an assigned key to this entity; null clears it and the next read creates
				// a fresh key.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}		
		}
		#endregion
		
		#region EntityState Property
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion
		
		#region EntityTrackingKey 
		/// <summary>
		/// In most cases stays 'TbAkPostLabarugiNeraca|noAkun'
		/// </summary>
        [XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// Built once from NoAkun and then cached, so a later change to NoAkun does not
				// change the key; for account "110" the key is "TbAkPostLabarugiNeraca|110".
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TbAkPostLabarugiNeraca")
						.Append("|").Append( this.NoAkun.ToString() ).ToString();

				return entityTrackingKey; 
			}
			set 
			{
				// A null assignment is ignored, so the cached key can be replaced but never
				// cleared from outside.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString Method
		public override string ToString()
		{
			// Uses the invariant culture for the layout; the type name opens the text, each field
			// sits on its own line, and an error line is appended only when Error is non-empty.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{8}{7}- NoAkun: {0}{7}- Nama: {1}{7}- NamaKategori: {2}{7}- Debet: {3}{7}- Kredit: {4}{7}- SaldoNormal: {5}{7}- Info: {6}{7}{9}",
				this.NoAkun,
				(this.Nama == null) ? string.Empty : this.Nama.ToString(),
				(this.NamaKategori == null) ? string.Empty : this.NamaKategori.ToString(),
				(!this.Debet.HasValue) ? string.Empty : this.Debet.ToString(),
				(!this.Kredit.HasValue) ? string.Empty : this.Kredit.ToString(),
				(this.SaldoNormal == null) ? string.Empty : this.SaldoNormal.ToString(),
				(this.Info == null) ? string.Empty : this.Info.ToString(),
				System.Environment.NewLine,
				this.GetType(),
				(this.Error.Length == 0) ? string.Empty : string.Format("- Error: {0}\n", this.Error));
		}	
		#endregion
		
		#region OnColumnChanging / OnColumnChanged
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">Name of the Column</param>		
		public virtual void OnColumnChanging(TbAkPostLabarugiNeracaColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">Name of the Column</param>
		public virtual void OnColumnChanged(TbAkPostLabarugiNeracaColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the OnColumnChanging event.
		/// </summary>
		/// <param name="column">Name of the Column</param>
		/// <param name="value">Value of the column to be changed</param>		
		public virtual void OnColumnChanging(TbAkPostLabarugiNeracaColumn column, object value)
		{
			// A tracked entity that has already been saved stops being tracked on its first column
			// change when the manager is not set to track changed entities, so the tracking cache
			// no longer returns it as the stored row.
			if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
			
			if (! SuppressEntityEvents)
			{
				TbAkPostLabarugiNeracaEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new TbAkPostLabarugiNeracaEventArgs(column, value));
				}			
			}
		}

		/// <summary>
		/// Raises the OnColumnChanged event.
		/// </summary>
		/// <param name="column">Name of the Column</param>
		/// <param name="value">Value of the column to be changed</param>
		public virtual void OnColumnChanged(TbAkPostLabarugiNeracaColumn column, object value)
		{
			if (! SuppressEntityEvents)
			{
				TbAkPostLabarugiNeracaEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new TbAkPostLabarugiNeracaEventArgs(column, value));
				}
				// Notifying the parent collection happens only after ColumnChanged handlers have
				// run and only when events are not suppressed; OnEntityChanged also stays silent
				// while a binding edit is open.
				this.OnEntityChanged();
			}
		}
		#endregion
	}		
	#endregion

	#region TbAkPostLabarugiNeraca Class

	/// <summary>
	/// Encapsulates the 'TB_AK_PostLabarugiNeraca' table
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbAkPostLabarugiNeraca : TbAkPostLabarugiNeracaBase
	{
		/// <summary>
		/// Concrete type used by the factory, copy and binding code; all behaviour comes from the
		/// base class.
		/// </summary>
		public TbAkPostLabarugiNeraca() : base() {}
	}	
	#endregion
}
