/*
 * Holds the single string key of a TbHargaTiketBis record, optionally linked to an entity so that
 * setting Kode also writes it to that entity. The key round-trips through a dictionary with one
 * "Kode" entry.
 */
using System.Collections;
using System.Collections.Generic;

namespace DBtiketTool.Entities
{
	[System.Serializable()]
	[System.CLSCompliant(true)]
	public class TbHargaTiketBisKey : EntityKeyBase
	{
		private TbHargaTiketBisBase _entity;
		
		private string _kode;
		
		public TbHargaTiketBisKey()
          :base()
		{
		}
		
		public TbHargaTiketBisKey(TbHargaTiketBisBase entity)
         : this()
      	{
			Entity = entity;
			if (entity != null) {
				Kode = entity.Kode;
			}
      	}
		
		public TbHargaTiketBisKey(string _kode)
         : this()
      	{
         	Kode = _kode;
      	}
		
		
		public TbHargaTiketBisBase Entity 
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		
		public string Kode
		{
			get
			{
				return _kode;
			}
			set
			{
				// Writes to the linked entity first so key and entity stay in step; with no
				// entity, only the field changes.
				if (Entity != null ) Entity.Kode = value;
				_kode = value;
			}
		}
		
		public override void Load(IDictionary values)
		{
			if (values != null)
			{		
				// A missing or null entry gives an empty string, not null; a null dictionary
				// leaves Kode unchanged.
				Kode = values["Kode"] != null ? (string) EntityUtil.ChangeType(values["Kode"], typeof(string)) : string.Empty;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			values.Add("Kode", Kode);
			
			return values;
		}
		
		public override string ToString()
		{
			return string.Format("Kode: {0}{1}", Kode, System.Environment.NewLine);
		}
	}
}
