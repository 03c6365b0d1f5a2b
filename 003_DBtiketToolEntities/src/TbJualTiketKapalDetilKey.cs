using System;
using System.Collections;
using System.Collections.Generic;


 
namespace DBtiketTool.Entities
{
	#region Event Args
	/// <summary>
	/// Details about what TbJualTiketKapalDetilBase column is being changed. 
	/// </summary>
		
	public  class TbJualTiketKapalDetilEventArgs  : EventArgs
	{
		/// <summary>
		/// Means of accessing the column being changed
		/// </summary>		
		private TbJualTiketKapalDetilColumn column;
		
		/// <summary>
		/// The value of the changed property.
		/// </summary>
		private object value;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public TbJualTiketKapalDetilEventArgs(TbJualTiketKapalDetilColumn column)
		{
			// Value stays null with this overload, so handlers cannot tell "no value given" from a
			// change to null.
			this.column = column;
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public TbJualTiketKapalDetilEventArgs(TbJualTiketKapalDetilColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the <see cref="TbJualTiketKapalDetilColumn"/> for the changed column.
		/// </summary>		
		public TbJualTiketKapalDetilColumn Column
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
	
	#region TbJualTiketKapalDetilKey Class
	
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="TbJualTiketKapalDetil"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]	
	public class TbJualTiketKapalDetilKey : EntityKeyBase
	{	
		#region Instance Members
		
		// member variable for the Entity property
		private TbJualTiketKapalDetilBase _entity;
		
		/// <summary>
		/// Cached key value; kept in step with the bound entity by the IdDetil setter.
		/// </summary>
		private string _idDetil;
		
		#endregion
	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the TbJualTiketKapalDetilKey class.
		/// </summary>
		public TbJualTiketKapalDetilKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the TbJualTiketKapalDetilKey class.
		/// </summary>
		/// <param name="entity">The associated <see cref="TbJualTiketKapalDetilBase" /> instance.</param>
		public TbJualTiketKapalDetilKey(TbJualTiketKapalDetilBase entity)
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
		/// Initializes a new instance of the TbJualTiketKapalDetilKey class.
		/// </summary>
		public TbJualTiketKapalDetilKey(string _idDetil)
		{
			this.IdDetil = _idDetil;
		}
		
		
		#endregion Constructors
		
			
		#region Public Properties
		
		/// <summary>
		/// Gets or sets the associated <see cref="TbJualTiketKapalDetilBase" /> instance.
		/// </summary>
		/// <value>The associated <see cref="TbJualTiketKapalDetilBase" /> instance.</value>
		public TbJualTiketKapalDetilBase Entity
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
	#endregion TbJualTiketKapalDetilKey
	
}
