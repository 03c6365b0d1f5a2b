#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.Entities
{
	#region LogKey
	
	///  
	/// Represents the key for the 'Log' table.
	///
	[Serializable]
	[CLSCompliant(true)]
	public class LogKey:EntityKeyBase
	{
		#region Variables
		private LogBase _entity;
		private System.Int32 _no;
		#endregion

		#region Constructors
		
		public LogKey()
		{
		}
		/// <summary>
		/// 
		/// Constructs a new instance of the LogKey class
		/// for the specified entity.
		/// 
		/// </summary>
		/// <param name="entity">The Entity that this key belongs to</param>
		public LogKey(LogBase entity)
		{
			// The entity is attached before No is set, so the No setter writes the value back into
			// the entity as well as this key.
			this.Entity = entity;
			if (entity != null)
			{					
				this.No = entity.No;
				
			}
		}
		
		
		public LogKey(System.Int32 _no)
		{			
			this.No = _no;
			
		}
		#endregion
		
		#region Properties
		///  <summary>
		/// Gets or Sets the underlying <see cref="Log"/> that this Key belongs to.
		/// </summary>
		public LogBase Entity 
		{	
			get{ return _entity; }
			set{ _entity = value; }
		}
		
		///  <summary>
		/// Gets or Sets the No property.
		/// </summary>
		public System.Int32 No
		{
			get { return _no; }
			set
			{
			// Keeps key and entity in step: setting No on a key bound to an entity also changes
			// the entity's No.
			if( this.Entity != null ) this.Entity.No = value;
				_no = value;

			}
		}
		
		#endregion
		
		#region Methods
		public override void Load(IDictionary values)
		{
			if( values != null )
			{
			// A missing or null "No" entry loads as 0 rather than throwing; any other value is
			// converted to Int32 first.
			No = values["No"] != null ? (System.Int32) EntityUtil.ChangeType(values["No"], typeof(System.Int32)) : 0;
			}
		}

		/// <summary>
		/// The dictionary holds only the "No" column, the key's single part, and is the form Load
		/// reads back.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("No", No);
			return values;
		}
		
		#endregion
	
	
		#region ToString Method

		///  <summary>
		/// Converts this instance to its string representation.
		/// </summary>
		public override string ToString()
		{
			return String.Format("No: {0}{1}", 
			this.No,
			Environment.NewLine
			);
		}

		#endregion
	}
	#endregion
}
