using System;
using System.Collections;

namespace DBtiketTool.Entities
{
	///<summary>
	/// A class that represents the primary key for the 'transaksiagen'
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TransaksiagenKey : EntityKeyBase
	{	
		TransaksiagenBase _entity;
		string _noTrans;

		public TransaksiagenKey()
		{
		}
		
		///<summary>
		/// Create a new instance of the <see cref="TransaksiagenKey"/> List from a <see cref="TransaksiagenBase"/> instance.
		///</summary>
		public TransaksiagenKey(TransaksiagenBase entity)
		{
			this.Entity = entity;
			
			if ( entity != null )
			{
				// Writes NoTrans back into the entity just attached, through the setter.
				this.NoTrans = entity.NoTrans;
			}
		}
		
		/// <summary>
		/// Creates a new <see cref="TransaksiagenKey"/> instance.
		/// </summary>
		public TransaksiagenKey(string _noTrans)
		{
			this.NoTrans = _noTrans;
		}
		

		
		///<summary>
		/// The underlying <see cref="TransaksiagenBase"/> instance.
		///</summary>
		public TransaksiagenBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}
	
		public string NoTrans
		{
			get{ return _noTrans; }
			set
			{ 
				// An attached entity always takes the same NoTrans, so changing the key changes
				// the record's key column.
				if (this.Entity != null)
					this.Entity.NoTrans = value;
				_noTrans = value;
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
				NoTrans = (values["NoTrans"] != null) ? (System.String)EntityUtil.ChangeType(values["NoTrans"], typeof(System.String)) : string.Empty;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			map.Add("NoTrans", NoTrans);
			return map;
		}
		
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			sb.AppendFormat("NoTrans: {0}{1}", NoTrans, Environment.NewLine);
			
			return sb.ToString();
		}
	}
}
