namespace DBtiketTool.Entities
{
	/// <summary>
	/// Encapsulates the event arguments raised by the <see cref="TbAkSubKatCoaBase"/> class' events.
	/// </summary>
	public class TbAkSubKatCoaEventArgs : System.EventArgs
	{
		private TbAkSubKatCoaColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkSubKatCoaEventArgs"/>
		/// class using the specified value.
		/// </summary>
		/// <param name="column">The <see cref="TbAkSubKatCoaColumn"/> in which the event was raised.</param>
		public TbAkSubKatCoaEventArgs(TbAkSubKatCoaColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkSubKatCoaEventArgs"/>
		/// class using the specified value.
		/// </summary>
		/// <param name="column">The <see cref="TbAkSubKatCoaColumn"/> in which the event was raised.</param>
		/// <param name="value">The <see cref="TbAkSubKatCoa"/> value of the event</param>
		public TbAkSubKatCoaEventArgs(TbAkSubKatCoaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the <see cref="TbAkSubKatCoaColumn"/> associated with the event arguments.
		/// </summary>
		/// <value>One of the <see cref="TbAkSubKatCoaColumn"/> values.</value>
		public TbAkSubKatCoaColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// Gets the <see cref="TbAkSubKatCoa"/> associated with the event arguments (may be <c>null</c>).
		/// </summary>
		/// <value>One of the <see cref="TbAkSubKatCoaColumn"/> enumeration values or <c>null</c>.</value>
		public object Value
		{
			get { return value; }
		}
	}

	/// <summary>
	/// IComparer implementation for sorting instances of <see cref="TbAkSubKatCoaBase"/>.
	/// </summary>
	public class TbAkSubKatCoaComparer : System.Collections.Generic.IComparer<TbAkSubKatCoa>
	{
		private TbAkSubKatCoaColumn whichComparison;
	
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkSubKatCoaComparer"/> class.
		/// </summary>
		public TbAkSubKatCoaComparer()
		{
			this.whichComparison = TbAkSubKatCoaColumn.IdSubKategori;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkSubKatCoaComparer"/> class.
		/// </summary>
		/// <param name="column">The <see cref="TbAkSubKatCoaColumn"/> to sort on.</param>
		public TbAkSubKatCoaComparer(TbAkSubKatCoaColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Determines if the two objects are equal.
		/// </summary>
		/// <param name="a">One of the objects to compare.</param>
		/// <param name="b">One of the objects to compare.</param>
		/// <returns><c>True</c> if the/> objects are equal.</returns>
		public bool Equals(TbAkSubKatCoa a, TbAkSubKatCoa b)
		{
			return Compare(a, b) == 0;
		}
			
		/// <summary>
		/// Gets the hashcode of the specified object.
		/// </summary>
		/// <param name="entity">An object.</param>
		/// <returns>The hashcode of the object.</returns>
			public int GetHashCode(TbAkSubKatCoa entity)
		{
			return entity.GetHashCode();
		}	
		
		/// <summary>
		/// Compares the specified objects.
		/// </summary>
		/// <param name="a">One of the objects to compare.</param>
		/// <param name="b">One of the objects to compare.</param>
		/// <returns>A signed number indication the relitive values of a and b.</returns>
		public int Compare(TbAkSubKatCoa a, TbAkSubKatCoa b)
		{
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);			
		}

		/// <summary>
		/// Gets or sets the <see cref="TbAkSubKatCoaColumn"/> to sort on.
		/// </summary>
		/// <value><c>One of the <see cref="TbAkSubKatCoaColumn"/> enumeration values.</c></value>
		public TbAkSubKatCoaColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}	
	
	
	/// <summary>
	///  EntityKeyBase for the TbAkSubKatCoaKey class.
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class TbAkSubKatCoaKey : EntityKeyBase
	{
		private TbAkSubKatCoaBase _entity;

		private string _idSubKategori;

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkSubKatCoaKey"/>
		/// class.
		/// </summary>
		public TbAkSubKatCoaKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkSubKatCoaKey"/>
		/// class.
		/// </summary>
		/// <param name="entity">A <see cref="TbAkSubKatCoa"/> instance holding the values of the key.</param>
		public TbAkSubKatCoaKey(TbAkSubKatCoaBase entity)
		{
			Entity = entity; 
			if (entity != null)
			{
				IdSubKategori = entity.IdSubKategori;
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkSubKatCoaKey"/>
		/// class.
		/// </summary>
		public TbAkSubKatCoaKey(string _idSubKategori)
		{
			IdSubKategori = _idSubKategori;
		}

		/// <summary>
		/// Gets or sets the <see cref="TbAkSubKatCoa"/> instance related to the current <see cref="TbAkSubKatCoaKey"/> instance.
		/// </summary>
		/// <value>The <see cref="TbAkSubKatCoa"/> instance related to the current <see cref="TbAkSubKatCoaKey"/> instance.</value>
		public TbAkSubKatCoaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// Gets or sets the key's KeyCode property.
		/// </summary>
		public string IdSubKategori
		{
			get
			{
				return _idSubKategori;
			}
			set
            {
                if (Entity != null) Entity.IdSubKategori = value;
				_idSubKategori = value;
			}
		}


		/// <summary>
		/// Loads the values from the <see cref="System.Collections.IDictionary"/> (may
		/// or may not be sent over the network) into the properties of the <see cref="TbAkSubKatCoaKey"/>.
		/// </summary>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				IdSubKategori = values["IdSubKategori"] != null ? (string) EntityUtil.ChangeType(values["IdSubKategori"], typeof(string)) : string.Empty;
			}		
		}
		
		/// <summary>
		/// Converts the current <see cref="TbAkSubKatCoaKey"/> instance into a <see cref="System.Collections.IDictionary"/> 
		/// (hashtable) instance for use across the network.
		/// </summary>
		/// <returns>A <see cref="System.Collections.IDictionary"/> instance holding the values of the current instance.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			
			values.Add("IdSubKategori", IdSubKategori);
			
			return values;
		}
		
		/// <summary>
		/// Returns a <see cref="string"/> that represents the current <see cref="TbAkSubKatCoa"/>.
		/// </summary>
		/// <returns>A <see cref="string"/> that represents the current <see cref="TbAkSubKatCoa"/>.</returns>
		public override System.String ToString()
		{
			return  string.Format("IdSubKategori: {0}{1}", this.IdSubKategori, System.Environment.NewLine);
		}
	}
}
