using System;
using System.Collections;
using System.Xml.Serialization;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// TbAkPostNeracaKey Class.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbAkPostNeracaKey : EntityKeyBase
	{

		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="TbAkPostNeracaKey"/> instance.
		/// </summary>
		public TbAkPostNeracaKey()
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="TbAkPostNeracaKey"/> instance.
		/// </summary>
		public TbAkPostNeracaKey(TbAkPostNeracaBase entity)
		{
			// The entity is attached before NoAkun is set, so the NoAkun setter also writes the
			// entity's own value back to it.
			this.Entity = entity;
			if (entity != null)
			{
				this.NoAkun = entity.NoAkun;
			}
		}

		/// <summary>
		/// Creates a new <see cref="TbAkPostNeracaKey"/> instance.
		/// </summary>
		public TbAkPostNeracaKey(string _noAkun)
		{
			// With no entity attached, only the key's own field holds the account number.
			this.NoAkun = _noAkun;
		}
		#endregion Constructors
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the Entity.
		/// </summary>
		/// <value>
		/// The Entity.
		/// </value>
		public TbAkPostNeracaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		/// <summary>
		/// Gets or sets the _noAkun.
		/// </summary>
		/// <value>
		/// The _noAkun.
		/// </value>
		public string NoAkun
		{
			get { return _noAkun; }
			set 
			{ 
				// Keeps an attached entity's account number in step with the key on every
				// assignment.
				if (this.Entity != null)
					this.Entity.NoAkun = value;
				_noAkun = value; 
			}
		}
		
		#endregion Properties
		
		#region Methods

		/// <summary>
		/// Loads values from the supplied IDictionary into this instance.
		/// </summary>
		/// <remarks>
		/// The keys in the supplied IDictionary must be identical to the names of the members
		/// in this TbAkPostNeracaKey, otherwise the member will not be loaded.
		/// </remarks>
		/// <param name="values">The values to load.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null "NoAkun" entry becomes an empty string rather than null; a
				// null dictionary leaves the key unchanged.
				NoAkun = values["NoAkun"] != null ? (string)EntityUtil.ChangeType(values["NoAkun"], typeof(string)) : string.Empty;
			}
		}
		
		/// <summary>
		/// Transforms this instance to an IDictionary.
		/// </summary>
		/// <remarks>
		/// The keys in the returned IDictionary match the names of the members
		/// in this TbAkPostNeracaKey.
		/// </remarks>
		/// <returns>An IDictionary, loaded with the values of this instance.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary temp = new Hashtable();
			// The dictionary key "NoAkun" must match the one Load reads so a round trip restores
			// the same account number.
			temp.Add("NoAkun", this.NoAkun);
			return temp;
		}

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the current <see cref="TbAkPostNeracaKey"/>.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents the current <see cref="TbAkPostNeracaKey"/>.
		/// </returns>
		public override string ToString()
		{
			// Example: account "101" gives "NoAkun: 101" followed by a line break.
			return String.Format("NoAkun: {0}{1}",  this.NoAkun,  Environment.NewLine);
		}
		#endregion Methods
		
		#region Data Members

		private TbAkPostNeracaBase _entity;
		private string _noAkun;
		#endregion Data Members


	}
}
