using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Entities 
{
	#region TbJualTiketKapalBase	
	/// <summary>
	/// This class is the base class for any <see cref="TbJualTiketKapal"/>	class.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public abstract class TbJualTiketKapalBase : EntityBase, ITbJualTiketKapal, DBtiketTool.Entities.IEntityId<TbJualTiketKapalKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{		
		#region TbJualTiketKapalEntityData class
		
		/// <summary>
		/// This class holds all the data for the <see cref="TbJualTiketKapal"/> object.
		/// </summary>
		[Serializable]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected internal class TbJualTiketKapalEntityData : ICloneable, ICloneableEx
		{
			public string NoBooking = null;
			public string OriginalNoBooking = null;
			public string Rt = null;
			public string Rw = null;
			public string Dusun = null;
			public string Desa = null;
			public string KodeKapal = null;
			public string Perusahaan = null;
			public DateTime? TglBerangkat = null;
			public DateTime? Jam = null;
			public string BerangkatDari = null;
			public DateTime? Tanggal = null;
			public DateTime? JamDari = null;
			public string Rombongan = null;
			public decimal? GrandTotal = null;
			public decimal? Diskon = null;
			public decimal? Jumlah = null;
			public decimal? Bayar = null;
			public decimal? Sisa = null;
			public DateTime? Tgltrans = null;
			public string Kodeagen = null;
			[Browsable(false)]
			[XmlIgnore]
			public virtual TbHargaTiketKapal KodeKapalSource
			{
				get { return _kodeKapalSource; }
				set { _kodeKapalSource = value; }
			}
			private TbHargaTiketKapal _kodeKapalSource = null;

			/// <summary>
			/// Create a clone of the entity data.
			/// </summary>
			/// <returns>A new object that is a copy of the current instance.</returns>
			public object Clone()
			{
				TbJualTiketKapalEntityData _tmp = new TbJualTiketKapalEntityData();
				_tmp.NoBooking = this.NoBooking;
				_tmp.OriginalNoBooking = this.OriginalNoBooking;
				_tmp.Rt = this.Rt;
				_tmp.Rw = this.Rw;
				_tmp.Dusun = this.Dusun;
				_tmp.Desa = this.Desa;
				_tmp.KodeKapal = this.KodeKapal;
				_tmp.Perusahaan = this.Perusahaan;
				_tmp.TglBerangkat = this.TglBerangkat;
				_tmp.Jam = this.Jam;
				_tmp.BerangkatDari = this.BerangkatDari;
				_tmp.Tanggal = this.Tanggal;
				_tmp.JamDari = this.JamDari;
				_tmp.Rombongan = this.Rombongan;
				_tmp.GrandTotal = this.GrandTotal;
				_tmp.Diskon = this.Diskon;
				_tmp.Jumlah = this.Jumlah;
				_tmp.Bayar = this.Bayar;
				_tmp.Sisa = this.Sisa;
				_tmp.Tgltrans = this.Tgltrans;
				_tmp.Kodeagen = this.Kodeagen;
				// The related price entity is deep-copied through its own Clone; the data class
				// never uses a shared reference here.
				if (this.KodeKapalSource != null)
					_tmp.KodeKapalSource = MakeCopyOf(this.KodeKapalSource) as TbHargaTiketKapal;
				// EntityState is copied as well, so a clone taken during BeginEdit restores the
				// state on CancelEdit too.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Create a clone of the entity data.
			/// </summary>
			/// <param name="existingCopies">an IDictionary to be used for holding circular referencing instances</param>
			/// <returns>A new object that is a copy of the current instance.</returns>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
				{
					existingCopies = new Hashtable();
				}
				TbJualTiketKapalEntityData _tmp = new TbJualTiketKapalEntityData();
				_tmp.NoBooking = this.NoBooking;
				_tmp.OriginalNoBooking = this.OriginalNoBooking;
				_tmp.Rt = this.Rt;
				_tmp.Rw = this.Rw;
				_tmp.Dusun = this.Dusun;
				_tmp.Desa = this.Desa;
				_tmp.KodeKapal = this.KodeKapal;
				_tmp.Perusahaan = this.Perusahaan;
				_tmp.TglBerangkat = this.TglBerangkat;
				_tmp.Jam = this.Jam;
				_tmp.BerangkatDari = this.BerangkatDari;
				_tmp.Tanggal = this.Tanggal;
				_tmp.JamDari = this.JamDari;
				_tmp.Rombongan = this.Rombongan;
				_tmp.GrandTotal = this.GrandTotal;
				_tmp.Diskon = this.Diskon;
				_tmp.Jumlah = this.Jumlah;
				_tmp.Bayar = this.Bayar;
				_tmp.Sisa = this.Sisa;
				_tmp.Tgltrans = this.Tgltrans;
				_tmp.Kodeagen = this.Kodeagen;
				// A related entity that was already copied in this pass is reused from
				// existingCopies, which keeps shared references shared and stops endless recursion
				// on cycles. A null source falls to the else branch, where MakeCopyOf returns
				// null.
				if (this.KodeKapalSource != null && existingCopies.Contains(this.KodeKapalSource))
					_tmp.KodeKapalSource = existingCopies[this.KodeKapalSource] as TbHargaTiketKapal;
				else
					_tmp.KodeKapalSource = MakeCopyOf(this.KodeKapalSource, existingCopies) as TbHargaTiketKapal;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			/// <summary>
			/// Fresh data starts as Added, so a newly constructed entity is treated as an insert
			/// until the state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		} // End of TbJualTiketKapalEntityData class
		#endregion
		
		#region Variable Declarations
		
		private TbJualTiketKapalEntityData entityData;
		private TbJualTiketKapalEntityData _originalData;
		private TbJualTiketKapalEntityData backupData;
		private string entityTrackingKey;
		
		/// <summary>
		/// The parent collection is not serialized; after deserialization the entity has no parent
		/// until ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<TbJualTiketKapal> parentCollection;
		
		private bool inTxn = false;
		
		#endregion
			
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbJualTiketKapalBase"/> class.
		/// </summary>
		public TbJualTiketKapalBase()
		{
			this.entityData = new TbJualTiketKapalEntityData();
			this.backupData = null;	
		} // End of constructor
		
		/// <summary>		
		/// Initializes a new instance of the <see cref="TbJualTiketKapalBase"/> class.
		/// </summary>
		public TbJualTiketKapalBase(string _noBooking, string _rt, string _rw, string _dusun, string _desa, string _kodeKapal, string _perusahaan, DateTime? _tglBerangkat, DateTime? _jam, string _berangkatDari, DateTime? _tanggal, DateTime? _jamDari, string _rombongan, decimal? _grandTotal, decimal? _diskon, decimal? _jumlah, decimal? _bayar, decimal? _sisa, DateTime? _tgltrans, string _kodeagen)
		{
			this.entityData = new TbJualTiketKapalEntityData();
			this.backupData = null;	
			this.NoBooking = _noBooking;
			this.Rt = _rt;
			this.Rw = _rw;
			this.Dusun = _dusun;
			this.Desa = _desa;
			this.KodeKapal = _kodeKapal;
			this.Perusahaan = _perusahaan;
			this.TglBerangkat = _tglBerangkat;
			this.Jam = _jam;
			this.BerangkatDari = _berangkatDari;
			this.Tanggal = _tanggal;
			this.JamDari = _jamDari;
			this.Rombongan = _rombongan;
			this.GrandTotal = _grandTotal;
			this.Diskon = _diskon;
			this.Jumlah = _jumlah;
			this.Bayar = _bayar;
			this.Sisa = _sisa;
			this.Tgltrans = _tgltrans;
			this.Kodeagen = _kodeagen;
		} // End of constructor
		
		/// <summary>
		/// Static create instance helper, to create and initial a new instance of <see cref="TbJualTiketKapal"/>
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static TbJualTiketKapal CreateTbJualTiketKapal(string _noBooking, string _rt, string _rw, string _dusun, string _desa, string _kodeKapal, string _perusahaan, DateTime? _tglBerangkat, DateTime? _jam, string _berangkatDari, DateTime? _tanggal, DateTime? _jamDari, string _rombongan, decimal? _grandTotal, decimal? _diskon, decimal? _jumlah, decimal? _bayar, decimal? _sisa, DateTime? _tgltrans, string _kodeagen)
		{
			TbJualTiketKapal newInstance = new TbJualTiketKapal();
			newInstance.NoBooking = _noBooking;
			newInstance.Rt = _rt;
			newInstance.Rw = _rw;
			newInstance.Dusun = _dusun;
			newInstance.Desa = _desa;
			newInstance.KodeKapal = _kodeKapal;
			newInstance.Perusahaan = _perusahaan;
			newInstance.TglBerangkat = _tglBerangkat;
			newInstance.Jam = _jam;
			newInstance.BerangkatDari = _berangkatDari;
			newInstance.Tanggal = _tanggal;
			newInstance.JamDari = _jamDari;
			newInstance.Rombongan = _rombongan;
			newInstance.GrandTotal = _grandTotal;
			newInstance.Diskon = _diskon;
			newInstance.Jumlah = _jumlah;
			newInstance.Bayar = _bayar;
			newInstance.Sisa = _sisa;
			newInstance.Tgltrans = _tgltrans;
			newInstance.Kodeagen = _kodeagen;
			return newInstance;
		} // End of Create
		
		#endregion
		
		#region Properties	
			
		/// <summary>
		/// Gets/Sets the value of the NoBooking field.
		/// </summary>
		[DataObjectField(true, false, false, 50)]
		[Bindable(true)]
		[Description("")]
		public virtual string NoBooking
		{
			get { return this.entityData.NoBooking; }
			set
			{
				// Assigning the value already held is a no-op: no events, no state change and no
				// EntityId update. The comparison is ordinal, so a case-only change still counts
				// as a change.
				if (this.entityData.NoBooking == value) return;
				// The value passed to the changing event is the old one, while OnColumnChanged
				// below receives the new one, although both parameters are documented as the new
				// value.
				OnColumnChanging(TbJualTiketKapalColumn.NoBooking, this.entityData.NoBooking);
				this.entityData.NoBooking = value;
				// NoBooking is the key column, so the EntityId object is updated in step with the
				// data; other setters do not touch it.
				this.EntityId.NoBooking = value;
				// Only Unchanged moves to Changed; an Added or Deleted entity keeps its state, so
				// a new record is still inserted rather than updated.
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualTiketKapalColumn.NoBooking, this.entityData.NoBooking);
				OnPropertyChanged("NoBooking");
			}
		}
		
		/// <summary>
		/// Gets/Sets the original given value of the field.
		/// </summary>
		/// <remarks>
		/// When the TbJualTiketKapalCollection object is initialized from a stored procedure or a query, 
		/// ideally with the same properties as the entity, the OriginalProperty values 
		/// keeps track of the values that got loaded. 
		/// This allows for smarter updates where fields that are not modified are not included by 
		/// the UPDATE statement. 
		/// Note that savings are usually negligible because this is sent as parameters to a stored procedure
		/// that only includes fields in the UPDATE statement if they are modified.
		/// If you want to change the OriginalProperty values, do so with care. Normally you should not have a
		/// need to change these values, because all logic is handled internally.
		/// </remarks>
		[Browsable(false)]
		public virtual string OriginalNoBooking
		{
			get { return this.entityData.OriginalNoBooking; }
			set { this.entityData.OriginalNoBooking = value; }
		}		
		
		
		/// <summary>
		/// Gets/Sets the value of the Rt field.
		/// </summary>
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]
		[Description("")]
		public virtual string Rt
		{
			get { return this.entityData.Rt; }
			set
			{
				if (this.entityData.Rt == value) return;
				OnColumnChanging(TbJualTiketKapalColumn.Rt, this.entityData.Rt);
				this.entityData.Rt = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualTiketKapalColumn.Rt, this.entityData.Rt);
				OnPropertyChanged("Rt");
			}
		}		
		
		/// <summary>
		/// Gets/Sets the value of the Rw field.
		/// </summary>
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]
		[Description("")]
		public virtual string Rw
		{
			get { return this.entityData.Rw; }
			set
			{
				if (this.entityData.Rw == value) return;
				OnColumnChanging(TbJualTiketKapalColumn.Rw, this.entityData.Rw);
				this.entityData.Rw = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualTiketKapalColumn.Rw, this.entityData.Rw);
				OnPropertyChanged("Rw");
			}
		}		
		
		/// <summary>
		/// Gets/Sets the value of the Dusun field.
		/// </summary>
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]
		[Description("")]
		public virtual string Dusun
		{
			get { return this.entityData.Dusun; }
			set
			{
				if (this.entityData.Dusun == value) return;
				OnColumnChanging(TbJualTiketKapalColumn.Dusun, this.entityData.Dusun);
				this.entityData.Dusun = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualTiketKapalColumn.Dusun, this.entityData.Dusun);
				OnPropertyChanged("Dusun");
			}
		}		
		
		/// <summary>
		/// Gets/Sets the value of the Desa field.
		/// </summary>
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]
		[Description("")]
		public virtual string Desa
		{
			get { return this.entityData.Desa; }
			set
			{
				if (this.entityData.Desa == value) return;
				OnColumnChanging(TbJualTiketKapalColumn.Desa, this.entityData.Desa);
				this.entityData.Desa = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualTiketKapalColumn.Desa, this.entityData.Desa);
				OnPropertyChanged("Desa");
			}
		}		
		
		/// <summary>
		/// Gets/Sets the value of the KodeKapal field.
		/// </summary>
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]
		[Description("")]
		public virtual string KodeKapal
		{
			get { return this.entityData.KodeKapal; }
			set
			{
				if (this.entityData.KodeKapal == value) return;
				OnColumnChanging(TbJualTiketKapalColumn.KodeKapal, this.entityData.KodeKapal);
				this.entityData.KodeKapal = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualTiketKapalColumn.KodeKapal, this.entityData.KodeKapal);
				OnPropertyChanged("KodeKapal");
			}
		}		
		
		/// <summary>
		/// Gets/Sets the value of the Perusahaan field.
		/// </summary>
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]
		[Description("")]
		public virtual string Perusahaan
		{
			get { return this.entityData.Perusahaan; }
			set
			{
				if (this.entityData.Perusahaan == value) return;
				OnColumnChanging(TbJualTiketKapalColumn.Perusahaan, this.entityData.Perusahaan);
				this.entityData.Perusahaan = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualTiketKapalColumn.Perusahaan, this.entityData.Perusahaan);
				OnPropertyChanged("Perusahaan");
			}
		}		
		
		/// <summary>
		/// Gets/Sets the value of the TglBerangkat field.
		/// </summary>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("")]
		public virtual DateTime? TglBerangkat
		{
			get { return this.entityData.TglBerangkat; }
			set
			{
				if (this.entityData.TglBerangkat == value) return;
				OnColumnChanging(TbJualTiketKapalColumn.TglBerangkat, this.entityData.TglBerangkat);
				this.entityData.TglBerangkat = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualTiketKapalColumn.TglBerangkat, this.entityData.TglBerangkat);
				OnPropertyChanged("TglBerangkat");
			}
		}		
		
		/// <summary>
		/// Gets/Sets the value of the Jam field.
		/// </summary>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("")]
		public virtual DateTime? Jam
		{
			get { return this.entityData.Jam; }
			set
			{
				if (this.entityData.Jam == value) return;
				OnColumnChanging(TbJualTiketKapalColumn.Jam, this.entityData.Jam);
				this.entityData.Jam = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualTiketKapalColumn.Jam, this.entityData.Jam);
				OnPropertyChanged("Jam");
			}
		}		
		
		/// <summary>
		/// Gets/Sets the value of the BerangkatDari field.
		/// </summary>
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]
		[Description("")]
		public virtual string BerangkatDari
		{
			get { return this.entityData.BerangkatDari; }
			set
			{
				if (this.entityData.BerangkatDari == value) return;
				OnColumnChanging(TbJualTiketKapalColumn.BerangkatDari, this.entityData.BerangkatDari);
				this.entityData.BerangkatDari = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualTiketKapalColumn.BerangkatDari, this.entityData.BerangkatDari);
				OnPropertyChanged("BerangkatDari");
			}
		}		
		
		/// <summary>
		/// Gets/Sets the value of the Tanggal field.
		/// </summary>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("")]
		public virtual DateTime? Tanggal
		{
			get { return this.entityData.Tanggal; }
			set
			{
				if (this.entityData.Tanggal == value) return;
				OnColumnChanging(TbJualTiketKapalColumn.Tanggal, this.entityData.Tanggal);
				this.entityData.Tanggal = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualTiketKapalColumn.Tanggal, this.entityData.Tanggal);
				OnPropertyChanged("Tanggal");
			}
		}		
		
		/// <summary>
		/// Gets/Sets the value of the JamDari field.
		/// </summary>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("")]
		public virtual DateTime? JamDari
		{
			get { return this.entityData.JamDari; }
			set
			{
				if (this.entityData.JamDari == value) return;
				OnColumnChanging(TbJualTiketKapalColumn.JamDari, this.entityData.JamDari);
				this.entityData.JamDari = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualTiketKapalColumn.JamDari, this.entityData.JamDari);
				OnPropertyChanged("JamDari");
			}
		}		
		
		/// <summary>
		/// Gets/Sets the value of the Rombongan field.
		/// </summary>
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]
		[Description("")]
		public virtual string Rombongan
		{
			get { return this.entityData.Rombongan; }
			set
			{
				if (this.entityData.Rombongan == value) return;
				OnColumnChanging(TbJualTiketKapalColumn.Rombongan, this.entityData.Rombongan);
				this.entityData.Rombongan = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualTiketKapalColumn.Rombongan, this.entityData.Rombongan);
				OnPropertyChanged("Rombongan");
			}
		}		
		
		/// <summary>
		/// Gets/Sets the value of the GrandTotal field.
		/// </summary>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("")]
		public virtual decimal? GrandTotal
		{
			get { return this.entityData.GrandTotal; }
			set
			{
				if (this.entityData.GrandTotal == value) return;
				OnColumnChanging(TbJualTiketKapalColumn.GrandTotal, this.entityData.GrandTotal);
				this.entityData.GrandTotal = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualTiketKapalColumn.GrandTotal, this.entityData.GrandTotal);
				OnPropertyChanged("GrandTotal");
			}
		}		
		
		/// <summary>
		/// Gets/Sets the value of the Diskon field.
		/// </summary>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("")]
		public virtual decimal? Diskon
		{
			get { return this.entityData.Diskon; }
			set
			{
				if (this.entityData.Diskon == value) return;
				OnColumnChanging(TbJualTiketKapalColumn.Diskon, this.entityData.Diskon);
				this.entityData.Diskon = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualTiketKapalColumn.Diskon, this.entityData.Diskon);
				OnPropertyChanged("Diskon");
			}
		}		
		
		/// <summary>
		/// Gets/Sets the value of the Jumlah field.
		/// </summary>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("")]
		public virtual decimal? Jumlah
		{
			get { return this.entityData.Jumlah; }
			set
			{
				if (this.entityData.Jumlah == value) return;
				OnColumnChanging(TbJualTiketKapalColumn.Jumlah, this.entityData.Jumlah);
				this.entityData.Jumlah = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualTiketKapalColumn.Jumlah, this.entityData.Jumlah);
				OnPropertyChanged("Jumlah");
			}
		}		
		
		/// <summary>
		/// Gets/Sets the value of the Bayar field.
		/// </summary>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("")]
		public virtual decimal? Bayar
		{
			get { return this.entityData.Bayar; }
			set
			{
				if (this.entityData.Bayar == value) return;
				OnColumnChanging(TbJualTiketKapalColumn.Bayar, this.entityData.Bayar);
				this.entityData.Bayar = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualTiketKapalColumn.Bayar, this.entityData.Bayar);
				OnPropertyChanged("Bayar");
			}
		}		
		
		/// <summary>
		/// Gets/Sets the value of the Sisa field.
		/// </summary>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("")]
		public virtual decimal? Sisa
		{
			get { return this.entityData.Sisa; }
			set
			{
				if (this.entityData.Sisa == value) return;
				OnColumnChanging(TbJualTiketKapalColumn.Sisa, this.entityData.Sisa);
				this.entityData.Sisa = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualTiketKapalColumn.Sisa, this.entityData.Sisa);
				OnPropertyChanged("Sisa");
			}
		}		
		
		/// <summary>
		/// Gets/Sets the value of the Tgltrans field.
		/// </summary>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("")]
		public virtual DateTime? Tgltrans
		{
			get { return this.entityData.Tgltrans; }
			set
			{
				if (this.entityData.Tgltrans == value) return;
				OnColumnChanging(TbJualTiketKapalColumn.Tgltrans, this.entityData.Tgltrans);
				this.entityData.Tgltrans = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualTiketKapalColumn.Tgltrans, this.entityData.Tgltrans);
				OnPropertyChanged("Tgltrans");
			}
		}		
		
		/// <summary>
		/// Gets/Sets the value of the Kodeagen field.
		/// </summary>
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]
		[Description("")]
		public virtual string Kodeagen
		{
			get { return this.entityData.Kodeagen; }
			set
			{
				if (this.entityData.Kodeagen == value) return;
				OnColumnChanging(TbJualTiketKapalColumn.Kodeagen, this.entityData.Kodeagen);
				this.entityData.Kodeagen = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				OnColumnChanged(TbJualTiketKapalColumn.Kodeagen, this.entityData.Kodeagen);
				OnPropertyChanged("Kodeagen");
			}
		}
		
		/// <summary>
		/// Gets a reference to the TbHargaTiketKapal
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		[Bindable(true)]
		public virtual TbHargaTiketKapal KodeKapalSource
		{
			get { return this.entityData.KodeKapalSource; }
			set { this.entityData.KodeKapalSource = value; }
		}
								
		/// <summary>
		/// Validates the data of the current entity using the set of rules specified 
		/// in the MetaData classes.
		/// </summary>
		protected override void AddValidationRules()
		{
			// NoBooking is the only field checked for null; all text columns are capped at 50
			// characters, matching the sizes in the DataObjectField attributes. Dates and decimals
			// carry no rules.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoBooking", "No Booking"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoBooking", "No Booking", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Rt", "Rt", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Rw", "Rw", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Dusun", "Dusun", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Desa", "Desa", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("KodeKapal", "Kode Kapal", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Perusahaan", "Perusahaan", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("BerangkatDari", "Berangkat Dari", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Rombongan", "Rombongan", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Kodeagen", "Kodeagen", 50));
		}
		
		/// <summary>
		/// Gets the name of the current table.
		/// </summary>
		/// <value>The name of this table is TBJualTiketKapal.</value>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get	{ return "TBJualTiketKapal"; }
		}
		
		/// <summary>
		/// Gets the name of all columns.
		/// </summary>
		/// <value>An <see cref="T:System.String"/> array that contains the columns name.</value>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get	
			{
				// These are the database column names, which differ from the property names in
				// case and underscores, e.g. TglBerangkat maps to Tgl_Berangkat and Tgltrans to
				// tgltrans. The order must match the TbJualTiketKapalColumn enumeration used
				// elsewhere.
				return new string[] 
					 {						
						"NoBooking",
						"RT",
						"RW",
						"Dusun",
						"Desa",
						"KodeKapal",
						"Perusahaan",
						"Tgl_Berangkat",
						"Jam",
						"Berangkat_dari",
						"Tanggal",
						"Jam_dari",
						"Rombongan",
						"Grand_Total",
						"Diskon",
						"Jumlah",
						"Bayar",
						"Sisa",
						"tgltrans",
						"Kodeagen"
					};
			}
		}
		#endregion
		#region Delegates and Events
		public delegate void CancelAddNewEventHandler(object sender,EventArgs e);
		/// <summary>
		/// Fires when visual databinding wants to abort the AddNew operation and discard the pending new record 
		/// when adding a new record to the collection using data-aware controls or the <see cref="BindingSource"/>
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Fires immediately before a property value is changed.
		/// </summary>
		[field: NonSerialized]
		public event TbJualTiketKapalEventHandler ColumnChanging;
		
		/// <summary>
		/// Fires after a property value is changed.
		/// </summary>
		[field: NonSerialized]
		public event TbJualTiketKapalEventHandler ColumnChanged;
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			#region Event Customization

			// With events suppressed the cancel request is dropped silently, so the bound row is
			// not discarded through this event.
			if (this.SuppressEntityEvents) return; // Don't fire events if events are suppressed

			CancelAddNewEventHandler handler = CancelAddNew;
			if (null != handler)
			{
				handler(this, EventArgs.Empty);
			}
			#endregion
		} // End of OnCancelAddNew event

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			#region BeginEdit
			if (!this.inTxn)
			{
				// Only the first BeginEdit takes a snapshot; nested calls while an edit is open
				// keep the earliest backup, as IEditableObject expects.
				this.backupData = this.entityData.Clone() as TbJualTiketKapalEntityData;
				this.inTxn = true;
			}
			#endregion
		} // End of BeginEdit
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			#region CancelEdit
			if (this.inTxn)
			{
				// The whole data object, EntityState included, is swapped back to the snapshot
				// taken at BeginEdit, so setter changes made since then are undone without firing
				// events.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				// bindingIsNew is read but not reset here, and the row is removed from the parent
				// collection as an abandoned new row.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null) this.parentCollection.Remove(this as TbJualTiketKapal);
				}
			}
			#endregion
		} // End of CancelEdit
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			#region EndEdit
			 if (this.inTxn)
			{
				this.backupData = null;
				// Dirtiness is judged by the base IsDirty, not by comparing with backupData.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						// A new row added through data binding becomes Added once it holds edits,
						// even if some code changed its state during the edit.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;	
					}
					else if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged) 
						this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				// Cleared whether or not the row was dirty, so a later CancelEdit will not remove
				// a row that passed one EndEdit.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
			#endregion
		} // End of EndEdit
		
		/// <summary>
		/// Allows to get or set the parent collection object responsible of managing the current entity
		/// within a strong typed collection in a parent/child relationship.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override object ParentCollection{
			get { return this.parentCollection; }
			// A parent that is not a TList<TbJualTiketKapal> is stored as null.
			set { this.parentCollection = value as TList<TbJualTiketKapal>; }
		}

		/// <summary>
		/// Fires when the <see cref="EntityState"/> change or one of the entity's properties change.   
		/// </summary>
		private void OnEntityChanged()
		{
			// Changes made inside an IEditableObject edit (inTxn true) are not forwarded to the
			// parent collection here, and no forwarding happens when EndEdit closes the edit,
			// since EndEdit does not call this method.
			if ( ! this.SuppressEntityEvents && ! this.inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as TbJualTiketKapal);
			}
		}
		#endregion
				
		
		#region ICloneable, ICloneableEx, etc Members
		
		/// <summary>
		/// Creates a new <see cref="TbJualTiketKapal"/> object that is a copy of the current instance.
		/// </summary>
		protected virtual TbJualTiketKapal Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbJualTiketKapal _new = new TbJualTiketKapal();
			// The copy is registered before its fields are filled, so a cycle back to this entity
			// through KodeKapalSource resolves to this same copy. Passing a dictionary that
			// already holds this entity throws ArgumentException from Add.
			existingCopies.Add(this, _new);
			// Events are suppressed so the setters below neither notify listeners nor reach the
			// parent collection; they still move EntityState, which is then overwritten from the
			// source.
			_new.SuppressEntityEvents = true;
			
			_new.NoBooking = this.NoBooking;
			// OriginalNoBooking has a plain setter, so it is copied directly and raises nothing.
			_new.OriginalNoBooking = this.OriginalNoBooking;
			_new.Rt = this.Rt;
			_new.Rw = this.Rw;
			_new.Dusun = this.Dusun;
			_new.Desa = this.Desa;
			_new.KodeKapal = this.KodeKapal;
			_new.Perusahaan = this.Perusahaan;
			_new.TglBerangkat = this.TglBerangkat;
			_new.Jam = this.Jam;
			_new.BerangkatDari = this.BerangkatDari;
			_new.Tanggal = this.Tanggal;
			_new.JamDari = this.JamDari;
			_new.Rombongan = this.Rombongan;
			_new.GrandTotal = this.GrandTotal;
			_new.Diskon = this.Diskon;
			_new.Jumlah = this.Jumlah;
			_new.Bayar = this.Bayar;
			_new.Sisa = this.Sisa;
			_new.Tgltrans = this.Tgltrans;
			_new.Kodeagen = this.Kodeagen;
			if (this.KodeKapalSource != null && existingCopies.Contains(this.KodeKapalSource))
			{
				_new.KodeKapalSource = existingCopies[this.KodeKapalSource] as TbHargaTiketKapal;
			}
			else
			{
				_new.KodeKapalSource = MakeCopyOf(this.KodeKapalSource, existingCopies) as TbHargaTiketKapal;
			}
			_new.EntityState = this.EntityState;
			// Events are turned back on only on this path; if a copy step throws, the new instance
			// keeps suppression on.
			_new.SuppressEntityEvents = false;
			return _new;
		}
		
		/// <summary>
		/// Creates a new <see cref="TbJualTiketKapal"/> object that is a copy of the current instance.
		/// </summary>
		public virtual TbJualTiketKapal Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Create a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Create a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">an IDictionary to be used for holding circular referencing instances</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns a cloned copy of a specified object.
		/// </summary>
		/// <param name="x">Object to clone.</param>
		/// <returns>Cloned Copy.</returns>
		/// <remarks>This method checks if x is not null. </remarks>
		public static object MakeCopyOf(object x)
		{
			if (x == null) 	{
				return null;
			}
			else if (x is ICloneable)	{
				return (x as ICloneable).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Returns a cloned copy of a specified object.
		/// </summary>
		/// <param name="x">Object to clone.</param>
		/// <param name="existingCopies">Supply a table of existing clones to avoid circular referencing.</param>
		/// <returns>Cloned Copy.</returns>
		/// <remarks>This method checks if x is not null. </remarks>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) 	{
				return null;
			}
			else if (x is ICloneableEx)	{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if (x is ICloneable)	{
				return (x as ICloneable).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		
		
		/// <summary>
		/// Creates a new <see cref="TbJualTiketKapal"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>The copied <see cref="TbJualTiketKapal"/> object.</returns>
		public virtual TbJualTiketKapal DeepCopy()
		{
			// This goes through EntityHelper rather than Copy, so its depth and what it carries
			// over follow that helper.
			return EntityHelper.Clone<TbJualTiketKapal>(this as TbJualTiketKapal);
		}
		#endregion

		#region Methods
		/// <summary>
		/// Cancels any pending changes for the current object.
		/// </summary>
		public override void CancelChanges()
		{	
			#region CancelChanges
			((IEditableObject)this).CancelEdit();
			// With no snapshot from AcceptChanges, the current values are kept. CancelEdit runs
			// first, so an open edit is closed and the snapshot then wins over the backup.
			if (this._originalData != null)
			{
				// A clone is taken so later edits do not alter the stored snapshot, and
				// CancelChanges can be called more than once.
				this.entityData = this._originalData.Clone() as TbJualTiketKapalEntityData; 
			}
			#endregion
		}
		
		/// <summary>
		/// Accepts all changes made to this object. The object's <see cref="EntityState.IsDirty"/> becomes False.
		/// <seealso cref="TrackChanges"/>
		/// </summary>
		public override void AcceptChanges()
		{
			#region AcceptChanges
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a clone, so the current and original data never share an instance; a
			// shared one would make every change look unchanged.
			this._originalData = this.entityData.Clone() as TbJualTiketKapalEntityData;
			#endregion
		}

		/// <summary>
		/// Returns if the given <see cref="TbJualTiketKapalColumn"/> value has changed since it was loaded.
		/// </summary>
		/// <param name="column">The <see cref="TbJualTiketKapalColumn"/> value to be tested.</param>
		/// <returns>True if it has changed, and false otherwise.</returns>
		public bool IsPropertyChanged(TbJualTiketKapalColumn column)
		{
			#region IsPropertyChanged 
			switch (column)
			{
				case TbJualTiketKapalColumn.NoBooking:
					// Every case reads _originalData, which stays null until AcceptChanges has
					// been called once; calling this before then throws NullReferenceException.
					// String columns use ordinal equality, so "A" and "a" count as changed.
					return this.entityData.NoBooking != this._originalData.NoBooking;
				case TbJualTiketKapalColumn.Rt:
					return this.entityData.Rt != this._originalData.Rt;
				case TbJualTiketKapalColumn.Rw:
					return this.entityData.Rw != this._originalData.Rw;
				case TbJualTiketKapalColumn.Dusun:
					return this.entityData.Dusun != this._originalData.Dusun;
				case TbJualTiketKapalColumn.Desa:
					return this.entityData.Desa != this._originalData.Desa;
				case TbJualTiketKapalColumn.KodeKapal:
					return this.entityData.KodeKapal != this._originalData.KodeKapal;
				case TbJualTiketKapalColumn.Perusahaan:
					return this.entityData.Perusahaan != this._originalData.Perusahaan;
				case TbJualTiketKapalColumn.TglBerangkat:
				{
					// The XOR catches a change between null and a value; the right-hand side only
					// reads the original's Value when the current one is non-null, and at that
					// point the XOR was false, so the original is non-null too. Rewriting this
					// without that order would throw InvalidOperationException on a null original.
					return this.entityData.TglBerangkat == null ^ this._originalData.TglBerangkat == null || (this.entityData.TglBerangkat != null && this.entityData.TglBerangkat.Value != this._originalData.TglBerangkat.Value);
				}
				case TbJualTiketKapalColumn.Jam:
				{
					return this.entityData.Jam == null ^ this._originalData.Jam == null || (this.entityData.Jam != null && this.entityData.Jam.Value != this._originalData.Jam.Value);
				}
				case TbJualTiketKapalColumn.BerangkatDari:
					return this.entityData.BerangkatDari != this._originalData.BerangkatDari;
				case TbJualTiketKapalColumn.Tanggal:
				{
					return this.entityData.Tanggal == null ^ this._originalData.Tanggal == null || (this.entityData.Tanggal != null && this.entityData.Tanggal.Value != this._originalData.Tanggal.Value);
				}
				case TbJualTiketKapalColumn.JamDari:
				{
					return this.entityData.JamDari == null ^ this._originalData.JamDari == null || (this.entityData.JamDari != null && this.entityData.JamDari.Value != this._originalData.JamDari.Value);
				}
				case TbJualTiketKapalColumn.Rombongan:
					return this.entityData.Rombongan != this._originalData.Rombongan;
				case TbJualTiketKapalColumn.GrandTotal:
				{
					return this.entityData.GrandTotal == null ^ this._originalData.GrandTotal == null || (this.entityData.GrandTotal != null && this.entityData.GrandTotal.Value != this._originalData.GrandTotal.Value);
				}
				case TbJualTiketKapalColumn.Diskon:
				{
					return this.entityData.Diskon == null ^ this._originalData.Diskon == null || (this.entityData.Diskon != null && this.entityData.Diskon.Value != this._originalData.Diskon.Value);
				}
				case TbJualTiketKapalColumn.Jumlah:
				{
					return this.entityData.Jumlah == null ^ this._originalData.Jumlah == null || (this.entityData.Jumlah != null && this.entityData.Jumlah.Value != this._originalData.Jumlah.Value);
				}
				case TbJualTiketKapalColumn.Bayar:
				{
					return this.entityData.Bayar == null ^ this._originalData.Bayar == null || (this.entityData.Bayar != null && this.entityData.Bayar.Value != this._originalData.Bayar.Value);
				}
				case TbJualTiketKapalColumn.Sisa:
				{
					return this.entityData.Sisa == null ^ this._originalData.Sisa == null || (this.entityData.Sisa != null && this.entityData.Sisa.Value != this._originalData.Sisa.Value);
				}
				case TbJualTiketKapalColumn.Tgltrans:
				{
					return this.entityData.Tgltrans == null ^ this._originalData.Tgltrans == null || (this.entityData.Tgltrans != null && this.entityData.Tgltrans.Value != this._originalData.Tgltrans.Value);
				}
				case TbJualTiketKapalColumn.Kodeagen:
					return this.entityData.Kodeagen != this._originalData.Kodeagen;
				default:
					// Columns not listed here always report unchanged.
					return false;
			}
			#endregion
		}
		
		/// <summary>
		/// Returns true if any of the properties of the entity has changed.
		/// </summary>
		/// <returns>True if any properties has changed.</returns>
		public bool HasDataChanged()
		{
			#region HasDataChanged
			bool retval = false;
			// Each line short-circuits once retval is true, so later comparisons are skipped. Like
			// IsPropertyChanged, this requires _originalData to be set by AcceptChanges first.
			retval = retval || this.entityData.NoBooking != this._originalData.NoBooking;
			retval = retval || this.entityData.Rt != this._originalData.Rt;
			retval = retval || this.entityData.Rw != this._originalData.Rw;
			retval = retval || this.entityData.Dusun != this._originalData.Dusun;
			retval = retval || this.entityData.Desa != this._originalData.Desa;
			retval = retval || this.entityData.KodeKapal != this._originalData.KodeKapal;
			retval = retval || this.entityData.Perusahaan != this._originalData.Perusahaan;
			retval = retval || (this.entityData.TglBerangkat == null ^ this._originalData.TglBerangkat == null) || (this.entityData.TglBerangkat != null && this.entityData.TglBerangkat.Value != this._originalData.TglBerangkat.Value);
			retval = retval || (this.entityData.Jam == null ^ this._originalData.Jam == null) || (this.entityData.Jam != null && this.entityData.Jam.Value != this._originalData.Jam.Value);
			retval = retval || this.entityData.BerangkatDari != this._originalData.BerangkatDari;
			retval = retval || (this.entityData.Tanggal == null ^ this._originalData.Tanggal == null) || (this.entityData.Tanggal != null && this.entityData.Tanggal.Value != this._originalData.Tanggal.Value);
			retval = retval || (this.entityData.JamDari == null ^ this._originalData.JamDari == null) || (this.entityData.JamDari != null && this.entityData.JamDari.Value != this._originalData.JamDari.Value);
			retval = retval || this.entityData.Rombongan != this._originalData.Rombongan;
			// The decimal? operator != is already null-aware, so the added XOR term never changes
			// the result; decimal comparison ignores scale, so 1.0 and 1.00 count as unchanged.
			retval = retval || this.entityData.GrandTotal != this._originalData.GrandTotal || (this.entityData.GrandTotal == null ^ this._originalData.GrandTotal == null);
			retval = retval || this.entityData.Diskon != this._originalData.Diskon || (this.entityData.Diskon == null ^ this._originalData.Diskon == null);
			retval = retval || this.entityData.Jumlah != this._originalData.Jumlah || (this.entityData.Jumlah == null ^ this._originalData.Jumlah == null);
			retval = retval || this.entityData.Bayar != this._originalData.Bayar || (this.entityData.Bayar == null ^ this._originalData.Bayar == null);
			retval = retval || this.entityData.Sisa != this._originalData.Sisa || (this.entityData.Sisa == null ^ this._originalData.Sisa == null);
			retval = retval || (this.entityData.Tgltrans == null ^ this._originalData.Tgltrans == null) || (this.entityData.Tgltrans != null && this.entityData.Tgltrans.Value != this._originalData.Tgltrans.Value);
			retval = retval || this.entityData.Kodeagen != this._originalData.Kodeagen;
			return retval;
			#endregion
		}
		
		/// <summary>
		/// Returns a copy of the entity containing the original data, 
		/// as it was returned from the data source.
		/// </summary>
		/// <returns>Returns a <see cref="TbJualTiketKapal"/> object containing the original data.</returns>
		/// <remarks>
		/// If no original data is available (because the entity object wasn't fetched from the database), 
		/// the function will return a copy of the entity with the current values.
		/// </remarks>
		public TbJualTiketKapal GetOriginalEntity()
		{
			#region GetOriginalEntity 
			// The original is rebuilt through the public setters, so OriginalNoBooking,
			// EntityState and KodeKapalSource are not carried over; the new instance starts in the
			// default Added state.
			if (this._originalData != null)
				return TbJualTiketKapalBase.CreateTbJualTiketKapal(this._originalData.NoBooking, this._originalData.Rt, this._originalData.Rw, this._originalData.Dusun, this._originalData.Desa, this._originalData.KodeKapal, this._originalData.Perusahaan, this._originalData.TglBerangkat, this._originalData.Jam, this._originalData.BerangkatDari, this._originalData.Tanggal, this._originalData.JamDari, this._originalData.Rombongan, this._originalData.GrandTotal, this._originalData.Diskon, this._originalData.Jumlah, this._originalData.Bayar, this._originalData.Sisa, this._originalData.Tgltrans, this._originalData.Kodeagen);
			else
				return this.Clone() as TbJualTiketKapal;
			#endregion
		}
		#endregion
		
		#region Comparison Methods

		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified <see cref="Object"/>.
		/// </summary>
		/// <returns><see langword="true"/> if the objects have the same values; otherwise <see langword="false"/>.</returns>
		public override bool Equals(Object Object1)
		{
			#region Equals 
			// DBNull and objects outside the TbJualTiketKapalBase hierarchy are never equal; a
			// subclass instance can equal a base-typed one because only field values are compared.
			if (Object1 == null || Object1 == DBNull.Value || !(Object1 is TbJualTiketKapalBase))
			{
				return false;
			}			
			return TbJualTiketKapalBase.ValueEquals(this, (TbJualTiketKapalBase)Object1);
			#endregion
		}
		
		/// <summary>
		/// Returns the hash code of the object.
		/// </summary>
		/// <returns>Returns the hash code value of the object.</returns>
		public override int GetHashCode()
		{
			#region GetHashCodeWithKeys 
			// Every field is folded in as its string
			// form, with null mapped to the empty string. Because XOR is order-free and equal
			// values cancel, two fields holding the same text contribute nothing, e.g. Rt "1" and
			// Rw "1" hash the same as both null. The hash depends on every mutable field, so
			// changing any property after the entity is placed in a hash-based collection leaves
			// it in the wrong bucket.
			return ((NoBooking == null) ? string.Empty : NoBooking).GetHashCode() ^ 
					((Rt == null) ? string.Empty : Rt.ToString()).GetHashCode() ^ 
					((Rw == null) ? string.Empty : Rw.ToString()).GetHashCode() ^ 
					((Dusun == null) ? string.Empty : Dusun.ToString()).GetHashCode() ^ 
					((Desa == null) ? string.Empty : Desa.ToString()).GetHashCode() ^ 
					((KodeKapal == null) ? string.Empty : KodeKapal.ToString()).GetHashCode() ^ 
					((Perusahaan == null) ? string.Empty : Perusahaan.ToString()).GetHashCode() ^ 
					((TglBerangkat == null) ? string.Empty : TglBerangkat.ToString()).GetHashCode() ^ 
					((Jam == null) ? string.Empty : Jam.ToString()).GetHashCode() ^ 
					((BerangkatDari == null) ? string.Empty : BerangkatDari.ToString()).GetHashCode() ^ 
					((Tanggal == null) ? string.Empty : Tanggal.ToString()).GetHashCode() ^ 
					((JamDari == null) ? string.Empty : JamDari.ToString()).GetHashCode() ^ 
					((Rombongan == null) ? string.Empty : Rombongan.ToString()).GetHashCode() ^ 
					((GrandTotal == null) ? string.Empty : GrandTotal.ToString()).GetHashCode() ^ 
					((Diskon == null) ? string.Empty : Diskon.ToString()).GetHashCode() ^ 
					((Jumlah == null) ? string.Empty : Jumlah.ToString()).GetHashCode() ^ 
					((Bayar == null) ? string.Empty : Bayar.ToString()).GetHashCode() ^ 
					((Sisa == null) ? string.Empty : Sisa.ToString()).GetHashCode() ^ 
					((Tgltrans == null) ? string.Empty : Tgltrans.ToString()).GetHashCode() ^ 
					((Kodeagen == null) ? string.Empty : Kodeagen.ToString()).GetHashCode();
			#endregion
		}
		
		/// <summary>
		/// Returns a value indicating if the current instance is equal to the supplied one.
		/// </summary>
		/// <param name="toObject">The <see cref="TbJualTiketKapalBase"/> object to compare with.</param>
		/// <returns>True if the two instances are identicals, False otherwise.</returns>
		public virtual bool Equals(TbJualTiketKapalBase toObject)
		{
			#region EqualsTyped
			if (toObject == null) return false;
			return TbJualTiketKapalBase.ValueEquals(this, toObject);
			#endregion
		}
		
		/// <summary>
		/// Compares two <see cref="TbJualTiketKapalBase"/> objects on all properties.
		/// </summary>		
		/// <param name="Object1">Left operand.</param>
		/// <param name="Object2">Right operand.</param>
		/// <returns>True if the two instances are equal, false otherwise.</returns>
		public static bool ValueEquals(TbJualTiketKapalBase Object1, TbJualTiketKapalBase Object2)
		{
			#region Equals 
			bool isEqual = true;
			if (Object1 == null && Object2 == null) return true;
			// Exactly one operand null means not equal; both null means equal, handled on the
			// previous line.
			if (Object1 == null ^ Object2 == null) return false;			
			// NoBooking is compared first with the same ordinal string equality as the other
			// strings; the loop keeps going after a mismatch rather than returning early, so the
			// result is false if any single field differs. Both-null counts as equal for every
			// field.
			if (Object1.NoBooking != Object2.NoBooking) isEqual = false;
			if (Object1.Rt != null && Object2.Rt != null)
			{
				if (Object1.Rt != Object2.Rt) isEqual = false;
			}
			else
			{
				if ((Object1.Rt == null ^ Object2.Rt == null)) isEqual = false;
			}
			if (Object1.Rw != null && Object2.Rw != null)
			{
				if (Object1.Rw != Object2.Rw) isEqual = false;
			}
			else
			{
				if ((Object1.Rw == null ^ Object2.Rw == null)) isEqual = false;
			}
			if (Object1.Dusun != null && Object2.Dusun != null)
			{
				if (Object1.Dusun != Object2.Dusun) isEqual = false;
			}
			else
			{
				if ((Object1.Dusun == null ^ Object2.Dusun == null)) isEqual = false;
			}
			if (Object1.Desa != null && Object2.Desa != null)
			{
				if (Object1.Desa != Object2.Desa) isEqual = false;
			}
			else
			{
				if ((Object1.Desa == null ^ Object2.Desa == null)) isEqual = false;
			}
			if (Object1.KodeKapal != null && Object2.KodeKapal != null)
			{
				if (Object1.KodeKapal != Object2.KodeKapal) isEqual = false;
			}
			else
			{
				if ((Object1.KodeKapal == null ^ Object2.KodeKapal == null)) isEqual = false;
			}
			if (Object1.Perusahaan != null && Object2.Perusahaan != null)
			{
				if (Object1.Perusahaan != Object2.Perusahaan) isEqual = false;
			}
			else
			{
				if ((Object1.Perusahaan == null ^ Object2.Perusahaan == null)) isEqual = false;
			}
			if (Object1.TglBerangkat.HasValue && Object2.TglBerangkat.HasValue)
			{
				if (Object1.TglBerangkat != Object2.TglBerangkat) isEqual = false;
			}
			else
			{
				if ((Object1.TglBerangkat.HasValue ^ Object2.TglBerangkat.HasValue)) isEqual = false;
			}
			if (Object1.Jam.HasValue && Object2.Jam.HasValue)
			{
				if (Object1.Jam != Object2.Jam) isEqual = false;
			}
			else
			{
				if ((Object1.Jam.HasValue ^ Object2.Jam.HasValue)) isEqual = false;
			}
			if (Object1.BerangkatDari != null && Object2.BerangkatDari != null)
			{
				if (Object1.BerangkatDari != Object2.BerangkatDari) isEqual = false;
			}
			else
			{
				if ((Object1.BerangkatDari == null ^ Object2.BerangkatDari == null)) isEqual = false;
			}
			if (Object1.Tanggal.HasValue && Object2.Tanggal.HasValue)
			{
				if (Object1.Tanggal != Object2.Tanggal) isEqual = false;
			}
			else
			{
				if ((Object1.Tanggal.HasValue ^ Object2.Tanggal.HasValue)) isEqual = false;
			}
			if (Object1.JamDari.HasValue && Object2.JamDari.HasValue)
			{
				if (Object1.JamDari != Object2.JamDari) isEqual = false;
			}
			else
			{
				if ((Object1.JamDari.HasValue ^ Object2.JamDari.HasValue)) isEqual = false;
			}
			if (Object1.Rombongan != null && Object2.Rombongan != null)
			{
				if (Object1.Rombongan != Object2.Rombongan) isEqual = false;
			}
			else
			{
				if ((Object1.Rombongan == null ^ Object2.Rombongan == null)) isEqual = false;
			}
			if (Object1.GrandTotal.HasValue && Object2.GrandTotal.HasValue)
			{
				if (Object1.GrandTotal != Object2.GrandTotal) isEqual = false;
			}
			else
			{
				if ((Object1.GrandTotal.HasValue ^ Object2.GrandTotal.HasValue)) isEqual = false;
			}
			if (Object1.Diskon.HasValue && Object2.Diskon.HasValue)
			{
				if (Object1.Diskon != Object2.Diskon) isEqual = false;
			}
			else
			{
				if ((Object1.Diskon.HasValue ^ Object2.Diskon.HasValue)) isEqual = false;
			}
			if (Object1.Jumlah.HasValue && Object2.Jumlah.HasValue)
			{
				if (Object1.Jumlah != Object2.Jumlah) isEqual = false;
			}
			else
			{
				if ((Object1.Jumlah.HasValue ^ Object2.Jumlah.HasValue)) isEqual = false;
			}
			if (Object1.Bayar.HasValue && Object2.Bayar.HasValue)
			{
				if (Object1.Bayar != Object2.Bayar) isEqual = false;
			}
			else
			{
				if ((Object1.Bayar.HasValue ^ Object2.Bayar.HasValue)) isEqual = false;
			}
			if (Object1.Sisa.HasValue && Object2.Sisa.HasValue)
			{
				if (Object1.Sisa != Object2.Sisa) isEqual = false;
			}
			else
			{
				if ((Object1.Sisa.HasValue ^ Object2.Sisa.HasValue)) isEqual = false;
			}
			if (Object1.Tgltrans.HasValue && Object2.Tgltrans.HasValue)
			{
				if (Object1.Tgltrans != Object2.Tgltrans) isEqual = false;
			}
			else
			{
				if ((Object1.Tgltrans.HasValue ^ Object2.Tgltrans.HasValue)) isEqual = false;
			}
			if (Object1.Kodeagen != null && Object2.Kodeagen != null)
			{
				if (Object1.Kodeagen != Object2.Kodeagen) isEqual = false;
			}
			else
			{
				if ((Object1.Kodeagen == null ^ Object2.Kodeagen == null)) isEqual = false;
			}
			return isEqual;
			#endregion
		}

		#endregion
		
		#region IComponent Members

		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}

		private ISite _site = null;
		#endregion
		
		#region IDispose, Finalizer Members
		
		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="IDispose.Dispose"/>Dispose()</see> method.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Dispose the current component instance.
		/// </summary>
		public virtual void Dispose()
		{
			#region IComponent Dispose
			// The strong typed collection that contains this entity should not try to 
			// access this entity in its Dispose() metod.
			this.parentCollection = null;
			// The parent collection link is cleared before the Disposed event so handlers and the
			// collection's own Dispose do not reach back into this entity.
			Dispose(true);
			GC.SuppressFinalize(this);
			#endregion	
		}		
		
		/// <summary>
		/// Free allocated resources, this function is called by the <see cref="Dispose()"/> and the Finalize functions.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed fires only on an explicit Dispose; there is no finalizer on this class, so
			// it never runs from finalization.
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntityId Members

		/// <summary>
		/// Gets an object that holds the value of the primary key of this entity.
		/// </summary>
		[XmlIgnore]
		public virtual TbJualTiketKapalKey EntityId
		{
			get
			{
				// The key object is created lazily and bound to this entity; the setter also
				// rebinds an assigned key to this entity, and null is allowed, which makes the
				// next get build a fresh one.
				if (this._entityId == null)					
					this._entityId = new TbJualTiketKapalKey(this);
				return this._entityId;
			}
			set 
			{ 
				if (value != null) 
					value.Entity = this; 
				this._entityId = value; 
			}
		}
		private TbJualTiketKapalKey _entityId; // End of TbJualTiketKapalKey property
		
		#endregion IEntityId Members
		
		#region IEntity Members
		
		/// <summary>
		/// Gets or sets the current <see cref="EntityState"/>.
		/// Applications set this property to indicate how the entity should be treated by the <see cref="DataRepository"/>.
		/// </summary>
		/// <seealso cref="DataRepository.Update"/>
		/// <exception cref="ArgumentOutOfRangeException">An invalid value is being assigned.</exception>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Get an entry unique identifier for this instance.
		/// </summary>
		/// <remarks>The tracking key is used the track the entities stored into the <see cref="EntityManager.EntityTrackingCache"/>.</remarks>
		/// <value>The tracking key is formatted as follow: ClassName|Column1Value|Column2Value|...|ColumnNValue where:
		/// <list type="table">
		/// <item>
		/// <term>ClassName</term> <description>Is the Type name of this object</description></item>
		/// <item>
		/// <term>ColumnValue</term> <description>Is the ToString() representation of the Column's Value</description></item>
		/// </list>
		/// </value>
		[XmlIgnore]
		public override String EntityTrackingKey
		{	
			get 
			{
				// The key is built once from NoBooking and cached; later changes to NoBooking do
				// not rebuild it, so the key keeps the booking number seen on first access. A null
				// NoBooking at that moment throws NullReferenceException from ToString.
				if (this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("TbJualTiketKapal").Append("|").Append( this.NoBooking.ToString()).ToString();
				return this.entityTrackingKey; 
			}
			set 
			{
				// Assigning null is ignored, so the cached key can be replaced but never cleared
				// through this setter.
				if(value != null) this.entityTrackingKey = value;
			}
			
		} // End of EntityTrackingKey property
		
		#endregion IEntity Members

		#region ToString Methods
		/// <summary>
		/// Returns a string that represents the entity and its content.
		/// </summary>
		/// <returns>A string that represents the entity and its content.</returns>
		public override string ToString()
		{
			#region ToString 
			
			// Placeholders 0 to 19 are the fields, 20 is the line break, 21 the runtime type name
			// and 22 any validation error text. Null fields print as empty, but the date and
			// decimal values are formatted with the current culture by their own ToString, not the
			// invariant culture passed here.
			return String.Format(CultureInfo.InvariantCulture, "{21}{20}- NoBooking: {0}{20}- Rt: {1}{20}- Rw: {2}{20}- Dusun: {3}{20}- Desa: {4}{20}- KodeKapal: {5}{20}- Perusahaan: {6}{20}- TglBerangkat: {7}{20}- Jam: {8}{20}- BerangkatDari: {9}{20}- Tanggal: {10}{20}- JamDari: {11}{20}- Rombongan: {12}{20}- GrandTotal: {13}{20}- Diskon: {14}{20}- Jumlah: {15}{20}- Bayar: {16}{20}- Sisa: {17}{20}- Tgltrans: {18}{20}- Kodeagen: {19}{20}{22}", this.NoBooking, (this.Rt == null ? string.Empty : this.Rt.ToString()), (this.Rw == null ? string.Empty : this.Rw.ToString()), (this.Dusun == null ? string.Empty : this.Dusun.ToString()), (this.Desa == null ? string.Empty : this.Desa.ToString()), (this.KodeKapal == null ? string.Empty : this.KodeKapal.ToString()), (this.Perusahaan == null ? string.Empty : this.Perusahaan.ToString()), (this.TglBerangkat == null ? string.Empty : this.TglBerangkat.ToString()), (this.Jam == null ? string.Empty : this.Jam.ToString()), (this.BerangkatDari == null ? string.Empty : this.BerangkatDari.ToString()), (this.Tanggal == null ? string.Empty : this.Tanggal.ToString()), (this.JamDari == null ? string.Empty : this.JamDari.ToString()), (this.Rombongan == null ? string.Empty : this.Rombongan.ToString()), (this.GrandTotal == null ? string.Empty : this.GrandTotal.ToString()), (this.Diskon == null ? string.Empty : this.Diskon.ToString()), (this.Jumlah == null ? string.Empty : this.Jumlah.ToString()), (this.Bayar == null ? string.Empty : this.Bayar.ToString()), (this.Sisa == null ? string.Empty : this.Sisa.ToString()), (this.Tgltrans == null ? string.Empty : this.Tgltrans.ToString()), (this.Kodeagen == null ? string.Empty : this.Kodeagen.ToString()), Environment.NewLine, this.GetType(), this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));			
			#endregion
		}
		#endregion

		#region IEntityPersistable Members

		/// <summary>
		/// Fires immediately before a property value is changed.
		/// </summary>
		/// <param name="column">The column that will be changed.</param>
		public virtual void OnColumnChanging(TbJualTiketKapalColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Fires after a property value is changed.
		/// </summary>
		/// <param name="column">The column that will be changed.</param>
		public virtual void OnColumnChanged(TbJualTiketKapalColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Fires immediately before a property value is changed. 
		/// </summary>
		/// <param name="column">The column that will be changed.</param>
		/// <param name="value">The new column's value</param>
		public virtual void OnColumnChanging(TbJualTiketKapalColumn column, object value)
		{
			#region Event Customization
			// This runs before the suppression check, so a tracked entity that is not in the Added
			// state stops being tracked on its first column change even while events are
			// suppressed, unless EntityManager.TrackChangedEntities is set. It passes the cached
			// entityTrackingKey field, not the property, so the field must already have been
			// filled for the right key to be removed.
			if(this.IsEntityTracked && this.EntityState != DBtiketTool.Entities.EntityState.Added && !EntityManager.TrackChangedEntities) 
				 EntityManager.StopTracking(this.entityTrackingKey);
			
			// Suppression stops the events but not the tracking step above it.
			if (this.SuppressEntityEvents) return; // Don't fire events if events are suppressed
			TbJualTiketKapalEventHandler handler = this.ColumnChanging;
			if (null != handler)
			{
				handler(this, new TbJualTiketKapalEventArgs(column, value));
			}
			#endregion
		} // End of OnColumnChanging event

		/// <summary>
		/// Fires after a property value is changed.
		/// </summary>
		/// <param name="column">The column that will be changed.</param>
		/// <param name="value">The new column's value</param>
		public virtual void OnColumnChanged(TbJualTiketKapalColumn column, object value)
		{
			#region Event Customization
			if (this.SuppressEntityEvents) return; // Don't fire events if events are suppressed
			
			TbJualTiketKapalEventHandler handler = this.ColumnChanged;
			if (null != handler)
			{
				handler(this, new TbJualTiketKapalEventArgs(column, value));
			}
			#endregion
			// This runs after the event handlers, so listeners see the new value before the parent
			// collection is told about the change; suppressed events skip it as well.
			OnEntityChanged();
		} // End of OnColumnChanged event

		#endregion

	} // End of Class
	#endregion
} // End of namespace
