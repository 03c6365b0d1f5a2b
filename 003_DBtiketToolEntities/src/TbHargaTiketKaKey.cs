#region using directives

using System;
using System.Collections;
using System.Collections.Generic;

using System.Xml.Serialization;


#endregion

namespace DBtiketTool.Entities
{
	#region TbHargaTiketKaEventArgs class

	/// <summary>
	/// Provides data for the related events in the <see cref="TbHargaTiketKa"/> class.
	/// </summary>
	public class TbHargaTiketKaEventArgs : EventArgs
	{
		/// <summary>
		/// Gets the column or property name.
		/// </summary>
		/// <value>The column or property name.</value>
		public TbHargaTiketKaColumn Column
		{
			get { return column; }
		}
		private TbHargaTiketKaColumn column;
	
		/// <summary>
		/// Gets the new column value.
		/// </summary>
		/// <value>The new column value.</value>
		public object Value
		{
			get { return this.value; }
		}
		private object value;

		public TbHargaTiketKaEventArgs(TbHargaTiketKaColumn column)
		{
			this.column = column;
		}

		public TbHargaTiketKaEventArgs(TbHargaTiketKaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
	}

	#endregion
	
	#region TbHargaTiketKaComparer class
	/// <summary>
	/// Supports comparing <see cref="TbHargaTiketKa"/> objects for sorting purposes.
	/// </summary>
	public class TbHargaTiketKaComparer : System.Collections.Generic.IComparer<TbHargaTiketKa>
	{

		private TbHargaTiketKaColumn whichComparison;

		public TbHargaTiketKaComparer()
		{
			this.whichComparison = TbHargaTiketKaColumn.Kode;
		}

		public TbHargaTiketKaComparer(TbHargaTiketKaColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Determines whether the specified <see cref="TbHargaTiketKa">TbHargaTiketKa</see> objects are equal.
		/// </summary>
		/// <param name="a">The first <see cref="TbHargaTiketKa">TbHargaTiketKa</see> to compare.</param>
		/// <param name="b">The second <see cref="TbHargaTiketKa">TbHargaTiketKa</see> to compare.</param>
		/// <returns>Boolean - True if the values are equal; otherwise false.</returns>
		public bool Equals(TbHargaTiketKa a, TbHargaTiketKa b)
		{
			// Equality here means equal only in the column chosen by WhichComparison, not equal as
			// whole records.
			return Compare(a, b) == 0;
		}
		
 	   public int GetHashCode(TbHargaTiketKa entity)
		{
			// The hash comes from the entity, not from the compared column, so records that Equals
			// calls equal can still hash differently.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Perfoms a comparison of two <see cref="TbHargaTiketKa"/> objects for sorting purposes.
		/// </summary>
		/// <param name="a">An instance of a <see cref="TbHargaTiketKa"/> to compare.</param>
		/// <param name="b">An instance of a <see cref="TbHargaTiketKa"/> to compare.</param>
		/// <returns>integer - Returns a value less than zero if a is less than b, zero if a is equal to b, or a value greater than zero if a is greater than b.</returns>
		/// <remarks>Comparison is based on the <see cref="this.WhichComparison"/> property.</remarks>
		public int Compare(TbHargaTiketKa a, TbHargaTiketKa b)
		{
			// The column enum's name is used as a property name, so each enum member must match a
			// property of TbHargaTiketKa.
			EntityPropertyComparer propertyComparer = new EntityPropertyComparer(whichComparison.ToString());
			return propertyComparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the <see cref="this.TbHargaTiketKaColumn">column</see> on which the comparison of two 
		/// <see cref="TbHargaTiketKa"/> objects for sorting purposes is based.
		/// </summary>
		public TbHargaTiketKaColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}

	#endregion

	#region TbHargaTiketKaKey class
	/// <summary>
	/// Represents the unique identifier (primary key) for a <see cref="TbHargaTiketKa"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbHargaTiketKaKey : EntityKeyBase
	{
		#region Variable Declarations
		private TbHargaTiketKaBase _entity;
		private string _kode;
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Gets or sets the entity.
		/// </summary>
		/// <value>The entity.</value>
		public TbHargaTiketKaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public string Kode
		{
			get {return _kode; }
			set
			{
				// The bound entity's Kode is updated along with the key, so both always carry the
				// same code.
				if (this.Entity != null) this.Entity.Kode = value;
				_kode = value;
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbHargaTiketKaKey"/> class.
		/// </summary>
		public TbHargaTiketKaKey()
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbHargaTiketKaKey"/> class.
		/// </summary>
		public TbHargaTiketKaKey(TbHargaTiketKaBase entity)
		{
			// Entity is set before Kode so that copying the code also reaches the entity.
			Entity = entity;
			if (entity != null)
			{
				Kode = entity.Kode;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbHargaTiketKaKey"/> class.
		/// </summary>
		public TbHargaTiketKaKey(string _kode)
		{
			this.Kode = _kode;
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
				// A missing or null "Kode" entry becomes an empty string; a null dictionary leaves
				// the key unchanged.
				this.Kode = 
					(values["Kode"] != null) ? (string) EntityUtil.ChangeType(values["Kode"], typeof(string)) : string.Empty;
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
			
			// The key name must match the one Load reads so that the two methods round-trip.
			dictionary.Add("Kode", this.Kode);
			return dictionary;
		}
		
		/// <summary>
		/// Returns the class data in string format.
		/// </summary>
		/// <returns>A string that lists values for class.</returns>
		public override string ToString()
		{
			return String.Format("Kode: {0}{1}",
				this.Kode, System.Environment.NewLine);
		}
		#endregion
	}

	#endregion
}
