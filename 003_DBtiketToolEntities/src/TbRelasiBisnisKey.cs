/*
 * Orders TbRelasiBisnis entities by a chosen column and holds the four strings that together key a
 * TbRelasiBisnis row: IdBank, NamaBank, KantorCabang and NoRekening. On each Compare call, the
 * comparer turns its column into a property name for EntityPropertyComparer, and it defaults to
 * IdBank. A key may be attached to a TbRelasiBisnisBase entity, and while it is attached, every
 * setter copies its value into that entity before storing it locally. Load and ToDictionary use
 * the same four names, so the output of one can be read back by the other.
 */
using System;
using System.Collections;

namespace DBtiketTool.Entities{



	public class TbRelasiBisnisComparer : System.Collections.Generic.IComparer<TbRelasiBisnis>
	{
		TbRelasiBisnisColumn whichComparison;

		public TbRelasiBisnisComparer()
		{
			this.whichComparison = TbRelasiBisnisColumn.IdBank;
		}

		public TbRelasiBisnisComparer(TbRelasiBisnisColumn column)
		{
			this.whichComparison = column;
		}

        #region IComparer<TbRelasiBisnis> Members

        public bool Equals(TbRelasiBisnis a, TbRelasiBisnis b)
        {
            return (Compare(a, b) == 0);
        }

        /// <summary>
        /// A null entity throws NullReferenceException here.
        /// </summary>
        public int GetHashCode(TbRelasiBisnis entity)
        {
            return entity.GetHashCode();
        }

        public int Compare(TbRelasiBisnis a, TbRelasiBisnis b)
        {
            // The enum name is passed as the property name, so WhichComparison =
            // TbRelasiBisnisColumn.IdBank gives the string "IdBank". A fresh comparer per call
            // means a changed column takes effect immediately.
            EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
            return comparer.Compare(a, b);
        }

		public TbRelasiBisnisColumn WhichComparison
		{
			get { return whichComparison; }
			set { this.whichComparison = value; }
		}
        #endregion



	}//End Comparer

	/// <summary>
	/// Encapsulates the '[dbo].[TbRelasiBisnis]' table
	/// </summary>
	[Serializable(), CLSCompliant(true)]
	public class TbRelasiBisnisKey : EntityKeyBase
	{
		private TbRelasiBisnisBase _entity;
		private string _idBank;
		private string _namaBank;
		private string _kantorCabang;
		private string _noRekening;

		#region Constructors

		public TbRelasiBisnisKey()
		{
		}

		public TbRelasiBisnisKey(TbRelasiBisnisBase entity)
		{
			// Entity is assigned first, so each of the four setters below also writes its value
			// back into this entity.
			this.Entity = entity;
			if (entity != null)
			{
				this.IdBank = entity.IdBank;
				this.NamaBank = entity.NamaBank;
				this.KantorCabang = entity.KantorCabang;
				this.NoRekening = entity.NoRekening;
			}
		}

		/// <summary>
		/// With no entity attached, the setters only fill the local fields.
		/// </summary>
		public TbRelasiBisnisKey(string _idBank, string _namaBank, string _kantorCabang, string _noRekening)
		{
			this.IdBank= _idBank;
			this.NamaBank= _namaBank;
			this.KantorCabang= _kantorCabang;
			this.NoRekening= _noRekening;
		}

		#endregion //Constructors

		#region Public Properties

		public TbRelasiBisnisBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public 
		string IdBank
		{
			get { return _idBank; }
			set
			{
                if (Entity != null)
				    Entity.IdBank = value;
                _idBank = value;
			}
		}

		public 
		string NamaBank
		{
			get { return _namaBank; }
			set
			{
                if (Entity != null)
				    Entity.NamaBank = value;
                _namaBank = value;
			}
		}

		public 
		string KantorCabang
		{
			get { return _kantorCabang; }
			set
			{
                if (Entity != null)
				    Entity.KantorCabang = value;
                _kantorCabang = value;
			}
		}

		public 
		string NoRekening
		{
			get { return _noRekening; }
			set
			{
                if (Entity != null)
				    Entity.NoRekening = value;
                _noRekening = value;
			}
		}

		#endregion

		#region Methods

		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// Each field is read on its own, so a dictionary holding only IdBank still
				// overwrites the other three with empty strings, since their null entries become
				// string.Empty.
				IdBank = (values["IdBank"] != null) ? (string)EntityUtil.ChangeType(values["IdBank"], typeof(string)) : string.Empty;
				NamaBank = (values["NamaBank"] != null) ? (string)EntityUtil.ChangeType(values["NamaBank"], typeof(string)) : string.Empty;
				KantorCabang = (values["KantorCabang"] != null) ? (string)EntityUtil.ChangeType(values["KantorCabang"], typeof(string)) : string.Empty;
				NoRekening = (values["NoRekening"] != null) ? (string)EntityUtil.ChangeType(values["NoRekening"], typeof(string)) : string.Empty;
			}
		}

		public override System.Collections.IDictionary ToDictionary()
		{
			// Hashtable.Add throws on a repeated name, and the four names added here are distinct.
			IDictionary values = new System.Collections.Hashtable();
		
			values.Add("IdBank", this.IdBank);
			values.Add("NamaBank", this.NamaBank);
			values.Add("KantorCabang", this.KantorCabang);
			values.Add("NoRekening", this.NoRekening);
			

			return values;
		}

		public override string ToString()
		{
			// Argument {4} is reused as the line break after every field, so the result is four
			// lines, each ending in a newline.
			return String.Format("IdBank: {0}{4}NamaBank: {1}{4}KantorCabang: {2}{4}NoRekening: {3}{4}", IdBank, NamaBank, KantorCabang, NoRekening, System.Environment.NewLine );
		}

		#endregion
	} //End Class

}//End Namespace
