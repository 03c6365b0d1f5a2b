using System;

namespace DBtiketTool.Entities
{	
	///<summary>
	/// An object representation of the 'tb_ak_post_laba_rugi' table. [No description found]
	///<remarks>
	///This class is generated from nodegeneratorv2
	/// </remarks>
	///</summary>

	[Serializable]
	[CLSCompliant(true)]
	public abstract class TbAkPostLabaRugiBase : IEntityKey
	{
		#region Variables
        /// <summary>
        /// The key is rebuilt lazily on first access after deserialization, because this field is
        /// not serialized.
        /// </summary>
        [NonSerialized]
        private TbAkPostLabaRugiKey _key;

        	
				protected String _noAkun;
				/// <summary>
				/// Byte array columns start as an empty array rather than null.
				/// </summary>
				protected Byte[] _typeRowLabaRugi = EntityUtil.ByteEmptyArray;
				protected String _keterangan = String.Empty;
				protected String _postKaBukuBesar;
				protected String _postKolom;
		
		#endregion
		#region Properties
		
	
		public virtual TbAkPostLabaRugiKey Key
		{
			get
			{
                if(_key == null)
                {
					// The new key is built from this entity and keeps a back reference, so later
					// NoAkun changes on either side reach the other.
					_key = new TbAkPostLabaRugiKey(this);
                }
                
				return _key;
			}
		}
		
		
		
		/// <value>The NoAkun property represents the value of the 'NoAkun' column.</value>
		public virtual String NoAkun
		{
			get { return _noAkun; }
			set
			{
				// Key is read first, so the lazy key is built before the field changes; if this is
				// the first access, the key briefly copies the old NoAkun and then gets the new
				// value.
				if (Key != null) Key.NoAkun = value;
				_noAkun = value;
			}
		}
		
		/// <value>The TypeRowLabaRugi property represents the value of the 'TypeRowLabaRugi' column.</value>
		public virtual Byte[] TypeRowLabaRugi
		{
			get { return _typeRowLabaRugi; }
			set { _typeRowLabaRugi = value; }
		}
		
		/// <value>The Keterangan property represents the value of the 'Keterangan' column.</value>
		public virtual String Keterangan
		{
			get { return _keterangan; }
			set { _keterangan = value; }
		}
		
		/// <value>The PostKaBukuBesar property represents the value of the 'PostKaBukuBesar' column.</value>
		public virtual String PostKaBukuBesar
		{
			get { return _postKaBukuBesar; }
			set { _postKaBukuBesar = value; }
		}
		
		/// <value>The PostKolom property represents the value of the 'PostKolom' column.</value>
		public virtual String PostKolom
		{
			get { return _postKolom; }
			set { _postKolom = value; }
		}
		
		#endregion
		
        #region IEntityKey Members

        /// <summary>
        /// Explicit interface implementation returns the typed key as the base key type for generic
        /// data layer code.
        /// </summary>
        EntityKeyBase IEntityKey.Key
        {
            get { return Key; }
        }

        #endregion
    }
		
}
