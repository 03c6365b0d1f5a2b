#region using directives

using System;
using System.Collections;
using System.Collections.Generic;

using System.Xml.Serialization;


#endregion

namespace DBtiketTool.Entities
{
	#region TbAkSaldoAwalEventArgs class

	/// <summary>
	/// Provides data for the related events in the <see cref="TbAkSaldoAwal"/> class.
	/// </summary>
	public class TbAkSaldoAwalEventArgs : EventArgs
	{
		/// <summary>
		/// Gets the column or property name.
		/// </summary>
		/// <value>The column or property name.</value>
		public TbAkSaldoAwalColumn Column
		{
			get { return column; }
		}
		private TbAkSaldoAwalColumn column;
	
		/// <summary>
		/// Gets the new column value.
		/// </summary>
		/// <value>The new column value.</value>
		public object Value
		{
			get { return this.value; }
		}
		private object value;

		public TbAkSaldoAwalEventArgs(TbAkSaldoAwalColumn column)
		{
			this.column = column;
		}

		public TbAkSaldoAwalEventArgs(TbAkSaldoAwalColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
	}

	#endregion
	
	#region TbAkSaldoAwalComparer class
	/// <summary>
	/// Supports comparing <see cref="TbAkSaldoAwal"/> objects for sorting purposes.
	/// </summary>
	public class TbAkSaldoAwalComparer : System.Collections.Generic.IComparer<TbAkSaldoAwal>
	{

		private TbAkSaldoAwalColumn whichComparison;

		public TbAkSaldoAwalComparer()
		{
			this.whichComparison = TbAkSaldoAwalColumn.NoAkun;
		}

