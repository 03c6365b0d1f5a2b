/*
 * Holds the single key value, IdCabang, of a TbCabangBase row and keeps it in step with an
 * attached entity, because the IdCabang setter also writes to Entity when one is set. Load and
 * ToDictionary move this value to and from a dictionary under the name "IdCabang".
 */
using System;
using System.Collections;

namespace DBtiketTool.Entities
{
	#region TbCabangKey

	/// <summary>
	/// Wrapper class for TbCabang Keys.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbCabangKey : EntityKeyBase
	{
			#region Private Members
			private TbCabangBase _entity = null;
	
		private string _idCabang;	
			#endregion
		
			#region Constructors

		public TbCabangKey() { }
		
		public TbCabangKey(TbCabangBase entity)
		{
			// Entity is assigned before IdCabang, so the setter writes the copied value back into
			// the same entity.
			Entity = entity;
			
			if( entity != null )
			{
				IdCabang = entity.IdCabang;
				
			}
		}	
		
			
		public TbCabangKey(string _idCabang)
		{
			
			IdCabang = _idCabang;
			
		}	
		#endregion	
		
		#region Public Properties		
		public TbCabangBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public string IdCabang
		{
			get { return _idCabang; }
			set
			{
				if( Entity != null ) Entity.IdCabang = value;
				_idCabang = value;
			}
		}
		
		#endregion
		
		#region Implicit Load and ToDictionary
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
						// A null entry is stored as string.Empty rather than null; any other value
						// is converted to string through EntityUtil.ChangeType.
						IdCabang = values["IdCabang"] != null ? (string) EntityUtil.ChangeType(values["IdCabang"], typeof(string)) : string.Empty;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
		
			{
				values.Add("IdCabang", IdCabang);
			}
			return values;
		}
		
		#endregion
		
		#region ToString Override
		public override string ToString()
		{
			return string.Format
			(
				"IdCabang: {0}{1}"
				, IdCabang, Environment.NewLine
			);
		}
		#endregion
	}
	
	#endregion
}
