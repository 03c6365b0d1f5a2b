#region Using Directives
using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml.Serialization;
#endregion

namespace DBtiketTool.Entities
{
	#region TbAkHppEventArgs
	/// <summary>
	/// EventArgs for TbAkHpp events.
	/// </summary>
	/// <remarks>This class is responsible for holding all of the arguments for passing TbAkHpp control events</remarks>
	public class TbAkHppEventArgs : System.EventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkHppEventArgs"/> class.
		/// </summary>
		/// <param name="column">The type.</param>
		public TbAkHppEventArgs(TbAkHppColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkHppEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public TbAkHppEventArgs(TbAkHppColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		#region Column
		
		private TbAkHppColumn column;

		/// <summary>
		/// Gets the event type.
		/// </summary>
		public TbAkHppColumn Column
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

	#region TbAkHppComparer
	/// <summary>
	/// Comparison object for TbAkHpp.
	/// </summary>
	public class TbAkHppComparer : IComparer<TbAkHpp>
	{
		private TbAkHppColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkHppComparer"/> class.
		/// </summary>
		public TbAkHppComparer()
		{
			whichComparison = TbAkHppColumn.NoBukti;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkHppComparer"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public TbAkHppComparer(TbAkHppColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Determines whether the specified <see cref="TbAkHpp"/> objects have the same value.
		/// </summary>
		/// <param name="a">The A.</param>
		/// <param name="b">The B.</param>
		/// <returns>
		/// 	<c>true</c> if the specified objects have the same value; otherwise, <c>false</c>.
		/// </returns>
		public bool Equals(TbAkHpp a, TbAkHpp b)
		{
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table. 
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"/>.
		/// </returns>
		public int GetHashCode(TbAkHpp entity)
		{
			// Hashes the whole entity, while Equals compares only one column. Items equal by this
			// comparer can therefore hash differently.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two <see cref="TbAkHpp"/> objects and returns a value indicating whether one is less than, equal to, or greater than the other.
		/// </summary>
		/// <param name="a">The first object.</param>
		/// <param name="b">The second object.</param>
		/// <returns>Value Condition Less than zero <paramref name="a"/> is less than <paramref name="b"/>.Zero<paramref name="a"/> equals <paramref name="b"/>.Greater than zero<paramref name="a"/> is greater than <paramref name="b"/>.</returns>
		public int Compare(TbAkHpp a, TbAkHpp b)
		{
			// The comparer looks up the property by the enum member's name, so enum names must
			// match property names.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets/Sets the TbAkHppColumn column to use when comparing.
		/// </summary>
		public TbAkHppColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}
	}
	#endregion

	#region TbAkHppKey
	/// <summary>
	/// Represents the unique identifier for a TbAkHpp object.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class TbAkHppKey : EntityKeyBase
	{
	    #region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkHppKey"/> class.
		/// </summary>
		public TbAkHppKey()
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkHppKey"/> class.
		/// </summary>
		/// <param name="entity">The TbAkHpp object</param>
		public TbAkHppKey(TbAkHppBase entity)
		{
			// Entity is assigned first, so the setters below also write back into it. It receives
			// its own values again.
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
		/// Initializes a new instance of the <see cref="TbAkHppKey"/> class.
		/// </summary>
		public TbAkHppKey(string _noBukti, string _noAkun, DateTime _tanggal, string _keterangan)
		{
			// No entity is attached here, so these assignments stay in the key.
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
		public TbAkHppBase Entity
		{
			get	{ return _entity; }
			set	{ _entity = value; }
		}
		private TbAkHppBase _entity = null;
		
		/// <summary>
		/// NoBukti
		/// </summary>
		public string NoBukti
		{
			get { return _noBukti; }
			set
			{
				// When attached, every key change is pushed into the entity, so editing the key
				// edits the record.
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
				// A missing or null entry loads as string.Empty, not null, for the string parts.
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
			IDictionary values = new Hashtable();
			// Add throws on a duplicate name. The four names are distinct and match those read by
			// Load.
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
			// Tanggal is formatted with the current culture because no provider is given.
			return string.Format("NoBukti: {0}{4}NoAkun: {1}{4}Tanggal: {2}{4}Keterangan: {3}{4}", NoBukti, NoAkun, Tanggal, Keterangan, System.Environment.NewLine);
		}
		#endregion Methods
	}	
#endregion TbAkHppKey
}
