using System;
using System.Collections;

namespace DBtiketTool.Entities
{
	///<summary>
	/// A class that represents the primary key for the 'transaksiagendetil'
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TransaksiagendetilKey : EntityKeyBase
	{	
		TransaksiagendetilBase _entity;
		string _iddetil;

		public TransaksiagendetilKey()
		{
		}
		
		///<summary>
		/// Create a new instance of the <see cref="TransaksiagendetilKey"/> List from a <see cref="TransaksiagendetilBase"/> instance.
		///</summary>
		public TransaksiagendetilKey(TransaksiagendetilBase entity)
		{
			this.Entity = entity;
			
			if ( entity != null )
			{
				// Writes Iddetil back into the entity just attached, through the setter.
				this.Iddetil = entity.Iddetil;
			}
		}
		
		/// <summary>
		/// Creates a new <see cref="TransaksiagendetilKey"/> instance.
		/// </summary>
		public TransaksiagendetilKey(string _iddetil)
		{
			this.Iddetil = _iddetil;
		}
		

		
		///<summary>
		/// The underlying <see cref="TransaksiagendetilBase"/> instance.
		///</summary>
		public TransaksiagendetilBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}
	
		public string Iddetil
		{
			get{ return _iddetil; }
			set
			{ 
				// An attached entity always takes the same Iddetil, so changing the key changes
				// the record's key column.
				if (this.Entity != null)
					this.Entity.Iddetil = value;
				_iddetil = value;
			}
		}
				
		/// <summary>
		/// Load the key from an IDictionary instance.
		/// </summary> 
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry gives an empty string, never null.
				Iddetil = (values["Iddetil"] != null) ? (System.String)EntityUtil.ChangeType(values["Iddetil"], typeof(System.String)) : string.Empty;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			map.Add("Iddetil", Iddetil);
			return map;
		}
		
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			sb.AppendFormat("Iddetil: {0}{1}", Iddetil, Environment.NewLine);
			
			return sb.ToString();
		}
	}
}
