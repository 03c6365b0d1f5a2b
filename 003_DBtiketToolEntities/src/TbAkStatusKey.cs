using System;
using System.Collections;

namespace DBtiketTool.Entities
{
	///<summary>
	/// A class that represents the primary key for the 'TB_AkStatus'
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbAkStatusKey : EntityKeyBase
	{	
		TbAkStatusBase _entity;
		int _entryNum;

		public TbAkStatusKey()
		{
		}
		
		///<summary>
		/// Create a new instance of the <see cref="TbAkStatusKey"/> List from a <see cref="TbAkStatusBase"/> instance.
		///</summary>
		public TbAkStatusKey(TbAkStatusBase entity)
		{
			this.Entity = entity;
			
			if ( entity != null )
			{
				// Writes EntryNum back into the entity just attached, through the setter.
				this.EntryNum = entity.EntryNum;
			}
		}
		
		/// <summary>
		/// Creates a new <see cref="TbAkStatusKey"/> instance.
		/// </summary>
		public TbAkStatusKey(int _entryNum)
		{
			this.EntryNum = _entryNum;
		}
		

		
		///<summary>
		/// The underlying <see cref="TbAkStatusBase"/> instance.
		///</summary>
		public TbAkStatusBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}
	
		public int EntryNum
		{
			get{ return _entryNum; }
			set
			{ 
				// An attached entity always takes the same EntryNum, so changing the key changes
				// the record's key column.
				if (this.Entity != null)
					this.Entity.EntryNum = value;
				_entryNum = value;
			}
		}
				
		/// <summary>
		/// Load the key from an IDictionary instance.
		/// </summary> 
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry gives 0, the same as an unset int, so a zero EntryNum
				// cannot be told apart from "not supplied".
				EntryNum = (values["EntryNum"] != null) ? (System.Int32)EntityUtil.ChangeType(values["EntryNum"], typeof(System.Int32)) : 0;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			map.Add("EntryNum", EntryNum);
			return map;
		}
		
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			sb.AppendFormat("EntryNum: {0}{1}", EntryNum, Environment.NewLine);
			
			return sb.ToString();
		}
	}
}
