namespace DBtiketTool.Entities
{
	#region Using Directives
	using System;
	using System.Xml.XPath;
	using System.Xml.Xsl;
	using System.Data.SqlTypes;
	using System.Data.SqlClient;
	using System.Collections;

	using DBtiketTool.Entities;

	#endregion

	///<summary>
	/// Lớp  <see cref="Tbtransaksiharian2Key"/> xử lý bản ghi của bảng 'tbtransaksiharian2'.
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class Tbtransaksiharian2Key : EntityKeyBase
	{
		#region Variable Declarations
		Tbtransaksiharian2Base _entity;
		private string _uraian;
		#endregion

		#region Constructors
		///<summary>
		/// Khởi tạo một đối tượng mới thuộc lớp <see cref="Tbtransaksiharian2Key"/>.
		///</summary>
		public Tbtransaksiharian2Key()
		{}

		///<summary>
		/// Khởi tạo một đối tượng mới thuộc lớp <see cref="Tbtransaksiharian2Key"/>.
		///</summary>
		public Tbtransaksiharian2Key(Tbtransaksiharian2Base entity)
		{
			// Entity is set before Uraian so that the setter writes the value back into this same
			// entity; a null entity leaves Uraian null.
			this.Entity = entity;
			if (entity != null)
			{
				this.Uraian = entity.Uraian;
			}
		}
		
		///<summary>
		/// Khởi tạo một đối tượng mới thuộc lớp <see cref="Tbtransaksiharian2Key"/>.
		///</summary>
		public Tbtransaksiharian2Key(string _uraian)
		{
			this.Uraian = _uraian;
		}

		#endregion

		#region Public Properties
		
		/// <summary>
		/// Lấy Hoặc thiết lập một thể hiện của đối tượng <see cref="Tbtransaksiharian2Base"/>.
		/// </summary>
		public Tbtransaksiharian2Base Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// Lấy hoặc thiết lập giá trị của thuộc tính <see cref="Tbtransaksiharian2Base.Uraian"/>.
		/// </summary>
		public string Uraian
		{
			get 
			{ 
				return _uraian; 
			}
			set 
			{ 
				// Writing the key also writes the attached entity, so the key and the entity's
				// Uraian stay in step; with no entity only the key changes.
				if (Entity != null) Entity.Uraian = value;
				_uraian = value; 
			}
		}		
		#endregion

		#region Methods
		/// <summary>
		/// Tải khóa từ hàm băm.
		/// </summary>
		/// <param name="values">Giá trị của khóa.</param>
		public override void Load(IDictionary values)
		{
			if(values != null)
			this.Uraian = ((values["Uraian"] != null) ? (System.String)EntityUtil.ChangeType(values["Uraian"], typeof(System.String)) : string.Empty);
		}
		
		/// <summary>
		/// Lấy khóa dưới dạng Hashtable.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// Uraian is the only field of the key, so the dictionary always holds exactly one
			// entry, which may be null.
			values.Add("Uraian", Uraian);
			return values;
		}
		
	    /// <summary>
		/// Lấy khóa dưới dạng string.
		/// </summary>
		public override string ToString()
		{
			// The trailing newline lets several keys be joined into one multi-line text.
			return String.Format("Uraian: {0}{1}", Uraian, Environment.NewLine);
		}
		#endregion
	}
	///<summary>
	/// Lớp  <see cref="Tbtransaksiharian2Comparer"/> thực hiện việc so sánh giữa các đối tượng <see cref="Tbtransaksiharian2"/>.
	///</summary>
	public class Tbtransaksiharian2Comparer : System.Collections.Generic.IComparer<Tbtransaksiharian2>
	{
		#region Variable Declarations
		private Tbtransaksiharian2Column whichComparison;
		#endregion
		#region Constructors
		/// <summary>
		/// Khởi tạo đối tượng mới thuộc lớp <see cref="Tbtransaksiharian2Comparer"/>.
		/// </summary>
		public Tbtransaksiharian2Comparer()
		{
			this.whichComparison = Tbtransaksiharian2Column.Uraian;
		}
		
		/// <summary>
		/// Khởi tạo đối tượng mới thuộc lớp <see cref="Tbtransaksiharian2Comparer"/>.
		/// </summary>
		/// <param name="column">The column to sort on.</param>
		public Tbtransaksiharian2Comparer(Tbtransaksiharian2Column column)
		{
			// Without a column the comparer sorts on the first column.
			this.whichComparison = column;
		}
		#endregion
		#region IComparer<Tbtransaksiharian2>
		public bool Equals(Tbtransaksiharian2 x, Tbtransaksiharian2 y)
		{
			// Equality means the chosen column compares equal, not that the two records are the
			// same.
			return this.Compare(x, y) == 0;
		}
		

		public int GetHashCode(Tbtransaksiharian2 entity)
		{ 
			// The hash comes from the entity itself rather than the compared column, so two
			// records that are equal here can still hash differently; a null entity throws.
			return entity.GetHashCode();
		} 
		public int Compare(Tbtransaksiharian2 x, Tbtransaksiharian2 y)
		{
			// The column is passed by its enum name, so each Tbtransaksiharian2Column member must
			// match a property name for the comparison to find it.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return	epc.Compare(x, y);
		}
		#endregion
		#region Public Properties
		public Tbtransaksiharian2Column WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		#endregion
	}
}
