#region Using Directives

using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Text;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Xml.Schema;

using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;

using Microsoft.Practices.EnterpriseLibrary.Caching;
using Microsoft.Practices.EnterpriseLibrary.Caching.Expirations;
using Microsoft.Practices.EnterpriseLibrary.Caching.BackingStoreImplementations;

using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

using System.Data.SqlClient;

#endregion

namespace DBtiketTool.Entities
{
	/// <summary>
	///		This class represent the base entity for the <c>TbHargaTiketBis</c> entity.
	/// </summary>
	[Serializable]
	[DataObject]
	[CLSCompliant(true)]
	public abstract class TbHargaTiketBisBase : EntityBase, ITbHargaTiketBis, IEntityId<TbHargaTiketBisKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		
		#region TbHargaTiketBisEntityData class
					
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbHargaTiketBisEntityData : ICloneable, ICloneableEx
		{
			// copy of all the values in the object
			public string Kode;	
			public string OriginalKode;
			
			/// <summary>
			/// A new record starts as Added. Only code that sets the state explicitly (such as a
			/// copy or AcceptChanges in the base) moves it to another state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			
			public string Asal = default(string);
			public string Tujuan = default(string);
			public string IdBis = default(string);
			public string NamaBis = default(string);
			public decimal? Harga = default(decimal?);
			public decimal? Komisi = default(decimal?);
			public decimal? Transport = default(decimal?);
			public decimal? Jual = default(decimal?);
			public string Perusahaan = default(string);
			private TbBis _idBisSource = null;
			[Browsable(false)]
			[XmlIgnore]
			public virtual TbBis IdBisSource
			{
				get { return this._idBisSource; }
				set { this._idBisSource = value; }
			}
			
			#region TbJualTiketBisCollection


			private TList<TbJualTiketBis> _tbJualTiketBisKodetiket;

			public TList<TbJualTiketBis> TbJualTiketBisCollection
			{
				// The collection is created lazily on first read, so this getter never returns
				// null unless null was assigned through the setter.
				get
				{
					if(_tbJualTiketBisKodetiket == null)
					{
						_tbJualTiketBisKodetiket = new TList<TbJualTiketBis>();
					}
					return _tbJualTiketBisKodetiket;
				}
				set { this._tbJualTiketBisKodetiket = value; }
			}
			#endregion

			
			/// <summary>
			/// Creates a new copy of this entity.
			///	All properties copied.
			///	Any references to other objects are copied as well.
			/// </summary>
			/// <returns>A new copy of this entity.</returns>
			public object Clone()
			{
				TbHargaTiketBisEntityData _data = new TbHargaTiketBisEntityData();
				
				// Copy Values
				_data.Kode = this.Kode;
				_data.OriginalKode = this.OriginalKode;
				_data.Asal = this.Asal;
				_data.Tujuan = this.Tujuan;
				_data.IdBis = this.IdBis;
				_data.NamaBis = this.NamaBis;
				_data.Harga = this.Harga;
				_data.Komisi = this.Komisi;
				_data.Transport = this.Transport;
				_data.Jual = this.Jual;
				_data.Perusahaan = this.Perusahaan;
				if (this.IdBisSource != null)
					_data.IdBisSource = TbHargaTiketBisBase.MakeCopyOf(this.IdBisSource) as TbBis;
				// This tests the backing field rather than the property, so a collection that was
				// never touched stays null in the clone. Reading the property would allocate an
				// empty list on the source.
				if (this._tbJualTiketBisKodetiket != null)
					_data.TbJualTiketBisCollection = (TList<TbJualTiketBis>) TbHargaTiketBisBase.MakeCopyOf(this.TbJualTiketBisCollection);
				_data.EntityState = this.EntityState;
				return _data;
			}
			
			/// <summary>
			/// Creates a new copy of this entity.
			///	All properties copied.
			///	Any references to other objects are copied as well.
			/// </summary>
			/// <returns>A new copy of this entity.</returns>
			public object Clone(IDictionary existingCopies)
			{
				// A null dictionary starts a fresh copy-tracking table, so cycle detection covers
				// only this call and whatever it passes down.
				if (existingCopies == null) 
				{	
					existingCopies = new Hashtable(); 
				}
					
				TbHargaTiketBisEntityData _data = new TbHargaTiketBisEntityData();
				
				// Copy Values
				_data.Kode = this.Kode;
				_data.OriginalKode = this.OriginalKode;
				_data.Asal = this.Asal;
				_data.Tujuan = this.Tujuan;
				_data.IdBis = this.IdBis;
				_data.NamaBis = this.NamaBis;
				_data.Harga = this.Harga;
				_data.Komisi = this.Komisi;
				_data.Transport = this.Transport;
				_data.Jual = this.Jual;
				_data.Perusahaan = this.Perusahaan;
				if (this.IdBisSource != null)
					_data.IdBisSource = (existingCopies.Contains(this.IdBisSource)) ? existingCopies[ this.IdBisSource ] as TbBis : TbHargaTiketBisBase.MakeCopyOf(this.IdBisSource, existingCopies) as TbBis;
				// Unlike Clone() above, this reads the property, so a null collection on the
				// source is created empty first and the copy always gets a list.
				_data.TbJualTiketBisCollection = (TList<TbJualTiketBis>) TbHargaTiketBisBase.MakeCopyOf(this.TbJualTiketBisCollection, existingCopies);
				_data.EntityState = this.EntityState;
				return _data;
			}
		
		} // End of TbHargaTiketBisEntityData
		
