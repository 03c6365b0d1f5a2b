using System.Data.Common;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TransaksiagendetilProviderBaseCore"/> implementation.
	/// It exposes predefined Querybyforeignkey methods for each property that is a foreign key in the underlying table
	/// as well as Crud methods, Find methods and Paged enumerations.
	///</summary>
	public abstract class TransaksiagendetilProviderBase : TransaksiagendetilProviderBaseCore
	{
		#region Constructors

		/// <summary>
		///  Initializes a new instance of the TransaksiagendetilProviderBase class.
		/// </summary>
		protected TransaksiagendetilProviderBase() : base()
		{
		}

		#endregion
	} // end class
} // end namespace
