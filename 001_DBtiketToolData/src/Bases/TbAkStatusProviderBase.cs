#region Using Directives

using DBtiketTool.Entities;

#endregion


namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any TbAkStatus data provider implementation.
	///</summary>
	public abstract class TbAkStatusProviderBase : TbAkStatusProviderBaseCore
	{
	} // end class
	
} // end namespace
