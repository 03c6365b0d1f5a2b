namespace DBtiketTool.Entities
{
	/// <summary>
	/// Encapsulates the event arguments raised by the <see cref="TbAkModalBase"/> class' events.
	/// </summary>
	public class TbAkModalEventArgs : System.EventArgs
	{
		private TbAkModalColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkModalEventArgs"/>
		/// class using the specified value.
		/// </summary>
		/// <param name="column">The <see cref="TbAkModalColumn"/> in which the event was raised.</param>
		public TbAkModalEventArgs(TbAkModalColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkModalEventArgs"/>
		/// class using the specified value.
		/// </summary>
		/// <param name="column">The <see cref="TbAkModalColumn"/> in which the event was raised.</param>
		/// <param name="value">The <see cref="TbAkModal"/> value of the event</param>
		public TbAkModalEventArgs(TbAkModalColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the <see cref="TbAkModalColumn"/> associated with the event arguments.
		/// </summary>
		/// <value>One of the <see cref="TbAkModalColumn"/> values.</value>
		public TbAkModalColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// Gets the <see cref="TbAkModal"/> associated with the event arguments (may be <c>null</c>).
		/// </summary>
		/// <value>One of the <see cref="TbAkModalColumn"/> enumeration values or <c>null</c>.</value>
		public object Value
		{
			get { return value; }
		}
	}

	/// <summary>
	/// IComparer implementation for sorting instances of <see cref="TbAkModalBase"/>.
	/// </summary>
	public class TbAkModalComparer : System.Collections.Generic.IComparer<TbAkModal>
	{
		private TbAkModalColumn whichComparison;
	
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkModalComparer"/> class.
		/// </summary>
		public TbAkModalComparer()
		{
			this.whichComparison = TbAkModalColumn.NoBukti;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkModalComparer"/> class.
		/// </summary>
		/// <param name="column">The <see cref="TbAkModalColumn"/> to sort on.</param>
		public TbAkModalComparer(TbAkModalColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Determines if the two objects are equal.
		/// </summary>
		/// <param name="a">One of the objects to compare.</param>
		/// <param name="b">One of the objects to compare.</param>
		/// <returns><c>True</c> if the/> objects are equal.</returns>
		public bool Equals(TbAkModal a, TbAkModal b)
		{
			return Compare(a, b) == 0;
		}
			
		/// <summary>
		/// Gets the hashcode of the specified object.
		/// </summary>
		/// <param name="entity">An object.</param>
		/// <returns>The hashcode of the object.</returns>
			public int GetHashCode(TbAkModal entity)
		{
			return entity.GetHashCode();
		}	
		
		/// <summary>
		/// Compares the specified objects.
		/// </summary>
		/// <param name="a">One of the objects to compare.</param>
		/// <param name="b">One of the objects to compare.</param>
		/// <returns>A signed number indication the relitive values of a and b.</returns>
		public int Compare(TbAkModal a, TbAkModal b)
		{
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);			
		}

		/// <summary>
		/// Gets or sets the <see cref="TbAkModalColumn"/> to sort on.
		/// </summary>
		/// <value><c>One of the <see cref="TbAkModalColumn"/> enumeration values.</c></value>
		public TbAkModalColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}	
	
	
	/// <summary>
	///  EntityKeyBase for the TbAkModalKey class.
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class TbAkModalKey : EntityKeyBase
	{
		private TbAkModalBase _entity;

		private string _noBukti;
		private string _noAkun;
		private System.DateTime _tanggal;
		private string _keterangan;

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkModalKey"/>
		/// class.
		/// </summary>
		public TbAkModalKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkModalKey"/>
		/// class.
		/// </summary>
		/// <param name="entity">A <see cref="TbAkModal"/> instance holding the values of the key.</param>
		public TbAkModalKey(TbAkModalBase entity)
		{
			Entity = entity; 
			if (entity != null)
			{
				NoBukti = entity.NoBukti;
				NoAkun = entity.NoAkun;
				Tanggal = entity.Tanggal;
				Keterangan = entity.Keterangan;
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkModalKey"/>
		/// class.
		/// </summary>
		public TbAkModalKey(string _noBukti, string _noAkun, System.DateTime _tanggal, string _keterangan)
		{
			NoBukti = _noBukti;
			NoAkun = _noAkun;
			Tanggal = _tanggal;
			Keterangan = _keterangan;
		}

		/// <summary>
		/// Gets or sets the <see cref="TbAkModal"/> instance related to the current <see cref="TbAkModalKey"/> instance.
		/// </summary>
		/// <value>The <see cref="TbAkModal"/> instance related to the current <see cref="TbAkModalKey"/> instance.</value>
		public TbAkModalBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// Gets or sets the key's KeyCode property.
		/// </summary>
		public string NoBukti
		{
			get
			{
				return _noBukti;
			}
			set
            {
                if (Entity != null) Entity.NoBukti = value;
				_noBukti = value;
			}
		}
		/// <summary>
		/// Gets or sets the key's KeyCode property.
		/// </summary>
		public string NoAkun
		{
			get
			{
				return _noAkun;
			}
			set
            {
                if (Entity != null) Entity.NoAkun = value;
				_noAkun = value;
			}
		}
		/// <summary>
		/// Gets or sets the key's KeyCode property.
		/// </summary>
		public System.DateTime Tanggal
		{
			get
			{
				return _tanggal;
			}
			set
            {
                if (Entity != null) Entity.Tanggal = value;
				_tanggal = value;
			}
		}
		/// <summary>
		/// Gets or sets the key's KeyCode property.
		/// </summary>
		public string Keterangan
		{
			get
			{
				return _keterangan;
			}
			set
            {
                if (Entity != null) Entity.Keterangan = value;
				_keterangan = value;
			}
		}


		/// <summary>
		/// Loads the values from the <see cref="System.Collections.IDictionary"/> (may
		/// or may not be sent over the network) into the properties of the <see cref="TbAkModalKey"/>.
		/// </summary>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				NoBukti = values["NoBukti"] != null ? (string) EntityUtil.ChangeType(values["NoBukti"], typeof(string)) : string.Empty;
				NoAkun = values["NoAkun"] != null ? (string) EntityUtil.ChangeType(values["NoAkun"], typeof(string)) : string.Empty;
				Tanggal = values["Tanggal"] != null ? (System.DateTime) EntityUtil.ChangeType(values["Tanggal"], typeof(System.DateTime)) : System.DateTime.MinValue;
				Keterangan = values["Keterangan"] != null ? (string) EntityUtil.ChangeType(values["Keterangan"], typeof(string)) : string.Empty;
			}		
		}
		
		/// <summary>
		/// Converts the current <see cref="TbAkModalKey"/> instance into a <see cref="System.Collections.IDictionary"/> 
		/// (hashtable) instance for use across the network.
		/// </summary>
		/// <returns>A <see cref="System.Collections.IDictionary"/> instance holding the values of the current instance.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			
			values.Add("NoBukti", NoBukti);
			values.Add("NoAkun", NoAkun);
			values.Add("Tanggal", Tanggal);
			values.Add("Keterangan", Keterangan);
			
			return values;
		}
		
		/// <summary>
		/// Returns a <see cref="string"/> that represents the current <see cref="TbAkModal"/>.
		/// </summary>
		/// <returns>A <see cref="string"/> that represents the current <see cref="TbAkModal"/>.</returns>
		public override System.String ToString()
		{
			return  string.Format("NoBukti: {0}{4}NoAkun: {1}{4}Tanggal: {2}{4}Keterangan: {3}{4}", this.NoBukti, this.NoAkun, this.Tanggal, this.Keterangan, System.Environment.NewLine);
		}
	}
}
