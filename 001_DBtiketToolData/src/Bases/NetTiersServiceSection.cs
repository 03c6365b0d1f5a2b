using System.Configuration;

namespace DBtiketTool.Data.Bases
{
	/// <summary>
	/// Configuration section to hold the NetTiersProvider
	/// </summary>
	public class NetTiersServiceSection : System.Configuration.ConfigurationSection
	{
		/// <summary>
		/// The Provider Collection
		/// </summary>
		[ConfigurationProperty("providers")]
		public ProviderSettingsCollection Providers
		{
			// The providers element of the section; each entry configures one NetTiers provider.
			get { return (ProviderSettingsCollection)base["providers"]; }
		}

		/// <summary>
		/// The Default provider
		/// </summary>
		[ConfigurationProperty("defaultProvider", DefaultValue="SqlNetTiersProvider")]
		[StringValidator(MinLength=1)]
		public string DefaultProvider
		{
			// Falls back to SqlNetTiersProvider when the attribute is absent; an empty string
			// fails the minimum length check.
			get {return (string)base["defaultProvider"];}
			set {base["defaultProvider"] = value;}
		}
	}
}
