#region using directives

using System;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#endregion

namespace DBtiketTool.Data.Bases
{	
	#region PiutangdetilFilterBuilder

	///<summary>
	/// Represents a filter to be used with DataRepository.PiutangdetilProvider.Find method.
	///</summary>
	[CLSCompliant(true)]
	public class PiutangdetilFilterBuilder : SqlFilterBuilder<PiutangdetilColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the PiutangdetilFilterBuilder class.
		/// </summary>
		public PiutangdetilFilterBuilder() : base() {	}

		/// <summary>
		/// Initializes a new instance of the PiutangdetilFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">If true, will match values against database values regardless of case.</param>
		public PiutangdetilFilterBuilder(bool ignoreCase) : base(ignoreCase){	}

		/// <summary>
		/// Initializes a new instance of the PiutangdetilFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">If true, will match values against database values regardless of case.</param>
		/// <param name="useAnd">If true, will put an AND between each filter, otherwise it will be an OR</param>
		public PiutangdetilFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){	}



		#endregion
	} // end class
	#endregion
	
	#region PiutangdetilParameterBuilder
	
	///<summary>
	/// Represents a Parameter Builder to be used with DataRepository.PiutangdetilProvider.GetPaged method.
	///</summary>
	[CLSCompliant(true)]
	public class PiutangdetilParameterBuilder : ParameterizedSqlFilterBuilder<PiutangdetilColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the PiutangdetilParameterBuilder class.
		/// </summary>
		public PiutangdetilParameterBuilder() : base(){	}

		/// <summary>
		/// Initializes a new instance of the PiutangdetilParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">If true, will match values against database values regardless of case.</param>
		public PiutangdetilParameterBuilder(bool ignoreCase) : base(ignoreCase){	}

		/// <summary>
		/// Initializes a new instance of the PiutangdetilParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">If true, will match values against database values regardless of case.</param>
		/// <param name="useAnd">If true, will put an AND between each filter, otherwise it will be an OR</param>
		public PiutangdetilParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){	}


		#endregion
	}
	
	#endregion
		
	#region PiutangdetilSortBuilder
	
	/// <summary>
	/// Represents a Sort Builder to be used with the GetPaged method.
	/// </summary>
	[CLSCompliant(true)]
	public class PiutangdetilSortBuilder : SqlSortBuilder<PiutangdetilColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PiutangdetilSortBuilder"/> class.
		/// </summary>
		public PiutangdetilSortBuilder() : base() {}

		#endregion Constructors
		
	}
	
	#endregion
	
} // end namespace
