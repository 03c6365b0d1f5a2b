/*
 * Holds event data, a comparer and the primary key for TbJualTiketTravel records. The comparer
 * orders records by one chosen column through EntityPropertyComparer and uses Tgltrans unless told
 * otherwise. The key stores a Nobooking value and can be bound to an entity; once bound, setting
 * Nobooking also writes the value into that entity. Load and ToDictionary move the value in and
 * out of a dictionary under the name "Nobooking".
 */
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

namespace DBtiketTool.Entities
{
	public class TbJualTiketTravelEventArgs : EventArgs
	{
		private TbJualTiketTravelColumn column;
		private object value;

		public TbJualTiketTravelEventArgs(TbJualTiketTravelColumn column)
		{
			this.column = column;
		}

		public TbJualTiketTravelEventArgs(TbJualTiketTravelColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}


		public TbJualTiketTravelColumn Column
		{
			get{ return this.column; }
		}

		
		public object Value
		{
			get{ return this.value; }
		}

	}
 
	public class TbJualTiketTravelComparer : IComparer<TbJualTiketTravel>
	{
		TbJualTiketTravelColumn whichComparison;
		
		public TbJualTiketTravelComparer()
		{
			this.whichComparison = TbJualTiketTravelColumn.Tgltrans;
		}
		
		public TbJualTiketTravelComparer(TbJualTiketTravelColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Equality follows the selected column only, so two records with the same value in that
		/// column count as equal.
		/// </summary>
		public bool Equals(TbJualTiketTravel a, TbJualTiketTravel b)
		{			
			return this.Compare(a, b) == 0;
		}
		
		public int GetHashCode(TbJualTiketTravel entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(TbJualTiketTravel a, TbJualTiketTravel b)
		{
			// A new EntityPropertyComparer is built from the enum name on each call, so a change
			// to WhichComparison applies from the next comparison.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		public TbJualTiketTravelColumn WhichComparison
		{
			get{ return this.whichComparison; }
			set{ this.whichComparison = value; }
		}
	}

	[System.Serializable]
	[System.CLSCompliant(true)]
	public class TbJualTiketTravelKey : EntityKeyBase
	{
		#region Private members
		private TbJualTiketTravelBase _entity;
		
		string _nobooking;
		#endregion

		#region Constructors
		
		public TbJualTiketTravelKey()
		{
		}
		
		/// <summary>
		/// Entity is assigned before Nobooking, so the setter writes the entity's own value back
		/// into it; a null entity leaves Nobooking null.
		/// </summary>
		public TbJualTiketTravelKey(TbJualTiketTravelBase entity)
		{
		    Entity = entity;
		
		    if ( entity != null )
		    {

		        Nobooking = entity.Nobooking;
		    }
		}

		public TbJualTiketTravelKey( string _nobooking )
		{

		    Nobooking = _nobooking;
		}

		#endregion

		#region Public Properties

		public TbJualTiketTravelBase Entity
		{
		    get{ return _entity; }
		    set{ _entity = value; }
		}

		/// <summary>
		///		 Nobooking
		/// </summary>
		public string Nobooking
		{
		    get{ return _nobooking; }
		    set
		    {
		        if ( Entity != null ) Entity.Nobooking = value;
		        _nobooking = value;
		    }
		}

		#endregion

		#region IKeyProvider

		public override void Load(IDictionary values)
		{
			
			if (values != null)
			{
				
				// A missing or null entry sets Nobooking to an empty string rather than null, and
				// a null dictionary leaves the key unchanged.
				Nobooking = ( values["Nobooking"] != null ) ? (string) EntityUtil.ChangeType(values["Nobooking"], typeof(string)) : string.Empty;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			values.Add("Nobooking", Nobooking);
			return values;
		}

		#endregion

		#region ToString

		public override string ToString()
		{
			return string.Format("Nobooking: {0}" + System.Environment.NewLine, 
			                     Nobooking);
		}

		#endregion
	}
}
