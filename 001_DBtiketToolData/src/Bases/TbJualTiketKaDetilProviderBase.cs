#region Using Directives
using System.Data.SqlClient;
using System.Data.SqlTypes;





using DBtiketTool.Data;
using DBtiketTool.Data.Bases;


using DBtiketTool.Entities;

#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// The base data access class for the <see cref="DBtiketTool.Entities.TbJualTiketKaDetil"/> object.
	/// Encapsulates all data access methods and functions for the <c>TBJualTiketKADetil</c> table.
	/// </summary>
	public abstract class TbJualTiketKaDetilProviderBase : TbJualTiketKaDetilProviderBaseCore
	{	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the  <see cref="TbJualTiketKaDetilProviderBase"/> class.
		/// </summary>
		protected TbJualTiketKaDetilProviderBase() : base ()
		{
		}
		
		#endregion
	} // end class
} // end namespace