		public TbAkSaldoAwalComparer(TbAkSaldoAwalColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Determines whether the specified <see cref="TbAkSaldoAwal">TbAkSaldoAwal</see> objects are equal.
		/// </summary>
		/// <param name="a">The first <see cref="TbAkSaldoAwal">TbAkSaldoAwal</see> to compare.</param>
		/// <param name="b">The second <see cref="TbAkSaldoAwal">TbAkSaldoAwal</see> to compare.</param>
		/// <returns>Boolean - True if the values are equal; otherwise false.</returns>
		public bool Equals(TbAkSaldoAwal a, TbAkSaldoAwal b)
		{
			// Equality here means equal only in the column chosen by WhichComparison, not equal as
			// whole records.
			return Compare(a, b) == 0;
		}
		
 	   public int GetHashCode(TbAkSaldoAwal entity)
		{
			// The hash comes from the entity, not from the compared column, so it need not agree
			// with Equals.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Perfoms a comparison of two <see cref="TbAkSaldoAwal"/> objects for sorting purposes.
		/// </summary>
		/// <param name="a">An instance of a <see cref="TbAkSaldoAwal"/> to compare.</param>
		/// <param name="b">An instance of a <see cref="TbAkSaldoAwal"/> to compare.</param>
		/// <returns>integer - Returns a value less than zero if a is less than b, zero if a is equal to b, or a value greater than zero if a is greater than b.</returns>
		/// <remarks>Comparison is based on the <see cref="this.WhichComparison"/> property.</remarks>
		public int Compare(TbAkSaldoAwal a, TbAkSaldoAwal b)
		{
			// The column enum's name is used as a property name, so each enum member must match a
			// property of TbAkSaldoAwal.
			EntityPropertyComparer propertyComparer = new EntityPropertyComparer(whichComparison.ToString());
			return propertyComparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the <see cref="this.TbAkSaldoAwalColumn">column</see> on which the comparison of two 
		/// <see cref="TbAkSaldoAwal"/> objects for sorting purposes is based.
		/// </summary>
		public TbAkSaldoAwalColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}

	#endregion

	#region TbAkSaldoAwalKey class
	/// <summary>
	/// Represents the unique identifier (primary key) for a <see cref="TbAkSaldoAwal"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbAkSaldoAwalKey : EntityKeyBase
	{
		#region Variable Declarations
		private TbAkSaldoAwalBase _entity;
		private string _noAkun;
		private DateTime _tanggal;
		private string _keterangan;
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Gets or sets the entity.
		/// </summary>
		/// <value>The entity.</value>
		public TbAkSaldoAwalBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public string NoAkun
		{
			get {return _noAkun; }
			set
			{
				// Each part of the composite key is also written to the bound entity, so key and
				// entity stay in step.
				if (this.Entity != null) this.Entity.NoAkun = value;
				_noAkun = value;
			}
		}

		public DateTime Tanggal
		{
			get {return _tanggal; }
			set
			{
				if (this.Entity != null) this.Entity.Tanggal = value;
				_tanggal = value;
			}
		}

		public string Keterangan
		{
			get {return _keterangan; }
			set
			{
				if (this.Entity != null) this.Entity.Keterangan = value;
				_keterangan = value;
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkSaldoAwalKey"/> class.
		/// </summary>
		public TbAkSaldoAwalKey()
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkSaldoAwalKey"/> class.
		/// </summary>
		public TbAkSaldoAwalKey(TbAkSaldoAwalBase entity)
		{
			// Entity is set before the three key parts are copied, so each setter also writes back
			// to it.
			Entity = entity;
			if (entity != null)
			{
				NoAkun = entity.NoAkun;
				Tanggal = entity.Tanggal;
				Keterangan = entity.Keterangan;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkSaldoAwalKey"/> class.
		/// </summary>
		public TbAkSaldoAwalKey(string _noAkun, DateTime _tanggal, string _keterangan)
		{
			this.NoAkun = _noAkun;
			this.Tanggal = _tanggal;
			this.Keterangan = _keterangan;
		}
		
		#endregion

		#region Base Method Overrides
		
		/// <summary>
		/// Sets the property values from the specified dictionary.
		/// </summary>
		/// <param name="values">An object that contains the 
		/// property names and their corresponding values to load.</param>
		/// <remarks>
		/// You might use this method in conjunction with the ToDictionary method
		/// to load property values from a serialized source or n-tier implementations. 
		/// </remarks>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				this.NoAkun = 
					(values["NoAkun"] != null) ? (string) EntityUtil.ChangeType(values["NoAkun"], typeof(string)) : string.Empty;
				// A missing "Tanggal" entry becomes DateTime.MinValue, and a missing text part
				// becomes an empty string; a null dictionary changes nothing.
				this.Tanggal = 
					(values["Tanggal"] != null) ? (DateTime) EntityUtil.ChangeType(values["Tanggal"], typeof(DateTime)) : DateTime.MinValue;
				this.Keterangan = 
					(values["Keterangan"] != null) ? (string) EntityUtil.ChangeType(values["Keterangan"], typeof(string)) : string.Empty;
			}
		}
		
		/// <summary>
		/// Returns an IDictionary object that contains name/value pairs
		/// for the property names and property values of the object's key.
		/// </summary>
		/// <remarks>
		/// You might use this method in conjunction with the Load method
		/// to save property values to a serialized source n-tier implementations.
		/// </remarks>
		public override IDictionary ToDictionary()
		{
			IDictionary dictionary = new Hashtable();
			
			// These three names must match the ones Load reads, since the key is made of all three
			// values together.
			dictionary.Add("NoAkun", this.NoAkun);
			dictionary.Add("Tanggal", this.Tanggal);
			dictionary.Add("Keterangan", this.Keterangan);
			return dictionary;
		}
		
		/// <summary>
		/// Returns the class data in string format.
		/// </summary>
		/// <returns>A string that lists values for class.</returns>
		public override string ToString()
		{
			// Index 3 is the line break, placed after each of the three parts, so the output has
			// one part per line.
			return String.Format("NoAkun: {0}{3}Tanggal: {1}{3}Keterangan: {2}{3}",
				this.NoAkun, this.Tanggal, this.Keterangan, System.Environment.NewLine);
		}
		#endregion
	}

	#endregion
}
