// Namespaces that files of the project import although nothing they use is proven to come
// from them; they are declared here so that those imports resolve.
namespace Brarovo.Framework.Common.Serialization { }
namespace Brarovo.Framework.Async { }
namespace Brarovo.Data.Transfer { }
namespace Brarovo.Data.Conversion { }
namespace Brarovo.Moka.Server.LowestTransfer { }
