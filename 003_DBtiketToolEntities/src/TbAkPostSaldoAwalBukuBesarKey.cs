/*
 * Holds the three values that identify one TbAkPostSaldoAwalBukuBesar record (NoAkun, Kategori and
 * Saldo) and can stay linked to an entity instance. Each property setter first writes the value
 * into the linked entity, if there is one, and then stores it locally, so the key and the entity
 * stay in step. Load and ToDictionary convert the key to and from a dictionary that uses the same
 * three names.
 */
using System;
using System.Collections;


namespace DBtiketTool.Entities
{
	/// <summary>
	/// Key of the TbAkPostSaldoAwalBukuBesar entity.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbAkPostSaldoAwalBukuBesarKey : EntityKeyBase
	{
		#region Variable Declarations
		private TbAkPostSaldoAwalBukuBesarBase _entity;
		private string _noAkun;
		private string _kategori;
		private decimal _saldo;
		#endregion
		#region Constructors
		public TbAkPostSaldoAwalBukuBesarKey() {}
		
		public TbAkPostSaldoAwalBukuBesarKey(TbAkPostSaldoAwalBukuBesarBase entity)
		{
			// Entity is set before the properties, so each property assignment below also writes
			// the same value back into that entity.
			Entity = entity;
			if(entity != null)
			{
				NoAkun = entity.NoAkun;
				Kategori = entity.Kategori;
				Saldo = entity.Saldo;
			}
		}
		
		public TbAkPostSaldoAwalBukuBesarKey(string _noAkun, string _kategori, decimal _saldo) 
		{
			NoAkun = _noAkun;
			Kategori = _kategori;
			Saldo = _saldo;
		}
		#endregion
		
		#region Public Properties
		public TbAkPostSaldoAwalBukuBesarBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

        public string NoAkun
		{
			get
			{
				return _noAkun;
			}
			set
			{
				if (Entity != null) Entity.NoAkun = value; _noAkun = value;
			}
		}

        public string Kategori
		{
			get
			{
				return _kategori;
			}
			set
			{
				if (Entity != null) Entity.Kategori = value; _kategori = value;
			}
		}

        public decimal Saldo
		{
			get
			{
				return _saldo;
			}
			set
			{
				if (Entity != null) Entity.Saldo = value; _saldo = value;
			}
		}
		#endregion

		/// <summary>
		/// A null dictionary leaves every value unchanged. A missing or null entry becomes an empty
		/// string, or 0 for Saldo.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				NoAkun = values["NoAkun"] != null ? (string)EntityUtil.ChangeType(values["NoAkun"], typeof(string)) : string.Empty;
				Kategori = values["Kategori"] != null ? (string)EntityUtil.ChangeType(values["Kategori"], typeof(string)) : string.Empty;
				Saldo = values["Saldo"] != null ? (decimal)EntityUtil.ChangeType(values["Saldo"], typeof(decimal)) : 0.0M;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("NoAkun", NoAkun);
			values.Add("Kategori", Kategori);
			values.Add("Saldo", Saldo);
			return values;
		}

		public override String ToString()
		{
			// Index 3 is the newline, so each field ends up on its own line.
			return String.Format("NoAkun: {0}{3}Kategori: {1}{3}Saldo: {2}{3}", NoAkun, Kategori, Saldo, Environment.NewLine);
		}
	}
}
