#region Using Directives
using System;

using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.Entities
{
	#region TandaTangan Class
	///<summary>
	/// An object representation of the 'TandaTangan' table. [No description found]
	///<remarks></remarks>
	/// This object is useful if your form has to deal with only one record at a time. e.g. If your Form has only a <br/>
	/// FirstName and LastName field, then using an object of this class is easier to use than using a DataSet or a DataReader.
	/// <br/>
	/// However, if you are dealing with more than one record, then it is better to use the generated TandaTanganCollection collection class.
	///<seealso cref="TandaTanganCollection"/>
	///</summary>
	[Serializable, CLSCompliant(true)] 
	public class TandaTangan : TandaTanganBase
	{
		/// <summary>
		/// Calls only the base constructor and adds no state of its own, so any field defaults or
		/// validation rules come from TandaTanganBase.
		/// </summary>
		public TandaTangan() : base()
		{
		}
	}
	#endregion
}
