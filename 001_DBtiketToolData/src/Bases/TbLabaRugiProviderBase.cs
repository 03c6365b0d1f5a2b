using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is base class for data providers dealing with Transaction or Process methods for the 'TbLabaRugi'.
	///</summary>
	public abstract class TbLabaRugiProviderBase : TbLabaRugiProviderBaseCore
	{	
	} // end class
} // end namespace
