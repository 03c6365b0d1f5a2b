#region Using Directives
using System.Data.SqlClient;
using System.Data.Common;

using System.Xml.Serialization;
using System.Xml.XPath;

using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TbAkPostingProviderBase"/> implementation.
	/// It exposes methods to get/manipulate entites of type <see cref="TList{TbAkPosting}"/> that are mapped to the database table <c>tbAkPosting</c>.
	/// </summary>
	///	<seealso cref="TList&lt;TbAkPosting&gt;, DBtiketTool.Entities.TbAkPosting, System.Data.SqlClient.SqlConnection, System.Data.SqlClient.SqlTransaction"/>
	#region TbAkPostingProviderBase Class
	
	public abstract class TbAkPostingProviderBase : TbAkPostingProviderBaseCore
	{
	}
	#endregion
} // end namespace
