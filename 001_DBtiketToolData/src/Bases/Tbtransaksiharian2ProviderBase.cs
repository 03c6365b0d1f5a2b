using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Microsoft.Practices.EnterpriseLibrary.Data;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="Tbtransaksiharian2ProviderBase"/> implementation.
	/// It exposes methods and properties that are common to any data source.
	/// <remarks>
	/// Do not edit or add to this file!
	/// </remarks>
	///</summary>
	public abstract class Tbtransaksiharian2ProviderBase : Tbtransaksiharian2ProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// Protected constructor for <see cref="Tbtransaksiharian2ProviderBase"/> instance. 
		/// </summary>
		protected Tbtransaksiharian2ProviderBase() 
		{
		}
		#endregion
		
	} // end class
	
	#region Tbtransaksiharian2FilterBuilder : SqlFilterBuilder<Tbtransaksiharian2Column>
	
	///<summary>
	/// Represents a filter to be used any of the 'Find' methods available in the Tbtransaksiharian2 Repository.
	///</summary>
	[CLSCompliant(true)]
	public class Tbtransaksiharian2FilterBuilder : SqlFilterBuilder<Tbtransaksiharian2Column>
	{
		#region Constructors
			
		///<summary>
		/// Initializes a new instance of the <see cref="Tbtransaksiharian2FilterBuilder"/> class.
		///</summary>
		public Tbtransaksiharian2FilterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <see cref="Tbtransaksiharian2FilterBuilder"/> class.
		///</summary>
		public Tbtransaksiharian2FilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the <see cref="Tbtransaksiharian2FilterBuilder"/> class.
		///</summary>
		public Tbtransaksiharian2FilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	#endregion
	

	#region Tbtransaksiharian2ParameterBuilder : ParameterizedSqlFilterBuilder<Tbtransaksiharian2Column>
	///<summary>
	/// Represents a collection of <see cref="IDbDataParameter"/> objects to be used with the <see cref="Tbtransaksiharian2"/> type.
	///</summary>
	[CLSCompliant(true)]
	public class Tbtransaksiharian2ParameterBuilder : ParameterizedSqlFilterBuilder<Tbtransaksiharian2Column>
	{
		
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="Tbtransaksiharian2ParameterBuilder"/> class.
		///</summary>
		public Tbtransaksiharian2ParameterBuilder() : base(){}

		///<summary>
		/// Initializes a new instance of the <see cref="Tbtransaksiharian2ParameterBuilder"/> class.
		///</summary>
		public Tbtransaksiharian2ParameterBuilder(bool ignoreCase) : base(ignoreCase){}

		///<summary>
		/// Initializes a new instance of the <see cref="Tbtransaksiharian2ParameterBuilder"/> class.
		///</summary>
		public Tbtransaksiharian2ParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
		#endregion
	}
	#endregion
	
	#region Tbtransaksiharian2SortBuilder : SqlSortBuilder<Tbtransaksiharian2Column>
	///<summary>
	/// The SortBuilder class is designed to easily create SqlServer friendly sort expressions.
	/// The propery names are the same as the Table column names by design to ease design-time coding using strongly typed notation.
	///</summary>
	[CLSCompliant(true)]
	public class Tbtransaksiharian2SortBuilder : SqlSortBuilder<Tbtransaksiharian2Column>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="Tbtransaksiharian2SortBuilder"/> class.
		///</summary>
		public Tbtransaksiharian2SortBuilder() : base() {}
		#endregion
		
		
		
	}
	#endregion
} // end namespace
