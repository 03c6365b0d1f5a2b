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
	/// This class is the base class for any <see cref="TbjualPaketProviderBase"/> implementation.
	/// It exposes methods to get/manipulate entites of type <see cref="TList{TbjualPaket}"/> that are mapped to the database table <c>TBjualPaket</c>.
	/// </summary>
	///	<seealso cref="TList&lt;TbjualPaket&gt;, DBtiketTool.Entities.TbjualPaket, System.Data.SqlClient.SqlConnection, System.Data.SqlClient.SqlTransaction"/>
	#region TbjualPaketProviderBase Class
	
	public abstract class TbjualPaketProviderBase : TbjualPaketProviderBaseCore
	{
	}
	#endregion
} // end namespace
