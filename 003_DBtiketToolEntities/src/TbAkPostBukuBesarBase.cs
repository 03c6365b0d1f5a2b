#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Xml.Schema;

using DBtiketTool;
using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;

#endregion

namespace DBtiketTool.Entities
{
	/// <summary>
	/// This class is the base class for the TbAkPostBukuBesar class.
	/// </summary>	
	/// <remarks>
	/// This class is not intended to be used directly.  Please use the TbAkPostBukuBesar class.
	/// </remarks>
	[Serializable, CLSCompliant(true), DataObject]
	public abstract class TbAkPostBukuBesarBase : EntityBase, ITbAkPostBukuBesar, IEntityId<TbAkPostBukuBesarKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Data Struct


		[EditorBrowsable(EditorBrowsableState.Never), Serializable]
		protected internal class TbAkPostBukuBesarEntityData : ICloneable, ICloneableEx
		{
			#region Field Members
		
			public string NoAkun;
			public string OriginalNoAkun;
			public string Nama = null;
			public DateTime? Tanggal = null;
			public string NoBukti;
			public string OriginalNoBukti;
			public string Keterangan;
			public string OriginalKeterangan;
			public decimal Debet;
			public decimal OriginalDebet;
			public decimal Kredit;
			public decimal OriginalKredit;
			public string SubKategori = null;
			public string SaldoNormal = null;
			public int? JournalNum = null;
			public string Info = null;
			public decimal? Saldo = null;
			/// <summary>
			/// A new data holder starts as Added. Loaded rows must be set to Unchanged before edits
			/// can turn them into Changed.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
			
		#endregion
			
			#region Clone
			
			public object Clone()
			{
				TbAkPostBukuBesarEntityData _tmp = new TbAkPostBukuBesarEntityData();
				
				_tmp.NoAkun = this.NoAkun;
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.NoBukti = this.NoBukti;
				_tmp.OriginalNoBukti = this.OriginalNoBukti;
				_tmp.Keterangan = this.Keterangan;
				_tmp.OriginalKeterangan = this.OriginalKeterangan;
				_tmp.Debet = this.Debet;
				_tmp.OriginalDebet = this.OriginalDebet;
				_tmp.Kredit = this.Kredit;
				_tmp.OriginalKredit = this.OriginalKredit;
				_tmp.Nama = this.Nama;
				_tmp.Tanggal = this.Tanggal;
				_tmp.SubKategori = this.SubKategori;
				_tmp.SaldoNormal = this.SaldoNormal;
				_tmp.JournalNum = this.JournalNum;
				_tmp.Info = this.Info;
				_tmp.Saldo = this.Saldo;
				// The tracking state is copied with the values, so a restored backup or snapshot
				// keeps the Added, Changed or Unchanged state it had.
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				// The dictionary is created only so the method has the same behaviour as the
				// entity Clone overload; this data holder keeps no references that need cycle
				// tracking.
				if(existingCopies == null) existingCopies = new Hashtable();
				
				TbAkPostBukuBesarEntityData _tmp = new TbAkPostBukuBesarEntityData();
				
				_tmp.NoAkun = this.NoAkun;
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.NoBukti = this.NoBukti;
				_tmp.OriginalNoBukti = this.OriginalNoBukti;
				_tmp.Keterangan = this.Keterangan;
				_tmp.OriginalKeterangan = this.OriginalKeterangan;
				_tmp.Debet = this.Debet;
				_tmp.OriginalDebet = this.OriginalDebet;
				_tmp.Kredit = this.Kredit;
				_tmp.OriginalKredit = this.OriginalKredit;
				_tmp.Nama = this.Nama;
				_tmp.Tanggal = this.Tanggal;
				_tmp.SubKategori = this.SubKategori;
				_tmp.SaldoNormal = this.SaldoNormal;
				_tmp.JournalNum = this.JournalNum;
				_tmp.Info = this.Info;
				_tmp.Saldo = this.Saldo;
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			#endregion
			#region EntityState
			[
				XmlIgnore,
				Browsable(false)
			]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion EntityState
		}
		#endregion
		
		#region Variable Declarations
		TbAkPostBukuBesarEntityData entityData;
		TbAkPostBukuBesarEntityData _originalData;
		TbAkPostBukuBesarEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized] private TList<TbAkPostBukuBesar> parentCollection;
		[NonSerialized] private TbAkPostBukuBesarEventHandler onColumnChanging;		
		[NonSerialized] private TbAkPostBukuBesarEventHandler onColumnChanged;		
		[NonSerialized] private CancelAddNewEventHandler onCancelAddNew;		
 
		#endregion
		
		#region Events
	
		/// <summary>
		/// Occurs when a value is being changed for the specified column.
		/// See the <see cref="TbAkPostBukuBesarColumn"/> enum for a list of available columns.
		/// </summary>
		public event TbAkPostBukuBesarEventHandler ColumnChanging
		{
			// The accessors are synchronized, so subscribing from several threads cannot lose
			// handlers. Raising the event goes through a local copy and is not locked.
			[MethodImpl( MethodImplOptions.Synchronized )]
			add{ onColumnChanging += value;}
			[MethodImpl( MethodImplOptions.Synchronized )]
			remove{ onColumnChanging -= value;}
		}
		
