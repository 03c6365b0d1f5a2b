using System;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Entities
{	
	
	#region TbPiutangComparer Class
	/// <summary>
	/// An <see cref="System.Collections.Generic.IComparer{T}"/> object that can compare two <see cref="TbPiutang"/> objects.
	/// </summary>
	/// <remarks>
	/// This type extends the functionality of the related <see cref="TbPiutangColumn"/> enumeration type
	/// by allowing the sorting of <see cref="TbPiutang"/> objects.    
	/// This description provides information about the property being used
	/// for comparison.
	/// </remarks>
	public class TbPiutangComparer : System.Collections.Generic.IComparer<TbPiutang>
	{
		private TbPiutangColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPiutangComparer"/> class.
		/// </summary>
		public TbPiutangComparer()
		{
			this.whichComparison = TbPiutangColumn.NoBukti;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbPiutangComparer"/> class.
		/// </summary>
		/// <param name="column">The <see cref="TbPiutangColumn"/> to sort by default.</param>
		public TbPiutangComparer(TbPiutangColumn column)
		{
			this.whichComparison = column;
		}
		//----------------------------------------------------------------------------------
		/// <summary>
		/// Compares <see cref="TbPiutangColumn"/> properties of two <see cref="TbPiutang"/> objects.
		/// </summary>
		/// <remarks>Comparison is based on the <see cref="WhichComparison"/> property value.</remarks>
		/// <param name="a">An object to compare.</param>
		/// <param name="b">An object to compare.</param>
		public bool Equals(TbPiutang a, TbPiutang b)
		{
			// Two receivables count as equal when they tie on the compared column, even if their
			// other fields differ.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Gets the hash code.
		/// </summary>
		/// <param name="entity">The entity for which to get the hashcode.</param>
		/// <returns>The hash code for the <see cref="TbPiutang"/> object.</returns>
		public int GetHashCode(TbPiutang entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two <see cref="TbPiutang"/> objects.
		/// </summary>
		/// <remarks>Comparison is based on the <see cref="WhichComparison"/> property value.</remarks>
		/// <param name="a">An object to compare.</param>
		/// <param name="b">An object to compare.</param>
		public int Compare(TbPiutang a, TbPiutang b)
		{
			// Turns the enum member's name into a property name, so each TbPiutangColumn member
			// must be spelled exactly like a TbPiutang property. A comparer built with the
			// parameterless constructor sorts by the first column.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			
			return comparer.Compare(a, b);
		}

		/// <summary>
		/// Event comparison target.
		/// </summary>
		public TbPiutangColumn WhichComparison
		{
			get { return whichComparison; }
			set
			{
				whichComparison = value;
			}
		}
	}//End Class

	#endregion

	#region TbPiutangKey Class
	/// <summary>
	/// Represents the Primary Key for a DB record.
	/// This is used in conjunction with the EntityId struct.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class TbPiutangKey : EntityKeyBase
	{
		#region Variable Declarations
		private TbPiutangBase _entity;
		private string _noBukti;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TbPiutangKey class.
		/// </summary>
		public TbPiutangKey()
		{
		}//End Constructors

		/// <summary>
		/// Initializes a new instance of the TbPiutangKey class.
		/// </summary>
		/// <param name="entity">An TbPiutang object.</param>
		public TbPiutangKey(TbPiutangBase entity) 
		{
			// Entity is set before NoBukti so that the NoBukti setter writes through to this
			// entity. Here it writes back the entity's own value.
			this.Entity = entity;
			if (entity != null)
			{	
				this.NoBukti = entity.NoBukti;
			}
		}

		/// <summary>
		/// Initializes a new instance of the TbPiutangKey class.
		/// </summary>
		public TbPiutangKey(string _noBukti)
		{
			this.NoBukti = _noBukti;
		}

		#endregion Constructors
		
		#region Properties		
		/// <summary>
		/// Gets or sets the TbPiutang object.
		/// </summary>
		/// <value>The TbPiutang object.</value>
		public TbPiutangBase Entity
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

		/// <summary>
		/// Gets or sets the NoBukti property.
		/// </summary>
		/// <value>The NoBukti property.</value>
		public string NoBukti
		{
			get
			{
				return _noBukti; 
			}
			set
			{
				// Writing the key also writes the entity, so a key and its entity always hold the
				// same NoBukti.
				if (this.Entity != null)this.Entity.NoBukti = value;
				_noBukti = value; 
			}
		} 
		#endregion Properties

		#region Methods
		/// <summary>
		/// Loads this key's values from the specified dictionary.
		/// </summary>
		/// <param name="values">A dictionary of key values.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			// A null dictionary leaves the key unchanged.
			if (values == null) return;
			// A missing or null "NoBukti" entry becomes string.Empty, not null. That value also
			// reaches a linked entity.
			NoBukti = values["NoBukti"] != null ? (string) EntityUtil.ChangeType(values["NoBukti"], typeof(string)) : string.Empty;
		}

		/// <summary>
		/// Creates a new <see cref="Hashtable"/> instance, populates it with this instance"s properties and returns it.
		/// The hashtable"s Keys are the entity"s PropertyNames and Values are their respective
		/// current values.
		/// </summary>
		/// <returns>This instance as a <see cref="Hashtable"/> instance.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			// Uses the same key name that Load reads, so ToDictionary followed by Load gives back
			// the same NoBukti.
			values.Add("NoBukti", NoBukti);
			return values;
		}

		/// <summary>
		/// ToString override.
		/// </summary>
		/// <returns>A formatted string containing TbPiutangKey property values.</returns>
		public override string ToString()
		{
			// For NoBukti "B1" this gives "NoBukti: B1" followed by a newline.
			return String.Format("NoBukti: {0}{1}", this.NoBukti, Environment.NewLine);
		}
		#endregion Methods
	}//End Class
	#endregion
	
} // end namespace
