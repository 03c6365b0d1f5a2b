using System;
using System.Collections;
using System.Collections.Generic;


 
namespace DBtiketTool.Entities
{
	#region Event Args
	/// <summary>
	/// Details about what TbJualTiketPesawatDetilBase column is being changed. 
	/// </summary>
		
	public  class TbJualTiketPesawatDetilEventArgs  : EventArgs
	{
		/// <summary>
		/// Means of accessing the column being changed
		/// </summary>		
		private TbJualTiketPesawatDetilColumn column;
		
		/// <summary>
		/// The value of the changed property.
		/// </summary>
		private object value;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public TbJualTiketPesawatDetilEventArgs(TbJualTiketPesawatDetilColumn column)
		{
			// Value stays null with this overload, so handlers cannot tell "no value given" from a
			// change to null.
			this.column = column;
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public TbJualTiketPesawatDetilEventArgs(TbJualTiketPesawatDetilColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the <see cref="TbJualTiketPesawatDetilColumn"/> for the changed column.
		/// </summary>		
		public TbJualTiketPesawatDetilColumn Column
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
	/// An IComparer implementation to compare two <see cref="TbJualTiketPesawatDetil" />
	/// </summary>
	public class TbJualTiketPesawatDetilComparer : IComparer<TbJualTiketPesawatDetil>
	{
		/// <summary>
		/// Determines which property comparison to run.
		/// </summary>
		private TbJualTiketPesawatDetilColumn whichComparison;
		
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public TbJualTiketPesawatDetilComparer()
		{
			whichComparison = TbJualTiketPesawatDetilColumn.IdDetil;
		}
		
		/// <summary>
		/// Constructor that takes a <see cref="TbJualTiketPesawatDetilColumn" />
		/// </summary>
		/// <param name="column">the <see cref="TbJualTiketPesawatDetilColumn" /> for the comparison.</param>
		public TbJualTiketPesawatDetilComparer(TbJualTiketPesawatDetilColumn column)
		{
			// Without this constructor the comparison column is the first column, not an
			// unset state.
			whichComparison = column;
		}
		
		/// <summary>
		/// Tests equality of two <see cref="TbJualTiketPesawatDetil" /> objects.
		/// </summary>
		/// <param name="a">the first <see cref="TbJualTiketPesawatDetil" /> object to consider.</param>
		/// <param name="b">the second <see cref="TbJualTiketPesawatDetil" /> object to consider.</param>
		/// <returns>a boolean indicating if the two <see cref="TbJualTiketPesawatDetil" />Base objects hold the same values.</returns>
		public bool Equals(TbJualTiketPesawatDetil a, TbJualTiketPesawatDetil b)
		{
			// Equality here means equal on the selected column only, so two different detail rows
			// can be "equal" when that column matches.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// This method reutrns the HashCode of the <see cref="TbJualTiketPesawatDetil"/>
		/// </summary>
		/// <param name="entity">the <see cref="TbJualTiketPesawatDetil"/> to get the HashCode for.</param>
		/// <returns>the HashCode for the entity</returns>
		public int GetHashCode(TbJualTiketPesawatDetil entity)
		{
			// This hash does not follow Equals above: two entities equal on the column may hash
			// differently, so this comparer is not fit for keyed collections.
			return entity.GetHashCode();
		}			
		
		/// <summary>
		/// IComparer implementation to compare two <see cref="TbJualTiketPesawatDetil" /> objects against a specific column.
		/// </summary>
		/// <param name="a">the first <see cref="TbJualTiketPesawatDetil" />to consider.</param>
		/// <param name="b">the second <see cref="TbJualTiketPesawatDetil" />to consider.</param>
		/// <returns>a negative value if a  less than b, 0 if a == b, or a positive value if a greater than b.</returns>
		public int Compare(TbJualTiketPesawatDetil a, TbJualTiketPesawatDetil b)
		{
			// The enum name is passed as the property name, so each column member must be spelled
			// exactly like an entity property. A new comparer is built on every call, so sorting
			// large lists creates one per comparison.
			EntityPropertyComparer compare = new EntityPropertyComparer(whichComparison.ToString());
			return compare.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the <see cref="TbJualTiketPesawatDetilColumn" /> that comparison is being run against.
		/// </summary>
		public TbJualTiketPesawatDetilColumn WhichComparison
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
	
	
	
	#region TbJualTiketPesawatDetilKey Class
	
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="TbJualTiketPesawatDetil"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]	
	public class TbJualTiketPesawatDetilKey : EntityKeyBase
	{	
		#region Instance Members
		
		// member variable for the Entity property
		private TbJualTiketPesawatDetilBase _entity;
		
		/// <summary>
		/// Cached key value; kept in step with the bound entity by the IdDetil setter.
		/// </summary>
		private string _idDetil;
		
		#endregion
	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the TbJualTiketPesawatDetilKey class.
		/// </summary>
		public TbJualTiketPesawatDetilKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the TbJualTiketPesawatDetilKey class.
		/// </summary>
		/// <param name="entity">The associated <see cref="TbJualTiketPesawatDetilBase" /> instance.</param>
		public TbJualTiketPesawatDetilKey(TbJualTiketPesawatDetilBase entity)
		{
			// Entity is set before IdDetil so that the setter writes the same value back onto the
			// entity.
			this.Entity = entity;
			if (entity != null)
			{
				this.IdDetil = entity.IdDetil;
			}
		}
		
		
		/// <summary>
		/// Initializes a new instance of the TbJualTiketPesawatDetilKey class.
		/// </summary>
		public TbJualTiketPesawatDetilKey(string _idDetil)
		{
			this.IdDetil = _idDetil;
		}
		
		
		#endregion Constructors
		
			
		#region Public Properties
		
		/// <summary>
		/// Gets or sets the associated <see cref="TbJualTiketPesawatDetilBase" /> instance.
		/// </summary>
		/// <value>The associated <see cref="TbJualTiketPesawatDetilBase" /> instance.</value>
		public TbJualTiketPesawatDetilBase Entity
		{
			get {return _entity;}
			set {_entity = value;}
		}
		
		#region Entity Key Properties
		
		
		
		
				/// <summary>
		/// Gets or sets the IdDetil property.
		/// </summary>
		/// <value>The value for the IdDetil property.</value>
		public string IdDetil
		{
			get
			{
				return _idDetil; 
			}
			set
			{
				// Writing the key also rewrites the bound entity's IdDetil, so changing a key
				// changes the detail row it wraps.
				if (this.Entity != null) this.Entity.IdDetil = value;
				_idDetil = value;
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

				// A missing or null "IdDetil" entry becomes an empty string rather than null; a
				// null dictionary leaves the key unchanged.
				this.IdDetil = (values["IdDetil"] != null) ? (string) EntityUtil.ChangeType(values["IdDetil"], typeof(string)) : string.Empty;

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
			map.Add("IdDetil", this.IdDetil);			
			return map;
		}

		/// <summary>
		/// When overridden in a derived class, returns a string representing the value of this instance.
		/// </summary>
		/// <returns>A <see cref="string"/> containing the formatted key values.</returns>
		public override string ToString() 
		{	
			// Output ends with a newline, e.g. "IdDetil: D01" followed by a line break.
			return string.Format("IdDetil: {0}{1}", this.IdDetil, Environment.NewLine);
		}
		
		
		#endregion Methods
		
		
	}
	#endregion TbJualTiketPesawatDetilKey
	
}
