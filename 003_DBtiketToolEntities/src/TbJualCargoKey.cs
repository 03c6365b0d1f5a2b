using System;
using System.Collections;

namespace DBtiketTool.Entities
{
	///<summary>
	/// A class that represents the primary key for the 'TB_JualCargo'
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbJualCargoKey : EntityKeyBase
	{	
		TbJualCargoBase _entity;
		string _idtran;

		public TbJualCargoKey()
		{
		}
		
		///<summary>
		/// Create a new instance of the <see cref="TbJualCargoKey"/> List from a <see cref="TbJualCargoBase"/> instance.
		///</summary>
		public TbJualCargoKey(TbJualCargoBase entity)
		{
			this.Entity = entity;
			
			if ( entity != null )
			{
				// Writes Idtran back into the entity just attached, through the setter.
				this.Idtran = entity.Idtran;
			}
		}
		
		/// <summary>
		/// Creates a new <see cref="TbJualCargoKey"/> instance.
		/// </summary>
		public TbJualCargoKey(string _idtran)
		{
			this.Idtran = _idtran;
		}
		

		
		///<summary>
		/// The underlying <see cref="TbJualCargoBase"/> instance.
		///</summary>
		public TbJualCargoBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}
	
		public string Idtran
		{
			get{ return _idtran; }
			set
			{ 
				// An attached entity always takes the same Idtran, so changing the key changes the
				// record's key column.
				if (this.Entity != null)
					this.Entity.Idtran = value;
				_idtran = value;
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
				Idtran = (values["Idtran"] != null) ? (System.String)EntityUtil.ChangeType(values["Idtran"], typeof(System.String)) : string.Empty;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			map.Add("Idtran", Idtran);
			return map;
		}
		
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			sb.AppendFormat("Idtran: {0}{1}", Idtran, Environment.NewLine);
			
			return sb.ToString();
		}
	}
}
