/*
 * Carries the TbKa key, Idka, either alone or bound to a TbKaBase. While bound, setting Idka
 * writes through to the entity before storing it; the entity's Idka setter writes back here, and
 * its equality check ends that loop. Load and ToDictionary move the value through an "Idka" entry.
 */
using System;
using System.Collections;

namespace DBtiketTool.Entities
{
	#region TbKaKey

	/// <summary>
	/// Wrapper class for TbKa Keys.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbKaKey : EntityKeyBase
	{
			#region Private Members
			private TbKaBase _entity = null;
	
		private string _idka;	
			#endregion
		
			#region Constructors

		public TbKaKey() { }
		
		/// <summary>
		/// Entity is set first, so the Idka write below passes the entity its own value, which its
		/// setter ignores as unchanged.
		/// </summary>
		public TbKaKey(TbKaBase entity)
		{
			Entity = entity;
			
			if( entity != null )
			{
				Idka = entity.Idka;
				
			}
		}	
		
			
		public TbKaKey(string _idka)
		{
			
			Idka = _idka;
			
		}	
		#endregion	
		
		#region Public Properties		
		public TbKaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public string Idka
		{
			get { return _idka; }
			set
			{
				if( Entity != null ) Entity.Idka = value;
				_idka = value;
			}
		}
		
		#endregion
		
		#region Implicit Load and ToDictionary
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
						// A missing or null entry gives an empty string, not null.
						Idka = values["Idka"] != null ? (string) EntityUtil.ChangeType(values["Idka"], typeof(string)) : string.Empty;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
		
			{
				values.Add("Idka", Idka);
			}
			return values;
		}
		
		#endregion
		
		#region ToString Override
		public override string ToString()
		{
			return string.Format
			(
				"Idka: {0}{1}"
				, Idka, Environment.NewLine
			);
		}
		#endregion
	}
	
	#endregion
}
