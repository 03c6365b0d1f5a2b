using System;
using System.Collections;

namespace DBtiketTool.Entities
{
	///<summary>
	/// A class that represents the primary key for the 'TB_AkPostLabarugiNeraca'
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbAkPostLabarugiNeracaKey : EntityKeyBase
	{	
		TbAkPostLabarugiNeracaBase _entity;
		string _noAkun;

		public TbAkPostLabarugiNeracaKey()
		{
		}
		
		///<summary>
		/// Create a new instance of the <see cref="TbAkPostLabarugiNeracaKey"/> List from a <see cref="TbAkPostLabarugiNeracaBase"/> instance.
		///</summary>
		public TbAkPostLabarugiNeracaKey(TbAkPostLabarugiNeracaBase entity)
		{
			this.Entity = entity;
			
			if ( entity != null )
			{
				// Writes NoAkun back into the entity just attached, through the setter.
				this.NoAkun = entity.NoAkun;
			}
		}
		
		/// <summary>
		/// Creates a new <see cref="TbAkPostLabarugiNeracaKey"/> instance.
		/// </summary>
		public TbAkPostLabarugiNeracaKey(string _noAkun)
		{
			this.NoAkun = _noAkun;
		}
		

		
		///<summary>
		/// The underlying <see cref="TbAkPostLabarugiNeracaBase"/> instance.
		///</summary>
		public TbAkPostLabarugiNeracaBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}
	
		public string NoAkun
		{
			get{ return _noAkun; }
			set
			{ 
				// An attached entity always takes the same NoAkun, so changing the key changes the
				// record's key column.
				if (this.Entity != null)
					this.Entity.NoAkun = value;
				_noAkun = value;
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
				NoAkun = (values["NoAkun"] != null) ? (System.String)EntityUtil.ChangeType(values["NoAkun"], typeof(System.String)) : string.Empty;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			map.Add("NoAkun", NoAkun);
			return map;
		}
		
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			sb.AppendFormat("NoAkun: {0}{1}", NoAkun, Environment.NewLine);
			
			return sb.ToString();
		}
	}
}
