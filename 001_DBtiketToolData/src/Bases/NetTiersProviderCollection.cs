using System.Configuration.Provider;

namespace DBtiketTool.Data.Bases
{
	/// <summary>
	/// NetTiers provider collection
	/// </summary>
	public class NetTiersProviderCollection : ProviderCollection
	{
		/// <summary>
		/// Get item implementation, by provider name
		/// </summary>
		/// <param name="name"></param>
		new public NetTiersProvider this[string name]
		{
			get
			{
				// The cast throws if an entry under this name is not a NetTiersProvider; a missing
				// name passes null through.
				return (NetTiersProvider) base[name];
			}
		}

		/// <summary>
		/// Adds a provider to the collection.
		/// </summary>
		/// <param name="provider">The provider to add.</param>
		public void Add(NetTiersProvider provider)
		{
			// A null provider is rejected before the base collection is touched.
			if (provider == null)
			{
				throw new System.ArgumentNullException("provider");
			}

			// The parameter type already guarantees this check passes for any non-null argument.
			if (!(provider is NetTiersProvider))
			{
				throw new System.ArgumentException("Invalid provider type", "provider");
			}

			base.Add(provider);
		}
	} // end class
} // end namespace
