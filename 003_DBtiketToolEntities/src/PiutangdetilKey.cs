using System;
using System.Collections;

namespace DBtiketTool.Entities
{	
	///<summary>
	/// Represent the class that handles the Piutangdetil event arguments.	
	///</summary>
	public class PiutangdetilEventArgs : EventArgs
	{
		private PiutangdetilColumn column;
		private object value;
		
		///<summary>
		/// Initializes an instance for Piutangdetil Column.
		///</summary>
		public PiutangdetilEventArgs(PiutangdetilColumn column)
		{
            this.column = column;
		}
		///<summary>
		/// Initializes an instance for Piutangdetil Column.
		///</summary>
		///<param name="value">The value to be changed.</param>
	    public PiutangdetilEventArgs(PiutangdetilColumn column, object value)
		{
            this.column = column;
            this.value = value;
		}
		///<summary>
		/// Gets the Piutangdetil Column used in the event arguments.
		///</summary>
		public PiutangdetilColumn Column
		{
			get {return column;}
		}
		///<summary>
		/// Gets the Piutangdetil column new value
		///</summary>
		public object Value
		{
			get{ return value; }
		}
	}
	#region PiutangdetilComparer
	
	///<summary>
	/// IComparer class used for sorting collections of type Piutangdetil.
    /// </summary>
    public class PiutangdetilComparer :
		System.Collections.Generic.IComparer<Piutangdetil>
	{		
		private PiutangdetilColumn whichComparison;
				
        ///<summary>
        /// Constructor of Piutangdetil.
        ///</summary>
		public PiutangdetilComparer()
		{		
			this.whichComparison = PiutangdetilColumn.IdDetil;
		}
		
		///<summary>
        /// Constructor of Piutangdetil.
        ///</summary>
		public PiutangdetilComparer(PiutangdetilColumn column)
		{
			this.whichComparison = column;
		}
		
		///<summary>
        /// Compares two Piutangdetil objects with the specified Equals method.
        ///</summary>
		public bool Equals(Piutangdetil a, Piutangdetil b)
		{
			// Equality here means "sorts the same on the chosen column", so two records that
			// differ elsewhere still count as equal.
			return (this.Compare(a, b) == 0);
		}
		///<summary>
        /// Compares two Piutangdetil objects with the specified GetHashCode method.
        ///</summary>
		public int GetHashCode(Piutangdetil entity)
		{
			// Hashing uses the entity's own GetHashCode and ignores WhichComparison, so it need
			// not agree with Equals above.
			return entity.GetHashCode();
		}
		/// <summary>
        /// Compares two Piutangdetil objects using a case insensitive comparer.
        /// </summary>
		public int Compare(Piutangdetil a, Piutangdetil b)
		{
            // A new EntityPropertyComparer is built on every call, so changing WhichComparison
            // takes effect on the next comparison. The column is passed by its enum name, which
            // must match a property name on Piutangdetil.
            EntityPropertyComparer entityComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return entityComparer.Compare(a, b);	
		}
				
		#region PiutangdetilColumn Enum
		/// <summary>
		/// Gets or sets the specified column to be used in IComparer.
		/// </summary>
		public PiutangdetilColumn WhichComparison
		{
			get{return this.whichComparison;}
			set{this.whichComparison = value;}
		}	
		
		#endregion PiutangdetilColumn Enum		
	}
	#endregion PiutangdetilComparer	
	
	#region PiutangdetilKey
	
	/// <summary>
	///		Wraps the unique identifier values for the <see cref="Piutangdetil"/> object.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class PiutangdetilKey : EntityKeyBase
	{
		#region Variable Declarations
		private PiutangdetilBase _entity = null;
		private string _idDetil;
		#endregion Variable Declarations
		
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="PiutangdetilKey"/> class.
		///</summary>
		public PiutangdetilKey()
		{}	
		
		///<summary>
		/// Initializes a new instance of the <see cref="PiutangdetilKey"/> class.
		///</summary>
		///<param name="entity">An instance of <see cref="Piutangdetil"/> that is the parent of this key.</param>
		public PiutangdetilKey(PiutangdetilBase entity)
		{
			// Entity is set before IdDetil so that the IdDetil setter writes the value back into
			// the entity. Writing back its own value leaves the entity unchanged.
			Entity = entity;
			if ( entity != null ) {
				this.IdDetil = entity.IdDetil;
			}
		}

		///<summary>
		/// Initializes a new instance of the <see cref="PiutangdetilKey"/> class.
		///</summary>
		///<param name="_idDetil">A unique value used to identify this particular entity.</param>
		public PiutangdetilKey(System.String _idDetil)
		{	
			this.IdDetil = _idDetil;		
		}

		#endregion Constructors
		
		#region Public Properties
		public PiutangdetilBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// Setting the key also sets IdDetil on the attached entity, so the key and its entity stay
		/// in step.
		/// </summary>
		public System.String IdDetil
		{
			get
			{
				return _idDetil;
			}
	
			set
			{
				if ( Entity != null )
				{
					Entity.IdDetil = value;
				}
				
				_idDetil = value;
			}
		}
		#endregion Public Properties
		#region Misc
		///<summary>
		/// Reads values from a <see cref="IDictionary"/> object.
		///</summary>
		///<param name="values">A <see cref="System.Collections.IDictionary"/> object used to load data from a Table.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			// A null dictionary leaves the key and any attached entity untouched.
			if (values == null) return;
			
			// A missing or null "IdDetil" entry loads as an empty string, not null. Through the
			// setter, this also reaches an attached entity.
			this.IdDetil = values["IdDetil"] != null ? (string)EntityUtil.ChangeType(values["IdDetil"], typeof(string)) : string.Empty;
			
		}
		
		///<summary>
		/// Converts the properties values of this instance to a <see cref="IDictionary"/> object.
		///</summary>
		///<returns>A <see cref="System.Collections.Hashtable"/> object where keys are equivalent to column names and values are the values for each column in the row.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary values = new System.Collections.Hashtable();
			// The dictionary key "IdDetil" must match the name Load reads.
			values.Add("IdDetil", this.IdDetil);
			return values;
		}

		/// <summary>
		///	Converts the properties values of this instance to a friendly string format. For example, Property1: 12 | Property2: 'Hello' | Property3: '2007-01-14'
		/// </summary>
		/// <returns>A string that contains the Column name and property value of this instance. e.g. Property1: 12 | Property2: 'Hello' | Property3: '2007-01-14'</returns>
		public override string ToString()
		{
			// Example: IdDetil "A1" gives "IdDetil: A1" followed by a newline.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture
				, "IdDetil: {0}{1}"
					, this.IdDetil
				, System.Environment.NewLine);
		}
		#endregion Misc
	}	
	#endregion PiutangdetilKey
}
