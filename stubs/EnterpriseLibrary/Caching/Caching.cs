// Stand-in for Enterprise Library's Caching Block types that DBtiketTool's entities name in
// their (internal) cache item contract: the priority and the expiration and refresh hooks.
namespace Microsoft.Practices.EnterpriseLibrary.Caching
{
	/// <summary>
	/// How readily a cached item is given up when the cache makes room.
	/// </summary>
	public enum CacheItemPriority
	{
		/// <summary>No priority given.</summary>
		None = 0,
		/// <summary>Removed first.</summary>
		Low,
		/// <summary>Normal priority.</summary>
		Normal,
		/// <summary>Removed last.</summary>
		High,
		/// <summary>Never removed to make room.</summary>
		NotRemovable
	}

	/// <summary>
	/// A rule that tells when a cached item has expired.
	/// </summary>
	public interface ICacheItemExpiration
	{
	}

	/// <summary>
	/// An action run when a cached item expires.
	/// </summary>
	public interface ICacheItemRefreshAction
	{
	}
}