		#endregion
		
		#region Constructors
        public TbHargaTiketBisBase()
		{
            this.entityData = new TbHargaTiketBisEntityData();
			this.backupData = null;
		}
		
		public TbHargaTiketBisBase(string _kode, string _asal, string _tujuan, string _idBis, string _namaBis, decimal? _harga, decimal? _komisi, decimal? _transport, decimal? _jual, string _perusahaan)
		{
            this.entityData = new TbHargaTiketBisEntityData();
			this.backupData = null;
			this.Kode = _kode;
			this.Asal = _asal;
			this.Tujuan = _tujuan;
			this.IdBis = _idBis;
			this.NamaBis = _namaBis;
			this.Harga = _harga;
			this.Komisi = _komisi;
			this.Transport = _transport;
			this.Jual = _jual;
			this.Perusahaan = _perusahaan;
		}
		
		public static TbHargaTiketBis CreateTbHargaTiketBis(string _kode, string _asal, string _tujuan, string _idBis, string _namaBis, decimal? _harga, decimal? _komisi, decimal? _transport, decimal? _jual, string _perusahaan)
		{
			TbHargaTiketBis newTbHargaTiketBis = new TbHargaTiketBis();
			newTbHargaTiketBis.Kode = _kode;
			newTbHargaTiketBis.Asal = _asal;
			newTbHargaTiketBis.Tujuan = _tujuan;
			newTbHargaTiketBis.IdBis = _idBis;
			newTbHargaTiketBis.NamaBis = _namaBis;
			newTbHargaTiketBis.Harga = _harga;
			newTbHargaTiketBis.Komisi = _komisi;
			newTbHargaTiketBis.Transport = _transport;
			newTbHargaTiketBis.Jual = _jual;
			newTbHargaTiketBis.Perusahaan = _perusahaan;
			return newTbHargaTiketBis;
		}

		#endregion // End Constructors

		#region Source Foreign Key Property
		
		[Bindable(true), Browsable(false)]
		[XmlIgnore]
		public virtual TbBis IdBisSource
		{
			get
			{
				return this.entityData.IdBisSource;
			}
			set
			{
				this.entityData.IdBisSource = value;
			}
		}
		#endregion
				
		#region Children Collections
		
		#region TbJualTiketBisCollection

		
		/// <summary>
		/// Gets or sets the TbJualTiketBisCollection property.
		/// </summary>
		[Bindable(true)]
		public virtual TList<TbJualTiketBis> TbJualTiketBisCollection
		{
			get
			{
				return entityData.TbJualTiketBisCollection; 
			}
			set
			{
				entityData.TbJualTiketBisCollection = value;
			}
		}
		#endregion

		
		#endregion
		
		#region Properties

		#region Kode
		
