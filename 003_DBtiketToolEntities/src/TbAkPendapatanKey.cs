#region Using Directives
using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml.Serialization;
#endregion

namespace DBtiketTool.Entities
{
	#region TbAkPendapatanEventArgs
	/// <summary>
	/// EventArgs for TbAkPendapatan events.
	/// </summary>
	/// <remarks>This class is responsible for holding all of the arguments for passing TbAkPendapatan control events</remarks>
	public class TbAkPendapatanEventArgs : System.EventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPendapatanEventArgs"/> class.
		/// </summary>
		/// <param name="column">The type.</param>
		public TbAkPendapatanEventArgs(TbAkPendapatanColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPendapatanEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public TbAkPendapatanEventArgs(TbAkPendapatanColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		#region Column
		
		private TbAkPendapatanColumn column;

		/// <summary>
		/// Gets the event type.
		/// </summary>
		public TbAkPendapatanColumn Column
		{
			get {return column;}
		}
		#endregion
		#region Value
		
		private object value;
		
		/// <summary>
		/// Gets the event value.
		/// </summary>
		public object Value
		{
			get {return value;}
		}
		#endregion
	}
	#endregion

	#region TbAkPendapatanComparer
	/// <summary>
	/// Comparison object for TbAkPendapatan.
	/// </summary>
	public class TbAkPendapatanComparer : IComparer<TbAkPendapatan>
	{
		private TbAkPendapatanColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPendapatanComparer"/> class.
		/// </summary>
		public TbAkPendapatanComparer()
		{
			whichComparison = TbAkPendapatanColumn.NoBukti;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPendapatanComparer"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public TbAkPendapatanComparer(TbAkPendapatanColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Determines whether the specified <see cref="TbAkPendapatan"/> objects have the same value.
		/// </summary>
		/// <param name="a">The A.</param>
		/// <param name="b">The B.</param>
		/// <returns>
		/// 	<c>true</c> if the specified objects have the same value; otherwise, <c>false</c>.
		/// </returns>
		public bool Equals(TbAkPendapatan a, TbAkPendapatan b)
		{
			// Equality depends on the selected column only, so rows that differ elsewhere still
			// match.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table. 
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"/>.
		/// </returns>
		public int GetHashCode(TbAkPendapatan entity)
		{
			// Hashes the whole entity, so it does not follow Equals, which uses one column.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two <see cref="TbAkPendapatan"/> objects and returns a value indicating whether one is less than, equal to, or greater than the other.
		/// </summary>
		/// <param name="a">The first object.</param>
		/// <param name="b">The second object.</param>
		/// <returns>Value Condition Less than zero <paramref name="a"/> is less than <paramref name="b"/>.Zero<paramref name="a"/> equals <paramref name="b"/>.Greater than zero<paramref name="a"/> is greater than <paramref name="b"/>.</returns>
		public int Compare(TbAkPendapatan a, TbAkPendapatan b)
		{
			// The enum member name must match a property name, because the comparison works by
			// property name.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets/Sets the TbAkPendapatanColumn column to use when comparing.
		/// </summary>
		public TbAkPendapatanColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}
	}
	#endregion

	#region TbAkPendapatanKey
	/// <summary>
	/// Represents the unique identifier for a TbAkPendapatan object.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class TbAkPendapatanKey : EntityKeyBase
	{
	    #region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPendapatanKey"/> class.
		/// </summary>
		public TbAkPendapatanKey()
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPendapatanKey"/> class.
		/// </summary>
		/// <param name="entity">The TbAkPendapatan object</param>
		public TbAkPendapatanKey(TbAkPendapatanBase entity)
		{
			// Set first, so each assignment below writes back into the entity with its own value.
			Entity = entity;
			if( entity != null )
			{
				this.NoBukti = entity.NoBukti;
				this.NoAkun = entity.NoAkun;
				this.Tanggal = entity.Tanggal;
				this.Keterangan = entity.Keterangan;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPendapatanKey"/> class.
		/// </summary>
		public TbAkPendapatanKey(string _noBukti, string _noAkun, DateTime _tanggal, string _keterangan)
		{
			this.NoBukti = _noBukti;
			this.NoAkun = _noAkun;
			this.Tanggal = _tanggal;
			this.Keterangan = _keterangan;
		}

		#endregion Constructors

		#region Public Properties
				
		/// <summary>
		/// Gets/Sets the Entity associated with this instance
		/// </summary>
		public TbAkPendapatanBase Entity
		{
			get	{ return _entity; }
			set	{ _entity = value; }
		}
		private TbAkPendapatanBase _entity = null;
		
		/// <summary>
		/// NoBukti
		/// </summary>
		public string NoBukti
		{
			get { return _noBukti; }
			set
			{
				// When an entity is attached, key edits are copied into the matching entity
				// fields.
				if( this.Entity != null )
					this.Entity.NoBukti = value;
				_noBukti = value;
			}
		}
		private string _noBukti;
		/// <summary>
		/// NoAkun
		/// </summary>
		public string NoAkun
		{
			get { return _noAkun; }
			set
			{
				if( this.Entity != null )
					this.Entity.NoAkun = value;
				_noAkun = value;
			}
		}
		private string _noAkun;
		/// <summary>
		/// Tanggal
		/// </summary>
		public DateTime Tanggal
		{
			get { return _tanggal; }
			set
			{
				if( this.Entity != null )
					this.Entity.Tanggal = value;
				_tanggal = value;
			}
		}
		private DateTime _tanggal;
		/// <summary>
		/// Keterangan
		/// </summary>
		public string Keterangan
		{
			get { return _keterangan; }
			set
			{
				if( this.Entity != null )
					this.Entity.Keterangan = value;
				_keterangan = value;
			}
		}
		private string _keterangan;

		#endregion Properties

		#region Methods
		
		/// <summary>
		/// Loads the specified entity with this key.
		/// </summary>
		/// <param name="values">The values.</param>
		public override void Load(IDictionary values)
		{
			if ( values != null )
			{
				// A null or missing entry loads as string.Empty; values are converted with
				// EntityUtil.ChangeType.
				NoBukti = values["NoBukti"] != null ? (System.String)EntityUtil.ChangeType(values["NoBukti"], typeof(System.String)) : string.Empty;
				NoAkun = values["NoAkun"] != null ? (System.String)EntityUtil.ChangeType(values["NoAkun"], typeof(System.String)) : string.Empty;
				// A missing date loads as DateTime.MinValue.
				Tanggal = values["Tanggal"] != null ? (System.DateTime)EntityUtil.ChangeType(values["Tanggal"], typeof(System.DateTime)) : DateTime.MinValue;
				Keterangan = values["Keterangan"] != null ? (System.String)EntityUtil.ChangeType(values["Keterangan"], typeof(System.String)) : string.Empty;
			}
		}

		/// <summary>
		/// Converts this key to an hashtable.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			// The keys match those read by Load, so the result can be passed back into Load.
			IDictionary values = new Hashtable();
			values.Add("NoBukti", NoBukti);
			values.Add("NoAkun", NoAkun);
			values.Add("Tanggal", Tanggal);
			values.Add("Keterangan", Keterangan);
			return values;
		}
		
		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the current <see cref="System.Object"/>.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents the current <see cref="System.Object"/>.
		/// </returns>
		public override string ToString()
		{
			// No culture is given, so the date text depends on the current culture.
			return string.Format("NoBukti: {0}{4}NoAkun: {1}{4}Tanggal: {2}{4}Keterangan: {3}{4}", NoBukti, NoAkun, Tanggal, Keterangan, System.Environment.NewLine);
		}
		#endregion Methods
	}	
#endregion TbAkPendapatanKey
}
