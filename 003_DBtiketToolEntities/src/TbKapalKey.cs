using System;
using System.Collections;
using System.Collections.Generic;


 
namespace DBtiketTool.Entities
{
	#region Event Args
	/// <summary>
	/// Details about what TbKapalBase column is being changed. 
	/// </summary>
		
	public  class TbKapalEventArgs  : EventArgs
	{
		/// <summary>
		/// Means of accessing the column being changed
		/// </summary>		
		private TbKapalColumn column;
		
		/// <summary>
		/// The value of the changed property.
		/// </summary>
		private object value;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public TbKapalEventArgs(TbKapalColumn column)
		{
			// Value stays null with this overload, so handlers cannot tell "no value given" from a
			// change to null.
			this.column = column;
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public TbKapalEventArgs(TbKapalColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the <see cref="TbKapalColumn"/> for the changed column.
		/// </summary>		
		public TbKapalColumn Column
		{
			get { return column; }
		}
		
		/// <summary>
		/// Gets the value of the changed property
		/// </summary>		
		public object Value
		{
			get { return value; }
		}
	} 
	#endregion Event Args
	
	/// <summary>
	/// An IComparer implementation to compare two <see cref="TbKapal" />
	/// </summary>
	public class TbKapalComparer : IComparer<TbKapal>
	{
		/// <summary>
		/// Determines which property comparison to run.
		/// </summary>
		private TbKapalColumn whichComparison;
		
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public TbKapalComparer()
		{
			whichComparison = TbKapalColumn.IdKapal;
		}
		
		/// <summary>
		/// Constructor that takes a <see cref="TbKapalColumn" />
		/// </summary>
		/// <param name="column">the <see cref="TbKapalColumn" /> for the comparison.</param>
		public TbKapalComparer(TbKapalColumn column)
		{
			// Without this constructor the comparison column is the first column, not an
			// unset state.
			whichComparison = column;
		}
		
		/// <summary>
		/// Tests equality of two <see cref="TbKapal" /> objects.
		/// </summary>
		/// <param name="a">the first <see cref="TbKapal" /> object to consider.</param>
		/// <param name="b">the second <see cref="TbKapal" /> object to consider.</param>
		/// <returns>a boolean indicating if the two <see cref="TbKapal" />Base objects hold the same values.</returns>
		public bool Equals(TbKapal a, TbKapal b)
		{
			// Equality here means equal on the selected column only, so two different records can
			// be "equal" when that column matches.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// This method reutrns the HashCode of the <see cref="TbKapal"/>
		/// </summary>
		/// <param name="entity">the <see cref="TbKapal"/> to get the HashCode for.</param>
		/// <returns>the HashCode for the entity</returns>
		public int GetHashCode(TbKapal entity)
		{
			// This hash does not follow Equals above: two entities equal on the column may hash
			// differently, so this comparer is not fit for keyed collections.
			return entity.GetHashCode();
		}			
		
		/// <summary>
		/// IComparer implementation to compare two <see cref="TbKapal" /> objects against a specific column.
		/// </summary>
		/// <param name="a">the first <see cref="TbKapal" />to consider.</param>
		/// <param name="b">the second <see cref="TbKapal" />to consider.</param>
		/// <returns>a negative value if a  less than b, 0 if a == b, or a positive value if a greater than b.</returns>
		public int Compare(TbKapal a, TbKapal b)
		{
			// The enum name is passed as the property name, so each column member must be spelled
			// exactly like an entity property.
			EntityPropertyComparer compare = new EntityPropertyComparer(whichComparison.ToString());
			return compare.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the <see cref="TbKapalColumn" /> that comparison is being run against.
		/// </summary>
		public TbKapalColumn WhichComparison
		{
			get
			{
				return whichComparison;
			}
			set
			{
				whichComparison = value;
			}
		}
		
	}
	
	
	
	#region TbKapalKey Class
	
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="TbKapal"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]	
	public class TbKapalKey : EntityKeyBase
	{	
		#region Instance Members
		
		// member variable for the Entity property
		private TbKapalBase _entity;
		
		/// <summary>
		/// Cached key value; kept in step with the bound entity by the IdKapal setter.
		/// </summary>
		private string _idKapal;
		
		#endregion
	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the TbKapalKey class.
		/// </summary>
		public TbKapalKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the TbKapalKey class.
		/// </summary>
		/// <param name="entity">The associated <see cref="TbKapalBase" /> instance.</param>
		public TbKapalKey(TbKapalBase entity)
		{
			// Entity is set before IdKapal so that the setter writes the same value back onto the
			// entity.
			this.Entity = entity;
			if (entity != null)
			{
				this.IdKapal = entity.IdKapal;
			}
		}
		
		
		/// <summary>
		/// Initializes a new instance of the TbKapalKey class.
		/// </summary>
		public TbKapalKey(string _idKapal)
		{
			this.IdKapal = _idKapal;
		}
		
		
		#endregion Constructors
		
			
		#region Public Properties
		
		/// <summary>
		/// Gets or sets the associated <see cref="TbKapalBase" /> instance.
		/// </summary>
		/// <value>The associated <see cref="TbKapalBase" /> instance.</value>
		public TbKapalBase Entity
		{
			get {return _entity;}
			set {_entity = value;}
		}
		
		#region Entity Key Properties
		
		
		
		
				/// <summary>
		/// Gets or sets the IdKapal property.
		/// </summary>
		/// <value>The value for the IdKapal property.</value>
		public string IdKapal
		{
			get
			{
				return _idKapal; 
			}
			set
			{
				// Writing the key also rewrites the bound entity's IdKapal, so changing a key
				// changes the record it wraps.
				if (this.Entity != null) this.Entity.IdKapal = value;
				_idKapal = value;
			}
		}
		
		#endregion Entity Key Properties		
		#endregion Public Properties		
		
	
		#region Methods

		
		/// <summary>
		/// Loads the key properties from an <see cref="IDictionary" /> object
		/// </summary>
		/// <param name="values">The <see cref="IDictionary" /> that contains the information</param>
		public override void Load(IDictionary values)
		{
			if (values != null)

			{

				// A missing or null "IdKapal" entry becomes an empty string rather than null; a
				// null dictionary leaves the key unchanged.
				this.IdKapal = (values["IdKapal"] != null) ? (string) EntityUtil.ChangeType(values["IdKapal"], typeof(string)) : string.Empty;

			}
		}

		/// <summary>
		/// Converts a Key object to an <see cref="IDictionary" /> object.
		/// </summary>
		/// <returns>A collection of paired column names and values that can be used in a web or windows form.</returns>
		public override IDictionary ToDictionary()
		{
			// Use dictionary for this instead of list. The add is a lot faster.
			IDictionary map = new Hashtable();
			
			// The dictionary key must match the name Load reads, so a key survives a ToDictionary
			// then Load round trip.
			map.Add("IdKapal", this.IdKapal);			
			return map;
		}

		/// <summary>
		/// When overridden in a derived class, returns a string representing the value of this instance.
		/// </summary>
		/// <returns>A <see cref="string"/> containing the formatted key values.</returns>
		public override string ToString() 
		{	
			// Output ends with a newline, e.g. "IdKapal: K01" followed by a line break.
			return string.Format("IdKapal: {0}{1}", this.IdKapal, Environment.NewLine);
		}
		
		
		#endregion Methods
		
		
	}
	#endregion TbKapalKey
	
}
