namespace DBtiketTool.Entities
{
	/// <summary>
	/// Encapsulates the event arguments raised by the <see cref="TbAkTransaksiBase"/> class' events.
	/// </summary>
	public class TbAkTransaksiEventArgs : System.EventArgs
	{
		private TbAkTransaksiColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkTransaksiEventArgs"/>
		/// class using the specified value.
		/// </summary>
		/// <param name="column">The <see cref="TbAkTransaksiColumn"/> in which the event was raised.</param>
		public TbAkTransaksiEventArgs(TbAkTransaksiColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkTransaksiEventArgs"/>
		/// class using the specified value.
		/// </summary>
		/// <param name="column">The <see cref="TbAkTransaksiColumn"/> in which the event was raised.</param>
		/// <param name="value">The <see cref="TbAkTransaksi"/> value of the event</param>
		public TbAkTransaksiEventArgs(TbAkTransaksiColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the <see cref="TbAkTransaksiColumn"/> associated with the event arguments.
		/// </summary>
		/// <value>One of the <see cref="TbAkTransaksiColumn"/> values.</value>
		public TbAkTransaksiColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// Gets the <see cref="TbAkTransaksi"/> associated with the event arguments (may be <c>null</c>).
		/// </summary>
		/// <value>One of the <see cref="TbAkTransaksiColumn"/> enumeration values or <c>null</c>.</value>
		public object Value
		{
			get { return value; }
		}
	}

	/// <summary>
	/// IComparer implementation for sorting instances of <see cref="TbAkTransaksiBase"/>.
	/// </summary>
	public class TbAkTransaksiComparer : System.Collections.Generic.IComparer<TbAkTransaksi>
	{
		private TbAkTransaksiColumn whichComparison;
	
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkTransaksiComparer"/> class.
		/// </summary>
		public TbAkTransaksiComparer()
		{
			this.whichComparison = TbAkTransaksiColumn.NoBukti;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkTransaksiComparer"/> class.
		/// </summary>
		/// <param name="column">The <see cref="TbAkTransaksiColumn"/> to sort on.</param>
		public TbAkTransaksiComparer(TbAkTransaksiColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Determines if the two objects are equal.
		/// </summary>
		/// <param name="a">One of the objects to compare.</param>
		/// <param name="b">One of the objects to compare.</param>
		/// <returns><c>True</c> if the/> objects are equal.</returns>
		public bool Equals(TbAkTransaksi a, TbAkTransaksi b)
		{
			return Compare(a, b) == 0;
		}
			
		/// <summary>
		/// Gets the hashcode of the specified object.
		/// </summary>
		/// <param name="entity">An object.</param>
		/// <returns>The hashcode of the object.</returns>
			public int GetHashCode(TbAkTransaksi entity)
		{
			return entity.GetHashCode();
		}	
		
		/// <summary>
		/// Compares the specified objects.
		/// </summary>
		/// <param name="a">One of the objects to compare.</param>
		/// <param name="b">One of the objects to compare.</param>
		/// <returns>A signed number indication the relitive values of a and b.</returns>
		public int Compare(TbAkTransaksi a, TbAkTransaksi b)
		{
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);			
		}

		/// <summary>
		/// Gets or sets the <see cref="TbAkTransaksiColumn"/> to sort on.
		/// </summary>
		/// <value><c>One of the <see cref="TbAkTransaksiColumn"/> enumeration values.</c></value>
		public TbAkTransaksiColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}	
	
	
	/// <summary>
	///  EntityKeyBase for the TbAkTransaksiKey class.
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class TbAkTransaksiKey : EntityKeyBase
	{
		private TbAkTransaksiBase _entity;

		private string _noBukti;

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkTransaksiKey"/>
		/// class.
		/// </summary>
		public TbAkTransaksiKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkTransaksiKey"/>
		/// class.
		/// </summary>
		/// <param name="entity">A <see cref="TbAkTransaksi"/> instance holding the values of the key.</param>
		public TbAkTransaksiKey(TbAkTransaksiBase entity)
		{
			Entity = entity; 
			if (entity != null)
			{
				NoBukti = entity.NoBukti;
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkTransaksiKey"/>
		/// class.
		/// </summary>
		public TbAkTransaksiKey(string _noBukti)
		{
			NoBukti = _noBukti;
		}

		/// <summary>
		/// Gets or sets the <see cref="TbAkTransaksi"/> instance related to the current <see cref="TbAkTransaksiKey"/> instance.
		/// </summary>
		/// <value>The <see cref="TbAkTransaksi"/> instance related to the current <see cref="TbAkTransaksiKey"/> instance.</value>
		public TbAkTransaksiBase Entity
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
		/// Loads the values from the <see cref="System.Collections.IDictionary"/> (may
		/// or may not be sent over the network) into the properties of the <see cref="TbAkTransaksiKey"/>.
		/// </summary>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				NoBukti = values["NoBukti"] != null ? (string) EntityUtil.ChangeType(values["NoBukti"], typeof(string)) : string.Empty;
			}		
		}
		
		/// <summary>
		/// Converts the current <see cref="TbAkTransaksiKey"/> instance into a <see cref="System.Collections.IDictionary"/> 
		/// (hashtable) instance for use across the network.
		/// </summary>
		/// <returns>A <see cref="System.Collections.IDictionary"/> instance holding the values of the current instance.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			
			values.Add("NoBukti", NoBukti);
			
			return values;
		}
		
		/// <summary>
		/// Returns a <see cref="string"/> that represents the current <see cref="TbAkTransaksi"/>.
		/// </summary>
		/// <returns>A <see cref="string"/> that represents the current <see cref="TbAkTransaksi"/>.</returns>
		public override System.String ToString()
		{
			return  string.Format("NoBukti: {0}{1}", this.NoBukti, System.Environment.NewLine);
		}
	}
}
