using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DBtiketTool.Entities;

namespace DBtiketTool.Entities
{		
	/// <summary>
	///		Represents the composite primary key (which is optionally encapsulated as an object) for the Tb_JualTiketKapal table.
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class TbJualTiketKapalKey : EntityKeyBase
	{
		#region Variable Declarations
		private TbJualTiketKapalBase _entity;
		private string _noBooking = null;
		#endregion
		
		#region Constructors
		/// <summary>
		///		Constructor for the TbJualTiketKapalKey class.
		/// </summary>		
		public TbJualTiketKapalKey()
		{	
		}

		/// <summary>
		///		Constructor for the TbJualTiketKapalKey class.
		/// </summary>
		public TbJualTiketKapalKey(TbJualTiketKapalBase entity)
		{
			// The entity is attached before NoBooking is set, so the setter writes the entity's
			// own value back to it.
			this.Entity = entity;
			if (entity != null)
			{
				// With a null entity, NoBooking stays null.
				this.NoBooking = entity.NoBooking;
			}
		}
		
		/// <summary>
		///		Constructor for the TbJualTiketKapalKey class.
		/// </summary>
		public TbJualTiketKapalKey(string _noBooking)
		{
			// No entity is attached here, so only the key holds this value.
			this.NoBooking = _noBooking;
		}
		
		#endregion
		
		#region Public Properties

		/// <summary>
		///		The entity object for the TbJualTiketKapal table.
		/// </summary>
		public TbJualTiketKapalBase Entity
		{			
			get { return _entity; }
			set { _entity = value; }
		}
		#region NoBooking
		/// <summary>
		///		The NoBooking property maps to the 'NoBooking' column in the Tb_JualTiketKapal table.
		/// </summary>
		/// <remarks>
		/// Primary Key.
		/// </remarks>
		public string NoBooking
		{
			get { return _noBooking; }
            set
            {
                // The key and its entity share one booking number; setting it here also changes
                // the attached entity.
                if (Entity != null) Entity.NoBooking = value;
                _noBooking = value;
            }
		}
		#endregion
		#endregion
		
		#region EntityKeyBase Members
		
		/// <summary>
		///     Builds the key object based on values from a dictionary
		/// </summary>
		public override void Load(System.Collections.IDictionary values)
		{
			// A null dictionary leaves the current key unchanged.
			if (values != null)
			{
				// A missing or null "NoBooking" entry gives an empty string, not null, and this
				// also reaches an attached entity.
				this.NoBooking = (values["NoBooking"] != null) ? (string) EntityUtil.ChangeType(values["NoBooking"], typeof(string)) : string.Empty;
			}
		}
		
		/// <summary>
		///     Returns a dictionary containing the key values
		/// </summary>
		/// <returns>Dictionary</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary map = new System.Collections.Hashtable();
			// The Hashtable keeps a null NoBooking as a null entry under "NoBooking".
			map.Add("NoBooking", this.NoBooking);
			return map;
		}
		
		#endregion
	
		#region Misc Public
		/// <summary>
		///		Override of the ToString() method.
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{
		   // A null NoBooking prints as "NoBooking: " followed only by the line break.
		   return "NoBooking: " + NoBooking + Environment.NewLine;
		}
		#endregion
	}
}
