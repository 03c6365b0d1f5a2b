using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Data.SqlTypes;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

#region DBtiketTool.Data.Bases - TbAkPostBukuBesarProviderBase

namespace DBtiketTool.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TbAkPostBukuBesarProviderBaseCore"/> implementation.
	/// Use this class to provide your custom implementation in the <see cref="TbAkPostBukuBesarProvider"/> class.
	/// Do not Edit, generated via CodeSmith template.
	/// </summary>
	public abstract class TbAkPostBukuBesarProviderBase : TbAkPostBukuBesarProviderBaseCore
	{
	} // end class
} // end namespace
#endregion
