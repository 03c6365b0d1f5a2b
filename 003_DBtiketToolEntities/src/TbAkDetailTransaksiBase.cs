#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Text;

using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.Entities
{		
	#region TbAkDetailTransaksiBase Class

	///	<summary>
	///		A base object representing the 'TbAkDetailTransaksi' table.
	///	</summary>
	[Serializable]
	[System.CLSCompliant(true)]
    [DataObject]
	public abstract class TbAkDetailTransaksiBase : EntityBase, ITbAkDetailTransaksi, IEntityId<TbAkDetailTransaksiKey>, IEditableObject, System.ICloneable, ICloneableEx
	{		
	
		#region Private Data
		
		/// <summary>
		/// Holds the live column values, their Original* copies, the linked account and voucher,
		/// and the entity state; every property on this class reads and writes through it.
		/// </summary>
		private TbAkDetailTransaksiEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until the first AcceptChanges, and
		/// IsPropertyChanged and HasDataChanged dereference it with no check.
		/// </summary>
		private TbAkDetailTransaksiEntityData _originalData;
		/// <summary>
		/// Set only between BeginEdit and EndEdit or CancelEdit; CancelEdit swaps it back in as the
		/// live data.
		/// </summary>
		private TbAkDetailTransaksiEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized copy loses its link to the list and will neither
		/// remove itself on CancelEdit nor notify the list of changes.
		/// </summary>
		[NonSerialized] private TList<TbAkDetailTransaksi> parentCollection;
		#endregion
		
		#region Events
		
		/// <summary>
		/// Handler fields are NonSerialized so subscribers are not dragged into a serialized
		/// entity.
		/// </summary>
		[NonSerialized] private TbAkDetailTransaksiEventHandler columnChangingHandler;
		[NonSerialized] private TbAkDetailTransaksiEventHandler columnChangedHandler;
		[NonSerialized] private CancelAddNewEventHandler cancelAddNewHandler;
		[NonSerialized] private System.EventHandler disposedHandler;
		
        /// <summary>
        ///		Fires when a value is being changed for a given column.
        /// </summary>
		public event TbAkDetailTransaksiEventHandler ColumnChanging
		{
			// Synchronized locks on the instance so concurrent add and remove calls do not lose a
			// handler.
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
		
		/// <summary>
		///		Fires when a value is changed for a given column.
		/// </summary>
		public event TbAkDetailTransaksiEventHandler ColumnChanged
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
		
		#region Transaction Implementation
		
		/// <summary>
		///		A boolean value that indicates whether this object is
		///		within a transaction.
		/// </summary>
		private bool inTxn = false;
		
		#endregion
		
		/// <summary>
		///		Initializes a new instance of the <see cref="TbAkDetailTransaksiBase"/> class.
		/// </summary>
		public TbAkDetailTransaksiBase()
		{
			// Fresh data starts in the Added state, which is the default of the nested data class.
			this.entityData = new TbAkDetailTransaksiEntityData();
			backupData = null;
		}

		/// <summary>
		///		Initializes a new instance of the <see cref="TbAkDetailTransaksiBase"/> class.
		/// </summary>
		public TbAkDetailTransaksiBase(string _noBukti, string _noAkun, string _keterangan, decimal _debet, decimal _kredit, int _no)
		{
			// Each assignment below goes through its property setter, so it raises ColumnChanging
			// and ColumnChanged and updates EntityId. The state stays Added because the setters
			// only move Unchanged to Changed.
			this.entityData = new TbAkDetailTransaksiEntityData();
			backupData = null;
			this.NoBukti = _noBukti;
			this.NoAkun = _noAkun;
			this.Keterangan = _keterangan;
			this.Debet = _debet;
			this.Kredit = _kredit;
			this.No = _no;
		}
		
		/// <summary>
		///		Creates a new <see cref="TbAkDetailTransaksi"/> instance.
		/// </summary>
		public static TbAkDetailTransaksi CreateTbAkDetailTransaksi(string _noBukti, string _noAkun, string _keterangan, decimal _debet, decimal _kredit, int _no)
		{
			// Only the parameterless constructor of the derived type is used, so the setters run
			// on data that starts as Added.
			TbAkDetailTransaksi newTbAkDetailTransaksi = new TbAkDetailTransaksi();
			newTbAkDetailTransaksi.NoBukti = _noBukti;
			newTbAkDetailTransaksi.NoAkun = _noAkun;
			newTbAkDetailTransaksi.Keterangan = _keterangan;
			newTbAkDetailTransaksi.Debet = _debet;
			newTbAkDetailTransaksi.Kredit = _kredit;
			newTbAkDetailTransaksi.No = _no;
			return newTbAkDetailTransaksi;
		}
		
		#region String Properties

		
		/// <summary>
		///		stores the NoBukti for the current <see cref="TbAkDetailTransaksi"/> object.
		/// </summary>
		
		[DataObjectField(true, false, false, 50)]		[Description("")]
		[Bindable(true)]
		public virtual string NoBukti
		{
			get
			{
				return entityData.NoBukti;
			}

			set
			{
				// Returning early on an equal value keeps an unchanged assignment from raising
				// events or marking the row Changed.
				if ( entityData.NoBukti == value )
					return;

				// Passes the old value, so ColumnChanging handlers see the value before the change
				// and ColumnChanged handlers see the value after it.
				OnColumnChanging(TbAkDetailTransaksiColumn.NoBukti, entityData.NoBukti);
				entityData.NoBukti = value;

				// Set the EntityId property
				this.EntityId.NoBukti = value;

				// Only Unchanged moves to Changed, so Added and Deleted rows keep their state when
				// edited.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbAkDetailTransaksiColumn.NoBukti, entityData.NoBukti);
				OnPropertyChanged("NoBukti");
			}
		}

		/// <summary>
		///		stores the original NoBukti for the current <see cref="TbAkDetailTransaksi"/> object.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalNoBukti
		{
			// The Original* values are plain storage. The setters above never update them, and
			// only explicit assignment or a copy changes them.
			get { return entityData.OriginalNoBukti; }
			set { entityData.OriginalNoBukti = value; }
		}
		
		/// <summary>
		///		stores the NoAkun for the current <see cref="TbAkDetailTransaksi"/> object.
		/// </summary>
		
		[DataObjectField(true, false, false, 50)]		[Description("")]
		[Bindable(true)]
		public virtual string NoAkun
		{
			get
			{
				return entityData.NoAkun;
			}

			set
			{
				if ( entityData.NoAkun == value )
					return;

				OnColumnChanging(TbAkDetailTransaksiColumn.NoAkun, entityData.NoAkun);
				entityData.NoAkun = value;

				// Set the EntityId property
				this.EntityId.NoAkun = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbAkDetailTransaksiColumn.NoAkun, entityData.NoAkun);
				OnPropertyChanged("NoAkun");
			}
		}

		/// <summary>
		///		stores the original NoAkun for the current <see cref="TbAkDetailTransaksi"/> object.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalNoAkun
		{
			get { return entityData.OriginalNoAkun; }
			set { entityData.OriginalNoAkun = value; }
		}
		
		/// <summary>
		///		stores the Keterangan for the current <see cref="TbAkDetailTransaksi"/> object.
		/// </summary>
		
		[DataObjectField(true, false, false, 100)]		[Description("")]
		[Bindable(true)]
		public virtual string Keterangan
		{
			get
			{
				return entityData.Keterangan;
			}

			set
			{
				if ( entityData.Keterangan == value )
					return;

				OnColumnChanging(TbAkDetailTransaksiColumn.Keterangan, entityData.Keterangan);
				entityData.Keterangan = value;

				// Set the EntityId property
				this.EntityId.Keterangan = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbAkDetailTransaksiColumn.Keterangan, entityData.Keterangan);
				OnPropertyChanged("Keterangan");
			}
		}

		/// <summary>
		///		stores the original Keterangan for the current <see cref="TbAkDetailTransaksi"/> object.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalKeterangan
		{
			get { return entityData.OriginalKeterangan; }
			set { entityData.OriginalKeterangan = value; }
		}
		
		/// <summary>
		///		stores the Debet for the current <see cref="TbAkDetailTransaksi"/> object.
		/// </summary>
		
		[DataObjectField(true, false, false)]		[Description("")]
		[Bindable(true)]
		public virtual decimal Debet
		{
			get
			{
				return entityData.Debet;
			}

			set
			{
				if ( entityData.Debet == value )
					return;

				OnColumnChanging(TbAkDetailTransaksiColumn.Debet, entityData.Debet);
				entityData.Debet = value;

				// Set the EntityId property
				this.EntityId.Debet = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbAkDetailTransaksiColumn.Debet, entityData.Debet);
				OnPropertyChanged("Debet");
			}
		}

		/// <summary>
		///		stores the original Debet for the current <see cref="TbAkDetailTransaksi"/> object.
		/// </summary>
		[Browsable(false)]
		public virtual decimal OriginalDebet
		{
			get { return entityData.OriginalDebet; }
			set { entityData.OriginalDebet = value; }
		}
		
		/// <summary>
		///		stores the Kredit for the current <see cref="TbAkDetailTransaksi"/> object.
		/// </summary>
		
		[DataObjectField(true, false, false)]		[Description("")]
		[Bindable(true)]
		public virtual decimal Kredit
		{
			get
			{
				return entityData.Kredit;
			}

			set
			{
				if ( entityData.Kredit == value )
					return;

				OnColumnChanging(TbAkDetailTransaksiColumn.Kredit, entityData.Kredit);
				entityData.Kredit = value;

				// Set the EntityId property
				this.EntityId.Kredit = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbAkDetailTransaksiColumn.Kredit, entityData.Kredit);
				OnPropertyChanged("Kredit");
			}
		}

		/// <summary>
		///		stores the original Kredit for the current <see cref="TbAkDetailTransaksi"/> object.
		/// </summary>
		[Browsable(false)]
		public virtual decimal OriginalKredit
		{
			get { return entityData.OriginalKredit; }
			set { entityData.OriginalKredit = value; }
		}
		
		/// <summary>
		///		stores the No for the current <see cref="TbAkDetailTransaksi"/> object.
		/// </summary>
		
		[DataObjectField(true, false, false)]		[Description("")]
		[Bindable(true)]
		public virtual int No
		{
			get
			{
				return entityData.No;
			}

			set
			{
				if ( entityData.No == value )
					return;

				OnColumnChanging(TbAkDetailTransaksiColumn.No, entityData.No);
				entityData.No = value;

				// Set the EntityId property
				this.EntityId.No = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbAkDetailTransaksiColumn.No, entityData.No);
				OnPropertyChanged("No");
			}
		}

		/// <summary>
		///		stores the original No for the current <see cref="TbAkDetailTransaksi"/> object.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalNo
		{
			get { return entityData.OriginalNo; }
			set { entityData.OriginalNo = value; }
		}
		#endregion

		/// <summary>
		///		Gets or sets the default source bindings associated with this 
		///		'<see cref="TbAkCoa"/>'.
		///	</summary>
		[Bindable(true), XmlIgnore]
		[Browsable(false)]
		public virtual TbAkCoa NoAkunSource
        {
			// Reads the linked account from the data object, so BeginEdit and CancelEdit swap it
			// together with the column values.
			get
			{
				return entityData.NoAkunSource;
			}
			set
			{
				entityData.NoAkunSource = value;
			}
		}

		/// <summary>
		///		Gets or sets the default source bindings associated with this 
		///		'<see cref="TbAkTransaksi"/>'.
		///	</summary>
		[Bindable(true), XmlIgnore]
		[Browsable(false)]
		public virtual TbAkTransaksi NoBuktiSource
        {
			get
			{
				return entityData.NoBuktiSource;
			}
			set
			{
				entityData.NoBuktiSource = value;
			}
		}
		#region Validation

		///	<summary>
		///		Adds the validation rules for this class.
		///	</summary>
		///	<remarks>
		///		<para>
		///			To add new user-defined validation rules, override this method. Assign a <see cref="Validation.ValidationRuleHandler"/>
		///			delegate to the rule's <see cref="Validation.ValidationRuleArgs.RuleHandler"/> property.
		///		</para>
		///		<para>
		///			To redefine existing validation rules, use the <see cref="Validation.ValidationRuleCollection.AddRule()"/> method passing in a string name.
		///		</para>
		///	</remarks>
		protected override void AddValidationRules() 
		{
			
			// The three string columns must be non-null. NoBukti and NoAkun allow at most 50
			// characters and Keterangan at most 100, matching the DataObjectField lengths.
			this.ValidationRules.AddRule(Validation.CommonRules.NotNull, new Validation.ValidationRuleArgs("NoBukti", "No Bukti"));				
			this.ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("NoBukti", "No Bukti", 50));
			
			
			this.ValidationRules.AddRule(Validation.CommonRules.NotNull, new Validation.ValidationRuleArgs("NoAkun", "No Akun"));				
			this.ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("NoAkun", "No Akun", 50));
			
			
			this.ValidationRules.AddRule(Validation.CommonRules.NotNull, new Validation.ValidationRuleArgs("Keterangan", "Keterangan"));				
			this.ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Keterangan", "Keterangan", 100));

		}

		#endregion

		/// <summary>
		///		Gets the name of the underlying database table that this class represents.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "TB_AK_DetailTransaksi"; }
		}
		
		/// <summary>
		///		Gets the name of the columns that map to the underlying database table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			// A new array is built on each call, so callers may change it without affecting the
			// entity.
			get { 
				return new string[] { "NoBukti","NoAkun","Keterangan","Debet","Kredit","No"};
			}
		}

		/// <summary>
		///		Fires when the <see cref="CancelAddNew()"/> method is invoked on this instance.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.cancelAddNewHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.cancelAddNewHandler -= value;
			}
		}

		/// <summary>
		///		Cancels the add new action taking place, if available.
		/// </summary>
		public void OnCancelAddNew()
		{
			// With entity events suppressed, no CancelAddNew handler is called at all.
			if(!base.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.cancelAddNewHandler;
				if ( handler != null )
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}

		#region IEditableObject Members

		/// <summary>
		/// Nested BeginEdit calls keep the first snapshot, so CancelEdit rolls back to the state
		/// when the first edit began.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				backupData = entityData.Clone() as TbAkDetailTransaksiEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// The whole data object is swapped back, which restores the state and linked
				// entities as well as the columns.
				entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row added through binding and then cancelled takes itself out of its list.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((TbAkDetailTransaksi)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				backupData = null;

				// A new row is committed as Added only if something was changed. Otherwise it just
				// stops being new and keeps its state.
				if(this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = DBtiketTool.Entities.EntityState.Added;
						bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				else
					bindingIsNew = false;

				inTxn = false;
			}
		}

		#endregion

		/// <summary>
		///		Gets or sets the collection that contains this instance.
		/// </summary>
		[Browsable(false), XmlIgnore()]
        public override object ParentCollection {

			get {
				return this.parentCollection;
			}
			set {
				this.parentCollection = value as TList<TbAkDetailTransaksi>; 
			}
        }
        
		/// <summary>
        /// Raises the change notification and then
        /// bubbles that notification up to the parent 
        /// </summary> 
		private void OnEntityChanged() 
		{ 
			// Changes made inside an edit are not pushed to the list until the edit ends.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null) 
			{ 
				// raises parent's list changed event 
				parentCollection.EntityChanged(this as TbAkDetailTransaksi);
			} 
		}
		
		#region Copy Methods

		/// <summary>
		/// Creates a deep copy of the current entity. References to foreign entities are 
		/// shared between the two copies. (References to foreign entities are copied as reference.)
		/// </summary>
		/// <param name="existingCopies">Table ( of type Dictionary(Of Entity, Entity) ) of entities that have already been copied.</param>
		/// <returns>Returns a copy of this object</returns>
		protected virtual TbAkDetailTransaksi Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				// The table maps each source entity to its copy, so shared or cyclic references
				// are copied once and reused.
				existingCopies = new Hashtable();
			}					
			TbAkDetailTransaksi copy = new TbAkDetailTransaksi();

			// Registered before the linked entities are copied, so a link that leads back to this
			// row gets this copy instead of recursing forever.
			existingCopies.Add(this, copy);				

			// Events are suppressed so that filling the copy raises no events. The setters still
			// move its state, and the state is overwritten below.
			copy.SuppressEntityEvents = true;

			copy.NoBukti = this.NoBukti;
			copy.OriginalNoBukti = this.OriginalNoBukti;
			copy.NoAkun = this.NoAkun;
			copy.OriginalNoAkun = this.OriginalNoAkun;
			copy.Keterangan = this.Keterangan;
			copy.OriginalKeterangan = this.OriginalKeterangan;
			copy.Debet = this.Debet;
			copy.OriginalDebet = this.OriginalDebet;
			copy.Kredit = this.Kredit;
			copy.OriginalKredit = this.OriginalKredit;
			copy.No = this.No;
			copy.OriginalNo = this.OriginalNo;

			// A linked entity already copied in this pass is reused. Otherwise it is cloned into
			// the same table; a null link stays null.
			if(this.NoAkunSource != null && existingCopies.Contains(this.NoAkunSource))
				copy.NoAkunSource = existingCopies[this.NoAkunSource] as TbAkCoa;
			else
				copy.NoAkunSource = MakeCopyOf(this.NoAkunSource, existingCopies) as TbAkCoa;
			if(this.NoBuktiSource != null && existingCopies.Contains(this.NoBuktiSource))
				copy.NoBuktiSource = existingCopies[this.NoBuktiSource] as TbAkTransaksi;
			else
				copy.NoBuktiSource = MakeCopyOf(this.NoBuktiSource, existingCopies) as TbAkTransaksi;
			// The state is copied last because the setters above would otherwise leave it as Added
			// or Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
						
			return copy;
		}
		
		/// <summary>
		///		Create a copy of this TbAkDetailTransaksiBase instance.
		/// </summary>
		public virtual TbAkDetailTransaksi Copy()
		{
			return this.Copy(null);
		}
		
		///	<summary>
		///		Create an copy of this object.
		///	</summary>
		///	<returns>
		///		A copy of this instance.
        /// </returns>
        public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a deep copy of the current entity. References to foreign entities are 
		/// shared between the two copies. (References to foreign entities are copied as reference.)
		/// </summary>
		/// <param name="existingCopies">Table ( of type Dictionary(Of Entity, Entity) ) of entities that have already been copied.</param>
		/// <returns>Returns a copy of this object</returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		///		Static wrapper method to call copy method
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// A null argument gives null back instead of throwing.
			if(x == null) return null;
			if(x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		///		Static wrapper method to call copy method
		/// </summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if(x == null) return null;
			// ICloneableEx is tried first so the table of existing copies is passed on. Plain
			// ICloneable copies without it.
			if(x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if(x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		///		Create a deep copy of this instance.
		///		This means all child objects are copied with 
		///		the cloned object as well.
		///	</summary>
		public virtual TbAkDetailTransaksi DeepCopy()
		{
			return EntityHelper.Clone((TbAkDetailTransaksi)this);
		}
		
		#endregion

		#region ICancellable

		/// <summary>
		///		Cancels the current changes to the object.
		/// </summary>
		/// <remarks>
		///		This method is overriden to be able to cache entity data
		///		and allow it to be reverted.
		/// </remarks>
		public override void CancelChanges() 
		{
			((IEditableObject)this).CancelEdit();
			// Reverts to the snapshot taken by the last AcceptChanges. Without one, the current
			// values are kept.
			if(this._originalData != null)
			{
				this.entityData = _originalData.Clone() as TbAkDetailTransaksiEntityData;
			}
		}

		#endregion
		
		#region AcceptChanges
		
		/// <summary>
		///		<para>
		///			Accepts all the current changes to the object and sets its state to unchanged.	
		///		</para>
		///		<para>
		///			Sets the entity state to 'Modified' for deleted entities or 'Unchanged' for other entities.
		///			Normally called after a save operation finishes successfully.
		///		</para>
		/// </summary>
		/// <remarks>
		///		<para>
		///			EntityState.Modified is set for deleted entities, since this allows the Save() method
		///			to delete the entity. After the changes are accepted, a call to Save() would cause
		///			the database to be out of sync.
		///		</para>
		///		<para>
		///			This method is overriden to be able to cache entity data
		///			and allow it to be reverted.
		///		</para>
        ///	</remarks>
		public override void AcceptChanges() 
		{
			base.AcceptChanges();
			this._originalData = null;
			// A cloned copy is kept, so later edits to the live data do not change the snapshot.
			this._originalData = entityData.Clone() as TbAkDetailTransaksiEntityData;
		}
		
		#endregion

		#region Change Property Methods
		
		/// <summary>
		///		Determines whether the specified column value has changed.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>
		///		<c>true</c> if changed; otherwise, <c>false</c>.
		///	</returns>
		public bool IsPropertyChanged(TbAkDetailTransaksiColumn column)
		{
			switch(column)
			{ 
				case TbAkDetailTransaksiColumn.NoBukti: 
					// Compares against the last AcceptChanges snapshot, not the Original* fields.
					return entityData.NoBukti != _originalData.NoBukti;
				case TbAkDetailTransaksiColumn.NoAkun: 
					return entityData.NoAkun != _originalData.NoAkun;
				case TbAkDetailTransaksiColumn.Keterangan: 
					return entityData.Keterangan != _originalData.Keterangan;
				case TbAkDetailTransaksiColumn.Debet: 
					return entityData.Debet != _originalData.Debet;
				case TbAkDetailTransaksiColumn.Kredit: 
					return entityData.Kredit != _originalData.Kredit;
				case TbAkDetailTransaksiColumn.No: 
					return entityData.No != _originalData.No;
				default:
					return false;
			}
		}
		
		/// <summary>
		///		Determines whether any data in this instance has changed.
		/// </summary>
		/// <returns>
		///		<c>true</c> if this instance has changed; otherwise, <c>false</c>.
		///	</returns>
		public bool HasDataChanged()
		{	
			bool hasDataChanged = false;
			// Short-circuits once any column differs. Six equal columns give false.
			hasDataChanged = hasDataChanged || entityData.NoBukti != _originalData.NoBukti;
			hasDataChanged = hasDataChanged || entityData.NoAkun != _originalData.NoAkun;
			hasDataChanged = hasDataChanged || entityData.Keterangan != _originalData.Keterangan;
			hasDataChanged = hasDataChanged || entityData.Debet != _originalData.Debet;
			hasDataChanged = hasDataChanged || entityData.Kredit != _originalData.Kredit;
			hasDataChanged = hasDataChanged || entityData.No != _originalData.No;
			return hasDataChanged;
		}

		#endregion
		#region Get Original Entity Methods

		/// <summary>
		///		Gets a <see cref="TbAkDetailTransaksi">TbAkDetailTransaksi</see>
		///		object that reflects the original values for this instance.
		///	</summary>
		///	<returns>
		///		An instance of <c>TbAkDetailTransaksi</c> that matches the values in the underlying database.
		///	</returns>
		///	<remarks>This may be null if the instance object state is neither changed, added nor deleted.</remarks>
        public TbAkDetailTransaksi GetOriginalEntity()
		{
			// Without a snapshot, the result is a copy of the current values. The created entity
			// carries Added state and no linked entities.
			if(_originalData != null)
				return TbAkDetailTransaksi.CreateTbAkDetailTransaksi(_originalData.NoBukti, _originalData.NoAkun, _originalData.Keterangan, _originalData.Debet, _originalData.Kredit, _originalData.No);
			else
				return (TbAkDetailTransaksi)this.Clone();
		}

		#endregion

		#region Custom Methods

		
		/// <summary>
		///		Determines whether the specified <see cref="TbAkDetailTransaksi"/> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first <see cref="TbAkDetailTransaksi"/> to compare.</param>
		/// <returns>
		///		<c>true</c> if both <see cref="TbAkDetailTransaksi"/> instances are the same instance or have the same data values; otherwise returns <c>false</c>.
		///	</returns>
		public override bool Equals(object Object1)
		{
			// Equality is by value over all six columns, not by reference. DBNull and other types
			// are never equal.
			if (Object1 != null &&
				Object1 != DBNull.Value && 
				(Object1 is TbAkDetailTransaksiBase) &&
				ValueEquals(this, (TbAkDetailTransaksiBase)Object1))
				return true;
			else
				return false;
		}

		/// <summary>
		///		Gets the hash code for this instance based on the key properties' values
		///		</summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// Every column is part of the hash, so a row's hash changes whenever any value
			// changes. A null string column hashes as an empty string.
			return (this.NoBukti == null ? string.Empty : this.NoBukti).GetHashCode() ^ (this.NoAkun == null ? string.Empty : this.NoAkun).GetHashCode() ^ (this.Keterangan == null ? string.Empty : this.Keterangan).GetHashCode() ^ this.Debet.GetHashCode() ^ this.Kredit.GetHashCode() ^ this.No.GetHashCode();
		}
		
		/// <summary>
		///		Compares two TbAkDetailTransaksiBase instances for equality.
		/// </summary>
		/// <param name="toObject">The <see cref="TbAkDetailTransaksi"/> to compare to the current object.</param>
		/// <returns>
		///		<c>true</c> if both instances are the same instance or have the same data values; otherwise, <c>false</c>.
		///	</returns>
		public virtual bool Equals(TbAkDetailTransaksiBase toObject)
		{
			if (toObject == null)
				return false;

			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		///		Compares two instances of the same type.
		/// </summary>
		/// <param name="Object1">The first instance to compare.</param>
		/// <param name="Object2">The second instance to compare.</param>
		/// <returns>
		///		<c>true</c> if the objects are equal in value; otherwise, <c>false</c>.
		///	</returns>
		public static bool ValueEquals(TbAkDetailTransaksiBase Object1, TbAkDetailTransaksiBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;

			// Exactly one null side makes the two unequal.
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;

			bool Equal = true;

			// The string columns use ordinal string equality, so a difference in case counts as a
			// change.
			if (Object1.NoBukti != Object2.NoBukti)
				Equal = false;
			if (Object1.NoAkun != Object2.NoAkun)
				Equal = false;
			if (Object1.Keterangan != Object2.Keterangan)
				Equal = false;
			if (Object1.Debet != Object2.Debet)
				Equal = false;
			if (Object1.Kredit != Object2.Kredit)
				Equal = false;
			if (Object1.No != Object2.No)
				Equal = false;
			
			return Equal;
		}

		/// <summary>
		///		Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>
		///	<para>A 32-bit signed integer that indicates the relative order of the objects being compared.</para>
		/// <para>The return value has the following meanings: </para>
		/// <list type="table">
		/// <listheader>
		/// <term>Value</term>
		/// <description>Meaning</description>
		/// </listheader>
		/// <item>
		/// <term>Less than zero</term>
		/// <description>This instance is less than <em>obj</em>.</description>
		/// </item>
		/// <item>
		/// <term>Zero</term>
		/// <description>This instance is equal to <em>obj</em>.</description>
		/// </item>
		/// <item>
		/// <term>Greater than zero</term>
		/// <description>This instance is greater than <em>obj</em>.</description>
		/// </item>
		/// </list>
		/// </returns>
		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}
			
		#endregion Custom Methods
		
		
		#region IDisposable
		
		/// <summary>
		///		Gets or sets the site of the component.
		/// </summary>
		/// <value></value>
		/// <returns>
		///		The <see cref="T:System.ComponentModel.ISite"></see> associated with the component; or null, 
		///		if the component does not have a site.
		///	</returns>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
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

		private ISite _site = null;


		/// <summary>
		///		Occurs when the component is disposed by a call to the 
		///		<see cref="TbAkDetailTransaksiBase.Dispose()"/> method.
		/// </summary>
		public event System.EventHandler Disposed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.disposedHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.disposedHandler -= value;
			}
		}

		/// <summary>
		///		Releases resources used by the object.
		/// </summary>
		/// <remarks>
		///		<para>Call <see cref="Dispose()"/> when you are finished using the <see cref="TbAkDetailTransaksi"/>. The
		///		<see cref="Dispose()"/> method leaves the <see cref="TbAkDetailTransaksi"/> in an unusable state. After 
		///		calling <see cref="Dispose()"/>, you must release all references to the 
		///		<see cref="TbAkDetailTransaksi"/> so the garbage collector can reclaim the memory that the
		///		<see cref="TbAkDetailTransaksi"/> was occupying. </para>
		///	</remarks>
		public virtual void Dispose()
		{
			// The list link is dropped before the Disposed handlers run.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		///		Releases the unmanaged resources used by the <see cref="TbAkDetailTransaksiBase"/> and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">
		///		If true, this call came from the <c>Dispose</c> method; if false, it was called by the runtime from inside the finalizer and you should not reference 
		///		other objects. Only unmanaged resources can be disposed when disposing=false.
		///	</param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				// The handler is copied to a local first, so it cannot become null between the
				// check and the call.
				System.EventHandler handler = this.disposedHandler;
				if(handler != null)
					handler(this, System.EventArgs.Empty);
			}
		}

		#endregion

		#region IEntityId<TbAkDetailTransaksiKey> Members

		[XmlIgnore]
		public virtual TbAkDetailTransaksiKey EntityId
		{
			get
			{
				// The key is created lazily and is bound back to this entity.
				if(_entityId == null)
				{
					_entityId = new TbAkDetailTransaksiKey(this);
				}
				return _entityId;
			}
			set
			{
				// A key that is assigned is rebound to this entity. A null key is accepted and a
				// new one is built on the next read.
				if(value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		private TbAkDetailTransaksiKey _entityId;
		#endregion

		#region EntityState

		/// <summary>
		///		Gets or sets the current state of the instance.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		#endregion EntityState

		#region EntityTrackingKey

		/// <summary>
		///		Gets or sets the key that identifies this instance in the <see cref="EntityManager.Current">current </see> 
		///		<see cref="EntityLocator">EntityLocator</see>.
		///	</summary> 
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// Built once from all six values and cached. Later edits do not rebuild it, so it
				// keeps naming the row as it was first tracked. A null string column throws here.
				if(entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("TbAkDetailTransaksi")
					.Append("|").Append( this.NoBukti.ToString() )
					.Append("|").Append( this.NoAkun.ToString() )
					.Append("|").Append( this.Keterangan.ToString() )
					.Append("|").Append( this.Debet.ToString() )
					.Append("|").Append( this.Kredit.ToString() )
					.Append("|").Append( this.No.ToString() ).ToString();
				return entityTrackingKey;
			}
			set 
			{
				// A null value is ignored, so the cached key is never cleared through this setter.
				if(value != null)
					entityTrackingKey = value;
			}
		}
		
		#endregion EntityTrackingKey
			
		#region ToString Method
			
		///	<summary>
		///		Creates and returns a string representation of the object.
		///	</summary>
		///	<returns>A string representation of the object.</returns>
		public override string ToString()
        {
			// {7} is the type name, {6} is the newline and {8} adds an error line only when Error
			// is not empty.
			return string.Format(CultureInfo.InvariantCulture, "{7}{6}- NoBukti: {0}{6}- NoAkun: {1}{6}- Keterangan: {2}{6}- Debet: {3}{6}- Kredit: {4}{6}- No: {5}{6}{8}", NoBukti,NoAkun,Keterangan,Debet,Kredit,No,Environment.NewLine, this.GetType(), this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
        }

		#endregion
		#region Events Methods

		/// <summary>
        /// Raises the <see cref="TbAkDetailTransaksiBase.ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">One of the <see cref="TbAkDetailTransaksiColumn"/> values.</param>
		public virtual void OnColumnChanging(TbAkDetailTransaksiColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="TbAkDetailTransaksiBase.ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">One of the <see cref="TbAkDetailTransaksiColumn"/> values.</param>
		public virtual void OnColumnChanged(TbAkDetailTransaksiColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="TbAkDetailTransaksiBase.ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">One of the <see cref="TbAkDetailTransaksiColumn"/> values.</param>
		/// <param name="value">The current value for the column.</param>
		public virtual void OnColumnChanging(TbAkDetailTransaksiColumn column, object value)
		{	
			// A row that is not new is dropped from the entity tracker before it changes unless
			// the manager tracks changed entities. This uses the cached field, so it may be null
			// if the key was never read.
			if(IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);

			if(!SuppressEntityEvents)
			{
				TbAkDetailTransaksiEventHandler handler = this.columnChangingHandler;
				if(handler != null)
				{
					handler(this, new TbAkDetailTransaksiEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="TbAkDetailTransaksiBase.ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">One of the <see cref="TbAkDetailTransaksiColumn"/> values.</param>
		/// <param name="value">The current value for the column.</param>
		public virtual void OnColumnChanged(TbAkDetailTransaksiColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				TbAkDetailTransaksiEventHandler handler = this.columnChangedHandler;
				if(handler != null)
				{
					handler(this, new TbAkDetailTransaksiEventArgs(column, value));
				}
				// The list is told about the change only after the ColumnChanged handlers have
				// run.
				OnEntityChanged();
			}
		}
		
		#endregion
		
		#region TbAkDetailTransaksiEntityData Class
		[Serializable]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbAkDetailTransaksiEntityData : ICloneable, ICloneableEx
		{
			public string NoBukti;
			public string OriginalNoBukti;
			public string NoAkun;
			public string OriginalNoAkun;
			public string Keterangan;
			public string OriginalKeterangan;
			public decimal Debet;
			public decimal OriginalDebet;
			public decimal Kredit;
			public decimal OriginalKredit;
			public int No;
			public int OriginalNo;

			private TbAkCoa _noAkunSource = null;

			/// <summary>
			///		Gets or sets the default source bindings in this record for 
			///		'<see cref="TbAkCoa"/>'.
			///	</summary>
			[Browsable(false), XmlIgnore]
			public virtual TbAkCoa NoAkunSource 
			{
				get
				{
					return _noAkunSource;
				}
				set
				{
					_noAkunSource = value;
				}
			}

			private TbAkTransaksi _noBuktiSource = null;

			/// <summary>
			///		Gets or sets the default source bindings in this record for 
			///		'<see cref="TbAkTransaksi"/>'.
			///	</summary>
			[Browsable(false), XmlIgnore]
			public virtual TbAkTransaksi NoBuktiSource 
			{
				get
				{
					return _noBuktiSource;
				}
				set
				{
					_noBuktiSource = value;
				}
			}
			#region ICloneable Members
			
			public object Clone()
			{
				TbAkDetailTransaksiEntityData copy = new TbAkDetailTransaksiEntityData();
				copy.NoBukti = this.NoBukti;
				copy.OriginalNoBukti = this.OriginalNoBukti;
				copy.NoAkun = this.NoAkun;
				copy.OriginalNoAkun = this.OriginalNoAkun;
				copy.Keterangan = this.Keterangan;
				copy.OriginalKeterangan = this.OriginalKeterangan;
				copy.Debet = this.Debet;
				copy.OriginalDebet = this.OriginalDebet;
				copy.Kredit = this.Kredit;
				copy.OriginalKredit = this.OriginalKredit;
				copy.No = this.No;
				copy.OriginalNo = this.OriginalNo;

				// This overload always clones a linked entity fresh. That is why BeginEdit,
				// CancelEdit and AcceptChanges keep copies of the account and voucher rather than
				// shared references.
				if(this.NoAkunSource != null)
					copy.NoAkunSource = TbAkDetailTransaksiBase.MakeCopyOf(this.NoAkunSource) as TbAkCoa;
				if(this.NoBuktiSource != null)
					copy.NoBuktiSource = TbAkDetailTransaksiBase.MakeCopyOf(this.NoBuktiSource) as TbAkTransaksi;
				copy.EntityState = this.EntityState;
				return copy;
			}			
			
			public object Clone(System.Collections.IDictionary existingCopies)
			{				
				if(existingCopies == null)
					existingCopies = new Hashtable();
					
				TbAkDetailTransaksiEntityData copy = new TbAkDetailTransaksiEntityData();
				copy.NoBukti = this.NoBukti;
				copy.OriginalNoBukti = this.OriginalNoBukti;
				copy.NoAkun = this.NoAkun;
				copy.OriginalNoAkun = this.OriginalNoAkun;
				copy.Keterangan = this.Keterangan;
				copy.OriginalKeterangan = this.OriginalKeterangan;
				copy.Debet = this.Debet;
				copy.OriginalDebet = this.OriginalDebet;
				copy.Kredit = this.Kredit;
				copy.OriginalKredit = this.OriginalKredit;
				copy.No = this.No;
				copy.OriginalNo = this.OriginalNo;

				if(this.NoAkunSource != null && existingCopies.Contains(this.NoAkunSource))
					copy.NoAkunSource = existingCopies[this.NoAkunSource] as TbAkCoa;
				else
					copy.NoAkunSource = TbAkDetailTransaksiBase.MakeCopyOf(this.NoAkunSource, existingCopies) as TbAkCoa;
				if(this.NoBuktiSource != null && existingCopies.Contains(this.NoBuktiSource))
					copy.NoBuktiSource = existingCopies[this.NoBuktiSource] as TbAkTransaksi;
				else
					copy.NoBuktiSource = TbAkDetailTransaksiBase.MakeCopyOf(this.NoBuktiSource, existingCopies) as TbAkTransaksi;
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			#endregion
			/// <summary>
			///		Gets or sets the current state of the instance.
			/// </summary>
			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}

			/// <summary>
			/// New data defaults to Added, so a newly built entity is treated as an insert.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion

		#region CancelAddNewEventHandler Delegate

		/// <summary>
		///		Represents the method that will handle the <see cref="CancelAddNew"/> event of a 
		///		<see cref="TbAkDetailTransaksi"/> object.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		#endregion
	}
	
	#endregion
}
