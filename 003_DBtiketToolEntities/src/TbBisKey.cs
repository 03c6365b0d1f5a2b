#region using directives

using System;
using System.Collections;
using System.Collections.Generic;

using System.Xml.Serialization;


#endregion

namespace DBtiketTool.Entities
{
	#region TbBisEventArgs class

	/// <summary>
	/// Provides data for the related events in the <see cref="TbBis"/> class.
	/// </summary>
	public class TbBisEventArgs : EventArgs
	{
		/// <summary>
		/// Gets the column or property name.
		/// </summary>
		/// <value>The column or property name.</value>
		public TbBisColumn Column
		{
			get { return column; }
		}
		private TbBisColumn column;
	
		/// <summary>
		/// Gets the new column value.
		/// </summary>
		/// <value>The new column value.</value>
		public object Value
		{
			get { return this.value; }
		}
		private object value;

		public TbBisEventArgs(TbBisColumn column)
		{
			this.column = column;
		}

		public TbBisEventArgs(TbBisColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
	}

	#endregion
	
	#region TbBisComparer class
	/// <summary>
	/// Supports comparing <see cref="TbBis"/> objects for sorting purposes.
	/// </summary>
	public class TbBisComparer : System.Collections.Generic.IComparer<TbBis>
	{

		private TbBisColumn whichComparison;

		public TbBisComparer()
		{
			this.whichComparison = TbBisColumn.IdBis;
		}

		public TbBisComparer(TbBisColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Determines whether the specified <see cref="TbBis">TbBis</see> objects are equal.
		/// </summary>
		/// <param name="a">The first <see cref="TbBis">TbBis</see> to compare.</param>
		/// <param name="b">The second <see cref="TbBis">TbBis</see> to compare.</param>
		/// <returns>Boolean - True if the values are equal; otherwise false.</returns>
		public bool Equals(TbBis a, TbBis b)
		{
			// Equality here means equal only in the column chosen by WhichComparison, not equal as
			// whole records.
			return Compare(a, b) == 0;
		}
		
 	   public int GetHashCode(TbBis entity)
		{
			// The hash comes from the entity, not from the compared column, so it need not agree
			// with Equals.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Perfoms a comparison of two <see cref="TbBis"/> objects for sorting purposes.
		/// </summary>
		/// <param name="a">An instance of a <see cref="TbBis"/> to compare.</param>
		/// <param name="b">An instance of a <see cref="TbBis"/> to compare.</param>
		/// <returns>integer - Returns a value less than zero if a is less than b, zero if a is equal to b, or a value greater than zero if a is greater than b.</returns>
		/// <remarks>Comparison is based on the <see cref="this.WhichComparison"/> property.</remarks>
		public int Compare(TbBis a, TbBis b)
		{
			// The column enum's name is used as a property name, so each enum member must match a
			// property of TbBis.
			EntityPropertyComparer propertyComparer = new EntityPropertyComparer(whichComparison.ToString());
			return propertyComparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the <see cref="this.TbBisColumn">column</see> on which the comparison of two 
		/// <see cref="TbBis"/> objects for sorting purposes is based.
		/// </summary>
		public TbBisColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}

	#endregion

	#region TbBisKey class
	/// <summary>
	/// Represents the unique identifier (primary key) for a <see cref="TbBis"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbBisKey : EntityKeyBase
	{
		#region Variable Declarations
		private TbBisBase _entity;
		private string _idBis;
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Gets or sets the entity.
		/// </summary>
		/// <value>The entity.</value>
		public TbBisBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public string IdBis
		{
			get {return _idBis; }
			set
			{
				// The bound entity's IdBis is kept equal to the key's value.
				if (this.Entity != null) this.Entity.IdBis = value;
				_idBis = value;
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbBisKey"/> class.
		/// </summary>
		public TbBisKey()
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbBisKey"/> class.
		/// </summary>
		public TbBisKey(TbBisBase entity)
		{
			// Entity is set before IdBis so that the copied id also reaches the entity.
			Entity = entity;
			if (entity != null)
			{
				IdBis = entity.IdBis;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbBisKey"/> class.
		/// </summary>
		public TbBisKey(string _idBis)
		{
			this.IdBis = _idBis;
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
				// A missing or null "IdBis" entry becomes an empty string; a null dictionary
				// leaves the key unchanged.
				this.IdBis = 
					(values["IdBis"] != null) ? (string) EntityUtil.ChangeType(values["IdBis"], typeof(string)) : string.Empty;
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
			dictionary.Add("IdBis", this.IdBis);
			return dictionary;
		}
		
		/// <summary>
		/// Returns the class data in string format.
		/// </summary>
		/// <returns>A string that lists values for class.</returns>
		public override string ToString()
		{
			return String.Format("IdBis: {0}{1}",
				this.IdBis, System.Environment.NewLine);
		}
		#endregion
	}

	#endregion
}
