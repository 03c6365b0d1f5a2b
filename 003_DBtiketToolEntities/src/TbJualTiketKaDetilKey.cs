using System;
using System.Collections;

namespace DBtiketTool.Entities
{
	///<summary>
	/// A class that represents the primary key for the 'TB_JualTiketKaDetil'
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbJualTiketKaDetilKey : EntityKeyBase
	{	
		TbJualTiketKaDetilBase _entity;
		string _idDetil;

		public TbJualTiketKaDetilKey()
		{
		}
		
		///<summary>
		/// Create a new instance of the <see cref="TbJualTiketKaDetilKey"/> List from a <see cref="TbJualTiketKaDetilBase"/> instance.
		///</summary>
		public TbJualTiketKaDetilKey(TbJualTiketKaDetilBase entity)
		{
			this.Entity = entity;
			
			if ( entity != null )
			{
				// Writes IdDetil back into the entity just attached, through the setter.
				this.IdDetil = entity.IdDetil;
			}
		}
		
		/// <summary>
		/// Creates a new <see cref="TbJualTiketKaDetilKey"/> instance.
		/// </summary>
		public TbJualTiketKaDetilKey(string _idDetil)
		{
			this.IdDetil = _idDetil;
		}
		

		
		///<summary>
		/// The underlying <see cref="TbJualTiketKaDetilBase"/> instance.
		///</summary>
		public TbJualTiketKaDetilBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}
	
		public string IdDetil
		{
			get{ return _idDetil; }
			set
			{ 
				// An attached entity always takes the same IdDetil, so changing the key changes
				// the record's key column.
				if (this.Entity != null)
					this.Entity.IdDetil = value;
				_idDetil = value;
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
				IdDetil = (values["IdDetil"] != null) ? (System.String)EntityUtil.ChangeType(values["IdDetil"], typeof(System.String)) : string.Empty;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			map.Add("IdDetil", IdDetil);
			return map;
		}
		
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			sb.AppendFormat("IdDetil: {0}{1}", IdDetil, Environment.NewLine);
			
			return sb.ToString();
		}
	}
}
