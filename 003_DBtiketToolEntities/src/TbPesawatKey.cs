/*
 * Orders TbPesawat entities by a chosen column and holds the single IdPesawat value that keys a
 * TbPesawat row. On each Compare call, the comparer turns its column into a property name for
 * EntityPropertyComparer. A key may be attached to a TbPesawatBase entity, and while it is
 * attached, each IdPesawat write is also copied into that entity, so the two stay in step. Load
 * and ToDictionary use the same "IdPesawat" name, so a dictionary made by one can be read back by
 * the other.
 */
using System;
using System.Collections;

namespace DBtiketTool.Entities{

	public class TbPesawatComparer : System.Collections.Generic.IComparer<TbPesawat>
	{
		TbPesawatColumn whichComparison;

		public TbPesawatComparer()
		{
			this.whichComparison = TbPesawatColumn.IdPesawat;
		}

		public TbPesawatComparer(TbPesawatColumn column)
		{
			this.whichComparison = column;
		}

        #region IComparer<TbPesawat> Members

        public bool Equals(TbPesawat a, TbPesawat b)
        {
            return (Compare(a, b) == 0);
        }

        public int GetHashCode(TbPesawat entity)
        {
            // A null entity throws NullReferenceException here.
            return entity.GetHashCode();
        }

        public int Compare(TbPesawat a, TbPesawat b)
        {
            // The enum member's name becomes the property name. A new comparer is built on every
            // call, so a change to WhichComparison applies from the next comparison.
            EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
            return comparer.Compare(a, b);
        }

		public TbPesawatColumn WhichComparison
		{
			get { return whichComparison; }
			set { this.whichComparison = value; }
		}
        #endregion



	}//End Comparer

	/// <summary>
	/// Encapsulates the '[dbo].[TbPesawat]' table
	/// </summary>
	[Serializable(), CLSCompliant(true)]
	public class TbPesawatKey : EntityKeyBase
	{
		private TbPesawatBase _entity;
		private string _idPesawat;

		#region Constructors

		public TbPesawatKey()
		{
		}

		public TbPesawatKey(TbPesawatBase entity)
		{
			// Entity is assigned before the copy, so the IdPesawat setter also writes the value
			// back into this same entity.
			this.Entity = entity;
			if (entity != null)
			{
				this.IdPesawat = entity.IdPesawat;
			}
		}

		public TbPesawatKey(string _idPesawat)
		{
			this.IdPesawat= _idPesawat;
		}

		#endregion //Constructors

		#region Public Properties

		public TbPesawatBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public
		string IdPesawat
		{
			get { return _idPesawat; }
			set
			{
                if (Entity != null)
				    Entity.IdPesawat = value;
                _idPesawat = value;
			}
		}

		#endregion

		#region Methods


		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A null entry, which is what a Hashtable returns for a missing name, becomes an
				// empty string rather than null. A null dictionary leaves the key unchanged.
				IdPesawat = (values["IdPesawat"] != null) ? (string)EntityUtil.ChangeType(values["IdPesawat"], typeof(string)) : string.Empty;
			}
		}

		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary values = new System.Collections.Hashtable();
		
			values.Add("IdPesawat", this.IdPesawat);
			

			return values;
		}

		public override string ToString()
		{
			return String.Format("IdPesawat: {0}{1}", IdPesawat, System.Environment.NewLine );
		}

		#endregion

	}//End Class

}//End Namespace
