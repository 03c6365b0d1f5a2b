using System;
using System.Collections;
using DBtiketTool.Entities;
namespace DBtiketTool.Entities
{	
	///<summary>
	/// Represents the key structure for ProfilPerusahaan.
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class ProfilPerusahaanKey : EntityKeyBase
	{
		#region Constructors
		///<summary>
		/// Create a new instance of ProfilPerusahaanKey class.
		///</summary>
		public ProfilPerusahaanKey()
			{}
		
		///<summary>
		/// Create a new instance of ProfilPerusahaanKey class.
		///</summary>
		public ProfilPerusahaanKey(ProfilPerusahaanBase entity)
		{
			// The entity is assigned before the name so that copying the name back through the
			// setter writes the same value onto the entity.
			Entity = entity;
			if (entity != null) {
				NamaPerusahaan = entity.NamaPerusahaan;
			}
		}

		/// <summary>
		/// Create a new instance of ProfilPerusahaanKey class.
		/// </summary>
		public ProfilPerusahaanKey(string _namaPerusahaan)
		{
			NamaPerusahaan = _namaPerusahaan;
		}
		#endregion
		
		#region Properties
		private ProfilPerusahaanBase _entity;
		public ProfilPerusahaanBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		private string _namaPerusahaan;
		public string NamaPerusahaan
		{
			get { return _namaPerusahaan; }
			set 
			{ 
				// Writing the name through to the linked entity first keeps the key and the record
				// it identifies in step; a key built without an entity only holds the value
				// itself.
				if (Entity != null) Entity.NamaPerusahaan = value;
				_namaPerusahaan = value; 
			}
		}
		#endregion
		
		public override void Load(IDictionary values)
		{
			if(values!= null)
			{
				// A missing or null entry becomes an empty name, not null; a null dictionary
				// leaves the current name untouched.
				NamaPerusahaan = (values["NamaPerusahaan"] != null) ? (string) EntityUtil.ChangeType(values["NamaPerusahaan"], typeof(string)) : string.Empty;
			}
		}
		
		///<summary>
		/// Converts the properties of this key into a IDictionary (key-value) form.
		///</summary>
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			map.Add("NamaPerusahaan", NamaPerusahaan);
			return map;
		}

	
		///<summary>
		/// Converts the properties of this key into a string representation.
		///</summary>
		public override string ToString()
		{
			// The text always ends with a line break.
			return String.Format("NamaPerusahaan: {0}{1}",NamaPerusahaan, Environment.NewLine);
		}
	}
}
