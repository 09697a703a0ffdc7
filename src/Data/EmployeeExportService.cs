/*
 * Implements IEmployeeExportService with only an internal, empty parameterless constructor, so
 * instances carry no state and declare no methods of their own.
 */
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common.Serialization;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Brarovo.Framework.Data;
using Brarovo.Moka.Server.LowestTransfer;

namespace Brarovo.Data {
    internal class EmployeeExportService : IEmployeeExportService {
        internal EmployeeExportService() {
        }
    }
}
