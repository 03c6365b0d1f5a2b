/*
 * Holds the six column values that identify one TbAkDetailTransaksi row, and can be linked to an
 * entity instance. While Entity is set, each property setter first writes the new value into that
 * entity and then into its own field, so the key and the entity stay in step. Load fills the
 * values from a dictionary, and ToDictionary writes them back under the same six names, so the two
 * round-trip.
 */
using System;
using System.Collections;

namespace DBtiketTool.Entities
{
	#region TbAkDetailTransaksiKey

	/// <summary>
	/// Wrapper class for TbAkDetailTransaksi Keys.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbAkDetailTransaksiKey : EntityKeyBase
	{
			#region Private Members
			/// <summary>
			/// Optional linked entity. While it is null, the key only keeps its own copies of the
			/// values.
			/// </summary>
			private TbAkDetailTransaksiBase _entity = null;
	
		private string _noBukti;
	
		private string _noAkun;
	
		private string _keterangan;
	
		private decimal _debet;
	
		private decimal _kredit;
	
		private int _no;	
			#endregion
		
			#region Constructors

		public TbAkDetailTransaksiKey() { }
		
		public TbAkDetailTransaksiKey(TbAkDetailTransaksiBase entity)
		{
			// Entity is assigned before the values are copied, so each setter below also writes
			// the same value back into that entity.
			Entity = entity;
			
			if( entity != null )
			{
				NoBukti = entity.NoBukti;
				
				NoAkun = entity.NoAkun;
				
				Keterangan = entity.Keterangan;
				
				Debet = entity.Debet;
				
				Kredit = entity.Kredit;
				
				No = entity.No;
				
			}
		}	
		
			
		/// <summary>
		/// Values go through the property setters, but Entity is still null here, so nothing is
		/// written anywhere else.
		/// </summary>
		public TbAkDetailTransaksiKey(string _noBukti, string _noAkun, string _keterangan, decimal _debet, decimal _kredit, int _no)
		{
			
			NoBukti = _noBukti;
			
			NoAkun = _noAkun;
			
			Keterangan = _keterangan;
			
			Debet = _debet;
			
			Kredit = _kredit;
			
			No = _no;
			
		}	
		#endregion	
		
		#region Public Properties		
		public TbAkDetailTransaksiBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public string NoBukti
		{
			get { return _noBukti; }
			set
			{
				// Writes through to the linked entity before the local field is updated; every
				// setter below repeats this pattern.
				if( Entity != null ) Entity.NoBukti = value;
				_noBukti = value;
			}
		}


		public string NoAkun
		{
			get { return _noAkun; }
			set
			{
				if( Entity != null ) Entity.NoAkun = value;
				_noAkun = value;
			}
		}


		public string Keterangan
		{
			get { return _keterangan; }
			set
			{
				if( Entity != null ) Entity.Keterangan = value;
				_keterangan = value;
			}
		}


		public decimal Debet
		{
			get { return _debet; }
			set
			{
				if( Entity != null ) Entity.Debet = value;
				_debet = value;
			}
		}


		public decimal Kredit
		{
			get { return _kredit; }
			set
			{
				if( Entity != null ) Entity.Kredit = value;
				_kredit = value;
			}
		}


		public int No
		{
			get { return _no; }
			set
			{
				if( Entity != null ) Entity.No = value;
				_no = value;
			}
		}
		
		#endregion
		
		#region Implicit Load and ToDictionary
		public override void Load(IDictionary values)
		{
			// A null dictionary leaves every value as it was. A key whose value is null resets
			// strings to empty and numbers to 0: a Debet of 12.5 becomes 0 if values["Debet"] is
			// null. Other values are converted with EntityUtil.ChangeType and then cast.
			if (values != null)
			{
						NoBukti = values["NoBukti"] != null ? (string) EntityUtil.ChangeType(values["NoBukti"], typeof(string)) : string.Empty;
						NoAkun = values["NoAkun"] != null ? (string) EntityUtil.ChangeType(values["NoAkun"], typeof(string)) : string.Empty;
						Keterangan = values["Keterangan"] != null ? (string) EntityUtil.ChangeType(values["Keterangan"], typeof(string)) : string.Empty;
						Debet = values["Debet"] != null ? (decimal) EntityUtil.ChangeType(values["Debet"], typeof(decimal)) : 0;
						Kredit = values["Kredit"] != null ? (decimal) EntityUtil.ChangeType(values["Kredit"], typeof(decimal)) : 0;
						No = values["No"] != null ? (int) EntityUtil.ChangeType(values["No"], typeof(int)) : 0;
			}
		}

		public override IDictionary ToDictionary()
		{
			// Uses the same names that Load reads, so passing the result back to Load restores the
			// same values.
			IDictionary values = new Hashtable();
		
			{
				values.Add("NoBukti", NoBukti);
				values.Add("NoAkun", NoAkun);
				values.Add("Keterangan", Keterangan);
				values.Add("Debet", Debet);
				values.Add("Kredit", Kredit);
				values.Add("No", No);
			}
			return values;
		}
		
		#endregion
		
		#region ToString Override
		public override string ToString()
		{
			// Every value is followed by Environment.NewLine ({6}), including the last one.
			return string.Format
			(
				"NoBukti: {0}{6}NoAkun: {1}{6}Keterangan: {2}{6}Debet: {3}{6}Kredit: {4}{6}No: {5}{6}"
				, NoBukti
				, NoAkun
				, Keterangan
				, Debet
				, Kredit
				, No
				, Environment.NewLine
			);
		}
		#endregion
	}
	
	#endregion
}
