#region Using Directives

using System;
using System.Xml.Serialization;
using System.Security.Permissions;
using System.Collections;

#endregion

namespace DBtiketTool.Entities
{
	#region TbAkPostNrcLajurKey Class
	/// <summary>
	/// Wrapper class for TbAkPostNrcLajur Key columns.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbAkPostNrcLajurKey : EntityKeyBase
	{
		#region Private Members
		private TbAkPostNrcLajurBase _entity = null;
		private string _noAkun;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TbAkPostNrcLajurKey class.
		///</summary>
		public TbAkPostNrcLajurKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the TbAkPostNrcLajurKey class.
		///</summary>		
		public TbAkPostNrcLajurKey(TbAkPostNrcLajurBase entity)
		{
			Entity = entity;
			if (entity != null)
			{
				NoAkun = entity.NoAkun;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the TbAkPostNrcLajurKey class.
		///</summary>
		/// <param name="_noAkun"></param>
		public TbAkPostNrcLajurKey(string _noAkun)
		{
			this.NoAkun = _noAkun;
		}
	
		#endregion

		#region Public Properties
		///<summary>
		///Gets or sets the TbAkPostNrcLajurBase instance which the key belongs to.
		///</summary>
		public TbAkPostNrcLajurBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}  
		
		/// <summary>
		/// Gets or sets the NoAkun property.
		/// </summary>
		public string NoAkun
		{
			get{ return _noAkun; }
			set
			{
				// Keeps the entity's column in step with the key; set before the local field, so
				// the entity's setter sees its own old value.
				if (Entity != null) Entity.NoAkun = value;
				_noAkun = value;
			}
		}
		#endregion
		#region Public Methods
		/// <summary>
		/// Loads the values for this key from an IDictionary object.
		///</summary>
		/// <param name="values">The values to be loaded into this key.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null "NoAkun" entry becomes empty text rather than null.
				NoAkun = (values["NoAkun"] != null) ? (string) EntityUtil.ChangeType(values["NoAkun"], typeof(string)) : string.Empty;
			}
		}
		///<summary>
		///Converts this key into an IDictionary object.
		///</summary>
		/// <remarks>
		/// Useful for passing into the non-generated <c>DataRepository</c> methods.
		/// </remarks>
		/// <returns>An IDictionary populated with the contents of this key.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The key name must match the one read by Load, so the two round-trip.
			values.Add("NoAkun", NoAkun);
			return values;
		}
		
		#endregion
		
		/// <summary>
		/// Creates a string that represents this instance.
		///</summary>
		///<returns>
		///A string that represents this instance.
		///</returns>
		public override string ToString()
		{
			return string.Format("NoAkun: {0}{1}",NoAkun,System.Environment.NewLine);
		}
	}
	#endregion
}
