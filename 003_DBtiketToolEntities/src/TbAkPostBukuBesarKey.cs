using System;
using System.Data.Common;

namespace DBtiketTool.Entities
{
	#region TbAkPostBukuBesarEventArgs
	/// <summary>
	/// The TbAkPostBukuBesarEventArgs class provides the information 
	/// for the Insert, Update, and Delete events of the ObjectDataSource.
	/// </summary>
	public class TbAkPostBukuBesarEventArgs : EventArgs
	{	
		private TbAkPostBukuBesarColumn column;
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the TbAkPostBukuBesarEventArgs class.
		/// </summary>
		public TbAkPostBukuBesarEventArgs(TbAkPostBukuBesarColumn column) : base()
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the TbAkPostBukuBesarEventArgs class.
		/// </summary>
		public TbAkPostBukuBesarEventArgs(TbAkPostBukuBesarColumn column, object value) : base()
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the column.
		/// </summary>
		public TbAkPostBukuBesarColumn Column 
		{
			get { return column; }
		}

		/// <summary>
		/// Gets the value of the column.
		/// </summary>
		public object Value
		{ 
			get { return value; }
		}
	}
	#endregion
	
	#region TbAkPostBukuBesarComparer
	/// <summary>
	/// An <see cref="System.Collections.Generic.IComparer{TbAkPostBukuBesar}"/> 
	/// to be used with a <see cref="System.Collections.Generic.List{TbAkPostBukuBesar}"/>
	/// collection of TbAkPostBukuBesar objects and sorting them by a specified <see cref="TbAkPostBukuBesarColumn"/>.
	/// </summary>
	/// <remarks>
	/// This <see cref="System.Collections.Generic.IComparer{TEntity}"/> implementation is used by calling 
	/// the <see cref="System.Collections.Generic.List{TbAkPostBukuBesar}.Sort(System.Collections.Generic.IComparer{TbAkPostBukuBesar})"/> 
	/// method on a <see cref="System.Collections.Generic.List{TbAkPostBukuBesar}"/> instance. Sorting is done according to the value of each object 
	/// of the specified property. The Property Alias for the TbAkPostBukuBesar entity should be the name of the column 
	/// in the database. 
	/// </remarks>
	public class TbAkPostBukuBesarComparer : System.Collections.Generic.IComparer<TbAkPostBukuBesar>
	{
		/// <summary>
		/// Set by the parameterless constructor, this holds the first column until
		/// WhichComparison is set.
		/// </summary>
		TbAkPostBukuBesarColumn whichComparison;
				
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPostBukuBesarComparer"/> class. 
		/// </summary>
		public TbAkPostBukuBesarComparer()
		{
			whichComparison = TbAkPostBukuBesarColumn.NoAkun;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPostBukuBesarComparer"/> class with the specified <see cref="TbAkPostBukuBesarColumn"/>. 
		/// </summary>
		/// <param name="column">A <see cref="TbAkPostBukuBesarColumn"/> that contains a reference to the name of the column on which to sort.</param>
		public TbAkPostBukuBesarComparer(TbAkPostBukuBesarColumn column)
		{
			whichComparison = column;
		}
				
		/// <summary>
		/// Determines whether the two given objects are equal.
		/// </summary>
		/// <param name="a">The first TbAkPostBukuBesar to compare.</param>
		/// <param name="b">The second TbAkPostBukuBesar to compare.</param>
		/// <returns>True if equal; otherwise false.</returns>
		public bool Equals(TbAkPostBukuBesar a, TbAkPostBukuBesar b)
		{
			// Equality follows only the chosen column, so two records with the same value there
			// count as equal even when the rest differs.
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns a hash code for the given object.
		/// </summary>
		/// <param name="entity">The TbAkPostBukuBesar to produce the hash code.</param>
		/// <returns>An integer hash code.</returns>
		public int GetHashCode(TbAkPostBukuBesar entity)
		{
			// The hash comes from the whole entity, not from the compared column, so records this
			// Equals calls equal may still hash apart.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Performs a comparison of two objects of the same type and returns a value indicating 
		/// whether one is less than, equal to, or greater than the other.
		/// </summary>
		/// <param name="a">First object to compare to.</param>
		/// <param name="b">Second object to compare to.</param>
		/// <returns>-1 if a is less than b, 0 if a equals b, 1 if a is greater than b.</returns>
		/// <remarks>
		/// Comparison is done by evaluating the value of the property that is 
		/// specified by the 'WhichComparison' enum.
		/// </remarks>
		public int Compare(TbAkPostBukuBesar a, TbAkPostBukuBesar b)
		{
			// A new EntityPropertyComparer is built on every call, keyed by the enum member's
			// name, so each TbAkPostBukuBesarColumn name must match a property name on the entity
			// for the sort to find it.
			EntityPropertyComparer e 
				= new EntityPropertyComparer(whichComparison.ToString());
			return e.Compare(a,b);
		}

		/// <summary>
		/// Gets or sets which column to do the comparison on.
		/// </summary>
		public TbAkPostBukuBesarColumn WhichComparison
		{ 
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	#endregion
	
	#region TbAkPostBukuBesarKey
	/// <summary>
	/// Wrapper class for TbAkPostBukuBesar Primary Key.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class TbAkPostBukuBesarKey : EntityKeyBase
	{
   		#region Variables
		private TbAkPostBukuBesarBase _entity;
		
		private string _noAkun;
		private string _noBukti;
		private string _keterangan;
		private decimal _debet;
		private decimal _kredit;
		#endregion
  
		#region Constructors
		public TbAkPostBukuBesarKey()
		{
			// nothing
		}
		
		public TbAkPostBukuBesarKey(TbAkPostBukuBesarBase entity)
		{
			// The entity is attached before the properties are copied from it, so each setter
			// writes the same value back to it.
			Entity = entity;
			// A null entity leaves the key empty: strings stay null and both amounts stay 0.
			if(entity != null)
			{
				NoAkun = entity.NoAkun;
				NoBukti = entity.NoBukti;
				Keterangan = entity.Keterangan;
				Debet = entity.Debet;
				Kredit = entity.Kredit;
			}
		}
		
		/// <summary>
		/// Nothing is attached here, so these setters touch only the key's own fields.
		/// </summary>
		public TbAkPostBukuBesarKey(string _noAkun, string _noBukti, string _keterangan, decimal _debet, decimal _kredit) 
		{ 
			this.NoAkun = _noAkun; 
			this.NoBukti = _noBukti; 
			this.Keterangan = _keterangan; 
			this.Debet = _debet; 
			this.Kredit = _kredit; 
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Get or set the Parent Entity object that owns this TbAkPostBukuBesar Key.
		/// </summary>
		/// <value>The parent entity.</value>
		public TbAkPostBukuBesarBase Entity
		{
			get { return _entity; }
			set { _entity = value;}
		}
		
		public string NoAkun
		{
			get { return _noAkun; }
			set 
			{ 
				// The setter writes through to the owning entity before updating its own field, so
				// the key and the entity stay in step; with no entity attached only the key
				// changes.
				if(Entity != null) Entity.NoAkun = value;
				_noAkun = value;
			}
		}

		public string NoBukti
		{
			get { return _noBukti; }
			set 
			{ 
				if(Entity != null) Entity.NoBukti = value;
				_noBukti = value;
			}
		}

		public string Keterangan
		{
			get { return _keterangan; }
			set 
			{ 
				if(Entity != null) Entity.Keterangan = value;
				_keterangan = value;
			}
		}

		public decimal Debet
		{
			get { return _debet; }
			set 
			{ 
				if(Entity != null) Entity.Debet = value;
				_debet = value;
			}
		}

		public decimal Kredit
		{
			get { return _kredit; }
			set 
			{ 
				if(Entity != null) Entity.Kredit = value;
				_kredit = value;
			}
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Loads a collection of values into the current object using the specified dictionary of column name and value pairs.
		/// </summary>
		/// <param name="values">Values to use to load property data with. The format is : columnName => columnValue</param>
		public override void Load(System.Collections.IDictionary values)
		{	
			// A null dictionary leaves every current value as it is.
			if(values != null)
			{
				// A missing or null entry loads as string.Empty for the text parts and 0m for the
				// amounts, so a key loaded from an incomplete dictionary never holds null strings.
				NoAkun = values["NoAkun"] != null ? (string) EntityUtil.ChangeType(values["NoAkun"], typeof(string)) : string.Empty;
				NoBukti = values["NoBukti"] != null ? (string) EntityUtil.ChangeType(values["NoBukti"], typeof(string)) : string.Empty;
				Keterangan = values["Keterangan"] != null ? (string) EntityUtil.ChangeType(values["Keterangan"], typeof(string)) : string.Empty;
				// A non-null entry is converted with EntityUtil.ChangeType to decimal before
				// unboxing, so a string or integer value in the dictionary still loads.
				Debet = values["Debet"] != null ? (decimal) EntityUtil.ChangeType(values["Debet"], typeof(decimal)) : 0m;
				Kredit = values["Kredit"] != null ? (decimal) EntityUtil.ChangeType(values["Kredit"], typeof(decimal)) : 0m;
			}
		}
		
		public override System.Collections.IDictionary ToDictionary()
		{
			// The keys written here are the same names Load reads, so a key exported here can be
			// loaded back into another key.
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			values.Add("NoAkun", NoAkun);
			values.Add("NoBukti", NoBukti);
			values.Add("Keterangan", Keterangan);
			values.Add("Debet", Debet);
			values.Add("Kredit", Kredit);
			return values;
		}
		
		public override string ToString()
		{
			// Index 5 is the line break placed after each part, giving one "Name: value" pair per
			// line, including a break after the last.
			return String.Format(
				"NoAkun: {0}{5}NoBukti: {1}{5}Keterangan: {2}{5}Debet: {3}{5}Kredit: {4}{5}",NoAkun, NoBukti, Keterangan, Debet, Kredit, System.Environment.NewLine);
		}
		#endregion
	}
	#endregion
}
