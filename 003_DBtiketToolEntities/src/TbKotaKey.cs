/*
 * Key wrapper that holds the Idkota of one TbKota. When linked to an entity, setting Idkota writes
 * the value into that entity before storing it locally. TbKotaBase.EntityId creates and links such
 * a key, so the two stay in step in both directions. Load and ToDictionary move the value in and
 * out of a dictionary under the name "Idkota".
 */
using System;
using System.Collections;

namespace DBtiketTool.Entities
{
	#region TbKotaKey

	/// <summary>
	/// Wrapper class for TbKota Keys.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbKotaKey : EntityKeyBase
	{
			#region Private Members
			private TbKotaBase _entity = null;
	
		private string _idkota;	
			#endregion
		
			#region Constructors

		public TbKotaKey() { }
		
		public TbKotaKey(TbKotaBase entity)
		{
			// The entity is linked first, so copying Idkota writes the same value back to it, and
			// the entity ignores an unchanged value.
			Entity = entity;
			
			if( entity != null )
			{
				Idkota = entity.Idkota;
				
			}
		}	
		
			
		public TbKotaKey(string _idkota)
		{
			
			Idkota = _idkota;
			
		}	
		#endregion	
		
		#region Public Properties		
		public TbKotaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public string Idkota
		{
			get { return _idkota; }
			set
			{
				if( Entity != null ) Entity.Idkota = value;
				_idkota = value;
			}
		}
		
		#endregion
		
		#region Implicit Load and ToDictionary
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
						// A null value becomes an empty string, which also changes the Idkota of a
						// linked entity. A null dictionary changes nothing.
						Idkota = values["Idkota"] != null ? (string) EntityUtil.ChangeType(values["Idkota"], typeof(string)) : string.Empty;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
		
			{
				values.Add("Idkota", Idkota);
			}
			return values;
		}
		
		#endregion
		
		#region ToString Override
		public override string ToString()
		{
			return string.Format
			(
				"Idkota: {0}{1}"
				, Idkota, Environment.NewLine
			);
		}
		#endregion
	}
	
	#endregion
}
