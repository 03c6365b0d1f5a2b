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
	public class TbtransaksilainKey : EntityKeyBase
	{	
		
		#region Private members
		
		private TbtransaksilainBase _entity;

		private string _idtransaksi;

		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbtransaksilainKey"/> class.
		/// </summary>
		public TbtransaksilainKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbtransaksilainKey"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public TbtransaksilainKey(TbtransaksilainBase entity)
		{
			// Entity is assigned before Idtransaksi so the setter writes back into the same
			// entity, keeping key and record in step.
			this.Entity = entity;
			
			// A null entity leaves Idtransaksi null rather than throwing.
			if(entity != null)
			{
				
				this.Idtransaksi = entity.Idtransaksi;
				
			}
			
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbtransaksilainKey"/> class.
		/// </summary>
		public TbtransaksilainKey(string _idtransaksi )
		{
			
			this.Idtransaksi = _idtransaksi;
			
		}
		
		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the associated Tbtransaksilain.
		/// </summary>
		/// <value>The Tbtransaksilain.</value>
		public TbtransaksilainBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}		
		
		/// <summary>
		/// Gets or sets the Idtransaksi property.
		/// </summary>
		/// <value>The Idtransaksi property.</value>
		public string Idtransaksi
		{
			get{ return _idtransaksi; } 
			set 
			{ 
				// While an entity is attached, changing the key also changes the entity's
				// Idtransaksi.
				if(this.Entity != null)
					this.Entity.Idtransaksi = value;
			
				_idtransaksi = value; 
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
				
				// A missing or null "Idtransaksi" entry becomes an empty string, not null, so a
				// reloaded key can differ from one built with a null id.
				this.Idtransaksi = values["Idtransaksi"] != null ? (string) EntityUtil.ChangeType(values["Idtransaksi"], typeof(string)) : string.Empty;
				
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
			values.Add("Idtransaksi", this.Idtransaksi);
			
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
				"Idtransaksi: {0}{1}" 
				, Idtransaksi
				, System.Environment.NewLine
			);
		}
		#endregion
	}//End Class
}//End namespace
