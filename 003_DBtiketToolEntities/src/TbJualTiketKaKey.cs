#region using directives

using System;
using System.Collections;
using System.Collections.Generic;

using System.Xml.Serialization;


#endregion

namespace DBtiketTool.Entities
{
	#region TbJualTiketKaEventArgs class

	/// <summary>
	/// Provides data for the related events in the <see cref="TbJualTiketKa"/> class.
	/// </summary>
	public class TbJualTiketKaEventArgs : EventArgs
	{
		/// <summary>
		/// Gets the column or property name.
		/// </summary>
		/// <value>The column or property name.</value>
		public TbJualTiketKaColumn Column
		{
			get { return column; }
		}
		private TbJualTiketKaColumn column;
	
		/// <summary>
		/// Gets the new column value.
		/// </summary>
		/// <value>The new column value.</value>
		public object Value
		{
			get { return this.value; }
		}
		private object value;

		public TbJualTiketKaEventArgs(TbJualTiketKaColumn column)
		{
			this.column = column;
		}

		public TbJualTiketKaEventArgs(TbJualTiketKaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
	}

	#endregion
	
	#region TbJualTiketKaComparer class
	/// <summary>
	/// Supports comparing <see cref="TbJualTiketKa"/> objects for sorting purposes.
	/// </summary>
	public class TbJualTiketKaComparer : System.Collections.Generic.IComparer<TbJualTiketKa>
	{

		/// <summary>
		/// Set to the first column when the parameterless constructor is used.
		/// </summary>
		private TbJualTiketKaColumn whichComparison;

		public TbJualTiketKaComparer()
		{
			this.whichComparison = TbJualTiketKaColumn.NoBooking;
		}

		public TbJualTiketKaComparer(TbJualTiketKaColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Determines whether the specified <see cref="TbJualTiketKa">TbJualTiketKa</see> objects are equal.
		/// </summary>
		/// <param name="a">The first <see cref="TbJualTiketKa">TbJualTiketKa</see> to compare.</param>
		/// <param name="b">The second <see cref="TbJualTiketKa">TbJualTiketKa</see> to compare.</param>
		/// <returns>Boolean - True if the values are equal; otherwise false.</returns>
		public bool Equals(TbJualTiketKa a, TbJualTiketKa b)
		{
			// Equality here means equal only in the column chosen by WhichComparison, so two
			// different records with the same value in that column count as equal.
			return Compare(a, b) == 0;
		}
		
 	   public int GetHashCode(TbJualTiketKa entity)
		{
			// The hash comes from the entity itself, not from the compared column, so records that
			// Equals calls equal can still hash differently.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Perfoms a comparison of two <see cref="TbJualTiketKa"/> objects for sorting purposes.
		/// </summary>
		/// <param name="a">An instance of a <see cref="TbJualTiketKa"/> to compare.</param>
		/// <param name="b">An instance of a <see cref="TbJualTiketKa"/> to compare.</param>
		/// <returns>integer - Returns a value less than zero if a is less than b, zero if a is equal to b, or a value greater than zero if a is greater than b.</returns>
		/// <remarks>Comparison is based on the <see cref="this.WhichComparison"/> property.</remarks>
		public int Compare(TbJualTiketKa a, TbJualTiketKa b)
		{
			// The column enum is turned into its name and passed on as a property name, so each
			// enum member's name must match a property of TbJualTiketKa.
			EntityPropertyComparer propertyComparer = new EntityPropertyComparer(whichComparison.ToString());
			return propertyComparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the <see cref="this.TbJualTiketKaColumn">column</see> on which the comparison of two 
		/// <see cref="TbJualTiketKa"/> objects for sorting purposes is based.
		/// </summary>
		public TbJualTiketKaColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}

	#endregion

	#region TbJualTiketKaKey class
	/// <summary>
	/// Represents the unique identifier (primary key) for a <see cref="TbJualTiketKa"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbJualTiketKaKey : EntityKeyBase
	{
		#region Variable Declarations
		private TbJualTiketKaBase _entity;
		private string _noBooking;
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Gets or sets the entity.
		/// </summary>
		/// <value>The entity.</value>
		public TbJualTiketKaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public string NoBooking
		{
			get {return _noBooking; }
			set
			{
				// The bound entity is updated before the key's own field, so key and entity keep
				// the same booking number.
				if (this.Entity != null) this.Entity.NoBooking = value;
				_noBooking = value;
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbJualTiketKaKey"/> class.
		/// </summary>
		public TbJualTiketKaKey()
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbJualTiketKaKey"/> class.
		/// </summary>
		public TbJualTiketKaKey(TbJualTiketKaBase entity)
		{
			// Entity is assigned first so that setting NoBooking on the next line also writes back
			// to that same entity.
			Entity = entity;
			if (entity != null)
			{
				NoBooking = entity.NoBooking;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbJualTiketKaKey"/> class.
		/// </summary>
		public TbJualTiketKaKey(string _noBooking)
		{
			this.NoBooking = _noBooking;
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
				// A missing or null "NoBooking" entry becomes an empty string, not null; a null
				// dictionary leaves the key unchanged.
				this.NoBooking = 
					(values["NoBooking"] != null) ? (string) EntityUtil.ChangeType(values["NoBooking"], typeof(string)) : string.Empty;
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
			
			// The key name must match the one Load reads, so a ToDictionary result can be passed
			// to Load again.
			dictionary.Add("NoBooking", this.NoBooking);
			return dictionary;
		}
		
		/// <summary>
		/// Returns the class data in string format.
		/// </summary>
		/// <returns>A string that lists values for class.</returns>
		public override string ToString()
		{
			return String.Format("NoBooking: {0}{1}",
				this.NoBooking, System.Environment.NewLine);
		}
		#endregion
	}

	#endregion
}
