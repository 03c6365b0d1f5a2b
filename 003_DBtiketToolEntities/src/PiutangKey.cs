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
	public class PiutangKey : EntityKeyBase
	{	
		
		#region Private members
		
		private PiutangBase _entity;

		private string _idtrans;

		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="PiutangKey"/> class.
		/// </summary>
		public PiutangKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PiutangKey"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public PiutangKey(PiutangBase entity)
		{
			// Entity is assigned before Idtrans so the setter writes back into the same entity,
			// keeping key and record in step.
			this.Entity = entity;
			
			// A null entity leaves Idtrans null rather than throwing.
			if(entity != null)
			{
				
				this.Idtrans = entity.Idtrans;
				
			}
			
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PiutangKey"/> class.
		/// </summary>
		public PiutangKey(string _idtrans )
		{
			
			this.Idtrans = _idtrans;
			
		}
		
		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the associated Piutang.
		/// </summary>
		/// <value>The Piutang.</value>
		public PiutangBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}		
		
		/// <summary>
		/// Gets or sets the Idtrans property.
		/// </summary>
		/// <value>The Idtrans property.</value>
		public string Idtrans
		{
			get{ return _idtrans; } 
			set 
			{ 
				// While an entity is attached, changing the key also changes the entity's Idtrans.
				if(this.Entity != null)
					this.Entity.Idtrans = value;
			
				_idtrans = value; 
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
				
				// A missing or null "Idtrans" entry becomes an empty string, not null, so a
				// reloaded key can differ from one built with a null id.
				this.Idtrans = values["Idtrans"] != null ? (string) EntityUtil.ChangeType(values["Idtrans"], typeof(string)) : string.Empty;
				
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
			values.Add("Idtrans", this.Idtrans);
			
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
				"Idtrans: {0}{1}" 
				, Idtrans
				, System.Environment.NewLine
			);
		}
		#endregion
	}//End Class
}//End namespace
