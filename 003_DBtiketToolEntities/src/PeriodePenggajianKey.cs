/*
 * Holds the single string key of a PeriodePenggajian record, optionally tied to an entity. While
 * an entity is attached, setting the key also writes it to that entity. Load and ToDictionary move
 * the key to and from a dictionary entry named "PeriodePenggajian".
 */
namespace DBtiketTool.Entities
{
	using System;
	using System.Collections;
		
	/// <summary>
	/// 	Represents the entity with the primary key(s) of
	/// 	<see cref="PeriodePenggajianKey"/>.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class PeriodePenggajianKey : EntityKeyBase
	{
		#region Constructors
		public PeriodePenggajianKey()
		{
		}

		public PeriodePenggajianKey(PeriodePenggajianBase entity)
		{
			Entity = entity;
			// A null entity is accepted, leaving the key value null.
			if (entity != null)
			{
				this.PeriodePenggajian = entity.PeriodePenggajian;
			}
		}
		
		public PeriodePenggajianKey(string _periodePenggajian)
		{
			this.PeriodePenggajian = _periodePenggajian;
		}
		#endregion

		#region Properties
		public PeriodePenggajianBase Entity
		{
			get {return _entity;}
			set {_entity = value;}
		}

		public string PeriodePenggajian
		{
			get { return _periodePenggajian; }
			set
			{
				// Only an attached entity is updated; a detached key just stores the value.
				if( Entity != null )
					Entity.PeriodePenggajian = value;
				_periodePenggajian = value;
			}
		}
		#endregion
		
		#region Methods
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry yields an empty string, while a null dictionary leaves
				// the key unchanged.
				this.PeriodePenggajian = values["PeriodePenggajian"] != null ? (string) EntityUtil.ChangeType(values["PeriodePenggajian"], typeof(string)) : string.Empty;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			map.Add("PeriodePenggajian", this.PeriodePenggajian);
			return map;
		}
		
		public override string ToString()
		{
			return string.Format("PeriodePenggajian: {0}{1}",
				this.PeriodePenggajian, System.Environment.NewLine);
		}
		#endregion
		
		#region Data Members
		private PeriodePenggajianBase _entity;
		
		// members for key properties
		private string _periodePenggajian;
		#endregion
	}

}
