/*
 * Adds nothing to MappedEntityImporter: both constructors forward directly to the base, and the
 * four-argument one passes its settings unchanged.
 */
using Brarovo.Framework.Data;

using Brarovo.Data;


namespace Brarovo.Data
{
	
	[DataClass("SimpleEntityImporter")]
	public class SimpleEntityImporter: MappedEntityImporter
	{
		protected SimpleEntityImporter(): base()
		{
		}

		public SimpleEntityImporter(string transferType, string transferTypeName, bool fireImportMessages, string elementType): base(transferType, transferTypeName, fireImportMessages, elementType) {
		}
	}
}
