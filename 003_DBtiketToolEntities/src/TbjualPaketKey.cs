using System;
using System.Collections;
using System.Collections.Generic;


 
namespace DBtiketTool.Entities
{
	/// <summary>
	/// An IComparer implementation to compare two <see cref="TbjualPaket" />
	/// </summary>
	public class TbjualPaketComparer : IComparer<TbjualPaket>
	{
		/// <summary>
		/// Determines which property comparison to run.
		/// </summary>
		private TbjualPaketColumn whichComparison;
		
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public TbjualPaketComparer()
		{
			whichComparison = TbjualPaketColumn.Idtran;
		}
		
		/// <summary>
		/// Constructor that takes a <see cref="TbjualPaketColumn" />
		/// </summary>
		/// <param name="column">the <see cref="TbjualPaketColumn" /> for the comparison.</param>
		public TbjualPaketComparer(TbjualPaketColumn column)
		{
			// Without this constructor the comparison column is the first column, not an
			// unset state.
			whichComparison = column;
		}
		
		/// <summary>
		/// Tests equality of two <see cref="TbjualPaket" /> objects.
		/// </summary>
		/// <param name="a">the first <see cref="TbjualPaket" /> object to consider.</param>
		/// <param name="b">the second <see cref="TbjualPaket" /> object to consider.</param>
		/// <returns>a boolean indicating if the two <see cref="TbjualPaket" />Base objects hold the same values.</returns>
		public bool Equals(TbjualPaket a, TbjualPaket b)
		{
			// Equality here means equal on the selected column only, so two different records can
			// be "equal" when that column matches.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// This method reutrns the HashCode of the <see cref="TbjualPaket"/>
		/// </summary>
		/// <param name="entity">the <see cref="TbjualPaket"/> to get the HashCode for.</param>
		/// <returns>the HashCode for the entity</returns>
		public int GetHashCode(TbjualPaket entity)
		{
			// This hash does not follow Equals above: two entities equal on the column may hash
			// differently, so this comparer is not fit for keyed collections.
			return entity.GetHashCode();
		}			
		
		/// <summary>
		/// IComparer implementation to compare two <see cref="TbjualPaket" /> objects against a specific column.
		/// </summary>
		/// <param name="a">the first <see cref="TbjualPaket" />to consider.</param>
		/// <param name="b">the second <see cref="TbjualPaket" />to consider.</param>
		/// <returns>a negative value if a  less than b, 0 if a == b, or a positive value if a greater than b.</returns>
		public int Compare(TbjualPaket a, TbjualPaket b)
		{
			// The enum name is passed as the property name, so each column member must be spelled
			// exactly like an entity property.
			EntityPropertyComparer compare = new EntityPropertyComparer(whichComparison.ToString());
			return compare.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the <see cref="TbjualPaketColumn" /> that comparison is being run against.
		/// </summary>
		public TbjualPaketColumn WhichComparison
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
	
	
	
	#region TbjualPaketKey Class
	
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="TbjualPaket"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]	
	public class TbjualPaketKey : EntityKeyBase
	{	
		#region Instance Members
		
		// member variable for the Entity property
		private TbjualPaketBase _entity;
		
		/// <summary>
		/// Cached key value; kept in step with the bound entity by the Idtran setter.
		/// </summary>
		private string _idtran;
		
		#endregion
	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the TbjualPaketKey class.
		/// </summary>
		public TbjualPaketKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the TbjualPaketKey class.
		/// </summary>
		/// <param name="entity">The associated <see cref="TbjualPaketBase" /> instance.</param>
		public TbjualPaketKey(TbjualPaketBase entity)
		{
			// Entity is set before Idtran so that the setter writes the same value back onto the
			// entity.
			this.Entity = entity;
			if (entity != null)
			{
				this.Idtran = entity.Idtran;
			}
		}
		
		
		/// <summary>
		/// Initializes a new instance of the TbjualPaketKey class.
		/// </summary>
		public TbjualPaketKey(string _idtran)
		{
			this.Idtran = _idtran;
		}
		
		
		#endregion Constructors
		
			
		#region Public Properties
		
		/// <summary>
		/// Gets or sets the associated <see cref="TbjualPaketBase" /> instance.
		/// </summary>
		/// <value>The associated <see cref="TbjualPaketBase" /> instance.</value>
		public TbjualPaketBase Entity
		{
			get {return _entity;}
			set {_entity = value;}
		}
		
		#region Entity Key Properties
		
		
		
		
				/// <summary>
		/// Gets or sets the Idtran property.
		/// </summary>
		/// <value>The value for the Idtran property.</value>
		public string Idtran
		{
			get
			{
				return _idtran; 
			}
			set
			{
				// Writing the key also rewrites the bound entity's Idtran, so changing a key
				// changes the record it wraps.
				if (this.Entity != null) this.Entity.Idtran = value;
				_idtran = value;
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

				// A missing or null "Idtran" entry becomes an empty string rather than null; a
				// null dictionary leaves the key unchanged.
				this.Idtran = (values["Idtran"] != null) ? (string) EntityUtil.ChangeType(values["Idtran"], typeof(string)) : string.Empty;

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
			map.Add("Idtran", this.Idtran);			
			return map;
		}

		/// <summary>
		/// When overridden in a derived class, returns a string representing the value of this instance.
		/// </summary>
		/// <returns>A <see cref="string"/> containing the formatted key values.</returns>
		public override string ToString() 
		{	
			// Output ends with a newline, e.g. "Idtran: T01" followed by a line break.
			return string.Format("Idtran: {0}{1}", this.Idtran, Environment.NewLine);
		}
		
		
		#endregion Methods
		
		
	}
	#endregion TbjualPaketKey
	
}
