/*
 * Holds the four-part key of a TbHutang row: NoBukti, NoAkun, KodeDetailHutang and TglTransaksi.
 * When the key is bound to an entity, each key setter also writes its value onto that entity. Load
 * fills the key from a dictionary, ToDictionary produces a dictionary with the same names, and
 * ToString formats the four values for display.
 */
using System;

using DBtiketTool.Entities;

namespace DBtiketTool.Entities
{
	#region TbHutangKey
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbHutangKey : EntityKeyBase
	{
		#region Variable Declarations
		TbHutangBase _entity;
		private string _noBukti;
		private string _noAkun;
		private string _kodeDetailHutang;
		private DateTime _tglTransaksi;
		#endregion
		
		#region Constructors
		public TbHutangKey()
		{
		}
		
		/// <summary>
		/// Entity is assigned before the values are copied, so each setter writes the entity's own
		/// value back onto it. A null entity leaves every key field at its default.
		/// </summary>
		public TbHutangKey(TbHutangBase entity)
		{
			Entity = entity;
			
			if (entity != null)
			{
				NoBukti = entity.NoBukti;
				NoAkun = entity.NoAkun;
				KodeDetailHutang = entity.KodeDetailHutang;
				TglTransaksi = entity.TglTransaksi;
			}
		}
		
		public TbHutangKey(string _noBukti, string _noAkun, string _kodeDetailHutang, DateTime _tglTransaksi)
		{
			NoBukti = _noBukti;
			NoAkun = _noAkun;
			KodeDetailHutang = _kodeDetailHutang;
			TglTransaksi = _tglTransaksi;
		}
		#endregion
		
		#region Properties
		public TbHutangBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		public string NoBukti
		{
			get { return _noBukti; }
			set 
			{
				// The bound entity is updated before the local field. With no entity bound, only
				// the field changes.
				if (Entity != null) 
					Entity.NoBukti = value;
				_noBukti = value;
			}
		}
		
		public string NoAkun
		{
			get { return _noAkun; }
			set 
			{
				if (Entity != null) 
					Entity.NoAkun = value;
				_noAkun = value;
			}
		}
		
		public string KodeDetailHutang
		{
			get { return _kodeDetailHutang; }
			set 
			{
				if (Entity != null) 
					Entity.KodeDetailHutang = value;
				_kodeDetailHutang = value;
			}
		}
		
		public DateTime TglTransaksi
		{
			get { return _tglTransaksi; }
			set 
			{
				if (Entity != null) 
					Entity.TglTransaksi = value;
				_tglTransaksi = value;
			}
		}
		
		#endregion
		
		#region Methods
		/// <summary>
		/// Missing or null entries become string.Empty, or DateTime.MinValue for the date, rather
		/// than null. A null dictionary leaves the key unchanged. Assigning through the setters
		/// also updates any bound entity.
		/// </summary>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				NoBukti = (values["NoBukti"] != null) ? (System.String)EntityUtil.ChangeType(values["NoBukti"], typeof(System.String)) : string.Empty;
				NoAkun = (values["NoAkun"] != null) ? (System.String)EntityUtil.ChangeType(values["NoAkun"], typeof(System.String)) : string.Empty;
				KodeDetailHutang = (values["KodeDetailHutang"] != null) ? (System.String)EntityUtil.ChangeType(values["KodeDetailHutang"], typeof(System.String)) : string.Empty;
				TglTransaksi = (values["TglTransaksi"] != null) ? (System.DateTime)EntityUtil.ChangeType(values["TglTransaksi"], typeof(System.DateTime)) : DateTime.MinValue;
			}
		}
		
		public override System.Collections.IDictionary ToDictionary()
		{
			// The Hashtable keys match the names Load reads, so this output can be fed back into
			// Load.
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			values.Add("NoBukti", NoBukti);
			values.Add("NoAkun", NoAkun);
			values.Add("KodeDetailHutang", KodeDetailHutang);
			values.Add("TglTransaksi", TglTransaksi);
			return values;
		}
		
		public override String ToString()
		{
			// Index {4} puts a newline after every pair, including the last, so the text ends with
			// a line break.
			return String.Format("NoBukti: {0}{4}NoAkun: {1}{4}KodeDetailHutang: {2}{4}TglTransaksi: {3}{4}",
				NoBukti,
				NoAkun,
				KodeDetailHutang,
				TglTransaksi,
				Environment.NewLine);
		}
		#endregion
	}
	#endregion
}
