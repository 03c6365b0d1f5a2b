/*
 * Holds the four string values (NoBukti, NoAkun, NoTransaksi, NoConosment) that together identify
 * one TbPelunasanPiut row, optionally bound to a live entity. While an entity is attached, each
 * key setter first writes the value onto that entity and then onto its own field, so the key and
 * the entity stay in step. Load and ToDictionary convert the key to and from a name-keyed
 * dictionary, and ToString gives a readable dump.
 */
using System;
using System.Collections;
using System.Xml.Serialization;


namespace DBtiketTool.Entities
{
	///<summary>
	/// Represents the primary key structure of the TbPelunasanPiut entity object.
	///</summary>
	[Serializable, CLSCompliant(true)]
	public class TbPelunasanPiutKey : EntityKeyBase
	{
		#region Variables and Properties
		
		/// <summary>
		/// Optional back-reference to the entity; null means the key stands alone and setters only
		/// update the fields.
		/// </summary>
		private TbPelunasanPiutBase _entity;

		///<summary>
		/// Represents the TbPelunasanPiut entity.
		///</summary>
		public TbPelunasanPiutBase Entity
		{
			get {return _entity;}
			set {_entity = value;}
		}
		
		private string _noBukti;

		public string NoBukti
		{
			get {return _noBukti;}
			set
			{
				// The entity is written before the field; with no entity attached only the field
				// changes.
				if(this.Entity != null)
					this.Entity.NoBukti = value;

				_noBukti = value;
			}
		}
		
		private string _noAkun;

		public string NoAkun
		{
			get {return _noAkun;}
			set
			{
				if(this.Entity != null)
					this.Entity.NoAkun = value;

				_noAkun = value;
			}
		}
		
		private string _noTransaksi;

		public string NoTransaksi
		{
			get {return _noTransaksi;}
			set
			{
				if(this.Entity != null)
					this.Entity.NoTransaksi = value;

				_noTransaksi = value;
			}
		}
		
		private string _noConosment;

		public string NoConosment
		{
			get {return _noConosment;}
			set
			{
				if(this.Entity != null)
					this.Entity.NoConosment = value;

				_noConosment = value;
			}
		}
		
		#endregion
	
		#region Constructors

		///<summary>
		/// Creates a new instance of the <see cref="TbPelunasanPiutKey"/> class.
		///</summary>
		public TbPelunasanPiutKey()
		{
		}
			
		///<summary>
		/// Creates a new instance of the <see cref="TbPelunasanPiutKey"/> class.
		///</summary>
		public TbPelunasanPiutKey(TbPelunasanPiutBase entity)
		{
		    // Entity is set before the properties are copied, so each assignment below also writes
		    // the entity's own value back onto it.
		    this.Entity = entity;

			if (entity != null)
			{
				this.NoBukti = entity.NoBukti;
				this.NoAkun = entity.NoAkun;
				this.NoTransaksi = entity.NoTransaksi;
				this.NoConosment = entity.NoConosment;
			}
		}
			
		///<summary>
		/// Creates a new instance of the <see cref="TbPelunasanPiutKey"/> class.
		///</summary>
		public TbPelunasanPiutKey(string _noBukti, string _noAkun, string _noTransaksi, string _noConosment)
		{
			this.NoBukti = _noBukti;
			this.NoAkun = _noAkun;
			this.NoTransaksi = _noTransaksi;
			this.NoConosment = _noConosment;
		}
			
		#endregion

		#region Methods

		/// <summary>
		/// A null dictionary leaves the key unchanged. Each entry that reads as null becomes
		/// string.Empty, not null, and any other value is converted to string by
		/// EntityUtil.ChangeType.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				this.NoBukti = values["NoBukti"] != null ? (string) EntityUtil.ChangeType(values["NoBukti"], typeof(string)) : string.Empty;
				this.NoAkun = values["NoAkun"] != null ? (string) EntityUtil.ChangeType(values["NoAkun"], typeof(string)) : string.Empty;
				this.NoTransaksi = values["NoTransaksi"] != null ? (string) EntityUtil.ChangeType(values["NoTransaksi"], typeof(string)) : string.Empty;
				this.NoConosment = values["NoConosment"] != null ? (string) EntityUtil.ChangeType(values["NoConosment"], typeof(string)) : string.Empty;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			// The names match those read by Load, so ToDictionary then Load restores the key,
			// except that null parts come back as string.Empty.
			IDictionary values = new Hashtable();
			
			values.Add("NoBukti", NoBukti);
			values.Add("NoAkun", NoAkun);
			values.Add("NoTransaksi", NoTransaksi);
			values.Add("NoConosment", NoConosment);
			return values;
		}

		public override string ToString()
		{
			// Index 4 is the newline, written after every pair including the last, e.g. "NoBukti:
			// A", newline, "NoAkun: B", newline, and so on.
			return string.Format(	
				"NoBukti: {0}{4}NoAkun: {1}{4}NoTransaksi: {2}{4}NoConosment: {3}{4}", 
				this.NoBukti, 
				this.NoAkun, 
				this.NoTransaksi, 
				this.NoConosment, 
				System.Environment.NewLine);
		}
		#endregion
	}
}
