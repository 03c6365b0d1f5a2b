#region Using Directives

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
#endregion

namespace DBtiketTool.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="TbAkPostLabarugiNeracaProviderBase"/> implementation.
	/// It exposes methods to query and persist <see cref="DBtiketTool.Entities.TbAkPostLabarugiNeraca"/> objects to and from the datasource.
	///</summary>
	public abstract class TbAkPostLabarugiNeracaProviderBase : TbAkPostLabarugiNeracaProviderBaseCore
	{
	} // end class
} // end namespace