		/// <summary>
		/// Occurs after a value has been changed for the specified column.
		/// See the <see cref="TbAkPostBukuBesarColumn"/> enum for a list of available columns.
		/// </summary>
		public event TbAkPostBukuBesarEventHandler ColumnChanged
		{
			[MethodImpl( MethodImplOptions.Synchronized )]
			add{ onColumnChanged += value;}
			[MethodImpl( MethodImplOptions.Synchronized )]
			remove{ onColumnChanged -= value;}
		}
		#endregion
		
		private bool inTxn = false;
		/// <summary>
		/// Initializes a new instance of the TbAkPostBukuBesarBase class.
		/// </summary>
		public TbAkPostBukuBesarBase()
		{
			this.entityData = new TbAkPostBukuBesarEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the TbAkPostBukuBesarBase class.
		/// </summary>
		public TbAkPostBukuBesarBase(string _noAkun, string _nama, DateTime? _tanggal, string _noBukti, string _keterangan, decimal _debet, decimal _kredit, string _subKategori, string _saldoNormal, int? _journalNum, string _info, decimal? _saldo)
		{
			this.entityData = new TbAkPostBukuBesarEntityData();
			backupData = null;

			this.NoAkun = _noAkun;
			this.Nama = _nama;
			this.Tanggal = _tanggal;
			this.NoBukti = _noBukti;
			this.Keterangan = _keterangan;
			this.Debet = _debet;
			this.Kredit = _kredit;
			this.SubKategori = _subKategori;
			this.SaldoNormal = _saldoNormal;
			this.JournalNum = _journalNum;
			this.Info = _info;
			this.Saldo = _saldo;
		}
		/// <summary>
		/// Creates a new <see cref="TbAkPostBukuBesar"/> instance.
		/// </summary>
		public static TbAkPostBukuBesar CreateTbAkPostBukuBesar(string _noAkun, string _nama, DateTime? _tanggal, string _noBukti, string _keterangan, decimal _debet, decimal _kredit, string _subKategori, string _saldoNormal, int? _journalNum, string _info, decimal? _saldo)
		{
			TbAkPostBukuBesar newTbAkPostBukuBesar = new TbAkPostBukuBesar();
			newTbAkPostBukuBesar.NoAkun = _noAkun;
			newTbAkPostBukuBesar.Nama = _nama;
			newTbAkPostBukuBesar.Tanggal = _tanggal;
			newTbAkPostBukuBesar.NoBukti = _noBukti;
			newTbAkPostBukuBesar.Keterangan = _keterangan;
			newTbAkPostBukuBesar.Debet = _debet;
			newTbAkPostBukuBesar.Kredit = _kredit;
			newTbAkPostBukuBesar.SubKategori = _subKategori;
			newTbAkPostBukuBesar.SaldoNormal = _saldoNormal;
			newTbAkPostBukuBesar.JournalNum = _journalNum;
			newTbAkPostBukuBesar.Info = _info;
			newTbAkPostBukuBesar.Saldo = _saldo;
			return newTbAkPostBukuBesar;
		}		

				
		#region Public MetaData Properties

		/// <value>This type is varchar and can store up to 50 characters.</value>
		[
		Description(""),
		DataObjectField(true, false, false, 50),
		Bindable(true)]
		public virtual string NoAkun
		{
			get
			{
				return entityData.NoAkun;
			}
			set
			{
				// An equal value returns early, so nothing fires and the state stays Unchanged.
				if(entityData.NoAkun == value)
					return;
				
				// The Changing event receives the old value and the Changed event below receives
				// the new one. NoAkun is part of the key, so the cached EntityId is updated
				// alongside it.
				OnColumnChanging(TbAkPostBukuBesarColumn.NoAkun, entityData.NoAkun);	
				entityData.NoAkun = value;
				EntityId.NoAkun = value;
				// Only Unchanged moves to Changed. An Added row stays Added, so it is still
				// inserted rather than updated.
				if(this.EntityState == EntityState.Unchanged)
				{
					entityData.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbAkPostBukuBesarColumn.NoAkun, entityData.NoAkun );
				
				OnPropertyChanged("NoAkun");
			}
		}
		
		/// <value>This type is varchar and can store up to 50 characters.</value>
		/// <remarks>
		/// This property provides access to the original database value of the column when the value is changed.
		/// A database record must be associated with this entity for this property to be set.
		/// </remarks>
		[Browsable(false)] 
		public virtual string OriginalNoAkun
		{
			get { return entityData.OriginalNoAkun; }
			set { entityData.OriginalNoAkun = value; }		
		}

		/// <value>This type is varchar and can store up to 50 characters.</value>
		[
		Description(""),
		DataObjectField(false, false, true, 50),
		Bindable(true)]
		public virtual string Nama
		{
			get
			{
				return entityData.Nama;
			}
			set
			{
				if(entityData.Nama == value)
					return;
				
				OnColumnChanging(TbAkPostBukuBesarColumn.Nama, entityData.Nama);	
				entityData.Nama = value;
				if(this.EntityState == EntityState.Unchanged)
				{
					entityData.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbAkPostBukuBesarColumn.Nama, entityData.Nama );
				
				OnPropertyChanged("Nama");
			}
		}

		/// <value>This type is datetime.</value>
		[
		Description(""),
		DataObjectField(false, false, true),
		Bindable(true)]
		public virtual DateTime? Tanggal
		{
			get
			{
				return entityData.Tanggal;
			}
			set
			{
				if(entityData.Tanggal == value)
					return;
				
				OnColumnChanging(TbAkPostBukuBesarColumn.Tanggal, entityData.Tanggal);	
				// DateTime? compares by value, so two null dates count as equal and cause no
				// event.
				entityData.Tanggal = value;
				if(this.EntityState == EntityState.Unchanged)
				{
					entityData.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbAkPostBukuBesarColumn.Tanggal, entityData.Tanggal );
				
				OnPropertyChanged("Tanggal");
			}
		}
		
		/// <value>This type is varchar and can store up to 50 characters.</value>
		[
		Description(""),
		DataObjectField(true, false, false, 50),
		Bindable(true)]
		public virtual string NoBukti
		{
			get
			{
				return entityData.NoBukti;
			}
			set
			{
				if(entityData.NoBukti == value)
					return;
				
				OnColumnChanging(TbAkPostBukuBesarColumn.NoBukti, entityData.NoBukti);	
				entityData.NoBukti = value;
				// NoBukti is a key column and is copied into EntityId as well.
				EntityId.NoBukti = value;
				if(this.EntityState == EntityState.Unchanged)
				{
					entityData.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbAkPostBukuBesarColumn.NoBukti, entityData.NoBukti );
				
				OnPropertyChanged("NoBukti");
			}
		}
		
		/// <value>This type is varchar and can store up to 50 characters.</value>
		/// <remarks>
		/// This property provides access to the original database value of the column when the value is changed.
		/// A database record must be associated with this entity for this property to be set.
		/// </remarks>
		[Browsable(false)] 
		public virtual string OriginalNoBukti
		{
			get { return entityData.OriginalNoBukti; }
			set { entityData.OriginalNoBukti = value; }		
		}

		/// <value>This type is varchar and can store up to 100 characters.</value>
		[
		Description(""),
		DataObjectField(true, false, false, 100),
		Bindable(true)]
		public virtual string Keterangan
		{
			get
			{
				return entityData.Keterangan;
			}
			set
			{
				if(entityData.Keterangan == value)
					return;
				
				OnColumnChanging(TbAkPostBukuBesarColumn.Keterangan, entityData.Keterangan);	
				entityData.Keterangan = value;
				// Keterangan belongs to the composite key, so the cached EntityId has to follow
				// it.
				EntityId.Keterangan = value;
				if(this.EntityState == EntityState.Unchanged)
				{
					entityData.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbAkPostBukuBesarColumn.Keterangan, entityData.Keterangan );
				
				OnPropertyChanged("Keterangan");
			}
		}
		
		/// <value>This type is varchar and can store up to 100 characters.</value>
		/// <remarks>
		/// This property provides access to the original database value of the column when the value is changed.
		/// A database record must be associated with this entity for this property to be set.
		/// </remarks>
		[Browsable(false)] 
		public virtual string OriginalKeterangan
		{
			get { return entityData.OriginalKeterangan; }
			set { entityData.OriginalKeterangan = value; }		
		}

		/// <value>This type is decimal.</value>
		[
		Description(""),
		DataObjectField(true, false, false),
		Bindable(true)]
		public virtual decimal Debet
		{
			get
			{
				return entityData.Debet;
			}
			set
			{
				if(entityData.Debet == value)
					return;
				
				OnColumnChanging(TbAkPostBukuBesarColumn.Debet, entityData.Debet);	
				entityData.Debet = value;
				// Debet is part of the composite key, so EntityId is kept in step.
				EntityId.Debet = value;
				if(this.EntityState == EntityState.Unchanged)
				{
					entityData.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbAkPostBukuBesarColumn.Debet, entityData.Debet );
				
				OnPropertyChanged("Debet");
			}
		}
		
		/// <value>This type is decimal.</value>
		/// <remarks>
		/// This property provides access to the original database value of the column when the value is changed.
		/// A database record must be associated with this entity for this property to be set.
		/// </remarks>
		[Browsable(false)] 
		public virtual decimal OriginalDebet
		{
			get { return entityData.OriginalDebet; }
			set { entityData.OriginalDebet = value; }		
		}

		/// <value>This type is decimal.</value>
		[
		Description(""),
		DataObjectField(true, false, false),
		Bindable(true)]
		public virtual decimal Kredit
		{
			get
			{
				return entityData.Kredit;
			}
			set
			{
				if(entityData.Kredit == value)
					return;
				
				OnColumnChanging(TbAkPostBukuBesarColumn.Kredit, entityData.Kredit);	
				entityData.Kredit = value;
				// Kredit is part of the composite key, so EntityId is kept in step.
				EntityId.Kredit = value;
				if(this.EntityState == EntityState.Unchanged)
				{
					entityData.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbAkPostBukuBesarColumn.Kredit, entityData.Kredit );
				
				OnPropertyChanged("Kredit");
			}
		}
		
		/// <value>This type is decimal.</value>
		/// <remarks>
		/// This property provides access to the original database value of the column when the value is changed.
		/// A database record must be associated with this entity for this property to be set.
		/// </remarks>
		[Browsable(false)] 
		public virtual decimal OriginalKredit
		{
			get { return entityData.OriginalKredit; }
			set { entityData.OriginalKredit = value; }		
		}

		/// <value>This type is varchar and can store up to 50 characters.</value>
		[
		Description(""),
		DataObjectField(false, false, true, 50),
		Bindable(true)]
		public virtual string SubKategori
		{
			get
			{
				return entityData.SubKategori;
			}
			set
			{
				if(entityData.SubKategori == value)
					return;
				
				OnColumnChanging(TbAkPostBukuBesarColumn.SubKategori, entityData.SubKategori);	
				entityData.SubKategori = value;
				if(this.EntityState == EntityState.Unchanged)
				{
					entityData.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbAkPostBukuBesarColumn.SubKategori, entityData.SubKategori );
				
				OnPropertyChanged("SubKategori");
			}
		}

		/// <value>This type is varchar and can store up to 50 characters.</value>
		[
		Description(""),
		DataObjectField(false, false, true, 50),
		Bindable(true)]
		public virtual string SaldoNormal
		{
			get
			{
				return entityData.SaldoNormal;
			}
			set
			{
				if(entityData.SaldoNormal == value)
					return;
				
				OnColumnChanging(TbAkPostBukuBesarColumn.SaldoNormal, entityData.SaldoNormal);	
				entityData.SaldoNormal = value;
				if(this.EntityState == EntityState.Unchanged)
				{
					entityData.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbAkPostBukuBesarColumn.SaldoNormal, entityData.SaldoNormal );
				
				OnPropertyChanged("SaldoNormal");
			}
		}

		/// <value>This type is int.</value>
		[
		Description(""),
		DataObjectField(false, false, true),
		Bindable(true)]
		public virtual int? JournalNum
		{
			get
			{
				return entityData.JournalNum;
			}
			set
			{
				if(entityData.JournalNum == value)
					return;
				
				OnColumnChanging(TbAkPostBukuBesarColumn.JournalNum, entityData.JournalNum);	
				entityData.JournalNum = value;
				if(this.EntityState == EntityState.Unchanged)
				{
					entityData.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbAkPostBukuBesarColumn.JournalNum, entityData.JournalNum );
				
				OnPropertyChanged("JournalNum");
			}
		}

		/// <value>This type is varchar and can store up to 50 characters.</value>
		[
		Description(""),
		DataObjectField(false, false, true, 50),
		Bindable(true)]
		public virtual string Info
		{
			get
			{
				return entityData.Info;
			}
			set
			{
				if(entityData.Info == value)
					return;
				
				OnColumnChanging(TbAkPostBukuBesarColumn.Info, entityData.Info);	
				entityData.Info = value;
				if(this.EntityState == EntityState.Unchanged)
				{
					entityData.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbAkPostBukuBesarColumn.Info, entityData.Info );
				
				OnPropertyChanged("Info");
			}
		}

		/// <value>This type is decimal.</value>
		[
		Description(""),
		DataObjectField(false, false, true),
		Bindable(true)]
		public virtual decimal? Saldo
		{
			get
			{
				return entityData.Saldo;
			}
			set
			{
				if(entityData.Saldo == value)
					return;
				
				OnColumnChanging(TbAkPostBukuBesarColumn.Saldo, entityData.Saldo);	
				entityData.Saldo = value;
				if(this.EntityState == EntityState.Unchanged)
				{
					entityData.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbAkPostBukuBesarColumn.Saldo, entityData.Saldo );
				
				OnPropertyChanged("Saldo");
			}
		}
		#endregion Public Properties
		
		
				
		#region Validation Code
			
		/// <summary>
		/// Adds a entity validation rule to the entity collection.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule
				(CommonRules.NotNull, 
					new ValidationRuleArgs("NoAkun", "No Akun"));
			ValidationRules.AddRule
				(CommonRules.StringMaxLength, 
					new CommonRules.MaxLengthRuleArgs("NoAkun", "No Akun", 50));
			ValidationRules.AddRule
				(CommonRules.StringMaxLength, 
					new CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
			ValidationRules.AddRule
				(CommonRules.NotNull, 
					new ValidationRuleArgs("NoBukti", "No Bukti"));
			ValidationRules.AddRule
				(CommonRules.StringMaxLength, 
					new CommonRules.MaxLengthRuleArgs("NoBukti", "No Bukti", 50));
			ValidationRules.AddRule
				(CommonRules.NotNull, 
					new ValidationRuleArgs("Keterangan", "Keterangan"));
			ValidationRules.AddRule
				(CommonRules.StringMaxLength, 
					new CommonRules.MaxLengthRuleArgs("Keterangan", "Keterangan", 100));
			ValidationRules.AddRule
				(CommonRules.StringMaxLength, 
					new CommonRules.MaxLengthRuleArgs("SubKategori", "Sub Kategori", 50));
			ValidationRules.AddRule
				(CommonRules.StringMaxLength, 
					new CommonRules.MaxLengthRuleArgs("SaldoNormal", "Saldo Normal", 50));
			ValidationRules.AddRule
				(CommonRules.StringMaxLength, 
					new CommonRules.MaxLengthRuleArgs("Info", "Info", 50));
		}
		#endregion
		
		#region Table Metadata

		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "TB_AK_PostBukuBesar"; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// The names are in property order, with the info column kept in its lowercase
				// form.
				return new String[]{
					"NoAkun",
					"Nama",
					"Tanggal",
					"NoBukti",
					"Keterangan",
					"Debet",
					"Kredit",
					"SubKategori",
					"SaldoNormal",
					"JournalNum",
					"info",
					"Saldo"};
			}
		}
			
		#endregion

		#region CancelAddNew	
		
		/// <summary>
		/// Occurs when the <see cref="OnCancelAddNew()"/> method is called.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			[MethodImpl( MethodImplOptions.Synchronized )]
			add{ onCancelAddNew += value;}
			
			[MethodImpl( MethodImplOptions.Synchronized )]
			remove{ onCancelAddNew -= value;}	
		}
		
		/// <summary>
		/// Allows derived classes to raise the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// No CancelAddNew is raised while events are suppressed.
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = onCancelAddNew;
				if(null != handler) handler(this, EventArgs.Empty);	
			}
		}
		#endregion
		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// The backup is taken only on the first BeginEdit. Nested BeginEdit calls from
				// data binding keep the first snapshot, so a single CancelEdit restores the state
				// from before the whole edit.
				this.backupData = entityData.Clone() as TbAkPostBukuBesarEntityData;
				this.inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// This swaps in the backup object itself, not a copy. The cached EntityId and the
				// tracking key are not restored with it.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				if(this.bindingIsNew) 
				{
					// A row that was added through binding and then cancelled is dropped from its
					// owning list. Outside a list it stays in memory with its pre-edit values.
					if(this.parentCollection != null) this.parentCollection.Remove(this as TbAkPostBukuBesar);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				this.backupData = null;
				// A commit with no changes leaves EntityState as it is. Only a dirty row is
				// promoted, to Added when new or to Changed when it was Unchanged.
				if(this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						// this is a new row that is being committed
						// so it needs to be Added when the Update() method is called on the data adapter
						this.entityData.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else 
					{
						if(this.entityData.EntityState == EntityState.Unchanged) this.entityData.EntityState = EntityState.Changed;
					}
				}
				// This is cleared on every commit, dirty or not, so a later CancelEdit never
				// removes a row that has already been committed.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		#endregion

		#region ParentCollection
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get {return this.parentCollection;}
			set
			{
				this.parentCollection = value as TList<TbAkPostBukuBesar>;
			}
		}
		#endregion

		#region OnEntityChanged
		private void OnEntityChanged()
		{
			// Collection notifications are held back during a binding edit and while events are
			// suppressed, so the list does not re-sort or refresh part way through an edit.
			if(SuppressEntityEvents || inTxn || this.parentCollection == null)
				return;
				
			this.parentCollection.EntityChanged(this as TbAkPostBukuBesar);
		}
		#endregion
		
										
		#region Copy Methods
		/// <summary>
		/// Create a copy of TbAkPostBukuBesar
		/// </summary>
		protected virtual TbAkPostBukuBesar Copy(IDictionary existingCopies)
		{
			if(null == existingCopies)
			{
				existingCopies = new Hashtable();
			}
		
			TbAkPostBukuBesar myCopy = new TbAkPostBukuBesar();
			// The copy is registered before its fields are filled. A reference cycle passed back
			// into Clone(existingCopies) can then find this copy and reuse it instead of recursing
			// forever. A second Copy of the same instance with the same dictionary throws, because
			// Hashtable.Add rejects a duplicate key.
			existingCopies.Add(this, myCopy);
			// Events stay off while the fields are copied. Otherwise every setter would raise
			// change events and would try to notify a parent collection the copy does not have.
			myCopy.SuppressEntityEvents = true;
			myCopy.NoAkun = this.NoAkun;
			myCopy.OriginalNoAkun = this.OriginalNoAkun;
			myCopy.Nama = this.Nama;
			myCopy.Tanggal = this.Tanggal;
			myCopy.NoBukti = this.NoBukti;
			myCopy.OriginalNoBukti = this.OriginalNoBukti;
			myCopy.Keterangan = this.Keterangan;
			myCopy.OriginalKeterangan = this.OriginalKeterangan;
			myCopy.Debet = this.Debet;
			myCopy.OriginalDebet = this.OriginalDebet;
			myCopy.Kredit = this.Kredit;
			myCopy.OriginalKredit = this.OriginalKredit;
			myCopy.SubKategori = this.SubKategori;
			myCopy.SaldoNormal = this.SaldoNormal;
			myCopy.JournalNum = this.JournalNum;
			myCopy.Info = this.Info;
			myCopy.Saldo = this.Saldo;
			// The state is copied last, because the setters above may move a fresh Added copy's
			// state. This line makes the copy's state match the source.
			myCopy.EntityState = this.EntityState;
			myCopy.SuppressEntityEvents = false;
			return myCopy;
		}

		/// <summary>
		/// Create a copy of this instance of TbAkPostBukuBesar
		/// </summary>
		public virtual TbAkPostBukuBesar Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// A static Clone method that can be used to clone any object implementing the ICloneable interface.
		/// </summary>
		/// <param name="x">The object to Clone.</param>
		/// <remarks>
		/// This method is particularly helpful for cloning child objects where you don't know the type of the child.
		/// In cases where you have a reference to a child without knowing it's type, you can use this method to
		/// Clone that child object.
		/// </remarks>
		/// <returns>An identical clone of the original object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			// Anything that is not ICloneable is rejected with NotSupportedException. A null
			// argument returns null instead of throwing.
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// A static Clone method that can be used to clone any object implementing the ICloneableEx interface.
		/// </summary>
		/// <param name="x">The object to Clone.</param>
		/// <remarks>
		/// This method is particularly helpful for cloning child objects where you don't know the type of the child.
		/// In cases where you have a reference to a child without knowing it's type, you can use this method to
		/// Clone that child object.
		/// </remarks>
		/// <returns>An identical clone of the original object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			
			// ICloneableEx is preferred so that shared references are passed through the copy map.
			// Plain ICloneable is used as the fallback.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Create a copy of this instance of TbAkPostBukuBesar
		/// </summary>
		public virtual TbAkPostBukuBesar DeepCopy()
		{
			return EntityHelper.Clone<TbAkPostBukuBesar>(this as TbAkPostBukuBesar);
		}
		#endregion Copy Methods
		#region Changed/Original Methods
		/// <summary>
		/// Cancels this instance of changes.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// CancelEdit has already restored the BeginEdit backup. That result is then replaced
			// by the accepted snapshot, or kept when nothing was ever accepted.
			if(null != this._originalData)
			{
			  entityData = this._originalData.Clone() as TbAkPostBukuBesarEntityData;
			}
		}

		/// <summary>
		/// Accepts this instance of changes.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// This takes a separate clone, so later edits to entityData do not alter the snapshot
			// that IsPropertyChanged, HasDataChanged and CancelChanges compare against.
			_originalData = entityData.Clone() as TbAkPostBukuBesarEntityData;
		}
		/// <summary>
		/// Determines whether the specified column value has been changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column value has been changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TbAkPostBukuBesarColumn column)
		{
			switch(column)
			{
				case TbAkPostBukuBesarColumn.NoAkun:
					// _originalData is set only by AcceptChanges. Before the first accept it is
					// null, so this and every case below throw NullReferenceException.
					return entityData.NoAkun != _originalData.NoAkun;
				case TbAkPostBukuBesarColumn.Nama:
					return entityData.Nama != _originalData.Nama;
				case TbAkPostBukuBesarColumn.Tanggal:
					return entityData.Tanggal != _originalData.Tanggal;
				case TbAkPostBukuBesarColumn.NoBukti:
					return entityData.NoBukti != _originalData.NoBukti;
				case TbAkPostBukuBesarColumn.Keterangan:
					return entityData.Keterangan != _originalData.Keterangan;
				case TbAkPostBukuBesarColumn.Debet:
					return entityData.Debet != _originalData.Debet;
				case TbAkPostBukuBesarColumn.Kredit:
					return entityData.Kredit != _originalData.Kredit;
				case TbAkPostBukuBesarColumn.SubKategori:
					return entityData.SubKategori != _originalData.SubKategori;
				case TbAkPostBukuBesarColumn.SaldoNormal:
					return entityData.SaldoNormal != _originalData.SaldoNormal;
				case TbAkPostBukuBesarColumn.JournalNum:
					return entityData.JournalNum != _originalData.JournalNum;
				case TbAkPostBukuBesarColumn.Info:
					return entityData.Info != _originalData.Info;
				case TbAkPostBukuBesarColumn.Saldo:
					return entityData.Saldo != _originalData.Saldo;
				default:
					return false;
			}
		}
		/// <summary>
		/// Determines whether the data in this instance has changed since being loaded or accepted.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if the data has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{			
			// This throws NullReferenceException until AcceptChanges has filled _originalData.
			// Because of ||, it stops comparing at the first column that differs.
			bool retVal = false;
			retVal = retVal || entityData.NoAkun != _originalData.NoAkun;
			retVal = retVal || entityData.Nama != _originalData.Nama;
			retVal = retVal || entityData.Tanggal != _originalData.Tanggal;
			retVal = retVal || entityData.NoBukti != _originalData.NoBukti;
			retVal = retVal || entityData.Keterangan != _originalData.Keterangan;
			retVal = retVal || entityData.Debet != _originalData.Debet;
			retVal = retVal || entityData.Kredit != _originalData.Kredit;
			retVal = retVal || entityData.SubKategori != _originalData.SubKategori;
			retVal = retVal || entityData.SaldoNormal != _originalData.SaldoNormal;
			retVal = retVal || entityData.JournalNum != _originalData.JournalNum;
			retVal = retVal || entityData.Info != _originalData.Info;
			retVal = retVal || entityData.Saldo != _originalData.Saldo;
			return retVal;
		}
		/// <summary>
		/// Gets the original TbAkPostBukuBesar entity.
		/// </summary>
		/// <returns>The original TbAkPostBukuBesar entity.</returns>
		public TbAkPostBukuBesar GetOriginalEntity()
		{
			// Before any AcceptChanges there is no snapshot, so this returns a copy of the current
			// values instead of the original ones.
			if(null != _originalData)
				return TbAkPostBukuBesar.CreateTbAkPostBukuBesar(_originalData.NoAkun, _originalData.Nama, _originalData.Tanggal, _originalData.NoBukti, _originalData.Keterangan, _originalData.Debet, _originalData.Kredit, _originalData.SubKategori, _originalData.SaldoNormal, _originalData.JournalNum, _originalData.Info, _originalData.Saldo);
			else
				return (TbAkPostBukuBesar)Clone();
		}
		#endregion
		#region Equality
		/// <summary>
		/// Indicates whether this instance and a specified object are equal.
		/// </summary>
		/// <param Name="Object1"></param>
		/// <returns>true if Object1 and this instance are the same type and represent the same value; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull counts as unequal rather than as null. Any subclass of this base can compare
			// equal to another when their column values match.
			if( Object1 == null || Object1 == System.DBNull.Value || !( Object1 is TbAkPostBukuBesarBase ) )
				return false;
			return TbAkPostBukuBesarBase.ValueEquals(this, (TbAkPostBukuBesarBase)Object1);
			
		}
	
		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override int GetHashCode()
		{
			// The nullable columns hash the
			// empty string when null, so a null and an empty string give the same hash; Equals
			// still tells them apart.
			return 						(entityData.NoAkun == null ? string.Empty : entityData.NoAkun).GetHashCode() 
   ^ (entityData.Nama == null ? string.Empty : entityData.Nama.ToString()).GetHashCode()
   ^ (!entityData.Tanggal.HasValue ? string.Empty : entityData.Tanggal.ToString()).GetHashCode()
						^ 						(entityData.NoBukti == null ? string.Empty : entityData.NoBukti).GetHashCode() 
						^ 						(entityData.Keterangan == null ? string.Empty : entityData.Keterangan).GetHashCode() 
						^ 						entityData.Debet.GetHashCode() 
						^ 						entityData.Kredit.GetHashCode() 
   ^ (entityData.SubKategori == null ? string.Empty : entityData.SubKategori.ToString()).GetHashCode()
   ^ (entityData.SaldoNormal == null ? string.Empty : entityData.SaldoNormal.ToString()).GetHashCode()
   ^ (!entityData.JournalNum.HasValue ? string.Empty : entityData.JournalNum.ToString()).GetHashCode()
   ^ (entityData.Info == null ? string.Empty : entityData.Info.ToString()).GetHashCode()
   ^ (!entityData.Saldo.HasValue ? string.Empty : entityData.Saldo.ToString()).GetHashCode()
			;
		}
		
		/// <summary>
		/// Gets a value indicating whether this instance is equal to the specified <see cref="TbAkPostBukuBesarBase"/>.
		/// </summary>
		/// <param name="toObject">A <see cref="TbAkPostBukuBesarBase"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if this instance is equal to the specified <see cref="TbAkPostBukuBesarBase"/>; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(TbAkPostBukuBesarBase toObject)
		{
			if( toObject == null)
				return false;
			return TbAkPostBukuBesarBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether the specified TbAkPostBukuBesarBase instances are considered equal.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns>true if Object1 is the same instance as Object2 or if both are null references or
		/// if Object1.Equals(Object2) returns true; otherwise, false.</returns>
		public static bool ValueEquals(TbAkPostBukuBesarBase Object1, TbAkPostBukuBesarBase Object2)
		{			
			// Both nulls are equal and one null is unequal. After these checks neither argument
			// can be null.
			if(Object1 == null && Object2 == null)    
				return true;
			if((Object1 == null && Object2 != null) || 
			   (Object1 != null && Object2 == null))
				return false;
				
			// Every column is checked, with no early exit. A single mismatch makes the whole
			// comparison false.
			bool equal = true;
			if(!(Object1 == null || Object2 == null))
			{
				if(Object1.NoAkun != Object2.NoAkun) equal = false;
				// Two nulls are equal, null against a value is unequal, and otherwise the strings
				// are compared by ordinal content.
				if((object)Object1.Nama!=null && (object)Object2.Nama!=null)
				{
					if(Object1.Nama != Object2.Nama)	equal = false;
				}
				else if(!((object)Object1.Nama==null && (object)Object2.Nama==null))
				{
					equal = false;
				}
				// Nullable columns follow the same rule: both null is equal and only one null is a
				// mismatch.
				if(Object1.Tanggal != null && Object2.Tanggal != null)
				{
					if(Object1.Tanggal != Object2.Tanggal)	equal = false;
				}
				else if(!(Object1.Tanggal == null && Object2.Tanggal == null))
				{
					equal = false;
				}
				if(Object1.NoBukti != Object2.NoBukti) equal = false;
				if(Object1.Keterangan != Object2.Keterangan) equal = false;
				// The decimal comparison is by numeric value, so 1.0 and 1.00 are equal here.
				// Their GetHashCode values are also equal.
				if(Object1.Debet != Object2.Debet) equal = false;
				if(Object1.Kredit != Object2.Kredit) equal = false;
				if((object)Object1.SubKategori!=null && (object)Object2.SubKategori!=null)
				{
					if(Object1.SubKategori != Object2.SubKategori)	equal = false;
				}
				else if(!((object)Object1.SubKategori==null && (object)Object2.SubKategori==null))
				{
					equal = false;
				}
				if((object)Object1.SaldoNormal!=null && (object)Object2.SaldoNormal!=null)
				{
					if(Object1.SaldoNormal != Object2.SaldoNormal)	equal = false;
				}
				else if(!((object)Object1.SaldoNormal==null && (object)Object2.SaldoNormal==null))
				{
					equal = false;
				}
				if(Object1.JournalNum != null && Object2.JournalNum != null)
				{
					if(Object1.JournalNum != Object2.JournalNum)	equal = false;
				}
				else if(!(Object1.JournalNum == null && Object2.JournalNum == null))
				{
					equal = false;
				}
				if((object)Object1.Info!=null && (object)Object2.Info!=null)
				{
					if(Object1.Info != Object2.Info)	equal = false;
				}
				else if(!((object)Object1.Info==null && (object)Object2.Info==null))
				{
					equal = false;
				}
				if(Object1.Saldo != null && Object2.Saldo != null)
				{
					if(Object1.Saldo != Object2.Saldo)	equal = false;
				}
				else if(!(Object1.Saldo == null && Object2.Saldo == null))
				{
					equal = false;
				}
			}	
			return equal;
		}
		#endregion
		#region IComponent
		[SoapIgnore]
		[XmlIgnore]
		[Browsable( false )]
		private ISite _site = null;
		
		[SoapIgnore]
		[XmlIgnore]
		[Browsable( false )]
		public ISite Site
		{
			get{ return _site; }
			set{ _site = value; }
		}
		
		[NonSerialized] private EventHandler onDisposed;		
		/// <summary>
		/// Occurs when this instance is disposed.
		/// </summary>
		public event EventHandler Disposed
		{
			[MethodImpl( MethodImplOptions.Synchronized )]
			add{ onDisposed += value;}
			
			[MethodImpl( MethodImplOptions.Synchronized )]
			remove{ onDisposed -= value;}	
		}
		
		/// <summary>
		/// Releases this instance and raises the Disposed event.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed is raised, so handlers cannot use this
			// entity to reach its list.
			this.parentCollection = null;

			Dispose(true);
			// There is no finalizer here. SuppressFinalize only stops one that a subclass might
			// add from running a second time.
			System.GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				// The handler is read into a local first, so a subscriber that removes itself
				// between the check and the call cannot cause a null invocation.
				EventHandler eh = onDisposed;
				if(null != eh) eh(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region EntityId
		
		/// <summary>
		/// Gets or sets the EntityId for the object.
		/// </summary>
		[XmlIgnore]
		public virtual TbAkPostBukuBesarKey EntityId
		{
		 	get
		 	{
		 	   	// The key is created lazily from the current values. After that the key setters
		 	   	// copy changed columns into it.
		 	   	if (_entityId == null)
		 	   	{
		 	   		_entityId = new TbAkPostBukuBesarKey(this);
		 	   	}
		 	   	
				return _entityId;
		 	}
		 	set
		 	{
		 	    // An assigned key is pointed back at this entity. Assigning null makes the next
		 	    // read build a new key from the current values.
		 	    if( value != null )
		 	        value.Entity = this;
		 	        
				_entityId = value;
		 	}
		}

		private TbAkPostBukuBesarKey _entityId;

		#endregion
		
		/// <summary>
		/// Gets or sets the entity state.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState;  }
			set { entityData.EntityState = value; }
		}

		#region EntityTrackingKey
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once from the identifying columns and then cached. Changing
				// NoAkun, NoBukti, Keterangan, Debet or Kredit afterwards does not rebuild it.
				// Reading it throws while NoAkun, NoBukti or Keterangan is null. Example: account
				// "1100", voucher "BK01", description "kas", debit 500 and credit 0 give
				// "TbAkPostBukuBesar|1100|BK01|kas|500|0".
				if(null == entityTrackingKey)
					entityTrackingKey = new System.Text.StringBuilder("TbAkPostBukuBesar")
						.Append("|").Append( this.NoAkun.ToString() )
						.Append("|").Append( this.NoBukti.ToString() )
						.Append("|").Append( this.Keterangan.ToString() )
						.Append("|").Append( this.Debet.ToString() )
						.Append("|").Append( this.Kredit.ToString() ).ToString();			
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key can be replaced but never
				// cleared through this setter.
				if(null != value)
					entityTrackingKey = value;
			}
		}
		#endregion

		#region To String Method

		#pragma warning disable 1591, 1570

		///<summary>
		/// Creates a string that represents this entity.
		///</summary>
		///<returns>A string that represents this entity.</returns>
		public override string ToString()
	  	{
			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;
			
	   		// The layout uses {12} as the line break, {13} for the type name at the top, and {14}
	   		// for the error text, which is added only when Error is not empty. Culture is
	   		// invariant, so decimals print with a period. Example: a debit of 1500.5 prints
	   		// "1500.5".
	   		return String.Format(
			culture,
			"{13}{12}- NoAkun: {0}{12}- Nama: {1}{12}- Tanggal: {2}{12}- NoBukti: {3}{12}- Keterangan: {4}{12}- Debet: {5}{12}- Kredit: {6}{12}- SubKategori: {7}{12}- SaldoNormal: {8}{12}- JournalNum: {9}{12}- Info: {10}{12}- Saldo: {11}{12}{14}", 
         		this.NoAkun, 
         		(this.Nama == null ? string.Empty : this.Nama.ToString()), 
         		(!this.Tanggal.HasValue ? string.Empty : this.Tanggal.ToString()), 
         		this.NoBukti, 
         		this.Keterangan, 
         		this.Debet, 
         		this.Kredit, 
         		(this.SubKategori == null ? string.Empty : this.SubKategori.ToString()), 
         		(this.SaldoNormal == null ? string.Empty : this.SaldoNormal.ToString()), 
         		(!this.JournalNum.HasValue ? string.Empty : this.JournalNum.ToString()), 
         		(this.Info == null ? string.Empty : this.Info.ToString()), 
         		(!this.Saldo.HasValue ? string.Empty : this.Saldo.ToString()), 
         		System.Environment.NewLine,
				this.GetType(),
				(this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error) )
			);
		}

		#pragma warning restore 1591

		#endregion

					
		#region OnColumnChanging and OnColumnChanged
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(TbAkPostBukuBesarColumn column)
		{
			// The single-argument overloads pass null as the value, so handlers cannot tell these
			// calls apart from a real change to null.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(TbAkPostBukuBesarColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(TbAkPostBukuBesarColumn column, object value)
		{
			// When the entity manager does not track changed entities, a tracked non-Added entity
			// stops being tracked on its first column change. This happens before the
			// event-suppression check, so it runs even while events are suppressed.
			if(IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);
			if (!SuppressEntityEvents)
			{
				TbAkPostBukuBesarEventHandler h = onColumnChanging;
				if (h != null)
					h(this, new TbAkPostBukuBesarEventArgs(column, value));
			}
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(TbAkPostBukuBesarColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{			
				TbAkPostBukuBesarEventHandler h = onColumnChanged;
			
				if(h != null)
					h(this, new TbAkPostBukuBesarEventArgs(column, value));
					
				// The parent collection is notified only after the Changed handlers have run. It
				// is skipped whenever events are suppressed.
				OnEntityChanged();
			}
		}
		#endregion

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
}
