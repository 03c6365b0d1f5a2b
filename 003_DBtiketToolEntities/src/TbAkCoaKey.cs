using System;
using System.Collections;
using System.Collections.Generic;

namespace DBtiketTool.Entities
{
	#region TbAkCoaEventArgs class
	/// <summary>
	/// Provides data for the TbAkCoa events.
	/// </summary>
	public class TbAkCoaEventArgs : EventArgs
	{
		private TbAkCoaColumn column;
		private Object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkCoaEventArgs"/> class.
		/// </summary>
		/// <param name="column"></param>
		public TbAkCoaEventArgs(TbAkCoaColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkCoaEventArgs"/> class.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public TbAkCoaEventArgs(TbAkCoaColumn column, Object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value>The column.</value>
		public TbAkCoaColumn Column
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
	public class TbAkCoaComparer : System.Collections.Generic.IComparer<TbAkCoa>
	{
	 	private TbAkCoaColumn whichComparison;

	 	///<summary>
	 	/// Default constructor.
	 	///</summary>
		public TbAkCoaComparer()
		{
			this.whichComparison = TbAkCoaColumn.NoAkun;
		}

		///<summary>
		/// Parameter constructor.
		///</summary>
		public TbAkCoaComparer(TbAkCoaColumn column)
		{
			this.whichComparison = column;
		}

		///<summary>
		/// Determines if the two objects are equal.
		///</summary>
		public bool Equals(TbAkCoa a, TbAkCoa b)
		{
			// True when only the selected column matches, not when whole rows are equal.
			return this.Compare(a, b) == 0;
		}

		///<summary>
		/// Gets the hashcode.
		///</summary>
		public int GetHashCode(TbAkCoa entity)
		{
			// Uses the entity's own hash, which may differ for entities this comparer calls equal.
			return entity.GetHashCode();
		}
        
        ///<summary>
        /// Compares two TbAkCoa objects.
        ///</summary>
		public int Compare(TbAkCoa a, TbAkCoa b)
		{				
			// The column enum name is passed as the property name to compare; the comparer is
			// recreated for every comparison.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a,b);
		}

		///<summary>
		/// Gets or sets the comparison property.
		///</summary>
		public TbAkCoaColumn WhichComparison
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

	#region TbAkCoaKey class
	/// <summary>
	///	This is an object representation of the 'tb_ak_coa_key1' index, which is a unique key.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]	
	public class TbAkCoaKey : EntityKeyBase
	{
		#region Pop Properties
		private TbAkCoaBase _entity;
		
		///<summary>
		/// The pop entity.
		///</summary>
		public TbAkCoaBase Entity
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
				// Mirrors the account number into the linked entity; the entity's setter then
				// writes the same value back here.
				if (Entity != null) Entity.NoAkun = value;
				_noAkun = value;
			}
		}
		#endregion

		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkCoaKey"/> class.
		/// </summary>
		public TbAkCoaKey(){}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkCoaKey"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public TbAkCoaKey(TbAkCoaBase entity)
		{
			// Assigned before copying NoAkun so the setter's write-through targets this entity.
			Entity = entity;
			if(entity != null)
			{
					NoAkun = entity.NoAkun;
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkCoaKey"/> class.
		/// </summary>
		/// <param name="_noAkun">The _no akun.</param>
		public TbAkCoaKey(System.String _noAkun)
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
					// A null or absent NoAkun entry loads as an empty string; a null dictionary
					// changes nothing.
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
				// Uses the same "NoAkun" name that Load reads, keeping ToDictionary and Load
				// symmetric.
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
			return String.Format("NoAkun: {0}{1}", this.NoAkun, System.Environment.NewLine);
		}
		#endregion
	}
	#endregion
}
