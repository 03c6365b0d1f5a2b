#region using

using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;

using DBtiketTool.Entities;

#region

#endregion

#endregion

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Encapsulates the unique identifier (key) for a Data object.
	/// </summary>
	[Serializable(), System.CLSCompliant(true)]
	public class TbHargaTiketKapalKey : EntityKeyBase
	{	
		
		#region Private members
		
		private TbHargaTiketKapalBase _entity;

		private string _kode;

		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbHargaTiketKapalKey"/> class.
		/// </summary>
		public TbHargaTiketKapalKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbHargaTiketKapalKey"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public TbHargaTiketKapalKey(TbHargaTiketKapalBase entity)
		{
			// Entity is assigned before Kode so the Kode setter writes back into the same entity,
			// keeping key and record in step.
			this.Entity = entity;
			
			// A null entity leaves Kode null rather than throwing.
			if(entity != null)
			{
				
				this.Kode = entity.Kode;
				
			}
			
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbHargaTiketKapalKey"/> class.
		/// </summary>
		public TbHargaTiketKapalKey(string _kode )
		{
			
			this.Kode = _kode;
			
		}
		
		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the associated TbHargaTiketKapal.
		/// </summary>
		/// <value>The TbHargaTiketKapal.</value>
		public TbHargaTiketKapalBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}		
		
		/// <summary>
		/// Gets or sets the Kode property.
		/// </summary>
		/// <value>The Kode property.</value>
		public string Kode
		{
			get{ return _kode; } 
			set 
			{ 
				// While an entity is attached, changing the key also changes the entity's Kode.
				if(this.Entity != null)
					this.Entity.Kode = value;
			
				_kode = value; 
			}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Loads the specified key values from an IDictionary.
		/// </summary>
		/// <param name="values">The IDictionary containing the primary key values.</param>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				
				// A missing or null "Kode" entry becomes an empty string, not null, so a reloaded
				// key can differ from one built with a null code.
				this.Kode = values["Kode"] != null ? (string) EntityUtil.ChangeType(values["Kode"], typeof(string)) : string.Empty;
				
			}
		}
		
		/// <summary>
		/// Creates a hashtable of the IEntityKey property and their values.
		/// </summary>
		/// <returns>Hashtable</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			// The dictionary key name must match the one Load reads, or a round trip loses the
			// value.
			values.Add("Kode", this.Kode);
			
			return values;
		}
		
		/// <summary>
		/// Returns a <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
		/// </summary>
		/// <returns>A <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.</returns>
		public override string ToString()
		{
			// Ends with a newline so several keys can be concatenated into one listing.
			return string.Format(
				"Kode: {0}{1}" 
				, Kode
				, System.Environment.NewLine
			);
		}
		#endregion
	}//End Class
}//End namespace
