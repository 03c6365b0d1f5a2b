namespace DBtiketTool.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TbAkAktivaLancarProviderBase"/> implementation.
	/// It exposes methods to retrieve, insert, update and delete data from 'TbAkAktivaLancar' table.
	/// It must be used via inheritance.
	///</summary>
	public abstract class TbAkAktivaLancarProviderBase : TbAkAktivaLancarProviderBaseCore
	{
		
	}
	
} // End Namespace
