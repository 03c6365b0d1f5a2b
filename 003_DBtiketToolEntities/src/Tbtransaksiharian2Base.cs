/*
 * Holds one row of the tbtransaksiharian2 table as a bindable entity: a text key Uraian, a
 * nullable date Tgl and twenty-four nullable decimal columns. All of these values live in a nested
 * data object rather than in fields of the entity itself. Every property setter follows the same
 * sequence: it ignores an unchanged value, raises ColumnChanging with the old value, stores the
 * new one, moves an Unchanged entity to Changed, then raises ColumnChanged and may notify the
 * parent list. Three snapshots share that nested type: the live data, an original copy taken by
 * AcceptChanges for change checks and rollback, and a backup taken by BeginEdit for edit
 * transactions. Because the entity state lives inside the data object, swapping or cloning a
 * snapshot carries its state along. Copying, value equality, hashing and the text dump all walk
 * the same twenty-six columns.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Globalization;
using System.Text;

using System.Security.Permissions;


using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;


namespace DBtiketTool.Entities
{
	/// <summary>
	/// This class is the base class for any <see cref="Tbtransaksiharian2"/> implementation.
	/// It exists mainly to provide normalized and typed access to the datasource-specific implementation.
	/// In other words - the only reason for the existence of this class is to 'fix' the typing system.
	/// </summary>
	[Serializable(), System.CLSCompliant(true), System.ComponentModel.DataObject()]
	public abstract class Tbtransaksiharian2Base : EntityBase, ITbtransaksiharian2, IEntityId<Tbtransaksiharian2Key>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Static Factory methods

		/// <summary>
		/// Creates a new <see cref="Tbtransaksiharian2"/> instance and populates it
		/// with the given values.
		/// </summary>
		public static Tbtransaksiharian2 CreateTbtransaksiharian2(System.String _uraian, System.DateTime? _tgl, System.Decimal? _pD, System.Decimal? _pA, System.Decimal? _pB, System.Decimal? _kpD, System.Decimal? _kpA, System.Decimal? _kpB, System.Decimal? _ka, System.Decimal? _bsm, System.Decimal? _bsp, System.Decimal? _bsl, System.Decimal? _tbs, System.Decimal? _tbm, System.Decimal? _tbg, System.Decimal? _tgm, System.Decimal? _tjs, System.Decimal? _tjm, System.Decimal? _tms, System.Decimal? _tmj, System.Decimal? _tmb, System.Decimal? _tsb, System.Decimal? _tsm, System.Decimal? _tsj, System.Decimal? _tss, System.Decimal? _jumlah)
		{
			// Fills the new entity through its public setters rather than writing the data object
			// directly, so each non-null argument raises the same column events a later edit
			// would. A null argument meets the field's initial null in the setter's equality check
			// and is skipped silently. The result starts in whatever state a fresh data object
			// has, Added by default, and the setters leave that alone because they only promote
			// Unchanged.
			Tbtransaksiharian2 _newInstance = new Tbtransaksiharian2();
			_newInstance.Uraian = _uraian;
			_newInstance.Tgl = _tgl;
			_newInstance.PD = _pD;
			_newInstance.PA = _pA;
			_newInstance.PB = _pB;
			_newInstance.KpD = _kpD;
			_newInstance.KpA = _kpA;
			_newInstance.KpB = _kpB;
			_newInstance.Ka = _ka;
			_newInstance.Bsm = _bsm;
			_newInstance.Bsp = _bsp;
			_newInstance.Bsl = _bsl;
			_newInstance.Tbs = _tbs;
			_newInstance.Tbm = _tbm;
			_newInstance.Tbg = _tbg;
			_newInstance.Tgm = _tgm;
			_newInstance.Tjs = _tjs;
			_newInstance.Tjm = _tjm;
			_newInstance.Tms = _tms;
			_newInstance.Tmj = _tmj;
			_newInstance.Tmb = _tmb;
			_newInstance.Tsb = _tsb;
			_newInstance.Tsm = _tsm;
			_newInstance.Tsj = _tsj;
			_newInstance.Tss = _tss;
			_newInstance.Jumlah = _jumlah;
			return _newInstance;
		}

		#endregion Static Factory methods 

		#region Constructors

		/// <summary>
		/// Creates a new <see cref="Tbtransaksiharian2Base"/> instance.
		/// </summary>
		public Tbtransaksiharian2Base()
		{
			// Each instance needs its own data object before any property is touched, because
			// every getter and setter dereferences entityData. A new data object defaults its
			// state to Added, so a freshly constructed entity counts as new.
			entityData = new Tbtransaksiharian2EntityData();
			// No edit transaction is open yet, so there is no backup for CancelEdit to restore.
			backupData = null;
		}
		
		/// <summary>
		/// Creates a new <see cref="Tbtransaksiharian2Base"/> instance.
		/// </summary>
		public Tbtransaksiharian2Base(System.String _uraian, System.DateTime? _tgl, System.Decimal? _pD, System.Decimal? _pA, System.Decimal? _pB, System.Decimal? _kpD, System.Decimal? _kpA, System.Decimal? _kpB, System.Decimal? _ka, System.Decimal? _bsm, System.Decimal? _bsp, System.Decimal? _bsl, System.Decimal? _tbs, System.Decimal? _tbm, System.Decimal? _tbg, System.Decimal? _tgm, System.Decimal? _tjs, System.Decimal? _tjm, System.Decimal? _tms, System.Decimal? _tmj, System.Decimal? _tmb, System.Decimal? _tsb, System.Decimal? _tsm, System.Decimal? _tsj, System.Decimal? _tss, System.Decimal? _jumlah)
		{
			// The same initialisation as the parameterless constructor has to come first, since
			// the setters below read and write entityData and EntityState.
			entityData = new Tbtransaksiharian2EntityData();
			backupData = null;

			// Assigning through the properties means the virtual column hooks run during
			// construction. Setting Uraian also writes into EntityId, which builds the key object
			// on first access.
			this.Uraian = _uraian;
			this.Tgl = _tgl;
			this.PD = _pD;
			this.PA = _pA;
			this.PB = _pB;
			this.KpD = _kpD;
			this.KpA = _kpA;
			this.KpB = _kpB;
			this.Ka = _ka;
			this.Bsm = _bsm;
			this.Bsp = _bsp;
			this.Bsl = _bsl;
			this.Tbs = _tbs;
			this.Tbm = _tbm;
			this.Tbg = _tbg;
			this.Tgm = _tgm;
			this.Tjs = _tjs;
			this.Tjm = _tjm;
			this.Tms = _tms;
			this.Tmj = _tmj;
			this.Tmb = _tmb;
			this.Tsb = _tsb;
			this.Tsm = _tsm;
			this.Tsj = _tsj;
			this.Tss = _tss;
			this.Jumlah = _jumlah;
		}
		
		#endregion Constructors
		
		#region Public Properties

		/// <summary>
		///		Gets or sets the Uraian property.
		/// </summary>
		/// <value>This type is nvarchar.</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(true, false, false, 50)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual System.String Uraian
		{
			get
			{
				return entityData.Uraian;
			}

			set
			{
				// Strings compare by value here, so assigning equal text, or null over null,
				// returns before any event, key update or state change.
				if (entityData.Uraian == value)
					return;

				// ColumnChanging is handed the value still stored, before it is overwritten, so
				// handlers can see what is about to be replaced; this call also runs the
				// entity-tracking check.
				OnColumnChanging(Tbtransaksiharian2Column.Uraian, entityData.Uraian);
				entityData.Uraian = value;
				// Uraian is the only column marked as key (the first DataObjectField argument is
				// true only here), so only this setter keeps EntityId in step. The cached
				// EntityTrackingKey is not rebuilt by this write.
				EntityId.Uraian = value;
				// Only Unchanged moves to Changed; an entity already Added stays Added, so a new
				// row keeps being marked as new however many times it is edited.
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
				{
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				// ColumnChanged is handed the value now stored, and through OnColumnChanged the
				// parent list may also be told about the edit.
				OnColumnChanged(Tbtransaksiharian2Column.Uraian, entityData.Uraian);
				OnPropertyChanged("Uraian");
			}
		}
		
		/// <summary>
		/// Indicates the Original Uraian field before editing.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual System.String OriginalUraian
		{
			// A plain pass-through to the data object, with no events and no state change. Copy
			// and the data object's Clone carry it along, but ValueEquals, HasDataChanged and
			// IsPropertyChanged never compare it.
			get { return entityData.OriginalUraian ; }
			set { entityData.OriginalUraian = value; }
		}

		/// <summary>
		///		Gets or sets the Tgl property.
		/// </summary>
		/// <value>This type is datetime.</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual System.DateTime? Tgl
		{
			get
			{
				return entityData.Tgl;
			}

			set
			{
				// DateTime? equality is lifted: null equals null, and two dates compare by ticks
				// alone, so re-setting the same moment with a different Kind counts as unchanged
				// and raises nothing.
				if (entityData.Tgl == value)
					return;

				OnColumnChanging(Tbtransaksiharian2Column.Tgl, entityData.Tgl);
				// Tgl is not a key column, so apart from the data object nothing else, such as
				// EntityId, is updated.
				entityData.Tgl = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
				{
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				OnColumnChanged(Tbtransaksiharian2Column.Tgl, entityData.Tgl);
				OnPropertyChanged("Tgl");
			}
		}
		
		/// <summary>
		///		Gets or sets the PD property.
		/// </summary>
		/// <value>This type is money.</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual System.Decimal? PD
		{
			get
			{
				return entityData.PD;
			}

			set
			{
				// Decimal equality ignores scale, so setting 1.00 when 1.0 is stored returns here,
				// and the stored value keeps its one-decimal form with no events raised.
				if (entityData.PD == value)
					return;

				OnColumnChanging(Tbtransaksiharian2Column.PD, entityData.PD);
				entityData.PD = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
				{
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				OnColumnChanged(Tbtransaksiharian2Column.PD, entityData.PD);
				OnPropertyChanged("PD");
			}
		}
		
		/// <summary>
		///		Gets or sets the PA property.
		/// </summary>
		/// <value>This type is money.</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual System.Decimal? PA
		{
			get
			{
				return entityData.PA;
			}

			set
			{
				// Setting null over a stored 5 is a real change, because lifted inequality treats
				// null and 5 as different; the events fire and an Unchanged entity becomes
				// Changed.
				if (entityData.PA == value)
					return;

				OnColumnChanging(Tbtransaksiharian2Column.PA, entityData.PA);
				entityData.PA = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
				{
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				OnColumnChanged(Tbtransaksiharian2Column.PA, entityData.PA);
				OnPropertyChanged("PA");
			}
		}
		
		/// <summary>
		///		Gets or sets the PB property.
		/// </summary>
		/// <value>This type is money.</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual System.Decimal? PB
		{
			get
			{
				return entityData.PB;
			}

			set
			{
				// Setting 0 over null is also a change: null and zero are distinct under lifted
				// equality, so clearing to zero and clearing to null are not the same edit.
				if (entityData.PB == value)
					return;

				OnColumnChanging(Tbtransaksiharian2Column.PB, entityData.PB);
				entityData.PB = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
				{
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				OnColumnChanged(Tbtransaksiharian2Column.PB, entityData.PB);
				OnPropertyChanged("PB");
			}
		}
		
		/// <summary>
		///		Gets or sets the KpD property.
		/// </summary>
		/// <value>This type is money.</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual System.Decimal? KpD
		{
			get
			{
				return entityData.KpD;
			}

			set
			{
				if (entityData.KpD == value)
					return;

				// The old KpD is passed as object, so a null decimal? arrives in the event
				// arguments as a null reference rather than as an empty nullable.
				OnColumnChanging(Tbtransaksiharian2Column.KpD, entityData.KpD);
				entityData.KpD = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
				{
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				OnColumnChanged(Tbtransaksiharian2Column.KpD, entityData.KpD);
				OnPropertyChanged("KpD");
			}
		}
		
		/// <summary>
		///		Gets or sets the KpA property.
		/// </summary>
		/// <value>This type is money.</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual System.Decimal? KpA
		{
			get
			{
				return entityData.KpA;
			}

			set
			{
				if (entityData.KpA == value)
					return;

				OnColumnChanging(Tbtransaksiharian2Column.KpA, entityData.KpA);
				// The write sits between the two events, so a ColumnChanging handler that reads
				// the KpA getter still sees the old value, and a ColumnChanged handler sees the
				// new one.
				entityData.KpA = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
				{
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				OnColumnChanged(Tbtransaksiharian2Column.KpA, entityData.KpA);
				OnPropertyChanged("KpA");
			}
		}
		
		/// <summary>
		///		Gets or sets the KpB property.
		/// </summary>
		/// <value>This type is money.</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual System.Decimal? KpB
		{
			get
			{
				return entityData.KpB;
			}

			set
			{
				if (entityData.KpB == value)
					return;

				OnColumnChanging(Tbtransaksiharian2Column.KpB, entityData.KpB);
				entityData.KpB = value;
				// After the first real edit has made the entity Changed, further KpB edits pass
				// through this test without altering the state again.
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
				{
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				OnColumnChanged(Tbtransaksiharian2Column.KpB, entityData.KpB);
				OnPropertyChanged("KpB");
			}
		}
		
		/// <summary>
		///		Gets or sets the Ka property.
		/// </summary>
		/// <value>This type is money.</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual System.Decimal? Ka
		{
			get
			{
				return entityData.Ka;
			}

			set
			{
				// Setting the same Ka value twice in a row raises events only the first time; the
				// second assignment stops at the equality check.
				if (entityData.Ka == value)
					return;

				OnColumnChanging(Tbtransaksiharian2Column.Ka, entityData.Ka);
				entityData.Ka = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
				{
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				OnColumnChanged(Tbtransaksiharian2Column.Ka, entityData.Ka);
				OnPropertyChanged("Ka");
			}
		}
		
		/// <summary>
		///		Gets or sets the Bsm property.
		/// </summary>
		/// <value>This type is money.</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual System.Decimal? Bsm
		{
			get
			{
				return entityData.Bsm;
			}

			set
			{
				// The setter applies no range or sign rule; assigning -3 over 3 is simply a
				// change, and no validation rule in this class covers this column.
				if (entityData.Bsm == value)
					return;

				OnColumnChanging(Tbtransaksiharian2Column.Bsm, entityData.Bsm);
				entityData.Bsm = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
				{
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				OnColumnChanged(Tbtransaksiharian2Column.Bsm, entityData.Bsm);
				OnPropertyChanged("Bsm");
			}
		}
		
		/// <summary>
		///		Gets or sets the Bsp property.
		/// </summary>
		/// <value>This type is money.</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual System.Decimal? Bsp
		{
			get
			{
				return entityData.Bsp;
			}

			set
			{
				if (entityData.Bsp == value)
					return;

				// If a ColumnChanging handler throws, the exception leaves before the field is
				// written, so Bsp and the entity state stay as they were.
				OnColumnChanging(Tbtransaksiharian2Column.Bsp, entityData.Bsp);
				entityData.Bsp = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
				{
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				OnColumnChanged(Tbtransaksiharian2Column.Bsp, entityData.Bsp);
				OnPropertyChanged("Bsp");
			}
		}
		
		/// <summary>
		///		Gets or sets the Bsl property.
		/// </summary>
		/// <value>This type is money.</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual System.Decimal? Bsl
		{
			get
			{
				return entityData.Bsl;
			}

			set
			{
				if (entityData.Bsl == value)
					return;

				OnColumnChanging(Tbtransaksiharian2Column.Bsl, entityData.Bsl);
				entityData.Bsl = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
				{
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				// ColumnChanged receives the value just stored, the same value the getter would
				// now return.
				OnColumnChanged(Tbtransaksiharian2Column.Bsl, entityData.Bsl);
				OnPropertyChanged("Bsl");
			}
		}
		
		/// <summary>
		///		Gets or sets the Tbs property.
		/// </summary>
		/// <value>This type is money.</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual System.Decimal? Tbs
		{
			get
			{
				return entityData.Tbs;
			}

			set
			{
				// The value is stored exactly as given, with no rounding or scale adjustment;
				// 1.005 stays 1.005 in the data object.
				if (entityData.Tbs == value)
					return;

				OnColumnChanging(Tbtransaksiharian2Column.Tbs, entityData.Tbs);
				entityData.Tbs = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
				{
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				OnColumnChanged(Tbtransaksiharian2Column.Tbs, entityData.Tbs);
				OnPropertyChanged("Tbs");
			}
		}
		
		/// <summary>
		///		Gets or sets the Tbm property.
		/// </summary>
		/// <value>This type is money.</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual System.Decimal? Tbm
		{
			get
			{
				return entityData.Tbm;
			}

			set
			{
				if (entityData.Tbm == value)
					return;

				OnColumnChanging(Tbtransaksiharian2Column.Tbm, entityData.Tbm);
				// Each setter writes only its own field; nothing here recomputes Jumlah or any
				// other column when Tbm changes.
				entityData.Tbm = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
				{
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				OnColumnChanged(Tbtransaksiharian2Column.Tbm, entityData.Tbm);
				OnPropertyChanged("Tbm");
			}
		}
		
		/// <summary>
		///		Gets or sets the Tbg property.
		/// </summary>
		/// <value>This type is money.</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual System.Decimal? Tbg
		{
			get
			{
				return entityData.Tbg;
			}

			set
			{
				if (entityData.Tbg == value)
					return;

				OnColumnChanging(Tbtransaksiharian2Column.Tbg, entityData.Tbg);
				entityData.Tbg = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
				{
					// Inside an edit transaction the state still changes here, so EndEdit later
					// finds the entity already Changed and leaves it that way.
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				OnColumnChanged(Tbtransaksiharian2Column.Tbg, entityData.Tbg);
				OnPropertyChanged("Tbg");
			}
		}
		
		/// <summary>
		///		Gets or sets the Tgm property.
		/// </summary>
		/// <value>This type is money.</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual System.Decimal? Tgm
		{
			get
			{
				return entityData.Tgm;
			}

			set
			{
				if (entityData.Tgm == value)
					return;

				OnColumnChanging(Tbtransaksiharian2Column.Tgm, entityData.Tgm);
				entityData.Tgm = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
				{
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				// OnColumnChanged is virtual, so a derived class can intercept every column, Tgm
				// included; the version in this class also forwards to OnEntityChanged.
				OnColumnChanged(Tbtransaksiharian2Column.Tgm, entityData.Tgm);
				OnPropertyChanged("Tgm");
			}
		}
		
		/// <summary>
		///		Gets or sets the Tjs property.
		/// </summary>
		/// <value>This type is money.</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual System.Decimal? Tjs
		{
			get
			{
				return entityData.Tjs;
			}

			set
			{
				// When events are suppressed, as during Copy, this check and the write below
				// behave the same; only the raising of events is skipped.
				if (entityData.Tjs == value)
					return;

				OnColumnChanging(Tbtransaksiharian2Column.Tjs, entityData.Tjs);
				entityData.Tjs = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
				{
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				OnColumnChanged(Tbtransaksiharian2Column.Tjs, entityData.Tjs);
				OnPropertyChanged("Tjs");
			}
		}
		
		/// <summary>
		///		Gets or sets the Tjm property.
		/// </summary>
		/// <value>This type is money.</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual System.Decimal? Tjm
		{
			get
			{
				return entityData.Tjm;
			}

			set
			{
				if (entityData.Tjm == value)
					return;

				OnColumnChanging(Tbtransaksiharian2Column.Tjm, entityData.Tjm);
				entityData.Tjm = value;
				// Any state other than Unchanged, Added for example, is left untouched by this
				// step.
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
				{
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				OnColumnChanged(Tbtransaksiharian2Column.Tjm, entityData.Tjm);
				OnPropertyChanged("Tjm");
			}
		}
		
		/// <summary>
		///		Gets or sets the Tms property.
		/// </summary>
		/// <value>This type is money.</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual System.Decimal? Tms
		{
			get
			{
				return entityData.Tms;
			}

			set
			{
				if (entityData.Tms == value)
					return;

				// Comparison happens against the live data object only, not against the
				// AcceptChanges snapshot, so changing Tms back to its original value still counts
				// as a fresh edit.
				OnColumnChanging(Tbtransaksiharian2Column.Tms, entityData.Tms);
				entityData.Tms = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
				{
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				OnColumnChanged(Tbtransaksiharian2Column.Tms, entityData.Tms);
				OnPropertyChanged("Tms");
			}
		}
		
		/// <summary>
		///		Gets or sets the Tmj property.
		/// </summary>
		/// <value>This type is money.</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual System.Decimal? Tmj
		{
			get
			{
				return entityData.Tmj;
			}

			set
			{
				if (entityData.Tmj == value)
					return;

				// Every column setter follows the same order, and code that reacts to events
				// relies on it: changing event, write, state promotion, changed event, property
				// notification.
				OnColumnChanging(Tbtransaksiharian2Column.Tmj, entityData.Tmj);
				entityData.Tmj = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
				{
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				OnColumnChanged(Tbtransaksiharian2Column.Tmj, entityData.Tmj);
				OnPropertyChanged("Tmj");
			}
		}
		
		/// <summary>
		///		Gets or sets the Tmb property.
		/// </summary>
		/// <value>This type is money.</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual System.Decimal? Tmb
		{
			get
			{
				return entityData.Tmb;
			}

			set
			{
				if (entityData.Tmb == value)
					return;

				// The state promotion is a plain assignment into the data object, so it is undone
				// together with the values if CancelEdit swaps the backup back in.
				OnColumnChanging(Tbtransaksiharian2Column.Tmb, entityData.Tmb);
				entityData.Tmb = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
				{
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				OnColumnChanged(Tbtransaksiharian2Column.Tmb, entityData.Tmb);
				OnPropertyChanged("Tmb");
			}
		}
		
		/// <summary>
		///		Gets or sets the Tsb property.
		/// </summary>
		/// <value>This type is money.</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual System.Decimal? Tsb
		{
			get
			{
				return entityData.Tsb;
			}

			set
			{
				if (entityData.Tsb == value)
					return;

				OnColumnChanging(Tbtransaksiharian2Column.Tsb, entityData.Tsb);
				// A null assignment stays null; nothing here replaces it with zero.
				entityData.Tsb = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
				{
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				OnColumnChanged(Tbtransaksiharian2Column.Tsb, entityData.Tsb);
				OnPropertyChanged("Tsb");
			}
		}
		
		/// <summary>
		///		Gets or sets the Tsm property.
		/// </summary>
		/// <value>This type is money.</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual System.Decimal? Tsm
		{
			get
			{
				return entityData.Tsm;
			}

			set
			{
				if (entityData.Tsm == value)
					return;

				OnColumnChanging(Tbtransaksiharian2Column.Tsm, entityData.Tsm);
				// ColumnChanging also performs the tracking step, so an edit to Tsm, not only to
				// the key, can take a tracked entity out of EntityManager tracking.
				entityData.Tsm = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
				{
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				OnColumnChanged(Tbtransaksiharian2Column.Tsm, entityData.Tsm);
				OnPropertyChanged("Tsm");
			}
		}
		
		/// <summary>
		///		Gets or sets the Tsj property.
		/// </summary>
		/// <value>This type is money.</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual System.Decimal? Tsj
		{
			get
			{
				return entityData.Tsj;
			}

			set
			{
				if (entityData.Tsj == value)
					return;

				OnColumnChanging(Tbtransaksiharian2Column.Tsj, entityData.Tsj);
				// Both events carry the column enum value, so one handler can serve every column
				// by switching on it.
				entityData.Tsj = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
				{
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				OnColumnChanged(Tbtransaksiharian2Column.Tsj, entityData.Tsj);
				OnPropertyChanged("Tsj");
			}
		}
		
		/// <summary>
		///		Gets or sets the Tss property.
		/// </summary>
		/// <value>This type is money.</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual System.Decimal? Tss
		{
			get
			{
				return entityData.Tss;
			}

			set
			{
				if (entityData.Tss == value)
					return;

				OnColumnChanging(Tbtransaksiharian2Column.Tss, entityData.Tss);
				// The property-changed notification below uses the literal name "Tss", which must
				// stay equal to the property name for bound views to refresh.
				entityData.Tss = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
				{
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				OnColumnChanged(Tbtransaksiharian2Column.Tss, entityData.Tss);
				OnPropertyChanged("Tss");
			}
		}
		
		/// <summary>
		///		Gets or sets the Jumlah property.
		/// </summary>
		/// <value>This type is money.</value>
		/// <remarks></remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual System.Decimal? Jumlah
		{
			get
			{
				return entityData.Jumlah;
			}

			set
			{
				// Jumlah is stored independently like every other column: setting it does not
				// check it against the other money columns, and changing them does not update it.
				if (entityData.Jumlah == value)
					return;

				OnColumnChanging(Tbtransaksiharian2Column.Jumlah, entityData.Jumlah);
				entityData.Jumlah = value;
				if (this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
				{
					this.EntityState = DBtiketTool.Entities.EntityState.Changed;
				}
				OnColumnChanged(Tbtransaksiharian2Column.Jumlah, entityData.Jumlah);
				OnPropertyChanged("Jumlah");
			}
		}
		
		#endregion Public Properties

		#region Validation

		///<summary>
		/// Implement this method to add pre-write validation for the entity.
		/// Be sure to declare the method in the derived entity class as <code>protected new void AddValidationRules()</code>.
		///</summary>
		/// <seealso cref="DBtiketTool.Entities.EntityBase.Validate"/>
		/// <seealso cref="DBtiketTool.Entities.EntityManagerBase.ValidationProvider"/>
		protected override void AddValidationRules()
		{
			// Uraian must be non-null for the entity to pass validation, in line with it being the
			// key column.
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("Uraian", "Uraian"));
			// The limit of 50 matches the length in Uraian's DataObjectField attribute. The rule
			// is only applied when validation runs; the setter itself stores text of any length.
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Uraian", "Uraian", 50));
		}
		
		#endregion

		#region Public Methods

		/// <summary>
		/// Gets the name of the enitity table form which this data entity maps.
		/// </summary>
		/// <value>The name of the database table that the class maps to.</value>
		/// <remarks>This property is read-only.</remarks>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			// A fixed table name, returned regardless of the entity's contents.
			get {return "tbtransaksiharian2";}
		}

		/// <summary>
		/// Gets a string array of table columns for the enitity.
		/// </summary>
		/// <remarks>This property is read-only.</remarks>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			// A new array is built on every read, so a caller that alters it affects no one else.
			// Its order follows the constructor's parameter order, using the table's own spelling,
			// for example P_D for PD and KP_A for KpA.
			get {return new string[] {"uraian", "tgl", "P_D", "P_A", "P_B", "KP_D", "KP_A", "KP_B", "ka", "BSM", "BSP", "BSL", "TBS", "TBM", "TBG", "TGM", "TJS", "TJM", "TMS", "TMJ", "TMB", "TSB", "TSM", "TSJ", "TSS", "jumlah"};}
		}
		#endregion
		
		#region Public Events

		/// <summary>
		///	Occurs when a user adds a new entity to a EntityView bound to an instance of this class.
		/// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		///	Occurs when a user adds a new entity to a EntityView bound to an instance of this class.
		/// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public void OnCancelAddNew()
		{
			// The handler is copied to a local before the null test, so a handler removed between
			// the test and the call cannot cause a null invocation.
			CancelAddNewEventHandler h;
			
			// When entity events are suppressed, nothing is raised at all.
			if(!SuppressEntityEvents)
			{
				h = CancelAddNew;

				if (h != null)
				{
					h(this, EventArgs.Empty);
				}
			}
		}
		#endregion Public Events

		#region IEditableObject Members
		/// <summary>
		/// True between BeginEdit and the matching EndEdit or CancelEdit. It makes repeated
		/// BeginEdit calls harmless and keeps OnEntityChanged silent while an edit is open.
		/// </summary>
		private bool inTxn=false;

		/// <summary>
		/// Not serialised, so a deserialised entity has no parent list until ParentCollection is
		/// assigned again.
		/// </summary>
		[NonSerialized]
		private TList<Tbtransaksiharian2> parentCollection;

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// Only the first BeginEdit takes a snapshot; nested calls keep the earliest one,
				// so CancelEdit rolls back to the values from before the first BeginEdit.
				backupData = entityData.Clone() as Tbtransaksiharian2EntityData;
				inTxn=true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// Swapping in the whole backup restores every value and the EntityState together,
				// without going through the setters, so no column events are raised for the
				// rollback.
				entityData = backupData;
				backupData = null;
				inTxn=false;

				// handle when the entity was new
				if(bindingIsNew)
				{
					// An entity that binding had just added is taken out of its list on cancel;
					// with no parent list it simply stays detached.
					if(parentCollection != null)
						parentCollection.Remove(this as Tbtransaksiharian2);
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				// The backup is dropped and the edited values remain.
				backupData = null;
				// If nothing is dirty according to the base class, the state is left exactly as it
				// was.
				if(IsDirty)
				{
					// handle when the entity was new
					if(bindingIsNew)
					{
						// A binding-created entity becomes Added only when it is committed with
						// changes, and then stops counting as binding-new.
						this.EntityState = DBtiketTool.Entities.EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						// The same rule the setters follow: only Unchanged is promoted to Changed.
						if(this.EntityState == DBtiketTool.Entities.EntityState.Unchanged)
							this.EntityState = DBtiketTool.Entities.EntityState.Changed;
					}
				}
				// The flag is cleared even when nothing was dirty, so a later CancelEdit will not
				// remove the entity from its list.
				bindingIsNew=false;
				inTxn=false;
			}
		}

		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any value that is not a TList of this entity type becomes null through the as cast,
			// which detaches the entity from its list.
			set	{ parentCollection = value as TList<Tbtransaksiharian2>; }
		}
		
		private void OnEntityChanged()
		{
			// The list hears nothing about column changes made while events are suppressed, while
			// an edit transaction is open, or when the entity has no list.
			if(!SuppressEntityEvents && !inTxn && parentCollection != null)   
			{
				parentCollection.EntityChanged(this as Tbtransaksiharian2);
			}
		}
		#endregion

		#region ICloneable Members
		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns>A new <see cref="Tbtransaksiharian2"/> instance with the same property values as the current instance.</returns>
        protected virtual Tbtransaksiharian2 Copy(IDictionary existingCopies)
        {
			// Top-level calls get a fresh map, while ICloneableEx callers can pass one shared map
			// through a whole graph copy.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			Tbtransaksiharian2 copy = new Tbtransaksiharian2();
			// The mapping is registered before any field is copied. With a Hashtable map, copying
			// the same source twice into one map throws, because Add rejects a duplicate key.
			existingCopies.Add(this, copy);
			// Suppression keeps the copy's setters from raising ColumnChanging and ColumnChanged,
			// and from notifying a parent list, while it is being filled.
			copy.SuppressEntityEvents = true;
			
			copy.Uraian = this.Uraian; 
			// OriginalUraian has no change logic of its own, so it is copied directly alongside
			// Uraian.
			copy.OriginalUraian = this.OriginalUraian;
			copy.Tgl = this.Tgl; 
			copy.PD = this.PD; 
			copy.PA = this.PA; 
			copy.PB = this.PB; 
			copy.KpD = this.KpD; 
			copy.KpA = this.KpA; 
			copy.KpB = this.KpB; 
			copy.Ka = this.Ka; 
			copy.Bsm = this.Bsm; 
			copy.Bsp = this.Bsp; 
			copy.Bsl = this.Bsl; 
			copy.Tbs = this.Tbs; 
			copy.Tbm = this.Tbm; 
			copy.Tbg = this.Tbg; 
			copy.Tgm = this.Tgm; 
			copy.Tjs = this.Tjs; 
			copy.Tjm = this.Tjm; 
			copy.Tms = this.Tms; 
			copy.Tmj = this.Tmj; 
			copy.Tmb = this.Tmb; 
			copy.Tsb = this.Tsb; 
			copy.Tsm = this.Tsm; 
			copy.Tsj = this.Tsj; 
			copy.Tss = this.Tss; 
			copy.Jumlah = this.Jumlah; 
			// The state is copied last, after the setters, so the copy ends in the source's state;
			// a Changed source gives a Changed copy even though the copy started as Added. The
			// AcceptChanges snapshot is not copied, so the copy has none of its own.
			copy.EntityState = this.EntityState;
			// Events are switched back on so the copy behaves like any other entity from here on.
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns>A new <see cref="Tbtransaksiharian2"/> instance with the same property values as the current instance.</returns>
        public virtual Tbtransaksiharian2 Copy()
        {
	        // A single entity is copied with an empty map of its own.
	        return Copy(null);
        }
        #region ICloneable Members
		public object Clone()
        {
			// The ICloneable entry point does the same field-by-field copy as Copy().
			return Copy(null);
        }
        #endregion
        #region ICloneableEx Members
		public object Clone(IDictionary existingCopies)
        {
			// The caller's map is passed through so that a copy of a shared graph reuses existing
			// entries.
			return Copy(existingCopies);
        }
        #endregion
		
		/// <summary>
		/// Makes a copy of an object.
		/// </summary>
		/// <param name="x">The object to copy</param>
		/// <returns>The newly-created copy of the original instance</returns>
		public static object MakeCopyOf(object x)
		{
			// A null input yields null rather than an exception.
			if(x == null)
				return null;
				
			if(x is System.ICloneable)
			{
			    return ((System.ICloneable)x).Clone();
			}
			else
			{
			    // Objects that cannot clone themselves are rejected with NotSupportedException.
			    throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		/// Makes a copy of an object.
		/// </summary>
		/// <param name="x">The object to copy</param>
		/// <param name="existingCopies">An existing Hashtable containing copy mappings.</param>
		/// <returns>The newly-created copy of the original instance</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// As in the other overload, null in gives null out before any interface test.
			if(x == null)
				return null;
			
			if(x is ICloneableEx)
			{
			    // The map-aware interface is tried first, so shared references inside a graph are
			    // copied once; objects that only implement ICloneable are cloned without the map.
			    return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is System.ICloneable)
			{
			    return ((System.ICloneable)x).Clone();
			}
			else
			{
			    // Objects implementing neither interface are rejected.
			    throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		
		/// <summary>
		/// Performs a deep copy of the object graph.
		/// </summary>
		/// <returns>The newly created instance.</returns>
		public virtual Tbtransaksiharian2 DeepCopy()
		{
			// The work is done by EntityHelper rather than by the field-by-field Copy code above.
			return EntityHelper.Clone<Tbtransaksiharian2>(this as Tbtransaksiharian2);
		}
		#endregion
		
		#region Changed Column Handling / Methods

		/// <summary>
		/// Cancels any changes made to the current entity and restores
		/// any original values.
		/// </summary>
		public override void CancelChanges()
		{
		    // Any open edit transaction is rolled back first, which clears the backup, so a later
		    // EndEdit or CancelEdit cannot bring back values from before this call.
		    IEditableObject item = this as IEditableObject;
            item.CancelEdit();
            // If no original snapshot exists (AcceptChanges never called), the current values are
            // kept.
			if (_originalData != null)
			{
				// A clone is restored rather than the snapshot itself, so later edits leave the
				// snapshot intact and CancelChanges can be repeated. EntityState comes back as it
				// was when AcceptChanges took the snapshot.
				entityData = _originalData.Clone() as Tbtransaksiharian2EntityData;
			}
		}
		
		/// <summary>
		/// Accepts the current values and stores a copy of them as the original data.
		/// </summary>
		/// <seealso cref="EntityBase.EntityState"/>
        public override void AcceptChanges()
        {
			// The base class runs first, so the snapshot taken next records the state as the base
			// class left it.
			base.AcceptChanges();
			_originalData = null;
			// A clone is stored so that later setter writes to entityData never reach the
			// snapshot.
			_originalData = entityData.Clone() as Tbtransaksiharian2EntityData;
		}
		
		/// <summary>
		/// Determines if a single column has been modified.
		/// </summary>
		/// <remarks>
		/// Also returns false if the property setter is the same as the old value.
		/// </remarks>
		/// <param name="column">The Tbtransaksiharian2Column enumeration value indicating the column to compare.</param>
        /// <returns>True if it changed, False if it is the same</returns>
		public bool IsPropertyChanged(Tbtransaksiharian2Column column)
		{
			// _originalData is read without a null check, so AcceptChanges must have run at least
			// once. Values compare by value: an original PD of 5 and a current 5.00 report
			// unchanged, while null against 0 reports changed.
			switch(column)
			{
				case Tbtransaksiharian2Column.Uraian : return entityData.Uraian != _originalData.Uraian;
				case Tbtransaksiharian2Column.Tgl : return entityData.Tgl != _originalData.Tgl;
				case Tbtransaksiharian2Column.PD : return entityData.PD != _originalData.PD;
				case Tbtransaksiharian2Column.PA : return entityData.PA != _originalData.PA;
				case Tbtransaksiharian2Column.PB : return entityData.PB != _originalData.PB;
				case Tbtransaksiharian2Column.KpD : return entityData.KpD != _originalData.KpD;
				case Tbtransaksiharian2Column.KpA : return entityData.KpA != _originalData.KpA;
				case Tbtransaksiharian2Column.KpB : return entityData.KpB != _originalData.KpB;
				case Tbtransaksiharian2Column.Ka : return entityData.Ka != _originalData.Ka;
				case Tbtransaksiharian2Column.Bsm : return entityData.Bsm != _originalData.Bsm;
				case Tbtransaksiharian2Column.Bsp : return entityData.Bsp != _originalData.Bsp;
				case Tbtransaksiharian2Column.Bsl : return entityData.Bsl != _originalData.Bsl;
				case Tbtransaksiharian2Column.Tbs : return entityData.Tbs != _originalData.Tbs;
				case Tbtransaksiharian2Column.Tbm : return entityData.Tbm != _originalData.Tbm;
				case Tbtransaksiharian2Column.Tbg : return entityData.Tbg != _originalData.Tbg;
				case Tbtransaksiharian2Column.Tgm : return entityData.Tgm != _originalData.Tgm;
				case Tbtransaksiharian2Column.Tjs : return entityData.Tjs != _originalData.Tjs;
				case Tbtransaksiharian2Column.Tjm : return entityData.Tjm != _originalData.Tjm;
				case Tbtransaksiharian2Column.Tms : return entityData.Tms != _originalData.Tms;
				case Tbtransaksiharian2Column.Tmj : return entityData.Tmj != _originalData.Tmj;
				case Tbtransaksiharian2Column.Tmb : return entityData.Tmb != _originalData.Tmb;
				case Tbtransaksiharian2Column.Tsb : return entityData.Tsb != _originalData.Tsb;
				case Tbtransaksiharian2Column.Tsm : return entityData.Tsm != _originalData.Tsm;
				case Tbtransaksiharian2Column.Tsj : return entityData.Tsj != _originalData.Tsj;
				case Tbtransaksiharian2Column.Tss : return entityData.Tss != _originalData.Tss;
				case Tbtransaksiharian2Column.Jumlah : return entityData.Jumlah != _originalData.Jumlah;
				// Any column value not listed reports false.
				default: return false;
			}
		}

		/// <summary>
		/// Determines if there are any changes between the current data and the original copy.
		/// </summary>
		/// <returns>True if there are any changes between the current data and the original copy.</returns>
		public bool HasDataChanged()
		{
			// Needs an AcceptChanges snapshot, just as IsPropertyChanged does. Only the twenty-six
			// column values are compared, not OriginalUraian or the entity state.
			bool changed = false;

			// The || short-circuits, so once Uraian differs, the remaining twenty-five comparisons
			// are not evaluated.
			changed = changed || (entityData.Uraian != _originalData.Uraian);
			changed = changed || (entityData.Tgl != _originalData.Tgl);
			changed = changed || (entityData.PD != _originalData.PD);
			changed = changed || (entityData.PA != _originalData.PA);
			changed = changed || (entityData.PB != _originalData.PB);
			changed = changed || (entityData.KpD != _originalData.KpD);
			changed = changed || (entityData.KpA != _originalData.KpA);
			changed = changed || (entityData.KpB != _originalData.KpB);
			changed = changed || (entityData.Ka != _originalData.Ka);
			changed = changed || (entityData.Bsm != _originalData.Bsm);
			changed = changed || (entityData.Bsp != _originalData.Bsp);
			changed = changed || (entityData.Bsl != _originalData.Bsl);
			changed = changed || (entityData.Tbs != _originalData.Tbs);
			changed = changed || (entityData.Tbm != _originalData.Tbm);
			changed = changed || (entityData.Tbg != _originalData.Tbg);
			changed = changed || (entityData.Tgm != _originalData.Tgm);
			changed = changed || (entityData.Tjs != _originalData.Tjs);
			changed = changed || (entityData.Tjm != _originalData.Tjm);
			changed = changed || (entityData.Tms != _originalData.Tms);
			changed = changed || (entityData.Tmj != _originalData.Tmj);
			changed = changed || (entityData.Tmb != _originalData.Tmb);
			changed = changed || (entityData.Tsb != _originalData.Tsb);
			changed = changed || (entityData.Tsm != _originalData.Tsm);
			changed = changed || (entityData.Tsj != _originalData.Tsj);
			changed = changed || (entityData.Tss != _originalData.Tss);
			changed = changed || (entityData.Jumlah != _originalData.Jumlah);
			return changed;
		}

		/// <summary>
		/// Gets the original entity values.
		/// </summary>
		/// <value>A Tbtransaksiharian2 instance with the original entity values.</value>
		public Tbtransaksiharian2 GetOriginalEntity()
		{
			// With a snapshot, a new entity is built from its values through the factory, so the
			// result starts in a new entity's state rather than the snapshot's, and OriginalUraian
			// is not carried over. Without a snapshot, the current entity is cloned, so its
			// present values stand in for the originals.
			if(this._originalData != null)
                return CreateTbtransaksiharian2(this._originalData.Uraian, this._originalData.Tgl, this._originalData.PD, this._originalData.PA, this._originalData.PB, this._originalData.KpD, this._originalData.KpA, this._originalData.KpB, this._originalData.Ka, this._originalData.Bsm, this._originalData.Bsp, this._originalData.Bsl, this._originalData.Tbs, this._originalData.Tbm, this._originalData.Tbg, this._originalData.Tgm, this._originalData.Tjs, this._originalData.Tjm, this._originalData.Tms, this._originalData.Tmj, this._originalData.Tmb, this._originalData.Tsb, this._originalData.Tsm, this._originalData.Tsj, this._originalData.Tss, this._originalData.Jumlah);
            else
                return (Tbtransaksiharian2)this.Clone();
		}
		
		#endregion

		#region Source Comparision

 		/// <summary>
 		/// Determines value equality with <c>Object1</c>.
 		/// </summary>
 		/// <param name="Object1">The object to compare to this instance.</param>
 		/// <returns>True if Object1 is a <see cref="Tbtransaksiharian2Base"/> with the same values as the current instance.</returns>
		public override bool Equals(object Object1)
		{
		    // DBNull and objects outside this class hierarchy give false; any two instances with
		    // the same column values are equal whatever their EntityState.
		    if (Object1 != null && Object1 != DBNull.Value && Object1 is Tbtransaksiharian2Base)
                return ValueEquals(this, (Tbtransaksiharian2Base)Object1);
            else
                return false;
		}
		
 		/// <summary>
 		/// Gets the hash code.
 		/// </summary>
 		/// <returns>The hashcode of the current instance.</returns>
		public override int GetHashCode()
		{
			// Nullable fields hash through their text, so a missing value and an empty
			// text hash alike; for example a null PD adds the hash of the empty string.
			return (Uraian != null ? Uraian : string.Empty).GetHashCode()
^ (Tgl.HasValue ? Tgl.ToString() : string.Empty).GetHashCode()
^ (PD.HasValue ? PD.ToString() : string.Empty).GetHashCode()
^ (PA.HasValue ? PA.ToString() : string.Empty).GetHashCode()
^ (PB.HasValue ? PB.ToString() : string.Empty).GetHashCode()
^ (KpD.HasValue ? KpD.ToString() : string.Empty).GetHashCode()
^ (KpA.HasValue ? KpA.ToString() : string.Empty).GetHashCode()
^ (KpB.HasValue ? KpB.ToString() : string.Empty).GetHashCode()
^ (Ka.HasValue ? Ka.ToString() : string.Empty).GetHashCode()
^ (Bsm.HasValue ? Bsm.ToString() : string.Empty).GetHashCode()
^ (Bsp.HasValue ? Bsp.ToString() : string.Empty).GetHashCode()
^ (Bsl.HasValue ? Bsl.ToString() : string.Empty).GetHashCode()
^ (Tbs.HasValue ? Tbs.ToString() : string.Empty).GetHashCode()
^ (Tbm.HasValue ? Tbm.ToString() : string.Empty).GetHashCode()
^ (Tbg.HasValue ? Tbg.ToString() : string.Empty).GetHashCode()
^ (Tgm.HasValue ? Tgm.ToString() : string.Empty).GetHashCode()
^ (Tjs.HasValue ? Tjs.ToString() : string.Empty).GetHashCode()
^ (Tjm.HasValue ? Tjm.ToString() : string.Empty).GetHashCode()
^ (Tms.HasValue ? Tms.ToString() : string.Empty).GetHashCode()
^ (Tmj.HasValue ? Tmj.ToString() : string.Empty).GetHashCode()
^ (Tmb.HasValue ? Tmb.ToString() : string.Empty).GetHashCode()
^ (Tsb.HasValue ? Tsb.ToString() : string.Empty).GetHashCode()
^ (Tsm.HasValue ? Tsm.ToString() : string.Empty).GetHashCode()
^ (Tsj.HasValue ? Tsj.ToString() : string.Empty).GetHashCode()
^ (Tss.HasValue ? Tss.ToString() : string.Empty).GetHashCode()
^ (Jumlah.HasValue ? Jumlah.ToString() : string.Empty).GetHashCode();
		}
		
		/// <summary>
		/// Determines value equality with <c>toObject</c>.
		/// </summary>
		/// <param name="toObject">The object to compare to this instance.</param>
		/// <returns><c>True</c> if <c>toObject</c> has the same values as this instance, otherwise <c>False</c>.</returns>
		public virtual bool Equals(Tbtransaksiharian2Base toObject)
		{
			// A null argument is unequal rather than an error.
			if (toObject == null)
				return false;

			return Tbtransaksiharian2Base.ValueEquals(this, toObject);                                          
		}

        /// <summary>
        /// Determines if two instances of Tbtransaksiharian2Base have the same value.
        /// </summary>
        /// <param name="Object1">The object to compare to this instance.</param>
        /// <param name="Object2">The object to compare to this instance.</param>
        /// <returns>True if both instances represent the same data values, even if they are separate instances.</returns>
		public static bool ValueEquals(Tbtransaksiharian2Base Object1, Tbtransaksiharian2Base Object2)
		{
			// Two null references count as equal.
			if (Object1 == null && Object2 == null)
				return true;

			// The XOR is true when exactly one side is null, which makes them unequal.
			if (Object1 == null ^ Object2 == null)
				return false;

			// Every column is checked even after a mismatch has been found; the flag only ever
			// moves from true to false.
			bool equal = true;

			// Ordinal string comparison, so case matters: "Kas" and "kas" are unequal.
			if (Object1.Uraian != Object2.Uraian)
				equal = false;
			// For each nullable column, pairs that are both null are skipped, the XOR catches a
			// one-sided null, and the last test compares values; Tgl null on both sides is equal,
			// and null on one side only is unequal.
			if( (Object1.Tgl != null || Object2.Tgl != null) )
			{
				if( Object1.Tgl == null ^ Object2.Tgl == null )
					equal = false;
				else if(Object1.Tgl != Object2.Tgl && (Object1.Tgl != null && !Object1.Tgl.Equals(Object2.Tgl)) )
					equal = false;
			}
			// PD values 2.5 and 2.50 compare equal, because decimal equality ignores trailing
			// zeros.
			if( (Object1.PD != null || Object2.PD != null) )
			{
				if( Object1.PD == null ^ Object2.PD == null )
					equal = false;
				else if(Object1.PD != Object2.PD && (Object1.PD != null && !Object1.PD.Equals(Object2.PD)) )
					equal = false;
			}
			// Because of the two null tests above it, the Equals call in the inner condition only
			// ever runs with both values present.
			if( (Object1.PA != null || Object2.PA != null) )
			{
				if( Object1.PA == null ^ Object2.PA == null )
					equal = false;
				else if(Object1.PA != Object2.PA && (Object1.PA != null && !Object1.PA.Equals(Object2.PA)) )
					equal = false;
			}
			if( (Object1.PB != null || Object2.PB != null) )
			{
				if( Object1.PB == null ^ Object2.PB == null )
					equal = false;
				else if(Object1.PB != Object2.PB && (Object1.PB != null && !Object1.PB.Equals(Object2.PB)) )
					equal = false;
			}
			if( (Object1.KpD != null || Object2.KpD != null) )
			{
				if( Object1.KpD == null ^ Object2.KpD == null )
					equal = false;
				else if(Object1.KpD != Object2.KpD && (Object1.KpD != null && !Object1.KpD.Equals(Object2.KpD)) )
					equal = false;
			}
			if( (Object1.KpA != null || Object2.KpA != null) )
			{
				if( Object1.KpA == null ^ Object2.KpA == null )
					equal = false;
				else if(Object1.KpA != Object2.KpA && (Object1.KpA != null && !Object1.KpA.Equals(Object2.KpA)) )
					equal = false;
			}
			if( (Object1.KpB != null || Object2.KpB != null) )
			{
				if( Object1.KpB == null ^ Object2.KpB == null )
					equal = false;
				else if(Object1.KpB != Object2.KpB && (Object1.KpB != null && !Object1.KpB.Equals(Object2.KpB)) )
					equal = false;
			}
			if( (Object1.Ka != null || Object2.Ka != null) )
			{
				if( Object1.Ka == null ^ Object2.Ka == null )
					equal = false;
				else if(Object1.Ka != Object2.Ka && (Object1.Ka != null && !Object1.Ka.Equals(Object2.Ka)) )
					equal = false;
			}
			if( (Object1.Bsm != null || Object2.Bsm != null) )
			{
				if( Object1.Bsm == null ^ Object2.Bsm == null )
					equal = false;
				else if(Object1.Bsm != Object2.Bsm && (Object1.Bsm != null && !Object1.Bsm.Equals(Object2.Bsm)) )
					equal = false;
			}
			if( (Object1.Bsp != null || Object2.Bsp != null) )
			{
				if( Object1.Bsp == null ^ Object2.Bsp == null )
					equal = false;
				else if(Object1.Bsp != Object2.Bsp && (Object1.Bsp != null && !Object1.Bsp.Equals(Object2.Bsp)) )
					equal = false;
			}
			if( (Object1.Bsl != null || Object2.Bsl != null) )
			{
				if( Object1.Bsl == null ^ Object2.Bsl == null )
					equal = false;
				else if(Object1.Bsl != Object2.Bsl && (Object1.Bsl != null && !Object1.Bsl.Equals(Object2.Bsl)) )
					equal = false;
			}
			if( (Object1.Tbs != null || Object2.Tbs != null) )
			{
				if( Object1.Tbs == null ^ Object2.Tbs == null )
					equal = false;
				else if(Object1.Tbs != Object2.Tbs && (Object1.Tbs != null && !Object1.Tbs.Equals(Object2.Tbs)) )
					equal = false;
			}
			if( (Object1.Tbm != null || Object2.Tbm != null) )
			{
				if( Object1.Tbm == null ^ Object2.Tbm == null )
					equal = false;
				else if(Object1.Tbm != Object2.Tbm && (Object1.Tbm != null && !Object1.Tbm.Equals(Object2.Tbm)) )
					equal = false;
			}
			if( (Object1.Tbg != null || Object2.Tbg != null) )
			{
				if( Object1.Tbg == null ^ Object2.Tbg == null )
					equal = false;
				else if(Object1.Tbg != Object2.Tbg && (Object1.Tbg != null && !Object1.Tbg.Equals(Object2.Tbg)) )
					equal = false;
			}
			if( (Object1.Tgm != null || Object2.Tgm != null) )
			{
				if( Object1.Tgm == null ^ Object2.Tgm == null )
					equal = false;
				else if(Object1.Tgm != Object2.Tgm && (Object1.Tgm != null && !Object1.Tgm.Equals(Object2.Tgm)) )
					equal = false;
			}
			if( (Object1.Tjs != null || Object2.Tjs != null) )
			{
				if( Object1.Tjs == null ^ Object2.Tjs == null )
					equal = false;
				else if(Object1.Tjs != Object2.Tjs && (Object1.Tjs != null && !Object1.Tjs.Equals(Object2.Tjs)) )
					equal = false;
			}
			if( (Object1.Tjm != null || Object2.Tjm != null) )
			{
				if( Object1.Tjm == null ^ Object2.Tjm == null )
					equal = false;
				else if(Object1.Tjm != Object2.Tjm && (Object1.Tjm != null && !Object1.Tjm.Equals(Object2.Tjm)) )
					equal = false;
			}
			if( (Object1.Tms != null || Object2.Tms != null) )
			{
				if( Object1.Tms == null ^ Object2.Tms == null )
					equal = false;
				else if(Object1.Tms != Object2.Tms && (Object1.Tms != null && !Object1.Tms.Equals(Object2.Tms)) )
					equal = false;
			}
			if( (Object1.Tmj != null || Object2.Tmj != null) )
			{
				if( Object1.Tmj == null ^ Object2.Tmj == null )
					equal = false;
				else if(Object1.Tmj != Object2.Tmj && (Object1.Tmj != null && !Object1.Tmj.Equals(Object2.Tmj)) )
					equal = false;
			}
			if( (Object1.Tmb != null || Object2.Tmb != null) )
			{
				if( Object1.Tmb == null ^ Object2.Tmb == null )
					equal = false;
				else if(Object1.Tmb != Object2.Tmb && (Object1.Tmb != null && !Object1.Tmb.Equals(Object2.Tmb)) )
					equal = false;
			}
			if( (Object1.Tsb != null || Object2.Tsb != null) )
			{
				if( Object1.Tsb == null ^ Object2.Tsb == null )
					equal = false;
				else if(Object1.Tsb != Object2.Tsb && (Object1.Tsb != null && !Object1.Tsb.Equals(Object2.Tsb)) )
					equal = false;
			}
			if( (Object1.Tsm != null || Object2.Tsm != null) )
			{
				if( Object1.Tsm == null ^ Object2.Tsm == null )
					equal = false;
				else if(Object1.Tsm != Object2.Tsm && (Object1.Tsm != null && !Object1.Tsm.Equals(Object2.Tsm)) )
					equal = false;
			}
			if( (Object1.Tsj != null || Object2.Tsj != null) )
			{
				if( Object1.Tsj == null ^ Object2.Tsj == null )
					equal = false;
				else if(Object1.Tsj != Object2.Tsj && (Object1.Tsj != null && !Object1.Tsj.Equals(Object2.Tsj)) )
					equal = false;
			}
			if( (Object1.Tss != null || Object2.Tss != null) )
			{
				if( Object1.Tss == null ^ Object2.Tss == null )
					equal = false;
				else if(Object1.Tss != Object2.Tss && (Object1.Tss != null && !Object1.Tss.Equals(Object2.Tss)) )
					equal = false;
			}
			// Jumlah is compared like any other column, with no link to the other money columns.
			if( (Object1.Jumlah != null || Object2.Jumlah != null) )
			{
				if( Object1.Jumlah == null ^ Object2.Jumlah == null )
					equal = false;
				else if(Object1.Jumlah != Object2.Jumlah && (Object1.Jumlah != null && !Object1.Jumlah.Equals(Object2.Jumlah)) )
					equal = false;
			}
			// Reports true only if no column check above cleared the flag.
			return equal;
		}
        #endregion

		#region IComponent Members
		/// <summary>
		/// IComponent site storage; it is not serialised to XML or SOAP.
		/// </summary>
		private ISite _site = null;
		[Browsable(false)]
		[XmlIgnore()]
		[SoapIgnore()]
		public ISite Site 
		{
			get { return _site; }
			set { _site = value; }
		}		
		
		/// <summary>
		/// Event handlers are not serialised along with the entity.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		public virtual void Dispose() 
		{
			// The entity is unlinked from its list first, so OnEntityChanged can no longer reach
			// that list, and then Disposed is raised.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) 
		{
			// Disposed is raised only on explicit disposal and only if there is a handler.
			if (disposing && Disposed != null) Disposed(this, EventArgs.Empty);
		}
		#endregion		

		#region Properties
		private Tbtransaksiharian2Key _entityId;

        [XmlIgnore()]
		public virtual Tbtransaksiharian2Key EntityId
		{
			get
			{
				// The key is created lazily from this entity on first read, so the Uraian setter's
				// write into EntityId builds it when needed.
				if (this._entityId == null)
				{
					this._entityId = new Tbtransaksiharian2Key(this);
				}
				return this._entityId;
			}
			set
			{
				// An assigned key is pointed back at this entity; assigning null clears it, and
				// the next read builds a new one.
				if(value != null) value.Entity = this;
				this._entityId = value;
			}
		}

		#region EntityState

		/// <summary>
		/// EntityState provides indication of what the current state of the entity is.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore] 
		public override EntityState EntityState 
		{ 
			get 
			{ 
				// The state is read from the live data object, so it follows every snapshot swap
				// made by CancelEdit or CancelChanges.
				return this.entityData.EntityState;
			}
			set
			{
				// The write is skipped when the state is unchanged.
				if(this.entityData.EntityState != value)
					this.entityData.EntityState = value; 
			}
		}
		#endregion

		#region EntityTrackingKey
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// The key text is built once from Uraian and cached; Uraian "Kas" gives
				// "Tbtransaksiharian2|Kas". Later changes to Uraian leave the cached text as it
				// was.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Tbtransaksiharian2")
						.Append("|")
						.Append(this.Uraian.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null writes are ignored, so the cache cannot be cleared through this setter.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		
		#endregion Properties

		#region Data Properties

		/// <summary>
		/// Serializable so that the data snapshots can travel with a serialised entity.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected internal class Tbtransaksiharian2EntityData : ICloneable, ICloneableEx
        {
            public System.String Uraian;
            /// <summary>
            /// Kept alongside the live values so that copies and clones carry the original key text
            /// along.
            /// </summary>
            public System.String OriginalUraian;
            /// <summary>
            /// Every column starts null, so a constructor argument of null leaves the field
            /// untouched and raises nothing.
            /// </summary>
            public System.DateTime? Tgl = null;
            public System.Decimal? PD = null;
            public System.Decimal? PA = null;
            public System.Decimal? PB = null;
            public System.Decimal? KpD = null;
            public System.Decimal? KpA = null;
            public System.Decimal? KpB = null;
            public System.Decimal? Ka = null;
            public System.Decimal? Bsm = null;
            public System.Decimal? Bsp = null;
            public System.Decimal? Bsl = null;
            public System.Decimal? Tbs = null;
            public System.Decimal? Tbm = null;
            public System.Decimal? Tbg = null;
            public System.Decimal? Tgm = null;
            public System.Decimal? Tjs = null;
            public System.Decimal? Tjm = null;
            public System.Decimal? Tms = null;
            public System.Decimal? Tmj = null;
            public System.Decimal? Tmb = null;
            public System.Decimal? Tsb = null;
            public System.Decimal? Tsm = null;
            public System.Decimal? Tsj = null;
            public System.Decimal? Tss = null;
            public System.Decimal? Jumlah = null;

			/// <summary>
			/// Every new data object starts as Added, including a clone in the moment before its
			/// state is copied over.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			[XmlIgnore()]
			[Browsable(false)]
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

			#region ICloneable Members
			public object Clone()
			{
				// Strings are immutable and nullable values are copied by value, so this
				// field-by-field copy shares nothing that could change with the source.
				Tbtransaksiharian2EntityData _copy = new Tbtransaksiharian2EntityData();
				
				_copy.Uraian = this.Uraian; 
				_copy.OriginalUraian = this.OriginalUraian; 
				_copy.Tgl = this.Tgl; 
				_copy.PD = this.PD; 
				_copy.PA = this.PA; 
				_copy.PB = this.PB; 
				_copy.KpD = this.KpD; 
				_copy.KpA = this.KpA; 
				_copy.KpB = this.KpB; 
				_copy.Ka = this.Ka; 
				_copy.Bsm = this.Bsm; 
				_copy.Bsp = this.Bsp; 
				_copy.Bsl = this.Bsl; 
				_copy.Tbs = this.Tbs; 
				_copy.Tbm = this.Tbm; 
				_copy.Tbg = this.Tbg; 
				_copy.Tgm = this.Tgm; 
				_copy.Tjs = this.Tjs; 
				_copy.Tjm = this.Tjm; 
				_copy.Tms = this.Tms; 
				_copy.Tmj = this.Tmj; 
				_copy.Tmb = this.Tmb; 
				_copy.Tsb = this.Tsb; 
				_copy.Tsm = this.Tsm; 
				_copy.Tsj = this.Tsj; 
				_copy.Tss = this.Tss; 
				_copy.Jumlah = this.Jumlah; 
				// The state is copied too, so a snapshot remembers the state it was taken in.
				_copy.EntityState = this.EntityState;
				
				return _copy;
			}
			#endregion
			#region ICloneableEx Members
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
				
				// Produces the same fields and state as the parameterless Clone.
				Tbtransaksiharian2EntityData _copy = new Tbtransaksiharian2EntityData();
				
				_copy.Uraian = this.Uraian; 
				_copy.OriginalUraian = this.OriginalUraian; 
				_copy.Tgl = this.Tgl; 
				_copy.PD = this.PD; 
				_copy.PA = this.PA; 
				_copy.PB = this.PB; 
				_copy.KpD = this.KpD; 
				_copy.KpA = this.KpA; 
				_copy.KpB = this.KpB; 
				_copy.Ka = this.Ka; 
				_copy.Bsm = this.Bsm; 
				_copy.Bsp = this.Bsp; 
				_copy.Bsl = this.Bsl; 
				_copy.Tbs = this.Tbs; 
				_copy.Tbm = this.Tbm; 
				_copy.Tbg = this.Tbg; 
				_copy.Tgm = this.Tgm; 
				_copy.Tjs = this.Tjs; 
				_copy.Tjm = this.Tjm; 
				_copy.Tms = this.Tms; 
				_copy.Tmj = this.Tmj; 
				_copy.Tmb = this.Tmb; 
				_copy.Tsb = this.Tsb; 
				_copy.Tsm = this.Tsm; 
				_copy.Tsj = this.Tsj; 
				_copy.Tss = this.Tss; 
				_copy.Jumlah = this.Jumlah; 
			
				_copy.EntityState = this.EntityState;
				
				return _copy;
			}
			#endregion
		}
		
		/// <summary>
		/// The live values that every property reads and writes.
		/// </summary>
		private Tbtransaksiharian2EntityData entityData;
		/// <summary>
		/// The baseline set by AcceptChanges; null until AcceptChanges first runs.
		/// </summary>
		private Tbtransaksiharian2EntityData _originalData;
		/// <summary>
		/// The backup taken by BeginEdit; it is non-null only while an edit transaction is open.
		/// </summary>
		private Tbtransaksiharian2EntityData backupData;
		
		#endregion Data Properties

		#region EntityTrackingKey
		
        // stores the primary key for fast FindByPrimaryKey, may be out of sync with actual object
		private string entityTrackingKey;
		#endregion

		#region ToString Method

		/// <summary>
		/// Creates and returns a string representation of the current entity.
		/// </summary>
		/// <value>A string that represents the current entity.</value>
        public override string ToString()
        {
            // Arguments 0 to 25 are the columns in table order, 26 is the newline placed before
            // each line, 27 is the runtime type printed first, and 28 is an error line present
            // only when Error is non-empty. A null PD prints as "- PD: " with nothing after it.
            // Each value is turned into text by its own ToString before formatting, so dates and
            // decimals follow the current culture despite the invariant format provider.
            return String.Format(CultureInfo.InvariantCulture, "{27}{26}- Uraian: {0}{26}- Tgl: {1}{26}- PD: {2}{26}- PA: {3}{26}- PB: {4}{26}- KpD: {5}{26}- KpA: {6}{26}- KpB: {7}{26}- Ka: {8}{26}- Bsm: {9}{26}- Bsp: {10}{26}- Bsl: {11}{26}- Tbs: {12}{26}- Tbm: {13}{26}- Tbg: {14}{26}- Tgm: {15}{26}- Tjs: {16}{26}- Tjm: {17}{26}- Tms: {18}{26}- Tmj: {19}{26}- Tmb: {20}{26}- Tsb: {21}{26}- Tsm: {22}{26}- Tsj: {23}{26}- Tss: {24}{26}- Jumlah: {25}{26}{28}", Uraian, Tgl.HasValue ? Tgl.ToString() : string.Empty, PD.HasValue ? PD.ToString() : string.Empty, PA.HasValue ? PA.ToString() : string.Empty, PB.HasValue ? PB.ToString() : string.Empty, KpD.HasValue ? KpD.ToString() : string.Empty, KpA.HasValue ? KpA.ToString() : string.Empty, KpB.HasValue ? KpB.ToString() : string.Empty, Ka.HasValue ? Ka.ToString() : string.Empty, Bsm.HasValue ? Bsm.ToString() : string.Empty, Bsp.HasValue ? Bsp.ToString() : string.Empty, Bsl.HasValue ? Bsl.ToString() : string.Empty, Tbs.HasValue ? Tbs.ToString() : string.Empty, Tbm.HasValue ? Tbm.ToString() : string.Empty, Tbg.HasValue ? Tbg.ToString() : string.Empty, Tgm.HasValue ? Tgm.ToString() : string.Empty, Tjs.HasValue ? Tjs.ToString() : string.Empty, Tjm.HasValue ? Tjm.ToString() : string.Empty, Tms.HasValue ? Tms.ToString() : string.Empty, Tmj.HasValue ? Tmj.ToString() : string.Empty, Tmb.HasValue ? Tmb.ToString() : string.Empty, Tsb.HasValue ? Tsb.ToString() : string.Empty, Tsm.HasValue ? Tsm.ToString() : string.Empty, Tsj.HasValue ? Tsj.ToString() : string.Empty, Tss.HasValue ? Tss.ToString() : string.Empty, Jumlah.HasValue ? Jumlah.ToString() : string.Empty, Environment.NewLine, this.GetType(), Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", Error));
        }
        #endregion

		#region OnColumnNameChanged
		/// <summary>
		/// Handlers are not serialised with the entity.
		/// </summary>
		[field:NonSerialized]
		public event Tbtransaksiharian2EventHandler ColumnChanging;

		[field:NonSerialized]
		public event Tbtransaksiharian2EventHandler ColumnChanged;

		/// <summary>
		/// This overload passes no value to the handlers.
		/// </summary>
		public virtual void OnColumnChanging(Tbtransaksiharian2Column column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// This overload passes no value, so handlers get null.
		/// </summary>
		public virtual void OnColumnChanged(Tbtransaksiharian2Column column)
		{
			OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(Tbtransaksiharian2Column column, object value)
		{
			// This runs before the suppression check: an entity that EntityManager tracks and that
			// is not Added is dropped from tracking under its cached key whenever changed-entity
			// tracking is off.
			if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
				
			// Suppression only skips the event; the tracking step above has already run.
			if(SuppressEntityEvents)
			{
				return;
			}

            // Copying the handler to a local keeps it from becoming null between the test and the
            // call.
            Tbtransaksiharian2EventHandler handler = ColumnChanging;
			if(handler != null)
			{
			    // The setters pass the old value here, boxed, so a null decimal? arrives as a null
			    // reference.
			    handler(this, new Tbtransaksiharian2EventArgs(column, value));
			}
		}

		public virtual void OnColumnChanged(Tbtransaksiharian2Column column, object value)
		{
			// Suppression skips both the event and the parent-list notification below.
			if(SuppressEntityEvents)
			{
				return;
			}

            Tbtransaksiharian2EventHandler handler = ColumnChanged;
			if(handler != null)
			{
			    handler(this, new Tbtransaksiharian2EventArgs(column, value));
			}

			// The parent list is told only after the ColumnChanged handlers have run.
			OnEntityChanged();
		}
		#endregion

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
    }
}