		/// <summary>
		/// 	Gets or sets the Kode property.
		/// <para>	
		/// 	This property corresponds to the database column TBHargaTiketBis.kode
		/// </para>
		/// </summary>
		/// <value>This type is string.</value>        
		[Description("")]
		[Bindable(true)]
		[DataObjectField(true, false, false, 50)]
		public virtual string Kode
		{
			set 
			{ 
				// Assigning the same value returns early, so no events fire and the state does not
				// change. The first real change moves Unchanged to Changed, while Added or any
				// other state is left as it is.
				if(entityData.Kode == value)
					return;
			
				// The changing event receives the old value and the changed event receives the new
				// one. Handlers depend on this order to see both values.
				OnColumnChanging(TbHargaTiketBisColumn.Kode, entityData.Kode);	
				entityData.Kode = value;	
				// Kode is the key column, so the cached EntityId is kept in step with it. No other
				// property updates the key.
				EntityId.Kode = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaTiketBisColumn.Kode, entityData.Kode);	
                OnPropertyChanged("Kode");
			}
			get { return entityData.Kode; }
		}
		
		/// <summary>
		/// 	Gets the original Kode property.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalKode
		{
			get { return this.entityData.OriginalKode; }
			set { this.entityData.OriginalKode = value; }
		}
		#endregion
		
		#region Asal
		/// <summary>
		/// 	Gets or sets the Asal property.
		/// <para>	
		/// 	This property corresponds to the database column TBHargaTiketBis.Asal
		/// </para>
		/// </summary>
		/// <value>This type is string.</value>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		public virtual string Asal
		{
			set 
			{ 
				if(entityData.Asal == value)
					return;
					
				OnColumnChanging(TbHargaTiketBisColumn.Asal, entityData.Asal);	
				entityData.Asal = value;	
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaTiketBisColumn.Asal, entityData.Asal);	
                OnPropertyChanged("Asal");
			} 
			
			get { return entityData.Asal; }
		}		
		#endregion

		#region Tujuan
		/// <summary>
		/// 	Gets or sets the Tujuan property.
		/// <para>	
		/// 	This property corresponds to the database column TBHargaTiketBis.Tujuan
		/// </para>
		/// </summary>
		/// <value>This type is string.</value>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		public virtual string Tujuan
		{
			set 
			{ 
				if(entityData.Tujuan == value)
					return;
					
				OnColumnChanging(TbHargaTiketBisColumn.Tujuan, entityData.Tujuan);	
				entityData.Tujuan = value;	
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaTiketBisColumn.Tujuan, entityData.Tujuan);	
                OnPropertyChanged("Tujuan");
			} 
			
			get { return entityData.Tujuan; }
		}		
		#endregion

		#region IdBis
		/// <summary>
		/// 	Gets or sets the IdBis property.
		/// <para>	
		/// 	This property corresponds to the database column TBHargaTiketBis.IDBis
		/// </para>
		/// </summary>
		/// <value>This type is string.</value>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		public virtual string IdBis
		{
			set 
			{ 
				if(entityData.IdBis == value)
					return;
					
				OnColumnChanging(TbHargaTiketBisColumn.IdBis, entityData.IdBis);	
				entityData.IdBis = value;	
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaTiketBisColumn.IdBis, entityData.IdBis);	
                OnPropertyChanged("IdBis");
			} 
			
			get { return entityData.IdBis; }
		}		
		#endregion

		#region NamaBis
		/// <summary>
		/// 	Gets or sets the NamaBis property.
		/// <para>	
		/// 	This property corresponds to the database column TBHargaTiketBis.NamaBis
		/// </para>
		/// </summary>
		/// <value>This type is string.</value>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		public virtual string NamaBis
		{
			set 
			{ 
				if(entityData.NamaBis == value)
					return;
					
				OnColumnChanging(TbHargaTiketBisColumn.NamaBis, entityData.NamaBis);	
				entityData.NamaBis = value;	
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaTiketBisColumn.NamaBis, entityData.NamaBis);	
                OnPropertyChanged("NamaBis");
			} 
			
			get { return entityData.NamaBis; }
		}		
		#endregion

		#region Harga
		/// <summary>
		/// 	Gets or sets the Harga property.
		/// <para>	
		/// 	This property corresponds to the database column TBHargaTiketBis.Harga
		/// </para>
		/// </summary>
		/// <value>This type is decimal.</value>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		public virtual decimal? Harga
		{
			set 
			{
                if (entityData.Harga == value)
                    return;
                
				OnColumnChanging(TbHargaTiketBisColumn.Harga, entityData.Harga);	
				entityData.Harga = value;	
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaTiketBisColumn.Harga, entityData.Harga);	
                OnPropertyChanged("Harga");
			}
			 
			get { return entityData.Harga; }
		}
		#endregion

		#region Komisi
		/// <summary>
		/// 	Gets or sets the Komisi property.
		/// <para>	
		/// 	This property corresponds to the database column TBHargaTiketBis.Komisi
		/// </para>
		/// </summary>
		/// <value>This type is decimal.</value>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		public virtual decimal? Komisi
		{
			set 
			{
                if (entityData.Komisi == value)
                    return;
                
				OnColumnChanging(TbHargaTiketBisColumn.Komisi, entityData.Komisi);	
				entityData.Komisi = value;	
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaTiketBisColumn.Komisi, entityData.Komisi);	
                OnPropertyChanged("Komisi");
			}
			 
			get { return entityData.Komisi; }
		}
		#endregion

		#region Transport
		/// <summary>
		/// 	Gets or sets the Transport property.
		/// <para>	
		/// 	This property corresponds to the database column TBHargaTiketBis.Transport
		/// </para>
		/// </summary>
		/// <value>This type is decimal.</value>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		public virtual decimal? Transport
		{
			set 
			{
                if (entityData.Transport == value)
                    return;
                
				OnColumnChanging(TbHargaTiketBisColumn.Transport, entityData.Transport);	
				entityData.Transport = value;	
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaTiketBisColumn.Transport, entityData.Transport);	
                OnPropertyChanged("Transport");
			}
			 
			get { return entityData.Transport; }
		}
		#endregion

		#region Jual
		/// <summary>
		/// 	Gets or sets the Jual property.
		/// <para>	
		/// 	This property corresponds to the database column TBHargaTiketBis.Jual
		/// </para>
		/// </summary>
		/// <value>This type is decimal.</value>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		public virtual decimal? Jual
		{
			set 
			{
                if (entityData.Jual == value)
                    return;
                
				OnColumnChanging(TbHargaTiketBisColumn.Jual, entityData.Jual);	
				entityData.Jual = value;	
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaTiketBisColumn.Jual, entityData.Jual);	
                OnPropertyChanged("Jual");
			}
			 
			get { return entityData.Jual; }
		}
		#endregion

		#region Perusahaan
		/// <summary>
		/// 	Gets or sets the Perusahaan property.
		/// <para>	
		/// 	This property corresponds to the database column TBHargaTiketBis.Perusahaan
		/// </para>
		/// </summary>
		/// <value>This type is string.</value>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		public virtual string Perusahaan
		{
			set 
			{ 
				if(entityData.Perusahaan == value)
					return;
					
				OnColumnChanging(TbHargaTiketBisColumn.Perusahaan, entityData.Perusahaan);	
				entityData.Perusahaan = value;	
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TbHargaTiketBisColumn.Perusahaan, entityData.Perusahaan);	
                OnPropertyChanged("Perusahaan");
			} 
			
			get { return entityData.Perusahaan; }
		}		
		#endregion
		
		#endregion
    
		#region Validation Rules
		protected override void AddValidationRules()
		{
			// Kode is the only column that must not be null. All string columns are capped at 50
			// characters, which matches their DataObjectField lengths.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Kode", "Kode"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Kode", "Kode", 50)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Asal", "Asal", 50)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Tujuan", "Tujuan", 50)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdBis", "Id Bis", 50)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NamaBis", "Nama Bis", 50)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Perusahaan", "Perusahaan", 50)); 
		}
		#endregion
		
		#region Table Meta Data

		/// <summary>
		/// 	Returns the name of the underlying database table this entity is based off of.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "TBHargaTiketBis"; }
		}
		
		/// <summary>
		/// 	Returns the table columns.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// The order follows the column layout of the table. Index 3 uses the database
				// spelling IDBis, not the property name IdBis.
				string[] _tableColumns = new string[10];			
				_tableColumns[0] = "Kode";
				_tableColumns[1] = "Asal";
				_tableColumns[2] = "Tujuan";
				_tableColumns[3] = "IDBis";
				_tableColumns[4] = "NamaBis";
				_tableColumns[5] = "Harga";
				_tableColumns[6] = "Komisi";
				_tableColumns[7] = "Transport";
				_tableColumns[8] = "Jual";
				_tableColumns[9] = "Perusahaan";

				return _tableColumns;
			}
		}
		#endregion
		
		#region Events
			/// <summary>
			/// Delegate declaration
			/// </summary>
			/// <param name="sender">The sender of the event</param>
			/// <param name="e">A <see cref="System.EventArgs"/> that contains the event data.</param>
			public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
			
			/// <summary>
			/// Notifies the object that a CancelAddNew event has occurred.
			/// </summary>
			public event CancelAddNewEventHandler CancelAddNew;
			
			/// <summary>
			/// This methods raises the CancelAddNew event.
			/// </summary>
			public void OnCancelAddNew()
			{
				if (!this.SuppressEntityEvents)
				{
					CancelAddNewEventHandler handler = CancelAddNew;
					if (null != handler) handler(this, EventArgs.Empty);	
				}					
			}
		#endregion
		
		#region EntityState methods

        void IEditableObject.BeginEdit()
        {
            // A nested BeginEdit is ignored while an edit is open, so the backup always holds the
            // state from the first BeginEdit.
            if (!inTxn)
            {

                // copy current data to back up
                this.backupData = this.entityData.Clone() as TbHargaTiketBisEntityData;

                this.inTxn = true;
            }
        }

        void IEditableObject.CancelEdit()
        {
            if (this.inTxn)
            {
                // rollback changes
                this.entityData = this.backupData;
                this.backupData = null;
                this.inTxn = false;

                // A row added through data binding and then cancelled is taken out of its parent
                // list, so an abandoned new row does not stay behind.
                if (this.bindingIsNew)
                {
                    if (this.parentCollection != null)
                    {
                        this.parentCollection.Remove((TbHargaTiketBis)this);
                    }
                }
            }
        }

        void IEditableObject.EndEdit()
        {
            if (this.inTxn)
            {
                // we need to keep changes, but forget about the backup copy
                this.backupData = null;

                // Only an edit that left the record dirty changes its state. A binding-created row
                // becomes Added, and an existing Unchanged row becomes Changed.
                if (this.IsDirty)
                {
                    if (this.bindingIsNew)
                    {
                        this.EntityState = EntityState.Added;
                        this.bindingIsNew = false;
                    }
                    else
                    {
                        if (this.EntityState == EntityState.Unchanged)
                            this.EntityState = EntityState.Changed;
                    }
                }

                // This is reset even when nothing changed, so a later CancelEdit no longer removes
                // the row from its list.
                this.bindingIsNew = false;
                this.inTxn = false;
            }
        }
		

		/// <summary>
		/// 	Gets a reference to the parent IList this entity is
		/// 	contained within. This may be null if the entity does not have a parent.  This member should not
		/// 	be set by the user.
		/// </summary> 
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection 
		{ 
			set 
			{ 
				this.parentCollection = value as TList<TbHargaTiketBis>; 
			}
			get 
			{
				return this.parentCollection;
			}
		}

		private void OnEntityChanged()
		{
			// Changes made during an open edit or with events suppressed are not reported to the
			// parent collection.
			if (!this.SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				parentCollection.EntityChanged(this as TbHargaTiketBis);
			}
		}
		
		#endregion	
            
        #region ICloneable

        protected virtual TbHargaTiketBis Copy(IDictionary existingCopies)
        {             
            if (existingCopies == null)
                existingCopies = new Hashtable(); 
              
            TbHargaTiketBis copy = new TbHargaTiketBis();
            // Registering the copy before any property is set lets a reference cycle through
            // IdBisSource or the child collection find this copy in existingCopies instead of
            // recursing without end. Calling Copy twice with the same dictionary throws, because
            // Add rejects a duplicate key.
            existingCopies.Add(this, copy); // make sure to do this before setting any properties, to avoid endless looping... 
                                        
			// Events are suppressed while the copy is filled so its setters raise no
			// ColumnChanging/ColumnChanged handlers and do not notify a parent collection. They
			// are turned back on after EntityState has been copied over.
			copy.SuppressEntityEvents = true;
			copy.Kode = Kode;
			copy.OriginalKode = OriginalKode;
			copy.Asal = Asal;
			copy.Tujuan = Tujuan;
			copy.IdBis = IdBis;
			copy.NamaBis = NamaBis;
			copy.Harga = Harga;
			copy.Komisi = Komisi;
			copy.Transport = Transport;
			copy.Jual = Jual;
			copy.Perusahaan = Perusahaan;
			if (this.IdBisSource != null)
				if (existingCopies.Contains(this.IdBisSource))
					copy.IdBisSource = existingCopies[this.IdBisSource] as TbBis;
				else
					copy.IdBisSource = MakeCopyOf(IdBisSource, existingCopies) as TbBis;
			copy.TbJualTiketBisCollection = (TList<TbJualTiketBis>)MakeCopyOf(TbJualTiketBisCollection, existingCopies);
			// EntityState is copied last because each setter above can move a copy from Unchanged
			// to Changed. Assigning it at the end keeps the source's state exactly.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
        }
        
		/// <summary>
		/// 	Returns a copy of this object.  This is a shallow copy being returned and navigational properties 
		/// 	are carried over as well. If this object is part of a larger object graph, a deep copy operation
		/// 	can be initialized from the top level object by using DeepCopy extension method.
		/// </summary>
		/// <returns>A copy of this object.</returns> 
		public virtual TbHargaTiketBis Copy()
		{
		    
		    return Copy((IDictionary)null);
		}
		
		/// <summary>
		/// 	Returns a copy of this object.  This is a shallow copy being returned and navigational properties 
		/// 	are carried over as well. If this object is part of a larger object graph, a deep copy operation
		/// 	can be initialized from the top level object by using DeepCopy extension method.
		///		
		///		Parameter existingCopies is used to determine if the current object has
		///		already been copied as part of a larger deep copy operation.
		/// </summary>
		/// <returns>A copy of this object.</returns>
		public object Clone()
		{
			return Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		
		/// <summary>
		///		Copies object x.  If the object is a child or self association it returns a 
		///		deep copy of the object.
		///		
		///		x must implement ICloneable or ICloneableEx.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
		    if (x == null) return null;
		    
		    // Only ICloneable.Clone() is used here, so no existingCopies dictionary is passed on
		    // and shared references are not kept shared.
		    if (x is ICloneable) return ((ICloneable) x).Clone();
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		///		Copies object x.  If the object is a child or self association it returns a 
		///		deep copy of the object.
		///		
		///		x must implement ICloneable or ICloneableEx.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
		    if (x == null) return null;
		    			
			// ICloneableEx is tried first so the copy-tracking dictionary reaches nested objects.
			// Plain ICloneable is the fallback and loses that tracking.
			if (x is ICloneableEx) return ((ICloneableEx) x).Clone(existingCopies);
		    if (x is ICloneable) return ((ICloneable) x).Clone();
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// 	Returns a full/deep copy of this object.  If this object is pert of a larger object graph, the entire
		///		graph will be copied.
		/// </summary>
		/// <returns>A full/deep copy of this object.</returns>
		public virtual TbHargaTiketBis DeepCopy()
		{
		    return EntityHelper.Clone<TbHargaTiketBis>(this as TbHargaTiketBis);
		}
		
        #endregion
        
        #region Data Properties

		#region Accessors


        public override void CancelChanges()
        {
            IEditableObject itemToCancel = this as IEditableObject;
            itemToCancel.CancelEdit();

            // rollback to original values	

            // _originalData is only filled by AcceptChanges. Until then there is nothing to roll
            // back to, so the current values are kept.
            if (null != this._originalData)
            {
                this.entityData = this._originalData.Clone() as TbHargaTiketBisEntityData;
            }
        }

        public override void AcceptChanges()
        {
            base.AcceptChanges();

            this._originalData = null; // Clear out the original values        
            // The snapshot is a clone, so later edits to entityData do not alter the values that
            // IsPropertyChanged and HasDataChanged compare against.
            this._originalData = this.entityData.Clone() as TbHargaTiketBisEntityData;
        }

        /// <summary>
        /// Determines if the specified property has been changed since the last accept/cancel operation.
        /// </summary>
        public bool IsPropertyChanged(TbHargaTiketBisColumn column)
        {
            // Each comparison dereferences _originalData, so AcceptChanges must have run before
            // this is called.
            switch (column)
            {
                case TbHargaTiketBisColumn.Kode:
                    // String != compares by value, and the nullable decimal comparisons below
                    // treat two nulls as equal. A change from null to a value counts as a change.
                    return (this.entityData.Kode != this._originalData.Kode);
                case TbHargaTiketBisColumn.Asal:
                    return (this.entityData.Asal != this._originalData.Asal);
                case TbHargaTiketBisColumn.Tujuan:
                    return (this.entityData.Tujuan != this._originalData.Tujuan);
                case TbHargaTiketBisColumn.IdBis:
                    return (this.entityData.IdBis != this._originalData.IdBis);
                case TbHargaTiketBisColumn.NamaBis:
                    return (this.entityData.NamaBis != this._originalData.NamaBis);
                case TbHargaTiketBisColumn.Harga:
                    return (this.entityData.Harga != this._originalData.Harga);
                case TbHargaTiketBisColumn.Komisi:
                    return (this.entityData.Komisi != this._originalData.Komisi);
                case TbHargaTiketBisColumn.Transport:
                    return (this.entityData.Transport != this._originalData.Transport);
                case TbHargaTiketBisColumn.Jual:
                    return (this.entityData.Jual != this._originalData.Jual);
                case TbHargaTiketBisColumn.Perusahaan:
                    return (this.entityData.Perusahaan != this._originalData.Perusahaan);
                default:
                    return false;  
            }
        }

        public bool HasDataChanged()
        {
            Boolean result = false;
           
            // Any differing column makes the result true. The same precondition applies:
            // _originalData must already be set by AcceptChanges.
            result = result || (this.entityData.Kode != this._originalData.Kode);
            result = result || (this.entityData.Asal != this._originalData.Asal);
            result = result || (this.entityData.Tujuan != this._originalData.Tujuan);
            result = result || (this.entityData.IdBis != this._originalData.IdBis);
            result = result || (this.entityData.NamaBis != this._originalData.NamaBis);
            result = result || (this.entityData.Harga != this._originalData.Harga);
            result = result || (this.entityData.Komisi != this._originalData.Komisi);
            result = result || (this.entityData.Transport != this._originalData.Transport);
            result = result || (this.entityData.Jual != this._originalData.Jual);
            result = result || (this.entityData.Perusahaan != this._originalData.Perusahaan);
            return result;
        }        

		#endregion    
        
        #endregion
        #region Misc. Methods
        
        public TbHargaTiketBis GetOriginalEntity()
        {
             if (null != this._originalData)
             {
                 return TbHargaTiketBisBase.CreateTbHargaTiketBis(this._originalData.Kode, this._originalData.Asal, this._originalData.Tujuan, this._originalData.IdBis, this._originalData.NamaBis, this._originalData.Harga, this._originalData.Komisi, this._originalData.Transport, this._originalData.Jual, this._originalData.Perusahaan);
             }
             // With no accepted original, the current values are returned as a copy instead, so
             // the result reflects unaccepted edits.
             return (TbHargaTiketBis)this.Clone();
        }        
        #endregion
        
        #region Comparision operators

		/// <summary>
		///Determines whether the specified <see cref="T:System.Object"></see> is equal to the current <see cref="T:DBtiketTool.Entities.TbHargaTiketBisBase"></see>.
		/// <remarks>MyRemarks</remarks>
		/// <param name="Object1"><see cref="T:System.Object"></see> to compare with the current <see cref="T:DBtiketTool.Entities.TbHargaTiketBisBase"></see>.</param>
		/// <returns><b>true</b> if the specified <see cref="T:System.Object"></see> is equal to the current <see cref="T:DBtiketTool.Entities.TbHargaTiketBisBase"></see>; otherwise, <b>false</b>.</returns>
		/// </summary>
		public override bool Equals(object Object1)
		{
		    // DBNull and objects of other types are never equal to this record. Equality is by
		    // column values, not by reference.
		    if (Object1 == null || Object1 == System.DBNull.Value || !(Object1 is TbHargaTiketBisBase))
		        return false;
		    else
                return TbHargaTiketBisBase.ValueEquals(this, ((TbHargaTiketBisBase) Object1)); 
		}
		
		/// <summary>
		///	Serves as a hash function for a particular type.
		/// <remarks>MyRemarks</remarks>
		/// <returns>A hash code for the current <see cref="T:System.Object"></see>.</returns>
		/// </summary>
		public override int GetHashCode()
		{
			// The columns map null to the empty-string hash, and decimals are hashed through
			// their string form.
			return  ((Kode == null) ? string.Empty.GetHashCode() : Kode.GetHashCode()) ^ 
                ((Asal == null) ? string.Empty.GetHashCode() : Asal.GetHashCode()) ^ 
                ((Tujuan == null) ? string.Empty.GetHashCode() : Tujuan.GetHashCode()) ^ 
                ((IdBis == null) ? string.Empty.GetHashCode() : IdBis.GetHashCode()) ^ 
                ((NamaBis == null) ? string.Empty.GetHashCode() : NamaBis.GetHashCode()) ^ 
                (!Harga.HasValue ? string.Empty : Harga.ToString()).GetHashCode() ^ 
                (!Komisi.HasValue ? string.Empty : Komisi.ToString()).GetHashCode() ^ 
                (!Transport.HasValue ? string.Empty : Transport.ToString()).GetHashCode() ^ 
                (!Jual.HasValue ? string.Empty : Jual.ToString()).GetHashCode() ^ 
                ((Perusahaan == null) ? string.Empty.GetHashCode() : Perusahaan.GetHashCode()); 
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="TbHargaTiketBisBase"/> is equal to the current <see cref="TbHargaTiketBisBase"/>.
		/// <remarks>MyRemarks</remarks>
		/// </summary>
		/// <comments>MyComments</comments>
		/// <param name="toObject">The <see cref="TbHargaTiketBisBase"/> to compare to this instance.</param>
		/// <returns><c>true</c> if the specified value is value equals; otherwise, <c>false</c>.</returns>
		public virtual bool Equals(TbHargaTiketBisBase toObject)
        {
            if (toObject == null)
            {
                return false;
            }
            return TbHargaTiketBisBase.ValueEquals(this, toObject);
        }
        
        /// <summary>
        ///		Compares the current instance with another object of the same type.
        /// </summary>
        /// <param name="Object1"> An object to compare with this instance.</param>
        /// <param name="Object2"> An object to compare with this instance.</param>
        /// <returns>true/false</returns>
        public static bool ValueEquals(TbHargaTiketBisBase Object1, TbHargaTiketBisBase Object2)
        {
            bool equalState = true;
				
			if (Object1 == null && Object2 == null)
			{
				return true;			
			}
			
			// The XOR is true when exactly one side is null, so one null record never equals a
			// non-null one.
			if (Object1 == null ^ Object2 == null)
			{
				return false;
			}																								
			
			if (Object1.Kode != Object2.Kode)
			    equalState = false;            
			// For every column, two nulls count as equal, null against a value counts as
			// different, and two values are compared directly.
			if (Object1.Asal != null && Object2.Asal != null)
			{
			    if (Object1.Asal != Object2.Asal)
			       equalState = false;
			}
			else
			{
			    if (Object1.Asal == null ^ Object2.Asal == null)
			    {
			        equalState = false;
			    }			    
 			}
			if (Object1.Tujuan != null && Object2.Tujuan != null)
			{
			    if (Object1.Tujuan != Object2.Tujuan)
			       equalState = false;
			}
			else
			{
			    if (Object1.Tujuan == null ^ Object2.Tujuan == null)
			    {
			        equalState = false;
			    }			    
 			}
			if (Object1.IdBis != null && Object2.IdBis != null)
			{
			    if (Object1.IdBis != Object2.IdBis)
			       equalState = false;
			}
			else
			{
			    if (Object1.IdBis == null ^ Object2.IdBis == null)
			    {
			        equalState = false;
			    }			    
 			}
			if (Object1.NamaBis != null && Object2.NamaBis != null)
			{
			    if (Object1.NamaBis != Object2.NamaBis)
			       equalState = false;
			}
			else
			{
			    if (Object1.NamaBis == null ^ Object2.NamaBis == null)
			    {
			        equalState = false;
			    }			    
 			}
			if (Object1.Harga.HasValue && Object2.Harga.HasValue)
			{
			    if (Object1.Harga != Object2.Harga)
			       equalState = false;
			}
			else
			{
			    if (Object1.Harga.HasValue ^ Object2.Harga.HasValue)
			    {
			        equalState = false;
			    }			    
 			}
			if (Object1.Komisi.HasValue && Object2.Komisi.HasValue)
			{
			    if (Object1.Komisi != Object2.Komisi)
			       equalState = false;
			}
			else
			{
			    if (Object1.Komisi.HasValue ^ Object2.Komisi.HasValue)
			    {
			        equalState = false;
			    }			    
 			}
			if (Object1.Transport.HasValue && Object2.Transport.HasValue)
			{
			    if (Object1.Transport != Object2.Transport)
			       equalState = false;
			}
			else
			{
			    if (Object1.Transport.HasValue ^ Object2.Transport.HasValue)
			    {
			        equalState = false;
			    }			    
 			}
			if (Object1.Jual.HasValue && Object2.Jual.HasValue)
			{
			    if (Object1.Jual != Object2.Jual)
			       equalState = false;
			}
			else
			{
			    if (Object1.Jual.HasValue ^ Object2.Jual.HasValue)
			    {
			        equalState = false;
			    }			    
 			}
			if (Object1.Perusahaan != null && Object2.Perusahaan != null)
			{
			    if (Object1.Perusahaan != Object2.Perusahaan)
			       equalState = false;
			}
			else
			{
			    if (Object1.Perusahaan == null ^ Object2.Perusahaan == null)
			    {
			        equalState = false;
			    }			    
 			}
 			return equalState;
        }
		
		#endregion
		
		#region IComponent Members

		private ISite _site = null;

		[Browsable(false), XmlIgnore, SoapIgnore]
		public ISite Site
		{
			get
			{
				return _site;
			}
			set
			{
				_site = value;
			}

		}

        [NonSerialized]
        private EventHandler eventDisposed;

		/// <summary>
		/// 	Used for IComponent support.
		/// </summary>
		public event EventHandler Disposed
		{
			add { eventDisposed += value; }
			remove { eventDisposed -= value; }
		}
		
		/// <summary>
		/// 	Dispose this instance.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;			
			// The parent link is cleared before the Disposed event so handlers do not reach back
			// into the list.
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// 	Dispose.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing) // only dispose of the resource if disposing is set
			{
				EventHandler handler = eventDisposed;
                if (handler != null)
                    handler(this, EventArgs.Empty);
			}
		}
		
		#endregion		
		
		#region IEntityId<TbHargaTiketBisKey> Members
		
		private TbHargaTiketBisKey _entityId;
		
		/// <summary>
		/// 	Represents the unique identifier of this type.
		/// </summary>
		[XmlIgnore]
		public virtual TbHargaTiketBisKey EntityId 
		{
			get 
			{ 
				// The key object is created on first read and is bound to this entity.
				if (_entityId  == null)
				{
					_entityId = new TbHargaTiketBisKey(this);
				}
									
				return _entityId;
			} 
			set 
			{ 
			    if (value != null)
			    {
				    // An assigned key is re-pointed at this entity so the key and its entity stay
				    // linked both ways.
				    value.Entity = this;
				}
				    
				_entityId = value; 			
			}
		}

		#endregion	
		
		#region source IEntity Members

		/// <summary>
		/// 	Gets or sets a value indicating the current EntityState of this entity.
		/// </summary>		
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get{ return this.entityData.EntityState;}
			set{	this.entityData.EntityState = value;			}
		}
		
		#endregion
		
		#region IEntityTrackingKey Members

		/// <summary>
		/// 	Provides a unique tracking key for the EntityTrackingService.
		/// </summary>
		[XmlIgnore]		
		public override string EntityTrackingKey
		{
			get
			{
                // The tracking key is built once from Kode and then cached. A later change to Kode
                // does not rebuild it, and a null Kode throws here.
                if (null == this.entityTrackingKey)				
    				this.entityTrackingKey = new StringBuilder("TbHargaTiketBis")
    					.Append("|")
						.Append(this.Kode.ToString()).ToString();
				
				return this.entityTrackingKey;
			}
			set
			{
				// Assigning null is ignored, so a tracking key that has been set cannot be cleared
				// through this setter.
				if (null != value)		
					this.entityTrackingKey = value;	
			}
		}
		
		#endregion
		
		#region private Data members
		
		[NonSerialized]
		private TList<TbHargaTiketBis> parentCollection;
        // This object is here for the sole purpose of optimization
        // It holds all the modified information for this entity.
        private TbHargaTiketBisEntityData entityData;

        // This object is here for the sole purpose of optimization
        // It holds a copy of the original version of the entity
        private TbHargaTiketBisEntityData _originalData;

        // This object is here for the sole purpose of allowing rollback
        // It holds a temporary copy of the data while editing the entity.
        private TbHargaTiketBisEntityData backupData;

        private string entityTrackingKey;

        private bool inTxn = false;

		#endregion
				
		#region String Property Helper Members

		/// <summary>
		/// 	Returns the property value formatted as a string.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{						
			#region StringBuilder stringBuilder
			StringBuilder stringBuilder = new StringBuilder();
			
			stringBuilder.Append(this.GetType());
			stringBuilder.Append(Environment.NewLine);
			stringBuilder.Append("- Kode: ").Append(this.Kode); 
			stringBuilder.Append(Environment.NewLine);
			stringBuilder.Append("- Asal: ").Append((this.Asal == null) ? string.Empty : this.Asal); 
			stringBuilder.Append(Environment.NewLine);
			stringBuilder.Append("- Tujuan: ").Append((this.Tujuan == null) ? string.Empty : this.Tujuan); 
			stringBuilder.Append(Environment.NewLine);
			stringBuilder.Append("- IdBis: ").Append((this.IdBis == null) ? string.Empty : this.IdBis); 
			stringBuilder.Append(Environment.NewLine);
			stringBuilder.Append("- NamaBis: ").Append((this.NamaBis == null) ? string.Empty : this.NamaBis); 
			stringBuilder.Append(Environment.NewLine);
			stringBuilder.Append("- Harga: ").Append(!this.Harga.HasValue ? string.Empty : this.Harga.ToString());  
			stringBuilder.Append(Environment.NewLine);
			stringBuilder.Append("- Komisi: ").Append(!this.Komisi.HasValue ? string.Empty : this.Komisi.ToString());  
			stringBuilder.Append(Environment.NewLine);
			stringBuilder.Append("- Transport: ").Append(!this.Transport.HasValue ? string.Empty : this.Transport.ToString());  
			stringBuilder.Append(Environment.NewLine);
			stringBuilder.Append("- Jual: ").Append(!this.Jual.HasValue ? string.Empty : this.Jual.ToString());  
			stringBuilder.Append(Environment.NewLine);
			stringBuilder.Append("- Perusahaan: ").Append((this.Perusahaan == null) ? string.Empty : this.Perusahaan); 
			stringBuilder.Append(Environment.NewLine);
			
			// An error line is appended only when validation reports a non-empty Error.
			stringBuilder.Append(this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
			#endregion
			return stringBuilder.ToString();
		}

		#endregion
		
		#region IColumnValues Members
		
		/// <summary>
        /// Occurs prior to the value being set as the specified event
		/// </summary>	
		/// <param name="column">the column this report value is for.</param>   
		public virtual void OnColumnChanging(TbHargaTiketBisColumn column)
		{
		    this.OnColumnChanging(column, null);
		}
		
		/// <summary>
        /// Occurs as the value being set as the specified event
		/// </summary>	
		/// <param name="column">the column this report value is for.</param> 
		public virtual void OnColumnChanged(TbHargaTiketBisColumn column)
		{
		    this.OnColumnChanged(column, null);
		}
		
		/// <summary>
        /// Occurs prior to the value being set as the specified event
		/// </summary>	
		/// <param name="column">the column this report value is for.</param> 
		/// <param name="value"></param>
		public virtual void OnColumnChanging(TbHargaTiketBisColumn column, object value)
		{
			// For a record that is tracked and not newly Added, the first column change stops
			// tracking when tracking of changed entities is turned off.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities) 
				EntityManager.StopTracking(entityTrackingKey);		
			
		    if (!this.SuppressEntityEvents)
		    {
		        TbHargaTiketBisEventHandler handler = this.columnChangingHandler;
		        
		        if (handler != null)
				    handler(this, new TbHargaTiketBisEventArgs(column, value));
		    }
		}
		
		/// <summary>
        /// Occurs as the value being set as the specified event
		/// </summary>	
		/// <param name="column">the column this report path is for.</param> 
		/// <param name="value"></param>
		public virtual void OnColumnChanged(TbHargaTiketBisColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
			    TbHargaTiketBisEventHandler handler = this.columnChangedHandler;
			    
			    if (handler != null)
				    handler(this, new TbHargaTiketBisEventArgs(column, value));
				    
				OnEntityChanged();
			}
		}
		
		[NonSerialized]
		private TbHargaTiketBisEventHandler columnChangingHandler;
		
		// <summary>
        // Fires when the properties are getting changed.
		// </summary>		
		public event TbHargaTiketBisEventHandler ColumnChanging
        {
            // The Synchronized attribute locks add and remove so concurrent subscriptions do not
            // lose a handler.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.columnChangingHandler += value;
            }
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.columnChangingHandler -= value;
            }
        }
        
		[NonSerialized]
		private TbHargaTiketBisEventHandler columnChangedHandler;
		
		// <summary>
        // Fires when the properties are getted changed.
		// </summary>
        public event TbHargaTiketBisEventHandler ColumnChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.columnChangedHandler += value;
            }
            
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.columnChangedHandler -= value;
            }
        }

		#endregion
	} // End of Entity
} // End of Namespace
