using System;
using System.Collections;
using System.Collections.Generic;

namespace DBtiketTool.Entities
{
	#region TbAkPostLabaRugiEventArgs class
	/// <summary>
	/// Provides data for the TbAkPostLabaRugi events.
	/// </summary>
	public class TbAkPostLabaRugiEventArgs : EventArgs
	{
		private TbAkPostLabaRugiColumn column;
		private Object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPostLabaRugiEventArgs"/> class.
		/// </summary>
		/// <param name="column"></param>
		public TbAkPostLabaRugiEventArgs(TbAkPostLabaRugiColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPostLabaRugiEventArgs"/> class.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public TbAkPostLabaRugiEventArgs(TbAkPostLabaRugiColumn column, Object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value>The column.</value>
		public TbAkPostLabaRugiColumn Column
		{
			get
			{
				return column;
			}
		}

        ///<summary>
        /// Gets the value.
        ///</summary>
		public Object Value
		{
    		get
    		{
				return this.value;
			}
		}
	}
	#endregion

	#region PropertyComparer
	/// <summary>
	/// IComparer for property level sorting.
	/// </summary>
	public class TbAkPostLabaRugiComparer : System.Collections.Generic.IComparer<TbAkPostLabaRugi>
	{
	 	private TbAkPostLabaRugiColumn whichComparison;

	 	///<summary>
	 	/// Default constructor.
	 	///</summary>
		public TbAkPostLabaRugiComparer()
		{
			this.whichComparison = TbAkPostLabaRugiColumn.NoAkun;
		}

		///<summary>
		/// Parameter constructor.
		///</summary>
		public TbAkPostLabaRugiComparer(TbAkPostLabaRugiColumn column)
		{
			this.whichComparison = column;
		}

		///<summary>
		/// Determines if the two objects are equal.
		///</summary>
		public bool Equals(TbAkPostLabaRugi a, TbAkPostLabaRugi b)
		{
			// Equality means the chosen column compares equal, so two different rows can be equal
			// here.
			return this.Compare(a, b) == 0;
		}

		///<summary>
		/// Gets the hashcode.
		///</summary>
		public int GetHashCode(TbAkPostLabaRugi entity)
		{
			// The hash uses the entity's own hash, not the compared column, so it need not agree
			// with Equals.
			return entity.GetHashCode();
		}
        
        ///<summary>
        /// Compares two TbAkPostLabaRugi objects.
        ///</summary>
		public int Compare(TbAkPostLabaRugi a, TbAkPostLabaRugi b)
		{				
			// A new property comparer is built on every call, keyed by the enum member name; a
			// default-constructed comparer uses the first column.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a,b);
		}

		///<summary>
		/// Gets or sets the comparison property.
		///</summary>
		public TbAkPostLabaRugiColumn WhichComparison
		{
			get
			{ 
				return this.whichComparison;
			}
			set
			{ 
				this.whichComparison = value;
			}
		}
	}
	#endregion

	#region TbAkPostLabaRugiKey class
	/// <summary>
	///	This is an object representation of the 'tb_ak_post_laba_rugi_key1' index, which is a unique key.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]	
	public class TbAkPostLabaRugiKey : EntityKeyBase
	{
		#region Pop Properties
		/// <summary>
		/// Back reference to the owning entity; null for keys built from a bare account number or
		/// by the empty constructor.
		/// </summary>
		private TbAkPostLabaRugiBase _entity;
		
		///<summary>
		/// The pop entity.
		///</summary>
		public TbAkPostLabaRugiBase Entity
		{
			get
			{
				return _entity;
			}
			set
			{
				_entity = value;
			}
		}
		#endregion
		
		#region NoAkun
		private System.String _noAkun;
		
		/// <value>The NoAkun property represents the value of the 'NoAkun' column.</value>
		public System.String NoAkun
		{
			get { return _noAkun; }
			set
			{
				// Writes through to the entity, whose setter writes back into this key; the loop
				// stops because the entity sees its key's Entity set only when the key was built
				// from that entity.
				if (Entity != null) Entity.NoAkun = value;
				_noAkun = value;
			}
		}
		#endregion

		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPostLabaRugiKey"/> class.
		/// </summary>
		public TbAkPostLabaRugiKey(){}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPostLabaRugiKey"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public TbAkPostLabaRugiKey(TbAkPostLabaRugiBase entity)
		{
			// Entity is set before NoAkun so the copy below also reaches the entity, which
			// rewrites the same value.
			Entity = entity;
			if(entity != null)
			{
					NoAkun = entity.NoAkun;
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPostLabaRugiKey"/> class.
		/// </summary>
		/// <param name="_noAkun">The _no akun.</param>
		public TbAkPostLabaRugiKey(System.String _noAkun)
		{
				this.NoAkun = _noAkun;
		}
		#endregion

		#region IEntityKey Members
		/// <summary>
		/// Loads a collection with values from the internal represenation of this key.
		/// </summary>		
		/// <param name="values">A collection to load.</param>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
					// A missing or null NoAkun entry becomes an empty string, not null; a null
					// dictionary leaves the key unchanged.
					NoAkun = (values["NoAkun"] != null) ? (System.String)EntityUtil.ChangeType(values["NoAkun"], typeof(System.String)) : string.Empty;
			}
		}
					
		/// <summary>
		/// Creates and returns a new IDictionary object which is loaded with values from this key.
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary()
		{
			IDictionary _values = new Hashtable();
				// The dictionary key name must match the one read in Load so a key round-trips
				// through a dictionary.
				_values.Add("NoAkun", NoAkun);
			return _values;
		}
		#endregion
			
		#region Misc

		/// <summary>
		/// Generates a string representation of this instance.
		/// </summary>
		/// <returns>A string consisting of the combined property values.</returns>
		public override string ToString()
		{
			// Output always ends with a newline, for example "NoAkun: 1101" followed by a line
			// break.
			return String.Format("NoAkun: {0}{1}", this.NoAkun, System.Environment.NewLine);
		}
		#endregion
	}
	#endregion
}
