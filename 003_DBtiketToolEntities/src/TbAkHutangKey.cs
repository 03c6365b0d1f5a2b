/*
 * Supports the TbAkHutang entity with three helpers: event data naming a column and an optional
 * value, a comparer that orders entities by one chosen column, and a key made of four fields. The
 * comparer turns the chosen column into its name and hands the work to EntityPropertyComparer. A
 * key can be bound to an entity, and while it is bound every key setter also writes the same value
 * into that entity. Load and ToDictionary use the same four dictionary names, so the output of one
 * can be passed to the other.
 */
#region
using System;
using System.Collections;
using System.Collections.Generic;
#endregion

namespace DBtiketTool.Entities
{
	#region TbAkHutangEventArgs class
	/// <summary>
	/// Provides data for the TbAkHutang events.
	/// </summary>
	public class TbAkHutangEventArgs : EventArgs
	{
		private TbAkHutangColumn column;
		private object value;
		
		/// <summary>
		/// With this constructor Value stays null.
		/// </summary>
		public TbAkHutangEventArgs(TbAkHutangColumn column)
		{
			this.column = column;		
		}

		public TbAkHutangEventArgs(TbAkHutangColumn column, object value)
		{
			this.column = column;
			this.value = value;		
		}

		public TbAkHutangColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
	#endregion

	#region TbAkHutangComparer class
	/// <summary>
	/// Provides a type-safe <see cref="IComparer{T}"/> implementation
	/// for <see cref="TbAkHutang"/> objects.
	/// </summary>
	public class TbAkHutangComparer : IComparer<TbAkHutang>
	{
		private TbAkHutangColumn whichComparison;

		public TbAkHutangComparer()
		{
			// With no column given, entities are ordered by NoBukti.
			this.whichComparison = TbAkHutangColumn.NoBukti;
		}

		public TbAkHutangComparer(TbAkHutangColumn column)
		{
			this.whichComparison = column;
		}

		public bool Equals(TbAkHutang a, TbAkHutang b)
		{
			// Equality here only means the selected column compares equal, so entities that differ
			// in other columns still count as equal.
			return this.Compare(a, b)==0;
		}

		public int GetHashCode(TbAkHutang entity)
		{
			return entity.GetHashCode();
		}

		
		public int Compare(TbAkHutang a, TbAkHutang b)
		{
			// A new EntityPropertyComparer is built on each call, and the enum member's name is
			// used as the property name; for example, TbAkHutangColumn.Tanggal gives "Tanggal".
			EntityPropertyComparer e = new EntityPropertyComparer(whichComparison.ToString());
			return e.Compare(a, b);
		}

		public TbAkHutangColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion
	
	#region TbAkHutangKey class
	/// <summary>
	///		Encapsulates the unique identifier (or primary key) for the 
	///		TbAkHutang entity.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbAkHutangKey : EntityKeyBase
	{
		#region Private members
		
		private TbAkHutangBase _entity;
		private string _noBukti;
		private string _noAkun;
		private DateTime _tanggal;
		private string _keterangan;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkHutangKey"/> class.
		/// </summary>
		public TbAkHutangKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkHutangKey"/> class.
		/// </summary>
		public TbAkHutangKey(TbAkHutangBase entity)
		{
			// Entity is set before the fields are copied, so each setter below writes the entity's
			// own value back into it.
			this.Entity = entity;
			if (entity != null) 
			{
				this.NoBukti = entity.NoBukti;
				this.NoAkun = entity.NoAkun;
				this.Tanggal = entity.Tanggal;
				this.Keterangan = entity.Keterangan;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkHutangKey"/> class.
		/// </summary>
		public TbAkHutangKey(string _noBukti, string _noAkun, DateTime _tanggal, string _keterangan)
		{
			this.NoBukti = _noBukti;
			this.NoAkun = _noAkun;
			this.Tanggal = _tanggal;
			this.Keterangan = _keterangan;
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		///		Gets or sets the associated <see cref="TbAkHutangBase"/> object.
		/// </summary>
		public TbAkHutangBase Entity
		{
			get
			{
				return _entity;
			}
			
			set
			{
				_entity = value;
			}
		}
		
		public string NoBukti
		{
			get
			{
				return _noBukti;
			}
			set
			{
				// While an entity is attached, the new value is written into it first and then
				// into the key's field; the other three setters follow the same order.
				if (this.Entity != null)
					this.Entity.NoBukti = value;
			
				_noBukti = value;
			}
		}

		public string NoAkun
		{
			get
			{
				return _noAkun;
			}
			set
			{
				if (this.Entity != null)
					this.Entity.NoAkun = value;
			
				_noAkun = value;
			}
		}

		public DateTime Tanggal
		{
			get
			{
				return _tanggal;
			}
			set
			{
				if (this.Entity != null)
					this.Entity.Tanggal = value;
			
				_tanggal = value;
			}
		}

		public string Keterangan
		{
			get
			{
				return _keterangan;
			}
			set
			{
				if (this.Entity != null)
					this.Entity.Keterangan = value;
			
				_keterangan = value;
			}
		}
		#endregion
		
		#region Method Overrides
		public override void Load(IDictionary values)
		{
			if (values != null) 
			{
				// When an entry is missing or null, the string fields become string.Empty and
				// Tanggal becomes DateTime.MinValue, replacing any earlier value. When values
				// itself is null, nothing changes.
				NoBukti = values["NoBukti"] != null ? (string)EntityUtil.ChangeType(values["NoBukti"], typeof(string)) : string.Empty;
				NoAkun = values["NoAkun"] != null ? (string)EntityUtil.ChangeType(values["NoAkun"], typeof(string)) : string.Empty;
				Tanggal = values["Tanggal"] != null ? (DateTime)EntityUtil.ChangeType(values["Tanggal"], typeof(DateTime)) : DateTime.MinValue;
				Keterangan = values["Keterangan"] != null ? (string)EntityUtil.ChangeType(values["Keterangan"], typeof(string)) : string.Empty;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			// These names match the ones Load reads, and all four are distinct, so Hashtable.Add
			// does not meet a duplicate key.
			IDictionary values = new Hashtable();
			values.Add("NoBukti", NoBukti);
			values.Add("NoAkun", NoAkun);
			values.Add("Tanggal", Tanggal);
			values.Add("Keterangan", Keterangan);
			return values;
		}

		public override string ToString()
		{
			// Placeholder {4} is the line break, so each field ends its own line, for example
			// "NoBukti: X" followed by a newline and then "NoAkun: Y".
			return string.Format("NoBukti: {0}{4}NoAkun: {1}{4}Tanggal: {2}{4}Keterangan: {3}{4}" 
				, this.NoBukti
				, this.NoAkun
				, this.Tanggal
				, this.Keterangan
				, Environment.NewLine);
		}
		#endregion
	}
	#endregion
}
