using System;
using System.Collections;

namespace DBtiketTool.Entities
{
	///<summary>
	/// A class that represents the primary key for the 'TB_Agen'
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbAgenKey : EntityKeyBase
	{	
		TbAgenBase _entity;
		string _idAgen;

		public TbAgenKey()
		{
		}
		
		///<summary>
		/// Create a new instance of the <see cref="TbAgenKey"/> List from a <see cref="TbAgenBase"/> instance.
		///</summary>
		public TbAgenKey(TbAgenBase entity)
		{
			// Set before IdAgen so the key is bound to this entity; from then on, changing IdAgen
			// on the key also changes the entity.
			this.Entity = entity;
			
			if ( entity != null )
			{
				// Goes through the IdAgen setter, which writes the same value back into the entity
				// just attached above.
				this.IdAgen = entity.IdAgen;
			}
		}
		
		/// <summary>
		/// Creates a new <see cref="TbAgenKey"/> instance.
		/// </summary>
		public TbAgenKey(string _idAgen)
		{
			this.IdAgen = _idAgen;
		}
		

		
		///<summary>
		/// The underlying <see cref="TbAgenBase"/> instance.
		///</summary>
		public TbAgenBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}
	
		public string IdAgen
		{
			get{ return _idAgen; }
			set
			{ 
				// While an entity is attached, the key and the entity always hold the same IdAgen;
				// changing the key renames the record.
				if (this.Entity != null)
					this.Entity.IdAgen = value;
				_idAgen = value;
			}
		}
				
		/// <summary>
		/// Load the key from an IDictionary instance.
		/// </summary> 
		public override void Load(IDictionary values)
		{
			// A null dictionary leaves the key exactly as it was.
			if (values != null)
			{
				// A missing or null entry gives an empty string, not null, so a loaded key never
				// has a null IdAgen.
				IdAgen = (values["IdAgen"] != null) ? (System.String)EntityUtil.ChangeType(values["IdAgen"], typeof(System.String)) : string.Empty;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			// The entry name matches what Load reads, so ToDictionary followed by Load round-trips
			// the key.
			map.Add("IdAgen", IdAgen);
			return map;
		}
		
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			// One "Name: value" line per key column, each ending in a newline, e.g. "IdAgen: A01"
			// plus a newline.
			sb.AppendFormat("IdAgen: {0}{1}", IdAgen, Environment.NewLine);
			
			return sb.ToString();
		}
	}
}
