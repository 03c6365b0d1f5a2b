/*
 * Supplies helpers around the TbHargaTiketPesawat entity: an event-argument type carrying a column
 * and an optional value, a comparer that orders entities by one chosen column, and a primary-key
 * class built on the single Kode column. The comparer passes the column's enum name to
 * EntityPropertyComparer, so the enum names must match property names. The key can be attached to
 * an entity, and setting its Kode then also writes the entity's Kode. Keys convert to and from a
 * dictionary whose only entry is "Kode".
 */
using System;

using System.Reflection;    // For PropertyInfo

namespace DBtiketTool.Entities {
	#region EventArg class

	/// <summary>
	/// TbHargaTiketPesawat
	/// </summary>
	public class TbHargaTiketPesawatEventArgs : EventArgs
	{
		private TbHargaTiketPesawatColumn column;
		/// <summary>
		/// Stays null when the single-argument constructor is used.
		/// </summary>
		private object value;

		public TbHargaTiketPesawatEventArgs(TbHargaTiketPesawatColumn column)
		{
			this.column = column;
		}

		public TbHargaTiketPesawatEventArgs(TbHargaTiketPesawatColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TbHargaTiketPesawatColumn Column
		{
			get {return this.column;}
		}

		public object Value
		{
			get {return this.value;}
		}
	}

	#endregion


#region TbHargaTiketPesawatComparer

	#region TbHargaTiketPesawatComparer

	/// <summary>
	/// TbHargaTiketPesawat
	/// </summary>
	public class TbHargaTiketPesawatComparer : System.Collections.Generic.IComparer<TbHargaTiketPesawat>
	{
		
		TbHargaTiketPesawatColumn whichComparison;
		
		/// <summary>
		/// With no column given, the comparison uses the first column.
		/// </summary>
		public TbHargaTiketPesawatComparer()
		{
			this.whichComparison = TbHargaTiketPesawatColumn.Kode;
		}
		
		public TbHargaTiketPesawatComparer(TbHargaTiketPesawatColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// True when Compare returns 0, meaning the two entities tie on the selected column only.
		/// </summary>
		public bool Equals(TbHargaTiketPesawat a, TbHargaTiketPesawat b)
		{
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Uses the entity's own hash code, which does not depend on WhichComparison.
		/// </summary>
		public int GetHashCode(TbHargaTiketPesawat entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(TbHargaTiketPesawat a, TbHargaTiketPesawat b)
		{
			// A new comparer is created on every call from the column's enum name, so a change to
			// WhichComparison takes effect on the next comparison.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a,b);
		}
		
		public TbHargaTiketPesawatColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	} // End Of Class

	#endregion TbHargaTiketPesawatComparer
	#endregion // TbHargaTiketPesawatComparer

	#region TbHargaTiketPesawatKey Class

	/// <summary>
	/// Represents the Primary Key for the underlying database table.
	/// <br/>
	///
	///	<para>Primary Key Columns:</para>
	///	<list type="number">
	///		<item>
	/// 		<description>Kode</description>
	///		</item>
	///		</list>
	/// </summary>

	[System.CLSCompliant(true)]
	[Serializable()]
	public class TbHargaTiketPesawatKey : EntityKeyBase
	{

		#region Constructors

		public TbHargaTiketPesawatKey()
		{
		}

		public TbHargaTiketPesawatKey(TbHargaTiketPesawatBase entity)
		{
			// Entity is assigned before Kode so that the Kode setter writes through to this
			// entity; here it writes back the entity's own value.
			this.Entity = entity;

			if( entity != null )
			{
				this.Kode = entity.Kode;
			}
		}

		
 		public TbHargaTiketPesawatKey(
		    string _kode		)
		{
			this.Kode = _kode;
		}
 		

		#endregion Constructors

		#region Public Properties



		///<summary>
		/// Access to the Object.
		///</summary>
		public TbHargaTiketPesawatBase Entity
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

		///<summary>
		/// Kode
		///</summary>
		public string Kode
		{
			get
			{
				return _kode;
			}
			set
			{
				// Keeps an attached entity in step with the key, so changing a key's Kode also
				// changes the entity it wraps.
				if( Entity != null )
				{
					Entity.Kode = value;
				}

				_kode = value;
			}
		}



		#endregion Public Properties

		#region Methods

		public override void Load(System.Collections.IDictionary values)
		{
			if( values != null )
			{

				// A missing or null "Kode" entry becomes string.Empty rather than null; a null
				// dictionary leaves the key unchanged.
				Kode = values[ "Kode" ] != null ? (string)EntityUtil.ChangeType(values[ "Kode" ], typeof(string)) : string.Empty;
			}
		}

		public override System.Collections.IDictionary ToDictionary()
		{
			// Always holds exactly one entry, named "Kode" to match what Load reads.
			System.Collections.IDictionary map = new System.Collections.Hashtable();

			map.Add("Kode", this.Kode);
			return map;
		}

		public override string ToString()
		{
			// Ends with a line break; for a Kode of "A1" the result is "Kode: A1" followed by
			// Environment.NewLine.
			return string.Format("Kode: {0}{1}", this.Kode, System.Environment.NewLine);
		}

		#endregion Methods

		#region Private variables

		private TbHargaTiketPesawatBase _entity;

		private string _kode;


		#endregion Private variables

	} // End TbHargaTiketPesawatKey Class
	#endregion // TbHargaTiketPesawatKey Class
} // End namespace
