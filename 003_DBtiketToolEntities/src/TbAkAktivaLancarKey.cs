#region Using Directives

using System;
using System.Collections;

#endregion

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Represents the identity of the entities.
	/// </summary>	
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbAkAktivaLancarKey : EntityKeyBase
	{
		#region Private Members

		TbAkAktivaLancarBase _entity;
		string _noBukti;
		string _noAkun;
		DateTime _tanggal;
		string _keterangan;


		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkAktivaLancarKey"/> class.
		/// </summary>
		public TbAkAktivaLancarKey()
		{
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkAktivaLancarKey"/> class.
		/// </summary>	
		public TbAkAktivaLancarKey(TbAkAktivaLancarBase entity)
		{
			// The entity is attached before the fields are copied, so each property setter below
			// also writes the same value back into the entity.
			this.Entity = entity;
			if (entity !=null)
			{
			// Copies the entity's current values; later changes made directly on the entity are
			// not seen by this key.
			this.NoBukti = entity.NoBukti;
			this.NoAkun = entity.NoAkun;
			this.Tanggal = entity.Tanggal;
			this.Keterangan = entity.Keterangan;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkAktivaLancarKey"/> class.
		/// </summary>
		public TbAkAktivaLancarKey(string _noBukti, string _noAkun, DateTime _tanggal, string _keterangan)
		{
			// No entity is attached here, so these setters only fill the key's own fields.
			this.NoBukti = _noBukti;
			this.NoAkun = _noAkun;
			this.Tanggal = _tanggal;
			this.Keterangan = _keterangan;
		}
		
		#endregion

		#region Public Properties

		/// <summary>
		/// Get the Parent Composite Entity
		/// </summary>
		public TbAkAktivaLancarBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// No Bukti.
		/// </summary>
		/// <value>This type is varchar.</value>
		public string NoBukti
		{
			get { return _noBukti; }
			// The entity is updated before the key's field, so the record and its key stay in step
			// whenever the key changes.
			set { if(this.Entity != null) this.Entity.NoBukti = value; _noBukti = value; }
		}

		/// <summary>
		/// No Akun.
		/// </summary>
		/// <value>This type is varchar.</value>
		public string NoAkun
		{
			get { return _noAkun; }
			set { if(this.Entity != null) this.Entity.NoAkun = value; _noAkun = value; }
		}

		/// <summary>
		/// Tanggal.
		/// </summary>
		/// <value>This type is smalldatetime.</value>
		public DateTime Tanggal
		{
			get { return _tanggal; }
			set { if(this.Entity != null) this.Entity.Tanggal = value; _tanggal = value; }
		}

		/// <summary>
		/// Keterangan.
		/// </summary>
		/// <value>This type is varchar.</value>
		public string Keterangan
		{
			get { return _keterangan; }
			set { if(this.Entity != null) this.Entity.Keterangan = value; _keterangan = value; }
		}

		#endregion
		#region Methods	
		/// <summary>
		/// Loads the key values from the given dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			// A null dictionary leaves every value unchanged; otherwise all four values are
			// overwritten, also in an attached entity.
			if (values != null)
			{
				// A missing or null entry becomes an empty string, not null, so a loaded key never
				// holds null text.
				NoBukti = values["NoBukti"] != null ? (string)EntityUtil.ChangeType(values["NoBukti"], typeof(string)) : string.Empty;
				NoAkun = values["NoAkun"] != null ? (string)EntityUtil.ChangeType(values["NoAkun"], typeof(string)) : string.Empty;
				// A missing date becomes DateTime.MinValue, which lies outside the smalldatetime
				// range noted on Tanggal.
				Tanggal = values["Tanggal"] != null ? (DateTime)EntityUtil.ChangeType(values["Tanggal"], typeof(DateTime)) : DateTime.MinValue;
				Keterangan = values["Keterangan"] != null ? (string)EntityUtil.ChangeType(values["Keterangan"], typeof(string)) : string.Empty;

			}
		}
		/// <summary>
		/// Returns the key values as a dictionary.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			// Keys match the names Load reads, so a dictionary from here can be fed back to Load.
			IDictionary values = new Hashtable();
			values.Add("NoBukti", NoBukti);
			values.Add("NoAkun", NoAkun);
			values.Add("Tanggal", Tanggal);
			values.Add("Keterangan", Keterangan);

			return values;
		}
		#endregion
		#region ToString Method		
		/// <summary>
		/// Returns a string listing the key values.
		/// </summary>
		public override string ToString()
		{
			// Index 4 is the line break, so each value ends its own line, including the last.
			return string.Format(
		#region String Format
		"NoBukti: {0}{4}NoAkun: {1}{4}Tanggal: {2}{4}Keterangan: {3}{4}"
		#endregion
			, 
			this.NoBukti,
			this.NoAkun,
			this.Tanggal,
			this.Keterangan,
			System.Environment.NewLine
			);
		}
		#endregion
	}
}
