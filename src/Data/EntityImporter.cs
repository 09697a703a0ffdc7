/*
 * Holds the settings and entity list for one import: a transfer type and its display name, an
 * element type, a flag for import messages, and the persisted entities to bring in. The public
 * parameterless constructor leaves every string null and the flag false. The protected constructor
 * lets subclasses set all four at once.
 */
namespace Brarovo.Data
{
	using System.Collections.Generic;

	using Brarovo.Common.Localization;
	using Brarovo.Framework.Data;

	[DataClass("EntityImporter")]
	public abstract class EntityImporter
	{
		private string transferType;
		private string transferTypeName;
		private bool fireImportMessages;
		private string elementType;
		/// <summary>
		/// This list is created with the object and never reassigned, so callers add entities
		/// through the EntitiesToImport getter rather than replacing the list.
		/// </summary>
		[NotNullField]
		[HasDefaultValue]
		private readonly List<ByValue<PersistedEntity>> entitiesToImport = new List<ByValue<PersistedEntity>>();

		public EntityImporter() {}

		protected EntityImporter(string transferType, string transferTypeName, bool fireImportMessages, string elementType)
		{
			this.transferType = transferType;
			this.transferTypeName = transferTypeName;
			this.fireImportMessages = fireImportMessages;
			this.elementType = elementType;
		}

		public string TransferType
		{
			get { return transferType; }
			set { transferType = value; }
		}

		public string TransferTypeName
		{
			get { return transferTypeName; }
			set { transferTypeName = value; }
		}

		public bool FireImportMessages
		{
			get { return fireImportMessages; }
			set { fireImportMessages = value; }
		}

		public string ElementType
		{
			get { return elementType; }
			set { elementType = value; }
		}

		public List<ByValue<PersistedEntity>> EntitiesToImport
		{
			get { return entitiesToImport; }
		}
	}
}
