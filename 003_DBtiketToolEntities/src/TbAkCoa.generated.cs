#region Using Directives
using System;

using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.Entities
{
	#region TbAkCoa Class
	///<summary>
	/// An object representation of the 'tb_ak_coa' table. [No description found]
	///<remarks></remarks>
	/// This object is useful if your form has to deal with only one record at a time. e.g. If your Form has only a <br/>
	/// FirstName and LastName field, then using an object of this class is easier to use than using a DataSet or a DataReader.
	/// <br/>
	/// However, if you are dealing with more than one record, then it is better to use the generated TbAkCoaCollection collection class.
	///<seealso cref="TbAkCoaCollection"/>
	///</summary>
	[Serializable, CLSCompliant(true)] 
	public class TbAkCoa : TbAkCoaBase
	{
		/// <summary>
		/// Calls only the base constructor and adds no state of its own, so any field defaults or
		/// validation rules come from TbAkCoaBase.
		/// </summary>
		public TbAkCoa() : base()
		{
		}
	}
	#endregion
}
