/*
 * Holds the four-column primary key of a TbAkPendapatanLain record and can be bound to an entity
 * instance. While an entity is bound, each key setter writes the new value into that entity as
 * well as into the key's own field, so the key and the record stay in step. Load and ToDictionary
 * use the same four names, so a dictionary made by one can be read back by the other.
 */
using System;
using System.Collections;

namespace DBtiketTool.Entities
{
	///<summary>
	/// A class that represents the primary key for the 'TB_AkPendapatanLain'
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbAkPendapatanLainKey : EntityKeyBase
	{	
		TbAkPendapatanLainBase _entity;
		string _noBukti;
		string _noAkun;
		DateTime _tanggal;
		string _keterangan;

		public TbAkPendapatanLainKey()
		{
		}
		
		///<summary>
		/// Create a new instance of the <see cref="TbAkPendapatanLainKey"/> List from a <see cref="TbAkPendapatanLainBase"/> instance.
		///</summary>
		public TbAkPendapatanLainKey(TbAkPendapatanLainBase entity)
		{
			this.Entity = entity;
			
			if ( entity != null )
			{
				// Entity was assigned just above, so each of these setters also writes the copied
				// value back into that same entity.
				this.NoBukti = entity.NoBukti;
				this.NoAkun = entity.NoAkun;
				this.Tanggal = entity.Tanggal;
				this.Keterangan = entity.Keterangan;
			}
		}
		
		/// <summary>
		/// Creates a new <see cref="TbAkPendapatanLainKey"/> instance.
		/// </summary>
		public TbAkPendapatanLainKey(string _noBukti, string _noAkun, DateTime _tanggal, string _keterangan)
		{
			// No entity is bound on this path, so these setters fill only the key's own fields.
			this.NoBukti = _noBukti;
			this.NoAkun = _noAkun;
			this.Tanggal = _tanggal;
			this.Keterangan = _keterangan;
		}
		

		
		///<summary>
		/// The underlying <see cref="TbAkPendapatanLainBase"/> instance.
		///</summary>
		public TbAkPendapatanLainBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}
	
		public string NoBukti
		{
			get{ return _noBukti; }
			set
			{ 
				// The value goes to the bound entity when there is one; the three setters below
				// follow the same pattern.
				if (this.Entity != null)
					this.Entity.NoBukti = value;
				_noBukti = value;
			}
		}
		
		public string NoAkun
		{
			get{ return _noAkun; }
			set
			{ 
				if (this.Entity != null)
					this.Entity.NoAkun = value;
				_noAkun = value;
			}
		}
		
		public DateTime Tanggal
		{
			get{ return _tanggal; }
			set
			{ 
				if (this.Entity != null)
					this.Entity.Tanggal = value;
				_tanggal = value;
			}
		}
		
		public string Keterangan
		{
			get{ return _keterangan; }
			set
			{ 
				if (this.Entity != null)
					this.Entity.Keterangan = value;
				_keterangan = value;
			}
		}
				
		/// <summary>
		/// Load the key from an IDictionary instance.
		/// </summary> 
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A null dictionary leaves the key unchanged. An absent or null entry becomes
				// string.Empty, or DateTime.MinValue for Tanggal, and each assignment also reaches
				// a bound entity.
				NoBukti = (values["NoBukti"] != null) ? (System.String)EntityUtil.ChangeType(values["NoBukti"], typeof(System.String)) : string.Empty;
				NoAkun = (values["NoAkun"] != null) ? (System.String)EntityUtil.ChangeType(values["NoAkun"], typeof(System.String)) : string.Empty;
				Tanggal = (values["Tanggal"] != null) ? (System.DateTime)EntityUtil.ChangeType(values["Tanggal"], typeof(System.DateTime)) : DateTime.MinValue;
				Keterangan = (values["Keterangan"] != null) ? (System.String)EntityUtil.ChangeType(values["Keterangan"], typeof(System.String)) : string.Empty;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			map.Add("NoBukti", NoBukti);
			map.Add("NoAkun", NoAkun);
			map.Add("Tanggal", Tanggal);
			map.Add("Keterangan", Keterangan);
			return map;
		}
		
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			// Index 4 is the line break, so each part sits on its own line, for example "NoBukti:
			// A1", then "NoAkun: 101", and so on.
			sb.AppendFormat("NoBukti: {0}{4}NoAkun: {1}{4}Tanggal: {2}{4}Keterangan: {3}{4}", NoBukti, NoAkun, Tanggal, Keterangan, Environment.NewLine);
			
			return sb.ToString();
		}
	}
}
