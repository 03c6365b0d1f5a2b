/*
 * Represents one row of the piutangdetil table as a bindable, editable, cloneable entity. Current
 * column values and the EntityState live together in a nested PiutangdetilEntityData object.
 * AcceptChanges stores a snapshot of that object, which CancelChanges, IsPropertyChanged,
 * HasDataChanged and GetOriginalEntity read. A binding edit (BeginEdit, then EndEdit or
 * CancelEdit) keeps a separate backup that is only valid while the edit is open. Each property
 * setter raises ColumnChanging, stores the value, moves an Unchanged entity to Changed, then
 * raises ColumnChanged and PropertyChanged. ColumnChanged also tells the owning list, unless
 * events are suppressed or an edit is open.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel.Design;
using System.Resources;

using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;

#endregion

namespace DBtiketTool.Entities
{	
	///<summary>
	/// An object representation of the 'piutangdetil' table.
	///</summary>
	[Serializable]
	[DataObject, CLSCompliant(true)]
	public abstract class PiutangdetilBase : DBtiketTool.Entities.EntityBase, IPiutangdetil, IEntityId< PiutangdetilKey >, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.ComponentModel.INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Holds every current column value plus the EntityState. CancelEdit and CancelChanges
		/// replace this whole object, so nothing should keep a reference to it across those calls.
		/// </summary>
		private PiutangdetilEntityData entityData;
		/// <summary>
		/// Snapshot written by AcceptChanges and null until then. CancelChanges restores from it,
		/// the comparison methods diff against it, and GetOriginalEntity rebuilds an entity from
		/// it.
		/// </summary>
		private PiutangdetilEntityData _originalData;
		/// <summary>
		/// Copy taken by BeginEdit and put back by CancelEdit. EndEdit discards it, so it only
		/// carries meaning while inTxn is true.
		/// </summary>
		private PiutangdetilEntityData backupData = null;
		/// <summary>
		/// Cached by the EntityTrackingKey getter on first read and not rebuilt afterwards, even if
		/// IdDetil changes later.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// The list that owns this entity, set through ParentCollection. CancelEdit removes a
		/// binding-new row from it, and OnEntityChanged notifies it. It is marked NonSerialized, so
		/// a deserialized entity has no owner until one is assigned again.
		/// </summary>
		[NonSerialized] private TList<Piutangdetil> parentCollection;
		/// <summary>
		/// Built on demand by the EntityId getter and kept in step with IdDetil by that property's
		/// setter.
		/// </summary>
		private PiutangdetilKey _entityId;
		#endregion
		#region Event Handlers

		
		/// <summary>
		/// The field is NonSerialized, so subscribers are not dragged into serialization along with
		/// the entity. Handlers run only while SuppressEntityEvents is false.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event PiutangdetilEventHandler ColumnChanging;
		[field: NonSerializedAttribute()]
		public event PiutangdetilEventHandler ColumnChanged;
		#endregion

		#region Shared Events
	
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. It makes a repeated BeginEdit keep the
		/// first backup, and it silences parent-list notifications for the duration of the edit.
		/// </summary>
		private bool inTxn = false;

		#endregion

		#region Constructors

		/// <summary>
		///	Initializes a new instance of the <see cref="PiutangdetilBase"/> class.
		/// </summary>
		public PiutangdetilBase()
		{
			// A fresh data object starts in EntityState.Added, which is the default of its
			// currentEntityState field.
			this.entityData = new PiutangdetilEntityData();
			backupData = null;
		}

		/// <summary>
		/// Assigns every column through the property setters, so each differing value raises the
		/// column and PropertyChanged events. The state stays Added, because setters only promote
		/// Unchanged.
		/// </summary>
		public PiutangdetilBase(string _idDetil, string _idtrans, string _nama, string _jenisKelamin, System.Nullable<int> _umur, System.Nullable<decimal> _hargaTiket, string _tujuan, System.Nullable<int> _ka, System.Nullable<int> _bis, System.Nullable<int> _paket, System.Nullable<int> _travel, System.Nullable<decimal> _lain, System.Nullable<decimal> _pD, System.Nullable<decimal> _pA, System.Nullable<decimal> _pB, System.Nullable<decimal> _kpD, System.Nullable<decimal> _kpA, System.Nullable<decimal> _kpB, string _status, System.Nullable<System.DateTime> _tglbayar, System.Nullable<decimal> _bayar)
		{
			this.entityData = new PiutangdetilEntityData();
			backupData = null;


			// A null string, or a nullable without a value, equals the initial field value, so
			// that setter does nothing and raises no events. The IdDetil setter also creates the
			// EntityId key as a side effect.
			this.IdDetil = _idDetil;
			this.Idtrans = _idtrans;
			this.Nama = _nama;
			this.JenisKelamin = _jenisKelamin;
			this.Umur = _umur;
			this.HargaTiket = _hargaTiket;
			this.Tujuan = _tujuan;
			this.Ka = _ka;
			this.Bis = _bis;
			this.Paket = _paket;
			this.Travel = _travel;
			this.Lain = _lain;
			this.PD = _pD;
			this.PA = _pA;
			this.PB = _pB;
			this.KpD = _kpD;
			this.KpA = _kpA;
			this.KpB = _kpB;
			this.Status = _status;
			this.Tglbayar = _tglbayar;
			this.Bayar = _bayar;
		}

		/// <summary>
		///		Static factory method for creating new instances of the <see cref="Piutangdetil"/> class.
		/// </summary>
		/// <returns>A new <see cref="Piutangdetil"/> instance.</returns>
		public static Piutangdetil CreatePiutangdetil(string _idDetil, string _idtrans, string _nama, string _jenisKelamin, System.Nullable<int> _umur, System.Nullable<decimal> _hargaTiket, string _tujuan, System.Nullable<int> _ka, System.Nullable<int> _bis, System.Nullable<int> _paket, System.Nullable<int> _travel, System.Nullable<decimal> _lain, System.Nullable<decimal> _pD, System.Nullable<decimal> _pA, System.Nullable<decimal> _pB, System.Nullable<decimal> _kpD, System.Nullable<decimal> _kpA, System.Nullable<decimal> _kpB, string _status, System.Nullable<System.DateTime> _tglbayar, System.Nullable<decimal> _bayar)
		{
			// Builds the derived Piutangdetil type and fills it through the same setters as the
			// constructor. GetOriginalEntity uses this to rebuild the entity from the snapshot.
			Piutangdetil newInstance = new Piutangdetil();
			newInstance.IdDetil = _idDetil;
			newInstance.Idtrans = _idtrans;
			newInstance.Nama = _nama;
			newInstance.JenisKelamin = _jenisKelamin;
			newInstance.Umur = _umur;
			newInstance.HargaTiket = _hargaTiket;
			newInstance.Tujuan = _tujuan;
			newInstance.Ka = _ka;
			newInstance.Bis = _bis;
			newInstance.Paket = _paket;
			newInstance.Travel = _travel;
			newInstance.Lain = _lain;
			newInstance.PD = _pD;
			newInstance.PA = _pA;
			newInstance.PB = _pB;
			newInstance.KpD = _kpD;
			newInstance.KpA = _kpA;
			newInstance.KpB = _kpB;
			newInstance.Status = _status;
			newInstance.Tglbayar = _tglbayar;
			newInstance.Bayar = _bayar;
			return newInstance;
		}

		#endregion Constructors

		#region Properties	
	
			
		///<summary>
		/// 
		///		Setting IdDetil sets EntityId.IdDetil
		/// </summary>
		/// <value>This type is varchar</value>
		[Description(""), BindableAttribute(true), DataObjectField(true, false, false, 50)]
		public virtual System.String IdDetil
		{
			get
			{
				return this.entityData.IdDetil;
			}
			
			set
			{
				// String != compares by value, so assigning the same text, or null over null,
				// changes nothing: no events fire and the state stays as it is.
				if (this.entityData.IdDetil != value)
				{
					// ColumnChanging receives the old value because it runs before the assignment,
					// while ColumnChanged below receives the new one.
					OnColumnChanging(PiutangdetilColumn.IdDetil,this.entityData.IdDetil);
					this.entityData.IdDetil = value;
					// Keeps the key object in step with the column. Reading EntityId here creates
					// the key first if none exists yet.
					EntityId.IdDetil = value;
					// Only Unchanged moves to Changed, so Added and any other state survive an
					// edit. For example, a new entity whose IdDetil is set stays Added.
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(PiutangdetilColumn.IdDetil,this.entityData.IdDetil);
					OnPropertyChanged("IdDetil");
				}
			}
		}

		/// <summary>
		/// Plain pass-through with no events and no state change. Copy and the data Clone carry it
		/// over, but the comparison methods and GetOriginalEntity ignore it.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalIdDetil
		{
			get
			{
				return this.entityData.OriginalIdDetil;
			}
			
			set
			{
				this.entityData.OriginalIdDetil = value;
			}
		}
		
		
			
		///<summary>
		/// 
		///		This type is varchar
		/// </summary>
		[Description(""), BindableAttribute(true), DataObjectField(false, false, true, 50)]
		public virtual System.String Idtrans
		{
			get
			{
				return this.entityData.Idtrans;
			}
			
			set
			{
				// Same pattern as IdDetil, except there is no key to update because only IdDetil
				// feeds EntityId.
				if (this.entityData.Idtrans != value)
				{
					OnColumnChanging(PiutangdetilColumn.Idtrans,this.entityData.Idtrans);
					this.entityData.Idtrans = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(PiutangdetilColumn.Idtrans,this.entityData.Idtrans);
					OnPropertyChanged("Idtrans");
				}
			}
		}
	
			
		///<summary>
		/// 
		///		This type is varchar
		/// </summary>
		[Description(""), BindableAttribute(true), DataObjectField(false, false, true, 50)]
		public virtual System.String Nama
		{
			get
			{
				return this.entityData.Nama;
			}
			
			set
			{
				if (this.entityData.Nama != value)
				{
					OnColumnChanging(PiutangdetilColumn.Nama,this.entityData.Nama);
					this.entityData.Nama = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(PiutangdetilColumn.Nama,this.entityData.Nama);
					OnPropertyChanged("Nama");
				}
			}
		}
	
			
		///<summary>
		/// 
		///		This type is varchar
		/// </summary>
		[Description(""), BindableAttribute(true), DataObjectField(false, false, true, 50)]
		public virtual System.String JenisKelamin
		{
			get
			{
				return this.entityData.JenisKelamin;
			}
			
			set
			{
				if (this.entityData.JenisKelamin != value)
				{
					OnColumnChanging(PiutangdetilColumn.JenisKelamin,this.entityData.JenisKelamin);
					this.entityData.JenisKelamin = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(PiutangdetilColumn.JenisKelamin,this.entityData.JenisKelamin);
					OnPropertyChanged("JenisKelamin");
				}
			}
		}
	
			
		///<summary>
		/// 
		///		This type is int
		/// </summary>
		[Description(""), BindableAttribute(true), DataObjectField(false, false, true)]
		public virtual System.Nullable<System.Int32> Umur
		{
			get
			{
				return this.entityData.Umur;
			}
			
			set
			{
				// Lifted != on Nullable<int> treats two nulls as equal and null against any value
				// as different. For example, null to 30 fires events, and 30 to 30 does not.
				if (this.entityData.Umur != value)
				{
					OnColumnChanging(PiutangdetilColumn.Umur,this.entityData.Umur);
					this.entityData.Umur = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(PiutangdetilColumn.Umur,this.entityData.Umur);
					OnPropertyChanged("Umur");
				}
			}
		}
	
			
		///<summary>
		/// 
		///		This type is money
		/// </summary>
		[Description(""), BindableAttribute(true), DataObjectField(false, false, true)]
		public virtual System.Nullable<System.Decimal> HargaTiket
		{
			get
			{
				return this.entityData.HargaTiket;
			}
			
			set
			{
				// Decimal equality ignores scale, so assigning 10.00m over a stored 10.0m is
				// treated as no change. The stored 10.0 is kept and no event fires.
				if (this.entityData.HargaTiket != value)
				{
					OnColumnChanging(PiutangdetilColumn.HargaTiket,this.entityData.HargaTiket);
					this.entityData.HargaTiket = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(PiutangdetilColumn.HargaTiket,this.entityData.HargaTiket);
					OnPropertyChanged("HargaTiket");
				}
			}
		}
	
			
		///<summary>
		/// 
		///		This type is varchar
		/// </summary>
		[Description(""), BindableAttribute(true), DataObjectField(false, false, true, 50)]
		public virtual System.String Tujuan
		{
			get
			{
				return this.entityData.Tujuan;
			}
			
			set
			{
				if (this.entityData.Tujuan != value)
				{
					OnColumnChanging(PiutangdetilColumn.Tujuan,this.entityData.Tujuan);
					this.entityData.Tujuan = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(PiutangdetilColumn.Tujuan,this.entityData.Tujuan);
					OnPropertyChanged("Tujuan");
				}
			}
		}
	
			
		///<summary>
		/// 
		///		This type is int
		/// </summary>
		[Description(""), BindableAttribute(true), DataObjectField(false, false, true)]
		public virtual System.Nullable<System.Int32> Ka
		{
			get
			{
				return this.entityData.Ka;
			}
			
			set
			{
				// Same nullable comparison as Umur: events fire only when the value or its
				// presence actually changes.
				if (this.entityData.Ka != value)
				{
					OnColumnChanging(PiutangdetilColumn.Ka,this.entityData.Ka);
					this.entityData.Ka = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(PiutangdetilColumn.Ka,this.entityData.Ka);
					OnPropertyChanged("Ka");
				}
			}
		}
	
			
		///<summary>
		/// 
		///		This type is int
		/// </summary>
		[Description(""), BindableAttribute(true), DataObjectField(false, false, true)]
		public virtual System.Nullable<System.Int32> Bis
		{
			get
			{
				return this.entityData.Bis;
			}
			
			set
			{
				if (this.entityData.Bis != value)
				{
					OnColumnChanging(PiutangdetilColumn.Bis,this.entityData.Bis);
					this.entityData.Bis = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(PiutangdetilColumn.Bis,this.entityData.Bis);
					OnPropertyChanged("Bis");
				}
			}
		}
	
			
		///<summary>
		/// 
		///		This type is int
		/// </summary>
		[Description(""), BindableAttribute(true), DataObjectField(false, false, true)]
		public virtual System.Nullable<System.Int32> Paket
		{
			get
			{
				return this.entityData.Paket;
			}
			
			set
			{
				if (this.entityData.Paket != value)
				{
					OnColumnChanging(PiutangdetilColumn.Paket,this.entityData.Paket);
					this.entityData.Paket = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(PiutangdetilColumn.Paket,this.entityData.Paket);
					OnPropertyChanged("Paket");
				}
			}
		}
	
			
		///<summary>
		/// 
		///		This type is int
		/// </summary>
		[Description(""), BindableAttribute(true), DataObjectField(false, false, true)]
		public virtual System.Nullable<System.Int32> Travel
		{
			get
			{
				return this.entityData.Travel;
			}
			
			set
			{
				if (this.entityData.Travel != value)
				{
					OnColumnChanging(PiutangdetilColumn.Travel,this.entityData.Travel);
					this.entityData.Travel = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(PiutangdetilColumn.Travel,this.entityData.Travel);
					OnPropertyChanged("Travel");
				}
			}
		}
	
			
		///<summary>
		/// 
		///		This type is money
		/// </summary>
		[Description(""), BindableAttribute(true), DataObjectField(false, false, true)]
		public virtual System.Nullable<System.Decimal> Lain
		{
			get
			{
				return this.entityData.Lain;
			}
			
			set
			{
				if (this.entityData.Lain != value)
				{
					OnColumnChanging(PiutangdetilColumn.Lain,this.entityData.Lain);
					this.entityData.Lain = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(PiutangdetilColumn.Lain,this.entityData.Lain);
					OnPropertyChanged("Lain");
				}
			}
		}
	
			
		///<summary>
		/// 
		///		This type is money
		/// </summary>
		[Description(""), BindableAttribute(true), DataObjectField(false, false, true)]
		public virtual System.Nullable<System.Decimal> PD
		{
			get
			{
				return this.entityData.PD;
			}
			
			set
			{
				// Same scale-insensitive decimal comparison as HargaTiket applies to this and the
				// other money-typed columns.
				if (this.entityData.PD != value)
				{
					OnColumnChanging(PiutangdetilColumn.PD,this.entityData.PD);
					this.entityData.PD = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(PiutangdetilColumn.PD,this.entityData.PD);
					OnPropertyChanged("PD");
				}
			}
		}
	
			
		///<summary>
		/// 
		///		This type is money
		/// </summary>
		[Description(""), BindableAttribute(true), DataObjectField(false, false, true)]
		public virtual System.Nullable<System.Decimal> PA
		{
			get
			{
				return this.entityData.PA;
			}
			
			set
			{
				if (this.entityData.PA != value)
				{
					OnColumnChanging(PiutangdetilColumn.PA,this.entityData.PA);
					this.entityData.PA = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(PiutangdetilColumn.PA,this.entityData.PA);
					OnPropertyChanged("PA");
				}
			}
		}
	
			
		///<summary>
		/// 
		///		This type is money
		/// </summary>
		[Description(""), BindableAttribute(true), DataObjectField(false, false, true)]
		public virtual System.Nullable<System.Decimal> PB
		{
			get
			{
				return this.entityData.PB;
			}
			
			set
			{
				if (this.entityData.PB != value)
				{
					OnColumnChanging(PiutangdetilColumn.PB,this.entityData.PB);
					this.entityData.PB = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(PiutangdetilColumn.PB,this.entityData.PB);
					OnPropertyChanged("PB");
				}
			}
		}
	
			
		///<summary>
		/// 
		///		This type is money
		/// </summary>
		[Description(""), BindableAttribute(true), DataObjectField(false, false, true)]
		public virtual System.Nullable<System.Decimal> KpD
		{
			get
			{
				return this.entityData.KpD;
			}
			
			set
			{
				if (this.entityData.KpD != value)
				{
					OnColumnChanging(PiutangdetilColumn.KpD,this.entityData.KpD);
					this.entityData.KpD = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(PiutangdetilColumn.KpD,this.entityData.KpD);
					OnPropertyChanged("KpD");
				}
			}
		}
	
			
		///<summary>
		/// 
		///		This type is money
		/// </summary>
		[Description(""), BindableAttribute(true), DataObjectField(false, false, true)]
		public virtual System.Nullable<System.Decimal> KpA
		{
			get
			{
				return this.entityData.KpA;
			}
			
			set
			{
				if (this.entityData.KpA != value)
				{
					OnColumnChanging(PiutangdetilColumn.KpA,this.entityData.KpA);
					this.entityData.KpA = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(PiutangdetilColumn.KpA,this.entityData.KpA);
					OnPropertyChanged("KpA");
				}
			}
		}
	
			
		///<summary>
		/// 
		///		This type is money
		/// </summary>
		[Description(""), BindableAttribute(true), DataObjectField(false, false, true)]
		public virtual System.Nullable<System.Decimal> KpB
		{
			get
			{
				return this.entityData.KpB;
			}
			
			set
			{
				if (this.entityData.KpB != value)
				{
					OnColumnChanging(PiutangdetilColumn.KpB,this.entityData.KpB);
					this.entityData.KpB = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(PiutangdetilColumn.KpB,this.entityData.KpB);
					OnPropertyChanged("KpB");
				}
			}
		}
	
			
		///<summary>
		/// 
		///		This type is varchar
		/// </summary>
		[Description(""), BindableAttribute(true), DataObjectField(false, false, true, 50)]
		public virtual System.String Status
		{
			get
			{
				return this.entityData.Status;
			}
			
			set
			{
				if (this.entityData.Status != value)
				{
					OnColumnChanging(PiutangdetilColumn.Status,this.entityData.Status);
					this.entityData.Status = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(PiutangdetilColumn.Status,this.entityData.Status);
					OnPropertyChanged("Status");
				}
			}
		}
	
			
		///<summary>
		/// 
		///		This type is date
		/// </summary>
		[Description(""), BindableAttribute(true), DataObjectField(false, false, true)]
		public virtual System.Nullable<System.DateTime> Tglbayar
		{
			get
			{
				return this.entityData.Tglbayar;
			}
			
			set
			{
				// DateTime equality compares ticks only, so a value differing just in DateTimeKind
				// counts as equal and is not stored.
				if (this.entityData.Tglbayar != value)
				{
					OnColumnChanging(PiutangdetilColumn.Tglbayar,this.entityData.Tglbayar);
					this.entityData.Tglbayar = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(PiutangdetilColumn.Tglbayar,this.entityData.Tglbayar);
					OnPropertyChanged("Tglbayar");
				}
			}
		}
	
			
		///<summary>
		/// 
		///		This type is money
		/// </summary>
		[Description(""), BindableAttribute(true), DataObjectField(false, false, true)]
		public virtual System.Nullable<System.Decimal> Bayar
		{
			get
			{
				return this.entityData.Bayar;
			}
			
			set
			{
				// Same nullable decimal pattern, and the last column assigned by the constructor
				// and Copy.
				if (this.entityData.Bayar != value)
				{
					OnColumnChanging(PiutangdetilColumn.Bayar,this.entityData.Bayar);
					this.entityData.Bayar = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(PiutangdetilColumn.Bayar,this.entityData.Bayar);
					OnPropertyChanged("Bayar");
				}
			}
		}
	
		
		#endregion
	
		#region Validation

		///<summary>
		///	Adds the validation rules for this object
		///</summary>
		protected override void AddValidationRules()
		{
			// IdDetil is the only column that must be non-null. Six string columns are capped at
			// 50 characters, matching the lengths in their DataObjectField attributes, and the
			// numeric and date columns have no rules. Each rule pairs a property name with the
			// display text used in messages.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdDetil", "Id Detil"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDetil", "Id Detil",50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Idtrans", "Idtrans",50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nama", "Nama",50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("JenisKelamin", "Jenis Kelamin",50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Tujuan", "Tujuan",50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Status", "Status",50));
		}
		#endregion
		#region Table Meta Data

		/// <summary>
		/// Gets a string indicating the name of the database table
		/// that any Entity inheriting from EntityBase is mapped to.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			// Database table name used by the persistence layer. It is constant and does not
			// depend on the instance.
			get { return "piutangdetil"; }
		}

		/// <summary>
		/// Gets a string[] of the column names for this Entity
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			// Returns a new array on every call, so callers may change it freely. The order
			// follows the property order, but the names are database spellings that differ from
			// the property names, for example P_D for PD and tujuan for Tujuan.
			get { return new string[] { "IDDetil", "IDtrans", "Nama", "JenisKelamin", "Umur", "HargaTiket", "tujuan", "ka", "bis", "paket", "travel", "lain", "P_D", "P_A", "P_B", "KP_D", "KP_A", "KP_B", "Status", "tglbayar", "bayar" }; }
		}
		#endregion

		#region CancelAddNew
		[field: NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		///	Triggers the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew() 
		{
			// The handler is copied to a local so an unsubscribe between the null check and the
			// call cannot leave a null delegate to invoke.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion

		#region IEditableObject Members
		/// <summary>
		/// Signature for CancelAddNew handlers: the entity as sender and empty event args.
		/// </summary>
		public delegate void CancelAddNewEventHandler( object sender, EventArgs e );

		/// <summary>
		/// Snapshots the current data only on the first call. A nested BeginEdit while an edit is
		/// open keeps the earlier backup, so CancelEdit still returns to the state before the first
		/// call.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				backupData = this.entityData.Clone() as PiutangdetilEntityData; 
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Puts the backup object itself back, including its EntityState, so state changes
				// made by setters during the edit are undone as well.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row that data binding added and then cancelled is removed from its owning
				// list, so the grid does not keep an empty row. Without an owner, nothing is
				// removed.
				if (this.bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((Piutangdetil)this);
				}
			}
		}

		/// <summary>
		/// Closes the edit and drops the backup. The entity's state is then settled from IsDirty
		/// and whether binding created the row.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				// A binding-new row that is dirty becomes Added. An existing Unchanged row becomes
				// Changed, even though its setters normally did that already.
				if (IsDirty)
				{
					if (this.bindingIsNew)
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
				
				// Cleared whether or not anything changed, so a clean new row stops being
				// binding-new once EndEdit closes its edit.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion

		#region Parent Propeties

		/// <summary>
		/// The `as` cast means any value that is not a TList&lt;Piutangdetil&gt; is stored as null,
		/// which detaches the entity instead of throwing.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				this.parentCollection = value as TList<Piutangdetil>;
			}
		}

		/// <summary>
		/// Notifies the owning list only outside an edit and while events are enabled. Changes made
		/// inside BeginEdit and EndEdit therefore reach the list only through later edits or the
		/// binding machinery.
		/// </summary>
		private void OnEntityChanged()
		{
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as Piutangdetil);
			}
		}
		#endregion
		
		#region ICloneable Members
		
		/// <summary>
		/// Shares a copy map between entities so that an object graph is copied once per entity. A
		/// null map gets a fresh Hashtable.
		/// </summary>
		protected virtual Piutangdetil Copy(IDictionary existingCopies)
		{
			if ( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}
			
			Piutangdetil copy = new Piutangdetil();
			// Registered before the fields are copied, so a reference back to this entity during
			// copying can find the copy. A Hashtable Add throws if the map already holds an equal
			// key.
			existingCopies.Add(this, copy);
	
			// Keeps the setters on the copy from raising column, PropertyChanged or parent
			// notifications while it is being filled.
			copy.SuppressEntityEvents = true;
			
		
			copy.IdDetil = this.IdDetil;
			copy.OriginalIdDetil = this.OriginalIdDetil;
			copy.Idtrans = this.Idtrans;
			copy.Nama = this.Nama;
			copy.JenisKelamin = this.JenisKelamin;
			copy.Umur = this.Umur;
			copy.HargaTiket = this.HargaTiket;
			copy.Tujuan = this.Tujuan;
			copy.Ka = this.Ka;
			copy.Bis = this.Bis;
			copy.Paket = this.Paket;
			copy.Travel = this.Travel;
			copy.Lain = this.Lain;
			copy.PD = this.PD;
			copy.PA = this.PA;
			copy.PB = this.PB;
			copy.KpD = this.KpD;
			copy.KpA = this.KpA;
			copy.KpB = this.KpB;
			copy.Status = this.Status;
			copy.Tglbayar = this.Tglbayar;
			copy.Bayar = this.Bayar;
			// Assigned after all setters have run, so the copy ends with the source's real state
			// and not the Added it was created with. The snapshot, backup, parent list and
			// tracking key are not carried over.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		#endregion ICloneable Members
	
		#region ICloneableEx Members
		/// <summary>
		///		Creates a new <see cref="Piutangdetil"/> instance copy of the 
		///		<see cref="Piutangdetil"/> object.
		///	</summary>
		///	<returns>A new <see cref="Piutangdetil"/> copy.</returns>
		public virtual Piutangdetil Copy()
		{
			// Uses a fresh copy map, so the result is an independent copy with no shared identity
			// bookkeeping.
			return Copy(null);
		}
    
		///<summary>
		///	Returns a copy of the object.
		///</summary>
		public object Clone()
		{
			// Returns object to satisfy ICloneable. The work is the same as Copy().
			return Copy(null);
		}
		
		/// <summary>
		/// ICloneableEx form, which lets a caller share one copy map across several Clone calls.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns null for null and delegates to ICloneable.Clone when available. Any other type
		/// throws NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) 
				return null;
			if (x is ICloneable) 
				return ((ICloneable)x).Clone();
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Prefers ICloneableEx so the copy map is passed along, falls back to plain ICloneable,
		/// and throws for other types.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) 
				return null;
			if (x is ICloneableEx) 
				return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is ICloneable) 
				return ((ICloneable)x).Clone();
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Provides a strongly-typed version of <see cref="Clone"/>.
		/// </summary>
		public virtual Piutangdetil DeepCopy()
		{
			// Delegates to EntityHelper.Clone for the strongly typed copy, unlike Copy, which
			// assigns the fields itself.
			return EntityHelper.Clone<Piutangdetil>(this as Piutangdetil);
		}
		#endregion

		#region System.Component Members

		/// <summary>
		/// Backing field for IComponent.Site. The entity only stores the value and never reads it
		/// itself.
		/// </summary>
		private ISite _site = null;
		
		[XmlIgnore, Browsable(false), SoapIgnore]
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


		[field: NonSerializedAttribute()]
		public event EventHandler Disposed;

		/// <summary>
		/// Detaches from the owning list before raising Disposed, so handlers see an entity that no
		/// longer belongs to a list. No finalizer needs to run afterwards.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Disposed is raised only on the explicit disposing path.
		/// </summary>
		protected virtual void Dispose(bool disposing)
    	{
			if (disposing)
			{
				if (Disposed != null) Disposed(this, EventArgs.Empty);
			}
		}
		
		#endregion

		#region CancelChanges
		/// <summary>
		/// Closes any open binding edit first, which does nothing unless inTxn is true. It then
		/// rolls the data back to the last accepted snapshot.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this;
			obj.CancelEdit();
			
			// Without an accepted snapshot, the current values are kept.
	
			if (_originalData != null)
			{
				// Restores a clone so the snapshot stays intact for later calls. The clone
				// includes the EntityState recorded when AcceptChanges ran.
				this.entityData = _originalData.Clone() as PiutangdetilEntityData;
			}
		}
		#endregion

		#region AcceptChanges
		//Make changes to the original data
		public override void AcceptChanges()
		{
			// The base call runs first, so the snapshot below captures entityData as the base
			// class leaves it, state included.
			base.AcceptChanges();

			this._originalData = null;
			this._originalData = this.entityData.Clone() as PiutangdetilEntityData;
		}
		#endregion

		#region IsPropertyChanged
		/// <summary>
		/// Compares one column with the last AcceptChanges snapshot, so AcceptChanges must have run
		/// before this is called. For example, with Nama "A" accepted, setting "B" gives true, and
		/// setting "A" back gives false even though the state stays Changed.
		/// </summary>
		public bool IsPropertyChanged(PiutangdetilColumn column)
		{
			switch (column)
			{
				case PiutangdetilColumn.IdDetil:
					return this.entityData.IdDetil != this._originalData.IdDetil;
				case PiutangdetilColumn.Idtrans:
					return this.entityData.Idtrans != this._originalData.Idtrans;
				case PiutangdetilColumn.Nama:
					return this.entityData.Nama != this._originalData.Nama;
				case PiutangdetilColumn.JenisKelamin:
					return this.entityData.JenisKelamin != this._originalData.JenisKelamin;
				case PiutangdetilColumn.Umur:
					return this.entityData.Umur != this._originalData.Umur;
				case PiutangdetilColumn.HargaTiket:
					return this.entityData.HargaTiket != this._originalData.HargaTiket;
				case PiutangdetilColumn.Tujuan:
					return this.entityData.Tujuan != this._originalData.Tujuan;
				case PiutangdetilColumn.Ka:
					return this.entityData.Ka != this._originalData.Ka;
				case PiutangdetilColumn.Bis:
					return this.entityData.Bis != this._originalData.Bis;
				case PiutangdetilColumn.Paket:
					return this.entityData.Paket != this._originalData.Paket;
				case PiutangdetilColumn.Travel:
					return this.entityData.Travel != this._originalData.Travel;
				case PiutangdetilColumn.Lain:
					return this.entityData.Lain != this._originalData.Lain;
				case PiutangdetilColumn.PD:
					return this.entityData.PD != this._originalData.PD;
				case PiutangdetilColumn.PA:
					return this.entityData.PA != this._originalData.PA;
				case PiutangdetilColumn.PB:
					return this.entityData.PB != this._originalData.PB;
				case PiutangdetilColumn.KpD:
					return this.entityData.KpD != this._originalData.KpD;
				case PiutangdetilColumn.KpA:
					return this.entityData.KpA != this._originalData.KpA;
				case PiutangdetilColumn.KpB:
					return this.entityData.KpB != this._originalData.KpB;
				case PiutangdetilColumn.Status:
					return this.entityData.Status != this._originalData.Status;
				case PiutangdetilColumn.Tglbayar:
					return this.entityData.Tglbayar != this._originalData.Tglbayar;
				case PiutangdetilColumn.Bayar:
					return this.entityData.Bayar != this._originalData.Bayar;
				default:
					// Unrecognised column values count as unchanged.
					return false;
			}
		}
		#endregion
		#region HasDataChanged
		/// <summary>
		/// Same precondition as IsPropertyChanged. The || chain stops at the first differing
		/// column, and neither OriginalIdDetil nor EntityState takes part.
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			result = result || (this.entityData.IdDetil != this._originalData.IdDetil);
			result = result || (this.entityData.Idtrans != this._originalData.Idtrans);
			result = result || (this.entityData.Nama != this._originalData.Nama);
			result = result || (this.entityData.JenisKelamin != this._originalData.JenisKelamin);
			result = result || (this.entityData.Umur != this._originalData.Umur);
			result = result || (this.entityData.HargaTiket != this._originalData.HargaTiket);
			result = result || (this.entityData.Tujuan != this._originalData.Tujuan);
			result = result || (this.entityData.Ka != this._originalData.Ka);
			result = result || (this.entityData.Bis != this._originalData.Bis);
			result = result || (this.entityData.Paket != this._originalData.Paket);
			result = result || (this.entityData.Travel != this._originalData.Travel);
			result = result || (this.entityData.Lain != this._originalData.Lain);
			result = result || (this.entityData.PD != this._originalData.PD);
			result = result || (this.entityData.PA != this._originalData.PA);
			result = result || (this.entityData.PB != this._originalData.PB);
			result = result || (this.entityData.KpD != this._originalData.KpD);
			result = result || (this.entityData.KpA != this._originalData.KpA);
			result = result || (this.entityData.KpB != this._originalData.KpB);
			result = result || (this.entityData.Status != this._originalData.Status);
			result = result || (this.entityData.Tglbayar != this._originalData.Tglbayar);
			result = result || (this.entityData.Bayar != this._originalData.Bayar);
			return result;
		}
		#endregion
		
		#region GetOriginalEntity
		/// <summary>
		/// With a snapshot, returns a new entity built from the accepted values through the
		/// factory, without the snapshot's state or OriginalIdDetil. Without one, it falls back to
		/// a copy of the current values.
		/// </summary>
		public Piutangdetil GetOriginalEntity()
		{
			if (this._originalData != null)
				return Piutangdetil.CreatePiutangdetil(this._originalData.IdDetil, this._originalData.Idtrans, this._originalData.Nama, this._originalData.JenisKelamin, this._originalData.Umur, this._originalData.HargaTiket, this._originalData.Tujuan, this._originalData.Ka, this._originalData.Bis, this._originalData.Paket, this._originalData.Travel, this._originalData.Lain, this._originalData.PD, this._originalData.PA, this._originalData.PB, this._originalData.KpD, this._originalData.KpA, this._originalData.KpB, this._originalData.Status, this._originalData.Tglbayar, this._originalData.Bayar);
			else
				return (Piutangdetil)this.Clone();
		}
		#endregion

		#region Equals Methods

		/// <summary>
		/// Determines whether the specified object has the same values as this entity.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// Value equality across all column properties, not reference identity. Null, DBNull
			// and other types compare unequal.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is PiutangdetilBase)
				return ValueEquals(this, (PiutangdetilBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Serves as a hash function built from all the property values.
		/// </summary>
		public override int GetHashCode()
		{
			// XORs the string hash of each column, and a null or missing value contributes the
			// hash of the empty string. The result changes whenever a property changes, so the
			// entity should not be mutated while it is a key in a hashed collection.
			return ((this.IdDetil == null) ? string.Empty : this.IdDetil).GetHashCode() ^ 
					((this.Idtrans == null) ? string.Empty : this.Idtrans.ToString()).GetHashCode() ^ 
					((this.Nama == null) ? string.Empty : this.Nama.ToString()).GetHashCode() ^ 
					((this.JenisKelamin == null) ? string.Empty : this.JenisKelamin.ToString()).GetHashCode() ^ 
					((!this.Umur.HasValue) ? string.Empty : this.Umur.ToString()).GetHashCode() ^ 
					((!this.HargaTiket.HasValue) ? string.Empty : this.HargaTiket.ToString()).GetHashCode() ^ 
					((this.Tujuan == null) ? string.Empty : this.Tujuan.ToString()).GetHashCode() ^ 
					((!this.Ka.HasValue) ? string.Empty : this.Ka.ToString()).GetHashCode() ^ 
					((!this.Bis.HasValue) ? string.Empty : this.Bis.ToString()).GetHashCode() ^ 
					((!this.Paket.HasValue) ? string.Empty : this.Paket.ToString()).GetHashCode() ^ 
					((!this.Travel.HasValue) ? string.Empty : this.Travel.ToString()).GetHashCode() ^ 
					((!this.Lain.HasValue) ? string.Empty : this.Lain.ToString()).GetHashCode() ^ 
					((!this.PD.HasValue) ? string.Empty : this.PD.ToString()).GetHashCode() ^ 
					((!this.PA.HasValue) ? string.Empty : this.PA.ToString()).GetHashCode() ^ 
					((!this.PB.HasValue) ? string.Empty : this.PB.ToString()).GetHashCode() ^ 
					((!this.KpD.HasValue) ? string.Empty : this.KpD.ToString()).GetHashCode() ^ 
					((!this.KpA.HasValue) ? string.Empty : this.KpA.ToString()).GetHashCode() ^ 
					((!this.KpB.HasValue) ? string.Empty : this.KpB.ToString()).GetHashCode() ^ 
					((this.Status == null) ? string.Empty : this.Status.ToString()).GetHashCode() ^ 
					((!this.Tglbayar.HasValue) ? string.Empty : this.Tglbayar.ToString()).GetHashCode() ^ 
					((!this.Bayar.HasValue) ? string.Empty : this.Bayar.ToString()).GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified entity has the same values as this entity.
		/// </summary>
		public virtual bool Equals(PiutangdetilBase toObject)
		{
			// A null argument is unequal. Otherwise the static comparison decides.
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether two entities have the same property values.
		/// </summary>
		public static bool ValueEquals(PiutangdetilBase Object1, PiutangdetilBase Object2)
		{
			// Two nulls are equal, and exactly one null is unequal. After that, every column is
			// checked without stopping early, and one difference, such as Ka 1 against 2, makes
			// the result false.
			if (Object1 == null && Object2 == null)
				return true;

			if ((Object1 == null) ^ (Object2 == null))
				return false;

			bool equal = true;
			if (Object1.IdDetil != Object2.IdDetil)
				equal = false;
			if (Object1.Idtrans != Object2.Idtrans)
				equal = false;
			if (Object1.Nama != Object2.Nama)
				equal = false;
			if (Object1.JenisKelamin != Object2.JenisKelamin)
				equal = false;
			if (Object1.Umur != Object2.Umur)
				equal = false;
			if (Object1.HargaTiket != Object2.HargaTiket)
				equal = false;
			if (Object1.Tujuan != Object2.Tujuan)
				equal = false;
			if (Object1.Ka != Object2.Ka)
				equal = false;
			if (Object1.Bis != Object2.Bis)
				equal = false;
			if (Object1.Paket != Object2.Paket)
				equal = false;
			if (Object1.Travel != Object2.Travel)
				equal = false;
			if (Object1.Lain != Object2.Lain)
				equal = false;
			if (Object1.PD != Object2.PD)
				equal = false;
			if (Object1.PA != Object2.PA)
				equal = false;
			if (Object1.PB != Object2.PB)
				equal = false;
			if (Object1.KpD != Object2.KpD)
				equal = false;
			if (Object1.KpA != Object2.KpA)
				equal = false;
			if (Object1.KpB != Object2.KpB)
				equal = false;
			if (Object1.Status != Object2.Status)
				equal = false;
			if (Object1.Tglbayar != Object2.Tglbayar)
				equal = false;
			if (Object1.Bayar != Object2.Bayar)
				equal = false;
			return equal;
		}

		#endregion

		#region IEntityId Interface

		/// <summary>
		/// Gets the <see cref="PiutangdetilKey"/> key that identifies this object.
		/// </summary>
		[XmlIgnore]
		public virtual PiutangdetilKey EntityId
		{
			// Created on first read with a reference to this entity, so code that reads EntityId
			// always gets a key.
			get
			{
				if (this._entityId == null)
				{
					this._entityId = new PiutangdetilKey(this);
				}
				return this._entityId;
			}
			set
			{
				// Points a non-null key back at this entity before storing it. A null value clears
				// the key, and the next read builds a new one.
				if (value != null)
					value.Entity = this;
				this._entityId = value;
			}
		}
		#endregion

		#region IEntityKey Interface
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// State lives inside entityData, so restoring that object in CancelEdit or
			// CancelChanges also restores the state.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once as the type name, a bar and IdDetil, for example "Piutangdetil|D01"
				// for IdDetil "D01". IdDetil must be non-null on the first read.
				if ( entityTrackingKey == null )
					entityTrackingKey = new StringBuilder("Piutangdetil")
						.Append("|").Append( this.IdDetil.ToString() ).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null assignments are ignored, so the cached key can be replaced but never
				// cleared through this setter.
				if ( value != null ) entityTrackingKey = value;
			}
		}
		#endregion
	
		#region ToString Method
		/// <summary>
		/// The invariant culture governs only the format call. Each value is already converted to
		/// text with its own ToString before formatting.
		/// </summary>
		public override string ToString()
		{
			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;
			
			// Placeholder 22 prints the type name first, 21 puts each column on a new line, and 23
			// appends an error line only when Error is non-empty.
			return string.Format(culture
				, "{22}{21}- IdDetil: {0}{21}- Idtrans: {1}{21}- Nama: {2}{21}- JenisKelamin: {3}{21}- Umur: {4}{21}- HargaTiket: {5}{21}- Tujuan: {6}{21}- Ka: {7}{21}- Bis: {8}{21}- Paket: {9}{21}- Travel: {10}{21}- Lain: {11}{21}- PD: {12}{21}- PA: {13}{21}- PB: {14}{21}- KpD: {15}{21}- KpA: {16}{21}- KpB: {17}{21}- Status: {18}{21}- Tglbayar: {19}{21}- Bayar: {20}{21}{23}"
				, this.IdDetil			
				, (this.Idtrans == null ? string.Empty : this.Idtrans.ToString())
				, (this.Nama == null ? string.Empty : this.Nama.ToString())
				, (this.JenisKelamin == null ? string.Empty : this.JenisKelamin.ToString())
				, (!this.Umur.HasValue ? string.Empty : this.Umur.ToString())
				, (!this.HargaTiket.HasValue ? string.Empty : this.HargaTiket.ToString())
				, (this.Tujuan == null ? string.Empty : this.Tujuan.ToString())
				, (!this.Ka.HasValue ? string.Empty : this.Ka.ToString())
				, (!this.Bis.HasValue ? string.Empty : this.Bis.ToString())
				, (!this.Paket.HasValue ? string.Empty : this.Paket.ToString())
				, (!this.Travel.HasValue ? string.Empty : this.Travel.ToString())
				, (!this.Lain.HasValue ? string.Empty : this.Lain.ToString())
				, (!this.PD.HasValue ? string.Empty : this.PD.ToString())
				, (!this.PA.HasValue ? string.Empty : this.PA.ToString())
				, (!this.PB.HasValue ? string.Empty : this.PB.ToString())
				, (!this.KpD.HasValue ? string.Empty : this.KpD.ToString())
				, (!this.KpA.HasValue ? string.Empty : this.KpA.ToString())
				, (!this.KpB.HasValue ? string.Empty : this.KpB.ToString())
				, (this.Status == null ? string.Empty : this.Status.ToString())
				, (!this.Tglbayar.HasValue ? string.Empty : this.Tglbayar.ToString())
				, (!this.Bayar.HasValue ? string.Empty : this.Bayar.ToString())
				, System.Environment.NewLine
				, GetType()
				, Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", Error)
			);
		}
		#endregion
	#region OnChanged Events

	/// <summary>
	/// Raises the ColumnChanging event. 
	/// </summary>
	/// <param name="column">One of the PiutangdetilColumn enumeration values.</param>
	public virtual void OnColumnChanging(PiutangdetilColumn column) 
	{
		// Convenience overload that raises the event with a null value.
		OnColumnChanging(column, null);
	}

	/// <summary>
	/// Raises the ColumnChanged event. 
	/// </summary>
	/// <param name="column">One of the PiutangdetilColumn enumeration values.</param>
	public virtual void OnColumnChanged(PiutangdetilColumn column) 
	{
		// Convenience overload that raises the event with a null value.
		OnColumnChanged(column, null);
	}

	/// <summary>
	/// Raises the ColumnChanging event. 
	/// </summary>
	/// <param name="column">One of the PiutangdetilColumn enumeration values.</param>
	/// <param name="value">The value being set to the Property</param>
	public virtual void OnColumnChanging(PiutangdetilColumn column, object value) 
	{
		// When a tracked entity that is not Added changes and the manager does not track changed
		// entities, it is dropped from tracking before the change happens. The cached key field is
		// used directly.
		if ((IsEntityTracked && EntityState != EntityState.Added) && !EntityManager.TrackChangedEntities)
			EntityManager.StopTracking(entityTrackingKey); 
				
		// Tracking is handled before this check, so suppressing events does not skip it.
		if (!SuppressEntityEvents)
		{
			PiutangdetilEventHandler handler = ColumnChanging;
			if(handler != null) 
			{ 
					handler(this, new PiutangdetilEventArgs(column, value) );
			}
		}
	}

	/// <summary>
	/// Raises the ColumnChanged event.
	/// </summary>
	/// <param name="column">One of the PiutangdetilColumn enumeration values.</param>
	/// <param name="value">The value of the the property.</param> 
	public virtual void OnColumnChanged(PiutangdetilColumn column, object value) 
	{
		// The owning list is notified only inside this branch, so suppressed events also mean no
		// list notification.
		if (!SuppressEntityEvents)
		{
			PiutangdetilEventHandler handler = ColumnChanged;
			if(handler != null) 
			{ 
				// Raise Change Event
				handler(this, new PiutangdetilEventArgs( column, value) ); 
			}
			OnEntityChanged();
		}
	}

	#endregion
	
		#region PiutangdetilEntityData class

		/// <summary>
		/// The underlying data for a Piutangdetil object
		/// </summary>
		[Serializable(), EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class PiutangdetilEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Every column defaults to null, which is why setting a null value on a new entity
			/// raises no events.
			/// </summary>
			public System.String IdDetil = null;
			public System.String OriginalIdDetil = null;
			public System.String Idtrans = null;
			public System.String Nama = null;
			public System.String JenisKelamin = null;
			public System.Nullable<System.Int32> Umur = null;
			public System.Nullable<System.Decimal> HargaTiket = null;
			public System.String Tujuan = null;
			public System.Nullable<System.Int32> Ka = null;
			public System.Nullable<System.Int32> Bis = null;
			public System.Nullable<System.Int32> Paket = null;
			public System.Nullable<System.Int32> Travel = null;
			public System.Nullable<System.Decimal> Lain = null;
			public System.Nullable<System.Decimal> PD = null;
			public System.Nullable<System.Decimal> PA = null;
			public System.Nullable<System.Decimal> PB = null;
			public System.Nullable<System.Decimal> KpD = null;
			public System.Nullable<System.Decimal> KpA = null;
			public System.Nullable<System.Decimal> KpB = null;
			public System.String Status = null;
			public System.Nullable<System.DateTime> Tglbayar = null;
			public System.Nullable<System.Decimal> Bayar = null;

			/// <summary>
			/// New data objects start as Added. Copy and Clone overwrite this with the source
			/// state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			#region Clone

			/// <summary>
			/// Creates a new <see cref="PiutangdetilEntityData"/> instance copy of the 
			/// <see cref="PiutangdetilEntityData"/> object.
			/// </summary>
			/// <returns>A new <see cref="PiutangdetilEntityData"/> instance.</returns>
			public object Clone()
			{
				// Field-by-field copy. Every field is a string or a nullable value type, so the
				// clone shares no mutable state with the original.
				PiutangdetilEntityData _tmp = new PiutangdetilEntityData();
				_tmp.IdDetil = this.IdDetil;
				_tmp.OriginalIdDetil = this.OriginalIdDetil;
				_tmp.Idtrans = this.Idtrans;
				_tmp.Nama = this.Nama;
				_tmp.JenisKelamin = this.JenisKelamin;
				_tmp.Umur = this.Umur;
				_tmp.HargaTiket = this.HargaTiket;
				_tmp.Tujuan = this.Tujuan;
				_tmp.Ka = this.Ka;
				_tmp.Bis = this.Bis;
				_tmp.Paket = this.Paket;
				_tmp.Travel = this.Travel;
				_tmp.Lain = this.Lain;
				_tmp.PD = this.PD;
				_tmp.PA = this.PA;
				_tmp.PB = this.PB;
				_tmp.KpD = this.KpD;
				_tmp.KpA = this.KpA;
				_tmp.KpB = this.KpB;
				_tmp.Status = this.Status;
				_tmp.Tglbayar = this.Tglbayar;
				_tmp.Bayar = this.Bayar;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Produces the same field copy as Clone(). The copy map is accepted to satisfy
			/// ICloneableEx.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if ( existingCopies == null )
				{
					existingCopies = new Hashtable();
				}

				PiutangdetilEntityData _tmp = new PiutangdetilEntityData();
				_tmp.IdDetil = this.IdDetil;
				_tmp.OriginalIdDetil = this.OriginalIdDetil;
				_tmp.Idtrans = this.Idtrans;
				_tmp.Nama = this.Nama;
				_tmp.JenisKelamin = this.JenisKelamin;
				_tmp.Umur = this.Umur;
				_tmp.HargaTiket = this.HargaTiket;
				_tmp.Tujuan = this.Tujuan;
				_tmp.Ka = this.Ka;
				_tmp.Bis = this.Bis;
				_tmp.Paket = this.Paket;
				_tmp.Travel = this.Travel;
				_tmp.Lain = this.Lain;
				_tmp.PD = this.PD;
				_tmp.PA = this.PA;
				_tmp.PB = this.PB;
				_tmp.KpD = this.KpD;
				_tmp.KpA = this.KpA;
				_tmp.KpB = this.KpB;
				_tmp.Status = this.Status;
				_tmp.Tglbayar = this.Tglbayar;
				_tmp.Bayar = this.Bayar;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			#endregion
			
			#region EntityState

			/// <summary>
			/// Plain accessor over currentEntityState. The entity's own EntityState property reads
			/// and writes through here.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			#endregion
		}
		#endregion
	}
}
