#region
using System;
using System.Collections;
using System.Collections.Generic;
#endregion

namespace DBtiketTool.Entities
{
	#region TbCargoEventArgs class
	/// <summary>
	/// Provides data for the TbCargo events.
	/// </summary>
	public class TbCargoEventArgs : EventArgs
	{
		private TbCargoColumn column;
		private object value;
		
		public TbCargoEventArgs(TbCargoColumn column)
		{
			this.column = column;		
		}

		public TbCargoEventArgs(TbCargoColumn column, object value)
		{
			this.column = column;
			this.value = value;		
		}

		public TbCargoColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
	#endregion

	#region TbCargoComparer class
	/// <summary>
	/// Provides a type-safe <see cref="IComparer{T}"/> implementation
	/// for <see cref="TbCargo"/> objects.
	/// </summary>
	public class TbCargoComparer : IComparer<TbCargo>
	{
		private TbCargoColumn whichComparison;

		public TbCargoComparer()
		{
			this.whichComparison = TbCargoColumn.Idcargo;
		}

		public TbCargoComparer(TbCargoColumn column)
		{
			this.whichComparison = column;
		}

		public bool Equals(TbCargo a, TbCargo b)
		{
			// Two cargo records are equal when the selected column compares as zero, even if their
			// Idcargo values differ.
			return this.Compare(a, b)==0;
		}

		public int GetHashCode(TbCargo entity)
		{
			// This uses the entity's own hash rather than the compared column, so it can disagree
			// with Equals.
			return entity.GetHashCode();
		}

		
		public int Compare(TbCargo a, TbCargo b)
		{
			EntityPropertyComparer e = new EntityPropertyComparer(whichComparison.ToString());
			return e.Compare(a, b);
		}

		public TbCargoColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion
	
	#region TbCargoKey class
	/// <summary>
	///		Encapsulates the unique identifier (or primary key) for the 
	///		TbCargo entity.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbCargoKey : EntityKeyBase
	{
		#region Private members
		
		private TbCargoBase _entity;
		private string _idcargo;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbCargoKey"/> class.
		/// </summary>
		public TbCargoKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbCargoKey"/> class.
		/// </summary>
		public TbCargoKey(TbCargoBase entity)
		{
			this.Entity = entity;
			if (entity != null) 
			{
				this.Idcargo = entity.Idcargo;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbCargoKey"/> class.
		/// </summary>
		public TbCargoKey(string _idcargo)
		{
			this.Idcargo = _idcargo;
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		///		Gets or sets the associated <see cref="TbCargoBase"/> object.
		/// </summary>
		public TbCargoBase Entity
		{
			get
			{
				return _entity;
			}
			
			set
			{
				_entity = value;
			}
		}
		
		public string Idcargo
		{
			get
			{
				return _idcargo;
			}
			set
			{
				// Setting the key id also writes it to an attached entity, so a key built from an
				// entity keeps renaming that entity.
				if (this.Entity != null)
					this.Entity.Idcargo = value;
			
				_idcargo = value;
			}
		}
		#endregion
		
		#region Method Overrides
		public override void Load(IDictionary values)
		{
			if (values != null) 
			{
				// A missing or null Idcargo loads as an empty string, never null; a null
				// dictionary leaves the key unchanged.
				Idcargo = values["Idcargo"] != null ? (string)EntityUtil.ChangeType(values["Idcargo"], typeof(string)) : string.Empty;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("Idcargo", Idcargo);
			return values;
		}

		public override string ToString()
		{
			return string.Format("Idcargo: {0}{1}"
				, this.Idcargo
				, Environment.NewLine);
		}
		#endregion
	}
	#endregion
}
