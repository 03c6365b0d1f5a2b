#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;
#endregion

namespace DBtiketTool.Entities
{	
	#region TbLabaRugiEventArgs
	///<summary>
	/// An <see cref="System.EventArgs"/> class that provides data for the <see cref="TbLabaRugi"/> entity definition events.
	///</summary>
	public class TbLabaRugiEventArgs : System.EventArgs
    {
       	private TbLabaRugiColumn column;
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbLabaRugiEventArgs"/> class.
		/// </summary>
		/// <param name="column">The <see cref="TbLabaRugiColumn"/> which are the value is changed.</param>
		public TbLabaRugiEventArgs(TbLabaRugiColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbLabaRugiEventArgs"/> class.
		/// </summary>
		/// <param name="column">The <see cref="TbLabaRugiColumn"/> which are the value is changed.</param>
		/// <param name="value">The value to be set.</param>
		public TbLabaRugiEventArgs(TbLabaRugiColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the <see cref="TbLabaRugiColumn"/> which are the value is changed.
		/// </summary>
		/// <value>Column.</value>
		public TbLabaRugiColumn Column
		{
			get{ return this.column; }
		}
		
		/// <summary>
		/// Gets the value of <see cref="TbLabaRugiColumn"/> which are the value is changed.
		/// </summary>
		/// <value>Value.</value>
		public object Value
		{
			get{ return this.value; }
		}
	} //End of class TbLabaRugiEventArgs
	#endregion TbLabaRugiEventArgs
	
	#region TbLabaRugiComparer
	///<summary>
	/// An <see cref="IComparer&lt;TbLabaRugi&gt;"/> class that provides for the <see cref="TbLabaRugi"/> entity sorting.
	///</summary>
	public class TbLabaRugiComparer : System.Collections.Generic.IComparer<TbLabaRugi>
	{
		#region Class Members
		/// <summary>
		/// Set to the first column when the parameterless constructor is used.
		/// </summary>
		private TbLabaRugiColumn whichComparison;
		#endregion Class Members

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbLabaRugiComparer"/> class.
		/// </summary>
		public TbLabaRugiComparer()
		{
			this.whichComparison = TbLabaRugiColumn.EntryNum;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbLabaRugiComparer"/> class.
		/// </summary>
		/// <param name="column">The <see cref="TbLabaRugiColumn"/> to sort.</param>
		public TbLabaRugiComparer(TbLabaRugiColumn column)
		{
			this.whichComparison = column;
		}
		#endregion Constructors

		#region IComparer<TbLabaRugi> Members
		///<summary>
		/// Check class are equals with other
		/// </summary>
		/// <param name="a">Object source.</param>
        /// <param name="b">Object destination.</param>
		public bool Equals(TbLabaRugi a, TbLabaRugi b)
		{
			// Equality here means equal sort position on one column only, so two different records
			// with the same value in that column count as equal.
			return this.Compare(a, b) == 0; 
		}
		
		///<summary>
		/// Get the Hash Code.
		/// </summary>
		public int GetHashCode(TbLabaRugi entity)
		{
			// Hashing uses the whole entity while Equals uses one column, so this pair does not
			// fit together as a key comparer for hashed collections.
			return entity.GetHashCode(); 
		}
		
		/// <summary>
        /// Compares two _entities with the defined <see cref="TbLabaRugiColumn"/> for sorting.
        /// </summary>
        /// <param name="a">_entity source.</param>
        /// <param name="b">_entity destination.</param>
        /// <returns>Result comparation.</returns>
        public int Compare(TbLabaRugi a, TbLabaRugi b)
        {
            // The column name is used as a property name, so each enum member must match a public
            // property of the entity; the comparer is rebuilt on every call.
            EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
            return epc.Compare(a, b);
        }
        #endregion IComparer<TbLabaRugi> Members
        
		#region Properties

		/// <summary>
        /// Gets or sets the property value to sort.
        /// </summary>
        /// <value>Which comparison.</value>
        public TbLabaRugiColumn WhichComparison
		{
			get{ return whichComparison; }
			set{ whichComparison = value; }
		}
	
		#endregion Properties
	} //End of class TbLabaRugiComparer
	#endregion TbLabaRugiComparer
	
	#region TbLabaRugiKey
	///<summary>
	/// Wraps the unique identifier values for the <see cref="TbLabaRugi"/> entity.
	///</summary>
	///<remarks>
	/// Use a TbLabaRugiKey instance to pass around and uniquely reference an existing or potentially existing <see cref="TbLabaRugi"/> entity.
	///</remarks>
	///<seealso cref="TbLabaRugi"/>
	[Serializable]
	[CLSCompliant(true)]
	public class TbLabaRugiKey: EntityKeyBase
	{
		#region Private Members

        private TbLabaRugiBase _entity;

		private System.Int32 _entryNum;
		private System.String _noAkun;
		#endregion

		#region Constructors
		///<summary>
		///Initializes a new instance of the <see cref="TbLabaRugiKey"/> class.
		///</summary>
		public TbLabaRugiKey()
		{}
		
		///<summary>
		///Initializes a new instance of the <see cref="TbLabaRugiKey"/> class.
		///</summary>
		public TbLabaRugiKey(TbLabaRugiBase entity)
		{
			// The entity is attached before the values are copied, so the property setters below
			// write the same values straight back into the entity.
			this.Entity = entity;
            if (entity != null)
            {
			    this.EntryNum = entity.EntryNum;
                    this.NoAkun = entity.NoAkun;
            }
		}
		///<summary>
		///Initializes a new instance of the <see cref="TbLabaRugiKey"/> class.
		///</summary>
		public TbLabaRugiKey(int _entryNum, string _noAkun)
		{
			// This constructor writes the fields directly, so no entity is attached and nothing is
			// pushed anywhere.
			this._entryNum = _entryNum;
			this._noAkun = _noAkun;
		}
		#endregion
		
		#region Properties

        /// <summary>
        /// Gets or sets the current <see cref="TbLabaRugi"/> entity.
        /// </summary>
		public TbLabaRugiBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}
			
		///<summary>
		///Entry Num: 
		///</summary> 
		public System.Int32 EntryNum
		{
			get{ return _entryNum; }
			set
			{
			    // When the key is bound to an entity, changing the key changes the entity's own
			    // field too, which keeps the two in step.
			    if(this.Entity != null)
			        this.Entity.EntryNum = value;
				_entryNum = value;
			}
		}
		
		///<summary>
		///No Akun: 
		///</summary> 
		public System.String NoAkun
		{
			get{ return _noAkun; }
			set
			{
			    if(this.Entity != null)
			        this.Entity.NoAkun = value;
				_noAkun = value;
			}
		}
		#endregion Properties
		
        #region Load Method
        /// <summary>
        /// Loads the values from supplied <see cref="IDictionary"/> parameter into the properties of this instance. Used internally.
        /// </summary>
        /// <param name="values">Values from a <see cref="IDataReader"/> or <see cref="DataRow"/>.</param>
        public override void Load(IDictionary values)
        {
            if (values == null)
                return;
            // A missing EntryNum loads as 0 and a missing NoAkun as an empty string, not null.
            this.EntryNum = values["EntryNum"] != null ? (System.Int32)EntityUtil.ChangeType(values["EntryNum"], typeof(System.Int32)) : 0;
            this.NoAkun = values["NoAkun"] != null ? (System.String)EntityUtil.ChangeType(values["NoAkun"], typeof(System.String)) : string.Empty;
        }
        #endregion Load Method

        #region To Dictionary Method
        /// <summary>
        /// Create a new <see cref="IDictionary"/> instance and populate it with values from this instance.
        /// </summary>
        /// <returns>A <see cref="System.Collections.Hashtable"/> instance.</returns>
        public override IDictionary ToDictionary()
        {
            IDictionary values = new Hashtable();
            values.Add("EntryNum", this.EntryNum);
            values.Add("NoAkun", this.NoAkun);
            return values;
        }
        #endregion To Dictionary Method
        
        #region To String Method
		/// <summary>
        /// Returns the string representation of the key values.
        /// </summary> 
        /// <returns>A string for the current <see cref="TbLabaRugiKey"/> instance.</returns>
        public override string ToString()
        {
            // Example: EntryNum 7 and NoAkun "A1" give two lines, "EntryNum: 7" and "NoAkun: A1",
            // each ending in a newline.
            return string.Format("EntryNum: {0}{2}NoAkun: {1}{2}", this.EntryNum, this.NoAkun, System.Environment.NewLine);
        }
		#endregion To String Method
	} // End of TbLabaRugiKey
	#endregion TbLabaRugiKey
}
