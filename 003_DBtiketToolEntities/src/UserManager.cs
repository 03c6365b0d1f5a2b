using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using DBtiketTool.Entities;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Represents the user manager.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class UserManager : UserManagerBase
	{

	}
}
