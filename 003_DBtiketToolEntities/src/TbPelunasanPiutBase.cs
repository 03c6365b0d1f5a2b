#region Using Directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Text;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;

using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;

#endregion

#pragma warning disable 1570,1591

namespace DBtiketTool.Entities
{

#region TbPelunasanPiutBase Class

	/// <summary>
	/// Encapsulates the 'TBPelunasanPiut' table
	/// </summary>
	[Serializable, DataObject]
	[CLSCompliant(true)]
	public abstract class TbPelunasanPiutBase : DBtiketTool.Entities.EntityBase, ITbPelunasanPiut, IEntityId<TbPelunasanPiutKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
	

		#region TbPelunasanPiutEntityData class

		/// <summary>
		/// Type-specific subclass of <see cref="EntityData"/> used to store this 
		/// Entity when it is check-out from the <see cref="IEntityTrackingService"/>
		/// </summary>		
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbPelunasanPiutEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
            /// Clone the EntityData object
            /// </summary>
			/// <returns>Cloned EntityData</returns>
			public object Clone()
			{
				TbPelunasanPiutEntityData _tmp = new TbPelunasanPiutEntityData();
				
					_tmp.NoBukti = this.NoBukti;
					_tmp.OriginalNoBukti = this.OriginalNoBukti;
						
					_tmp.NoAkun = this.NoAkun;
					_tmp.OriginalNoAkun = this.OriginalNoAkun;
						
					_tmp.NoTransaksi = this.NoTransaksi;
					_tmp.OriginalNoTransaksi = this.OriginalNoTransaksi;
						
					_tmp.NoConosment = this.NoConosment;
					_tmp.OriginalNoConosment = this.OriginalNoConosment;
					_tmp.Potongan = this.Potongan;
					_tmp.Keterangan = this.Keterangan;
					_tmp.Tanggal = this.Tanggal;
					_tmp.Pembayaran = this.Pembayaran;
				
				// The state is copied with the values, so a restored backup keeps the state it had
				// when BeginEdit ran.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
            /// Clone the EntityData object
            /// </summary>
			/// <returns>Cloned EntityData</returns>
			public object Clone(IDictionary existingCopies)
			{
				// A null dictionary is replaced so callers may pass null; this data holds only
				// strings and values, so it is not used further.
				if (existingCopies == null) existingCopies = new Hashtable();
			
				TbPelunasanPiutEntityData _tmp = new TbPelunasanPiutEntityData();
				
					_tmp.NoBukti = this.NoBukti;
					_tmp.OriginalNoBukti = this.OriginalNoBukti;
						
					_tmp.NoAkun = this.NoAkun;
					_tmp.OriginalNoAkun = this.OriginalNoAkun;
						
					_tmp.NoTransaksi = this.NoTransaksi;
					_tmp.OriginalNoTransaksi = this.OriginalNoTransaksi;
						
					_tmp.NoConosment = this.NoConosment;
					_tmp.OriginalNoConosment = this.OriginalNoConosment;
					_tmp.Potongan = this.Potongan;
					_tmp.Keterangan = this.Keterangan;
					_tmp.Tanggal = this.Tanggal;
					_tmp.Pembayaran = this.Pembayaran;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}	
			
			#region Public Properties
			
