using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using DBtiketTool.Entities;

namespace DBtiketTool.Entities
{
	#region UserManagerKey

	/// <summary>
	/// Wraps the unique identifier values for the <see cref="UserManager"/> object.
	/// </summary>
	/// <seealso cref="UserManager"/>
	[CLSCompliant(true)]
	[Serializable]
	public class UserManagerKey : EntityKeyBase
	{
	#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="UserManagerKey"/> class.
		/// </summary>
		public UserManagerKey()
		{}
        
		
		/// <summary>
		/// Initializes a new instance of the <see cref="UserManagerKey"/> class.
		/// </summary>
		/// <param name="entity">The <see cref="UserManager"/> to base the key values on.</param>
		public UserManagerKey(UserManagerBase entity)
		{
			// Entity is set before AdminType so that the assignment below also flows back into the
			// entity; the entity may be null.
			Entity = entity;		
			if(entity != null)
			{
				this.AdminType = entity.AdminType;
			}
		}
		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="UserManagerKey"/> class.
		/// </summary>
		/// <param name="_adminType">.</param>
		public UserManagerKey(string _adminType)
		{
			this.AdminType = _adminType;
		}
		
	#endregion Constructors

	#region Properties

		/// <summary>
		/// Gets or Sets the Entity.
		/// </summary>
		/// <value>The parent entity.</value>
		public UserManagerBase Entity
		{
			get { return _entity; }			
			set { _entity = value;  }
		}
		
			
			
		/// <summary>
		/// Gets or sets the AdminType property.
		/// </summary>
		/// <value>The Admin Type.</value>
		public string AdminType
		{
			get { return _adminType; } 
			set
			{
				// Setting the key also writes through to the linked entity, so the key and the
				// entity's AdminType stay in step.
				if( Entity != null )
					Entity.AdminType = value;
				_adminType = value;
			}
		}
		
	#endregion

	#region Methods

		/// <summary>
		/// Loads values into this <see cref="UserManagerKey"/>
		/// from the specified <see cref="IDictionary"/> object.
		/// </summary>
		/// <param name="values">A <see cref="IDictionary"/> that contains the key values to load.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if( values != null )
			{
				// A missing or null "AdminType" entry becomes an empty string rather than null; a
				// null dictionary leaves the key unchanged.
				this.AdminType = values["AdminType"] != null ? (string) EntityUtil.ChangeType(values["AdminType"], typeof(string)) : string.Empty;
			}
		}
		
		/// <summary>
		/// Creates a dictionary based on this key's key/value pairs.
		/// </summary>
		/// <returns>A dictionary containing a set of key/value pairs.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			// The dictionary key must match the name read in Load so that a round trip through
			// ToDictionary and Load keeps the value.
			values.Add("AdminType", AdminType);
			return values;
		}
	
		/// <summary>
		/// Gets the Entity key as a formatted string containing useful debugging information.
		/// </summary>
		/// <returns>A formatted string containing important information about this Entity and its current state.</returns>
		public override string ToString()
		{
			return string.Format("AdminType: {0}{1}",AdminType,Environment.NewLine);
		}

	#endregion Methods

	#region Private Members
		private UserManagerBase _entity = null;		
		private string _adminType;
	#endregion	
	}
	#endregion UserManagerKey
}
