using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Entities
{	
	/// <summary>
	///		This class represent an entity in the '<c>dbo.piutang</c>' table..
	/// </summary>
	/// <remarks> 
	/// You must not modify this class. If you want to extend the functionality of the 
	///  <see cref="Piutang"/> class, you must extend from this class. Inheriting from this
	/// class will allow you to take take advantage of any optimized features provided 
	/// in subsequent updates to this class.
	/// 
	/// <para>You should always use the <see cref="Piutang"/> class when returning
	/// and working with <see cref="TList&lt;Piutang&gt;">collections</see> of <c>Piutang</c>.</para>
	/// </remarks>
	/// <seealso cref="Piutang"/>
	/// <seealso cref="IPiutang"/>
	/// <seealso cref="EntityBase"/>
	/// <seealso cref="EntityBase.RowState"/>
	/// <seealso cref="EntityBase.ColumnChanged"/>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	#region class PiutangBase
	public abstract class PiutangBase : EntityBase, IPiutang, IEntityId<PiutangKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
			#region IPiutang Members

			#region Idtrans
			/// <summary>
			/// . 
			/// </summary>
			/// <value>This type is varchar.</value>
			[DataObjectField(true, false, false, 50)]
			[Bindable(true)]
			[Description("")]
			public virtual String Idtrans
			{
				get { return entityData.Idtrans; }
				set
				{
					// Setting the same value returns before any event or state change, so
					// rebinding an unchanged field does not mark the entity dirty.
					if (entityData.Idtrans == value)
						return;

					// The old value is passed to the changing event, so handlers see what is being
					// replaced; the new value goes to the changed event.
					OnColumnChanging(PiutangColumn.Idtrans, entityData.Idtrans);				

					entityData.Idtrans = value;
					// The key object mirrors Idtrans, so renaming the transaction also changes the
					// entity's key; skipping this would leave EntityId pointing at the old number.
					EntityId.Idtrans = value;
				
					// Only an unchanged entity becomes Changed; an Added or Deleted state is kept
					// so a new record is still inserted, not updated.
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(PiutangColumn.Idtrans, entityData.Idtrans );
					OnPropertyChanged("Idtrans");
				}
			}
			
			/// <summary>
			/// The original value of Idtrans that the entity was created with.
			/// </summary>
			/// <value>This type is varchar.</value>
			[Browsable(false)]
			public virtual String OriginalIdtrans
			{
				get { return entityData.OriginalIdtrans; }
				set { entityData.OriginalIdtrans = value; }
			}

			#endregion

			#region Tgltrans
			/// <summary>
			/// . 
			/// </summary>
			/// <value>This type is date.</value>
			[DataObjectField(false, false, true)]
			[Bindable(true)]
			[Description("")]
			public virtual System.DateTime? Tgltrans
			{
				get { return entityData.Tgltrans; }
				set
				{
					if (entityData.Tgltrans == value)
						return;

					OnColumnChanging(PiutangColumn.Tgltrans, entityData.Tgltrans);				

					entityData.Tgltrans = value;
				
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(PiutangColumn.Tgltrans, entityData.Tgltrans );
					OnPropertyChanged("Tgltrans");
				}
			}
			

			#endregion

			#region IdAgen
			/// <summary>
			/// . 
			/// </summary>
			/// <value>This type is varchar.</value>
			[DataObjectField(false, false, true, 50)]
			[Bindable(true)]
			[Description("")]
			public virtual String IdAgen
			{
				get { return entityData.IdAgen; }
				set
				{
					if (entityData.IdAgen == value)
						return;

					OnColumnChanging(PiutangColumn.IdAgen, entityData.IdAgen);				

					entityData.IdAgen = value;
				
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(PiutangColumn.IdAgen, entityData.IdAgen );
					OnPropertyChanged("IdAgen");
				}
			}
			

			#endregion

			#region Nominal
			/// <summary>
			/// . 
			/// </summary>
			/// <value>This type is decimal.</value>
			[DataObjectField(false, false, true)]
			[Bindable(true)]
			[Description("")]
			public virtual System.Decimal? Nominal
			{
				get { return entityData.Nominal; }
				set
				{
					if (entityData.Nominal == value)
						return;

					OnColumnChanging(PiutangColumn.Nominal, entityData.Nominal);				

					entityData.Nominal = value;
				
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(PiutangColumn.Nominal, entityData.Nominal );
					OnPropertyChanged("Nominal");
				}
			}
			

			#endregion

			#region Tglbayar
			/// <summary>
			/// . 
			/// </summary>
			/// <value>This type is date.</value>
			[DataObjectField(false, false, true)]
			[Bindable(true)]
			[Description("")]
			public virtual System.DateTime? Tglbayar
			{
				get { return entityData.Tglbayar; }
				set
				{
					if (entityData.Tglbayar == value)
						return;

					OnColumnChanging(PiutangColumn.Tglbayar, entityData.Tglbayar);				

					entityData.Tglbayar = value;
				
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(PiutangColumn.Tglbayar, entityData.Tglbayar );
					OnPropertyChanged("Tglbayar");
				}
			}
			

			#endregion

			#region Bayar
			/// <summary>
			/// . 
			/// </summary>
			/// <value>This type is decimal.</value>
			[DataObjectField(false, false, true)]
			[Bindable(true)]
			[Description("")]
			public virtual System.Decimal? Bayar
			{
				get { return entityData.Bayar; }
				set
				{
					if (entityData.Bayar == value)
						return;

					OnColumnChanging(PiutangColumn.Bayar, entityData.Bayar);				

					entityData.Bayar = value;
				
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(PiutangColumn.Bayar, entityData.Bayar );
					OnPropertyChanged("Bayar");
				}
			}
			#endregion
			#endregion

		#region Entity Data Class
		/// <summary>
		/// This class is internal and is only here to optimize emitted code.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class PiutangEntityData : ICloneable, ICloneableEx
		{
			public String Idtrans = null;
			public String OriginalIdtrans = null;
			public System.DateTime? Tgltrans = null;
			public String IdAgen = null;
			public System.Decimal? Nominal = null;
			public System.DateTime? Tglbayar = null;
			public System.Decimal? Bayar = null;

			/// <summary>
			/// Creates a copy of this object.
			/// </summary>
			/// <returns>A new, but identical, copy of this object.</returns>
			public object Clone()
			{
				// Every field is a string, nullable value or enum, so copying the fields gives a
				// fully independent snapshot.
				PiutangEntityData _tmp = new PiutangEntityData();
				_tmp.Idtrans = this.Idtrans;
				_tmp.OriginalIdtrans = this.OriginalIdtrans;
				_tmp.Tgltrans = this.Tgltrans;
				_tmp.IdAgen = this.IdAgen;
				_tmp.Nominal = this.Nominal;
				_tmp.Tglbayar = this.Tglbayar;
				_tmp.Bayar = this.Bayar;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Creates a copy based on passed generator.
			/// <para>Useful if you want	to make copies conditionally.</para>
			/// </summary>
			/// <param name="existingCopies">Type <see cref="System.Collections.IDictionary"/></param>
			/// <returns>Type <see cref="object"/></returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				// The dictionary is only defaulted here; nothing reads it, since this data holds
				// no nested entities to share.
				if (existingCopies == null)
				{
					existingCopies = new System.Collections.Hashtable();
				}
				PiutangEntityData _tmp = new PiutangEntityData();
		
				_tmp.Idtrans = this.Idtrans;
				_tmp.OriginalIdtrans = this.OriginalIdtrans;
				_tmp.Tgltrans = this.Tgltrans;
				_tmp.IdAgen = this.IdAgen;
				_tmp.Nominal = this.Nominal;
				_tmp.Tglbayar = this.Tglbayar;
				_tmp.Bayar = this.Bayar;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Gets or sets the current state of the entity <see cref="Piutang"/>
			/// </summary>
			/// <value>Type <see cref="EntityState"/></value>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// A fresh data object starts as Added, so a newly constructed entity is treated as a
			/// row to insert.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion

		#region Delegate
		/// <summary>
		/// Represents the method that will handle the <see cref="PiutangBase.CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion

			
        #region Event Handler/Delegate
        /// <summary>
        /// Occurs when the value of a property is changing.
        /// </summary>
        [field:NonSerialized]
        public event PiutangEventHandler ColumnChanging;
        
        /// <summary>
        /// Occurs when the value of a property has changed.
        /// </summary>
		[field:NonSerialized]
		public event PiutangEventHandler ColumnChanged;
		
        #endregion

		#region Entity Data
		private PiutangEntityData entityData;
		private PiutangEntityData _originalData;
		private PiutangEntityData backupData;
		#endregion

		#region Constructors
		public PiutangBase()
		{
			this.entityData = new PiutangEntityData();
			this.backupData = null;
		}
		
		public PiutangBase(
			 String _idtrans
			, System.Nullable<System.DateTime> _tgltrans
			, String _idAgen
			, System.Nullable<System.Decimal> _nominal
			, System.Nullable<System.DateTime> _tglbayar
			, System.Nullable<System.Decimal> _bayar
			)
		{
			// Properties are set through their setters, so constructing raises column events; the
			// state stays Added because only Unchanged is promoted to Changed.
			this.entityData = new PiutangEntityData();
			this.backupData = null;
			 
			this.Idtrans = _idtrans;

			this.Tgltrans = _tgltrans;

			this.IdAgen = _idAgen;

			this.Nominal = _nominal;

			this.Tglbayar = _tglbayar;

			this.Bayar = _bayar;

		}
		
		#endregion
		
		#region Factory Methods
		/// <summary>
		/// Create a <see cref="Piutang"/> object.
		/// </summary>
		public static Piutang CreatePiutang(String _idtrans, System.Nullable<System.DateTime> _tgltrans, String _idAgen, System.Nullable<System.Decimal> _nominal, System.Nullable<System.DateTime> _tglbayar, System.Nullable<System.Decimal> _bayar)


		{
			Piutang newPiutang = new Piutang();
			newPiutang.Idtrans = _idtrans;
			newPiutang.Tgltrans = _tgltrans;
			newPiutang.IdAgen = _idAgen;
			newPiutang.Nominal = _nominal;
			newPiutang.Tglbayar = _tglbayar;
			newPiutang.Bayar = _bayar;
			return newPiutang;
		}
		#endregion

		#region Validation
		protected override void AddValidationRules()
		{
			// Idtrans is the key and must be present; both text fields are capped at 50 characters
			// to match their varchar(50) columns.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Idtrans", "Idtrans"));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Idtrans", "Idtrans", 50));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdAgen", "Id Agen", 50));

		}
		#endregion

		#region Methods

		#region String Properties
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "piutang"; }
		}
		
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Database column names in table order; their casing differs from the property
				// names, so this list, not reflection, maps fields to columns.
				string[] temp = new string[6];
				temp[0] = "IDtrans";
				temp[1] = "tgltrans";
				temp[2] = "IDAgen";
				temp[3] = "Nominal";
				temp[4] = "tglbayar";
				temp[5] = "bayar";
				return temp;
			}
		}
		#endregion

		#region Public Members
		#region CancelAddNew
		/// <summary>
		/// Occurs when a script tries to cancel an edit operation by calling BindingList.CancelNew.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Notifies Windows Forms binding that the CancelAddNewEventHandler event has occurred.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (SuppressEntityEvents)
				return;

			CancelAddNewEventHandler handler = CancelAddNew;
			if ( handler != null )
			{
				handler(this, EventArgs.Empty);
			}
		}
		#endregion

		#region IEditableObject
		private bool inTxn = false;

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Only the first BeginEdit takes a snapshot; nested calls from data binding keep
				// the earliest one so CancelEdit restores the state before the whole edit.
				this.backupData = this.entityData.Clone() as PiutangEntityData;
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The snapshot replaces the live data, restoring both field values and entity
				// state together.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row added by the grid and then cancelled is removed from its list, so an
				// abandoned new row does not stay behind.
				if (this.bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove(this as Piutang);
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				if (this.IsDirty)
				{
					// A grid-added row that was edited becomes Added, so it is inserted; an
					// existing unchanged row becomes Changed.
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				// Cleared even when nothing was edited, so a later cancel no longer removes the
				// row from its list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion

		#region ParentCollection
		[NonSerialized]
		private TList<Piutang> parentCollection;
		/// <summary>
		///	The <see cref="Piutang"/> in the <see cref="TList&lt;Piutang&gt;"/> that this instance currently belongs to.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<Piutang>; }
		}
		#endregion
		
		#region OnEntityChanged
		/// <summary>
		/// On Entity changed event handler.
		/// </summary>
		private void OnEntityChanged()
		{
			// List notifications wait until the edit ends, so the list is not told of each
			// keystroke during an open edit.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as Piutang);
			}
		}
		
		#endregion
		#endregion

		#region Copy Methods
		/// <summary>
		/// Create a memberwise Copy/Clone of the entity.
		/// </summary>
		protected virtual Piutang Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			Piutang newPiutang = new Piutang();
			// The copy is registered before fields are set, so a cycle back to this entity finds
			// the copy instead of recursing; copying the same entity twice with one dictionary
			// throws on the duplicate key.
			existingCopies.Add(this, newPiutang);
			// Events are suppressed while filling the copy so it raises no column or list events
			// and the state set below is not altered.
			newPiutang.SuppressEntityEvents = true;
			newPiutang.Idtrans = this.Idtrans;
			newPiutang.OriginalIdtrans = this.OriginalIdtrans;
			newPiutang.Tgltrans = this.Tgltrans;
			newPiutang.IdAgen = this.IdAgen;
			newPiutang.Nominal = this.Nominal;
			newPiutang.Tglbayar = this.Tglbayar;
			newPiutang.Bayar = this.Bayar;
			// The state is set last because the setters above would otherwise move it from
			// Unchanged to Changed.
			newPiutang.EntityState = this.EntityState;
			newPiutang.SuppressEntityEvents = false;
			return newPiutang;
		}

		/// <summary>
		/// Create a memberwise Copy/Clone of the entity.
		/// </summary>
		public virtual Piutang Copy()
		{
			return this.Copy(null);
		}

		public object Clone()
		{
			return this.Copy(null);
		}

		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Create a Copy/Clone of the entity.
		/// <para>
		/// If the passed <c>instanceToCopy</c> is itself a <c>copy</c>, this method returns the instance we copied.
		/// </para>
		/// </summary>
		/// <param name="x"></param>
		public static object MakeCopyOf(object x)
		{
			// A null argument is not ICloneable, so it falls through to return null; any other
			// non-cloneable object throws.
			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
			{	
				if (x == null)
					return null;
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Create a Copy/Clone of the entity.
		/// <para>
		/// If the passed <c>instanceToCopy</c> is itself a <c>copy</c>, this method returns the instance we copied.
		/// </para>
		/// </summary>
		/// <param name="x"></param>
		/// <param name="existingCopies">Type <see cref="IDictionary"/></param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// The dictionary-aware clone is tried first so shared references across an object
			// graph are copied once.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else
			{
				if (x is ICloneable)
				{
					return ((ICloneable) x).Clone();
				}
				else
				{
					if (x == null)
						return null;
				}
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Returns a typed Copy/Clone of this instance.
		/// </summary>
		public virtual Piutang DeepCopy()
		{
			return EntityHelper.Clone(this as Piutang) as Piutang;
		}
		#endregion

		#region Data Properties

		/// <summary>
		/// Cancels any pending changes made to the <see cref="Piutang"/> object.
		/// </summary>
		public override void CancelChanges()
		{
			(this as System.ComponentModel.IEditableObject).CancelEdit();
			// After cancelling, the live data is the copy from the last AcceptChanges; if none was
			// taken, the current values are kept.
			
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as PiutangEntityData;
			}
				
		}

		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			_originalData = null;

			// The accepted values are cloned, so later edits do not alter the baseline used by
			// IsPropertyChanged and HasDataChanged.
			_originalData = entityData.Clone() as PiutangEntityData;
		}

		#region ColumnChanged

		public bool IsPropertyChanged(PiutangColumn column)
		{
			// Compares with the copy from the last AcceptChanges, so this needs AcceptChanges to
			// have run first, otherwise _originalData is null.
			switch ( column )
			{
				case PiutangColumn.Idtrans:
					return entityData.Idtrans != _originalData.Idtrans;
				case PiutangColumn.Tgltrans:
					return entityData.Tgltrans != _originalData.Tgltrans;
				case PiutangColumn.IdAgen:
					return entityData.IdAgen != _originalData.IdAgen;
				case PiutangColumn.Nominal:
					return entityData.Nominal != _originalData.Nominal;
				case PiutangColumn.Tglbayar:
					return entityData.Tglbayar != _originalData.Tglbayar;
				case PiutangColumn.Bayar:
					return entityData.Bayar != _originalData.Bayar;
				default:
					return false;
			}
		}
		#endregion

		#region HasDataChanged
		public bool HasDataChanged()
		{
			bool retVal = false;
			
			// Once a field differs the rest are still evaluated but cannot change the result.
			retVal = retVal || entityData.Idtrans != _originalData.Idtrans;
			retVal = retVal || entityData.Tgltrans != _originalData.Tgltrans;
			retVal = retVal || entityData.IdAgen != _originalData.IdAgen;
			retVal = retVal || entityData.Nominal != _originalData.Nominal;
			retVal = retVal || entityData.Tglbayar != _originalData.Tglbayar;
			retVal = retVal || entityData.Bayar != _originalData.Bayar;
			return retVal;
		}
		#endregion
		
		#region GetOriginalEntity
		/// <summary>
		/// Retrieves the original entity.
		/// </summary>
		/// <returns>
		/// A <see cref="Piutang"/> that contains
		/// the original <c>PiutangEntityData</c> of the <c>Piutang</c> type.
		/// </returns>
		public Piutang GetOriginalEntity()
		{
			// Without an accepted baseline the current values are copied instead, so the result
			// then equals the entity itself.
			if (_originalData != null)
				return CreatePiutang(_originalData.Idtrans, _originalData.Tgltrans, _originalData.IdAgen, _originalData.Nominal, _originalData.Tglbayar, _originalData.Bayar);
			else
				return (Piutang)this.Clone();
		}
		#endregion

		public override bool Equals(object Object1)
		{
			if (Object1 == null || Object1 == DBNull.Value || !(Object1 is PiutangBase))
				return false;
		
			return PiutangBase.ValueEquals(this, (PiutangBase)Object1);
		}


		

		public override int GetHashCode()
		{
			// Combines the same fields that ValueEquals compares, so equal entities hash equally.
			return (Idtrans == null ? string.Empty : Idtrans).GetHashCode()
			 ^ (Tgltrans == null ? string.Empty : Tgltrans.ToString()).GetHashCode()
			 ^ (IdAgen == null ? string.Empty : IdAgen.ToString()).GetHashCode()
			 ^ (Nominal == null ? string.Empty : Nominal.ToString()).GetHashCode()
			 ^ (Tglbayar == null ? string.Empty : Tglbayar.ToString()).GetHashCode()
			 ^ (Bayar == null ? string.Empty : Bayar.ToString()).GetHashCode()
 			;
		}		
			
		/// <summary>
		/// Equals
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns></returns>
		public virtual bool Equals(PiutangBase toObject) 
		{		
			if (toObject == null)
				return false;

			return PiutangBase.ValueEquals(this, toObject);
		}
		
		// Key Property
		/// <summary>
		/// ValueEquals
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		public static bool ValueEquals(PiutangBase Object1, PiutangBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
		
			// Exactly one null means unequal; both null was handled above.
			if (Object1 == null ^ Object2 == null)
				return false;
		
			bool equal = true;
			if (Object1.Idtrans != Object2.Idtrans)
				equal = false;
			
			// For each nullable field, two nulls count as equal and one null against a value
			// counts as unequal.
			if 
			(
				!
				(
					Object1.Tgltrans == null 
					&& Object2.Tgltrans == null
				)
			)
			{
				if 
				(
					!(Object1.Tgltrans != null 
					&& Object2.Tgltrans != null
					&& Object1.Tgltrans == Object2.Tgltrans)
				)
				{
					equal = false;
				}
				
			}
			else
			{
				if 
				(	(Object1.Tgltrans == null && Object2.Tgltrans != null)
					|| (Object1.Tgltrans != null && Object2.Tgltrans == null)
				)
				{
					equal = false;
				}
			}
			
			if (Object1.IdAgen != null && Object2.IdAgen != null)
			{
				if (Object1.IdAgen != Object2.IdAgen)
				{
					equal = false;
				}
			}
			else
			{
				if 
				(
					(Object1.IdAgen == null && Object2.IdAgen != null)
					|| (Object1.IdAgen != null && Object2.IdAgen == null)
				)
				{
					equal = false;
				}
			}
			
			if 
			(
				!
				(
					Object1.Nominal == null 
					&& Object2.Nominal == null
				)
			)
			{
				if 
				(
					!(Object1.Nominal != null 
					&& Object2.Nominal != null
					&& Object1.Nominal == Object2.Nominal)
				)
				{
					equal = false;
				}
				
			}
			else
			{
				if 
				(	(Object1.Nominal == null && Object2.Nominal != null)
					|| (Object1.Nominal != null && Object2.Nominal == null)
				)
				{
					equal = false;
				}
			}
			
			if 
			(
				!
				(
					Object1.Tglbayar == null 
					&& Object2.Tglbayar == null
				)
			)
			{
				if 
				(
					!(Object1.Tglbayar != null 
					&& Object2.Tglbayar != null
					&& Object1.Tglbayar == Object2.Tglbayar)
				)
				{
					equal = false;
				}
				
			}
			else
			{
				if 
				(	(Object1.Tglbayar == null && Object2.Tglbayar != null)
					|| (Object1.Tglbayar != null && Object2.Tglbayar == null)
				)
				{
					equal = false;
				}
			}
			
			if 
			(
				!
				(
					Object1.Bayar == null 
					&& Object2.Bayar == null
				)
			)
			{
				if 
				(
					!(Object1.Bayar != null 
					&& Object2.Bayar != null
					&& Object1.Bayar == Object2.Bayar)
				)
				{
					equal = false;
				}
				
			}
			else
			{
				if 
				(	(Object1.Bayar == null && Object2.Bayar != null)
					|| (Object1.Bayar != null && Object2.Bayar == null)
				)
				{
					equal = false;
				}
			}
			
			return equal;
		}

		public virtual int CompareTo(object obj)
		{
			throw (new NotImplementedException());
		}
		#endregion
		
		#region IComponent Members
		private System.ComponentModel.ISite _site = null;

		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		#region IDisposable Members
		[field:NonSerialized]
		public event EventHandler Disposed;

		public virtual void Dispose()
		{
			// The list link is dropped first so a disposed entity no longer notifies its former
			// list.
			parentCollection = null;

			Dispose(true);
			GC.SuppressFinalize(this);
		}
	
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#endregion

		#region EntityId
		private PiutangKey _entityId;
		[XmlIgnore]
		public virtual PiutangKey EntityId
		{
			get
			{
				// The key is created on first use and bound to this entity so it follows later
				// Idtrans changes.
				if (_entityId == null)
				{
					_entityId = new PiutangKey(this);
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
		#endregion

		#region EntityTrackingKey
		private string entityTrackingKey;

		/// <summary>
		/// Gets or sets the current EntityTrackingKey.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from Idtrans and cached, so changing Idtrans afterwards keeps the old
				// tracking key; for example Idtrans "T1" gives "Piutang|T1".
				if (this.entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Piutang").Append("|").Append( Idtrans.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key can never be cleared from
				// outside.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		#region EntityState
		/// <summary>
		/// Gets or sets the entity state.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion

		#region ToString Method
		/// <summary>
		/// Returns a String that represents the current <see cref="Piutang"/>.
		/// </summary>
		public override string ToString()
		{
			// Argument 6 is the line break between fields, 7 the type name heading the text and 8
			// an error line only when validation failed.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{7}{6}- Idtrans: {0}{6}- Tgltrans: {1}{6}- IdAgen: {2}{6}- Nominal: {3}{6}- Tglbayar: {4}{6}- Bayar: {5}{6}{8}"
					
				, Idtrans
				, (Tgltrans == null ? string.Empty : Tgltrans.ToString())
				, (IdAgen == null ? string.Empty : IdAgen.ToString())
				, (Nominal == null ? string.Empty : Nominal.ToString())
				, (Tglbayar == null ? string.Empty : Tglbayar.ToString())
				, (Bayar == null ? string.Empty : Bayar.ToString())
				,System.Environment.NewLine
				, GetType()
				, Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n" , Error)
				);
		}
		#endregion
		
		#region Events Trigger
		///<summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		///</summary>
		public virtual void OnColumnChanging(PiutangColumn column)
		{
			OnColumnChanging (column, null);
		}

		///<summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		///</summary>
		public virtual void OnColumnChanged(PiutangColumn column)
		{
			OnColumnChanged (column, null);
		}

		///<summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		///</summary>
		public virtual void OnColumnChanging(PiutangColumn column, object value)
		{
			// Edits to a tracked entity that is not new remove it from the entity manager unless
			// changed entities are tracked; this runs even when events are suppressed.
			if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
		
			if (SuppressEntityEvents)
				return;

			PiutangEventHandler handler = this.ColumnChanging;
			if (handler != null)
			{
				handler(this, new PiutangEventArgs(column, value));
			}
		}

		///<summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		///</summary>
		public virtual void OnColumnChanged(PiutangColumn column, object value)
		{
			if (SuppressEntityEvents)
				return;

			PiutangEventHandler handler = this.ColumnChanged;
			if (handler != null)
			{
				handler(this, new PiutangEventArgs(column, value));
			}
			// List notification follows the column event, so per-column handlers run before the
			// containing list hears of the change.
			OnEntityChanged();
		}
		#endregion

	}//End class
	#endregion
}