			/// <summary>
			/// Gets or sets the EntityState
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState;}
				set { currentEntityState = value;}
			}
			#endregion
			
			#region Entity Properties
			
			public string NoBukti;
			public string OriginalNoBukti;
			public string NoAkun;
			public string OriginalNoAkun;
			public string NoTransaksi;
			public string OriginalNoTransaksi;
			public string NoConosment;
			public string OriginalNoConosment;
			public System.Nullable<decimal> Potongan = null;
			public string Keterangan = null;
			public System.Nullable<DateTime> Tanggal = null;
			public string Pembayaran = null;
			
			#endregion


			/// <summary>
			/// New data starts as Added, so an entity built in code is inserted unless a state is
			/// set later.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		} // End of Entity class
		#endregion
	
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPelunasanPiutBase"/> class.
		/// </summary>
		public TbPelunasanPiutBase()
		{
			// The backup stays null until an edit begins.
			entityData = new TbPelunasanPiutEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbPelunasanPiutBase"/> class.
		/// </summary>
			public TbPelunasanPiutBase(System.String _noBukti, System.String _noAkun, System.String _noTransaksi, System.String _noConosment, System.Nullable<decimal> _potongan, System.String _keterangan, System.Nullable<DateTime> _tanggal, System.String _pembayaran)
			{
				entityData = new TbPelunasanPiutEntityData();
				backupData = null;

				this.NoBukti = _noBukti;
		
				this.NoAkun = _noAkun;
		
				this.NoTransaksi = _noTransaksi;
		
				this.NoConosment = _noConosment;
		
				this.Potongan = _potongan;
		
				this.Keterangan = _keterangan;
		
				this.Tanggal = _tanggal;
		
				this.Pembayaran = _pembayaran;
		
		}
		

		/// <summary>
		/// Create a TbPelunasanPiut object initialized with default values.
		/// </summary>
		/// <returns>A TbPelunasanPiut object.</returns>
		public static TbPelunasanPiut CreateTbPelunasanPiut(System.String _noBukti, System.String _noAkun, System.String _noTransaksi, System.String _noConosment, System.Nullable<decimal> _potongan, System.String _keterangan, System.Nullable<DateTime> _tanggal, System.String _pembayaran)
		{
			TbPelunasanPiut tmp = new TbPelunasanPiut();
			tmp.NoBukti = _noBukti;

			tmp.NoAkun = _noAkun;

			tmp.NoTransaksi = _noTransaksi;

			tmp.NoConosment = _noConosment;

			tmp.Potongan = _potongan;

			tmp.Keterangan = _keterangan;

			tmp.Tanggal = _tanggal;

			tmp.Pembayaran = _pembayaran;

			return tmp;
		}
		#endregion Constructors

		#region Properties

		#region NoBukti : 

		/// <summary>
		/// Gets or sets the NoBukti.
		/// </summary>
		/// <value>The NoBukti.</value>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(true, false, false, 20)]
		public virtual System.String NoBukti
		{
			get { return entityData.NoBukti; }
			set
			{
				// A value equal to the current one returns early, so no events fire and the state
				// stays Unchanged.
				if (entityData.NoBukti == value) return;
				
				OnColumnChanging(TbPelunasanPiutColumn.NoBukti, entityData.NoBukti);
				entityData.NoBukti = value;
				// The key object is updated with the new value too, so EntityId and the stored
				// data name the same row after the change.
				EntityId.NoBukti = value;
				// Only Unchanged moves to Changed; Added and other states are kept, so a new row
				// is still inserted rather than updated.
				if (EntityState == EntityState.Unchanged) 
					EntityState = EntityState.Changed;
				// ColumnChanged reports the new value, while ColumnChanging above reported the old
				// one.
				OnColumnChanged(TbPelunasanPiutColumn.NoBukti, entityData.NoBukti);
				OnPropertyChanged("NoBukti"); 
			}
		}

		/// <summary>
		/// Gets or sets the original 'NoBukti' value.
		/// </summary>
		/// <value>The original 'NoBukti' value.</value>
		[Browsable(false)]			
		public virtual System.String OriginalNoBukti
		{
			get { return entityData.OriginalNoBukti; }
			set { entityData.OriginalNoBukti = value; }
		}
		#endregion
		#region NoAkun : 

		/// <summary>
		/// Gets or sets the NoAkun.
		/// </summary>
		/// <value>The NoAkun.</value>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(true, false, false, 20)]
		public virtual System.String NoAkun
		{
			get { return entityData.NoAkun; }
			set
			{
				if (entityData.NoAkun == value) return;
				
				OnColumnChanging(TbPelunasanPiutColumn.NoAkun, entityData.NoAkun);
				entityData.NoAkun = value;
				EntityId.NoAkun = value;
				if (EntityState == EntityState.Unchanged) 
					EntityState = EntityState.Changed;
				OnColumnChanged(TbPelunasanPiutColumn.NoAkun, entityData.NoAkun);
				OnPropertyChanged("NoAkun"); 
			}
		}

		/// <summary>
		/// Gets or sets the original 'NoAkun' value.
		/// </summary>
		/// <value>The original 'NoAkun' value.</value>
		[Browsable(false)]			
		public virtual System.String OriginalNoAkun
		{
			get { return entityData.OriginalNoAkun; }
			set { entityData.OriginalNoAkun = value; }
		}
		#endregion
		#region NoTransaksi : 

		/// <summary>
		/// Gets or sets the NoTransaksi.
		/// </summary>
		/// <value>The NoTransaksi.</value>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(true, false, false, 20)]
		public virtual System.String NoTransaksi
		{
			get { return entityData.NoTransaksi; }
			set
			{
				if (entityData.NoTransaksi == value) return;
				
				OnColumnChanging(TbPelunasanPiutColumn.NoTransaksi, entityData.NoTransaksi);
				entityData.NoTransaksi = value;
				EntityId.NoTransaksi = value;
				if (EntityState == EntityState.Unchanged) 
					EntityState = EntityState.Changed;
				OnColumnChanged(TbPelunasanPiutColumn.NoTransaksi, entityData.NoTransaksi);
				OnPropertyChanged("NoTransaksi"); 
			}
		}

		/// <summary>
		/// Gets or sets the original 'NoTransaksi' value.
		/// </summary>
		/// <value>The original 'NoTransaksi' value.</value>
		[Browsable(false)]			
		public virtual System.String OriginalNoTransaksi
		{
			get { return entityData.OriginalNoTransaksi; }
			set { entityData.OriginalNoTransaksi = value; }
		}
		#endregion
		#region NoConosment : 

		/// <summary>
		/// Gets or sets the NoConosment.
		/// </summary>
		/// <value>The NoConosment.</value>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(true, false, false, 20)]
		public virtual System.String NoConosment
		{
			get { return entityData.NoConosment; }
			set
			{
				if (entityData.NoConosment == value) return;
				
				OnColumnChanging(TbPelunasanPiutColumn.NoConosment, entityData.NoConosment);
				entityData.NoConosment = value;
				EntityId.NoConosment = value;
				if (EntityState == EntityState.Unchanged) 
					EntityState = EntityState.Changed;
				OnColumnChanged(TbPelunasanPiutColumn.NoConosment, entityData.NoConosment);
				OnPropertyChanged("NoConosment"); 
			}
		}

		/// <summary>
		/// Gets or sets the original 'NoConosment' value.
		/// </summary>
		/// <value>The original 'NoConosment' value.</value>
		[Browsable(false)]			
		public virtual System.String OriginalNoConosment
		{
			get { return entityData.OriginalNoConosment; }
			set { entityData.OriginalNoConosment = value; }
		}
		#endregion
		#region Potongan : 

		/// <summary>
		/// Gets or sets the Potongan.
		/// </summary>
		/// <value>The Potongan.</value>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual System.Nullable<decimal> Potongan
		{
			get { return entityData.Potongan; }
			set
			{
				// Nullable decimal equality: null equals null, and a null against any number
				// counts as a change.
				if (entityData.Potongan == value) return;
				
				OnColumnChanging(TbPelunasanPiutColumn.Potongan, entityData.Potongan);
				entityData.Potongan = value;
				if (EntityState == EntityState.Unchanged) 
					EntityState = EntityState.Changed;
				OnColumnChanged(TbPelunasanPiutColumn.Potongan, entityData.Potongan);
				OnPropertyChanged("Potongan"); 
			}
		}
		#endregion
		#region Keterangan : 

		/// <summary>
		/// Gets or sets the Keterangan.
		/// </summary>
		/// <value>The Keterangan.</value>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		public virtual System.String Keterangan
		{
			get { return entityData.Keterangan; }
			set
			{
				if (entityData.Keterangan == value) return;
				
				OnColumnChanging(TbPelunasanPiutColumn.Keterangan, entityData.Keterangan);
				entityData.Keterangan = value;
				if (EntityState == EntityState.Unchanged) 
					EntityState = EntityState.Changed;
				OnColumnChanged(TbPelunasanPiutColumn.Keterangan, entityData.Keterangan);
				OnPropertyChanged("Keterangan"); 
			}
		}
		#endregion
		#region Tanggal : 

		/// <summary>
		/// Gets or sets the Tanggal.
		/// </summary>
		/// <value>The Tanggal.</value>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual System.Nullable<DateTime> Tanggal
		{
			get { return entityData.Tanggal; }
			set
			{
				if (entityData.Tanggal == value) return;
				
				OnColumnChanging(TbPelunasanPiutColumn.Tanggal, entityData.Tanggal);
				entityData.Tanggal = value;
				if (EntityState == EntityState.Unchanged) 
					EntityState = EntityState.Changed;
				OnColumnChanged(TbPelunasanPiutColumn.Tanggal, entityData.Tanggal);
				OnPropertyChanged("Tanggal"); 
			}
		}
		#endregion
		#region Pembayaran : 

		/// <summary>
		/// Gets or sets the Pembayaran.
		/// </summary>
		/// <value>The Pembayaran.</value>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		public virtual System.String Pembayaran
		{
			get { return entityData.Pembayaran; }
			set
			{
				if (entityData.Pembayaran == value) return;
				
				OnColumnChanging(TbPelunasanPiutColumn.Pembayaran, entityData.Pembayaran);
				entityData.Pembayaran = value;
				if (EntityState == EntityState.Unchanged) 
					EntityState = EntityState.Changed;
				OnColumnChanged(TbPelunasanPiutColumn.Pembayaran, entityData.Pembayaran);
				OnPropertyChanged("Pembayaran"); 
			}
		}
		#endregion
		#region EntityId Property
		
		/// <summary>
		/// Returns the EntityId that uniquely identifies this instance
		/// </summary>
		[XmlIgnore]
		public virtual TbPelunasanPiutKey EntityId
		{
			get
			{ 
				// Made on first read and linked back to this entity, so the key setters above
				// always have an object to write to.
				if (_entityId == null) 
				{
					_entityId = new TbPelunasanPiutKey(this);
				}
				
				return _entityId;
			}
			
			set
			{
				// An assigned key is bound back to this entity before it is stored; a null value
				// clears the key, and the next read builds a new one.
				if (value != null)
				{
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		#endregion
		#region EntityState
		
		/// <summary>
		/// Gets or sets the EntityState
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState;}
			set { entityData.EntityState = value;}
		}
		#endregion

		#region EntityTrackingKey
		
		/// <summary>
		/// Gets the EntityTrackingKey
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{ 
				if( entityTrackingKey == null) 
                    entityTrackingKey = new StringBuilder("TbPelunasanPiut").Append("|").Append(this.NoBukti.ToString()).Append("|").Append(this.NoAkun.ToString()).Append("|").Append(this.NoTransaksi.ToString()).Append("|").Append(this.NoConosment.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null is ignored, so the key can only be replaced, never cleared.
				if( value != null)
				    entityTrackingKey = value;
			}
		}
		#endregion

		#endregion

		#region Validation

		/// <summary>
		/// Validation rules
		/// </summary>
		protected override void AddValidationRules()
		{
			// The four key columns must be present and at most 20 characters, matching their field
			// size of 20.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoBukti", "No Bukti"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoBukti", "No Bukti", 20));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoAkun", "No Akun"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoAkun", "No Akun", 20));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoTransaksi", "No Transaksi"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoTransaksi", "No Transaksi", 20));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoConosment", "No Conosment"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoConosment", "No Conosment", 20));
			// The optional text fields allow null and may be up to 50 characters.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Keterangan", "Keterangan", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Pembayaran", "Pembayaran", 50));
		}
		#endregion
		
		#region String Property Definitions
		
		/// <summary>
		/// Gets the name of the table
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override string TableName { get { return "TBPelunasanPiut"; }}


		/// <summary>
		/// Gets an array of the table columns
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get { 
				// The order matches the column order used by the other members here: keys first,
				// then the four optional fields.
				string[] cols = new string[8];
				cols[0] = "NoBukti";
				cols[1] = "NoAkun";
				cols[2] = "NoTransaksi";
				cols[3] = "NoConosment";
				cols[4] = "Potongan";
				cols[5] = "Keterangan";
				cols[6] = "Tanggal";
				cols[7] = "Pembayaran";
				return cols;
			}
		}
		#endregion
		
		#region Events triggers

		/// <summary>
		/// Event delegate for <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		/// <summary>
		/// An event that clients can use to be notified whenever the
		/// elements of the list change.
		/// </summary>
		[field:NonSerializedAttribute()]		
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Fires the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed events are not fired at all, not queued for later.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (null != handler)
				{
					
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The snapshot is taken only on the first BeginEdit; nested calls keep the first
				// backup, so one CancelEdit undoes everything since then.
				backupData = entityData.Clone() as TbPelunasanPiutEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup replaces the live data as a whole, state included, so any EntityState
				// set during the edit is undone too.
				entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row added through binding and then cancelled is removed from its collection as
				// well.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((TbPelunasanPiut)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;

				// Dirty data from a binding add becomes Added; an existing Unchanged row becomes
				// Changed.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				}

				// Cleared on every EndEdit, so a later cancel never removes a row that was already
				// kept.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Parent Property (Child rows refer to thier parent rows) 
		
		/// <summary>
		/// The 'ParentCollection' that this Entity is contained in.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// A collection of any other type leaves this field null.
			set { parentCollection = value as TList<TbPelunasanPiut>; }
		}

		#endregion
				
		#region Change Property Supression
		
		/// <summary>
		/// Fires the EntityChanged event.
		/// </summary>
		private void OnEntityChanged()
		{
			// Collection notices are held back during an edit, so the collection hears only the
			// committed result, not each keystroke.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as TbPelunasanPiut);
			}
		}
		#endregion		
		
		#region Copy<TbPelunasanPiut> Members

		/// <summary>
		/// Returns a deep copy of the Entity.
		/// </summary>
		/// <remarks>This uses the ICloneable.Clone() implementation and casts the result</remarks>
		/// <returns>A new Entity that is a deep copy of the current instance.</returns>
		protected virtual TbPelunasanPiut Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			TbPelunasanPiut copy = new TbPelunasanPiut();

			// The source is registered before the fields are copied, so a reference back to this
			// entity resolves to the same copy. Add throws if this entity is already in the
			// dictionary.
			existingCopies.Add(this, copy);
			// Events are muted while copying, so setting fields raises no column events and no
			// collection notice.
			copy.SuppressEntityEvents = true;

			copy.NoBukti = this.NoBukti;
			copy.OriginalNoBukti = this.OriginalNoBukti;
						
			copy.NoAkun = this.NoAkun;
			copy.OriginalNoAkun = this.OriginalNoAkun;
						
			copy.NoTransaksi = this.NoTransaksi;
			copy.OriginalNoTransaksi = this.OriginalNoTransaksi;
						
			copy.NoConosment = this.NoConosment;
			copy.OriginalNoConosment = this.OriginalNoConosment;
			copy.Potongan = this.Potongan;
			copy.Keterangan = this.Keterangan;
			copy.Tanggal = this.Tanggal;
			copy.Pembayaran = this.Pembayaran;
			// Set last, because the setters above may have turned the copy's state to Changed;
			// this restores the source state exactly.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
			
		/// <summary>
		/// Returns a deep copy of the Entity.
		/// </summary>
		/// <remarks>This uses the ICloneable.Clone() implementation and casts the result</remarks>
		/// <returns>A new CommEntity that is a deep copy of the current instance.</returns>
		public virtual TbPelunasanPiut Copy()
		{
			return this.Copy(null);
		}

		#endregion
		
		#region ICloneable Members

		/// <summary>
		/// Return a copy of this object
		/// </summary>
		/// <returns>A copy of this object.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Return a copy of this object
		/// </summary>
		/// <returns>A copy of this object.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		public static object MakeCopyOf(object x)
			{
				if (x == null) return null;
				
				// Anything that is not cloneable throws rather than being shared by reference.
				if (x is ICloneable)
				{
					return ((ICloneable) x).Clone();
				}
				else
				{
					throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
				}
			}
			
		public static object MakeCopyOf(object x, IDictionary existingCopies)
			{
				if (x == null) return null;
				
				// The extended clone is tried first so shared references stay shared; plain
				// ICloneable falls back to a copy that does not share them.
				if (x is ICloneableEx)
				{
					return ((ICloneableEx) x).Clone(existingCopies);
				}
				else if (x is ICloneable)
				{
					return ((ICloneable) x).Clone();
				}
				else
				{
					throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
				}
			}		
		#endregion
		
		#region DeepCopy Method
		
		/// <summary>
		/// Create a deep copy of this instance
		/// </summary>
		/// <returns>A deep copy of this <see cref="TbPelunasanPiut"/> instance.</returns>
		public virtual TbPelunasanPiut DeepCopy()
		{
		return EntityHelper.Clone<TbPelunasanPiut>(this as TbPelunasanPiut);
		}
		#endregion
				
		#region Changed Property Events
		/// <summary>
		/// Occurs before a change is made to a property value.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event TbPelunasanPiutEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after a property value is changed.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event TbPelunasanPiutEventHandler ColumnChanged;
		#endregion
		
		#region Cancel Changes

		/// <summary>
		/// For Entities that are edited, and not yet saved, this method will cancel the changes.
		/// For Entities that are marked for deletion, this method will restore the Entity to
		/// an unchanged state. Once the Entity has been saved, the Cancel Changes
		/// feature will no longer work.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open edit is undone first; the data then falls back to the last accepted
			// snapshot.
			IEditableObject obj = this;
			obj.CancelEdit();
			// With no accepted snapshot the current values are kept.
			// clone the stored entityData
			if (_originalData != null)
				entityData = _originalData.Clone() as TbPelunasanPiutEntityData;
		}
		#endregion

		#region AcceptChanges

		/// <summary>
		/// Saves the changes since initialization or last call to AcceptChanges().
		/// If this method is called then a subsequent CancelChanges() call will be useless.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a separate clone, so later edits to the live data do not change what
			// CancelChanges and HasDataChanged compare against.
			_originalData = entityData.Clone() as TbPelunasanPiutEntityData;
		}
		#endregion

		#region IsPropertyChanged

		/// <summary>
		/// Gets a value indicating whether the property was changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>True</c> if property was changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TbPelunasanPiutColumn column)
		{
			switch(column)
			{
				case TbPelunasanPiutColumn.NoBukti:
					// _originalData is set only by AcceptChanges; before the first call it is null
					// and every named column throws here. Unknown columns return false.
					return this.entityData.NoBukti != this._originalData.NoBukti;
				case TbPelunasanPiutColumn.NoAkun:
					return this.entityData.NoAkun != this._originalData.NoAkun;
				case TbPelunasanPiutColumn.NoTransaksi:
					return this.entityData.NoTransaksi != this._originalData.NoTransaksi;
				case TbPelunasanPiutColumn.NoConosment:
					return this.entityData.NoConosment != this._originalData.NoConosment;
				case TbPelunasanPiutColumn.Potongan:
					return this.entityData.Potongan != this._originalData.Potongan;
				case TbPelunasanPiutColumn.Keterangan:
					return this.entityData.Keterangan != this._originalData.Keterangan;
				case TbPelunasanPiutColumn.Tanggal:
					return this.entityData.Tanggal != this._originalData.Tanggal;
				case TbPelunasanPiutColumn.Pembayaran:
					return this.entityData.Pembayaran != this._originalData.Pembayaran;
				default:
					return false;
			}
		}
		#endregion
		
		#region HasDataChanged

		/// <summary>
		/// Determines whether this instance's data has changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance sdta has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool result = false;
			// Each check runs only while no difference has been found, so the first changed field
			// decides the result. Like IsPropertyChanged, this needs AcceptChanges to have run
			// first.
			if(!result) result = this.entityData.NoBukti != this._originalData.NoBukti;
			if(!result) result = this.entityData.NoAkun != this._originalData.NoAkun;
			if(!result) result = this.entityData.NoTransaksi != this._originalData.NoTransaksi;
			if(!result) result = this.entityData.NoConosment != this._originalData.NoConosment;
			if(!result) result = this.entityData.Potongan != this._originalData.Potongan;
			if(!result) result = this.entityData.Keterangan != this._originalData.Keterangan;
			if(!result) result = this.entityData.Tanggal != this._originalData.Tanggal;
			if(!result) result = this.entityData.Pembayaran != this._originalData.Pembayaran;
			return result;
		}
		#endregion

		#region GetOriginalEntity

		/// <summary>
		/// Returns a TbPelunasanPiut object created from the original data.
		/// </summary>
		/// <returns>TbPelunasanPiut object created from the original data</returns>
		public TbPelunasanPiut GetOriginalEntity()
		{
			// Without an accepted snapshot a copy of the current values is returned instead.
			if (_originalData != null)
			return CreateTbPelunasanPiut(this._originalData.NoBukti, this._originalData.NoAkun, this._originalData.NoTransaksi, this._originalData.NoConosment, this._originalData.Potongan, this._originalData.Keterangan, this._originalData.Tanggal, this._originalData.Pembayaran);
			else
				return (TbPelunasanPiut)this.Clone();
		}
		#endregion

		#region Equals Methods

		/// <summary>
		/// Evaluate whether the specified <see cref="Object"/> is
		/// equal to the current <see cref="Object"/>.
		/// </summary>
		/// <param name="Object1">The System.Object to test for equality.</param>
		/// <returns><see langword="true"/> if Object1 is equal to the current Object; otherwise, <see langword="false"/>.</returns>
		public override bool Equals(object Object1)
		{
			// Only this base type or types derived from it can be equal, and it is compared by
			// value over all eight fields.
			return (((Object1 != null) &&
								(Object1 != DBNull.Value) &&
								(Object1 != System.DBNull.Value)
							) &&
							(Object1 is DBtiketTool.Entities.TbPelunasanPiutBase)) ?
						// Verify their values are the same
							TbPelunasanPiutBase.ValueEquals(this, (DBtiketTool.Entities.TbPelunasanPiutBase)Object1) : false;
		}
		
		/// <summary>
		/// Hash function
		/// </summary>
		public override int GetHashCode()
		{
			// Null key fields hash as an empty string; the other
			// fields hash through their text, with null read as an empty string.
			return 
				((this.NoBukti == null)?string.Empty:NoBukti).GetHashCode() ^ 
				((this.NoAkun == null)?string.Empty:NoAkun).GetHashCode() ^ 
				((this.NoTransaksi == null)?string.Empty:NoTransaksi).GetHashCode() ^ 
				((this.NoConosment == null)?string.Empty:NoConosment).GetHashCode() ^ 
				((this.Potongan == null)?string.Empty:Potongan.ToString()).GetHashCode() ^ 
				((this.Keterangan == null)?string.Empty:Keterangan.ToString()).GetHashCode() ^ 
				((this.Tanggal == null)?string.Empty:Tanggal.ToString()).GetHashCode() ^ 
				((this.Pembayaran == null)?string.Empty:Pembayaran.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Evaluate whether the specified <see cref="Object"/> is
		/// equal to the current <see cref="Object"/>.
		/// </summary>
		/// <param name="toObject">The System.Object to test for equality.</param>
		/// <returns><see langword="true"/> if Object1 is equal to the current Object; otherwise, <see langword="false"/>.</returns>
		public virtual bool Equals(DBtiketTool.Entities.TbPelunasanPiutBase toObject)
		{
			if (toObject == null) return false;
			//Value equals
			return TbPelunasanPiutBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares two DBTypeBase objects by value
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns>true or false</returns>
		public static bool ValueEquals(DBtiketTool.Entities.TbPelunasanPiutBase Object1, DBtiketTool.Entities.TbPelunasanPiutBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			// Exactly one null argument means not equal; both null means equal.
			if (Object1 == null ^ Object2 == null) return false;
			bool Equal = true;
			if (Equal && Object1.NoBukti != Object2.NoBukti) Equal = false;
			if (Equal && Object1.NoAkun != Object2.NoAkun) Equal = false;
			if (Equal && Object1.NoTransaksi != Object2.NoTransaksi) Equal = false;
			if (Equal && Object1.NoConosment != Object2.NoConosment) Equal = false;
			// The null cases are split out so null against a value is unequal, and two nulls count
			// as equal.
			if (Equal && Object1.Potongan == null && Object2.Potongan != null) Equal = false;
			else if (Equal && Object1.Potongan != null && Object2.Potongan == null) Equal = false;
			else if (Equal && Object1.Potongan != null && Object2.Potongan != null && Object1.Potongan != Object2.Potongan) Equal = false;
			if (Equal && Object1.Keterangan == null && Object2.Keterangan != null) Equal = false;
			else if (Equal && Object1.Keterangan != null && Object2.Keterangan == null) Equal = false;
			else if (Equal && Object1.Keterangan != null && Object2.Keterangan != null && Object1.Keterangan != Object2.Keterangan) Equal = false;
			if (Equal && Object1.Tanggal == null && Object2.Tanggal != null) Equal = false;
			else if (Equal && Object1.Tanggal != null && Object2.Tanggal == null) Equal = false;
			else if (Equal && Object1.Tanggal != null && Object2.Tanggal != null && Object1.Tanggal != Object2.Tanggal) Equal = false;
			if (Equal && Object1.Pembayaran == null && Object2.Pembayaran != null) Equal = false;
			else if (Equal && Object1.Pembayaran != null && Object2.Pembayaran == null) Equal = false;
			else if (Equal && Object1.Pembayaran != null && Object2.Pembayaran != null && Object1.Pembayaran != Object2.Pembayaran) Equal = false;
			return Equal;
		}
		
		#endregion

		#region IDisposable Members

		ISite _site = null;

		/// <summary>
		/// Gets or sets a ISite interface.
		/// </summary>
		[Browsable(false), XmlIgnore, SoapIgnore]
        public ISite Site
		{
			get{return _site;}
			set {_site = value;}
		}

		/// <summary>
		/// An event that fires when this instance is getting disposed.
		/// </summary>
		[field:NonSerializedAttribute()]		
		public event System.EventHandler Disposed;

		/// <summary>
		/// Disposes the Entity.
		/// </summary>
		public virtual void Dispose()
		{
			// Clean up managed resources
			parentCollection = null;

			// Pass true in dispose method to clean managed resources too and say GC to skip finalize in future.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Disposes the Entity.
		/// </summary>
		/// <param name="disposing">Specify whether the managed resources should be disposed.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Fire the Disposed event
				if (Disposed != null)
					Disposed(this, new System.EventArgs());
			}
		}
		#endregion

		#region ToString Method

		/// <summary>
		/// To string.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Slot 8 is the newline and slot 9 the runtime type name, so the output opens with the
			// type name and each field sits on its own line. Slot 10 adds an error line only when
			// Error is not empty.
			return System.String.Format(
				System.Globalization.CultureInfo.InvariantCulture,
				"{9}{8}- NoBukti: {0}{8}- NoAkun: {1}{8}- NoTransaksi: {2}{8}- NoConosment: {3}{8}- Potongan: {4}{8}- Keterangan: {5}{8}- Tanggal: {6}{8}- Pembayaran: {7}{8}{10}",
				this.NoBukti, this.NoAkun, this.NoTransaksi, this.NoConosment, ((this.Potongan == null)?string.Empty:Potongan.ToString()), ((this.Keterangan == null)?string.Empty:Keterangan.ToString()), ((this.Tanggal == null)?string.Empty:Tanggal.ToString()), ((this.Pembayaran == null)?string.Empty:Pembayaran.ToString()), Environment.NewLine, this.GetType(), this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
		}
		#endregion

		#region OnColumnChanging
		
		/// <summary>
		/// Raised when the 'ColumnChanging' event is fired.
		/// </summary>
		/// <param name="column">TbPelunasanPiutColumn enumeration value that identifies the column that changed.</param>
		public virtual void OnColumnChanging(TbPelunasanPiutColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raised when the 'ColumnChanged' event is fired.
		/// </summary>
		/// <param name="column">TbPelunasanPiutColumn enumeration value that identifies the column that changed.</param>
		public virtual void OnColumnChanged(TbPelunasanPiutColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the 'ColumnChanging' event.
		/// </summary>
		/// <param name="column">TbPelunasanPiutColumn enumeration value that identifies the column that changed.</param>
		/// <param name="value">Property value whose value changed.</param>
		public virtual void OnColumnChanging(TbPelunasanPiutColumn column, object value)
		{
			// Runs before the handlers and before the new value is stored, so an entity that is
			// tracked and not Added is removed from tracking under its old cached key when the
			// manager is not tracking changed entities.
			if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			if (!SuppressEntityEvents)
			{
				TbPelunasanPiutEventHandler handler = ColumnChanging;
				if (handler != null)
					handler(this, new TbPelunasanPiutEventArgs(column, value));
			}
		}

		/// <summary>
		/// Raises the 'Column Changed' event.
		/// </summary>
		/// <param name="column">TbPelunasanPiutColumn enumeration value that identifies the column that changed.</param>
		/// <param name="value">Entity property value that changed.</param>
		public virtual void OnColumnChanged(TbPelunasanPiutColumn column, object value)
		{
			// The entity-changed notice to the collection is also skipped while events are
			// suppressed.
			if (!SuppressEntityEvents)
			{
				TbPelunasanPiutEventHandler handler = ColumnChanged;
				if(handler != null)
					handler(this, new TbPelunasanPiutEventArgs(column, value));
				OnEntityChanged();
			}
		}
		#endregion
		
		#region Private Members

		/// <summary>
		/// The data structure that represents the Entity object
		/// </summary>
		private TbPelunasanPiutEntityData entityData;
		
		/// <summary>
		/// The data structure that represents the last checked-in Entity
		/// </summary>
		private TbPelunasanPiutEntityData _originalData;

		/// <summary>
		/// The data structure that represents the Entity object
		/// </summary>
		private TbPelunasanPiutEntityData backupData;

		/// <summary>
		/// A key that uniquely identifies this instance
		/// </summary>
		private string entityTrackingKey;

		private bool inTxn = false;
		
		/// <summary>
		/// Represents the container based collection that this instance belongs to
		/// </summary>
		[NonSerialized]
		private TList<TbPelunasanPiut> parentCollection;
		
		/// <summary>
		/// The entity id
		/// </summary>
		private TbPelunasanPiutKey _entityId;
		
		#endregion
	}
	
	#endregion
}
