using System;
using DBtiketTool.Entities;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Wrapper class for User_s Business Entity Key.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class UserKey : EntityKeyBase
	{
	#region Private Members

		// member variable for the Entity property
		private UserBase _entity;
		// member variable for the Username property
		private System.String _username;
	#endregion

	#region Value Properties

		public System.String Username
		{
			get {return _username;}
			set 
			{
				// Writing the key also updates the attached entity, so the two stay in step; with
				// no entity only the key changes.
				if (Entity != null) Entity.Username = value;
				_username = value;
			}
		}

	#endregion
	
	#region Source Properties

		public UserBase Entity
		{
			get {return _entity;}
			set {_entity = value;}
		}
	#endregion
	
	#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="UserKey"/> class.
		/// </summary>
		public UserKey(){}


		/// <summary>
		/// Initializes a new instance of the <see cref="UserKey"/> class.
		/// </summary>
		public UserKey(System.String _username)
		{
			this.Username = _username;
		}
		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="UserKey"/> class.
		/// </summary>
		/// <param name="entity">The entity object this key belongs to.</param>
		public UserKey(UserBase entity)
		{
			// Entity is set before Username so the setter writes the name back into the same
			// entity it was read from.
			this.Entity = entity;
			if (entity != null)
			{
				this.Username = entity.Username;
			}
		}

	#endregion 
	
	#region Public Methods
		/// <summary>
		/// Loads the values from the specified IDictionary object into the properties of this class.
		/// </summary>
		/// <param name="values">The IDictionary object that contains values which the properties of this class should be initialized with.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A present key whose value is null maps to an empty string, not null; a missing
				// dictionary leaves Username unchanged. Assigning through the property also pushes
				// the value onto Entity.
				Username = values["Username"] != null ? (System.String) EntityUtil.ChangeType(values["Username"], typeof(System.String)) : string.Empty;
			}
		}
		
		
		/// <summary>
		/// Converts the values of properties into a IDictionary instance.
		/// </summary>
		/// <returns>A generic IDictionary instance that contains the converted values of the properties.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			// Adds the current Username even when it is null, under the same "Username" name that
			// Load reads.
			values.Add("Username", Username);
			return values;
		}
	#endregion
		
	#region Object Overrides
		/// <summary>
		/// Returns a textual representation of the key.
		/// </summary>
		/// <returns>Textual representation of the key.</returns>
		public override string ToString()
		{
			// Ends with a newline, so several keys can be joined into a line-per-key listing.
			return String.Format("Username: {0}{1}", this.Username, Environment.NewLine);
		}
		
	#endregion	
	} // end class UserKey
} // end namespace
