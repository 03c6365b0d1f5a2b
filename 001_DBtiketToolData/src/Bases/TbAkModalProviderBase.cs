using System.Data.SqlClient;
using System.Data.Common;

using System.Xml.Serialization;
using System.Xml.XPath;

using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbAkModalProviderBase"/> implementation.
	/// It exposes methods to get/manipulate entites of type <see cref="TList{TbAkModal}"/> that are mapped to the database table <c>tbAkModal</c>.
	/// </summary>
	///	<seealso cref="TList&lt;TbAkModal&gt;"/>	
	///	<seealso cref="DBtiketTool.Entities.TbAkModal"/>
	///	<seealso cref="System.Data.SqlClient.SqlConnection"/>
	///	<seealso cref="System.Data.SqlClient.SqlTransaction"/>
	public abstract class TbAkModalProviderBase: TbAkModalProviderBaseCore
	{
	}
}
