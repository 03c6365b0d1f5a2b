using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Security.Cryptography;
using System.Xml.Serialization;
using DBtiketTool.Entities;

namespace DBtiketTool.Entities
{
	#region TbTravelKey

	///  
	/// Represents the key for the 'TbTravel' table.
	///
	[Serializable]
	[CLSCompliant(true)]
	public class TbTravelKey:EntityKeyBase
	{
		#region Variables
		private TbTravelBase _entity;
		private System.String _idTravel;
		
		#endregion

		#region Constructors
		///  <summary>
		/// Constructs a new instance of this HashKey class.
		/// </summary>
		public TbTravelKey()
		{
		}

		/// <summary>
		/// Constructs a new instance of the TbTravelKey class
		/// for the specified entity.
		/// </summary>
		/// <param name="entity">The Entity that this key belongs to</param>
		public TbTravelKey(TbTravelBase entity)
		{
			// The entity is set first so the IdTravel setter below writes the value back into the
			// entity as well.
			this.Entity = entity;
			if (entity != null)
			{					
								
				// A null entity leaves IdTravel null.
				this.IdTravel = entity.IdTravel;
				
			}
		}
		
		///  <summary>
		/// Constructs a new instance of this HashKey class with the specified values.
		/// </summary>
		public TbTravelKey(System.String _idTravel)
		{	
			
			this.IdTravel = _idTravel;
			
		}
		#endregion
				
		#region Properties
		///  <summary>
		/// Gets or Sets the underlying <see cref="TbTravel"/> that this Key belongs to.
		/// </summary>
		public TbTravelBase Entity 
		{	
			get{ return _entity; }
			set{ _entity = value; }
		}
		
		///  <summary>
		/// Gets or Sets the IdTravel property.
		/// </summary>
		public System.String IdTravel
		{
			get { return _idTravel; }
			set
			{
			// Keeps key and entity in step; the entity's IdTravel setter also writes into its own
			// key.
			if( this.Entity != null ) this.Entity.IdTravel = value;
				_idTravel = value;

			}
		}
		
		#endregion

		#region Methods
		public override void Load(IDictionary values)
		{
			if( values != null )
			{
			// A missing or null "IdTravel" entry loads as an empty string, not null, which still
			// passes the NotNull rule.
			IdTravel = values["IdTravel"] != null ? (System.String) EntityUtil.ChangeType(values["IdTravel"], typeof(System.String)) : string.Empty;
			}
		}

		/// <summary>
		/// Holds the single key column under the property name "IdTravel", the same name Load
		/// reads.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdTravel", IdTravel);
			return values;
		}
		
		#endregion
		
	
		#region ToString Method

		///  <summary>
		/// Converts this instance to its string representation.
		/// </summary>
		public override string ToString()
		{
			return String.Format("IdTravel: {0}{1}", 
			this.IdTravel,			
			Environment.NewLine
			);
		}

		#endregion
	}
	#endregion
}
