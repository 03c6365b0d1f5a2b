using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Common;
using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Entities 
{
	/// <summary>
	/// This class provides functionality 'generate' the next available identifier.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbidGenerator : TbidGeneratorBase
	{
	}
}
