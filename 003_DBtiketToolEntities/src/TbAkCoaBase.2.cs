using System;

namespace DBtiketTool.Entities
{	
	///<summary>
	/// An object representation of the 'tb_ak_coa' table. [No description found]
	///<remarks>
	///This class is generated from nodegeneratorv2
	/// </remarks>
	///</summary>

	[Serializable]
	[CLSCompliant(true)]
	public abstract class TbAkCoaBase : IEntityKey
	{
		#region Variables
        /// <summary>
        /// Not serialized; the Key getter rebuilds it from this entity when first read after
        /// deserialization.
        /// </summary>
        [NonSerialized]
        private TbAkCoaKey _key;

        	
				protected String _noAkun;
				protected String _jenisBayar = String.Empty;
				/// <summary>
				/// Byte array columns default to an empty array so readers get no null unless one
				/// is assigned.
				/// </summary>
				protected Byte[] _typeRowXjs = EntityUtil.ByteEmptyArray;
				protected String _kodeKartu = String.Empty;
				protected Byte[] _nextYear = EntityUtil.ByteEmptyArray;
				protected Byte[] _perYear = EntityUtil.ByteEmptyArray;
		
		#endregion
		#region Properties
		
	
		public virtual TbAkCoaKey Key
		{
			get
			{
                if(_key == null)
                {
					// Built from this entity so the key and entity keep NoAkun in step through
					// each other's setters.
					_key = new TbAkCoaKey(this);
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
				// Reading Key may create it, copying the current NoAkun before the new value is
				// assigned to both.
				if (Key != null) Key.NoAkun = value;
				_noAkun = value;
			}
		}
		
		/// <value>The JenisBayar property represents the value of the 'JenisBayar' column.</value>
		public virtual String JenisBayar
		{
			get { return _jenisBayar; }
			set { _jenisBayar = value; }
		}
		
		/// <value>The TypeRowXjs property represents the value of the 'TypeRowXjs' column.</value>
		public virtual Byte[] TypeRowXjs
		{
			get { return _typeRowXjs; }
			set { _typeRowXjs = value; }
		}
		
		/// <value>The KodeKartu property represents the value of the 'KodeKartu' column.</value>
		public virtual String KodeKartu
		{
			get { return _kodeKartu; }
			set { _kodeKartu = value; }
		}
		
		/// <value>The NextYear property represents the value of the 'NextYear' column.</value>
		public virtual Byte[] NextYear
		{
			get { return _nextYear; }
			set { _nextYear = value; }
		}
		
		/// <value>The PerYear property represents the value of the 'PerYear' column.</value>
		public virtual Byte[] PerYear
		{
			get { return _perYear; }
			set { _perYear = value; }
		}
		
		#endregion
		
        #region IEntityKey Members

        /// <summary>
        /// Exposes the typed key through the interface so data layer code can work with any
        /// entity's key.
        /// </summary>
        EntityKeyBase IEntityKey.Key
        {
            get { return Key; }
        }

        #endregion
    }
		
}
