// Stand-in for the rest of Enterprise Library: namespaces that DBtiketTool's files import but
// from which they use nothing. A namespace exists for another assembly only when it holds a
// type, so each holds one internal marker class and nothing else.
namespace Microsoft.Practices.EnterpriseLibrary.Common { internal static class NamespaceMarker { } }
namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration { internal static class NamespaceMarker { } }
namespace Microsoft.Practices.EnterpriseLibrary.Data.Configuration { internal static class NamespaceMarker { } }
namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql.Configuration { internal static class NamespaceMarker { } }
namespace Microsoft.Practices.EnterpriseLibrary.Caching.Expirations { internal static class NamespaceMarker { } }
namespace Microsoft.Practices.EnterpriseLibrary.Caching.BackingStoreImplementations { internal static class NamespaceMarker { } }
namespace Microsoft.Practices.EnterpriseLibrary.Caching.Configuration { internal static class NamespaceMarker { } }
namespace Microsoft.Practices.EnterpriseLibrary.Caching.Cryptography { internal static class NamespaceMarker { } }
namespace Microsoft.Practices.EnterpriseLibrary.Security { internal static class NamespaceMarker { } }
namespace Microsoft.Practices.EnterpriseLibrary.Logging { internal static class NamespaceMarker { } }
namespace Microsoft.Practices.EnterpriseLibrary.Logging.Formatters { internal static class NamespaceMarker { } }
namespace Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners { internal static class NamespaceMarker { } }
