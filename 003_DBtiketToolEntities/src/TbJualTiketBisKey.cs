/*
 * Wraps the single key value, Nobooking, of a TbJualTiketBisBase row; while an Entity is attached,
 * setting Nobooking writes the same value into that entity first, so key and entity stay equal.
 * Load, ToDictionary and ToString read or write only this value, under the name "Nobooking".
 */
using System;
using System.Collections;

namespace DBtiketTool.Entities
{
	#region TbJualTiketBisKey

	/// <summary>
	/// Wrapper class for TbJualTiketBis Keys.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbJualTiketBisKey : EntityKeyBase
	{
			#region Private Members
			private TbJualTiketBisBase _entity = null;
	
		private string _nobooking;	
			#endregion
		
			#region Constructors

		public TbJualTiketBisKey() { }
		
		public TbJualTiketBisKey(TbJualTiketBisBase entity)
		{
			Entity = entity;
			
			if( entity != null )
			{
				Nobooking = entity.Nobooking;
				
			}
		}	
		
			
		public TbJualTiketBisKey(string _nobooking)
		{
			
			Nobooking = _nobooking;
			
		}	
		#endregion	
		
		#region Public Properties		
		public TbJualTiketBisBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public string Nobooking
		{
			get { return _nobooking; }
			set
			{
				// The entity is updated before the local field; with no entity attached, only the
				// field changes.
				if( Entity != null ) Entity.Nobooking = value;
				_nobooking = value;
			}
		}
		
		#endregion
		
		#region Implicit Load and ToDictionary
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
						// A null entry is stored as string.Empty; a null dictionary leaves the key
						// unchanged.
						Nobooking = values["Nobooking"] != null ? (string) EntityUtil.ChangeType(values["Nobooking"], typeof(string)) : string.Empty;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
		
			{
				values.Add("Nobooking", Nobooking);
			}
			return values;
		}
		
		#endregion
		
		#region ToString Override
		public override string ToString()
		{
			return string.Format
			(
				"Nobooking: {0}{1}"
				, Nobooking, Environment.NewLine
			);
		}
		#endregion
	}
	
	#endregion
}
