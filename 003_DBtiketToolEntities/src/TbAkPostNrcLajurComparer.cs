#region Using Directives

using System;
using System.Xml.Serialization;
using System.Security.Permissions;
using System.Collections;
using System.Collections.Generic;

#endregion

namespace DBtiketTool.Entities
{
	#region TbAkPostNrcLajurComparer
	
	///<summary>
	/// This class is an implementation of a <c>IComparer</c> interface
	///for an entity list. This class enables a strongly typed object 
	///to be sorted on various columns.
	///</summary>
	public class TbAkPostNrcLajurComparer : IComparer<TbAkPostNrcLajur>
	{
        #region Variable Declarations
        private TbAkPostNrcLajurColumn whichComparison;
        #endregion Variable Declarations

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TbAkPostNrcLajurComparer class.
		///</summary>
		public TbAkPostNrcLajurComparer()
		{
			this.whichComparison = TbAkPostNrcLajurColumn.NoAkun;
		}
        
		/// <summary>
		/// Initializes a new instance of the TbAkPostNrcLajurComparer class.
		///</summary>
		public TbAkPostNrcLajurComparer(TbAkPostNrcLajurColumn column)
		{
			// Without a column, the comparer uses the first column.
			this.whichComparison = column;
		}
		#endregion

		#region Comparison Methods
		/// <summary>
		/// Determines whether the two objects are equal on the compared column.
		///</summary>
		public bool Equals(TbAkPostNrcLajur a, TbAkPostNrcLajur b)
		{
			return this.Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Returns the hash code of the entity.
		///</summary>
		public int GetHashCode(TbAkPostNrcLajur entity)
		{
			// Hashes the whole entity, so two items that compare equal on one column can have
			// different hash codes.
			return entity.GetHashCode();
		}
		
        /// <summary>
        /// Determines the relative order of the objects being compared. 
        ///</summary>
		public int Compare(TbAkPostNrcLajur a, TbAkPostNrcLajur b)
		{
			// The column is compared through a property found by its enum name, so the enum names
			// must match the property names.
			EntityPropertyComparer entityComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return entityComparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the <see cref="TbAkPostNrcLajurColumn"/> 
		/// SqlParameter name to perform a comparison on.
		/// </summary>
		public TbAkPostNrcLajurColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		#endregion
	}
	#endregion
	
	#region TbAkPostNrcLajurEventArgs
	/// <summary>
	/// Define a Column Level EventArgs
	///</summary>
	public class TbAkPostNrcLajurEventArgs : System.EventArgs
	{
		private TbAkPostNrcLajurColumn column;
		private object value;
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPostNrcLajurEventArgs"/> class.
		/// </summary>
		public TbAkPostNrcLajurEventArgs(TbAkPostNrcLajurColumn column)
		{
			this.column = column;
		}	

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPostNrcLajurEventArgs"/> class.
		/// </summary>
		public TbAkPostNrcLajurEventArgs(TbAkPostNrcLajurColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Column
		///</summary>
		public TbAkPostNrcLajurColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
		/// Value
		///</summary>
		public object Value
		{
			get { return this.value; }
		}
	}
	#endregion
}
