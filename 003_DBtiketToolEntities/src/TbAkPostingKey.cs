using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Common;
using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Entities
{
	#region TbAkPostingEventArgs
	/// <summary>
	/// Provides data for the TbAkPosting Events,
	/// indicates which column is changing/changed.
	/// </summary>
	public class TbAkPostingEventArgs : System.EventArgs
	{
		#region Local Members
		// Local member to hold the associated column
		private TbAkPostingColumn column;
		// Local variable to hold a changing/changed value
		private Object value;
		#endregion
		#region Constructor Code
		/// <summary>
		/// Creates a new TbAkPostingEventArgs object
		/// </summary> 
		public TbAkPostingEventArgs(TbAkPostingColumn column) {
			this.column = column;
		}

		/// <summary>
		/// Creates a new TbAkPostingEventArgs object
		/// with the specified parameters 
		/// </summary> 
		public TbAkPostingEventArgs(TbAkPostingColumn column, Object value) {
			this.column = column;
			this.value = value;
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Returns the associated column
		/// </summary>
		public TbAkPostingColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// Returns the changing/changed value
		/// </summary>
		public Object Value
		{
			get { return value; }
		}
		#endregion
	}
	#endregion

	#region TbAkPostingComparer
	/// <summary>
	/// This class is an implementation of the 'IComparer' interface.
	/// </summary>
	public class TbAkPostingComparer : IComparer<TbAkPosting>
	{
		#region Variable Declaration
		TbAkPostingColumn whichComparison;
		#endregion
		
		#region Contructors
		/// <summary>
		/// The default constructor.
		/// </summary>
		public TbAkPostingComparer()
		{
			this.whichComparison = TbAkPostingColumn.NoAkun;
		}
		
		/// <summary>
		/// Initializes the TbAkPostingComparer 
		/// </summary>
		/// <param name="column">A TbAkPostingColumn instance that is to be used as a reference during comparison.</param>
		public TbAkPostingComparer(TbAkPostingColumn column)
		{
			this.whichComparison = column;
		}
		#endregion

		#region IComparer<TbAkPosting> Members
			
		/// <summary> 
		/// Determines if the objects are equal provided a <see cref="TbAkPostingColumn" />.
		/// </summary>
		/// <param name="a">The first instance</param>
		/// <param name="b">The second instance</param>
		/// <returns>True if the specified objects have the same value for the specified column.</returns>
		public bool Equals(TbAkPosting a, TbAkPosting b)
		{
			// Equality here means equal only in the chosen column, so two postings can be Equals
			// yet have different hash codes from GetHashCode below.
			return this.Compare(a, b) == 0;
		}
			
		/// <summary>
		/// Serves as a hash function. 
		/// </summary>
		/// <param name="entity">The entity to retrieves the hash code for.</param>
		/// <returns>A hash code for the current Object.</returns>
		public int GetHashCode(TbAkPosting entity)
		{
			// Hashes the whole entity, not the compared column, so this pair does not give
			// consistent keys for hash-based collections.
			return entity.GetHashCode();
		}

		#region IComparer Members
		/// <summary>
		/// Compares the specified objects. 
		/// </summary>
		/// <param name="a">The first instance to compare</param>
		/// <param name="b">The second instance to compare</param>
		/// <returns>Less than zero if A is less than B, zero if A = B, greater than zero if A is greater than B.</returns>
		public int Compare(TbAkPosting a, TbAkPosting b)
		{
            // A new comparer is built on every call from the column's enum name, so comparison is
            // by the property whose name matches that member; with the default constructor this is
            // the first column.
            EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
            return comparer.Compare(a, b);
		}
		#endregion

		#endregion
		
		#region Properties
		/// <summary>
		/// Gets or sets the TbAkPostingColumn that is to be used as a reference during comparison.
		/// </summary>
		public TbAkPostingColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}
		#endregion
	}
	#endregion
	
	#region TbAkPostingKey Class
	/// <summary>
	/// Represents the unique identifier for <see cref="TbAkPosting"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbAkPostingKey : EntityKeyBase
	{	
		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the TbAkPostingKey class
		/// </summary>
		public TbAkPostingKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the TbAkPostingKey class
		/// </summary>
		public TbAkPostingKey(TbAkPostingBase entity)
		{
			// The key is bound to the entity before the fields are copied, so each assignment
			// below also writes the same value back into the entity.
			this.Entity = entity;

			if (entity != null) 
			{
			this.NoAkun = entity.NoAkun;
			this.Tanggal = entity.Tanggal;
			this.Keterangan = entity.Keterangan;
			}
		}

		/// <summary>
		/// Initializes a new instance of the TbAkPostingKey class
		/// </summary>
		public TbAkPostingKey(string _noAkun, System.DateTime _tanggal, string _keterangan)
		{
			this.NoAkun = _noAkun;
			this.Tanggal = _tanggal;
			this.Keterangan = _keterangan;
		}
		#endregion Constructors
		
		#region Public Properties

		/// <summary>
		/// Entity
		/// </summary>
		public TbAkPostingBase Entity
		{
		get {return _entity;}
		set {_entity = value;}
		}
		
		/// <summary>
		/// NoAkun
		/// </summary>
		public string NoAkun
		{
			get {return _noAkun;}
			set 
			{
				// While a key is bound to an entity, setting a key field also changes that entity,
				// keeping key and entity in step.
				if( Entity != null)
					Entity.NoAkun = value;
				_noAkun = value;
			}
		}
		
		/// <summary>
		/// Tanggal
		/// </summary>
		public System.DateTime Tanggal
		{
			get {return _tanggal;}
			set 
			{
				if( Entity != null)
					Entity.Tanggal = value;
				_tanggal = value;
			}
		}
		
		/// <summary>
		/// Keterangan
		/// </summary>
		public string Keterangan
		{
			get {return _keterangan;}
			set 
			{
				if( Entity != null)
					Entity.Keterangan = value;
				_keterangan = value;
			}
		}			
		#endregion Public Properties

		
		#region Methods
		/// <summary>
		/// Loads properties.
		/// </summary>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null) 
			{
				// A missing or null entry becomes an empty string rather than null, so a loaded
				// key never holds a null NoAkun.
				this.NoAkun = (values["NoAkun"] != null) ? (string) EntityUtil.ChangeType(values["NoAkun"], typeof(string)) : string.Empty;
				// A missing date falls back to DateTime.MinValue, since DateTime cannot hold null.
				this.Tanggal = (values["Tanggal"] != null) ? (System.DateTime) EntityUtil.ChangeType(values["Tanggal"], typeof(System.DateTime)) : System.DateTime.MinValue;
				this.Keterangan = (values["Keterangan"] != null) ? (string) EntityUtil.ChangeType(values["Keterangan"], typeof(string)) : string.Empty;
			}
		}	
		
		/// <summary>
		/// Converts to a Dictionary.
		/// </summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			values.Add("NoAkun", this.NoAkun);
			values.Add("Tanggal", this.Tanggal);
			values.Add("Keterangan", this.Keterangan);
			return values;
		}
		#endregion
		
		#region Private Members
		private TbAkPostingBase _entity;
		private string _noAkun;
		private System.DateTime _tanggal;
		private string _keterangan;
		#endregion Private members
		
		#region ToString Method
		/// <summary>
		/// ToString override.
		/// </summary>
		public override string ToString()
		{
			string DELIMITER = System.Environment.NewLine;
			// Placeholder {3} is the line break, so each field ends with a newline, including the
			// last.
			string returnStr = "NoAkun: {0}{3}Tanggal: {1}{3}Keterangan: {2}{3}";
			returnStr = string.Format(returnStr, NoAkun, Tanggal, Keterangan, DELIMITER);
			return returnStr;
		}
		#endregion
	}
	#endregion TbAkPostingKey Class
}
