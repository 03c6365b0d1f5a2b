using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Serialization;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// This class is the base class for the TbAkSaldoAwal and TbAkSaldoAwalEntity Class.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	[Serializable]
	public abstract class TbAkSaldoAwalBase : EntityBase , ITbAkSaldoAwal, IEntityId<TbAkSaldoAwalKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Hold the entity data.
		/// </summary>
		private TbAkSaldoAwalEntityData entityData;
		
		/// <summary>
		/// Hold the Original Data for concurrency check.
		/// </summary>
		private TbAkSaldoAwalEntityData _originalData; 

		/// <summary>
		/// Hold Temporary Data in a transaction.
		/// </summary>
		private TbAkSaldoAwalEntityData backupData;

		/// <summary>
		/// Used to track the Entity in Edit Mode.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// Hold the parent collection object.
		/// </summary>
		[NonSerialized]
		private TList<TbAkSaldoAwal> parentCollection;

		/// <summary>
		/// Indicates whether an edit transaction is in progress.
		/// </summary>
		private bool inTxn = false;
				
		#endregion 

		#region Events and Delegates
		[NonSerialized]
		private TbAkSaldoAwalEventHandler columnChangingHandler;
		
  		/// <summary>
		/// Occurs when the value for a TbAkSaldoAwal column value is changing.
		/// </summary>
		/// <remarks>
		/// 	View the <see cref="TbAkSaldoAwalEventHandler"/> delegate for the list of event methods.
		/// </remarks>
		public event TbAkSaldoAwalEventHandler ColumnChanging
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				columnChangingHandler = (TbAkSaldoAwalEventHandler) System.Delegate.Combine(columnChangingHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				columnChangingHandler = (TbAkSaldoAwalEventHandler) System.Delegate.Remove(columnChangingHandler, value); 
			}
		}
   		
  		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">One of <see cref="TbAkSaldoAwalColumn"/> enumeration values.</param>
		/// <remarks>You can override the <c>"OnColumnChanging"</c> method if you want to halt the process of firing this event.</remarks>
		public virtual void OnColumnChanging(TbAkSaldoAwalColumn column)
		{
			OnColumnChanging(column, null);
		}

   		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">One of the <see cref="TbAkSaldoAwalColumn"/> enumeration values.</param>
		/// <param name="value">The new value to be assigned to the column.</param>
		/// <remarks>You can override the <c>"OnColumnChanging"</c> method if you want to halt the process of firing this event.</remarks>
		public virtual void OnColumnChanging(TbAkSaldoAwalColumn column, Object value)
		{
			// While a row that is not newly added begins to change, it is dropped from the entity
			// tracker unless the manager is set to keep tracking changed entities; this runs even
			// when entity events are suppressed.
			if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			if (!SuppressEntityEvents)
			{
				TbAkSaldoAwalEventHandler handler = columnChangingHandler;
				if(handler != null)
				{	
					handler(this, new TbAkSaldoAwalEventArgs(column, value));
				}
			}
		}
		
  		[NonSerialized]
		private TbAkSaldoAwalEventHandler columnChangedHandler;
		
  		/// <summary>
		/// Occurs after the value for a TbAkSaldoAwal column value has changed.
		/// </summary>
		/// <remarks>
		/// 	View the <see cref="TbAkSaldoAwalEventHandler"/> delegate method for the list of event methods.
		/// </remarks>
		public event TbAkSaldoAwalEventHandler ColumnChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				columnChangedHandler = (TbAkSaldoAwalEventHandler) System.Delegate.Combine(columnChangedHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				columnChangedHandler = (TbAkSaldoAwalEventHandler) System.Delegate.Remove(columnChangedHandler, value); 
			}
		}
		
  		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">One of the <see cref="TbAkSaldoAwalColumn"/> enumeration values.</param>
		/// <remarks>You can override the <c>"OnColumnChanged"</c> method if you want to halt the process of firing this event.</remarks>
		public virtual void OnColumnChanged(TbAkSaldoAwalColumn column)
		{
			OnColumnChanged(column, null);
		}
		
   		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">One of the <see cref="TbAkSaldoAwalColumn"/> enumeration values.</param>
		/// <param name="value">The new value to be assigned to the column.</param>
		/// <remarks>You can override the <c>"OnColumnChanged"</c> method if you want to halt the process of firing this event.</remarks>
		public virtual void OnColumnChanged(TbAkSaldoAwalColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TbAkSaldoAwalEventHandler handler = columnChangedHandler;
				if(handler != null)
				{	
					handler(this, new TbAkSaldoAwalEventArgs(column, value));
				}

				// Forwarding to the parent collection happens only when events are not suppressed,
				// so suppressed setters such as those inside Copy never notify the list.
				OnEntityChanged();
			}
		} 
		#endregion
			
		#region	Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkSaldoAwalBase"/> class.
		/// </summary>
		public TbAkSaldoAwalBase()
		{			
			entityData = new TbAkSaldoAwalEntityData();
			backupData = null; 
		}
		
		/// <summary>
		/// Initializes a new instance of the TbAkSaldoAwal class.
		/// </summary>
		/// <param name="_noAkun">No Akun</param>
		/// <param name="_tanggal">Tanggal</param>
		/// <param name="_keterangan">Keterangan</param>
		/// <param name="_debet">Debet</param>
		/// <param name="_kredit">Kredit</param>
		/// <param name="_entryNum">Entry Num</param>
		/// <param name="_bulan">Bulan</param>
		/// <param name="_tahun">Tahun</param>
		public TbAkSaldoAwalBase(System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, System.Decimal? _debet, System.Decimal? _kredit, System.Int32? _entryNum, System.Int32? _bulan, System.Int32? _tahun)
		{
			entityData = new TbAkSaldoAwalEntityData();
			backupData = null; 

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
		/// Initializes a new instance of the <see cref="TbAkSaldoAwal"/> class.
		/// </summary>
		/// <remarks>This method is intended for Entity internal use only.  Do not attempt to use this method to create an TbAkSaldoAwal entity.
		/// You must use TbAkSaldoAwal.CreateTbAkSaldoAwal instead.</remarks>
		public static TbAkSaldoAwal CreateTbAkSaldoAwal(System.String _noAkun, System.DateTime _tanggal, System.String _keterangan, System.Decimal? _debet, System.Decimal? _kredit, System.Int32? _entryNum, System.Int32? _bulan, System.Int32? _tahun)
		{
			TbAkSaldoAwal newTbAkSaldoAwal = new TbAkSaldoAwal();
			newTbAkSaldoAwal.NoAkun = _noAkun;
			newTbAkSaldoAwal.Tanggal = _tanggal;
			newTbAkSaldoAwal.Keterangan = _keterangan;
			newTbAkSaldoAwal.Debet = _debet;
			newTbAkSaldoAwal.Kredit = _kredit;
			newTbAkSaldoAwal.EntryNum = _entryNum;
			newTbAkSaldoAwal.Bulan = _bulan;
			newTbAkSaldoAwal.Tahun = _tahun;
			return newTbAkSaldoAwal;
		}	
				
		#endregion

		#region Properties	
			
		///<summary>
		/// Gets or sets the NoAkun property. 
		/// Represents the database column NoAkun in the TB_AK_SaldoAwal table.
		/// </summary>
		/// <value>This property is required.</value>
		/// <remarks>
		/// <para>
		/// Character type: varchar
		/// </para>
		/// </remarks>
		[DataObjectField(true,false,false, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string NoAkun
		{
			get
			{
				return entityData.NoAkun;
			}
			
			set
			{
				// Assigning an equal value returns early, so no events fire and the entity state
				// is not touched.
				if (entityData.NoAkun == value)
				{
					return;
				}
				
				// The changing event carries the old value, while the changed event below carries
				// the new one, so handlers can compare the two.
				OnColumnChanging(TbAkSaldoAwalColumn.NoAkun, entityData.NoAkun);
				entityData.NoAkun = value;
				// The key object mirrors the key columns; without this line EntityId would keep
				// the old NoAkun after an edit and key lookups would miss the row.
				EntityId.NoAkun = value;

				// Only Unchanged moves to Changed; an Added row stays Added so it is still
				// inserted rather than updated.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkSaldoAwalColumn.NoAkun, entityData.NoAkun);								
				OnPropertyChanged("NoAkun");
				
			}
		}
		
		/// <summary>
		/// Gets or sets the original NoAkun.
		/// This property represents the original value of the NoAkun property.
		/// This property is used for concurrency check in the Store procedures for Update and Delete methods.
		/// </summary>
		[Browsable(false)]		
		public virtual string OriginalNoAkun
		{
			get { return entityData.OriginalNoAkun; }
			set { entityData.OriginalNoAkun = value; }
		}

		///<summary>
		/// Gets or sets the Tanggal property. 
		/// Represents the database column Tanggal in the TB_AK_SaldoAwal table.
		/// </summary>
		/// <value>This property is required.</value>
		/// <remarks>
		/// <para>
		/// Data Type: SmallDateTime
		/// </para>
		/// </remarks>
		[DataObjectField(true,false,false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime Tanggal
		{
			get
			{
				return entityData.Tanggal;
			}
			
			set
			{
				if (entityData.Tanggal == value)
				{
					return;
				}
				
				OnColumnChanging(TbAkSaldoAwalColumn.Tanggal, entityData.Tanggal);
				entityData.Tanggal = value;
				// Tanggal is part of the key, so EntityId is kept in step just as for NoAkun.
				EntityId.Tanggal = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkSaldoAwalColumn.Tanggal, entityData.Tanggal);								
				OnPropertyChanged("Tanggal");
				
			}
		}
		
		/// <summary>
		/// Gets or sets the original Tanggal.
		/// This property represents the original value of the Tanggal property.
		/// This property is used for concurrency check in the Store procedures for Update and Delete methods.
		/// </summary>
		[Browsable(false)]		
		public virtual DateTime OriginalTanggal
		{
			get { return entityData.OriginalTanggal; }
			set { entityData.OriginalTanggal = value; }
		}

		///<summary>
		/// Gets or sets the Keterangan property. 
		/// Represents the database column Keterangan in the TB_AK_SaldoAwal table.
		/// </summary>
		/// <value>This property is required.</value>
		/// <remarks>
		/// <para>
		/// Character type: varchar
		/// </para>
		/// </remarks>
		[DataObjectField(true,false,false, 100)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Keterangan
		{
			get
			{
				return entityData.Keterangan;
			}
			
			set
			{
				if (entityData.Keterangan == value)
				{
					return;
				}
				
				OnColumnChanging(TbAkSaldoAwalColumn.Keterangan, entityData.Keterangan);
				entityData.Keterangan = value;
				// Keterangan is also a key column and must be copied into EntityId here.
				EntityId.Keterangan = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkSaldoAwalColumn.Keterangan, entityData.Keterangan);								
				OnPropertyChanged("Keterangan");
				
			}
		}
		
		/// <summary>
		/// Gets or sets the original Keterangan.
		/// This property represents the original value of the Keterangan property.
		/// This property is used for concurrency check in the Store procedures for Update and Delete methods.
		/// </summary>
		[Browsable(false)]		
		public virtual string OriginalKeterangan
		{
			get { return entityData.OriginalKeterangan; }
			set { entityData.OriginalKeterangan = value; }
		}

		///<summary>
		/// Gets or sets the Debet property. 
		/// Represents the database column Debet in the TB_AK_SaldoAwal table.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Data Type: Money
		/// </para>
		/// <para>
		/// Db Default Value: ((0)
		/// </para>
		/// </remarks>
		[DataObjectField(false,false,true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal? Debet
		{
			get
			{
				return entityData.Debet;
			}
			
			set
			{
				// Nullable comparison: null equals null, and null never equals a value, so setting
				// null to null is a no-op.
				if (entityData.Debet == value)
				{
					return;
				}
				
				// Debet, Kredit, EntryNum, Bulan and Tahun are not key columns, so their setters
				// leave EntityId alone.
				OnColumnChanging(TbAkSaldoAwalColumn.Debet, entityData.Debet);
				entityData.Debet = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkSaldoAwalColumn.Debet, entityData.Debet);								
				OnPropertyChanged("Debet");
				
			}
		}
		///<summary>
		/// Gets or sets the Kredit property. 
		/// Represents the database column Kredit in the TB_AK_SaldoAwal table.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Data Type: Money
		/// </para>
		/// <para>
		/// Db Default Value: ((0)
		/// </para>
		/// </remarks>
		[DataObjectField(false,false,true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal? Kredit
		{
			get
			{
				return entityData.Kredit;
			}
			
			set
			{
				if (entityData.Kredit == value)
				{
					return;
				}
				
				OnColumnChanging(TbAkSaldoAwalColumn.Kredit, entityData.Kredit);
				entityData.Kredit = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkSaldoAwalColumn.Kredit, entityData.Kredit);								
				OnPropertyChanged("Kredit");
				
			}
		}
		///<summary>
		/// Gets or sets the EntryNum property. 
		/// Represents the database column EntryNum in the TB_AK_SaldoAwal table.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Data Type: Int
		/// </para>
		/// <para>
		/// Db Default Value: ((0.0)
		/// </para>
		/// </remarks>
		[DataObjectField(false,false,true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? EntryNum
		{
			get
			{
				return entityData.EntryNum;
			}
			
			set
			{
				if (entityData.EntryNum == value)
				{
					return;
				}
				
				OnColumnChanging(TbAkSaldoAwalColumn.EntryNum, entityData.EntryNum);
				entityData.EntryNum = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkSaldoAwalColumn.EntryNum, entityData.EntryNum);								
				OnPropertyChanged("EntryNum");
				
			}
		}
		///<summary>
		/// Gets or sets the Bulan property. 
		/// Represents the database column Bulan in the TB_AK_SaldoAwal table.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Data Type: Int
		/// </para>
		/// <para>
		/// Db Default Value: ((0.0)
		/// </para>
		/// </remarks>
		[DataObjectField(false,false,true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? Bulan
		{
			get
			{
				return entityData.Bulan;
			}
			
			set
			{
				if (entityData.Bulan == value)
				{
					return;
				}
				
				OnColumnChanging(TbAkSaldoAwalColumn.Bulan, entityData.Bulan);
				entityData.Bulan = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkSaldoAwalColumn.Bulan, entityData.Bulan);								
				OnPropertyChanged("Bulan");
				
			}
		}
		///<summary>
		/// Gets or sets the Tahun property. 
		/// Represents the database column Tahun in the TB_AK_SaldoAwal table.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Data Type: Int
		/// </para>
		/// <para>
		/// Db Default Value: ((0.0)
		/// </para>
		/// </remarks>
		[DataObjectField(false,false,true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? Tahun
		{
			get
			{
				return entityData.Tahun;
			}
			
			set
			{
				if (entityData.Tahun == value)
				{
					return;
				}
				
				OnColumnChanging(TbAkSaldoAwalColumn.Tahun, entityData.Tahun);
				entityData.Tahun = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbAkSaldoAwalColumn.Tahun, entityData.Tahun);								
				OnPropertyChanged("Tahun");
				
			}
		}
		#endregion
		
		#region Source Based Properties
		
		#endregion

		#region Validation Rules
		/// <summary>
		/// Add Validation Rules
		/// </summary>
		protected override void AddValidationRules()
		{	
			// Only NoAkun and Keterangan are checked; the nullable money and integer columns have
			// no rules here.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoAkun","No Akun"));
				
			// Lengths 50 and 100 match the DataObjectField sizes declared on the properties.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoAkun", "No Akun", 50));
			
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Keterangan","Keterangan"));
				
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Keterangan", "Keterangan", 100));
			
		}
		#endregion

		#region Table Metadata
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "TB_AK_SaldoAwal"; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				return new string[]
				{
					"NoAkun"
					, "Tanggal"
					, "Keterangan"
					, "Debet"
					, "Kredit"
					, "EntryNum"
					, "Bulan"
					, "Tahun"
				};
			}
		}
		#endregion

		#region VirtualProperties	
		/// <summary>This method will raise the CancelAddNew event</summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = cancelAddNewHandler;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}			
			}
		}
		
		[NonSerialized]
		private CancelAddNewEventHandler cancelAddNewHandler;
		/// <summary>Occurs when the new call is cancelled.</summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				cancelAddNewHandler = (CancelAddNewEventHandler)Delegate.Combine(cancelAddNewHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				cancelAddNewHandler = (CancelAddNewEventHandler)Delegate.Remove(cancelAddNewHandler, value);
			}
		}
		
		/// <summary>
		/// Start the Editing transactions, keep a copy of the Original Data.
		/// </summary>
		void IEditableObject.BeginEdit()
		{		
			// A second BeginEdit during an open transaction is ignored, so the backup stays the
			// state from the first call.
			if (!inTxn)
			{
				// The backup is a field-by-field copy of entityData, so edits made during the
				// transaction do not reach it.
				backupData = entityData.Clone() as TbAkSaldoAwalEntityData;
			
				inTxn = true;
			}
		}

		/// <summary>
		/// Cancel the Editing transaction, revert back all changes.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup object itself becomes the live data; backupData is then cleared so a
				// later CancelEdit without BeginEdit does nothing.
				entityData = backupData;	
				backupData = null; 
				inTxn = false;
				// A row added through binding and then cancelled is removed from its parent list
				// instead of being kept as an empty new row.
				if (bindingIsNew)
				{
					if (this.parentCollection != null)
						parentCollection.Remove((TbAkSaldoAwal)this);	
				}		
			}
		}

		/// <summary>
		/// End the Edit transaction and keep all the changes.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// EndEdit only drops the backup; the edited values already live in entityData.
				backupData = null; // just discard the backup copy. 
				
				if (this.IsDirty)
				{
					// A binding-created row that was edited becomes Added so it will be inserted.
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
					{							
						this.EntityState = EntityState.Changed;
					}
				}
				// The new-row flag is cleared even when nothing changed, so a later CancelEdit
				// will not remove the row from the list.
				bindingIsNew = false;
				inTxn = false;
			}
		}


		///<summary>
		/// Gets or sets the ParentCollection.
		/// Not applicable to TbAkSaldoAwal. 
		/// Use this property to either get parent collection or to set the parentCollection.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]		
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<TbAkSaldoAwal>; }
		}

		/// <summary>
		/// Called from the OnColumnChanged method.
		/// Dispatches the changes to the parentCollection if it is not null.
		/// </summary>
		private void OnEntityChanged()
		{
			// Changes made inside an edit transaction are not pushed to the parent list until the
			// transaction ends, and events must not be suppressed.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as TbAkSaldoAwal);
            }
		}

		#endregion

		#region Fluent Methods
		/// <summary>
		/// Method for creating new instance.
		/// </summary>
		protected virtual TbAkSaldoAwal Copy(IDictionary existingCopies) 
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			TbAkSaldoAwal copy = new TbAkSaldoAwal();
			// The source is registered before any field is set, so in a graph of entities a second
			// reference to this row can reuse the copy already made; Add throws if this row is
			// already a key in the dictionary.
			existingCopies.Add(this, copy);
			// Events are suppressed so that filling the copy does not raise change events or alter
			// the tracker.
			copy.SuppressEntityEvents = true;
			// NoAkun, Tanggal and Keterangan go through setters, so the copy's EntityId is rebuilt
			// from its own values.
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
			// EntityState is copied last because the setters above may have set it; this makes the
			// copy carry the source's state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Method for creating new instance.
		/// </summary>
		public virtual TbAkSaldoAwal Copy() 
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Create a clone of the TbAkSaldoAwal instance. 
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Create a clone of the TbAkSaldoAwal instance. 
		/// </summary>
		/// <remarks>This is a deep copy method which uses the existingCopies to keep track of entity references 
		/// that have been copied already.
		/// <para>This allows us to traverse a complex graph of entities, copying complex objects.</para> 
		/// <para>Another good tutorial is at http://www.codeproject.com/csharp/cloneimpl.asp </para>
		/// </remarks>
		public object Clone(IDictionary existingCopies) { return this.Copy(existingCopies); }

		/// <summary>
		/// Returns Copy of the Object.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;

			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();			
			}

			// Only null or cloneable objects are accepted; anything else throws.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Makes the copy of the Object.
		/// <para>Another good tutorial is at http://www.codeproject.com/csharp/cloneimpl.asp </para>
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx is preferred so the shared copies dictionary is passed down; a plain
			// ICloneable falls back to Clone without it.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);			
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();			
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		///<summary>
		/// Create a deep copy of the TbAkSaldoAwal instance.
		///</summary>
		public virtual TbAkSaldoAwal DeepCopy()
		{
			#region DeepCopy Code
			
			return EntityHelper.Clone<TbAkSaldoAwal>(this as TbAkSaldoAwal);
			
			#endregion
		}
		#endregion
		
		#region revert
		/// <summary>
		/// Revert TbAkSaldoAwal to the last save point.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open edit transaction is ended first so its backup cannot later overwrite the
			// restored data.
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();
			// With no saved point, the current values are kept.
			
			if (_originalData != null)
			{
				// A copy of the saved point is used so further edits do not change _originalData.
				entityData = _originalData.Clone() as TbAkSaldoAwalEntityData; 
			}
		}
		#endregion

		#region AcceptChanges
		public override void AcceptChanges()
		{
			// The base class runs first; then the current values become the new point that
			// CancelChanges and the change checks compare against.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as TbAkSaldoAwalEntityData;
		}
		#endregion
		
		#region Comparision Methods
		/// <summary>
		/// Determines whether the specified column has been modified since it was last retrieved or saved.
		/// </summary>
		/// <param name="column">One of the <see cref="TbAkSaldoAwalColumn"/> enumeration values.</param>
		/// <returns>true if the specified column values has changed; otherwise, false.</returns>
		public bool IsPropertyChanged(TbAkSaldoAwalColumn column)
		{
			// A column value not listed below counts as unchanged.
			switch (column)
			{
				case TbAkSaldoAwalColumn.NoAkun:
                    // _originalData is only set by AcceptChanges; before that call these
                    // comparisons dereference null.
                    return this.entityData.NoAkun != _originalData.NoAkun;
				case TbAkSaldoAwalColumn.Tanggal:
                    return this.entityData.Tanggal != _originalData.Tanggal;
				case TbAkSaldoAwalColumn.Keterangan:
                    return this.entityData.Keterangan != _originalData.Keterangan;
				case TbAkSaldoAwalColumn.Debet:
                    return this.entityData.Debet != _originalData.Debet;
				case TbAkSaldoAwalColumn.Kredit:
                    return this.entityData.Kredit != _originalData.Kredit;
				case TbAkSaldoAwalColumn.EntryNum:
                    return this.entityData.EntryNum != _originalData.EntryNum;
				case TbAkSaldoAwalColumn.Bulan:
                    return this.entityData.Bulan != _originalData.Bulan;
				case TbAkSaldoAwalColumn.Tahun:
                    return this.entityData.Tahun != _originalData.Tahun;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether the specified TbAkSaldoAwal instance has been modified since it was last retrieved 
		/// or saved, by comparing current vs original values.
		/// </summary>
		/// <returns>true if any of the TbAkSaldoAwal instance properties has changed; otherwise, false.</returns>
		public bool HasDataChanged()
		{
			// The || short-circuits, so comparisons stop at the first column found changed.
			bool changed = false;
			
			changed = changed || this.entityData.NoAkun != _originalData.NoAkun; 
			
			changed = changed || this.entityData.Tanggal != _originalData.Tanggal; 
			
			changed = changed || this.entityData.Keterangan != _originalData.Keterangan; 
			
			changed = changed || this.entityData.Debet != _originalData.Debet; 
			
			changed = changed || this.entityData.Kredit != _originalData.Kredit; 
			
			changed = changed || this.entityData.EntryNum != _originalData.EntryNum; 
			
			changed = changed || this.entityData.Bulan != _originalData.Bulan; 
			
			changed = changed || this.entityData.Tahun != _originalData.Tahun; 
			
			return changed;
		}

		public TbAkSaldoAwal GetOriginalEntity()
		{
			// The original row is rebuilt through the setters, so it starts in the Added state
			// rather than in the state this row had.
			if (_originalData != null)
				return CreateTbAkSaldoAwal(_originalData.NoAkun, _originalData.Tanggal, _originalData.Keterangan, _originalData.Debet, _originalData.Kredit, _originalData.EntryNum, _originalData.Bulan, _originalData.Tahun);
			else
				return (TbAkSaldoAwal)this.Clone();
		}
		
		/// <summary>
		/// Determines whether the specified TbAkSaldoAwalEntity instances have the same value.
		/// </summary>
		/// <param name="Object1">The TbAkSaldoAwalEntity to compare with this instance.</param>
		/// <returns>true if Object1 has the same value as this instance; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// Any TbAkSaldoAwalBase instance, including another subclass, is compared by value.
			if ( null != Object1 &&  Object1 is TbAkSaldoAwalBase && null != Object1  &&  Object1 != System.DBNull.Value)
			{
				return ValueEquals(this, (TbAkSaldoAwalBase)Object1);
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		public override int GetHashCode()
		{
			// Every column is in the hash, matching ValueEquals; a null NoAkun or Keterangan hashes
			// as an empty string. Nullable numbers hash as their text or as an empty
			// string.
			return ((this.NoAkun == null ? string.Empty : this.NoAkun).GetHashCode() ^ this.Tanggal.GetHashCode() ^ (this.Keterangan == null ? string.Empty : this.Keterangan).GetHashCode() ^ (!this.Debet.HasValue ? string.Empty : this.Debet.ToString()).GetHashCode() ^ (!this.Kredit.HasValue ? string.Empty : this.Kredit.ToString()).GetHashCode() ^ (!this.EntryNum.HasValue ? string.Empty : this.EntryNum.ToString()).GetHashCode() ^ (!this.Bulan.HasValue ? string.Empty : this.Bulan.ToString()).GetHashCode() ^ (!this.Tahun.HasValue ? string.Empty : this.Tahun.ToString()).GetHashCode());
		}
		#endregion
		
		#region IComparable Members
		#region IComparable Members

		public virtual bool Equals(TbAkSaldoAwalBase toObject)
		{
			if (toObject == null)
			{
				return false;
			}
			
			return TbAkSaldoAwalBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// removed support for CompareTo since it should not be used
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			// Ordering is not supported; sorting a list of these rows throws.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Test TbAkSaldoAwal instances for static equality by comparing each attribute value.
		/// </summary>
		/// <param name="Object2">The first TbAkSaldoAwal instance to compare.</param>
		/// <param name="Object1">The second TbAkSaldoAwal instance to compare.</param>
		/// <returns>True if equal.</returns>
		/// <remarks>
		/// This test will return false if either instance is null.
		/// </remarks>
		public static bool ValueEquals(TbAkSaldoAwalBase Object1, TbAkSaldoAwalBase Object2)
		{
			// Two nulls are equal; exactly one null is unequal.
			if ( null == Object1 && null == Object2 )
			{
				return true;
			}
			
			if ( (null == Object1 && null != Object2)  || (null != Object1 && null == Object2))
			{
				return false;
			}
			
			// All columns are compared even after a mismatch; the result is the same either way.
			bool equal = true;
		
			
			if (Object1.NoAkun != Object2.NoAkun)
				equal = false;
			
			if (Object1.Tanggal != Object2.Tanggal)
				equal = false;
			
			if (Object1.Keterangan != Object2.Keterangan)
				equal = false;
			
			// Each nullable column is equal only when both are null or both hold the same value.
			if (Object1.Debet == null && Object2.Debet != null || Object1.Debet != null && Object2.Debet == null)
			{
				equal = false;
			}
			else if ((Object1.Debet != null && Object2.Debet != null) && Object1.Debet != Object2.Debet)
			{
				equal = false;		
			}
			
			if (Object1.Kredit == null && Object2.Kredit != null || Object1.Kredit != null && Object2.Kredit == null)
			{
				equal = false;
			}
			else if ((Object1.Kredit != null && Object2.Kredit != null) && Object1.Kredit != Object2.Kredit)
			{
				equal = false;		
			}
			
			if (Object1.EntryNum == null && Object2.EntryNum != null || Object1.EntryNum != null && Object2.EntryNum == null)
			{
				equal = false;
			}
			else if ((Object1.EntryNum != null && Object2.EntryNum != null) && Object1.EntryNum != Object2.EntryNum)
			{
				equal = false;		
			}
			
			if (Object1.Bulan == null && Object2.Bulan != null || Object1.Bulan != null && Object2.Bulan == null)
			{
				equal = false;
			}
			else if ((Object1.Bulan != null && Object2.Bulan != null) && Object1.Bulan != Object2.Bulan)
			{
				equal = false;		
			}
			
			if (Object1.Tahun == null && Object2.Tahun != null || Object1.Tahun != null && Object2.Tahun == null)
			{
				equal = false;
			}
			else if ((Object1.Tahun != null && Object2.Tahun != null) && Object1.Tahun != Object2.Tahun)
			{
				equal = false;		
			}
			
			return equal;
		}
		#endregion
		#endregion

		#region ISite Members
		private System.ComponentModel.ISite _site = null;
		
		[XmlIgnore]
		[Browsable(false)]
		[SoapIgnore()]
		public System.ComponentModel.ISite Site
		{
			get {return this._site; }
			set {this._site = value; }
		}
		#endregion

		#region IDisposable Members
		[NonSerialized]
		private EventHandler disposedHandler;
		
		/// <summary>
		/// Add an event like you would for button.Click
		/// Fires when the component is disposed.
		/// </summary>
		public event EventHandler Disposed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				disposedHandler = (EventHandler)Delegate.Combine(disposedHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				disposedHandler = (EventHandler)Delegate.Remove(disposedHandler, value);
			}
		}

		/// <summary>
		/// Releases the resources used by the TbAkSaldoAwal object.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before the Disposed event fires, so handlers see a row
			// with no parent collection.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// When overridden in a derived class, releases the unmanaged resources used by an TbAkSaldoAwal object and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">
		/// When overridden in a derived class, releases the unmanaged resources used by an TbAkSaldoAwal object and optionally releases the managed resources.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{		
				EventHandler handler = disposedHandler;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion


        #region IEntityId<TbAkSaldoAwalKey> Members
		private TbAkSaldoAwalKey _entityId;

		[XmlIgnore]
		public virtual TbAkSaldoAwalKey EntityId
		{
			get
			{
				// The key is created lazily from this row's current values the first time it is
				// read.
				if (_entityId == null)
				{
					_entityId = new TbAkSaldoAwalKey(this);
				}
				return _entityId;
			}
			
			set
			{
				if (value != null)
				{
					// An assigned key is bound back to this row so the two stay linked.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		
        #endregion

		#region EntityState and TrackingKey Members		
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			// State lives in entityData, so CancelEdit and CancelChanges restore the state
			// together with the values.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// The key is built once from NoAkun, Tanggal and Keterangan and cached; later
				// edits to those columns do not change it. A null NoAkun or Keterangan makes this
				// throw.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TbAkSaldoAwal").Append("|").Append(this.NoAkun.ToString()).Append("|").Append(this.Tanggal.ToString()).Append("|").Append(this.Keterangan.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set 
			{ 
				// Null is ignored, so once set the cached key cannot be cleared through this
				// setter.
				if (value != null)
				entityTrackingKey = value;
			}
		}
		#endregion
		
		#region Misc
		/// <summary>
		/// Generate a printer friendly string representing this instance.
		/// </summary>
		public override string ToString()
		{	
			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;
			// Slot 9 is the type name, slot 8 the line break, and slot 10 the error line, which is
			// empty when there is no error.
			string temp = @"{9}{8}- NoAkun: {0}{8}- Tanggal: {1}{8}- Keterangan: {2}{8}- Debet: {3}{8}- Kredit: {4}{8}- EntryNum: {5}{8}- Bulan: {6}{8}- Tahun: {7}{8}{10}";
			return string.Format(culture, temp, 
				this.NoAkun
				, this.Tanggal
				, this.Keterangan
				, !this.Debet.HasValue ? string.Empty : this.Debet.ToString()
				, !this.Kredit.HasValue ? string.Empty : this.Kredit.ToString()
				, !this.EntryNum.HasValue ? string.Empty : this.EntryNum.ToString()
				, !this.Bulan.HasValue ? string.Empty : this.Bulan.ToString()
				, !this.Tahun.HasValue ? string.Empty : this.Tahun.ToString()
				, System.Environment.NewLine
				, this.GetType()
				, (this.Error.Length==0)?string.Empty:string.Format("- Error: {0}\n", this.Error)
				);
		}
		#endregion
		
		#region Source Based Code

		
		#endregion
		#region Private entity data class

		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbAkSaldoAwalEntityData : ICloneable, ICloneableEx
		{
			public string NoAkun;
			public string OriginalNoAkun;
			public DateTime Tanggal;
			public DateTime OriginalTanggal;
			public string Keterangan;
			public string OriginalKeterangan;
			public System.Decimal? Debet = new System.Decimal?();
			public System.Decimal? Kredit = new System.Decimal?();
			public System.Int32? EntryNum = new System.Int32?();
			public System.Int32? Bulan = new System.Int32?();
			public System.Int32? Tahun = new System.Int32?();

			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get {return currentEntityState;} 
				set {currentEntityState = value;} 
			}

			/// <summary>
			/// New data starts as Added, so a freshly built row is treated as an insert until its
			/// state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			/// <summary>
			/// Clone
			/// </summary>
			public object Clone()
			{
				// Strings are immutable and the other fields are value types, so this field copy
				// is fully independent of the source.
				TbAkSaldoAwalEntityData _tmp = new TbAkSaldoAwalEntityData();
				_tmp.NoAkun = this.NoAkun; // string
				_tmp.OriginalNoAkun = this.OriginalNoAkun;
				_tmp.Tanggal = this.Tanggal; // DateTime
				_tmp.OriginalTanggal = this.OriginalTanggal; // DateTime
				_tmp.Keterangan = this.Keterangan; // string
				_tmp.OriginalKeterangan = this.OriginalKeterangan;
				_tmp.Debet = this.Debet; // decimal
				_tmp.Kredit = this.Kredit; // decimal
				_tmp.EntryNum = this.EntryNum; // int
				_tmp.Bulan = this.Bulan; // int
				_tmp.Tahun = this.Tahun; // int
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Clone
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// The dictionary is not used, since this data holds no references to other
				// entities.
				if (existingCopies == null) 
					existingCopies = new Hashtable();
                
				TbAkSaldoAwalEntityData _tmp = new TbAkSaldoAwalEntityData();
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
		}
		#endregion

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
    }
} 
